/*
 * Holds the shared model of a directly connected T brace: its rotation and double-section flag,
 * its section properties and its 3D drawing. GetRotation turns the rotation enum into degrees. The
 * area is doubled for double sections, and the length on the gusset (and weld separation) is taken
 * as the flange width `bf`. DrawBrace draws the base geometry first. It then places a T on the -1
 * side for Angle90, on the mirrored +1 side for Angle270, or on both sides when doubled, each with
 * its reinforcement if IsReinforced. At Angle0 or Angle180 without doubling, this override adds no
 * T.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Drawing;
using MathExtensions;
using MSection = ConnectionDesignFramework.Database.Section;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Members
{
    public abstract class TDirectBraceT : TDirectlyConnectedBraceDXF
    {
        private readonly bool           m_doubleSection;
        private readonly BraceRotationAngle m_braceRotation;

        private void DrawBrace_DrawTBrace(Id3d d3d, double Sign, bool MembersVisible)
        {
            d3d.PushMatrix();

            // The T is turned 180 degrees about Z and pushed past half the gusset, the full depth
            // and the reinforcement. Its z position is shifted by Sign × (L/2 - length on gusset).
            d3d.RotateAboutZ(180);
            RSectionDimentionsInfo S = this.SectionDimentions;
            d3d.Translate(0.0, -GussetPlate.tp / 2 - S.d - ReinforcementThickness, Sign * (GetDrawingLength() / 2 - DirectlyConnector.GetLengthOnGusset()));
            d3d.DrawSectionT(S.d, S.bf, S.tw, S.tf, S.k, GetDrawingLength(), SectionType.Member);

            d3d.PopMatrix();
        }

        private void DrawBrace_DrawBraceReinforcement(Id3d d3d, double Sign, bool MembersVisible)
        {
            d3d.PushMatrix();  // For reinforcement member            

            // The reinforcement's mid-thickness is placed tp/2 + t/2 from the gusset midplane, on
            // the side given by Sign.
            d3d.RotateAboutZ(-90);
            d3d.RotateAboutY(90);
            d3d.Translate(0.0, 0.0, Sign * (GussetPlate.tp / 2 + ReinforcementThickness / 2));
            DrawReinforcement(d3d);

            // A half turn about X and a shift of half the thickness move the frame onto the plate
            // face for the weld. The weld flag is true when Sign is +1, since -1 < MathEx.ZERO.
            d3d.RotateAboutX(-Sign * 180);             
            d3d.Translate(0.0, 0.0, -Sign * ReinforcementThickness / 2);

            DrawReinforcementWeld(d3d, (-Sign) < MathEx.ZERO);

            d3d.PopMatrix();
        }

        protected override double GetBraceFaceThickness()
        {
            return SectionDimentions.tf;
        }

        protected override double GetRotation()
        {
            switch (m_braceRotation)
            {
                case BraceRotationAngle.Angle0:
                    return 0;
                case BraceRotationAngle.Angle90:
                    return 90;
                case BraceRotationAngle.Angle180:
                    return 180;
                case BraceRotationAngle.Angle270:
                    return 270;
                default:
                    // Any enum value outside the four listed ones maps to 0 degrees.
                    return 0;
            }
        }

        /// <summary>
        /// The centroid offset is fixed at 0 for this brace, unlike the centroid-shifted
        /// TBraceTDxf.
        /// </summary>
        protected override double GetSectionCG()
        { return 0; }

        protected override double GetSectionArea()
        {
            double A = base.GetSectionArea();
            if (m_doubleSection)
            {
                // A doubled section carries twice the base area, e.g. 2 × 1500 = 3000.
                A = 2 * A;
            }

            return A;
        }

        protected override bool GetIsDouble()
        { return m_doubleSection; }

        protected override double GetLengthOnGusset()
        {
            return SectionDimentions.bf;
        }

        protected override double GetReinforcementWeldSeparation()
        {
            return GetLengthOnGusset();
        }

        protected override void DrawBrace(Id3d d3d, bool MembersVisible)
        {
            base.DrawBrace(d3d, MembersVisible);
            d3d.PushMatrix();

            // These rotations set the frame in which both sides are drawn; the outer PopMatrix
            // below restores it.
            d3d.RotateAboutZ(90);
            d3d.RotateAboutX(-90);
            
            if ((m_braceRotation == BraceRotationAngle.Angle90) || (m_doubleSection))
            {
                DrawBrace_DrawTBrace(d3d, -1, MembersVisible);

                if (IsReinforced) { DrawBrace_DrawBraceReinforcement(d3d, -1, MembersVisible); }
            }

            if ((m_braceRotation == BraceRotationAngle.Angle270 || (m_doubleSection)))
            {
                // Mirror at plane y-z:
                d3d.PushMatrix();
                // This Push/Pop keeps the mirror to the T alone. The reinforcement is drawn after
                // PopMatrix and relies on Sign to reach its side.
                d3d.RotateAboutX(180);
                DrawBrace_DrawTBrace(d3d, +1, MembersVisible);
                d3d.PopMatrix();

                if (IsReinforced) { DrawBrace_DrawBraceReinforcement(d3d, +1, MembersVisible); }
            }

            d3d.PopMatrix();
        }

        public TDirectBraceT(MSection Section, BraceRotationAngle Rotation, bool DoubleSection) : base(Section)
        {
            m_braceRotation = Rotation;
            m_doubleSection = DoubleSection;
        }

        public BraceRotationAngle BraceRotation
        { get { return m_braceRotation; } }
    }
}
