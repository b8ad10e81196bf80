/*
 * Settings the COM client supplies for one connection pad session: HTML folder, application name,
 * connection name and edit mode.
 */
using System.Runtime.InteropServices;

namespace ConnectionVisualization {
	[ComVisible(true)]
	[Guid("39EAEE06-591A-47DF-A3D6-179FF792D8FF")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IConnectionVisualizationConfiguration {
		[DispId(1)]
		string HtmlFolderPath { get; }


		[DispId(2)]
		string ApplicationName { get; }

		[DispId(3)]
		string ConnectionName { get; }

		[DispId(4)]
		ConnectionPadEditMode ConnectionPadMode { get; }

    }
}
