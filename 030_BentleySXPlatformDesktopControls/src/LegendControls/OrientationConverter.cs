using System;
using System.Windows.Data;
using Bentley.SXPlatform.Constructs.Legend;
using System.Windows.Controls;


namespace Bentley.SXPlatform.DesktopControls.LegendControls
{
    /// <summary>
    /// The converter.
    /// </summary>
    internal class OrientationConverter : IValueConverter
    {
        #region IValueConverter Members
        /// <summary>
        /// The convert.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <param name="targetType">
        /// The target type.
        /// </param>
        /// <param name="parameter">
        /// The parameter.
        /// </param>
        /// <param name="culture">
        /// The culture.
        /// </param>
        /// <returns>
        /// The <see cref="object"/>.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // A null value gives the same result as the legend's Horizontal value.
            if (value == null)
            {
                return System.Windows.Controls.Orientation.Horizontal;
            }

            // This is an unboxing cast, so a non-null value of any other type throws
            // InvalidCastException.
            Constructs.Legend.Orientation orientation = (Constructs.Legend.Orientation)value;

            // Every value other than Horizontal maps to Vertical, including any value added to the
            // enum later.
            if (orientation == Constructs.Legend.Orientation.Horizontal)
            {
                return System.Windows.Controls.Orientation.Horizontal;
            }
            else
            {
                return System.Windows.Controls.Orientation.Vertical;
            }

        }

        /// <summary>
        /// The convert back.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <param name="targetType">
        /// The target type.
        /// </param>
        /// <param name="parameter">
        /// The parameter.
        /// </param>
        /// <param name="culture">
        /// The culture.
        /// </param>
        /// <returns>
        /// The <see cref="object"/>.
        /// </returns>
        /// <exception cref="NotImplementedException">
        /// </exception>
        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // The converter is one-way only, so a binding that writes back will throw.
            throw new NotImplementedException();
        }

        #endregion
    }
}   
