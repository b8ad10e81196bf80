/*
 * Pairs a cant alignment with its horizontal alignment, both held as native pointers fixed at
 * construction. SetActive makes this cant alignment the active one on the native side. Enumeration
 * walks the cant alignment's elements, not those of the horizontal alignment.
 */
using System.Collections;
using Bentley.InRoads.Sdk.Common;
using static Bentley.InRoads.Sdk.NativeMethods;


namespace Bentley.InRoads.Sdk.Cogo
{
	// Class: CantAlignment
	public class CantAlignment : IEnumerable
	{
		unsafe readonly ALGalign* HorizontalAlignmentPointer;
		unsafe readonly ALGalign* CantAlignmentPointer;

		public unsafe void SetActive ()
		{
			Error.CheckStandard (scadSDK_cogoSetActiveCantAlignment (CantAlignmentPointer));
		}		// SetActive ()

		public virtual unsafe IEnumerator GetEnumerator ()
		{
			// This walks the cant pointer; in this class the horizontal pointer is only handed out
			// to internal callers.
			return new AlignmentEnumerator (CantAlignmentPointer);

		}		// GetEnumerator ()

		internal unsafe ALGalign* UnmanagedPointer
		{
			get {
				return CantAlignmentPointer;
			}
			}		// UnmanagedPointer

		internal unsafe ALGalign* UnmanagedHorizontalAlignmentPointer
		{
			get {
				return HorizontalAlignmentPointer;
			}
			}		// UnmanagedHorizontalAlignmentPointer

		internal unsafe CantAlignment (ALGalign* horizontalAlignment, ALGalign* cantAlignment)
		{
			HorizontalAlignmentPointer = horizontalAlignment;
			CantAlignmentPointer = cantAlignment;

		}		// CantAlignment ()

	}		// CantAlignment

}		// namespace Bentley.InRoads.Sdk.Cogo
