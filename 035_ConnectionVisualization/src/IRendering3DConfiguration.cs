/*
 * View settings passed to the client's Render3D: an integer pan offset, the axis vectors UX, UY
 * and UZ, a zoom factor and a separate text zoom.
 */
using MathExtensions.XYZ;
using System.Runtime.InteropServices;

namespace ConnectionVisualization {
	[ComVisible(true)]
	[Guid("DE6D0019-0EC2-47C0-8FD3-98B7FAFC449E")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IRendering3DConfiguration {
		[DispId(1)]
		IPoint PanDelta { get; }

		[DispId(2)]
		Ixyz UX { get; }

		[DispId(3)]
		Ixyz UY { get; }

		[DispId(4)]
		Ixyz UZ { get; }

		[DispId(5)]
		double ZoomFactor { get; }



		[DispId(6)]
		double ZoomText { get; }

	}
}
