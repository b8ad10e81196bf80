using System.Windows;
using System.Windows.Input;

namespace Bentley.SXPlatform.DesktopControls.Worksheet.Drawing
{
    /// <summary>
    /// Represents a pointer responsible to determine whenever the arrow cursor of a mouse is going to be changed for a sizeWE cursor so it can be 
    /// used to modify the width of the column over the left border of which is positioned
    /// </summary>
    internal class ColumnWidthSplitterPointer
    {
        private readonly FrameworkElement mOwner;
        /// <summary>
        /// -1 means no column is being resized.
        /// </summary>
        private int mAffectedColumnIndex = -1;

        private Cursor GetHSplitterCursor()
        {
            return Cursors.SizeWE;
        }

        private Cursor GetArrowCursor()
        {
            return Cursors.Arrow;
        }

        private void SetSplitterCursor()
        {
            mOwner.Cursor = GetHSplitterCursor();
        }

        private void SetDefaultCursor()
        {
            mOwner.Cursor = GetArrowCursor();
        }


        /// <summary>
        /// Creates a new instance of the ColumnWidthSplitterPointer
        /// </summary>
        /// <param name="Owner">Owner used to load both the splitter and default cursors</param>
        public ColumnWidthSplitterPointer(FrameworkElement Owner)
        {
            mOwner = Owner;
        }

        /// <summary>
        /// Returns true when SetSplitterCursor() was called before and SetDefaultCursor() has not been called yet
        /// </summary>
        /// <returns>true when SetSplitterCursor() was called before and SetDefaultCursor() has not been called yet</returns>
        public bool IsSplittingMode()
        {
            // Both the cursor and the stored index must agree, so a SizeWE cursor set elsewhere
            // does not count as splitting unless StartSplit set an index.
            return (mOwner.Cursor == Cursors.SizeWE) && (mAffectedColumnIndex != -1);
        }

        /// <summary>
        /// Causes the cursor to be replace with the WE size splittercursor
        /// </summary>
        /// <param name="AffectedColumnIndex">Identify the index of the column to be modified when dragging the mouse cursor to the left or right</param>
        public void StartSplit(int AffectedColumnIndex)
        {
            // The index is stored before the cursor changes so that IsSplittingMode is already
            // true once the cursor shows SizeWE.
            mAffectedColumnIndex = AffectedColumnIndex;
            SetSplitterCursor();
        }

        /// <summary>
        /// Causes the cursor to be replace with the arrow cursor
        /// </summary>
        public void StopSplit()
        {
            // Resetting the index to -1 ends splitting mode even if the cursor is later set back
            // to SizeWE by other code.
            mAffectedColumnIndex = -1;
            SetDefaultCursor();
        }

        /// <summary>
        /// Get the current index applied when StartSplit is called
        /// </summary>
        public int AffectedColumnIndex
        {
            get { return mAffectedColumnIndex; }
        }
    }
}
