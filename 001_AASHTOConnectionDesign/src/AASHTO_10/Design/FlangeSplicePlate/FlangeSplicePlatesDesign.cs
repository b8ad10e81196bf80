/*
 * Sizes and reports a bolted flange splice between two girders by driving one FlangePlateDesign
 * for each side of the joint. The constructor builds the left design and then the right one, and
 * seeds each with bolt counts, plate lengths and widths, and starting plate thicknesses. Optimize
 * runs the steps in a fixed order: the top plate thickness, then the bottom plate thickness, then
 * the bolt columns on the left and on the right. Each step is handed to the shared
 * SteelFrameConnectionOptimizer, and the plate lengths are re-derived through UpdateData whenever
 * a column count changes. Report and the other report methods write the shared joint data and then
 * call each side's own report routines, left before right.
 */
#region

using System;
using System.Collections.Generic;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.Loads;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using AASHTOConnectionDesign.LanguageStrings;
#endregion

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    /// <summary>
    ///Defines the Flange Splice Plates Design structures 
    /// </summary>
    internal class FlangeSplicePlatesDesign : IDesign, IOptimizationNotification
    {
        /// <summary>
        /// Defines the loads from girders.
        /// </summary>
        private readonly MemberDesignLoadsShearConnectionsAASHTO m_loads;
        /// <summary>
        /// Defines the Connection Desginer
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Defines the connection optimizer
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Defines the design code for the connection
        /// </summary>
        private readonly DesignCodeAASHTO m_designCode;
        /// <summary>
        /// Defines the LeftDesign that includes the left member with its designs
        /// Defines the rightDesign that includes the right member with its designs
        /// </summary>
        private readonly FlangePlateDesign m_LeftDesign, m_rightDesign;
        /// <summary>
        /// The data information for the top plates including the plate thickness, plate width...etc.
        /// </summary>
        private readonly FlangePlateDesignInfo m_topFlangePlate;
        /// <summary>
        /// The data information for the bottom plates including the plate thickness, plate width...etc.
        /// </summary>
        private readonly FlangePlateDesignInfo m_bottomFlangePlate;
        /// <summary>
        /// The data information for the left top bolt group including bolt dimensions and bolt number...etc.
        /// </summary>
        private readonly BoltGroupDesignInfo m_leftTopBoltGroup;
        /// <summary>
        /// The data information for the right top bolt group including bolt dimensions and bolt number...etc.
        /// </summary>
        private readonly BoltGroupDesignInfo m_rightTopBoltGroup;
        /// <summary>
        /// The data information for the left bottom bolt group including bolt dimensions and bolt number...etc.
        /// </summary>
        private readonly BoltGroupDesignInfo m_leftBottomBoltGroup;
        /// <summary>
        /// The data information for the right bottom bolt group including bolt dimensions and bolt number...etc.
        /// </summary>
        private readonly BoltGroupDesignInfo m_rightBottomBoltGroup;
        /// <summary>
        /// The data information for the left member including the Properties and cross section information for this member
        /// </summary>
        private readonly MemberDesignInfo m_leftMember;
        /// <summary>
        /// The data information for the right member including the Properties and cross section information for this member
        /// </summary>
        private readonly MemberDesignInfo m_rightMember;

        /// <summary>
        /// Calculates the plate length covered by the bolts from the edge distance and the bolt spacing.
        /// </summary>
        /// <param name="EdgeDistance">the distance from the bolt to the edge</param>
        /// <param name="Spacing">the distance between two bolts</param>
        /// <param name="nrwos"> the number of rows of the whole system</param>
        /// <returns>Returns the length of the splice plate.</returns>
        private double GetCalculatedPlateLength(double EdgeDistance, double Spacing, int nrwos)
        {
            // The first column sits one edge distance in and each further column adds one spacing.
            // With an edge distance of 1.5 in, a spacing of 3 in and 3 columns, the result is 1.5
            // + 2 × 3 = 7.5 in. With a single column the result is the edge distance alone.
            return EdgeDistance + (nrwos - 1) * Spacing;
        }

        /// <summary>
        /// Gives the half-length of the top splice plate on the left girder: the bolted length,
        /// plus the plate's distance to the beam edge, plus half the gap, so each half ends at the
        /// middle of the gap. For example, 7.5 in of bolted length, 2 in to the beam edge and a 0.5
        /// in gap give 7.5 + 2 + 0.25 = 9.75 in. The column count is TopBoltsCols, which is the
        /// larger count of the two sides once both designs exist.
        /// </summary>
        private double GetTopLeftPlateLength()
        {
            return GetCalculatedPlateLength(m_topFlangePlate.FlangeLongitEdgeDistance,
                                            m_leftTopBoltGroup.LongitudinalSpacing, TopBoltsCols) +
                   m_topFlangePlate.FlangeDistanceToBeamEdge + m_leftMember.Gap / 2d;
        }

        /// <summary>
        /// Bottom counterpart of GetTopLeftPlateLength. It uses the bottom plate's edge distance
        /// and its distance to the beam edge, the left bottom bolt group's longitudinal spacing and
        /// the shared BottomBoltsCols.
        /// </summary>
        private double GetBottomLeftPlateLength()
        {
            return GetCalculatedPlateLength(m_bottomFlangePlate.FlangeLongitEdgeDistance,
                                            m_leftBottomBoltGroup.LongitudinalSpacing, BottomBoltsCols) +
                   m_bottomFlangePlate.FlangeDistanceToBeamEdge + m_leftMember.Gap / 2d;
        }

        /// <summary>
        /// Right-side half-length of the top plate. It uses the right top bolt group's spacing and
        /// the right member's gap, together with the same shared column count as the left side.
        /// </summary>
        private double GetTopRightPlateLength()
        {
            return GetCalculatedPlateLength(m_topFlangePlate.FlangeLongitEdgeDistance,
                                            m_rightTopBoltGroup.LongitudinalSpacing, TopBoltsCols) +
                   m_topFlangePlate.FlangeDistanceToBeamEdge + m_rightMember.Gap / 2d;
        }

        /// <summary>
        /// Right-side half-length of the bottom plate, built from the bottom plate data, the right
        /// bottom bolt spacing, the right member's gap and BottomBoltsCols.
        /// </summary>
        private double GetBottomRightPlateLength()
        {
            return GetCalculatedPlateLength(m_bottomFlangePlate.FlangeLongitEdgeDistance,
                                            m_rightBottomBoltGroup.LongitudinalSpacing, BottomBoltsCols) +
                   m_bottomFlangePlate.FlangeDistanceToBeamEdge + m_rightMember.Gap / 2d;
        }

        /// <summary>
        /// Works out the outer top plate width from the bolt layout and then limits it by the
        /// narrower of the two top flanges. The layout is taken as two mirrored halves about the
        /// centreline. Each half holds one transverse edge distance, (rows/2 − 1) spacings and half
        /// the transverse crossover distance. For example, an edge distance of 1.5 in, 4 rows, a 3
        /// in spacing and a 4 in crossover give 2 × (1.5 + 1 × 3 + 2) = 13 in. Top flanges of 16 in
        /// and 14 in then leave 13 in.
        /// </summary>
        private double GetTopOuterPlateWidth()
        {
            // Only the left top bolt group's transverse spacing is read, so both sides get one and
            // the same width. rows/2 is done in floating point: 5 rows count as 1.5 spacings per
            // half.
            double widthFromBolts = 2 * (m_topFlangePlate.FlangeTransvEdgeDistance +
                                         (TopBoltsRows / 2d - 1) * m_leftTopBoltGroup.TransverseSpacing +
                                         (m_topFlangePlate.TransverseCrossoverDistance / 2d));
            // The nested Math.Min keeps the plate no wider than either girder's top flange,
            // whichever is narrower.
            return Math.Min(m_rightMember.BfTop, Math.Min(m_leftMember.BfTop, widthFromBolts));
        }

        /// <summary>
        /// Bottom counterpart of GetTopOuterPlateWidth. It uses the bottom plate's edge and
        /// crossover distances, the left bottom bolt group's transverse spacing and
        /// BottomBoltsRows.
        /// </summary>
        private double GetBottomOuterPlateWidth()
        {
            double widthFromBolts = 2 * (m_bottomFlangePlate.FlangeTransvEdgeDistance +
                                         (BottomBoltsRows / 2d - 1) * m_leftBottomBoltGroup.TransverseSpacing +
                                         m_bottomFlangePlate.TransverseCrossoverDistance / 2d);
            // The result is limited by the narrower bottom flange (BfBot) of the two members.
            return Math.Min(m_rightMember.BfBot, Math.Min(m_leftMember.BfBot, widthFromBolts));
        }

        /// <summary>
        /// detects and updates the changes on the variables based on the input values on controls.
        /// </summary>
        private void UpdateData()
        {
            // UpdateData is passed as a callback to the bolt column optimization. Lengths depend
            // on the shared column counts and outer widths depend on the row counts, so both sides
            // are re-derived from the current values. Inner widths and thicknesses are not touched
            // here.
            m_LeftDesign.TopSplicePlateLength = GetTopLeftPlateLength();
            m_LeftDesign.TopOuterSplicePlateWidth = GetTopOuterPlateWidth();
            m_LeftDesign.BottomSplicePlateLength = GetBottomLeftPlateLength();
            m_LeftDesign.BottomOuterSplicePlateWidth = GetBottomOuterPlateWidth();
            // UpDateFillerPlatesThicknesses runs on each side only after that side's lengths and
            // widths have been assigned.
            m_LeftDesign.UpDateFillerPlatesThicknesses();

            // The right side is recomputed with the same width helpers. These read only left bolt
            // spacing and both flange widths, so its outer widths come out equal to the left ones.
            m_rightDesign.TopSplicePlateLength = GetTopRightPlateLength();
            m_rightDesign.TopOuterSplicePlateWidth = GetTopOuterPlateWidth();
            m_rightDesign.BottomSplicePlateLength = GetBottomRightPlateLength();
            m_rightDesign.BottomOuterSplicePlateWidth = GetBottomOuterPlateWidth();
            m_rightDesign.UpDateFillerPlatesThicknesses();
        }

        /// <summary>
        /// Builds and seeds the two side designs. The left design is created and sized while
        /// m_rightDesign is still null. During that time the bolt count properties fall back to the
        /// left design alone. The right design is then sized with the larger count of both sides,
        /// which at this point is the same value, because both sides take their column counts from
        /// optimizableParameters.
        /// </summary>
        public FlangeSplicePlatesDesign(MemberDesignLoadsShearConnectionsAASHTO loads, ConnectionDesigner designer,
                                        SteelFrameConnectionOptimizer optimizer,
                                        DesignCodeAASHTO designCode, BoltGroupDesignInfo leftTopBoltGroup,
                                        BoltGroupDesignInfo rightTopBoltGroup, BoltGroupDesignInfo leftBottomBoltGroup,
                                        BoltGroupDesignInfo rightBottomBoltGroup, FlangePlateDesignInfo topFlangePlate,
                                        FlangePlateDesignInfo bottomFlangePlate, MemberDesignInfo leftMember,
                                        MemberDesignInfo rightMember, SpliceGirderAlignment alignment,
                                        FlangeCoverPlateOptimizableDesignInfo optimizableParameters)
        {
            // The field assignments must come before the designs are built, because the length and
            // width helpers called below read these fields.
            m_designer = designer;
            m_optimizer = optimizer;
            m_loads = loads;
            m_designCode = designCode;
            m_topFlangePlate = topFlangePlate;
            m_bottomFlangePlate = bottomFlangePlate;
            m_leftTopBoltGroup = leftTopBoltGroup;
            m_rightTopBoltGroup = rightTopBoltGroup;
            m_leftBottomBoltGroup = leftBottomBoltGroup;
            m_rightBottomBoltGroup = rightBottomBoltGroup;
            m_leftMember = leftMember;
            m_rightMember = rightMember;
            // Both designs receive these same two list variables by reference. The lists of
            // removed columns and rows are therefore shared by the left and right sides rather
            // than held per side.
            var removedCols = new List<int>();
            var removedRows = new List<int>();
            // The left design gets the left bolt groups, the left member as its own member, the
            // right member as its partner and the side number 1.
            m_LeftDesign = new FlangePlateDesign(loads,
                                                 designer,
                                                 optimizer,
                                                 designCode,
                                                 leftTopBoltGroup,
                                                 leftBottomBoltGroup,
                                                 topFlangePlate,
                                                 bottomFlangePlate,
                                                 leftMember,
                                                 rightMember,
                                                 1,
                                                 alignment, 
                                                 ref removedCols, ref removedRows);

            // Rows come from each side's bolt group, while column counts come from the optimizable
            // parameters. The columns must be set before the lengths below, because
            // GetTopLeftPlateLength and GetBottomLeftPlateLength read TopBoltsCols and
            // BottomBoltsCols.
            m_LeftDesign.TopBoltsRows = m_leftTopBoltGroup.Rows;
            m_LeftDesign.TopBoltsCols = optimizableParameters.TopBoltsCols;
            m_LeftDesign.BottomBoltsRows = m_leftBottomBoltGroup.Rows;
            m_LeftDesign.BottomBoltsCols = optimizableParameters.BottomBoltsCols;

            // Lengths and outer widths are derived from the bolt layout. Inner widths are copied
            // from the flange plate info as given.
            m_LeftDesign.TopSplicePlateLength = GetTopLeftPlateLength();
            m_LeftDesign.TopOuterSplicePlateWidth = GetTopOuterPlateWidth();
            m_LeftDesign.TopInnerSplicePlateWidth = topFlangePlate.WidthInner;
            m_LeftDesign.BottomSplicePlateLength = GetBottomLeftPlateLength();
            m_LeftDesign.BottomOuterSplicePlateWidth = GetBottomOuterPlateWidth();
            m_LeftDesign.BottomInnerSplicePlateWidth = bottomFlangePlate.WidthInner;

            // The thicknesses start from the optimizable parameters. The thickness steps in
            // Optimize later overwrite them.
            m_LeftDesign.TopOuterPlateThickness = optimizableParameters.TopOuterPlateThickness;
            m_LeftDesign.TopInnerPlateThickness = optimizableParameters.TopInnerPlateThickness;
            m_LeftDesign.BottomOuterPlateThickness = optimizableParameters.BottomOuterPlateThickness;
            m_LeftDesign.BottomInnerPlateThickness = optimizableParameters.BottomInnerPlateThickness;

            // The right design mirrors the left: the right bolt groups, the right member with the
            // left member as partner, the side number 2, and the same shared removal lists.
            m_rightDesign = new FlangePlateDesign(loads,
                                                  designer,
                                                  optimizer,
                                                  designCode,
                                                  rightTopBoltGroup,
                                                  rightBottomBoltGroup,
                                                  topFlangePlate,
                                                  bottomFlangePlate,
                                                  rightMember,
                                                  leftMember,
                                                  2,
                                                  alignment,
                                                  ref removedCols, ref removedRows);

            // Both designs now exist, so from here on the count properties return the larger value
            // of the two sides. Here that equals the optimizableParameters counts.
            m_rightDesign.TopBoltsRows = m_rightTopBoltGroup.Rows;
            m_rightDesign.TopBoltsCols = optimizableParameters.TopBoltsCols;
            m_rightDesign.BottomBoltsRows = m_rightBottomBoltGroup.Rows;
            m_rightDesign.BottomBoltsCols = optimizableParameters.BottomBoltsCols;

            // The right outer widths are the same values as the left ones. Only the lengths
            // differ, through the right bolt spacing and the right member's gap.
            m_rightDesign.TopSplicePlateLength = GetTopRightPlateLength();
            m_rightDesign.TopOuterSplicePlateWidth = GetTopOuterPlateWidth();
            m_rightDesign.TopInnerSplicePlateWidth = topFlangePlate.WidthInner;
            m_rightDesign.BottomSplicePlateLength = GetBottomRightPlateLength();
            m_rightDesign.BottomOuterSplicePlateWidth = GetBottomOuterPlateWidth();
            m_rightDesign.BottomInnerSplicePlateWidth = bottomFlangePlate.WidthInner;

            // Both sides start from the same four thicknesses.
            m_rightDesign.TopOuterPlateThickness = optimizableParameters.TopOuterPlateThickness;
            m_rightDesign.TopInnerPlateThickness = optimizableParameters.TopInnerPlateThickness;
            m_rightDesign.BottomOuterPlateThickness = optimizableParameters.BottomOuterPlateThickness;
            m_rightDesign.BottomInnerPlateThickness = optimizableParameters.BottomInnerPlateThickness;
        }

        /// <summary>
        /// Chooses one top outer plate thickness for both sides. A fresh CapacityInfo collects
        /// checks and capacities from both designs, so a candidate is judged against the left and
        /// right sides together. The optimizer reads the current value through
        /// TopOuterPlateThickness, which comes from the left design. It writes candidates through
        /// the setter lambda. Optimize calls m_optimizer.Run() right after this registration.
        /// </summary>
        private void OptimizeThicknessTopSplicePlates()
        {
            // Reset clears the penalizer before both sides add their checks and capacities to it.
            var maxCapacityPenalizer = new CapacityInfo();
            maxCapacityPenalizer.Reset();
            m_LeftDesign.AddChecksForTopPlateThicknessOptimization(maxCapacityPenalizer);
            m_LeftDesign.AddCapacitiesForTopPlateThicknesOptimization(maxCapacityPenalizer);
            m_rightDesign.AddChecksForTopPlateThicknessOptimization(maxCapacityPenalizer);
            m_rightDesign.AddCapacitiesForTopPlateThicknesOptimization(maxCapacityPenalizer);
            // The start value is the current outer thickness, but never less than 0.3125 in. A
            // current 0.25 in starts at 0.3125 in. A current 0.40 in is kept and then rounded up
            // below: 6.4 sixteenths become 7, which gives 0.4375 in.
            double initial = Math.Max(m_LeftDesign.TopOuterPlateThickness, 0.3125 * GlobalUnitSystem.Length.In);
            // The starting value is rounded up to the next 1/16 in step.
            initial = MathEx.Round(ERoundingType.RoundUp, initial, 0.0625 * GlobalUnitSystem.Length.In);
            // The dimension is registered as "tpTopOuter" with 1.8125 in, the start value and a
            // 1/16 in increment. Each of these is multiplied by GlobalUnitSystem.Length.In, so the
            // literals are inch values converted into the program's length unit.
            var dimension = new DimensionInfo("tpTopOuter", 1.8125 * GlobalUnitSystem.Length.In, initial,
                                              0.0625 * GlobalUnitSystem.Length.In);
            // The first argument is null. The getter shows the left side only, which is enough
            // because the setter keeps the outer thickness equal on both sides.
            m_optimizer.OptimizeDimension(null,
                                          () => TopOuterPlateThickness,
                                          value =>
                                          {
                                              // Each candidate is written to both sides first,
                                              // because the inner thicknesses below are derived
                                              // from it.
                                              m_LeftDesign.TopOuterPlateThickness = value;
                                              m_rightDesign.TopOuterPlateThickness = value;
                                              // The inner thickness comes from t_in = t_out ×
                                              // W_out / (2 × W_in), so twice the inner plate area
                                              // is at least the outer plate area. For example,
                                              // t_out = 0.5 in, W_out = 13 in and W_in = 6 in give
                                              // 6.5 / 12 = 0.5417 in. That is 8.67 sixteenths,
                                              // which rounds up to 9 and gives 0.5625 in.
                                              double th = value*m_LeftDesign.TopOuterSplicePlateWidth/
                                                          (2d*m_LeftDesign.TopInnerSplicePlateWidth);
                                              // Rounded up to the next multiple of 1/16 in.
                                              th = Math.Ceiling(th/(0.0625*GlobalUnitSystem.Length.In))*0.0625*GlobalUnitSystem.Length.In;
                                              m_LeftDesign.TopInnerPlateThickness = th;
                                              // The right inner thickness repeats the computation
                                              // with the left design's widths, so both sides
                                              // receive the same inner value.
                                              th = value*m_LeftDesign.TopOuterSplicePlateWidth/
                                                   (2d*m_LeftDesign.TopInnerSplicePlateWidth);
                                              th = Math.Ceiling(th/(0.0625*GlobalUnitSystem.Length.In))*0.0625*GlobalUnitSystem.Length.In;
                                              m_rightDesign.TopInnerPlateThickness = th;
                                          },
                                          maxCapacityPenalizer,
                                          dimension);
        }

        /// <summary>
        /// Bottom counterpart of the top thickness step. It collects bottom capacities from both
        /// sides and writes one outer thickness and one derived inner thickness to both. Unlike the
        /// top step, it also calls UpDateFillerPlates on each side after that side's inner
        /// thickness changes.
        /// </summary>
        private void OptimizeThicknessBottomSplicePlates()
        {
            var maxCapacityPenalizer = new CapacityInfo();
            maxCapacityPenalizer.Reset();
            m_LeftDesign.AddChecksForTopPlateThicknessOptimization(maxCapacityPenalizer);
            m_LeftDesign.AddCapacitiesForBottomPlateThicknesOptimization(maxCapacityPenalizer);
            m_rightDesign.AddChecksForTopPlateThicknessOptimization(maxCapacityPenalizer);
            m_rightDesign.AddCapacitiesForBottomPlateThicknesOptimization(maxCapacityPenalizer);
            // The start value follows the same rule as the top step: at least 0.3125 in, rounded
            // up to a multiple of 1/16 in through MathEx.Round.
            double initial = Math.Max(m_LeftDesign.BottomOuterPlateThickness, 0.3125 * GlobalUnitSystem.Length.In);
            initial = MathEx.Round(ERoundingType.RoundUp, initial, 0.0625 * GlobalUnitSystem.Length.In);
            // The dimension is registered as "tpBottomOuter" with the same 1.8125 in value and
            // 1/16 in increment as the top.
            var dimension = new DimensionInfo("tpBottomOuter", 1.8125 * GlobalUnitSystem.Length.In, initial,
                                              0.0625 * GlobalUnitSystem.Length.In);
            // The getter reads BottomOuterPlateThickness, which comes from the right design. The
            // setter writes the same value to both sides, so the two readings agree.
            m_optimizer.OptimizeDimension(null,
                                          () => BottomOuterPlateThickness,
                                          value =>
                                          {
                                              // The outer thickness is set on both sides before
                                              // the inner thicknesses are derived from the
                                              // candidate.
                                              m_LeftDesign.BottomOuterPlateThickness = value;
                                              m_rightDesign.BottomOuterPlateThickness = value;
                                              // This uses the same area rule as the top inner
                                              // plates. The round-up uses MathEx.Round with
                                              // ERoundingType.RoundUp instead of Math.Ceiling, and
                                              // both give the next multiple of 1/16 in.
                                              double th = value*m_LeftDesign.BottomOuterSplicePlateWidth/
                                                          (2d*m_LeftDesign.BottomInnerSplicePlateWidth);
                                              th = MathEx.Round(ERoundingType.RoundUp, th, 0.0625 * GlobalUnitSystem.Length.In);
                                              m_LeftDesign.BottomInnerPlateThickness = th;
                                              // Each side's filler plates are refreshed right
                                              // after its own inner thickness is set, so they
                                              // follow the current candidate.
                                              m_LeftDesign.UpDateFillerPlates();
                                              th = value*m_LeftDesign.BottomOuterSplicePlateWidth/
                                                   (2d*m_LeftDesign.BottomInnerSplicePlateWidth);
                                              // The right side uses the left design's widths as
                                              // well, so both inner thicknesses are equal.
                                              th = MathEx.Round(ERoundingType.RoundUp, th, 0.0625 * GlobalUnitSystem.Length.In);
                                              m_rightDesign.BottomInnerPlateThickness = th;
                                              m_rightDesign.UpDateFillerPlates();
                                          },
                                          maxCapacityPenalizer, dimension);
        }

        /// <summary>
        /// Runs the left-side bolt column search. Each call hands UpdateData to the design as a
        /// callback, so plate lengths and widths are re-derived while columns change.
        /// m_optimizer.Run() follows each registration, so the top columns are settled before the
        /// bottom search is registered.
        /// </summary>
        private void OptimizeBoltsLeft()
        {
            // add additional columns if more capacity is needed
            m_LeftDesign.OptimizeTopBoltColumns(UpdateData);
            m_optimizer.Run();
            m_LeftDesign.OptimizeBottomBoltColumns(UpdateData);
            m_optimizer.Run();
        }

        /// <summary>
        /// Runs the right-side bolt column search in the same way as OptimizeBoltsLeft. UpdateData
        /// recomputes both sides from the larger count of the two, so a column added here also
        /// lengthens the left plates.
        /// </summary>
        private void OptimizeBoltsRight()
        {
            // add additional columns if more capacity is needed
            m_rightDesign.OptimizeTopBoltColumns(UpdateData);
            m_optimizer.Run();
            m_rightDesign.OptimizeBottomBoltColumns(UpdateData);
            m_optimizer.Run();
        }

        /// <summary>
        /// The order is fixed: top plate thickness, bottom plate thickness, then bolt columns on
        /// the left and on the right. Each thickness step is followed by m_optimizer.Run() before
        /// the next step is registered. The bolt column steps therefore start from the thicknesses
        /// already chosen.
        /// </summary>
        public void Optimize()
        {
            OptimizeThicknessTopSplicePlates();
            m_optimizer.Run();
            OptimizeThicknessBottomSplicePlates();
            m_optimizer.Run();
            OptimizeBoltsLeft();
            OptimizeBoltsRight();
        }

        /// <summary>
        /// Writes the text report through m_designer in this order: design code and parameters,
        /// bolt and hole data, both girders, slab data for composite sections, the top and bottom
        /// splice layout, the load tables, and then each side's own report sections. Joint-wide
        /// values such as design percent, composite flag, surface class and gap are read from the
        /// left member or the left design.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            m_designer.ReportText(string.Format("Design Parameters"));
            m_designer.ReportText(string.Format("  Design Percent: {0}%", m_LeftDesign.LeftBeam.Parameters.MinimumDesginStrength));
            m_designer.ReportText(string.Format("  Composite: {0}", m_LeftDesign.LeftBeam.Parameters.IsCompositeSection ? "Yes" : "No"));
            // The fatigue stress range is converted to ksi with Quantity.FromF_PER_L2 and shown
            // with three decimals, like the other stresses in this report.
            m_designer.ReportText(string.Format("  Fatigue Allowable Stress Range: {0} (ksi)", Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.Parameters.MaxFatigueStressRange, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("  Fill Plate Design: Use Reduced Shear Stress Allowable"));
            m_designer.ReportText(string.Format("  Positive force and stress signify the tensile force and stress"));
            m_designer.ReportText(string.Empty);
            // The surface condition maps to text as follows: 0 gives Class A, Class_B and Class_C
            // give their own names, and any other value gives Class D. The thread note comes from
            // the left member's IncludeThreads.
            m_designer.ReportText(string.Format("  Bolt: {0} - {1} ({2})", m_leftTopBoltGroup.Name,
                                (m_leftMember.Parameters.SurfaceCondition == 0
                                     ? "Class A"
                                     : (m_leftMember.Parameters.SurfaceCondition == 
                                        SurfaceConditionClass.Class_B
                                            ? "Class B"
                                            : (m_leftMember.Parameters.SurfaceCondition ==
                                               SurfaceConditionClass.Class_C
                                                   ? "Class C"
                                                   : "Class D"))), m_leftMember.Parameters.IncludeThreads ? "Threads Included" : "Threads Excluded"));
            // The bolt diameter is taken from the left design's top bolts and shown in inches to
            // four decimals.
            m_designer.ReportText(string.Format("  Bolt Dia: {0}", Quantity.FromL(m_LeftDesign.TopBolts.Diameter, LengthUnit.Inch).ToString("N4", false)));
            // The hole diameter is asked of the design code for that bolt diameter, with the flag
            // set to true, and shown the same way.
            m_designer.ReportText(string.Format("  Hole Dia: {0}", Quantity.FromL(m_designCode.GetMaxBoltHoleDia(m_LeftDesign.TopBolts.Diameter, true), LengthUnit.Inch).ToString("N4", false)));
            m_designer.ReportText(string.Format("  Hole Reduction Factor: {0}", m_LeftDesign.LeftBeam.Parameters.HoleReductionFactor.ToString("N3")));
            m_designer.ReportText(string.Empty);
            m_designer.ReportText(string.Format("  Girder Data:"));
            // A plate girder is described part by part (top flange, web, bottom flange), each with
            // its own material E, Fy and Fu. Any other member type is described by section name
            // and a single material.
            if (m_LeftDesign.LeftBeam.Parameters.SpliceMemberType == SpliceMembersType.PlateGirders)
            {
                m_designer.ReportText(string.Format("  Left Girder:"));
                m_designer.ReportText(string.Format("     Top Flange: {0} (in) x {1} (in)",
                                                    Quantity.FromL(m_LeftDesign.LeftBeam.PGTopFlangeWidth, LengthUnit.Inch).
                                                             Value
                                                            .ToString("N3"),
                                                    Quantity.FromL(m_LeftDesign.LeftBeam.PGTopFlangeTh, LengthUnit.Inch).
                                                             Value
                                                            .ToString("N3")));
                m_designer.ReportText(string.Format("         Material: {0} -  E = {1} (ksi), Fy = {2} (ksi),",
                                                    m_LeftDesign.LeftBeam.PGTopFlangeMaterial.Name,
                                                    Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.PGTopFlangeMaterial.E,
                                                                          ForceUnit.Kip, LengthUnit.Inch)
                                                            .Value.ToString("N3"),
                                                    Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.PGTopFlangeMaterial.Fy,
                                                                          ForceUnit.Kip, LengthUnit.Inch)
                                                            .Value.ToString("N3")));
                m_designer.ReportText(string.Format("                          Fu = {0} (ksi)",
                                                    Quantity.FromF_PER_L2(
                                                        m_LeftDesign.LeftBeam.PGTopFlangeMaterial.Fu,
                                                        ForceUnit.Kip, LengthUnit.Inch)
                                                            .Value.ToString("N3")));

                m_designer.ReportText(string.Format("     Web: {0} (in) x {1} (in)",
                                                    Quantity.FromL(m_LeftDesign.LeftBeam.PGWebPlateDepth, LengthUnit.Inch).
                                                             Value
                                                            .ToString("N3"),
                                                    Quantity.FromL(m_LeftDesign.LeftBeam.PGWebPlateTh, LengthUnit.Inch).
                                                             Value
                                                            .ToString("N3")));
                m_designer.ReportText(string.Format("         Material: {0} -  E = {1} (ksi), Fy = {2} (ksi),",
                                                    m_LeftDesign.LeftBeam.PGWebPlateMaterial.Name,
                                                    Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.PGWebPlateMaterial.E,
                                                                          ForceUnit.Kip, LengthUnit.Inch)
                                                            .Value.ToString("N3"),
                                                    Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.PGWebPlateMaterial.Fy,
                                                                          ForceUnit.Kip, LengthUnit.Inch)
                                                            .Value.ToString("N3")));
                m_designer.ReportText(string.Format("                          Fu = {0} (ksi)",
                                                    Quantity.FromF_PER_L2(
                                                        m_LeftDesign.LeftBeam.PGWebPlateMaterial.Fu, ForceUnit.Kip,
                                                        LengthUnit.Inch)
                                                            .Value.ToString("N3")));

                m_designer.ReportText(string.Format("     Bottom Flange: {0} (in) x {1} (in)",
                                                    Quantity.FromL(m_LeftDesign.LeftBeam.PGBotFlangeWidth, LengthUnit.Inch).
                                                             Value
                                                            .ToString("N3"),
                                                    Quantity.FromL(m_LeftDesign.LeftBeam.PGBotFlangeTh, LengthUnit.Inch).
                                                             Value
                                                            .ToString("N3")));

                m_designer.ReportText(string.Format("         Material: {0} -  E = {1} (ksi), Fy = {2} (ksi),",
                                                    m_LeftDesign.LeftBeam.PGBotFlangeMaterial.Name,
                                                    Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.PGBotFlangeMaterial.E,
                                                                          ForceUnit.Kip, LengthUnit.Inch)
                                                            .Value.ToString("N3"),
                                                    Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.PGBotFlangeMaterial.Fy,
                                                                          ForceUnit.Kip, LengthUnit.Inch)
                                                            .Value.ToString("N3")));
                m_designer.ReportText(string.Format("                          Fu = {0} (ksi)",
                                                    Quantity.FromF_PER_L2(
                                                        m_LeftDesign.LeftBeam.PGBotFlangeMaterial.Fu, ForceUnit.Kip,
                                                        LengthUnit.Inch)
                                                            .Value.ToString("N3")));
            }
            else
            {
                // For a member that is not a plate girder, only the section name and one material
                // with E, fyn and fun are shown.
                m_designer.ReportText(string.Format("  Left Girder:"));
                m_designer.ReportText(string.Format("     Section: {0}", m_LeftDesign.LeftBeam.SectionName));
                m_designer.ReportText(string.Format("         Material: {0} - E = {1} (ksi), Fy = {2} (ksi),",
                                                    m_LeftDesign.LeftBeam.MaterialName,
                                                    Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.E, ForceUnit.Kip,
                                                                          LengthUnit.Inch).Value.ToString("N3"),
                                                    Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.fyn, ForceUnit.Kip,
                                                                          LengthUnit.Inch).Value.ToString("N3")));
                m_designer.ReportText(string.Format("                         Fu = {0} (ksi)",
                                                    Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.fun, ForceUnit.Kip,
                                                                          LengthUnit.Inch).Value.ToString("N3")));
            }
            // The right girder is read from the left design's RightBeam, so the data for both
            // girders comes from one design object.
            if (m_LeftDesign.RightBeam.Parameters.SpliceMemberType == SpliceMembersType.PlateGirders)
            {
                m_designer.ReportText(string.Format("  Right Girder:"));
                m_designer.ReportText(string.Format("     Top Flange: {0} (in) x {1} (in)",
                                                    Quantity.FromL(m_LeftDesign.RightBeam.PGTopFlangeWidth,
                                                                   LengthUnit.Inch).Value.ToString("N3"),
                                                    Quantity.FromL(m_LeftDesign.RightBeam.PGTopFlangeTh,
                                                                   LengthUnit.Inch).Value.ToString("N3")));
                m_designer.ReportText(string.Format("         Material: {0} -  E = {1} (ksi), Fy = {2} (ksi),",
                                                    m_LeftDesign.RightBeam.PGTopFlangeMaterial.Name,
                                                    Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.PGTopFlangeMaterial.E,
                                                                          ForceUnit.Kip, LengthUnit.Inch)
                                                            .Value.ToString("N3"),
                                                    Quantity.FromF_PER_L2(
                                                        m_LeftDesign.RightBeam.PGTopFlangeMaterial.Fy, ForceUnit.Kip,
                                                        LengthUnit.Inch)
                                                            .Value.ToString("N3")));
                m_designer.ReportText(string.Format("                          Fu = {0} (ksi)",
                                                    Quantity.FromF_PER_L2(
                                                        m_LeftDesign.RightBeam.PGTopFlangeMaterial.Fu, ForceUnit.Kip,
                                                        LengthUnit.Inch)
                                                            .Value.ToString("N3")));

                m_designer.ReportText(string.Format("     Web: {0} (in) x {1} (in)",
                                                    Quantity.FromL(m_LeftDesign.RightBeam.PGWebPlateDepth,
                                                                   LengthUnit.Inch).Value.ToString("N3"),
                                                    Quantity.FromL(m_LeftDesign.RightBeam.PGWebPlateTh, LengthUnit.Inch)
                                                            .Value.ToString("N3")));
                m_designer.ReportText(string.Format("         Material: {0} -  E = {1} (ksi), Fy = {2} (ksi),",
                                                    m_LeftDesign.RightBeam.PGWebPlateMaterial.Name,
                                                    Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.PGWebPlateMaterial.E,
                                                                          ForceUnit.Kip, LengthUnit.Inch)
                                                            .Value.ToString("N3"),
                                                    Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.PGWebPlateMaterial.Fy,
                                                                          ForceUnit.Kip, LengthUnit.Inch)
                                                            .Value.ToString("N3")));
                m_designer.ReportText(string.Format("                          Fu = {0} (ksi)",
                                                    Quantity.FromF_PER_L2(
                                                        m_LeftDesign.RightBeam.PGWebPlateMaterial.Fu, ForceUnit.Kip,
                                                        LengthUnit.Inch)
                                                            .Value.ToString("N3")));

                m_designer.ReportText(string.Format("     Bottom Flange: {0} (in) x {1} (in)",
                                                    Quantity.FromL(m_LeftDesign.RightBeam.PGBotFlangeWidth,
                                                                   LengthUnit.Inch).Value.ToString("N3"),
                                                    Quantity.FromL(m_LeftDesign.RightBeam.PGBotFlangeTh,
                                                                   LengthUnit.Inch).Value.ToString("N3")));
                m_designer.ReportText(string.Format("         Material: {0} -  E = {1} (ksi), Fy = {2} (ksi),",
                                                    m_LeftDesign.RightBeam.PGBotFlangeMaterial.Name,
                                                    Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.PGBotFlangeMaterial.E,
                                                                          ForceUnit.Kip, LengthUnit.Inch)
                                                            .Value.ToString("N3"),
                                                    Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.PGBotFlangeMaterial.Fy,
                                                                          ForceUnit.Kip, LengthUnit.Inch)
                                                            .Value.ToString("N3")));
                m_designer.ReportText(string.Format("                          Fu = {0} (ksi)",
                                                    Quantity.FromF_PER_L2(
                                                        m_LeftDesign.RightBeam.PGBotFlangeMaterial.Fu, ForceUnit.Kip,
                                                        LengthUnit.Inch)
                                                            .Value.ToString("N3")));
            }
            else
            {
                m_designer.ReportText(string.Format("  Right Girder:"));
                m_designer.ReportText(string.Format("     Section: {0}", m_LeftDesign.RightBeam.SectionName));
                m_designer.ReportText(string.Format("         Material: {0} - E = {1} (ksi), Fy = {2} (ksi),",
                                                    m_LeftDesign.RightBeam.MaterialName,
                                                    Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.E, ForceUnit.Kip,
                                                                          LengthUnit.Inch).Value.ToString("N3"),
                                                    Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.fyn, ForceUnit.Kip,
                                                                          LengthUnit.Inch).Value.ToString("N3")));
                m_designer.ReportText(string.Format("                         Fu = {0} (ksi)",
                                                    Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.fun, ForceUnit.Kip,
                                                                          LengthUnit.Inch).Value.ToString("N3")));
            }
            // Slab and rebar data appear only when the left beam's parameters mark the section as
            // composite.
            if (m_LeftDesign.LeftBeam.Parameters.IsCompositeSection)
            {
                m_designer.ReportText(string.Format("  Slab Data:"));
                m_designer.ReportText(string.Format("     Width: {0} (in)  Thickness: {1} (in)",
                    Quantity.FromL(m_LeftDesign.LeftBeam.Parameters.DeckConcreteWidth, LengthUnit.Inch).Value.ToString("N3"),
                    Quantity.FromL(m_LeftDesign.LeftBeam.Parameters.DeckConcreteThickness, LengthUnit.Inch).Value.ToString("N3")));

                m_designer.ReportText(string.Format("     Material  : {0} - E: {1} (ksi)  Fc: {2} (ksi)",
                    m_LeftDesign.LeftBeam.Parameters.DeckConcreteMaterial.Name,
                    Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.Parameters.DeckConcreteMaterial.E, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3"),
                    Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.Parameters.DeckConcreteMaterial.Fc, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));

                // The rebar area is converted with Quantity.FromL2 to square inches, and its
                // position is converted as a length.
                m_designer.ReportText(string.Format("     Rebar Area: {0} (in2)  YBAR: {1} (in)", 
                    Quantity.FromL2(m_LeftDesign.LeftBeam.Parameters.DeckRebarArea, LengthUnit.Inch).Value.ToString("N3"), 
                    Quantity.FromL(m_LeftDesign.LeftBeam.Parameters.DeckRebarPosition, LengthUnit.Inch).Value.ToString("N3")));

                m_designer.ReportText(string.Format("     Material  : {0} - E: {1} (ksi)  Fy: {2} (ksi)",
                    m_LeftDesign.LeftBeam.Parameters.DeckRebarMaterial.Name,
                    Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.Parameters.DeckRebarMaterial.E, ForceUnit.Kip,
                        LengthUnit.Inch).Value.ToString("N3"),
                    Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.Parameters.DeckRebarMaterial.Fy, ForceUnit.Kip,
                        LengthUnit.Inch).Value.ToString("N3")));
            }
            // Layout values for the top splice come from the left design. The two sides share
            // spacing and distances except for per-side bolt groups.
            m_designer.ReportText(string.Format("  Top Splice Data:"));
            // The per-side column count is doubled to give the total over both girders: 3 columns
            // per side are reported as 6.
            m_designer.ReportText(string.Format("    Total Number of Long. Cols  : {0}", m_LeftDesign.TopBoltsCols*2));
            m_designer.ReportText(string.Format("    Total Number of Transv. Rows: {0}", m_LeftDesign.TopBoltsRows));
            m_designer.ReportText(string.Format("    Gap Between Girders         : {0} (in)",
                                                Quantity.FromL(m_LeftDesign.LeftBeam.Gap, LengthUnit.Inch)
                                                        .Value.ToString("N3")));
            // The longitudinal crossover is twice the distance to the beam edge plus the gap. For
            // example, 2 × 2 in + 0.5 in = 4.5 in.
            m_designer.ReportText(string.Format("    Long. Crossover Distance    : {0} (in)",
                                                Quantity.FromL(
                                                    2*m_LeftDesign.TopPlate.FlangeDistanceToBeamEdge + m_LeftDesign.LeftBeam.Gap,
                                                    LengthUnit.Inch)
                                                        .Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Long. Edge Distance         : {0} (in)",
                                                Quantity.FromL(m_LeftDesign.TopPlate.FlangeLongitEdgeDistance,
                                                               LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Long. Bolt Spacing          : {0} (in)",
                                                Quantity.FromL(m_LeftDesign.TopBolts.LongitudinalSpacing,
                                                               LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Transv. Crossover Distance  : {0} (in)",
                                                Quantity.FromL(m_LeftDesign.TopPlate.TransverseCrossoverDistance,
                                                               LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Transv. Edge Distance       : {0} (in)",
                                                Quantity.FromL(m_LeftDesign.TopPlate.FlangeTransvEdgeDistance,
                                                               LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Transv. Bolt Spacing        : {0} (in)",
                                                Quantity.FromL(m_LeftDesign.TopBolts.TransverseSpacing,
                                                               LengthUnit.Inch).Value.ToString("N3")));
            // The full plate length is twice TopSplicePlateLength, because each side's length
            // reaches only to the middle of the gap.
            m_designer.ReportText(string.Format("    Outside Plate               : {0} ({1})",
                                                SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(
                                                    2*TopSplicePlateLength, m_LeftDesign.TopOuterSplicePlateWidth,
                                                    m_LeftDesign.TopPlate.ThicknessOuterPlate),
                                                m_LeftDesign.TopPlate.NameInnerPlate));
            m_designer.ReportText(string.Format("    Outside Plate Width         : {0} (in)",
                                                Quantity.FromL(m_LeftDesign.TopOuterSplicePlateWidth,
                                                               LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Outside Plate Thickness     : {0} (in)",
                                                Quantity.FromL(
                                                    m_LeftDesign.TopPlate.ThicknessOuterPlate, LengthUnit.Inch)
                                                        .Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Outside Plate Material      : {0} - E: {1} (ksi)  Fy: {2} (ksi))",
                                                m_LeftDesign.TopPlate.NameInnerPlate,
                                                Quantity.FromF_PER_L2(m_LeftDesign.TopPlate.EOuterPlate, ForceUnit.Kip,
                                                                      LengthUnit.Inch).Value.ToString("N3"),
                                                Quantity.FromF_PER_L2(m_LeftDesign.TopPlate.fynOuterPlate, ForceUnit.Kip,
                                                                      LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("                                  Fu: {0} (ksi)",
                                                Quantity.FromF_PER_L2(m_LeftDesign.TopPlate.funOuterPlate, ForceUnit.Kip,
                                                                      LengthUnit.Inch).Value.ToString("N3")));
            // The inside plate description uses the same doubled half-length with the inner width
            // and inner thickness.
            m_designer.ReportText(string.Format("    Inside Plate                : {0} ({1})",
                                                SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(
                                                    2*TopSplicePlateLength, m_LeftDesign.TopInnerSplicePlateWidth,
                                                    m_LeftDesign.TopPlate.ThicknessInnerPlate),
                                                m_LeftDesign.TopPlate.NameInnerPlate));
            m_designer.ReportText(string.Format("    Inside Plate Width          : {0} (in)",
                                                Quantity.FromL(m_LeftDesign.TopPlate.WidthInner, LengthUnit.Inch).Value.
                                                         ToString("N3")));
            m_designer.ReportText(string.Format("    Inside Plate Thickness      : {0} (in)",
                                                Quantity.FromL(
                                                    m_LeftDesign.TopPlate.ThicknessInnerPlate, LengthUnit.Inch)
                                                        .Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Inside Plate Material       : {0} - E: {1} (ksi)  Fy: {2} (ksi)",
                                                m_LeftDesign.TopPlate.NameInnerPlate,
                                                Quantity.FromF_PER_L2(m_LeftDesign.TopPlate.EInnerPlate, ForceUnit.Kip,
                                                                      LengthUnit.Inch).Value.ToString("N3"),
                                                Quantity.FromF_PER_L2(m_LeftDesign.TopPlate.fynInnerPlate, ForceUnit.Kip,
                                                                      LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("                                 Fu: {0} (ksi)",
                                                Quantity.FromF_PER_L2(m_LeftDesign.TopPlate.funInnerPlate, ForceUnit.Kip,
                                                                      LengthUnit.Inch).Value.ToString("N3")));
            // The bottom splice section follows the same layout and formulas as the top. It uses
            // the bottom plate, the bottom bolts and the bottom half-length.
            m_designer.ReportText(string.Format("  Bottom Splice Data:"));
            m_designer.ReportText(string.Format("    Total Number of Long. Cols  : {0}",
                                                m_LeftDesign.BottomBoltsCols*2));
            m_designer.ReportText(string.Format("    Total Number of Transv. Rows: {0}", m_LeftDesign.BottomBoltsRows));
            m_designer.ReportText(string.Format("    Gap Between Girders         : {0} (in)",
                                                Quantity.FromL(m_LeftDesign.LeftBeam.Gap, LengthUnit.Inch)
                                                        .Value.ToString("N3")));
            // The bottom crossover uses the bottom plate's distance to the beam edge with the same
            // gap as the top.
            m_designer.ReportText(string.Format("    Long. Crossover Distance    : {0} (in)",
                                                Quantity.FromL(
                                                    2*m_LeftDesign.BottomPlate.FlangeDistanceToBeamEdge +
                                                    m_LeftDesign.LeftBeam.Gap,
                                                    LengthUnit.Inch)
                                                        .Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Long. Edge Distance         : {0} (in)",
                                                Quantity.FromL(m_LeftDesign.BottomPlate.FlangeLongitEdgeDistance,
                                                               LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Long. Bolt Spacing          : {0} (in)",
                                                Quantity.FromL(m_LeftDesign.BottomBolts.LongitudinalSpacing,
                                                               LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Transv. Crossover Distance  : {0} (in)",
                                                Quantity.FromL(m_LeftDesign.BottomPlate.TransverseCrossoverDistance,
                                                               LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Transv. Edge Distance       : {0} (in)",
                                                Quantity.FromL(m_LeftDesign.BottomPlate.FlangeTransvEdgeDistance,
                                                               LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Transv. Bolt Spacing        : {0} (in)",
                                                Quantity.FromL(m_LeftDesign.BottomBolts.TransverseSpacing,
                                                               LengthUnit.Inch).Value.ToString("N3")));
            // The bottom plate descriptions also double BottomSplicePlateLength to cover both
            // halves of the joint.
            m_designer.ReportText(string.Format("    Outside Plate               : {0} ({1})",
                                                SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(
                                                    2*BottomSplicePlateLength, m_LeftDesign.BottomOuterSplicePlateWidth,
                                                    m_LeftDesign.BottomPlate.ThicknessOuterPlate),
                                                m_LeftDesign.BottomPlate.NameInnerPlate));
            m_designer.ReportText(string.Format("    Outside Plate Width         : {0} (in)",
                                                Quantity.FromL(m_LeftDesign.BottomOuterSplicePlateWidth,
                                                               LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Outside Plate Thickness     : {0} (in)",
                                                Quantity.FromL(
                                                    m_LeftDesign.BottomPlate.ThicknessOuterPlate, LengthUnit.Inch)
                                                        .Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Outside Plate Material      : {0} - E: {1} (ksi)  Fy: {2} (ksi)",
                                                m_LeftDesign.BottomPlate.NameInnerPlate,
                                                Quantity.FromF_PER_L2(m_LeftDesign.BottomPlate.EOuterPlate,
                                                                      ForceUnit.Kip, LengthUnit.Inch)
                                                        .Value.ToString("N3"),
                                                Quantity.FromF_PER_L2(m_LeftDesign.BottomPlate.fynOuterPlate,
                                                                      ForceUnit.Kip, LengthUnit.Inch)
                                                        .Value.ToString("N3")));
            m_designer.ReportText(string.Format("                                  Fu: {0} (ksi)",
                                                Quantity.FromF_PER_L2(m_LeftDesign.BottomPlate.funOuterPlate,
                                                                      ForceUnit.Kip, LengthUnit.Inch)
                                                        .Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Inside Plate                : {0} ({1})",
                                                SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(
                                                    2*BottomSplicePlateLength, m_LeftDesign.BottomInnerSplicePlateWidth,
                                                    m_LeftDesign.BottomPlate.ThicknessInnerPlate),
                                                m_LeftDesign.BottomPlate.NameInnerPlate));
            m_designer.ReportText(string.Format("    Inside Plate Width          : {0} (in)",
                                                Quantity.FromL(m_LeftDesign.BottomPlate.WidthInner, LengthUnit.Inch).
                                                         Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Inside Plate Thickness      : {0} (in)",
                                                Quantity.FromL(
                                                    m_LeftDesign.BottomPlate.ThicknessInnerPlate, LengthUnit.Inch)
                                                        .Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Inside Plate Material       : {0} - E: {1} (ksi)  Fy: {2} (ksi)",
                                                m_LeftDesign.BottomPlate.NameInnerPlate,
                                                Quantity.FromF_PER_L2(m_LeftDesign.BottomPlate.EInnerPlate, ForceUnit.Kip,
                                                                      LengthUnit.Inch).Value.ToString("N3"),
                                                Quantity.FromF_PER_L2(m_LeftDesign.BottomPlate.fynInnerPlate,
                                                                      ForceUnit.Kip, LengthUnit.Inch)
                                                        .Value.ToString("N3")));
            m_designer.ReportText(string.Format("                                 Fu: {0} (ksi)",
                                                Quantity.FromF_PER_L2(
                                                    m_LeftDesign.BottomPlate.funInnerPlate, ForceUnit.Kip,
                                                    LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Empty);
            // i indexes the load data alongside the foreach loop. i++ sits in the last argument,
            // and C# evaluates arguments left to right, so every call in one iteration reads the
            // same index. i then moves on once per combination table.
            int i = 0;
            foreach (var combinationFactor in m_loads.DataCombinationFactorsOnly)
            {
                // The title of each table holds the combination type, its description, Eta and the
                // four alpha factors, split over three lines with \r\n.
                m_designer.ReportDataTable(
                    string.Format(
                        "Combination Factor [{0}] - {1}, Eta = {2}\r\n" +
                        "{3} = {4}, {5} = {6}\r\n" +
                        "{7} = {8}, {9} = {10}",
                        m_loads.Type(i),
                        m_loads.LoadDescription(i),
                        m_loads.Eta(i),
                        "Alpha Top (Positive)", m_loads.AlphaTopPos(i),
                        "Alpha Bottom (Positive)", m_loads.AlphaBottomPos(i),
                        "Alpha Top (Negative)", m_loads.AlphaTopNeg(i),
                        "Alpha Bottom (Negative)", m_loads.AlphaBottomNeg(i++)),
                    combinationFactor);
            }

            // The index restarts at zero for the unfactored load tables. Here too, Type(i++) is
            // the last argument, so the description and the type share one index.
            i = 0;
            foreach (var dataLoad in m_loads.DataTableLoadsOnly)
            {
                m_designer.ReportDataTable(
                    string.Format(
                        "Unfactored forces in Load combination {0} [{1}]",
                        m_loads.LoadDescription(i),
                        m_loads.Type(i++)),
                    dataLoad);
            }
            // Girder properties are reported once, from the left design, before the per-side
            // reports.
            m_LeftDesign.ReportGirderProperties();
            m_LeftDesign.Report();
            
            // Codes at or after AASHTO_10_LRFD_2017_8 use the strength and service detail reports
            // with the _LRFD_8 suffix. Earlier codes use the older design and service load reports
            // on the left side.
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                m_LeftDesign.ReportStrengthLoadDetails_LRFD_8();
                m_LeftDesign.ReportServiceLoadDetails_LRFD_8();
            }
            else
            {
                m_LeftDesign.ReportDesignLoadDetails();
                m_LeftDesign.ReportServiceLoadDetails();
            }
            // The right side reports after the left. For codes before AASHTO_10_LRFD_2017_8 it
            // gives the older service details, followed by the fatigue details below.
            m_rightDesign.Report();
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                m_rightDesign.ReportStrengthLoadDetails_LRFD_8();
                m_rightDesign.ReportServiceLoadDetails_LRFD_8();
            }
            else
            {
                m_rightDesign.ReportServiceLoadDetails();
            }
            // Fatigue load details are reported only from the right design and only for codes
            // earlier than AASHTO_10_LRFD_2017_8.
            if(m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                m_rightDesign.ReportFatigueLoadDetails();
        }

        /// <summary>
        /// Geometry is delegated to the left design and then the right, so the left output comes
        /// first.
        /// </summary>
        public void ReportGeometry()
        {
            m_LeftDesign.ReportGeometry();
            m_rightDesign.ReportGeometry();
        }

        /// <summary>
        /// Capacities are reported per side in the same left-then-right order.
        /// </summary>
        public void ReportCapacities()
        {
            m_LeftDesign.ReportCapacities();
            m_rightDesign.ReportCapacities();
        }

        /// <summary>
        /// parses all the warning messages from design to be used in section reports.
        /// </summary>
        public void CollectWarnings()
        {
            // Left warnings are gathered before right ones, which sets their order in the section
            // reports.
            m_LeftDesign.CollectWarnings();
            m_rightDesign.CollectWarnings();
        }

        /// <summary>
        /// parses all the Notes from design to be used in section reports.
        /// </summary>
        public void CollectNotes()
        {
            // Notes are gathered in the same left-then-right order as the warnings.
            m_LeftDesign.CollectNotes();
            m_rightDesign.CollectNotes();
        }

        public int Location
        {
            // This design reports a fixed location of 0.
            get { return 0; }
        }

        /// <summary>
        /// The top plate length and the width and thickness getters report the left design's
        /// values. Both sides receive the same widths and thicknesses, while lengths may differ
        /// through the spacing and gap of each side.
        /// </summary>
        public double TopSplicePlateLength
        {
            get { return m_LeftDesign.TopSplicePlateLength; }
        }

        public double BottomSplicePlateLength
        {
            get { return m_LeftDesign.BottomSplicePlateLength; }
        }

        public double TopInnerPlateWidth
        {
            get { return m_LeftDesign.TopInnerSplicePlateWidth; }
        }

        public double TopOuterPlateWidth
        {
            get { return m_LeftDesign.TopOuterSplicePlateWidth; }
        }

        public double BottomInnerPlateWidth
        {
            get { return m_LeftDesign.BottomInnerSplicePlateWidth; }
        }

        public double BottomOuterPlateWidth
        {
            get { return m_LeftDesign.BottomOuterSplicePlateWidth; }
        }

        public double TopOuterPlateThickness
        {
            get { return m_LeftDesign.TopOuterPlateThickness; }
        }

        public double TopInnerPlateThickness
        {
            get { return m_LeftDesign.TopInnerPlateThickness; }
        }

        /// <summary>
        /// Bottom thicknesses are read from the right design, unlike the top values. The bottom
        /// thickness step writes the same outer and inner values to both sides.
        /// </summary>
        public double BottomOuterPlateThickness
        {
            get { return m_rightDesign.BottomOuterPlateThickness; }
        }

        public double BottomInnerPlateThickness
        {
            get { return m_rightDesign.BottomInnerPlateThickness; }
        }

        /// <summary>
        /// Row and column counts are the larger value of the two sides once both designs exist.
        /// During construction, the plate length helpers read these properties before m_rightDesign
        /// is assigned. In that window the branch for a null right design returns the left count
        /// alone.
        /// </summary>
        public int TopBoltsRows
        {
            get
            {
                if (m_LeftDesign != null && m_rightDesign != null)
                {
                    // With 4 rows on the left and 6 on the right, both width computations use 6.
                    return Math.Max(m_LeftDesign.TopBoltsRows, m_rightDesign.TopBoltsRows);
                }
                else if (m_LeftDesign == null)
                {
                    return m_rightDesign.TopBoltsRows;
                }
                else if (m_rightDesign == null)
                {
                    return m_LeftDesign.TopBoltsRows;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Columns follow the same rule. Both sides' plate lengths read this maximum, so a column
        /// added on one side lengthens both sides' plates at the next UpdateData.
        /// </summary>
        public int TopBoltsCols
        {
            get
            {
                if (m_LeftDesign != null && m_rightDesign != null)
                {
                    return Math.Max(m_LeftDesign.TopBoltsCols, m_rightDesign.TopBoltsCols);
                }
                else if (m_LeftDesign == null)
                {
                    return m_rightDesign.TopBoltsCols;
                }
                else if (m_rightDesign == null)
                {
                    return m_LeftDesign.TopBoltsCols;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Bottom rows feed GetBottomOuterPlateWidth under the same rule of taking the larger side.
        /// </summary>
        public int BottomBoltsRows
        {
            get
            {
                if (m_LeftDesign != null && m_rightDesign != null)
                {
                    return Math.Max(m_LeftDesign.BottomBoltsRows, m_rightDesign.BottomBoltsRows);
                }
                else if (m_LeftDesign == null)
                {
                    return m_rightDesign.BottomBoltsRows;
                }
                else if (m_rightDesign == null)
                {
                    return m_LeftDesign.BottomBoltsRows;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Bottom columns feed both bottom plate half-lengths under the same rule of taking the
        /// larger side.
        /// </summary>
        public int BottomBoltsCols
        {
            get
            {
                if (m_LeftDesign != null && m_rightDesign != null)
                {
                    return Math.Max(m_LeftDesign.BottomBoltsCols, m_rightDesign.BottomBoltsCols);
                }
                else if (m_LeftDesign == null)
                {
                    return m_rightDesign.BottomBoltsCols;
                }
                else if (m_rightDesign == null)
                {
                    return m_LeftDesign.BottomBoltsCols;
                }
                else
                {
                    return 0;
                }
            }
        }

        #region IOptimizationNotification Members

        /// <summary>
        /// Auto-property required by IOptimizationNotification. It holds whatever handler is
        /// assigned to it.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }

        #endregion
    }
}
