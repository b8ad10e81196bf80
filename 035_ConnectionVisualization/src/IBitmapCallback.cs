/*
 * Dual COM interface exposing one native handle, which the Win32 Render3D callback returns.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionVisualization {

	[ComVisible(true)]
	[Guid("AAAC0FF1-CE65-490B-AA5C-F22AC80F09BE")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IBitmapCallback {

		[DispId(1)]
        IntPtr Handle { get; }


	}

}
