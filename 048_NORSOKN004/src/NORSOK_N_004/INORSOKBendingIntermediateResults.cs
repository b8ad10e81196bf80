/*
 * Exposes two bending intermediate lists: Bending_Gamma_m and CharacteristicBendingStrength.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    public interface INORSOKBendingIntermediateResults
    {
        IIntermediateResultList Bending_Gamma_m { get; }
        IIntermediateResultList CharacteristicBendingStrength { get; }
    }
}
