/*
 * An in-memory table whose rows are tracked by a RowSet built over a RowsHandler. All its columns
 * share that RowSet and the optional transaction stack. The AddColumn factories create and
 * register columns, and reference columns also register a back-reference on the table they point
 * to. Adding a row pushes an undo record that removes it, and RemoveRow pushes one that reinserts
 * the row at its old position, so undo replays through the table's own methods. Deletes go through
 * the cascade helper, and OnTableChange subscribers are told of each row added or removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.SXPlatform.Data
{
	public class Table : ITable, IColumnFactory, ITableCascadeDelete, ITableReference
	{
		private readonly string m_name;
		private readonly Guid m_guid;
		private readonly List<Column> m_columns = new List<Column>();
		private readonly List<Reference> m_references = new List<Reference>();
		private readonly RowSet m_rows;
		/// <summary>
		/// The handler owns the Guid-to-ID mapping and is wrapped by m_rows. Both are built in the
		/// constructor with the same transaction stack.
		/// </summary>
		private readonly RowsHandler m_rowsH;
		private readonly ITransactionStack m_transactions;
		private TableChangeDelegate m_onTableChange;
		/// <summary>
		/// Data and array columns get their converter from here, looked up by element type when the
		/// column is created. AddConverters extends it.
		/// </summary>
		private readonly DictionaryOfConverters m_converters = new DictionaryOfConverters(true);

		#region Private

		/// <summary>
		/// The undo record for an added row calls RemoveRow. The record is pushed before
		/// subscribers are notified.
		/// </summary>
		private void RowWasAdded(Guid guid, int id)
		{
			PushInsertTransaction(guid, id, ((ITableCascadeDelete)this).RemoveRow);
			if (m_onTableChange != null)
				m_onTableChange(TableChangeType.AddRow, guid, id);
		}

		private void CascadeDelete(IEnumerable<Guid> rows)
		{
			DeleteFromTable.CascadeDelete(m_transactions, this, rows);
		}

		/// <summary>
		/// Copies into a list so that columns can be paired with this table's columns by position.
		/// </summary>
		private List<Column> ColumnsFrom(ITable table)
		{
			var columns = new List<Column>();
			foreach (var c in table.Columns)
				columns.Add(c);

			return columns;
		}

		#endregion

		#region ITableCascadeDelete Members

		/// <summary>
		/// The row returned by NextRow is captured before the delete and stored in the undo record,
		/// so that Insert can put the row back in its old position. The whole removal is one
		/// transaction, and finally closes it even if a step throws.
		/// </summary>
		void ITableCascadeDelete.RemoveRow(Guid guid, int id)
		{
			BeginTransaction();
			try
			{
				var previous = m_rows.NextRow(guid);
				m_rows.Delete(guid);
				PushDeleteTransaction(previous, guid, id, Insert);
				if (m_onTableChange != null)
					m_onTableChange(TableChangeType.DeleteRow, guid, id);
			}
			finally
			{
				EndTransaction();
			}
		}

		#endregion

		#region ITableReference Members

		/// <summary>
		/// Called on the referenced table by the referencing one. It records the column, the
		/// referencing table and the reference type, which are then exposed through
		/// ReferencedColumns.
		/// </summary>
		void ITableReference.AddReference(Column column, ITable table, ReferenceType type)
		{
			m_references.Add(new Reference(column, table, type));
		}

		/// <summary>
		/// A standalone Table reports no parent and is never marked as emptied.
		/// </summary>
		ITable ITable.Parent
		{
			get { return null; }
		}

		bool ITable.WasEmptied
		{
			get { return false; }
		}

		RowsHandler ITable.RowsHandler
		{
			get { return m_rowsH; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// The shorter overloads fill in the default comparer, default(T) and no indexer, then
		/// chain down to the four-argument form.
		/// </summary>
		public DataColumn<T> AddColumn<T>(string name)
		{
			return AddColumn(name, EqualityComparer<T>.Default, default(T));
		}

		public DataColumn<T> AddColumn<T>(string name, IEqualityComparer<T> comparer)
		{
			return AddColumn(name, comparer, default(T));
		}

		public DataColumn<T> AddColumn<T>(string name, IEqualityComparer<T> comparer, T defaultValue)
		{
			return AddColumn(name, comparer, defaultValue, null);
		}

		public DataColumn<T> AddColumn<T>(string name, IIndexer<T> indexer)
		{
			return AddColumn(name, EqualityComparer<T>.Default, default(T), indexer);
		}

		public DataColumn<T> AddColumn<T>(string name, IEqualityComparer<T> comparer, T defaultValue, IIndexer<T> indexer)
		{
			var column = new DataColumn<T>(name, m_rows, m_transactions, comparer, defaultValue, indexer, m_converters[typeof(T)]);
			m_columns.Add(column);
			return column;
		}

		public ArrayColumn<T> AddArrayColumn<T>(string name)
		{
			return AddArrayColumn<T>(name, EqualityComparer<T>.Default);
		}

		public ArrayColumn<T> AddArrayColumn<T>(string name, IEqualityComparer<T> comparer)
		{
			return AddArrayColumn(name, comparer, null);
		}

		public ArrayColumn<T> AddArrayColumn<T>(string name, IIndexer<T> indexer)
		{
			return AddArrayColumn<T>(name, EqualityComparer<T>.Default, indexer);
		}

		public ArrayColumn<T> AddArrayColumn<T>(string name, IEqualityComparer<T> comparer, IIndexer<T> indexer)
		{
			var column = new ArrayColumn<T>(name, m_rows, m_transactions, comparer, indexer, m_converters[typeof(T)]);
			m_columns.Add(column);
			return column;
		}

		public ReferenceColumn AddReferenceColumn(string name, ITable referencedTable, ReferenceType referenceType)
		{
			return AddReferenceColumn(name, referencedTable, referenceType, null);
		}

		public ReferenceColumn AddReferenceColumn(string name, ITable referencedTable, ReferenceType referenceType, IIndexer<Guid> indexer)
		{
			// Only a Table instance is accepted as the referenced table; anything else raises
			// InvalidOperationException before a column is created.
			ITableReference localTable = referencedTable as Table;
			if (localTable == null)
				throw new InvalidOperationException(string.Format("'{0}' must implement the interface ITableReference", referencedTable.GetType()));

			var column = new ReferenceColumn(name, m_rows, m_transactions, indexer, referencedTable, referenceType);
			// Registers the back-reference on the referenced table before the column is added
			// here.
			localTable.AddReference(column, this, referenceType);

			m_columns.Add(column);
			return column;
		}

		public ArrayReferenceColumn AddArrayReferenceColumn(string name, ITable referencedTable, ReferenceType referenceType)
		{
			return AddArrayReferenceColumn(name, referencedTable, referenceType, null);
		}

		public ArrayReferenceColumn AddArrayReferenceColumn(string name, ITable referencedTable, ReferenceType referenceType, IIndexer<Guid> indexer)
		{
			ITableReference localTable = referencedTable as Table;
			if (localTable == null)
				throw new InvalidOperationException(string.Format("'{0}' must implement the interface ITableReference", referencedTable.GetType()));

			var column = new ArrayReferenceColumn(name, m_rows, m_transactions, indexer, referencedTable, referenceType);
			localTable.AddReference(column, this, referenceType);
			m_columns.Add(column);
			return column;
		}

		public PropertySetColumn AddPropertySetColumn(string name, IConversor conversor)
		{
			return AddPropertySetColumn(name, null, conversor);
		}

		public PropertySetColumn AddPropertySetColumn(string name, IIndexer<IPropertySet> indexer, IConversor conversor)
		{
			var column = new PropertySetColumn(name, m_rows, m_transactions, indexer, conversor);
			m_columns.Add(column);
			return column;
		}

		public TableColumn AddTableColumn(string name, ITableBuilder tableBuilder, IEnumerable<IConversor> converters = null)
		{
			// converters may be null and is passed straight to the TableConversor.
			var column = new TableColumn(name, m_rows, m_transactions, tableBuilder, new TableConversor(converters));
			m_columns.Add(column);
			return column;
		}

		#endregion

		private void BeginTransaction()
		{
			if (m_transactions != null)
				m_transactions.Begin();
		}

		private void EndTransaction()
		{
			if (m_transactions != null)
				m_transactions.End();
		}

		/// <summary>
		/// Reads false when there is no stack. Setting it then does nothing.
		/// </summary>
		public bool TransactionsEnabled
		{
			get { return m_transactions != null && m_transactions.Enabled; }
			set
			{
				if (m_transactions != null)
					m_transactions.Enabled = value;
			}
		}

		/// <summary>
		/// The undo of an insert is a delete, so the record carries the row's Guid and ID and the
		/// removal callback.
		/// </summary>
		private void PushInsertTransaction(Guid guid, int id, DeleteRowFromTableDelegate onDeleteRow)
		{
			if (m_transactions == null)
				return;

			m_transactions.Push(new TransactionDeleteFromTable(guid, id, onDeleteRow));
		}

		/// <summary>
		/// The undo of a delete is an insert, carrying the reference row that Insert needs to place
		/// the row again.
		/// </summary>
		private void PushDeleteTransaction(Guid reference, Guid guid, int id, InsertRowInTableDelegate onInsertRow)
		{
			if (m_transactions == null)
				return;

			m_transactions.Push(new TransactionInsertInTable(reference, guid, id, onInsertRow));
		}

		#region Constructors

		public Table(string name) : this(name, Guid.NewGuid(), null) {}

		public Table(string name, Guid guid) : this(name, guid, null) {}

		public Table(string name, ITransactionStack transactions) : this(name, Guid.NewGuid(), transactions) {}

		/// <summary>
		/// The RowsHandler shares this table's transaction stack, so its ID changes join the same
		/// undo history.
		/// </summary>
		public Table(string name, Guid guid, ITransactionStack transactions)
		{
			m_name = name;
			m_guid = guid;
			m_transactions = transactions;
			m_rowsH = new RowsHandler(m_transactions);
			m_rows = new RowSet(name, m_rowsH);
		}

		#endregion

		#region ITable, IColumnFactory Members

		/// <summary>
		/// Returns the first column that is of type T and whose name matches exactly, using
		/// case-sensitive invariant comparison. Otherwise it throws ArgumentException.
		/// </summary>
		public T Column<T>(string name) where T : class
		{
			foreach (var c in m_columns)
			{
				if (c is T && c.Name.Equals(name, StringComparison.InvariantCulture))
					return c as T;
			}

			throw new ArgumentException(string.Format("Column '{0}' does not exist in table '{1}'", name, Name));
		}

		/// <summary>
		/// Columns are reset first, then the row set, then the ID mapping. The table itself pushes
		/// no undo record.
		/// </summary>
		public void Reset()
		{
			foreach (var c in m_columns)
				c.Reset();

			m_rows.Reset();
			m_rowsH.Reset();
		}

		public void Purge()
		{
			foreach (var c in m_columns)
				c.Purge();
		}

		/// <summary>
		/// Wraps the clears of all columns in one transaction.
		/// </summary>
		public void Clear(Guid row)
		{
			BeginTransaction();
			foreach (var c in m_columns)
				c.Clear(row);
			EndTransaction();
		}

		/// <summary>
		/// The row set allocates the ID, which is read back from the handler to record the undo
		/// entry and raise the event.
		/// </summary>
		public Guid Append()
		{
			var newRow = m_rows.Append();
			RowWasAdded(newRow, m_rowsH[newRow]);
			return newRow;
		}

		public void Append(Guid guid, int id)
		{
			Insert(Guid.Empty, guid, id);
		}

		/// <summary>
		/// The undo record and event happen only when the row set reports the row as added.
		/// </summary>
		public void Insert(Guid reference, Guid guid, int id)
		{
			if (m_rows.Add(guid, id, reference))
				RowWasAdded(guid, id);
		}

		/// <summary>
		/// A single row takes the same cascade path as a batch.
		/// </summary>
		public void Delete(Guid guid)
		{
			Delete(guid.Yield());
		}

		public void Delete(IEnumerable<Guid> rows)
		{
			CascadeDelete(rows);
		}

		/// <summary>
		/// The source must have the same number of columns, with identical runtime types position
		/// by position. The existing rows are deleted, then each source row gets a fresh Guid, its
		/// column values are copied, and it is appended with the source's integer ID. Everything
		/// runs in one transaction.
		/// </summary>
		public void CopyFrom(ITable source)
		{
			var sourceColumns = ColumnsFrom(source);

			if (sourceColumns.Count != m_columns.Count)
				throw new ArgumentException("Table columns should match to be able to copy");

			for (var ii = 0; ii < m_columns.Count; ii++)
				if (m_columns[ii].GetType() != sourceColumns[ii].GetType())
					throw new ArgumentException("Table column types should match to be able to copy");

			BeginTransaction();
			try
			{
				// Takes a snapshot of the rows first, because the delete changes m_rows while it
				// runs.
				Delete(new List<Guid>(m_rows));

				foreach (var row in source.RowSet)
				{
					var newRow = Guid.NewGuid();
					for (var ii = 0; ii < m_columns.Count; ii++)
						m_columns[ii].CopyFrom(sourceColumns[ii], row, newRow);

					Append(newRow, source[row]);
				}
			}
			finally
			{
				EndTransaction();
			}
		}

		public void AddConverters(IEnumerable<IConversor> converters)
		{
			m_converters.Add(converters);
		}

		#endregion

		#region Object Overrides

		/// <summary>
		/// Combines name and Guid, for example name hash × 31 + Guid hash.
		/// </summary>
		public override int GetHashCode()
		{
			return (m_name.GetHashCode() * 31) + m_guid.GetHashCode();
		}

		/// <summary>
		/// Anything that is not a Table is unequal. A Table is compared by content through
		/// Equals(ITable).
		/// </summary>
		public override bool Equals(object obj)
		{
			if (!(obj is Table)) return false;
			return Equals(obj as Table);
		}

		/// <summary>
		/// Compares content, not name or Guid. Row counts must match and column types must match in
		/// order. Each row is then paired with the other table's row that has the same integer ID,
		/// and its columns are compared, with two default cells counting as equal. An
		/// ArgumentException from the lookup or comparison, such as an ID the other table lacks,
		/// makes the tables unequal.
		/// </summary>
		public bool Equals(ITable other)
		{
			if (ReferenceEquals(this, other))
				return true;

			if (Rows != other.Rows)
				return false;

			var otherColumns = ColumnsFrom(other);
			if (m_columns.Count != otherColumns.Count)
				return false;

			var ii = 0;
			for (; ii < m_columns.Count; ii++)
				if (m_columns[ii].GetType() != otherColumns[ii].GetType())
					return false;

			foreach (var row in m_rows)
			{
				try
				{
					var otherRow = other.RowSet[this[row]];
					for (ii = 0; ii < m_columns.Count; ii++)
					{
						if (m_columns[ii].IsDefault(row) && otherColumns[ii].IsDefault(otherRow))
							continue;

						if (m_columns[ii].ValueEquals(row, otherColumns[ii], otherRow) == false)
							return false;
					}
				}
				catch (ArgumentException)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Copies row source into row target for every column not in excluded; a null set copies
		/// all of them. The copies run as one transaction.
		/// </summary>
		public void CopyFrom(Guid source, Guid target, ISet<Column> excluded)
		{
			BeginTransaction();
			try
			{
				foreach (var c in m_columns)
					if (excluded == null || !excluded.Contains(c))
						c.Copy(source, target);
			}
			finally
			{
				EndTransaction();
			}
		}

		public Guid[] ToArray()
		{
			return m_rows.ToArray();
		}

		public override string ToString()
		{
			return string.Format("Table{0}: {1} (rows: {2}, columns: {3})", string.Empty, m_name, m_rows.Count, m_columns.Count);
		}

		#endregion

		#region Table Properties

		public bool IsEmpty
		{
			get { return Rows == 0; }
		}

		public int Rows
		{
			get { return m_rows.Count; }
		}

		public string Name
		{
			get { return m_name; }
		}

		public Guid Guid
		{
			get { return m_guid; }
		}

		public IEnumerable<Column> Columns
		{
			get { return m_columns; }
		}

		public IEnumerable<Reference> ReferencedColumns
		{
			get { return m_references; }
		}

		#endregion

		#region ITable Members & Operators

		/// <summary>
		/// Both indexers delegate to the row set, translating between ID and Guid.
		/// </summary>
		public Guid this[int id]
		{
			get { return m_rows[id]; }
		}

		public int this[Guid guid]
		{
			get { return m_rows[guid]; }
		}

		public IRowSet RowSet
		{
			get { return m_rows; }
		}

		public event TableChangeDelegate OnTableChange
		{
			add { m_onTableChange += value; }
			remove { m_onTableChange -= value; }
		}

		#endregion
	}
}
