/*
 * WPF binding converters that turn booleans into visibility and grid row spans, design status
 * values into brushes and visibility, and ratios into rounded numbers. Every converter is one way
 * and throws InvalidOperationException from ConvertBack. They treat bad input differently. The
 * boolean converters check the runtime type and fall back to a default. The status converters cast
 * directly, so any value that is not a StatusType throws. The ratio converter turns anything that
 * is not a double into 0.
 */
using ConnectionDesignFramework.Design;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace ConnectionVisualization.Converters
{
    public class HelpWindowVisibilityConverter : IValueConverter
    {
        /// <param name="Value">boolean value for parameter </param>
        /// <param name="targetType">Not used</param>
        /// <param name="Parameter">Not used</param>
        /// <param name="culture">Not used</param>
        /// <returns>if the Value is true returns Visible Value else returns a Hide value</returns>
        public object Convert(object Value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value that is not a bool gives Collapsed; true gives Visible and false gives
            // Collapsed, whatever the local name suggests.
            if (Value.GetType() != typeof(bool))
            {
                return Visibility.Collapsed;
            }
            bool tCollapsed = (bool)Value;
            if (tCollapsed)
                return Visibility.Visible;
            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new InvalidOperationException();
        }
    }

    internal class BoolValueToRowSpanConverter : IValueConverter
    {
        /// <param name="value">Value of the UserControls property</param>
        /// <param name="targetType">Type specific to the target property of the binding</param>
        /// <param name="parameter">Value to parameterize the conversion</param>
        /// <param name="culture">Culture context for the conversion</param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value that is not a bool, or true, gives a span of 1. False gives 2 by default, or
            // the parameter run through Convert.ToInt32, so a parameter of "3" gives 3.
            if (value.GetType() != typeof(bool))
            {
                return 1;
            }
            bool tCollapsed = (bool)value;
            if (tCollapsed)
                return 1;
            int tSpan = 2;
            if (parameter != null)
            {
                tSpan = System.Convert.ToInt32(parameter);
            }
            return tSpan;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new InvalidOperationException();
        }
    }

    /// <summary>
    /// Returns the status color from results converter class
    /// </summary>
    public class DesignResultsStatusConverter : IValueConverter
    {
        /// <param name="Value">Design status color</param>
        /// <param name="TargetType">Not used</param>
        /// <param name="Parameter">Not used</param>
        /// <param name="Culture">Not used</param>
        public object Convert(object Value, Type TargetType, object Parameter, CultureInfo Culture)
        {
            // The cast is unchecked, so a boxed value of another type throws InvalidCastException.
            // NotDesigned and any status not listed get a transparent brush.
            var tStatus = (StatusType)Value;
            switch (tStatus)
            {
                case StatusType.HasWarnings:
                    return new SolidColorBrush(Color.FromRgb(228, 172, 8));
                case StatusType.NoGood:
                    return new SolidColorBrush(Color.FromRgb(199, 29, 0));
                case StatusType.NotDesigned:
                    return new SolidColorBrush(Colors.Transparent);
                case StatusType.OK:
                    return new SolidColorBrush(Color.FromRgb(85, 201, 0));
                default:
                    return new SolidColorBrush(Colors.Transparent);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new InvalidOperationException();
        }
    }

    internal class StatusToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only NotDesigned is hidden; every other status value stays visible.
            StatusType tValue = (StatusType)value;
            if (tValue == StatusType.NotDesigned)
            {
                return Visibility.Collapsed;
            }
            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new InvalidOperationException();
        }
    }

    internal class DesignResultsRatioConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double tRatio = 0;
            // Only a boxed double is read, so an int or a float gives 0.
            if (value is double)
            {
                tRatio = (double)value;
            }
            // Rounds to two decimals with the default midpoint-to-even rule: 1.2345 gives 1.23 and
            // 0.125 gives 0.12.
            return Math.Round(tRatio, 2);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new InvalidOperationException();
        }
    }
}
