/*
 * Tolerant (0) or Strict (1), passed to IModelJoint.Equals to choose how joints are compared.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model
{
	[Guid("1894724A-C922-44C8-A1BC-5CB3B608574E")]
	[ComVisible(true)]
	public enum JointComparisonMethod
	{
		Tolerant,
		Strict
	}
}
