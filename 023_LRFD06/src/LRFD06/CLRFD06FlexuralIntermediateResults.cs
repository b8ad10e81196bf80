/*
 * Names the forty-six intermediate-result slots behind the inherited CIntermediateResults indexer,
 * covering the plain section entries and the left, right and negative-flexure tub entries. The
 * constructor passes ForceCount to the base with the slot count read from the enum's last member.
 * Each read-only property casts one enum member to int and reads that slot through the base
 * indexer. Nothing is computed or stored here; the properties only give names to positions.
 */
using SteelDesignLibrary;

namespace LRFD06
{
  internal class CLRFD06FlexuralIntermediateResults : CIntermediateResults, ILRFD06FlexuralIntermediateResults
  {
    #region Private Enums
    /// <summary>
    /// Every member carries an explicit value from 0 to 45 with no gaps. Inserting a member
    /// therefore means renumbering everything after it. Reusing a number would make two getters
    /// share one slot, because C# accepts duplicate enum values.
    /// </summary>
    enum EFlexuralResults
    {
      /// <summary>
      /// Slot 0 belongs to FncLTB, although the property list starts with FncTotal at slot 2.
      /// Getters are matched to slots only through member names.
      /// </summary>
      FLEXURAL_FNC_LTB = 0,
      FLEXURAL_FNC_FLB = 1,
      FLEXURAL_FNC_TOTAL = 2,
      FLEXUTRAL_IS_NON_PRISMATIC = 3,
      FLEXUTRAL_IS_NON_PRISMATIC_ONLY_TO_COMPRESSION = 4,
      FLEXURAL_LP = 5,
      FLEXURAL_LR = 6,
      /// <summary>
      /// Slots 7 to 13 form the Cb group: CbStresses at 7, Cbf0, Cbf1 and Cbf2 at 8 to 10, and
      /// CbfBegin, CbfMid and CbfEnd at 11 to 13.
      /// </summary>
      FLEXURAL_CB_STRESSES = 7,
      FLEXURAL_CB_STRESSES_F0 = 8,
      FLEXURAL_CB_STRESSES_F1 = 9,
      FLEXURAL_CB_STRESSES_F2 = 10,
      FLEXURAL_CB_STRESSES_F_BEGIN = 11,
      FLEXURAL_CB_STRESSES_F_MID = 12,
      FLEXURAL_CB_STRESSES_F_END = 13,
      FLEXURAL_FCR = 14,
      FLEXURAL_RT = 15,
      FLEXURAL_LAMBDA_F = 16,
      FLEXURAL_LAMBDA_PF = 17,
      FLEXURAL_LAMBDA_RF = 18,
      FLEXURAL_FNT = 19,
      /// <summary>
      /// Slots 20 and 21 hold the plain D641 checks, and 22 and 23 hold the right-hand ones.
      /// Property names differ from member names here; for example, Check_D641_2 reads
      /// FLEXURAL_D6461_2 at slot 20.
      /// </summary>
      FLEXURAL_D6461_2 = 20,
      FLEXURAL_D6461_4 = 21,
      FLEXURAL_D6461_2_RIGHT = 22,
      FLEXURAL_D6461_4_RIGHT = 23,
      /// <summary>
      /// Tub entries come in left/right pairs grouped by quantity rather than by side: Lp at 24 and
      /// 25, Lr at 26 and 27, Fcr at 28 and 29, Rt at 30 and 31. In each pair the even slot is left
      /// and the odd slot is right.
      /// </summary>
      FLEXURAL_LP_LEFT_TUB = 24,
      FLEXURAL_LP_RIGHT_TUB = 25,
      FLEXURAL_LR_LEFT_TUB = 26,
      FLEXURAL_LR_RIGHT_TUB = 27,
      FLEXURAL_FCR_LEFT_TUB = 28,
      FLEXURAL_FCR_RIGHT_TUB = 29,
      FLEXURAL_RT_LEFT_TUB = 30,
      FLEXURAL_RT_RIGHT_TUB = 31,
      FLEXURAL_ST_VENANT_TORSION_COMPRESSION_TUB = 32,
      FLEXURAL_DELTA_COMPRESSION_TUB = 33,

      /// <summary>
      /// Slots 34 to 45 are the negative-flexure tub block. The members from 40 on carry LAMBDA in
      /// their names, yet the getters that read them are K1FcvTub, K2FcvTub, FcvTub, FcbTub, FncTub
      /// and FntTub.
      /// </summary>
      FLEXURAL_FYR_TUB = 34,
      FLEXURAL_K_NEG_FLEX_TUB = 35,
      FLEXURAL_KS_NEG_FLEX_TUB = 36,
      FLEXURAL_LAMBDA_F_NEG_FLEX_TUB = 37,
      FLEXURAL_LAMBDA_PF_NEG_FLEX_TUB = 38,
      FLEXURAL_LAMBDA_RF_NEG_FLEX_TUB = 39,
      FLEXURAL_LAMBDA_FCV_K1_NEG_FLEX_TUB= 40,
      FLEXURAL_LAMBDA_FCV_K2_NEG_FLEX_TUB= 41,
      FLEXURAL_LAMBDA_FCV_NEG_FLEX_TUB= 42,
      FLEXURAL_LAMBDA_FCB_NEG_FLEX_TUB = 43,
      FLEXURAL_LAMBDA_FNC_NEG_FLEX_TUB= 44,
      FLEXURAL_LAMBDA_FNT_NEG_FLEX_TUB= 45,

      /// <summary>
      /// Unassigned, so it follows 45 and equals 46, the slot count handed to the base.
      /// </summary>
      FLEXURAL_COUNT,
    }
    #endregion

    #region Constructors
    public CLRFD06FlexuralIntermediateResults(int ForceCount)
      : base(ForceCount, (int)EFlexuralResults.FLEXURAL_COUNT)
    { }
    #endregion

    public IIntermediateResultList FncTotal { get { return this[(int)EFlexuralResults.FLEXURAL_FNC_TOTAL]; } }
    public IIntermediateResultList FncFLB { get { return this[(int)EFlexuralResults.FLEXURAL_FNC_FLB]; } }
    public IIntermediateResultList LambdaF { get { return this[(int)EFlexuralResults.FLEXURAL_LAMBDA_F]; } }
    public IIntermediateResultList LambdaPF { get { return this[(int)EFlexuralResults.FLEXURAL_LAMBDA_PF]; } }
    public IIntermediateResultList LambdaRF { get { return this[(int)EFlexuralResults.FLEXURAL_LAMBDA_RF]; } }
    public IIntermediateResultList FncLTB { get { return this[(int)EFlexuralResults.FLEXURAL_FNC_LTB]; } }
    /// <summary>
    /// IsNonPrismaticPOI reads slot 3 and IsNonPrismaticOnlyDueToCompression reads slot 4, the two
    /// FLEXUTRAL_ members.
    /// </summary>
    public IIntermediateResultList IsNonPrismaticPOI { get { return this[(int)EFlexuralResults.FLEXUTRAL_IS_NON_PRISMATIC]; } }
    public IIntermediateResultList IsNonPrismaticOnlyDueToCompression { get { return this[(int)EFlexuralResults.FLEXUTRAL_IS_NON_PRISMATIC_ONLY_TO_COMPRESSION]; } }
    public IIntermediateResultList Check_D641_2 { get { return this[(int)EFlexuralResults.FLEXURAL_D6461_2]; } }
    public IIntermediateResultList Check_D641_4 { get { return this[(int)EFlexuralResults.FLEXURAL_D6461_4]; } }
    public IIntermediateResultList Check_D641_2_Right { get { return this[(int)EFlexuralResults.FLEXURAL_D6461_2_RIGHT]; } }
    public IIntermediateResultList Check_D641_4_Right { get { return this[(int)EFlexuralResults.FLEXURAL_D6461_4_RIGHT]; } }
    public IIntermediateResultList Lp { get { return this[(int)EFlexuralResults.FLEXURAL_LP]; } }
    public IIntermediateResultList Lr { get { return this[(int)EFlexuralResults.FLEXURAL_LR]; } }
    public IIntermediateResultList CbStresses { get { return this[(int)EFlexuralResults.FLEXURAL_CB_STRESSES]; } }
    public IIntermediateResultList Cbf1 { get { return this[(int)EFlexuralResults.FLEXURAL_CB_STRESSES_F1]; } }
    public IIntermediateResultList Cbf2 { get { return this[(int)EFlexuralResults.FLEXURAL_CB_STRESSES_F2]; } }
    public IIntermediateResultList Cbf0 { get { return this[(int)EFlexuralResults.FLEXURAL_CB_STRESSES_F0]; } }
    public IIntermediateResultList CbfBegin { get { return this[(int)EFlexuralResults.FLEXURAL_CB_STRESSES_F_BEGIN]; } }
    public IIntermediateResultList CbfMid { get { return this[(int)EFlexuralResults.FLEXURAL_CB_STRESSES_F_MID]; } }
    public IIntermediateResultList CbfEnd { get { return this[(int)EFlexuralResults.FLEXURAL_CB_STRESSES_F_END]; } }
    public IIntermediateResultList Fcr { get { return this[(int)EFlexuralResults.FLEXURAL_FCR]; } }
    public IIntermediateResultList Rt { get { return this[(int)EFlexuralResults.FLEXURAL_RT]; } }
    public IIntermediateResultList FcrLeftTub { get { return this[(int)EFlexuralResults.FLEXURAL_FCR_LEFT_TUB]; } }
    public IIntermediateResultList FcrRightTub { get { return this[(int)EFlexuralResults.FLEXURAL_FCR_RIGHT_TUB]; } }
    public IIntermediateResultList RtLeftTub { get { return this[(int)EFlexuralResults.FLEXURAL_RT_LEFT_TUB]; } }
    public IIntermediateResultList RtRightTub { get { return this[(int)EFlexuralResults.FLEXURAL_RT_RIGHT_TUB]; } }
    public IIntermediateResultList LpLeftTub { get { return this[(int)EFlexuralResults.FLEXURAL_LP_LEFT_TUB]; } }
    public IIntermediateResultList LpRightTub { get { return this[(int)EFlexuralResults.FLEXURAL_LP_RIGHT_TUB]; } }
    public IIntermediateResultList LrLeftTub { get { return this[(int)EFlexuralResults.FLEXURAL_LR_LEFT_TUB]; } }
    public IIntermediateResultList LrRightTub { get { return this[(int)EFlexuralResults.FLEXURAL_LR_RIGHT_TUB]; } }
    /// <summary>
    /// Reads slot 19, between the lambda group at 16 to 18 and the D641 checks at 20 onward.
    /// </summary>
    public IIntermediateResultList Fnt { get { return this[(int)EFlexuralResults.FLEXURAL_FNT]; } }
    public IIntermediateResultList StVenantTorsionShearStressTubCompressionNegFlex { get { return this[(int)EFlexuralResults.FLEXURAL_ST_VENANT_TORSION_COMPRESSION_TUB]; } }
    public IIntermediateResultList DeltaNegFlexCompressionTub { get { return this[(int)EFlexuralResults.FLEXURAL_DELTA_COMPRESSION_TUB]; } }
    public IIntermediateResultList FyrTub { get { return this[(int)EFlexuralResults.FLEXURAL_FYR_TUB]; } }
    public IIntermediateResultList KNegFlexTub { get { return this[(int)EFlexuralResults.FLEXURAL_K_NEG_FLEX_TUB]; } }
    public IIntermediateResultList KsTub { get { return this[(int)EFlexuralResults.FLEXURAL_KS_NEG_FLEX_TUB]; } }
    public IIntermediateResultList LambdaFTub { get { return this[(int)EFlexuralResults.FLEXURAL_LAMBDA_F_NEG_FLEX_TUB]; } }
    public IIntermediateResultList LambdaPFTub { get { return this[(int)EFlexuralResults.FLEXURAL_LAMBDA_PF_NEG_FLEX_TUB]; } }
    public IIntermediateResultList LambdaRFTub { get { return this[(int)EFlexuralResults.FLEXURAL_LAMBDA_RF_NEG_FLEX_TUB]; } }
    public IIntermediateResultList K1FcvTub { get { return this[(int)EFlexuralResults.FLEXURAL_LAMBDA_FCV_K1_NEG_FLEX_TUB]; } }
    public IIntermediateResultList K2FcvTub { get { return this[(int)EFlexuralResults.FLEXURAL_LAMBDA_FCV_K2_NEG_FLEX_TUB]; } }
    public IIntermediateResultList FcvTub { get { return this[(int)EFlexuralResults.FLEXURAL_LAMBDA_FCV_NEG_FLEX_TUB]; } }
    public IIntermediateResultList FcbTub { get { return this[(int)EFlexuralResults.FLEXURAL_LAMBDA_FCB_NEG_FLEX_TUB]; } }
    public IIntermediateResultList FncTub { get { return this[(int)EFlexuralResults.FLEXURAL_LAMBDA_FNC_NEG_FLEX_TUB]; } }
    public IIntermediateResultList FntTub { get { return this[(int)EFlexuralResults.FLEXURAL_LAMBDA_FNT_NEG_FLEX_TUB]; } }
  }
}
