using System;
using ConnectionDesignFramework.Registry;
using System.Runtime.InteropServices;
using Bentley.SXPlatform.Core.DataRepository;
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Drawing;

namespace ConnectionDesignFramework.Framework
{
	/// <summary>
	/// COM view of a single connection. It gives the connection's Guid, an editable name, an
	/// optimize flag, an active test by integer ID, a data validity check, copying of its data into
	/// another connection, and an untyped analysis control object. IConnections returns one for a
	/// given Guid through its indexer.
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("07ADAA09-C927-4AC3-A685-0B319D5B285C")]
	public interface IConnection
	{
		[DispId(1)]
		Guid ID { get; }
		[DispId(2)]
		string Name { get; set; }
		[DispId(3)]
		bool Optimize { get; set; }
		[DispId(4)]
		bool IsActive(int ID);
		[DispId(5)]
		bool IsDataValid();
		[DispId(6)]
		void CopyDataTo(IConnection Target);
		[DispId(7)]
		object AnalysisControl { get; }
	}
}
