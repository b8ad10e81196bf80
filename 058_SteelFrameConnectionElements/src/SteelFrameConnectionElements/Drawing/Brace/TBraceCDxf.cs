/*
 * Supplies the 2D DXF geometry for channel braces: offsets for the gusset, reinforcement leaders
 * and title, and the outlines of the member and reinforcement in front and lateral views. For a
 * back-to-back pair (GetIsDouble), the front-view overrides draw the single channel or plate, move
 * across GussetPlate.tp plus a separation or thickness, and draw it again.
 */
using System;

using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Drawing._2D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Members;


namespace SteelFrameConnectionElements.Drawing.Brace
{
    public class TBraceCDxf : TBraceC
    {
        #region Dxf

        #region FrontView

        /// <summary>
        /// The gusset is offset by GussetPlate.tp / 2 plus one ReinforcementThickness; e.g. tp 20
        /// and thickness 10 give 20 / 2 + 10 = 20.
        /// </summary>
        protected override double GetGussetOnXForFrontView()
        {
            return GussetPlate.tp / 2 + ReinforcementThickness;
        }

        protected override Double GetDistanceXToLeaderStartPointReinforcement()
        {
            return ReinforcementThickness / 2;
        }

        protected override Double GetDistanceYToLeaderStartPointReinforcement()
        {
            return ReinforcementWidth / 2;
        }

        protected override Double GetExtraYOffsetForReinforcementTitle()
        {
            return SectionDepth * 1.8;
        }

        /// <summary>
        /// Draws one channel at the current origin; the last argument is half of Section.tf, e.g.
        /// tf 12 gives 6.
        /// </summary>
        protected void DrawDxfMemberFrontView_DrawSingleC(IDxf Dxf)
        {
            Section Section = GetSection();
            Dxf.dxfSectionC(Section.Depth, Section.bf, Section.tf, Section.tw, 0.5 * Section.tf);
        }

        protected override void DrawDxfMemberFrontView(IDxf Dxf)
        {
            DrawDxfMemberFrontView_DrawSingleC(Dxf);
            // For a pair, the second channel is moved by GussetPlate.tp plus twice
            // GetReinforcementSeparation and then flipped, so the two face opposite ways; e.g.
            // separation 10 and tp 20 give a shift of 40.
            if (GetIsDouble())
            {
                Dxf.Translate(2*GetReinforcementSeparation() +  GussetPlate.tp, 0);
                Dxf.FlipHorizontal();
                DrawDxfMemberFrontView_DrawSingleC(Dxf);
            }
        }
#endregion 

            #region LateralView

            protected override void DrawDxfMemberLateralView(IDxf Dxf)
            {
                Section Section = GetSection();
                Dxf.dxfMemberIFlange(GetDrawingLength(), Section.d, Section.tf);
            }

        #endregion 

#region Automatic

            protected override void DrawDxfReinforcementFrontView(IDxf Dxf)
            {
                Dxf.PushAll();

                base.DrawDxfReinforcementFrontView(Dxf);

                // The first plate is shifted half its thickness. The second is shifted a further
                // ReinforcementThickness + GussetPlate.tp, e.g. thickness 10 and tp 20 give shifts
                // of 5 and then 30 more, to 35.
                Dxf.Translate(ReinforcementThickness / 2, 0);

                Dxf.cdxfGeneralPlate(ReinforcementThickness, ReinforcementWidth,
                                     0, false);

                if (GetIsDouble())
                {
                    Dxf.Translate(ReinforcementThickness + GussetPlate.tp, 0);
                    Dxf.cdxfGeneralPlate(ReinforcementThickness, ReinforcementWidth, 0, false);
                }
                Dxf.PopAll();
            }
            #endregion

            #endregion

            #region Constructor

            public TBraceCDxf(Section Section) : base(Section)
            {
            }

            #endregion 


        }
}
