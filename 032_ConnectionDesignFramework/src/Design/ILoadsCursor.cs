/*
 * Read-only position within a set of loads, giving the current index, the count and the current
 * ID.
 */
namespace ConnectionDesignFramework.Design
{
	public interface ILoadsCursor
	{
		int Current { get; }
		int Count { get; }
		int CurrentID { get; }
	}
}
