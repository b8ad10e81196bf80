/*
 * Gives names to the sixteen capacity slots reached through the inherited CCapacities indexer. The
 * constructor passes ForceCount to the base unchanged, together with a slot count taken from the
 * enum's final member. Each read-only property casts one enum member to int and reads that slot
 * through the inherited indexer, so callers reach a slot by name and never by raw index. The
 * properties keep no state of their own.
 */
using SteelDesignLibrary;

namespace LRFD06
{
  internal class CLRFD06ConstructibilityCapacities : CCapacities, ILRFD06ConstructibilityCapacities
  {
    /// <summary>
    /// Slot numbers. The first seven members take 0 to 6 implicitly, and the rest are pinned to 7
    /// through 15, which continues the same run. A member added after PHIVVCR would also receive 7.
    /// Because C# allows duplicate enum values, that member would share the slot of
    /// WEBSLENDLIMIT_TUB instead of getting its own.
    /// </summary>
    enum EConstructibilityCapacities
    {
      CONSTRUCTIBILITY_CAPACITIES_FLNOMYIELDCOMPR,
      CONSTRUCTIBILITY_CAPACITIES_FLNOMYIELDTENS,
      CONSTRUCTIBILITY_CAPACITIES_FLEXRESISTANCE,
      CONSTRUCTIBILITY_CAPACITIES_FLEXRESISTANCE_FLB,
      CONSTRUCTIBILITY_CAPACITIES_FLEXRESISTANCE_LTB,
      CONSTRUCTIBILITY_CAPACITIES_WEBBENDBUCKLING,
      CONSTRUCTIBILITY_CAPACITIES_PHIVVCR,
      CONSTRUCTIBILITY_CAPACITIES_WEBSLENDLIMIT_TUB = 7,
      CONSTRUCTIBILITY_CAPACITIES_CHECK_6_11_3_2_1_TUB = 8,
      CONSTRUCTIBILITY_CAPACITIES_CHECK_6_11_3_2_2_TUB = 9,
      CONSTRUCTIBILITY_CAPACITIES_CHECK_6_11_3_2_3_TUB = 10,
      CONSTRUCTIBILITY_CAPACITIES_FL_NOM_COMPR_TUB = 11,
      CONSTRUCTIBILITY_CAPACITIES_FL_NOM_TENS_TUB = 12,
      CONSTRUCTIBILITY_CAPACITIES_FLEX_RESISTANCE_FLB_TUB = 13,
      CONSTRUCTIBILITY_CAPACITIES_FLEX_RESISTANCE_LTB_TUB = 14,
      CONSTRUCTIBILITY_CAPACITIES_PHI_V_VCR_TUB = 15,

      /// <summary>
      /// Left unassigned, so it follows 15 and equals 16, the slot count passed to the base. It
      /// must stay last so that every added member is counted.
      /// </summary>
      CONSTRUCTIBILITY_CAPACITIES_COUNT,
    }

    public CLRFD06ConstructibilityCapacities(int ForceCount)
      : base(ForceCount, (int)EConstructibilityCapacities.CONSTRUCTIBILITY_CAPACITIES_COUNT)
    { }

    /// <summary>
    /// Each getter is tied to its enum member by name, so reordering these lines changes nothing.
    /// Renumbering the enum, however, moves the slot a getter reads.
    /// </summary>
    public ICapacityList FlNomYieldCompr { get { return this[(int)EConstructibilityCapacities.CONSTRUCTIBILITY_CAPACITIES_FLNOMYIELDCOMPR]; } }
    public ICapacityList FlNomYieldTens { get { return this[(int)EConstructibilityCapacities.CONSTRUCTIBILITY_CAPACITIES_FLNOMYIELDTENS]; } }
    public ICapacityList FlexResistance { get { return this[(int)EConstructibilityCapacities.CONSTRUCTIBILITY_CAPACITIES_FLEXRESISTANCE]; } }
    public ICapacityList FlexResistance_FLB { get { return this[(int)EConstructibilityCapacities.CONSTRUCTIBILITY_CAPACITIES_FLEXRESISTANCE_FLB]; } }
    public ICapacityList FlexResistance_LTB { get { return this[(int)EConstructibilityCapacities.CONSTRUCTIBILITY_CAPACITIES_FLEXRESISTANCE_LTB]; } }
    public ICapacityList WebBendBuckling { get { return this[(int)EConstructibilityCapacities.CONSTRUCTIBILITY_CAPACITIES_WEBBENDBUCKLING]; } }
    public ICapacityList PhivVcr { get { return this[(int)EConstructibilityCapacities.CONSTRUCTIBILITY_CAPACITIES_PHIVVCR]; } }
    public ICapacityList WebSlendLimitNoncompTub { get { return this[(int)EConstructibilityCapacities.CONSTRUCTIBILITY_CAPACITIES_WEBSLENDLIMIT_TUB]; } }
    public ICapacityList Check_6_11_3_2_1_Tub { get { return this[(int)EConstructibilityCapacities.CONSTRUCTIBILITY_CAPACITIES_CHECK_6_11_3_2_1_TUB]; } }
    public ICapacityList Check_6_11_3_2_2_Tub { get { return this[(int)EConstructibilityCapacities.CONSTRUCTIBILITY_CAPACITIES_CHECK_6_11_3_2_2_TUB]; } }
    public ICapacityList Check_6_11_3_2_3_Tub { get { return this[(int)EConstructibilityCapacities.CONSTRUCTIBILITY_CAPACITIES_CHECK_6_11_3_2_3_TUB]; } }
    public ICapacityList FlNomYieldComprTub { get { return this[(int)EConstructibilityCapacities.CONSTRUCTIBILITY_CAPACITIES_FL_NOM_COMPR_TUB]; } }
    public ICapacityList FlNomYieldTensTub { get { return this[(int)EConstructibilityCapacities.CONSTRUCTIBILITY_CAPACITIES_FL_NOM_TENS_TUB]; } }
    public ICapacityList FlexResistance_FLB_Tub { get { return this[(int)EConstructibilityCapacities.CONSTRUCTIBILITY_CAPACITIES_FLEX_RESISTANCE_FLB_TUB]; } }
    public ICapacityList FlexResistance_LTB_Tub { get { return this[(int)EConstructibilityCapacities.CONSTRUCTIBILITY_CAPACITIES_FLEX_RESISTANCE_LTB_TUB]; } }
    public ICapacityList PhivVcrTub { get { return this[(int)EConstructibilityCapacities.CONSTRUCTIBILITY_CAPACITIES_PHI_V_VCR_TUB]; } }
  }
}
