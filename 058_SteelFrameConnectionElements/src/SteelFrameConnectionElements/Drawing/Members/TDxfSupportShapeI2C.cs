/*
 * Draws a support from a section's d, bf, tf and tw as two mirrored C shapes in the top view and
 * as elevations with doubled width and web thickness in the lateral view.
 */
#region Usings

using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements.Drawing.Dxf;
using Bentley.SXPlatform.Core.Drawing;

#endregion

namespace SteelFrameConnectionElements.Drawing.Members
{
    public class TDxfSupportShapeI2C
    {
        readonly IDxf m_dxf;
        readonly Section m_section;

        /// <summary>
        /// Break sizes are 5 and 20 percent of bf, e.g. bf = 6 gives 0.3 and 1.2.
        /// </summary>
        protected double GetBrokenX()
        {
            return m_section.bf * 0.05;
        }

        protected double GetBrokenY()
        {
            return m_section.bf * 0.20; ;
        }

        public TDxfSupportShapeI2C(IDxf Dxf, Section Section)
        {
            m_dxf = Dxf;
            m_section = Section;
        }

        /// <summary>
        /// Draw top view
        /// </summary>
        public void DrawTopView()
        {
            m_dxf.PushMatrix();
            m_dxf.dxfSectionC(m_section.d, m_section.bf, m_section.tf, m_section.tw, 1.5 * m_section.tf);
            // The second call draws the same C after FlipHorizontal, giving the mirrored partner
            // of the first.
            m_dxf.FlipHorizontal();
            m_dxf.dxfSectionC(m_section.d, m_section.bf, m_section.tf, m_section.tw, 1.5 * m_section.tf);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draw lateral view
        /// </summary>
        /// <param name="Length">Beam length</param>
        public void DrawLateralView(double Length)
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(90d);
            // Flange width and web thickness are doubled to cover both C shapes in one elevation.
            m_dxf.dxfMemberBeamWeb(Length, 2 * m_section.bf, 2 * m_section.tw, GetBrokenX(), GetBrokenY(), true);
            m_dxf.PopMatrix();

            // The dashed line is drawn after PopMatrix, in the unrotated frame, from (0, Length)
            // down to the origin.
            m_dxf.LineStyle(LineStyles.Dash);
            m_dxf.Begin(Element.Lines);
            m_dxf.Vertex(0d, Length);
            m_dxf.Vertex(0d, 0d);
            m_dxf.End();
        }

        /// <summary>
        /// Draw front view
        /// </summary>
        /// <param name="Length">Member length of support</param>
        public void DrawFrontView(double Length)
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(90d);
            m_dxf.dxfMemberBeamFlange(Length, m_section.d, m_section.tf, m_section.tf, GetBrokenX(), GetBrokenY(), false);
            m_dxf.PopMatrix();
        }

    }
}
