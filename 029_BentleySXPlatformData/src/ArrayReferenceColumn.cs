using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// This class defines an indirect reference to a set of elements in the database.
    /// </summary>
    /// <remarks>This kind of reference has been called 'soft' according ot the MSDN documentation</remarks>
    public class ArrayReferenceColumn : ArrayColumn<Guid>
    {
        /// <summary>
        /// The referenced table for which this column is a referencing column
        /// </summary>
        private readonly ITable m_referencedTable;

        /// <summary>
        /// The referential type for this reference. If the reference is weak it can point entities that does
        /// not currently exist while when the type is strong it must point to entities that exist because after
        /// loading a database the relationship has to be integrity correct
        /// </summary>
        private readonly ReferenceType m_type;

        /// <summary>
        /// Constructor used to initialiaze these objects
        /// </summary>
        /// <param name="name">The column name</param>
        /// <param name="rows">The row set representing the rooms that can be used by this column</param>
        /// <param name="transactions">The transaction stack</param>
        public ArrayReferenceColumn(string name, IRowSet rows, ITransactionStack transactions, IIndexer<Guid> indexer, ITable referencedTable, ReferenceType type)
            : base(name, rows, transactions, indexer, new GuidConversor())
        {
            // Same role as in ReferenceColumn: the referenced table is checked on load so that
            // strong references stay valid.
            m_referencedTable = referencedTable;
            m_type = type;
        }

        /// <summary>
        /// This function would be responsible for saving the column contents to the raw memory array.
        /// </summary>
        public override ColumnDataType WriteToRaw(IColumnWriter writer)
        {
            foreach (Guid guid in this.ActiveRows)
            {
                // Rows still holding the default array are not written, so on read they do not
                // appear in Rows and stay at the default.
                if (this[guid].Equals(DefaultValue))
                {
                    continue;
                }

                // The list is copied into a plain Guid[] so the conversor can turn it into a
                // single string cell.
                List<Guid> array = new List<Guid>(this[guid].Count);

                foreach (Guid referenced in this[guid])
                {
                    array.Add(referenced);
                }

                writer.WriteStr(guid, Conversor.Box(array.ToArray()) as string);
            }

            // Array references are always stored as strings, whatever the element type.
            return ColumnDataType.StringColumn;
        }

        /// <summary>
        /// This function would be responsible for loading the column contents from the raw memory array.
        /// </summary>
        public override void ReadFromRaw(IColumnReader reader)
        {
            foreach (Guid source in reader.Rows)
            {
                // Assumes each listed row holds a string the conversor turns into an
                // IReadOnlyList<Guid>. A null or foreign cell would fail here.
                IReadOnlyList<Guid> guids = (IReadOnlyList<Guid>)Conversor.Unbox(reader.ReadStr(source));
                Guid[] array = new Guid[guids.Count];

                for (int index = 0; index < guids.Count; index++)
                {
                    Guid guid;
                    // Unlike the single reference column, Guid.Empty entries are also checked
                    // against the table. For a strong reference an empty entry not present in the
                    // table throws.
                    if (m_referencedTable.RowSet.Contains(guids[index]))
                    {
                        guid = guids[index];
                    }
                    else
                    {
                        if (!m_type.Equals(ReferenceType.Weak))
                        {
                            throw new InvalidOperationException(string.Format("The element with guid '{0}' belonging to '{1}' does not exist, for this reason the column '{2}' in its row with guid '{3}' can not be loaded. The process will be terminated.",
                                                                              guids[index], m_referencedTable.Name, Name, source));
                        }

                        // A missing weak target becomes Guid.Empty in place, so the array keeps
                        // its length and the positions of the other entries.
                        guid = Guid.Empty;
                    }

                    array[index] = guid;
                }

                SetValueIn(source, array);
            }
        }
    }
}
