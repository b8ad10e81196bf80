/*
 * Names nine capacity slots behind the inherited CCapacities indexer. It is constructed with
 * ForceCount passed through and a slot count from the enum's last member. Each property casts its
 * enum member to int and reads that slot via the base indexer, so slots are addressed by name
 * only.
 */
using SteelDesignLibrary;

namespace LRFD06
{
  internal class CLRFD06FlexuralNegCapacities : CCapacities, ILRFD06FlexuralNegCapacities
  {
    enum EFlexuralNegCapacities
    {
      /// <summary>
      /// The first member is pinned to 0 and the rest count up implicitly. The compressive
      /// discretely braced entry and its FLB and LTB parts sit at 0 to 2, the tension entry at 3,
      /// the continuously braced pair at 4 and 5, and the three tub checks at 6 to 8.
      /// </summary>
      FLEXURALNEG_CAPACITIES_DISCRETELYBRACEDFLANGEC = 0,
      FLEXURALNEG_CAPACITIES_DISCRETELYBRACEDFLANGEC_FLB,
      FLEXURALNEG_CAPACITIES_DISCRETELYBRACEDFLANGEC_LTB,
      FLEXURALNEG_CAPACITIES_DISCRETELYBRACEDFLANGET,
      FLEXURALNEG_CAPACITIES_CONTINUOUSLYBRACEDFLANGEC,
      FLEXURALNEG_CAPACITIES_CONTINUOUSLYBRACEDFLANGET,
      FLEXURALNEG_CAPACITIES_6_11_8_1_1_TUB,
      FLEXURALNEG_CAPACITIES_6_11_8_1_2_TUB,
      FLEXURALNEG_CAPACITIES_6_11_8_2_3_TUB,

      /// <summary>
      /// Becomes 9, the slot count for the base.
      /// </summary>
      FLEXURALNEG_CAPACITIES_COUNT,
    }

    public CLRFD06FlexuralNegCapacities(int ForceCount)
      : base(ForceCount, (int)EFlexuralNegCapacities.FLEXURALNEG_CAPACITIES_COUNT)
    { }

    public ICapacityList DiscretelyBracedFlangeC { get { return this[(int)EFlexuralNegCapacities.FLEXURALNEG_CAPACITIES_DISCRETELYBRACEDFLANGEC]; } }
    public ICapacityList DiscretelyBracedFlangeC_FLB { get { return this[(int)EFlexuralNegCapacities.FLEXURALNEG_CAPACITIES_DISCRETELYBRACEDFLANGEC_FLB]; } }
    public ICapacityList DiscretelyBracedFlangeC_LTB { get { return this[(int)EFlexuralNegCapacities.FLEXURALNEG_CAPACITIES_DISCRETELYBRACEDFLANGEC_LTB]; } }
    public ICapacityList DiscretelyBracedFlangeT { get { return this[(int)EFlexuralNegCapacities.FLEXURALNEG_CAPACITIES_DISCRETELYBRACEDFLANGET]; } }
    public ICapacityList ContinuouslyBracedFlangeC { get { return this[(int)EFlexuralNegCapacities.FLEXURALNEG_CAPACITIES_CONTINUOUSLYBRACEDFLANGEC]; } }
    public ICapacityList ContinuouslyBracedFlangeT { get { return this[(int)EFlexuralNegCapacities.FLEXURALNEG_CAPACITIES_CONTINUOUSLYBRACEDFLANGET]; } }
    public ICapacityList Check_6_11_8_1_1_Tub { get { return this[(int)EFlexuralNegCapacities.FLEXURALNEG_CAPACITIES_6_11_8_1_1_TUB]; } }
    public ICapacityList Check_6_11_8_1_2_Tub { get { return this[(int)EFlexuralNegCapacities.FLEXURALNEG_CAPACITIES_6_11_8_1_2_TUB]; } }
    public ICapacityList Check_6_11_8_2_3_Tub { get { return this[(int)EFlexuralNegCapacities.FLEXURALNEG_CAPACITIES_6_11_8_2_3_TUB]; } }
  }
}
