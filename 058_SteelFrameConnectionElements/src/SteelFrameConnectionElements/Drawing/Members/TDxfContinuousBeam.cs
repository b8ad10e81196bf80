/*
 * Draws a member through the IDxf support-member routines. Each view pushes the matrix, rotates it
 * by -90, passes twice MemberLength with the section and break sizes, and pops the matrix. The top
 * view goes through the web routine with bfTop and tw; the lateral view goes through the flange
 * routine with d and both flange thicknesses.
 */
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Drawing.Members
{
    public class TDxfContinuousBeam : TDxfBeamBasic
    {
        private readonly IDxf m_dxf;

        public TDxfContinuousBeam(IDxf Dxf, SectionIInfo Section, double Length, double Setback, BuiltUpIFlangePosition FlangePosition) : base(Dxf, Section, Length, Setback, FlangePosition)
        {
            m_dxf = Dxf;
        }

        public override void DrawTopView()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(-90);
            m_dxf.dxfMemberSupportWeb(this.MemberLength * 2, this.bfTop, this.tw, this.GetBrokenX(), this.GetBrokenY(), true);
            m_dxf.PopMatrix();
        }

        public override void DrawLateralView()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(-90);
            m_dxf.dxfMemberSupportFlange(MemberLength *2, d , tfTop, tfBot, GetBrokenX(), GetBrokenY(),false);
            m_dxf.PopMatrix();
        }
    }
}
