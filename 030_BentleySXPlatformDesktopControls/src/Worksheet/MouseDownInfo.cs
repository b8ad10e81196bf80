/*
 * Records what kind of target a mouse button went down on and, for cells, which cell, until
 * Release resets it. The cell queries also require a non-empty point, while the title query and
 * IsPressed look only at the type.
 */
using Bentley.SXPlatform.DesktopControls.Worksheet.Drawing;

namespace Bentley.SXPlatform.DesktopControls.Worksheet
{
    internal class MouseDownInfo
    {
        private CellPoint mPoint = CellPoint.CreateEmpty();
        private MouseDownPressedType m_pressedType;

        public void Capture(MouseDownPressedType pressedType, CellPoint cellPoint)
        {
            m_pressedType = pressedType;
            mPoint = cellPoint;
        }
        /// <summary>
        /// Stores an empty point, so IsPressedOnCellComment and IsPressedOnCellData stay false even
        /// when a cell type is given.
        /// </summary>
        public void Capture(MouseDownPressedType pressedType)
        {
            Capture(pressedType, CellPoint.CreateEmpty());
        }
        /// <summary>
        /// Returns to the initial state: type None and an empty point.
        /// </summary>
        public void Release()
        {
            m_pressedType = MouseDownPressedType.None;
            mPoint = CellPoint.CreateEmpty();
        }
        public bool IsPressedOnTitle()
        {
            return m_pressedType == MouseDownPressedType.Title;
        }
        public bool IsPressedOnCellComment()
        {
            return m_pressedType == MouseDownPressedType.CellComment && !mPoint.IsEmpty;
        }
        public bool IsPressedOnCellData()
        {
            return m_pressedType == MouseDownPressedType.CellData && !mPoint.IsEmpty;
        }
        public bool IsPressed()
        {
            return m_pressedType != MouseDownPressedType.None;
        }
        public CellPoint CellPoint
        {
            get { return mPoint; }
        }
    }
}
