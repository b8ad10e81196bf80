/*
 * Stores a single dimension d for a section tagged EShape.CircularBar. It is set once in the
 * constructor and is read-only afterwards.
 */
namespace SteelSectionsLibrary
{
    internal class CSectionCircularBar : CSection, ISectionCircularBar
    {
        private double md;


        public CSectionCircularBar(string Name, double d) : base(Name, EShape.CircularBar)
        {
            md = d;
        }

        public double d { get { return md; } }
    }
}
