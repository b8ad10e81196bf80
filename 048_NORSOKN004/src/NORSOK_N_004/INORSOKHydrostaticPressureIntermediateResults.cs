/*
 * Exposes hydrostatic intermediate lists: Hydrostatic_Gamma_m and the hoop stress.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    public interface INORSOKHydrostaticPressureIntermediateResults
    {
        IIntermediateResultList Hydrostatic_Gamma_m { get; }
        IIntermediateResultList Hydrostatic_HoopStress { get; }
    }
}
