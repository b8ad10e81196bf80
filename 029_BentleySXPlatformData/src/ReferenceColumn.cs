using System;


namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// This column represents a single unique object identifier that is a reference to another entity in the database.
    /// </summary>
    /// <remarks>This kind of referenced has been called 'hard' according to documentation found in MSDN</remarks>
    public class ReferenceColumn : DataColumn<Guid>
    {
        /// <summary>
        /// The referenced table for which this column is a referencing column
        /// </summary>
        private readonly ITable m_referencedTable;

        /// <summary>
        /// The referential type for this reference. If the reference is weak it can point entities that does
        /// not currently exist while when the type is strong it must point to entities that exist because after
        /// loading a database the relationship has to be intergrity correct
        /// </summary>
        private readonly ReferenceType m_type;

        /// <summary>
        /// Constructor used to initialize the object
        /// </summary>
        /// <param name="name">The column name</param>
        /// <param name="rows">An rowSet object representing the rows tha are active for this column</param>
        public ReferenceColumn(string name, IRowSet rows, ITransactionStack transactions, IIndexer<Guid> indexer, ITable referencedTable, ReferenceType type) : base(name, rows, transactions, indexer, new GuidConversor())
        {
            // The referenced table is used on load to check that each stored Guid still exists.
            m_referencedTable = referencedTable;
            m_type = type;
        }

        public override ColumnDataType WriteToRaw(IColumnWriter writer)
        {
            // Every active row is written, including rows whose value is Guid.Empty.
            foreach (Guid guid in this.ActiveRows)
            {
                writer.Write(guid, this[guid], base.Conversor);
            }

            // Tells the caller which storage type the conversor produced for this column.
            return base.Conversor.UnboxType;
        }

        public override void ReadFromRaw(IColumnReader reader)
        {
            foreach (Guid source in reader.Rows)
            {
                object        obj1     = reader.Read(source, typeof (Guid), base.Conversor);
                // Cells that are not Guids, or that unbox to null, are skipped and the row keeps
                // its default.
                if (obj1 != null && obj1 is Guid)
                {
                    Guid id = (Guid) obj1;
                    // Guid.Empty means no reference. It is never checked against the target table
                    // and is not written back.
                    if (!id.Equals(Guid.Empty))
                    {
                        Guid guid;
                        if (m_referencedTable.RowSet.Contains(id))
                        {
                            guid = id;
                        }
                        else
                        {
                            // A strong or tied reference to a missing row aborts the load. A weak
                            // one is silently reset to Guid.Empty.
                            if (!m_type.Equals(ReferenceType.Weak))
                            {
                                throw new InvalidOperationException(string.Format("The element with guid '{0}' belonging to '{1}' does not exist, for this reason the column '{2}' in its row with guid '{3}' can not be loaded. The process will be terminated.",
                                                                                  id, m_referencedTable.Name, Name, source));
                            }

                            guid = Guid.Empty;
                        }

                        // SetValueIn is used during loading in place of the indexer setter.
                        this.SetValueIn(source, guid);
                    }
                }
            }
        }
    }
}
