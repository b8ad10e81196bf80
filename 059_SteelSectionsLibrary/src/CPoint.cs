/*
 * Holds one point of a section outline as a radial coordinate R and a tangential coordinate T. It
 * converts to and from xyz by mapping x to R and y to T, and each read of XYZ builds a new xyz.
 * FilletRadious is only set through its setter.
 */
using MathExtensions.XYZ;

namespace SteelSectionsLibrary
{
    internal class CPoint : IPoint
    {
        private double mR;
        private double mT;
        private double mFilletRadious;

        public CPoint(double R, double T)
        {
            mR = R;
            mT = T;
        }

        public CPoint(xyz XYZ)
        {
            mR = XYZ.x;
            mT = XYZ.y;
        }

        public double R
        {
            get { return mR; }
        }

        public double T
        {
            get { return mT; }
        }

        public double FilletRadious
        {
            get { return mFilletRadious; }
            set { mFilletRadious = value; }
        }

        public xyz XYZ
        {
            get { return new xyz(mR, mT); }
            set
            {
                mR = value.x;
                mT = value.y;
            }
        }
    }
}
