/*
 * Exposes the shear check's single intermediate list, Shear_Gamma_m.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    public interface INORSOKShearIntermediateResults
    {
        IIntermediateResultList Shear_Gamma_m { get; }
    }
}
