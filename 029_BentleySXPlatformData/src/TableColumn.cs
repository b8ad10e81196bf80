/*
 * A column whose cell values are nested tables, stored sparsely by row Guid. A nested table is
 * built lazily through the table builder with the parent's transaction stack, the first time a row
 * needs one. Copying fills the target row's own table through Table.CopyFrom instead of sharing
 * the source instance. Raw reads and writes pass through a TableConversor, which is given the
 * skipped column names or a freshly built table before use.
 */
using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
	public class TableColumn : Column, IColumnData<ITable>
	{
		private readonly SparseArray<Guid, Table> m_data = new SparseArray<Guid, Table>();
		private readonly ITableBuilder m_tableBuilder;
		private readonly ITransactionStack m_transactions;
		private readonly TableConversor m_conversor;

		#region Private Methods

		/// <summary>
		/// If the builder returns something other than a Table, the cast yields null and the row
		/// stays empty.
		/// </summary>
		private void EnsureTableAt(Guid guid)
		{
			if (m_data[guid] == null)
				m_data[guid] = m_tableBuilder.BuildTable(Name, m_transactions) as Table;
		}

		/// <summary>
		/// Does nothing when the stored value already compares equal. Otherwise an undo record is
		/// pushed with the previous table, and undoing it calls SetValue again.
		/// </summary>
		protected virtual void SetValue(Guid guid, Table value)
		{
			if (m_data.IsEqualTo(guid, value))
				return;

			PushChangeTransaction(guid, m_data[guid], SetValue);

			EnsureTableAt(guid);
			m_data[guid] = value;
		}

		#endregion

		internal override IEnumerable<Guid> ActiveRows
		{
			get { return ActiveRowsOf(m_data.Keys); }
		}

		internal override ColumnDataType WriteToRawWithParentData(IColumnWriter writer)
		{
			return WriteToRawWithParentData(writer, null);
		}

		/// <summary>
		/// The skip set is put on the shared conversor before any row is written, so it applies to
		/// every nested table. The conversor's UnboxType is returned as the column's data type.
		/// </summary>
		internal override ColumnDataType WriteToRawWithParentData(IColumnWriter writer, ISet<string> skippedColumns)
		{
			m_conversor.SkippedColumns = skippedColumns;

			foreach (var pair in m_data)
				writer.Write(pair.Key, pair.Value, m_conversor);

			return m_conversor.UnboxType;
		}

		#region Constructor

		public TableColumn(string name, IRowSet rowSet, ITransactionStack transactions, ITableBuilder tableBuilder, IConversor conversor) : base(name, rowSet, transactions)
		{
			m_tableBuilder = tableBuilder;
			m_transactions = transactions;
			// A conversor that is not a TableConversor leaves m_conversor null.
			m_conversor = conversor as TableConversor;
		}

		#endregion

		#region Public Methods

		public override void Reset()
		{
			foreach (var t in m_data.Values)
				t.Reset();

			m_data.Reset();
		}

		/// <summary>
		/// Tables of inactive rows are dropped first, so that only the tables kept are purged.
		/// </summary>
		public override void Purge()
		{
			foreach (var guid in InactiveRowsOf(m_data.Keys))
				m_data.Remove(guid);

			foreach (var t in m_data.Values)
				t.Purge();
		}

		/// <summary>
		/// The undo record keeps the removed table, so undo can restore it through SetValue.
		/// </summary>
		public override void Clear(Guid row)
		{
			PushChangeTransaction(row, m_data[row], SetValue);
			m_data.Remove(row);
		}

		/// <summary>
		/// True when every stored table has no rows, including when none are stored.
		/// </summary>
		public override bool IsEmpty
		{
			get
			{
				foreach (var t in m_data.Values)
					if (!t.IsEmpty)
						return false;
				return true;
			}
		}

		/// <summary>
		/// A missing source table clears the target. Otherwise the target's own table, created if
		/// needed, receives a copy of the contents.
		/// </summary>
		public override void Copy(Guid source, Guid target)
		{
			if (m_data[source] == null)
			{
				Clear(target);
				return;
			}

			EnsureTableAt(target);
			m_data[target].CopyFrom(m_data[source]);
		}

		/// <summary>
		/// Throws ArgumentException unless the source is also a TableColumn. A default source cell
		/// clears the target row.
		/// </summary>
		public override void CopyFrom(Column sourceColumn, Guid sourceRow, Guid targetRow)
		{
			var column = sourceColumn as TableColumn;
			if (column == null)
				throw new ArgumentException("Column must be of the same type to perform this operation");

			if (column.m_data.IsDefault(sourceRow))
			{
				Clear(targetRow);
				return;
			}

			EnsureTableAt(targetRow);
			m_data[targetRow].CopyFrom(column.m_data[sourceRow]);
		}

		/// <summary>
		/// Two default cells are equal, and exactly one default cell is unequal. Otherwise the
		/// stored tables are compared.
		/// </summary>
		public override bool ValueEquals(Guid row, Column otherColumn, Guid otherRow)
		{
			var column = otherColumn as TableColumn;
			if (column == null)
				return false;
			else if (IsDefault(row) && column.IsDefault(otherRow))
				return true;
			else if (IsDefault(row) || column.IsDefault(otherRow))
				return false;

			return m_data.IsEqualTo(row, column.m_data[otherRow]);
		}

		public override bool IsDefault(Guid guid)
		{
			return m_data.IsDefault(guid);
		}

		#endregion

		#region Column Members

		public override ColumnDataType WriteToRaw(IColumnWriter writer)
		{
			return WriteToRawWithParentData(writer, null);
		}

		/// <summary>
		/// A new table is put on the conversor before each row is read, so every row is read into
		/// its own instance.
		/// </summary>
		public override void ReadFromRaw(IColumnReader reader)
		{
			foreach (var id in reader.Rows)
			{
				m_conversor.Table = m_tableBuilder.BuildTable(Name, m_transactions);
				m_data[id] = (Table)reader.Read(id, typeof(ITable), m_conversor);
			}
		}

		#endregion

		#region Operators

		/// <summary>
		/// Creates and stores a table on first access.
		/// </summary>
		public ITable this[Guid guid]
		{
			get
			{
				EnsureTableAt(guid);
				return m_data[guid];
			}
		}

		#endregion

		IEnumerable<Guid> IColumnData<ITable>.Find<VT>(VT value)
		{
			throw new NotImplementedException("The table column and the linked table column, do not implement the Find method");
		}

		#region IColumnData Members

		public bool Equals(ITable value1, ITable value2)
		{
			return value1.Equals(value2);
		}

		public bool EqualTo(Guid guid, ITable value)
		{
			return value.Equals(m_data[guid]);
		}

		/// <summary>
		/// Builds a new table on every read.
		/// </summary>
		public ITable DefaultValue
		{
			get { return m_tableBuilder.BuildTable(Name, m_transactions); }
		}

		public override IConversor Conversor
		{
			get { return m_conversor; }
		}

		#endregion
	}
}
