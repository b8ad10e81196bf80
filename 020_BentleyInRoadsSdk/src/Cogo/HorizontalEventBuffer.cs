/*
 * Adds event and regression points to a horizontal alignment held as a native pointer. Event
 * points are placed either by station and offset or by a 3D point, and regression points take
 * both. Every add method copies name, description and feature to unmanaged UTF-16 blocks and calls
 * the native function. It then frees all three blocks and only after that checks the returned
 * status. AddRegressionPointsToCogoBuffer passes the alignment to the native call that adds its
 * regression points to the cogo buffer.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Bentley.InRoads.Sdk.Common;
using static Bentley.InRoads.Sdk.NativeMethods;


namespace Bentley.InRoads.Sdk.Cogo
{
	public partial class HorizontalEventBuffer : IEnumerable
	{
		/// <summary>
		/// Fixed at construction; every method here targets this alignment.
		/// </summary>
		unsafe readonly ALGalign* HorizontalAlignmentPointer;

		internal unsafe ALGalign* UnmanagedPointer
		{
			get {
				return HorizontalAlignmentPointer;
			}
			}
		public unsafe void AddEvent (string name, string description, string feature, double station, double offset)
		{

			unsafe
			{
				ALGalign* al;
				IntPtr unmanagedHGlobalName;
				IntPtr unmanagedHGlobalDescription;
				IntPtr unmanagedHGlobalFeature;

				// The name block is held as a void pointer and cast back to char* at the call; the
				// address does not change.
				unmanagedHGlobalName = Marshal.StringToHGlobalUni (name);
				void* pName = unmanagedHGlobalName.ToPointer ();

				unmanagedHGlobalDescription = Marshal.StringToHGlobalUni (description);
				char* pDesc = (char*)unmanagedHGlobalDescription.ToPointer ();

				unmanagedHGlobalFeature = Marshal.StringToHGlobalUni (feature);
				char* pFeat = (char*)unmanagedHGlobalFeature.ToPointer ();

				al = HorizontalAlignmentPointer;

				// The native function takes feature before description, the reverse of this
				// method's parameter order.
				int retVal = scadSDK_cogoAddHorizontalEventPointFromStationOffset ((char*)pName, pFeat, pDesc, station, offset, al);
				Marshal.FreeHGlobal (unmanagedHGlobalName);
				Marshal.FreeHGlobal (unmanagedHGlobalDescription);
				Marshal.FreeHGlobal (unmanagedHGlobalFeature);

				// The status is checked after the three frees, so the unmanaged copies are
				// released even when the status reports an error.
				Error.CheckStandard (retVal);
			}
		}

		public unsafe void AddEvent (string name, string description, string feature, Point3d point)
		{
			unsafe
			{
				ALGalign* al;
				IntPtr unmanagedHGlobalName;
				IntPtr unmanagedHGlobalDescription;
				IntPtr unmanagedHGlobalFeature;

				unmanagedHGlobalName = Marshal.StringToHGlobalUni (name);
				void* pName = unmanagedHGlobalName.ToPointer ();

				unmanagedHGlobalDescription = Marshal.StringToHGlobalUni (description);
				char* pDesc = (char*)unmanagedHGlobalDescription.ToPointer ();

				unmanagedHGlobalFeature = Marshal.StringToHGlobalUni (feature);
				char* pFeat = (char*)unmanagedHGlobalFeature.ToPointer ();

				al = HorizontalAlignmentPointer;

				// The point's Z is passed to the native call along with X and Y, in the same
				// feature-before-description order.
				int retVal = scadSDK_cogoAddHorizontalEventPointFromXY ((char*)pName, pFeat, pDesc, point.X, point.Y, point.Z, al);
				Marshal.FreeHGlobal (unmanagedHGlobalName);
				Marshal.FreeHGlobal (unmanagedHGlobalDescription);
				Marshal.FreeHGlobal (unmanagedHGlobalFeature);

				Error.CheckStandard (retVal);
			}
		}		// AddEvent

		public unsafe void AddRegression (string name, string description, string feature, Point3d point, double station, double offset)
		{
			unsafe
			{
				ALGalign* al;
				IntPtr unmanagedHGlobalName;
				IntPtr unmanagedHGlobalDescription;
				IntPtr unmanagedHGlobalFeature;

				unmanagedHGlobalName = Marshal.StringToHGlobalUni (name);
				void* pName = unmanagedHGlobalName.ToPointer ();

				unmanagedHGlobalDescription = Marshal.StringToHGlobalUni (description);
				char* pDesc = (char*)unmanagedHGlobalDescription.ToPointer ();

				unmanagedHGlobalFeature = Marshal.StringToHGlobalUni (feature);
				char* pFeat = (char*)unmanagedHGlobalFeature.ToPointer ();

				al = HorizontalAlignmentPointer;

				// The argument order matches the event calls, with station and offset placed after
				// the three coordinates.
				int retVal = scadSDK_cogoAddHorizontalRegressionPoint ((char*)pName, pFeat, pDesc, point.X, point.Y, point.Z, station, offset, al);
				Marshal.FreeHGlobal (unmanagedHGlobalName);
				Marshal.FreeHGlobal (unmanagedHGlobalDescription);
				Marshal.FreeHGlobal (unmanagedHGlobalFeature);

				Error.CheckStandard (retVal);
			}
		}		// AddRegression

		public unsafe void AddRegressionPointsToCogoBuffer ()
		{
			Error.CheckStandard (scadSDK_cogoAddRegressionPointsToCogoBuffer (HorizontalAlignmentPointer));

		}		// AddRegressionPointsToCogoBuffer


		// Constructor
		internal unsafe HorizontalEventBuffer (ALGalign* alignment)
		{
			HorizontalAlignmentPointer = alignment;

		}		// HorizontalEventBuffer ()

	}		// HorizontalEventBuffer

}		// namespace Bentley.InRoads.Sdk.Cogo
