namespace Bentley.SXPlatform.DesktopControls.Worksheet.Drawing
{
    /// <summary>
    /// Represents the heading of a worksheet group, column and tags
    /// </summary>
    internal class HeadingDrawingInfo
    {
        private readonly double mGroupHeight;
        private readonly double mColumnsHeight;
        private readonly double mTagsHeight;
        private readonly double mTotalWidth;

        /// <summary>
        /// Initialize the object with the total width and height of the graph
        /// </summary>
        /// <param name="Width">asset to set the total width</param>
        /// <param name="CellHeight">total height of each cell</param>
        /// <param name="HasGroup">true when the graph has group</param>
        /// <param name="IncludeHeadingTags">true when the graph has tags</param>
        public HeadingDrawingInfo(double Width, double CellHeight, bool HasGroup, bool IncludeHeadingTags)
        {
            // Absent group or tag rows get zero height, so the title band starts at 0 when there
            // is no group.
            mGroupHeight = HasGroup ? CellHeight : 0;
            mColumnsHeight = CellHeight;
            mTagsHeight = IncludeHeadingTags ? CellHeight : 0;
            mTotalWidth = Width;
        }

        /// <summary>
        /// Returns true when the Y point value is contained between the TotalGroupHeight and TotalHeading  (inclusive and exlusive) (only the title area)
        /// </summary>
        /// <param name="Y">Y value to assert</param>
        /// <returns>true when the point is over the title area</returns>
        public bool IsPointOverHeadingTitle(double Y)
        {
            // Lower bound inclusive and upper exclusive; this band also covers the tags row when
            // tags are shown.
            return (Y >= mGroupHeight) && (Y < TotalHeight);
        }

        /// <summary>
        /// Returns true when the Y point value is contained between 0 and TotalHeight(inclusive) (including group title area and tags area)
        /// </summary>
        /// <param name="y">Y value to assert</param>
        /// <returns>true when the point is over the title,group or tags area</returns>
        public bool IsPointOverHeadingArea(double y)
        {
            // Both ends are inclusive, unlike IsPointOverHeadingTitle.
            return y >= 0 && y <= TotalHeight;
        }

        /// <summary>
        /// Gets the total width of the heading(column area)
        /// </summary>
        public double TotalWidth
        {
            get { return mTotalWidth; }
        }

        /// <summary>
        /// Gets the total height of the heading(group, column and tag areas)
        /// </summary>
        public double TotalHeight
        {
            get
            {
                // Example: cell height 20 with group and tags gives 60; with neither it gives 20.
                var totalHeight = mGroupHeight + mColumnsHeight + mTagsHeight;
                return totalHeight;
            }
        }

        /// <summary>
        /// Gets the group heading height(value is zero when no group contitions are applied)
        /// </summary>
        public double GroupHeight
        {
            get
            {
                return mGroupHeight;
            }
        }

        /// <summary>
        /// Gets the column heading height
        /// </summary>
        public double ColumnHeight
        {
            get
            {
                return mColumnsHeight;
            }
        }

        /// <summary>
        /// Gets the tag hading height(value is zero when no tags are imported)
        /// </summary>
        public double TagHeight
        {
            get
            {
                return mTagsHeight;
            }
        }
    }
}
