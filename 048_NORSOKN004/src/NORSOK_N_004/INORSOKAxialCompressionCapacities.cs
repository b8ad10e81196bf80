/*
 * Exposes axial compression capacities as capacity lists, with separate z and y lists beside the
 * overall one.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    public interface INORSOKAxialCompressionCapacities : ICapacities
    {
        ICapacityList NcRdz { get; }
        ICapacityList NcRdy { get; }
        ICapacityList AxialCompressionCapacity { get; }
    }
}
