using System.Windows;
using System.Windows.Media;
using MathExtensions.XYZ;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    /// <summary>
    /// Primitive shapes the drawing control can hold.
    /// </summary>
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
        /// Returns the ID of the text at a point under the given pan and zoom, or null if there is
        /// none.
        /// </summary>
        uint? TextIDAtPoint(Point point, Point panDelta, double zoomFactor);
    }

    public interface IUpdaterDrawing
    {
        /// <summary>
        /// Applies pan and zoom to the drawing. The Drawing, DrawingGroupSource and Image
        /// properties give access to what is shown.
        /// </summary>
        void ApplyPanningAndZoom(double zoom, xyz panDelta);
        DrawingGroup DrawingGroupSource { get; }
        DrawingGroup Drawing { get; }
        DrawingImage Image { get; }
    }

    /// <summary>
    /// Corner where a title is placed.
    /// </summary>
    public enum TitleType
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
