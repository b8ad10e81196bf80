/*
 * Holds the general per-force intermediate results as a fixed table of lists, with one slot for
 * each EGeneralResults member below GENERAL_COUNT. Every named property turns its enum member into
 * an int and reads the inherited CIntermediateResults indexer. The getters do no computing or
 * caching, so a list carries values only after other code writes into the instance it returns. The
 * constructor hands the force count and GENERAL_COUNT to the base, which sizes the table.
 * Girder-wide quantities sit beside left-tub and right-tub variants, and each variant has its own
 * slot.
 */
using SteelDesignLibrary;

namespace LRFD06
{
  /// <summary>
  /// The enum below sets which lists exist and at which index, so a new result needs both an enum
  /// member and a getter.
  /// </summary>
  class CLRFD06GeneralIntermediateResults : CIntermediateResults, ILRFD06GeneralIntermediateResults
  {
    /// <summary>
    /// Members take implicit values 0, 1, 2 and so on in declaration order, so
    /// GENERAL_MODULAR_RATIO is slot 0 and GENERAL_AFN is slot 1. Getters resolve by member name,
    /// so reordering members keeps them working. It still moves every later index, which matters to
    /// anything that holds raw integers.
    /// </summary>
    enum EGeneralResults
    {
      GENERAL_MODULAR_RATIO,
      GENERAL_AFN,
      GENERAL_BETA,
      GENERAL_DN,
      GENERAL_FN,
      GENERAL_RH,
      GENERAL_RO,

      /// <summary>
      /// The left-tub group repeats Afn through Ro in the same order as slots 7 to 12, and the
      /// right-tub group uses slots 13 to 18. Each tub side therefore keeps lists apart from the
      /// girder-wide ones.
      /// </summary>
      GENERAL_AFN_LEFT_TUB,
      GENERAL_BETA_LEFT_TUB,
      GENERAL_DN_LEFT_TUB,
      GENERAL_FN_LEFT_TUB,
      GENERAL_RH_LEFT_TUB,
      GENERAL_RO_LEFT_TUB,

      GENERAL_AFN_RIGHT_TUB,
      GENERAL_BETA_RIGHT_TUB,
      GENERAL_DN_RIGHT_TUB,
      GENERAL_FN_RIGHT_TUB,
      GENERAL_RH_RIGHT_TUB,
      GENERAL_RO_RIGHT_TUB,

      /// <summary>
      /// Fl, FlTop and FlBottom are three separate slots (19, 20 and 21), and none of them is
      /// derived from the others here.
      /// </summary>
      GENERAL_FL,
      GENERAL_FL_TOP,
      GENERAL_FL_BOTTOM,

      GENERAL_FBU,
      GENERAL_FBU_POI_TENSION,
      GENERAL_FBU_POI_COMPRESSION,

      GENERAL_MU,
      GENERAL_MU_POI_TENSION,

      GENERAL_FT_SLAB,

      GENERAL_CHECK_6_10_1_7,

      /// <summary>
      /// GENERAL_K (slot 31) and GENERAL_K_6_10_1_9_2 (slot 32) are distinct lists. Shear K lives
      /// in a separate table altogether.
      /// </summary>
      GENERAL_FCRW,
      GENERAL_WEB_BUCKLING_LONGIT_STIFF_CLASS,
      GENERAL_K,
      GENERAL_K_6_10_1_9_2,

      GENERAL_FCRW_LEFT_TUB,
      GENERAL_FCRW_RIGHT_TUB,
      GENERAL_K_6_10_1_9_2_LEFT_TUB,
      GENERAL_K_6_10_1_9_2_RIGHT_TUB,

      GENERAL_RB,
      GENERAL_FDC1,

      GENERAL_LB,
      GENERAL_LB_TOP,
      GENERAL_LB_BOTTOM,

      GENERAL_FYF_TOP,
      GENERAL_FYF_BOTTOM,
      GENERAL_FL_TOP_NO_AF,
      GENERAL_FL_BOTTOM_NO_AF,
      GENERAL_FL_6_10_1_6_5,

      GENERAL_PERCENT_STEEL,

      GENERAL_MIN_TRANSVERSE_SC,
      GENERAL_CLEAR_SC,
      GENERAL_PEN_SC,

      GENERAL_LEFT_WEB_BUCKLING_LONGIT_STIFF_CLASS_TUB,
      GENERAL_RIGHT_WEB_BUCKLING_LONGIT_STIFF_CLASS_TUB,

      GENERAL_EFF_BOT_FLG_WIDTH_TUB,
      GENERAL_FDC1_LEFT_TUB,
      GENERAL_FDC1_RIGHT_TUB,
      GENERAL_RB_LEFT_TUB,
      GENERAL_RB_RIGHT_TUB,

      GENERAL_FL_LEFT_TUB,
      GENERAL_FL_RIGHT_TUB,
      GENERAL_FL_TOP_LEFT_TUB,
      GENERAL_FL_TOP_RIGHT_TUB,
      GENERAL_FL_TOP_NO_AF_LEFT_TUB,
      GENERAL_FL_TOP_NO_AF_RIGHT_TUB,
      GENERAL_FL_6_10_1_6_5_LEFT_TUB,
      GENERAL_FL_6_10_1_6_5_RIGHT_TUB,

      GENERAL_LB_LEFT_TUB,
      GENERAL_LB_TOP_LEFT_TUB,
      GENERAL_LB_RIGHT_TUB,
      GENERAL_LB_TOP_RIGHT_TUB,

      GENERAL_FVR_TUB,

      /// <summary>
      /// These members sit just before GENERAL_COUNT and take slots 71, 72 and 73. Adding new
      /// members here leaves every earlier index unchanged.
      /// </summary>
      GENERAL_DC_PENNDOT_DM,
      GENERAL_FCW_PENNDOT_DM,
      GENERAL_GAMMA_W_PENNDOT_DM,
      /// <summary>
      /// This member must stay last. Its value then equals the number of real slots, 74 here, which
      /// the constructor uses to size the table, and it names no list of its own.
      /// </summary>
      GENERAL_COUNT
    };
    /// <summary>
    /// The base receives ForceCount unchanged together with 74, so slots 0 to 73 exist for every
    /// force the base tracks.
    /// </summary>
    public CLRFD06GeneralIntermediateResults(int ForceCount) :
      base(ForceCount, (int)EGeneralResults.GENERAL_COUNT) { }
    
    // ILRFD06GeneralIntermediateResults Members

    public IIntermediateResultList ModularRatio
    {
      // ModularRatio reads slot 0. Every getter below follows the same cast-and-index pattern, and
      // its position in the file has no effect on the slot it reads.
      get { return this[(int)EGeneralResults.GENERAL_MODULAR_RATIO]; }
    }

    public IIntermediateResultList Fl
    {
      get { return this[(int)EGeneralResults.GENERAL_FL]; }
    }

    public IIntermediateResultList FlTop
    {
      get { return this[(int)EGeneralResults.GENERAL_FL_TOP]; }
    }

    public IIntermediateResultList FlBottom
    {
      get { return this[(int)EGeneralResults.GENERAL_FL_BOTTOM]; }
    }

    /// <summary>
    /// The property name carries a "1" that the enum member lacks. This getter reads
    /// GENERAL_FL_TOP_NO_AF (slot 44), which is separate from FlTop at slot 20.
    /// </summary>
    public IIntermediateResultList FlTop1_NoAF
    {
      get { return this[(int)EGeneralResults.GENERAL_FL_TOP_NO_AF]; }
    }

    public IIntermediateResultList FlBottom1_NoAF
    {
      get { return this[(int)EGeneralResults.GENERAL_FL_BOTTOM_NO_AF]; }
    }

    public IIntermediateResultList Fl_6_10_1_6_5
    {
      get { return this[(int)EGeneralResults.GENERAL_FL_6_10_1_6_5]; }
    }

    /// <summary>
    /// LbAsResult reads GENERAL_LB (slot 39). LbTop and LbBot read the neighbouring slots 40 and
    /// 41.
    /// </summary>
    public IIntermediateResultList LbAsResult
    {
      get { return this[(int)EGeneralResults.GENERAL_LB]; }
    }

    public IIntermediateResultList LbAsResultLeftTub
    {
      get { return this[(int)EGeneralResults.GENERAL_LB_LEFT_TUB]; }
    }

    public IIntermediateResultList LbAsResultRightTub
    {
      get { return this[(int)EGeneralResults.GENERAL_LB_RIGHT_TUB]; }
    }

    public IIntermediateResultList LbTop
    {
      get { return this[(int)EGeneralResults.GENERAL_LB_TOP]; }
    }

    /// <summary>
    /// The tub Lb lists are ordered in the enum as left, left top, right, right top (slots 66 to
    /// 69), not left then right pairs.
    /// </summary>
    public IIntermediateResultList LbTopLeftTub
    {
      get { return this[(int)EGeneralResults.GENERAL_LB_TOP_LEFT_TUB]; }
    }
    public IIntermediateResultList LbTopRightTub
    {
      get { return this[(int)EGeneralResults.GENERAL_LB_TOP_RIGHT_TUB]; }
    }
    /// <summary>
    /// LbBot maps to GENERAL_LB_BOTTOM even though the property name is abbreviated.
    /// </summary>
    public IIntermediateResultList LbBot
    {
      get { return this[(int)EGeneralResults.GENERAL_LB_BOTTOM]; }
    }

    public IIntermediateResultList FyfTop
    {
      get { return this[(int)EGeneralResults.GENERAL_FYF_TOP]; }
    }

    public IIntermediateResultList FyfBot
    {
      get { return this[(int)EGeneralResults.GENERAL_FYF_BOTTOM]; }
    }

    public IIntermediateResultList Fbu
    {
      get { return this[(int)EGeneralResults.GENERAL_FBU]; }
    }

    /// <summary>
    /// Tension and compression Fbu have their own slots (23 and 24), next to plain Fbu at 22. Mu
    /// has only a tension variant (slot 26).
    /// </summary>
    public IIntermediateResultList Fbu_POI_Tension
    {
      get { return this[(int)EGeneralResults.GENERAL_FBU_POI_TENSION]; }
    }

    public IIntermediateResultList Fbu_POI_Compression
    {
      get { return this[(int)EGeneralResults.GENERAL_FBU_POI_COMPRESSION]; }
    }

    public IIntermediateResultList Mu
    {
      get { return this[(int)EGeneralResults.GENERAL_MU]; }
    }

    public IIntermediateResultList Mu_POI_Tension
    {
      get { return this[(int)EGeneralResults.GENERAL_MU_POI_TENSION]; }
    }

    public IIntermediateResultList FtSlab
    {
      get { return this[(int)EGeneralResults.GENERAL_FT_SLAB]; }
    }

    /// <summary>
    /// The property name adds "Overall", but it reads the single GENERAL_CHECK_6_10_1_7 slot (28).
    /// </summary>
    public IIntermediateResultList OverallCheck_6_10_1_7
    {
      get { return this[(int)EGeneralResults.GENERAL_CHECK_6_10_1_7]; }
    }

    public IIntermediateResultList PercentSteel
    {
      get { return this[(int)EGeneralResults.GENERAL_PERCENT_STEEL]; }
    }

    public IIntermediateResultList Fcrw
    {
      get { return this[(int)EGeneralResults.GENERAL_FCRW]; }
    }

    /// <summary>
    /// FcrwLeftTub and FcrwRightTub use slots 33 and 34, apart from the girder-wide Fcrw at slot
    /// 29.
    /// </summary>
    public IIntermediateResultList FcrwLeftTub
    {
      get { return this[(int)EGeneralResults.GENERAL_FCRW_LEFT_TUB]; }
    }

    public IIntermediateResultList FcrwRightTub
    {
      get { return this[(int)EGeneralResults.GENERAL_FCRW_RIGHT_TUB]; }
    }

    public IIntermediateResultList WebBucklingLongitStiffClass
    {
      get { return this[(int)EGeneralResults.GENERAL_WEB_BUCKLING_LONGIT_STIFF_CLASS]; }
    }

    public IIntermediateResultList K
    {
      get { return this[(int)EGeneralResults.GENERAL_K]; }
    }

    public IIntermediateResultList K_6_10_1_9_2
    {
      get { return this[(int)EGeneralResults.GENERAL_K_6_10_1_9_2]; }
    }

    public IIntermediateResultList K_6_10_1_9_2_LeftTub
    {
      get { return this[(int)EGeneralResults.GENERAL_K_6_10_1_9_2_LEFT_TUB]; }
    }

    public IIntermediateResultList K_6_10_1_9_2_RightTub
    {
      get { return this[(int)EGeneralResults.GENERAL_K_6_10_1_9_2_RIGHT_TUB]; }
    }

    /// <summary>
    /// The Afn-to-Ro getters are written in the same order as the enum group, so Afn through Ro
    /// read slots 1 to 6.
    /// </summary>
    public IIntermediateResultList Afn
    {
      get { return this[(int)EGeneralResults.GENERAL_AFN]; }
    }

    public IIntermediateResultList Beta
    {
      get { return this[(int)EGeneralResults.GENERAL_BETA]; }
    }

    public IIntermediateResultList Dn
    {
      get { return this[(int)EGeneralResults.GENERAL_DN]; }
    }

    public IIntermediateResultList Fn
    {
      get { return this[(int)EGeneralResults.GENERAL_FN]; }
    }

    public IIntermediateResultList Rh
    {
      get { return this[(int)EGeneralResults.GENERAL_RH]; }
    }

    public IIntermediateResultList Ro
    {
      get { return this[(int)EGeneralResults.GENERAL_RO]; }
    }

    public IIntermediateResultList AfnLeftTub
    {
      get { return this[(int)EGeneralResults.GENERAL_AFN_LEFT_TUB]; }
    }

    public IIntermediateResultList BetaLeftTub
    {
      get { return this[(int)EGeneralResults.GENERAL_BETA_LEFT_TUB]; }
    }

    public IIntermediateResultList DnLeftTub
    {
      get { return this[(int)EGeneralResults.GENERAL_DN_LEFT_TUB]; }
    }

    public IIntermediateResultList FnLeftTub
    {
      get { return this[(int)EGeneralResults.GENERAL_FN_LEFT_TUB]; }
    }

    public IIntermediateResultList RhLeftTub
    {
      get { return this[(int)EGeneralResults.GENERAL_RH_LEFT_TUB]; }
    }

    public IIntermediateResultList RoLeftTub
    {
      get { return this[(int)EGeneralResults.GENERAL_RO_LEFT_TUB]; }
    }

    public IIntermediateResultList AfnRightTub
    {
      get { return this[(int)EGeneralResults.GENERAL_AFN_RIGHT_TUB]; }
    }

    public IIntermediateResultList BetaRightTub
    {
      get { return this[(int)EGeneralResults.GENERAL_BETA_RIGHT_TUB]; }
    }

    public IIntermediateResultList DnRightTub
    {
      get { return this[(int)EGeneralResults.GENERAL_DN_RIGHT_TUB]; }
    }

    public IIntermediateResultList FnRightTub
    {
      get { return this[(int)EGeneralResults.GENERAL_FN_RIGHT_TUB]; }
    }

    public IIntermediateResultList RhRightTub
    {
      get { return this[(int)EGeneralResults.GENERAL_RH_RIGHT_TUB]; }
    }

    public IIntermediateResultList RoRightTub
    {
      get { return this[(int)EGeneralResults.GENERAL_RO_RIGHT_TUB]; }
    }

    public IIntermediateResultList Rb
    {
      get { return this[(int)EGeneralResults.GENERAL_RB]; }
    }

    public IIntermediateResultList Fdc1
    {
      get { return this[(int)EGeneralResults.GENERAL_FDC1]; }
    }

    /// <summary>
    /// This getter reads GENERAL_EFF_BOT_FLG_WIDTH_TUB (slot 53). That slot has no left or right
    /// variant.
    /// </summary>
    public IIntermediateResultList EffectiveBotFlangeWidthTub
    {
      get { return this[(int)EGeneralResults.GENERAL_EFF_BOT_FLG_WIDTH_TUB]; }
    }

    public IIntermediateResultList Fdc1LeftTub
    {
      get { return this[(int)EGeneralResults.GENERAL_FDC1_LEFT_TUB]; }
    }

    public IIntermediateResultList Fdc1RightTub
    {
      get { return this[(int)EGeneralResults.GENERAL_FDC1_RIGHT_TUB]; }
    }

    public IIntermediateResultList RbLeftTub
    {
      get { return this[(int)EGeneralResults.GENERAL_RB_LEFT_TUB]; }
    }

    public IIntermediateResultList RbRightTub
    {
      get { return this[(int)EGeneralResults.GENERAL_RB_RIGHT_TUB]; }
    }

    /// <summary>
    /// FvrTub is one list (slot 70) for the whole tub, not split into left and right.
    /// </summary>
    public IIntermediateResultList FvrTub
    {
      get { return this[(int)EGeneralResults.GENERAL_FVR_TUB]; }
    }

    /// <summary>
    /// MinTransverseSpacingSC, ClearSC and PenSC read slots 48, 49 and 50.
    /// </summary>
    public IIntermediateResultList MinTransverseSpacingSC 
    {
      get { return this[(int)EGeneralResults.GENERAL_MIN_TRANSVERSE_SC]; }
    }

    public IIntermediateResultList ClearSC
    {
      get { return this[(int)EGeneralResults.GENERAL_CLEAR_SC]; }
    }

    public IIntermediateResultList PenSC
    {
      get { return this[(int)EGeneralResults.GENERAL_PEN_SC]; }
    }
    /// <summary>
    /// The left and right web buckling classes for tubs use slots 51 and 52. The girder-wide class
    /// is at slot 30.
    /// </summary>
    public IIntermediateResultList LeftWebBucklingLongitStiffClassTub
    { 
      get { return this[(int)EGeneralResults.GENERAL_LEFT_WEB_BUCKLING_LONGIT_STIFF_CLASS_TUB];}
    }
    public IIntermediateResultList RightWebBucklingLongitStiffClassTub
    {
      get { return this[(int)EGeneralResults.GENERAL_RIGHT_WEB_BUCKLING_LONGIT_STIFF_CLASS_TUB]; }
    }
    public IIntermediateResultList FlLeftTub
    {
      get { return this[(int)EGeneralResults.GENERAL_FL_LEFT_TUB]; }
    }
    public IIntermediateResultList FlRightTub
    {
      get { return this[(int)EGeneralResults.GENERAL_FL_RIGHT_TUB]; }
    }
    public IIntermediateResultList FlTopLeftTub
    {
      get { return this[(int)EGeneralResults.GENERAL_FL_TOP_LEFT_TUB]; }
    }
    public IIntermediateResultList FlTopRightTub
    {
      get { return this[(int)EGeneralResults.GENERAL_FL_TOP_RIGHT_TUB]; }
    }
    /// <summary>
    /// Only the top no-AF stress has tub variants (slots 62 and 63). FlBottom1_NoAF has no tub
    /// counterpart in this table.
    /// </summary>
    public IIntermediateResultList FlTop1_NoAFLeftTub
    {
      get { return this[(int)EGeneralResults.GENERAL_FL_TOP_NO_AF_LEFT_TUB]; }
    }
    public IIntermediateResultList FlTop1_NoAFRightTub
    {
      get { return this[(int)EGeneralResults.GENERAL_FL_TOP_NO_AF_RIGHT_TUB]; }
    }
    public IIntermediateResultList Fl_6_10_1_6_5_LeftTub
    {
      get { return this[(int)EGeneralResults.GENERAL_FL_6_10_1_6_5_LEFT_TUB]; }
    }
    public IIntermediateResultList Fl_6_10_1_6_5_RightTub
    {
      get { return this[(int)EGeneralResults.GENERAL_FL_6_10_1_6_5_RIGHT_TUB]; }
    }

    /// <summary>
    /// DcPennDOTDM, FcwPennDOTDM and GammaWPennDOTDM read the last three slots, 71 to 73.
    /// </summary>
    public IIntermediateResultList DcPennDOTDM
    {
      get { return this[(int)EGeneralResults.GENERAL_DC_PENNDOT_DM]; }
    }

    public IIntermediateResultList FcwPennDOTDM
    {
      get { return this[(int)EGeneralResults.GENERAL_FCW_PENNDOT_DM]; }
    }
    public IIntermediateResultList GammaWPennDOTDM
    {
      get { return this[(int)EGeneralResults.GENERAL_GAMMA_W_PENNDOT_DM]; }
    }
  }
}
