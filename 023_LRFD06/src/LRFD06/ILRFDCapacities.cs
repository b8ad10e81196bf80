/*
 * Interfaces that define the contract for an LRFD steel member design check.
 * ILRFD06MemberDesignCriteria carries the inputs as settable properties plus getter methods for
 * material and dimension values. ILRFD06MemberDesignResults exposes the outputs as read-only
 * groups, each of which is either an ICapacities-derived set of ICapacityList checks or a
 * standalone set of IIntermediateResultList values. A caller fills a criteria object, and an
 * implementation then populates the result groups that are read back through the results
 * interface. Many entries come as a plain list plus LeftTub and RightTub counterparts, so the two
 * sides of a tub section are always held as separate lists.
 */
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;
using System.Collections.Generic;

namespace LRFD06
{
    /// <summary>
    /// Inherits ICapacities, so any implementer must also meet that interface's members. Every
    /// property here is get-only, so callers can read each ICapacityList but cannot swap it for
    /// another through this interface.
    /// </summary>
    public interface ILRFD06FlexuralPosCapacities: ICapacities
    {
        ICapacityList Check_6_10_7_1_1_1 { get; }


        /// <summary>
        /// The left and right entries are independent lists beside the plain Check_6_10_7_1_1_1. A
        /// consumer that needs both sides must read both properties, because neither one holds the
        /// other's values.
        /// </summary>
        ICapacityList Check_6_11_7_1_1_1_LeftTub { get; }


        ICapacityList Check_6_11_7_1_1_1_RightTub { get; }


        ICapacityList Check_6_10_7_2_1_1 { get; }


        ICapacityList Check_6_10_7_2_1_2 { get; }


        /// <summary>
        /// Unlike most neighbours, CheckFSlabAgainstFPrimC and DuctilityRequirement have no LeftTub
        /// or RightTub counterpart in this group.
        /// </summary>
        ICapacityList CheckFSlabAgainstFPrimC { get; }


        ICapacityList DuctilityRequirement { get; }


        /// <summary>
        /// Each of these two check names is split into its own left and right list, and neither has
        /// a plain single-list form here.
        /// </summary>
        ICapacityList Check_6_11_7_2_1_1_LeftTub { get; }


        ICapacityList Check_6_11_7_2_1_1_RightTub { get; }


        ICapacityList Check_6_11_7_2_1_2_LeftTub { get; }


        ICapacityList Check_6_11_7_2_1_2_RightTub { get; }
    }

    /// <summary>
    /// Holds IIntermediateResultList values rather than ICapacityList checks. Unlike the capacity
    /// groups, it extends no base interface, so it adds no members beyond those listed.
    /// </summary>
    public interface ILRFD06FlexuralPosIntermediateResults
    {
        /// <summary>
        /// Mn, FnFlC and FnFlT each follow the triple pattern of a plain list plus LeftTub and
        /// RightTub lists. The FnFl entries are further split by the C and T suffixes, giving four
        /// tub lists in all.
        /// </summary>
        IIntermediateResultList Mn { get; }


        IIntermediateResultList MnLeftTub { get; }


        IIntermediateResultList MnRightTub { get; }


        IIntermediateResultList FnFlC { get; }


        IIntermediateResultList FnFlT { get; }


        IIntermediateResultList FnFlCLeftTub { get; }


        IIntermediateResultList FnFlCRightTub { get; }


        IIntermediateResultList FnFlTLeftTub { get; }


        IIntermediateResultList FnFlTRightTub { get; }


        /// <summary>
        /// These St. Venant and Delta entries are split into compression and tension lists instead
        /// of left and right, so a tub consumer picks by stress sense, not by side.
        /// </summary>
        IIntermediateResultList StVenantTorsionShearStressTubCompressionPosFlex { get; }


        IIntermediateResultList StVenantTorsionShearStressTubTensionPosFlex { get; }


        IIntermediateResultList DeltaPosFlexureResTubCompressionPosFlex { get; }


        IIntermediateResultList DeltaPosFlexureResTubTensionPosFlex { get; }
    }

    /// <summary>
    /// General capacity checks. As with the other capacity groups, it inherits ICapacities and
    /// exposes only get-only ICapacityList members.
    /// </summary>
    public interface ILRFD06GeneralCapacities : ICapacities
    {
        /// <summary>
        /// LbCap1 and LbCap2 each come as a plain, LeftTub and RightTub triple, matching the
        /// LbAsResult and LbTop triples in the general intermediate results.
        /// </summary>
        ICapacityList LbCap1 { get; }


        ICapacityList LbCap1LeftTub { get; }


        ICapacityList LbCap1RightTub { get; }


        ICapacityList LbCap2 { get; }


        ICapacityList LbCap2LeftTub { get; }


        ICapacityList LbCap2RightTub { get; }


        ICapacityList Check6_10_1_6_1 { get; }


        /// <summary>
        /// These four SC checks are single lists with no tub split. Their intermediate counterparts
        /// MinTransverseSpacingSC, ClearSC and PenSC sit in the general intermediate results group.
        /// </summary>
        ICapacityList DiaCheckSC { get; }


        ICapacityList EdgeCheckSC { get; }


        ICapacityList CheckClearSC { get; }


        ICapacityList CheckPenSC { get; }


        ICapacityList Check_6_11_1_1 { get; }


        ICapacityList CheckFvAgainstFvrTub { get; }



        ICapacityList Check_6_10_1_9_3_PennDOTDM { get; }
    }

    /// <summary>
    /// The largest result group. Most entries are a plain list followed by LeftTub and RightTub
    /// lists. New entries should keep that ordering so the parallel blocks stay easy to compare.
    /// </summary>
    public interface ILRFD06GeneralIntermediateResults
    {
        IIntermediateResultList ModularRatio { get; }


        IIntermediateResultList Fl { get; }


        IIntermediateResultList FlLeftTub { get; }


        IIntermediateResultList FlRightTub { get; }


        IIntermediateResultList FlTop { get; }


        IIntermediateResultList FlBottom { get; }


        IIntermediateResultList FlTopLeftTub { get; }


        IIntermediateResultList FlTopRightTub { get; }


        /// <summary>
        /// The _NoAF lists are separate from FlTop and FlBottom, so updating one does not change
        /// the other. Only FlTop1_NoAF has LeftTub and RightTub forms, while FlBottom1_NoAF does
        /// not.
        /// </summary>
        IIntermediateResultList FlTop1_NoAF { get; }


        IIntermediateResultList FlBottom1_NoAF { get; }


        IIntermediateResultList FlTop1_NoAFLeftTub { get; }


        IIntermediateResultList FlTop1_NoAFRightTub { get; }


        IIntermediateResultList Fl_6_10_1_6_5 { get; }


        IIntermediateResultList Fl_6_10_1_6_5_LeftTub { get; }


        IIntermediateResultList Fl_6_10_1_6_5_RightTub { get; }


        IIntermediateResultList LbAsResult { get; }


        IIntermediateResultList LbAsResultLeftTub { get; }


        IIntermediateResultList LbAsResultRightTub { get; }


        IIntermediateResultList LbTop { get; }


        IIntermediateResultList LbTopLeftTub { get; }


        IIntermediateResultList LbTopRightTub { get; }


        /// <summary>
        /// LbBot is a single list, whereas LbTop above it has LeftTub and RightTub forms.
        /// </summary>
        IIntermediateResultList LbBot { get; }


        IIntermediateResultList FyfTop { get; }


        IIntermediateResultList FyfBot { get; }


        IIntermediateResultList Fbu { get; }


        /// <summary>
        /// Fbu, Mu and their POI variants are each separate lists. There is an Fbu_POI_Compression
        /// but no matching Mu_POI_Compression.
        /// </summary>
        IIntermediateResultList Fbu_POI_Tension { get; }


        IIntermediateResultList Fbu_POI_Compression { get; }


        IIntermediateResultList Mu { get; }


        IIntermediateResultList Mu_POI_Tension { get; }


        IIntermediateResultList FtSlab { get; }


        IIntermediateResultList PercentSteel { get; }


        IIntermediateResultList OverallCheck_6_10_1_7 { get; }


        IIntermediateResultList Fcrw { get; }


        IIntermediateResultList FcrwLeftTub { get; }


        IIntermediateResultList FcrwRightTub { get; }


        /// <summary>
        /// A single classification list. The tub equivalents are split by web side further down, as
        /// LeftWebBucklingLongitStiffClassTub and RightWebBucklingLongitStiffClassTub.
        /// </summary>
        IIntermediateResultList WebBucklingLongitStiffClass { get; }


        IIntermediateResultList K { get; }


        IIntermediateResultList K_6_10_1_9_2 { get; }


        IIntermediateResultList K_6_10_1_9_2_LeftTub { get; }


        IIntermediateResultList K_6_10_1_9_2_RightTub { get; }


        IIntermediateResultList Afn { get; }


        IIntermediateResultList Beta { get; }


        IIntermediateResultList Dn { get; }


        IIntermediateResultList Fn { get; }

        IIntermediateResultList Rh { get; }


        IIntermediateResultList Ro { get; }

  
        /// <summary>
        /// This LeftTub block repeats Afn, Beta, Dn, Fn, Rh and Ro in the same order as the plain
        /// block above. The RightTub block that follows uses that same order too, so each name
        /// appears three times.
        /// </summary>
        IIntermediateResultList AfnLeftTub { get; }


        IIntermediateResultList BetaLeftTub { get; }


        IIntermediateResultList DnLeftTub { get; }


        IIntermediateResultList FnLeftTub { get; }


        IIntermediateResultList RhLeftTub { get; }


        IIntermediateResultList RoLeftTub { get; }


        IIntermediateResultList AfnRightTub { get; }


        IIntermediateResultList BetaRightTub { get; }


        IIntermediateResultList DnRightTub { get; }


        IIntermediateResultList FnRightTub { get; }


        IIntermediateResultList RhRightTub { get; }


        IIntermediateResultList RoRightTub { get; }


        /// <summary>
        /// Rb, like Fdc1, has LeftTub and RightTub forms that appear a few entries later rather
        /// than directly beside it.
        /// </summary>
        IIntermediateResultList Rb { get; }


        IIntermediateResultList Fdc1 { get; }


        IIntermediateResultList EffectiveBotFlangeWidthTub { get; }


        IIntermediateResultList Fdc1LeftTub { get; }


        IIntermediateResultList Fdc1RightTub { get; }


        IIntermediateResultList RbLeftTub { get; }


        IIntermediateResultList RbRightTub { get; }


        IIntermediateResultList FvrTub { get; }


        IIntermediateResultList MinTransverseSpacingSC { get; }


        IIntermediateResultList ClearSC { get; }


        IIntermediateResultList PenSC { get; }


        /// <summary>
        /// Per-web tub counterparts of WebBucklingLongitStiffClass. They use a Left or Right prefix
        /// instead of the LeftTub or RightTub suffix seen elsewhere.
        /// </summary>
        IIntermediateResultList LeftWebBucklingLongitStiffClassTub { get; }


        IIntermediateResultList RightWebBucklingLongitStiffClassTub { get; }


        IIntermediateResultList DcPennDOTDM { get; }


        IIntermediateResultList FcwPennDOTDM { get; }


        IIntermediateResultList GammaWPennDOTDM { get; }



}

    /// <summary>
    /// Load rating outputs. The tub variants here are single lists with a Tub suffix, not separate
    /// left and right lists as in the other groups.
    /// </summary>
    public interface ILRFD06LoadRatingIntermediateResults
    {
        IIntermediateResultList ControllingLRMomentResistance { get; }


        IIntermediateResultList ControllingLRShearResistance { get; }


        IIntermediateResultList ControllingMomentLRFactor { get; }


        IIntermediateResultList ControllingShearLRFactor { get; }


        IIntermediateResultList ControllingLRMomentResistanceTub { get; }


        IIntermediateResultList ControllingLRShearResistanceTub { get; }


        IIntermediateResultList ControllingMomentLRFactorTub { get; }


        IIntermediateResultList ControllingShearLRFactorTub { get; }


        /// <summary>
        /// PhiC and PhiS are the only entries in this group without a moment or shear counterpart.
        /// </summary>
        IIntermediateResultList PhiC { get; }


        IIntermediateResultList PhiS { get; }


        /// <summary>
        /// Three parallel blocks share one naming order (DC1, DC2, DW, LL): the plain moment block,
        /// the fl-prefixed block and the Shear-suffixed block. The fl-prefixed names begin in lower
        /// case, so lookups by name must match that case.
        /// </summary>
        IIntermediateResultList DC1 { get; }


        IIntermediateResultList DC2 { get; }


        IIntermediateResultList DW { get; }


        IIntermediateResultList LL { get; }


        IIntermediateResultList flDC1 { get; }


        IIntermediateResultList flDC2 { get; }


        IIntermediateResultList flDW { get; }


        IIntermediateResultList flLL { get; }


        IIntermediateResultList DC1Shear { get; }


        IIntermediateResultList DC2Shear { get; }


        IIntermediateResultList DWShear { get; }


        IIntermediateResultList LLShear { get; }
    }

    /// <summary>
    /// Inputs to a member check. Every property has both get and set, so any holder of the
    /// reference can change the criteria between runs. The Get methods expose derived or material
    /// values that the interface declares only as methods.
    /// </summary>
    public interface ILRFD06MemberDesignCriteria : IMemberDesignCriteria
    {
        EAAHSTOCodeType AASHTOCodeType { get; set; }


        EDesignChecksType DesignChecksType { get; set; }


        EConcreteType ConcreteType { get; set; }


        ESteelType SteelType { get; set; }


        EForceType ForceType { get; set; }


        EModelType ModelType { get; set; }


        ECheckingCrackingMomentType CheckingCrackingMomentType { get; set; }


        bool HasBearingStiffeners { get; set; }


        bool HasLongitudinalStiffeners { get; set; }


        bool HasStiffenedWebs { get; set; }


        bool HasTraverseStiffeners { get; set; }


        /// <summary>
        /// A nullable double, so null is a valid state. Reading .Value while it is null throws
        /// InvalidOperationException, which means consumers must test HasValue first.
        /// </summary>
        double? SpacingBetweenTraverseStiffeners { get; set; }


        /// <summary>
        /// LR_ADTT, ADTT and the UseUserADTT flag are declared as separate members. The interface
        /// itself does not tie them together or choose between them.
        /// </summary>
        int LR_ADTT { get; set; }


        bool UseLoadRating { get; set; }


        int ADTT { get; set; }


        double RoadwayWidth { get; set; }


        bool UseUserADTT { get; set; }


        EHighwayType HighwayType { get; set; }


        EFatigueDetailCategory FatigueDetailCategory { get; set; }


        bool HasUnbracedCantilevers { get; set; }


        double UnbracedLength { get; set; }


        double TopFlangeUnbracedLength { get; set; }


        double BottomFlangeUnbracedLength { get; set; }


        double DsTop { get; set; }


        double DsBottom { get; set; }


        bool IsInteriorPanel { get; set; }


        bool UseA6Appendix { get; set; }


        bool IsHomogeneous { get; set; }


        bool IsBeginOrEndSupportPOI { get; set; }


        bool IsContinuous { get; set; }


        bool IsCompact { get; set; }


        EMemberLineType MemberLineType { get; set; }


        EMemberType MemberType { get; set; }


        double SupportSkewAngle { get; set; }


        double SpanLength { get; set; }


        double TransverseMemberSpacing { get; set; }


        bool CriticalFractureMember { get; set; }


        double LongStiffnerRadiusTop { get; set; }


        double LongStiffnerRadiusBottom { get; set; }


        ELongitStiffFlangeRef TopLongStifFlangeRef { get; set; }


        ELongitStiffFlangeRef BottomLongStifFlangeRef { get; set; }


        double TopLongitStiffVerticalLoc { get; set; }


        double BottomLongitStiffVerticalLoc { get; set; }


        ECrossframeConnectionType CrossFrameConnectionType { get; set; }


        double TransStiffnerDistToTop { get; set; }


        double TransStiffnerDistToBottom { get; set; }


        /// <summary>
        /// The four Slab values are nullable, so a criteria object can carry no slab data at all.
        /// Each one needs a null check before arithmetic.
        /// </summary>
        double? SlabN { get; set; }


        double? SlabThickness { get; set; }


        double? SlabWidth { get; set; }


        double? SlabY { get; set; }

        /// <summary>
        /// List&lt;T&gt; is a reference type, so the setter stores the caller's list itself. Later
        /// additions by the caller are seen through this property, and the type allows null.
        /// </summary>
        List<CDeckReinforcementLayer> DeckReinforcementLayersList { get; set; }


        bool LeftWebHasLongitudinalStiffners { get; set; }


        bool RightWebHasLongitudinalStiffners { get; set; }
        bool AreSupportsSkewed { get; set; }

        double DistCToCFlangeAdjacentBox { get; set; }

        double DistCToCFlange { get; set; }

        double DeckCantileverOverhang { get; set; }

        bool AreGirdersParallel { get; set; }


        bool IsPOIAtMidSpan { get; set; }


        bool IsPOIAtSupport { get; set; }


        double EffSpanLengthTub { get; set; }


        double TransStiffenerThick { get; set; }


        double TransStiffenerHeight { get; set; }


        double EsCFTub { get; set; }


        double AbCFTub { get; set; }


        double LCFDiagInternalSpacingTub { get; set; }


        double LbDiagCFTub { get; set; }



        double HaunchDepth { get; set; }


        EShearConnectionType ShearConnectionType { get; set; }


        double DiaShearConnStud { get; set; }


        double FuShearConnStud { get; set; }


        double TfShearConnChannel { get; set; }


        double TwShearConnChannel { get; set; }


        double LcShearConnChannel { get; set; }


        double LnShearConnector { get; set; }
        double LpShearConnector { get; set; }

        double SpacingShearConnStud { get; set; }

        double TransversalSpacingStudSC { get; set; }


        double LongitudinalSpacingStudSC { get; set; }


        double HeightShearConn { get; set; }


        double RShearConnector { get; set; }


        double FrcShearConn { get; set; }


        int NShearConnCrossFrame { get; set; }
 
        double VfShearConn { get; set; }


        double WShearConn { get; set; }


        /// <summary>
        /// From here to NetAreaReductionFactorCF, the CF-suffixed members describe a cross-frame
        /// member's shape, section dimensions and materials. IsCrossFrameMemberDesign is the bool
        /// within that block.
        /// </summary>
        EMemberRankCF MemberRankCF { get; set; }


        EEndConnectionTypeCF EndConnectionTypeCF { get; set; }


        double MemberLengthICF { get; set; }


        EMemberTypeCF MemberTypeCF { get; set; }


        EShapeTypeMemberCF ShapeTypeMemberCF { get; set; }


        EAngleTypeCF AngleTypeCF { get; set; }


        EConnectionLegTypeCF ConnectionLegTypeCF { get; set; }


        double BlCF { get; set; }


        double BsCF { get; set; }


        double RMinXYZGyrationCF { get; set; }


        double RsCF { get; set; }


        double RxCF { get; set; }


        double RzCF { get; set; }


        double FyCF { get; set; }


        double FuCF { get; set; }


        double GrossSectionAreaCF { get; set; }


        bool IsCrossFrameMemberDesign { get; set; }


        double FlangeThickCF { get; set; }


        double FlangeWidthCF { get; set; }


        double DepthOfStemTeeCF { get; set; }


        double LegWidthCF { get; set; }


        double LegThickCF { get; set; }


        double PlateThickCF { get; set; }


        double PlateWidthCF { get; set; }


        double CircularTubDiameterCF { get; set; }


        double CircularTubWallThickessCF { get; set; }


        EHoleTypeCF HoleTypeCF { get; set; }


        double WebThickCF { get; set; }


        double WebWidthCF { get; set; }


        double NetAreaReductionFactorCF { get; set; }

        /// <summary>
        /// The new modifier marks this Name as hiding an inherited one. A caller holding only the
        /// base interface binds to the inherited member, so an implementation that backs the two
        /// separately could return different names depending on the reference type.
        /// </summary>
        new string Name { get; set; }


        string POIName { get; set; }


        int POIIdDatabase { get; set; }


        double OverDesign { get; set; }


        double UnderDesign { get; set; }


        bool ContinousShearConnectors { get; set; }


        bool IgnoreDeckLRNegativeBending { get; set; }


        /// <summary>
        /// These are methods rather than properties, so the interface leaves open whether each call
        /// reads stored state or computes its value.
        /// </summary>
        double GetMaterialE();


        double GetWebDepth();


        double GetFcSlab();


        /// <summary>
        /// The cover getters take an int index, but the interface states no valid range, so bounds
        /// handling is up to the implementation.
        /// </summary>
        double GetFyCoverBottom(int CoverIndex);


        double GetFyCoverTop(int CoverIndex);


        double GetFyFlangeBottom();


        double GetFyFlangeTop();


        double GetFyLRBottom();


        double GetFyLRTop();


        double GetFyMaxBottom();


        double GetFyMaxTop();


        double GetFyWeb();


        double GetWebThickness();


        double GetFlangeBottomThickness();


        double GetFlangeBottomWidth();


        double GetFlangeTopThickness();


        double GetFlangeTopWidth();


        /// <summary>
        /// Both inertia methods take H and B as plain doubles. Any meaning of their axes or units
        /// comes from the implementation, not from this contract.
        /// </summary>
        double GetElementMomentOfInertiaX(double H, double B);


        double GetElementMomentOfInertiaY(double H, double B);


        bool IncludeHaunchInSectProperties { get; set; }


        bool IfToGetSpecialFatigueTypeCall { get; set; }


        /// <summary>
        /// The NP-prefixed members group three double minima with four bool flags.
        /// IfToGetMinFncForNonPrismatic and IfToSetMinFncForNonPrismatic are two separate flags, so
        /// either can be set on its own.
        /// </summary>
        double NPminFnc { get; set; }


        double NPminFyBottom { get; set; }


        double NPminFyTop { get; set; }


        bool NPhasMatChangesInCompTopFlange { get; set; }


        bool NPhasMatChangesInCompBottomFlange { get; set; }


        bool NPisFlangePlateChanging { get; set; }


        bool NPisWebDepthDiffGreaterThan1Inch { get; set; }


        bool IfToGetMinFncForNonPrismatic { get; set; }


        bool IfToSetMinFncForNonPrismatic { get; set; }


        bool ForcePositiveFlexureType { get; set; }


        /// <summary>
        /// Eight flange-area lists come as top and bottom pairs: an unprefixed pair, then BBP, MBP
        /// and EBP pairs. Like DeckReinforcementLayersList, each setter stores a list reference
        /// that the caller can still change afterwards.
        /// </summary>
        List<CFlangeAreaItem> TopFlangeAreasForDesOpt { get; set; }


        List<CFlangeAreaItem> BottomFlangeAreasForDesOpt { get; set; }


        List<CFlangeAreaItem> BBPTopFlangeAreasForDesOpt { get; set; }


        List<CFlangeAreaItem> BBPBottomFlangeAreasForDesOpt { get; set; }


        List<CFlangeAreaItem> MBPTopFlangeAreasForDesOpt { get; set; }


        List<CFlangeAreaItem> MBPBottomFlangeAreasForDesOpt { get; set; }


        List<CFlangeAreaItem> EBPTopFlangeAreasForDesOpt { get; set; }


        List<CFlangeAreaItem> EBPBottomFlangeAreasForDesOpt { get; set; }


        bool DesignOptimisation { get; set; }


        /// <summary>
        /// The interface does not enforce MinWebThickness being at most MaxWebThickness. Any
        /// ordering check on this range belongs to the code that sets or reads them.
        /// </summary>
        double MinWebThickness { get; set; }


        double MaxWebThickness { get; set; }


        /// <summary>
        /// Tub unbraced lengths are kept per side, separately from UnbracedLength,
        /// TopFlangeUnbracedLength and BottomFlangeUnbracedLength declared earlier.
        /// </summary>
        double LBSLeftUnbracedLengthTub { get; set; }


        double LBSRightUnbracedLengthTub { get; set; }


        double LeftTopFlangeUnbracedLengthTub { get; set; }


        double RightTopFlangeUnbracedLengthTub { get; set; }


        double TetaVertAngleWebTub { get; set; }


        bool BottomFlangeHasLongitudinalStiffenersTub { get; set; }


        double NrOfBottomFlangeStiffenersTub { get; set; }


        double wTub { get; set; }


        double InertiaMomBottomFlangeLongStiffenerTub { get; set; }


        double MaxWebThickTub { get; set; }


        double MaxWebHeightTub { get; set; }


        bool LBSTopFlangeIsContBracedDeckHardens { get; set; }


        bool PennDOTDMDesign { get; set; }

        double MaxTopSubPanelDepthToLongitStiffener { get; set; }


        double MaxBottomSubPanelDepthToLongitStiffener { get; set; }


        bool StaggeredCrossFramesORDiaphgs { get; set; }


        double TopEdgeLongitStiffennerRowThick { get; set; }


        double BottomEdgeLongitStiffennerRowThick { get; set; }


}

    /// <summary>
    /// Aggregates the result groups for one member check over ILRFDForce and ILRFDForceList through
    /// IMemberDesignResults. Each group is get-only, and most capacity groups have a matching
    /// intermediate-results group, which is where a caller reads the values behind a check.
    /// </summary>
    public interface ILRFD06MemberDesignResults : IMemberDesignResults<ILRFDForce, ILRFDForceList>
    {
        ILRFD06BasicIntermediateResults BasicIntermediateResults { get; }


        ILRFD06GeneralCapacities GeneralCapacities { get; }


        ILRFD06GeneralIntermediateResults GeneralIntermediateResults { get; }


        ILRFD06ConstructibilityCapacities ConstructibilityCapacities { get; }


        ILRFD06ConstructibilityIntermediateResults ConstructibilityIntermediateResults { get; }


        ILRFD06SectionLimitsCapacities SectionLimitsCapacities { get; }


        ILRFD06ServiceCapacities ServiceCapacities { get; }


        ILRFD06FatigueCapacities FatigueCapacities { get; }


        ILRFD06StrengthCapacities StrengthCapacities { get; }


        ILRFD06StrengthIntermediateResults StrengthIntermediateResults { get; }


        ILRFD06FlexuralPosCapacities FlexuralPosCapacities { get; }


        ILRFD06FlexuralPosIntermediateResults FlexuralPosIntermediateResults { get; }


        ILRFD06FlexuralNegCapacities FlexuralNegCapacities { get; }


        ILRFD06FlexuralIntermediateResults FlexuralIntermediateResults { get; }


        ILRFD06ShearCapacities ShearCapacities { get; }


        ILRFD06ShearIntermediateResults ShearIntermediateResults { get; }


        ILRFD06FatigueIntermediateResults FatigueIntermediateResults { get; }


        ILRFD06AppendixA6IntermediateResults AppendixA6IntermediateResults { get; }


        ILRFD06AppendixB6Capacities AppendixB6Capacities { get; }


        ILRFD06AppendixB6IntermediateResults AppendixB6IntermediateResults { get; }


        ILRFD06LoadRatingIntermediateResults LoadRatingIntermediateResults { get; }


        ILRFD06CrossFramesCapacities CrossFramesCapacities { get; }

        ILRFD06CrossFramesIntermediateResults CrossFramesIntermediateResults { get; }


    }

    /// <summary>
    /// Proportion limits for the section. The FlangeProportions checks are split into C and T
    /// lists, while the tub equivalents are split by Left and Right prefixes.
    /// </summary>
    public interface ILRFD06SectionLimitsCapacities : ICapacities
    {
        ICapacityList WebDepthPerThickness { get; }


        ICapacityList FlangeProportions1C { get; }


        ICapacityList FlangeProportions1T { get; }


        ICapacityList FlangeProportions2C { get; }


        ICapacityList FlangeProportions2T { get; }


        ICapacityList FlangeProportions3C { get; }


        ICapacityList FlangeProportions3T { get; }


        ICapacityList FlangeProportions41 { get; }


        ICapacityList FlangeProportions42 { get; }


        ICapacityList LeftWebDepthPerThicknessTub { get; }


        ICapacityList RightWebDepthPerThicknessTub { get; }


        ICapacityList LeftFlangeProportions1Tub { get; }


        ICapacityList LeftFlangeProportions2Tub { get; }


        ICapacityList LeftFlangeProportions3Tub { get; }


        ICapacityList RightFlangeProportions1Tub { get; }


        ICapacityList RightFlangeProportions2Tub { get; }


        ICapacityList RightFlangeProportions3Tub { get; }


        /// <summary>
        /// These tub checks have no plain or left and right counterparts. Each is a single list for
        /// the whole section.
        /// </summary>
        ICapacityList CheckAdjGirderFirstTestTub { get; }


        ICapacityList CheckAdjGirderSecondTestTub { get; }


        ICapacityList CheckDeckOverhangTub { get; }


        ICapacityList CheckParallelAtSupportFirstTestTub { get; }


        ICapacityList CheckParallelAtSupportSecondTestTub { get; }


        ICapacityList LeftWebSlopeTub { get; }


        ICapacityList RightWebSlopeTub { get; }

    }

    /// <summary>
    /// Service checks. Only the 2_2_1, 2_2_2 and 2_2_4 checks have LeftTub and RightTub forms, and
    /// 2_2_3 is split into Bottom and Top instead.
    /// </summary>
    public interface ILRFD06ServiceCapacities : ICapacities
    {
        ICapacityList Check_6_10_4_2_2_1 { get; }


        ICapacityList Check_6_10_4_2_2_2 { get; }


        ICapacityList Check_6_10_4_2_2_3_Bottom { get; }


        ICapacityList Check_6_10_4_2_2_3_Top { get; }


        ICapacityList Check_6_10_4_2_2_4 { get; }


        ICapacityList Check_6_10_4_2_2_1_LeftTub { get; }


        ICapacityList Check_6_10_4_2_2_1_RightTub { get; }


        ICapacityList Check_6_10_4_2_2_2_LeftTub { get; }


        ICapacityList Check_6_10_4_2_2_2_RightTub { get; }


        ICapacityList Check_6_10_4_2_2_4_LeftTub { get; }


        ICapacityList Check_6_10_4_2_2_4_RightTub { get; }

    }

    /// <summary>
    /// Has a single member, Check_6_10_9_1_Tub, in addition to whatever ICapacities requires.
    /// </summary>
    public interface ILRFD06ShearCapacities : ICapacities
    {
        ICapacityList Check_6_10_9_1_Tub { get; }
    }
}
