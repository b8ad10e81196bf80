/*
 * Edits and enumerates the station equations of a horizontal alignment. Create and DeleteAll act
 * on the horizontal alignment pointer, while enumeration walks a separate equation buffer pointer.
 * Create copies both names to unmanaged UTF-16, inserts the equation and then frees the copies.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Bentley.InRoads.Sdk.Common;
using static Bentley.InRoads.Sdk.NativeMethods;


namespace Bentley.InRoads.Sdk.Cogo
{
	// Class: StationEquationCollection
	public partial class StationEquationCollection : IEnumerable
	{
		unsafe ALGalign* HorizontalAlignment;
		/// <summary>
		/// Enumeration and UnmanagedPointer use this buffer, not HorizontalAlignment.
		/// </summary>
		unsafe ALGalign* EquationBuffer;

		public unsafe void Create (string BackName, string AheadName, double station, double backValue, double aheadValue, double x, double y)
		{
			unsafe
			{
				ALGalign* al;
				IntPtr unmanagedHGlobalAhead;
				IntPtr unmanagedHGlobalBack;

				unmanagedHGlobalAhead = Marshal.StringToHGlobalUni (AheadName);
				char* pAhead = (char*)unmanagedHGlobalAhead.ToPointer ();

				unmanagedHGlobalBack = Marshal.StringToHGlobalUni (BackName);
				char* pBack = (char*)unmanagedHGlobalBack.ToPointer ();

				al = this.HorizontalAlignment;

				// The back name goes first in the native call, even though the ahead name is
				// copied first; the order of the copies does not matter.
				Error.CheckStandard (scadSDK_cogoInsertStationEquation (pBack, pAhead, station, backValue, aheadValue, x, y, al));
				Marshal.FreeHGlobal (unmanagedHGlobalAhead);
				Marshal.FreeHGlobal (unmanagedHGlobalBack);
			}
		}		// Create ()

		public unsafe void DeleteAll ()
		{
			Error.CheckStandard (scadSDK_cogoDeleteStationEquationsAll (this.HorizontalAlignment));
		}		// DeleteAll ()

		public virtual unsafe IEnumerator GetEnumerator ()
		{
			return new AlignmentEnumerator (EquationBuffer);

		}		// GetEnumerator ()

		internal unsafe ALGalign* UnmanagedPointer
		{
			get {
				return EquationBuffer;
			}
		}		// UnmanagedPointer

		internal unsafe ALGalign* UnmanagedHorizontalPointer
		{
			get {
				return this.HorizontalAlignment;
			}
		}		// UnmanagedHorizontalPointer

	}		// StationEquationCollection

}		// namespace Bentley.InRoads.Sdk.Cogo
