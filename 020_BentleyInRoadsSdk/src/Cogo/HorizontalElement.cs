/*
 * Base for horizontal element wrappers. The Name setter copies the text to unmanaged UTF-16,
 * passes it to the native element, frees the copy and then checks the status. Create is a narrower
 * factory than AlignmentElement.Create and maps only the line, arc and spiral codes.
 */
using System;
using System.Runtime.InteropServices;
using Bentley.InRoads.Sdk.Common;
using static Bentley.InRoads.Sdk.NativeMethods;


namespace Bentley.InRoads.Sdk.Cogo
{
	// Class: HorizontalElement
	public partial class HorizontalElement : AlignmentElement
	{
		public unsafe string Name
		{
			set {
				IntPtr unmanagedHGloballabel;
				unmanagedHGloballabel = Marshal.StringToHGlobalUni (value);
				char* nm = (char*)unmanagedHGloballabel.ToPointer ();

				int retVal = scadSDK_cogoHorizontalElementSetName (this.UnmanagedPointer, nm);
				// The copy is freed before the status check, so it is released whatever the native
				// call returned.
				Marshal.FreeHGlobal (unmanagedHGloballabel);

				Error.CheckStandard (retVal);
			}
		}		// Name

		internal static unsafe HorizontalElement Create (ALGele* pointer, ALGalign* alignment)
		{
			switch(scadSDK_cogoElementType (pointer))
			{
			case ELETYPE_HLINE:
				return new HorizontalLine (pointer);
			case ELETYPE_HARC:
				return new HorizontalCircle (pointer, alignment);
			case ELETYPE_HSPIR:
				return new HorizontalSpiral (pointer);
			// Vertical, event and all other codes give null here.
			default:
				return null;
			}
		}		// Create ()

		internal unsafe HorizontalElement (ALGele* pointer) :
		base (pointer)
		{
		}		// HorizontalElement ()

	}		// HorizontalElement

}		// namespace Bentley.InRoads.Sdk.Cogo
