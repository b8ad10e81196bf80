/*
 * Holds three numbers, Ri, Rib and H, behind plain properties that read and write them freely,
 * with no checks on the values.
 */
namespace SteelSectionsLibrary
{
    internal class CBuiltUpProperties : ISectionBuiltUpProperties
    {
        
        private double mRi;
        private double mRib;
        private double mH;


        public double Ri { get { return mRi; } set { mRi = value; } }
        public double Rib { get { return mRib; } set { mRib = value; } }
        public double H { get { return mH; } set { mH = value; } }
    }
}
