/*
 * A joint as seen by COM, with an ID, settable untyped design parameters and an equality test that
 * uses a chosen comparison method. For .NET callers it builds an IAssigner from connection class
 * templates. CheckConnections takes that assigner together with one class design result and
 * returns Stop or Continue.
 */
using System;
using ConnectionDesignFramework.Design;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Model
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("E02BC262-3277-4399-9DB1-18C02EAAA861")]
	public interface IModelJoint
	{
		[DispId(1)]
		object DesignParameters { get; set; }
		[DispId(2)]
		int ID { get; }

		/// <summary>
		/// This Equals takes two parameters, so it is an overload and does not override
		/// object.Equals.
		/// </summary>
		[DispId(3)]
		bool Equals( IModelJoint Joint, JointComparisonMethod ComparisonMethod );

		[ComVisible(false)]
		IAssigner CreateAssigner(
			ConnectionClassTemplate[]	ConnectionClassTemplates
		);
		[ComVisible(false)]
		AssignerAction CheckConnections(
			IAssigner					Assigner,
			IConnectionClassDesignData	ConnectionClassDesignData
		);
	}
}
