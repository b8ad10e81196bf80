using Bentley.SXPlatform.Core;

namespace ConnectionDesignFramework.Reports
{
    /// <summary>
    /// Static classe for making Enumerate conversion
    /// </summary>
    public static class ConverEnumColumnToArrayString
    {
        /// <summary>
        /// Convert Column to Array of String
        /// </summary>
        /// <param name="Column">
        ///  String identifying the column
        /// </param>
        /// <param name="RowCount">
        ///  Identifies the number of rows
        /// </param>
        /// <param name="EnumValues">
        ///  Identifies the enumerator values
        /// </param>
        public static string[] Convert(IIntColumn Column, int RowCount, string[] EnumValues)
        {
            // Each row's integer is used as an index into EnumValues; values past the end become
            // empty strings. A negative index throws.
            string[] _values = new string[RowCount];
            for (int i = 0; i < RowCount; i++)
            {
                int _index = Column[i];
                if (_index < EnumValues.Length)
                    _values[i] = EnumValues[_index];
                else
                    _values[i] = string.Empty;
            }
            return _values;
        }
    }
}
