/*
 * Draws a circular arc as a WPF shape, rebuilding its geometry from the current render size and
 * the two angles whenever it is drawn. Both angle properties force a new render when they change,
 * so animating either one moves the arc.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Bentley.SXPlatform.DesktopControls.ProgressControl
{
    /// <summary>
    /// An arc of the circle that fills the shape's box, from StartAngle to EndAngle (degrees,
    /// counterclockwise from the right); the progress window turns one to show that it is busy.
    /// </summary>
    public class Arc : Shape
    {
        /// <summary>
        /// AffectsRender makes any change to StartAngle or EndAngle redraw the arc. The defaults of
        /// 0 and 90 give a quarter circle from the right edge to the top.
        /// </summary>
        public static readonly DependencyProperty StartAngleProperty = DependencyProperty.Register(nameof(StartAngle), typeof(double), typeof(Arc),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty EndAngleProperty = DependencyProperty.Register(nameof(EndAngle), typeof(double), typeof(Arc),
            new FrameworkPropertyMetadata(90.0, FrameworkPropertyMetadataOptions.AffectsRender));

        public Arc()
        {
            Stroke = Brushes.DodgerBlue;
            StrokeThickness = 4;
        }

        public double StartAngle
        {
            get { return (double)GetValue(StartAngleProperty); }
            set { SetValue(StartAngleProperty, value); }
        }

        public double EndAngle
        {
            get { return (double)GetValue(EndAngleProperty); }
            set { SetValue(EndAngleProperty, value); }
        }

        protected override System.Windows.Media.Geometry DefiningGeometry
        {
            get
            {
                // The radius is reduced by half the stroke so the stroke stays inside the box, and
                // it is clamped at 0. For example, a 40×30 box with stroke 4 gives 30/2 − 2 = 13.
                double radius = Math.Max(0, Math.Min(RenderSize.Width, RenderSize.Height) / 2 - StrokeThickness / 2);
                var center = new Point(RenderSize.Width / 2, RenderSize.Height / 2);
                // Y is subtracted because screen Y grows downward, so positive angles turn
                // counterclockwise on screen.
                Func<double, Point> at = angle => new Point(center.X + radius * Math.Cos(angle * Math.PI / 180), center.Y - radius * Math.Sin(angle * Math.PI / 180));
                var geometry = new StreamGeometry();
                using (StreamGeometryContext figure = geometry.Open())
                {
                    figure.BeginFigure(at(StartAngle), false, false);
                    // The large-arc flag is set when the span exceeds 180°. For example, 0→270
                    // takes the long way round, counterclockwise through the top and left to the
                    // bottom.
                    figure.ArcTo(at(EndAngle), new Size(radius, radius), 0, Math.Abs(EndAngle - StartAngle) > 180, SweepDirection.Counterclockwise, true, false);
                }
                // Freezing makes the returned geometry unchangeable.
                geometry.Freeze();
                return geometry;
            }
        }
    }
}
