/*
 * Computes a combined top flange stress for the current force as a signed sum of four
 * moment-over-section-modulus terms. It reads designer fields that must be set before the call:
 * mMember, mForce, the mSSteelTop family of moduli, and for negative FINAL forces mFtSlab and
 * mOverallCheck_6_10_1_7. The moduli are first chosen from the force name, composite flag, flexure
 * sign and limit state; some negative FINAL cases use the LRN/LR3N alternates or return null when
 * those are missing. Each moment is then scaled by Eta and, for strength and service states, has
 * its max factor replaced by its min factor when its stress sign opposes the top chord term. For
 * non-FINAL forces with earlier stages, each stage's stress is computed in the same way from
 * per-stage moduli, signed by that stage's own flexure type, and added to the total.
 */
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;
using System;
using System.Linq;

namespace LRFD06
{
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {
        #region Private Methods
        /// <summary>
        /// Calculate the simulated ft
        /// </summary>
        private double? GetFTm()
        {
            // Validate
            if (mMember == null || mForce == null || mSSteelTop == null || mSSteelTopN == null || mSSteelTop3N == null)
            {
                // Missing member, force or top section moduli yield 0, a zero stress, rather than
                // null. Null is kept for the negative FINAL cases below where the slab stress or the
                // alternate moduli are missing.
                return 0;
            }

            // Memory force
            double lMtop = !mForce.Mz[0].HasValue ? 0 : mForce.Mz[0].Value;
            // Together with Mz[0] above, indexes 1, 2 and 4 feed the four stress terms, and a
            // missing entry counts as zero moment. Mz[3] is not read in this part; only the stage
            // loop uses it.
            double lMlowerChord1 = !mForce.Mz[1].HasValue ? 0 : mForce.Mz[1].Value;
            double lMlowerChord2 = !mForce.Mz[2].HasValue ? 0 : mForce.Mz[2].Value;
            double lMtopChord = !mForce.Mz[4].HasValue ? 0 : mForce.Mz[4].Value;
            // These are working copies of the three top moduli. Later branches may overwrite them,
            // while the fields keep their original values so a branch can restore them.
            double lSsteelTop = mSSteelTop.Value;
            double lSsteelTopChord = mSSteelTopN.Value;
            double lSsteelTopChord3 = mSSteelTop3N.Value;

            // Exceptional case 
            if (!mForce.Name.ToUpper().Contains("FINAL") && mForce.IsCompositeSection)
            {
                // For a composite non-FINAL force, Mz[0] is divided by the N modulus instead of
                // the plain top modulus, so the Mz[0] and Mz[4] terms share a modulus. FINAL
                // forces skip this and keep mSSteelTop.
                lSsteelTop = lSsteelTopChord;
            }

            // Checking cracking moment type or moment of rupture type
            ECheckingCrackingMomentType lCheckingCrackingMomentType = mMember.CheckingCrackingMomentType;

            // Concrete type
            EConcreteType lConcreteType = mMember.ConcreteType;
            // The slab fc feeds only the Normal-concrete rupture formula below. Lightweight
            // concrete gets its value from GetModulusOfRupture instead.
            double lFcSlab = mMember.GetFcSlab();

            // Calculate Fr
            double lFrSlab = 0;
            // lFrSlab stays 0 for any concrete type other than Normal or LightWeight. In that case
            // the later test mFtSlab < 2 * lFrSlab holds only for a negative slab stress.
            if (lConcreteType == EConcreteType.Normal)
            {
                // Example: fc = 4 gives sqrt 2, so lFrSlab = 0.24 * 2 = 0.48, in whatever units
                // GetFcSlab supplies.
                lFrSlab = 0.24 * Math.Sqrt(lFcSlab);
            }
            else if (lConcreteType == EConcreteType.LightWeight)
            {
                // GetModulusOfRupture receives both the concrete type and the member's checking
                // type. Its result is used directly, with no further scaling.
                lFrSlab = GetModulusOfRupture(lConcreteType, lCheckingCrackingMomentType);
            }

            // Norm 06
            bool lIsStrength = mForce.LimitState == ELimitState.Strength_1 || mForce.LimitState == ELimitState.Strength_2
                || mForce.LimitState == ELimitState.Strength_3 || mForce.LimitState == ELimitState.Strength_4
                || mForce.LimitState == ELimitState.Strength_5 || mForce.LimitState == ELimitState.Construction;
            // Construction is grouped with the strength states. Together these two flags gate the
            // max-to-min factor replacement further down. A limit state in neither list gets only
            // the Eta scaling.
            bool lIsService = mForce.LimitState == ELimitState.Service_1 || mForce.LimitState == ELimitState.Service_2
                || mForce.LimitState == ELimitState.Service_3 || mForce.LimitState == ELimitState.Service_4;

            // Only negative flexure with a FINAL force reselects the moduli, and only for Service
            // II and the strength group. Every other combination keeps the values chosen above,
            // including Service I, III and IV.
            if (IsFlexureNegative && mForce.Name.ToUpper().Contains("FINAL"))
            {
                // Service II
                if (mForce.LimitState == ELimitState.Service_2)
                {
                    // Check flexture for service II
                    if (mMember.ContinousShearConnectors && mOverallCheck_6_10_1_7 != null &&
                        mOverallCheck_6_10_1_7.Value == (int)ECheckResultType.Pass)
                    {
                        if (mFtSlab != null && mFtSlab.Value < 2 * lFrSlab)
                        {
                            // These assignments restore the field values. Because FINAL forces
                            // skip the composite substitution, they equal the working copies
                            // already set.
                            lSsteelTop = mSSteelTop.Value;
                            lSsteelTopChord = mSSteelTopN.Value;
                            lSsteelTopChord3 = mSSteelTop3N.Value;
                        }
                        else if (mFtSlab != null)
                        {
                            // We need to calculate the Sections for NIR__NCC,only remove concrete rebar
                            if (mSSteelTopLRN == null || mSSteelTopLR3N == null)
                            {
                                // Null signals that the LRN/LR3N moduli this case needs were never
                                // set. This differs from the 0 returned when basic inputs are
                                // missing.
                                return null;
                            }

                            // Mz[0] keeps the plain top modulus, while the N and 3N chord terms
                            // switch to the LRN and LR3N moduli.
                            lSsteelTop = mSSteelTop.Value;
                            lSsteelTopChord = mSSteelTopLRN.Value;
                            lSsteelTopChord3 = mSSteelTopLR3N.Value;
                        }
                        else
                        {
                            // Without a slab stress the choice of moduli cannot be made, so the
                            // result is null.
                            return null;
                        }
                    }
                    else
                    {
                        // We need to calculate the Sections for elastic stresses with redundancy in Upper Lateral Trusses
                        // Moments for Upper Lateral Trusses, we need to assume that S3 in UpperChord = S1Top and S2TopChord = S1Top
                        double lTemporal = lSsteelTop;

                        lSsteelTopChord3 = lTemporal;
                        lSsteelTopChord = lTemporal;
                        lSsteelTop = lTemporal;
                    }
                }
                else if (lIsStrength)
                {
                    // In a negative FINAL case, strength and Construction forces always need the
                    // LRN/LR3N moduli, with no slab-stress test. If either is missing, the result
                    // is null.
                    if (mSSteelTopLRN == null || mSSteelTopLR3N == null)
                    {
                        return null;
                    }

                    // The selection is the same as the Service II cracked-slab case: plain top
                    // modulus for Mz[0], LRN and LR3N for the chord terms.
                    lSsteelTop = mSSteelTop.Value;
                    lSsteelTopChord = mSSteelTopLRN.Value;
                    lSsteelTopChord3 = mSSteelTopLR3N.Value;
                }
            }

            #region fv1 fv2 fv3 fv4

            // S1

            if (Math.Sign(lMtop / lSsteelTop) == Math.Sign(lMtopChord / lSsteelTopChord) ||
                Math.Sign(lMtopChord / lSsteelTopChord) == 0)
            {
                // Mz[0] is multiplied by Eta when its stress has the sign of the top chord term,
                // or when that term is zero. Otherwise it is divided by Eta. Example: 100 over 10
                // gives +10 and chord -50 over 5 gives -10; the signs differ, so with Eta 1.05
                // Mtop becomes 100 / 1.05 = 95.24.
                lMtop = lMtop * mForce.Eta;
            }
            else if (mForce.Eta != 0)
            {
                // A zero Eta leaves an opposing moment unscaled rather than dividing by zero. On
                // the multiply path, a zero Eta turns the moment into zero.
                lMtop = lMtop / mForce.Eta;
            }

            // S2

            if (Math.Sign(lMlowerChord1 / lSsteelTopChord3) == Math.Sign(lMtopChord / lSsteelTopChord) ||
                Math.Sign(lMtopChord / lSsteelTopChord) == 0)
            {
                // Mz[1] is compared through the 3N modulus against the same top chord term. The
                // rule is the same as for Mz[0].
                lMlowerChord1 = lMlowerChord1 * mForce.Eta;
            }
            else if (mForce.Eta != 0)
            {
                lMlowerChord1 = lMlowerChord1 / mForce.Eta;
            }

            // S3

            if (Math.Sign(lMlowerChord2 / lSsteelTopChord3) == Math.Sign(lMtopChord / lSsteelTopChord) ||
                Math.Sign(lMtopChord / lSsteelTopChord) == 0)
            {
                // Mz[2] also uses the 3N modulus. The top chord moment Mz[4] is never scaled, so
                // its stress is the fixed reference sign for all three comparisons.
                lMlowerChord2 = lMlowerChord2 * mForce.Eta;
            }
            else if (mForce.Eta != 0)
            {
                // After this step, each of the three moments has been scaled by Eta exactly once,
                // in one direction or the other.
                lMlowerChord2 = lMlowerChord2 / mForce.Eta;

            }

            // Limit states outside both groups skip the factor replacement and keep only the Eta
            // scaling above.
            if (lIsStrength || lIsService)
            {
                // A zero top chord term leaves no reference sign, so no factor is replaced for any
                // of the three moments.
                if (Math.Sign(lMtopChord / lSsteelTopChord) != 0)
                {
                    // DC1

                    int lSignMt = Math.Sign(lMtop / lSsteelTop);
                    // Signs are recomputed from the moments already scaled by Eta, not from the
                    // raw force values.
                    int lSignMtChord = Math.Sign(lMtopChord / lSsteelTopChord);
                    if (lSignMt != lSignMtChord)
                    {
                        if (mForce.DC1MaxFactor != 0)
                        {
                            // Dividing by the max factor and then multiplying by the min factor
                            // replaces one with the other. Continuing the example with DC1 factors
                            // 1.25 and 0.9: 95.24 / 1.25 * 0.9 = 68.57.
                            lMtop = lMtop / mForce.DC1MaxFactor;
                        }

                        // When DC1MaxFactor is zero, the division is skipped and the moment is
                        // only multiplied by DC1MinFactor.
                        lMtop = lMtop * mForce.DC1MinFactor;
                    }

                    // DC2

                    if (Math.Sign(lMlowerChord1 / lSsteelTopChord3) != Math.Sign(lMtopChord / lSsteelTopChord))
                    {
                        // DC2 applies the DC1 rule to Mz[1], comparing its 3N stress with the top
                        // chord term.
                        if (mForce.DC2MaxFactor != 0)
                        {
                            lMlowerChord1 = lMlowerChord1 / mForce.DC2MaxFactor;
                        }

                        lMlowerChord1 = lMlowerChord1 * mForce.DC2MinFactor;
                    }

                    // DW

                    if (Math.Sign(lMlowerChord2 / lSsteelTopChord3) != Math.Sign(lMtopChord / lSsteelTopChord))
                    {
                        // DW applies the same rule to Mz[2], using its own max and min factors.
                        if (mForce.DWMaxFactor != 0)
                        {
                            lMlowerChord2 = lMlowerChord2 / mForce.DWMaxFactor;
                        }

                        lMlowerChord2 = lMlowerChord2 * mForce.DWMinFactor;
                    }
                }
            }
            #endregion

            #region Calculate ft

            // Mz[1] and Mz[2] share the 3N modulus, Mz[0] uses lSsteelTop, and Mz[4] uses the N
            // modulus, all as chosen above.
            double lFt = lMtop / lSsteelTop + lMlowerChord1 / lSsteelTopChord3 + lMlowerChord2 / lSsteelTopChord3 +
                lMtopChord / lSsteelTopChord;

            // Only a positive-flexure force with a negative sum keeps its sign; every other result
            // is negated. Example: positive flexure -12 stays -12 and +12 becomes -12; negative
            // flexure -8 becomes 8.
            if (IsFlexurePositive && lFt < 0)
            {
                // Correct
            }
            else
            {
                // This also covers designers where neither flexure flag is set, so their sums are
                // always negated.
                lFt = -lFt;
            }

            #endregion

            #region Exceptional case 
            // For positive flexural
            // In the case of the positive bending design interior loadings of each stage
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
            {
                #region Exceptional case 
                // For positive flexural

                int lPreviousStageDataListCounter = 0;

                // The count is read once. Each stage entry's signed stress is added to lFt in list
                // order. FINAL forces never reach this loop and return the value computed above.
                int lCountStagePreviousDataList = mForce.PreviousStagesDataList.Count;
                while (lPreviousStageDataListCounter < lCountStagePreviousDataList)
                {
                    // Null entries, or entries without a force, are skipped. The counter still
                    // advances at the bottom of the loop.
                    if (mForce.PreviousStagesDataList[lPreviousStageDataListCounter] != null && mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce != null)
                    {
                        // The limit-state groups are taken from the stage's own force, not from
                        // mForce. They gate the factor replacement in all three passes for this
                        // entry.
                        bool lIsStrengthAux = mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.LimitState == ELimitState.Strength_1
                              || mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.LimitState == ELimitState.Strength_2
                              || mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.LimitState == ELimitState.Strength_3
                              || mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.LimitState == ELimitState.Strength_4
                              || mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.LimitState == ELimitState.Strength_5
                              || mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.LimitState == ELimitState.Construction;

                        bool lIsServiceAux = mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.LimitState == ELimitState.Service_1
                              || mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.LimitState == ELimitState.Service_2
                              || mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.LimitState == ELimitState.Service_3
                              || mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.LimitState == ELimitState.Service_4;

                        // Stage dependant forces

                        double lForceMtop = (!mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[0].HasValue) ?
                            0 : mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[0].Value;

                        double lForceMlowerChord1 = (!mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[1].HasValue) ?
                            0 : mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[1].Value;

                        double lForceMlowerChord2 = (!mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[2].HasValue) ?
                            0 : mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[2].Value;

                        // Mz[3] is read only here. It is the reference term for deciding the
                        // stage's flexure type, while Mz[4] is the reference for the stress
                        // actually added.
                        double lForceMtopEsf = (!mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[3].HasValue) ?
                            0 : mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[3].Value;

                        double lForceMtopChord = (!mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[4].HasValue) ?
                            0 : mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[4].Value;

                        // The stage name is the key into m_gDictSectionPropertiesStage. A name
                        // missing from it leaves all six moduli at zero, so both guarded blocks
                        // are skipped and the stage adds nothing to lFt.
                        string lStageName = mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.StageName;

                        // The composite flag of the stage force, not of mForce, selects the
                        // composite or non-composite N and 3N moduli.
                        bool lForceIsComposite = mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.IsCompositeSection;

                        // Stress

                        double lSSteelTop = 0;
                        // Zero means not available. The guards further down test all three top or
                        // all three bottom moduli against it.
                        double lSSteelTopN = 0;
                        double lSSteelTop3N = 0;

                        double lSSteelBottom = 0;
                        double lSSteelBottomN = 0;
                        double lSSteelBottom3N = 0;

                        if (m_gDictSectionPropertiesStage.ContainsKey(lStageName))
                        {
                            // Only interested in Get Values

                            lSSteelTop = m_gDictSectionPropertiesStage[lStageName].mSteelTop;
                            lSSteelBottom = m_gDictSectionPropertiesStage[lStageName].mSteelBottom;

                            // Plain top and bottom moduli are read for either case; only the N and
                            // 3N values depend on the composite flag.
                            if (lForceIsComposite)
                            {
                                lSSteelTopN = m_gDictSectionPropertiesStage[lStageName].mSteelTopCompositeN;
                                lSSteelTop3N = m_gDictSectionPropertiesStage[lStageName].mSteelTopComposite3N;

                                lSSteelBottomN = m_gDictSectionPropertiesStage[lStageName].mSteelBottomCompositeN;
                                lSSteelBottom3N = m_gDictSectionPropertiesStage[lStageName].mSteelBottomComposite3N;
                            }
                            else
                            {
                                lSSteelTopN = m_gDictSectionPropertiesStage[lStageName].mSteelTopNonCompositeN;
                                lSSteelTop3N = m_gDictSectionPropertiesStage[lStageName].mSteelTopNonComposite3N;

                                lSSteelBottomN = m_gDictSectionPropertiesStage[lStageName].mSteelBottomNonCompositeN;
                                lSSteelBottom3N = m_gDictSectionPropertiesStage[lStageName].mSteelBottomNonComposite3N;
                            }
                        }

                        // As in the main calculation, a composite stage divides Mz[0] by the N
                        // modulus, here on both faces. The base and N terms therefore share a
                        // modulus.
                        if (lForceIsComposite)
                        {
                            lSSteelTop = lSSteelTopN;
                            lSSteelBottom = lSSteelBottomN;
                        }

                        // Check Position

                        EFlexureType lFlextureType = EFlexureType.Negative;

                        // Calculate Positive Flexture

                        if (lSSteelBottom != 0 && lSSteelBottomN != 0 && lSSteelBottom3N != 0)
                        {
                            // The flexure type stays at its Negative default when any bottom
                            // modulus is zero. This first pass uses bottom moduli, with Mz[3] over
                            // the bottom N modulus as reference, to produce lftPositive.
                            if (Math.Sign(lForceMtop / lSSteelBottom) == Math.Sign(lForceMtopEsf / lSSteelBottomN) ||
                                   Math.Sign(lForceMtopEsf / lSSteelBottomN) == 0)
                            {
                                // Eta and every factor in this pass come from the stage force. The
                                // rules mirror the main calculation.
                                lForceMtop = lForceMtop * mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta;
                            }
                            else if (mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta != 0)
                            {
                                lForceMtop = lForceMtop / mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta;
                            }

                            // Mz[1] uses the bottom 3N modulus and is compared with the Mz[3]
                            // reference.
                            if (Math.Sign(lForceMlowerChord1 / lSSteelBottom3N) == Math.Sign(lForceMtopEsf / lSSteelBottomN) ||
                                Math.Sign(lForceMtopEsf / lSSteelBottomN) == 0)
                            {
                                lForceMlowerChord1 = lForceMlowerChord1 * mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta;
                            }
                            else if (mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta != 0)
                            {
                                lForceMlowerChord1 = lForceMlowerChord1 / mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta;
                            }

                            // Mz[2] follows the same rule as Mz[1], also through the bottom 3N
                            // modulus.
                            if (Math.Sign(lForceMlowerChord2 / lSSteelBottom3N) == Math.Sign(lForceMtopEsf / lSSteelBottomN) ||
                                Math.Sign(lForceMtopEsf / lSSteelBottomN) == 0)
                            {
                                lForceMlowerChord2 = lForceMlowerChord2 * mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta;
                            }
                            else if (mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta != 0)
                            {
                                lForceMlowerChord2 = lForceMlowerChord2 / mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta;
                            }

                            if (lIsStrengthAux || lIsServiceAux)
                            {
                                // A zero Mz[3] reference term skips the factor replacement in this
                                // pass.
                                if (Math.Sign(lForceMtopEsf / lSSteelBottomN) != 0)
                                {
                                    // DC1

                                    int lSignMt = Math.Sign(lForceMtop / lSSteelBottom);
                                    int lSignMtChord = Math.Sign(lForceMtopEsf / lSSteelBottomN);
                                    // The sign is taken after the Eta step, exactly as in the main
                                    // DC1 check.
                                    if (lSignMt != lSignMtChord)
                                    {
                                        if (mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DC1MaxFactor != 0)
                                        {
                                            lForceMtop = lForceMtop / mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DC1MaxFactor;
                                        }

                                        lForceMtop = lForceMtop * mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DC1MinFactor;
                                    }

                                    // DC2

                                    if (Math.Sign(lForceMlowerChord1 / lSSteelBottom3N) != Math.Sign(lForceMtopEsf / lSSteelBottomN))
                                    {
                                        if (mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DC2MaxFactor != 0)
                                        {
                                            lForceMlowerChord1 = lForceMlowerChord1 / mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DC2MaxFactor;
                                        }

                                        // A zero max factor only multiplies by the min factor, as
                                        // in the main calculation.
                                        lForceMlowerChord1 = lForceMlowerChord1 * mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DC2MinFactor;
                                    }

                                    // DW

                                    if (Math.Sign(lForceMlowerChord2 / lSSteelBottom3N) != Math.Sign(lForceMtopEsf / lSSteelBottomN))
                                    {
                                        if (mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DWMaxFactor != 0)
                                        {
                                            lForceMlowerChord2 = lForceMlowerChord2 / mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DWMaxFactor;
                                        }

                                        lForceMlowerChord2 = lForceMlowerChord2 * mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DWMinFactor;
                                    }
                                }
                            }

                            // Calculate Tension negative or positive

                            double lftPositive = lForceMtop / lSSteelBottom + lForceMlowerChord1 / lSSteelBottom3N
                                + lForceMlowerChord2 / lSSteelBottom3N + lForceMtopEsf / lSSteelBottomN;

                            // The moments are reloaded because the first pass scaled them in
                            // place. Without this reload, the second pass would apply Eta and the
                            // factors twice.
                            lForceMtop = (!mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[0].HasValue) ?
                                       0 : mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[0].Value;

                            lForceMlowerChord1 = (!mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[1].HasValue) ?
                                0 : mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[1].Value;

                            lForceMlowerChord2 = (!mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[2].HasValue) ?
                                0 : mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[2].Value;

                            lForceMtopEsf = (!mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[3].HasValue) ?
                                0 : mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[3].Value;

                            lForceMtopChord = (!mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[4].HasValue) ?
                                0 : mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[4].Value;

                            // The second pass repeats the rules with Mz[4] over the bottom N
                            // modulus as reference, and its result is lftNegative.
                            if (Math.Sign(lForceMtop / lSSteelBottom) == Math.Sign(lForceMtopChord / lSSteelBottomN) ||
                                Math.Sign(lForceMtopChord / lSSteelBottomN) == 0)
                            {
                                lForceMtop = lForceMtop * mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta;
                            }
                            else if (mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta != 0)
                            {
                                lForceMtop = lForceMtop / mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta;
                            }

                            if (Math.Sign(lForceMlowerChord1 / lSSteelBottom3N) == Math.Sign(lForceMtopChord / lSSteelBottomN) ||
                                Math.Sign(lForceMtopChord / lSSteelBottomN) == 0)
                            {
                                lForceMlowerChord1 = lForceMlowerChord1 * mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta;
                            }
                            else if (mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta != 0)
                            {
                                lForceMlowerChord1 = lForceMlowerChord1 / mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta;
                            }

                            if (Math.Sign(lForceMlowerChord2 / lSSteelBottom3N) == Math.Sign(lForceMtopChord / lSSteelBottomN) ||
                                Math.Sign(lForceMtopChord / lSSteelBottomN) == 0)
                            {
                                lForceMlowerChord2 = lForceMlowerChord2 * mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta;
                            }
                            else if (mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta != 0)
                            {
                                lForceMlowerChord2 = lForceMlowerChord2 / mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta;
                            }

                            if (lIsStrengthAux || lIsServiceAux)
                            {
                                // A zero Mz[4] reference term skips the factor replacement in this
                                // pass.
                                if (Math.Sign(lForceMtopChord / lSSteelBottomN) != 0)
                                {
                                    // DC1

                                    int lSignMt = Math.Sign(lForceMtop / lSSteelBottom);
                                    int lSignMtChord = Math.Sign(lForceMtopChord / lSSteelBottomN);
                                    if (lSignMt != lSignMtChord)
                                    {
                                        if (mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DC1MaxFactor != 0)
                                        {
                                            lForceMtop = lForceMtop / mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DC1MaxFactor;
                                        }

                                        lForceMtop = lForceMtop * mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DC1MinFactor;
                                    }

                                    // DC2

                                    if (Math.Sign(lForceMlowerChord1 / lSSteelBottom3N) != Math.Sign(lForceMtopChord / lSSteelBottomN))
                                    {
                                        if (mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DC2MaxFactor != 0)
                                        {
                                            lForceMlowerChord1 = lForceMlowerChord1 / mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DC2MaxFactor;
                                        }

                                        lForceMlowerChord1 = lForceMlowerChord1 * mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DC2MinFactor;
                                    }

                                    // DW

                                    if (Math.Sign(lForceMlowerChord2 / lSSteelBottom3N) != Math.Sign(lForceMtopChord / lSSteelBottomN))
                                    {
                                        if (mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DWMaxFactor != 0)
                                        {
                                            lForceMlowerChord2 = lForceMlowerChord2 / mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DWMaxFactor;
                                        }

                                        lForceMlowerChord2 = lForceMlowerChord2 * mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DWMinFactor;
                                    }
                                }
                            }

                            // lftNegative differs from lftPositive only in its fourth term and its
                            // reference sign. Here Mz[4] replaces Mz[3].
                            double lftNegative = lForceMtop / lSSteelBottom + lForceMlowerChord1 / lSSteelBottom3N
                                + lForceMlowerChord2 / lSSteelBottom3N + lForceMtopChord / lSSteelBottomN;

                            // lftNegative below zero counts as negative tension, and lftPositive
                            // above zero counts as positive tension.
                            bool lIsTensionNegative = lftNegative < 0;
                            bool lIsTensionPositive = lftPositive > 0;

                            // Negative wins whenever its tension holds, so Positive is chosen only
                            // when lftPositive > 0 and lftNegative >= 0. Example: 3 and -2 give
                            // Negative, 3 and 1 give Positive, -1 and 1 give Negative.
                            if (lIsTensionNegative && lIsTensionPositive)
                            {
                                lFlextureType = EFlexureType.Negative;
                            }
                            else if (lIsTensionNegative)
                            {
                                lFlextureType = EFlexureType.Negative;
                            }
                            else if (lIsTensionPositive)
                            {
                                lFlextureType = EFlexureType.Positive;
                            }
                            else
                            {
                                // No tension in either case also falls back to Negative.
                                lFlextureType = EFlexureType.Negative;
                            }
                        }

                        // Calculate Positive correction for Fbu, Fts

                        lForceMtop = (!mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[0].HasValue) ?
                         0 : mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[0].Value;

                        // The moments are reloaded again because the second pass also scaled them
                        // in place.
                        lForceMlowerChord1 = (!mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[1].HasValue) ?
                                0 : mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[1].Value;

                        lForceMlowerChord2 = (!mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[2].HasValue) ?
                                0 : mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[2].Value;

                        lForceMtopEsf = (!mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[3].HasValue) ?
                                0 : mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[3].Value;

                        lForceMtopChord = (!mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[4].HasValue) ?
                                0 : mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Mz[4].Value;

                        // This stays 0 when any top modulus is zero, so the stage then adds
                        // nothing to lFt.
                        double lSumMomentsWithCorrection = 0d;

                        // The third pass uses the top moduli, with Mz[4] over the top N modulus as
                        // reference. It mirrors the main calculation for the stage's force.
                        if (lSSteelTop != 0 && lSSteelTopN != 0 && lSSteelTop3N != 0)
                        {
                            if (Math.Sign(lForceMtop / lSSteelTop) == Math.Sign(lForceMtopChord / lSSteelTopN) ||
                                   Math.Sign(lForceMtopChord / lSSteelTopN) == 0)
                            {
                                // The Eta rules are the same as in the main S1 step, with the
                                // stage's Eta.
                                lForceMtop = lForceMtop * mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta;
                            }
                            else if (mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta != 0)
                            {
                                lForceMtop = lForceMtop / mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta;
                            }

                            if (Math.Sign(lForceMlowerChord1 / lSSteelTop3N) == Math.Sign(lForceMtopChord / lSSteelTopN) ||
                                Math.Sign(lForceMtopChord / lSSteelTopN) == 0)
                            {
                                lForceMlowerChord1 = lForceMlowerChord1 * mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta;
                            }
                            else if (mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta != 0)
                            {
                                lForceMlowerChord1 = lForceMlowerChord1 / mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta;
                            }

                            // Mz[2] is compared through the top 3N modulus, as Mz[1] is.
                            if (Math.Sign(lForceMlowerChord2 / lSSteelTop3N) == Math.Sign(lForceMtopChord / lSSteelTopN) ||
                                Math.Sign(lForceMtopChord / lSSteelTopN) == 0)
                            {
                                lForceMlowerChord2 = lForceMlowerChord2 * mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta;
                            }
                            else if (mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta != 0)
                            {
                                lForceMlowerChord2 = lForceMlowerChord2 / mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.Eta;
                            }

                            if (lIsStrengthAux || lIsServiceAux)
                            {
                                // A zero top chord term skips the factor replacement, as in the
                                // main calculation.
                                if (Math.Sign(lForceMtopChord / lSSteelTopN) != 0)
                                {
                                    // DC1

                                    int lSignMt = Math.Sign(lForceMtop / lSSteelTop);
                                    int lSignMtChord = Math.Sign(lForceMtopChord / lSSteelTopN);
                                    // The stage flexure type found above plays no part here. Only
                                    // the sign comparison decides the replacement.
                                    if (lSignMt != lSignMtChord)
                                    {
                                        if (mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DC1MaxFactor != 0)
                                        {
                                            lForceMtop = lForceMtop / mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DC1MaxFactor;
                                        }

                                        lForceMtop = lForceMtop * mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DC1MinFactor;
                                    }

                                    // DC2

                                    if (Math.Sign(lForceMlowerChord1 / lSSteelTop3N) != Math.Sign(lForceMtopChord / lSSteelTopN))
                                    {
                                        if (mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DC2MaxFactor != 0)
                                        {
                                            lForceMlowerChord1 = lForceMlowerChord1 / mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DC2MaxFactor;
                                        }

                                        lForceMlowerChord1 = lForceMlowerChord1 * mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DC2MinFactor;
                                    }

                                    // DW

                                    if (Math.Sign(lForceMlowerChord2 / lSSteelTop3N) != Math.Sign(lForceMtopChord / lSSteelTopN))
                                    {
                                        if (mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DWMaxFactor != 0)
                                        {
                                            lForceMlowerChord2 = lForceMlowerChord2 / mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DWMaxFactor;
                                        }

                                        // Once this replacement is done, the four terms are summed
                                        // over the same top moduli as the main ft.
                                        lForceMlowerChord2 = lForceMlowerChord2 * mForce.PreviousStagesDataList[lPreviousStageDataListCounter].mForce.DWMinFactor;
                                    }
                                }
                            }

                            // Calculate Correction

                            lSumMomentsWithCorrection = lForceMtop / lSSteelTop + lForceMlowerChord1 / lSSteelTop3N
                                      + lForceMlowerChord2 / lSSteelTop3N + lForceMtopChord / lSSteelTopN;
                        }

                        // Check Correction

                        if (lFlextureType == EFlexureType.Positive && lSumMomentsWithCorrection < 0)
                        {
                            // Correct
                        }
                        else
                        {
                            // The sign rule matches the main ft, but uses this stage's flexure
                            // type instead of IsFlexurePositive. Example: a Positive stage with
                            // sum -4 adds -4, and a Negative stage with -4 adds 4.
                            lSumMomentsWithCorrection = -lSumMomentsWithCorrection;
                        }

                        // Each valid stage adds its own signed stress, so lFt accumulates over the
                        // whole list.
                        lFt += lSumMomentsWithCorrection;
                    }

                    // The counter is incremented outside the null check, so skipped entries do not
                    // stall the loop.
                    lPreviousStageDataListCounter++;
                }
                #endregion Exceptinal Case for Positive Flexure
            }

            #endregion Exceptional case 

            // Returns the combined top stress. Null is returned only from the negative FINAL
            // branches above.
            return lFt;
        }

        #endregion Private Methods

    }
}
