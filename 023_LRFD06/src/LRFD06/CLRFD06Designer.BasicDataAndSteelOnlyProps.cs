/*
 * Computes the basic per-point, per-load-case data for LRFD girder design: the eta factor, zeroed
 * support moments, slab height, and steel-only section properties. It then computes composite or
 * non-composite short- and long-term properties and saves each stage's section moduli, before
 * moments, shear, flexure type, stresses, unbraced lengths and the initial Ds run. There are two
 * parallel pipelines. ComputeBasic is for single-web members, and ComputeBasicTub is for tub
 * members, which are built from left and right webs and top flanges plus one bottom flange.
 * Steel-only results are kept in fields (mYNA, mISect, mYBottom, mYTop and others) produced
 * through mResultCalculator, and later getters read those fields, so call order matters.
 * m_isTheSameCheckPoint, set by SetTheSameCheckPointStatus from the POI name suffix, decides
 * whether per-stage properties and snapshots of the deck reinforcement are reset or reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SteelDesignLibrary;
using System.Runtime.InteropServices;

using LRFDSteelDesignLibrary;


namespace LRFD06
{
    public partial class CLRFD06Designer<M> :
           CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults>
    where M : CLRFD06Member
    {
        /// <summary>
        /// Tub counterpart of ComputeBasic. Unlike ComputeBasic, it skips the haunch depth
        /// calculation and SavePropertiesForBracingPoints, and it uses the Tub getters. The order
        /// follows data flow: the stored steel-only fields must exist before the per-stage save
        /// reads GetSSteelTopTub and GetSSteelBottomTub, and stresses must be accumulated before
        /// the flexure type is recomputed from them.
        /// </summary>
        private void ComputeBasicTub()
        {
            // Eta is stored on mForce here so that every later step in this load case sees the
            // combined factor.
            CalculateETAFactor();

            // Support moments are zeroed before ComputeMoments and the stress steps read Mz.
            SetMomentsForBeginAndEndSupports();

            mSlabY = ComputeSlabYTub();

            // Fills mYBottom before the getters that depend on it, namely GetYTopTub, GetISectTub
            // and GetSSteelBottomTub.
            ComputeSteelOnlyPropsForTubGirders();

            // Both branches keep the same shape. CheckIfToIgnoreDeckLRInNegativeBending runs after
            // the slab properties and before the LR properties, so only the LR properties see a
            // deck reinforcement list that it may have cleared.
            if (mForce.IsCompositeSection)
            {
                ComputeSteelAndSlabShortTermPropsTubs();
                ComputeSteelAndSlabLongTermPropsTubs();
                CheckIfToIgnoreDeckLRInNegativeBending();
                ComputeSteelAndLRShortTermPropsTubs();
                ComputeSteelAndLRLongTermPropsTubs();
            }
            else
            {
                ComputeSteelAndSlabShortTermPropsNonCompositeTubs();
                ComputeSteelAndSlabLongTermPropsNonCompositeTubs();
                CheckIfToIgnoreDeckLRInNegativeBending();
                ComputeSteelAndLRShortTermPropsNonCompositeTubs();
                ComputeSteelAndLRLongTermPropsNonCompositeTubs();
            }

            // Must follow the property calls above, because the saved moduli come from the
            // steel-only fields they filled.
            SaveSectionPropertiesPerStageForComputingAccStressesTub();

            ComputeMoments();

            SaveAccumulatedMomentsForBracingPoints();

            ComputeShearVuTub();

            ComputeMinNegFlexureConcreteDeckReinf();

            ComputeFlexureType();

            ComputeStresses();

            AccumulateStressesForAllStages();
            // Flexure type is computed twice. The second pass uses stresses summed over all
            // stages, and these are only available after AccumulateStressesForAllStages.
            ComputeFlexureTypeBasedOnAccumulatedStresses();

            SaveFlexureTypeAccStressesForBracingPoints();

            ComputeUnbracedLengthForTopAndBottomFlangesTub();


            // Runs last because it reads IsFlexureNegativeAccStresses, which depends on the
            // accumulated stresses.
            ComputeInitialDsPerLC();
        }

        /// <summary>
        /// For composite sections, both top flanges get a zero unbraced length, and the bottom
        /// flange takes the larger of the two LBS lengths (for example, left 20 and right 25 gives
        /// 25). For non-composite sections, all three flanges take that larger value.
        /// </summary>
        private void ComputeUnbracedLengthForTopAndBottomFlangesTub()
        {
            if (mForce == null || mMember == null)
                return;

            if (mForce.IsCompositeSection)
            {
                mMember.LeftTopFlangeUnbracedLengthTub = 0.0;
                mMember.RightTopFlangeUnbracedLengthTub = 0.0;
                mMember.BottomFlangeUnbracedLength = Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub);

            }
            else
            {
                mMember.LeftTopFlangeUnbracedLengthTub = Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub);
                mMember.RightTopFlangeUnbracedLengthTub = Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub);
                mMember.BottomFlangeUnbracedLength = Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub);
            }

            // The name test is case-insensitive, so any force whose name contains "final" in any
            // letter case zeroes both top flanges when LBSTopFlangeIsContBracedDeckHardens is set,
            // even for non-composite sections.
            if (mMember.LBSTopFlangeIsContBracedDeckHardens && mForce.Name.ToUpper().Contains("FINAL"))
            {
                mMember.LeftTopFlangeUnbracedLengthTub = mMember.RightTopFlangeUnbracedLengthTub = 0.0;
            }
        }

        /// <summary>
        /// This function is used for saving section properties per stage
        /// EXP: D10.2-45 2014
        /// So basically we need to save the current stages section properties and then at final, combine them with STR_II section properties to get the max of them... 
        /// </summary>
        private void SaveSectionPropertiesPerStageForComputingAccStressesTub()
        {
            // The dictionary is kept across calls for the same check point, so each stage of one
            // POI adds its entry. A new check point starts from an empty dictionary.
            if (!m_isTheSameCheckPoint)
                m_gDictSectionPropertiesStage.Clear();
                
            // Forces whose name contains "FINAL" store nothing here. Only the earlier stages are
            // recorded, for combination later.
            if (!mForce.Name.ToUpper().Contains("FINAL"))
            {
                IIntermediateResult mSSteelTop = mResultCalculator.CalculateIntermediateResult(GetSSteelTopTub);
                IIntermediateResult mSSteelBottom = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomTub);

                IIntermediateResult DmSSteelTopN = mResultCalculator.CalculateIntermediateResult(GetSSteelTopTubN);
                IIntermediateResult DmSSteelBottomN = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomTubN);

                IIntermediateResult mSSteelTop3N;
                IIntermediateResult mSSteelBottom3N;

                mSSteelTop3N = mResultCalculator.CalculateIntermediateResult(GetSSteelTopTub3N);
                mSSteelBottom3N = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomTub3N);

                IIntermediateResult mSSteelTopLRS = mResultCalculator.CalculateIntermediateResult(GetSSteelTopTub);
                IIntermediateResult mSSteelBottomLRS = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomTub);

                IIntermediateResult DmSSteelTopLRN = mResultCalculator.CalculateIntermediateResult(GetSSteelTopTub);
                IIntermediateResult DmSSteelBottomLRN = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomTub);

                IIntermediateResult DmSSteelTopCP = mResultCalculator.CalculateIntermediateResult(GetSSteelTopConcTubN);

                IIntermediateResult DmSSteelTopCR = mResultCalculator.CalculateIntermediateResult(GetSSteelTopTub);

                IIntermediateResult DmSSteelBottomLRT = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomLRNTub);
                IIntermediateResult DmSSteelBottomLR3T = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomLR3NTub);

                IIntermediateResult DmSSteelBottomCP = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomTub);
                IIntermediateResult DmSSteelBottomCR = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomTub);

                IIntermediateResult DmSSteelTopLRT = mResultCalculator.CalculateIntermediateResult(GetSSteelTopLRNTub);
                IIntermediateResult DmSSteelTopLR3T = mResultCalculator.CalculateIntermediateResult(GetSSteelTopLR3NTub);

                IIntermediateResult mIyFlangeTop = mResultCalculator.CalculateIntermediateResult(GetIyFlangeTopTub);
                IIntermediateResult mIyFlangeBottom = mResultCalculator.CalculateIntermediateResult(GetIyFlangeBottom);

                IIntermediateResult DA01 = mResultCalculator.CalculateIntermediateResult(GetA0Tub);

                IIntermediateResult DA02 = mResultCalculator.CalculateIntermediateResult(GetA0TubN);

                // The entry is keyed by StageName, so a repeated stage overwrites its earlier
                // entry. A getter that returns null becomes 0. The last two arguments carry the
                // two A0 values, which the non-tub version passes as 0.
                m_gDictSectionPropertiesStage[mForce.StageName] = new CStageSectionPropertiesData(mSSteelTop?.Value ?? 0, mSSteelBottom?.Value ?? 0,
                    DmSSteelTopN?.Value ?? 0, DmSSteelBottomN?.Value ?? 0, 
                    mSSteelTop3N?.Value ?? 0, mSSteelBottom3N?.Value ?? 0, 
                    mSSteelTopLRS?.Value ?? 0, mSSteelBottomLRS?.Value ?? 0, DmSSteelTopLRN?.Value ?? 0, DmSSteelBottomLRN?.Value ?? 0, DmSSteelTopCP?.Value ?? 0,
                    DmSSteelTopCR?.Value ?? 0, DmSSteelBottomLRT?.Value ?? 0, DmSSteelBottomLR3T?.Value ?? 0, DmSSteelBottomCP?.Value ?? 0, DmSSteelBottomCR?.Value ?? 0,
                    DmSSteelTopLRT?.Value ?? 0, DmSSteelTopLR3T?.Value ?? 0, mIyFlangeTop?.Value ?? 0, mIyFlangeBottom?.Value ?? 0, DA01?.Value ?? 0, DA02?.Value ?? 0);
            }
        }

        /// <summary>
        /// Same pipeline as ComputeBasicTub, with two extra steps: the haunch depth is computed
        /// before any section property, and the bracing-point properties are saved at the end when
        /// DesignOptimisation is on.
        /// </summary>
        private void ComputeBasic()
        {
            CalculateETAFactor();

            // Sets HaunchDepth and can clear IncludeHaunchInSectProperties before the
            // section-property steps run.
            CalculateConcreteHaunchDepth();

            SetMomentsForBeginAndEndSupports();

            mSlabY = ComputeSlabY();

            ComputeSteelOnlyProps();

            if (mForce.IsCompositeSection)
            {
                ComputeSteelAndSlabShortTermProps();
                ComputeSteelAndSlabLongTermProps();
                CheckIfToIgnoreDeckLRInNegativeBending();
                ComputeSteelAndLRShortTermProps();
                ComputeSteelAndLRLongTermProps();
            }
            else
            {
                ComputeSteelAndSlabShortTermPropsNonComposite();
                ComputeSteelAndSlabLongTermPropsNonComposite();
                CheckIfToIgnoreDeckLRInNegativeBending();
                ComputeSteelAndLRShortTermPropsNonComposite();
                ComputeSteelAndLRLongTermPropsNonComposite();
            }

            SaveSectionPropertiesPerStageForComputingAccStresses();

            ComputeMoments();

            SaveAccumulatedMomentsForBracingPoints();

            ComputeShearVu();

            ComputeMinNegFlexureConcreteDeckReinf();

            ComputeFlexureType();

            ComputeStresses();

            AccumulateStressesForAllStages();
            ComputeFlexureTypeBasedOnAccumulatedStresses();

            SaveFlexureTypeAccStressesForBracingPoints();

            ComputeUnbracedLengthForTopAndBottomFlanges();

            ComputeInitialDsPerLC();

            // A null member skips the bracing-point save instead of throwing.
            if ((mMember != null) && mMember.DesignOptimisation)
            {
                SavePropertiesForBracingPoints();
            }
        }

        private void CalculateETAFactor()
        {
            // Example: EtaD 1.0, EtaR 1.05 and EtaI 1.0 give Eta 1.05.
            mForce.Eta = mForce.EtaD * mForce.EtaR * mForce.EtaI;
        }

        private void CalculateConcreteHaunchDepth()
        {
            Double DeckY; Double TotalThickness; Double TotalTopFlangeThickness; Double TotalCoverThickness;

            // A missing SlabY or SlabThickness counts as 0.
            DeckY = mMember.SlabY ?? 0.0;
            TotalThickness = mMember.SlabThickness ?? 0.0;
            TotalTopFlangeThickness = mMember.GetFlangeTopThickness();

            TotalCoverThickness = mMember.GetCoversTopTotalThickness();
            // Haunch depth is the deck mid-height less half the slab, the top flange and the top
            // covers. Example: SlabY 4.5, slab 8, flange 1 and covers 0 give 4.5 - 4 - 1 - 0 =
            // -0.5.
            mMember.HaunchDepth = DeckY - (TotalThickness / 2.0) - TotalTopFlangeThickness - TotalCoverThickness;
            // A negative depth turns the haunch off for this member. This method only clears the
            // flag and never sets it back to true.
            if (mMember.HaunchDepth < 0.0)
            {
                mMember.IncludeHaunchInSectProperties = false;
            }
        }

        /// <summary>
        /// Takes a snapshot of the member's deck reinforcement layers, but only when a new check
        /// point starts.
        /// </summary>
        private void SaveDeckReinforcementListFor6_10_1_7_Check()
        {
            if (!m_isTheSameCheckPoint)
            {
                // The previous snapshot list is emptied in place, or created if absent. With no
                // layers on the member, the snapshot stays empty.
                if (mSavedReinfDeckList_6_10_1_7 != null)
                {
                    mSavedReinfDeckList_6_10_1_7.Clear();
                }
                else
                {
                    mSavedReinfDeckList_6_10_1_7 = new List<CDeckReinforcementLayer>();
                }

                if (mMember != null && mMember.DeckReinforcementLayersList != null && mMember.DeckReinforcementLayersList.Count > 0)
                {
                    // Each layer is cloned, so later edits to the member's layers do not change
                    // the snapshot.
                    mSavedReinfDeckList_6_10_1_7 = (from CDeckReinforcementLayer in mMember.DeckReinforcementLayersList
                                                    select CDeckReinforcementLayer.Clone()).ToList();
                }
            }
        }

        private void CheckIfToIgnoreDeckLRInNegativeBending()
        {
            // Does nothing unless IgnoreDeckLRNegativeBending is set on the member.
            if (mMember.IgnoreDeckLRNegativeBending)
            {
                if (!m_isTheSameCheckPoint)
                {
                    // On a new check point, the current layers are snapshotted as clones into
                    // tempSavedReinfList.
                    tempSavedReinfList.Clear();
                    if ((mMember != null) && (mMember.DeckReinforcementLayersList != null) && (mMember.DeckReinforcementLayersList.Count > 0))
                    {
                        tempSavedReinfList = (from CDeckReinforcementLayer in mMember.DeckReinforcementLayersList
                                              select CDeckReinforcementLayer.Clone()).ToList();
                    }
                }
                else
                {
                    // On the same check point, the member's layers are rebuilt from clones of the
                    // snapshot. This undoes any clearing done by an earlier call for this point,
                    // so each load case starts from the full list.
                    if ((mMember != null) && (mMember.DeckReinforcementLayersList != null) &&
                        (tempSavedReinfList != null) && (tempSavedReinfList.Count > 0))
                    {
                        // The list object the member held is emptied before being replaced, so any
                        // other holder of that same list also sees it empty.
                        mMember.DeckReinforcementLayersList.Clear();
                        mMember.DeckReinforcementLayersList = (from CDeckReinforcementLayer in tempSavedReinfList
                                                               select CDeckReinforcementLayer.Clone()).ToList();
                    }
                }

                // The flexure type is queried after the restore above, so the clearing below acts
                // on the restored list.
                IIntermediateResult flxtype = mResultCalculator.CalculateIntermediateResult(GetFlexureType);

                // Only when GetFlexureType returns -1 are the deck reinforcement layers removed
                // for the property calculations that follow.
                if ((mMember.DeckReinforcementLayersList != null) && flxtype != null && flxtype.Value == -1.0)
                {
                    mMember.DeckReinforcementLayersList.Clear();
                }
            }
        }

        /// <summary>
        /// This function is used for saving section properties per stage
        /// EXP: D10.2-45 2014
        /// So basically we need to save the current stages section properties and then at final, combine them with STR_II section properties to get the max of them... 
        /// </summary>
        private void SaveSectionPropertiesPerStageForComputingAccStresses()
        {
            // Same per-check-point reset as the tub version.
            if (!m_isTheSameCheckPoint)
                m_gDictSectionPropertiesStage.Clear();
                
            // Single-web counterpart of the tub version. It uses the non-tub getters and passes 0
            // for both A0 values.
            if (!mForce.Name.ToUpper().Contains("FINAL"))
            {
                IIntermediateResult mSSteelTop = mResultCalculator.CalculateIntermediateResult(GetSSteelTop);
                IIntermediateResult mSSteelBottom = mResultCalculator.CalculateIntermediateResult(GetSSteelBottom);


                IIntermediateResult DmSSteelTopN = mResultCalculator.CalculateIntermediateResult(GetSSteelTopN);
                IIntermediateResult DmSSteelBottomN = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomN);

                IIntermediateResult mSSteelTop3N;
                IIntermediateResult mSSteelBottom3N;

                mSSteelTop3N = mResultCalculator.CalculateIntermediateResult(GetSSteelTop3N);
                mSSteelBottom3N = mResultCalculator.CalculateIntermediateResult(GetSSteelBottom3N);


                IIntermediateResult mSSteelTopLRS = mResultCalculator.CalculateIntermediateResult(GetSSteelTop);
                IIntermediateResult mSSteelBottomLRS = mResultCalculator.CalculateIntermediateResult(GetSSteelBottom);


                IIntermediateResult DmSSteelTopLRN = mResultCalculator.CalculateIntermediateResult(GetSSteelTop);
                IIntermediateResult DmSSteelBottomLRN = mResultCalculator.CalculateIntermediateResult(GetSSteelBottom);


                IIntermediateResult DmSSteelTopCP = mResultCalculator.CalculateIntermediateResult(GetSSteelTopConcN);

                IIntermediateResult DmSSteelTopCR = mResultCalculator.CalculateIntermediateResult(GetSSteelTop);


                IIntermediateResult DmSSteelBottomLRT = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomLRN);
                IIntermediateResult DmSSteelBottomLR3T = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomLR3N);

                IIntermediateResult DmSSteelBottomCP = mResultCalculator.CalculateIntermediateResult(GetSSteelBottom);
                IIntermediateResult DmSSteelBottomCR = mResultCalculator.CalculateIntermediateResult(GetSSteelBottom);

                IIntermediateResult DmSSteelTopLRT = mResultCalculator.CalculateIntermediateResult(GetSSteelTopLRN);
                IIntermediateResult DmSSteelTopLR3T = mResultCalculator.CalculateIntermediateResult(GetSSteelTopLR3N);

                IIntermediateResult mIyFlangeTop = mResultCalculator.CalculateIntermediateResult(GetIyFlangeTop);
                IIntermediateResult mIyFlangeBottom = mResultCalculator.CalculateIntermediateResult(GetIyFlangeBottom);

                // Null results are stored as 0, and a repeated StageName replaces its earlier
                // entry.
                m_gDictSectionPropertiesStage[mForce.StageName] = new CStageSectionPropertiesData(mSSteelTop?.Value ?? 0, mSSteelBottom?.Value ?? 0,
                    DmSSteelTopN?.Value ?? 0, DmSSteelBottomN?.Value ?? 0, mSSteelTop3N?.Value ?? 0, mSSteelBottom3N?.Value ?? 0, mSSteelTopLRS?.Value ?? 0, mSSteelBottomLRS?.Value ?? 0, DmSSteelTopLRN?.Value ?? 0, DmSSteelBottomLRN?.Value ?? 0, DmSSteelTopCP?.Value ?? 0,
                    DmSSteelTopCR?.Value ?? 0, DmSSteelBottomLRT?.Value ?? 0, DmSSteelBottomLR3T?.Value ?? 0, DmSSteelBottomCP?.Value ?? 0, DmSSteelBottomCR?.Value ?? 0,
                    DmSSteelTopLRT?.Value ?? 0, DmSSteelTopLR3T?.Value ?? 0, mIyFlangeTop?.Value ?? 0, mIyFlangeBottom?.Value ?? 0, 0, 0);
            }
        }

        /// <summary>
        /// EXP : Re-writting the moments for the left and right end of supports to equal 
        /// after LRFD accepted that reactions of the supports should be the same as the 
        /// girder shouldnt have a moment coming from the left or right to the supports.
        /// 
        ///  This change may cause the design to fail in 
        /// compression-flange bending, tension-flange bending, and could fail in serviceability 
        /// and fatigue.
        /// 
        /// </summary>
        private void SetMomentsForBeginAndEndSupports()
        {
            // Only Mz is changed, and only at POIs flagged as a begin or end support.
            if (mMember != null && mForce != null)
            {
                if (mMember.IsBeginOrEndSupportPOI)
                {
                    // Each of the eight locations is set to 0.0 only if it already has a value.
                    // Null entries stay null, so later code can still tell that a location had no
                    // value.
                    if (mForce.Mz[(int)ELocation.I] != null) mForce.Mz[(int)ELocation.I] = 0.0;
                    if (mForce.Mz[(int)ELocation.I_Avg] != null) mForce.Mz[(int)ELocation.I_Avg] = 0.0;
                    if (mForce.Mz[(int)ELocation.I_Max] != null) mForce.Mz[(int)ELocation.I_Max] = 0.0;
                    if (mForce.Mz[(int)ELocation.J] != null) mForce.Mz[(int)ELocation.J] = 0.0;

                    if (mForce.Mz[(int)ELocation.J_Avg] != null) mForce.Mz[(int)ELocation.J_Avg] = 0.0;
                    if (mForce.Mz[(int)ELocation.J_Max] != null) mForce.Mz[(int)ELocation.J_Max] = 0.0;
                    if (mForce.Mz[(int)ELocation.K] != null) mForce.Mz[(int)ELocation.K] = 0.0;
                    if (mForce.Mz[(int)ELocation.L] != null) mForce.Mz[(int)ELocation.L] = 0.0;
                }
            }
        }

        private void SetTheSameCheckPointStatus()
        {
            // Reduces the POI name to its last separator-delimited part and compares it with the
            // previous call's suffix.
            String lPOIName = mMember.POIName;

            // Names containing BBP, MBP or EBP are split on underscores, and all others on
            // hyphens. Example: "G1_MBP_ 4" gives "4", and "Span1-0.5" gives "0.5".
            if (lPOIName.Contains("BBP") || lPOIName.Contains("MBP") || lPOIName.Contains("EBP"))
            {
                String[] words = lPOIName.Split('_');
                if (words.Length >= 2)
                {
                    lPOIName = words[words.Length - 1];
                    lPOIName = lPOIName.Trim();
                }
                else
                    lPOIName = "";
            }
            else
            {
                String[] words = lPOIName.Split('-');
                if (words.Length >= 2)
                {
                    lPOIName = words[words.Length - 1];
                    lPOIName = lPOIName.Trim();
                }
                else
                    lPOIName = "";
            }

            // The first call ever, when no suffix has been stored yet, always counts as a new
            // check point.
            if (m_currentPOIName == null)
            {
                m_isTheSameCheckPoint = false;
            }
            else
            {
                if (lPOIName == m_currentPOIName)
                {
                    m_isTheSameCheckPoint = true;
                }
                else
                {
                    m_isTheSameCheckPoint = false;
                }
            }

            // The stored suffix becomes the reference for the next call.
            m_currentPOIName = lPOIName;
        }

        private void ComputeUnbracedLengthForTopAndBottomFlanges()
        {
            if (mForce == null || mMember == null)
                return;

            // For composite sections, the top flange gets zero and the bottom flange keeps the
            // member's UnbracedLength. For non-composite sections, both flanges use
            // UnbracedLength.
            if (mForce.IsCompositeSection)
            {
                mMember.TopFlangeUnbracedLength = 0.0;
                mMember.BottomFlangeUnbracedLength = mMember.UnbracedLength;
            }
            else
            {
                mMember.TopFlangeUnbracedLength = mMember.UnbracedLength;
                mMember.BottomFlangeUnbracedLength = mMember.UnbracedLength;
            }

            // Same case-insensitive "FINAL" override as the tub version, zeroing the top flange.
            if (mMember.LBSTopFlangeIsContBracedDeckHardens && mForce.Name.ToUpper().Contains("FINAL"))
            {
                mMember.TopFlangeUnbracedLength = 0.0;
            }
        }

        private void ComputeInitialDsPerLC()
        {
            if (mMember == null)
                return;

            // double.MinValue marks "not yet set", so only the first call assigns a value. Later
            // calls leave it unchanged while it differs from double.MinValue.
            if (mCurrentDsUsedInCalc == double.MinValue)
            {
                // Negative accumulated flexure takes DsBottom, and anything else takes DsTop.
                if (this.IsFlexureNegativeAccStresses)
                {
                    mCurrentDsUsedInCalc = mMember.DsBottom;
                }
                else
                {
                    mCurrentDsUsedInCalc = mMember.DsTop;
                }
            }
        }

        /// <summary>
        /// H, hw and tw in D6.9.2
        /// </summary>
        /// <returns></returns>
        private double ComputeSlabY()
        {
            // Without a member, the result is 0.0 rather than an exception.
            if (mMember == null)
                return 0.0;

            double lHeight = 0.0;

            // Half the web depth plus SlabY, with null SlabY counted as 0. Example: web 60 and
            // SlabY 5 give 35.
            lHeight += mMember.GetWebDepth() / 2;
            lHeight += mMember.SlabY.HasValue ? mMember.SlabY.Value : 0.0;

            return lHeight;
        }
        private double ComputeSlabYTub()
        {
            if (mMember == null)
                return 0.0;

            double lHeight = 0.0;

            // Tub members use only the left web height. Example: left web 60 and SlabY 5 give 35.
            lHeight += mMember.GetLeftWebHeight() / 2;
            lHeight += mMember.SlabY.HasValue ? mMember.SlabY.Value : 0.0;

            return lHeight;
        }
        private void ComputeSteelOnlyPropsForTubGirders()
        {
            // mYBottom comes first because GetYTopTub, GetISectTub and GetSSteelBottomTub read it,
            // and mYTop and mISect come before GetSSteelTopTub divides them. No mYNA is computed
            // on this path.
            mYBottom = mResultCalculator.CalculateIntermediateResult(GetYBottomTub);
            mYTop = mResultCalculator.CalculateIntermediateResult(GetYTopTub);
            mISect = mResultCalculator.CalculateIntermediateResult(GetISectTub);
            mSSteelTop = mResultCalculator.CalculateIntermediateResult(GetSSteelTopTub);
            mSSteelBottom = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomTub);
            mIyFlangeTop = mResultCalculator.CalculateIntermediateResult(GetIyFlangeTopTub);
            mISectYY = mResultCalculator.CalculateIntermediateResult(GetISectYYTub);
            mSSectHeight = mResultCalculator.CalculateIntermediateResult(GetSteelSectionHeightTub);
            mIyFlangeBottom = mResultCalculator.CalculateIntermediateResult(GetIyFlangeBottom);
        }

        /// <summary>
        /// Coded as per the LRFD 07 Release
        /// </summary>
        /// <returns></returns>
        private double? GetA0Tub()
        {
            // Example of the formula below: offsets 10, 10, 12 and 12 sum to 44, and with web
            // height 60 and both flanges 1 thick, H1 is 0.5 + 0.5 = 1, so A0 is 44 × 61 / 2 =
            // 1342.
            double B1;
            double B2;
            double B3;
            double B4;
            double H;
            double H1;

            if (mMember == null)
                return null;

            B1 = this.mMember.GetLeftWebBottomOffset();
            B2 = this.mMember.GetRightWebBottomOffset();

            B3 = this.mMember.GetLeftWebTopOffset();
            B4 = this.mMember.GetRightWebTopOffset();

            H = mMember.GetLeftWebHeight();
            // H1 adds half of each flange thickness to the web height, using only the left top
            // flange.
            H1 = mMember.GetLeftTopFlangeThick() / 2 + mMember.GetFlangeBottomThickness() / 2;

            return (B1 + B2 + B3 + B4) * (H + H1) / 2;
        }
        private Double? GetYBottomTub()
        {
            if (mMember == null)
                return null;

            // Area-weighted centroid of the five plates. Example: a bottom flange of 20 at 0.5,
            // two webs of 30 at 31 and two top flanges of 10 at 61.5 give 3100 / 100 = 31.
            Double temp1 = 0.0, temp2 = 0.0;

            temp1 += mMember.GetAreaTopFlangeLeft();
            temp1 += mMember.GetAreaTopFlangeRight();
            temp1 += mMember.GetAreaWebLeft();
            temp1 += mMember.GetAreaWebRight();
            temp1 += mMember.GetAreaBottomFlange();

            temp2 += mMember.GetAreaTopFlangeLeft() * mMember.GetYBarTopFlangeLeft();
            temp2 += mMember.GetAreaTopFlangeRight() * mMember.GetYBarTopFlangeRight();
            temp2 += mMember.GetAreaWebLeft() * mMember.GetYBarWebLeft();
            temp2 += mMember.GetAreaWebRight() * mMember.GetYBarWebRight();
            temp2 += mMember.GetAreaBottomFlange() * mMember.GetYBarBottomFlange();

            // A total area of zero returns double.MaxValue instead of dividing by zero.
            if (temp1 != 0)
            {
                return temp2 / temp1;
            }
            else
                return double.MaxValue;
        }

        private Double? GetYTopTub()
        {
            if (mMember == null || mYBottom == null)// mMember.GetFlangeTopThickness() is 0 when using bolted top flange connection.
                return null;

            // Total depth uses the right top flange and the left web. Example: 1 + 60 + 1 = 62,
            // and with mYBottom 31, yTop is 31.
            Double temp1 = mMember.GetRightTopFlangeThick() + mMember.GetLeftWebHeight() + mMember.GetFlangeBottomThickness();

            return temp1 - mYBottom.Value;
        }

        private Double? GetISectTub()
        {
            if (mMember == null || mYBottom == null)
                return null;

            Double D;
            Double I;
            Double temp1 = 0.0, temp2 = 0.0, temp3 = 0.0, temp4 = 0.0, temp5 = 0.0;
            Double O;

            // Parallel-axis sum: each plate adds its area times the square of its distance from
            // mYBottom, and the five own-axis I0 terms are added at the end.
            D = mYBottom.Value - mMember.GetYBarTopFlangeLeft();
            temp1 = mMember.GetAreaTopFlangeLeft() * D * D;

            D = mYBottom.Value - mMember.GetYBarTopFlangeRight();
            temp2 = mMember.GetAreaTopFlangeRight() * D * D;

            D = mYBottom.Value - mMember.GetYBarWebLeft();
            temp3 = mMember.GetAreaWebLeft() * D * D;

            D = mYBottom.Value - mMember.GetYBarWebRight();
            temp4 = mMember.GetAreaWebRight() * D * D;

            D = mYBottom.Value - mMember.GetYBarBottomFlange();
            temp5 = mMember.GetAreaBottomFlange() * D * D;

            I = temp1 + temp2 + temp3 + temp4 + temp5;

            O = mMember.GetI0TopFlangeLeft();
            O += mMember.GetI0TopFlangeRight();
            O += mMember.GetI0WebLeft();
            O += mMember.GetI0WebRight();
            O += mMember.GetI0BottomFlange();

            return O + I;
        }

        private Double? GetSSteelTopTub()
        {
            if (mISect == null || mYTop == null)
                return null;

            return mISect.Value / mYTop.Value;
        }

        private Double? GetSSteelBottomTub()
        {
            if (mISect == null || mYBottom == null)
                return null;

            // Uses the same mISect, divided by the bottom distance mYBottom.
            return mISect.Value / mYBottom.Value;
        }

        private Double? GetIyFlangeTopTub()
        {
            if (mMember == null)
                return null;

            // Only the left top flange is used, as width cubed times thickness over 12. Example:
            // width 16 and thickness 1 give 4096 / 12 ≈ 341.3.
            double lIyFlangeTopTub = Math.Pow(mMember.GetLeftTopFlangeWidth(), 3) * mMember.GetLeftTopFlangeThick() / 12;

            return lIyFlangeTopTub;
        }

        private Double? GetSteelSectionHeightTub()
        {
            if (mMember == null)
                return null;
            double lHt;

            // Same total depth as in GetYTopTub, returned on its own.
            lHt = mMember.GetRightTopFlangeThick() + mMember.GetLeftWebHeight() + mMember.GetFlangeBottomThickness();

            return lHt;
        }

        private Double? GetISectYYTub()
        {
            if (mMember == null)
                return null;

            double Iyy;
            double Ioyy = 0;
            double Dxtf_l, Dxtf_r, Dxwl, Dxwr, Dxbf;

            // Weak-axis inertia: the five plates' own Ioy terms plus each area times the square of
            // its horizontal offset Dx.
            Ioyy += mMember.GetIoyTopFlangeLeft();
            Ioyy += mMember.GetIoyTopFlangeRight();
            Ioyy += mMember.GetIoyWebLeft();
            Ioyy += mMember.GetIoyWebRight();
            Ioyy += mMember.GetIoyBottomFlange();

            Iyy = 0;
            Dxtf_l = mMember.GetDxTopFlangeLeft();
            Dxtf_r = mMember.GetDxTopFlangeRight();
            Dxwl = mMember.GetDxWebLeft();
            Dxwr = mMember.GetDxWebRight();
            Dxbf = mMember.GetDxBottomFlange();

            Iyy += mMember.GetAreaTopFlangeLeft() * Dxtf_l * Dxtf_l;
            Iyy += mMember.GetAreaTopFlangeRight() * Dxtf_r * Dxtf_r;
            Iyy += mMember.GetAreaWebLeft() * Dxwl * Dxwl;
            Iyy += mMember.GetAreaWebRight() * Dxwr * Dxwr;
            Iyy += mMember.GetAreaBottomFlange() * Dxbf * Dxbf;

            return Ioyy + Iyy;
        }


        private void ComputeSteelOnlyProps()
        {
            // mYNA is computed first because GetISect and GetYBottom both read it.
            mYNA = mResultCalculator.CalculateIntermediateResult(GetYNA);
            mISect = mResultCalculator.CalculateIntermediateResult(GetISect);
            mYBottom = mResultCalculator.CalculateIntermediateResult(GetYBottom);
            mYTop = mResultCalculator.CalculateIntermediateResult(GetYTop);

            mSSteelBottom = mResultCalculator.CalculateIntermediateResult(GetSSteelBottom);
            mSSteelTop = mResultCalculator.CalculateIntermediateResult(GetSSteelTop);

            mIyFlangeBottom = mResultCalculator.CalculateIntermediateResult(GetIyFlangeBottom);
            mIyFlangeTop = mResultCalculator.CalculateIntermediateResult(GetIyFlangeTop);

            mISectYY = mResultCalculator.CalculateIntermediateResult(GetISectYY);
            mSyBottom = mResultCalculator.CalculateIntermediateResult(GetSyBottom);
            mSyTop = mResultCalculator.CalculateIntermediateResult(GetSyTop);

            mSSectHeight = mResultCalculator.CalculateIntermediateResult(GetSteelSectionHeight);
        }

        private Double? GetYNA()
        {
            if (mMember == null)
                return null;

            // Neutral axis is the member's sum of A·y divided by its sum of A.
            Double lSumAy = mMember.GetSumAy();
            Double lSumA = mMember.GetSumA();
            return lSumAy / lSumA;
        }

        private Double? GetISect()
        {
            if (mMember == null)
                return null;

            // Expects mYNA to have been computed already, since its value is used directly.
            Double lSumAD2 = mMember.GetSumAD2(mYNA.Value);
            Double lSumIo = mMember.GetSumIO();

            return lSumAD2 + lSumIo;
        }

        private Double? GetYBottom()
        {
            if (mYNA == null || mMember == null)
                return null;

            // mYNA plus half the web depth, the bottom flange and the bottom covers. Example: mYNA
            // -2, web 60, flange 1.5 and no covers give -2 + 30 + 1.5 + 0 = 29.5.
            double lYBottom = mYNA.Value;
            lYBottom += mMember.GetWebDepth() / 2;
            lYBottom += mMember.GetFlangeBottomThickness();
            lYBottom += mMember.GetCoversBottomTotalThickness();

            return lYBottom;
        }
    }
}
