using System;
using System.Collections.Generic;


namespace Bentley.SXPlatform.Data
{
    // Implements a simple type column reader over a 2 dimensional array
    // i)   The rows are the elements
    // ii)  The simple properties are the columns
    // iii) The object properties are not included
    // iv)  For each column, every row has an associated value of the simple type

    internal class RawDataColumnReader : IColumnReader
    {
        //The current column position
        private readonly int m_currentColumn;

        //The rows associated to each row in the raw data
        private readonly Dictionary<Guid, int> m_rowIndexMap;

        //The property name associated to each column in the raw data
        private readonly Dictionary<string, int> m_columnIndexMap;

        //The raw data
        private readonly object[,] m_rawData;

        //Constructor of a raw data column reader
        public RawDataColumnReader(object[,] rawData, int currentColumn, Dictionary<Guid, int> rowIndexMap, Dictionary<string, int> columnIndexMap)
        {
            // The raw array is shared, not copied. Each reader reads one fixed column of it.
            m_currentColumn = currentColumn;
            m_rowIndexMap   = rowIndexMap;
            m_columnIndexMap = columnIndexMap;
            m_rawData       = rawData;
        }

        /// <summary>
        /// Read the current value.
        /// </summary>
        /// <param name="guid">The guid of the row.</param>
        /// <param name="type">The type associated to the column.</param>
        /// <param name="conversor">The conversor associated to the column.</param>
        /// <returns>The value</returns>
        public object Read(Guid guid, Type type, IConversor conversor)
        {
            // Throws KeyNotFoundException for a Guid that is not in the row map. Callers should
            // only pass Guids taken from Rows.
            int          rowIndex  = m_rowIndexMap[guid];
            object       value     = m_rawData[rowIndex, m_currentColumn];
            // The conversor receives the raw cell, including null. Converting it back is left
            // entirely to the conversor.
            object       obj       = conversor.Unbox(value);

            return obj;
        }

        /// <summary>
        /// Read the current string.
        /// </summary>
        /// <param name="guid">The guid of the row.</param>
        /// <returns>The string</returns>
        public string ReadStr(Guid guid)
        {
            int    rowIndex  = m_rowIndexMap[guid];
            object value     = m_rawData[rowIndex, m_currentColumn];

            // A cell holding something other than a string reads as null.
            return value as string;
        }

        /// <summary>
        /// Gets a enumeration over the rows that are available for reading
        /// </summary>
        public IEnumerable<Guid> Rows
        {
            // Only active rows are passed here. For this reason this implementation is not exactly the corresponding
            // because what is present here might not be present in the rawmemory array.

            get
            {
                List<Guid> list = new List<Guid>();

                // Only rows whose cell is non-null are reported, so rows never written for this
                // column are skipped on read. The order follows the dictionary and not the raw
                // array.
                foreach (KeyValuePair<Guid, int> kp in m_rowIndexMap)
                {
                    Guid guid      = kp.Key;
                    int  rowIndex  = kp.Value;
                    object value   = m_rawData[rowIndex, m_currentColumn];

                    if (value != null)
                    {
                        list.Add(guid);
                    }
                }

                // A snapshot is returned, so later writes to the array do not change an
                // enumeration already in progress.
                return list.ToArray();
            }
        }
    }

    // Implements a simple type column writer of a two dimensional array
    // i)   The rows are the elements
    // ii)  The simple properties are the columns
    // iii) The object properties are not included
    // iv)  For each column, every row has an associated value of the simple type

    internal class RawDataColumnWriter : IColumnWriter
    {
        //The column position being processed currently
        private readonly int m_columnIndex;

        //The rows associated to the raw data
        private readonly Dictionary<Guid, int> m_rowIndexMap;

        //The raw data
        private readonly object[,] m_rawData;

        //Constructor of a raw data column writer
        public RawDataColumnWriter(object[,] rawData, int columnIndex, Dictionary<Guid, int> rowIndexMap)
        {
            m_columnIndex   = columnIndex;
            m_rowIndexMap   = rowIndexMap;
            m_rawData       = rawData;
        }

        /// <summary>
        /// Writes the current value
        /// </summary>
        /// <param name="guid">The row guid to be saved</param>
        /// <param name="value">The value to be saved</param>
        /// <param name="conversor">The conversor of this column</param>
        public void Write(Guid guid, object value, IConversor conversor)
        {
            // The row must already be mapped. Writers never add rows to the raw array.
            int rowIndex = m_rowIndexMap[guid];
            // Values are boxed into their storage form before being placed in the cell. Readers
            // must unbox with a matching conversor.
            object value2 = conversor.Box(value);
            m_rawData[rowIndex, m_columnIndex] = value2;
        }

        /// <summary>
        /// Writes the current string
        /// </summary>
        /// <param name="guid">The row guid to be saved</param>
        /// <param name="str">The string to be saved</param>
        public void WriteStr(Guid guid, string str)
        {
            int rowIndex = m_rowIndexMap[guid];
            // Strings are stored without conversion, which is the form ReadStr expects back.
            m_rawData[rowIndex, m_columnIndex] = str;
        }

        /// <summary>
        /// Writes the current raw data
        /// </summary>
        /// <param name="guid">The row guid to be saved</param>
        /// <param name="raw">The raw data to be saved</param>
        public void WriteRaw(Guid guid, RawData raw)
        {
            int rowIndex = m_rowIndexMap[guid];
            m_rawData[rowIndex, m_columnIndex] = raw;
        }
    }
}
