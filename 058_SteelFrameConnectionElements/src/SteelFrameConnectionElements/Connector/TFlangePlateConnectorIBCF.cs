/*
 * Flange-plate moment connectors that add column-splice handling, weld-type tracking and drawing
 * on top of a DXF-capable base connector. Plate data is first adjusted in the fill overrides.
 * Filler development and bolt length are set only for splices, and fillet lengths for welded
 * plates. The 3D overrides then draw plates, inner double plates, support-side welds and beam-side
 * bolts or welds in a shared matrix stack, pairing every push with a pop. AddAditionalJointInfo
 * must run before beam-side drawing for the partial weld reduction to take effect. A DXF subclass
 * swaps support-side detail views for a full-penetration symbol, and two further abstract classes
 * derive from these.
 */
using System;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using ConnectionDesignFramework;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Holds splice and filler inputs as plain fields that the fill and drawing overrides read;
    /// none of the setters validate or recompute anything.
    /// </summary>
    public abstract class TFlangePlateConnectorIBCF : TFlangePlateConnectorBaseDxf
    {
        /// <summary>
        /// Clear gap between the inner faces of the two plates in a splice, used to pull each plate
        /// in from the beam flange by (d - separation) / 2.
        /// </summary>
        private double FUserPlatesSeparation;
        private double FBoltLengthCS;
        private double FPlateWidthCS;
        private double FFillerThickness;
        private double FPackingThickness;
        private bool FFillerExists;
        private bool FDevelopedFillers;

        private WeldTypeDraw FTopFlangePlateWeldType;
        private WeldTypeDraw FBottomFlangePlateWeldType;
        /// <summary>
        /// Set only through AddAditionalJointInfo; while false, SeismicWeldReduction returns zero
        /// and the top transverse beam weld spans the full plate width.
        /// </summary>
        private bool FConsiderPartialWeldLength;

        /// <summary>
        /// The setter writes both the support plate and the backing field, but the getter reads
        /// only the field, so the two agree only when the value is set through this property.
        /// </summary>
        public WeldTypeDraw TopFlangePlateWeldType
        {
            set
            {
                TopFlangePlateSupport.WeldType = value;
                FTopFlangePlateWeldType = value;
            }
            get { return FTopFlangePlateWeldType; }
        }
        public WeldTypeDraw BottomFlangePlateWeldType
        {
            set
            {
                BottomFlangePlateSupport.WeldType = value;
                FBottomFlangePlateWeldType = value;
            }
            get { return FBottomFlangePlateWeldType; }
        }

        public bool IsColumnSplice
        {
            get { return SupportPositionType == JointType.ColumnSplice; }
        }

        /// <summary>
        /// Returns the amount cut from the top plate's transverse beam weld. With the flag off it
        /// is 0. With a plate no wider than the flange it is 2 in. Otherwise it is width - bf + 2
        /// in, so a 10 in plate on an 8 in flange gives 4 in, leaving a 6 in weld, which is bf - 2
        /// in.
        /// </summary>
        private double SeismicWeldReduction()
        {
            double wr = 0;
            if (!FConsiderPartialWeldLength) return wr;
            wr = 2 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            // MathEx.ZERO acts as a tolerance, so a plate width equal to bf within rounding takes
            // the 2 in branch.
            if (TopFlangePlateWidth + MathEx.ZERO <= BeamPlate.Section.bf) return wr;
            wr = TopFlangePlateWidth - BeamPlate.Section.bf + 2 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            return wr;
        }

        public double UserPlatesSeparation
        {
            set { FUserPlatesSeparation = value; }
            get { return FUserPlatesSeparation; }
        }

        public double BoltLengthCS
        {
            set { FBoltLengthCS = value; }
            get { return FBoltLengthCS; }
        }

        public double PlateWidthCS
        {
            set { FPlateWidthCS = value; }
            get { return FPlateWidthCS; }
        }

        public double FillerThickness
        {
            set { FFillerThickness = value; }
            get { return FFillerThickness; }
        }

        public double PackingThickness
        {
            set { FPackingThickness = value; }
            get { return FPackingThickness; }
        }

        public bool FillerExists
        {
            set { FFillerExists = value; }
            get { return FFillerExists; }
        }

        public bool DevelopedFillers
        {
            set { FDevelopedFillers = value; }
            get { return FDevelopedFillers; }
        }

        /// <summary>
        /// Flange plate weld type in flange to supporting member, either full penetration or fillet
        /// </summary>
        public bool IsTopFlangePlateFullPenetration
        {
            get { return TopFlangePlateWeldType == WeldTypeDraw.FullPenetration; }
        }

        public bool IsBottomFlangePlateFullPenetration
        {
            get { return BottomFlangePlateWeldType == WeldTypeDraw.FullPenetration; }
        }

        public TFlangePlateConnectorIBCF(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        { }

        /// <summary>
        /// Runs the base fill first so the splice and weld adjustments below overwrite its values
        /// rather than being overwritten.
        /// </summary>
        protected override void FillFlangePlateBeam()
        {
            base.FillFlangePlateBeam();
            if (IsColumnSplice)
            {
                // Filler check in inch units. With a 0.5 in filler and a 1 in thickest flange, A =
                // 1 - 0.4 * 0.25 = 0.9 and B = 1 / (1 + 0.5 / 1.5) = 0.75. A > B, so the fillers
                // are marked not developed; any filler outside 0.25 to 0.75 in is marked
                // developed.
                double A = 1 - 0.4 * (FFillerThickness - 0.25 * Bentley.Structural.Units.GlobalUnitSystem.Length.In) / Bentley.Structural.Units.GlobalUnitSystem.Length.In;
                double B = 1 / (1 + FFillerThickness / (FFillerThickness + Math.Max(this.BeamPlate.Section.tfTop, this.BeamPlate.Section.tfBot)));
                if ((FFillerThickness > 0.25 * Bentley.Structural.Units.GlobalUnitSystem.Length.In - MathEx.ZERO) && (FFillerThickness < 0.75 * Bentley.Structural.Units.GlobalUnitSystem.Length.In + MathEx.ZERO) &&
                    A > B)
                    DevelopedFillers = false;
                else
                    DevelopedFillers = true;

                // Only the top plate's connection type is tested, yet both plates receive
                // BoltLengthCS.
                if (GetTopFlangePlateBeam().PlateType == ConnectionTypes.Bolted)
                {
                    GetTopFlangePlateBeam().BoltLength = BoltLengthCS;
                    GetBottomFlangePlateBeam().BoltLength = BoltLengthCS;
                }

            }

            // Only the top beam plate's fillet lengths are adjusted here. BottomLateral and any
            // arrangement not listed keep the base values. Full uses the plate length minus the
            // setback projected by the slope cosine.
            if (TopFlangePlateBeam.PlateType == ConnectionTypes.Welded)
            {
                switch (WeldsBeamArrangeF)
                {
                    case FilletArrangeType.BottomLateral:
                        break;
                    case FilletArrangeType.Lateral:
                        TopFlangePlateBeam.TopFillet = 0;
                        TopFlangePlateBeam.BottomFillet = 0;
                        TopFlangePlateBeam.SideFillet = TopFlangePlateWidth;
                        break;
                    case FilletArrangeType.Full:
                        TopFlangePlateBeam.TopFillet = this.TopFlangePlateLength - this.TopFlangePlateWeldSetback / CosSlope();
                        TopFlangePlateBeam.BottomFillet = this.TopFlangePlateLength - this.TopFlangePlateWeldSetback / CosSlope();
                        TopFlangePlateBeam.SideFillet = TopFlangePlateWidth;
                        break;
                }
            }
        }

        /// <summary>
        /// The flange plates are drawn inside the HorizontalEccentricity shift, while the inner
        /// double plates are drawn after it is popped and so are not shifted.
        /// </summary>
        protected override void DrawFlangePlates(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.Translate(0,0,HorizontalEccentricity);

            d3d.PushMatrix();
            // Offset is half of (d + plate thickness) over the slope cosine. In a splice the
            // second translate moves the plate inward: with d = 12, separation 10 and t = 1 at
            // zero slope, the bottom plate ends at -(10 + 1) / 2 = -5.5.
            d3d.Translate(0, -0.5 * (BeamPlate.Section.d + BottomFlangePlateThickness) / CosSlope());
            if (IsColumnSplice)
                d3d.Translate(0, (BeamPlate.Section.d - UserPlatesSeparation) / 2);
            // Splices use PlateWidthCS for both plates in place of the individual flange plate
            // widths.
            d3d.DrawSlantedBox(SupportPositionType == JointType.ColumnSplice ? FPlateWidthCS : BottomFlangePlateWidth, BottomFlangePlateThickness,
                               BottomFlangePlateLength, SlopeAngle, SkewAngle);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.Translate(0, 0.5 * (BeamPlate.Section.d  + TopFlangePlateThickness) / CosSlope());
            if (IsColumnSplice)
                d3d.Translate(0, -(BeamPlate.Section.d - UserPlatesSeparation) / 2);
            d3d.DrawSlantedBox(SupportPositionType == JointType.ColumnSplice ? FPlateWidthCS : TopFlangePlateWidth, TopFlangePlateThickness,
                               TopFlangePlateLength, SlopeAngle, SkewAngle);

            d3d.PopMatrix();

            d3d.PopMatrix();

            if (this.IncludeDoublePlate())
            {
                DrawInternalPlates(d3d);
            }
        }

        /// <summary>
        /// Each flange gets two plates mirrored about z = 0. Translating by -2 * offsetZ after
        /// drawing at +offsetZ places the second copy at -offsetZ, with the same length and
        /// thickness as the flange plate.
        /// </summary>
        private void DrawInternalPlates(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0, GetTopInnerPlateOffsetY(), GetTopInnerPlateOffsetZ());
            d3d.DrawPlateXZPlane(TopFlangePlateLength, TopFlangePlateThickness, GetInnerPlateTopWidth(), PlateTypes.Standard);
            d3d.Translate(0, 0, -2 * GetTopInnerPlateOffsetZ());
            d3d.DrawPlateXZPlane(TopFlangePlateLength, TopFlangePlateThickness, GetInnerPlateTopWidth(), PlateTypes.Standard);

            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.Translate(0, GetBottomInnerPlateOffsetY(), GetBottomInnerPlateOffsetZ());
            d3d.DrawPlateXZPlane(BottomFlangePlateLength, BottomFlangePlateThickness, GetInnerPlateBottomWidth(), PlateTypes.Standard);
            d3d.Translate(0, 0, -2 * GetBottomInnerPlateOffsetZ());
            d3d.DrawPlateXZPlane(BottomFlangePlateLength, BottomFlangePlateThickness, GetInnerPlateBottomWidth(), PlateTypes.Standard);
            d3d.PopMatrix();
        }

        /// <summary>
        /// The sign argument places the top weld above the beam (+1) and the bottom weld below it
        /// (-1); the flag picks the top or bottom support weld size.
        /// </summary>
        protected override void DrawSupportSide(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.Translate(0, 0, HorizontalEccentricity);
            DrawSupportSideDrawFlangeWelds(d3d, TopFlangePlateWidth,
                                           TopFlangePlateThickness, 1,
                                           IsTopFlangePlateFullPenetration, true);

            DrawSupportSideDrawFlangeWelds(d3d, BottomFlangePlateWidth,
                                           BottomFlangePlateThickness, -1,
                                           IsBottomFlangePlateFullPenetration, false);
            d3d.PopMatrix();
        }

        /// <summary>
        /// FlangeFinalOffsetY is the plate centerline height: with d = 12 and t = 1 it is 6.5 for
        /// the top plate and -6.5 for the bottom plate.
        /// </summary>
        private void DrawSupportSideDrawFlangeWelds(Id3d d3d, double Width, double Thickness, double Sign,
                                                    bool IsFullPenetration, bool IsTopFlangeWeld)
        {
            double FlangeFinalOffsetY = Sign * (this.GetBeamSection().d + Thickness) / 2.0;
            // Fillet welds run across the plate width at the plate centerline, sized by
            // SupportWeldSize for the top plate and BottomSupportWeldSize for the bottom plate.
            if (!IsFullPenetration)
            {
                d3d.PushMatrix();
                d3d.RotateAboutY(90);
                if (IsTopFlangeWeld)
                { 
                    d3d.DrawFilletWeld(new xyz(-Width / 2, FlangeFinalOffsetY), new xyz(Width / 2, FlangeFinalOffsetY),
                                       SupportWeldSize, Thickness, this.Transformer);
                }
                else
                {
                    d3d.DrawFilletWeld(new xyz(-Width / 2, FlangeFinalOffsetY), new xyz(Width / 2, FlangeFinalOffsetY),
                                       BottomSupportWeldSize, Thickness, this.Transformer);
                }
                d3d.PopMatrix();
            }
            else
            {
                d3d.PushMatrix();
                d3d.RotateAboutY(90);
                // A full-penetration weld is drawn from +W/2 to -W/2 at the centerline raised by
                // half the thickness, with the plate thickness as its size.
                d3d.DrawWeld(new xyz(Width / 2, FlangeFinalOffsetY + Thickness / 2), new xyz(-Width / 2, FlangeFinalOffsetY + Thickness / 2), Thickness, WeldTypeDraw.FullPenetration,
                       this.Transformer);
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// A welded splice uses its own routine. Every other case shares three nested pushes for
        /// eccentricity, skew and the weld or bolt group, undone by the three pops at the end.
        /// </summary>
        protected override void DrawBeamSide(Id3d d3d)
        {
            if (IsColumnSplice &&
                 GetTopFlangePlateBeam().PlateType == ConnectionTypes.Welded)
            {
                DrawBeamSideDrawWeldsColumnSplice(d3d);
            }
            else
            {
                d3d.PushMatrix();
                d3d.Translate(0, 0, HorizontalEccentricity);
                d3d.PushMatrix();
                d3d.RotateAboutY(this.SkewAngle);

                d3d.PushMatrix();
                // Bolts are placed only when the top plate is bolted; the bottom plate type is not
                // checked separately.
                if (GetTopFlangePlateBeam().PlateType == ConnectionTypes.Bolted)
                {
                    double sngOddExtraTransl = 0;

                    d3d.PushMatrix();
                    if (IsColumnSplice)
                    {
                        // In a splice this moves the top group down by (d - separation) / 2 so it
                        // lands on the splice plate rather than at the beam flange.
                        d3d.Translate(0, (-BeamPlate.Section.d  +UserPlatesSeparation) / 2, 0);
                    }
                    d3d.Translate(0, this.BeamPlate.Section.d / 2 / this.CosSlope() + VerticalEccentricity, 0);
                    d3d.RotateAboutX(-90);
                    d3d.RotateAboutY(-SlopeAngle);
                    // Each group starts at the setback plus the plate's distance to the beam edge,
                    // corrected by half the plate thickness times the slope tangent.
                    // sngOddExtraTransl is zero here. The lateral term centers the bolt columns:
                    // with 3 columns at 3 in spacing it shifts by -3 so the columns sit at -3, 0
                    // and 3.
                    d3d.Translate(this.BeamPlate.Setback +
                                    sngOddExtraTransl /
                                     this.CosSkew() + TopFlangePlateDistToBeamEdge +
                                  +0.5 * this.TopFlangePlateThickness *
                                  this.SinSlope() / this.CosSlope(),
                                  -(this.TopFlangePlateBeam.ncol - 1) * this.FlangePlateBeamSpaH / 2);
                    d3d.RotateAboutZ(90);
                    d3d.DrawBoltsAndWeldsFromInitialPoint(this.GetTopFlangePlateBeam(), false);
                    d3d.PopMatrix();

                    d3d.PushMatrix();
                    if (IsColumnSplice)
                    {
                        d3d.Translate(0, -(-BeamPlate.Section.d + UserPlatesSeparation) / 2, 0);
                    }
                    d3d.RotateAboutX(90);
                    d3d.Translate(0, 0, this.BeamPlate.Section.d / 2 / this.CosSlope());
                    d3d.RotateAboutY(this.SlopeAngle);
                    // Mirror of the top group. It is reached by a +90 rotation about X, and the
                    // slope correction is subtracted rather than added.
                    d3d.Translate(this.BottomFlangePlateDistToBeamEdge +
                       this.BeamPlate.Setback +
                          sngOddExtraTransl /
                       this.CosSkew() -
                       0.5 * this.BottomFlangePlateThickness *
                       this.SinSlope() / this.CosSlope(),
                       -(this.BottomFlangePlateBeam.ncol - 1) * this.FlangePlateBeamSpaH / 2, 0);
                    d3d.RotateAboutZ(90);
                    d3d.DrawBoltsAndWeldsFromInitialPoint(this.GetBottomFlangePlateBeam(), false);
                    d3d.PopMatrix();
                }

                if (this.GetTopFlangePlateBeam().PlateType == ConnectionTypes.Welded)
                {
                    d3d.PushMatrix();
                    double Right_nontrivial;
                    double Left_nontrivial = 0;
                    // Right is the plate end. Left is the weld length along the plate and stays 0
                    // for Lateral, which skips the longitudinal welds. With a 12 in plate, a 2 in
                    // setback and no slope, Left = 10 and those welds start 2 in from the beam
                    // end.
                    if (this.WeldsBeamArrangeF == FilletArrangeType.Lateral)
                    {
                        Right_nontrivial = this.TopFlangePlateLength;
                    }
                    else
                    {
                        Left_nontrivial = (this.TopFlangePlateLength - this.TopFlangePlateWeldSetback / this.CosSlope());
                        Right_nontrivial = this.TopFlangePlateLength;
                    }

                    d3d.Translate(0, this.BeamPlate.Section.d / 2 / this.CosSlope(), this.TopFlangePlateWidth / 2);
                    d3d.RotateAboutY(90);
                    d3d.RotateAboutX(-SlopeAngle);
                    // The transverse weld is shifted by half the reduction and shortened by the
                    // full reduction, so it stays centered across the plate.
                    d3d.Translate(SeismicWeldReduction() / 2, 0,
                                  Right_nontrivial + 0.5 * this.TopFlangePlateThickness * this.SinSlope() /
                                  this.CosSlope());
                    d3d.DrawWeldFillet(this.TopFlangePlateBeamWeldSize, (this.TopFlangePlateWidth - SeismicWeldReduction()), 0, false);
                    d3d.PopMatrix();

                    d3d.PushMatrix();

                    d3d.Translate(0, -this.BeamPlate.Section.d / 2 / this.CosSlope(), this.BeamPlate.Section.bf / 2);
                    d3d.RotateAboutZ(SlopeAngle);
                    d3d.Translate(this.BottomFlangePlateWeldSetback, 0, 0);
                    // Bottom plate longitudinal fillets run from the setback to the plate end and
                    // are spaced by the beam flange width rather than the plate width.
                    d3d.DrawWeldFillet(this.BottomFlangePlateBeamWeldSize, this.BottomFlangePlateLength - this.BottomFlangePlateWeldSetback, this.BeamPlate.Section.bf);
                    d3d.PopMatrix();

                    d3d.PushMatrix();
                    d3d.Translate(0, this.BeamPlate.Section.d / 2 / this.CosSlope(), this.TopFlangePlateWidth / 2);
                    d3d.RotateAboutZ(SlopeAngle);
                    d3d.Translate(Right_nontrivial - Left_nontrivial, 0, 0);
                    if (Left_nontrivial > 0)
                        d3d.DrawWeldFillet(this.TopFlangePlateBeamWeldSize, Left_nontrivial + 0.5 * this.TopFlangePlateThickness * this.SinSlope() / this.CosSlope(), this.TopFlangePlateWidth);

                    d3d.PopMatrix();
                }

                d3d.PopMatrix();
                d3d.PopMatrix();
                d3d.PopMatrix();
            }
        }


        /// <summary>
        /// Draws the same weld set on both splice plates, using the top plate's thickness and weld
        /// size for each.
        /// </summary>
        private void DrawBeamSideDrawWeldsColumnSplice(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutZ(-90);
            d3d.RotateAboutY(90);
            // Moves to the mid-thickness of the first plate at -(separation / 2 + t / 2). For
            // separation 10 and t = 1 that is -5.5.
            d3d.Translate(0, 0, -UserPlatesSeparation / 2 - TopFlangePlateThickness / 2);

            d3d.PushMatrix();

            d3d.Translate(-PlateWidthCS / 2, TopFlangePlateLength, TopFlangePlateThickness / 2);
            d3d.DrawWeldFillet(TopFlangePlateBeamWeldSize, PlateWidthCS);
            // Full adds the two longitudinal fillets of length L - setback, PlateWidthCS apart,
            // after the transverse weld at the plate end.
            if (this.WeldsBeamArrangeF == FilletArrangeType.Full)
            {
                d3d.RotateAboutZ(-90);
                d3d.RotateAboutX(-90);
                d3d.Translate( 0, 0, PlateWidthCS);
                d3d.DrawWeldFillet(TopFlangePlateBeamWeldSize, TopFlangePlateLength - TopFlangePlateWeldSetback, PlateWidthCS);
            }
            d3d.PopMatrix();

            d3d.PushMatrix();
            // Rotate about y
            d3d.RotateAboutY(180);
            d3d.Translate(0, 0, -UserPlatesSeparation - TopFlangePlateThickness);

            d3d.Translate(-PlateWidthCS / 2, TopFlangePlateLength, TopFlangePlateThickness / 2);
            d3d.DrawWeldFillet(TopFlangePlateBeamWeldSize, PlateWidthCS);
            if (this.WeldsBeamArrangeF == FilletArrangeType.Full)
            {
                d3d.RotateAboutZ(-90);
                d3d.RotateAboutX(-90);
                d3d.Translate( 0, 0, PlateWidthCS);
                d3d.DrawWeldFillet(TopFlangePlateBeamWeldSize, TopFlangePlateLength - TopFlangePlateWeldSetback, PlateWidthCS);
            }
            d3d.PopMatrix();

            d3d.PopMatrix();
        }
        
        /// <summary>
        /// Bolted plates return a horizontal bolt spacing: the beam plate's spacing when Location
        /// is 3, otherwise the support bolt spacing. Any non-bolted top plate returns the top plate
        /// width.
        /// </summary>
        public double GetDistanceGaxialForce()
        {
            double dist = 0;
            if (TopFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                if (Location == 3)
                {
                    dist = BeamPlate.SpaH;
                }
                else
                {
                    dist = this.SupportBoltsSpaH;
                }
            }
            else
            {
                dist = TopFlangePlateWidth;
            }

            return dist;
        }

        /// <summary>
        /// Only stores the flag. It affects drawing solely through SeismicWeldReduction, so it must
        /// be called before DrawBeamSide.
        /// </summary>
        public void AddAditionalJointInfo(bool ConsiderPartialWeldLength)
        {
            FConsiderPartialWeldLength = ConsiderPartialWeldLength;
        }

        /// <summary>
        /// Bolted plates report the edge distance plus the run from the first bolt line to the beam
        /// end. Welded plates report the plate length, or for Full the larger of setback and
        /// length. The listed arrangements throw, and unlisted enum values fall to the default of
        /// the plate length.
        /// </summary>
        public override double TopFlangePlateDataReportPartialLength()
        {
            if (IsTopFlangePlateBolted())
            {
                return TopFlangePlateDistToBeamEdge + TopFlangeBoltedFromFirstBoltLineToBeamEnd();
            }
            switch (WeldsBeamArrangeF)
            {
                case FilletArrangeType.Lateral:
                    return TopFlangePlateLength;
                case FilletArrangeType.Full:
                    return Math.Max(TopFlangePlateWeldSetback, TopFlangePlateLength);
                case FilletArrangeType.None:
                case FilletArrangeType.BottomLateral:
                case FilletArrangeType.TopLateral:
                case FilletArrangeType.TopLateralBottom:
                case FilletArrangeType.LateralBothSides:
                    throw new InvalidOperationException("Only lateral and full weld arrangement implemented");
                default:
                    return TopFlangePlateLength;
            }
        }

        /// <summary>
        /// Same rules as the top plate report, applied to the bottom plate's length, setback and
        /// bolt distances.
        /// </summary>
        public override double BottomFlangePlateDataReportPartialLength()
        {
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
                    throw new InvalidOperationException("Only lateral and full weld arrangement implemented");
                default:
                    return BottomFlangePlateLength;
            }
        }
    }

    /// <summary>
    /// Adds DXF support-side detail views; every other behavior comes from the base connector.
    /// </summary>
    public class TFlangePlateConnectorIBCFDXF : TFlangePlateConnectorIBCF
    {
        /// <summary>
        /// Draws circle to represent a full penetration weld
        /// </summary>
        private void DrawWeldFullPenetration(IDxf Dxf, WeldTypeDraw WeldType)
        {
            // SetWeldedProperties changes the current drawing attributes, so they are saved first
            // and restored on exit.
            Dxf.PushAttrib();
            SetWeldedProperties(Dxf);

            // A leader runs from the origin to a fixed point 5 in left and 5 in up, where the butt
            // weld symbol is placed with the connector's Location.
            Dxf.cdxfLeader(new[] { xyz.ZERO, GetWeldFullPenetrationCommonPoint() });
            dxfButtWeldBasic(Dxf, GetWeldFullPenetrationCommonPoint(), false, Location, 43, WeldType);

            Dxf.PopAttrib();
        }

        private xyz GetWeldFullPenetrationCommonPoint()
        {
            return new xyz(-5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// A full-penetration top weld replaces the base top view entirely; the early return keeps
        /// the base fillet detailing from also being drawn.
        /// </summary>
        protected override void DrawDxfDetailingSupportSideTopView(IDxf Dxf)
        {
            if (IsTopFlangePlateFullPenetration)
            {
                DrawWeldFullPenetration(Dxf, TopFlangePlateWeldType);
                return;
            }
            base.DrawDxfDetailingSupportSideTopView(Dxf);
        }

        /// <summary>
        /// Same replacement as the top view, driven by the bottom plate's weld type.
        /// </summary>
        protected override void DrawDxfDetailingSupportSideBottomView(IDxf Dxf)
        {
            if (IsBottomFlangePlateFullPenetration)
            {
                DrawWeldFullPenetration(Dxf, BottomFlangePlateWeldType);
                return;
            }
            base.DrawDxfDetailingSupportSideBottomView(Dxf);
        }

        public TFlangePlateConnectorIBCFDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        { }
    }


    /// <summary>
    /// Adds only a constructor; all behavior, including the DXF views, is inherited.
    /// </summary>
    public abstract class TFlangePlateConnectorIBS : TFlangePlateConnectorIBCFDXF
    {
        public TFlangePlateConnectorIBS(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        { }
    }

    /// <summary>
    /// Derives from the non-DXF connector, so it keeps the base support-side detail views rather
    /// than the full-penetration symbol.
    /// </summary>
    public abstract class TFlangePlateConnectorICS : TFlangePlateConnectorIBCF
    {
        protected override void FillBeamPlate()
        {
            base.FillBeamPlate();

            // The beam plate thickness becomes the thicker of the two beam flanges, overriding
            // what the base fill set.
            BeamPlate.tp = Math.Max(BeamPlate.Section.tfTop, BeamPlate.Section.tfBot);
        }

        /// <summary>
        /// Left empty so the base support plate fill does not run for this connector.
        /// </summary>
        protected override void FillSupportPlate()
        {
        }

        public TFlangePlateConnectorICS(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        { }
    }
}
