/*
 * Names eleven capacity slots behind the inherited CCapacities indexer. The constructor passes
 * ForceCount through and uses the enum's final member as the slot count. Every property returns
 * one slot by casting its enum member to int for the base indexer.
 */
using SteelDesignLibrary;

namespace LRFD06
{
  internal class CLRFD06FlexuralPosCapacities : CCapacities, ILRFD06FlexuralPosCapacities
  {
    enum EFlexuralPosCapacities
    {
      /// <summary>
      /// Only the first value is explicit. The six tub members follow at 1 to 6, which pushes
      /// CHECK_6_10_7_2_1_1 to 7, CHECK_6_10_7_2_1_2 to 8, CHECK_FSLAB to 9 and
      /// DUCTILITY_REQUIREMENT to 10.
      /// </summary>
      FLEXURALPOS_CAPACITIES_CHECK_6_10_7_1_1_1 = 0,
      FLEXURALPOS_CAPACITIES_CHECK_6_11_7_1_1_1_LEFT_TUB,
      FLEXURALPOS_CAPACITIES_CHECK_6_11_7_1_1_1_RIGHT_TUB,
      FLEXURALPOS_CAPACITIES_CHECK_6_10_7_2_1_1_LEFT_TUB,
      FLEXURALPOS_CAPACITIES_CHECK_6_10_7_2_1_1_RIGHT_TUB,
      FLEXURALPOS_CAPACITIES_CHECK_6_10_7_2_1_2_LEFT_TUB,
      FLEXURALPOS_CAPACITIES_CHECK_6_10_7_2_1_2_RIGHT_TUB,
      
      FLEXURALPOS_CAPACITIES_CHECK_6_10_7_2_1_1,
      FLEXURALPOS_CAPACITIES_CHECK_6_10_7_2_1_2,
      FLEXURALPOS_CAPACITIES_CHECK_FSLAB,
      FLEXURALPOS_CAPACITIES_DUCTILITY_REQUIREMENT,

      /// <summary>
      /// Evaluates to 11 and must stay last so that it equals the number of slots passed to the
      /// base.
      /// </summary>
      FLEXURALPOS_CAPACITIES_COUNT,
    }

    public CLRFD06FlexuralPosCapacities(int ForceCount)
      : base(ForceCount, (int)EFlexuralPosCapacities.FLEXURALPOS_CAPACITIES_COUNT)
    { }

    public ICapacityList Check_6_10_7_1_1_1 { get { return this[(int)EFlexuralPosCapacities.FLEXURALPOS_CAPACITIES_CHECK_6_10_7_1_1_1]; } }
    public ICapacityList Check_6_11_7_1_1_1_LeftTub { get { return this[(int)EFlexuralPosCapacities.FLEXURALPOS_CAPACITIES_CHECK_6_11_7_1_1_1_LEFT_TUB]; } }
    public ICapacityList Check_6_11_7_1_1_1_RightTub { get { return this[(int)EFlexuralPosCapacities.FLEXURALPOS_CAPACITIES_CHECK_6_11_7_1_1_1_RIGHT_TUB]; } }
    
    /// <summary>
    /// Reads slot 7. The non-tub checks sit after the tub block in the enum, even though several of
    /// their getters are declared before the tub getters.
    /// </summary>
    public ICapacityList Check_6_10_7_2_1_1 { get { return this[(int)EFlexuralPosCapacities.FLEXURALPOS_CAPACITIES_CHECK_6_10_7_2_1_1]; } }
    public ICapacityList Check_6_10_7_2_1_2 { get { return this[(int)EFlexuralPosCapacities.FLEXURALPOS_CAPACITIES_CHECK_6_10_7_2_1_2]; } }
    public ICapacityList CheckFSlabAgainstFPrimC { get { return this[(int)EFlexuralPosCapacities.FLEXURALPOS_CAPACITIES_CHECK_FSLAB]; } }
    public ICapacityList DuctilityRequirement { get { return this[(int)EFlexuralPosCapacities.FLEXURALPOS_CAPACITIES_DUCTILITY_REQUIREMENT]; } }

    /// <summary>
    /// These four getters carry 6_11 in their names but read the 6_10 tub members, slots 3 to 6,
    /// with left before right for each check.
    /// </summary>
    public ICapacityList Check_6_11_7_2_1_1_LeftTub { get { return this[(int)EFlexuralPosCapacities.FLEXURALPOS_CAPACITIES_CHECK_6_10_7_2_1_1_LEFT_TUB]; } }
    public ICapacityList Check_6_11_7_2_1_1_RightTub { get { return this[(int)EFlexuralPosCapacities.FLEXURALPOS_CAPACITIES_CHECK_6_10_7_2_1_1_RIGHT_TUB]; } }
    public ICapacityList Check_6_11_7_2_1_2_LeftTub { get { return this[(int)EFlexuralPosCapacities.FLEXURALPOS_CAPACITIES_CHECK_6_10_7_2_1_2_LEFT_TUB]; } }
    public ICapacityList Check_6_11_7_2_1_2_RightTub { get { return this[(int)EFlexuralPosCapacities.FLEXURALPOS_CAPACITIES_CHECK_6_10_7_2_1_2_RIGHT_TUB]; } }
  }
}
