/*
 * Models a shear plate that passes through the support and is welded on both faces of it. The
 * support-side width covers the support depth, the bolt group and three support thicknesses.
 * UpdateData runs the base update, fills the beam-side plate and then the support-side plate,
 * which copies its length from the beam side. One plate is drawn, welds on both sides of the
 * support, and the beam-side fasteners; all share the same vertical placement.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    public abstract class TThroughPlateConnector : TSinglePlateConnectorBaseDxf
    {
        protected override void FillShearPlateSupport()
        {
            base.FillShearPlateSupport();
            // Adds the support depth, the bolt-to-weld distance, the edge distance, the spans
            // between bolt columns and three support thicknesses. For example, 300 + 75 + 40 + 60
            // + 3 × 12 = 511.
            ShearPlateSupportWidth = SupportDistanceH() + DistanceBoltLineWeldLine + ShearPlateLeH + (ShearPlatencol - 1) * ShearPlateSpaH + 3 * SupportThickness();
            ShearPlateSupportLength = ShearPlateBeam.Length;
            ShearPlateSupport.h = ShearPlateSupport.L;
            // A welded support side gets one-sided side fillets along its full length, with no top
            // or bottom fillet.
            if (ShearPlateSupport.PlateType == ConnectionTypes.Welded)
            {
                TGenericPlate ShPlateSupport = ShearPlateSupport;
                ShPlateSupport.OneSidedWeld = true;
                ShPlateSupport.SideFillet = ShPlateSupport.L;
                ShPlateSupport.TopFillet = 0.0;
                ShPlateSupport.BottomFillet = 0.0;
            }
        }

        protected override void DrawShearPlate(Id3d d3d)
        {
            d3d.PushMatrix();
            // Half the combined beam and plate thickness, which is the plate's offset from the
            // beam centre.
            double Radius = (BeamPlate.tp + ShearPlateBeam.tp) / 2.0;
            d3d.Translate(0.0, (GetBeamLengthOverSupport() - ShearPlateBeamLength) / 2.0 - DistTopEdge + VerticalEccentricity, HorizontalEccentricity);
            // Moves x by the beam-side width less the wider support-side width, for example 175 -
            // 511 = -336. This makes the plate reach back through the support.
            d3d.Translate(ShearPlateBeam.b - ShearPlateSupport.b, 0.0, Radius);
            d3d.DrawPlateXZPlane(ShearPlateSupport.b, ShearPlateSupport.L, ShearPlateSupport.tp, PlateTypes.Standard);
            d3d.PopMatrix();
        }

        protected override void DrawSupportSide(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0.0, (GetBeamLengthOverSupport() - ShearPlateBeamLength) / 2.0 - DistTopEdge + VerticalEccentricity, HorizontalEccentricity);
            d3d.PushMatrix();
            d3d.Translate(0.0, 0.0, BeamPlate.tp / 2.0);
            // On the near face, the first weld set lies on the beam plate face and the second one
            // plate thickness further out.
            d3d.DrawBoltsAndWelds(ShearPlateSupport, true);
            d3d.Translate(0.0, 0.0, ShearPlateBeam.tp);
            d3d.DrawBoltsAndWelds(ShearPlateSupport, false);
            d3d.PopMatrix();
            d3d.PushMatrix();
            // Turning 180° and moving by the support depth repeats the same two weld sets on the
            // far face of the support.
            d3d.RotateAboutY(180.0);
            d3d.Translate(SupportDistanceH(), 0.0, -BeamPlate.tp / 2.0 - ShearPlateBeam.tp);
            d3d.DrawBoltsAndWelds(ShearPlateSupport, true);
            d3d.Translate(0.0, 0.0, ShearPlateBeam.tp);
            d3d.DrawBoltsAndWelds(ShearPlateSupport, false);
            d3d.PopMatrix();
            d3d.PopMatrix();
        }

        protected override void DrawBeamSide(Id3d d3d)
        {
            d3d.PushMatrix();
            double Radius = (BeamPlate.tp + ShearPlateBeam.tp) / 2.0;
            d3d.Translate(0.0, (GetBeamLengthOverSupport() - ShearPlateBeamLength) / 2.0 - DistTopEdge + VerticalEccentricity, HorizontalEccentricity);
            d3d.Translate(0.0, 0.0, Radius);
            if (ShearPlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                TGenericPlate SPlate = ShearPlateBeam;
                // For bolts, y moves by the plate length less the rows' span, twice the edge
                // distance and the stagger. For example, 300 - 150 - 80 - 0 = 70. z moves to the
                // plate's middle plane.
                d3d.Translate(0.0, SPlate.L - (SPlate.nrow - 1) * SPlate.SpaV - 2.0 * SPlate.LeV - SPlate.VerticalStagger, -SPlate.tp / 2.0);
            }
            d3d.DrawBoltsAndWelds(ShearPlateBeam, false);
            d3d.PopMatrix();
        }

        public TThroughPlateConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
        }

        public double SupportDistanceH()
        {
            double SupportDistanceRes = 0.0;
            if (SupportPlate.Section.Shape == SectionShapes.I)
            {
                switch (SupportPositionType)
                {
                    case JointType.BeamToColumnFlange:
                        // A flange joint uses the section's a dimension, and a web joint uses its
                        // b dimension.
                        SupportDistanceRes = SupportPlate.Section.a;
                        break;
                    case JointType.BeamToColumnWeb:
                        SupportDistanceRes = SupportPlate.Section.b;
                        break;
                    default:
                        break;
                }
            }
            if (SupportPlate.Section.Shape == SectionShapes.HSS_CIRC)
            {
                // A round HSS uses its diameter.
                SupportDistanceRes = SupportPlate.Section.d;
            }
            return SupportDistanceRes;
        }

        public double SupportThickness()
        {
            double SupportThicknessRes = 0.0;
            if (SupportPlate.Section.Shape == SectionShapes.I)
            {
                SupportThicknessRes = SupportPlate.Section.T;
            }
            if (SupportPlate.Section.Shape == SectionShapes.HSS_CIRC)
            {
                SupportThicknessRes = SupportPlate.Section.T;
            }
            return SupportThicknessRes;
        }

        public override void UpdateData()
        {
            // The beam-side plate is filled before the support-side plate, because the support
            // side copies its length.
            base.UpdateData();
            FillShearPlateBeam();
            FillShearPlateSupport();
        }
    }
}
