/*
 * Derives a worksheet layout from an item type by reflection. Build walks the type's attributed
 * properties with AttributeReflectionReader. A property carrying CommentsAttribute becomes the
 * comment configuration. Each indexed attribute item becomes at most one column, chosen by
 * ColumnIdAttribute, QuantitySpecificationsAttribute or ColumnAttribute, or becomes a combo column
 * when it has a values list; columns bind to the property getter and setter through
 * DynamicPropertyLinker. Once at least one column exists, heading groups and the source name are
 * computed for the final column count. Results are read from the properties after Build, and a
 * second Build on the same instance appends more columns.
 */
using Bentley.Structural.Units;
using Bentley.SXPlatform.Constructs.Annotations;
using Bentley.SXPlatform.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using Bxp = Bentley.SXPlatform.Constructs;

namespace Bentley.SXPlatform.Constructs.Worksheet
{
    internal class WorksheetReflectionBuilder
    {
        private string m_sourceName;
        private readonly List<ColumnData> m_columns = new List<ColumnData>();
        private HeadingGroupData[] m_headings;
        private CommentsConfiguration m_commentConfiguration;

        /// <summary>
        /// Enums are tested first, so an enum property becomes a list column. The remaining tests
        /// use IsAssignableFrom: a bool? property also maps to Bool and an int? property to Int.
        /// Anything unmatched, such as DateTime, falls back to String.
        /// </summary>
        private ColumnDataType GetDataType(Type PropertyType)
        {
            if (PropertyType.IsEnum)
                return ColumnDataType.List;

            if (PropertyType.IsAssignableFrom(typeof(Boolean)))
                return ColumnDataType.Bool;

            if (PropertyType.IsAssignableFrom(typeof(Int32)))
                return ColumnDataType.Int;

            if (PropertyType.IsAssignableFrom(typeof(Double)))
                return ColumnDataType.Double;

            if (PropertyType.IsAssignableFrom(typeof(Quantity)))
                return ColumnDataType.Quantity;

            return ColumnDataType.String;
        }

        private void AssignBasicColumnData(ColumnData sourceColumn, PropertyData property, ColumnAttribute columnAttribute)
        {
            sourceColumn.PropertyName = property.Name;

            sourceColumn.Title = property.Name;
            // A non-empty attribute title wins; otherwise the property name is shown.
            if (string.IsNullOrEmpty(columnAttribute.Title) == false)
                sourceColumn.Title = columnAttribute.Title;

            sourceColumn.CellJustification = columnAttribute.CellJustification;
            sourceColumn.AutoAdjustWidth = columnAttribute.AutoWidth;
            sourceColumn.Width = columnAttribute.Width;
            sourceColumn.Help = columnAttribute.Help;
            // The column is read-only when either the property itself or the attribute says so.
            sourceColumn.Readonly = property.IsReadOnly || columnAttribute.Readonly;
            // True only for Nullable<T> value types; a reference-typed property such as string is
            // reported as not nullable.
            sourceColumn.IsNullable = property.PropertyType.IsGenericType && (typeof(Nullable<>) == property.PropertyType.GetGenericTypeDefinition());
            sourceColumn.DefaultValue = columnAttribute.DefaultValue;
        }

        /// <summary>
        /// Binds the item's first property as the cell value, and uses its first method as the
        /// source of choices.
        /// </summary>
        private ListColumnData CreateComboColumn(IndexedAttributesItem indexedAttributeItem)
        {
            ListColumnData result = new ListColumnData();
            PropertyDataInfo propertyDataInfo = indexedAttributeItem.Properties[0];
            var columnAttribute = propertyDataInfo.Reader.Attribute<ColumnAttribute>();
            result.LinkedData = new DynamicPropertyLinker<object>(propertyDataInfo.Data.Getter, propertyDataInfo.Data.Setter);
            AssignBasicColumnData(result, propertyDataInfo.Data, columnAttribute);
            if (indexedAttributeItem.HasValuesList())
            {
                var info = indexedAttributeItem.Methods[0];
                // Invokes the method to get the choices. A null result throws, while a
                // non-enumerable result leaves ValueList null through the as cast.
                var data = info.Data.Invoker.Get<System.Object>();
                if (data == null)
                    throw new NullReferenceException();
                result.ValueList = data as System.Collections.IEnumerable;
            }

            return result;
        }

        private QuantityColumnData CreateQuantityColumn(PropertyDataInfo propertyInfo)
        {
            QuantityColumnData result = new QuantityColumnData();

            var columnAttribute = propertyInfo.Reader.Attribute<ColumnAttribute>();
            result.LinkedData = new DynamicPropertyLinker<Quantity>(propertyInfo.Data.Getter, propertyInfo.Data.Setter);
            AssignBasicColumnData(result, propertyInfo.Data, columnAttribute);

            // CreateColumns calls this only after HasAttribute<QuantitySpecificationsAttribute> is
            // true, so the attribute is present here.
            var quantityAttribute = propertyInfo.Reader.Attribute<QuantitySpecificationsAttribute>();
            result.QuantityData = new QuantityData(quantityAttribute.ExampleValue, quantityAttribute.ShowUnits);

            return result;
        }

        /// <summary>
        /// Id columns skip AssignBasicColumnData: Readonly, IsNullable, Help and DefaultValue keep
        /// their defaults, and an Unkwown justification becomes Center.
        /// </summary>
        private IdColumnData CreateIdColumnData(PropertyDataInfo propertyInfo)
        {
            var idAttribute = propertyInfo.Reader.Attribute<ColumnIdAttribute>();

            string title = propertyInfo.Data.Name;
            if (string.IsNullOrEmpty(idAttribute.Title) == false)
                title = idAttribute.Title;

            IdColumnData currentData = new IdColumnData();
            currentData.LinkedData = new DynamicPropertyLinker<object>(propertyInfo.Data.Getter, propertyInfo.Data.Setter);
            currentData.PropertyName = propertyInfo.Data.Name;
            currentData.Title = title;
            currentData.AutoAdjustWidth = idAttribute.AutoWidth;
            currentData.Width = idAttribute.Width;
            currentData.CellJustification = idAttribute.CellJustification;
            if (currentData.CellJustification == ColumnCellJustification.Unkwown)
                currentData.CellJustification = ColumnCellJustification.Center;
            return currentData;
        }

        /// <summary>
        /// For a single-property item the checks set precedence: ColumnIdAttribute, then
        /// QuantitySpecificationsAttribute, then ColumnAttribute. A property with none of these
        /// adds no column. Any other item becomes a combo column only when it has a values list.
        /// </summary>
        private void CreateColumns(IndexedAttributesItem indexedAttributeItem)
        {
            if (indexedAttributeItem.HasSingleProperty())
            {
                var propertyInfo = indexedAttributeItem.Properties[0];
                if (propertyInfo.Reader.HasAttribute<ColumnIdAttribute>())
                {
                    m_columns.Add(this.CreateIdColumnData(propertyInfo));
                }
                else if (propertyInfo.Reader.HasAttribute<QuantitySpecificationsAttribute>())
                {
                    m_columns.Add(this.CreateQuantityColumn(propertyInfo));
                }
                else if (propertyInfo.Reader.HasAttribute<ColumnAttribute>())
                {
                    var type = GetDataType(propertyInfo.Data.PropertyType);
                    ColumnData column;
                    switch (type)
                    {
                        case ColumnDataType.Bool:
                        {
                            column = new BoolColumnData() { LinkedData = new DynamicPropertyLinker<bool>(propertyInfo.Data.Getter, propertyInfo.Data.Setter) };
                            break;
                        }
                        case ColumnDataType.Int:
                        {
                            column = new IntColumnData() { LinkedData = new DynamicPropertyLinker<int>(propertyInfo.Data.Getter, propertyInfo.Data.Setter) };
                            break;
                        }
                        case ColumnDataType.Double:
                        {
                            column = new DoubleColumnData() { LinkedData = new DynamicPropertyLinker<double>(propertyInfo.Data.Getter, propertyInfo.Data.Setter) };
                            break;
                        }
                        case ColumnDataType.String:
                        {
                            column = new StringColumnData() { LinkedData = new DynamicPropertyLinker<string>(propertyInfo.Data.Getter, propertyInfo.Data.Setter) };
                            break;
                        }
                        case ColumnDataType.List:
                        {
                            var listColumn = new ListColumnData();
                            // Lists every declared enum member; each becomes a pair of the boxed
                            // value and its ToString text as the display string.
                            var values = Enum.GetValues(propertyInfo.Data.PropertyType);
                            var list = new List<IDisplayedKeyValuePair>(values.Length);
                            foreach (var currentValue in values)
                            {
                                list.Add(new DisplayedKeyValuePair<object>(currentValue, currentValue.ToString()));
                            }
                            listColumn.ValueList = list;
                            listColumn.LinkedData = new DynamicPropertyLinker<object>(propertyInfo.Data.Getter, propertyInfo.Data.Setter);
                            column = listColumn;
                            break;
                        }
                        default:
                            // A ColumnAttribute property of Quantity type without
                            // QuantitySpecificationsAttribute maps to Quantity here and throws,
                            // since the switch has no Quantity case.
                            throw new InvalidOperationException("The expected column type is not valid");
                    }
                    // The cases above only set linkers and value lists; title, width, flags and
                    // default come from this shared step.
                    this.AssignBasicColumnData(column, propertyInfo.Data, propertyInfo.Reader.Attribute<ColumnAttribute>());
                    m_columns.Add(column);
                }
            }
            else if (indexedAttributeItem.HasValuesList())
            {
                m_columns.Add(this.CreateComboColumn(indexedAttributeItem));
            }
        }

        private void CreateHeadingGroups(Type itemClass)
        {
            HeadingsGroupBuilder builder = new HeadingsGroupBuilder();
            // Must run after all columns exist, because filler headings extend to the last column
            // index; it also sets m_sourceName.
            m_headings = builder.Build(itemClass, m_columns.Count, out m_sourceName);
        }

        /// <summary>
        /// An array yields its element type. Other collections use the first generic argument of
        /// their runtime type, e.g. List&lt;Row&gt; gives Row. A non-generic collection such as
        /// ArrayList throws ArgumentException.
        /// </summary>
        private Type GetItemTypeFrom(System.Collections.IEnumerable collection)
        {
            var genericTypeDefinition = collection.GetType();
            Type result = genericTypeDefinition.GetElementType();
            if (null != result)
                return result;

            var genericArguments = collection.GetType().GenericTypeArguments;
            if (null != genericArguments && genericArguments.Length > 0)
                return genericArguments[0];

            throw new ArgumentException("The IEnumerable type does not have a valid generic argument");
        }

        public void Build(System.Collections.IEnumerable baseCollection)
        {
            Build(GetItemTypeFrom(baseCollection));
        }

        public void Build(Type itemClass)
        {
            var reader = new AttributeReflectionReader(itemClass);

            // When several properties carry CommentsAttribute, the last one read replaces the
            // earlier ones.
            reader.ReadAttributesProperties((PropertyDataInfo propertyInfo) =>
            {
                if (false == propertyInfo.Reader.HasAttribute<CommentsAttribute>())
                    return;

                m_commentConfiguration = new CommentsConfiguration(propertyInfo.Data.Name, new DynamicPropertyLinker<ICommentInfo>(propertyInfo.Data.Getter, propertyInfo.Data.Setter));
            });

            // Called once per indexed item; column order follows the order in which the reader
            // reports items.
            reader.ReadIndexedAttributes((IndexedAttributesItem item) => {
                this.CreateColumns(item);
            });

            // A type with no usable columns fails here, before any heading groups are computed.
            if (m_columns.Count == 0)
                throw new Exception(string.Format("Type {0} does not have any columns configured for a worksheet", itemClass.FullName));

            CreateHeadingGroups(itemClass);
        }

        public string SourceName
        {
            get { return m_sourceName; }
        }

        public HeadingGroupData[] HeadingGroups
        {
            get { return m_headings; }
        }

        public IReadOnlyCollection<ColumnData> Columns
        {
            get { return m_columns; }
        }

        public CommentsConfiguration CommentConfiguration
        {
            get { return m_commentConfiguration; }
        }
    }
}
