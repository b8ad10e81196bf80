/*
 * Integer counterpart of IDoubleCheck. It gives a value, optional lower and upper limits flagged
 * by HasMinValue and HasMaxValue, a pass result and a design log.
 */
using System;
using Bentley.SXPlatform.Core;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Design
{
	[Guid("66D4257D-0DA8-4F98-92C4-468D69B7DB33")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IIntegerCheck
	{
		[DispId(1)]
		string Description { get; }
		[DispId(2)]
		int Value { get; }
		[DispId(3)]
		bool HasMinValue { get; }
		[DispId(4)]
		int MinValue { get; }
		[DispId(5)]
		bool HasMaxValue { get; }
		[DispId(6)]
		int MaxValue { get; }
		[DispId(7)]
		bool Passes { get; }
		[DispId(8)]
		IDesignLog DesignLog { get; }
		/// <summary>
		/// IntDataType is itself COM-visible, so unlike IDoubleCheck this interface has no separate
		/// COM data type property.
		/// </summary>
		[DispId(9)]
		IntDataType DataType { get; }
	}
}
