/*
 * Builds, for one index into the member's per-location result arrays, the general part of the
 * 6.10.1 summary list at that same index. Each capacity check whose ratio exceeds the member's
 * UnderDesign threshold becomes one labelled entry. An entry holds the member's POIIdDatabase, the
 * ratio, and the check's references joined by commas. Checks stored as null are skipped. Entries
 * are appended in the order the checks appear, with the general checks first and the tub girder
 * checks after them.
 */
using System;

using SteelDesignLibrary;
using LRFDSteelDesignLibrary;



namespace LRFD06
{
    public partial class CLRFD06Designer<M>
    {

        /// <summary>
        /// Index must be valid for every array read here. SummaryData_6_10_1[Index] must hold a
        /// CSummaryDataResultList&lt;CSummaryDataResult&gt;, because otherwise the as cast yields
        /// null and each Add call throws.
        /// </summary>
        private void AssignSummaryReportsDataResultsGeneral6_10_1(ILRFD06MemberDesignResults Results, int Index)
        {
            // The comparison is strict, so a ratio equal to the threshold is not reported; with
            // UnderDesign at 1.0, a ratio of 1.0 adds nothing.
            if (Results.GeneralCapacities.LbCap1[Index] != null && Results.GeneralCapacities.LbCap1[Index].Ratio > mMember.UnderDesign)
                (Results.BasicIntermediateResults.SummaryData_6_10_1[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("General : LbCap1 ", mMember.POIIdDatabase, Results.GeneralCapacities.LbCap1[Index].Ratio, Results.GeneralCapacities.LbCap1[Index].References.ToTextSeparatedByComma()));

            if (Results.GeneralCapacities.LbCap2[Index] != null && Results.GeneralCapacities.LbCap2[Index].Ratio > mMember.UnderDesign)
                (Results.BasicIntermediateResults.SummaryData_6_10_1[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("General : LbCap2 ", mMember.POIIdDatabase, Results.GeneralCapacities.LbCap2[Index].Ratio, Results.GeneralCapacities.LbCap2[Index].References.ToTextSeparatedByComma()));

            // This check is triggered by a flag rather than a ratio: the stored Value cast to int
            // must equal 1. When it does, the entry records the fixed ratio 1.1 instead of a
            // computed value.
            if (Results.GeneralIntermediateResults.OverallCheck_6_10_1_7[Index] != null && (int)Results.GeneralIntermediateResults.OverallCheck_6_10_1_7[Index].Value == 1)
                (Results.BasicIntermediateResults.SummaryData_6_10_1[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("General : 6.10.1.6 overall check ", mMember.POIIdDatabase, 1.1, Results.GeneralIntermediateResults.OverallCheck_6_10_1_7[Index].References.ToTextSeparatedByComma()));


            // Tub girder results go into the same 6.10.1 summary list as the general ones. They
            // are told apart only by the "Tub girder" prefix on the label.
            if (Results.GeneralCapacities.LbCap1LeftTub[Index] != null && Results.GeneralCapacities.LbCap1LeftTub[Index].Ratio > mMember.UnderDesign)
                (Results.BasicIntermediateResults.SummaryData_6_10_1[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder General : LbCap1 ", mMember.POIIdDatabase, Results.GeneralCapacities.LbCap1LeftTub[Index].Ratio, Results.GeneralCapacities.LbCap1LeftTub[Index].References.ToTextSeparatedByComma()));

            if (Results.GeneralCapacities.LbCap2LeftTub[Index] != null && Results.GeneralCapacities.LbCap2LeftTub[Index].Ratio > mMember.UnderDesign)
                (Results.BasicIntermediateResults.SummaryData_6_10_1[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder General : LbCap2 ", mMember.POIIdDatabase, Results.GeneralCapacities.LbCap2LeftTub[Index].Ratio, Results.GeneralCapacities.LbCap2LeftTub[Index].References.ToTextSeparatedByComma()));

            if (Results.GeneralCapacities.Check_6_11_1_1[Index] != null && Results.GeneralCapacities.Check_6_11_1_1[Index].Ratio > mMember.UnderDesign)
                (Results.BasicIntermediateResults.SummaryData_6_10_1[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder General : 6.11.1.1 check ", mMember.POIIdDatabase, Results.GeneralCapacities.Check_6_11_1_1[Index].Ratio, Results.GeneralCapacities.Check_6_11_1_1[Index].References.ToTextSeparatedByComma()));

            // The final check follows the same null and threshold rule, so every entry this method
            // adds except the flag-based one is above UnderDesign.
            if (Results.GeneralCapacities.CheckFvAgainstFvrTub[Index] != null && Results.GeneralCapacities.CheckFvAgainstFvrTub[Index].Ratio > mMember.UnderDesign)
                (Results.BasicIntermediateResults.SummaryData_6_10_1[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Tub girder General : check Fv against Fvr for 6.11.1.1 ", mMember.POIIdDatabase, Results.GeneralCapacities.CheckFvAgainstFvrTub[Index].Ratio, Results.GeneralCapacities.CheckFvAgainstFvrTub[Index].References.ToTextSeparatedByComma()));
        }
    }
}
