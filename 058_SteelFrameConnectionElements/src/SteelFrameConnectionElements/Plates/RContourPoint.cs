/*
 * Holds one immutable plate contour vertex: an xyz built from X and Y only, plus a free-edge flag,
 * both fixed at construction.
 */
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Plates
{
    public struct RContourPoint
    {
        readonly xyz FPoint;
        readonly bool FFreeEdge;

        public RContourPoint(double X,double Y, bool FreeEdge)
        {
            FPoint =new xyz (X,Y);
            FFreeEdge = FreeEdge;
        }

        public xyz Point
        {
            get { return FPoint; }
        }

        public bool FreeEdge
        {
            get { return FFreeEdge; }
        }
    }
}
