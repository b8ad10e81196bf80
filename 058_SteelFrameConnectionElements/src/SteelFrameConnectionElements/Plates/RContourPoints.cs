/*
 * Copies a list of contour points into a fixed array, then gives indexed read access, a
 * wrap-around accessor for closed loops and a conversion to plain xyz points.
 */
using System.Collections.Generic;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Plates
{
    public struct RContourPoints
    {
        readonly RContourPoint[] FPoints;

        public RContourPoints(List<RContourPoint> ContourPoints)
        {
            FPoints = new RContourPoint[ContourPoints.Count];

            for (int I = 0; I < ContourPoints.Count; I++)
            {
                FPoints[I] = ContourPoints[I];
            }

        }

        public int Count
        {
            get { return FPoints.Length; }
        }

        public RContourPoint this[int Index]
        {
            get { return FPoints[Index]; }
        }

        public RContourPoint ItemClosed(int Index)
        {
            // An index equal to Count wraps to the first point, so looping from 0 through Count
            // closes the contour; with 4 points, ItemClosed(4) returns point 0.
            return (Index == FPoints.Length) ? FPoints[0] : FPoints[Index];
        }

        public xyz[] AsArrayOfxyz()
        {
            xyz[] points = new xyz[FPoints.Length];
            for (int i = 0; i < FPoints.Length; i++)
            {
                points[i] = FPoints[i].Point;
            }
            return points;
        }
    }
}
