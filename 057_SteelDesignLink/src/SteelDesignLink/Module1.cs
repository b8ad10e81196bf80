/*
 * Copies design and rating inputs from a native caller into shared global state. The inputs arrive
 * as primitives, raw pointers and null-terminated character strings. Every setter writes into the
 * one criteria object reached through GlobalObjects.poiMember, so each call overwrites fields left
 * by earlier calls, and the last writer of a shared field wins. Load combinations accumulate in
 * GlobalObjects.forces, which is rebuilt when a combination numbered 0 arrives or when either
 * reset method runs. After results exist, MarkAmbiguousFlexureCombinations reads them by position
 * to flag which combinations may run design.
 */
using System;
using LRFD06;
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;


namespace SteelDesignLink
{
    partial class Module1
    {
        /// <summary>
        /// Fills the shared criteria for a load-rating point by dereferencing each double pointer,
        /// so every pointer must be valid. poiName must point at a null-terminated character
        /// sequence, because the string constructor reads up to the first null character. It ends
        /// by setting UseLoadRating to true and IsCrossFrameMemberDesign to false, so calling it
        /// after SetCrossFrameCriteria switches the shared criteria back to member mode.
        /// </summary>
        internal unsafe static void SetLoadRatingMemberCriteria(CSteelDesignLink* c, System.Int32 poiID, System.Double* slabN, System.Double* slabThickness, System.Double* slabWidth, System.Double* slabY, System.Boolean hasUnbracedCantilevers, System.Double* unbracedLength, System.Boolean hasBearingStiffeners, System.Boolean hasLongitudinalStiffeners, System.Boolean hasStiffenedWebs, System.Boolean isContinuous, System.Boolean isCompact, System.Int32 memberType, System.Double* supportSkewAngle, System.Boolean isInteriorPanel, System.Boolean IsHomogeneous, System.Boolean topFlangeContBraced, System.Double* spacingBetweenTraverseStiffeners, System.Double* effSpanLength, System.Char* poiName, System.Boolean useA6Appendix, System.Boolean ignoreDeckReinf, System.Boolean includeHaunchInSPropCalc, System.Int32 ADTT, System.Boolean isBegEndSupport)
        {
            var mcrit = GlobalObjects.poiMember.Criteria;
            mcrit.POIName = new System.String(poiName);
            mcrit.POIIdDatabase = poiID;

            // Wrapping a dereferenced double in a nullable always yields a value, so these slab
            // fields are never left empty here. No sentinel such as NaN is turned into null.
            System.Double? _slabN_ = *slabN;
            mcrit.SlabN = _slabN_;
            System.Double? _slabThickness_ = *slabThickness;
            mcrit.SlabThickness = _slabThickness_;
            System.Double? _slabWidth_ = *slabWidth;
            mcrit.SlabWidth = _slabWidth_;
            System.Double? _slabY_ = *slabY;
            mcrit.SlabY = _slabY_;

            mcrit.HasUnbracedCantilevers = hasUnbracedCantilevers;
            // Unlike the slab values, these lengths are assigned directly with no nullable
            // wrapper.
            mcrit.UnbracedLength = *unbracedLength;
            mcrit.EffSpanLengthTub = *effSpanLength;
            mcrit.HasBearingStiffeners = hasBearingStiffeners;
            mcrit.HasLongitudinalStiffeners = hasLongitudinalStiffeners;
            mcrit.HasStiffenedWebs = hasStiffenedWebs;
            mcrit.IsContinuous = isContinuous;
            mcrit.IsCompact = isCompact;

            // The integer cast is unchecked, so any int is accepted and an undefined code reaches
            // the criteria as an unnamed enum value.
            mcrit.MemberLineType = (EMemberLineType)memberType;
            mcrit.SupportSkewAngle = *supportSkewAngle;
            mcrit.IsBeginOrEndSupportPOI = isBegEndSupport;
            mcrit.IsInteriorPanel = isInteriorPanel;
            mcrit.IsHomogeneous = IsHomogeneous;
            System.Double? _spacingBetweenTraverseStiffeners_ = *spacingBetweenTraverseStiffeners;
            mcrit.SpacingBetweenTraverseStiffeners = _spacingBetweenTraverseStiffeners_;
            mcrit.LBSTopFlangeIsContBracedDeckHardens = topFlangeContBraced;

            mcrit.LR_ADTT = ADTT;
            mcrit.UseA6Appendix = useA6Appendix;
            mcrit.IgnoreDeckLRNegativeBending = ignoreDeckReinf;
            mcrit.IncludeHaunchInSectProperties = includeHaunchInSPropCalc;

            // These two flags are set last and unconditionally, whatever the earlier values were.
            mcrit.UseLoadRating = true;
            mcrit.IsCrossFrameMemberDesign = false;
        }

        /// <summary>
        /// Sets fatigue inputs for the special-type lookup. It sets IfToGetSpecialFatigueTypeCall
        /// to true and always sets the detail category to A, regardless of the arguments.
        /// SetFatigueCriteria does not clear that flag, so it stays set on the shared criteria
        /// after this call.
        /// </summary>
        internal unsafe static void SetSpecialFatigueCriteria(CSteelDesignLink* c, System.Int32 ADTT, System.Double roadwayWidth, System.Boolean useADTT, System.Int32 highwayType, System.Int32 memberType, System.Boolean criticalFracture)
        {
            var crit = GlobalObjects.poiMember.Criteria;
            crit.IfToGetSpecialFatigueTypeCall = true;
            crit.ADTT = ADTT;
            crit.RoadwayWidth = roadwayWidth;
            crit.UseUserADTT = useADTT;
            crit.HighwayType = (EHighwayType)highwayType;
            crit.FatigueDetailCategory = EFatigueDetailCategory.A;
            crit.MemberType = (EMemberType)memberType;
            crit.CriticalFractureMember = criticalFracture;
        }

        /// <summary>
        /// Writes the full fatigue inputs onto the shared criteria, including the span length and
        /// the stiffener geometry. It does not touch the special-fatigue flag or the detail
        /// category.
        /// </summary>
        internal unsafe static void SetFatigueCriteria(CSteelDesignLink* c, System.Int32 ADTT, System.Double roadwayWidth, System.Boolean useADTT, System.Int32 highwayType, System.Int32 memberType, System.Double spanLength, System.Boolean criticalFracture, System.Double transStiffnerDistToTop, System.Double transStiffnerDistToBottom, System.Int32 cfConnectionType, System.Double longStiffDistFromTopWeb, System.Double longStiffDistFromBotWeb, System.Double longStiffReturnRadiusTop, System.Double longStiffReturnRadiusBot)
        {
            var crit = GlobalObjects.poiMember.Criteria;
            crit.ADTT = ADTT;
            crit.RoadwayWidth = roadwayWidth;
            crit.UseUserADTT = useADTT;
            crit.HighwayType = (EHighwayType)highwayType;
            crit.MemberType = (EMemberType)memberType;
            crit.SpanLength = spanLength;
            crit.CriticalFractureMember = criticalFracture;

            // A negative distance on either side means there are no transverse stiffeners. For
            // example, top 2.0 and bottom -1 gives false, while top 0 and bottom 0 gives true. The
            // raw distances are stored below even when they are negative.
            crit.HasTraverseStiffeners = transStiffnerDistToTop >= 0 && transStiffnerDistToBottom >= 0;
            crit.TransStiffnerDistToTop = transStiffnerDistToTop;
            crit.TransStiffnerDistToBottom = transStiffnerDistToBottom;
            crit.CrossFrameConnectionType = (ECrossframeConnectionType)cfConnectionType;
            crit.LongStiffnerRadiusTop = longStiffReturnRadiusTop;
            crit.LongStiffnerRadiusBottom = longStiffReturnRadiusBot;
            crit.DsTop = longStiffDistFromTopWeb;
            crit.DsBottom = longStiffDistFromBotWeb;
        }

        /// <summary>
        /// Switches the shared criteria to cross-frame member design and copies every section and
        /// material value as given. POIName is overwritten with the member name, replacing any
        /// point name set by SetLoadRatingMemberCriteria. memberName must be null-terminated.
        /// </summary>
        internal unsafe static void SetCrossFrameCriteria(CSteelDesignLink* c, System.Int32 memberRankCF, System.Int32 eEndConnectionTypeCF, System.Double memberLengthICF, System.Int32 memberTypeCF, System.Int32 shapeTypeMemberCF, System.Int32 angleTypeCF, System.Int32 connectionLegTypeCF, System.Double blCF, System.Double bsCF, System.Double rMinXYZGyrationCF, System.Double rsCF, System.Double rxCF, System.Double rzCF, System.Double fyCF, System.Double fuCF, System.Double grossSectionAreaCF, System.Double flangeThickCF, System.Double flangeWidthCF, System.Double depthOfStemTeeCF, System.Double legWidthCF, System.Double legThickCF, System.Double plateThickCF, System.Double plateWidthCF, System.Double circularTubDiameterCF, System.Double circularTubWallThickessCF, System.Int32 holeTypeCF, System.Double webThickCF, System.Double webWidthCF, System.Double netAreaReductionFactorCF, System.Char* memberName)
        {
            var crit = GlobalObjects.poiMember.Criteria;

            System.String name = new System.String(memberName);
            crit.POIName = name;

            crit.MemberRankCF = (EMemberRankCF)memberRankCF;
            crit.EndConnectionTypeCF = (EEndConnectionTypeCF)eEndConnectionTypeCF;
            crit.MemberLengthICF = memberLengthICF;
            crit.MemberTypeCF = (EMemberTypeCF)memberTypeCF;
            crit.ShapeTypeMemberCF = (EShapeTypeMemberCF)shapeTypeMemberCF;
            crit.AngleTypeCF = (EAngleTypeCF)angleTypeCF;
            crit.ConnectionLegTypeCF = (EConnectionLegTypeCF)connectionLegTypeCF;
            crit.BlCF = blCF;
            crit.BsCF = bsCF;
            crit.RMinXYZGyrationCF = rMinXYZGyrationCF;
            crit.RsCF = rsCF;
            crit.RxCF = rxCF;
            crit.RzCF = rzCF;
            crit.FyCF = fyCF;
            crit.FuCF = fuCF;
            crit.GrossSectionAreaCF = grossSectionAreaCF;

            // This flag is what separates cross-frame runs from member runs.
            // SetLoadRatingMemberCriteria sets it back to false.
            crit.IsCrossFrameMemberDesign = true;

            crit.FlangeThickCF = flangeThickCF;
            crit.FlangeWidthCF = flangeWidthCF;
            crit.DepthOfStemTeeCF = depthOfStemTeeCF;
            crit.LegWidthCF = legWidthCF;
            crit.LegThickCF = legThickCF;
            crit.PlateThickCF = plateThickCF;
            crit.PlateWidthCF = plateWidthCF;
            crit.CircularTubDiameterCF = circularTubDiameterCF;
            crit.CircularTubWallThickessCF = circularTubWallThickessCF;
            crit.HoleTypeCF = (EHoleTypeCF)holeTypeCF;
            crit.WebThickCF = webThickCF;
            crit.WebWidthCF = webWidthCF;
            crit.NetAreaReductionFactorCF = netAreaReductionFactorCF;
        }

        /// <summary>
        /// Adds one load combination to GlobalObjects.forces. A call with numComb 0 first replaces
        /// the collection, so a sequence must start at 0 or it appends to whatever collection
        /// already exists.
        /// </summary>
        internal unsafe static void AddLoadCombination(CSteelDesignLink* c, System.Double etaD, System.Double etaR, System.Double etaI, System.Double gammaLL, System.Double pedestrianLoad, System.Double gammaDCMin, System.Double gammaDCMax, System.Double gammaDWMin, System.Double gammaDWMax, System.Double uniformTempMin, System.Double uniformTempMax, System.Double gradientTempMin, System.Double gradientTempMax, System.Double windLoadMin, System.Double windLoadMax, System.Double impactFactor, System.Double la_mpfFactor, System.Int32 numComb)
        {
            if (numComb == 0)
            {
                GlobalObjects.forces = GlobalObjects.code.CreateForces();
            }

            // numComb is passed straight to Add, so the same number both triggers the reset above
            // and identifies the entry.
            var force = GlobalObjects.forces.Add(numComb);
            force.EtaD = etaD;
            force.EtaR = etaR;
            force.EtaI = etaI;
            force.LLFactor = gammaLL;
            force.PedFactor = pedestrianLoad;
            // Only one DC factor pair arrives, so DC1 and DC2 receive identical maximum and
            // minimum factors.
            force.DC1MaxFactor = gammaDCMax;
            force.DC1MinFactor = gammaDCMin;
            force.DC2MaxFactor = gammaDCMax;
            force.DC2MinFactor = gammaDCMin;
            force.DWMaxFactor = gammaDWMax;
            force.DWMinFactor = gammaDWMin;
            force.TuMaxFactor = uniformTempMax;
            force.TuMinFactor = uniformTempMin;
            force.TgMaxFactor = gradientTempMax;
            force.TgMinFactor = gradientTempMin;
            force.WSMaxFactor = windLoadMax;
            force.WSMinFactor = windLoadMin;
        }

        /// <summary>
        /// Stores the under-design and over-design limits as given. No ordering between the two
        /// values is enforced here.
        /// </summary>
        internal unsafe static void SetDesignRatioLimits(CSteelDesignLink* c, System.Double underDesign, System.Double overDesign)
        {
            var crit = GlobalObjects.poiMember.Criteria;
            crit.UnderDesign = underDesign;
            crit.OverDesign = overDesign;
        }

        /// <summary>
        /// Walks the combinations by index and sets CanRunDesign to true only where the matching
        /// result flag equals 1. It returns true if at least one combination was set, and false for
        /// an empty collection. The results list must hold at least forces.Count entries, or the
        /// indexing goes out of range.
        /// </summary>
        internal unsafe static System.Boolean MarkAmbiguousFlexureCombinations(CSteelDesignLink* c)
        {
            System.Boolean hasIrregularTFlangeCombinations = default(System.Boolean);
            for (System.Int32 i = 0; i < GlobalObjects.forces.Count; i++)
            {
                // This is an exact comparison with 1, so values such as 0 or 2 both give false.
                System.Boolean can = (GlobalObjects.results.BasicIntermediateResults.WasAmbiguousFlexureTypeCase[i].Value == 1);
                GlobalObjects.forces[i].CanRunDesign = can;
                // Or-ing the flags in keeps the return value true once any combination qualifies.
                hasIrregularTFlangeCombinations |= can;
            }
            return hasIrregularTFlangeCombinations;
        }

        /// <summary>
        /// Replaces the collection with an empty one, so the next AddLoadCombination call appends
        /// to it.
        /// </summary>
        internal unsafe static void ResetForces(CSteelDesignLink* c)
        {
            GlobalObjects.forces = GlobalObjects.code.CreateForces();
        }

        /// <summary>
        /// Starts a fresh collection holding only a combination numbered 1, with its factors left
        /// at whatever Add initialises them to.
        /// </summary>
        internal unsafe static void ResetForcesWithSingleCombination(CSteelDesignLink* c)
        {
            GlobalObjects.forces = GlobalObjects.code.CreateForces();
            GlobalObjects.forces.Add(1);
        }

        /// <summary>
        /// Copies tub-girder stiffener, bracing and geometry values onto the shared criteria.
        /// Unlike the other setters, it takes every number by value rather than through a pointer.
        /// </summary>
        internal unsafe static void SetTubGirderCriteria(CSteelDesignLink* c, System.Boolean leftWebStiffened, System.Boolean rightWebStiffened, System.Double transStiffHeight, System.Double transStiffThick, System.Boolean botFlangeStiffened, System.Int32 numBotFlangeStiff, System.Double botFlangeLongStiffIy, System.Boolean areGirdersParallel, System.Boolean isPOIatMidSpan, System.Boolean isPOIatSupport, System.Double leftUnbracedLength, System.Double rightUnbracedLength, System.Double webVerticalAngle, System.Double wTub, System.Double EsCF, System.Double AbCF, System.Double LCFDiagInternalSpacing, System.Double LbDiagCF)
        {
            var crit = GlobalObjects.poiMember.Criteria;
            crit.LeftWebHasLongitudinalStiffners = leftWebStiffened;
            crit.RightWebHasLongitudinalStiffners = rightWebStiffened;
            crit.TransStiffenerHeight = transStiffHeight;
            crit.TransStiffenerThick = transStiffThick;
            crit.AreGirdersParallel = areGirdersParallel;
            crit.IsPOIAtMidSpan = isPOIatMidSpan;
            crit.IsPOIAtSupport = isPOIatSupport;
            crit.BottomFlangeHasLongitudinalStiffenersTub = botFlangeStiffened;
            crit.NrOfBottomFlangeStiffenersTub = numBotFlangeStiff;
            crit.InertiaMomBottomFlangeLongStiffenerTub = botFlangeLongStiffIy;
            crit.LBSLeftUnbracedLengthTub = leftUnbracedLength;
            crit.LBSRightUnbracedLengthTub = rightUnbracedLength;
            crit.TetaVertAngleWebTub = webVerticalAngle;
            crit.wTub = wTub;
            crit.EsCFTub = EsCF;
            crit.AbCFTub = AbCF;
            crit.LCFDiagInternalSpacingTub = LCFDiagInternalSpacing;
            crit.LbDiagCFTub = LbDiagCF;
        }

        /// <summary>
        /// Maps a coded double to a check result: 1 gives Pass, 2 gives Fail, and every other
        /// value, such as 0 or 3.5, gives Unknown. The result is never null even though the
        /// return type allows it.
        /// </summary>
        internal unsafe static System.Nullable<ECheckResultType> ToCheckResultType(System.Double* from)
        {
            // The pointer is read once, and the checks below use exact floating equality, so
            // 1.0000001 maps to Unknown.
            System.Double value = *from;
            if (value == 1)
            {
                return ECheckResultType.Pass;
            }
            if (value == 2)
            {
                return ECheckResultType.Fail;
            }
            return ECheckResultType.Unknown;
        }
    }
}
