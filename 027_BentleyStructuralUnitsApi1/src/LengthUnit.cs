namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// Length unit.
    /// </summary>
    public enum LengthUnit
    {
        /// <summary>
        ///     Unset
        /// </summary>
        Unset = 0,

        /// <summary>
        ///     Millimeter
        /// </summary>
        Millimeter = 10,

        /// <summary>
        ///     Centimeter
        /// </summary>
        Centimeter = 20,

        /// <summary>
        ///     Meter
        /// </summary>
        Meter = 30,

        /// <summary>
        ///     Inch
        /// </summary>
        Inch = 40,

        /// <summary>
        ///     Foot
        /// </summary>
        Foot = 50,

        /// <summary>
        ///     Yard
        /// </summary>
        Yard = 60,
    };
}
