/*
 * Provides the section properties and 3D drawing for a round hollow brace. The drawing length and
 * the tube's position along the brace come from a BoltedRoundPlateConnector when that is the
 * connector, otherwise from the base length and the length on the gusset. The reinforcement is a
 * pair of curved stiffeners turned +90° and −90° about X, each with two fillet welds at ±45°. Its
 * area and centroid read InPlaneDepth and ReinforcementThickness and are 0 when the brace is not
 * reinforced.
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
    public abstract class TBraceHSSCirc : TDirectlyConnectedBraceDXF
    {
        #region Calculation

        #endregion 
        
        #region Drawing

        #region 3D

        private void DrawBraceMember(Id3d d3d, Boolean MembersVisible)
        {
            if (!MembersVisible)
                return;

            d3d.PushMatrix();
            // For a bolted round plate connector, the tube moves in Z by minus half of
            // (GussetEccentricity + half of TeeFlangePlateThickness); e.g. 30 and 10 give −17.5.
            if (DirectlyConnector is BoltedRoundPlateConnector)
                d3d.Translate(0, 0, -((DirectlyConnector as BoltedRoundPlateConnector).GussetEccentricity +
                    (DirectlyConnector as BoltedRoundPlateConnector).TeeFlangePlateThickness / 2) / 2.0);
            // The X shift is ConnectedMemberSetback + TeeFlangeThickness + half the drawing length
            // for Tee, and the setback + half the length for Slotted; other types add none.
            // Non-bolted connectors move to half the drawing length past −GetLengthOnGusset.
            if (DirectlyConnector is BoltedRoundPlateConnector)
                switch ((DirectlyConnector as BoltedRoundPlateConnector).ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                        d3d.Translate((DirectlyConnector as BoltedRoundPlateConnector).ConnectedMemberSetback + GetDrawingLength() / 2 +
                                      (DirectlyConnector as BoltedRoundPlateConnector).TeeFlangeThickness, 0, 0);
                        break;
                    case HollowSectionEndConnectionType.Slotted:
                        d3d.Translate((DirectlyConnector as BoltedRoundPlateConnector).ConnectedMemberSetback + GetDrawingLength() / 2, 0, 0);
                        break;
                }
            else
                d3d.Translate(-DirectlyConnector.GetLengthOnGusset() + GetDrawingLength() / 2, 0, 0);

            // The 90° turn about Y comes after both translations, so those offsets act in the
            // unrotated frame.
            d3d.RotateAboutY(90);

            RSectionDimentionsInfo Dims = SectionDimentions;
            d3d.DrawSectionHssC(Dims.d, Dims.t, GetDrawingLength());

            d3d.PopMatrix();
        }

        private void DrawBraceOneSideReinforcement(Id3d d3d, Double Sign)
        {
            d3d.PushMatrix();

            // Each stiffener starts at −GetLengthOnGusset on X and is turned Sign × 90° about X;
            // Sign < 0 marks the second one for its weld.
            d3d.Translate(-DirectlyConnector.GetLengthOnGusset(), 0, 0);
            d3d.RotateAboutX(Sign *90);

            DrawReinforcement(d3d);
            DrawReinforcementWeld(d3d, (Sign < 0));

            d3d.PopMatrix();
        }

        private void DrawBraceReinforcement(Id3d d3d)
        {
            if (!IsReinforced)
                return;

            // When reinforced, both sides are always drawn; an unreinforced brace draws neither
            // stiffener nor welds.
            DrawBraceOneSideReinforcement(d3d, 1);
            DrawBraceOneSideReinforcement(d3d, -1);
        }

        #endregion 

        #region Drawing Override

        protected override double GetDrawingLength()
        {
            // BraceDrawingLength from the bolted connector replaces the base length; this value
            // sets both the tube length and its X placement in DrawBraceMember.
            if (DirectlyConnector is BoltedRoundPlateConnector)
                return (DirectlyConnector as BoltedRoundPlateConnector).BraceDrawingLength;
            return base.GetDrawingLength();
        }

        protected override void SetConnectorType(ConnectionTypes Value)
        {
            base.SetConnectorType(Value);
        }

        #endregion 

        protected override Double GetBraceFaceThickness()
        {
            return SectionDimentions.t;
        }

        protected override Double GetLengthOnGussetWithReinforcement()
        {
            return GetLengthOnGusset();
        }

        protected override Double GetSectionCG()
        {
            return 0;
        }

        protected override Double GetOutOfPlaneDepth()
        {
            return SectionDimentions.d;
        }

        protected override Double GetReinforcementArea()
        {
            if (!IsReinforced)
                return 0;
            // Area = π/2 × (t² + InPlaneDepth × t); e.g. depth 100 and t 10 give π/2 × 1100 ≈
            // 1727.9.
            return Math.PI / 2 * (System.Math.Pow(ReinforcementThickness, 2) + InPlaneDepth * ReinforcementThickness);
        }

        protected override Double GetReinforcementX()
        {
            if (!IsReinforced)
                return 0;
            // Returns (InPlaneDepth + t) × 1.41421356237 / π; e.g. depth 100 and t 10 give 110 ×
            // 1.41421356237 / 3.14159 ≈ 49.5.
            return (InPlaneDepth + ReinforcementThickness) * 1.41421356237 / Math.PI;
        }

        protected override Double GetReinforcementMaxWidth()
        {
            // Both the maximum width and the separation are fixed at 0 for this shape.
            return 0;
        }

        protected override Double GetReinforcementSeparation()
        {
            return 0;
        }

        protected override void DrawBrace(Id3d d3d, bool MembersVisible)
        {
            base.DrawBrace(d3d, MembersVisible);

            DrawBraceMember(d3d, MembersVisible);
            DrawBraceReinforcement(d3d);
        }

        protected override void DrawReinforcement(Id3d d3d)
        {
            d3d.DrawCircularStiffener(ReinforcementLength, ReinforcementThickness, SectionDimentions.d);
        }


        /// <summary>
        /// Two fillet welds are drawn, at +45° and −45° about X, each moved half of
        /// GetReinforcementWeldSeparation off the axis and turned 180° before drawing. The last
        /// DrawWeldFillet argument is false for the first and true for the second.
        /// </summary>
        protected override void DrawReinforcementWeld(Id3d d3d, Boolean Invert)
        {
            d3d.PushMatrix();
            d3d.RotateAboutX(45);
            d3d.Translate(0.0, -GetReinforcementWeldSeparation() / 2, 0);
            d3d.RotateAboutX(180);
            d3d.DrawWeldFillet(ReinforcementWeldSize, ReinforcementLength, 0.0, false);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.RotateAboutX(-45);
            d3d.Translate(0.0, -GetReinforcementWeldSeparation() / 2, 0);
            d3d.RotateAboutX(180);
            d3d.DrawWeldFillet(ReinforcementWeldSize, ReinforcementLength, 0.0, true);
            d3d.PopMatrix();
        }

        #endregion 

        #region Constructor

        public TBraceHSSCirc(Section Section) : base(Section)
        {
        }

        #endregion 
    }
}
