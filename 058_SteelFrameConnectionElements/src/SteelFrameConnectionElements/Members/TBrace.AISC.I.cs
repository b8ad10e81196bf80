using MathExtensions.XYZ;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Members
{
    public abstract class TBraceI : TClawedSplicedBraceDXF
    {
        private void DrawBraceMember(Id3d d3d, bool MembersVisible)
        {
            if (!MembersVisible) return;
            d3d.PushMatrix();
            d3d.Translate(SetBack, 0, 0);
            var d = SectionDimentions;
            d3d.DrawSectionI(d.d, d.bfTop, d.bfBot, d.tw, d.tfTop, d.tfBot, d.kTop, d.kBot, GetDrawingLength());
            d3d.PopMatrix();
        }

        private void DrawBraceReinforcement(Id3d d3d, bool MembersVisible)
        {
            // The plate is first centred on one side at -(depth/2 + t/2), then moved by depth + t
            // to the other side; depth 10 and t 1 give -5.5 then 5.5. The second weld is drawn
            // with Invert set, which rotates it 180° about X.
            if (!IsReinforced) return;
            d3d.PushMatrix();
            d3d.RotateAboutX(90);

            d3d.Translate(ReinforcementLength / 2.0 + SetBack, 0, -GetSectionDepth() / 2.0 - ReinforcementThickness / 2.0);
            
            DrawReinforcement(d3d);
            DrawReinforcementWeld(d3d, false);

            d3d.Translate(0, 0, GetSectionDepth() + ReinforcementThickness);

            DrawReinforcement(d3d);
            DrawReinforcementWeld(d3d, true);

            d3d.PopMatrix();
        }

        protected override double GetOutOfPlaneDepth()
        {
            return SectionDimentions.bf;
        }

        /// <summary>
        /// Takes the largest of several candidate distances. The vertical term VL/CosAngle is
        /// combined with the longer connector reach (length on gusset plus Le, plus its lateral
        /// extent times |TanAngle|) or with the up and down lengths. Example: VL 10, CosAngle 0.5,
        /// la 8, lca 6, ls 9, lcs 3 and |TanAngle| 1 give 20 + max(14, 12) = 34.
        /// </summary>
        protected override double GetDistanceToWP()
        {
            var la = GetClawAngleLength() + GussetPlate.Le;
            var ls = GetSplicePlateLength() + GussetPlate.Le;
            var lca = GetSectionDepth() / 2.0 + GetClawLengthOverGusset();
            var lcs = GetSpliceWidth() / 2.0;
            var VL = GetVerticalLimit() - GetWPx();
            var HL = GetHorizontalLimit() - GetWPy();

            var sol = VL / CosAngle + System.Math.Max(la + lca * System.Math.Abs(TanAngle), 
                ls + lcs * System.Math.Abs(TanAngle));
            sol = System.Math.Max(sol, VL / CosAngle + GetLengthUp() * TanAngle);
            sol = System.Math.Max(sol, VL / CosAngle - GetLengthDown() * TanAngle);

            // Horizontal candidates divide by TanAngle instead of multiplying. They are added only
            // when the horizontal limit exceeds the MathEx.ZERO tolerance.
            if (System.Math.Abs(GetHorizontalLimit()) > MathExtensions.MathEx.ZERO)
            {
                sol = System.Math.Max(sol, HL / SinAngle + System.Math.Max(la + lca / System.Math.Abs(TanAngle),
                    ls + lcs / System.Math.Abs(TanAngle)));
                sol = System.Math.Max(sol, HL / SinAngle  - GetLengthUp() / TanAngle);
                sol = System.Math.Max(sol, HL / SinAngle + GetLengthDown() / TanAngle);
            }

            return sol;
        }

        protected override bool GetIsReinforcementCompatible()
        {
            return ReinforcementWidth < GetReinforcementMaxWidth() + MathExtensions.MathEx.ZERO;
        }

        /// <summary>
        /// Each connector present replaces its default (distance to WP, 0) with its end fastener
        /// point. The point with the smaller x is returned, and ties within MathEx.ZERO go to the
        /// claw angle point.
        /// </summary>
        protected override xyz GetXPointColumn()
        {
            var p1 = new xyz(GetDistanceToWP(), 0);
            var p2 = new xyz(GetDistanceToWP(), 0);
            if (WithClawAngles) p1 = new xyz(GetDistanceToWP() - GetClawAngleLength() + ClawAngles.LeH,
                ReinforcementThickness + GetSectionDepth() / 2.0 + GetClawLengthOverGusset() -
                ClawAngles.LeV);
            if (WithSplicePlates) p2 = new xyz(GetDistanceToWP() - GetSplicePlateLength() + SplicePlates.LeH,
                GetSpliceWidth() / 2.0 - SplicePlates.LeV);
            if (p1.x < p2.x + MathExtensions.MathEx.ZERO) return p1;
            return p2;
        }

        /// <summary>
        /// Section width plus a weld on each side plus one inch in the global length unit.
        /// </summary>
        protected override double GetReinforcementMaxWidth()
        {
            return (SectionWidth + 2.0 * ReinforcementWeldSize + GlobalUnitSystem.Length.In);
        }

        protected override double GetReinforcementWeldSeparation()
        {
            return SectionDimentions.bf;
        }

        /// <summary>
        /// The column point mirrored about the brace axis.
        /// </summary>
        protected override xyz GetXPointBeam()
        {
            var p = GetXPointColumn();
            p = new xyz(p.x, -p.y);
            return p;
        }
        
        #region Drawing

        protected override void DrawBrace(Id3d d3d, bool MembersVisible)
        {
            base.DrawBrace(d3d, MembersVisible);
            DrawBraceMember(d3d, MembersVisible);
            DrawBraceReinforcement(d3d, MembersVisible);
        }

        protected override double GetWebArea()
        {
            if (WithClawAngles) return SectionArea - 2.0 * GetFlangeArea();
            return SectionArea;
        }

        #endregion

        #region Constructors and Destructors

        public TBraceI(Section Section) : base(Section) {}

        #endregion
    }
}
