/*
 * Exposes a described intermediate value of a design to COM, together with its design log.
 * DataType is hidden from COM, and COM callers read DataTypeCOM instead.
 */
using System;
using Bentley.SXPlatform.Core;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Design
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("89C8EF20-C493-4956-9197-7AE18BB05F5A")]
	public interface IIntermediateResult
	{
		[DispId(1)]
		Double Value { get; }
		[DispId(2)]
		string Description { get; }
		[ComVisible(false)]
		DataType DataType { get; }
		[DispId(3)]
		EDataTypeCOM DataTypeCOM { get; }
		[DispId(4)]
		IDesignLog DesignLog { get; }
	}
}
