namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// The units of a unit system, one per kind. A new spec has every kind Unset.
    /// </summary>
    public struct UnitSystemSpec
    {
        /// <summary>
        ///     Angle unit
        /// </summary>
        public AngleUnit Angle { get; set; }

        /// <summary>
        ///     Force unit
        /// </summary>
        public ForceUnit Force { get; set; }

        /// <summary>
        ///     Length unit
        /// </summary>
        public LengthUnit Length { get; set; }

        /// <summary>
        ///     Mass unit
        /// </summary>
        public MassUnit Mass { get; set; }

        /// <summary>
        ///     Absolute temperature unit
        /// </summary>
        public TemperatureAbsoluteUnit TemperatureAbsolute { get; set; }

        /// <summary>
        ///     Temperature change unit
        /// </summary>
        public TemperatureChangeUnit TemperatureChange { get; set; }

        /// <summary>
        ///     Time unit
        /// </summary>
        public TimeUnit Time { get; set; }
    }
}
