/*
 * COM entry point that builds the framework's top-level objects: a connection list, a model joint
 * collection, and a reporter and an assigner. The reporter and the assigner are both created from
 * an existing IConnections, so a client calls CreateConnectionsList before either of them.
 */
using System;
using ConnectionDesignFramework.Registry;
using System.Runtime.InteropServices;
using Bentley.SXPlatform.Core.DataRepository;
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Framework
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("4B2C9BED-CCCE-4104-99C2-C3445C58693F")]
	public interface IFactory
	{
		[DispId(1)]
		IConnections CreateConnectionsList();
		[DispId(2)]
		IModelJointCollection CreateModelJointCollection();
		[DispId(3)]
		IReporter CreateReporter( IConnections Connections );
		[DispId(4)]
		IConnectionAssigner CreateAssigner( IConnections Connections );
	}
}
