/*
 * Exposes shear capacities as two lists, plain shear and torsion shear.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    public interface INORSOKShearCapacities : ICapacities
    {
        ICapacityList ShearCapacity { get; }
        ICapacityList TorsionShearCapacity { get; }
    }
}
