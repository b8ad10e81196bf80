/*
 * Assigns templates taken from a data repository to a collection of model joints, one by one or
 * not as the bool flag says. It reports through a progress callback and returns the results for
 * each joint. IFactory.CreateAssigner builds it over an IConnections list.
 */
using System;
using ConnectionDesignFramework.Registry;
using System.Runtime.InteropServices;
using Bentley.SXPlatform.Core.DataRepository;
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Model;

namespace ConnectionDesignFramework.Framework
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("754D1782-FA05-461D-BC76-BD3F2F0A8D2B")]
	public interface IConnectionAssigner
	{
		[DispId(1)]
		IAssignmentResults Assign(
			IDataRepository					Templates,
			bool							AssingIndividually,
			IModelJointCollection			ModelJoints,
			IAssignmentProgressCallback 	ProgressCallback
		);
		[DispId(2)]
		void Cancel();
	}
}
