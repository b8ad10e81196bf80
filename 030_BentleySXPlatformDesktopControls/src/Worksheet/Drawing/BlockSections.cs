using System.Collections.Generic;

namespace Bentley.SXPlatform.DesktopControls.Worksheet.Drawing
{
    /// <summary>
    /// Represents an enumeration of blocks
    /// These values are measured in Rows and Columns
    /// </summary>
    internal class BlockSections : IBlock
    {
        /// <summary>
        /// Array of blocks(rectangles)
        /// </summary>
        private readonly List<BlockArea> m_blockArea;
        /// <summary>
        /// Array of temporary blocks(rectangles)
        /// </summary>
        private readonly List<BlockArea> m_blockAreaTemp;
        /// <summary>
        /// Column position used as an offset when scrolling on rows
        /// </summary>
        private int m_scrollColumnPosition;
        /// <summary>
        /// Row position used as an offset when scrolling on columns
        /// </summary>
        private int m_scrollRowPosition;

        /// <summary>
        /// Constructor of the blocks that takes into account offset from the initial positions
        /// when used during the scroll operation
        /// </summary>
        public BlockSections()
        {
            m_blockArea = new List<BlockArea>();
            m_blockAreaTemp = new List<BlockArea>();
        }

        /// <summary>
        /// Returns TRUE when X and Y if mapped both vertically and horizontally on any existent block. 
        /// When an offset is present, the operation is executed based on (X adjusted to offsetColumnPosition, and Y adjusted to offsetRowPosition).
        /// </summary>
        /// <param name="x">an integer value used to assert whenever is contained between left and right</param>
        /// <param name="y">an integer value used to assert whenever is contained between top and bottom</param>
        /// <returns>true when the point x,y is contained on any existent block</returns>
        public bool Contains(int x, int y)
        {
            foreach (var blockArea in m_blockArea)
            {
                // Each block is turned into a rectangle with the current scroll offsets on every
                // call, so changing ScrollColumnPosition or ScrollRowPosition changes the answer
                // without rebuilding the lists.
                var rectangeBlock = blockArea.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition);
                if (rectangeBlock.Contains(x, y))
                    return true;
            }

            // Temporary blocks take part in hit testing the same way as permanent ones; ClearTemp
            // drops only these.
            foreach (var blockArea in m_blockAreaTemp)
            {
                var rectangeBlock = blockArea.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition);
                if (rectangeBlock.Contains(x, y))
                    return true;
            }

            // With no blocks in either list, nothing is contained.
            return false;
        }

        /// <summary>
        /// Returns TRUE when Y if mapped both horizontally on any existent block. 
        /// When an offset is present, the operation is executed based on (Y adjusted to offsetColumnPosition).
        /// </summary>
        /// <param name="y">an integer value used to assert whenever is contained between top and bottom</param>
        /// <returns>true when the value y is contained on any existent block</returns>
        public bool ContainsVertically(int y)
        {
            foreach (var blockArea in m_blockArea)
            {
                var rectangeBlock = blockArea.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition);
                if (rectangeBlock.ContainsVertically(y))
                    return true;
            }

            foreach (var blockArea in m_blockAreaTemp)
            {
                var rectangeBlock = blockArea.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition);
                if (rectangeBlock.ContainsVertically(y))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns TRUE when X if mapped both vertically on any existent block. 
        /// When an offset is present, the operation is executed based on (X adjusted to offsetRowPosition).
        /// </summary>
        /// <param name="x">an integer value used to assert whenever is contained between left and right</param>
        /// <returns>true when the value x is contained on any existent block</returns>
        public bool ContainsHorizontally(int x)
        {
            foreach (var blockArea in m_blockArea)
            {
                var rectangeBlock = blockArea.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition);
                if (rectangeBlock.ContainsHorizontally(x))
                    return true;
            }

            foreach (var blockArea in m_blockAreaTemp)
            {
                var rectangeBlock = blockArea.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition);
                if (rectangeBlock.ContainsHorizontally(x))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the total number of row-columns contained in the section of blocks
        /// </summary>
        public int PointCount
        {
            get
            {
                var quantity = 0;
                foreach (var blockArea in m_blockArea)
                {
                    var rectangeBlock = blockArea.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition);
                    // Overlapping blocks are counted once per block, so a cell covered by two
                    // blocks adds two to the total.
                    quantity += rectangeBlock.ColumnCount * rectangeBlock.RowCount;
                }

                foreach (var blockArea in m_blockAreaTemp)
                {
                    var rectangeBlock = blockArea.CalculateRect(m_scrollColumnPosition, m_scrollRowPosition);
                    quantity += rectangeBlock.ColumnCount * rectangeBlock.RowCount;
                }

                return quantity;
            }
        }

        /// <summary>
        /// Adds a BlockArea to the existent array of blocks
        /// </summary>
        /// <param name="blockArea">BlockArea object to be added to the array of blocks</param>
        public void Add(BlockArea blockArea)
        {
            // Duplicates are not filtered; adding the same area twice stores it twice.
            m_blockArea.Add(blockArea);
        }

        /// <summary>
        /// Adds a BlockArea to the existent array of temp blocks
        /// </summary>
        /// <param name="blockAreaTemp">BlockArea object to be added to the array of temporary blocks</param>
        public void AddTemp(BlockArea blockAreaTemp)
        {
            m_blockAreaTemp.Add(blockAreaTemp);
        }

        /// <summary>
        /// Clears both the array of blocks and the array of temporary blocks,
        /// which is equivalent to zero total number of blocks
        /// </summary>
        public void Clear()
        {
            // Both lists are emptied together, while the scroll offsets keep their values.
            m_blockArea.Clear();
            m_blockAreaTemp.Clear();
        }


        /// <summary>
        /// Clears the array of temporary blocks
        /// </summary>
        public void ClearTemp()
        {
            m_blockAreaTemp.Clear();
        }

        /// <summary>
        /// Gets or sets the column offset used when scrolling over rows
        /// </summary>
        public int ScrollColumnPosition
        {
            get
            {
                return m_scrollColumnPosition;
            }
            set
            {
                m_scrollColumnPosition = value;
            }
        }

        /// <summary>
        /// Gets or sets the row offset used when scrolling over columns
        /// </summary>
        public int ScrollRowPosition
        {
            get
            {
                return m_scrollRowPosition;
            }
            set
            {
                m_scrollRowPosition = value;
            }
        }

        /// <summary>
        /// Gets the number of capacity of the temporary list
        /// </summary>
        public int TempSize
        {
            get
            {
                // This reports the list's capacity, not its count, and capacity does not shrink
                // when ClearTemp empties the list.
                return m_blockAreaTemp.Capacity;
            }
        }

        /// <summary>
        /// Gets the amount of total rectangles stored
        /// </summary>
        public int CollectionsCount
        {
            get
            {
                // Permanent and temporary blocks are counted together, one per stored area.
                return m_blockArea.Count + m_blockAreaTemp.Count;
            }
        }
    }
}
