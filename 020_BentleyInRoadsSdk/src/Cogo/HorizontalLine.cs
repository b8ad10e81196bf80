/*
 * Wraps a straight horizontal element; both factories build it for the line type code.
 */
namespace Bentley.InRoads.Sdk.Cogo
{
	public class HorizontalLine : HorizontalElement
	{
		internal unsafe HorizontalLine (ALGele* pointer) : base (pointer)
		{
		}		// HorizontalLine ()

	}		// HorizontalLine

}		// namespace Bentley.InRoads.Sdk.Cogo
