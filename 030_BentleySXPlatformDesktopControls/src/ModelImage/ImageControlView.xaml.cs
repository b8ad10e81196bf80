/*
 * Turns mouse input on an image surface into view changes for a model picture. A press decides the
 * gesture, stored in mStatus, and captures the mouse; each move then applies the pixel delta since
 * the last move, panning, rotating or resizing the selection box, and the release finishes
 * selections and clicks and clears the state. View changes never touch the image: they replace
 * Configuration3D and raise Configuration3DChange with the new value.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Bentley.GeometryNET;

namespace Bentley.SXPlatform.DesktopControls.ModelImage
{
    /// <summary>
    /// Shows a model image and turns the mouse into view changes: a left drag pans, a right drag
    /// rotates, the wheel zooms (each raising Configuration3DChange), a left drag with Ctrl selects
    /// a rectangle (Select), a double click resets (Reset), a click without a drag raises
    /// ImageMouseClick and a move without a button ImageMouseMove.
    /// </summary>
    public partial class ImageControlView : UserControl
    {
        /// <summary>
        /// Wheel zoom ratio per wheel event: one event up takes a zoom factor of 1 to about 0.87,
        /// one down to 1.15.
        /// </summary>
        const double ZOOM_STEP = 1.15;
        /// <summary>
        /// Rotation sensitivity: a 10-pixel drag turns the view by 5 degrees.
        /// </summary>
        const double DEGREES_PER_PIXEL = 0.5;

        public static readonly DependencyProperty ImageSourceProperty =
            DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(ImageControlView));

        /// <summary>
        /// The default is no pan, no rotation and a zoom factor of 1.
        /// </summary>
        public static readonly DependencyProperty Configuration3DProperty =
            DependencyProperty.Register("Configuration3D", typeof(Configuration3D), typeof(ImageControlView),
                new PropertyMetadata(new Configuration3D(DVector2d.Zero, DMatrix3d.Identity, 1)));

        public static readonly RoutedEvent Configuration3DChangeEvent = EventManager.RegisterRoutedEvent("Configuration3DChange",
            RoutingStrategy.Bubble, typeof(RoutedPropertyConfiguration3DChangeEventHandler), typeof(ImageControlView));
        public static readonly RoutedEvent ResetEvent = EventManager.RegisterRoutedEvent("Reset",
            RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ImageControlView));
        public static readonly RoutedEvent SelectEvent = EventManager.RegisterRoutedEvent("Select",
            RoutingStrategy.Bubble, typeof(RoutedPropertySelectEventHandler), typeof(ImageControlView));
        public static readonly RoutedEvent ImageMouseMoveEvent = EventManager.RegisterRoutedEvent("ImageMouseMove",
            RoutingStrategy.Bubble, typeof(RoutedPropertyMouseMoveEventHandler), typeof(ImageControlView));
        public static readonly RoutedEvent ImageMouseClickEvent = EventManager.RegisterRoutedEvent("ImageMouseClick",
            RoutingStrategy.Bubble, typeof(RoutedMouseClickEventHandler), typeof(ImageControlView));

        /// <summary>
        /// Gesture in progress between press and release; None also means plain hovering.
        /// </summary>
        private ImageControlStatus mStatus = ImageControlStatus.None;
        /// <summary>
        /// mStart is the press point, used for the selection box and the click test; mLast is the
        /// previous move point, from which each move's delta is taken.
        /// </summary>
        private Point mStart, mLast;

        public ImageControlView()
        {
            InitializeComponent();
        }

        public ImageSource ImageSource
        {
            get { return (ImageSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }

        public Configuration3D Configuration3D
        {
            get { return (Configuration3D)GetValue(Configuration3DProperty); }
            set { SetValue(Configuration3DProperty, value); }
        }

        public event RoutedPropertyConfiguration3DChangeEventHandler Configuration3DChange
        {
            add { AddHandler(Configuration3DChangeEvent, value); }
            remove { RemoveHandler(Configuration3DChangeEvent, value); }
        }

        public event RoutedEventHandler Reset
        {
            add { AddHandler(ResetEvent, value); }
            remove { RemoveHandler(ResetEvent, value); }
        }

        public event RoutedPropertySelectEventHandler Select
        {
            add { AddHandler(SelectEvent, value); }
            remove { RemoveHandler(SelectEvent, value); }
        }

        public event RoutedPropertyMouseMoveEventHandler ImageMouseMove
        {
            add { AddHandler(ImageMouseMoveEvent, value); }
            remove { RemoveHandler(ImageMouseMoveEvent, value); }
        }

        public event RoutedMouseClickEventHandler ImageMouseClick
        {
            add { AddHandler(ImageMouseClickEvent, value); }
            remove { RemoveHandler(ImageMouseClickEvent, value); }
        }

        private void ChangeConfiguration(Configuration3D configuration)
        {
            // The current value is set, so a binding of the property stays.
            SetCurrentValue(Configuration3DProperty, configuration);
            RaiseEvent(new Configuration3DEventArgs(configuration, Configuration3DChangeEvent));
        }

        private void Surface_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Trace of a double click: the first press starts a pan and its release, without a
            // move, raises ImageMouseClick; the second press, with ClickCount 2, raises Reset and
            // returns before any gesture starts, so its release only releases capture.
            if (e.ChangedButton == MouseButton.Left && e.ClickCount == 2)
            {
                RaiseEvent(new RoutedEventArgs(ResetEvent));
                return;
            }
            // Ctrl is read only at the press, so letting go of it mid-drag keeps selecting;
            // buttons other than left and right return without starting a gesture.
            if (e.ChangedButton == MouseButton.Left)
                mStatus = (Keyboard.Modifiers & ModifierKeys.Control) != 0 ? ImageControlStatus.Select : ImageControlStatus.Pan;
            else if (e.ChangedButton == MouseButton.Right)
                mStatus = ImageControlStatus.Rotate;
            else
                return;
            // Capture keeps move and release events coming when the pointer leaves the surface
            // during a drag.
            mStart = mLast = e.GetPosition(Surface);
            Surface.CaptureMouse();
        }

        private void Surface_MouseMove(object sender, MouseEventArgs e)
        {
            Point point = e.GetPosition(Surface);
            // Deltas are incremental, from the last move, so each move adds only its own motion to
            // the current configuration.
            Vector delta = point - mLast;
            Configuration3D configuration = Configuration3D;
            switch (mStatus)
            {
                case ImageControlStatus.Pan:
                    ChangeConfiguration(new Configuration3D(new DVector2d(configuration.PanDelta.X + delta.X, configuration.PanDelta.Y + delta.Y),
                        configuration.ViewMatrix, configuration.ZoomFactor));
                    break;
                case ImageControlStatus.Rotate:
                    // Horizontal motion turns about axis 1 and vertical motion about axis 0; each
                    // step's turn is multiplied on the left of the current view matrix, so the
                    // turns accumulate over the drag.
                    DMatrix3d rotation = DMatrix3d.Rotation(1, Angle.FromDegrees(delta.X * DEGREES_PER_PIXEL))
                        * DMatrix3d.Rotation(0, Angle.FromDegrees(delta.Y * DEGREES_PER_PIXEL));
                    ChangeConfiguration(new Configuration3D(configuration.PanDelta, rotation * configuration.ViewMatrix, configuration.ZoomFactor));
                    break;
                case ImageControlStatus.Select:
                    // A Rect built from two points normalises them, so dragging up or left still
                    // gives a positive width and height.
                    Rect box = new Rect(mStart, point);
                    Canvas.SetLeft(SelectionBox, box.Left);
                    Canvas.SetTop(SelectionBox, box.Top);
                    SelectionBox.Width = box.Width;
                    SelectionBox.Height = box.Height;
                    SelectionBox.Visibility = Visibility.Visible;
                    break;
                default:
                    // Hover: listeners set IsMouseOverAnyElement on the args to ask for a hand
                    // cursor; a null Cursor falls back to the inherited one.
                    var args = new MouseMoveEventArgs(point, ImageMouseMoveEvent);
                    RaiseEvent(args);
                    Cursor = args.IsMouseOverAnyElement ? Cursors.Hand : null;
                    break;
            }
            mLast = point;
        }

        private void Surface_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Point point = e.GetPosition(Surface);
            if (mStatus == ImageControlStatus.Select)
            {
                SelectionBox.Visibility = Visibility.Collapsed;
                RaiseEvent(new SelectEventArgs(new Rect(mStart, point), SelectEvent));
            }
            else if (mStatus == ImageControlStatus.Pan && point == mStart)
            {
                // A click needs the release at exactly the press point: a pan of even one pixel
                // raises no click, and a rotate never does.
                RaiseEvent(new RoutedEventArgs(ImageMouseClickEvent));
            }
            // Status is cleared whichever button is released, so any release ends the gesture.
            mStatus = ImageControlStatus.None;
            Surface.ReleaseMouseCapture();
        }

        /// <summary>Wheel up zooms in (the zoom factor is the part of the canvas shown).</summary>
        private void Surface_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            Configuration3D configuration = Configuration3D;
            double step = e.Delta > 0 ? 1.0 / ZOOM_STEP : ZOOM_STEP;
            ChangeConfiguration(new Configuration3D(configuration.PanDelta, configuration.ViewMatrix, configuration.ZoomFactor * step));
        }
    }
}
