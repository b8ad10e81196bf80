/*
 * Wraps a circular horizontal element; both factories build it for the arc type code.
 */
namespace Bentley.InRoads.Sdk.Cogo
{
	public partial class HorizontalCircle : HorizontalElement
	{
		internal unsafe HorizontalCircle (ALGele* pointer, ALGalign* alignment) : base (pointer)
		{
		}		// HorizontalCircle ()

	}		// HorizontalCircle

}		// namespace Bentley.InRoads.Sdk.Cogo
