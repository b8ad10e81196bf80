/*
 * COM wrapper of an int array. The indexer's get and set use DispIds 1 and 2, and Length uses 3.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("94401C56-D065-4FF2-9F3E-7C8F8FDCD184")]
	[ComVisible(true)]
	public interface IIntArray
	{
		int this[ int Index ] { [DispId(1)] get; [DispId(2)]set; }
		int Length { [DispId(3)] get; }
	}
}
