/*
 * Writes the web splice plate design report and sets up the optimizer searches for the bolt column
 * count, the bolt row count and the plate thickness. Report prints the splice geometry and the
 * load tables only when Location is 1. It always reports girder properties, then hands the load
 * table to a DesignTemplate and picks the strength, service and fatigue detail tables by design
 * code edition. The row search estimates row limits from the available web height, the edge
 * distances and the code spacing limits. Those estimates write the adjusted spacings back into the
 * shared bolt group and member parameters. Private row structs define the columns of the report
 * tables.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.AASHTO_10.Equations;
using AASHTOConnectionDesign.Loads;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using LanguageReport = AASHTOConnectionDesign.LanguageStrings.LanguageReport;
using AASHTOStrings = AASHTOConnectionDesign.LanguageStrings.AASHTOStrings;
using Quantity = Bentley.Structural.Units.Quantity;

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    /// <summary>
    /// The design methods for the web splice plate.
    /// </summary>
    internal partial class WebPlateDesign : IDesignReport
    {
        /// <summary>
        /// The output order is fixed: the design code line, the splice data block, the load tables,
        /// the girder properties, the template report, then the edition-specific and fatigue detail
        /// tables. Every length is converted to inches and every stress to ksi before it is
        /// formatted with three decimals.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText($"\t{LanguageReport.DesignCode}: {
                    m_designCode.Description
                }");
            m_designer.ReportText(string.Empty);

            // The splice data block and the load tables below are printed only for Location 1, so
            // the report for any other location starts with the girder properties.
            if (Location == 1)
            {
                m_designer.ReportText(
                    $" Web Splice Data:");
                // BoltsColumns counts one side of the joint, so the total is doubled: 3 columns
                // per side reports 6.
                m_designer.ReportText(
                    $"   Total Number of Horz. Cols: {
                            2 * BoltsColumns
                        }");
                m_designer.ReportText(
                    $"   Total Number of Vert. Rows: {
                            BoltsRows
                        }");
                m_designer.ReportText(
                    $"   Gap Between Girders       : {
                            Quantity.FromL(LeftBeam.Gap,
                                Bentley.Structural.UnitsApi1.LengthUnit.Inch).Value
                            .ToString(
                                "N3")
                        } (in)");

                // The crossover distance spans the gap plus the internal edge distance on each
                // side. With an internal edge distance of 1.5 in and a 0.5 in gap it reports 3.500
                // in.
                m_designer.ReportText(
                    $"   Crossover Distance        : {
                            Quantity.FromL(
                                2 * m_bolts.InternalEdgeDistance + LeftBeam.Gap,
                                Bentley.Structural.UnitsApi1.LengthUnit.Inch).Value
                            .ToString(
                                "N3")
                        } (in)");

                m_designer.ReportText(
                    $"   Horz. Edge Distance       : {
                            Quantity.FromL(m_webPlate.HorizontalEdgeDistance,
                                Bentley.Structural.UnitsApi1.LengthUnit.Inch).Value
                            .ToString(
                                "N3")
                        } (in)");

                m_designer.ReportText(

                    $"   Horz. Bolt Spacing        : {
                            Quantity.FromL(m_bolts.TransverseSpacing,
                                Bentley.Structural.UnitsApi1.LengthUnit.Inch).Value
                            .ToString(
                                "N3")
                        } (in)");

                m_designer.ReportText(

                    $"   Vert. End Distance        : {
                            Quantity.FromL(m_webPlate.VerticalEdgeDistance,
                                Bentley.Structural.UnitsApi1.LengthUnit.Inch).Value
                            .ToString(
                                "N3")
                        } (in)");

                m_designer.ReportText(

                    $"   Vert. Bolt Spacing        : {
                            Quantity.FromL(m_bolts.LongitudinalSpacing,
                                Bentley.Structural.UnitsApi1.LengthUnit.Inch).Value
                            .ToString(
                                "N3")
                        } (in)");

                // PlateWidth is the width on one side, so the full plate width is two widths plus
                // the girder gap. For example, 6 in per side and a 0.5 in gap give 12.5 in.
                m_designer.ReportText(
                    $"   Web Plate                 : {
                            PlateTools.BuildPlateDescription(PlateLength,
                                2 * PlateWidth + LeftBeam.Gap,
                                m_webPlate.PlateThickness)
                        } ({m_webPlate.MaterialName})");

                m_designer.ReportText(
                    $"   Web Plate Thickness       : {
                            Quantity.FromL(m_webPlate.PlateThickness,
                                Bentley.Structural.UnitsApi1.LengthUnit.Inch).Value
                            .ToString(
                                "N3")
                        } (in)");

                m_designer.ReportText(
                    $"   Web Plate Material        : {
                            m_webPlate.MaterialName
                        } - E: {Quantity.FromF_PER_L2(m_webPlate.E,
                            Bentley.Structural.UnitsApi1.ForceUnit.Kip,
                            Bentley.Structural.UnitsApi1.LengthUnit.Inch).Value
                        .ToString("N3")} (ksi)  Fy: {
                            Quantity.FromF_PER_L2(m_webPlate.fyn,
                                Bentley.Structural.UnitsApi1.ForceUnit.Kip,
                                Bentley.Structural.UnitsApi1.LengthUnit.Inch).Value
                            .ToString(
                                "N3")
                        } (ksi)  Fu: {
                            Quantity.FromF_PER_L2(m_webPlate.fun,
                                Bentley.Structural.UnitsApi1.ForceUnit.Kip,
                                Bentley.Structural.UnitsApi1.LengthUnit.Inch).Value
                            .ToString(
                                "N3")
                        } (ksi)");

                // A filler line appears only when the two web thicknesses differ by more than 1/16
                // in. The label is Left when the opposite member's web is thicker. For example,
                // webs of 0.5 in and 0.625 in (on the opposite member) give a Left filler 0.125 in
                // thick, sized PlateLength by one side's PlateWidth.
                if (Math.Abs(m_memberOpposite.tw - m_member.tw) >
                    Bentley.Structural.Units.GlobalUnitSystem.Length.In /
                    16)
                    m_designer.ReportText(
                        $"   Web Filler Plate ({
                                (m_memberOpposite.tw - m_member.tw > 0
                                    ? "Left"
                                    : "Right")
                            })    : {
                                PlateTools.BuildPlateDescription(PlateLength,
                                    PlateWidth,
                                    Math.Abs(m_memberOpposite.tw -
                                             m_member.tw))
                            } ({m_webPlate.MaterialName})");

                // The polar moment of inertia of the bolt group is computed when the report is
                // written, not read from a stored value.
                m_designer.ReportText(

                    $"   Polar MOI of the Bolts    : {
                            Quantity.FromL2(PolarMomentOfInertia(),
                                    Bentley.Structural.UnitsApi1.LengthUnit.Inch)
                                .ToSmartString()
                        }");

                m_designer.ReportText(string.Empty);
            }

            // The finally block makes the girder property table appear even when writing a load
            // table throws; the exception still propagates after it.
            try
            {
                if (Location == 1)
                {
                    // The index runs in step with the enumeration, so the n-th table is labelled
                    // with load combination n. Arguments are evaluated left to right, so the Type,
                    // LoadDescription and Eta calls all read the same index before the
                    // post-increment inside the Eta call moves it on.
                    var index = 0;
                    foreach (var loadsDataTable in m_loads.DataCombinationFactorsOnly)
                        m_designer.ReportDataTable(
                            $"Combination Factor [{
                                    m_loads.Type(index)
                                }] - {
                                    m_loads.LoadDescription(index)
                                }, Eta = {m_loads.Eta(index++)}",
                            loadsDataTable);
                    // Reset to 0 so the unfactored tables restart at the first combination. Here
                    // the increment sits in the Type call, the last argument evaluated, so the
                    // description and type of each table still share one index.
                    index = 0;
                    foreach (var m_Loads_DataTable in m_loads.DataTableLoadsOnly)
                        m_designer.ReportDataTable(
                            $"Unfactored forces in Load combination {
                                    m_loads.LoadDescription(index)
                                } [{m_loads.Type(index++)}]", m_Loads_DataTable);
                }
            }
            finally
            {
                ReportGirderProperties();
            }

            // Without loads there is nothing to build the design template or the detail tables
            // from, so the report ends after the girder properties.
            if (m_loads == null) return;

            // The template receives this object, a new EquationNomenclature and the full load
            // DataTable, unlike the loops above, which use the factor-only and load-only tables.
            var reportTemplate = new DesignTemplate(m_designer, this,
                new EquationNomenclature(), m_loads.DataTable);
            reportTemplate.Report();

            // The comparison relies on the enum order: AASHTO_10_LRFD_2017_8 and every later value
            // get the LRFD8 strength and service tables, and earlier values get the older design
            // and service tables. Fatigue details are reported in either case.
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                ReportStrengthLoadDetailsLRFD8();
                ReportServiceLoadDetailsLRFD8();
            }
            else
            {
                ReportDesignLoadDetails();
                ReportServiceLoadDetails();
            }

            ReportFatigueLoadDetails();
        }

        /// <summary>
        /// Adds the checks for the web plate thickness optimization.
        /// </summary>
        /// <param name="procedures">the checksWeb shear connection optimizer.</param>
        public void AddChecksForPlateThicknessOptimization(
            CapacityInfo procedures)
        {
            // Plate thickness is judged by the single CheckPlateThickness rule; the caller owns
            // the CapacityInfo that collects it.
            procedures.AddCheck(CheckPlateThickness);
        }

        /// <summary>
        /// Adds the web shear connection capacity  for the for the plate thickness
        /// optimization.
        /// </summary>
        /// <param name="procedures">The procedures to add.</param>
        public void AddCapacitiesForPlateThicknesOptimization(
            CapacityInfo procedures)
        {
        }

        /// <summary>
        /// Optimizes the number of Web bolt columns.
        /// </summary>
        public void OptimizeBoltColumns()
        {
            // A fresh CapacityInfo holding only the integer column-count check is handed to the
            // optimizer, so no capacity checks take part in the column search.
            var columnCheck = new CapacityInfo();

            columnCheck.Reset();
            columnCheck.AddCheckInteger(CheckNumberOfBoltColumns);

            // The optimizer reads and writes BoltsColumns through the two delegates and receives
            // OnUpdateData as the update callback. The predicate accepts only counts from 2 to 10
            // inclusive, so 1 or 11 columns fail it.
            m_optimizer.OptimizeNRowBolts(OnUpdateData, () => BoltsColumns,
                value => { BoltsColumns = value; }, () => 2 <= BoltsColumns && BoltsColumns <= 10,
                columnCheck);
        }

        /// <summary>
        /// Gets the calculated plate length.
        /// </summary>
        /// <param name="Rows">Rows.</param>
        /// <param name="spacing">Spacing.</param>
        private double GetCalculatedPlateLength(int Rows, double spacing)
        {
            // The three named positions compute the height from the vertical edge distance, the
            // row count and the passed spacing. Any other position ignores the spacing argument
            // and uses the bolt group's current longitudinal spacing.
            if (m_webPlate.ConnectionPosition == ConnectionPosition.BottomLocated)
                return EqPlateHeight.Calc(m_webPlate.VerticalEdgeDistance,
                    Rows, spacing);
            if (m_webPlate.ConnectionPosition == ConnectionPosition.TopLocated)
                return EqPlateHeight.Calc(m_webPlate.VerticalEdgeDistance,
                    Rows, spacing);
            if (m_webPlate.ConnectionPosition == ConnectionPosition.CenterLocated)
                return EqPlateHeight.Calc(m_webPlate.VerticalEdgeDistance,
                    Rows, spacing);
            return EqPlateHeight.Calc(m_webPlate.VerticalEdgeDistance, Rows,
                m_bolts.LongitudinalSpacing);
        }

        /// <summary>
        /// Gets the maximum web height?.
        /// </summary>
        /// 
        private double GetAvailableBeamWebHeight()
        {
            // Bottom and center positions pass the member's minimum top and bottom clearances
            // along with the clear depth.
            if (m_webPlate.ConnectionPosition == ConnectionPosition.BottomLocated)
                return EqMaxPlateHeight.Calc(m_member.ClearDepth,
                    m_member.Parameters.MinTopClearance,
                    m_member.Parameters.MinBottomClearance);
            // The top position uses the larger of the distance to the top girder and the minimum
            // top clearance as its top allowance.
            if (m_webPlate.ConnectionPosition == ConnectionPosition.TopLocated)
                return EqMaxPlateHeight.Calc(m_member.ClearDepth,
                    Math.Max(m_member.DistanceTopGirder,
                        m_member.Parameters.MinTopClearance),
                    m_member.Parameters.MinBottomClearance);
            if (m_webPlate.ConnectionPosition == ConnectionPosition.CenterLocated)
                return EqMaxPlateHeight.Calc(m_member.ClearDepth,
                    m_member.Parameters.MinTopClearance,
                    m_member.Parameters.MinBottomClearance);
            // Any other position passes DistanceTopGirder as both the top and the bottom
            // allowance.
            return EqMaxPlateHeight.Calc(m_member.ClearDepth,
                m_member.DistanceTopGirder, m_member.DistanceTopGirder);
        }

        /// <summary>
        /// Gets the maximum number web of bolt rows.
        /// </summary>
        private int GetMaximumNumberOfBoltRows()
        {
            // This counts the spacings that fit in the web height after both vertical edge
            // distances are removed. With 40 in available, 1.5 in edges and 3 in spacing, (40 - 3)
            // / 3 = 12.33.
            var offset = (GetAvailableBeamWebHeight() -
                          2 * m_webPlate.VerticalEdgeDistance) /
                         m_bolts.LongitudinalSpacing;

            // Adding one counts the first row, and the cast truncates toward zero, so 12.33
            // becomes 13 rows. An offset between -1 and 0 gives 0 rows before the floor of 2 is
            // applied.
            var iOffset = (int)(offset + 1);

            // The trial plate height is compared with the maximum from CheckPlateHeight. The count
            // drops by one step at most, so a height still over the limit after that step is not
            // reduced further here.
            var H =
                GetCalculatedPlateLength(iOffset, m_bolts.LongitudinalSpacing);

            if (MathEx.IsGreaterThan(H, CheckPlateHeight().MaxValue.Value))
                iOffset--;

            // The result is never fewer than 2 rows, even when the web height would allow fewer.
            return Math.Max(2, iOffset);
        }

        /// <summary>
        /// Gets the Number of Web bolt rows from minimum spacing.
        /// </summary>
        private int GetNumberOfBoltRowsFromMinSpacing()
        {
            // S1 is the code minimum spacing for the bolt diameter, and S2 is the code maximum
            // spacing for the web plate thickness.
            double S1 = m_designCode.GetMinBoltSpacing(m_bolts.Diameter);
            double S2 =
                m_designCode.GetMaxBoltSpacing(
                    m_webPlate.PlateThickness);

            var V = m_bolts.LongitudinalSpacing;
            // The spacing is rounded up to the next 1/16 in step before it is compared with the
            // code minimum. For example, 2.97 becomes 3.0.
            V = MathEx.Round(ERoundingType.RoundUp, V, 0.0625 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);

            // The member's maximum vertical spacing parameter is rounded up to a 1/16 in step in
            // the same way.
            var V1 = m_member.Parameters.LeftPlateBeamSpaVMax;
            V1 = MathEx.Round(ERoundingType.RoundUp, V1, 0.0625 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);

            // A spacing below the code minimum is raised to it, so a rounded spacing of 2.5 in
            // with a 3 in minimum becomes 3 in.
            if (V < S1) V = S1;
            if (V1 > S2) V1 = S2;
            // The adjusted spacing is written back to the shared bolt group. Later height
            // calculations, the report and the next call all start from it.
            m_bolts.LongitudinalSpacing = V;
            // Rows are counted with the adjusted spacing V, then truncated, trimmed against the
            // plate height limit and floored at 2 exactly as in GetMaximumNumberOfBoltRows.
            var offset = (GetAvailableBeamWebHeight() -
                          2 * m_webPlate.VerticalEdgeDistance) / V;

            var iOffset = (int)(offset + 1);

            var H = GetCalculatedPlateLength(iOffset, V);

            if (MathEx.IsGreaterThan(H, CheckPlateHeight().MaxValue.Value))
                iOffset--;

            return Math.Max(2, iOffset);
        }

        /// <summary>
        /// Gets the number of Web bolt rows from maximum spacing.
        /// </summary>
        private int GetNumberOfBoltRowsFromMaxSpacing()
        {
            double S1 = m_designCode.GetMinBoltSpacing(m_bolts.Diameter);
            double S2 =
                m_designCode.GetMaxBoltSpacing(
                    m_webPlate.PlateThickness);

            var V = m_bolts.LongitudinalSpacing;
            V = MathEx.Round(ERoundingType.RoundUp, V, 0.0625 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);

            double V1 = m_member.Parameters.LeftPlateBeamSpaVMax;
            V1 = MathEx.Round(ERoundingType.RoundUp, V1, 0.0625 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);

            if (V < S1) V = S1;
            // The member's maximum spacing is capped at the code maximum. For example, 6.03 in
            // rounds up to 6.0625 in and becomes 6 in when S2 is 6 in.
            if (V1 > S2) V1 = S2;
            // The capped value is stored back into the member parameters, so each call of this
            // method changes shared state.
            m_member.Parameters.LeftPlateBeamSpaVMax = V1;
            // Rows are counted with the capped maximum spacing in place of the bolt spacing, then
            // trimmed and floored as in the other estimates.
            var offset = (GetAvailableBeamWebHeight() -
                          2 * m_webPlate.VerticalEdgeDistance) / V1;

            var iOffset = (int)(offset + 1);

            var H = GetCalculatedPlateLength(iOffset, V1);

            if (MathEx.IsGreaterThan(H, CheckPlateHeight().MaxValue.Value))
                iOffset--;

            return Math.Max(2, iOffset);
        }

        /// <summary>
        /// Optimizes the number of Web bolt rows.
        /// </summary>
        /// <param name=
        /// "update">The method delegate to update, the dialog when rows are optimized.</param>
        public void OptimizeBoltRows(UpdateDataDelegate update)
        {
            // Rows are judged by the integer row-count check, the plate height check, and a set of
            // capacity reports chosen by design code edition.
            var rowCheckUp = new CapacityInfo();

            rowCheckUp.Reset();
            rowCheckUp.AddCheckInteger(CheckNumberOfBoltRows);
            rowCheckUp.AddCheck(CheckPlateHeight);

            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                // Plate shear yielding, shear rupture and block shear capacities are added only
                // for Location 1. Bolt bearing, slip and bolt shear are added at every location.
                if (Location == 1)
                {
                    rowCheckUp.AddCapacity(
                        ReportFactoredShearYieldingOnGrossAreaOfSplicePlateLRFD8);

                    rowCheckUp.AddCapacity(
                        ReportFactoredShearRuptureOnNetAreaOfSplicePlateLRFD8);

                    rowCheckUp.AddCapacity(
                        ReportBlockShearLimitStateOfSplicePlateLRFD8);
                }

                rowCheckUp.AddCapacity(
                    ReportTotalBoltBearingResistanceLRFD8);

                rowCheckUp.AddCapacity(ReportSlipResistanceOfBoltLRFD8);

                rowCheckUp.AddCapacity(ReportShearResistanceOfBoltLRFD8);
            }
            else
            {
                // Flexural Moment Checks
                rowCheckUp.AddCapacity(
                    ReportFlexuralYieldingofSplicePlatePositiveFlexure);
                rowCheckUp.AddCapacity(
                    ReportFlexuralYieldingofSplicePlateNegativeFlexure);

                // From here each limit state is added as a positive and negative flexure pair, so
                // both bending directions take part in the row search.
                rowCheckUp.AddCapacity(
                    ReportFactoredShearYieldingOnGrossAreaOfSplicePlatePositiveFlexure);

                rowCheckUp.AddCapacity(
                    ReportFactoredShearYieldingOnGrossAreaOfSplicePlateNegativeFlexure);

                rowCheckUp.AddCapacity(
                    ReportFactoredShearRuptureOnNetAreaOfSplicePlatePositiveFlexure);

                rowCheckUp.AddCapacity(
                    ReportFactoredShearRuptureOnNetAreaOfSplicePlateNegativeFlexure);

                rowCheckUp.AddCapacity(
                    ReportBlockShearLimitStateOfSplicePlatePositiveFlexure);

                rowCheckUp.AddCapacity(
                    ReportBlockShearLimitStateOfSplicePlateNegativeFlexure);

                rowCheckUp.AddCapacity(
                    ReportShearResistanceOfBoltsNegativeFlexure);

                rowCheckUp.AddCapacity(
                    ReportShearResistanceOfBoltsPositiveFlexure);

                rowCheckUp.AddCapacity(
                    ReportBoltBearingOnWebResultantPositiveFlexure);

                rowCheckUp.AddCapacity(
                    ReportBoltBearingOnWebResultantNegativeFlexure);

                rowCheckUp.AddCapacity(
                    ReportBoltBearingOnWebHorizontalPositiveFlexure);

                rowCheckUp.AddCapacity(
                    ReportBoltBearingOnWebHorizontalNegativeFlexure);

                rowCheckUp.AddCapacity(
                    ReportBoltBearingOnSplicePlatePositiveFlexure);

                rowCheckUp.AddCapacity(
                    ReportBoltBearingOnSplicePlateNegativeFlexure);

                rowCheckUp.AddCapacity(
                    ReportBoltBearingOnWebVerticalPositiveFlexure);

                rowCheckUp.AddCapacity(
                    ReportBoltBearingOnWebVerticalNegativeFlexure);

                rowCheckUp.AddCapacity(
                    ReportSlipResistanceOfBoltPositiveFlexure);

                rowCheckUp.AddCapacity(
                    ReportSlipResistanceOfBoltNegativeFlexure);

                rowCheckUp.AddCapacity(
                    ReportPermanentDeflectionOfSplicePlatePositiveFlexure);

                rowCheckUp.AddCapacity(
                    ReportPermanentDeflectionOfSplicePlateNegativeFlexure);

                // Fatigue is checked for the top and bottom sides rather than per flexure
                // direction.
                rowCheckUp.AddCapacity(ReportFatigueResistanceOfTopSide);

                rowCheckUp.AddCapacity(ReportFatigueResistanceOfBottomSide);
            }

            // The optimizer reads BoltsRows through the getter and writes it through the clamping
            // setter. The validity predicate holds only while BoltsRows does not exceed the larger
            // of the two spacing-based estimates.
            m_optimizer.OptimizeNRowBolts(update, () => BoltsRows,
                value =>
                {
                    // A requested count below the smaller estimate is raised to it. With estimates
                    // of 8 and 12, a request for 5 becomes 8, while a request for 10 is kept. Each
                    // estimate call rewrites the bolt spacing or the member's maximum spacing, so
                    // the setter and the predicate update that shared state every time they run.
                    if (value < Math.Min(GetNumberOfBoltRowsFromMaxSpacing(),
                        GetNumberOfBoltRowsFromMinSpacing()))
                        value = Math.Min(GetNumberOfBoltRowsFromMaxSpacing(),
                            GetNumberOfBoltRowsFromMinSpacing());
                    BoltsRows = value;
                }, () => BoltsRows <=
                         Math.Max(GetNumberOfBoltRowsFromMaxSpacing(),
                             GetNumberOfBoltRowsFromMinSpacing()),
                rowCheckUp);
        }

        /// <summary>
        /// Gets or sets the plate thickness.
        /// </summary>
        /// <value>The plate thickness.</value>
        public double PlateThickness
        {
            // The thickness lives on the shared web plate object. The code maximum spacing used by
            // the row estimates reads it from there, so a thickness change moves those limits too.
            get => m_webPlate.PlateThickness;
            set => m_webPlate.PlateThickness = value;
        }


        /// <summary>
        /// Gets or sets the number of Web bolt rows.
        /// </summary>
        /// <value>The Web bolt rows number.</value>
        public int BoltsRows { get; set; }

        /// <summary>
        /// Gets or sets the number of web bolt columns.
        /// </summary>
        /// <value>The web bolt columns number.</value>
        public int BoltsColumns { get; set; }


        /// <summary>
        /// Gets or sets the length of the Web plate.
        /// </summary>
        /// <value>The length of the plate.</value>
        public double PlateLength { get; set; }

        /// <summary>
        /// Gets or sets the width of the Web plate.
        /// </summary>
        /// <value>The width of the plate.</value>
        public double PlateWidth { get; set; }

        /// <summary>
        /// Gets the left centerline beam.
        /// </summary>
        /// <value>The left beam.</value>
        public MemberDesignInfo LeftBeam => m_member;

        /// <summary>
        /// Gets the right centerline beam.
        /// </summary>
        /// <value>The right beam.</value>
        public MemberDesignInfo RightBeam => m_memberOpposite;

        /// <summary>
        /// Gets the web bolt group.
        /// </summary>
        /// <value>The Web bolts.</value>
        public BoltGroupDesignInfo Bolts => m_bolts;

        /// <summary>
        /// Gets the yield stress reduction factor for the top side in positive
        /// flexure loading condition.
        /// </summary>
        /// <value>The yield stress reduction factor for the top side in positive
        /// flexure loading condition.</value>
        public double YieldStressReductionFactorTopPos =>
            m_loads.AlphaTopPos();

        /// <summary>
        /// Gets the yield stress reduction factor for the bottom side in positive
        /// flexure loading condition.
        /// </summary>
        /// <value>The yield stress reduction factor for the bottom side in positive
        /// flexure loading condition.</value>
        public double YieldStressReductionFactorBottomPos =>
            m_loads.AlphaBottomPos();

        /// <summary>
        /// Gets the yield stress reduction factor for the top side in negative
        /// flexure loading condition.
        /// </summary>
        /// <value>The yield stress reduction factor for the top side in negative
        /// flexure loading condition.</value>
        public double YieldStressReductionFactorTopNeg =>
            m_loads.AlphaTopNeg();

        /// <summary>
        /// Gets the yield stress reduction factor for the bottom side in negative
        /// flexure loading condition.
        /// </summary>
        /// <value>The yield stress reduction factor for the bottom side in negative
        /// flexure loading condition.</value>
        public double YieldStressReductionFactorBottomNeg =>
            m_loads.AlphaBottomNeg();

        /// <summary>
        /// Gets and sets the on update data.
        /// </summary>
        /// <value>The on update data.</value>
        public UpdateDataDelegate OnUpdateData { get; set; }


        /// <summary>
        /// girder prop row
        /// </summary>
        private struct GirderProperties
        {
            /// <summary>
            /// The mDescription.
            /// </summary>
            private string mDescription;

            /// <summary>
            /// The mSteelOnly.
            /// </summary>
            private double mSteelOnly;

            /// <summary>
            /// The mSteelAndRebar.
            /// </summary>
            private double mSteelAndRebar;

            /// <summary>
            /// The mCompN.
            /// </summary>
            private double mCompN;

            /// <summary>
            /// The mComp3N.
            /// </summary>
            private double mComp3N;

            /// <summary>
            /// The mSteelAndRebar3N.
            /// </summary>
            private double mSteelAndRebar3N;

            /// <summary>
            /// Initializes a new instance of the
            /// <see cref="WebPlateDesign.GirderProperties">
            /// WebPlateDesign.GirderProperties</see> struct.
            /// </summary>
            /// <param name="descr">The get row Descr.</param>
            /// <param name="steelOnly">The steel only.</param>
            /// <param name="steelAndRebar">The steel and rebar.</param>
            /// <param name="compN">The get row comp n.</param>
            /// <param name="comp3N">The get row comp3n.</param>
            /// <param name="steelAndRebar3N">The get row steel and rebar3n.</param>
            public GirderProperties(string descr, double steelOnly, double steelAndRebar,
                double compN,
                double comp3N, double steelAndRebar3N)
            {
                // Arguments are stored in constructor order, which differs from the column order:
                // SteelAndRebar3N is the last argument but column 3, ahead of CompN and Comp3N.
                mDescription = descr;
                mSteelOnly = steelOnly;
                mSteelAndRebar = steelAndRebar;
                mCompN = compN;
                mComp3N = comp3N;
                mSteelAndRebar3N = steelAndRebar3N;
            }

            /// <summary>
            /// Gets or sets the get row Descr.
            /// </summary>
            /// <value>The get row Descr.</value>
            [DataTableColumn(0, nameof(AASHTOStrings.REPORT_SCR_00000323), typeof(AASHTOStrings))]
            public string Description
            {
                get => mDescription;
                set => mDescription = value;
            }

            /// <summary>
            /// Gets or sets the steel only.
            /// </summary>
            /// <value>The steel only.</value>
            [DataTableColumn(1, "Steel", typeof(double))]
            public double SteelOnly
            {
                get => mSteelOnly;
                set => mSteelOnly = value;
            }

            /// <summary>
            /// Gets or sets the steel and rebar.
            /// </summary>
            /// <value>The steel and rebar.</value>
            [DataTableColumn(2, "Steel+Rebar n", typeof(double))]
            public double SteelAndRebar
            {
                get => mSteelAndRebar;
                set => mSteelAndRebar = value;
            }

            /// <summary>
            /// Gets or sets the steel and rebar 3n.
            /// </summary>
            /// <value>The steel and rebar 3n.</value>
            [DataTableColumn(3, "Steel+Rebar 3n", typeof(double))]
            public double SteelAndRebar3N
            {
                get => mSteelAndRebar3N;
                set => mSteelAndRebar3N = value;
            }

            /// <summary>
            /// Gets or sets the get row comp n.
            /// </summary>
            /// <value>The get row comp n.</value>
            [DataTableColumn(4, "Comp n", typeof(double))]
            public double CompN
            {
                get => mCompN;
                set => mCompN = value;
            }

            /// <summary>
            /// Gets or sets the gert row comp 3n.
            /// </summary>
            /// <value>The gert row comp 3n.</value>
            [DataTableColumn(5, "Comp 3n", typeof(double))]
            public double Comp3N
            {
                get => mComp3N;
                set => mComp3N = value;
            }
        }

        /// <summary>
        /// The  web connection strength load capacity table. LRFD 8.
        /// </summary>
        private struct StrengthLoadDetailsLRFD8
        {
            /// <summary>
            /// Each attribute gives the column index, the header text and a type for the report
            /// table. The indexes run from 0 to 25 in declaration order.
            /// </summary>
            [DataTableColumn(0, "Load ID", typeof(int))]
            public int LoadID { get; set; }

            /// <summary>
            /// The header is given as the name of an AASHTOStrings member through nameof, with that
            /// type in the third argument where the other columns give their value type.
            /// </summary>
            [DataTableColumn(1, nameof(AASHTOStrings.REPORT_SCR_00000323), typeof(AASHTOStrings))]
            public string Description { get; set; }

            [DataTableColumn(2, "Nominal Bolt Shear Resistance", typeof(double))]
            public double Rn_BoltShearResistance { get; set; }

            [DataTableColumn(3, "Factored Bolt Shear Resistance", typeof(double))]
            public double Rr_BoltShearResistance { get; set; }

            [DataTableColumn(4, "Ae TOP", typeof(double))]
            public double AeTop { get; set; }

            [DataTableColumn(5, "Ae BOTTOM", typeof(double))]
            public double AeBottom { get; set; }

            [DataTableColumn(6, "Pfy Top", typeof(double))]
            public double PfyTop { get; set; }

            [DataTableColumn(7, "Pfy Bottom", typeof(double))]
            public double PfyBot { get; set; }

            [DataTableColumn(8, "Pfy", typeof(double))]
            public double Pfy { get; set; }

            [DataTableColumn(9, "Positive Aw", typeof(double))]
            public double AwPos { get; set; }

            [DataTableColumn(10, "Negative Aw", typeof(double))]
            public double AwNeg { get; set; }

            [DataTableColumn(11, "Positive Distance A", typeof(double))]
            public double DistAPos { get; set; }

            [DataTableColumn(12, "Negative Distance A", typeof(double))]
            public double DistANeg { get; set; }

            [DataTableColumn(13, "Positive Design Moment ( Mu )", typeof(double))]
            public double MuPos { get; set; }

            [DataTableColumn(14, "Negative Design Moment ( Mu )", typeof(double))]
            public double MuNeg { get; set; }

            [DataTableColumn(15, "Positive Moment Capacity ( Mf )", typeof(double))]
            public double MfPos { get; set; }

            [DataTableColumn(16, "Negative Moment Capacity ( Mf )", typeof(double))]
            public double MfNeg { get; set; }

            [DataTableColumn(17, "Positive Mw", typeof(double))]
            public double MwPos { get; set; }

            [DataTableColumn(18, "Negative Mw", typeof(double))]
            public double MwNeg { get; set; }

            [DataTableColumn(19, "Positive Hw", typeof(double))]
            public double HwPos { get; set; }

            [DataTableColumn(20, "Negative Hw", typeof(double))]
            public double HwNeg { get; set; }

            [DataTableColumn(21, "Max Hw", typeof(double))]
            public double HwMax { get; set; }

            [DataTableColumn(22, "Nominal Web Shear Resistance", typeof(double))]
            public double Vn { get; set; }

            [DataTableColumn(23, "Factored Web Shear Resistance", typeof(double))]
            public double Vr { get; set; }

            [DataTableColumn(24, "Strength R", typeof(double))]
            public double R_STR_I { get; set; }

            [DataTableColumn(25, "Total RrBoltShearResistance", typeof(double))]
            public double TotalRr_BoltShearResistance { get; set; }
        }

        /// <summary>
        /// The  web connection service load capacity table.
        /// </summary>
        private partial struct ServiceLoadDetailsLRFD8
        {
            /// <summary>
            /// Columns run from 0 to 14 in declaration order. Load ID and Description take the same
            /// first two positions as in the strength table, so rows of both tables line up by
            /// load.
            /// </summary>
            [DataTableColumn(0, "Load ID", typeof(int))]
            public int LoadID { get; set; }

            [DataTableColumn(1, nameof(AASHTOStrings.REPORT_SCR_00000323), typeof(AASHTOStrings))]
            public string Description { get; set; }

            [DataTableColumn(2, "Slip Bolt Resistance", typeof(double))]
            public double Rn_SlipResBolt { get; set; }

            [DataTableColumn(3, "Ae TOP", typeof(double))]
            public double AeTop { get; set; }

            [DataTableColumn(4, "Ae Bottom", typeof(double))]
            public double AeBottom { get; set; }

            [DataTableColumn(5, "Pfy Top", typeof(double))]
            public double PfyTop { get; set; }

            [DataTableColumn(6, "Pfy Bottom", typeof(double))]
            public double PfyBottom { get; set; }

            [DataTableColumn(7, "Pfy", typeof(double))]
            public double Pfy { get; set; }

            [DataTableColumn(8, "Positive Dist A", typeof(double))]
            public double DistAPos { get; set; }

            [DataTableColumn(9, "Negative Dist A", typeof(double))]
            public double DistANeg { get; set; }

            [DataTableColumn(10, "Pt", typeof(double))]
            public double Pt { get; set; }

            [DataTableColumn(11, "Positive Mf", typeof(double))]
            public double Mf_pos { get; set; }

            [DataTableColumn(12, "Negative Mf", typeof(double))]
            public double Mf_neg { get; set; }

            [DataTableColumn(13, "Positive Mu", typeof(double))]
            public double Mu_pos { get; set; }

            [DataTableColumn(14, "Negative Mu", typeof(double))]
            public double Mu_neg { get; set; }
        }
    }
}
