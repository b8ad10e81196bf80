/*
 * COM wrapper of a double array with indexed read and write and a Length. Each accessor has its
 * own DispId.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
	[Guid("285E18F2-01E8-4F97-926C-4EE9E81D5E0B")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IDoubleArray
	{
		double this[ int Index ] { [DispId(1)] get; [DispId(2)] set; }
		int Length { [DispId(3)] get; }
	}
}
