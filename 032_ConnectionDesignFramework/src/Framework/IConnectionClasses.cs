/*
 * Indexed COM collection of connection class data. It can also return the property descriptors of
 * a class looked up by its name.
 */
using System;
using System.Runtime.InteropServices;
using Bentley.SXPlatform.Core.DataRepository;

namespace ConnectionDesignFramework.Framework
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("FF678B91-980D-456E-8889-EA851FE91733")]
	public interface IConnectionClasses
	{
		[DispId(1)]
		int Count { get; }
		[DispId(2)]
		IConnectionClassData this[int Index] { get; }
		[DispId(3)]
		IPropertyDescriptor[] PropertyDescriptorsOf( string ClassName );
	}
}
