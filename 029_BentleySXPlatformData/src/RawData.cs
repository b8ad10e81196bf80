using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// A snapshot of a table: its name and guid, its columns with their storage types, its rows
    /// with their IDs, and the stored cells, row by column. A nested table's cell holds its own
    /// RawData.
    /// </summary>
    public class RawData
    {
        private readonly TableInfo m_tableInfo;
        private readonly ColumnInfo[] m_columnInfo;
        private readonly RowInfo[] m_rowInfo;
        private readonly object[,] m_data;

        public RawData()
        {
        }

        public RawData(TableInfo tableInfo, ColumnInfo[] columnInfo, RowInfo[] rowInfo, object[,] data)
        {
            m_tableInfo = tableInfo;
            m_columnInfo = columnInfo;
            m_rowInfo = rowInfo;
            m_data = data;
        }

        /// <summary>
        /// The cells of a column, in row order.
        /// </summary>
        public IEnumerable<object> Column(int column)
        {
            for (var row = 0; row < RowCount; row++)
                yield return m_data[row, column];
        }

        public TableInfo TableInfo
        {
            get { return m_tableInfo; }
        }

        public ColumnInfo[] ColumnInfo
        {
            get { return m_columnInfo; }
        }

        public RowInfo[] RowInfo
        {
            get { return m_rowInfo; }
        }

        public object[,] Data
        {
            get { return m_data; }
        }

        public int ColumnCount
        {
            get { return m_columnInfo == null ? 0 : m_columnInfo.Length; }
        }

        public int RowCount
        {
            get { return m_rowInfo == null ? 0 : m_rowInfo.Length; }
        }

        /// <summary>
        /// True for the snapshot of no table at all, such as a reader returns for a table it does
        /// not hold; the snapshot of a table without rows is not empty.
        /// </summary>
        public bool Empty
        {
            get { return m_tableInfo == null; }
        }
    }

    public class TableInfo
    {
        public TableInfo(string title, Guid guid)
        {
            Title = title;
            Guid = guid;
        }

        public string Title { get; private set; }
        public Guid Guid { get; private set; }
    }

    public class ColumnInfo
    {
        public ColumnInfo(string name, ColumnDataType type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; private set; }
        public ColumnDataType Type { get; private set; }
    }

    public class RowInfo
    {
        public RowInfo(Guid guid, int id)
        {
            Guid = guid;
            ID = id;
        }

        public Guid Guid { get; private set; }
        public int ID { get; private set; }
    }
}
