/*
 * COM list of model joints with Add, Count and an indexer. IConnectionAssigner.Assign and
 * IConnections.AssignModelJointForces take it.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("8E9F518F-D51A-4D9C-B439-C27E5DDFFE72")]
	public interface IModelJointCollection
	{
		[DispId(1)]
		void Add( IModelJoint Joint );
		[DispId(2)]
		int Count { get; }
		[DispId(3)]
		IModelJoint this[ int Index ] { get; }
	}
}
