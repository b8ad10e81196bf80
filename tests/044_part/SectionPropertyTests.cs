/*
 * Tests the prestressed beam module's section helpers, which work on raw pointers to point arrays.
 * They compute polygon area, second and first moments and product of inertia about a chosen point,
 * and a circle's centre and radius from points on it. Run drives the start console command, while
 * Points and Properties build arrays and call the pointer functions directly. The worked shapes
 * are a 4 by 2 rectangle and a right triangle with legs of 3, whose textbook values fix the
 * expected numbers.
 */
extern alias PrestressedBeamModule;

using System;
using System.IO;
using Start.Commands;
using Xunit;
using FPOINT = PrestressedBeamModule::FPOINT;
using Module1 = PrestressedBeamModule::Module1;

namespace Tests.PrestressedBeamModuleTests
{
    /// <summary>Section properties of polygon outlines and of circles drawn as points.</summary>
    [Collection("Start console")]
    public class SectionPropertyTests
    {
        private static string Run(params string[] args)
        {
            var output = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(output);
            try { Assert.Equal(0, Part044.Run(args)); }
            finally { Console.SetOut(old); }
            return output.ToString().Replace("\r", "");
        }

        private static FPOINT[] Points(params float[] xy)
        {
            // Values are read in x, y pairs, and an odd trailing value is dropped by the halved
            // length.
            var points = new FPOINT[xy.Length / 2];
            for (int i = 0; i < points.Length; i++) points[i] = new FPOINT { x = xy[2 * i], y = xy[2 * i + 1] };
            return points;
        }

        private static unsafe float[] Properties(FPOINT[] outline, FPOINT about)
        {
            float area = 0, ix = 0, iy = 0, mx = 0, my = 0, pxy = 0;
            // fixed pins the array so the function can read it through a pointer. Results come
            // back through the out pointers in the order returned below.
            fixed (FPOINT* p = outline)
                Module1.get_polygon_prop(p, outline.Length, &area, &ix, &iy, &mx, &my, &pxy, &about);
            return new[] { area, ix, iy, mx, my, pxy };
        }

        [Fact]
        public void PolygonAndCircleRunFromTheArguments()
        {
            // For the rectangle, Ix about the x axis is b·h³/3 = 4·8/3 ≈ 10.667. About the
            // centroid (2,1), Ix = 4·8/12 ≈ 2.667, Iy = 2·64/12 ≈ 10.667, and the moments vanish.
            Assert.Equal("area 8, Ix 10.66667, Mx -8 (about the x axis)\n"
                + "about 2,1: area 8, Ix 2.666667, Iy 10.66667, Mx 0, My 0, Pxy 0\n",
                Run("polygon", "about=2,1", "0,0", "4,0", "4,2", "0,2"));
            // Sixteen points, one every 22.5°, on a circle with centre (3,1) and radius 2, written
            // with an invariant decimal point.
            var circle = new string[17];
            circle[0] = "circle";
            for (int k = 0; k < 16; k++)
                circle[k + 1] = FormattableString.Invariant($"{3 + 2 * Math.Cos(k * Math.PI / 8):0.######},{1 + 2 * Math.Sin(k * Math.PI / 8):0.######}");
            Assert.Equal("centre 3,1, radius 2\n", Run(circle));
        }

        [Fact]
        public void SlopedEdgesGiveTheTriangleTerms()
        {
            // A right triangle with legs of 3 on the axes, about the right-angle corner.
            Assert.Equal(new[] { 4.5f, 6.75f, 6.75f, 4.5f, 4.5f, 3.375f }, Properties(Points(0, 0, 3, 0, 0, 3), new FPOINT()));
            // About its centroid the first moments vanish and the product of inertia is 81/72.
            float[] central = Properties(Points(0, 0, 3, 0, 0, 3), new FPOINT { x = 1, y = 1 });
            // About the centroid Ix = b·h³/36 = 81/36 = 2.25. About the corner it is b·h³/12 =
            // 6.75, Mx is the area 4.5 times the centroid height 1, and Pxy is 81/24 = 3.375.
            Assert.Equal(2.25f, central[1], 5);
            Assert.Equal(0f, central[3], 5);
            Assert.Equal(1.125f, central[5], 5);
        }

        [Fact]
        public void PropertiesDoNotDependOnTheWinding()
        {
            var about = new FPOINT { x = -1, y = 2 };
            // Listing the rectangle clockwise instead of counterclockwise gives the same six
            // values about the same point.
            Assert.Equal(Properties(Points(0, 0, 4, 0, 4, 2, 0, 2), about), Properties(Points(0, 2, 4, 2, 4, 0, 0, 0), about));
        }

        [Fact]
        public unsafe void PolygonAreaKeepsTheWindingInTheFirstMomentOnly()
        {
            FPOINT[] counterclockwise = Points(0, 0, 4, 0, 4, 2, 0, 2), clockwise = Points(0, 2, 4, 2, 4, 0, 0, 0);
            float ix, mx, ix2, mx2;
            fixed (FPOINT* p = counterclockwise)
            {
                // get_polygon_area returns the area and writes only Ix and Mx about the x axis.
                Assert.Equal(8f, Module1.get_polygon_area(p, 4, &ix, &mx));
                // The moments are optional.
                Assert.Equal(8f, Module1.get_polygon_area(p, 4, null, null));
            }
            fixed (FPOINT* p = clockwise)
                Assert.Equal(8f, Module1.get_polygon_area(p, 4, &ix2, &mx2));
            Assert.Equal(ix, ix2, 4);
            // Ix = 4·2³/3 = 32/3, whichever the winding.
            Assert.Equal(32f / 3, ix, 4);
            // Here the winding shows as the sign of Mx: -8 counterclockwise and 8 clockwise.
            Assert.Equal(-8f, mx);
            Assert.Equal(8f, mx2);
        }

        [Fact]
        public unsafe void CircleReadsOnlyItsFourQuarterPoints()
        {
            FPOINT[] outline = new FPOINT[13];
            // Every point except the four quarter points is set to 99,-99, so reading any other
            // index would change the results.
            for (int i = 0; i < outline.Length; i++) outline[i] = new FPOINT { x = 99, y = -99 };
            outline[0] = new FPOINT { x = 5, y = 1 };
            outline[4] = new FPOINT { x = 3, y = 3 };
            outline[8] = new FPOINT { x = 1, y = 1 };
            outline[12] = new FPOINT { x = 3, y = -1 };
            fixed (FPOINT* p = outline)
            {
                // Points 0 and 8 lie at x 5 and 1, and points 4 and 12 at y 3 and -1, which gives
                // centre (3,1) and radius 2.
                Assert.Equal(3f, Module1.get_circle_x(p));
                Assert.Equal(1f, Module1.get_circle_y(p));
                Assert.Equal(2f, Module1.get_circle_r(p));
            }
            // A null pointer gives 0.
            Assert.Equal(0f, Module1.get_circle_r(null));
            Assert.Equal(0f, Module1.get_circle_x(null));
        }
    }
}
