/*
 * Builds a vertical alignment on the shared Alignment wrapper, keeping its own vertical,
 * horizontal and project pointers. Transform passes its translation and scale values together with
 * VerticalPointer. Transpose and EventBuffer use the inherited UnmanagedPointer instead.
 */
using Bentley.InRoads.Sdk;
using Bentley.InRoads.Sdk.Cogo;
using Bentley.InRoads.Sdk.Common;
using Microsoft.VisualC;
using static Bentley.InRoads.Sdk.NativeMethods;


namespace Bentley.InRoads.Sdk.Cogo
{
	public partial class VerticalAlignment : Alignment
		{
		unsafe readonly ALGalign* VerticalPointer;
		unsafe readonly ALGalign* HorizontalPointer;
		unsafe readonly ALGproject* Project;

		public unsafe VerticalEventBuffer EventBuffer
		{
			get {
				// Each read creates a new buffer wrapper over the same inherited pointer.
				return new VerticalEventBuffer (UnmanagedPointer);
			}
		}

		public unsafe void Transform (double xTranslation, double yTranslation, double xScale,
		                              double yScale)
		{
			Error.CheckStandard (scadSDK_cogoTransformVerticalAlignment (VerticalPointer, xTranslation, yTranslation, xScale,
			                                                             yScale));
		}		// Transform ()

		public unsafe void Transpose ()
		{
			Error.CheckStandard (scadSDK_cogoAlignmentTranspose (UnmanagedPointer));
		}		// Transpose ()


	}		// VerticalAlignment

}		// namespace Bentley.InRoads.Sdk.Cogo
