/*
 * Result returned by IConnectionAssigner.Assign. It gives the total number of connections
 * assigned, plus Count and an indexer over the result for each model joint.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
	[ComVisible(true)]
	[Guid("A5E19244-214F-48CE-A222-7BC0B713B688")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAssignmentResults
	{
		[DispId(1)]
		int TotalConnectionsAssigned { get; }
		[DispId(2)]
		int Count { get; }
		[DispId(3)]
		IModelJointAssignmentResults this[int Index] { get; }
	}
}
