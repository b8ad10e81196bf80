/*
 * Exposes an equation string and its reference text to COM through a dual interface.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Design
{
	[Guid("DDEFD9F2-64FE-43B6-B7A1-D66581962380")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IEquation
	{
		[DispId(1)]
		string Equation { get; }
		[DispId(2)]
		string Reference { get; }
	}
}
