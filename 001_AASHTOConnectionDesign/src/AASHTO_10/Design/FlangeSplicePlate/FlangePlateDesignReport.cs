/*
 * Writes the design capacity part of the flange splice report as a nested tree of paragraphs on
 * m_designer. Each ReportBegin opens a child paragraph under the one currently open, and the
 * matching ReportEnd closes it. The checks run in a fixed order: flange net section and block
 * shear, then bolt checks, then the top splice plates, then the bottom splice plates. Each check
 * writes its own paragraph and returns an RCapacity, which is handed to a positive or negative
 * save helper. The design code decides which check methods run: codes ordered before
 * AASHTO_10_LRFD_2017_8 use separate positive and negative methods, and later codes use single
 * LRFD8 methods. Location decides whether the splice plate checks run at all.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    partial class FlangePlateDesign : IDesignReport
    {
        /// <summary>
        /// Walks every capacity check of the flange splice in report order, so the order of calls
        /// here is the order of paragraphs in the report. Each ReportBegin must be matched by a
        /// ReportEnd in the same branch. An unmatched pair would leave later headings nested under
        /// the wrong parent. Trace of the first section: open the outer heading, open Top Flange
        /// Splice, close it, open Bottom Flange Splice, close it, close the outer heading. That
        /// leaves the depth at zero, where it started.
        /// </summary>
        private void ReportConnectorCapacities()
        {
            // Opens the outer heading first, then its top-flange child. The two ReportEnd calls at
            // the end of this section close them in reverse order.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, "Tension Yielding on Net Section");
            m_designer.ReportBegin(EParagraphType.DesignCapacity, "Top Flange Splice");

            // Declared without a value. Every read of capacity is passed to a save helper right
            // after an assignment in the same branch, which satisfies the compiler's
            // definite-assignment rule in all paths.
            RCapacity capacity;
            // Compares design code values by their declared order. Any code declared before
            // AASHTO_10_LRFD_2017_8 takes this branch. That member itself, and any later one,
            // skips it, so under later codes this paragraph gets a heading but no checks.
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                // The positive check is written before the negative one. Both land inside the Top
                // Flange Splice paragraph that is still open.
                capacity = ReportYieldingFlexureOnNetSectionTopFlangePlatePositive();
                capacity = ReportYieldingFlexureOnNetSectionTopFlangePlateNegative();
            }
            // Closes Top Flange Splice before the bottom heading opens, so the two flange
            // paragraphs are siblings under the net section heading rather than nested in each
            // other.
            m_designer.ReportEnd();
            m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bottom Flange Splice");

            // Uses the same code test as the top flange. Under later codes both flange
            // subparagraphs stay empty while their headings still appear.
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                capacity = ReportYieldingFlexureOnNetSectionBottomFlangePlatePositive();
                capacity = ReportYieldingFlexureOnNetSectionBottomFlangePlateNegative();
            }
            m_designer.ReportEnd();
            // This second close ends the Tension Yielding on Net Section heading, so the block
            // shear heading that follows starts at the top level.
            m_designer.ReportEnd();



            // Block shear is reported for both flanges under every code, but the number of checks
            // differs. Older codes run eight per flange: two failure modes, each with allowable
            // stress and capacity variants, for positive and then negative. Later codes run two
            // per flange.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, "Block Shear Rupture under Tension");
            m_designer.ReportBegin(EParagraphType.DesignCapacity, "Top Flange Splice");

            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                // Each check sits between a copy call and a save call. The copy runs again before
                // every check, not once per section, and each save receives the result of the
                // check just before it. Keep the three lines together when adding, removing or
                // moving a check.
                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos();
                // Checks with Pos in their name hand their result to the positive save helper. The
                // negative group further down uses the negative helper. Keep this pairing when
                // adding a check.
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                // The capacity variant of failure mode 1 follows its allowable stress variant, so
                // the two appear next to each other in the paragraph.
                capacity = ReportTopFlangePlateBlockShearRuptureCapacityFailureMode1Pos();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                // Failure mode 2 repeats the mode 1 pattern: allowable stress first, then
                // capacity.
                capacity = ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportTopFlangePlateBlockShearRuptureCapacityFailureMode2Pos();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                // The negative group repeats the same four checks in the same order as the
                // positive group. Each result goes to the negative save helper.
                capacity = ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg();
                SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportTopFlangePlateBlockShearRuptureCapacityFailureMode1Neg();
                SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg();
                SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportTopFlangePlateBlockShearRuptureCapacityFailureMode2Neg();
                SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);
            }
            else
            {
                // Under later codes only the two capacity checks run, one per failure mode, with
                // no allowable stress variant and no negative counterpart. Both results go to the
                // positive save helper.
                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportTopFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportTopFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);
            }
            m_designer.ReportEnd();
            // Same opening pattern as the top flange: close the top child, then open the bottom
            // sibling under the still-open block shear heading.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bottom Flange Splice");

            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                // This mirrors the top flange sequence check for check, with the same sign pairing
                // and the same code split.
                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg();
                SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg();
                SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg();
                SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg();
                SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);
            }
            else
            {
                // This later-code pair matches the top flange LRFD8 pair, with mode 1 before mode
                // 2.
                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);
            }
            m_designer.ReportEnd();
            // Closes the block shear heading. Both flange children were already closed inside
            // their branches.
            m_designer.ReportEnd();


            // The bolt sections are laid out differently by code. Later codes report bolt shear
            // here per flange, then bolt bearing split into flanges, inner plates and outer
            // plates. Older codes report only flange bearing here, and handle bolt shear, slip and
            // plate bearing later inside the splice plate sections.
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                // Bolt shear uses a top-level heading with Top Flange and Bottom Flange children.
                // It is closed by three ReportEnd calls further down.
                m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bolt Shear Resistance");
                m_designer.ReportBegin(EParagraphType.DesignCapacity, "Top Flange");
                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                // A single LRFD8 method covers the top flange bolts, and its result goes to the
                // positive save helper. There is no separate negative check under these codes.
                capacity = ReportBoltShearTopLRFD8();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                // Closing Top Flange before opening Bottom Flange keeps the two bolt shear
                // children as siblings.
                m_designer.ReportEnd();
                m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bottom Flange");
                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportBoltShearBottomLRFD8();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);
                m_designer.ReportEnd();
                // This third close ends the Bolt Shear Resistance heading, after the bottom flange
                // child was closed just above.
                m_designer.ReportEnd();




                // Bearing on the flanges has no top and bottom subheadings. The top check and then
                // the bottom check write directly into this one paragraph.
                m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bolt Bearing Resistance on Flanges");
                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportTotalBearResistanceOnTopFlangeLRFD8();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportTotalBearResistanceOnBottomFlangeLRFD8();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);
                m_designer.ReportEnd();

                // Inner-plate bearing follows the same single-paragraph layout, top before bottom.
                m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bolt Bearing Resistance on Inner Plates");

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportTotalBearResistanceOnTopInnerPlatesLRFD8();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportTotalBearResistanceOnBottomInnerPlatesLRFD8();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                m_designer.ReportEnd();
                // Outer-plate bearing is the last of the three bearing groups. Its paragraph is
                // closed inside this branch.
                m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bolt Bearing Resistance on Outer Plates");

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportTotalBearResistanceOnTopOuterPlatesLRFD8();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportTotalBearResistanceOnBottomOuterPlatesLRFD8();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);
                m_designer.ReportEnd();
            }
            else
            {
                // The older-code layout keeps top and bottom subheadings, each with a positive and
                // a negative bearing check.
                m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bolt Bearing Resistance");
                m_designer.ReportBegin(EParagraphType.DesignCapacity, "Top Flange Splice");

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                // The top flange plate is checked positive first, then negative. Each result goes
                // to the helper of its own sign.
                capacity = ReportBoltSBearingForceOnFlangePlateTopPos();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportBoltSBearingForceOnFlangePlateTopNeg();
                SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);
                // Closes Top Flange Splice so the bottom child opens as its sibling.
                m_designer.ReportEnd();


                m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bottom Flange Splice");

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                // The bottom flange plate repeats the top pair in the same sign order.
                capacity = ReportBoltSBearingForceOnFlangePlateBottomPos();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportBoltSBearingForceOnFlangePlateBottomNeg();
                SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);
                m_designer.ReportEnd();
                // The first close ends Bottom Flange Splice and the second ends Bolt Bearing
                // Resistance, bringing the depth back to zero before the splice plate sections.
                m_designer.ReportEnd();
            }




            // Top Splice Plates stays open across every plate section that follows. It is closed
            // only after the fatigue paragraph, so every plate heading opened in between is its
            // child.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, "Top Splice Plates");


            // The heading is opened outside the Location test. When Location is not 2 the
            // paragraph still appears, but with no checks in it.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, "Tension Yielding on Gross Section");
            if (this.Location == 2)
            {
                // Older codes check the inner plate positive and negative, then the outer plate
                // positive and negative. Each result goes to the save helper of its sign.
                if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnGrossSectionInnerTopPlatePositive();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnGrossSectionInnerTopPlateNegative();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnGrossSectionOuterTopPlatePositive();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnGrossSectionOuterTopPlateNegative();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);
                }
                else
                {
                    // Later codes use one method per plate, inner before outer. Both results go to
                    // the positive save helper.
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnGrossSectionInnerTopPlateLRFD8();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnGrossSectionOuterTopPlateLRFD8();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);
                }
            }
            m_designer.ReportEnd();


            // Under older codes each plate and sign runs two methods, one named with Pos or Neg
            // and one with Positive or Negative. Both methods of a pair use the same sign's save
            // helper.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, "Tension Yielding on Net Section");
            if (this.Location == 2)
            {
                if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    // This is the first of the four inner-plate net section checks. The outer
                    // plate repeats the same order below.
                    capacity = ReportYieldingFlexureOnNetSectionInnerTopPlatePos();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnNetSectionInnerTopPlatePositive();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnNetSectionInnerTopPlateNeg();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnNetSectionInnerTopPlateNegative();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    // The outer plate follows the inner one, keeping the order short name then
                    // long name, positive then negative.
                    capacity = ReportYieldingFlexureOnNetSectionOuterTopPlatePos();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnNetSectionOuterTopPlatePositive();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnNetSectionOuterTopPlateNeg();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnNetSectionOuterTopPlateNegative();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);
                }
                else
                {
                    // Later codes reduce the net section check to one LRFD8 method per plate. Both
                    // results go to the positive save helper.
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnNetSectionInnerTopPlateLRFD8();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnNetSectionOuterTopPlateLRFD8();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);
                }
            }
            m_designer.ReportEnd();


            // Compression yielding mirrors tension yielding on the gross section. It uses the same
            // Location gate, code split, plate order and sign pairing.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, "Compression Yielding on Gross Section");
            if (this.Location == 2)
            {
                if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlatePositive();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlateNegative();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlatePositive();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlateNegative();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);
                }
                else
                {
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlateLRFD8();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlateLRFD8();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);
                }
            }
            m_designer.ReportEnd();

            // Block shear on the splice plates uses one mode per plate and sign. Older codes run
            // an allowable stress check and a capacity check, which makes eight calls for the two
            // plates. Later codes run one capacity check per plate.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, "Block Shear Rupture under Tension");
            if (this.Location == 2)
            {
                if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    // Inner plate, positive: the allowable stress check comes before the capacity
                    // check. The negative pair and then the outer plate follow in the same shape.
                    capacity = ReportTopInnerSplicePlateBlockShearRuptureAllowableStressPos();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportTopInnerSplicePlateBlockShearRuptureCapacityPos();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportTopInnerSplicePlateBlockShearRuptureAllowableStressNeg();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportTopInnerSplicePlateBlockShearRuptureCapacityNeg();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportTopOuterSplicePlateBlockShearRuptureAllowableStressPos();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportTopOuterSplicePlateBlockShearRuptureCapacityPos();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportTopOuterSplicePlateBlockShearRuptureAllowableStressNeg();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportTopOuterSplicePlateBlockShearRuptureCapacityNeg();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);
                }
                else
                {
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    // Under later codes the inner and outer plates are checked once each. Both
                    // results go to the positive save helper.
                    capacity = ReportTopInnerSplicePlateBlockShearRuptureCapacityLRFD8();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportTopOuterSplicePlateBlockShearRuptureCapacityLRFD8();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);
                }
            }
            m_designer.ReportEnd();


            // Unlike the sections above, the whole paragraph, heading included, sits inside the
            // code test. Under later codes no bolt bearing or slip heading appears here, because
            // those checks were already reported in the bolt sections.
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bolt Bearing Resistance");
                // Only the bearing checks depend on Location. The slip paragraph that follows runs
                // for any Location under older codes.
                if (this.Location == 2)
                {
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportBoltSBearingForceOnSplicePlateTopPos();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    // The negative bearing check on the top plate uses the Max-prefixed method.
                    // Its result goes to the negative save helper.
                    capacity = ReportMaxBoltSBearingForceOnSplicePlateTopNeg();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);
                }
                m_designer.ReportEnd();

                // Slip resistance is not gated by Location, so under older codes it is reported
                // whether or not the plate checks above ran.
                m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bolt Slip Resistance");
                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportTopGetMaxBoltShearCausingSlipPos();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportTopGetMaxBoltShearCausingSlipNeg();
                SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);
                m_designer.ReportEnd();
            }

            // Bolt shear for the splice plates appears only under older codes, because later codes
            // report bolt shear per flange in the bolt section earlier.
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bolt Shear Resistance");
                if (this.Location == 2)
                {
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    // Positive shear first, then negative, each result going to the helper of its
                    // own sign.
                    capacity = ReportBoltShearTopPos();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportBoltShearTopNeg();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);
                }
                m_designer.ReportEnd();
            }

            // Fatigue is reported only under older codes, and its checks run only when Location is
            // 2.
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                m_designer.ReportBegin(EParagraphType.DesignCapacity, "Fatigue Resistance");
                if (this.Location == 2)
                {
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    // The outer plate is checked before the inner plate, and both results go to
                    // the positive save helper.
                    capacity = ReportFatigueOnTopOuterPlate();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportFatigueOnTopInnerPlate();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);
                }
                m_designer.ReportEnd();
            }
            // Closes Top Splice Plates. Every child paragraph opened after it was closed in its
            // own section, so the depth is back to zero here.
            m_designer.ReportEnd();

            // The bottom splice plates repeat the top plate sections in the same order, with the
            // same Location gate and code split.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bottom Splice Plates");

            // The heading is written for any Location. The checks inside run only when Location is
            // 2.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, "Tension Yielding on Gross Section");
            if (this.Location == 2)
            {
                if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    // The order is inner positive, inner negative, outer positive, outer negative,
                    // matching the top plate gross section checks.
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnGrossSectionInnerBottomPlatePositive();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnGrossSectionInnerBottomPlateNegative();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnGrossSectionOuterBottomPlatePositive();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnGrossSectionOuterBottomPlateNegative();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);
                }
                else
                {
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnGrossSectionInnerBottomPlateLRFD8();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnGrossSectionOuterBottomPlateLRFD8();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);
                }
            }
            m_designer.ReportEnd();

            // Net section under older codes again pairs a short-named and a long-named method per
            // plate and sign, which makes eight calls in all.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, "Tension Yielding on Net Section");
            if (this.Location == 2)
            {
                if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnNetSectionInnerBottomPlatePos();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnNetSectionInnerBottomPlatePositive();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnNetSectionInnerBottomPlateNeg();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnNetSectionInnerBottomPlateNegative();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnNetSectionOuterBottomPlatePos();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnNetSectionOuterBottomPlatePositive();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnNetSectionOuterBottomPlateNeg();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnNetSectionOuterBottomPlateNegative();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);
                }
                else
                {
                    // Later codes use one LRFD8 net section check per plate, inner before outer,
                    // with both results going to the positive save helper.
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnNetSectionInnerBottomPlateLRFD8();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportYieldingFlexureOnNetSectionOuterBottomPlateLRFD8();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);
                }
            }
            m_designer.ReportEnd();

            // Compression yielding on the bottom plates follows the same layout as the top plate
            // compression section.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, "Compression Yielding on Gross Section");
            if (this.Location == 2)
            {
                if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlatePositive();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlateNegative();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlatePositive();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlateNegative();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);
                }
                else
                {
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlateLRFD8();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlateLRFD8();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);
                }
            }
            m_designer.ReportEnd();

            // Block shear on the bottom plates repeats the top plate sequence: allowable stress
            // before capacity, positive before negative, inner before outer.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, "Block Shear Rupture under Tension");
            if (this.Location == 2)
            {
                if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                {
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportBottomInnerSplicePlateBlockShearRuptureAllowableStressPos();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportBottomInnerSplicePlateBlockShearRuptureCapacityPos();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportBottomInnerSplicePlateBlockShearRuptureAllowableStressNeg();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportBottomInnerSplicePlateBlockShearRuptureCapacityNeg();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportBottomOuterSplicePlateBlockShearRuptureAllowableStressPos();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportBottomOuterSplicePlateBlockShearRuptureCapacityPos();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportBottomOuterSplicePlateBlockShearRuptureAllowableStressNeg();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportBottomOuterSplicePlateBlockShearRuptureCapacityNeg();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);
                }
                else
                {
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportBottomInnerSplicePlateBlockShearRuptureCapacityLRFD8();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportBottomOuterSplicePlateBlockShearRuptureCapacityLRFD8();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);
                }
            }
            m_designer.ReportEnd();


            // Under later codes this heading is left out entirely, the same as for the top plates.
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bolt Bearing Resistance");
                if (this.Location == 2)
                {
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    // The bottom plate bearing checks run positive then negative. Unlike the top
                    // plate, the negative check does not use the Max-prefixed method.
                    capacity = ReportBoltSBearingForceOnSplicePlateBottomPos();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportBoltSBearingForceOnSplicePlateBottomNeg();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);
                }
                m_designer.ReportEnd();

                // Bottom slip resistance, like the top one, runs for any Location under older
                // codes.
                m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bolt Slip Resistance");
                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportBottomGetMaxBoltShearCausingSlipPos();
                SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                capacity = ReportBottomGetMaxBoltShearCausingSlipNeg();
                SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);
                m_designer.ReportEnd();
            }

            // Bolt shear on the bottom plates runs positive then negative, under older codes only
            // and only when Location is 2.
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bolt Shear Resistance");
                if (this.Location == 2)
                {
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportBoltShearBottomPos();
                    SaveOnlyCriticalLoadIdAsLoggedToPositive(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportBoltShearBottomNeg();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);
                }
                m_designer.ReportEnd();
            }
            // The fatigue section closes the bottom plate checks. The outer plate comes before the
            // inner plate, and both results go to the negative save helper.
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                m_designer.ReportBegin(EParagraphType.DesignCapacity, "Fatigue Resistance");
                if (this.Location == 2)
                {
                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportFatigueOnBottomOuterPlate();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);

                    CopyAlreadyLoggedLoadIs(); // Copy loads already logged
                    capacity = ReportFatigueOnBottomInnerPlate();
                    SaveOnlyCriticalLoadIdAsLoggedToNegative(capacity);
                }
                m_designer.ReportEnd();
            }
            // Closes Bottom Splice Plates, the last open paragraph, so the method returns at the
            // same depth it started at.
            m_designer.ReportEnd();
        }
    }
}
