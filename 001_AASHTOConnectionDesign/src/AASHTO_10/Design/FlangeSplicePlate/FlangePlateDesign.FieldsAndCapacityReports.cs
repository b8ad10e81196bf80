/*
 * Builds the report entries for the capacity checks of a bolted flange splice. Each Report method
 * passes m_designer.ReportCapacity a resistance getter, a demand getter, a capacity descriptor and
 * m_location, giving one entry per flange, plate, sign of flexure and check. The top and bottom
 * flanges, the inner and outer splice plates, the flange plate itself, and positive and negative
 * flexure each get their own method. The LRFD8 group instead checks each plate against a single
 * demand with no sign of flexure. Demands built from a combined plate stress go through OnArea, so
 * one stress getter yields a force under the LRFD editions and a stress under the earlier one. The
 * fields hold the design inputs, filler plate sizes, cached design forces and the report's row
 * lists, all shared across the class.
 */
using System.Collections.Generic;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.LanguageStrings;
using AASHTOConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using Math = System.Math;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        #region Fields

        /// <summary>
        /// Runs this class's delegates. Every Report method below goes through its ReportCapacity,
        /// and ReportCalculateServiceDesignForcesLRFD8 goes through its ExecuteMethod.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Its DesignCode() value is compared in OnArea to decide whether demands are reported as
        /// forces on an area or left as stresses.
        /// </summary>
        private readonly DesignCodeAASHTO m_designCode;
        /// <summary>
        /// Member design loads for the shear connection. Being readonly, the reference is fixed
        /// once construction ends, though the object it points to can still change.
        /// </summary>
        private readonly MemberDesignLoadsShearConnectionsAASHTO m_loads;

        /// <summary>
        /// Bolt groups of the top and bottom splices. The Top and Bottom families of bolt shear,
        /// bearing and slip checks below follow this split.
        /// </summary>
        private readonly BoltGroupDesignInfo m_TopBolts;
        private readonly BoltGroupDesignInfo m_BottomBolts;
        /// <summary>
        /// Design inputs for the top and bottom flange plate assemblies, one per flange, like the
        /// bolt groups above.
        /// </summary>
        private readonly FlangePlateDesignInfo m_TopFlangePlate;
        private readonly FlangePlateDesignInfo m_bottomFlangePlate;
        /// <summary>
        /// The member being spliced and the member on the other side of the splice.
        /// </summary>
        private readonly MemberDesignInfo m_member;
        private readonly MemberDesignInfo m_memberOpposite;
        /// <summary>
        /// Passed unchanged as the last argument of every ReportCapacity call, so all entries made
        /// by one instance share one location.
        /// </summary>
        private readonly int m_location;
        private readonly SpliceGirderAlignment m_connectionPosition;

        // Filler plates between the flanges and the splice plates; the OS value is on the right
        // beam's side.
        private double m_topOuterFillerPlateWidth;
        /// <summary>
        /// Each filler size is a pair: the plain field for one side and the OS field for the other.
        /// There is one pair per flange (top, bottom) and per plate side (outer, inner), with the
        /// widths listed first.
        /// </summary>
        private double m_topOuterFillerPlateWidthOS;
        private double m_topInnerFillerPlateWidth;
        private double m_topInnerFillerPlateWidthOS;
        private double m_bottomOuterFillerPlateWidth;
        private double m_bottomOuterFillerPlateWidthOS;
        private double m_bottomInnerFillerPlateWidth;
        private double m_bottomInnerFillerPlateWidthOS;
        /// <summary>
        /// Thicknesses follow the same flange, side and OS pattern as the widths. Unlike the inputs
        /// above, these fields are not readonly and can be reassigned after construction.
        /// </summary>
        private double m_topOuterFillerPlateThickness;
        private double m_topOuterFillerPlateThicknessOS;
        private double m_topInnerFillerPlateThickness;
        private double m_topInnerFillerPlateThicknessOS;
        private double m_bottomOuterFillerPlateThickness;
        private double m_bottomOuterFillerPlateThicknessOS;
        private double m_bottomInnerFillerPlateThickness;
        private double m_bottomInnerFillerPlateThicknessOS;

        // The design forces of the current load, calculated when first read for it.
        private DesignForces? m_TopDesignForcesPosFlexure;
        /// <summary>
        /// Strength and service forces are held per flange and per sign of flexure, while fatigue
        /// has one value per flange with no sign.
        /// </summary>
        private DesignForces? m_TopDesignForcesNegFlexure;
        private DesignForces? m_BottomDesignForcesPosFlexure;
        private DesignForces? m_BottomDesignForcesNegFlexure;
        private DesignForces? m_TopServiceForcesPosFlexure;
        private DesignForces? m_TopServiceForcesNegFlexure;
        private DesignForces? m_BottomServiceForcesPosFlexure;
        private DesignForces? m_BottomServiceForcesNegFlexure;
        private DesignForces? m_TopFatigueForces;
        private DesignForces? m_BottomFatigueForces;
        /// <summary>
        /// The LRFD8 forces use their own type and are split neither by flange nor by sign of
        /// flexure, unlike the fields above.
        /// </summary>
        private DesignForcesLRFD8? m_StrengthDesignForcesLRFD8;
        private DesignForcesLRFD8? m_ServiceDesignForcesLRFD8;

        // Loads whose equations are already in the report, and the rows of the report's tables.
        private List<int> LoadIdsAlreadyLoggedPos;
        /// <summary>
        /// Positive and negative flexure, and permanent and other loads, are tracked in separate
        /// lists, so a load id logged for one sign or kind does not count as logged for another.
        /// </summary>
        private List<int> LoadIdsAlreadyLoggedNeg;
        private List<int> PermLoadIdsAlreadyLoggedPos;
        private List<int> PermLoadIdsAlreadyLoggedNeg;
        /// <summary>
        /// Table rows: one list each for strength design loads, service loads and fatigue, plus
        /// separate row types for the LRFD8 strength and service tables.
        /// </summary>
        private List<DesignLoadDetails> mDesignLoadDetails;
        private List<DesignLoadDetails> mServiceLoadDetails;
        private List<FatigueLoadDetails> mFatigueLoadDetails;
        private List<StrengthLoadDetailsLRFD8> mStrengthLoadDetailsLRFD8;
        private List<ServiceLoadDetailsLRFD8> mServiceLoadDetailsLRFD8;

        /// <summary>
        /// Short alias of the bold equation style. Being const, its value is fixed when the code is
        /// compiled.
        /// </summary>
        private const string bold = EquationStyles.BOLD;

        #endregion

        #region Capacities

        /// <summary>
        /// Capacities of the LRFD editions are forces on an area of the plate, of the earlier
        /// edition stresses; a combined stress of the plate is made a force on the same area.
        /// </summary>
        private double OnArea(double Stress, double Area)
        {
            // Relies on the declared order of AASHTODesignCode: AASHTO_10_LRFD and any code after
            // it multiply. For example, a stress of 20 on an area of 12 gives 240 under those
            // codes and stays 20 under an earlier one. A zero area under the LRFD codes gives a
            // zero demand.
            return m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD ? Stress * Area : Stress;
        }

        /// <summary>Works out the service design forces of every load (8th edition slip checks).</summary>
        private void ReportCalculateServiceDesignForcesLRFD8()
        {
            m_designer.ExecuteMethod(DemandForCalculateServiceDesignForcesLRFD8);
        }

        /// <summary>
        /// Gross-section yielding of the top inner splice plate under positive flexure. OnArea
        /// applies the combined gross-section stress to the plate's gross area, taken at the left
        /// top flange position.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnGrossSectionInnerTopPlatePositive()
        {
            return m_designer.ReportCapacity(GetTopInnerSplicePlateYieldingCapacityPos, () => OnArea(GetCombinedYieldingStressOfGrossSectionInnerTopPlatePositiveFlexure(), PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner)), CapacityDescriptors.FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexTop, m_location);
        }

        /// <summary>
        /// Compression yielding uses exactly the same demand as the tension yielding entry above.
        /// Only the capacity getter and the descriptor differ, so a change to that demand affects
        /// both entries.
        /// </summary>
        private RCapacity ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlatePositive()
        {
            return m_designer.ReportCapacity(GetTopInnerSplicePlateCompYieldingCapacityPos, () => OnArea(GetCombinedYieldingStressOfGrossSectionInnerTopPlatePositiveFlexure(), PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner)), CapacityDescriptors.FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexTop, m_location);
        }

        /// <summary>
        /// Net-section fracture of the top inner plate. The demand area is the smaller of 0.85
        /// times the gross area and the net area.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionInnerTopPlatePositive()
        {
            // For a gross area of 12 and a net area of 10.5, 0.85 × 12 = 10.2 is smaller and is
            // used. With a net area of 9, the net area governs instead.
            return m_designer.ReportCapacity(GetTopInnerSplicePlateYieldingCapacityFractureOnNetSectionPos, () => OnArea(GetCombinedYieldingStressOfNetSectionInnerTopPlatePositiveFlexure(), Math.Min(0.85 * PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner), PlateNetArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner))), CapacityDescriptors.FlexuralYieldingofInnerSplicePlateNetSectionPosFlexTop, m_location);
        }

        /// <summary>
        /// Compares the allowable net area with the plate's net section directly, without OnArea,
        /// so both values come straight from their getters.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionInnerTopPlatePos()
        {
            return m_designer.ReportCapacity(GetAllowableNetAreaInnerTopPlatePos, GetNetSectionInnerTopPlate, CapacityDescriptors.AllowableNetAreaTopInnerPos, m_location);
        }

        /// <summary>
        /// Block shear in stress form: the allowable stress against the combined block shear stress
        /// of the top inner plate, with no area conversion.
        /// </summary>
        private RCapacity ReportTopInnerSplicePlateBlockShearRuptureAllowableStressPos()
        {
            return m_designer.ReportCapacity(GetTopInnerSplicePlateBlockShearRuptureAllowableStressPos, GetCombinedBlockShearStressTopInnerPlatePos, CapacityDescriptors.TopInnerSplicePlateBlockShearRuptureAllowableStressPos, m_location);
        }

        /// <summary>
        /// Block shear in force form: the rupture resistance against the tensile force used for the
        /// block shear check, rather than a stress.
        /// </summary>
        private RCapacity ReportTopInnerSplicePlateBlockShearRuptureCapacityPos()
        {
            return m_designer.ReportCapacity(GetTopInnerSplicePlateBlockShearRuptureCapacityPos, GetTensileForceForBlockShearCheckTopInnerPlatePos, CapacityDescriptors.TopInnerSplicePlateBlockShearRuptureCapacityPos, m_location);
        }

        /// <summary>
        /// Negative-flexure counterpart of gross yielding. It uses the negative combined stress but
        /// the same left top flange inner plate gross area as for positive flexure.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnGrossSectionInnerTopPlateNegative()
        {
            return m_designer.ReportCapacity(GetTopInnerSplicePlateYieldingCapacityNeg, () => OnArea(GetCombinedYieldingStressOfGrossSectionInnerTopPlateNegativeFlexure(), PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner)), CapacityDescriptors.FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexTop, m_location);
        }

        /// <summary>
        /// Compression yielding under negative flexure shares its demand with the negative tension
        /// yielding entry just above.
        /// </summary>
        private RCapacity ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlateNegative()
        {
            return m_designer.ReportCapacity(GetTopInnerSplicePlateCompYieldingCapacityNeg, () => OnArea(GetCombinedYieldingStressOfGrossSectionInnerTopPlateNegativeFlexure(), PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner)), CapacityDescriptors.FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexTop, m_location);
        }

        /// <summary>
        /// Applies the same 0.85 gross-area cap as the positive net-section entry, here to the
        /// negative-flexure combined stress.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionInnerTopPlateNegative()
        {
            return m_designer.ReportCapacity(GetTopInnerSplicePlateYieldingCapacityFractureOnNetSectionNeg, () => OnArea(GetCombinedYieldingStressOfNetSectionInnerTopPlateNegativeFlexure(), Math.Min(0.85 * PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner), PlateNetArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner))), CapacityDescriptors.FlexuralYieldingofInnerSplicePlateNetSectionNegFlexTop, m_location);
        }

        /// <summary>
        /// GetNetSectionInnerTopPlate carries no sign, so this entry and its positive twin differ
        /// only in the allowable area getter and the descriptor.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionInnerTopPlateNeg()
        {
            return m_designer.ReportCapacity(GetAllowableNetAreaInnerTopPlateNeg, GetNetSectionInnerTopPlate, CapacityDescriptors.AllowableNetAreaTopInnerNeg, m_location);
        }

        /// <summary>
        /// Negative-flexure block shear of the top inner plate in stress form, against the negative
        /// combined block shear stress.
        /// </summary>
        private RCapacity ReportTopInnerSplicePlateBlockShearRuptureAllowableStressNeg()
        {
            return m_designer.ReportCapacity(GetTopInnerSplicePlateBlockShearRuptureAllowableStressNeg, GetCombinedBlockShearStressTopInnerPlateNeg, CapacityDescriptors.TopInnerSplicePlateBlockShearRuptureAllowableStressNeg, m_location);
        }

        /// <summary>
        /// Negative-flexure block shear in force form, against the negative tensile force for the
        /// block shear check.
        /// </summary>
        private RCapacity ReportTopInnerSplicePlateBlockShearRuptureCapacityNeg()
        {
            return m_designer.ReportCapacity(GetTopInnerSplicePlateBlockShearRuptureCapacityNeg, GetTensileForceForBlockShearCheckTopInnerPlateNeg, CapacityDescriptors.TopInnerSplicePlateBlockShearRuptureCapacityNeg, m_location);
        }

        /// <summary>
        /// The outer top plate checks mirror the inner ones, with PlateLocation.Outer used for
        /// every area in place of PlateLocation.Inner.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnGrossSectionOuterTopPlatePositive()
        {
            return m_designer.ReportCapacity(GetTopOuterSplicePlateYieldingCapacityPos, () => OnArea(GetCombinedYieldingStressOfGrossSectionOuterTopPlatePositiveFlexure(), PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer)), CapacityDescriptors.FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexTop, m_location);
        }

        /// <summary>
        /// Shares its demand, the positive combined gross stress of the outer plate on its gross
        /// area, with the tension yielding entry above.
        /// </summary>
        private RCapacity ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlatePositive()
        {
            return m_designer.ReportCapacity(GetTopOuterSplicePlateCompYieldingCapacityPos, () => OnArea(GetCombinedYieldingStressOfGrossSectionOuterTopPlatePositiveFlexure(), PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer)), CapacityDescriptors.FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTop, m_location);
        }

        /// <summary>
        /// Caps the outer plate's net area at 0.85 of its gross area, in the same way as for the
        /// inner plate.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionOuterTopPlatePositive()
        {
            return m_designer.ReportCapacity(GetTopOuterSplicePlateYieldingCapacityFractureOnNetSectionPos, () => OnArea(GetCombinedYieldingStressOfNetSectionOuterTopPlatePositiveFlexure(), Math.Min(0.85 * PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer), PlateNetArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer))), CapacityDescriptors.FlexuralYieldingofOuterSplicePlateNetSectionPosFlexTop, m_location);
        }

        /// <summary>
        /// Uses the signless net section of the outer top plate, which is also the demand of the
        /// negative entry further down.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionOuterTopPlatePos()
        {
            return m_designer.ReportCapacity(GetAllowableNetAreaOuterTopPlatePos, GetNetSectionOuterTopPlate, CapacityDescriptors.AllowableNetAreaTopOuterPos, m_location);
        }

        /// <summary>
        /// Outer top plate block shear in stress form for positive flexure, with no OnArea
        /// conversion.
        /// </summary>
        private RCapacity ReportTopOuterSplicePlateBlockShearRuptureAllowableStressPos()
        {
            return m_designer.ReportCapacity(GetTopOuterSplicePlateBlockShearRuptureAllowableStressPos, GetCombinedBlockShearStressTopOuterPlatePos, CapacityDescriptors.TopOuterSplicePlateBlockShearRuptureAllowableStressPos, m_location);
        }

        /// <summary>
        /// Outer top plate block shear in force form for positive flexure.
        /// </summary>
        private RCapacity ReportTopOuterSplicePlateBlockShearRuptureCapacityPos()
        {
            return m_designer.ReportCapacity(GetTopOuterSplicePlateBlockShearRuptureCapacityPos, GetTensileForceForBlockShearCheckTopOuterPlatePos, CapacityDescriptors.TopOuterSplicePlateBlockShearRuptureCapacityPos, m_location);
        }

        /// <summary>
        /// Negative gross yielding of the outer top plate, taken over the same outer gross area as
        /// for positive flexure.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnGrossSectionOuterTopPlateNegative()
        {
            return m_designer.ReportCapacity(GetTopOuterSplicePlateYieldingCapacityNeg, () => OnArea(GetCombinedYieldingStressOfGrossSectionOuterTopPlateNegativeFlexure(), PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer)), CapacityDescriptors.FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexTop, m_location);
        }

        /// <summary>
        /// Shares the negative outer gross-yielding demand with the entry above; only the
        /// compression capacity differs.
        /// </summary>
        private RCapacity ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlateNegative()
        {
            return m_designer.ReportCapacity(GetTopOuterSplicePlateCompYieldingCapacityNeg, () => OnArea(GetCombinedYieldingStressOfGrossSectionOuterTopPlateNegativeFlexure(), PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer)), CapacityDescriptors.FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexTop, m_location);
        }

        /// <summary>
        /// Negative net-section fracture of the outer top plate, using min(0.85 × gross area, net
        /// area) as in the other splice plate net checks.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionOuterTopPlateNegative()
        {
            return m_designer.ReportCapacity(GetTopOuterSplicePlateYieldingCapacityFractureOnNetSectionNeg, () => OnArea(GetCombinedYieldingStressOfNetSectionOuterTopPlateNegativeFlexure(), Math.Min(0.85 * PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer), PlateNetArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer))), CapacityDescriptors.FlexuralYieldingofOuterSplicePlateNetSectionNegFlexTop, m_location);
        }

        /// <summary>
        /// Pairs the negative allowable net area with the same signless outer net section as the
        /// positive entry.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionOuterTopPlateNeg()
        {
            return m_designer.ReportCapacity(GetAllowableNetAreaOuterTopPlateNeg, GetNetSectionOuterTopPlate, CapacityDescriptors.AllowableNetAreaTopOuterNeg, m_location);
        }

        /// <summary>
        /// Negative-flexure outer plate block shear in stress form.
        /// </summary>
        private RCapacity ReportTopOuterSplicePlateBlockShearRuptureAllowableStressNeg()
        {
            return m_designer.ReportCapacity(GetTopOuterSplicePlateBlockShearRuptureAllowableStressNeg, GetCombinedBlockShearStressTopOuterPlateNeg, CapacityDescriptors.TopOuterSplicePlateBlockShearRuptureAllowableStressNeg, m_location);
        }

        /// <summary>
        /// Negative-flexure outer plate block shear in force form.
        /// </summary>
        private RCapacity ReportTopOuterSplicePlateBlockShearRuptureCapacityNeg()
        {
            return m_designer.ReportCapacity(GetTopOuterSplicePlateBlockShearRuptureCapacityNeg, GetTensileForceForBlockShearCheckTopOuterPlateNeg, CapacityDescriptors.TopOuterSplicePlateBlockShearRuptureCapacityNeg, m_location);
        }

        /// <summary>
        /// The flange plate's net-section check uses a single stress rather than a combined one,
        /// over the full net area at PlateLocation.Flange. Unlike the splice plates, no 0.85
        /// gross-area cap is applied.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionTopFlangePlatePositive()
        {
            return m_designer.ReportCapacity(GetTopFlangePlateYieldingCapacityFractureOnNetSectionPos, () => OnArea(GetYieldingStressOfNetSectionTopFlangePlatePositiveFlexure(), PlateNetArea(FlangeLocation.LeftTopFlange, PlateLocation.Flange)), CapacityDescriptors.FlexuralYieldingofFlangePlateNetSectionPosFlexTop, m_location);
        }

        /// <summary>
        /// Block shear failure mode 1 of the top flange plate in stress form. Mode 2 below uses the
        /// same combined stress, so the two entries differ only in the allowable stress and
        /// descriptor.
        /// </summary>
        private RCapacity ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos()
        {
            return m_designer.ReportCapacity(GetTopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos, GetCombinedBlockShearStressTopFlangePlatePos, CapacityDescriptors.TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos, m_location);
        }

        /// <summary>
        /// Mode 1 in force form, against the tensile force for the top flange plate's block shear
        /// check.
        /// </summary>
        private RCapacity ReportTopFlangePlateBlockShearRuptureCapacityFailureMode1Pos()
        {
            return m_designer.ReportCapacity(GetTopFlangePlateBlockShearRuptureCapacityFailureMode1Pos, GetTensileForceForBlockShearCheckTopFlangePlatePos, CapacityDescriptors.TopFlangePlateBlockShearRuptureCapacityFailureMode1Pos, m_location);
        }

        /// <summary>
        /// Block shear failure mode 2 in stress form, checked against the same demand as mode 1.
        /// </summary>
        private RCapacity ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos()
        {
            return m_designer.ReportCapacity(GetTopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos, GetCombinedBlockShearStressTopFlangePlatePos, CapacityDescriptors.TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos, m_location);
        }

        /// <summary>
        /// Mode 2 in force form. It shares its tensile force demand with mode 1, so only the
        /// resistance getter tells the two modes apart.
        /// </summary>
        private RCapacity ReportTopFlangePlateBlockShearRuptureCapacityFailureMode2Pos()
        {
            return m_designer.ReportCapacity(GetTopFlangePlateBlockShearRuptureCapacityFailureMode2Pos, GetTensileForceForBlockShearCheckTopFlangePlatePos, CapacityDescriptors.TopFlangePlateBlockShearRuptureCapacityFailureMode2Pos, m_location);
        }

        /// <summary>
        /// Positive bolt shear: the total factored shear resistance of the top bolts against the
        /// largest bolt shear found for positive flexure.
        /// </summary>
        private RCapacity ReportBoltShearTopPos()
        {
            return m_designer.ReportCapacity(GetTotalTopFactoredBoltShearResistancePos, GetMaxBoltShearTopPos, CapacityDescriptors.TopSpliceBoltShearResistancePos, m_location);
        }

        /// <summary>
        /// Bearing on the splice plates. The resistance getter has no sign and is reused by the
        /// negative entry; only the largest bearing force changes with the sign.
        /// </summary>
        private RCapacity ReportBoltSBearingForceOnSplicePlateTopPos()
        {
            return m_designer.ReportCapacity(GetTopFactoredBoltBearingOnSplicePlateResistance, GetMaxBoltSBearingForceOnSplicePlateTopPos, CapacityDescriptors.TopSpliceBoltBearingResistanceOnSplicePlatePos, m_location);
        }

        /// <summary>
        /// Bearing on the flange plate under positive flexure, again with a resistance that is
        /// shared across signs.
        /// </summary>
        private RCapacity ReportBoltSBearingForceOnFlangePlateTopPos()
        {
            return m_designer.ReportCapacity(GetTopFactoredBoltBearingOnFlangePlateResistance, GetMaxBoltSBearingForceOnFlangePlateTopPos, CapacityDescriptors.TopSpliceBoltBearingResistanceOnFlangePlatePos, m_location);
        }

        /// <summary>
        /// Slip check. A single factored slip resistance serves both signs, against the largest
        /// bolt shear causing slip for positive flexure.
        /// </summary>
        private RCapacity ReportTopGetMaxBoltShearCausingSlipPos()
        {
            return m_designer.ReportCapacity(GetTopBoltedSplicePlateFactoredSlipResistance, GetTopGetMaxBoltShearCausingSlipPos, CapacityDescriptors.TopSpliceSlipResistancePos, m_location);
        }

        /// <summary>
        /// Negative net-section check of the top flange plate, with the same uncapped net area as
        /// the positive entry.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionTopFlangePlateNegative()
        {
            return m_designer.ReportCapacity(GetTopFlangePlateYieldingCapacityFractureOnNetSectionNeg, () => OnArea(GetYieldingStressOfNetSectionTopFlangePlateNegativeFlexure(), PlateNetArea(FlangeLocation.LeftTopFlange, PlateLocation.Flange)), CapacityDescriptors.FlexuralYieldingofFlangePlateNetSectionNegFlexTop, m_location);
        }

        /// <summary>
        /// Negative block shear mode 1 in stress form. Modes 1 and 2 share
        /// GetCombinedBlockShearStressTopFlangePlateNeg.
        /// </summary>
        private RCapacity ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg()
        {
            return m_designer.ReportCapacity(GetTopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg, GetCombinedBlockShearStressTopFlangePlateNeg, CapacityDescriptors.TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg, m_location);
        }

        /// <summary>
        /// Negative block shear mode 1 in force form.
        /// </summary>
        private RCapacity ReportTopFlangePlateBlockShearRuptureCapacityFailureMode1Neg()
        {
            return m_designer.ReportCapacity(GetTopFlangePlateBlockShearRuptureCapacityFailureMode1Neg, GetTensileForceForBlockShearCheckTopFlangePlateNeg, CapacityDescriptors.TopFlangePlateBlockShearRuptureCapacityFailureMode1Neg, m_location);
        }

        /// <summary>
        /// Negative block shear mode 2 in stress form.
        /// </summary>
        private RCapacity ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg()
        {
            return m_designer.ReportCapacity(GetTopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg, GetCombinedBlockShearStressTopFlangePlateNeg, CapacityDescriptors.TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg, m_location);
        }

        /// <summary>
        /// Negative block shear mode 2 in force form, sharing its tensile force demand with mode 1.
        /// </summary>
        private RCapacity ReportTopFlangePlateBlockShearRuptureCapacityFailureMode2Neg()
        {
            return m_designer.ReportCapacity(GetTopFlangePlateBlockShearRuptureCapacityFailureMode2Neg, GetTensileForceForBlockShearCheckTopFlangePlateNeg, CapacityDescriptors.TopFlangePlateBlockShearRuptureCapacityFailureMode2Neg, m_location);
        }

        /// <summary>
        /// Negative bolt shear has its own resistance getter, unlike bearing and slip, which reuse
        /// theirs across both signs.
        /// </summary>
        private RCapacity ReportBoltShearTopNeg()
        {
            return m_designer.ReportCapacity(GetTotalTopFactoredBoltShearResistanceNeg, GetMaxBoltShearTopNeg, CapacityDescriptors.TopSpliceBoltShearResistanceNeg, m_location);
        }

        /// <summary>
        /// Bearing on the splice plates under negative flexure, with the same resistance as the
        /// positive entry.
        /// </summary>
        private RCapacity ReportMaxBoltSBearingForceOnSplicePlateTopNeg()
        {
            return m_designer.ReportCapacity(GetTopFactoredBoltBearingOnSplicePlateResistance, GetMaxBoltSBearingForceOnSplicePlateTopNeg, CapacityDescriptors.TopSpliceBoltBearingResistanceOnSplicePlateNeg, m_location);
        }

        /// <summary>
        /// Bearing on the flange plate under negative flexure, with the same resistance as the
        /// positive entry.
        /// </summary>
        private RCapacity ReportBoltSBearingForceOnFlangePlateTopNeg()
        {
            return m_designer.ReportCapacity(GetTopFactoredBoltBearingOnFlangePlateResistance, GetMaxBoltSBearingForceOnFlangePlateTopNeg, CapacityDescriptors.TopSpliceBoltBearingResistanceOnFlangePlateNeg, m_location);
        }

        /// <summary>
        /// Slip under negative flexure, checked against the same slip resistance as positive
        /// flexure.
        /// </summary>
        private RCapacity ReportTopGetMaxBoltShearCausingSlipNeg()
        {
            return m_designer.ReportCapacity(GetTopBoltedSplicePlateFactoredSlipResistance, GetTopGetMaxBoltShearCausingSlipNeg, CapacityDescriptors.TopSpliceSlipResistanceNeg, m_location);
        }

        /// <summary>
        /// Fatigue. GetMaxAllowedFatigueStressRange is the one limit for all four fatigue entries
        /// (top and bottom, outer and inner); each entry supplies only its own stress range.
        /// </summary>
        private RCapacity ReportFatigueOnTopOuterPlate()
        {
            return m_designer.ReportCapacity(GetMaxAllowedFatigueStressRange, GetTopOuterPlateFatigueStressRange, CapacityDescriptors.TopFlangeOuterPlateFatigueResistance, m_location);
        }

        /// <summary>
        /// Fatigue of the top inner plate, against the same limit as the outer plate.
        /// </summary>
        private RCapacity ReportFatigueOnTopInnerPlate()
        {
            return m_designer.ReportCapacity(GetMaxAllowedFatigueStressRange, GetTopInnerPlateFatigueStressRange, CapacityDescriptors.TopFlangeInnerPlateFatigueResistance, m_location);
        }

        /// <summary>
        /// The bottom flange checks repeat the top ones, with FlangeLocation.LeftBottomFlange used
        /// for every area in place of LeftTopFlange.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnGrossSectionInnerBottomPlatePositive()
        {
            return m_designer.ReportCapacity(GetBottomInnerSplicePlateYieldingCapacityPos, () => OnArea(GetCombinedYieldingStressOfGrossSectionInnerBottomPlatePositiveFlexure(), PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner)), CapacityDescriptors.FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexBottom, m_location);
        }

        /// <summary>
        /// Compression yielding of the bottom inner plate shares its demand with the tension
        /// yielding entry above.
        /// </summary>
        private RCapacity ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlatePositive()
        {
            return m_designer.ReportCapacity(GetBottomInnerSplicePlateCompYieldingCapacityPos, () => OnArea(GetCombinedYieldingStressOfGrossSectionInnerBottomPlatePositiveFlexure(), PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner)), CapacityDescriptors.FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexBottom, m_location);
        }

        /// <summary>
        /// Bottom inner plate net-section fracture. For a gross area of 20 and a net area of 18,
        /// 0.85 × 20 = 17 is smaller and is used.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionInnerBottomPlatePositive()
        {
            return m_designer.ReportCapacity(GetBottomInnerSplicePlateYieldingCapacityFractureOnNetSectionPos, () => OnArea(GetCombinedYieldingStressOfNetSectionInnerBottomPlatePositiveFlexure(), Math.Min(0.85 * PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner), PlateNetArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner))), CapacityDescriptors.FlexuralYieldingofInnerSplicePlateNetSectionPosFlexBottom, m_location);
        }

        /// <summary>
        /// Bottom inner plate allowable net area against its signless net section, which the
        /// negative entry reuses.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionInnerBottomPlatePos()
        {
            return m_designer.ReportCapacity(GetAllowableNetAreaInnerBottomPlatePos, GetNetSectionInnerBottomPlate, CapacityDescriptors.AllowableNetAreaBottomInnerPos, m_location);
        }

        /// <summary>
        /// Bottom inner plate block shear in stress form for positive flexure.
        /// </summary>
        private RCapacity ReportBottomInnerSplicePlateBlockShearRuptureAllowableStressPos()
        {
            return m_designer.ReportCapacity(GetBottomInnerSplicePlateBlockShearRuptureAllowableStressPos, GetCombinedBlockShearStressBottomInnerPlatePos, CapacityDescriptors.BottomInnerSplicePlateBlockShearRuptureAllowableStressPos, m_location);
        }

        /// <summary>
        /// Bottom inner plate block shear in force form for positive flexure.
        /// </summary>
        private RCapacity ReportBottomInnerSplicePlateBlockShearRuptureCapacityPos()
        {
            return m_designer.ReportCapacity(GetBottomInnerSplicePlateBlockShearRuptureCapacityPos, GetTensileForceForBlockShearCheckBottomInnerPlatePos, CapacityDescriptors.BottomInnerSplicePlateBlockShearRuptureCapacityPos, m_location);
        }

        /// <summary>
        /// Negative gross yielding of the bottom inner plate, over the same gross area as for
        /// positive flexure.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnGrossSectionInnerBottomPlateNegative()
        {
            return m_designer.ReportCapacity(GetBottomInnerSplicePlateYieldingCapacityNeg, () => OnArea(GetCombinedYieldingStressOfGrossSectionInnerBottomPlateNegativeFlexure(), PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner)), CapacityDescriptors.FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexBottom, m_location);
        }

        /// <summary>
        /// Shares the negative gross-yielding demand of the bottom inner plate with the entry
        /// above.
        /// </summary>
        private RCapacity ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlateNegative()
        {
            return m_designer.ReportCapacity(GetBottomInnerSplicePlateCompYieldingCapacityNeg, () => OnArea(GetCombinedYieldingStressOfGrossSectionInnerBottomPlateNegativeFlexure(), PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner)), CapacityDescriptors.FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexBottom, m_location);
        }

        /// <summary>
        /// Negative net-section fracture of the bottom inner plate, with the 0.85 gross-area cap.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionInnerBottomPlateNegative()
        {
            return m_designer.ReportCapacity(GetBottomInnerSplicePlateYieldingCapacityFractureOnNetSectionNeg, () => OnArea(GetCombinedYieldingStressOfNetSectionInnerBottomPlateNegativeFlexure(), Math.Min(0.85 * PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner), PlateNetArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner))), CapacityDescriptors.FlexuralYieldingofInnerSplicePlateNetSectionNegFlexBottom, m_location);
        }

        /// <summary>
        /// Negative allowable net area against the same signless bottom inner net section.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionInnerBottomPlateNeg()
        {
            return m_designer.ReportCapacity(GetAllowableNetAreaInnerBottomPlateNeg, GetNetSectionInnerBottomPlate, CapacityDescriptors.AllowableNetAreaBottomInnerNeg, m_location);
        }

        /// <summary>
        /// Negative-flexure block shear of the bottom inner plate in stress form.
        /// </summary>
        private RCapacity ReportBottomInnerSplicePlateBlockShearRuptureAllowableStressNeg()
        {
            return m_designer.ReportCapacity(GetBottomInnerSplicePlateBlockShearRuptureAllowableStressNeg, GetCombinedBlockShearStressBottomInnerPlateNeg, CapacityDescriptors.BottomInnerSplicePlateBlockShearRuptureAllowableStressNeg, m_location);
        }

        /// <summary>
        /// Negative-flexure block shear of the bottom inner plate in force form.
        /// </summary>
        private RCapacity ReportBottomInnerSplicePlateBlockShearRuptureCapacityNeg()
        {
            return m_designer.ReportCapacity(GetBottomInnerSplicePlateBlockShearRuptureCapacityNeg, GetTensileForceForBlockShearCheckBottomInnerPlateNeg, CapacityDescriptors.BottomInnerSplicePlateBlockShearRuptureCapacityNeg, m_location);
        }

        /// <summary>
        /// Bottom outer plate gross yielding for positive flexure, at PlateLocation.Outer.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnGrossSectionOuterBottomPlatePositive()
        {
            return m_designer.ReportCapacity(GetBottomOuterSplicePlateYieldingCapacityPos, () => OnArea(GetCombinedYieldingStressOfGrossSectionOuterBottomPlatePositiveFlexure(), PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer)), CapacityDescriptors.FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexBottom, m_location);
        }

        /// <summary>
        /// Compression yielding of the bottom outer plate, sharing its demand with the entry above.
        /// </summary>
        private RCapacity ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlatePositive()
        {
            return m_designer.ReportCapacity(GetBottomOuterSplicePlateCompYieldingCapacityPos, () => OnArea(GetCombinedYieldingStressOfGrossSectionOuterBottomPlatePositiveFlexure(), PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer)), CapacityDescriptors.FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottom, m_location);
        }

        /// <summary>
        /// Bottom outer plate net-section fracture, capped at 0.85 of its gross area.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionOuterBottomPlatePositive()
        {
            return m_designer.ReportCapacity(GetBottomOuterSplicePlateYieldingCapacityFractureOnNetSectionPos, () => OnArea(GetCombinedYieldingStressOfNetSectionOuterBottomPlatePositiveFlexure(), Math.Min(0.85 * PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer), PlateNetArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer))), CapacityDescriptors.FlexuralYieldingofOuterSplicePlateNetSectionPosFlexBottom, m_location);
        }

        /// <summary>
        /// Bottom outer plate allowable net area against its signless net section.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionOuterBottomPlatePos()
        {
            return m_designer.ReportCapacity(GetAllowableNetAreaOuterBottomPlatePos, GetNetSectionOuterBottomPlate, CapacityDescriptors.AllowableNetAreaBottomOuterPos, m_location);
        }

        /// <summary>
        /// Bottom outer plate block shear in stress form for positive flexure.
        /// </summary>
        private RCapacity ReportBottomOuterSplicePlateBlockShearRuptureAllowableStressPos()
        {
            return m_designer.ReportCapacity(GetBottomOuterSplicePlateBlockShearRuptureAllowableStressPos, GetCombinedBlockShearStressBottomOuterPlatePos, CapacityDescriptors.BottomOuterSplicePlateBlockShearRuptureAllowableStressPos, m_location);
        }

        /// <summary>
        /// Bottom outer plate block shear in force form for positive flexure.
        /// </summary>
        private RCapacity ReportBottomOuterSplicePlateBlockShearRuptureCapacityPos()
        {
            return m_designer.ReportCapacity(GetBottomOuterSplicePlateBlockShearRuptureCapacityPos, GetTensileForceForBlockShearCheckBottomOuterPlatePos, CapacityDescriptors.BottomOuterSplicePlateBlockShearRuptureCapacityPos, m_location);
        }

        /// <summary>
        /// Negative gross yielding of the bottom outer plate.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnGrossSectionOuterBottomPlateNegative()
        {
            return m_designer.ReportCapacity(GetBottomOuterSplicePlateYieldingCapacityNeg, () => OnArea(GetCombinedYieldingStressOfGrossSectionOuterBottomPlateNegativeFlexure(), PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer)), CapacityDescriptors.FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexBottom, m_location);
        }

        /// <summary>
        /// Compression yielding under negative flexure, with the same demand as the entry above.
        /// </summary>
        private RCapacity ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlateNegative()
        {
            return m_designer.ReportCapacity(GetBottomOuterSplicePlateCompYieldingCapacityNeg, () => OnArea(GetCombinedYieldingStressOfGrossSectionOuterBottomPlateNegativeFlexure(), PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer)), CapacityDescriptors.FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexBottom, m_location);
        }

        /// <summary>
        /// Negative net-section fracture of the bottom outer plate, with the 0.85 cap.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionOuterBottomPlateNegative()
        {
            return m_designer.ReportCapacity(GetBottomOuterSplicePlateYieldingCapacityFractureOnNetSectionNeg, () => OnArea(GetCombinedYieldingStressOfNetSectionOuterBottomPlateNegativeFlexure(), Math.Min(0.85 * PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer), PlateNetArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer))), CapacityDescriptors.FlexuralYieldingofOuterSplicePlateNetSectionNegFlexBottom, m_location);
        }

        /// <summary>
        /// Negative allowable net area of the bottom outer plate against the shared signless net
        /// section.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionOuterBottomPlateNeg()
        {
            return m_designer.ReportCapacity(GetAllowableNetAreaOuterBottomPlateNeg, GetNetSectionOuterBottomPlate, CapacityDescriptors.AllowableNetAreaBottomOuterNeg, m_location);
        }

        /// <summary>
        /// Negative block shear of the bottom outer plate in stress form.
        /// </summary>
        private RCapacity ReportBottomOuterSplicePlateBlockShearRuptureAllowableStressNeg()
        {
            return m_designer.ReportCapacity(GetBottomOuterSplicePlateBlockShearRuptureAllowableStressNeg, GetCombinedBlockShearStressBottomOuterPlateNeg, CapacityDescriptors.BottomOuterSplicePlateBlockShearRuptureAllowableStressNeg, m_location);
        }

        /// <summary>
        /// Negative block shear of the bottom outer plate in force form.
        /// </summary>
        private RCapacity ReportBottomOuterSplicePlateBlockShearRuptureCapacityNeg()
        {
            return m_designer.ReportCapacity(GetBottomOuterSplicePlateBlockShearRuptureCapacityNeg, GetTensileForceForBlockShearCheckBottomOuterPlateNeg, CapacityDescriptors.BottomOuterSplicePlateBlockShearRuptureCapacityNeg, m_location);
        }

        /// <summary>
        /// Bottom flange plate net section: a single stress over the uncapped net area, as for the
        /// top flange plate.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionBottomFlangePlatePositive()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateYieldingCapacityFractureOnNetSectionPos, () => OnArea(GetYieldingStressOfNetSectionBottomFlangePlatePositiveFlexure(), PlateNetArea(FlangeLocation.LeftBottomFlange, PlateLocation.Flange)), CapacityDescriptors.FlexuralYieldingofFlangePlateNetSectionPosFlexBottom, m_location);
        }

        /// <summary>
        /// Bottom flange plate block shear mode 1 in stress form, sharing its combined stress with
        /// mode 2.
        /// </summary>
        private RCapacity ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos, GetCombinedBlockShearStressBottomFlangePlatePos, CapacityDescriptors.BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos, m_location);
        }

        /// <summary>
        /// Bottom flange plate block shear mode 1 in force form.
        /// </summary>
        private RCapacity ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos, GetTensileForceForBlockShearCheckBottomFlangePlatePos, CapacityDescriptors.BottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos, m_location);
        }

        /// <summary>
        /// Bottom flange plate block shear mode 2 in stress form.
        /// </summary>
        private RCapacity ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos, GetCombinedBlockShearStressBottomFlangePlatePos, CapacityDescriptors.BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos, m_location);
        }

        /// <summary>
        /// Bottom flange plate block shear mode 2 in force form, with the same tensile force demand
        /// as mode 1.
        /// </summary>
        private RCapacity ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos, GetTensileForceForBlockShearCheckBottomFlangePlatePos, CapacityDescriptors.BottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos, m_location);
        }

        /// <summary>
        /// Positive bolt shear of the bottom bolts, against the largest bolt shear for that sign.
        /// </summary>
        private RCapacity ReportBoltShearBottomPos()
        {
            return m_designer.ReportCapacity(GetTotalBottomFactoredBoltShearResistancePos, GetMaxBoltShearBottomPos, CapacityDescriptors.BottomSpliceBoltShearResistancePos, m_location);
        }

        /// <summary>
        /// Bearing on the bottom splice plates, with a signless resistance shared with the negative
        /// entry.
        /// </summary>
        private RCapacity ReportBoltSBearingForceOnSplicePlateBottomPos()
        {
            return m_designer.ReportCapacity(GetBottomFactoredBoltBearingOnSplicePlateResistance, GetMaxBoltSBearingForceOnSplicePlateBottomPos, CapacityDescriptors.BottomSpliceBoltBearingResistanceOnSplicePlatePos, m_location);
        }

        /// <summary>
        /// Bearing on the bottom flange plate under positive flexure.
        /// </summary>
        private RCapacity ReportBoltSBearingForceOnFlangePlateBottomPos()
        {
            return m_designer.ReportCapacity(GetBottomFactoredBoltBearingOnFlangePlateResistance, GetMaxBoltSBearingForceOnFlangePlateBottomPos, CapacityDescriptors.BottomSpliceBoltBearingResistanceOnFlangePlatePos, m_location);
        }

        /// <summary>
        /// Slip of the bottom splice, with one slip resistance shared by both signs.
        /// </summary>
        private RCapacity ReportBottomGetMaxBoltShearCausingSlipPos()
        {
            return m_designer.ReportCapacity(GetBottomBoltedSplicePlateFactoredSlipResistance, GetBottomGetMaxBoltShearCausingSlipPos, CapacityDescriptors.BottomSpliceSlipResistancePos, m_location);
        }

        /// <summary>
        /// Negative net-section check of the bottom flange plate.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionBottomFlangePlateNegative()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateYieldingCapacityFractureOnNetSectionNeg, () => OnArea(GetYieldingStressOfNetSectionBottomFlangePlateNegativeFlexure(), PlateNetArea(FlangeLocation.LeftBottomFlange, PlateLocation.Flange)), CapacityDescriptors.FlexuralYieldingofFlangePlateNetSectionNegFlexBottom, m_location);
        }

        /// <summary>
        /// Negative block shear mode 1 of the bottom flange plate in stress form.
        /// </summary>
        private RCapacity ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg, GetCombinedBlockShearStressBottomFlangePlateNeg, CapacityDescriptors.BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg, m_location);
        }

        /// <summary>
        /// Negative block shear mode 1 of the bottom flange plate in force form.
        /// </summary>
        private RCapacity ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg, GetTensileForceForBlockShearCheckBottomFlangePlateNeg, CapacityDescriptors.BottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg, m_location);
        }

        /// <summary>
        /// Negative block shear mode 2 of the bottom flange plate in stress form.
        /// </summary>
        private RCapacity ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg, GetCombinedBlockShearStressBottomFlangePlateNeg, CapacityDescriptors.BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg, m_location);
        }

        /// <summary>
        /// Negative block shear mode 2 of the bottom flange plate in force form.
        /// </summary>
        private RCapacity ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg, GetTensileForceForBlockShearCheckBottomFlangePlateNeg, CapacityDescriptors.BottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg, m_location);
        }

        /// <summary>
        /// Negative bolt shear of the bottom bolts, with its own negative resistance getter.
        /// </summary>
        private RCapacity ReportBoltShearBottomNeg()
        {
            return m_designer.ReportCapacity(GetTotalBottomFactoredBoltShearResistanceNeg, GetMaxBoltShearBottomNeg, CapacityDescriptors.BottomSpliceBoltShearResistanceNeg, m_location);
        }

        /// <summary>
        /// Bearing on the bottom splice plates under negative flexure.
        /// </summary>
        private RCapacity ReportBoltSBearingForceOnSplicePlateBottomNeg()
        {
            return m_designer.ReportCapacity(GetBottomFactoredBoltBearingOnSplicePlateResistance, GetMaxBoltSBearingForceOnSplicePlateBottomNeg, CapacityDescriptors.BottomSpliceBoltBearingResistanceOnSplicePlateNeg, m_location);
        }

        /// <summary>
        /// Bearing on the bottom flange plate under negative flexure.
        /// </summary>
        private RCapacity ReportBoltSBearingForceOnFlangePlateBottomNeg()
        {
            return m_designer.ReportCapacity(GetBottomFactoredBoltBearingOnFlangePlateResistance, GetMaxBoltSBearingForceOnFlangePlateBottomNeg, CapacityDescriptors.BottomSpliceBoltBearingResistanceOnFlangePlateNeg, m_location);
        }

        /// <summary>
        /// Slip of the bottom splice under negative flexure.
        /// </summary>
        private RCapacity ReportBottomGetMaxBoltShearCausingSlipNeg()
        {
            return m_designer.ReportCapacity(GetBottomBoltedSplicePlateFactoredSlipResistance, GetBottomGetMaxBoltShearCausingSlipNeg, CapacityDescriptors.BottomSpliceSlipResistanceNeg, m_location);
        }

        /// <summary>
        /// Bottom outer plate fatigue, against the shared allowed stress range.
        /// </summary>
        private RCapacity ReportFatigueOnBottomOuterPlate()
        {
            return m_designer.ReportCapacity(GetMaxAllowedFatigueStressRange, GetBottomOuterPlateFatigueStressRange, CapacityDescriptors.BottomFlangeOuterPlateFatigueResistance, m_location);
        }

        /// <summary>
        /// Bottom inner plate fatigue, against the same limit as every other fatigue entry.
        /// </summary>
        private RCapacity ReportFatigueOnBottomInnerPlate()
        {
            return m_designer.ReportCapacity(GetMaxAllowedFatigueStressRange, GetBottomInnerPlateFatigueStressRange, CapacityDescriptors.BottomFlangeInnerPlateFatigueResistance, m_location);
        }

        /// <summary>
        /// LRFD8 entries reuse the positive-flexure resistance getters and drop the sign. Here the
        /// demand is GetTInnerTop, one value for the top inner plates passed without OnArea.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnGrossSectionInnerTopPlateLRFD8()
        {
            return m_designer.ReportCapacity(GetTopInnerSplicePlateYieldingCapacityPos, GetTInnerTop, CapacityDescriptors.FlexuralYieldingofInnerSplicePlateGrossSectionTopLRFD8, m_location);
        }

        /// <summary>
        /// LRFD8 compression yielding of the top inner plate is also checked against GetTInnerTop,
        /// so tension, compression and net-section entries share one demand.
        /// </summary>
        private RCapacity ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlateLRFD8()
        {
            return m_designer.ReportCapacity(GetTopInnerSplicePlateCompYieldingCapacityPos, GetTInnerTop, CapacityDescriptors.FlexuralCompYieldingofInnerSplicePlateGrossSectionTopLRFD8, m_location);
        }

        /// <summary>
        /// The LRFD8 net-section entry takes GetTInnerTop directly, with neither the OnArea
        /// conversion nor the 0.85 gross-area cap used by the signed entries.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionInnerTopPlateLRFD8()
        {
            return m_designer.ReportCapacity(GetTopInnerSplicePlateYieldingCapacityFractureOnNetSectionPos, GetTInnerTop, CapacityDescriptors.FlexuralYieldingofInnerSplicePlateNetSectionTopLRFD8, m_location);
        }

        /// <summary>
        /// The block shear resistance is called through a lambda, so it is worked out only when the
        /// designer invokes the delegate.
        /// </summary>
        private RCapacity ReportTopInnerSplicePlateBlockShearRuptureCapacityLRFD8()
        {
            return m_designer.ReportCapacity(() => GetTopInnerSplicePlateBlockShearRuptureCapacity(), GetTInnerTop, CapacityDescriptors.TopInnerSplicePlateBlockShearRuptureCapacityLRFD8, m_location);
        }

        /// <summary>
        /// Top outer plate LRFD8 gross yielding, with GetTOuterTop as its single demand.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnGrossSectionOuterTopPlateLRFD8()
        {
            return m_designer.ReportCapacity(GetTopOuterSplicePlateYieldingCapacityPos, GetTOuterTop, CapacityDescriptors.FlexuralYieldingofOuterSplicePlateGrossSectionTopLRFD8, m_location);
        }

        /// <summary>
        /// Top outer plate LRFD8 compression yielding, against the same GetTOuterTop demand.
        /// </summary>
        private RCapacity ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlateLRFD8()
        {
            return m_designer.ReportCapacity(GetTopOuterSplicePlateCompYieldingCapacityPos, GetTOuterTop, CapacityDescriptors.FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTopLRFD8, m_location);
        }

        /// <summary>
        /// Top outer plate LRFD8 net-section entry, again against GetTOuterTop.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionOuterTopPlateLRFD8()
        {
            return m_designer.ReportCapacity(GetTopOuterSplicePlateYieldingCapacityFractureOnNetSectionPos, GetTOuterTop, CapacityDescriptors.FlexuralYieldingofOuterSplicePlateNetSectionTopLRFD8, m_location);
        }

        /// <summary>
        /// Top outer plate LRFD8 block shear, with the resistance wrapped in a lambda as for the
        /// inner plate.
        /// </summary>
        private RCapacity ReportTopOuterSplicePlateBlockShearRuptureCapacityLRFD8()
        {
            return m_designer.ReportCapacity(() => GetTopOuterSplicePlateBlockShearRuptureCapacity(), GetTOuterTop, CapacityDescriptors.TopOuterSplicePlateBlockShearRuptureCapacityLRFD8, m_location);
        }

        /// <summary>
        /// LRFD8 flange plate block shear modes 1 and 2 are both checked against GetPfyTop, the
        /// same demand as the total bearing on the top flange.
        /// </summary>
        private RCapacity ReportTopFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8()
        {
            return m_designer.ReportCapacity(() => GetTopFlangePlateBlockShearRuptureCapacityFailureMode1(), GetPfyTop, CapacityDescriptors.TopFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8, m_location);
        }

        /// <summary>
        /// Mode 2 of the LRFD8 top flange plate block shear, sharing GetPfyTop with mode 1.
        /// </summary>
        private RCapacity ReportTopFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8()
        {
            return m_designer.ReportCapacity(() => GetTopFlangePlateBlockShearRuptureCapacityFailureMode2(), GetPfyTop, CapacityDescriptors.TopFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8, m_location);
        }

        /// <summary>
        /// Total bearing on the top flange is checked against GetPfyTop, while the inner and outer
        /// plate bearing entries use GetTInnerTop and GetTOuterTop.
        /// </summary>
        private RCapacity ReportTotalBearResistanceOnTopFlangeLRFD8()
        {
            return m_designer.ReportCapacity(GetTotalFactoredBearResistanceOnTopFlange, GetPfyTop, CapacityDescriptors.TotalBearResistanceOnTopFlangeLRFD8, m_location);
        }

        /// <summary>
        /// Total bearing on the top inner plates, against the same demand as the inner plate
        /// yielding entries.
        /// </summary>
        private RCapacity ReportTotalBearResistanceOnTopInnerPlatesLRFD8()
        {
            return m_designer.ReportCapacity(GetTotalFactoredBearResistanceOnTopInnerPlates, GetTInnerTop, CapacityDescriptors.TotalBearResistanceOnTopInnerPlatesRFD8, m_location);
        }

        /// <summary>
        /// Total bearing on the top outer plates, against GetTOuterTop.
        /// </summary>
        private RCapacity ReportTotalBearResistanceOnTopOuterPlatesLRFD8()
        {
            return m_designer.ReportCapacity(GetTotalFactoredBearResistanceOnTopOuterPlates, GetTOuterTop, CapacityDescriptors.TotalBearResistanceOnTopOuterPlatesLRFD8, m_location);
        }

        /// <summary>
        /// LRFD8 bolt shear reuses the positive-flexure total shear resistance, with
        /// GetMaxPfyDoubleShearTop as its demand.
        /// </summary>
        private RCapacity ReportBoltShearTopLRFD8()
        {
            return m_designer.ReportCapacity(GetTotalTopFactoredBoltShearResistancePos, GetMaxPfyDoubleShearTop, CapacityDescriptors.TopSpliceBoltShearResistanceLRFD8, m_location);
        }

        /// <summary>
        /// Bottom LRFD8 entries mirror the top ones, using GetTInnerBot, GetTOuterBot and GetPfyBot
        /// as demands.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnGrossSectionInnerBottomPlateLRFD8()
        {
            return m_designer.ReportCapacity(GetBottomInnerSplicePlateYieldingCapacityPos, GetTInnerBot, CapacityDescriptors.FlexuralYieldingofInnerSplicePlateGrossSectionBottomLRFD8, m_location);
        }

        /// <summary>
        /// Bottom inner plate LRFD8 compression yielding, against GetTInnerBot.
        /// </summary>
        private RCapacity ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlateLRFD8()
        {
            return m_designer.ReportCapacity(GetBottomInnerSplicePlateCompYieldingCapacityPos, GetTInnerBot, CapacityDescriptors.FlexuralCompYieldingofInnerSplicePlateGrossSectionBottomLRFD8, m_location);
        }

        /// <summary>
        /// Bottom inner plate LRFD8 net-section entry, with no 0.85 cap.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionInnerBottomPlateLRFD8()
        {
            return m_designer.ReportCapacity(GetBottomInnerSplicePlateYieldingCapacityFractureOnNetSectionPos, GetTInnerBot, CapacityDescriptors.FlexuralYieldingofInnerSplicePlateNetSectionBottomLRFD8, m_location);
        }

        /// <summary>
        /// Bottom inner plate LRFD8 block shear, with the resistance called through a lambda.
        /// </summary>
        private RCapacity ReportBottomInnerSplicePlateBlockShearRuptureCapacityLRFD8()
        {
            return m_designer.ReportCapacity(() => GetBottomInnerSplicePlateBlockShearRuptureCapacity(), GetTInnerBot, CapacityDescriptors.BottomInnerSplicePlateBlockShearRuptureCapacityLRFD8, m_location);
        }

        /// <summary>
        /// Bottom outer plate LRFD8 gross yielding, against GetTOuterBot.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnGrossSectionOuterBottomPlateLRFD8()
        {
            return m_designer.ReportCapacity(GetBottomOuterSplicePlateYieldingCapacityPos, GetTOuterBot, CapacityDescriptors.FlexuralYieldingofOuterSplicePlateGrossSectionBottomLRFD8, m_location);
        }

        /// <summary>
        /// Bottom outer plate LRFD8 compression yielding, against the same demand.
        /// </summary>
        private RCapacity ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlateLRFD8()
        {
            return m_designer.ReportCapacity(GetBottomOuterSplicePlateCompYieldingCapacityPos, GetTOuterBot, CapacityDescriptors.FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottomLRFD8, m_location);
        }

        /// <summary>
        /// Bottom outer plate LRFD8 net-section entry.
        /// </summary>
        private RCapacity ReportYieldingFlexureOnNetSectionOuterBottomPlateLRFD8()
        {
            return m_designer.ReportCapacity(GetBottomOuterSplicePlateYieldingCapacityFractureOnNetSectionPos, GetTOuterBot, CapacityDescriptors.FlexuralYieldingofOuterSplicePlateNetSectionBottomLRFD8, m_location);
        }

        /// <summary>
        /// Bottom outer plate LRFD8 block shear.
        /// </summary>
        private RCapacity ReportBottomOuterSplicePlateBlockShearRuptureCapacityLRFD8()
        {
            return m_designer.ReportCapacity(() => GetBottomOuterSplicePlateBlockShearRuptureCapacity(), GetTOuterBot, CapacityDescriptors.BottomOuterSplicePlateBlockShearRuptureCapacityLRFD8, m_location);
        }

        /// <summary>
        /// Bottom flange plate LRFD8 block shear mode 1, against GetPfyBot.
        /// </summary>
        private RCapacity ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8()
        {
            return m_designer.ReportCapacity(() => GetBottomFlangePlateBlockShearRuptureCapacityFailureMode1(), GetPfyBot, CapacityDescriptors.BottomFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8, m_location);
        }

        /// <summary>
        /// Bottom flange plate LRFD8 block shear mode 2, sharing GetPfyBot with mode 1.
        /// </summary>
        private RCapacity ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8()
        {
            return m_designer.ReportCapacity(() => GetBottomFlangePlateBlockShearRuptureCapacityFailureMode2(), GetPfyBot, CapacityDescriptors.BottomFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8, m_location);
        }

        /// <summary>
        /// Total bearing on the bottom flange, also against GetPfyBot.
        /// </summary>
        private RCapacity ReportTotalBearResistanceOnBottomFlangeLRFD8()
        {
            return m_designer.ReportCapacity(GetTotalFactoredBearResistanceOnBottomFlange, GetPfyBot, CapacityDescriptors.TotalBearResistanceOnBottomFlangeLRFD8, m_location);
        }

        /// <summary>
        /// Total bearing on the bottom inner plates, against GetTInnerBot.
        /// </summary>
        private RCapacity ReportTotalBearResistanceOnBottomInnerPlatesLRFD8()
        {
            return m_designer.ReportCapacity(GetTotalFactoredBearResistanceOnBottomInnerPlates, GetTInnerBot, CapacityDescriptors.TotalBearResistanceOnBottomInnerPlatesRFD8, m_location);
        }

        /// <summary>
        /// Total bearing on the bottom outer plates, against GetTOuterBot.
        /// </summary>
        private RCapacity ReportTotalBearResistanceOnBottomOuterPlatesLRFD8()
        {
            return m_designer.ReportCapacity(GetTotalFactoredBearResistanceOnBottomOuterPlates, GetTOuterBot, CapacityDescriptors.TotalBearResistanceOnBottomOuterPlatesLRFD8, m_location);
        }

        /// <summary>
        /// Bottom LRFD8 bolt shear reuses the positive total shear resistance of the bottom bolts,
        /// with GetMaxPfyDoubleShearBot as its demand.
        /// </summary>
        private RCapacity ReportBoltShearBottomLRFD8()
        {
            return m_designer.ReportCapacity(GetTotalBottomFactoredBoltShearResistancePos, GetMaxPfyDoubleShearBot, CapacityDescriptors.BottomSpliceBoltShearResistanceLRFD8, m_location);
        }

        #endregion
    }
}
