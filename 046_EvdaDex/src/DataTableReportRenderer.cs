using System;
using ConnectionDesignFramework.Reports;

namespace EvdaDex
{
    public class DataTableReportRenderer
    {
        private readonly ReportTextStyles m_textStyleStack;
        private readonly IDataTable m_DataTable;

        /// <summary>
        /// helper function to convert a DoubleData indexer to a string
        /// </summary>
        /// <param name="data">DoubleData</param>
        /// <param name="Row">row index</param>
        /// <returns>string of DoubleData</returns>
        private string GetDoubleData(IDoubleData data, int row)
        {
            // Three fixed decimals, so 2.5 becomes "2.500"; the current culture picks the decimal
            // separator.
            return data[row].ToString("F3");
        }

        /// <summary>
        /// helper funciton to convert DoubleData indexer into a double
        /// </summary>
        /// <param name="data"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        private double GetDoubleDataAsDouble(IDoubleData data, int row)
        {
            return data[row];
        }

        /// <summary>
        /// helper function to convert a QuantityData indexer to a string
        /// </summary>
        /// <param name="data"></param>
        /// <param name="Row"></param>
        /// <returns></returns>
        private string GetFloatUnitData(IQuantityData data, int row)
        {
            // Only the numeric part is shown; the unit goes in the separate units line of the
            // heading.
            FloatUnit temp = new FloatUnit(data[row]);
            return Convert.ToDouble(temp.Value).ToString("F3");
        }

        /// <summary>
        /// helper function to convert a StringData indexer to a string
        /// </summary>
        /// <param name="data"></param>
        /// <param name="Row"></param>
        /// <returns></returns>
        private string GetStringData(IStringData data, int row)
        {
            return data[row];
        }

        /// <summary>
        /// helper function to convert an IntegerData indexer to a string
        /// </summary>
        /// <param name="data"></param>
        /// <param name="Row"></param>
        /// <returns></returns>
        private string GetIntegerData(IIntegerData data, int row)
        {
            return data[row].ToString();
        }

        /// <summary>
        /// helper function to convert an IntegerData indexer to an int
        /// </summary>
        /// <param name="data"></param>
        /// <param name="Row"></param>
        /// <returns></returns>
        private int GetIntegerDataAsInt(IIntegerData data, int row)
        {
            return data[row];
        }

        /// <summary>
        /// helper function to convert a BoolData indexer to a string
        /// </summary>
        /// <param name="data"></param>
        /// <param name="Row"></param>
        /// <returns></returns>
        private string GetBooleanData(IBooleanData data, int row)
        {
            return data[row].ToString();
        }

        /// <summary>
        /// helper function to get the units of a column if it is a quantity
        /// </summary>
        /// <param name="column"></param>
        /// <returns></returns>
        private string GetDataColumnUnit(IDataColumn column)
        {
            // The unit comes from row 0, so a quantity column with no rows would fail here; Report
            // reaches this only when RowCount is above zero.
            if (column.Data is IQuantityData)
            {
                IQuantityData data = (IQuantityData)column.Data;
                FloatUnit temp = new FloatUnit(data[0]);
                return temp.Unit;
            }
            return string.Empty;
        }

        /// <summary>
        /// helper function to get a colum data as a string.
        /// </summary>
        /// <param name="Column"></param>
        /// <param name="RowIndex"></param>
        /// <returns></returns>
        private string GetColumnDataAsString(Object Column, int RowIndex)
        {
            // The checks run in order and the first interface that matches wins; data of any other
            // kind becomes an empty cell.
            if (Column is IDoubleData)
            {
                return GetDoubleData((IDoubleData)Column, RowIndex);
            }
            if (Column is IQuantityData)
            {
                return GetFloatUnitData((IQuantityData)Column, RowIndex);
            }
            if (Column is IStringData)
            {
                return GetStringData((IStringData)Column, RowIndex);
            }
            if (Column is IIntegerData)
            {
                return GetIntegerData((IIntegerData)Column, RowIndex);
            }
            if (Column is IBooleanData)
            {
                return GetBooleanData((IBooleanData)Column, RowIndex);
            }
            return string.Empty;
        }

        /// <summary>
        /// the report renderer handling data tables in connection reports.
        /// <para/>
        /// this breaks down the data in a DataTable into a style and then renders it into an html table.
        /// </summary>
        public DataTableReportRenderer(ReportTextStyles textStyleStack, IDataTable dataTable)
        {
            m_textStyleStack = textStyleStack;
            m_DataTable = dataTable;
        }

        /// <summary>
        /// helper function to report a data table heading (e.g. "Bolt Number", "Bolt Force" etc... ) and underline the heading to show the start of a new table
        /// </summary>
        private void ReportHeadings()
        {
            IDataColumn iColumn;
            // Headings and units are gathered in two parallel arrays so that each unit sits under
            // its own column title.
            string[] headings = new string[m_DataTable.ColumnCount];
            string[] unitTitles = new string[m_DataTable.ColumnCount];

            for (int i = 0; i < m_DataTable.ColumnCount; i++)
            {
                iColumn = m_DataTable[i];
                headings[i] = iColumn.Title;
                unitTitles[i] = GetDataColumnUnit(iColumn);

            }

            m_textStyleStack.WriteDataTableHeading(headings);
            m_textStyleStack.WriteDataTableLine(unitTitles);
            // The underline count is ColumnCount + 1, e.g. 4 columns give 5 underline tabs.
            m_textStyleStack.WriteUnderlineTabs(m_DataTable.ColumnCount + 1);
        }

        /// <summary>
        /// helper function to report table data
        /// </summary>
        private void ReportData()
        {
            IDataColumn column;

            // A single row buffer is reused for every row, so WriteDataTableLine must finish with
            // it before the next row overwrites it.
            string[] row = new string[m_DataTable.ColumnCount];
            for (int j = 0; j < m_DataTable.RowCount; j++)
            {
                for (int i = 0; i < m_DataTable.ColumnCount; i++)
                {
                    column = m_DataTable[i];
                    row[i] = GetColumnDataAsString(column.Data, j);
                }
                m_textStyleStack.WriteDataTableLine(row);
            }

            m_textStyleStack.WriteUnderlineTabs(m_DataTable.ColumnCount + 1);
        }

        /// <summary>
        /// public function to generate a report table
        /// </summary>
        public void Report()
        {
            // if no rows, no point in doing anything 
            if (m_DataTable.RowCount <= 0)
                return;

            // Headings must come before data so the unit line and underline separate the titles
            // from the values.
            ReportHeadings();
            ReportData();
        }

        public string GetDataAsString(int row, int col)
        {
            // An out-of-range row or column gives an empty string instead of an exception, the
            // same as an unknown data kind.
            if (0 > row || row >= m_DataTable.RowCount)
                return string.Empty;
            if (0 > col || col >= m_DataTable.ColumnCount)
                return string.Empty;
            IDataColumn iColumn = m_DataTable[col];
            return GetColumnDataAsString(iColumn.Data, row);
        }

        private double GetColumnDataAsDouble(Object Column, int RowIndex)
        {
            if (Column is IDoubleData)
            {
                return GetDoubleDataAsDouble((IDoubleData)Column, RowIndex);
            }
            if (Column is IQuantityData)
            {
                // A quantity returns its full numeric value; the unit is dropped.
                FloatUnit temp = new FloatUnit(((IQuantityData)Column)[RowIndex]);
                return Convert.ToDouble(temp.Value);
            }
            // Zero is returned both for other data kinds and for out-of-range indices, so a real
            // zero cannot be told apart from no data.
            return 0;
        }

        private int GetColumnDataAsInt(Object Column, int RowIndex)
        {
            if (Column is IIntegerData)
            {
                return GetIntegerDataAsInt((IIntegerData)Column, RowIndex);
            }
            // Only integer columns are read; a double or quantity column returns 0 instead of a
            // truncated value.
            return 0;
        }

        /// <summary>
        /// get a double or quantity data out as a double
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <returns></returns>
        public double GetDataAsDouble(int row, int col)
        {
            if (0 > row || row >= m_DataTable.RowCount)
                return 0;
            if (0 > col || col >= m_DataTable.ColumnCount)
                return 0;
            IDataColumn iColumn = m_DataTable[col];
            return GetColumnDataAsDouble(iColumn.Data, row);
        }

        /// <summary>
        /// get an int value from a data table
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <returns></returns>
        public int GetDataAsInt(int row, int col)
        {
            if (0 > row || row >= m_DataTable.RowCount)
                return 0;
            if (0 > col || col >= m_DataTable.ColumnCount)
                return 0;
            IDataColumn iColumn = m_DataTable[col];
            return GetColumnDataAsInt(iColumn.Data, row);
        }

        public string GetDataUnitAsString(int col)
        {
            if (0 > col || col >= m_DataTable.ColumnCount)
                return string.Empty;

            IDataColumn iColumn = m_DataTable[col];
            // As in GetDataColumnUnit, the unit is read from row 0, so an empty quantity column is
            // not guarded by the column check alone.
            if (iColumn.Data is IQuantityData)
            {
                IQuantityData quantityData = (IQuantityData)iColumn.Data;
                FloatUnit temp = new FloatUnit(quantityData[0]);
                return temp.Unit;
            }
            return string.Empty;
        }

        /// <summary>
        /// get boolean data from a data table.
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <returns></returns>
        public bool GetDataAsBoolean(int row, int col)
        {
            if (0 > row || row >= m_DataTable.RowCount)
                return false;
            if (0 > col || col >= m_DataTable.ColumnCount)
                return false;
            IDataColumn iColumn = m_DataTable[col];
            // A column that does not hold boolean data yields false instead of throwing.
            return ((iColumn.Data is IBooleanData) && ((IBooleanData)iColumn.Data)[row]);
        }

    }
}
