/*
 * Copies the rows of a SpreadSheetData table into a data record and back, one cell at a time. Each
 * cell's property type picks which Write or Read overload is used, and a Quantity goes through
 * QuantityRepositoryTools. The key for each cell comes from TextPropertyReader.CellKey, which is
 * the same key form the text reader and writer use. Because of that, a table written here can be
 * turned into text and read back.
 */
using Bentley.Structural.Units;

namespace Bentley.SXPlatform.Core.DataRepository
{
    /// <summary>
    /// Writes a table into data and reads it back by the repository's table convention: its row
    /// count under its name, each cell under "Name[row].Cell" (a quantity in its persistence form).
    /// </summary>
    public class SpreadSheetTableDataTransporter<T> where T : class
    {
        private readonly SpreadSheetData<T> m_table;

        public SpreadSheetTableDataTransporter(SpreadSheetData<T> table)
        {
            m_table = table;
        }

        public void WriteToTable(string name, IData data)
        {
            // The row count goes under the bare name first; ReadFromTable reads it back to learn
            // how many rows to build.
            data.Write(name, m_table.Count);
            for (int row = 0; row < m_table.Count; row++)
                foreach (var cell in SpreadSheetData<T>.Cells())
                {
                    // For name "Loads", row 2 and cell "Width", the key is "Loads[2].Width".
                    string key = TextPropertyReader.CellKey(name, row, cell.Name);
                    object value = cell.GetValue(m_table[row], null);
                    // Any property type other than Quantity, double, int or bool is cast to
                    // string, so such a cell must hold a string or null.
                    if (cell.PropertyType == typeof(Quantity)) QuantityRepositoryTools.Write(data, key, (Quantity)value);
                    else if (cell.PropertyType == typeof(double)) data.Write(key, (double)value);
                    else if (cell.PropertyType == typeof(int)) data.Write(key, (int)value);
                    else if (cell.PropertyType == typeof(bool)) data.Write(key, (bool)value);
                    else data.Write(key, (string)value);
                }
        }

        /// <summary>Replaces the table's rows with those stored under name (none when there are none).</summary>
        public void ReadFromTable(string name, IData data)
        {
            // Clearing first makes this a replacement rather than an append; a missing or zero
            // count leaves the table empty.
            m_table.Clear();
            int count = data.Read(name, 0);
            for (int i = 0; i < count; i++)
            {
                // Cell keys use the index that Append returns, not the loop counter.
                int row = m_table.Append();
                foreach (var cell in SpreadSheetData<T>.Cells())
                {
                    string key = TextPropertyReader.CellKey(name, row, cell.Name);
                    // The new row's current value serves as the default, so a cell with no stored
                    // key keeps whatever Append gave it.
                    object value = cell.GetValue(m_table[row], null);
                    if (cell.PropertyType == typeof(Quantity)) value = QuantityRepositoryTools.Read(data, key, (Quantity)value);
                    else if (cell.PropertyType == typeof(double)) value = data.Read(key, (double)value);
                    else if (cell.PropertyType == typeof(int)) value = data.Read(key, (int)value);
                    else if (cell.PropertyType == typeof(bool)) value = data.Read(key, (bool)value);
                    else value = data.Read(key, (string)value);
                    // The value read is stored back on the row; without this the read would have
                    // no effect.
                    cell.SetValue(m_table[row], value, null);
                }
            }
        }
    }
}
