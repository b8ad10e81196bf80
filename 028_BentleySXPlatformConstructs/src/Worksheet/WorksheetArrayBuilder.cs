/*
 * Builds worksheet column descriptions from an explicit array of ColumnConfiguration objects,
 * where rows are addressed by position instead of by typed properties. Each configuration becomes
 * the ColumnData subclass that matches its DataType. That object gets an IndexedPropertyLinker and
 * a property name tied to the column's position, then the shared settings. Quantity and list
 * configurations are cast to their subclasses to supply the sample value or the value list.
 */
using Bentley.Structural.Units;
using Bentley.SXPlatform.Core;
using System;
using System.Collections.Generic;
using Bxp = Bentley.SXPlatform.Constructs;

namespace Bentley.SXPlatform.Constructs.Worksheet
{
    internal class WorksheetArrayBuilder
    {
        private void AssignColumnCommonValues(ColumnData column, ColumnConfiguration columnConfig, int index)
        {
            column.AutoAdjustWidth = columnConfig.AutoAdjustWidth;
            column.CellJustification = columnConfig.CellJustification;
            column.DefaultValue = columnConfig.DefaultValue;
            column.IsNullable = columnConfig.IsNullable;
            // The name is built from the position, e.g. index 2 gives .[2], the same index passed
            // to the column's IndexedPropertyLinker.
            column.PropertyName = string.Format(".[{0}]", index);
            column.Readonly = columnConfig.Readonly;
            column.Title = columnConfig.Title;
            column.Width = columnConfig.Width;
            column.Help = columnConfig.Help;
        }

        /// <summary>
        /// Output order follows the source array, and an empty array gives an empty collection. An
        /// unsupported DataType throws ArgumentException, so no partial result is returned.
        /// </summary>
        public IReadOnlyCollection<ColumnData> Build(ColumnConfiguration[] source)
        {
            List<ColumnData> result = new List<ColumnData>();
            // Advances once per configuration, so it always equals the array position.
            int index = 0;
            foreach (var currentItem in source)
            {
                switch (currentItem.DataType)
                {
                    case ColumnDataType.Id:
                    {
                        IdColumnData currentData = new IdColumnData();
                        // Id columns read their cell as object, whatever its type.
                        currentData.LinkedData = new IndexedPropertyLinker<object>(index);

                        AssignColumnCommonValues(currentData, currentItem, index);

                        result.Add(currentData);
                        break;
                    }
                    case ColumnDataType.Bool:
                    {
                        BoolColumnData currentData = new BoolColumnData();
                        currentData.LinkedData = new IndexedPropertyLinker<bool>(index);

                        AssignColumnCommonValues(currentData, currentItem, index);

                        result.Add(currentData);
                        break;
                    }
                    case ColumnDataType.Int:
                    {
                        IntColumnData currentData = new IntColumnData();
                        currentData.LinkedData = new IndexedPropertyLinker<int>(index);

                        AssignColumnCommonValues(currentData, currentItem, index);

                        result.Add(currentData);
                        break;
                    }
                    case ColumnDataType.Double:
                    {
                        DoubleColumnData currentData = new DoubleColumnData();
                        currentData.LinkedData = new IndexedPropertyLinker<double>(index);

                        AssignColumnCommonValues(currentData, currentItem, index);

                        result.Add(currentData);
                        break;
                    }
                    case ColumnDataType.Quantity:
                    {
                        QuantityColumnData currentData = new QuantityColumnData();
                        currentData.LinkedData = new IndexedPropertyLinker<Quantity>(index);

                        AssignColumnCommonValues(currentData, currentItem, index);

                        // Needs the configuration to be a QuantityColumnConfiguration; otherwise
                        // the as cast gives null and reading SampleValue throws. The show-units
                        // argument is always false on this path.
                        currentData.QuantityData = new QuantityData((currentItem as QuantityColumnConfiguration).SampleValue, false);
                        result.Add(currentData);
                        break;
                    }
                    case ColumnDataType.String:
                    {
                        StringColumnData currentData = new StringColumnData();
                        currentData.LinkedData = new IndexedPropertyLinker<string>(index);

                        AssignColumnCommonValues(currentData, currentItem, index);

                        result.Add(currentData);
                        break;
                    }
                    case ColumnDataType.List:
                    {
                        ListColumnData currentData = new ListColumnData();
                        currentData.LinkedData = new IndexedPropertyLinker<object>(index);

                        AssignColumnCommonValues(currentData, currentItem, index);

                        // Needs a ListColumnConfiguration; any other configuration with List type
                        // gives null from the cast and throws here.
                        currentData.ValueList = (currentItem as ListColumnConfiguration).ValueList;

                        result.Add(currentData);
                        break;
                    }
                    default:
                        throw new ArgumentException(string.Format("Missing implementation of the column type: {0}", currentItem.DataType));
                }

                // Reached only after a column is added; the default branch throws first.
                index++;
            }

            return result;
        }
    }
}
