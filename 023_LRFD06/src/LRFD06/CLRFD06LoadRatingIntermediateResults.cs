/*
 * Holds load-rating intermediate results per force as 22 lists, indexed by ELoadRatingResults
 * through the inherited CIntermediateResults indexer. Controlling resistances and rating factors
 * for the girder and for the tub are stored apart from each other. So are the resistance factors,
 * the moment effects per load type with their matching fl values, and the shear effects per load
 * type. The getters only look up lists; other code fills them.
 */
using SteelDesignLibrary;

namespace LRFD06
{
  class CLRFD06LoadRatingIntermediateResults : CIntermediateResults, ILRFD06LoadRatingIntermediateResults
  {
    /// <summary>
    /// Values are implicit from 0: girder resistances and factors take slots 0 to 3, tub ones 4 to
    /// 7, PhiC and PhiS 8 and 9, moment loads 10 to 13, fl loads 14 to 17, and shear loads 18 to
    /// 21.
    /// </summary>
    enum ELoadRatingResults
    {
      LOAD_RATING_MOMENT_RESISTANCE,
      LOAD_RATING_SHEAR_RESISTANCE,
      LOAD_RATING_MOMENT_FACTOR,
      LOAD_RATING_SHEAR_FACTOR,
      /// <summary>
      /// The tub group mirrors the four girder members in the same order. Each tub getter therefore
      /// reads an index exactly four above its girder counterpart.
      /// </summary>
      LOAD_RATING_MOMENT_RESISTANCE_TUB,
      LOAD_RATING_SHEAR_RESISTANCE_TUB,
      LOAD_RATING_MOMENT_FACTOR_TUB,
      LOAD_RATING_SHEAR_FACTOR_TUB,
      LOAD_RATING_PHI_C,
      LOAD_RATING_PHI_S,
      LOAD_RATING_DC1,
      LOAD_RATING_DC2,
      LOAD_RATING_DW,
      LOAD_RATING_LL,
      /// <summary>
      /// Each fl member pairs with the moment load member four slots earlier, so flDC1 (14) pairs
      /// with DC1 (10).
      /// </summary>
      LOAD_RATING_FL_DC1,
      LOAD_RATING_FL_DC2,
      LOAD_RATING_FL_DW,
      LOAD_RATING_FL_LL,
      LOAD_RATING_DC1_SHEAR,
      LOAD_RATING_DC2_SHEAR,
      LOAD_RATING_DW_SHEAR,
      LOAD_RATING_LL_SHEAR,
      /// <summary>
      /// This member must remain last so that its value, 22, matches the number of slots passed to
      /// the base.
      /// </summary>
      LOAD_RATING_RESULTS_COUNT
    };
    /// <summary>
    /// The base gets ForceCount as given plus 22, which reserves slots 0 to 21.
    /// </summary>
    public CLRFD06LoadRatingIntermediateResults(int ForceCount) :
      base(ForceCount, (int)ELoadRatingResults.LOAD_RATING_RESULTS_COUNT) { }

    // ILRFD06LoadRatingIntermediateResults Members

    public IIntermediateResultList ControllingLRMomentResistance
    {
      get { return this[(int)ELoadRatingResults.LOAD_RATING_MOMENT_RESISTANCE]; }
    }

    public IIntermediateResultList ControllingLRShearResistance
    {
      get { return this[(int)ELoadRatingResults.LOAD_RATING_SHEAR_RESISTANCE]; }
    }

    public IIntermediateResultList ControllingMomentLRFactor
    {
      get { return this[(int)ELoadRatingResults.LOAD_RATING_MOMENT_FACTOR]; }
    }

    public IIntermediateResultList ControllingShearLRFactor
    {
      get { return this[(int)ELoadRatingResults.LOAD_RATING_SHEAR_FACTOR]; }
    }
    public IIntermediateResultList ControllingLRMomentResistanceTub
    {
      get { return this[(int)ELoadRatingResults.LOAD_RATING_MOMENT_RESISTANCE_TUB]; }
    }

    public IIntermediateResultList ControllingLRShearResistanceTub
    {
      get { return this[(int)ELoadRatingResults.LOAD_RATING_SHEAR_RESISTANCE_TUB]; }
    }

    public IIntermediateResultList ControllingMomentLRFactorTub
    {
      get { return this[(int)ELoadRatingResults.LOAD_RATING_MOMENT_FACTOR_TUB]; }
    }

    public IIntermediateResultList ControllingShearLRFactorTub
    {
      get { return this[(int)ELoadRatingResults.LOAD_RATING_SHEAR_FACTOR_TUB]; }
    }

    public IIntermediateResultList PhiC
    {
      get { return this[(int)ELoadRatingResults.LOAD_RATING_PHI_C]; }
    }

    public IIntermediateResultList PhiS
    {
      get { return this[(int)ELoadRatingResults.LOAD_RATING_PHI_S]; }
    }

    // Moment

    public IIntermediateResultList DC1
    {
      get { return this[(int)ELoadRatingResults.LOAD_RATING_DC1]; }
    }

    public IIntermediateResultList DC2
    {
      get { return this[(int)ELoadRatingResults.LOAD_RATING_DC2]; }
    }

    public IIntermediateResultList DW
    {
      get { return this[(int)ELoadRatingResults.LOAD_RATING_DW]; }
    }

    public IIntermediateResultList LL
    {
      get { return this[(int)ELoadRatingResults.LOAD_RATING_LL]; }
    }

    /// <summary>
    /// The fl lists sit apart from DC1 to LL, so writing one never changes the other.
    /// </summary>
    public IIntermediateResultList flDC1
    {
      get { return this[(int)ELoadRatingResults.LOAD_RATING_FL_DC1]; }
    }

    public IIntermediateResultList flDC2
    {
      get { return this[(int)ELoadRatingResults.LOAD_RATING_FL_DC2]; }
    }

    public IIntermediateResultList flDW
    {
      get { return this[(int)ELoadRatingResults.LOAD_RATING_FL_DW]; }
    }

    public IIntermediateResultList flLL
    {
      get { return this[(int)ELoadRatingResults.LOAD_RATING_FL_LL]; }
    }

    // Shear

    public IIntermediateResultList DC1Shear
    {
      // The shear lists repeat the DC1, DC2, DW, LL order of the moment group in slots 18 to 21.
      get { return this[(int)ELoadRatingResults.LOAD_RATING_DC1_SHEAR]; }
    }

    public IIntermediateResultList DC2Shear
    {
      get { return this[(int)ELoadRatingResults.LOAD_RATING_DC2_SHEAR]; }
    }

    public IIntermediateResultList DWShear
    {
      get { return this[(int)ELoadRatingResults.LOAD_RATING_DW_SHEAR]; }
    }

    public IIntermediateResultList LLShear
    {
      get { return this[(int)ELoadRatingResults.LOAD_RATING_LL_SHEAR]; }
    }

  }
}
