/*
 * Members every joint interface in these files inherits: the joint's type and its design-loads
 * data.
 */
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
	public interface ISteelFrameModelJoint
	{
		JointType JointType { get; }

		IModelJointDesignLoadsInformation LoadsData { get; }
    }
}
