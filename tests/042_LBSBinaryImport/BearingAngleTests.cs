/*
 * Drives the pier module's angle helpers both through the start console command and directly. The
 * tests pin the quadrant boundaries, the skew range and the bearing in each quadrant. Run is
 * shared with the bent data tests, and because it swaps the process-wide console writer, the
 * collection keeps such tests from running at the same time.
 */
extern alias LBSBinaryImport;

using System;
using System.IO;
using Start.Commands;
using Xunit;
using Module1 = LBSBinaryImport::Module1;

namespace Tests.LBSBinaryImportTests
{
    /// <summary>The RC pier module's quadrant, skew and bearing angles.</summary>
    [Collection("Start console")]
    public class BearingAngleTests
    {
        internal static string Run(params string[] args)
        {
            var output = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(output);
            // A non-zero exit code fails the test before any output is compared, and the finally
            // block restores the console even then.
            try { Assert.Equal(0, Part042.Run(args)); }
            finally { Console.SetOut(old); }
            // Carriage returns are dropped so the expected text can use plain newlines.
            return output.ToString().Replace("\r", "");
        }

        [Fact]
        public void AnglesRunFromTheArguments()
        {
            // 2.0944 lies between π/2 and π, so it is in quadrant 2. 2.0943951… rad against 0 is
            // 120°, brought to -60°. Quadrant 1 with 30° gives 90° − 30° = 60°, which is π/3.
            Assert.Equal("quarter 2\n", Run("quarter", "2.0944"));
            Assert.Equal("skew -60 degrees\n", Run("skew", "2.0943951023931953", "0"));
            Assert.Equal("bearing 1.047197551 radians\n", Run("bearing", "1", "30"));
        }

        [Fact]
        public void QuarterUpperBoundsAreInclusiveAndOutsideAngleGivesNone()
        {
            // Each quadrant includes its upper bound, so π/2 is still in the first. Zero, negative
            // angles and anything past 2π give 0.
            Assert.Equal(1, Module1.GetQuarter(Math.PI / 2));
            Assert.Equal(2, Module1.GetQuarter(Math.PI / 2 + 1e-9));
            Assert.Equal(3, Module1.GetQuarter(Math.PI * 1.25));
            Assert.Equal(4, Module1.GetQuarter(2 * Math.PI));
            Assert.Equal(0, Module1.GetQuarter(0));
            Assert.Equal(0, Module1.GetQuarter(-1));
            Assert.Equal(0, Module1.GetQuarter(2 * Math.PI + 0.01));
        }

        [Fact]
        public void SkewIsBroughtIntoPlusMinusNinetyDegrees()
        {
            Func<double, double> rad = d => d * Math.PI / 180;
            // The skew is the difference in degrees: 75° − 30° = 45°. -150° is shifted by 180° to
            // 30°, and 100° is shifted to -80°, while ±300° give 0.
            Assert.Equal(45, Module1.GetSkew(rad(75), rad(30)), 9);
            Assert.Equal(90, Module1.GetSkew(rad(90), 0), 9);
            Assert.Equal(30, Module1.GetSkew(rad(-150), 0), 9);
            Assert.Equal(-80, Module1.GetSkew(rad(100), 0), 9);
            Assert.Equal(0, Module1.GetSkew(rad(300), 0));
            Assert.Equal(0, Module1.GetSkew(rad(-300), 0));
        }

        [Fact]
        public void BearingOfEachQuarter()
        {
            // Quadrant 2 adds the angle to 90° (120°), quadrant 3 subtracts it from 270° (240°),
            // and quadrant 4 adds it to 270° (300°). An unknown quadrant gives 0.
            Assert.Equal(Math.PI / 3 * 2, Module1.GetBearing(2, 30), 12);
            Assert.Equal(Math.PI * 240 / 180, Module1.GetBearing(3, 30), 12);
            Assert.Equal(Math.PI * 300 / 180, Module1.GetBearing(4, 30), 12);
            Assert.Equal(0, Module1.GetBearing(5, 30));
        }
    }
}
