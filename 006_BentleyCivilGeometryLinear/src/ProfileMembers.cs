using System;
using System.Collections.Generic;
using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
    // Profiles (elevation Y along station X), elements with Z along their length, stationing regions and
    // the clothoid formulas, over the geometry core.

    public abstract partial class ProfileElement
    {
        protected override unsafe IBcLinearEl* getBcLinearEl() { return (IBcLinearEl*)getBcVLinearEl(); }

        /// <summary>Elevation at station x; NaN where the profile is not defined.</summary>
        public double GetYAtX(double x, double ptToPtTolerance)
        {
            double y, slope;
            return Core.YAtX(x, ptToPtTolerance, out y, out slope) ? y : double.NaN;
        }

        public virtual Boolean IsDefinedAtX(double x, double ptToPtTolerance)
        {
            double y, slope;
            return Core.YAtX(x, ptToPtTolerance, out y, out slope);
        }

        /// <summary>Slope (rise over run) at station x; NaN where the profile is not defined.</summary>
        public double GetSlopeAtX(double x, double ptToPtTolerance)
        {
            double y, slope;
            return Core.YAtX(x, ptToPtTolerance, out y, out slope) ? slope : double.NaN;
        }

        public LinearPointCollection GetPointsAtY(double y, double ptToPtTolerance)
        {
            BcLinearEl core = Core;
            return Points(core.Roots(s => core.PointAt(s).Y - y).ConvertAll(s => core.At(s, 0.0)));
        }

        /// <summary>Summits (high) and sags (low) where the slope is zero, and the ends if asked.</summary>
        public LinearPointCollection GetHighLowPoints(ProfileHighLowPointMode mode, Boolean endPoints, double ptToPtTolerance)
        {
            BcLinearEl core = Core;
            return Points(HighLow(core, s => Math.Sin(core.DirectionAt(s)), mode, endPoints));
        }

        internal static List<BcPoint> HighLow(BcLinearEl core, Func<double, double> slope, ProfileHighLowPointMode mode, Boolean endPoints)
        {
            List<BcPoint> result = new List<BcPoint>();
            double length = core.Length, h = 1e-6 * Math.Max(1.0, length);
            // A slope that jumps at a vertex changes sign there: such a root is the vertex.
            List<double> vertices = core.Vertices();
            List<double> distances = core.Roots(slope).ConvertAll(s =>
            {
                int i = vertices.FindIndex(v => Math.Abs(v - s) <= 2.0 * h);
                return i < 0 ? s : vertices[i];
            });
            distances.RemoveAll(s => s <= h || s >= length - h);
            if (endPoints)
            {
                distances.Insert(0, 0.0);
                distances.Add(length);
            }
            foreach (double s in distances)
            {
                // High where the slope falls through zero (or the element falls away from an end).
                double before = s <= 0.0 ? -slope(0.0) : slope(Math.Max(0.0, s - h)), after = s >= length ? -slope(length) : slope(Math.Min(length, s + h));
                bool high = before >= after;
                if (mode == ProfileHighLowPointMode.All || (mode == ProfileHighLowPointMode.HighOnly) == high)
                    result.Add(core.At(s, 0.0));
            }
            return result;
        }

        /// <summary>The horizontal extent.</summary>
        public virtual double ProjectedLength
        {
            get { return Math.Abs(EndPoint.Coordinates.X - StartPoint.Coordinates.X); }
        }
    }

    public abstract partial class ProfiledElement
    {
        public double GetZAtDistance(double distance, double tol)
        {
            return Core.ZAt(distance);
        }

        public double GetZAtParameter(double parameter, double tol)
        {
            return Core.ZAt(GetDistanceFromParameter(parameter, tol));
        }

        /// <summary>Rise of Z over the distance along the element.</summary>
        public double GetSlopeAtDistance(double distance, double tol)
        {
            return Slope(Core, distance);
        }

        static double Slope(BcLinearEl core, double s)
        {
            BcCompound compound = core as BcCompound;
            if (compound != null)
                return compound.SlopeAt(s);
            double length = core.Length, h = 1e-6 * Math.Max(1.0, length);
            double a = Math.Max(0.0, Math.Min(s, length - h)), b = Math.Min(length, a + h);
            return (core.ZAt(b) - core.ZAt(a)) / (b - a);
        }

        public Boolean IsZDefinedAtDistance(double distance, double tol)
        {
            return Core.IsZDefinedAt(distance, tol);
        }

        public ProfiledLinearPointCollection GetPointsAtZ(double z, double tol)
        {
            BcLinearEl core = Core;
            return (ProfiledLinearPointCollection)Points(core.Roots(s => core.ZAt(s) - z).ConvertAll(s => core.At(s, 0.0)));
        }

        public ProfiledLinearPointCollection GetHighLowPoints(ProfileHighLowPointMode mode, Boolean endPoints, double tol)
        {
            BcLinearEl core = Core;
            return (ProfiledLinearPointCollection)Points(ProfileElement.HighLow(core, s => Slope(core, s), mode, endPoints));
        }

        /// <summary>Gives each point of the collection the Z of this element at its distance.</summary>
        public void SetPointsZ(ProfiledLinearPointCollection points, double tol)
        {
            List<BcPoint> records = points.Records;
            for (int i = 0; i < records.Count; i++)
            {
                BcPoint p = records[i];
                p.Coordinates.Z = Core.ZAt(p.Distance);
                records[i] = p;
            }
        }
    }

    public partial class Stationing
    {
        unsafe BcRegionList Regions
        {
            get { return (BcRegionList)NativeCell.Target(m_regionList); }
        }

        /// <summary>A region (station equation) from an absolute distance on, with its station there.</summary>
        protected void Add(double absoluteStation, double equivalentStation)
        {
            Regions.Add(absoluteStation, equivalentStation, "");
        }

        protected void Add(double absoluteStation, double equivalentStation, string name)
        {
            Regions.Add(absoluteStation, equivalentStation, name);
        }

        public int Count
        {
            get { return Regions.Absolute.Count; }
        }

        /// <summary>Region index (1 to Count).</summary>
        public Region Item(int index)
        {
            BcRegionList r = Regions;
            return new Region(r.Absolute[index - 1], r.Start[index - 1], r.End(index - 1));
        }

        /// <summary>Station and region (1-based) of an absolute distance; before any region the distance itself and region 0.</summary>
        public StationRegion GetStationRegionFromAbsStation(double absoluteStation, double epsilon)
        {
            BcRegionList r = Regions;
            int i = r.RegionOf(absoluteStation, epsilon);
            if (i < 0)
                return new StationRegion(absoluteStation, 0);
            return new StationRegion(r.Start[i] + absoluteStation - r.Absolute[i], i + 1);
        }

        public StationRegion GetStationRegionFromAbsStation(double absoluteStation)
        {
            return GetStationRegionFromAbsStation(absoluteStation, Regions.Tolerance);
        }

        /// <summary>The absolute distance of a station in its region; the region must hold the station.</summary>
        public double GetAbsStationFromStationRegion(StationRegion stationRegion)
        {
            BcRegionList r = Regions;
            int i = stationRegion.Region - 1;
            if (i < 0 || i >= r.Absolute.Count || !r.Holds(i, stationRegion.Station))
                throw new ArgumentOutOfRangeException("stationRegion", "Station " + stationRegion.Station + " is not in region " + stationRegion.Region + ".");
            return r.Absolute[i] + stationRegion.Station - r.Start[i];
        }

        /// <summary>As GetAbsStationFromStationRegion; when the region does not hold the station, the first one that does.</summary>
        public double GetAbsStationFromStationRegionFixRegion(StationRegion stationRegion)
        {
            int i = stationRegion.Region - 1;
            BcRegionList r = Regions;
            if (i < 0 || i >= r.Absolute.Count || !r.Holds(i, stationRegion.Station))
            {
                int[] holding = GetRegionsContainingStation(stationRegion.Station);
                if (holding.Length == 0)
                    throw new ArgumentOutOfRangeException("stationRegion", "No region holds station " + stationRegion.Station + ".");
                i = holding[0] - 1;
            }
            return r.Absolute[i] + stationRegion.Station - r.Start[i];
        }

        public int[] GetRegionsContainingStation(double station)
        {
            BcRegionList r = Regions;
            List<int> result = new List<int>();
            for (int i = 0; i < r.Absolute.Count; i++)
                if (r.Holds(i, station))
                    result.Add(i + 1);
            return result.ToArray();
        }

        public string GetRegionNameFromIndex(int index)
        {
            BcRegionList r = Regions;
            return index >= 1 && index <= r.Names.Count ? r.Names[index - 1] : "";
        }

        /// <summary>The first region of that name, or 0.</summary>
        public int GetRegionIndexFromName(string name)
        {
            return Regions.Names.IndexOf(name) + 1;
        }
    }

    public partial class GpkClothoidUtil
    {
        /// <summary>Point at an abscissa of the clothoid of this parameter, in its own axes, moved offset to the left.</summary>
        public static DPoint3d CalculateSpiralPointByDistanceAndOffset(double parameter, double distance, double offset, int clothType)
        {
            return BcSpiral.ClothoidPoint(parameter, distance, offset);
        }

        /// <summary>Unit tangent at an abscissa of the clothoid of this parameter, in its own axes.</summary>
        public static DVector3d CalculateSpiralTangentByDistanceAndOffset(double parameter, double distance, double offset, int clothType)
        {
            double heading = BcSpiral.ClothoidHeading(parameter, distance);
            return new DVector3d(Math.Cos(heading), Math.Sin(heading), 0.0);
        }
    }
}
