/*
 * Draws one tapered built-up T haunch segment in 3D together with its interface fillet weld. The
 * section sizes and taper data are fixed at construction, and AssignOffsets may shift the segment
 * before Draw is called. Draw works inside a pushed matrix, so the translation does not leak to
 * later drawing.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using System;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class THaunchDraw3D
    {
        private readonly Id3d md3d;
        private RDrawingTaperedData FTaperInfo;
        private readonly double FTf;
        private readonly double FBf;
        private readonly double FTw;
        private readonly double FDrawingLength;
        /// <summary>
        /// Zero until AssignOffsets is called, so a haunch drawn without offsets sits at the
        /// current origin.
        /// </summary>
        private double FVerticalOffset;
        private double FLongitudinalOffset;
        private readonly double FWeldSize;

        public THaunchDraw3D(Id3d d3d, RDrawingTaperedData TaperInfo, double Tf, double Bf, double Tw, double WeldSize, double DrawingLength)
        {
            this.md3d = d3d;
            this.FTaperInfo = TaperInfo;
            this.FDrawingLength = DrawingLength;
            this.FTf = Tf;
            this.FBf = Bf;
            this.FTw = Tw;
            this.FWeldSize = WeldSize;
        }

        public void AssignOffsets(double Vertical, double Longitudinal)
        {
            this.FVerticalOffset = Vertical;
            this.FLongitudinalOffset = Longitudinal;
        }

        private double GetDrawingLength()
        {
            // Clamps the requested length to the member length and ignores its sign: for
            // MemberLength 500 and DrawingLength -800 the result is 500.
            return Math.Min(FTaperInfo.MemberLength, Math.Abs(FDrawingLength));
        }

        private void Draw_DrawBeamHaunchInterfaceWeld(Id3d d3d, bool OppositeMember)
        {
            var oSlantAnglesTransformer = new SlantAnglesTransformer(this.FTaperInfo.SlopeAngleTopFlange, 0.0);
            // Rotates the endpoint at the drawing length along Z by the top-flange slope, so the
            // weld follows the sloped top flange rather than the unrotated axis.
            xyz oPoint = oSlantAnglesTransformer.Transform(new xyz(0.0, 0.0, this.GetDrawingLength()));
            d3d.DrawFilletWeld(xyz.ZERO, new xyz(oPoint.z, oPoint.y), FWeldSize, this.FTw);
        }

        public void Draw(bool OppositeMember)
        {
            this.md3d.PushMatrix();
            // The vertical offset is negated, so a positive value moves the haunch toward negative
            // Y.
            this.md3d.Translate(this.FLongitudinalOffset, -this.FVerticalOffset, 0);
            this.md3d.DrawTaperedBuiltUpT(this.FTaperInfo.PanelCoordinates(GetDrawingLength(), 0.0, FTf), FTf, FBf, this.FTw, OppositeMember);
            this.Draw_DrawBeamHaunchInterfaceWeld(this.md3d, OppositeMember);
            this.md3d.PopMatrix();
        }
    }
}
