namespace Bentley.Structural.Units
{
    // Defines Universal Unit Names
    public enum UniversalUnit
    {
        /// <summary>
        /// Codes are grouped in blocks of 20 per dimension kind, leaving room to add units inside
        /// each block.
        /// </summary>
        Unset = 0,

        // Angle
        Degree = 1, Radian = 2,

        // Force
        Newton = 20, KiloNewton = 21, PoundForce = 22, Kip = 23,
        KilogramForce = 24, TonForce = 25, TonneForce = 26, 
        // Length
        Millimeter = 40, Centimeter = 41, Meter = 42, Inch = 43, Foot = 44, Yard = 45,

        // Mass
        Kilogram = 60, Pound = 61, Ton = 62, Tonne = 63,

        // Temperature change
        CelsiusChange = 80, FahrenheitChange = 81, KelvinChange = 82, RankineChange = 83,

        // Absolute temperature
        Celsius = 100, Fahrenheit = 101, Kelvin = 102, Rankine = 103,

        // Time
        Second = 121, Minute = 122, Hour = 123, Day = 124

    }

    // Defines kinds of dimension that are represented by Universal Units
    public enum UniversalUnitType : byte
    {
        /// <summary>
        /// Values are fixed by their numbers; keep them stable if they are stored as bytes.
        /// </summary>
        None = 0,
        Angle = 1,
        Force = 2,
        Length = 3,
        Mass = 4,
        TemperatureChanges = 5,
        TemperatureAbsolute = 6,
        Time = 7
    }

    /// <summary>
    /// Maps a unit to another unit, for example to its counterpart in another unit system.
    /// </summary>
    public delegate UniversalUnit ConvertToDelegate(UniversalUnit unit);
}
