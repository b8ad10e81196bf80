/*
 * Turns data records into text lines and back. The writer emits a section per record, walking the
 * descriptors in order. The reader first collects every "Key=Value" line into a dictionary, then
 * walks the same descriptors and stores typed values. On both sides a table descriptor's own
 * value, its row count, is handled before its cells, so the count decides how many rows' keys are
 * visited. CellKey builds the cell key for both classes and for SpreadSheetTableDataTransporter,
 * so all three agree on the key form.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Bentley.Structural.Units;

namespace Bentley.SXPlatform.Core.DataRepository
{
    /// <summary>
    /// Writes data as text, the form of the connection files: a "[Name]" line, then one
    /// "Key=Value" line for each stored property that the descriptors name, in their order. A
    /// table gives its row count under its name, then "Name[row].Column=Value" lines. Numbers are
    /// written culture independent, quantities in their persistence form.
    /// </summary>
    public class TextPropertyWriter
    {
        private readonly IPropertyDescriptor[] m_descriptors;
        /// <summary>
        /// Lines build up across Add calls, so one writer can hold several sections.
        /// </summary>
        private readonly List<string> m_lines = new List<string>();

        public TextPropertyWriter(IPropertyDescriptor[] descriptors)
        {
            m_descriptors = descriptors;
        }

        public void Add(string name, IData data)
        {
            m_lines.Add("[" + name + "]");
            foreach (IPropertyDescriptor descriptor in m_descriptors)
            {
                AddValue(descriptor.Name, descriptor.Type, data);
                // The count itself was already written by AddValue above, under the descriptor's
                // own type. Rows follow only when the descriptor has columns and a count was
                // stored.
                if (descriptor.Columns == null || !data.Contains(descriptor.Name))
                {
                    continue;
                }
                int rows = data.Read(descriptor.Name, 0);
                for (int row = 0; row < rows; row++)
                {
                    foreach (IPropertyDescriptor column in descriptor.Columns)
                    {
                        AddValue(TextPropertyReader.CellKey(descriptor.Name, row, column.Name), column.Type, data);
                    }
                }
            }
        }

        private void AddValue(string key, DataValueType type, IData data)
        {
            // A key absent from the data writes no line, so reading the text back leaves that
            // value as it was.
            if (!data.Contains(key))
            {
                return;
            }
            string text;
            switch (type)
            {
                case DataValueType.Double:
                    // The "R" format gives text that parses back to the very same double, e.g. 0.1
                    // is written as "0.1" rather than as a rounded form.
                    text = data.Read(key, 0.0).ToString("R", CultureInfo.InvariantCulture);
                    break;
                case DataValueType.Int:
                    text = data.Read(key, 0).ToString(CultureInfo.InvariantCulture);
                    break;
                case DataValueType.Bool:
                    // Gives "True" or "False", which bool.Parse in the reader accepts.
                    text = data.Read(key, false).ToString();
                    break;
                // The default covers strings and quantities; quantities are kept in the data as
                // their persistence strings, so they are read as text here.
                default:
                    text = data.Read(key, string.Empty);
                    break;
            }
            m_lines.Add(key + "=" + text);
        }

        public string[] Lines
        {
            // Returns a copy, so later Add calls do not change an array already handed out.
            get { return m_lines.ToArray(); }
        }
    }

    /// <summary>
    /// Reads the text that TextPropertyWriter writes: each "Key=Value" line whose key the
    /// descriptors name is stored in the data as a value of the descriptor's type; other lines
    /// are passed over.
    /// </summary>
    public class TextPropertyReader
    {
        private readonly IPropertyDescriptor[] m_descriptors;

        public TextPropertyReader(IPropertyDescriptor[] descriptors)
        {
            m_descriptors = descriptors;
        }

        internal static string CellKey(string table, int row, string column)
        {
            // With table "Spans", row 1 and column "Length" the key is "Spans[1].Length"; the
            // invariant culture keeps the row number in plain digits.
            return string.Format(CultureInfo.InvariantCulture, "{0}[{1}].{2}", table, row, column);
        }

        public void Read(string[] lines, IData data)
        {
            var values = new Dictionary<string, string>();
            foreach (string line in lines)
            {
                int equal = line.IndexOf('=');
                // A line with no '=', one starting with '=', and a "[Name]" header are all
                // skipped. If several sections share a key, the last line wins in the dictionary.
                if (equal > 0 && !line.TrimStart().StartsWith("["))
                {
                    // Splitting at the first '=' lets a value itself contain '='; spaces around
                    // key and value are trimmed.
                    values[line.Substring(0, equal).Trim()] = line.Substring(equal + 1).Trim();
                }
            }
            foreach (IPropertyDescriptor descriptor in m_descriptors)
            {
                ReadValue(descriptor.Name, descriptor.Type, values, data);
                // The count has just been stored by ReadValue, so the count in the text decides
                // how many rows are looked up.
                if (descriptor.Columns == null || !data.Contains(descriptor.Name))
                {
                    continue;
                }
                int rows = data.Read(descriptor.Name, 0);
                for (int row = 0; row < rows; row++)
                {
                    foreach (IPropertyDescriptor column in descriptor.Columns)
                    {
                        ReadValue(CellKey(descriptor.Name, row, column.Name), column.Type, values, data);
                    }
                }
            }
        }

        private static void ReadValue(string key, DataValueType type, Dictionary<string, string> values, IData data)
        {
            string text;
            // A key with no line in the text leaves the data's existing value untouched.
            if (!values.TryGetValue(key, out text))
            {
                return;
            }
            switch (type)
            {
                case DataValueType.Double:
                    // Malformed text makes Parse throw, which stops Read with the earlier values
                    // already written to the data.
                    data.Write(key, double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture));
                    break;
                case DataValueType.Int:
                    data.Write(key, int.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture));
                    break;
                case DataValueType.Bool:
                    data.Write(key, bool.Parse(text));
                    break;
                case DataValueType.Quantity:
                    // The text is parsed and written out again, so the stored string is in the
                    // form ToPersistenceString produces.
                    data.Write(key, Quantity.ParsePersistenceString(text).ToPersistenceString());
                    break;
                default:
                    data.Write(key, text);
                    break;
            }
        }
    }
}
