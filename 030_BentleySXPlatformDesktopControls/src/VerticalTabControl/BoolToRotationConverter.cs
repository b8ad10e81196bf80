/*
 * Maps a boolean expanded flag to a rotation angle in degrees for one-way WPF binding: true gives
 * 180, false gives 0.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Bentley.SXPlatform.DesktopControls.VerticalTabControl
{
    public class BoolToRotationConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unboxing cast throws on null or any non-bool value, so the bound source must be
            // a bool.
            bool expanded = (bool)value;
            if (expanded)
            {
                return 180.0;
            }
            else
            {
                return 0.0;
            }
            
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Conversion is one-way; any binding that writes back throws here.
            throw new InvalidOperationException();
        }
    }
}
