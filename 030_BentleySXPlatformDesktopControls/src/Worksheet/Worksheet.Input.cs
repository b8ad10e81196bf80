/*
 * Turns mouse and key input into cursor moves, block selection, row highlighting, sorting, column
 * resizing and cell editing. A click or key first commits any open edit through CommitEdit, and
 * the input is dropped if the column refuses the value. Selection has two layers: MoveCursor
 * always puts the block being moved or extended in the temporary layer, and KeepCurrentBlock moves
 * it into the lasting selection so a Ctrl+click can add another block beside it. A left press
 * records where it landed in m_mouseDown, and moving or releasing the mouse acts on that record.
 * Editing is tracked by m_thumbState: BeginEdit opens a column's editor as a visual child, and
 * CommitEdit or CancelEdit closes it through EndEdit.
 */
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Bentley.SXPlatform.DesktopControls.Worksheet.Columns;
using Bentley.SXPlatform.DesktopControls.Worksheet.Drawing;

namespace Bentley.SXPlatform.DesktopControls.Worksheet
{
    /// <summary>
    /// The worksheet's mouse and keys: moving the cursor, selecting blocks, highlighting rows,
    /// sorting, resizing columns, and editing cells.
    /// </summary>
    public partial class Worksheet
    {
        /// <summary>Width of the part of a heading, at its right, that sorts by its column.</summary>
        private const double SORT_AREA_WIDTH = 12;

        #region Cursor and selection

        /// <summary>
        /// Moves the cursor. Extending grows the current block to the new cursor; adding keeps the
        /// blocks selected so far and starts a new one; otherwise the new block replaces them.
        /// </summary>
        private void MoveCursor(int column, int row, bool extend, bool add)
        {
            // With no columns, or no rows and no new row, there is no cell to hold the cursor.
            if (m_columns.Count == 0 || RowLimit == 0)
                return;
            // Clamps into the grid; with 5 columns and RowLimit 10, MoveCursor(7, -2, ...) lands
            // on (4, 0).
            var cell = new CellPoint(System.Math.Max(0, System.Math.Min(column, m_columns.Count - 1)), System.Math.Max(0, System.Math.Min(row, RowLimit - 1)));
            // Extending moves only the far end of the block; m_cursor stays at the anchor cell
            // where the block began.
            if (extend)
            {
                m_currentBlock.SetTarget(cell);
            }
            else
            {
                if (!add)
                    m_selection.Clear();
                m_currentBlock = new BlockArea(cell);
                m_cursor = cell;
            }
            // The temporary layer only ever holds the block being moved, so it is replaced each
            // time instead of piling up.
            m_selection.ClearTemp();
            m_selection.AddTemp(m_currentBlock);
            EnsureCursorVisible();
        }

        /// <summary>The current block stays selected beside any that are added later.</summary>
        private void KeepCurrentBlock()
        {
            // Clearing the temporary layer before adding keeps the block from being counted twice.
            m_selection.ClearTemp();
            m_selection.Add(m_currentBlock);
        }

        private void SelectBlock(CellPoint start, CellPoint end)
        {
            // Column -1 is the row headings, so a whole-column or select-all block also covers
            // them.
            m_selection.Clear();
            m_currentBlock = new BlockArea(start, end);
            KeepCurrentBlock();
            InvalidateVisual();
        }

        private bool IsRowSelected(int row)
        {
            // Rows are shifted by the selection's ScrollRowPosition, which OnRender sets to the
            // first shown row.
            return m_selection.ContainsVertically(row - m_selection.ScrollRowPosition);
        }

        private bool IsCellSelected(int column, int row)
        {
            // The cell is shifted by the scroll positions that OnRender last set on the selection
            // before the test.
            return m_selection.Contains(column - m_selection.ScrollColumnPosition, row - m_selection.ScrollRowPosition);
        }

        /// <summary>The selected cells of the items' rows, or the cursor cell when no block is selected.</summary>
        private CellPoint[] SelectedCells()
        {
            // Only rows that hold items are scanned, so the new row never takes part; every column
            // of every item row is tested.
            var cells = (from row in Enumerable.Range(0, m_rows.Count)
                         from column in Enumerable.Range(0, m_columns.Count)
                         where IsCellSelected(column, row)
                         select new CellPoint(column, row)).ToArray();
            // With nothing selected, the cursor cell stands in only when its row holds an item.
            if (cells.Length == 0 && ItemAt(m_cursor.Y) != null)
                cells = new[] { m_cursor };
            return cells;
        }

        /// <summary>Highlights the row (among the others when adding), marking its item by its place in the source.</summary>
        private void HighlightRow(int row, bool add)
        {
            // The new row has no item, so it cannot be highlighted.
            object item = ItemAt(row);
            if (item == null || !AllowHighlighting)
                return;
            // The item is stored by its index in m_sourceItems, so the highlight follows it
            // through sorting and filtering.
            m_highlighting.AddItem(row, m_sourceItems.IndexOf(item), add);
            InvalidateVisual();
        }

        #endregion

        #region Mouse

        /// <summary>
        /// Every left press is handled here; it takes focus first so keys reach the worksheet
        /// afterwards.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            Focus();
            // A refused edit keeps its editor open, and the click does nothing else.
            if (!CommitEdit())
                return;
            Point position = e.GetPosition(this);
            HeadingDrawingInfo heading = CreateHeadingInfo();
            DisplayedColumns displayed = CreateDisplayedColumns();
            e.Handled = true;

            // OnMouseMove turns on splitting mode while the pointer is over a column border;
            // capturing the mouse lets a drag past the control keep resizing.
            if (m_splitter.IsSplittingMode())
            {
                m_mouseDown.Capture(MouseDownPressedType.Title);
                CaptureMouse();
                return;
            }

            // Presses inside the heading band sort or select and never move the cursor.
            if (heading.IsPointOverHeadingArea(position.Y) && position.Y < heading.TotalHeight)
            {
                m_mouseDown.Capture(MouseDownPressedType.Title);
                if (position.X < m_columns.IdColumnWidth)
                {
                    // The row headings' heading sorts the rows back by the source, or selects all.
                    if (AllowSortingRows && m_sortColumn != null)
                        SortByIndex();
                    else
                        SelectBlock(new CellPoint(-1, 0), new CellPoint(m_columns.Count - 1, RowLimit - 1));
                }
                else if (position.X >= DataLeft && heading.IsPointOverHeadingTitle(position.Y))
                {
                    // Columns are counted from the first shown one, so m_firstColumn is added to
                    // get the column's real index.
                    int index = displayed.IndexOfPoint(position.X - DataLeft);
                    if (index < 0)
                        return;
                    int column = m_firstColumn + index;
                    // Only the rightmost SORT_AREA_WIDTH of the heading sorts; the rest selects
                    // the whole column.
                    if (AllowSortingRows && IsOverSortArea(displayed, index, position.X - DataLeft))
                        Sort(m_columns[column]);
                    else
                        SelectBlock(new CellPoint(column, 0), new CellPoint(column, RowLimit - 1));
                }
                return;
            }

            // A row index may fall past the last row below the grid and is then ignored.
            int row = m_firstRow + CreateDisplayedRows().RowIndexFrom(position.Y - heading.TotalHeight);
            if (row < 0 || row >= RowLimit)
                return;

            if (position.X < m_columns.IdColumnWidth)
            {
                // A press on a row heading highlights the row; Ctrl adds it to the highlighted
                // rows.
                HighlightRow(row, InputKeyHelper.IsControlKeyDown());
                return;
            }
            if (position.X < DataLeft)
            {
                // The comment column only records the press; OnMouseLeftButtonUp opens its editor
                // if the press is still on it.
                m_mouseDown.Capture(MouseDownPressedType.CellComment, new CellPoint(-1, row));
                return;
            }

            int cellIndex = displayed.IndexOfPoint(position.X - DataLeft);
            if (cellIndex < 0)
                return;
            bool add = InputKeyHelper.IsControlKeyDown();
            // Ctrl keeps the existing block in the lasting selection before MoveCursor starts a
            // new one.
            if (add)
                KeepCurrentBlock();
            MoveCursor(m_firstColumn + cellIndex, row, InputKeyHelper.IsShiftKeyDown(), add);
            // Captures the mouse so dragging beyond the control keeps extending the block in
            // OnMouseMove.
            m_mouseDown.Capture(MouseDownPressedType.CellData, m_cursor);
            CaptureMouse();

            // A check box toggles on a single click; other columns open their editor on a double
            // click.
            if (e.ClickCount == 2 || ColumnAt(m_cursor.X) is CheckBoxColumn)
                BeginEdit(e);
        }

        private bool IsOverSortArea(DisplayedColumns displayed, int index, double x)
        {
            // Adds up the shown widths through the given column to get its right edge. With widths
            // 80 and 60 and index 1, the edge is 140 and the sort area starts at 128.
            double right = 0;
            for (int i = 0; i <= index; i++)
                right += displayed.Find(i).Width;
            return x >= right - SORT_AREA_WIDTH;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Point position = e.GetPosition(this);
            HeadingDrawingInfo heading = CreateHeadingInfo();
            DisplayedColumns displayed = CreateDisplayedColumns();

            // Resizing happens only after the press began in splitting mode over the headings.
            if (m_mouseDown.IsPressedOnTitle() && m_splitter.IsSplittingMode())
            {
                // The width changes only when the helper reports it; layout and drawing are then
                // redone so the editor and cells follow.
                if (displayed.AssignColumnWidthFromPoint(position.X - DataLeft, m_splitter.AffectedColumnIndex))
                {
                    InvalidateArrange();
                    InvalidateVisual();
                }
                return;
            }

            if (m_mouseDown.IsPressedOnCellData() && e.LeftButton == MouseButtonState.Pressed)
            {
                // Dragging extends the block from its anchor; past the last shown column the
                // block's current end column is kept.
                int row = m_firstRow + CreateDisplayedRows().RowIndexFrom(position.Y - heading.TotalHeight);
                int index = displayed.IndexOfPoint(position.X - DataLeft);
                MoveCursor(index < 0 ? m_currentBlock.EndX : m_firstColumn + index, row, true, false);
                return;
            }

            // Over the headings: the border of a column resizes it, and its heading shows its help
            // and sort mark.
            int hovered = -1;
            // Hovering over a heading border starts splitting mode, and leaving the border or the
            // headings stops it.
            if (heading.IsPointOverHeadingTitle(position.Y) && position.X >= DataLeft)
            {
                int affected;
                if (displayed.IsPointOverChangingArea(position.X - DataLeft, out affected))
                    m_splitter.StartSplit(affected);
                else if (m_splitter.IsSplittingMode())
                    m_splitter.StopSplit();
                hovered = displayed.IndexOfPoint(position.X - DataLeft);
            }
            else if (m_splitter.IsSplittingMode())
            {
                m_splitter.StopSplit();
            }
            UpdateHover(hovered < 0 ? null : displayed.Find(hovered), heading.IsPointOverHeadingTitle(position.Y) && position.X < m_columns.IdColumnWidth);
        }

        private void UpdateHover(DataColumn hovered, bool overRowHeadings)
        {
            bool changed = false;
            // Only the hovered column shows a sort mark; the changed flag avoids a redraw when the
            // marks stay the same.
            foreach (DataColumn column in m_columns)
            {
                bool show = AllowSortingRows && column == hovered;
                changed |= column.ShowSortIcon != show;
                column.ShowSortIcon = show;
            }
            // The row headings' column shows its mark while the pointer is over its heading,
            // because that heading sorts the rows back into source order.
            if (m_columns.IdColumn != null && m_columns.IdColumn.ShowSortIcon != (AllowSortingRows && overRowHeadings))
            {
                m_columns.IdColumn.ShowSortIcon = AllowSortingRows && overRowHeadings;
                changed = true;
            }
            // The hovered column's help becomes the tooltip, and the tooltip is removed when the
            // column has no help.
            ToolTip = hovered != null && hovered.HasHelpAssigned ? hovered.Help : null;
            if (changed)
                InvalidateVisual();
        }

        protected override void OnMouseLeave(MouseEventArgs e)
        {
            base.OnMouseLeave(e);
            // During a press, marks stay as they are so a drag with the mouse captured does not
            // clear them.
            if (!m_mouseDown.IsPressed())
                UpdateHover(null, false);
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            // Releasing always ends a resize, even when the pointer is no longer over a border.
            if (m_splitter.IsSplittingMode())
                m_splitter.StopSplit();
            if (m_mouseDown.IsPressedOnCellComment())
            {
                // The comment editor opens at the release point only when the row holds an item
                // and a change may be made.
                object item = ItemAt(m_mouseDown.CellPoint.Y);
                if (item != null && m_dataChange.CanMakeChange())
                    m_columns.CommentColumn.ShowEditor(this, item, e.GetPosition(this));
            }
            // The dragged block becomes part of the lasting selection, so a later Ctrl+click adds
            // beside it.
            if (m_mouseDown.IsPressedOnCellData())
                KeepCurrentBlock();
            // Releasing both the press record and the capture ends every drag mode.
            m_mouseDown.Release();
            ReleaseMouseCapture();
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);
            // Uses integer division: a Delta of 120 scrolls up three rows, a Delta of -120 scrolls
            // down three, and a Delta under 40 does not scroll. ScrollTo clamps the result.
            ScrollTo(m_firstRow - e.Delta / 40, m_firstColumn);
            e.Handled = true;
        }

        #endregion

        #region Keys

        /// <summary>While a cell is edited its keys are seen before its editor takes them.</summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            // A thumb state other than None means a cell is being edited.
            if (m_thumbState != ThumbState.None)
                OnEditingKeyDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // While editing, OnPreviewKeyDown has already taken the keys, and keys handled
            // elsewhere are left alone.
            if (m_thumbState != ThumbState.None || e.Handled)
                return;

            bool shift = InputKeyHelper.IsShiftKeyDown();
            // A page is the number of rows shown whole, and at least one.
            int rows = System.Math.Max(1, CreateDisplayedRows().UnbrokenRowCount);
            e.Handled = true;
            switch (e.Key)
            {
                // Arrows and paging move Target, so Shift grows the block from its anchor.
                // MoveCursor clamps moves past the edges.
                case Key.Left: MoveCursor(Target.X - 1, Target.Y, shift, false); break;
                case Key.Right: MoveCursor(Target.X + 1, Target.Y, shift, false); break;
                case Key.Up: MoveCursor(Target.X, Target.Y - 1, shift, false); break;
                case Key.Down: MoveCursor(Target.X, Target.Y + 1, shift, false); break;
                case Key.PageUp: MoveCursor(Target.X, Target.Y - rows, shift, false); break;
                case Key.PageDown: MoveCursor(Target.X, Target.Y + rows, shift, false); break;
                case Key.Home: MoveCursor(0, Target.Y, shift, false); break;
                case Key.End: MoveCursor(m_columns.Count - 1, Target.Y, shift, false); break;
                // Tab and Enter always start from the cursor and never extend the block.
                case Key.Tab: MoveCursor(m_cursor.X + (shift ? -1 : 1), m_cursor.Y, false, false); break;
                case Key.Enter: MoveCursor(m_cursor.X, m_cursor.Y + 1, false, false); break;
                case Key.F2: BeginEdit(e); break;
                case Key.Space:
                    if (InputKeyHelper.IsSpaceKeyDown(e) && ColumnAt(m_cursor.X) is CheckBoxColumn)
                        BeginEdit(e);
                    break;
                // Clears the selected cells, or the cursor cell when nothing is selected.
                case Key.Delete: ClearCells(SelectedCells()); break;
                case Key.Escape:
                    // Passes whether Ctrl is held to ClearItems and redraws.
                    m_highlighting.ClearItems(InputKeyHelper.IsControlKeyDown());
                    InvalidateVisual();
                    break;
                // Other keys stay unhandled so they can reach other handlers.
                default: e.Handled = false; break;
            }
        }

        /// <summary>The cell that the keys move: the end of the block when it is being extended.</summary>
        private CellPoint Target
        {
            // Shift is read again here, so the same key press uses the block end both for Target
            // and as the extend flag in MoveCursor.
            get { return InputKeyHelper.IsShiftKeyDown() ? m_currentBlock.EndPoint : m_cursor; }
        }

        /// <summary>While a cell is edited: Escape cancels; Enter, Tab, Up and Down commit and move on.</summary>
        private void OnEditingKeyDown(KeyEventArgs e)
        {
            // Starts from the cursor, which stays on the edited cell while its editor is open.
            int column = m_cursor.X, row = m_cursor.Y;
            switch (e.Key)
            {
                case Key.Escape:
                    CancelEdit();
                    break;
                case Key.Enter:
                case Key.Down: row++; break;
                case Key.Up: row--; break;
                case Key.Tab: column += InputKeyHelper.IsShiftKeyDown() ? -1 : 1; break;
                // Any other key is left to the editor.
                default: return;
            }
            e.Handled = true;
            // The cursor moves only when the value is accepted; a refused value keeps the editor
            // open on the same cell. MoveCursor clamps a move past the last row or column.
            if (e.Key != Key.Escape && CommitEdit())
                MoveCursor(column, row, false, false);
        }

        /// <summary>A character typed on a cell starts editing it with that character.</summary>
        protected override void OnTextInput(TextCompositionEventArgs e)
        {
            base.OnTextInput(e);
            // Control characters such as Enter or Backspace never start editing, and check boxes
            // are left to Space in OnKeyDown.
            if (m_thumbState == ThumbState.None && !string.IsNullOrEmpty(e.Text) && !char.IsControl(e.Text[0]) && !(ColumnAt(m_cursor.X) is CheckBoxColumn))
            {
                BeginEdit(e);
                e.Handled = true;
            }
        }

        #endregion

        #region Editing

        /// <summary>
        /// Edits the cursor cell in its column's editor. A check box changes at once instead; in the
        /// new row it first adds the item.
        /// </summary>
        private void BeginEdit(RoutedEventArgs e)
        {
            DataColumn column = ColumnAt(m_cursor.X);
            // Nothing opens while an edit is open, off the columns, on a read-only column, or when
            // DataChangeHandler forbids changes.
            if (m_thumbState != ThumbState.None || column == null || column.Readonly || !m_dataChange.CanMakeChange())
                return;
            object item = ItemAt(m_cursor.Y);

            var checkBoxColumn = column as CheckBoxColumn;
            if (checkBoxColumn != null)
            {
                // In the new row the item is created and added to the source before toggling; if
                // either step fails, nothing changes.
                if (item == null && (item = AddNewItem()) == null)
                    return;
                checkBoxColumn.ToggleValue(item);
                m_dataChange.ModifiedItems(item);
                InvalidateVisual();
                return;
            }

            column.BuildEditingElement(item);
            m_editingColumn = column;
            m_editingItem = item;
            // A null item means the new row, so CommitEdit will add an item instead of changing
            // one.
            m_thumbState = item == null ? ThumbState.Addition : ThumbState.Edition;
            // The editor must become a visual child and be laid out over the cursor cell
            // (ArrangeOverride uses CellRect of the cursor) before the column's BeginEdit receives
            // the event.
            AddVisualChild(column.EditingElement);
            InvalidateMeasure();
            UpdateLayout();
            column.BeginEdit(e);
            InvalidateVisual();
        }

        /// <summary>
        /// Writes the edited value to its row; in the new row an empty editor adds nothing, else it
        /// adds the item. False when the column refuses the value, and editing goes on.
        /// </summary>
        private bool CommitEdit()
        {
            // Returns true when nothing is open, so callers can always commit first.
            if (m_thumbState == ThumbState.None)
                return true;
            DataColumn column = m_editingColumn;
            if (m_thumbState == ThumbState.Addition)
            {
                // An empty editor in the new row adds nothing and counts as done.
                if (column.IsEmptyOrNullContent())
                {
                    CancelEdit();
                    return true;
                }
                object newItem = CreateNewItem();
                // Without a new object from AddingNewItem, or when the column refuses the value,
                // editing goes on.
                if (newItem == null || !column.CommitAddingNewItem(newItem))
                    return false;
                // Closes the editor before adding, because AddToSource rebuilds the rows.
                EndEdit();
                AddToSource(newItem);
                return true;
            }
            if (!column.CommitEdit())
                return false;
            // The item is kept before EndEdit, which clears m_editingItem.
            object item = m_editingItem;
            EndEdit();
            m_dataChange.ModifiedItems(item);
            return true;
        }

        private void CancelEdit()
        {
            if (m_thumbState == ThumbState.None)
                return;
            m_editingColumn.CancelEdit();
            EndEdit();
        }

        private void EndEdit()
        {
            // Removes the editor from the visual tree and clears every editing field, so
            // VisualChildrenCount is back to two and m_thumbState is None.
            RemoveVisualChild(m_editingColumn.EditingElement);
            m_editingColumn.ClearEditingElement();
            m_editingColumn = null;
            m_editingItem = null;
            m_thumbState = ThumbState.None;
            // Focus returns to the worksheet from the editor, so its keys come back here.
            Focus();
            InvalidateMeasure();
            InvalidateVisual();
        }

        /// <summary>The object of a new row, from AddingNewItem, with each column's default value.</summary>
        private object CreateNewItem()
        {
            var args = new WorksheetAddingNewItemEventArgs();
            // Without a handler, or if the handler leaves NewObject null, there is no new item.
            AddingNewItem?.Invoke(this, args);
            if (args.NewObject != null)
            {
                // Every column writes its default value into the new object before the edited
                // value is written.
                foreach (DataColumn column in m_columns)
                    column.ApplyDefaultValue(args.NewObject);
            }
            return args.NewObject;
        }

        private object AddNewItem()
        {
            object newItem = CreateNewItem();
            // Null when no object is given or the source cannot grow.
            return newItem != null && AddToSource(newItem) ? newItem : null;
        }

        private bool AddToSource(object item)
        {
            // Only a list that can grow takes new items; other sources refuse them.
            var list = ItemsSource as IList;
            if (list == null || list.IsFixedSize || list.IsReadOnly)
                return false;
            list.Add(item);
            // Rebuilds at once so the new item gets its row.
            RebuildRows();
            m_dataChange.AddItems(item);
            return true;
        }

        #endregion
    }
}
