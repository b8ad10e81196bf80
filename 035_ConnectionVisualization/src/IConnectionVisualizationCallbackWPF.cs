/*
 * Callback for WPF clients: Render3D returns a WPF BitmapSource of the requested size and
 * background, drawn with the view settings of an IRendering3DConfiguration. The report and
 * printing-title members match the other flavors.
 */
using MathExtensions.XYZ;
using System;
using System.Runtime.InteropServices;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ConnectionVisualization {
	[ComVisible(true)]
	[Guid("1B504849-0BED-4961-97F3-AC0444BD4C45")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IConnectionVisualizationCallbackWPF {

		[DispId(1)]
        BitmapSource Render3D(Guid guid, int width, int heigth, Color backgoundColor, IRendering3DConfiguration renderingConfiguration, bool transparent, bool outline);

		[DispId(2)]
		void DesignReport(Guid guid);

		[DispId(3)]
        void DataReport(Guid guid);

        [DispId(4)]
        string[] PrintingTitles { get; }



    }


}
