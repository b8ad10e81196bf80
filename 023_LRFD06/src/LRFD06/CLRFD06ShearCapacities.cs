/*
 * Holds a single per-force capacity list, slot 0, which Check_6_10_9_1_Tub reads through the
 * inherited CCapacities indexer.
 */
using SteelDesignLibrary;

namespace LRFD06
{
  class CLRFD06ShearCapacities : CCapacities, ILRFD06ShearCapacities, ICapacities
  {
    const int SHEAR_CAPACITIES_CHECK_6_10_9_1_TUB = 0;
    const int SHEAR_CAPACITIES_COUNT = 1;

    public CLRFD06ShearCapacities(int ForceCount) :
      base(ForceCount, SHEAR_CAPACITIES_COUNT) { }

    public ICapacityList Check_6_10_9_1_Tub
    {
      get { return this[SHEAR_CAPACITIES_CHECK_6_10_9_1_TUB]; }
    }
  }
}
