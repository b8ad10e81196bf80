/*
 * Dual COM interface that the client implements to configure the class selector dialog: its
 * caption, its HTML source path and a name-validation callback.
 */
using System.Runtime.InteropServices;

namespace ConnectionVisualization {

	[ComVisible(true)]
	[Guid("9BDA492D-4B0B-4FF6-AA87-1F6FEC30626F")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IConnectionClassSelectorConfigurationCallback {

		[DispId(1)]
		string Caption { get; }

		[DispId(2)]
		string HtmlSourcePath { get; }

		[DispId(3)]
		IConnectionClassSelectorValidationCallback Validation { get; }

	}

}
