/*
 * COM-visible integer point, used for the 3D pan offset.
 */
using System.Runtime.InteropServices;

namespace ConnectionVisualization {

	[ComVisible(true)]
	[Guid("34808D6D-AAD0-4C63-AFE2-3180ADB1A415")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IPoint {
		[DispId(1)]
		int X { get; }

		[DispId(2)]
		int Y { get; }
	}
}
