using System;
using System.Windows;
using System.Windows.Data;

namespace Bentley.SXPlatform.DesktopControls.LegendControls
{
    /// <summary>
    /// Maps a boolean binding value to one of two Visibility values that are set as properties,
    /// usually in markup.
    /// </summary>
    public class ValuesRangeVisibilityConverter : IValueConverter
    {   
        /// <summary>
        /// If left unset, both properties hold the enum default, Visible.
        /// </summary>
        public Visibility True
        {
            get;
            set;
        }
        public Visibility False
        {
            get;
            set;
        }

        public virtual object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only a boxed true gives True; false, null or any non-bool value gives False.
            return value is bool && (bool)value ? True : False;
        }
        public virtual object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new InvalidOperationException("This converter does not convert back");
        }
    }
}
