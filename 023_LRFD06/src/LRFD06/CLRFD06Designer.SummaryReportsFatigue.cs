/*
 * Collects the fatigue results for one point along the member into that point's summary list,
 * SummaryData_6_10_5[Index], as labelled rows. The method computes nothing. It reads results
 * already stored on Results at the given index, from FatigueIntermediateResults and from
 * FatigueCapacities, and tests each one against mMember.UnderDesign. Each result that is present
 * and above that threshold becomes a CSummaryDataResult. The row holds a label,
 * mMember.POIIdDatabase, the ratio and the result's references joined by commas. All ratios on
 * Results must be filled in, and the list at Index must exist, before this runs.
 */
using SteelDesignLibrary;
using System;

namespace LRFD06
{
    public partial class CLRFD06Designer<M> : CDesigner<M, LRFDSteelDesignLibrary.ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {


        #region Summary Report Related Methods

        /// <summary>
        /// Appends rows to the list without clearing it. Rows already in SummaryData_6_10_5[Index]
        /// stay ahead of the new ones, and calling this twice for the same Index adds every
        /// qualifying row a second time. Index must be in range for every indexed result read
        /// below. SummaryData_6_10_5[Index] must hold a
        /// CSummaryDataResultList&lt;CSummaryDataResult&gt;, because otherwise the as cast yields
        /// null and the Add call throws. Rows appear in the order of the blocks below: the
        /// intermediate ratios, then the special web checks, then the tub girder checks.
        /// </summary>
        private void AssignSummaryReportsDataResultsFatigue6_10_5(ILRFD06MemberDesignResults Results, int Index)
        {

            // Every block follows the same test. The && short-circuit skips a null entry before
            // Value is read, so a missing result adds nothing and does not throw. The comparison
            // is a strict >, so a ratio equal to the threshold is left out. For example, with
            // UnderDesign at 0.9, a Value of 0.95 adds a row, while a Value of exactly 0.9 or 0.3
            // adds none.
            if (Results.FatigueIntermediateResults.Ratio__31_Top[Index] != null && Results.FatigueIntermediateResults.Ratio__31_Top[Index].Value > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Fatigue check: Top flange to web", mMember.POIIdDatabase, Results.FatigueIntermediateResults.Ratio__31_Top[Index].Value, Results.FatigueIntermediateResults.Ratio__31_Top[Index].References.ToTextSeparatedByComma()));
            }

            // The bottom flange to web result is tested on its own, with no else linking it to the
            // top test. Both can add rows at the same index, one, both or neither, depending only
            // on their own values.
            if (Results.FatigueIntermediateResults.Ratio__31_Bottom[Index] != null && Results.FatigueIntermediateResults.Ratio__31_Bottom[Index].Value > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Fatigue check: Bottom flange to web", mMember.POIIdDatabase, Results.FatigueIntermediateResults.Ratio__31_Bottom[Index].Value, Results.FatigueIntermediateResults.Ratio__31_Bottom[Index].References.ToTextSeparatedByComma()));
            }
            // The cover plate to flange results start here. The top and bottom entries are
            // independent, just as the flange to web pair is. The label is built from fixed text,
            // so the row shows where the check applies and not which indexed entry supplied it.
            if (Results.FatigueIntermediateResults.Ratio__34_Top[Index] != null && Results.FatigueIntermediateResults.Ratio__34_Top[Index].Value > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Fatigue check : Top cover plates to flange", mMember.POIIdDatabase, Results.FatigueIntermediateResults.Ratio__34_Top[Index].Value, Results.FatigueIntermediateResults.Ratio__34_Top[Index].References.ToTextSeparatedByComma()));
            }

            // The bottom cover plate to flange row goes right after the top one when both pass.
            // The list order therefore follows the code order, not the size of the ratios.
            if (Results.FatigueIntermediateResults.Ratio__34_Bottom[Index] != null && Results.FatigueIntermediateResults.Ratio__34_Bottom[Index].Value > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Fatigue check : Bottom cover plates to flange", mMember.POIIdDatabase, Results.FatigueIntermediateResults.Ratio__34_Bottom[Index].Value, Results.FatigueIntermediateResults.Ratio__34_Bottom[Index].References.ToTextSeparatedByComma()));
            }
            // The termination entries are separate results from the plate to flange entries above.
            // One index can therefore add up to four cover plate rows: plate to flange and
            // termination, each at the top and at the bottom.
            if (Results.FatigueIntermediateResults.Ratio__34_TopEnd[Index] != null && Results.FatigueIntermediateResults.Ratio__34_TopEnd[Index].Value > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Fatigue check : Top cover plates termination", mMember.POIIdDatabase, Results.FatigueIntermediateResults.Ratio__34_TopEnd[Index].Value, Results.FatigueIntermediateResults.Ratio__34_TopEnd[Index].References.ToTextSeparatedByComma()));
            }
            // The bottom termination uses the same null check and strict threshold as every other
            // block. A value of 0 or a negative value never passes unless UnderDesign is itself
            // below it.
            if (Results.FatigueIntermediateResults.Ratio__34_BottomEnd[Index] != null && Results.FatigueIntermediateResults.Ratio__34_BottomEnd[Index].Value > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Fatigue check : Bottom cover plates termination", mMember.POIIdDatabase, Results.FatigueIntermediateResults.Ratio__34_BottomEnd[Index].Value, Results.FatigueIntermediateResults.Ratio__34_BottomEnd[Index].References.ToTextSeparatedByComma()));
            }

            // The shear connector result is a single entry, not a top and bottom pair. It adds at
            // most one row for the index.
            if (Results.FatigueIntermediateResults.Ratio__34_ShearConnector[Index] != null && Results.FatigueIntermediateResults.Ratio__34_ShearConnector[Index].Value > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Fatigue check : Shear connectors", mMember.POIIdDatabase, Results.FatigueIntermediateResults.Ratio__34_ShearConnector[Index].Value, Results.FatigueIntermediateResults.Ratio__34_ShearConnector[Index].References.ToTextSeparatedByComma()));
            }
            // The top cross frame row reads Ratio__31_TopCrossFrame, not the flange to web entry,
            // even though both share the 31 prefix. The two are tested and reported separately.
            if (Results.FatigueIntermediateResults.Ratio__31_TopCrossFrame[Index] != null && Results.FatigueIntermediateResults.Ratio__31_TopCrossFrame[Index].Value > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Fatigue check: Top cross frame", mMember.POIIdDatabase, Results.FatigueIntermediateResults.Ratio__31_TopCrossFrame[Index].Value, Results.FatigueIntermediateResults.Ratio__31_TopCrossFrame[Index].References.ToTextSeparatedByComma()));
            }

            // The bottom cross frame partner is checked on its own. A null top entry does not stop
            // this one from adding a row.
            if (Results.FatigueIntermediateResults.Ratio__31_BottomCrossFrame[Index] != null && Results.FatigueIntermediateResults.Ratio__31_BottomCrossFrame[Index].Value > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Fatigue check: Bottom cross frame", mMember.POIIdDatabase, Results.FatigueIntermediateResults.Ratio__31_BottomCrossFrame[Index].Value, Results.FatigueIntermediateResults.Ratio__31_BottomCrossFrame[Index].References.ToTextSeparatedByComma()));
            }
            // The longitudinal stiffener termination result has one entry with no top or bottom
            // split, so it adds at most one row.
            if (Results.FatigueIntermediateResults.Ratio__43_TermLongStiff[Index] != null && Results.FatigueIntermediateResults.Ratio__43_TermLongStiff[Index].Value > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Fatigue check: termination of longitudinal stiffener", mMember.POIIdDatabase, Results.FatigueIntermediateResults.Ratio__43_TermLongStiff[Index].Value, Results.FatigueIntermediateResults.Ratio__43_TermLongStiff[Index].References.ToTextSeparatedByComma()));
            }
            // The transverse stiffener results are a top and bottom pair. These and the next block
            // close the first group, whose tests all read the Value property of
            // FatigueIntermediateResults entries.
            if (Results.FatigueIntermediateResults.Ratio__41_TopTransStiffWeb[Index] != null && Results.FatigueIntermediateResults.Ratio__41_TopTransStiffWeb[Index].Value > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Fatigue check: Top transversal stiffener", mMember.POIIdDatabase, Results.FatigueIntermediateResults.Ratio__41_TopTransStiffWeb[Index].Value, Results.FatigueIntermediateResults.Ratio__41_TopTransStiffWeb[Index].References.ToTextSeparatedByComma()));
            }
            // This is the last row that can come from FatigueIntermediateResults. Everything after
            // it reads FatigueCapacities.
            if (Results.FatigueIntermediateResults.Ratio__41_BottomTransStiffWeb[Index] != null && Results.FatigueIntermediateResults.Ratio__41_BottomTransStiffWeb[Index].Value > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Fatigue check: Bottom transversal stiffener", mMember.POIIdDatabase, Results.FatigueIntermediateResults.Ratio__41_BottomTransStiffWeb[Index].Value, Results.FatigueIntermediateResults.Ratio__41_BottomTransStiffWeb[Index].References.ToTextSeparatedByComma()));
            }

            // The source changes to Results.FatigueCapacities here. Each check's Ratio property,
            // not Value, is both compared and stored in the row. The threshold rule and the row
            // layout are otherwise the same. For example, a check with Ratio 1.2 against
            // UnderDesign 0.9 adds a row holding 1.2 and that check's references.
            if (Results.FatigueCapacities.Check_6_10_5_3_1__31_Top[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__31_Top[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Special fatigue check for webs : Top flange to web ", mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__31_Top[Index].Ratio, Results.FatigueCapacities.Check_6_10_5_3_1__31_Top[Index].References.ToTextSeparatedByComma()));
            }

            // The special web checks follow the intermediate list item by item. One location can
            // therefore appear twice in the report: once from the intermediate Value under
            // "Fatigue check" and once from the capacity Ratio under "Special fatigue check for
            // webs".
            if (Results.FatigueCapacities.Check_6_10_5_3_1__31_Bottom[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__31_Bottom[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Special fatigue check for webs : Bottom flange to web ", mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__31_Bottom[Index].Ratio, Results.FatigueCapacities.Check_6_10_5_3_1__31_Bottom[Index].References.ToTextSeparatedByComma()));
            }
            // This row passes only on the Check_6_10_5_3_1__34_Top Ratio. The intermediate
            // Ratio__34_Top tested earlier has no effect on it.
            if (Results.FatigueCapacities.Check_6_10_5_3_1__34_Top[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__34_Top[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Special fatigue check for webs : Top cover plates to flange ", mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__34_Top[Index].Ratio, Results.FatigueCapacities.Check_6_10_5_3_1__34_Top[Index].References.ToTextSeparatedByComma()));
            }

            // The bottom cover plate to flange capacity check is independent of the top one. A
            // null top check still lets this row through when its own Ratio is above the
            // threshold.
            if (Results.FatigueCapacities.Check_6_10_5_3_1__34_Bottom[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__34_Bottom[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Special fatigue check for webs : Bottom cover plates to flange ", mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__34_Bottom[Index].Ratio, Results.FatigueCapacities.Check_6_10_5_3_1__34_Bottom[Index].References.ToTextSeparatedByComma()));
            }
            // The termination capacity checks are read separately from the plate to flange checks.
            // As in the first group, up to four cover plate rows can come from this group at one
            // index.
            if (Results.FatigueCapacities.Check_6_10_5_3_1__34_TopEnd[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__34_TopEnd[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Special fatigue check for webs : Top cover plates termination ", mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__34_TopEnd[Index].Ratio, Results.FatigueCapacities.Check_6_10_5_3_1__34_TopEnd[Index].References.ToTextSeparatedByComma()));
            }
            // This block reads only the BottomEnd check. A passing TopEnd row above does not
            // affect it.
            if (Results.FatigueCapacities.Check_6_10_5_3_1__34_BottomEnd[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__34_BottomEnd[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Special fatigue check for webs : Bottom cover plates termination ", mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__34_BottomEnd[Index].Ratio, Results.FatigueCapacities.Check_6_10_5_3_1__34_BottomEnd[Index].References.ToTextSeparatedByComma()));
            }

            // The shear connector capacity check has one entry, so it adds at most one row.
            if (Results.FatigueCapacities.Check_6_10_5_3_1__34_ShearConnector[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__34_ShearConnector[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Special fatigue check for webs : Shear connectors ", mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__34_ShearConnector[Index].Ratio, Results.FatigueCapacities.Check_6_10_5_3_1__34_ShearConnector[Index].References.ToTextSeparatedByComma()));
            }
            // The cross frame capacity checks use the 31 prefix, like the top and bottom flange to
            // web checks. Each still reads its own CrossFrame entry.
            if (Results.FatigueCapacities.Check_6_10_5_3_1__31_TopCrossFrame[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__31_TopCrossFrame[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Special fatigue check for webs : Top cross frame ", mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__31_TopCrossFrame[Index].Ratio, Results.FatigueCapacities.Check_6_10_5_3_1__31_TopCrossFrame[Index].References.ToTextSeparatedByComma()));
            }

            // The bottom cross frame capacity check uses the same strict > rule. A Ratio equal to
            // UnderDesign gives no row.
            if (Results.FatigueCapacities.Check_6_10_5_3_1__31_BottomCrossFrame[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__31_BottomCrossFrame[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Special fatigue check for webs : Bottom cross frame ", mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__31_BottomCrossFrame[Index].Ratio, Results.FatigueCapacities.Check_6_10_5_3_1__31_BottomCrossFrame[Index].References.ToTextSeparatedByComma()));
            }
            // The longitudinal stiffener termination capacity check has one entry, with no top or
            // bottom pair.
            if (Results.FatigueCapacities.Check_6_10_5_3_1__43_TermLongStiff[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__43_TermLongStiff[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Special fatigue check for webs : termination of longitudinal stiffener ", mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__43_TermLongStiff[Index].Ratio, Results.FatigueCapacities.Check_6_10_5_3_1__43_TermLongStiff[Index].References.ToTextSeparatedByComma()));
            }
            // The transverse stiffener to web capacity checks are a top and bottom pair. Each pair
            // member can add its own row.
            if (Results.FatigueCapacities.Check_6_10_5_3_1__41_TopTransStiffWeb[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__41_TopTransStiffWeb[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Special fatigue check for webs : Top transversal stiffener to web ", mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__41_TopTransStiffWeb[Index].Ratio, Results.FatigueCapacities.Check_6_10_5_3_1__41_TopTransStiffWeb[Index].References.ToTextSeparatedByComma()));
            }
            // This is the last special web check. Its row, when added, comes before any tub girder
            // row in the list.
            if (Results.FatigueCapacities.Check_6_10_5_3_1__41_BottomTransStiffWeb[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__41_BottomTransStiffWeb[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Special fatigue check for webs : Bottom transversal stiffener to web ", mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__41_BottomTransStiffWeb[Index].Ratio, Results.FatigueCapacities.Check_6_10_5_3_1__41_BottomTransStiffWeb[Index].References.ToTextSeparatedByComma()));
            }



            // The tub girder group starts here. It is also read from FatigueCapacities through
            // Ratio. For the flange to web, cross frame and stiffener items, only the LeftTub
            // entries are read. Each row gets the prefix "Fatigue check for tub girders".
            if (Results.FatigueCapacities.Check_6_10_5_3_1__31_Top_LeftTub[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__31_Top_LeftTub[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Fatigue check for tub girders :  top flange to web", mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__31_Top_LeftTub[Index].Ratio, Results.FatigueCapacities.Check_6_10_5_3_1__31_Top_LeftTub[Index].References.ToTextSeparatedByComma()));
            }
            // The LeftTub cross frame check is a separate entry from
            // Check_6_10_5_3_1__31_TopCrossFrame. Both can add rows for the same index, under
            // different label prefixes.
            if (Results.FatigueCapacities.Check_6_10_5_3_1__31_TopCrossFrame_LeftTub[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__31_TopCrossFrame_LeftTub[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Fatigue check for tub girders :  top cross frame", mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__31_TopCrossFrame_LeftTub[Index].Ratio, Results.FatigueCapacities.Check_6_10_5_3_1__31_TopCrossFrame_LeftTub[Index].References.ToTextSeparatedByComma()));
            }
            // The LeftTub stiffener termination check follows the same rule: it is skipped when
            // null and added only when its Ratio is strictly greater than UnderDesign.
            if (Results.FatigueCapacities.Check_6_10_5_3_1__43_TermLongStiff_LeftTub[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__43_TermLongStiff_LeftTub[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Fatigue check for tub girders :  term longitudinal stiffener", mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__43_TermLongStiff_LeftTub[Index].Ratio, Results.FatigueCapacities.Check_6_10_5_3_1__43_TermLongStiff_LeftTub[Index].References.ToTextSeparatedByComma()));
            }
            // The LeftTub transverse stiffener to web checks come as a top and bottom pair. Like
            // every block here, each is tested independently.
            if (Results.FatigueCapacities.Check_6_10_5_3_1__41_TopTransStiffWeb_LeftTub[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__41_TopTransStiffWeb_LeftTub[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Fatigue check for tub girders :  Top Transversal Stiffener to Web", mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__41_TopTransStiffWeb_LeftTub[Index].Ratio, Results.FatigueCapacities.Check_6_10_5_3_1__41_TopTransStiffWeb_LeftTub[Index].References.ToTextSeparatedByComma()));
            }
            // This is the bottom member of the LeftTub transverse stiffener pair, and it is read
            // only from its own _LeftTub entry.
            if (Results.FatigueCapacities.Check_6_10_5_3_1__41_BottomTransStiffWeb_LeftTub[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__41_BottomTransStiffWeb_LeftTub[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Fatigue check for tub girders :  Bottom Transversal Stiffener to Web", mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__41_BottomTransStiffWeb_LeftTub[Index].Ratio, Results.FatigueCapacities.Check_6_10_5_3_1__41_BottomTransStiffWeb_LeftTub[Index].References.ToTextSeparatedByComma()));
            }
            // The transverse bending stress range checks are a top and bottom pair, labelled as
            // the top corner and the bottom corner. Unlike the entries above, they are not taken
            // from a LeftTub variant.
            if (Results.FatigueCapacities.CheckTranverseBendingStressRangeForTop[Index] != null && Results.FatigueCapacities.CheckTranverseBendingStressRangeForTop[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Fatigue check for tub girders :  Transverse Bending Stress Top Corner", mMember.POIIdDatabase, Results.FatigueCapacities.CheckTranverseBendingStressRangeForTop[Index].Ratio, Results.FatigueCapacities.CheckTranverseBendingStressRangeForTop[Index].References.ToTextSeparatedByComma()));
            }
            // The bottom corner transverse bending check uses the same threshold rule. With
            // UnderDesign at 0.9, a Ratio of 0.91 adds a row and a Ratio of 0.89 does not.
            if (Results.FatigueCapacities.CheckTranverseBendingStressRangeForBottom[Index] != null && Results.FatigueCapacities.CheckTranverseBendingStressRangeForBottom[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Fatigue check for tub girders :  Transverse Bending Stress Bottom Corner", mMember.POIIdDatabase, Results.FatigueCapacities.CheckTranverseBendingStressRangeForBottom[Index].Ratio, Results.FatigueCapacities.CheckTranverseBendingStressRangeForBottom[Index].References.ToTextSeparatedByComma()));
            }
            // The tub top corner check is reported under the label "Longitudinal Bending Stress".
            // It reads Check_6_10_5_3_1__LongitStressLongWarpTopTub, a separate entry from the
            // transverse bending check above.
            if (Results.FatigueCapacities.Check_6_10_5_3_1__LongitStressLongWarpTopTub[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__LongitStressLongWarpTopTub[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Fatigue check for tub girders :  Longitudinal Bending Stress Top Corner", mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__LongitStressLongWarpTopTub[Index].Ratio, Results.FatigueCapacities.Check_6_10_5_3_1__LongitStressLongWarpTopTub[Index].References.ToTextSeparatedByComma()));
            }
            // This bottom corner check is the last block. When it passes, its row is the final
            // entry this call appends to SummaryData_6_10_5[Index].
            if (Results.FatigueCapacities.Check_6_10_5_3_1__LongitStressLongWarpBottomTub[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__LongitStressLongWarpBottomTub[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult("Fatigue check for tub girders :  Longitudinal Bending Stress Bottom Corner", mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__LongitStressLongWarpBottomTub[Index].Ratio, Results.FatigueCapacities.Check_6_10_5_3_1__LongitStressLongWarpBottomTub[Index].References.ToTextSeparatedByComma()));
            }
        }

        #endregion Summary Report Related Methods
    }
}
