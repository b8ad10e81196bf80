using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// Deletes rows together with the rows that reference them strongly, clearing weak references
    /// and keeping rows that tied references hold.
    /// </summary>
    public static class DeleteFromTable
    {
        /// <summary>
        /// All removals form one undo step.
        /// </summary>
        public static void CascadeDelete(ITransactionStack transactions, ITable table, IEnumerable<Guid> rows)
        {
            if (transactions != null)
                transactions.Begin();
            try
            {
                foreach (var pair in ReferencesCollector.Collect(table, rows))
                {
                    var target = pair.Key as ITableCascadeDelete;
                    if (target == null)
                        throw new InvalidOperationException(string.Format("'{0}' must implement the interface ITableCascadeDelete", pair.Key.GetType()));

                    foreach (var guid in new List<Guid>(pair.Value))
                        if (pair.Key.RowSet.Contains(guid))
                            target.RemoveRow(guid, pair.Key[guid]);
                }
            }
            finally
            {
                if (transactions != null)
                    transactions.End();
            }
        }
    }

    /// <summary>
    /// Rows by the table they belong to.
    /// </summary>
    internal class ReferenceList : Dictionary<ITable, ISet<Guid>>
    {
        public void AddToList(ITable table, ISet<Guid> rows)
        {
            ISet<Guid> current;
            if (TryGetValue(table, out current))
                current.UnionWith(rows);
            else
                Add(table, new HashSet<Guid>(rows));
        }

        public void AddRow(ITable table, Guid row)
        {
            AddToList(table, new HashSet<Guid> { row });
        }

        public bool ContainsRow(Guid row)
        {
            foreach (var rows in Values)
                if (rows.Contains(row))
                    return true;
            return false;
        }

        /// <summary>
        /// Removes the rows of the other list from this one.
        /// </summary>
        public void ExceptWith(ReferenceList other)
        {
            foreach (var pair in other)
            {
                ISet<Guid> rows;
                if (TryGetValue(pair.Key, out rows))
                    rows.ExceptWith(pair.Value);
            }
        }
    }
}
