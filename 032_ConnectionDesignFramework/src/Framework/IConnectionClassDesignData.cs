/*
 * Pairs a connection class description with one design outcome. IAssigner.TryAssign and
 * IModelJoint.CheckConnections take it.
 */
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using Bentley.SXPlatform.Core.DataRepository;
using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework.Framework
{
	public interface IConnectionClassDesignData
	{
		IConnectionClassData	ClassData { get; }
		IConnectionDesignData	ConnectionDesignData { get; }
	}
}
