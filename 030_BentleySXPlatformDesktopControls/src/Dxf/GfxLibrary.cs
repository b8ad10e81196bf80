/*
 * Serves as the front end over a GraphicsDrawer. Command drawers call the gfx* methods, and each
 * one scales its geometry by a uniform factor and then forwards it with its pen or text
 * attributes. Draw, DrawToImageSource, DrawToBitmapSource or SaveBitmapToFile then produce output
 * from everything collected so far. The scale factor is 1 unless ScaleFactor is set. At exactly 1,
 * values pass through untouched, so the same array or attribute object is forwarded. Triangles
 * become three-point polygons, and circular arcs use one radius on both axes with zero rotation.
 * The GraphicsDrawer is created here and released by Dispose.
 */
using Bentley.SXPlatform.Core.Drawing;
using System;
using System.Windows;
using MathExtensions.XYZ;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Bentley.SXPlatform.DesktopControls.Drawing;


namespace Bentley.SXPlatform.DesktopControls.Dxf
{
  public class GfxLibrary : IDisposable
  {
    private readonly GraphicsDrawer m_GraphicsDrawer = new GraphicsDrawer();
    private const double UNITARY_SCALE = 1.0;
    private double m_ScaleFactor = UNITARY_SCALE;
    /// <summary>
    /// A default-constructed WPF Matrix is the identity.
    /// </summary>
    private Matrix m_ScaleMatrix = new Matrix();

    private void SetScaleFactor(double value)
    {
      m_ScaleFactor = value;
      var scaleMatrix = new Matrix();
      // On a fresh identity matrix both offsets are 0, so this scales about the origin. Each call
      // replaces the matrix rather than compounding it: setting 2 then 3 gives a factor of 3, not
      // 6.
      scaleMatrix.ScaleAt(value, value, scaleMatrix.OffsetX, scaleMatrix.OffsetY);
      m_ScaleMatrix = scaleMatrix;
    }
    
    private double Scale(double value)
    {
      if (m_ScaleFactor == UNITARY_SCALE)
      {
        return value;
      }
      // A scalar is scaled by transforming (value, 0) and reading X. With factor 2, a radius of 5
      // becomes 10.
      return m_ScaleMatrix.Transform(new Point(value, 0)).X;
    }

    private xyz Scale(xyz point)
    {
      if (m_ScaleFactor == UNITARY_SCALE)
      {
        return point;
      }
      // Only x and y go through the matrix, and the result is rebuilt from those two values, so an
      // incoming z is not carried over.
      var scaledPoint = m_ScaleMatrix.Transform(new Point(point.x, point.y));
      return new xyz(scaledPoint.X, scaledPoint.Y);
    }

    private xyz[] Scale(xyz[] points)
    {
      // At unit scale the caller's array itself is forwarded. Otherwise a new array is filled
      // point by point.
      if (m_ScaleFactor == UNITARY_SCALE)
      {
        return points;
      }
      var scaledPoints = new xyz[points.Length];
      for (int i = 0; i < points.Length; ++i)
      {
        scaledPoints[i] = Scale(points[i]);
      }
      return scaledPoints;
    }

    private TextAttributes Scale(TextAttributes value)
    {
      if (m_ScaleFactor == UNITARY_SCALE)
      {
        return value;
      }
      // Only the location and font size are scaled; every other attribute is copied as is.
      return new TextAttributes(Scale(value.Location()), value.Text, Scale(value.FontSize),
          value.ID, value.TextFontFamily, value.TextFontStyle, value.TextFontWeight, value.TextFontDecoration,
          value.HorizontalTextAlignment, value.VerticalTextAlignment, value.Color, value.LayerGroup, value.Layer);
    }

    public DrawingResults Draw(double canvasWidth, double canvasHeight, double canvasZoom)
    {
      return m_GraphicsDrawer.Draw(canvasWidth, canvasHeight, canvasZoom);
    }

    public ImageSource DrawToImageSource(double canvasWidth, double canvasHeight, double canvasZoom, xyz panning)
    {
      return m_GraphicsDrawer.DrawToImageSource(canvasWidth, canvasHeight, canvasZoom, panning);
    }

        public BitmapSource DrawToBitmapSource(int canvasWidth, int canvasHeight, double canvasZoom, xyz panning)
    {
      return m_GraphicsDrawer.DrawToBitmapSource(canvasWidth, canvasHeight, canvasZoom, panning);
    }
    
    public void SaveBitmapToFile(string fileName, int width, int height)
    {
      m_GraphicsDrawer.SaveBitmapToFile(fileName, width, height);
    }

    public void gfxLine(xyz point1, xyz point2, PenAttributes penAttributes)
    {
      m_GraphicsDrawer.Line(Scale(point1), Scale(point2), penAttributes);
    }

    public void gfxLineLoop(xyz[] points, PenAttributes penAttributes)
    {
      m_GraphicsDrawer.LineLoop(Scale(points), penAttributes);
    }

    public void gfxLineStrip(xyz[] points, PenAttributes penAttributes)
    {
      m_GraphicsDrawer.LineStrip(Scale(points), penAttributes);
    }

    public void gfxPoint(xyz position, PenAttributes penAttributes)
    {
      m_GraphicsDrawer.Point(Scale(position), penAttributes);
    }

    public void gfxPolygon(xyz[] points, PenAttributes penAttributes)
    {
      m_GraphicsDrawer.Polygon(Scale(points), penAttributes);
    }

    /// <summary>
    /// Scaling happens once, inside gfxPolygon.
    /// </summary>
    public void gfxTriangle(xyz point1, xyz point2, xyz point3, PenAttributes penAttributes)
    {
      xyz[] points = new xyz[3];
      points[0] = point1;
      points[1] = point2;
      points[2] = point3;
      gfxPolygon(points, penAttributes);
    }

    public void gfxQuad(xyz[] points, PenAttributes penAttributes)
    {
      m_GraphicsDrawer.Quad(Scale(points), penAttributes);
    }

    public void gfxTextOut(TextAttributes textAttributes)
    {
      m_GraphicsDrawer.Text(Scale(textAttributes));
    }

    public void gfxCircumference(xyz point, double radius, PenAttributes penAttributes)
    {
      m_GraphicsDrawer.Circumference(Scale(point), Scale(radius), penAttributes);
    }

    public void gfxArc(xyz startPoint, xyz endPoint, double radius, bool isLargeArc, PenAttributes penAttributes)
    {
      // Passing the same radius on both axes with rotation 0.0 makes this a circular arc.
      m_GraphicsDrawer.Arc(Scale(startPoint), Scale(endPoint), Scale(radius), Scale(radius), isLargeArc, 0.0, penAttributes);
    }

    public void gfxCircle(xyz point, double radius, PenAttributes penAttributes)
    {
      m_GraphicsDrawer.Circle(Scale(point), Scale(radius), penAttributes);
    }

    public void gfxEllipse(xyz startPoint, xyz endPoint, double radiusX, double radiusY, bool isLargeArc, double rotationAngle, PenAttributes penAttributes)
    {
      m_GraphicsDrawer.Arc(Scale(startPoint), Scale(endPoint), Scale(radiusX), Scale(radiusY), isLargeArc, rotationAngle, penAttributes);
    }

    public bool ShowTextBoundaries
    {
      set { m_GraphicsDrawer.ShowTextBoundaries = value; }
    }

    public void BackgroundColor(RGBAColor color)
    {
      m_GraphicsDrawer.BackgroundColor(color);
    }

    public bool PrintingMode
    {
      set { m_GraphicsDrawer.PrintingMode = value; }
    }

    public void Dispose()
    {
      m_GraphicsDrawer.Dispose();
    }

    /// <summary>
    /// Write-only. Because scaling is applied when each gfx* call is made, the factor affects only
    /// primitives added after it is set.
    /// </summary>
    public double ScaleFactor
    {
      set { SetScaleFactor(value); }
    }

    /// <summary>
    /// Passed straight to the GraphicsDrawer and not multiplied by the scale factor.
    /// </summary>
    public double TextZoomFactor
    {
      set { m_GraphicsDrawer.TextZoomFactor = value; }
    }
  }
}
