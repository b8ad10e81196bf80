/*
 * Holds shear-related intermediate results per force in a 25-slot table built by
 * CIntermediateResults. Each property reads the base indexer with a hand-numbered constant. The
 * slots cover shear coefficients and resistances, web slenderness, web thickness and
 * stiffener-spacing limits, resistance with required or initial thickness, and left and right tub
 * variants. The getters only look up lists, and other code writes their values.
 */
using SteelDesignLibrary;

namespace LRFD06
{
  class CLRFD06ShearIntermediateResults : CIntermediateResults, ILRFD06ShearIntermediateResults
  {
    /// <summary>
    /// Indices are assigned by hand, so a new constant needs a value not already used and below
    /// SHEAR_COUNT. Two constants with equal values would make their properties return one shared
    /// list.
    /// </summary>
    const int SHEAR_C = 0;
    const int SHEAR_K = 1;
    const int SHEAR_PANELPROPORTIONED = 2;
    const int SHEAR_VCR = 3;
    const int SHEAR_VN = 4;
    const int SHEAR_VP = 5;
    const int SHEAR_CHECK_GENERAL_SHEAR = 6;
    const int SHEAR_CHECK_SHEAR_RESISTANCE_FACTOR = 7;
    const int WEB_SLENDERNESS = 9;
    const int WEB_SLENDERNESS_CHECK = 10;
    const int IS_WEB_FAILING_WITH_MAXWEBTHICKNESS = 11;
    const int D0_MAX_STIFFENED = 12;
    const int TW_MIN_UNSTIFFENED_WEB = 13;
    const int TW_TRANSVERSLY_STIFFENED_WEB = 14;
    const int TW_LONGDITUDIANALLY_STIFFENED_WEB = 15;
    const int MAX_STIFFENER_SPACING_FOR_TRANSVERSLY_STIFFENED_WEB = 16;
    const int MAX_STIFFENER_SPACING_FOR_LONGDITUDIANALLY_STIFFENED_WEB = 17;
    const int VNWITHREQD = 18;
    const int VN_WITH_INITIAL_THICKNESS = 19;
    const int SHEAR_CHECK_WEB_TRANS_STIFF_CLASS = 20;
    /// <summary>
    /// The tub variants use slots 21 to 24. This keeps them apart from the girder-wide
    /// PanelProportioned (2) and Vn (4).
    /// </summary>
    const int SHEAR_PANELPROPORTIONED_LEFT_TUB = 21;
    const int SHEAR_PANELPROPORTIONED_RIGHT_TUB = 22;
    const int SHEAR_VN_LEFT_TUB = 23;
    const int SHEAR_VN_RIGHT_TUB = 24;
    /// <summary>
    /// SHEAR_COUNT is 25, one more than the highest constant, 24, so every index here lies inside
    /// the table.
    /// </summary>
    const int SHEAR_COUNT = 25;

    /// <summary>
    /// ForceCount goes to the base unchanged with SHEAR_COUNT as the slot count.
    /// </summary>
    public CLRFD06ShearIntermediateResults(int ForceCount) :
      base(ForceCount, SHEAR_COUNT) { }

    public IIntermediateResultList WebSlenderness
    {
      get { return this[WEB_SLENDERNESS]; }
    }

    public IIntermediateResultList WebSlendernessCheck
    {
      get { return this[WEB_SLENDERNESS_CHECK]; }
    }

    public IIntermediateResultList IsWebFailingWithMaxWebThickness
    {
      get { return this[IS_WEB_FAILING_WITH_MAXWEBTHICKNESS]; }
    }

    public IIntermediateResultList d0_max_Stiffened
    {
      get { return this[D0_MAX_STIFFENED]; }
    }

    public IIntermediateResultList TwMinUnstiffenedWeb
    {
      get { return this[TW_MIN_UNSTIFFENED_WEB]; }
    }

    public IIntermediateResultList TwTransverslyStiffenedWeb
    {
      get { return this[TW_TRANSVERSLY_STIFFENED_WEB]; }
    }

    public IIntermediateResultList MaxStiffenerSpacingForTransverslyStiffenedWeb
    {
      get { return this[MAX_STIFFENER_SPACING_FOR_TRANSVERSLY_STIFFENED_WEB]; }
    }

    public IIntermediateResultList TwLongditudianallyStiffenedWeb
    {
      get { return this[TW_LONGDITUDIANALLY_STIFFENED_WEB]; }
    }

    public IIntermediateResultList MaxStiffenerSpacingForLongditudianallyStiffenedWeb
    {
      get { return this[MAX_STIFFENER_SPACING_FOR_LONGDITUDIANALLY_STIFFENED_WEB]; }
    }

    public IIntermediateResultList VnWithReqd
    {
      get { return this[VNWITHREQD]; }
    }

    public IIntermediateResultList VnWithInitialThickness
    {
      get { return this[VN_WITH_INITIAL_THICKNESS]; }
    }

    public IIntermediateResultList C
    {
      get { return this[SHEAR_C]; }
    }

    /// <summary>
    /// This K is slot 1 of the shear table and is independent of the K lists in the general
    /// results.
    /// </summary>
    public IIntermediateResultList K
    {
      get { return this[SHEAR_K]; }
    }

    public IIntermediateResultList PanelProportioned
    {
      get { return this[SHEAR_PANELPROPORTIONED]; }
    }

    public IIntermediateResultList PanelProportionedLeftTub
    {
      get { return this[SHEAR_PANELPROPORTIONED_LEFT_TUB]; }
    }

    public IIntermediateResultList PanelProportionedRightTub
    {
      get { return this[SHEAR_PANELPROPORTIONED_RIGHT_TUB]; }
    }

    public IIntermediateResultList Vcr
    {
      get { return this[SHEAR_VCR]; }
    }

    public IIntermediateResultList Vn
    {
      get { return this[SHEAR_VN]; }
    }

    public IIntermediateResultList VnLeftTub
    {
      get { return this[SHEAR_VN_LEFT_TUB]; }
    }

    public IIntermediateResultList VnRightTub
    {
      get { return this[SHEAR_VN_RIGHT_TUB]; }
    }

    public IIntermediateResultList Vp
    {
      get { return this[SHEAR_VP]; }
    }

    /// <summary>
    /// Check_6_10_9_1 reads SHEAR_CHECK_GENERAL_SHEAR (slot 6); the property and constant names
    /// differ.
    /// </summary>
    public IIntermediateResultList Check_6_10_9_1
    {
      get { return this[SHEAR_CHECK_GENERAL_SHEAR]; }
    }

    /// <summary>
    /// PhiV reads SHEAR_CHECK_SHEAR_RESISTANCE_FACTOR, slot 7.
    /// </summary>
    public IIntermediateResultList PhiV
    {
      get { return this[SHEAR_CHECK_SHEAR_RESISTANCE_FACTOR]; }
    }

    /// <summary>
    /// WebTransversalStiffenerClass reads SHEAR_CHECK_WEB_TRANS_STIFF_CLASS, slot 20.
    /// </summary>
    public IIntermediateResultList WebTransversalStiffenerClass 
    {
      get { return this[SHEAR_CHECK_WEB_TRANS_STIFF_CLASS]; }
    }
  }
}
