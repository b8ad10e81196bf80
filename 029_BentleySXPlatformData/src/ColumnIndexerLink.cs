using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
/// <summary>
/// Links a column to an indexer
/// </summary>
/// <typeparam name="T">The type of the indexed values</typeparam>
public class ColumnIndexerLink<T> : IIndexer<T>
{
	private readonly IIndexer<T> m_parent;
	private readonly string m_name;
	private readonly IRowSet m_rowSet;
	private readonly IndexedList<T> m_toAdd;
	private readonly IndexedList<T> m_toDelete;
	private readonly HashSet<Guid> m_toNull;

	//Returns all Guids with the same Value
	public IEnumerable<Guid> this[T value]
	{
		get
		{
			// The result is the parent's rows for this value, minus rows set to null, minus rows
			// deleted from this value, plus rows added to it. Example: parent {a,b}, deleted {b},
			// added {c} gives {a,c}. The union comes after the null exclusion, so a row that was
			// nulled and later added to this value is still returned.
			HashSet<Guid> allSet = new HashSet<Guid>(m_parent[value]);
			allSet.ExceptWith(m_toNull);
			if (m_toDelete.ContainsKey(value))
			{
				allSet.ExceptWith(m_toDelete[value]);
			}
			if (m_toAdd.ContainsKey(value))
			{
				allSet.UnionWith(m_toAdd[value]);
			}

			// Rows are filtered against the row set lazily, at enumeration time, so rows removed
			// before Purge runs are never returned.
			foreach (Guid guid in allSet)
			{
				if (m_rowSet.Contains(guid))
				{
					yield return guid;
				}
			}
		}
	}

	//Deletes a value, so it is no longer referenced
	private void DeleteGuid(T value, Guid guid)
	{
		if (value == null)
		{
			return;
		}
		if (m_toAdd.ContainsKey(value))
		{
			m_toAdd[value].Remove(guid);
		}
		if (m_toDelete.ContainsKey(value))
		{
			m_toDelete[value].Remove(guid);
		}
	}

	//Removes all elements whos rows are not being referenced
	private void PurgeIndexedList(IndexedList<T> list)
	{
		List<T> toDeleteKeys = new List<T>(list.Count);
		List<Guid> toDeleteGuids;
		foreach (KeyValuePair<T, List<Guid>> pair in list)
		{
			toDeleteGuids = new List<Guid>(pair.Value.Count);
			foreach (Guid guid in pair.Value)
			{
				if (!m_rowSet.Contains(guid))
				{
					toDeleteGuids.Add(guid);
				}
			}
			// A key is dropped when none of its rows remain, which includes a key with an empty
			// list. Otherwise only the missing rows are removed.
			if (toDeleteGuids.Count == pair.Value.Count)
			{
				toDeleteKeys.Add(pair.Key);
			}
			else
			{
				foreach (Guid guid in toDeleteGuids)
				{
					pair.Value.Remove(guid);
				}
			}
		}
		// Keys are removed after the loop, because changing a collection while enumerating it
		// throws InvalidOperationException.
		foreach (T key in toDeleteKeys)
		{
			list.Remove(key);
		}
	}

	//Adds a value to 'first' set, and removes from 'second' set
	private void AddToRemoveFrom(IndexedList<T> first, IndexedList<T> second, T value, Guid guid)
	{
		// Null values are never used as keys; rows set to null are tracked in m_toNull instead.
		if (value == null)
		{
			DeleteGuid(value, guid);
			m_toNull.Add(guid);
			return;
		}

		// An empty list is removed together with its key, because Contains tests only ContainsKey
		// on m_toDelete and m_toAdd.
		if (second.ContainsKey(value))
		{
			second[value].Remove(guid);
			if (second[value].Count == 0)
			{
				second.Remove(value);
			}
		}
		if (!first.ContainsKey(value))
		{
			first[value] = new List<Guid>();
		}
		// Adding the same row twice for one value puts it in the list twice.
		first[value].Add(guid);
	}

	/// <summary>
	/// Constructor
	/// </summary>
	/// <param name="name">Indexer name</param>
	/// <param name="parent">Parent Indexer</param>
	/// <param name="rowSet">Row set</param>
	public ColumnIndexerLink(string name, IIndexer<T> parent, IRowSet rowSet)
	{
		if (parent == null)
		{
			throw new ArgumentException("The parent indexer should not be null");
		}
		m_name = name;
		m_parent = parent;
		m_rowSet = rowSet;
		// The pending lists use the parent's comparer, so their keys match values the same way the
		// parent does.
		m_toAdd = new IndexedList<T>(m_parent.Comparer);
		m_toDelete = new IndexedList<T>(m_parent.Comparer);
		m_toNull = new HashSet<Guid>();
	}
	
	/// <summary>
	/// Adds the value to the column
	/// </summary>
	public void Add(T value, Guid guid)
	{
		// The uniqueness check looks at the parent's values that some row here still holds and runs
		// before any state change, so a rejected Add leaves both lists untouched.
		if (value != null && m_parent.Contains(value) && Contains(value) && m_parent.Type == IndexerType.UniqueReference)
		{
			throw new ArgumentException(string.Format("This indexer allows only one reference for each value and '{0}' has been referenced by another row", value));
		}
		AddToRemoveFrom(m_toAdd, m_toDelete, value, guid);
	}

	/// <summary>
	/// Deletes the value to the column
	/// </summary>
	public void Delete(T value, Guid guid)
	{
		AddToRemoveFrom(m_toDelete, m_toAdd, value, guid);
	}

	public bool Contains(T value)
	{
		// The outcome depends on the parent and the pending lists. If the parent has the value and
		// it is pending deletion, the result is true only while some row still holds it. If the parent has it and it is not deleted,
		// the result is true. If the parent lacks it, the result is true only when it is pending
		// addition.
		if (m_parent.Contains(value) && m_toDelete.ContainsKey(value))
		{
			foreach (Guid guid in this[value])
			{
				return true;
			}
			return false;
		}
		else if (m_parent.Contains(value) && !m_toDelete.ContainsKey(value))
		{
			return true;
		}
		else if (!m_parent.Contains(value) && m_toAdd.ContainsKey(value))
		{
			 return true;
		}
		return false;
	}

	/// <summary>
	/// Resets the indexer
	/// </summary>
	public void Reset()
	{
		m_toAdd.Clear();
		m_toDelete.Clear();
		m_toNull.Clear();
	}

	/// <summary>
	/// Removes all elements from the runtime indexer
	/// who belongs to any removed references
	/// </summary>
	public void Purge()
	{
		m_parent.Purge();
		PurgeIndexedList(m_toAdd);
		PurgeIndexedList(m_toDelete);
		//Purge set of nulls

		List<Guid> toDeleteGuids = new List<Guid>(m_toNull.Count);
		foreach (Guid guid in m_toNull)
		{
			if (!m_rowSet.Contains(guid))
			{
				toDeleteGuids.Add(guid);
			}
		}
		// Removal happens in a second pass for the same reason: the set cannot change while it is
		// being enumerated.
		foreach (Guid guid in toDeleteGuids)
		{
			m_toNull.Remove(guid);
		}

	}

	/// <summary>
	/// The indexer string
	/// </summary>
	/// <returns>The name of the indexer and its parent</returns>
	public override string ToString()
	{
		return string.Format("Linked indexer: '{0}', parent '{1}'", m_name, m_parent.Name);
	}

	/// <summary>
	/// <see cref="IIndexer.Name"/>
	/// </summary>
	public string Name
	{
		get { return m_name; }
	}

	///<see cref="IIndexer.Comparer"/>
	public IEqualityComparer<T> Comparer
	{
		get { return m_parent.Comparer; }
	}

	public IndexerType Type
	{
		get { return m_parent.Type; }
	}
}//end ColumnIndexerLink

/// <summary>
/// A column that depends from another column
/// </summary>
/// <typeparam name="T">The type of column</typeparam>
public class ColumnLink<T>:Column,IColumnData<T>
{
	private readonly Dictionary<Guid, T> m_different = new Dictionary<Guid,T>();
	private readonly IRowSet m_rowSet;
	private readonly IConversor m_conversor;
	private readonly Column m_parent;
	private readonly ITable m_referencedTable;
	private readonly ReferenceType m_type;
	private readonly IIndexer<T> m_indexer;

	private void PutInIndexer(T oldValue, T newValue, Guid guid)
	{
		if(m_indexer == null)
		{
			return;
		}
		// The old value is deleted before the new one is added, so the row moves from one value to
		// the other in the indexer.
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

	private void ClearFromIndexer(Guid guid)
	{
		PutInIndexer(GetValueFrom(guid), DefaultValue, guid);
	}

	private void ResetIndexer()
	{
		if (m_indexer != null)
		{
			m_indexer.Reset();
		}
	}


	internal override IEnumerable<Guid> ActiveRows
	{
		get
		{
			return m_rowSet;
		}
	}

	/// <summary>
	/// The referenced column as a typed interface
	/// </summary>
	private IColumnData<T> AsIColumnData()
	{
		IColumnData<T> asData = m_parent as IColumnData<T>;

		if (asData == null)
		{
			throw new InvalidOperationException(string.Format("'{0}' must implement the interface IColumnData for type {1}", m_parent.GetType(), typeof(T)));
		}
		return asData;
	}

	/// <summary>
	/// Gets the value of a row. When the row has no value of its own it returns the value of the referenced column
	/// </summary>
	/// <remarks>The internal implementation and the use of the column provided to the constructor</remarks>
	/// <param name="guid">The row guid</param>
	/// <returns>The value</returns>
	private T GetValueFrom(Guid guid)
	{
		if (m_different.ContainsKey(guid))
		{
			return m_different[guid];
		}
		return AsIColumnData()[guid];
	}

	/// <summary>
	/// Sets the value in a given element.
	/// </summary>
	/// <param name="guid">The row guid</param>
	/// <param name="value">The value</param>
	private void SetValueIn(Guid guid, T value)
	{
		// The old value is read before the override changes, so the indexer can move the row off
		// it.
		T oldValue = GetValueFrom(guid);
		PutInIndexer(oldValue, value, guid);
		// When the new value equals the parent's value for this row, the override is dropped so
		// the row reads through to the parent again. This keeps m_different holding only rows that
		// really differ, which IsEmpty and the writers rely on. For example, if the parent has 5
		// and the row is set to 5, the override is removed.
		if (AsIColumnData().EqualTo(guid, value)) //es la misma referencia
		{
			m_different.Remove(guid);
		}
		else
		{
			m_different[guid] = value;
		}
	}

	/// <summary>
	/// Sets the value. Here we perform a <see cref="ChangeValueInRowDelegate{T}"/>
	/// </summary>
	/// <remarks>Here we perform a <see cref="ChangeValueInRowDelegate{T}"/> and create a new transaction if it is necesary</remarks>
	/// <param name="guid">The row guid</param>
	/// <param name="value">The value</param>
	protected void SetValue(Guid guid, T value)
	{
		// EndTransaction runs in finally, so the transaction is closed even when SetValueIn
		// throws, for example on a unique reference violation from the indexer.
		BeginTransaction();
		try
		{
			// The old value is captured before the change so the transaction can restore it.
			T oldValue = GetValueFrom(guid);
			SetValueIn(guid, value);
			this.PushChangeTransaction(guid, oldValue, SetValue);
		}
		finally
		{
			EndTransaction();
		}
	}

	/// <summary>
	/// <see cref="Column.WriteToRawWithParentData(IColumnWriter)"/>
	/// </summary>
	internal override ColumnDataType WriteToRawWithParentData(IColumnWriter writer)
	{
		//types without IConversor support
		if (typeof(T).IsGenericType == false && typeof(T) != typeof(System.Guid))
		{
			return WriteDataWithParentData(writer);
		}
		//types with IConversor support
		if (typeof(T).Name.Contains("Nullable") && typeof(T).IsGenericType == true)
		{
			return WriteDataWithParentData(writer);
		}
		else if (typeof(T) == typeof(Guid))
		{
			return WriteReferenceColumnWithParentData(writer);
		}

		throw new InvalidOperationException(string.Format("'{0}' is a type of column that is not recognized", GetType()));
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="ColumnLink&lt;T&gt;"/> class.
	/// </summary>
	/// <param name="column">The referenced column which data will be notified when change.</param>
	/// <param name="rowSet">The row set.</param>
	/// <param name="transactions">The transaction stak</param>
	/// <param name="referencedTable">The referenced table when <see cref="ReferenceType"/> is specified</param>
	/// <param name="type">The reference type. Required when the column type is <see cref="Guid"/>.</param>
	/// <param name="indexer">The indexer of the column, or null when it is not indexed.</param>
	public ColumnLink(Column column, IRowSet rowSet, ITransactionStack transactions, ITable referencedTable, ReferenceType type, IIndexer<T> indexer):
		base(column.Name, rowSet, transactions)
	{
		m_rowSet = rowSet;
		m_parent = column;
		m_indexer = indexer;
		m_referencedTable = referencedTable;
		m_type = type;
		m_conversor = m_parent.Conversor;
	}

	/// <summary>
	/// <see cref="Column.Reset()"/>
	/// </summary>
	public override void Reset()
	{
		m_different.Clear();
		ResetIndexer();
	}

	/// <summary>
	/// <see cref="Column.Purge()"/>
	/// </summary>
	public override void Purge()
	{
		List<Guid> toDelete = new List<Guid>();
		foreach(Guid guid in m_different.Keys)
		{
			if(!m_rowSet.Contains(guid))
			{
				toDelete.Add(guid);
			}
		}
		foreach (Guid guid in toDelete)
		{
			m_different.Remove(guid);
		}
	}

	/// <summary>
	/// <see cref="Column.Clear(Guid)"/>
	/// </summary>
	public override void Clear(Guid guid)
	{
		// Clearing goes through SetValue, so it is recorded in the transaction and the indexer
		// moves the row to the default.
		SetValue(guid, DefaultValue);
	}

	/// <summary>
	/// <see cref="Column.IsEmpty"/>
	/// </summary>
	public override bool IsEmpty
	{
		get
		{
			return m_different.Count == 0;
		}
	}

	/// <summary>
	/// <see cref="Column.Copy(Guid,Guid)"/>
	/// </summary>
	public override void Copy(Guid source, Guid target)
	{
		// The copy is made through SetValue, so it is undoable and indexed.
		SetValue(target, GetValueFrom(source));
	}

	/// <summary>
	/// <see cref="Column.CopyFrom(Column,Guid,Guid)"/>
	/// </summary>
	public override void CopyFrom(Column sourceColumn, Guid sourceRow, Guid targetRow)
	{
		// The source column must expose IColumnData of the same T.
		IColumnData<T> sourceData = sourceColumn as IColumnData<T>;
		if(sourceData == null)
		{
			throw new ArgumentException("Column must be of the same type to perform this operation");
		}
		SetValue(targetRow, sourceData[sourceRow]);
	}
	
	/// <summary>
	/// <see cref="Column.ValueEquals(Guid,Column,Guid)"/>
	/// </summary>
	public override bool ValueEquals(Guid row, Column otherColumn, Guid otherRow)
	{
		IColumnData<T> otherData = otherColumn as IColumnData<T>;
		if(otherData == null)
		{
			return false;
		}
		// Two default values count as equal. A default compared with a non-default value counts as
		// unequal.
		if(IsDefault(row) && otherColumn.IsDefault(otherRow))
		{
			return true;
		}
		if(IsDefault(row) || otherColumn.IsDefault(otherRow))
		{
			return false;
		}
		return EqualTo(row, otherData[otherRow]);
	}

	/// <summary>
	/// <see cref="Column.IsDefault(Guid)"/>
	/// </summary>
	public override bool IsDefault(Guid guid)
	{
		T value = GetValueFrom(guid);
		T defaultValue = DefaultValue;
		// With a null default, the check is by null-ness only.
		if(defaultValue != null)
		{
			return value != null && value.Equals(defaultValue);
		}
		return value == null;
	}

	/// <summary>
	/// Finds all guids of the active rows whose value equals the given one
	/// </summary>
	/// <param name="value">The value to look for</param>
	/// <returns>The guids of the rows holding the value</returns>
	public IEnumerable<Guid> Find<VT>(VT value)
	{
		T typedValue;
		//if the type of the value is not exactly the same as the type of the column
		if (typeof(VT) != typeof(T))
		{
			yield break;
		}
		typedValue = (T) (object) value;
		//If column is indexed
		if (m_indexer != null)
		{
			// Rows from the indexer are also filtered by IsActive.
			foreach (Guid guid in m_indexer[typedValue])
			{
				if (IsActive(guid))
				{
					yield return guid;
				}
			}
		}
		else
		{
			foreach (Guid guid in ActiveRows)
			{
				// Without an indexer this scans every active row.
				if (Equals(GetValueFrom(guid), typedValue))
				{
					yield return guid;
				}
			}
		}
	}

	/// <summary>
	/// <see cref="Column.WriteToRaw(IColumnWriter)"/>
	/// </summary>
	public override ColumnDataType WriteToRaw(IColumnWriter writer)
	{
		//types without IConversor support
		if (typeof(T).IsGenericType == false && typeof(T) != typeof(System.Guid))
		{
			return WriteData(writer);
		}
		//types with IConversor support
		if (typeof(T).Name.Contains("Nullable") && typeof(T).IsGenericType == true)
		{
			return WriteData(writer);
		}
		else if (typeof(T) == typeof(Guid))
		{
			return WriteReferenceColumn(writer);
		}	
		
		throw new InvalidOperationException(string.Format("'{0}' is a type of column that is not recognized", GetType()));
	}

	private ColumnDataType WriteReferenceColumn(IColumnWriter writer)
	{
		T value;
		foreach (KeyValuePair<Guid, T> pair in m_different)
		{
			value = pair.Value;
			// Rows whose override is Guid.Empty while the parent holds its default are skipped,
			// since there is nothing to write.
			if(!value.Equals(Guid.Empty) || !m_parent.IsDefault(pair.Key))
			{
				//Convert the value: Guid.Empty is written as null
				object val = null;
				if (!pair.Value.Equals(Guid.Empty))
				{
					val = pair.Value; 
				}
				 
				writer.Write(pair.Key, val, m_conversor);
			}
		}
		return m_conversor.UnboxType;
	}

	private ColumnDataType WriteData(IColumnWriter writer)
	{
		// Strings are written with JsonStringConversor, but the reported type still comes from
		// m_conversor.
		IConversor conversor = typeof(T)==typeof(string) ? new JsonStringConversor() : m_conversor;
		foreach (KeyValuePair<Guid, T> pair in m_different)
		{
			if (pair.Value!=null)
			{
				T newValue = pair.Value;
				// A non-null override is skipped when it equals the default and the parent is
				// default, or when it equals the parent's value. A null override is always
				// written.
				if (newValue.Equals(DefaultValue) && m_parent.IsDefault(pair.Key))
				{
					continue; //default si es default omite
				}

				if (pair.Value.Equals(AsIColumnData()[pair.Key]))
				{
					continue;
				}
			}
			writer.Write(pair.Key, pair.Value, conversor);
		}
		return m_conversor.UnboxType;
	}

	private ColumnDataType WriteDataWithParentData(IColumnWriter writer)
	{
		foreach (Guid guid in m_rowSet)
		{
			// Every active row is written, with its current value, whenever either this column or
			// the parent differs from the default.
			if (!IsDefault(guid) || !m_parent.IsDefault(guid))
			{
				writer.Write(guid, this[guid], m_conversor);
			}

		}
		return m_conversor.UnboxType;
	}

	private ColumnDataType WriteReferenceColumnWithParentData(IColumnWriter writer)
	{
		T value;
		foreach (Guid guid in m_rowSet)
		{
			value = this[guid];
			if (!value.Equals(Guid.Empty) || !m_parent.IsDefault(guid))
			{
				//Here we check if the parent data is Guid.Empty or Null to avoid including
				//the link to the parent table if the child table redefines the reference.
				//The reason to include an empty reference is that a delta restart can cause a link to be empty, when
				//the original (i.e. the previous delta) value was Guid.Empty or Null
				object val = null;
				if (!this[guid].Equals(Guid.Empty))
				{
					val = this[guid];
				}

				writer.Write(guid, val, m_conversor);
			}

		}
		return m_conversor.UnboxType;
	}

	/// <summary>
	/// <see cref="Column.ReadFromRaw"/>
	/// </summary>
	public override void ReadFromRaw(IColumnReader reader)
	{
		//types without IConversor support
		if (typeof(T).IsGenericType == false && typeof(T) != typeof(System.Guid))
		{
			ReadFromDataColumn(reader);
			return;
		}
		//types with IConversor support	
		if (typeof(T).Name.Contains("Nullable") && typeof(T).IsGenericType == true)
		{
			ReadFromDataColumn(reader);
			return;
		}
		else if (typeof(T) == typeof(Guid))
		{
			ReadFromReferenceColumn(reader);
			return;
		}	
		
		throw new InvalidOperationException(string.Format("'{0}' is a type of column that is not recognized", GetType()));
	}

	/// <summary>
	/// Compares twoc values for equality.
	/// </summary>
	/// <param name="value1">The value1.</param>
	/// <param name="value2">The value2.</param>
	/// <returns><b>true</b> if values are equal; otherwise <b>false</b>.</returns>
	/// <remarks>
	/// In this case it uses the value comparer interface to do it
	/// </remarks>
	public bool Equals(T value1, T value2)
	{
		return AsIColumnData().Equals(value1, value2);
	}

	/// <summary>
	/// Determines whether the specified value is equal to the value in the column for <i>guid</i>.
	/// </summary>
	/// <param name="guid">The row guid.</param>
	/// <param name="value">The value.</param>
	/// <returns><b>true</b> if the specified value is equals; otherwise, <b>false</b>.</returns>
	/// <remarks>
	/// In this case it uses the value comparer interface to do it
	/// </remarks>
	public bool EqualTo(Guid guid, T value)
	{
		T current;
		IColumnData<T> colData = AsIColumnData();
		if (m_different.TryGetValue(guid, out current))
		{
			return colData.Equals(value, current);
		}
		else
		{
			return colData.EqualTo(guid, value);
		}
	}

	/// <summary>
	/// Gets or sets the value at the specified row.
	/// </summary>
	/// <param name="guid">The row guid.</param>
	public T this[Guid guid]
	{
		get
		{
			return GetValueFrom(guid);
		}
		set
		{
			SetValue(guid, value);
		}
	}

	/// <summary>
	/// The default value defined at the referenced column
	/// </summary>
	public T DefaultValue
	{
		get
		{
			return AsIColumnData().DefaultValue;
		}
	}

	/// <summary>
	/// <see cref="Column.Conversor"/>
	/// </summary>
	public override IConversor Conversor
	{
		get
		{
			return m_conversor;
		}
		set
		{
			m_parent.Conversor = value;
		}
	}

		/// <summary>
		/// Reads a value column the way DataColumn does: string columns pick the plain or the JSON
		/// string conversor from the stored data.
		/// </summary>
		private void ReadFromDataColumn(IColumnReader reader)
		{
			IConversor conversor = typeof(T) == typeof(string) ? DataColumn<T>.GetConversorForStringColumn(reader) : m_conversor;
			foreach (Guid row in reader.Rows)
			{
				object value = reader.Read(row, typeof(T), conversor);
				if (value != null)
					SetValueIn(row, (T)value);
			}
		}

		/// <summary>
		/// Reads the reference column.
		/// </summary>
		/// <param name="reader">The reader.</param>
		private void ReadFromReferenceColumn(IColumnReader reader)
		{
			foreach (Guid row in reader.Rows)
			{
				object value = reader.Read(row, typeof(Guid), m_conversor);

				// Values that are null, not a Guid, or Guid.Empty are skipped, and the row keeps
				// reading the parent's value.
				if (value == null || !(value is Guid))
				{
					continue;//end loop
				}
				Guid reference = (Guid)value;
				if (reference == Guid.Empty)
				{
					continue;//end loop
				}
				Guid newReference;//will contain the right reference according to its existence, value and type
				// This marker value is stored as an explicit Guid.Empty override.
				if (reference == new Guid("99999999-9999-9999-9999-999999999999")) //Null inside has to be changed atthis point Empty or transformed
				{
					newReference = Guid.Empty;
				}
				//is the guid in the referenced referenced table??? 
				else if (m_referencedTable.RowSet.Contains(reference))
				{
					newReference = reference;
				}
				else //the reference does not exist
				{
					// A missing reference becomes Guid.Empty when the reference is weak. Otherwise
					// loading stops with an exception, and the rows read before it keep their new
					// values.
					if (Equals(m_type, ReferenceType.Weak))
					{
						newReference = Guid.Empty;
					}
					else//if it doesnt exist and its hard, it cant be loaded
					{
						throw new InvalidOperationException(string.Format(
							"The element with guid '{0}' belonging to '{1}' does not exist, " +
							"for this reason the column '{2}' in its row with guid '{3}' can not be loaded. The process will be terminated.",
							reference, m_referencedTable.Name, Name, row));
					}
				}

				//References in this guid type columns are stored without the IConverter: guids are not transformed!
				SetValueIn(row, (T)Convert.ChangeType(newReference, typeof(T)));//convert to allow nullability

			}
		}
}//end ColumnLink

/// <summary>
/// Maps the rows found by an indexer to their objects through the referential map.
/// </summary>
internal class ColumnIndexAdapter<O,V>: IFieldIndexer<O,V>, IIndexerAdapter<V>
	where O: ObjectItem
{

	private readonly IIndexer<V> m_indexer;
	private readonly ReferentialMap<O> m_map;


	public ColumnIndexAdapter(IIndexer<V> indexer, ReferentialMap<O> map)
	{
		m_indexer = indexer;
		m_map = map;
	}

	public bool Exists(V value)
	{
		return m_indexer.Contains(value);
	}

	public IEnumerable<O> Where(V value)
	{
		foreach (Guid guid in m_indexer[value])
		{
			yield return m_map[guid];
		}
	}

	public IIndexer<V> Indexer
	{
		get
		{
			return m_indexer;
		}
	}
}

/// <summary>
/// Looks up rows by the referenced object's Guid and maps them to objects.
/// </summary>
internal class ColumnReferenceIndexAdapter<O, CO> : IFieldReferenceIndexer<O, CO>, IIndexerAdapter<Guid>
	where O : ObjectItem
	where CO : ObjectItem
{

	private readonly IIndexer<Guid> m_indexer;
	private readonly ReferentialMap<O> m_map;


	public ColumnReferenceIndexAdapter(IIndexer<Guid> indexer, ReferentialMap<O> map)
	{
		m_indexer = indexer;
		m_map = map;
	}

	public bool Exists(CO obj)
	{
		return m_indexer.Contains(obj.Guid);
	}

	public IEnumerable<O> Where(CO obj)
	{
		foreach (Guid guid in m_indexer[obj.Guid])
		{
			yield return m_map[guid];
		}
	}

	public IIndexer<Guid> Indexer
	{
		get
		{
			return m_indexer;
		}
	}
}
}
