/*
 * Converts enum values of type T to their name strings for storage and parses them back, falling
 * back to the enum's first value when the text does not match. The type check happens once in the
 * constructor.
 */
using System;

namespace Bentley.SXPlatform.Data
{
    public class EnumGenericConversor<T> : IConversor where T : struct
    {
        public EnumGenericConversor()
        {
            m_type = typeof(T);
            if (!typeof(T).IsEnum)
            {
                throw new ArgumentException(
                string.Format("Type '{0}' is not a enum. EnumConversor must not be used for this type", m_type));
            }
        }

        public object Box(object value)
        {
            // The value must already be boxed as T; an underlying integer or another enum is
            // rejected, not converted.
            if (!(value is T))
            {
                throw new ArgumentException(string.Format("'{0}' is not a enum '{1}'", value, m_type.Name));
            }
            return Enum.ToObject(m_type, value).ToString();
        }

        public object Unbox(object obj)
        {
            // Null, empty and non-string input all give null, because the as-cast turns anything
            // that is not a string into null.
            if(string.IsNullOrEmpty(obj as string))
            {
                return null;
            }
            T val;
            // Parsing ignores case, so "red" matches Red.
            if(!Enum.TryParse(obj as string, true, out val))
            {
                // On a failed parse the first entry of Enum.GetValues is returned, which is the
                // member with the lowest underlying value; an enum with no members skips the loop
                // and returns default(T).
                foreach (var defVal in Enum.GetValues(typeof(T)))
                {
                    return (T)defVal;
                }
            }
            return val;
        }

        public Type Type
        {
            get { return m_type; }
        }

        /// <summary>
        /// EnumColumn only exists on native implementation. C# code treat this cases as StringColumn.
        /// </summary>
        public ColumnDataType UnboxType
        {
            get { return ColumnDataType.StringColumn; }
        }

        private readonly Type m_type;
    }
}
