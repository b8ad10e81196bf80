/*
 * Collects shapes and texts, then renders them all at once into a drawing fitted to a canvas.
 * Line, Circle, Polygon and the other shape methods turn xyz input into 2D points, get a shared
 * pen from PenContainer, grow the draft bounds and append to a list. Text lays its string out
 * first, because its position depends on its measured size. Render draws geometry, then text, then
 * point markers into the context the constructor opened, closes it, and fits the result to the
 * canvas. Shapes must therefore be added before the first Draw. DrawToImageSource,
 * DrawToBitmapSource and SaveBitmapToFile all build on Draw.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.SXPlatform.DesktopControls.Dxf;
using MathExtensions;
using MathExtensions.XYZ;
using DrawingFontFamily = Bentley.SXPlatform.Core.Drawing.FontFamily;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
public class GraphicsDrawer : IGraphicsDrawer
{
    private const double ZERO = 0.0;

    /// <summary>
    /// The context opened on this visual in the constructor stays open until Render closes it.
    /// </summary>
    private readonly DrawingVisual m_DrawingVisual = new DrawingVisual();
    /// <summary>
    /// Holds every shape, points included; points are drawn in a separate pass after the text.
    /// </summary>
    private readonly IList<BaseGeometryData> m_GeometryDataList = new List<BaseGeometryData>();
    /// <summary>
    /// Texts are kept apart from shapes and are never added to the draft bounds.
    /// </summary>
    private readonly List<TextGeometryData> m_TextDataList = new List<TextGeometryData>();
    private RGBAColor m_BackgroungColor = RGBAColor.White;
    private readonly PenContainer m_PenContainer = new PenContainer();
    private DrawingContext m_DrawingContext;
    private FormattedTextContainer m_FormattedTextContainer;
    private bool m_ShowTextBoundaries;
    /// <summary>
    /// Grows as each shape is added and is used only to size the point markers.
    /// </summary>
    private RLimits m_DraftDrawingBounds = new RLimits();

    private bool m_PrintingMode;

    public GraphicsDrawer()
    {
        m_DrawingContext = m_DrawingVisual.RenderOpen();
        m_FormattedTextContainer = new FormattedTextContainer();
}

private Pen BuildPen(PenAttributes attributes)
{
    // Equal attributes return the same cached Pen object, so many shapes can share one pen.
    return m_PenContainer.AddPen(attributes.LineStyle, attributes.LineWidth, attributes.LineScale, attributes.Color);

    }

private Color PenColorToMediaColor(RGBAColor penColor)
{
    if(m_PrintingMode)
    {
        return DrawingTools.PenColorToMediaColorOverWhiteBackground(penColor);

        }
    else
    {
        return DrawingTools.PenColorToMediaColor(penColor);

        }
}

/// <summary>
/// Paints the closed visual through a VisualBrush onto a rectangle at its content bounds, so the
/// group's bounds match the drawn content.
/// </summary>
private DrawingGroup GetDrawingGroup()
    {
        DrawingGroup dg = new DrawingGroup();

    using (DrawingContext dg1 = dg.Open())
    {
        Rect r = m_DrawingVisual.ContentBounds;
        VisualBrush vb = new VisualBrush(m_DrawingVisual);
        dg1.DrawRectangle(vb, null, r);

        }

    return dg;

}

/// <summary>
/// Only texts that carry an ID are reported; the nullable ID is cast to int.
/// </summary>
private LinkedText[] GetLinkedText()
    {
        List<LinkedText> list = new List<LinkedText>();

    foreach(TextGeometryData textData in m_TextDataList)
    {
        if(textData.ID != null)
        {
        list.Add(new LinkedText(textData.TextRectangleGeometry, (int)textData.ID.Value));
        }

    }

return list.ToArray();

}

private Point XYZAsPoint(xyz point)
{
    return new Point(point.x, point.y);
}

private Point[] XYZAsPointArray(xyz[] points)
    {
        Point[] pts = new Point[points.Length];

    for(int i = 0; i < pts.Length; i++)
    {
        pts[i] = XYZAsPoint(points[i]);

        }

    return pts;

}

private void DrawGeometryFromList()
    {
    // Text boundary rectangles are drawn first, so they lie under the geometry and the text.
    if(m_ShowTextBoundaries)
    {
        foreach(TextGeometryData textData in m_TextDataList)
        {
            m_DrawingContext.DrawGeometry(null, textData.PenGeometry, textData.TextRectangleGeometry);

            }
        }

    foreach(BaseGeometryData geometryData in m_GeometryDataList)
    {
        // The Point type has no case here; points are drawn by DrawPointsFromList.
        switch (geometryData.GeometryType)
        {
            case GeometryType.Line:
                LineGeometryData lineData = (LineGeometryData)geometryData;
                m_DrawingContext.DrawLine(lineData.P1, lineData.P2, geometryData.PenGeometry);
                break;

            case GeometryType.LineLoop:
                LineLoopGeometryData lineLoopData = (LineLoopGeometryData)geometryData;
                // LineLoop and LineStrip differ only in the final flag, which is true here as for
                // the filled Polygon and Quad.
                m_DrawingContext.DrawPolygon(lineLoopData.Points, false,geometryData.PenGeometry, null, true);
                break;

            case GeometryType.LineStrip:
                LineStripGeometryData lineStripData = (LineStripGeometryData)geometryData;
                m_DrawingContext.DrawPolygon(lineStripData.Points, false,geometryData.PenGeometry, null, false);
                break;

            case GeometryType.Circumference:
                CircumferenceGeometryData circumferenceData = (CircumferenceGeometryData)geometryData;
                // Circumference passes a null brush, while Circle passes its own brush.
                m_DrawingContext.DrawCircumference(circumferenceData.CenterPoint,circumferenceData.Radius, null, geometryData.PenGeometry);
                break;

            case GeometryType.Arc:
                ArcGeometryData arcData = (ArcGeometryData)geometryData;
                m_DrawingContext.DrawArc(arcData.ArcData, geometryData.PenGeometry);
                break;

            case GeometryType.Circle:
                CircleGeometryData circleData = (CircleGeometryData)geometryData;
                m_DrawingContext.DrawCircumference(circleData.CenterPoint,circleData.Radius, circleData.Brush, geometryData.PenGeometry);
                break;

            case GeometryType.Polygon:
                PolygonGeometryData polygonData = (PolygonGeometryData)geometryData;
                m_DrawingContext.DrawPolygon(polygonData.Points, true, geometryData.PenGeometry,polygonData.Brush, true);
                break;

            case GeometryType.Quad:
                QuadGeometryData quadData = (QuadGeometryData)geometryData;
                m_DrawingContext.DrawPolygon(quadData.Points, true, geometryData.PenGeometry,quadData.Brush, true);
                break;
            }
    }
}

/// <summary>
/// The marker radius comes from fitting the draft bounds to the canvas, so points keep a size tied
/// to the pen thickness rather than to drawing units.
/// </summary>
private void DrawPointsFromList(double canvasWidth, double canvasHeight, double canvasZoom)
    {
    // The rectangle uses MaxY as its y origin, followed by the draft width and height.
    Rect r = new Rect(m_DraftDrawingBounds.MinX, m_DraftDrawingBounds.MaxY, m_DraftDrawingBounds.Width, m_DraftDrawingBounds.Height);
    DrawingMeasuring drawingMeasuring = new DrawingMeasuring(canvasWidth, canvasHeight, canvasZoom, r.Left, r.Top, r.Right, r.Bottom);

    // The radius is 0.7 times the fitted pen thickness; a thickness of 2 gives a radius of 1.4.
    double radius = drawingMeasuring.PenThickness * 0.7;

    foreach(BaseGeometryData geometryData in m_GeometryDataList)
    {
        if (geometryData.GeometryType == GeometryType.Point)
        {
            PointGeometryData pointData = (PointGeometryData)geometryData;
            m_DrawingContext.DrawCircumference(pointData.Position,radius, pointData.Brush, pointData.PenGeometry);
        }
    }
}

private void DrawTextFromList()
    {
    foreach(TextGeometryData textData in m_TextDataList)
    {
        m_DrawingContext.DrawText(textData.Position, textData.FormattedText);

        }
}

/// <summary>
/// The order of the three passes sets the stacking: geometry, then text, then point markers on top.
/// </summary>
private DrawingResults Render(double canvasWidth, double canvasHeight, double canvasZoom)
    {
    DrawGeometryFromList();
    DrawTextFromList();
    DrawPointsFromList(canvasWidth, canvasHeight, canvasZoom);
    
    // The context must be closed before the visual's content bounds are read in GetDrawingGroup.
    m_DrawingContext.Close();

    DrawingGroup drawingGroup = GetDrawingGroup();
    Rect drawingGroupBounds = drawingGroup.Bounds;

    // The fit is measured on the real group bounds, text included, not on the draft bounds.
    DrawingMeasuring drawingMeasuring =     new DrawingMeasuring(canvasWidth, canvasHeight, canvasZoom, drawingGroupBounds.Left, drawingGroupBounds.Top, drawingGroupBounds.Right, drawingGroupBounds.Bottom);

    drawingGroup.Transform = drawingMeasuring.FitTransformGroupToCanvas;
    // Resets the thickness of every cached pen to match the fitted scale.
    m_PenContainer.ReAssignPenThickness(drawingMeasuring.PenThickness);

    DrawingImage source = new DrawingImage(drawingGroup);

    TextInformation textInformation =     new TextInformation(         GetLinkedText(),         drawingMeasuring.FitTransformGroupToCanvas,         drawingMeasuring.CanvasCenter);

    // The updater gets the fitted group, the canvas size and the background pen that
    // PanningZoomHandler uses to outline the zoomed area.
    UpdaterDrawing updaterDrawing =     new UpdaterDrawing(drawingGroup, canvasWidth, canvasHeight, m_PenContainer.BackgroungPen);

    return new DrawingResults(source, textInformation, updaterDrawing);
}

public DrawingResults Draw(double canvasWidth, double canvasHeight, double canvasZoom)
    {
    // A zero or negative canvas size returns empty results without rendering, and the drawing
    // context stays open.
    if (canvasWidth <= 0.0d || canvasHeight <= 0.0d)
    {
        return new DrawingResults();

        }

    return Render(canvasWidth, canvasHeight, canvasZoom);
}

public DrawingResults Draw(double Width, double Height)
    {
    return Draw(Width, Height, 1.0);
}

/// <summary>
/// Renders first, then applies the same zoom and panning through the updater to the fitted drawing.
/// </summary>
public ImageSource DrawToImageSource(double width, double height, double zoom, xyz panning)
    {
        DrawingResults drawingResults = Draw(width, height, zoom);

    IUpdaterDrawing updaterDrawing = drawingResults.UpdaterDrawing;
    updaterDrawing.ApplyPanningAndZoom(zoom, panning);

    return new DrawingImage(updaterDrawing.Drawing);

}

/// <summary>
/// Builds a bitmap of the given pixel size: a plain background visual filled with the background
/// colour is rendered first, then the panned and zoomed image on top of it.
/// </summary>
public BitmapSource DrawToBitmapSource(int width, int height, double zoom, xyz panning)
    {
        ImageSource imageSource = DrawToImageSource(width, height, zoom, panning);

    System.Windows.Controls.Image image = new System.Windows.Controls.Image();
    image.Source = imageSource;

    DrawingGroup backgroundTemplate = new DrawingGroup();

    // Unlike SaveBitmapToFile, this colour conversion follows printing mode.
    DrawingVisual source =     DrawingTools.ToDrawingVisual(         backgroundTemplate, width, height,         PenColorToMediaColor(m_BackgroungColor));

    RenderTargetBitmap renderTargetBitmap =     new RenderTargetBitmap(width, height, DpiTools.DpiX, DpiTools.DpiY, PixelFormats.Pbgra32);

    // The Image must be arranged to the bitmap size before it is rendered, or it has no layout
    // size.
    image.Arrange(new Rect(0.0, 0.0, renderTargetBitmap.Width, renderTargetBitmap.Height));

    renderTargetBitmap.Render(source);
    renderTargetBitmap.Render(image);

    return BitmapFrame.Create(renderTargetBitmap);
}

/// <summary>
/// Every shape method follows this pattern: drop z to get 2D points, build or reuse a pen, grow the
/// draft bounds with the shape's bounds, then append the shape.
/// </summary>
public void Line(xyz p1, xyz p2, PenAttributes attributes)
    {
    LineGeometryData geometryData =     new LineGeometryData(XYZAsPoint(p1), XYZAsPoint(p2), BuildPen(attributes), GeometryType.Line);

    m_DraftDrawingBounds.Update(geometryData.Bounds);
    m_GeometryDataList.Add(geometryData);
}

public void LineLoop(xyz[] points, PenAttributes attributes)
    {
    LineLoopGeometryData geometryData =     new LineLoopGeometryData(XYZAsPointArray(points), BuildPen(attributes), GeometryType.LineLoop);

    m_DraftDrawingBounds.Update(geometryData.Bounds);
    m_GeometryDataList.Add(geometryData);
}

public void LineStrip(xyz[] points, PenAttributes attributes)
    {
    LineStripGeometryData geometryData =     new LineStripGeometryData(XYZAsPointArray(points), BuildPen(attributes), GeometryType.LineStrip);

    m_DraftDrawingBounds.Update(geometryData.Bounds);
    m_GeometryDataList.Add(geometryData);
}

public void Circumference(xyz point, double radius, PenAttributes attributes)
    {
    CircumferenceGeometryData geometryData =     new CircumferenceGeometryData(         XYZAsPoint(point), radius, BuildPen(attributes),         GeometryType.Circumference);

    m_DraftDrawingBounds.Update(geometryData.Bounds);
    m_GeometryDataList.Add(geometryData);
}

public void Arc(xyz startPoint, xyz endPoint, double radiusX, double radiusY, bool isLargeArc, double rotationAngle, PenAttributes attributes)
    {
    ArcGeometryData geometryData =     new ArcGeometryData(         XYZAsPoint(startPoint), XYZAsPoint(endPoint), radiusX, radiusY,          isLargeArc, rotationAngle, BuildPen(attributes), GeometryType.Arc);

    m_DraftDrawingBounds.Update(geometryData.Bounds);
    m_GeometryDataList.Add(geometryData);
}

public void Circle(xyz point, double radius, PenAttributes attributes)
    {
    CircleGeometryData geometryData =     new CircleGeometryData(XYZAsPoint(point), radius, BuildPen(attributes), GeometryType.Circle);

    m_DraftDrawingBounds.Update(geometryData.Bounds);
    m_GeometryDataList.Add(geometryData);
}

/// <summary>
/// Points also grow the draft bounds, even though they are drawn in a later pass.
/// </summary>
public void Point(xyz position, PenAttributes attributes)
    {
    PointGeometryData geometryData =     new PointGeometryData(XYZAsPoint(position), BuildPen(attributes), GeometryType.Point);

    m_DraftDrawingBounds.Update(geometryData.Bounds);
    m_GeometryDataList.Add(geometryData);
}

public void Polygon(xyz[] points, PenAttributes attributes)
    {
    PolygonGeometryData geometryData =     new PolygonGeometryData(XYZAsPointArray(points), BuildPen(attributes), GeometryType.Polygon);

    m_DraftDrawingBounds.Update(geometryData.Bounds);
    m_GeometryDataList.Add(geometryData);
}

public void Quad(xyz[] points, PenAttributes attributes)
    {
    QuadGeometryData geometryData =     new QuadGeometryData(XYZAsPointArray(points), BuildPen(attributes), GeometryType.Quad);

    m_DraftDrawingBounds.Update(geometryData.Bounds);
    m_GeometryDataList.Add(geometryData);
}

/// <summary>
/// The text is laid out first, because its location is computed from the measured width and height.
/// </summary>
public void Text(TextAttributes attributes)
    {
    FormattedText formattedText = m_FormattedTextContainer.BuildFormattedText(attributes);

    xyz location = attributes.Location(formattedText.Width, formattedText.Height);
    Point p = new Point(location.x, location.y);

    // Each text takes the container's dark red boundary pen, which is drawn only when
    // ShowTextBoundaries is on.
    m_TextDataList.Add(new TextGeometryData(p, formattedText, m_PenContainer.TextGeometryPen, attributes.ID));
}

/// <summary>
/// Renders at zoom 1 and writes a BMP file, replacing any existing file of that name.
/// </summary>
public void SaveBitmapToFile(string fileName, int width, int height)
    {
    DrawingResults drawingResults = Draw(width, height, 1.0);
    // The background colour is converted without regard to printing mode.
    DrawingVisual source =     DrawingTools.ToDrawingVisual(         drawingResults.UpdaterDrawing.DrawingGroupSource, width, height,         DrawingTools.PenColorToMediaColor(m_BackgroungColor));

    // The pixel size is scaled by the screen DPI against 96: a width of 800 at 144 DPI gives 800 *
    // 144 / 96 = 1200 pixels.
    RenderTargetBitmap renderTargetBitmap =     new RenderTargetBitmap(width * DpiTools.DpiX / 96, height * DpiTools.DpiY / 96,         DpiTools.DpiX, DpiTools.DpiY, PixelFormats.Pbgra32);

    renderTargetBitmap.Render(source);

    BmpBitmapEncoder frames = new BmpBitmapEncoder();
    frames.Frames.Add(BitmapFrame.Create(renderTargetBitmap));

    using (Stream s = new FileStream(fileName, FileMode.Create))
    {
        frames.Save(s);
    }
}

/// <summary>
/// Read only when Render runs, so it can be set at any time before drawing.
/// </summary>
public bool ShowTextBoundaries
{
    get
    {
        return m_ShowTextBoundaries;

        }
    set
    {
        m_ShowTextBoundaries = value;

        }
}

public void BackgroundColor(RGBAColor color)
{
    m_BackgroungColor = color;
    // Also changes the pen container's background pen, which the updater uses for the zoom
    // outline.
    m_PenContainer.BackgroungColor = color;

    }

/// <summary>
/// Cached pens keep the colours they were made with, because the pen key does not include the
/// printing mode.
/// </summary>
public bool PrintingMode
{
    set
    {
        m_PrintingMode = value;
        m_PenContainer.PrintingMode = value;
        m_FormattedTextContainer.PrintingMode = value;

        }
}

public double TextZoomFactor
{
    // Affects only texts added after it is set.
    set
    {
        m_FormattedTextContainer.TextZoomFactor = value;

        }
}

public void Dispose()
    {}
}
}
