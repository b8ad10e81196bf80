/*
 * Enumerable set of candidate connections with a test for whether it is empty.
 */
using System.Collections.Generic;
using ConnectionDesignFramework.Model;

namespace ConnectionDesignFramework.Framework
{
	public interface IModelJointConnections : IEnumerable<IModelJointConnection>
	{
		bool IsEmpty { get; }
	}
}
