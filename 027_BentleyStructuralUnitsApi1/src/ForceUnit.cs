namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// Force unit.
    /// </summary>
    public enum ForceUnit
    {
        /// <summary>
        ///     Unset
        /// </summary>
        Unset = 0,

        /// <summary>
        ///     Newton
        /// </summary>
        Newton = 10,

        /// <summary>
        ///     KiloNewton
        /// </summary>
        KiloNewton = 20,

        /// <summary>
        ///     Pound
        /// </summary>
        Pound = 30,

        /// <summary>
        ///     Kip
        /// </summary>
        Kip = 40,

        /// <summary>
        ///     Kilogram
        /// </summary>
        Kilogram = 50,

        /// <summary>
        ///     Ton
        /// </summary>
        Ton = 60,

        /// <summary>
        ///     Tonne
        /// </summary>
        Tonne = 70

    }
}
