/*
 * Wraps a native coordinate-geometry alignment, held as an unmanaged pointer together with its
 * project pointer, and forwards reads and edits to native calls whose status codes go through
 * Error. Text properties are read into a stack buffer and written through a temporary unmanaged
 * UTF-16 copy that is freed after the call. Elements are reached by walking the native chain with
 * AlignmentEnumerator. Deleting an element invalidates that chain, so EmptyAlignment starts again
 * from the first element after every removal.
 */
using global::System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Bentley.InRoads.Sdk.Common;
using static Bentley.InRoads.Sdk.NativeMethods;


namespace Bentley.InRoads.Sdk.Cogo
{
	public abstract partial class Alignment : IEnumerable<AlignmentElement>
	{
		public enum StationFormat : int
		{
			ssPLUSss = 2,
			sPLUSsss = 3,
			ssss = 0

		}


		/// <summary>
		/// This is the native alignment the wrapper reads and edits. It is stored as given and can
		/// be replaced through UnmanagedPointer, so later calls act on whichever alignment it holds
		/// at that time.
		/// </summary>
		unsafe ALGalign* AlignmentPointer;
		unsafe ALGproject* Project;

		public unsafe string Description
		{
			get {
				// The native call fills a stack buffer of TextSize characters. Passing null for
				// the other outputs requests the description alone, and new string stops at the
				// first null character.
				char* text = stackalloc char[TextSize];
				Error.CheckStandard (scadSDK_cogoAlignmentInfoGet (null, text, null, TextSize, AlignmentPointer));
				return new string (text);
			}
			set {
				unsafe
				{
					ALGalign* al;
					IntPtr unmanagedHGlobal;
					// The native setter takes a char pointer, so the text is copied to an
					// unmanaged UTF-16 block. The zeros fill the name and style slots, so only the
					// description pointer is passed.
					unmanagedHGlobal = Marshal.StringToHGlobalUni (value);
					char* str = (char*)unmanagedHGlobal.ToPointer ();
					al = AlignmentPointer;
					Error.CheckStandard (scadSDK_cogoAlignmentInfoSet (0, str, 0, al));
					Marshal.FreeHGlobal (unmanagedHGlobal);
				}
			}
		}		// Description

		public unsafe string Style
		{
			get {
				char* text = stackalloc char[TextSize];
				// This is the same buffer read as Description, but the text pointer sits in the
				// style slot.
				Error.CheckStandard (scadSDK_cogoAlignmentInfoGet (null, null, text, TextSize, AlignmentPointer));
				return new string (text);
			}
			set {
				unsafe
				{
					ALGalign* al;
					IntPtr unmanagedHGlobal;
					unmanagedHGlobal = Marshal.StringToHGlobalUni (value);
					char* str = (char*)unmanagedHGlobal.ToPointer ();
					al = AlignmentPointer;
					Error.CheckStandard (scadSDK_cogoAlignmentInfoSet (0, 0, str, al));
					Marshal.FreeHGlobal (unmanagedHGlobal);
				}
			}
		}		// Style


		public unsafe bool IsValid
		{
			[return: MarshalAs (UnmanagedType.U1)]
			get {
				// Asks the native side whether the held pointer still names a live alignment. The
				// constructor stores pointers without this check.
				return Error.CheckBool (scadSDK_cogoIsValidAlignmentPointer (AlignmentPointer));
			}
		}		// IsValid


		internal unsafe ALGalign* UnmanagedPointer
		{
			get {
				return AlignmentPointer;
			}
			set {
				AlignmentPointer = value;
				}
		}		// UnmanagedPointer

		internal unsafe ALGproject* UnmanagedProjectPointer
		{
			get {
				return Project;
			}
			set {
				Project = value;
				}
		}		// UnmanagedProjectPointer


		public unsafe void Delete (AlignmentElement element)
		{
			unsafe
			{
				ALGalign* al = AlignmentPointer;
				Error.CheckStandard (scadSDK_cogoDeleteElement (element.UnmanagedPointer, al));
			}
		}

		public unsafe void EmptyAlignment ()
		{
			// For an empty alignment this returns null and the loop is skipped.
			ALGele* ele = scadSDK_cogoElementFirst (AlignmentPointer);
			if (ele != null)
			{
				do
				{
					scadSDK_cogoDeleteElement (ele, AlignmentPointer);

					// We have to start all over again
					// because removing this element will
					// make all pointers in the chain invalid
					ele = scadSDK_cogoElementFirst (AlignmentPointer);
				}
				while(ele != null);
			}
		}		// EmptyAlignment ()

		/// <summary>
		/// Each call builds a new AlignmentEnumerator that starts from the held alignment pointer.
		/// </summary>
		public virtual unsafe IEnumerator<AlignmentElement> GetEnumerator ()
		{
			return new AlignmentEnumerator (AlignmentPointer);

		}		// GetEnumerator ()

		public virtual unsafe IEnumerator GetEnumeratorOld ()
		{
			return new AlignmentEnumerator (AlignmentPointer);

		}		// GetEnumeratorOld ()

		/// <summary>
		/// The non-generic interface goes through GetEnumeratorOld, which builds the same
		/// enumerator type, so both forms of foreach see the same elements.
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator ()
		{
			return this.GetEnumeratorOld ();
		}

		public unsafe IntPtr GetUnmanagedPointer ()
		{
			unsafe
			{
				// This is the address the wrapper keeps using; the IntPtr is only a view of it.
				IntPtr ptr = new IntPtr (AlignmentPointer);
				return ptr;
			}

		}		// GetUnmanagedPointer ()

		internal unsafe Alignment (ALGproject* project, ALGalign* pointer)
		{
			AlignmentPointer = pointer;
			Project = project;

		}		// Alignment ()

	}		// Alignment

}		// namespace Bentley.InRoads.Sdk.Cogo
