/*
 * Gathers the inputs for an LFD2002 member check: classification enums, stiffener and bracing
 * data, traffic and load-rating settings, slab and deck reinforcement, shear connectors,
 * cross-frame member geometry, tub-girder geometry and design-optimisation options. Every property
 * declared here has both a getter and a setter, so the caller fills in one criteria object. The
 * interface adds no validation, defaults or links between related values, so keeping them
 * consistent is left to whoever sets them; for example, nothing requires a stiffener spacing only
 * when stiffeners are flagged.
 */
using System;
using System.Collections.Generic;
using SteelDesignLibrary;
using LRFD06;
using LRFDSteelDesignLibrary;

namespace LFD2002
{
    /// <summary>
    /// Extends IMemberDesignCriteria, so everything declared there is also part of this contract.
    /// </summary>
    public interface ILFD2002MemberDesignCriteria : IMemberDesignCriteria
    {
        /// <summary>
        /// The first five enums choose the design-check, concrete, steel, force and model kinds.
        /// EConcreteType also has Unknown (2) alongside Normal (0) and LightWeight (1).
        /// </summary>
        EDesignChecksType DesignChecksType
        {
            get;
            set;
        }

        EConcreteType ConcreteType
        {
            get;
            set;
        }

        ESteelType SteelType
        {
            get;
            set;
        }

        EForceType ForceType
        {
            get;
            set;
        }

        EModelType ModelType
        {
            get;
            set;
        }

        /// <summary>
        /// ECheckingCrackingMomentType values are not in declaration order (MinimumReinforcement is
        /// 2, DeflectionAndCamber is 1), so stored integers must be mapped by value, not by
        /// position.
        /// </summary>
        ECheckingCrackingMomentType CheckingCrackingMomentType
        {
            get;
            set;
        }

        /// <summary>
        /// The stiffener presence flags are independent booleans; nothing here stops
        /// HasTraverseStiffeners from being false while a spacing is still set.
        /// </summary>
        bool HasBearingStiffeners
        {
            get;
            set;
        }

        bool HasLongitudinalStiffeners
        {
            get;
            set;
        }

        bool HasStiffenedWebs
        {
            get;
            set;
        }

        bool HasTraverseStiffeners
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so "no spacing given" (null) stays distinct from a spacing of zero.
        /// </summary>
        Nullable<Double> SpacingBetweenTraverseStiffeners
        {
            get;
            set;
        }

        /// <summary>
        /// LR_ADTT and ADTT are separate integers, and UseLoadRating and UseUserADTT are separate
        /// switches, so which count applies is decided by the code that reads them.
        /// </summary>
        Int32 LR_ADTT
        {
            get;
            set;
        }
        
        Boolean UseLoadRating
        {
            get;
            set;
        }

        /// <summary>
        /// Accessor order (set before get) has no effect in C#; these properties behave like the
        /// others.
        /// </summary>
        Int32 ADTT
        {
            set;
            get;
        }

        Double RoadwayWidth
        {
            set;
            get;
        }

        Boolean UseUserADTT
        {
            set;
            get;
        }

        EHighwayType HighwayType
        {
            set;
            get;
        }

        EFatigueDetailCategory FatigueDetailCategory
        {
            set;
            get;
        }

        /// <summary>
        /// One general unbraced length is held alongside separate top and bottom flange values; the
        /// interface does not derive any of them from the others.
        /// </summary>
        Boolean HasUnbracedCantilevers
        {
            get;
            set;
        }

        Double UnbracedLength
        {
            get;
            set;
        }

        Double TopFlangeUnbracedLength
        {
            get;
            set;
        }

        Double BottomFlangeUnbracedLength
        {
            get;
            set;
        }

        Double DsTop
        {
            get;
            set;
        }

        Double DsBottom
        {
            get;
            set;
        }

        /// <summary>
        /// Flags describing the point of interest and its span. IsPOIAtMidSpan and IsPOIAtSupport
        /// further down are separate flags, and nothing prevents both from being set.
        /// </summary>
        Boolean IsInteriorPanel
        {
            get;
            set;
        }

        Boolean UseA6Appendix
        {
            get;
            set;
        }

        Boolean IsHomogeneous
        {
            get;
            set;
        }

        Boolean IsBeginOrEndSupportPOI
        {
            get;
            set;
        }

        Boolean IsContinuous
        {
            get;
            set;
        }

        Boolean IsCompact
        {
            get;
            set;
        }

        EMemberLineType MemberLineType
        {
            get;
            set;
        }

        EMemberType MemberType
        {
            get;
            set;
        }

        Double SupportSkewAngle
        {
            get;
            set;
        }

        Double SpanLength
        {
            get;
            set;
        }

        Double TransverseMemberSpacing
        {
            get;
            set;
        }

        Boolean CriticalFractureMember
        {
            get;
            set;
        }

        /// <summary>
        /// Longitudinal stiffener data comes in top/bottom pairs (radius, flange reference enum,
        /// vertical location), each set independently per side.
        /// </summary>
        Double LongStiffnerRadiusTop
        {
            get;
            set;
        }

        Double LongStiffnerRadiusBottom
        {
            get;
            set;
        }

        ELongitStiffFlangeRef TopLongStifFlangeRef
        {
            get;
            set;
        }

        ELongitStiffFlangeRef BottomLongStifFlangeRef
        {
            get;
            set;
        }

        Double TopLongitStiffVerticalLoc
        {
            get;
            set;
        }

        Double BottomLongitStiffVerticalLoc
        {
            get;
            set;
        }

        ECrossframeConnectionType CrossFrameConnectionType
        {
            get;
            set;
        }

        Double TransStiffnerDistToTop
        {
            get;
            set;
        }

        Double TransStiffnerDistToBottom
        {
            get;
            set;
        }
        /// <summary>
        /// All four slab values are nullable, so an unset slab value is null rather than zero.
        /// </summary>
        Nullable<Double> SlabN
        {
            get;
            set;
        }

        Nullable<double> SlabThickness
        {
            get;
            set;
        }

        Nullable<Double> SlabWidth
        {
            get;
            set;
        }

        Nullable<Double> SlabY
        {
            get;
            set;
        }

        /// <summary>
        /// The whole list can be replaced through the setter, like the flange-area lists further
        /// down.
        /// </summary>
        List<CDeckReinforcementLayer> DeckReinforcementLayersList
        {
            get;
            set;
        }

        /// <summary>
        /// Longitudinal web stiffeners are flagged per web (left and right), separately from
        /// HasLongitudinalStiffeners above.
        /// </summary>
        Boolean LeftWebHasLongitudinalStiffners
        {
            get;
            set;
        }

        Boolean RightWebHasLongitudinalStiffners
        {
            get;
            set;
        }

        Boolean AreSupportsSkewed
        {
            get;
            set;
        }

        Double DistCToCFlangeAdjacentBox
        {
            get;
            set;
        }

        Double DistCToCFlange
        {
            get;
            set;
        }

        Double DeckCantileverOverhang
        {
            get;
            set;
        }

        Boolean AreGirdersParallel
        {
            get;
            set;
        }

        Boolean IsPOIAtMidSpan
        {
            get;
            set;
        }

        Boolean IsPOIAtSupport
        {
            get;
            set;
        }

        /// <summary>
        /// Tub span, transverse stiffener plate and tub cross-frame values follow; the interface
        /// fixes no units for them.
        /// </summary>
        Double EffSpanLengthTub
        {
            get;
            set;
        }

        Double TransStiffenerThick
        {
            get;
            set;
        }

        Double TransStiffenerHeight
        {
            get;
            set;
        }

        Double EsCFTub
        {
            get;
            set;
        }

        Double AbCFTub
        {
            get;
            set;
        }

        Double LCFDiagInternalSpacingTub
        {
            get;
            set;
        }

        Double LbDiagCFTub
        {
            get;
            set;
        }

        /// <summary>
        /// HaunchDepth is a plain Double; setting it does not change IncludeHaunchInSectProperties
        /// further down, and setting that flag does not change HaunchDepth.
        /// </summary>
        Double HaunchDepth
        {
            get;
            set;
        }

        /// <summary>
        /// ShearConnectionType sits beside both the stud fields (DiaShearConnStud, FuShearConnStud,
        /// SpacingShearConnStud) and the channel fields (TfShearConnChannel, TwShearConnChannel,
        /// LcShearConnChannel), and both sets stay settable whichever type is chosen.
        /// </summary>
        EShearConnectionType ShearConnectionType
        {
            get;
            set;
        }

        Double DiaShearConnStud
        {
            get;
            set;
        }

        Double FuShearConnStud
        {
            get;
            set;
        }

        Double TfShearConnChannel
        {
            get;
            set;
        }

        Double TwShearConnChannel
        {
            get;
            set;
        }

        Double LcShearConnChannel
        {
            get;
            set;
        }

        Double LnShearConnector
        {
            get;
            set;
        }

        Double LpShearConnector
        {
            get;
            set;
        }

        Double SpacingShearConnStud
        {
            get;
            set;
        }

        Double TransversalSpacingStudSC
        {
            get;
            set;
        }

        Double LongitudinalSpacingStudSC
        {
            get;
            set;
        }

        Double HeightShearConn
        {
            get;
            set;
        }

        Double RShearConnector
        {
            get;
            set;
        }

        Double FrcShearConn
        {
            get;
            set;
        }

        /// <summary>
        /// NShearConnCrossFrame is the only integer in the shear-connector group; the other numeric
        /// values are Double.
        /// </summary>
        Int32 NShearConnCrossFrame
        {
            get;
            set;
        }

        Double VfShearConn
        {
            get;
            set;
        }

        Double WShearConn
        {
            get; 
            set;
        }

        /// <summary>
        /// Cross-frame member inputs, marked by the CF suffix: enums for rank, end connection,
        /// member, shape, angle, leg and hole type, followed by dimensions for angle legs, tee
        /// flange and stem, plate, circular tube and web. Every one of them stays settable
        /// regardless of ShapeTypeMemberCF.
        /// </summary>
        EMemberRankCF MemberRankCF
        {
            get;
            set;
        }

        EEndConnectionTypeCF EndConnectionTypeCF
        {
            get;
            set;
        }

        Double MemberLengthICF
        {
            get;
            set;
        }

        EMemberTypeCF MemberTypeCF
        {
            get;
            set;
        }

        EShapeTypeMemberCF ShapeTypeMemberCF
        {
            get;
            set;
        }

        EAngleTypeCF AngleTypeCF
        {
            get;
            set;
        }

        EConnectionLegTypeCF ConnectionLegTypeCF
        {
            get;
            set;
        }

        Double BlCF
        {
            get;
            set;
        }

        Double BsCF
        {
            get;
            set;
        }

        Double RMinXYZGyrationCF
        {
            get;
            set;
        }

        Double RsCF
        {
            get;
            set;
        }

        Double RxCF
        {
            get;
            set;
        }

        Double RzCF
        {
            get;
            set;
        }

        Double FyCF
        {
            get;
            set;
        }

        Double FuCF
        {
            get;
            set;
        }

        Double GrossSectionAreaCF
        {
            get;
            set;
        }

        /// <summary>
        /// IsCrossFrameMemberDesign is a separate flag among the CF values; setting CF dimensions
        /// does not change it.
        /// </summary>
        Boolean IsCrossFrameMemberDesign
        {
            get;
            set;
        }

        Double FlangeThickCF
        {
            get;
            set;
        }

        Double FlangeWidthCF
        {
            get;
            set;
        }

        Double DepthOfStemTeeCF
        {
            get;
            set;
        }

        double LegWidthCF
        {
            get;
            set;
        }

        double LegThickCF
        {
            get;
            set;
        }

        double PlateThickCF
        {
            get;
            set;
        }

        double PlateWidthCF
        {
            get;
            set;
        }

        double CircularTubDiameterCF
        {
            get;
            set;
        }

        double CircularTubWallThickessCF
        {
            get;
            set;
        }

        EHoleTypeCF HoleTypeCF
        {
            get;
            set;
        }

        double WebThickCF
        {
            get;
            set;
        }

        double WebWidthCF
        {
            get;
            set;
        }

        double NetAreaReductionFactorCF
        {
            get;
            set;
        }

        /// <summary>
        /// Identification strings plus an integer POI id.
        /// </summary>
        String Name
        {
            get;
            set;
        }

        String POIName
        {
            get;
            set;
        }

        Int32 POIIdDatabase
        {
            get;
            set;
        }

        /// <summary>
        /// OverDesign and UnderDesign are two independent doubles; nothing here ties one to the
        /// other.
        /// </summary>
        double OverDesign
        {
            get;
            set;
        }

        double UnderDesign
        {
            get;
            set;
        }

        /// <summary>
        /// These four switches are independent booleans; the interface applies no side effects when
        /// they are set.
        /// </summary>
        Boolean ContinousShearConnectors
        {
            get;
            set;
        }

        Boolean IgnoreDeckLRNegativeBending
        {
            get;
            set;
        }

        Boolean IncludeHaunchInSectProperties
        {
            get;
            set;
        }

        Boolean IfToGetSpecialFatigueTypeCall
        {
            get;
            set;
        }

        /// <summary>
        /// NP-prefixed values: three doubles followed by four booleans, each set on its own.
        /// </summary>
        Double NPminFnc
        {
            get;
            set;
        }

        Double NPminFyBottom
        {
            get;
            set;
        }

        Double NPminFyTop
        {
            get;
            set;
        }

        Boolean NPhasMatChangesInCompTopFlange
        {
            get;
            set;
        }

        Boolean NPhasMatChangesInCompBottomFlange
        {
            get;
            set;
        }

        Boolean NPisFlangePlateChanging
        {
            get;
            set;
        }

        Boolean NPisWebDepthDiffGreaterThan1Inch
        {
            get;
            set;
        }

        /// <summary>
        /// IfToGetMinFncForNonPrismatic and IfToSetMinFncForNonPrismatic are independent flags, so
        /// they can both be true or both be false.
        /// </summary>
        Boolean IfToGetMinFncForNonPrismatic
        {
            get;
            set;
        }

        Boolean IfToSetMinFncForNonPrismatic
        {
            get;
            set;
        }

        /// <summary>
        /// ForcePositiveFlexureType is a plain boolean; the interface applies nothing when it is
        /// set.
        /// </summary>
        Boolean ForcePositiveFlexureType
        {
            get;
            set;
        }

        /// <summary>
        /// Eight CFlangeAreaItem lists in top/bottom pairs: one unprefixed pair and one pair each
        /// under the BBP, MBP and EBP prefixes. Each list is replaced as a whole through its
        /// setter.
        /// </summary>
        List<CFlangeAreaItem> TopFlangeAreasForDesOpt
        {
            get;
            set;
        }

        List<CFlangeAreaItem> BottomFlangeAreasForDesOpt
        {
            get;
            set;
        }

        List<CFlangeAreaItem> BBPTopFlangeAreasForDesOpt
        {
            get;
            set;
        }
        List<CFlangeAreaItem> BBPBottomFlangeAreasForDesOpt
        {
            get;
            set;
        }
        List<CFlangeAreaItem> MBPTopFlangeAreasForDesOpt
        {
            get;
            set;
        }
        List<CFlangeAreaItem> MBPBottomFlangeAreasForDesOpt
        {
            get;
            set;
        }
        List<CFlangeAreaItem> EBPTopFlangeAreasForDesOpt
        {
            get;
            set;
        }
        List<CFlangeAreaItem> EBPBottomFlangeAreasForDesOpt
        {
            get;
            set;
        }

        /// <summary>
        /// DesignOptimisation sits next to these lists and the web-thickness bounds. The bounds are
        /// not checked against each other here, so a MinWebThickness larger than MaxWebThickness is
        /// accepted.
        /// </summary>
        Boolean DesignOptimisation
        {
            get;
            set;
        }

        double MinWebThickness
        {
            get;
            set;
        }

        double MaxWebThickness
        {
            get;
            set;
        }

        /// <summary>
        /// Tub-girder inputs: LBS left/right and top-flange left/right unbraced lengths, the web
        /// angle, bottom-flange stiffener data, and maximum web thickness and height.
        /// </summary>
        Double LBSLeftUnbracedLengthTub
        {
            get;
            set;
        }

        Double LBSRightUnbracedLengthTub
        {
            get;
            set;
        }

        Double LeftTopFlangeUnbracedLengthTub
        {
            get;
            set;
        }

        Double RightTopFlangeUnbracedLengthTub
        {
            get;
            set;
        }

        Double TetaVertAngleWebTub
        {
            get;
            set;
        }

        Boolean BottomFlangeHasLongitudinalStiffenersTub
        {
            get;
            set;
        }

        Double NrOfBottomFlangeStiffenersTub
        {
            get;
            set;
        }

        Double wTub
        {
            get;
            set;
        }

        Double InertiaMomBottomFlangeLongStiffenerTub
        {
            get;
            set;
        }

        Double MaxWebThickTub
        {
            get;
            set;
        }

        Double MaxWebHeightTub
        {
            get;
            set;
        }

        Boolean LBSTopFlangeIsContBracedDeckHardens
        {
            get;
            set;
        }

        Boolean PennDOTDMDesign
        {
            get;
            set;
        }

        /// <summary>
        /// Maximum sub-panel depths to the longitudinal stiffener, and edge stiffener row
        /// thicknesses, are kept per side (top and bottom).
        /// </summary>
        Double MaxTopSubPanelDepthToLongitStiffener
        {
            get;
            set;
        }

        Double MaxBottomSubPanelDepthToLongitStiffener
        {
            get;
            set;
        }

        Boolean StaggeredCrossFramesORDiaphgs
        {
            get;
            set;
        }

        Double TopEdgeLongitStiffennerRowThick
        {
            get;
            set;
        }

        Double BottomEdgeLongitStiffennerRowThick
        {
            get;
            set;
        }

        
    }
}
