/*
 * Drives an expander whose shown logic matches CustomExpanderControl member for member. The
 * dependency properties are registered against this type, and storyboards are looked up in this
 * control's resources. IsExpanded selects OpenExpander or CloseExpander. DisableButton selects
 * among CloseExpander, ButtonClose and ButtonOpen. Follow-up storyboards run from handlers that
 * the constructor subscribes to the control's own events. Because lookups happen inside
 * property-change callbacks, the OpenExpander, CloseExpander, ButtonOpen and ButtonClose keys must
 * resolve before either property changes.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media.Animation;


namespace Bentley.SXPlatform.DesktopControls.CustomExpanderControl
{
    public partial class CustomExpanderFromRightControl
    {
        #region Properties

        /// <summary>
        /// The owner type is CustomExpanderFromRightControl, so this ExpanderHeader is a separate
        /// property from the one of the same name on CustomExpanderControl.
        /// </summary>
        public static readonly DependencyProperty ExpanderHeaderProperty =
          DependencyProperty.Register("ExpanderHeader", typeof(string),
                                                        typeof(CustomExpanderFromRightControl),
                                                        new PropertyMetadata());


        public string ExpanderHeader
        {
            get { return (string)GetValue(ExpanderHeaderProperty); }
            set { SetValue(ExpanderHeaderProperty, value); }
        }

        /// <summary>
        /// Typed as object, so an element or a plain data item can be supplied as the body.
        /// </summary>
        public static readonly DependencyProperty ExpanderContentProperty =
          DependencyProperty.Register("ExpanderContent", typeof(object),
                                                         typeof(CustomExpanderFromRightControl),
                                                         new PropertyMetadata());
        public object ExpanderContent
        {
            get { return GetValue(ExpanderContentProperty); }
            set { SetValue(ExpanderContentProperty, value); }
        }

        public static readonly DependencyProperty IsExpandedProperty =
          DependencyProperty.Register("IsExpanded", typeof(bool),
                                                    typeof(CustomExpanderFromRightControl),
                                                    new PropertyMetadata(IsExpandedHasChanged));
        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }
        /// <summary>
        /// True begins OpenExpander and false begins CloseExpander. A cast that yields null returns
        /// early and starts nothing.
        /// </summary>
        private static void IsExpandedHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as CustomExpanderFromRightControl;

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
                                                    typeof(CustomExpanderFromRightControl),
                                                    new PropertyMetadata(IsDisableChanged));
        public bool DisableButton
        {
            get { return (bool)GetValue(DisableButtonProperty); }
            set { SetValue(DisableButtonProperty, value); }
        }
        /// <summary>
        /// Disabling while expanded runs CloseExpander first and leaves IsExpanded true;
        /// ButtonClose comes later through OnContinueCloseAnimation. Disabling while collapsed runs
        /// ButtonClose directly. Enabling runs ButtonOpen, and OnContinueOpenAnimation then reopens
        /// the content only if IsExpanded is still true.
        /// </summary>
        private static void IsDisableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as CustomExpanderFromRightControl;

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
        /// Runs after the expander-closed event; re-reading DisableButton stops ButtonClose if the
        /// button was enabled again in the meantime.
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
        /// Runs after the button-open event; content reopens only when IsExpanded is true at that
        /// moment.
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
        /// Subscribers include OnContinueCloseAnimation, which continues the disable sequence.
        /// </summary>
        private void CloseExpanderAnimationListener(object sender, EventArgs e)
        {
            ExpanderClosedAnimationListener(sender, e);
        }

        public event EventHandler<EventArgs> ButtonClosedAnimationListener;
        private void CloseButtonAnimationListener(object sender, EventArgs e)
        {
            ButtonClosedAnimationListener?.Invoke(sender, e);

        }

        public event EventHandler<EventArgs> ButtonOpenAnimationListener;
        /// <summary>
        /// Subscribers include OnContinueOpenAnimation, which continues the enable sequence.
        /// </summary>
        private void OpenButtonAnimationListener(object sender, EventArgs e)
        {
            ButtonOpenAnimationListener(sender, e);
        }
        /// <summary>
        /// The two subscriptions make every instance chain its storyboards without any outside
        /// wiring.
        /// </summary>
        public CustomExpanderFromRightControl()
        {
            InitializeComponent();
            ExpanderClosedAnimationListener += OnContinueCloseAnimation;
            ButtonOpenAnimationListener += OnContinueOpenAnimation;
            // Matches the registered default of false, so no callback fires and no closing
            // storyboard begins when the control is built.
            IsExpanded = false;
        }
        

    }
}
