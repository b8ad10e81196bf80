using System;
using System.ComponentModel;
using System.Globalization;

namespace Bentley.SXPlatform.Constructs.DisplayTable
{
    /// <summary>
    /// The type of the values of a display table column.
    /// </summary>
    public enum ColumnDataType
    {
        Text,
        Boolean,
        Integer,
        Double,
        Quantity
    }

    /// <summary>
    /// Turns a cell value into the value shown.
    /// </summary>
    public delegate object DataFormatterDelegate(object value);

    /// <summary>
    /// Receives the IDs of the rows selected in a display table.
    /// </summary>
    public delegate void SelectedRowsID(string[] ids);

    /// <summary>
    /// Reads a quantity filter value from its text.
    /// </summary>
    public class QuantityFilterColumnConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            return text != null ? QuantityFilterColumn.Parse(text) : base.ConvertFrom(context, culture, value);
        }
    }
}
