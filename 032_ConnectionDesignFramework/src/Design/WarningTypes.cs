/*
 * Two warning categories, Geometry 0 and Design 1. IDesignResultsCollector.AddWarning and
 * WarningMessages take them.
 */
namespace ConnectionDesignFramework.Design
{
	public enum WarningTypes
	{
		Geometry,
		Design
	}
}
