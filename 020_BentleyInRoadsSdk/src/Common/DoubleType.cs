namespace Bentley.InRoads.Sdk.Common
{
    /// <summary>
    /// Each kind has its own bit, so values can be OR-ed.
    /// </summary>
    public enum DoubleType
    {
        xy = 1,
        z = 2,
        /// <summary>
        /// A linear value such as it relats to distance
        /// </summary>
        linear = 32,
        /// <summary>
        /// An angular value such as it relates to direction
        /// </summary>
        direction = 16,
        /// <summary>
        /// An angular value such as it relates to slope, such as 20 degrees
        /// </summary>
        slope = 8,
        angle = 4,
        degreeOfCurve = 4096,
        parabolic = 2048,
        scaledLinear = 1024,
        /// <summary>
        /// Name kept as the native library uses it.
        /// </summary>
        acreRHectarcs = 512,
        area = 256,
        station = 128,
        cant = 64
    }
}
