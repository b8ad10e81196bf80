/*
 * Filters one point's fatigue results into the 6.10.5 overdesign summary, keeping each check whose
 * ratio falls below the member's OverDesign limit. The single method reads its candidates in a
 * fixed sequence: twelve ratios from FatigueIntermediateResults, then twelve matching special web
 * checks from FatigueCapacities, then five tub girder details and four tub corner stress checks.
 * Every check that passes becomes a CSummaryDataResult holding a description, the member's
 * POIIdDatabase, the ratio and its references. That entry is appended to the list already stored
 * in SummaryDataOD_6_10_5 at the same Index. The designer's mMember must be set and the summary
 * slot filled before the call, since both are dereferenced directly.
 */
using System;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
#pragma warning disable 1591
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults>
             where M : CLRFD06Member
    {
		/// <summary>
		/// Copies into the overdesign summary at slot Index every fatigue result at this point
		/// whose ratio is strictly below mMember.OverDesign. Each check is tested on its own, so a
		/// point can add none, some or all of the thirty candidates, and the list receives them in
		/// the fixed order written here. Nothing is cleared first: a second call for the same Index
		/// appends the same entries again, so the caller must run this once per point or reset the
		/// list beforehand.
		/// </summary>
		private void AssignSummaryReportsOverdesignDataResultsFatigue6_10_5(ILRFD06MemberDesignResults Results, Int32 Index)
		{
			// A null slot means that check produced no result at this point and is skipped. The
			// null test comes first and && short-circuits, so .Value is never read on a missing
			// result. The comparison is strict: with OverDesign at 0.5, a ratio of 0.49 is listed
			// and a ratio of exactly 0.5 is not.
			if (Results.FatigueIntermediateResults.Ratio__31_Top[Index] != null && Results.FatigueIntermediateResults.Ratio__31_Top[Index].Value < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Fatigue check: Top flange to web",
				mMember.POIIdDatabase, Results.FatigueIntermediateResults.Ratio__31_Top[Index].Value , Results.FatigueIntermediateResults.Ratio__31_Top[Index].References.ToTextSeparatedByComma()));
			}

			// The summary entry is reached through an "as" cast. If SummaryDataOD_6_10_5[Index] is
			// not a CSummaryDataResultList<CSummaryDataResult>, the cast yields null and the Add
			// call throws NullReferenceException, so every slot must hold that list type before
			// this method runs.
			if (Results.FatigueIntermediateResults.Ratio__31_Bottom[Index] != null && Results.FatigueIntermediateResults.Ratio__31_Bottom[Index].Value < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Fatigue check: Bottom flange to web",
				mMember.POIIdDatabase, Results.FatigueIntermediateResults.Ratio__31_Bottom[Index].Value , Results.FatigueIntermediateResults.Ratio__31_Bottom[Index].References.ToTextSeparatedByComma()));
			}

			// Each entry records the description, mMember.POIIdDatabase, the ratio, and the
			// result's code references joined by commas. POIIdDatabase comes from the member
			// rather than from Index, so every entry added in one call has the same point id.
			if (Results.FatigueIntermediateResults.Ratio__34_Top[Index] != null && Results.FatigueIntermediateResults.Ratio__34_Top[Index].Value < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Fatigue check : Top cover plates to flange",
					mMember.POIIdDatabase,Results.FatigueIntermediateResults.Ratio__34_Top[Index].Value,Results.FatigueIntermediateResults.Ratio__34_Top[Index].References.ToTextSeparatedByComma()));
			}

			// The bottom cover plate ratio sits in its own slot and is tested on its own. A point
			// where only the bottom ratio is under the limit therefore adds this entry without the
			// top one.
			if (Results.FatigueIntermediateResults.Ratio__34_Bottom[Index] != null && Results.FatigueIntermediateResults.Ratio__34_Bottom[Index].Value < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Fatigue check : Bottom cover plates to flange",
					mMember.POIIdDatabase,Results.FatigueIntermediateResults.Ratio__34_Bottom[Index].Value,Results.FatigueIntermediateResults.Ratio__34_Bottom[Index].References.ToTextSeparatedByComma()));
			}

			// The "End" results are the cover plate terminations. They are kept apart from the
			// plate-to-flange results above so that each weld detail shows up as its own entry.
			if (Results.FatigueIntermediateResults.Ratio__34_TopEnd[Index] != null && Results.FatigueIntermediateResults.Ratio__34_TopEnd[Index].Value < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Fatigue check : Top cover plates termination",
					mMember.POIIdDatabase,Results.FatigueIntermediateResults.Ratio__34_TopEnd[Index].Value,Results.FatigueIntermediateResults.Ratio__34_TopEnd[Index].References.ToTextSeparatedByComma()));
			}

			// Example: with OverDesign at 0.5, a top termination ratio of 0.3 and a bottom
			// termination ratio of 0.6 add only the top termination entry. This bottom test fails
			// because 0.6 is not below 0.5.
			if (Results.FatigueIntermediateResults.Ratio__34_BottomEnd[Index] != null && Results.FatigueIntermediateResults.Ratio__34_BottomEnd[Index].Value < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Fatigue check : Bottom cover plates termination",
					mMember.POIIdDatabase,Results.FatigueIntermediateResults.Ratio__34_BottomEnd[Index].Value,Results.FatigueIntermediateResults.Ratio__34_BottomEnd[Index].References.ToTextSeparatedByComma()));
			}

			// Shear connectors have a single slot with no top or bottom split. This family
			// therefore adds at most one shear connector entry per call, placed after the four
			// cover plate entries.
			if (Results.FatigueIntermediateResults.Ratio__34_ShearConnector[Index] != null && Results.FatigueIntermediateResults.Ratio__34_ShearConnector[Index].Value < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Fatigue check : Shear connectors",
					mMember.POIIdDatabase,Results.FatigueIntermediateResults.Ratio__34_ShearConnector[Index].Value,Results.FatigueIntermediateResults.Ratio__34_ShearConnector[Index].References.ToTextSeparatedByComma()));
			}

			// The description strings are written to the report exactly as given. Their spacing is
			// inconsistent: some have "check:" and others "check :", some end with a trailing
			// space, and the tub entries have a double space after the colon. A report consumer
			// that matches on these texts must use the strings exactly as they appear.
			if (Results.FatigueIntermediateResults.Ratio__31_TopCrossFrame[Index] != null && Results.FatigueIntermediateResults.Ratio__31_TopCrossFrame[Index].Value < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Fatigue check: Top cross frame",
				mMember.POIIdDatabase, Results.FatigueIntermediateResults.Ratio__31_TopCrossFrame[Index].Value , Results.FatigueIntermediateResults.Ratio__31_TopCrossFrame[Index].References.ToTextSeparatedByComma()));
			}

			// The bottom cross frame test follows its top counterpart, so when both pass they sit
			// next to each other in the list, top first. Entry order in the report is fixed by the
			// order of these tests.
			if (Results.FatigueIntermediateResults.Ratio__31_BottomCrossFrame[Index] != null && Results.FatigueIntermediateResults.Ratio__31_BottomCrossFrame[Index].Value < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Fatigue check: Bottom cross frame",
				mMember.POIIdDatabase, Results.FatigueIntermediateResults.Ratio__31_BottomCrossFrame[Index].Value , Results.FatigueIntermediateResults.Ratio__31_BottomCrossFrame[Index].References.ToTextSeparatedByComma()));
			}

			// The longitudinal stiffener termination is a single slot. A null here adds nothing
			// and does not stop the later checks, because no test returns early.
			if (Results.FatigueIntermediateResults.Ratio__43_TermLongStiff[Index] != null && Results.FatigueIntermediateResults.Ratio__43_TermLongStiff[Index].Value < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Fatigue check: termination of longitudinal stiffener",
				mMember.POIIdDatabase, Results.FatigueIntermediateResults.Ratio__43_TermLongStiff[Index].Value , Results.FatigueIntermediateResults.Ratio__43_TermLongStiff[Index].References.ToTextSeparatedByComma()));
			}

			// The transverse stiffener checks close the first family. After them, this call can
			// have added at most twelve entries from FatigueIntermediateResults, one per slot
			// tested.
			if (Results.FatigueIntermediateResults.Ratio__41_TopTransStiffWeb[Index] != null && Results.FatigueIntermediateResults.Ratio__41_TopTransStiffWeb[Index].Value < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Fatigue check: Top transversal stiffener",
				mMember.POIIdDatabase, Results.FatigueIntermediateResults.Ratio__41_TopTransStiffWeb[Index].Value , Results.FatigueIntermediateResults.Ratio__41_TopTransStiffWeb[Index].References.ToTextSeparatedByComma()));
			}

			// .References is read from the same slot as .Value, so the listed code references
			// always belong to the listed ratio. Both come from the bottom transverse stiffener
			// result at Index.
			if (Results.FatigueIntermediateResults.Ratio__41_BottomTransStiffWeb[Index] != null && Results.FatigueIntermediateResults.Ratio__41_BottomTransStiffWeb[Index].Value < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Fatigue check: Bottom transversal stiffener",
				mMember.POIIdDatabase, Results.FatigueIntermediateResults.Ratio__41_BottomTransStiffWeb[Index].Value , Results.FatigueIntermediateResults.Ratio__41_BottomTransStiffWeb[Index].References.ToTextSeparatedByComma()));
			}

			// The special fatigue checks for webs start here. From this point the value read is
			// .Ratio on Results.FatigueCapacities instead of .Value on FatigueIntermediateResults,
			// but the same OverDesign threshold and null skip apply. A detail can be listed twice,
			// once under each family, when both of its ratios fall below the limit.
			if (Results.FatigueCapacities.Check_6_10_5_3_1__31_Top[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__31_Top[Index].Ratio < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Special fatigue check for webs : Top flange to web ",
				mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__31_Top[Index].Ratio , Results.FatigueCapacities.Check_6_10_5_3_1__31_Top[Index].References.ToTextSeparatedByComma()));
			}

			// This special bottom flange to web check reads FatigueCapacities, not the
			// FatigueIntermediateResults slot tested earlier for the same detail. The two are
			// tested independently, so either may pass without the other.
			if (Results.FatigueCapacities.Check_6_10_5_3_1__31_Bottom[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__31_Bottom[Index].Ratio < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Special fatigue check for webs : Bottom flange to web ",
				mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__31_Bottom[Index].Ratio , Results.FatigueCapacities.Check_6_10_5_3_1__31_Bottom[Index].References.ToTextSeparatedByComma()));
			}

			// The special top cover plate check uses the same null-then-ratio pattern. Only the
			// description prefix "Special fatigue check for webs" tells this entry apart from the
			// plain top cover plate entry in the list.
			if (Results.FatigueCapacities.Check_6_10_5_3_1__34_Top[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__34_Top[Index].Ratio < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Special fatigue check for webs : Top cover plates to flange ",
				mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__34_Top[Index].Ratio , Results.FatigueCapacities.Check_6_10_5_3_1__34_Top[Index].References.ToTextSeparatedByComma()));
			}

			// Example: with OverDesign at 1.0, a bottom cover plate special ratio of 0.82 is
			// listed with value 0.82 and its comma-joined references. A ratio of exactly 1.0 is
			// left out.
			if (Results.FatigueCapacities.Check_6_10_5_3_1__34_Bottom[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__34_Bottom[Index].Ratio < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Special fatigue check for webs : Bottom cover plates to flange ",
				mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__34_Bottom[Index].Ratio , Results.FatigueCapacities.Check_6_10_5_3_1__34_Bottom[Index].References.ToTextSeparatedByComma()));
			}

			// The cover plate terminations are tested again here, under the special web family.
			// They keep the top-before-bottom order of the first family, so both families list
			// details in the same sequence.
			if (Results.FatigueCapacities.Check_6_10_5_3_1__34_TopEnd[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__34_TopEnd[Index].Ratio < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Special fatigue check for webs : Top cover plates termination ",
				mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__34_TopEnd[Index].Ratio , Results.FatigueCapacities.Check_6_10_5_3_1__34_TopEnd[Index].References.ToTextSeparatedByComma()));
			}

			// If the bottom termination capacity result is null at this point, the entry is
			// skipped. The method then moves on to the shear connector check with the list
			// unchanged.
			if (Results.FatigueCapacities.Check_6_10_5_3_1__34_BottomEnd[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__34_BottomEnd[Index].Ratio < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Special fatigue check for webs : Bottom cover plates termination ",
				mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__34_BottomEnd[Index].Ratio , Results.FatigueCapacities.Check_6_10_5_3_1__34_BottomEnd[Index].References.ToTextSeparatedByComma()));
			}

			// As in the first family, shear connectors have a single slot. This family also adds
			// at most one shear connector entry per call.
			if (Results.FatigueCapacities.Check_6_10_5_3_1__34_ShearConnector[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__34_ShearConnector[Index].Ratio < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Special fatigue check for webs : Shear connectors ",
				mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__34_ShearConnector[Index].Ratio , Results.FatigueCapacities.Check_6_10_5_3_1__34_ShearConnector[Index].References.ToTextSeparatedByComma()));
			}

			// This cross frame entry reads Check_6_10_5_3_1__31_TopCrossFrame. The tub block
			// further down reads a separate _LeftTub slot, so one point can produce both entries.
			if (Results.FatigueCapacities.Check_6_10_5_3_1__31_TopCrossFrame[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__31_TopCrossFrame[Index].Ratio < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Special fatigue check for webs : Top cross frame ",
				mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__31_TopCrossFrame[Index].Ratio , Results.FatigueCapacities.Check_6_10_5_3_1__31_TopCrossFrame[Index].References.ToTextSeparatedByComma()));
			}

			// The tub block further down tests only a top cross frame slot. This is therefore the
			// last bottom cross frame test in the method.
			if (Results.FatigueCapacities.Check_6_10_5_3_1__31_BottomCrossFrame[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__31_BottomCrossFrame[Index].Ratio < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Special fatigue check for webs : Bottom cross frame ",
				mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__31_BottomCrossFrame[Index].Ratio , Results.FatigueCapacities.Check_6_10_5_3_1__31_BottomCrossFrame[Index].References.ToTextSeparatedByComma()));
			}

			// The special longitudinal stiffener termination is listed only when its slot is
			// non-null and its Ratio is strictly below mMember.OverDesign. A ratio equal to the
			// limit is not listed.
			if (Results.FatigueCapacities.Check_6_10_5_3_1__43_TermLongStiff[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__43_TermLongStiff[Index].Ratio < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Special fatigue check for webs : termination of longitudinal stiffener ",
				mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__43_TermLongStiff[Index].Ratio , Results.FatigueCapacities.Check_6_10_5_3_1__43_TermLongStiff[Index].References.ToTextSeparatedByComma()));
			}

			// The special transverse stiffener pair is the last that mirrors the first family.
			// Together this family gives at most twelve entries, one per slot.
			if (Results.FatigueCapacities.Check_6_10_5_3_1__41_TopTransStiffWeb[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__41_TopTransStiffWeb[Index].Ratio < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Special fatigue check for webs : Top transversal stiffener to web ",
				mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__41_TopTransStiffWeb[Index].Ratio , Results.FatigueCapacities.Check_6_10_5_3_1__41_TopTransStiffWeb[Index].References.ToTextSeparatedByComma()));
			}

			// After this test, this call has added at most twenty-four entries, all before any tub
			// girder check is tested.
			if (Results.FatigueCapacities.Check_6_10_5_3_1__41_BottomTransStiffWeb[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__41_BottomTransStiffWeb[Index].Ratio < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Special fatigue check for webs : Bottom transversal stiffener to web ",
				mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__41_BottomTransStiffWeb[Index].Ratio , Results.FatigueCapacities.Check_6_10_5_3_1__41_BottomTransStiffWeb[Index].References.ToTextSeparatedByComma()));
			}

			// The tub girder checks start here. Only the "_LeftTub" variants and the corner stress
			// results are read, so any other tub side is never added to this summary.
			if (Results.FatigueCapacities.Check_6_10_5_3_1__31_Top_LeftTub[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__31_Top_LeftTub[Index].Ratio < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Fatigue check for tub girders :  top flange to web",
				mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__31_Top_LeftTub[Index].Ratio , Results.FatigueCapacities.Check_6_10_5_3_1__31_Top_LeftTub[Index].References.ToTextSeparatedByComma()));
			}

			// The tub top cross frame check reads its own _LeftTub slot, which is separate from
			// the Check_6_10_5_3_1__31_TopCrossFrame slot tested in the web family above.
			if (Results.FatigueCapacities.Check_6_10_5_3_1__31_TopCrossFrame_LeftTub[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__31_TopCrossFrame_LeftTub[Index].Ratio < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Fatigue check for tub girders :  top cross frame",
				mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__31_TopCrossFrame_LeftTub[Index].Ratio , Results.FatigueCapacities.Check_6_10_5_3_1__31_TopCrossFrame_LeftTub[Index].References.ToTextSeparatedByComma()));
			}

			// The tub longitudinal stiffener termination is tested independently of the two
			// earlier longitudinal stiffener slots. One point may therefore add up to three
			// entries for this detail, one per family.
			if (Results.FatigueCapacities.Check_6_10_5_3_1__43_TermLongStiff_LeftTub[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__43_TermLongStiff_LeftTub[Index].Ratio < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Fatigue check for tub girders :  term longitudinal stiffener",
				mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__43_TermLongStiff_LeftTub[Index].Ratio , Results.FatigueCapacities.Check_6_10_5_3_1__43_TermLongStiff_LeftTub[Index].References.ToTextSeparatedByComma()));
			}

			// The tub transverse stiffener checks come as a top and bottom pair. Each is tested
			// separately, as in the earlier stiffener pairs.
			if (Results.FatigueCapacities.Check_6_10_5_3_1__41_TopTransStiffWeb_LeftTub[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__41_TopTransStiffWeb_LeftTub[Index].Ratio < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Fatigue check for tub girders :  Top Transversal Stiffener to Web",
				mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__41_TopTransStiffWeb_LeftTub[Index].Ratio , Results.FatigueCapacities.Check_6_10_5_3_1__41_TopTransStiffWeb_LeftTub[Index].References.ToTextSeparatedByComma()));
			}

			// This is the last of the five tub detail checks. The four corner stress checks that
			// follow use the same list and the same OverDesign threshold.
			if (Results.FatigueCapacities.Check_6_10_5_3_1__41_BottomTransStiffWeb_LeftTub[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__41_BottomTransStiffWeb_LeftTub[Index].Ratio < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Fatigue check for tub girders :  Bottom Transversal Stiffener to Web",
				mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__41_BottomTransStiffWeb_LeftTub[Index].Ratio , Results.FatigueCapacities.Check_6_10_5_3_1__41_BottomTransStiffWeb_LeftTub[Index].References.ToTextSeparatedByComma()));
			}

			// The transverse and longitudinal bending stress corner checks are filtered by the
			// same ratio rule as the detail checks and are added to the same 6.10.5 summary list.
			if (Results.FatigueCapacities.CheckTranverseBendingStressRangeForTop[Index] != null && Results.FatigueCapacities.CheckTranverseBendingStressRangeForTop[Index].Ratio < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Fatigue check for tub girders :  Transverse Bending Stress Top Corner",
				mMember.POIIdDatabase, Results.FatigueCapacities.CheckTranverseBendingStressRangeForTop[Index].Ratio , Results.FatigueCapacities.CheckTranverseBendingStressRangeForTop[Index].References.ToTextSeparatedByComma()));
			}

			// The bottom corner transverse bending check is independent of the top corner one, so
			// a point can list either corner alone.
			if (Results.FatigueCapacities.CheckTranverseBendingStressRangeForBottom[Index] != null && Results.FatigueCapacities.CheckTranverseBendingStressRangeForBottom[Index].Ratio < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Fatigue check for tub girders :  Transverse Bending Stress Bottom Corner",
				mMember.POIIdDatabase, Results.FatigueCapacities.CheckTranverseBendingStressRangeForBottom[Index].Ratio , Results.FatigueCapacities.CheckTranverseBendingStressRangeForBottom[Index].References.ToTextSeparatedByComma()));
			}

			// The longitudinal corner checks read the Check_6_10_5_3_1__LongitStressLongWarpTopTub
			// and LongitStressLongWarpBottomTub slots. In the report they appear as Longitudinal
			// Bending Stress at the top and bottom corners.
			if (Results.FatigueCapacities.Check_6_10_5_3_1__LongitStressLongWarpTopTub[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__LongitStressLongWarpTopTub[Index].Ratio < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Fatigue check for tub girders :  Longitudinal Bending Stress Top Corner",
				mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__LongitStressLongWarpTopTub[Index].Ratio , Results.FatigueCapacities.Check_6_10_5_3_1__LongitStressLongWarpTopTub[Index].References.ToTextSeparatedByComma()));
			}

			// This is the final test. A call can append at most twelve, twelve, five and four
			// entries from the four groups, in that order. Nothing is returned, so the caller
			// reads the list afterward.
			if (Results.FatigueCapacities.Check_6_10_5_3_1__LongitStressLongWarpBottomTub[Index] != null && Results.FatigueCapacities.Check_6_10_5_3_1__LongitStressLongWarpBottomTub[Index].Ratio < mMember.OverDesign) {
				(Results.BasicIntermediateResults.SummaryDataOD_6_10_5[Index] as CSummaryDataResultList<CSummaryDataResult>).Add(new CSummaryDataResult("Fatigue check for tub girders :  Longitudinal Bending Stress Bottom Corner",
				mMember.POIIdDatabase, Results.FatigueCapacities.Check_6_10_5_3_1__LongitStressLongWarpBottomTub[Index].Ratio , Results.FatigueCapacities.Check_6_10_5_3_1__LongitStressLongWarpBottomTub[Index].References.ToTextSeparatedByComma()));
			}
		}
	}
}
