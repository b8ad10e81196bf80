using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Diagnostics;
using System.IO;
using System.Windows.Media.Imaging;
using Bentley.SXPlatform.Core.Resources;
using System.Windows.Threading;

namespace Bentley.SXPlatform.DesktopControls.ProgressControl
   {
   public partial class ProgressControl : UserControl
      {
      #region Constants

      /// <summary>
      /// Height of the control without the Details part
      /// </summary>
      private const double PROGRESS_HEIGHT = 250.0;

      /// <summary>
      /// Height of the Details part
      /// </summary>
      private const double DETAILS_HEIGHT = 120.0;

      #endregion

      #region Data members

      /// <summary>
      /// Refreshes the elapsed time every second
      /// </summary>
      private DispatcherTimer m_timer;

      /// <summary>
      /// Measures the elapsed time of the process
      /// </summary>
      private Stopwatch m_stopWatch;

      /// <summary>
      /// Last elapsed time shown
      /// </summary>
      private string m_currentTime;

      #endregion

      #region Events

      /// <summary>
      /// Occurs when the user clicks on the cancel button
      /// </summary>
      public event EventHandler<EventArgs> CancelClick;

      /// <summary>
      /// Occurs when the user clicks on the ok button
      /// </summary>
      public event EventHandler<EventArgs> OkClick;

      #endregion

      #region Dependency Properties

      /// <summary>
      /// Gets or sets the main message
      /// </summary>
      public static readonly DependencyProperty MainProperty = DependencyProperty.Register ("Main", typeof (string), typeof (ProgressControl));

      /// <summary>
      /// Gets or sets the auxiliar message
      /// </summary>
      public static readonly DependencyProperty AuxiliarProperty = DependencyProperty.Register ("Auxiliar", typeof (string), typeof (ProgressControl));

      /// <summary>
      /// Gets or sets the cancelling mode
      /// </summary>
      public static readonly DependencyProperty ShowCancellingModeProperty = DependencyProperty.Register ("ShowCancellingMode", typeof (bool), typeof (ProgressControl));

      /// <summary>
      /// Gets or sets whether the time is shown
      /// </summary>
      public static readonly DependencyProperty ShowTimeProperty = DependencyProperty.Register ("ShowTime", typeof (bool), typeof (ProgressControl));

      /// <summary>
      /// Gets or sets whether the details are shown
      /// </summary>
      public static readonly DependencyProperty DisplayDetailsProperty = DependencyProperty.Register ("DisplayDetails", typeof (bool), typeof (ProgressControl));

      /// <summary>
      /// Gets or sets the details of the process
      /// </summary>
      public static readonly DependencyProperty DetailsProperty = DependencyProperty.Register ("Details", typeof (string [ ]), typeof (ProgressControl), new PropertyMetadata (UpdateDetails));

      /// <summary>
      /// Gets or sets whether the process has started
      /// </summary>
      public static readonly DependencyProperty ProcessHasStartedProperty =
      DependencyProperty.Register ("ProcessHasStarted", typeof (bool), typeof (ProgressControl), new FrameworkPropertyMetadata (ProcessStarted));

      /// <summary>
      /// Gets or sets whether the process is finished
      /// </summary>
      public static readonly DependencyProperty ProcessIsFinishedProperty =
      DependencyProperty.Register ("ProcessIsFinished", typeof (bool), typeof (ProgressControl), new FrameworkPropertyMetadata (ProcessFinished));

      /// <summary>
      /// Gets or sets whether the process has errors
      /// </summary>
      public static readonly DependencyProperty ProcessHasErrorProperty =
      DependencyProperty.Register ("ProcessHasError", typeof (bool), typeof (ProgressControl), new FrameworkPropertyMetadata (ProcessError));

      /// <summary>
      /// Gets or sets whether the Cancel button is enabled
      /// </summary>
      public static readonly DependencyProperty IsCancelEnabledProperty = DependencyProperty.Register ("IsCancelEnabled", typeof (bool), typeof (ProgressControl));

      /// <summary>
      /// Percentage is a fraction from 0 to 1 and is shown through ProgressStringValueConverter. It
      /// has no change callback.
      /// </summary>
      public static readonly DependencyProperty PercentageProperty = DependencyProperty.Register ("Percentage", typeof(double), typeof(ProgressControl));
      #endregion

      #region Properties

      /// <summary>
      /// Gets or sets the main message
      /// </summary>
      public string Main
         {
         get
            {
            return (string) GetValue (MainProperty);
            }

         set
            {
            SetValue (MainProperty, value);
            }
         }

      /// <summary>
      /// Gets or sets the auxiliar message
      /// </summary>
      public string Auxiliar
         {
         get
            {
            return (string) GetValue (AuxiliarProperty);
            }

         set
            {
            SetValue (AuxiliarProperty, value);
            }
         }

      /// <summary>
      /// Gets or sets the cancelling mode
      /// </summary>
      public bool ShowCancellingMode
         {
         get
            {
            return (bool) GetValue (ShowCancellingModeProperty);
            }

         set
            {
            SetValue (ShowCancellingModeProperty, value);
            }
         }

      /// <summary>
      /// Gets or sets whether the time is shown
      /// </summary>
      public bool ShowTime
         {
         get
            {
            return (bool) GetValue (ShowTimeProperty);
            }

         set
            {
            SetValue (ShowTimeProperty, value);
            }
         }

      /// <summary>
      /// Gets or sets whether the details are shown
      /// </summary>
      public bool DisplayDetails
         {
         get
            {
            return (bool) GetValue (DisplayDetailsProperty);
            }

         set
            {
            SetValue (DisplayDetailsProperty, value);
            }
         }

      /// <summary>
      /// Gets or sets the details of the process
      /// </summary>
      public string [ ] Details
         {
         get
            {
            return (string [ ]) GetValue (DetailsProperty);
            }

         set
            {
            SetValue (DetailsProperty, value);
            }
         }

      /// <summary>
      /// Gets or sets whether the process has started
      /// </summary>
      public bool ProcessHasStarted
         {
         get
            {
            return (bool) GetValue (ProcessHasStartedProperty);
            }

         set
            {
            SetValue (ProcessHasStartedProperty, value);
            }
         }

      /// <summary>
      /// Gets or sets whether the process is finished
      /// </summary>
      public bool ProcessIsFinished
         {
         get
            {
            return (bool) GetValue (ProcessIsFinishedProperty);
            }

         set
            {
            SetValue (ProcessIsFinishedProperty, value);
            }
         }

      /// <summary>
      /// Gets or sets whether the process has errors
      /// </summary>
      public bool ProcessHasError
         {
         get
            {
            return (bool) GetValue (ProcessHasErrorProperty);
            }

         set
            {
            SetValue (ProcessHasErrorProperty, value);
            }
         }

      /// <summary>
      /// Gets or sets whether the Cancel button is enabled
      /// </summary>
      public bool IsCancelEnabled
         {
         get
            {
            return (bool) GetValue (IsCancelEnabledProperty);
            }

         set
            {
            SetValue (IsCancelEnabledProperty, value);
            }
         }

      /// <summary>
      /// Gets or sets a custom message for a succesful process
      /// </summary>
      public string SuccessfulMessage { get; set; }

      /// <summary>
      /// Gets or sets a custom message for a process with errors
      /// </summary>
      public string ErrorMessage { get; set; }

      /// <summary>
      /// Gets or sets an action to perform when height of control changes
      /// </summary>
      public Action<double> HeightChange { get; set; }

      public double Percentage
         {
         get
            {
            return (double)GetValue (PercentageProperty);
            }

         set
            {
            SetValue (PercentageProperty, value);
            }
         }
      #endregion

      #region PropertyChanged

      /// <summary>
      /// WPF calls these static callbacks with the owning object. Each one forwards the new value
      /// to the matching instance method.
      /// </summary>
      private static void UpdateDetails (DependencyObject d, DependencyPropertyChangedEventArgs e)
         {
         var MyObject = d as ProgressControl;

         if (MyObject == null)
            {
            return;
            }

         // NewValue is null when Details is cleared. The instance method then leaves the text as
         // it is.
         MyObject.UpdateDetails ((string [ ]) e.NewValue);
         }

      private static void ProcessStarted (DependencyObject d, DependencyPropertyChangedEventArgs e)
         {
         var MyObject = d as ProgressControl;

         if (MyObject == null)
            {
            return;
            }

         MyObject.ProcessStarted (Convert.ToBoolean (e.NewValue));
         }

      private static void ProcessFinished (DependencyObject d, DependencyPropertyChangedEventArgs e)
         {
         var MyObject = d as ProgressControl;

         if (MyObject == null)
            {
            return;
            }

         MyObject.ProcessFinished (Convert.ToBoolean (e.NewValue));
         }

      private static void ProcessError (DependencyObject d, DependencyPropertyChangedEventArgs e)
         {
         var MyObject = d as ProgressControl;

         if (MyObject == null)
            {
            return;
            }

         MyObject.ProcessError (Convert.ToBoolean (e.NewValue));
         }
      #endregion

      #region Methods

      /// <summary>
      /// Lines are appended and never cleared, so each array assigned adds after the earlier text.
      /// Assigning the same array instance again raises no callback, so edits made to it in place
      /// do not appear.
      /// </summary>
      private void UpdateDetails (string [ ] details)
         {
         if (details == null)
            {
            return;
            }

         foreach (var Detail in details)
            {
            TxtDetails.Text += Detail + "\r\n";
            }
         }

      /// <summary>
      /// Only true has an effect. Setting false leaves the timer and stopwatch running.
      /// </summary>
      private void ProcessStarted (bool started)
         {
         if (!started)
            {
            return;
            }

         StartTime.Text = string.Format ("{0} : {1}", LanguageStrings.LABEL_START_TIME, DateTime.Now.ToString ("HH:mm:ss"));
         // The elapsed label is set to zero now because the first timer tick comes one second
         // later.
         ElapsedTime.Text = string.Format ("{0} : 00:00:00", LanguageStrings.LABEL_TIME_ELAPSED);
         ResultMessage.Visibility = Visibility.Collapsed;
         ErrorIco.Visibility = Visibility.Collapsed;
         txtpercentage.Visibility = Visibility.Visible;

         AnimationProgress.Visibility = Visibility.Visible;

         // The stopwatch is never reset, so a second start keeps counting from the earlier elapsed
         // total.
         m_stopWatch.Start ();
         m_timer.Start ();
         }

      /// <summary>
      /// This runs for both true and false. Any change stops the timing and hides the spinner.
      /// </summary>
      private void ProcessFinished (bool finished)
         {
         if (m_stopWatch.IsRunning)
            {
            m_stopWatch.Stop ();
            }

         if (m_timer.IsEnabled)
            {
            m_timer.Stop ();
            }

         AnimationProgress.Visibility = Visibility.Collapsed;

         // The success text shows only if ProcessHasError is not already set. If ProcessHasError
         // becomes true afterwards, ProcessError replaces this text with ErrorMessage.
         if (finished && !ProcessHasError)
            {
            ResultMessage.Visibility = Visibility.Visible;
            ResultMessage.Text = SuccessfulMessage;
            }
         }

      /// <summary>
      /// The parameter holds the new ProcessHasError value. False only stops the timing and does
      /// not hide an error already shown.
      /// </summary>
      private void ProcessError (bool finished)
         {
         if (m_stopWatch.IsRunning)
            {
            m_stopWatch.Stop ();
            }

         if (m_timer.IsEnabled)
            {
            m_timer.Stop ();
            }

         if (finished)
            {
            txtpercentage.Visibility = Visibility.Collapsed;
            ErrorIco.Visibility = Visibility.Visible;
            ResultMessage.Visibility = Visibility.Visible;
            ResultMessage.Text = ErrorMessage;
            }
         }

      private void Click_MouseDown (object sender, EventArgs e)
         {
         // The button label comes from the same ProcessIsFinished flag, so the label and the
         // action always agree.
         if (ProcessIsFinished)
            {
            if (OkClick != null)
               {
               OkClick (sender, e);
               }
            }
         else
            {
            // ShowCancellingMode is set before CancelClick is raised, so handlers already see it
            // as true.
            ShowCancellingMode = true;
            if (CancelClick != null)
               {
               CancelClick (sender, e);
               }
            }
         }
      #endregion

      #region ConvertIcoToBitmapSource

      /// <summary>
      /// The icon is written to memory and decoded. The frame whose width equals size is returned,
      /// and otherwise the narrowest frame: with frames 16, 32 and 48, size 32 gives 32 and size 24
      /// gives 16. An icon with no frames makes First throw.
      /// </summary>
      private BitmapSource ConvertIcoToBitmapSource (System.Drawing.Icon icon, int size)
         {
         var Stream = new MemoryStream ();
         icon.Save (Stream);
         Stream.Position = 0;

         // With DelayCreation and the Default cache option, the frame may read the stream after
         // return. The stream is rewound and left open for that reason.
         var Decoder = BitmapDecoder.Create (Stream, BitmapCreateOptions.DelayCreation, BitmapCacheOption.Default);

         var Frame = Decoder.Frames.FirstOrDefault (f => f.Width == size) ?? Decoder.Frames.OrderBy (f => f.Width).First ();

         return Frame;
         }
      #endregion

      #region Constructors

      public ProgressControl ()
         {
         InitializeComponent ();

         // A DispatcherTimer created here ticks on the UI dispatcher, so TimerFunction can update
         // elements directly.
         m_timer = new DispatcherTimer ();

         m_timer.Interval = new TimeSpan (0, 0, 1);
         m_timer.Tick += new EventHandler (TimerFunction);

         m_stopWatch = new Stopwatch ();

         m_currentTime = string.Empty;
         }
      #endregion

      #region Other Methods

      private void TimerFunction (object sender, EventArgs e)
         {
         if (m_stopWatch.IsRunning)
            {
            var TimeSpan = m_stopWatch.Elapsed;

            // TimeSpan.Hours runs from 0 to 23, so a run of 25 hours shows as 01:00:00.
            m_currentTime = string.Format ("{0:00}:{1:00}:{2:00}", TimeSpan.Hours, TimeSpan.Minutes, TimeSpan.Seconds);

            ElapsedTime.Text = string.Format ("{0} : {1}", LanguageStrings.LABEL_TIME_ELAPSED, m_currentTime);
            }
         }

      /// <summary>
      /// This toggles the details row. The new total height is reported only through HeightChange:
      /// 250 when hidden, and 250 + 120 = 370 when shown. The control does not resize its host.
      /// </summary>
      private void Button_Click (object sender, RoutedEventArgs e)
         {
         // Details: show and set height
         if (DetailsScrollViewer.Visibility == Visibility.Collapsed)
            {
            DetailsScrollViewer.Visibility = Visibility.Visible;
            // The row height is fixed. Details longer than that scroll inside DetailsScrollViewer.
            DetailsRow.Height = new GridLength (DETAILS_HEIGHT);
            if (HeightChange != null)
               {
               HeightChange (PROGRESS_HEIGHT + DETAILS_HEIGHT);
               }
            }
         // Details: hide and clear height
         else
            {
            DetailsScrollViewer.Visibility = Visibility.Collapsed;
            DetailsRow.Height = new GridLength (0);
            if (HeightChange != null)
               {
               HeightChange (PROGRESS_HEIGHT);
               }
            }
         }
      #endregion
      }
   }
