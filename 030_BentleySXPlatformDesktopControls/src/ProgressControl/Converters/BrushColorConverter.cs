/*
 * Turns a boolean into a brush for the progress control: false gives a fixed RGB brush and true
 * gives red. The value must be a boxed bool. The converter is one-way, and ConvertBack throws
 * InvalidOperationException.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;
using System.Globalization;

namespace Bentley.SXPlatform.DesktopControls.ProgressControl.Converters
{
    public class BrushColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(bool)value)
                return new SolidColorBrush(Color.FromRgb(22, 155, 213));
            return new SolidColorBrush(Colors.Red);
        }

        public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
        {
            throw new System.InvalidOperationException();
        }
    }
}
