/*
 * Computes load-rating values for a steel girder: a controlling shear load-rating factor built
 * from the Fy demands, the controlling moment and shear resistances chosen by limit state, and the
 * lateral-bending flange stress of each load component for the top and bottom flanges. Every
 * method reads the shared mForce and mMember and intermediate results held in fields (check
 * ratios, mRh, mFcr, mFbu, mLbCap1 and others), so those must already be computed. They return
 * null instead of throwing when an input is missing. GetControllingShearLRFactor reads
 * mControllingLRShearResistance and writes the four LrRepShear fields. ComputeLRFlStress must set
 * mbUseAfInFlLR before it runs the ten flange-stress getters through mResultCalculator.
 * StampReference records each clause that supplies a value.
 */
namespace LRFD06
{
    using global::LRFD06;
    using LRFDSteelDesignLibrary;
    using SteelDesignLibrary;
    using SteelSectionsLibrary;
    using System;
    using System.Linq;

    /// <summary>
    /// Responsible for Designing the Steel Girders for AASHTO 2004 Specifications and provides the results "Check 1 .. Check 5"
    /// </summary>
    /// <typeparam name="M"></typeparam>
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {
        /// <summary>
        /// Returns the smaller of two rating factors, one with Fy[3] as the variable load and one
        /// with Fy[4]. It also publishes the four demands of whichever controls in DC1LrRepShear,
        /// DC2LrRepShear, DWLrRepShear and LLLrRepShear. The result is null when the member, force
        /// or controlling LR shear resistance is missing, when the limit state is not a strength or
        /// construction state, or when no reference with value 162 is found. It is 999.99 when both
        /// Fy[3] and Fy[4] are zero.
        /// </summary>
        private double? GetControllingShearLRFactor()
        {
            // Reset LR Rating Shear components
            DC1LrRepShear = DC2LrRepShear = DWLrRepShear = LLLrRepShear = 0.0;

            if (mMember == null || mForce == null || mControllingLRShearResistance == null)
                return null;

            // AFAIK LR Load Factors zero out with zero demand though this may be a bad assumption (BEGIN)
            double? controllingFactor = null;
            // A null Fy entry counts as zero demand, so a missing component adds nothing to the
            // numerators below.
            double dc1Demand = mForce.Fy[0] == null ? 0 : mForce.Fy[0].Value;
            double dc2Demand = mForce.Fy[1] == null ? 0 : mForce.Fy[1].Value;
            double odotLoadRating = mForce.Fy[2] == null ? 0 : mForce.Fy[2].Value;
            double overLoad = mForce.Fy[3] == null ? 0 : mForce.Fy[3].Value;
            double inverseOverLoad = mForce.Fy[4] == null ? 0 : mForce.Fy[4].Value;

            // Both variable loads are divisors below, so with both zero no factor can be formed;
            // the sentinel 999.99 is returned and the representative fields stay at zero.
            if (inverseOverLoad == 0 && overLoad == 0)
            {
                return 999.99; // there will be no shear LR Rating sheck
            }
            // AFAIK LR Load Factors zero out with zero demand though this may be a bad assumption (END)

            bool b1 = mForce.LimitState == ELimitState.Strength_1 ||
                      mForce.LimitState == ELimitState.Strength_2 ||
                      mForce.LimitState == ELimitState.Strength_3 ||
                      mForce.LimitState == ELimitState.Strength_4 ||
                      mForce.LimitState == ELimitState.Strength_5 ||
                      mForce.LimitState == ELimitState.Construction;

            // Only Strength_1 to Strength_5 and Construction compute a factor; any other limit
            // state falls through and returns null.
            if (b1)
            {
                // Each reference whose value is 162 reruns the same calculation on unchanged
                // inputs, so repeated matches give the same factor. StampReference is called once
                // per match.
                for (int i = 0; i < mControllingLRShearResistance.References.Count; i++)
                {
                    if (mControllingLRShearResistance.References[i] != null && mControllingLRShearResistance.References[i].Value == 162)
                    {
                        double a = 0.0, b = 0.0, c = 0.0, d = 0.0;
                        double a2 = 0.0, b2 = 0.0, c2 = 0.0, d2 = 0.0;
                        double multPointIntercept;
                        double multPointIntercept2;
                        double nominalShearRating, c1, c2x;
                        double nominalShearRating2, c3, c4;

                        // Load Rating with over load (BEGIN)
                        c1 = dc1Demand + dc2Demand;
                        c2x = odotLoadRating;
                        // Factored capacity is LR_Phi_C times LR_Phi_S times the controlling
                        // resistance; for example 0.95 × 1.0 × 500 = 475.
                        nominalShearRating = mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRShearResistance.Value;

                        // The capacity takes the sign of the over load so the quotient stays
                        // positive for negative demands. Example: capacity 475, overLoad −50, dc1
                        // + dc2 = −200, third term −25 gives (−475 + 200 + 25) / −50 = 5.0.
                        if (overLoad < 0)
                            nominalShearRating = nominalShearRating * (-1);

                        // 999.99 survives only when overLoad is zero, so this branch then loses
                        // the Math.Min to the inverse over load branch, whose divisor is known to
                        // be non-zero.
                        multPointIntercept = 999.99; // default value

                        if (overLoad != 0)
                        {
                            // The factor is what remains of the capacity after the permanent
                            // demands and the third term, divided by the over load; for example
                            // (475 − 200 − 25) / 50 = 5.0.
                            multPointIntercept = (nominalShearRating - c1 - c2x) / overLoad;
                        }

                        // The demands are kept so they can be published if this branch controls.
                        a = dc1Demand;
                        b = dc2Demand;
                        c = c2x;
                        d = overLoad;
                        // Load Rating with over load (END)

                        // Load Rating with inverse over load (BEGIN)
                        c3 = dc1Demand + dc2Demand;
                        c4 = odotLoadRating;
                        // Same factored capacity as the over load branch; only the sign rule
                        // differs, because it follows inverseOverLoad.
                        nominalShearRating2 = mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRShearResistance.Value;

                        if (inverseOverLoad < 0)
                            nominalShearRating2 = nominalShearRating2 * (-1);

                        multPointIntercept2 = 999.99; // default value

                        if (inverseOverLoad != 0)
                        {
                            // Example: capacity 475, demands 200 and 25, inverseOverLoad 125 gives
                            // (475 − 225) / 125 = 2.0. Beside the 5.0 above, this branch controls.
                            multPointIntercept2 = (nominalShearRating2 - c3 - c4) / inverseOverLoad;
                        }

                        a2 = dc1Demand;
                        b2 = dc2Demand;
                        // c2 gets the same third Fy term as the over load branch; only the divisor
                        // differs between the two published sets.
                        c2 = c4;
                        d2 = inverseOverLoad;
                        // Load Rating with inverse over load (END)

                        StampReference(ELRFD06Reference.MBE_4_2_1_1);

                        // The smaller factor governs; a 999.99 sentinel from a zero divisor
                        // therefore never wins against a real value below it.
                        controllingFactor = Math.Min(multPointIntercept, multPointIntercept2);

                        // Strict less-than means a tie publishes the inverse over load demands.
                        if (multPointIntercept < multPointIntercept2)
                        {
                            // Controlling over load
                            DC1LrRepShear = a;
                            DC2LrRepShear = b;
                            DWLrRepShear = c;
                            LLLrRepShear = d;
                        }
                        else
                        {
                            // Controlling inverse over load
                            DC1LrRepShear = a2;
                            DC2LrRepShear = b2;
                            DWLrRepShear = c2;
                            LLLrRepShear = d2;
                        }
                    }
                }
            }

            // Stays null if no reference matched, even for a strength limit state.
            return controllingFactor;
        }

        /// <summary>
        /// Among the checks that exist for the current limit state, picks the one with the largest
        /// ratio and returns its resistance. Strength and construction states use either the A6
        /// appendix flange checks or the 6.10.7 and 6.10.8 checks. Service states use the
        /// 6.10.4.2.2 checks. Any other state returns null. A reference is stamped only when a
        /// value was found.
        /// </summary>
        private double? GetControllingLRMomentResistance()
        {
            if (mMember == null || mForce == null)
                return null;

            double? controllingFactor = null;

            // b1 is tested first, so a limit state is handled by one branch at most.
            bool b1 = mForce.LimitState == ELimitState.Strength_1 ||
                    mForce.LimitState == ELimitState.Strength_2 ||
                    mForce.LimitState == ELimitState.Strength_3 ||
                    mForce.LimitState == ELimitState.Strength_4 ||
                    mForce.LimitState == ELimitState.Strength_5 ||
                    mForce.LimitState == ELimitState.Construction;

            bool b2 = mForce.LimitState == ELimitState.Service_1 ||
                      mForce.LimitState == ELimitState.Service_2 ||
                      mForce.LimitState == ELimitState.Service_3 ||
                      mForce.LimitState == ELimitState.Service_4;


            if (b1)
            {
                // In this branch maxRatio moves only when the paired resistance exists, so a check
                // with a higher ratio but no resistance is passed over and a lower-ratio check can
                // still control.
                if (mMember.UseA6Appendix)
                {
                    // Starting at double.MinValue lets the first available ratio win even if it is
                    // zero or negative.
                    double maxRatio = double.MinValue;
                    ELRFD06Reference reference = ELRFD06Reference.ART_B_6_2_1;

                    if (mOverallCheckSectionsDiscreteBracedCompFlanges_6_1_1 != null &&
                        mOverallCheckSectionsDiscreteBracedCompFlanges_6_1_1_Ratio != null)
                    {
                        double temp = mOverallCheckSectionsDiscreteBracedCompFlanges_6_1_1_Ratio.Value;

                        // Strict less-than keeps the earlier check on equal ratios, so the order
                        // of the blocks sets priority on ties.
                        if (maxRatio < temp)
                        {
                            if (mA6PhiMncResult != null)
                            {
                                maxRatio = temp;
                                // The value returned is the resistance result tied to this check,
                                // not the ratio used to choose it.
                                controllingFactor = mA6PhiMncResult.Value;
                                reference = ELRFD06Reference.ART_A_6_1_1;
                            }
                        }
                    }

                    if (mOverallCheckSectionsDiscreteBracedTensFlanges_6_1_2 != null &&
                        mOverallCheckSectionsDiscreteBracedTensFlanges_6_1_2_Ratio != null)
                    {
                        double temp = mOverallCheckSectionsDiscreteBracedTensFlanges_6_1_2_Ratio.Value;

                        if (maxRatio < temp)
                        {
                            if (mA6PhiMntResult != null)
                            {
                                maxRatio = temp;
                                controllingFactor = mA6PhiMntResult.Value;
                                reference = ELRFD06Reference.ART_A_6_1_2;
                            }
                        }
                    }

                    if (mOverallCheckSectionsContBracedCompFlanges_6_1_3 != null &&
                        mOverallCheckSectionsContBracedCompFlanges_6_1_3_Ratio != null)
                    {
                        double temp = mOverallCheckSectionsContBracedCompFlanges_6_1_3_Ratio.Value;

                        if (maxRatio < temp)
                        {
                            if (mA6PhiRpcMycResult != null)
                            {
                                maxRatio = temp;
                                controllingFactor = mA6PhiRpcMycResult.Value;
                                reference = ELRFD06Reference.ART_A_6_1_3;
                            }
                        }
                    }

                    if (mOverallCheckSectionsContBracedTensFlanges_6_1_4 != null &&
                        mOverallCheckSectionsContBracedTensFlanges_6_1_4_Ratio != null)
                    {
                        double temp = mOverallCheckSectionsContBracedTensFlanges_6_1_4_Ratio.Value;

                        if (maxRatio < temp)
                        {
                            if (mA6PhiRptMytResult != null)
                            {
                                maxRatio = temp;
                                controllingFactor = mA6PhiRptMytResult.Value;
                                reference = ELRFD06Reference.ART_A_6_1_4;
                            }
                        }
                    }

                    // Only the reference of the final winner is stamped, not those of checks that
                    // led before it.
                    if (controllingFactor.HasValue)
                    {
                        StampReference(reference);
                    }
                }
                else
                {
                    // Here maxRatio moves before the resistance is tested. A check whose
                    // resistance is null still raises the bar and blocks later lower-ratio checks,
                    // and controllingFactor keeps the value of an earlier winner. Example: ratios
                    // 0.8 for 6.10.7.1.1.1 and 0.9 for the discretely braced compression flange,
                    // with mFncTotal present, return mFncTotal.
                    double maxRatio = double.MinValue;
                    ELRFD06Reference reference = ELRFD06Reference.ART_B_6_2_1;

                    if (mCheck_6_10_7_1_1_1 != null && maxRatio < mCheck_6_10_7_1_1_1.Ratio)
                    {
                        maxRatio = mCheck_6_10_7_1_1_1.Ratio;

                        if (mMn != null)
                        {
                            // The 1.0 factor returns mMn unchanged; the same holds for the other
                            // 1.0 factors in this branch.
                            double factor = 1.0;
                            controllingFactor = factor * mMn.Value;
                            reference = ELRFD06Reference.EQ_6_10_7_1_1_1;
                        }
                    }

                    if (mCheck_6_10_7_2_1_1 != null && maxRatio < mCheck_6_10_7_2_1_1.Ratio)
                    {
                        maxRatio = mCheck_6_10_7_2_1_1.Ratio;

                        if (mFnFlC != null)
                        {
                            double factor = 1.0;
                            controllingFactor = factor * mFnFlC.Value;
                            reference = ELRFD06Reference.EQ_6_10_7_2_1_1;
                        }
                    }

                    if (mCheck_6_10_7_2_1_2 != null && maxRatio < mCheck_6_10_7_2_1_2.Ratio)
                    {
                        maxRatio = mCheck_6_10_7_2_1_2.Ratio;

                        if (mFnFlT != null)
                        {
                            double factor = 1.0;
                            controllingFactor = factor * mFnFlT.Value;
                            reference = ELRFD06Reference.EQ_6_10_7_2_1_2;
                        }
                    }

                    if (mDiscretelyBracedFlangeC != null && maxRatio < mDiscretelyBracedFlangeC.Ratio)
                    {
                        maxRatio = mDiscretelyBracedFlangeC.Ratio;

                        if (mFncTotal != null)
                        {
                            double factor = 1.0;
                            controllingFactor = factor * mFncTotal.Value;
                            reference = ELRFD06Reference.EQ_6_10_8_1_1_1;
                        }
                    }

                    // The FLB and LTB checks are compared on their own, so either one can replace
                    // the total compression flange result when its ratio is higher.
                    if (mDiscretelyBracedFlangeC_FLB != null && maxRatio < mDiscretelyBracedFlangeC_FLB.Ratio)
                    {
                        maxRatio = mDiscretelyBracedFlangeC_FLB.Ratio;

                        if (mFncFLB != null)
                        {
                            double factor = 1.0;
                            controllingFactor = factor * mFncFLB.Value;
                            reference = ELRFD06Reference.EQ_6_10_8_1_1_1_FLB;
                        }
                    }

                    if (mDiscretelyBracedFlangeC_LTB != null && maxRatio < mDiscretelyBracedFlangeC_LTB.Ratio)
                    {
                        maxRatio = mDiscretelyBracedFlangeC_LTB.Ratio;

                        if (mFncLTB != null)
                        {
                            double factor = 1.0;
                            controllingFactor = factor * mFncLTB.Value;
                            reference = ELRFD06Reference.EQ_6_10_8_1_1_1_LTB;
                        }
                    }

                    if (mDiscretelyBracedFlangeT != null && maxRatio < mDiscretelyBracedFlangeT.Ratio)
                    {
                        maxRatio = mDiscretelyBracedFlangeT.Ratio;

                        if (mFnt != null)
                        {
                            double factor = 1.0;
                            controllingFactor = factor * mFnt.Value;
                            reference = ELRFD06Reference.EQ_6_10_8_1_2_1;
                        }
                    }

                    if (mContinuouslyBracedFlangeC != null && maxRatio < mContinuouslyBracedFlangeC.Ratio)
                    {
                        maxRatio = mContinuouslyBracedFlangeC.Ratio;

                        if (mRh != null)
                        {
                            double factor = 1.0;
                            double rh = mRh.Value;
                            // The compression flange is the bottom one when
                            // IsFlexureNegativeAccStresses is true and the top one otherwise. The
                            // result is Rh × Fy; for example 1.0 × 50 = 50.
                            double fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
                            controllingFactor = factor * rh * fy;
                            reference = ELRFD06Reference.EQ_6_10_8_1_3_1;
                        }
                    }

                    if (mContinuouslyBracedFlangeT != null && maxRatio < mContinuouslyBracedFlangeT.Ratio)
                    {
                        maxRatio = mContinuouslyBracedFlangeT.Ratio;

                        if (mRh != null)
                        {
                            double factor = 1.0;
                            double rh = mRh.Value;
                            double fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeTop() : mMember.GetFyFlangeBottom();
                            controllingFactor = factor * rh * fy;
                            reference = ELRFD06Reference.EQ_6_10_8_1_3_1;
                        }
                    }

                    if (controllingFactor.HasValue)
                    {
                        StampReference(reference);
                    }
                }


            }
            else if (b2)
            {
                // The service checks follow the same scan: maxRatio moves before the resistance is
                // tested, and ties keep the earlier check.
                double maxRatio = double.MinValue;
                ELRFD06Reference reference = ELRFD06Reference.ART_B_6_2_1;

                if (mCheck_6_10_4_2_2_1 != null && maxRatio < mCheck_6_10_4_2_2_1.Ratio)
                {
                    maxRatio = mCheck_6_10_4_2_2_1.Ratio;

                    if (mRh != null)
                    {
                        double rh = mRh.Value;
                        double fyFlange = mMember.GetFyFlangeTop();
                        // Top-flange limit is 0.95 × Rh × Fy; for example 0.95 × 1.0 × 50 = 47.5.
                        double factor = 0.95;

                        controllingFactor = factor * rh * fyFlange;
                        reference = ELRFD06Reference.EQ_6_10_4_2_2_1;
                    }
                }

                if (mCheck_6_10_4_2_2_2 != null && maxRatio < mCheck_6_10_4_2_2_2.Ratio)
                {
                    maxRatio = mCheck_6_10_4_2_2_2.Ratio;

                    if (mRh != null)
                    {
                        double rh = mRh.Value;
                        // Same 0.95 limit as above, but with the bottom flange yield strength.
                        double fyFlange = mMember.GetFyFlangeBottom();
                        double factor = 0.95;

                        controllingFactor = factor * rh * fyFlange;
                        reference = ELRFD06Reference.EQ_6_10_4_2_2_2;
                    }
                }

                if (mCheck_6_10_4_2_2_3_Top != null && maxRatio < mCheck_6_10_4_2_2_3_Top.Ratio)
                {
                    maxRatio = mCheck_6_10_4_2_2_3_Top.Ratio;

                    if (mRh != null)
                    {
                        double rh = mRh.Value;
                        double fyFlange = mMember.GetFyFlangeTop();
                        // This check uses 0.8 in place of 0.95; for example 0.8 × 1.0 × 50 = 40,
                        // applied to the top or bottom flange as its block names.
                        double factor = 0.8;

                        controllingFactor = factor * rh * fyFlange;
                        reference = ELRFD06Reference.EQ_6_10_4_2_2_3_TOP_FLANGE;
                    }
                }

                if (mCheck_6_10_4_2_2_3_Bottom != null && maxRatio < mCheck_6_10_4_2_2_3_Bottom.Ratio)
                {
                    maxRatio = mCheck_6_10_4_2_2_3_Bottom.Ratio;

                    if (mRh != null)
                    {
                        double rh = mRh.Value;
                        double fyFlange = mMember.GetFyFlangeBottom();
                        double factor = 0.8;

                        controllingFactor = factor * rh * fyFlange;
                        reference = ELRFD06Reference.EQ_6_10_4_2_2_3_BOTTOM_FLANGE;
                    }
                }

                if (mCheck_6_10_4_2_2_4 != null && maxRatio < mCheck_6_10_4_2_2_4.Ratio)
                {
                    maxRatio = mCheck_6_10_4_2_2_4.Ratio;

                    if (mFcrw != null)
                    {
                        double fcrw = mFcrw.Value;
                        // The web check returns Fcrw directly, with no Rh or yield factor.
                        controllingFactor = fcrw;
                        reference = ELRFD06Reference.EQ_6_10_4_2_2_4;
                    }
                }

                if (controllingFactor.HasValue)
                {
                    StampReference(reference);
                }
            }

            return controllingFactor;
        }

        private double? GetControllingLRShearResistance()
        {
            if (mForce == null)
                return null;

            double? controllingFactor = null;

            bool b1 = mForce.LimitState == ELimitState.Strength_1 ||
                    mForce.LimitState == ELimitState.Strength_2 ||
                    mForce.LimitState == ELimitState.Strength_3 ||
                    mForce.LimitState == ELimitState.Strength_4 ||
                    mForce.LimitState == ELimitState.Strength_5 ||
                    mForce.LimitState == ELimitState.Construction;


            if (b1)
            {
                ELRFD06Reference reference = ELRFD06Reference.ART_B_6_2_1;

                if (mCheck_6_10_9_1 != null && mVn != null)
                {
                    double factor = GetPhiFactorStrengthLimitState(StrengthLimitState.Shear);
                    controllingFactor = factor * mVn.Value;
                    reference = ELRFD06Reference.EQ_6_10_9_1_1;
                }

                if (controllingFactor.HasValue)
                {
                    StampReference(reference);
                }
            }

            return controllingFactor;
        }

        private void ComputeLRFlStress(bool bUseAF)
        {
            // The flag is stored before the getters run because each one reads mbUseAfInFlLR to
            // decide whether to amplify. Setting it afterwards would apply the previous call's
            // choice.
            mbUseAfInFlLR = bUseAF;
            // Results are produced in top and bottom pairs for DC1, DC2, DW, LLIm and LLIp. Each
            // getter runs through mResultCalculator and its result is kept in the matching field.
            mFlDC1_LR_Top = mResultCalculator.CalculateIntermediateResult(GetFlDC1LRTop);
            mFlDC1_LR_Bottom = mResultCalculator.CalculateIntermediateResult(GetFlDC1LRBottom);

            mFlDC2_LR_Top = mResultCalculator.CalculateIntermediateResult(GetFlDC2LRTop);
            mFlDC2_LR_Bottom = mResultCalculator.CalculateIntermediateResult(GetFlDC2LRBottom);

            mFlDW_LR_Top = mResultCalculator.CalculateIntermediateResult(GetFlDWLRTop);
            mFlDW_LR_Bottom = mResultCalculator.CalculateIntermediateResult(GetFlDWLRBottom);

            mFlLLIm_LR_Top = mResultCalculator.CalculateIntermediateResult(GetFlLLImLRTop);
            mFlLLIm_LR_Bottom = mResultCalculator.CalculateIntermediateResult(GetFlLLImLRBottom);

            mFlLLIp_LR_Top = mResultCalculator.CalculateIntermediateResult(GetFlLLIpLRTop);
            mFlLLIp_LR_Bottom = mResultCalculator.CalculateIntermediateResult(GetFlLLIpLRBottom);
        }

        /// <summary>
        /// Top flange lateral-bending stress for the DC1 component, read from Mz_latBracing_Top[0].
        /// It returns 0 for a zero unbraced length and 0 for a composite section. When
        /// mLbCap1.Ratio exceeds 1 and amplification is on, it scales the stress by max(1, 0.85 /
        /// (1 − |fbu| / Fcr)). It returns null when mIyFlangeTop or mLbCap1 is missing, or when
        /// mFcr or mFbu is missing while amplifying.
        /// </summary>
        private double? GetFlDC1LRTop()
        {
            if (mForce == null || mMember == null)
                return null;

            double unbracedLength = mMember.UnbracedLength;
            // Exact comparison with zero; this return comes before the Iy check, so a zero
            // unbraced length needs no flange properties.
            if (0 == unbracedLength)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_6);
                return 0.0;
            }

            if (mIyFlangeTop == null)
                return null;

            double flangeWidth = mMember.GetFlangeTopWidth();
            double iy = mIyFlangeTop.Value;

            // Iy divided by half the flange width is the flange's elastic section modulus about
            // its vertical axis. For example Iy 100 and width 10 give 20, and Mz 400 then gives a
            // stress of 20.
            double ySlenderness = iy / (flangeWidth / 2.0);
            double mzLatBrace = mForce.Mz_latBracing_Top[0] == null ? 0.0 : mForce.Mz_latBracing_Top[0].Value;
            double plMz = mzLatBrace;
            double fbu = plMz / ySlenderness;

            // The zero is set only after Iy was required, so a composite section with no
            // mIyFlangeTop still returns null.
            if (mForce.IsCompositeSection) // must assure that this is in fact just composite section (i.e. steel part only)
            {
                fbu = 0.0;
            }

            double flDC1LR = fbu;

            // mLbCap1 is required even when amplification is off, so its absence returns null
            // either way.
            if (mLbCap1 == null)
                return null;

            if (mLbCap1.Ratio > 1.0 && mbUseAfInFlLR)
            {
                if (mFcr == null)
                    return null;

                // The factor uses the shared total mFbu, not this component's stress, so all ten
                // components get the same factor for one force.
                IIntermediateResult fbuTemp = mFbu;

                if (fbuTemp == null)
                    return null;

                double fu = fbuTemp.Value;
                double fcr = mFcr.Value;
                // Example: fu 20 and Fcr 40 give 0.85 / 0.5 = 1.7. Math.Abs makes the sign of fu
                // irrelevant.
                double afFactor = 0.85 / (1.0 - Math.Abs(fu) / fcr);

                // With fu 5 and Fcr 40 the raw factor is 0.85 / 0.875 ≈ 0.971, which this floor
                // raises to 1.0, so amplification never lowers the stress.
                afFactor = Math.Max(afFactor, 1.0);

                flDC1LR = flDC1LR* afFactor;

                StampReference(ELRFD06Reference.EQ_6_10_1_6_4);
            }

            return flDC1LR;
        }

        /// <summary>
        /// Bottom flange counterpart of the DC1 getter. It uses mIyFlangeBottom, the bottom flange
        /// width and Mz_latBracing_Bottom[0], but the same top-independent mLbCap1, mFcr and mFbu.
        /// </summary>
        private double? GetFlDC1LRBottom()
        {
            if (mForce == null || mMember == null)
                return null;

            double unbracedLength = mMember.UnbracedLength;
            if (0 == unbracedLength)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_6);
                return 0.0;
            }

            if (mIyFlangeBottom == null)
                return null;

            double flangeWidth = mMember.GetFlangeBottomWidth();
            double iy = mIyFlangeBottom.Value;

            double ySlenderness = iy / (flangeWidth / 2.0);
            // A null moment entry counts as zero, giving a zero stress rather than null.
            double mzLatBrace = mForce.Mz_latBracing_Bottom[0] == null ? 0.0 : mForce.Mz_latBracing_Bottom[0].Value;
            double plMz = mzLatBrace;
            double fbu = plMz / ySlenderness;

            if (mForce.IsCompositeSection) // must assure that this is in fact just composite section (i.e. steel part only)
            {
                fbu = 0.0;
            }

            double flDC1LR = fbu;

            if (mLbCap1 == null)
                return null;

            if (mLbCap1.Ratio > 1.0 && mbUseAfInFlLR)
            {
                if (mFcr == null)
                    return null;

                IIntermediateResult fbuTemp = mFbu;

                if (fbuTemp == null)
                    return null;

                double fu = fbuTemp.Value;
                double fcr = mFcr.Value;
                double afFactor = 0.85 / (1.0 - Math.Abs(fu) / fcr);

                afFactor = Math.Max(afFactor, 1.0);

                flDC1LR = flDC1LR * afFactor;

                StampReference(ELRFD06Reference.EQ_6_10_1_6_4);
            }

            return flDC1LR;
        }


        /// <summary>
        /// DC2 top flange stress, read from Mz_latBracing_Top[1]. Every other step, including the
        /// zero and null returns and the amplification, matches the DC1 top getter.
        /// </summary>
        private double? GetFlDC2LRTop()
        {
            if (mForce == null || mMember == null)
                return null;

            double unbracedLength = mMember.UnbracedLength;
            if (0 == unbracedLength)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_6);
                return 0.0;
            }

            if (mIyFlangeTop == null)
                return null;

            double flangeWidth = mMember.GetFlangeTopWidth();
            double iy = mIyFlangeTop.Value;

            double ySlenderness = iy / (flangeWidth / 2.0);
            // Index 1 holds the DC2 moment; each getter differs from the others only in this index
            // and in the flange it uses.
            double mzLatBrace = mForce.Mz_latBracing_Top[1] == null ? 0.0 : mForce.Mz_latBracing_Top[1].Value;
            double plMz = mzLatBrace;
            double fbu = plMz / ySlenderness;

            if (mForce.IsCompositeSection) // must assure that this is in fact just composite section (i.e. steel part only)
            {
                fbu = 0.0;
            }

            double flDC2LR = fbu;

            if (mLbCap1 == null)
                return null;

            if (mLbCap1.Ratio > 1.0 && mbUseAfInFlLR)
            {
                if (mFcr == null)
                    return null;

                IIntermediateResult fbuTemp = mFbu;

                if (fbuTemp == null)
                    return null;

                double fu = fbuTemp.Value;
                double fcr = mFcr.Value;
                double afFactor = 0.85 / (1.0 - Math.Abs(fu) / fcr);

                afFactor = Math.Max(afFactor, 1.0);

                flDC2LR = flDC2LR * afFactor;

                StampReference(ELRFD06Reference.EQ_6_10_1_6_4);
            }

            return flDC2LR;
        }


        /// <summary>
        /// DC2 bottom flange stress from Mz_latBracing_Bottom[1], using the bottom flange Iy and
        /// width.
        /// </summary>
        private double? GetFlDC2LRBottom()
        {
            if (mForce == null || mMember == null)
                return null;

            double unbracedLength = mMember.UnbracedLength;
            if (0 == unbracedLength)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_6);
                return 0.0;
            }

            if (mIyFlangeBottom == null)
                return null;

            double flangeWidth = mMember.GetFlangeBottomWidth();
            double iy = mIyFlangeBottom.Value;

            double ySlenderness = iy / (flangeWidth / 2.0);
            double mzLatBrace = mForce.Mz_latBracing_Bottom[1] == null ? 0.0 : mForce.Mz_latBracing_Bottom[1].Value;
            double plMz = mzLatBrace;
            double fbu = plMz / ySlenderness;

            if (mForce.IsCompositeSection) // must assure that this is in fact just composite section (i.e. steel part only)
            {
                fbu = 0.0;
            }

            double flDC2LR = fbu;

            if (mLbCap1 == null)
                return null;

            if (mLbCap1.Ratio > 1.0 && mbUseAfInFlLR)
            {
                if (mFcr == null)
                    return null;

                IIntermediateResult fbuTemp = mFbu;

                if (fbuTemp == null)
                    return null;

                double fu = fbuTemp.Value;
                double fcr = mFcr.Value;
                double afFactor = 0.85 / (1.0 - Math.Abs(fu) / fcr);

                afFactor = Math.Max(afFactor, 1.0);

                flDC2LR = flDC2LR * afFactor;

                StampReference(ELRFD06Reference.EQ_6_10_1_6_4);
            }

            return flDC2LR;
        }




        /// <summary>
        /// DW top flange stress from Mz_latBracing_Top[2], with the same flow as the DC1 and DC2
        /// getters.
        /// </summary>
        private double? GetFlDWLRTop()
        {
            if (mForce == null || mMember == null)
                return null;

            double unbracedLength = mMember.UnbracedLength;
            if (0 == unbracedLength)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_6);
                return 0.0;
            }

            if (mIyFlangeTop == null)
                return null;

            double flangeWidth = mMember.GetFlangeTopWidth();
            double iy = mIyFlangeTop.Value;

            double ySlenderness = iy / (flangeWidth / 2.0);
            double mzLatBrace = mForce.Mz_latBracing_Top[2] == null ? 0.0 : mForce.Mz_latBracing_Top[2].Value;
            double plMz = mzLatBrace;
            double fbu = plMz / ySlenderness;

            if (mForce.IsCompositeSection) // must assure that this is in fact just composite section (i.e. steel part only)
            {
                fbu = 0.0;
            }

            double flDWLR = fbu;

            if (mLbCap1 == null)
                return null;

            if (mLbCap1.Ratio > 1.0 && mbUseAfInFlLR)
            {
                if (mFcr == null)
                    return null;

                IIntermediateResult fbuTemp = mFbu;

                if (fbuTemp == null)
                    return null;

                double fu = fbuTemp.Value;
                double fcr = mFcr.Value;
                double afFactor = 0.85 / (1.0 - Math.Abs(fu) / fcr);

                afFactor = Math.Max(afFactor, 1.0);

                flDWLR = flDWLR * afFactor;

                StampReference(ELRFD06Reference.EQ_6_10_1_6_4);
            }

            return flDWLR;
        }


        /// <summary>
        /// DW bottom flange stress from Mz_latBracing_Bottom[2] and the bottom flange properties.
        /// </summary>
        private double? GetFlDWLRBottom()
        {
            if (mForce == null || mMember == null)
                return null;

            double unbracedLength = mMember.UnbracedLength;
            if (0 == unbracedLength)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_6);
                return 0.0;
            }

            if (mIyFlangeBottom == null)
                return null;

            double flangeWidth = mMember.GetFlangeBottomWidth();
            double iy = mIyFlangeBottom.Value;

            double ySlenderness = iy / (flangeWidth / 2.0);
            double mzLatBrace = mForce.Mz_latBracing_Bottom[2] == null ? 0.0 : mForce.Mz_latBracing_Bottom[2].Value;
            double plMz = mzLatBrace;
            double fbu = plMz / ySlenderness;

            if (mForce.IsCompositeSection) // must assure that this is in fact just composite section (i.e. steel part only)
            {
                fbu = 0.0;
            }

            double flDWLR = fbu;

            if (mLbCap1 == null)
                return null;

            if (mLbCap1.Ratio > 1.0 && mbUseAfInFlLR)
            {
                if (mFcr == null)
                    return null;

                IIntermediateResult fbuTemp = mFbu;

                if (fbuTemp == null)
                    return null;

                double fu = fbuTemp.Value;
                double fcr = mFcr.Value;
                double afFactor = 0.85 / (1.0 - Math.Abs(fu) / fcr);

                afFactor = Math.Max(afFactor, 1.0);

                flDWLR = flDWLR * afFactor;

                StampReference(ELRFD06Reference.EQ_6_10_1_6_4);
            }

            return flDWLR;
        }





        /// <summary>
        /// LLIm top flange stress. It reads index 4 of Mz_latBracing_Top, not 3; index 3 feeds the
        /// LLIp getters.
        /// </summary>
        private double? GetFlLLImLRTop()
        {
            if (mForce == null || mMember == null)
                return null;

            double unbracedLength = mMember.UnbracedLength;
            if (0 == unbracedLength)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_6);
                return 0.0;
            }

            if (mIyFlangeTop == null)
                return null;

            double flangeWidth = mMember.GetFlangeTopWidth();
            double iy = mIyFlangeTop.Value;

            double ySlenderness = iy / (flangeWidth / 2.0);
            // Index 4 is paired with LLIm here and in the bottom getter; changing the order of the
            // moment array would swap the two live-load results.
            double mzLatBrace = mForce.Mz_latBracing_Top[4] == null ? 0.0 : mForce.Mz_latBracing_Top[4].Value;
            double plMz = mzLatBrace;
            double fbu = plMz / ySlenderness;

            if (mForce.IsCompositeSection) // must assure that this is in fact just composite section (i.e. steel part only)
            {
                fbu = 0.0;
            }

            double flLLImLR = fbu;

            if (mLbCap1 == null)
                return null;

            if (mLbCap1.Ratio > 1.0 && mbUseAfInFlLR)
            {
                if (mFcr == null)
                    return null;

                IIntermediateResult fbuTemp = mFbu;

                if (fbuTemp == null)
                    return null;

                double fu = fbuTemp.Value;
                double fcr = mFcr.Value;
                double afFactor = 0.85 / (1.0 - Math.Abs(fu) / fcr);

                afFactor = Math.Max(afFactor, 1.0);

                flLLImLR = flLLImLR * afFactor;

                StampReference(ELRFD06Reference.EQ_6_10_1_6_4);
            }

            return flLLImLR;
        }


        /// <summary>
        /// LLIm bottom flange stress from Mz_latBracing_Bottom[4].
        /// </summary>
        private double? GetFlLLImLRBottom()
        {
            if (mForce == null || mMember == null)
                return null;

            double unbracedLength = mMember.UnbracedLength;
            if (0 == unbracedLength)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_6);
                return 0.0;
            }

            if (mIyFlangeBottom == null)
                return null;

            double flangeWidth = mMember.GetFlangeBottomWidth();
            double iy = mIyFlangeBottom.Value;

            double ySlenderness = iy / (flangeWidth / 2.0);
            double mzLatBrace = mForce.Mz_latBracing_Bottom[4] == null ? 0.0 : mForce.Mz_latBracing_Bottom[4].Value;
            double plMz = mzLatBrace;
            double fbu = plMz / ySlenderness;

            if (mForce.IsCompositeSection) // must assure that this is in fact just composite section (i.e. steel part only)
            {
                fbu = 0.0;
            }

            double flLLImLR = fbu;

            if (mLbCap1 == null)
                return null;

            if (mLbCap1.Ratio > 1.0 && mbUseAfInFlLR)
            {
                if (mFcr == null)
                    return null;

                IIntermediateResult fbuTemp = mFbu;

                if (fbuTemp == null)
                    return null;

                double fu = fbuTemp.Value;
                double fcr = mFcr.Value;
                double afFactor = 0.85 / (1.0 - Math.Abs(fu) / fcr);

                afFactor = Math.Max(afFactor, 1.0);

                flLLImLR = flLLImLR * afFactor;

                StampReference(ELRFD06Reference.EQ_6_10_1_6_4);
            }

            return flLLImLR;
        }





        /// <summary>
        /// LLIp top flange stress from Mz_latBracing_Top[3].
        /// </summary>
        private double? GetFlLLIpLRTop()
        {
            if (mForce == null || mMember == null)
                return null;

            double unbracedLength = mMember.UnbracedLength;
            if (0 == unbracedLength)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_6);
                return 0.0;
            }

            if (mIyFlangeTop == null)
                return null;

            double flangeWidth = mMember.GetFlangeTopWidth();
            double iy = mIyFlangeTop.Value;

            double ySlenderness = iy / (flangeWidth / 2.0);
            double mzLatBrace = mForce.Mz_latBracing_Top[3] == null ? 0.0 : mForce.Mz_latBracing_Top[3].Value;
            double plMz = mzLatBrace;
            double fbu = plMz / ySlenderness;

            if (mForce.IsCompositeSection) // must assure that this is in fact just composite section (i.e. steel part only)
            {
                fbu = 0.0;
            }

            double flLLIpLR = fbu;

            if (mLbCap1 == null)
                return null;

            if (mLbCap1.Ratio > 1.0 && mbUseAfInFlLR)
            {
                if (mFcr == null)
                    return null;

                IIntermediateResult fbuTemp = mFbu;

                if (fbuTemp == null)
                    return null;

                double fu = fbuTemp.Value;
                double fcr = mFcr.Value;
                double afFactor = 0.85 / (1.0 - Math.Abs(fu) / fcr);

                afFactor = Math.Max(afFactor, 1.0);

                flLLIpLR = flLLIpLR * afFactor;

                StampReference(ELRFD06Reference.EQ_6_10_1_6_4);
            }

            return flLLIpLR;
        }


        /// <summary>
        /// LLIp bottom flange stress from Mz_latBracing_Bottom[3]. This is the last of the ten
        /// getters run by ComputeLRFlStress.
        /// </summary>
        private double? GetFlLLIpLRBottom()
        {
            if (mForce == null || mMember == null)
                return null;

            double unbracedLength = mMember.UnbracedLength;
            if (0 == unbracedLength)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_6);
                return 0.0;
            }

            if (mIyFlangeBottom == null)
                return null;

            double flangeWidth = mMember.GetFlangeBottomWidth();
            double iy = mIyFlangeBottom.Value;

            double ySlenderness = iy / (flangeWidth / 2.0);
            double mzLatBrace = mForce.Mz_latBracing_Bottom[3] == null ? 0.0 : mForce.Mz_latBracing_Bottom[3].Value;
            double plMz = mzLatBrace;
            double fbu = plMz / ySlenderness;

            // As in the other getters, a composite section zeroes the stress before amplification,
            // so the factor then multiplies zero.
            if (mForce.IsCompositeSection) // must assure that this is in fact just composite section (i.e. steel part only)
            {
                fbu = 0.0;
            }

            double flLLIpLR = fbu;

            if (mLbCap1 == null)
                return null;

            if (mLbCap1.Ratio > 1.0 && mbUseAfInFlLR)
            {
                if (mFcr == null)
                    return null;

                IIntermediateResult fbuTemp = mFbu;

                if (fbuTemp == null)
                    return null;

                double fu = fbuTemp.Value;
                double fcr = mFcr.Value;
                double afFactor = 0.85 / (1.0 - Math.Abs(fu) / fcr);

                afFactor = Math.Max(afFactor, 1.0);

                flLLIpLR = flLLIpLR * afFactor;

                StampReference(ELRFD06Reference.EQ_6_10_1_6_4);
            }

            return flLLIpLR;
        }

        /// <summary>
        /// Runs the tub moment rating and then the tub shear rating, each only when its flag on
        /// mForce is set. Both can run for one force, and a null force does nothing.
        /// </summary>
        private void ComputeLoadRatingTub()
        {
            if (mForce == null)
                return;

            if (mForce.MomentLoadRating)
            {
                ComputeMomentLRFactorTub();
            }
            if (mForce.ShearLoadRating)
            {
                ComputeShearLRFactorTub();
            }
        }


    }


}
