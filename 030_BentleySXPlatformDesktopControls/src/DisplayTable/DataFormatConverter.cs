using System;
using System.Globalization;
using System.Windows.Data;
using Bentley.SXPlatform.Constructs.DisplayTable;

namespace Bentley.SXPlatform.DesktopControls.DisplayTable
{
    /// <summary>
    /// Applies a column's formatter for display only; without a formatter the value passes through
    /// unchanged.
    /// </summary>
    public class DataFormatConverter : IValueConverter
    {
        private readonly DataFormatterDelegate m_dataFormatter;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataFormatConverter"/> class.
        /// </summary>
        /// <param name="dataFormater"></param>
        public DataFormatConverter(DataFormatterDelegate dataFormater)
        {
            m_dataFormatter = dataFormater;
        }

        /// <summary>
        /// Converts a value from the IValueconverter interface.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (m_dataFormatter != null)
            {
                // The formatter gets the raw cell value, which may be DBNull for unset cells.
                return m_dataFormatter(value);
            }

            return value;
        }

        /// <summary>
        /// Converting back is not supported.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only; a TwoWay binding that writes back throws here.
            throw new NotImplementedException();
        }
    }
}
