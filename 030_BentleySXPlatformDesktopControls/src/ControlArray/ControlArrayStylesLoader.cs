using System;
using System.Windows;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
{
    /// <summary>
    /// Loads the styles of the control arrays' items.
    /// </summary>
    internal class ControlArrayStylesLoader
    {
        public ResourceDictionary Load()
        {
            return new ResourceDictionary { Source = new Uri("/Bentley.SXP.DesktopControls;component/ControlArray/Resources/ControlArrayResourceDictionary.xaml", UriKind.Relative) };
        }
    }
}
