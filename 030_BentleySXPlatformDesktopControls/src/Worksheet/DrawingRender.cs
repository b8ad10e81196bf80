/*
 * Paints a worksheet grid into a WPF DrawingContext: the heading rows, with an optional group row
 * above the column titles and sort icons, an id column, a comment column, and the data cells. The
 * constructor takes the context, the glyph builder, the cursor, the highlighted and selected
 * blocks, and feature flags. Brushes and the row-item callback are assigned through properties
 * before the Draw methods are called. Each cell's background follows from its cursor, selection,
 * highlight, active and editing state, and is darkened only when highlighting is allowed. Every
 * phase is timed with ChronometerWrapper counters, and their running totals are added to the
 * LogDataTimer in finally blocks.
 */
using System;
using System.Windows;
using System.Windows.Media;
using Bentley.SXPlatform.DesktopControls.Worksheet.Columns;
using Bentley.SXPlatform.DesktopControls.Worksheet.Drawing;
using Bentley.SXPlatform.DesktopControls.Worksheet.Headings;
using Bentley.SXPlatform.Constructs;
using GlyphRunBuilder = Bentley.SXPlatform.DesktopControls.Worksheet.Drawing.GlyphRunBuilder;





namespace Bentley.SXPlatform.DesktopControls.Worksheet
    {
    //This class encapsulates the rendering methods for the worksheet
    //********************************************************
    internal class DrawingRender
        {
        /// <summary>
        /// These are timer ids for ChronometerWrapper, one per drawing phase, so each must stay
        /// distinct. Per-cell timers (cells, text, checkbox) accumulate over many Start/Stop pairs
        /// and are reported together by DrawContent.
        /// </summary>
        private const int RENDER_CHECKBOX_TIME = 10;
        private const int RENDER_CELLS_TIME = 20;
        private const int RENDER_TEXT_TIME = 30;
        private const int RENDER_HEADINGS_TIME = 40;
        private const int RENDER_ID_COLUMN_TIME = 50;
        private const int RENDER_COMMENT_COLUMN_TIME = 60;

        /// <summary>
        /// This is the side of the square checkbox; DrawCheckBoxCell centres it in the cell.
        /// </summary>
        private const double CHECK_BOX_SIZE = 11.0;
        /// <summary>
        /// Negative factors darken in GetFactoredColor: -0.15 scales each channel to 85%, and -0.25
        /// scales it to 75%.
        /// </summary>
        private const double FACTOR_DARK1 = -0.15;
        private const double FACTOR_DARK2 = -0.25;

        private const string TRIANGLE_ASCENDING = "˄";
        private const string TRIANGLE_DESCENDING = "˅";
        /// <summary>
        /// These set the hover area behind a sort icon: the 6-unit icon width plus 3 on each side.
        /// The area ends 3 units from the cell's right edge, which matches the right margin given
        /// to the sort glyph.
        /// </summary>
        private const double SORT_ICON_OVER_AREA_EXTRA_WIDTH = 3.0;
        private const double SORT_ICON_OVER_AREA_MARGIN_RIGHT = 3.0;

        /// <summary>
        /// The thickness sets both the width of the grid-line rectangles and the inset that keeps
        /// cell backgrounds off the grid lines.
        /// </summary>
        private double mGridLineThickness = 1;
        private Brush mCursorBrush;
        private Brush mCellBrush;
        private Brush mGridLineBrush;
        private Brush mTraceCursorBrush;

        private readonly GlyphRunBuilder mGlyphRun;
        private readonly System.Windows.Media.DrawingContext mContext;
        private readonly LogDataTimer mLogDataTimer;
        /// <summary>
        /// The cursor is in displayed coordinates: the column index in the displayed columns and
        /// the row index from the first displayed row.
        /// </summary>
        private readonly CellPoint mLocalCursor;
        /// <summary>
        /// The highlighted block may be null and is null-checked on every use. The selected block
        /// is used without checks, so the caller has to supply one.
        /// </summary>
        private readonly IBlock m_highlightedblock;
        private readonly IBlock m_selectedblock;
        private readonly bool m_allowHighlighting;
        private readonly bool m_existsAnyTaggedColumn;
        private readonly bool m_allowSortingRows;
        /// <summary>
        /// While this is unset, OnGetItem returns null and every row is drawn without content.
        /// </summary>
        private GetDisplayedItemDelegate mOnGetItem;
        
        #region private methods
        //********************************************************
        private Color GetFactoredColor(Color color, double correctionFactor)
            {
            double red = color.R;
            double green = color.G;
            double blue = color.B;

            if (correctionFactor < 0)
                {
                // The factor becomes a multiplier, so -0.15 turns into 0.85; with red 200 the
                // result is 170.
                correctionFactor = 1 + correctionFactor;
                red *= correctionFactor;
                green *= correctionFactor;
                blue *= correctionFactor;
                }
            else
                {
                // Example: red 100 with factor 0.5 gives (155 * 0.5) + 100 = 177.5.
                red = ((255 - red) * correctionFactor) + red;
                green = ((255 - green) * correctionFactor) + green;
                blue = ((255 - blue) * correctionFactor) + blue;
                }

            // The byte casts truncate fractions, so 177.5 becomes 177. Factors from -1 to 1 keep
            // every channel in 0..255.
            return Color.FromArgb(color.A, (byte)red, (byte)green, (byte)blue);
            }
        //********************************************************

        //********************************************************
        private System.Windows.Media.Brush GetDarkerBrush(Brush brush, double factor)
            {
            if (m_allowHighlighting && brush is System.Windows.Media.SolidColorBrush)
                {
                return new System.Windows.Media.SolidColorBrush(GetFactoredColor(((System.Windows.Media.SolidColorBrush)brush).Color, factor));
                }
            return brush;
            }
        //********************************************************

        //********************************************************
        private object OnGetItem(int Row)
            {
            if (mOnGetItem != null)
                {
                return mOnGetItem(Row);
                }
            return null;
            }
        //********************************************************

        
        //********************************************************
        private bool IsValidCursorOn(int Column, int Row)
            {
            // Callers pass the displayed column and row, so this is true only for the single
            // cursor cell.
            return mLocalCursor.EqualTo(Column, Row);
            }
        //********************************************************

        //********************************************************        
        private void DrawVerticalGridLine(Point Origin, double Height)
            {
            // Grid lines are filled rectangles of mGridLineThickness, not pen strokes, so their
            // width does not depend on pen centring.
            mContext.DrawRectangle(mGridLineBrush, null, new Rect(Origin, new System.Windows.Size(mGridLineThickness, Height)));
            }
        //********************************************************

        //********************************************************
        private void DrawHorizontalGridLine(Point Origin, double Width)
            {
            mContext.DrawRectangle(mGridLineBrush, null, new Rect(Origin, new System.Windows.Size(Width, mGridLineThickness)));
            }
        //********************************************************
        
        //********************************************************
        private void DrawCell(double StartX, double StartY, double Height, double Width, Brush Background)
            {
            //Generate cell sides
            double GridWidth = mGridLineThickness;

            //Draw the vertical sides of the cell
            DrawVerticalGridLine(new Point(StartX, StartY + GridWidth), Height - GridWidth);

            //Draw the horizontal sides of the cell
            DrawHorizontalGridLine(new Point(StartX, StartY), Width);

            //If cells have background, draw them
            if (Background != null)
                {
                // A null background leaves the cell interior unpainted and draws only the grid
                // lines.
                Rect CellArea = new Rect(StartX + GridWidth, StartY + GridWidth, Width - GridWidth, Height - GridWidth);
                mContext.DrawRectangle(Background, null, CellArea);
                }
            }
        //********************************************************

        //********************************************************
        private void DrawCell(CellGeometry cellData, bool isOnCursor, bool isOnHighlighted, bool isOnSelection, bool isEditing, bool isActive)
            {            
            // The timer is started and stopped for every cell, so its counter adds up over the
            // whole content pass.
            ChronometerWrapper.Start(RENDER_CELLS_TIME);
            try
                {
                Brush BG = null;              

                if (isOnCursor)
                    {
                    if (isEditing)
                        {
                        // The fill stays null while editing, so the cursor cell shows only its
                        // grid lines, and the callers also skip its content.
                        BG = null;
                        }
                    else if (isActive)
                        {
                        BG = GetDarkerBrush(mTraceCursorBrush, FACTOR_DARK1);
                        }
                    else
                        {                        
                        BG = mTraceCursorBrush;
                        }
                    }
                else
                    {                                            
                    if (isActive && isOnSelection && isOnHighlighted)
                        {
                        BG = GetDarkerBrush(mCursorBrush, FACTOR_DARK2);
                        }
                    else if (isActive && isOnSelection)
                        {
                        BG = GetDarkerBrush(mCursorBrush, FACTOR_DARK1);
                        }
                    else if (isOnHighlighted)
                        {                        
                        BG = mCursorBrush;
                        }
                    else
                        {
                        BG = mCellBrush;
                        }
                    }
                DrawCell(cellData.X, cellData.Y, cellData.Height, cellData.Width, BG);
                }
            finally
                {
                ChronometerWrapper.Stop(RENDER_CELLS_TIME);
                }
            }
        //********************************************************

        //********************************************************
        private void DrawSortIconOnOver(double startX, double startY, double cellWidth, double cellHeight, Brush background, bool showSortIconOver)
            {
            // With the flag off nothing is drawn, so columns without a sort icon get no hover
            // area.
            if (!showSortIconOver)
                return;

            var sortIconWidth = 6;
            // Example: a cell from X 0 with width 100 gives an area starting at 100 - 3 - 6 - 3 =
            // 88, with width 6 + 6 = 12. The area therefore reaches the cell's right edge and
            // spans the full cell height.
            Rect overArea = new Rect(startX + cellWidth - SORT_ICON_OVER_AREA_EXTRA_WIDTH - sortIconWidth - SORT_ICON_OVER_AREA_MARGIN_RIGHT, startY, sortIconWidth + (2 * SORT_ICON_OVER_AREA_EXTRA_WIDTH), cellHeight);
            mContext.DrawRectangle(background, null, overArea);
            }
        //********************************************************

        //********************************************************
        private void DrawCheckBoxCell(CellGeometry CellGeometry, bool Value, Brush BrushColor)
            {
            ChronometerWrapper.Start(RENDER_CHECKBOX_TIME);
            try
                {
                //Generate in-cell rectangle
                double TopPosition = CellGeometry.X + Math.Max(0, (CellGeometry.Width - CHECK_BOX_SIZE) / 2);
                // Example: a cell at (100,40) of size 60x20 puts the box at (124.5, 44.5). When
                // the cell is smaller than the box, Math.Max pins the box to the cell's top-left
                // corner instead of centring it.
                double LeftPosition = CellGeometry.Y + Math.Max(0, (CellGeometry.Height - CHECK_BOX_SIZE) / 2);

                Rect InnerSpace = new Rect(new Point(TopPosition, LeftPosition), new System.Windows.Size(CHECK_BOX_SIZE, CHECK_BOX_SIZE));

                //Paint background rectangle
                mContext.DrawRectangle(null, new Pen(BrushColor, 1f), InnerSpace);

                if (Value)
                    {
                    //Draw the check
                    InnerSpace.Inflate(-2f, -2f);

                    Pen CheckPen = new Pen(BrushColor, 2.2);
                    CheckPen.LineJoin = PenLineJoin.Miter;

                    // The tick runs from the left edge at mid-height down to 40% of the width at
                    // the bottom, then up to the top-right corner. Miter joins keep the bend
                    // sharp.
                    mContext.DrawLine(CheckPen,
                        new Point(InnerSpace.Left, InnerSpace.Top + (InnerSpace.Height * 0.5)),
                        new Point(InnerSpace.Left + (InnerSpace.Width * 0.4), InnerSpace.Bottom));

                    mContext.DrawLine(CheckPen,
                        new Point(InnerSpace.Left + (InnerSpace.Width * 0.4), InnerSpace.Bottom),
                        new Point(InnerSpace.Right, InnerSpace.Top));
                    }
                }
            finally
                {
                ChronometerWrapper.Stop(RENDER_CHECKBOX_TIME);
                }
            }
        //********************************************************

        //********************************************************
        private void DrawTextGlyphRun(string inputText,  Brush foreground, Point origin, double width, double height, TextAligment aligment )
            {                        
                mContext.DrawGlyphRun( foreground, mGlyphRun.Create(inputText, origin, width, height, aligment));
            }        
        //********************************************************

        //********************************************************
        private bool DrawCellText(CellGeometry cell, DataColumn Column, object Item, Brush Foreground)
            {
            ChronometerWrapper.Start(RENDER_TEXT_TIME);
            try
                {                
                //Get the data to display
                string DisplayValue = Column.GetDisplayedDataValue(Item);
                if (!String.IsNullOrEmpty(DisplayValue))
                    {                   
                    DrawTextGlyphRun(DisplayValue, Foreground, new Point(cell.X, cell.Y1),  cell.Width, cell.Height, Column.CellTextAligment);
                    }
                }
            finally
                {
                ChronometerWrapper.Stop(RENDER_TEXT_TIME);
                }
            return true;
            }
        //********************************************************

        //********************************************************
        private void DrawCheckBoxColumnCells(bool IsEditing, CellGeometry[] GeomtryColumn, CheckBoxColumn Column, int ColumnIndex, bool IsActive, Brush Color)
            {           
            int RowIndex = 0;            
            bool isOnCursor, isOnHighlighted, isOnSelection;
            foreach (CellGeometry CellData in GeomtryColumn)
                {
                isOnCursor = IsValidCursorOn(ColumnIndex, RowIndex);
                isOnHighlighted = m_highlightedblock != null && m_highlightedblock.Contains(ColumnIndex, RowIndex);
                // The selected block is used without a null check, unlike the highlighted block
                // above it.
                isOnSelection = m_selectedblock.Contains(ColumnIndex, RowIndex);
                DrawCell(CellData, isOnCursor, isOnHighlighted, isOnSelection, IsEditing, IsActive);

                if (!isOnCursor || !IsEditing)
                    {
                    //Get the data
                    object DataItem = OnGetItem(RowIndex);
                    
                    if (DataItem != null)
                        {                                                
                        DrawCheckBoxCell(CellData, Column.Value(DataItem), Color);
                        }
                    }
                RowIndex++;
                }
            }
        //********************************************************

        //********************************************************
        private void DrawColumnCells(bool IsEditing, DataColumn Column, CellGeometry[] GeometryColumn, int columnIndex, System.Windows.Media.Brush ForegroundText, bool IsActive)
            {            
            int rowIndex = 0;
            bool isOnCursor, isOnHighlighted, isOnSelection;
            foreach (CellGeometry CellData in GeometryColumn)
                {
                isOnCursor = IsValidCursorOn(columnIndex, rowIndex);
                isOnHighlighted = m_highlightedblock != null && m_highlightedblock.Contains(columnIndex, rowIndex);
                isOnSelection = m_selectedblock.Contains(columnIndex, rowIndex);
                DrawCell(CellData, isOnCursor, isOnHighlighted, isOnSelection, IsEditing, IsActive);

                //Draw text at cell
                if (!isOnCursor || !IsEditing)
                    {
                    //Get the data                    
                    object DataItem = OnGetItem(rowIndex);

                    if (DataItem != null)
                        {
                        DrawCellText(CellData, Column, DataItem, ForegroundText);
                        }
                    }
                rowIndex++;
                }
            }
        //********************************************************

        //********************************************************
        private void DrawSortIcon(DataColumn column, Brush foreground, Point origin, double width, double height)
            {
            switch (column.SortDirection)
                {
                case System.ComponentModel.ListSortDirection.Ascending:                
                    mContext.DrawGlyphRun(foreground, mGlyphRun.CreateForSymbol(TRIANGLE_ASCENDING, origin, width, height, TextAligment.Right, SORT_ICON_OVER_AREA_MARGIN_RIGHT));
                    break;
                case System.ComponentModel.ListSortDirection.Descending:                
                    mContext.DrawGlyphRun(foreground, mGlyphRun.CreateForSymbol(TRIANGLE_DESCENDING, origin, width, height, TextAligment.Right, SORT_ICON_OVER_AREA_MARGIN_RIGHT));
                    break;
                default:
                    //Draw when column has associated an action to do on sort
                    if (column.ShowSortIcon)
                        {
                        mContext.DrawGlyphRun(foreground, mGlyphRun.CreateForSymbol(TRIANGLE_ASCENDING, origin, width, height, TextAligment.Right, SORT_ICON_OVER_AREA_MARGIN_RIGHT));
                        }
                    break;
                }
                
            }
        //********************************************************

        //********************************************************
        private void DrawHeadingColumns(double titleHeight, double tagsHeight, DataColumn[] displayedColumns, Brush backgroundBrush, Brush foregroundBrush, Brush disabledForegroundBrush, bool isActive)
            {
            double StartX = 0;
            int index = 0;
            foreach (DataColumn Column in displayedColumns)
                {
                System.Windows.Media.Brush BGBrush = backgroundBrush;
                // ContainsHorizontally checks the column index, so headings of selected columns
                // darken while the grid is active. They use the trace brush, not the heading
                // background.
                if (isActive && m_selectedblock.ContainsHorizontally(index))
                    BGBrush = GetDarkerBrush(mTraceCursorBrush, FACTOR_DARK1);

                DrawCell(StartX, 0, titleHeight + tagsHeight, Column.Width, BGBrush);
                if (Column.HasHeadingTag)
                    {                    
                    DrawTextGlyphRun(Column.Title, foregroundBrush, new Point(StartX, titleHeight), Column.Width, titleHeight, TextAligment.Center);
                    DrawTextGlyphRun(Column.HeadingTag, disabledForegroundBrush, new Point(StartX, titleHeight + tagsHeight), Column.Width, tagsHeight, TextAligment.Center);
                    }
                else
                    {
                    DrawTextGlyphRun(Column.Title, foregroundBrush, new Point(StartX, titleHeight + tagsHeight), Column.Width, titleHeight + tagsHeight, TextAligment.Center);
                    }

                if (m_allowSortingRows)
                    {
                    // When any column has a tag, every column's sort icon uses the full heading
                    // height. Otherwise it uses only the title band.
                    if (m_existsAnyTaggedColumn)
                        {
                        DrawSortIconOnOver(StartX, 0, Column.Width, titleHeight + tagsHeight, disabledForegroundBrush, Column.ShowSortIcon);
                        DrawSortIcon(Column, foregroundBrush, new Point(StartX, titleHeight + tagsHeight), Column.Width, titleHeight + tagsHeight);
                        }
                    else
                        {
                        DrawSortIconOnOver(StartX, 0, Column.Width, titleHeight, disabledForegroundBrush, Column.ShowSortIcon);
                        DrawSortIcon(Column, foregroundBrush, new Point(StartX, titleHeight), Column.Width, titleHeight);
                        }
                    }

                StartX += Column.Width;
                index++;
                }
            // This line closes the right edge of the last heading, because DrawCell draws only
            // left and top edges.
            DrawVerticalGridLine(new Point(StartX, 0), titleHeight + tagsHeight);
            }
        //********************************************************

        //********************************************************
        private void DrawHeadingGroupColumns(double Height, DisplayedHeadingGroupData[] DisplayedHeadingGroups, Brush BackgroundBrush, Brush ForegroundText)
            {
            double StartX = 0;
            foreach (DisplayedHeadingGroupData GroupData in DisplayedHeadingGroups)
                {
                DrawCell(StartX, 0, Height, GroupData.Width, BackgroundBrush);
                if (!String.IsNullOrEmpty(GroupData.Title))
                    {                    
                    DrawTextGlyphRun(GroupData.Title, ForegroundText,new Point(StartX, Height), GroupData.Width, Height, TextAligment.Center);
                    }
                StartX += GroupData.Width;
                }
            DrawVerticalGridLine(new Point(StartX, 0), Height);
            }
        //********************************************************
        #endregion

        #region internal methods
        //********************************************************
        public DrawingRender(DrawingContext Context, GlyphRunBuilder GlyphRun, IBlock highlightedBlock, IBlock selectedBlock, CellPoint LocalCursor, LogDataTimer LogDataTimer, bool allowHighlighting, bool existsAnyTaggedColumn, bool allowSortingRows)
            {
            mContext = Context;
            mGlyphRun = GlyphRun;           
            m_highlightedblock = highlightedBlock;
            m_selectedblock = selectedBlock;
            mLocalCursor = LocalCursor;
            mLogDataTimer = LogDataTimer;
            m_allowHighlighting = allowHighlighting;
            m_existsAnyTaggedColumn = existsAnyTaggedColumn;
            m_allowSortingRows = allowSortingRows;
            }
        //********************************************************
        #endregion

        #region public methods
        //********************************************************
        public void DrawHeadings(HeadingDrawingInfo DrawingInfo, DataColumn[] DisplayedColumns, DisplayedHeadingGroupData[] DisplayedHeadingGroups, Brush BackgroundBrush, Brush ForegroundBrush, Brush DisabledForegroudBrush, bool IsActive)
            {
            // The group row is drawn at the top. The transform then shifts the column headings
            // down by GroupHeight so they can be drawn from local Y 0, and Pop must follow to
            // restore the context for later drawing. The shift applies even when no groups are
            // drawn.
            ChronometerWrapper.Start(RENDER_HEADINGS_TIME);
            try
                {
                if (DisplayedHeadingGroups != null && DisplayedHeadingGroups.Length > 0)
                    DrawHeadingGroupColumns(DrawingInfo.GroupHeight, DisplayedHeadingGroups, BackgroundBrush, ForegroundBrush);

                mContext.PushTransform(new System.Windows.Media.TranslateTransform(0.0f, DrawingInfo.GroupHeight));
                DrawHeadingColumns(DrawingInfo.ColumnHeight, DrawingInfo.TagHeight, DisplayedColumns, BackgroundBrush, ForegroundBrush, DisabledForegroudBrush, IsActive);
                mContext.Pop();
                }
            finally
                {
                ChronometerWrapper.Stop(RENDER_HEADINGS_TIME);
                // Logging runs in finally, so the cumulative heading count and time are recorded
                // even if drawing throws.
                mLogDataTimer.Add("Heads", ChronometerWrapper.Counter(RENDER_HEADINGS_TIME), ChronometerWrapper.Time(RENDER_HEADINGS_TIME));
                }
            }
        //********************************************************

        //********************************************************
        public void DrawCommentColumn(CommentColumn Column, double headingHeight, double CellWidth, double CellHeight, int DisplayedCellCount, Brush Background, Brush BackgroundShadow)
            {
            ChronometerWrapper.Start(RENDER_COMMENT_COLUMN_TIME);
            try
                {
                int itemIndex = 0;
                double startY = headingHeight;
                for (int displayedRow = 0; displayedRow < DisplayedCellCount; displayedRow++)
                    {
                    //Get the data
                    object Item = OnGetItem(itemIndex);                                        
                    if (Item != null)
                        {                       
                        if (Column.HasValidCommentContent(Item))
                            {
                            //Obtain the comment thumb color
                            Brush ThumbColor = Column.ColorItem(Item);
                            DrawCommentThumb(CellWidth, CellHeight, ThumbColor, startY);                         
                            }
                        else
                            {
                            DrawCommentThumb(CellWidth, CellHeight, Background, startY);                            
                            // This rectangle equals the square right half of the thumb, so it
                            // covers that half with the shadow brush.
                            mContext.DrawRoundedRectangle(BackgroundShadow, null, new Rect(new Point((CellWidth / 2), startY+1), new System.Windows.Size((CellWidth / 2),CellHeight-1)), 0, 0);
                            }
                        }
                    startY += CellHeight;
                    itemIndex++;
                    }
                }
            finally
                {
                ChronometerWrapper.Stop(RENDER_COMMENT_COLUMN_TIME);
                mLogDataTimer.Add("Cmt Col", ChronometerWrapper.Counter(RENDER_COMMENT_COLUMN_TIME), ChronometerWrapper.Time(RENDER_COMMENT_COLUMN_TIME));
                }
            }
        //********************************************************

        //********************************************************
        private void DrawCommentThumb(double CellWidth, double CellHeight, Brush Background ,double startY)
            {
            mContext.DrawRoundedRectangle(Background, null, new Rect(new Point((CellWidth / 2), startY+1), new System.Windows.Size((CellWidth / 2), CellHeight-1)), 0, 0);
            mContext.DrawRoundedRectangle(Background, null, new Rect(new Point(CellWidth * 0.15, startY+1), new System.Windows.Size((CellWidth * 0.6), CellHeight-1)), 3, 3);
            }        
        //********************************************************
        
        //********************************************************
        public void DrawIdColumn(IdColumn IdColumn, double HeadingHeight, double CellWidth, double CellHeight, int DisplayedCellCount, Brush BackgroundBrush, Brush ForegroundText, Brush disabledForegroundBrush, int FirstRowNumber, bool IsActive)
            {
            ChronometerWrapper.Start(RENDER_ID_COLUMN_TIME);
            try
                {
                DrawCell(0, 0, HeadingHeight, CellWidth, BackgroundBrush);                
                DrawTextGlyphRun(IdColumn.Title, ForegroundText, new Point(0, HeadingHeight), CellWidth, HeadingHeight, IdColumn.CellTextAligment);
                if (m_allowSortingRows)
                    {
                    DrawSortIconOnOver(0, 0, CellWidth, HeadingHeight, disabledForegroundBrush, IdColumn.ShowSortIcon);
                    DrawSortIcon(IdColumn, ForegroundText, new Point(0, HeadingHeight), CellWidth, HeadingHeight);
                    }

                double startY = HeadingHeight;
                int itemIndex = 0;
                for (int displayedRow = 0; displayedRow < DisplayedCellCount; displayedRow++)
                    {
                    System.Windows.Media.Brush BGBrush = BackgroundBrush;
                    double factor;
                    // Rows inside the highlighted block darken by 25%, and other rows by 15%. This
                    // only has a visible effect when highlighting is allowed.
                    if (m_highlightedblock != null && m_highlightedblock.ContainsVertically(itemIndex))
                        factor = FACTOR_DARK2;
                    else
                        factor = FACTOR_DARK1;
                    // Column -1 stands for the id cell itself. The order of checks is: selection
                    // containing the id cell, then an active row selection, then a highlighted id
                    // cell, then an active highlighted row. Only the first two are darkened.
                    if (m_selectedblock.Contains(-1, itemIndex))
                        BGBrush = GetDarkerBrush(mTraceCursorBrush, factor);
                    else if (IsActive && m_selectedblock.ContainsVertically(itemIndex))
                        BGBrush = GetDarkerBrush(mTraceCursorBrush, factor);
                    else if (m_highlightedblock != null && m_highlightedblock.Contains(-1, itemIndex))
                        BGBrush = mTraceCursorBrush;
                    else if (IsActive && m_highlightedblock != null && m_highlightedblock.ContainsVertically(itemIndex))
                        BGBrush = mTraceCursorBrush;
                    DrawCell(0, startY, CellHeight, CellWidth, BGBrush);

                    //Get the data
                    object Item = OnGetItem(itemIndex);
                    
                    if (Item != null)
                        {
                        string Text;
                        if (IdColumn.Autonumeric)
                            Text = (FirstRowNumber + itemIndex + 1).ToString();
                        else
                            Text = IdColumn.GetDisplayedDataValue(Item);
                        
                        if (!String.IsNullOrEmpty(Text))
                            {                           
                            DrawTextGlyphRun(Text, ForegroundText, new Point(0, startY + CellHeight), CellWidth, CellHeight, IdColumn.CellTextAligment);
                            }
                        }
                    startY += CellHeight;
                    itemIndex++;
                    }
                }
            finally
                {
                ChronometerWrapper.Stop(RENDER_ID_COLUMN_TIME);
                mLogDataTimer.Add("ID Col", ChronometerWrapper.Counter(RENDER_ID_COLUMN_TIME), ChronometerWrapper.Time(RENDER_ID_COLUMN_TIME));
                }
            }
        //********************************************************

        //********************************************************
        public void DrawContent(bool IsEditing, bool IsActive, DataColumn[] DisplayedColumns, VisualCellsGeometry CellsGeometry, Brush ForegroundText)
            {
            try
                {
                int columnIndex = 0;
                foreach (CellGeometry[] ColumnGeometry in CellsGeometry)
                    {
                    //Draw the cells for the current column at the currCol column
                    if (DisplayedColumns[columnIndex].DataType == DataColumnValueType.Bool)
                        {
                        DrawCheckBoxColumnCells(IsEditing, ColumnGeometry, DisplayedColumns[columnIndex] as CheckBoxColumn, columnIndex, IsActive, ForegroundText);
                        }
                    else
                        {
                        DrawColumnCells(IsEditing, DisplayedColumns[columnIndex], ColumnGeometry, columnIndex, ForegroundText, IsActive);
                        }
                    columnIndex++;
                    }
                double totalWidth = CellsGeometry.GridWidth;
                double totalHeight = CellsGeometry.GridHeight;                
                DrawHorizontalGridLine(new Point(0, totalHeight), totalWidth);
                DrawVerticalGridLine(new Point(totalWidth, 0), totalHeight);
                }
            finally
                {
                // There is no timer for this method itself. It reports the totals built up by the
                // per-cell Start/Stop pairs in DrawCell, DrawCellText and DrawCheckBoxCell.
                mLogDataTimer.Add("Cells", ChronometerWrapper.Counter(RENDER_CELLS_TIME), ChronometerWrapper.Time(RENDER_CELLS_TIME));
                mLogDataTimer.Add("Text", ChronometerWrapper.Counter(RENDER_TEXT_TIME), ChronometerWrapper.Time(RENDER_TEXT_TIME));
                mLogDataTimer.Add("CheckB", ChronometerWrapper.Counter(RENDER_CHECKBOX_TIME), ChronometerWrapper.Time(RENDER_CHECKBOX_TIME));
                }
            }
        //********************************************************
        #endregion

        #region public members
        //********************************************************
        public System.Windows.Media.Brush CursorBrush { get { return mCursorBrush; } set { mCursorBrush = value; } }
        //********************************************************
        
        //********************************************************
        public System.Windows.Media.Brush CellBrush { get { return mCellBrush; } set { mCellBrush = value; } }
        //********************************************************

        //********************************************************
        public System.Windows.Media.Brush GridLineBrush { get { return mGridLineBrush; } set { mGridLineBrush = value; } }
        //********************************************************

        //********************************************************
        public System.Windows.Media.Brush TraceCursorBrush { get { return mTraceCursorBrush; } set { mTraceCursorBrush = value; } }
        //********************************************************

        //********************************************************
        public double GridLineThickness { get { return mGridLineThickness; } set { mGridLineThickness = value; } }
        //********************************************************

        //********************************************************
        public GetDisplayedItemDelegate OnGetDisplayedItem
            {
            // The callback is given the displayed row index from 0, and each drawing pass calls it
            // once for each row it draws.
            get { return mOnGetItem; }
            set { mOnGetItem = value; }
            }
        //********************************************************
        #endregion
        }
    }
