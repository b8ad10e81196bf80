/*
 * Declares read-only result contracts for a shear and strength design step: one interface for
 * intermediate shear results, one that extends ICapacities with four more capacity lists, and one
 * for intermediate strength results. Every member is a get-only property returning an
 * IIntermediateResultList or an ICapacityList, so consumers read the lists but cannot replace them
 * through these interfaces. Implementations own the list contents.
 */
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;

namespace LRFD06 {
    /// <summary>
    /// Intermediate shear results. PanelProportioned and Vn each have LeftTub and RightTub variants
    /// beside the unsuffixed list, so an implementation supplies three separate lists for each of
    /// those quantities.
    /// </summary>
    public interface ILRFD06ShearIntermediateResults {
        IIntermediateResultList WebSlenderness { get; }
        IIntermediateResultList WebSlendernessCheck { get; }
        IIntermediateResultList IsWebFailingWithMaxWebThickness { get; }
        IIntermediateResultList d0_max_Stiffened { get; }
        IIntermediateResultList TwMinUnstiffenedWeb { get; }
        IIntermediateResultList TwTransverslyStiffenedWeb { get; }
        IIntermediateResultList MaxStiffenerSpacingForTransverslyStiffenedWeb { get; }
        IIntermediateResultList TwLongditudianallyStiffenedWeb { get; }
        IIntermediateResultList MaxStiffenerSpacingForLongditudianallyStiffenedWeb { get; }
        IIntermediateResultList VnWithInitialThickness { get; }
        IIntermediateResultList VnWithReqd { get; }
        IIntermediateResultList C { get; }
        IIntermediateResultList K { get; }
        IIntermediateResultList PanelProportioned { get; }
        IIntermediateResultList PanelProportionedLeftTub { get; }
        IIntermediateResultList PanelProportionedRightTub { get; }
        IIntermediateResultList Vcr { get; }
        IIntermediateResultList Vn { get; }
        IIntermediateResultList VnLeftTub { get; }
        IIntermediateResultList VnRightTub { get; }
        IIntermediateResultList Vp { get; }
        IIntermediateResultList Check_6_10_9_1 { get; }
        IIntermediateResultList PhiV { get; }
        IIntermediateResultList WebTransversalStiffenerClass { get; }
    }
    /// <summary>
    /// Adds four capacity lists on top of whatever ICapacities already requires, so an implementing
    /// class must provide both sets.
    /// </summary>
    public interface ILRFD06StrengthCapacities:ICapacities {
        ICapacityList FyFlBottomLimit { get; }
        ICapacityList FyFlTopLimit { get; }
        ICapacityList WebSlendLimitNoncomp { get; }
        ICapacityList FlangesMomentInertiaRatio { get; }
    }
    /// <summary>
    /// Intermediate strength results. The second OverallCheck family exists only in LeftTub and
    /// RightTub forms, while the others have a single list. The last thirteen members share the
    /// ShearConn or ShearConnector naming.
    /// </summary>
    public interface ILRFD06StrengthIntermediateResults {
        IIntermediateResultList OverallCheck_6_10_6_2_2 { get; }
        IIntermediateResultList OverallCheck_6_11_6_2_2_LeftTub { get; }
        IIntermediateResultList OverallCheck_6_11_6_2_2_RightTub { get; }
        IIntermediateResultList OverallCheck_6_10_6_2_3 { get; }
        IIntermediateResultList QnShearConnector { get; }
        IIntermediateResultList P1pShearConn { get; }
        IIntermediateResultList P2pShearConn { get; }
        IIntermediateResultList PpShearConn { get; }
        IIntermediateResultList FpShearConn { get; }
        IIntermediateResultList P1nShearConn { get; }
        IIntermediateResultList P2nShearConn { get; }
        IIntermediateResultList PnShearConn { get; }
        IIntermediateResultList PtShearConn { get; }
        IIntermediateResultList FtShearConn { get; }
        IIntermediateResultList PShearConnector { get; }
        IIntermediateResultList QrShearConn { get; }
        IIntermediateResultList NShearConn { get; }
    }
}
