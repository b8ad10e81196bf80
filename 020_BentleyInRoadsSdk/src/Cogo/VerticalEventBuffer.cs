/*
 * Adds vertical event and regression points, each given by station and elevation, to a vertical
 * alignment held as a native pointer. Both methods copy description and feature to unmanaged
 * UTF-16 and make the native call. They then free both copies and check the status.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Bentley.InRoads.Sdk.Common;
using static Bentley.InRoads.Sdk.NativeMethods;


namespace Bentley.InRoads.Sdk.Cogo
{
	/**
	 * Class representing the vertical event and
	 * regression buffers for a vertical alignment.
	 */
	public partial class VerticalEventBuffer : IEnumerable
	{
		/// <summary>
		/// Fixed at construction and used by both add methods.
		/// </summary>
		unsafe readonly ALGalign* VerticalAlignmentPointer;

		public unsafe void AddEvent (string description, string feature, double station, double elevation)
		{

			unsafe
			{
				ALGalign* al;
				IntPtr unmanagedHGlobalFeature;
				IntPtr unmanagedHGlobalDescription;

				unmanagedHGlobalDescription = Marshal.StringToHGlobalUni (description);
				char* descr = (char*)unmanagedHGlobalDescription.ToPointer ();

				unmanagedHGlobalFeature = Marshal.StringToHGlobalUni (feature);
				// The feature block is held as a void pointer and cast back to char* at the call;
				// the address does not change.
				void* feat = unmanagedHGlobalFeature.ToPointer ();

				al = VerticalAlignmentPointer;


				// The native call takes feature before description, unlike this method's parameter
				// order. Unlike the horizontal buffer, no name is passed.
				int retVal = scadSDK_cogoAddVerticalEventPoint ((char*)feat, descr, station, elevation, al);

				Marshal.FreeHGlobal (unmanagedHGlobalDescription);
				Marshal.FreeHGlobal (unmanagedHGlobalFeature);
				// The status is checked after both frees, so the copies are released whatever
				// status comes back.
				Error.CheckStandard (retVal);
			}
		}		// AddEvent

		public unsafe void AddRegression (string description, string feature, double station, double elevation)
		{
			unsafe
			{
				ALGalign* al;
				IntPtr unmanagedHGlobalFeature;
				IntPtr unmanagedHGlobalDescription;

				unmanagedHGlobalDescription = Marshal.StringToHGlobalUni (description);
				char* descr = (char*)unmanagedHGlobalDescription.ToPointer ();

				unmanagedHGlobalFeature = Marshal.StringToHGlobalUni (feature);
				void* feat = unmanagedHGlobalFeature.ToPointer ();

				al = VerticalAlignmentPointer;


				// The regression call uses the same feature-before-description order as the event
				// call.
				int retVal = scadSDK_cogoAddVerticalRegressionPoint ((char*)feat, descr, station, elevation, al);

				Marshal.FreeHGlobal (unmanagedHGlobalDescription);
				Marshal.FreeHGlobal (unmanagedHGlobalFeature);
				Error.CheckStandard (retVal);
			}
		}		// AddRegression


		internal unsafe ALGalign* UnmanagedPointer
		{
			get {
				return VerticalAlignmentPointer;
			}
		}

		internal unsafe VerticalEventBuffer (ALGalign* alignment)
		{
			VerticalAlignmentPointer = alignment;
			}		// VerticalEventBuffer ()

	}		// VerticalEventBuffer

}		// namespace Bentley.InRoads.Sdk.Cogo
