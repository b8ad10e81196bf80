/*
 * Two jobs are handled here: bracing-point flange sizing for design optimization, and strength
 * limit state values for flexure and shear connectors. For the sizing, each bracing point type
 * (BBP, MBP, EBP) has a candidate top flange list, a candidate bottom flange list, a current index
 * and an increase flag. The entry matching the current force in that type's dictionary is given a
 * section rebuilt from the list item at the current index. The flexure path computes three
 * capacities and one interaction capacity through mResultCalculator, then grades them in an
 * overall check that reads their Ratio values, so they must be computed first. The shear connector
 * path computes nominal resistance Qn and then a chain of force values, where Pp depends on P1p
 * and P2p, and Fp depends on Pp.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;
using SteelSectionsLibrary;

namespace LRFD06
{
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults>
        where M : CLRFD06Member
    {
        /// <summary>
        /// Writes the flange size at the current index of one bracing point type into the
        /// dictionary entry for the current force, without moving the index. The entry's section is
        /// replaced only when the index is inside the relevant list. An index of -1 or a type
        /// string other than the three tags leaves the dictionary unchanged.
        /// </summary>
        private void ForceInitialNewFlangeSizeForCriticalBracingPointDesOptForNewLC(string strBracingPointType)
        {
            if (null == mMember)
            {
                return;
            }

            // Points whose POI name contains any of the three bracing point tags are skipped. Only
            // other points update the bracing-point dictionaries.
            if (mMember.POIName.Contains("BBP") || mMember.POIName.Contains("MBP") || mMember.POIName.Contains("EBP"))
            {
                return;
            }

            List<CFlangeAreaItem> compressedFlangeSetList = null;
            List<CFlangeAreaItem> tensionFlangeSetList = null;
            int compressedIndex = -1;
            // The three type checks are separate ifs. An unmatched string leaves both lists null,
            // so the method returns at the null check below.
            if (strBracingPointType == "BBP")
            {
                tensionFlangeSetList = mMember.BBPTopFlangeAreasForDesOpt;
                compressedFlangeSetList = mMember.BBPBottomFlangeAreasForDesOpt;
                compressedIndex = mCurrentCompressionFlangeSizeIndexBBP;
            }
            if (strBracingPointType == "MBP")
            {
                tensionFlangeSetList = mMember.MBPTopFlangeAreasForDesOpt;
                compressedFlangeSetList = mMember.MBPBottomFlangeAreasForDesOpt;
                compressedIndex = mCurrentCompressionFlangeSizeIndexMBP;
            }
            if (strBracingPointType == "EBP")
            {
                tensionFlangeSetList = mMember.EBPTopFlangeAreasForDesOpt;
                compressedFlangeSetList = mMember.EBPBottomFlangeAreasForDesOpt;
                compressedIndex = mCurrentCompressionFlangeSizeIndexEBP;
            }
            
            if (null == tensionFlangeSetList || null == compressedFlangeSetList)
            {
                return;
            }

            // Each bracing point type has its own dictionary keyed by force name. Each entry holds
            // the section currently used for that load case and the flexure type that decides
            // which flange is resized.
            Dictionary<string, CDesOptBracingPointItem> currentDict = null;
            if (strBracingPointType == "BBP")
            {
                currentDict = m_globalDictBBPDesOpt;
            }
            if (strBracingPointType == "MBP")
            {
                currentDict = m_globalDictMBPDesOpt;
            }
            if (strBracingPointType == "EBP")
            {
                currentDict = m_globalDictEBPDesOpt;
            }

            if (null == currentDict)
            {
                return;
            }


            EFlexureType flexType = EFlexureType.Unknown;
            ISectionIWeldedWithCoverPlates sec = null;
            // The full force name is tried first, and then the fallback key described below. The
            // section and flexure type are read from whichever key is found.
            if (!currentDict.ContainsKey(mForce.Name))
            {
                // A name with no direct entry is retried with its first 32 characters dropped;
                // a name shorter than 32 characters has no fallback key and is skipped.
                if (mForce.Name.Length < 32)
                {
                    return;
                }
                string newName = mForce.Name.Remove(0, 32);
                if (!currentDict.ContainsKey(newName))
                {
                    return;
                }
                else
                {
                    sec = currentDict[newName].currentSection;
                    flexType = currentDict[newName].flexTypeAcc;
                }
            }
            else
            {
                sec = currentDict[mForce.Name].currentSection;
                flexType = currentDict[mForce.Name].flexTypeAcc;
            }
            // An entry whose section is null is left as it is.
            if (null == sec)
            {
                return;
            }

            // Under negative flexure the bottom flange width and thickness come from the bottom
            // list at the current index. The web, the top flange and both offsets are copied from
            // the stored section. Example: with index 2 and five list items, item 2 sets the
            // bottom flange. Index 5 or -1 fails the range test and nothing changes.
            if (flexType == EFlexureType.Negative)
            {
                if (compressedIndex > -1 && compressedIndex < compressedFlangeSetList.Count)
                {
                    ISectionIWeldedWithCoverPlates newSection = Sections.CreateIWeldedWithCoverPlates(sec.Name,
                        compressedFlangeSetList[compressedIndex].Width, compressedFlangeSetList[compressedIndex].Thickness, sec.BottomFlangeOffsetR,
                        sec.WebDepth, sec.WebThickness,
                        sec.TopFlangeWidth, sec.TopFlangeThickness, sec.TopFlangeOffsetR);
                    // The key is resolved again in the same order, so the new section goes back to
                    // the entry it was read from. A null result from CreateIWeldedWithCoverPlates
                    // leaves the old section in place.
                    if (!currentDict.ContainsKey(mForce.Name))
                    {
                        string newName = mForce.Name.Remove(0, 32);
                        if (currentDict.ContainsKey(newName))
                        {
                            if (null != newSection)
                            {
                                currentDict[newName].currentSection = newSection;
                            }
                        }
                    }
                    else
                    {
                        if (null != newSection)
                        {
                            currentDict[mForce.Name].currentSection = newSection;
                        }
                    }
                }
            }
            else if (flexType == EFlexureType.Positive)
            {
                if (compressedIndex > -1 && compressedIndex < tensionFlangeSetList.Count)
                {
                    ISectionIWeldedWithCoverPlates newSection = Sections.CreateIWeldedWithCoverPlates(sec.Name,
                        sec.BottomFlangeWidth, sec.BottomFlangeThickness, sec.BottomFlangeOffsetR,
                        sec.WebDepth, sec.WebThickness,
                        tensionFlangeSetList[compressedIndex].Width, tensionFlangeSetList[compressedIndex].Thickness, sec.TopFlangeOffsetR);
                    if (!currentDict.ContainsKey(mForce.Name))
                    {
                        string newName = mForce.Name.Remove(0, 32);
                        if (currentDict.ContainsKey(newName))
                        {
                            if (null != newSection)
                            {
                                currentDict[newName].currentSection = newSection;
                            }
                        }
                    }
                    else
                    {
                        if (null != newSection)
                        {
                            currentDict[mForce.Name].currentSection = newSection;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When the increase flag of the critical bracing point (mStrCriticaBracingPoint) is set,
        /// moves that type's flange index one step along its candidate list. It then rebuilds the
        /// section in the current force's dictionary entry and records the new flange width and
        /// thickness as intermediate results. Reaching the end clears all three increase flags, so
        /// one request gives at most one step. The early returns leave the flags unchanged.
        /// </summary>
        private void SetNewFlangeSizesForCriticalBracingPointDesOpt()
        {
            if (null == mMember)
            {
                return;
            }

            if (mMember.POIName.Contains("BBP") || mMember.POIName.Contains("MBP") || mMember.POIName.Contains("EBP"))
            {
                return;
            }

            List<CFlangeAreaItem> compressedFlangeSetList = null;
            List<CFlangeAreaItem> tensionFlangeSetList = null;
            // The increase flag and index are copied into locals. The index is written back to its
            // field only at the end, after any increment.
            bool increaseSize = false;
            int compressedIndex = -1;
            if (mStrCriticaBracingPoint == "BBP")
            {
                tensionFlangeSetList = mMember.BBPTopFlangeAreasForDesOpt;
                compressedFlangeSetList = mMember.BBPBottomFlangeAreasForDesOpt;
                increaseSize = mIncreaseCompressionFlangeSizeBBP;
                compressedIndex = mCurrentCompressionFlangeSizeIndexBBP;
            }
            if (mStrCriticaBracingPoint == "MBP")
            {
                tensionFlangeSetList = mMember.MBPTopFlangeAreasForDesOpt;
                compressedFlangeSetList = mMember.MBPBottomFlangeAreasForDesOpt;
                increaseSize = mIncreaseCompressionFlangeSizeMBP;
                compressedIndex = mCurrentCompressionFlangeSizeIndexMBP;
            }
            if (mStrCriticaBracingPoint == "EBP")
            {
                tensionFlangeSetList = mMember.EBPTopFlangeAreasForDesOpt;
                compressedFlangeSetList = mMember.EBPBottomFlangeAreasForDesOpt;
                increaseSize = mIncreaseCompressionFlangeSizeEBP;
                compressedIndex = mCurrentCompressionFlangeSizeIndexEBP;
            }
           

            // Lists and dictionary are chosen from the critical type exactly as in
            // ForceInitialNewFlangeSizeForCriticalBracingPointDesOptForNewLC. An unmatched type
            // returns with flags and indices unchanged.
            if (null == tensionFlangeSetList || null == compressedFlangeSetList)
            {
                return;
            }

            Dictionary<string, CDesOptBracingPointItem> currentDict = null;
            if (mStrCriticaBracingPoint == "BBP")
            {
                currentDict = m_globalDictBBPDesOpt;
            }
            if (mStrCriticaBracingPoint == "MBP")
            {
                currentDict = m_globalDictMBPDesOpt;
            }
            if (mStrCriticaBracingPoint == "EBP")
            {
                currentDict = m_globalDictEBPDesOpt;
            }

            if (null == currentDict)
            {
                return;
            }

            EFlexureType flexType = EFlexureType.Unknown;
            ISectionIWeldedWithCoverPlates sec = null;
            // The lookup is the same two-step one: the full name first, then the name with its
            // first 32 characters removed.
            if (!currentDict.ContainsKey(mForce.Name))
            {
                string newName = mForce.Name.Remove(0, 32);
                if (!currentDict.ContainsKey(newName))
                {
                    return;
                }
                else
                {
                    sec = currentDict[newName].currentSection;
                    flexType = currentDict[newName].flexTypeAcc;
                }
            }
            else
            {
                sec = currentDict[mForce.Name].currentSection;
                flexType = currentDict[mForce.Name].flexTypeAcc;
            }
            if (null == sec)
            {
                return;
            }

            // Negative flexure steps the bottom flange and positive flexure steps the top flange.
            // Any other flexure type changes no section, but still reaches the flag reset below.
            if (flexType == EFlexureType.Negative)
            {
                // The index steps only when an increase was requested and is not already at the
                // last item. Example: with four items, index 1 becomes 2, index 3 stays 3, and the
                // initial -1 becomes 0.
                if (increaseSize && compressedIndex < compressedFlangeSetList.Count - 1)
                {
                    compressedIndex++;
                    ISectionIWeldedWithCoverPlates newSection = Sections.CreateIWeldedWithCoverPlates(sec.Name,
                        compressedFlangeSetList[compressedIndex].Width, compressedFlangeSetList[compressedIndex].Thickness, sec.BottomFlangeOffsetR,
                        sec.WebDepth, sec.WebThickness,
                        sec.TopFlangeWidth, sec.TopFlangeThickness, sec.TopFlangeOffsetR);
                    if (!currentDict.ContainsKey(mForce.Name))
                    {
                        string newName = mForce.Name.Remove(0,32);
                        if (currentDict.ContainsKey(newName))
                        {
                            if (null != newSection)
                            {
                                currentDict[newName].currentSection = newSection;
                            }                          
                        }
                    }
                    else
                    {
                        if (null != newSection)
                        {
                            currentDict[mForce.Name].currentSection = newSection;
                        }
                    }


                    // Only the bottom flange results of the critical type are updated here.
                    // Results for the other two types keep their previous values.
                    if (mStrCriticaBracingPoint == "BBP")
                    {
                        if (null != newSection)
                        {
                            mBBPBottomFlangeThickDesOptAsResult = mResultCalculator.CalculateIntermediateResult(() => { return newSection.BottomFlangeThickness; });
                            mBBPBottomFlangeWidthDesOptAsResult = mResultCalculator.CalculateIntermediateResult(() => { return newSection.BottomFlangeWidth; });
                        }

                    }
                    if (mStrCriticaBracingPoint == "MBP")
                    {
                        if (null != newSection)
                        {
                            mMBPBottomFlangeThickDesOptAsResult = mResultCalculator.CalculateIntermediateResult(() => { return newSection.BottomFlangeThickness; });
                            mMBPBottomFlangeWidthDesOptAsResult = mResultCalculator.CalculateIntermediateResult(() => { return newSection.BottomFlangeWidth; });
                        }

                    }
                    if (mStrCriticaBracingPoint == "EBP")
                    {
                        if (null != newSection)
                        {
                            mEBPBottomFlangeThickDesOptAsResult = mResultCalculator.CalculateIntermediateResult(() => { return newSection.BottomFlangeThickness; });
                            mEBPBottomFlangeWidthDesOptAsResult = mResultCalculator.CalculateIntermediateResult(() => { return newSection.BottomFlangeWidth; });
                        }

                    }
                }
            }
            else if (flexType == EFlexureType.Positive)
            {
                // For positive flexure the step limit is the top list's count, since the top list
                // supplies the new flange.
                if (increaseSize && compressedIndex < tensionFlangeSetList.Count - 1)
                {
                    compressedIndex++;
                    ISectionIWeldedWithCoverPlates newSection = Sections.CreateIWeldedWithCoverPlates(sec.Name,
                        sec.BottomFlangeWidth, sec.BottomFlangeThickness, sec.BottomFlangeOffsetR,
                        sec.WebDepth, sec.WebThickness,
                        tensionFlangeSetList[compressedIndex].Width, tensionFlangeSetList[compressedIndex].Thickness, sec.TopFlangeOffsetR);
                    if (!currentDict.ContainsKey(mForce.Name))
                    {
                        string newName = mForce.Name.Remove(0,32);
                        if (currentDict.ContainsKey(newName))
                        {
                            if(null != newSection)
                            {
                                currentDict[newName].currentSection = newSection;
                            }                          
                        }
                    }
                    else
                    {
                        if (null != newSection)
                        {
                            currentDict[mForce.Name].currentSection = newSection;
                        }                      
                    }


                    // The top flange thickness and width of the critical type are recorded from
                    // the rebuilt section. The lambdas capture newSection, so they read its final
                    // values.
                    if (mStrCriticaBracingPoint == "BBP")
                    {
                        if (null != newSection)
                        {
                            mBBPTopFlangeThickDesOptAsResult = mResultCalculator.CalculateIntermediateResult(() => { return newSection.TopFlangeThickness; });
                            mBBPTopFlangeWidthDesOptAsResult = mResultCalculator.CalculateIntermediateResult(() => { return newSection.TopFlangeWidth; });
                        }

                    }
                    if (mStrCriticaBracingPoint == "MBP")
                    {
                        if (null != newSection)
                        {
                            mMBPTopFlangeThickDesOptAsResult = mResultCalculator.CalculateIntermediateResult(() => { return newSection.TopFlangeThickness; });
                            mMBPTopFlangeWidthDesOptAsResult = mResultCalculator.CalculateIntermediateResult(() => { return newSection.TopFlangeWidth; });
                        }
                    }
                    if (mStrCriticaBracingPoint == "EBP")
                    {
                        if (null != newSection)
                        {
                            mEBPTopFlangeThickDesOptAsResult = mResultCalculator.CalculateIntermediateResult(() => { return newSection.TopFlangeThickness; });
                            mEBPTopFlangeWidthDesOptAsResult = mResultCalculator.CalculateIntermediateResult(() => { return newSection.TopFlangeWidth; });
                        }

                    }
                }
            }

            // The index is stored back even when no step happened, in which case it keeps the same
            // value.
            if (mStrCriticaBracingPoint == "BBP")
            {
                mCurrentCompressionFlangeSizeIndexBBP = compressedIndex;
            }
            if (mStrCriticaBracingPoint == "MBP")
            {
                mCurrentCompressionFlangeSizeIndexMBP = compressedIndex;
            }
            if (mStrCriticaBracingPoint == "EBP")
            {
                mCurrentCompressionFlangeSizeIndexEBP = compressedIndex;
            }
            // All three flags are cleared, not only the critical one, so an increase request for
            // another type is also dropped.
            mIncreaseCompressionFlangeSizeBBP = false;
            mIncreaseCompressionFlangeSizeMBP = false;
            mIncreaseCompressionFlangeSizeEBP = false;
            
        }

        /// <summary>
        /// The strength limit state here consists only of the flexure steps below.
        /// </summary>
        private void ComputeStrengthLimitState()
        {
            CalculateStrengthFlexure();
        }

        /// <summary>
        /// The order matters. The last call reads mFyFlBottomLimit, mFyFlTopLimit,
        /// mWebSlendLimitNoncomp and mFlangesMomentInertiaRatio, and returns 0 if any of them is
        /// null.
        /// </summary>
        private void CalculateStrengthFlexure()
        {
            CalculateFyFlBottomLimit();
            CalculateFyFlTopLimit();
            CalculateWebSlendLimitNoncomp();
            CalculateFlangesMomentInertiaRatio();
            CalculateOverallCheck_6_10_6_2_3();
        }

        /// <summary>
        /// Passes the bottom flange yield strength as the left side of a capacity whose right side
        /// is the fixed limit from CalculateFyFlBottomLimit_Right. The overall check requires this
        /// capacity's Ratio to be at most 1.
        /// </summary>
        private void CalculateFyFlBottomLimit()
        {
            mFyFlBottomLimit = mResultCalculator.CalculateCapacity(
                        () => { return CalculateFyFlBottomLimit_Right(); }, 
                        mMember.GetFyFlangeBottom());
        }

        /// <summary>
        /// Returns the constant 70 and stamps the article reference each time the capacity
        /// evaluates it.
        /// </summary>
        private double? CalculateFyFlBottomLimit_Right()
        {
            double r = 70;
            StampReference(ELRFD06Reference.ART_6_10_6_2);
            return r;
        }

        /// <summary>
        /// Same check as the bottom flange, applied to the top flange yield strength.
        /// </summary>
        private void CalculateFyFlTopLimit()
        {
            mFyFlTopLimit = mResultCalculator.CalculateCapacity(
                        () => { return CalculateFyFlTopLimit_Right(); }, 
                        mMember.GetFyFlangeTop());
        }

        private double? CalculateFyFlTopLimit_Right()
        {
            double r = 70;
            StampReference(ELRFD06Reference.ART_6_10_6_2);
            return r;
        }

        /// <summary>
        /// The left side is 2·Dc/tw. Example: Dc = 30 and tw = 0.5 give 120. When mDc is null
        /// nothing is computed, and a null result makes the overall check return 0.
        /// </summary>
        private void CalculateWebSlendLimitNoncomp()
        {
            if (null == mDc)
            {
                return;
            }

            double dc = mDc.Value;
            double tw = mMember.GetWebThickness();
            double left = 2 * dc / tw;

            mWebSlendLimitNoncomp = mResultCalculator.CalculateCapacity(
                () => { return CalculateWebSlendLimitNoncompRight(); }, left);
        }

        /// <summary>
        /// The right side is 5.7·√(E/Fyc), where Fyc is the bottom flange yield under negative
        /// flexure and the top flange yield otherwise. Example: E = 29000 and Fyc = 50 give √580 ≈
        /// 24.08, and 5.7 × 24.08 ≈ 137.3.
        /// </summary>
        private double? CalculateWebSlendLimitNoncompRight()
        {
            double E = mMember.GetMaterialE();
            double fyc = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double result = 5.7 * Math.Sqrt(E / fyc);
            StampReference(ELRFD06Reference.EQ_6_10_6_2_3_1);
            return result;
        }

        /// <summary>
        /// Under negative flexure the ratio is bottom flange Iy over top flange Iy, and otherwise
        /// top over bottom. Example: 200 over 500 gives 0.4. The step is skipped when either Iy is
        /// null.
        /// </summary>
        private void CalculateFlangesMomentInertiaRatio()
        {
            if (null == mIyFlangeBottom || null == mIyFlangeTop)
            {
                return;
            }

            double IyTens = IsFlexureNegativeAccStresses ? mIyFlangeBottom.Value : mIyFlangeTop.Value;
            double IyComp = IsFlexureNegativeAccStresses ? mIyFlangeTop.Value : mIyFlangeBottom.Value;
            double ratio = IyTens / IyComp;
            mFlangesMomentInertiaRatio = mResultCalculator.CalculateInteractionCapacity(
                () => { return CalculateFlangesMomentInertiaRatioRight(); }, ratio);
        }

        /// <summary>
        /// Supplies the fixed 0.3 bound that the interaction capacity compares the Iy ratio
        /// against.
        /// </summary>
        private double? CalculateFlangesMomentInertiaRatioRight()
        {
            double result = 0.3;
            StampReference(ELRFD06Reference.EQ_6_10_6_2_3_2);
            return result;
        }

        private void CalculateOverallCheck_6_10_6_2_3()
        {
            mOverallCheck_6_10_6_2_3 = mResultCalculator.CalculateIntermediateResult(
                () => { return GetOverallCheck_6_10_6_2_3(); });
        }

        /// <summary>
        /// Returns a grade. It is 0 when the member is not straight, when the support skew exceeds
        /// 20, or when any of the four results is missing. It is 2 when both flange ratios and the
        /// Iy ratio are at most 1 and the web slenderness ratio is strictly below 1. Otherwise it
        /// is 1. Example: flange ratios 0.71, web ratio 0.98 and Iy ratio 1.2 give 1.
        /// </summary>
        private double? GetOverallCheck_6_10_6_2_3()
        {
            if (mMember.MemberLineType != EMemberLineType.Straight || mMember.SupportSkewAngle > 20)
            {
                return 0;
            }

            if (null == mFyFlBottomLimit || null == mFyFlTopLimit || null == mWebSlendLimitNoncomp || null == mFlangesMomentInertiaRatio)
            {
                return 0;
            }
            StampReference(ELRFD06Reference.ART_6_10_6_2_3);
            if (mFyFlBottomLimit.Ratio <= 1 && mFyFlTopLimit.Ratio <= 1 && mWebSlendLimitNoncomp.Ratio < 1 && mFlangesMomentInertiaRatio.Ratio <= 1)
            {
                return 2;
            }

            return 1;
        }


        /// <summary>
        /// Stores the positive-flexure composite section classification as a numeric intermediate
        /// result.
        /// </summary>
        private void GetCompositeSectionTypeInPositiveFlexure()
        {
            mOverallCheck_6_10_6_2_2 = mResultCalculator.CalculateIntermediateResult(
                () => { return GetCompositeSectionTypeInPositiveFlexure_6_10_6_2_2(); });
        }

        /// <summary>
        /// Returns 2 when the member, Dcp or the D/tw result is missing. Otherwise it returns the
        /// numeric value of the classification. Straight members are compact only when all of these
        /// hold: the D/tw ratio is at most 1, both flange yields are at most 70, and 2·Dcp/tw ≤
        /// 3.76·√(E/Fyc). Curved members are noncompact. Other line types stay Unknown.
        /// </summary>
        private double? GetCompositeSectionTypeInPositiveFlexure_6_10_6_2_2()
        {
            if (mMember == null || mDcp == null || mDPerTw == null)
            {
                return 2;
            }

            ECompositeSectionQualification result = ECompositeSectionQualification.Unknown;
            EMemberLineType memberType = mMember.MemberLineType;
            double FyTop = mMember.GetFyFlangeTop();
            double FyBot = mMember.GetFyFlangeBottom();
            double depth = mMember.GetWebDepth();
            double thickness = mMember.GetWebThickness();
            double E = mMember.GetMaterialE();
            double Fyc = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double Dcp = mDcp.Value;

            // Example: E = 29000 and Fyc = 50 give a right side of 3.76 × 24.08 ≈ 90.6. With Dcp =
            // 20 and tw = 0.5 the left side is 80, which passes this part of the compact test.
            if (memberType == EMemberLineType.Straight)
            {
                double left = 2 * Dcp / thickness;
                double right = 3.76 * Math.Sqrt(E / Fyc);
                // A yield strength within 0.001 of 70 counts as equal to 70, so a value like
                // 70.0004 still qualifies.
                double equalityMargin = 0.001;

                if (mDPerTw.Ratio <= 1 && (FyTop < 70 || Math.Abs(FyTop - 70) < equalityMargin) && (FyBot < 70 || Math.Abs(FyBot - 70) < equalityMargin)
                    && left <= right)
                {
                    result = ECompositeSectionQualification.Compact;
                }
                else
                {
                    result = ECompositeSectionQualification.NonCompact;
                }
            }
            else if (memberType == EMemberLineType.Curved)
            {
                result = ECompositeSectionQualification.NonCompact;
            }

            StampReference(ELRFD06Reference.ART_6_10_6_2_2);
            return (double)result;
        }
        #region 6.10.10.4
        /// <summary>
        /// Shear connector checks: resistance first, then the shear forces the connectors must
        /// carry, then the general strength check.
        /// </summary>
        private void ComputeStrengthLimitStateShearConnector()
        {
            CalculateStrengthFlexureShearConnector();
        }

        /// <summary>
        /// Qn and the force values are stored in fields before the general check that follows them
        /// runs.
        /// </summary>
        private void CalculateStrengthFlexureShearConnector()
        {
            CalculateNominalShearResistanceShearConnector();
            CalculateNominalShearForceShearConnector();
            CalculateGeneralStrengthLimitStateShearConnector();
        }

        private void CalculateNominalShearResistanceShearConnector()
        {
            mQnShearConnector = mResultCalculator.CalculateIntermediateResult(
                       () => { return CalculateNominalShearResistanceShearConnector_6_10_10_4_3(); });
        }

        /// <summary>
        /// For studs, Qn is the smaller of 0.5·Asc·√(f'c·Ec) and Asc·Fu. For channels, Qn is
        /// 0.3·(tf + 0.5·tw)·Lc·√(f'c·Ec). Any other connection type returns 0 and stamps no
        /// reference. A null member gives null.
        /// </summary>
        private double? CalculateNominalShearResistanceShearConnector_6_10_10_4_3()
        {
            //Clause 6.10.10.4.3
            if (mMember == null)
            {
                return null;
            }

            double Qn = 0;

            EShearConnectionType conectType = mMember.ShearConnectionType;
            // Asc is the stud cross-section area from its diameter. Example: a 0.875 diameter
            // gives π × 0.7656 / 4 ≈ 0.601. The channel values are read for every type but are
            // used only in the channel branch.
            double AStud = Math.PI * mMember.DiaShearConnStud * mMember.DiaShearConnStud / 4.0;
            double EConcrete = GetElasticityModuylus(mMember.ConcreteType);
            double FuStud = mMember.FuShearConnStud;

            double TfChanl = mMember.TfShearConnChannel;
            double TwChanl = mMember.TwShearConnChannel;
            double LcChanl = mMember.LcShearConnChannel;
            double fcSlab = mMember.GetFcSlab();

            // Example: Asc = 0.601, Fu = 60, f'c = 4 and Ec = 3800 give a left side of 0.5 × 0.601
            // × 123.3 ≈ 37.1 and a right side of 36.1, so Qn = 36.1.
            if (conectType == EShearConnectionType.Stud)
            {
                double left = 0.5 * AStud * Math.Sqrt(fcSlab * EConcrete);
                double right = AStud * FuStud;
                if (left > right)
                {
                    Qn = right;
                }
                else
                {
                    Qn = left;
                }

                StampReference(ELRFD06Reference.EQ_6_10_10_4_3_1);
            }

            if (conectType == EShearConnectionType.Channel)
            {
                Qn = 0.3 * (TfChanl + 0.5 * TwChanl) * LcChanl * Math.Sqrt(fcSlab * EConcrete);
                StampReference(ELRFD06Reference.EQ_6_10_10_4_3_2);
            }

            return Qn;
            
        }

        /// <summary>
        /// The order matters. Pp reads P1p and P2p, and Fp reads Pp, so each must follow what it
        /// reads. Tub members use the tub versions of P2p and P1n, while P1p halves the slab width
        /// itself.
        /// </summary>
        private void CalculateNominalShearForceShearConnector()
        {
            mP1pShearConn = mResultCalculator.CalculateIntermediateResult(
                       () => { return CalculateSCP1p(); });
            if (mMember is CLRFD06MemberTub)
            {
                mP2pShearConn = mResultCalculator.CalculateIntermediateResult(
                       () => { return CalculateSCP2pTub(); });
            }
            else
            {
                mP2pShearConn = mResultCalculator.CalculateIntermediateResult(
                       () => { return CalculateSCP2p(); });
            }

            mPpShearConn = mResultCalculator.CalculateIntermediateResult(
                       () => { return CalculateSCPp(); });
            mFpShearConn = mResultCalculator.CalculateIntermediateResult(
                       () => { return CalculateSCFp(); });

            if (mMember is CLRFD06MemberTub)
            {
                mP1nShearConn = mResultCalculator.CalculateIntermediateResult(
                       () => { return CalculateSCP1nTub(); });
            }
            else
            {
                mP1nShearConn = mResultCalculator.CalculateIntermediateResult(
                       () => { return CalculateSCP1n(); });
            }

            mP2nShearConn = mResultCalculator.CalculateIntermediateResult(
                       () => { return CalculateSCP2n(); });
            mPnShearConn = mResultCalculator.CalculateIntermediateResult(
                       () => { return CalculateSCPn(); });
            mPtShearConn = mResultCalculator.CalculateIntermediateResult(
                       () => { return CalculateSCPt(); });
            mFtShearConn = mResultCalculator.CalculateIntermediateResult(
                       () => { return CalculateSCFt(); });

            mPShearConnector = mResultCalculator.CalculateIntermediateResult(
                       () => { return CalculateNominalShearForceShearConnector_6_10_10_4_2(); });
        }

        /// <summary>
        /// P1p = 0.85·f'c·b·ts. A missing slab width or thickness counts as 0 and makes the result
        /// 0. Example: f'c = 4, b = 96 and ts = 8 give 2611.2. A tub halves b to 48, giving 1305.6.
        /// </summary>
        private double? CalculateSCP1p()
        {
            if (mMember == null)
            {
                return null;
            }

            double width = mMember.SlabWidth.HasValue ? mMember.SlabWidth.Value : 0;
            //Half for tub girder
            if (mMember is CLRFD06MemberTub)
            {
                width = width / 2;
            }
            double thickness = mMember.SlabThickness.HasValue ? mMember.SlabThickness.Value : 0;
            double fc = mMember.GetFcSlab();

            //Clause 6.10.10.4.2
            StampReference(ELRFD06Reference.EQ_6_10_10_4_2_2);
            return 0.85 * fc * width * thickness;
        }

        /// <summary>
        /// P2p = Fyw·D·tw + Fyt·bt·tt + Fyc·bc·tc. The bottom flange is taken as the compression
        /// flange under negative flexure and the top flange otherwise. Example: a 50 × 60 × 0.5 web
        /// plus two 50 × 16 × 1 flanges gives 1500 + 800 + 800 = 3100.
        /// </summary>
        private double? CalculateSCP2p()
        {
            if (mMember == null)
            {
                return null;
            }

            double d = mMember.GetWebDepth();
            double tw = mMember.GetWebThickness();
            double bc = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomWidth() : mMember.GetFlangeTopWidth();
            double ftc = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomThickness() : mMember.GetFlangeTopThickness();
            double bt = IsFlexureNegativeAccStresses ? mMember.GetFlangeTopWidth() : mMember.GetFlangeBottomWidth();
            double tt = IsFlexureNegativeAccStresses ? mMember.GetFlangeTopThickness() : mMember.GetFlangeBottomThickness();
            double fc = mMember.GetFcSlab();
            // The variable names do not follow the flange position: fytop holds the compression
            // flange yield and fyfbot the tension flange yield.
            double fytop = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double fyW = mMember.GetFyWeb();
            double fyfbot = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeTop() : mMember.GetFyFlangeBottom();
            StampReference(ELRFD06Reference.EQ_6_10_10_4_2_3);
            return fyW * d * tw + fyfbot * bt * tt + fytop * bc * ftc;
        }


        /// <summary>
        /// The tub version uses the left web and the left top flange with half the bottom flange
        /// width. This matches the halved slab width used for tubs in CalculateSCP1p.
        /// </summary>
        private double? CalculateSCP2pTub()
        {
            if (mMember == null)
            {
                return null;
            }

            double d = mMember.GetLeftWebHeight();

            double tw = mMember.GetLeftWebThick();
            double bc = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomWidth() / 2.0 : mMember.GetLeftTopFlangeWidth();
            double ftc = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomThickness() : mMember.GetLeftTopFlangeThick();
            double bt = IsFlexureNegativeAccStresses ? mMember.GetLeftTopFlangeWidth() : mMember.GetFlangeBottomWidth() / 2.0;
            double tt = IsFlexureNegativeAccStresses ? mMember.GetLeftTopFlangeThick() : mMember.GetFlangeBottomThickness();
            double fc = mMember.GetFcSlab();
            double fytop = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyLeftTopFlange();
            double fyW = mMember.GetFyWebLeft();
            double fyfbot = IsFlexureNegativeAccStresses ? mMember.GetFyLeftTopFlange() : mMember.GetFyFlangeBottom();
            StampReference(ELRFD06Reference.EQ_6_10_10_4_2_3);
            return fyW * d * tw + fyfbot * bt * tt + fytop * bc * ftc;
        }


        /// <summary>
        /// Pp is the smaller of P1p and P2p, and null when either is missing. Example: 2611.2 and
        /// 3100 give 2611.2.
        /// </summary>
        private double? CalculateSCPp()
        {
            if (mP1pShearConn == null || mP2pShearConn == null)
            {
                return null;
            }
            return Math.Min(mP1pShearConn.Value, mP2pShearConn.Value);
        }

        /// <summary>
        /// Fp is 0 for members that are not curved. For curved members Fp = Pp·Lp/R. Example: Pp =
        /// 2611.2, Lp = 600 and R = 7200 give 217.6. R = 0 returns double.MaxValue without stamping
        /// the reference.
        /// </summary>
        private double? CalculateSCFp()
        {
            if (mPpShearConn == null || mMember == null)
            {
                return null;
            }

            double fp = 0;
            if (mMember.MemberLineType == EMemberLineType.Curved)
            {
                if (mMember.RShearConnector == 0)
                {
                    return double.MaxValue;
                }
                fp = mPpShearConn.Value * mMember.LpShearConnector / mMember.RShearConnector;
            }

            StampReference(ELRFD06Reference.EQ_6_10_10_4_2_4);
            return fp;
        }

        /// <summary>
        /// Uses the same steel-section sum as CalculateSCP2p, with the same flange choice by
        /// flexure sign, but stamps the negative-flexure equation reference.
        /// </summary>
        private double? CalculateSCP1n()
        {
            if (mMember == null)
            {
                return null;
            }

            double d = mMember.GetWebDepth();
            double tw = mMember.GetWebThickness();
            double bc = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomWidth() : mMember.GetFlangeTopWidth();
            double ftc = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomThickness() : mMember.GetFlangeTopThickness();
            double bt = IsFlexureNegativeAccStresses ? mMember.GetFlangeTopWidth() : mMember.GetFlangeBottomWidth();
            double tt = IsFlexureNegativeAccStresses ? mMember.GetFlangeTopThickness() : mMember.GetFlangeBottomThickness();
            double fc = mMember.GetFcSlab();
            double fytop = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double fyW = mMember.GetFyWeb();
            double fyfbot = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeTop() : mMember.GetFyFlangeBottom();
            StampReference(ELRFD06Reference.EQ_6_10_10_4_2_7);
            return fyW * d * tw + fyfbot * bt * tt + fytop * bc * ftc;
        }
        #endregion
    }
} // namespace
