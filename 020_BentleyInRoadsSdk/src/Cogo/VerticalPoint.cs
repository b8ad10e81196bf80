/*
 * Holds a native vertical point pointer, set once at construction and read by internal code.
 */
namespace Bentley.InRoads.Sdk.Cogo
{
	public partial class VerticalPoint
	{
		unsafe readonly ALGvpnt* Pointer;

		internal unsafe VerticalPoint (ALGvpnt* pointer)
		{
			Pointer = pointer;
			}		// VerticalPoint ()

		internal unsafe ALGvpnt* UnmanagedPointer
		{
			get {
				return Pointer;
			}
		}
	}		// VerticalPoint

}		// namespace Bentley.InRoads.Sdk.Cogo
