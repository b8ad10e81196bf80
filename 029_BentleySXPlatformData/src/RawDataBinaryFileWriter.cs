/*
 * Serializes RawData tables into a binary stream as a chain of framed records. Write wraps each
 * table in begin and end marker strings and emits, in order, the table header, an eight-byte link
 * slot, the row descriptors, the column descriptors and the cell values. m_currentPosition carries
 * the offset of the latest link slot from one Write call to the next. Each new table patches the
 * previous slot with its own start offset, so a reader can follow the offsets from table to table
 * until it reaches a zero slot. Nested tables go through Write again inline, so they join the same
 * chain.
 */
using System;
using System.Linq;
using Bentley.SXPlatform.Data;
using System.IO;


namespace Bentley.SXPlatform.Data
{
    public class RawDataBinaryFileWriter : IDisposable
    {
        private readonly BinaryWriter m_writer;

        /// <summary>
        /// Stream offset of the link slot written for the latest table; it stays zero until a table
        /// has been written through this writer.
        /// </summary>
        private long m_currentPosition;
        const byte IsNull = 0;
        const byte HasValue = 1;
        const string TableBegin = "BEGIN_TABLE";
        const string GuidFormat = "N";
        const string TableEnd = "END_TABLE";
        const long DefaultPosition = 0L;

        private void WriteTableInfo(RawData rawdata)
        {
            m_writer.Write(rawdata.TableInfo.Title);
            m_writer.Write(rawdata.TableInfo.Guid.ToString(GuidFormat));
            // The counts come before the row and column blocks so a reader knows how many
            // descriptors follow.
            m_writer.Write(rawdata.RowCount);
            m_writer.Write(rawdata.ColumnCount);
        }

        private void WriteRowInfo(RawData rawdata)
        {
            foreach (RowInfo info in rawdata.RowInfo)
            {
                m_writer.Write(info.Guid.ToString(GuidFormat));
                m_writer.Write(info.ID);
            }
        }

        private void WriteColumnInfo(RawData rawdata)
        {
            foreach (ColumnInfo info in rawdata.ColumnInfo)
            {
                m_writer.Write(info.Name);
                // Stores the column type as the enum member's name text, for example
                // "IntegerColumn", not as its number.
                m_writer.Write(Enum.ToObject(typeof(ColumnDataType), info.Type).ToString());
            }
        }

        private void WriteData(RawData rawdata)
        {
            // Cells are stored column by column: every value of column 0, then every value of
            // column 1, and so on.
            for (int i = 0; i < rawdata.ColumnCount; i++)
            {
                foreach (object value in rawdata.Column(i))
                {
                    // A missing value and an empty nested table both become a single zero flag
                    // byte with no payload, so Write is never reached for an empty nested table.
                    if (value == null || (value as RawData)?.Empty == true)
                    {
                        m_writer.Write(IsNull);
                        continue;
                    }
                    // The flag byte comes first; the payload that follows is chosen by the
                    // declared column type, not by the runtime type of the value.
                    m_writer.Write(HasValue);

                    switch (rawdata.ColumnInfo[i].Type)
                    {
                        case ColumnDataType.StringColumn:
                            m_writer.Write(value as string);
                            break;
                        case ColumnDataType.IntegerColumn:
                            m_writer.Write((int)value);
                            break;
                        case ColumnDataType.DoubleColumn:
                            m_writer.Write((double)value);
                            break;
                        case ColumnDataType.BooleanColumn:
                            m_writer.Write((bool)value);
                            break;
                        case ColumnDataType.GuidColumn:
                            m_writer.Write(((Guid)value).ToString(GuidFormat));
                            break;
                        case ColumnDataType.RawDataColumn:
                            // The nested table is written in full at this point, framed by its own
                            // markers and linked into the same chain as top-level tables.
                            Write((RawData)value);
                            break;
                        case ColumnDataType.NullColumn:
                        default:
                            // Reached only for a present value, after its flag byte has already
                            // been written.
                            throw new ArgumentException($"Not possible to write raw data into a binary file");
                    }
                }
            }
        }
        /// <summary>
        /// This method store the position of the current atible in the postion to be written
        /// wrete the NextTable position and storee the new position in the m_currentPosition
        /// </summary>
        private void WriteThePositionForThisTableInThePreviousOne(long position)
        {
            // A slot position of zero means no table has been written through this writer yet, so
            // there is no link to patch. The first table in an appended file is also not linked to
            // tables already present.
            if (m_currentPosition != DefaultPosition)
            {
                // Patching the earlier slot moves the stream back, so the current offset is saved
                // and restored in finally, and the following writes continue right after this
                // table's header.
                long savePosition = m_writer.BaseStream.Position;
                try
                {
                    m_writer.BaseStream.Position = m_currentPosition;
                    m_writer.Write(position);
                }
                finally
                {
                    m_writer.BaseStream.Position = savePosition;
                }
            }
            m_currentPosition = m_writer.BaseStream.Position;
            // Zero placeholder for the next table's offset; it stays zero if no further table
            // follows.
            m_writer.Write(DefaultPosition);
        }

        public RawDataBinaryFileWriter(string filename, bool createFile = true)
        {
            // Append opens at the end of an existing file and keeps its contents; Create makes a
            // new file or truncates an existing one.
            m_writer = new BinaryWriter(File.Open(filename,
                createFile ? FileMode.Create : FileMode.Append, FileAccess.Write));
        }

        public void Write(RawData rawdata)
        {
            if (rawdata.Empty) return;
            // The offset is taken before the begin marker, so the link points at the start of the
            // framed record.
            long position = m_writer.BaseStream.Position;

            m_writer.Write(TableBegin);
            try
            {
                WriteTableInfo(rawdata);
                WriteThePositionForThisTableInThePreviousOne(position);
                WriteRowInfo(rawdata);
                WriteColumnInfo(rawdata);
                WriteData(rawdata);
            }
            finally
            {
                // The end marker is written even when a step throws, so a failed table still
                // closes its record, though its content may be cut short.
                m_writer.Write(TableEnd);
            }
        }

        public void Dispose()
        {
            // Closing the BinaryWriter also closes the file stream under it.
            m_writer.Close();
        }
    }
}
