/*
 * Draws one or two rectangular doubler plates and their edge welds through an Id3d drawing
 * context. Draw places the first plate on the positive-Z side of a gap of m_separation, draws the
 * welds on two opposite edges and, when top/bottom welds are enabled, on the other two. When
 * m_doublePlate is set, it repeats all of this on the negative-Z side, reusing the same weld
 * methods under a 180° rotation about X. The four edge helpers read m_contour, which DrawWelds and
 * DrawWebWelds rebuild just before calling them.
 */
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Tool que se encarga de dibujar un doubler
    /// </summary>
    public class TDoublerStiffenerDraw3D
    {
        private readonly Id3d m_d3d;
        private readonly double m_lenght; //En el eje en Y
        private readonly double m_width; //en el eje en X
        private readonly double m_thickness;
        private readonly double m_separation;
        private readonly bool m_doublePlate;
        private readonly bool m_considerTopBottomWelds;                
        /// <summary>
        /// Four-point rectangle of m_lenght by m_width; stays null until DrawWelds or DrawWebWelds
        /// fills it.
        /// </summary>
        private xyz[] m_contour = null;
        private RWeldInfo m_weldInfo;
        private RWeldInfo m_webWeldInfo;


        private void DrawFilletWelds()
        {
            // Fillet welds use the size from the weld info, on edges 3→0 and 1→2 of the contour.
            m_d3d.DrawWeld(m_contour[3], m_contour[0], m_weldInfo.WeldSize, m_weldInfo.WeldType);
            m_d3d.DrawWeld(m_contour[1], m_contour[2], m_weldInfo.WeldSize, m_weldInfo.WeldType);
        }
        private void DrawTopBottomFilletWelds()
        {
            m_d3d.DrawWeld(m_contour[0], m_contour[1], m_webWeldInfo.WeldSize, m_webWeldInfo.WeldType);
            m_d3d.DrawWeld(m_contour[2], m_contour[3], m_webWeldInfo.WeldSize, m_webWeldInfo.WeldType);
        }

        private void DrawFullPenetrationWelds()
        {
            // For full penetration the weld size passed is the plate thickness.
            m_d3d.DrawWeld(m_contour[3], m_contour[0], m_thickness, m_weldInfo.WeldType);
            m_d3d.DrawWeld(m_contour[1], m_contour[2], m_thickness, m_weldInfo.WeldType);
        }
        private void DrawFullPenetrationTopBottomWelds()
        {
            m_d3d.DrawWeld(m_contour[0], m_contour[1], m_thickness, m_webWeldInfo.WeldType);
            m_d3d.DrawWeld(m_contour[2], m_contour[3], m_thickness, m_webWeldInfo.WeldType);
        }

        private void DrawWelds()
        {
            m_contour = m_contour = PlateConstructors.CreateRectangle(m_lenght, m_width);            
            m_d3d.PushMatrix();
            // Shifts the contour by half its width and length, and lifts it to z = m_separation/2,
            // which is the inner face of the first plate.
            m_d3d.Translate(-m_width / 2, -m_lenght / 2, m_separation / 2);
            // Weld types other than Fillet and FullPenetration draw nothing.
            switch (m_weldInfo.WeldType)
            {
                case WeldTypeDraw.Fillet: DrawFilletWelds(); break;
                case WeldTypeDraw.FullPenetration: DrawFullPenetrationWelds(); break;
            }            
            m_d3d.PopMatrix();
        }

        private void DrawWebWelds()
        {
            m_contour = m_contour = PlateConstructors.CreateRectangle(m_lenght, m_width);            
            m_d3d.PushMatrix();
            m_d3d.Translate(-m_width / 2, -m_lenght / 2, m_separation / 2);
            switch (m_webWeldInfo.WeldType)
            {
                case WeldTypeDraw.Fillet: DrawTopBottomFilletWelds(); break;
                case WeldTypeDraw.FullPenetration: DrawFullPenetrationTopBottomWelds(); break;
            }
            m_d3d.PopMatrix();

        }

        /// <summary>
        /// Consturctor
        /// </summary>
        /// <param name="d3d"></param>
        /// <param name="weldInfo"></param>
        /// <param name="webWeldInfo"></param>
        /// <param name="length"></param>
        /// <param name="width"></param>
        /// <param name="thickness"></param>
        /// <param name="separation"></param>
        /// <param name="doublePlate"></param>
        /// <param name="considerTopBottomWelds"></param>
        public TDoublerStiffenerDraw3D(Id3d d3d, RWeldInfo weldInfo, RWeldInfo webWeldInfo, double length, double width, double thickness, double separation, bool doublePlate, bool considerTopBottomWelds)
        {
            m_d3d = d3d;
            m_weldInfo = weldInfo;
            m_webWeldInfo = webWeldInfo;
            m_lenght = length;
            m_width = width;
            m_doublePlate = doublePlate;
            m_thickness = thickness;
            m_separation = separation;
            m_considerTopBottomWelds = considerTopBottomWelds;
        }
        /// <summary>
        /// Dibuja el Doubler
        /// </summary>
        public void Draw()
        {
            m_d3d.PushMatrix();
            // Centring the plate at (t + s)/2 puts its inner face at s/2. For example, t = 10 and
            // s = 6 give a centre at 8 and faces at 3 and 13, leaving a 6-unit gap around z = 0.
            m_d3d.Translate(0, 0, (m_thickness + m_separation) / 2);
            m_d3d.DrawPlateCenter(m_width, m_lenght, m_thickness, PlateTypes.Doubler);
            m_d3d.PopMatrix();
            // Called outside the plate's push/pop because DrawWelds applies its own offset to s/2.
            DrawWelds();
            if (m_considerTopBottomWelds)
            {
                DrawWebWelds();
            }
            if (m_doublePlate)
            {
                m_d3d.PushMatrix();
                // Mirror of the first plate: centre at -(t + s)/2, inner face at -s/2.
                m_d3d.Translate(0, 0, -(m_thickness + m_separation) / 2);
                m_d3d.DrawPlateCenter(m_width, m_lenght, m_thickness, PlateTypes.Doubler);
                m_d3d.PopMatrix();

                m_d3d.PushMatrix();
                // Rotating 180° about X maps z to -z and y to -y. The welds drawn at z = s/2
                // therefore land at -s/2, on the second plate's inner face, without separate weld
                // code.
                m_d3d.RotateAboutX(180);
                DrawWelds();
                if (m_considerTopBottomWelds)
                {
                    DrawWebWelds();
                }
                m_d3d.PopMatrix();
            }
        }
    }
}
