using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Bentley.SXPlatform.DesktopControls.TitlebarControl.Converters
{
    /// <summary>
    /// Convert <see cref="StatusColor"/> to <see cref="Visibility"/>. Return <see cref="Visibility.Collapsed"/> for <see cref="StatusColor.NA"/> as <see cref="IValueConverter"/>
    /// </summary>
    public class StatusVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only NA hides the element; every other status, including unlisted values, shows it.
            // A null or non-StatusColor value throws.
            if ((StatusColor)value == StatusColor.NA) { return Visibility.Collapsed; }
            // Visible rather than Hidden is returned for all other statuses, while NA uses
            // Collapsed so it takes no layout space.
            return Visibility.Visible;
        }
        /// <summary>
        /// Not supported.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way binding only.
            throw new InvalidOperationException();
        }
    }
}
