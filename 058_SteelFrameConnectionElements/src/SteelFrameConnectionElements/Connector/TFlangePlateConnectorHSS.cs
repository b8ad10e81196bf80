/*
 * Adapts the top and bottom flange plate connector to this support by widening each plate past the
 * support by FlangePlateExtraWidth on both sides and extending it back by FlangePlateExtraLength.
 * The length and width overrides feed those extras into the base class's plate sizes.
 * FillFlangePlateBeam derives the bottom plate's side weld length into a field, and DrawBeamSide
 * later reads that field, so filling has to happen before drawing. Each drawing override wraps its
 * transforms in PushMatrix/PopMatrix pairs so the Id3d matrix is left as it was found. The support
 * side combines welds along the extension strips with welds across the support face.
 */
using System;
using System.Linq;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Connector with top and flange plates adaption for the HSS-CW connection
    /// </summary>
    public  abstract class TFlangePlateConnectorHSS : TFlangePlateConnectorBaseDxf
    {
        /// <summary>
        /// The flange plate extra width
        /// </summary>
        private double FFlangePlateExtraWidth;

        /// <summary>
        /// The flange plate extra length
        /// </summary>
        private double FFlangePlateExtraLength;

        /// <summary>
        /// The bottom flange plate total weld length
        /// </summary>
        private double FBottomFlangePlateTotalWeldLength;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="BeamPlate"></param>
        /// <param name="SupportPlate"></param>
        public TFlangePlateConnectorHSS(
            Plates.TGenericPlate BeamPlate,
            Plates.TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {

        }

        /// <summary>
        /// Draw the sides if the support
        /// </summary>
        /// <param name="d3d"></param>
         private void DrawSupportSideDrawWebWeld(Drawing._3D.Id3d d3d, 
            double PlateThickness,
            double Sign,
            bool IsTopSupportWeld)
        {
            // Half-length of the weld across the support face is the support width less three
            // times T, halved, so the weld is centred; with b = 200 and T = 10 it runs from -85 to
            // 85, 170 in all.
            var _x = (SupportPlate.b -
                          3*SupportPlate.Section.T)/ 2;
            // Height of the plate's mid-thickness from the beam centreline, with Sign choosing
            // above (+1) or below (-1); d = 400 and a 20 thick plate give ±210.
            var _y = Sign* (GetBeamSection().d + PlateThickness) / 2;
            // Saved here and restored by PopMatrix at the end so the rotation below does not leak
            // into the caller's later drawing.
            d3d.PushMatrix();

            // Turns the frame so the weld's x axis runs across the support width instead of along
            // the beam.
            d3d.RotateAboutY(90);

            // The two branches differ only in weld size: top uses SupportWeldSize, bottom uses
            // BottomSupportWeldSize.
            if (IsTopSupportWeld)
            {
                d3d.DrawFilletWeld(
                new xyz(-_x, _y),
                new xyz(_x, _y),
                this.SupportWeldSize,
                PlateThickness,
                Transformer
                );
            }
            else
            {
                d3d.DrawFilletWeld(
                new xyz(-_x, _y), 
                new xyz(_x, _y),
                this.BottomSupportWeldSize,
                PlateThickness,
                Transformer
                );
            }


            d3d.PopMatrix();

        }

        /// <summary>
        /// Draw the sides if the support
        /// </summary>
        /// <param name="d3d"></param>
        private void DrawSupportSideDrawExtraHSSWebWeld(Drawing._3D.Id3d d3d,
            double Length,
            double Separation,
            bool IsTopSupportWeld)
        {           
            // Each flange plate gets two welds along its extension strips, one at z = +b/2 and one
            // at z = -b/2; the top and bottom branches differ in vertical position and weld size.
            if (IsTopSupportWeld)
            {
                d3d.PushMatrix();
                // First top weld sits on the upper face of the top plate, at (thickness + d/2)
                // divided by cos(slope) so the vertical offset follows the sloped beam, on the
                // +b/2 side.
                d3d.Translate(0,
                    (TopFlangePlateThickness  + BeamPlate.Section.d / 2) / CosSlope(),
                    SupportPlate.b / 2);
                d3d.RotateAboutZ(SlopeAngle);
                // Moves back along the sloped axis by the extension length plus 1.5T times
                // tan(slope), SinSlope over CosSlope; the weld on the opposite side subtracts this
                // term instead.
                d3d.Translate(
                    -(FlangePlateExtraLength
                    + 1.5*SupportPlate.Section.T*SinSlope() / CosSlope()),
                    0, 0);

                d3d.DrawWeldFillet(this.SupportWeldSize, Length, Separation, true);
                d3d.PopMatrix();

                d3d.PushMatrix();
                // Second top weld sits at the beam flange level, d/2 over cos(slope), on the -b/2
                // side.
                d3d.Translate(0,
                    (BeamPlate.Section.d / 2) / CosSlope(),
                    -SupportPlate.b / 2);
                d3d.RotateAboutZ(SlopeAngle);
                d3d.Translate(
                    -(FlangePlateExtraLength
                    - 1.5 * SupportPlate.Section.T * SinSlope() / CosSlope()),
                    0, 0);
                // Flips the weld 180° about the beam axis so this fillet mirrors the one drawn on
                // the +b/2 side.
                d3d.RotateAboutX(180);
                d3d.DrawWeldFillet(this.SupportWeldSize, Length, Separation, true);
                d3d.PopMatrix();
            }
            else
            {
                // Bottom welds mirror the top ones below the centreline: the first at -d/2 over
                // cos(slope) on the +b/2 side, with the bottom weld size.
                d3d.PushMatrix();
                d3d.Translate(
                    0,
                    - (BeamPlate.Section.d / 2) / CosSlope(),
                     SupportPlate.b / 2);
                d3d.RotateAboutZ(SlopeAngle);
                d3d.Translate(
                    -(FlangePlateExtraLength
                    + 1.5 * SupportPlate.Section.T * SinSlope() / CosSlope()),
                    0, 0);
                d3d.DrawWeldFillet(this.BottomSupportWeldSize, Length, Separation, true);
                d3d.PopMatrix();

                d3d.PushMatrix();
                // Second bottom weld sits at the lower face of the bottom plate on the -b/2 side,
                // again flipped 180° about X.
                d3d.Translate(
                    0,
                    - (BottomFlangePlateThickness + BeamPlate.Section.d / 2) / CosSlope(),
                    -SupportPlate.b / 2);
                d3d.RotateAboutZ(SlopeAngle);
                d3d.Translate(
                    -(FlangePlateExtraLength
                    - 1.5 * SupportPlate.Section.T * SinSlope() / CosSlope()),
                    0, 0);
                d3d.RotateAboutX(180);
                d3d.DrawWeldFillet(this.BottomSupportWeldSize, Length, Separation, true);
                d3d.PopMatrix();
            }
        }     

        /// <summary>
        /// Fill flange plate beam
        /// </summary>
        protected override void FillFlangePlateBeam()
        {
            // The base fill runs first; the arrangement set next replaces whatever the base chose,
            // so the beam welds are always side welds here.
            base.FillFlangePlateBeam();

            WeldsBeamArrangeF = FilletArrangeType.Lateral;

            // The bottom weld length is derived only when the top beam-side plate is welded;
            // otherwise the field keeps whatever value it already held.
            if (this.GetTopFlangePlateBeam().PlateType == ConnectionTypes.Welded)
            {
                // Plate wider than the beam flange: the weld runs the plate length plus the extra
                // width, minus the larger of the weld setback and the beam setback; e.g. 300 + 25
                // − max(30, 20) = 295.
                if (this.BottomFlangePlateWidth > BeamPlate.Section.bf)
                {
                    FBottomFlangePlateTotalWeldLength = BottomFlangePlateLength + FlangePlateExtraWidth
                    - Math.Max(BottomFlangePlateWeldSetback, BeamPlate.Setback);
                }
                else
                {
                    // Plate no wider than the flange: the plate length is scaled by (b + 2·extra −
                    // bf) over (b + 2·extra − plate width), then reduced by (weld setback − extra
                    // width) and by half the weld size. With b = 200, extra 25, bf = 150, width
                    // 180, length 300, setback 30 and weld 8: 100/70 × 300 ≈ 428.6, minus 5 and
                    // minus 4 gives about 419.6.
                    FBottomFlangePlateTotalWeldLength =
                    (SupportPlate.b + 2 * FlangePlateExtraWidth - BeamPlate.Section.bf) /
                    (SupportPlate.b + 2 * FlangePlateExtraWidth - BottomFlangePlateWidth)
                    * BottomFlangePlateLength
                        - (BottomFlangePlateWeldSetback - FlangePlateExtraWidth)
                        - BottomFlangePlateBeamWeldSize / 2;
                }
            }
        }

        #region Property FlangePlateExtraWidth Method Get Set

        /// <summary>
        /// Gets or sets the flange plate extra width.
        /// </summary>
        /// <value>
        /// The flange plate extra width.
        /// </value>
        public double FlangePlateExtraWidth
        {
            get { return FFlangePlateExtraWidth; }
            set { FFlangePlateExtraWidth = value; }
        }

        /// <summary>
        /// Gets the flange plate extra widht
        /// </summary>
        /// <returns></returns>
        protected double GetFlangePlateExtraWidht()
        {
            // Returns the same field as FlangePlateExtraWidth, as a protected method for derived
            // classes.
            return FFlangePlateExtraWidth;
        }
        #endregion

        #region Property FlangePlateExtraLength Method Get Set

        /// <summary>
        /// Gets or sets the flange plate extra length.
        /// </summary>
        /// <value>
        /// The flange plate extra length.
        /// </value>
        public double FlangePlateExtraLength
        {
            get { return FFlangePlateExtraLength; }
            set { FFlangePlateExtraLength = value; }
        }

        /// <summary>
        /// Gets the flange plate extra length
        /// </summary>
        /// <returns></returns>
        protected double GetFlangePlateExtraLength()
        {
            // Returns the same field as FlangePlateExtraLength, as a protected method for derived
            // classes.
            return FFlangePlateExtraLength;
        }
        #endregion

        #region Property BottomFlangePlateTotalWeldLength Method Get Set

        /// <summary>
        /// Gets or sets the length of the bottom flange plate total weld.
        /// </summary>
        /// <value>
        /// The length of the bottom flange plate total weld.
        /// </value>
        public double BottomFlangePlateTotalWeldLength
        {
            // Holds the value FillFlangePlateBeam computes; the setter can override it, and
            // DrawBeamSide reads it for the bottom side welds.
            get { return FBottomFlangePlateTotalWeldLength; }
            set { FBottomFlangePlateTotalWeldLength = value; }
        }

        #endregion        

        #region Property DataReportPartialLengths Method Get Set

        #region Method Report

        /// <summary>
        /// Gets the data report partial length for top part.
        /// </summary>
        /// <returns></returns>
        public override double TopFlangePlateDataReportPartialLength()
        {
            // Bolted: first bolt line to beam end, plus the edge distance and the beam setback,
            // less FlangePlateExtraWidth; e.g. 150 + 40 + 15 − 25 = 180.
            if (IsTopFlangePlateBolted())
            {
                return TopFlangeBoltedFromFirstBoltLineToBeamEnd() 
                    + TopFlangePlateDistToBeamEdge + BeamPlate.Setback - FlangePlateExtraWidth;
            }

            // Welded plates report the plate length unchanged.
            return TopFlangePlateLength;
        }

        /// <summary>
        /// Gets the data report partial length for bottom part.
        /// </summary>
        /// <returns></returns>
        public override double BottomFlangePlateDataReportPartialLength()
        {
            // Same rule as the top plate, using the bottom plate's bolt and edge distances.
            if (IsBottomFlangePlateBolted())
            {
                return BottomFlangeBoltedFromFirstBoltLineToBeamEnd()
                    + BottomFlangePlateDistToBeamEdge + BeamPlate.Setback - FlangePlateExtraWidth;
            }

            return BottomFlangePlateLength;
        }
        #endregion

        #endregion

        #region Left angle and flange plates 

        /// <summary>
        /// Gets the bottom flange plate length.
        /// </summary>
        /// <returns></returns>
        protected override double GetBottomFlangePlateLength()
        {
            // Takes the base length and removes the extra width unless the beam plate is welded;
            // e.g. a base of 300 with extra width 25 gives 275 when not welded and 300 when
            // welded.
            double _length = base.GetBottomFlangePlateLength();

            if (BeamPlate.PlateType != ConnectionTypes.Welded)
            {
                _length -= FlangePlateExtraWidth;
            }

            return _length;
        }

        /// <summary>
        /// Gets the top flange plate length.
        /// </summary>
        /// <returns></returns>
        protected override double GetTopFlangePlateLength()
        {
            // Same rule as GetBottomFlangePlateLength, applied to the top plate.
            double _length = base.GetTopFlangePlateLength();

            if (BeamPlate.PlateType != ConnectionTypes.Welded)
            {
                _length -= FlangePlateExtraWidth;
            }

            return _length;
        }

        /// <summary>
        /// Gets the geometric bottom flange plate length.
        /// </summary>
        /// <returns></returns>
        protected override double GetGeometricBottomFlangePlateLength()
        {
            // Geometric length adds the extension strip behind the support: plate length 300 plus
            // extra length 60 gives 360.
            return BottomFlangePlateLength + FFlangePlateExtraLength;
        }

        /// <summary>
        /// Gets the geometric bottom flange plate width.
        /// </summary>
        /// <returns></returns>
        protected override double GetGeometricBottomFlangePlateWidth()
        {
            // Support width plus the extra width on each side: 200 + 2 × 25 = 250.
            return SupportPlate.Width + 2*FFlangePlateExtraWidth;
        }

        /// <summary>
        /// Gets the geometric top flange plate length.
        /// </summary>
        /// <returns></returns>
        protected override double GetGeometricTopFlangePlateLength()
        {
            // Top counterpart of the geometric bottom length: plate length plus extra length.
            return TopFlangePlateLength + FFlangePlateExtraLength;
        }

        /// <summary>
        /// Gets the geometric top flange plate width.
        /// </summary>
        /// <returns></returns>
        protected override double GetGeometricTopFlangePlateWidth()
        {
            // Same width rule as the bottom plate, so both plates are equally wide at the support.
            return SupportPlate.Width + 2 * FFlangePlateExtraWidth;
        }

        #endregion

       
       
        #region Drawing
        /// <summary>
        /// Draws the beam side.
        /// </summary>
        /// <param name="d3d">The d3d.</param>
        protected override void DrawBeamSide(Drawing._3D.Id3d d3d)
        {
            // The outer push, popped at the end, confines the skew rotation to this method.
            d3d.PushMatrix();

            d3d.RotateAboutY(SkewAngle);

            // The top plate's connection type selects bolts or welds for both plates; the bottom
            // plate's own type is not checked here.
            if (this.GetTopFlangePlateBeam().PlateType == ConnectionTypes.Bolted)
            {
                d3d.PushMatrix();
                // Top bolt group origin is the beam half-depth over cos(slope) plus the vertical
                // eccentricity; the turns that follow lay the group in the flange plane along the
                // slope.
                d3d.Translate(0, 
                    BeamPlate.Section.d / 2 / CosSlope() + VerticalEccentricity,
                    0);
                d3d.RotateAboutX(-90);
                d3d.RotateAboutY(-SlopeAngle);

                // Along the beam the offset is setback plus edge distance plus half the plate
                // thickness times tan(slope); sideways it is half of FlangePlateBeamSpaH, so the
                // group is centred.
                d3d.Translate(
                    BeamPlate.Setback + 
                    TopFlangePlateDistToBeamEdge 
                    + TopFlangePlateThickness / 2 * SinSlope() / CosSlope(),
                    -FlangePlateBeamSpaH / 2);
                d3d.RotateAboutZ(90);
                d3d.DrawBoltsAndWeldsFromInitialPoint(this.GetTopFlangePlateBeam(), false);

                d3d.PopMatrix();

                d3d.PushMatrix();
                // The bottom group uses the opposite X rotation, so the d/2 over cos(slope) offset
                // along the rotated z places it on the bottom flange; the thickness term is
                // subtracted rather than added.
                d3d.RotateAboutX(90);
                d3d.Translate(0,
                0,
                BeamPlate.Section.d / 2 / CosSlope());
                d3d.RotateAboutY(SlopeAngle);
                d3d.Translate(
                    this.BottomFlangePlateDistToBeamEdge + 
                    BeamPlate.Setback + 
                    -(BottomFlangePlateThickness / 2) * SinSlope()
                    / CosSlope(),
                    -FlangePlateBeamSpaH / 2, 0);
                d3d.RotateAboutZ(90);
                d3d.DrawBoltsAndWeldsFromInitialPoint(this.GetBottomFlangePlateBeam(), false);

                d3d.PopMatrix();
            }
            else
            {
                d3d.PushMatrix();

                // Position of the transverse top weld along the beam is the plate length plus the
                // extra width over cos(skew); e.g. 300 + 25 = 325 when the skew is zero.
                double _x = (this.TopFlangePlateLength +
                    FlangePlateExtraWidth / CosSkew());

                d3d.Translate(0,
                    BeamPlate.Section.d / 2 / CosSlope(),
                    TopFlangePlateWidth / 2);
                // Turns the frame so the weld runs across the plate width at the plate's end.
                d3d.RotateAboutY(90);
                d3d.RotateAboutX(-SlopeAngle);
                d3d.Translate(
                    0, 0, _x + TopFlangePlateThickness/2 * SinSlope() / CosSlope());

                d3d.DrawWeldFillet(
                    this.TopFlangePlateBeamWeldSize, TopFlangePlateWidth, 0,false);

                d3d.PopMatrix();

                d3d.PushMatrix();

                // Bottom side welds start at the beam flange edge, bf/2, below the beam at -d/2
                // over cos(slope).
                d3d.Translate(0,
                    -BeamPlate.Section.d / 2 / CosSlope(),
                    BeamPlate.Section.bf / 2);
                d3d.RotateAboutZ(SlopeAngle);
                d3d.Translate(this.BottomFlangePlateWeldSetback, 0, 0);

                // Draws two parallel fillets spaced by the beam flange width, with the length
                // stored by FillFlangePlateBeam or set through the property; the field is zero
                // until one of them sets it.
                d3d.DrawWeldFillet(
                    this.BottomFlangePlateBeamWeldSize,
                    FBottomFlangePlateTotalWeldLength,
                    BeamPlate.Section.bf,
                   false);

                d3d.PopMatrix();
            }

            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws the support side.
        /// </summary>
        /// <param name="d3d">The d3d.</param>
        protected override void DrawSupportSide(Drawing._3D.Id3d d3d)
        {
            // Extension welds are the extra length less 1.5T, projected by cos(slope), spaced b
            // apart; with extra length 60 and T = 10 that is 45 before projection.
            DrawSupportSideDrawExtraHSSWebWeld(d3d, 
                (FlangePlateExtraLength - 1.5 * SupportPlate.Section.T) * CosSlope(),
                SupportPlate.b, true);
            DrawSupportSideDrawExtraHSSWebWeld(d3d,
                (FlangePlateExtraLength - 1.5 * SupportPlate.Section.T) * CosSlope(),
                SupportPlate.b, false);

            // Then the welds across the support face: the top plate above the centreline (+1) and
            // the bottom plate below it (-1).
            DrawSupportSideDrawWebWeld(d3d, TopFlangePlateThickness, 1, true);
            DrawSupportSideDrawWebWeld(d3d, BottomFlangePlateThickness, -1, false);
        }

        #region Draw Flange plates

        protected override void DrawFlangePlates(Drawing._3D.Id3d d3d)
        {
            // Local copies of the plate lengths, used as the trapezoid lengths below.
            double _topflangetemporarylength = this.TopFlangePlateLength;
            double _bottomflangetemporarylength = this.BottomFlangePlateLength;

            d3d.PushMatrix();

            // Flange-connected supports take their width from Section.b and all others from
            // Section.a; both branches draw the same pieces.
            if (SupportPositionType == JointType.BeamToColumnFlange)
            {
                d3d.PushMatrix();
                // The top plate is centred at its mid-thickness above the beam, (d + t)/2 over
                // cos(slope), then tilted to the slope.
                d3d.Translate(0, 0.5*(BeamPlate.Section.d + TopFlangePlateThickness) / CosSlope());
                d3d.RotateAboutZ(SlopeAngle);

                // Main plate is a trapezoid whose support end is b + 2 × extra width wide and
                // whose beam end is the plate width, skewed by SkewAngle.
                d3d.DrawSlantedTrapecio(
                    SupportPlate.Section.b + 2 * FlangePlateExtraWidth,
                    TopFlangePlateWidth,
                    FlangePlateExtraWidth,
                    _topflangetemporarylength,
                    TopFlangePlateThickness,
                    SkewAngle,
                    0);

                // Moves back behind the support by the extra length and out to the centre of the
                // +z extension strip, b/2 + extra/2; with b = 200 and extra 25 that is z = 112.5.
                d3d.Translate(-FlangePlateExtraLength, 0, FlangePlateExtraWidth / 2 +
                    SupportPlate.Section.b / 2);

                d3d.DrawPlateXZPlane(FlangePlateExtraLength, TopFlangePlateThickness,
                    FlangePlateExtraWidth, PlateTypes.Standard);

                // Shifts by -(b + extra) to the centre of the mirror strip, z = -112.5 in the same
                // example.
                d3d.Translate(0, 0, -SupportPlate.Section.b - FlangePlateExtraWidth);

                d3d.DrawPlateXZPlane(FlangePlateExtraLength, TopFlangePlateThickness,
                    FlangePlateExtraWidth, PlateTypes.Standard);
                d3d.PopMatrix();

                d3d.PushMatrix();
                // The bottom plate repeats the same three pieces below the beam, with its own
                // width and thickness.
                d3d.Translate(0, -0.5 * (BeamPlate.Section.d + BottomFlangePlateThickness) / CosSlope());
                d3d.RotateAboutZ(SlopeAngle);

                d3d.DrawSlantedTrapecio(
                    SupportPlate.Section.b + 2 * FlangePlateExtraWidth,
                    BottomFlangePlateWidth,
                    FlangePlateExtraWidth,
                    _bottomflangetemporarylength,
                    BottomFlangePlateThickness,
                    SkewAngle, 0);

                d3d.Translate(-FlangePlateExtraLength, 0, FlangePlateExtraWidth / 2 +
                    SupportPlate.Section.b / 2);

                d3d.DrawPlateXZPlane(FlangePlateExtraLength, BottomFlangePlateThickness,
                    FlangePlateExtraWidth, PlateTypes.Standard);

                d3d.Translate(0, 0, -SupportPlate.Section.b - FlangePlateExtraWidth);

                d3d.DrawPlateXZPlane(FlangePlateExtraLength, BottomFlangePlateThickness,
                    FlangePlateExtraWidth, PlateTypes.Standard);
                d3d.PopMatrix();
            }
            else
            {
                // Same geometry as the flange branch, with Section.a as the support width.
                d3d.PushMatrix();
                d3d.Translate(0, 0.5 * (BeamPlate.Section.d + TopFlangePlateThickness) / CosSlope());
                d3d.RotateAboutZ(SlopeAngle);

                d3d.DrawSlantedTrapecio(
                   SupportPlate.Section.a + 2 * FlangePlateExtraWidth,
                   TopFlangePlateWidth,
                   FlangePlateExtraWidth,
                   _topflangetemporarylength,
                   TopFlangePlateThickness,
                   SkewAngle, 0);

                d3d.Translate(-FlangePlateExtraLength, 0, FlangePlateExtraWidth / 2 +
                    SupportPlate.Section.a / 2);

                d3d.DrawPlateXZPlane(FlangePlateExtraLength, TopFlangePlateThickness,
                    FlangePlateExtraWidth, PlateTypes.Standard);

                d3d.Translate(0, 0, -SupportPlate.Section.a - FlangePlateExtraWidth);

                d3d.DrawPlateXZPlane(FlangePlateExtraLength, TopFlangePlateThickness,
                    FlangePlateExtraWidth, PlateTypes.Standard);
                d3d.PopMatrix();

                d3d.PushMatrix();
                d3d.Translate(0, -0.5 * (BeamPlate.Section.d + BottomFlangePlateThickness) / CosSlope());
                d3d.RotateAboutZ(SlopeAngle);

                d3d.DrawSlantedTrapecio(
                    SupportPlate.Section.a + 2 * FlangePlateExtraWidth,
                    BottomFlangePlateWidth,
                    FlangePlateExtraWidth,
                    _bottomflangetemporarylength,
                    BottomFlangePlateThickness,
                    SkewAngle, 0);

                d3d.Translate(-FlangePlateExtraLength, 0, FlangePlateExtraWidth / 2 +
                    SupportPlate.Section.a / 2);

                d3d.DrawPlateXZPlane(FlangePlateExtraLength, BottomFlangePlateThickness,
                    FlangePlateExtraWidth, PlateTypes.Standard);

                d3d.Translate(0, 0, -SupportPlate.Section.a - FlangePlateExtraWidth);

                d3d.DrawPlateXZPlane(FlangePlateExtraLength, BottomFlangePlateThickness,
                    FlangePlateExtraWidth, PlateTypes.Standard);
                d3d.PopMatrix();
            }

            d3d.PopMatrix();

            
        }
        #endregion

        #endregion
    }
}
