/*
 * Holds a native horizontal point pointer, given at construction and passed to internal code
 * unchanged.
 */
namespace Bentley.InRoads.Sdk.Cogo
{
	public partial class HorizontalPoint
	{
		unsafe ALGpnt* Pointer;

		internal unsafe HorizontalPoint (ALGpnt* pointer)
		{
			Pointer = pointer;

		}		// HorizontalPoint ()

		internal unsafe ALGpnt* UnmanagedPointer
		{
			get {
				return Pointer;
			}
		}
	}		// HorizontalPoint

}		// namespace Bentley.InRoads.Sdk.Cogo
