/*
 * Builds per-point summary lists of design-check results for report output, one pass at a time for
 * a given Index. The two entry methods reset their ten lists at that Index, sort the current
 * force's limit state into strength, service or fatigue groups, and call section-specific helpers
 * that append entries. Under-design entries are kept when a ratio exceeds mMember.UnderDesign, and
 * overdesign entries when a ratio falls below mMember.OverDesign. Flag-style checks are recorded
 * with a fixed ratio. Helpers cast and fill the lists the entry method has just created, so for
 * each Index the entry method's resets must come before any helper appends.
 */
using System;
using System.Linq;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {
        /// <summary>
        /// Appends Appendix A6 entries to SummaryData_AppendixA6[Index], each labelled "Appendix
        /// A6" and tagged with mMember.POIIdDatabase and the check's references joined by commas.
        /// Two checks are flags: when their Value truncates to 1, a fixed ratio of 1.1 is recorded.
        /// The other four are recorded only when their ratio is strictly above mMember.UnderDesign.
        /// For example, with UnderDesign 1.0, a ratio of 1.05 is added and a ratio of exactly 1.0
        /// is not.
        /// </summary>
        private void AssignSummaryReportsDataResultsApendixA6Results(ILRFD06MemberDesignResults Results, int Index)
        {
            // The (int) cast truncates toward zero, so a Value of 1.9 also counts as 1 and
            // produces an entry. 0.99 truncates to 0 and is skipped.
            if (Results.AppendixA6IntermediateResults.OverallCheck_6_1[Index] != null && ((int)Results.AppendixA6IntermediateResults.OverallCheck_6_1[Index].Value == 1))
                (Results.BasicIntermediateResults.SummaryData_AppendixA6[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Appendix A6", mMember.POIIdDatabase, 1.1, Results.AppendixA6IntermediateResults.OverallCheck_6_1[Index].References.ToTextSeparatedByComma()));

            // The check object supplies References and the separate _Ratio entry supplies Value.
            // Both must be present, or the check is skipped silently.
            if (Results.AppendixA6IntermediateResults.OverallCheckSectionsDiscreteBracedCompFlanges_6_1_1[Index] != null && Results.AppendixA6IntermediateResults.OverallCheckSectionsDiscreteBracedCompFlanges_6_1_1_Ratio[Index] != null)
            {
                var Ratio = Results.AppendixA6IntermediateResults.OverallCheckSectionsDiscreteBracedCompFlanges_6_1_1_Ratio[Index].Value;
                // The comparison is strict, so a ratio equal to UnderDesign is not reported.
                if (Ratio > mMember.UnderDesign)
                    (Results.BasicIntermediateResults.SummaryData_AppendixA6[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Appendix A6", mMember.POIIdDatabase, Ratio, Results.AppendixA6IntermediateResults.OverallCheckSectionsDiscreteBracedCompFlanges_6_1_1[Index].References.ToTextSeparatedByComma()));
            }

            // Same pattern as the compression-flange check: both the check and its ratio must be
            // non-null.
            if (Results.AppendixA6IntermediateResults.OverallCheckSectionsDiscreteBracedTensFlanges_6_1_2[Index] != null && Results.AppendixA6IntermediateResults.OverallCheckSectionsDiscreteBracedTensFlanges_6_1_2_Ratio[Index] != null)
            {
                var Ratio = Results.AppendixA6IntermediateResults.OverallCheckSectionsDiscreteBracedTensFlanges_6_1_2_Ratio[Index].Value;
                if (Ratio > mMember.UnderDesign)
                    (Results.BasicIntermediateResults.SummaryData_AppendixA6[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Appendix A6", mMember.POIIdDatabase, Ratio, Results.AppendixA6IntermediateResults.OverallCheckSectionsDiscreteBracedTensFlanges_6_1_2[Index].References.ToTextSeparatedByComma()));
            }


            // Continuously braced flange checks follow the same null guard and strict threshold as
            // the discretely braced ones.
            if (Results.AppendixA6IntermediateResults.OverallCheckSectionsContBracedCompFlanges_6_1_3[Index] != null && Results.AppendixA6IntermediateResults.OverallCheckSectionsContBracedCompFlanges_6_1_3_Ratio[Index] != null)
            {
                var Ratio = Results.AppendixA6IntermediateResults.OverallCheckSectionsContBracedCompFlanges_6_1_3_Ratio[Index].Value;
                if (Ratio > mMember.UnderDesign)
                    (Results.BasicIntermediateResults.SummaryData_AppendixA6[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Appendix A6", mMember.POIIdDatabase, Ratio, Results.AppendixA6IntermediateResults.OverallCheckSectionsContBracedCompFlanges_6_1_3[Index].References.ToTextSeparatedByComma()));
            }

            if (Results.AppendixA6IntermediateResults.OverallCheckSectionsContBracedTensFlanges_6_1_4[Index] != null && Results.AppendixA6IntermediateResults.OverallCheckSectionsContBracedTensFlanges_6_1_4_Ratio[Index] != null)
            {
                var Ratio = Results.AppendixA6IntermediateResults.OverallCheckSectionsContBracedTensFlanges_6_1_4_Ratio[Index].Value;
                if (Ratio > mMember.UnderDesign)
                    (Results.BasicIntermediateResults.SummaryData_AppendixA6[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Appendix A6", mMember.POIIdDatabase, Ratio, Results.AppendixA6IntermediateResults.OverallCheckSectionsContBracedTensFlanges_6_1_4[Index].References.ToTextSeparatedByComma()));
            }

            // Compact web qualification uses a numeric ratio, unlike the non-compact check below,
            // which is a flag.
            if (Results.AppendixA6IntermediateResults.OverallCheckCompactWebSectionQualification_6_2_1[Index] != null && Results.AppendixA6IntermediateResults.OverallCheckCompactWebSectionQualification_6_2_1_Ratio[Index] != null)
            {
                var Ratio = Results.AppendixA6IntermediateResults.OverallCheckCompactWebSectionQualification_6_2_1_Ratio[Index].Value;
                if (Ratio > mMember.UnderDesign)
                    (Results.BasicIntermediateResults.SummaryData_AppendixA6[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Appendix A6", mMember.POIIdDatabase, Ratio, Results.AppendixA6IntermediateResults.OverallCheckCompactWebSectionQualification_6_2_1[Index].References.ToTextSeparatedByComma()));
            }

            // No ratio is read here. A Value that truncates to 1 alone adds the entry with the
            // same fixed 1.1 used by the overall check.
            if (Results.AppendixA6IntermediateResults.OverallCheckNonCompactWebSectionQualification_6_2_2[Index] != null && ((int)Results.AppendixA6IntermediateResults.OverallCheckNonCompactWebSectionQualification_6_2_2[Index].Value == 1))
            {
                var Ratio = 1.1;
                (Results.BasicIntermediateResults.SummaryData_AppendixA6[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Appendix A6", mMember.POIIdDatabase, Ratio, Results.AppendixA6IntermediateResults.OverallCheckNonCompactWebSectionQualification_6_2_2[Index].References.ToTextSeparatedByComma()));
            }
        }

        /// <summary>
        /// Resets all ten summary lists at Index, then fills them for the current force (mForce).
        /// Because each list is replaced, repeated calls for the same Index discard earlier entries
        /// rather than accumulating them. The 6.10.1 and 6.10.6 lists are created here but no
        /// helper is called for them in this method.
        /// </summary>
        private void AssignSummaryReportsDataResults(ILRFD06MemberDesignResults Results, int Index)
        {
            Results.BasicIntermediateResults.SummaryData_6_10_1[Index] = new CSummaryDataResultList<CSummaryDataResult>();
            Results.BasicIntermediateResults.SummaryData_6_10_2[Index] = new CSummaryDataResultList<CSummaryDataResult>();
            Results.BasicIntermediateResults.SummaryData_6_10_3[Index] = new CSummaryDataResultList<CSummaryDataResult>();
            Results.BasicIntermediateResults.SummaryData_6_10_4[Index] = new CSummaryDataResultList<CSummaryDataResult>();
            Results.BasicIntermediateResults.SummaryData_6_10_5[Index] = new CSummaryDataResultList<CSummaryDataResult>();
            Results.BasicIntermediateResults.SummaryData_6_10_6[Index] = new CSummaryDataResultList<CSummaryDataResult>();
            Results.BasicIntermediateResults.SummaryData_6_10_7[Index] = new CSummaryDataResultList<CSummaryDataResult>();
            Results.BasicIntermediateResults.SummaryData_6_10_8[Index] = new CSummaryDataResultList<CSummaryDataResult>();
            Results.BasicIntermediateResults.SummaryData_6_10_9[Index] = new CSummaryDataResultList<CSummaryDataResult>();
            Results.BasicIntermediateResults.SummaryData_AppendixA6[Index] = new CSummaryDataResultList<CSummaryDataResult>();

            // Construction is grouped with the five strength states, so construction forces also
            // receive the flexural and shear checks. A limit state outside all three groups gets
            // only the 6.10.2 check, the 6.10.3 check where the name allows it, and Appendix A6.
            var strength = mForce.LimitState == ELimitState.Strength_1 ||
                         mForce.LimitState == ELimitState.Strength_2 ||
                         mForce.LimitState == ELimitState.Strength_3 ||
                         mForce.LimitState == ELimitState.Strength_4 ||
                         mForce.LimitState == ELimitState.Strength_5 ||
                         mForce.LimitState == ELimitState.Construction;
            var service = mForce.LimitState == ELimitState.Service_1 ||
                          mForce.LimitState == ELimitState.Service_2 ||
                          mForce.LimitState == ELimitState.Service_3 ||
                          mForce.LimitState == ELimitState.Service_4;

            // The three groups are disjoint as written, so at most one of the strength, service or
            // fatigue branches below runs.
            var Fatigue = mForce.LimitState == ELimitState.Fatigue_1 ||
                          mForce.LimitState == ELimitState.Fatigue_2;

            // Runs for every limit state, before any of the conditional checks.
            AssignSummaryReportsDataResultsLimitState6_10_2(Results, Index);

            // Upper-casing makes the match case-insensitive, so names such as "Final", "final" or
            // "PreFinal" all skip constructibility. Any name not containing those letters gets it.
            // A null Name would throw here.
            if (!mForce.Name.ToUpper().Contains("FINAL"))
            {
                AssignSummaryReportsDataResultsConstructibility6_10_3(Results, Index);
            }

            // Positive flexure, negative flexure and shear are added in this order, so their
            // entries appear in that order within their own lists.
            if (strength)
            {
                AssignSummaryReportsDataResultsPositiveFlexuralResistance6_10_7(Results, Index);
                AssignSummaryReportsDataResultsNegativeFlexuralResistance6_10_8(Results, Index);
                AssignSummaryReportsDataResultsShearResistance6_10_9(Results, Index);
            }
            if (service)
            {
                AssignSummaryReportsDataResultsService6_10_4(Results, Index);
            }

            if (Fatigue)
            {
                AssignSummaryReportsDataResultsFatigue6_10_5(Results, Index);
            }

            // Appendix A6 entries are added only when the member enables the appendix, independent
            // of the limit-state group.
            if (mMember.UseA6Appendix)
            {
                AssignSummaryReportsDataResultsApendixA6Results(Results, Index);
            }
        }

        /// <summary>
        /// Overdesign counterpart of AssignSummaryReportsDataResults. It resets the ten
        /// SummaryDataOD lists at Index and applies the same limit-state grouping, "FINAL" name
        /// test and Appendix A6 switch. It calls the overdesign helpers, which fill these OD lists.
        /// </summary>
        private void AssignSummaryReportsOverdesignDataResults(ILRFD06MemberDesignResults Results, int Index)
        {
            Results.BasicIntermediateResults.SummaryDataOD_6_10_1[Index] = new CSummaryDataResultList<CSummaryDataResult>();
            Results.BasicIntermediateResults.SummaryDataOD_6_10_2[Index] = new CSummaryDataResultList<CSummaryDataResult>();
            Results.BasicIntermediateResults.SummaryDataOD_6_10_3[Index] = new CSummaryDataResultList<CSummaryDataResult>();
            Results.BasicIntermediateResults.SummaryDataOD_6_10_4[Index] = new CSummaryDataResultList<CSummaryDataResult>();
            Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] = new CSummaryDataResultList<CSummaryDataResult>();
            Results.BasicIntermediateResults.SummaryDataOD_6_10_6[Index] = new CSummaryDataResultList<CSummaryDataResult>();
            Results.BasicIntermediateResults.SummaryDataOD_6_10_7[Index] = new CSummaryDataResultList<CSummaryDataResult>();
            Results.BasicIntermediateResults.SummaryDataOD_6_10_8[Index] = new CSummaryDataResultList<CSummaryDataResult>();
            Results.BasicIntermediateResults.SummaryDataOD_6_10_9[Index] = new CSummaryDataResultList<CSummaryDataResult>();
            Results.BasicIntermediateResults.SummaryDataOD_AppendixA6[Index] = new CSummaryDataResultList<CSummaryDataResult>();

            // Same grouping as the under-design pass, with Construction counted as strength, so
            // both reports cover the same checks for a given force.
            var strength = mForce.LimitState == ELimitState.Strength_1 ||
                         mForce.LimitState == ELimitState.Strength_2 ||
                         mForce.LimitState == ELimitState.Strength_3 ||
                         mForce.LimitState == ELimitState.Strength_4 ||
                         mForce.LimitState == ELimitState.Strength_5 ||
                         mForce.LimitState == ELimitState.Construction;
            var service = mForce.LimitState == ELimitState.Service_1 ||
                          mForce.LimitState == ELimitState.Service_2 ||
                          mForce.LimitState == ELimitState.Service_3 ||
                          mForce.LimitState == ELimitState.Service_4;

            var Fatigue = mForce.LimitState == ELimitState.Fatigue_1 ||
                          mForce.LimitState == ELimitState.Fatigue_2;

            AssignSummaryReportsOverdesignDataResultsLimitState6_10_2(Results, Index);

            // Same case-insensitive name test as the under-design pass. A force named "Final" gets
            // no constructibility overdesign entries.
            if (!mForce.Name.ToUpper().Contains("FINAL"))
            {
                AssignSummaryReportsOverdesignDataResultsConstructibility6_10_3(Results, Index);
            }

            if (strength)
            {
                AssignSummaryReportsOverdesignDataResultsPositiveFlexuralResistance6_10_7(Results, Index);
                AssignSummaryReportsOverdesignDataResultsNegativeFlexuralResistance6_10_8(Results, Index);
                AssignSummaryReportsOverdesignDataResultsShearResistance6_10_9(Results, Index);
            }
            if (service)
            {
                AssignSummaryReportsOverdesignDataResultsService6_10_4(Results, Index);
            }

            if (Fatigue)
            {
                AssignSummaryReportsOverdesignDataResultsFatigue6_10_5(Results, Index);
            }

            // Mirrors the under-design pass: the A6 overdesign helper runs only when
            // mMember.UseA6Appendix is set.
            if (mMember.UseA6Appendix)
            {
                AssignSummaryReportsOverdesignDataResultsApendixA6Results(Results, Index);
            }

        }

        /// <summary>
        /// Appends general and tub-girder overdesign entries to SummaryDataOD_6_10_1[Index]. An
        /// entry is added when a capacity is present and its Ratio is strictly below
        /// mMember.OverDesign. For example, with OverDesign 0.5, a ratio of 0.3 is listed and 0.5
        /// is not. The overall check is the exception: it is a flag and records a fixed ratio.
        /// </summary>
        private void AssignSummaryReportsOverdesignDataResultsGeneral6_10_1(ILRFD06MemberDesignResults Results, int Index)
        {
            // The null check must come first: && short-circuits, so Ratio is never read on a
            // missing capacity.
            if (Results.GeneralCapacities.LbCap1[Index] != null && Results.GeneralCapacities.LbCap1[Index].Ratio < mMember.OverDesign)
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_1[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("General : LbCap1 ", mMember.POIIdDatabase, Results.GeneralCapacities.LbCap1[Index].Ratio, Results.GeneralCapacities.LbCap1[Index].References.ToTextSeparatedByComma()));

            if (Results.GeneralCapacities.LbCap2[Index] != null && Results.GeneralCapacities.LbCap2[Index].Ratio < mMember.OverDesign)
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_1[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("General : LbCap2 ", mMember.POIIdDatabase, Results.GeneralCapacities.LbCap2[Index].Ratio, Results.GeneralCapacities.LbCap2[Index].References.ToTextSeparatedByComma()));


            if (Results.GeneralIntermediateResults.OverallCheck_6_10_1_7[Index] != null && ((int)Results.GeneralIntermediateResults.OverallCheck_6_10_1_7[Index].Value == 2))
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_1[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("General : 6.10.1.6 overall check ", mMember.POIIdDatabase, 0.1, Results.GeneralIntermediateResults.OverallCheck_6_10_1_7[Index].References.ToTextSeparatedByComma()));

            // Tub-girder capacities go into the same 6.10.1 list as the plain girder ones and are
            // told apart only by their "Tub girder" label prefix.
            if (Results.GeneralCapacities.LbCap1LeftTub[Index] != null && Results.GeneralCapacities.LbCap1LeftTub[Index].Ratio < mMember.OverDesign)
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_1[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder General : LbCap1 ", mMember.POIIdDatabase, Results.GeneralCapacities.LbCap1LeftTub[Index].Ratio, Results.GeneralCapacities.LbCap1LeftTub[Index].References.ToTextSeparatedByComma()));

            if (Results.GeneralCapacities.LbCap2LeftTub[Index] != null && Results.GeneralCapacities.LbCap2LeftTub[Index].Ratio < mMember.OverDesign)
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_1[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder General : LbCap2 ", mMember.POIIdDatabase, Results.GeneralCapacities.LbCap2LeftTub[Index].Ratio, Results.GeneralCapacities.LbCap2LeftTub[Index].References.ToTextSeparatedByComma()));


            // Same strict below-OverDesign test as the bound capacities above.
            if (Results.GeneralCapacities.Check_6_11_1_1[Index] != null && Results.GeneralCapacities.Check_6_11_1_1[Index].Ratio < mMember.OverDesign)
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_1[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder General : 6.11.1.1 check ", mMember.POIIdDatabase, Results.GeneralCapacities.Check_6_11_1_1[Index].Ratio, Results.GeneralCapacities.Check_6_11_1_1[Index].References.ToTextSeparatedByComma()));

            if (Results.GeneralCapacities.CheckFvAgainstFvrTub[Index] != null && Results.GeneralCapacities.CheckFvAgainstFvrTub[Index].Ratio < mMember.OverDesign)
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_1[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder General : 6.11.1.1 check ", mMember.POIIdDatabase, Results.GeneralCapacities.CheckFvAgainstFvrTub[Index].Ratio, Results.GeneralCapacities.CheckFvAgainstFvrTub[Index].References.ToTextSeparatedByComma()));
        }
    }
}
