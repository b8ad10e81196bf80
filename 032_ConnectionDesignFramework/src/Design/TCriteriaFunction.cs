/*
 * Compares two doubles and returns a bool, so a criterion can be passed in as a callback.
 */
namespace ConnectionDesignFramework.Design
{
	public delegate bool TCriteriaFunction(double V1, double V2);
}
