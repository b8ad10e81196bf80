/*
 * Callback type with no parameters and a void return.
 */
namespace ConnectionDesignFramework.Design
{
	public delegate void OnChange();
}
