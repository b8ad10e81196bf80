using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
  {
  /// <summary>
  /// Class that implements the <see cref="IFieldsBuilder{O}"/> interface 
  /// </summary>
  /// <typeparam name="O">Type of the Object that the fields will be added to</typeparam>
  public class FieldsBuilder<O> : IFieldsBuilder<O> where O : ObjectItem
    {
    private readonly string m_collectionName;
    private readonly IColumnFactory m_columnFactory;
    private readonly IBuildInfo     m_buildInfo;

    private string GetFullName(string name)
      {
      // Column names are prefixed with the collection name and an underscore, for example
      // collection "Pipes" and field "Diameter" give "Pipes_Diameter", so equal field names in
      // different collections produce distinct column names.
      return m_collectionName + '_' + name;
      }

    /// <summary>
    /// Creates a Fields builder instance
    /// </summary>
    /// <param name="collectionName">The name of the collection that will host the fields added by this builder instance</param>
    /// <param name="transactions">transaction stack</param>
    /// <param name="buildInfo">Build info info to support dataset schema creation</param>
    public FieldsBuilder(string collectionName, ITransactionStack  transactions, IBuildInfo  buildInfo)
      {
      m_collectionName = collectionName;
      m_buildInfo = buildInfo;
      // The column factory is a Table named after the collection, so every column added by this
      // builder lives in that one table, and the Table property simply casts this same object back
      // to ITable.
      m_columnFactory = new Table(collectionName, transactions);
      }

    /// <summary>
    /// Adds a new field of a given type to the object.
    /// </summary>
    /// <typeparam name="V">The type of the field value</typeparam>
    /// <param name="name">Name of the field</param>
    /// <returns>a new IField instance representing the field</returns>
    public IField<O, V> Add<V>(string name)
      {
      // Defaults to the standard equality comparer for V and default(V), for example null for
      // reference types and 0 for integers.
      return Add<V>(name, EqualityComparer<V>.Default, default(V));
      }

    /// <summary>
    /// Adds a new field of a given type to the object.
    /// </summary>
    /// <typeparam name="V">The type of the field value</typeparam>
    /// <param name="name">Name of the field</param>
    /// <param name="defaultValue">Default value for the field</param>
    /// <returns>a new IField instance representing the field</returns>
    public IField<O, V> Add<V>(string name, V defaultValue)
      {
      return Add<V>(name, EqualityComparer<V>.Default, defaultValue);
      }

    /// <summary>
    /// Adds a new field of a given type to the object.
    /// </summary>
    /// <typeparam name="V">The type of the field value</typeparam>
    /// <param name="name">Name of the field</param>
    /// <param name="comparer">The comparer to be used to test for equality when filtering</param>
    /// <param name="defaultValue">Default value for the field</param>
    /// <returns>a new IField instance representing the field</returns>
    public IField<O, V> Add<V>(string name, IEqualityComparer<V> comparer, V defaultValue)
      {
      return Add<V>(name, comparer, defaultValue, null);
      }

    /// <summary>
    /// Adds a new field of a given type to the object.
    /// </summary>
    /// <typeparam name="V">The type of the field value</typeparam>
    /// <param name="name">Name of the field</param>
    /// <param name="indexer">Indexer for the value's type</param>
    /// <returns>a new IField instance representing the field</returns>
    public IField<O, V> Add<V>(string name, IIndexerAdapter<V> indexer)
      {
      return Add<V>(name, EqualityComparer<V>.Default, default(V), indexer);
      }

    /// <summary>
    /// Adds a new field of a given type to the object.
    /// </summary>
    /// <typeparam name="V">The type of the field value</typeparam>
    /// <param name="name">Name of the field</param>
    /// <param name="defaultValue">Default value for the field</param>
    /// <param name="indexer">Indexer for the value's type</param>
    /// <returns>a new IField instance representing the field</returns>
    public IField<O, V> Add<V>(string name, V defaultValue, IIndexerAdapter<V> indexer)
      {
      return Add<V>(name, EqualityComparer<V>.Default, defaultValue, indexer);
      }

    /// <summary>
    /// Adds a new field of a given type to the object.
    /// </summary>
    /// <typeparam name="V">The type of the field value</typeparam>
    /// <param name="name">Name of the field</param>
    /// <param name="comparer">The comparer to be used to test for equality when filtering</param>
    /// <param name="defaultValue">Default value for the field</param>
    /// <param name="indexer">Indexer for the value's type</param>
    /// <returns>a new IField instance representing the field</returns>
    public IField<O, V> Add<V>(string name, IEqualityComparer<V> comparer, V defaultValue, IIndexerAdapter<V> indexer)
      {
      // The indexer adapter is optional; when it is null the column is created with no indexer,
      // otherwise its underlying Indexer is handed to the column.
      return new DataColumnAdapter<O, V>(m_columnFactory.AddColumn<V>(GetFullName(name), comparer, defaultValue, indexer == null ? null : indexer.Indexer));
      }

    /// <summary>
    /// Adds a new field of a array of values to the object
    /// </summary>
    /// <typeparam name="V">The type of the field array items</typeparam>
    /// <param name="name">Name of the field</param>
    /// <returns>a new IField instance representing the field</returns>
    public IField<O, IReadOnlyList<V>> AddArray<V>(string name)
      {
      // Without an indexer the array column is not indexed; the items are compared with the
      // standard equality comparer for V.
      return AddArray<V>(name, EqualityComparer<V>.Default, null);
      }

    /// <summary>
    /// Adds a new field of a array of values to the object
    /// </summary>
    /// <typeparam name="V">The type of the field array items</typeparam>
    /// <param name="name">Name of the field</param>
    /// <param name="comparer">The comparer to be used to test for equality when filtering</param>
    /// <returns>a new IField instance representing the field</returns>
    public IField<O, IReadOnlyList<V>> AddArray<V>(string name, IEqualityComparer<V> comparer)
      {
      return AddArray<V>(name, comparer, null);
      }

    /// <summary>
    /// Adds a new field of a array of values to the object
    /// </summary>
    /// <typeparam name="V">The type of the field array items</typeparam>
    /// <param name="name">Name of the field</param>
    /// <param name="indexer">Indexer for the type of the array item</param>
    /// <returns>a new IField instance representing the field</returns>
    public IField<O, IReadOnlyList<V>> AddArray<V>(string name, IIndexerAdapter<V> indexer)
      {
      return AddArray<V>(name, EqualityComparer<V>.Default, indexer);
      }

    /// <summary>
    /// Adds a new field of a array of values to the object
    /// </summary>
    /// <typeparam name="V">The type of the field array items</typeparam>
    /// <param name="name">Name of the field</param>
    /// <param name="comparer">The comparer to be used to test for equality when filtering</param>
    /// <param name="indexer">Indexer for the type of the array item</param>
    /// <returns>a new IField instance representing the field</returns>
    public IField<O, IReadOnlyList<V>> AddArray<V>(string name, IEqualityComparer<V> comparer, IIndexerAdapter<V> indexer)
      {
      // Comparer and indexer apply to the individual items of type V, not to the list as a whole.
      return new ArrayColumnAdapter<O, V>(m_columnFactory.AddArrayColumn<V>(GetFullName(name), comparer, indexer == null ? null : indexer.Indexer));
      }

    /// <summary>
    /// Adds a reference to another object collection
    /// </summary>
    /// <typeparam name="C">The type of the referenced collection</typeparam>
    /// <typeparam name="CO">The type of the referenced object</typeparam>
    /// <param name="name">Name of the field</param>
    /// <param name="referenceType">The type of the reference</param>
    /// <returns>a new IField instance representing the field</returns>
    public IFieldReference<O, CO> AddReference<C, CO>(string name, ReferenceType referenceType) where C: ObjectCollection<CO> where CO: ObjectItem
      {
      return AddReference<C, CO>(name, referenceType, null);
      }

    /// <summary>
    /// Adds a reference to another object collection
    /// </summary>
    /// <typeparam name="C">The type of the referenced collection</typeparam>
    /// <typeparam name="CO">The type of the referenced object</typeparam>
    /// <param name="name">Name of the field</param>
    /// <param name="referenceType">The type of the reference</param>
    /// <param name="indexer">Indexer for the reference GUID field</param>
    /// <returns>a new IField instance representing the field</returns>
    public IFieldReference<O, CO> AddReference<C, CO>(string name, ReferenceType referenceType, IIndexerAdapter<System.Guid> indexer) where C: ObjectCollection<CO>  where CO: ObjectItem
      {
      // The referenced collection is obtained from the build info, so the reference column is
      // bound to that collection's table and the adapter resolves objects through that
      // collection's map.
      C collection           = m_buildInfo.Collection<C, CO>();
      ITable table           = collection.Table;
      // A null indexer adapter is passed on as a null indexer, meaning the reference column is
      // created without an index.
      ReferenceColumn column = m_columnFactory.AddReferenceColumn(GetFullName(name), table, referenceType, indexer == null ? null : indexer.Indexer);
      ReferenceColumnAdapter<O, CO> field = new ReferenceColumnAdapter<O, CO>(collection.Map, column);
      return field;
      }

    /// <summary>
    /// Adds a reference to another object collection
    /// </summary>
    /// <typeparam name="C">The type of the referenced collection</typeparam>
    /// <typeparam name="CO">The type of the referenced object</typeparam>
    /// <param name="name">Name of the field</param>
    /// <param name="referenceType">The type of the reference</param>
    /// <returns>a new IField instance representing the field</returns>
    public IFieldReference<O, IReadOnlyList<CO>> AddArrayReference<C, CO>(string name, ReferenceType referenceType) where C: ObjectCollection<CO> where CO: ObjectItem
      {
      return AddArrayReference<C, CO>(name, referenceType, null);
      }

    /// <summary>
    /// Adds a reference to another object collection
    /// </summary>
    /// <typeparam name="C">The type of the referenced collection</typeparam>
    /// <typeparam name="CO">The type of the referenced object</typeparam>
    /// <param name="name">Name of the field</param>
    /// <param name="referenceType">The type of the reference</param>
    /// <param name="indexer">Indexer for the reference GUID field</param>
    /// <returns>a new IField instance representing the field</returns>
    public IFieldReference<O, IReadOnlyList<CO>> AddArrayReference<C, CO>(string name, ReferenceType referenceType, IIndexerAdapter<System.Guid> indexer) where C: ObjectCollection<CO> where CO: ObjectItem
      {
      // Same sequence as the single reference, but the column holds a list of references to the
      // target collection's table.
      C collection                = m_buildInfo.Collection<C, CO>() ;
      ITable table                = collection.Table;
      ArrayReferenceColumn column = m_columnFactory.AddArrayReferenceColumn(GetFullName(name), table, referenceType, indexer == null ? null : indexer.Indexer);
      ArrayReferenceColumnAdapter<O, CO> field = new ArrayReferenceColumnAdapter<O, CO>(collection.Map, column);
      return field;
      }

    /// <summary>
    /// Adds a Property Set to the the object
    /// </summary>
    /// <param name="name">Name of the field</param>
    /// <param name="conversor">Conversor pipeline for the Property Set</param>
    /// <returns>a new IField instance representing the field</returns>
    public IField<O, IPropertySet> AddPropertySet(string name, IConversor conversor)
      {
      // A property set field added through this overload has no indexer.
      return AddPropertySet(name, null, conversor);
      }

    /// <summary>
    /// Adds a Property Set to the the object
    /// </summary>
    /// <param name="name">Name of the field</param>
    /// <param name="indexer">Indexer for the Property Set field</param>
    /// <param name="conversor">Conversor pipeline for the Property Set</param>
    /// <returns>a new IField instance representing the field</returns>
    public IField<O, IPropertySet> AddPropertySet(string name, IIndexerAdapter<IPropertySet> indexer, IConversor conversor)
      {
      // The conversor pipeline is passed to the column together with the optional indexer.
      PropertySetColumn column        = m_columnFactory.AddPropertySetColumn(GetFullName(name), indexer == null ? null : indexer.Indexer, conversor);
      PropertySetColumnAdapter<O> ret = new PropertySetColumnAdapter<O>(column);
      return ret;
      }

    /// <summary>
    /// Creates a field composed of a collection of objects (sub-tablespace)
    /// </summary>
    /// <typeparam name="C">The type of the collection that will support this field</typeparam>
    /// <typeparam name="CO">Type of the objects that will be store in the collection</typeparam>
    /// <param name="name">Name of the field</param>
    /// <param name="converters">Optional converters to be used in the creation of CO instances</param>
    public IField<O, C> AddCollection<C, CO>(string name, IEnumerable<IConversor> converters = null) where C: ObjectCollection<CO> where CO: ObjectItem
      {
      // The nested collection gets its own table column builder sharing this builder's build info,
      // and that same builder instance is handed to the adapter along with the column.
      TableColumnBuilder<C, CO> builder = new TableColumnBuilder<C, CO>(m_buildInfo);
      // Converters may be null, which is the default, and are passed through to the table column
      // unchanged.
      TableColumn column                = m_columnFactory.AddTableColumn(GetFullName(name), builder, converters);
      TableColumnAdapter<O, C, CO> field = new TableColumnAdapter<O, C, CO>(column, builder);
      return field;
      }

    public IFieldIndexer<O, V> CreateIndexer<V>(string name, ITable table, IndexerType type, ReferentialMap<O> map)
      {
      // The comparer is passed as null here and in the overload below; only the full overload lets
      // a caller supply one for the indexer.
      return CreateIndexer(name, table, null, default(V), type, map);
      }

    public IFieldIndexer<O, V> CreateIndexer<V>(string name, ITable table, V defaultValue, IndexerType type, ReferentialMap<O> map)
      {
      return CreateIndexer(name, table, null, defaultValue, type, map);
      }

    public IFieldIndexer<O, V> CreateIndexer<V>(string name, ITable table, IEqualityComparer<V> comparer, V defaultValue, IndexerType type, ReferentialMap<O> map)
      {
      // The indexer is created over the table's row set and registered with the build context
      // before the adapter is returned, so every indexer made here is known to the build info even
      // if the caller discards the returned adapter.
      IIndexer<V> indexer = new ColumnIndexer<V>(name, table.RowSet, comparer, defaultValue, type);
      m_buildInfo.AddToRegistry<V>(indexer);
      return new ColumnIndexAdapter<O, V>(indexer, map);
      }

    public IFieldReferenceIndexer<O, CO> CreateReferenceIndexer<CO>(string name, ITable table, IndexerType type, ReferentialMap<O> map) where CO: ObjectItem
      {
      // With no default given, the reference indexer uses Guid.Empty as its default value.
      return CreateReferenceIndexer<CO>(name, table, null, System.Guid.Empty, type, map);
      }

    public IFieldReferenceIndexer<O, CO> CreateReferenceIndexer<CO>(string name, ITable table, System.Guid defaultValue, IndexerType type, ReferentialMap<O> map) where CO: ObjectItem
      {
      return CreateReferenceIndexer<CO>(name, table, null, defaultValue, type, map);
      }

    public IFieldReferenceIndexer<O, CO> CreateReferenceIndexer<CO>(string name, ITable table, IEqualityComparer<System.Guid> comparer, System.Guid defaultValue, IndexerType type, ReferentialMap<O> map) where CO: ObjectItem
      {
      // Reference indexers are plain Guid column indexers; the referenced object type CO only
      // shapes the returned adapter, not the indexer itself.
      IIndexer<System.Guid> indexer = new ColumnIndexer<System.Guid>(name, table.RowSet, comparer, defaultValue, type);
      m_buildInfo.AddToRegistry<System.Guid>(indexer);
      return new ColumnReferenceIndexAdapter<O, CO> (indexer, map);
      }

    public ITable Table
      {
      get
        {
        // Uses "as", so the property yields null if the factory is ever something other than an
        // ITable; with the constructor as written it is always a Table.
        return m_columnFactory as ITable;
        }
      }

    public IBuildInfo BuilderInfo
      {
      get
        {
        return m_buildInfo;
        }
      }
    }
    }
