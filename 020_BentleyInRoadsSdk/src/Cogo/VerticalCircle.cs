/*
 * Wraps a circular vertical curve. Sag and crest are read from the native element on each access,
 * using the same native calls as VerticalParabola. Each result passes through Error.CheckBool.
 */
using System.Runtime.InteropServices;
using Bentley.InRoads.Sdk.Common;
using static Bentley.InRoads.Sdk.NativeMethods;


namespace Bentley.InRoads.Sdk.Cogo
{
	public partial class VerticalCircle : VerticalElement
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


		internal unsafe VerticalCircle (ALGele* pointer) :
		base (pointer)
		{
		}		// VerticalCircle ()

	}		// VerticalCircle

}		// namespace Bentley.InRoads.Sdk.Cogo
