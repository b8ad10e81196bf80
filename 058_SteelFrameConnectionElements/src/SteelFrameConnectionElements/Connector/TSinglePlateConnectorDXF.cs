/*
 * Specializes the single plate connector's DXF views for beam splice and column splice joints and
 * defers to the base drawing for every other support type. The column splice variants reuse the
 * beam splice routines mirrored with FlipVertical. A double plate is drawn by repeating the same
 * plate routine under a mirror transform. Dimension IDs are shifted by Location so the same
 * dimension placed at another location gets another ID. All four view extents come from the same
 * value, 1.8 times the larger of plate length and width. Each transform or attribute change runs
 * between matching push and pop calls so it stays confined to its own routine.
 */
using System;
using System.Collections;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using Bentley.SXPlatform.Core.Drawing;

namespace SteelFrameConnectionElements.Connector
{
    public class TSinglePlateConnectorDXF : TSinglePlateConnector
    {
        /// <summary>
        /// Adds Location to the base ID, so for example ID 108 at Location 2 becomes 110.
        /// </summary>
        private int GetCompleteDimensionID(int Id)
        {
            var lId = Id + Location;
            return lId;
        }


        /// <summary>
        /// Uses the larger plate extent times 1.8, for example length 10 and width 6 give 18.
        /// </summary>
        private double GetViewCenterPosition()
        {
            var lElementLength = Math.Max(ShearPlateBeamLength, ShearPlateBeamWidth);
            return lElementLength * 1.8;
        }

        #region Top View Methods

        private void DrawTopPlateBeamSplice(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Centres the plate half its width to the right and places it below the thicker of the
            // beam plate and the user beam thickness.
            Dxf.Translate(ShearPlateBeam.b / 2, -(Math.Max(BeamPlate.tp, UserBeamThickness) + ShearPlateBeam.tp) / 2);
            // Clamped at zero and drawn as a negative offset, for example b 8 and setback 3 give
            // -5, and a setback of 8 or more gives 0.
            var lPlateSetback = Math.Max(0, ShearPlateBeam.b - BeamPlate.Setback);
            Dxf.cdxfGeneralPlateWithDashed(ShearPlateBeam.b, ShearPlateBeam.tp, -lPlateSetback, false);
            Dxf.PopMatrix();
        }

        private void DrawTopPlateColumSplice(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // A column splice is the beam splice drawing mirrored about the horizontal axis.
            Dxf.FlipVertical();
            DrawTopPlateBeamSplice(Dxf);
            Dxf.PopMatrix();
        }

        private void DrawTopPlate(IDxf Dxf)
        {
            switch (SupportPositionType)
            {
                case JointType.BeamSplice:
                    DrawTopPlateBeamSplice(Dxf);
                    break;
                case JointType.ColumnSplice:
                    DrawTopPlateColumSplice(Dxf);
                    break;
                default:
                    base.DrawDxfTopPlate(Dxf);
                    break;
            }
        }

        private void DrawTopBeamSidePlateBeamSplice(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Translate when beam section thickness is less than beam plate thickness
            if ((UserBeamThickness - BeamSectionTw) > MathEx.ZERO)
            {
                Dxf.Translate(0, (-UserBeamThickness + BeamSectionTw) / 2);
            }

            base.DrawDxfTopBeamSide(Dxf);
            Dxf.PopMatrix();
        }

        private void DrawTopBeamSidePlateColumnSplice(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.FlipVertical();
            DrawTopBeamSidePlateBeamSplice(Dxf);
            Dxf.PopMatrix();
        }

        private void DrawTopDimensionWeldedToBoltForLeftBS(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Moves down by the plate thickness and flips, so the right-side routine draws the
            // left-side dimensions as a mirror.
            Dxf.Translate(0, -ShearPlateTp);
            Dxf.FlipVertical();
            dxfDimensionDistWeldedToBoltedTopView(Dxf);
            Dxf.PopMatrix();
        }

        private void DrawTopDimensionBoltBeamInfoBSRight(IDxf Dxf)
        {
            //Both ar Same because the left are a flip Vertical. 
            dxfBoltedBeamInfo(Dxf, new xyz(ShearPlateBeamWidth - ShearPlateLeV, BeamSectionTw / 2),
                              3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In,
                              ShearPlatencol * ShearPlatenrow);
        }

        private void DrawTopDimensionBoltBeamInfoBSLeft(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, -ShearPlateTp);
            Dxf.FlipVertical();
            DrawTopDimensionBoltBeamInfoBSRight(Dxf);
            Dxf.PopMatrix();
        }

        private void DrawTopDimensionForBoltedBS(IDxf Dxf)
        {
            Dxf.PushMatrix();
            //Translate when plate thickness is less than beam section thickness
            if (UserBeamThickness > BeamPlate.tp)
            {
                Dxf.Translate(0, (-UserBeamThickness + BeamPlate.tp) / 2);
            }

            // Location 2 uses the unflipped routines, and every other location uses the mirrored
            // left-side versions.
            if (Location == 2)
            {
                dxfDimensionDistWeldedToBoltedTopView(Dxf);
                DrawTopDimensionBoltBeamInfoBSRight(Dxf);
            }
            else
            {
                DrawTopDimensionWeldedToBoltForLeftBS(Dxf);
                DrawTopDimensionBoltBeamInfoBSLeft(Dxf);
            }
            Dxf.PopMatrix();
        }

        private void DrawTopDimensionPlateWidth(IDxf Dxf)
        {
            double lY;
            // Places the dimension below the plate, using the user thickness excess when it is
            // larger than the plate thickness and half the web thickness otherwise.
            if (UserBeamThickness > BeamPlate.tp)
            {
                lY = -ShearPlateTp - (UserBeamThickness - BeamPlate.tp) / 2.0;
            }
            else
            {
                lY = -ShearPlateTp - BeamSectionTw / 2.0;
            }
            var lDimensionValues = new RDimensionValues(Dxf, GetCompleteDimensionID(108), ShearPlateBeamWidth, lY);
            // Measures the plate width toward negative X. The offset is half the flange width
            // minus half the web and the plate thickness, plus 2 in.
            lDimensionValues.DrawInX( -ShearPlateBeamWidth, -(BeamSectionBf / 2 - (BeamSectionTw / 2 + ShearPlateTp)
                                      + 2 * Bentley.Structural.Units.GlobalUnitSystem.Length.In), OnDxfVariable, Location, 79);
        }

        #endregion

        #region Front View Methods

        private void DrawFrontPlateBSorCS(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Evaluates to zero when the web is at least as thick as the user thickness, for
            // example web 0.3 and user 0.5 give a shift of -0.1.
            Dxf.Translate(-Math.Max(BeamSectionTw, UserBeamThickness) / 2 + BeamSectionTw / 2, 0);
            base.DrawDxfFrontPlate(Dxf);
            Dxf.PopMatrix();
        }

        private void DrawFrontPlate(IDxf Dxf)
        {
            if (SupportPositionType == JointType.BeamSplice || SupportPositionType == JointType.ColumnSplice)
            {
                DrawFrontPlateBSorCS(Dxf);
            }
            else
            {
                base.DrawDxfFrontPlate(Dxf);
            }

        }

        private void DrawFrontBeamSideBoltsForBeamBSorCS(IDxf Dxf)
        {
            // Welded beam plates have no bolts to draw in this view.
            if (!IsBeamPlateBolted())
            {
                return;
            }
            Dxf.PushMatrix();

            // Only the beam splice applies the vertical eccentricity here.
            if (SupportPositionType == JointType.BeamSplice)
            {
                Dxf.Translate(0, GetVerticalEccentricity());
            }

            // A single plate is shifted by half its thickness, and further when the user beam
            // thickness exceeds the beam plate thickness. A double plate is not shifted.
            if (!DoublePlate)
            {
                Dxf.Translate(-ShearPlateBeam.tp / 2, 0);

                if (UserBeamThickness > BeamPlate.tp)
                {
                    Dxf.Translate((-UserBeamThickness + BeamPlate.tp) / 2, 0);
                }
            }

            dxfBoltsForBeamWeb(Dxf, ShearPlateBeam, ViewType.Front);
            Dxf.PopMatrix();
        }

        private void DrawFrontDimensionPlateThickness(IDxf Dxf)
        {
            // The origin sits left of both plates, and Y sits at the plate bottom adjusted by the
            // vertical eccentricity.
            var lDimensionValues = new RDimensionValues(Dxf, GetCompleteDimensionID(109),
                                                          -(ShearPlateBeam.tp + Math.Max(BeamPlate.tp, UserBeamThickness) / 2),
                                            -ShearPlateBeamLength / 2 + VerticalEccentricity);
            lDimensionValues.DrawInX(ShearPlateTp, -((BeamSectionD - ShearPlateBeamLength) / 2 + 2 *
                                       Bentley.Structural.Units.GlobalUnitSystem.Length.In), OnDxfVariable, Location, 50);
            //Plate thickness
        }

        #endregion

        #region Lateral View Methods

        private void DrawDxfLateralPlate_DrawPlateWithOutLeftSide(IDxf Dxf)
        {

            Dxf.PushMatrix();
            // Uses the same half-width shift as the top view, plus the eccentricity for a beam
            // splice only.
            Dxf.Translate(ShearPlateBeam.b / 2, 0);
            if (SupportPositionType == JointType.BeamSplice)
            {
                Dxf.Translate(0, GetVerticalEccentricity());
            }
            Dxf.cdxfGeneralPlateWithoutLeftSide(ShearPlateBeam.b, ShearPlateBeamLength);
            Dxf.PopMatrix();
        }

        private xyz GetLateralBeamSideCommonPointForWelded()
        {
            // All weld leaders meet at this shared point, 4 in right of the plate width and 2 in
            // above half the beam depth.
            return new xyz(ShearPlateBeamWidth + 4 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, BeamSectionD / 2 + 2 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, 0);
        }

        private double GetLateralBeamSideWeldSideLength()
        {
            // Clamped at zero so that a setback wider than the plate gives no negative length.
            return Math.Max(0, ShearPlateBeamWidth- WeldSetback);
        }

        private void DrawLateralBeamSideWeldSideTop(IDxf Dxf)
        {
            // The lateral fillet arrangement gets no side leaders.
            if (WeldArrangeF == FilletArrangeType.Lateral)
            {
                return;
            }
            var lLength = GetLateralBeamSideWeldSideLength();
            // Since the length is clamped, this returns only when the setback uses up the whole
            // width within the tolerance.
            if (lLength < MathEx.ZERO)
            {
                return;
            }
            // Aims at the middle of the welded stretch, for example width 8 and setback 2 give
            // length 6 and X 5.
            var lX = ShearPlateBeamWidth -lLength/ 2;
            xyz lPointT = new xyz(lX, (ShearPlateBeamLength) / 2, 0);
            Dxf.cdxfLeader(new[] { lPointT, GetLateralBeamSideCommonPointForWelded() });
        }

        private void DrawLateralBeamSideWeldSideBottom(IDxf Dxf)
        {
            if (WeldArrangeF == FilletArrangeType.Lateral)
            {
                return;
            }
            var lLength = GetLateralBeamSideWeldSideLength();
            if (lLength < MathEx.ZERO)
            {
                return;
            }
            var lX = ShearPlateBeamWidth - lLength / 2;
            xyz lPointB = new xyz(lX, -(ShearPlateBeamLength) / 2, 0);
            // The bottom leader bends at a point 1 in right of and 1 in below the plate corner
            // before reaching the shared point.
            xyz lPointBB = new xyz(ShearPlateBeamWidth + Bentley.Structural.Units.GlobalUnitSystem.Length.In, lPointB.y - Bentley.Structural.Units.GlobalUnitSystem.Length.In, 0);
            Dxf.cdxfLeader(new[] { lPointB, lPointBB, GetLateralBeamSideCommonPointForWelded() });
        }

        /// <summary>
        /// Returns 3 for a double plate and 2 otherwise as the symbol argument passed to
        /// dxfWeldFilletBasic.
        /// </summary>
        private int GetLateralBeamSideWeldSymbol()
        {
            if (DoublePlate)
            {
                return 3;
            }
            else
            {
                return 2;
            }
        }

        private void DrawLateralBeamSideBeamSideBS(IDxf Dxf)
        {
            // A bolted beam plate uses the base drawing and skips the weld leaders entirely.
            if (IsBeamPlateBolted())
            {
                base.DrawDxfLateralBeamSide(Dxf);
                return;
            }

            // The push/pop pair undoes the welded properties set below once the weld symbol is
            // drawn.
            Dxf.PushAttrib();

            SetWeldedProperties(Dxf);
            DrawLateralBeamSideWeldSideTop(Dxf);
            DrawLateralBeamSideWeldSideBottom(Dxf);
            var lCommonPointForWelded = GetLateralBeamSideCommonPointForWelded();
            var lPoint = new[] { new xyz(ShearPlateBeamWidth, 0), lCommonPointForWelded };
            dxfWeldFilletBasic(Dxf, lPoint, Location, 11, GetLateralBeamSideWeldSymbol());

            Dxf.PopAttrib();
        }

        private void DrawLateralDimensionPlateLength(IDxf Dxf)
        {
            // Outside a beam splice the dimension starts at the plate bottom, adjusted by
            // eccentricity, and measures upward. A beam splice starts at the top right corner and
            // measures downward.
            if (SupportPositionType != JointType.BeamSplice)
            {
                var lDimensionValues = new RDimensionValues(Dxf, GetCompleteDimensionID(110),
                0, -ShearPlateBeamLength / 2 + VerticalEccentricity);
                lDimensionValues.DrawInY(ShearPlateBeamLength, GetHorizontalSizeForDims() / 2);
            }
            else
            {
                var lDimensionValues = new RDimensionValues(Dxf, GetCompleteDimensionID(111), ShearPlateBeamWidth, ShearPlateBeamLength / 2);
                lDimensionValues.DrawInY(-ShearPlateBeamLength, GetHorizontalSizeForDims() / 2);
            }
        }

        private void DrawLateralDimensionStartBoltSupportToBeam(IDxf Dxf)
        {
            var lDimensionValues = new RDimensionValues(Dxf, GetCompleteDimensionID(112),
                                        ShearPlateBeam.b - ShearPlateLeH, ShearPlateBeamLength / 2 - ShearPlateLeV);
            // Spans the top edge distance plus the vertical edge distance, placed on the opposite
            // side from the plate length dimension.
            lDimensionValues.DrawInY(GetDistTopEdge() + ShearPlateLeV, -GetHorizontalSizeForDims() * 0.5);
        }

        private void DrawLateralDimensionSecMatLeader(IDxf Dxf)
        {
            // A straight beam gets the leader shifted by the eccentricity. A slanted beam gets a
            // right-justified leader mirrored across the plate width.
            if (!ExistSlantedBeam())
            {
                Dxf.PushAll();
                Dxf.Translate(0, VerticalEccentricity);
                dxfLeaderSetMatLateralView(Dxf);
                Dxf.PopAll();
                return;
            }
            Dxf.PushAll();
            Dxf.TextJustify(HorizontalTextAlignment.Right, VerticalTextAlignment.Bottom);
            Dxf.Translate(ShearPlateBeam.b, 0);
            Dxf.FlipHorizontal();
            dxfLeaderSetMatLateralView(Dxf);
            Dxf.PopAll();
        }

        private void DrawLateralDimensionWeldSetback(IDxf Dxf)
        {
            if (IsBeamPlateBolted())
            {
                return;
            }
            // Skipped when the weld setback does not exceed the beam plate setback.
            if (WeldSetback - BeamPlate.Setback < MathEx.ZERO)
            {
                return;
            }
            // Starts at the combined setbacks and measures WeldSetback back toward the support.
            var lDimensionValues = new RDimensionValues(Dxf, GetCompleteDimensionID(113), BeamPlate.Setback + WeldSetback,
                                        -ShearPlateBeamLength / 2);
            lDimensionValues.DrawInX(-WeldSetback, (BeamSectionD - ShearPlateBeamLength) / 2 + 2 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 82);
        }
        #endregion

        #region Protected Methods

        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            DrawTopPlate(Dxf);

            // The second plate is the first mirrored vertically in the top view, and
            // DrawDxfFrontPlate mirrors it horizontally in the front view.
            if (DoublePlate)
            {
                Dxf.PushMatrix();
                Dxf.FlipVertical();
                DrawTopPlate(Dxf);
                Dxf.PopMatrix();
            }
        }
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            switch (SupportPositionType)
            {
                case JointType.BeamSplice:
                    DrawTopBeamSidePlateBeamSplice(Dxf);
                    break;
                case JointType.ColumnSplice:
                    DrawTopBeamSidePlateColumnSplice(Dxf);
                    break;
                default:
                    base.DrawDxfTopBeamSide(Dxf);
                    break;
            }
        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            switch (SupportPositionType)
            {
                case JointType.BeamSplice:
                    if (IsBeamPlateBolted())
                    {
                        DrawTopDimensionForBoltedBS(Dxf);
                    }
                    else
                    {
                        DrawTopDimensionPlateWidth(Dxf);  //Plate width
                    }
                    break;
                case JointType.ColumnSplice:
                    if (IsBeamPlateBolted())
                    {
                        dxfDimensionDistWeldedToBoltedTopView(Dxf);
                    }
                    else
                    {
                        DrawTopDimensionPlateWidth(Dxf);  //Plate width
                    }
                    break;
                default:
                    base.DrawDxfTopDimension(Dxf);
                    break;
            }
        }

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            DrawFrontPlate(Dxf);

            if (DoublePlate)
            {
                Dxf.PushMatrix();
                Dxf.FlipHorizontal();
                DrawFrontPlate(Dxf);
                Dxf.PopMatrix();
            }
        }

        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            if (SupportPositionType == JointType.BeamSplice || SupportPositionType == JointType.ColumnSplice)
            {
                DrawFrontBeamSideBoltsForBeamBSorCS(Dxf);
            }
            else
            {
                base.DrawDxfFrontBeamSide(Dxf);
            }
        }
        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            //Flange width in Front View. 

            var lBandFrontTypes = new ArrayList { JointType.BeamSplice, JointType.ColumnSplice };
            if (!lBandFrontTypes.Contains(SupportPositionType))
            {
                base.DrawDxfFrontSupportSide(Dxf);
            }
        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            // A column splice drops the base front dimensions, but the plate thickness dimension
            // is drawn for every joint type.
            if (SupportPositionType != JointType.ColumnSplice)
            {
                base.DrawDxfFrontDimension(Dxf);
            }
            DrawFrontDimensionPlateThickness(Dxf);  //Plate thickness
        }


        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            if (SupportPositionType == JointType.BeamSplice || SupportPositionType == JointType.ColumnSplice)
            {
                DrawDxfLateralPlate_DrawPlateWithOutLeftSide(Dxf);
            }
            else
            {
                base.DrawDxfLateralPlate(Dxf);
            }
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            if (SupportPositionType == JointType.BeamSplice || SupportPositionType == JointType.ColumnSplice)
            {
                DrawLateralBeamSideBeamSideBS(Dxf);
            }
            else
            {
                base.DrawDxfLateralBeamSide(Dxf);
            }
        }

        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            // A column splice gets no plate length dimension, while the material leader is always
            // drawn.
            if (SupportPositionType != JointType.ColumnSplice)
            {
                DrawLateralDimensionPlateLength(Dxf);
            }
            DrawLateralDimensionSecMatLeader(Dxf);

            if (ExistSlantedBeam())
            {
                DrawLateralDimensionStartBoltSupportToBeam(Dxf);
            }

            if (SupportPositionType == JointType.BeamSplice || SupportPositionType == JointType.ColumnSplice)
            {
                DrawLateralDimensionWeldSetback(Dxf);
            }

            if (SupportPositionType == JointType.ColumnSplice && IsBeamPlateBolted())
            {
                Dxf.PushMatrix();
                // Moves to the last bolt row, for example length 12, edge 1.5, three rows and
                // spacing 3 give Y = 6 - 7.5 = -1.5.
                Dxf.Translate(ShearPlateBeamWidth - ShearPlateLeH, ShearPlateBeamLength / 2 - (ShearPlateLeV + (ShearPlatenrow - 1) * ShearPlateSpaV));
                dxfBoltedBeamInfo(Dxf, xyz.ZERO,
                                 3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, -7 * Bentley.Structural.Units.GlobalUnitSystem.Length.In,
                                  ShearPlatencol * ShearPlatenrow);

                Dxf.PopMatrix();
            }
        }

        /// <summary>
        /// All four view sides return the same extent from GetViewCenterPosition.
        /// </summary>
        protected override double GetLeftSideViewWidth()
        {
            return GetViewCenterPosition();
        }

        protected override double GetRightSideViewWidth()
        {
            return GetViewCenterPosition();
        }

        protected override double GetTopSideViewHeight()
        {
            return GetViewCenterPosition();
        }

        protected override double GetBottomSideViewHeight()
        {
            return GetViewCenterPosition();
        }

        protected override string GetConnectorNameTitle()
        {
            return LanguageReport.SinglePlateConnection;
        }

        #endregion

        #region Special Methods
        /// <summary>
        /// Replaces the base drawing with nothing, so no support side appears in the top view.
        /// </summary>
        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
            //Flange depth in Top View. 
        }
        #endregion


        /// <summary>
        /// Only forwards every argument to TSinglePlateConnector.
        /// </summary>
        public TSinglePlateConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate, bool IsExtendedPlateInsideSupport, ConnectorPosition connectorPosition,
            BuiltUpIFlangePosition supportFlangePosition, BuiltUpIFlangePosition rightBeamFlangePosition, BuiltUpIFlangePosition leftBeamFlangePosition)
            : base(BeamPlate, SupportPlate, IsExtendedPlateInsideSupport, connectorPosition, supportFlangePosition, rightBeamFlangePosition, leftBeamFlangePosition)
        {
        }
    }
}
