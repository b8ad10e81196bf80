/*
 * Builds the flange splice plate design for one splice location and prepares it for the optimizer.
 * The constructor stores the loads, the design collaborators, both bolt groups, both flange
 * plates, both members, the location and the alignment. It then works out filler plate widths and
 * thicknesses from how the two beams differ in depth and flange thickness, and it creates the load
 * detail lists. The check and capacity methods hand delegates to a CapacityInfo. Which delegates
 * are added depends on the AASHTO edition returned by the design code and on the location value.
 */
using System.Collections.Generic;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        #region Fields

        /// <summary>
        /// These three IDs start at -1 and are not changed anywhere in this file.
        /// </summary>
        int m_LastDesignID = -1;

        int m_LastServiceID = -1;
        int m_LastFatigueID = -1;

        #endregion

        #region Constructor

        /// <summary>
        /// The order matters: every field is assigned before UpDateFillerPlates runs, and that
        /// method reads LeftBeam, RightBeam, TopPlate and BottomPlate. The two ref lists are not
        /// reassigned here, so the caller's variables still point to the same list objects
        /// afterwards.
        /// </summary>
        public FlangePlateDesign(Loads.MemberDesignLoadsShearConnectionsAASHTO loads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, 
            AASHTO_10.DesignCode.DesignCodeAASHTO designCode,
            BoltGroupDesignInfo TopBolts,
            BoltGroupDesignInfo BottomBolts,
            FlangePlateDesignInfo topFlangePlate,
            FlangePlateDesignInfo bottomFlangePlate,
            MemberDesignInfo member,
            MemberDesignInfo memberOpposite,
            int location,
            SpliceGirderAlignment alignment,
            ref List<int> _permLoadIdsAlreadyLoggedPos,
            ref List<int> _permLoadIdsAlreadyLoggedNeg)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_loads = loads;
            m_TopBolts = TopBolts;
            m_BottomBolts = BottomBolts;
            m_TopFlangePlate = topFlangePlate;
            m_bottomFlangePlate = bottomFlangePlate;
            m_member = member;
            m_memberOpposite = memberOpposite;
            m_location = location;
            m_connectionPosition = alignment;

            // This sets filler widths and then thicknesses for the current alignment. It can be
            // called again later through the public methods if the beams or the alignment change.
            UpDateFillerPlates();

            // These logged-ID lists are new for each instance, so IDs recorded here are not shared
            // with other designs.
            LoadIdsAlreadyLoggedPos = new List<int>();
            LoadIdsAlreadyLoggedNeg = new List<int>();

            // These properties receive the caller's list references instead of new lists, unlike
            // the two lists above. IDs recorded through them can therefore be shared with the
            // caller and with any other design built with the same lists.
            PermLoadIdsAlreadyLoggedPos = _permLoadIdsAlreadyLoggedPos;
            PermLoadIdsAlreadyLoggedNeg = _permLoadIdsAlreadyLoggedNeg;

            // All result lists start empty for each new design object.
            mDesignLoadDetails = new List<DesignLoadDetails>();
            mDesignLoadDetails.Clear();

            mServiceLoadDetails = new List<DesignLoadDetails>();
            mServiceLoadDetails.Clear();

            mFatigueLoadDetails = new List<FatigueLoadDetails>();
            mFatigueLoadDetails.Clear();

            mServiceLoadDetailsLRFD8 = new List<ServiceLoadDetailsLRFD8>();

            mStrengthLoadDetailsLRFD8 = new List<StrengthLoadDetailsLRFD8>();
        }

        /// <summary>
        /// Outer filler widths take the top or bottom flange width of each beam: the non-OS value
        /// comes from LeftBeam and the OS value from RightBeam. Inner filler widths take the inner
        /// width of the splice plate on both sides. It finishes by recomputing the thicknesses, so
        /// width and thickness stay consistent after one call.
        /// </summary>
        public void UpDateFillerPlates()
        {
            m_topOuterFillerPlateWidth = LeftBeam.BfTop;
            m_topOuterFillerPlateWidthOS = RightBeam.BfTop;

            // When the interior plate is not considered, the inner filler widths are not assigned
            // and keep whatever value they held before.
            if (TopPlate.ConsiderInteriorPlate)
            {
                m_topInnerFillerPlateWidth = TopPlate.WidthInner;
                m_topInnerFillerPlateWidthOS = TopPlate.WidthInner;
            }

            m_bottomOuterFillerPlateWidth = LeftBeam.BfBot;
            m_bottomOuterFillerPlateWidthOS = RightBeam.BfBot;

            if (BottomPlate.ConsiderInteriorPlate)
            {
                m_bottomInnerFillerPlateWidth = BottomPlate.WidthInner;
                m_bottomInnerFillerPlateWidthOS = BottomPlate.WidthInner;
            }

            // Thicknesses depend on the alignment, not on the widths. Calling this last means one
            // call to UpDateFillerPlates refreshes both.
            UpDateFillerPlatesThicknesses();
        }

        /// <summary>
        /// Each filler thickness is the difference between one dimension of the two beams, clamped
        /// at zero. In every pair, the OS formula is the exact negation of the non-OS formula. So
        /// at most one side of a pair gets a positive thickness, the other is 0, and two identical
        /// beams give 0 for both. If the alignment matches none of the five branches, no thickness
        /// is assigned and previous values remain.
        /// </summary>
        public void UpDateFillerPlatesThicknesses()
        {
            // For centered alignment the measurements are taken from mid-depth, so each depth is
            // halved.
            if (this.BeamToBeamConnectionPosition == SpliceGirderAlignment.Centered)
            {
                // Example: LeftBeam.Depth 36 and RightBeam.Depth 40 give a top outer thickness of
                // 20 - 18 = 2, while the OS value is 18 - 20 = -2 and is clamped to 0.
                m_topOuterFillerPlateThickness = RightBeam.Depth / 2d - LeftBeam.Depth / 2d;
                if (m_topOuterFillerPlateThickness < 0d) { m_topOuterFillerPlateThickness = 0.0; }

                m_topOuterFillerPlateThicknessOS = LeftBeam.Depth / 2d - RightBeam.Depth / 2d;
                if (m_topOuterFillerPlateThicknessOS < 0d) { m_topOuterFillerPlateThicknessOS = 0.0; }

                m_bottomOuterFillerPlateThickness = RightBeam.Depth / 2d - LeftBeam.Depth / 2d;
                if (m_bottomOuterFillerPlateThickness < 0d) { m_bottomOuterFillerPlateThickness = 0.0; }

                m_bottomOuterFillerPlateThicknessOS = LeftBeam.Depth / 2d - RightBeam.Depth / 2d;
                if (m_bottomOuterFillerPlateThicknessOS < 0d) { m_bottomOuterFillerPlateThicknessOS = 0.0; }

                if (TopPlate.ConsiderInteriorPlate)
                {
                    // This compares the distance from mid-depth to the inner face of each top
                    // flange. Example: left 36 deep with tf 1 gives 17, right 40 deep with tf 1.5
                    // gives 18.5. The non-OS value is 17 - 18.5 = -1.5, clamped to 0, and the OS
                    // value is 1.5.
                    m_topInnerFillerPlateThickness = LeftBeam.Depth / 2d - LeftBeam.tf - (RightBeam.Depth / 2d - RightBeam.tf);
                    if (m_topInnerFillerPlateThickness < 0d) { m_topInnerFillerPlateThickness = 0.0; }

                    m_topInnerFillerPlateThicknessOS = RightBeam.Depth / 2d - RightBeam.tf - (LeftBeam.Depth / 2d - LeftBeam.tf);
                    if (m_topInnerFillerPlateThicknessOS < 0d) { m_topInnerFillerPlateThicknessOS = 0.0; }
                }

                if (BottomPlate.ConsiderInteriorPlate)
                {
                    // The bottom inner fillers use bt in place of tf, so the bottom flange
                    // thickness of each beam is measured separately from its top flange.
                    m_bottomInnerFillerPlateThickness = LeftBeam.Depth / 2d - LeftBeam.bt - (RightBeam.Depth / 2d - RightBeam.bt);
                    if (m_bottomInnerFillerPlateThickness < 0d) { m_bottomInnerFillerPlateThickness = 0.0; }

                    m_bottomInnerFillerPlateThicknessOS = RightBeam.Depth / 2d - RightBeam.bt - (LeftBeam.Depth / 2d - LeftBeam.bt);
                    if (m_bottomInnerFillerPlateThicknessOS < 0d) { m_bottomInnerFillerPlateThicknessOS = 0.0; }
                }
            }
            else if (this.BeamToBeamConnectionPosition == SpliceGirderAlignment.OutsideTopFlange)
            {
                // With the top flanges aligned on their outside faces, the top outer fillers are
                // always zero and the full depth difference appears at the bottom.
                m_topOuterFillerPlateThickness = 0.0;
                m_topOuterFillerPlateThicknessOS = 0.0;

                // Example: depths 36 and 40 give a bottom outer thickness of 4 and an OS value of
                // 0.
                m_bottomOuterFillerPlateThickness = RightBeam.Depth - LeftBeam.Depth;
                if (m_bottomOuterFillerPlateThickness < 0d) { m_bottomOuterFillerPlateThickness = 0.0; }

                m_bottomOuterFillerPlateThicknessOS = LeftBeam.Depth - RightBeam.Depth;
                if (m_bottomOuterFillerPlateThicknessOS < 0d) { m_bottomOuterFillerPlateThicknessOS = 0.0; }

                if (TopPlate.ConsiderInteriorPlate)
                {
                    // With the outside top faces level, the top inner filler only has to make up
                    // the difference in top flange thickness.
                    m_topInnerFillerPlateThickness = RightBeam.tf - LeftBeam.tf;
                    if (m_topInnerFillerPlateThickness < 0d) { m_topInnerFillerPlateThickness = 0.0; }

                    m_topInnerFillerPlateThicknessOS = LeftBeam.tf - RightBeam.tf;
                    if (m_topInnerFillerPlateThicknessOS < 0d) { m_topInnerFillerPlateThicknessOS = 0.0; }
                }
                if (BottomPlate.ConsiderInteriorPlate)
                {
                    // This compares the depth remaining after the bottom flange thickness is
                    // removed, measured from the aligned top face.
                    m_bottomInnerFillerPlateThickness = LeftBeam.Depth - LeftBeam.bt - (RightBeam.Depth - RightBeam.bt);
                    if (m_bottomInnerFillerPlateThickness < 0d) { m_bottomInnerFillerPlateThickness = 0.0; }

                    m_bottomInnerFillerPlateThicknessOS = RightBeam.Depth - RightBeam.bt - (LeftBeam.Depth - LeftBeam.bt);
                    if (m_bottomInnerFillerPlateThicknessOS < 0d) { m_bottomInnerFillerPlateThicknessOS = 0.0; }
                }
            }
            else if (this.BeamToBeamConnectionPosition == SpliceGirderAlignment.InsideTopFlange)
            {
                // With the top flanges aligned on their inside faces, the top inner fillers are
                // zero. This happens even when the interior plate is not considered, which is why
                // no ConsiderInteriorPlate check appears here.
                m_topInnerFillerPlateThickness = 0.0;
                m_topInnerFillerPlateThicknessOS = 0.0;

                // The outer top faces differ only by the top flange thickness difference, because
                // the inner faces are level.
                m_topOuterFillerPlateThickness = RightBeam.tf - LeftBeam.tf;
                if (m_topOuterFillerPlateThickness < 0d) { m_topOuterFillerPlateThickness = 0.0; }

                m_topOuterFillerPlateThicknessOS = LeftBeam.tf - RightBeam.tf;
                if (m_topOuterFillerPlateThicknessOS < 0d) { m_topOuterFillerPlateThicknessOS = 0.0; }

                // Measured from the aligned inner face of the top flange, the bottom outer face
                // lies Depth - tf away, so the difference in that distance sets the bottom outer
                // filler.
                m_bottomOuterFillerPlateThickness = RightBeam.Depth - RightBeam.tf - (LeftBeam.Depth - LeftBeam.tf);
                if (m_bottomOuterFillerPlateThickness < 0d) { m_bottomOuterFillerPlateThickness = 0.0; }

                m_bottomOuterFillerPlateThicknessOS = LeftBeam.Depth - LeftBeam.tf - (RightBeam.Depth - RightBeam.tf);
                if (m_bottomOuterFillerPlateThicknessOS < 0d) { m_bottomOuterFillerPlateThicknessOS = 0.0; }

                if (BottomPlate.ConsiderInteriorPlate)
                {
                    // Both flange thicknesses are removed here, leaving the distance from the
                    // aligned top inner face to the bottom inner face.
                    m_bottomInnerFillerPlateThickness = LeftBeam.Depth - LeftBeam.tf - LeftBeam.bt - (RightBeam.Depth - RightBeam.tf - RightBeam.bt);
                    if (m_bottomInnerFillerPlateThickness < 0d) { m_bottomInnerFillerPlateThickness = 0.0; }

                    m_bottomInnerFillerPlateThicknessOS = RightBeam.Depth - RightBeam.tf - RightBeam.bt - (LeftBeam.Depth - LeftBeam.tf - LeftBeam.bt);
                    if (m_bottomInnerFillerPlateThicknessOS < 0d) { m_bottomInnerFillerPlateThicknessOS = 0.0; }
                }
            }
            else if (this.BeamToBeamConnectionPosition == SpliceGirderAlignment.OutsideBottomFlange)
            {
                // This mirrors OutsideTopFlange: the bottom outer faces are level, so the full
                // depth difference goes to the top outer fillers.
                m_topOuterFillerPlateThickness = RightBeam.Depth - LeftBeam.Depth;
                if (m_topOuterFillerPlateThickness < 0d) { m_topOuterFillerPlateThickness = 0.0; }

                m_topOuterFillerPlateThicknessOS = LeftBeam.Depth - RightBeam.Depth;
                if (m_topOuterFillerPlateThicknessOS < 0d) { m_topOuterFillerPlateThicknessOS = 0.0; }

                m_bottomOuterFillerPlateThickness = 0.0;
                m_bottomOuterFillerPlateThicknessOS = 0.0;

                if (TopPlate.ConsiderInteriorPlate)
                {
                    // This is measured from the aligned bottom outside face to the inner face of
                    // each top flange.
                    m_topInnerFillerPlateThickness = LeftBeam.Depth - LeftBeam.tf - (RightBeam.Depth - RightBeam.tf);
                    if (m_topInnerFillerPlateThickness < 0d) { m_topInnerFillerPlateThickness = 0.0; }

                    m_topInnerFillerPlateThicknessOS = RightBeam.Depth - RightBeam.tf - (LeftBeam.Depth - LeftBeam.tf);
                    if (m_topInnerFillerPlateThicknessOS < 0d) { m_topInnerFillerPlateThicknessOS = 0.0; }
                }
                if (BottomPlate.ConsiderInteriorPlate)
                {
                    // With the bottom outside faces level, only the difference in bottom flange
                    // thickness needs filling on the inner side.
                    m_bottomInnerFillerPlateThickness = RightBeam.bt - LeftBeam.bt;
                    if (m_bottomInnerFillerPlateThickness < 0d) { m_bottomInnerFillerPlateThickness = 0.0; }

                    m_bottomInnerFillerPlateThicknessOS = LeftBeam.bt - RightBeam.bt;
                    if (m_bottomInnerFillerPlateThicknessOS < 0d) { m_bottomInnerFillerPlateThicknessOS = 0.0; }
                }
            }
            else if (this.BeamToBeamConnectionPosition == SpliceGirderAlignment.InsideBottomFlange)
            {
                // This mirrors InsideTopFlange, measured from the aligned inner face of the bottom
                // flange. The top outer face lies Depth - bt away from it.
                m_topOuterFillerPlateThickness = RightBeam.Depth - RightBeam.bt - (LeftBeam.Depth - LeftBeam.bt);
                if (m_topOuterFillerPlateThickness < 0d) { m_topOuterFillerPlateThickness = 0.0; }

                m_topOuterFillerPlateThicknessOS = LeftBeam.Depth - LeftBeam.bt - (RightBeam.Depth - RightBeam.bt);
                if (m_topOuterFillerPlateThicknessOS < 0d) { m_topOuterFillerPlateThicknessOS = 0.0; }

                if (TopPlate.ConsiderInteriorPlate)
                {
                    // Both flange thicknesses are removed, leaving the distance between the two
                    // flange inner faces measured from the aligned bottom inner face.
                    m_topInnerFillerPlateThickness = LeftBeam.Depth - LeftBeam.bt - LeftBeam.tf - (RightBeam.Depth - RightBeam.bt - RightBeam.tf);
                    if (m_topInnerFillerPlateThickness < 0d) { m_topInnerFillerPlateThickness = 0.0; }

                    m_topInnerFillerPlateThicknessOS = RightBeam.Depth - RightBeam.bt - RightBeam.tf - (LeftBeam.Depth - LeftBeam.bt - LeftBeam.tf);
                    if (m_topInnerFillerPlateThicknessOS < 0d) { m_topInnerFillerPlateThicknessOS = 0.0; }
                }

                // The bottom inner fillers are zeroed unconditionally because those faces are
                // aligned. The BottomPlate.ConsiderInteriorPlate flag is not consulted in this
                // branch.
                m_bottomInnerFillerPlateThickness = 0.0;
                m_bottomInnerFillerPlateThicknessOS = 0.0;

                // The bottom outer faces differ only by the bottom flange thickness difference.
                m_bottomOuterFillerPlateThickness = RightBeam.bt - LeftBeam.bt;
                if (m_bottomOuterFillerPlateThickness < 0d) { m_bottomOuterFillerPlateThickness = 0.0; }

                m_bottomOuterFillerPlateThicknessOS = LeftBeam.bt - RightBeam.bt;
                if (m_bottomOuterFillerPlateThicknessOS < 0d) { m_bottomOuterFillerPlateThicknessOS = 0.0; }
            }
        }

        #endregion

        #region Check Procedures

        /// <summary>
        /// This registers a single check, CheckPlateThicknessTop, with the capacity collection used
        /// when optimizing the top plate thickness.
        /// </summary>
        public void AddChecksForTopPlateThicknessOptimization(CapacityInfo procedures)
        {
            procedures.AddCheck(new DoubleCheckDelegate(CheckPlateThicknessTop));
        }

        /// <summary>
        /// This is the bottom-plate counterpart: it registers only CheckPlateThicknessBottom.
        /// </summary>
        public void AddChecksForBottomPlateThicknessOptimization(CapacityInfo procedures)
        {
            procedures.AddCheck(new DoubleCheckDelegate(CheckPlateThicknessBottom));
        }

        #endregion

        #region Capacity Procedures

        /// <summary>
        /// It chooses which top plate capacity reports to register. Editions before
        /// AASHTO_10_LRFD_2017_8 get the positive and negative bending reports plus fatigue. That
        /// edition and later ones get the LRFD8 block shear, bearing and bolt shear reports.
        /// </summary>
        public void AddCapacitiesForTopPlateThicknesOptimization(CapacityInfo procedures)
        {
            // This relies on the numeric order of the AASHTODesignCode values, so any edition
            // ordered before AASHTO_10_LRFD_2017_8 takes this branch.
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                if (this.Location == 1) // Left
                {
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionInnerTopPlatePositive));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionInnerTopPlateNegative));

                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionOuterTopPlatePositive));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionOuterTopPlateNegative));

                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlatePositive));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlateNegative));

                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlatePositive));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlateNegative));
                }

                // This uses the same Location == 1 condition as the block above, so for the left
                // location the gross section and net section reports are all added, in that order.
                // For any other location neither block adds anything.
                if (this.Location == 1) // Left
                {
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionInnerTopPlatePos));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionInnerTopPlatePositive));

                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionInnerTopPlateNeg));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionInnerTopPlateNegative));

                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionOuterTopPlatePos));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionOuterTopPlatePositive));

                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionOuterTopPlateNeg));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionOuterTopPlateNegative));
                }

                // These two flange plate net section reports and the two fatigue reports are added
                // at every location in the older branch. For a location other than 1 they are the
                // only four top capacities.
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionTopFlangePlatePositive));
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionTopFlangePlateNegative));

                //fatigue                    
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportFatigueOnTopOuterPlate));
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportFatigueOnTopInnerPlate));
            }
            else
            {
                // In the LRFD8 branch, flange block shear and the three bearing reports are added
                // at every location.
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportTopFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8));

                procedures.AddCapacity(new CapacityFunctionDelegate(ReportTopFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8));

                procedures.AddCapacity(new CapacityFunctionDelegate(ReportTotalBearResistanceOnTopFlangeLRFD8));

                procedures.AddCapacity(new CapacityFunctionDelegate(ReportTotalBearResistanceOnTopInnerPlatesLRFD8));
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportTotalBearResistanceOnTopOuterPlatesLRFD8));

                // The splice plate yielding, compression, block shear and bolt shear reports are
                // added only for location 2. Location 1 in this branch therefore gets just the
                // five flange-level reports above.
                if (this.Location == 2) // Right
                {
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionInnerTopPlateLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionOuterTopPlateLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionInnerTopPlateLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionOuterTopPlateLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlateLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlateLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportTopInnerSplicePlateBlockShearRuptureCapacityLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportTopOuterSplicePlateBlockShearRuptureCapacityLRFD8));

                    // Bolt shear is tied to location 2 in the same way, so it is registered only
                    // once across the two locations.
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportBoltShearTopLRFD8));
                }
            }
        }

        /// <summary>
        /// This mirrors AddCapacitiesForTopPlateThicknesOptimization for the bottom plate. The
        /// edition test and the location rules are the same, and every report refers to the bottom
        /// flange and bottom splice plates.
        /// </summary>
        public void AddCapacitiesForBottomPlateThicknesOptimization(CapacityInfo procedures)
        {
            // Editions ordered before AASHTO_10_LRFD_2017_8 take this older branch, as on the top
            // side.
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                if (this.Location == 1) // Left
                {
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionInnerBottomPlatePositive));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionInnerBottomPlateNegative));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionOuterBottomPlatePositive));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionOuterBottomPlateNegative));

                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlatePositive));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlateNegative));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlatePositive));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlateNegative));
                }

                // As on the top side, both Location == 1 blocks run together, so the left location
                // gets the gross section and net section reports in sequence.
                if (this.Location == 1) // Left
                {
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionInnerBottomPlatePos));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionInnerBottomPlatePositive));

                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionInnerBottomPlateNeg));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionInnerBottomPlateNegative));

                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionOuterBottomPlatePos));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionOuterBottomPlatePositive));

                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionOuterBottomPlateNeg));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionOuterBottomPlateNegative));
                }

                // These flange plate net section reports and the fatigue reports below are added
                // regardless of location in the older branch.
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionBottomFlangePlatePositive));
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionBottomFlangePlateNegative));

                //fatigue                    
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportFatigueOnBottomOuterPlate));
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportFatigueOnBottomInnerPlate));
            }
            else
            {
                // At every location, the LRFD8 bottom branch starts with the two flange block
                // shear failure modes and the three bearing reports.
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8));
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8));

                procedures.AddCapacity(new CapacityFunctionDelegate(ReportTotalBearResistanceOnBottomFlangeLRFD8));

                procedures.AddCapacity(new CapacityFunctionDelegate(ReportTotalBearResistanceOnBottomInnerPlatesLRFD8));
                procedures.AddCapacity(new CapacityFunctionDelegate(ReportTotalBearResistanceOnBottomOuterPlatesLRFD8));


                // Only location 2 adds the bottom splice plate reports and
                // ReportBoltShearBottomLRFD8. Any other location value stops after the five
                // reports above.
                if (this.Location == 2) // Right
                {
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionInnerBottomPlateLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnGrossSectionOuterBottomPlateLRFD8));

                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionInnerBottomPlateLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportYieldingFlexureOnNetSectionOuterBottomPlateLRFD8));

                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlateLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlateLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportBottomInnerSplicePlateBlockShearRuptureCapacityLRFD8));
                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportBottomOuterSplicePlateBlockShearRuptureCapacityLRFD8));

                    procedures.AddCapacity(new CapacityFunctionDelegate(ReportBoltShearBottomLRFD8));
                }
            }
        }

        #endregion

    }
}
