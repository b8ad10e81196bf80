/*
 * Callback flavor with no Render3D member: it requests design and data reports for a guid and
 * supplies the printing titles.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionVisualization {
	[ComVisible(true)]
	[Guid("CA1C02AD-73B6-42B4-976F-91657C08389D")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IConnectionVisualizationCallback {

		[DispId(1)]
		void DesignReport(Guid guid);

        [DispId(2)]
        void DataReport(Guid guid);

        [DispId(3)]
        string[] PrintingTitles { get; }

    }


}
