/*
 * Wraps a parabolic vertical curve whose sag, crest and symmetry flags are read from the native
 * element on every access.
 */
using System.Runtime.InteropServices;
using Bentley.InRoads.Sdk.Common;
using static Bentley.InRoads.Sdk.NativeMethods;


namespace Bentley.InRoads.Sdk.Cogo
{
	public partial class VerticalParabola : VerticalElement
	{

		public unsafe bool IsSagCurve
		{
			[return: MarshalAs (UnmanagedType.U1)]
			get {
				return Error.CheckBool (scadSDK_cogoVerticalGetIsSag (UnmanagedPointer));
			}

			}		// IsSagCurve

		public unsafe bool IsCrestCurve
		{
			[return: MarshalAs (UnmanagedType.U1)]
			get {
				return Error.CheckBool (scadSDK_cogoVerticalGetIsCrest (UnmanagedPointer));
			}

			}		// IsCrestCurve

		public unsafe bool IsSymetricalCurve
		{
			[return: MarshalAs (UnmanagedType.U1)]
			get {
				bool val;
				// Symmetry is the inverse of the native unsymmetrical flag: 0 gives true and any
				// other value gives false. The result then goes through CheckBool as 1 or 0.
				if (scadSDK_cogoVerticalGetIsUnsymetrical (UnmanagedPointer) == 0)
				{
					val = true;
				} else {
					val = false;
				}
				return Error.CheckBool (val ? 1 : 0);
			}
		}		// IsSymetricalCurve


		public unsafe bool IsUnsymetricalCurve
		{
			[return: MarshalAs (UnmanagedType.U1)]
			get {
				// The raw native value goes straight to CheckBool.
				return Error.CheckBool (scadSDK_cogoVerticalGetIsUnsymetrical (UnmanagedPointer));
			}

		}		// IsUnsymetricalCurve

		internal unsafe VerticalParabola (ALGele* pointer) :
		base (pointer)
		{
		}		// VerticalParabola ()

	}		// VerticalParabola

}		// namespace Bentley.InRoads.Sdk.Cogo
