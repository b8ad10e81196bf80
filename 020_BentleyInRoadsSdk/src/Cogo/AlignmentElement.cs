/*
 * Wraps one native alignment element and chooses its managed subclass from the native type code.
 * Create asks the native side for the element's code and maps each known code to its wrapper
 * class. Only HorizontalCircle is also given the owning alignment. Any other code gives null, so
 * callers must allow for it. Subclasses store the native pointer through the protected
 * constructor, and internal code reads it back as UnmanagedPointer.
 */
using Bentley.InRoads.Sdk.Common;
using static Bentley.InRoads.Sdk.NativeMethods;


namespace Bentley.InRoads.Sdk.Cogo
{
	public partial class AlignmentElement
	{
		/// <summary>
		/// Every code is a distinct power of two, and Create matches them by exact equality. A
		/// value with two flags set at once therefore matches no case and gives null.
		/// </summary>
		internal const int ELETYPE_HLINE = 1;
		internal const int ELETYPE_HARC = 2;
		internal const int ELETYPE_HSPIR = 4;
		internal const int ELETYPE_VLINE = 8;
		internal const int ELETYPE_VARC = 16;
		internal const int ELETYPE_VPARAB = 32;
		internal const int ELETYPE_HEVNT = 64;
		internal const int ELETYPE_HEVNT2 = 128;
		internal const int ELETYPE_VEVNT = 256;
		internal const int ELETYPE_COGO = 512;
		internal const int ELETYPE_SECT = 1024;
		internal const int ELETYPE_CANT = 8192;
		internal const int ELETYPE_VSPIR = 8388608;
		internal const int ELETYPE_HREGR = 33554432;
		internal const int ELETYPE_VREGR = 67108864;

		unsafe ALGele* ElementPointer;

		internal unsafe ALGele* UnmanagedPointer
		{
			get {
				return ElementPointer;
			}
		}

		internal static unsafe AlignmentElement Create (ALGele* pointer, ALGalign* alignment)
		{
			switch(scadSDK_cogoElementType (pointer))
			{
			case ELETYPE_HLINE:
				return new HorizontalLine (pointer);
			case ELETYPE_HARC:
				return new HorizontalCircle (pointer, alignment);
			case ELETYPE_HSPIR:
				return new HorizontalSpiral (pointer);
			case ELETYPE_VLINE:
				return new VerticalLine (pointer);
			case ELETYPE_VPARAB:
				return new VerticalParabola (pointer);
			case ELETYPE_VARC:
				return new VerticalCircle (pointer);
			case ELETYPE_VSPIR:
				return new VerticalSpiral (pointer);
			case ELETYPE_HEVNT:
			// Both horizontal event codes map to one wrapper class.
			case ELETYPE_HEVNT2:
				return new HorizontalEventPoint (pointer);
			case ELETYPE_VEVNT:
				return new VerticalEventPoint (pointer);
			case ELETYPE_COGO:
				return new CogoPoint (pointer);
			case ELETYPE_SECT:
				return new StationEquation (pointer);
			case ELETYPE_CANT:
				return new Cant (pointer);
			case ELETYPE_HREGR:
				return new HorizontalRegressionPoint (pointer);
			case ELETYPE_VREGR:
				return new VerticalRegressionPoint (pointer);
			default:
				return null;
			}

		}		// Create ()

		protected unsafe AlignmentElement (ALGele* pointer)
		{
			ElementPointer = pointer;
		}		// AlignmentElement ()

	}		// AlignmentElement

}		// namespace Bentley.InRoads.Sdk.Cogo
