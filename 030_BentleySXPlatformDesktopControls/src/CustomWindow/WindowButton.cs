/*
 * Title-bar button whose constructor hooks IsEnabledChanged to swap content: disabling saves the
 * current Content in m_ContentEnabled and shows ContentDisabled, and enabling puts the saved
 * content back.
 */
using System.Windows;
using System.Windows.Controls;

namespace Bentley.SXPlatform.DesktopControls.CustomWindow
{
    /// <summary>
    /// A button of a window's title bar that shows ContentDisabled in place of its content while it
    /// is disabled.
    /// </summary>
    public class WindowButton : Button
    {
        public static readonly DependencyProperty ContentDisabledProperty = DependencyProperty.Register(nameof(ContentDisabled), typeof(object), typeof(WindowButton));

        /// <summary>
        /// Holds the content saved at the last disabling; it is written only when the button is
        /// disabled and read only when it is enabled.
        /// </summary>
        private object m_ContentEnabled;

        public WindowButton()
        {
            IsEnabledChanged += (sender, e) =>
            {
                // With no ContentDisabled set, enabling and disabling leave Content untouched.
                if (ContentDisabled == null)
                {
                    return;
                }
                if ((bool)e.NewValue)
                {
                    Content = m_ContentEnabled;
                }
                else
                {
                    m_ContentEnabled = Content;
                    Content = ContentDisabled;
                }
            };
        }

        public object ContentDisabled
        {
            get { return GetValue(ContentDisabledProperty); }
            set { SetValue(ContentDisabledProperty, value); }
        }
    }
}
