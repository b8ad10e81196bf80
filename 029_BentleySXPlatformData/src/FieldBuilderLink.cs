using System;
using System.Collections;
using System.Collections.Generic;


namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// A builderLink should be the one needed to build a field
    /// </summary>
    /// <typeparam name="O">The type of objects associated with the field to be built</typeparam>
    public class FieldBuilderLink<O> : IFieldsBuilder<O> where O: ObjectItem
    {
        /// <summary>
        /// Table that will contain the column
        /// </summary>
        private readonly ITable m_parent;

        /// <summary>
        /// Build information of the collection associated with the table
        /// </summary>
        private readonly IBuildInfo m_buildOfParent;

        /// <summary>
        /// Build information of the target collection.
        /// THIS IS SO FAR DIFFERENT OF THE ABOVE ARGUMENT WHEN THE FIELD BEING BUILT IS USED TO GET PROPERTIES
        /// OF THE COLLECTION ASSOCIATED WITH THE PARENT TABLE.
        /// FOR TABLE AND COLLECTION THIS IS NOT CASE (UNTIL NOW)
        /// </summary>
        private readonly IBuildInfo m_buildInfo;

        /// <summary>
        /// Column link factory
        /// </summary>
        private readonly IColumnLinkFactory m_columnLinkFactory;

        /// <summary>
        /// Kept so that every column link made by the factory shares the session's transaction
        /// stack.
        /// </summary>
        private readonly ITransactionStack m_transactions;

        /// <summary>
        /// Column names are qualified by the owning table's name, so a field "Width" on table
        /// "Beam" is looked up as "Beam_Width". Two tables can then reuse the same field name
        /// without colliding.
        /// </summary>
        private string GetFullName(string name)
        {
            // The separator is a single underscore. A parent name that already ends in one still
            // yields a distinct key as long as the field names differ.
            return m_parent.Name + '_' + name;
        }

        /// <summary>
        /// Constructor used when we know which is the build information of the collection that is the owner 
        /// of the table containing the columns to be linked.
        /// </summary>
        /// <param name="parent">In which table is contained the column</param>
        /// <param name="parentBuildInfo">Build information associated with the collection containing the table</param>
        /// <param name="transactions">Transaction manager of the session</param>
        /// <param name="buildInfo">Build information associated with the collection of objects this field works with</param>
        public FieldBuilderLink(ITable parent, IBuildInfo parentBuildInfo, ITransactionStack transactions, IBuildInfo buildInfo)
        {
            // The parent build info and the target build info are kept apart. Collection fields
            // build their nested tables from the parent info, while references resolve their
            // target collection from m_buildInfo.
            m_parent            = parent;
            m_buildOfParent     = parentBuildInfo;
            m_transactions      = transactions;
            m_buildInfo         = buildInfo;
            // The factory is always a TableLink over the parent table, so every Add method on this
            // builder creates links in that one table.
            m_columnLinkFactory = new TableLink(m_parent, m_transactions);
        }

        #region IFieldsBuilder & IColumnLinkFactory implementation

        /// <summary>
        /// Adds a column to be built
        /// </summary>
        /// <typeparam name="V">Simple type of the column to be built</typeparam>
        /// <param name="name">Name of the column</param>
        /// <returns>What has been build</returns>
        /// <exception cref="ArgumentException">The name is not valid</exception>
        public IField<O, V> Add<V>(string name)
        {
            // Uses the default equality comparer and default(V), so reference types start as null
            // and numbers start as zero.
            return Add<V>(name, EqualityComparer<V>.Default, default(V));
        }

        /// <summary>
        /// Adds a column to be built
        /// </summary>
        /// <typeparam name="V">Simple type of the column to be built</typeparam>
        /// <param name="name">Name of the column</param>
        /// <param name="defaultValue">Default value of the field</param>
        /// <returns>What has been build</returns>
        /// <exception cref="ArgumentException">The name is not valid</exception>
        public IField<O, V> Add<V>(string name, V defaultValue)
        {
            return Add<V>(name, EqualityComparer<V>.Default, defaultValue);
        }

        /// <summary>
        /// Adds a column to be built
        /// </summary>
        /// <typeparam name="V">Type of the column to be built</typeparam>
        /// <param name="name">Name of the column</param>
        /// <param name="comparer">Comparer to be used to compare the simple type associated with this field</param>
        /// <param name="defaultValue">Default value of the column</param>
        /// <returns>What has been build</returns>
        public IField<O, V> Add<V>(string name, IEqualityComparer<V> comparer, V defaultValue)
        {
            // A null indexer means the column is linked with no index attached.
            return Add(name, comparer, defaultValue, null);
        }

        /// <summary>
        /// Adds a column to be built
        /// </summary>
        /// <typeparam name="V">Simple type of the column to be built</typeparam>
        /// <param name="name">Name of the column</param>
        /// <param name="indexer">Indexer associated with this column consumer</param>
        /// <returns>What has been build</returns>
        public IField<O, V> Add<V>(string name, IIndexerAdapter<V> indexer)
        {
            return Add<V>(name, EqualityComparer<V>.Default, default(V), indexer);
        }

        /// <summary>
        /// Adds a column to be built
        /// </summary>
        /// <typeparam name="V">Simple type of the column to be built</typeparam>
        /// <param name="name">Name of the column</param>
        /// <param name="defaultValue">Default value of the column</param>
        /// <param name="indexer">Indexer associated with this column consumer</param>
        /// <returns>What has been build</returns>
        public IField<O, V> Add<V>(string name, V defaultValue, IIndexerAdapter<V> indexer)
        {
            return Add<V>(name, EqualityComparer<V>.Default, defaultValue, indexer);
        }

        /// <summary>
        /// Adds a column to be built
        /// </summary>
        /// <typeparam name="V">Simple type of the column to be built</typeparam>
        /// <param name="name">Name of the column</param>
        /// <param name="comparer">Comparer to be used to compare simple types associated with this column</param>
        /// <param name="defaultValue">Default value of the column</param>
        /// <param name="indexer">Indexer associated with this column consumer</param>
        /// <returns>What has been build</returns>
        public IField<O, V> Add<V>(string name, IEqualityComparer<V> comparer, V defaultValue, IIndexerAdapter<V> indexer)
        {
            // The column must already exist in the parent table under the qualified name. This
            // builder links columns and never creates them.
            IColumnData<V> col                     = m_parent.Column<IColumnData<V>>(GetFullName(name));
            // If the runtime object is not a Column, the factory receives null.
            ColumnLink<V>  columnLink              = m_columnLinkFactory.AddColumn(col as Column, indexer == null ? null : indexer.Indexer);
            // The comparer and default value passed in are not used here. The column's own
            // comparer and default decide equality and empty values.
            ColumnLinkAdapter<O, V> columnLinkAdapter = new ColumnLinkAdapter<O, V>(columnLink);

            return columnLinkAdapter;
        }

        /// <summary>
        /// Adds an array column to be built
        /// </summary>
        /// <typeparam name="V">Simple type of the column to be built</typeparam>
        /// <param name="name">Name of the column</param>
        /// <returns>What has been build</returns>
        public IField<O, IReadOnlyList<V>> AddArray<V>(string name)
        {
            // Array fields compare their elements with the default comparer unless one is
            // supplied.
            return AddArray<V>(name, EqualityComparer<V>.Default);
        }

        /// <summary>
        /// Adds an array column to be built
        /// </summary>
        /// <typeparam name="V">Type of the column to be built</typeparam>
        /// <param name="name">Name of the column</param>
        /// <param name="comparer">Comparer to be used to compare simple types associated with this column</param>
        /// <returns>What has been build</returns>
        public IField<O, IReadOnlyList<V>> AddArray<V>(string name, IEqualityComparer<V> comparer)
        {
            return AddArray<V>(name, comparer, null);
        }

        /// <summary>
        /// Adds an array column to be built
        /// </summary>
        /// <typeparam name="V">Simple type of the column to be built</typeparam>
        /// <param name="name">Name of the column</param>
        /// <param name="indexer">Indexer associated with this column consumer</param>
        /// <returns>What has been build</returns>
        public IField<O, IReadOnlyList<V>> AddArray<V>(string name, IIndexerAdapter<V> indexer)
        {
            return AddArray<V>(name, EqualityComparer<V>.Default, indexer);
        }

        /// <summary>
        /// Adds an array column to be built
        /// </summary>
        /// <typeparam name="V">Simple type of the column to be built</typeparam>
        /// <param name="name">Name of the column</param>
        /// <param name="comparer">Comparer to be used to compare simple types associated with this column</param>
        /// <param name="indexer">Indexer associated with this column consumer</param>
        /// <returns>What has been build</returns>
        public IField<O, IReadOnlyList<V>> AddArray<V>(string name, IEqualityComparer<V> comparer, IIndexerAdapter<V> indexer)
        {
            // Array columns store a whole IReadOnlyList<V> per row under the qualified name.
            IColumnData<IReadOnlyList<V>> col         = m_parent.Column<IColumnData<IReadOnlyList<V>>>(GetFullName(name));
            // Only this link receives the comparer. It is used to compare elements inside the
            // arrays.
            ArrayColumnLink<V>       arrayColumnLink          = m_columnLinkFactory.AddArrayColumn(col as Column, comparer, indexer == null ? null : indexer.Indexer);
            ArrayColumnLinkAdapter<O, V> arrayColumnLinkAdapter   = new ArrayColumnLinkAdapter<O, V>(arrayColumnLink);

            return arrayColumnLinkAdapter;
        }

        /// <summary>
        /// Adds a reference column to be built
        /// </summary>
        /// <typeparam name="C">Type of the collection containing the target objects</typeparam>
        /// <typeparam name="CO">Type of the objects that are referenced</typeparam>
        /// <param name="name">Name of the column</param>
        /// <param name="referenceType">Reference type weak or strong</param>
        /// <returns>What has been build</returns>
        public IFieldReference<O, CO> AddReference<C, CO>(string name, ReferenceType referenceType) where CO: ObjectItem where C: ObjectCollection<CO>
        {
            return AddReference<C,CO>(name, referenceType, null);
        }

        /// <summary>
        /// Adds a reference column to be built
        /// </summary>
        /// <typeparam name="C">Type of the collection containing the target objects</typeparam>
        /// <typeparam name="CO">Type of the objects that are referenced</typeparam>
        /// <param name="name">Name of the column</param>
        /// <param name="referenceType">Reference type weak or strong</param>
        /// <param name="indexer">Indexer associated with this column consumer</param>
        /// <returns>What has been build</returns>
        public IFieldReference<O, CO> AddReference<C, CO>(string name, ReferenceType referenceType, IIndexerAdapter<Guid> indexer) where CO: ObjectItem where C: ObjectCollection<CO>
        {
            // Reference columns store one Guid per row. The target object is resolved later
            // through the target collection's map.
            IColumnData<Guid> col = m_parent.Column<IColumnData<Guid>>(GetFullName(name));
            // The target collection comes from m_buildInfo and not the parent info. This allows a
            // reference to point into another collection, or into the same collection for tree
            // structures.
            C colct               = m_buildInfo.Collection<C, CO>();
            ITable tab            = colct.Table;
            // The target table is handed to the link so that reference integrity can check and
            // clear Guids against that table's rows.
            ColumnLink<Guid> columnLink                 = m_columnLinkFactory.AddReferenceColumn(col as Column, tab, referenceType, indexer == null ? null : indexer.Indexer);
            // The adapter translates Guids to objects through colct.Map. A Guid missing from the
            // map cannot become an object.
            ReferenceColumnLinkAdapter<O, CO> referenceColumnLinkAdapter  = new ReferenceColumnLinkAdapter<O, CO>(colct.Map, columnLink);

            return referenceColumnLinkAdapter;
        }

        /// <summary>
        /// Adds a reference column to be built
        /// </summary>
        /// <typeparam name="C">Type of the collection containing the target objects</typeparam>
        /// <typeparam name="CO">Type of the objects that are referenced</typeparam>
        /// <param name="name">Name of the column</param>
        /// <param name="referenceType">Reference type weak or strong</param>
        /// <returns>What has been build</returns>
        public IFieldReference<O, IReadOnlyList<CO>> AddArrayReference<C, CO>(string name, ReferenceType referenceType) where CO: ObjectItem where C: ObjectCollection<CO>
        {
            return AddArrayReference<C,CO>(name, referenceType, null);
        }

        /// <summary>
        /// Adds a reference column to be built
        /// </summary>
        /// <typeparam name="C">Type of the collection containing the target objects</typeparam>
        /// <typeparam name="CO">Type of the objects that are referenced</typeparam>
        /// <param name="name">Name of the column</param>
        /// <param name="referenceType">Reference type weak or strong</param>
        /// <param name="indexer">Indexer associated with this column consumer</param>
        /// <returns>What has been build</returns>
        public IFieldReference<O, IReadOnlyList<CO>> AddArrayReference<C, CO>(string name, ReferenceType referenceType, IIndexerAdapter<Guid> indexer) where CO: ObjectItem where C: ObjectCollection<CO>
        {
            // Each row holds a list of Guids. Every entry refers to a row of the target
            // collection's table.
            IColumnData<IReadOnlyList<Guid>> col    = m_parent.Column<IColumnData<IReadOnlyList<Guid>>>(GetFullName(name));
            C colct                       = m_buildInfo.Collection<C, CO>();
            ITable tab                    = colct.Table;
            // Guid elements are always compared with the default Guid comparer. No custom comparer
            // can be supplied for references.
            ArrayColumnLink<Guid> arrayColumnLink            = m_columnLinkFactory.AddArrayReferenceColumn(col as Column, tab,referenceType, EqualityComparer<Guid>.Default, indexer == null ? null : indexer.Indexer);
            ArrayReferenceColumnLinkAdapter<O, CO> arrayReferenceColumnLinkAdapter  = new ArrayReferenceColumnLinkAdapter<O, CO>(colct.Map, arrayColumnLink);

            return arrayReferenceColumnLinkAdapter;
        }

        /// <summary>
        /// Adds a property set column to be built
        /// </summary>
        /// <param name="name">Name of the column</param>
        /// <param name="conversor">Conversor that will transforms property sets into the most appropriated data to be stored in the data source behind</param>
        /// <returns>What has been build</returns>
        public IField<O, IPropertySet> AddPropertySet(string name, IConversor conversor)
        {
            return AddPropertySet(name, null, conversor);
        }

        /// <summary>
        /// Adds a property set column to be built
        /// </summary>
        /// <param name="name">Name of the column</param>
        /// <param name="indexer">Indexer associated with this column consumer</param>
        /// <param name="conversor">Conversor that will transforms property sets into the most appropriated data to be stored in the data source behind</param>
        /// <returns>What has been build</returns>
        public IField<O, IPropertySet> AddPropertySet(string name, IIndexerAdapter<IPropertySet> indexer, IConversor conversor)
        {
            // Property sets are linked as a plain value column. The conversor parameter is not
            // forwarded, so conversion relies on the column's own conversor.
            IColumnData<IPropertySet> col          = m_parent.Column<IColumnData<IPropertySet>>(GetFullName(name));
            ColumnLink<IPropertySet>  columnLink          = m_columnLinkFactory.AddColumn(col as Column, indexer == null ? null : indexer.Indexer);
            ColumnLinkAdapter<O, IPropertySet> columnLinkAdapter = new ColumnLinkAdapter<O, IPropertySet>(columnLink);

            return columnLinkAdapter;
        }

        /// <summary>
        /// Adds a collection column to be built (the column is a table)
        /// </summary>
        /// <typeparam name="C">Type of the collection built from the associated table</typeparam>
        /// <typeparam name="CO">Type of the object elements build from the associated table</typeparam>
        /// <param name="name">Name of the column</param>
        /// <param name="converters">Optional converters in sequence</param>
        /// <returns>What has been build</returns>
        public IField<O, C> AddCollection<C, CO>(string name, IEnumerable<IConversor> converters = null) where CO: ObjectItem where C: ObjectCollection<CO>
        {
            // A collection field is a column whose value per row is a whole nested table.
            IColumnData<ITable> col                    = m_parent.Column<IColumnData<ITable>>(GetFullName(name));
            // The builder receives both build infos so it can create the nested collection for
            // each row on demand.
            TableColumnLinkBuilder<C, CO> tableLinkBuilder   = new TableColumnLinkBuilder<C, CO>(m_buildOfParent, m_buildInfo);
            // The same builder instance goes to both the link and the adapter, so both see the
            // same nested collections.
            TableColumnLink tableColumnLink                  = m_columnLinkFactory.AddTableColumn(col as Column, tableLinkBuilder);
            TableColumnLinkAdapter<O, C, CO> tableColumnLinkAdapter  = new TableColumnLinkAdapter<O, C, CO>(tableColumnLink, tableLinkBuilder);

            return tableColumnLinkAdapter;
        }

        /// <summary>
        /// Creates a field indexer
        /// </summary>
        /// <typeparam name="V">The type of simple type in the indexer and also the one that is associated with the column</typeparam>
        /// <param name="name">Name of the indexer</param>
        /// <param name="table">Table that will contain the index</param>
        /// <param name="type">Type of the indexer</param>
        /// <param name="map">The referential map from guids to objects</param>
        /// <returns>A field indexer</returns>
        public IFieldIndexer<O, V> CreateIndexer<V>(string name, ITable table, IndexerType type, ReferentialMap<O> map)
        {
            return CreateIndexer<V>(name, table, null, default(V), type, map);
        }

        /// <summary>
        /// Creates a field indexer
        /// </summary>
        /// <typeparam name="V">The type of simple type in the indexer and also the one that is associated with the column</typeparam>
        /// <param name="name">Name of the indexer</param>
        /// <param name="table">Table that will contain the index</param>
        /// <param name="defaultValue">Default value of the indexer</param>
        /// <param name="type">Type of the indexer</param>
        /// <param name="map">The referential map from guids to objects</param>
        /// <returns>A field indexer</returns>
        public IFieldIndexer<O, V> CreateIndexer<V>(string name, ITable table, V defaultValue, IndexerType type, ReferentialMap<O> map)
        {
            return CreateIndexer<V>(name, table, null, defaultValue, type, map);
        }

        /// <summary>
        /// Creates a field indexer
        /// </summary>
        /// <typeparam name="V">The type of simple type in the indexer and also the one that is associated with the column</typeparam>
        /// <param name="name">Name of the indexer</param>
        /// <param name="table">Table that will contain the index</param>
        /// <param name="comparer">Comparer to be used to compare simple types</param>
        /// <param name="defaultValue">Default value of the indexer</param>
        /// <param name="type">Type of the indexer</param>
        /// <param name="map">The referential map from guids to objects</param>
        /// <returns>A field indexer</returns>
        public IFieldIndexer<O, V> CreateIndexer<V>(string name, ITable table, IEqualityComparer<V> comparer, V defaultValue, IndexerType type, ReferentialMap<O> map)
        {
            // The indexer must already be registered by name in the parent build info. Here it is
            // wrapped so that it only covers rows of the given table.
            IIndexer<V> indexer       = m_buildOfParent.IndexerNamed<V>(name);
            // The comparer, default value and type arguments are not used. The wrapped indexer's
            // own behaviour applies.
            IIndexer<V> indice        = new ColumnIndexerLink<V>(indexer.Name, indexer, table.RowSet);
            // The wrapped indexer is registered in the target build info so that later lookups by
            // name find the table-bound version.
            m_buildInfo.AddToRegistry(indice);

            //build the link

            ColumnIndexAdapter<O, V> columnIndexerAdapter = new ColumnIndexAdapter<O, V>(indice, map);

            return columnIndexerAdapter;
        }

        /// <summary>
        /// Creates a field reference index indexer
        /// </summary>
        /// <typeparam name="CO">The type of the reference objects in the index</typeparam>
        /// <param name="name">Name of the indexer</param>
        /// <param name="table">Table that will contain the index</param>
        /// <param name="type">Type of the indexer</param>
        /// <param name="map">The referential map from guids to objects</param>
        /// <returns></returns>
        public IFieldReferenceIndexer<O, CO> CreateReferenceIndexer<CO>(string name, ITable table, IndexerType type, ReferentialMap<O> map) where CO: ObjectItem
        {
            // Guid.Empty is the default for reference indexers, which is the same value reference
            // columns use for "no target".
            return CreateReferenceIndexer<CO>(name, table, null, Guid.Empty, type, map);
        }

        /// <summary>
        /// Creates a field reference index indexer
        /// </summary>
        /// <typeparam name="CO">The type of the reference objects in the index</typeparam>
        /// <param name="name">Name of the indexer</param>
        /// <param name="table">Table that will contain the index</param>
        /// <param name="defaultValue">Default value of the indexer</param>
        /// <param name="type">Type of the indexer</param>
        /// <param name="map">The referential map from guids to objects</param>
        /// <returns></returns>
        public IFieldReferenceIndexer<O, CO> CreateReferenceIndexer<CO>(string name, ITable table, Guid defaultValue, IndexerType type, ReferentialMap<O> map) where CO: ObjectItem
        {
            return CreateReferenceIndexer<CO>(name, table, null, defaultValue, type, map);
        }

        /// <summary>
        /// Creates a field reference index indexer
        /// </summary>
        /// <typeparam name="CO">The type of the reference objects in the index</typeparam>
        /// <param name="name">Name of the indexer</param>
        /// <param name="table">Table that will contain the index</param>
        /// <param name="comparer">Comparer to be used to compare simple types</param>
        /// <param name="defaultValue">Default value of the indexer</param>
        /// <param name="type">Type of the indexer</param>
        /// <param name="map">The referential map from guids to objects</param>
        /// <returns></returns>
        public IFieldReferenceIndexer<O, CO> CreateReferenceIndexer<CO>(string name, ITable table, IEqualityComparer<Guid> comparer, Guid defaultValue, IndexerType type, ReferentialMap<O> map) where CO: ObjectItem
        {
            // This mirrors CreateIndexer for Guid keys. The result is adapted so that lookups
            // yield referencing objects through the map.
            IIndexer<Guid> indexer            = m_buildOfParent.IndexerNamed<Guid>(name);
            IIndexer<Guid> indice             = new ColumnIndexerLink<Guid>(indexer.Name, indexer, table.RowSet);
            m_buildInfo.AddToRegistry(indice);

            ColumnReferenceIndexAdapter<O, CO> columnIndexAdapter  = new ColumnReferenceIndexAdapter<O, CO>(indice, map);

            return columnIndexAdapter;
        }

        /// <summary>
        /// The table related with this object
        /// </summary>
        public ITable Table
        {
            // This is the factory cast to ITable. It is null unless the TableLink instance also
            // implements ITable.
            get { return m_columnLinkFactory as ITable; }
        }

        /// <summary>
        /// Build information
        /// </summary>
        public IBuildInfo BuilderInfo
        {
            get { return m_buildInfo; }
        }

        #endregion
    }
}
