/*
 * One-way converter that maps a DrawingImage to one of two icon sizes by its width: wider than 16
 * gives 24, otherwise 16, and a null value gives 0.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.MatrixToolbar
{
    public class IconSizeToImageSizeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (null == value)
            {
                return 0;
            }

            DrawingImage img = value as DrawingImage;

            // For example, a width of 20 gives 24, while exactly 16 gives 16.
            if (img.Width > 16)
            {
                return 24;
            }
            else
            {
                return 16;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
    }
}
