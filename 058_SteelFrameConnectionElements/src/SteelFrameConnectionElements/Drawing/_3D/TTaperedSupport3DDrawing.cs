using System;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Tool que se encarga de dibujar una sección para el soporte tapered
    /// </summary>
    public class TTaperedSupport3DDrawing
    {

        #region Private Fields

        private readonly Id3d m_d3d;
        private RDrawingSupportData m_data;
        private RDrawingTaperedData m_tapered;
        private JointType m_jointType;

        #endregion

        #region Private Methods

        private ConnectionDesignFramework.Database.Section GetSection()
        {
            return m_data.Section;
        }
        private double GetLength()
        {
            return m_data.Length;
        }

        private double GetExteriorFlangeThickness()
        {
            // With the built-up flange at the bottom, the exterior flange is the top one; with any
            // other position it is the bottom one. The interior getters below return the opposite
            // flange.
            return m_tapered.BuiltupIFlangePosition == BuiltUpIFlangePosition.BottomFlange ? GetSection().tfTop : GetSection().tfBot;
            
        }
        private double GetExteriorFlangeWidth()
        {
            return m_tapered.BuiltupIFlangePosition == BuiltUpIFlangePosition.BottomFlange ? GetSection().bfTop : GetSection().bfBot;
        }

        private double GetInteriorFlangeThickness()
        {
            return m_tapered.BuiltupIFlangePosition == BuiltUpIFlangePosition.BottomFlange ? GetSection().tfBot : GetSection().tfTop;

        }
        private double GetInteriorFlangeWidth()
        {
            return m_tapered.BuiltupIFlangePosition == BuiltUpIFlangePosition.BottomFlange ? GetSection().bfBot : GetSection().bfTop;
        }

        private void DrawSupportSection()
        {
            // The drawn length is the smaller of the support length and the tapered member length;
            // for example, 3000 and 2500 give 2500.
            m_d3d.DrawTaperedBuiltUpI(m_tapered.PanelCoordinates(Math.Min(GetLength(), m_tapered.MemberLength), GetExteriorFlangeThickness(), GetInteriorFlangeThickness()), GetExteriorFlangeThickness(), GetExteriorFlangeWidth(), GetInteriorFlangeThickness(), GetInteriorFlangeWidth(), GetSection().tw, false);
        }

        #endregion

        #region Public Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="d3d"></param>
        /// <param name="Data"></param>
        /// <param name="TaperedData"></param>
        /// <param name="JointType"></param>
        public TTaperedSupport3DDrawing(Id3d d3d, RDrawingSupportData Data, RDrawingTaperedData TaperedData, JointType JointType)
        {
            m_d3d = d3d;
            m_data = Data;
            m_tapered = TaperedData;
            m_jointType = JointType;
        }

        #endregion

        #region Public Methods

        public void Draw(bool Inverted)
        {
            m_d3d.PushMatrix();
            if (Inverted)
            {
                // The inverted placement maps lateral eccentricity to X and horizontal to Z, then
                // moves half the initial depth along Z before rotating.
                m_d3d.Translate(m_data.LateralEccentricity, m_data.VerticalEccentricity, m_data.HorizontalEccentricity);
                m_d3d.Translate(0, 0, m_tapered.InitialDepth / 2);
                m_d3d.RotateAboutZ(90); // ZINV
                m_d3d.RotateAboutX(90);
            }
            else
            {
                // The normal placement maps horizontal eccentricity to X and lateral to Z, then
                // steps back by the full initial depth along X.
                m_d3d.Translate(m_data.HorizontalEccentricity, m_data.VerticalEccentricity, m_data.LateralEccentricity);
                m_d3d.Translate(-m_tapered.InitialDepth, 0, 0);
                m_d3d.RotateAboutZ(-90); // ZINV
                m_d3d.RotateAboutX(180);
            }
            DrawSupportSection();                  
            m_d3d.PopMatrix();           
        }

        /// <summary>
        /// Dibuja el support, del lado normal ó eje X 
        /// </summary>
        public void Draw() { Draw(false); }
       
        #endregion
    }
}
