using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.TitlebarControl.Converters
{
    /// <summary>
    /// Convert <see cref="StatusColor"/> to <see cref="System.Windows.Media.Color"/> for Border (with <see cref="SolidColorBrush"/>) as <see cref="IValueConverter"/>
    /// </summary>
    public class BorderColorConverter : IValueConverter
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
        #region ColorDefinition
        private SolidColorBrush ColorBrush(StatusColor Status)
        {
            Color C;
            // Unlike the background converter, NA has no case here, so it falls to the default and
            // gets the same border as Green.
            switch (Status)
            {
                case StatusColor.Green:
                    C = Color.FromRgb(0, 255, 0);
                    break;
                case StatusColor.Yellow:
                    C = Color.FromRgb(255, 225, 0);
                    break;
                case StatusColor.Red:
                    C = Color.FromRgb(255, 0, 0);
                    break;
                default:
                    C = Color.FromRgb(0,255, 0);
                    break;
            }
            // A new brush is created on every call, not a cached one.
            return new SolidColorBrush(C);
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
