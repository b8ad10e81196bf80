/*
 * Exposes combined axial and bending capacities with hydrostatic pressure as one list.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    public interface INORSOKCombinedWithHydroCapacities: ICapacities
    {
        ICapacityList CombinedAxialBendingWithHydro { get; }
    }
}
