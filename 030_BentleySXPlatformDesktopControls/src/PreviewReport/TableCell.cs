/*
 * Table cell that shows a numeric value kept in its Tag, either converted with a FormatDescriptor
 * or written out in invariant culture. With a descriptor, the value is multiplied by its
 * ConversionFactor and written in engineering notation. For example, -12345.678 at precision 2
 * becomes "−12.35e+3".
 */
using System;
using System.Globalization;
using Bentley.SXPlatform.Constructs.PreviewReport;

namespace Bentley.SXPlatform.DesktopControls.PreviewReport
{
    internal class TableCell : DevExpress.XtraReports.UI.XRTableCell
    {
        internal FormatDescriptor Descriptor
        {
            get;
            set;
        }

        /// <summary>
        /// Tag must hold a boxed double, and the float variant a boxed float; any other type makes
        /// the cast throw InvalidCastException.
        /// </summary>
        internal void ShowDoubleInCurrentUnits()
        {
            Text = Descriptor != null ? ConvertToEngineeringNotation((double)Tag * Descriptor.ConversionFactor, Descriptor.Precision) : ((double)Tag).ToString(CultureInfo.InvariantCulture);
        }

        internal void ShowFloatInCurrentUnits()
        {
            Text = Descriptor != null ? ConvertToEngineeringNotation((float)Tag * Descriptor.ConversionFactor, Descriptor.Precision) : ((float)Tag).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Divides the magnitude by 1000 until it falls below 1000, adding 3 to the exponent each
        /// time. So 12345.678 becomes 12.345678 with exponent 3, which F2 formats as "12.35" in the
        /// current culture.
        /// </summary>
        private static string ConvertToEngineeringNotation(double value, int precision)
        {
            double fValue       = Math.Abs(value);
            bool negative       = (value < 0.0);
            int pol             = 0;
            if (Math.Abs(fValue) > 0.00001)
            {
                while (fValue >= 1000)
                {
                    fValue = fValue / 1000.0;
                    pol += 3;
                }
            }
            string numbers = fValue.ToString("F" + precision.ToString(CultureInfo.InvariantCulture));
            string result;
            if (pol != 0)
            {
                // The sign is written with the Unicode minus character, not a hyphen; the exponent
                // only ever grows, so it always shows "+".
                result  = string.Format(negative ? "−{0}e{1:+0;−0}" : "{0}e{1:+0;−0}", numbers,pol);
            }
            else
            {
                // Values below 1000 have no exponent, so 5.5 at precision 1 becomes "5.5".
                result = string.Format(negative ? "−{0}" : "{0}", numbers);
            }
            return result;
        }
    }
}
