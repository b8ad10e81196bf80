/*
 * Supplies the section properties and 3D drawing for a rectangular hollow brace whose orientation
 * is fixed at construction: FLongSideOverGusset makes GetRotation return 0, otherwise 90. The
 * sides across and along the gusset swap with Rotation (0° or 180° within MathEx.ZERO versus any
 * other angle). These sides feed the out-of-plane depth, the reinforcement position and the
 * maximum reinforcement width check. DrawBrace draws the base geometry, then the tube placed from
 * the connector, then reinforcement plates on both faces.
 */
using System;

using ConnectionDesignFramework.Database;

using MathExtensions;

using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Members
{
    public abstract class TBraceHSSRect : TDirectlyConnectedBraceDXF
    {
        #region Constructor

        /// <summary>
        /// Set once in the constructor and read only by GetRotation.
        /// </summary>
        readonly private Boolean FLongSideOverGusset;

        public TBraceHSSRect(Section Section, Boolean LongSideOverGusset) : base(Section)
        {
            FLongSideOverGusset = LongSideOverGusset;
        }
        #endregion 

        #region Drawing

        public new void DrawBraceMember(Id3d d3d, Boolean MembersVisible)
        {
            if (!MembersVisible)
                return;
            d3d.PushMatrix();

            Double z;
            if (DirectlyConnector is BoltedRoundPlateConnector)
            {
                // The Z shift is half of (GussetEccentricity + half of TeeStemPlateThickness),
                // negative when GetRotation is 0 and positive otherwise; e.g. 30 and 10 give −17.5
                // or +17.5.
                if (GetRotation() == 0)	
                {
                    z = - ((DirectlyConnector as BoltedRoundPlateConnector).GussetEccentricity + 
                        (DirectlyConnector as BoltedRoundPlateConnector).TeeStemPlateThickness / 2) / 2.0;
                }
                else
                {
                    z = -(- ((DirectlyConnector as BoltedRoundPlateConnector).GussetEccentricity + 
                        (DirectlyConnector as BoltedRoundPlateConnector).TeeStemPlateThickness / 2) / 2.0);
                }
                d3d.Translate(0, 0, z);
            }
            // Tee centres the tube at ConnectedMemberSetback + TeeFlangeThickness + half the
            // drawing length, Slotted at the setback + half the length, and other types add no X
            // shift. Non-bolted connectors place it half the length past −GetLengthOnGusset.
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
                d3d.Translate(-DirectlyConnector.GetLengthOnGusset() + GetDrawingLength()/2, 0, 0);
            
            d3d.RotateAboutY(90);
            // After the 90° turn about Y, the section turns about Z by GetRotation, which is 0 or
            // 90 depending on FLongSideOverGusset.
            d3d.RotateAboutZ(GetRotation());

            RSectionDimentionsInfo Dims = SectionDimentions;
            d3d.DrawSectionHSSR(Dims.a, Dims.b, Dims.t, GetDrawingLength());

            d3d.PopMatrix();
        }

        public void DrawBraceOneSideReinforcement(Id3d d3d, Double Sign)
        {
            d3d.PushMatrix();

            // The plate centre is Sign × (out-of-plane depth + t) / 2 from the axis, and the weld
            // then moves back Sign × t / 2; e.g. depth 150 and t 10 give 80, then 75, which is
            // half the depth.
            d3d.Translate(0, 0, Sign * (GetOutOfPlaneDepth() + ReinforcementThickness) / 2);
            DrawReinforcement(d3d);

            d3d.Translate(0, 0, -Sign * ReinforcementThickness / 2);
            DrawReinforcementWeld(d3d, (Sign < 0));

            d3d.PopMatrix();
        }

        public void DrawBraceReinforcement(Id3d d3d)
        {
            if (!IsReinforced)
                return;

            // When reinforced, both faces are always drawn; Sign < 0 marks the second face for its
            // weld.
            DrawBraceOneSideReinforcement(d3d, 1);
            DrawBraceOneSideReinforcement(d3d, -1);
        }

        #endregion
        #region Calculation

        protected override double GetDrawingLength()
        {
            if (DirectlyConnector is BoltedRoundPlateConnector)
                return (DirectlyConnector as BoltedRoundPlateConnector).BraceDrawingLength;
            return base.GetDrawingLength();
        }

        #endregion 

        #region Calculation

        protected override Double GetBraceFaceThickness()
        {
            return SectionDimentions.t;
        }

        protected override Double GetOutOfPlaneDepth()
        {
            // At 0° or 180° Rotation (within MathEx.ZERO), the out-of-plane depth is b, and
            // GetLengthOnGusset returns a. At any other angle they swap, so both tests must stay
            // the same.
            if (System.Math.Abs(Rotation) < MathEx.ZERO || System.Math.Abs(Rotation - 180) < MathEx.ZERO)
            {
                RSectionDimentionsInfo Dims = SectionDimentions;
                return Dims.b;
            }
            return SectionDimentions.a;
        }

        protected override Double GetReinforcementSeparation()
        {
            return 0;
        }

        protected override Double GetReinforcementWeldSeparation()
        {
            // The welds are spaced by the full ReinforcementWidth, unlike the zero plate
            // separation above.
            return ReinforcementWidth;
        }

        protected override Double GetReinforcementX()
        {
            if (!IsReinforced)
                return 0;
            // This equals the plate-centre offset used in drawing, e.g. depth 150 and t 10 give
            // 80.
            return (GetOutOfPlaneDepth() + ReinforcementThickness) / 2;
        }

        protected override Double GetRotation()
        {
            // Only 0 or 90 is returned; the Rotation tests elsewhere also accept 180° or 270°.
            if (FLongSideOverGusset)
                return 0;
            return 90;
        }

        protected override Double GetReinforcementMaxWidth()
        {
            // The maximum width is the in-plane depth − 3 × t − 2 × weld size; e.g. 200, t 8 and
            // weld 6 give 200 − 24 − 12 = 164.
            return GetInPlaneDepth() - 3 * SectionDimentions.t - 2 * ReinforcementWeldSize;
        }

        protected override Double GetLengthOnGusset()
        {
            if (System.Math.Abs(Rotation) < MathEx.ZERO || System.Math.Abs(Rotation - 180) < MathEx.ZERO)
            {
                RSectionDimentionsInfo Dims = SectionDimentions;
                return Dims.a;
            }
            return SectionDimentions.b;
        }

        protected override Double GetLengthOnGussetWithReinforcement()
        {
            return GetLengthOnGusset();
        }

        /// <summary>
        /// The in-plane depth is the length on the gusset, so it follows the same Rotation test.
        /// </summary>
        protected override Double GetInPlaneDepth()
        {
            return GetLengthOnGusset();
        }

        protected override Boolean GetIsReinforcementCompatible()
        {
            // The check passes while ReinforcementWidth is below the maximum plus the MathEx.ZERO
            // tolerance, so a width equal to the maximum passes; a negative maximum rejects every
            // positive width.
            return ReinforcementWidth < GetReinforcementMaxWidth() + MathEx.ZERO;
        }

        protected override Double GetSectionCG()
        {
            return 0;
        }

        #endregion 

        #region Drawing

        protected override void SetConnectorType(ConnectionTypes Value)
        {
			base.SetConnectorType(Value);
        }

		protected override void DrawBrace(Id3d d3d, bool MembersVisible)
        {
            // The base geometry is drawn first, then the tube, then the reinforcement; the
            // reinforcement ignores MembersVisible.
            base.DrawBrace(d3d, MembersVisible);

            DrawBraceMember(d3d, MembersVisible);
            DrawBraceReinforcement(d3d);
        }

        #endregion 
    }
}
