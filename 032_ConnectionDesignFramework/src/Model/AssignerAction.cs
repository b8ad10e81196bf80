/*
 * Stop (0) or Continue (1), returned by IAssigner.TryAssign and IModelJoint.CheckConnections.
 */
namespace ConnectionDesignFramework.Model
{
	public enum AssignerAction
	{
		Stop,
		Continue
	}
}
