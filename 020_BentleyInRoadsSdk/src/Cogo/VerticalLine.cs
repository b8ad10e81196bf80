/*
 * Wraps a straight vertical element, built for the vertical line code.
 */
namespace Bentley.InRoads.Sdk.Cogo
{
	public class VerticalLine : VerticalElement
	{

		internal unsafe VerticalLine (ALGele* pointer) :
		base (pointer)
		{
		}		// VerticalLine ()

	}		// VerticalLine

}		// namespace Bentley.InRoads.Sdk.Cogo
