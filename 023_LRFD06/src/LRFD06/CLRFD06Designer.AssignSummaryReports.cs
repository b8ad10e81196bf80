/*
 * Copies one Index slot of an ILRFD06MemberDesignResults into summary lists for reporting, keeping
 * only checks whose ratio is above mMember.UnderDesign. One method reads the constructibility
 * capacities, plus a deck-stress ratio it computes itself, into SummaryData_6_10_3. The other
 * reads the service capacities into SummaryData_6_10_4. Each entry holds a label,
 * mMember.POIIdDatabase, the ratio, and the check's References joined by ToTextSeparatedByComma.
 * Both methods need mMember to be set and the summary slot at Index to already hold a
 * CSummaryDataResultList<CSummaryDataResult>. They only append; nothing here clears a list.
 */
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;

namespace LRFD06
{
    partial class CLRFD06Designer<M>
    {
        #region Assigning results

        /// <summary>
        /// Appends one entry to SummaryData_6_10_3[Index] for each constructibility check that
        /// exists at Index and whose ratio is strictly above mMember.UnderDesign. The checks are
        /// tested one by one, with no else, so a single call can add anywhere from zero to all of
        /// them. They are appended in the order written below, and that order is the order the
        /// report list ends up in. Calling it twice for the same Index appends the same entries
        /// again, because the list is never cleared here.
        /// </summary>
        private void AssignSummaryReportsDataResultsConstructibility6_10_3(ILRFD06MemberDesignResults Results, int Index)
        {
            // The null test comes first and && short-circuits, so Ratio is read only on a check
            // that was actually computed for this Index. The comparison is strict: with
            // UnderDesign at 0.9, a ratio of exactly 0.9 is left out and 0.91 is listed. The "as"
            // cast gives null if the slot holds some other type, and the following Add would then
            // throw a NullReferenceException.
            if (Results.ConstructibilityCapacities.FlNomYieldCompr[Index] != null && Results.ConstructibilityCapacities.FlNomYieldCompr[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Constructibility : Flange Nominal Yielding for Compression Flange ", mMember.POIIdDatabase,
                    (Results.ConstructibilityCapacities.FlNomYieldCompr[Index]).Ratio, Results.ConstructibilityCapacities.FlNomYieldCompr[Index].References.ToTextSeparatedByComma()));
            }

            // Same pattern as the compression-flange check, reading the tension-flange result from
            // FlNomYieldTens at the same Index.
            if (Results.ConstructibilityCapacities.FlNomYieldTens[Index] != null && Results.ConstructibilityCapacities.FlNomYieldTens[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Constructibility : Flange Nominal Yielding for Tension Flange ", mMember.POIIdDatabase,
                    (Results.ConstructibilityCapacities.FlNomYieldTens[Index]).Ratio, Results.ConstructibilityCapacities.FlNomYieldTens[Index].References.ToTextSeparatedByComma()));
            }

            // FlexResistance, FlexResistance_FLB and FlexResistance_LTB all use the identical
            // label "Constructibility : Flexural resistance ". If more than one passes the
            // threshold, the report can tell them apart only by their references text.
            if (Results.ConstructibilityCapacities.FlexResistance[Index] != null && Results.ConstructibilityCapacities.FlexResistance[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Constructibility : Flexural resistance ", mMember.POIIdDatabase,
                    (Results.ConstructibilityCapacities.FlexResistance[Index]).Ratio, Results.ConstructibilityCapacities.FlexResistance[Index].References.ToTextSeparatedByComma()));
            }

            // The FLB variant shares the label above. Its entry lands after the plain flexural
            // entry because of where it sits in this sequence.
            if (Results.ConstructibilityCapacities.FlexResistance_FLB[Index] != null && Results.ConstructibilityCapacities.FlexResistance_FLB[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Constructibility : Flexural resistance ", mMember.POIIdDatabase,
                    (Results.ConstructibilityCapacities.FlexResistance_FLB[Index]).Ratio, Results.ConstructibilityCapacities.FlexResistance_FLB[Index].References.ToTextSeparatedByComma()));
            }

            // The LTB variant also shares the label above and is appended after the FLB entry when
            // both are reported.
            if (Results.ConstructibilityCapacities.FlexResistance_LTB[Index] != null && Results.ConstructibilityCapacities.FlexResistance_LTB[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Constructibility : Flexural resistance ", mMember.POIIdDatabase,
                    (Results.ConstructibilityCapacities.FlexResistance_LTB[Index]).Ratio, Results.ConstructibilityCapacities.FlexResistance_LTB[Index].References.ToTextSeparatedByComma()));
            }

            // Web bend buckling follows the same null-then-threshold rule, using the ratio already
            // stored on the check.
            if (Results.ConstructibilityCapacities.WebBendBuckling[Index] != null && Results.ConstructibilityCapacities.WebBendBuckling[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Constructibility : Web Bend Buckling ", mMember.POIIdDatabase,
                    (Results.ConstructibilityCapacities.WebBendBuckling[Index]).Ratio, Results.ConstructibilityCapacities.WebBendBuckling[Index].References.ToTextSeparatedByComma()));
            }

            // The ratio is taken as stored on PhivVcr; no value is recomputed here.
            if (Results.ConstructibilityCapacities.PhivVcr[Index] != null && Results.ConstructibilityCapacities.PhivVcr[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Constructibility : PhiV * Vcr ", mMember.POIIdDatabase,
                    (Results.ConstructibilityCapacities.PhivVcr[Index]).Ratio, Results.ConstructibilityCapacities.PhivVcr[Index].References.ToTextSeparatedByComma()));
            }

            // Unlike the checks above, this entry computes its own ratio. All four inputs must be
            // present at Index, and if any one is null the whole entry is skipped.
            // OverallCheckConcreteDeckStress_6_10_3_2_4 supplies only the references text; its own
            // Ratio is not read.
            if (Results.ConstructibilityIntermediateResults.OverallCheckConcreteDeckStress_6_10_3_2_4[Index] != null &&
                Results.ConstructibilityIntermediateResults.Fr[Index] != null &&
                Results.GeneralIntermediateResults.FtSlab[Index] != null &&
                Results.ConstructibilityIntermediateResults.PhiConventionalConstruction[Index] != null)
            {
                // Only Fr, FtSlab and the phi factor feed the ratio; they are read here once the
                // null checks above have passed.
                var Fr = Results.ConstructibilityIntermediateResults.Fr[Index].Value;
                var FtSlab = Results.GeneralIntermediateResults.FtSlab[Index].Value;
                var phiConventional = Results.ConstructibilityIntermediateResults.PhiConventionalConstruction[Index].Value;
                // The ratio divides the slab stress by the factored Fr. For example, FtSlab 0.5,
                // phiConventional 0.9 and Fr 0.6 give 0.5 / 0.54 ≈ 0.926.
                var Ratio = FtSlab / (phiConventional * Fr);
                if (Ratio > this.mMember.UnderDesign)
                {
                    (Results.BasicIntermediateResults.SummaryData_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                        .Add(new CSummaryDataResult("General : 6.10.1.6 overall check ", mMember.POIIdDatabase,
                        Ratio, (Results.ConstructibilityIntermediateResults.OverallCheckConcreteDeckStress_6_10_3_2_4[Index]).References.ToTextSeparatedByComma()));
                }
            }


            #region Tub Girder constructibility

            // The tub-girder checks are appended to the same SummaryData_6_10_3 list as the checks
            // above, after them. They differ only by the "Tub Girder Constructibility" prefix in
            // their labels.
            if (Results.ConstructibilityCapacities.PhivVcrTub[Index] != null && Results.ConstructibilityCapacities.PhivVcrTub[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Tub Girder Constructibility : Phi Vcr check ", mMember.POIIdDatabase,
                    (Results.ConstructibilityCapacities.PhivVcrTub[Index]).Ratio, Results.ConstructibilityCapacities.PhivVcrTub[Index].References.ToTextSeparatedByComma()));
            }

            // Each numbered tub check (6.11.3.2.1, .2 and .3) is tested on its own. Its label
            // names the clause, so these entries stay distinct even when several are listed.
            if (Results.ConstructibilityCapacities.Check_6_11_3_2_1_Tub[Index] != null && Results.ConstructibilityCapacities.Check_6_11_3_2_1_Tub[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Tub Girder Constructibility : check for 6.11.3.2.1", mMember.POIIdDatabase,
                    (Results.ConstructibilityCapacities.Check_6_11_3_2_1_Tub[Index]).Ratio, Results.ConstructibilityCapacities.Check_6_11_3_2_1_Tub[Index].References.ToTextSeparatedByComma()));
            }

            if (Results.ConstructibilityCapacities.Check_6_11_3_2_2_Tub[Index] != null && Results.ConstructibilityCapacities.Check_6_11_3_2_2_Tub[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Tub Girder Constructibility : check for 6.11.3.2.2", mMember.POIIdDatabase,
                    (Results.ConstructibilityCapacities.Check_6_11_3_2_2_Tub[Index]).Ratio, Results.ConstructibilityCapacities.Check_6_11_3_2_2_Tub[Index].References.ToTextSeparatedByComma()));
            }

            if (Results.ConstructibilityCapacities.Check_6_11_3_2_3_Tub[Index] != null && Results.ConstructibilityCapacities.Check_6_11_3_2_3_Tub[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Tub Girder Constructibility : check for 6.11.3.2.3", mMember.POIIdDatabase,
                    (Results.ConstructibilityCapacities.Check_6_11_3_2_3_Tub[Index]).Ratio, Results.ConstructibilityCapacities.Check_6_11_3_2_3_Tub[Index].References.ToTextSeparatedByComma()));
            }

            // The compression and tension tub entries come from FlNomYieldComprTub and
            // FlNomYieldTensTub. Their labels carry the text "Flexural Nominal Resistance".
            if (Results.ConstructibilityCapacities.FlNomYieldComprTub[Index] != null && Results.ConstructibilityCapacities.FlNomYieldComprTub[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Tub Girder Constructibility : Flexural Nominal Resistance Compression", mMember.POIIdDatabase,
                    (Results.ConstructibilityCapacities.FlNomYieldComprTub[Index]).Ratio, Results.ConstructibilityCapacities.FlNomYieldComprTub[Index].References.ToTextSeparatedByComma()));
            }

            if (Results.ConstructibilityCapacities.FlNomYieldTensTub[Index] != null && Results.ConstructibilityCapacities.FlNomYieldTensTub[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Tub Girder Constructibility : Flexural Nominal Resistance Tension", mMember.POIIdDatabase,
                    (Results.ConstructibilityCapacities.FlNomYieldTensTub[Index]).Ratio, Results.ConstructibilityCapacities.FlNomYieldTensTub[Index].References.ToTextSeparatedByComma()));
            }

            // The tub FLB and LTB results get separate labels, unlike the non-tub flexural checks,
            // which share one.
            if (Results.ConstructibilityCapacities.FlexResistance_FLB_Tub[Index] != null && Results.ConstructibilityCapacities.FlexResistance_FLB_Tub[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Tub Girder Constructibility : Flexural resistance FLB", mMember.POIIdDatabase,
                    (Results.ConstructibilityCapacities.FlexResistance_FLB_Tub[Index]).Ratio, Results.ConstructibilityCapacities.FlexResistance_FLB_Tub[Index].References.ToTextSeparatedByComma()));
            }

            if (Results.ConstructibilityCapacities.FlexResistance_LTB_Tub[Index] != null && Results.ConstructibilityCapacities.FlexResistance_LTB_Tub[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Tub Girder Constructibility : Flexural resistance LTB", mMember.POIIdDatabase,
                    (Results.ConstructibilityCapacities.FlexResistance_LTB_Tub[Index]).Ratio, Results.ConstructibilityCapacities.FlexResistance_LTB_Tub[Index].References.ToTextSeparatedByComma()));
            }

            // This is the last check in the 6.10.3 sequence, so when it passes the threshold it is
            // always the final entry of that list for this call.
            if (Results.ConstructibilityCapacities.WebSlendLimitNoncompTub[Index] != null && Results.ConstructibilityCapacities.WebSlendLimitNoncompTub[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_3[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Tub Girder Constructibility : Web slender limit for non composite section ", mMember.POIIdDatabase,
                    (Results.ConstructibilityCapacities.WebSlendLimitNoncompTub[Index]).Ratio, Results.ConstructibilityCapacities.WebSlendLimitNoncompTub[Index].References.ToTextSeparatedByComma()));
            }

            #endregion
        }

        /// <summary>
        /// Appends one entry to SummaryData_6_10_4[Index] for each service check present at Index
        /// whose ratio is strictly above mMember.UnderDesign. It relies on the same ordering, the
        /// same cast precondition and the same append-only behaviour as the constructibility
        /// method.
        /// </summary>
        private void AssignSummaryReportsDataResultsService6_10_4(ILRFD06MemberDesignResults Results, int Index)
        {
            // The five non-tub service checks all use the same label, "Service design check".
            // Readers can tell them apart only by the references text and by their position in the
            // list.
            if (Results.ServiceCapacities.Check_6_10_4_2_2_1[Index] != null && Results.ServiceCapacities.Check_6_10_4_2_2_1[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_4[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Service design check", mMember.POIIdDatabase,
                    (Results.ServiceCapacities.Check_6_10_4_2_2_1[Index]).Ratio, Results.ServiceCapacities.Check_6_10_4_2_2_1[Index].References.ToTextSeparatedByComma()));
            }

            if (Results.ServiceCapacities.Check_6_10_4_2_2_2[Index] != null && Results.ServiceCapacities.Check_6_10_4_2_2_2[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_4[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Service design check", mMember.POIIdDatabase,
                    (Results.ServiceCapacities.Check_6_10_4_2_2_2[Index]).Ratio, Results.ServiceCapacities.Check_6_10_4_2_2_2[Index].References.ToTextSeparatedByComma()));
            }

            // The bottom and top variants of 6.10.4.2.2-3 are separate results, tested
            // independently. When both pass, two entries are appended, bottom first.
            if (Results.ServiceCapacities.Check_6_10_4_2_2_3_Bottom[Index] != null && Results.ServiceCapacities.Check_6_10_4_2_2_3_Bottom[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_4[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Service design check", mMember.POIIdDatabase,
                    (Results.ServiceCapacities.Check_6_10_4_2_2_3_Bottom[Index]).Ratio, Results.ServiceCapacities.Check_6_10_4_2_2_3_Bottom[Index].References.ToTextSeparatedByComma()));
            }

            // This is the top-side counterpart of the check above and is appended after it when
            // both are reported.
            if (Results.ServiceCapacities.Check_6_10_4_2_2_3_Top[Index] != null && Results.ServiceCapacities.Check_6_10_4_2_2_3_Top[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_4[Index] as CSummaryDataResultList<CSummaryDataResult>)
                   .Add(new CSummaryDataResult("Service design check", mMember.POIIdDatabase,
                   (Results.ServiceCapacities.Check_6_10_4_2_2_3_Top[Index]).Ratio, Results.ServiceCapacities.Check_6_10_4_2_2_3_Top[Index].References.ToTextSeparatedByComma()));
            }

            // This is the last of the non-tub service checks, so when listed it comes just before
            // any tub entries.
            if (Results.ServiceCapacities.Check_6_10_4_2_2_4[Index] != null && Results.ServiceCapacities.Check_6_10_4_2_2_4[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_4[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Service design check", mMember.POIIdDatabase,
                    (Results.ServiceCapacities.Check_6_10_4_2_2_4[Index]).Ratio, Results.ServiceCapacities.Check_6_10_4_2_2_4[Index].References.ToTextSeparatedByComma()));
            }

            #region Tub Girder Service

            // Only the LeftTub results are read in this section. Each label carries its clause
            // number, unlike the shared label used for the non-tub service checks.
            if (Results.ServiceCapacities.Check_6_10_4_2_2_1_LeftTub[Index] != null && Results.ServiceCapacities.Check_6_10_4_2_2_1_LeftTub[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_4[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Tub girder Service design check: 6.10.4.2.2-1", mMember.POIIdDatabase,
                    (Results.ServiceCapacities.Check_6_10_4_2_2_1_LeftTub[Index]).Ratio, Results.ServiceCapacities.Check_6_10_4_2_2_1_LeftTub[Index].References.ToTextSeparatedByComma()));
            }

            if (Results.ServiceCapacities.Check_6_10_4_2_2_2_LeftTub[Index] != null && Results.ServiceCapacities.Check_6_10_4_2_2_2_LeftTub[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_4[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Tub girder Service design check: 6.10.4.2.2-2", mMember.POIIdDatabase,
                    (Results.ServiceCapacities.Check_6_10_4_2_2_2_LeftTub[Index]).Ratio, Results.ServiceCapacities.Check_6_10_4_2_2_2_LeftTub[Index].References.ToTextSeparatedByComma()));
            }

            // The 6.10.4.2.2-4 tub entry follows the same rule as the others and, when present, is
            // the final entry this method appends.
            if (Results.ServiceCapacities.Check_6_10_4_2_2_4_LeftTub[Index] != null && Results.ServiceCapacities.Check_6_10_4_2_2_4_LeftTub[Index].Ratio > mMember.UnderDesign)
            {
                (Results.BasicIntermediateResults.SummaryData_6_10_4[Index] as CSummaryDataResultList<CSummaryDataResult>)
                    .Add(new CSummaryDataResult("Tub girder Service design check: 6.10.4.2.2-4", mMember.POIIdDatabase,
                    (Results.ServiceCapacities.Check_6_10_4_2_2_4_LeftTub[Index]).Ratio, Results.ServiceCapacities.Check_6_10_4_2_2_4_LeftTub[Index].References.ToTextSeparatedByComma()));
            }
            #endregion
        }
        #endregion
    }
}
