/*
 * Indexed COM list of the connections assigned to one model joint; each entry gives a Guid and a
 * template.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
	[Guid("49D4A644-80AB-4936-99A6-BF71F0E3A160")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	public interface IModelJointAssignedConnections
	{
		[DispId(1)]
		int Count { get; }
		[DispId(2)]
		IAssignedConnectionData this[int Index] { get; }
	}
}
