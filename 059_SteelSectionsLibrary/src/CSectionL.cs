/*
 * Stores the leg depth d, leg width b, thickness t and the k dimension of a single angle, and
 * registers it with the Angle shape.
 */
namespace SteelSectionsLibrary
{
    internal class CSectionL : CSection, ISectionL
    {
        private double md;
        private double mb;
        private double mt;
        private double mk;

        /// <summary>
        /// Values are stored as given, without checks.
        /// </summary>
        public CSectionL(string Name, double d, double b, double t, double k): 
            base(Name,EShape.Angle)
        {
            md = d;
            mb = b;
            mt = t;
            mk = k;
        }

        public double d
        {

            get { return md; }
         }
        public double b { get { return mb;}}
        public double t { get { return mt;}}
        public double k {get { return mk; }}
    }
}
