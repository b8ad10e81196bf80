namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Bolt count options for the plate.
    /// </summary>
    public enum MEPBoltConfiguration
    {
        Two,
        Four,
        Six,
        Eight
    }
    /// <summary>
    /// Chooses how gusset plate dimensions are obtained.
    /// </summary>
    public enum GussetDimensionCalculationMethod
    {
        Manual, //user defines all plate dimensions
        BaseOnBolts, //plate dimensions are calculated based on bolts
        BaseOnMin //plate dimensions are calculated based on min allowed values
    }
}
