namespace NORSOK_N_004
{
    /// <summary>
    /// No intermediate values are recorded for combined shear and moment.
    /// </summary>
    public interface INORSOKCombinedShearMomentIntermediateResults
    {
    }
}
