using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using Bentley.SXPlatform.Constructs.DisplayTable;

namespace Bentley.SXPlatform.DesktopControls.DisplayTable
{
    /// <summary>
    /// This class represents a factory-like object that will assemble a fully 
    /// initialized DisplayTable in the form of its properties that can be data-bound.
    /// Its configuration parameters are generated outside of this function.
    /// Updates to these parameters will be reflected in the controls you provide for binding 
    /// the resultant list of DisplayTable class properties.
    /// ColumnConfiguration - the type-safe public API to configure your columns
    /// ItemsSource - the data that will appear in the cells
    /// SelectedRowsId - performs interrelated data binding with each DisplayTable control of a factory run 
    /// 
    /// ***Important note: if there is one thing that you let color your opinion on design of this interface, 
    /// let it be this:***
    /// *** This object is not a factory in the typical sense.  This is a factory-like object
    /// that post-loads multiple properties whos lifetime extends beyond a single run of the factory.
    /// This factory's products must live on after this current life-time to allow for the emergent properties
    /// from using the control (eg. selection)
    /// </summary>
    public class DisplayTableFactory
    {
        #region Column factory

        /// <summary>
        /// Puts the unit on a second line in brackets, e.g. "Length" and "m" give "Length\n[m]"; a
        /// null or empty unit leaves the title alone.
        /// </summary>
        private string ColumnHeader(string title, string unit)
        {
            if (!String.IsNullOrEmpty(unit))
                return string.Format("{0}\n[{1}]", title, unit);
            else
                return title;
        }

        /// <summary>
        /// Creates column configuration data.
        /// </summary>
        private ReadOnlyDictionary<string, ColumnLayoutConfiguration> CreateColumnConfiguration(DisplayTableStructure structure)
        {
            //	Column configuration.
            Dictionary<string, ColumnLayoutConfiguration> dict1 = new Dictionary<string, ColumnLayoutConfiguration>();

            // Column headers serve as dictionary keys; a duplicate header makes Add throw
            // ArgumentException.
            for (int i = 0; i < structure.ColumnCount; i++)
            {
                var config = structure.Columns[i];
                string header = ColumnHeader(config.Header, config.DisplayUnit);

                // The key is the raw header, not the display header with unit, so it matches the
                // DataTable column name.
                dict1.Add(config.Header, new ColumnLayoutConfiguration(config.Alignment, config.Width, header, config.DataType, config.DataFormatter));
            }
            // Wrapped read-only so consumers cannot add or remove column settings after the run.
            return new ReadOnlyDictionary<string, ColumnLayoutConfiguration>(dict1);
        }

        #endregion

        #region Data table factory

        /// <summary>
        /// Maps the table data type to the CLR type of the DataTable column; unknown values fall
        /// back to String.
        /// </summary>
        private Type ColumnConvertedDataType(ColumnDataType dataType)
        {
            switch (dataType)
            {
                case ColumnDataType.Boolean:
                    return typeof(Boolean);
                case ColumnDataType.Double:
                    return typeof(Double);
                case ColumnDataType.Integer:
                    return typeof(Int32);
                case ColumnDataType.Quantity:
                    // Quantity cells keep their QuantityFilterColumn type so they can be ordered
                    // by QuantityComparator rather than as text.
                    return typeof(QuantityFilterColumn);
                case ColumnDataType.Text:
                    return typeof(String);
                default:
                    return typeof(String);
            }
        }

        /// <summary>
        /// Column 0 is always the ID column; data column i sits at index i + 1, so headers must not
        /// repeat the ID description.
        /// </summary>
        private DataTable CreateDataTable(DisplayTableStructure structure)
        {

            DataTable table = new DataTable();
            // Add ID column.
            table.Columns.Add(new DataColumn(structure.IDdescription, typeof(string)));

            // Add other columns.
            for (int i = 0; i < structure.ColumnCount; i++)
            {
                table.Columns.Add(new DataColumn(structure.Columns[i].Header, ColumnConvertedDataType(structure.Columns[i].DataType)));
            }

            // Add rows.
            for (int row = 0; row < structure.RowCount; row++)
            {
                DataRow rowData = table.NewRow();
                // IDs must hold at least RowCount entries, or indexing throws.
                rowData[0] = structure.IDs[row];

                // Data must be an object[,] with at least RowCount by ColumnCount cells; any other
                // type fails the cast. Each cell must fit its column type or the assignment
                // throws.
                for (int col = 0; col < structure.ColumnCount; col++)
                {
                    // Add the data to the row.
                    rowData[col + 1] = structure.Data[row, col];
                }

                table.Rows.Add(rowData);
            }

            return table;
        }

        #endregion

        /// <summary>
        /// The public entry-point for generating a fully initialized DisplayTable control
        /// </summary>
        public void Run(DisplayTable displayTable, DisplayTableStructure structure)
        {
            // A null structure yields an empty but non-null configuration and source, so bound
            // controls show an empty table rather than fail.
            if (structure == null)
            {
                displayTable.ColumnConfiguration = new ReadOnlyDictionary<string, ColumnLayoutConfiguration>(new Dictionary<string, ColumnLayoutConfiguration>());
                displayTable.SelectedRowsID = null;
                displayTable.ItemsSource = new DataTable();
                return;
            }

            // Configuration is set before ItemsSource so column settings exist when the bound grid
            // generates columns from the new data.
            displayTable.ColumnConfiguration = CreateColumnConfiguration(structure);
            // The selection object is shared as given, which lets several tables from one
            // structure share selection.
            displayTable.SelectedRowsID = structure.SelectedRowsID;
            displayTable.ItemsSource = CreateDataTable(structure);
        }

    }
}
