/*
 * Converts Bentley DPoint3d values into the drawing library's xyz type, either one point at a time
 * or eagerly into an array from any point sequence.
 */
using Bentley.GeometryNET;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing._3D;
using System.Linq;

namespace SteelFrameConnectionElements.Drawing
{
    internal static class DrawingExtensions
    {
        public static xyz ToXYZ(this DPoint3d point)
        {
            return new xyz(point.X, point.Y, point.Z);
        }

        public static xyz[] ToXYZ(this System.Collections.Generic.IEnumerable<DPoint3d> points)
        {
            return points.Select( x => x.ToXYZ()).ToArray();
        }
    }
}
