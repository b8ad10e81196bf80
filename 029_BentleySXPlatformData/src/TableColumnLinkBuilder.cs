/*
 * Builds linked tables as typed ObjectCollections and records which collection owns each built
 * table. TableColumnLinkAdapter uses that record to turn a TableColumnLink cell back into its
 * collection. Only the ITable overload of BuildTable is usable; the name overload throws. The
 * adapter is read-only: its setter, Find and DefaultValue all throw.
 */
using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
  internal class TableColumnLinkBuilder<C, CO> : ITableBuilder where C : ObjectCollection<CO> where CO : ObjectItem
  {
    private readonly IBuildInfo m_buildInfo;
    private readonly IBuildInfo m_parentInfo;
    private readonly Dictionary<ITable, C> m_map = new Dictionary<ITable, C>();

    public TableColumnLinkBuilder (IBuildInfo parentInfo, IBuildInfo buildInfo)
    {
      m_parentInfo = parentInfo;
      m_buildInfo = buildInfo;
    }

    public C CollectionOf (ITable table)
    {
      // A table that this builder did not build raises KeyNotFoundException from the dictionary.
      return m_map[table];
    }

    public ITable BuildTable (string name, ITransactionStack transactions)
    {
      throw new NotImplementedException();
    }

    public ITable BuildTable (ITable table, ITransactionStack transactions)
    {
      // The new collection is linked to the given source table using both build infos and the
      // caller's transaction stack.
      C objCollection = ObjectCollectionsBuilder.NewLinkedInstance<C, CO> (table, m_parentInfo, m_buildInfo, transactions);
      ITable targeTable = objCollection.Table;
      // Dictionary.Add throws if the same table instance is registered twice. Every collection
      // stays referenced here for the builder's lifetime.
      m_map.Add (targeTable, objCollection);
      return targeTable;
    }
  }

  internal class TableColumnLinkAdapter<O, C, CO> : IField<O, C>, IColumnAdapter where O : ObjectItem where C : ObjectCollection<CO> where CO : ObjectItem
  {
    private readonly TableColumnLink m_column;
    private readonly TableColumnLinkBuilder<C, CO> m_builder;

    public TableColumnLinkAdapter (TableColumnLink column, TableColumnLinkBuilder<C, CO> builder)
    {
      m_column = column;
      m_builder = builder;
    }

    public C this[O obj]
    {
      get
      {
        // The column's indexer may build the table first; the lookup finds it only if that build
        // went through this same builder.
        return m_builder.CollectionOf (m_column[obj.Guid]);
      }
      set
      {
        throw new InvalidOperationException();
      }
    }

    public Column Column => m_column;

    IEnumerable<Guid> IField<O, C>.Find<VT>(VT value)
    {
      throw new NotImplementedException ("The table column and the linked table column, do not implement the Find method");
    }

    public C DefaultValue
    {
      get
      {
        throw new NotImplementedException();
      }
    }
  }
}
