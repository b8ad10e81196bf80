/*
 * A concrete force list whose behaviour comes entirely from the generic CForces base, typed for
 * LRFD forces.
 */
namespace LRFDSteelDesignLibrary
{
	internal class CLRFDForceList : SteelDesignLibrary.CForces<CLRFDForce, ILRFDForce, ILRFDForceList>, ILRFDForceList
	{
		public CLRFDForceList()
		{
		}
	}
}
