using System;
using System.Collections;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// <c>ObjectCollection</c> is a representation of tabular data in which instances of <c>O</c> correspond to
    /// rows. Each row is uniquely identified by a <c>Guid</c> value, called its GUID, wich cannot be changed
    /// after the row is created.
    /// </summary>
    public abstract class ObjectCollection<O> : IObjectCollection, IEnumerable<O>, IEnumerable
        where O : ObjectItem
    {
        /// <summary>
        /// The one table associated with this collection
        /// </summary>
        private readonly ITable m_table;

        /// <summary>
        /// Stack to keep track of transactions
        /// </summary>
        private readonly ITransactionStack m_transactions;

        /// <summary>
        /// Map of row GUIDs onto the corresponding row object
        /// </summary>
        private readonly ReferentialMap<O> m_rowObjectMap = new ReferentialMap<O>();

        /// <summary>
        /// Init a new instance of ObjectCollection
        /// </summary>
        public ObjectCollection(ITable table, ITransactionStack transactions, IEnumerable<IConversor> converters)
        {
            m_table = table;
            table.AddConverters(converters);
            // The map is filled by the AddRow handler, so Add depends on this subscription having
            // run before the first Append.
            m_table.OnTableChange += new TableChangeDelegate(TableIsChanging);
            m_transactions = transactions;
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// <F.XXX#COLLECTION><F.XXX$resetcoll>
        /// </summary>
        public void Reset()
        {
            // The map is cleared first so no objects stay mapped for rows the reset removes.
            m_rowObjectMap.Clear();
            m_table.Reset();
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// <F.XXX#COLLECTION><F.XXX$purgecoll>
        /// </summary>
        public void Purge()
        {
            m_table.Purge();
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// <F.XXX#COLLECTION><F.XXX$wasemptiedcoll>
        /// </summary>
        public bool WasEmptied()
        {
            return m_table.WasEmptied;
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// <F.XXX#COLLECTION><F.XXX$isemptycoll>
        /// </summary>
        public bool IsEmpty()
        {
            return m_table.IsEmpty;
        }

        /// <summary>
        /// This keeps the GUID-to-object map in step with rows the table adds or deletes, and
        /// passes each change on to OnObjectCollectionChange subscribers.
        /// </summary>
        private void TableIsChanging(TableChangeType type, Guid guid, int id)
        {
            switch (type)
            {
                case TableChangeType.AddRow:
                {
                    O newObj = CreateObject(guid, id);
                    // If an object is already mapped for this GUID, the map keeps that one and the
                    // new object is only passed to the event.
                    if (!m_rowObjectMap.ContainsKey(guid)) m_rowObjectMap.Add(guid, newObj);
                    if (OnObjectCollectionChange != null) { OnObjectCollectionChange(type, newObj); }
                }
                break;

                case TableChangeType.DeleteRow:
                {
                    // Deleting a GUID that was never mapped raises no event.
                    if (!m_rowObjectMap.ContainsKey(guid)) return;
                    O obj = m_rowObjectMap[guid];
                    m_rowObjectMap.Remove(guid);
                    if (OnObjectCollectionChange != null) { OnObjectCollectionChange(type, obj); }
                }
                break;

                // Other change types do not touch the map and are not forwarded.
                default: return;
            }
        }

        private void ChangeID(ObjectItem obj, int newID)
        {
            int oldID = obj.ID;
            // An unchanged ID pushes no transaction, so renumbering only records undo steps for
            // rows that actually moved.
            if (oldID == newID) return;

            // The ID is applied before the push, and ChangeID itself is stored as the callback, so
            // undo calls this method with oldID and records the reverse change.
            obj.ChangeID(newID);
            PushTransaction(obj, oldID, ChangeID);
        }

        private void UpdateIDsInMap()
        {
            // This transaction nests inside the one opened by the public renumbering methods, so
            // all per-row ID changes group under one undo step.
            BeginTransaction();
            try
            {
                // The table has already renumbered its rows; each object reads its new ID back
                // from the table by GUID.
                foreach (KeyValuePair<Guid, O> row in m_rowObjectMap)
                    ChangeID(row.Value, m_table[row.Key]);
            }
            finally { EndTransaction(); }
        }

        protected void BeginTransaction()
        {
            // With no transaction stack, ID changes are applied but never recorded for undo.
            if (m_transactions == null) return;
            m_transactions.Begin();
        }

        protected abstract O CreateObject(Guid guid, int id);

        protected void EndTransaction()
        {
            if (m_transactions == null) return;
            m_transactions.End();
        }

        private void PushTransaction(ObjectItem obj, int oldID, ChangeIDOnMapDelegate onChangeID)
        {
            if (m_transactions == null) return;
            m_transactions.Push(new TransactionsChangeIDOnMap(obj, oldID, onChangeID));
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// <F.XXX#COLLECTION><F.XXX$copytocoll>
        /// <summary>
        /// Copy the contents of this collection into an empty target collection.
        /// </summary>
        public void CopyThisCollectionTo(IObjectCollection target)
        {
            // A null column set means no columns are skipped.
            target.RawData = RawDataHandler.ExtractWithParentData(Table, null);
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// <F.XXX#COLLECTION><F.XXX$copytocollexclude>
        /// <summary>
        /// Copy the contents of this collection into an empty target collection, except for skipped columns. The collection is not assumed to 
        /// by empty and all previous information is discarded.
        /// </summary>
        public void CopyThisCollectionTo(IObjectCollection target, ISet<string> skippedColumns)
        {
            target.RawData = RawDataHandler.ExtractWithParentData(Table, skippedColumns);
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// <F.XXX#COLLECTION><F.XXX$changeidcoll>
        /// Try to change IDs of each row in this collection according to the provided newIDs. The actual ID after this operation must
        /// satisfy the given constraints relative to previous and next rows after this operaton.
        /// </summary>
        public void ChangeIDs(Dictionary<Guid, int> newIDs)
        {
            BeginTransaction();
            try
            {
                // The table must be renumbered before the map is synced, because UpdateIDsInMap
                // reads IDs from the table.
                m_table.RowsHandler.ChangeID(newIDs);
                UpdateIDsInMap();
            }
            finally { EndTransaction(); }
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// <F.XXX#COLLECTION><F.XXX$enumfrom>
        /// Enumerate, from lower ID up, all rows in this table, minimizing gaps between their IDs.
        /// </summary>
        public void EnumerateFromLower()
        {
            BeginTransaction();
            try
            {
                // Same order as ChangeIDs: renumber the table first, then copy its IDs onto the
                // objects.
                m_table.RowsHandler.Enumerate();
                UpdateIDsInMap();
            }
            finally { EndTransaction(); }
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// <F.XXX#COLLECTION><F.XXX$enumfromid>
        /// Enumerate, from the provided id up, until higher ID, all rows in this table. Rows are enumarate as consecutive IDs.
        /// id must be valid (0 &lt; id).
        /// </summary>
        public void EnumerateFrom(int id)
        {
            BeginTransaction();
            try
            {
                // Same order as ChangeIDs: renumber the table first, then copy its IDs onto the
                // objects.
                m_table.RowsHandler.Enumerate(id);
                UpdateIDsInMap();
            }
            finally { EndTransaction(); }
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// <F.XXX#COLLECTION><F.XXX$addconverter>
        /// Add a sequence of converters to the one already provided in this table.
        /// </summary>
        public void AddConverters(IEnumerable<IConversor> converters)
        {
            m_table.AddConverters(converters);
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// <F.XXX#COLLECTION><F.XXX$establishconv>
        /// Override the conversor to be used for a given field (property set valued column).
        /// </summary>
        /// <param name="name">Name of the extended property valued column</param>
        /// <param name="conversor">The new conversor for this column</param>
        public void EstablishConversorFor(string name, IConversor conversor)
        {
            // If the named column is not a Column, the cast throws InvalidCastException.
            Column c = (Column)m_table.Column<IColumnData<IPropertySet>>(name);
            c.Conversor = conversor;
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// <F.XXX#COLLECTION><F.XXX$addobj>
        /// Add a new object at the end of this collection
        /// </summary>
        public O Add()
        {
            // Append raises AddRow, which adds the new object to the map before the lookup below.
            Guid guid = m_table.Append();
            return m_rowObjectMap[guid];
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// <F.XXX#COLLECTION><F.XXX$dropobj>
        /// Delete the specified object from this collection
        /// </summary>
        public void Delete(O obj)
        {
            // Membership is checked against the map, not the table, so an object from another
            // collection with a foreign GUID is rejected.
            if (!m_rowObjectMap.ContainsKey(obj.Guid))
                throw new InvalidOperationException(string.Format("Object {0} does not belong to collection {1}", obj.ToString(), this.ToString()));
            m_table.Delete(obj.Guid);
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// <F.XXX#COLLECTION><F.XXX$dropobjs>
        /// Delete the specified objects from this collection
        /// </summary>
        public void Delete(IEnumerable<O> objects)
        {
            // Every object is validated before any row is deleted, so an exception leaves the
            // table unchanged.
            List<Guid> guids = new List<Guid>();
            foreach (O obj in objects)
            {
                if (!m_rowObjectMap.ContainsKey(obj.Guid))
                    throw new InvalidOperationException("Object does not belong to this collection");
                guids.Add(obj.Guid);
            }
            m_table.Delete(guids);
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// <F.XXX#COLLECTION><F.XXX$cporobj>
        /// Copy the value of fields in the source object to the target object, optional excluding a subset of fields (columns)
        /// </summary>
        public void Copy(O source, O target, IEnumerable<object> excludedFields)
        {
            // The set stays null when excludedFields is null or empty, which CopyFrom receives as
            // "copy all fields".
            HashSet<Column> set = null;
            if (excludedFields != null)
            {
                IColumnAdapter ca;
                foreach (object field in excludedFields)
                {
                    ca = field as IColumnAdapter;
                    // Throwing here aborts before any field is copied, so a bad exclusion leaves
                    // the target untouched.
                    if (ca == null) throw new ArgumentException(string.Format("{0} must implement {1} to work as an exclusion field", field.GetType().FullName, typeof(IColumnAdapter).FullName));
                    if (set == null) set = new HashSet<Column>();
                    set.Add(ca.Column);
                }
            }
            m_table.CopyFrom(source.Guid, target.Guid, set);
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// <F.XXX#COLLECTION><F.XXX$contains>
        /// <summary>
        /// Return true if this collection contains the specified object (as determined by its GUID).
        /// </summary>
        public bool Contains(O obj)
        {
            // Containment is checked against the table's row set, not the object map.
            return m_table.RowSet.Contains(obj.Guid);
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// <F.XXX#COLLECTION><F.XXX$containsguid>
        /// <summary>
        /// Return true if this collection contains an object with the specified GUID.
        /// </summary>
        public bool Contains(Guid guid)
        {
            return m_table.RowSet.Contains(guid);
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// <F.XXX#COLLECTION><F.XXX$indexatid>
        /// <summary>
        /// Return the object whose identifier in this collection (as determined by its ID) matches the specified value.
        /// </summary>
        /// <returns> The object at the specified ID in this collection, or null if no existing object has that ID.</returns>
        public O this[int ID]
        {
            // The ID is first turned into a GUID by the table, then the object is looked up in the
            // map.
            get { return m_rowObjectMap[m_table[ID]]; }
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// <F.XXX#COLLECTION><F.XXX$indexatguid>
        /// <summary>
        /// Return the object whose GUID in this collection matches the specified value.
        /// </summary>
        /// <returns> The object at the specified GUID in this collection, or null if no existing object has that GUID.</returns>
        public O this[Guid guid]
        {
            get { return m_rowObjectMap[guid]; }
        }

        public override string ToString()
        {
            return string.Format("{0} (Count = {1})", m_table.Name, m_table.Rows);
        }

        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(this, obj)) return true;
            // Two collections are equal when they wrap equal tables, and the hash code follows the
            // table to match.
            ObjectCollection<O> other = obj as ObjectCollection<O>;
            if (other == null) return false;
            return m_table.Equals(other.m_table);
        }

        public override int GetHashCode()
        {
            return m_table.GetHashCode();
        }

        /// <summary>
        /// Get or set the raw data assocated with this collection
        /// </summary>
        public RawData RawData
        {
            get
            {
                return RawDataHandler.ExtractFrom(m_table, null);
            }
            set
            {
                // The map is cleared before the new data is assigned so that objects of the old
                // rows do not survive the replacement.
                m_rowObjectMap.Clear();
                RawDataHandler.AssignTo(m_table, value);
            }
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// <F.XXX#COLLECTION><F.XXX$countrows>
        /// <summary>
        /// Get if the number of objects in this collection
        /// </summary>
        public int Count
        {
            get { return m_table.Rows; }
        }

        internal ITable Table
        {
            get { return m_table; }
        }

        /// <summary>
        /// Get the map of GUIDs onto the corresponding row object
        /// </summary>
        public ReferentialMap<O> Map
        {
            get { return m_rowObjectMap; }
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// </summary>
        /// Get the name of this collection (also the name of the underlying table)
        /// </summary>
        public string CollectionName
        {
            get { return m_table.Name; }
        }

        /// <summary>
        /// <F.XXX>Safe>
        /// </summary>
        /// <summary>
        /// Get the GUID identifier for this collection (also the GUID identifier of the underlying table)
        /// </summary>
        public Guid Guid
        {
            get { return m_table.Guid; }
        }

        /// <summary>
        /// Every row in the table gets a new object; this expects the map to hold none of these
        /// GUIDs yet.
        /// </summary>
        internal void FillMap()
        {
            foreach (Guid guid in m_table.RowSet)
                m_rowObjectMap.Add(guid, CreateObject(guid, m_table[guid]));
        }

        IEnumerator<O> IEnumerable<O>.GetEnumerator()
        {
            // Enumeration follows the table's row order and resolves each GUID through the map.
            return new TableObjectCollectionEnumerator(m_table.RowSet.GetEnumerator(), m_rowObjectMap);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new TableObjectCollectionEnumerator(m_table.RowSet.GetEnumerator(), m_rowObjectMap);
        }

        public event ObjectCollectionChangeDelegate<O> OnObjectCollectionChange;

        private class TableObjectCollectionEnumerator : IEnumerator<O>
        {
            private readonly IEnumerator<Guid> m_enumerator;
            private readonly Dictionary<Guid, O> m_rowObjectMap;

            public TableObjectCollectionEnumerator(IEnumerator<Guid> enumerator, Dictionary<Guid, O> rowObjectMap)
            {
                m_enumerator = enumerator;
                m_rowObjectMap = rowObjectMap;
            }

            public O Current
            {
                get
                {
                    // A row with no mapped object yields null here instead of throwing.
                    if (!m_rowObjectMap.ContainsKey(m_enumerator.Current)) return null;
                    return m_rowObjectMap[m_enumerator.Current];
                }
            }

            public void Dispose()
            {
                if (m_enumerator != null) m_enumerator.Dispose();
            }

            object IEnumerator.Current
            {
                get { return m_rowObjectMap[m_enumerator.Current]; }
            }

            public bool MoveNext()
            {
                return m_enumerator.MoveNext();
            }

            public void Reset()
            {
                m_enumerator.Reset();
            }
        }
    }
}
