/*
 * Checks the planar and spatial geometry helpers of MathXYZ, AxisBuilder, SlantAnglesTransformer,
 * EllipsePoints and the xyz point list on small shapes whose results can be worked by hand. Square
 * is a 4 x 4 counter-clockwise square, and Notched is the same outline with a notch vertex at (2,
 * 1). Both are shared static arrays, so the offset fact clones Square before changing it in place.
 * P builds points with z defaulting to 0.
 */
using System;
using System.Linq;
using MathExtensions;
using MathExtensions.XYZ;
using Xunit;

namespace Tests.MathExtensionsTests
{
    public class GeometryTests
    {
        private static xyz P(double x, double y, double z = 0) => new xyz(x, y, z);
        private static readonly xyz[] Square = { P(0, 0), P(4, 0), P(4, 4), P(0, 4) };
        private static readonly xyz[] Notched = { P(0, 0), P(4, 0), P(4, 4), P(2, 1), P(0, 4) };

        [Fact]
        public void AreaAndGravityCenterOfContours()
        {
            xyz[] l = { P(0, 0), P(2, 0), P(2, 1), P(1, 1), P(1, 2), P(0, 2) };
            // The L shape is a 2 x 1 strip plus a 1 x 1 square on top. Its area is 2 + 1 = 3, and
            // its centroid is x = (2·1 + 1·0.5) / 3 = 5/6 and y = (2·0.5 + 1·1.5) / 3 = 5/6.
            MathXYZ.CalculateGravityCenterAndArea(l, out xyz g, out double area);
            Assert.Equal(3, area, 12);
            Assert.Equal(P(5.0 / 6, 5.0 / 6), g);
            // Area is signed, so reversing the winding gives -3.
            Assert.Equal(-3, MathXYZ.AreaXY(MathXYZ.Reverse(l)), 12);
            // A hole wound against the outline is taken away.
            xyz[] hole = { P(1, 1), P(1, 2), P(2, 2), P(2, 1) };
            // The square's 16 minus the hole's 1 gives 15; the centroid is (16·2 − 1·1.5) / 15 =
            // 30.5 / 15 on both axes.
            MathXYZ.GravityCenterAndAreaXY(new[] { Square, hole }, out g, out area);
            Assert.Equal(15, area, 12);
            Assert.Equal(P(30.5 / 15, 30.5 / 15), g);
        }

        [Fact]
        public void PointsInPolygonsQuadsAndContours()
        {
            Assert.True(MathXYZ.PointInPoligon(P(1, 1), Square));
            Assert.False(MathXYZ.PointInPoligon(P(5, 1), Square));
            // A vertex counts as inside; a point off the polygon's plane does not.
            Assert.True(MathXYZ.PointInPoligon(P(0, 0), Square));
            Assert.False(MathXYZ.PointInPoligon(P(1, 1, 1), Square));
            // This polygon lies in the plane z = y, which holds (1, 1, 1).
            Assert.True(MathXYZ.PointInPoligon(P(1, 1, 1), new[] { P(0, 0, 0), P(4, 0, 0), P(4, 4, 4), P(0, 4, 4) }));
            // The tolerance 0.01 admits a point 0.005 off the plane on the edge x = 4.
            Assert.True(MathXYZ.IsPointInPolygonXY(P(4, 1, 0.005), Square, 0.01));
            // The quad lies in the plane y = z.
            Assert.True(MathXYZ.PointInQuad(P(1, 1, 1), P(0, 0, 0), P(2, 0, 0), P(2, 2, 2), P(0, 2, 2)));
            Assert.False(MathXYZ.PointInQuad(P(1, 1, 1.5), P(0, 0, 0), P(2, 0, 0), P(2, 2, 2), P(0, 2, 2)));
            // PointInContour is true on the outline and false inside it.
            Assert.True(MathXYZ.PointInContour(P(1, 0), Square));
            Assert.False(MathXYZ.PointInContour(P(1, 1), Square));
            Assert.True(MathXYZ.PointWithinLine(P(1, 0), P(0, 0), P(2, 0)));
            // The segment's end point itself is not within it.
            Assert.False(MathXYZ.PointWithinLine(P(2, 0), P(0, 0), P(2, 0)));
        }

        [Fact]
        public void OffsetMovesEveryEdge()
        {
            xyz[] points = (xyz[])Square.Clone();
            // An offset of -0.5 moves every edge of the counter-clockwise square 0.5 inward.
            Assert.True(MathXYZ.Offset(-0.5, ref points));
            Assert.Equal(new[] { P(0.5, 0.5), P(3.5, 0.5), P(3.5, 3.5), P(0.5, 3.5) }, points);
            points = new[] { P(0, 0), P(1, 0) };
            // Two points, collinear points and a repeated point each make Offset return false, and
            // the failed call leaves the array as it was.
            Assert.False(MathXYZ.Offset(1, ref points));
            // Collinear points give no plane, a repeated point no edge.
            points = new[] { P(0, 0), P(1, 0), P(2, 0) };
            Assert.False(MathXYZ.Offset(1, ref points));
            points = new[] { P(0, 0), P(4, 0), P(4, 0), P(4, 4) };
            Assert.False(MathXYZ.Offset(1, ref points));
            Assert.Equal(P(4, 0), points[2]);
        }

        [Fact]
        public void IntersectionsOfLinesAndPlanes()
        {
            // The lines are a unit apart in z, yet the call returns true with the point on the
            // first line, (1, 0, 0).
            Assert.True(MathXYZ.Intersection(P(0, 0, 0), P(2, 0, 0), P(1, -1, 1), P(1, 1, 1), out xyz at));
            Assert.Equal(P(1, 0, 0), at);
            // Segments meeting at an end point intersect; parallel ones do not.
            Assert.True(MathXYZ.Intersection(P(0, 0), P(1, 0), P(1, 0), P(2, 0), out at));
            Assert.Equal(P(1, 0), at);
            Assert.False(MathXYZ.Intersection(P(0, 0), P(1, 0), P(0, 1), P(1, 1), out at));
            // The line along z meets the horizontal plane through (5, 5, 0.5) at z = 0.5; a line
            // parallel to its plane gives false.
            Assert.True(MathXYZ.IntersectionLineAndPlane(P(0, 0, -1), P(0, 0, 1), P(5, 5, 0.5), xyz.UNITARY_Z, out at));
            Assert.Equal(P(0, 0, 0.5), at);
            Assert.False(MathXYZ.IntersectionLineAndPlane(P(0, 0, 0), P(1, 0, 0), P(0, 0, 1), xyz.UNITARY_Z, out at));
        }

        [Fact]
        public void AxisBuilderFrames()
        {
            // The second point sets local x, so (1, 3) lies one unit along it, and ToGlobal
            // inverts ToLocal.
            Axis axis = AxisBuilder.Create(P(1, 2), P(1, 3), P(0, 2));
            Assert.Equal(P(1, 0, 0), axis.ToLocal(P(1, 3)));
            Assert.Equal(P(1, 3), axis.ToGlobal(P(1, 0, 0)));
            // Collinear points give no frame.
            Assert.Null(AxisBuilder.Create(P(0, 0), P(1, 1), P(2, 2)));
            Assert.Equal(P(0, 1, 0), AxisBuilder.Create(0, 0, 0, 2).ToGlobal(xyz.UNITARY_X, false));
            // The plane x = 1 defeats the z(x, y) and y(x, z) fits; x(y, z) finds it.
            xyz[] wall = { P(1, 0, 0), P(1, 1, 0), P(1, 1, 1), P(1, 0, 1) };
            // Every local z within 1e-9 shows that the frame lies in the wall.
            axis = AxisBuilder.Create(wall, 1e-6, false);
            Assert.All(axis.ToLocal(wall), p => Assert.True(Math.Abs(p.z) < 1e-9));
            // A repeated first point still yields a frame.
            Assert.NotNull(AxisBuilder.CreateFrom3FirstPoints(new[] { P(0, 0), P(0, 0), P(2, 0), P(2, 2) }));
        }

        [Fact]
        public void ConvexityAndTriangles()
        {
            Assert.True(MathXYZ.IsConvexPolygon(Square));
            Assert.True(MathXYZ.IsConvexPolygon(MathXYZ.Reverse(Square)));
            // The notch's reflex vertex (2, 1) sits at position 3, while the expected index is 2.
            MathXYZ.FirstNonConvexIndexInVector(Notched, out int index);
            Assert.Equal(2, index);
            Assert.False(MathXYZ.IsConvexPolygon(Notched));
            // Five vertices give 5 − 2 = 3 triangles, all wound positively. Their areas sum to the
            // shoelace area of Notched, (0 + 16 − 4 + 8 + 0) / 2 = 10.
            xyz[,] triangles = MathXYZ.Triangulate(Notched);
            Assert.Equal(3, triangles.GetLength(0));
            var areas = Enumerable.Range(0, 3).Select(i => MathXYZ.AreaXY(new[] { triangles[i, 0], triangles[i, 1], triangles[i, 2] })).ToArray();
            Assert.All(areas, a => Assert.True(a > 0));
            Assert.Equal(10, areas.Sum(), 12);
        }

        [Fact]
        public void DistancesAnglesAndLimits()
        {
            // The XY distance is signed by side, +1 above and −1 below the x axis, with z ignored;
            // the 3D version gives √(1² + 1²).
            Assert.Equal(1, MathXYZ.XYPlaneDistancePointAndLine(P(0, 1), P(0, 0), P(1, 0)), 12);
            Assert.Equal(-1, MathXYZ.XYPlaneDistancePointAndLine(P(0, -1, 7), P(0, 0), P(1, 0)), 12);
            Assert.Equal(Math.Sqrt(2), MathXYZ.DistancePointAndLine(P(0, 1, 1), P(0, 0), P(1, 0)), 12);
            Assert.Equal(1, P(1, 1).DistanceToLine(P(0, 0), P(2, 0)), 12);
            Assert.Equal(0.0, MathXYZ.AngleBetweenVectors(P(1, 1), P(2, 2)));
            // Angles come in degrees.
            Assert.Equal(90, MathXYZ.AngleBetweenVectors(P(1, 0), P(0, 3)), 12);
            // A contour of a single point still widens the limits, here minX to -1.
            MathXYZ.LimitsXY(new[] { Square, new[] { P(-1, 2) } }, out double minX, out double maxX, out double minY, out double maxY);
            Assert.Equal((-1.0, 4.0, 0.0, 4.0), (minX, maxX, minY, maxY));
            // Rotations are in degrees: counter-clockwise about z, and 90 about y takes +z to +x.
            Assert.Equal(P(0, 1), MathXYZ.RotateAboutZ(90, P(1, 0)));
            Assert.Equal(P(1, 2, 3), P(1, 2, 3).RotatedAboutY(0));
            Assert.Equal(P(1, 0, 0), P(0, 0, 1).RotatedAboutY(90));
            // Parameter -1 lands one unit before the start, at (-1, 0).
            Assert.Equal(P(-1, 0), MathXYZ.LinearInterpolation(P(0, 0), P(2, 0), -1));
            Assert.Equal(P(2, 2), MathXYZ.Centroid(Square));
        }

        [Fact]
        public void CopiesWithoutDuplicatePoints()
        {
            xyz[] points = { P(0, 0), P(0, 0), P(1, 0), P(1, 1), P(0, 0) };
            MathXYZ.Copy(points, out xyz[] copy);
            // The repeated (0, 0) and the closing point equal to the first are both dropped, and
            // Copy leaves the source with its five points.
            MathXYZ.CollapseDuplicates(ref copy);
            Assert.Equal(new[] { P(0, 0), P(1, 0), P(1, 1) }, copy);
            Assert.Equal(5, points.Length);
        }

        [Fact]
        public void CatenaryHangsThroughItsEndsAndApex()
        {
            // Of the five points, the middle sits at the apex height 2 and both ends at 0.
            xyz[] c = MathXYZ.Catenary(5, 10, 2);
            Assert.Equal(2, c[2].y, 9);
            Assert.Equal(0, c[0].y, 6);
            Assert.Equal(0, c[4].y, 6);
            // Too flat for a catenary: a triangle.
            Assert.Equal(1e-4, MathXYZ.Catenary(3, 10, 1e-4)[1].y, 12);
        }

        [Fact]
        public void SlantedMemberMeetsTheFace()
        {
            Assert.Equal(P(3, 2, 5), SlantAnglesTransformer.NO_SLANT_ANGLES.Transform(P(3, 2, 5)));
            var slope = new SlantAnglesTransformer(30, 0);
            // A 30° slope stretches the 10 along y to 10 / cos 30° ≈ 11.547.
            Assert.Equal(10 / Math.Cos(Math.PI / 6), slope.TransformXY(0, 10, 0).y, 12);
            // A sloped and skewed member: its axis is a unit direction, and a section point lands on
            // the face (z = 0) at its own distance from the axis.
            var t = new SlantAnglesTransformer(20, 35);
            xyz axis = t.Transform(xyz.UNITARY_Z);
            Assert.Equal(1, axis.Length(), 12);
            // The point (3, 2) keeps its distance √(3² + 2²) = √13 from the axis, and a z of 5
            // moves it five units along the axis.
            xyz onFace = t.TransformXY(3, 2, 0);
            Assert.Equal(0, onFace.z, 12);
            Assert.Equal(Math.Sqrt(13), (onFace - onFace.DotBy(axis) * axis).Length(), 9);
            Assert.Equal(t.TransformXY(3, 2, 5), onFace + 5 * axis);
        }

        [Fact]
        public void EllipseArcsShareTheirPointCount()
        {
            // Radii are 2 along x and 1 along y, so the quarter runs from (2, 0) to (0, 1).
            // Another span, 270° to 359°, gives the same number of points, and the full circle
            // closes on its first point.
            xyz[] quarter = EllipsePoints.Points(2, 1, 0, 90);
            Assert.Equal(P(2, 0), quarter[0]);
            Assert.Equal(P(0, 1), quarter[quarter.Length - 1]);
            Assert.Equal(quarter.Length, EllipsePoints.Points(2, 1, 270, 359).Length);
            xyz[] circle = EllipsePoints.Points(1, 1, 0, 360);
            Assert.Equal(circle[0], circle[circle.Length - 1]);
        }

        [Fact]
        public void PointListHoldsItsPoints()
        {
            IxyzList list = new xyzList(new[] { P(0, 0, 0) });
            list.Add(1, 2);
            list.Add(3, 4, 5);
            Ixyz shared = new xyz(6, 7, 8);
            list.Add(shared);
            // The list keeps the added object, so changing it afterwards shows through list[3].
            shared.x = 9;
            Assert.Equal(4, list.Count);
            Assert.Equal(1, list[1].x);
            Assert.Equal(5, list[2].z);
            Assert.Equal(9, list[3].x);
            int n = 0;
            // GetEnumarator walks the four points once.
            for (var e = list.GetEnumarator(); e.MoveNext();) n++;
            Assert.Equal(4, n);
        }
    }
}
