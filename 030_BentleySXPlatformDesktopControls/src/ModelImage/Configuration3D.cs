using System;
using System.Windows;
using Bentley.GeometryNET;

namespace Bentley.SXPlatform.DesktopControls.ModelImage
{
    /// <summary>
    /// How a model image is viewed: the pan (in canvas units), the view matrix and the zoom factor
    /// (the part of the canvas that the shown window spans: below 1 zooms in).
    /// </summary>
    public class Configuration3D
    {
        public Configuration3D(DVector2d panDelta, DMatrix3d viewMatrix, double zoomFactor)
        {
            PanDelta = panDelta;
            ViewMatrix = viewMatrix;
            ZoomFactor = zoomFactor;
        }

        public DVector2d PanDelta { get; }

        public DMatrix3d ViewMatrix { get; }

        public double ZoomFactor { get; }

        /// <summary>
        /// The view that shows the given rectangle of the current view (canvas units) over the
        /// whole canvas, centred and whole.
        /// </summary>
        public Configuration3D ZoomWindows(int width, int height, Rect rectangle)
        {
            // The window now shown starts where the canvas centre less the pan puts it.
            double originX = width * (1.0 - ZoomFactor) / 2 - PanDelta.X * ZoomFactor;
            double originY = height * (1.0 - ZoomFactor) / 2 - PanDelta.Y * ZoomFactor;
            double centerX = originX + (rectangle.Left + rectangle.Width / 2) * ZoomFactor;
            double centerY = originY + (rectangle.Top + rectangle.Height / 2) * ZoomFactor;
            double zoom = Math.Max(rectangle.Width / width, rectangle.Height / height) * ZoomFactor;
            return new Configuration3D(new DVector2d((width / 2.0 - centerX) / zoom, (height / 2.0 - centerY) / zoom), ViewMatrix, zoom);
        }
    }

    /// <summary>Routed event arguments of a selection made in a model image.</summary>
    public class SelectEventArgs : RoutedEventArgs
    {
        public SelectEventArgs(RoutedEvent routedEvent) : base(routedEvent)
        {
        }

        public SelectEventArgs(Rect rectangle, RoutedEvent routedEvent) : base(routedEvent)
        {
            Rectangle = rectangle;
        }

        /// <summary>The rectangle selected, in canvas units.</summary>
        public Rect Rectangle { get; }
    }
}
