/*
 * Copies coordinates between GeometryNET's DPoint3d and DVector3d types and the MathExtensions
 * Ixyz and xyz types, one value or a whole list at a time. The x, y and z values are carried over
 * unchanged.
 */
using Bentley.GeometryNET;
using MathExtensions.XYZ;
using System.Collections.Generic;
using System.Linq;
using _Dxf = Bentley.SXPlatform.Core.Drawing;
namespace ConnectionGraphics
{
    public static class TypesConversors
    {
        public static Ixyz ToXYZ(this DPoint3d point)
        {
            return new xyz(point.X, point.Y, point.Z);
        }
        /// <summary>
        /// A vector becomes the same Ixyz type as a point, so the result no longer marks it as a
        /// direction.
        /// </summary>
        public static Ixyz ToXYZ(this DVector3d point)
        {
            return new xyz(point.X, point.Y, point.Z);
        }

        public static DPoint3d ToDPoint3d(this Ixyz point)
        {
            return DPoint3d.FromXYZ(point.x, point.y, point.z);
        }

        public static DVector3d  ToVector3d(this Ixyz point)
        {
            return DVector3d.FromXYZ(point.x, point.y, point.z);
        }

        public static IReadOnlyList<DPoint3d> ToDPoint3d(this IxyzList points)
        {
            // The array is sized from Count and filled in index order, so an empty list gives an
            // empty array and point order is kept.
            var data = new DPoint3d[points.Count];
            for (int i = 0; i < points.Count; i++)
            {
                data[i] = points[i].ToDPoint3d();
            }
            return data;
        }

        public static IxyzList ToXYZArray(this IReadOnlyList<DPoint3d> points)
        {
            return new xyzList(points.Select(p => new xyz(p.X, p.Y, p.Z)).ToArray());
        }
    }
}
