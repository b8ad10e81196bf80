/*
 * Adapters give typed views over data columns, each indexed by an ObjectItem whose Guid is used as
 * the row key. The plain, array and property-set adapters pass reads, writes and searches straight
 * to the wrapped column. The reference adapters store Guids and turn them back into objects
 * through a ReferentialMap. TableColumnBuilder creates one object collection per named table and
 * records which collection owns which table, and TableColumnAdapter uses that record to turn a
 * table stored in a cell into its collection.
 */
using System;
using System.Collections.Generic;
using Bentley.SXPlatform.Data;

namespace Bentley.SXPlatform.Data
{
    class ArrayColumnAdapter<OT, T> : IField<OT, IReadOnlyList<T>>, IColumnAdapter
        where OT : ObjectItem
    {
        private readonly ArrayColumn<T> _column;

        public ArrayColumnAdapter(ArrayColumn<T> column)
        {
            _column = column;
        }

        public IReadOnlyList<T> this[OT obj]
        {
            // Every read and write is keyed by obj.Guid, so two objects with the same Guid address
            // the same row.
            get { return _column[obj.Guid]; }
            set { _column[obj.Guid] = value; }
        }

        public Column Column { get { return _column; } }

        /// <summary>
        /// Returns the Guids of the matching rows, not the objects; the caller maps them back.
        /// </summary>
        public IEnumerable<Guid> Find<VT>(VT value)
        {
            return _column.Find(value);
        }

        public IReadOnlyList<T> DefaultValue { get { return _column.DefaultValue; } }
    }

    class ArrayReferenceColumnAdapter<OT, RO> : IFieldReference<OT, IReadOnlyList<RO>>, IColumnAdapter
        where OT : ObjectItem
        where RO : ObjectItem
    {
        private readonly ArrayReferenceColumn _column;
        private readonly ReferentialMap<RO> _map;

        public ArrayReferenceColumnAdapter(ReferentialMap<RO> map, ArrayReferenceColumn column)
        {
            _map = map;
            _column = column;
        }

        public IReadOnlyList<RO> this[OT obj]
        {
            // Each read builds a new RowDataToObjectConversor over the stored cell and _map; each
            // write stores an ObjectToRowDataConversor built from the given list.
            get { return new RowDataToObjectConversor<RO>(_column[obj.Guid], _map); }
            set { _column[obj.Guid] = new ObjectToRowDataConversor<RO>(value); }
        }

        public Column Column { get { return _column; } }

        /// <summary>
        /// The map is a parameter because the matches are rows of the owning type OT, while _map
        /// resolves the referenced type RO.
        /// </summary>
        public IEnumerable<OT> Find<OC>(OC obj, ReferentialMap<OT> map)
            where OC : ObjectItem
        {
            // The search is lazy: the column is queried only when the result is enumerated, and
            // Guids missing from map are skipped silently.
            foreach (Guid linkedGuid in _column.Find(obj.Guid))
            {
                OT value;
                if (map.TryGetValue(linkedGuid, out value))
                    yield return value;
            }
        }
    }

    class DataColumnAdapter<OT, T> : IField<OT, T>, IColumnAdapter
        where OT : ObjectItem
    {
        private readonly DataColumn<T> _column;

        public DataColumnAdapter(DataColumn<T> column)
        {
            _column = column;
        }

        public T this[OT obj]
        {
            get { return _column[obj.Guid]; }
            set { _column[obj.Guid] = value; }
        }

        public Column Column { get { return _column; } }

        public IEnumerable<Guid> Find<VT>(VT value)
        {
            return _column.Find(value);
        }

        public T DefaultValue { get { return _column.DefaultValue; } }
    }

    class PropertySetColumnAdapter<OT> : IField<OT, IPropertySet>, IColumnAdapter
        where OT : ObjectItem
    {
        private readonly PropertySetColumn _column;

        public PropertySetColumnAdapter(PropertySetColumn column)
        {
            _column = column;
        }

        public IPropertySet this[OT obj]
        {
            get { return _column[obj.Guid]; }
            set { _column[obj.Guid] = value; }
        }

        public Column Column { get { return _column; } }

        public IEnumerable<Guid> Find<VT>(VT value)
        {
            return _column.Find(value);
        }

        public IPropertySet DefaultValue { get { return _column.DefaultValue; } }
    }

    class ReferenceColumnAdapter<OT, RO> : IFieldReference<OT, RO>, IColumnAdapter
        where OT : ObjectItem
        where RO : ObjectItem
    {
        private readonly ReferenceColumn _column;
        private readonly ReferentialMap<RO> _map;

        public ReferenceColumnAdapter(ReferentialMap<RO> map, ReferenceColumn column)
        {
            _map = map;
            _column = column;
        }

        public RO this[OT obj]
        {
            get
            {
                Guid reference = _column[obj.Guid];
                // Guid.Empty marks an unset reference and reads back as null; assigning null
                // stores Guid.Empty, so the two round-trip.
                return reference.Equals(Guid.Empty) ? null : _map[reference];
            }

            set { _column[obj.Guid] = value == null ? Guid.Empty : value.Guid; }
        }

        public Column Column { get { return _column; } }

        public IEnumerable<OT> Find<OC>(OC obj, ReferentialMap<OT> map) where OC : ObjectItem
        {
            foreach (Guid linkedGuid in _column.Find(obj.Guid))
            {
                OT value;
                if (map.TryGetValue(linkedGuid, out value))
                    yield return value;
            }
        }
    }

    class TableColumnBuilder<C, CO> : ITableBuilder
        where C : ObjectCollection<CO>
        where CO : ObjectItem
    {
        private readonly IBuildInfo _buildInfo;
        /// <summary>
        /// Each collection built here is recorded under its table; CollectionOf uses the Dictionary
        /// indexer, which throws KeyNotFoundException for a table this builder did not create.
        /// </summary>
        private readonly Dictionary<ITable, C> _map = new Dictionary<ITable, C>();

        public TableColumnBuilder(IBuildInfo buildInfo)
        {
            _buildInfo = buildInfo;
        }

        public C CollectionOf(ITable table)
        {
            return _map[table];
        }

        public ITable BuildTable(string name, ITransactionStack transactions)
        {
            C collection = ObjectCollectionsBuilder.NewInstance<C, CO>(name, _buildInfo, transactions);
            ITable baseTable = collection.Table;
            // Dictionary.Add throws ArgumentException if the same table is registered twice.
            _map.Add(baseTable, collection);
            return baseTable;
        }

        public ITable BuildTable(ITable table, ITransactionStack transactions)
        {
            throw new NotImplementedException();
        }
    }

    class TableColumnAdapter<O, C, CO> : IField<O, C>, IColumnAdapter
        where O : ObjectItem
        where C : ObjectCollection<CO>
        where CO : ObjectItem
    {
        private readonly TableColumn _column;
        private readonly TableColumnBuilder<C, CO> _builder;

        public TableColumnAdapter(TableColumn column, TableColumnBuilder<C, CO> builder)
        {
            _column = column;
            _builder = builder;
        }

        public C this[O obj]
        {
            // The cell holds a table, which the builder turns into its collection, so only tables
            // created by that builder's BuildTable can be read back.
            get { return _builder.CollectionOf(_column[obj.Guid]); }
            // Cells cannot be replaced through this adapter; any assignment throws.
            set { throw new InvalidOperationException(); }
        }

        public Column Column { get { return _column; } }

        IEnumerable<Guid> IField<O, C>.Find<VT>(VT value)
        {
            throw new NotImplementedException("The table column and the linked table column, do not implement the Find method");
        }

        public C DefaultValue { get { throw new NotImplementedException(); } }
    }
}
