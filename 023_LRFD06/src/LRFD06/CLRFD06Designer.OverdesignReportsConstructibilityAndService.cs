/*
 * Builds the overdesign summary for one point of interest by picking out constructibility and
 * service results whose ratio falls below the member's OverDesign threshold. Each of the two
 * methods takes a results object and an Index. It walks a fixed list of capacity entries in code
 * order, skips any entry that is null at that Index, and appends a CSummaryDataResult holding a
 * label, mMember.POIIdDatabase, the ratio and the reference text. Constructibility rows go to
 * SummaryDataOD_6_10_3[Index] and service rows to SummaryDataOD_6_10_4[Index]. Those lists must
 * already exist, and nothing here clears them, so a repeated call for one Index appends the same
 * rows again.
 */
namespace LRFD06
{
    using SteelDesignLibrary;

    public partial class CLRFD06Designer<M>
    {
        #region Overdesign result assignment
        /// <summary>
        ///  This method selects only the governing resutls and 
        ///  assigns them for summary report of over design
        /// </summary>
        private void AssignSummaryReportsOverdesignDataResultsConstructibility6_10_3(ILRFD06MemberDesignResults Results, int Index)
        {
            #region Constructibility
            {
                // The null guard comes first, so a check with no entry at this Index adds nothing
                // and its Ratio is never read. The comparison is strict: with OverDesign 0.5, a
                // ratio of 0.4 is recorded, while 0.5 or 0.6 is not. The as-cast must succeed. If
                // the list at Index is not a CSummaryDataResultList<CSummaryDataResult>, the cast
                // yields null and the Add call throws a NullReferenceException.
                if (Results.ConstructibilityCapacities.FlNomYieldCompr[Index] != null &&
                Results.ConstructibilityCapacities.FlNomYieldCompr[Index].Ratio < this.mMember.OverDesign)
                {
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                            .Add(new CSummaryDataResult("Constructibility : Flange Nominal Yielding for Compression Flange ",
                                                        mMember.POIIdDatabase,
                                                        Results.ConstructibilityCapacities.FlNomYieldCompr[Index].Ratio,
                                                        Results.ConstructibilityCapacities.FlNomYieldCompr[Index].References.ToTextSeparatedByComma()));
                }
                // The tension flange is tested on its own, apart from the compression flange
                // above. When both ratios are below the threshold, both rows are added, with the
                // compression row first because it runs first.
                if (Results.ConstructibilityCapacities.FlNomYieldTens[Index] != null &&
                Results.ConstructibilityCapacities.FlNomYieldTens[Index].Ratio < this.mMember.OverDesign)
                {
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                            .Add(new CSummaryDataResult("Constructibility : Flange Nominal Yielding for Tension Flange ",
                                                        mMember.POIIdDatabase,
                                                        Results.ConstructibilityCapacities.FlNomYieldTens[Index].Ratio,
                                                        Results.ConstructibilityCapacities.FlNomYieldTens[Index].References.ToTextSeparatedByComma()));
                }

                // Flexural resistance is held in three separate arrays: this one, then the _FLB
                // and _LTB variants below. Each is compared with the threshold on its own, and
                // none of them depends on whether another was added.
                if (Results.ConstructibilityCapacities.FlexResistance[Index] != null &&
                Results.ConstructibilityCapacities.FlexResistance[Index].Ratio < this.mMember.OverDesign)
                {
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                            .Add(new CSummaryDataResult("Constructibility : Flexural resistance ",
                                                        mMember.POIIdDatabase,
                                                        Results.ConstructibilityCapacities.FlexResistance[Index].Ratio,
                                                        Results.ConstructibilityCapacities.FlexResistance[Index].References.ToTextSeparatedByComma()));
                }

                // This entry carries the same label text as the one above. In the report, the two
                // rows can then be told apart only by their ratio and reference text.
                if (Results.ConstructibilityCapacities.FlexResistance_FLB[Index] != null &&
                Results.ConstructibilityCapacities.FlexResistance_FLB[Index].Ratio < this.mMember.OverDesign)
                {
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                            .Add(new CSummaryDataResult("Constructibility : Flexural resistance ",
                                                        mMember.POIIdDatabase,
                                                        Results.ConstructibilityCapacities.FlexResistance_FLB[Index].Ratio,
                                                        Results.ConstructibilityCapacities.FlexResistance_FLB[Index].References.ToTextSeparatedByComma()));
                }

                // The _LTB variant uses the shared label as well. A point where all three flexural
                // ratios are below the threshold gets three rows with identical labels, in the
                // order plain, _FLB, _LTB.
                if (Results.ConstructibilityCapacities.FlexResistance_LTB[Index] != null &&
                Results.ConstructibilityCapacities.FlexResistance_LTB[Index].Ratio < this.mMember.OverDesign)
                {
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                            .Add(new CSummaryDataResult("Constructibility : Flexural resistance ",
                                                        mMember.POIIdDatabase,
                                                        Results.ConstructibilityCapacities.FlexResistance_LTB[Index].Ratio,
                                                        Results.ConstructibilityCapacities.FlexResistance_LTB[Index].References.ToTextSeparatedByComma()));
                }
                // Web bend buckling follows the same pattern. Only its stored Ratio is compared;
                // no capacity or demand is recomputed here.
                if (Results.ConstructibilityCapacities.WebBendBuckling[Index] != null &&
                Results.ConstructibilityCapacities.WebBendBuckling[Index].Ratio < this.mMember.OverDesign)
                {
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                            .Add(new CSummaryDataResult("Constructibility : Web Bend Buckling ",
                                                        mMember.POIIdDatabase,
                                                        Results.ConstructibilityCapacities.WebBendBuckling[Index].Ratio,
                                                        Results.ConstructibilityCapacities.WebBendBuckling[Index].References.ToTextSeparatedByComma()));
                }
                // PhivVcr and the PhivVcrTub entry further down are separate arrays with different
                // labels. When both hold a value under the threshold at this Index, both appear.
                if (Results.ConstructibilityCapacities.PhivVcr[Index] != null &&
                Results.ConstructibilityCapacities.PhivVcr[Index].Ratio < this.mMember.OverDesign)
                {
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                            .Add(new CSummaryDataResult("Constructibility : PhiV * Vcr ",
                                                        mMember.POIIdDatabase,
                                                        Results.ConstructibilityCapacities.PhivVcr[Index].Ratio,
                                                        Results.ConstructibilityCapacities.PhivVcr[Index].References.ToTextSeparatedByComma()));
                }
                // Unlike the other entries, this check has no stored Ratio, so the ratio is
                // derived below. All four inputs must be non-null before any Value is read, and
                // the overall deck-stress check value must equal 1 after an int cast. The cast
                // truncates toward zero, so a stored 1.0 or 1.7 passes, while 0.9 or 2.0 skips the
                // whole block.
                if (Results.ConstructibilityIntermediateResults.OverallCheckConcreteDeckStress_6_10_3_2_4[Index] != null &&
                    Results.ConstructibilityIntermediateResults.Fr[Index] != null &&
                    Results.GeneralIntermediateResults.FtSlab[Index] != null && 
                    Results.ConstructibilityIntermediateResults.PhiConventionalConstruction[Index] != null &&
                    (int)Results.ConstructibilityIntermediateResults.OverallCheckConcreteDeckStress_6_10_3_2_4[Index].Value == 1)
                {
                    // The Value of the Fr entry, already null-checked above, is the resistance
                    // term in the denominator of the ratio.
                    double slabRsistance = Results.ConstructibilityIntermediateResults.Fr[Index].Value;
                    // FtSlab comes from the general intermediate results rather than the
                    // constructibility ones, and it supplies the numerator.
                    double slabStress = Results.GeneralIntermediateResults.FtSlab[Index].Value;
                    // This resistance factor multiplies Fr before the division.
                    double phiF = Results.ConstructibilityIntermediateResults.PhiConventionalConstruction[Index].Value;
                    // Worked example: FtSlab 0.3, phiF 0.9 and Fr 0.5 give a denominator of 0.45
                    // and a ratio of about 0.667. If the denominator is zero, the double division
                    // does not throw. A positive stress gives positive infinity and a zero stress
                    // gives NaN, and neither passes the comparison below.
                    double ratio = slabStress / (phiF * slabRsistance);
                    if (ratio < mMember.OverDesign)
                    {
                        (Results.BasicIntermediateResults.SummaryDataOD_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                                .Add(new CSummaryDataResult("General : 6.10.1.6 overall check ",
                                                        mMember.POIIdDatabase,
                                                        ratio,
                                                        Results.ConstructibilityIntermediateResults.OverallCheckConcreteDeckStress_6_10_3_2_4[Index].References.ToTextSeparatedByComma()));
                    }
                }

                // The tub entries start here. They read their own arrays, use labels prefixed "Tub
                // Girder Constructibility", and are evaluated whether or not the entries above
                // added rows.
                if (Results.ConstructibilityCapacities.PhivVcrTub[Index] != null &&
                    Results.ConstructibilityCapacities.PhivVcrTub[Index].Ratio < this.mMember.OverDesign)
                {
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                        .Add(new CSummaryDataResult("Tub Girder Constructibility : Phi Vcr check ",
                                                    mMember.POIIdDatabase,
                                                    Results.ConstructibilityCapacities.PhivVcrTub[Index].Ratio,
                                                    Results.ConstructibilityCapacities.PhivVcrTub[Index].References.ToTextSeparatedByComma()));
                }

                if (Results.ConstructibilityCapacities.Check_6_11_3_2_1_Tub[Index] != null &&
                    Results.ConstructibilityCapacities.Check_6_11_3_2_1_Tub[Index].Ratio < this.mMember.OverDesign)
                {
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                        .Add(new CSummaryDataResult("Tub Girder Constructibility : check for 6.11.3.2.1",
                                                    mMember.POIIdDatabase,
                                                    Results.ConstructibilityCapacities.Check_6_11_3_2_1_Tub[Index].Ratio,
                                                    Results.ConstructibilityCapacities.Check_6_11_3_2_1_Tub[Index].References.ToTextSeparatedByComma()));
                }

                // This is the second clause check, with the same null guard and strict threshold
                // as the first. Passing or failing the first has no effect on it.
                if (Results.ConstructibilityCapacities.Check_6_11_3_2_2_Tub[Index] != null &&
                    Results.ConstructibilityCapacities.Check_6_11_3_2_2_Tub[Index].Ratio < this.mMember.OverDesign)
                {
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                        .Add(new CSummaryDataResult("Tub Girder Constructibility : check for 6.11.3.2.2",
                                                    mMember.POIIdDatabase,
                                                    Results.ConstructibilityCapacities.Check_6_11_3_2_2_Tub[Index].Ratio,
                                                    Results.ConstructibilityCapacities.Check_6_11_3_2_2_Tub[Index].References.ToTextSeparatedByComma()));
                }

                // This is the third clause check. Any subset of the three can be recorded for one
                // Index, from none to all three, always in clause order.
                if (Results.ConstructibilityCapacities.Check_6_11_3_2_3_Tub[Index] != null &&
                    Results.ConstructibilityCapacities.Check_6_11_3_2_3_Tub[Index].Ratio < this.mMember.OverDesign)
                {
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                        .Add(new CSummaryDataResult("Tub Girder Constructibility : check for 6.11.3.2.3",
                                                    mMember.POIIdDatabase,
                                                    Results.ConstructibilityCapacities.Check_6_11_3_2_3_Tub[Index].Ratio,
                                                    Results.ConstructibilityCapacities.Check_6_11_3_2_3_Tub[Index].References.ToTextSeparatedByComma()));
                }

                // The label reads "Flexural Nominal Resistance Compression" although the array is
                // FlNomYieldComprTub. The label string is what the report shows.
                if (Results.ConstructibilityCapacities.FlNomYieldComprTub[Index] != null &&
                Results.ConstructibilityCapacities.FlNomYieldComprTub[Index].Ratio < this.mMember.OverDesign)
                {
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                            .Add(new CSummaryDataResult("Tub Girder Constructibility : Flexural Nominal Resistance Compression",
                                                        mMember.POIIdDatabase,
                                                        Results.ConstructibilityCapacities.FlNomYieldComprTub[Index].Ratio,
                                                        Results.ConstructibilityCapacities.FlNomYieldComprTub[Index].References.ToTextSeparatedByComma()));
                }
                // This is the tension counterpart. When both tub flange ratios pass, it is
                // appended after the compression row.
                if (Results.ConstructibilityCapacities.FlNomYieldTensTub[Index] != null &&
                Results.ConstructibilityCapacities.FlNomYieldTensTub[Index].Ratio < this.mMember.OverDesign)
                {
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                            .Add(new CSummaryDataResult("Tub Girder Constructibility : Flexural Nominal Resistance Tension",
                                                        mMember.POIIdDatabase,
                                                        Results.ConstructibilityCapacities.FlNomYieldTensTub[Index].Ratio,
                                                        Results.ConstructibilityCapacities.FlNomYieldTensTub[Index].References.ToTextSeparatedByComma()));
                }

                // Unlike the non-tub _FLB entry, the tub _FLB entry has FLB in its label, so it
                // does not share text with the other tub flexural row.
                if (Results.ConstructibilityCapacities.FlexResistance_FLB_Tub[Index] != null &&
                Results.ConstructibilityCapacities.FlexResistance_FLB_Tub[Index].Ratio < this.mMember.OverDesign)
                {
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                            .Add(new CSummaryDataResult("Tub Girder Constructibility : Flexural resistance FLB",
                                                        mMember.POIIdDatabase,
                                                        Results.ConstructibilityCapacities.FlexResistance_FLB_Tub[Index].Ratio,
                                                        Results.ConstructibilityCapacities.FlexResistance_FLB_Tub[Index].References.ToTextSeparatedByComma()));
                }

                // The tub _LTB entry is labelled likewise, so the two tub flexural rows are
                // distinguishable by label alone.
                if (Results.ConstructibilityCapacities.FlexResistance_LTB_Tub[Index] != null &&
                Results.ConstructibilityCapacities.FlexResistance_LTB_Tub[Index].Ratio < this.mMember.OverDesign)
                {
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                            .Add(new CSummaryDataResult("Tub Girder Constructibility : Flexural resistance LTB",
                                                        mMember.POIIdDatabase,
                                                        Results.ConstructibilityCapacities.FlexResistance_LTB_Tub[Index].Ratio,
                                                        Results.ConstructibilityCapacities.FlexResistance_LTB_Tub[Index].References.ToTextSeparatedByComma()));
                }
                // This is the last constructibility entry. After it, the method returns with
                // between zero and seventeen new rows in SummaryDataOD_6_10_3[Index]: sixteen
                // stored-ratio checks plus the derived deck ratio, in code order.
                if (Results.ConstructibilityCapacities.WebSlendLimitNoncompTub[Index] != null &&
                Results.ConstructibilityCapacities.WebSlendLimitNoncompTub[Index].Ratio < this.mMember.OverDesign)
                {
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                            .Add(new CSummaryDataResult("Tub Girder Constructibility : Web slender limit for non composite section ",
                                                        mMember.POIIdDatabase,
                                                        Results.ConstructibilityCapacities.WebSlendLimitNoncompTub[Index].Ratio,
                                                        Results.ConstructibilityCapacities.WebSlendLimitNoncompTub[Index].References.ToTextSeparatedByComma()));
                }
            }
            #endregion
        } 

        /// <summary>
        ///  This method selects only the governing resutls and 
        ///  assigns them for summary report of over design
        /// </summary>
        private void AssignSummaryReportsOverdesignDataResultsService6_10_4(ILRFD06MemberDesignResults Results, int Index)
        {
            #region Service

            // Service rows go to SummaryDataOD_6_10_4[Index], not to the constructibility list,
            // and that list is subject to the same as-cast requirement. The first five entries all
            // use the label "Service design check", so only the ratio and the reference text tell
            // them apart. The strict comparison means a ratio exactly equal to OverDesign is left
            // out.
            if (Results.ServiceCapacities.Check_6_10_4_2_2_1[Index] != null &&
                Results.ServiceCapacities.Check_6_10_4_2_2_1[Index].Ratio < this.mMember.OverDesign)
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_4[Index] as CSummaryDataResultList<CSummaryDataResult>)
                        .Add(new CSummaryDataResult("Service design check",
                                                    mMember.POIIdDatabase,
                                                    Results.ServiceCapacities.Check_6_10_4_2_2_1[Index].Ratio,
                                                    Results.ServiceCapacities.Check_6_10_4_2_2_1[Index].References.ToTextSeparatedByComma()));
            }
            // This second service entry is tested independently of the first. Both can be added
            // for one Index.
            if (Results.ServiceCapacities.Check_6_10_4_2_2_2[Index] != null &&
                Results.ServiceCapacities.Check_6_10_4_2_2_2[Index].Ratio < this.mMember.OverDesign)
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_4[Index] as CSummaryDataResultList<CSummaryDataResult>)
                        .Add(new CSummaryDataResult("Service design check",
                                                    mMember.POIIdDatabase,
                                                    Results.ServiceCapacities.Check_6_10_4_2_2_2[Index].Ratio,
                                                    Results.ServiceCapacities.Check_6_10_4_2_2_2[Index].References.ToTextSeparatedByComma()));
            }

            // The Bottom and Top variants of 6.10.4.2.2-3 are separate arrays, each compared on
            // its own. One Index can therefore get two rows from this check, Bottom first.
            if (Results.ServiceCapacities.Check_6_10_4_2_2_3_Bottom[Index] != null &&
                Results.ServiceCapacities.Check_6_10_4_2_2_3_Bottom[Index].Ratio < this.mMember.OverDesign)
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_4[Index] as CSummaryDataResultList<CSummaryDataResult>)
                        .Add(new CSummaryDataResult("Service design check",
                                                    mMember.POIIdDatabase,
                                                    Results.ServiceCapacities.Check_6_10_4_2_2_3_Bottom[Index].Ratio,
                                                    Results.ServiceCapacities.Check_6_10_4_2_2_3_Bottom[Index].References.ToTextSeparatedByComma()));
            }
            // The Top variant, with the same guard and the shared label.
            if (Results.ServiceCapacities.Check_6_10_4_2_2_3_Top[Index] != null &&
                Results.ServiceCapacities.Check_6_10_4_2_2_3_Top[Index].Ratio < this.mMember.OverDesign)
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_4[Index] as CSummaryDataResultList<CSummaryDataResult>)
                        .Add(new CSummaryDataResult("Service design check",
                                                    mMember.POIIdDatabase,
                                                    Results.ServiceCapacities.Check_6_10_4_2_2_3_Top[Index].Ratio,
                                                    Results.ServiceCapacities.Check_6_10_4_2_2_3_Top[Index].References.ToTextSeparatedByComma()));
            }

            // This is the last entry with the shared "Service design check" label.
            if (Results.ServiceCapacities.Check_6_10_4_2_2_4[Index] != null &&
                Results.ServiceCapacities.Check_6_10_4_2_2_4[Index].Ratio < this.mMember.OverDesign)
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_4[Index] as CSummaryDataResultList<CSummaryDataResult>)
                        .Add(new CSummaryDataResult("Service design check",
                                                    mMember.POIIdDatabase,
                                                    Results.ServiceCapacities.Check_6_10_4_2_2_4[Index].Ratio,
                                                    Results.ServiceCapacities.Check_6_10_4_2_2_4[Index].References.ToTextSeparatedByComma()));
            }

            // The tub service rows read only the LeftTub arrays. Their labels carry the equation
            // number, so they remain distinguishable from the shared-label rows above.
            if (Results.ServiceCapacities.Check_6_10_4_2_2_1_LeftTub[Index] != null &&
                Results.ServiceCapacities.Check_6_10_4_2_2_1_LeftTub[Index].Ratio < this.mMember.OverDesign)
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_4[Index] as CSummaryDataResultList<CSummaryDataResult>)
                        .Add(new CSummaryDataResult("Tub girder Service design check: 6.10.4.2.2-1",
                                                    mMember.POIIdDatabase,
                                                    Results.ServiceCapacities.Check_6_10_4_2_2_1_LeftTub[Index].Ratio,
                                                    Results.ServiceCapacities.Check_6_10_4_2_2_1_LeftTub[Index].References.ToTextSeparatedByComma()));
            }
            // This LeftTub entry follows the same null guard and strict threshold as the one
            // before it.
            if (Results.ServiceCapacities.Check_6_10_4_2_2_2_LeftTub[Index] != null &&
                Results.ServiceCapacities.Check_6_10_4_2_2_2_LeftTub[Index].Ratio < this.mMember.OverDesign)
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_4[Index] as CSummaryDataResultList<CSummaryDataResult>)
                        .Add(new CSummaryDataResult("Tub girder Service design check: 6.10.4.2.2-2",
                                                    mMember.POIIdDatabase,
                                                    Results.ServiceCapacities.Check_6_10_4_2_2_2_LeftTub[Index].Ratio,
                                                    Results.ServiceCapacities.Check_6_10_4_2_2_2_LeftTub[Index].References.ToTextSeparatedByComma()));
            }
            // This is the last service entry. After it, the method returns with between zero and
            // eight new rows in SummaryDataOD_6_10_4[Index], in code order.
            if (Results.ServiceCapacities.Check_6_10_4_2_2_4_LeftTub[Index] != null &&
                Results.ServiceCapacities.Check_6_10_4_2_2_4_LeftTub[Index].Ratio < this.mMember.OverDesign)
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_4[Index] as CSummaryDataResultList<CSummaryDataResult>)
                        .Add(new CSummaryDataResult("Tub girder Service design check: 6.10.4.2.2-4",
                                                    mMember.POIIdDatabase,
                                                    Results.ServiceCapacities.Check_6_10_4_2_2_4_LeftTub[Index].Ratio,
                                                    Results.ServiceCapacities.Check_6_10_4_2_2_4_LeftTub[Index].References.ToTextSeparatedByComma()));
            }
            #endregion
        } 
        #endregion

    }
}
