/*
 * Result for one joint inside IAssignmentResults. It gives the model joint's ID, the errors that
 * were met, and the connections assigned to the joint.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
	[Guid("E9DFC195-38E5-486C-B8CB-3C20A5971AE8")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IModelJointAssignmentResults
	{
		[DispId(1)]
		int ModelJointID { get; }
		[DispId(2)]
		IErrors Errors { get; }
		[DispId(3)]
		IModelJointAssignedConnections Connections { get; }
	}	
}
