/*
 * Builds PropertyTree items whose values live in an IPropertySet that a caller-supplied function
 * returns on demand. CreatePropertyItem picks the item kind from the stored type of the named
 * entry, and every getter calls that function again so the item sees the current set. Edits never
 * change the set in place: GetSetter copies it with one entry replaced and hands the copy to the
 * caller's result action, and without a result action the items get no setter. An array of
 * property sets becomes a worksheet whose columns come from its first row and whose rows are
 * wrapped by PropertyRowData.
 */
using Bentley.SXPlatform.Constructs.Worksheet;
using Bentley.SXPlatform.Data;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Constructs.PropertyTree;
using Bentley.SXPlatform.Core.Resources;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Bentley.SXPlatform.Constructs
{
    public static class PropertyBuilder
    {
        #region Private methods
        /// <summary>
        /// Each write reads the current set, copies every entry in order, and substitutes the new
        /// value under the key equal to propertyName (case-sensitive ordinal comparison). It then
        /// passes a new set with the old identifier to actionResult. If no key matches, the copy
        /// equals the original and the value is dropped.
        /// </summary>
        private static Action<T> GetSetter<T>(Func<IPropertySet> properties, string propertyName, Action<IPropertySet> actionResult)
        {
            return (value) => {
                IPropertySet oldProperties = properties();
                PropertyList newProperties = new PropertyList();

                foreach (KeyValuePair<string, object> pair in oldProperties)
                {
                    if (pair.Key.Equals(propertyName))
                    {
                        newProperties.Add(pair.Key, value);
                    }
                    else
                    {
                        newProperties.Add(pair.Key, pair.Value);
                    }
                }
                actionResult(PropertySet.New(newProperties, oldProperties.Identifier));
            };
        }

        /// <summary>
        /// Turns the worksheet rows back into property sets and stores them as the array value
        /// through GetSetter. A PropertyRowData row returns all its original entries, including
        /// ones not shown as columns. Any other row is rebuilt by position, with column i's title
        /// as the key and cell i as the value.
        /// </summary>
        private static Action<System.Collections.IEnumerable> GetTableSetter(Func<IPropertySet> properties, string propertyName, ColumnConfiguration[] columns, Action<IPropertySet> actionResult)
        {
            return (data) =>
            {
                List<IPropertySet> list = new List<IPropertySet>();
                foreach(IRowData rowData in data)
                {
                    PropertyRowData propertyRow = rowData as PropertyRowData;
                    if (propertyRow != null)
                    {
                        list.Add(PropertySet.New(propertyRow.ToPropertyList()));
                        continue;
                    }
                    PropertyList propertyList = new PropertyList();
                    for (int i = 0; i < columns.Length; i++)
                    {
                        propertyList.Add(columns[i].Title, rowData[i]);
                    }
                    list.Add(PropertySet.New(propertyList));

                }
                GetSetter<IPropertySet[]>(properties, propertyName, actionResult)(list.ToArray());
            };
        }

        /// <summary>
        /// Row adapter exposing a property set's Quantity and string values by position so the
        /// worksheet can index cells.
        /// </summary>
        [Serializable]
        private class PropertyRowData : IRowData
        {
            /// <summary>
            /// Every entry of the source set, in enumeration order. It is kept in an array because
            /// a KeyValuePair cannot be changed, so the indexer swaps whole pairs.
            /// </summary>
            private KeyValuePair<string, object>[] m_propertySet;
            /// <summary>
            /// Maps a cell position to an entry position and lists only non-null Quantity or string
            /// values. For entries Name (string), Count (int) and Length (Quantity) it holds [0,
            /// 2], so cell 1 is Length.
            /// </summary>
            private int[] m_cellIndices;

            public PropertyRowData(IPropertySet properties)
            {
                m_propertySet = new KeyValuePair<string, object>[properties.Count];

                int index = 0;
                List<int> cells = new List<int>();
                foreach (KeyValuePair<string, object> pair in properties)
                {
                    m_propertySet[index] = pair;
                    if (pair.Value != null && (pair.Value.GetType() == typeof(Quantity) || pair.Value.GetType() == typeof(string)))
                    {
                        cells.Add(index);
                    }
                    index++;
                }                   
                m_cellIndices = cells.ToArray();
            }

            public PropertyList ToPropertyList()
            {
                PropertyList list = new PropertyList(m_propertySet.Length);
                foreach (KeyValuePair<string, object> pair in m_propertySet)
                {
                    list.Add(pair.Key, pair.Value);
                }
                return list;
            }

            /// <summary>
            /// The cell index must be below the number of Quantity or string entries. Lining up
            /// with the worksheet columns relies on each row having those entries in the same order
            /// as the first row.
            /// </summary>
            public  object this[int index]
            {
                get { return m_propertySet[m_cellIndices[index]].Value; }
                set { m_propertySet[m_cellIndices[index]] = new KeyValuePair<string, object>(m_propertySet[m_cellIndices[index]].Key, value); }
            }
        }
        #region SECTION
        /// <summary>
        /// Builds new row wrappers on each call. Each wrapper copies the entries into its own
        /// array, so worksheet edits change the wrappers and reach the set only when the table
        /// setter writes them back.
        /// </summary>
        static private IEnumerable PropertyToEnumerable(Func<IPropertySet> properties, string propertyName)
        {
            ObservableCollection<PropertyRowData> result = new ObservableCollection<PropertyRowData>();
            foreach (IPropertySet ps in properties().Get<IPropertySet[]>(propertyName))
            {
                result.Add(new PropertyRowData(ps));
            }
            return result;
        } 
        #endregion


        /// <summary>
        /// Unlike the double and string overloads, the Quantity item also receives the current
        /// value once at construction, besides the linker that reads it later.
        /// </summary>
        static private PropertyBaseItem CreatePropertyValue(string propertyName, Func<Quantity> getter, Action<Quantity> setter)
        {
            return new PropertyQuantityDataItem(propertyName, getter())
            {
                LinkedText = new EventPropertyLinker<Quantity>(getter, setter)
            };
        }

        static private PropertyBaseItem CreatePropertyValue(string propertyName, Func<double> getter, Action<double> setter)
        {
            return new PropertyDoubleDataItem(propertyName)
            {
                LinkedText = new EventPropertyLinker<double>(getter, setter)
            };
        }

        static private PropertyBaseItem CreatePropertyValue(string propertyName, Func<string> getter, Action<string> setter)
        {
            return new PropertyStringDataItem(propertyName)
            {
                LinkedText = new EventPropertyLinker<string>(getter, setter)
            };
        }

        static private PropertyBaseItem CreateQuantityProperty(Func<IPropertySet> propertyFunc, string propertyName, Action<IPropertySet> actionResult)
        {
            return CreatePropertyValue(propertyName, ()=> { return propertyFunc().Get<Quantity>(propertyName); } ,
                actionResult == null ? null : GetSetter<Quantity>(propertyFunc, propertyName, actionResult));
        }

        static private PropertyBaseItem CreateDoubleProperty(Func<IPropertySet> propertyFunc, string propertyName, Action<IPropertySet> actionResult)
        {
            return CreatePropertyValue(propertyName, () => { return propertyFunc().Get<double>(propertyName); },
                actionResult == null ? null : GetSetter<double>(propertyFunc, propertyName, actionResult));
        }

        static private PropertyBaseItem CreateStringProperty(Func<IPropertySet> propertyFunc, string propertyName, Action<IPropertySet> actionResult)
        {
            return CreatePropertyValue(propertyName, () => { return propertyFunc().Get<string>(propertyName); },
                actionResult == null ? null : GetSetter<string>(propertyFunc, propertyName, actionResult));
        }
                

        static private PropertyBaseItem CreateTableProperty(Func<IPropertySet> properties, string propertyName,Action<IPropertySet> actionResult)
        {
            IPropertySet[] values = properties().Get<IPropertySet[]>(propertyName);
             
            if (values.Length == 0) { return null; } // There is no table sample 

            // Without a result action the columns are read-only, and the linker also gets no
            // setter.
            bool readOnly = (actionResult == null);

            List<ColumnConfiguration> columns = new List<ColumnConfiguration>(values[0].Count);
            PropertyList propertyList = new PropertyList(values[0].Count);
            // Only the first row's Quantity and string entries become columns, in that row's
            // order. A Quantity column and the new-row template use zero in the sample's unit; a
            // string column uses empty text. Entries of other types are left out of both.
            foreach (KeyValuePair<string, Object> pair in values[0])
            {
                if (pair.Value.GetType() == typeof(Quantity))
                {
                    Quantity sample = (Quantity)pair.Value;

                    columns.Add(new QuantityColumnConfiguration(pair.Key,sample,0 , null, ColumnCellJustification.Default, readOnly, Quantity.FromSample(0 , sample).ToPersistenceString()));
                    propertyList.Add(pair.Key, Quantity.FromSample(0, sample));
                }
                else if (pair.Value.GetType() == typeof(string))
                {
                    columns.Add(new ColumnConfiguration(pair.Key, Worksheet.ColumnDataType.String, 0, null, ColumnCellJustification.Default, readOnly, null));
                    propertyList.Add(pair.Key, string.Empty);
                }
            }            
            ColumnConfiguration[] columnArray = columns.ToArray();

            WorksheetStructureConstructor constructor = new WorksheetStructureConstructor();
            // The initial rows and the linker's getter both come from PropertyToEnumerable, so
            // each read of the linker rebuilds the rows from the current set.
            WorksheetStructure structure = constructor.CreateFromElements(propertyName, columnArray, null, PropertyToEnumerable(properties, propertyName));
            structure.Linker = 
                        new EventPropertyLinker<IEnumerable>
                            (()=>
                            {
                                return PropertyToEnumerable(properties, propertyName);
                            } ,
                            actionResult == null ? null : GetTableSetter(properties, propertyName, columnArray, actionResult));
            
            return new PropertyWorksheetDataItem(propertyName, structure)
            {
                NewItemHandler = new FunctionEventLinker(()=> 
                {
                    // Each new row starts from the template built above. PropertyRowData copies
                    // the template's entries, so editing one new row leaves the template and other
                    // rows unchanged.
                    return new PropertyRowData(PropertySet.New(propertyList));
                }),
                ValidationHandler = new FunctionEventLinker<object, ValidationResultInfo>((object data)=> 
                {
                    // Rejects an empty table so that at least one row remains; data that is not an
                    // ICollection always passes.
                    if ((data is ICollection) && (data as ICollection).Count == 0)
                    {
                        return new ValidationResultInfo(false, LanguageStrings.ERROR_TABLE_ONE_REGISTRY);
                    }
                    return new ValidationResultInfo(true, null);
                })
            };
        } 
        #endregion

        #region Public methods

        /// <summary>
        /// The set is fetched here only to detect the type. Tests run in the order Quantity,
        /// double, string, then an array of property sets, and the first match wins. Any other type
        /// throws InvalidOperationException, and a table with no rows returns null.
        /// </summary>
        public static PropertyBaseItem CreatePropertyItem(Func<IPropertySet> properties, string propertyName, Action<IPropertySet> actionResult = null)
        {           
            IPropertySet propertySet = properties();
            object value;
            if (propertySet.TryGet<Quantity>(propertyName, out value))
            {
                return CreateQuantityProperty(properties, propertyName, actionResult);
            }

            if (propertySet.TryGet<double>(propertyName, out value))
            {
                return CreateDoubleProperty(properties, propertyName, actionResult);
            }

            if (propertySet.TryGet<string>(propertyName, out value))
            {
                return CreateStringProperty(properties, propertyName, actionResult);
            }

            if (propertySet.TryGet<IPropertySet[]>(propertyName, out value))
            {
                return CreateTableProperty(properties, propertyName, actionResult);
            }
            
            throw new InvalidOperationException(LanguageStrings.ERROR_UNKNOWN_PROPERTY_TYPE);

        }
        #endregion

    }
}
