/*
 * Draws the 2D DXF views of a directly connected T brace, which may be a single or a doubled
 * section on either side of the gusset plate. Positions along x are built from the reinforcement
 * thickness and half the gusset thickness, so the tee and its plate sit clear of the gusset. For
 * the doubled case the same drawing is repeated after a horizontal flip, which gives a mirror copy
 * on the far side. RotationFrontView mirrors the front view for the 270-degree rotation, and three
 * front-view routines call it.
 */
using System;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Members;

namespace SteelFrameConnectionElements.Drawing.Brace
{
    public class TDirectBraceTDxf : TDirectBraceT
    {
        private void RotationFrontView(IDxf Dxf)
        {
            if (BraceRotation == BraceRotationAngle.Angle270)
            {
                Dxf.FlipHorizontal();
            }
        }

        private double GetReinforcementFrontViewOffsetOnX()
        {
            // This is the distance from the gusset midplane out to the tee face: one reinforcement
            // plate plus the gusset thickness. Callers take half of it or all of it.
            return ReinforcementThickness + GussetPlate.tp;
        }

        protected override double GetDistanceXToLeaderStartPointReinforcement()
        {
            return GetReinforcementFrontViewOffsetOnX() / 2;
        }

        protected override double GetDistanceYToLeaderStartPointReinforcement()
        {
            return ReinforcementWidth / 2;
        }

        protected override double GetExtraYOffsetForReinforcementTitle()
        {
            Section S = GetSection();
            // Example: bf 150 and reinforcement width 180 give 1.8 × 180 = 324.
            return 1.8 * Math.Max(S.bf, ReinforcementWidth);
        }

        protected override double GetGussetFrontViewHeigth()
        {
            // The wider of the flange and the reinforcement sets the base height, and the gusset
            // extents L1 and L2 are added to it.
            double Height = Math.Max(GetSection().bf, ReinforcementWidth)
                          + GussetPlate.L1 + GussetPlate.L2;
            return Height;
        }

        protected override double GetReinforcementOffsetOnX()
        {
            // The value is negative, so the reinforcement is pulled back along x by the brace's
            // length on the gusset.
            return -DirectlyConnector.GetLengthOnGusset();
        }

        protected override void DrawDxfMemberFrontView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            RotationFrontView(Dxf);
            // The tee is placed beyond the gusset half-thickness and one reinforcement plate.
            Dxf.Translate(ReinforcementThickness + GussetPlate.tp / 2, 0);

            DxfTeeConnector.dxfStandardTee(Dxf, GetSection(), MathEx.INFINITE);

            if (GetIsDouble())
            {
                // The translation is applied in the mirrored frame. Starting from x = t + tp/2, it
                // moves the second tee to -(t + tp/2), symmetric about the gusset.
                Dxf.FlipHorizontal();
                Dxf.Translate(2 * ReinforcementThickness + GussetPlate.tp, 0);
                DxfTeeConnector.dxfStandardTee(Dxf, GetSection(), MathEx.INFINITE);
            }

            Dxf.PopMatrix();
        }

        protected override void DrawDxfMemberLateralView(IDxf Dxf)
        {
            Section S = GetSection();
            // The final flag is true only for the 90-degree rotation.
            Dxf.dxfMemberTWeb(GetDrawingLength(),
                              S.bf, S.tw,
                              GetIsDouble(),
                              BraceRotation == BraceRotationAngle.Angle90
                              );
        }

        protected override void DrawDxfReinforcementDimensionsLateralView(IDxf Dxf)
        {
            base.DrawDxfReinforcementDimensionsLateralView(Dxf);
        }

        protected override void DrawDxfReinforcementDimensionsFrontView(IDxf Dxf)
        {
            RotationFrontView(Dxf);
            base.DrawDxfReinforcementDimensionsFrontView(Dxf);
        }

        protected override void DrawDxfReinforcementFrontView(IDxf Dxf)
        {
            Dxf.PushAll();

            base.DrawDxfReinforcementFrontView(Dxf);
            RotationFrontView(Dxf);
            // Half the offset, (t + tp) / 2, serves as the centre position of the first vertical
            // plate.
            Dxf.Translate(GetReinforcementFrontViewOffsetOnX() / 2, 0);
            Dxf.cdxfGeneralPlate(ReinforcementThickness, ReinforcementWidth, 0.0, true);
            if (GetIsDouble())
            {
                Dxf.FlipHorizontal();
                // Again in the flipped frame, the full offset mirrors the second plate to the
                // other side of the gusset.
                Dxf.Translate(GetReinforcementFrontViewOffsetOnX(), 0);
                Dxf.cdxfGeneralPlate(ReinforcementThickness, ReinforcementWidth, 0.0, true);
            }

            Dxf.PopAll();
        }

        protected override void DrawDxfReinforcementLateralView(IDxf Dxf)
        {
            base.DrawDxfReinforcementLateralView(Dxf);
        }

        protected override void DrawDxfConnectors(IDxf Dxf)
        {
            base.DrawDxfConnectors(Dxf);
        }

        public TDirectBraceTDxf(Section Section,
                                BraceRotationAngle Rotation, bool DoubleSection) : base(Section, Rotation, DoubleSection)
        {}
    }
}
