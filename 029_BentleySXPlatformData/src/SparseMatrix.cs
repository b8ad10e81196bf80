/*
 * Stores a two-key grid as a sparse array of columns, where each column is itself a sparse array
 * of rows. Cells equal to the default are not stored. Columns and the outer array are created on
 * the first non-default write, and are dropped again as soon as a write leaves them empty. Reads
 * on a missing column return the default without allocating anything.
 */
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// A sparse matrix that saves memory of assigning the same default value more than one time
    /// </summary>
    public class SparseMatrix<Kr, Kc, V>
    {
        private readonly IEqualityComparer<V> m_comparer;
        private readonly V m_default;
        /// <summary>
        /// Outer array keyed by column. Its default is null, so a missing column reads as null, and
        /// assigning null deletes that column's entry.
        /// </summary>
        private SparseArray<Kc, SparseArray<Kr, V>> m_columns;

        private SparseArray<Kr, V> CreateColumn(Kc column)
        {
            // Each column uses the matrix's comparer and default, so the column and the matrix
            // agree on what counts as a default cell.
            var col = new SparseArray<Kr, V>(m_comparer, m_default);
            return col;
        }

        private void EnsureColumnsAreInitialized()
        {
            if (m_columns != null)
                return;

            m_columns = new SparseArray<Kc, SparseArray<Kr, V>>();
        }

        private void EnsureColumnExists(Kc column)
        {
            EnsureColumnsAreInitialized();

            // A null result means no column is stored for this key yet.
            if (m_columns[column] != null)
                return;

            m_columns[column] = CreateColumn(column);
        }

        private void AssignData(Kr row, Kc column, V value)
        {
            // Writing the default value into a column with no data does nothing and allocates nothing.
            if (IsColumnEmpty(column) && m_comparer.Equals(value, m_default))
                return;

            // Writes the value and then prunes. For example, setting the only stored cell of a
            // column to the default removes that cell, then the column, then the whole outer
            // array.
            EnsureColumnExists(column);
            m_columns[column][row] = value;

            if (m_columns[column].IsEmpty)
            {
                // Assigning null removes the column entry, because null is the outer array's
                // default.
                m_columns[column] = null;

                if (m_columns.IsEmpty)
                    m_columns = null;
            }
        }

        public SparseMatrix(IEqualityComparer<V> comparer, V defaultValue)
        {
            m_comparer = comparer;
            this.m_default = defaultValue;
        }

        public SparseMatrix() : this(EqualityComparer<V>.Default, default(V)) { }

        public void Reset()
        {
            m_columns = null;
        }

        public void Remove(Kr row, Kc column)
        {
           if (m_columns == null)
               return;

           if (m_columns[column] == null)
               return;

           m_columns[column].Remove(row);
        }

        /// <summary>
        /// Clears the row in every stored column.
        /// </summary>
        public void Remove(Kr row)
        {
            if (IsEmpty)
                return;

            foreach (var column in m_columns.Values)
                column.Remove(row);
        }

        /// <summary>
        /// Copies the row column by column. Where the source cell is not stored, the target cell is
        /// cleared.
        /// </summary>
        public void Copy(Kr source, Kr target)
        {
            if (IsEmpty)
                return;

            foreach (var column in m_columns.Values)
                column.Copy(source, target);
        }

        public void RemoveColumn(Kc column)
        {
            if (IsEmpty)
                return;

            m_columns.Remove(column);
        }

        /// <summary>
        /// True when the matrix has no data, the column is not stored, or the column holds no
        /// cells.
        /// </summary>
        public bool IsColumnEmpty(Kc column)
        {
            if (IsEmpty || m_columns[column] == null || m_columns[column].IsEmpty)
                return true;

            return m_columns[column].IsEmpty;
        }

        public bool IsEmpty
        {
            get { return m_columns == null || m_columns.IsEmpty; }
        }

        public bool IsDefault(Kr row, Kc column)
        {
            if (IsColumnEmpty(column))
                return true;

            return m_columns[column].IsDefault(row);
        }

        public V this[Kr row, Kc column]
        {
            get
            {
                // A missing or empty column yields the default value without touching storage.
                if (IsColumnEmpty(column))
                    return m_default;

                return m_columns[column][row];
            }
            set
            {
                AssignData(row, column, value);
            }
        }

        /// <summary>
        /// Sums the stored non-default cells across all columns.
        /// </summary>
        public int Count
        {
            get
            {
                if (IsEmpty)
                    return 0;

                var count = 0;

                foreach (var column in m_columns.Values)
                    count += column.Count;

                return count;
            }
        }
    }
}
