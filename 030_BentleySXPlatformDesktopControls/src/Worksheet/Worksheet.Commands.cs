/*
 * Wires the worksheet's routed commands to handlers and implements them over the grid's rows,
 * columns, cursor, selection, highlighting, filter and sort state. RegisterCommands attaches each
 * command through Bind, which commits any pending cell edit before the handler runs. Value edits
 * all go through ChangeCells, which asks m_dataChange for permission, skips read-only columns and
 * reports each changed item once. Row commands change the filter, the sort column or the source
 * list, then clear the selection and call RebuildRows, since the old row indices no longer hold.
 * Copy and paste exchange tab-separated text with the system clipboard.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Bentley.SXPlatform.DesktopControls.Worksheet.Columns;
using Bentley.SXPlatform.DesktopControls.Worksheet.Drawing;

namespace Bentley.SXPlatform.DesktopControls.Worksheet
{
    /// <summary>
    /// The worksheet's commands (its context menu offers them, WorksheetMenuItemFactory builds the
    /// entries) and the clipboard.
    /// </summary>
    public partial class Worksheet
    {
        public static readonly RoutedCommand OperationAddCommand = new RoutedCommand("OperationAdd", typeof(Worksheet));
        public static readonly RoutedCommand OperationSubCommand = new RoutedCommand("OperationSub", typeof(Worksheet));
        public static readonly RoutedCommand OperationMultCommand = new RoutedCommand("OperationMult", typeof(Worksheet));
        public static readonly RoutedCommand OperationDivCommand = new RoutedCommand("OperationDiv", typeof(Worksheet));
        public static readonly RoutedCommand OperationEqualCommand = new RoutedCommand("OperationEqual", typeof(Worksheet));
        public static readonly RoutedCommand OperationSignCommand = new RoutedCommand("OperationSign", typeof(Worksheet));
        public static readonly RoutedCommand FillAllColumnWithCursorValueCommand = new RoutedCommand("FillAllColumnWithCursorValue", typeof(Worksheet));
        public static readonly RoutedCommand FillSelectedBlockColumnWithCursorValueCommand = new RoutedCommand("FillSelectedBlockColumnWithCursorValue", typeof(Worksheet));
        public static readonly RoutedCommand FillHighlightedColumnWithCursosValueCommand = new RoutedCommand("FillHighlightedColumnWithCursosValue", typeof(Worksheet));
        public static readonly RoutedCommand SelectHighlightedItemsCommand = new RoutedCommand("SelectHighlightedItems", typeof(Worksheet));
        public static readonly RoutedCommand FilterByCursorPositionCommand = new RoutedCommand("FilterByCursorPosition", typeof(Worksheet));
        public static readonly RoutedCommand SortByIndexCommand = new RoutedCommand("SortByIndex", typeof(Worksheet));
        public static readonly RoutedCommand DeleteCommand = new RoutedCommand("Delete", typeof(Worksheet));
        public static readonly RoutedCommand ClearDataCommand = new RoutedCommand("ClearData", typeof(Worksheet));
        public static readonly RoutedCommand AdjustColumnsWidthCommand = new RoutedCommand("AdjustColumnsWidth", typeof(Worksheet));

        private void RegisterCommands()
        {
            Bind(OperationAddCommand, e => RunOperation(e, DataValueOperatorType.Add), HasCells);
            Bind(OperationSubCommand, e => RunOperation(e, DataValueOperatorType.Sub), HasCells);
            Bind(OperationMultCommand, e => RunOperation(e, DataValueOperatorType.Mult), HasCells);
            Bind(OperationDivCommand, e => RunOperation(e, DataValueOperatorType.Div), HasCells);
            Bind(OperationEqualCommand, e => RunOperation(e, DataValueOperatorType.Equal), HasCells);
            Bind(OperationSignCommand, e => RunOperation(e, DataValueOperatorType.Signed), HasCells);
            // The three fill commands differ only in rows: every row, the rows with a selection,
            // or the highlighted rows.
            Bind(FillAllColumnWithCursorValueCommand, e => FillWithCursorValue(Enumerable.Range(0, m_rows.Count)), HasCursorValue);
            Bind(FillSelectedBlockColumnWithCursorValueCommand, e => FillWithCursorValue(Enumerable.Range(0, m_rows.Count).Where(IsRowSelected)), HasCursorValue);
            Bind(FillHighlightedColumnWithCursosValueCommand, e => FillWithCursorValue(HighlightedRows()), () => HasCursorValue() && m_highlighting.Items.Count > 0);
            Bind(SelectHighlightedItemsCommand, e => SelectHighlightedItems(), () => m_highlighting.Items.Count > 0);
            Bind(FilterByCursorPositionCommand, e => FilterByCursorPosition(), () => m_filter != null || HasCursorValue());
            Bind(SortByIndexCommand, e => SortByIndex(), () => m_sortColumn != null);
            // The selected items are gathered into an array first, so the indices resolve before
            // RemoveItems changes the source and rebuilds m_rows.
            Bind(DeleteCommand, e => RemoveItems(Enumerable.Range(0, m_rows.Count).Where(IsRowSelected).Select(ItemAt).ToArray()), CanDeleteRows);
            Bind(ClearDataCommand, e => RemoveItems(m_rows.ToArray()), CanDeleteRows);
            Bind(AdjustColumnsWidthCommand, e => AdjustColumnsWidth(), () => m_columns.Count > 0);
            Bind(ApplicationCommands.Copy, e => Copy(), HasCells);
            // Cut copies first, then clears the same cells; check box cells are copied but not
            // cleared.
            Bind(ApplicationCommands.Cut, e => { Copy(); ClearCells(SelectedCells()); }, HasCells);
            // Paste needs clipboard text and a row under the cursor, where a pasted table starts.
            Bind(ApplicationCommands.Paste, e => Paste(), () => Clipboard.ContainsText() && ItemAt(m_cursor.Y) != null);
        }

        private void Bind(ICommand command, Action<ExecutedRoutedEventArgs> execute, Func<bool> canExecute)
        {
            // If CommitEdit reports failure, the command does nothing, so a handler never runs
            // over an unfinished edit. canExecute is re-evaluated whenever WPF queries the
            // command.
            CommandBindings.Add(new CommandBinding(command,
                (sender, e) => { if (CommitEdit()) execute(e); },
                (sender, e) => e.CanExecute = canExecute()));
        }

        private bool HasCells()
        {
            return SelectedCells().Length > 0;
        }

        private bool HasCursorValue()
        {
            return ColumnAt(m_cursor.X) != null && ItemAt(m_cursor.Y) != null;
        }

        private bool CanDeleteRows()
        {
            var list = ItemsSource as IList;
            // Rows can be deleted only from a source that is an IList neither fixed-size nor
            // read-only; an array, for example, is a fixed-size IList and allows no deletion.
            return AllowDeletingRows && list != null && !list.IsFixedSize && !list.IsReadOnly && m_rows.Count > 0;
        }

        /// <summary>The worksheet's own menu: every command it offers.</summary>
        private ContextMenu CreateContextMenu()
        {
            var factory = new WorksheetMenuItemFactory();
            var menu = new ContextMenu();
            menu.Items.Add(factory.CreateCopyItem());
            menu.Items.Add(factory.CreateCutItem());
            menu.Items.Add(factory.CreatePasteItem());
            menu.Items.Add(factory.CreateSeparator());
            // The operations entry is given the worksheet and the menu it belongs to.
            menu.Items.Add(factory.MathematicalOperations(this, menu));
            menu.Items.Add(factory.FillCurrentColumnWithCursorValueItem());
            menu.Items.Add(factory.FillCurrentColumnSelectedBlockWithCurrentValueItem());
            menu.Items.Add(factory.FillCurrentHighlightedColumnWithCurrentValueItem());
            menu.Items.Add(factory.CreateSeparator());
            menu.Items.Add(factory.SelectHighlitedItems());
            menu.Items.Add(factory.FilterByCursorPositionItem());
            menu.Items.Add(factory.SortByIndex());
            menu.Items.Add(factory.CreateSeparator());
            menu.Items.Add(factory.DeleteSelection());
            menu.Items.Add(factory.ClearAll());
            menu.Items.Add(factory.AdjustAllColumnsWidth());
            return menu;
        }

        #region Changing values

        /// <summary>
        /// Changes the given cells (read-only columns are left alone) if the change is allowed, and
        /// reports the items changed.
        /// </summary>
        private void ChangeCells(IEnumerable<CellPoint> cells, Action<CellPoint, DataColumn, object> change)
        {
            // Permission is asked once for the whole batch; if it is refused, no cell changes.
            if (!m_dataChange.CanMakeChange())
                return;
            var changed = new List<object>();
            foreach (CellPoint cell in cells)
            {
                DataColumn column = ColumnAt(cell.X);
                object item = ItemAt(cell.Y);
                // Cells beyond the last column or row, or in a read-only column, are skipped,
                // which lets callers pass cells that may fall off the grid.
                if (column == null || item == null || column.Readonly)
                    continue;
                change(cell, column, item);
                // An item is reported once even when several of its cells change.
                if (!changed.Contains(item))
                    changed.Add(item);
            }
            if (changed.Count > 0)
                m_dataChange.ModifiedItems(changed.ToArray());
            // The worksheet is redrawn even when nothing changed.
            InvalidateVisual();
        }

        /// <summary>The operand is the command's parameter, the text typed in the menu.</summary>
        private void RunOperation(ExecutedRoutedEventArgs e, DataValueOperatorType operation)
        {
            string operand = e.Parameter as string;
            // Non-numeric columns take only Equal; other operations skip their cells.
            ChangeCells(SelectedCells().Where(cell => ColumnAt(cell.X).IsNumericalDataType || operation == DataValueOperatorType.Equal),
                        (cell, column, item) => column.RunDataValueOperation(item, operand, operation));
        }

        private void ClearCells(IEnumerable<CellPoint> cells)
        {
            // Check box cells are left out; every other cell gets a null display value.
            ChangeCells(cells.Where(cell => !(ColumnAt(cell.X) is CheckBoxColumn)), (cell, column, item) => column.SetDisplayedDataValue(item, null));
        }

        /// <summary>Gives the cursor column of the given rows the cursor cell's value.</summary>
        private void FillWithCursorValue(IEnumerable<int> rows)
        {
            int column = m_cursor.X;
            // The raw value is read once, before any row changes, so it is copied as is rather
            // than through its text; the cursor row itself is rewritten with the same value.
            object value = ColumnAt(column).GetDataValue(ItemAt(m_cursor.Y));
            ChangeCells(rows.Select(row => new CellPoint(column, row)).ToArray(), (cell, dataColumn, item) => dataColumn.SetDataValue(item, value));
        }

        #endregion

        #region Rows

        private void SelectHighlightedItems()
        {
            m_selection.Clear();
            foreach (int row in HighlightedRows())
                m_selection.Add(new BlockArea(new CellPoint(-1, row), new CellPoint(m_columns.Count - 1, row)));
            InvalidateVisual();
        }

        /// <summary>Shows only the rows whose cursor column reads as the cursor cell; again, shows all rows.</summary>
        private void FilterByCursorPosition()
        {
            if (m_filter != null)
            {
                m_filter = null;
            }
            else
            {
                DataColumn column = ColumnAt(m_cursor.X);
                string value = column.GetDisplayedDataValue(ItemAt(m_cursor.Y));
                // The cursor cell's text is captured now, and rows are compared by displayed text,
                // so two values match whenever the column shows them the same.
                m_filter = item => column.GetDisplayedDataValue(item) == value;
            }
            m_selection.Clear();
            // Row indices change with the filter, so the selection is dropped and the cursor goes
            // to the first row, keeping its column.
            m_cursor = new CellPoint(m_cursor.X, 0);
            RebuildRows();
        }

        /// <summary>Sorts by a column, ascending first; its second sort is descending.</summary>
        private void Sort(DataColumn column)
        {
            // Example: a first click on column A sorts ascending, a second descending, a third
            // ascending again; a click on B then clears A's direction and sorts B ascending.
            if (m_sortColumn == column && column.SortDirection == ListSortDirection.Ascending)
            {
                column.SortDirection = ListSortDirection.Descending;
            }
            else
            {
                if (m_sortColumn != null)
                    m_sortColumn.SortDirection = null;
                m_sortColumn = column;
                column.SortDirection = ListSortDirection.Ascending;
            }
            m_selection.Clear();
            RebuildRows();
        }

        /// <summary>Back to the rows in the order of the source.</summary>
        private void SortByIndex()
        {
            if (m_sortColumn != null)
                m_sortColumn.SortDirection = null;
            m_sortColumn = null;
            m_selection.Clear();
            RebuildRows();
        }

        private void RemoveItems(object[] items)
        {
            var list = ItemsSource as IList;
            // An empty list of items, a source that is not an IList, or a refused change leaves
            // everything as is.
            if (items.Length == 0 || list == null || !m_dataChange.CanMakeChange())
                return;
            foreach (object item in items)
                list.Remove(item);
            m_selection.Clear();
            // Selection and highlighting are cleared because they may name rows that are gone;
            // m_dataChange hears of the removal only after the rows are rebuilt.
            m_highlighting.ClearItems();
            RebuildRows();
            m_dataChange.RemoveItems(items);
        }

        /// <summary>Each column as wide as its widest text: heading, unit tag or cell.</summary>
        private void AdjustColumnsWidth()
        {
            foreach (DataColumn column in m_columns)
            {
                // The title and unit tag set the starting width, then every row in m_rows may
                // widen it.
                double width = Math.Max(CalculateWidthText(column.Title), CalculateWidthText(column.HeadingTag));
                foreach (object item in m_rows)
                    width = Math.Max(width, CalculateWidthText(column.GetDisplayedDataValue(item)));
                // OFFSET_SIDE_WIDTH is added on both sides of the text.
                column.Width = width + 2 * DataColumn.OFFSET_SIDE_WIDTH;
            }
            // After the widths change, the view is scrolled to its current first row and column
            // again.
            ScrollTo(m_firstRow, m_firstColumn);
        }

        #endregion

        #region Clipboard

        /// <summary>The selected cells as rows of tab-separated texts, over the rows and columns that hold any of them.</summary>
        private void Copy()
        {
            CellPoint[] cells = SelectedCells();
            // Example: selected cells at (1,2) and (3,5) copy rows 2 and 5 and columns 1 and 3 as
            // a 2 by 2 table, so (3,2) and (1,5) come along even if not selected, while rows 3 and
            // 4 are left out.
            int[] rows = cells.Select(cell => cell.Y).Distinct().OrderBy(row => row).ToArray();
            int[] columns = cells.Select(cell => cell.X).Distinct().OrderBy(column => column).ToArray();
            // Each cell is written with GetClipboardFormatDataValue, the column's clipboard text.
            Clipboard.SetText(string.Join(Environment.NewLine, rows.Select(row =>
                string.Join("\t", columns.Select(column => ColumnAt(column).GetClipboardFormatDataValue(ItemAt(row)))))));
        }

        /// <summary>
        /// One value fills every selected cell; a table of values goes from the cursor cell right
        /// and down, as far as the rows and columns go.
        /// </summary>
        private void Paste()
        {
            var values = new ClipboardDataValues();
            values.CollectValues(Clipboard.GetText());
            if (values.EqualSizes(1, 1))
            {
                string value = values.EnumerateRowValues().First()[0];
                ChangeCells(SelectedCells(), (cell, column, item) => column.SetDisplayedDataValue(item, value));
                return;
            }
            var texts = new Dictionary<CellPoint, string>();
            int row = m_cursor.Y;
            foreach (string[] rowValues in values.EnumerateRowValues())
            {
                for (int index = 0; index < rowValues.Length; index++)
                {
                    // Example: two lines of three values with the cursor at column 4, row 10 fill
                    // columns 4 to 6 of rows 10 and 11; ChangeCells drops any cells beyond the
                    // grid.
                    texts[new CellPoint(m_cursor.X + index, row)] = rowValues[index];
                }
                row++;
            }
            ChangeCells(texts.Keys.ToArray(), (cell, column, item) => column.SetDisplayedDataValue(item, texts[cell]));
        }

        #endregion
    }
}
