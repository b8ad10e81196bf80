/*
 * Models a connector with a top flange plate on the beam and an extra bar drawn under the bottom
 * flange. UpdateData runs the base update and then fills the beam-side and support-side flange
 * plates. The beam-side flange plate sets both the length that is drawn and the plate that is
 * reported. The support side draws nothing, and the element lists report only the top flange plate
 * on the beam side.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    public abstract class TFlangePlateConnectorIBG : TFlangePlateConnectorBaseDxf
    {
        protected override void FillBeamPlate()
        {
            base.FillBeamPlate();
            // The beam plate's vertical edge distance is taken from the flange plate's distance to
            // the beam edge.
            BeamPlate.LeV = TopFlangePlateDistToBeamEdge;
        }

        protected override void FillFlangePlateBeam()
        {
            base.FillFlangePlateBeam();
            TGenericPlate FlangePlate = GetTopFlangePlateBeam();
            if (GetTopFlangePlateBeam().PlateType == ConnectionTypes.Welded)
            {
                FlangePlate.L = TopFlangePlateLength;
            }
            else
            {
                // A bolted plate also reaches across the cope and half the support thickness. For
                // example, 300 + 25 + 10 / 2 = 330. A welded plate keeps only its own length.
                FlangePlate.L = TopFlangePlateLength + BeamPlate.Coped.ct + (SupportPlate.tp / 2.0);
            }
            FlangePlate.h = FlangePlate.L;
        }

        protected override void DrawFlangePlates(Id3d d3d)
        {
            d3d.PushMatrix();
            // Centres the top plate on top of the beam at half the beam depth plus half the plate
            // thickness. It is moved back by half the support web and raised by the vertical
            // eccentricity.
            d3d.Translate(-SupportPlate.Section.tw / 2.0, 0.5 * (BeamPlate.Section.d + TopFlangePlateThickness) + VerticalEccentricity, 0.0);
            d3d.DrawSlantedBox(TopFlangePlateWidth, TopFlangePlateThickness, GetGraphicalTopFlangePlateLength(), 0.0, SkewAngle);
            d3d.PopMatrix();
            d3d.PushMatrix();
            // The bar sits just under the bottom flange and is as wide as the flange. Its depth
            // along the beam is twice its thickness.
            d3d.Translate(0.0, -BeamPlate.Section.d / 2.0 - GetBarThickness() / 2.0 + VerticalEccentricity, 0.0);
            d3d.DrawSlantedPiece(BeamPlate.Section.bf, GetBarThickness(), GetBarThickness() * 2.0, 0.0, SkewAngle, PiceType.Auxiliar);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Left empty, so no support-side bolts or welds are drawn for this connector.
        /// </summary>
        protected override void DrawSupportSide(Id3d d3d)
        {
        }

        protected override void DrawBeamSide(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutY(SkewAngle);
            double CopedLen = BeamPlate.Coped.ct;
            if (GetTopFlangePlateBeam().PlateType == ConnectionTypes.Bolted)
            {
                // Raises to the top flange, dividing half the depth by cos(slope) so the height is
                // measured along the sloped beam.
                d3d.Translate(0.0, BeamPlate.Section.d / 2.0 / CosSlope() + VerticalEccentricity, 0.0);
                d3d.RotateAboutX(-90.0);
                d3d.RotateAboutY(-SlopeAngle);
                // Moves along the beam past the setback, the cope corrected for skew and the edge
                // distance. It adds half the plate thickness times tan(slope) and shifts across by
                // half the bolt gauge, so the pattern starts at the first bolt.
                d3d.Translate(BeamPlate.Setback + (CopedLen / CosSkew()) + TopFlangePlateDistToBeamEdge + (TopFlangePlateThickness / 2.0) * (SinSlope() / CosSlope()), -FlangePlateBeamSpaH / 2.0);
                d3d.RotateAboutZ(90.0);
                d3d.DrawBoltsAndWeldsFromInitialPoint(GetTopFlangePlateBeam(), false);
            }
            else
            {
                d3d.RotateAboutY(90.0);
                // For welds, moves to the far end of the plate and across its width. A transverse
                // fillet is drawn there across the full plate width.
                d3d.Translate(-TopFlangePlateWidth / 2.0, BeamPlate.Section.d / 2.0, TopFlangePlateLength + SupportPlate.Section.bf / 2.0);
                d3d.DrawWeldFillet(TopFlangePlateBeamWeldSize, TopFlangePlateWidth, 0.0, false);
                // A Full arrangement adds a longitudinal fillet along the plate length, less the
                // weld setback.
                if (WeldsBeamArrangeF == FilletArrangeType.Full)
                {
                    d3d.RotateAboutY(90.0);
                    d3d.Translate(0.0, 0.0, TopFlangePlateWidth);
                    d3d.DrawWeldFillet(TopFlangePlateBeamWeldSize, TopFlangePlateLength - TopFlangePlateWeldSetback, TopFlangePlateWidth, true);
                }
            }
            d3d.PopMatrix();
        }

        protected double GetGraphicalTopFlangePlateLength()
        {
            // The length drawn adds half the support web to the plate length. It then adds the
            // cope when the beam plate is bolted, or half the support flange width otherwise, for
            // example 300 + 5 + 25.
            double Length = TopFlangePlateLength + SupportPlate.Section.tw / 2.0;
            if (BeamPlate.PlateType == ConnectionTypes.Bolted)
            {
                Length += BeamPlate.Coped.ct;
            }
            else
            {
                Length += SupportPlate.Section.bf / 2.0;
            }
            return Length;
        }

        protected override void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            // The base method is not called, so this level adds only the one beam-side top plate
            // entry.
            ConnectionElementList.AddPlate(Material.Name, GetTopFlangePlateBeam().Description, TopFlangePlateLength, TopFlangePlateWidth, TopFlangePlateThickness, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSideTop);
        }

        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            GetTopFlangePlateBeam().AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSideTop);
        }

        public TFlangePlateConnectorIBG(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
        }

        public override void UpdateData()
        {
            // Base data is filled first, then the beam-side flange plate, then the support-side
            // flange plate.
            base.UpdateData();
            FillFlangePlateBeam();
            FillFlangePlateSupport();
        }
    }
}
