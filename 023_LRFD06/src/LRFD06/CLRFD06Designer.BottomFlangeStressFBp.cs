/*
 * Computes a bottom-flange stress for the current force record by dividing four moment components
 * by section moduli and summing them. Each moment is first scaled by Eta, and in strength,
 * construction and service states its max load factor may be swapped for its min. Final
 * negative-flexure stages first replace the section moduli with alternate ones. For non-final
 * stages the same calculation is repeated for each earlier stage in PreviousStagesDataList and
 * added in. It reads shared designer state: mMember, mForce, the mSSteelBottom* moduli, mFtSlab,
 * mOverallCheck_6_10_1_7, the stage property dictionary and the
 * IsFlexureNegative/IsFlexurePositive flags.
 */
using System;
using System.Linq;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults>
        where M : CLRFD06Member
    {
        #region Methods...
        
        //6_10_1_1
        private double? GetFBp()//6_10_1_1_3_1-6
        {
            // Missing member, force or base moduli give 0.0, not null. A null result comes only
            // from the final-stage modulus branches below, when the long-term moduli or the slab
            // stress are absent.
            if (mMember == null || mForce == null || mSSteelBottom == null || mSSteelBottomN == null || mSSteelBottom3N == null) return 0.0;

            // The moment array is read by position: 0 is PDL, 1 is DC1, 2 is DC2 and 3 is DW. A
            // missing value counts as zero, so it adds nothing to the sum.
            double dMzPDL = !mForce.Mz[0].HasValue ? 0.0 : mForce.Mz[0].Value;
            double dMzDC1 = !mForce.Mz[1].HasValue ? 0.0 : mForce.Mz[1].Value;
            double dMzDC2 = !mForce.Mz[2].HasValue ? 0.0 : mForce.Mz[2].Value;
            double dMzDW = !mForce.Mz[3].HasValue ? 0.0 : mForce.Mz[3].Value;

            // Each moment has its own divisor. PDL uses dSSteelBottom, DC1 and DC2 both use
            // dSSteelBottom3N, and DW uses dSSteelBottomN.
            double dSSteelBottom = mSSteelBottom.Value;//for DC1, DC2, PDL
            double dSSteelBottomN = mSSteelBottomN.Value;//for DW
            double dSSteelBottom3N = mSSteelBottom3N.Value;//for DC2 const

            // The name test ignores case, so any name containing "final" in any casing counts as a
            // final stage. A composite stage that is not final divides PDL by the N modulus
            // instead of the base steel modulus.
            if (!mForce.Name.ToUpper().Contains("FINAL") && mForce.IsCompositeSection)//for constr stages
            {
                dSSteelBottom = dSSteelBottomN;//for DC1, DC2, PDL
            }

            //modulus of rupture
            ECheckingCrackingMomentType checkingCrackingMomentType = mMember.CheckingCrackingMomentType;
            EConcreteType concreteType = mMember.ConcreteType;
            double dFcSlab = mMember.GetFcSlab();
            double dModulusOfRupture = 0.0;
            // Only the two concrete types set a rupture value. Any other type leaves it at 0.0, so
            // the slab-stress test below then compares against zero.
            if (concreteType == EConcreteType.Normal)
            {
                // For example, a slab strength of 4.0 gives 0.24 × 2.0 = 0.48.
                dModulusOfRupture = 0.24 * Math.Sqrt(dFcSlab);
            }
            else if (concreteType == EConcreteType.LightWeight)
            {
                dModulusOfRupture = GetModulusOfRupture(concreteType, checkingCrackingMomentType);
            }
          
            //load combinations            
            bool bStr = mForce.LimitState == ELimitState.Strength_1 || mForce.LimitState == ELimitState.Strength_2 || mForce.LimitState == ELimitState.Strength_3 || mForce.LimitState == ELimitState.Strength_4 || mForce.LimitState == ELimitState.Strength_5 || mForce.LimitState == ELimitState.Construction;
            // The strength set also includes the Construction state. Any state in neither set
            // skips the max-to-min factor swap further down, but Eta is still applied.
            bool bSrv = mForce.LimitState == ELimitState.Service_1 || mForce.LimitState == ELimitState.Service_2 || mForce.LimitState == ELimitState.Service_3 || mForce.LimitState == ELimitState.Service_4;

            // In final stages with negative flexure, the three moduli are chosen by limit state.
            // Service_2 picks moduli according to the shear-connector check and the slab stress.
            // The strength and construction states switch the N and 3N moduli to the long-term
            // (LR) ones. Every other state keeps the moduli already chosen.
            if (IsFlexureNegative && mForce.Name.ToUpper().Contains("FINAL"))//for final stages
            {
                if (mForce.LimitState == ELimitState.Service_2)
                {
                    if (mMember.ContinousShearConnectors && mOverallCheck_6_10_1_7 != null && (int)mOverallCheck_6_10_1_7.Value == (int)ECheckResultType.Pass)
                    {
                        //6_10_1_2_1
                        if (mFtSlab != null && mFtSlab.Value < 2 * dModulusOfRupture)
                        {                            
                            //then should be no changes for b, k                            
                            dSSteelBottom = mSSteelBottom.Value;//for DC1, DC2, PDL
                            dSSteelBottomN = mSSteelBottomN.Value;//for DW
                            dSSteelBottom3N = mSSteelBottom3N.Value;//for DC2 const            
                        }
                        else if (mFtSlab != null)
                        {
                            //then should use the long-term composite section    
                            if (mSSteelBottomLRN == null || mSSteelBottomLR3N == null) return null;
                            // Slab stress is at or above twice the rupture value, for example 0.96
                            // or more when the rupture value is 0.48. DW and the DC moments then
                            // move to the long-term moduli, while PDL keeps the base modulus.
                            dSSteelBottom = mSSteelBottom.Value;//for DC1, DC2, PDL
                            dSSteelBottomN = mSSteelBottomLRN.Value;//for DW
                            dSSteelBottom3N = mSSteelBottomLR3N.Value;//for DC2 const
                        }
                        else return null;                                             
                    }
                    else
                    {
                        //then should be no changes for b, k   
                        double dSSteel = mSSteelBottom.Value;
                        // All four moments are divided by the same modulus in this case, so the
                        // stress is simply the total moment divided by mSSteelBottom.
                        dSSteelBottom3N = dSSteel;
                        dSSteelBottomN = dSSteel;
                        dSSteelBottom = dSSteel;//for DC1, DC2, PDL !!!                         
                    }
                }
                else if (bStr)
                {
                    // This branch returns null when either long-term modulus is missing, before
                    // anything is summed.
                    if (mSSteelBottomLRN == null || mSSteelBottomLR3N == null) return null;
                    //then should be no changes for b, k                                            
                    dSSteelBottom = mSSteelBottom.Value;//for DC1, DC2, PDL!!!!!                    
                    dSSteelBottomN = mSSteelBottomLRN.Value;//for DW                    
                    dSSteelBottom3N = mSSteelBottomLR3N.Value;//for DC2 const                           
                }
            }           

            // The DW stress sign is the reference for every component. A component whose stress
            // has the same sign, or any component when DW is zero, is multiplied by Eta. An
            // opposing component is divided by Eta. For example, with Eta 1.05, a moment of 100
            // becomes 105 when it agrees with DW and about 95.24 when it opposes. When Eta is zero
            // an opposing moment is left unchanged.
            if (Math.Sign(dMzPDL/ dSSteelBottom) == Math.Sign(dMzDW / dSSteelBottomN) || Math.Sign(dMzDW / dSSteelBottomN) == 0)
            {
                dMzPDL = dMzPDL * mForce.Eta;
            }
            else if (mForce.Eta != 0)
            {
                dMzPDL = dMzPDL / mForce.Eta;
            }

            // DC1 and DC2 both take their stress sign from the 3N modulus, so a negative modulus
            // flips the comparison just as a negative moment would.
            if (Math.Sign(dMzDC1 / dSSteelBottom3N) == Math.Sign(dMzDW / dSSteelBottomN) || Math.Sign(dMzDW / dSSteelBottomN) == 0)
            {
                dMzDC1 = dMzDC1 * mForce.Eta;
            }
            else if (mForce.Eta != 0)
            {
                dMzDC1 = dMzDC1 / mForce.Eta;
            }

            if (Math.Sign(dMzDC2 / dSSteelBottom3N) == Math.Sign(dMzDW / dSSteelBottomN) || Math.Sign(dMzDW / dSSteelBottomN) == 0)
            {
                dMzDC2 = dMzDC2 * mForce.Eta;
            }
            else if (mForce.Eta != 0)
            {
                dMzDC2 = dMzDC2 / mForce.Eta;
            }
            
            // The max-to-min swap happens only when the DW stress is non-zero. Each opposing
            // moment is divided by its max factor and multiplied by its min factor. For example,
            // 125 with max 1.25 and min 0.9 becomes 100 and then 90. A zero max factor skips the
            // division but still applies the min factor.
            if (bStr || bSrv)
            {
                //apply DC1 factor
                if (Math.Sign(dMzDW / dSSteelBottomN) != 0)
                {
                    // PDL is rescaled with the DC1 factor pair.
                    if (Math.Sign(dMzPDL / dSSteelBottom) != Math.Sign(dMzDW / dSSteelBottomN))
                    {

                        if (mForce.DC1MaxFactor != 0) dMzPDL = dMzPDL / mForce.DC1MaxFactor;
                        dMzPDL = dMzPDL * mForce.DC1MinFactor;
                    }

                    //apply DC2 factor
                    if (Math.Sign(dMzDC1 / dSSteelBottom3N) != Math.Sign(dMzDW / dSSteelBottomN))
                    {
                        // The DC1 moment is rescaled with the DC2 factor pair, as the comment
                        // above says.
                        if (mForce.DC2MaxFactor != 0) dMzDC1 = dMzDC1 / mForce.DC2MaxFactor;
                        dMzDC1 = dMzDC1 * mForce.DC2MinFactor;
                    }

                    //apply DW factor
                    if (Math.Sign(dMzDC2 / dSSteelBottom3N) != Math.Sign(dMzDW / dSSteelBottomN))
                    {
                        // The DC2 moment is rescaled with the DW factor pair. The DW moment itself
                        // is never rescaled.
                        if (mForce.DWMaxFactor != 0) dMzDC2 = dMzDC2 / mForce.DWMaxFactor;
                        dMzDC2 = dMzDC2 * mForce.DWMinFactor;
                    }
                }
            }

            // A zero modulus here produces an infinite or NaN term in the stress.
            double dFlexure = (dMzPDL / dSSteelBottom) + (dMzDC1 / dSSteelBottom3N) + (dMzDC2 / dSSteelBottom3N) + (dMzDW / dSSteelBottomN);
           
            // Under positive flexure the current stage's stress is made non-negative. Under
            // negative flexure its sign is kept.
            if (IsFlexurePositive && dFlexure < 0)
            {
                dFlexure = -dFlexure;
            }

            //if PreviousStagesDataList exists
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
            {
                // Earlier stages are added only when the current force is not a final stage. Each
                // earlier stage adds its own stress, computed with that stage's factors and
                // section properties.
                for (int iStage = 0; iStage < mForce.PreviousStagesDataList.Count; iStage++)
                {
                    // A null entry, or an entry without a force, adds nothing.
                    if (mForce.PreviousStagesDataList[iStage] != null && mForce.PreviousStagesDataList[iStage].mForce != null)
                    {
                        bool bStrPrev = mForce.PreviousStagesDataList[iStage].mForce.LimitState == ELimitState.Strength_1 || mForce.PreviousStagesDataList[iStage].mForce.LimitState == ELimitState.Strength_2 || mForce.PreviousStagesDataList[iStage].mForce.LimitState == ELimitState.Strength_3 || mForce.PreviousStagesDataList[iStage].mForce.LimitState == ELimitState.Strength_4 || mForce.PreviousStagesDataList[iStage].mForce.LimitState == ELimitState.Strength_5 || mForce.PreviousStagesDataList[iStage].mForce.LimitState == ELimitState.Construction;
                        bool bSrvPrev = mForce.PreviousStagesDataList[iStage].mForce.LimitState == ELimitState.Service_1 || mForce.PreviousStagesDataList[iStage].mForce.LimitState == ELimitState.Service_2 || mForce.PreviousStagesDataList[iStage].mForce.LimitState == ELimitState.Service_3 || mForce.PreviousStagesDataList[iStage].mForce.LimitState == ELimitState.Service_4;

                        double dMzPDLPrev = !mForce.PreviousStagesDataList[iStage].mForce.Mz[0].HasValue ? 0.0 : mForce.PreviousStagesDataList[iStage].mForce.Mz[0].Value;
                        double dMzDC1Prev = !mForce.PreviousStagesDataList[iStage].mForce.Mz[1].HasValue ? 0.0 : mForce.PreviousStagesDataList[iStage].mForce.Mz[1].Value;
                        double dMzDC2Prev = !mForce.PreviousStagesDataList[iStage].mForce.Mz[2].HasValue ? 0.0 : mForce.PreviousStagesDataList[iStage].mForce.Mz[2].Value;
                        double dMzDWPDL = !mForce.PreviousStagesDataList[iStage].mForce.Mz[3].HasValue ? 0.0 : mForce.PreviousStagesDataList[iStage].mForce.Mz[3].Value;
                        // Earlier stages carry a fifth moment slot. Slot 3 is the DW that goes
                        // with PDL and slot 4 is the DW that goes with DC1 and DC2; both are used
                        // to classify the stage.
                        double dMzDWDC1DC2 = !mForce.PreviousStagesDataList[iStage].mForce.Mz[4].HasValue ? 0.0 : mForce.PreviousStagesDataList[iStage].mForce.Mz[4].Value;

                        string sStageName = mForce.PreviousStagesDataList[iStage].mForce.StageName;
                        bool bCompositeSectionStageName = mForce.PreviousStagesDataList[iStage].mForce.IsCompositeSection;

                        //use properties from speciefied composite/non composite stage
                        double dSSteelTopStg = 0;
                        double dSSteelTopCStg = 0;
                        double dSSteelBottomStg = 0;
                        double dSSteelBottomCStg = 0;
                        double dSSteelBottomC3Stg = 0;
                        // Section properties are looked up by stage name. An unknown name leaves
                        // every modulus at zero, which skips both stage calculations below, so the
                        // stage adds zero.
                        if (m_gDictSectionPropertiesStage.ContainsKey(sStageName))
                        {
                            dSSteelTopStg = m_gDictSectionPropertiesStage[sStageName].mSteelTop;
                            dSSteelBottomStg = m_gDictSectionPropertiesStage[sStageName].mSteelBottom;                          
                            if (bCompositeSectionStageName)
                            {
                                dSSteelTopCStg = m_gDictSectionPropertiesStage[sStageName].mSteelTopCompositeN;
                                dSSteelBottomCStg = m_gDictSectionPropertiesStage[sStageName].mSteelBottomCompositeN;
                                dSSteelBottomC3Stg = m_gDictSectionPropertiesStage[sStageName].mSteelBottomComposite3N;
                            }
                            else
                            {
                                dSSteelTopCStg = m_gDictSectionPropertiesStage[sStageName].mSteelTopNonCompositeN;
                                dSSteelBottomCStg = m_gDictSectionPropertiesStage[sStageName].mSteelBottomNonCompositeN;
                                dSSteelBottomC3Stg = m_gDictSectionPropertiesStage[sStageName].mSteelBottomNonComposite3N;
                            }
                        }

                        // For a composite stage, PDL is divided by the composite N bottom modulus
                        // instead of the plain steel bottom modulus.
                        if (bCompositeSectionStageName)//long term is composite
                        {
                            dSSteelBottomStg = dSSteelBottomCStg;
                        }

                        // Negative is the default, and it remains when the moduli are zero.
                        EFlexureType flexureType = EFlexureType.Negative;
                        if (dSSteelBottomStg != 0 && dSSteelBottomCStg != 0 && dSSteelBottomC3Stg != 0)
                        {
                            var prevForce = mForce.PreviousStagesDataList[iStage].mForce;

                            //flexure with DW of PDL
                            double dPDL = dMzPDLPrev;
                            double dDC1 = dMzDC1Prev;
                            double dDC2 = dMzDC2Prev;
                            double dDW = dMzDWPDL;

                            // These lines repeat the current stage's Eta and factor logic on
                            // copies of the moments, using the stage's own force. The Prev values
                            // stay unchanged for the final pass.
                            if (Math.Sign(dPDL / dSSteelBottomStg) == Math.Sign(dDW / dSSteelBottomCStg) || Math.Sign(dDW / dSSteelBottomCStg) == 0) dPDL = dPDL * prevForce.Eta;
                            else if (prevForce.Eta != 0) dPDL = dPDL / prevForce.Eta;

                            if (Math.Sign(dDC1 / dSSteelBottomC3Stg) == Math.Sign(dDW / dSSteelBottomCStg) || Math.Sign(dDW / dSSteelBottomCStg) == 0) dDC1 = dDC1 * prevForce.Eta;
                            else if (prevForce.Eta != 0) dDC1 = dDC1 / prevForce.Eta;

                            if (Math.Sign(dDC2 / dSSteelBottomC3Stg) == Math.Sign(dDW / dSSteelBottomCStg) || Math.Sign(dDW / dSSteelBottomCStg) == 0) dDC2 = dDC2 * prevForce.Eta;
                            else if (prevForce.Eta != 0) dDC2 = dDC2 / prevForce.Eta;

                            if ((bStrPrev || bSrvPrev) && Math.Sign(dDW / dSSteelBottomCStg) != 0)
                            {
                                if (Math.Sign(dPDL / dSSteelBottomStg) != Math.Sign(dDW / dSSteelBottomCStg))
                                {
                                    if (prevForce.DC1MaxFactor != 0) dPDL = dPDL / prevForce.DC1MaxFactor;
                                    dPDL = dPDL * prevForce.DC1MinFactor;
                                }
                                if (Math.Sign(dDC1 / dSSteelBottomC3Stg) != Math.Sign(dDW / dSSteelBottomCStg))
                                {
                                    if (prevForce.DC2MaxFactor != 0) dDC1 = dDC1 / prevForce.DC2MaxFactor;
                                    dDC1 = dDC1 * prevForce.DC2MinFactor;
                                }
                                if (Math.Sign(dDC2 / dSSteelBottomC3Stg) != Math.Sign(dDW / dSSteelBottomCStg))
                                {
                                    if (prevForce.DWMaxFactor != 0) dDC2 = dDC2 / prevForce.DWMaxFactor;
                                    dDC2 = dDC2 * prevForce.DWMinFactor;
                                }
                            }
                            // This is the stage stress when slot 3 (the DW paired with PDL) is the
                            // reference DW.
                            double dMzPDLStgStrOrSrv = (dPDL / dSSteelBottomStg) + (dDC1 / dSSteelBottomC3Stg) + (dDC2 / dSSteelBottomC3Stg) + (dDW / dSSteelBottomCStg);

                            //flexure with DW of DC1, DC2
                            dPDL = dMzPDLPrev;
                            dDC1 = dMzDC1Prev;
                            dDC2 = dMzDC2Prev;
                            // The second pass recomputes the stress with slot 4 (the DW paired
                            // with DC1 and DC2) as the DW term.
                            dDW = dMzDWDC1DC2;

                            if (Math.Sign(dPDL / dSSteelBottomStg) == Math.Sign(dDW / dSSteelBottomCStg) || Math.Sign(dDW / dSSteelBottomCStg) == 0) dPDL = dPDL * prevForce.Eta;
                            else if (prevForce.Eta != 0) dPDL = dPDL / prevForce.Eta;

                            if (Math.Sign(dDC1 / dSSteelBottomC3Stg) == Math.Sign(dDW / dSSteelBottomCStg) || Math.Sign(dDW / dSSteelBottomCStg) == 0) dDC1 = dDC1 * prevForce.Eta;
                            else if (prevForce.Eta != 0) dDC1 = dDC1 / prevForce.Eta;

                            if (Math.Sign(dDC2 / dSSteelBottomC3Stg) == Math.Sign(dDW / dSSteelBottomCStg) || Math.Sign(dDW / dSSteelBottomCStg) == 0) dDC2 = dDC2 * prevForce.Eta;
                            else if (prevForce.Eta != 0) dDC2 = dDC2 / prevForce.Eta;

                            if ((bStrPrev || bSrvPrev) && Math.Sign(dDW / dSSteelBottomCStg) != 0)
                            {
                                if (Math.Sign(dPDL / dSSteelBottomStg) != Math.Sign(dDW / dSSteelBottomCStg))
                                {
                                    if (prevForce.DC1MaxFactor != 0) dPDL = dPDL / prevForce.DC1MaxFactor;
                                    dPDL = dPDL * prevForce.DC1MinFactor;
                                }
                                if (Math.Sign(dDC1 / dSSteelBottomC3Stg) != Math.Sign(dDW / dSSteelBottomCStg))
                                {
                                    if (prevForce.DC2MaxFactor != 0) dDC1 = dDC1 / prevForce.DC2MaxFactor;
                                    dDC1 = dDC1 * prevForce.DC2MinFactor;
                                }
                                if (Math.Sign(dDC2 / dSSteelBottomC3Stg) != Math.Sign(dDW / dSSteelBottomCStg))
                                {
                                    if (prevForce.DWMaxFactor != 0) dDC2 = dDC2 / prevForce.DWMaxFactor;
                                    dDC2 = dDC2 * prevForce.DWMinFactor;
                                }
                            }
                            double dMzDC1DC2StgStrOrSrv = (dPDL / dSSteelBottomStg) + (dDC1 / dSSteelBottomC3Stg) + (dDC2 / dSSteelBottomC3Stg) + (dDW / dSSteelBottomCStg);
                       
                            // If the slot-4 stress is negative, the stage is Negative whatever the
                            // slot-3 result is. Only a positive slot-3 stress together with a
                            // non-negative slot-4 stress gives Positive. For example, values of
                            // 2.0 and -1.0 give Negative, and 2.0 and 0.5 give Positive.
                            bool bIsNegativeStrOrSrv = dMzDC1DC2StgStrOrSrv < 0;
                            bool bIsPositiveStrOrSrv = dMzPDLStgStrOrSrv > 0;
                            if (bIsNegativeStrOrSrv && bIsPositiveStrOrSrv)
                            {
                                flexureType = EFlexureType.Negative;                                
                            }
                            else if (bIsNegativeStrOrSrv)
                            {
                                flexureType = EFlexureType.Negative;                                
                            }
                            else if (bIsPositiveStrOrSrv)
                            {
                                flexureType = EFlexureType.Positive;                                
                            }
                            else flexureType = EFlexureType.Negative;//unknown                                                        
                        }  

                        //6_10_1_13 - get flexure once more
                        dMzPDLPrev = !mForce.PreviousStagesDataList[iStage].mForce.Mz[0].HasValue ? 0.0 : mForce.PreviousStagesDataList[iStage].mForce.Mz[0].Value;
                        // The raw moments are reloaded from the stage force. The stress actually
                        // added uses slot 3 as its DW term; slot 4 only influences the
                        // classification above.
                        dMzDC1Prev = !mForce.PreviousStagesDataList[iStage].mForce.Mz[1].HasValue ? 0.0 : mForce.PreviousStagesDataList[iStage].mForce.Mz[1].Value;
                        dMzDC2Prev = !mForce.PreviousStagesDataList[iStage].mForce.Mz[2].HasValue ? 0.0 : mForce.PreviousStagesDataList[iStage].mForce.Mz[2].Value;
                        dMzDWPDL = !mForce.PreviousStagesDataList[iStage].mForce.Mz[3].HasValue ? 0.0 : mForce.PreviousStagesDataList[iStage].mForce.Mz[3].Value;
                        dMzDWDC1DC2 = !mForce.PreviousStagesDataList[iStage].mForce.Mz[4].HasValue ? 0.0 : mForce.PreviousStagesDataList[iStage].mForce.Mz[4].Value;

                        double dFlexurePrev = 0;
                        // The same non-zero modulus test as the classification step decides
                        // whether this stage contributes any stress.
                        if (dSSteelBottomStg != 0 && dSSteelBottomC3Stg != 0 && dSSteelBottomCStg != 0)
                        {                            
                            if (Math.Sign(dMzPDLPrev / dSSteelBottomStg) == Math.Sign(dMzDWPDL / dSSteelBottomCStg) || Math.Sign(dMzDWPDL / dSSteelBottomCStg) == 0)
                            {
                                dMzPDLPrev = dMzPDLPrev * mForce.PreviousStagesDataList[iStage].mForce.Eta;
                            }
                            else if (mForce.PreviousStagesDataList[iStage].mForce.Eta != 0)
                            {
                                dMzPDLPrev = dMzPDLPrev / mForce.PreviousStagesDataList[iStage].mForce.Eta;
                            }

                            if (Math.Sign(dMzDC1Prev / dSSteelBottomC3Stg) == Math.Sign(dMzDWPDL / dSSteelBottomCStg) || Math.Sign(dMzDWPDL / dSSteelBottomCStg) == 0)
                            {
                                dMzDC1Prev = dMzDC1Prev * mForce.PreviousStagesDataList[iStage].mForce.Eta;
                            }
                            else if (mForce.PreviousStagesDataList[iStage].mForce.Eta != 0)
                            {
                                dMzDC1Prev = dMzDC1Prev / mForce.PreviousStagesDataList[iStage].mForce.Eta;
                            }

                            if (Math.Sign(dMzDC2Prev / dSSteelBottomC3Stg) == Math.Sign(dMzDWPDL / dSSteelBottomCStg) || Math.Sign(dMzDWPDL / dSSteelBottomCStg) == 0)
                            {
                                dMzDC2Prev = dMzDC2Prev * mForce.PreviousStagesDataList[iStage].mForce.Eta;
                            }
                            else if (mForce.PreviousStagesDataList[iStage].mForce.Eta != 0)
                            {
                                dMzDC2Prev = dMzDC2Prev / mForce.PreviousStagesDataList[iStage].mForce.Eta;
                            }

                            // These are the same swap rules as for the current stage: they need a
                            // strength, construction or service state and a non-zero slot-3 DW
                            // stress. DC1 again uses the DC2 factor pair and DC2 uses the DW
                            // factor pair.
                            if (bStrPrev || bSrvPrev)
                            {
                                //apply DC1 factor
                                if (Math.Sign(dMzDWPDL / dSSteelBottomCStg) != 0)
                                {
                                    if (Math.Sign(dMzPDLPrev / dSSteelBottomStg) != Math.Sign(dMzDWPDL / dSSteelBottomCStg))
                                    {
                                        if (mForce.PreviousStagesDataList[iStage].mForce.DC1MaxFactor != 0) dMzPDLPrev = dMzPDLPrev / mForce.PreviousStagesDataList[iStage].mForce.DC1MaxFactor;
                                        dMzPDLPrev = dMzPDLPrev * mForce.PreviousStagesDataList[iStage].mForce.DC1MinFactor;
                                    }

                                    //apply DC2 factor
                                    if (Math.Sign(dMzDC1Prev / dSSteelBottomC3Stg) != Math.Sign(dMzDWPDL / dSSteelBottomCStg))
                                    {
                                        if (mForce.PreviousStagesDataList[iStage].mForce.DC2MaxFactor != 0) dMzDC1Prev = dMzDC1Prev / mForce.PreviousStagesDataList[iStage].mForce.DC2MaxFactor;
                                        dMzDC1Prev = dMzDC1Prev * mForce.PreviousStagesDataList[iStage].mForce.DC2MinFactor;
                                    }

                                    //apply DW factor
                                    if (Math.Sign(dMzDC2Prev / dSSteelBottomC3Stg) != Math.Sign(dMzDWPDL / dSSteelBottomCStg))
                                    {
                                        if (mForce.PreviousStagesDataList[iStage].mForce.DWMaxFactor != 0) dMzDC2Prev = dMzDC2Prev / mForce.PreviousStagesDataList[iStage].mForce.DWMaxFactor;
                                        dMzDC2Prev = dMzDC2Prev * mForce.PreviousStagesDataList[iStage].mForce.DWMinFactor;
                                    }
                                }
                            }
                            // This stage's stress uses the stage's own moduli, and the composite N
                            // modulus replaces the steel modulus for PDL when the stage is
                            // composite.
                            dFlexurePrev = (dMzPDLPrev / dSSteelBottomStg) + (dMzDC1Prev / dSSteelBottomC3Stg) + (dMzDC2Prev / dSSteelBottomC3Stg) + (dMzDWPDL / dSSteelBottomCStg);
                        }

                        // Only a stage classified Positive has its sign forced non-negative. This
                        // follows that stage's own classification, not the current
                        // IsFlexurePositive flag.
                        if (flexureType == EFlexureType.Positive && dFlexurePrev < 0)
                        {
                            dFlexurePrev = -dFlexurePrev;
                        }
                        // Stage stresses are added one after another onto the current-stage
                        // result, in list order.
                        dFlexure = dFlexure + dFlexurePrev;
                    }                    
                }
            }
            // The returned value has a value in every case except the null returns in the final
            // negative-flexure branches.
            return dFlexure;                            
        }
        #endregion Methods...
    }
}
