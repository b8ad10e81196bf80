/*
 * Draws the 2D DXF views of a T-section brace: it supplies the offsets and heights that place the
 * member, gusset and reinforcement, and it draws the tee, its flange and the reinforcement plate.
 * Each drawing override saves the DXF transform (PushMatrix or PushAll) and restores it at the
 * end. This keeps translations, rotations and flips from leaking into later drawing. Vertical
 * placement hangs on the section centroid `cg`, the section depth and the reinforcement thickness.
 */
using System;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Members;

namespace SteelFrameConnectionElements.Drawing.Brace
{
    public class TBraceTDxf : TBraceT
    {
        protected override double GetReinforcementOffsetOnX()
        { return SetBack; }

        protected override double GetDistanceFrontViewOffsetOnY()
        {
            // The front view is shifted down by the centroid distance, so the centroid lands on
            // the drawing's reference line.
            double OffsetY = -GetSection().cg;
            return OffsetY;
        }

        protected override double GetExtraYOffsetForReinforcementTitle()
        {
            // The title clears the stacked section depth, claw-angle gusset leg and reinforcement
            // plate, plus `cg` to undo the centroid shift used in the front view.
            double ExtraYOffset = GetSectionDepth()
                                + GetClawAngleConnector().GussetSideLeg
                                + ReinforcementThickness
                                + GetSection().cg;
            return ExtraYOffset;
        }

        protected override double GetGussetFrontViewHeigth()
        {
            // Worked example: depth 200, reinforcement 10, leg 75, L1 100, L2 50 give a height of
            // 435.
            double GussetFvHeight = GetSectionDepth()
                                  + ReinforcementThickness
                                  + GetClawAngleConnector().GussetSideLeg
                                  + GussetPlate.L1
                                  + GussetPlate.L2;
            return GussetFvHeight;
        }

        protected override double GetGussetOnYForFrontView()
        {
            // With the example numbers, -(200 - 435) / 2 - 50 = 67.5.
            double Yorigen = -(GetSectionDepth() - GetGussetFrontViewHeigth()) / 2
                                                 - GussetPlate.L2;
            return Yorigen;
        }

        protected override void DrawDxfMemberFrontView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The translation is given before the -90 rotation, so the shift happens in the
            // unrotated frame.
            Dxf.Translate(0, GetSection().Depth / 2);
            Dxf.Rotate(-90);
            DxfTeeConnector.dxfStandardTee(Dxf, GetSection(), MathEx.INFINITE);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfMemberLateralView(IDxf Dxf)
        {
            Dxf.PushMatrix();

            Section S = GetSection();
            // The sign of the centroid shift depends on LocalRotation: value 2 moves the flange up
            // by `cg`, and any other value moves it down.
            if (LocalRotation == 2)
            {
                Dxf.Translate(0, S.cg);
            } else
            {
                Dxf.Translate(0, -S.cg);
            }

            Dxf.dxfMemberTFlange(GetDrawingLength(), S.d, S.tf, LocalRotation);

            Dxf.PopMatrix();
        }

        /// <summary>
        /// Left empty and does not call the base, so no reinforcement dimensions are drawn in this
        /// lateral view.
        /// </summary>
        protected override void DrawDxfReinforcementDimensionsLateralView(IDxf Dxf)
        {
        }

        protected void DrawDxfReinforcementFrontView_DrawSingleReinforcementFront(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The plate is offset by half the section depth plus half its own thickness, e.g. (200
            // + 10) / 2 = 105.
            Dxf.Translate(0, (GetSectionDepth() + ReinforcementThickness) / 2);
            Dxf.cdxfGeneralPlate(ReinforcementWidth, ReinforcementThickness, 0.0, false);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfReinforcementFrontView(IDxf Dxf)
        {
            // PushAll/PopAll wrap the base call too, so any state the base drawing changes is
            // restored afterwards.
            Dxf.PushAll();

            base.DrawDxfReinforcementFrontView(Dxf);
            DrawDxfReinforcementFrontView_DrawSingleReinforcementFront(Dxf);

            Dxf.PopAll();
        }

        protected override void DrawDxfReinforcementLateralView(IDxf Dxf)
        {
            Dxf.PushAll();
            ReinforcementDxfStyle(Dxf);

            // Left-side positions are mirrored vertically so the plate falls on the opposite face.
            if ((Position == BracePosition.UpperLeft)
                || (Position == BracePosition.LowerLeft))
            {
                Dxf.FlipVertical();
            }

            // The plate starts at x = 0 because it is shifted by half its length; y uses the
            // front-view offset minus `cg` to match the centroid-shifted member.
            Dxf.Translate(ReinforcementLength / 2,
                          (GetSectionDepth() + ReinforcementThickness) / 2 - GetSection().cg);
            Dxf.cdxfGeneralPlate(ReinforcementLength,
                                 ReinforcementThickness,
                                 0.0, false);
            Dxf.PopAll();
        }

        protected override void DrawDxfConnectors(IDxf Dxf)
        {
            Dxf.PushMatrix();

            // Rotation is a double, so "equals 180" is tested within MathEx.ZERO before flipping
            // the connectors.
            if (Math.Abs(Rotation - 180) < MathEx.ZERO) { Dxf.FlipVertical(); }

            base.DrawDxfConnectors(Dxf);

            Dxf.PopMatrix();
        }

        public TBraceTDxf(Section Section, BraceRotationAngle Rotation) : base(Section, Rotation)
        {}
    }
}
