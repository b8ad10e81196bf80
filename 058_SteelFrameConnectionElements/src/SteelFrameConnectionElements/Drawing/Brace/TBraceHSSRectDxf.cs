/*
 * Builds the 2D DXF views for a rectangular hollow brace, picking from Rotation which section side
 * is drawn as depth and which as width. At 90° or 270° (within MathEx.ZERO) Section.b is the depth
 * and Section.a the width; any other angle keeps Section.a as depth and Section.b as width. The
 * front view draws the tube with one reinforcement plate on each side, and the lateral view draws
 * the member over the drawing length. The reinforcement X offset follows the
 * BoltedRoundPlateConnector type and throws for types other than Tee or Slotted.
 */
using System;

using Bentley.Structural.Units;

using ConnectionDesignFramework.Database;

using MathExtensions;

using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Drawing._2D;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Drawing.Brace
{
    public class TBraceHSSRectDxf : TBraceHSSRect
    {
        /// <summary>
        /// Returns Section.b at 90° or 270°, else Section.a; GetDepthWidth applies the same test
        /// and returns the other side, so the two always pick opposite sides.
        /// </summary>
        private Double GetDepthLength()
        {
            Section Section = GetSection();
            if (
                (System.Math.Abs(Rotation - 90.0) < MathEx.ZERO) ||
                (System.Math.Abs(Rotation - 270.0) < MathEx.ZERO))
            {
                return Section.b;
            }
            else
            {
                return Section.a;
            }
        }

        private Double GetDepthWidth()
        {
            Section Section = GetSection();
            if (
                (System.Math.Abs(Rotation - 90.0) < MathEx.ZERO) ||
                (System.Math.Abs(Rotation - 270.0) < MathEx.ZERO))
            {
                return Section.a;
            }
            else
            {
                return Section.b;
            }
        }
        #region Dxf

        #region FrontView
        /// <summary>
        /// The leader starts at the centre of the plate beside the tube, e.g. width 150 and
        /// thickness 10 give (150 + 10) / 2 = 80.
        /// </summary>
        protected override double GetDistanceXToLeaderStartPointReinforcement()
        {
            return (GetDepthWidth() + ReinforcementThickness) / 2;
        }

        protected override Double GetDistanceYToLeaderStartPointReinforcement()
        {
            return ReinforcementWidth / 2;
        }

        protected override double GetReinforcementOffsetOnX()
        {
             // Tee uses ConnectedMemberSetback + TeeFlangeThickness, and Slotted uses the setback
             // alone. Any other ConnectionType throws ArgumentException, and non-bolted connectors
             // use the base offset.
             if (GetDirectlyConnector() is BoltedRoundPlateConnector)
             {
                 switch ((GetDirectlyConnector() as BoltedRoundPlateConnector).ConnectionType)
                 {
                     case HollowSectionEndConnectionType.Tee:
                         return (GetDirectlyConnector() as BoltedRoundPlateConnector).ConnectedMemberSetback +
                                (GetDirectlyConnector() as BoltedRoundPlateConnector).TeeFlangeThickness;

                     case HollowSectionEndConnectionType.Slotted:
                         return (GetDirectlyConnector() as BoltedRoundPlateConnector).ConnectedMemberSetback;

                     default:
                         throw new ArgumentException();
                 }
             }
             else
                return base.GetReinforcementOffsetOnX();
        }
        #endregion 

        #region LateralView
        #endregion 

        #region Automatic Common
        protected override Double GetExtraYOffsetForReinforcementTitle()
        {
            // The title is lifted by 2.5 times the connector's length on the gusset.
            return 2.5 * GetDirectlyConnector().GetLengthOnGusset();
        }
        #endregion 

        #region Automatic
        protected override void DrawDxfMemberLateralView(IDxf Dxf)
        {
            Section Section = GetSection();
            // The lateral view uses GetDepthLength, so its height follows the same Rotation test
            // as the front view.
            Dxf.dxfMemberHSSRectangular(
                GetDrawingLength(), GetDepthLength(), Section.T);
        }

        protected override void DrawDxfMemberFrontView(IDxf Dxf)
        {
            Dxf.dxfSectionHSS(GetDepthLength(), GetDepthWidth(), GetSection().T);
        }

        protected override void DrawDxfReinforcementFrontView(IDxf Dxf)
        {
            Dxf.PushAll();

            base.DrawDxfReinforcementFrontView(Dxf);

            // The plates are centred at minus and plus (width + thickness) / 2. The first move
            // goes left by that amount, and the second goes right by the full width + thickness;
            // e.g. width 150 and thickness 10 give −80, then +160 to +80.
            Dxf.Translate(-(GetDepthWidth() + ReinforcementThickness) / 2, 0);

            Dxf.cdxfGeneralPlate(ReinforcementThickness, ReinforcementWidth,
                                 0, false);

            Dxf.Translate(GetDepthWidth() + ReinforcementThickness, 0);
            Dxf.cdxfGeneralPlate(ReinforcementThickness, ReinforcementWidth, 0, false);
            Dxf.PopAll();
        }

		#endregion
		#endregion
		#region Constructor

        public TBraceHSSRectDxf(Section Section, Boolean LongSideOverGusset) : base(Section, LongSideOverGusset)
        {
        }

        #endregion
    }
}
