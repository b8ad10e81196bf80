/*
 * Holds one axial tension capacity list sized by the force count. AxialTensileCapacity returns it
 * as index 0 of the base collection, and the tension designer fills it per force index.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
	//Forward Interface Declaration - Do not delete these comments.
	//INTERFACE:INORSOKAxialTensionCapacities

	class CNORSOKAxialTensionCapacities : CCapacities, INORSOKAxialTensionCapacities
	{
		private const int TENSILE_CAPACITY = 0;
		private const int TENSILE_CAPACITY_COUNT = 1;

		public CNORSOKAxialTensionCapacities(int ForceCount)
			: base(ForceCount, TENSILE_CAPACITY_COUNT)
		{
		}

		public ICapacityList AxialTensileCapacity
		{
			get { return this[TENSILE_CAPACITY]; }
		}
	}
}
