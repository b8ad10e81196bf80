/*
 * Draws an angle connector into DXF top, lateral and front views, in one of two placements chosen
 * by AngleIsTopLocated: beside the beam web or on top of the beam. DrawAngleTopView,
 * DrawAngleLateralView and DrawAngleFrontView branch on that flag, shift, flip or rotate the Dxf
 * matrix and then call the base class view drawing. The protected overrides supply the pieces of
 * each view: the plate outline, the bolts or welds of the beam and support legs, and the
 * dimensions. Each transform sits between PushMatrix and PopMatrix, and each attribute change
 * between PushAttrib and PopAttrib, so no state carries over to later drawing. Command IDs are
 * offset by Location.
 */
namespace SteelFrameConnectionElements.Connector
{
    using global::SteelFrameConnectionElements.Drawing.Dxf;
    using global::SteelFrameConnectionElements.Plates;

    /// <summary>
    /// Angle connector drawn in DXF views.
    /// </summary>
    public class TAngleConnectorDxf : TAngleConnector
    {
        #region ---- View's Elements Values ----

        /// <summary>
        /// Gives the beam leg bolt length when that leg is bolted and 0 when it is not.
        /// </summary>
        private double GetAngleBeamBoltLength()
        {
            if (this.IsAngleBeamBolted())
            {
                return this.AngleBeam.BoltLength;
            }
            return 0;
        }

        private double GetAngleBeamWidth()
        {
            return this.AngleBeam.b;
        }

        private double GetAngleBeamTp()
        {
            return this.AngleBeam.tp;
        }

        private double GetAngleSupportWidth()
        {
            return this.AngleSupport.b;
        }

        private double GetAngleSupportTp()
        {
            return this.AngleSupport.tp;
        }

        /// <summary>
        /// Adds Location to an enum command ID. For example, Id 10 at Location 2 gives 12.
        /// </summary>
        private int GetCompleteCommandID(int Id)
        {
            int complete = Id + this.Location;
            return complete;
        }
        #endregion      

        /// <summary>
        /// Side-located top view shifts the base top view by -BeamSectionTw/2 in Y. The push and
        /// pop keep the shift local to this call.
        /// </summary>
        private void DrawAngleSideLocatedTopView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, -this.BeamSectionTw / 2.0);
            base.DrawDxfTopView(Dxf, true, true);
            Dxf.PopMatrix();
        }

        private void DrawAngleSideLocatedeLateralView(IDxf Dxf)
        {
            base.DrawDxfLateralView(Dxf);
        }

        /// <summary>
        /// The side-located front view uses the same half web thickness offset, applied in X
        /// instead of Y.
        /// </summary>
        private void DrawAngleSideLocatedFrontView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(-this.BeamSectionTw / 2.0, 0);
            base.DrawDxfFrontView(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// For a top-located angle, the top view is drawn with the base lateral view and no
        /// transform.
        /// </summary>
        private void DrawAngleTopLocatedTopView(IDxf Dxf)
        {
            this.DrawAngleSideLocatedeLateralView(Dxf);
        }

        /// <summary>
        /// For a top-located angle, the lateral view is the base top view: moved by half the beam
        /// depth in Y and mirrored vertically.
        /// </summary>
        private void DrawAngleTopLocatedLateralView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, this.BeamSectionD / 2.0);
            Dxf.FlipVertical();
            base.DrawDxfTopView(Dxf, true, true);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// For a top-located angle, the front view is the base front view, moved by half the beam
        /// depth and turned by -90.
        /// </summary>
        private void DrawAngleTopLocatedFrontView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, this.BeamSectionD / 2.0);
            Dxf.Rotate(-90);
            base.DrawDxfFrontView(Dxf);
            Dxf.PopMatrix();
        }

        #region ---- DXF Views ----

        /// <summary>
        /// Value passed as the fourth argument of dxfAngleL. A side-located angle uses the beam
        /// plate Setback and a top-located angle uses the beam leg width.
        /// </summary>
        private double GetContinuousValue()
        {
            if (this.AngleIsTopLocated == false)
            {
                return this.BeamPlate.Setback;
            }

            return this.GetAngleBeamWidth();
        }

        #region ---- DXF Dimensions ----

        private void DrawDxfDimAngleWidth(IDxf Dxf)
        {
            // Width dimension carries the beam leg and support leg widths. It is placed at X =
            // -beam width and offset by -5 in.
            RDimensionValues measues = new RDimensionValues(Dxf, this.GetCompleteCommandID((int)ConnectorCommandsID.AngleWidthDim), this.GetAngleBeamWidth(), this.GetAngleSupportWidth());
            measues.DrawInX(-this.GetAngleBeamWidth(), -5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        private void DrawDxfDimAngleHeight(IDxf Dxf)
        {
            // Height dimension carries the beam leg width with 0 as its second value. It is drawn
            // in Y from -support width, offset by 5 in.
            RDimensionValues measues = new RDimensionValues(Dxf, this.GetCompleteCommandID((int)ConnectorCommandsID.TopAngleHeight), this.GetAngleBeamWidth(), 0);
            measues.DrawInY(-this.GetAngleSupportWidth(), 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        private void DrawDxfLateralDimensionAngleLength(IDxf Dxf)
        {
            // Starts at -L/2 and spans L, so a 12 in angle is dimensioned from -6 in to +6 in
            // about the origin.
            RDimensionValues measues = new RDimensionValues(Dxf, this.GetCompleteCommandID((int)ConnectorCommandsID.BeamAngleLength), this.GetAngleBeamWidth(), -this.GetAngleLength() / 2.0);

            // If either leg is bolted, a plain dimension is drawn. Only when both legs are welded
            // does it also receive OnDxfVariable, Location and the dimAngleL line weight.
            if (this.IsAngleBeamBolted() || this.IsAngleSupportBolted())
            {
                measues.DrawInY(this.GetAngleLength(), -12.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            }
            else
            {
                measues.DrawInY(this.GetAngleLength(), -12.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, this.OnDxfVariable, this.Location, (int)ConnectorLineWeightDimensions.dimAngleL);
            }
        }
        #endregion

        #region ---- DXF Front ----

        private void DrawDxfFrontDrawBolts(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // X is BoltLength/2 - tp. Y centres the ncol bolts: with ncol 3 and SpaH 3 in, it
            // starts at -3 in, giving bolts at -3, 0 and +3 in.
            Dxf.Translate((this.GetAngleBeamBoltLength() / 2.0) - this.GetAngleBeamTp(), -((this.AngleBeam.ncol - 1) * this.AngleBeam.SpaH / 2.0));
            this.dxfRectangularBoltsBasic(Dxf, this.AngleBeam.ncol, this.AngleBeam.SpaH, this.AngleBeam.Bolt.Diameter, this.AngleBeam.BoltLength);
            Dxf.PopMatrix();
        }

        private void DrawDxfFrontDrawWelds(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // A top-located angle turns the weld leader by 90 so it matches the rotated front
            // view.
            if (this.AngleIsTopLocated == true)
            {
                Dxf.Rotate(90);
            }
            // Fillet weld leader from the origin to (5 in, -L/2), using the beam leg and
            // other-side line weights.
            this.dxfWeldFilletBasic(Dxf, new MathExtensions.XYZ.xyz[2] { MathExtensions.XYZ.xyz.ZERO, new MathExtensions.XYZ.xyz(5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, -this.GetAngleLength() / 2.0) }, this.Location, (int)ConnectorLineWeightBasic.WeldAngleBeamLeg, (int)ConnectorLineWeightBasic.WeldAngleOtherSide);
            Dxf.PopMatrix();
        }
        #endregion

        #region ---- DXF Front Support ----

        private void DrawDxfFrontSupportSideDrawBolts(IDxf Dxf)
        {
            // Attributes are saved so that disabling dimensions for a top-located angle affects
            // only these bolts.
            Dxf.PushAttrib();
            if (this.AngleIsTopLocated == true)
            {
                Dxf.Disable(Bentley.SXPlatform.Core.Drawing.Element.Dimension);
            }
            Dxf.PushMatrix();
            // X = -b + LeV puts the bolt line LeV inside the support leg edge at -b. Y centres the
            // columns the same way as the beam side bolts.
            Dxf.Translate(-this.AngleSupport.b + this.AngleSupport.LeV, -((this.AngleSupport.ncol - 1) * this.AngleSupport.SpaH / 2.0));
            this.dxfCircularBoltsBasic(Dxf, this.AngleSupport.ncol, this.AngleSupport.nrow, this.AngleSupport.SpaH, this.AngleSupport.SpaV, this.AngleSupport.Bolt.Diameter);
            Dxf.PopMatrix();
            Dxf.PopAttrib();
        }

        private int DrawDxfFrontSupportSideGetWeldSymbol()
        {
            // Weld symbol is other-side for a side-located angle and arrow-side for a top-located
            // one.
            int weldSym = (int)ConnectorLineWeightBasic.WeldAngleOtherSide;
            if (this.AngleIsTopLocated == true)
            {
                weldSym = (int)ConnectorLineWeightBasic.WeldAngleArrowSide;
            }
            return weldSym;
        }

        private void DrawDxfFrontSupportSideDrawWelds(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Starts at the support leg edge (-width). The leader goes to (-5 in, -L/2), mirroring
            // the beam side weld leader.
            Dxf.Translate(-this.GetAngleSupportWidth(), 0);
            if (this.AngleIsTopLocated == true)
            {
                Dxf.Rotate(90);
            }
            this.dxfWeldFilletBasic(Dxf, new MathExtensions.XYZ.xyz[2] { MathExtensions.XYZ.xyz.ZERO, new MathExtensions.XYZ.xyz(-5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, -this.GetAngleLength() / 2.0) }, this.Location, (int)ConnectorLineWeightBasic.WeldAngleOutBeamLeg, this.DrawDxfFrontSupportSideGetWeldSymbol());
            Dxf.PopMatrix();
        }
        #endregion
        #endregion

        #region ---- DXF Connector Elements ----

        #region ---- DXF Views ----

        /// <summary>
        /// Draw top view of the plate.
        /// </summary>
        /// <param name="Dxf">Dxf object to be used.</param>
        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            // Angle profile is mirrored vertically. It gets the beam leg width, support leg width,
            // beam leg thickness and the continuous value from GetContinuousValue.
            Dxf.PushMatrix();
            Dxf.FlipVertical();
            Dxf.dxfAngleL(GetAngleBeamWidth(), GetAngleSupportWidth(), GetAngleBeamTp(), GetContinuousValue(), 0);
			Dxf.PopMatrix();
        }

        /// <summary>
        /// Draw Dxf with beam side bolts.
        /// </summary>
        /// <param name="Dxf">Dxf file to be drawn.</param>
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            // Only bolts appear here, so a welded beam leg leaves the top view without beam side
            // fasteners.
            if (this.AngleBeamConnectionType == ConnectionTypes.Welded)
            {
                return;
            }
            Dxf.PushMatrix();
            // X = b - LeV and Y = -BoltLength/2 + BeamSectionTf. After Rotate(-90), the rows laid
            // out by nrow and SpaV run along the beam leg. The lateral view uses ncol and SpaH
            // instead.
            Dxf.Translate((this.AngleBeam.b) - this.AngleBeam.LeV, (-this.AngleBeam.BoltLength / 2.0) + this.BeamSectionTf);
            Dxf.Rotate(-90);
            this.dxfRectangularBoltsBasic(Dxf, this.AngleBeam.nrow, this.AngleBeam.SpaV, this.AngleBeam.Bolt.Diameter, this.AngleBeam.BoltLength);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Draw Dxf with support side bolts.
        /// </summary>
        /// <param name="Dxf">Dxf file to be drawn.</param>
        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
            // A welded support leg draws nothing in the top view.
            if (this.AngleSupportConnectionType == ConnectionTypes.Welded)
            {
                return;
            }

            Dxf.PushMatrix();
            // Mirrors the beam side placement: X = -BoltLength/2 + tp sets the bolt shank, and Y =
            // -b + LeV sets the bolt line on the support leg.
            Dxf.Translate((-this.AngleSupport.BoltLength / 2.0) + this.AngleSupport.tp, -this.AngleSupport.b + this.AngleSupport.LeV);
            this.dxfRectangularBoltsBasic(Dxf, this.AngleSupport.nrow, this.AngleSupport.SpaV, this.AngleSupport.Bolt.Diameter, this.AngleSupport.BoltLength);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Draw Dxf with dimensions.
        /// </summary>
        /// <param name="Dxf">Dxf file to be drawn.</param>
        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            // Width and height dimensions are drawn only for a side-located angle. The angle
            // number leader below is drawn in both placements.
            if (this.AngleIsTopLocated == false)
            {
                this.DrawDxfDimAngleWidth(Dxf);
                this.DrawDxfDimAngleHeight(Dxf);
            }

            // Leader starts at the origin with offsets of -5 in and 3 in. The first array is two
            // zeros, and the second holds the dimAngle and dimAngleB line weights.
            Dxf.cdxfLeaderHyphen(
                this.GetCompleteCommandID((int)ConnectorCommandsID.AngleNumber),
                MathExtensions.XYZ.xyz.ZERO,
                -5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In,
                3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In,
                this.OnDxfVariable,
                new int[2],
                new int[2] { (int)ConnectorLineWeightDimensions.dimAngle, (int)ConnectorLineWeightDimensions.dimAngleB });
        }

        /// <summary>
        /// Draw Dxf with plate on right view.
        /// </summary>
        /// <param name="Dxf">Dxf file to be drawn.</param>
        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Plate of beam leg width by angle length by beam leg thickness, offset by half its
            // width in X.
            Dxf.Translate(GetAngleBeamWidth() / 2.0, 0.0);
            Dxf.cdxfGeneralPlate(GetAngleBeamWidth(), GetAngleLength(), GetAngleBeamTp(), false);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Draw Dxf on right view with beam side bolts.
        /// </summary>
        /// <param name="Dxf">Dxf file to be drawn.</param>
        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            // A welded beam leg draws nothing in the lateral view.
            if (this.AngleBeamConnectionType == ConnectionTypes.Welded)
            {
                return;
            }

            Dxf.PushMatrix();
            // X = b - LeV sets the bolt line. Y starts at -(ncol - 1) * SpaH / 2 so the columns
            // centre on the origin.
            Dxf.Translate((this.AngleBeam.b) - this.AngleBeam.LeV, -(((this.AngleBeam.ncol - 1) * this.AngleBeam.SpaH) / 2.0));
            this.dxfCircularBoltsBasic(Dxf, this.AngleBeam.ncol, this.AngleBeam.nrow, this.AngleBeam.SpaH, this.AngleBeam.SpaV, this.AngleBeam.Bolt.Diameter);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Draw Dxf on right view with support side bolts.
        /// </summary>
        /// <param name="Dxf">Dxf file to be drawn.</param>
        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            // A welded support leg draws nothing in the lateral view.
            if (this.AngleSupportConnectionType == ConnectionTypes.Welded)
            {
                return;
            }

            Dxf.PushAttrib();
            // Dimensions are disabled here for a side-located angle, the reverse of the front view
            // support bolts, which disable them for a top-located angle.
            if (this.AngleIsTopLocated == false)
            {
                Dxf.Disable(Bentley.SXPlatform.Core.Drawing.Element.Dimension);
            }
            Dxf.PushMatrix();
            // X = -BoltLength/2 + tp sets the shank. Y centres the ncol bolts spaced by SpaH.
            Dxf.Translate((-this.AngleSupport.BoltLength / 2.0) + this.AngleSupport.tp, -((this.AngleSupport.ncol - 1) * this.AngleSupport.SpaH / 2.0));
            this.dxfRectangularBoltsBasic(Dxf, this.AngleSupport.ncol, this.AngleSupport.SpaH, this.AngleSupport.Bolt.Diameter, this.AngleSupport.BoltLength);
            Dxf.PopMatrix();
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Draw Dxf on right view with dimensions.
        /// </summary>
        /// <param name="Dxf">Dxf file to be drawn.</param>
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            this.DrawDxfLateralDimensionAngleLength(Dxf);
        }

        /// <summary>
        /// Draw front view of the plate.
        /// </summary>
        /// <param name="Dxf">Dxf object to be used.</param>
        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Origin moves to the corner at (-support width, L/2), and the plate is drawn from
            // that corner with the support leg thickness negated.
            Dxf.Translate(-GetAngleSupportWidth(), this.GetAngleLength() / 2.0);
            Dxf.cdxfGeneralPlateFromCorner(this.GetAngleSupportWidth(), this.GetAngleLength(), -this.GetAngleSupportTp(), false);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Draw Dxf with beam side bolts or welds.
        /// </summary>
        /// <param name="Dxf">Dxf file to be drawn.</param>
        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            // A bolted beam leg shows bolts and a welded one shows a weld leader.
            if (this.IsAngleBeamBolted() == true)
            {
                this.DrawDxfFrontDrawBolts(Dxf);
            }
            else
            {
                this.DrawDxfFrontDrawWelds(Dxf);
            }
        }

        /// <summary>
        /// Draw Dxf with support side bolt or welds.
        /// </summary>
        /// <param name="Dxf">Dxf file to be drawn.</param>
        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            // Same choice as the beam side, made for the support leg.
            if (this.IsAngleSupportBolted())
            {
                this.DrawDxfFrontSupportSideDrawBolts(Dxf);
            }
            else
            {
                this.DrawDxfFrontSupportSideDrawWelds(Dxf);
            }
        }

        /// <summary>
        /// No dimensions are drawn in the front view.
        /// </summary>
        /// <param name="Dxf">Dxf object to be used.</param>
        protected override void DrawDxfFrontDimension(IDxf Dxf)
        { }
        #endregion

        #region ---- DXF Position ----

        /// <summary>
        /// Get the vertical eccentricity (="0" when the angle is top located).
        /// </summary>
        /// <returns>Length.</returns>
        protected override double GeConnectorVerticalEccentricity()
        {
            // Side-located: (beam length over support - L) / 2 - DistTopEdge. For example, 20 in
            // and 12 in with DistTopEdge 3 in give 8 / 2 - 3 = 1 in.
            if (this.AngleIsTopLocated == false)
            {
                return (this.GetBeamLengthOverSupport() - this.GetAngleLength()) / 2.0 - this.DistTopEdge;
            }
            return 0;
        }
        #endregion
        #endregion

        #region ---- Dxf View ----

        /// <summary>
        /// Dxf top view of angle.
        /// </summary>
        /// <param name="Dxf">Dxf file to be drawn.</param>
        protected void DrawAngleTopView(IDxf Dxf)
        {
            // Chooses the placement-specific top view, and the same pattern applies to the other
            // two view methods.
            if (this.AngleIsTopLocated == false)
            {
                this.DrawAngleSideLocatedTopView(Dxf);
            }
            else
            {
                this.DrawAngleTopLocatedTopView(Dxf);
            }
        }

        /// <summary>
        /// Dxf right view of angle.
        /// </summary>
        /// <param name="Dxf">Dxf file to be drawn.</param>
        protected void DrawAngleLateralView(IDxf Dxf)
        {
            // A top-located angle swaps in the flipped base top view as its lateral view.
            if (this.AngleIsTopLocated == false)
            {
                this.DrawAngleSideLocatedeLateralView(Dxf);
            }
            else
            {
                this.DrawAngleTopLocatedLateralView(Dxf);
            }
        }

        /// <summary>
        /// Dxf front view of angle.
        /// </summary>
        /// <param name="Dxf">Dxf file to be drawn.</param>
        protected void DrawAngleFrontView(IDxf Dxf)
        {
            // A top-located angle uses the rotated front view, and a side-located one uses the
            // web-offset front view.
            if (this.AngleIsTopLocated == false)
            {
                this.DrawAngleSideLocatedFrontView(Dxf);
            }
            else
            {
                this.DrawAngleTopLocatedFrontView(Dxf);
            }
        }
        #endregion

        /// <summary>
        /// Standard constructor.
        /// </summary>
        /// <param name="BeamPlate">Beam plate to be used.</param>
        /// <param name="SupportPlate">Support plate to be used.</param>
        public TAngleConnectorDxf(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        { }
    }
}
