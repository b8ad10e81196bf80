/*
 * Draws a rectangular hollow section support in top, lateral and front views on a shared IDxf. The
 * joint type decides which of the section's a and b sides serves as drawing width and which as
 * height, and each view wraps its transforms in PushMatrix/PopMatrix. The lateral and front views
 * both go through one elevation helper that chooses a support or column-end flange drawing, with
 * break sizes scaled from the side length passed in.
 */
#region Usings

using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements.Drawing.Dxf;

#endregion

namespace SteelFrameConnectionElements.Drawing.Members
{
    public class TDxfSupportShapeHSSRect
    {
        readonly IDxf m_dxf;
        readonly Section m_section;
        readonly JointType m_positionType;

        /// <summary>
        /// Flange joints use a as width; web joints and column bases use b; every other joint type
        /// falls back to a. GetHeight returns the other side, so width and height always swap
        /// together.
        /// </summary>
        double GetWidth()
        {
            switch (m_positionType)
            {
                case JointType.BeamToColumnFlange:
                    return m_section.a;
                case JointType.BeamToColumnWeb:
                case JointType.ColumnToBase:
                    return m_section.b;
                case JointType.BeamToGirder:
                case JointType.ColumnSplice:
                default:
                    return m_section.a;
            }
        }

        double GetHeight()
        {
            switch (m_positionType)
            {
                case JointType.BeamToColumnFlange:
                    return m_section.b;
                case JointType.BeamToColumnWeb:
                case JointType.ColumnToBase:
                    return m_section.a;
                case JointType.BeamToGirder:
                case JointType.ColumnSplice:
                default:
                    return m_section.b;
            }
        }

        void DrawSectionTop()
        {
            // Draws the HSS section on top of the left face of the column
            m_dxf.dxfSectionHSS(GetHeight(), GetWidth(), m_section.T);
        }

        /// <summary>
        /// Both flange thicknesses are the single wall thickness T. The column-end branch turns -90
        /// degrees and shifts by half the length inside its own push/pop; the support branch draws
        /// in the caller's frame.
        /// </summary>
        void DrawGeneralSupport(double Length, double Base, bool IsColumnEd)
        {

            if (IsColumnEd == false)
                m_dxf.dxfMemberSupportFlange(Length, Base, m_section.T, m_section.T, DrawGeneralSupport_GetBrokenX(Base), DrawGeneralSupport_GetBrokenY(Base), true);
            else
            {
                m_dxf.PushMatrix();
                m_dxf.Rotate(-90d);
                m_dxf.Translate(-Length / 2d, 0d);

                m_dxf.dxfMemberBeamFlange(Length, Base, m_section.T, m_section.T, DrawGeneralSupport_GetBrokenX(Base), DrawGeneralSupport_GetBrokenY(Base), true);
                m_dxf.PopMatrix();
            }

        }

        /// <summary>
        /// Break sizes scale with Base: 5 percent in X and 20 percent in Y, e.g. Base = 8 gives 0.4
        /// and 1.6.
        /// </summary>
        double DrawGeneralSupport_GetBrokenX(double Base)
        {
            return Base * 0.05;
        }

        double DrawGeneralSupport_GetBrokenY(double Base)
        {
            return Base * 0.20;

        }

        public TDxfSupportShapeHSSRect(IDxf Dxf, Section Section, JointType PositionType)
        {
            m_dxf = Dxf;
            m_section = Section;
            m_positionType = PositionType;
        }

        /// <summary>
        /// Draw top view
        /// </summary>
        public void DrawTopView()
        {
            // Origin on structural axes
            m_dxf.PushMatrix();
            // Column bases draw the section without the half-width shift; other joints move left
            // by half of GetWidth().
            if (m_positionType != JointType.ColumnToBase)
                m_dxf.Translate(-GetWidth() / 2d, 0d);

            DrawSectionTop();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draw lateral view. Looking from the side of the structural scheme. X: I-section d extension. 
        /// Y: beam length.  Origin on structural axes
        /// </summary>
        /// <param name="Length"></param>
        /// <param name="IsColumnEnd"></param>
        public void DrawLateralView(double Length, bool IsColumnEnd)
        {

            m_dxf.PushMatrix();
            // Column base: shift up half the length, turn 180 degrees and always take the
            // column-end branch, whatever IsColumnEnd holds.
            if (m_positionType == JointType.ColumnToBase)
            {
                m_dxf.Translate(0d, Length / 2d);
                m_dxf.Rotate(180d);
                DrawGeneralSupport(Length, GetWidth(), true);
            }
            else
            {
                // Other joints shift by half the width and pass IsColumnEnd through.
                m_dxf.Translate(-GetWidth() / 2d, 0d);
                DrawGeneralSupport(Length, GetWidth(), IsColumnEnd);
            };
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draw front view. Looking from the front of the structural scheme. X: I-section d extension. 
        /// Y: beam length. IsColumnEnd indicates if Support is the Column.
        /// </summary>        
        /// <param name="Length"></param>
        /// <param name="IsColumnEnd"></param>
        public void DrawFrontView(double Length, bool IsColumnEnd)
        {

            m_dxf.PushMatrix();
            if (m_positionType == JointType.ColumnToBase)
            {
                m_dxf.Translate(0d, Length / 2);
                m_dxf.Rotate(180d);
                // The front view uses GetHeight() as the elevation base, the other side of the
                // section from the lateral view.
                DrawGeneralSupport(Length, GetHeight(), true);
            }
            else
            {
                // Unlike the lateral view, no half-width shift is applied here.
                DrawGeneralSupport(Length, GetHeight(), IsColumnEnd);
            };
            m_dxf.PopMatrix();

        }

    }

}
