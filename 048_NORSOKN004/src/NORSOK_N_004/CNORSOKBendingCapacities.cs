/*
 * Holds a single bending capacity list sized by the force count; BendingCapacity exposes it as
 * index 0 of the base collection.
 */
using SteelDesignLibrary;

namespace NORSOK_N_004
{
	//Forward Interface Declaration - Do not delete these comments.
	//INTERFACE:INORSOKBendingCapacities

	class CNORSOKBendingCapacities : CCapacities, INORSOKBendingCapacities
	{
		private const int BENDING_CAPACITY = 0;
		private const int BENDING_CAPACITY_COUNT = 1;

		public CNORSOKBendingCapacities(int ForceCount)
			: base(ForceCount, BENDING_CAPACITY_COUNT)
		{
		}

		public ICapacityList BendingCapacity
		{
			get { return this[BENDING_CAPACITY]; }
		}
	}
}
