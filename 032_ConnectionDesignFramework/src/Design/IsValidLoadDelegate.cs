/*
 * Predicate over a capacity, a location and a load ID, all passed as integers.
 */
namespace ConnectionDesignFramework.Design
{
	public delegate bool IsValidLoadDelegate(
		int						capacityName,
		int						location,
		int						loadID
	);
}
