namespace Bentley.Civil.Geometry.Services.InRoads
{
    /// <summary>
    /// Constant values used for conversions.
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// Meters to international feet conversion factor.
        /// </summary>
        public const double METERS_TO_INTL_FEET = 3.2808398950131235;

        /// <summary>
        /// Standard huge value for an InRoads station equation ahead size
        /// </summary>
        /// <remarks>
        /// Master units
        /// </remarks>
        public const double HUGE = 1000000;
    }
}
