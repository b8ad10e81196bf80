/*
 * Converts Guid values for GUID columns. Boxing replaces null with a fixed Guid, and unboxing
 * accepts a Guid or a parsable string and gives null for anything else.
 */
using System;

namespace Bentley.SXPlatform.Data
{
    public class GuidConversor : IConversor
    {
        public object Box(object value)
        {
            if (value == null)
            {
                // Null never reaches storage; it is swapped for this fixed Guid.
                return Guid.Parse("99999999-9999-9999-9999-999999999999");
            }
            if (!(value is Guid))
            {
                throw new ArgumentException(string.Format("'{0}' is not a Guid", value));
            }
            return value;
        }

        public object Unbox(object obj)
        {
            if (obj is Guid)
            {
                return obj;
            }

            if (!(obj is string))
            {
                return null;
            }

            Guid val;
            // Guid.TryParse accepts the usual formats, with or without hyphens or braces; text
            // that is not a GUID gives null, not an exception.
            if (Guid.TryParse(obj as string, out val))
            {
                return val;
            }

            return null;
        }

        public Type Type
        {
            get { return typeof(Guid); }
        }

        public ColumnDataType UnboxType
        {
            get { return ColumnDataType.GuidColumn; }
        }
    }
}
