/*
 * Computes a bottom-flange stress for the current force and the plastic forces, controlling case
 * and YBar for a section with left and right webs, left and right top flanges, one bottom flange
 * and an optional slab. GetFBm divides each dead-load and live-load moment by a chosen bottom
 * section modulus and applies Eta and min/max load factors according to stress signs. For
 * non-final forces it also adds a stress from each earlier stage in the force's stage list.
 * ComputePlasticMomentTub runs the plastic chain in a fixed order. ComputeForcesTub fills the
 * shared fields mPs, mPrt, mPrb, mPc, mPw, mPt, mCrt and mCrb, GetPmControllingCaseTub compares
 * sums of them to pick a case number, and GetPmYBarTub turns that stored case into a depth.
 */
using System;
using System.Linq;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {
        #region Private methods

        /// <summary>
        /// Returns the bottom-flange stress as a sum of moment-over-modulus terms. The result is
        /// 0.0 when a required input is missing, and null when the modulus set needed for a final
        /// negative-flexure force is unavailable.
        /// </summary>
        private double? GetFBm()
        {
            // The missing-input result here is 0.0, while the missing-modulus and
            // missing-slab-stress cases further down return null, so callers receive two distinct
            // outcomes.
            if (mMember == null || mForce == null || mSSteelBottom == null || mSSteelBottomN == null || mSSteelBottom3N == null)
                return 0.0;

            // Mz holds moments by load index: 0 is DC1, 1 is DC2, 2 is DW and 4 is live load.
            // Index 3 (Mds) is read only for earlier stages below. A missing moment counts as 0.0.
            var Mdc1 = !mForce.Mz[0].HasValue ? 0.0 : mForce.Mz[0].Value;
            var Mdc2 = !mForce.Mz[1].HasValue ? 0.0 : mForce.Mz[1].Value;
            var Mdw = !mForce.Mz[2].HasValue ? 0.0 : mForce.Mz[2].Value;
            var Mll = !mForce.Mz[4].HasValue ? 0.0 : mForce.Mz[4].Value;
            // Sdc1 divides DC1, Sdc1dc2dsdw divides both DC2 and DW, and Sdc1dc2ds divides the
            // live load, as the sum further down shows.
            var Sdc1 = mSSteelBottom.Value;
            var Sdc1dc2ds = mSSteelBottomN.Value;
            var Sdc1dc2dsdw = mSSteelBottom3N.Value;

            // For a composite non-final force, DC1 is divided by the N modulus as well, so DC1 and
            // live load then share one modulus.
            if (!mForce.Name.ToUpper().Contains("FINAL") && mForce.IsCompositeSection)
                Sdc1 = Sdc1dc2ds;

            var eCheckingCrackingMomentType = mMember.CheckingCrackingMomentType;

            var eConc = mMember.ConcreteType;
            // Normal concrete uses 0.24 * sqrt(fc), so fc = 4 gives 0.48. Lightweight concrete
            // defers to GetModulusOfRupture with the member's cracking-moment type. Any other type
            // leaves dRupture at 0.0, so the 2 * dRupture test below holds only for a negative
            // slab stress.
            double fc = mMember.GetFcSlab();
            var dRupture = 0.0;
            if (eConc == EConcreteType.Normal)
                dRupture = 0.24 * Math.Sqrt(fc);
            else if (eConc == EConcreteType.LightWeight)
                dRupture = this.GetModulusOfRupture(eConc, eCheckingCrackingMomentType);

            // Construction counts as a strength state here. Only strength and service states get
            // the min/max factor swap below; every other state keeps just the Eta step.
            var isStrength = mForce.LimitState == ELimitState.Strength_1 ||
                             mForce.LimitState == ELimitState.Strength_2 ||
                             mForce.LimitState == ELimitState.Strength_3 ||
                             mForce.LimitState == ELimitState.Strength_4 ||
                             mForce.LimitState == ELimitState.Strength_5 ||
                             mForce.LimitState == ELimitState.Construction;

            var isService = mForce.LimitState == ELimitState.Service_1 ||
                             mForce.LimitState == ELimitState.Service_2 ||
                             mForce.LimitState == ELimitState.Service_3 ||
                             mForce.LimitState == ELimitState.Service_4;

            
            // Final forces in negative flexure replace the moduli chosen above, depending on the
            // limit state. Limit states other than Service II and the strength group keep the
            // earlier choice.
            if (IsFlexureNegative && mForce.Name.ToUpper().Contains("FINAL"))
            {
                if (mForce.LimitState == ELimitState.Service_2)
                {
                    if (mMember.ContinousShearConnectors &&
                        mOverallCheck_6_10_1_7 != null && mOverallCheck_6_10_1_7.Value == 2)
                    {
                        
                        if (mFtSlab != null && mFtSlab.Value < 2.0 * dRupture)
                        {
                            Sdc1 = mSSteelBottom.Value;
                            Sdc1dc2ds = mSSteelBottomN.Value;
                            Sdc1dc2dsdw = mSSteelBottom3N.Value;
                        }
                        else if (mFtSlab != null)
                        {
                            if (mSSteelBottomLRN == null || mSSteelBottomLR3N == null)
                                return null;

                            Sdc1 = mSSteelBottom.Value;
                            Sdc1dc2ds = mSSteelBottomLRN.Value;
                            Sdc1dc2dsdw = mSSteelBottomLR3N.Value;
                        }
                        else
                            return null;
                    }
                    else 
                    {
                        // Without that combination, all three terms use mSSteelBottom, so the
                        // stress becomes the total moment over one modulus.
                        var S2 = mSSteelBottom.Value;

                        Sdc1dc2dsdw = S2;
                        Sdc1dc2ds = S2;
                        Sdc1 = S2;

                    }
                }
                else if (isStrength)
                {
                    // As in the service II branch above, the method returns null if the LR moduli
                    // are missing.
                    if (mSSteelBottomLRN == null || mSSteelBottomLR3N == null)
                        return null;

                    Sdc1 = mSSteelBottom.Value;
                    Sdc1dc2ds = mSSteelBottomLRN.Value;
                    Sdc1dc2dsdw = mSSteelBottomLR3N.Value;
                }
            }
            // Eta is applied per dead-load term. A term whose stress has the same sign as the
            // live-load stress (or any term, when the live-load stress is zero) is multiplied by
            // Eta. An opposing term is divided by Eta, or left unchanged when Eta is 0. Example:
            // Eta = 1.05, with Mdc1/Sdc1 positive and Mll/Sdc1dc2ds negative, turns Mdc1 = 105
            // into 100.
            if (Math.Sign(Mdc1 / Sdc1) == Math.Sign(Mll / Sdc1dc2ds) || Math.Sign(Mll / Sdc1dc2ds) == 0)
                Mdc1 = Mdc1 * mForce.Eta;
            else if (mForce.Eta != 0)
                Mdc1 = Mdc1 / mForce.Eta;
            if (Math.Sign(Mdc2 / Sdc1dc2dsdw) == Math.Sign(Mll / Sdc1dc2ds) || Math.Sign(Mll / Sdc1dc2ds) == 0)
                Mdc2 = Mdc2 * mForce.Eta;
            else if (mForce.Eta != 0)
                Mdc2 = Mdc2 / mForce.Eta;
            if (Math.Sign(Mdw / Sdc1dc2dsdw) == Math.Sign(Mll / Sdc1dc2ds) || Math.Sign(Mll / Sdc1dc2ds) == 0)
                Mdw = Mdw * mForce.Eta;
            else if (mForce.Eta != 0)
                Mdw = Mdw / mForce.Eta;

            // For strength and service states, a dead-load term whose stress opposes the live-load
            // stress swaps its maximum factor for the minimum. It is divided by the max factor
            // (skipped when that is 0) and then multiplied by the min. Example: DC1MaxFactor 1.25,
            // DC1MinFactor 0.9 and Mdc1 = 100 give 72. Signs are compared after the Eta step, and
            // nothing changes when the live-load stress is zero.
            if (isStrength || isService)
            {
                if (Math.Sign(Mll / Sdc1dc2ds) != 0)
                {
                    if (Math.Sign(Mdc1 / Sdc1) != Math.Sign(Mll / Sdc1dc2ds))
                    {
                        if(mForce.DC1MaxFactor != 0.0f)
                            Mdc1 = Mdc1 / mForce.DC1MaxFactor;
                        Mdc1 *= mForce.DC1MinFactor;
                    }
                    if (Math.Sign(Mdc2 / Sdc1dc2dsdw) != Math.Sign(Mll / Sdc1dc2ds))
                    {
                        if(mForce.DC2MaxFactor != 0.0f)
                            Mdc2 = Mdc2 / mForce.DC2MaxFactor;
                        Mdc2 *= mForce.DC2MinFactor;
                    }
                    if (Math.Sign(Mdw / Sdc1dc2dsdw) != Math.Sign(Mll / Sdc1dc2ds))
                    {
                        if(mForce.DWMaxFactor != 0.0f)
                            Mdw = Mdw / mForce.DWMaxFactor;
                        Mdw *= mForce.DWMinFactor;
                    }
                }
            }

            // DC1 is divided by Sdc1, DC2 and DW by Sdc1dc2dsdw, and live load by Sdc1dc2ds. The
            // 1.0 factor leaves the sum unchanged.
            var f = 1.0 * (Mdc1 / Sdc1 + Mdc2 / Sdc1dc2dsdw + Mdw / Sdc1dc2dsdw + Mll / Sdc1dc2ds);

            // In positive flexure only the magnitude is kept here; negative flexure keeps the
            // sign.
            if (IsFlexurePositive && f < 0)
                f = -f;

            
            // For a non-final force, each earlier stage in PreviousStagesDataList adds a stress to
            // f; final forces skip this block entirely.
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0
                && !mForce.Name.ToUpper().Contains("FINAL"))
            {
                for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                {
                    // Null entries and entries with a null stage force are skipped and add
                    // nothing.
                    if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                    {
                        bool prevStrength = mForce.PreviousStagesDataList[i].mForce.LimitState == ELimitState.Strength_1 ||
                            mForce.PreviousStagesDataList[i].mForce.LimitState == ELimitState.Strength_2 ||
                            mForce.PreviousStagesDataList[i].mForce.LimitState == ELimitState.Strength_3 ||
                            mForce.PreviousStagesDataList[i].mForce.LimitState == ELimitState.Strength_4 ||
                            mForce.PreviousStagesDataList[i].mForce.LimitState == ELimitState.Strength_5 ||
                            mForce.PreviousStagesDataList[i].mForce.LimitState == ELimitState.Construction;

                        bool prevService = mForce.PreviousStagesDataList[i].mForce.LimitState == ELimitState.Service_1 ||
                            mForce.PreviousStagesDataList[i].mForce.LimitState == ELimitState.Service_2 ||
                            mForce.PreviousStagesDataList[i].mForce.LimitState == ELimitState.Service_3 ||
                            mForce.PreviousStagesDataList[i].mForce.LimitState == ELimitState.Service_4;

                        // These are the unfactored stage moments. Mds (index 3) serves only as the
                        // reference sign in the first classification pass and never enters the
                        // stress added to f.
                        var prevMdc1 = !mForce.PreviousStagesDataList[i].mForce.Mz[0].HasValue ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Mz[0].Value;
                        var prevMdc2 = !mForce.PreviousStagesDataList[i].mForce.Mz[1].HasValue ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Mz[1].Value;
                        var prevMdw = !mForce.PreviousStagesDataList[i].mForce.Mz[2].HasValue ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Mz[2].Value;
                        var prevMds = !mForce.PreviousStagesDataList[i].mForce.Mz[3].HasValue ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Mz[3].Value;
                        var prevMll = !mForce.PreviousStagesDataList[i].mForce.Mz[4].HasValue ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Mz[4].Value;

                        var prevStageName = mForce.PreviousStagesDataList[i].mForce.StageName;
                        var prevIsCompSect = mForce.PreviousStagesDataList[i].mForce.IsCompositeSection;

                        var prevSteelTop = 0.0;
                        var prevSteelBottom = 0.0;
                        var prevSteelTopCompN = 0.0;
                        var prevSteelTopComp3N = 0.0;
                        var prevSteelBottomCompN = 0.0;
                        var prevSteelBottomComp3N = 0.0;
                        // Stage moduli come from m_gDictSectionPropertiesStage by stage name. A
                        // stage with no entry keeps every modulus at 0.0, which skips both guarded
                        // blocks below, so that stage adds 0 to f.
                        if (m_gDictSectionPropertiesStage.ContainsKey(prevStageName))
                        {
                            prevSteelTop = m_gDictSectionPropertiesStage[prevStageName].mSteelTop;
                            prevSteelBottom = m_gDictSectionPropertiesStage[prevStageName].mSteelBottom;

                            // Composite stages read the composite N and 3N moduli; other stages
                            // read the non-composite ones.
                            if (prevIsCompSect)
                            {
                                prevSteelTopCompN = m_gDictSectionPropertiesStage[prevStageName].mSteelTopCompositeN;
                                prevSteelTopComp3N = m_gDictSectionPropertiesStage[prevStageName].mSteelTopComposite3N;
                                prevSteelBottomCompN = m_gDictSectionPropertiesStage[prevStageName].mSteelBottomCompositeN;
                                prevSteelBottomComp3N = m_gDictSectionPropertiesStage[prevStageName].mSteelBottomComposite3N;
                            }
                            else
                            {
                                prevSteelTopCompN = m_gDictSectionPropertiesStage[prevStageName].mSteelTopNonCompositeN;
                                prevSteelTopComp3N = m_gDictSectionPropertiesStage[prevStageName].mSteelTopNonComposite3N;
                                prevSteelBottomCompN = m_gDictSectionPropertiesStage[prevStageName].mSteelBottomNonCompositeN;
                                prevSteelBottomComp3N = m_gDictSectionPropertiesStage[prevStageName].mSteelBottomNonComposite3N;
                            }
                        }

                        // For a composite stage, the N modulus also divides DC1, matching the Sdc1
                        // swap made for the current force.
                        if (prevIsCompSect)
                            prevSteelBottom = prevSteelBottomCompN;
                        
                       
                        // The stage flexure type defaults to Negative and stays Negative when any
                        // bottom modulus is zero.
                        EFlexureType nIndexStageFlexure = EFlexureType.Negative;
                        // Classification takes two passes over the stage moments, and each applies
                        // Eta and the min/max factor swap as for the current force. prevf uses Mds
                        // as the reference sign and includes an Mds term. prevSum uses the live
                        // load as the reference and includes a live-load term.
                        if (prevSteelBottom != 0 && prevSteelBottomCompN != 0 && prevSteelBottomComp3N != 0)
                        {
                            if (Math.Sign(prevMdc1 / prevSteelBottom) == Math.Sign(prevMds / prevSteelBottomCompN) || Math.Sign(prevMds / prevSteelBottomCompN) == 0)
                                prevMdc1 = prevMdc1 * mForce.PreviousStagesDataList[i].mForce.Eta;
                            else if (mForce.PreviousStagesDataList[i].mForce.Eta != 0)
                                prevMdc1 = prevMdc1 / mForce.PreviousStagesDataList[i].mForce.Eta;
                            if (Math.Sign(prevMdc2 / prevSteelBottomComp3N) == Math.Sign(prevMds / prevSteelBottomCompN) || Math.Sign(prevMds / prevSteelBottomCompN) == 0)
                                prevMdc2 = prevMdc2 * mForce.PreviousStagesDataList[i].mForce.Eta;
                            else if (mForce.PreviousStagesDataList[i].mForce.Eta != 0)
                                prevMdc2 = prevMdc2 / mForce.PreviousStagesDataList[i].mForce.Eta;
                            if (Math.Sign(prevMdw / prevSteelBottomComp3N) == Math.Sign(prevMds / prevSteelBottomCompN) || Math.Sign(prevMds / prevSteelBottomCompN) == 0)
                                prevMdw = prevMdw * mForce.PreviousStagesDataList[i].mForce.Eta;
                            else if (mForce.PreviousStagesDataList[i].mForce.Eta != 0)
                                prevMdw = prevMdw / mForce.PreviousStagesDataList[i].mForce.Eta;

                            if (prevStrength || prevService)
                            {
                                if (Math.Sign(prevMds / prevSteelBottomCompN) != 0)
                                {
                                    if (Math.Sign(prevMdc1 / prevSteelBottom) != Math.Sign(prevMds / prevSteelBottomCompN))
                                    {
                                        if (mForce.PreviousStagesDataList[i].mForce.DC1MaxFactor != 0.0f)
                                            prevMdc1 = prevMdc1 / mForce.PreviousStagesDataList[i].mForce.DC1MaxFactor;
                                        prevMdc1 *= mForce.PreviousStagesDataList[i].mForce.DC1MinFactor;
                                    }
                                    if (Math.Sign(prevMdc2 / prevSteelBottomComp3N) != Math.Sign(prevMds / prevSteelBottomCompN))
                                    {
                                        if (mForce.PreviousStagesDataList[i].mForce.DC2MaxFactor != 0.0f)
                                            prevMdc2 = prevMdc2 / mForce.PreviousStagesDataList[i].mForce.DC2MaxFactor;
                                        prevMdc2 *= mForce.PreviousStagesDataList[i].mForce.DC2MinFactor;
                                    }
                                    if (Math.Sign(prevMdw / prevSteelBottomComp3N) != Math.Sign(prevMds / prevSteelBottomCompN))
                                    {
                                        if (mForce.PreviousStagesDataList[i].mForce.DWMaxFactor != 0.0f)
                                            prevMdw = prevMdw / mForce.PreviousStagesDataList[i].mForce.DWMaxFactor;
                                        prevMdw *= mForce.PreviousStagesDataList[i].mForce.DWMinFactor;
                                    }
                                }
                            }

                        
                            // prevf adds Mds over the N modulus to the three dead-load terms.
                            double prevf = 1.0 * (prevMdc1 / prevSteelBottom + prevMdc2 / prevSteelBottomComp3N + prevMdw / prevSteelBottomComp3N + prevMds / prevSteelBottomCompN);


                            // The first pass scaled the moments in place, so the raw values are
                            // read again before the live-load pass.
                            prevMdc1 = !mForce.PreviousStagesDataList[i].mForce.Mz[0].HasValue ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Mz[0].Value;
                            prevMdc2 = !mForce.PreviousStagesDataList[i].mForce.Mz[1].HasValue ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Mz[1].Value;
                            prevMdw = !mForce.PreviousStagesDataList[i].mForce.Mz[2].HasValue ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Mz[2].Value;
                            prevMds = !mForce.PreviousStagesDataList[i].mForce.Mz[3].HasValue ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Mz[3].Value;
                            prevMll = !mForce.PreviousStagesDataList[i].mForce.Mz[4].HasValue ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Mz[4].Value;

                            if (Math.Sign(prevMdc1 / prevSteelBottom) == Math.Sign(prevMll / prevSteelBottomCompN) || Math.Sign(prevMll / prevSteelBottomCompN) == 0)
                                prevMdc1 = prevMdc1 * mForce.PreviousStagesDataList[i].mForce.Eta;
                            else if (mForce.PreviousStagesDataList[i].mForce.Eta != 0)
                                prevMdc1 = prevMdc1 / mForce.PreviousStagesDataList[i].mForce.Eta;
                            if (Math.Sign(prevMdc2 / prevSteelBottomComp3N) == Math.Sign(prevMll / prevSteelBottomCompN) || Math.Sign(prevMll / prevSteelBottomCompN) == 0)
                                prevMdc2 = prevMdc2 * mForce.PreviousStagesDataList[i].mForce.Eta;
                            else if (mForce.PreviousStagesDataList[i].mForce.Eta != 0)
                                prevMdc2 = prevMdc2 / mForce.PreviousStagesDataList[i].mForce.Eta;
                            if (Math.Sign(prevMdw / prevSteelBottomComp3N) == Math.Sign(prevMll / prevSteelBottomCompN) || Math.Sign(prevMll / prevSteelBottomCompN) == 0)
                                prevMdw = prevMdw * mForce.PreviousStagesDataList[i].mForce.Eta;
                            else if (mForce.PreviousStagesDataList[i].mForce.Eta != 0)
                                prevMdw = prevMdw / mForce.PreviousStagesDataList[i].mForce.Eta;

                            if (prevStrength || prevService)
                            {
                                if (Math.Sign(prevMll / prevSteelBottomCompN) != 0)
                                {
                                    if (Math.Sign(prevMdc1 / prevSteelBottom) != Math.Sign(prevMll / prevSteelBottomCompN))
                                    {
                                        if (mForce.PreviousStagesDataList[i].mForce.DC1MaxFactor != 0.0f)
                                            prevMdc1 = prevMdc1 / mForce.PreviousStagesDataList[i].mForce.DC1MaxFactor;
                                        prevMdc1 *= mForce.PreviousStagesDataList[i].mForce.DC1MinFactor;
                                    }
                                    if (Math.Sign(prevMdc2 / prevSteelBottomComp3N) != Math.Sign(prevMll / prevSteelBottomCompN))
                                    {
                                        if (mForce.PreviousStagesDataList[i].mForce.DC2MaxFactor != 0.0f)
                                            prevMdc2 = prevMdc2 / mForce.PreviousStagesDataList[i].mForce.DC2MaxFactor;
                                        prevMdc2 *= mForce.PreviousStagesDataList[i].mForce.DC2MinFactor;
                                    }
                                    if (Math.Sign(prevMdw / prevSteelBottomComp3N) != Math.Sign(prevMll / prevSteelBottomCompN))
                                    {
                                        if (mForce.PreviousStagesDataList[i].mForce.DWMaxFactor != 0.0f)
                                            prevMdw = prevMdw / mForce.PreviousStagesDataList[i].mForce.DWMaxFactor;
                                        prevMdw *= mForce.PreviousStagesDataList[i].mForce.DWMinFactor;
                                    }
                                }
                            }
                            // prevSum is the same sum with the live load in place of Mds.
                            double prevSum = 1.0 * (prevMdc1 / prevSteelBottom + prevMdc2 / prevSteelBottomComp3N + prevMdw / prevSteelBottomComp3N + prevMll / prevSteelBottomCompN);

                            // Only prevf > 0 together with prevSum >= 0 gives Positive; every
                            // other combination gives Negative. Example: prevf = 5 and prevSum = 3
                            // give Positive, prevf = 5 and prevSum = -2 give Negative, and prevf =
                            // -1 gives Negative whatever prevSum is.
                            bool isPrevStagePositive = prevSum < 0 ? true : false;
                            bool isPrevStageNegative = prevf > 0 ? true : false;
                            if (isPrevStagePositive && isPrevStageNegative)
                                nIndexStageFlexure = EFlexureType.Negative;
                            else if (isPrevStagePositive)
                                nIndexStageFlexure = EFlexureType.Negative;
                            else if (isPrevStageNegative)
                                nIndexStageFlexure = EFlexureType.Positive;
                            else
                                nIndexStageFlexure = EFlexureType.Negative;
                        }



                        // Compute same stage as the main force container
                        prevMdc1 = !mForce.PreviousStagesDataList[i].mForce.Mz[0].HasValue ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Mz[0].Value;
                        prevMdc2 = !mForce.PreviousStagesDataList[i].mForce.Mz[1].HasValue ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Mz[1].Value;
                        prevMdw = !mForce.PreviousStagesDataList[i].mForce.Mz[2].HasValue ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Mz[2].Value;
                        prevMds = !mForce.PreviousStagesDataList[i].mForce.Mz[3].HasValue ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Mz[3].Value;
                        prevMll = !mForce.PreviousStagesDataList[i].mForce.Mz[4].HasValue ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Mz[4].Value;

                        // prevSameStage repeats the live-load pass on freshly read moments, so it
                        // equals that pass's sum. It stays 0 when any stage modulus is zero.
                        double prevSameStage = 0;
                        if (prevSteelBottom != 0 && prevSteelBottomComp3N != 0 && prevSteelBottomCompN != 0)
                        {
                            if (Math.Sign(prevMdc1 / prevSteelBottom) == Math.Sign(prevMll / prevSteelBottomCompN) || Math.Sign(prevMll / prevSteelBottomCompN) == 0)
                                prevMdc1 = prevMdc1 * mForce.PreviousStagesDataList[i].mForce.Eta;
                            else if (mForce.PreviousStagesDataList[i].mForce.Eta != 0)
                                prevMdc1 = prevMdc1 / mForce.PreviousStagesDataList[i].mForce.Eta;
                            if (Math.Sign(prevMdc2 / prevSteelBottomComp3N) == Math.Sign(prevMll / prevSteelBottomCompN) || Math.Sign(prevMll / prevSteelBottomCompN) == 0)
                                prevMdc2 = prevMdc2 * mForce.PreviousStagesDataList[i].mForce.Eta;
                            else if (mForce.PreviousStagesDataList[i].mForce.Eta != 0)
                                prevMdc2 = prevMdc2 / mForce.PreviousStagesDataList[i].mForce.Eta;
                            if (Math.Sign(prevMdw / prevSteelBottomComp3N) == Math.Sign(prevMll / prevSteelBottomCompN) || Math.Sign(prevMll / prevSteelBottomCompN) == 0)
                                prevMdw = prevMdw * mForce.PreviousStagesDataList[i].mForce.Eta;
                            else if (mForce.PreviousStagesDataList[i].mForce.Eta != 0)
                                prevMdw = prevMdw / mForce.PreviousStagesDataList[i].mForce.Eta;

                            if (prevStrength || prevService)
                            {
                                if (Math.Sign(prevMll / prevSteelBottomCompN) != 0)
                                {
                                    if (Math.Sign(prevMdc1 / prevSteelBottom) != Math.Sign(prevMll / prevSteelBottomCompN))
                                    {
                                        if (mForce.PreviousStagesDataList[i].mForce.DC1MaxFactor != 0.0f)
                                            prevMdc1 = prevMdc1 / mForce.PreviousStagesDataList[i].mForce.DC1MaxFactor;
                                        prevMdc1 *= mForce.PreviousStagesDataList[i].mForce.DC1MinFactor;
                                    }
                                    if (Math.Sign(prevMdc2 / prevSteelBottomComp3N) != Math.Sign(prevMll / prevSteelBottomCompN))
                                    {
                                        if (mForce.PreviousStagesDataList[i].mForce.DC2MaxFactor != 0.0f)
                                            prevMdc2 = prevMdc2 / mForce.PreviousStagesDataList[i].mForce.DC2MaxFactor;
                                        prevMdc2 *= mForce.PreviousStagesDataList[i].mForce.DC2MinFactor;
                                    }
                                    if (Math.Sign(prevMdw / prevSteelBottomComp3N) != Math.Sign(prevMll / prevSteelBottomCompN))
                                    {
                                        if (mForce.PreviousStagesDataList[i].mForce.DWMaxFactor != 0.0f)
                                            prevMdw = prevMdw / mForce.PreviousStagesDataList[i].mForce.DWMaxFactor;
                                        prevMdw *= mForce.PreviousStagesDataList[i].mForce.DWMinFactor;
                                    }
                                }
                            }
                            prevSameStage = 1.0 * (prevMdc1 / prevSteelBottom + prevMdc2 / prevSteelBottomComp3N + prevMdw / prevSteelBottomComp3N + prevMll / prevSteelBottomCompN);
                        }
                        // A Positive stage contributes its magnitude, while a Negative stage
                        // contributes with its sign. f is therefore a signed running total across
                        // stages, even after the magnitude step for the current force.
                        if (nIndexStageFlexure == EFlexureType.Positive && prevSameStage < 0)
                            prevSameStage = -prevSameStage;

                        // Stage stresses are added in list order. No final sign adjustment
                        // follows, so f is returned as accumulated.
                        f += prevSameStage;
                    }
                }
            }
            return f;
        }
        /// <summary>
        /// The order matters. The force fields must be filled before the controlling case is
        /// computed, and GetPmYBarTub returns null unless mPmControllingCase is already set. Each
        /// result is produced through mResultCalculator.CalculateIntermediateResult.
        /// </summary>
        private void ComputePlasticMomentTub()
        {
            ComputeForcesTub();

            mPmControllingCase = mResultCalculator.CalculateIntermediateResult(GetPmControllingCaseTub);
            mPmYBar = mResultCalculator.CalculateIntermediateResult(GetPmYBarTub);
            mPmMp = mResultCalculator.CalculateIntermediateResult(GetPmMpTub);
        }
        /// <summary>
        /// Fills the plastic-force fields read by GetPmControllingCaseTub and GetPmYBarTub. Each
        /// force is a yield strength times an area, except the slab force, which uses 0.85 fc times
        /// an area.
        /// </summary>
        private void ComputeForcesTub()
        {
            // With no member, every field keeps whatever value it held before.
            if (mMember == null)
                return;

            // Variables
            //               A_s1  BOT OF SLAB REINF. (1)
            //                     BOT OF SLAB

            // A_s2 TOP OF SLAB REINF. (2)

            //                                C_r1, c_r1 
            //               A_rt TOP STEEL REINF
            //                                C_r, c_r
            //               A_rb BOT STEEL REINF

            // GET DECK REINF
            var zBotSlab = 0.0;
            var zTopSlab = 0.0;
            var As1 = 0.0;
            var As2 = 0.0;


            // With two or more deck layers, layer 0 supplies zTopSlab and As1 and layer 1 supplies
            // zBotSlab and As2; further layers are not read. With one layer, only the layer-0
            // values are set. A null layer contributes 0.0.
            if (mMember.DeckReinforcementLayersList != null && mMember.DeckReinforcementLayersList.Count >= 2)
            {
                zTopSlab = mMember.DeckReinforcementLayersList[0] != null ? mMember.DeckReinforcementLayersList[0].BottomY : 0.0;
                zBotSlab = mMember.DeckReinforcementLayersList[1] != null ? mMember.DeckReinforcementLayersList[1].BottomY : 0.0;
                As1 = mMember.DeckReinforcementLayersList[0] != null ? mMember.DeckReinforcementLayersList[0].AreaOfSteel : 0.0;
                As2 = mMember.DeckReinforcementLayersList[1] != null ? mMember.DeckReinforcementLayersList[1].AreaOfSteel : 0.0;
            }
            else if (mMember.DeckReinforcementLayersList != null && mMember.DeckReinforcementLayersList.Count == 1)
            {
                zTopSlab = mMember.DeckReinforcementLayersList[0] != null ? mMember.DeckReinforcementLayersList[0].BottomY : 0.0;
                As1 = mMember.DeckReinforcementLayersList[0] != null ? mMember.DeckReinforcementLayersList[0].AreaOfSteel : 0.0;
            }

            // BOTTOM AND TOP CONCRETE COVERS
            double Cb = zBotSlab, Ct = zTopSlab, ts = mMember.GetSlabThick();
            // mCrb and mCrt are the slab thickness minus the layer's BottomY, or 0 when that
            // BottomY is not positive. Example: ts = 8 and BottomY = 6 give 2.
            if (Cb > 0)
                mCrb = ts - Cb;
            else
                mCrb = 0;

            if (Ct > 0)
                mCrt = ts - Ct;
            else
                mCrt = 0;

            // Ps AND Pr COMPUTATIONS
            var As = As1;
            // mPrt pairs the layer-0 area As1 with GetFyLRTop, while mPrb further down pairs the
            // layer-1 area As2 with GetFyLRBottom.
            var Fyst = mMember.GetFyLRTop();
            mPrt = Fyst * As;
            double fc, b1, s;
            // The slab force 0.85 * fc * slab width * ts is counted only for a composite section.
            // For example, fc = 4, width 100 and ts = 8 give 2720. A missing slab width gives 0.
            if (mForce.IsCompositeSection)
            {
                fc = mMember.GetFcSlab();
                b1 = mMember.SlabWidth.HasValue ? mMember.SlabWidth.Value : 0.0; // Length of Slab to compute Force in Slab
                s = fc * b1 * ts;
                mPs = 0.85 * s;
            }
            else
            {
                mPs = 0.0;
            }
            var Asb = As2;
            var Fysb = mMember.GetFyLRBottom();
            mPrb = Fysb * Asb;

            // Pc AND Pw COMPUTATIONS
            // A_c = A_ctf = A1 + A2 ... for single flange, it is just one flange, A_ctf = 0.0
            var f = mMember.GetRightTopFlangeWidth() * mMember.GetRightTopFlangeThick();
            // mPc is Fy times width times thickness of the right top flange, plus the left top
            // flange when its width is non-zero. A section with no left flange width therefore
            // uses the right flange only.
            var Ds1 = mMember.GetFyRightTopFlange() * f;
            double Ds;
            if (mMember.GetLeftTopFlangeWidth() != 0)
            {
                f = mMember.GetFyLeftTopFlange() * mMember.GetLeftTopFlangeWidth() * mMember.GetLeftTopFlangeThick();
                Ds = Ds1 + f;
            }
            else
            {
                Ds = Ds1;
            }
            mPc = Ds;

            // We will compute the Pw based on webs sections.  This code is OK for either single or twin webs. We always have webs.
            var PwRight = mMember.GetFyWebRight() * mMember.GetLengthWebRight() * mMember.GetRightWebThick();
            // mPw sums both webs as Fy times length times thickness, and mPt below is the bottom
            // flange's Fy times width times thickness.
            var PwLeft = mMember.GetFyWebLeft() * mMember.GetLengthWebLeft() * mMember.GetLeftWebThick();
            mPw = PwRight + PwLeft;

            // Pt COMPUTATION

            var FytB = mMember.GetFyFlangeBottom() * mMember.GetFlangeBottomWidth() * mMember.GetFlangeBottomThickness();
            mPt = FytB;
        }

        #endregion
        #region Private methods

        /// <summary>
        /// Returns the controlling case as a double. Negative flexure gives 1 or 2, or 0 when
        /// neither holds; positive flexure gives 1 to 7. It returns null with no member, or for
        /// positive flexure past case 2 when the slab thickness is zero. The reference table for
        /// the branch taken is stamped.
        /// </summary>
        private double? GetPmControllingCaseTub()
        {
            if (mMember == null)
                return null;


            var dPmControllingCase = 0.0;

            //The positive bending Plastic Moment controlling cases are:
            //   1 - Just Positve Mp
            //   2 - Just negative Mp
            //   3 - Positive Mp with Concrete in Compression
            //   4 - Positive Mp with Concrete in Tension, BOT of Concrete BOT in Comp, Rebar BOT reached yield
            //   5 - Positive Mp with Concrete in Tension, TOP of Concrete reinf BOT reached yield
            //   6 - Positive Mp with Concrete in Tension, TOP of Concrete reinf TOP reached yield - here we reach the end of the push down so we have run out of cases.
            //   7 - Positive Mp with Concrete in Tension, TOP of Concrete reinf TOP reached yield - here we reach the end of the push down so we have run out of cases.

            // USED FOR FINAL STRESS CHECK: NOT FOR STRENGTH LIMIT STATE
            // USED TABLE 6.10.1.1.1b-1
            if (IsFlexureNegativeAccStresses)
            {
                // Case 1 holds when top flanges plus webs at least match the bottom flange plus
                // both reinforcement forces. Case 2 holds when all steel at least matches the
                // reinforcement. If neither holds, the case stays 0.0, which GetPmYBarTub turns
                // into a YBar of 0.
                if (mPc + mPw >= mPt + mPrb + mPrt)
                    dPmControllingCase = 1.0;
                else if (mPt + mPw + mPc >= mPrb + mPrt)
                    dPmControllingCase = 2.0;
                StampReference(ELRFD06Reference.TABLE_D_6_1_2);
            }
            else // POSITIVE MOMENT
            {
                // The positive-flexure tests run in order, so the first inequality that holds
                // decides the case. Cases 3 to 7 weigh steel plus a growing share of reinforcement
                // against the slab force scaled by mCrb / ts or mCrt / ts.
                if (this.mPt + this.mPw >= this.mPc + this.mPs + this.mPrb + this.mPrt)
                    dPmControllingCase = 1.0;
                else if (mPt + mPw + mPc >= mPs + mPrt + mPrb)
                    dPmControllingCase = 2.0;
                else
                {
                    // The ratios below divide by ts, so a zero thickness returns null before the
                    // table is stamped.
                    var ts = mMember.GetSlabThick();
                    if (0.0 == ts)
                        return null;
                    // Example: mPt 1000, mPw 800, mPc 300, mPs 2720 and no reinforcement. Case 1
                    // fails (1800 < 3020) and case 2 fails (2100 < 2720). With mCrb = 0 the slab
                    // term is 0, so case 3 holds.
                    if (mPt + mPw + mPc >= (mCrb / ts) * mPs + mPrb + mPrt)
                        dPmControllingCase = 3.0;
                    else if (mPt + mPw + mPc + mPrb >= (mCrb / ts) * mPs + mPrt)
                        dPmControllingCase = 4.0;
                    else if (mPt + mPw + mPc + mPrb >= (mCrt / ts) * mPs + mPrt)
                        dPmControllingCase = 5.0;
                    else if (mPt + mPw + mPc + mPrb + mPrt >= (mCrt / ts) * mPs)
                        dPmControllingCase = 6.0;
                    else
                        dPmControllingCase = 7.0;
                }
                StampReference(ELRFD06Reference.TABLE_D_6_1_1);
            }

            return dPmControllingCase;
        }
        /// <summary>
        /// Returns YBar for the stored controlling case. A case number with no matching branch,
        /// such as 0, returns 0.0.
        /// </summary>
        private double? GetPmYBarTub()
        {
            // Without a controlling case from GetPmControllingCaseTub there is no branch to
            // choose, so null is returned.
            if (mPmControllingCase == null || mMember == null)
                return null;

            double ret = 0.0;
            if (IsFlexureNegativeAccStresses)
            {
                if (1 == mPmControllingCase.Value)
                {
                    // Only Mp-Pos Controle
                    var D = mMember.GetLengthWebLeft() / 2; 
                    // Negative case 1 uses half the left web length as D and scales it by (mPc -
                    // mPt - mPrt - mPrb) / mPw + 1.
                    var N = mPc - mPt - mPrt - mPrb;
                    ret = D * (N / mPw + 1);
                }
                else if (2 == mPmControllingCase.Value)
                {
                    // Only MP-Neg Control
                    var E = mMember.GetFlangeBottomThickness() / 2; 
                    // Negative case 2 uses half the bottom flange thickness and divides the net
                    // force by mPt.
                    var N = mPw + mPc - mPrt - mPrb;
                    ret = E * (N / mPt + 1);
                }
                StampReference(ELRFD06Reference.TABLE_D_6_1_2);
            }
            else
            {
                if (1 == mPmControllingCase.Value)
                {
                    // Only Mp-Pos Controle
                    var D = mMember.GetLeftWebHeight() / 2; 
                    // Positive case 1 uses half the left web height. Example: a height of 60 gives
                    // D = 30. With mPt 1000, mPc 300, mPs 200, no reinforcement and mPw 800, N =
                    // 500 and YBar = 30 * (0.625 + 1) = 48.75.
                    var N = mPt - mPc - mPs - mPrt - mPrb;
                    ret = D * (N / mPw + 1);
                }
                else if (2 == mPmControllingCase.Value)
                {
                    // Only MP-Neg Control
                    var E = (mMember.GetLeftTopFlangeWidth() != 0 ? mMember.GetLeftTopFlangeThick() : mMember.GetRightTopFlangeThick()) / 2;
                    var N = mPw + mPt - mPs - mPrb - mPrt;
                    // The neutral axis lies within the top flange, using the right flange thickness
                    // when only the right flange exists.
                    ret = E * (N / mPc + 1);
                }
                else if (3 == mPmControllingCase.Value)
                {
                    // INT DWT POS/CONC COMPRESSION
                    var N = mPc + mPw + mPt - mPrt - mPrb;
                    // Case 3 scales the slab thickness by the net steel force over mPs. With the
                    // controlling-case example numbers, this gives 8 * 2100 / 2720, about 6.18.
                    ret = (mMember.GetSlabThick() * N) / mPs;
                }
                else if (4 == mPmControllingCase.Value)
                {
                    // Cases 4 and 6 set YBar directly to the layer distances mCrb and mCrt that
                    // ComputeForcesTub computed.
                    ret = mCrb;
                }
                else if (5 == mPmControllingCase.Value)
                {
                    // INT SBTN/Rb
                    var ts = mMember.GetSlabThick();
                    // Case 5 moves the bottom-layer force to the steel side and still subtracts
                    // the top-layer force.
                    ret = (ts * (mPrb + mPc + mPw + mPt - mPrt)) / mPs;
                }
                else if (6 == mPmControllingCase.Value)
                {
                    ret = mCrt;
                }
                else if (7 == mPmControllingCase.Value)
                {
                    var ts = mMember.GetSlabThick();
                    // Case 7 moves both reinforcement forces to the steel side before dividing by
                    // mPs.
                    ret = (ts * (mPrb + mPc + mPw + mPt + mPrt)) / mPs;
                }
                StampReference(ELRFD06Reference.TABLE_D_6_1_1);
            }
            // The stamped table matches the flexure branch even when the case matched no branch
            // and YBar is 0.0.
            return ret;
        }

        #endregion
    }
}
