/*
 * Converts values between their stored form and the text shown in bindings. Doubles and quantities
 * are formatted with ToSmartString, text is read back as doubles, ints or quantities, and integers
 * and strings pass through unchanged for display. The internal IConversor classes hold the logic;
 * each public IValueConverter wraps one of them and ignores targetType, parameter and culture.
 * Null or blank input comes back unchanged for doubles and ints and as null for quantities, so an
 * empty field does not reach a parser.
 */
using System.Globalization;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.DesktopControls
{
    internal class DoubleConversor : IConversor
    {
        public object Convert(object value)
        {
            // Null passes through, so an empty binding source shows nothing.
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

        public object ConvertBack(object value)
        {
            if (value == null) { return value; }
            // Whitespace-only text is returned as the original string, not as a number.
            if (string.IsNullOrWhiteSpace(value.ToString())) { return value; }
            // For example, "2.5" gives 2.5 in a culture that uses a dot as decimal separator;
            // unreadable text throws FormatException.
            return System.Convert.ToDouble(value);
        }
    }

    internal class IntegerConversor : IConversor
    {
        public object Convert (object value)
        {
            return value;
        }

        public object ConvertBack(object value)
        {
            if (value == null) { return value;}
            if (string.IsNullOrWhiteSpace (value.ToString ())) { return value; }
            // Convert.ToInt32 throws on a string such as "7.5", while a boxed double 7.5 is
            // rounded to even, giving 8.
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

    /// <summary>
    /// Shows a quantity in the units of the example value (with them, or its number alone), and
    /// reads back a number in those units, a quantity in any units of its kind, or a formula.
    /// </summary>
    internal class QuantityConversor : IConversor
    {
        private readonly Quantity m_exampleValue;
        private readonly bool m_showUnits;

        public QuantityConversor(Quantity exampleValue, bool showUnits)
        {
            m_exampleValue = exampleValue;
            m_showUnits = showUnits;
        }

        public object Convert(object value)
        {
            var quantity = value as Quantity;
            if (quantity == null) { return value; }

            // The shown quantity is built from the input's number with the example as sample, so
            // the display units follow the example, not the input.
            Quantity shown = Quantity.FromSample(quantity.ToDouble(), m_exampleValue);
            return m_showUnits ? shown.ToSmartString() : shown.Value.ToSmartString();
        }

        /// <summary>
        /// Blank text gives null; text that reads as none of the three forms throws.
        /// </summary>
        public object ConvertBack(object value)
        {
            // A value that is already a Quantity needs no parsing.
            if (value == null || value is Quantity) { return value; }
            string text = value.ToString().Trim();
            if (text.Length == 0) { return null; }

            double number;
            // A bare number such as "2.5" is taken to be in the example's units.
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                return InExampleUnits(number);

            Quantity parsed;
            // Text with its own unit is parsed with the example's parse options and kept in those
            // units.
            if (Quantity.TryParse(text, m_exampleValue.GetParseOption(), out parsed))
                return parsed;

            Quantity result = new CEquationCalculator().Assemble(new EquationParser().Parse(text).Root).Calculate();
            // A formula of plain numbers counts in the example's units.
            return result.UserUnitString().Length == 0 ? InExampleUnits(result.Value) : result;
        }

        private Quantity InExampleUnits(double number)
        {
            // The round-trip "R" format keeps every digit of the number in the text that
            // Quantity.Parse reads back.
            return Quantity.Parse(number.ToString("R", CultureInfo.CurrentCulture) + " " + m_exampleValue.UserUnitString());
        }
    }

    public class QuantityValueConverter : System.Windows.Data.IValueConverter
    {
        private readonly QuantityConversor m_quantityConversor;

        public QuantityValueConverter(Quantity ExampleValue, bool ShowUnits)
        {
            // The example value and the units flag are fixed here for every conversion this
            // instance makes.
            m_quantityConversor = new QuantityConversor(ExampleValue, ShowUnits);
        }

        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return m_quantityConversor.Convert(value);
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return m_quantityConversor.ConvertBack(value);
        }
    }
}
