/*
 * Exposes a settable AfterOptimizationEvent callback named AfterOptimization.
 */
namespace ConnectionDesignFramework.Framework
{
	public interface IOptimizationNotification
	{
		AfterOptimizationEvent AfterOptimization { get; set; }
	}
}
