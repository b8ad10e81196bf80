/*
 * Grows a tub girder section step by step during design optimization, decides whether a point of
 * interest counts as non-prismatic, and keeps per-force snapshots of bracing-point inputs.
 * InitialiseDataForDesOptTub seeds the flange indexes and web values.
 * SetNewFlangeSizesForDesOptTub applies whichever increase flags are raised by rebuilding the
 * section. CheckIfHaveMoreSizesForDesOptTub evaluates the same conditions without changing
 * anything, so a caller can tell when no raised flag can grow its dimension. The critical ratio
 * and its reference are reset to double.MinValue and ART_B_6_2_1 at setup and after every resize,
 * and are published through the result calculator. Bracing-point POIs store their inputs in
 * dictionaries keyed by force name, while other POIs save their member and force state before the
 * recompute and restore it afterwards.
 */
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;
using SteelSectionsLibrary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LRFD06
{
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults>
       where M : CLRFD06Member
    {
        #region Methods

        /// <summary>
        /// Prepares the tub optimization state: flange indexes and web seeds are reset only when
        /// the check point has changed, while the increase flags and the critical ratio are cleared
        /// on every call.
        /// </summary>
        private void InitialiseDataForDesOptTub()
        {
            // When the same check point is being revisited, the indexes reached so far are kept so
            // the search continues from where it stopped instead of restarting.
            if (!m_isTheSameCheckPoint)
            {
                // reset the indexes for starting the design optimization every time
                mCurrentTopFlangeWidthIndexTub = -1;
                // Starting at -1 means the first increase moves to entry 0 of the flange list,
                // since SetNewFlangeSizesForDesOptTub increments the index before reading it.
                mCurrentTopFlangeThickIndexTub = -1;
                mCurrentBottomFlangeWidthIndexTub = -1;
                mCurrentBottomFlangeThickIndexTub = -1;
                // take the current web values for starting the design optimization every time for PURE TUBES
                mCurrentWebHeightValueTub = mMember.GetLeftWebHeight();
                // Both web offsets and the height are seeded from the left web;
                // SetNewFlangeSizesForDesOptTub later writes the same values to both webs.
                mCurrentTopLocationValueTub = mMember.GetLeftWebTopOffset();
                mCurrentBottomLocationValueTub = mMember.GetLeftWebBottomOffset();
            }
            // don't increase any dimension at the beginning
            mIncreaseTopFlangeWidthTub = false;
            mIncreaseTopFlangeThickTub = false;
            mIncreaseBottomFlangeWidthTub = false;
            mIncreaseBottomFlangeThickTub = false;
            mIncreaseWebDepthTub = false;
            mIncreaseWebThickTub = false;
            mIncreaseBottomLocationTub = false;
            // critical ratio starts at the minimum value
            mCriticalDesOptRatioTub = double.MinValue;
            mCriticalReferenceIdDesOptTub = ELRFD06Reference.ART_B_6_2_1;
        }

        /// <summary>
        /// Applies one optimization step: each raised flag advances its own dimension, the section
        /// is rebuilt only if something changed, and all flags are cleared afterwards so the next
        /// step starts from nothing raised.
        /// </summary>
        private void SetNewFlangeSizesForDesOptTub()
        {
            // With no member or no candidate flange lists there is nothing to step through, and
            // the flags are left untouched.
            if (mMember == null || mMember.BottomFlangeAreasForDesOpt == null || mMember.TopFlangeAreasForDesOpt == null)
                return;

            ISectionAASSHTOTub section = null;

            // Only tub members carry an ISectionAASSHTOTub; for any other member type the section
            // stays null and the method returns.
            if (mMember is CLRFD06MemberTub)
                section = (mMember as CLRFD06MemberTub).GetSection();

            if (section == null)
                return;

            //.........................................
            // TUB SECTIONS
            //.........................................
            // Get initial top and bottom flange props
            double topFlangeThick = mMember.GetLeftTopFlangeThick();
            // Every dimension starts at its current value, so any dimension whose flag is not
            // raised is passed through unchanged to the rebuilt section.
            double topFlangeWidth = mMember.GetLeftTopFlangeWidth();
            double bottomFlangeThick = mMember.GetFlangeBottomThickness();
            double bottomFlangeWidth = mMember.GetFlangeBottomWidth();
            // Get initial web props for tub sections
            double webDepth = mMember.GetLeftWebHeight();
            double webThick = mMember.GetLeftWebThick();
            double webTopOffset = mMember.GetLeftWebTopOffset();
            double webBottomOffset = mMember.GetLeftWebBottomOffset();

            bool bIncreased = false;
            // Tolerance for comparing the candidate web thickness with MaxWebThickTub, so a value
            // equal to the limit up to floating error is still accepted.
            double delta = 0.001;

            //.........................................
            // Increase flanges thickness 
            //.........................................
            if (mIncreaseTopFlangeThickTub && mCurrentTopFlangeThickIndexTub < mMember.TopFlangeAreasForDesOpt.Count - 1)
            {
                bIncreased = true;
                mCurrentTopFlangeThickIndexTub++;
                // Thickness and width use separate indexes into the same TopFlangeAreasForDesOpt
                // list, so the new plate can take its thickness from one entry and its width from
                // another.
                topFlangeThick = mMember.TopFlangeAreasForDesOpt[mCurrentTopFlangeThickIndexTub].Thickness;
            }

            //.........................................
            // Increase flanges width 
            //.........................................
            if (mIncreaseTopFlangeWidthTub && mCurrentTopFlangeWidthIndexTub < mMember.TopFlangeAreasForDesOpt.Count - 1)
            {
                bIncreased = true;
                mCurrentTopFlangeWidthIndexTub++;
                topFlangeWidth = mMember.TopFlangeAreasForDesOpt[mCurrentTopFlangeWidthIndexTub].Width;
            }
            //.........................................
            // Increase flanges thickness 
            //.........................................
            if (mIncreaseBottomFlangeThickTub && mCurrentBottomFlangeThickIndexTub < mMember.BottomFlangeAreasForDesOpt.Count - 1)
            {
                bIncreased = true;
                mCurrentBottomFlangeThickIndexTub++;
                // The bottom flange follows the same pattern on BottomFlangeAreasForDesOpt; once
                // an index reaches Count - 1 that dimension stops advancing.
                bottomFlangeThick = mMember.BottomFlangeAreasForDesOpt[mCurrentBottomFlangeThickIndexTub].Thickness;
            }
            //.........................................
            // Increase flanges width 
            //.........................................
            if (mIncreaseBottomFlangeWidthTub && mCurrentBottomFlangeWidthIndexTub < mMember.BottomFlangeAreasForDesOpt.Count - 1)
            {
                bIncreased = true;
                mCurrentBottomFlangeWidthIndexTub++;
                bottomFlangeWidth = mMember.BottomFlangeAreasForDesOpt[mCurrentBottomFlangeWidthIndexTub].Width;
            }
            //.........................................
            // Increase web thickness 
            //.........................................
            double webThickNextValue = webThick;
            if (mIncreaseWebThickTub)
            {
                // Web thickness moves on a 1/16 grid. For 0.55 the rounded-up value is
                // ceil(8.8)*0.0625 = 0.5625 and the next value is ceil(9.8)*0.0625 = 0.625.
                double webThickRoundedUp = Math.Ceiling(mMember.GetLeftWebThick() / 0.0625) * 0.0625;
                webThickNextValue = Math.Ceiling((mMember.GetLeftWebThick() + 0.0625) / 0.0625) * 0.0625;

                // The next value is always one grid step above the rounded-up value, so only the
                // flag decides: the first web step just rounds up to the grid, and later steps add
                // a full 1/16.
                if (!mWebThicknessInitialRoundedDesOpt && webThickRoundedUp < webThickNextValue)
                {
                    mWebThicknessInitialRoundedDesOpt = true;
                    webThickNextValue = webThickRoundedUp;
                }

                // A candidate beyond the maximum is not applied; that same overshoot is what the
                // last-step test below treats as exhaustion of web thickness.
                if (webThickNextValue < mMember.MaxWebThickTub || Math.Abs((webThickNextValue - mMember.MaxWebThickTub)) < delta)
                {
                    bIncreased = true;
                    webThick = webThickNextValue;
                }
            }
            //.........................................
            // Increase web depth
            //.........................................
            bool blastStepIsReached = false;
            // last step for TERMS ... 
            if (mIncreaseTopFlangeWidthTub && mCurrentTopFlangeWidthIndexTub == mMember.TopFlangeAreasForDesOpt.Count - 1 &&
                mIncreaseTopFlangeThickTub && mCurrentTopFlangeThickIndexTub == mMember.TopFlangeAreasForDesOpt.Count - 1)
            {
                // This runs after the increments above, so the call that moves both top indexes
                // onto the final entry also counts as the last step. For example, with Count 5, an
                // index moving from 3 to 4 reaches the end in the same call.
                blastStepIsReached = true;
            }

            // last step for BOTTOM FLANGE
            else if (mIncreaseBottomFlangeThickTub && mCurrentBottomFlangeThickIndexTub == mMember.BottomFlangeAreasForDesOpt.Count - 1)
            {
                // The branches form an else-if chain: the top-flange test is checked first, then
                // the bottom-flange thickness, then the web thickness, and the first match sets
                // the flag.
                blastStepIsReached = true;
            }
            // last step for WEB thickness
            else if (mIncreaseWebThickTub && webThickNextValue > mMember.MaxWebThickTub && Math.Abs(webThickNextValue - mMember.MaxWebThickTub) > delta)
            {
                // Uses the same candidate value computed above, so the web counts as exhausted
                // exactly when that candidate exceeds MaxWebThickTub by more than delta.
                blastStepIsReached = true;
            }

            // PURE TUB CASE
            if (blastStepIsReached && mIncreaseWebDepthTub)
            {
                bIncreased = true;
                // Web depth grows only once another dimension has run out and the depth flag is
                // also raised. It grows from the running mCurrentWebHeightValueTub rather than the
                // section's current height.
                mCurrentWebHeightValueTub += 3.0;  // is in inches for 3
                webDepth = mCurrentWebHeightValueTub;
            }
            //.........................................
            // Increase web position 
            //.........................................

            if (mIncreaseBottomLocationTub)
            {
                // Compares the possibly widened bottom flange with the section's current bottom
                // width; if the width did not change in this call, the offset stays where it is.
                double deltaTemp = bottomFlangeWidth - mMember.GetFlangeBottomWidth();

                if (Math.Abs(deltaTemp) > 0.001)
                {
                    bIncreased = true;
                    // BEAM is going to move to less or greater LBO value (it increase or decrease the LBO value)
                    mCurrentBottomLocationValueTub += (deltaTemp / 2.0);
                    webBottomOffset = mCurrentBottomLocationValueTub;
                }
            }
            //.........................................
            // Apply section properties if we increase at least something
            //.........................................
            if (bIncreased)
            {
                // Tub sections
                section = Sections.CreateAASHTOTub(section.Name, bottomFlangeWidth, bottomFlangeThick, webDepth, webThick, webTopOffset,
                  webBottomOffset, webDepth, webThick, webTopOffset, webBottomOffset, topFlangeWidth, topFlangeThick,
                  section.LeftTopFlangeWebOffset, topFlangeWidth, topFlangeThick, section.RightTopFlangeWebOffset,
                  section.TopLateralBracingSpacing, section.TopDistanceBetweenWebs, section.AreaTopLateralBracing);

                // The member keeps its old section if the factory returns null.
                if (section != null)
                    (mMember as CLRFD06MemberTub).SetSection(section);
            }

            // don't increase any dimension
            mIncreaseTopFlangeWidthTub = false;
            // Clearing the flags ensures a later call changes nothing unless new flags are raised
            // in between.
            mIncreaseTopFlangeThickTub = false;
            mIncreaseBottomFlangeWidthTub = false;
            mIncreaseBottomFlangeThickTub = false;
            mIncreaseWebDepthTub = false;
            mIncreaseWebThickTub = false;
            mIncreaseBottomLocationTub = false;
            // critical ratio starts at the minimum value
            mCriticalDesOptRatioTub = double.MinValue;
            mCriticalReferenceIdDesOptTub = ELRFD06Reference.ART_B_6_2_1;
        }

        /// <summary>
        /// Returns true when at least one raised flag still has room to grow. It evaluates the same
        /// conditions as SetNewFlangeSizesForDesOptTub but does not touch indexes, flags or the
        /// section.
        /// </summary>
        private bool CheckIfHaveMoreSizesForDesOptTub()
        {
            // Missing member data or a non-tub member reports no more sizes.
            if (mMember == null || mMember.BottomFlangeAreasForDesOpt == null || mMember.TopFlangeAreasForDesOpt == null)
                return false;

            ISectionAASSHTOTub section = null;

            if (mMember is CLRFD06MemberTub)
                section = (mMember as CLRFD06MemberTub).GetSection();

            if (section == null)
                return false;

            double delta = 0.001;
            bool bHaveMoreSizes = false;

            //.........................................
            // Check for Multiple Terms
            //.........................................
            if (mIncreaseTopFlangeThickTub &&
                mCurrentTopFlangeThickIndexTub < mMember.TopFlangeAreasForDesOpt.Count - 1)
            {
                bHaveMoreSizes = true;
            }
            if (mIncreaseTopFlangeWidthTub &&
                mCurrentTopFlangeWidthIndexTub < mMember.TopFlangeAreasForDesOpt.Count - 1)
            {
                bHaveMoreSizes = true;
            }
            if (mIncreaseBottomFlangeThickTub &&
                mCurrentBottomFlangeThickIndexTub < mMember.BottomFlangeAreasForDesOpt.Count - 1)
            {
                bHaveMoreSizes = true;
            }
            if (mIncreaseBottomFlangeWidthTub &&
                mCurrentBottomFlangeWidthIndexTub < mMember.BottomFlangeAreasForDesOpt.Count - 1)
            {
                bHaveMoreSizes = true;
            }
            //.........................................
            // Check for next web thickness value
            //.........................................
            double webThickNextValue = 0;
            if (mIncreaseWebThickTub)
            {
                // Unlike SetNewFlangeSizesForDesOptTub, this always looks one full 1/16 step above
                // the rounded current thickness and ignores the first-step rounding.
                webThickNextValue = Math.Ceiling((mMember.GetLeftWebThick() + 0.0625) / 0.0625) * 0.0625;

                if (webThickNextValue < mMember.MaxWebThickTub || Math.Abs((webThickNextValue - mMember.MaxWebThickTub)) < delta)
                {
                    bHaveMoreSizes = true;
                }
            }
            //.........................................
            // Last step for TERMS ..., BOTTOM FLANGE, WEB THICKNESS
            //.........................................
            bool blastStepIsReached = false;
            // Because nothing is incremented here, this compares the current indexes. The top
            // flange counts as finished only when both its width and thickness flags are raised
            // and both indexes already sit on the last entry.
            if (mIncreaseTopFlangeWidthTub && mCurrentTopFlangeWidthIndexTub == mMember.TopFlangeAreasForDesOpt.Count - 1 &&
                mIncreaseTopFlangeThickTub && mCurrentTopFlangeThickIndexTub == mMember.TopFlangeAreasForDesOpt.Count - 1)
            {
                blastStepIsReached = true;
            }
            else if (mIncreaseBottomFlangeThickTub && mCurrentBottomFlangeThickIndexTub == mMember.BottomFlangeAreasForDesOpt.Count - 1)
            {
                blastStepIsReached = true;
            }
            else if (mIncreaseWebThickTub && webThickNextValue > mMember.MaxWebThickTub && Math.Abs(webThickNextValue - mMember.MaxWebThickTub) > delta)
            {
                blastStepIsReached = true;
            }
            // PURE TUB CASE
            if (blastStepIsReached && mIncreaseWebDepthTub)
            {
                // The depth can still grow whenever some other dimension is exhausted and the
                // depth flag is raised; no upper limit on depth is checked.
                bHaveMoreSizes = true;
            }
            // Multiple Terms
            if (mIncreaseBottomLocationTub && mIncreaseBottomFlangeWidthTub && mCurrentBottomFlangeWidthIndexTub < mMember.BottomFlangeAreasForDesOpt.Count - 1)
            {
                bHaveMoreSizes = true;
            }

            return bHaveMoreSizes;
        }

        private void SaveDesOptCriticalRatioAndReferenceIdForCurrentLCTub()
        {
            // The critical ratio is routed through the result calculator so the delegate below can
            // stamp the governing reference when the value is recorded.
            mCriticalRatioDesOptAsResultTub = mResultCalculator.CalculateIntermediateResult(
              new DResultFunction(GetDesOptCriticalRatioAsResultTub));
        }

        private Double? GetDesOptCriticalRatioAsResultTub()
        {
            // The reference is stamped before the ratio is returned, tying the recorded value to
            // the reference that produced it.
            StampReference(mCriticalReferenceIdDesOptTub);
            return mCriticalDesOptRatioTub;
        }

        /// <summary>
        /// Stores the non-prismatic flag only when the POI qualifies; otherwise mIsNonPrismaticPOI
        /// keeps whatever value it already had.
        /// </summary>
        private void setIsNonPrismatic()
        {
            if (IsNonPrismaticPOI())
            {
                mIsNonPrismaticPOI = mResultCalculator.CalculateIntermediateResult(
                    new DResultFunction(GetIsNonPrismaticPOI));
            }
        }

        /// <summary>
        /// Like setIsNonPrismatic, this writes the field only when the condition is true.
        /// </summary>
        private void setIsNonPrismaticOnlyDueToCompression()
        {
            if (IsNonPrismaticOnlyDueToCompression())
            {
                mIsNonPrismaticOnlyDueToCompression = mResultCalculator.CalculateIntermediateResult(
                  new DResultFunction(GetIsNonPrismaticOnlyDueToCompression));
            }
        }

        /// <summary>
        /// Runs the design chain up to negative flexure and then stores both non-prismatic flags.
        /// It is skipped entirely when flexure is positive by stresses on a composite section.
        /// </summary>
        private void DesignForGettingMinFncForNP()
        {
            if (!IsFlexurePositiveAccStresses || !mForce.IsCompositeSection)
            {
                // The check-point status is set first because later steps, such as
                // InitialiseDataForDesOptTub, use it to decide whether to reset state.
                SetTheSameCheckPointStatus();

                InitialiseDs();

                SaveDeckReinforcementListFor6_10_1_7_Check();

                ComputeBasic();

                // only basic computations are requested: don't call any checks
                if (EDesignChecksType.BasicComputations == mMember.DesignChecksType)
                {
                    // With basic computations only, the method stops here and neither
                    // non-prismatic flag is stored.
                    return;
                }

                ComputeMomentGradientMoments();

                ComputeMomentGradientStresses();

                ComputeDepthWebInCompression();

                CalculateModularRatio();

                CalculateBendBucklingCoefficient();

                CalculateDPerTw();

                CalculateWebLoadSheddingFactor();

                ComputeHybridFactor();

                CalculateAditionalForLateralTorsionalBucklingResistance();

                ComputeStrengthLimitState();

                ComputeFlexuralNegative();

                // Unlike the set* helpers, both flags are written here unconditionally, as 1 or 0.
                mIsNonPrismaticPOI = mResultCalculator.CalculateIntermediateResult(
                    new DResultFunction(GetIsNonPrismaticPOI));

                mIsNonPrismaticOnlyDueToCompression = mResultCalculator.CalculateIntermediateResult(
                    new DResultFunction(GetIsNonPrismaticOnlyDueToCompression));
            }
        }

        /// <summary>
        /// True only when a material change in the compression flange is the sole reason the POI is
        /// non-prismatic: plate changes and the web-depth flag must both be off. The bottom flange
        /// counts under negative flexure and the top flange under positive flexure, both judged by
        /// stresses.
        /// </summary>
        private bool IsNonPrismaticOnlyDueToCompression()
        {
            if (mMember == null)
                return false;

            if (!mMember.NPisFlangePlateChanging && !mMember.NPisWebDepthDiffGreaterThan1Inch &&
                ((mMember.NPhasMatChangesInCompBottomFlange && IsFlexureNegativeAccStresses) ||
                 (mMember.NPhasMatChangesInCompTopFlange && IsFlexurePositiveAccStresses)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True if the flange plate changes, if the web-depth flag is set, or if the compression
        /// flange has a material change, using the same flange choice as
        /// IsNonPrismaticOnlyDueToCompression. Any case for which that method returns true
        /// therefore also returns true here.
        /// </summary>
        private bool IsNonPrismaticPOI()
        {
            if (mMember == null)
                return false;

            if (mMember.NPisFlangePlateChanging ||
                mMember.NPisWebDepthDiffGreaterThan1Inch ||
                ((mMember.NPhasMatChangesInCompBottomFlange && IsFlexureNegativeAccStresses) ||
                 (mMember.NPhasMatChangesInCompTopFlange && IsFlexurePositiveAccStresses)))
            {
                return true;
            }

            return false;
        }

        private Double? GetIsNonPrismaticPOI()
        {
            // The initial -1 is overwritten on both branches, so the result is only ever 1 or 0.
            Double temp = -1;
            if (IsNonPrismaticPOI())
            {
                temp = 1;
            }
            else
            {
                temp = 0;
            }

            return temp;
        }

        private Double? GetIsNonPrismaticOnlyDueToCompression()
        {
            // Same encoding as GetIsNonPrismaticPOI: 1 when the condition holds and 0 otherwise.
            Double temp = -1;
            if (IsNonPrismaticOnlyDueToCompression())
            {
                temp = 1;
            }
            else
            {
                temp = 0;
            }

            return temp;
        }

        /// <summary>
        /// Records the inputs of a bracing-point POI under the current force name. The name is
        /// tested for BBP, then MBP, then EBP, and only the first match is stored; POIs matching
        /// none store nothing.
        /// </summary>
        private void SavePropertiesForBracingPoints()
        {
            if (mMember == null || mForce == null)
                return;

            // A null flexure type is stored as the enum value 0.
            EFlexureType flexureType = (EFlexureType)(mFlexureType != null ? (int)mFlexureType.Value : 0);
            EFlexureType flexureTypeAccStresses = (EFlexureType)(mFlexureTypeAccStresses != null ? (int)mFlexureTypeAccStresses.Value : 0);
            ISectionIWeldedWithCoverPlates sectionIWeldedWithCoverPlates = null;
            if (mMember is CLRFD06MemberIWeldedCovers)
                sectionIWeldedWithCoverPlates = (mMember as CLRFD06MemberIWeldedCovers).GetSection();

            if (mMember.POIName.Contains("BBP"))
            {
                // Removing before Add keeps one entry per force name and avoids the exception
                // Dictionary.Add throws on a duplicate key, so the latest pass for a force
                // replaces earlier ones.
                if (m_globalDictBBPDesOpt.ContainsKey(mForce.Name))
                    m_globalDictBBPDesOpt.Remove(mForce.Name);

                m_globalDictBBPDesOpt.Add(mForce.Name, new CDesOptBracingPointItem(mForce.IsCompositeSection, flexureType, flexureTypeAccStresses, sectionIWeldedWithCoverPlates,
                  mMember.SlabY, mMember.SlabThickness, mMember.SlabN, mForce.Mz, mForce.EtaD, mForce.EtaR, mForce.EtaI,
                  mMember.IncludeHaunchInSectProperties, mMember.IgnoreDeckLRNegativeBending, mMember.DeckReinforcementLayersList,
                  mMember.CheckingCrackingMomentType, mMember.ConcreteType, mMember.GetFcSlab(), mForce.LimitState, mMember.ContinousShearConnectors,
                  mForce.DC1MinFactor, mForce.DC1MaxFactor, mForce.DC2MinFactor, mForce.DC2MaxFactor, mForce.DWMinFactor, mForce.DWMaxFactor, mMember.GetFys()));
            }
            else if (mMember.POIName.Contains("MBP"))
            {
                if (m_globalDictMBPDesOpt.ContainsKey(mForce.Name))
                    m_globalDictMBPDesOpt.Remove(mForce.Name);

                m_globalDictMBPDesOpt.Add(mForce.Name, new CDesOptBracingPointItem(mForce.IsCompositeSection, flexureType, flexureTypeAccStresses, sectionIWeldedWithCoverPlates,
                  mMember.SlabY, mMember.SlabThickness, mMember.SlabN, mForce.Mz, mForce.EtaD, mForce.EtaR, mForce.EtaI,
                  mMember.IncludeHaunchInSectProperties, mMember.IgnoreDeckLRNegativeBending, mMember.DeckReinforcementLayersList,
                  mMember.CheckingCrackingMomentType, mMember.ConcreteType, mMember.GetFcSlab(), mForce.LimitState, mMember.ContinousShearConnectors,
                  mForce.DC1MinFactor, mForce.DC1MaxFactor, mForce.DC2MinFactor, mForce.DC2MaxFactor, mForce.DWMinFactor, mForce.DWMaxFactor, mMember.GetFys()));
            }
            else if (mMember.POIName.Contains("EBP"))
            {
                if (m_globalDictEBPDesOpt.ContainsKey(mForce.Name))
                    m_globalDictEBPDesOpt.Remove(mForce.Name);

                m_globalDictEBPDesOpt.Add(mForce.Name, new CDesOptBracingPointItem(mForce.IsCompositeSection, flexureType, flexureTypeAccStresses, sectionIWeldedWithCoverPlates,
                  mMember.SlabY, mMember.SlabThickness, mMember.SlabN, mForce.Mz, mForce.EtaD, mForce.EtaR, mForce.EtaI,
                  mMember.IncludeHaunchInSectProperties, mMember.IgnoreDeckLRNegativeBending, mMember.DeckReinforcementLayersList,
                  mMember.CheckingCrackingMomentType, mMember.ConcreteType, mMember.GetFcSlab(), mForce.LimitState, mMember.ContinousShearConnectors,
                  mForce.DC1MinFactor, mForce.DC1MaxFactor, mForce.DC2MinFactor, mForce.DC2MaxFactor, mForce.DWMinFactor, mForce.DWMaxFactor, mMember.GetFys()));
            }
        }

        /// <summary>
        /// Saves the current POI's member and force state, runs the bracing-point recompute that
        /// may overwrite it, and then writes the saved values back, so the POI leaves with the
        /// inputs it came in with.
        /// </summary>
        private void RecomputeFBUAtCompressionForBracingPointsAtCurrentPOI(string strBracingPointType = "")
        {
            // Bracing-point POIs are skipped; only ordinary POIs are recomputed against
            // bracing-point data.
            if (mMember.POIName.Contains("BBP") || mMember.POIName.Contains("MBP") || mMember.POIName.Contains("EBP"))
                return;

            // With no type requested and no critical bracing point recorded, there is nothing to
            // recompute.
            if (strBracingPointType == "" && mStrCriticaBracingPoint == "")
                return;

            ISectionIWeldedWithCoverPlates currentSecion = null;
            if (mMember is CLRFD06MemberIWeldedCovers)
                currentSecion = (mMember as CLRFD06MemberIWeldedCovers).GetSection();

            double? currentSlabY = mMember.SlabY;
            double? currentSlabThickness = mMember.SlabThickness;
            double? currentSlabN = mMember.SlabN;
            double?[] currentMz = new double?[mForce.Mz.Length];
            // Mz is copied element by element into a new array, so later writes to mForce.Mz
            // elements do not reach the saved values.
            for (int i = 0; i < mForce.Mz.Length; i++) currentMz[i] = mForce.Mz[i];
            double currentEtaD = mForce.EtaD;
            double currentEtaR = mForce.EtaR;
            double currentEtaI = mForce.EtaI;
            bool currentIsCompositeSection = mForce.IsCompositeSection;
            bool currentIncludeHaunchInSectProperties = mMember.IncludeHaunchInSectProperties;
            bool currentIgnoreDeckLRNegativeBending = mMember.IgnoreDeckLRNegativeBending;
            List<CDeckReinforcementLayer> currentDeckReinforcementLayersList = new List<CDeckReinforcementLayer>();
            if (mMember.DeckReinforcementLayersList != null && mMember.DeckReinforcementLayersList.Count > 0)
                currentDeckReinforcementLayersList = mMember.DeckReinforcementLayersList.Select(CDeckReinforcementLayer => CDeckReinforcementLayer.Clone()).ToList();
            List<CDeckReinforcementLayer> currentSavedDeckReinforcementLayersList = new List<CDeckReinforcementLayer>();
            if (mSavedReinfDeckList_6_10_1_7 != null && mSavedReinfDeckList_6_10_1_7.Count > 0)
                currentSavedDeckReinforcementLayersList = mSavedReinfDeckList_6_10_1_7.Select(CDeckReinforcementLayer => CDeckReinforcementLayer.Clone()).ToList();

            ECheckingCrackingMomentType currentCheckingCrackingMomentType = mMember.CheckingCrackingMomentType;
            EConcreteType currentConcreteType = mMember.ConcreteType;
            double currentFcSlab = mMember.GetFcSlab();
            ELimitState currentLimitState = mForce.LimitState;
            bool currentContinousShearConnectors = mMember.ContinousShearConnectors;
            double currentDC1MinFactor = mForce.DC1MinFactor;
            double currentDC1MaxFactor = mForce.DC1MaxFactor;
            double currentDC2MinFactor = mForce.DC2MinFactor;
            double currentDC2MaxFactor = mForce.DC2MaxFactor;
            double currentDWMinFactor = mForce.DWMinFactor;
            double currentDWMaxFactor = mForce.DWMaxFactor;
            double currentFys = mMember.GetFys();

            // MainMethod
            MainMethodRecomputeFBUAtCompressionForBracingPointsAtCurrentPOI(strBracingPointType);

            if (currentSecion != null)
                (mMember as CLRFD06MemberIWeldedCovers).SetSection(currentSecion);

            mMember.SlabY = currentSlabY;
            mMember.SlabThickness = currentSlabThickness;
            mMember.SlabN = currentSlabN;
            // A fresh array is assigned, so the restored Mz does not share storage with the saved
            // copy.
            mForce.Mz = new double?[currentMz.Length];
            for (int i = 0; i < currentMz.Length; i++) mForce.Mz[i] = currentMz[i];
            mForce.EtaD = currentEtaD;
            mForce.EtaR = currentEtaR;
            mForce.EtaI = currentEtaI;
            mForce.IsCompositeSection = currentIsCompositeSection;
            mMember.IncludeHaunchInSectProperties = currentIncludeHaunchInSectProperties;
            mMember.IgnoreDeckLRNegativeBending = currentIgnoreDeckLRNegativeBending;
            // The restored deck lists are rebuilt from clones of the saved lists; when the saved
            // list was empty, the member ends up with an empty list rather than null.
            mMember.DeckReinforcementLayersList = new List<CDeckReinforcementLayer>();
            if (currentDeckReinforcementLayersList != null && currentDeckReinforcementLayersList.Count > 0)
                mMember.DeckReinforcementLayersList = currentDeckReinforcementLayersList.Select(CDeckReinforcementLayer => CDeckReinforcementLayer.Clone()).ToList();
            mSavedReinfDeckList_6_10_1_7 = new List<CDeckReinforcementLayer>();
            if (currentSavedDeckReinforcementLayersList != null && currentSavedDeckReinforcementLayersList.Count > 0)
                mSavedReinfDeckList_6_10_1_7 = currentSavedDeckReinforcementLayersList.Select(CDeckReinforcementLayer => CDeckReinforcementLayer.Clone()).ToList();

            mMember.CheckingCrackingMomentType = currentCheckingCrackingMomentType;
            mMember.ConcreteType = currentConcreteType;
            // Concrete strength and yield stress are restored through their setters, matching the
            // getters used when they were saved.
            mMember.SetFcSlab(currentFcSlab);
            mForce.LimitState = currentLimitState;
            mMember.ContinousShearConnectors = currentContinousShearConnectors;
            mForce.DC1MinFactor = currentDC1MinFactor;
            mForce.DC1MaxFactor = currentDC1MaxFactor;
            mForce.DC2MinFactor = currentDC2MinFactor;
            mForce.DC2MaxFactor = currentDC2MaxFactor;
            mForce.DWMinFactor = currentDWMinFactor;
            mForce.DWMaxFactor = currentDWMaxFactor;
            mMember.SetFys(currentFys);
        }

        /// <summary>
        /// An explicit bracing-point type is passed through as is; otherwise the recorded critical
        /// point chooses BBP, MBP or EBP, and any other critical value leads to no recompute.
        /// </summary>
        private void MainMethodRecomputeFBUAtCompressionForBracingPointsAtCurrentPOI(string strBracingPointType = "")
        {
            // To be called for a specific BracingPointType
            if (strBracingPointType != "")
            {
                MainRecomputeFBUAtCompressionForBracingPointsAtCurrentPOI(strBracingPointType);
            }
            // Otherwise use the critical bracing point
            else
            {
                if (mStrCriticaBracingPoint == "BBP")
                {
                    MainRecomputeFBUAtCompressionForBracingPointsAtCurrentPOI("BBP");
                }
                else if (mStrCriticaBracingPoint == "MBP")
                {
                    MainRecomputeFBUAtCompressionForBracingPointsAtCurrentPOI("MBP");
                }
                else if (mStrCriticaBracingPoint == "EBP")
                {
                    MainRecomputeFBUAtCompressionForBracingPointsAtCurrentPOI("EBP");
                }
            }
        }

        #endregion
    }
}
