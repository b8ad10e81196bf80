/*
 * Checks the civil geometry code: the Part004 command's printed output, and direct calls for angle
 * wrapping, intersections, formatting and best-fit lines. These calls return a status and give
 * their results through out parameters.
 */
using System;
using System.IO;
using Bentley.Civil.BCSystem.Base;
using Xunit;

namespace Tests.BentleyCivilTests
{
    [Collection("Start console")]
    public class CivilCoreTests
    {
        [Fact]
        public void CommandConvertsFormatsAndFits()
        {
            // Console.Out is swapped for a StringWriter and put back in finally. The Start console
            // collection keeps xUnit from running this test at the same time as others in that
            // collection.
            var output = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(output);
            try
            {
                // 45.5125 degrees is 45°30'45": 0.5125 × 60 = 30.75 minutes, and 0.75 × 60 = 45
                // seconds. The fit points lie exactly on y = 1 + 0.5x, so the rms is 0.
                Assert.Equal(0, Start.Commands.Part004.Run(new[] { "angle", "45.5125", "direction", "120", "station", "12345.678", "fit", "0,1", "10,6", "20,11" }));
            }
            finally
            {
                Console.SetOut(old);
            }
            string text = output.ToString();
            Assert.Contains("45^30'45.00\"", text);
            Assert.Contains("bearing N 30^00'00\" W", text);
            Assert.Contains("123+45.68  12+345.678", text);
            Assert.Contains("(0.0000, 1.0000) to (20.0000, 11.0000), rms 0.0000, status 0", text);
        }

        [Fact]
        public void AnglesWrapAroundTheFullTurn()
        {
            Assert.Equal(3 * Math.PI / 2, BCMath.NormalizeAngle(-Math.PI / 2), 12);
            // 0.0005 and 2π − 0.0005 are 0.001 apart across zero, which is within the tolerance.
            Assert.Equal(1, BCMath.AnglesNearEqual(0.0005, 2 * Math.PI - 0.0005, 0.001));
            Assert.Equal(0, BCMath.AnglesNearEqual(0.1, 0.2, 0.001));
            // A direction of 135° counter-clockwise from east points north-west, which is azimuth
            // 315°.
            Assert.Equal(7 * Math.PI / 4, BCConversion.DirectionToAzimuth(3 * Math.PI / 4), 12);
        }

        [Fact]
        public void CirclesMeetInTwoOneOrNoPoints()
        {
            double x1, y1, x2, y2;
            int count;
            // Radius-5 circles centred at (0,0) and (8,0) meet at x = 4, y = ±3. Centres 10 apart
            // touch once, and centres 11 apart do not meet.
            Assert.Equal(0, BCMath.CalculateIntersectionCircleCircle2d(out x1, out y1, out x2, out y2, out count, 0, 0, 5, 8, 0, 5, 0));
            Assert.Equal(2, count);
            Assert.Equal(4, x1, 12);
            Assert.Equal(3, Math.Abs(y1), 12);
            Assert.Equal(-y1, y2, 12);
            BCMath.CalculateIntersectionCircleCircle2d(out x1, out y1, out x2, out y2, out count, 0, 0, 5, 10, 0, 5, 1e-9);
            Assert.Equal(1, count);
            BCMath.CalculateIntersectionCircleCircle2d(out x1, out y1, out x2, out y2, out count, 0, 0, 5, 11, 0, 5, 0);
            Assert.Equal(0, count);
        }

        [Fact]
        public void LinesGiveSideAndCrossing()
        {
            Assert.Equal(1, BCMath.SideOfLine2d(0, 1, 0, 0, 10, 0));
            Assert.Equal(-1, BCMath.SideOfLine2d(0, -1, 0, 0, 10, 0));
            double x, y;
            // The diagonals of the square cross at (5,5); the two horizontal lines below are
            // parallel and give status 1.
            Assert.Equal(0, BCMath.IntersectLineWithLine2d(out x, out y, 0, 0, 10, 10, 0, 10, 10, 0));
            Assert.Equal(5, x, 12);
            Assert.Equal(5, y, 12);
            Assert.Equal(1, BCMath.IntersectLineWithLine2d(out x, out y, 0, 0, 10, 0, 0, 1, 10, 1));
        }

        [Fact]
        public void AngleFormatsRoundAndCarry()
        {
            string text;
            // At zero decimals, the seconds of 29.99999° round to 60 and carry into 30°00'00".
            BCFormat.GetFormattedAngle(out text, BCConversion.DegreeToRadian(29.99999), Base.BC_ANGLE_FORMAT_DMS, 0, "^", "'", "\"");
            Assert.Equal("30^00'00\"", text);
            BCFormat.GetFormattedAngle(out text, BCConversion.DegreeToRadian(-12.5), Base.BC_ANGLE_FORMAT_DM, 1, "^", "'", "\"");
            Assert.Equal("-12^30.0'", text);
            BCFormat.GetFormattedAngle(out text, Math.PI / 2, Base.BC_ANGLE_FORMAT_GRADIAN, 2, "^", "'", "\"");
            Assert.Equal("100.00", text);
            // -60° and 200° from east are azimuths 150° and 250°, which give S 30 E and S 70 W.
            BCFormat.GetFormattedDirection(out text, BCConversion.DegreeToRadian(-60), Base.BC_ANGLE_FORMAT_DMS, Base.BC_DIRECTION_FORMAT_BEARING, 0, "^", "'", "\"");
            Assert.Equal("S 30^00'00\" E", text);
            BCFormat.GetFormattedDirection(out text, BCConversion.DegreeToRadian(200), Base.BC_ANGLE_FORMAT_DMS, Base.BC_DIRECTION_FORMAT_BEARING, 0, "^", "'", "\"");
            Assert.Equal("S 70^00'00\" W", text);
        }

        [Fact]
        public void StationsFormatLikeTheNamedStations()
        {
            foreach (double station in new[] { 5.25, -5.25, 1234.5 })
            {
                string native, named;
                BCFormat.GetFormattedStation(out native, station, 2, Base.BC_STATION_FORMAT_PLUS_2, 0);
                BCFormat.FormatByNameStation(out named, station, "", 2);
                Assert.Equal(named, native);
            }
        }

        [Fact]
        public void BestFitNeedsTwoPointsAndMeasuresScatter()
        {
            double x1, y1, x2, y2, rms;
            Assert.Equal(1, BCBestFit.LineCalc(out x1, out y1, out x2, out y2, out rms, 1, new double[] { 3, 4 }));
            // (0,0), (10,1), (20,1), (30,0) fit the flat line y = 0.5, with every point 0.5 off
            // it, so the rms is 0.5. A single point gives status 1.
            Assert.Equal(0, BCBestFit.LineCalc(out x1, out y1, out x2, out y2, out rms, 4, new double[] { 0, 0, 10, 1, 20, 1, 30, 0 }));
            Assert.Equal(0.5, y1, 12);
            Assert.Equal(30.0, x2, 12);
            Assert.Equal(0.5, rms, 12);
        }
    }
}
