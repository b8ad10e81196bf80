/*
 * Checks the linear-geometry library in two ways. First, a command runs over a temporary script of
 * alignment, stationing and profile lines. Then each element type is checked on its own: arc
 * factories, spirals, projection, stroking, intersection, offsets and partials, parabolic vertical
 * curves, splines, station equations, element chaining and closed areas. Each expected value is
 * worked out by hand from the inputs, so a change in a convention such as turn sign, offset side
 * or distance origin makes a test fail.
 */
using System;
using System.IO;
using Bentley.Civil.Geometry.Linear;
using Bentley.Geometry;
using Xunit;

namespace Tests.BentleyCivilGeometryLinearTests
{
    [Collection("Start console")]
    public class AlignmentTests
    {
        static DPoint3d P(double x, double y) { return new DPoint3d(x, y, 0.0); }

        /// <summary>A quarter circle of radius 10 about the origin, counterclockwise from (10, 0) to (0, 10).</summary>
        static CircularArc Quarter() { return CircularArc.Create1(P(0, 0), 10, 0, Math.PI / 2); }

        /// <summary>
        /// Writes the script to a fresh temp file, requires exit code 0 and returns everything the
        /// command printed; the console is restored even if the run throws.
        /// </summary>
        static string Run(params string[] lines)
        {
            string input = Path.GetTempFileName();
            File.WriteAllLines(input, lines);
            var output = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(output);
            try
            {
                Assert.Equal(0, Start.Commands.Part006.Run(new[] { input }));
            }
            finally
            {
                Console.SetOut(old);
            }
            return output.ToString();
        }

        [Fact]
        public void CommandBuildsAlignmentAndPrintsStationsAndPoints()
        {
            // The left arc, length 50 and radius 100, starts at distance 100 (1+100) and ends at
            // distance 150, shown as 2+030 after the equation. 2+010 is distance 130, 30 along the
            // arc: x = 100 + 100·sin 0.3 = 129.552 and y = 100·(1 − cos 0.3) = 4.466. Read as
            // distances from the start, the pvis rise 4 over 80, a 5 % grade.
            string text = Run("start 0 0 0", "line 100", "arc 50 100 left", "station 1000", "equation 120 2000",
                "pvi 0 10", "pvi 80 14 40", "pvi 150 10", "at 1050 2010", "offset 1050 5", "project 50 -3");
            Assert.Contains("CircularArc  1+100.00 (1) to 2+030.00 (2)", text);
            Assert.Contains("2+010.00 (2)  offset  0.000  x    129.552  y      4.466", text);
            // Distance 50 is on the eastbound line, before the 40-long vertical curve that starts
            // at 60, so z = 10 + 0.05·50 = 12.5. The offset 5 lies to the left (y = 5), and the
            // bearing N 90° E is due east.
            Assert.Contains("offset point: 1+050.00 (1)  offset  5.000  x     50.000  y      5.000  z   12.500  grade   5.000%  N 90^00'00\" E", text);
            // (50, −3) lies to the right of the eastbound line, so its offset is negative.
            Assert.Contains("projection of (50, -3): 1+050.00 (1)  offset -3.000", text);
        }

        [Fact]
        public void CommandPrintsAPlanWithoutProfileWithoutElevations()
        {
            string text = Run("start 0 0 0", "line 100", "arc 50 100 left", "station 1000", "offset 1050 5");
            // With no pvi lines the offset point is printed without its z and grade fields.
            Assert.Contains("offset point: 1+050.00 (1)  offset  5.000  x     50.000  y      5.000  N 90^00'00\" E", text);
        }

        [Fact]
        public void ArcFactoriesPickTheCentreByTurnAndThroughPoint()
        {
            // A chord from (0, 0) to (10, 0) with radius 10 puts the centre sqrt(100 − 25) =
            // 8.660254 off the chord. A positive angle puts it on the left (+y) and a negative
            // angle on the right.
            Assert.Equal(8.660254, CircularArc.Create2(P(0, 0), P(10, 0), 10, Math.PI / 3).CenterPoint.Y, 6);
            Assert.Equal(-8.660254, CircularArc.Create2(P(0, 0), P(10, 0), 10, -Math.PI / 3).CenterPoint.Y, 6);
            // The three points lie on a circle of radius 5 about (5, 0). Going from (0, 0) over
            // (5, 5) to (10, 0) is clockwise, so the sweep is −π and the midpoint is the top
            // point.
            CircularArc top = CircularArc.Create3(P(0, 0), P(10, 0), P(5, 5));
            Assert.Equal(5, top.Radius, 9);
            Assert.Equal(-Math.PI, top.SweepAngle, 9);
            Assert.Equal(5, top.GetPointAtDistanceOffset(top.Length / 2, 0).Coordinates.Y, 9);
            // A clockwise arc worked back from its end ends at that end; so does an arc through a PI heading west.
            Assert.Equal(10, CircularArc.Create10(P(0, 0), 10, 0, Math.PI / 2, Hand.Clockwise).EndPoint.Coordinates.X, 9);
            Assert.Equal(-20, CircularArc.Create13(P(0, 0), P(-10, 1), P(-20, 0)).EndPoint.Coordinates.X, 6);
        }

        [Fact]
        public void ClothoidFollowsItsSeriesAndTheGeopakFormAgrees()
        {
            // Radius 250 is reached after a length of 60, so the end tangent is L/(2R) = 60/500 =
            // 0.12 and A = sqrt(R·L) = sqrt(15000). The series gives x ≈ L(1 − θ²/10) = 59.9137
            // and y ≈ L²/(6R)·(1 − θ²/14) = 2.3975.
            var spiral = new Clothoid(P(0, 0), 0, 250, 60, 0, Hand.CounterClockwise);
            DPoint3d end = spiral.EndPoint.Coordinates;
            Assert.Equal(59.913658, end.X, 5);
            Assert.Equal(2.397531, end.Y, 5);
            Assert.Equal(0.12, spiral.EndPoint.TangentDirection, 9);
            Assert.Equal(0.0, spiral.StartRadius);
            Assert.Equal(-250, spiral.EndRadius, 9);
            Assert.Equal(Math.Sqrt(15000), spiral.Parameter, 9);
            // Parameter 1.0 is the end of the spiral, and the spiral starts at the origin heading
            // 0, so its local y equals the end y.
            Assert.Equal(end.Y, spiral.GetLocalCoodinatesAtParameter(1.0).Y, 9);

            var geopak = new GeopakClothoid(P(0, 0), 0, 250, 60, 0, Hand.CounterClockwise);
            Assert.Equal(end.X, geopak.EndPoint.Coordinates.X, 6);
            Assert.Equal(end.Y, geopak.EndPoint.Coordinates.Y, 6);
            // This spiral starts on radius 400 at direction 1 and tightens to radius 200 turning
            // clockwise, so its end curvature is −1/200.
            var entering = new GeopakClothoid(P(0, 0), 400, 200, 50, 1, Hand.Clockwise);
            Assert.Equal(1.0, entering.StartPoint.TangentDirection, 9);
            Assert.Equal(-1.0 / 200, entering.GetCurvatureAtParameter(1.0), 9);
        }

        [Fact]
        public void SpiralKindsTurnByTheirOwnLaw()
        {
            // Both spirals end at tangent 40/(2·100) = 0.2. At a quarter of the length, the Bloss
            // curvature is (3t² − 2t³)/R = 0.15625/100, while the clothoid's linear law gives t/R
            // = 0.25/100.
            var bloss = new Bloss(P(0, 0), 0, 100, 40, 0, Hand.CounterClockwise);
            Assert.Equal(0.2, bloss.EndPoint.TangentDirection, 9);
            Assert.Equal(0.15625 / 100, bloss.GetCurvatureAtParameter(0.25), 9);
            var clothoid = new Clothoid(P(0, 0), 0, 100, 40, 0, Hand.CounterClockwise);
            Assert.Equal(0.25 / 100, clothoid.GetCurvatureAtParameter(0.25), 9);
            // Reversing swaps the ends: the new start direction is the old end direction 0.2
            // turned by π, and the hand flips.
            clothoid.Reverse();
            Assert.Equal(0.2 + Math.PI, clothoid.StartPoint.TangentDirection, 9);
            Assert.Equal(Hand.Clockwise, clothoid.Hand);
        }

        [Fact]
        public void PointsProjectOntoTheArcOrItsEndTangent()
        {
            CircularArc arc = Quarter();
            // The point lies 20 out on the 45° ray, outside the counterclockwise arc. Its foot is
            // at arc length 10·π/4, and the offset is −10, to the right of travel.
            LinearPoint foot = arc.ProjectPointOnPerpendicular(P(20 / Math.Sqrt(2), 20 / Math.Sqrt(2)));
            Assert.Equal(10 * Math.PI / 4, foot.DistanceAlong, 9);
            Assert.Equal(-10, foot.Offset, 9);
            Assert.False(foot.IsOnExtension);
            // (12, −5) is before the start (10, 0), where the tangent points +y. Measured along
            // that tangent it is 5 back and 2 to the right.
            LinearPoint before = arc.ProjectPointOnPerpendicular(P(12, -5));
            Assert.True(before.IsOnExtension);
            Assert.Equal(-5, before.DistanceOnExtension, 9);
            Assert.Equal(-2, before.OffsetOnExtension, 9);
        }

        [Fact]
        public void StrokesKeepTheChordToleranceAndTheSteps()
        {
            // A radius of 100 swept through 1 radian gives an arc 100 long that ends at y =
            // 100·sin 1.
            var arc = CircularArc.Create1(P(0, 0), 100, 0, 1);
            DPoint3d[] points = arc.StrokeByChord(0.01).GetVertices();
            for (int i = 0; i + 1 < points.Length; i++)
            {
                // Each chord's sagitta, R − sqrt(R² − (c/2)²), must stay within the 0.01
                // tolerance, with a little slack for rounding.
                double half = points[i].Distance(ref points[i + 1]) / 2;
                Assert.True(100 - Math.Sqrt(100 * 100 - half * half) <= 0.01 + 1e-9);
            }
            Assert.Equal(100 * Math.Sin(1), points[points.Length - 1].Y, 9);
            // Increment steps 30 at a time and keeps the short last piece from 90 to 100.
            // EqualDistance splits 100 into four equal pieces of 25, so no step exceeds 30.
            LinearPointCollection steps = arc.StrokeByStep(30, StrokingByStepMethod.Increment);
            Assert.Equal(new[] { 0.0, 30, 60, 90, 100 }, Distances(steps));
            Assert.Equal(new[] { 0.0, 25, 50, 75, 100 }, Distances(arc.StrokeByStep(30, StrokingByStepMethod.EqualDistance)));
        }

        /// <summary>
        /// Rounds to 9 decimals so the exact array comparisons ignore floating noise.
        /// </summary>
        static double[] Distances(LinearPointCollection points)
        {
            var result = new double[points.Count];
            for (int i = 0; i < result.Length; i++)
                result[i] = Math.Round(points.Item(i).DistanceAlong, 9);
            return result;
        }

        [Fact]
        public void LineCrossesHalfCircleTwice()
        {
            // This is the right half of a radius-10 circle, from −π/2 sweeping π. The line x = 5
            // meets it at y = ±sqrt(75), ordered from the bottom along the arc. So index 1 is
            // nearest to (5, 10), and it lies 20 + sqrt(75) along the line from (5, −20).
            var half = CircularArc.Create1(P(0, 0), 10, -Math.PI / 2, Math.PI);
            LinearIntersectionCollection crossings = half.Intersect(Line.Create1(P(5, -20), P(5, 20)));
            Assert.Equal(2, crossings.Count);
            Assert.Equal(-Math.Sqrt(75), crossings.Item(0).PointOn1.Coordinates.Y, 9);
            Assert.Equal(1, crossings.GetIndexOfNearest(P(5, 10)));
            Assert.Equal(20 + Math.Sqrt(75), crossings.Item(1).PointOn2.DistanceAlong, 9);
        }

        [Fact]
        public void OffsetsPartialsAndExtensionsKeepTheElementKind()
        {
            var arc = CircularArc.Create1(P(0, 0), 100, 0, 1);
            // The arc turns counterclockwise, so a positive offset moves toward the centre: 100 −
            // 5 = 95.
            Assert.Equal(95, ((CircularArc)arc.GetOffsetElement(5)).Radius, 9);
            // Running from distance 80 back to 20 gives a reversed piece 60 long, sweep −60/100 =
            // −0.6. It starts where the original was at 80.
            var back = (CircularArc)arc.GetPartialByDistances(80, 20);
            Assert.Equal(60, back.Length, 9);
            Assert.Equal(-0.6, back.SweepAngle, 9);
            Assert.Equal(arc.GetPointAtDistanceOffset(80, 0).Coordinates.X, back.StartPoint.Coordinates.X, 9);
            // A positive length extends and a negative one trims: the end grows from 100 to 110,
            // and trimming 20 from the start leaves 80.
            Assert.Equal(110, ((CircularArc)arc.ExtendOrTrimEnd(10)).Length, 9);
            Assert.Equal(100, arc.ExtendOrTrimBegin(-20).Length + 20, 9);
            LinearElement widening = Line.Create1(P(0, 0), P(100, 0)).GetVariableOffsetElement(0, 10);
            Assert.Equal(10, widening.EndPoint.Coordinates.Y, 9);
            Assert.Equal(200, ((CircularArc)arc.Transform(new DTransform3d(2))).Radius, 9);
        }

        [Fact]
        public void VerticalCurveHasItsSummitBetweenTheGrades()
        {
            // The VPI is at x 100, elevation 10, with grades +2 % and −3 % and a curve 50 long
            // from 75 to 125. At the VPI it sits (g1 − g2)L/8 = 0.3125 below 10. The slope is zero
            // where 0.02 − 0.05(x − 75)/50 = 0, which is x = 95, with height 9.5 + 0.4 − 0.2 =
            // 9.7.
            var curve = new ProfileParabola(P(100, 10), P(100, 2), P(100, -3), 50);
            Assert.Equal(9.6875, curve.GetYAtX(100), 9);
            Assert.Equal(-0.03, curve.GetSlopeAtX(125), 9);
            Assert.False(curve.IsDefinedAtX(130));
            Assert.Equal(95, curve.SummitPoint.Coordinates.X, 9);
            LinearPointCollection high = curve.GetHighLowPoints(ProfileHighLowPointMode.HighOnly, true);
            Assert.Equal(1, high.Count);
            Assert.Equal(9.7, high.Item(0).Coordinates.Y, 9);
            Assert.Equal(curve.GetYAtX(80), ((ProfileParabola)curve.Clone()).GetYAtX(80), 9);
            // Returns null rather than throwing for these points, whose last x goes back to 0.
            Assert.Null(ProfileParabola.Create1(P(0, 0), P(10, 1), P(0, 5)));

            // At 150, halfway between the given points (100, 105) and (200, 98), the value is
            // their average 101.5. The end x 300 still counts as defined.
            ProfileElement fitted = ProfileElement.Create1(0, 300, new[] { P(0, 100), P(100, 105), P(200, 98), P(300, 101) });
            Assert.Equal(100, fitted.GetYAtX(0), 9);
            Assert.Equal(101.5, fitted.GetYAtX(150), 9);
            Assert.True(fitted.IsDefinedAtX(300));

            // The null member leaves 10 to 20 undefined. At 25 the last line gives 1 − 0.5 = 0.5.
            var gapped = new ProfileComplex(new ProfileElement[] { new ProfileLine(P(0, 0), P(10, 1)), null, new ProfileLine(P(20, 1), P(30, 0)) });
            Assert.False(gapped.IsDefinedAtX(15));
            Assert.Equal(0.5, gapped.GetYAtX(25), 9);
        }

        [Fact]
        public void SplineInterpolatesItsPointsWithTheEndTangents()
        {
            BSpline spline = BSpline.CreateByCubicInterpolation(new[] { P(0, 0), P(10, 5), P(20, 0), P(30, 5) },
                new[] { new DVector3d(0, 1, 0), new DVector3d(1, 0, 0) }, false, true, false, true, false);
            // The spline passes through (20, 0), so the projection there has zero offset. The end
            // tangents (0, 1) and (1, 0) give directions π/2 and 0.
            Assert.Equal(0.0, spline.ProjectPointOnPerpendicular(P(20, 0)).Offset, 9);
            Assert.Equal(Math.PI / 2, spline.StartPoint.TangentDirection, 6);
            Assert.Equal(0.0, spline.EndPoint.TangentDirection, 6);
            Assert.Equal(30, spline.EndPoint.Coordinates.X, 9);
            // Even knots, chord-length tangents: the knot spacing is the caller's, not the tangents' flag.
            DPoint3d[] uneven = { P(0, 0), P(1, 1), P(20, 0), P(30, 5) };
            DVector3d[] ends = { new DVector3d(0, 1, 0), new DVector3d(1, 0, 0) };
            Assert.NotEqual(Math.Round(BSpline.CreateByCubicInterpolation(uneven, ends, false, false, false, true, false).Length, 6),
                Math.Round(BSpline.CreateByCubicInterpolation(uneven, ends, false, true, false, true, false).Length, 6));
        }

        [Fact]
        public void StationEquationsMapStationsAndDistances()
        {
            // With length 500, A maps abs 0 to station 1000 and B maps abs 200 to 1100. So A
            // covers 1000–1200 and B covers 1100–1400, and 1150 lies in both regions.
            var stationing = new StationingByName(500);
            stationing.Add(0, 1000, "A");
            stationing.Add(200, 1100, "B");
            StationRegionByName at = stationing.GetStationRegionFromAbsStation(200);
            Assert.Equal(1100, at.Station, 9);
            Assert.Equal("B", at.RegionName);
            Assert.Equal(100, stationing.GetAbsStationFromStationRegion(new StationRegionByName(1100, "A")), 9);
            Assert.Equal(new[] { 1, 2 }, stationing.GetRegionsContainingStation(1150));
            // 1350 is past A's end at 1200, so the strict lookup throws. The lenient lookup
            // returns 450, which matches B's 200 + (1350 − 1100).
            Assert.Throws<ArgumentOutOfRangeException>(() => stationing.GetAbsStationFromStationRegion(new StationRegionByName(1350, "A")));
            Assert.Equal(450, stationing.GetAbsStationFromStationRegionAllowNoRegion(new StationRegionByName(1350, "A")), 9);
            var regions = new System.Collections.Generic.List<Region>();
            foreach (Region r in stationing)
                regions.Add(r);
            // B ends at 1100 + (500 − 200) = 1400.
            Assert.Equal(1400, regions[1].EndStation, 9);
        }

        [Fact]
        public void CollectionChainsElementsReversingAndBridgingGaps()
        {
            // The second line runs 20 to 10, so it is stored reversed. The hole from 20 to 25
            // becomes a gap element, which moves the third line to index 3 while its OriginalIndex
            // stays 2. The total 10 + 10 + 5 + 5 = 30 includes the gap.
            var collection = new LinearElementCollection();
            collection.AddLinearElement(Line.Create1(P(0, 0), P(10, 0)));
            collection.AddLinearElement(Line.Create1(P(20, 0), P(10, 0)));
            collection.AddLinearElement(Line.Create1(P(25, 0), P(30, 0)));
            Assert.Equal(4, collection.Count);
            Assert.True(collection.Item(1).IsReversed);
            Assert.True(collection.Item(2).IsGap);
            Assert.Equal(2, collection.Item(3).OriginalIndex);
            Assert.Equal(30, new LinearComplex(collection.CreateLinearElement()).Length, 9);
        }

        [Fact]
        public void ClosedShapesMeasureTheirArea()
        {
            Assert.Equal(100, new ClosedLineString(new[] { P(0, 0), P(10, 0), P(10, 10), P(0, 10) }).GetArea(0.01), 9);
            var disc = new ClosedLinearComplex(new LinearElement[] { CircularArc.Create1(P(0, 0), 10, 0, Math.PI), CircularArc.Create1(P(0, 0), 10, Math.PI, Math.PI) });
            // Two half arcs close a radius-10 disc, whose area 100π is checked only to whole
            // units.
            Assert.Equal(100 * Math.PI, disc.GetArea(0.001), 0);
        }
    }
}
