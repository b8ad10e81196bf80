/*
 * A candidate connection for a model joint, with its ratio and status. BetterThan ranks it against
 * another candidate.
 */
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework.Framework
{
	public interface IModelJointConnection
	{
		CDFConnection Connection { get; }
		double Ratio { get; }
		StatusType Status { get; }
		bool BetterThan(
			IModelJointConnection		Other
		);
	}
}
