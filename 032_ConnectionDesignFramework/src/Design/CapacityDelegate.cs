
/*
 * Declares a callback that takes two row bounds, returns a bool and hands back a double through
 * its out parameter Value.
 */
namespace ConnectionDesignFramework.Design
{
	public delegate bool TRowCapacityFunction(
		int						MaxRow,
		int						MinRow,
		out double				Value
	);
}
