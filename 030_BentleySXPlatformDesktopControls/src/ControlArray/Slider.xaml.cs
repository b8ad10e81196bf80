/*
 * A user control that moves an integer slider one unit at a time, either on each tick of a
 * DispatcherTimer while playing or on single forward and backward commands, and after each step
 * queues AnimateAction on the UI thread's task scheduler. Commands arrive by setting the
 * SliderActions dependency property, whose change callback dispatches to Play, Pause, Stop,
 * Backward or Forward. Several paths set SliderActions back to None, because WPF raises a change
 * callback only when the value differs, so the same action could not be requested twice in a row
 * otherwise. FramesPerSecond sets the tick interval, which Play and each tick read again. At
 * either end of the range, SliderPlayingMode decides whether playback stops, restarts or reverses,
 * and the m_isStepping and m_dragStarted flags keep the value-changed handler from queueing the
 * command a second time.
 */
using System;
using System.Windows.Controls;
using Bentley.SXPlatform.Constructs.ControlArray;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using System.Threading.Tasks;
using System.Threading;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
{
    public partial class Slider : System.Windows.Controls.UserControl
    {
        //Properties
        //MaxValue
        public static readonly DependencyProperty MaxValueProperty =
            DependencyProperty.Register("MaxValue", typeof(int), typeof(Slider), new FrameworkPropertyMetadata(1));

        /// <summary>
        /// Command queued after each step, drag end or user value change; it is executed with a
        /// null parameter on the scheduler captured in the constructor, and nothing is queued while
        /// it is null.
        /// </summary>
        public ICommand AnimateAction
        {
            get;
            set;
        }

        public int MaxValue
        {
            get { return (int)GetValue(MaxValueProperty); }
            set { SetValue(MaxValueProperty, value); }
        }

        //ActualValue
        public static readonly DependencyProperty ActualValueProperty =
            DependencyProperty.Register("ActualValue", typeof(int), typeof(Slider), new FrameworkPropertyMetadata(0));

        public int ActualValue
        {
            get { return (int)GetValue(ActualValueProperty); }
            set { SetValue(ActualValueProperty, value); }
        }

        //FramesPerSecond
        public static readonly DependencyProperty FramesPerSecondProperty = DependencyProperty.Register("FramesPerSecond", typeof(int), typeof(Slider), new FrameworkPropertyMetadata(UpdateTimer));

        public int FramesPerSecond
        {
            get { return (int)GetValue(FramesPerSecondProperty); }
            set { SetValue(FramesPerSecondProperty, value); }
        }
        
        /// <summary>
        /// Non-positive rates are ignored, which keeps the previous interval and avoids dividing by
        /// zero below.
        /// </summary>
        private static void UpdateTimer(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Slider slider = d as Slider;
            int framesPerSecond = Convert.ToInt32(e.NewValue);
            if (slider == null || framesPerSecond <= 0) { return; }
            slider.UpdateTimer(framesPerSecond);
        }

        /// <summary>
        /// Timer interval in milliseconds; the default of 1000 is one frame per second until
        /// FramesPerSecond is set.
        /// </summary>
        int m_milliSeconds = 1000;

        private void UpdateTimer(int framesPerSecond)
        {
            // Integer division: for example, 30 frames per second gives 1000 / 30 = 33 ms, and any
            // rate above 1000 gives 0 ms.
            m_milliSeconds = 1000 / framesPerSecond;
        }

        //SliderActions
        public static readonly DependencyProperty SliderActionsProperty =
            DependencyProperty.Register("SliderActions", typeof(SliderAction), typeof(Slider), new FrameworkPropertyMetadata(UpdateControlActions));

        public SliderAction SliderActions
        {
            get { return (SliderAction)GetValue(SliderActionsProperty); }
            set { SetValue(SliderActionsProperty, value); }
        }

        /// <summary>
        /// None is skipped, so the resets to None elsewhere in the class dispatch nothing.
        /// </summary>
        private static void UpdateControlActions(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Slider slider = d as Slider;
            SliderAction sliderAction = (SliderAction)e.NewValue;
            if (slider == null || sliderAction == SliderAction.None) { return; }
            slider.UpdateControlActions(sliderAction);
        }

        private void UpdateControlActions(SliderAction sliderAction)
        {
            switch (sliderAction)
            {
                case SliderAction.PlayBackward:
                    Backward();
                    break;
                case SliderAction.PlayForward:
                    Forward();
                    break;
                case SliderAction.Pause:
                    Pause();
                    break;
                case SliderAction.Play:
                    Play();
                    break;
                case SliderAction.Stop:
                    Stop();
                    break;
                default:
                    break;
            }
        }

        //SliderPlayingMode
        public static readonly DependencyProperty SliderPlayingModeProperty =
            DependencyProperty.Register("SliderPlayingMode", typeof(SliderPlayingMode), typeof(Slider), new FrameworkPropertyMetadata(SliderPlayingMode.Stop));

        public SliderPlayingMode SliderPlayingMode
        {
            get { return (SliderPlayingMode)GetValue(SliderPlayingModeProperty); }
            set { SetValue(SliderPlayingModeProperty, value); }
        }

        //IsPlaying
        public static readonly DependencyProperty IsPlayingProperty =
            DependencyProperty.Register("IsPlaying", typeof(bool), typeof(Slider), new FrameworkPropertyMetadata(false));

        public bool IsPlaying
        {
            get { return (bool)GetValue(IsPlayingProperty); }
            set { SetValue(IsPlayingProperty, value); }
        }

        private DispatcherTimer m_timer;
        private bool m_isPlayingReverse;
        private bool m_dragStarted;
        private bool m_isStepping;
        private TaskScheduler m_taskScheduler;

        public Slider()
        {
            InitializeComponent();
            m_timer = new DispatcherTimer();
            m_timer.Tick += new EventHandler(Timer_Playing);
            m_isPlayingReverse = false;
            m_dragStarted = false;
            // Captured while constructing on the UI thread, so every queued AnimateAction runs on
            // that thread's dispatcher.
            m_taskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
        }

        /// <summary>
        /// Starting from idle takes one step at once, so the first frame does not wait a full
        /// interval; if the timer is already running, only SliderActions is cleared so Play can be
        /// requested again.
        /// </summary>
        public void Play()
        {
            IsPlaying = true;
            // Read again here so a FramesPerSecond change made while stopped takes effect.
            m_timer.Interval = TimeSpan.FromMilliseconds(m_milliSeconds);

            if (!m_timer.IsEnabled)
            {
                IncreaseDecreaseValue();
                ExecuteAction();
                m_timer.Start();
            }
            else
            {
                SliderActions = SliderAction.None;
            }
        }

        /// <summary>
        /// Pause stops the timer before the rewind, so no tick can step the value again after it
        /// has been moved to Minimum.
        /// </summary>
        public void Stop()
        {
            IsPlaying = false;
            m_isPlayingReverse = false;
            Pause();
            SetToBeginning();
        }

        public void Pause()
        {
            IsPlaying = false;
            m_timer.Stop();
        }

        /// <summary>
        /// Only acts while the timer is idle and the value is above Minimum; it takes one step
        /// down, queues the command, then clears SliderActions so another PlayBackward raises the
        /// callback.
        /// </summary>
        public void Backward()
        {
            if (!m_timer.IsEnabled)
            {
                if (TelerikSlider.Value > TelerikSlider.Minimum)
                {
                    DecreaseVale();
                    ExecuteAction();
                    SliderActions = SliderAction.None;
                }
            }
        }

        /// <summary>
        /// Mirror of Backward: only acts while idle and below Maximum, takes one step up, queues
        /// the command, then clears SliderActions.
        /// </summary>
        public void Forward()
        {
            if (!m_timer.IsEnabled)
            {
                if (TelerikSlider.Value < TelerikSlider.Maximum)
                {
                    IncreaseValue();
                    ExecuteAction();
                    SliderActions = SliderAction.None;
                }
            }
        }

        /// <summary>
        /// At an end, Stop mode rewinds and halts. Repeat at Maximum rewinds without queueing the
        /// command, and at Minimum it steps forward. Alternate flips direction and steps away; for
        /// example, with range 0 to 3, the values run 1, 2, 3, 2, 1, 0, 1.
        /// </summary>
        private void Timer_Playing(object sender, EventArgs e)
        {
            if (TelerikSlider.Value == TelerikSlider.Maximum || TelerikSlider.Value == TelerikSlider.Minimum)
            {
                switch (SliderPlayingMode)
                {
                    case SliderPlayingMode.Stop:
                        Stop();
                        SliderActions = SliderAction.None;
                        break;
                    case SliderPlayingMode.Repeat:
                        if (TelerikSlider.Value == TelerikSlider.Maximum)
                        {
                            SetToBeginning();
                        }
                        else if (TelerikSlider.Value == TelerikSlider.Minimum)
                        {
                            m_isPlayingReverse = false;
                            IncreaseDecreaseValue();
                            ExecuteAction();
                        }
                        break;
                    case SliderPlayingMode.Alternate:
                        m_isPlayingReverse = !m_isPlayingReverse;
                        IncreaseDecreaseValue();
                        ExecuteAction();
                        break;
                    default:
                        break;
                }
            }
            else
            {
                IncreaseDecreaseValue();
                ExecuteAction();
            }

            // Read again on every tick so a FramesPerSecond change takes effect during playback.
            m_timer.Interval = TimeSpan.FromMilliseconds(m_milliSeconds);
        }

        /// <summary>
        /// m_isStepping is raised only around the assignment, so the value-changed handler skips
        /// this change and the caller queues the command itself.
        /// </summary>
        private void IncreaseValue()
        {
            m_isStepping = true;
            TelerikSlider.Value += 1;
            m_isStepping = false;
        }

        private void DecreaseVale()
        {
            m_isStepping = true;
            TelerikSlider.Value -= 1;
            m_isStepping = false;
        }

        /// <summary>
        /// Clearing the reverse flag makes playback after a rewind run forward.
        /// </summary>
        private void SetToBeginning()
        {
            m_isPlayingReverse = false;
            TelerikSlider.Value = TelerikSlider.Minimum;
        }

        private void IncreaseDecreaseValue()
        {
            if (m_isPlayingReverse)
            {
                DecreaseVale();
                return;
            }

            IncreaseValue();
        }

        /// <summary>
        /// The command is queued on the captured scheduler rather than run inline, so it executes
        /// after the current step returns; the try covers only the StartNew call, and an exception
        /// thrown by the command is held in the returned task.
        /// </summary>
        private void ExecuteAction()
        {
            try
            {
                if (AnimateAction != null)
                {
                    Task.Factory.StartNew(() => AnimateAction.Execute(null), CancellationToken.None, TaskCreationOptions.None, m_taskScheduler);
                }
            }
            catch (Exception ex)
            {
                    throw ex;
            }
        }

        /// <summary>
        /// While this flag is set, value changes from dragging queue nothing, and one command is
        /// queued when the drag completes.
        /// </summary>
        private void Slider_DragStarted(object sender, DragStartedEventArgs e)
        {
            m_dragStarted = true;
        }

        private void Slider_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            ExecuteAction();
            m_dragStarted = false;
        }

        /// <summary>
        /// Programmatic steps call ExecuteAction themselves, so their value changes are skipped
        /// here and each step queues the command once.
        /// </summary>
        private void Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (!m_dragStarted && !m_isStepping)
            {
                ExecuteAction();
            }
        }
    }
}
