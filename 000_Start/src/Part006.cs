/*
 * Reads an alignment description line by line and builds a chain of plan elements, each starting
 * at the previous one's end point and tangent direction. It also collects stationing equations and
 * points of vertical intersection. Lines with any other command are kept and run only after the
 * whole file is read, so every query sees the complete alignment. The plan, stationing and
 * optional profile are then combined, and each element is listed with its station range. Each
 * query prints points with station, offset, coordinates and bearing, plus elevation and grade when
 * a profile exists.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Bentley.Civil.BCSystem.Base;
using Bentley.Civil.Geometry.Linear;
using Bentley.Geometry;

namespace Start.Commands
{
    /// <summary>
    /// 006 BentleyCivilGeometryLinear: an alignment (plan elements, stationing and a profile with vertical curves)
    /// built from an input file; stations, points at stations, an offset point and a projection, formatted through 004.
    /// </summary>
    public static class Part006
    {
        public const string Usage = "ALIGNMENT.txt   (lines: start X Y DIR | line L | arc L R left|right | spiral L R1 R2 left|right | station S | equation DIST STATION | pvi DIST ELEV [CURVE] | interval D | at STATION ... | offset STATION OFFSET | project X Y), e.g. 006 000_Start/examples/alignment.txt";

        public static int Run(string[] args)
        {
            var plan = new List<LinearElement>();
            var pvis = new List<double[]>();
            var equations = new List<double[]>();
            var output = new List<string[]>();
            DPoint3d at = new DPoint3d();
            double direction = 0.0, startStation = 0.0;
            foreach (string raw in File.ReadAllLines(args[0]))
            {
                // Text after '#' is a comment, and words are separated by spaces or tabs.
                string[] w = raw.Split('#')[0].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 0) continue;
                Func<int, double> num = i => double.Parse(w[i], CultureInfo.InvariantCulture);
                // "left" turns counterclockwise, and any other word turns clockwise.
                Func<int, Hand> hand = i => w[i] == "left" ? Hand.CounterClockwise : Hand.Clockwise;
                LinearElement element = null;
                switch (w[0])
                {
                    // start sets the point and direction, given in degrees, from which the next
                    // element begins.
                    case "start": at = new DPoint3d(num(1), num(2), 0.0); direction = BCConversion.DegreeToRadian(num(3)); break;
                    case "line": element = Line.Create2(at, direction, num(1)); break;
                    case "arc":
                        // Create12 takes the direction from the centre to the start: a quarter turn back from the tangent, to the side of the turn.
                        element = CircularArc.Create12(at, num(2), direction + (hand(3) == Hand.CounterClockwise ? -0.5 : 0.5) * Math.PI, num(1) / num(2), hand(3));
                        break;
                    // A spiral takes its start and end radii, its length, the current direction
                    // and its hand.
                    case "spiral": element = new Clothoid(at, num(2), num(3), num(1), direction, hand(4)); break;
                    case "station": startStation = num(1); break;
                    case "equation": equations.Add(new[] { num(1), num(2) }); break;
                    // The curve length is optional, and 0 means the profile meets this point
                    // without a vertical curve.
                    case "pvi": pvis.Add(new[] { num(1), num(2), w.Length > 3 ? num(3) : 0.0 }); break;
                    // Every other command is kept for the query pass after the alignment is built.
                    default: output.Add(w); break;
                }
                if (element != null)
                {
                    plan.Add(element);
                    // Chaining: the next element starts where this one ends and follows its end
                    // tangent.
                    at = element.EndPoint.Coordinates;
                    direction = element.EndPoint.TangentDirection;
                }
            }

            var alignment = new LinearComplex(plan.ToArray());
            // Stationing covers the whole alignment length. Distance 0 carries the start station,
            // and each equation starts a new region at its distance with its own station, so the
            // region count is one plus the number of equations.
            var stationing = new StationingByIndex(alignment.Length);
            stationing.Add(0.0, startStation);
            foreach (double[] e in equations)
                stationing.Add(e[0], e[1]);
            // Without points of vertical intersection the plan alone is walked, without elevations.
            LinearElement compound = pvis.Count == 0 ? alignment : new CompoundElement(alignment, Profile(pvis));

            DRange3d range = alignment.Range;
            Console.WriteLine(F("alignment: {0} elements, length {1:F3}, range ({2:F3}, {3:F3}) to ({4:F3}, {5:F3}), {6} station regions",
                plan.Count, alignment.Length, range.Low.X, range.Low.Y, range.High.X, range.High.Y, stationing.Count));
            // Running distance along the plan, which gives each element's start and end station.
            double distance = 0.0;
            foreach (LinearElement e in alignment.GetSubLinearElements())
            {
                Console.WriteLine(F("  {0,-12} {1} to {2}  length {3,8:F3}  from {4}{5}", e.GetType().Name, Station(stationing, distance),
                    Station(stationing, distance + e.Length), e.Length, Bearing(e.StartPoint.TangentDirection), Radii(e)));
                distance += e.Length;
            }
            foreach (string[] w in output)
            {
                Func<int, double> num = i => double.Parse(w[i], CultureInfo.InvariantCulture);
                switch (w[0])
                {
                    case "interval":
                        Console.WriteLine("points every " + w[1] + ":");
                        // Points are taken at each increment of the step along the compound
                        // element, with elevations when a profile exists.
                        foreach (LinearPoint p in compound.StrokeByStep(num(1), StrokingByStepMethod.Increment))
                            Console.WriteLine("  " + Describe(stationing, compound, p));
                        break;
                    case "at":
                        Console.WriteLine("points at stations:");
                        for (int i = 1; i < w.Length; i++)
                        {
                            // Each station is read in region 0 and converted to a distance along
                            // the alignment, and the point is found at zero offset.
                            double d = stationing.GetAbsStationFromStationRegionAllowNoRegion(new StationRegionByIndex(num(i), 0));
                            Console.WriteLine("  " + Describe(stationing, compound, compound.GetPointAtDistanceOffset(d, 0.0)));
                        }
                        break;
                    case "offset":
                        double od = stationing.GetAbsStationFromStationRegionAllowNoRegion(new StationRegionByIndex(num(1), 0));
                        Console.WriteLine("offset point: " + Describe(stationing, compound, compound.GetPointAtDistanceOffset(od, num(2))));
                        break;
                    case "project":
                        // The point is projected perpendicularly onto the alignment, which gives
                        // its distance along and its offset.
                        LinearPoint foot = compound.ProjectPointOnPerpendicular(new DPoint3d(num(1), num(2), 0.0));
                        Console.WriteLine(F("projection of ({0}, {1}): ", w[1], w[2]) + Describe(stationing, compound, foot));
                        break;
                }
            }
            return 0;
        }

        /// <summary>Tangent lines between the vertical curves at the points of intersection.</summary>
        static ProfileElement Profile(List<double[]> pvis)
        {
            // The profile runs from the first point of intersection through every later one. A
            // point gets a parabola only when a next point exists and its curve length is
            // positive, so the first and last points are always reached by straight tangents. For
            // example, points (0, 100), (200, 104) and (400, 100) with a curve of 100 at the
            // middle give a line to the curve's start, the curve, then a line from its end to
            // (400, 100).
            var elements = new List<ProfileElement>();
            DPoint3d from = new DPoint3d(pvis[0][0], pvis[0][1], 0.0);
            for (int i = 1; i < pvis.Count; i++)
            {
                DPoint3d vpi = new DPoint3d(pvis[i][0], pvis[i][1], 0.0);
                if (i + 1 < pvis.Count && pvis[i][2] > 0.0)
                {
                    DPoint3d next = new DPoint3d(pvis[i + 1][0], pvis[i + 1][1], 0.0);
                    // The incoming grade is the vector from the current start of the tangent to
                    // this point, and the outgoing grade is the vector to the next point.
                    var curve = new ProfileParabola(vpi, new DPoint3d(vpi.X - from.X, vpi.Y - from.Y), new DPoint3d(next.X - vpi.X, next.Y - vpi.Y), pvis[i][2]);
                    elements.Add(new ProfileLine(from, curve.StartPoint.Coordinates));
                    elements.Add(curve);
                    // The next tangent starts where this curve ends, not at its point of
                    // intersection.
                    from = curve.EndPoint.Coordinates;
                }
                else
                {
                    elements.Add(new ProfileLine(from, vpi));
                    from = vpi;
                }
            }
            return new ProfileComplex(elements.ToArray());
        }

        static string Describe(StationingByIndex stationing, LinearElement compound, LinearPoint p)
        {
            DPoint3d c = p.Coordinates;
            var profiled = compound as ProfiledElement;
            // Elevation and grade appear only when the compound element is profiled. The slope is
            // printed as a percentage, so 0.02 shows as 2.000%.
            string elevation = profiled == null ? "" : F("  z {0,8:F3}  grade {1,7:F3}%", c.Z, 100.0 * profiled.GetSlopeAtDistance(p.DistanceAlong));
            return F("{0}  offset {1,6:F3}  x {2,10:F3}  y {3,10:F3}{4}  {5}", Station(stationing, p.DistanceAlong), p.Offset,
                c.X, c.Y, elevation, Bearing(p.TangentDirection));
        }

        static string Station(StationingByIndex stationing, double distance)
        {
            // The absolute distance is turned back into a station within its region. The region
            // index follows the station in parentheses, so repeated stations after an equation can
            // be told apart.
            StationRegionByIndex sr = stationing.GetStationRegionFromAbsStation(distance);
            string text;
            BCFormat.GetFormattedStation(out text, sr.Station, 2, Base.BC_STATION_FORMAT_PLUS_3, 0);
            return text + " (" + sr.RegionIndex + ")";
        }

        static string Bearing(double direction)
        {
            string text;
            BCFormat.GetFormattedDirection(out text, direction, Base.BC_ANGLE_FORMAT_DMS, Base.BC_DIRECTION_FORMAT_BEARING, 0,
                Base.BC_SYMBOL_DEGREE_HAT, Base.BC_SYMBOL_MINUTE, Base.BC_SYMBOL_SECOND);
            return text;
        }

        static string Radii(LinearElement e)
        {
            var arc = e as CircularArc;
            var spiral = e as Spiral;
            string angle;
            if (arc != null)
            {
                // An arc shows its radius and its sweep in degrees, minutes and seconds with
                // precision 1, a spiral shows both radii and its hand, and any other element adds
                // nothing.
                BCFormat.GetFormattedAngle(out angle, arc.SweepAngle, Base.BC_ANGLE_FORMAT_DMS, 1, Base.BC_SYMBOL_DEGREE_HAT, Base.BC_SYMBOL_MINUTE, Base.BC_SYMBOL_SECOND);
                return F("  radius {0:F3}, sweep {1}", arc.Radius, angle);
            }
            return spiral == null ? "" : F("  radius {0:F3} to {1:F3}, {2}", spiral.StartRadius, spiral.EndRadius, spiral.Hand);
        }

        static string F(string format, params object[] args) { return string.Format(CultureInfo.InvariantCulture, format, args); }
    }
}
