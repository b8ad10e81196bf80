/*
 * Exposes combined axial and bending capacities without hydrostatic pressure as one list.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    public interface INORSOKCombinedWithoutHydroCapacities: ICapacities
    {
        ICapacityList CombinedAxialAndBending { get; }
    }
}
