/*
 * Turns the per-point design check results for strength, positive flexure, negative flexure and
 * shear into summary report rows, keeping only checks whose ratio exceeds the member's UnderDesign
 * threshold. Each method reads the entries at one point index from the results object and appends
 * CSummaryDataResult rows (label, POIIdDatabase, ratio, comma-joined references) to the matching
 * SummaryData_6_10_6, _7, _8 or _9 list at that same index. All four methods share only mMember's
 * UnderDesign and POIIdDatabase, and each writes to its own list, so they can run in any order.
 * Within a method, the order of the checks sets the order of the rows. The strength method also
 * derives one overall row from the limits it reported, and the shear method computes its ratio
 * from Vu, phi and Vn.
 */
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;

namespace LRFD06
{
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {
        /// <summary>
        /// Adds a row to SummaryData_6_10_6 at Index for each strength limit whose ratio exceeds
        /// the member's UnderDesign threshold, then possibly one overall row. Several rows can be
        /// added for the same point, and nothing already in the list is removed.
        /// </summary>
        private void AssignSummaryReportsDataResultsStrength6_10_6(ILRFD06MemberDesignResults Results, int Index)
        {
            // All four flags start false, so a limit that is null or does not exceed UnderDesign
            // never feeds the overall check below.
            bool FyFlBottomGreaterThanUnderDesign = false;
            bool FyFlTopGreaterThanUnderDesign = false;
            bool WebSlendLimitNoncompGreaterThanUnderDesign = false;
            bool FlangesMomentInertiaRatioGreaterThanUnderDesign = false;

            // Each entry may be null when that check does not apply at this point of interest; a
            // null entry adds no row.
            if (Results.StrengthCapacities.FyFlBottomLimit[Index] != null)
            {
                // Strictly greater, so a ratio equal to UnderDesign is not reported.
                if (Results.StrengthCapacities.FyFlBottomLimit[Index].Ratio > this.mMember.UnderDesign)
                {
                    // The flag records which limits were reported so the overall check below can
                    // reuse their ratio.
                    FyFlBottomGreaterThanUnderDesign = true;

                    (Results.BasicIntermediateResults.SummaryData_6_10_6[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Strength design check", mMember.POIIdDatabase, Results.StrengthCapacities.FyFlBottomLimit[Index].Ratio,
                        Results.StrengthCapacities.FyFlBottomLimit[Index].References.ToTextSeparatedByComma()));
                }
            }

            // The top flange limit is tested exactly like the bottom one, with null entries
            // skipped and a strict comparison.
            if (Results.StrengthCapacities.FyFlTopLimit[Index] != null)
            {
                // If both flange limits exceed UnderDesign, both get their own row here, even
                // though only the bottom ratio can reach the overall row.
                if (Results.StrengthCapacities.FyFlTopLimit[Index].Ratio > this.mMember.UnderDesign)
                {
                    // This flag reaches the overall ratio only when the bottom flange flag is not
                    // set.
                    FyFlTopGreaterThanUnderDesign = true;

                    (Results.BasicIntermediateResults.SummaryData_6_10_6[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult( "Strength design check", mMember.POIIdDatabase, Results.StrengthCapacities.FyFlTopLimit[Index].Ratio,
                        Results.StrengthCapacities.FyFlTopLimit[Index].References.ToTextSeparatedByComma()));
                }
            }

            // The web slenderness limit ranks third when the overall ratio is chosen.
            if (Results.StrengthCapacities.WebSlendLimitNoncomp[Index] != null)
            {
                // For example, with UnderDesign at 1.0, a ratio of 1.0 adds no row and a ratio of
                // 1.01 adds one.
                if (Results.StrengthCapacities.WebSlendLimitNoncomp[Index].Ratio > this.mMember.UnderDesign)
                {
                    // This ratio is used for the overall row only if neither flange flag is set.
                    WebSlendLimitNoncompGreaterThanUnderDesign = true;

                    (Results.BasicIntermediateResults.SummaryData_6_10_6[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Strength design check", mMember.POIIdDatabase, Results.StrengthCapacities.WebSlendLimitNoncomp[Index].Ratio,
                        Results.StrengthCapacities.WebSlendLimitNoncomp[Index].References.ToTextSeparatedByComma()));
                }
            }

            // The flange moment of inertia ratio is the last limit and has the lowest priority for
            // the overall ratio.
            if (Results.StrengthCapacities.FlangesMomentInertiaRatio[Index] != null)
            {
                // As with the other limits, the entry at Index must already be a
                // CSummaryDataResultList<CSummaryDataResult>; otherwise the as-cast yields null
                // and Add throws.
                if (Results.StrengthCapacities.FlangesMomentInertiaRatio[Index].Ratio > this.mMember.UnderDesign)
                {
                    // This ratio reaches the overall row only when none of the three earlier flags
                    // is set.
                    FlangesMomentInertiaRatioGreaterThanUnderDesign = true;

                    (Results.BasicIntermediateResults.SummaryData_6_10_6[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Strength design check", mMember.POIIdDatabase, Results.StrengthCapacities.FlangesMomentInertiaRatio[Index].Ratio,
                        Results.StrengthCapacities.FlangesMomentInertiaRatio[Index].References.ToTextSeparatedByComma()));
                }
            }

            // When the overall entry is null, no overall row is written, even if some limits above
            // added rows. Its references, not those of the chosen limit, go on the overall row.
            if (Results.StrengthIntermediateResults.OverallCheck_6_10_6_2_3[Index] != null)
            {
                // The 1.1 default only matters when none of the four limits above exceeded
                // UnderDesign; it makes the overall 6.10.6.2.3 row appear anyway whenever
                // UnderDesign is below 1.1. With UnderDesign at 1.0 the row is written with ratio
                // 1.1; with UnderDesign at 1.2 it is skipped.
                double CapacityMatrix = 1.1; // --- Higher than limit
                // The first limit that exceeded, in this fixed order, supplies the ratio shown on
                // the overall row, not the largest one. If the bottom flange is at 1.05 and the
                // web at 1.30, the overall row shows 1.05.
                if (FyFlBottomGreaterThanUnderDesign)
                {
                    // The bottom flange has top priority. With bottom at 1.05 and top at 1.40,
                    // both above UnderDesign 1.0, the overall ratio is 1.05.
                    CapacityMatrix = Results.StrengthCapacities.FyFlBottomLimit[Index].Ratio;
                }
                else if (FyFlTopGreaterThanUnderDesign)
                {
                    // The top flange ratio is used only when the bottom flange was not reported.
                    CapacityMatrix = Results.StrengthCapacities.FyFlTopLimit[Index].Ratio;
                }
                else if (WebSlendLimitNoncompGreaterThanUnderDesign)
                {
                    // The web ratio is used only when neither flange limit was reported.
                    CapacityMatrix = Results.StrengthCapacities.WebSlendLimitNoncomp[Index].Ratio;
                }
                else if (FlangesMomentInertiaRatioGreaterThanUnderDesign)
                {
                    // This branch runs only when the moment of inertia limit is the sole reported
                    // limit.
                    CapacityMatrix = Results.StrengthCapacities.FlangesMomentInertiaRatio[Index].Ratio;
                }

                // Whenever a flag was set, its ratio already exceeded UnderDesign, so this test
                // can fail only for the 1.1 default.
                if (CapacityMatrix > this.mMember.UnderDesign)
                {
                    (Results.BasicIntermediateResults.SummaryData_6_10_6[Index] as  CSummaryDataResultList <CSummaryDataResult>).Add(
                        new CSummaryDataResult("Strength design check", mMember.POIIdDatabase, CapacityMatrix,
                        Results.StrengthIntermediateResults.OverallCheck_6_10_6_2_3[Index].References.ToTextSeparatedByComma()));
                }
            }
        }

        /// <summary>
        /// Adds a row to SummaryData_6_10_7 at Index for each positive-flexure check, including the
        /// left tub checks, whose ratio exceeds UnderDesign. Each check is tested on its own, so
        /// one point can get several rows.
        /// </summary>
        private void AssignSummaryReportsDataResultsPositiveFlexuralResistance6_10_7(ILRFD06MemberDesignResults Results, int Index)
        {
            // Every I-girder positive flexure check gets the same "Flexural resistance" label, so
            // rows are told apart only by ratio and references.
            if (Results.FlexuralPosCapacities.Check_6_10_7_1_1_1[Index] != null)
            {
                // The comparison is strict. With UnderDesign at 1.0, a ratio of exactly 1.0 is
                // left out, while 1.2 is added.
                if (Results.FlexuralPosCapacities.Check_6_10_7_1_1_1[Index].Ratio > this.mMember.UnderDesign)
                {
                    (Results.BasicIntermediateResults.SummaryData_6_10_7[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Flexural resistance", mMember.POIIdDatabase, Results.FlexuralPosCapacities.Check_6_10_7_1_1_1[Index].Ratio, 
                        Results.FlexuralPosCapacities.Check_6_10_7_1_1_1[Index].References.ToTextSeparatedByComma()));
                }
            }

            // Tested on its own, so a point where both 6.10.7.1.1-1 and this check exceed
            // UnderDesign gets two rows in this order.
            if (Results.FlexuralPosCapacities.Check_6_10_7_2_1_1[Index] != null)
            {
                // A ratio at or below UnderDesign leaves the list unchanged; no row is ever
                // removed or replaced.
                if (Results.FlexuralPosCapacities.Check_6_10_7_2_1_1[Index].Ratio > this.mMember.UnderDesign)
                {
                    (Results.BasicIntermediateResults.SummaryData_6_10_7[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Flexural resistance", mMember.POIIdDatabase, Results.FlexuralPosCapacities.Check_6_10_7_2_1_1[Index].Ratio, 
                        Results.FlexuralPosCapacities.Check_6_10_7_2_1_1[Index].References.ToTextSeparatedByComma()));
                }
            }

            // Same pattern as the checks above, applied to the 6.10.7.2.1-2 entry.
            if (Results.FlexuralPosCapacities.Check_6_10_7_2_1_2[Index] != null)
            {
                // As elsewhere, the list entry at Index must already be a
                // CSummaryDataResultList<CSummaryDataResult>, or the as-cast gives null and Add
                // throws.
                if (Results.FlexuralPosCapacities.Check_6_10_7_2_1_2[Index].Ratio > this.mMember.UnderDesign)
                {
                    (Results.BasicIntermediateResults.SummaryData_6_10_7[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Flexural resistance", mMember.POIIdDatabase, Results.FlexuralPosCapacities.Check_6_10_7_2_1_2[Index].Ratio,
                        Results.FlexuralPosCapacities.Check_6_10_7_2_1_2[Index].References.ToTextSeparatedByComma()));
                }
            }

            // The CheckFSlabAgainstFPrimC entry is reported under the same generic label as the
            // flexure checks above.
            if (Results.FlexuralPosCapacities.CheckFSlabAgainstFPrimC[Index] != null)
            {
                // Its stored Ratio is used as is, and no factor is applied here.
                if (Results.FlexuralPosCapacities.CheckFSlabAgainstFPrimC[Index].Ratio > this.mMember.UnderDesign)
                {
                    (Results.BasicIntermediateResults.SummaryData_6_10_7[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Flexural resistance", mMember.POIIdDatabase, Results.FlexuralPosCapacities.CheckFSlabAgainstFPrimC[Index].Ratio,
                        Results.FlexuralPosCapacities.CheckFSlabAgainstFPrimC[Index].References.ToTextSeparatedByComma()));
                }
            }

            // The ductility entry is checked last among the I-girder entries, so its row, if any,
            // follows theirs.
            if (Results.FlexuralPosCapacities.DuctilityRequirement[Index] != null)
            {
                // For example, with UnderDesign at 1.0, a ductility ratio of 0.9 adds nothing,
                // while 1.15 adds a row.
                if (Results.FlexuralPosCapacities.DuctilityRequirement[Index].Ratio > this.mMember.UnderDesign)
                {
                    (Results.BasicIntermediateResults.SummaryData_6_10_7[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Flexural resistance", mMember.POIIdDatabase, Results.FlexuralPosCapacities.DuctilityRequirement[Index].Ratio,
                        Results.FlexuralPosCapacities.DuctilityRequirement[Index].References.ToTextSeparatedByComma()));
                }
            }

            // The tub checks carry their equation number in the label text, while the I-girder
            // checks above share one generic label.
            if (Results.FlexuralPosCapacities.Check_6_11_7_1_1_1_LeftTub[Index] != null)
            {
                // Only the LeftTub entries are read in this method, and their rows go into the
                // same SummaryData_6_10_7 list as the I-girder rows.
                if (Results.FlexuralPosCapacities.Check_6_11_7_1_1_1_LeftTub[Index].Ratio > this.mMember.UnderDesign)
                {
                    (Results.BasicIntermediateResults.SummaryData_6_10_7[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Tub girder Flexural resistance: check for 6.11.7.1.1-1", mMember.POIIdDatabase, Results.FlexuralPosCapacities.Check_6_11_7_1_1_1_LeftTub[Index].Ratio,
                        Results.FlexuralPosCapacities.Check_6_11_7_1_1_1_LeftTub[Index].References.ToTextSeparatedByComma()));
                }
            }

            // A null entry skips this tub check without affecting the other tub checks.
            if (Results.FlexuralPosCapacities.Check_6_11_7_2_1_1_LeftTub[Index] != null)
            {
                // Strict comparison, as for every other check in this file.
                if (Results.FlexuralPosCapacities.Check_6_11_7_2_1_1_LeftTub[Index].Ratio > this.mMember.UnderDesign)
                {
                    (Results.BasicIntermediateResults.SummaryData_6_10_7[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Tub girder Flexural resistance: check for 6.11.7.2.1-1", mMember.POIIdDatabase, Results.FlexuralPosCapacities.Check_6_11_7_2_1_1_LeftTub[Index].Ratio,
                        Results.FlexuralPosCapacities.Check_6_11_7_2_1_1_LeftTub[Index].References.ToTextSeparatedByComma()));
                }
            }

            // This is the last tub check, so its row ends the list for this point when several
            // checks exceed UnderDesign.
            if (Results.FlexuralPosCapacities.Check_6_11_7_2_1_2_LeftTub[Index] != null)
            {
                // The label text names 6.11.7.2.1-2 directly, so the row reads correctly even
                // without its references.
                if (Results.FlexuralPosCapacities.Check_6_11_7_2_1_2_LeftTub[Index].Ratio > this.mMember.UnderDesign)
                {
                    (Results.BasicIntermediateResults.SummaryData_6_10_7[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Tub girder Flexural resistance: check for 6.11.7.2.1-2", mMember.POIIdDatabase, Results.FlexuralPosCapacities.Check_6_11_7_2_1_2_LeftTub[Index].Ratio,
                        Results.FlexuralPosCapacities.Check_6_11_7_2_1_2_LeftTub[Index].References.ToTextSeparatedByComma()));
                }
            }
        }

        /// <summary>
        /// Adds a row to SummaryData_6_10_8 at Index for each negative-flexure check, for
        /// discretely and continuously braced flanges and for tub girders, whose ratio exceeds
        /// UnderDesign.
        /// </summary>
        private void AssignSummaryReportsDataResultsNegativeFlexuralResistance6_10_8(ILRFD06MemberDesignResults Results, int Index)
        {
            // Each negative flexure entry is tested on its own and appended in this fixed order to
            // SummaryData_6_10_8 at Index.
            if (Results.FlexuralNegCapacities.DiscretelyBracedFlangeC[Index] != null)
            {
                // A ratio equal to UnderDesign is not reported; only a strictly larger one adds a
                // row.
                if (Results.FlexuralNegCapacities.DiscretelyBracedFlangeC[Index].Ratio > this.mMember.UnderDesign)
                {
                    (Results.BasicIntermediateResults.SummaryData_6_10_8[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Flexural resistance", mMember.POIIdDatabase, Results.FlexuralNegCapacities.DiscretelyBracedFlangeC[Index].Ratio,
                        Results.FlexuralNegCapacities.DiscretelyBracedFlangeC[Index].References.ToTextSeparatedByComma()));
                }
            }

            // The DiscretelyBracedFlangeC_FLB entry is reported separately from
            // DiscretelyBracedFlangeC, so one point can show both rows.
            if (Results.FlexuralNegCapacities.DiscretelyBracedFlangeC_FLB[Index] != null)
            {
                // All discretely braced rows share the "Flexural resistance" label, so their
                // references are what separate them in the report.
                if (Results.FlexuralNegCapacities.DiscretelyBracedFlangeC_FLB[Index].Ratio > this.mMember.UnderDesign)
                {
                    (Results.BasicIntermediateResults.SummaryData_6_10_8[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Flexural resistance", mMember.POIIdDatabase, Results.FlexuralNegCapacities.DiscretelyBracedFlangeC_FLB[Index].Ratio,
                        Results.FlexuralNegCapacities.DiscretelyBracedFlangeC_FLB[Index].References.ToTextSeparatedByComma()));
                }
            }

            // The DiscretelyBracedFlangeC_LTB entry follows the same null skip and threshold test.
            if (Results.FlexuralNegCapacities.DiscretelyBracedFlangeC_LTB[Index] != null)
            {
                // For example, with UnderDesign at 1.0 and ratios of 1.1 for FLB and 1.3 for LTB,
                // both rows are added, FLB first.
                if (Results.FlexuralNegCapacities.DiscretelyBracedFlangeC_LTB[Index].Ratio > this.mMember.UnderDesign)
                {
                    (Results.BasicIntermediateResults.SummaryData_6_10_8[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Flexural resistance", mMember.POIIdDatabase, Results.FlexuralNegCapacities.DiscretelyBracedFlangeC_LTB[Index].Ratio,
                        Results.FlexuralNegCapacities.DiscretelyBracedFlangeC_LTB[Index].References.ToTextSeparatedByComma()));
                }
            }

            // The DiscretelyBracedFlangeT entry is checked after the three C entries.
            if (Results.FlexuralNegCapacities.DiscretelyBracedFlangeT[Index] != null)
            {
                // A null entry or a ratio at or below UnderDesign leaves the list unchanged.
                if (Results.FlexuralNegCapacities.DiscretelyBracedFlangeT[Index].Ratio > this.mMember.UnderDesign)
                {
                    (Results.BasicIntermediateResults.SummaryData_6_10_8[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Flexural resistance", mMember.POIIdDatabase, Results.FlexuralNegCapacities.DiscretelyBracedFlangeT[Index].Ratio,
                        Results.FlexuralNegCapacities.DiscretelyBracedFlangeT[Index].References.ToTextSeparatedByComma()));
                }
            }

            // Continuously braced entries are tested independently of the discretely braced ones;
            // both kinds can add rows for one point.
            if (Results.FlexuralNegCapacities.ContinuouslyBracedFlangeC[Index] != null)
            {
                // Same strict comparison against mMember.UnderDesign.
                if (Results.FlexuralNegCapacities.ContinuouslyBracedFlangeC[Index].Ratio > this.mMember.UnderDesign)
                {
                    (Results.BasicIntermediateResults.SummaryData_6_10_8[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Flexural resistance", mMember.POIIdDatabase, Results.FlexuralNegCapacities.ContinuouslyBracedFlangeC[Index].Ratio,
                        Results.FlexuralNegCapacities.ContinuouslyBracedFlangeC[Index].References.ToTextSeparatedByComma()));
                }
            }

            // The ContinuouslyBracedFlangeT entry is the last I-girder negative flexure check.
            if (Results.FlexuralNegCapacities.ContinuouslyBracedFlangeT[Index] != null)
            {
                // Its stored Ratio is reported unchanged.
                if (Results.FlexuralNegCapacities.ContinuouslyBracedFlangeT[Index].Ratio > this.mMember.UnderDesign)
                {
                    (Results.BasicIntermediateResults.SummaryData_6_10_8[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Flexural resistance", mMember.POIIdDatabase, Results.FlexuralNegCapacities.ContinuouslyBracedFlangeT[Index].Ratio,
                        Results.FlexuralNegCapacities.ContinuouslyBracedFlangeT[Index].References.ToTextSeparatedByComma()));
                }
            }

            // Tub negative flexure rows carry their equation number in the label and go into the
            // same list as the I-girder rows.
            if (Results.FlexuralNegCapacities.Check_6_11_8_1_1_Tub[Index] != null)
            {
                // A null tub entry adds no row.
                if (Results.FlexuralNegCapacities.Check_6_11_8_1_1_Tub[Index].Ratio > this.mMember.UnderDesign)
                {
                    (Results.BasicIntermediateResults.SummaryData_6_10_8[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Tub Girder Flexural resistance : check for 6.11.8.1.1-1", mMember.POIIdDatabase, Results.FlexuralNegCapacities.Check_6_11_8_1_1_Tub[Index].Ratio,
                        Results.FlexuralNegCapacities.Check_6_11_8_1_1_Tub[Index].References.ToTextSeparatedByComma()));
                }
            }

            // Independent of 6.11.8.1.1-1, so both tub rows can appear for one point.
            if (Results.FlexuralNegCapacities.Check_6_11_8_1_2_Tub[Index] != null)
            {
                // Strict comparison, as with every other check in this file.
                if (Results.FlexuralNegCapacities.Check_6_11_8_1_2_Tub[Index].Ratio > this.mMember.UnderDesign)
                {
                    (Results.BasicIntermediateResults.SummaryData_6_10_8[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Tub Girder Flexural resistance : check for 6.11.8.1.2-1", mMember.POIIdDatabase, Results.FlexuralNegCapacities.Check_6_11_8_1_2_Tub[Index].Ratio,
                        Results.FlexuralNegCapacities.Check_6_11_8_1_2_Tub[Index].References.ToTextSeparatedByComma()));
                }
            }

            // The 6.11.8.2.3-1 tub check is appended last.
            if (Results.FlexuralNegCapacities.Check_6_11_8_2_3_Tub[Index] != null)
            {
                // Its row, if added, follows any other negative flexure rows for this point.
                if (Results.FlexuralNegCapacities.Check_6_11_8_2_3_Tub[Index].Ratio > this.mMember.UnderDesign)
                {
                    (Results.BasicIntermediateResults.SummaryData_6_10_8[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Tub Girder Flexural resistance : check for 6.11.8.2.3-1", mMember.POIIdDatabase, Results.FlexuralNegCapacities.Check_6_11_8_2_3_Tub[Index].Ratio,
                        Results.FlexuralNegCapacities.Check_6_11_8_2_3_Tub[Index].References.ToTextSeparatedByComma()));
                }
            }
        }

        /// <summary>
        /// Adds rows to SummaryData_6_10_9 at Index for the general shear check and the tub shear
        /// check when they exceed UnderDesign.
        /// </summary>
        private void AssignSummaryReportsDataResultsShearResistance6_10_9(ILRFD06MemberDesignResults Results, int Index)
        {
            // The ratio is computed here rather than read, so Vu and Vn must both be present.
            // Check_6_10_9_1 supplies only the references.
            if (Results.ShearIntermediateResults.Check_6_10_9_1[Index] != null &&
                Results.BasicIntermediateResults.Vu[Index] != null &&
                Results.ShearIntermediateResults.Vn[Index] != null)
            {
                // The phi factor is looked up for the shear limit state each time this method
                // runs. A phi of zero would also make the denominator zero.
                double PhiFactor = GetPhiFactorStrengthLimitState(StrengthLimitState.Shear);
                // The ratio is Vu / (phi * Vn). For example, Vu = 450 with phi = 1.0 and Vn = 400
                // gives 1.125. A zero Vn gives infinity in double arithmetic, or NaN when Vu is
                // also zero, and NaN fails the comparison below.
                double Capacity = Results.BasicIntermediateResults.Vu[Index].Value / (PhiFactor * Results.ShearIntermediateResults.Vn[Index].Value);
                // Only the computed ratio is compared. Check_6_10_9_1 contributes just its
                // references to the row.
                if (Capacity > mMember.UnderDesign)
                {
                    (Results.BasicIntermediateResults.SummaryData_6_10_9[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Shear resistance ", mMember.POIIdDatabase, Capacity,
                         Results.ShearIntermediateResults.Check_6_10_9_1[Index].References.ToTextSeparatedByComma()));
                }
            }

            // The tub check uses its stored Ratio and is independent of the check above, so one
            // point can get both rows.
            if (Results.ShearCapacities.Check_6_10_9_1_Tub[Index] != null)  
            {
                // Unlike the general check, this ratio is read from the stored Ratio rather than
                // computed from Vu and Vn.
                if (Results.ShearCapacities.Check_6_10_9_1_Tub[Index].Ratio > mMember.UnderDesign)  
                {
                    (Results.BasicIntermediateResults.SummaryData_6_10_9[Index] as CSummaryDataResultList<CSummaryDataResult>).Add
                        (new CSummaryDataResult("Tub Girder Shear resistance : general check for shear resistance", mMember.POIIdDatabase, Results.ShearCapacities.Check_6_10_9_1_Tub[Index].Ratio,
                        Results.ShearCapacities.Check_6_10_9_1_Tub[Index].References.ToTextSeparatedByComma()));
                }
            }
        }
    }
}
