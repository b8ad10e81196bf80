/*
 * Exposes the critical capacities overall and a critical list for each force index.
 */
namespace SteelDesignLibrary
{

    public interface ICapacities
    {

        ICapacityList Critical { get; }

        ICriticalCapacityPerForce CriticalPerForce { get; }

    }
}
