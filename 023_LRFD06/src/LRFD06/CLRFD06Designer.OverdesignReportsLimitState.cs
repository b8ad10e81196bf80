/*
 * Scans the section-limit results of one design position, selected by Index, and appends a summary
 * row to the 6_10_2 overdesign list at that same Index for every check whose ratio is below the
 * member's OverDesign value. Each row pairs a label with the member's POIIdDatabase, the ratio and
 * the check's references joined by commas. A check that is null at Index is skipped, so general
 * and tub girder checks only add rows when their result arrays hold a value there. The last three
 * checks read flag values from the intermediate results and add a fixed ratio instead. Every
 * result array and the summary array must have an element at Index.
 */
using System;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
    /// <summary>
    /// LRFD06 Designer
    /// </summary>
    /// <typeparam name="M">Type LRFD06 member.</typeparam>
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults>
        where M : CLRFD06Member
    {
        # region Private methods

        /// <summary>
        /// Assign summary reports for overdesign data results limit state 6_10_2.
        /// </summary>
        /// <param name="Results">Results.</param>
        /// <param name="Index">Index.</param>
        private void AssignSummaryReportsOverdesignDataResultsLimitState6_10_2(ILRFD06MemberDesignResults Results, int Index)
        {
            # region Web slenderness check

            // The null test comes first because reading Ratio on a missing check would throw. The
            // comparison is strict: with an OverDesign of 1.2, a ratio of 1.15 is listed but a
            // ratio of exactly 1.2 is not. The summary slot at Index must be a
            // CSummaryDataResultList<CSummaryDataResult>. The as cast yields null for any other
            // type, and the Add call would then throw NullReferenceException.
            if (Results.SectionLimitsCapacities.WebDepthPerThickness[Index] != null)
                if (Results.SectionLimitsCapacities.WebDepthPerThickness[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Limit state : web depth thickness ", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.WebDepthPerThickness[Index].Ratio, Results.SectionLimitsCapacities.WebDepthPerThickness[Index].References.ToTextSeparatedByComma()));

            # endregion

            # region Flange local buckling criteria check

            # region First and second condition

            // The eight flange proportion checks are tested one after another with no else
            // branches. Any number of them, from none to all eight, can add rows, and the rows
            // appear in the order the checks are written here.
            if (Results.SectionLimitsCapacities.FlangeProportions1C[Index] != null)
                if (Results.SectionLimitsCapacities.FlangeProportions1C[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Limit state : FlangeProportions 1C ", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.FlangeProportions1C[Index].Ratio, Results.SectionLimitsCapacities.FlangeProportions1C[Index].References.ToTextSeparatedByComma()));

            // Each check is tested independently, so a row for 1T can appear with or without a row
            // for 1C. Only the label suffix tells these rows apart in the summary.
            if (Results.SectionLimitsCapacities.FlangeProportions1T[Index] != null)
                if (Results.SectionLimitsCapacities.FlangeProportions1T[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Limit state : FlangeProportions 1T ", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.FlangeProportions1T[Index].Ratio, Results.SectionLimitsCapacities.FlangeProportions1T[Index].References.ToTextSeparatedByComma()));

            // The second condition follows the same threshold test. Its results come from their
            // own FlangeProportions2C and FlangeProportions2T arrays, which must also have an
            // element at Index.
            if (Results.SectionLimitsCapacities.FlangeProportions2C[Index] != null)
                if (Results.SectionLimitsCapacities.FlangeProportions2C[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Limit state : FlangeProportions 2C ", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.FlangeProportions2C[Index].Ratio, Results.SectionLimitsCapacities.FlangeProportions2C[Index].References.ToTextSeparatedByComma()));

            // A null at this Index skips only this row. The remaining flange checks are still
            // evaluated.
            if (Results.SectionLimitsCapacities.FlangeProportions2T[Index] != null)
                if (Results.SectionLimitsCapacities.FlangeProportions2T[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Limit state : FlangeProportions 2T ", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.FlangeProportions2T[Index].Ratio, Results.SectionLimitsCapacities.FlangeProportions2T[Index].References.ToTextSeparatedByComma()));

            // The third condition pair uses the same strict below-OverDesign test as the first
            // two.
            if (Results.SectionLimitsCapacities.FlangeProportions3C[Index] != null)
                if (Results.SectionLimitsCapacities.FlangeProportions3C[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Limit state : FlangeProportions 3C ", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.FlangeProportions3C[Index].Ratio, Results.SectionLimitsCapacities.FlangeProportions3C[Index].References.ToTextSeparatedByComma()));

            // This row's label ends with a trailing space, like the other general-section labels.
            // Any code that matches summary labels by exact text must include that space.
            if (Results.SectionLimitsCapacities.FlangeProportions3T[Index] != null)
                if (Results.SectionLimitsCapacities.FlangeProportions3T[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Limit state : FlangeProportions 3T ", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.FlangeProportions3T[Index].Ratio, Results.SectionLimitsCapacities.FlangeProportions3T[Index].References.ToTextSeparatedByComma()));

            // Conditions 41 and 42 have no C/T pairing and are the last of the general flange
            // checks before the tub girder block.
            if (Results.SectionLimitsCapacities.FlangeProportions41[Index] != null)
                if (Results.SectionLimitsCapacities.FlangeProportions41[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Limit state : FlangeProportions 41 ", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.FlangeProportions41[Index].Ratio, Results.SectionLimitsCapacities.FlangeProportions41[Index].References.ToTextSeparatedByComma()));

            // This row closes the general flange group. Everything from here on uses labels that
            // start with "Tub girder".
            if (Results.SectionLimitsCapacities.FlangeProportions42[Index] != null)
                if (Results.SectionLimitsCapacities.FlangeProportions42[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Limit state : FlangeProportions 42 ", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.FlangeProportions42[Index].Ratio, Results.SectionLimitsCapacities.FlangeProportions42[Index].References.ToTextSeparatedByComma()));
            #endregion

            #endregion

            # region Tub girder specific checks

            # region Web slenderness

            # region Web slope condition

            // The tub girder checks use the same threshold rule. At a position where these tub
            // results are null, this whole block adds nothing, so the general checks above are
            // unaffected by it.
            if (Results.SectionLimitsCapacities.LeftWebSlopeTub[Index] != null)
                if (Results.SectionLimitsCapacities.LeftWebSlopeTub[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder Limit state : Left Web Slope", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.LeftWebSlopeTub[Index].Ratio, Results.SectionLimitsCapacities.LeftWebSlopeTub[Index].References.ToTextSeparatedByComma()));

            // The left and right web slopes are evaluated separately, so both, one or neither may
            // be listed. The side appears only in the label text.
            if (Results.SectionLimitsCapacities.RightWebSlopeTub[Index] != null)
                if (Results.SectionLimitsCapacities.RightWebSlopeTub[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder Limit state : Right Web Slope", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.RightWebSlopeTub[Index].Ratio, Results.SectionLimitsCapacities.RightWebSlopeTub[Index].References.ToTextSeparatedByComma()));

            # endregion

            # region Web depth per thickness 

            // These rows are labelled "Slenderness" although their values come from the
            // depth-per-thickness results. A search of the summary for "depth" will not find them.
            if (Results.SectionLimitsCapacities.LeftWebDepthPerThicknessTub[Index] != null)
                if (Results.SectionLimitsCapacities.LeftWebDepthPerThicknessTub[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder Limit state : Left Web Slenderness", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.LeftWebDepthPerThicknessTub[Index].Ratio, Results.SectionLimitsCapacities.LeftWebDepthPerThicknessTub[Index].References.ToTextSeparatedByComma()));

            // The right-web slenderness row mirrors the left one and is added independently of it.
            if (Results.SectionLimitsCapacities.RightWebDepthPerThicknessTub[Index] != null)
                if (Results.SectionLimitsCapacities.RightWebDepthPerThicknessTub[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder Limit state : Right Web Slenderness", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.RightWebDepthPerThicknessTub[Index].Ratio, Results.SectionLimitsCapacities.RightWebDepthPerThicknessTub[Index].References.ToTextSeparatedByComma()));

            #endregion

            # endregion

            # region Flange proportions 

            # region First Condition

            // The left flange has three proportion conditions, each reported as its own row, so
            // this side can add up to three entries.
            if (Results.SectionLimitsCapacities.LeftFlangeProportions1Tub[Index] != null)
                if (Results.SectionLimitsCapacities.LeftFlangeProportions1Tub[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder Limit state : Left flange proportions 1", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.LeftFlangeProportions1Tub[Index].Ratio, Results.SectionLimitsCapacities.LeftFlangeProportions1Tub[Index].References.ToTextSeparatedByComma()));
     
            // The second left-flange condition is tested even when the first one added a row.
            // Nothing here stops at the first hit.
            if (Results.SectionLimitsCapacities.LeftFlangeProportions2Tub[Index] != null)
                if (Results.SectionLimitsCapacities.LeftFlangeProportions2Tub[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder Limit state : Left flange proportions 2", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.LeftFlangeProportions2Tub[Index].Ratio, Results.SectionLimitsCapacities.LeftFlangeProportions2Tub[Index].References.ToTextSeparatedByComma()));

            // This is the third left-flange condition. Its label differs from the two before it
            // only in the trailing digit.
            if (Results.SectionLimitsCapacities.LeftFlangeProportions3Tub[Index] != null)
                if (Results.SectionLimitsCapacities.LeftFlangeProportions3Tub[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder Limit state : Left flange proportions 3", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.LeftFlangeProportions3Tub[Index].Ratio, Results.SectionLimitsCapacities.LeftFlangeProportions3Tub[Index].References.ToTextSeparatedByComma()));

            // The right flange mirrors the left, with three independent conditions. Together the
            // two sides can add up to six flange rows for one Index.
            if (Results.SectionLimitsCapacities.RightFlangeProportions1Tub[Index] != null)
                if (Results.SectionLimitsCapacities.RightFlangeProportions1Tub[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder Limit state : Right flange proportions 1", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.RightFlangeProportions1Tub[Index].Ratio, Results.SectionLimitsCapacities.RightFlangeProportions1Tub[Index].References.ToTextSeparatedByComma()));

            // The second right-flange condition uses its own result array and the same strict
            // comparison against OverDesign.
            if (Results.SectionLimitsCapacities.RightFlangeProportions2Tub[Index] != null)
                if (Results.SectionLimitsCapacities.RightFlangeProportions2Tub[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder Limit state : Right flange proportions 2", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.RightFlangeProportions2Tub[Index].Ratio, Results.SectionLimitsCapacities.RightFlangeProportions2Tub[Index].References.ToTextSeparatedByComma()));

            // This row closes the tub flange group.
            if (Results.SectionLimitsCapacities.RightFlangeProportions3Tub[Index] != null)
                if (Results.SectionLimitsCapacities.RightFlangeProportions3Tub[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder Limit state : Right flange proportions 3", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.RightFlangeProportions3Tub[Index].Ratio, Results.SectionLimitsCapacities.RightFlangeProportions3Tub[Index].References.ToTextSeparatedByComma()));

            #endregion

            # endregion

            # region Art. 6.11.2.3 

            # region First limit case

            // The adjacent-girder and parallel-at-support checks each have a first and a second
            // test. Each test is reported as a separate row, which shows which test fell below the
            // threshold.
            if (Results.SectionLimitsCapacities.CheckAdjGirderFirstTestTub[Index] != null)
                if (Results.SectionLimitsCapacities.CheckAdjGirderFirstTestTub[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder Limit state : Check adjacent girder first test", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.CheckAdjGirderFirstTestTub[Index].Ratio, Results.SectionLimitsCapacities.CheckAdjGirderFirstTestTub[Index].References.ToTextSeparatedByComma()));

            // The second adjacent-girder test can be listed together with the first one.
            if (Results.SectionLimitsCapacities.CheckAdjGirderSecondTestTub[Index] != null)
                if (Results.SectionLimitsCapacities.CheckAdjGirderSecondTestTub[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder Limit state : Check adjacent girder second test", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.CheckAdjGirderSecondTestTub[Index].Ratio, Results.SectionLimitsCapacities.CheckAdjGirderSecondTestTub[Index].References.ToTextSeparatedByComma()));

            // The parallel-at-support tests follow the same pattern as the adjacent-girder tests,
            // with their own first and second results.
            if (Results.SectionLimitsCapacities.CheckParallelAtSupportFirstTestTub[Index] != null)
                if (Results.SectionLimitsCapacities.CheckParallelAtSupportFirstTestTub[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder Limit state : Check parallel at support first test", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.CheckParallelAtSupportFirstTestTub[Index].Ratio, Results.SectionLimitsCapacities.CheckParallelAtSupportFirstTestTub[Index].References.ToTextSeparatedByComma()));

            // This row is the last of the first-limit-case checks.
            if (Results.SectionLimitsCapacities.CheckParallelAtSupportSecondTestTub[Index] != null)
                if (Results.SectionLimitsCapacities.CheckParallelAtSupportSecondTestTub[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder Limit state : Check parallel at support second test", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.CheckParallelAtSupportSecondTestTub[Index].Ratio, Results.SectionLimitsCapacities.CheckParallelAtSupportSecondTestTub[Index].References.ToTextSeparatedByComma()));

            #endregion

            # region Second limit case

            // The deck overhang check is the final comparison against OverDesign. The three checks
            // after it do not use a computed ratio.
            if (Results.SectionLimitsCapacities.CheckDeckOverhangTub[Index] != null)
                if (Results.SectionLimitsCapacities.CheckDeckOverhangTub[Index].Ratio < this.mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder Limit state : Check deck overhang", this.mMember.POIIdDatabase, Results.SectionLimitsCapacities.CheckDeckOverhangTub[Index].Ratio, Results.SectionLimitsCapacities.CheckDeckOverhangTub[Index].References.ToTextSeparatedByComma()));

            // This row does not depend on OverDesign. It is added only when the stored Value,
            // after an explicit int conversion, equals 2. The && ensures that Value is read only
            // after the null test passes. The row then carries a fixed ratio of 1.0E-01 (0.1)
            // instead of a value taken from the check.
            if (Results.BasicIntermediateResults.CheckAdjGirderTub[Index] != null && (int)Results.BasicIntermediateResults.CheckAdjGirderTub[Index].Value == 2)
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder limit state : check adjacent girder", this.mMember.POIIdDatabase, 1.0E-01, Results.BasicIntermediateResults.CheckAdjGirderTub[Index].References.ToTextSeparatedByComma()));

            // This check uses the same flag rule as the one above. It adds a parallel-at-support
            // row with the fixed 0.1 ratio even if the two parallel-at-support test rows were
            // already added earlier.
            if (Results.BasicIntermediateResults.CheckParallelAtSupportTub[Index] != null && (int)Results.BasicIntermediateResults.CheckParallelAtSupportTub[Index].Value == 2)
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder limit state : check parallel at supports", this.mMember.POIIdDatabase, 1.0E-01, Results.BasicIntermediateResults.CheckParallelAtSupportTub[Index].References.ToTextSeparatedByComma()));

            if (Results.BasicIntermediateResults.Check_6_11_2_3[Index] != null && (int)Results.BasicIntermediateResults.Check_6_11_2_3[Index].Value == 2)
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder limit state : check for article 6.11.2.3", this.mMember.POIIdDatabase, 1.0E-01, Results.BasicIntermediateResults.Check_6_11_2_3[Index].References.ToTextSeparatedByComma()));

            #endregion

            # endregion

            # endregion
        }

        # endregion
    }
}
