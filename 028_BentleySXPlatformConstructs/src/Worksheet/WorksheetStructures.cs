/*
 * Holds a finished worksheet description: source name, columns, heading groups, the row
 * collection, an optional comments configuration and a collection linker.
 * WorksheetStructureConstructor builds it in one of two ways. One reflects over the element type
 * of a collection; the other takes explicit column configurations, heading groups and data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Bxp = Bentley.SXPlatform.Constructs;

namespace Bentley.SXPlatform.Constructs.Worksheet
{
    public class WorksheetStructure
    {
        private readonly string m_sourceName;
        private readonly IReadOnlyCollection<ColumnData> m_columns;
        private readonly HeadingGroupData[] m_headingGroups;
        private IPropertyLinker<IEnumerable> m_linker;
        private CommentsConfiguration m_commnetsConfiguration;
        private IEnumerable m_collectionData;

        /// <summary>
        /// The comments configuration and the linker are not constructor arguments; they are set
        /// through properties afterward.
        /// </summary>
        public WorksheetStructure(string sourceName, IReadOnlyCollection<ColumnData> columns, HeadingGroupData[] headingGroups, System.Collections.IEnumerable collectionData)
        {
            m_sourceName = sourceName;
            m_columns = columns;
            m_headingGroups = headingGroups;
            m_collectionData = collectionData;
        }

        public string SourceName
        {
            get { return m_sourceName; }
        }

        public IReadOnlyCollection<ColumnData> Columns
        {
            get { return m_columns; }
        }

        /// <summary>
        /// Null and empty heading arrays both count as no headings; the reflection path gives null
        /// when the type declares none.
        /// </summary>
        public bool HasHeadings()
        {
            return (null != m_headingGroups) && (m_headingGroups.Length > 0);
        }

        public HeadingGroupData[] HeadingGroups
        {
            get { return m_headingGroups; }
        }

        public System.Collections.IEnumerable CollectionData
        {
            set { m_collectionData = value; }
            get { return m_collectionData; }
        }

        public Boolean HasCommentConfig()
        {
            return m_commnetsConfiguration != null;
        }

        public CommentsConfiguration CommentsConfiguration
        {
            get { return m_commnetsConfiguration; }
            set { m_commnetsConfiguration = value; }
        }

        /// <summary>
        /// Neither factory method sets this, so it stays null until a caller assigns it.
        /// </summary>
        public IPropertyLinker<IEnumerable> Linker
        {
            get { return m_linker; }
            set { m_linker = value; }
        }
    }

    public class WorksheetStructureConstructor
    {
        /// <summary>
        /// The collection is used twice: its runtime type determines the columns, and it is stored
        /// as the row data. Throws when no element type can be found or the type has no columns.
        /// </summary>
        public WorksheetStructure CreateFromCollectionType(System.Collections.IEnumerable collection)
        {
            WorksheetReflectionBuilder builder = new WorksheetReflectionBuilder();
            builder.Build(collection);

            return new WorksheetStructure(builder.SourceName, builder.Columns, builder.HeadingGroups, collection)
            {
                CommentsConfiguration = builder.CommentConfiguration
            };
        }

        /// <summary>
        /// Heading groups are stored as given; unlike the reflection path, no filler groups are
        /// added and no range checks run.
        /// </summary>
        public WorksheetStructure CreateFromElements(string sourceName, ColumnConfiguration[] columns, HeadingGroupData[] headingGroups, System.Collections.IEnumerable collectionData, CommentsConfiguration commentConfig)
        {
            WorksheetArrayBuilder builder = new WorksheetArrayBuilder();
            var columnsData = builder.Build(columns);

            return new WorksheetStructure(sourceName, columnsData, headingGroups, collectionData)
            {
                CommentsConfiguration = commentConfig
            };
        }

        /// <summary>
        /// Same as the overload above with no comments configuration, so HasCommentConfig returns
        /// false.
        /// </summary>
        public WorksheetStructure CreateFromElements(string sourceName, ColumnConfiguration[] columns, HeadingGroupData[] headingGroups, System.Collections.IEnumerable collectionData)
        {
            return CreateFromElements(sourceName, columns, headingGroups, collectionData, null);
        }
    }
}
