/*
 * Base for vertical element wrappers. Its factory maps only the parabola, line, arc and spiral
 * codes to their classes, and any other code, horizontal ones included, gives null.
 */
using static Bentley.InRoads.Sdk.NativeMethods;


namespace Bentley.InRoads.Sdk.Cogo
{
	public partial class VerticalElement : AlignmentElement
	{
		internal static unsafe VerticalElement Create (ALGele* pointer)
		{
			switch(scadSDK_cogoElementType (pointer))
			{
			case ELETYPE_VPARAB:
				return new VerticalParabola (pointer);
			case ELETYPE_VLINE:
				return new VerticalLine (pointer);
			case ELETYPE_VARC:
				return new VerticalCircle (pointer);
			case ELETYPE_VSPIR:
				return new VerticalSpiral (pointer);
			default:
				return null;
			}

		}		// Create ()


		internal unsafe VerticalElement (ALGele* pointer) :
		base (pointer)
		{
		}		// VerticalElement ()

	}		// VerticalElement

}		// namespace Bentley.InRoads.Sdk.Cogo
