/*
 * Wraps a vertical spiral element, built for the vertical spiral code.
 */
namespace Bentley.InRoads.Sdk.Cogo
{
	public class VerticalSpiral : VerticalElement
	{

		internal unsafe VerticalSpiral (ALGele* pointer) :
		base (pointer)
		{
		}		// VerticalSpiral ()

	}		// VerticalSpiral

}		// namespace Bentley.InRoads.Sdk.Cogo
