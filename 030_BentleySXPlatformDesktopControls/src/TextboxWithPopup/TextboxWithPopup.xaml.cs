/*
 * Wraps a text box with a caption, an error popup and an overlay text block that stands in for a
 * value that is not defined, exposing their settings as dependency properties. Changing
 * IsUndefined shows or collapses the overlay, and the focus handlers then hide it while editing
 * and restore it when focus leaves with empty text. Arrow keys at the edges of the text are not
 * consumed by the text box but raised through ExclusiveNavigationArrowKey. A first click on the
 * text box only gives it focus, so the select-all done on focus is kept.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Core.Resources;
using Bentley.SXPlatform.DesktopControls.ControlArray;

// ReSharper disable once CheckNamespace
namespace Bentley.SXPlatform.DesktopControls.TextboxWithPopup
{
    /// <summary>
    /// Interaction logic for TextboxWithPopup.xaml
    /// </summary>
    public partial class TextboxWithPopup
    {
        public TextboxWithPopup()
        {
            // Creates the named XAML elements (textBlockIsDifferent, dataTextBox, ErrorPopUp,
            // textCaption) that every handler below reads.
            InitializeComponent();
        }
        #region Dependency Stuff

        /// <summary>
        /// The change callback runs only when the value actually changes, so the overlay follows
        /// IsUndefined without any explicit refresh call.
        /// </summary>
        public static readonly DependencyProperty IsUndefinedProperty =
            DependencyProperty.Register("IsUndefined", typeof(bool), typeof(TextboxWithPopup), new PropertyMetadata(UpdateIsUndefinedProperty));

        public bool IsUndefined
        {
            get { return (bool)GetValue(IsUndefinedProperty); }
            set { SetValue(IsUndefinedProperty, value); }
        }

        private static void UpdateIsUndefinedProperty(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The callback is static and shared, so it checks the instance type before forwarding.
            if (!(d is TextboxWithPopup textboxCtrl))
                return;
            textboxCtrl.UpdateIsUndefined((bool)e.NewValue);
        }

        private void UpdateIsUndefined(bool value)
        {
            // Collapsed rather than Hidden, so the overlay takes no layout space when the value is
            // defined.
            if (value)
                textBlockIsDifferent.Visibility = Visibility.Visible;
            else
                textBlockIsDifferent.Visibility = Visibility.Collapsed;
        }

        public static readonly DependencyProperty HintProperty =
            DependencyProperty.Register("Hint", typeof(string), typeof(TextboxWithPopup));

        public string Hint
        {
            get { return (string)GetValue(HintProperty); }
            set { SetValue(HintProperty, value); }
        }
        /// <summary>
        /// A non-empty message opens ErrorPopUp each time the text box gains focus; an empty or
        /// null message leaves it closed.
        /// </summary>
        public static readonly DependencyProperty ErrorMessageProperty =
            DependencyProperty.Register("ErrorMessage", typeof(string), typeof(TextboxWithPopup));

        public string ErrorMessage
        {
            get { return (string)GetValue(ErrorMessageProperty); }
            set { SetValue(ErrorMessageProperty, value); }
        }

        public static readonly DependencyProperty EditorWidthProperty =
            DependencyProperty.Register("EditorWidth", typeof(double), typeof(TextboxWithPopup));

        public double EditorWidth
        {
            get { return (double)GetValue(EditorWidthProperty); }
            set { SetValue(EditorWidthProperty, value); }
        }

        public static readonly DependencyProperty EditorIsEnabledProperty =
            DependencyProperty.Register("EditorIsEnabled", typeof(bool), typeof(TextboxWithPopup));

        public bool EditorIsEnabled
        {
            get { return (bool)GetValue(EditorIsEnabledProperty); }
            set { SetValue(EditorIsEnabledProperty, value); }
        }

        public static readonly DependencyProperty EditorIsReadOnlyProperty =
            DependencyProperty.Register("EditorIsReadOnly", typeof(bool), typeof(TextboxWithPopup), new PropertyMetadata(UpdateREadonly));

        public bool EditorIsReadOnly
        {
            get { return (bool)GetValue(EditorIsReadOnlyProperty); }
            set { SetValue(EditorIsReadOnlyProperty, value); }
        }

        private static void UpdateREadonly(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        public static readonly DependencyProperty EditorIsFocusableProperty =
            DependencyProperty.Register("EditorIsFocusable", typeof(bool), typeof(TextboxWithPopup));

        public bool EditorIsFocusable
        {
            get { return (bool)GetValue(EditorIsFocusableProperty); }
            set { SetValue(EditorIsFocusableProperty, value); }
        }

        public static readonly DependencyProperty EditorIsTabStopProperty =
            DependencyProperty.Register("EditorIsTabStop", typeof(bool), typeof(TextboxWithPopup));

        public bool EditorIsTabStop
        {
            get { return (bool)GetValue(EditorIsTabStopProperty); }
            set { SetValue(EditorIsTabStopProperty, value); }
        }

        public static readonly DependencyProperty EditorTextProperty =
            DependencyProperty.Register("EditorText", typeof(string), typeof(TextboxWithPopup));

        public string EditorText
        {
            get { return (string)GetValue(EditorTextProperty); }
            set { SetValue(EditorTextProperty, value); }
        }

        public static readonly DependencyProperty ConsiderTextWrappingProperty =
            DependencyProperty.Register("ConsiderTextWrapping", typeof(bool), typeof(TextboxWithPopup));

        public bool ConsiderTextWrapping
        {
            get { return (bool)GetValue(ConsiderTextWrappingProperty); }
            set { SetValue(ConsiderTextWrappingProperty, value); }
        }

        /// <summary>
        /// EditorHeight defaults to 24.0, whereas EditorWidth has no metadata and so defaults to
        /// 0.0.
        /// </summary>
        public static readonly DependencyProperty EditorHeightProperty =
            DependencyProperty.Register("EditorHeight", typeof(double), typeof(TextboxWithPopup), new PropertyMetadata(24.0));

        public double EditorHeight
        {
            get { return (double)GetValue(EditorHeightProperty); }
            set { SetValue(EditorHeightProperty, value); }
        }

        public static readonly DependencyProperty CaptionProperty =
            DependencyProperty.Register("Caption", typeof(string), typeof(TextboxWithPopup), new PropertyMetadata(OnCaptionChange));

        public string Caption
        {
            get { return (string)GetValue(CaptionProperty); }
            set { SetValue(CaptionProperty, value); }
        }

        /// <summary>
        /// The cast assumes the property is only set on a TextboxWithPopup, since it is registered
        /// for that owner type.
        /// </summary>
        private static void OnCaptionChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TextboxWithPopup me = (TextboxWithPopup)d;
            me.ShowCaption();
        }

        /// <summary>
        /// Only sets the caption visible; nothing in this class collapses it again, even when
        /// Caption becomes null.
        /// </summary>
        public void ShowCaption()
        {
            textCaption.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// A plain read-only property returning the localized label, not a dependency property.
        /// </summary>
        public string VariousValues => LanguageStrings.LABEL_VARIOUS;

        #endregion

        private void dataTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // Opening the popup on focus lets the error show while the user edits.
            if (!string.IsNullOrEmpty(ErrorMessage))
                ErrorPopUp.IsOpen = true;
            // Hides the overlay only when editing is allowed, so a read-only undefined value keeps
            // showing its overlay.
            if (IsUndefined && EditorIsReadOnly == false)
                textBlockIsDifferent.Visibility = Visibility.Collapsed;
            (sender as TextBox).SelectAll();
        }

        /// <summary>
        /// Runs in the preview phase so the text box has not yet moved the caret when the edge
        /// checks below are made.
        /// </summary>
        private void dataTextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var tb = sender as TextBox;
            switch (e.Key)
            {
                // With text "abc" and the caret at 0, Left raises a Left navigation event and is
                // marked handled; with the caret at 2 the text box moves the caret as usual.
                case Key.Left when tb.SelectionLength == 0 && tb.CaretIndex == 0:
                    OnExclusiveNavigationArrowKey(sender, new NavigationOptionsEventArgs(NavigationArrowDirection.Left));
                    e.Handled = true;
                    break;
                // The caret equals Text.Length only at the end, for example 3 for "abc".
                case Key.Right when tb.SelectionLength == 0 && tb.CaretIndex == tb.Text.Length:
                    OnExclusiveNavigationArrowKey(sender, new NavigationOptionsEventArgs(NavigationArrowDirection.Right));
                    e.Handled = true;
                    break;
                // GetLineIndexFromCharacterIndex is zero-based, so adding one and comparing to 1
                // means the selection starts on the first line.
                case Key.Up when tb.GetLineIndexFromCharacterIndex(tb.SelectionStart) + 1 == 1:
                    OnExclusiveNavigationArrowKey(sender, new NavigationOptionsEventArgs(NavigationArrowDirection.Up));
                    e.Handled = true;
                    break;
                // For a two-line text, LineCount is 2, so Down is raised only when the selection
                // starts on line index 1.
                case Key.Down when tb.GetLineIndexFromCharacterIndex(tb.SelectionStart) + 1 == tb.LineCount:
                    OnExclusiveNavigationArrowKey(sender, new NavigationOptionsEventArgs(NavigationArrowDirection.Down));
                    e.Handled = true;
                    break;
                // Enter moves focus onward but is not marked handled.
                case Key.Enter:
                    dataTextBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    break;
            }
        }

        /// <summary>
        /// Raised with the text box as sender, letting a container move focus between editors when
        /// the caret is at an edge.
        /// </summary>
        public event EventHandler<NavigationOptionsEventArgs> ExclusiveNavigationArrowKey;

        private void OnExclusiveNavigationArrowKey(object sender, NavigationOptionsEventArgs args)
        {
            ExclusiveNavigationArrowKey?.Invoke(sender, args);
        }

        private void dataTextBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The original source may be an inner part of the text box template, so the loop walks
            // up the visual tree to find the TextBox itself.
            DependencyObject dep = e.OriginalSource as UIElement;

            // iteratively traverse the visual tree
            while ((dep != null) && !(dep is TextBox))
                dep = VisualTreeHelper.GetParent(dep);

            if (dep != null)
            {
                var textBox = (TextBox)dep;
                // Handling the click only when focus is absent lets the focus handler's SelectAll
                // stand; later clicks pass through and place the caret normally.
                if (!textBox.IsKeyboardFocusWithin)
                {
                    textBox.Focus();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Clicking the overlay forwards focus to the real text box beneath it.
        /// </summary>
        private void undefineddataTextBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            dataTextBox.Focus();
            // Hidden keeps the overlay's layout space, unlike the Collapsed used elsewhere.
            textBlockIsDifferent.Visibility = Visibility.Hidden;
        }

        private void dataTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // The popup is closed on every focus loss, whatever the error message.
            ErrorPopUp.IsOpen = false;
            // Typed text keeps the overlay hidden, since an entered value replaces the undefined
            // marker.
            if (string.IsNullOrEmpty(dataTextBox.Text) && IsUndefined)
                textBlockIsDifferent.Visibility = Visibility.Visible;
        }
    }
}
