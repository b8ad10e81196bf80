/*
 * Converts alignment geometry in both directions between InRoads SDK Cogo alignments, whose
 * coordinates are in master units, and Bentley.Civil linear and profile elements in meters.
 * GetGeometry and GetVerticalGeometry walk an SDK alignment's elements and build one complex
 * element, returning null when an element has no counterpart. CreateFromGeometry goes the other
 * way: ConvertAlignment dispatches each element to a per-type helper that appends lines, arcs or
 * spirals to the given SDK alignment. Coordinates and lengths pass through the static factor
 * m_conversion, which every caller shares, so it must be set before a conversion runs.
 */
namespace Bentley.Civil.Geometry.Services.InRoads
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Bentley.Geometry;
    using Bentley.Civil.Geometry.Linear;
    using IR = Bentley.InRoads.Sdk;
    using Cogo = Bentley.InRoads.Sdk.Cogo;
    using IRCommon = Bentley.InRoads.Sdk.Common;
    using SdkManager = Bentley.InRoads.Sdk.SdkManager;

    public sealed class GeometryConverter
    {
        /// <summary>
        /// Meters per master unit, shared by every conversion in this class; the default of 1
        /// treats master units as meters.
        /// </summary>
        private static double m_conversion = 1;

        /// <summary>
        /// Multiplying a master-unit value by this gives meters; setting it also changes
        /// MeterToMasterConversion, since both read m_conversion.
        /// </summary>
        public static double MasterToMeterConversion
        {
            get { return m_conversion; }
            set { m_conversion = value; }
        }

        /// <summary>
        /// The reciprocal of m_conversion, computed on each read; setting it stores 1/value, so
        /// setting 3.2808398950131235 (Constants.METERS_TO_INTL_FEET) leaves m_conversion at about
        /// 0.3048. A zero on either setter makes the other direction infinite.
        /// </summary>
        public static double MeterToMasterConversion
        {
            get { return 1.0 / m_conversion; }
            set { m_conversion = 1.0 / value; }
        }

        /// <summary>
        /// Creates a geometry object from the corresponding MasterFormat object.
        /// </summary>
        /// <param name="alg">The master format alignment</param>
        /// <returns>A geometry object the same shape as the master format alignment</returns>
        public static LinearElement GetGeometry(Cogo.HorizontalAlignment alg)
        {
            // Elements are read in alignment order: a line keeps its ends, an arc its center, ends
            // and turning sense, a clothoid its start, radii, length and entrance bearing. The
            // loop stops at the first non-clothoid spiral or element of another type, and the
            // method then returns null rather than a partial chain.
            System.Collections.Generic.IEnumerator<Cogo.AlignmentElement> aen = alg.GetEnumerator();

            List<LinearElement> linearElmList = new List<LinearElement>();
            bool fail = false;

            while (aen.MoveNext() && !fail)
            {
                if (aen.Current is Cogo.HorizontalLine)
                {
                    Cogo.HorizontalLine oLine = aen.Current as Cogo.HorizontalLine;

                    DPoint3d startPoint = new DPoint3d();
                    DPoint3d endPoint = new DPoint3d();
                    startPoint.X = oLine.Start.X;
                    startPoint.Y = oLine.Start.Y;
                    startPoint.Z = oLine.Start.Z;
                    endPoint.X = oLine.End.X;
                    endPoint.Y = oLine.End.Y;
                    endPoint.Z = oLine.End.Z;

                    ConvertMasterToDPoint3d(ref startPoint);
                    ConvertMasterToDPoint3d(ref endPoint);

                    linearElmList.Add(new Line(startPoint, endPoint));
                }
                else if (aen.Current is Cogo.HorizontalCircle)
                {
                    Cogo.HorizontalCircle oCircle = aen.Current as Cogo.HorizontalCircle;

                    DPoint3d startPoint = new DPoint3d();
                    DPoint3d endPoint = new DPoint3d();
                    DPoint3d centerPoint = new DPoint3d();

                    Hand hand = Hand.CounterClockwise;

                    startPoint.X = oCircle.Start.X;
                    startPoint.Y = oCircle.Start.Y;
                    startPoint.Z = oCircle.Start.Z;
                    endPoint.X = oCircle.End.X;
                    endPoint.Y = oCircle.End.Y;
                    endPoint.Z = oCircle.End.Z;

                    centerPoint.X = oCircle.Center.X;
                    centerPoint.Y = oCircle.Center.Y;
                    centerPoint.Z = oCircle.Center.Z;

                    ConvertMasterToDPoint3d(ref startPoint);
                    ConvertMasterToDPoint3d(ref endPoint);
                    ConvertMasterToDPoint3d(ref centerPoint);

                    // Only the sign of the converted radius is used: negative gives Clockwise,
                    // anything else CounterClockwise; Create7 receives the center, start, end and
                    // hand, not the radius.
                    double radius = MasterToMeters(oCircle.Radius);

                    if (radius < 0)
                    {
                        hand = Hand.Clockwise;
                    }

                    CircularArc arc = CircularArc.Create7(centerPoint, startPoint, endPoint, hand);
                    linearElmList.Add(arc);
                }
                else if (aen.Current is Cogo.HorizontalSpiral)
                {
                    Cogo.HorizontalSpiral oSpiral = aen.Current as Cogo.HorizontalSpiral;

                    if (oSpiral.Type == Cogo.HorizontalSpiral.TypeEnum.Clothoid)
                    {
                        DPoint3d start = new DPoint3d();

                        start.X = MasterToMeters(oSpiral.Start.X);
                        start.Y = MasterToMeters(oSpiral.Start.Y);
                        start.Z = MasterToMeters(oSpiral.Start.Z);

                        Spiral spiral;
                        double entranceRadius = MasterToMeters(oSpiral.EntranceRadius);
                        double exitRadius = MasterToMeters(oSpiral.ExitRadius);
                        double length = MasterToMeters(oSpiral.Length);
                        // The SDK direction is mirrored about π/4 to get the bearing passed to
                        // Clothoid: a direction of 0 becomes π/2 and π/2 becomes 0. Angles are not
                        // unit-converted.
                        double entranceBearing = Math.PI / 2.0 - oSpiral.EntranceDirection;

                        Hand hand = Hand.CounterClockwise;

                        // A radius whose magnitude exceeds Constants.HUGE is replaced by 0, and
                        // the turning sense then comes from the other radius. Example: entrance
                        // 2,000,000 and exit -300 give entrance 0 and Clockwise. The tests run on
                        // the already converted radii.
                        if (Math.Abs(entranceRadius) > Constants.HUGE)
                        {
                            entranceRadius = 0.0;
                            if (exitRadius < 0)
                            {
                                hand = Hand.Clockwise;
                            }
                        }

                        if (Math.Abs(exitRadius) > Constants.HUGE)
                        {
                            exitRadius = 0.0;
                            if (entranceRadius < 0)
                            {
                                hand = Hand.Clockwise;
                            }
                        }

                        // With both radii finite, Clockwise needs both to be negative; entrance
                        // -400 with exit 300 stays CounterClockwise. Once a radius has been
                        // zeroed, only the blocks above can set Clockwise.
                        if (entranceRadius < 0 && exitRadius < 0)
                        {
                            hand = Hand.Clockwise;
                        }

                        spiral = new Clothoid(start, entranceRadius, exitRadius, length, entranceBearing, hand);
                        linearElmList.Add(spiral);
                    }
                    else
                    {
                        // other spiral types are not supported
                        fail = true;
                    }
                }
                else
                {
                    // we don't do anything else
                    fail = true;
                }
            }

            // An empty alignment also gives null, because a LinearComplex is built only from at
            // least one element.
            if (linearElmList.Count > 0 && !fail)
            {
                return new LinearComplex(linearElmList.ToArray());
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds a ProfileComplex whose points hold station in x and elevation in y. A first pass
        /// over all elements sets fail for any type other than line, parabola or circle before
        /// anything is built. That case and an empty alignment both return null.
        /// </summary>
        public static ProfileElement GetVerticalGeometry(Cogo.VerticalAlignment alg)
        {
            System.Collections.Generic.IEnumerator<Cogo.AlignmentElement> aen = alg.GetEnumerator();

            bool fail = false;
            {
                // Set the fail flag if there is an element other than a line, parabola or circle.
                void updateCounterNonMatchingCurves(Cogo.AlignmentElement curve)
                {
                    switch (curve)
                    {
                        case Cogo.VerticalLine _:
                        case Cogo.VerticalParabola _:
                        case Cogo.VerticalCircle _:
                            return;
                        default:
                            fail = true;
                            return;
                    }
                };

                // The local function writes the captured fail flag, so after this pass fail is
                // true if any element has another type, and the loop below then does not run.
                Array.ForEach(alg.ToArray(), updateCounterNonMatchingCurves);
            }

            DPoint3d start = new DPoint3d();
            DPoint3d end = new DPoint3d();

            // The array is sized to the element count; when fail is false every element matches
            // one of the three branches, so each slot is filled.
            ProfileElement[] peList = new ProfileElement[alg.ToArray().Length];
            int i = 0;
            while (aen.MoveNext() && !fail)
            {
                if (aen.Current is Cogo.VerticalLine)
                {
                    Cogo.VerticalLine oVertical = aen.Current as Cogo.VerticalLine;

                    start.X = oVertical.Start.Station;
                    start.Y = oVertical.Start.Elevation;
                    start.Z = 0.0;
                    end.X = oVertical.End.Station;
                    end.Y = oVertical.End.Elevation;
                    end.Z = 0.0;
                    peList[i] = new ProfileLine(start, end);
                    i++;
                }
                if (aen.Current is Cogo.VerticalParabola)
                {
                    Cogo.VerticalParabola oVertical = aen.Current as Cogo.VerticalParabola;
                    // The parabola is given by its point of intersection, the vector from the
                    // start to it, the vector from it to the end, and its length. Example: start
                    // (100, 10), intersection (150, 12) and end (200, 11) give dd1 (50, 2) and dd2
                    // (50, -1).
                    DPoint3d ppi = new DPoint3d();
                    ppi.x = oVertical.PointOfIntersection.Station;
                    ppi.y = oVertical.PointOfIntersection.Elevation;
                    ppi.z = 0.0;
                    DPoint3d dd1 = new DPoint3d();
                    dd1.x = ppi.x - oVertical.Start.Station;
                    dd1.y = ppi.y - oVertical.Start.Elevation;
                    dd1.z = 0.0;
                    DPoint3d dd2 = new DPoint3d();
                    dd2.x = oVertical.End.Station - ppi.x;
                    dd2.y = oVertical.End.Elevation - ppi.y;
                    dd2.z = 0.0;
                    peList[i] = new ProfileParabola(ppi, dd1, dd2, oVertical.Length);
                    i++;
                }
                if (aen.Current is Cogo.VerticalCircle)
                {
                    Cogo.VerticalCircle oVertical = aen.Current as Cogo.VerticalCircle;

                    start.X = oVertical.Start.Station;
                    start.Y = oVertical.Start.Elevation;
                    start.Z = 0.0;
                    end.X = oVertical.End.Station;
                    end.Y = oVertical.End.Elevation;
                    end.Z = 0.0;
                    // The radius is passed as a positive magnitude and the central angle with its
                    // sign flipped, so only the angle's sign carries the curve's direction into
                    // ProfileCircularArc.
                    double radius = Math.Abs(oVertical.Radius);
                    double angle = -oVertical.CentralAngle;

                    peList[i] = new ProfileCircularArc(start, end, radius, angle);
                    i++;
                }
            }

            // fail stops the loop before any slot is filled, so i is also 0 then; both conditions
            // give null.
            if (i == 0 || fail)
            {
                return null;
            }
            else
            {
                return new ProfileComplex(peList);
            }
        }

        /// <summary>
        /// Appends the converted shape of oLE to oAlg and returns that same alignment. It does not
        /// empty oAlg first, so a caller that replaces geometry must clear it beforehand, as
        /// InRoadsCompoundAlignment.UpdateGeometry does.
        /// </summary>
        public static Cogo.HorizontalAlignment CreateFromGeometry(LinearElement oLE,
                                                                          Cogo.HorizontalAlignment oAlg)
        {
            ConvertAlignment(oLE, ref oAlg);
            return oAlg;
        }

        /// <summary>
        /// Dispatches on the runtime type of oLE; a LinearComplex is flattened recursively, so its
        /// sub-elements are appended in their order. Any other type, or null, adds nothing and
        /// raises no error.
        /// </summary>
        public static void ConvertAlignment(LinearElement oLE,
                                            ref Cogo.HorizontalAlignment pAlg)
        {
            if (oLE is Line)
            {
                Line oLine = oLE as Line;

                ConvertLine(oLine, ref pAlg);
            }
            else if (oLE is CircularArc)
            {
                CircularArc oArc = oLE as CircularArc;

                ConvertArc(oArc, ref pAlg);
            }
            else if (oLE is Spiral)
            {
                Spiral oSpiral = oLE as Spiral;

                ConvertSpiral(oSpiral, ref pAlg);
            }
            else if (oLE is BSpline)
            {
                BSpline oSpline = oLE as BSpline;

                ConvertBSpline(oSpline, ref pAlg);
            }
            else if (oLE is LineString)
            {
                LineString oLineString = oLE as LineString;

                ConvertLineString(oLineString, ref pAlg);
            }
            else if (oLE is LinearComplex)
            {
                LinearComplex oComplex = oLE as LinearComplex;

                LinearElement[] subElements = oComplex.GetSubLinearElements();

                foreach (LinearElement oSubElement in subElements)
                {
                    ConvertAlignment(oSubElement, ref pAlg);
                }
            }
        }

        private static void ConvertLine(Line oLine,
                                        ref Cogo.HorizontalAlignment pAlg)
        {
            DPoint3d startPoint = oLine.StartPoint.Coordinates;
            ConvertDPoint3dToMaster(ref startPoint);
            DPoint3d endPoint = oLine.EndPoint.Coordinates;
            ConvertDPoint3dToMaster(ref endPoint);

            IRCommon.Point3d startLocation = new IRCommon.Point3d(startPoint.x, startPoint.y, startPoint.z);
            IRCommon.Point3d endLocation = new IRCommon.Point3d(endPoint.x, endPoint.y, endPoint.z);

            pAlg.AddLineByPoints(startLocation, endLocation);
        }

        /// <summary>
        /// Arcs whose start and end differ by more than 0.001 master units in x or y are added as
        /// one SDK arc from points and signed radius; any other arc takes the full-circle branch.
        /// </summary>
        private static void ConvertArc(CircularArc oArc,
                                       ref Cogo.HorizontalAlignment pAlg)
        {
            DPoint3d startPoint = oArc.StartPoint.Coordinates;
            ConvertDPoint3dToMaster(ref startPoint);
            DPoint3d endPoint = oArc.EndPoint.Coordinates;
            ConvertDPoint3dToMaster(ref endPoint);
            double radius = MetersToMaster(oArc.Radius);

            // we will only use the arc if it has a significantly different start and end point
            if (Math.Abs(startPoint.x - endPoint.x) > .001 || Math.Abs(startPoint.y - endPoint.y) > .001)
            {
                // A positive sweep is given a negative InRoads radius: InRoads adds a counterclockwise
                // curve with a negative radius, as ConvertSpiral's radii do, and reports it positive.
                if (oArc.SweepAngle > 0)
                {
                    radius = radius * -1;
                }

                // bMajor is true only when the sweep exceeds π: a sweep of 3π/2 gives true, π/2
                // gives false.
                bool bMajor = false;

                if (Math.Abs(oArc.SweepAngle) > Math.PI)
                {
                    bMajor = true;
                }

                IRCommon.Point3d startLocation = new IRCommon.Point3d(startPoint.x, startPoint.y, startPoint.z);
                IRCommon.Point3d endLocation = new IRCommon.Point3d(endPoint.x, endPoint.y, endPoint.z);

                pAlg.AddCircularByPointsAndRadius(startLocation, endLocation, radius, bMajor);
            }
            else
            {
                // when we have a full circle then we use the following kludge to create a circle from the start and end points
                DPoint3d centerPoint = oArc.CenterPoint;
                ConvertDPoint3dToMaster(ref centerPoint);
                if (oArc.SweepAngle > 0)
                {
                    radius = radius * -1;
                }
                // The end point becomes the start reflected through the center, the diametrically
                // opposite point: center (0, 0) and start (10, 0) give (-10, 0). z keeps the arc's
                // end value.
                endPoint.x = centerPoint.x - (startPoint.x - centerPoint.x);
                endPoint.y = centerPoint.y - (startPoint.y - centerPoint.y);
                IRCommon.Point3d startLocation = new IRCommon.Point3d(startPoint.x, startPoint.y, startPoint.z);
                IRCommon.Point3d endLocation = new IRCommon.Point3d(endPoint.x, endPoint.y, endPoint.z);
                // Two half circles, start to opposite point and back, make up the full circle;
                // neither sweeps more than π, so bMajor is false for both.
                pAlg.AddCircularByPointsAndRadius(startLocation, endLocation, radius, false);
                pAlg.AddCircularByPointsAndRadius(endLocation, startLocation, radius, false);
            }
        }

        /// <summary>
        /// Every Spiral is added as a clothoid from its scaled end points, length and radii. Radii
        /// whose magnitude exceeds Constants.HUGE master units are written as 0, the same value
        /// GetGeometry produces when it reads such a radius.
        /// </summary>
        private static void ConvertSpiral(Spiral oSpiral,
                                          ref Cogo.HorizontalAlignment pAlg)
        {
            DPoint3d startPoint = oSpiral.StartPoint.Coordinates;
            ConvertDPoint3dToMaster(ref startPoint);
            DPoint3d endPoint = oSpiral.EndPoint.Coordinates;
            ConvertDPoint3dToMaster(ref endPoint);
            double length = MetersToMaster(oSpiral.Length);
            double entranceRadius = MetersToMaster(oSpiral.StartRadius);
            double exitRadius = MetersToMaster(oSpiral.EndRadius);

            if (Math.Abs(entranceRadius) > Constants.HUGE)
            {
                entranceRadius = 0;
            }
            if (Math.Abs(exitRadius) > Constants.HUGE)
            {
                exitRadius = 0;
            }


            IRCommon.Point3d startLocation = new IRCommon.Point3d(startPoint.x, startPoint.y, startPoint.z);
            IRCommon.Point3d endLocation = new IRCommon.Point3d(endPoint.x, endPoint.y, endPoint.z);

            pAlg.AddSpiralByTwoPointsLengthRadii(startLocation, endLocation, length, entranceRadius, exitRadius, Cogo.HorizontalSpiral.TypeEnum.Clothoid);
        }

        /// <summary>
        /// The spline is approximated by a polyline: StrokeByChord is called with 0.01 in the
        /// spline's meter units, before any scaling. Each pair of consecutive points becomes one
        /// SDK line, so n points give n - 1 lines and fewer than two points give none.
        /// </summary>
        private static void ConvertBSpline(BSpline oSpline,
                                           ref Cogo.HorizontalAlignment pAlg)
        {
            // we stroke the spline and put lines in between the points

            LinearPointCollection points = oSpline.StrokeByChord(.01);

            for (int i = 0; i < points.Count - 1; i++)
            {
                DPoint3d startPoint = points.Item(i).Coordinates;
                ConvertDPoint3dToMaster(ref startPoint);
                DPoint3d endPoint = points.Item(i + 1).Coordinates;
                ConvertDPoint3dToMaster(ref endPoint);

                IRCommon.Point3d startLocation = new IRCommon.Point3d(startPoint.x, startPoint.y, startPoint.z);
                IRCommon.Point3d endLocation = new IRCommon.Point3d(endPoint.x, endPoint.y, endPoint.z);

                pAlg.AddLineByPoints(startLocation, endLocation);
            }
        }

        /// <summary>
        /// Each pair of consecutive vertices becomes one SDK line, so n vertices give n - 1 lines;
        /// collinear segments are not merged.
        /// </summary>
        private static void ConvertLineString(LineString oLineString,
                                              ref Cogo.HorizontalAlignment pAlg)
        {
            // we decompose the linestring into just single line segments
            // and add them as alignment lines

            for (int i = 0; i < oLineString.VerticesCount - 1; i++)
            {
                DPoint3d startPoint = oLineString.Vertex(i);
                ConvertDPoint3dToMaster(ref startPoint);
                DPoint3d endPoint = oLineString.Vertex(i + 1);
                ConvertDPoint3dToMaster(ref endPoint);

                IRCommon.Point3d startLocation = new IRCommon.Point3d(startPoint.x, startPoint.y, startPoint.z);
                IRCommon.Point3d endLocation = new IRCommon.Point3d(endPoint.x, endPoint.y, endPoint.z);

                pAlg.AddLineByPoints(startLocation, endLocation);
            }
        }

        //convert from meters to master units
        public static double MetersToMaster(double value)
        {
            // Reads MeterToMasterConversion, so each call multiplies by the reciprocal of the
            // current m_conversion; a new factor applies to every later call.
            return value * MeterToMasterConversion;
        }

        // conversion function to maintain LE functionality for altering units.
        public static void ConvertDPoint3dToMaster(ref DPoint3d p)
        {
            // Scales all three coordinates, z included, in place through the ref parameter, so the
            // caller's struct is updated.
            p.x = MetersToMaster(p.x);
            p.y = MetersToMaster(p.y);
            p.z = MetersToMaster(p.z);
        }

        //convert from master units to meters
        public static double MasterToMeters(double value)
        {
            // Multiplies by m_conversion directly; MasterToMeters(MetersToMaster(x)) returns x up
            // to rounding.
            return value * MasterToMeterConversion;
        }

        // conversion function to maintain LE functionality for altering units.
        public static void ConvertMasterToDPoint3d(ref DPoint3d p)
        {
            p.x = MasterToMeters(p.x);
            p.y = MasterToMeters(p.y);
            p.z = MasterToMeters(p.z);
        }

    }
}
