/*
 * One-way WPF value converter that turns an RGBA colour value into a SolidColorBrush for bindings.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;
using SXP = Bentley.SXPlatform;

namespace Bentley.SXPlatform.DesktopControls.LegendControls
{
    public class RGBAToBrushConverter : IValueConverter
    {
        #region IValueConverter Members
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The cast expects an RGBAColor, and any other bound value makes it throw. The alpha
            // channel maps to ARGB's first byte.
            SXP.Core.Drawing.RGBAColor color = (SXP.Core.Drawing.RGBAColor)value;

            SolidColorBrush solidColorBrush = new SolidColorBrush(Color.FromArgb(color.alpha, color.red, color.green, color.blue));

            return solidColorBrush;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only one-way bindings are supported; any write-back attempt throws.
            throw new InvalidOperationException("This converter does not convert back");
        }
        #endregion
    }
}
