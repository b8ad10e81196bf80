/*
 * Supplies the section properties and 3D drawing of a channel brace, either a single channel or a
 * back-to-back pair when SectionShape is I2C. It reports tw as the face thickness, bf as the
 * out-of-plane depth and zero as the centroid offset. For a pair, the YY radius of gyration comes
 * from a combined value that spaces the channels by the gusset and reinforcement thicknesses.
 * DrawBrace draws the base geometry, then the side with Sign 1 and, for a pair only, the mirrored
 * side with Sign −1.
 */
using System;

using ConnectionDesignFramework.Database;

using MathExtensions;

using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Members
{
    public abstract class TBraceC : TDirectlyConnectedBraceDXF
        {
            #region Constructor

            public TBraceC(Section Section) : base(Section)
            {
            }
            #endregion 

            #region Calculation

            protected override Double GetBraceFaceThickness()
            {
                return SectionDimentions.tw;
            }

            protected override Double GetOutOfPlaneDepth()
            {
                    return SectionDimentions.bf;
            }

            protected override Double GetSectionCG()
            {
                return 0;
            }

            /// <summary>
            /// A is the area of two flanges plus the web between them. I1 and I2 are flange and web
            /// terms, each its own part plus a shift from yCG, and I3 combines them with a fixed
            /// factor. The pair total is divided by SectionArea and rooted in
            /// GetRadiusOfGyrationYY.
            /// </summary>
            protected Double GetRadiusOfGyrationYY_DoubleChannelMomentOfInertia(Double tg, Double tr)
            {
                RSectionDimentionsInfo Dims = SectionDimentions;
                
                Double A = 2 * Dims.bf * Dims.tf + (Dims.d - 2 * Dims.tf) * Dims.tw;
                Double yCG = 0.905025631 *
                    (2 * System.Math.Pow(Dims.bf, 2) * Dims.tf + System.Math.Pow(Dims.tw, 2) * (Dims.d - 2 * Dims.tf)) / (2 * A);

                Double I1 = Dims.bf * Dims.tf * (System.Math.Pow(Dims.bf, 2) / 12 + System.Math.Pow(Dims.bf / 2 - yCG, 2));
                Double I2 = (Dims.d - 2 * Dims.tf) * Dims.tw * (System.Math.Pow(Dims.tw, 2) / 12 + System.Math.Pow(yCG - Dims.tw / 2, 2));
                Double I3 = 0.80853548 * (2 * I1 + I2);

                // The shift uses the distance tg / 2 + tr + yCG; e.g. tg 20, tr 10 and yCG 15 give
                // 35, so each channel adds I3 + A × 35², doubled for the two channels.
                return 2 * (I3 + A * System.Math.Pow((tg / 2 + tr + yCG), 2));
            }

            protected override Double GetRadiusOfGyrationYY()
            {
                // A single channel keeps the base value; only I2C uses the combined formula with
                // GussetPlate.tp and ReinforcementThickness.
                if (!GetIsDouble())
                {
                    return base.GetRadiusOfGyrationYY();
                }

                return System.Math.Sqrt( GetRadiusOfGyrationYY_DoubleChannelMomentOfInertia( GussetPlate.tp, ReinforcementThickness ) / SectionArea );
            }

            protected override Boolean GetIsDouble()
            {
                return SectionShape == SectionShapes.I2C;
            }
#endregion 

            #region Drawing



            /// <summary>
            /// Turns by Rotation about X, then by −90° × Sign about Y, so the two sides face
            /// opposite ways. The channel then moves GussetPlate.tp / 2 + ReinforcementThickness
            /// off the gusset and Sign × (length on gusset − half the drawing length) along the
            /// brace; e.g. 300 and 1000 give −200.
            /// </summary>
            private void DrawBraceMember(Id3d d3d, Double Sign, bool MembersVisible)
            {
                if (!MembersVisible)
                    return;

                d3d.PushMatrix();

                d3d.RotateAboutX(Rotation);

                d3d.RotateAboutY(Sign * -90.0);
                RSectionDimentionsInfo CP = this.SectionDimentions;
                d3d.Translate(
                    GussetPlate.tp / 2.0 + ReinforcementThickness,
                    -CP.d / 2.0,
                    Sign * (DirectlyConnector.GetLengthOnGusset() - GetDrawingLength() / 2));

                d3d.DrawSectionC(
                    CP.d,
                    CP.bf,
                    CP.tw,
                    CP.tf,
                    1.5 * CP.tf,
                    GetDrawingLength(), SectionType.Member
                    );
                d3d.PopMatrix();
            }

            private void DrawBraceReinforcement(Id3d d3d, Double Sign, Boolean MembersVisible)
            {
                // The reinforcement depends only on IsReinforced, not on MembersVisible, so plates
                // still appear when members are hidden.
                if (!IsReinforced)
                    return;

                d3d.PushMatrix();

                d3d.RotateAboutX(Rotation);

                // The plate centre sits Sign × (tp + thickness) / 2 off the gusset, and the weld a
                // further Sign × thickness / 2 out; e.g. tp 20 and thickness 10 give 15, then 20.
                // Sign < 0 tells the weld it is on the mirrored side.
                d3d.Translate(0, 0, Sign * (GussetPlate.tp + ReinforcementThickness) / 2);
                DrawReinforcement(d3d);

                d3d.Translate(0, 0, Sign * ReinforcementThickness / 2);
                DrawReinforcementWeld(d3d, (Sign < 0));

                d3d.PopMatrix();

            }

            private void DrawBraceOnSideC(Id3d d3d, Double Sign, bool MembersVisible)
            {
                DrawBraceMember(d3d, Sign, MembersVisible);
                DrawBraceReinforcement(d3d, Sign, MembersVisible);
            }

            protected override void DrawBrace(Id3d d3d, bool MembersVisible)
            {
                base.DrawBrace(d3d, MembersVisible);
                DrawBraceOnSideC(d3d,  1.0, MembersVisible);
                // Sign 1 is always drawn; the −1 side exists only for a double channel.
                if (GetIsDouble())
                    DrawBraceOnSideC(d3d, -1.0, MembersVisible);
            }

            #endregion 
        }
}
