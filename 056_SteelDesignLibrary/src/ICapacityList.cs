/*
 * Capacity list indexed by force, plus an int CriticalForce.
 */
namespace SteelDesignLibrary
{

    public interface ICapacityList : IResultList<ICapacity>
    {
        int CriticalForce { get; }
    }

}
