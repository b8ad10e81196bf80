/*
 * Builds the over-design summary for one point of interest, given by Index. It collects the design
 * checks whose utilization ratio is below the member's OverDesign threshold into four summary
 * lists on Results.BasicIntermediateResults, one per clause group: 6.10.6 strength, 6.10.7
 * positive flexure, 6.10.8 negative flexure and 6.10.9 shear. Each method reads result arrays at
 * Index and skips null entries. For each qualifying check it appends a CSummaryDataResult holding
 * a label, mMember.POIIdDatabase, the ratio and the check's References joined by commas. The four
 * methods share no state besides mMember and Results, so they can be called in any order, and each
 * writes only to its own list. The list at Index must already exist as a
 * CSummaryDataResultList<CSummaryDataResult>, because the "as" cast otherwise gives null and the
 * Add call throws NullReferenceException.
 */
using System;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
    public partial class CLRFD06Designer<M>
        :
        CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults>
        where M : CLRFD06Member
    {
        #region Design summary report assignment

        /// <summary>
        /// Reports the four individual 6.10.6 limit checks that fall under OverDesign, then may add
        /// one combined entry for the overall 6.10.6.2.3 check. That combined entry takes its ratio
        /// from the first individual check that was reported.
        /// </summary>
        private void AssignSummaryReportsOverdesignDataResultsStrength6_10_6(
            ILRFD06MemberDesignResults Results,
            int Index)
        {
            // These flags record which individual checks were added to the list, and the
            // overall-check block further down reads them to choose its ratio.
            bool importantCheck1 = false;
            bool importantCheck2 = false;
            bool importantCheck3 = false;
            bool importantCheck4 = false;
            // The comparison is strict, so a ratio exactly equal to OverDesign is not reported;
            // with OverDesign = 0.5, a ratio of 0.4 is added but 0.5 is not.
            if (Results.StrengthCapacities.FyFlBottomLimit[Index] != null &&
                (Results.StrengthCapacities.FyFlBottomLimit[Index].Ratio < mMember.OverDesign))
            {
                importantCheck1 = true;
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_6[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Strength design check",
                        mMember.POIIdDatabase,
                        Results.StrengthCapacities.FyFlBottomLimit[Index].Ratio,
                        Results.StrengthCapacities.FyFlBottomLimit[Index].References.ToTextSeparatedByComma()));
            }
            // This check and the next two use the same null-then-threshold test as the
            // bottom-flange check, and each appends to the same 6.10.6 list under the same label.
            if (Results.StrengthCapacities.FyFlTopLimit[Index] != null &&
                (Results.StrengthCapacities.FyFlTopLimit[Index].Ratio <
                 mMember.OverDesign))
            {
                importantCheck2 = true;
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_6[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Strength design check",
                        mMember.POIIdDatabase,
                        Results.StrengthCapacities.FyFlTopLimit[Index].Ratio,
                        Results.StrengthCapacities.FyFlTopLimit[Index].References.ToTextSeparatedByComma()));
            }
            if (Results.StrengthCapacities.WebSlendLimitNoncomp[Index] != null &&
                (Results.StrengthCapacities.WebSlendLimitNoncomp[Index].Ratio <
                 mMember.OverDesign))
            {
                importantCheck3 = true;
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_6[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Strength design check",
                        mMember.POIIdDatabase,
                        Results.StrengthCapacities.WebSlendLimitNoncomp[Index].Ratio,
                        Results.StrengthCapacities.WebSlendLimitNoncomp[Index].References.ToTextSeparatedByComma()));
            }
            // Every entry in this method uses the label "Strength design check", so entries in the
            // list differ only by ratio and references.
            if (Results.StrengthCapacities.FlangesMomentInertiaRatio[Index] != null && (Results.StrengthCapacities.FlangesMomentInertiaRatio[Index].Ratio < mMember.OverDesign))
            {
                importantCheck4 = true;
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_6[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Strength design check",
                        mMember.POIIdDatabase,
                        Results.StrengthCapacities.FlangesMomentInertiaRatio[Index].Ratio,
                        Results.StrengthCapacities.FlangesMomentInertiaRatio[Index].References.ToTextSeparatedByComma()));
            }
            // The combined entry is considered only when the overall 6.10.6.2.3 result exists at
            // this index, and its References supply the reference text of that entry.
            if ((Results.StrengthIntermediateResults.OverallCheck_6_10_6_2_3[Index] != null))
            {
                // This starting value is kept when no individual check was flagged, so in that
                // case the combined entry is added only if OverDesign is greater than 1.1; with
                // OverDesign = 0.9, nothing is added.
                double ovDesign = 1.1;
                // The ratio is picked by fixed priority (bottom flange, top flange, web
                // slenderness, flange inertia), not by the smallest value; if bottom = 0.6 and top
                // = 0.3 are both flagged, ovDesign becomes 0.6.
                if (importantCheck1)
                {
                    ovDesign = Results.StrengthCapacities.FyFlBottomLimit[Index].Ratio;
                }
                else if (importantCheck2)
                {
                    ovDesign = Results.StrengthCapacities.FyFlTopLimit[Index].Ratio;
                }
                else if (importantCheck3)
                {
                    ovDesign = Results.StrengthCapacities.WebSlendLimitNoncomp[Index].Ratio;
                }
                else if (importantCheck4)
                {
                    ovDesign = Results.StrengthCapacities.FlangesMomentInertiaRatio[Index].Ratio;
                }

                // A flagged ratio is already below OverDesign, so whenever any flag is set this
                // adds a second entry with that same ratio but carrying the overall check's
                // references.
                if (ovDesign < mMember.OverDesign)
                {
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_6[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                        new CSummaryDataResult(
                            "Strength design check",
                            mMember.POIIdDatabase,
                            ovDesign,
                            Results.StrengthIntermediateResults.OverallCheck_6_10_6_2_3[Index].References.ToTextSeparatedByComma()));

                }
            }

        }

        /// <summary>
        /// Reports the positive-flexure checks whose ratio is below OverDesign into the 6.10.7
        /// summary list. Plain I-girder checks use the label "Flexural resistance", and tub-girder
        /// checks use labels that name their equation.
        /// </summary>
        private void AssignSummaryReportsOverdesignDataResultsPositiveFlexuralResistance6_10_7(
            ILRFD06MemberDesignResults Results,
            int Index)
        {
            // Each block tests for null first, so the Ratio access on the right of && is evaluated
            // only for a result that exists at this index.
            if (Results.FlexuralPosCapacities.Check_6_10_7_1_1_1[Index] != null &&
                (Results.FlexuralPosCapacities.Check_6_10_7_1_1_1[Index].Ratio < mMember.OverDesign))
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_7[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Flexural resistance",
                        mMember.POIIdDatabase,
                        Results.FlexuralPosCapacities.Check_6_10_7_1_1_1[Index].Ratio,
                        Results.FlexuralPosCapacities.Check_6_10_7_1_1_1[Index].References.ToTextSeparatedByComma()));
            }
            // This block and the next cover the two 6.10.7.2.1 checks and are reported
            // independently, so both can appear for one point of interest.
            if (Results.FlexuralPosCapacities.Check_6_10_7_2_1_1[Index] != null &&
                (Results.FlexuralPosCapacities.Check_6_10_7_2_1_1[Index].Ratio < mMember.OverDesign))
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_7[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Flexural resistance",
                        mMember.POIIdDatabase,
                        Results.FlexuralPosCapacities.Check_6_10_7_2_1_1[Index].Ratio,
                        Results.FlexuralPosCapacities.Check_6_10_7_2_1_1[Index].References.ToTextSeparatedByComma()));
            }
            if (Results.FlexuralPosCapacities.Check_6_10_7_2_1_2[Index] != null &&
                (Results.FlexuralPosCapacities.Check_6_10_7_2_1_2[Index].Ratio < mMember.OverDesign))
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_7[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Flexural resistance",
                        mMember.POIIdDatabase,
                        Results.FlexuralPosCapacities.Check_6_10_7_2_1_2[Index].Ratio,
                        Results.FlexuralPosCapacities.Check_6_10_7_2_1_2[Index].References.ToTextSeparatedByComma()));
            }
            // This is the slab stress compared against the concrete strength property; it is
            // reported in the same list and under the same label as the girder checks.
            if (Results.FlexuralPosCapacities.CheckFSlabAgainstFPrimC[Index] != null && (Results.FlexuralPosCapacities.CheckFSlabAgainstFPrimC[Index].Ratio < mMember.OverDesign))
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_7[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Flexural resistance",
                        mMember.POIIdDatabase,
                        Results.FlexuralPosCapacities.CheckFSlabAgainstFPrimC[Index].Ratio,
                        Results.FlexuralPosCapacities.CheckFSlabAgainstFPrimC[Index].References.ToTextSeparatedByComma()));
            }
            // The ductility requirement is read from the same positive-capacity results and uses
            // the same strict less-than test as the other checks.
            if (Results.FlexuralPosCapacities.DuctilityRequirement[Index] != null && (Results.FlexuralPosCapacities.DuctilityRequirement[Index].Ratio < mMember.OverDesign))
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_7[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Flexural resistance",
                        mMember.POIIdDatabase,
                        Results.FlexuralPosCapacities.DuctilityRequirement[Index].Ratio,
                        Results.FlexuralPosCapacities.DuctilityRequirement[Index].References.ToTextSeparatedByComma()));
            }
            // The tub-girder checks below are read from the LeftTub arrays and still go into the
            // 6.10.7 list, each labelled with its 6.11.7 equation number so it stays
            // distinguishable.
            if (Results.FlexuralPosCapacities.Check_6_11_7_1_1_1_LeftTub[Index] != null && (Results.FlexuralPosCapacities.Check_6_11_7_1_1_1_LeftTub[Index].Ratio < mMember.OverDesign))
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_7[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Tub girder Flexural resistance: check for 6.11.7.1.1-1",
                        mMember.POIIdDatabase,
                        Results.FlexuralPosCapacities.Check_6_11_7_1_1_1_LeftTub[Index].Ratio,
                        Results.FlexuralPosCapacities.Check_6_11_7_1_1_1_LeftTub[Index].References.ToTextSeparatedByComma()));
            }
            // This uses the same pattern as the 6.11.7.1.1-1 tub block, with only the source array
            // and the label changed.
            if (Results.FlexuralPosCapacities.Check_6_11_7_2_1_1_LeftTub[Index] != null && (Results.FlexuralPosCapacities.Check_6_11_7_2_1_1_LeftTub[Index].Ratio < mMember.OverDesign))
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_7[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Tub girder Flexural resistance: check for 6.11.7.2.1-1",
                        mMember.POIIdDatabase,
                        Results.FlexuralPosCapacities.Check_6_11_7_2_1_1_LeftTub[Index].Ratio,
                        Results.FlexuralPosCapacities.Check_6_11_7_2_1_1_LeftTub[Index].References.ToTextSeparatedByComma()));
            }
            // This is the last 6.10.7 entry; nothing in this method aggregates the ratios, so the
            // list may end up with anything from zero to eight entries.
            if (Results.FlexuralPosCapacities.Check_6_11_7_2_1_2_LeftTub[Index] != null && (Results.FlexuralPosCapacities.Check_6_11_7_2_1_2_LeftTub[Index].Ratio < mMember.OverDesign))
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_7[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Tub girder Flexural resistance: check for 6.11.7.2.1-2",
                        mMember.POIIdDatabase,
                        Results.FlexuralPosCapacities.Check_6_11_7_2_1_2_LeftTub[Index].Ratio,
                        Results.FlexuralPosCapacities.Check_6_11_7_2_1_2_LeftTub[Index].References.ToTextSeparatedByComma()));
            }

        }

        /// <summary>
        /// Reports the negative-flexure checks below OverDesign into the 6.10.8 summary list. It
        /// covers discretely and continuously braced flange checks under one shared label and three
        /// tub-girder checks with labels that name their equations.
        /// </summary>
        private void AssignSummaryReportsOverdesignDataResultsNegativeFlexuralResistance6_10_8(
            ILRFD06MemberDesignResults Results,
            int Index)
        {
            // The discretely braced compression flange check and its FLB and LTB variants on the
            // next two blocks are each reported separately when they are below the threshold.
            if (Results.FlexuralNegCapacities.DiscretelyBracedFlangeC[Index] != null && (Results.FlexuralNegCapacities.DiscretelyBracedFlangeC[Index].Ratio < mMember.OverDesign))
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_8[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Flexural resistance",
                        mMember.POIIdDatabase,
                        Results.FlexuralNegCapacities.DiscretelyBracedFlangeC[Index].Ratio,
                        Results.FlexuralNegCapacities.DiscretelyBracedFlangeC[Index].References.ToTextSeparatedByComma()));
            }
            if (Results.FlexuralNegCapacities.DiscretelyBracedFlangeC_FLB[Index] != null && (Results.FlexuralNegCapacities.DiscretelyBracedFlangeC_FLB[Index].Ratio < mMember.OverDesign))
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_8[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Flexural resistance",
                        mMember.POIIdDatabase,
                        Results.FlexuralNegCapacities.DiscretelyBracedFlangeC_FLB[Index].Ratio,
                        Results.FlexuralNegCapacities.DiscretelyBracedFlangeC_FLB[Index].References.ToTextSeparatedByComma()));
            }
            if (Results.FlexuralNegCapacities.DiscretelyBracedFlangeC_LTB[Index] != null && (Results.FlexuralNegCapacities.DiscretelyBracedFlangeC_LTB[Index].Ratio < mMember.OverDesign))
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_8[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Flexural resistance",
                        mMember.POIIdDatabase,
                        Results.FlexuralNegCapacities.DiscretelyBracedFlangeC_LTB[Index].Ratio,
                        Results.FlexuralNegCapacities.DiscretelyBracedFlangeC_LTB[Index].References.ToTextSeparatedByComma()));
            }
            // This is the tension-flange counterpart of the discretely braced checks and uses the
            // same label.
            if (Results.FlexuralNegCapacities.DiscretelyBracedFlangeT[Index] != null && (Results.FlexuralNegCapacities.DiscretelyBracedFlangeT[Index].Ratio < mMember.OverDesign))
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_8[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Flexural resistance",
                        mMember.POIIdDatabase,
                        Results.FlexuralNegCapacities.DiscretelyBracedFlangeT[Index].Ratio,
                        Results.FlexuralNegCapacities.DiscretelyBracedFlangeT[Index].References.ToTextSeparatedByComma()));
            }
            // The continuously braced compression and tension flange checks follow the same
            // pattern and also use the label "Flexural resistance".
            if (Results.FlexuralNegCapacities.ContinuouslyBracedFlangeC[Index] != null && (Results.FlexuralNegCapacities.ContinuouslyBracedFlangeC[Index].Ratio < mMember.OverDesign))
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_8[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Flexural resistance",
                        mMember.POIIdDatabase,
                        Results.FlexuralNegCapacities.ContinuouslyBracedFlangeC[Index].Ratio,
                        Results.FlexuralNegCapacities.ContinuouslyBracedFlangeC[Index].References.ToTextSeparatedByComma()));
            }
            if (Results.FlexuralNegCapacities.ContinuouslyBracedFlangeT[Index] != null && (Results.FlexuralNegCapacities.ContinuouslyBracedFlangeT[Index].Ratio < mMember.OverDesign))
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_8[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Flexural resistance",
                        mMember.POIIdDatabase,
                        Results.FlexuralNegCapacities.ContinuouslyBracedFlangeT[Index].Ratio,
                        Results.FlexuralNegCapacities.ContinuouslyBracedFlangeT[Index].References.ToTextSeparatedByComma()));
            }
            // The tub-girder negative-flexure checks are read from FlexuralNegCapacities and are
            // written to the 6.10.8 list with labels that carry their 6.11.8 equation numbers.
            if (Results.FlexuralNegCapacities.Check_6_11_8_1_1_Tub[Index] != null && (Results.FlexuralNegCapacities.Check_6_11_8_1_1_Tub[Index].Ratio < mMember.OverDesign))
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_8[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Tub Girder Flexural resistance : check for 6.11.8.1.1-1",
                        mMember.POIIdDatabase,
                        Results.FlexuralNegCapacities.Check_6_11_8_1_1_Tub[Index].Ratio,
                        Results.FlexuralNegCapacities.Check_6_11_8_1_1_Tub[Index].References.ToTextSeparatedByComma()));
            }
            // This uses the same test as the 6.11.8.1.1-1 tub block, with only the source array
            // and the label changed.
            if (Results.FlexuralNegCapacities.Check_6_11_8_1_2_Tub[Index] != null && (Results.FlexuralNegCapacities.Check_6_11_8_1_2_Tub[Index].Ratio < mMember.OverDesign))
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_8[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Tub Girder Flexural resistance : check for 6.11.8.1.2-1",
                        mMember.POIIdDatabase,
                        Results.FlexuralNegCapacities.Check_6_11_8_1_2_Tub[Index].Ratio,
                        Results.FlexuralNegCapacities.Check_6_11_8_1_2_Tub[Index].References.ToTextSeparatedByComma()));
            }
            // This is the last tub check in this method, and it also goes into the 6.10.8 list
            // rather than a separate tub list.
            if (Results.FlexuralNegCapacities.Check_6_11_8_2_3_Tub[Index] != null && (Results.FlexuralNegCapacities.Check_6_11_8_2_3_Tub[Index].Ratio < mMember.OverDesign))
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_8[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Tub Girder Flexural resistance : check for 6.11.8.2.3-1",
                        mMember.POIIdDatabase,
                        Results.FlexuralNegCapacities.Check_6_11_8_2_3_Tub[Index].Ratio,
                        Results.FlexuralNegCapacities.Check_6_11_8_2_3_Tub[Index].References.ToTextSeparatedByComma()));
            }

        }

        /// <summary>
        /// Reports shear utilization below OverDesign into the 6.10.9 summary list. For I-girders
        /// it computes the ratio from factored shear and nominal resistance, and for tub girders it
        /// reads the stored ratio.
        /// </summary>
        private void AssignSummaryReportsOverdesignDataResultsShearResistance6_10_9(
            ILRFD06MemberDesignResults Results,
            int Index)
        {
            // All three results must be present, because Check_6_10_9_1 supplies only the
            // reference text while Vu and Vn supply the numbers; the Ratio of Check_6_10_9_1 is
            // never read.
            if (Results.ShearIntermediateResults.Check_6_10_9_1[Index] != null && Results.BasicIntermediateResults.Vu[Index] != null && Results.ShearIntermediateResults.Vn[Index] != null)
            {
                // The resistance factor comes from the strength limit state for shear, so the
                // ratio is measured against factored resistance rather than nominal resistance.
                double phiV = GetPhiFactorStrengthLimitState(CLRFD06Designer<M>.StrengthLimitState.Shear);
                // The ratio is worked out as Vu / (phi * Vn); for example, with Vu = 400, phi =
                // 1.0 and Vn = 1000, ov = 0.4. If the denominator is zero, double division gives
                // infinity or NaN, and positive infinity or NaN then fails the test below.
                double ov = Results.BasicIntermediateResults.Vu[Index].Value / (phiV * Results.ShearIntermediateResults.Vn[Index].Value);
                // Only the computed ratio is tested, using the same strict less-than rule as the
                // other checks.
                if (ov < mMember.OverDesign)
                {
                    (Results.BasicIntermediateResults.SummaryDataOD_6_10_9[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                        new CSummaryDataResult(
                            "Shear resistance ",
                            mMember.POIIdDatabase,
                            ov,
                            Results.ShearIntermediateResults.Check_6_10_9_1[Index].References.ToTextSeparatedByComma()));
                }
            }
            // The tub-girder shear check reads its Ratio directly from ShearCapacities instead of
            // recomputing it, and it is tested independently of the I-girder block above, so both
            // entries can appear.
            if (Results.ShearCapacities.Check_6_10_9_1_Tub[Index] != null && (Results.ShearCapacities.Check_6_10_9_1_Tub[Index].Ratio < mMember.OverDesign))
            {
                (Results.BasicIntermediateResults.SummaryDataOD_6_10_9[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(
                    new CSummaryDataResult(
                        "Tub Girder Shear resistance : general check for shear resistance",
                        mMember.POIIdDatabase,
                        Results.ShearCapacities.Check_6_10_9_1_Tub[Index].Ratio,
                        Results.ShearCapacities.Check_6_10_9_1_Tub[Index].References.ToTextSeparatedByComma()));
            }
        }
        #endregion
    }
}
