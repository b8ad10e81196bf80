/*
 * Draws the DXF views and dimensions for a flange-plate connector to an HSS support: top, bottom,
 * lateral and front plate views plus detailing views. It overrides the drawing hooks of
 * TFlangePlateConnectorHSS, and most beam-side overrides just shift the base drawing right by
 * FlangePlateExtraWidth before delegating. Plate outlines use GetBaseY() (Section.a or Section.b
 * of the support, chosen by SupportPositionType) widened by FlangePlateExtraWidth on each side.
 * Bolted and welded plates take different branches: welded ones add weld leaders, setback
 * dimensions and variable-linked dimensions. Each transform or attribute change is bracketed by a
 * Push/Pop pair so later drawing calls start from the caller's state.
 */
using System;

namespace SteelFrameConnectionElements.Connector
{
    public class TFlangePlateConnectorHSSDXF:TFlangePlateConnectorHSS
    {
        /// <summary>
        /// Picks the support dimension that the plate outline spans across: Section.a for a
        /// beam-to-column-web joint, Section.b for any other SupportPositionType.
        /// </summary>
        private double GetBaseY()
        {
            if (SupportPositionType == JointType.BeamToColumnWeb)
                return SupportPlate.Section.a;
            else
                return SupportPlate.Section.b;
        }

        /// <summary>
        /// Offsets a fixed dimension number by Location, e.g. Id 57 with Location 2 gives 59.
        /// </summary>
        private int GetCompleteDimensionID(int Id)
        {
            return Id + Location;
        }

        /// <summary>
        /// Draws the support-side fillet weld: two leaders from the plate's upper and lower side
        /// midpoints, plus a weld symbol, all meeting at the same start point left of the plate.
        /// VarName is passed through unchanged; the callers use 560 for the top view and 570 for
        /// the bottom view.
        /// </summary>
        private void DrawDxfWeldSupport(Drawing.Dxf.IDxf Dxf,int VarName)
        {
            // Saves attributes so the welded style set by SetWeldedProperties does not leak into
            // later drawing.
            Dxf.PushAttrib();

            SetWeldedProperties(Dxf);

            DrawWeldSupportLeaderSideTop(Dxf);
            DrawWeldSupportLeaderSideBottom(Dxf);
            // The weld symbol runs from the origin to the shared leader start point, so it sits on
            // the support face line.
            var objDrawCompound= new Drawing.DrawCompoundDXF(Dxf,OnDxfVariable);
            objDrawCompound.dxfWeldFilletBasic(
                Points: new MathExtensions.XYZ.xyz[]{
                    new MathExtensions.XYZ.xyz(0, 0),
                    GetWeldSupportSupportStartPoint()
                },
                Location: Location,
                Symbol: (int)Drawing.Dxf.DimTypes.WeldBehindNearShop,
                VarName: VarName);

            Dxf.PopAttrib();
        }

        /// <summary>
        /// Dimensions the FlangePlateExtraWidth strip of the plate. The caller chooses the
        /// orientation through Rotate, passing 0 or 90.
        /// </summary>
        private void DrawDimExtraWidthForDetailing(Drawing.Dxf.IDxf Dxf,double Rotate)
        {
            Dxf.PushAll();
            // Moves the origin to the plate's lower-left corner region (x =
            // -FlangePlateExtraLength, y = -baseY/2) before rotating, so the rotation turns about
            // that point.
            Dxf.Translate(-FlangePlateExtraLength, -GetBaseY()/2);
            Dxf.Rotate(Rotate);
            // Only an unrotated dimension gets the InSide style; the 90-degree call keeps the
            // current style.
            if (Math.Abs(Rotate) < MathExtensions.MathEx.ZERO)
                Dxf.DimStyle(Bentley.SXPlatform.Core.Drawing.DimStyles.InSide);
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(193), Location, 80,
                new MathExtensions.XYZ.xyz(0, 0),
                new MathExtensions.XYZ.xyz(0, -(FlangePlateExtraWidth)),
                        3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            Dxf.PopAll();
        }

        /// <summary>
        /// Dimensions FlangePlateExtraLength along the plate's bottom edge, with a negative offset
        /// that places it below the plate.
        /// </summary>
        private void DrawDimExtraLengthForDetailing(Drawing.Dxf.IDxf Dxf)
        {
            // Bottom edge of the plate outline: half the base width plus the extra width, e.g.
            // baseY 10 and extra 1 give y = -6.
            MathExtensions.XYZ.xyz P1 = new MathExtensions.XYZ.xyz(0, -(GetBaseY()/2 + FlangePlateExtraWidth));
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(194), Location, 81,
                P1,new MathExtensions.XYZ.xyz(-(FlangePlateExtraLength), 0),
                        -5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Length dimension along the top edge of the top plate, starting where the extra width
        /// ends.
        /// </summary>
        private void DrawTopDimensionLength(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            // y = baseY/2 + FlangePlateExtraWidth is the outer edge of the widened plate outline.
            Dxf.Translate(FlangePlateExtraWidth, (GetBaseY()/2 + FlangePlateExtraWidth));
            Drawing.Dxf.RDimensionValues Dimension = new Drawing.Dxf.RDimensionValues(Dxf, GetCompleteDimensionID(57), 0, 0);
            // Bolted plates draw a plain dimension. Welded plates also pass OnDxfVariable and a
            // variable name, which ties the dimension to a connection variable.
            if (IsTopFlangePlateBolted())
                Dimension.DrawInX(TopFPLength, 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            else
                Dimension.DrawInX(TopFPLength, 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In,
                                   OnDxfVariable: OnDxfVariable, Location: 0, VarName: Drawing.Dxf.dxfConnectionVarNames.BeamConnectorLengthTop);

            Dxf.PopMatrix();
        }


        /// <summary>
        /// Vertical width dimension drawn at the free end of the top plate (x = extra width +
        /// TopFPLength), measured downward from +TopFPWidth/2.
        /// </summary>
        private void DrawTopDimensionWidth(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Translating to the upper end and drawing -TopFPWidth makes the dimension cover y
            // from TopFPWidth/2 down to -TopFPWidth/2.
            Dxf.Translate(FlangePlateExtraWidth + TopFPLength, TopFPWidth / 2);
            Drawing.Dxf.RDimensionValues Dimension = new Drawing.Dxf.RDimensionValues(Dxf, GetCompleteDimensionID(58), 0, 0,
                                                        Style: Bentley.SXPlatform.Core.Drawing.DimStyles.InSide);
            if (IsTopFlangePlateBolted())
                Dimension.DrawInY(-TopFPWidth, 7 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            else
                Dimension.DrawInY(-TopFPWidth, 7 * Bentley.Structural.Units.GlobalUnitSystem.Length.In,
                                   OnDxfVariable: OnDxfVariable, Location: Location, VarName: Drawing.Dxf.dxfConnectionVarNames.BeamConnectorWidthTop);
            Dxf.PopMatrix();
        }


        /// <summary>
        /// Dimensions the gap between the top plate's side edge and the widened outline edge,
        /// starting at the plate's upper free corner.
        /// </summary>
        private void DrawTopDimensionSideWidth(Drawing.Dxf.IDxf Dxf)
        {
            Drawing.Dxf.RDimensionValues Dimension = new Drawing.Dxf.RDimensionValues(Dxf, GetCompleteDimensionID(59), FlangePlateExtraWidth + TopFPLength, TopFPWidth / 2,
                                                        Style: Bentley.SXPlatform.Core.Drawing.DimStyles.InSide);

            // Gap = extra width + baseY/2 - TopFPWidth/2, e.g. 1 + 5 - 4 = 2; the negative offset
            // puts it on the opposite side from the width dimension.
            Dimension.DrawInY(FlangePlateExtraWidth + GetBaseY()/2 - TopFPWidth/2, -5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Same as the top-length dimension but for the bottom plate, using dimension number 60 and
        /// the bottom variable when welded.
        /// </summary>
        private void DrawBottomDimensionLength(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(FlangePlateExtraWidth, (GetBaseY() / 2 + FlangePlateExtraWidth));
            Drawing.Dxf.RDimensionValues Dimension = new Drawing.Dxf.RDimensionValues(Dxf, GetCompleteDimensionID(60), 0, 0);
            if (IsBottomFlangePlateBolted())
                Dimension.DrawInX(BottomFPLength, 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            else
                Dimension.DrawInX(BottomFPLength, 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In,
                                   OnDxfVariable: OnDxfVariable, Location: Location, VarName: Drawing.Dxf.dxfConnectionVarNames.BeamConnectorLengthBottom);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Bottom-plate counterpart of the top width dimension, using BottomFPWidth and dimension
        /// number 61.
        /// </summary>
        private void DrawBottomDimensionWidth(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(FlangePlateExtraWidth + BottomFPLength, BottomFPWidth / 2);
            Drawing.Dxf.RDimensionValues Dimension = new Drawing.Dxf.RDimensionValues(Dxf, GetCompleteDimensionID(61), 0, 0,
                                                        Style: Bentley.SXPlatform.Core.Drawing.DimStyles.InSide);
            if (IsBottomFlangePlateBolted())
                Dimension.DrawInY(-BottomFPWidth, 7 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            else
                Dimension.DrawInY(-BottomFPWidth, 7 * Bentley.Structural.Units.GlobalUnitSystem.Length.In,
                                   OnDxfVariable: OnDxfVariable, Location: Location, VarName: Drawing.Dxf.dxfConnectionVarNames.BeamConnectorWidthBottom);
            Dxf.PopMatrix();
        }


        /// <summary>
        /// Bottom-plate counterpart of the side gap dimension; the caller draws it a second time
        /// under a vertical flip for the other side.
        /// </summary>
        private void DrawBottomDimensionSideWidth(Drawing.Dxf.IDxf Dxf)
        {
            Drawing.Dxf.RDimensionValues Dimension = new Drawing.Dxf.RDimensionValues(Dxf, GetCompleteDimensionID(62), 
                                                           FlangePlateExtraWidth + BottomFPLength, BottomFPWidth / 2,
                                                           Style: Bentley.SXPlatform.Core.Drawing.DimStyles.InSide
                                                         );

            Dimension.DrawInY(FlangePlateExtraWidth + (GetBaseY() / 2 - BottomFPWidth / 2), -5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// For a welded bottom plate, draws a leader and a field fillet weld symbol from the beam's
        /// two flange edges (y = ∓bf/2). Both end at one start point below the plate outline.
        /// </summary>
        private void DrawBottomDimensionForWelded(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushAttrib();

            SetWeldedProperties(Dxf);

            // The leader comes from the lower edge; the weld symbol below comes from the upper
            // edge. Both share the x from GetBottomDimensionForWeldedCommonPointX.
            Dxf.cdxfLeader(new MathExtensions.XYZ.xyz[]{   
                                 new MathExtensions.XYZ.xyz((GetBottomDimensionForWeldedCommonPointX()),
                                                            -(BeamPlate.Section.bf / 2)),
                                 GetBottomDimensionForWeldedStartPoint()
                                 }
                                     );

            var objDrawCompound= new Drawing.DrawCompoundDXF(Dxf,OnDxfVariable);
            // The weld symbol is tied to the BeamWeldDBottom variable through OnDxfVariable.
            objDrawCompound.dxfWeldFilletBasic(Points: new MathExtensions.XYZ.xyz[]{
                                                    new MathExtensions.XYZ.xyz((GetBottomDimensionForWeldedCommonPointX()),
                                                            (BeamPlate.Section.bf / 2)),
                                                      GetBottomDimensionForWeldedStartPoint()
                                                            },
                                                  Location: Location,
                                                  VarName: Drawing.Dxf.dxfConnectionVarNames.BeamWeldDBottom,Symbol: (int)Drawing.Dxf.DimTypes.WeldNearField
                                                 );
            Dxf.PopAttrib();
        }


        /// <summary>
        /// Lateral-view thickness dimension of the top plate at its left end (x =
        /// -FlangePlateExtraLength), measured up from the beam top (d/2).
        /// </summary>
        private void DrawLateralDimensionTopTickness(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(189), Location, 517,
                      new MathExtensions.XYZ.xyz(-FlangePlateExtraLength, BeamPlate.Section.d / 2),
                      new MathExtensions.XYZ.xyz(0, TopFPThickness),
                      -(3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In)
                                    );
        }

        /// <summary>
        /// For a bolted top plate, dimensions TopFlangePlateDistToBeamEdge horizontally from the
        /// beam setback, along the top surface of the top plate.
        /// </summary>
        private void DrawLateralDimensionTopBoltToBeamEdge(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(190), Location, 518,
                          new MathExtensions.XYZ.xyz(BeamPlate.Setback, 
                                                    (BeamPlate.Section.d / 2) + TopFPThickness),
                          new MathExtensions.XYZ.xyz(TopFlangePlateDistToBeamEdge, 0),
                           -(3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In)
                         );
        }

        /// <summary>
        /// Mirror of the top thickness dimension: measured downward from -d/2, with a positive
        /// offset so it falls on the opposite side.
        /// </summary>
        private void DrawLateralDimensionBottomTickness(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(191), Location, 546,
                          new MathExtensions.XYZ.xyz(-FlangePlateExtraLength, -BeamPlate.Section.d / 2),
                          new MathExtensions.XYZ.xyz(0, -BottomFPThickness),
                            3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In
                        );
        }

        /// <summary>
        /// Mirror of the top bolt-to-edge dimension, along the bottom surface of the bottom plate.
        /// </summary>
        private void DrawLateralDimensionBottomBoltToBeamEdge(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(192), Location, 547,
                          new MathExtensions.XYZ.xyz(BeamPlate.Setback,
                                                   -( BeamPlate.Section.d / 2 + BottomFPThickness)),
                          new MathExtensions.XYZ.xyz(BottomFlangePlateDistToBeamEdge, 0),
                           3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In
                        );
        }


        /// <summary>
        /// Welded bottom plate: dimensions the weld setback back toward x = 0 and labels it with
        /// GetWeldSetbackLabel.
        /// </summary>
        private void DrawLateralDimensionBottomSetbackForWelded(Drawing.Dxf.IDxf Dxf)
        {
            // A setback within MathEx.ZERO of zero has nothing to dimension, so nothing is drawn.
            if (Math.Abs(BottomFlangePlateWeldSetback)<MathExtensions.MathEx.ZERO)
                return;

            Drawing.Dxf.RDimensionValues Dimension = new Drawing.Dxf.RDimensionValues(Dxf, GetCompleteDimensionID(63),
                                                     BottomFlangePlateWeldSetback, -(BeamPlate.Section.d / 2 + BottomFPThickness));
            // Replaces the dimension text with the weld setback label.
            Dimension.PosText = GetWeldSetbackLabel();

            Dimension.DrawInX(-(BottomFlangePlateWeldSetback),
                                3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In,
                                OnDxfVariable: OnDxfVariable, Location: Location, VarName: Drawing.Dxf.dxfConnectionVarNames.ConnectorWeldSetBackBottom);

        }
     
        /// <summary>
        /// Leader from the midpoint of the extra-length strip on the upper side (y = +baseY/2) to
        /// the weld start point.
        /// </summary>
        private void DrawWeldSupportLeaderSideTop(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.cdxfLeader(new MathExtensions.XYZ.xyz[]{   new MathExtensions.XYZ.xyz(-(FlangePlateExtraLength/2),GetBaseY()/2),
                                                            GetWeldSupportSupportStartPoint()});
        }

        private void DrawWeldSupportLeaderSideBottom(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.cdxfLeader(new MathExtensions.XYZ.xyz[]{   new MathExtensions.XYZ.xyz(-(FlangePlateExtraLength / 2), -GetBaseY() / 2),
                                                            GetWeldSupportSupportStartPoint()});
        }

        /// <summary>
        /// Returns the same Section.a or Section.b choice as GetBaseY; the bottom plate outline
        /// uses this one.
        /// </summary>
        private double GetBottomPlateBaseY()
        {
            if (SupportPositionType == JointType.BeamToColumnWeb)
                return SupportPlate.Section.a;
            else
                return SupportPlate.Section.b;

        }

        /// <summary>
        /// End point shared by the bottom weld leader and symbol: at the bottom plate's free end (x
        /// = extra width + BottomFPLength), 5 * Length.In below the outline edge.
        /// </summary>
        private MathExtensions.XYZ.xyz GetBottomDimensionForWeldedStartPoint()
        {
            return new MathExtensions.XYZ.xyz(
                           FlangePlateExtraWidth + BottomFPLength,
                           -((GetBaseY()/2) + FlangePlateExtraWidth + (5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In)),
                           0);
        }

        /// <summary>
        /// Uses the larger of the beam setback and the weld setback, e.g. 0.5 and 1.0 give 1.0, so
        /// the leader starts at the farther-out point.
        /// </summary>
        private double GetBottomDimensionForWeldedCommonPointX()
        {
            return Math.Max(BeamPlate.Setback, BottomFlangePlateWeldSetback);
        }

        /// <summary>
        /// Total top plate length in the lateral view, e.g. 2 + 1 + 10 = 13.
        /// </summary>
        private double GetLateralPlateTopLength()
        {
            return FlangePlateExtraLength + FlangePlateExtraWidth +  TopFPLength;
        }

        private double GetLateralPlateBottomLength()
        {
            return FlangePlateExtraLength + FlangePlateExtraWidth + BottomFPLength;
        }

        /// <summary>
        /// Full outline width across the support: baseY plus the extra width on both sides, e.g. 10
        /// + 2 × 1 = 12.
        /// </summary>
        private double GetFrontPlateAbsoluteWidth()
        {
            return GetBaseY() + (FlangePlateExtraWidth *2) ;
        }

        /// <summary>
        /// Common end point of the support-side weld leaders: 2 * Length.In further left than the
        /// plate's left end.
        /// </summary>
        private MathExtensions.XYZ.xyz GetWeldSupportSupportStartPoint()
        {
            return new MathExtensions.XYZ.xyz(
                        -(FlangePlateExtraLength + (2 *  Bentley.Structural.Units.GlobalUnitSystem.Length.In)),
                        0,
                        0);
        }
        /// <summary>
        /// Top plate outline: the extra length and extra width strips, the plate length, and the
        /// base width with extra width around a TopFPWidth plate.
        /// </summary>
        protected override void DrawDxfTopPlate(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.dxfFlangePlateHSS(FlangePlateExtraLength,
                                  FlangePlateExtraWidth,
                                  TopFPLength,
                                  GetBaseY(),
                                  FlangePlateExtraWidth,
                                  TopFPWidth);
        }

        /// <summary>
        /// Shifts the base beam-side drawing right by FlangePlateExtraWidth so it lines up with the
        /// widened plate.
        /// </summary>
        protected override void DrawDxfTopBeamSide(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(FlangePlateExtraWidth, 0);
            base.DrawDxfTopBeamSide(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Draws length, width and one side gap, then draws the side gap again under a vertical
        /// flip so both sides are dimensioned.
        /// </summary>
        protected override void DrawDxfTopDimension(Drawing.Dxf.IDxf Dxf)
        {
            DrawTopDimensionLength(Dxf);
            DrawTopDimensionWidth(Dxf);
            DrawTopDimensionSideWidth(Dxf);
            // The flip is wrapped in Push/PopMatrix so only the second side-gap call is mirrored.
            Dxf.PushMatrix();
            Dxf.FlipVertical();
            DrawTopDimensionSideWidth(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Bottom plate outline, the same as the top plate but with bottom sizes and
        /// GetBottomPlateBaseY.
        /// </summary>
        protected override void DrawDxfBottomPlate(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.dxfFlangePlateHSS(FlangePlateExtraLength,
                                          FlangePlateExtraWidth,
                                          BottomFPLength,
                                          GetBottomPlateBaseY(),
                                          FlangePlateExtraWidth,
                                          BottomFPWidth);
        }
        protected override void DrawDxfBottomBeamSide(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(FlangePlateExtraWidth, 0);
            base.DrawDxfBottomBeamSide(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Bottom view dimensions follow the top view pattern; welded bottom plates also get the
        /// weld leader and symbol.
        /// </summary>
        protected override void DrawDxfBottomDimension(Drawing.Dxf.IDxf Dxf)
        {
            DrawBottomDimensionLength(Dxf);
            DrawBottomDimensionWidth(Dxf);
            DrawBottomDimensionSideWidth(Dxf);
            Dxf.PushMatrix();
            Dxf.FlipVertical();
            DrawBottomDimensionSideWidth(Dxf);
            Dxf.PopMatrix();
            // Bolted plates skip the weld annotation.
            if (!IsBottomFlangePlateBolted())
                DrawBottomDimensionForWelded(Dxf);
        }

        /// <summary>
        /// Lateral view: draws the top plate above the beam (y = d/2 + t/2) and the bottom plate
        /// below it, each with its full lateral length.
        /// </summary>
        protected override void DrawDxfLateralPlate(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            // x = L/2 - FlangePlateExtraLength, e.g. 13/2 - 2 = 4.5; y puts the plate's
            // mid-thickness half a thickness above d/2.
            Dxf.Translate((GetLateralPlateTopLength() / 2) - FlangePlateExtraLength,
                           (BeamPlate.Section.d / 2 + (TopFPThickness / 2)));
            Dxf.cdxfGeneralPlate(GetLateralPlateTopLength(), TopFPThickness, FlangePlateExtraLength + FlangePlateExtraWidth,
                                  false);
            Dxf.PopMatrix();

            // Bottom plate placed symmetrically below the beam, using the bottom length and
            // thickness.
            Dxf.PushMatrix();
            Dxf.Translate((GetLateralPlateBottomLength() / 2) - FlangePlateExtraLength,
                            -(BeamPlate.Section.d / 2 + (BottomFPThickness / 2)));
            Dxf.cdxfGeneralPlate(GetLateralPlateBottomLength(), BottomFPThickness, FlangePlateExtraLength + FlangePlateExtraWidth,
                                 false);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralBeamSide(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(FlangePlateExtraWidth, 0);
            base.DrawDxfLateralBeamSide(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Thickness dimensions are always drawn. Bolt-to-edge dimensions appear only for bolted
        /// plates, and a welded bottom plate gets its setback dimension instead.
        /// </summary>
        protected override void DrawDxfLateralDimension(Drawing.Dxf.IDxf Dxf)
        {
            DrawLateralDimensionTopTickness(Dxf);
            if (IsTopFlangePlateBolted())
                DrawLateralDimensionTopBoltToBeamEdge(Dxf);

            DrawLateralDimensionBottomTickness(Dxf);
            if (IsBottomFlangePlateBolted())
                DrawLateralDimensionBottomBoltToBeamEdge(Dxf);
            else
                DrawLateralDimensionBottomSetbackForWelded(Dxf);
        }

        /// <summary>
        /// Front view: draws both plates at the full outline width, with side values derived from
        /// (outline width - plate width)/2, e.g. (12 - 8)/2 = 2 and -2.
        /// </summary>
        protected override void DrawDxfFrontPlate(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Uses BeamSectionD here, where the lateral view uses BeamPlate.Section.d.
            Dxf.Translate(0, ( BeamSectionD + TopFPThickness) / 2);
            Dxf.cdxfGeneralPlate(GetFrontPlateAbsoluteWidth(), TopFPThickness,
                                 (GetFrontPlateAbsoluteWidth() - TopFPWidth) / 2,
                                 -((GetFrontPlateAbsoluteWidth() - TopFPWidth) / 2), false, false);
            Dxf.PopMatrix();

            Dxf.PushMatrix(); 
            Dxf.Translate(0, - (BeamSectionD + BottomFPThickness) / 2);
            Dxf.cdxfGeneralPlate(GetFrontPlateAbsoluteWidth(), BottomFPThickness,
                                  (GetFrontPlateAbsoluteWidth() - BottomFPWidth) / 2,
                                 -((GetFrontPlateAbsoluteWidth() - BottomFPWidth) / 2), false, false);
            Dxf.PopMatrix();
        }
        /// <summary>
        /// Places the top detailing title at the plate's left end, 3 * Length.In above the widened
        /// outline edge.
        /// </summary>
        protected override void DrawDxfDetailingTitleTopView(Drawing.Dxf.IDxf Dxf)
        {
            DrawTopDetailingTitle(Dxf, new MathExtensions.XYZ.xyz(-FlangePlateExtraLength,
                                       GetBaseY() / 2 + FlangePlateExtraWidth + (3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In)),
                                   GetTopConnectorTitle()
                                 );
        }

        /// <summary>
        /// The detailing plate view reuses the normal top plate outline.
        /// </summary>
        protected override void DrawDxfDetailingPlateTopView(Drawing.Dxf.IDxf Dxf)
        {
            DrawDxfTopPlate(Dxf);
        }

        protected override void DrawDxfDetailingBeamSideTopView(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(FlangePlateExtraWidth, 0);
            base.DrawDxfDetailingBeamSideTopView(Dxf);
            Dxf.PopMatrix();

        }

        /// <summary>
        /// 560 is the VarName passed to the support weld symbol for the top detailing view.
        /// </summary>
        protected override void DrawDxfDetailingSupportSideTopView(Drawing.Dxf.IDxf Dxf)
        {
            DrawDxfWeldSupport(Dxf, 560);
        }

        /// <summary>
        /// Draws the inherited detailing dimensions shifted by the extra width, then adds this
        /// class's extra width and extra length dimensions.
        /// </summary>
        protected override void DrawDxfDetailingDimensionTopView(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(FlangePlateExtraWidth, 0);
            base.DrawDxfDetailingDimensionTopView(Dxf);
            Dxf.PopMatrix();
            // Unrotated extra-width dimension at the plate's left side, in InSide style.
            DrawDimExtraWidthForDetailing(Dxf, 0);
            DrawDimExtraLengthForDetailing(Dxf);

            // Second extra-width dimension, moved by (+extra length, -extra width) and rotated 90
            // degrees.
            Dxf.PushMatrix();
            Dxf.Translate(FlangePlateExtraLength, -FlangePlateExtraWidth);
            DrawDimExtraWidthForDetailing(Dxf, 90);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfDetailingTitleBottomView(Drawing.Dxf.IDxf Dxf)
        {
            DrawBottomDetailingTitle(Dxf, new MathExtensions.XYZ.xyz(-FlangePlateExtraLength,
                                       GetBaseY() / 2 + FlangePlateExtraWidth + (3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In))
                                 );
        }

        protected override void DrawDxfDetailingPlateBottomView(Drawing.Dxf.IDxf Dxf)
        {
            DrawDxfBottomPlate(Dxf);
        }
        /// <summary>
        /// Draws the bottom beam-flange bolts in a top-view orientation, shifted by the extra
        /// width, rather than calling the base detailing method.
        /// </summary>
        protected override void DrawDxfDetailingBeamSideBottomView(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(FlangePlateExtraWidth, 0);
            dxfBoltsForBeamFlange(Dxf, BottomFlangePlateBeam, ViewType.Top, true);
            Dxf.PopMatrix();
        }
        protected override void DrawDxfDetailingSupportSideBottomView(Drawing.Dxf.IDxf Dxf)
        {
            DrawDxfWeldSupport(Dxf, 570);
        }

        /// <summary>
        /// Bottom detailing dimensions repeat the top view sequence: shifted base dimensions, then
        /// extra width at 0 and 90 degrees and extra length.
        /// </summary>
        protected override void DrawDxfDetailingDimensionBottomView(Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(FlangePlateExtraWidth, 0);
            base.DrawDxfDetailingDimensionBottomView(Dxf);
            Dxf.PopMatrix();

            DrawDimExtraWidthForDetailing(Dxf, 0);
            DrawDimExtraLengthForDetailing(Dxf);
            Dxf.PushMatrix();
            Dxf.Translate(FlangePlateExtraLength, -FlangePlateExtraWidth);
            DrawDimExtraWidthForDetailing(Dxf, 90);
            Dxf.PopMatrix();
        }


        /// <summary>
        /// Passes both plates to the base connector; this class adds no state of its own.
        /// </summary>
        public TFlangePlateConnectorHSSDXF(Plates.TGenericPlate BeamPlate, Plates.TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate) { }

    }
}
