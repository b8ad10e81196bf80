using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Drawing.Brace
{
    /// <summary>
    /// A brace of one angle, or of two back to back (T2L) on both faces of the gusset, connected
    /// directly by one leg: the long leg or the short one lies on the gusset, and the outstanding
    /// leg points to the beam side or away from it. It is drawn in 3D and in the DXF views as the
    /// channel brace is.
    /// </summary>
    public class TBraceLDxf : TDirectlyConnectedBraceDXF
    {
        private readonly bool FLongSideOverGusset;
        private readonly bool FOutstandingLegOnBeamSide;

        public TBraceLDxf(Section Section, bool LongSideOverGusset, bool BraceOSLonBeamSide) : base(Section)
        {
            FLongSideOverGusset = LongSideOverGusset;
            FOutstandingLegOnBeamSide = BraceOSLonBeamSide;
        }

        private double GetLongLeg()
        {
            return Math.Max(GetSection().a, GetSection().b);
        }

        private double GetShortLeg()
        {
            return Math.Min(GetSection().a, GetSection().b);
        }

        /// <summary>
        /// The leg that lies on the gusset.
        /// </summary>
        private double GetConnectedLeg()
        {
            return FLongSideOverGusset ? GetLongLeg() : GetShortLeg();
        }

        #region Calculation

        protected override double GetBraceFaceThickness()
        {
            return GetSection().T;
        }

        protected override double GetOutOfPlaneDepth()
        {
            return FLongSideOverGusset ? GetShortLeg() : GetLongLeg();
        }

        /// <summary>
        /// Distance of the centroid from the back of the connected leg, measured along the
        /// outstanding leg.
        /// </summary>
        protected override double GetSectionCG()
        {
            return FLongSideOverGusset ? GetSection().cgy : GetSection().cgx;
        }

        protected override bool GetIsDouble()
        {
            return SectionShape == SectionShapes.T2L;
        }

        #endregion

        #region Drawing 3D

        private void DrawBraceMember(Id3d d3d, double Sign, bool MembersVisible)
        {
            if (!MembersVisible)
                return;
            d3d.PushMatrix();
            d3d.RotateAboutX(Rotation);
            d3d.RotateAboutY(Sign * -90.0);
            // The connected leg lies against the reinforcement's outer face, centred on the brace
            // axis; the outstanding leg turns to the beam side or away from it.
            d3d.Translate(GussetPlate.tp / 2.0 + ReinforcementThickness, -GetConnectedLeg() / 2.0,
                Sign * (DirectlyConnector.GetLengthOnGusset() - GetDrawingLength() / 2));
            if (!FOutstandingLegOnBeamSide)
            {
                d3d.Translate(0, GetConnectedLeg(), 0);
                d3d.RotateAboutX(180);
            }
            d3d.DrawAngle(GetConnectedLeg(), GetOutOfPlaneDepth(), GetSection().T, GetSection().k, GetDrawingLength(), AngleType.Member);
            d3d.PopMatrix();
        }

        private void DrawBraceReinforcement(Id3d d3d, double Sign)
        {
            if (!IsReinforced)
                return;
            d3d.PushMatrix();
            d3d.RotateAboutX(Rotation);
            d3d.Translate(0, 0, Sign * (GussetPlate.tp + ReinforcementThickness) / 2);
            DrawReinforcement(d3d);
            d3d.Translate(0, 0, Sign * ReinforcementThickness / 2);
            DrawReinforcementWeld(d3d, (Sign < 0));
            d3d.PopMatrix();
        }

        protected override void DrawBrace(Id3d d3d, bool MembersVisible)
        {
            base.DrawBrace(d3d, MembersVisible);
            DrawBraceMember(d3d, 1.0, MembersVisible);
            DrawBraceReinforcement(d3d, 1.0);
            if (GetIsDouble())
            {
                DrawBraceMember(d3d, -1.0, MembersVisible);
                DrawBraceReinforcement(d3d, -1.0);
            }
        }

        #endregion

        #region Dxf

        protected override double GetGussetOnXForFrontView()
        {
            return GussetPlate.tp / 2 + ReinforcementThickness;
        }

        protected override double GetDistanceXToLeaderStartPointReinforcement()
        {
            return ReinforcementThickness / 2;
        }

        protected override double GetDistanceYToLeaderStartPointReinforcement()
        {
            return ReinforcementWidth / 2;
        }

        protected override double GetExtraYOffsetForReinforcementTitle()
        {
            return SectionDepth * 1.8;
        }

        /// <summary>
        /// The angle's section with its connected leg along the gusset face.
        /// </summary>
        private void DrawDxfMemberFrontView_DrawSingleL(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Rotate(90);
            Dxf.dxfAngleL(GetConnectedLeg(), GetOutOfPlaneDepth(), GetSection().T, GetConnectedLeg(), 0.0);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfMemberFrontView(IDxf Dxf)
        {
            DrawDxfMemberFrontView_DrawSingleL(Dxf);
            if (GetIsDouble())
            {
                Dxf.Translate(2 * GetReinforcementSeparation() + GussetPlate.tp, 0);
                Dxf.FlipHorizontal();
                DrawDxfMemberFrontView_DrawSingleL(Dxf);
            }
        }

        protected override void DrawDxfMemberLateralView(IDxf Dxf)
        {
            Dxf.dxfMemberIFlange(GetDrawingLength(), GetConnectedLeg(), GetSection().T);
        }

        protected override void DrawDxfReinforcementFrontView(IDxf Dxf)
        {
            Dxf.PushAll();
            base.DrawDxfReinforcementFrontView(Dxf);
            Dxf.Translate(ReinforcementThickness / 2, 0);
            Dxf.cdxfGeneralPlate(ReinforcementThickness, ReinforcementWidth, 0, false);
            if (GetIsDouble())
            {
                Dxf.Translate(ReinforcementThickness + GussetPlate.tp, 0);
                Dxf.cdxfGeneralPlate(ReinforcementThickness, ReinforcementWidth, 0, false);
            }
            Dxf.PopAll();
        }

        #endregion
    }
}
