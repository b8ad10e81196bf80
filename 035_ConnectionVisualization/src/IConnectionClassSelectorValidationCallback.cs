/*
 * Client-implemented check, reached through the class selector configuration, that tells whether a
 * name already exists.
 */
using System.Runtime.InteropServices;

namespace ConnectionVisualization {

	[ComVisible(true)]
	[Guid("E0B80E05-348E-47B5-914E-30720B52F5DE")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IConnectionClassSelectorValidationCallback {

		[DispId(1)]
		bool Exists(string Name);

	}


}
