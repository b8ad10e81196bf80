using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.TitlebarControl.Converters
{
    /// <summary>
    /// Convert <see cref="StatusColor"/> to <see cref="Color"/> (with <see cref="LinearGradientBrush"/>) for Background as <see cref="IValueConverter"/>
    /// </summary>
    public class BackgroundColorConverter : IValueConverter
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
            // The value must be a boxed StatusColor; any other type, or null, throws
            // InvalidCastException.
            return ColorBrush((StatusColor)value);
        }

        #region Color Definition
        private LinearGradientBrush ColorBrush(StatusColor Status)
        {
            Color C1;
            Color C2;
            // C1 is the top colour and C2 a darker bottom shade, for example Red gives 255,0,0
            // fading to 194,0,0.
            switch (Status)
            {
                case StatusColor.Green:
                    C1 = Color.FromRgb(0, 255, 0);
                    C2 = Color.FromRgb(0, 194, 0);
                    break;
                case StatusColor.Yellow:
                    C1 = Color.FromRgb(255, 199, 4);
                    C2 = Color.FromRgb(255, 190, 0);
                    break;
                case StatusColor.Red:
                    C1 = Color.FromRgb(255, 0, 0);
                    C2 = Color.FromRgb(194, 0, 0);
                    break;
                case StatusColor.NA:
                    C1 = Color.FromRgb(140, 140, 140);
                    C2 = Color.FromRgb(95, 95, 95);
                    break;
                // Any unlisted status value is drawn like Green.
                default:
                    C1 = Color.FromRgb(0, 255, 0);
                    C2 = Color.FromRgb(0, 194, 0);
                    break;
            }
            // A vertical gradient running from the top centre (0.5,0) to the bottom centre
            // (0.5,1).
            return new LinearGradientBrush()
            {
                StartPoint = new Point(0.5, 0),
                EndPoint = new Point(0.5, 1),
                GradientStops =
                {
                    new GradientStop(C1, 0.0),
                    new GradientStop(C2, 1.0)
                }
            };
        }
        #endregion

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
