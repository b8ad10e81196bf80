using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    // This class has the responsibility to collect all references for a set of rows 
    // The target rows (could also be called referenced) are identified by a table with their guids

    internal class ReferencesCollector
    {
        /// <summary>
        /// This function lists the rows in this list and also, by using the object itself, looks for collecting
        /// more rows referencing each one of the rows referenced by this rows.
        /// </summary>
        /// <param name="table">The table containing the target rows.</param>
        /// <param name="referencingRows">The target rows.</param>
        /// <param name="list">The current list of all rows including referenced rows in other tables.</param>
        /// <param name="excluded">The list of all rows that have to be excluded</param>
        void EnlistReferences(ITable table, ISet<Guid> referencingRows, ReferenceList list, ReferenceList excluded)
        {
            // This recursion ends because each call only continues with rows not yet listed for
            // that table. A reference cycle therefore stops once no new rows are found.
            ISet<Guid> rows;

            if (list.TryGetValue(table, out rows))
            {
                // Now we get all rows that are new in the argument list to this function
                // filtering out all rows that are already in the set
                referencingRows.ExceptWith(rows);
                // We return if no new rows are present
                if (referencingRows.Count == 0)
                {
                    return;
                }

                // The rows related with the argument table are unioned to the 
                // returned set of rows. Now we have all referenced rows including
                // previous ones and also the argument ones.
                rows.UnionWith(referencingRows);
            }
            else
            {
                // A brand new list has to be added to table with the rows referenced
                list.Add(table, referencingRows);
            }

            // This is recursive the code needs to call itself now to 
            // deal with the list of referencingRows recently added.
            CollectReferencingRows(table, referencingRows, list, excluded);
        }

        /// <summary>
        /// This function clears the column for the referenced rows passed in the call. The column belongs
        /// to the table parameter of this object builder.
        /// </summary>
        /// <param name="reference">The reference to be looked for</param>
        /// <param name="referencingRows">The set of rows referencing the referencedRows in this reference</param>
        void ClearReferences(Reference reference, ISet<Guid> referencingRows)
        {
            // We have to ignore the tied referenced objects because if they are referenced they have to be
            // deleted. For this reason if there are more than one in the set we can just clear the references
            // because all the objects are going to be deleted
            if (reference.ReferenceType == ReferenceType.Tied &&
                referencingRows.Count > 0)
            {
                return;
            }

            foreach (Guid guid in referencingRows)
            {
                // A weak reference is cleared row by row, which leaves the referencing rows alive.
                reference.Column.Clear(guid);
            }
        }

        /// <summary>
        /// This function collects the all rows that are referencing a particular reference.
        /// </summary>
        /// <param name="table">The parameter is used as the first member of a pair of tables in a referential relationship.</param>
        /// <param name="reference">The reference defines the relationship to the second member of the referential relationship.</param>
        /// <param name="guids">The guids of the rows that are referenced</param>
        /// <param name="list">The current list of rows to be deleted</param>
        /// <param name="excluded">The list of all rows that have to be excluded</param>
        void CollectRowsFor(ITable table, Reference reference, IEnumerable<Guid> guids, ReferenceList list, ReferenceList excluded)
        {
            ISet<Guid> referencingRows = new HashSet<Guid>();

            foreach (Guid guidRowReferenced in guids)
            {
                // if the row is contained in the list of rows to be excluded, then we drop the search
                if (excluded.ContainsRow(guidRowReferenced))
                    continue;

                List<Guid> rows = new List<Guid>();

                IEnumerable<Guid> referenced = Column.ReferencingRows(reference.Column, guidRowReferenced);
                foreach (Guid guidRowReferencing in referenced)
                {
                    rows.Add(guidRowReferencing);
                }

                referencingRows.UnionWith(rows);

                // Is the reference of type tied we need to be sure the related rows are marked to be ignored
                // otherwise they will going to be deleted no matter what is the reason
                if (reference.ReferenceType == ReferenceType.Tied && rows.Count > 0)
                {
                    excluded.AddRow(table, guidRowReferenced);
                }
            }

            if (referencingRows.Count == 0)
            {
                return;
            }

            // Strong references cascade the delete into the referencing table, tied ones only
            // exclude, and weak ones clear the referencing column.
            switch (reference.ReferenceType)
            {
                case ReferenceType.Strong:
                {
                    EnlistReferences(reference.Table, referencingRows, list, excluded);

                    break;
                }

                case ReferenceType.Tied:
                {
                    break;
                }

                case ReferenceType.Weak:
                {
                    ClearReferences(reference, referencingRows);

                    break;
                }

                default:
                {
                    // An unknown reference type fails loudly rather than leaving dangling
                    // references.
                    throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// This function lists the rows in this list and also, by usign the object itself, looks for collecting
        /// more rows referencing each one of the rows referenced by this rows.
        /// </summary>
        /// <param name="table">The table that is the parent of the rows object parameter</param>
        /// <param name="rowsReferenced">The target rows that are going to be monitored for finding all referencing rows</param>
        /// <param name="list">The current list of rows to be deleted</param>
        /// <param name="excluded">The list of all rows that have to be excluded</param>
        void CollectReferencingRows(ITable table, ISet<Guid> rowsReferenced, ReferenceList list, ReferenceList excluded)
        {
            // Each reference pointing into this table is visited once per set of rows. The cascade
            // happens inside CollectRowsFor.
            foreach (Reference refer in table.ReferencedColumns)
            {
                CollectRowsFor(table, refer, rowsReferenced, list, excluded);
            }
        }

        /// <summary>
        /// The public function to be used to collect the referencing rows for a column being part of a table.
        /// </summary>
        /// <param name="table">The table containing the affected column.</param>
        /// <param name="rows">The rows that are affected by the change monitored for a specific column</param>
        /// <returns>A list of rows per table with all current affection of the rows including the ones that are referencing ones</returns>
        public static ReferenceList Collect(ITable table, IEnumerable<Guid> rows)
        {
            ReferencesCollector collector = new ReferencesCollector();
            ReferenceList list            = new ReferenceList();
            ReferenceList excluded        = new ReferenceList();

            HashSet<Guid> rowsReferenced = new HashSet<Guid>(rows);
            // The starting rows are listed first so that cycles back to them are filtered out by
            // EnlistReferences.
            list.AddToList(table, rowsReferenced);

            collector.CollectReferencingRows(table, rowsReferenced, list, excluded);
            // Rows excluded by tied references are removed at the end. A row first listed and
            // later excluded is still left out.
            list.ExceptWith(excluded);

            return list;
        }
    }
}
