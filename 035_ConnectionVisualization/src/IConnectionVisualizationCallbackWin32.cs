/*
 * Win32 counterpart of the WPF callback: Render3D takes a System.Drawing Color and returns the
 * image as a native handle through IBitmapCallback instead of a BitmapSource. Its report members
 * match.
 */
using ConnectionVisualization;
using MathExtensions.XYZ;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace ConnectionVisualization {
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Guid("D545E406-9228-434D-A190-1CC0CB8919DA")]
	public interface IConnectionVisualizationCallbackWin32 {

		[DispId(1)]
		IBitmapCallback Render3D(Guid Guid, int Width, int Heigth, Color BackgoundColor, IRendering3DConfiguration RenderingConfiguration, bool Transparent, bool OutLine);

		[DispId(2)]
		void DesignReport(Guid guid);

		[DispId(3)]
        void DataReport(Guid guid);

        [DispId(4)]
        string[] PrintingTitles { get; }


    }
}
