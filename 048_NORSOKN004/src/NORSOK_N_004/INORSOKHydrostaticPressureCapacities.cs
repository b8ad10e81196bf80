/*
 * Exposes hydrostatic pressure capacities as one capacity list.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    public interface INORSOKHydrostaticPressureCapacities: ICapacities
    {
        ICapacityList HydrostaticCapacity { get; }
    }
}
