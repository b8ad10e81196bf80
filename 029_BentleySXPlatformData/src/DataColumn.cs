using System;
using System.Collections;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// <para>
    /// Represents the values from a property, where each index is a row of a table and the value is the property value in a particular row.
    /// </para>
    /// </summary>
    /// <typeparam name="T">The type of property value</typeparam>
    public class DataColumn<T> : Column, IColumnData<T>
    {
        // Since the onlt thing the user can do is inspect the values in th column and clear rows, we will treat this
        // as a sparse array of values
        private readonly SparseArray<Guid, T> m_data;
        private readonly IEqualityComparer<T> m_comparer;
        
        // The conversor is used to read and write valuesusing the raw data
        // it depends on the column type so it can be changed
        private IConversor m_conversor;

        // The indexer might be null
        private readonly IIndexer<T> m_indexer;

        // Return a conversor that will perform special convesion for the string. Believe it or not, JSON has different
        // formatting for strings. Data stored by someone might be in string format while other might be storing as JSON
        // string, meaning that the value is quoted. There's a need to determinte if the values are all JSON strings or all
        // string, because we can't quote some and not others
        // This can only be done when reading the data
        public static IConversor GetConversorForStringColumn(IColumnReader reader)
        {
            // By default we are reading strings
            IConversor conversor = new JsonStringConversor();
            // The first row with a non-empty value decides for the whole column. For example,
            // values "a" and "\"b\"" give the plain string conversor because "a" is seen first.
            foreach (var guid in reader.Rows)
            {
                string value = reader.ReadStr(guid);
                if (!string.IsNullOrEmpty(value))
                {
                    // value is 'null' so we still don't know
                    if (value.Equals("null", StringComparison.InvariantCultureIgnoreCase))
                        continue;
                    // Invalid JSON string, switch to regular string
                    else if (!value.StartsWith("\"") || !value.EndsWith("\""))
                        conversor = BasicConversorFor.String;

                    return conversor;
                }
            }
            return conversor;
        }
        private IConversor GetConversor(IColumnReader reader)
        {
            // Only string columns have to pick their conversor from the stored data; every other
            // type keeps the one set at construction.
            if (typeof(T) != typeof(string))
                return m_conversor;

            return GetConversorForStringColumn(reader);
        }



        #region Private member setters, changes will be transacted

        // Utility to put a value in the indexer
        private void PutInIndexer(T oldValue, T newValue, Guid guid)
        {
            if (m_indexer == null)
                return;

            // The old value is removed before the new one is added, so on a unique indexer a row
            // that sets its own value again does not clash with itself.
            m_indexer.Delete(oldValue, guid);
            try
            {
                m_indexer.Add(newValue, guid);
            }
            catch
            {
                m_indexer.Add(oldValue, guid);
                throw;
            }
        }
        // Utility to remove a value from the indexer giving the row
        private void ClearFromIndexer(Guid guid)
        {
            // Setting the default counts as removal, because the indexer never stores default
            // values.
            PutInIndexer(m_data[guid], default(T), guid);
        }
        // Ask the indexer to reset
        private void ResetIndexer()
        {
            if (m_indexer != null)
                m_indexer.Reset();
        }

        private IEnumerable<Guid> FindWithIndexer(T value)
        {
            if (m_indexer != null)
            {
                foreach (var guid in m_indexer[value])
                {
                    // The indexer only checks the row set, so rows whose value is already the
                    // default in this column are filtered out here.
                    if (m_data.Contains(guid))
                        yield return guid;
                }
            }
        }

        // Does not bypass the indexer
        protected void SetConversor(IConversor conversor)
        {
            m_conversor = conversor;
        }

        // Does not bypass the indexer
        protected void SetValueIn(Guid guid, T value)
        {
            // Keep the indexer updated
            PutInIndexer(m_data[guid], value, guid);
            // Update value
            m_data[guid] = value;
        }

        // Updates the indexer and transacts
        protected virtual void SetValue(Guid guid, T value)
        {
            // Begin and end always come in pairs through the finally block, even on the early
            // return when nothing changes.
            BeginTransaction();
            try
            {
                // An unchanged value records no undo step and does not touch the indexer.
                if (m_data.IsEqualTo(guid, value))
                    return;
                // The undo step keeps the old value and uses SetValue itself to restore it, so
                // undoing also updates the indexer and records its own inverse.
                PushChangeTransaction(guid, m_data[guid],
                    new ChangeValueInRowDelegate<T>(SetValue));

                SetValueIn(guid, value);
            }
            finally
            {
                EndTransaction();
            }

        }
        #endregion

        #region Override and/or implementation of Column methods
        internal override IEnumerable<Guid> ActiveRows
        {
            get
            {
                // We only need the rows where values are not the default ones
                return ActiveRowsOf(m_data.Keys);
            }
        }

        internal override ColumnDataType WriteToRawWithParentData(IColumnWriter writer)
        {
            return WriteToRaw(writer);
        }
        #endregion

        /// <summary>
        /// <para>
        /// The DataColumn constructor requires the following arguments to function
        /// </para>
        /// </summary>
        /// <param name="name">The name that identifies the column</param>
        /// <param name="rowSet">Provides access to the currently valid rows in the parent table</param>
        /// <param name="transactions">The transaction stack used by the table to perform transactable operations. By this not being null, transactions are enabled for this table</param>
        /// <param name="indexer">An indexer object to provide a way to index the data in the column. This can be null, which means that no indexing will be implemented. That will render more performance because the indexer does not have to be updated with every change</param>
        /// <param name="conversor">An conversor object to help to perform write to raw operations</param>
        public DataColumn(string name, IRowSet rowSet, ITransactionStack transactions, IIndexer<T> indexer, IConversor conversor)
            : this(name, rowSet, transactions, EqualityComparer<T>.Default, default(T), indexer, conversor)
        {
        }

        public DataColumn(string name, IRowSet rowSet, ITransactionStack transactions, IEqualityComparer<T> comparer, T defaultValue, IIndexer<T> indexer, IConversor conversor)
            : base(name, rowSet, transactions)
        {
            m_comparer = comparer ?? EqualityComparer<T>.Default;

            T defVal = defaultValue == null ? default(T) : defaultValue;
            m_data = new SparseArray<Guid, T>(m_comparer, defVal);

            m_indexer = indexer;
            m_conversor = GetConversor<T>(conversor);
        }

        #region Standard column methods
        // Removes all values in the column
        public override void Reset()
        {
            m_data.Reset();
            ResetIndexer();
        }

        // Removes all references to values for rows that are no longer valid for this column
        public override void Purge()
        {
            // Only values of rows that are no longer valid are dropped; the indexer is left as is
            // and filters these rows out when it is read.
            foreach (var guid in InactiveRowsOf(m_data.Keys))
                m_data.Remove(guid);
        }

        // Makes the column values for this row back to the default one
        public override void Clear(Guid guid)
        {
            BeginTransaction();
            try
            {
                // The indexer is cleared first, while the old value can still be read; the undo
                // step also captures the old value before Remove drops it.
                ClearFromIndexer(guid);
                PushChangeTransaction<T>(guid, m_data[guid], new ChangeValueInRowDelegate<T>(SetValue));
                m_data.Remove(guid);
            }
            finally
            {
                EndTransaction();
            }
        }

        public override bool IsEmpty
        {
            get { return m_data.IsEmpty; }
        }

        public override void Copy(Guid source, Guid target)
        {
            // We can'y use the RowValue property because we may not have access to the source
            // row and will get a default value if we do
            SetValue(target, m_data[source]);
        }

        public override void CopyFrom(Column sourceColumn, Guid sourceRow, Guid targetRow)
        {
            DataColumn<T> dataSourceColumn = sourceColumn as DataColumn<T>;
            // Not the same type
            if (dataSourceColumn == null)
                throw new ArgumentException("Column must be of the same type to perform this operation");

            // The source column indexer returns its stored value whether or not the source row is
            // active.
            SetValue(targetRow, dataSourceColumn[sourceRow]);
        }

        public override bool ValueEquals(Guid guid, Column otherColumn, Guid otherGuid)
        {
            DataColumn<T> otherDataColumn = otherColumn as DataColumn<T>;

            if (otherDataColumn == null)
                return false;

            // Treat default values as empty
            if (IsDefault(guid) && otherDataColumn.IsDefault(otherGuid))
                return true;

            if (IsDefault(guid) || otherDataColumn.IsDefault(otherGuid))
                return false;

            return (m_data.IsEqualTo(guid, otherDataColumn.m_data[otherGuid]));
        }

        public override bool IsDefault(Guid guid)
        {
            return m_data.IsDefault(guid);
        }

        // Writes using the column conversor
        public override ColumnDataType WriteToRaw(IColumnWriter writer)
        {
            // With no conversor nothing is written and the column reports NoneColumn.
            if (m_conversor == null) return ColumnDataType.NoneColumn;
            // First store all rows and values in this column in the RawData
            foreach (Guid guid in ActiveRows)
            {
                // Defaults are skipped, so reading the data back returns them as defaults through
                // the sparse array.
                if (!m_comparer.Equals(this[guid], DefaultValue))
                    writer.Write(guid, this[guid], m_conversor);
            }
            return m_conversor.UnboxType;
        }

        // Reads using the column conversor, there can be several conservords so the conversor is determined during the read operation
        public override void ReadFromRaw(IColumnReader reader)
        {
            object cellValue;
            foreach (Guid guid in reader.Rows)
            {
                // For string columns the conversor is chosen again for each row by scanning the
                // reader, so the same choice is made every time, at a cost that grows with the
                // rows scanned.
                cellValue = reader.Read(guid, typeof(T), GetConversor(reader));
                // If the value is there, put it in the table
                // One possibility is that a conversor won't be able to read certain types
                if (cellValue != null)
                    SetValueIn(guid, (T)cellValue);
            }
        }
        #endregion
        
        #region IDataColumn implementation
        public T this[Guid row]
        {
            get { return m_data[row]; }
            set { SetValue(row, value); }
        }

        // Confirm the two values are equal based on the comparer
        public bool Equals(T value1, T value2)
        {
            return m_comparer.Equals(value1, value2);
        }

        // Confirm if the value of a column is equal to a certain value
        public bool EqualTo(Guid guid, T value)
        {
            return m_comparer.Equals(value, m_data[guid]);
        }

        // Gets a list of rows where the value matches the one supplied
        public IEnumerable<Guid> Find<VT>(VT value)
        {
            // If the type is the same, use the indexer, otherwise use the sparse array
            // that will make comparisions using its own comparer
            if (typeof(VT) == typeof(T))
            {
                // A value of another type always yields no rows, even when it could be converted.
                if (!m_data.IsEmpty)
                {
                    // The cast through object is needed for the generic conversion to compile; it
                    // is only reached when VT equals T.
                    T trueValue = (T)(object)value;

                    if (m_indexer != null)
                    {
                        // A default value makes the indexer throw once enumeration starts, so Find
                        // needs an indexer-free path to search for defaults.
                        foreach (Guid guid in m_indexer[trueValue])
                        {
                            // find could include rows that are no longer tied to this column
                            if (IsActive(guid) && m_data.Contains(guid))
                                yield return guid;
                        }
                    }
                    else
                    {
                        foreach (Guid guid in m_data.Keys)
                        {
                            // Rows holding the default are not kept in m_data, so this path never
                            // returns rows whose value is the default.
                            if (IsActive(guid) && m_data.IsEqualTo(guid, trueValue))
                                yield return guid;
                        }
                    }
                }
            }
        }
        #endregion

        public T DefaultValue
        {
            get
            {
                return m_data.DefaultValue;
            }
        }

        public override IConversor Conversor
        {
            get
            {
                return this.m_conversor;
            }
        }
    }
}
