/*
 * Writes the geometry-check part of the flange splice design report, first for the top flange and
 * then for the bottom flange. Each flange gets an outer paragraph holding a nested "Splice Plates"
 * paragraph, which lists plate length, outer and inner plate sizes, any filler plates and the bolt
 * group's polar moment of inertia. After that paragraph come checks for bolt count, bolt spacing
 * and edge distance. Each outer paragraph is closed in a finally block. The file also keeps
 * permanent lists of critical load ids, positive and negative, which are filled from capacity
 * results and copied into working lists.
 */
#region Using Directives
using System;
using AASHTOConnectionDesign.LanguageStrings;
using Bentley.Structural;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Reports;
using Bentley.SXPlatform.Core;
using MathExtensions;

using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework;
using SteelFrameConnectionElements.Plates;

#endregion

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        /// <summary>
        /// Builds both flange sections in a fixed order, top before bottom, using the paired
        /// ReportBegin/ReportEnd calls on m_designer to nest paragraphs. Every ReportBegin here
        /// must be matched by a ReportEnd, or later report content would land inside the wrong
        /// paragraph.
        /// </summary>
        private void ReportGeometryChecks()
        {
            #region Top Flange

            // Opens the top flange paragraph; its matching ReportEnd is the one in the finally
            // block below.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, "Top Flange Splice");
            try
            {
                // Inner paragraph for the plate data, closed just before the checks so the checks
                // sit directly under the top flange paragraph.
                m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format("Splice Plates:"));
                // TopSplicePlateLength covers one side of the joint, so the full plate length is
                // twice that value. For example, 12 in per side is reported as 24 in.
                m_designer.ReportText(string.Format("Length: {0}"
                    , Quantity.FromL(2 * TopSplicePlateLength, LengthUnit.Inch).ToSmartString()));

                m_designer.ReportText(string.Format("Outer: Plate Width: {0} Thickness: {1}",
                    Quantity.FromL(TopOuterSplicePlateWidth, LengthUnit.Inch).ToSmartString(),
                    Quantity.FromL(TopOuterPlateThickness, LengthUnit.Inch).ToSmartString()));
                // A filler line is written only when its thickness exceeds MathEx.ZERO, so a
                // zero-thickness filler produces no output.
                if (TopOuterFillerPlateThickness > MathEx.ZERO)
                {
                    // Filler length is the per-side splice length minus half the beam gap. For
                    // example, 12 in per side with a 0.5 in gap gives 11.75 in. LeftBeam.Gap is
                    // used for both the left and the right filler.
                    m_designer.ReportText(string.Format("Filler Plate (Left): {0} ({1})",
                        PlateTools.BuildPlateDescription((TopSplicePlateLength - LeftBeam.Gap / 2),
                        TopOuterSplicePlateWidth,TopOuterFillerPlateThickness),
                        TopPlate.NameOuterPlate));
                    m_designer.ReportText(string.Format("Filler Thickness (Left): {0}",
                       Quantity.FromL(TopOuterFillerPlateThickness, LengthUnit.Inch).ToSmartString()));
                }
                // The OS-suffixed thickness is the one reported as the right-side filler.
                if (TopOuterFillerPlateThicknessOS > MathEx.ZERO)
                {
                    m_designer.ReportText(string.Format("Filler Plate (Right): {0} ({1})",
                      PlateTools.BuildPlateDescription((TopSplicePlateLength - LeftBeam.Gap / 2),
                      TopOuterSplicePlateWidth, TopOuterFillerPlateThicknessOS),
                      TopPlate.NameOuterPlate));
                    m_designer.ReportText(string.Format("Filler Thickness (Right): {0}",
                       Quantity.FromL(TopOuterFillerPlateThicknessOS, LengthUnit.Inch).ToSmartString()));
                }

                m_designer.ReportText(string.Format("Inner: Plate Width: {0} Thickness: {1}",
                    Quantity.FromL(TopInnerSplicePlateWidth, LengthUnit.Inch).ToSmartString(),
                    Quantity.FromL(TopInnerPlateThickness, LengthUnit.Inch).ToSmartString()));
                // Inner fillers follow the same rule as the outer ones but take the inner plate
                // width and TopPlate.NameInnerPlate.
                if (TopInnerFillerPlateThickness > MathEx.ZERO)
                {
                    m_designer.ReportText(string.Format("Filler Plate (Left): {0} ({1})",
                        PlateTools.BuildPlateDescription((TopSplicePlateLength - LeftBeam.Gap / 2),
                        TopInnerSplicePlateWidth, TopInnerFillerPlateThickness),
                        TopPlate.NameInnerPlate));
                    m_designer.ReportText(string.Format("Filler Thickness (Left): {0}",
                       Quantity.FromL(TopInnerFillerPlateThickness, LengthUnit.Inch).ToSmartString()));
                }
                if (TopInnerFillerPlateThicknessOS > MathEx.ZERO)
                {
                    m_designer.ReportText(string.Format("Filler Plate (Right): {0} ({1})",
                      PlateTools.BuildPlateDescription((TopSplicePlateLength - LeftBeam.Gap / 2),
                      TopInnerSplicePlateWidth,TopInnerFillerPlateThicknessOS),
                      TopPlate.NameInnerPlate));
                    m_designer.ReportText(string.Format("Filler Thickness (Right): {0}",
                       Quantity.FromL(TopInnerFillerPlateThicknessOS, LengthUnit.Inch).ToSmartString()));
                }

                // The polar moment is taken for the LeftTopFlange bolt group only. It is reported
                // as a squared length in inches through FromL2.
                m_designer.ReportText(string.Format("Polar MOI of the Bolts: {0}"
                    ,Quantity.FromL2(PolarMomentOfInertia(FlangeLocation.LeftTopFlange), LengthUnit.Inch).ToSmartString()));
                m_designer.ReportEnd();

                // Row and column counts are reported as integers with no unit.
                m_designer.ReportCheck(LanguageReport.NumberOfBoltRows, CheckNumberOfBoltRowsTop, IntDataType.None);
                m_designer.ReportCheck(LanguageReport.NumberOfBoltCols, CheckNumberOfBoltColumnsTop, IntDataType.None);

                // Longitudinal spacing is reported only with two or more columns, since a single
                // column has no spacing between columns.
                if (TopBoltsCols > 1)
                    m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckBoltLongSpacingTop, DataType.Length);
                // Transverse spacing is likewise reported only with two or more bolt rows.
                if (TopBoltsRows > 1)
                    m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckBoltTransvSpacingTop, DataType.Length);

                // The end and edge distance checks are reported whatever the bolt count.
                m_designer.ReportCheck(LanguageReport.HorizontalEndDistance, CheckLongEndDistanceTop, DataType.Length);
                m_designer.ReportCheck(LanguageReport.VerticalEndDistance, CheckTransvEndDistanceTop, DataType.Length);
                m_designer.ReportCheck(LanguageReport.DistanceFromLastBoltRowToEdgeOfBeam, CheckDistanceFromLastBoltRowToEdgeOfBeamTop, DataType.Length);
            }
            finally
            {
                // Closes the top flange paragraph even when a check above throws. An exception
                // before the inner ReportEnd would still leave the inner paragraph open.
                m_designer.ReportEnd();
            }

            #endregion

            #region Bottom Flange

            // Mirrors the top flange section using the Bottom* values and the bottom plate names.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, "Bottom Flange Splice");

            try
            {
                m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format("Splice Plates:"));
                m_designer.ReportText(string.Format("Length: {0}"
                    , Quantity.FromL(2 * BottomSplicePlateLength, LengthUnit.Inch).ToSmartString()));

                m_designer.ReportText(string.Format("Outer: Plate Width: {0} Thickness: {1}",
                    Quantity.FromL(BottomOuterSplicePlateWidth, LengthUnit.Inch).ToSmartString(),
                    Quantity.FromL(BottomOuterPlateThickness, LengthUnit.Inch).ToSmartString()));
                // Bottom fillers are reported only when thicker than 0.0625 in, converted through
                // GlobalUnitSystem.Length.In. A filler of exactly 1/16 in or thinner is left out
                // of the report.
                if (BottomOuterFillerPlateThickness > 0.0625 * GlobalUnitSystem.Length.In)
                {
                    m_designer.ReportText(string.Format("Filler Plate (Left): {0} ({1})",
                        PlateTools.BuildPlateDescription((BottomSplicePlateLength - LeftBeam.Gap / 2),
                        BottomOuterSplicePlateWidth, BottomOuterFillerPlateThickness),
                        BottomPlate.NameOuterPlate));
                    m_designer.ReportText(string.Format("Filler Thickness (Letf): {0}",
                       Quantity.FromL(BottomOuterFillerPlateThickness, LengthUnit.Inch).ToSmartString()));

                }
                if (BottomOuterFillerPlateThicknessOS > 0.0625 * GlobalUnitSystem.Length.In)
                {
                    // Right-side outer filler, using the OS thickness. Its length again subtracts
                    // half of LeftBeam.Gap.
                    m_designer.ReportText(string.Format("Filler Plate (Right): {0} ({1})",
                        PlateTools.BuildPlateDescription((BottomSplicePlateLength - LeftBeam.Gap / 2),
                        BottomOuterSplicePlateWidth, BottomOuterFillerPlateThicknessOS),
                        BottomPlate.NameOuterPlate));
                    m_designer.ReportText(string.Format("Filler Thickness (Right): {0}",
                       Quantity.FromL(BottomOuterFillerPlateThicknessOS, LengthUnit.Inch).ToSmartString()));

                }

                m_designer.ReportText(string.Format("Inner: Plate Width: {0} Thickness: {1}",
                    Quantity.FromL(BottomInnerSplicePlateWidth, LengthUnit.Inch).ToSmartString(),
                    Quantity.FromL(BottomInnerPlateThickness, LengthUnit.Inch).ToSmartString()));
                // The inner filler on the bottom flange uses the same 1/16 in threshold as the
                // outer one.
                if (BottomInnerFillerPlateThickness > 0.0625 * GlobalUnitSystem.Length.In)
                {
                    m_designer.ReportText(string.Format("Filler Plate (Left): {0} ({1})",
                        PlateTools.BuildPlateDescription((BottomSplicePlateLength - LeftBeam.Gap / 2),
                        BottomInnerSplicePlateWidth, BottomInnerFillerPlateThickness),
                        BottomPlate.NameInnerPlate));
                    m_designer.ReportText(string.Format("Filler Thickness (Left): {0}",
                       Quantity.FromL(BottomInnerFillerPlateThickness, LengthUnit.Inch).ToSmartString()));

                }
                if (BottomInnerFillerPlateThicknessOS > 0.0625 * GlobalUnitSystem.Length.In)
                {
                    m_designer.ReportText(string.Format("Filler Plate (Right): {0} ({1})",
                        PlateTools.BuildPlateDescription((BottomSplicePlateLength - LeftBeam.Gap / 2),
                        BottomInnerSplicePlateWidth, BottomInnerFillerPlateThicknessOS),
                        BottomPlate.NameInnerPlate));
                    m_designer.ReportText(string.Format("Filler Thickness (Right): {0}",
                       Quantity.FromL(BottomInnerFillerPlateThicknessOS, LengthUnit.Inch).ToSmartString()));

                }

                // Polar moment for the LeftBottomFlange bolt group, reported in square inches.
                m_designer.ReportText(string.Format("Polar MOI of the Bolts: {0}"
                    , Quantity.FromL2(PolarMomentOfInertia(FlangeLocation.LeftBottomFlange), LengthUnit.Inch).ToSmartString()));
                m_designer.ReportEnd();

                m_designer.ReportCheck(LanguageReport.NumberOfBoltRows, CheckNumberOfBoltRowsBottom, IntDataType.None);
                m_designer.ReportCheck(LanguageReport.NumberOfBoltCols, CheckNumberOfBoltColumnsBottom, IntDataType.None);

                // Spacing checks are gated by the bottom bolt column and row counts, in the same
                // way as for the top flange.
                if (BottomBoltsCols > 1)
                    m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckBoltLongSpacingBottom, DataType.Length);
                if (BottomBoltsRows > 1)
                    m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckBoltTransvSpacingBottom, DataType.Length);

                m_designer.ReportCheck(LanguageReport.HorizontalEndDistance, CheckLongEndDistanceBottom, DataType.Length);
                m_designer.ReportCheck(LanguageReport.VerticalEndDistance, CheckTransvEndDistanceBottom, DataType.Length);
                m_designer.ReportCheck(LanguageReport.DistanceFromLastBoltRowToEdgeOfBeam, CheckDistanceFromLastBoltRowToEdgeOfBeamBottom, DataType.Length);

            }
            finally
            {
                // Ensures the bottom flange paragraph is closed even if a check throws.
                m_designer.ReportEnd();
            }

            #endregion
        }

        /// <summary>
        /// Resets the working logged-load lists so that each one holds exactly the ids in its
        /// permanent counterpart, in the same order. Clearing first keeps ids from a previous pass
        /// from being added twice.
        /// </summary>
        private void CopyAlreadyLoggedLoadIs()
        {
            this.LoadIdsAlreadyLoggedPos.Clear();
            // Copies the permanent positive ids into the working positive list.
            foreach (int id in this.PermLoadIdsAlreadyLoggedPos) {
                this.LoadIdsAlreadyLoggedPos.Add(id);
            }
            // Same reset for the negative lists, which are independent of the positive ones.
            this.LoadIdsAlreadyLoggedNeg.Clear();
            foreach (int id in this.PermLoadIdsAlreadyLoggedNeg)
            {
                this.LoadIdsAlreadyLoggedNeg.Add(id);
            }
        }

        /// <summary>
        /// Records the critical load id of a capacity result in the permanent positive list.
        /// Nothing is recorded when cap is null or when ReferencesStorage is disabled.
        /// </summary>
        private void SaveOnlyCriticalLoadIdAsLoggedToPositive(RCapacity cap)
        {
            if (cap!=null && ConnectionDesignFramework.Design.ReferencesStorage.Enabled) {
                int loadId = cap.CriticLoadID;
                // The Contains check keeps the list free of duplicates, so recording the same
                // critical load twice leaves a single entry.
                if (!this.PermLoadIdsAlreadyLoggedPos.Contains (loadId)) {
                    this.PermLoadIdsAlreadyLoggedPos.Add(loadId);
                }
            }
        }

        /// <summary>
        /// Negative counterpart of the method above, recording into PermLoadIdsAlreadyLoggedNeg
        /// under the same null and ReferencesStorage conditions.
        /// </summary>
        private void SaveOnlyCriticalLoadIdAsLoggedToNegative(RCapacity cap)
        {
            if (cap != null && ConnectionDesignFramework.Design.ReferencesStorage.Enabled)
            {
                int loadId = cap.CriticLoadID;
                // Keeps the negative list free of duplicate ids.
                if (!this.PermLoadIdsAlreadyLoggedNeg.Contains(loadId))
                {
                    this.PermLoadIdsAlreadyLoggedNeg.Add(loadId);
                }
            }
        }
    }
}
