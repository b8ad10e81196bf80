/*
 * Builds a zoomed and panned view of a fitted drawing for a fixed canvas size. Execute draws the
 * source group together with an outline rectangle in the background pen, clips to that rectangle,
 * and scales everything by the inverse of the zoom.
 */
using System.Windows;
using System.Windows.Media;
using MathExtensions;
using MathExtensions.XYZ;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
class PanningZoomHandler
{
    private readonly DrawingGroup m_DrawingGroup;
    private readonly double m_CanvasWidth;
    private readonly double m_CanvasHeight;
    private readonly Pen m_BackgroundPen;

    public PanningZoomHandler(DrawingGroup drawingGroup, double canvasWidth, double canvasHeight, Pen backgroundPen)
    {
        m_DrawingGroup = drawingGroup;
        m_CanvasWidth = canvasWidth;
        m_CanvasHeight = canvasHeight;
        m_BackgroundPen = backgroundPen;

        }

    public DrawingGroup Execute(xyz panDelta, double zoom)
    {
        // With a width of 800, a zoom of 2 and no pan, x = 800 * (1 - 2) / 2 = -400, so the
        // 1600-wide rectangle spans -400 to 1200; scaling by 1/2 maps it to -200 to 600.
        double x = m_CanvasWidth * (1.0 - zoom) / 2 - panDelta.x * zoom;
        double y = m_CanvasHeight * (1.0 - zoom) / 2 - panDelta.y * zoom;

    Rect boundsZoomRect =     new Rect(new Point(0, 0), new Point(m_CanvasWidth * zoom, m_CanvasHeight * zoom));
    boundsZoomRect.Transform(new Matrix(1.0, 0.0, 0.0, 1.0, x, y));
    
    DrawingGroup drawing = new DrawingGroup();

    using (DrawingContext dc = drawing.Open())
    {
        dc.DrawDrawing(m_DrawingGroup);
        dc.DrawRectangle(null, m_BackgroundPen, boundsZoomRect);

        }

    System.Windows.Media.Geometry updaterClipGeometry = new RectangleGeometry(boundsZoomRect);
    // Frozen before it is assigned as the clip.
    updaterClipGeometry.Freeze();

    drawing.ClipGeometry = updaterClipGeometry;
    drawing.Transform = new ScaleTransform(1.0 / zoom, 1.0 / zoom);

    return drawing;
}
}
}
