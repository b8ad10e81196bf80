/*
 * Implements a modal message box whose caption, message, icon, button set and "don't show again"
 * check box are driven by dependency properties. Setting IconContent or ResponseButton runs a
 * change callback that fills the icon image or adds buttons to ResponseButtonPanel. Each added
 * button stores its MessageDlgResult and closes the window. ShowDlg blocks until that happens;
 * Result then reports the choice with the check box state, and Reset clears texts, icon and
 * buttons so the instance can be set up again.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Bentley.SXPlatform.Constructs.MessageDlg;
using Bentley.SXPlatform.DesktopControls.MessageDlg;
using Bentley.SXPlatform.Core.Resources;
using Color = System.Windows.Media.Color;
using Point = System.Windows.Point;

namespace Bentley.SXPlatform.DesktopControls.MessageDlg
{
    /// <summary>
    /// Interaction logic for MessageWindowModal.xaml
    /// </summary>

    // Modal messagebox
    public partial class MessageWindowModal : Window
    {
        #region - Properties -
        /// <summary>
        /// Set by the clicked response or help button just before Close; Result reads it after
        /// ShowDlg returns.
        /// </summary>
        private MessageDlgResult m_result;

        public static readonly DependencyProperty CaptionContentProperty =
            DependencyProperty.Register("CaptionContent", typeof(string), typeof(MessageWindowModal),
                 new PropertyMetadata(string.Empty));

        public string CaptionContent
        {
            get { return (string)GetValue(CaptionContentProperty); }
            set { SetValue(CaptionContentProperty, value); }
        }

        //---------------------------------------------------------------------------
        #region IconContent
        public static readonly DependencyProperty IconContentProperty =
            DependencyProperty.Register("IconContent", typeof(MessageDlgIcon), typeof(MessageWindowModal),
            new PropertyMetadata(UpdateIconContent));

        public MessageDlgIcon IconContent
        {
            get { return (MessageDlgIcon)GetValue(IconContentProperty); }
            set { SetValue(IconContentProperty, value); }
        }

        /// <summary>
        /// Dependency property callbacks are static, so this forwards to the instance. WPF runs it
        /// only when the value actually changes, so assigning the same icon twice neither reloads
        /// the image nor replays the sound.
        /// </summary>
        private static void UpdateIconContent(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MessageWindowModal modalWindow = d as MessageWindowModal;
            if (modalWindow == null)
                return;

            modalWindow.UpdateIconContent((MessageDlgIcon)e.NewValue);
        }

        //------------------------------------------------------------------------------
        private void UpdateIconContent(MessageDlgIcon messageDlgIcon)
        {
            // Each icon kind loads the matching Windows system icon and plays a system sound. None
            // clears the image, which ShowDlg then collapses.
            switch (messageDlgIcon)
            {
                case MessageDlgIcon.Error:
                    IconImage.Source = ToImageSource(SystemIcons.Error);
                    SystemSounds.Hand.Play();
                    break;
                case MessageDlgIcon.Information:
                    IconImage.Source = ToImageSource(SystemIcons.Information);
                    SystemSounds.Asterisk.Play();
                    break;
                case MessageDlgIcon.Question:
                    IconImage.Source = ToImageSource(SystemIcons.Question);
                    SystemSounds.Exclamation.Play();
                    break;
                case MessageDlgIcon.Warning:
                    IconImage.Source = ToImageSource(SystemIcons.Warning);
                    SystemSounds.Beep.Play();
                    break;
                case MessageDlgIcon.None:
                    IconImage.Source = null;
                    break;
                default:
                    break;
            }
        }

        private ImageSource ToImageSource(Icon icon)
        {
            // Turns the GDI icon handle into a WPF bitmap; Int32Rect.Empty takes the whole icon.
            ImageSource imageSource = Imaging.CreateBitmapSourceFromHIcon(icon.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());

            return imageSource;
        }
        #endregion

        //---------------------------------------------------------------------------
        #region MessageContent
        public static readonly DependencyProperty MessageContentProperty =
            DependencyProperty.Register("MessageContent", typeof(string), typeof(MessageWindowModal),
            new PropertyMetadata(string.Empty));

        public string MessageContent
        {
            get { return (string)GetValue(MessageContentProperty); }
            set { SetValue(MessageContentProperty, value); }
        }
        #endregion
        //---------------------------------------------------------------------------
        #region IsNotShowAgainCheckBoxVisible
        public static readonly DependencyProperty IsNotShowAgainCheckBoxVisibleProperty =
                DependencyProperty.Register("IsNotShowAgainCheckBoxVisible", typeof(bool), typeof(MessageWindowModal));

        /// <summary>
        /// Registered without metadata, so it defaults to false; Result ignores the check box
        /// unless this is true.
        /// </summary>
        public bool IsNotShowAgainCheckBoxVisible
        {
            get { return (bool)GetValue(IsNotShowAgainCheckBoxVisibleProperty); }
            set { SetValue(IsNotShowAgainCheckBoxVisibleProperty, value); }
        }
        #endregion
        //---------------------------------------------------------------------------
        #region ResponseButton
        public static readonly DependencyProperty ResponseButtonProperty =
            DependencyProperty.Register("ResponseButton", typeof(MessageDlgButton), typeof(MessageWindowModal),
            new PropertyMetadata(UpdateResponseButton));

        public MessageDlgButton ResponseButton
        {
            get { return (MessageDlgButton)GetValue(ResponseButtonProperty); }
            set { SetValue(ResponseButtonProperty, value); }
        }

        /// <summary>
        /// Runs only on an actual change of value. Buttons are appended to the panel, not replaced,
        /// so Reset clears the panel before a new set is added.
        /// </summary>
        private static void UpdateResponseButton(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MessageWindowModal modalWindow = d as MessageWindowModal;
            if (modalWindow == null)
                return;

            modalWindow.UpdateResponseButton((MessageDlgButton)e.NewValue);
        }

        //------------------------------------------------------------------------------
        private void UpdateResponseButton(MessageDlgButton messageDlgButton)
        {
            // Buttons are added in this order, and the first one gets focus on load. OkCancel and
            // YesNo use ButtonCaptions only when it has at least two entries; YesNoCancel needs
            // three. Otherwise, localized defaults are used. For example, YesNo with captions
            // {"Save", "Discard"} makes "Save" return YES and "Discard" return NO. Ok and any
            // other value add one localized OK button.
            switch (messageDlgButton)
            {
                case MessageDlgButton.Ok:
                    {
                        ResponseButtonPanel.Children.Add(CreateButton(LanguageStrings.BUTTON_OK, MessageDlgResult.OK));
                        break;
                    }
                case MessageDlgButton.OkCancel:
                    {
                        if (ButtonCaptions != null && ButtonCaptions.Length > 1)
                        {
                            ResponseButtonPanel.Children.Add(CreateButton(ButtonCaptions[0], MessageDlgResult.OK));
                            ResponseButtonPanel.Children.Add(CreateButton(ButtonCaptions[1], MessageDlgResult.CANCEL));
                        }
                        else
                        {
                            ResponseButtonPanel.Children.Add(CreateButton(LanguageStrings.BUTTON_OK, MessageDlgResult.OK));
                            ResponseButtonPanel.Children.Add(CreateButton(LanguageStrings.BUTTON_CANCEL, MessageDlgResult.CANCEL));
                        }
                        break;
                    }
                case MessageDlgButton.YesNo:
                    {
                        if (ButtonCaptions != null && ButtonCaptions.Length > 1)
                        {
                            ResponseButtonPanel.Children.Add(CreateButton(ButtonCaptions[0], MessageDlgResult.YES));
                            ResponseButtonPanel.Children.Add(CreateButton(ButtonCaptions[1], MessageDlgResult.NO));
                        }
                        else
                        {
                            ResponseButtonPanel.Children.Add(CreateButton(LanguageStrings.TXT_BOOLYES, MessageDlgResult.YES));
                            ResponseButtonPanel.Children.Add(CreateButton(LanguageStrings.TXT_BOOLNO, MessageDlgResult.NO));
                        }
                        break;
                    }
                case MessageDlgButton.YesNoCancel:
                    {
                        if (ButtonCaptions != null && ButtonCaptions.Length > 2)
                        {
                            ResponseButtonPanel.Children.Add(CreateButton(ButtonCaptions[0], MessageDlgResult.YES));
                            ResponseButtonPanel.Children.Add(CreateButton(ButtonCaptions[1], MessageDlgResult.NO));
                            ResponseButtonPanel.Children.Add(CreateButton(ButtonCaptions[2], MessageDlgResult.CANCEL));
                        }
                        else
                        {
                            ResponseButtonPanel.Children.Add(CreateButton(LanguageStrings.TXT_BOOLYES, MessageDlgResult.YES));
                            ResponseButtonPanel.Children.Add(CreateButton(LanguageStrings.TXT_BOOLNO, MessageDlgResult.NO));
                            ResponseButtonPanel.Children.Add(CreateButton(LanguageStrings.BUTTON_CANCEL, MessageDlgResult.CANCEL));
                        }
                        break;
                    }
                default:
                    {
                        ResponseButtonPanel.Children.Add(CreateButton(LanguageStrings.BUTTON_OK, MessageDlgResult.OK));
                        break;
                    }
            }
        }

        private Button CreateButton(string text, MessageDlgResult result)
        {
            Button button = new Button();
            button.Content = text;
            button.VerticalAlignment = VerticalAlignment.Center;
            button.HorizontalAlignment = HorizontalAlignment.Center;

            // The anonymous handler captures this button's result. Close ends the ShowDialog call
            // in ShowDlg, after which Result can be read.
            button.Click += delegate
                            {
                                this.m_result = result;
                                this.Close();
                            };

            return button;
        }

        /// <summary>
        /// Read only inside the ResponseButton callback, so these must be assigned before
        /// ResponseButton; entries beyond the needed count are ignored.
        /// </summary>
        public string[] ButtonCaptions { get; set; }
        #endregion

        #endregion
        //---------------------------------------------------------------------------
        #region - Events
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Gives keyboard focus to the first response button; with an empty panel nothing is
            // focused.
            if (ResponseButtonPanel.Children.Count > 0)
            {
                Button defaultButton = ResponseButtonPanel.Children[0] as Button;
                defaultButton.Focus();
            }
        }

        //---------------------------------------------------------------------------
        // move
        private void Thumb_DragDelta(object sender, System.Windows.Controls.Primitives.DragDeltaEventArgs e)
        {
            // The thumb reports how far the pointer moved since the last event, so adding it to
            // Left and Top drags the window along.
            Left += e.HorizontalChange;
            Top += e.VerticalChange;
        }

        //---------------------------------------------------------------------------
        private void Button_Click(object sender, RoutedEventArgs e)
            {
                // Reports HELP through Result.
                this.m_result = MessageDlgResult.HELP;
                this.Close();
            }

            #endregion
        //---------------------------------------------------------------------------
        #region - Methods

        public MessageWindowModal()
        {
            // InitializeComponent creates IconImage, ResponseButtonPanel and chbDontShowAgain,
            // which the property callbacks and ShowDlg use.
            this.InitializeComponent();

            try
            {
                // Prefers the window named "MainWindow" as owner. SingleOrDefault throws when more
                // than one window matches, and the catch then falls back to the active window. If
                // none is named so, the owner is null and no fallback is tried.
                this.Owner = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.Name == "MainWindow");
            }
            catch ( Exception )
            {
                this.Owner = Application.Current.Windows.OfType<Window>().SingleOrDefault( x => x.IsActive );
            }
        }

        private void ClearButtons()
        {
            ResponseButtonPanel.Children.Clear();
        }

        public void ShowDlg()
        {
            // The check box label comes from the localized strings each time the dialog is shown.
            chbDontShowAgain.Content = LanguageStrings.LABEL_DONTSHOWAGAIN;

            // Hides the image area when no icon image was set, so it takes no space.
            if (IconImage.Source == null)
                IconImage.Visibility = Visibility.Collapsed;

            // A caller may have set an override cursor, such as a wait cursor. It is cleared while
            // the dialog is open and restored in finally, even if ShowDialog throws.
            Cursor current = Mouse.OverrideCursor;

            try
            {
                Mouse.OverrideCursor = null;
                this.Activate();
                ShowDialog();
            }
            finally
            {
                Mouse.OverrideCursor = current;
            }
        }

        public MessageResult Result
        {
            get
            {
                // IsChecked is a nullable bool. The check box state counts only when the check box
                // is shown; otherwise the second value is false.
                if (IsNotShowAgainCheckBoxVisible)
                    return new MessageResult(this.m_result, (bool)chbDontShowAgain.IsChecked);
                else
                    return new MessageResult(this.m_result, false);
            }
        }

        public void Reset()
        {
            // ResponseButton keeps its value, and its callback fires only on a change, so buttons
            // appear again only when a different button set is assigned.
            MessageContent = string.Empty;
            CaptionContent = string.Empty;
            IconContent = MessageDlgIcon.None;
            ClearButtons();
        }

        #endregion
        //---------------------------------------------------------------------------
    //--
    }
    //---------------------------------------------------------------------------
}
