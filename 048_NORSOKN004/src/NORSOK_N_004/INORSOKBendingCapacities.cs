/*
 * Exposes bending capacities as one capacity list.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    public interface INORSOKBendingCapacities : ICapacities
    {
        ICapacityList BendingCapacity { get; }
    }
}
