/*
 * Maps a basic CLR type argument to its ColumnDataType in the constructor and converts values to
 * and from storage form. Only double gets culture-independent numeric conversion, while the other
 * types pass through on Box and go through Convert.ChangeType on Unbox.
 */
using System;
using System.Globalization;

namespace Bentley.SXPlatform.Data
{
    public class BasicTypesGenericConversor<T> : IConversor
    {
        public BasicTypesGenericConversor()
        {
            // Only double, bool, int and string are accepted, and each returns as soon as it
            // matches; any other T fails at construction, so an instance always has a valid
            // UnboxType.
            if (typeof(T) == typeof(double))
            {
                m_unboxType = ColumnDataType.DoubleColumn;
                return;
            }
            if (typeof(T) == typeof(bool))
            {
                m_unboxType = ColumnDataType.BooleanColumn;
                return;
            }
            if (typeof(T) == typeof(int))
            {
                m_unboxType = ColumnDataType.IntegerColumn;
                return;
            }
            if (typeof(T) == typeof(string))
            {
                m_unboxType = ColumnDataType.StringColumn;
                return;
            }
            throw new ArgumentException(
                string.Format("Type '{0}' is not a basic type. BasicTypesGenericConversor must not be used for this type", typeof(T)));
        }

        public object Box(object value)
        {
            // Doubles are normalised with the invariant culture, so a string "1.5" becomes 1.5 on
            // any machine; the other types are returned unchanged.
            if (typeof(T) == typeof(double))
            {
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            return value;
        }

        public object Unbox(object obj)
        {
            // An empty string stands for a missing value and unboxes to null instead of failing
            // conversion, for example when T is int.
            if (obj is string && string.IsNullOrEmpty(obj as string))
            {
                return null;
            }
            if (typeof(T) == typeof(double))
            {
                return Convert.ToDouble(obj, CultureInfo.InvariantCulture);
            }
            return (T)Convert.ChangeType(obj, typeof(T));
        }

        public Type Type
        {
            get { return typeof(T); }
        }

        public ColumnDataType UnboxType
        {
            get { return m_unboxType; }
        }

        private readonly ColumnDataType m_unboxType;
    }
}
