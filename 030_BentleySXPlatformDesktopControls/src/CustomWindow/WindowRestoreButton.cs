using System;
using System.Windows;

namespace Bentley.SXPlatform.DesktopControls.CustomWindow
{
    /// <summary>
    /// The restore button.
    /// </summary>
    public class WindowRestoreButton : WindowButton
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WindowRestoreButton"/> class.
        /// </summary>
        public WindowRestoreButton()
        {
            // The restore icons come from the shared custom-window dictionary, which is loaded
            // again for every new button.
            ResourceDictionary resource = new ResourceDictionary { Source = new Uri("/Bentley.SXP.DesktopControls;Component/CustomWindow/Resources/CustomWindowResourceDictionary.xaml", UriKind.RelativeOrAbsolute) };
            this.Content = resource["WindowButtonRestoreIcon"];
            this.ContentDisabled = resource["WindowButtonRestoreIconDisabled"];
        }
    }
}
