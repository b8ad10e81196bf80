/*
 * COM wrapper of a string array with indexed get and set and a Length, laid out like IDoubleArray
 * and IIntArray.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("B1C44B4F-D35B-4AC1-A866-78F00D07094F")]
	public interface IStringArray
	{
		string this[ int Index ] { [DispId(1)] get; [DispId(2)] set; }
		int Length { [DispId(3)] get; }
	}
}
