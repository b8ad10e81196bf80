/*
 * Converts native GEOPAK elements into Civil geometry objects and station equations. GetGeometry,
 * GetVerticalGeometry and GetPoint dispatch on the element's runtime type to private converters,
 * which copy coordinates in master units and leave scaling to the callers. SetStationing and
 * GetProfileStationLength, by contrast, multiply by MasterToMeterConversion themselves. The single
 * static conversion factor is shared by every wrapper in the namespace, and several wrappers cache
 * their results, so it must be set before any geometry or stationing is first read. Unrecognised
 * element types give null (or the origin, for points) rather than an exception.
 */
namespace Bentley.Civil.Geometry.Services.GEOPAK
{
    #region Using

    using Bentley.Civil.Geopak.Services.Geometry;
    using Bentley.Civil.Geometry.Linear;
    using Bentley.Civil.BCSystem.Base;
    using Bentley.Geometry;
    using System.Collections.Generic;
    using System;

    #endregion Using

    /// <summary>
    /// This class converts the GEOPAK geometry models into the Civil object model.
    /// </summary>
    public static class GeometryConverter
    {
        #region Nested Types and Constants

        #region Private Types

        /// <summary>
        /// Marker elevation for a point that has no Z value; ConvertPoint treats any Z within 0.001
        /// of it as missing. It holds the float maximum stored as a double, about 3.4E+38.
        /// </summary>
        private static double NoElevation = float.MaxValue;
        /// <summary>
        /// The largest difference in master-unit stations that still counts as continuous
        /// stationing. The comparison is between the station reached by running on from the last
        /// element and the element's own start station; a bigger gap records a station equation.
        /// </summary>
        private static double StationTolerance = .000001;

        #endregion Private Types

        #endregion Nested Types and Constants

        #region Public Properties

        /// <see cref="M:Bentley.Civil.Geometry.Services.GEOPAK.GeometricEntityFactory.MasterToMeterConversion">Documentation</see>
        public static double MasterToMeterConversion
        {
            // Multiplying a master-unit value by this factor gives meters. It reads and writes the
            // same field as MeterToMasterConversion.
            get { return m_conversion; }
            set { m_conversion = value; }
        }

        /// <see cref="M:Bentley.Civil.Geometry.Services.GEOPAK.GeometricEntityFactory.MeterToMasterConversion">Documentation</see>
        public static double MeterToMasterConversion
        {
            // The inverse of the stored factor, so setting either property changes both. Setting
            // this to 3.2808 stores about 0.3048. A value of zero gives an infinite factor rather
            // than an exception, since this is double division.
            get { return 1.0 / m_conversion; }
            set { m_conversion = 1.0 / value; }
        }

        #endregion Public Properties

        #region Private Methods

        /// <summary>
        /// Copies both endpoints along with their Z values; a null line gives null.
        /// </summary>
        private static LinearElement ConvertLine(GEOPAKLine gpkLine)
        {
            if (gpkLine == null)
                return null;

            DPoint3d startPoint = new DPoint3d();
            DPoint3d endPoint = new DPoint3d();

            startPoint.X = gpkLine.BeginPoint.XCoord;
            startPoint.Y = gpkLine.BeginPoint.YCoord;
            startPoint.Z = gpkLine.BeginPoint.ZCoord;
            endPoint.X = gpkLine.EndPoint.XCoord;
            endPoint.Y = gpkLine.EndPoint.YCoord;
            endPoint.Z = gpkLine.EndPoint.ZCoord;

            return new Line(startPoint, endPoint);
        }

        /// <summary>
        /// Only X and Y are copied, so the arc lies in the Z = 0 plane.
        /// </summary>
        private static LinearElement ConvertCurve(GEOPAKCurve gpkCurve)
        {
            if (gpkCurve == null)
                return null;

            DPoint3d startPoint = new DPoint3d();
            DPoint3d endPoint = new DPoint3d();
            DPoint3d centerPoint = new DPoint3d();

            startPoint.X = gpkCurve.PCXCoord;
            startPoint.Y = gpkCurve.PCYCoord;
            endPoint.X = gpkCurve.PTXCoord;
            endPoint.Y = gpkCurve.PTYCoord;
            centerPoint.X = gpkCurve.CCXCoord;
            centerPoint.Y = gpkCurve.CCYCoord;

            // A negative deflection angle means the arc turns clockwise; zero or a positive angle
            // is treated as counterclockwise.
            Hand direction = Hand.CounterClockwise;
            if (gpkCurve.DeltAngle < 0)
            {
                direction = Hand.Clockwise;
            }

            // The arc is defined by its center, with the PC as start and the PT as end. The sense
            // chosen above selects which of the two arcs between those points is meant.
            return CircularArc.Create7(centerPoint, startPoint, endPoint, direction);
        }

        private static LinearElement ConvertSpiral(GEOPAKSpiral gpkSpiral)
        {
            if (gpkSpiral == null)
                return null;

            // The spiral is placed in the XY plane: Z stays 0.
            DPoint3d startPoint = new DPoint3d();

            startPoint.X = gpkSpiral.StartPointXCoord;
            startPoint.Y = gpkSpiral.StartPointYCoord;

            double startRadius = gpkSpiral.StartRadius;
            double endRadius = gpkSpiral.EndRadius;
            // The length is made positive, so a negative native length still gives a spiral
            // running forward from the start point.
            double length = System.Math.Abs(gpkSpiral.Length);
            
            // BCMath.SideOfLine2d is given the PI point together with the line from the start
            // point to the end point, and its result chooses the turning sense.
            int side = BCMath.SideOfLine2d
                (gpkSpiral.PIPointXCoord, gpkSpiral.PIPointYCoord,
                startPoint.X, startPoint.Y,
                gpkSpiral.EndPointXCoord, gpkSpiral.EndPointYCoord);
            
            Hand hand = 
                Hand.CounterClockwise;
            // A result of 1 selects Clockwise. Any other result, including a PI lying on the line,
            // keeps CounterClockwise.
            if (side == 1)
            {
                hand = Hand.Clockwise;
            }

            // The start bearing is the direction from the start point toward the PI, that is,
            // along the incoming tangent.
            double bearing = BCMath.Direction2d(startPoint.X, startPoint.Y,gpkSpiral.PIPointXCoord,gpkSpiral.PIPointYCoord);
            return new Clothoid(startPoint, startRadius, endRadius, length, bearing, hand);

        }

        private static LinearElement ConvertSurveyChain(GEOPAKSurveyChain gpkSurveyChain)
        {
            if (gpkSurveyChain == null)
                return null;

            // Survey chains are converted by SurveyChainConverter rather than by the chain walk
            // below.
            return SurveyChainConverter.GetProfiledElement(gpkSurveyChain);
        }

        /// <summary>
        /// Joins a chain's points, arcs and spirals into one LinearComplex, inserting tangent lines
        /// between them. For the sequence point A, arc C, point B it produces three pieces: the
        /// line from A to C's start (if longer than 0.001), C itself, and the line from C's end to
        /// B. Extras are skipped. Other element types add nothing and leave the walk's state
        /// unchanged. The result is null when nothing was produced.
        /// </summary>
        private static LinearElement ConvertChain(GEOPAKChain gpkChain)
        {
            if (gpkChain == null)
                return null;

            List<LinearElement> lel = new List<LinearElement>();

            // The end of the last point, arc or spiral; the tangent to the next element starts
            // here.
            DPoint3d prevEnd = new DPoint3d(0.0, 0.0, 0.0);
            // prev means the last handled element was a point. lstPrev and lstCreated mean it was
            // an arc or spiral, and prevElem holds that arc or spiral.
            bool prev = false;
            bool lstPrev = false;
            bool lstCreated = false;
            LinearElement prevElem = null;

            foreach (GEOPAKElement elem in gpkChain.ElementsList)
            {
                if (elem is GEOPAKExtra)
                {
                    continue;
                }
                else if (elem is GEOPAKPoint)
                {
                    GEOPAKPoint gpkPrimPoint = elem as GEOPAKPoint;
                    // The first point has nothing before it and adds no line. A point that follows
                    // another point, or an arc or spiral, gets a connecting line, and unlike the
                    // other pieces this line is not filtered by length.
                    if (prev || lstPrev)
                    {
                        Line l = new Line(prevEnd, ConvertPoint(gpkPrimPoint));
                        lel.Add(l);
                    }
                    prevEnd = ConvertPoint(gpkPrimPoint);
                    prev = true;
                    lstPrev = false;
                    lstCreated = false;
                    // Clearing prevElem makes the next arc or spiral join from this point through
                    // prevEnd.
                    prevElem = null;
                }
                else
                {
                    LinearElement lgpkElem = null;
                    if (elem is GEOPAKCurve)
                    {
                        GEOPAKCurve gpkCurve = elem as GEOPAKCurve;
                        lgpkElem = ConvertCurve(gpkCurve);

                    }
                    else if (elem is GEOPAKSpiral)
                    {
                        GEOPAKSpiral gpkSpiral = elem as GEOPAKSpiral;
                        lgpkElem = ConvertSpiral(gpkSpiral);
                    }
                    if (lgpkElem != null)
                    {
                        // Connects from the preceding point, or from the end of a preceding arc or
                        // spiral. Gaps of 0.001 or less are dropped as coincident ends.
                        if (prev)
                        {
                            Line l = new Line(prevEnd, lgpkElem.StartPoint.Coordinates);
                            if (l.Length > 0.001) lel.Add(l);
                        }
                        else if (lstCreated && prevElem != null)
                        {
                            Line l = new Line(prevElem.EndPoint.Coordinates, lgpkElem.StartPoint.Coordinates);
                            if (l.Length > 0.001) lel.Add(l);
                        }
                        prev = false;
                        lstPrev = true;
                        prevEnd = lgpkElem.EndPoint.Coordinates;
                        // Arcs and spirals of 0.001 or less are left out of the complex, but each
                        // still becomes the point the next element connects from.
                        if (lgpkElem.Length > 0.001) lel.Add(lgpkElem);
                        prevElem = lgpkElem;
                        lstCreated = true;
                    }
                }
            }

            if (lel.Count > 0)
                return new LinearComplex(lel.ToArray());

            return null;
        }

        /// <summary>
        /// Copies the point in master units. A Z within 0.001 of the NoElevation marker becomes
        /// 1E-99, so the huge marker value does not reach the converted geometry.
        /// </summary>
        private static DPoint3d ConvertPoint(GEOPAKPoint gpkPoint)
        {
            DPoint3d point = new DPoint3d();

            point.X = gpkPoint.XCoord;
            point.Y = gpkPoint.YCoord;
            point.Z = gpkPoint.ZCoord;

            if (Math.Abs(point.z - NoElevation) <= 0.001)
                point.Z = 1E-99;

            return point;
        }

        /// <summary>
        /// Builds a ProfileComplex from the profile's lines and parabolas in list order. The
        /// counter i tracks the elements converted, other element types are skipped, and null is
        /// returned when nothing was converted.
        /// </summary>
        private static ProfileElement ConvertProfile(GEOPAKProfile gpkProfile)
        {
            if (gpkProfile == null)
                return null;

            ProfileElement[] pelist = new ProfileElement[gpkProfile.ElementsList.Count];
            int i = 0;
            foreach (GEOPAKElement elem in gpkProfile.ElementsList)
            {
                if (elem is GEOPAKLine)
                {
                    GEOPAKLine gpkLine = elem as GEOPAKLine;
                    DPoint3d startPoint = new DPoint3d(gpkLine.BeginPoint.XCoord, gpkLine.BeginPoint.YCoord, gpkLine.BeginPoint.ZCoord);
                    DPoint3d endPoint = new DPoint3d(gpkLine.EndPoint.XCoord, gpkLine.EndPoint.YCoord, gpkLine.EndPoint.ZCoord);

                    // Profile lines keep all three native coordinates of both ends.
                    ProfileLine PLine = new ProfileLine(startPoint, endPoint);
                    pelist[i] = PLine;
                    i++;
                }
                if (elem is GEOPAKParabola)
                {
                    GEOPAKParabola gpkParabola = elem as GEOPAKParabola;
                    DPoint3d VPI = new DPoint3d(gpkParabola.VPIXCoord, gpkParabola.VPIYCoord, gpkParabola.VPIZCoord);
                    DPoint3d LeftTang = new DPoint3d(gpkParabola.LeftTangXCoord, gpkParabola.LeftTangYCoord, gpkParabola.LeftTangZCoord);
                    DPoint3d RightTang = new DPoint3d(gpkParabola.RightTangXCoord, gpkParabola.RightTangYCoord, gpkParabola.RightTangZCoord);

                    // A parabola is given by its VPI, its left and right tangent points, and its
                    // length.
                    ProfileParabola PPara = new ProfileParabola(VPI, LeftTang, RightTang, gpkParabola.Length);
                    pelist[i] = PPara;
                    i++;
                }

            }

            if (i == 0)
                return null;

            return new ProfileComplex(pelist);
        }

        /// <summary>
        /// Fills gpkStationing with station equations for a chain. Each entry pairs a distance
        /// along the converted chain (ecnt) with the station at that point, both in meters. The
        /// first non-extra element adds an entry at distance zero with its own station. Example: a
        /// point at station 0 at (0,0) followed by a point at station 150 at (100,0). The expected
        /// station is 100 but the actual one is 150, so an entry is added at distance 100 with
        /// station 150.
        /// </summary>
        private static void SetStationingForChain(GEOPAKStationing gpkStationing, GEOPAKChain gpkChain)
        {
            if (gpkChain == null)
                return;

            bool previousIsExtra = false;

            double distance = 0.0;
            double fromStation = 0.0;
            double toStation = 0.0;
            double previousToStation = 0.0;
            // Running distance along the converted chain in master units. Tangent gaps are added
            // before the check and element lengths after it.
            double ecnt = 0.0;
            int count = 1;
            // The number of non-extra elements handled so far; zero marks the first one.
            int cstations = 0;
            DPoint3d previousPoint = new DPoint3d(0.0, 0.0, 0.0);

            foreach (GEOPAKElement elem in gpkChain.ElementsList)
            {
                double length = 0.0;
                distance = 0.0;
                if (elem is GEOPAKExtra)
                {
                    previousIsExtra = true;
                    // An extra breaks distance measurement. The next element gets a gap of zero,
                    // so its expected station equals the previous element's end station, and ecnt
                    // does not advance for the gap.
                    continue;
                }

                if (cstations == 0)
                    gpkStationing.Add(ecnt * MasterToMeterConversion, elem.Station.Station * MasterToMeterConversion);

                if (elem is GEOPAKPoint)
                {
                    GEOPAKPoint gpkTemp = elem as GEOPAKPoint;
                    if (cstations != 0)
                    {
                        previousToStation = 0.0;

                        if (previousIsExtra == false)
                        {
                            DPoint3d ep = ConvertPoint(gpkTemp);
                            // Plan distance from the last end to this point, ignoring Z.
                            distance = previousPoint.DistanceXY(ref ep);
                        }
                        previousToStation = fromStation + distance;
                    }
                    previousPoint = ConvertPoint(gpkTemp);
                    // For a point, the start and end station are the same.
                    fromStation = elem.Station.Station;
                    toStation = fromStation;

                    ecnt += distance;

                    length = 0.0;
                }
                else
                {
                    LinearElement lel = null;
                    if (elem is GEOPAKCurve)
                    {
                        GEOPAKCurve gpkCurve = elem as GEOPAKCurve;
                        lel = ConvertCurve(gpkCurve);

                    }
                    else if (elem is GEOPAKSpiral)
                    {
                        GEOPAKSpiral gpkSpiral = elem as GEOPAKSpiral;
                        lel = ConvertSpiral(gpkSpiral);
                    }
                    if (lel != null)
                    {
                        if (cstations != 0)
                        {
                            previousToStation = 0.0;

                            if (previousIsExtra == false)
                            {
                                DPoint3d p = lel.StartPoint.Coordinates;
                                distance = previousPoint.DistanceXY(ref p);
                            }

                            previousToStation = fromStation + distance;
                        }
                        previousPoint = lel.EndPoint.Coordinates;
                        // fromStation is the station at the end of the arc or spiral and is used
                        // to predict the next element. toStation is its start station, which is
                        // compared below.
                        fromStation = elem.Station.Station + lel.Length;
                        toStation = elem.Station.Station;

                        ecnt += distance;

                        length = lel.Length;
                    }
                }

                if (cstations != 0)
                {
                    // A match within tolerance means the stationing runs on without a break, so
                    // nothing is added.
                    if (Math.Abs(previousToStation - toStation) > StationTolerance)
                    {
                        count++;
                        gpkStationing.Add(ecnt * MasterToMeterConversion, toStation * MasterToMeterConversion);
                    }
                }

                // The element's own length is added after the check, so an equation is placed at
                // the element's start rather than at its end.
                ecnt += length;

                cstations++;
                previousIsExtra = false;
            }
        }

        /// <summary>
        /// Adds one entry per station region, in list order, pairing its absolute station with its
        /// station value, both in meters.
        /// </summary>
        private static void SetStationingForProfile(GEOPAKStationing gpkStationing, GEOPAKProfile gpkProfile)
        {
            if (gpkProfile == null)
                return;

            foreach (GEOPAKStationRegion sr in gpkProfile.StationRegionsList)
            {
                GEOPAKStationRegion gpkSR = sr;
                gpkStationing.Add(gpkSR.AbsStation * MasterToMeterConversion,
                                  gpkSR.Station * MasterToMeterConversion);
            }
        }

        #endregion Private Methods

        #region Internal Methods

        /// <summary>
        /// The profile's total absolute length in meters, used as the length of the profile's
        /// stationing.
        /// </summary>
        internal static double GetProfileStationLength(GEOPAKProfile gpkProfile)
        {
            return gpkProfile.TotalAbsLength * MasterToMeterConversion;
        }

        /// <summary>
        /// Dispatches on runtime type. Survey chains are tested before plain chains, so they take
        /// the survey-chain conversion. Points, profiles and all other types give null.
        /// </summary>
        internal static LinearElement GetGeometry(GEOPAKElement gpkElement)
        {
            if (gpkElement is GEOPAKLine)
            {
                GEOPAKLine gpkLine = gpkElement as GEOPAKLine;
                return ConvertLine(gpkLine);
            }
            else if (gpkElement is GEOPAKCurve)
            {
                GEOPAKCurve gpkCurve = gpkElement as GEOPAKCurve;
                return ConvertCurve(gpkCurve);
            }
            else if (gpkElement is GEOPAKSpiral)
            {
                GEOPAKSpiral gpkSpiral = gpkElement as GEOPAKSpiral;
                return ConvertSpiral(gpkSpiral);
            }
            else if (gpkElement is GEOPAKSurveyChain)
            {
                GEOPAKSurveyChain gpkSurveyChain = gpkElement as GEOPAKSurveyChain;
                return ConvertSurveyChain(gpkSurveyChain);
            }
            else if (gpkElement is GEOPAKChain)
            {
                GEOPAKChain gpkChain = gpkElement as GEOPAKChain;
                return ConvertChain(gpkChain);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Only profiles are converted; anything else gives null.
        /// </summary>
        internal static ProfileElement GetVerticalGeometry(GEOPAKElement gpkElement)
        {
            if (gpkElement is GEOPAKProfile)
            {
                GEOPAKProfile gpkProfile = gpkElement as GEOPAKProfile;
                return ConvertProfile(gpkProfile);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the origin for anything that is not a GEOPAKPoint.
        /// </summary>
        internal static DPoint3d GetPoint(GEOPAKElement gpkElement)
        {
            DPoint3d p = new DPoint3d(0.0, 0.0, 0.0);
            if (gpkElement is GEOPAKPoint)
            {
                GEOPAKPoint gpkPoint = gpkElement as GEOPAKPoint;
                return ConvertPoint(gpkPoint);
            }
            else
            {
                return p;
            }
        }

        /// <summary>
        /// Chains and profiles each have their own filler; any other element leaves the stationing
        /// untouched.
        /// </summary>
        internal static void SetStationing(GEOPAKStationing gpkStationing, GEOPAKElement gpkElement)
        {
            if (gpkElement is GEOPAKChain)
            {
                SetStationingForChain(gpkStationing, gpkElement as GEOPAKChain);
            }
            else if (gpkElement is GEOPAKProfile)
            {
                SetStationingForProfile(gpkStationing, gpkElement as GEOPAKProfile);
            }

        }

        #endregion Internal Methods

        #region Private Types

        /// <summary>
        /// Starts at 1.0, so geometry is not rescaled until a caller sets the factor.
        /// </summary>
        private static double m_conversion = 1.0;//this is for the meter conversion

        #endregion Private Types
    }
}
