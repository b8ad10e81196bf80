using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Bentley.SXPlatform.DesktopControls.ModelImage
{  
    /// <summary>
    /// Class helping in converting boolean type to horizontal alignment type
    /// </summary>
    internal class HorizontalAlignmentConverter : IValueConverter
    {
        /// <summary>
        /// Converting boolean to horizontal alignment type
        /// </summary>
        /// <param name="value">The value, which will be checked</param>
        /// <param name="targetType">Type to which convert</param>
        /// <param name="parameter">Optional parameter</param>
        /// <param name="culture">The culture representing the language</param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The cast throws InvalidCastException on a null or non-bool value, so the binding
            // source must always supply a bool.
            if ((bool)value == true)
            {
                // true places the content on the left; false places it on the right.
                return HorizontalAlignment.Left;
            }
            else
            {
                return HorizontalAlignment.Right;
            }
        }
        /// <summary>
        /// Invalid operation in this example, but must have in the file because the implementation of the IValueConverter interface
        /// </summary>
        /// <exception cref="InvalidOperationException"></exception>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only one-way bindings can use this converter; a TwoWay binding that writes back
            // would throw here.
            throw new InvalidOperationException();
        }
    }
}
