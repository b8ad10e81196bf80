/*
 * Reads the stored values of alignment elements, points, station equations and cogo points from
 * the engine on demand, with no caching: every property read goes back to the engine. Numbers and
 * texts are looked up by key through AlignmentElement's GetValue and GetText. Points are looked up
 * by role through GetHorizontalPoint and GetVerticalPoint, which wrap the engine's point in a
 * HorizontalPoint or VerticalPoint whose coordinates are fetched in turn. Each engine status is
 * passed to Error.CheckStandard before a value is returned.
 */
using Bentley.InRoads.Sdk.Common;
using static Bentley.InRoads.Sdk.NativeMethods;

namespace Bentley.InRoads.Sdk.Cogo
{
    // The values the engine keeps for each kind of element. Names, features and other texts, and values by key:
    // radius, length, entranceRadius, exitRadius, entranceDirection, centralAngle, spiralType, station, aheadValue.
    // Point roles: 0 start, 1 end, 2 center, 3 point of intersection.

    public partial class AlignmentElement
    {
        internal unsafe double GetValue(string key)
        {
            double value;
            // fixed pins the key string so its characters can be passed to the engine as a
            // null-terminated char* for the length of the call.
            fixed (char* k = key)
                Error.CheckStandard(scadSDK_cogoElementGetValue(ElementPointer, k, &value));
            return value;
        }

        internal unsafe string GetText(string key)
        {
            // The text must end with a null character within TextSize characters, because new
            // string(char*) reads up to it.
            char* text = stackalloc char[Alignment.TextSize];
            fixed (char* k = key)
                Error.CheckStandard(scadSDK_cogoElementGetText(ElementPointer, k, text, Alignment.TextSize));
            return new string(text);
        }

        internal unsafe HorizontalPoint GetHorizontalPoint(int role)
        {
            // The role chooses which point of the element is returned, and the engine's pointer is
            // wrapped without a status check.
            return new HorizontalPoint(scadSDK_cogoHorizontalElementGetPoint(ElementPointer, role));
        }

        internal unsafe VerticalPoint GetVerticalPoint(int role)
        {
            return new VerticalPoint(scadSDK_cogoVerticalElementGetPoint(ElementPointer, role));
        }
    }

    public partial class HorizontalPoint
    {
        public double X { get { return Get(0); } }
        public double Y { get { return Get(1); } }
        public double Z { get { return Get(2); } }

        private unsafe double Get(int index)
        {
            // All three coordinates are copied on every call and only one is kept, so reading X, Y
            // and Z costs three engine calls.
            double* values = stackalloc double[3];
            Error.CheckStandard(scadSDK_cogoPointGetValues(Pointer, values, 3));
            return values[index];
        }
    }

    public partial class VerticalPoint
    {
        public double Station { get { return Get(0); } }
        public double Elevation { get { return Get(1); } }

        private unsafe double Get(int index)
        {
            double* values = stackalloc double[2];
            // Index 0 of the copied values is the station and index 1 the elevation, matching the
            // Station and Elevation properties.
            Error.CheckStandard(scadSDK_cogoPointGetValues(Pointer, values, 2));
            return values[index];
        }
    }

    public partial class HorizontalElement
    {
        public HorizontalPoint Start { get { return GetHorizontalPoint(0); } }
        public HorizontalPoint End { get { return GetHorizontalPoint(1); } }
    }

    public partial class HorizontalCircle
    {
        public HorizontalPoint Center { get { return GetHorizontalPoint(2); } }

        /// <summary>
        /// Negative for a clockwise arc.
        /// </summary>
        public double Radius { get { return GetValue("radius"); } }
    }

    public partial class HorizontalSpiral
    {
        /// <summary>
        /// The engine stores the type as a double, which is cast to int (dropping any fraction) and
        /// then to TypeEnum.
        /// </summary>
        public TypeEnum Type { get { return (TypeEnum)(int)GetValue("spiralType"); } }
        public double Length { get { return GetValue("length"); } }

        /// <summary>
        /// Negative for a clockwise turn; a straight end has an infinite radius.
        /// </summary>
        public double EntranceRadius { get { return GetValue("entranceRadius"); } }
        public double ExitRadius { get { return GetValue("exitRadius"); } }

        /// <summary>
        /// The azimuth of the tangent at the start, clockwise from north.
        /// </summary>
        public double EntranceDirection { get { return GetValue("entranceDirection"); } }
    }

    public partial class VerticalElement
    {
        public VerticalPoint Start { get { return GetVerticalPoint(0); } }
        public VerticalPoint End { get { return GetVerticalPoint(1); } }
    }

    public partial class VerticalParabola
    {
        public VerticalPoint PointOfIntersection { get { return GetVerticalPoint(3); } }
        public double Length { get { return GetValue("length"); } }
    }

    public partial class VerticalCircle
    {
        public double Radius { get { return GetValue("radius"); } }
        public double CentralAngle { get { return GetValue("centralAngle"); } }
    }

    public partial class StationEquation
    {
        /// <summary>
        /// The station back of the equation, where it stands.
        /// </summary>
        public double Station { get { return GetValue("station"); } }
        public double AheadValue { get { return GetValue("aheadValue"); } }
        /// <summary>
        /// The ahead name is read as text through GetText, unlike the numeric station values.
        /// </summary>
        public string AheadName { get { return GetText("aheadName"); } }
    }

    public partial class CogoPoint
    {
        public string Name { get { return GetText("name"); } }
        public string Feature { get { return GetText("feature"); } }
        public string Description { get { return GetText("description"); } }

        public Point3d Point
        {
            get
            {
                // Each coordinate read below fetches the point's values from the engine again.
                HorizontalPoint point = GetHorizontalPoint(0);
                return new Point3d(point.X, point.Y, point.Z);
            }
        }
    }
}
