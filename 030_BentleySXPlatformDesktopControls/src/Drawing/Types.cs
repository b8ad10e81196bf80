/*
 * Declares shared drawing contracts. GeometryType lists the primitive kinds. ITextInformation
 * looks up text IDs at a point, and IUpdaterDrawing applies pan and zoom and exposes its source
 * group, result group and image. IGraphicsDrawer has one method per non-None GeometryType value;
 * Text takes only attributes. Its Draw turns the collected primitives into DrawingResults for a
 * given canvas width, height and zoom.
 */
using System;
using System.Windows;
using System.Windows.Media;
using MathExtensions.XYZ;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    public enum GeometryType
    {
        None,
        Line,
        LineLoop,
        LineStrip,
        Circumference,
        Arc,
        Circle,
        Point,
        Polygon,
        Quad,
        Text
    }

    public interface ITextInformation
    {
        /// <summary>
        /// The view's pan offset and zoom are passed so that a screen point can be related to the
        /// text positions. The nullable result lets an implementation report that no text was
        /// found.
        /// </summary>
        uint? TextIDAtPoint(Point point, Point panDelta, double zoomFactor);
    }

    public interface IUpdaterDrawing
    {
        void ApplyPanningAndZoom(double zoom, xyz panDelta);
        DrawingGroup DrawingGroupSource { get; }
        DrawingGroup Drawing { get; }
        DrawingImage Image { get; }
    }

    /// <summary>
    /// Collects primitives and texts, then renders them fitted to a canvas.
    /// </summary>
    public interface IGraphicsDrawer : IDisposable
    {
        void Line(xyz p1, xyz p2, PenAttributes attributes);
        void LineLoop(xyz[] points, PenAttributes attributes);
        void LineStrip(xyz[] points, PenAttributes attributes);
        void Circumference(xyz point, double radius, PenAttributes attributes);
        void Arc(xyz startPoint, xyz endPoint, double radiusX, double radiusY, bool isLargeArc, double rotationAngle, PenAttributes attributes);
        void Circle(xyz point, double radius, PenAttributes attributes);
        void Point(xyz position, PenAttributes attributes);
        void Polygon(xyz[] points, PenAttributes attributes);
        void Quad(xyz[] points, PenAttributes attributes);
        void Text(TextAttributes attributes);
        DrawingResults Draw(double canvasWidth, double canvasHeight, double canvasZoom);
        void SaveBitmapToFile(string fileName, int width, int height);
    }

    public enum TitleType
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
