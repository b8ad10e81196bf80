/*
 * Runs the girder design checks for one member and one force. Design picks a single path from the
 * member's flags: a special-purpose call, a cross-frame design, a tub girder, or by default an
 * I-girder, and only the girder paths go on to shear connector design. Both girder paths run a
 * fixed chain of Compute and Calculate steps inside a do-while loop. In optimisation mode the loop
 * re-sizes flanges, and for I-girders also the web, until no more sizes are wanted or available.
 * The steps pass results to each other through the designer's fields, and the tub shear-resistance
 * methods below combine the left and right web resistances the same way.
 */
using System;
using System.Linq;
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;
using SteelSectionsLibrary;

namespace LRFD06
{
    // Specification Reference 6th Edition
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {
        #region DesignOptimisation

        private double mCurrentDsUsedInCalc = Double.MinValue;

        /// <summary>
        /// True only when both member and force exist, the member has DesignOptimisation set, and
        /// the force name contains FINAL in any letter case. The web-thickness steps in
        /// DesignAsIGirder test DesignOptimisation without this property, so they also run for
        /// forces whose names lack FINAL.
        /// </summary>
        private bool IsDesignOptimisationMode
        {
            get
            {
                return (null != mMember && null != mForce &&
                    mMember.DesignOptimisation &&
                    mForce.Name.ToUpper().Contains("FINAL"));
            }
        }
        #endregion

        #region Data
        private Boolean mbUseAfInFlLR = true;

        #region StaticData
        /// <summary>
        /// Fixed 19-entry table read by position; indices 0 to 2, 12, 13 and 15 to 17 hold 0.
        /// </summary>
        private readonly double[] USBarArea = new double[19]
        {0, 0, 0,0.11,0.2,0.31,0.44,0.6,0.79,1,1.27,1.56,0,0,2.25,0,0,0,4};
        #endregion

        /// <summary>
        /// Five rows of eleven factors, read by position. Rows 0 and 1 are identical, and so are
        /// rows 3 and 4.
        /// </summary>
        private readonly Double[,] mLoadFactors =
        {
            {1.25,1.25,1.25,1.50,1.25,1.000,1.000,1.000,1.000,0.000,0.000},
            {1.25,1.25,1.25,1.50,1.25,1.000,1.000,1.000,1.000,0.000,0.000},
            {1.50,1.50,1.50,1.50,1.50,1.000,1.000,1.000,1.000,0.000,0.000},
            {1.75,1.35,0.00,0.00,1.35,1.000,1.300,0.800,0.000,1.500,0.750},
            {1.75,1.35,0.00,0.00,1.35,1.000,1.300,0.800,0.000,1.500,0.750}
        };

        // For lists of default values I find more obvious to
        //  use array because we assign values for all fields in all cases.
        private Double[] mPhiFactorsStrengthLimitState =
        {
            1.00,   // Rh (3)
            1.00,   // Beam Bending
            0.90,   // Bbutt Splice Bending 
            0.90,   // Msplice Bending 

            0.80,   // Shear
            0.95,   // Torsional (Box girders)

            1.00,   // Web bend-Buckling resistance
            1.00,   // Rb - Web load-shedding
            1.00,   // Pressure Flange Continuous
            0.80,   // 6.10.8.2.2 Lateral Torsional Buckling Resis.
            0.85,   // Lateral Torsional Buckling Resis. Comp. Flange Holes

            0.80,   // 6.10.8.1.2 Tension Flange
            0.80,   // 6.10.8.2.2 Tension Flange
            0.80,   // 6.10.8.3.2 Flange Tension Flange Y 
            0.80,   // 6.10.8.3.4 Flange  Tension Flange
            0.80,   // 6.10.8.3.5 Flange  Tension Holes

            0.75,   // Ductility
            0.85,   // Concrete deck flexure
            0.80,   // Concrete deck shear
            0.80,   // LFR
            0.80,   // Stud shear
            0.80,   // A6 
            0.80,   // Plastic Force
            0.75    // Load Rating (3)
        };

        private string mStrCriticaBracingPoint = "";

        /// <summary>
        /// These flags start true. The repeat tests in DesignAsIGirder need at least one of them
        /// cleared, so until the optimisation helpers set one to false, each optimisation loop ends
        /// after a single pass.
        /// </summary>
        private bool mToStopTensionFlangeDesOpt = true;
        private bool mToStopCompressionFlangeDesOpt = true;
        private bool mToStopTopFlangeDesOpt = true;
        private bool mToStopBottomFlangeDesOpt = true;
        private bool mToStopWebThicknessDesOpt = true;

        private Nullable<double> mTempOverallChecksA6Ratio = null;
        #endregion

        #region Constructor



        /// <summary>
        /// Member and Force go to the base constructor and are also kept in this class's own
        /// fields, which the design methods read directly.
        /// </summary>
        public CLRFD06Designer(ILRFD06DesignCode DesignCode, IResultCalculator ResultCalculator, M Member,
            ILRFD06MemberDesign MemberDesign, ILRFDForce Force) : base(Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mMember = Member;
            mMemberDesign = MemberDesign;
            mForce = Force;
            // A new designer starts with loads marked as not yet factored.
            mAreLoadsFactored = false;

        }
        #endregion

        #region Design Methods

        /// <summary>
        /// The first matching flag wins and each path returns at once. A tub member that also sets
        /// an earlier flag, such as IsCrossFrameMemberDesign, takes the earlier path and skips tub
        /// and shear-connector design. The flags are read only when mMember is non-null. With a
        /// null member the call falls through to DesignAsIGirder.
        /// </summary>
        public override void Design()
        {
            if (null != mMember && mMember.IfToGetMinFncForNonPrismatic)
            {
                DesignForGettingMinFncForNP();
                return;
            }

            if (null != mMember && mMember.IfToGetSpecialFatigueTypeCall)
            {
                GetFatigueTypeAndGammaForFieldSpliceDesign();
                return;
            }

            if (null != mMember && mMember.IsCrossFrameMemberDesign)
            {
                DesignAsCrossFrameMember();
                return;
            }

            if (null != mMember && mMember is CLRFD06MemberTub)
            {
                DesignAsTubGirder();
                DesignShearConnector();
                return;
            }

            DesignAsIGirder();
            DesignShearConnector();
        }

        private void DesignAsIGirder()
        {
            // Only an explicit CanRunDesign of false stops the design here; every other case
            // continues.
            if (null != mForce && !mForce.CanRunDesign)
            {
                return;
            }

            // The prefix goes at the front, so the name still contains FINAL afterwards and every
            // later final-stage test in this method still matches.
            if (null != mMember && null != mForce && mMember.ForcePositiveFlexureType &&
                mForce.Name.ToUpper().Contains("FINAL"))
            {
                mForce.Name = mForce.Name.Insert(0, "Ambiguous Positive Flexure Type ");
            }

            SetTheSameCheckPointStatus();

            // The sets of flange and web plate sizes are prepared once, before the loop. Each
            // repeated pass then steps through these sets instead of rebuilding them.
            if (null != mMember && mMember.DesignOptimisation)
            {
                InitialiseDataForDesignOptimisation();
                GetFlangePlateSizeable();
                GetWebPlateSizeable();
            }

            // Ds initialisation and the saved deck reinforcement list sit outside the loop, so
            // every optimisation pass reuses the same starting data.
            InitialiseDs();
            SaveDeckReinforcementListFor6_10_1_7_Check();

            bool bRepeatDesign;
            do
            {
                // At the start of each pass, the increase flags left by the previous pass's checks
                // decide whether flanges grow. The sizes at critical bracing points are applied
                // next, and the compression values at bracing points are recomputed before any
                // checks run.
                if (IsDesignOptimisationMode)
                {
                    bool bIncreaseFlanges = false;
                    if (mIncreaseTensionFlangeSize || mIncreaseCompressionFlangeSize)
                    {
                        bIncreaseFlanges = true;
                    }
                    SetNewFlangeSizesForDesOpt(bIncreaseFlanges);
                    SetNewFlangeSizesForCriticalBracingPointDesOpt();
                    RecomputeFBUAtCompressionForBracingPointsAtCurrentPOI("");
                }

                // Applies a new web thickness when the previous pass asked for one. It needs only
                // DesignOptimisation, not a FINAL force name.
                if (null != mMember && null != mForce && mMember.DesignOptimisation && mIncreaseWebThicknessSize)
                {
                    SetNewWebThicknessForDesOpt();
                }

                // If the member wants basic computations only, the method returns from inside the
                // loop. That skips all checks, any further passes, and the web selection after the
                // loop.
                ComputeBasic();
                if (EDesignChecksType.BasicComputations == mMember.DesignChecksType)
                {
                    return;
                }

                // These void steps hand results to one another through the designer's fields, so
                // their order matters. Moving a step ahead of the one that fills its inputs would
                // let it read stale or empty values.
                ComputeBendingMoments();
                ComputeMomentGradientMoments();
                ComputeMomentGradientStresses();
                ComputePlasticMoment();
                ComputeYieldMoment();
                ComputeDepthWebInCompression();
                CalculateModularRatio();
                CalculateBendBucklingCoefficient();
                CalculateDPerTw();
                CalculateWebLoadSheddingFactor();
                ComputeHybridFactor();
                CalculateAditionalForLateralTorsionalBucklingResistance();
                ComputeFlangeStressesAndMemberBendingMoments();

                // The PennDOT DM web bend-buckling check runs only for forces whose names lack
                // FINAL.
                if (mMember.PennDOTDMDesign && !mForce.Name.ToUpper().Contains("FINAL"))
                {
                    CheckWebBendBucklingRezistancePennDOTDM();
                }

                ComputeGeneral();
                ComputeSectionLimits();
                ComputeShearResistance();

                // Service II checks run only for final-stage forces; fatigue checks below run for
                // either fatigue limit state regardless of name.
                if (mForce.Name.ToUpper().Contains("FINAL") && ELimitState.Service_2 == mForce.LimitState)
                {
                    ComputeServiceLimitState();
                }

                if (ELimitState.Fatigue_1 == mForce.LimitState || ELimitState.Fatigue_2 == mForce.LimitState)
                {
                    ComputeFatigueFractureLimitState();
                }

                // Positive flexure needs both positive stresses and a composite section. In every
                // other case the strength limit state and negative flexure checks run instead, so
                // ComputeStrengthLimitState is reached only on this else branch.
                if (IsFlexurePositiveAccStresses && mForce.IsCompositeSection)
                {
                    GetCompositeSectionTypeInPositiveFlexure();
                    ComputeFlexuralPositive();
                }
                else
                {
                    ComputeStrengthLimitState();
                    ComputeFlexuralNegative();
                }

                // Constructibility is checked only for forces whose names lack FINAL, the reverse
                // of the load rating condition below.
                if (!mForce.Name.ToUpper().Contains("FINAL"))
                {
                    ComputeConstructibility();
                }

                if (mMember.UseA6Appendix)
                {
                    ComputeAppendixA6();
                }

                if (mMember.UseLoadRating && mForce.Name.ToUpper().Contains("FINAL"))
                {
                    ComputeLoadRating();
                }

                ComputeAditionalDataForReporting();

                // In optimisation, the stiffener-effectiveness helper fills three flags by ref.
                // Only the first two feed the web-buckling check that may ask for a thicker web.
                bool bLongStiffenerState = false;
                if (null != mMember && mMember.DesignOptimisation)
                {
                    bool bFirstLongStiffenerState = false;
                    bool bSecondLongStiffenerState = false;
                    if (mMember.PennDOTDMDesign)
                    {
                        GetEffectivnessOfLongitudinalStiffenersPennDOTDM(ref bFirstLongStiffenerState,
                            ref bSecondLongStiffenerState, ref bLongStiffenerState);
                    }
                    else
                    {
                        GetEffectivnessOfLongitudinalStiffeners(ref bFirstLongStiffenerState,
                            ref bSecondLongStiffenerState, ref bLongStiffenerState);
                    }
                    CheckWebBucklingForAdditionalWebThicknessIncrease(bFirstLongStiffenerState, bSecondLongStiffenerState);
                }

                // The repeat decision is reset on every pass. A repeat needs an increase request
                // together with a cleared stop flag. The flange test uses OR on both sides, so a
                // tension-flange increase with only the bottom-flange stop cleared still repeats.
                // Example: mIncreaseTensionFlangeSize true and mToStopBottomFlangeDesOpt false
                // gives bRepeatDesign true.
                bRepeatDesign = false;
                if (IsDesignOptimisationMode)
                {
                    bool bIncreaseFlanges = false;
                    if (mIncreaseTensionFlangeSize || mIncreaseCompressionFlangeSize)
                    {
                        bIncreaseFlanges = true;
                    }
                    CheckIfHaveMoreSizesForDesOpt(bIncreaseFlanges);

                    if (mIncreaseTensionFlangeSize || mIncreaseCompressionFlangeSize ||
                        mIncreaseTopFlangeSize || mIncreaseBottomFlangeSize)
                    {
                        if (!mToStopTensionFlangeDesOpt || !mToStopCompressionFlangeDesOpt ||
                            !mToStopTopFlangeDesOpt || !mToStopBottomFlangeDesOpt)
                        {
                            bRepeatDesign = true;
                        }
                    }
                }

                // The web-thickness repeat is tested separately. It also needs only
                // DesignOptimisation, so it can extend the loop even when IsDesignOptimisationMode
                // is false.
                if (null != mMember && null != mForce && mMember.DesignOptimisation)
                {
                    CheckIfHaveMoreWebThicknessesForDesOpt();
                    if (mIncreaseWebThicknessSize && !mToStopWebThicknessDesOpt)
                    {
                        bRepeatDesign = true;
                    }
                }
            } while (bRepeatDesign);

            // After the loop, three web options are evaluated: unstiffened, transversely stiffened
            // and longitudinally stiffened. mVnCurrent is read right after each option's calls, so
            // each captured Vn is whatever mVnCurrent holds at that point. Reordering these calls
            // would pair a thickness with the wrong Vn.
            if (mMember.DesignOptimisation)
            {
                mVnWithReqd = mResultCalculator.CalculateIntermediateResult(GetVnWithCurrentWebThickness);
                mTwMinUnstiffenedWeb = mResultCalculator.CalculateIntermediateResult(GetUnstiffenedWebThickness);
                md0_max_Stiffened = mResultCalculator.CalculateIntermediateResult(GetMaxTransvStiffSpacingForCurrentWebThickness);
                if (null != md0_max_Stiffened)
                {
                    mVnWithReqd = mResultCalculator.CalculateIntermediateResult(() => mVnCurrent.Value);
                }
                // If mVnCurrent holds no value, the unstiffened Vn is taken as 0.0.
                double VnUnstiffened = mVnCurrent.HasValue ? mVnCurrent.Value : 0.0;

                mTwTransverslyStiffenedWeb = mResultCalculator.CalculateIntermediateResult(GetTransverslyStiffenedWebThickness);
                mMaxStiffenerSpacingForTransverslyStiffenedWeb = mResultCalculator.CalculateIntermediateResult(GetSpacingOfTransverslyStiffenedWeb);
                double VnTransverslyStiffened = mVnCurrent.HasValue ? mVnCurrent.Value : 0.0;

                mTwLongditudianallyStiffenedWeb = mResultCalculator.CalculateIntermediateResult(GetLongditudianallyStiffenedWebThickness);
                mMaxStiffenerSpacingForLongditudianallyStiffenedWeb = mResultCalculator.CalculateIntermediateResult(GetSpacingOfLongditudianallyStiffenedWeb);
                double VnLongditudianallyStiffened = mVnCurrent.HasValue ? mVnCurrent.Value : 0.0;

                // Picks the thinnest web that is still at least MinWebThickness. An option wins
                // only if strictly thinner than the current choice, and the longitudinal option is
                // compared after the transverse one. Example: section tw 0.75, transverse 0.625,
                // longitudinal 0.5, minimum 0.5 gives 0.5 with the longitudinal spacing and Vn.
                if (null != md0_max_Stiffened)
                {
                    // twReqd stays 0.0 when the member is not CLRFD06MemberIWeldedCovers or has no
                    // section. Then no alternative thickness can pass the strict less-than test
                    // unless it is negative, and the unstiffened result stands.
                    double twReqd = 0.0;
                    double d0Reqd = -1.0;
                    double Vn = 0.0;
                    ISectionIWeldedWithCoverPlates Section = null;

                    if (mMember is CLRFD06MemberIWeldedCovers)
                    {
                        Section = (mMember as CLRFD06MemberIWeldedCovers).GetSection();
                        if (null != Section)
                        {
                            twReqd = Section.WebThickness;
                        }
                    }

                    if (null != md0_max_Stiffened)
                    {
                        d0Reqd = md0_max_Stiffened.Value;
                    }
                    // The unstiffened Vn is the default. It pairs with the section's own web
                    // thickness and the stiffened spacing taken from md0_max_Stiffened.
                    Vn = VnUnstiffened;

                    if (null != mTwTransverslyStiffenedWeb &&
                        mMember.MinWebThickness <= mTwTransverslyStiffenedWeb.Value &&
                        mTwTransverslyStiffenedWeb.Value < twReqd)
                    {
                        twReqd = mTwTransverslyStiffenedWeb.Value;
                        d0Reqd = mMaxStiffenerSpacingForTransverslyStiffenedWeb.Value;
                        Vn = VnTransverslyStiffened;
                    }

                    if (null != mTwLongditudianallyStiffenedWeb &&
                        mMember.MinWebThickness <= mTwLongditudianallyStiffenedWeb.Value &&
                        mTwLongditudianallyStiffenedWeb.Value < twReqd)
                    {
                        twReqd = mTwLongditudianallyStiffenedWeb.Value;
                        d0Reqd = mMaxStiffenerSpacingForLongditudianallyStiffenedWeb.Value;
                        Vn = VnLongditudianallyStiffened;
                    }

                    // The section is rebuilt with twReqd as its web thickness while every flange
                    // and depth dimension is copied from the current section. The member is then
                    // given the new section.
                    if (mMember is CLRFD06MemberIWeldedCovers)
                    {
                        Section = (mMember as CLRFD06MemberIWeldedCovers).GetSection();
                        if (null != Section)
                        {
                            Section = Sections.CreateIWeldedWithCoverPlates(Section.Name,
                                Section.BottomFlangeWidth, Section.BottomFlangeThickness, Section.BottomFlangeOffsetR,
                                Section.WebDepth, twReqd,
                                Section.TopFlangeWidth, Section.TopFlangeThickness, Section.TopFlangeOffsetR);
                            (mMember as CLRFD06MemberIWeldedCovers).SetSection(Section);
                        }
                    }

                    // A non-positive spacing is stored as null rather than as a number.
                    md0_max_Stiffened = mResultCalculator.CalculateIntermediateResult(() =>
                    {
                        if (d0Reqd <= 0.0)
                        {
                            return null;
                        }
                        return d0Reqd;
                    });
                    mVnWithReqd = mResultCalculator.CalculateIntermediateResult(() => Vn);
                }

                // Records this load case's governing optimisation ratio and reference after the
                // web results are settled.
                SaveDesOptCriticalRatioAndReferenceIdForCurrentLC();
            }
        }

        private void DesignShearConnector()
        {
            // Returns with no shear connector results when either member or force is missing.
            if (null == mForce || null == mMember)
            {
                return;
            }

            if (ELimitState.Strength_1 == mForce.LimitState ||
                ELimitState.Strength_2 == mForce.LimitState ||
                ELimitState.Strength_3 == mForce.LimitState ||
                ELimitState.Strength_4 == mForce.LimitState ||
                ELimitState.Strength_5 == mForce.LimitState ||
                ELimitState.Construction == mForce.LimitState)
            {
                ComputeStrengthLimitStateShearConnector();
            }

            if (ELimitState.Fatigue_1 == mForce.LimitState || ELimitState.Fatigue_2 == mForce.LimitState)
            {
                // The member's FatigueDetailCategory is set to C here and remains set on the
                // shared member object after this method returns.
                mMember.FatigueDetailCategory = EFatigueDetailCategory.C;
                // Frequency and gamma are computed before CalculateVfShearConn and the fatigue
                // check, which come after them in this order. PennDOT DM members use their own
                // gamma method.
                mADDT_SL = mResultCalculator.CalculateIntermediateResult(GetFrequency);
                if (mMember.PennDOTDMDesign)
                {
                    mGammaFatigue = mResultCalculator.CalculateIntermediateResult(GetGammaFactorPennDOTDM);
                }
                else
                {
                    mGammaFatigue = mResultCalculator.CalculateIntermediateResult(GetGammaFactor);
                }
                CalculateVfShearConn();
                ComputeFatigueLimitStateShearConnector();
            }

            // General shear connector checks run for every limit state, after whichever of the
            // blocks above applied.
            ComputeGeneralChecksForShearConnectorDesign();
        }

        private void DesignAsTubGirder()
        {
            // Only an explicit CanRunDesign of false stops the tub design; the guard matches
            // DesignAsIGirder.
            if (null != mForce && !mForce.CanRunDesign)
            {
                return;
            }

            if (null != mMember && null != mForce && mMember.ForcePositiveFlexureType &&
                mForce.Name.ToUpper().Contains("FINAL"))
            {
                mForce.Name = mForce.Name.Insert(0, "Ambiguous Positive Flexure Type ");
            }

            SetTheSameCheckPointStatus();

            if (null != mMember && mMember.DesignOptimisation)
            {
                // Tub optimisation prepares its own data. There is no separate web-plate size set
                // and no critical bracing point step, unlike the I-girder path.
                InitialiseDataForDesOptTub();
            }

            InitialiseDs();
            SaveDeckReinforcementListFor6_10_1_7_Check();

            bool bRepeatDesign;
            do
            {
                if (IsDesignOptimisationMode)
                {
                    // Each optimisation pass applies new flange sizes before any tub computation
                    // runs.
                    SetNewFlangeSizesForDesOptTub();
                }

                // Returning here skips all remaining tub checks and the optimisation save after
                // the loop.
                ComputeBasicTub();
                if (EDesignChecksType.BasicComputations == mMember.DesignChecksType)
                {
                    return;
                }

                ComputeBendingMoments();
                ComputeMomentGradientMoments();
                ComputeMomentGradientStresses();
                ComputePlasticMomentTub();
                ComputeYieldMomentTub();
                ComputeDepthWebInCompressionTub();
                CalculateModularRatio();
                CalculateBendBucklingCoefficient();
                // The left and right web depth-to-thickness values are computed separately for the
                // two tub webs.
                CalculateLeftDPerTwTub();
                CalculateRightDPerTwTub();
                CalculateWebLoadSheddingFactorTub();
                ComputeHybridFactorTub();
                CalculateAditionalForLateralTorsionalBucklingResistanceTub();
                ComputeFlangeStressesAndMemberBendingMomentsTub();
                ComputeGeneralTub();
                ComputeStressDeterminationTub();
                ComputeSectionLimitsTub();
                ComputeShearResistanceTub();

                if (mForce.Name.ToUpper().Contains("FINAL") && ELimitState.Service_2 == mForce.LimitState)
                {
                    ComputeServiceLimitStateTub();
                }

                if (ELimitState.Fatigue_1 == mForce.LimitState || ELimitState.Fatigue_2 == mForce.LimitState)
                {
                    ComputeFatigueFractureLimitStateTub();
                }

                if (IsFlexurePositiveAccStresses && mForce.IsCompositeSection)
                {
                    GetCompositeSectionTypeInPositiveFlexureTub();
                    ComputeFlexuralPositiveTub();
                }
                else
                {
                    // The tub's non-positive branch calls only the negative flexure check, with no
                    // separate strength limit state step.
                    ComputeFlexureNegativeTub();
                }

                if (!mForce.Name.ToUpper().Contains("FINAL"))
                {
                    ComputeConstructibilityTub();
                }

                if (mMember.UseLoadRating && mForce.Name.ToUpper().Contains("FINAL"))
                {
                    ComputeLoadRatingTub();
                }

                ComputeAditionalDataForReportingTub();

                // The tub loop repeats only when in optimisation mode and
                // CheckIfHaveMoreSizesForDesOptTub returns true. No web-thickness iteration exists
                // on this path.
                bRepeatDesign = false;
                if (IsDesignOptimisationMode && CheckIfHaveMoreSizesForDesOptTub())
                {
                    bRepeatDesign = true;
                }
            } while (bRepeatDesign);

            if (mMember.DesignOptimisation)
            {
                SaveDesOptCriticalRatioAndReferenceIdForCurrentLCTub();
            }
        }
        #endregion Design Methods

        #region Check Methods

        #region [6.10.9.1] Transverse Shear in Tub Girders
        // CHECKS IF 6.10.9.1 IS SATISFIED
        /////
        /// [6.10.9.1] SHEAR RESISTANCE
        void CheckGeneralShearResistance_6_10_9_1_Tub()
        {
            // Returns without touching mCheck_6_10_9_1_Tub when the factored shear or the
            // slenderness check is missing, or when the slenderness check is stored as a failure.
            // The check result is kept as the integer value of ECheckResultType.
            if (null == mVu || null == mWebSlendernessCheck)
            {
                return;
            }

            if ((int)ECheckResultType.Fail == mWebSlendernessCheck.Value)
            {
                return;
            }

            // The demand is the absolute shear, so the sign does not matter; Vu of -320 is checked
            // as 320.
            double Vu = Math.Abs(mVu.Value);
            double capacity = Vu;

            // CalculateCapacity receives the resistance delegate and the demand; the Ratio read
            // below comes from this result.
            mCheck_6_10_9_1_Tub = mResultCalculator.CalculateCapacity(
                GetPhiVnForCapacity, capacity);

            if (IsDesignOptimisationMode)
            {
                // The ratio must exceed 1.001 to request a larger web. A ratio of 1.0008 asks for
                // nothing, while 1.002 sets both the web thickness and web depth increase flags.
                double Epsilon = 0.001; // 0.1 %

                if (mCheck_6_10_9_1_Tub != null && mCheck_6_10_9_1_Tub.Ratio > (1.0 + Epsilon))
                {
                    mIncreaseWebThickTub = true;
                    mIncreaseWebDepthTub = true;
                }

                    // The critical ratio and its reference are static, accessed through the type
                    // name, so all designers of the same M share them. They keep the largest ratio
                    // seen, and this update is applied whether or not the ratio passed the
                    // tolerance above.
                    if (mCheck_6_10_9_1_Tub != null && (CLRFD06Designer<M>.mCriticalDesOptRatioTub < mCheck_6_10_9_1_Tub.Ratio))
                    {
                        CLRFD06Designer<M>.mCriticalDesOptRatioTub = mCheck_6_10_9_1_Tub.Ratio;
                        CLRFD06Designer<M>.mCriticalReferenceIdDesOptTub = ELRFD06Reference.EQ_6_10_9_1_1;
                    }
                
            }
        }

        /////
        /// [6.10.9.1] FACTORED SHEAR RESISTANCE OF THE WEAKER WEB
        Nullable<double> GetPhiVnForCapacity()
        {
            // Returns null, not zero, when either web resistance or the member is missing, so no
            // capacity is produced.
            if (null == mMember || null == mVnLeftTub || null == mVnRightTub)
            {
                return null;
            }

            // The weaker web governs. Example: left 500 and right 450 give 450, which is then
            // multiplied by the strength-limit shear phi factor.
            double Vn = Math.Min(mVnLeftTub.Value, mVnRightTub.Value);
            double Phi = GetPhiFactorStrengthLimitState(StrengthLimitState.Shear);

            // The reference is stamped only when a resistance is actually returned.
            StampReference(ELRFD06Reference.EQ_6_10_9_1_1);
            return Phi * Vn;
        }
        #endregion [6.10.9.1] Transverse Shear in Tub Girders

        #region web slenderness

        /// <summary>
        /// The result is always mC times mVp once both exist; example C 0.6 and Vp 1000 give 600.
        /// The branches only choose which reference to stamp, and they treat the girder as
        /// longitudinally stiffened only when both webs are. No reference is stamped when
        /// slenderness exceeds 150 without stiffeners, or exceeds 300, or has spacing beyond 1.5
        /// times Do with them.
        /// </summary>
        Nullable<double> GetVcrTub()
        {
            if (null == mC || null == mVp || null == mMember)
            {
                return null;
            }

            // Do is the left web length. A missing transverse stiffener spacing becomes 0.0, which
            // passes every spacing limit below.
            double Do = mMember.GetLengthWebLeft(); // same for GetLengthWebRight
            double D0Left = mMember.SpacingBetweenTraverseStiffeners.HasValue ?
                mMember.SpacingBetweenTraverseStiffeners.Value : 0.0;
            bool bHasLongStiffeners = mMember.LeftWebHasLongitudinalStiffners && mMember.RightWebHasLongitudinalStiffners;
            bool IsInteriorPanel = mMember.IsInteriorPanel;
            double tw = mMember.GetLeftWebThick();
            double WebSlendernessLeft = (null != mWebSlenderness) ? mWebSlenderness.Value : 0.0;

            if (!bHasLongStiffeners) // When there are no longitudinal stiffeners
            {
                if (WebSlendernessLeft <= 150.0)
                {
                    if (IsInteriorPanel &&
                        D0Left <= 3.0 * Do) // Interior Panel
                    {
                        //Source Eq 6.10.9.3.3-1
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                    }
                    else if (false == IsInteriorPanel // End panel
                        && D0Left <= 1.5 * Do) // these must be those from traverse stiffneners
                    {
                        //Source Eq 6.10.9.3.3-1 
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                    }
                    else
                    {
                        //Source Eq 6.10.9.2.1
                        StampReference(ELRFD06Reference.EQ_6_10_9_2_1);
                    }
                }
            }
            else
            {
                if (WebSlendernessLeft <= 150.0)
                {
                    if (IsInteriorPanel &&
                        D0Left <= 3.0 * Do) // Interior Panel
                    {
                        //Source EQ 6.10.9.3.3-1
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                    }
                    else if (false == IsInteriorPanel // End panel
                        && D0Left <= 1.5 * Do) //these must be those from traverse stiffneners
                    {
                        //Source Eq 6.10.9.3.3-1 
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                    }
                    else
                    {
                        //Source Eq 6.10.9.2.1
                        StampReference(ELRFD06Reference.EQ_6_10_9_2_1);
                    }
                }
                else if (WebSlendernessLeft <= 300.0 && D0Left <= 1.5 * Do)
                {
                    StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                }
            }

            return mC.Value * mVp.Value;
        }
        #endregion web slenderness

        #endregion Check Methods

        #region Compute Methods
        /////
        /// [6.10.9.3.1] Classification for Stiffener, Spacing and Websheer Tub
        Nullable<double> GetWebTransversalStiffenerClassificationTub()
        {
            // Returns null only when the member is missing. A missing slenderness is read as 0.0,
            // which falls in the lowest slenderness range.
            if (null == mMember)
            {
                return null;
            }

            double Do = mMember.GetLengthWebLeft();
            double D0Left = mMember.SpacingBetweenTraverseStiffeners.HasValue ?
                mMember.SpacingBetweenTraverseStiffeners.Value : 0.0;
            // Longitudinal stiffening counts only when both webs have it; the left-web Vn method
            // below uses the left web's flag alone.
            bool bHasLongStiffeners = mMember.LeftWebHasLongitudinalStiffners && mMember.RightWebHasLongitudinalStiffners;
            bool IsInteriorPanel = mMember.IsInteriorPanel;
            double tw = mMember.GetLeftWebThick();
            double WebSlendernessLeft = (null != mWebSlenderness) ? mWebSlenderness.Value : 0.0;

            ETransversalStiffenerWebClass Res;

            // Without longitudinal stiffeners: slenderness up to 150 gives Stiffened if an
            // interior panel has spacing up to 3 Do, or an end panel up to 1.5 Do, and Unstiffened
            // otherwise. Above 150 the web has no shear capacity. Example: Do 60 and spacing 200
            // in an interior panel exceeds 180, so Unstiffened.
            if (!bHasLongStiffeners) // When there are no longitudinal stiffeners
            {
                if (WebSlendernessLeft <= 150.0)
                {
                    if (IsInteriorPanel &&
                        D0Left <= 3.0 * Do) // Interior Panel
                    {
                        Res = ETransversalStiffenerWebClass.Stiffened;
                    }
                    else if (false == IsInteriorPanel // End panel
                        && D0Left <= 1.5 * Do) // these must be those from traverse stiffneners
                    {
                        Res = ETransversalStiffenerWebClass.Stiffened;
                    }
                    else
                    {
                        Res = ETransversalStiffenerWebClass.Unstiffened;
                    }
                }
                else
                {
                    Res = ETransversalStiffenerWebClass.NoShearCapacity;
                }
            }
            else
            {
                // With longitudinal stiffeners, slenderness up to 150 follows the same panel
                // rules. From 150 to 300, only the 1.5 Do spacing limit is checked, for interior
                // and end panels alike. Above 300 there is no shear capacity.
                if (WebSlendernessLeft <= 150.0)
                {
                    if (IsInteriorPanel &&
                        D0Left <= 3.0 * Do) // Interior Panel
                    {
                        Res = ETransversalStiffenerWebClass.Stiffened;
                    }
                    else if (false == IsInteriorPanel // End panel
                        && D0Left <= 1.5 * Do) //these must be those from traverse stiffneners
                    {
                        Res = ETransversalStiffenerWebClass.Stiffened;
                    }
                    else
                    {
                        Res = ETransversalStiffenerWebClass.Unstiffened;
                    }
                }
                else if (WebSlendernessLeft <= 300.0)
                {
                    if (D0Left <= 1.5 * Do)
                    {
                        Res = ETransversalStiffenerWebClass.Stiffened;
                    }
                    else
                    {
                        Res = ETransversalStiffenerWebClass.NoShearCapacity;
                    }
                }
                else
                {
                    Res = ETransversalStiffenerWebClass.NoShearCapacity;
                }
            }

            // The class is returned as the enum's numeric value so it fits the Nullable<double>
            // return type.
            return (double)Res;
        }


        /////
        /// [6.10.9.3.2] CRITICAL BUCKLING SHEAR STRESS IN TUB GIRDERS 
        /// WITH NONSTIFFENED WEBS

        Nullable<double> GetVnLeftTub()
        {
            // Returns null when the member or slenderness is missing, or when a chosen branch
            // lacks its input. The left web's own longitudinal stiffener flag decides the branch.
            if (null == mMember || null == mWebSlenderness)
            {
                return null;
            }

            double Do = mMember.GetLengthWebLeft(); // same for GetLengthWebRight
            double D0 = mMember.SpacingBetweenTraverseStiffeners.HasValue ?
                mMember.SpacingBetweenTraverseStiffeners.Value : 0.0;
            bool bHasLongStiffeners = mMember.LeftWebHasLongitudinalStiffners;
            bool IsInteriorPanel = mMember.IsInteriorPanel;
            double tw = mMember.GetLeftWebThick();
            double WebSlendernessLeft = (null != mWebSlenderness) ? mWebSlenderness.Value : 0.0;

            // A failed slenderness check gives 0.0 rather than null. GetPhiVnForCapacity then
            // takes 0 as the minimum, while CheckGeneralShearResistance_6_10_9_1_Tub skips the
            // check for the same failure.
            if (null != mWebSlendernessCheck &&
                (int)ECheckResultType.Fail == mWebSlendernessCheck.Value)
            {
                return 0.0;
            }

            Double VnL = 0.0;

            if (!bHasLongStiffeners) // When there are no longitudinal stiffeners
            {
                if (WebSlendernessLeft <= 150.0)
                {
                    if (IsInteriorPanel &&
                        D0 <= 3.0 * Do) // Interior Panel
                    {
                        //Source Eq 6.10.9.3.2-2
                        if (null == mPanelProportionedLeftTub)
                        {
                            return null;
                        }
                        double C;
                        // When the panel proportion is at most 2.5, C becomes mC plus 0.87(1 minus
                        // mC) over the square root of 1 plus (D0/Do) squared. Otherwise D0/Do is
                        // added to that denominator. Example: mC 0.6 and D0/Do 1 give 0.846 or
                        // 0.744, and Vn equals Vp times that C.
                        if (mPanelProportionedLeftTub.Value <= 2.5)
                        {
                            C = this.mC.Value + 0.870 * (1.00 - this.mC.Value) / Math.Sqrt(1.00 + Math.Pow(D0 / Do, 2));
                            StampReference(ELRFD06Reference.EQ_6_10_9_3_2_2);
                        }
                        else
                        {
                            C = this.mC.Value + 0.870 * (1.00 - this.mC.Value) /
                                (Math.Sqrt(1.00 + Math.Pow(D0 / Do, 2)) + D0 / Do);
                            StampReference(ELRFD06Reference.EQ_6_10_9_3_2_8);
                        }

                        // The interior-panel resistance scales the plastic shear mVp; the
                        // end-panel and general branches take the buckling resistance mVcr
                        // unchanged.
                        VnL = mVp.Value * C;
                    }
                    else if (false == IsInteriorPanel // End panel
                        && D0 <= 1.5 * Do) // these must be those from traverse stiffneners
                    {
                        //Source Eq: 6.10.9.3.3-1. This case is when >=2.5
                        if (null == mVcr)
                        {
                            return null;
                        }

                        StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                        VnL = mVcr.Value;
                    }
                    else
                    {
                        //Source Eq: 6.10.9.2.1 [6th Edition], The most general case
                        if (null == mVcr)
                        {
                            return null;
                        }
                        StampReference(ELRFD06Reference.EQ_6_10_9_2_1);
                        VnL = mVcr.Value;
                    }
                }
                else
                {
                    // Without longitudinal stiffeners, slenderness above 150 gives zero resistance
                    // instead of null.
                    VnL = 0.0;
                }
            }
            else // when longitudinal stiffeners Bendingare provided
            {
                if (WebSlendernessLeft <= 150.0)
                {
                    if (IsInteriorPanel &&
                        D0 <= 3.0 * Do) // Interior Panel
                    {
                        //Source EQ: 6.10.9.3.2-2, and Case when <= 2.5
                        if (null == mPanelProportionedLeftTub)
                        {
                            return null;
                        }
                        double C;
                        if (mPanelProportionedLeftTub.Value <= 2.5)
                        {
                            C = this.mC.Value + 0.870 * (1.00 - this.mC.Value) / Math.Sqrt(1.00 + Math.Pow(D0 / Do, 2));
                            StampReference(ELRFD06Reference.EQ_6_10_9_3_2_2);
                        }
                        else
                        {
                            C = this.mC.Value + 0.870 * (1.00 - this.mC.Value) /
                                (Math.Sqrt(1.00 + Math.Pow(D0 / Do, 2)) + D0 / Do);
                            StampReference(ELRFD06Reference.EQ_6_10_9_3_2_8);
                        }

                        VnL = mVp.Value * C;
                    }
                    else if (false == IsInteriorPanel // End panel
                        && D0 <= 1.5 * Do) //Source: 6.10.9.3.3-1, this must be those from traverse stiffneners
                    {
                        //Source Eq: 6.10.9.3.3-1 This case is when >= 2.5
                        if (null == mVcr)
                        {
                            return null;
                        }

                        StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                        VnL = mVcr.Value;
                    }
                    else
                    {
                        // Source Eq: 6.10.9.2.1 [6th Edition], The most general case, When net Inter. Panel > 1.5 * Left|Right Do
                        if (null == mVcr)
                        {
                            return null;
                        }
                        StampReference(ELRFD06Reference
                            .EQ_6_10_9_2_1);
                        VnL = mVcr.Value;
                    }
                }
                else if (WebSlendernessLeft <= 300.0)
                {
                    // For slenderness from 150 to 300 with longitudinal stiffening, only the 1.5
                    // Do spacing limit applies. Interior panels use the C formula without the 3 Do
                    // test, end panels use mVcr, and wider spacing gives 0.
                    if (D0 <= 1.5 * Do) //Source: 6.10.9.3.3-1 
                    {
                        //Source Eq: 6.10.9.3.2-2
                        if (mMember.IsInteriorPanel)
                        {
                            if (null == mPanelProportionedLeftTub)
                            {
                                return null;
                            }
                            double C;
                            if (mPanelProportionedLeftTub.Value <= 2.5)
                            {
                                C = this.mC.Value + 0.870 * (1.00 - this.mC.Value) / Math.Sqrt(1.00 + Math.Pow(D0 / Do, 2));
                                StampReference(ELRFD06Reference.EQ_6_10_9_3_2_2);
                            }
                            else
                            {
                                C = this.mC.Value + 0.870 * (1.00 - this.mC.Value) /
                                    (Math.Sqrt(1.00 + Math.Pow(D0 / Do, 2)) + D0 / Do);
                                StampReference(ELRFD06Reference.EQ_6_10_9_3_2_8);
                            }

                            VnL = mVp.Value * C;
                        }
                        else//Source: 6.10.9.3.3-1
                        {
                            if (null == mVcr)
                            {
                                return null;
                            }

                            StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                            VnL = mVcr.Value;
                        }
                    }
                    else
                    {
                        //Source Eq: 6.10.9.2.1 [6th Edition], The case by default: it has been approved in AASHTO 2008 Interim Meetings
                        VnL = 0.0;
                        // This case is not stated in source but this refer in A16 Table A16-1 
                    }
                }
                else
                {
                    VnL = 0.0;
                }
            }

            return VnL;
        }

        /// <summary>
        /// Mirrors GetVnLeftTub using the right web's length, thickness and longitudinal stiffener
        /// flag. The slenderness, stiffener spacing, panel type, mC, mVp and mVcr are the same
        /// values the left web uses.
        /// </summary>
        Nullable<double> GetVnRightTub()
        {
            if (null == mMember || null == mWebSlenderness)
            {
                return null;
            }

            double DoRight = mMember.GetLengthWebRight();
            double D0Right = mMember.SpacingBetweenTraverseStiffeners.HasValue ? mMember.SpacingBetweenTraverseStiffeners.Value : 0.0;
            bool bHasLongStiffeners = mMember.RightWebHasLongitudinalStiffners;
            bool IsInteriorPanel = mMember.IsInteriorPanel;
            double tw = mMember.GetRightWebThick();
            double WebSlendernessRight = (null != mWebSlenderness) ? mWebSlenderness.Value : 0.0;

            if (null != mWebSlendernessCheck &&
                (int)ECheckResultType.Fail == mWebSlendernessCheck.Value)
            {
                return 0.0;
            }

            Double VnR = 0.0;

            if (!bHasLongStiffeners) // When there are no longitudinal stiffeners
            {
                if (WebSlendernessRight <= 150.0)
                {
                    if (IsInteriorPanel &&
                        D0Right <= 3.0 * DoRight) // Interior Panel
                    {
                        //Source Eq 6.10.9.3.2-2
                        if (null == mPanelProportionedRightTub)
                        {
                            return null;
                        }
                        double C;
                        // Uses the right web's panel proportion and ratio D0Right/DoRight in the
                        // same C formula; with equal web lengths the two webs give equal
                        // resistance here.
                        if (mPanelProportionedRightTub.Value <= 2.5)
                        {
                            C = this.mC.Value + 0.870 * (1.00 - this.mC.Value) / Math.Sqrt(1.00 + Math.Pow(D0Right / DoRight, 2));
                            StampReference(ELRFD06Reference.EQ_6_10_9_3_2_2);
                        }
                        else
                        {
                            C = this.mC.Value + 0.870 * (1.00 - this.mC.Value) /
                                (Math.Sqrt(1.00 + Math.Pow(D0Right / DoRight, 2)) + D0Right / DoRight);
                            StampReference(ELRFD06Reference.EQ_6_10_9_3_2_8);
                        }

                        VnR = mVp.Value * C;
                    }
                    else if (false == IsInteriorPanel // End panel
                        && D0Right <= 1.5 * DoRight) // these must be those from traverse stiffneners
                    {
                        //Source Eq: 6.10.9.3.3-1. This case is when >=2.5
                        if (null == mVcr)
                        {
                            return null;
                        }

                        StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                        VnR = mVcr.Value;
                    }
                    else
                    {
                        //Source Eq: 6.10.9.2.1 [6th Edition], The most general case
                        if (null == mVcr)
                        {
                            return null;
                        }
                        StampReference(ELRFD06Reference.EQ_6_10_9_2_1);
                        VnR = mVcr.Value;
                    }
                }
                else
                {
                    VnR = 0.0;
                }
            }
            else // when longitudinal stiffeners Bendingare provided
            {
                if (WebSlendernessRight <= 150.0)
                {
                    if (IsInteriorPanel &&
                        D0Right <= 3.0 * DoRight) // Interior Panel
                    {
                        //Source EQ: 6.10.9.3.2-2, and Case when <= 2.5
                        if (null == mPanelProportionedRightTub)
                        {
                            return null;
                        }
                        double C;
                        if (mPanelProportionedRightTub.Value <= 2.5)
                        {
                            C = this.mC.Value + 0.870 * (1.00 - this.mC.Value) / Math.Sqrt(1.00 + Math.Pow(D0Right / DoRight, 2));
                            StampReference(ELRFD06Reference.EQ_6_10_9_3_2_2);
                        }
                        else
                        {
                            C = this.mC.Value + 0.870 * (1.00 - this.mC.Value) /
                                (Math.Sqrt(1.00 + Math.Pow(D0Right / DoRight, 2)) + D0Right / DoRight);
                            StampReference(ELRFD06Reference.EQ_6_10_9_3_2_8);
                        }

                        VnR = mVp.Value * C;
                    }
                    else if (false == IsInteriorPanel // End panel
                        && D0Right <= 1.5 * DoRight) //Source: 6.10.9.3.3-1, this must be those from traverse stiffneners
                    {
                        //Source Eq: 6.10.9.3.3-1 This case is when >= 2.5
                        if (null == mVcr)
                        {
                            return null;
                        }

                        StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                        VnR = mVcr.Value;
                    }
                    else
                    {
                        // Source Eq: 6.10.9.2.1 [6th Edition], The most general case, When net Inter. Panel > 1.5 * Left|Right Do
                        if (null == mVcr)
                        {
                            return null;
                        }
                        StampReference(ELRFD06Reference
                            .EQ_6_10_9_2_1);
                        VnR = mVcr.Value;
                    }
                }
                else if (WebSlendernessRight <= 300.0)
                {
                    // Same 150 to 300 slenderness rule as the left web: spacing up to 1.5 times
                    // DoRight uses the C formula for interior panels or mVcr for end panels, and
                    // wider spacing gives 0.
                    if (D0Right <= 1.5 * DoRight) //Source: 6.10.9.3.3-1 
                    {
                        //Source Eq: 6.10.9.3.2-2
                        if (mMember.IsInteriorPanel)
                        {
                            if (null == mPanelProportionedRightTub)
                            {
                                return null;
                            }
                            double C;
                            if (mPanelProportionedRightTub.Value <= 2.5)
                            {
                                C = this.mC.Value + 0.870 * (1.00 - this.mC.Value) / Math.Sqrt(1.00 + Math.Pow(D0Right / DoRight, 2));
                                StampReference(ELRFD06Reference.EQ_6_10_9_3_2_2);
                            }
                            else
                            {
                                C = this.mC.Value + 0.870 * (1.00 - this.mC.Value) /
                                    (Math.Sqrt(1.00 + Math.Pow(D0Right / DoRight, 2)) + D0Right / DoRight);
                                StampReference(ELRFD06Reference.EQ_6_10_9_3_2_8);
                            }

                            VnR = mVp.Value * C;
                        }
                        else//Source: 6.10.9.3.3-1
                        {
                            if (null == mVcr)
                            {
                                return null;
                            }

                            StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                            VnR = mVcr.Value;
                        }
                    }
                    else
                    {
                        //Source Eq: 6.10.9.2.1 [6th Edition], The case by default: it has been approved in AASHTO 2008 Interim Meetings
                        VnR = 0.0;
                        // This case is not stated in source but this refer in A16 Table A16-1 
                    }
                }
                else
                {
                    VnR = 0.0;
                }
            }

            return VnR;
        }
        #endregion
    }
}
