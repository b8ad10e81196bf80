/*
 * Describes one numeric design check for COM: its description, its value, a lower and an upper
 * limit each paired with a Has flag, a pass result, its design log and its data type.
 */
using System;
using Bentley.SXPlatform.Core;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Design
{
	[Guid("9A188670-885A-4EF9-A39A-F9A358E2666E")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IDoubleCheck
	{
		[DispId(1)]
		string Description { get; }
		[DispId(2)]
		double Value { get; }
		[DispId(3)]
		bool HasMinValue { get; }
		[DispId(4)]
		double MinValue { get; }
		[DispId(5)]
		bool HasMaxValue { get; }
		[DispId(6)]
		double MaxValue { get; }
		[DispId(7)]
		bool Passes { get; }

		[DispId(8)]
		IDesignLog DesignLog  { get; }
		/// <summary>
		/// DataType is hidden from COM. COM clients read DataTypeCOM instead, which is typed with
		/// the COM-visible EDataTypeCOM enum.
		/// </summary>
		[ComVisible(false)]
		DataType DataType { get; }
		[DispId(9)]
		EDataTypeCOM DataTypeCOM { get; }
	}
}
