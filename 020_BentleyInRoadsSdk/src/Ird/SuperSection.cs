/*
 * Wraps one native super section and adds control lines to it. The name is copied to unmanaged
 * UTF-16 and the points to an unmanaged DPoint2d array. The array is then passed with its count.
 */
using System;
using System.Collections.Generic;
using System.Runtime. InteropServices;
using Bentley.InRoads.Sdk;
using Bentley.InRoads.Sdk.Common;
using static Bentley.InRoads.Sdk.NativeMethods;


namespace Bentley.InRoads.Sdk.Ird
{
	public class SuperSection
	{
		unsafe readonly void* sectionPointer;

		public unsafe void* AddSuperControlLine (string name, List<Point2d> pts)
		{
			int i;
			DPoint2d* p = null;
			unsafe
			{
				IntPtr unmanagedHGlobalStringName = Marshal.StringToHGlobalUni (name);
				char* nm = (char*)unmanagedHGlobalStringName.ToPointer ();
				try
				{
					// The array holds one DPoint2d per point, so 3 points take 3 *
					// sizeof(DPoint2d) bytes. The finally block frees the array whether the native
					// call returns or throws.
					p = (DPoint2d*)Marshal.AllocHGlobal (pts.Count * sizeof (DPoint2d)).ToPointer ();
					for (i = 0; i < pts.Count; i = i + 1)
					{
						p [i] .X = pts [i] .X;
						p [i] .Y = pts [i] .Y;
					}
					return scadSDK_irdAddSuperControlLine (sectionPointer, nm, p, pts.Count);
				}
				finally
				{
					if (p != null)
					{
						Marshal.FreeHGlobal (new IntPtr (p));
					}
				}

			}
		}		// AddSuperControlLine ()

		internal unsafe SuperSection (void* pointer)
		{
			sectionPointer = pointer;
		}		// SuperSection ()

	}		// SuperSection

}		// namespace Bentley.InRoads.Sdk.Ird
