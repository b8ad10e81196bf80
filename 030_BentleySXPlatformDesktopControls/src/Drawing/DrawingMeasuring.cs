using System.Windows;
using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    /// <summary>
    /// Fits a drawing's bounds into a canvas: the drawing is scaled by the largest factor that
    /// keeps it inside the canvas, times the zoom, and centred. A drawing with no extent keeps its
    /// size.
    /// </summary>
    public class DrawingMeasuring
    {
        private readonly double m_Scale;

        public DrawingMeasuring(double canvasWidth, double canvasHeight, double canvasZoom, double left, double top, double right, double bottom)
        {
            double fit = DrawingTools.AspectRatioFactor(canvasWidth, canvasHeight, System.Math.Abs(right - left), System.Math.Abs(bottom - top));
            if (double.IsInfinity(fit) || double.IsNaN(fit))
            {
                fit = 1.0;
            }
            m_Scale = fit * canvasZoom;
            CanvasCenter = new Point(canvasWidth / 2, canvasHeight / 2);

            FitTransformGroupToCanvas = new TransformGroup();
            FitTransformGroupToCanvas.Children.Add(new TranslateTransform(-(left + right) / 2, -(top + bottom) / 2));
            FitTransformGroupToCanvas.Children.Add(new ScaleTransform(m_Scale, m_Scale));
            FitTransformGroupToCanvas.Children.Add(new TranslateTransform(CanvasCenter.X, CanvasCenter.Y));
        }

        /// <summary>Moves and scales the drawing onto the canvas.</summary>
        public TransformGroup FitTransformGroupToCanvas { get; }

        public Point CanvasCenter { get; }

        /// <summary>The width in drawing units of a line one unit wide on the canvas.</summary>
        public double PenThickness
        {
            get { return 1.0 / m_Scale; }
        }
    }
}
