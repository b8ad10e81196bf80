/*
 * Adapts IDXFGraphicsDrawer calls onto a DXFDrawer fixed to quadrant IV. Each shape is wrapped in
 * a Begin/Vertex/End block, and only the x and y of points are passed on. Circles and text are
 * always emitted at the local origin (0,0), so callers place them by first using Translate, Rotate
 * and the Push/Pop matrix calls, which forward straight to the DXFDrawer. Colour, font size and
 * attribute pushes also forward directly. The underlying DXFDrawer is exposed so its accumulated
 * content can be read after drawing.
 */
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions.XYZ;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
    public class DXFGraphicsDrawer : IDXFGraphicsDrawer
    {
        private DXFDrawer m_DxfDrawer;

        public DXFGraphicsDrawer()
        {
            // The quadrant is fixed here and cannot be changed later.
            m_DxfDrawer = new DXFDrawer(GraphQuadrant.QuadrantIV);
        }

        public void Line(xyz p1, xyz p2)
        {
            m_DxfDrawer.Begin(Element.Lines);
            m_DxfDrawer.Vertex(p1.x, p1.y);
            m_DxfDrawer.Vertex(p2.x, p2.y);
            m_DxfDrawer.End();
        }

        public void LineLoop(xyz[] points)
        {
            m_DxfDrawer.Begin(Element.LineLoop);
            foreach (var point in points)
            {
                m_DxfDrawer.Vertex(point.x, point.y);
            }
            m_DxfDrawer.End();
        }

        public void Polygon(xyz[] points)
        {
            m_DxfDrawer.Begin(Element.SolidPolygon);
            foreach (var point in points)
            {
                m_DxfDrawer.Vertex(point.x, point.y);
            }
            m_DxfDrawer.End();
        }

        /// <summary>
        /// A quad is emitted as an outline loop, not as a filled solid like Polygon.
        /// </summary>
        public void Quad(xyz p1, xyz p2, xyz p3, xyz p4)
        {
            LineLoop(new xyz[] { p1, p2, p3, p4 });
        }

        /// <summary>
        /// The radius is set inside the Begin/End block before the single vertex. The centre is
        /// always the local origin, so position the circle with Translate beforehand.
        /// </summary>
        public void Circumference(double radius)
        {
            m_DxfDrawer.Begin(Element.Circle);
            m_DxfDrawer.Radius(radius);
            m_DxfDrawer.Vertex(0, 0);
            m_DxfDrawer.End();
        }

        /// <summary>
        /// Same as Circumference, but emitted as a filled circle.
        /// </summary>
        public void Circle(double radius)
        {
            m_DxfDrawer.Begin(Element.SolidCircle);
            m_DxfDrawer.Radius(radius);
            m_DxfDrawer.Vertex(0, 0);
            m_DxfDrawer.End();
        }

        public void Color(Bentley.SXPlatform.Core.Drawing.RGBAColor color)
        {
            m_DxfDrawer.Color(color);
        }

        public void PopAttribute()
        {
            m_DxfDrawer.PopAttrib();
        }

        public void PopMatrix()
        {
            m_DxfDrawer.PopMatrix();
        }

        public void PushAttribute()
        {
            m_DxfDrawer.PushAttrib();
        }

        public void PushMatrix()
        {
            m_DxfDrawer.PushMatrix();
        }

        public void PushAll()
        {
            m_DxfDrawer.PushAll();
        }

        public void PopAll()
        {
            m_DxfDrawer.PopAll();
        }

        public void Translate(double offsetX, double offsetY)
        {
            m_DxfDrawer.Translate(offsetX, offsetY);
        }

        public void Rotate(double angle)
        {
            m_DxfDrawer.Rotate(angle);
        }

        public void TextFontSize(double size)
        {
            m_DxfDrawer.FontSize(size);
        }

        /// <summary>
        /// Text is always anchored at the local origin; use Translate and Rotate beforehand to
        /// place it.
        /// </summary>
        public void Text(string text)
        {
            m_DxfDrawer.Begin(Element.Text);
            m_DxfDrawer.Text(text);
            m_DxfDrawer.Vertex(0, 0);
            m_DxfDrawer.End();
        }

        public DXFDrawer DxfDrawer
        {
            get { return m_DxfDrawer; }
        }

        /// <summary>
        /// Forwarded from the DXFDrawer.
        /// </summary>
        public double CorrectionFontSizeFactor
        {
            get
            {
                return m_DxfDrawer.CorrectionFontSizeFactor;
            }
        }
    }
}
