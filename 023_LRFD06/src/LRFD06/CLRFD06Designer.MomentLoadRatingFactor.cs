/*
 * Computes a live load rating factor for flexure. It divides the capacity left after dead load by
 * the live load effect, then stores the dead and live load values that produced the factor in
 * report fields on the designer. The method reads the current force record, the member and the
 * controlling moment resistance, then takes one branch by limit state and, inside it, the first
 * entry in the resistance's reference list that it recognizes. Moment-based branches work from the
 * Mz values of the force record, while the other branches work from fiber values held in the mLR_
 * and mFl..._LR_ fields and from section moduli. The lateral flange branches call
 * ComputeLRFlStress before they read those flange fields. Strength branches scale the resistance
 * by LR_Phi_C and LR_Phi_S, service branches use it unscaled, and branches with several candidate
 * ratings return the smallest and report that candidate's components.
 */
using System;
using System.Linq;
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;

namespace LRFD06 {
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member {

        /// <summary>
        /// Returns the flexural rating factor for the current force record against the controlling
        /// moment resistance. Returns null when the member, force or resistance is missing, when
        /// the limit state is not a strength, construction or service state, or when no entry in
        /// References matches a handled clause. Returns 999.99 when both live load moments are
        /// zero. The *LrRep fields hold the load components behind the returned value, for the
        /// report.
        /// </summary>
        private double? GetControllingMomentLRFactor() {
            // All eight report fields are cleared before any early return. A null or default
            // result therefore never carries components from an earlier call. Branches that set
            // DC1LrRep or DC2LrRep only when the source value is non-null rely on this zero.
            DC1LrRep = 0.0;
            DC2LrRep = 0.0;
            DWLrRep = 0.0;
            LLLrRep = 0.0;
            // Only the branches for references 115 to 118 write the four fl report fields. Every
            // other path, including all moment-based and service branches, returns them as zero.
            flDC1LrRep = 0.0;
            flDC2LrRep = 0.0;
            flDWLrRep = 0.0;
            flLLLrRep = 0.0;
            // These checks run before anything reads mForce, mMember or
            // mControllingLRMomentResistance, so every later use of those three in the method
            // depends on this guard. A null from here looks the same to the caller as a null from
            // a run where no reference matched.
            if (mMember == null || mForce == null || mControllingLRMomentResistance == null) return null;

            // Kept nullable so that a run in which no branch assigns it returns null rather than a
            // number. Each matching branch assigns it before its break, except the branch for
            // reference 106.
            double? tmp_minRating = null;
            // A missing moment for any load case is read as zero. An absent live load case
            // therefore looks the same as a zero one to the check below.
            double DC1 = mForce.Mz[(int)ELoadType.DC1].HasValue ? (double)mForce.Mz[(int)ELoadType.DC1] : 0;
            // DC2 and DW are read the same way as DC1, each from its own slot of Mz.
            double DC2 = mForce.Mz[(int)ELoadType.DC2].HasValue ? (double)mForce.Mz[(int)ELoadType.DC2] : 0;
            double DW = mForce.Mz[(int)ELoadType.DW].HasValue ? (double)mForce.Mz[(int)ELoadType.DW] : 0;
            // Mz is indexed by casting ELoadType members to int, so each enum value's integer is
            // its array slot. HL_LL_IM and HL_LL_IP are the two live load moments. The
            // moment-based and fiber branches for references 95 to 102 choose one of them through
            // IsFlexureNegativeAccStresses, while the branches for references 115 to 119 rate both
            // and keep the lower result.
            double HL_LL_IM = mForce.Mz[(int)ELoadType.LL_I_M].HasValue ? (double)mForce.Mz[(int)ELoadType.LL_I_M] : 0;
            double HL_LL_IP = mForce.Mz[(int)ELoadType.LL_I_P].HasValue ? (double)mForce.Mz[(int)ELoadType.LL_I_P] : 0;

            // The 999.99 default marks a rating with no live load to divide by. The same figure is
            // the fallback in every branch below whenever its denominator is zero.
            double defaultLimitingLoadRating = 999.99;
            // With no live load moment there is nothing to divide by, so the default is returned
            // at once and the report fields stay zero.
            if(HL_LL_IP == 0.0 && HL_LL_IM == 0.0) return defaultLimitingLoadRating;

            // Strength and construction states split on UseA6Appendix. With it set, only
            // references 178 to 181 are rated here. Without it, the clause list in the next branch
            // applies.
            if ((mForce.LimitState == ELimitState.Strength_1 || mForce.LimitState == ELimitState.Strength_2 ||
                mForce.LimitState == ELimitState.Strength_3 || mForce.LimitState == ELimitState.Strength_4 ||
                mForce.LimitState == ELimitState.Strength_5 || mForce.LimitState == ELimitState.Construction) && mMember.UseA6Appendix) {
                //LC_331_max & LC_336 	 Non - composite flange yielding in girder with fixed bottom flange, & with fixed top flange
                for (int j = 0; j < mControllingLRMomentResistance.References.Count; j++) {
                    // Only the first reference in list order that matches is rated, because each
                    // branch ends with break. The order of References therefore decides which
                    // clause governs when several are present. Null entries are skipped.
                    if (mControllingLRMomentResistance.References[j] != null && (mControllingLRMomentResistance.References[j].Value == 178 || mControllingLRMomentResistance.References[j].Value == 179 || mControllingLRMomentResistance.References[j].Value == 180 || mControllingLRMomentResistance.References[j].Value == 181)) { //Cl_6.10.4.3.2
                        // ab collects the two DC moments and ap the DW moment. Both are subtracted
                        // from the factored capacity exactly as read, because this method applies
                        // no load factor to dead load.
                        double ab = 0.0;
                        double ap = 0.0;
                        double pv = 0.0;
                        // DC1 and DC2 are summed because they enter the numerator with the same
                        // weight. For example, DC1 1500 and DC2 500 give ab 2000.
                        ab = DC1 + DC2;
                        ap = DW;
                        // IsFlexureNegativeAccStresses picks the negative live load moment (IM)
                        // for negative flexure and the positive one (IP) otherwise.
                        if (IsFlexureNegativeAccStresses) {
                            pv = HL_LL_IM;
                        }
                        else {
                            // With IsFlexureNegativeAccStresses false, HL_LL_IP 0 and HL_LL_IM
                            // -800, the early zero check above is passed, pv is 0 here, and the
                            // rating falls back to 999.99 below.
                            pv = HL_LL_IP;
                        }

                        // The factored capacity takes the sign of the live load so that numerator
                        // and denominator agree in sign. Example: factors 1.0 and 1.0, resistance
                        // 5000, DC1 1500, DC2 500, DW 300 and pv 1200 give (5000 - 2000 - 300) /
                        // 1200 = 2.25. With every effect negative, pv -1200 flips my to -5000, and
                        // (-5000 + 2000 + 300) / -1200 is again 2.25.
                        double my = mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRMomentResistance.Value;
                        // Only the sign of pv matters for the flip. A pv of exactly zero leaves my
                        // positive, but that case never reaches the division.
                        if (pv < 0.0)
                            my *= -1.0;

                        // StampReference is reached only after a reference has matched. A call
                        // that returns null, or that returns early at the zero live load check,
                        // never stamps MBE_4_2_1_1.
                        StampReference(ELRFD06Reference.MBE_4_2_1_1);
                        tmp_minRating = 999.0;
                        // A zero live load on the chosen side falls back to 999.99 rather than
                        // dividing by zero.
                        if (pv != 0.0) //Art 4.2.1.1 - 1
                            tmp_minRating = ((my) - ab - ap) / pv;
                        else
                            tmp_minRating = defaultLimitingLoadRating;

                        // The reported live load is the one chosen by
                        // IsFlexureNegativeAccStresses, while DC1, DC2 and DW are the raw moments
                        // read at the top of the method.
                        DC1LrRep = DC1;
                        DC2LrRep = DC2;
                        DWLrRep = DW;
                        LLLrRep = pv;
                        // This break leaves the reference loop, so no later entry in References is
                        // examined and control goes straight to the return at the end of the
                        // method.
                        break;
                    }
                }
            }
            else if ((mForce.LimitState == ELimitState.Strength_1 || mForce.LimitState == ELimitState.Strength_2 ||
                        mForce.LimitState == ELimitState.Strength_3 || mForce.LimitState == ELimitState.Strength_4 ||
                        mForce.LimitState == ELimitState.Strength_5 || mForce.LimitState == ELimitState.Construction) && !mMember.UseA6Appendix) {
                //LC_233_33_34_35_36_37_26
                //Art 4.2.1.1 - 1
                for (int j = 0; j < mControllingLRMomentResistance.References.Count; j++) {
                    // Reference 95 uses the same moment-based equation and sign rule as the
                    // appendix branch above.
                    if (mControllingLRMomentResistance.References[j] != null && mControllingLRMomentResistance.References[j].Value == 95) {//Cl_6.10.6.2
                        // Reference 95 is tested first in this chain, but the outer loop walks
                        // References in order. If an entry of 101 appears earlier in the list than
                        // an entry of 95, the branch for 101 runs instead of this one.
                        double ab = 0.0;
                        double ap = 0.0;
                        double pv = 0.0;
                        ab = DC1 + DC2;
                        ap = DW;
                        if (IsFlexureNegativeAccStresses) {
                            pv = HL_LL_IM;
                        }
                        else {
                            pv = HL_LL_IP;
                        }

                        // Worked factor example: LR_Phi_C 0.95, LR_Phi_S 1.0 and a resistance of
                        // 5000 give 4750, which becomes -4750 when pv is negative.
                        double my = mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRMomentResistance.Value;
                        if (pv < 0.0)
                            my *= -1.0;

                        StampReference(ELRFD06Reference.MBE_4_2_1_1);
                        tmp_minRating = 999.0;
                        if (pv != 0.0) //Art 4.2.1.1 - 1
                            tmp_minRating = ((my) - ab - ap) / pv;
                        else
                            tmp_minRating = defaultLimitingLoadRating;

                        // In the moment-based branches these report fields hold moments. The
                        // fiber-based branches below write fiber values into the same fields, so
                        // what DC1LrRep and its peers measure depends on which reference governed.
                        DC1LrRep = DC1;
                        DC2LrRep = DC2;
                        DWLrRep = DW;
                        LLLrRep = pv;
                        break;
                    }
                    else if (mControllingLRMomentResistance.References[j] != null && mControllingLRMomentResistance.References[j].Value == 101) { //Cl_6.10.6.2.4a
                        //LC_355_43_46_52:flexural capacity of positive (negative) region of non-composite steel superstructure with compact web)
                        double tmp_DC1 = 0.0;
                        // tmp_DW and tmp_HL_LL start at zero. A null DW fiber value therefore
                        // subtracts nothing, and a null live load fiber value leads to the 999.99
                        // default below.
                        double tmp_DW = 0.0;
                        double tmp_HL_LL = 0.0; //Live Load+Impact|In this case since if both top and bottom is a compression then HL_LLIP will be used
                        // Reference 101 is rated on fiber values instead of moments. Negative
                        // flexure reads the bottom fiber with the IM live load; otherwise the top
                        // fiber with the IP live load. tmp_DC1 holds the combined DC value, while
                        // the separate DC1 and DC2 values go straight to the report fields and
                        // stay zero when their source is null.
                        if (IsFlexureNegativeAccStresses) {
                            // Each read has its own null guard, so one missing fiber value does
                            // not stop the others being taken. DC1LrRep and DC2LrRep are written
                            // here, before the rating, and this branch does not touch them again.
                            if (mLR_DC_Bot != null)
                                tmp_DC1 = mLR_DC_Bot.Value;
                            if (mLR_DW_Bot != null)
                                tmp_DW = mLR_DW_Bot.Value;
                            if (mLR_LLIm_Bot != null)
                                tmp_HL_LL = mLR_LLIm_Bot.Value;
                            if (mLR_DC1_Bot != null)
                                DC1LrRep = mLR_DC1_Bot.Value;
                            if (mLR_DC2_Bot != null)
                                DC2LrRep = mLR_DC2_Bot.Value;
                        }
                        else {
                            // The positive flexure side reads every value from the top fiber and
                            // pairs it with the IP live load from mLR_LLIp_Top.
                            if (mLR_DC_Top != null)
                                tmp_DC1 = mLR_DC_Top.Value;
                            if (mLR_DW_Top != null)
                                tmp_DW = mLR_DW_Top.Value;
                            if (mLR_LLIp_Top != null)
                                tmp_HL_LL = mLR_LLIp_Top.Value;
                            if (mLR_DC1_Top != null)
                                DC1LrRep = mLR_DC1_Top.Value;
                            if (mLR_DC2_Top != null)
                                DC2LrRep = mLR_DC2_Top.Value;
                        }

                        // Same sign rule as the moment-based branches: the capacity follows the
                        // sign of the fiber live load so the ratio keeps the sign of the margin.
                        double tmp_Mu = mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRMomentResistance.Value;
                        if (tmp_HL_LL < 0.0)
                            tmp_Mu *= -1.0;

                        // The stamp comes after the capacity is formed but before the division, as
                        // in the moment-based branches.
                        StampReference(ELRFD06Reference.MBE_4_2_1_1);
                        tmp_minRating = 999.0;
                        // A zero live load fiber value gives the 999.99 default.
                        if (tmp_HL_LL != 0.0) //Art 4.2.1.1 - 1
                            tmp_minRating = (tmp_Mu - tmp_DC1 - tmp_DW) / tmp_HL_LL;
                        else
                            tmp_minRating = defaultLimitingLoadRating;

                        // This branch does not set the fl report fields, so they keep the zero
                        // written at the top of the method.
                        DWLrRep = tmp_DW;
                        LLLrRep = tmp_HL_LL;
                        break;
                    }
                    else if (mControllingLRMomentResistance.References[j] != null && mControllingLRMomentResistance.References[j].Value == 102) {//Cl_6.10.6.2.4a
                        //LC_356_44_47_53:flexural capacity of negative (positive) region of non-composite steel superstructure with compact web)
                        double tmp_DC1 = 0.0;
                        // As for reference 101, DC1LrRep and DC2LrRep are written while the fibers
                        // are read, and the DW and live load report values are written after the
                        // rating.
                        double tmp_DW = 0.0;
                        double tmp_HL_LL = 0.0;
                        // Reference 102 reads the fibers the other way round from reference 101.
                        // Negative flexure reads the top fiber with IM, and positive flexure reads
                        // the bottom fiber with IP.
                        if (IsFlexureNegativeAccStresses) {
                            //Notice that top flange compression controls
                            if (mLR_DC_Top != null)
                                tmp_DC1 = mLR_DC_Top.Value;
                            // The DW and IM live load values for negative flexure come from the
                            // same top fiber as the combined DC value.
                            if (mLR_DW_Top != null)
                                tmp_DW = mLR_DW_Top.Value;
                            if (mLR_LLIm_Top != null)//Notice that this is a max or lowest value to used
                                tmp_HL_LL = mLR_LLIm_Top.Value;
                            if (mLR_DC1_Top != null)
                                DC1LrRep = mLR_DC1_Top.Value;
                            if (mLR_DC2_Top != null)
                                DC2LrRep = mLR_DC2_Top.Value;
                        }
                        else {
                            // Positive flexure here reads the bottom fiber and pairs it with the
                            // IP live load value from mLR_LLIp_Bot.
                            if (mLR_DC_Bot != null)
                                tmp_DC1 = mLR_DC_Bot.Value;
                            if (mLR_DW_Bot != null)
                                tmp_DW = mLR_DW_Bot.Value;
                            if (mLR_LLIp_Bot != null)//Notice that this is a max or lowest value to used
                                tmp_HL_LL = mLR_LLIp_Bot.Value;
                            if (mLR_DC1_Bot != null)
                                DC1LrRep = mLR_DC1_Bot.Value;
                            if (mLR_DC2_Bot != null)
                                DC2LrRep = mLR_DC2_Bot.Value;
                        }

                        // Worked example with every value negative: a tmp_HL_LL of -15 flips a
                        // factored capacity of 50 to -50. With tmp_DC1 -20 and tmp_DW -3 the
                        // rating is (-50 + 20 + 3) / -15 = 1.8.
                        double tmp_Mu = mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRMomentResistance.Value;
                        if (tmp_HL_LL < 0.0)
                            tmp_Mu *= -1.0;

                        StampReference(ELRFD06Reference.MBE_4_2_1_1);
                        tmp_minRating = 999.0;
                        if (tmp_HL_LL != 0.0) //Art 4.2.1.1 - 1
                            tmp_minRating = (tmp_Mu - tmp_DC1 - tmp_DW) / tmp_HL_LL;
                        else
                            tmp_minRating = defaultLimitingLoadRating;

                        // The report gets the fiber values this rating actually used, so DWLrRep
                        // and LLLrRep match the terms of its numerator and denominator.
                        DWLrRep = tmp_DW;
                        LLLrRep = tmp_HL_LL;
                        break;
                    }
                    else if (mControllingLRMomentResistance.References[j] != null && mControllingLRMomentResistance.References[j].Value == 106) {//Cl_6.10.6.2.4b
                        //LC_354_42)composite box flange girder with fixed bottom flange
                        //LC_353_45__composite box flange girder with fixed top flange
                        break;
                        //NOT AN OPTION
                    }
                    else if (mControllingLRMomentResistance.References[j] != null &&
                        (mControllingLRMomentResistance.References[j].Value == 115 || mControllingLRMomentResistance.References[j].Value == 116 || mControllingLRMomentResistance.References[j].Value == 117)) {//Cl_6.10.6.2.4c
                        //LC_359_41_48_54)Shear plus Flexure in composite welded sections and hybrid or nonhybrid

                        double tmp_DC1 = 0.0;
                        // The unsuffixed tmp_ values collect the report components of the IM pass
                        // and the _2 values those of the IP pass. Only one of the two sets is
                        // copied to the report fields at the end.
                        double tmp_DC2 = 0.0;
                        double tmp_DW = 0.0;
                        double tmp_HL_LL = 0.0;
                        double tmp_flDC1 = 0.0;
                        double tmp_flDC2 = 0.0;
                        double tmp_flDW = 0.0;
                        double tmp_flLL_IM = 0.0;

                        double tmp_DC1_2 = 0.0;
                        double tmp_DC2_2 = 0.0;
                        double tmp_DW_2 = 0.0;
                        double tmp_HL_LL_2 = 0.0;
                        double tmp_flDC1_2 = 0.0;
                        double tmp_flDC2_2 = 0.0;
                        double tmp_flDW_2 = 0.0;
                        double tmp_flLL_IM_2 = 0.0;

                        // Called with true for references 115 to 117 and with false for reference
                        // 118. In both branches it runs before any of the mFl..._LR_ flange fields
                        // below are read.
                        ComputeLRFlStress(true);

                        // The cur_ working values are declared once and shared by both passes. In
                        // the first pass they start at zero, so a null dead load fiber value there
                        // means no deduction.
                        double cur_flDC1 = 0.0;
                        double cur_flDC2 = 0.0;
                        double cur_flDW = 0.0;
                        double cur_flLL_IM = 0.0;
                        double cur_DC = 0.0;
                        double cur_DW = 0.0;
                        double cur_HL_LL = 0.0;
                        // Despite the names, tmp_minRating_2 receives the IM pass result and
                        // tmp_maxRating_2 the IP pass result. Which one is smaller is decided only
                        // by the comparison after both passes.
                        double tmp_minRating_2 = 0.0;
                        double tmp_maxRating_2 = 0.0;

                        // Two passes follow, one for the IM live load and one for IP. Each pass
                        // picks its fiber by the sign of its own moment. A negative moment rates
                        // the bottom fiber using mSSteelBottomLRN; otherwise the top fiber is
                        // rated using mSSteelTopN.
                        if (HL_LL_IM < 0.0) //Take care of LL_IM
                        {
                            // On the bottom fiber, DC and DW take their magnitude from the fiber
                            // value and their sign from the moment: DC1 + DC2 for DC and DW for
                            // DW. On the top fiber the signs are reversed. Fiber values stored
                            // with either sign therefore line up with the direction of the moment.
                            if (mLR_DC_Bot != null) {
                                if (DC1 + DC2 < 0.0)
                                    cur_DC = -1.0 * Math.Abs(mLR_DC_Bot.Value);
                                else
                                    cur_DC = Math.Abs(mLR_DC_Bot.Value);
                            }

                            // DW follows the same rule using its own moment. A stored bottom value
                            // of 4 gives cur_DW -4 when DW is -300 and 4 when DW is 300.
                            if (mLR_DW_Bot != null) {
                                if (DW < 0.0)
                                    cur_DW = -1.0 * Math.Abs(mLR_DW_Bot.Value);
                                else
                                    cur_DW = Math.Abs(mLR_DW_Bot.Value);
                            }

                            // This bottom fiber divides by mSSteelBottomLRN, and the top fiber
                            // further down divides by mSSteelTopN. Reference 118 below pairs the
                            // LRN modulus with the top fiber instead.
                            double tmp_Sx_2 = mSSteelBottomLRN.Value;
                            // The live load moment becomes a fiber value by dividing by the
                            // section modulus; for example, -2400 / 200 = -12.
                            cur_HL_LL = HL_LL_IM / tmp_Sx_2;
                            // The lateral dead load values are copied with their stored signs. The
                            // equation later takes the absolute value of their sum, so values of
                            // opposite sign partly cancel before that step.
                            if (mFlDC1_LR_Bottom != null)
                                cur_flDC1 = mFlDC1_LR_Bottom.Value;
                            if (mFlDC2_LR_Bottom != null)
                                cur_flDC2 = mFlDC2_LR_Bottom.Value;
                            if (mFlDW_LR_Bottom != null)
                                cur_flDW = mFlDW_LR_Bottom.Value;

                            // The lateral live load value is the larger magnitude of IM and IP.
                            // With only one present it uses that one; with neither it stays zero.
                            if (mFlLLIm_LR_Bottom != null && mFlLLIp_LR_Bottom != null)
                                cur_flLL_IM = Math.Max(Math.Abs(mFlLLIm_LR_Bottom.Value), Math.Abs(mFlLLIp_LR_Bottom.Value));
                            else if (mFlLLIm_LR_Bottom != null)
                                cur_flLL_IM = Math.Abs(mFlLLIm_LR_Bottom.Value);
                            else if (mFlLLIp_LR_Bottom != null)
                                cur_flLL_IM = Math.Abs(mFlLLIp_LR_Bottom.Value);

                            // Here Mu is not flipped by the live load sign, and the equation
                            // always uses -Mu. With a positive modulus the fiber live load is at
                            // most zero on either fiber: the bottom fiber is used only for a
                            // negative moment, and the top fiber negates a moment that is not
                            // negative. Taking away a third of the non-negative cur_flLL_IM keeps
                            // the denominator at most zero, so a positive margin still gives a
                            // positive ratio.
                            double Mu = mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRMomentResistance.Value;
                            StampReference(ELRFD06Reference.MBE_4_2_1_1);
                            tmp_minRating_2 = 999.99;
                            // One third of the lateral flange value is added to the resisting side
                            // and one third of the lateral live load is taken from the live load
                            // side. Example on the bottom fiber: Mu 50, cur_DC 10, cur_DW 2,
                            // lateral dead values summing to 3, cur_HL_LL -12 and cur_flLL_IM 6
                            // give (-50 - 10 - 2 + 1) / (-12 - 2) = -61 / -14, about 4.36. A zero
                            // denominator leaves 999.99.
                            if ((cur_HL_LL - cur_flLL_IM / 3.0) != 0.0) //Art 4.2.1.1 - 1
                                tmp_minRating_2 = ((-(Mu) - cur_DC - cur_DW + Math.Abs((cur_flDC1 + cur_flDC2 + cur_flDW) / 3.0)) / (cur_HL_LL - cur_flLL_IM / 3.0));

                            // The DC1 and DC2 report values follow the same sign rule as cur_DC,
                            // but each uses the sign of its own moment.
                            if (mLR_DC1_Bot != null) {
                                if (DC1 < 0.0)
                                    tmp_DC1 = -1.0 * Math.Abs(mLR_DC1_Bot.Value);
                                else
                                    tmp_DC1 = Math.Abs(mLR_DC1_Bot.Value);
                            }

                            // Each DC report value follows the sign of its own moment, while
                            // cur_DC follows the sign of the sum. For example, DC1 -500 and DC2
                            // 200 sum to -300, which makes cur_DC negative, yet the DC2 report
                            // value is positive.
                            if (mLR_DC2_Bot != null) {
                                if (DC2 < 0.0)
                                    tmp_DC2 = -1.0 * Math.Abs(mLR_DC2_Bot.Value);
                                else
                                    tmp_DC2 = Math.Abs(mLR_DC2_Bot.Value);
                            }
                            // These copies freeze the values used by the IM pass. The IP pass
                            // below may overwrite the cur_ values before the report is filled.
                            tmp_DW = cur_DW;
                            tmp_HL_LL = cur_HL_LL;
                            tmp_flDC1 = cur_flDC1;
                            tmp_flDC2 = cur_flDC2;
                            tmp_flDW = cur_flDW;
                            tmp_flLL_IM = cur_flLL_IM;
                        }
                        else {
                            // On the top fiber the sign is the opposite of the moment's sign. A
                            // positive DC1 + DC2 therefore gives a negative cur_DC.
                            if (mLR_DC_Top != null) {
                                if (DC1 + DC2 < 0.0)
                                    cur_DC = +1.0 * Math.Abs(mLR_DC_Top.Value);
                                else
                                    cur_DC = -1.0 * Math.Abs(mLR_DC_Top.Value);
                            }

                            if (mLR_DW_Top != null) {
                                if (DW < 0.0)
                                    cur_DW = +1.0 * Math.Abs(mLR_DW_Top.Value);
                                else
                                    cur_DW = -1.0 * Math.Abs(mLR_DW_Top.Value);
                            }

                            // A positive IM moment gives a negative top fiber value here. For
                            // example, IM 2400 over a modulus of 300 gives -8.
                            double tmp_Sx_2 = mSSteelTopN.Value;
                            cur_HL_LL = -1.0 * HL_LL_IM / tmp_Sx_2;
                            if (mFlDC1_LR_Top != null)
                                cur_flDC1 = mFlDC1_LR_Top.Value;
                            if (mFlDC2_LR_Top != null)
                                cur_flDC2 = mFlDC2_LR_Top.Value;
                            if (mFlDW_LR_Top != null)
                                cur_flDW = mFlDW_LR_Top.Value;

                            // The top fiber applies the same larger-magnitude rule for the lateral
                            // live load as the bottom fiber, reading the top flange fields
                            // instead.
                            if (mFlLLIm_LR_Top != null && mFlLLIp_LR_Top != null)
                                cur_flLL_IM = Math.Max(Math.Abs(mFlLLIm_LR_Top.Value), Math.Abs(mFlLLIp_LR_Top.Value));
                            else if (mFlLLIm_LR_Top != null)
                                cur_flLL_IM = Math.Abs(mFlLLIm_LR_Top.Value);
                            else if (mFlLLIp_LR_Top != null)
                                cur_flLL_IM = Math.Abs(mFlLLIp_LR_Top.Value);

                            // Mu comes out the same in every pass of this branch, because it
                            // depends only on the force record's factors and the resistance.
                            double Mu = mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRMomentResistance.Value;
                            StampReference(ELRFD06Reference.MBE_4_2_1_1);
                            tmp_minRating_2 = 999.99;
                            // When LBSTopFlangeIsContBracedDeckHardens is true, the top fiber is
                            // not rated and this pass keeps 999.99.
                            if ((cur_HL_LL - cur_flLL_IM / 3.0) != 0.0 && !mMember.LBSTopFlangeIsContBracedDeckHardens)//Notice the difference between tension and compression
                                tmp_minRating_2 = ((-(Mu) - cur_DC - cur_DW + Math.Abs((cur_flDC1 + cur_flDC2 + cur_flDW) / 3.0)) / (cur_HL_LL - cur_flLL_IM / 3.0));

                            // On the top fiber each DC report value takes the sign opposite to its
                            // moment, matching the rule for cur_DC. DC1 1500 is therefore reported
                            // as a negative fiber value.
                            if (mLR_DC1_Top != null) {
                                if (DC1 < 0.0)
                                    tmp_DC1 = Math.Abs(mLR_DC1_Top.Value);
                                else
                                    tmp_DC1 = -1.0 * Math.Abs(mLR_DC1_Top.Value);
                            }

                            // DC2 follows the same reversed rule. A null mLR_DC2_Top leaves
                            // tmp_DC2 at its initial zero.
                            if (mLR_DC2_Top != null) {
                                if (DC2 < 0.0)
                                    tmp_DC2 = Math.Abs(mLR_DC2_Top.Value);
                                else
                                    tmp_DC2 = -1.0 * Math.Abs(mLR_DC2_Top.Value);
                            }
                            // As on the bottom fiber, the IM pass values are saved before the IP
                            // pass can change the cur_ values.
                            tmp_DW = cur_DW;
                            tmp_HL_LL = cur_HL_LL;
                            tmp_flDC1 = cur_flDC1;
                            tmp_flDC2 = cur_flDC2;
                            tmp_flDW = cur_flDW;
                            tmp_flLL_IM = cur_flLL_IM;
                        }

                        // This pass repeats the one above with the IP live load and writes its
                        // results to the _2 variables. cur_ values are reassigned only when their
                        // source is non-null, so a null source keeps the value from the first
                        // pass.
                        if (HL_LL_IP < 0.0) {
                            // The IP pass picks its fiber from the sign of HL_LL_IP alone, so the
                            // two passes may rate different fibers. IM -900 with IP 1200 rates the
                            // bottom fiber in the first pass and the top fiber in the second.
                            if (mLR_DC_Bot != null) {
                                if (DC1 + DC2 < 0.0)
                                    cur_DC = -1.0 * Math.Abs(mLR_DC_Bot.Value);
                                else
                                    cur_DC = Math.Abs(mLR_DC_Bot.Value);
                            }

                            if (mLR_DW_Bot != null) {
                                if (DW < 0.0)
                                    cur_DW = -1.0 * Math.Abs(mLR_DW_Bot.Value);
                                else
                                    cur_DW = Math.Abs(mLR_DW_Bot.Value);
                            }

                            // HL_LL_IP is negative in this block, so with a positive modulus
                            // cur_HL_LL is negative, just as in the IM bottom block.
                            double tmp_Sx_2 = mSSteelBottomLRN.Value;
                            cur_HL_LL = HL_LL_IP / tmp_Sx_2;
                            if (mFlDC1_LR_Bottom != null)
                                cur_flDC1 = mFlDC1_LR_Bottom.Value;
                            if (mFlDC2_LR_Bottom != null)
                                cur_flDC2 = mFlDC2_LR_Bottom.Value;
                            if (mFlDW_LR_Bottom != null)
                                cur_flDW = mFlDW_LR_Bottom.Value;

                            // The lateral live load magnitude does not depend on which pass is
                            // running. Both passes on the same fiber read the same larger of the
                            // IM and IP flange values.
                            if (mFlLLIm_LR_Bottom != null && mFlLLIp_LR_Bottom != null)
                                cur_flLL_IM = Math.Max(Math.Abs(mFlLLIm_LR_Bottom.Value), Math.Abs(mFlLLIp_LR_Bottom.Value));
                            else if (mFlLLIm_LR_Bottom != null)
                                cur_flLL_IM = Math.Abs(mFlLLIm_LR_Bottom.Value);
                            else if (mFlLLIp_LR_Bottom != null)
                                cur_flLL_IM = Math.Abs(mFlLLIp_LR_Bottom.Value);

                            double Mu = mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRMomentResistance.Value;
                            StampReference(ELRFD06Reference.MBE_4_2_1_1);
                            tmp_maxRating_2 = 999.99;
                            if ((cur_HL_LL - cur_flLL_IM / 3.0) != 0.0) //Art 4.2.1.1 - 1
                                tmp_maxRating_2 = ((-(Mu) - cur_DC - cur_DW + Math.Abs((cur_flDC1 + cur_flDC2 + cur_flDW) / 3.0)) / (cur_HL_LL - cur_flLL_IM / 3.0));

                            // This pass writes its DC report values to the _2 variables, which
                            // leaves the IM pass values in the unsuffixed set intact.
                            if (mLR_DC1_Bot != null) {
                                if (DC1 < 0.0)
                                    tmp_DC1_2 = -1.0 * Math.Abs(mLR_DC1_Bot.Value);
                                else
                                    tmp_DC1_2 = Math.Abs(mLR_DC1_Bot.Value);
                            }

                            if (mLR_DC2_Bot != null) {
                                if (DC2 < 0.0)
                                    tmp_DC2_2 = -1.0 * Math.Abs(mLR_DC2_Bot.Value);
                                else
                                    tmp_DC2_2 = Math.Abs(mLR_DC2_Bot.Value);
                            }
                            // Everything this pass used is stored in the _2 set. The report takes
                            // that set whenever the IP result is not larger than the IM result.
                            tmp_DW_2 = cur_DW;
                            tmp_HL_LL_2 = cur_HL_LL;
                            tmp_flDC1_2 = cur_flDC1;
                            tmp_flDC2_2 = cur_flDC2;
                            tmp_flDW_2 = cur_flDW;
                            tmp_flLL_IM_2 = cur_flLL_IM;
                        }
                        else {
                            // The top fiber is also chosen when HL_LL_IP is exactly zero. The live
                            // load fiber value is then zero and the result depends only on the
                            // lateral live load term; if that term is zero too, the pass keeps
                            // 999.99.
                            if (mLR_DC_Top != null) {
                                if (DC1 + DC2 < 0.0)
                                    cur_DC = +1.0 * Math.Abs(mLR_DC_Top.Value);
                                else
                                    cur_DC = -1.0 * Math.Abs(mLR_DC_Top.Value);
                            }

                            if (mLR_DW_Top != null) {
                                if (DW < 0.0)
                                    cur_DW = +1.0 * Math.Abs(mLR_DW_Top.Value);
                                else
                                    cur_DW = -1.0 * Math.Abs(mLR_DW_Top.Value);
                            }

                            // This follows the same sign rule as the IM top block. IP 1200 over a
                            // modulus of 300 gives -4.
                            double tmp_Sx_2 = mSSteelTopN.Value;
                            cur_HL_LL = -1.0 * HL_LL_IP / tmp_Sx_2;
                            if (mFlDC1_LR_Top != null)
                                cur_flDC1 = mFlDC1_LR_Top.Value;
                            if (mFlDC2_LR_Top != null)
                                cur_flDC2 = mFlDC2_LR_Top.Value;
                            if (mFlDW_LR_Top != null)
                                cur_flDW = mFlDW_LR_Top.Value;

                            // When only one of the two top flange live load values exists, its
                            // magnitude is used on its own.
                            if (mFlLLIm_LR_Top != null && mFlLLIp_LR_Top != null)
                                cur_flLL_IM = Math.Max(Math.Abs(mFlLLIm_LR_Top.Value), Math.Abs(mFlLLIp_LR_Top.Value));
                            else if (mFlLLIm_LR_Top != null)
                                cur_flLL_IM = Math.Abs(mFlLLIm_LR_Top.Value);
                            else if (mFlLLIp_LR_Top != null)
                                cur_flLL_IM = Math.Abs(mFlLLIp_LR_Top.Value);

                            double Mu = mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRMomentResistance.Value;
                            StampReference(ELRFD06Reference.MBE_4_2_1_1);
                            tmp_maxRating_2 = 999.99;
                            // The braced flag applies to the top fiber in both passes. If both
                            // passes rate the top fiber of a braced member, both keep 999.99 and
                            // this reference returns 999.99.
                            if ((cur_HL_LL - cur_flLL_IM / 3.0) != 0.0 && !mMember.LBSTopFlangeIsContBracedDeckHardens)//Notice the difference between tension and compression
                                tmp_maxRating_2 = ((-(Mu) - cur_DC - cur_DW + Math.Abs((cur_flDC1 + cur_flDC2 + cur_flDW) / 3.0)) / (cur_HL_LL - cur_flLL_IM / 3.0));

                            if (mLR_DC1_Top != null) {
                                if (DC1 < 0.0)
                                    tmp_DC1_2 = Math.Abs(mLR_DC1_Top.Value);
                                else
                                    tmp_DC1_2 = -1.0 * Math.Abs(mLR_DC1_Top.Value);
                            }

                            if (mLR_DC2_Top != null) {
                                if (DC2 < 0.0)
                                    tmp_DC2_2 = Math.Abs(mLR_DC2_Top.Value);
                                else
                                    tmp_DC2_2 = -1.0 * Math.Abs(mLR_DC2_Top.Value);
                            }
                            tmp_DW_2 = cur_DW;
                            tmp_HL_LL_2 = cur_HL_LL;
                            tmp_flDC1_2 = cur_flDC1;
                            tmp_flDC2_2 = cur_flDC2;
                            tmp_flDW_2 = cur_flDW;
                            tmp_flLL_IM_2 = cur_flLL_IM;
                        }

                        // The lower of the two passes governs. On a tie the second pass supplies
                        // the report values, because the comparison is strict.
                        tmp_minRating = Math.Min(tmp_minRating_2, tmp_maxRating_2);
                        if (tmp_minRating_2 < tmp_maxRating_2) {
                            DC1LrRep = tmp_DC1;
                            DC2LrRep = tmp_DC2;
                            DWLrRep = tmp_DW;
                            LLLrRep = tmp_HL_LL;
                            flDC1LrRep = tmp_flDC1;
                            flDC2LrRep = tmp_flDC2;
                            flDWLrRep = tmp_flDW;
                            flLLLrRep = tmp_flLL_IM;
                        }
                        else {
                            // On a tie, including the case where both passes kept 999.99, these _2
                            // values are the ones reported.
                            DC1LrRep = tmp_DC1_2;
                            DC2LrRep = tmp_DC2_2;
                            DWLrRep = tmp_DW_2;
                            LLLrRep = tmp_HL_LL_2;
                            flDC1LrRep = tmp_flDC1_2;
                            flDC2LrRep = tmp_flDC2_2;
                            flDWLrRep = tmp_flDW_2;
                            flLLLrRep = tmp_flLL_IM_2;
                        }
                        break;
                    }
                    else if (mControllingLRMomentResistance.References[j] != null && mControllingLRMomentResistance.References[j].Value == 118) {//Cl_6.10.6.2.5c
                        //LC_361_57)Shear plus Flexure in composite hybrid and nonhybrid welded sections in negative flexure and compact webs	

                        double tmp_DC1 = 0.0;
                        // The unsuffixed and _2 sets play the same roles as for references 115 to
                        // 117, with tmp_minRating_2 for the IM pass and tmp_maxRating_2 for the IP
                        // pass.
                        double tmp_DC2 = 0.0;
                        double tmp_DW = 0.0;
                        double tmp_HL_LL = 0.0;
                        double tmp_flDC1 = 0.0;
                        double tmp_flDC2 = 0.0;
                        double tmp_flDW = 0.0;
                        double tmp_flLL_IM = 0.0;

                        double tmp_DC1_2 = 0.0;
                        double tmp_DC2_2 = 0.0;
                        double tmp_DW_2 = 0.0;
                        double tmp_HL_LL_2 = 0.0;
                        double tmp_flDC1_2 = 0.0;
                        double tmp_flDC2_2 = 0.0;
                        double tmp_flDW_2 = 0.0;
                        double tmp_flLL_IM_2 = 0.0;

                        ComputeLRFlStress(false);

                        double cur_flDC1 = 0.0;
                        double cur_flDC2 = 0.0;
                        double cur_flDW = 0.0;
                        double cur_flLL_IM = 0.0;
                        double cur_DC = 0.0;
                        double cur_DW = 0.0;
                        double cur_HL_LL = 0.0;
                        double tmp_minRating_2 = 0.0;
                        double tmp_maxRating_2 = 0.0;

                        // Reference 118 uses the opposite fiber order to references 115 to 117. A
                        // negative moment rates the top fiber using mSSteelTopLRN; otherwise the
                        // bottom fiber is rated using mSSteelBottomN.
                        if (HL_LL_IM < 0.0) {
                            //Top
                            if (mLR_DC_Top != null) {
                                // Top fiber signs are again the opposite of the moment's sign, and
                                // bottom fiber signs follow it, as in the branch above.
                                if (DC1 + DC2 < 0.0)
                                    cur_DC = Math.Abs(mLR_DC_Top.Value);
                                else
                                    cur_DC = -1.0 * Math.Abs(mLR_DC_Top.Value);
                            }

                            // DW on the top fiber takes the sign opposite to its moment, matching
                            // cur_DC just above.
                            if (mLR_DW_Top != null) {
                                if (DW < 0.0)
                                    cur_DW = Math.Abs(mLR_DW_Top.Value);
                                else
                                    cur_DW = -1.0 * Math.Abs(mLR_DW_Top.Value);
                            }

                            // Here the top fiber divides by mSSteelTopLRN and the bottom fiber
                            // below by mSSteelBottomN. This is the reverse of the LRN pairing used
                            // for references 115 to 117.
                            double tmp_Sx_2 = mSSteelTopLRN.Value;
                            cur_HL_LL = -1.0 * HL_LL_IM / tmp_Sx_2;
                            if (mFlDC1_LR_Top != null)
                                cur_flDC1 = mFlDC1_LR_Top.Value;
                            if (mFlDC2_LR_Top != null)
                                cur_flDC2 = mFlDC2_LR_Top.Value;
                            if (mFlDW_LR_Top != null)
                                cur_flDW = mFlDW_LR_Top.Value;

                            if (mFlLLIm_LR_Top != null && mFlLLIp_LR_Top != null)
                                cur_flLL_IM = Math.Max(Math.Abs(mFlLLIm_LR_Top.Value), Math.Abs(mFlLLIp_LR_Top.Value));
                            else if (mFlLLIm_LR_Top != null)
                                cur_flLL_IM = Math.Abs(mFlLLIm_LR_Top.Value);
                            else if (mFlLLIp_LR_Top != null)
                                cur_flLL_IM = Math.Abs(mFlLLIp_LR_Top.Value);

                            // Mu enters this equation unflipped and with a plus sign. With a
                            // positive modulus, cur_HL_LL on the top fiber is -IM/S with IM
                            // negative, so it is positive. On the bottom fiber it is IM/S with IM
                            // not negative. Adding a third of the non-negative lateral live load
                            // keeps the denominator at least zero.
                            double Mu = mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRMomentResistance.Value;
                            StampReference(ELRFD06Reference.MBE_4_2_1_1);
                            tmp_minRating_2 = 999.99;
                            // Here one third of the lateral flange value is taken from the
                            // capacity and one third of the lateral live load is added to the live
                            // load. Example: Mu 50, cur_DC -10, cur_DW -2, lateral dead sum 3,
                            // cur_HL_LL 12 and cur_flLL_IM 6 give (50 + 10 + 2 - 1) / (12 + 2) =
                            // 61 / 14, about 4.36. A braced top flange skips this and keeps
                            // 999.99.
                            if ((cur_HL_LL + cur_flLL_IM / 3.0) != 0.0 && !mMember.LBSTopFlangeIsContBracedDeckHardens)//Notice the difference between tension and compression
                                tmp_minRating_2 = (Mu - cur_DC - cur_DW - Math.Abs((cur_flDC1 + cur_flDC2 + cur_flDW) / 3.0)) / (cur_HL_LL + cur_flLL_IM / 3.0);

                            // The DC1 and DC2 report values on this top fiber use the same
                            // reversed signs as cur_DC.
                            if (mLR_DC1_Top != null) {
                                if (DC1 < 0.0)
                                    tmp_DC1 = Math.Abs(mLR_DC1_Top.Value);
                                else
                                    tmp_DC1 = -1.0 * Math.Abs(mLR_DC1_Top.Value);
                            }

                            if (mLR_DC2_Top != null) {
                                if (DC2 < 0.0)
                                    tmp_DC2 = Math.Abs(mLR_DC2_Top.Value);
                                else
                                    tmp_DC2 = -1.0 * Math.Abs(mLR_DC2_Top.Value);
                            }
                            tmp_DW = cur_DW;
                            tmp_HL_LL = cur_HL_LL;
                            tmp_flDC1 = cur_flDC1;
                            tmp_flDC2 = cur_flDC2;
                            tmp_flDW = cur_flDW;
                            tmp_flLL_IM = cur_flLL_IM;
                        }
                        else {
                            //Bottom
                            if (mLR_DC_Bot != null) {
                                // For a non-negative IM moment this reference rates the bottom
                                // fiber, where DC and DW keep the signs of their moments.
                                if (DC1 + DC2 < 0.0)
                                    cur_DC = -1.0 * Math.Abs(mLR_DC_Bot.Value);
                                else
                                    cur_DC = Math.Abs(mLR_DC_Bot.Value);
                            }

                            if (mLR_DW_Bot != null) {
                                if (DW < 0.0)
                                    cur_DW = -1.0 * Math.Abs(mLR_DW_Bot.Value);
                                else
                                    cur_DW = Math.Abs(mLR_DW_Bot.Value);
                            }

                            // IM 2400 over a modulus of 200 gives a bottom fiber value of 12. Its
                            // positive sign matches the plus sign used for Mu below.
                            double tmp_Sx_2 = mSSteelBottomN.Value;
                            cur_HL_LL = HL_LL_IM / tmp_Sx_2;
                            if (mFlDC1_LR_Bottom != null)
                                cur_flDC1 = mFlDC1_LR_Bottom.Value;
                            if (mFlDC2_LR_Bottom != null)
                                cur_flDC2 = mFlDC2_LR_Bottom.Value;
                            if (mFlDW_LR_Bottom != null)
                                cur_flDW = mFlDW_LR_Bottom.Value;

                            // The lateral live load uses the larger magnitude of the two bottom
                            // flange values, as it does on the top fiber.
                            if (mFlLLIm_LR_Bottom != null && mFlLLIp_LR_Bottom != null)
                                cur_flLL_IM = Math.Max(Math.Abs(mFlLLIm_LR_Bottom.Value), Math.Abs(mFlLLIp_LR_Bottom.Value));
                            else if (mFlLLIm_LR_Bottom != null)
                                cur_flLL_IM = Math.Abs(mFlLLIm_LR_Bottom.Value);
                            else if (mFlLLIp_LR_Bottom != null)
                                cur_flLL_IM = Math.Abs(mFlLLIp_LR_Bottom.Value);

                            double Mu = mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRMomentResistance.Value;

                            StampReference(ELRFD06Reference.MBE_4_2_1_1);
                            tmp_minRating_2 = 999.99;
                            // The bottom fiber is rated whether or not
                            // LBSTopFlangeIsContBracedDeckHardens is set; the flag is tested only
                            // in the top-fiber blocks.
                            if ((cur_HL_LL + cur_flLL_IM / 3.0) != 0.0) //Art 4.2.1.1 - 1
                                tmp_minRating_2 = (Mu - cur_DC - cur_DW - Math.Abs((cur_flDC1 + cur_flDC2 + cur_flDW) / 3.0)) / (cur_HL_LL + cur_flLL_IM / 3.0);

                            if (mLR_DC1_Bot != null) {
                                if (DC1 < 0.0)
                                    tmp_DC1 = -1.0 * Math.Abs(mLR_DC1_Bot.Value);
                                else
                                    tmp_DC1 = Math.Abs(mLR_DC1_Bot.Value);
                            }

                            // The DC2 report value keeps the sign of DC2, the bottom-fiber rule.
                            if (mLR_DC2_Bot != null) {
                                if (DC2 < 0.0)
                                    tmp_DC2 = -1.0 * Math.Abs(mLR_DC2_Bot.Value);
                                else
                                    tmp_DC2 = Math.Abs(mLR_DC2_Bot.Value);
                            }
                            // These values go to the unsuffixed set, which is reported only if the
                            // IM result is strictly lower than the IP result.
                            tmp_DW = cur_DW;
                            tmp_HL_LL = cur_HL_LL;
                            tmp_flDC1 = cur_flDC1;
                            tmp_flDC2 = cur_flDC2;
                            tmp_flDW = cur_flDW;
                            tmp_flLL_IM = cur_flLL_IM;
                        }

                        // Second pass with the IP live load. It uses the same fiber choice and
                        // sign rules as the IM pass above.
                        if (HL_LL_IP < 0.0) {
                            //Top
                            if (mLR_DC_Top != null) {
                                if (DC1 + DC2 < 0.0)
                                    cur_DC = Math.Abs(mLR_DC_Top.Value);
                                else
                                    cur_DC = -1.0 * Math.Abs(mLR_DC_Top.Value);
                            }

                            // DW for the IP pass on the top fiber uses the same reversed sign rule
                            // as the IM pass.
                            if (mLR_DW_Top != null) {
                                if (DW < 0.0)
                                    cur_DW = Math.Abs(mLR_DW_Top.Value);
                                else
                                    cur_DW = -1.0 * Math.Abs(mLR_DW_Top.Value);
                            }

                            // IP -1200 over a top LRN modulus of 300 gives a positive top fiber
                            // value of 4.
                            double tmp_Sx_2 = mSSteelTopLRN.Value;
                            cur_HL_LL = -1.0 * HL_LL_IP / tmp_Sx_2;
                            if (mFlDC1_LR_Top != null)
                                cur_flDC1 = mFlDC1_LR_Top.Value;
                            if (mFlDC2_LR_Top != null)
                                cur_flDC2 = mFlDC2_LR_Top.Value;
                            if (mFlDW_LR_Top != null)
                                cur_flDW = mFlDW_LR_Top.Value;

                            // The lateral live load here is the same value the IM pass read for
                            // this fiber.
                            if (mFlLLIm_LR_Top != null && mFlLLIp_LR_Top != null)
                                cur_flLL_IM = Math.Max(Math.Abs(mFlLLIm_LR_Top.Value), Math.Abs(mFlLLIp_LR_Top.Value));
                            else if (mFlLLIm_LR_Top != null)
                                cur_flLL_IM = Math.Abs(mFlLLIm_LR_Top.Value);
                            else if (mFlLLIp_LR_Top != null)
                                cur_flLL_IM = Math.Abs(mFlLLIp_LR_Top.Value);

                            // Mu is formed once more, unchanged from the IM pass.
                            double Mu = mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRMomentResistance.Value;
                            StampReference(ELRFD06Reference.MBE_4_2_1_1);
                            tmp_maxRating_2 = 999.99;
                            if ((cur_HL_LL + cur_flLL_IM / 3.0) != 0.0 && !mMember.LBSTopFlangeIsContBracedDeckHardens)//Notice the difference between tension and compression
                                tmp_maxRating_2 = (Mu - cur_DC - cur_DW - Math.Abs((cur_flDC1 + cur_flDC2 + cur_flDW) / 3.0)) / (cur_HL_LL + cur_flLL_IM / 3.0);

                            // This pass writes its DC report values to the _2 set.
                            if (mLR_DC1_Top != null) {
                                if (DC1 < 0.0)
                                    tmp_DC1_2 = Math.Abs(mLR_DC1_Top.Value);
                                else
                                    tmp_DC1_2 = -1.0 * Math.Abs(mLR_DC1_Top.Value);
                            }

                            if (mLR_DC2_Top != null) {
                                if (DC2 < 0.0)
                                    tmp_DC2_2 = Math.Abs(mLR_DC2_Top.Value);
                                else
                                    tmp_DC2_2 = -1.0 * Math.Abs(mLR_DC2_Top.Value);
                            }
                            tmp_DW_2 = cur_DW;
                            tmp_HL_LL_2 = cur_HL_LL;
                            tmp_flDC1_2 = cur_flDC1;
                            tmp_flDC2_2 = cur_flDC2;
                            tmp_flDW_2 = cur_flDW;
                            tmp_flLL_IM_2 = cur_flLL_IM;
                        }
                        else {
                            //Bottom
                            if (mLR_DC_Bot != null) {
                                if (DC1 + DC2 < 0.0)
                                    cur_DC = -1.0 * Math.Abs(mLR_DC_Bot.Value);
                                else
                                    cur_DC = Math.Abs(mLR_DC_Bot.Value);
                            }

                            // DW for the IP pass on the bottom fiber keeps its moment's sign.
                            if (mLR_DW_Bot != null) {
                                if (DW < 0.0)
                                    cur_DW = -1.0 * Math.Abs(mLR_DW_Bot.Value);
                                else
                                    cur_DW = Math.Abs(mLR_DW_Bot.Value);
                            }

                            // The IP pass divides by mSSteelBottomN; IP 1200 over a modulus of 200
                            // gives 6.
                            double tmp_Sx_2 = mSSteelBottomN.Value;
                            cur_HL_LL = HL_LL_IP / tmp_Sx_2;
                            if (mFlDC1_LR_Bottom != null)
                                cur_flDC1 = mFlDC1_LR_Bottom.Value;
                            if (mFlDC2_LR_Bottom != null)
                                cur_flDC2 = mFlDC2_LR_Bottom.Value;
                            if (mFlDW_LR_Bottom != null)
                                cur_flDW = mFlDW_LR_Bottom.Value;

                            // For a missing bottom flange live load value, the other value is used
                            // alone; with neither present the value set earlier stays in
                            // cur_flLL_IM.
                            if (mFlLLIm_LR_Bottom != null && mFlLLIp_LR_Bottom != null)
                                cur_flLL_IM = Math.Max(Math.Abs(mFlLLIm_LR_Bottom.Value), Math.Abs(mFlLLIp_LR_Bottom.Value));
                            else if (mFlLLIm_LR_Bottom != null)
                                cur_flLL_IM = Math.Abs(mFlLLIm_LR_Bottom.Value);
                            else if (mFlLLIp_LR_Bottom != null)
                                cur_flLL_IM = Math.Abs(mFlLLIp_LR_Bottom.Value);

                            double Mu = mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRMomentResistance.Value;

                            StampReference(ELRFD06Reference.MBE_4_2_1_1);
                            tmp_maxRating_2 = 999.99;
                            // This bottom-fiber pass also ignores the braced flag, so a braced
                            // member can still get a computed rating from whichever pass lands on
                            // the bottom fiber.
                            if ((cur_HL_LL + cur_flLL_IM / 3.0) != 0.0) //Art 4.2.1.1 - 1
                                tmp_maxRating_2 = (Mu - cur_DC - cur_DW - Math.Abs((cur_flDC1 + cur_flDC2 + cur_flDW) / 3.0)) / (cur_HL_LL + cur_flLL_IM / 3.0);

                            if (mLR_DC1_Bot != null) {
                                if (DC1 < 0.0)
                                    tmp_DC1_2 = -1.0 * Math.Abs(mLR_DC1_Bot.Value);
                                else
                                    tmp_DC1_2 = Math.Abs(mLR_DC1_Bot.Value);
                            }

                            if (mLR_DC2_Bot != null) {
                                if (DC2 < 0.0)
                                    tmp_DC2_2 = -1.0 * Math.Abs(mLR_DC2_Bot.Value);
                                else
                                    tmp_DC2_2 = Math.Abs(mLR_DC2_Bot.Value);
                            }
                            // The _2 set takes the values this IP pass used, for the report.
                            tmp_DW_2 = cur_DW;
                            tmp_HL_LL_2 = cur_HL_LL;
                            tmp_flDC1_2 = cur_flDC1;
                            tmp_flDC2_2 = cur_flDC2;
                            tmp_flDW_2 = cur_flDW;
                            tmp_flLL_IM_2 = cur_flLL_IM;
                        }

                        // The lower of the two passes governs, and a tie reports the second pass.
                        tmp_minRating = Math.Min(tmp_minRating_2, tmp_maxRating_2);
                        // As for references 115 to 117, the IM set is reported only when its
                        // rating is strictly lower.
                        if (tmp_minRating_2 < tmp_maxRating_2) {
                            DC1LrRep = tmp_DC1;
                            DC2LrRep = tmp_DC2;
                            DWLrRep = tmp_DW;
                            LLLrRep = tmp_HL_LL;
                            flDC1LrRep = tmp_flDC1;
                            flDC2LrRep = tmp_flDC2;
                            flDWLrRep = tmp_flDW;
                            flLLLrRep = tmp_flLL_IM;
                        }
                        else {
                            DC1LrRep = tmp_DC1_2;
                            DC2LrRep = tmp_DC2_2;
                            DWLrRep = tmp_DW_2;
                            LLLrRep = tmp_HL_LL_2;
                            flDC1LrRep = tmp_flDC1_2;
                            flDC2LrRep = tmp_flDC2_2;
                            flDWLrRep = tmp_flDW_2;
                            flLLLrRep = tmp_flLL_IM_2;
                        }
                        break;
                    }
                    else if (mControllingLRMomentResistance.References[j] != null && mControllingLRMomentResistance.References[j].Value == 119) {//Cl_6.10.6.2.5c
                        //LC_363_58)Shear plus flexure in composite hybrid and nonhybrid welded sections in negative flexure	

                        double cur_DC = 0.0;
                        // The cur_ values are shared by all four cases and reassigned only from
                        // non-null fields, so a null field carries the value set by an earlier
                        // case.
                        double cur_DW = 0.0;
                        double cur_HL_LL = 0.0;
                        // tmp_rating_1 to tmp_rating_4 hold cases 1 to 4. Each is set to 999.99
                        // inside its case before any ratio is taken.
                        double tmp_rating_1 = 0.0;
                        double tmp_rating_2 = 0.0;
                        double tmp_rating_3 = 0.0;
                        double tmp_rating_4 = 0.0;

                        // Each numbered group of report values belongs to the case with the same
                        // number. The index of the smallest rating chooses which group is
                        // reported.
                        double tmp_DC1_1 = 0.0;
                        double tmp_DC2_1 = 0.0;
                        double tmp_DW_1 = 0.0;
                        double tmp_HL_LL_1 = 0.0;

                        double tmp_DC1_2 = 0.0;
                        double tmp_DC2_2 = 0.0;
                        double tmp_DW_2 = 0.0;
                        double tmp_HL_LL_2 = 0.0;

                        double tmp_DC1_3 = 0.0;
                        double tmp_DC2_3 = 0.0;
                        double tmp_DW_3 = 0.0;
                        double tmp_HL_LL_3 = 0.0;

                        double tmp_DC1_4 = 0.0;
                        double tmp_DC2_4 = 0.0;
                        double tmp_DW_4 = 0.0;
                        double tmp_HL_LL_4 = 0.0;

                        //1
                        if (HL_LL_IM < 0.0) {
                            // Reference 119 builds four cases. Cases 1 and 2 use IM and IP on a
                            // fiber picked by the moment's sign; cases 3 and 4 use the opposite
                            // fiber for the same sign. Each case keeps its own DC1, DC2, DW and
                            // live load values for the report.
                            if (mLR_DC_Bot != null) {
                                if (DC1 + DC2 < 0.0)
                                    cur_DC = -1.0 * Math.Abs(mLR_DC_Bot.Value);
                                else
                                    cur_DC = Math.Abs(mLR_DC_Bot.Value);
                            }

                            if (mLR_DW_Bot != null) {
                                if (DW < 0.0)
                                    cur_DW = -1.0 * Math.Abs(mLR_DW_Bot.Value);
                                else
                                    cur_DW = Math.Abs(mLR_DW_Bot.Value);
                            }

                            double tmp_Sx_2 = mSSteelBottomLRN.Value;
                            cur_HL_LL = HL_LL_IM / tmp_Sx_2;

                            StampReference(ELRFD06Reference.MBE_4_2_1_1);
                            tmp_rating_1 = 999.99;

                            // The DC1 report value for case 1 on the bottom fiber keeps DC1's
                            // sign.
                            if (mLR_DC1_Bot != null) {
                                if (DC1 < 0.0)
                                    tmp_DC1_1 = -1.0 * Math.Abs(mLR_DC1_Bot.Value);
                                else
                                    tmp_DC1_1 = Math.Abs(mLR_DC1_Bot.Value);
                            }

                            if (mLR_DC2_Bot != null) {
                                if (DC2 < 0.0)
                                    tmp_DC2_1 = -1.0 * Math.Abs(mLR_DC2_Bot.Value);
                                else
                                    tmp_DC2_1 = Math.Abs(mLR_DC2_Bot.Value);
                            }
                            tmp_DW_1 = cur_DW;
                            tmp_HL_LL_1 = cur_HL_LL;
                        }
                        else {
                            // Case 1 on the top fiber gives DC and DW the signs opposite to their
                            // moments, as in the branches above.
                            if (mLR_DC_Top != null) {
                                if (DC1 + DC2 < 0.0)
                                    cur_DC = +1.0 * Math.Abs(mLR_DC_Top.Value);
                                else
                                    cur_DC = -1.0 * Math.Abs(mLR_DC_Top.Value);
                            }

                            if (mLR_DW_Top != null) {
                                if (DW < 0.0)
                                    cur_DW = +1.0 * Math.Abs(mLR_DW_Top.Value);
                                else
                                    cur_DW = -1.0 * Math.Abs(mLR_DW_Top.Value);
                            }

                            // Case 1 on the top fiber divides by mSSteelTopN, the same pairing
                            // used for references 115 to 117.
                            double tmp_Sx_2 = mSSteelTopN.Value;
                            cur_HL_LL = -1.0 * HL_LL_IM / tmp_Sx_2;

                            // Cases 1 and 2 use -Mu, as references 115 to 117 do, but leave out
                            // the lateral flange terms. Example: Mu 50, cur_DC -10, cur_DW -2 and
                            // cur_HL_LL -8 give (-50 + 10 + 2) / -8 = 4.75.
                            double Mu = mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRMomentResistance.Value;

                            StampReference(ELRFD06Reference.MBE_4_2_1_1);
                            tmp_rating_1 = 999.99;
                            if (cur_HL_LL != 0.0)
                                tmp_rating_1 = (-Mu - cur_DC - cur_DW) / cur_HL_LL;

                            if (mLR_DC1_Top != null) {
                                if (DC1 < 0.0)
                                    tmp_DC1_1 = Math.Abs(mLR_DC1_Top.Value);
                                else
                                    tmp_DC1_1 = -1.0 * Math.Abs(mLR_DC1_Top.Value);
                            }

                            if (mLR_DC2_Top != null) {
                                if (DC2 < 0.0)
                                    tmp_DC2_1 = Math.Abs(mLR_DC2_Top.Value);
                                else
                                    tmp_DC2_1 = -1.0 * Math.Abs(mLR_DC2_Top.Value);
                            }
                            tmp_DW_1 = cur_DW;
                            tmp_HL_LL_1 = cur_HL_LL;
                        }

                        //2
                        if (HL_LL_IP < 0.0) {
                            // Case 2 repeats case 1 with HL_LL_IP in place of HL_LL_IM and writes
                            // its values to the _2 set.
                            if (mLR_DC_Bot != null) {
                                if (DC1 + DC2 < 0.0)
                                    cur_DC = -1.0 * Math.Abs(mLR_DC_Bot.Value);
                                else
                                    cur_DC = Math.Abs(mLR_DC_Bot.Value);
                            }

                            // DW for case 2 on the bottom fiber keeps its moment's sign.
                            if (mLR_DW_Bot != null) {
                                if (DW < 0.0)
                                    cur_DW = -1.0 * Math.Abs(mLR_DW_Bot.Value);
                                else
                                    cur_DW = Math.Abs(mLR_DW_Bot.Value);
                            }

                            double tmp_Sx_2 = mSSteelBottomLRN.Value;
                            cur_HL_LL = HL_LL_IP / tmp_Sx_2;

                            StampReference(ELRFD06Reference.MBE_4_2_1_1);
                            tmp_rating_2 = 999.99;

                            if (mLR_DC1_Bot != null) {
                                if (DC1 < 0.0)
                                    tmp_DC1_2 = -1.0 * Math.Abs(mLR_DC1_Bot.Value);
                                else
                                    tmp_DC1_2 = Math.Abs(mLR_DC1_Bot.Value);
                            }

                            if (mLR_DC2_Bot != null) {
                                if (DC2 < 0.0)
                                    tmp_DC2_2 = -1.0 * Math.Abs(mLR_DC2_Bot.Value);
                                else
                                    tmp_DC2_2 = Math.Abs(mLR_DC2_Bot.Value);
                            }
                            tmp_DW_2 = cur_DW;
                            tmp_HL_LL_2 = cur_HL_LL;
                        }
                        else {
                            if (mLR_DC_Top != null) {
                                if (DC1 + DC2 < 0.0)
                                    cur_DC = +1.0 * Math.Abs(mLR_DC_Top.Value);
                                else
                                    cur_DC = -1.0 * Math.Abs(mLR_DC_Top.Value);
                            }

                            if (mLR_DW_Top != null) {
                                if (DW < 0.0)
                                    cur_DW = +1.0 * Math.Abs(mLR_DW_Top.Value);
                                else
                                    cur_DW = -1.0 * Math.Abs(mLR_DW_Top.Value);
                            }

                            // The top fiber for case 2 divides by mSSteelTopN, as in case 1.
                            double tmp_Sx_2 = mSSteelTopN.Value;
                            cur_HL_LL = -1.0 * HL_LL_IP / tmp_Sx_2;

                            // The ratio form and sign convention match case 1.
                            double Mu = mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRMomentResistance.Value;

                            StampReference(ELRFD06Reference.MBE_4_2_1_1);
                            tmp_rating_2 = 999.99;
                            if (cur_HL_LL != 0.0) //Art 4.2.1.1 - 1
                                tmp_rating_2 = (-Mu - cur_DC - cur_DW) / cur_HL_LL;

                            if (mLR_DC1_Top != null) {
                                if (DC1 < 0.0)
                                    tmp_DC1_2 = Math.Abs(mLR_DC1_Top.Value);
                                else
                                    tmp_DC1_2 = -1.0 * Math.Abs(mLR_DC1_Top.Value);
                            }

                            if (mLR_DC2_Top != null) {
                                if (DC2 < 0.0)
                                    tmp_DC2_2 = Math.Abs(mLR_DC2_Top.Value);
                                else
                                    tmp_DC2_2 = -1.0 * Math.Abs(mLR_DC2_Top.Value);
                            }
                            tmp_DW_2 = cur_DW;
                            tmp_HL_LL_2 = cur_HL_LL;
                        }

                        //3
                        if (HL_LL_IM < 0.0) {
                            // Case 3 takes the top fiber for a negative IM moment, the opposite of
                            // case 1, and divides by mSSteelTopLRN.
                            if (mLR_DC_Top != null) {
                                if (DC1 + DC2 < 0.0)
                                    cur_DC = +1.0 * Math.Abs(mLR_DC_Top.Value);
                                else
                                    cur_DC = -1.0 * Math.Abs(mLR_DC_Top.Value);
                            }

                            if (mLR_DW_Top != null) {
                                if (DW < 0.0)
                                    cur_DW = +1.0 * Math.Abs(mLR_DW_Top.Value);
                                else
                                    cur_DW = -1.0 * Math.Abs(mLR_DW_Top.Value);
                            }

                            double tmp_Sx_2 = mSSteelTopLRN.Value;
                            cur_HL_LL = -1.0 * HL_LL_IM / tmp_Sx_2;

                            // Cases 3 and 4 use +Mu, as reference 118 does. Example: Mu 50, cur_DC
                            // 10, cur_DW 2 and cur_HL_LL 8 give (50 - 10 - 2) / 8 = 4.75.
                            double Mu = mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRMomentResistance.Value;

                            StampReference(ELRFD06Reference.MBE_4_2_1_1);
                            tmp_rating_3 = 999.99;
                            // A zero live load value leaves this case at 999.99.
                            if (cur_HL_LL != 0.0)
                                tmp_rating_3 = (Mu - cur_DC - cur_DW) / cur_HL_LL;

                            if (mLR_DC1_Top != null) {
                                if (DC1 < 0.0)
                                    tmp_DC1_3 = Math.Abs(mLR_DC1_Top.Value);
                                else
                                    tmp_DC1_3 = -1.0 * Math.Abs(mLR_DC1_Top.Value);
                            }

                            if (mLR_DC2_Top != null) {
                                if (DC2 < 0.0)
                                    tmp_DC2_3 = Math.Abs(mLR_DC2_Top.Value);
                                else
                                    tmp_DC2_3 = -1.0 * Math.Abs(mLR_DC2_Top.Value);
                            }
                            tmp_DW_3 = cur_DW;
                            tmp_HL_LL_3 = cur_HL_LL;
                        }
                        else {
                            // For a non-negative IM moment, case 3 takes the bottom fiber.
                            if (mLR_DC_Bot != null) {
                                if (DC1 + DC2 < 0.0)
                                    cur_DC = -1.0 * Math.Abs(mLR_DC_Bot.Value);
                                else
                                    cur_DC = Math.Abs(mLR_DC_Bot.Value);
                            }

                            if (mLR_DW_Bot != null) {
                                if (DW < 0.0)
                                    cur_DW = -1.0 * Math.Abs(mLR_DW_Bot.Value);
                                else
                                    cur_DW = Math.Abs(mLR_DW_Bot.Value);
                            }

                            // Case 3 on the bottom fiber divides by mSSteelBottomN, the same
                            // pairing as reference 118.
                            double tmp_Sx_2 = mSSteelBottomN.Value;
                            cur_HL_LL = HL_LL_IM / tmp_Sx_2;

                            StampReference(ELRFD06Reference.MBE_4_2_1_1);
                            tmp_rating_3 = 999.99;

                            if (mLR_DC1_Bot != null) {
                                if (DC1 < 0.0)
                                    tmp_DC1_3 = -1.0 * Math.Abs(mLR_DC1_Bot.Value);
                                else
                                    tmp_DC1_3 = Math.Abs(mLR_DC1_Bot.Value);
                            }

                            if (mLR_DC2_Bot != null) {
                                if (DC2 < 0.0)
                                    tmp_DC2_3 = -1.0 * Math.Abs(mLR_DC2_Bot.Value);
                                else
                                    tmp_DC2_3 = Math.Abs(mLR_DC2_Bot.Value);
                            }
                            tmp_DW_3 = cur_DW;
                            tmp_HL_LL_3 = cur_HL_LL;
                        }

                        //4
                        if (HL_LL_IP < 0.0) {
                            // Case 4 repeats case 3 with HL_LL_IP and writes to the _4 values.
                            if (mLR_DC_Top != null) {
                                if (DC1 + DC2 < 0.0)
                                    cur_DC = +1.0 * Math.Abs(mLR_DC_Top.Value);
                                else
                                    cur_DC = -1.0 * Math.Abs(mLR_DC_Top.Value);
                            }

                            if (mLR_DW_Top != null) {
                                if (DW < 0.0)
                                    cur_DW = +1.0 * Math.Abs(mLR_DW_Top.Value);
                                else
                                    cur_DW = -1.0 * Math.Abs(mLR_DW_Top.Value);
                            }

                            // IP -1200 over a top LRN modulus of 300 gives 4, a positive value
                            // that matches the +Mu form.
                            double tmp_Sx_2 = mSSteelTopLRN.Value;
                            cur_HL_LL = -1.0 * HL_LL_IP / tmp_Sx_2;

                            // The factored capacity is the same here as in every other case of
                            // this branch.
                            double Mu = mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRMomentResistance.Value;

                            StampReference(ELRFD06Reference.MBE_4_2_1_1);
                            tmp_rating_4 = 999.99;
                            if (cur_HL_LL != 0.0)
                                tmp_rating_4 = (Mu - cur_DC - cur_DW) / cur_HL_LL;

                            if (mLR_DC1_Top != null) {
                                if (DC1 < 0.0)
                                    tmp_DC1_4 = Math.Abs(mLR_DC1_Top.Value);
                                else
                                    tmp_DC1_4 = -1.0 * Math.Abs(mLR_DC1_Top.Value);
                            }

                            if (mLR_DC2_Top != null) {
                                if (DC2 < 0.0)
                                    tmp_DC2_4 = Math.Abs(mLR_DC2_Top.Value);
                                else
                                    tmp_DC2_4 = -1.0 * Math.Abs(mLR_DC2_Top.Value);
                            }
                            tmp_DW_4 = cur_DW;
                            tmp_HL_LL_4 = cur_HL_LL;
                        }
                        else {
                            // For a non-negative IP moment, case 4 takes the bottom fiber and uses
                            // bottom-fiber signs.
                            if (mLR_DC_Bot != null) {
                                if (DC1 + DC2 < 0.0)
                                    cur_DC = -1.0 * Math.Abs(mLR_DC_Bot.Value);
                                else
                                    cur_DC = Math.Abs(mLR_DC_Bot.Value);
                            }

                            if (mLR_DW_Bot != null) {
                                if (DW < 0.0)
                                    cur_DW = -1.0 * Math.Abs(mLR_DW_Bot.Value);
                                else
                                    cur_DW = Math.Abs(mLR_DW_Bot.Value);
                            }

                            double tmp_Sx_2 = mSSteelBottomN.Value;
                            cur_HL_LL = HL_LL_IP / tmp_Sx_2;

                            StampReference(ELRFD06Reference.MBE_4_2_1_1);
                            tmp_rating_4 = 999.99;

                            if (mLR_DC1_Bot != null) {
                                if (DC1 < 0.0)
                                    tmp_DC1_4 = -1.0 * Math.Abs(mLR_DC1_Bot.Value);
                                else
                                    tmp_DC1_4 = Math.Abs(mLR_DC1_Bot.Value);
                            }

                            if (mLR_DC2_Bot != null) {
                                if (DC2 < 0.0)
                                    tmp_DC2_4 = -1.0 * Math.Abs(mLR_DC2_Bot.Value);
                                else
                                    tmp_DC2_4 = Math.Abs(mLR_DC2_Bot.Value);
                            }
                            tmp_DW_4 = cur_DW;
                            tmp_HL_LL_4 = cur_HL_LL;
                        }

                        //LFR issues with minimal ratings
                        tmp_minRating = 999.99;
                        // Unless the top flange is marked continuously braced, the branch ends
                        // here. The method then returns 999.99, and the report fields keep their
                        // cleared values.
                        if (!mMember.LBSTopFlangeIsContBracedDeckHardens)
                            break;

                        // The array order fixes the mapping from index to case, which the switch
                        // below relies on: index 0 is case 1 and index 3 is case 4.
                        double[] arrDouble = { tmp_rating_1, tmp_rating_2, tmp_rating_3, tmp_rating_4 };
                        // Min comes from System.Linq. Cases left at 999.99 take part in the
                        // minimum, so they govern only when every computed case is at least
                        // 999.99.
                        tmp_minRating = arrDouble.Min();

                        // The strict comparison keeps the earliest index on ties. The report
                        // therefore takes the first case that reaches the minimum.
                        int minIndex = 0;
                        for (int ii = 0; ii < arrDouble.Length; ii++)
                            minIndex = arrDouble[ii] < arrDouble[minIndex] ? ii : minIndex;//Find min

                        // This branch sets only the DC, DW and live load report fields; the fl
                        // fields keep the zero written at the top of the method.
                        switch (minIndex) {
                            case 0:
                                DC1LrRep = tmp_DC1_1;
                                DC2LrRep = tmp_DC2_1;
                                DWLrRep = tmp_DW_1;
                                LLLrRep = tmp_HL_LL_1;
                                break;
                            case 1:
                                DC1LrRep = tmp_DC1_2;
                                DC2LrRep = tmp_DC2_2;
                                DWLrRep = tmp_DW_2;
                                LLLrRep = tmp_HL_LL_2;
                                break;
                            case 2:
                                DC1LrRep = tmp_DC1_3;
                                DC2LrRep = tmp_DC2_3;
                                DWLrRep = tmp_DW_3;
                                LLLrRep = tmp_HL_LL_3;
                                break;
                            case 3:
                                DC1LrRep = tmp_DC1_4;
                                DC2LrRep = tmp_DC2_4;
                                DWLrRep = tmp_DW_4;
                                LLLrRep = tmp_HL_LL_4;
                                break;
                            default:
                                break;
                        }
                        // This break leaves the reference loop once the report fields are filled.
                        break;
                    }
                }
            }
            else if (mForce.LimitState == ELimitState.Service_1 || mForce.LimitState == ELimitState.Service_2 ||
                    mForce.LimitState == ELimitState.Service_3 || mForce.LimitState == ELimitState.Service_4) {
                //LC_232_31_32_35_36
                for (int j = 0; j < mControllingLRMomentResistance.References.Count; j++) {
                    // Service references 51 and 54 rate the top fiber, and 52 and 55 rate the
                    // bottom fiber. Each computes the rating once with the IP live load and once
                    // with IM, keeping the dead load values fixed. The lower of the two governs.
                    if (mControllingLRMomentResistance.References[j] != null && mControllingLRMomentResistance.References[j].Value == 51) {//6.10.4.2.2
                        double tmp_DC = 0.0;
                        double tmp_DW = 0.0;
                        double tmp_HL_LL = 0.0;
                        double tmp_DC1 = 0.0;
                        double tmp_DC2 = 0.0;
                        double tmp_DW_1 = 0.0;
                        double tmp_HL_LL_1 = 0.0;

                        double tmp_DC1_2 = 0.0;
                        double tmp_DC2_2 = 0.0;
                        double tmp_DW_2 = 0.0;
                        double tmp_HL_LL_2 = 0.0;

                        // Reference 51 reads only the top fiber. The DC and DW values stay fixed
                        // across both passes while the live load value changes.
                        if (mLR_DC_Top != null)
                            tmp_DC = mLR_DC_Top.Value;
                        if (mLR_DW_Top != null)
                            tmp_DW = mLR_DW_Top.Value;
                        if (mLR_LLIp_Top != null)
                            tmp_HL_LL = mLR_LLIp_Top.Value;
                        // The capacity follows the sign of the live load value, as in the strength
                        // branches, so a negative IP value still gives a positive ratio when the
                        // margin is positive.
                        double Mu = mControllingLRMomentResistance.Value; //no multiplication for service state
                        if (tmp_HL_LL < 0.0)
                            Mu *= -1.0;

                        // Example: Mu 50, tmp_DC 20, tmp_DW 3 and an IP value of 9 give (50 - 20 -
                        // 3) / 9 = 3.0.
                        double tmp_minRating_2 = 999.99;
                        if (tmp_HL_LL != 0.0)
                            tmp_minRating_2 = ((Mu - tmp_DC - tmp_DW) / tmp_HL_LL);
                        // DC1 and DC2 are read only for the report; the rating uses the combined
                        // tmp_DC.
                        if (mLR_DC1_Top != null)
                            tmp_DC1 = mLR_DC1_Top.Value;
                        if (mLR_DC2_Top != null)
                            tmp_DC2 = mLR_DC2_Top.Value;
                        // The IP pass report set is frozen here, before tmp_HL_LL is replaced by
                        // the IM value.
                        tmp_DW_1 = tmp_DW;
                        tmp_HL_LL_1 = tmp_HL_LL;
                        // If mLR_LLIm_Top is null the IP value is kept. Both ratings then come out
                        // equal and, by the tie rule, the second set is reported.
                        if (mLR_LLIm_Top != null)
                            tmp_HL_LL = mLR_LLIm_Top.Value;
                        // Mu is rebuilt from the unsigned resistance because the first pass may
                        // have flipped it. Flipping again without this would undo the sign for a
                        // negative IM value.
                        Mu = mControllingLRMomentResistance.Value; //no multiplication for service state
                        if (tmp_HL_LL < 0.0)
                            Mu *= -1.0;
                        // Continuing the example, an IM value of -15 flips Mu to -50 and gives
                        // (-50 - 20 - 3) / -15, about 4.87. The IP rating of 3.0 governs.
                        double tmp_maxRating_2 = 999.99;
                        if (tmp_HL_LL != 0.0)
                            tmp_maxRating_2 = ((Mu - tmp_DC - tmp_DW) / tmp_HL_LL);
                        // These repeat the reads made before, so the two report sets differ only
                        // in their live load value.
                        if (mLR_DC1_Top != null)
                            tmp_DC1_2 = mLR_DC1_Top.Value;
                        if (mLR_DC2_Top != null)
                            tmp_DC2_2 = mLR_DC2_Top.Value;
                        tmp_DW_2 = tmp_DW;
                        tmp_HL_LL_2 = tmp_HL_LL;
                        // In the service branches for references 51 to 55, StampReference runs
                        // after both ratings, not before the division as in most strength
                        // branches.
                        StampReference(ELRFD06Reference.MBE_4_2_1_1);
                        tmp_minRating = Math.Min(tmp_minRating_2, tmp_maxRating_2);
                        // Strict comparison: equal ratings report the IM set.
                        if (tmp_minRating_2 < tmp_maxRating_2) {
                            DC1LrRep = tmp_DC1;
                            DC2LrRep = tmp_DC2;
                            DWLrRep = tmp_DW_1;
                            LLLrRep = tmp_HL_LL_1;
                        }
                        else {
                            DC1LrRep = tmp_DC1_2;
                            DC2LrRep = tmp_DC2_2;
                            DWLrRep = tmp_DW_2;
                            LLLrRep = tmp_HL_LL_2;
                        }
                        break;
                    }
                    else if (mControllingLRMomentResistance.References[j] != null && mControllingLRMomentResistance.References[j].Value == 52) {//Cl_6.10.4.2.2
                        //LC_366_52_General
                        double tmp_DC = 0.0;
                        double tmp_DW = 0.0;
                        double tmp_HL_LL = 0.0;
                        double tmp_DC1 = 0.0;
                        double tmp_DC2 = 0.0;
                        double tmp_DW_1 = 0.0;
                        double tmp_HL_LL_1 = 0.0;

                        double tmp_DC1_2 = 0.0;
                        double tmp_DC2_2 = 0.0;
                        double tmp_DW_2 = 0.0;
                        double tmp_HL_LL_2 = 0.0;

                        // Same two-pass scheme as reference 51, read from the bottom fiber.
                        if (mLR_DC_Bot != null)
                            tmp_DC = mLR_DC_Bot.Value;
                        if (mLR_DW_Bot != null)
                            tmp_DW = mLR_DW_Bot.Value;
                        if (mLR_LLIp_Bot != null)
                            tmp_HL_LL = mLR_LLIp_Bot.Value;
                        // The bottom-fiber resistance is used unscaled and takes the sign of the
                        // IP value, as for reference 51.
                        double Mu = mControllingLRMomentResistance.Value; //no multiplication for service state
                        if (tmp_HL_LL < 0.0)
                            Mu *= -1.0;

                        double tmp_minRating_2 = 999.99;
                        if (tmp_HL_LL != 0.0)
                            tmp_minRating_2 = ((Mu - tmp_DC - tmp_DW) / tmp_HL_LL);
                        if (mLR_DC1_Bot != null)
                            tmp_DC1 = mLR_DC1_Bot.Value;
                        if (mLR_DC2_Bot != null)
                            tmp_DC2 = mLR_DC2_Bot.Value;
                        // The IP report set is saved before the IM value replaces tmp_HL_LL.
                        tmp_DW_1 = tmp_DW;
                        tmp_HL_LL_1 = tmp_HL_LL;
                        // A null mLR_LLIm_Bot keeps the IP value for the second pass.
                        if (mLR_LLIm_Bot != null)
                            tmp_HL_LL = mLR_LLIm_Bot.Value;
                        Mu = mControllingLRMomentResistance.Value; //no multiplication for service state
                        if (tmp_HL_LL < 0.0)
                            Mu *= -1.0;

                        // A zero IM value, or a zero IP value kept because mLR_LLIm_Bot is null,
                        // leaves this rating at 999.99.
                        double tmp_maxRating_2 = 999.99;
                        if (tmp_HL_LL != 0.0)
                            tmp_maxRating_2 = ((Mu - tmp_DC - tmp_DW) / tmp_HL_LL);
                        if (mLR_DC1_Bot != null)
                            tmp_DC1_2 = mLR_DC1_Bot.Value;
                        if (mLR_DC2_Bot != null)
                            tmp_DC2_2 = mLR_DC2_Bot.Value;
                        tmp_DW_2 = tmp_DW;
                        tmp_HL_LL_2 = tmp_HL_LL;
                        StampReference(ELRFD06Reference.MBE_4_2_1_1);
                        // The lower of the two ratings is returned, and the matching set goes to
                        // the report.
                        tmp_minRating = Math.Min(tmp_minRating_2, tmp_maxRating_2);
                        if (tmp_minRating_2 < tmp_maxRating_2) {
                            DC1LrRep = tmp_DC1;
                            DC2LrRep = tmp_DC2;
                            DWLrRep = tmp_DW_1;
                            LLLrRep = tmp_HL_LL_1;
                        }
                        else {
                            DC1LrRep = tmp_DC1_2;
                            DC2LrRep = tmp_DC2_2;
                            DWLrRep = tmp_DW_2;
                            LLLrRep = tmp_HL_LL_2;
                        }
                        break;
                    }
                    else if (mControllingLRMomentResistance.References[j] != null && mControllingLRMomentResistance.References[j].Value == 54) {//Cl_6.10.4.2.2
                        //LC_367_53_General
                        double tmp_DC = 0.0;
                        // Reference 54 reads the same top-fiber fields and runs the same steps as
                        // reference 51, so both give the same rating for the same data.
                        double tmp_DW = 0.0;
                        double tmp_HL_LL = 0.0;
                        double tmp_DC1 = 0.0;
                        double tmp_DC2 = 0.0;
                        double tmp_DW_1 = 0.0;
                        double tmp_HL_LL_1 = 0.0;

                        double tmp_DC1_2 = 0.0;
                        double tmp_DC2_2 = 0.0;
                        double tmp_DW_2 = 0.0;
                        double tmp_HL_LL_2 = 0.0;

                        // The DC, DW and IP values come from the top fiber, as for reference 51.
                        if (mLR_DC_Top != null)
                            tmp_DC = mLR_DC_Top.Value;
                        if (mLR_DW_Top != null)
                            tmp_DW = mLR_DW_Top.Value;
                        if (mLR_LLIp_Top != null)
                            tmp_HL_LL = mLR_LLIp_Top.Value;
                        double Mu = mControllingLRMomentResistance.Value; //no multiplication for service state
                        if (tmp_HL_LL < 0.0)
                            Mu *= -1.0;

                        double tmp_minRating_2 = 999.99;
                        if (tmp_HL_LL != 0.0)
                            tmp_minRating_2 = ((Mu - tmp_DC - tmp_DW) / tmp_HL_LL);
                        if (mLR_DC1_Top != null)
                            tmp_DC1 = mLR_DC1_Top.Value;
                        if (mLR_DC2_Top != null)
                            tmp_DC2 = mLR_DC2_Top.Value;
                        tmp_DW_1 = tmp_DW;
                        tmp_HL_LL_1 = tmp_HL_LL;
                        if (mLR_LLIm_Top != null)
                            tmp_HL_LL = mLR_LLIm_Top.Value;
                        Mu = mControllingLRMomentResistance.Value; //no multiplication for service state
                        if (tmp_HL_LL < 0.0)
                            Mu *= -1.0;

                        double tmp_maxRating_2 = 999.99;
                        if (tmp_HL_LL != 0.0)
                            tmp_maxRating_2 = ((Mu - tmp_DC - tmp_DW) / tmp_HL_LL);
                        if (mLR_DC1_Top != null)
                            tmp_DC1_2 = mLR_DC1_Top.Value;
                        if (mLR_DC2_Top != null)
                            tmp_DC2_2 = mLR_DC2_Top.Value;
                        tmp_DW_2 = tmp_DW;
                        tmp_HL_LL_2 = tmp_HL_LL;
                        StampReference(ELRFD06Reference.MBE_4_2_1_1);
                        tmp_minRating = Math.Min(tmp_minRating_2, tmp_maxRating_2);
                        if (tmp_minRating_2 < tmp_maxRating_2) {
                            DC1LrRep = tmp_DC1;
                            DC2LrRep = tmp_DC2;
                            DWLrRep = tmp_DW_1;
                            LLLrRep = tmp_HL_LL_1;
                        }
                        else {
                            DC1LrRep = tmp_DC1_2;
                            DC2LrRep = tmp_DC2_2;
                            DWLrRep = tmp_DW_2;
                            LLLrRep = tmp_HL_LL_2;
                        }
                        break;
                    }
                    else if (mControllingLRMomentResistance.References[j] != null && mControllingLRMomentResistance.References[j].Value == 55) {//6.10.4.2.2
                        // Reference 55 reads the same bottom-fiber fields and runs the same steps
                        // as reference 52.
                        double tmp_DC = 0.0;
                        double tmp_DW = 0.0;
                        double tmp_HL_LL = 0.0;
                        double tmp_DC1 = 0.0;
                        double tmp_DC2 = 0.0;
                        double tmp_DW_1 = 0.0;
                        double tmp_HL_LL_1 = 0.0;

                        double tmp_DC1_2 = 0.0;
                        double tmp_DC2_2 = 0.0;
                        double tmp_DW_2 = 0.0;
                        double tmp_HL_LL_2 = 0.0;

                        // The dead load values come from the bottom fiber and are used for both
                        // passes.
                        if (mLR_DC_Bot != null)
                            tmp_DC = mLR_DC_Bot.Value;
                        if (mLR_DW_Bot != null)
                            tmp_DW = mLR_DW_Bot.Value;
                        if (mLR_LLIp_Bot != null)
                            tmp_HL_LL = mLR_LLIp_Bot.Value;
                        double Mu = mControllingLRMomentResistance.Value; //no multiplication for service state
                        if (tmp_HL_LL < 0.0)
                            Mu *= -1.0;

                        double tmp_minRating_2 = 999.99;
                        if (tmp_HL_LL != 0.0)
                            tmp_minRating_2 = ((Mu - tmp_DC - tmp_DW) / tmp_HL_LL);
                        if (mLR_DC1_Bot != null)
                            tmp_DC1 = mLR_DC1_Bot.Value;
                        if (mLR_DC2_Bot != null)
                            tmp_DC2 = mLR_DC2_Bot.Value;
                        tmp_DW_1 = tmp_DW;
                        tmp_HL_LL_1 = tmp_HL_LL;
                        if (mLR_LLIm_Bot != null)
                            tmp_HL_LL = mLR_LLIm_Bot.Value;
                        Mu = mControllingLRMomentResistance.Value; //no multiplication for service state
                        if (tmp_HL_LL < 0.0)
                            Mu *= -1.0;

                        double tmp_maxRating_2 = 999.99;
                        if (tmp_HL_LL != 0.0)
                            tmp_maxRating_2 = ((Mu - tmp_DC - tmp_DW) / tmp_HL_LL);
                        if (mLR_DC1_Bot != null)
                            tmp_DC1_2 = mLR_DC1_Bot.Value;
                        if (mLR_DC2_Bot != null)
                            tmp_DC2_2 = mLR_DC2_Bot.Value;
                        tmp_DW_2 = tmp_DW;
                        tmp_HL_LL_2 = tmp_HL_LL;
                        StampReference(ELRFD06Reference.MBE_4_2_1_1);
                        tmp_minRating = Math.Min(tmp_minRating_2, tmp_maxRating_2);
                        if (tmp_minRating_2 < tmp_maxRating_2) {
                            DC1LrRep = tmp_DC1;
                            DC2LrRep = tmp_DC2;
                            DWLrRep = tmp_DW_1;
                            LLLrRep = tmp_HL_LL_1;
                        }
                        else {
                            DC1LrRep = tmp_DC1_2;
                            DC2LrRep = tmp_DC2_2;
                            DWLrRep = tmp_DW_2;
                            LLLrRep = tmp_HL_LL_2;
                        }
                        break;
                    }
                    else if (mControllingLRMomentResistance.References[j] != null && mControllingLRMomentResistance.References[j].Value == 56) {//6.10.4.2.2
                        // Reference 56 computes a single rating, so there is no comparison and no
                        // second set of report values.
                        double tmp_DC1 = 0.0;
                        double tmp_DW = 0.0;
                        double tmp_HL_LL = 0.0;

                        // As for reference 101, the fiber follows IsFlexureNegativeAccStresses:
                        // bottom with IM for negative flexure, top with IP otherwise.
                        if (IsFlexureNegativeAccStresses) {
                            // Negative flexure reads the bottom fiber with the IM live load, and
                            // each read keeps zero when its field is null.
                            if (mLR_DC_Bot != null)
                                tmp_DC1 = mLR_DC_Bot.Value;
                            if (mLR_DW_Bot != null)
                                tmp_DW = mLR_DW_Bot.Value;
                            if (mLR_LLIm_Bot != null)
                                tmp_HL_LL = mLR_LLIm_Bot.Value;
                            if (mLR_DC1_Bot != null)
                                DC1LrRep = mLR_DC1_Bot.Value;
                            if (mLR_DC2_Bot != null)
                                DC2LrRep = mLR_DC2_Bot.Value;
                        }
                        else {
                            if (mLR_DC_Top != null)
                                tmp_DC1 = mLR_DC_Top.Value;
                            if (mLR_DW_Top != null)
                                tmp_DW = mLR_DW_Top.Value;
                            if (mLR_LLIp_Top != null)
                                tmp_HL_LL = mLR_LLIp_Top.Value;
                            if (mLR_DC1_Top != null)
                                DC1LrRep = mLR_DC1_Top.Value;
                            if (mLR_DC2_Top != null)
                                DC2LrRep = mLR_DC2_Top.Value;
                        }

                        // Here StampReference runs before the capacity is formed. It runs even
                        // when the live load value is zero and the result is 999.99.
                        StampReference(ELRFD06Reference.MBE_4_2_1_1);
                        // As in the other service branches, the resistance is used without the
                        // LR_Phi_C and LR_Phi_S factors.
                        double Mu = mControllingLRMomentResistance.Value;
                        if (tmp_HL_LL < 0.0)
                            Mu *= -1.0;

                        tmp_minRating = 999.99;
                        // Same equation form as the strength branches, with 999.99 for a zero live
                        // load value.
                        if (tmp_HL_LL != 0.0) //Art 4.2.1.1 - 1
                            tmp_minRating = (Mu - tmp_DC1 - tmp_DW) / tmp_HL_LL;
                        // DC1LrRep and DC2LrRep were written while the fibers were read; only the
                        // DW and live load report fields are set here.
                        DWLrRep = tmp_DW;
                        LLLrRep = tmp_HL_LL;
                        break;
                    }
                }
            }

            // Still null when no reference matched, or when reference 106 matched, since that
            // branch breaks without setting a rating.
            return tmp_minRating;
        }
    }
}
