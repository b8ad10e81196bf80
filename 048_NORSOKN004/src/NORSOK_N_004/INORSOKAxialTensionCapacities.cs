/*
 * Exposes axial tensile capacities as one capacity list.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    public interface INORSOKAxialTensionCapacities : ICapacities
    {
        ICapacityList AxialTensileCapacity { get; }
    }
}
