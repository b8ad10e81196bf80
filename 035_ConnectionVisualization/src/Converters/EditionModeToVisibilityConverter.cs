/*
 * Maps a ConnectionPadEditMode value to visibility for one-way bindings: only TemplateEdition
 * shows the element, and every other mode collapses it.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ConnectionVisualization.Converters
{
    class EditionModeToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The unboxing cast throws when the bound value is null or not a
            // ConnectionPadEditMode.
            ConnectionPadEditMode Mode = (ConnectionPadEditMode)value;

            if (Mode == ConnectionPadEditMode.TemplateEdition)
                return Visibility.Visible;

            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new InvalidOperationException();
        }
    }
}
