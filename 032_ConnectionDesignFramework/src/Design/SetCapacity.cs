/*
 * Takes an RCapacity and returns an ICapacity, the same signature as
 * IDesignResultsCollector.AddCriticalCapacity.
 */
namespace ConnectionDesignFramework.Design
{
	public delegate ICapacity SetCapacityDelegate(RCapacity Capacity);
}
