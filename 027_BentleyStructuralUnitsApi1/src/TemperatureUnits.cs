namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// Temperature unit represents an absolute temperature value in various units.
    /// </summary>
    public enum TemperatureAbsoluteUnit
    {
        /// <summary>
        /// Unset
        /// </summary>
        Unset = 0,
        /// <summary>
        /// Celsius
        /// </summary>
        Celsius = 10,
        /// <summary>
        /// Fahrenheit
        /// </summary>
        Fahrenheit = 20,
        /// <summary>
        /// Kelvin
        /// </summary>
        Kelvin = 30,
        /// <summary>
        /// Rankine
        /// </summary>
        Rankine = 40
    }

    /// <summary>
    /// Temperature unit defining the temperature change in various units.
    /// </summary>
    public enum TemperatureChangeUnit
    {
        /// <summary>
        /// Unset
        /// </summary>
        Unset = 0,
        /// <summary>
        /// Celsius
        /// </summary>
        Celsius = 10,
        /// <summary>
        /// Fahrenheit
        /// </summary>
        Fahrenheit = 20,
        /// <summary>
        /// Kelvin
        /// </summary>
        Kelvin = 30,
        /// <summary>
        /// Rankine
        /// </summary>
        Rankine = 40
    };
}
