/*
 * Exposes combined bending and shear capacities as one list.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    public interface INORSOKCombinedShearMomentCapacities : ICapacities
    {
        ICapacityList CombinedBendingShear { get; }
    }
}
