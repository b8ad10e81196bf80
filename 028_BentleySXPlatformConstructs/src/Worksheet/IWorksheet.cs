/*
 * Carries worksheet data changes and links rows to typed values. DataChangedItemsInfo gathers
 * added, modified and deleted items into lists it exposes read-only, and
 * WorksheetDataChangedEventArgs hands three such collections to handlers. Both linker classes
 * implement IDynamicPropertyLinker<T>: a caller either assigns Source and then reads or writes
 * Value, or passes a row directly to GetValue, GetObjectValue or SetValue.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
#endregion  Using Directives

namespace Bentley.SXPlatform.Constructs.Worksheet
{
    /// <summary>
    /// Information about the data change event
    /// </summary>
    public class DataChangedItemsInfo
    {
        private readonly List<object> m_added;
        private readonly List<object> m_modified;
        private readonly List<object> m_deleted;

        /// <summary>
        /// Constructor
        /// </summary>
        public DataChangedItemsInfo() : this(null, null, null)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public DataChangedItemsInfo(object[] added, object[] modified, object[] deleted)
        {
            // Copies each array into a new list, so later changes to the caller's arrays are not
            // seen; a null array gives an empty list, e.g. (null, new object[]{ r }, null) yields
            // counts 0, 1 and 0.
            m_added = added != null ? new List<object>(added) : new List<object>();
            m_modified = modified != null ? new List<object>(modified) : new List<object>();
            m_deleted = deleted != null ? new List<object>(deleted) : new List<object>();
        }

        /// <summary>
        /// Adds the items to the added container
        /// </summary>
        public void AddNew(params object[] items)
        {
            // Appends in order with no duplicate check, so adding a row twice lists it twice;
            // passing an explicit null array makes the loop throw NullReferenceException.
            foreach (var item in items)
                m_added.Add(item);
        }
        /// <summary>
        /// Adds the items to the modified container
        /// </summary>
        public void AddModified(params object[] items)
        {
            foreach (var item in items)
                m_modified.Add(item);
        }

        /// <summary>
        /// Adds the items to the deleted container
        /// </summary>
        public void AddDeleted(params object[] items)
        {
            foreach (var item in items)
                m_deleted.Add(item);
        }

        /// <summary>
        /// Gets the list of added items
        /// </summary>
        public IReadOnlyCollection<object> Added { get { return m_added; } }

        /// <summary>
        /// Gets the list of modified items
        /// </summary>
        public IReadOnlyCollection<object> Modified { get { return m_modified; } }

        /// <summary>
        /// Gets the list of deleted item
        /// </summary>
        public IReadOnlyCollection<object> Deleted { get { return m_deleted; } }
    }
    /// <summary>
    /// Information for Worksheet data change event
    /// </summary>
    public class WorksheetDataChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Stored as given, without copying or null checks, so a handler sees later changes to
        /// these collections and may receive null.
        /// </summary>
        private readonly IReadOnlyCollection<object> m_added;
        private readonly IReadOnlyCollection<object> m_modified;
        private readonly IReadOnlyCollection<object> m_deleted;

        /// <summary>
        /// Constructor
        /// </summary>
        public WorksheetDataChangedEventArgs(IReadOnlyCollection<object> added,
                                             IReadOnlyCollection<object> modified,
                                             IReadOnlyCollection<object> deleted)
        {
            m_added = added;
            m_modified = modified;
            m_deleted = deleted;
        }

        /// <summary>
        /// Returns a collection of deleted rows
        /// </summary>
        public IReadOnlyCollection<object> Deleted { get { return m_deleted; } }

        /// <summary>
        /// Returns a collection of modified rows
        /// </summary>
        public IReadOnlyCollection<object> Modified { get { return m_modified; } }

        /// <summary>
        /// Returns a collection of added rows
        /// </summary>
        public IReadOnlyCollection<object> Added { get { return m_added; } }
    }

    /// <summary>
    /// Provides support for dynamic linking to IDynamicData properties and comment.
    /// </summary>
    public class ExtendedRowDataPropertyLinker<T> : IDynamicPropertyLinker<T>
    {
        /// <summary>
        /// Selects the branch GetValue and SetValue take; only Indexing and Comment are handled,
        /// and any other value throws ArgumentException on access.
        /// </summary>
        private RowDataPropertyType m_propertyType;

        /// <summary>
        /// Constructor
        /// </summary>
        public ExtendedRowDataPropertyLinker(int index, RowDataPropertyType propertyType)
        {
            m_index = index;
            m_propertyType = propertyType;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ExtendedRowDataPropertyLinker(RowDataPropertyType propertyType)
            : this(-1, propertyType)
        {}

        /// <summary>
        /// Reads from the row it is given; the Value getter passes m_source, so Source must be
        /// assigned first, otherwise a null row throws NullReferenceException.
        /// </summary>
        private object GetValue(IExtendedRowData source)
        {
            switch (m_propertyType)
            {
                case RowDataPropertyType.Indexing:
                    return source[m_index];

                case RowDataPropertyType.Comment:
                    return source.Comment;
                default:
                    throw new ArgumentException(string.Format("Missing implementation for the value {0}",
                                                m_propertyType));
            }
        }

        private void SetValue(IExtendedRowData source, object value)
        {
            switch (m_propertyType)
            {
                // Writes through the IRowData indexer by casting the row; a row that does not
                // implement IRowData throws InvalidCastException.
                case RowDataPropertyType.Indexing:
                    ((IRowData)source)[m_index] = value;
                    break;
                    
                case RowDataPropertyType.Comment:
                    // The value must be an ICommentInfo, such as CommentInfo, or null; any other
                    // type throws InvalidCastException.
                    source.Comment = (ICommentInfo)value;
                    break;
                    

                default:
                    throw new ArgumentException(string.Format("Missing implementation for the value {0}",
                                                m_propertyType));
            }
        }

        #region IDynamicPropertyLinker<T> Members

        object IDynamicPropertyLinker<T>.Source
        {
            get { return m_source; }
            // The cast makes a non-null value that is not IExtendedRowData fail here, when Source
            // is assigned, rather than on a later read.
            set { m_source = (IExtendedRowData)value; }
        }

        T IDynamicPropertyLinker<T>.Value
        {
            // The cast to T throws InvalidCastException when the stored value is not a T, e.g. a
            // boxed int read through a linker of long.
            get { return (T)GetValue(m_source); }
            set { SetValue(m_source, value); }
        }

        T IDynamicPropertyLinker<T>.GetValue(object source)
        {
            return (T)GetValue((IExtendedRowData) source);
        }

        object IDynamicPropertyLinker<T>.GetObjectValue(object source)
        {
            return GetValue((IExtendedRowData)source);
        }

        void IDynamicPropertyLinker<T>.SetValue(object source, object value)
        {
            SetValue((IExtendedRowData) source, value);
        }

        #endregion
        IExtendedRowData m_source;
        int m_index = -1;
    }

    /// <summary>
    /// Reads and writes one fixed cell of an IRowData row through its indexer, with no comment
    /// case; the index is not checked here, so range errors come from the row.
    /// </summary>
    class IndexedPropertyLinker<T> : IDynamicPropertyLinker<T>
    {
        private IRowData m_source;
        private readonly int m_index;

        private object GetValue(IRowData source)
        {
            return source[m_index];
        }

        private void SetValue(IRowData source, object value)
        {
            source[m_index] = value;
        }

        public IndexedPropertyLinker(int index)
        {
            m_index = index;
        }

        #region IDynamicPropertyLinker<T> Members

        object IDynamicPropertyLinker<T>.Source
        {
            get { return m_source; }
            set { m_source = (IRowData)value; }
        }

        T IDynamicPropertyLinker<T>.Value
        {
            // Uses the row last assigned to Source; reading before any assignment passes null and
            // throws NullReferenceException.
            get { return (T)GetValue(m_source); }
            set { SetValue(m_source, value); }
        }

        T IDynamicPropertyLinker<T>.GetValue(object source)
        {
            return (T) GetValue((IRowData) source);
        }

        object IDynamicPropertyLinker<T>.GetObjectValue(object source)
        {
            return GetValue((IRowData)source);
        }

        void IDynamicPropertyLinker<T>.SetValue(object source, object value)
        {
            // Writes to the given row without touching Source, so one linker can serve many rows.
            SetValue((IRowData) source, value);
        }
        #endregion
    }
}
