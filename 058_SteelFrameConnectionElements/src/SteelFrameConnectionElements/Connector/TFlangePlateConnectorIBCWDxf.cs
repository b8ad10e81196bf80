/*
 * Draws the DXF views of a flange-plate connector whose top and bottom plates are either bolted or
 * welded, overriding the view hooks of TFlangePlateConnectorIBCW. Every placement starts from two
 * offsets taken from the support section, GetBaseX and GetBaseY. Every dimension ID is shifted by
 * Location through GetCompleteDimensionID. The protected DrawDxf* overrides choose bolted or
 * welded helpers from each plate's PlateType. Translations, rotations and flips are wrapped in
 * PushMatrix/PopMatrix, and attribute changes in PushAttrib/PopAttrib, so each view leaves the
 * shared Dxf transform and attributes as it found them.
 */
using System;

namespace SteelFrameConnectionElements.Connector
{
    public class TFlangePlateConnectorIBCWDxf : TFlangePlateConnectorIBCW
    {
        /// <summary>
        /// Half of the support section's flange width less its web thickness, e.g. bf 8 and tw 0.5
        /// give 3.75. It is the x where the plates start and the shift applied before base-class
        /// beam-side drawing.
        /// </summary>
        private double GetBaseX()
        {
            double Result;

            Result = (SupportPlate.Section.bf - SupportPlate.Section.tw) / 2d;
            return Result;
        }

        /// <summary>
        /// Support section depth minus both flange thicknesses, e.g. d 12 and tf 0.5 give 11.
        /// Plates, the front-view band and the dimension anchors all use it, often halved.
        /// </summary>
        private double GetBaseY()
        {
            double Result;

            Result = (SupportPlate.Section.d - SupportPlate.Section.tf * 2d);
            return Result;
        }

        /// <summary>
        /// Offsets a fixed per-dimension number by Location, e.g. 64 at Location 2 becomes 66.
        /// Every dimension ID in this class passes through here.
        /// </summary>
        private Int32 GetCompleteDimensionID(Int32 Id)
        {
            Int32 Result;

            Result = (Id + Location);
            return Result;
        }

        /// <summary>
        /// Any PlateType other than Bolted takes the welded path. ScaleX is forwarded unchanged;
        /// callers pass SlopeAngle for the model view and 0 for the detailing view.
        /// </summary>
        private void DrawTopPlate(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, double ScaleX)
        {
            if (TopFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                this.DrawTopPlateForBolted(Dxf, ScaleX);
            }
            else
            {
                this.DrawTopPlateForWelded(Dxf, ScaleX);
            }
        }

        private void DrawBottomPlate(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, double ScaleX)
        {
            if (BottomFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                // Bolted: the whole BottomFPLength is passed as the first length, with 0 as the
                // second.
                Dxf.dxfFlangePlateBCW(GetBaseX(), BottomFPLength, 0, GetBaseY(), BottomFPWidth, SkewAngle, ScaleX);
            }
            else
            {
                // Welded: the length is split at BottomFlangePlateWeldSetback, e.g. length 10 and
                // setback 2 give 2 and 8. The fillet arrangement is not consulted here, unlike for
                // the top plate.
                Dxf.dxfFlangePlateBCW(GetBaseX(), BottomFlangePlateWeldSetback, BottomFPLength - BottomFlangePlateWeldSetback, GetBaseY(), BottomFPWidth, SkewAngle, ScaleX);
            }
        }

        /// <summary>
        /// Draws three fillet welds (flange, mirrored flange, web) using the attributes set by
        /// SetWeldedProperties. PushAttrib before and PopAttrib after keep those attributes out of
        /// later drawing. Top and bottom use different VarName codes, and the mirror reuses the
        /// flange's code.
        /// </summary>
        private void DrawWeldSupport(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, bool IsTopFlangeWeld)
        {
            Dxf.PushAttrib();
            this.SetWeldedProperties(Dxf);
            if (IsTopFlangeWeld)
            {
                DrawSupportWeldedFlange(Dxf, 560);
                DrawWeldSupportWeldedFlangeMirror(Dxf, true);
                DrawWeldSupportWeldedWeb(Dxf, 580);
            }
            else
            {
                DrawSupportWeldedFlange(Dxf, 570);
                DrawWeldSupportWeldedFlangeMirror(Dxf, false);
                DrawWeldSupportWeldedWeb(Dxf, 590);
            }
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Only a Full fillet arrangement splits the welded top plate at TopFlangePlateWeldSetback;
        /// otherwise the first length is the whole TopFPLength.
        /// </summary>
        private double GetTopPlateForWeldedX2()
        {
            double Result;

            if (WeldsBeamArrangeF == FilletArrangeType.Full)
            {
                Result = TopFlangePlateWeldSetback;
            }
            else
            {
                Result = TopFPLength;
            }
            return Result;
        }

        /// <summary>
        /// Companion to GetTopPlateForWeldedX2, so the two always sum to TopFPLength: length 10
        /// with setback 2 gives 2 and 8 for Full, or 10 and 0 otherwise.
        /// </summary>
        private double GetTopPlateForWeldedX3()
        {
            double Result;

            if (WeldsBeamArrangeF == FilletArrangeType.Full)
            {
                Result = (TopFPLength - TopFlangePlateWeldSetback);
            }
            else
            {
                Result = 0;
            }
            return Result;
        }

        private void DrawTopPlateForBolted(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, double ScaleX)
        {
            Dxf.dxfFlangePlateBCW(GetBaseX(), TopFPLength, 0, GetBaseY(), TopFPWidth, SkewAngle, ScaleX);
        }

        private void DrawTopPlateForWelded(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, double ScaleX)
        {
            // With a non-Full arrangement this makes the same call as the bolted outline.
            Dxf.dxfFlangePlateBCW(GetBaseX(), GetTopPlateForWeldedX2(), GetTopPlateForWeldedX3(), GetBaseY(), TopFPWidth, SkewAngle, ScaleX);
        }

        private void DrawTopDimensionBaseX(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            // Anchored at x 0, below the axis by half of GetBaseY plus BeamSectionTf. DrawInX
            // spans GetBaseX, with -3 inches as its offset argument.
            var Dimension = new global::SteelFrameConnectionElements.Drawing.Dxf.RDimensionValues(Dxf, GetCompleteDimensionID(64), 0, -(this.GetBaseY() / 2 + this.BeamSectionTf));
            Dimension.Style = (Bentley.SXPlatform.Core.Drawing.DimStyles)1;
            Dimension.DrawInX(GetBaseX(), -3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        private void DrawTopDimensionLength(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            // Starts at the plate's far end, GetBaseX()+TopFPLength, and measures back by
            // -TopFPLength, so the span ends at the plate start.
            var Dimension = new global::SteelFrameConnectionElements.Drawing.Dxf.RDimensionValues(Dxf, GetCompleteDimensionID(65), GetBaseX() + TopFPLength, -GetBaseY() / 2);
            Dimension.DrawInX(-TopFPLength, 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        private void DrawTopDimensionBaseYSide(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            var Dimension = new global::SteelFrameConnectionElements.Drawing.Dxf.RDimensionValues(Dxf, GetCompleteDimensionID(66), GetBaseX() + TopFPLength, -GetBaseY() / 2);
            // Measures in y from -GetBaseY()/2 by half of GetBaseY minus TopFPWidth, the gap
            // between the base edge and the plate edge, e.g. 11 and 7 give 2.
            Dimension.DrawInY(GetBaseY() / 2 - TopFPWidth / 2, -7 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        private void DrawTopDimensionWidth(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            // Starts at the plate's upper edge, +TopFPWidth/2, and spans -TopFPWidth down to the
            // lower edge.
            var Dimension = new global::SteelFrameConnectionElements.Drawing.Dxf.RDimensionValues(Dxf, GetCompleteDimensionID(67), GetBaseX() + TopFPLength, TopFPWidth / 2);
            Dimension.DrawInY(-TopFPWidth, 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        private void DrawTopDimensionWidthForWelded(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            // Welded counterpart of DrawTopDimensionWidth with the same start and span. It is
            // drawn through dxfConnectionDim with OnDxfVariable, Location and its own code, and
            // the offset sign is reversed to -5 inches.
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(195), Location, 516, new MathExtensions.XYZ.xyz(GetBaseX() + TopFPLength, TopFPWidth / 2), new MathExtensions.XYZ.xyz(0, -TopFPWidth), -5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        private void DrawTopDimensionLenghtForWelded(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            // Welded counterpart of DrawTopDimensionLength, measured forward from GetBaseX by
            // +TopFPLength instead of back from the far end.
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(196), Location, 515, new MathExtensions.XYZ.xyz(GetBaseX(), -GetBaseY() / 2), new MathExtensions.XYZ.xyz(TopFPLength, 0), 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        private void DrawBottomDimensionBaseX(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            // Bottom-plate twin of DrawTopDimensionBaseX. The bottom dimensions use IDs 68-71 and
            // 197-198, where the top ones use 64-67 and 195-196, so top and bottom never share an
            // ID at the same Location.
            var Dimension = new global::SteelFrameConnectionElements.Drawing.Dxf.RDimensionValues(Dxf, GetCompleteDimensionID(68), 0, -(GetBaseY() / 2 + BeamSectionTf));
            Dimension.Style = (Bentley.SXPlatform.Core.Drawing.DimStyles)1;
            Dimension.DrawInX(GetBaseX(), -3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        private void DrawBottomDimensionLength(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            var Dimension = new global::SteelFrameConnectionElements.Drawing.Dxf.RDimensionValues(Dxf, GetCompleteDimensionID(69), GetBaseX() + BottomFPLength, -GetBaseY() / 2);
            Dimension.DrawInX(-BottomFPLength, 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        private void DrawBottomDimensionBaseYSide(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            var Dimension = new global::SteelFrameConnectionElements.Drawing.Dxf.RDimensionValues(Dxf, GetCompleteDimensionID(70), GetBaseX() + BottomFPLength, -GetBaseY() / 2);
            // Same gap as the top version, computed with BottomFPWidth, e.g. 11 and 6 give 2.5.
            Dimension.DrawInY(GetBaseY() / 2 - BottomFPWidth / 2, -7 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        private void DrawBottomDimensionWidth(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            var Dimension = new global::SteelFrameConnectionElements.Drawing.Dxf.RDimensionValues(Dxf, GetCompleteDimensionID(71), GetBaseX() + BottomFPLength, BottomFPWidth / 2);
            Dimension.DrawInY(-BottomFPWidth, 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        private void DrawBottomDimensionWidthForWelded(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            // Same geometry as the top welded width dimension, using the bottom width and code
            // 545.
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(197), Location, 545, new MathExtensions.XYZ.xyz(GetBaseX() + BottomFPLength, BottomFPWidth / 2), new MathExtensions.XYZ.xyz(0, -BottomFPWidth), -5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        private void DrawBottomDimensionLenghtForWelded(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(198), Location, 544, new MathExtensions.XYZ.xyz(GetBaseX(), -GetBaseY() / 2), new MathExtensions.XYZ.xyz(BottomFPLength, 0), 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        private void DrawFrontPlateTopPlate(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            // PushMatrix/PopMatrix confine the shift that places this band's centre half a
            // thickness beyond GetLateralDistanceToBeamEdge.
            Dxf.PushMatrix();
            Dxf.Translate(0, GetLateralDistanceToBeamEdge() + TopFPThickness / 2);
            // The two bounds centre a width of TopFPWidth inside GetBaseY, e.g. 11 and 7 give 2
            // and 9.
            Dxf.cdxfGeneralPlate(GetBaseY(), TopFPThickness, (GetBaseY() - TopFPWidth) / 2, (GetBaseY() + TopFPWidth) / 2, false, false);
            Dxf.PopMatrix();
        }

        private void DrawFrontPlateBottomPlate(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Same offset as the top plate but negated, so the bottom band sits below the axis.
            Dxf.Translate(0, -(GetLateralDistanceToBeamEdge() + BottomFPThickness / 2));
            Dxf.cdxfGeneralPlate(GetBaseY(), BottomFPThickness, (GetBaseY() - BottomFPWidth) / 2, (GetBaseY() + BottomFPWidth) / 2, false, false);
            Dxf.PopMatrix();
        }

        private void DrawLateralDimensionLengthForTop(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            // Anchored at half the top thickness, inside the frame that DrawDxfLateralDimension
            // has already moved and rotated. Welded plates also pass OnDxfVariable, Location and
            // code 515, the same code the welded top length dimension uses.
            var Dimension = new global::SteelFrameConnectionElements.Drawing.Dxf.RDimensionValues(Dxf, GetCompleteDimensionID(72), 0, TopFPThickness / 2);
            if (IsTopFlangePlateBolted())
            {
                Dimension.DrawInX(TopFPLength, 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
                return;
            }
            Dimension.DrawInX(TopFPLength, 5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 515);
        }

        private void DrawLateralDimensionLengthForBottom(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            // Same as the top version but anchored below the axis, with a -7 inch offset and code
            // 544 for welded plates.
            var Dimension = new global::SteelFrameConnectionElements.Drawing.Dxf.RDimensionValues(Dxf, GetCompleteDimensionID(73), 0, -BottomFPThickness / 2);
            if (IsBottomFlangePlateBolted())
            {
                Dimension.DrawInX(BottomFPLength, -7 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
                return;
            }
            Dimension.DrawInX(BottomFPLength, -7 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 544);
        }

        private void DrawLateralPlateTopPlate(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The half-thickness is divided by the slope's cosine, e.g. thickness 1 at 30 degrees
            // gives about 0.577 instead of 0.5.
            Dxf.Translate(0, GetLateralDistanceToBeamEdge() + TopFPThickness / 2 / CosSlope());
            // Slanted boxes mark the plate start, which is GetBaseX scaled by 1/CosSlope, and that
            // start plus TopFPLength.
            Dxf.cdxfSlantedBox(GetBaseX() / CosSlope(), TopFPThickness, SlopeAngle, 0, false);
            Dxf.cdxfSlantedBox(GetBaseX() / CosSlope() + TopFPLength, TopFPThickness, SlopeAngle, 0, false);
            // A third box at the weld setback appears only for a welded plate with a Full fillet
            // arrangement, matching where the top outline is split.
            if (TopFlangePlateBeam.PlateType == ConnectionTypes.Welded && WeldsBeamArrangeF == FilletArrangeType.Full)
            {
                Dxf.cdxfSlantedBox(GetBaseX() / CosSlope() + TopFlangePlateWeldSetback, TopFPThickness, SlopeAngle, 0, false);
            }
            Dxf.PopMatrix();
        }

        private void DrawLateralPlateBottomPlate(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, -(GetLateralDistanceToBeamEdge() + BottomFPThickness / 2 / CosSlope()));
            Dxf.cdxfSlantedBox(GetBaseX() / CosSlope(), BottomFPThickness, SlopeAngle, 0, false);
            Dxf.cdxfSlantedBox(GetBaseX() / CosSlope() + BottomFPLength, BottomFPThickness, SlopeAngle, 0, false);
            // For the bottom plate the setback box depends only on the plate being Welded,
            // matching the split made in DrawBottomPlate.
            if (BottomFlangePlateBeam.PlateType == ConnectionTypes.Welded)
            {
                Dxf.cdxfSlantedBox(GetBaseX() / CosSlope() + BottomFlangePlateWeldSetback, BottomFPThickness, SlopeAngle, 0, false);
            }
            Dxf.PopMatrix();
        }

        private void DrawSupportWeldedFlange(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, int VarName)
        {
            var Points = new MathExtensions.XYZ.xyz[2];
            // Leader from (GetBaseX/2, GetBaseY/2) to (-5 inches, GetBaseY/4), e.g. (1.875, 5.5)
            // to (-5 in, 2.75) for a base of 3.75 by 11. VarName and Location go straight to
            // dxfWeldFilletBasic.
            Points[0] = new MathExtensions.XYZ.xyz(GetBaseX() / 2, GetBaseY() / 2);
            Points[1] = new MathExtensions.XYZ.xyz(-5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, GetBaseY() / 4);
            this.dxfWeldFilletBasic(Dxf, Points, Location, VarName, 3);
        }

        private void DrawWeldSupportWeldedFlangeMirror(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, bool IsTopFlangeWeld)
        {
            Dxf.PushMatrix();
            // FlipVertical inside PushMatrix/PopMatrix redraws the same flange weld mirrored
            // without affecting later drawing.
            Dxf.FlipVertical();
            if (IsTopFlangeWeld)
            {
                DrawSupportWeldedFlange(Dxf, 560);
            }
            else
            {
                DrawSupportWeldedFlange(Dxf, 570);
            }
            Dxf.PopMatrix();
        }

        private void DrawWeldSupportWeldedWeb(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, int VarName)
        {
            var Points = new MathExtensions.XYZ.xyz[2];
            // The web weld leader runs horizontally from the origin to 5 inches left.
            Points[0] = MathExtensions.XYZ.xyz.ZERO;
            Points[1] = new MathExtensions.XYZ.xyz(-5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, 0);
            this.dxfWeldFilletBasic(Dxf, Points, Location, VarName, 3);
        }

        protected override void DrawDxfTopPlate(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            DrawTopPlate(Dxf, SlopeAngle);
        }

        /// <summary>
        /// The empty override draws nothing and does not call the base version; the other empty
        /// overrides below behave the same way.
        /// </summary>
        protected override void DrawDxfTopSupportSide(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
        }

        protected override void DrawDxfTopBeamSide(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            // Welded top plates skip beam-side drawing entirely.
            if (IsTopFlangePlateBolted() == false)
            {
                return;
            }
            Dxf.PushMatrix();
            // Shifts the base drawing to x GetBaseX and y GetBaseX times the skew's tangent, e.g.
            // 3.75 at 45 degrees gives (3.75, 3.75), a point on the line at SkewAngle through the
            // origin.
            Dxf.Translate(GetBaseX(), GetBaseX() * this.SinSkew() / this.CosSkew());
            base.DrawDxfTopBeamSide(Dxf);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfTopDimension(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            // The base-X, base-Y side and length dimensions are drawn only when there is no
            // slanted beam. The width dimension is drawn in either case.
            if (ExistSlantedBeam() == false)
            {
                DrawTopDimensionBaseX(Dxf);
                DrawTopDimensionBaseYSide(Dxf);
                if (IsTopFlangePlateBolted())
                {
                    DrawTopDimensionLength(Dxf);
                }
                else
                {
                    DrawTopDimensionLenghtForWelded(Dxf);
                }
            }
            Dxf.PushMatrix();
            // The width dimension is drawn in a frame rotated by SkewAngle, and that frame is
            // restored afterwards.
            Dxf.Rotate(this.SkewAngle);
            if (IsTopFlangePlateBolted())
            {
                DrawTopDimensionWidth(Dxf);
            }
            else
            {
                DrawTopDimensionWidthForWelded(Dxf);
            }
            Dxf.PopMatrix();
        }

        protected override void DrawDxfBottomBeamSide(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            // Same bolted-only rule and skew shift as DrawDxfTopBeamSide.
            if (IsBottomFlangePlateBolted() == false)
            {
                return;
            }
            Dxf.PushMatrix();
            Dxf.Translate(GetBaseX(), GetBaseX() * this.SinSkew() / this.CosSkew());
            base.DrawDxfBottomBeamSide(Dxf);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfBottomDimension(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            // Same structure as DrawDxfTopDimension, using the bottom plate's helpers and IDs.
            if (!ExistSlantedBeam())
            {
                DrawBottomDimensionBaseX(Dxf);
                DrawBottomDimensionBaseYSide(Dxf);
                if (IsBottomFlangePlateBolted())
                {
                    DrawBottomDimensionLength(Dxf);
                }
                else
                {
                    DrawBottomDimensionLenghtForWelded(Dxf);
                }
            }
            Dxf.PushMatrix();
            Dxf.Rotate(this.SkewAngle);
            if (IsBottomFlangePlateBolted())
            {
                DrawBottomDimensionWidth(Dxf);
            }
            else
            {
                DrawBottomDimensionWidthForWelded(Dxf);
            }
            Dxf.PopMatrix();
        }

        protected override void DrawDxfBottomPlate(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            DrawBottomPlate(Dxf, this.SlopeAngle);
        }

        protected override void DrawDxfBottomSupportSide(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
        }

        protected override void DrawDxfFrontBeamSide(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            base.DrawDxfFrontBeamSide(Dxf);
        }

        protected override void DrawDxfFrontDimension(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
        }

        protected override void DrawDxfFrontPlate(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            // Top band above the axis and bottom band below, both in the front view.
            DrawFrontPlateTopPlate(Dxf);
            DrawFrontPlateBottomPlate(Dxf);
        }

        protected override void DrawDxfFrontSupportSide(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
        }

        protected override void DrawDxfLateralBeamSide(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            // This shift uses the slope's tangent, not the skew's: x is GetBaseX and y is GetBaseX
            // times tan(SlopeAngle).
            Dxf.Translate(GetBaseX(), GetBaseX() * this.SinSlope() / this.CosSlope());
            base.DrawDxfLateralBeamSide(Dxf);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralDimension(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(GetBaseX(), GetBaseX() * this.SinSlope() / this.CosSlope());
            base.DrawDxfLateralDimension(Dxf);
            // With a slanted beam, each plate's length dimension gets its own pushed frame. That
            // frame is moved to the plate offset used by the lateral plate drawing, then rotated
            // by SlopeAngle, all inside the outer shift.
            if (ExistSlantedBeam())
            {
                Dxf.PushMatrix();
                Dxf.Translate(0, GetLateralDistanceToBeamEdge() + TopFPThickness / 2 / CosSlope());
                Dxf.Rotate(SlopeAngle);
                DrawLateralDimensionLengthForTop(Dxf);
                Dxf.PopMatrix();
                Dxf.PushMatrix();
                Dxf.Translate(0, -(GetLateralDistanceToBeamEdge() + BottomFPThickness / 2 / CosSlope()));
                Dxf.Rotate(SlopeAngle);
                DrawLateralDimensionLengthForBottom(Dxf);
                Dxf.PopMatrix();
            }
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralPlate(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            DrawLateralPlateTopPlate(Dxf);
            DrawLateralPlateBottomPlate(Dxf);
        }

        protected override void DrawDxfLateralSupportSide(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
        }

        protected override void DrawDxfDetailingTitleTopView(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushAttrib();
            // Justification is set inside PushAttrib/PopAttrib, so it applies only to this title,
            // anchored 2 inches left of x 0 at half GetBaseY.
            Dxf.TextJustify((Bentley.SXPlatform.Core.Drawing.HorizontalTextAlignment)2, (Bentley.SXPlatform.Core.Drawing.VerticalTextAlignment)2);
            DrawTopDetailingTitle(Dxf, new MathExtensions.XYZ.xyz(-2 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, GetBaseY() / 2), GetTopConnectorTitle());
            Dxf.PopAttrib();
        }

        protected override void DrawDxfDetailingPlateTopView(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            // Passes 0 as ScaleX, where the model top view passes SlopeAngle.
            DrawTopPlate(Dxf, 0);
        }

        protected override void DrawDxfDetailingBeamSideTopView(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            // Same skew shift as DrawDxfTopBeamSide, but applied whether the plate is bolted or
            // welded.
            Dxf.Translate(GetBaseX(), GetBaseX() * this.SinSkew() / this.CosSkew());
            base.DrawDxfDetailingBeamSideTopView(Dxf);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfDetailingSupportSideTopView(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            // The detailing support side consists of the support welds; true selects the
            // top-flange codes.
            DrawWeldSupport(Dxf, true);
        }

        protected override void DrawDxfDetailingDimensionTopView(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(GetBaseX(), GetBaseX() * this.SinSkew() / this.CosSkew());
            base.DrawDxfDetailingDimensionTopView(Dxf);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfDetailingTitleBottomView(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushAttrib();
            Dxf.TextJustify((Bentley.SXPlatform.Core.Drawing.HorizontalTextAlignment)2, (Bentley.SXPlatform.Core.Drawing.VerticalTextAlignment)2);
            // Same justification and anchor as the top title; the bottom title call takes no title
            // text.
            DrawBottomDetailingTitle(Dxf, new MathExtensions.XYZ.xyz(-2 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, GetBaseY() / 2));
            Dxf.PopAttrib();
        }

        protected override void DrawDxfDetailingPlateBottomView(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            DrawBottomPlate(Dxf, 0);
        }

        protected override void DrawDxfDetailingBeamSideBottomView(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(GetBaseX(), GetBaseX() * this.SinSkew() / this.CosSkew());
            base.DrawDxfDetailingBeamSideBottomView(Dxf);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfDetailingSupportSideBottomView(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            // false selects the bottom-flange weld codes 570 and 590.
            DrawWeldSupport(Dxf, false);
        }

        protected override void DrawDxfDetailingDimensionBottomView(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(GetBaseX(), GetBaseX() * this.SinSkew() / this.CosSkew());
            base.DrawDxfDetailingDimensionBottomView(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Passes both plates straight to the base constructor; this class sets no state of its
        /// own.
        /// </summary>
        public TFlangePlateConnectorIBCWDxf(global::SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate, global::SteelFrameConnectionElements.Plates.TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
        }
    }
}
