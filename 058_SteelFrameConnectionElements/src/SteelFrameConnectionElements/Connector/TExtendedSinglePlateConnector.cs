/*
 * Builds the 3D geometry of an extended single-plate shear connection: a support-side plate sized
 * from the support section, plus a beam-side plate set outward by the support plate's width b.
 * UpdateData runs the base update, then fills the beam plate, then the support plate, and the draw
 * overrides read the sizes those calls leave. DrawShearPlate, DrawSupportSide and DrawBeamSide
 * each wrap their translations and skew rotation in PushMatrix/PopMatrix, so the shared transform
 * is the same after each call. Stiffener plates with fillet welds are added only for non-moment
 * connections into a column web.
 */
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing;
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Base class for all the implementations of extended shear connections
    /// </summary>    
    public abstract class TExtendedSinglePlateConnector : TSinglePlateConnectorBaseDxf
    {
        #region Draw 3D
        /// <summary>
        /// Draws two stiffener plates at the beam flange levels (y = +d/2 and -d/2) and four fillet
        /// welds, one at each end (z = +length/2 and -length/2) of each stiffener. Each piece has
        /// its own PushMatrix/PopMatrix, so no offset carries over to the next piece.
        /// </summary>
        private void DrawStiffener(Id3d d3d)
        {
            double o_Width = GetStiffenerWidth();
            double o_Length = GetStiffenerLength();
            double o_Thickness = GetStiffenerThickness();
            // The fillet weld leg is fixed at 5/16 in and converted through the global length
            // unit.
            double m_RectStiffenerLength = 5.0 / 16 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            d3d.PushMatrix();
            // The upper stiffener is moved to the top flange level, rotated, and then pushed in by
            // the flange thickness less half the stiffener thickness. The lower one below repeats
            // this with the signs flipped.
            d3d.Translate(0, BeamPlate.Section.d / 2, 0);
            d3d.RotateAboutX(90);
            d3d.Translate(0, 0, BeamPlate.Section.tf - o_Thickness / 2);
            d3d.DrawPlateXZPlane(o_Width, o_Length, o_Thickness, PlateTypes.Filler);
            d3d.PopMatrix();
            d3d.PushMatrix();
            d3d.Translate(0, -BeamPlate.Section.d / 2, 0);
            d3d.RotateAboutX(90);
            d3d.Translate(0, 0, -BeamPlate.Section.tf + o_Thickness / 2);
            d3d.DrawPlateXZPlane(o_Width, o_Length, o_Thickness, PlateTypes.Filler);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.Translate(0, BeamPlate.Section.d / 2, o_Length / 2);
            d3d.RotateAboutX(-90);
            d3d.Translate(0, 0, -BeamPlate.Section.tf + o_Thickness);
            d3d.DrawWeldFillet(m_RectStiffenerLength, o_Width, o_Thickness, true);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.Translate(0, BeamPlate.Section.d / 2, -o_Length / 2);
            d3d.RotateAboutX(90);
            d3d.Translate(0, 0, BeamPlate.Section.tf);
            d3d.DrawWeldFillet(m_RectStiffenerLength, o_Width, o_Thickness, true);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.Translate(0, -BeamPlate.Section.d / 2, o_Length / 2);
            d3d.RotateAboutX(-90);
            d3d.Translate(0, 0, BeamPlate.Section.tf);
            d3d.DrawWeldFillet(m_RectStiffenerLength, o_Width, o_Thickness, true);
            d3d.PopMatrix();
            d3d.PushMatrix();
            d3d.Translate(0, -BeamPlate.Section.d / 2, -o_Length / 2);
            d3d.RotateAboutX(90);
            d3d.Translate(0, 0, -BeamPlate.Section.tf + o_Thickness);
            d3d.DrawWeldFillet(m_RectStiffenerLength, o_Width, o_Thickness, true);
            d3d.PopMatrix();

        }
        #endregion

        #region Auxiliar Methods

        /// <summary>
        /// Vertical offset for the support-side plate and its bolts and welds. With Top alignment,
        /// a 24 deep girder and an 18 deep beam give -(24-18)/2 = -3. With Custom and DistTopGirder
        /// = 1, the result is -3 + 1 = -2.
        /// </summary>
        protected double ExtendedPlateSupportSideEccentricity()
        {
            // Only girder supports are shifted vertically; every other joint type returns 0.
            if (this.SupportPositionType != JointType.BeamToGirder)
            {
                return 0;
            }
            switch (this.GirderBeamAlignment)
            {
                case GirderBeamAlignment.Centered:
                    {
                        return 0;
                    }
                case GirderBeamAlignment.Top:
                    {
                        return -(this.SupportPlate.Section.d - this.BeamPlate.Section.d) / 2;
                    }
                case GirderBeamAlignment.Custom:
                    {
                        return -(this.SupportPlate.Section.d - this.BeamPlate.Section.d) / 2 + this.DistTopGirder;
                    }
                default:
                    {
                        return 0;
                    }

            }
        }

        /// <summary>
        /// Stiffeners are drawn only for shear (non-moment) connections framing into a column web.
        /// </summary>
        protected bool IsValidStiffener()
        {
            return (SupportPositionType == JointType.BeamToColumnWeb) && (!MomentConnection);
        }

        protected double GetStiffenerLength()
        {
            // Clear depth between the support flanges. For example, d = 14 and tf = 0.75 give
            // 12.5.
            return SupportPlate.Section.d - 2 * SupportPlate.Section.tf;
        }

        protected double GetStiffenerWidth()
        {
            // Flange outstand on one side of the web. For example, bf = 10 and tw = 0.5 give 4.75.
            return (SupportPlate.Section.bf - SupportPlate.Section.tw) / 2;
        }

        protected double GetStiffenerThickness()
        {
            // The stiffener takes the beam flange thickness.
            return BeamPlate.Section.tf;
        }
        /// <summary>
        /// filling of connection of support (web or flange)
        /// </summary>
        protected override void FillShearPlateSupport()
        {
            // The base fills the common plate data first. The width and length set below then
            // overwrite its values.
            base.FillShearPlateSupport();

            // The outstand is divided by CosSkew(), so the plate gets longer as that factor drops
            // below 1. At zero skew, an outstand of 4.75 stays 4.75.
            ShearPlateSupportWidth = (SupportPlate.Section.bf - SupportPlate.Section.tw) / 2 / CosSkew();
            // Column web: a moment connection that is not directly welded uses the full beam
            // depth, and any other case uses the depth between the beam flanges. Girder: the clear
            // girder depth. Other joint types keep the length set by the base.
            switch (SupportPositionType)
            {
                case JointType.BeamToColumnWeb:
                    {
                        if (MomentConnection && !DirectlyWeldedConnection)
                        {
                            ShearPlateSupportLength = BeamPlate.Section.d;
                        }
                        else
                        {
                            ShearPlateSupportLength = BeamPlate.Section.d - 2 * BeamPlate.Section.tf;
                        }
                        break;
                    }
                case JointType.BeamToGirder:
                    {
                        ShearPlateSupportLength = SupportPlate.Section.d - 2 * SupportPlate.Section.tf;
                        break;
                    }
            }
            // Copies L into h before the weld settings below are applied.
            ShearPlateSupport.h = ShearPlateSupport.L;
            // Welded support plates get a one-sided weld along L. Top and bottom fillets over b
            // are set only for non-moment connections, so moment connections keep whatever those
            // fillets already held.
            if (ShearPlateSupport.PlateType == ConnectionTypes.Welded)
            {
                ShearPlateSupport.OneSidedWeld = true;
                ShearPlateSupport.SideFillet = ShearPlateSupport.L;
                if (!this.MomentConnection)
                {
                    ShearPlateSupport.TopFillet = ShearPlateSupport.b;
                    ShearPlateSupport.BottomFillet = ShearPlateSupport.b;
                }
                ShearPlateSupport.FilletType = FilletArrangeType.Lateral;
            }
        }
        #endregion

        /// <summary>
        /// 3d shear plate
        /// </summary>
        protected override void DrawShearPlate(Id3d d3d)
        {
            d3d.PushMatrix();
            // Half the sum of the beam thickness and the plate thickness puts the plate beside the
            // beam web instead of through it. Dividing by CosSkew() keeps that gap correct after
            // the skew rotation.
            double offset = (BeamPlate.tp + ShearPlateBeam.tp) / 2;
            d3d.Translate(0, 0, offset / CosSkew() +
                HorizontalEccentricity);
            d3d.RotateAboutY(SkewAngle);

            //support shear plate
            d3d.PushMatrix();
            // The support eccentricity sits inside its own push, so it does not move the beam
            // plate drawn next.
            d3d.Translate(0, ExtendedPlateSupportSideEccentricity(), 0);
            d3d.DrawPlateXZPlane(ShearPlateSupport.b, ShearPlateSupportLength, ShearPlateSupport.tp, PlateTypes.Standard);
            d3d.PopMatrix();
            //beam shear plate
            d3d.Translate(ShearPlateSupport.b, (GetBeamLengthOverSupport() - ShearPlateBeamLength) / 2 - DistTopEdge + VerticalEccentricity, 0);
            d3d.DrawPlateXZPlane(ShearPlateBeam.b, ShearPlateBeam.L, ShearPlateBeam.tp, PlateTypes.Standard);
            d3d.PopMatrix();
            // Stiffeners are drawn after the outer PopMatrix, in the unskewed frame with no
            // eccentricity.
            if (IsValidStiffener())
            {
                DrawStiffener(d3d);
            }
        }

        /// <summary>
        /// Support bolts and welds are drawn twice, with flags true and false. One set sits at the
        /// beam face (tp/2) and the other a plate thickness further out. The x shifts of
        /// ±tp·sin/cos/2 offset the two sets along the skewed face.
        /// </summary>
        protected override void DrawSupportSide(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0, ExtendedPlateSupportSideEccentricity(),  HorizontalEccentricity);
            d3d.RotateAboutY(SkewAngle);
            d3d.Translate(-(BeamPlate.tp + ShearPlateBeam.tp) / 2 * SinSkew() / CosSkew(), 0, 0);
            d3d.PushMatrix();
            d3d.Translate(ShearPlateBeam.tp * SinSkew() / CosSkew() / 2, 0, BeamPlate.tp / 2);
            d3d.DrawBoltsAndWelds(ShearPlateSupport, true);
            d3d.PopMatrix();
            d3d.PushMatrix();
            d3d.Translate(-ShearPlateBeam.tp * SinSkew() / CosSkew() / 2, 0,
                BeamPlate.tp / 2 + ShearPlateBeam.tp);
            d3d.DrawBoltsAndWelds(ShearPlateSupport, false);
            d3d.PopMatrix();
            d3d.PopMatrix();

        }

        /// <summary>
        /// Uses the same vertical placement as the beam plate in DrawShearPlate, so bolts line up
        /// with the plate drawn there.
        /// </summary>
        protected override void DrawBeamSide(Id3d d3d)
        {
            d3d.PushMatrix();
            double offset = (BeamPlate.tp + ShearPlateBeam.tp) / 2;
            d3d.Translate(0, (GetBeamLengthOverSupport() - ShearPlateBeamLength) / 2 - DistTopEdge + VerticalEccentricity,
                 HorizontalEccentricity);
            d3d.Translate(0, 0, offset / CosSkew());
            d3d.RotateAboutY(SkewAngle);
            if (ShearPlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                // The y shift is the plate length left over after the bolt group and its edge
                // distances. For example, L = 15, nrow = 4, SpaV = 3, LeV = 1.5 and no stagger
                // give 15 - 9 - 3 = 3.
                d3d.Translate(ShearPlateSupport.b, ShearPlateBeam.L - (ShearPlateBeam.nrow - 1) * ShearPlateBeam.SpaV
                                                   - 2 * ShearPlateBeam.LeV - ShearPlateBeam.VerticalStagger, -ShearPlateBeam.tp / 2);
            }
            d3d.DrawBoltsAndWelds(ShearPlateBeam, false);
            d3d.PopMatrix();
        }
        public TExtendedSinglePlateConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate) :
            base(BeamPlate, SupportPlate)
        {

        }
        public override void UpdateData()
        {
            // Order matters here: the base data must be current before the plates are filled, and
            // the beam plate is filled before the support plate.
            base.UpdateData();
            FillShearPlateBeam();
            FillShearPlateSupport();
        }

        /// <summary>
        /// Only read in FillShearPlateSupport, where it picks between the two column-web plate
        /// lengths.
        /// </summary>
        private bool FDirectlyWeldedConnection;
        public bool DirectlyWeldedConnection { get { return FDirectlyWeldedConnection; } set { FDirectlyWeldedConnection = value; } }
    }


}
