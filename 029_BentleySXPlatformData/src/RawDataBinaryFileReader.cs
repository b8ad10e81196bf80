/*
 * Reads tables from a binary file written as a chain of tables. The constructor walks each header
 * starting at offset 0 and maps every table GUID to its header offset; Read(Guid) then seeks there
 * and parses the whole table. A table starts with a begin marker, a string, the GUID in "N" form,
 * row and column counts and the offset of the next table. Row entries, column entries and cell
 * values follow, then an end marker. A cell can hold a nested table, which is parsed inline by the
 * same code.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Bentley.SXPlatform.Data
{
    public class RawDataBinaryFileReader : IDisposable
    {
        /// <summary>
        /// Each cell is preceded by a flag byte. ReadData compares only against IsNull, so any
        /// other byte means a value follows.
        /// </summary>
        private const byte IsNull = 0;
        private const byte HasValue = 1;
        private const string TableBegin = "BEGIN_TABLE";
        /// <summary>
        /// Guid "N" format is 32 hex digits without hyphens or braces.
        /// </summary>
        private const string GuidFormat = "N";
        private const string TableEnd = "END_TABLE";
        /// <summary>
        /// Offset 0 is where the first table starts, and in the next-offset field it also marks the
        /// end of the chain.
        /// </summary>
        private const long DefaultPosition = 0;

        private readonly BinaryReader m_reader;
        /// <summary>
        /// Filled once in the constructor; Read(Guid) looks tables up here.
        /// </summary>
        private readonly Dictionary<Guid, long> m_tables = new Dictionary<Guid, long>();
        private readonly long m_fileLength;

        private void FillDictionary(long position)
        {
            // Only the header is read here; the rest of the table is skipped by jumping to the
            // next offset.
            m_reader.BaseStream.Position = position;
            string tableBegin = m_reader.ReadString();
            // A missing begin marker ends indexing without an error, so tables after that point
            // cannot be found.
            if (!tableBegin.Equals(TableBegin, StringComparison.InvariantCulture))
            {
                return;
            }
            int rowCount, columnCount;
            TableInfo info = ReadTableInfo(out rowCount, out columnCount);
            // Dictionary.Add throws ArgumentException if two tables in the chain share a GUID.
            m_tables.Add(info.Guid, position);
            long next = m_reader.ReadInt64();
            if (next != DefaultPosition)
            {
                FillDictionary(next);
            }
        }

        private bool MoveTo(Guid guid)
        {
            long position;
            bool exists = m_tables.TryGetValue(guid, out position);
            if (exists)
            {
                m_reader.BaseStream.Position = position;
            }
            return exists;
        }

        private TableInfo ReadTableInfo(out int rowCount, out int columnCount)
        {
            // Fields must be read in file order: a string, the GUID, the row count, then the
            // column count.
            TableInfo info = new TableInfo(m_reader.ReadString(), Guid.ParseExact(m_reader.ReadString(), GuidFormat));
            rowCount = m_reader.ReadInt32();
            columnCount = m_reader.ReadInt32();
            return info;
        }

        private RowInfo[] ReadRowInfo(int rowCount)
        {
            RowInfo[] rows = new RowInfo[rowCount];
            for (int row = 0; row < rowCount; row++)
            {
                // Row GUIDs go through Guid.Parse, which accepts any standard format, while table
                // and cell GUIDs require "N" exactly.
                rows[row] = new RowInfo(Guid.Parse(m_reader.ReadString()), m_reader.ReadInt32());
            }
            return rows;
        }

        private ColumnInfo[] ReadColumnInfo(int columnCount)
        {
            ColumnInfo[] columns = new ColumnInfo[columnCount];
            for (int i = 0; i < columnCount; i++)
            {
                // The type is stored as the enum member's name, and Enum.Parse throws on a name it
                // does not know.
                columns[i] = new ColumnInfo(m_reader.ReadString(), (ColumnDataType)Enum.Parse(typeof(ColumnDataType), m_reader.ReadString()));
            }
            return columns;
        }

        private object[,] ReadData(ColumnInfo[] columnInfo, int rowCount, int columnCount)
        {
            object[,] data = new object[rowCount, columnCount];
            // Cells are stored column by column, so a 2x2 table reads (0,0), (1,0), (0,1), (1,1).
            for (int column = 0; column < columnCount; column++)
            {
                for (int row = 0; row < rowCount; row++)
                {
                    byte isNull = m_reader.ReadByte();
                    // A null cell has no value bytes after its flag, so the loop moves straight to
                    // the next cell.
                    if (isNull == IsNull)
                        continue;

                    switch (columnInfo[column].Type)
                    {
                        case ColumnDataType.StringColumn:
                            {
                                data[row, column] = m_reader.ReadString();
                                break;
                            }
                        case ColumnDataType.IntegerColumn:
                            {
                                data[row, column] = m_reader.ReadInt32();
                                break;
                            }
                        case ColumnDataType.DoubleColumn:
                            {
                                data[row, column] = m_reader.ReadDouble();
                                break;
                            }
                        case ColumnDataType.BooleanColumn:
                            {
                                data[row, column] = m_reader.ReadBoolean();
                                break;
                            }
                        case ColumnDataType.GuidColumn:
                            {
                                data[row, column] = Guid.ParseExact(m_reader.ReadString(), GuidFormat);
                                break;
                            }
                        case ColumnDataType.RawDataColumn:
                            {
                                // The nested table is parsed in place, and the stream is left just
                                // after its end marker, ready for the next cell.
                                data[row, column] = Read();
                                break;
                            }
                        case ColumnDataType.NullColumn:
                        default:
                            {
                                // A column with no readable type stops the whole read, because the
                                // width of the remaining bytes cannot be known.
                                throw new ArgumentException("Not possible to read this binary file");
                            }
                    }
                }
            }
            return data;
        }

        private RawData Read()
        {
            string tableBegin = m_reader.ReadString();
            if (!tableBegin.Equals(TableBegin, StringComparison.InvariantCulture))
            {
                throw new ArgumentException("Not possible to read this binary file");
            }
            int rowCount, columnCount;
            TableInfo info = ReadTableInfo(out rowCount, out columnCount);
            // The next-table offset is read only to move past it; parsing this table does not
            // follow the chain.
            long nextTable = m_reader.ReadInt64();

            // A zero count gives a null array instead of an empty one; the data grid is null only
            // when both counts are zero.
            RowInfo[] rowsInfo = (rowCount == 0) ? null : ReadRowInfo(rowCount);
            ColumnInfo[] columnsInfo = (columnCount == 0) ? null : ReadColumnInfo(columnCount);
            object[,] data = (rowCount == 0 && columnCount == 0) ? null : ReadData(columnsInfo, rowCount, columnCount);

            // The end marker confirms the reader consumed exactly this table's bytes.
            string tableEnd = m_reader.ReadString();
            if (!tableEnd.Equals(TableEnd, StringComparison.InvariantCulture))
            {
                throw new ArgumentException("Not possible to read this binary file");
            }
            return new RawData(info, columnsInfo, rowsInfo, data);
        }


        public RawDataBinaryFileReader(string filename)
        {
            // The reader owns the opened stream, and Dispose releases both.
            m_reader = new BinaryReader(File.Open(filename, FileMode.Open));
            m_fileLength = m_reader.BaseStream.Length;
            // An empty file builds no index, so every Read(Guid) returns an empty RawData.
            if (m_fileLength > 0)
            {
                FillDictionary(DefaultPosition);
                // Indexing leaves the position at the last header read, so it is moved back to the
                // start.
                m_reader.BaseStream.Position = DefaultPosition;
            }
        }

        public RawData Read(Guid guid)
        {
            long position;
            // An unknown GUID gives an empty RawData instead of an exception.
            bool exists = m_tables.TryGetValue(guid, out position);
            if (exists)
            {
                m_reader.BaseStream.Position = position;
                return Read();
            }
            else
                return new RawData();
        }


        public void Dispose()
        {
            // Closing the BinaryReader also closes the file stream opened in the constructor.
            m_reader.Close();
        }
    }
}
