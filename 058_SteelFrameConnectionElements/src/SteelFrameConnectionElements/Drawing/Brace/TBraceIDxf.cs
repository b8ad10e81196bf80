using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Members;

namespace SteelFrameConnectionElements.Drawing.Brace
{
    public class TBraceIDxf: TBraceI
    {
        #region Methods

        /// <summary>
        /// Moves up by half the section depth plus half the plate thickness; depth 10 and thickness
        /// 1 give 5.5. The flip in the caller then places the second plate at -5.5.
        /// </summary>
        private void DrawDxfSingleReinforcementFrontView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(0, (GetSectionDepth() + ReinforcementThickness) / 2.0);
            Dxf.cdxfGeneralPlate(ReinforcementWidth, ReinforcementThickness, 0.0, false);
            Dxf.PopMatrix();
        }

        private void DrawDxfSingleReinforcementLateralView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(ReinforcementLength / 2.0, (GetSectionDepth() + ReinforcementThickness) / 2.0);
            Dxf.cdxfGeneralPlate(ReinforcementLength, ReinforcementThickness, 0.0, false);
            Dxf.PopMatrix();
        }

        protected override double GetDistanceFrontViewOffsetOnX()
        {
            return GetDrawingLength() * 2.0 + SetBack;
        }

        protected override double GetExtraYOffsetForReinforcementTitle()
        {
            return GetSectionDepth() + GetClawAngleConnector().GussetSideLeg + ReinforcementThickness;
        }

        /// <summary>
        /// Section depth plus two plate thicknesses and two claw legs (one per side), plus the
        /// gusset's L1 and L2. Example: 10 + (1 + 4)·2 + 6 + 6 = 32.
        /// </summary>
        protected override double GetGussetFrontViewHeigth()
        {
            return GetSectionDepth() + (ReinforcementThickness + GetClawAngleConnector().GussetSideLeg) * 2.0 +
                GussetPlate.L1 + GussetPlate.L2;
        }

        protected override double GetReinforcementOffsetOnX()
        {
            return SetBack;
        }

        protected override void DrawDxfMemberFrontView(IDxf Dxf)
        {
            var s = GetSection();
            Dxf.dxfSectionI(s.d, s.bf, s.tf, s.tw, s.k, false);
        }

        protected override void DrawDxfMemberLateralView(IDxf Dxf)
        {
            var s = GetSection();
            Dxf.dxfMemberIFlange(GetDrawingLength(), s.d, s.tf);
        }

        protected override void DrawDxfReinforcementDimensionsLateralView(IDxf Dxf)
        {
            // not drawn. No need of dimensions
        }

        /// <summary>
        /// PushAll/PopAll wrap FlipVertical so the mirror applies only to the second plate and to
        /// nothing drawn after this call.
        /// </summary>
        protected override void DrawDxfReinforcementFrontView(IDxf Dxf)
        {
            Dxf.PushAll();

            base.DrawDxfReinforcementFrontView(Dxf);
            DrawDxfSingleReinforcementFrontView(Dxf);

            Dxf.FlipVertical();

            DrawDxfSingleReinforcementFrontView(Dxf);

            Dxf.PopAll();
        }

        /// <summary>
        /// Same two-sided pattern as the front view, with the reinforcement style applied first
        /// inside the saved state.
        /// </summary>
        protected override void DrawDxfReinforcementLateralView(IDxf Dxf)
        {
            Dxf.PushAll();
            ReinforcementDxfStyle(Dxf);

            DrawDxfSingleReinforcementLateralView(Dxf);

            Dxf.FlipVertical();

            DrawDxfSingleReinforcementLateralView(Dxf);

            Dxf.PopAll();
        }

        #endregion

        #region Constructors and Destructors

        public TBraceIDxf(Section Section) : base(Section) {}

        #endregion
    }
}
