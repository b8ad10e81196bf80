/*
 * Builds steel sections through the CustomSections factories or point by point with AddPoint and
 * AddSegment, runs CalculateProperties, and checks the results against hand formulas for
 * thin-walled and solid shapes. The checked results are area, torsion and warping constants,
 * plastic modulus and shear-centre offsets. Each test calls CalculateProperties before reading
 * properties. Comparisons go through Near, a relative-tolerance check. The tolerance is widened
 * for warping constants, the channel shear centre and the bisection-found plastic axis. One test
 * also checks that Smooth replaces a filleted corner with an arc, but only where the radius fits
 * between the corner's walls.
 */
using System;
using System.Linq;
using SteelSectionsLibrary;
using Xunit;

namespace Tests.SteelSectionsLibraryTests
{
    /// <summary>Properties of custom sections against the closed forms of thin-walled and solid sections.</summary>
    public class CustomSectionTests
    {
        /// <summary>
        /// Passes when the difference is within relative times the larger of 1 and |expected|. An
        /// expected value below 1 in size, such as a zero shear-centre offset, therefore uses
        /// relative as an absolute bound: Near(0, x) needs |x| &lt;= 1e-9. For an expected 684288,
        /// the default allows about 6.8e-4.
        /// </summary>
        private static void Near(double expected, double actual, double relative = 1e-9) =>
            Assert.True(Math.Abs(expected - actual) <= relative * Math.Max(1, Math.Abs(expected)), "expected " + expected + ", got " + actual);

        [Fact]
        public void ThinWalledIHasItsClosedFormsAndTheShearCenterAtTheCentroid()
        {
            // 300 x 150, web 8, flanges 12: the flange centre lines are h = 288 apart.
            var s = CustomSections.CreateSectionI("W", 300, 150, 8, 12);
            s.CalculateProperties();
            // Centre-line area: two flanges of 150 x 12 = 3600 plus a web of 288 x 8 = 2304, for
            // 5904 in all.
            Near(2 * 150 * 12 + 288 * 8, s.Area);
            // Plastic modulus about the strong axis: the flanges' 3600 at a lever of 144 give
            // 518400. Each web half, 144 x 8 = 1152 at a lever of 72, gives 165888 for both
            // halves, so the total is 684288.
            Near(684288, s.Zrr);
            // Open-section torsion constant: the sum of b t^3 / 3 over the two flanges and the
            // web.
            Near(2 * 150 * Math.Pow(12, 3) / 3 + 288 * Math.Pow(8, 3) / 3, s.J);
            // Warping constant tf b^3 h^2 / 24 of a doubly symmetric I, checked to 1e-6 relative.
            Near(12 * Math.Pow(150, 3) * 288 * 288 / 24, s.Cw, 1e-6);
            // Both shear-centre offsets are expected to be zero, so Near falls back to an absolute
            // bound of 1e-9.
            Near(0, s.RscP);
            Near(0, s.TscP);
            // With the shear centre at the centroid, r0 reduces to the polar radius of gyration
            // sqrt((IrrP + IttP) / Area).
            Near(Math.Sqrt((s.IrrP + s.IttP) / s.Area), s.r0);
        }

        [Fact]
        public void HaunchedIIsSymmetricWithItsLowerWebAndFlanges()
        {
            // Top flange 300 x 20, web 10 over 800 - 20, middle and bottom flanges 400 x 25, lower web 12 over 400.
            var s = CustomSections.CreateBuiltUpHaunchedI("HI", 800, 400, 10, 12, 300, 400, 20, 25);
            s.CalculateProperties();
            // Area 6000 + 7800 + 20000 + 4800 = 38600. The upper web counts as 800 - 20 = 780
            // deep.
            Near(300 * 20 + 780 * 10 + 2 * 400 * 25 + 400 * 12, s.Area);
            Near(0, s.Rgc);
        }

        [Fact]
        public void ClosedBoxTakesTheCellShearFlow()
        {
            // Centre line 190 x 290, wall 10.
            double b = 190, h = 290, t = 10;
            // Outer sizes of b + t and h + t put the wall centre line on a 190 x 290 rectangle.
            // The call with false is checked against the rectangular-cell formulas; the call with
            // true below gives rounded corners.
            var s = CustomSections.CreateHSSRect("RHS", b + t, h + t, t, false);
            s.CalculateProperties();
            // Bredt's formula 4 A^2 / (perimeter / t), with A = b h and perimeter 2(b + h), gives
            // 2 t b^2 h^2 / (b + h) = 60720200000 / 480, about 1.265e8.
            Near(2 * t * b * b * h * h / (b + h), s.J, 1e-6);
            // This warping constant vanishes when b = h; here (b - h)^2 = 10000.
            Near(t * b * b * h * h * Math.Pow(b - h, 2) / (24 * (b + h)), s.Cw, 1e-6);
            // With rounded corners the cell is no rectangle; the shear centre stays at the centroid.
            s = CustomSections.CreateHSSRect("RHS", b + t, h + t, t, true);
            s.CalculateProperties();
            // Uses an absolute bound of 1e-6 on both offsets, looser than Near's 1e-9 for a zero
            // expected value.
            Assert.True(Math.Abs(s.RscP) < 1e-6 && Math.Abs(s.TscP) < 1e-6);
        }

        [Fact]
        public void ClosedCellAwayFromTheOriginKeepsItsTorsionConstant()
        {
            double b = 190, h = 290, t = 10;
            // Builds the same 190 x 290 cell by hand with its corner at (100, 100), so the
            // expected torsion constant is unchanged by where the cell sits relative to the
            // origin.
            var s = CustomSections.CreateCustom("RHS", false, ESectionType.eClosedThinWalled);
            var p = new[] { s.AddPoint(100, 100), s.AddPoint(100 + b, 100), s.AddPoint(100 + b, 100 + h), s.AddPoint(100, 100 + h) };
            // The modulo index joins the last point back to the first, giving four walls. Each
            // segment returned by AddSegment has Closed set to true.
            for (int i = 0; i < p.Length; i++) s.AddSegment(p[i], p[(i + 1) % p.Length], t).Closed = true;
            s.CalculateProperties();
            Near(2 * t * b * b * h * h / (b + h), s.J, 1e-6);
        }

        [Fact]
        public void ChannelShearCenterLiesBehindTheWeb()
        {
            // Centre line: flanges b = 100, web h = 200, all 10 thick.
            double b = 100, h = 200;
            var s = CustomSections.CreateCustom("C", false, ESectionType.eOpenThinWalled);
            // Points run from the top flange tip, down the web at R = 0, to the bottom flange tip.
            // The loop below makes three open segments that are not joined back to the start.
            var p = new[] { s.AddPoint(b, h), s.AddPoint(0, h), s.AddPoint(0, 0), s.AddPoint(b, 0) };
            for (int i = 1; i < p.Length; i++) s.AddSegment(p[i - 1], p[i], 10);
            s.CalculateProperties();
            // With b = 100 and h = 200, the centroid lies b^2 / (2b + h) = 25 in front of the web
            // and the shear centre 3b^2 / (6b + h) = 37.5 behind it. RscP is therefore expected to
            // be -(25 + 37.5) = -62.5.
            double centroid = b * b / (2 * b + h), shearCenter = 3 * b * b / (6 * b + h);
            Near(-(centroid + shearCenter), s.RscP, 2e-3);
            Near(0, s.TscP);
        }

        [Fact]
        public void SeparatePartsAreWarpedEachAboutItsOwnShearCenter()
        {
            // Two face-to-face channels are compared with one channel of the same sizes. The pair
            // is expected to have exactly twice the single channel's Area and Cw.
            var pair = CustomSections.Create2CFaceToFace("2C", 200, 80, 6, 10, 100);
            var single = CustomSections.CreateC("C", 200, 80, 6, 10);
            pair.CalculateProperties();
            single.CalculateProperties();
            Near(2 * single.Area, pair.Area);
            Near(2 * single.Cw, pair.Cw, 1e-6);
        }

        [Fact]
        public void SeparatePartsAreWarpedTheSameWhenComputedAgain()
        {
            var pair = CustomSections.Create2CFaceToFace("2C", 200, 80, 6, 10, 100);
            pair.CalculateProperties();
            // Keeps the first result so that a second CalculateProperties on the same object can
            // be compared with it. Any difference would mean the first run left state behind that
            // changes the second.
            double cw = pair.Cw;
            pair.CalculateProperties();
            Near(cw, pair.Cw);
        }

        [Fact]
        public void SolidOutlineFindsThePlasticAxisByBisection()
        {
            // A solid tee: web 20 x 100 under a flange 100 x 20; half the area lies below y = 100.
            var s = CustomSections.CreateCustom("T", false, ESectionType.eSolid);
            // Eight outline points trace the tee anticlockwise from the web foot. The web spans
            // 40..60 wide up to 100, and the flange spans 0..100 from 100 to 120.
            var p = new[] { s.AddPoint(40, 0), s.AddPoint(60, 0), s.AddPoint(60, 100), s.AddPoint(100, 100), s.AddPoint(100, 120), s.AddPoint(0, 120), s.AddPoint(0, 100), s.AddPoint(40, 100) };
            // The modulo index closes the outline back to the first point. Thickness 0 is passed
            // for the solid outline's edges.
            for (int i = 0; i < p.Length; i++) s.AddSegment(p[i], p[(i + 1) % p.Length], 0);
            s.CalculateProperties();
            Near(4000, s.Area);
            // The plastic axis halves the area: the web's 2000 lies below T = 100. The 1e-4
            // tolerance allows for the bisection stopping near the root.
            Near(100, s.PlasticCenter.T, 1e-4);
            // About that axis, the flange's 2000 has its centroid 10 above and the web's 2000 has
            // its centroid 50 below. The plastic modulus is therefore 20000 + 100000 = 120000.
            Near(2000 * 10 + 2000 * 50, s.Zrr, 1e-4);
            // The elastic centroid is (2000 x 50 + 2000 x 110) / 4000 = 80. Each part adds its own
            // b h^3 / 12 plus its area times the squared distance to 80.
            Near(20 * Math.Pow(100, 3) / 12 + 2000 * Math.Pow(50 - 80, 2) + 100 * Math.Pow(20, 3) / 12 + 2000 * Math.Pow(110 - 80, 2), s.Irr);
            var plate = CustomSections.CreateRectSolid("PL", 200, 20);
            plate.CalculateProperties();
            // A 200 x 20 plate: b t^3 (1/3 - 0.21 (t/b)(1 - (t/b)^4 / 12)), with t/b = 0.1,
            // (t/b)^4 = 1e-4 and t^3 = 8000.
            Near(200 * 8000 * (1 / 3.0 - 0.21 * 0.1 * (1 - 1e-4 / 12)), plate.J);
        }

        [Fact]
        public void SmoothRoundsAFilletedCornerOnly()
        {
            var s = CustomSections.CreateCustom("L", false, ESectionType.eOpenThinWalled);
            IPoint corner = s.AddPoint(0, 0);
            s.AddSegment(s.AddPoint(100, 0), corner, 10);
            s.AddSegment(corner, s.AddPoint(0, 100), 10);
            // After Smooth(3) the test expects 2 + 3 + 2 = 7 segments. It also expects the sharp
            // corner point to be gone, and new points 15 from the corner on each wall, where a
            // radius-15 arc meets a right-angle corner.
            corner.FilletRadious = 15;
            s.Smooth(3);
            Assert.Equal(2 + 3 + 2, s.Segments.Count);
            Assert.DoesNotContain(corner, s.Points);
            Assert.Contains(s.Points, q => Math.Abs(q.R - 15) < 1e-9 && Math.Abs(q.T) < 1e-9);
            Assert.Contains(s.Points, q => Math.Abs(q.R) < 1e-9 && Math.Abs(q.T - 15) < 1e-9);
            // A corner without a radius, or one that does not fit its walls, stays.
            var straight = CustomSections.CreateCustom("S", false, ESectionType.eOpenThinWalled);
            IPoint a = straight.AddPoint(0, 0), m = straight.AddPoint(10, 0), z = straight.AddPoint(10, 10);
            straight.AddSegment(a, m, 1);
            straight.AddSegment(m, z, 1);
            // For a right-angle corner, radius 20 needs 20 along each wall, but the walls are 10
            // long. The corner does not fit, so both segments stay.
            m.FilletRadious = 20;
            straight.Smooth(3);
            Assert.Equal(2, straight.Segments.Count);
        }
    }
}
