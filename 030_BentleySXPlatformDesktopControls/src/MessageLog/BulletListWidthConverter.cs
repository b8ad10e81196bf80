/*
 * Binding converter that shrinks a width by a fixed 30 units, so 200 becomes 170. The value must
 * be a boxed double, and converting back always throws.
 */
using System;
using System.Windows.Data;

namespace Bentley.SXPlatform.DesktopControls.MessageLog
{
    internal class BulletListWidthConverter:IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var totalSize = (double)value;

            const double offset = 30.0;

            return totalSize - offset;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new InvalidOperationException();
        }
    }
}
