using System.Windows;
using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    /// <summary>
    /// The drawing calls of the renderer and the printer on a DrawingContext, with the points
    /// first and the pen or brush after them.
    /// </summary>
    public static class DrawingContextExtensions
    {
        public static void DrawLine(this DrawingContext context, Point p1, Point p2, Pen pen)
        {
            context.DrawLine(pen, p1, p2);
        }

        public static void DrawText(this DrawingContext context, Point position, FormattedText text)
        {
            context.DrawText(text, position);
        }

        /// <summary>A figure through the points, filled with the brush when isFilled, closed when isClosed.</summary>
        public static void DrawPolygon(this DrawingContext context, Point[] points, bool isFilled, Pen pen, Brush brush, bool isClosed)
        {
            if (points.Length == 0)
            {
                return;
            }
            var geometry = new StreamGeometry();
            using (StreamGeometryContext figure = geometry.Open())
            {
                figure.BeginFigure(points[0], isFilled, isClosed);
                for (int i = 1; i < points.Length; i++)
                {
                    figure.LineTo(points[i], true, false);
                }
            }
            geometry.Freeze();
            context.DrawGeometry(brush, pen, geometry);
        }

        public static void DrawCircumference(this DrawingContext context, Point center, double radius, Brush brush, Pen pen)
        {
            context.DrawEllipse(brush, pen, center, radius, radius);
        }

        /// <summary>
        /// The arc from its start to its final point, turning clockwise on the canvas (the vertexes
        /// swap their ends where the drawing is mirrored).
        /// </summary>
        internal static void DrawArc(this DrawingContext context, ArcData arc, Pen pen)
        {
            var geometry = new StreamGeometry();
            using (StreamGeometryContext figure = geometry.Open())
            {
                figure.BeginFigure(arc.StartPoint, arc.Filled, arc.Closed);
                figure.ArcTo(arc.FinalPoint, arc.Size, arc.Rotation, arc.IsLargeArc, SweepDirection.Clockwise, true, false);
            }
            geometry.Freeze();
            context.DrawGeometry(null, pen, geometry);
        }
    }
}
