/*
 * Event type with no parameters; IOptimizationNotification exposes one through its
 * AfterOptimization property.
 */
namespace ConnectionDesignFramework.Framework
{
	public delegate void AfterOptimizationEvent();
}
