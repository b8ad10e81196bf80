/*
 * Presents the result of a SQLite SELECT as a cursor-style recordset over an in-memory DataTable,
 * with a current-row index and BOF/EOF flags. Open runs the query with the base table's rowid
 * appended as the last column. That rowid is how Update, Delete and the Find methods tie loaded
 * rows back to database rows. Edits are staged as DataRow states by AddNew, Edit and
 * SetFieldValue, written by Update, and discarded by the Move methods or CancelUpdate. Construct
 * with an open SectionDataset, call Open, then move, read or edit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Bentley.Staad;
using Bentley.Staad.SectionDbInterface.Helpers;

namespace Bentley.Staad.SectionDbInterface.Data
{
	public sealed class SectionRecordset : IDisposable
	{
		#region Interface and private variables

		/// <summary>
		/// Only secdbOpenSnapshot is consulted, by the Can methods.
		/// </summary>
		enum RecordsetOpenTypeEnum
		{
			secdbOpenTable = 1,
			secdbOpenDynaset = 2,
			secdbOpenSnapshot = 4
		};

		/// <summary>
		/// Only secdbReadOnly and secdbForwardOnly are tested anywhere in this class.
		/// </summary>
		[Flags]
		enum RecordsetOptionEnum
		{
			secdbNone = 0,
			secdbDenyWrite = 0x00000001,
			secdbDenyRead = 0x00000002,
			secdbReadOnly = 0x00000004,
			secdbAppendOnly = 0x00000008,
			secdbInconsistent = 0x00000010,
			secdbConsistent = 0x00000020,
			secdbForwardOnly = 0x00000100,
			secdbSeeChanges = 0x00000200
		};

		/// <summary>
		/// These numbers are the values GetEditMode returns.
		/// </summary>
		enum SectionDBEditMode
		{
			secdbEditNone = 0,
			secdbEditInProgress = 1,
			secdbEditAdd = 2
		}

		// Iniatlize from constructor of SectionDataset
		string _strBaseTableName = null;
		/// <summary>
		/// Owned by this recordset: Dispose also disposes it, so it must not be used by anything
		/// after the recordset is disposed.
		/// </summary>
		readonly SectionDataset _dsSection = null;
		internal string _strSort;
		internal string _strFilter;

		// iniatilize in Open method
		RecordsetOptionEnum _nOptions;
		RecordsetOpenTypeEnum _nOpenType;
		/// <summary>
		/// The caller's SQL exactly as passed to Open, before the rowid column, filter and sort are
		/// added, so Requery can rebuild from it.
		/// </summary>
		string _cmdTxt;
		DataSet _ds = null;
		public Dictionary<string, SectionFieldInfo> mSectionFields = null;
		/// <summary>
		/// Null when the fill produced no table. _ds itself must be set, that is Open called and
		/// Close not yet, or this access throws.
		/// </summary>
		private DataTable _DT { get { return _ds.Tables.Count <= 0 ? null : _ds.Tables[0]; } }
		bool _bof = false;
		bool _eof = false;
		/// <summary>
		/// -1 means no current record. Together with _bof and _eof it encodes before-first (BOF),
		/// past-last (EOF), empty (both) and a failed search (neither).
		/// </summary>
		int _currentRecord = -1;
		private bool disposed;

		#endregion

		#region Object Construction/Destruction

		public SectionRecordset()
		{

		}

		public SectionRecordset(SectionDataset dsSection, string sortText, string filterText)
		{
			_dsSection = dsSection;
			_strSort = sortText;
			_strFilter = filterText;
		}

		public void Dispose()
		{
			Dispose(true);

			// Suppress finalization.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// disposing is false from the finalizer, where the managed dataset objects are left alone
		/// because they may already have been finalized.
		/// </summary>
		void Dispose(bool disposing)
		{
			if (!this.disposed)
			{
				if (disposing)
				{
					if (_dsSection != null)
					{
						_dsSection.Dispose();
					}

					if (_ds != null)
					{
						_ds.Dispose();
						_ds = null;
					}
				}

				disposed = true;
			}
		}

		~SectionRecordset()
		{
			Dispose(false);
		}

		#endregion

		#region Various attributes query, men :)

		public Int64 GetRecordCount()
		{
			return _DT == null ? 0 : _DT.Rows.Count;
		}

		public Int64 GetFieldCount()
		{
			// The last column is the appended rowid, so it is not counted as a field.
			return _DT == null ? 0 : _DT.Columns.Count - 1;
		}

		public bool IsOpen()
		{
			return _ds != null;
		}

		public void Open(int nOpenType, string strSQL, int nOptions)
		{
			if (_dsSection == null)
			{
				throw new SectionDbInterfaceException("Cannot open the Recordset, the associated database is null");
			}

			if (_dsSection.IsOpen() != true)
			{
				throw new SectionDbInterfaceException("Cannot open the Recordset, the associated database object is not open");
			}

			//Append rowid just for Modifying and Deleting back to the database
			IDbCommand cmd = _dsSection.GetConnection().CreateCommand();
			int selectIndex = strSQL.IndexOf("FROM", StringComparison.CurrentCultureIgnoreCase);

			//Get table name for internal use
			_strBaseTableName = SectionDataset.ExtractTableNameFromSql(strSQL);

			// Inserting one character before FROM puts the rowid column ahead of the space before
			// FROM: "SELECT a, b FROM T" becomes "SELECT a, b, [T].rowid FROM T". The SQL must
			// contain FROM, since a missing one makes Insert throw.
			string appendString = ", [" + _strBaseTableName + "].rowid";
			cmd.CommandText = strSQL.Insert(selectIndex - 1, appendString);

			// Filter and sort are appended after the whole statement, so the base SQL must not
			// already carry its own WHERE or ORDER BY clause.
			if (_strFilter.Length > 0)
				cmd.CommandText += " WHERE " + _strFilter;

			if (_strSort.Length > 0)
				cmd.CommandText += " ORDER BY " + _strSort;

			IDbDataAdapter dbDataAdapterInterface = UniversalDbInterfaceProvider.GetDbDataAdapterInterface(UniversalDbInterfaceProvider.DbProviderTypes.SqlLite, strSQL, _dsSection.GetConnection());
			dbDataAdapterInterface.SelectCommand = cmd;

			// Any earlier result and field map are dropped first, so Open also serves Requery.
			if (_ds != null)
			{
				_ds.Tables.Clear();
				_ds.Dispose();
				_ds = null;
			}

			if (mSectionFields != null)
			{
				mSectionFields.Clear();
				mSectionFields = null;
			}

			_ds = new DataSet();
			mSectionFields = new Dictionary<string, SectionFieldInfo>();
			UniversalDbInterfaceProvider.FillDataSet(UniversalDbInterfaceProvider.DbProviderTypes.SqlLite,
			dbDataAdapterInterface, _dsSection.GetConnection(), _strBaseTableName, _ds);


			cmd.Dispose();
			_cmdTxt = strSQL;
			_nOptions = (RecordsetOptionEnum)nOptions;
			_nOpenType = (RecordsetOpenTypeEnum)nOpenType;

			// A non-empty result is positioned on its first row. An empty one sets both BOF and
			// EOF with no current record.
			if (_ds.Tables[0].Rows.Count != 0)
				MoveFirst();
			else
			{
				_currentRecord = -1;
				_bof = true;
				_eof = true;
			}

			if (_dsSection.HasMultipleTables(strSQL)) //columns in the joined table resultset MAY be from different tables making it inappropriate to use PRAGMA here (bug 96507)
			{
				// In this path the map also gets an entry for the appended rowid column, and types
				// come from the CLR type names.
				foreach (DataColumn dataColumn in _ds.Tables[0].Columns)
				{
					SectionFieldInfo sectionFieldInfo = new SectionFieldInfo();
					sectionFieldInfo.Fill(_strBaseTableName, dataColumn);
					mSectionFields.Add(sectionFieldInfo._strName, sectionFieldInfo);
				}
			}
			else
			{
				DataTable tableInfoDT = new DataTable();
				_dsSection.GetPragmaTableInfo(_strBaseTableName, ref tableInfoDT);
				foreach (DataRow row in tableInfoDT.Rows)
				{
					SectionFieldInfo sectionFieldInfo = new SectionFieldInfo();
					sectionFieldInfo.Fill(_strBaseTableName, row);
					mSectionFields.Add(sectionFieldInfo._strName, sectionFieldInfo);
				}
			}
		}

		/// <summary>
		/// An empty result is released at once. Otherwise pending changes on the current row are
		/// rolled back before release. Calling Close before Open throws, since _ds is read first.
		/// </summary>
		public void Close()
		{
			if (_ds.Tables[0].Rows.Count == 0)
			{
				_ds.Tables.Clear();
				_ds.Dispose();
				_ds = null;
				return;
			}

			if (GetEditMode() != 0)
			{
				CancelUpdate();
			}

			if (_ds != null)
			{
				_ds.Tables.Clear();
				_ds.Dispose();
				_ds = null;
			}

			if (mSectionFields != null)
			{
				mSectionFields.Clear();
				mSectionFields = null;
			}
		}

		public bool CanAppend()
		{
			// Appending is refused for the read-only option or the snapshot open type.
			if (((_nOptions & RecordsetOptionEnum.secdbReadOnly) == RecordsetOptionEnum.secdbReadOnly)
			   || (_nOpenType == RecordsetOpenTypeEnum.secdbOpenSnapshot))
			{
				return false;
			}

			return true;
		}

		public bool CanUpdate()
		{
			if (((_nOptions & RecordsetOptionEnum.secdbReadOnly) == RecordsetOptionEnum.secdbReadOnly)
			   || (_nOpenType == RecordsetOpenTypeEnum.secdbOpenSnapshot))
			{
				return false;
			}

			return true;
		}

		public bool CanTransact()
		{
			// Transactions additionally need the forward-only flag to be clear.
			if ((((_nOptions & RecordsetOptionEnum.secdbReadOnly) == RecordsetOptionEnum.secdbReadOnly)
			|| ((_nOptions & RecordsetOptionEnum.secdbForwardOnly) == RecordsetOptionEnum.secdbForwardOnly))
			|| ((_nOpenType == RecordsetOpenTypeEnum.secdbOpenSnapshot)))
			{
				return false;
			}

			return true;
		}

		public void Requery(string filterClause, string sortClause)
		{
			if (IsOpen() == false)
			{
				throw new SectionDbInterfaceException("Cannot execute Requery before calling Open");
			}

			_strFilter = filterClause;
			_strSort = sortClause;

			// Open starts again from the stored base SQL, so the new filter and sort replace the
			// old ones instead of stacking. The cursor is reset as in Open.
			Open((int)_nOpenType, _cmdTxt, (int)_nOptions);
		}

		#endregion

		#region Editing related members

		public void AddNew()
		{
			if (CanAppend() == false)
			{
				throw new SectionDbInterfaceException("The Recordset can not be appended");
			}

			if (IsOpen() != true)
			{
				throw new SectionDbInterfaceException("The Recordset is not opened");
			}

			// The blank row enters the table in Added state and becomes current; nothing reaches
			// the database until Update.
			DataRow tmpRow = _DT.NewRow();

			_DT.Rows.Add(tmpRow);
			_currentRecord = _DT.Rows.Count - 1;
		}

		public void Update()
		{
			// Requires a current record. Only a Modified or Added row is accepted; anything else
			// throws.
			DataRow Row = _DT.Rows[_currentRecord];
			if (Row.RowState == DataRowState.Modified) //case-1 - a record is "modified"
			{
				string UpdateTable = "UPDATE " + _strBaseTableName + " SET ";

				//Each field
				for (int i = 0; i < _DT.Columns.Count - 1; i++)
				{
					// Only columns whose current value differs from the original are written, and
					// the rowid column at the end is skipped. Every value is sent as a quoted
					// string with single quotes doubled; for example changing Depth from 10 to 12
					// on rowid 5 gives "UPDATE T SET Depth = '12' WHERE rowid = 5".
					if (!Row[i, DataRowVersion.Current].Equals(Row[i, DataRowVersion.Original]))
						UpdateTable += _DT.Columns[i].ColumnName + " = '" + Row[i, DataRowVersion.Current].ToString().Replace("'", "''") + "', ";
				}

				// The text ends in ", " only if some column was added, so this tells whether
				// anything changed. If nothing did, no statement runs, but the row is still
				// accepted.
				bool bChanged = UpdateTable.EndsWith(", ", StringComparison.Ordinal);

				//Trim last space and comma
				UpdateTable = UpdateTable.TrimEnd(new Char[] { ' ', ',' });

				//WHERE clause
				UpdateTable += " WHERE rowid = " + Row[_DT.Columns.Count - 1];

				if (bChanged)
					_dsSection.Execute(UpdateTable, 0);

				Row.AcceptChanges();
			}
			else if (Row.RowState == DataRowState.Added) //case-2 - a record is "added"
			{
				// Values are listed by position with no column names, so the recordset's columns
				// other than rowid must be the table's full column list in table order.
				string INSERTTable = "INSERT INTO " + _strBaseTableName + " VALUES (";

				for (int i = 0; i < _DT.Columns.Count - 1; i++)
				{
					// DBNull values become NULL; other values are quoted as in the update branch.
					if ((Row.ItemArray[i] == null) || (Row.ItemArray[i] == DBNull.Value))
					{
						INSERTTable += "NULL, ";
					}
					else
					{
						INSERTTable += "'" + Row[i, DataRowVersion.Current].ToString().Replace("'", "''") + "', ";
					}
				}

				//Trim last space and comma
				INSERTTable = INSERTTable.TrimEnd(new Char[] { ' ', ',' });
				INSERTTable = INSERTTable + ")";

				_dsSection.Execute(INSERTTable, 0);

				// The new database rowid is read back and stored in the row, so later Update,
				// Delete and Find calls can address the inserted row.
				INSERTTable = "SELECT last_insert_rowid()";

				int last_row_added_id = Convert.ToInt32(ExecuteSQL(INSERTTable).Tables[0].Rows[0].ItemArray[0]);
				Row[_DT.Columns.Count - 1] = last_row_added_id;

				// The row returns to Unchanged, so the next Update needs a fresh Edit or value
				// change.
				Row.AcceptChanges();
			}
			else
			{
				throw new SectionDbInterfaceException("Update is called without a previous call to Edit or AddNew");
			}
		}

		public void Edit()
		{
			// Only the read-only flag is checked here, not the open type.
			if ((_currentRecord < 0) || ((_nOptions & RecordsetOptionEnum.secdbReadOnly) == RecordsetOptionEnum.secdbReadOnly))
			{
				throw new SectionDbInterfaceException("The recordset cannot be edited");
			}

			// Assigning column 0 to itself changes no value but moves the row to Modified, which
			// is the state GetEditMode and Update look for.
			_DT.Rows[_currentRecord][0] = _DT.Rows[_currentRecord][0];
		}

		public void Delete()
		{
			if (_DT.Rows.Count >= 1)
			{
				// Clearing every field also marks the row Modified and throws if there is no
				// current record. The rowid survives because SetFieldNull stops before the last
				// column.
				SetFieldNull(-1);

				DataRow Row = _DT.Rows[_currentRecord];

				string DELETERow = "DELETE FROM " + _strBaseTableName + " WHERE rowid = " + Convert.ToInt32(Row[_DT.Columns.Count - 1]);

				_dsSection.Execute(DELETERow, 0);

				// The row stays in the table as Deleted and stays current; the next Move call
				// accepts the change, which removes it.
				_DT.Rows[_currentRecord].Delete();
			}
			else
			{
				throw new SectionDbInterfaceException("Cannot execute Delete. There is no current record");
			}
		}

		public void CancelUpdate()
		{
			if (GetEditMode() == (Int16)SectionDBEditMode.secdbEditNone)
			{
				throw new SectionDbInterfaceException("There is no update to cancel. Edit or AddNew not called");
			}

			// For an Added row RejectChanges removes it from the table entirely; for a Modified
			// row it restores the original values.
			_DT.Rows[_currentRecord].RejectChanges();
		}

		#endregion

		#region Search related members

		public bool FindNext(String szFilter)
		{
			// The filter text goes into the SQL as given. The search runs against the whole base
			// table, not the loaded rows, and only looks past the current row's rowid.
			string strSQL = "SELECT rowid FROM [" + _strBaseTableName + "] WHERE rowid > " + CurrentRowid() + " AND " + szFilter + " ORDER BY rowid ASC";
			DataSet ds = ExecuteSQL(strSQL);

			// No match leaves no current record with BOF and EOF both cleared. In that state
			// MoveNext and MovePrev throw; MoveFirst and MoveLast still work.
			if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
			{
				_currentRecord = -1;
				_eof = false;
				_bof = false;

				return false;
			}

			try
			{
				// The first matching rowid that is also loaded wins; matches outside the
				// recordset's own filter are passed over.
				_currentRecord = FindRowIndex(ds.Tables[0]);
				return _currentRecord >= 0;
			}
			catch (IndexOutOfRangeException)
			{
				_currentRecord = -1;
				_eof = false;
				_bof = false;

				return false;
			}
		}

		/// <summary>
		/// Runs a plain query on the recordset's connection into a new DataSet. The Find lookups
		/// and last_insert_rowid use it.
		/// </summary>
		private DataSet ExecuteSQL(string strSQL)
		{
			IDbCommand cmd = _dsSection.GetConnection().CreateCommand();
			cmd.CommandText = strSQL;

			IDbDataAdapter dbDataAdapterInterface = UniversalDbInterfaceProvider.GetDbDataAdapterInterface(UniversalDbInterfaceProvider.DbProviderTypes.SqlLite, strSQL, _dsSection.GetConnection());
			dbDataAdapterInterface.SelectCommand = cmd;

			DataSet tmpDS = new DataSet();
			UniversalDbInterfaceProvider.FillDataSet(UniversalDbInterfaceProvider.DbProviderTypes.SqlLite, dbDataAdapterInterface, _dsSection.GetConnection(), "", tmpDS);

			cmd.Dispose();
			return tmpDS;
		}

		/// <summary>
		/// Returns 0 when there is no current record, so FindNext then searches from the first
		/// positive rowid. A Deleted row is read through its original version because the current
		/// version of a Deleted row cannot be read.
		/// </summary>
		private long CurrentRowid()
		{
			if (_currentRecord < 0 || _currentRecord >= _DT.Rows.Count)
				return 0;

			DataRow row = _DT.Rows[_currentRecord];
			int rowidColumn = _DT.Columns.Count - 1;
			object rowid = row.RowState == DataRowState.Deleted ? row[rowidColumn, DataRowVersion.Original] : row[rowidColumn];
			return rowid == DBNull.Value ? 0 : Convert.ToInt64(rowid);
		}

		/// <summary>
		/// Builds a rowid-to-index map over live rows, keeping the first index for a repeated
		/// rowid. It then walks the query rowids in their order. For example query rowids 7 and 9,
		/// with 9 loaded at index 3 and 7 not loaded, give 3; the result is -1 when none are
		/// loaded.
		/// </summary>
		private int FindRowIndex(DataTable rowids)
		{
			int rowidColumn = _DT.Columns.Count - 1;
			Dictionary<long, int> positions = new Dictionary<long, int>();
			for (int i = 0; i < _DT.Rows.Count; i++)
			{
				DataRow row = _DT.Rows[i];
				if (row.RowState != DataRowState.Deleted && row[rowidColumn] != DBNull.Value)
				{
					long id = Convert.ToInt64(row[rowidColumn]);
					if (!positions.ContainsKey(id))
						positions.Add(id, i);
				}
			}

			foreach (DataRow row in rowids.Rows)
			{
				int index;
				if (positions.TryGetValue(Convert.ToInt64(row[0]), out index))
					return index;
			}

			return -1;
		}

		public bool FindLast(String szFilter)
		{
			// Descending order over the whole filter range, so the last loaded match is chosen
			// regardless of the current row.
			string strSQL = "SELECT rowid FROM [" + _strBaseTableName + "] WHERE " + szFilter + " ORDER BY rowid DESC";
			DataSet ds = ExecuteSQL(strSQL);

			if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
			{
				_currentRecord = -1;
				_eof = false;
				_bof = false;
				return false;
			}

			try
			{
				_currentRecord = FindRowIndex(ds.Tables[0]);
				return _currentRecord >= 0;
			}
			catch (IndexOutOfRangeException)
			{
				_currentRecord = -1;
				_eof = false;
				_bof = false;

				return false;
			}
		}

		public bool FindPrev(String szFilter)
		{
			// Candidates are those below the current rowid, nearest first.
			string strSQL = "SELECT rowid FROM [" + _strBaseTableName + "] WHERE " + "rowid < " + CurrentRowid() + " AND " + szFilter + " ORDER BY rowid DESC";
			DataSet ds = ExecuteSQL(strSQL);

			if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
			{
				_currentRecord = -1;
				_eof = false;
				_bof = false;
				return false;
			}

			try
			{
				_currentRecord = FindRowIndex(ds.Tables[0]);
				return _currentRecord >= 0;
			}
			catch (IndexOutOfRangeException)
			{
				_currentRecord = -1;
				_eof = false;
				_bof = false;

				return false;
			}
		}

		public bool FindFirst(String szFilter)
		{
			// Ascending order from the lowest rowid, regardless of the current row.
			string strSQL = "SELECT rowid FROM [" + _strBaseTableName + "] WHERE " + szFilter + " ORDER BY rowid ASC";
			DataSet ds = ExecuteSQL(strSQL);

			if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
			{
				_currentRecord = -1;
				_eof = false;
				_bof = false;

				return false;
			}

			try
			{
				_currentRecord = FindRowIndex(ds.Tables[0]);
				return _currentRecord >= 0;
			}
			catch (IndexOutOfRangeException)
			{
				_eof = false;
				_bof = false;
				return false;
			}
		}

		/// <summary>
		/// For a filter like "[Name] = 'W10'" returns W10: the text after the first '=' with spaces
		/// and quotes trimmed. A filter without '=' makes the index throw.
		/// </summary>
		private string GetColumnValue(string szFilter)
		{
			string[] FilterElements = szFilter.Split('=');
			return FilterElements[1].Trim(' ', '\'');
		}

		/// <summary>
		/// For the same filter returns Name: the first space-separated word with its brackets
		/// removed.
		/// </summary>
		private string GetColumnName(string szFilter)
		{
			string[] FilterElements = szFilter.Split(' ');
			return FilterElements[0].Trim(' ', '[', ']');
		}

		#endregion

		#region Recordset Move members

		/// <summary>
		/// Pending changes on the current row are dropped first. AcceptChanges removes a Deleted
		/// row and RejectChanges removes an Added one, so the index then points at the following
		/// row. Stepping back one therefore lands on the row before the removed one.
		/// </summary>
		public void MovePrev()
		{
			if (_DT == null)
			{
				throw new SectionDbInterfaceException("Cannot execute MoveFirst. The Recordset is empty");
			}

			if (_DT.Rows.Count == 0)
				throw new SectionDbInterfaceException("Cannot execute move. The Recordset has no records");

			if (_currentRecord >= 0)
			{
				//Handle the case where a record is added to the recordset row collection after this recordset
				//has been opened/or just obtained after the requery
				if (_currentRecord >= _DT.Rows.Count)
					_currentRecord = _DT.Rows.Count - 1;

				DataRow Row = _DT.Rows[_currentRecord];

				if (Row.RowState == DataRowState.Deleted)
				{
					Row.AcceptChanges();
				}
				else if ((Row.RowState == DataRowState.Modified) || (Row.RowState == DataRowState.Added))
				{
					Row.RejectChanges();
				}

				if (_currentRecord == 0)
				{
					_currentRecord = -1;
					_bof = true;
					return;
				}
				else
				{
					_currentRecord -= 1;
					return;
				}
			}
			else
			{
				// From the past-last state the cursor goes to the last row. From BOF, or after a
				// failed search, it throws.
				if (_bof == false && _eof == true)
				{
					_currentRecord = _DT.Rows.Count - 1;
					_eof = false;
					return;
				}
			}

			throw new SectionDbInterfaceException("Cannot execute MovePrev. The record pointer has reached BOF");
		}

		public void MoveNext()
		{
			if (_DT == null)
			{
				throw new SectionDbInterfaceException("Cannot execute MoveFirst. The Recordset is empty");
			}

			if (_DT.Rows.Count == 0)
				throw new SectionDbInterfaceException("Cannot execute move. The Recordset has no records");

			if (_currentRecord >= 0)
			{
				//Handle the case where a record is added to the recordset row collection after this recordset
				//has been opened/or just obtained after the requery
				if (_currentRecord >= _DT.Rows.Count)
					_currentRecord = _DT.Rows.Count - 1;

				DataRow Row = _DT.Rows[_currentRecord];

				// AcceptChanges removes a Deleted row, so the next row slides into the same index
				// and the index is not advanced. An Added row is last, because AddNew appends it;
				// RejectChanges removes it, so the index equals the row count and the cursor
				// reaches EOF.
				if (Row.RowState == DataRowState.Deleted)
				{
					Row.AcceptChanges();
				}
				else if (Row.RowState == DataRowState.Modified)
				{
					Row.RejectChanges();
					_currentRecord += 1;
				}
				else if (Row.RowState == DataRowState.Added)
				{
					Row.RejectChanges();
				}
				else
				{
					_currentRecord += 1;
				}

				// Stepping past the last row leaves no current record with EOF set; BOF keeps its
				// value.
				if (_currentRecord >= _DT.Rows.Count)
				{
					_currentRecord = -1;
					_eof = true;
				}

				return;
			}
			else
			{
				// From the before-first state the cursor goes to row 0.
				if (_bof == true && _eof == false)
				{
					_currentRecord = 0;
					_bof = false;
					return;
				}
			}

			throw new SectionDbInterfaceException("Cannot MoveNext. The record pointer reached EOF.");
		}

		public void MoveFirst()
		{
			if (_DT == null)
			{
				throw new SectionDbInterfaceException("Cannot execute MoveFirst. The Recordset is empty");
			}

			if (_DT.Rows.Count > 0)
			{
				//First reject all changes
				if (_currentRecord >= 0)
				{
					//Handle the case where a record is added to the recordset row collection after this recordset
					//has been opened/or just obtained after the requery
					if (_currentRecord >= _DT.Rows.Count)
						_currentRecord = _DT.Rows.Count - 1;

					// Discarding the current row's changes can remove it, so the row count is
					// checked again below. If the only row was an Added one, the table ends up
					// empty and the cursor gets both BOF and EOF without throwing.
					DataRow Row = _DT.Rows[_currentRecord];

					if (Row.RowState == DataRowState.Deleted)
					{
						_DT.Rows[_currentRecord].AcceptChanges();
					}
					else if ((Row.RowState == DataRowState.Added) || (Row.RowState == DataRowState.Modified))
					{
						Row.RejectChanges();
					}
				}

				if (_DT.Rows.Count > 0)
				{
					_currentRecord = 0;

					_eof = false;
					_bof = false;

					return;
				}
				else
				{
					_eof = true;
					_bof = true;
					_currentRecord = -1;
				}
			}
			else
			{
				_eof = true;
				_bof = true;
				_currentRecord = -1;

				throw new SectionDbInterfaceException("Cannot execute move. The Recordset has no records");
			}
		}

		public void MoveLast()
		{
			if (_DT == null)
			{
				throw new SectionDbInterfaceException("Cannot execute MoveFirst. The Recordset is empty");
			}

			if (_DT.Rows.Count > 0)
			{
				//First reject all changes

				if (_currentRecord >= 0)
				{
					//Handle the case where a record is added to the recordset row collection after this recordset
					//has been opened/or just obtained after the requery
					if (_currentRecord >= _DT.Rows.Count)
						_currentRecord = _DT.Rows.Count - 1;

					// As in MoveFirst, the current row's pending change is dropped before
					// positioning; this may remove the row and change the count.
					DataRow Row = _DT.Rows[_currentRecord];

					if (Row.RowState == DataRowState.Deleted)
					{
						Row.AcceptChanges();
					}
					else if ((Row.RowState == DataRowState.Added) || (Row.RowState == DataRowState.Modified))
					{
						Row.RejectChanges();
					}
				}

				if (_DT.Rows.Count > 0)
				{
					_currentRecord = _DT.Rows.Count - 1;

					_eof = false;
					_bof = false;

					return;
				}
				else
				{
					_eof = true;
					_bof = true;
					_currentRecord = -1;
				}
			}
			else
			{
				_eof = true;
				_bof = true;
				_currentRecord = -1;

				throw new SectionDbInterfaceException("Cannot execute move. The Recordset has no records");
			}
		}

		#endregion

		#region Recordset position	members

		public bool IsBOF()
		{
			return _bof;
		}

		public bool IsEOF()
		{
			return _eof;
		}

		public Int64 GetAbsolutePosition()
		{
			// This is the row index in the loaded table, or -1 when there is no current record.
			return _currentRecord;
		}

		public void SetAbsolutePosition(int position)
		{
			if (_DT == null)
			{
				throw new SectionDbInterfaceException("Cannot set position for an empty recordset");
			}

			// Only the upper bound is checked against the loaded rows, and BOF and EOF are
			// cleared.
			if (position < _DT.Rows.Count)
			{
				_currentRecord = position;
				_eof = false;
				_bof = false;
			}
			else
			{
				throw new SectionDbInterfaceException("Cannot set the position. Range exceeded");
			}
		}

		#endregion

		#region Field accessing members

		public String GetFieldName(int index)
		{
			// The limit excludes the appended rowid column.
			if (_DT != null && index < (_DT.Columns.Count - 1))
			{
				return _DT.Columns[index].ColumnName;
			}
			else
			{
				throw new SectionDbInterfaceException("Cannot get field name. The index is invalid");
			}
		}

		public SectionFieldInfo GetFieldInfo(string fieldName)
		{
			// Keys are the column names recorded by Open, matched case-sensitively.
			if (mSectionFields.ContainsKey(fieldName))
			{
				return mSectionFields[fieldName];
			}
			else
			{
				throw new SectionDbInterfaceException("Cannot retrieve field info. No such field");
			}
		}

		public void SetFieldNull(int index, bool bNull = true)
		{
			if (_currentRecord < 0)
				throw new SectionDbInterfaceException("Cannot execute SetFieldNull. There is no current selected record");

			DataRow Row = _DT.Rows[_currentRecord];

			if (bNull)
			{
				// A negative index clears every field except the rowid column. With bNull false
				// nothing changes.
				if (index < 0)
				{
					//Set all fields to null
					for (int i = 0; i < _DT.Columns.Count - 1; i++)
					{
						Row.SetField<DBNull>(i, DBNull.Value);
					}
				}
				else
				{
					Row.SetField<DBNull>(index, DBNull.Value);
				}
			}
		}

		public object GetFieldValue(int nIndex)
		{
			if (_currentRecord < 0)
			{
				throw new SectionDbInterfaceException("Cannot GetFieldValue, there is no current selected record");
			}

			if (_DT == null)
			{
				throw new SectionDbInterfaceException("Cannot GetFieldValue, the Recordset is empty");
			}

			try
			{
				// Unlike GetFieldName, the index may reach the rowid column. Index errors are
				// rethrown with a hint about the column.
				return (_DT.Rows.Count > 0) ? _DT.Rows[_currentRecord][nIndex] : null;
			}
			catch (Exception Exc)
			{
				throw new SectionDbInterfaceException(Exc.Message + " Check the column index");
			}
		}

		public void SetFieldValue(int nIndex, object varValue)
		{
			if (_DT == null)
			{
				throw new SectionDbInterfaceException("Cannot set field value, there is not recordset");
			}

			if (_DT.Rows.Count <= 0)
			{
				throw new SectionDbInterfaceException("Cannot set field value, The recordset is empty");
			}

			if (_currentRecord < 0)
			{
				throw new SectionDbInterfaceException("Cannot set field value, there is not currently selected record");
			}

			try
			{
				// Assigning a value to an Unchanged row puts it in Modified state, so Update then
				// writes it without a separate Edit call.
				_DT.Rows[_currentRecord][nIndex] = varValue;
			}
			catch (Exception Exc)
			{
				throw new SectionDbInterfaceException(Exc.Message + " Check the column index");
			}
		}

		#endregion

		/// <summary>
		/// Derives the mode from the current row's state: Added gives 2 and Modified gives 1. No
		/// current record, or any other state, gives 0. Close and CancelUpdate rely on this to
		/// decide whether there is anything to roll back.
		/// </summary>
		public Int16 GetEditMode()
		{
			if ((_currentRecord >= _DT.Rows.Count) || (_currentRecord < 0))
				return (Int16)SectionDBEditMode.secdbEditNone;

			DataRow Row = _DT.Rows[_currentRecord];

			if (Row.RowState == DataRowState.Added)
				return (Int16)SectionDBEditMode.secdbEditAdd;
			else if (Row.RowState == DataRowState.Modified)
				return (Int16)SectionDBEditMode.secdbEditInProgress;
			else
				return (Int16)SectionDBEditMode.secdbEditNone;
		}
	}
}
