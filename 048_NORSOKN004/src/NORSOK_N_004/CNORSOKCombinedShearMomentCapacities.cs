/*
 * Holds one capacity list for the combined shear and bending check, sized by the force count.
 * CombinedBendingShear exposes it as index 0 of the base collection.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
	//Forward Interface Declaration - Do not delete these comments.
	//INTERFACE:INORSOKCombinedShearMomentCapacities

	class CNORSOKCombinedShearMomentCapacities : CCapacities, INORSOKCombinedShearMomentCapacities
	{
		private const int SHEARMOMENT_INTERACTION_RATIO = 0;
		private const int SHEARMOMENT_COUNT = 1;

		public CNORSOKCombinedShearMomentCapacities(int ForceCount)
			: base(ForceCount, SHEARMOMENT_COUNT)
		{
		}

		public ICapacityList CombinedBendingShear
		{
			get { return this[SHEARMOMENT_INTERACTION_RATIO]; }
		}
	}
}
