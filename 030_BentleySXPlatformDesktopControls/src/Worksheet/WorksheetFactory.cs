/*
 * Turns a WorksheetStructure into a configured Worksheet control. Build passes the structure's
 * column definitions to CreateNewColumns with a width callback that measures text on the control.
 * For each definition, CreateNewColumns checks it, works out its alignment and width, and builds a
 * column of the type that matches its data type. It then binds the column and sets its default
 * value. Build then adds an optional comments column, sets the control's source name and items,
 * and hands the columns and converted heading groups to the control.
 */
using System;
using System.Collections.Generic;
using Bentley.SXPlatform.Constructs.Worksheet;
using Bentley.SXPlatform.DesktopControls.Worksheet.Columns;
using Bentley.SXPlatform.DesktopControls.Worksheet.Headings;

namespace Bentley.SXPlatform.DesktopControls.Worksheet
{
    public class WorksheetFactory
    {
        ///////////////////////////////////////////////////////////////////////
        private Constructs.ColumnCellJustification GetCellJustificationFrom(ColumnDataType columnType)
        {
            switch (columnType)
            {
                case ColumnDataType.Id:
                case ColumnDataType.Bool:
                    return Constructs.ColumnCellJustification.Center;
                case ColumnDataType.Int:
                case ColumnDataType.Double:
                case ColumnDataType.Quantity:
                    return Constructs.ColumnCellJustification.Right;
                default:
                    return Constructs.ColumnCellJustification.Left;
            }
        }

        ///////////////////////////////////////////////////////////////////////
        private TextAligment GetTextAligmentFrom(Constructs.ColumnCellJustification CellJustification)
        {
            switch (CellJustification)
            {
                case Constructs.ColumnCellJustification.Left:
                    return TextAligment.Left;
                case Constructs.ColumnCellJustification.Center:
                    return TextAligment.Center;
                case Constructs.ColumnCellJustification.Right:
                    return TextAligment.Right;
                default:
                    return TextAligment.Left;
            }
        }

        ///////////////////////////////////////////////////////////////////////
        private object GetColumnDefaultPrimitiveValue(ColumnDataType dataType)
        {
            switch (dataType)
            {
                case ColumnDataType.Int:
                    return 0;
                case ColumnDataType.Bool:
                    return false;
                case ColumnDataType.Id:
                    return 0;
                case ColumnDataType.Double:
                    return 0.0;
                case ColumnDataType.Quantity:
                    return null;
                case ColumnDataType.String:
                    return null;
                case ColumnDataType.List:
                    return 0;
                default:
                    return null;
            }
        }

        ///////////////////////////////////////////////////////////////////////
        private object GetColumnDefaultValue(ColumnData Data)
        {
            if (Data.DefaultValue != null)
            {
                return Data.DefaultValue;
            }

            if (Data.IsNullable)
            {
                return null;
            }

            return GetColumnDefaultPrimitiveValue(Data.DataType);
        }

        ///////////////////////////////////////////////////////////////////////
        private ColumnsCollection CreateNewColumns(IReadOnlyCollection<ColumnData> columnsData, Func<string, double> autoAdjustMethod)
        {
            var hasIdColumn = false;

            var columns = new ColumnsCollection();

            var counter = 0;
            TextAligment textAligment;
            double width;
            DataColumn dataColumn;
            ListColumnData listData;
            ComboBoxColumn comboBoxColumn;
            QuantityColumnData quantityData;
            QuantityDataColumn quantityColumn;
            foreach (var columnData in columnsData)
            {
                // One invalid definition aborts the whole build. The message shows the zero-based
                // position of the failing column, because counter is only incremented after a
                // column is built: an invalid third column reports "2".
                if (columnData.IsValid() == false)
                {
                    throw new ArgumentException(string.Format("The definition of the column \"{0}\", has invalid arguments or it is not completely defined", counter));
                }

                // A Default justification goes through the data-type mapping first. For example, a
                // Double column with Default ends up right-aligned.
                if (columnData.CellJustification == Constructs.ColumnCellJustification.Default)
                {
                    textAligment = GetTextAligmentFrom(GetCellJustificationFrom(columnData.DataType));
                }
                else
                {
                    textAligment = GetTextAligmentFrom(columnData.CellJustification);
                }

                // With auto-adjust on, the stored Width is ignored and the width comes from
                // measuring the title.
                if (columnData.AutoAdjustWidth)
                {
                    width = autoAdjustMethod(columnData.Title);
                }
                else
                {
                    width = columnData.Width;
                }

                // Each case casts the definition to the subclass matching its DataType to read its
                // LinkedData. A definition whose runtime type does not match its DataType throws
                // InvalidCastException.
                switch (columnData.DataType)
                {
                    case ColumnDataType.Bool:
                        dataColumn = new CheckBoxColumn(
                            columnData.PropertyName,
                            columnData.Title,
                            width,
                            columnData.Help,
                            textAligment,
                            columnData.Readonly,
                            ((BoolColumnData)columnData).LinkedData);
                        break;

                    case ColumnDataType.Int:
                        dataColumn = new IntDataColumn(
                            columnData.PropertyName,
                            columnData.Title,
                            width,
                            columnData.Help,
                            textAligment,
                            columnData.Readonly,
                            ((IntColumnData)columnData).LinkedData);
                        break;

                    case ColumnDataType.Double:
                        dataColumn = new DoubleDataColumn(
                            columnData.PropertyName,
                            columnData.Title,
                            width,
                            columnData.Help,
                            textAligment,
                            columnData.Readonly,
                            ((DoubleColumnData)columnData).LinkedData);
                        break;

                    case ColumnDataType.List:
                        listData = (ListColumnData)columnData;
                        comboBoxColumn = new ComboBoxColumn(
                            columnData.PropertyName,
                            columnData.Title,
                            width,
                            columnData.Help,
                            textAligment,
                            columnData.Readonly,
                            listData.LinkedData);
                        // The list's values become the combo box's selectable items after the
                        // column is built.
                        comboBoxColumn.AssignItemsSource(listData.ValueList);
                        dataColumn = comboBoxColumn;
                        break;

                    case ColumnDataType.Quantity:
                        quantityData = (QuantityColumnData)columnData;
                        quantityColumn = new QuantityDataColumn(
                            columnData.PropertyName,
                            columnData.Title,
                            width,
                            columnData.Help,
                            textAligment,
                            columnData.Readonly,
                            quantityData.LinkedData);
                        // The quantity column sets up its display from the example value, the
                        // units flag and nullability, and receives its default through
                        // AssignDefaultValue. That is why the generic default assignment below
                        // skips Quantity.
                        quantityColumn.InitializeData(quantityData.QuantityData.ExampleValue, quantityData.QuantityData.ShowUnits, columnData.IsNullable);
                        quantityColumn.AssignDefaultValue(columnData.DefaultValue, columnData.IsNullable);
                        dataColumn = quantityColumn;
                        break;

                    case ColumnDataType.String:
                        dataColumn = new StringDataColumn(
                            columnData.PropertyName,
                            columnData.Title,
                            width,
                            columnData.Help,
                            textAligment,
                            columnData.Readonly,
                            ((StringColumnData)columnData).LinkedData);
                        break;

                    // Id columns get no help text and are always passed false for read-only,
                    // whatever the definition says.
                    case ColumnDataType.Id:
                        hasIdColumn = true;
                        dataColumn = new IdColumn(
                            columnData.PropertyName,
                            columnData.Title,
                            width,
                            textAligment,
                            false,
                            ((IdColumnData)columnData).LinkedData);
                        break;

                    default:
                        dataColumn = null;
                        break;
                }

                counter++;

                // Every column is bound to its property name, and its nullability is passed along.
                dataColumn.CreateBinding(columnData.PropertyName, columnData.IsNullable);

                // Quantity columns already received their default above, so only the other types
                // take the value from GetColumnDefaultValue.
                if (columnData.DataType != ColumnDataType.Quantity)
                {
                    dataColumn.DefaultValue = GetColumnDefaultValue(columnData);
                }

                // Id columns are registered through AddIdColumn instead of being added as ordinary
                // columns.
                if (columnData.DataType == ColumnDataType.Id)
                {
                    columns.AddIdColumn(dataColumn as IdColumn);
                }
                else
                {
                    columns.Add(dataColumn);
                }
            }

            // When no definition has the Id type, a parameterless IdColumn is registered, so the
            // collection gets an Id column either way.
            if (!hasIdColumn)
            {
                columns.AddIdColumn(new IdColumn());
            }

            return columns;
        }

        ///////////////////////////////////////////////////////////////////////
        private HeadingGroupDefinition[] ConvertHeadingGroupDataToDefinition(HeadingGroupData[] source)
        {
            if (source == null)
            {
                return null;
            }

            var newHeadings = new HeadingGroupDefinition[source.Length];
            var index = 0;
            foreach (var heading in source)
            {
                newHeadings[index] = new HeadingGroupDefinition(heading.Title, heading.Start, heading.End);
                index++;
            }
            return newHeadings;
        }

        ///////////////////////////////////////////////////////////////////////
        public void Build(Worksheet control, WorksheetStructure structure)
        {
            ColumnsCollection columnsCollection = CreateNewColumns(structure.Columns, delegate (string inputValue)
            {
                // Adds 5 to the measured title width as padding. A title that measures 80 gives a
                // column width of 85.
                return control.CalculateWidthText(inputValue) + 5;
            });

            // When configured, the comments column is appended after all data columns.
            if (structure.HasCommentConfig())
            {
                columnsCollection.AddCommentsColumn(structure.CommentsConfiguration.Name, structure.CommentsConfiguration.LinkedData);
            }

            control.SourceName = structure.SourceName;
            control.ItemsSource = structure.CollectionData;
            control.CreateColumnsCollection(columnsCollection, ConvertHeadingGroupDataToDefinition(structure.HeadingGroups));
        }
    }
}
