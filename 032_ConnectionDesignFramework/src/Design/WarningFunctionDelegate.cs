/*
 * Returns a nullable int, so it may give back null instead of a number.
 */
namespace ConnectionDesignFramework.Design
{
	public delegate int? WarningFunctionDelegate();
}
