/*
 * Gives the list of capacities for the force at the given index.
 */
namespace SteelDesignLibrary
{

    public interface ICriticalCapacityPerForce
    {

        ICapacityList this[int ForceIndex] { get; }

    }
}
