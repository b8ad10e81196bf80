/*
 * Wraps a read-only DataGrid bound to a DataTable's default view and shapes it through three grid
 * events. Column generation applies each column's configuration, sorting replaces the text order
 * of quantity columns with a value order, and selection changes report the first-column values of
 * the selected rows. ColumnConfiguration needs to be set before ItemsSource, because columns are
 * generated when the source is assigned. A column without a configuration entry keeps the grid's
 * default generated column.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.DisplayTable;

namespace Bentley.SXPlatform.DesktopControls.DisplayTable
{
    /// <summary>
    /// A read-only table of a data table's rows: each column laid out by its configuration (header
    /// with unit, width, alignment, formatter), quantity columns sorted by value; the IDs (first
    /// column) of the selected rows go to SelectedRowsID.
    /// </summary>
    public class DisplayTable : UserControl
    {
        private readonly DataGrid m_grid = new DataGrid { IsReadOnly = true, AutoGenerateColumns = true, SelectionMode = DataGridSelectionMode.Extended };
        private DataTable m_itemsSource;

        public DisplayTable()
        {
            Content = m_grid;
            m_grid.AutoGeneratingColumn += Grid_AutoGeneratingColumn;
            m_grid.Sorting += Grid_Sorting;
            m_grid.SelectionChanged += Grid_SelectionChanged;
        }

        public ReadOnlyDictionary<string, ColumnLayoutConfiguration> ColumnConfiguration { get; set; }

        /// <summary>
        /// Called with the selected rows' first-column values each time the selection changes; it
        /// may be left null.
        /// </summary>
        public SelectedRowsID SelectedRowsID { get; set; }

        public DataTable ItemsSource
        {
            get { return m_itemsSource; }
            set
            {
                m_itemsSource = value;
                // Binding the DefaultView makes the grid's items DataRowView objects, which the
                // sorting and selection handlers cast to; null empties the grid.
                m_grid.ItemsSource = value?.DefaultView;
            }
        }

        private void Grid_AutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            if (ColumnConfiguration == null || !ColumnConfiguration.TryGetValue(e.PropertyName, out ColumnLayoutConfiguration config))
            {
                return;
            }
            // The indexer path "[name]" reads the cell from the DataRowView by column name, and
            // the converter formats the raw value with the column's DataFormatter. SortMemberPath
            // keeps the column name that Grid_Sorting looks up.
            var column = new DataGridTextColumn
            {
                Header = config.Header,
                SortMemberPath = e.PropertyName,
                Binding = new Binding("[" + e.PropertyName + "]") { Converter = new DataFormatConverter(config.DataFormatter) }
            };
            // A width of zero or less keeps the grid's default width.
            if (config.Width > 0)
            {
                column.Width = new DataGridLength(config.Width);
            }
            var style = new Style(typeof(TextBlock));
            style.Setters.Add(new Setter(TextBlock.TextAlignmentProperty, ToTextAlignment(config.Alignment, config.DataType)));
            column.ElementStyle = style;
            e.Column = column;
        }

        private static TextAlignment ToTextAlignment(ColumnCellJustification alignment, ColumnDataType dataType)
        {
            switch (alignment)
            {
                case ColumnCellJustification.Left:
                    return TextAlignment.Left;
                case ColumnCellJustification.Center:
                    return TextAlignment.Center;
                case ColumnCellJustification.Right:
                    return TextAlignment.Right;
                default:
                    // Numbers line up on the right, texts on the left.
                    return dataType == ColumnDataType.Text || dataType == ColumnDataType.Boolean ? TextAlignment.Left : TextAlignment.Right;
            }
        }

        /// <summary>Quantity columns are sorted by their values (QuantityComparator), not by their text.</summary>
        private void Grid_Sorting(object sender, DataGridSortingEventArgs e)
        {
            string name = e.Column.SortMemberPath;
            if (m_itemsSource == null || !m_itemsSource.Columns.Contains(name) || m_itemsSource.Columns[name].DataType != typeof(QuantityFilterColumn))
            {
                return;
            }
            // Marking the event handled stops the grid's own text sort from replacing the custom
            // one.
            e.Handled = true;
            // The direction toggles: an unsorted or descending column becomes ascending, and an
            // ascending one becomes descending.
            bool ascending = e.Column.SortDirection != System.ComponentModel.ListSortDirection.Ascending;
            e.Column.SortDirection = ascending ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending;
            var comparator = new QuantityComparator(ascending);
            var view = (ListCollectionView)CollectionViewSource.GetDefaultView(m_grid.ItemsSource);
            // Cells are cast with "as", so a cell that is not a QuantityFilterColumn reaches the
            // comparator as null.
            view.CustomSort = Comparer<object>.Create((x, y) => comparator.Compare(((DataRowView)x)[name] as QuantityFilterColumn, ((DataRowView)y)[name] as QuantityFilterColumn));
        }

        private void Grid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Reads column 0 of each selected row as text, so the first column must hold the row
            // ID; an empty selection sends an empty array.
            SelectedRowsID?.Invoke(m_grid.SelectedItems.Cast<DataRowView>().Select(row => row[0].ToString()).ToArray());
        }
    }
}
