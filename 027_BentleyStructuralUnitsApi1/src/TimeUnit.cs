namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// Time unit.
    /// </summary>
    public enum TimeUnit
    {
        /// <summary>
        ///     Unset
        /// </summary>
        Unset = 0,

        /// <summary>
        ///     Second
        /// </summary>
        Second = 10,

        /// <summary>
        ///     Minute
        /// </summary>
        Minute = 20,

        /// <summary>
        ///     Hour
        /// </summary>
        Hour = 30,

        /// <summary>
        ///     Day
        /// </summary>
        Day = 40
    };
}
