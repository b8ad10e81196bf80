/*
 * Names fourteen capacity slots behind the inherited CCapacities indexer. The constructor forwards
 * ForceCount and requests as many slots as the enum has members. Each property reads one slot by
 * casting its enum member to int for the base indexer.
 */
using SteelDesignLibrary;

namespace LRFD06
{
  internal class CLRFD06GeneralCapacities : CCapacities, ILRFD06GeneralCapacities
  {
    enum EGeneralCapacities
    {
      /// <summary>
      /// Values are implicit. LB1 and LB2 sit at 0 and 1, their left/right tub variants at 2 to 5,
      /// and the four SC checks at 6 to 9. After them come 6_10_1_6_1 at 10, 6_11_1_1 at 11,
      /// FV_FVR_TUB at 12 and the PennDOTDM check at 13.
      /// </summary>
      GENERAL_CAPACITIES_LB1,
      GENERAL_CAPACITIES_LB2,
      GENERAL_CAPACITIES_LB1_LEFT_TUB,
      GENERAL_CAPACITIES_LB1_RIGHT_TUB,
      GENERAL_CAPACITIES_LB2_LEFT_TUB,
      GENERAL_CAPACITIES_LB2_RIGHT_TUB,
      GENERAL_DIA_SC,
      GENERAL_EDGE_SC,
      GENERAL_CLEAR_SC,
      GENERAL_PEN_SC,
      GENERAL_CAPACITIES_6_10_1_6_1,
      GENERAL_CHECK_6_11_1_1,
      GENERAL_CHECK_FV_FVR_TUB,
      GENERAL_CHECK_6_10_1_9_3_1_PennDOTDM,
      
      /// <summary>
      /// Equals 14. A member added after it would not be counted in the size passed to the base.
      /// </summary>
      GENERAL_CAPACITIES_COUNT,
    }

    public CLRFD06GeneralCapacities(int ForceCount)
      : base(ForceCount, (int)EGeneralCapacities.GENERAL_CAPACITIES_COUNT)
    { }

    public ICapacityList LbCap1 { get { return this[(int)EGeneralCapacities.GENERAL_CAPACITIES_LB1]; } }
    public ICapacityList LbCap1LeftTub { get { return this[(int)EGeneralCapacities.GENERAL_CAPACITIES_LB1_LEFT_TUB]; } }
    public ICapacityList LbCap1RightTub { get { return this[(int)EGeneralCapacities.GENERAL_CAPACITIES_LB1_RIGHT_TUB]; } }
    public ICapacityList LbCap2 { get { return this[(int)EGeneralCapacities.GENERAL_CAPACITIES_LB2]; } }
    public ICapacityList LbCap2LeftTub { get { return this[(int)EGeneralCapacities.GENERAL_CAPACITIES_LB2_LEFT_TUB]; } }
    public ICapacityList LbCap2RightTub { get { return this[(int)EGeneralCapacities.GENERAL_CAPACITIES_LB2_RIGHT_TUB]; } }

    public ICapacityList Check6_10_1_6_1 { get { return this[(int)EGeneralCapacities.GENERAL_CAPACITIES_6_10_1_6_1]; } }

    public ICapacityList DiaCheckSC { get { return this[(int)EGeneralCapacities.GENERAL_DIA_SC]; } }
    public ICapacityList EdgeCheckSC { get { return this[(int)EGeneralCapacities.GENERAL_EDGE_SC]; } }
    public ICapacityList CheckClearSC { get { return this[(int)EGeneralCapacities.GENERAL_CLEAR_SC]; } }
    public ICapacityList CheckPenSC { get { return this[(int)EGeneralCapacities.GENERAL_PEN_SC]; } }

    public ICapacityList Check_6_11_1_1 { get { return this[(int)EGeneralCapacities.GENERAL_CHECK_6_11_1_1]; } }
    public ICapacityList CheckFvAgainstFvrTub { get { return this[(int)EGeneralCapacities.GENERAL_CHECK_FV_FVR_TUB]; } }
    /// <summary>
    /// Reads slot 13. The getter name ends in 6_10_1_9_3, while the member it reads ends in
    /// 6_10_1_9_3_1.
    /// </summary>
    public ICapacityList Check_6_10_1_9_3_PennDOTDM { get { return this[(int)EGeneralCapacities.GENERAL_CHECK_6_10_1_9_3_1_PennDOTDM]; } }
  }
}
