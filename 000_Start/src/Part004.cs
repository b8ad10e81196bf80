/*
 * Walks the arguments as kind and value pairs and prints each value through the civil core's
 * conversion and formatting routines. fit is different: it takes every remaining argument as X,Y
 * coordinates and ends the loop. An unknown kind returns 1 after the earlier kinds have printed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Bentley.Civil.BCSystem.Base;

namespace Start.Commands
{
    /// <summary>004 BentleyCivil: the civil core's conversions, angle, direction and station formats and best-fit line.</summary>
    public static class Part004
    {
        public const string Usage = "angle DEG | direction DEG | station VALUE | usfeet VALUE | fit X,Y X,Y ...   e.g. 004 angle 45.5125 direction 120 station 12345.678 usfeet 1000 fit 0,0 10,0.2 20,-0.1 30,0.1";

        public static int Run(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                string kind = args[i];
                if (kind == "fit")
                {
                    var values = new List<double>();
                    // All remaining arguments are split at commas into one flat list x0, y0, x1,
                    // y1 and so on. The point count is half its length, so a trailing odd value is
                    // not counted as a point.
                    for (i++; i < args.Length; i++)
                        foreach (string v in args[i].Split(','))
                            values.Add(Num(v));
                    double x1, y1, x2, y2, rms;
                    int status = BCBestFit.LineCalc(out x1, out y1, out x2, out y2, out rms, values.Count / 2, values.ToArray());
                    Console.WriteLine(F("best-fit line through {0} points: ({1:F4}, {2:F4}) to ({3:F4}, {4:F4}), rms {5:F4}, status {6}", values.Count / 2, x1, y1, x2, y2, rms, status));
                    // fit uses up all remaining arguments, so the loop ends here.
                    break;
                }
                // ++i takes the next argument as this kind's value, so "angle 45.5125 direction
                // 120" reads two pairs.
                double value = Num(args[++i]);
                string text, back;
                switch (kind)
                {
                    case "angle":
                        double radians = BCConversion.DegreeToRadian(value);
                        Console.Write(F("angle {0} deg = {1:F9} rad:", value, radians));
                        // The same angle in radians is formatted as degrees, as degrees and
                        // minutes, as degrees, minutes and seconds, and in gradians, each with
                        // precision 2.
                        foreach (int format in new[] { Base.BC_ANGLE_FORMAT_D, Base.BC_ANGLE_FORMAT_DM, Base.BC_ANGLE_FORMAT_DMS, Base.BC_ANGLE_FORMAT_GRADIAN })
                        {
                            BCFormat.GetFormattedAngle(out text, radians, format, 2, Base.BC_SYMBOL_DEGREE_HAT, Base.BC_SYMBOL_MINUTE, Base.BC_SYMBOL_SECOND);
                            Console.Write("  " + text);
                        }
                        // Converting the radians back to degrees shows whether the round trip
                        // keeps the input.
                        Console.WriteLine(F("  back {0} deg", BCConversion.RadianToDegree(radians)));
                        break;
                    case "direction":
                        double direction = BCConversion.DegreeToRadian(value);
                        // The same direction is formatted twice in degrees, minutes and seconds:
                        // once as an azimuth and once as a bearing.
                        BCFormat.GetFormattedDirection(out text, direction, Base.BC_ANGLE_FORMAT_DMS, Base.BC_DIRECTION_FORMAT_AZIMUTH, 0, Base.BC_SYMBOL_DEGREE_HAT, Base.BC_SYMBOL_MINUTE, Base.BC_SYMBOL_SECOND);
                        BCFormat.GetFormattedDirection(out back, direction, Base.BC_ANGLE_FORMAT_DMS, Base.BC_DIRECTION_FORMAT_BEARING, 0, Base.BC_SYMBOL_DEGREE_HAT, Base.BC_SYMBOL_MINUTE, Base.BC_SYMBOL_SECOND);
                        Console.WriteLine(F("direction {0} deg: azimuth {1:F6} rad = {2}, bearing {3}", value, BCConversion.DirectionToAzimuth(direction), text, back));
                        break;
                    case "station":
                        // The station is formatted with two decimals in the first style and three
                        // decimals in the second.
                        BCFormat.GetFormattedStation(out text, value, 2, Base.BC_STATION_FORMAT_PLUS_2, 0);
                        BCFormat.GetFormattedStation(out back, value, 3, Base.BC_STATION_FORMAT_PLUS_3, 0);
                        string named;
                        // The station is formatted under the name "A" and then parsed back, so the
                        // printout shows whether the value and name survive the round trip.
                        BCFormat.FormatByNameStation(out named, value, "A", 2);
                        double parsed;
                        string name;
                        BCFormat.ParseByNameStation(out parsed, out name, named);
                        Console.WriteLine(F("station {0}: {1}  {2}  named {3}, read back {4} in {5}", value, text, back, named, parsed, name));
                        break;
                    case "usfeet":
                        double meters = BCConversion.USfootToMeter(value);
                        // Meters are converted back to US feet to show the round trip.
                        Console.WriteLine(F("{0} US ft = {1:F6} m = {2:F6} US ft", value, meters, BCConversion.MeterToUsFoot(meters)));
                        break;
                    default:
                        Console.Error.WriteLine("unknown: " + kind);
                        return 1;
                }
            }
            return 0;
        }

        static double Num(string s) { return double.Parse(s, CultureInfo.InvariantCulture); }

        /// <summary>
        /// The invariant culture keeps a decimal point in the output whatever the machine's locale.
        /// </summary>
        static string F(string format, params object[] args) { return string.Format(CultureInfo.InvariantCulture, format, args); }
    }
}
