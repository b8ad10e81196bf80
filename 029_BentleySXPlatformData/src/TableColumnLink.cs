/*
 * A column whose cell in each row is a nested ITable, built from the parent column's value for
 * that row by an ITableBuilder. m_data caches the built tables by row Guid. LinkedTableFor fills a
 * missing cell, and the indexer, IsDefault, Copy and CopyFrom call it first, so cells exist before
 * use. Changes go through PushChangeTransaction with SetValue as the callback that restores the
 * previous value. The parent column must implement IColumnData<ITable>, otherwise AsIColumnData
 * throws whenever a table has to be built.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// Represents the Table column of a table
    /// </summary>
    public class TableColumnLink : Column, IColumnData<ITable>
    {
        /// <summary>
        /// Source column whose per-row ITable seeds each linked table.
        /// </summary>
        private readonly Column m_parent;
        private readonly SparseArray<Guid, ITable> m_data;
        private readonly ITableBuilder m_tableBuilder;
        private readonly ITable m_tableParent;
        private readonly ITransactionStack m_transactions;
        private readonly RowSetLink m_rowSet;
        /// <summary>
        /// The parent's conversor cast to TableConversor; it is null if the parent uses another
        /// kind of conversor.
        /// </summary>
        private readonly TableConversor m_conversor;
        /// <summary>
        /// The default table that IsDefault compares with, built once. Null means not built yet.
        /// </summary>
        private ITable m_default;

        private IColumnData<ITable> AsIColumnData()
        {
            var data = m_parent as IColumnData<ITable>;

            if (data == null)
                throw new InvalidOperationException(string.Format("'{0}' must implement interface IColumnData for type ITable", m_parent.GetType()));

            return data;
        }

        /// <summary>
        /// Builds a row's table at most once: it acts only while the cell is null, so existing
        /// tables and their edits are kept.
        /// </summary>
        private void LinkedTableFor(Guid guid)
        {
            if (m_data[guid] == null)
            {
                m_data[guid] = m_tableBuilder.BuildTable(AsIColumnData()[guid], m_transactions);
            }
        }

        protected virtual void SetValue(Guid guid, ITable value)
        {
            // An equal value returns early, so a no-op assignment pushes no transaction.
            if (m_data.IsEqualTo(guid, value))
                return;

            // The old value is captured before anything changes so that undoing calls SetValue
            // with it.
            PushChangeTransaction(guid, m_data[guid], SetValue);

            LinkedTableFor(guid);
            m_data[guid] = value;
        }

        internal override IEnumerable<Guid> ActiveRows
        {
            get { return m_rowSet; }
        }

        internal override ColumnDataType WriteToRawWithParentData(IColumnWriter writer)
        {
            return WriteToRawWithParentData(writer, null);
        }

        internal override ColumnDataType WriteToRawWithParentData(IColumnWriter writer, ISet<string> skippedColumns)
        {
            foreach (var row in m_rowSet)
            {
                // The single-argument overload passes null for skippedColumns, so each row's table
                // is extracted with its parent data and nothing skipped.
                writer.WriteRaw(row, RawDataHandler.ExtractWithParentData(this[row], skippedColumns));
            }

            return m_conversor.UnboxType;
        }

        public TableColumnLink(Column column, IRowSet rowSet, ITransactionStack transactions, ITableBuilder tableBuilder, ITable parent)
            : base(column.Name, rowSet, transactions)
        {
            m_data = new SparseArray<Guid, ITable>();

            m_rowSet = rowSet as RowSetLink;
            m_parent = column;
            m_tableBuilder = tableBuilder;
            m_transactions = transactions;
            m_tableParent = parent;
            m_conversor = m_parent.Conversor as TableConversor;

            // Tables are built eagerly for every row the parent has active at construction; rows
            // added later are built on first access.
            foreach (var row in m_parent.ActiveRows)
                LinkedTableFor(row);
        }

        public override void Reset()
        {
            // Nested tables are reset before the cache is emptied, because after m_data.Reset they
            // can no longer be reached.
            foreach (var table in m_data.Values)
                table.Reset();

            m_data.Reset();
            m_rowSet.Reset();
        }

        public override void Purge()
        {
            var toRemove = new List<Guid>();

            // Keys are gathered into a list first, so m_data is not modified while its keys are
            // being enumerated.
            foreach (var key in m_data.Keys)
            {
                if (!m_rowSet.Contains(key))
                    toRemove.Add(key);
            }

            foreach (var remove in toRemove)
                m_data.Remove(remove);

            // The tables that remain then purge their own rows.
            foreach (var value in m_data.Values)
                value.Purge();
        }

        public override void Clear(Guid guid)
        {
            PushChangeTransaction(guid, m_data[guid], SetValue);
            // The cell gets a freshly built default table, not the m_default instance that
            // IsDefault keeps.
            m_data[guid] = DefaultValue;
        }

        public override bool IsEmpty
        {
            get
            {
                // Rows with no cached table count as empty, so a column whose tables were never
                // built reports empty.
                foreach (var row in m_rowSet)
                {
                    if (m_data[row] != null && !m_data[row].IsEmpty)
                        return false;
                }
                return true;
            }
        }

        public override void Copy(Guid source, Guid target)
        {
            // Clear or the nested CopyFrom runs inside one transaction, and the early return still
            // reaches EndTransaction through finally.
            BeginTransaction();
            try
            {

                if (m_data[source] == null)
                {
                    Clear(target);
                    return;
                }

                LinkedTableFor(target);

                m_data[target].CopyFrom(m_data[source]);
            }
            finally
            {
                EndTransaction();
            }
        }

        public override void CopyFrom(Column sourceColumn, Guid sourceRow, Guid targetRow)
        {
            var col = sourceColumn as TableColumnLink;

            if (col == null)
                throw new ArgumentException("Column must be of the same type to perform this operation");


            // This uses the source SparseArray's own default check, not the IsDefault override
            // that builds tables.
            if (col.m_data.IsDefault(sourceRow))
            {
                Clear(targetRow);
                return;
            }

            LinkedTableFor(targetRow);
            m_data[targetRow].CopyFrom(col.m_data[sourceRow]);
        }

        public override bool ValueEquals(Guid row, Column otherColumn, Guid otherRow)
        {
            var col = otherColumn as IColumnData<ITable>;

            if (col == null)
                return false;

            // If both rows are default they are equal, and if exactly one is default they differ.
            // Only when neither is default are contents compared through EqualTo.
            if (this.IsDefault(row) && otherColumn.IsDefault(otherRow))
                return true;

            if (this.IsDefault(row) || otherColumn.IsDefault(otherRow))
                return false;

            return this.EqualTo(row, col[otherRow]);
        }

        /// <summary>
        /// Building first means the comparison never sees null. The default is built once and kept,
        /// so this depends on ITable.Equals comparing contents.
        /// </summary>
        public override bool IsDefault(Guid guid)
        {
            LinkedTableFor(guid);
            // m_default is built on the first call and reused afterwards.
            return m_data[guid].Equals(m_default ?? (m_default = this.DefaultValue));
        }

        public override ColumnDataType WriteToRaw(IColumnWriter writer)
        {
            foreach (var kvp in m_data)
            {
                // Only keys the SparseArray reports as present are written; the conversor turns
                // each table into raw data.
                if (m_data.Contains(kvp.Key))
                    writer.Write(kvp.Key, kvp.Value, m_conversor);
            }

            return m_conversor.UnboxType;
        }

        public override void ReadFromRaw(IColumnReader reader)
        {
            foreach (var row in reader.Rows)
            {
                // The conversor's Table must be set before Read, because Read fills the table
                // carried by the shared conversor; each row gets a fresh table built from the
                // parent's value.
                m_conversor.Table = m_tableBuilder.BuildTable(this.AsIColumnData()[row], m_transactions);
                m_data[row] = (ITable)reader.Read(row, typeof(ITable), m_conversor);
            }
        }

        IEnumerable<Guid> IColumnData<ITable>.Find<VT>(VT value)
        {
            throw new NotImplementedException("The table column and the linked table column, do not implement the Find method");
        }

        #region IColumnData<ITable> Members

        public bool Equals(ITable value1, ITable value2)
        {
            return value1.Equals(value2);
        }

        public bool EqualTo(Guid guid, ITable value)
        {
            return value.Equals(this[guid]);
        }

        public ITable this[Guid guid]
        {
            get
            {
                // Reading a cell builds its table if needed, so the indexer does not return null
                // for a row the parent can resolve.
                this.LinkedTableFor(guid);

                return m_data[guid];
            }
        }

        public ITable DefaultValue
        {
            // Each read builds a new table from the parent's default value; callers that need a
            // stable instance must keep it.
            get { return m_tableBuilder.BuildTable(AsIColumnData().DefaultValue, m_transactions); }
        }

        public override IConversor Conversor
        {
            get { return m_conversor; }
        }

        #endregion
    }
}
