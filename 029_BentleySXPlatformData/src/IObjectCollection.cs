/*
 * Declares the contracts by which an object collection keeps its objects' fields as columns of a
 * table. A fields builder adds plain, list, reference, property-set and nested-collection fields,
 * each returned as a typed accessor. It also creates indexers that take a ReferentialMap and
 * answer with objects. A build-info registry records the collections and indexers made so far, so
 * later building can find them by type or by name. Filters keep a selection over the objects, with
 * a typed variant for a single collection.
 */
using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    public interface IObjectCollection
    {
        RawData RawData { get; set; }
    }

    /// <summary>
    /// A field of the objects of a collection, kept in a column of its table.
    /// </summary>
    public interface IField<O, V>
    {
        V this[O obj] { get; set; }
        V DefaultValue { get; }
        /// <summary>
        /// Returns row Guids rather than objects, and takes the searched value's type separately
        /// from V.
        /// </summary>
        IEnumerable<Guid> Find<VT>(VT value);
    }

    /// <summary>
    /// A field that references objects of another collection.
    /// </summary>
    public interface IFieldReference<O, R> where O : ObjectItem
    {
        R this[O obj] { get; set; }

        /// <summary>
        /// The objects of the map whose field references obj.
        /// </summary>
        IEnumerable<O> Find<OC>(OC obj, ReferentialMap<O> map) where OC : ObjectItem;
    }

    /// <summary>
    /// A field adapter that gives access to the column behind it.
    /// </summary>
    public interface IColumnAdapter
    {
        Column Column { get; }
    }

    public interface IIndexerAdapter<V>
    {
        IIndexer<V> Indexer { get; }
    }

    public interface IFieldIndexer<O, V> where O : ObjectItem
    {
        /// <summary>
        /// Both answer by field value, and Where gives objects rather than Guids.
        /// </summary>
        bool Exists(V value);
        IEnumerable<O> Where(V value);
    }

    public interface IFieldReferenceIndexer<O, CO> where O : ObjectItem where CO : ObjectItem
    {
        /// <summary>
        /// Works like IFieldIndexer but is keyed by the referenced object instead of a raw value.
        /// </summary>
        bool Exists(CO obj);
        IEnumerable<O> Where(CO obj);
    }

    /// <summary>
    /// Adds the fields of a collection's objects, each as a column of the collection's table.
    /// </summary>
    public interface IFieldsBuilder<O> where O : ObjectItem
    {
        /// <summary>
        /// The overloads differ only in what they add: a default value, a comparer for the values,
        /// and an indexer adapter; those left out are for the implementation to choose.
        /// </summary>
        IField<O, V> Add<V>(string name);
        IField<O, V> Add<V>(string name, V defaultValue);
        IField<O, V> Add<V>(string name, IEqualityComparer<V> comparer, V defaultValue);
        IField<O, V> Add<V>(string name, IIndexerAdapter<V> indexer);
        IField<O, V> Add<V>(string name, V defaultValue, IIndexerAdapter<V> indexer);
        IField<O, V> Add<V>(string name, IEqualityComparer<V> comparer, V defaultValue, IIndexerAdapter<V> indexer);

        /// <summary>
        /// List fields hold IReadOnlyList&lt;V&gt; values, while their comparer and indexer work on
        /// single items of type V.
        /// </summary>
        IField<O, IReadOnlyList<V>> AddArray<V>(string name);
        IField<O, IReadOnlyList<V>> AddArray<V>(string name, IEqualityComparer<V> comparer);
        IField<O, IReadOnlyList<V>> AddArray<V>(string name, IIndexerAdapter<V> indexer);
        IField<O, IReadOnlyList<V>> AddArray<V>(string name, IEqualityComparer<V> comparer, IIndexerAdapter<V> indexer);

        /// <summary>
        /// C is the referenced collection type and CO its object type; callers give both, as C#
        /// does not infer CO from C's constraint. Reference indexers take Guid, for single and
        /// array references alike.
        /// </summary>
        IFieldReference<O, CO> AddReference<C, CO>(string name, ReferenceType referenceType) where C : ObjectCollection<CO> where CO : ObjectItem;
        IFieldReference<O, CO> AddReference<C, CO>(string name, ReferenceType referenceType, IIndexerAdapter<Guid> indexer) where C : ObjectCollection<CO> where CO : ObjectItem;
        IFieldReference<O, IReadOnlyList<CO>> AddArrayReference<C, CO>(string name, ReferenceType referenceType) where C : ObjectCollection<CO> where CO : ObjectItem;
        IFieldReference<O, IReadOnlyList<CO>> AddArrayReference<C, CO>(string name, ReferenceType referenceType, IIndexerAdapter<Guid> indexer) where C : ObjectCollection<CO> where CO : ObjectItem;

        /// <summary>
        /// Property-set fields take a conversor in every overload.
        /// </summary>
        IField<O, IPropertySet> AddPropertySet(string name, IConversor conversor);
        IField<O, IPropertySet> AddPropertySet(string name, IIndexerAdapter<IPropertySet> indexer, IConversor conversor);

        /// <summary>
        /// Converters default to null, so callers may pass none.
        /// </summary>
        IField<O, C> AddCollection<C, CO>(string name, IEnumerable<IConversor> converters = null) where C : ObjectCollection<CO> where CO : ObjectItem;

        /// <summary>
        /// Each indexer is created with the table and the ReferentialMap&lt;O&gt; alongside its
        /// name, plus the same optional default and comparer that Add takes.
        /// </summary>
        IFieldIndexer<O, V> CreateIndexer<V>(string name, ITable table, IndexerType type, ReferentialMap<O> map);
        IFieldIndexer<O, V> CreateIndexer<V>(string name, ITable table, V defaultValue, IndexerType type, ReferentialMap<O> map);
        IFieldIndexer<O, V> CreateIndexer<V>(string name, ITable table, IEqualityComparer<V> comparer, V defaultValue, IndexerType type, ReferentialMap<O> map);
        /// <summary>
        /// For reference indexers, the default and the comparer work on Guid.
        /// </summary>
        IFieldReferenceIndexer<O, CO> CreateReferenceIndexer<CO>(string name, ITable table, IndexerType type, ReferentialMap<O> map) where CO : ObjectItem;
        IFieldReferenceIndexer<O, CO> CreateReferenceIndexer<CO>(string name, ITable table, Guid defaultValue, IndexerType type, ReferentialMap<O> map) where CO : ObjectItem;
        IFieldReferenceIndexer<O, CO> CreateReferenceIndexer<CO>(string name, ITable table, IEqualityComparer<Guid> comparer, Guid defaultValue, IndexerType type, ReferentialMap<O> map) where CO : ObjectItem;

        ITable Table { get; }
        IBuildInfo BuilderInfo { get; }
    }

    /// <summary>
    /// What the building of collections has made so far: the collections, by type, and the
    /// indexers, by name.
    /// </summary>
    public interface IBuildInfo
    {
        void Add<C, OC>(C collection) where C : ObjectCollection<OC> where OC : ObjectItem;
        C Collection<C, OC>() where C : ObjectCollection<OC> where OC : ObjectItem;
        void AddToRegistry<T>(IIndexer<T> indexer);
        IIndexer<T> IndexerNamed<T>(string name);
    }

    /// <summary>
    /// A selection over the objects of collections: selected, unselected, hidden and active ones.
    /// </summary>
    public interface IFilter
    {
        /// <summary>
        /// Select and Unselect each accept a single object, a sequence of objects, or row Guids.
        /// </summary>
        void Select(object obj);
        void Select(IEnumerable<object> objs);
        void Select(IEnumerable<Guid> guids);
        void Unselect(object obj);
        void Unselect(IEnumerable<object> objs);
        void Unselect(IEnumerable<Guid> guids);
        void SelectAll();
        void UnselectAll();
        void InvertSelection();
        void InvertSelection(IEnumerable<object> objs);
        void HideUnselected();
        void HideUnselectedWithout(IEnumerable<Guid> guids);
        void Unhide();
        void Reset();
        void DeleteSelected();
        /// <summary>
        /// Takes and returns lists of Guids; UnHiddenObjects instead receives its list by ref, so
        /// it may replace the caller's list outright.
        /// </summary>
        List<Guid> NeededObjectsTo(List<Guid> selectedGuids);
        void UnHiddenObjects(ref List<Guid> selectedGuids);

        IEnumerable<object> Selected { get; }
        IEnumerable<object> Unselected { get; }
        IEnumerable<object> Active { get; }
        IEnumerable<object> Hidden { get; }
        int SelectedCount { get; }
        int UnselectedCount { get; }
        int ActiveCount { get; }
        int HiddenCount { get; }
    }

    public interface IObjectCollectionFilter<OC, O> : IFilter where OC : ObjectCollection<O> where O : ObjectItem
    {
        /// <summary>
        /// Typed overloads of IFilter's Select and Unselect, adding ones that take a single Guid.
        /// </summary>
        void Select(O obj);
        void Select(Guid guid);
        void Select(IEnumerable<O> objs);
        void Unselect(O obj);
        void Unselect(Guid guid);
        void Unselect(IEnumerable<O> objs);

        /// <summary>
        /// The new keyword hides IFilter's object-typed sequences behind O-typed ones; a caller
        /// holding the filter as IFilter still gets the object-typed members.
        /// </summary>
        new IEnumerable<O> Selected { get; }
        new IEnumerable<O> Unselected { get; }
        new IEnumerable<O> Active { get; }
        new IEnumerable<O> Hidden { get; }
        OC Collection { get; }
    }
}
