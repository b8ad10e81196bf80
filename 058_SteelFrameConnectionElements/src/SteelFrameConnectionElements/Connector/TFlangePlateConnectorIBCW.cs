/*
 * Adapts the flange plate connector to a support whose two flanges bound the plates: each plate's
 * geometric width is the clear depth between them, d − 2tf. The flange outstand (bf − tw)/2
 * offsets plate shapes and beam-side weld positions when drawing. The weld sizes for the welds to
 * the support web sit in fields and are read by DrawSupportSide. The report methods choose a
 * length from the bolting and from WeldsBeamArrangeF, and throw for the listed arrangements other
 * than lateral and full. DrawFlangePlates, DrawSupportSide and DrawBeamSide each isolate their
 * transforms in PushMatrix/PopMatrix pairs.
 */
using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using System;
using System.Linq;
using System.Drawing;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Connector with top and flange plates adaption for the IB-CW connection
    /// </summary>
    public abstract class TFlangePlateConnectorIBCW : TFlangePlateConnectorBaseDxf
    {
        /// <summary>
        /// The column web weld (as in the manual)
        /// </summary>
        private Weld FColumnWebWeld;

        /// <summary>
        /// Size of the column web weld.
        /// </summary>
        private double FColumnWebWeldSize;

        /// <summary>
        /// The bottom column web weld
        /// </summary>
        private Weld FBottomColumnWebWeld;

        /// <summary>
        /// Size of the bottom column web weld.
        /// </summary>
        private double FBottomColumnWebWeldSize;

        /// <summary>
        /// Constructor
        /// </summary>
        public TFlangePlateConnectorIBCW(Plates.TGenericPlate BeamPlate,
            Plates.TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {

        }

        /// <summary>
        /// Draws the weld between the flange plate and the column web
        /// </summary>
        /// <param name="d3d"></param>
        private void DrawSupportSideDrawWebWeld(Id3d d3d,
            double PlateThickness,
            double Sign,
            bool IsTopFlangeWeld)
        {
            // The weld spans the support's T, centred, from -T/2 to T/2.
            var _x = SupportPlate.Section.T / 2;
            // Plate mid-thickness above or below the beam centreline, chosen by Sign; d = 400 and
            // t = 20 give ±210.
            var _y = Sign * (GetBeamSection().d + PlateThickness) / 2;

            // Saved and restored around the rotation so the caller's frame is unchanged.
            d3d.PushMatrix();

            d3d.RotateAboutY(90);

            // The top weld uses ColumnWebWeldSize and the bottom weld BottomColumnWebWeldSize; the
            // geometry is the same for both.
            if (IsTopFlangeWeld)
            {
                d3d.DrawFilletWeld(
                new xyz(-_x, _y),
                new xyz(_x, _y),
                FColumnWebWeldSize,
                PlateThickness,
                Transformer
                );
            }
            else
            {
                d3d.DrawFilletWeld(
                new xyz(-_x, _y),
                new xyz(_x, _y),
                FBottomColumnWebWeldSize,
                PlateThickness,
                Transformer
                );
            }

            d3d.PopMatrix();
        }

        #region Methods Properties

        #region Property ColumnWebWeld Method Get Set

        /// <summary>
        /// Gets or sets the column web weld.
        /// </summary>
        /// <value>
        /// The column web weld.
        /// </value>
        public Weld ColumnWebWeld
        {
            // Drawing in this class uses the size fields, not these Weld objects.
            get { return FColumnWebWeld; }
            set { FColumnWebWeld = value; }
        }
        #endregion

        #region Property BottomColumnWebWeld Method Get Set

        /// <summary>
        /// Gets or sets the bottom column web weld.
        /// </summary>
        /// <value>
        /// The bottom column web weld.
        /// </value>
        public Weld BottomColumnWebWeld
        {
            get { return FBottomColumnWebWeld; }
            set { FBottomColumnWebWeld = value; }
        }
        #endregion

        #region Property ColumnWebWeldSize Method Get Set

        /// <summary>
        /// Gets or sets the size of the column web weld.
        /// </summary>
        /// <value>
        /// The size of the column web weld.
        /// </value>
        public double ColumnWebWeldSize
        {
            get { return FColumnWebWeldSize; }
            set { FColumnWebWeldSize = value; }
        }
        #endregion

        #region Property BottomColumnWebWeldSize Method Get Set

        /// <summary>
        /// Gets or sets the size of the bottom column web weld.
        /// </summary>
        /// <value>
        /// The size of the bottom column web weld.
        /// </value>
        public double BottomColumnWebWeldSize
        {
            get { return FBottomColumnWebWeldSize; }
            set { FBottomColumnWebWeldSize = value; }
        }
        #endregion

        #region Method Report
        /// <summary>
        /// Gets the data report partial length for top part.
        /// </summary>
        /// <returns></returns>
        public override double TopFlangePlateDataReportPartialLength()
        {
            // Bolted: edge distance plus the first bolt line to beam end, with no setback or extra
            // width added.
            if (IsTopFlangePlateBolted())
            {
                return TopFlangePlateDistToBeamEdge + TopFlangeBoltedFromFirstBoltLineToBeamEnd();
            }

            // Welded plates report a length that depends on the weld arrangement.
            switch (WeldsBeamArrangeF)
            {
                case FilletArrangeType.Lateral:
                return TopFlangePlateLength;

                case FilletArrangeType.Full:
                    // Full arrangement reports the larger of weld setback and plate length; a
                    // setback of 320 with a length of 300 gives 320.
                    return Math.Max(TopFlangePlateWeldSetback, TopFlangePlateLength);

                case FilletArrangeType.None:
                case FilletArrangeType.BottomLateral:
                case FilletArrangeType.TopLateral:
                case FilletArrangeType.TopLateralBottom:
                case FilletArrangeType.LateralBothSides:
                    // These arrangements throw instead of returning a length, so a welded plate
                    // needs WeldsBeamArrangeF set to Lateral or Full before reporting.
                    throw new InvalidOperationException(
                    "Only lateral and full weld arrangement implemented");

                default:
                    // Any enum value not listed falls back to the plate length.
                    return TopFlangePlateLength;
            }
        }

        /// <summary>
        /// Gets the data report partial length for bottom part.
        /// </summary>
        /// <returns></returns>
        public override double BottomFlangePlateDataReportPartialLength()
        {
            // The bottom report follows the same rules as the top one, using the bottom plate's
            // dimensions.
            if (IsBottomFlangePlateBolted())
            {
                return BottomFlangePlateDistToBeamEdge + BottomFlangeBoltedFromFirstBoltLineToBeamEnd();
            }

            switch (WeldsBeamArrangeF)
            {
                case FilletArrangeType.Lateral:
                    return BottomFlangePlateLength;

                case FilletArrangeType.Full:
                    return Math.Max(BottomFlangePlateWeldSetback, BottomFlangePlateLength);

                case FilletArrangeType.None:
                case FilletArrangeType.BottomLateral:
                case FilletArrangeType.TopLateral:
                case FilletArrangeType.TopLateralBottom:
                case FilletArrangeType.LateralBothSides:
                    throw new InvalidOperationException(
                    "Only lateral and full weld arrangement implemented");

                default:
                    return BottomFlangePlateLength;
            }
        }

        #endregion

        #endregion

      
        #region Left and top flange plates

        /// <summary>
        /// Gets the geometric bottom flange plate width.
        /// </summary>
        /// <returns></returns>
        protected override double GetGeometricBottomFlangePlateWidth()
        {            
            // Clear distance between the support's flanges is the depth less both flange
            // thicknesses; e.g. 350 − 2 × 15 = 320.
            return SupportPlate.Section.d - 2 * SupportPlate.Section.tf;
        }

        /// <summary>
        /// Gets the geometric top flange plate width.
        /// </summary>
        /// <returns></returns>
        protected override double GetGeometricTopFlangePlateWidth()
        {
            // The top plate uses the same clear width as the bottom plate.
            return SupportPlate.Section.d - 2 * SupportPlate.Section.tf;
        }

        #endregion

        #region Drawing

        #region Method Drawing

        /// <summary>
        /// Draws the beam flange plates.
        /// </summary>
        /// <param name="d3d"></param>
        protected override void DrawFlangePlates(Id3d d3d)
        {
            // Flange outstand from the web face is (bf − tw)/2; e.g. bf = 250 and tw = 10 give
            // 120.
            var _x = (SupportPlate.Section.bf - SupportPlate.Section.tw) / 2;

            // The top plate's connection type decides how both plates are drawn.
            if (this.GetTopFlangePlateBeam().PlateType == ConnectionTypes.Welded)
            {
                

                // One push covers either top-plate branch and is popped after it.
                d3d.PushMatrix();

                // With lateral welds the top plate is a single trapezoid over its full length.
                if (this.WeldsBeamArrangeF == FilletArrangeType.Lateral)
                {
                    d3d.Translate(0, 0.5*(BeamPlate.Section.d + TopFlangePlateThickness) / CosSlope());
                    d3d.RotateAboutZ(SlopeAngle);

                    d3d.DrawSlantedTrapecio(
                        SupportPlate.Section.d - 2 * SupportPlate.Section.tf,
                        TopFlangePlateWidth,
                        _x,
                        TopFlangePlateLength,
                        TopFlangePlateThickness,
                        SkewAngle, HorizontalEccentricity);
                }
                else
                {
                    d3d.Translate(0, 0.5 * (BeamPlate.Section.d + TopFlangePlateThickness) / CosSlope());
                    d3d.RotateAboutZ(SlopeAngle);

                    // Otherwise the trapezoid stops at the weld setback, and a slanted box of
                    // length TopFlangePlateLength plus the outstand is added.
                    d3d.DrawSlantedTrapecio(
                       SupportPlate.Section.d - 2 * SupportPlate.Section.tf,
                       TopFlangePlateWidth,
                       _x,
                       TopFlangePlateWeldSetback,
                       TopFlangePlateThickness,
                       SkewAngle, HorizontalEccentricity);

                    d3d.DrawSlantedBox(TopFlangePlateWidth,
                        TopFlangePlateThickness,
                       TopFlangePlateLength + _x,
                        0,
                        SkewAngle);
                }

                d3d.PopMatrix();

                d3d.PushMatrix();
                d3d.Translate(0, -0.5 * (BeamPlate.Section.d + BottomFlangePlateThickness) / CosSlope());
                d3d.RotateAboutZ(SlopeAngle);
                // The bottom plate is always drawn as a trapezoid to the weld setback plus a box,
                // whatever the weld arrangement.
                d3d.DrawSlantedTrapecio(
                    SupportPlate.Section.d - 2 * SupportPlate.Section.tf
                    , BottomFlangePlateWidth,
                    _x,
                    BottomFlangePlateWeldSetback,
                    BottomFlangePlateThickness,
                    SkewAngle, HorizontalEccentricity);

                d3d.DrawSlantedBox(BottomFlangePlateWidth,
                    BottomFlangePlateThickness,
                    BottomFlangePlateLength + _x,
                    0,
                    SkewAngle);

                d3d.PopMatrix();
            }
            else
            {
                // Non-welded plates are each a single trapezoid over their full length.
                d3d.PushMatrix();
                d3d.Translate(0, 0.5*(BeamPlate.Section.d + TopFlangePlateThickness) / CosSlope());
                d3d.RotateAboutZ(SlopeAngle);
                d3d.DrawSlantedTrapecio(
                    SupportPlate.Section.d - 2 * SupportPlate.Section.tf
                    , TopFlangePlateWidth,
                    _x,
                    TopFlangePlateLength,
                    TopFlangePlateThickness,
                    SkewAngle, HorizontalEccentricity);

                d3d.PopMatrix();

                d3d.PushMatrix();
                d3d.Translate(0, -0.5 * (BeamPlate.Section.d + BottomFlangePlateThickness) / CosSlope());
                d3d.RotateAboutZ(SlopeAngle);
                d3d.DrawSlantedTrapecio(SupportPlate.Section.d - 2 * SupportPlate.Section.tf, BottomFlangePlateWidth,
                _x,
                BottomFlangePlateLength,
                BottomFlangePlateThickness,
                SkewAngle, HorizontalEccentricity);

                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the support side.
        /// </summary>
        /// <param name="d3d"></param>
        protected override void DrawSupportSide(Id3d d3d)
        {
            // Web welds are drawn first, the top one above the centreline and the bottom one below
            // it.
            DrawSupportSideDrawWebWeld(d3d, TopFlangePlateThickness, 1, true);
            DrawSupportSideDrawWebWeld(d3d, BottomFlangePlateThickness, -1, false);

            #region Weld from flange support to plate

            //top plate
            d3d.PushMatrix();

            // Turns the frame so the welds lie in the plate plane against the support flange
            // faces.
            d3d.RotateAboutX(90);

            // Moves to the inner face of one support flange, -d/2 + tf, and along the rotated axis
            // by the beam half-depth over cos(slope).
            d3d.Translate(0,
                -SupportPlate.Section.d / 2 + SupportPlate.Section.tf,
                -BeamPlate.Section.d / 2 / CosSlope());
            d3d.RotateAboutY(SlopeAngle);
            // Shifts by half the plate thickness times tan(slope) to follow the sloped plate.
            d3d.Translate(TopFlangePlateThickness / 2 * SinSlope() / CosSlope(), 0, 0);

            // The weld runs along the flange outstand, (bf − tw)/2 long.
            d3d.DrawWeldFillet(SupportWeldSize,
                (SupportPlate.Section.bf - SupportPlate.Section.tw) / 2,
                TopFlangePlateThickness, false);

            // Crosses the clear depth d − 2tf to the opposite flange face and shifts by one plate
            // thickness.
            d3d.Translate(0, SupportPlate.Section.d - 2 * SupportPlate.Section.tf,
                            -TopFlangePlateThickness);

            // Flips the frame so the second fillet faces the opposite flange.
            d3d.RotateAboutX(180);
      
            d3d.DrawWeldFillet(SupportWeldSize,
                (SupportPlate.Section.bf - SupportPlate.Section.tw) / 2,
                TopFlangePlateThickness, false);
            d3d.PopMatrix();

            //bottom plate
            d3d.PushMatrix();

            // The bottom welds start one bottom-plate thickness lower, divided by cos(slope), then
            // follow the same steps with the opposite beam offset and BottomSupportWeldSize.
            d3d.Translate(0, -BottomFlangePlateThickness/ CosSlope(), 0);

            d3d.RotateAboutX(90);

            d3d.Translate(0,
                -SupportPlate.Section.d / 2 + SupportPlate.Section.tf,
                BeamPlate.Section.d / 2 / CosSlope());
            d3d.RotateAboutY(SlopeAngle);
            d3d.Translate(BottomFlangePlateThickness / 2 * SinSlope() / CosSlope(), 0, 0);

            d3d.DrawWeldFillet(BottomSupportWeldSize,
                (SupportPlate.Section.bf - SupportPlate.Section.tw) / 2,
                BottomFlangePlateThickness, false);

            d3d.Translate(0, SupportPlate.Section.d - 2 * SupportPlate.Section.tf,
                          -BottomFlangePlateThickness);

            d3d.RotateAboutX(180);

            d3d.DrawWeldFillet(BottomSupportWeldSize,
                (SupportPlate.Section.bf - SupportPlate.Section.tw) / 2,
                BottomFlangePlateThickness, false);
            d3d.PopMatrix();           

            #endregion
        }

        #endregion

        /// <summary>
        /// Draws the beam side.
        /// </summary>
        /// <param name="d3d">The d3d.</param>
        protected override void DrawBeamSide(Id3d d3d)
        {
            d3d.PushMatrix();
            // The horizontal eccentricity shifts everything drawn below, and the skew rotation is
            // applied after it.
            d3d.Translate(0, 0, HorizontalEccentricity);
            d3d.RotateAboutY(SkewAngle);

            // Flange outstand, added to positions along the beam; in most of them it is divided by
            // cos(skew).
            double _x = (SupportPlate.Section.bf - SupportPlate.Section.tw) / 2;

            // A bolted top plate selects bolt groups for both plates.
            if (this.GetTopFlangePlateBeam().PlateType == ConnectionTypes.Bolted)
            {
                d3d.PushMatrix();
                d3d.Translate(0, BeamPlate.Section.d / 2 / CosSlope() + VerticalEccentricity,
                    0);
                d3d.RotateAboutX(-90);
                d3d.RotateAboutY(-SlopeAngle);

                // Along the beam: setback + outstand/cos(skew) + edge distance + half the
                // thickness times tan(slope); across: half of FlangePlateBeamSpaH, so the group is
                // centred.
                d3d.Translate(
                    BeamPlate.Setback +
                    _x / CosSkew() +
                    TopFlangePlateDistToBeamEdge
                    + TopFlangePlateThickness / 2 * SinSlope() / CosSlope(),
                    -FlangePlateBeamSpaH / 2);
                d3d.RotateAboutZ(90);
                d3d.DrawBoltsAndWeldsFromInitialPoint(this.GetTopFlangePlateBeam(), false);

                d3d.PopMatrix();

                d3d.PushMatrix();
                // The bottom group uses an X rotation of +90; in this frame the vertical
                // eccentricity is subtracted and the thickness term takes the opposite sign.
                d3d.RotateAboutX(90);
                d3d.Translate(0,
                0,
                BeamPlate.Section.d / 2 / CosSlope() - VerticalEccentricity);
                d3d.RotateAboutY(SlopeAngle);
                d3d.Translate(
                    this.BottomFlangePlateDistToBeamEdge +
                    BeamPlate.Setback +
                    _x / CosSkew()
                    - BottomFlangePlateThickness / 2 * SinSlope()
                    / CosSlope(),
                    -FlangePlateBeamSpaH / 2, 0);
                d3d.RotateAboutZ(90);
                d3d.DrawBoltsAndWeldsFromInitialPoint(this.GetBottomFlangePlateBeam(), false);

                d3d.PopMatrix();
            }
            else
            {
                double _x1;
                // _x2 stays zero for lateral welds, which skips the top side welds drawn at the
                // end.
                double _x2 = 0;

                d3d.PushMatrix();

                if (WeldsBeamArrangeF == FilletArrangeType.Lateral)
                {
                    // Lateral: the transverse weld sits at the plate length plus
                    // outstand/cos(skew).
                    _x1 = TopFlangePlateLength + (SupportPlate.Section.bf -
                    SupportPlate.Section.tw) / 2 / CosSkew();
                }
                else
                {
                    // Otherwise the top side welds cover the plate length beyond the weld setback,
                    // and the transverse weld sits at length + outstand without the skew division;
                    // e.g. length 300, setback 100 and outstand 120 give _x2 = 200 and _x1 = 420.
                    _x2 = TopFlangePlateLength - TopFlangePlateWeldSetback;

                    _x1 = TopFlangePlateLength +
                       (SupportPlate.Section.bf - SupportPlate.Section.tw) / 2;
                }
                                
                d3d.Translate(0, BeamPlate.Section.d / 2 / CosSlope(),
                    TopFlangePlateWidth / 2);
                d3d.RotateAboutY(90);
                d3d.RotateAboutX(-SlopeAngle);
                // Places the transverse weld at _x1 along the sloped beam, corrected by half the
                // plate thickness times tan(slope).
                d3d.Translate(
                    0, 0,
                    _x1 + TopFlangePlateThickness / 2 * SinSlope() / CosSlope());

                d3d.DrawWeldFillet(
                    this.TopFlangePlateBeamWeldSize, TopFlangePlateWidth,
                    0, false);

                d3d.PopMatrix();

                d3d.PushMatrix();

                double _x3 = (SupportPlate.Section.bf - SupportPlate.Section.tw) / 2;
                d3d.Translate(0,-BeamPlate.Section.d / 2 / CosSlope(),
                    BeamPlate.Section.bf / 2);
                d3d.RotateAboutZ(SlopeAngle);
                // Bottom side welds start at the weld setback plus the outstand.
                d3d.Translate(this.BottomFlangePlateWeldSetback + _x3,
                        0,
                        0);

                // The length reduces to plate length − weld setback, e.g. 300 − 100 = 200; the two
                // fillets are spaced by the beam flange width.
                d3d.DrawWeldFillet(
                    this.BottomFlangePlateBeamWeldSize,
                    _x3 + BottomFlangePlateLength - (BottomFlangePlateWeldSetback + _x3),
                    BeamPlate.Section.bf, true);
                       d3d.PopMatrix();

                d3d.PushMatrix();

                d3d.Translate(0, BeamPlate.Section.d / 2 / CosSlope(),
                    TopFlangePlateWidth / 2);
                d3d.RotateAboutZ(SlopeAngle);
                // Top side welds start _x2 before the transverse weld, so they end where it lies:
                // 420 − 200 = 220 in the example.
                d3d.Translate(_x1 - _x2, 0);

                // Skipped for the lateral arrangement, and whenever the setback is at least the
                // plate length, which would give a zero or negative length.
                if (_x2 > 0)
                {
                    d3d.DrawWeldFillet(
                        this.TopFlangePlateBeamWeldSize, _x2,
                        TopFlangePlateWidth, true);
                }

                d3d.PopMatrix();
            }

            d3d.PopMatrix();
        }
        #endregion       

        /// <summary>
        /// Reports the beam as not inside the support, whatever the geometry.
        /// </summary>
        protected override bool GetIsBeamInsideSupport()
        {
            return false;
        }
    }
}
