/*
 * Draws a small navigation scene, a grey cube with red, green and blue arrows for x, y and z, and
 * turns it with the ViewMatrix property. A left drag rotates the matrix by the mouse delta, writes
 * it back and raises RotationChange with the new value; the zoom buttons hold no state and only
 * raise their events. The scene follows ViewMatrix through the property's change callback, so a
 * binding and a drag turn the cube the same way.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using Bentley.GeometryNET;

namespace Bentley.SXPlatform.DesktopControls.ModelImage
{
    /// <summary>
    /// Navigation cube with the three axes, turned by the view matrix. Dragging it rotates the view
    /// (RotationChange); its buttons raise ZoomIn, ZoomOut and ResetZoom.
    /// </summary>
    public partial class NavigationControlView : UserControl
    {
        /// <summary>
        /// A 20-pixel drag turns the view by 10 degrees, the same rate as the image control's
        /// rotation.
        /// </summary>
        const double DEGREES_PER_PIXEL = 0.5;

        /// <summary>
        /// The change callback redraws the scene; it does not run for the default identity, hence
        /// the explicit call at the end of the constructor.
        /// </summary>
        public static readonly DependencyProperty ViewMatrixProperty =
            DependencyProperty.Register("ViewMatrix", typeof(DMatrix3d), typeof(NavigationControlView),
                new PropertyMetadata(DMatrix3d.Identity, (d, e) => ((NavigationControlView)d).ApplyViewMatrix((DMatrix3d)e.NewValue)));

        public static readonly RoutedEvent RotationChangeEvent = EventManager.RegisterRoutedEvent("RotationChange",
            RoutingStrategy.Bubble, typeof(RoutedPropertyRotationChangeEventHandler), typeof(NavigationControlView));
        public static readonly RoutedEvent ZoomInEvent = EventManager.RegisterRoutedEvent("ZoomIn",
            RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(NavigationControlView));
        public static readonly RoutedEvent ZoomOutEvent = EventManager.RegisterRoutedEvent("ZoomOut",
            RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(NavigationControlView));
        public static readonly RoutedEvent ResetZoomEvent = EventManager.RegisterRoutedEvent("ResetZoom",
            RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(NavigationControlView));

        /// <summary>
        /// Last pointer position of a left drag; null when no drag is under way, which makes moves
        /// without a press do nothing.
        /// </summary>
        private Point? mLast;

        public NavigationControlView()
        {
            InitializeComponent();
            var cube = new ModelVisual3D { Transform = new TranslateTransform3D(-0.5, -0.5, -0.5) };
            cube.Children.Add(new Cube(1).ModelVisual(new DiffuseMaterial(Brushes.LightGray), new ScaleTransform3D(1, 1, 1)));
            Scene.Children.Add(cube);
            // The arrow points along y: turned about z it shows x, about x it shows z.
            var arrow = new Arrow3D(0.3, 0.12, 1.2, 0.04, 16);
            // So red marks x, green y and blue z.
            Scene.Children.Add(arrow.ModelVisual(new DiffuseMaterial(Brushes.Red), new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 0, 1), -90))));
            Scene.Children.Add(arrow.ModelVisual(new DiffuseMaterial(Brushes.Green), Transform3D.Identity));
            Scene.Children.Add(arrow.ModelVisual(new DiffuseMaterial(Brushes.Blue), new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1, 0, 0), 90))));
            ApplyViewMatrix(ViewMatrix);
        }

        public DMatrix3d ViewMatrix
        {
            get { return (DMatrix3d)GetValue(ViewMatrixProperty); }
            set { SetValue(ViewMatrixProperty, value); }
        }

        public event RoutedPropertyRotationChangeEventHandler RotationChange
        {
            add { AddHandler(RotationChangeEvent, value); }
            remove { RemoveHandler(RotationChangeEvent, value); }
        }

        public event RoutedEventHandler ZoomIn
        {
            add { AddHandler(ZoomInEvent, value); }
            remove { RemoveHandler(ZoomInEvent, value); }
        }

        public event RoutedEventHandler ZoomOut
        {
            add { AddHandler(ZoomOutEvent, value); }
            remove { RemoveHandler(ZoomOutEvent, value); }
        }

        public event RoutedEventHandler ResetZoom
        {
            add { AddHandler(ResetZoomEvent, value); }
            remove { RemoveHandler(ResetZoomEvent, value); }
        }

        /// <summary>WPF multiplies row vectors, so the view matrix goes in transposed: its columns are the rows.</summary>
        private void ApplyViewMatrix(DMatrix3d matrix)
        {
            DVector3d x = matrix.ColumnX, y = matrix.ColumnY, z = matrix.ColumnZ;
            // With row vectors, (1,0,0) times this matrix gives its first row, ColumnX; so the
            // model's x axis is drawn along ColumnX, and likewise y and z, while the identity
            // stays the identity.
            Scene.Transform = new MatrixTransform3D(new Matrix3D(x.X, x.Y, x.Z, 0, y.X, y.Y, y.Z, 0, z.X, z.Y, z.Z, 0, 0, 0, 0, 1));
        }

        private void Viewport_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            mLast = e.GetPosition(Viewport);
            // Capture keeps the drag going when the pointer leaves the viewport.
            Viewport.CaptureMouse();
        }

        private void Viewport_MouseMove(object sender, MouseEventArgs e)
        {
            if (mLast == null)
                return;
            Point point = e.GetPosition(Viewport);
            // The delta is taken from the previous move and mLast advanced at once, so rotations
            // accumulate step by step.
            Vector delta = point - mLast.Value;
            mLast = point;
            // The current value is set, so a binding of the property stays.
            SetCurrentValue(ViewMatrixProperty, DMatrix3d.Rotation(1, Angle.FromDegrees(delta.X * DEGREES_PER_PIXEL))
                * DMatrix3d.Rotation(0, Angle.FromDegrees(delta.Y * DEGREES_PER_PIXEL)) * ViewMatrix);
            // ViewMatrix already holds the new value here, and SetCurrentValue has run the change
            // callback and redrawn the scene whenever the value changed.
            RaiseEvent(new ViewMatrixEventArgs(ViewMatrix, RotationChangeEvent));
        }

        private void Viewport_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Clearing mLast ends the drag; later moves are ignored until the next press.
            mLast = null;
            Viewport.ReleaseMouseCapture();
        }

        private void ZoomIn_Click(object sender, RoutedEventArgs e)
        {
            RaiseEvent(new RoutedEventArgs(ZoomInEvent));
        }

        private void ZoomOut_Click(object sender, RoutedEventArgs e)
        {
            RaiseEvent(new RoutedEventArgs(ZoomOutEvent));
        }

        private void ResetZoom_Click(object sender, RoutedEventArgs e)
        {
            RaiseEvent(new RoutedEventArgs(ResetZoomEvent));
        }
    }
}
