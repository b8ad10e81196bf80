/*
 * Client-implemented check for the connection pad that tells whether renaming from PreviousName to
 * NewName collides with an existing name.
 */
using System.Runtime.InteropServices;

namespace ConnectionVisualization {

	[ComVisible(true)]
	[Guid("99C3FF72-4E7F-4F64-BAC0-6D5648624A16")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IConnectionNameValidationCallback {

		[DispId(1)]
		bool Exists(string PreviousName, string NewName);

	}


}
