/*
 * Holds two capacity lists per force count: ShearCapacity at index 0 and TorsionShearCapacity at
 * index 1. SHEAR_CAPACITY_COUNT must stay equal to the number of indices, since the base class
 * sizes its storage from it.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
	//Forward Interface Declaration - Do not delete these comments.
	//INTERFACE:INORSOKShearCapacities

	class CNORSOKShearCapacities : CCapacities, INORSOKShearCapacities
	{
		private const int SHEAR_CAPACITY = 0;
		private const int SHEAR_TORSIONSHEAR_CAPACITY = 1;
		private const int SHEAR_CAPACITY_COUNT = 2;

		public CNORSOKShearCapacities(int ForceCount)
			: base(ForceCount, SHEAR_CAPACITY_COUNT)
		{
		}

		public ICapacityList ShearCapacity
		{
			get { return this[SHEAR_CAPACITY]; }
		}

		public ICapacityList TorsionShearCapacity
		{
			get { return this[SHEAR_TORSIONSHEAR_CAPACITY]; }
		}
	}
}
