/*
 * Identifies a connection assigned to a model joint by its Guid and its template name.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
	[Guid("127E58F6-A4A9-4361-9115-8AE7D5B7C374")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAssignedConnectionData
	{
		[DispId(1)]
		Guid ID { get; }
		[DispId(2)]
		string Template { get; }
	}
}
