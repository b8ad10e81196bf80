using Bentley.SXPlatform.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// The web extension of a knee's panel zone in the DXF views, as TPanelWebExtensionDraw3D
    /// builds it: the web panel between its four vertices (bottom pair 0-1, top pair 2-3), the
    /// top plate continuing the beam flange along 3-2, and, with no member on the other side, the
    /// lateral plate continuing the column flange along 0-3. The panel is moved back by its bottom
    /// length so that vertex 1 is at the origin.
    /// </summary>
    public class TPanelWebExtensionDXF
    {
        private readonly IDxf m_dxf;
        private readonly xyz[] m_vertices;
        private readonly RDrawingPanelWebExtensionData m_panel;

        public TPanelWebExtensionDXF(IDxf Dxf, RDrawingPanelWebExtensionCoordinates Vertices, RDrawingPanelWebExtensionData Panel)
        {
            m_dxf = Dxf;
            m_vertices = Vertices.PanelCoordinates;
            m_panel = Panel;
        }

        private double GetBotLength()
        {
            return m_vertices[0].DistanceToPoint(m_vertices[1]);
        }

        private double GetLateralPlateLength()
        {
            return m_vertices[0].DistanceToPoint(m_vertices[3]);
        }

        private double GetTopPlateAngle()
        {
            return m_panel.TaperedBothSides ? 0 : m_panel.SlopeBeamAngle;
        }

        private double GetTopPlateLength()
        {
            return m_vertices[3].DistanceToPoint(m_vertices[2]) * GetTopPlateAngle().CosDeg();
        }

        private void BeginView()
        {
            m_dxf.PushAll();
            m_dxf.MemberGeometry();
            m_dxf.Translate(-GetBotLength(), 0);
        }

        private void DrawOutline(xyz[] Points)
        {
            m_dxf.Begin(Element.LineLoop);
            foreach (xyz point in Points)
                m_dxf.Vertex(point.x, point.y);
            m_dxf.End();
        }

        /// <summary>
        /// A rectangle from (X, Y) to (X + XSide, Y + YSide).
        /// </summary>
        private void DrawRectangle(double X, double Y, double XSide, double YSide)
        {
            DrawOutline(new[] { new xyz(X, Y), new xyz(X + XSide, Y), new xyz(X + XSide, Y + YSide), new xyz(X, Y + YSide) });
        }

        /// <summary>
        /// Elevation in the panel's plane: the panel outline, the top plate along the beam flange
        /// and the lateral plate along the column flange.
        /// </summary>
        public void DrawDXFLateral()
        {
            if (!MathXYZ.IsConvexPolygon(m_vertices))
                return;
            BeginView();
            DrawOutline(m_vertices);
            m_dxf.PushMatrix();
            m_dxf.Translate(m_vertices[3].x, m_vertices[3].y);
            m_dxf.Rotate(GetTopPlateAngle());
            DrawRectangle(0, 0, GetTopPlateLength(), m_panel.BeamFlangeThickness / (m_panel.TaperedBothSides ? 1 : GetTopPlateAngle().CosDeg()));
            m_dxf.PopMatrix();
            if (!m_panel.TaperedBothSides)
                DrawRectangle(m_vertices[0].x - m_panel.ColumnFlangeThickness, m_vertices[0].y, m_panel.ColumnFlangeThickness, GetLateralPlateLength());
            m_dxf.PopAll();
        }

        /// <summary>
        /// Looking along the beam: the panel web edge on, the top plate across the beam width and
        /// the lateral plate across the column width, centred on the web.
        /// </summary>
        public void DrawDXFFront()
        {
            if (!MathXYZ.IsConvexPolygon(m_vertices))
                return;
            m_dxf.PushAll();
            m_dxf.MemberGeometry();
            double bottom = m_vertices[0].y, top = m_vertices[3].y;
            DrawRectangle(-m_panel.PanelWebThickness / 2, bottom, m_panel.PanelWebThickness, top - bottom);
            DrawRectangle(-m_panel.BeamWidth / 2, top, m_panel.BeamWidth, m_panel.BeamFlangeThickness);
            if (!m_panel.TaperedBothSides)
                DrawRectangle(-m_panel.ColumnWidth / 2, bottom, m_panel.ColumnWidth, GetLateralPlateLength());
            m_dxf.PopAll();
        }

        /// <summary>
        /// Plan: the top plate over the beam width, the web panel below it and the lateral plate
        /// across the column width at the panel's outer edge.
        /// </summary>
        public void DrawDXFTop()
        {
            if (!MathXYZ.IsConvexPolygon(m_vertices))
                return;
            BeginView();
            DrawRectangle(m_vertices[3].x, -m_panel.BeamWidth / 2, GetTopPlateLength(), m_panel.BeamWidth);
            DrawRectangle(m_vertices[0].x, -m_panel.PanelWebThickness / 2, GetBotLength(), m_panel.PanelWebThickness);
            if (!m_panel.TaperedBothSides)
                DrawRectangle(m_vertices[0].x - m_panel.ColumnFlangeThickness, -m_panel.ColumnWidth / 2, m_panel.ColumnFlangeThickness, m_panel.ColumnWidth);
            m_dxf.PopAll();
        }
    }
}
