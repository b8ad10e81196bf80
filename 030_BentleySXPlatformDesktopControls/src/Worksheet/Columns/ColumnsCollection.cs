using System;
using System.Collections;
using System.Collections.ObjectModel;

namespace Bentley.SXPlatform.DesktopControls.Worksheet.Columns
{
    /// <summary>
    /// Defines structure to host cloumns
    /// </summary>
    internal class ColumnsCollection : IEnumerable
    {
        #region Private members

        /// <summary>
        /// Fixed width for the comment column, independent of the width passed for other columns.
        /// </summary>
        private const double COMMENT_WIDTH = 12.5;

        /// <summary>
        /// Id column for worksheet
        /// </summary>
        private IdColumn m_idColumn;

        /// <summary>
        /// Comment column.
        /// </summary>
        private CommentColumn m_commentColumn;

        /// <summary>
        /// Columns collection except id column
        /// </summary>
        private readonly Collection<DataColumn> m_columns;

        /// <summary>
        /// Total width valid flag
        /// </summary>
        private bool mTotalWidthValid;
        #endregion

        #region Private methods

        /// <summary>
        /// Recalculate total column width
        /// </summary>
        private void POnColumnWidthChanged()
        {
            InvalidateTotalWidth();
        }

        /// <summary>
        /// Recalculate total width
        /// </summary>
        private void InvalidateTotalWidth()
        {
            //recalculate total width, if requested.
            mTotalWidthValid = false;
        }

        /// <summary>
        /// Creates a reflection-based linker for a property name.
        /// </summary>
        private SXPlatform.Constructs.IDynamicPropertyLinker<string> CreateLinkedCommentData(string propertyName)
        {
            return new DynamicPropertyLinker(propertyName);
        }

        #endregion

        /// <summary>
        /// NaN until first computed; read TotalWidth rather than this field.
        /// </summary>
        private double mTotalWidth = double.NaN;

        public ColumnsCollection()
        {
            m_columns = new Collection<DataColumn>();
        }

        public void AddIdColumn(IdColumn Column)
        {
            m_idColumn = Column;
        }

        public void Add(DataColumn Column)
        {
            m_columns.Add(Column);
            // Column width changes now invalidate this collection's cached total; a column moved
            // between collections notifies only the last one.
            Column.OnWidthChanged = POnColumnWidthChanged;
            InvalidateTotalWidth();
        }

        public void AddCommentsColumn(string name, SXPlatform.Constructs.IDynamicPropertyLinker<SXPlatform.Constructs.Worksheet.ICommentInfo> dataLinker)
        {
            // Comment columns have no help text; a second call replaces the first column.
            m_commentColumn = new CommentColumn(name, COMMENT_WIDTH, string.Empty, dataLinker);
        }

        /// <summary>
        /// The comment column is left in place; only data and id columns are removed.
        /// </summary>
        public void Clear()
        {
            m_columns.Clear();
            m_idColumn = null;
            InvalidateTotalWidth();
        }

        public DataColumn this[int Index]
        {
            get { return m_columns[Index]; }
        }

        /// <summary>
        /// Gets the total number of columns except id column in the collection
        /// </summary>
        public int Count
        {
            get { return m_columns.Count; }
        }

        /// <summary>
        /// Lazy sum of data column widths only; id and comment widths are exposed separately. E.g.
        /// widths 80, 120, 50 give 250.
        /// </summary>
        public double TotalWidth
        {
            get
            {
                if (!mTotalWidthValid)
                {
                    double newTotalWidth = 0;
                    foreach (DataColumn column in m_columns)
                        newTotalWidth += column.Width;
                    mTotalWidth = newTotalWidth;
                    mTotalWidthValid = true;
                }
                return mTotalWidth;
            }
        }
        

        /// <summary>
        /// Returns the last column if there is any column added, otherwise return null
        /// </summary>
        public DataColumn Last
        {
            // Null on an empty collection.
            get { return m_columns.Count > 0 ? m_columns[m_columns.Count - 1] : null; }
        }

        public double IdColumnWidth
        {
            get { return m_idColumn == null ? 0 : m_idColumn.Width; }
        }

        public IdColumn IdColumn
        {
            get { return m_idColumn; }
        }

        public CommentColumn CommentColumn
        {
            get { return m_commentColumn; }
        }

        public double CommentColumnWidth
        {
            get { return m_commentColumn == null ? 0 : m_commentColumn.Width; }
        }
        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return m_columns.GetEnumerator();
        }

        #endregion
    }
}
