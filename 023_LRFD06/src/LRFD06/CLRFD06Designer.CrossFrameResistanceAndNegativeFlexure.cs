/*
 * Works out factored tension and compression resistances and slenderness checks for cross-frame
 * members, and runs the negative-flexure flange checks for the girder. Methods pass results
 * through shared designer fields (mNetAreaCF, mPeCF, mPnCF, mFncFLB, mFncLTB and others), and each
 * returns null, or returns early, when an input it needs is missing, so one missing value stops
 * the steps that depend on it. Compression runs from the single-angle effective slenderness
 * through elastic buckling Pe and nominal Pn to the factored resistance, so those must be computed
 * in that order. In each flange check the caller builds the load side and hands a resistance
 * getter to mResultCalculator. In design optimisation mode, ratios above 1 set enlargement flags
 * and the largest ratio seen is kept.
 */
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;
using SteelSectionsLibrary;
using System;
using System.Linq;

namespace LRFD06
{
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults>
        where M : CLRFD06Member
    {
        // The minimum tension resistance is the minimum of (mPrTension1CF, mPrTension2CF)
        private double? GetMinTensionResistance()
        {
            // Both resistances are required; if either is missing the result is null rather than
            // the one that exists. Example: 190 and 159.12 give 159.12.
            if (mPrTension1CF == null || mPrTension2CF == null)
                return null;

            return Math.Min(mPrTension1CF.Value, mPrTension2CF.Value);
        }

        /// <summary>
        /// Factored yielding resistance on the gross section, phi × Fy × Ag, using the cross-frame
        /// yield stress and gross area. Example: if phi were 0.95, Fy 50 and Ag 4 give 0.95 × 200 =
        /// 190.
        /// </summary>
        private double? ComputeTensionResistance1()
        {
            if (mMember == null)
                return null;
            double fyCF = mMember.FyCF;
            double grossSectionAreaCF = mMember.GrossSectionAreaCF;
            double phi = GetPhiFactorStrengthLimitState(StrengthLimitState.TensionYieldingInGrossSection);
            double Pn = fyCF * grossSectionAreaCF;
            double result = phi * Pn;

            StampReference(ELRFD06Reference.EQ_6_8_2_1_1);

            return result;
        }

        /// <summary>
        /// Factored fracture resistance on the net section, built from the values held in
        /// mNetAreaCF and mURedFactorCF, so those must be set before this runs. The returned value
        /// already includes phi.
        /// </summary>
        private double? ComputeTensionResistance2()
        {
            if (mMember == null || mNetAreaCF == null || mURedFactorCF == null)
                return null;
            double phi = GetPhiFactorStrengthLimitState(StrengthLimitState.TensionFractureInNetSection);
            double Fu = mMember.FuCF;
            double AnCF = mNetAreaCF.Value;
            double URedFactorCF = mURedFactorCF.Value;
            // Hole-type factor: punched holes give 0.9, drilled give 1.0, and any other hole type
            // keeps the starting 1.0.
            double AgCF = 1.0;
            switch (mMember.HoleTypeCF)
            {
                case EHoleTypeCF.Punched: AgCF = 0.9; break;
                case EHoleTypeCF.Drilled: AgCF = 1.0; break;
            }
            // Example: phi 0.8, Fu 65, An 3.4, punched (0.9), U 1.0 gives 0.8 × 65 × 3.4 × 0.9 ×
            // 1.0 = 159.12.
            double Pn = phi * Fu * AnCF * AgCF * URedFactorCF;

            StampReference(ELRFD06Reference.EQ_6_8_2_1_2);

            return Pn;
        }

        /// <summary>
        /// Returns a fixed 1.0 whenever a member exists, so the factor held in mURedFactorCF leaves
        /// the fracture resistance unreduced when it comes from here.
        /// </summary>
        private double? ComputeTensileResistanceReductionFactor()
        {
            if (mMember == null)
                return null;
            double resultTensileResFactor = 1.0;

            StampReference(ELRFD06Reference.ART_6_8_2_2);

            return resultTensileResFactor;
        }

        /// <summary>
        /// Net area is the gross area scaled by the member's reduction factor. Example: 4.0 × 0.85
        /// = 3.4.
        /// </summary>
        private double? ComputeCrossFrameNetArea()
        {
            if (mMember == null)
                return null;
            // cBasic Net Area Assumption
            double result = mMember.GrossSectionAreaCF * mMember.NetAreaReductionFactorCF;

            StampReference(ELRFD06Reference.ART_6_8_3);

            return result;
        }

        /// <summary>
        /// The limit depends on member rank: 140 for primary members under stress reversal, 200 for
        /// primary members without it, 240 for secondary. Any other rank leaves the limit at 0.
        /// </summary>
        private void CheckSlendernessRatioLimitingTension()
        {
            if (mMember == null)
                return;
            double slendernessRatioLimitCF = 0;
            switch (mMember.MemberRankCF)
            {
                case EMemberRankCF.PrimarySubjectToStressReversal:
                    slendernessRatioLimitCF = 140;
                    break;
                case EMemberRankCF.PrimaryNOTSubjectToStressReversal:
                    slendernessRatioLimitCF = 200;
                    break;
                case EMemberRankCF.Secondary:
                    slendernessRatioLimitCF = 240;
                    break;
            }

            // The computed L/r getter and the limit go to the result calculator, and the outcome
            // is kept in mSlendernessLimitTensionCapacity.
            mSlendernessLimitTensionCapacity = mResultCalculator.CalculateInteractionCapacity(GetSlendernessLimitTensionLeft, slendernessRatioLimitCF);
        }

        /// <summary>
        /// Tension slenderness is the unbraced length over the minimum radius of gyration, with no
        /// effective-length factor. Example: 120 / 0.8 = 150, which passes the 200 limit but not
        /// 140.
        /// </summary>
        private double? GetSlendernessLimitTensionLeft()
        {

            if (mMember == null)
                return null;

            double LCF = mMember.MemberLengthICF;
            double rMin = mMember.RMinXYZGyrationCF;
            double result = 0.0;
            // A zero radius leaves the ratio at 0 instead of dividing by zero.
            if (rMin != 0)
                result = LCF / rMin;

            StampReference(ELRFD06Reference.ART_6_8_4);

            return result;
        }

        /// <summary>
        /// Width-to-thickness limit factor × sqrt(E / Fy). The factor is 0.56 for Angle, FlangeT
        /// and Channel, 0.75 for StemT, 0.45 for SingleAngle, and stays 1 for every other shape.
        /// Example: E 29000, Fy 50 gives sqrt(580) ≈ 24.08, and × 0.56 ≈ 13.49.
        /// </summary>
        private void CheckSlendernessTypeForCrossFrames()
        {
            if (mMember == null)
                return;
            double Emembers = mMember.GetMaterialE();
            double Fy = mMember.FyCF;
            double factor = 1;
            if (mMember.ShapeTypeMemberCF == EShapeTypeMemberCF.Angle || mMember.ShapeTypeMemberCF == EShapeTypeMemberCF.FlangeT || mMember.ShapeTypeMemberCF == EShapeTypeMemberCF.Channel)
                factor = 0.56;
            else if (mMember.ShapeTypeMemberCF == EShapeTypeMemberCF.StemT)
                factor = 0.75;
            else if (mMember.ShapeTypeMemberCF == EShapeTypeMemberCF.SingleAngle)
                factor = 0.45;
            double ratioMin = factor * Math.Sqrt(Emembers / Fy);

            mSlendernessTypeCapacity = mResultCalculator.CalculateInteractionCapacity(GetSlendernessTypeLeft, ratioMin);
        }

        /// <summary>
        /// Picks the width and thickness that make up the ratio for each shape. Angle and FlangeT
        /// use half the flange width, Channel uses the full flange width, StemT pairs stem depth
        /// with web thickness, and plate, tube and web shapes use their own dimensions.
        /// </summary>
        private double? GetSlendernessTypeLeft()
        {

            if (mMember == null)
                return null;
            double factor = 0;    //1/2*bf, h/tw, ... depends on the section type
            double tf = 0;

            if (mMember.ShapeTypeMemberCF == EShapeTypeMemberCF.Angle || mMember.ShapeTypeMemberCF == EShapeTypeMemberCF.FlangeT)
            {
                factor = mMember.FlangeWidthCF / 2;
                tf = mMember.FlangeThickCF;
            }
            else if (mMember.ShapeTypeMemberCF == EShapeTypeMemberCF.Channel)
            {
                factor = mMember.FlangeWidthCF;
                tf = mMember.FlangeThickCF;
            }
            else if (mMember.ShapeTypeMemberCF == EShapeTypeMemberCF.StemT)
            {
                factor = mMember.DepthOfStemTeeCF;
                tf = mMember.WebThickCF;
            }
            else if (mMember.ShapeTypeMemberCF == EShapeTypeMemberCF.SingleAngle)
            {
                factor = mMember.LegWidthCF;
                tf = mMember.LegThickCF;
            }
            else if (mMember.ShapeTypeMemberCF == EShapeTypeMemberCF.Plate)
            {
                factor = mMember.PlateWidthCF;
                tf = mMember.PlateThickCF;
            }
            else if (mMember.ShapeTypeMemberCF == EShapeTypeMemberCF.CircularTube)
            {
                factor = mMember.CircularTubDiameterCF;
                tf = mMember.CircularTubWallThickessCF;
            }
            else if (mMember.ShapeTypeMemberCF == EShapeTypeMemberCF.Web)
            {
                factor = mMember.WebWidthCF;
                tf = mMember.WebThickCF;
            }

            // The reference is stamped even when the ratio comes out null.
            StampReference(ELRFD06Reference.EQ_6_9_4_2_1_1);

            // A zero thickness, including any shape not listed above, returns null so no ratio is
            // formed. Example: a 6 wide flange, halved to 3, over 0.5 thick gives 6.
            if (tf != 0)
                return factor / tf;

            return null;
        }

        /// <summary>
        /// Effective slenderness for single-angle members only; any other end connection returns
        /// null, and so does any angle and leg combination not matched below.
        /// </summary>
        private double? CheckSingleAngleMembers()
        {
            if (mMember == null || mMember.EndConnectionTypeCF != EEndConnectionTypeCF.SingleAngleMember)
                return null;

            var angleType = mMember.AngleTypeCF;
            var legType = mMember.ConnectionLegTypeCF;
            double bl = mMember.BlCF;
            double bs = mMember.BsCF;
            double Rx = mMember.RxCF;
            double Rz = mMember.RzCF;
            double L = mMember.MemberLengthICF;
            double? resultVal = null;
            // Equal legs, or unequal legs connected by the longer leg. Example: L / Rx = 80 gives
            // 72 + 60 = 132, while L / Rx = 100 gives 32 + 125 = 157. A zero Rx leaves the result
            // null.
            if (angleType == EAngleTypeCF.EqualLeg || (angleType == EAngleTypeCF.UnequalLeg && legType == EConnectionLegTypeCF.LongerLeg))
            {
                if (Rx != 0)
                {
                    if (L / Rx <= 80)
                    {
                        StampReference(ELRFD06Reference.EQ_6_9_4_4_1);
                        resultVal = 72 + 0.75 * L / Rx;
                    }
                    else
                    {
                        StampReference(ELRFD06Reference.EQ_6_9_4_4_2);
                        resultVal = 32 + 1.25 * L / Rx;
                    }
                }

            }
            // Unequal legs connected by the shorter leg only apply while bl / bs is below 1.7. The
            // leg-ratio term is then added, and the result is raised to at least 0.95 L / Rz when
            // Rz is nonzero. Example: bl / bs = 1.5 adds 4 × (2.25 − 1) = 5, so L / Rx = 80 gives
            // 137.
            if (angleType == EAngleTypeCF.UnequalLeg && legType == EConnectionLegTypeCF.ShorterLeg && bs != 0 && bl / bs < 1.7 && Rx != 0 && bs != 0)
            {
                if (L / Rx <= 80)
                {
                    StampReference(ELRFD06Reference.EQ_6_9_4_4_3);
                    resultVal = 72 + 0.75 * L / Rx + 4 * (Math.Pow((bl / bs), 2) - 1);
                    if (Rz != 0)
                    {
                        if (resultVal < 0.95 * L / Rz && resultVal != null)
                            resultVal = 0.95 * L / Rz;
                    }
                }
                else
                {
                    StampReference(ELRFD06Reference.EQ_6_9_4_4_4);
                    resultVal = 32 + 1.25 * L / Rx + 4 * (Math.Pow((bl / bs), 2) - 1);
                    if (Rz != 0)
                    {
                        if (resultVal < 0.95 * L / Rz && resultVal != null)
                            resultVal = 0.95 * L / Rz;
                    }
                }
            }
            return resultVal;
        }

        /// <summary>
        /// Elastic buckling load π² E Ag / (K L / r)². K is 0.75 for bolted and welded ends, 0.875
        /// for pinned ends, and 1.0 for single angles, unknown connections and anything else.
        /// </summary>
        private double? ComputeElasticFlexuralBucklingResistance()
        {
            if (mMember == null)
                return null;
            double E = mMember.GetMaterialE();
            double kFactorCF_6_9_4_1_1 = 1.0;
            switch (mMember.EndConnectionTypeCF)
            {
                case EEndConnectionTypeCF.BoltedAndWeldedAtBothEnds: kFactorCF_6_9_4_1_1 = 0.75; break;
                case EEndConnectionTypeCF.PinnedAtBothEnds: kFactorCF_6_9_4_1_1 = 0.875; break;
                case EEndConnectionTypeCF.SingleAngleMember: kFactorCF_6_9_4_1_1 = 1.0; break;
                case EEndConnectionTypeCF.Uknown: kFactorCF_6_9_4_1_1 = 1.0; break;
            }
            double AgCF = mMember.GrossSectionAreaCF;
            double LCF = mMember.MemberLengthICF;
            // The radius used here is the member's RsCF value.
            double RxCF = mMember.RsCF;
            StampReference(ELRFD06Reference.EQ_6_9_4_1_2_1);
            double KxLOverRxSquare = 0;
            // Single-angle members square the effective slenderness held in
            // mSingleAngleMembersEffCF_6_9_4_4 instead of K L / r, and stop with null when that
            // value is missing.
            if (mMember.EndConnectionTypeCF != EEndConnectionTypeCF.SingleAngleMember)
                KxLOverRxSquare = Math.Pow((kFactorCF_6_9_4_1_1 * LCF / RxCF), 2);
            else
            {
                if (mSingleAngleMembersEffCF_6_9_4_4 == null)
                    return null;
                KxLOverRxSquare = Math.Pow(mSingleAngleMembersEffCF_6_9_4_4.Value, 2);
            }
            double PeCF_6_9_4_1_2_1 = 0;
            // A zero radius returns 0. Example: E 29000, Ag 4 and a slenderness of 132 give 9.8696
            // × 116000 / 17424 ≈ 65.7.
            if (RxCF != 0)
                PeCF_6_9_4_1_2_1 = Math.Pow(Math.PI, 2) * E * AgCF / KxLOverRxSquare;
            return PeCF_6_9_4_1_2_1;
        }

        /// <summary>
        /// Nominal compression strength from Po = Fy × Ag (k stays 1) and the Pe held in mPeCF.
        /// When Pe / Po is at least 0.44 it uses Po × 0.658^(Po / Pe); otherwise it uses 0.877 Pe.
        /// A zero Po returns 0.
        /// </summary>
        private double? ComputeNominalCompressionStrength()
        {
            if (mMember == null || mPeCF == null)
                return null;
            double PnCF_6_9_4_1_1_1 = 0;
            double k = 1;
            double AgCF_6_9_4_1_1_1 = mMember.GrossSectionAreaCF;
            double FyCF_6_9_4_1_1_1 = mMember.FyCF;    //Required Yield.....
            double PeCF_6_9_4_1_1_1 = mPeCF.Value;
            double zeroPoint44 = k * FyCF_6_9_4_1_1_1 * AgCF_6_9_4_1_1_1;
            if (zeroPoint44 != 0)
            {
                // Example: Po 200 and Pe 400 give a ratio of 2, so 200 × 0.658^0.5 ≈ 162.2. Pe
                // 65.7 gives a ratio of 0.33, so 0.877 × 65.7 ≈ 57.6.
                if (PeCF_6_9_4_1_1_1 / zeroPoint44 >= 0.44)
                {
                    StampReference(ELRFD06Reference.EQ_6_9_4_1_1_1);
                    PnCF_6_9_4_1_1_1 = zeroPoint44 * Math.Pow(0.658, zeroPoint44 / PeCF_6_9_4_1_1_1);
                }
                else
                {
                    StampReference(ELRFD06Reference.EQ_6_9_4_1_1_2);
                    PnCF_6_9_4_1_1_1 = 0.877 * PeCF_6_9_4_1_1_1;
                }
            }
            return PnCF_6_9_4_1_1_1;
        }

        /// <summary>
        /// Factored axial resistance is the compression phi times the value held in mPnCF, so it
        /// returns null until the nominal strength exists.
        /// </summary>
        private double? ComputeCrossFrameAxialResistance()
        {
            if (mMember == null || mPnCF == null)
                return null;
            double PnCF = mPnCF.Value;
            double phiCF_6_9_2_1_1 = GetPhiFactorStrengthLimitState(StrengthLimitState.AxialCompression);
            double PrCF_6_9_2_1_1 = phiCF_6_9_2_1_1 * PnCF;

            StampReference(ELRFD06Reference.EQ_6_9_2_1_1);

            return PrCF_6_9_2_1_1;
        }

        /// <summary>
        /// The compression limit is 120 for either primary rank and 140 for secondary; any other
        /// rank leaves 0.
        /// </summary>
        private void CheckSlendernessRatioLimitingCompression()
        {
            if (mMember == null)
                return;
            double slendernessRatioLimitCF = 0;
            if (mMember.MemberRankCF == EMemberRankCF.PrimaryNOTSubjectToStressReversal || mMember.MemberRankCF == EMemberRankCF.PrimarySubjectToStressReversal)
                slendernessRatioLimitCF = 120;
            else if (mMember.MemberRankCF == EMemberRankCF.Secondary)
                slendernessRatioLimitCF = 140;

            mSlendernessLimitCompressionCapacity = mResultCalculator.CalculateInteractionCapacity(GetSlendernessLimitCompressionLeft, slendernessRatioLimitCF);
        }

        /// <summary>
        /// Compression slenderness K L / rMin uses the same K values as the buckling load, and an
        /// unlisted connection keeps 1.0. Example: bolted and welded ends (0.75), L 120 and r 0.8
        /// give 112.5, under the 120 primary limit.
        /// </summary>
        private double? GetSlendernessLimitCompressionLeft()
        {
            double KCF, LCF, rMinCF, result;
            if (mMember == null)
                return null;
            LCF = mMember.MemberLengthICF;
            rMinCF = mMember.RMinXYZGyrationCF;
            KCF = 1.0;

            switch (mMember.EndConnectionTypeCF)
            {
                case EEndConnectionTypeCF.BoltedAndWeldedAtBothEnds: KCF = 0.75; break;
                case EEndConnectionTypeCF.PinnedAtBothEnds: KCF = 0.875; break;
                case EEndConnectionTypeCF.SingleAngleMember: KCF = 1.0; break;
            }

            result = 0;
            // A zero radius leaves the ratio at 0.
            if (rMinCF != 0)
                result = KCF * LCF / rMinCF;

            StampReference(ELRFD06Reference.ART_6_9_3);

            return result;
        }

        /// <summary>
        /// IsDiscretelyBraced(false) steers the tension-flange checks and IsDiscretelyBraced(true)
        /// the compression-flange checks, and the negated blocks run the continuously braced checks
        /// otherwise. The critical ratio and reference are only replaced by a larger ratio, so they
        /// hold the maximum over every check run against their current values.
        /// </summary>
        private void ComputeFlexuralNegative()
        {
            if (IsDiscretelyBraced(false))// It is important for the TMBP
            {
                // The existing comment points at the stress-ratio handling; the discretely braced
                // tension check that follows reads mFnt for its resistance side.
                CalculateNominalFlexuralResistanceTensionFlange(); //Incorporate stress ratio to the equation 6.10.5.2.3a-1 or the equations below according to the Art. 6.10.1.6

                CalculateDiscretelyBracedFlangeT();

                if (IsDesignOptimisationMode)
                {
                    if (mDiscretelyBracedFlangeT != null && mDiscretelyBracedFlangeT.Ratio > 1)
                        mIncreaseTensionFlangeSize = true;

                    if (mDiscretelyBracedFlangeT != null)
                    {
                        if (mCriticalDesOptRatio < mDiscretelyBracedFlangeT.Ratio)
                        {
                            mCriticalDesOptRatio = mDiscretelyBracedFlangeT.Ratio;
                            mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_8_1_2_1;
                        }
                    }
                }
            }
            if (IsDiscretelyBraced(true))// It is important for the BBP, CNBP, MBP 
            {
                // Flange and lateral buckling must run before the total and the two compression
                // checks, which read mFncFLB and mFncLTB.
                CalculateFlangeBucklingResistance(); // Ratio D64.2
                CalculateLateralBucklingResistance(); //Ratio D64.4
                ComputeTotalFlexureNegative(); //This considers the most restrictive case between D64.2 D64.4
                CalculateDiscretelyBracedFlangeC_FLB();
                CalculateDiscretelyBracedFlangeC_LTB();

                if (IsDesignOptimisationMode)
                {
                    if (mDiscretelyBracedFlangeC_FLB != null && mDiscretelyBracedFlangeC_FLB.Ratio > 1)
                        mIncreaseCompressionFlangeSize = true;

                    if (mDiscretelyBracedFlangeC_FLB != null)
                    {
                        if (mCriticalDesOptRatio < mDiscretelyBracedFlangeC_FLB.Ratio)
                        {
                            mCriticalDesOptRatio = mDiscretelyBracedFlangeC_FLB.Ratio;
                            mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_8_1_1_1_FLB;
                        }
                    }

                    // A failing lateral-torsional check also records which bracing point governed,
                    // going by mStrCriticaBracingPoint. Any other string sets only the general
                    // compression flag.
                    if (mDiscretelyBracedFlangeC_LTB != null && mDiscretelyBracedFlangeC_LTB.Ratio > 1)
                    {
                        mIncreaseCompressionFlangeSize = true;
                        if (mStrCriticaBracingPoint == "BBP")
                            mIncreaseCompressionFlangeSizeBBP = true;
                        else if (mStrCriticaBracingPoint == "MBP")
                            mIncreaseCompressionFlangeSizeMBP = true;
                        else if (mStrCriticaBracingPoint == "EBP")
                            mIncreaseCompressionFlangeSizeEBP = true;
                    }

                    if (mDiscretelyBracedFlangeC_LTB != null)
                    {
                        if (mCriticalDesOptRatio < mDiscretelyBracedFlangeC_LTB.Ratio)
                        {
                            mCriticalDesOptRatio = mDiscretelyBracedFlangeC_LTB.Ratio;
                            mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_8_1_1_1_LTB;
                        }
                    }
                }
            }
            if (!IsDiscretelyBraced(true))// At no support bracing points, and no bracing points
            {
                CalculateContinuouslyBracedFlangeC();

                if (IsDesignOptimisationMode)
                {
                    if (mContinuouslyBracedFlangeC != null && mContinuouslyBracedFlangeC.Ratio > 1)
                        mIncreaseCompressionFlangeSize = true;

                    if (mContinuouslyBracedFlangeC != null)
                    {
                        if (mCriticalDesOptRatio < mContinuouslyBracedFlangeC.Ratio)
                        {
                            mCriticalDesOptRatio = mContinuouslyBracedFlangeC.Ratio;
                            mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_8_1_3_1;
                        }
                    }
                }
            }
            if (!IsDiscretelyBraced(false))
            {
                CalculateContinuouslyBracedFlangeT();

                if (IsDesignOptimisationMode)
                {
                    if (mContinuouslyBracedFlangeT != null && mContinuouslyBracedFlangeT.Ratio > 1)
                        mIncreaseTensionFlangeSize = true;

                    if (mContinuouslyBracedFlangeT != null)
                    {
                        if (mCriticalDesOptRatio < mContinuouslyBracedFlangeT.Ratio)
                        {
                            mCriticalDesOptRatio = mContinuouslyBracedFlangeT.Ratio;
                            // Both continuously braced checks report the same reference id as the
                            // critical reference.
                            mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_8_1_3_1;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The intermediate results are computed in this order. mFncLTB, the last, is the
        /// resistance the LTB compression check and GetFncTotal read.
        /// </summary>
        private void CalculateLateralBucklingResistance()
        {
            mCheck_D641_2_Right = mResultCalculator.CalculateIntermediateResult(GetD641_2_Right);
            mCheck_D641_4_Right = mResultCalculator.CalculateIntermediateResult(GetD641_4_Right);
            mCheck_D641_2 = mResultCalculator.CalculateIntermediateResult(GetD641_2);
            mCheck_D641_4 = mResultCalculator.CalculateIntermediateResult(GetD641_4);
            mFncLTB = mResultCalculator.CalculateIntermediateResult(GetFnc);
        }

        //6.10.8.2.1 5. Discretely (Braced FLB) Flange in Compression
        private void CalculateDiscretelyBracedFlangeC_FLB()
        {
            // Load side fbu + fl / 3, using the compression stress at the point of interest.
            // Example: fbu 30 and fl 6 give 32.
            if (mFbu_POI_Compression == null || mFl == null)
                return;

            if (IsFlexurePositiveAccStresses && mMember.LBSTopFlangeIsContBracedDeckHardens)//if these conditions are fulfilled the FLB must be previously checked in the 6.10.4.2.4a. if not, continue.
                return;

            var fbu = mFbu_POI_Compression.Value; //with out ratio
            var fl = mFl.Value;   //already including stresses ratio
            var compressionLHS = fbu + (1.0 / 3.0) * fl;

            mDiscretelyBracedFlangeC_FLB = mResultCalculator.CalculateCapacity(GetDiscretelyBracedFlangeCRight_FLB, compressionLHS);
        }
        /// <summary>
        /// Resistance is phi_f × Fnc with phi_f fixed at 1.0, using the flange local buckling
        /// stress.
        /// </summary>
        private double? GetDiscretelyBracedFlangeCRight_FLB()
        {
            if (mFncFLB == null)
                return null;
            double phiF = 1.0;
            var Fnc = mFncFLB.Value;
            double result = phiF * Fnc;

            StampReference(ELRFD06Reference.EQ_6_10_8_1_1_1_FLB);

            return result;
        }


        //6.10.8.2.1 5. Discretely (Braced LTB) Flange in Compression
        private void CalculateDiscretelyBracedFlangeC_LTB()
        {
            // Same load-side form as the FLB check but built from mFbu rather than the
            // point-of-interest compression stress, and compared with the lateral-torsional
            // resistance.
            if (mFl == null)
                return;

            if (IsFlexurePositiveAccStresses && mMember.LBSTopFlangeIsContBracedDeckHardens)//if these conditions are fulfilled the LTB must be previously checked in the 6.10.4.2.4a. if not, continue.
                return;

            if (mFbu == null)
                return;
            var fbu = mFbu.Value; //with out ratio
            var fl = mFl.Value;   //already including stresses ratio
            double compressionLHS = fbu + (1.0 / 3.0) * fl;

            mDiscretelyBracedFlangeC_LTB = mResultCalculator.CalculateCapacity(GetDiscretelyBracedFlangeCRight_LTB, compressionLHS);
        }
        /// <summary>
        /// Resistance is 1.0 × the lateral-torsional buckling stress held in mFncLTB.
        /// </summary>
        private double? GetDiscretelyBracedFlangeCRight_LTB()
        {
            if (mFncLTB == null)
                return null;
            double phiF = 1.0;
            var Fnc = mFncLTB.Value;
            double result = phiF * Fnc;

            StampReference(ELRFD06Reference.EQ_6_10_8_1_1_1_LTB);

            return result;
        }



        //6.10.8.2.1 4. Discretely (Braces at all points) Flange in tension
        private void CalculateDiscretelyBracedFlangeT()
        {
            // The lateral bending stress comes from the top flange in negative flexure and from
            // the bottom flange otherwise, and a missing value ends the check. Example: fbu 40 and
            // fl 9 give 43.
            if (mFbu_POI_Tension == null)
                return;

            if (IsFlexureNegativeAccStresses && mMember.LBSTopFlangeIsContBracedDeckHardens) //if these conditions are fulfilled the tension of the flange will be previously checked in the 6.10.4.2.4a. if not, continue.
                return;

            var fbu = mFbu_POI_Tension.Value; //already including stressess ratio mFbuPoi
            double fl = 0;
            if (IsFlexureNegativeAccStresses)
            {
                if (mFlTop1_NoAF == null)
                    return;
                fl = mFlTop1_NoAF.Value;
            }
            else
            {
                if (mFlBottom1_NoAF == null)
                    return;
                fl = mFlBottom1_NoAF.Value;
            }

            double tensionLHS = fbu + (1.0 / 3.0) * fl;

            mDiscretelyBracedFlangeT = mResultCalculator.CalculateCapacity(GetDiscretelyBracedFlangeTRight, tensionLHS);
        }

        /// <summary>
        /// Resistance is 1.0 × the nominal tension-flange stress held in mFnt.
        /// </summary>
        private double? GetDiscretelyBracedFlangeTRight()
        {
            if (mFnt == null)
                return null;
            double phiF = 1.0;
            var Fnt = mFnt.Value;
            double result = phiF * Fnt;

            StampReference(ELRFD06Reference.EQ_6_10_8_1_2_1);

            return result;
        }


        //6.10.8.2.1 2. Continuously Braced Flange in Compression
        private void CalculateContinuouslyBracedFlangeC()
        {
            // Runs only when the top flange is continuously braced, and the load side is fbu
            // alone, with no lateral bending term.
            if (mFbu_POI_Compression == null)
                return;
            if (!mMember.LBSTopFlangeIsContBracedDeckHardens)
                return;

            var compressionLHS = mFbu_POI_Compression.Value; //already including stressess ratio
            mContinuouslyBracedFlangeC = mResultCalculator.CalculateCapacity(GetContinuouslyBracedFlangeCRight, compressionLHS);
        }

        /// <summary>
        /// Resistance phi_f × Rh × Fyc, taking the bottom flange yield in negative flexure and the
        /// top flange otherwise. Example: Rh 1.0 and Fy 50 give 50.
        /// </summary>
        private double? GetContinuouslyBracedFlangeCRight()
        {
            if (mRh == null || mMember == null)
                return null;
            double phiF = 1.0;
            var Rh = mRh.Value;
            var fyc = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            var compressionRHS = phiF * Rh * fyc;

            StampReference(ELRFD06Reference.EQ_6_10_8_1_3_1);

            return compressionRHS;
        }


        //6.10.8.2.1 1. Continuously Braced Flange in Tension
        private void CalculateContinuouslyBracedFlangeT()
        {
            // Also runs only when the top flange is continuously braced, using the tension stress
            // at the point of interest.
            if (mFbu_POI_Tension == null)
                return;
            if (!mMember.LBSTopFlangeIsContBracedDeckHardens)
                return;

            var fbu = mFbu_POI_Tension.Value; //already including stressess ratio
            mContinuouslyBracedFlangeT = mResultCalculator.CalculateCapacity(GetContinuouslyBracedFlangeTRight, fbu);
        }

        /// <summary>
        /// The tension flange is the top one in negative flexure and the bottom one otherwise, the
        /// reverse of the compression check.
        /// </summary>
        private double? GetContinuouslyBracedFlangeTRight()
        {
            if (mRh == null || mMember == null)
                return null;
            double phiF = 1.0;
            var Rh = mRh.Value;
            var fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeTop() : mMember.GetFyFlangeBottom();
            var RHS = phiF * Rh * fy;

            StampReference(ELRFD06Reference.EQ_6_10_8_1_3_1);

            return RHS;
        }


        //6.10.8.2.3 Compression Flange
        private void ComputeTotalFlexureNegative()
        {
            // The governing compression resistance is the smaller of the FLB and LTB stresses.
            mFncTotal = mResultCalculator.CalculateIntermediateResult(GetFncTotal);
        }
        private double? GetFncTotal()
        {
            // Null only when both are missing; one missing value yields the other. Example: 48 and
            // 45 give 45.
            if (mFncLTB == null && mFncFLB == null)
                return null;
            if (mFncFLB == null)
                return mFncLTB.Value;
            if (mFncLTB == null)
                return mFncFLB.Value;
            return Math.Min(mFncLTB.Value, mFncFLB.Value);
        }

        // 6.10.8.2.2 Flange Local Buckling (FLB) Resistance
        private void CalculateFlangeBucklingResistanceForContinousBraced()
        {
            // Variant that takes Fnc = Rb × Rh × Fyf directly, with no slenderness interpolation.
            mFncFLB = mResultCalculator.CalculateIntermediateResult(GetFncLocalForContinousBraced);
        }
        private void CalculateFlangeBucklingResistance()
        {
            // Slenderness and both limits are stored before GetFncLocal, which returns null
            // without them.
            mLambdaF = mResultCalculator.CalculateIntermediateResult(GetLambdaF);
            mLambdaPF = mResultCalculator.CalculateIntermediateResult(GetLambdaPF);
            mLambdaRF = mResultCalculator.CalculateIntermediateResult(GetLambdaRF);
            mFncFLB = mResultCalculator.CalculateIntermediateResult(GetFncLocal);
        }

        /// <summary>
        /// Flange slenderness bf / (2 tf), using the bottom flange in negative flexure and the top
        /// flange otherwise. Example: 16 / (2 × 1.25) = 6.4.
        /// </summary>
        private double? GetLambdaF()
        {
            if (mMember == null)
                return null;
            var bf = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomWidth() : mMember.GetFlangeTopWidth();
            var tf = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomThickness() : mMember.GetFlangeTopThickness();
            var lambdaF = bf / (2 * tf);

            StampReference(ELRFD06Reference.EQ_6_10_8_2_2_3);

            return lambdaF;
        }
        /// <summary>
        /// Compact limit 0.38 × sqrt(E / Fyf). Example: E 29000 and Fy 50 give 0.38 × 24.08 ≈ 9.15.
        /// </summary>
        private double? GetLambdaPF()
        {
            if (mMember == null)
                return null;
            var E = mMember.GetMaterialE();
            var fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double lambdaPF = 0.38 * Math.Sqrt(E / fy);

            StampReference(ELRFD06Reference.EQ_6_10_8_2_2_4);

            return lambdaPF;
        }
        /// <summary>
        /// Fyr is the lesser of 0.7 Fyf and Fyw, but not below 0.5 Fyf, and lambdaRF = 0.56 ×
        /// sqrt(E / Fyr). Example: Fyf 50 and Fyw 50 give Fyr 35, and 0.56 × sqrt(828.6) ≈ 16.12.
        /// </summary>
        private double? GetLambdaRF()
        {
            if (mMember == null)
                return null;
            var fyf = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            var E = mMember.GetMaterialE();
            var fyw = mMember.GetFyWeb();
            double fyMinFyFactorPos = Math.Min(0.7 * fyf, fyw);
            fyMinFyFactorPos = Math.Max(fyMinFyFactorPos, 0.5 * fyf);
            var lambdaRF = 0.56 * Math.Sqrt(E / fyMinFyFactorPos);

            StampReference(ELRFD06Reference.EQ_6_10_8_2_2_5);

            return lambdaRF;
        }
        /// <summary>
        /// Needs Rb and Rh as well as the member; any missing input gives null.
        /// </summary>
        private double? GetFncLocalForContinousBraced()
        {
            if (mRh == null || mMember == null || mRb == null)
                return null;
            var Rb = mRb.Value;
            var Rh = mRh.Value;
            var fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            var Fnc = Rb * Rh * fy;

            StampReference(ELRFD06Reference.EQ_6_10_8_2_2_1);

            return Fnc;
        }
        /// <summary>
        /// Compact flanges take the full Rb Rh Fyf. Otherwise the stress drops linearly from Rh Fyf
        /// toward Fyr as lambdaF moves from lambdaPF to lambdaRF.
        /// </summary>
        private double? GetFncLocal()
        {

            if (mMember == null || mRb == null || mRh == null || mLambdaF == null || mLambdaPF == null || mLambdaRF == null)
                return null;
            double Fnc = 0;
            var fyf = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            var fyw = mMember.GetFyWeb();
            var fyMinFyFactor = Math.Min(0.7 * fyf, fyw);
            fyMinFyFactor = Math.Max(fyMinFyFactor, 0.5 * fyf);
            double Rb = mRb.Value;
            double Rh = mRh.Value;
            var lambdaF = mLambdaF.Value;
            var lambdaPF = mLambdaPF.Value;
            var lambdaRF = mLambdaRF.Value;

            if (lambdaF <= lambdaPF)
            {
                Fnc = Rb * Rh * fyf;

                StampReference(ELRFD06Reference.EQ_6_10_8_2_2_1);
            }
            else
            {
                // Example: lambdaF 12, lambdaPF 9.15, lambdaRF 16.12, Rb = Rh = 1, Fyf 50 and Fyr
                // 35 give 1 − 0.3 × 0.409 ≈ 0.877, then × 50 ≈ 43.9.
                Fnc = 1 - (1 - fyMinFyFactor / (Rh * fyf)) * ((lambdaF - lambdaPF) / (lambdaRF - lambdaPF));
                Fnc = Fnc * Rb * Rh * fyf;

                StampReference(ELRFD06Reference.EQ_6_10_8_2_2_2);
            }
            return Fnc;
        }

        // 6.10.8.2.1c Flange Lateral Bending
        private void ComputeMomentGradientStresses()
        {
            // The begin and end stresses must be set before mCbf0, which reads them, and
            // mCbStresses is computed last from the values before it.
            mCbfBegin = mResultCalculator.CalculateIntermediateResult(GetCbStressesFBegin);
            mCbfMid = mResultCalculator.CalculateIntermediateResult(GetCbStressesFMid);
            mCbfEnd = mResultCalculator.CalculateIntermediateResult(GetCbStressesFEnd);
            mCbf0 = mResultCalculator.CalculateIntermediateResult(GetCbStressesF0);
            mCbf2 = mResultCalculator.CalculateIntermediateResult(GetCbStressesF2);
            mCbf1 = mResultCalculator.CalculateIntermediateResult(GetCbStressesF1);
            mCbStresses = mResultCalculator.CalculateIntermediateResult(GetMomentGradientStresses);
        }

        /// <summary>
        /// The stress at the begin bracing point comes from the force's begin brace data.
        /// </summary>
        private double? GetCbStressesFBegin()
        {
            if (mForce == null)
                return null;
            double? ret = ComputeFStressBracingPoint(mForce.BeginBraceData);

            return ret;
        }
        private double? GetCbStressesFMid()
        {
            if (mForce == null)
                return null;
            double? ret = ComputeFStressBracingPoint(mForce.MiddleBraceData);
            if (ret != null)
                return ret.Value * -1;    // TransverseMember at Mid Span is in compression
            else
                return null;
        }
        private double? GetCbStressesFEnd()
        {
            if (mForce == null)
                return null;
            double? ret = ComputeFStressBracingPoint(mForce.EndBraceData);

            return ret;
        }
        /// <summary>
        /// The sign cases give f0. Both ends negative returns the smaller magnitude as a positive
        /// value (−20 and −12 give 12). Mixed signs negate the positive end (−20 and 15 give −15;
        /// 10 and −25 give −10). Otherwise the larger value is negated (10 and 25 give −25; 0 and
        /// −5 give 0).
        /// </summary>
        private double? GetCbStressesF0()
        {
            if (mForce == null || mMember == null)
                return null;
            if (mCbfBegin == null || mCbfEnd == null)
                return null;

            double result = 0;
            if (mCbfBegin.Value < 0 && mCbfEnd.Value < 0)
            {
                result = Math.Min(Math.Abs(mCbfBegin.Value), Math.Abs(mCbfEnd.Value));
            }
            else if (mCbfBegin.Value < 0 && mCbfEnd.Value > 0)
            {
                result = -mCbfEnd.Value;
            }
            else if (mCbfBegin.Value > 0 && mCbfEnd.Value < 0)
            {
                result = -mCbfBegin.Value;
            }
            else
            {
                result = -Math.Max(mCbfBegin.Value, mCbfEnd.Value);
            }

            return result;
        }
    }
}
