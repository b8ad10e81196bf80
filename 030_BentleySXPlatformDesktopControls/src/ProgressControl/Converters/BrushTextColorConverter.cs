/*
 * Turns a boolean into a text brush: false gives green and true gives red. A non-bool value makes
 * the cast throw. The converter is one-way, and ConvertBack always throws
 * InvalidOperationException.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;
using System.Globalization;

namespace Bentley.SXPlatform.DesktopControls.ProgressControl.Converters
{
    public class BrushTextColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(bool)value)
                return new SolidColorBrush(Colors.Green);
            return new SolidColorBrush(Colors.Red);
        }

        public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
        {
            throw new System.InvalidOperationException();
        }
    }
}
