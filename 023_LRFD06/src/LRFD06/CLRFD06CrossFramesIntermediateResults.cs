/*
 * Names nine intermediate-result slots behind the inherited CIntermediateResults indexer. The
 * constructor passes ForceCount through and asks the base for as many slots as the enum has
 * members, and each property reads one slot by casting its enum member to int. With no access
 * modifier, this top-level class is internal.
 */
using SteelDesignLibrary;

namespace LRFD06
{
  class CLRFD06CrossFramesIntermediateResults:CIntermediateResults, ILRFD06CrossFramesIntermediateResults
  {
    #region Private Enums
    /// <summary>
    /// Implicit values run 0 to 8 in declaration order, so the three tension entries sit at 2, 3
    /// and 4 and compression sits at 5.
    /// </summary>
    private enum ECrossFramesDesignResults
    {
      CF_RESULTS_PE,
      CF_RESULTS_PN,
      CF_RESULTS_PR_TENSION_1,
      CF_RESULTS_PR_TENSION_2,
      CF_RESULTS_PR_TENSION,
      CF_RESULTS_PR_COMPRESSION,
      CF_RESULTS_EFF,
      CF_RESULTS_NET_AREA, 
      CF_RESULTS_U_RED_FACTOR,
      
      /// <summary>
      /// Equals 9 and is the slot count given to the base.
      /// </summary>
      CF_RESULTS_COUNT,
    }
    #endregion

    #region Constructors
    public CLRFD06CrossFramesIntermediateResults(int ForceCount)
      : base(ForceCount, (int)ECrossFramesDesignResults.CF_RESULTS_COUNT)
    { }
    #endregion

    public IIntermediateResultList PeCF { get { return this[(int)ECrossFramesDesignResults.CF_RESULTS_PE]; } }
    public IIntermediateResultList PnCF { get { return this[(int)ECrossFramesDesignResults.CF_RESULTS_PN]; } }
    public IIntermediateResultList PrTension1CF { get { return this[(int)ECrossFramesDesignResults.CF_RESULTS_PR_TENSION_1]; } }
    public IIntermediateResultList PrTension2CF { get { return this[(int)ECrossFramesDesignResults.CF_RESULTS_PR_TENSION_2]; } }
    public IIntermediateResultList PrTensionCF { get { return this[(int)ECrossFramesDesignResults.CF_RESULTS_PR_TENSION]; } }
    public IIntermediateResultList PrCompressionCF { get { return this[(int)ECrossFramesDesignResults.CF_RESULTS_PR_COMPRESSION]; } }
    public IIntermediateResultList SingleAngleMembersEffCF_6_9_4_4 { get { return this[(int)ECrossFramesDesignResults.CF_RESULTS_EFF]; } }
    public IIntermediateResultList NetAreaCF { get { return this[(int)ECrossFramesDesignResults.CF_RESULTS_NET_AREA]; } }
    public IIntermediateResultList URedFactorCF { get { return this[(int)ECrossFramesDesignResults.CF_RESULTS_U_RED_FACTOR]; } }
  }
}
