/*
 * Factory callback that builds an IDesign from a design configuration, untyped loads, a joint and
 * untyped design parameters.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;
using Bentley.SXPlatform.Core.DataRepository;

namespace ConnectionDesignFramework.Registry
{
	public delegate IDesign DesignerDelegate(
		DesignConfiguration			DesignConfiguration,
		object						Loads,
		Joint						Joint,
		object						DesignParameters
	);
}
