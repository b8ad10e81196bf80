/*
 * Keeps super section wrappers in a list and calls Update at the start of every enumeration. Add
 * creates a native super section from a name and wraps the pointer it returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using static Bentley.InRoads.Sdk.NativeMethods;


namespace Bentley.InRoads.Sdk.Ird
{
	public partial class SuperSectionCollection : IEnumerable
	{
		double dStation;
		List<SuperSection> SuperSections;

		public virtual IEnumerator GetEnumerator ()
		{
			// Update runs before the list is handed out, on every enumeration.
			Update ();
			return SuperSections.GetEnumerator ();

		}		// GetEnumerator ()

		public unsafe SuperSection Add (string name)
		{
			unsafe
			{
				IntPtr unmanagedHGlobalStringName = Marshal.StringToHGlobalUni (name);
				char* nm = (char*)unmanagedHGlobalStringName.ToPointer ();
				// The name is passed as an unmanaged UTF-16 copy, and the returned native pointer
				// is wrapped as it is.
				return new SuperSection (scadSDK_irdAddSuperSection (nm));
			}
		}		// Add ()

		internal SuperSectionCollection ()
		{
		}		// SuperSectionCollection ()

	}		// SuperSectionCollection

}		// namespace Bentley.InRoads.Sdk.Ird
