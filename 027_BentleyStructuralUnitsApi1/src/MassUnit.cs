namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// Mass unit.
    /// </summary>
    public enum MassUnit
    {
        /// <summary>
        ///     Unset
        /// </summary>
        Unset = 0,

        /// <summary>
        ///     Kilogram
        /// </summary>
        Kilogram = 10,

        /// <summary>
        ///     Pound
        /// </summary>
        Pound = 20,

        /// <summary>
        ///     Ton
        /// </summary>
        Ton = 30,

        /// <summary>
        ///     Tonne
        /// </summary>
        Tonne = 40
    }
}
