using System;
using System.Collections.Generic;
using System.Linq;
using SteelDesignLibrary;
using SteelSectionsLibrary;
using System.Diagnostics.CodeAnalysis;
using LRFDSteelDesignLibrary;
namespace LRFD06
{
    /// <summary>
    /// Contains the methods for design optimisation of flexure
    /// </summary>
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {

        #region PROPERTIES SPECIFIC TO LRFD '06

        /// <summary>
        /// To implement the constraint element 1 of "design optimisation criteria" 
        /// </summary>
        /// <returns></returns>
        private double? GetMzLLIpLatTOPAsResult()
        {
            if (mForce == null)
            { return null; }
            // A missing load entry counts as zero moment. Null is returned only when no force is
            // set.
            double value = mForce.Mz_latBracing_Top[(int)ELoadType.LL_I_P] == null ? 0.0 : mForce.Mz_latBracing_Top[(int)ELoadType.LL_I_P].Value;
            return value;
        }

        /// <summary>
        /// To implement the constraint element 1 of "design optimisation criteria" 
        /// </summary>
        /// <returns></returns>
        private double? GetMzLLImLatTOPAsResult()
        {
            if (mForce == null)
            { return null; }
            double value = mForce.Mz_latBracing_Top[(int)ELoadType.LL_I_M] == null ? 0.0 : mForce.Mz_latBracing_Top[(int)ELoadType.LL_I_M].Value;
            return value;
        }

        /// <summary>
        /// To implement the constraint element 1 of "design optimisation criteria" 
        /// </summary>
        /// <returns></returns>
        private double? GetMzDC1LatBOTTOMAsResult()
        {
            if (mForce == null)
            { return null; }
            double value = mForce.Mz_latBracing_Bottom[(int)ELoadType.DC1] == null ? 0.0 : mForce.Mz_latBracing_Bottom[(int)ELoadType.DC1].Value;
            return value;
        }

        /// <summary>
        /// To implement the constraint element 1 of "design optimisation criteria" 
        /// </summary>
        /// <returns></returns>
        private double? GetMzDC2LatBOTTOMAsResult()
        {
            if (mForce == null)
            { return null; }
            double value = mForce.Mz_latBracing_Bottom[(int)ELoadType.DC2] == null ? 0.0 : mForce.Mz_latBracing_Bottom[(int)ELoadType.DC2].Value;
            return value;
        }

        /// <summary>
        /// To implement the constraint element 1 of "design optimisation criteria" 
        /// </summary>
        /// <returns></returns>
        private double? GetMzDWLatBOTTOMAsResult()
        {
            if (mForce == null)
            { return null; }
            double value = mForce.Mz_latBracing_Bottom[(int)ELoadType.DW] == null ? 0.0 : mForce.Mz_latBracing_Bottom[(int)ELoadType.DW].Value;
            return value;
        }

        /// <summary>
        /// To implement the constraint element 1 of "design optimisation criteria" 
        /// </summary>
        /// <returns></returns>
        private double? GetMzLLIpLatBOTTOMAsResult()
        {
            if (mForce == null)
            { return null; }
            double value = mForce.Mz_latBracing_Bottom[(int)ELoadType.LL_I_P] == null ? 0.0 : mForce.Mz_latBracing_Bottom[(int)ELoadType.LL_I_P].Value;
            return value;
        }

        /// <summary>
        /// To implement the constraint element 1 of "design optimisation criteria" 
        /// </summary>
        /// <returns></returns>
        private double? GetMzLLImLatBOTTOMAsResult()
        {
            if (mForce == null)
            { return null; }
            double value = mForce.Mz_latBracing_Bottom[(int)ELoadType.LL_I_M] == null ? 0.0 : mForce.Mz_latBracing_Bottom[(int)ELoadType.LL_I_M].Value;
            return value;
        }

        #endregion

        /// <summary>
        /// To implement (progressively use as a property) 6.10.4.1.2 - Modulus of rupture.
        /// </summary>
        /// <returns></returns>
        private double? GetFr()
        {
            if (mMember == null)
                return null;

            double f1 = mMember.GetFcSlab();
            ECheckingCrackingMomentType type = mMember.CheckingCrackingMomentType;
            EConcreteType c = mMember.ConcreteType;
            double frValue = 0.0;

            // Normal-weight concrete gives 0.24 times the square root of f'c. Example: f'c 4.0
            // gives 0.48. Lightweight uses GetModulusOfRupture. Any other concrete type returns
            // 0.0.
            if (c == EConcreteType.Normal)
                frValue = 0.24 * Math.Sqrt(f1);
            else if (c == EConcreteType.LightWeight)
                frValue = this.GetModulusOfRupture(c, type);
            return frValue;
        }

        /// <summary>
        /// To implement 6.10.7.2.1 - Flexural Resistance in a 1DA composite design
        /// </summary>
        private double? GetWasAmbiguousFlexureTypeCaseAsResult()
        {
            if (mMember == null)
            { return null; }
            // The flag is returned as a number, 1.0 or 0.0, so it can feed the numeric result
            // calculator.
            if (mMember.WasAmbiguousFlexureTypeCase)
            {
                return 1.0;
            }
            else
            {
                return 0.0;
            }
        }

        #region 6.10.3 - DESIGN OPTIMISATION OF FLEXURAL SIZING OF WEB AND FLANGES

        /// <summary>
        /// Gets indicator about flange plate sizable
        /// </summary>
        private void GetFlangePlateSizeable()
        {
            mTopFlangeResizebleDesOpt = true;
            mBottomFlangeResizebleDesOpt = true;
        }

        /// <summary>
        /// Gets indicator about web plate sizable
        /// </summary>
        private void GetWebPlateSizeable()
        {
            mWebThicknessResizebleDesOpt = true;
        }

        /// <summary>
        /// Initialises data for flange design
        /// </summary>
        private void InitialiseDataForDesignOptimisation()
        {
            // Initialisation of the optimization flange thickness indices.
            // The location '-1' corresponds respectively to the least compatible values of initial flange thickness for Top and Bottom.
            if (!m_isTheSameCheckPoint)
            {
                mCurrentTopFlangeSizeIndex = -1;
                mCurrentBottomFlangeSizeIndex = -1;
                mCurrentTensionFlangeSizeIndex = -1;
                mCurrentCompressionFlangeSizeIndex = -1;
            }

            // To initialise the stop facility for the design optimization of the I section flanges, webs etc.
            mToStopTensionFlangeDesOpt = true;
            mToStopCompressionFlangeDesOpt = true;
            mToStopTopFlangeDesOpt = true;
            mToStopBottomFlangeDesOpt = true;
            mToStopWebThicknessDesOpt = true;
            mIncreaseTopFlangeSize = false;
            mIncreaseBottomFlangeSize = false;
            mIncreaseTensionFlangeSize = false;
            mIncreaseCompressionFlangeSize = false;
            mIncreaseWebThicknessSize = false;
            // MinValue lets any computed ratio replace it as the critical one.
            mCriticalDesOptRatio = Double.MinValue;
            mCriticalReferenceIdDesOpt = ELRFD06Reference.ART_B_6_2_1;

            // Bracing-point state is cleared only for a new check point that is not itself a
            // bracing point (its name contains none of BBP, MBP, EBP).
            if (!m_isTheSameCheckPoint
                && !mMember.POIName.Contains("BBP")
                && !mMember.POIName.Contains("MBP")
                && !mMember.POIName.Contains("EBP"))
            {
                mCurrentCompressionFlangeSizeIndexBBP = -1;
                mCurrentCompressionFlangeSizeIndexMBP = -1;
                mCurrentCompressionFlangeSizeIndexEBP = -1;

                mStrCriticaBracingPoint = "";
                if (mForce != null && mForce.BeginBraceData != null)
                    mForce.BeginBraceData.FbuAtCompressionDesOpt = null;
                if (mForce != null && mForce.MiddleBraceData != null)
                    mForce.MiddleBraceData.FbuAtCompressionDesOpt = null;
                if (mForce != null && mForce.EndBraceData != null)
                    mForce.EndBraceData.FbuAtCompressionDesOpt = null;

                mBBPRecomputeFBUAtBeginDesOpt = false;
                mMBPRecomputeFBUAtBeginDesOpt = false;
                mEBPRecomputeFBUAtBeginDesOpt = false;
            }

            if (!mMember.POIName.Contains("BBP")
                && !mMember.POIName.Contains("MBP")
                && !mMember.POIName.Contains("EBP"))
            {
                mIncreaseCompressionFlangeSizeBBP = false;
                mIncreaseCompressionFlangeSizeMBP = false;
                mIncreaseCompressionFlangeSizeEBP = false;
                // A bracing point that stored an Fbu value in the previous load case (see
                // SaveDesOptCriticalRatioAndReferenceIdForCurrentLC) has its flange size forced
                // and its Fbu recomputed before this POI is checked.
                if (mBBPRecomputeFBUAtBeginDesOpt)
                {
                    ForceInitialNewFlangeSizeForCriticalBracingPointDesOptForNewLC("BBP");
                    RecomputeFBUAtCompressionForBracingPointsAtCurrentPOI("BBP");
                }

                if (mMBPRecomputeFBUAtBeginDesOpt)
                {
                    ForceInitialNewFlangeSizeForCriticalBracingPointDesOptForNewLC("MBP");
                    RecomputeFBUAtCompressionForBracingPointsAtCurrentPOI("MBP");
                }

                if (mEBPRecomputeFBUAtBeginDesOpt)
                {
                    ForceInitialNewFlangeSizeForCriticalBracingPointDesOptForNewLC("EBP");
                    RecomputeFBUAtCompressionForBracingPointsAtCurrentPOI("EBP");
                }
            }
        }

        /// <summary>
        /// Changes the size of the flanges of the web for design optimisation
        /// </summary>
        private void SetNewFlangeSizesForDesOpt(bool ToConsiderFlexure)
        {
            if ((mMember == null) || (mMember.BottomFlangeAreasForDesOpt == null) || (mMember.TopFlangeAreasForDesOpt == null))
            { return; }
            ISectionIWeldedWithCoverPlates section = null;
            if (mMember is CLRFD06MemberIWeldedCovers)
            {
                section = (mMember as CLRFD06MemberIWeldedCovers).GetSection();
            }

            if (section == null) { return; }

            if (ToConsiderFlexure)
            {
                if (this.IsFlexureNegativeAccStresses)
                {
                    // Negative flexure puts the top flange in tension. The tension index and the
                    // top index advance together, so later steps through the top list stay in
                    // step. Bounds checks use Count - 1, so an index never steps past the last
                    // entry.
                    if (mIncreaseTensionFlangeSize && mTopFlangeResizebleDesOpt && (mCurrentTensionFlangeSizeIndex < mMember.TopFlangeAreasForDesOpt.Count - 1))
                    {
                        // Indices start at -1 (see InitialiseDataForDesignOptimisation), so the
                        // first increase selects entry 0, the starting geometry.
                        mCurrentTensionFlangeSizeIndex++;
                        mCurrentTopFlangeSizeIndex++;
                        section = Sections.CreateIWeldedWithCoverPlates(section.Name,
                            section.BottomFlangeWidth,
                            section.BottomFlangeThickness,
                            section.BottomFlangeOffsetR,
                            section.WebDepth,
                            section.WebThickness,
                            mMember.TopFlangeAreasForDesOpt[mCurrentTensionFlangeSizeIndex].Width,
                            mMember.TopFlangeAreasForDesOpt[mCurrentTensionFlangeSizeIndex].Thickness,
                            section.TopFlangeOffsetR);
                        if (section != null)
                        {
                            (mMember as CLRFD06MemberIWeldedCovers).SetSection(section);
                        }
                    }
                }
                else if (this.IsFlexurePositiveAccStresses)
                {
                    // Positive flexure puts the bottom flange in tension, so the tension index
                    // walks the bottom list.
                    if (mIncreaseTensionFlangeSize && mBottomFlangeResizebleDesOpt && (mCurrentTensionFlangeSizeIndex < mMember.BottomFlangeAreasForDesOpt.Count - 1))
                    {
                        mCurrentTensionFlangeSizeIndex++;
                        mCurrentBottomFlangeSizeIndex++;
                        section = Sections.CreateIWeldedWithCoverPlates(section.Name,
                          mMember.BottomFlangeAreasForDesOpt[mCurrentTensionFlangeSizeIndex].Width,
                          mMember.BottomFlangeAreasForDesOpt[mCurrentTensionFlangeSizeIndex].Thickness,
                          section.BottomFlangeOffsetR,
                          section.WebDepth,
                          section.WebThickness,
                          section.TopFlangeWidth,
                          section.TopFlangeThickness,
                          section.TopFlangeOffsetR);
                        if (section != null)
                        {
                            (mMember as CLRFD06MemberIWeldedCovers).SetSection(section);
                        }
                    }

                }
                // Negative flexure puts the bottom flange in compression. If both tension and
                // compression increases are requested, both flanges grow in one call. The section
                // is re-read from the one just built, so the earlier change is kept.
                if (this.IsFlexureNegativeAccStresses)
                {
                    if (mIncreaseCompressionFlangeSize && mBottomFlangeResizebleDesOpt && (mCurrentCompressionFlangeSizeIndex < mMember.BottomFlangeAreasForDesOpt.Count - 1))
                    {
                        mCurrentCompressionFlangeSizeIndex++;
                        mCurrentBottomFlangeSizeIndex++;
                        section = Sections.CreateIWeldedWithCoverPlates(section.Name,
                          mMember.BottomFlangeAreasForDesOpt[mCurrentCompressionFlangeSizeIndex].Width,
                          mMember.BottomFlangeAreasForDesOpt[mCurrentCompressionFlangeSizeIndex].Thickness,
                          section.BottomFlangeOffsetR,
                          section.WebDepth,
                          section.WebThickness,
                          section.TopFlangeWidth,
                          section.TopFlangeThickness,
                          section.TopFlangeOffsetR);
                        if (section != null)
                        {
                            (mMember as CLRFD06MemberIWeldedCovers).SetSection(section);
                        }
                    }
                }
                else if (this.IsFlexurePositiveAccStresses)
                {
                    // Positive flexure puts the top flange in compression, so the compression
                    // index walks the top list and advances the top index too.
                    if (mIncreaseCompressionFlangeSize && mTopFlangeResizebleDesOpt && (mCurrentCompressionFlangeSizeIndex < mMember.TopFlangeAreasForDesOpt.Count - 1))
                    {
                        mCurrentCompressionFlangeSizeIndex++;
                        mCurrentTopFlangeSizeIndex++;
                        section = Sections.CreateIWeldedWithCoverPlates(section.Name,
                            section.BottomFlangeWidth,
                            section.BottomFlangeThickness,
                            section.BottomFlangeOffsetR,
                            section.WebDepth,
                            section.WebThickness,
                            mMember.TopFlangeAreasForDesOpt[mCurrentCompressionFlangeSizeIndex].Width,
                            mMember.TopFlangeAreasForDesOpt[mCurrentCompressionFlangeSizeIndex].Thickness,
                            section.TopFlangeOffsetR);
                        if (section != null)
                        {
                            (mMember as CLRFD06MemberIWeldedCovers).SetSection(section);
                        }
                    }
                }
            }
            else
            {
                if (mIncreaseTopFlangeSize && mTopFlangeResizebleDesOpt && (mCurrentTopFlangeSizeIndex < mMember.TopFlangeAreasForDesOpt.Count - 1))
                {

                    mCurrentTopFlangeSizeIndex++;
                    section = Sections.CreateIWeldedWithCoverPlates(section.Name,
                        section.BottomFlangeWidth,
                        section.BottomFlangeThickness,
                        section.BottomFlangeOffsetR,
                        section.WebDepth,
                        section.WebThickness,
                        mMember.TopFlangeAreasForDesOpt[mCurrentTopFlangeSizeIndex].Width,
                        mMember.TopFlangeAreasForDesOpt[mCurrentTopFlangeSizeIndex].Thickness,
                        section.TopFlangeOffsetR);
                    if (section != null)
                    {
                        (mMember as CLRFD06MemberIWeldedCovers).SetSection(section);
                    }
                }
                if (mIncreaseBottomFlangeSize && mBottomFlangeResizebleDesOpt && (mCurrentBottomFlangeSizeIndex < mMember.BottomFlangeAreasForDesOpt.Count - 1))
                {
                    mCurrentBottomFlangeSizeIndex++;
                    section = Sections.CreateIWeldedWithCoverPlates(section.Name,
                      mMember.BottomFlangeAreasForDesOpt[mCurrentBottomFlangeSizeIndex].Width,
                      mMember.BottomFlangeAreasForDesOpt[mCurrentBottomFlangeSizeIndex].Thickness,
                      section.BottomFlangeOffsetR,
                      section.WebDepth,
                      section.WebThickness,
                      section.TopFlangeWidth,
                      section.TopFlangeThickness,
                      section.TopFlangeOffsetR);
                    if (section != null)
                    {
                        (mMember as CLRFD06MemberIWeldedCovers).SetSection(section);
                    }
                }
            }
            // All increase requests and the critical ratio are cleared after each resize. A flag
            // left set would grow the flange again on the next call without a new failing check.
            mIncreaseTopFlangeSize = false;
            mIncreaseBottomFlangeSize = false;
            mIncreaseTensionFlangeSize = false;
            mIncreaseCompressionFlangeSize = false;
            mCriticalDesOptRatio = Double.MinValue;
            mCriticalReferenceIdDesOpt = ELRFD06Reference.ART_B_6_2_1;
        }

        /// <summary>
        /// Check if the sections can be increase for design optimisation.
        /// </summary>
        /// <param name="ToConsiderFlexure">Define if need to consider the flange for tension and compaession</param>
        private void CheckIfHaveMoreSizesForDesOpt(bool ToConsiderFlexure)
        {
            // All stop flags default to true. They are cleared only where a requested increase
            // still has a larger size available, so a null member or a non-welded section always
            // stops optimisation.
            mToStopTensionFlangeDesOpt = true;
            mToStopCompressionFlangeDesOpt = true;
            mToStopTopFlangeDesOpt = true;
            mToStopBottomFlangeDesOpt = true;
            if ((mMember == null) || (mMember.BottomFlangeAreasForDesOpt == null) || (mMember.TopFlangeAreasForDesOpt == null))
            { return; }
            ISectionIWeldedWithCoverPlates section = null;
            if (mMember is CLRFD06MemberIWeldedCovers)
            {
                section = (mMember as CLRFD06MemberIWeldedCovers).GetSection();
            }

            if (section == null) { return; }

            if (ToConsiderFlexure)
            {
                if (this.IsFlexureNegativeAccStresses)
                {
                    // These conditions must stay identical to SetNewFlangeSizesForDesOpt.
                    // Otherwise the loop could continue while no resize actually happens, or stop
                    // early.
                    if ((mIncreaseTensionFlangeSize && mTopFlangeResizebleDesOpt && (mCurrentTensionFlangeSizeIndex < mMember.TopFlangeAreasForDesOpt.Count - 1)))
                    {
                        mToStopTensionFlangeDesOpt = false;
                    }
                }
                else if (this.IsFlexurePositiveAccStresses)
                {
                    if (mIncreaseTensionFlangeSize && mBottomFlangeResizebleDesOpt && (mCurrentTensionFlangeSizeIndex < mMember.BottomFlangeAreasForDesOpt.Count - 1))
                    {
                        mToStopTensionFlangeDesOpt = false;
                    }

                }
                if (this.IsFlexureNegativeAccStresses)
                {
                    if (mIncreaseCompressionFlangeSize && mBottomFlangeResizebleDesOpt && (mCurrentCompressionFlangeSizeIndex < mMember.BottomFlangeAreasForDesOpt.Count - 1))
                    {
                        mToStopCompressionFlangeDesOpt = false;
                    }
                }
                else if (this.IsFlexurePositiveAccStresses)
                {
                    if (mIncreaseCompressionFlangeSize && mTopFlangeResizebleDesOpt && (mCurrentCompressionFlangeSizeIndex < mMember.TopFlangeAreasForDesOpt.Count - 1))
                    {
                        mToStopCompressionFlangeDesOpt = false;
                    }

                }
            }
            else
            {
                if (mIncreaseTopFlangeSize && mTopFlangeResizebleDesOpt && (mCurrentTopFlangeSizeIndex < mMember.TopFlangeAreasForDesOpt.Count - 1))
                {
                    mToStopTopFlangeDesOpt = false;
                }
                if (mIncreaseBottomFlangeSize && mBottomFlangeResizebleDesOpt && (mCurrentBottomFlangeSizeIndex < mMember.BottomFlangeAreasForDesOpt.Count - 1))
                {
                    mToStopBottomFlangeDesOpt = false;
                }

            }
        }

        /// <summary>
        /// Saves design optimisation data for a POI and LC.
        /// </summary>
        private void SaveDesOptCriticalRatioAndReferenceIdForCurrentLC()
        {
            // Evaluate the critical ratio
            mCriticalRatioDesOptAsResult = mResultCalculator.CalculateIntermediateResult(GetDesOptCriticalRatioAsResult);

            // Any stored Fbu at a bracing point marks that point for recomputation at the start of
            // the next initialisation.
            if (mForce != null && mForce.BeginBraceData != null)
            {
                if (mForce.BeginBraceData.FbuAtCompressionDesOpt != null)
                    mBBPRecomputeFBUAtBeginDesOpt = true;
            }
            if (mForce != null && mForce.MiddleBraceData != null)
            {
                if (mForce.MiddleBraceData.FbuAtCompressionDesOpt != null)
                    mMBPRecomputeFBUAtBeginDesOpt = true;
            }
            if (mForce != null && mForce.EndBraceData != null)
            {
                if (mForce.EndBraceData.FbuAtCompressionDesOpt != null)
                    mEBPRecomputeFBUAtBeginDesOpt = true;
            }

        }

        /// <summary>
        /// Get the critical ratio attained.
        /// </summary>
        /// <returns></returns>
        private double? GetDesOptCriticalRatioAsResult()
        {
            // Stamps the governing reference before returning the ratio. Both are reset together
            // after each resize.
            StampReference(mCriticalReferenceIdDesOpt);
            return mCriticalDesOptRatio;
        }

        /// <summary>
        /// Initialises test data for design optimisation
        /// </summary>
        private void InitialiseDesignOptimisationTestData()
        {
            // To initialise list of top and bottom areas so that this can be used to transfer manipualted area values.
            mMember.TopFlangeAreasForDesOpt = new List<CFlangeAreaItem>(5000);
            mMember.BottomFlangeAreasForDesOpt = new List<CFlangeAreaItem>(5000);

            // To define the top and bottom flange thicknesses and widths being searched.
            double searchTopFlangeThickness, searchBottomFlangeThickness;
            double searchTopFlangeWidth, searchBottomFlangeWidth;

            // To use the initialised geo data as the starting values for thicknesses and widths.
            searchTopFlangeThickness = mMember.GetFlangeTopThickness();
            searchTopFlangeWidth = mMember.GetFlangeTopWidth();
            searchBottomFlangeThickness = mMember.GetFlangeBottomThickness();
            searchBottomFlangeWidth = mMember.GetFlangeBottomWidth();

            // Builds a 30 by 30 grid of 900 entries. Thickness is the outer step and width the
            // inner step, both 1/8 in from the starting geometry, so the width restarts for each
            // thickness. Example: a 1.0 x 16.0 start gives entry 0 = 1.0 x 16.0, entry 29 = 1.0 x
            // 19.625 and entry 30 = 1.125 x 16.0. Stepping the index therefore sweeps width first
            // and then jumps thickness while the width resets.
            for (int i = 0; i < 30; i++)
            {
                searchTopFlangeWidth = mMember.GetFlangeTopWidth();
                searchBottomFlangeWidth = mMember.GetFlangeBottomWidth();

                for (int j = 0; j < 30; j++)
                {
                    mMember.TopFlangeAreasForDesOpt.Add(new CFlangeAreaItem(searchTopFlangeThickness, searchTopFlangeWidth));
                    mMember.BottomFlangeAreasForDesOpt.Add(new CFlangeAreaItem(searchBottomFlangeThickness, searchBottomFlangeWidth));
                    searchTopFlangeWidth = searchTopFlangeWidth + 0.125;
                    searchBottomFlangeWidth = searchBottomFlangeWidth + 0.125;
                }

                searchTopFlangeThickness = searchTopFlangeThickness + 0.125;
                searchBottomFlangeThickness = searchBottomFlangeThickness + 0.125;
            }
        }
        /// <summary>
        /// Initialises test data for design optimisation
        /// </summary>
        private void InitialiseDesignOptimisationTestDataBBP()
        {
            // To initialise list of top and bottom areas so that this can be used to transfer manipualted area values.
            mMember.BBPTopFlangeAreasForDesOpt = new List<CFlangeAreaItem>(5000);
            mMember.BBPBottomFlangeAreasForDesOpt = new List<CFlangeAreaItem>(5000);

            // To define the top and bottom flange thicknesses and widths being searched.
            double searchTopFlangeThickness, searchBottomFlangeThickness;
            double searchTopFlangeWidth, searchBottomFlangeWidth;

            // To use the initialised geo data as the starting values for thicknesses and widths.
            searchTopFlangeThickness = mMember.GetFlangeTopThickness();
            searchTopFlangeWidth = mMember.GetFlangeTopWidth();
            searchBottomFlangeThickness = mMember.GetFlangeBottomThickness();
            searchBottomFlangeWidth = mMember.GetFlangeBottomWidth();

            // Same 900-entry grid as the main lists, kept separately for the begin bracing point.
            for (int i = 0; i < 30; i++)
            {
                searchTopFlangeWidth = mMember.GetFlangeTopWidth();
                searchBottomFlangeWidth = mMember.GetFlangeBottomWidth();

                for (int j = 0; j < 30; j++)
                {
                    mMember.BBPTopFlangeAreasForDesOpt.Add(new CFlangeAreaItem(searchTopFlangeThickness, searchTopFlangeWidth));
                    mMember.BBPBottomFlangeAreasForDesOpt.Add(new CFlangeAreaItem(searchBottomFlangeThickness, searchBottomFlangeWidth));
                    searchTopFlangeWidth = searchTopFlangeWidth + 0.125;
                    searchBottomFlangeWidth = searchBottomFlangeWidth + 0.125;
                }

                searchTopFlangeThickness = searchTopFlangeThickness + 0.125;
                searchBottomFlangeThickness = searchBottomFlangeThickness + 0.125;
            }
        }

        /// <summary>
        /// Initialises test data for design optimisation
        /// </summary>
        private void InitialiseDesignOptimisationTestDataMBP()
        {
            // To initialise list of top and bottom areas so that this can be used to transfer manipualted area values.
            mMember.MBPTopFlangeAreasForDesOpt = new List<CFlangeAreaItem>(5000);
            mMember.MBPBottomFlangeAreasForDesOpt = new List<CFlangeAreaItem>(5000);

            // To define the top and bottom flange thicknesses and widths being searched.
            double searchTopFlangeThickness, searchBottomFlangeThickness;
            double searchTopFlangeWidth, searchBottomFlangeWidth;

            // To use the initialised geo data as the starting values for thicknesses and widths.
            searchTopFlangeThickness = mMember.GetFlangeTopThickness();
            searchTopFlangeWidth = mMember.GetFlangeTopWidth();
            searchBottomFlangeThickness = mMember.GetFlangeBottomThickness();
            searchBottomFlangeWidth = mMember.GetFlangeBottomWidth();

            // Same 900-entry grid, kept separately for the middle bracing point.
            for (int i = 0; i < 30; i++)
            {
                searchTopFlangeWidth = mMember.GetFlangeTopWidth();
                searchBottomFlangeWidth = mMember.GetFlangeBottomWidth();

                for (int j = 0; j < 30; j++)
                {
                    mMember.MBPTopFlangeAreasForDesOpt.Add(new CFlangeAreaItem(searchTopFlangeThickness, searchTopFlangeWidth));
                    mMember.MBPBottomFlangeAreasForDesOpt.Add(new CFlangeAreaItem(searchBottomFlangeThickness, searchBottomFlangeWidth));
                    searchTopFlangeWidth = searchTopFlangeWidth + 0.125;
                    searchBottomFlangeWidth = searchBottomFlangeWidth + 0.125;
                }

                searchTopFlangeThickness = searchTopFlangeThickness + 0.125;
                searchBottomFlangeThickness = searchBottomFlangeThickness + 0.125;
            }
        }
        /// <summary>
        /// Initialises test data for design optimisation
        /// </summary>
        private void InitialiseDesignOptimisationTestDataEBP()
        {
            // To initialise list of top and bottom areas so that this can be used to transfer manipualted area values.
            mMember.EBPTopFlangeAreasForDesOpt = new List<CFlangeAreaItem>(5000);
            mMember.EBPBottomFlangeAreasForDesOpt = new List<CFlangeAreaItem>(5000);

            // To define the top and bottom flange thicknesses and widths being searched.
            double searchTopFlangeThickness, searchBottomFlangeThickness;
            double searchTopFlangeWidth, searchBottomFlangeWidth;

            // To use the initialised geo data as the starting values for thicknesses and widths.
            searchTopFlangeThickness = mMember.GetFlangeTopThickness();
            searchTopFlangeWidth = mMember.GetFlangeTopWidth();
            searchBottomFlangeThickness = mMember.GetFlangeBottomThickness();
            searchBottomFlangeWidth = mMember.GetFlangeBottomWidth();

            // Same 900-entry grid, kept separately for the end bracing point.
            for (int i = 0; i < 30; i++)
            {
                searchTopFlangeWidth = mMember.GetFlangeTopWidth();
                searchBottomFlangeWidth = mMember.GetFlangeBottomWidth();

                for (int j = 0; j < 30; j++)
                {
                    mMember.EBPTopFlangeAreasForDesOpt.Add(new CFlangeAreaItem(searchTopFlangeThickness, searchTopFlangeWidth));
                    mMember.EBPBottomFlangeAreasForDesOpt.Add(new CFlangeAreaItem(searchBottomFlangeThickness, searchBottomFlangeWidth));
                    searchTopFlangeWidth = searchTopFlangeWidth + 0.125;
                    searchBottomFlangeWidth = searchBottomFlangeWidth + 0.125;
                }

                searchTopFlangeThickness = searchTopFlangeThickness + 0.125;
                searchBottomFlangeThickness = searchBottomFlangeThickness + 0.125;
            }
        }
        #endregion

        #region 6.10.3 - DESIGN OPTIMISATION OF WEB

        /// <summary>
        /// Check if the Web Thickness can be increase for design optimisation.
        /// </summary>
        private void CheckIfHaveMoreWebThicknessesForDesOpt()
        {
            mToStopWebThicknessDesOpt = true;
            if (mMember == null) { return; }

            ISectionIWeldedWithCoverPlates section = null;
            if (mMember is CLRFD06MemberIWeldedCovers)
            {
                section = (mMember as CLRFD06MemberIWeldedCovers).GetSection();
            }

            if (section == null) { return; }

            if (mIncreaseWebThicknessSize && mWebThicknessResizebleDesOpt)
            {
                // For optimising web thickness, we just check if the
                // current web thickness is less than max limit.
                if (section.WebThickness < mMember.MaxWebThickness)
                {
                    mToStopWebThicknessDesOpt = false;
                }
            }

            // Cross check if failing still when max is reached.
            mIsWebFailingWithMaxWebThickness = mResultCalculator.CalculateIntermediateResult(WebFailsWithMaxWebThickness);
        }

        /// <summary>
        /// Changes the size of the web thickness for design optimisation
        /// </summary>
        private void SetNewWebThicknessForDesOpt()
        {
            if (mMember == null) { return; }
            ISectionIWeldedWithCoverPlates section = null;
            if (mMember is CLRFD06MemberIWeldedCovers)
            {
                section = (mMember as CLRFD06MemberIWeldedCovers).GetSection();
            }

            if (section == null) { return; }

            if (mIncreaseWebThicknessSize && mWebThicknessResizebleDesOpt)
            {
                double webThickness = section.WebThickness;
                // Rounds the current thickness up to the next 1/16 step. Example: 0.43 becomes
                // ceil(6.88) * 0.0625 = 0.4375.
                webThickness = Math.Ceiling(webThickness / 0.0625) * 0.0625;

                // Candidate thickness is one 1/16 step above the current value, also rounded up.
                // Example: 0.43 + 0.0625 = 0.4925, which rounds to 0.5.
                double webThicknessIncrease = section.WebThickness + 0.0625;
                webThicknessIncrease = Math.Ceiling(webThicknessIncrease / 0.0625) * 0.0625;
                // When it first starts, need to check if the increase make sense with specified precision.
                if (!mWebThicknessInitialRoundedDesOpt)
                {
                    // On the first pass, an off-grid thickness is only snapped up to the 1/16
                    // grid, not raised a full step. Example: 0.43 goes to 0.4375, not 0.5. An
                    // on-grid value such as 0.5 would give 0.5 < 0.5625, so it also stays at 0.5
                    // on this pass.
                    if (webThickness < webThicknessIncrease)
                    {
                        mWebThicknessInitialRoundedDesOpt = true; // Forces to not to re-enter next time
                        webThicknessIncrease = webThickness; // ensure that increase is as per required precision now!!
                    }
                }

                // The web thickness is clamped at MaxWebThickness. Reaching the cap also turns off
                // further web resizing. WebFailsWithMaxWebThickness then reports 1.0 while an
                // increase is still being requested.
                if (webThicknessIncrease >= mMember.MaxWebThickness)
                {
                    mWebThicknessResizebleDesOpt = false;
                    webThicknessIncrease = mMember.MaxWebThickness; // No more increase possible, we have reach limit!!

                }

                section = Sections.CreateIWeldedWithCoverPlates(section.Name,
                   section.BottomFlangeWidth,
                   section.BottomFlangeThickness,
                   section.BottomFlangeOffsetR,
                   section.WebDepth,
                   webThicknessIncrease,
                   section.TopFlangeWidth,
                   section.TopFlangeThickness,
                   section.TopFlangeOffsetR);
                if (section != null)
                {
                    (mMember as CLRFD06MemberIWeldedCovers).SetSection(section);
                }
            }
            // Clears the request and resets the critical ratio to MinValue. Any later check must
            // raise them again before the web grows another step.
            mIncreaseWebThicknessSize = false;
            mCriticalDesOptRatio = Double.MinValue;
            mCriticalReferenceIdDesOpt = ELRFD06Reference.ART_B_6_2_1;
        }

        /// <summary>
        /// Check if original web thickness failing with max possible. Then stop further resizing as per local web instability.
        /// </summary>
        /// <returns></returns>
        private double? WebFailsWithMaxWebThickness()
        {
            // Returns 1.0 only when an increase is still requested after resizing was turned off
            // at the maximum thickness. Every other case returns 0.0.
            if (mIncreaseWebThicknessSize && !mWebThicknessResizebleDesOpt)
            {
                return 1.0;
            }
            else if (mIncreaseWebThicknessSize && mWebThicknessResizebleDesOpt)
            {
                return 0.0;
            }
            return 0.0;
        }

        #endregion

        #region 6.10.3 - DESIGN OPTIMISATION OF LONGITUDINAL STIFFENER


        /// <summary>
        /// Get the critical web Ds.
        /// </summary>
        private void InitialiseDs()
        {
            mCurrentDsUsedInCalc = double.MinValue;
        }
        /// <summary>
        /// <para>
        /// To get the critical Ds value for all POI based on location of longitudinal and vertical stiffeners if available.
        /// </para>
        /// </summary>
        /// <param name="IsTopLongStiffEffective">if top longitudinal stiffener is effective or not</param>
        /// <param name="IsBottomLongStiffEffective">if bottom longitudinal stiffener is effective or not</param>
        /// <param name="IsTransStiffReqd">if transverse stiffener is needed or is available</param>
        private void GetEffectivnessOfLongitudinalStiffeners(ref bool IsTopLongStiffEffective, ref
            bool IsBottomLongStiffEffective, ref bool IsTransStiffReqd)
        {
            IsTransStiffReqd = IsTopLongStiffEffective = IsBottomLongStiffEffective = false;
            if ((mWebSlenderness == null) || (mMember == null))
            { return; }
            // A missing transverse stiffener spacing is treated as 0, which passes the spacing
            // limit.
            double ds = mMember.SpacingBetweenTraverseStiffeners == null ? 0.0 : mMember.SpacingBetweenTraverseStiffeners.Value;
            double D = mMember.GetWebDepth();
            double webSlenderness = mWebSlenderness.Value;
            bool is150to300 = false;
            // The 0.4 Dc branches below apply only for web slenderness strictly above 150 and up
            // to 300.
            if (150 < webSlenderness && webSlenderness <= 300)
            { is150to300 = true; }
            if (mMember.HasLongitudinalStiffeners)
            {
                // A stiffener counts as effective only while both the panel spacing and the
                // accumulated Ds stay within 1.5 D. Negative flexure puts it at the bottom,
                // otherwise at the top.
                if (ds <= 1.5 * D)
                {
                    if (mCurrentDsUsedInCalc <= 1.5 * D)
                    {
                        if (this.IsFlexureNegativeAccStresses)
                        {
                            IsBottomLongStiffEffective = true;
                        }
                        else
                        {
                            IsTopLongStiffEffective = true;
                        }
                        return;
                    }
                }
                else if (is150to300)
                {
                    // This is based on equation 6.10.4.2.2-6, which means if long. stiff are available and also when 150 < Lw <300 then
                    // ds used will be 0.4Dc.
                    if (mDc == null)
                    { return; }
                    double dc = mDc.Value;
                    // Max keeps the largest Ds seen across calls. InitialiseDs resets it to
                    // MinValue, so the first call takes 0.4 Dc.
                    mCurrentDsUsedInCalc = Math.Max(mCurrentDsUsedInCalc, 0.4 * dc);
                    IsTransStiffReqd = true;
                    return;
                }
            }
            // When longitudinal stiffeners are not available. Or if any one of the above conditions are failing.
            else if (is150to300)
            { // Final governing ds.
                if (mDc == null)
                { return; }
                double dc = mDc.Value;
                mCurrentDsUsedInCalc = Math.Max(mCurrentDsUsedInCalc, 0.4 * dc);
                IsTransStiffReqd = true;
                return;
            }
        }
        /// <summary>
        /// <para>
        /// To get the critical Ds value for all POI based on location of longitudinal and vertical stiffeners if available.
        /// Algorithm based on PennDOT DM methodology.
        /// </para>
        /// </summary>
        /// <param name="IsTopLongStiffEffective">if top longitudinal stiffener is effective or not</param>
        /// <param name="IsBottomLongStiffEffective">if bottom longitudinal stiffener is effective or not</param>
        /// <param name="IsTransStiffReqd">if transverse stiffener is needed or is available</param>
        private void GetEffectivnessOfLongitudinalStiffenersPennDOTDM(ref bool IsTopLongStiffEffective, ref
            bool IsBottomLongStiffEffective, ref bool IsTransStiffReqd)
        {
            IsTransStiffReqd = IsTopLongStiffEffective = IsBottomLongStiffEffective = false;
            if ((mWebSlenderness == null) || (mMember == null))
            { return; }

            double dMaxSub = this.IsFlexureNegativeAccStresses ? mMember.MaxBottomSubPanelDepthToLongitStiffener : mMember.MaxTopSubPanelDepthToLongitStiffener;
            double ds = mMember.SpacingBetweenTraverseStiffeners == null ? 0.0 : mMember.SpacingBetweenTraverseStiffeners.Value;
            double D = mMember.GetWebDepth();
            double webSlenderness = mWebSlenderness.Value;
            bool is150to300 = false;
            if (150 < webSlenderness && webSlenderness <= 300)
            { is150to300 = true; }
            if (mMember.HasLongitudinalStiffeners)
            {
                // Interior panels use the 1.5 D spacing limit. Other panels use half the deepest
                // sub-panel on the compression side.
                if ((mMember.IsInteriorPanel && (ds <= 1.5 * D)) // According to PennDOT DM
                    || (!mMember.IsInteriorPanel && (ds <= 0.5 * dMaxSub))) // According to PennDOT DM
                {
                    if (mCurrentDsUsedInCalc <= 1.5 * D)
                    {
                        if (this.IsFlexureNegativeAccStresses)
                        {
                            IsBottomLongStiffEffective = true;
                        }
                        else
                        {
                            IsTopLongStiffEffective = true;
                        }
                        return;
                    }
                }
                else if (is150to300)
                {
                    // This is based on equation 6.10.4.2.2-6, which means if long. stiff are available and also when 150 < Lw <300 then
                    // ds used will be 0.4Dc.
                    if (mDc == null)
                    { return; }
                    double dc = mDc.Value;
                    mCurrentDsUsedInCalc = Math.Max(mCurrentDsUsedInCalc, 0.4 * dc);
                    IsTransStiffReqd = true;
                    return;
                }
            }
            // When longitudinal stiffeners are not available. Or if any one of the above conditions are failing.
            else if (is150to300)
            { // Final governing ds.
                if (mDc == null)
                { return; }
                double dc = mDc.Value;
                mCurrentDsUsedInCalc = Math.Max(mCurrentDsUsedInCalc, 0.4 * dc);
                IsTransStiffReqd = true;
                return;
            }
        }

        /// <summary>
        /// Since web is lacking buckling check, try increasing web thickness if it possible based on its local buckling deficienc.
        ///
        /// Also, if longitudinal stiffeners are absent, and web thickness is already meaning web local slenderness check, then
        /// no step to increase ds is required, simply increase web thickness. However if longitudinal is present and web buckling
        /// fails then try to increase ds first, after ds reaches its limit as per specifications, web thickness will then increase.
        ///
        /// This all works together. It actually results in either we increase ds or increase thickness, but not both.
        /// </summary>
        /// <param name="IsTopLongStiffEffective">Is top longitudinal stiffeners are effective</param>
        /// <param name="IsBottomLongStiffEffective">Is bottom longitudinal stiffeners are effective</param>
        private void CheckWebBucklingForAdditionalWebThicknessIncrease(bool IsTopLongStiffEffective
            , bool IsBottomLongStiffEffective)
        {

            // If any input result is null, the method does nothing, so a missing web check never
            // triggers a resize.
            if ((mMember == null) || (mRh == null) || (mFcrw == null) || (mDc == null) || (mWebSlenderness == null) || (mCheck_6_10_4_2_2_4 == null) || (mWebBendBuckling == null))
            { return; }

            // When both web checks pass (ratio at or below 1.0), nothing is changed and no
            // increase is requested.
            if (mCheck_6_10_4_2_2_4.Ratio <= 1.0 && mWebBendBuckling.Ratio <= 1.0)
            {
                return;
            }

            // This value is Dc, the depth of the web in compression, not the full web depth. The
            // 0.4 factor below applies to Dc.
            double webDepth = mDc.Value;
            double webSlenderness = mWebSlenderness.Value;
            bool IsLongStiffEffective = this.IsFlexureNegativeAccStresses ? IsBottomLongStiffEffective : IsTopLongStiffEffective;
            double fyw = mMember.GetFyWeb();
            double rh = mRh.Value;
            double fy = this.IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            // Web stress cap: the smaller of Rh times the compression flange yield and Fyw/0.7.
            // Example: Rh 1.0, Fy 50, Fyw 50 gives min(50, 71.43) = 50, so the flange yield
            // governs here.
            double fwmax = Math.Min(rh * fy, fyw / 0.7);
            double fcrw = mFcrw.Value;
            // Only a web whose buckling stress Fcrw is below that cap is resized. When Fcrw is at
            // or above it, neither the stiffener depth nor the web thickness is touched, even
            // though a ratio above exceeded 1.0.
            if (fcrw < fwmax)
            {
                if (mMember.HasLongitudinalStiffeners)
                {
                    if (!IsLongStiffEffective && mCurrentDsUsedInCalc < 0.4 * webDepth)
                    {
                        // With stiffeners present but not effective, the stiffener depth is moved
                        // to 0.4 times Dc and the web thickness is left alone. So one pass changes
                        // either the depth or the thickness, never both.
                        mCurrentDsUsedInCalc = 0.4 * webDepth;
                        return;
                    }
                    mIncreaseWebThicknessSize = true;
                }
                else if (webSlenderness > 150)
                {
                    mIncreaseWebThicknessSize = true;
                }
            }
        }
        #endregion
    }
}
