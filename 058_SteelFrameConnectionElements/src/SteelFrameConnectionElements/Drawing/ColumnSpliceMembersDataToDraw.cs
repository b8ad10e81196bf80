/*
 * Pairs the drawing data of the upper and lower column at a splice and exposes each one, together
 * with its section depth read from that same data.
 */
using SteelFrameConnectionElements.Analysis;

namespace SteelFrameConnectionElements.Drawing
{
    // ***************************************************************************
    // 
    // ***************************************************************************
    public class ColumnSpliceMembersDataToDraw
    {
        private RDrawingBeamData mTopColumnData;
        private RDrawingBeamData mBottomColumnData;

        // ***********************************************************************
        // 
        // ***********************************************************************
        public ColumnSpliceMembersDataToDraw(RDrawingBeamData TopColumnData,
                                             RDrawingBeamData BottomColumnData)
        {
            // Both column data values are stored exactly as given, with no check; the depth
            // properties later read SectionDepth from them.
            this.mTopColumnData = TopColumnData;
            this.mBottomColumnData = BottomColumnData;
        }

        // ***********************************************************************
        // 
        // ***********************************************************************
        private double GetTopColumnDepth() { return this.mTopColumnData.SectionDepth; }
        /// <summary>
        /// The top and bottom getters are symmetric, each reading SectionDepth from its own column
        /// only.
        /// </summary>
        private double GetBottomColumnDepth() { return this.mBottomColumnData.SectionDepth; }

        // ***********************************************************************
        // 
        // ***********************************************************************
        public RDrawingBeamData TopColumnData { get { return mTopColumnData; } }
        /// <summary>
        /// Depth is fetched through the private getter on every read instead of being captured at
        /// construction.
        /// </summary>
        public double TopColumnDepth { get { return GetTopColumnDepth(); } }
        public RDrawingBeamData BottomColumnData { get { return mBottomColumnData; } }
        public double BottomColumnDepth { get { return GetBottomColumnDepth(); } }
    }
}
