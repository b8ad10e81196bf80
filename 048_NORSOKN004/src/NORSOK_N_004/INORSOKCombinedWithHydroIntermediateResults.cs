/*
 * Exposes intermediate values of the combined check with hydrostatic pressure, each as a result
 * list. Bending stress appears per axis and as a combined value.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    public interface INORSOKCombinedWithHydroIntermediateResults
    {
        /// <summary>
        /// MatreialFactor is spelled this way, so callers must use the name as written.
        /// </summary>
        IIntermediateResultList MatreialFactor { get; }
        IIntermediateResultList Sigma_aSd { get; }
        IIntermediateResultList Sigma_qSd { get; }
        IIntermediateResultList FthRd { get; }
        IIntermediateResultList FchRd { get; }
        IIntermediateResultList FclRd { get; }
        IIntermediateResultList FmhRd { get; }
        IIntermediateResultList Sigma_mySd { get; }
        IIntermediateResultList Sigma_mzSd { get; }
        IIntermediateResultList Sigma_mSd { get; }
    }
}
