/*
 * Passed to IConnectionAssigner.Assign. Both properties are settable, so the assigner can report
 * the current stage and the progress to a COM client.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
	[ComVisible(true)]
	[Guid("A0B3E378-5B03-42F1-94C2-CE63637C2487")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAssignmentProgressCallback
	{
		[DispId(1)]
		string Stage { get; set; }
		[DispId(2)]
		double Progress { get; set; }
	}
}
