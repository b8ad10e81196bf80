/*
 * Built by IModelJoint.CreateAssigner from connection class templates. TryAssign takes one class
 * design result and returns Stop or Continue, and the properties list the valid templates and
 * template data.
 */
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework.Framework
{
	public interface IAssigner
	{
		ConnectionClassTemplate[] ValidTemplates { get; }
		AssignerAction TryAssign(
			IConnectionClassDesignData ConnectionClassDesignData
		);
		IConnectionTemplateData[] ConnectionTemplates { get; }
	}
}
