using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace LBSExReports
{
    /// <summary>
    /// Converts a pop-up item (PopUpList.cs) to its database key (its Int64 property, e.g. GroupNo) or to its
    /// display text (its string property, e.g. GroupName).
    /// </summary>
    public class DbKeyConverter : TypeConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(Int64) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            var property = value?.GetType().GetProperties().FirstOrDefault(p => p.PropertyType == (destinationType == typeof(Int64) ? typeof(Int64) : typeof(string)));
            if (property != null && (destinationType == typeof(Int64) || destinationType == typeof(string)))
                return property.GetValue(value);
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
