/*
 * Callback type with no parameters and a void return, named for the end of an optimization.
 */
namespace ConnectionDesignFramework.Design
{
	public delegate void OnOptimizationFinished();
}
