/*
 * Computes factored capacities for a bolted web splice (bolt slip, bolt bearing on the web and on
 * the splice plate, block shear, shear yielding and rupture, flexural yielding) and writes
 * geometry checks and capacity paragraphs into the design report. Each capacity getter turns the
 * bolt layout, plate geometry and member properties into clear distances or areas and passes them
 * to the design-code equations. Several paths branch on whether the design code edition is at or
 * after AASHTO_10_LRFD_2017_8. Report sections are bracketed by ReportBegin and ReportEnd inside
 * try/finally. Before each capacity report, the working logged-load-id lists are refilled from the
 * permanent lists the constructor received, and afterwards the result's critical load id is added
 * to a permanent list.
 */
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.AASHTO_10.Equations;
using AASHTOConnectionDesign.Loads;
using Bentley.SXPlatform.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Reports;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    partial class WebPlateDesign : IDesignReport
    {
        /// <summary>
        /// The last argument is the number of bolt shear planes: 2 when DoublePlate is set,
        /// otherwise 1.
        /// </summary>
        Double? GetBoltSlipCapacity()
        {
            // Factored capacities of bolt in slip.
            double individualBoltCap = m_webPlate.DoublePlate ? 2 : 1; //Number of bolt shear planes
            return m_designCode.BoltSlipResistance(m_member.HoleType, m_member.Parameters.SurfaceCondition, m_bolts.Diameter, m_bolts.Grade, individualBoltCap);
        }

        /// <summary>
        /// Repeats the single-bolt call rather than reusing GetBoltSlipCapacity and scales it by
        /// the bolt count; for example, 3 rows and 2 columns give 6 times the single-bolt
        /// resistance.
        /// </summary>
        Double? GetTotalBoltsSlipCapacity()
        {
            double individualBoltCap = m_webPlate.DoublePlate ? 2 : 1;
            return BoltsRows * BoltsColumns * m_designCode.BoltSlipResistance(m_member.HoleType, m_member.Parameters.SurfaceCondition, m_bolts.Diameter, m_bolts.Grade, individualBoltCap); 

        }

        /// <summary>
        /// Local yielding uses the plate yield strength fyn and the gross area from
        /// GetSplicePlateGrossArea.
        /// </summary>
        Double? GetLocalYieldingLimitOfPlateCapacity()
        {
            var splicePlateGrossArea = GetSplicePlateGrossArea();
            return m_designCode.LocalYieldingLimitOfPlate(m_webPlate.fyn, splicePlateGrossArea);
        }

        /// <summary>
        /// The standard-hole flag is true only when the member's hole type is Standard; every other
        /// hole type passes false, so the design code chooses the hole size for that case.
        /// </summary>
        double GetHoleDiaOnMember()
        {
            return m_designCode.GetMaxBoltHoleDia(m_bolts.Diameter, (m_member.HoleType == HoleTypes.Standard));
        }

        /// <summary>
        /// Each directional getter returns one line of bolts: the horizontal value covers one row
        /// across all columns, and the vertical value covers one column across all rows. Scaling by
        /// rows and by columns gives totals, which are combined as a vector. For example, 300
        /// horizontally and 400 vertically give 500. A null component counts as zero.
        /// </summary>
        Double? GetTotalBoltBearingResistanceLRFD8()
        {
            var horizontalCapacity = BoltsRows * GetBoltBearingOnWebPlateCapacityHorizontal();
            var verticalCapacity = BoltsColumns * GetBoltBearingOnWebPlateCapacityVertical();
            return Math.Sqrt((horizontalCapacity ?? 0 )*(horizontalCapacity ?? 0 ) + (verticalCapacity ?? 0 )*(verticalCapacity ?? 0 ));
        }

        /// <summary>
        /// Uses the single smallest clear distance among four candidates, so one bearing value per
        /// bolt is governed by the tightest edge or spacing. Thickness and strength are those of
        /// the member web.
        /// </summary>
        Double? GetBoltBearingOnWebPlateCapacityResultant()
        {
            // The vertical tear-out distance is the smaller of two values: the spacing minus half
            // a hole, and the gap from the outer row to the edge of the clear depth when the bolt
            // group is centred. Example: ClearDepth 30, spacing 3, 5 rows and a hole of 0.9375
            // give a group span of 12, so (30-12)/2-0.46875 = 8.53. The other value is 3-0.46875 =
            // 2.53, so 2.53 is used.
            double tearOutDistVert = Math.Min(m_bolts.LongitudinalSpacing - 0.5 * GetHoleDiaOnMember(), (m_member.ClearDepth - m_bolts.LongitudinalSpacing * (BoltsRows - 1)) / 2 - GetHoleDiaOnMember() / 2);
            // Clear spacing between adjacent holes deducts a full hole diameter, while edge
            // distances deduct only half.
            double boltSpacingVert = m_bolts.LongitudinalSpacing - GetHoleDiaOnMember();
            double tearOutDistHrzn = m_bolts.InternalEdgeDistance - 0.5 * GetHoleDiaOnMember();
            double boltSpacingHrzn = m_bolts.TransverseSpacing - GetHoleDiaOnMember();

            // The minimum of all four governs. A layout with very close spacing can therefore
            // control even when the edges are generous.
            double distToUse = Math.Min(tearOutDistVert, Math.Min(boltSpacingVert, Math.Min(tearOutDistHrzn, boltSpacingHrzn)));
            // Plate girder sections use the web tensile strength funPGWeb; other sections use fun.
            double tbp = m_designCode.NominalBoltBearingResistanceAtBoltHoles(m_bolts.Diameter, distToUse, m_member.tw, (m_member.IsPlateGirderSection ? m_member.funPGWeb : m_member.fun));
            double factTbp = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(tbp);

            return factTbp;
        }

        /// <summary>
        /// Per bolt row: the end bolt uses its edge tear-out distance, and each of the other
        /// BoltsColumns-1 bolts uses the clear spacing. With 3 columns the result is edge value + 2
        /// × spacing value. With 1 column only the edge value remains.
        /// </summary>
        Double? GetBoltBearingOnWebPlateCapacityHorizontal()
        {
            double tearOutDistHrzn = m_bolts.InternalEdgeDistance - 0.5 * GetHoleDiaOnMember();
            double bearTbp = m_designCode.NominalBoltBearingResistanceAtBoltHoles(m_bolts.Diameter, tearOutDistHrzn, m_member.tw, (m_member.IsPlateGirderSection ? m_member.funPGWeb : m_member.fun));
            double factBearHoriz = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(bearTbp);

            double boltSpacingHrzn = m_bolts.TransverseSpacing - GetHoleDiaOnMember();
            double  bearTbp3 = m_designCode.NominalBoltBearingResistanceAtBoltHoles(m_bolts.Diameter, boltSpacingHrzn, m_member.tw, (m_member.IsPlateGirderSection ? m_member.funPGWeb : m_member.fun));
            double factBearHorizS = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(bearTbp3);


            return factBearHoriz + factBearHorizS * (BoltsColumns - 1);
        }

        /// <summary>
        /// Per bolt column, the same pattern is applied vertically: one bolt uses the vertical
        /// tear-out distance (computed as in the resultant method), and BoltsRows-1 bolts use the
        /// clear longitudinal spacing.
        /// </summary>
        Double? GetBoltBearingOnWebPlateCapacityVertical()
        {
            double tearOutDistVert = Math.Min(m_bolts.LongitudinalSpacing - 0.5 * GetHoleDiaOnMember(), (m_member.ClearDepth - m_bolts.LongitudinalSpacing * (BoltsRows - 1)) / 2 - GetHoleDiaOnMember() / 2);
            var bearTbp2 = m_designCode.NominalBoltBearingResistanceAtBoltHoles(m_bolts.Diameter, tearOutDistVert, m_member.tw, (m_member.IsPlateGirderSection ? m_member.funPGWeb : m_member.fun));
            double factBearVert = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(bearTbp2);

            double boltSpacingVert = m_bolts.LongitudinalSpacing - GetHoleDiaOnMember();
            var bearTbp4 = m_designCode.NominalBoltBearingResistanceAtBoltHoles(m_bolts.Diameter, boltSpacingVert, m_member.tw, (m_member.IsPlateGirderSection ? m_member.funPGWeb : m_member.fun));
            double factBearVertS = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(bearTbp4);


            return factBearVert + factBearVertS * (BoltsRows - 1);
        }

        /// <summary>
        /// Uses the splice plate's own hole type, which can differ from the member's. Plate checks
        /// therefore use this diameter, and web checks use GetHoleDiaOnMember.
        /// </summary>
        double GetHoleDiaOnWebPlate()
        {
            return m_designCode.GetMaxBoltHoleDia(m_bolts.Diameter, (m_webPlate.HoleType == HoleTypes.Standard));
        }

        /// <summary>
        /// Bearing on the splice plate takes the smallest of the four clear distances measured on
        /// the plate, using the plate's edge distances and hole diameter, with plate thickness and
        /// plate tensile strength. The result is per bolt for one plate thickness; the number of
        /// plates does not enter.
        /// </summary>
        Double? GetBoltBearingOnSplicePlateCapacity()
        {
            double tearOutDistVert = m_webPlate.VerticalEdgeDistance - 0.5 * GetHoleDiaOnWebPlate();
            double tearOutDistHrzn = m_webPlate.HorizontalEdgeDistance - 0.5 * GetHoleDiaOnWebPlate();
            double boltSpacingVert = m_bolts.LongitudinalSpacing - GetHoleDiaOnWebPlate();
            double boltSpacingHrzn = m_bolts.TransverseSpacing - GetHoleDiaOnWebPlate();

            double distToUse = Math.Min(tearOutDistVert, Math.Min(tearOutDistHrzn, Math.Min(boltSpacingVert, boltSpacingHrzn)));

            double tbp = m_designCode.NominalBoltBearingResistanceAtBoltHoles(m_bolts.Diameter, distToUse, m_webPlate.PlateThickness, m_webPlate.fun);

            return m_designCode.FactoredBoltBearingResistanceAtBoltHoles(tbp);

        }

        /// <summary>
        /// All three lengths are multiplied by thickness and by the plate count, so they are areas.
        /// lnv runs horizontally across the columns and deducts BoltsColumns-0.5 holes. Example: 2
        /// plates, t=0.5, edge 1.5, 2 columns, spacing 3, hole 1 give 2·0.5·(1.5+3-1.5) = 3.0. lgv
        /// and ugv follow the same vertical path; lgv deducts BoltsRows-0.5 holes and ugv deducts
        /// none.
        /// </summary>
        Double? GetBlockShearCapacityOfWebSpliceCapacity()
        {
            int nPlates = m_webPlate.DoublePlate ? 2 : 1;
            double lnv = nPlates * m_webPlate.PlateThickness * (m_webPlate.HorizontalEdgeDistance + (BoltsColumns - 1) *  m_bolts.TransverseSpacing - (BoltsColumns - 0.5) * GetHoleDiaOnWebPlate());
            double lgv = nPlates * m_webPlate.PlateThickness * (m_webPlate.VerticalEdgeDistance + (BoltsRows - 1) * m_bolts.LongitudinalSpacing - (BoltsRows - 0.5) * GetHoleDiaOnWebPlate());
            double ugv = nPlates * m_webPlate.PlateThickness * (m_webPlate.VerticalEdgeDistance + (BoltsRows - 1) * m_bolts.LongitudinalSpacing);

            // The arguments are passed in the order hole reduction factor, fun, lgv, lnv, fyn,
            // ugv, so the two shear-path areas are swapped relative to their computation order.
            return m_designCode.FactoredBlockShearResistance(m_member.Parameters.HoleReductionFactor, m_webPlate.fun, lgv, lnv, m_webPlate.fyn, ugv);
        }

        /// <summary>
        /// From the 2017_8 edition onward, the factored stress is multiplied by Sxx, built from
        /// plate count, thickness, twice PlateWidth and the beam gap. Example: 1 plate, t=0.5,
        /// PlateWidth 10, Gap 0.5 give 0.5·20.5/2 = 5.125. For older editions the factored stress
        /// itself is returned, without any section factor.
        /// </summary>
        Double? GetFlexuralYieldingofSplicePlateCapacity()
        {
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {

                int nPlates = m_webPlate.DoublePlate ? 2 : 1;
                double 
                    Sxx = (nPlates * m_webPlate.PlateThickness * (2 * PlateWidth + LeftBeam.Gap)) / 2.0;
                return Sxx * m_designCode.FactoredFlexureYeidingStress(m_webPlate.fyn);
            }
            else
            {
                return m_designCode.FactoredFlexureYeidingStress(m_webPlate.fyn);
            }
        }


        Double? GetFactoredShearYieldingCapacity()
        {
            int nPlates = m_webPlate.DoublePlate ? 2 : 1;
            // The gross area uses the full plate height, twice the vertical edge distance plus the
            // bolt group span. Example: 2 plates, t=0.5, edge 1.5, 4 rows at spacing 3 give
            // 2·0.5·(3+9) = 12.
            double ag = nPlates * m_webPlate.PlateThickness * (2 * m_webPlate.VerticalEdgeDistance + (BoltsRows - 1) * m_bolts.LongitudinalSpacing);

            return m_designCode.FactoredShearYieldingGrossArea(m_webPlate.fyn, ag);
        }

        Double? GetFactoredShearRuptureCapacity()
        {
            int nPlates = m_webPlate.DoublePlate ? 2 : 1;
            // The net area removes one hole per row from the same height. With a hole of 0.9375
            // the example above becomes 2·0.5·(12-3.75) = 8.25.
            double an = nPlates * m_webPlate.PlateThickness * (2 * m_webPlate.VerticalEdgeDistance + (BoltsRows - 1) * m_bolts.LongitudinalSpacing - BoltsRows * GetHoleDiaOnWebPlate());
            return m_designCode.FactoredShearRuptureNetArea(m_member.Parameters.HoleReductionFactor, m_webPlate.fun, an);
        }

        /// <summary>
        /// The fatigue limit comes from the left beam's parameters, not from the design code.
        /// </summary>
        Double? GetMaxAllowedFatigueStressRange()
        {
            return LeftBeam.Parameters.MaxFatigueStressRange;
        }

        #region Report

            /// <summary>
            /// Each check pairs the actual value with a minimum and a maximum. For bolt spacing the
            /// minimum depends on bolt diameter and the maximum on plate thickness, and both
            /// directions share the same limits.
            /// </summary>
            SmallDimensionCheckConstrains CheckBoltLongSpacing()
            {
                return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing, m_designCode.GetMinBoltSpacing(m_bolts.Diameter), m_designCode.GetMaxBoltSpacing(m_webPlate.PlateThickness));
            }

            SmallDimensionCheckConstrains CheckBoltTransvSpacing()
            {
                return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing, m_designCode.GetMinBoltSpacing(m_bolts.Diameter), m_designCode.GetMaxBoltSpacing(m_webPlate.PlateThickness));
            }

            /// <summary>
            /// End-distance limits take the minimum from bolt diameter, with the flag set to true,
            /// and the maximum from plate thickness. The transverse edge and the internal edge
            /// checks below use the same pair.
            /// </summary>
            SmallDimensionCheckConstrains CheckLongEndDistance()
            {
                return new SmallDimensionCheckConstrains(m_webPlate.VerticalEdgeDistance, m_designCode.GetMinEndDistance(m_bolts.Diameter, true), m_designCode.GetMaxEndDistance(m_webPlate.PlateThickness));
            }

            SmallDimensionCheckConstrains CheckTransvEndDistance()
            {
                return new SmallDimensionCheckConstrains(m_webPlate.HorizontalEdgeDistance, m_designCode.GetMinEndDistance(m_bolts.Diameter, true), m_designCode.GetMaxEndDistance(m_webPlate.PlateThickness));
            }

            /// <summary>
            /// InternalEdgeDistance belongs to the bolt group in the member web, yet its maximum is
            /// still derived from the splice plate thickness.
            /// </summary>
            SmallDimensionCheckConstrains CheckHalfCrossOverDistance()
            {
                return new SmallDimensionCheckConstrains(m_bolts.InternalEdgeDistance, m_designCode.GetMinEndDistance(m_bolts.Diameter, true), m_designCode.GetMaxEndDistance(m_webPlate.PlateThickness));
            }

            /// <summary>
            /// Plate height is always computed from vertical edge distance, row count and spacing,
            /// and the minimum is null. Only TopLocated changes the maximum, using the larger of
            /// DistanceTopGirder and MinTopClearance as the top clearance. Bottom, centre and any
            /// other position all use the plain clearances.
            /// </summary>
            SmallDimensionCheckConstrains CheckPlateHeight()
            {
                if (m_webPlate.ConnectionPosition == ConnectionPosition.BottomLocated)
                    return new SmallDimensionCheckConstrains(EqPlateHeight.Calc(m_webPlate.VerticalEdgeDistance, BoltsRows, m_bolts.LongitudinalSpacing), null, EqMaxPlateHeight.Calc(m_member.ClearDepth, m_member.Parameters.MinTopClearance, m_member.Parameters.MinBottomClearance));

                if (m_webPlate.ConnectionPosition == ConnectionPosition.TopLocated)
                    return new SmallDimensionCheckConstrains(EqPlateHeight.Calc(m_webPlate.VerticalEdgeDistance, BoltsRows, m_bolts.LongitudinalSpacing), null, EqMaxPlateHeight.Calc(m_member.ClearDepth, Math.Max(m_member.DistanceTopGirder, m_member.Parameters.MinTopClearance), m_member.Parameters.MinBottomClearance));

                if (m_webPlate.ConnectionPosition == ConnectionPosition.CenterLocated)
                    return new SmallDimensionCheckConstrains(EqPlateHeight.Calc(m_webPlate.VerticalEdgeDistance, BoltsRows, m_bolts.LongitudinalSpacing), null, EqMaxPlateHeight.Calc(m_member.ClearDepth, m_member.Parameters.MinTopClearance, m_member.Parameters.MinBottomClearance));

                return new SmallDimensionCheckConstrains(EqPlateHeight.Calc(m_webPlate.VerticalEdgeDistance, BoltsRows, m_bolts.LongitudinalSpacing), null, EqMaxPlateHeight.Calc(m_member.ClearDepth, m_member.Parameters.MinTopClearance, m_member.Parameters.MinBottomClearance));
            }

            /// <summary>
            /// Row and column counts are checked only against a design-code minimum; a null maximum
            /// is passed.
            /// </summary>
            IntegerCheckConstrains CheckNumberOfBoltRows()
            {
                return new IntegerCheckConstrains(BoltsRows, m_designCode.GetMinNumberOfBoltRows(), null);
            }

            IntegerCheckConstrains CheckNumberOfBoltColumns()
            {
                return new IntegerCheckConstrains(BoltsColumns, m_designCode.GetMinNumberOfBoltColumns(), null);
            }

            /// <summary>
            /// Only a thicker opposite web counts: the difference is opposite minus this web. If
            /// this web is thicker, the negative difference falls to the not-required branch.
            /// Example: 0.625 against 0.5 gives 0.125 &gt; 0.0625 in, so a filler is required and
            /// 0.125 is returned. Report text is written only when ReferencesStorage is enabled.
            /// </summary>
            SmallDimensionCheckConstrains CheckFillerPlateRequirement()
            {
                Boolean doublePlate = m_webPlate.DoublePlate;
                // Converted to a length Quantity only to format the thickness in the report
                // message.
                Quantity thkDifference = (m_memberOpposite.tw - m_member.tw).FromDataType(DataType.Length);
                // The 0.0625 in threshold is scaled through GlobalUnitSystem.Length.In, so the
                // comparison works in the current unit system.
                if ((m_memberOpposite.tw - m_member.tw) > 0.0625 * GlobalUnitSystem.Length.In)
                {
                    string message = string.Format("Filler Plate is Required. Required filler plate thickness = {0}{1}{0}.", EquationStyles.BOLD, thkDifference.ToString("N5", true));
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation(message, string.Empty, PriorityType.Low);
                        ReferencesStorage.AddEquation("No additional check is required.", string.Empty, PriorityType.Low);
                    }
                    return new SmallDimensionCheckConstrains(m_memberOpposite.tw - m_member.tw, null, null);
                }

                if (ReferencesStorage.Enabled)
                {

                    Quantity thkq = (0.0625 * GlobalUnitSystem.Length.In).FromDataType(DataType.Length);


                    ReferencesStorage.AddEquation(string.Format("Filler Plate is not required as the difference in web thickness <= {0}{1}{0}.", EquationStyles.BOLD, thkq.ToString("N5", true)), string.Empty, PriorityType.Low);
                }
                // When no filler is needed the check returns 0 with no limits.
                return new SmallDimensionCheckConstrains(0, null, null);
            }


            double GetMinimumPlateThickness()
            {
                return m_designCode.MinimumSplicePlateThickness();
            }

            /// <summary>
            /// Plate thickness has only a lower bound, the design-code minimum splice plate
            /// thickness.
            /// </summary>
            SmallDimensionCheckConstrains CheckPlateThickness()
            {
                return new SmallDimensionCheckConstrains(PlateThickness, GetMinimumPlateThickness(), null);
            }

            #region Main Methods
                /// <summary>
                /// The check methods are passed as method groups to ReportCheck. ReportEnd sits in
                /// finally so the paragraph opened by ReportBegin is closed even if a check throws.
                /// </summary>
                private void ReportGeometryChecks()
                {
                    m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.WebPlate);

                    try
                    {
    
                        m_designer.ReportCheck(LanguageStrings.LanguageReport.NumberOfBoltRows, CheckNumberOfBoltRows, IntDataType.None);
                        m_designer.ReportCheck(LanguageStrings.LanguageReport.NumberOfBoltCols, CheckNumberOfBoltColumns, IntDataType.None);


                        // Spacing checks are reported only when there are at least two rows or two
                        // columns, because a single line of bolts has no spacing.
                        if (BoltsRows > 1)
                        {
                            m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalBoltSpacing, CheckBoltLongSpacing, DataType.Length);
                        }

                        if (BoltsColumns > 1)
                        {
                            m_designer.ReportCheck(LanguageStrings.LanguageReport.TransversalBoltSpacing, CheckBoltTransvSpacing, DataType.Length);
                        }

                        m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEndDistance, CheckLongEndDistance, DataType.Length);
                        m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalEndDistance, CheckTransvEndDistance, DataType.Length);
                        m_designer.ReportCheck(LanguageStrings.LanguageReport.DistanceFromLastBoltRowToEdgeOfBeam, CheckHalfCrossOverDistance, DataType.Length);
                        m_designer.ReportCheck(LanguageStrings.LanguageReport.PlateHeight, CheckPlateHeight, DataType.Length);
                        m_designer.ReportCheck(LanguageStrings.LanguageReport.FillerPlate, CheckFillerPlateRequirement, DataType.Length);
                    }
                    finally
                    {
                        m_designer.ReportEnd();
                    }
                }

                /// <summary>
                /// The working lists are rebuilt from the permanent lists before each report. Each
                /// report therefore starts from the ids saved so far, not from ids a previous
                /// report may have added to the working lists.
                /// </summary>
                void CopyAlreadyLoggedLoadIs()
                {
                    LoadIdsAlreadyLoggedPos.Clear();
                    foreach (var item in PermLoadIdsAlreadyLoggedPos)
                        LoadIdsAlreadyLoggedPos.Add(item);

                    LoadIdsAlreadyLoggedNeg.Clear();
                    foreach (var item in PermLoadIdsAlreadyLoggedNeg)
                        LoadIdsAlreadyLoggedNeg.Add(item);
                }

                /// <summary>
                /// Records the critical load id only when a capacity was produced and references
                /// are enabled; an id already present is not added twice.
                /// </summary>
                void SaveOnlyCriticalLoadIdAsLoggedToPositive(RCapacity cap)
                {
                    if (cap != null && ReferencesStorage.Enabled)
                    {
                        int critloadid = cap.CriticLoadID;
                        if (!PermLoadIdsAlreadyLoggedPos.Contains(critloadid))
                            PermLoadIdsAlreadyLoggedPos.Add(critloadid);
                    }
                }

                /// <summary>
                /// Same as the positive variant but writes to the negative permanent list.
                /// </summary>
                void SaveOnlyCriticalLoadIdAsLoggedToNegative(RCapacity cap)
                {
                    if (cap != null && ReferencesStorage.Enabled)
                    {
                        int critloadid = cap.CriticLoadID;
                        if (!PermLoadIdsAlreadyLoggedNeg.Contains(critloadid))
                            PermLoadIdsAlreadyLoggedNeg.Add(critloadid);
                    }
                }

                /// <summary>
                /// Two report paragraphs, plate capacities then bolt capacities, each opened and
                /// closed in its own try/finally. Every report call follows the pattern: reset the
                /// working lists, report, then save the critical load id.
                /// </summary>
                void ReportConnectorCapacities()
                {
                    #region Report Capacities
                    try
                    {
                        m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.WebPlate);

                        // Plate capacities are reported only at Location 1. From the 2017_8
                        // edition on there are three checks; older editions report positive and
                        // negative flexure pairs for flexural yielding, shear yielding, shear
                        // rupture and block shear.
                        if (Location == 1)
                        {
                            #region Flu Yld - Plate-1

                            RCapacity retCap = null;
                            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                            { 
                                CopyAlreadyLoggedLoadIs();
                                retCap = ReportFactoredShearYieldingOnGrossAreaOfSplicePlateLRFD8();
                                SaveOnlyCriticalLoadIdAsLoggedToPositive(retCap);


                                CopyAlreadyLoggedLoadIs();
                                retCap = ReportFactoredShearRuptureOnNetAreaOfSplicePlateLRFD8();
                                SaveOnlyCriticalLoadIdAsLoggedToPositive(retCap);


                                CopyAlreadyLoggedLoadIs();
                                retCap = ReportBlockShearLimitStateOfSplicePlateLRFD8();
                                SaveOnlyCriticalLoadIdAsLoggedToPositive(retCap);


                            }
                            else 
                            {
                                CopyAlreadyLoggedLoadIs();
                                retCap = ReportFlexuralYieldingofSplicePlatePositiveFlexure();
                                SaveOnlyCriticalLoadIdAsLoggedToPositive(retCap);

                                CopyAlreadyLoggedLoadIs();
                                retCap = ReportFlexuralYieldingofSplicePlateNegativeFlexure();
                                SaveOnlyCriticalLoadIdAsLoggedToNegative(retCap);



                                CopyAlreadyLoggedLoadIs();
                                retCap = ReportFactoredShearYieldingOnGrossAreaOfSplicePlatePositiveFlexure();
                                SaveOnlyCriticalLoadIdAsLoggedToPositive(retCap);

                                CopyAlreadyLoggedLoadIs();
                                retCap = ReportFactoredShearYieldingOnGrossAreaOfSplicePlateNegativeFlexure();
                                SaveOnlyCriticalLoadIdAsLoggedToNegative(retCap);


                                CopyAlreadyLoggedLoadIs();
                                retCap = ReportFactoredShearRuptureOnNetAreaOfSplicePlatePositiveFlexure();
                                SaveOnlyCriticalLoadIdAsLoggedToPositive(retCap);

                                CopyAlreadyLoggedLoadIs();
                                retCap = ReportFactoredShearRuptureOnNetAreaOfSplicePlateNegativeFlexure();
                                SaveOnlyCriticalLoadIdAsLoggedToNegative(retCap);


                                CopyAlreadyLoggedLoadIs();
                                retCap = ReportBlockShearLimitStateOfSplicePlatePositiveFlexure();
                                SaveOnlyCriticalLoadIdAsLoggedToPositive(retCap);

                                CopyAlreadyLoggedLoadIs();
                                retCap = ReportBlockShearLimitStateOfSplicePlateNegativeFlexure();
                                SaveOnlyCriticalLoadIdAsLoggedToNegative(retCap);

                            }
                        }
                        #endregion
                    }
                    finally
                    {
                        m_designer.ReportEnd();
                    }

                    #endregion

                    #region Report Bolt Capacities

                    try
                    {
                        m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.WebBolts);

                        // From the 2017_8 edition on, the combined bearing resultant replaces the
                        // separate shear and bearing reports of older editions.
                        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                        {
                            CopyAlreadyLoggedLoadIs();
                            RCapacity retCap = ReportTotalBoltBearingResistanceLRFD8();
                            SaveOnlyCriticalLoadIdAsLoggedToPositive(retCap);
                        }
                        else
                        {
                            // In older editions bolt shear and bearing on the splice plate are
                            // reported only at Location 1, while bearing on the web is reported at
                            // every location.
                            if (Location == 1)
                            {
                                #region Flu Yld - Shear
                                CopyAlreadyLoggedLoadIs();
                                RCapacity retCap = ReportShearResistanceOfBoltsPositiveFlexure();
                                SaveOnlyCriticalLoadIdAsLoggedToPositive(retCap);

                                CopyAlreadyLoggedLoadIs();
                                retCap = ReportShearResistanceOfBoltsNegativeFlexure();
                                SaveOnlyCriticalLoadIdAsLoggedToNegative(retCap);
                                #endregion
                            }

                            #region Flu Yld - Beam 1
                            
                            CopyAlreadyLoggedLoadIs();
                            RCapacity retCap1 = ReportBoltBearingOnWebResultantPositiveFlexure();
                            SaveOnlyCriticalLoadIdAsLoggedToPositive(retCap1);


                            CopyAlreadyLoggedLoadIs();
                            retCap1 = ReportBoltBearingOnWebResultantNegativeFlexure();
                            SaveOnlyCriticalLoadIdAsLoggedToPositive(retCap1);


                            CopyAlreadyLoggedLoadIs();
                            retCap1 = ReportBoltBearingOnWebHorizontalPositiveFlexure();
                            SaveOnlyCriticalLoadIdAsLoggedToPositive(retCap1);

                            CopyAlreadyLoggedLoadIs();
                            retCap1 = ReportBoltBearingOnWebHorizontalNegativeFlexure();
                            SaveOnlyCriticalLoadIdAsLoggedToNegative(retCap1);


                            CopyAlreadyLoggedLoadIs();
                            retCap1 = ReportBoltBearingOnWebVerticalPositiveFlexure();
                            SaveOnlyCriticalLoadIdAsLoggedToPositive(retCap1);

                            CopyAlreadyLoggedLoadIs();
                            retCap1 = ReportBoltBearingOnWebVerticalNegativeFlexure();
                            SaveOnlyCriticalLoadIdAsLoggedToNegative(retCap1);


                            #endregion

                            #region Flu Yld - Plate-1

                            if (Location == 1)
                            {

                                CopyAlreadyLoggedLoadIs();
                                retCap1 = ReportBoltBearingOnSplicePlatePositiveFlexure();
                                SaveOnlyCriticalLoadIdAsLoggedToPositive(retCap1);

                                CopyAlreadyLoggedLoadIs();
                                retCap1 = ReportBoltBearingOnSplicePlateNegativeFlexure();
                                SaveOnlyCriticalLoadIdAsLoggedToNegative(retCap1);


                            }
                            
                            #endregion
                        }



                        // Slip is reported once per check from the 2017_8 edition on, and as a
                        // positive and negative flexure pair for older editions.
                        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                        {
                            CopyAlreadyLoggedLoadIs();
                            RCapacity retCap = ReportSlipResistanceOfBoltLRFD8();
                            SaveOnlyCriticalLoadIdAsLoggedToPositive(retCap);


                            CopyAlreadyLoggedLoadIs();
                            retCap = ReportShearResistanceOfBoltLRFD8();
                            SaveOnlyCriticalLoadIdAsLoggedToPositive(retCap);

                        }
                        else
                        {

                            CopyAlreadyLoggedLoadIs();
                            RCapacity retCap = ReportSlipResistanceOfBoltPositiveFlexure();
                            SaveOnlyCriticalLoadIdAsLoggedToPositive(retCap);

                            CopyAlreadyLoggedLoadIs();
                            retCap = ReportSlipResistanceOfBoltNegativeFlexure();
                            SaveOnlyCriticalLoadIdAsLoggedToNegative(retCap);



                        }


                        #region Serv

                        // Permanent deflection of the plate is reported only for older editions
                        // and only at Location 1.
                        if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                        {
                            if (Location == 1)
                            {
                                #region Serv - Plate - 1


                                CopyAlreadyLoggedLoadIs();
                                RCapacity retCap = ReportPermanentDeflectionOfSplicePlatePositiveFlexure();
                                SaveOnlyCriticalLoadIdAsLoggedToPositive(retCap);



                                CopyAlreadyLoggedLoadIs();
                                retCap = ReportPermanentDeflectionOfSplicePlateNegativeFlexure();
                                SaveOnlyCriticalLoadIdAsLoggedToNegative(retCap);


                                #endregion
                            }
                        }

                        #endregion

                        #region Fatig

                        // Fatigue of the top and bottom sides is reported for older editions at
                        // every location.
                        if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
                        {

                            CopyAlreadyLoggedLoadIs();
                            RCapacity retCap = ReportFatigueResistanceOfTopSide();
                            SaveOnlyCriticalLoadIdAsLoggedToPositive(retCap);



                            CopyAlreadyLoggedLoadIs();
                            retCap = ReportFatigueResistanceOfBottomSide();
                            SaveOnlyCriticalLoadIdAsLoggedToNegative(retCap);



                        }
                        #endregion


                    }
                    finally
                    {
                        m_designer.ReportEnd();
                    }

                    #endregion

                }

            #endregion
        #endregion

            int m_LastDesignID = -1;
            int m_LastServiceID = -1;
        #region Initialization


            /// <summary>
            /// The permanent lists are kept as references to the caller's lists, so ids saved here
            /// are visible to the caller and to any other design given the same lists. The ref
            /// parameters themselves are never reassigned. The working lists start empty and belong
            /// to this instance.
            /// </summary>
            public WebPlateDesign(MemberDesignLoadsShearConnectionsAASHTO loads,
                              ConnectionDesigner designer,
                              SteelFrameConnectionOptimizer optimizer,
                              DesignCodeAASHTO designCode,
                              BoltGroupDesignInfo bolts,
                              WebPlateDesignInfo webPlate,
                              MemberDesignInfo member,
                              MemberDesignInfo memberOpposite,
                              int location,
                              ref List<int> _permLoadIdsAlreadyLoggedPos,ref List<int> _permLoadIdsAlreadyLoggedNeg
                              )
            {
                m_designer = designer;
                m_optimizer = optimizer;
                m_designCode = designCode;
                m_loads = loads;
                m_location = location;
                m_bolts = bolts;
                m_webPlate = webPlate;
                m_member = member;
                m_memberOpposite = memberOpposite;

                LoadIdsAlreadyLoggedPos = new List<int>();
                LoadIdsAlreadyLoggedNeg = new List<int>();
                PermLoadIdsAlreadyLoggedPos = _permLoadIdsAlreadyLoggedPos;
                PermLoadIdsAlreadyLoggedNeg = _permLoadIdsAlreadyLoggedNeg;


                // Fresh load-detail lists are created for each design instance: design, service
                // and fatigue details, plus separate strength and service lists for the 2017_8
                // edition.
                this.mDesignLoadDetails = new List<DesignLoadDetails>();
                this.mDesignLoadDetails.Clear();

                this.mServiceLoadDetails = new List<DesignLoadDetails>();
                this.mServiceLoadDetails.Clear();



                this.mFatigueLoadDetails = new List<FatigueLoadDetails>();
                this.mFatigueLoadDetails.Clear();


                this.mStrengthLoadDetailsLRFD8 = new List<StrengthLoadDetailsLRFD8>();
                this.mServiceLoadDetailsLRFD8 = new List<ServiceLoadDetailsLRFD8>();

            }


        #endregion

        #region Methods

            /// <summary>
            /// Geometry checks are written only for Location 1.
            /// </summary>
            public void ReportGeometry()
            {
                if (Location == 1)
                    ReportGeometryChecks();

    
            }

            /// <summary>
            /// Capacity reporting has no location gate here; the per-section Location tests inside
            /// ReportConnectorCapacities decide what appears.
            /// </summary>
            public void ReportCapacities()
            {
                ReportConnectorCapacities();

               
            }

            public void CollectWarnings()
            {

            }

            public void CollectNotes()
            {

            }


 

        #endregion

            /// <summary>
            /// Location is set once in the constructor and decides which geometry and capacity
            /// reports run.
            /// </summary>
            public int Location { get { return m_location; } }

    }
}
