namespace NORSOK_N_004
{
    /// <summary>
    /// No intermediate values are recorded for axial tension.
    /// </summary>
    public interface INORSOKAxialTensionIntermediateResults
    {
    }
}
