/*
 * Describes one connection class to COM. It gives the class name, acronym and main page URL, the
 * type names, name and acronym of its model joint, and a feature ID. The ConnectionClass attribute
 * is available only to .NET callers. IConnectionClasses and IConnections.ClassData return it.
 */
using System;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using Bentley.SXPlatform.Core.DataRepository;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("DF3B1D80-47A9-45AB-A934-1A6F770E4DEF")]
	public interface IConnectionClassData
	{
		[DispId(1)]
		string ClassName { get; }
		[DispId(2)]
		string Acronym { get; }
		[DispId(3)]
		string MainPageUrl { get; }
		[DispId(4)]
		string ModelJointTypeName { get; }
		[DispId(5)]
		string ModelJointDesignParametersTypeName { get; }
		[DispId(6)]
		string ModelJointName { get; }
		[DispId(7)]
		string ModelJointAcronym { get; }
		[DispId(8)]
		string FeatureID { get; }
		[ComVisible(false)]
		ConnectionClassAttribute ConnectionClass { get; }
	}
}
