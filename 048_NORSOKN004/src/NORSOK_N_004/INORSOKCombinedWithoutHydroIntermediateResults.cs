namespace NORSOK_N_004
{
    /// <summary>
    /// No intermediate values are recorded for the combined check without hydrostatic pressure.
    /// </summary>
    public interface INORSOKCombinedWithoutHydroIntermediateResults
    {
    }
}
