using System;
using System.Globalization;
using Bentley.Structural.Units;

namespace Bentley.SXPlatform.Core
{
    /// <summary>
    /// Turns plain doubles of the global unit system into quantities and texts in the units in
    /// which their data type is shown (BaseUnitSystem).
    /// </summary>
    public static class QuantityExtensions
    {
        /// <summary>The value, given in the global unit system, as a quantity in the display
        /// units of type; a plain number for DataType.None.</summary>
        public static Quantity FromDataType(this double value, DataType type)
        {
            Quantity sample = BaseUnitSystem.Sample(type);
            if (sample == null)
            {
                return Quantity.ParsePersistenceString(value.ToString("R", CultureInfo.InvariantCulture));
            }
            return Quantity.FromSample(value, sample);
        }

        /// <summary>The number rounded for display: three decimals, or four significant digits
        /// below 1, without trailing zeros.</summary>
        public static string ToSmartString(this double value)
        {
            return BaseUnitSystem.FormatNumber(value, null, CultureInfo.CurrentCulture);
        }

        /// <summary>The value in the display units of type, with its unit text, e.g. "12.5 kip*ft".</summary>
        public static string ToSmartString(this double value, DataType type)
        {
            return ToSmartString(value, type, CultureInfo.CurrentCulture);
        }

        public static string ToSmartString(this double value, DataType type, IFormatProvider provider)
        {
            return ToSmartString(value, type, string.Empty, string.Empty, provider);
        }

        /// <summary>As ToSmartString(type), with the unit text between unitPrefix and unitSuffix,
        /// e.g. "12.5 [kip*ft]" for "[" and "]". A plain number has no unit text.</summary>
        public static string ToSmartString(this double value, DataType type, string unitPrefix, string unitSuffix)
        {
            return ToSmartString(value, type, unitPrefix, unitSuffix, CultureInfo.CurrentCulture);
        }

        /// <summary>The number (inches) as a whole number and a fraction in sixteenths, reduced to
        /// the smallest power of two, e.g. "1 3/4", "5/16", "12".</summary>
        public static string asSPower2Fraction(this double value)
        {
            long sixteenths = (long)Math.Round(Math.Abs(value) * 16, MidpointRounding.AwayFromZero);
            long whole = sixteenths / 16, numerator = sixteenths % 16, denominator = 16;
            while (numerator > 0 && numerator % 2 == 0)
            {
                numerator /= 2;
                denominator /= 2;
            }
            string text = numerator == 0 ? whole.ToString(CultureInfo.InvariantCulture)
                : (whole == 0 ? "" : whole.ToString(CultureInfo.InvariantCulture) + " ") + numerator + "/" + denominator;
            return value < 0 && sixteenths > 0 ? "-" + text : text;
        }

        private static string ToSmartString(double value, DataType type, string unitPrefix, string unitSuffix, IFormatProvider provider)
        {
            Quantity quantity = value.FromDataType(type);
            string number = BaseUnitSystem.FormatNumber(quantity.Value, type, provider);
            string units = quantity.UserUnitString();
            return units.Length == 0 ? number : number + " " + unitPrefix + units + unitSuffix;
        }
    }
}
