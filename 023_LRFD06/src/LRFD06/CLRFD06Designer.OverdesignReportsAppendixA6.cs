/*
 * Copies the Appendix A6 check outcomes for one point into that point's over-design summary list.
 * Each check entry at Index is read from the Appendix A6 intermediate results. Where it qualifies,
 * a row is added labelled "Appendix A6", carrying the member's POI database id, a ratio and the
 * check's references joined by commas. Four checks pair a result entry with a ratio entry and
 * qualify when the ratio is below the member's OverDesign threshold. Two checks have no ratio
 * entry and qualify when their value, cast to int, equals 2; they get a fixed ratio of 0.1.
 */
using System;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
    /// <summary>
    /// Represents an LRFD'06 Member Designer.
    /// </summary>
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {
        #region Private Methods

        /// <summary>
        /// Index selects the same position in every per-point array of Results, so each array read
        /// here must be long enough for it. The summary slot at that position must be a
        /// CSummaryDataResultList&lt;CSummaryDataResult&gt;; otherwise the as cast yields null and
        /// Add throws. The six checks run in a fixed order, and rows are appended in that order.
        /// </summary>
        private void AssignSummaryReportsOverdesignDataResultsApendixA6Results(
            ILRFD06MemberDesignResults Results,
            int Index
            )
        {
            // The cast to int truncates the value, so 2.7 counts as 2 while 1.9 does not. No ratio
            // array is read for this check, so the row carries the fixed 0.1.
            if (Results.AppendixA6IntermediateResults.OverallCheck_6_1[Index] != null && 
                (int)Results.AppendixA6IntermediateResults.OverallCheck_6_1[Index].Value == 2
                )
                (Results.BasicIntermediateResults.SummaryDataOD_AppendixA6[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(
                        new CSummaryDataResult(
                            "Appendix A6",
                            mMember.POIIdDatabase,
                            0.1,
                            Results.AppendixA6IntermediateResults.OverallCheck_6_1[Index].References.ToTextSeparatedByComma()
                            )
                        );
            // Both the check entry and its ratio entry must be non-null, or this check adds
            // nothing. This keeps the later References and Value reads from touching a missing
            // entry.
            if(Results.AppendixA6IntermediateResults.OverallCheckSectionsDiscreteBracedCompFlanges_6_1_1[Index] != null &&
                Results.AppendixA6IntermediateResults.OverallCheckSectionsDiscreteBracedCompFlanges_6_1_1_Ratio[Index] != null
                )
            {
                double lRatio = Results.AppendixA6IntermediateResults.OverallCheckSectionsDiscreteBracedCompFlanges_6_1_1_Ratio[Index].Value;
                // The comparison is strict: with OverDesign at 0.9, a ratio of 0.85 adds a row and
                // 0.9 does not. A ratio equal to the threshold is therefore left out of the
                // summary.
                if (lRatio < mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_AppendixA6[Index] as CSummaryDataResultList<CSummaryDataResult>)
                        .Add(
                            new CSummaryDataResult(
                                "Appendix A6",
                                mMember.POIIdDatabase,
                                lRatio,
                                Results.AppendixA6IntermediateResults.OverallCheckSectionsDiscreteBracedCompFlanges_6_1_1[Index].References.ToTextSeparatedByComma()
                                )
                            );
            }
            // Same rule as the previous block, applied to the discretely braced tension-flange
            // check. The row uses this check's own ratio and references.
            if(Results.AppendixA6IntermediateResults.OverallCheckSectionsDiscreteBracedTensFlanges_6_1_2[Index] != null &&
                Results.AppendixA6IntermediateResults.OverallCheckSectionsDiscreteBracedTensFlanges_6_1_2_Ratio[Index] != null
                )
            {
                double lRatio = Results.AppendixA6IntermediateResults.OverallCheckSectionsDiscreteBracedTensFlanges_6_1_2_Ratio[Index].Value;
                if (lRatio < mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_AppendixA6[Index] as CSummaryDataResultList<CSummaryDataResult>)
                        .Add(
                            new CSummaryDataResult(
                                "Appendix A6",
                                mMember.POIIdDatabase,
                                lRatio,
                                Results.AppendixA6IntermediateResults.OverallCheckSectionsDiscreteBracedTensFlanges_6_1_2[Index].References.ToTextSeparatedByComma()
                                )
                            );
            }
            // Same rule, applied to the continuously braced compression-flange check and its own
            // ratio entry.
            if(Results.AppendixA6IntermediateResults.OverallCheckSectionsContBracedCompFlanges_6_1_3[Index] != null &&
                Results.AppendixA6IntermediateResults.OverallCheckSectionsContBracedCompFlanges_6_1_3_Ratio[Index] != null
                )
            {
                double lRatio = Results.AppendixA6IntermediateResults.OverallCheckSectionsContBracedCompFlanges_6_1_3_Ratio[Index].Value;
                if (lRatio < mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_AppendixA6[Index] as CSummaryDataResultList<CSummaryDataResult>)
                        .Add(
                            new CSummaryDataResult(
                                "Appendix A6",
                                mMember.POIIdDatabase,
                                lRatio,
                                Results.AppendixA6IntermediateResults.OverallCheckSectionsContBracedCompFlanges_6_1_3[Index].References.ToTextSeparatedByComma()
                                )
                            );
            }
            // Same rule, applied to the continuously braced tension-flange check and its own ratio
            // entry.
            if(Results.AppendixA6IntermediateResults.OverallCheckSectionsContBracedTensFlanges_6_1_4[Index] != null &&
                Results.AppendixA6IntermediateResults.OverallCheckSectionsContBracedTensFlanges_6_1_4_Ratio[Index] != null
                )
            {
                double lRatio = Results.AppendixA6IntermediateResults.OverallCheckSectionsContBracedTensFlanges_6_1_4_Ratio[Index].Value;
                if (lRatio < mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_AppendixA6[Index] as CSummaryDataResultList<CSummaryDataResult>)
                        .Add(
                            new CSummaryDataResult(
                                "Appendix A6",
                                mMember.POIIdDatabase,
                                lRatio,
                                Results.AppendixA6IntermediateResults.OverallCheckSectionsContBracedTensFlanges_6_1_4[Index].References.ToTextSeparatedByComma()
                                )
                            );
            }
            // Same rule, applied to the compact web section qualification check. Its ratio entry
            // is read only after both entries pass the null test.
            if(Results.AppendixA6IntermediateResults.OverallCheckCompactWebSectionQualification_6_2_1[Index] != null && 
                Results.AppendixA6IntermediateResults.OverallCheckCompactWebSectionQualification_6_2_1_Ratio[Index] != null
                )
            {
                double lRatio = Results.AppendixA6IntermediateResults.OverallCheckCompactWebSectionQualification_6_2_1_Ratio[Index].Value;
                if (lRatio < mMember.OverDesign)
                    (Results.BasicIntermediateResults.SummaryDataOD_AppendixA6[Index] as CSummaryDataResultList<CSummaryDataResult>)
                        .Add(
                            new CSummaryDataResult(
                                "Appendix A6",
                                mMember.POIIdDatabase,
                                lRatio,
                                Results.AppendixA6IntermediateResults.OverallCheckCompactWebSectionQualification_6_2_1[Index].References.ToTextSeparatedByComma()
                                )
                            );
            }
            // Like the first check, this one is chosen by its truncated value equalling 2 rather
            // than by a ratio. It has no paired ratio entry to test for null.
            if (Results.AppendixA6IntermediateResults.OverallCheckNonCompactWebSectionQualification_6_2_2[Index] != null && 
                (int)Results.AppendixA6IntermediateResults.OverallCheckNonCompactWebSectionQualification_6_2_2[Index].Value == 2
                )
            {
                // The fixed ratio matches the 0.1 used for the first status check, so both
                // status-based rows carry the same number in the summary.
                double lRatio = 0.1;
                (Results.BasicIntermediateResults.SummaryDataOD_AppendixA6[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(
                        new CSummaryDataResult(
                            "Appendix A6",
                            mMember.POIIdDatabase,
                            lRatio,
                            Results.AppendixA6IntermediateResults.OverallCheckNonCompactWebSectionQualification_6_2_2[Index].References.ToTextSeparatedByComma()
                            )
                        );
            }
        }

        #endregion
    }
}
