/*
 * Names thirteen intermediate-result slots behind the inherited CIntermediateResults indexer. The
 * constructor forwards ForceCount and takes the slot count from the enum's final member. Each
 * property casts its member to int and reads that slot through the base indexer; no values are
 * held here.
 */
using SteelDesignLibrary;

namespace LRFD06
{
  internal class CLRFD06FlexuralPosIntermediateResults : CIntermediateResults, ILRFD06FlexuralPosIntermediateResults
  {
    #region Private Enums
    enum EFlexPosResults
    {
      /// <summary>
      /// Values are explicit and contiguous from 0 to 12. The three plain results sit at 0 to 2,
      /// then Mn, FnFlC and FnFlT each as a left/right tub pair at 3 to 8, and the four torsion and
      /// delta tub entries at 9 to 12.
      /// </summary>
      FLEXPOS_MN = 0,
      FLEXPOS_FNFLC = 1,
      FLEXPOS_FNFLT = 2,
      FLEXPOS_MN_LEFT_TUB = 3,
      FLEXPOS_MN_RIGHT_TUB = 4,
      FLEXPOS_FNFLC_LEFT_TUB = 5,
      FLEXPOS_FNFLC_RIGHT_TUB = 6,
      FLEXPOS_FNFLT_LEFT_TUB = 7,
      FLEXPOS_FNFLT_RIGHT_TUB = 8,
      FLEXPOS_ST_VENANT_COMPRESSION_TUB = 9,
      FLEXPOS_ST_VENANT_TENSION_TUB = 10,
      /// <summary>
      /// Tension precedes compression in the delta pair, so DeltaPosFlexureResTubTensionPosFlex
      /// reads 11 and the compression getter reads 12. This is the reverse of the order in which
      /// the getters are declared.
      /// </summary>
      FLEXPOS_DELTA_TENSION_TUB = 11,
      FLEXPOS_DELTA_COMPRESSION_TUB = 12,

      FLEXPOS_COUNT,
    }
    #endregion

    #region Constructors
    public CLRFD06FlexuralPosIntermediateResults(int ForceCount)
      : base(ForceCount, (int)EFlexPosResults.FLEXPOS_COUNT)
    { }
    #endregion

    public IIntermediateResultList Mn { get { return this[(int)EFlexPosResults.FLEXPOS_MN]; } }
    public IIntermediateResultList MnLeftTub { get { return this[(int)EFlexPosResults.FLEXPOS_MN_LEFT_TUB]; } }
    public IIntermediateResultList MnRightTub { get { return this[(int)EFlexPosResults.FLEXPOS_MN_RIGHT_TUB]; } }
    public IIntermediateResultList FnFlC { get { return this[(int)EFlexPosResults.FLEXPOS_FNFLC]; } }
    public IIntermediateResultList FnFlT { get { return this[(int)EFlexPosResults.FLEXPOS_FNFLT]; } }
    public IIntermediateResultList FnFlCLeftTub { get { return this[(int)EFlexPosResults.FLEXPOS_FNFLC_LEFT_TUB]; } }
    public IIntermediateResultList FnFlCRightTub { get { return this[(int)EFlexPosResults.FLEXPOS_FNFLC_RIGHT_TUB]; } }
    public IIntermediateResultList FnFlTLeftTub { get { return this[(int)EFlexPosResults.FLEXPOS_FNFLT_LEFT_TUB]; } }
    public IIntermediateResultList FnFlTRightTub { get { return this[(int)EFlexPosResults.FLEXPOS_FNFLT_RIGHT_TUB]; } }
    public IIntermediateResultList StVenantTorsionShearStressTubCompressionPosFlex { get { return this[(int)EFlexPosResults.FLEXPOS_ST_VENANT_COMPRESSION_TUB]; } }
    public IIntermediateResultList StVenantTorsionShearStressTubTensionPosFlex { get { return this[(int)EFlexPosResults.FLEXPOS_ST_VENANT_TENSION_TUB]; } }
    public IIntermediateResultList DeltaPosFlexureResTubCompressionPosFlex { get { return this[(int)EFlexPosResults.FLEXPOS_DELTA_COMPRESSION_TUB]; } }
    public IIntermediateResultList DeltaPosFlexureResTubTensionPosFlex { get { return this[(int)EFlexPosResults.FLEXPOS_DELTA_TENSION_TUB]; } }
  }
}
