/*
 * Draws the top, lateral and front views of a cap plate connection as DXF: the cap plate, an
 * optional connection plate, the bolt pattern, optional paired stiffeners, and the dimensions and
 * labels for each. The base class calls the protected DrawDxf* overrides one view at a time, and
 * each override draws through the shared IDxf transform stack. Every helper brackets its
 * translations and flips in Push/Pop pairs, so the caller's origin is back in place when the
 * helper returns. Symmetric parts are drawn once, mirrored with FlipHorizontal (and FlipVertical
 * in the top view), and then drawn again. Dimension IDs are offset by Location through
 * GetCompleteDimensionID.
 */
namespace SteelFrameConnectionElements.Connector
{
    #region Using Directives

    using System;





    using global::SteelFrameConnectionElements.Drawing.Dxf;

    using Bentley.SXPlatform.Core.Drawing;

    using MathExtensions;

    using MathExtensions.XYZ;

    using global::SteelFrameConnectionElements.Plates;

    using Bentley.Structural.Units;

    #endregion

    public class TCapPlateConnectorDXF : TCapPlateConnector
    {
        #region -- Contructor and Auxiliar --

        /// <summary>
        /// Width is taken from the support's L and length from its b; the top view draws length
        /// along X and width along Y.
        /// </summary>
        private double GetCapPlateWidth()
        {
            return CapPlateSupport.L;
        }

        private double GetCapPlateLength()
        {
            return CapPlateSupport.b;
        }

        /// <summary>
        /// Height at which the stiffeners start: on top of the cap plate plus the connection plate
        /// when built-up, otherwise plus the beam flange. For example, a cap plate of 20 and a
        /// flange of 12 give 32.
        /// </summary>
        private double GetVerticalStiffenerPosition()
        {
            if (IsBuiltUp) return (CapPlateThickness + ConnectionPlateThickness);
            return (CapPlateThickness + BeamPlate.Section.tf);
        }

        /// <summary>
        /// Shifts a fixed base ID by Location. For example, 21 at Location 100 gives 121.
        /// </summary>
        private int GetCompleteDimensionID(int Id)
        {
            return Id + Location;
        }

        #endregion

        #region -- Draw Stiffeners --

        /// <summary>
        /// Only the two-stiffener layout is drawn. One stiffener is drawn, then the frame is
        /// mirrored in X and the same call draws its partner. PushAll/PopAll also undo the geometry
        /// style set by StiffenerGeometry.
        /// </summary>
        private void DrawStiffenersLateral(IDxf Dxf)
        {
            if (StiffenerNumber != CapPlateStiffeners.TwoStiffener) return;
            Dxf.PushAll();
            Dxf.StiffenerGeometry();
            Dxf.Translate(0, GetVerticalStiffenerPosition());
            DrawStiffenersLateralStiffener(Dxf);
            Dxf.FlipHorizontal();
            DrawStiffenersLateralStiffener(Dxf);
            Dxf.PopAll();
        }

        private void DrawStiffenersLateralDimension(IDxf Dxf)
        {
            if (StiffenerNumber != CapPlateStiffeners.TwoStiffener) return;
            Dxf.PushMatrix();
            // Moves up by the stiffener height (d/2 - tf) so the thickness dimensions sit at the
            // top edge of each stiffener.
            Dxf.Translate(0, GetVerticalStiffenerPosition() + (BeamPlate.Section.d / 2.0 - BeamPlate.Section.tf));
            DrawStiffenersLateralDimensionStiffenerThickness(Dxf);
            Dxf.FlipHorizontal();
            DrawStiffenersLateralDimensionStiffenerThickness(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// The three accumulated flips place the same stiffener in all four quadrants: as drawn,
        /// mirrored in X, mirrored in X and Y, and then mirrored in Y only, because the last
        /// horizontal flip undoes the first.
        /// </summary>
        private void DrawStiffenersTop(IDxf Dxf)
        {
            if (StiffenerNumber != CapPlateStiffeners.TwoStiffener) return;
            Dxf.PushAll();
            Dxf.StiffenerGeometry();
            Dxf.LineStyle(LineStyles.Dash);
            DrawStiffenersTopStiffener(Dxf);
            Dxf.FlipHorizontal();
            DrawStiffenersTopStiffener(Dxf);
            Dxf.FlipVertical();
            DrawStiffenersTopStiffener(Dxf);
            Dxf.FlipHorizontal();
            DrawStiffenersTopStiffener(Dxf);
            Dxf.PopAll();
        }

        private void DrawStiffenersFront(IDxf Dxf)
        {
            if (StiffenerNumber != CapPlateStiffeners.TwoStiffener) return;
            Dxf.PushAll();
            Dxf.StiffenerGeometry();
            Dxf.Translate(0, GetVerticalStiffenerPosition());
            DrawStiffenersFrontStiffener(Dxf);
            Dxf.FlipHorizontal();
            DrawStiffenersFrontStiffener(Dxf);
            Dxf.PopAll();
        }

        /// <summary>
        /// Adds two dimensions for the right-hand stiffener: its height, measured up from its base
        /// at x = tw/2 + StiffenerWidth, and its width, measured back toward the web from its top
        /// corner.
        /// </summary>
        private void DrawStiffenersFrontDimension(IDxf Dxf)
        {
            if (StiffenerNumber != CapPlateStiffeners.TwoStiffener) return;
            Dxf.PushMatrix();
            Dxf.Translate(0, GetVerticalStiffenerPosition());

            RDimensionValues AuxDimension = new RDimensionValues(Dxf, GetCompleteDimensionID(21), BeamPlate.Section.tw / 2.0 + StiffenerWidth, 0);
            AuxDimension.DrawInY(BeamPlate.Section.d / 2.0 - BeamPlate.Section.tf, -GetVerticalSizeForDims() / 4.0);

            AuxDimension = new RDimensionValues(Dxf, GetCompleteDimensionID(22), BeamPlate.Section.tw / 2.0 + StiffenerWidth, (BeamPlate.Section.d / 2.0 - BeamPlate.Section.tf));
            AuxDimension.DrawInX(-StiffenerWidth, -GetVerticalSizeForDims() / 5.0, OnDxfVariable, Location, 68);

            Dxf.PopMatrix();
        }

        /// <summary>
        /// Returns the two points passed to dxfWeldFilletBasic for the weld callout. Only the first
        /// point depends on the support type (HSS rectangular, column flange, or otherwise). The
        /// second point is always (0.6·bf, bf).
        /// </summary>
        private xyz[] GetTopDimensionWellPoints()
        {
            xyz[] WellPoints = new xyz[2];
            if (SupportIsHSSRectangularSection)
            {
                WellPoints[0] = new xyz(SupportWebThickness * 2, SupportTransversalAxisLength / 2.0);
            }
            else if (SupportPositionType == JointType.BeamToColumnFlange)
            {
                WellPoints[0] = new xyz(BeamSectionBf * 0.1, SupportWebThickness / 2.0);
            }
            else
            {
                WellPoints[0] = new xyz(SupportWebThickness / 2.0, BeamSectionBf * 0.1);
            }
            WellPoints[1] = new xyz(BeamSectionBf * 0.6, BeamSectionBf);
            return WellPoints;
        }

        #region -- DxF To Draw Vertical Stiffeners --

        /// <summary>
        /// The stiffener height is d/2 - tf; with d = 300 and tf = 10 it is 140. The half-size
        /// offsets put the stiffener's outer face at SupportPlate.h/2 and its base at the current
        /// origin, because the plates are drawn centred on the translated point, as the cap plate
        /// in DrawDxfLateralPlate is.
        /// </summary>
        private void DrawStiffenersLateralStiffener(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate((SupportPlate.h / 2.0) - (StiffenerThickness / 2.0), (BeamPlate.Section.d / 2.0 - BeamPlate.Section.tf) / 2.0);
            Dxf.cdxfGeneralPlate(StiffenerThickness, BeamPlate.Section.d / 2.0 - BeamPlate.Section.tf, 0, false);
            Dxf.PopMatrix();
        }

        private void DrawStiffenersLateralDimensionStiffenerThickness(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate((SupportPlate.h / 2.0), 0);
            Dxf.cdxfDimensionInX(GetCompleteDimensionID(174), -StiffenerThickness, -BeamPlate.Section.d / 5.0, OnDxfVariable, Location, 66);
            Dxf.PopMatrix();
        }

        private void DrawStiffenersTopStiffener(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Centres the stiffener in Y half its width outside the web face, so it spans from
            // tw/2 to tw/2 + StiffenerWidth.
            Dxf.Translate((SupportPlate.h / 2.0) - (StiffenerThickness / 2.0), (BeamPlate.Section.tw / 2.0 + StiffenerWidth / 2));
            Dxf.cdxfGeneralPlate(StiffenerThickness, StiffenerWidth, 0, false);
            Dxf.PopMatrix();
        }

        private void DrawStiffenersFrontStiffener(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(BeamPlate.Section.tw / 2.0 + StiffenerWidth / 2.0, (BeamPlate.Section.d / 2.0 - BeamPlate.Section.tf) / 2.0);
            Dxf.cdxfGeneralPlate(StiffenerWidth, BeamPlate.Section.d / 2.0 - BeamPlate.Section.tf, 0, false);
            Dxf.PopMatrix();
        }

        #endregion

        #endregion

        #region -- Lateral --

        /// <summary>
        /// Starts at the first bolt line (PlateLeH in from the left edge) and measures back to the
        /// edge. DrawDxfLateralDimension calls it a second time under a horizontal flip for the
        /// right edge.
        /// </summary>
        private void DrawLateralDimensionLeV(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(-GetCapPlateLength() / 2.0 + PlateLeH, 0);
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(175), Location, 29, new xyz(0, 0), new xyz(-PlateLeH, 0), -GetVerticalSizeForDims() / 6.0);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Measures DistBoltsFlange back from the point that lies DistBoltsFlange beyond the first
        /// bolt line. Its dimension line is offset twice as far as the edge dimension (1/3 against
        /// 1/6 of the vertical size), so the two lines do not overlap.
        /// </summary>
        private void DrawLateralDimensionBoltToFlange(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(-GetCapPlateLength() / 2.0 + PlateLeH + DistBoltsFlange, 0);
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(176), Location, 39, new xyz(0, 0), new xyz(-DistBoltsFlange, 0), -GetVerticalSizeForDims() / 3.0);
            Dxf.PopMatrix();
        }

        #endregion

        #region -- Front --

        private void DrawFrontDimensionLeH(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(-GetCapPlateWidth() / 2.0 + PlateLeV, 0);
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(177), Location, 28, new xyz(0, 0), new xyz(-PlateLeV, 0), -GetVerticalSizeForDims() / 4.0);
            Dxf.PopMatrix();
        }

        #endregion

        #region -- Build the Vistas --

        /// <summary>
        /// The cap plate outline is dashed only inside PushAttrib/PopAttrib, so the style does not
        /// carry over to the stiffeners. The stiffeners apply their own dashed style.
        /// </summary>
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            Dxf.PushAttrib();
            Dxf.LineStyle(LineStyles.Dash);
            Dxf.cdxfGeneralPlate(GetCapPlateLength(), GetCapPlateWidth(), 0, false);
            Dxf.PopAttrib();
            DrawStiffenersTop(Dxf);
        }

        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            return;
        }

        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Moves to the corner bolt, which sits PlateLeH and PlateLeV in from the lower-left
            // plate corner; the bolt grid is laid out from there.
            Dxf.Translate(-GetCapPlateLength() / 2.0 + PlateLeH, -GetCapPlateWidth() / 2.0 + PlateLeV);
            dxfCircularBoltsBasic(Dxf, PlateNrow, PlateNcol, PlateSpaV, PlateSpaH, BoltsBeam.Diameter);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Moves the bolt label anchor from the top-left bolt by 0.36 bolt diameters toward the
            // inside. The label reports PlateNrow × PlateNcol bolts, for example 2 × 2 = 4.
            Dxf.Translate(-GetCapPlateLength() / 2.0 + PlateLeH - BoltsBeam.Diameter * 0.36, GetCapPlateWidth() / 2.0 - PlateLeV + BoltsBeam.Diameter * 0.36);
            dxfBoltedSupportInfo(Dxf, new xyz(0, 0), -BeamSectionBf * 0.3, BeamSectionBf * 0.75, PlateNrow * PlateNcol);
            Dxf.PopMatrix();
            dxfWeldFilletBasic(Dxf, GetTopDimensionWellPoints(), Location, 37, 4);
        }

        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            // The connection plate sits directly on the cap plate, from y = CapPlateThickness to
            // CapPlateThickness + ConnectionPlateThickness. It is drawn in its own colour, and
            // PushAll/PopAll restore the previous colour afterwards.
            if (IsBuiltUp)
            {
                Dxf.PushAll();
                Dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
                Dxf.Translate(0, CapPlateThickness + ConnectionPlateThickness / 2.0);
                Dxf.cdxfGeneralPlate(GetCapPlateLength(), ConnectionPlateThickness, 0, false);
                Dxf.PopAll();
            }

            Dxf.PushMatrix();
            // Raises the plate by half its thickness so that the cap plate spans y = 0 to
            // CapPlateThickness.
            Dxf.Translate(0, CapPlateThickness / 2.0);
            Dxf.cdxfGeneralPlate(GetCapPlateLength(), CapPlateThickness, 0, false);
            Dxf.PopMatrix();

            DrawStiffenersLateral(Dxf);
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            return;
        }

        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // After the -90° rotation the bolt row's length runs vertically, so the bolts, centred
            // at BoltSupportLength/2, stand on y = 0. A row of PlateNcol bolts at PlateSpaH
            // spacing is drawn, starting at the first bolt line.
            Dxf.Translate(-GetCapPlateLength() / 2.0 + PlateLeH, BoltSupportLength / 2.0);
            Dxf.Rotate(-90);
            dxfRectangularBoltsBasic(Dxf, PlateNcol, PlateSpaH, BoltsBeam.Diameter, BoltSupportLength);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Each edge dimension pair gets its own Push/Pop so that the horizontal flip used for the
        /// second copy does not affect the next pair or the stiffener dimensions.
        /// </summary>
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            Dxf.PushMatrix();
            DrawLateralDimensionLeV(Dxf);
            Dxf.FlipHorizontal();
            DrawLateralDimensionLeV(Dxf);
            Dxf.PopMatrix();

            Dxf.PushMatrix();
            DrawLateralDimensionBoltToFlange(Dxf);
            Dxf.FlipHorizontal();
            DrawLateralDimensionBoltToFlange(Dxf);
            Dxf.PopMatrix();

            DrawStiffenersLateralDimension(Dxf);
        }

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            if (IsBuiltUp)
            {
                Dxf.PushAll();
                Dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
                Dxf.Translate(0, CapPlateThickness + ConnectionPlateThickness / 2.0);
                Dxf.cdxfGeneralPlate(GetCapPlateWidth(), ConnectionPlateThickness, 0, false);
                Dxf.PopAll();
            }

            Dxf.PushMatrix();
            Dxf.Translate(0, CapPlateThickness / 2.0);
            Dxf.cdxfGeneralPlate(GetCapPlateWidth(), CapPlateThickness, 0, false);
            Dxf.PopMatrix();

            DrawStiffenersFront(Dxf);
        }

        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            return;
        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(-GetCapPlateWidth() / 2.0 + PlateLeV, BoltSupportLength / 2.0);
            Dxf.Rotate(-90);
            dxfRectangularBoltsBasic(Dxf, PlateNrow, PlateSpaV, BoltsBeam.Diameter, BoltSupportLength);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// The bolt spacing dimension runs from -PlateSpaV/2 across PlateSpaV, so it is centred on
        /// the plate axis. The thickness dimensions are anchored at the plate's left edge; the
        /// connection plate's thickness is measured downward from its top only when the connection
        /// is built-up.
        /// </summary>
        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            Dxf.PushMatrix();
            DrawFrontDimensionLeH(Dxf);
            Dxf.FlipHorizontal();
            DrawFrontDimensionLeH(Dxf);
            Dxf.PopMatrix();

            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(178), Location, 25, new xyz(-PlateSpaV / 2.0, 0), new xyz(PlateSpaV, 0), GetVerticalSizeForDims() / 2.5);

            RDimensionValues AuxDimension = new RDimensionValues(Dxf, GetCompleteDimensionID(23), -GetCapPlateWidth() / 2.0, 0);
            AuxDimension.DrawInY(CapPlateThickness, GetVerticalSizeForDims() / 5.0, OnDxfVariable, Location, 50);

            if (IsBuiltUp)
            {
                AuxDimension = new RDimensionValues(Dxf, GetCompleteDimensionID(24), -GetCapPlateWidth() / 2.0, CapPlateThickness + ConnectionPlateThickness);
                AuxDimension.DrawInY(-ConnectionPlateThickness, -GetVerticalSizeForDims() / 3.5, OnDxfVariable, Location, 56);
            }

            DrawStiffenersFrontDimension(Dxf);
        }

        #endregion

        /// <summary>
        /// A cap plate connector is drawn with no vertical offset from the beam.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        /// <summary>
        /// Fills the label variables for this Location. Variable 30 joins the bolt count to the
        /// bolt label, so BoltsCount 4 yields "4" followed by GetBoltLabel(). Variables 34 and 8
        /// both receive the same slot-direction label. Sender is not read.
        /// </summary>
        override protected void PonDxfVariablesForInfoBoltSupport(Object Sender, int BoltsCount)
        {
            DoDxfVariable(Location, 30, BoltsCount.ToString() + GetBoltLabel(), string.Empty);
            DoDxfVariable(Location, 33, GetConnectorBoltHoleTypeLabel(), string.Empty);
            DoDxfVariable(Location, 34, GetBoltDirectionSlotLabel(), string.Empty);
            DoDxfVariable(Location, 7, GetBeamBoltHoleTypeLabel(), string.Empty);
            DoDxfVariable(Location, 8, GetBoltDirectionSlotLabel(), string.Empty);
        }

        public TCapPlateConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
        }
    }
}
