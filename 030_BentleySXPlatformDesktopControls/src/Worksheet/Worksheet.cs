/*
 * A spreadsheet-like WPF control over any IEnumerable: it snapshots the source into m_sourceItems,
 * filters and sorts that into m_rows, and shows m_rows from m_firstRow and m_firstColumn with one
 * extra new row when adding is allowed. Layout is worked out again on demand from the current size
 * by CreateHeadingInfo, CreateDisplayedRows and CreateDisplayedColumns, which both input handling
 * and drawing call. ScrollTo is the single place that clamps the scroll position and refreshes the
 * scroll bars. OnRender draws the row headings, comments, headings and cells through
 * DrawingRender, passing coordinates relative to the first shown cell. Its visual children are the
 * two scroll bars and, only while editing, the editing column's editor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Constructs.Worksheet;
using Bentley.SXPlatform.DesktopControls.Worksheet.Columns;
using Bentley.SXPlatform.DesktopControls.Worksheet.Drawing;
using Bentley.SXPlatform.DesktopControls.Worksheet.Headings;

namespace Bentley.SXPlatform.DesktopControls.Worksheet
{
    /// <summary>
    /// Asks for the object that a row added in the worksheet holds.
    /// </summary>
    public class WorksheetAddingNewItemEventArgs : EventArgs
    {
        /// <summary>
        /// Set by an AddingNewItem handler; left null, no row is added.
        /// </summary>
        public object NewObject { get; set; }
    }

    /// <summary>
    /// A spreadsheet over a collection: one row per item, the row headings (ids or row numbers),
    /// an optional comments column and the data columns that WorksheetFactory builds, under their
    /// heading groups. It draws its cells itself (DrawingRender) and edits one cell at a time in
    /// the editor of the cell's column; a row below the last one adds an item. The worksheet
    /// commands act on the cursor cell, the selected blocks or the highlighted rows.
    /// </summary>
    public partial class Worksheet : WorksheetFramework
    {
        /// <summary>
        /// Every row is this tall, and the heading layout and the wheel, page and scroll steps all
        /// count in these rows.
        /// </summary>
        private const double CELL_HEIGHT = 20;

        private static readonly Brush s_cellBrush = Brushes.White;
        private static readonly Brush s_headingBrush = SystemColors.ControlBrush;
        private static readonly Brush s_gridLineBrush = Brushes.LightGray;
        private static readonly Brush s_cursorBrush = new SolidColorBrush(Color.FromRgb(0xCC, 0xE8, 0xFF));
        private static readonly Brush s_traceCursorBrush = new SolidColorBrush(Color.FromRgb(0x99, 0xC9, 0xEF));
        private static readonly Brush s_foreground = Brushes.Black;
        private static readonly Brush s_disabledForeground = Brushes.Gray;

        /// <summary>
        /// Changing the source resubscribes to its change notifications and rebuilds the rows.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(Worksheet), new PropertyMetadata(null, ItemsSourceChanged));

        /// <summary>
        /// Rebuilds on change because RowLimit, and so the cursor and scroll limits, depend on it.
        /// </summary>
        public static readonly DependencyProperty AllowAddingRowsProperty =
            DependencyProperty.Register("AllowAddingRows", typeof(bool), typeof(Worksheet), new PropertyMetadata(true, LayoutChanged));

        public static readonly DependencyProperty AllowDeletingRowsProperty =
            DependencyProperty.Register("AllowDeletingRows", typeof(bool), typeof(Worksheet), new PropertyMetadata(true));

        /// <summary>
        /// Changing these rebuilds the rows, which also redraws.
        /// </summary>
        public static readonly DependencyProperty AllowSortingRowsProperty =
            DependencyProperty.Register("AllowSortingRows", typeof(bool), typeof(Worksheet), new PropertyMetadata(true, LayoutChanged));

        public static readonly DependencyProperty AllowHighlightingProperty =
            DependencyProperty.Register("AllowHighlighting", typeof(bool), typeof(Worksheet), new PropertyMetadata(true, LayoutChanged));

        private ColumnsCollection m_columns = new ColumnsCollection();
        private readonly HeadingGroupCollection m_headings = new HeadingGroupCollection();
        private GlyphRunBuilder m_glyphRun;

        /// <summary>
        /// The source in its own order; highlighted rows are kept as indexes into this list.
        /// </summary>
        private List<object> m_sourceItems = new List<object>();
        /// <summary>
        /// The shown rows after filtering and sorting; row numbers everywhere index this list.
        /// </summary>
        private List<object> m_rows = new List<object>();
        private Func<object, bool> m_filter;
        private DataColumn m_sortColumn;

        /// <summary>
        /// The first shown row and column; ScrollTo keeps them in range.
        /// </summary>
        private int m_firstRow;
        private int m_firstColumn;
        private CellPoint m_cursor = new CellPoint(0, 0);
        private readonly BlockSections m_selection = new BlockSections();
        /// <summary>
        /// The block being moved or extended, anchored at the cursor.
        /// </summary>
        private BlockArea m_currentBlock = new BlockArea(new CellPoint(0, 0));
        private readonly MultipleHighlighting m_highlighting = new MultipleHighlighting();

        private readonly MouseDownInfo m_mouseDown = new MouseDownInfo();
        private readonly ColumnWidthSplitterPointer m_splitter;
        private readonly DataChangeHandler m_dataChange;

        /// <summary>
        /// None when no cell is edited; Addition while editing the new row; Edition while editing
        /// an item.
        /// </summary>
        private ThumbState m_thumbState = ThumbState.None;
        private DataColumn m_editingColumn;
        private object m_editingItem;

        private readonly ScrollBar m_verticalBar = new ScrollBar { Orientation = Orientation.Vertical, SmallChange = 1 };
        private readonly ScrollBar m_horizontalBar = new ScrollBar { Orientation = Orientation.Horizontal, SmallChange = 1, LargeChange = 1 };

        public Worksheet()
        {
            Focusable = true;
            FocusVisualStyle = null;
            m_splitter = new ColumnWidthSplitterPointer(this);
            // Routes the handler's before-change and after-change notices to the public events.
            m_dataChange = new DataChangeHandler(
                e => BeforeDataChange?.Invoke(this, e),
                info => DataChanged?.Invoke(this, new WorksheetDataChangedEventArgs(info.Added, info.Modified, info.Deleted)));
            // Dragging either bar scrolls only its own direction.
            m_verticalBar.Scroll += (sender, e) => ScrollTo((int)e.NewValue, m_firstColumn);
            m_horizontalBar.Scroll += (sender, e) => ScrollTo(m_firstRow, (int)e.NewValue);
            // The bars are visual children 0 and 1, matching GetVisualChild.
            AddVisualChild(m_verticalBar);
            AddVisualChild(m_horizontalBar);
            RegisterCommands();
            ContextMenu = CreateContextMenu();
        }

        #region Public

        /// <summary>Raised for a row added in the worksheet; the handler gives its object.</summary>
        public event EventHandler<WorksheetAddingNewItemEventArgs> AddingNewItem;

        /// <summary>Raised before the worksheet changes its data; a handler may cancel the change.</summary>
        public event EventHandler<CancelEventArgs> BeforeDataChange;

        /// <summary>Raised after the worksheet has added, changed or removed items.</summary>
        public event EventHandler<WorksheetDataChangedEventArgs> DataChanged;

        public string SourceName { get; set; }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public bool AllowAddingRows
        {
            get { return (bool)GetValue(AllowAddingRowsProperty); }
            set { SetValue(AllowAddingRowsProperty, value); }
        }

        public bool AllowDeletingRows
        {
            get { return (bool)GetValue(AllowDeletingRowsProperty); }
            set { SetValue(AllowDeletingRowsProperty, value); }
        }

        public bool AllowSortingRows
        {
            get { return (bool)GetValue(AllowSortingRowsProperty); }
            set { SetValue(AllowSortingRowsProperty, value); }
        }

        public bool AllowHighlighting
        {
            get { return (bool)GetValue(AllowHighlightingProperty); }
            set { SetValue(AllowHighlightingProperty, value); }
        }

        /// <summary>The width that a text takes in a cell.</summary>
        public double CalculateWidthText(string text)
        {
            // An empty text is zero wide and needs no glyph measurement.
            return string.IsNullOrEmpty(text) ? 0 : GlyphRun.CalculateTextWidth(text);
        }

        /// <summary>
        /// Shows the given columns (and heading groups, which may be null) over the items source;
        /// the cursor, the selection and the sorting start again.
        /// </summary>
        internal void CreateColumnsCollection(ColumnsCollection columns, HeadingGroupDefinition[] headingGroups)
        {
            // Closes any editor first, because it belongs to the old columns.
            CancelEdit();
            m_columns = columns;
            m_headings.AssignData(headingGroups);
            m_sortColumn = null;
            m_filter = null;
            m_firstRow = 0;
            m_firstColumn = 0;
            m_cursor = new CellPoint(0, 0);
            m_selection.Clear();
            m_highlighting.ClearItems();
            // Rebuilds the rows, which also clamps the cursor and the scroll position.
            RebuildRows();
        }

        #endregion

        #region Rows

        private static void ItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var worksheet = (Worksheet)d;
            var oldCollection = e.OldValue as INotifyCollectionChanged;
            // Unsubscribing from the old collection keeps it from rebuilding this worksheet after
            // it has been replaced.
            if (oldCollection != null)
                oldCollection.CollectionChanged -= worksheet.SourceCollectionChanged;
            var newCollection = e.NewValue as INotifyCollectionChanged;
            if (newCollection != null)
                newCollection.CollectionChanged += worksheet.SourceCollectionChanged;
            // Highlights are source indexes, so they are meaningless for a new source.
            worksheet.m_highlighting.ClearItems();
            worksheet.RebuildRows();
        }

        private static void LayoutChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((Worksheet)d).RebuildRows();
        }

        private void SourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any change in the source, however small, re-reads the whole source.
            RebuildRows();
        }

        /// <summary>
        /// The rows are the source's items that pass the filter, in the order of the sorting column
        /// (the source's order without one).
        /// </summary>
        private void RebuildRows()
        {
            // A null source gives no rows and, with adding allowed, only the new row.
            m_sourceItems = ItemsSource == null ? new List<object>() : ItemsSource.Cast<object>().ToList();
            IEnumerable<object> rows = m_sourceItems;
            if (m_filter != null)
                rows = rows.Where(m_filter);
            if (m_sortColumn != null)
            {
                // LINQ ordering is stable, so rows with equal values keep their source order.
                var comparer = Comparer<object>.Create(CompareValues);
                rows = m_sortColumn.SortDirection == ListSortDirection.Descending
                    ? rows.OrderByDescending(m_sortColumn.GetDataValue, comparer)
                    : rows.OrderBy(m_sortColumn.GetDataValue, comparer);
            }
            m_rows = rows.ToList();
            // Clamps the cursor into the new rows; with 5 items and adding allowed (RowLimit 6) a
            // cursor on row 8 moves to row 5, the new row.
            m_cursor = new CellPoint(Math.Max(0, Math.Min(m_cursor.X, m_columns.Count - 1)), Math.Max(0, Math.Min(m_cursor.Y, RowLimit - 1)));
            // ScrollTo clamps the scroll position to the new row count and redraws.
            ScrollTo(m_firstRow, m_firstColumn);
        }

        /// <summary>Nulls first; quantities by their values, other values by their own order or text.</summary>
        private static int CompareValues(object x, object y)
        {
            // Nulls come before values: x null and y set gives 0 - 1 = -1, and two nulls are
            // equal. Descending order therefore puts nulls last.
            if (x == null || y == null)
                return (x == null ? 0 : 1) - (y == null ? 0 : 1);
            var quantity = x as Quantity;
            // Quantities are compared by their numeric values.
            if (quantity != null && y is Quantity)
                return quantity.ToDouble().CompareTo(((Quantity)y).ToDouble());
            var comparable = x as IComparable;
            // The type check keeps CompareTo from being handed a value of another type.
            if (comparable != null && x.GetType() == y.GetType())
                return comparable.CompareTo(y);
            // Mixed types fall back to their texts in the current culture, so the number 10 sorts
            // before the text "9".
            return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
        }

        /// <summary>The rows that can hold the cursor: the items, and the new row if rows can be added.</summary>
        private int RowLimit
        {
            // With 4 items and adding allowed the limit is 5, and row 4 is the new row.
            get { return m_rows.Count + (AllowAddingRows ? 1 : 0); }
        }

        /// <summary>The item of a row; the new row and rows past it have none.</summary>
        private object ItemAt(int row)
        {
            // Callers read a null item as the new row.
            return row >= 0 && row < m_rows.Count ? m_rows[row] : null;
        }

        private DataColumn ColumnAt(int column)
        {
            return column >= 0 && column < m_columns.Count ? m_columns[column] : null;
        }

        #endregion

        #region Layout

        private GlyphRunBuilder GlyphRun
        {
            // Created on first use, so layout that measures no text never builds it.
            get { return m_glyphRun ?? (m_glyphRun = new GlyphRunBuilder()); }
        }

        private bool IsActive
        {
            get { return IsKeyboardFocusWithin; }
        }

        private bool ExistsAnyTaggedColumn
        {
            // Tagged columns make the heading band taller.
            get { return m_columns.Cast<DataColumn>().Any(column => column.HasHeadingTag); }
        }

        /// <summary>Where the data columns start: after the row headings and the comments.</summary>
        private double DataLeft
        {
            get { return m_columns.IdColumnWidth + m_columns.CommentColumnWidth; }
        }

        private Size ContentSize
        {
            get
            {
                // The scroll bars are always arranged, so their room is always taken off; the size
                // is never negative.
                return new Size(Math.Max(0, ActualWidth - SystemParameters.VerticalScrollBarWidth),
                                Math.Max(0, ActualHeight - SystemParameters.HorizontalScrollBarHeight));
            }
        }

        private HeadingDrawingInfo CreateHeadingInfo()
        {
            // The heading band spans the data area, and its height depends on whether there are
            // heading groups and tagged columns.
            return new HeadingDrawingInfo(Math.Max(0, ContentSize.Width - DataLeft), CELL_HEIGHT, m_headings.Count > 0, ExistsAnyTaggedColumn);
        }

        private DisplayedRows CreateDisplayedRows()
        {
            // Rows share the height left below the heading band.
            return new DisplayedRows(Math.Max(0, ContentSize.Height - CreateHeadingInfo().TotalHeight), CELL_HEIGHT);
        }

        /// <summary>
        /// The columns from the first shown one that fit whole, and the next one, cut at the edge.
        /// </summary>
        private DisplayedColumns CreateDisplayedColumns()
        {
            // Example: with 200 available and widths of 80 each, two columns fit whole (160); the
            // third would reach 240, so it is shown cut. An exact fit leaves no cut column.
            double available = ContentSize.Width - DataLeft;
            var unbroken = new List<DataColumn>();
            DataColumn broken = null;
            double width = 0;
            for (int index = m_firstColumn; index < m_columns.Count; index++)
            {
                DataColumn column = m_columns[index];
                if (width + column.Width > available)
                {
                    // A cut column appears only when some room is left; a first column wider than
                    // the whole area is shown cut with no whole ones.
                    if (width < available)
                        broken = column;
                    break;
                }
                unbroken.Add(column);
                width += column.Width;
            }
            return new DisplayedColumns(unbroken.ToArray(), broken);
        }

        /// <summary>The heading groups over the shown columns; a run of columns outside any group gets an untitled one.</summary>
        private DisplayedHeadingGroupData[] CreateDisplayedHeadingGroups(DisplayedColumns displayed)
        {
            // Null tells the renderer there is no group band.
            if (m_headings.Count == 0)
                return null;
            var groups = new List<DisplayedHeadingGroupData>();
            HeadingGroupDefinition current = null;
            double width = 0;
            for (int index = 0; index < displayed.TotalCount; index++)
            {
                int column = m_firstColumn + index;
                // Group ranges include both ends, and the first group that covers the column wins.
                HeadingGroupDefinition group = m_headings.Cast<HeadingGroupDefinition>().FirstOrDefault(g => column >= g.Start && column <= g.End);
                // A change of group ends the current run. With group A over columns 0 to 1 and
                // four columns of 50 shown, this gives A at 100 wide and an untitled group at 100
                // wide.
                if (index > 0 && group != current)
                {
                    groups.Add(new DisplayedHeadingGroupData(current == null ? null : current.Title, width));
                    width = 0;
                }
                current = group;
                width += displayed.Find(index).Width;
            }
            if (width > 0)
                groups.Add(new DisplayedHeadingGroupData(current == null ? null : current.Title, width));
            return groups.ToArray();
        }

        /// <summary>Where a cell lies in the worksheet.</summary>
        private Rect CellRect(CellPoint cell)
        {
            double left = DataLeft;
            // Sums the widths from the first shown column; a cell left of it starts at DataLeft.
            for (int index = m_firstColumn; index < cell.X && index < m_columns.Count; index++)
                left += m_columns[index].Width;
            // Rows above the first shown row give a top above the data area.
            double top = CreateHeadingInfo().TotalHeight + (cell.Y - m_firstRow) * CELL_HEIGHT;
            DataColumn column = ColumnAt(cell.X);
            return new Rect(left, top, column == null ? 0 : column.Width, CELL_HEIGHT);
        }

        private FrameworkElement EditingElement
        {
            get { return m_editingColumn == null ? null : m_editingColumn.EditingElement; }
        }

        protected override int VisualChildrenCount
        {
            // The editor is the third child only while a cell is edited.
            get { return EditingElement == null ? 2 : 3; }
        }

        protected override Visual GetVisualChild(int index)
        {
            switch (index)
            {
                case 0: return m_verticalBar;
                case 1: return m_horizontalBar;
                default: return EditingElement;
            }
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            m_verticalBar.Measure(availableSize);
            m_horizontalBar.Measure(availableSize);
            // The editor may be as wide as it likes but is one row tall.
            EditingElement?.Measure(new Size(double.PositiveInfinity, CELL_HEIGHT));
            // With unlimited room the control asks for every column and every row, plus one extra
            // row and the scroll bar width.
            double width = double.IsInfinity(availableSize.Width) ? DataLeft + m_columns.TotalWidth + SystemParameters.VerticalScrollBarWidth : availableSize.Width;
            double height = double.IsInfinity(availableSize.Height) ? CreateHeadingInfo().TotalHeight + (RowLimit + 1) * CELL_HEIGHT : availableSize.Height;
            return new Size(width, height);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            double barWidth = SystemParameters.VerticalScrollBarWidth;
            double barHeight = SystemParameters.HorizontalScrollBarHeight;
            // The vertical bar runs down the right edge and the horizontal bar along the bottom,
            // each stopping short of the other so the corner stays free.
            m_verticalBar.Arrange(new Rect(Math.Max(0, finalSize.Width - barWidth), 0, barWidth, Math.Max(0, finalSize.Height - barHeight)));
            m_horizontalBar.Arrange(new Rect(0, Math.Max(0, finalSize.Height - barHeight), Math.Max(0, finalSize.Width - barWidth), barHeight));
            // The editor sits exactly over the cursor cell.
            EditingElement?.Arrange(CellRect(m_cursor));
            return finalSize;
        }

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);
            // The number of visible rows depends on the height, so the bar limits change with it.
            UpdateScrollBars();
        }

        #endregion

        #region Scrolling

        private void UpdateScrollBars()
        {
            int rows = Math.Max(1, CreateDisplayedRows().UnbrokenRowCount);
            // The maximum leaves a full last page; with RowLimit 50 and 20 rows shown it is 30.
            m_verticalBar.Maximum = Math.Max(0, RowLimit - rows);
            m_verticalBar.ViewportSize = rows;
            m_verticalBar.LargeChange = rows;
            m_verticalBar.Value = m_firstRow;
            // The horizontal bar moves one column at a time, up to the last column.
            m_horizontalBar.Maximum = Math.Max(0, m_columns.Count - 1);
            m_horizontalBar.ViewportSize = 1;
            m_horizontalBar.Value = m_firstColumn;
        }

        private void ScrollTo(int firstRow, int firstColumn)
        {
            int rows = Math.Max(1, CreateDisplayedRows().UnbrokenRowCount);
            // The first row never goes past RowLimit minus a page, and never below 0 when there
            // are fewer rows than a page.
            m_firstRow = Math.Max(0, Math.Min(firstRow, RowLimit - rows));
            m_firstColumn = Math.Max(0, Math.Min(firstColumn, m_columns.Count - 1));
            UpdateScrollBars();
            InvalidateArrange();
            InvalidateVisual();
        }

        /// <summary>Scrolls as little as brings the cursor cell whole into sight.</summary>
        private void EnsureCursorVisible()
        {
            int rows = Math.Max(1, CreateDisplayedRows().UnbrokenRowCount);
            int firstRow = m_firstRow;
            // Example: with 20 rows shown and the first row 0, a cursor on row 25 makes row 6 the
            // first row.
            if (m_cursor.Y < firstRow)
                firstRow = m_cursor.Y;
            else if (m_cursor.Y >= firstRow + rows)
                firstRow = m_cursor.Y - rows + 1;

            // Example: with 200 available and columns 80 wide, a cursor on column 4 starting from
            // column 0 sums 400, 320, 240, then 160, so column 2 becomes first. A cursor column
            // wider than the area ends up as the first column.
            int firstColumn = Math.Min(m_firstColumn, m_cursor.X);
            double available = ContentSize.Width - DataLeft;
            while (firstColumn < m_cursor.X && Enumerable.Range(firstColumn, m_cursor.X - firstColumn + 1).Sum(index => m_columns[index].Width) > available)
                firstColumn++;
            ScrollTo(firstRow, firstColumn);
        }

        #endregion

        #region Rendering

        /// <summary>The highlighted rows, from the row headings across every column.</summary>
        private IBlock CreateHighlightedBlock()
        {
            // Null means no highlight to draw.
            if (m_highlighting.Items.Count == 0)
                return null;
            // The block uses the same scroll positions as the selection, so the renderer reads
            // both the same way; rows start at column -1 to cover the row headings.
            var block = new BlockSections { ScrollColumnPosition = m_firstColumn, ScrollRowPosition = m_firstRow };
            foreach (int row in HighlightedRows())
                block.Add(new BlockArea(new CellPoint(-1, row), new CellPoint(m_columns.Count - 1, row)));
            return block;
        }

        /// <summary>The rows of the highlighted items (which are kept by their places in the source).</summary>
        private IEnumerable<int> HighlightedRows()
        {
            // Indexes past the end of a shrunk source, and items that are filtered out, yield no
            // row. IndexOf gives the first equal row.
            return m_highlighting.Items.Keys
                .Where(index => index < m_sourceItems.Count)
                .Select(index => m_rows.IndexOf(m_sourceItems[index]))
                .Where(row => row >= 0);
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            Size size = ContentSize;
            // The whole control, bar area included, gets the cell background first.
            drawingContext.DrawRectangle(s_cellBrush, null, new Rect(RenderSize));
            // Without row headings nothing but the background is drawn.
            if (m_columns.IdColumn == null)
                return;

            ChronometerWrapper.Clear();
            var log = new LogDataTimer();
            HeadingDrawingInfo heading = CreateHeadingInfo();
            DisplayedColumns displayed = CreateDisplayedColumns();
            int rowCount = CreateDisplayedRows().RowCount;
            // These are also the offsets that IsCellSelected and IsRowSelected use between draws.
            m_selection.ScrollColumnPosition = m_firstColumn;
            m_selection.ScrollRowPosition = m_firstRow;

            // The cursor is passed relative to the first shown cell, and the renderer gets each
            // shown row's item through OnGetDisplayedItem.
            var render = new DrawingRender(drawingContext, GlyphRun, CreateHighlightedBlock(), m_selection,
                                           new CellPoint(m_cursor.X - m_firstColumn, m_cursor.Y - m_firstRow), log,
                                           AllowHighlighting, ExistsAnyTaggedColumn, AllowSortingRows)
            {
                CursorBrush = s_cursorBrush,
                CellBrush = s_cellBrush,
                GridLineBrush = s_gridLineBrush,
                TraceCursorBrush = s_traceCursorBrush,
                OnGetDisplayedItem = row => ItemAt(m_firstRow + row)
            };

            // Clips to the content so nothing is drawn under the scroll bars; the finally block
            // pops this clip even if drawing throws.
            drawingContext.PushClip(new RectangleGeometry(new Rect(size)));
            try
            {
                render.DrawIdColumn(m_columns.IdColumn, heading.TotalHeight, m_columns.IdColumnWidth, CELL_HEIGHT, rowCount,
                                    s_headingBrush, s_foreground, s_disabledForeground, m_firstRow, IsActive);
                if (m_columns.CommentColumn != null)
                {
                    // Each translate moves a part's origin to its own left edge and is popped at
                    // once, so the parts do not add up their shifts.
                    drawingContext.PushTransform(new TranslateTransform(m_columns.IdColumnWidth, 0));
                    render.DrawCommentColumn(m_columns.CommentColumn, heading.TotalHeight, m_columns.CommentColumnWidth, CELL_HEIGHT, rowCount, s_cellBrush, s_headingBrush);
                    drawingContext.Pop();
                }

                drawingContext.PushTransform(new TranslateTransform(DataLeft, 0));
                render.DrawHeadings(heading, displayed.TotalColumns, CreateDisplayedHeadingGroups(displayed), s_headingBrush, s_foreground, s_disabledForeground, IsActive);
                drawingContext.Pop();

                if (displayed.TotalCount > 0 && rowCount > 0)
                {
                    // Cells are drawn only when at least one column and one row are shown, from
                    // the top-left of the data area.
                    drawingContext.PushTransform(new TranslateTransform(DataLeft, heading.TotalHeight));
                    render.DrawContent(m_thumbState != ThumbState.None, IsActive, displayed.TotalColumns,
                                       new VisualCellsGeometry(rowCount, displayed.TotalColumns, CELL_HEIGHT), s_foreground);
                    drawingContext.Pop();
                }
            }
            finally
            {
                drawingContext.Pop();
            }
            // The drawing timings are written to the debug output.
            System.Diagnostics.Debug.WriteLine(log);
        }

        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnIsKeyboardFocusWithinChanged(e);
            // IsActive depends on keyboard focus and changes the drawing, so a focus change
            // redraws.
            InvalidateVisual();
        }

        #endregion
    }
}
