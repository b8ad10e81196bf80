/*
 * Keeps the untouched source drawing and a derived copy built by PanningZoomHandler for the
 * current zoom and pan. ApplyPanningAndZoom rebuilds the copy only when the zoom or pan changes or
 * no copy exists yet, and the Drawing and Image properties expose the last result.
 */
using System.Windows;
using System.Windows.Media;

using xyz = MathExtensions.XYZ.xyz;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    /// <summary>
    /// Keeps a drawing together with its panned and zoomed version
    /// </summary>
    public class UpdaterDrawing : IUpdaterDrawing
    {
        private readonly DrawingGroup m_OriginalDrawingSource;

        private readonly double m_CanvasWidth;
        private readonly double m_CanvasHeight;

        private DrawingGroup m_Drawing;

        private readonly Pen m_BackgroundPen;

        private xyz m_PanDelta = xyz.ZERO;
        private double m_Zoom = 1;
        public UpdaterDrawing(DrawingGroup DrawingGroup, double canvasWidth, double canvasHeight, Pen backgroundPen)
        {
            m_OriginalDrawingSource = DrawingGroup;

            m_CanvasWidth = canvasWidth;
            m_CanvasHeight = canvasHeight;

            m_BackgroundPen = backgroundPen;

            // Field initializers have already set zoom 1 and zero pan, and m_Drawing is still
            // null, so this first call always builds the initial copy.
            ApplyPanningAndZoom(m_Zoom, m_PanDelta);
        }

        public void ApplyPanningAndZoom(double Zoom, xyz PanDelta)
        {

            // Zoom is compared with exact equality, so a zoom differing only by rounding still
            // triggers a rebuild.
            if (m_Zoom == Zoom && m_PanDelta == PanDelta && m_Drawing != null)
            {
                return;
            }

            m_PanDelta = PanDelta;
            m_Zoom = Zoom;

            PanningZoomHandler Handler = new PanningZoomHandler(m_OriginalDrawingSource, m_CanvasWidth, m_CanvasHeight, m_BackgroundPen);

            m_Drawing = Handler.Execute(PanDelta, Zoom);
        }

        public DrawingGroup DrawingGroupSource
        {
            get
            {
                return m_OriginalDrawingSource;
            }
        }

        public DrawingGroup Drawing
        {
            get
            {
                return m_Drawing;
            }
        }

        public DrawingImage Image
        {
            get
            {
                // Each read wraps the current drawing in a new DrawingImage.
                return new DrawingImage(m_Drawing);
            }
        }
    }
}
