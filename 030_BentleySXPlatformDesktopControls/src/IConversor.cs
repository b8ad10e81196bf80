using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.DesktopControls
{
    internal class DoubleConversor : IConversor
    {
        /// <summary>
        /// Null is returned unchanged; anything else is formatted as a double string.
        /// </summary>
        public object Convert(object value)
        {
            if (value == null) { return value; }

            if(typeof(double).IsAssignableFrom(value.GetType()))
            {
                return ((double)value).ToSmartString();
            }
            else if(typeof(double?).IsAssignableFrom(value.GetType()))
            {
                return ((double?)value).Value.ToSmartString();
            }

            return System.Convert.ToDouble(value).ToSmartString();
        }

        /// <summary>
        /// Null and blank strings are returned as they are so an empty field does not fail parsing.
        /// </summary>
        public object ConvertBack(object value)
        {
            if (value == null) { return value; }
            if (string.IsNullOrWhiteSpace(value.ToString())) { return value; }
            // Parsing uses the current thread culture, not the binding culture.
            return System.Convert.ToDouble(value);
        }
    }

    internal class IntegerConversor : IConversor
    {
        /// <summary>
        /// Values pass through without change; only the way back parses.
        /// </summary>
        public object Convert (object value)
        {
            return value;
        }

        /// <summary>
        /// Blank input is returned unchanged; text such as "1.5" throws instead of rounding.
        /// </summary>
        public object ConvertBack(object value)
        {
            if (value == null) { return value;}
            if (string.IsNullOrWhiteSpace (value.ToString ())) { return value; }
            return System.Convert.ToInt32(value);
        }
    }

    public class IntegerValueConverter : System.Windows.Data.IValueConverter
    {
         private IntegerConversor m_intConversor = null;

        public IntegerValueConverter()
        {
            m_intConversor = new IntegerConversor();
        }

        /// <summary>
        /// The culture and parameter are ignored in both directions.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return m_intConversor.Convert(value);
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return m_intConversor.ConvertBack(value);
        }
    }

    internal class StringConversor : IConversor
    {
        public object Convert(object value)
        {    
            return value;
        }

        public object ConvertBack(object value)
        {
            return value;
        }
    }
}
