/*
 * Runs a WPF expander whose opening and closing are done by storyboards found by key in the
 * control's resources. Changing IsExpanded starts OpenExpander or CloseExpander. Changing
 * DisableButton starts CloseExpander, ButtonClose or ButtonOpen. Two-step sequences are chained
 * through the control's own events: the constructor subscribes OnContinueCloseAnimation and
 * OnContinueOpenAnimation, so raising ExpanderClosedAnimationListener can be followed by
 * ButtonClose, and raising ButtonOpenAnimationListener by OpenExpander. FindResource runs inside
 * the change callbacks, so the storyboard keys must resolve whenever a property changes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Bentley.SXPlatform.DesktopControls.CustomExpanderControl
{
    public partial class CustomExpanderControl
    {
        #region Properties

        /// <summary>
        /// Empty metadata gives no change callback and a null default, so the header stays null
        /// until something sets or binds it.
        /// </summary>
        public static readonly DependencyProperty ExpanderHeaderProperty =
          DependencyProperty.Register("ExpanderHeader", typeof(string),
                                                        typeof(CustomExpanderControl),
                                                        new PropertyMetadata());


        public string ExpanderHeader
        {
            get { return (string)GetValue(ExpanderHeaderProperty); }
            set { SetValue(ExpanderHeaderProperty, value); }
        }

        public static readonly DependencyProperty ExpanderContentProperty =
          DependencyProperty.Register("ExpanderContent", typeof(object),
                                                         typeof(CustomExpanderControl),
                                                         new PropertyMetadata());
        public object ExpanderContent
        {
            get { return GetValue(ExpanderContentProperty); }
            set { SetValue(ExpanderContentProperty, value); }
        }

        /// <summary>
        /// The callback below runs only when the value actually changes, so setting the current
        /// value again restarts no storyboard.
        /// </summary>
        public static readonly DependencyProperty IsExpandedProperty =
          DependencyProperty.Register("IsExpanded", typeof(bool),
                                                    typeof(CustomExpanderControl),
                                                    new PropertyMetadata(IsExpandedHasChanged));
        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }
        /// <summary>
        /// Picks the storyboard from the new value: true begins OpenExpander and false begins
        /// CloseExpander. It reads control.IsExpanded, which already holds e.NewValue here.
        /// </summary>
        private static void IsExpandedHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as CustomExpanderControl;

            if (control == null)
            {
                return;
            }
            if (control.IsExpanded)
            {
                
                var storyboard = control.FindResource("OpenExpander") as Storyboard;
                storyboard.Begin();
            }
            else
            {
                
                var storyboard = control.FindResource("CloseExpander") as Storyboard;
                storyboard.Begin();
            }            
        }


        public static readonly DependencyProperty DisableButtonProperty =
          DependencyProperty.Register("DisableButton", typeof(bool),
                                                    typeof(CustomExpanderControl),
                                                    new PropertyMetadata(IsDisableChanged));
        public bool DisableButton
        {
            get { return (bool)GetValue(DisableButtonProperty); }
            set { SetValue(DisableButtonProperty, value); }
        }
        /// <summary>
        /// Example: setting DisableButton to true while expanded begins only CloseExpander, and
        /// IsExpanded stays true; ButtonClose follows once ExpanderClosedAnimationListener is
        /// raised. Setting it to true while collapsed begins ButtonClose at once. Setting it to
        /// false begins ButtonOpen, and OpenExpander follows only if IsExpanded is true when
        /// ButtonOpenAnimationListener is raised.
        /// </summary>
        private static void IsDisableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as CustomExpanderControl;

            if (control == null)
            {
                return;
            }
            if (control.DisableButton)
            {
                if (control.IsExpanded)
                {
                    var storyboard = control.FindResource("CloseExpander") as Storyboard;
                    storyboard.Begin();
                }
                else
                {
                    var storyboard = control.FindResource("ButtonClose") as Storyboard;
                    storyboard.Begin();
                }
            }
            else
            {

                var storyboard = control.FindResource("ButtonOpen") as Storyboard;
                storyboard.Begin();
            }
        }

        /// <summary>
        /// Checks DisableButton again, so a button re-enabled while CloseExpander ran does not get
        /// closed.
        /// </summary>
        private void OnContinueCloseAnimation(object sender, EventArgs e)
        {
            if (DisableButton)
            {
                var storyboard = FindResource("ButtonClose") as Storyboard;
                storyboard.Begin();
            }
        }

        /// <summary>
        /// A collapsed expander gets only its button reopened, because this checks IsExpanded when
        /// the event is raised.
        /// </summary>
        private void OnContinueOpenAnimation(object sender, EventArgs e)
        {
            if (IsExpanded)
            {
                var storyboard = FindResource("OpenExpander") as Storyboard;
                storyboard.Begin();
            }
        }
        #endregion
        public event EventHandler<EventArgs> ExpanderClosedAnimationListener;
        /// <summary>
        /// Its subscribers include OnContinueCloseAnimation, added in the constructor.
        /// </summary>
        private void CloseExpanderAnimationListener(object sender, EventArgs e)
        {
            ExpanderClosedAnimationListener(sender,e);
        }

        public event EventHandler<EventArgs> ButtonClosedAnimationListener;
        /// <summary>
        /// No handler inside the control is attached to this event, so nothing follows ButtonClose
        /// here.
        /// </summary>
        private void CloseButtonAnimationListener(object sender, EventArgs e)
        {
            ButtonClosedAnimationListener?.Invoke(sender, e);

        }

        public event EventHandler<EventArgs> ButtonOpenAnimationListener;
        private void OpenButtonAnimationListener(object sender, EventArgs e)
        {
            ButtonOpenAnimationListener(sender, e);
        }
        public CustomExpanderControl()
        {
            InitializeComponent();
            ExpanderClosedAnimationListener += OnContinueCloseAnimation;
            ButtonOpenAnimationListener += OnContinueOpenAnimation;
            // False equals the registered default, so no change callback runs and no CloseExpander
            // storyboard begins during construction.
            IsExpanded = false;
        }
       
    }
}
