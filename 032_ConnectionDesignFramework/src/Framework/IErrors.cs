/*
 * Read-only indexed list of error message strings for COM, returned by
 * IConnections.AssignModelJoint.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("87403C6B-0171-42BB-BBC7-4455227F3166")]
	[ComVisible(true)]
	public interface IErrors
	{
		[DispId(1)]
		int Count { get; }
		[DispId(2)]
		string this[int Index] { get; }
	}
}
