using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Members
{
    /// <summary>
    /// Tee brace whose stem lies in the gusset plane (rotation 0 or 180 degrees), joined by claw
    /// angles on the flange side and splice plates on the stem. A rotation of 180 turns the flange
    /// to the other side of the brace axis; the reinforcement plate lies on the flange.
    /// </summary>
    public abstract class TBraceT : TClawedSplicedBraceDXF
    {
        private readonly BraceRotationAngle m_braceRotation;

        private void DrawBraceMember(Id3d d3d, bool MembersVisible)
        {
            if (!MembersVisible) return;
            d3d.PushMatrix();
            d3d.Translate(SetBack, 0, 0);
            d3d.RotateAboutX(GetRotation());
            RSectionDimentionsInfo S = SectionDimentions;
            // The section is drawn from its stem tip, so it is moved down half its depth to centre
            // it on the brace axis.
            d3d.Translate(0, -S.d / 2.0, 0);
            d3d.DrawSectionT(S.d, S.bf, S.tw, S.tf, S.k, GetDrawingLength(), SectionType.Member);
            d3d.PopMatrix();
        }

        private void DrawBraceReinforcement(Id3d d3d)
        {
            if (!IsReinforced) return;
            d3d.PushMatrix();
            d3d.RotateAboutX(GetRotation() + 90);
            d3d.Translate(ReinforcementLength / 2.0 + SetBack, 0, -GetSectionDepth() / 2.0 - ReinforcementThickness / 2.0);
            DrawReinforcement(d3d);
            DrawReinforcementWeld(d3d, false);
            d3d.PopMatrix();
        }

        protected override double GetRotation()
        {
            return m_braceRotation == BraceRotationAngle.Angle180 ? 180.0 : 0.0;
        }

        protected override double GetOutOfPlaneDepth()
        {
            return SectionDimentions.bf;
        }

        /// <summary>
        /// Same clearance rule as the I brace: the claw angles and splice plates, plus the edge
        /// distance Le, clear the column and beam limits.
        /// </summary>
        protected override double GetDistanceToWP()
        {
            var la = GetClawAngleLength() + GussetPlate.Le;
            var ls = GetSplicePlateLength() + GussetPlate.Le;
            var lca = GetSectionDepth() / 2.0 + GetClawLengthOverGusset();
            var lcs = GetSpliceWidth() / 2.0;
            var VL = GetVerticalLimit() - GetWPx();
            var HL = GetHorizontalLimit() - GetWPy();

            var sol = VL / CosAngle + System.Math.Max(la + lca * System.Math.Abs(TanAngle), ls + lcs * System.Math.Abs(TanAngle));
            sol = System.Math.Max(sol, VL / CosAngle + GetLengthUp() * TanAngle);
            sol = System.Math.Max(sol, VL / CosAngle - GetLengthDown() * TanAngle);
            if (System.Math.Abs(GetHorizontalLimit()) > MathEx.ZERO)
            {
                sol = System.Math.Max(sol, HL / SinAngle + System.Math.Max(la + lca / System.Math.Abs(TanAngle), ls + lcs / System.Math.Abs(TanAngle)));
                sol = System.Math.Max(sol, HL / SinAngle - GetLengthUp() / TanAngle);
                sol = System.Math.Max(sol, HL / SinAngle + GetLengthDown() / TanAngle);
            }
            return sol;
        }

        protected override xyz GetXPointColumn()
        {
            var p1 = new xyz(GetDistanceToWP(), 0);
            var p2 = new xyz(GetDistanceToWP(), 0);
            if (WithClawAngles) p1 = new xyz(GetDistanceToWP() - GetClawAngleLength() + ClawAngles.LeH,
                ReinforcementThickness + GetSectionDepth() / 2.0 + GetClawLengthOverGusset() - ClawAngles.LeV);
            if (WithSplicePlates) p2 = new xyz(GetDistanceToWP() - GetSplicePlateLength() + SplicePlates.LeH,
                GetSpliceWidth() / 2.0 - SplicePlates.LeV);
            if (p1.x < p2.x + MathEx.ZERO) return p1;
            return p2;
        }

        protected override xyz GetXPointBeam()
        {
            var p = GetXPointColumn();
            return new xyz(p.x, -p.y);
        }

        protected override double GetReinforcementMaxWidth()
        {
            return SectionWidth + 2.0 * ReinforcementWeldSize + GlobalUnitSystem.Length.In;
        }

        protected override double GetReinforcementWeldSeparation()
        {
            return SectionDimentions.bf;
        }

        protected override void DrawBrace(Id3d d3d, bool MembersVisible)
        {
            base.DrawBrace(d3d, MembersVisible);
            DrawBraceMember(d3d, MembersVisible);
            DrawBraceReinforcement(d3d);
        }

        /// <summary>
        /// Quarter turns of the tee: 0 with the flange above the axis, 2 with it below.
        /// </summary>
        public int LocalRotation { get { return (int)(GetRotation() / 90.0); } }

        public BraceRotationAngle BraceRotation { get { return m_braceRotation; } }

        protected TBraceT(Section Section, BraceRotationAngle Rotation) : base(Section)
        {
            m_braceRotation = Rotation;
        }
    }
}
