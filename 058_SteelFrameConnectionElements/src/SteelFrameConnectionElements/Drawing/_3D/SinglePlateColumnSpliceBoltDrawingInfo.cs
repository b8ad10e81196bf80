/*
 * Holds the bolt grid of each column of a column splice plate as a readonly struct, set once by
 * the constructor and only read afterwards. Bottom and top keep their own rows, columns, diameters
 * and spacings, so the two columns can carry different grids. No value is computed or checked
 * here.
 */
namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Bolt grids of a column splice plate on the bottom and top columns, laid out like the beam
    /// splice grids: longitudinal spacing along the column, transverse spacing across it.
    /// </summary>
    internal struct SinglePlateColumnSpliceBoltDrawingInfo
    {
        /// <summary>
        /// A default instance made without the constructor has every count and dimension at zero on
        /// both columns.
        /// </summary>
        private readonly int m_singlePlateBottomNRows;
        private readonly int m_singlePlateTopNRows;
        private readonly int m_singlePlateBottomNCols;
        private readonly int m_singlePlateTopNCols;
        private readonly double m_singlePlateBottomBoltDiameter;
        private readonly double m_singlePlateTopBoltDiameter;
        private readonly double m_singlePlateBottomLongitudinalSpacing;
        private readonly double m_singlePlateTopLongitudinalSpacing;
        private readonly double m_singlePlateBottomTransverseSpacing;
        private readonly double m_singlePlateTopTransverseSpacing;

        /// <summary>
        /// Every quantity is passed as a bottom/top pair of the same type, bottom first. Adjacent
        /// arguments can therefore be swapped with no compile error, which exchanges the two
        /// columns; naming the arguments keeps the order visible.
        /// </summary>
        public SinglePlateColumnSpliceBoltDrawingInfo(
            int singlePlateBottomNRows, int singlePlateTopNRows, int singlePlateBottomNCols, int singlePlateTopNCols,
            double singlePlateBottomBoltDiameter, double singlePlateTopBoltDiameter,
            double singlePlateBottomLongitudinalSpacing, double singlePlateTopLongitudinalSpacing,
            double singlePlateBottomTransverseSpacing, double singlePlateTopTransverseSpacing)
        {
            m_singlePlateBottomNRows = singlePlateBottomNRows;
            m_singlePlateTopNRows = singlePlateTopNRows;
            m_singlePlateBottomNCols = singlePlateBottomNCols;
            m_singlePlateTopNCols = singlePlateTopNCols;
            m_singlePlateBottomBoltDiameter = singlePlateBottomBoltDiameter;
            m_singlePlateTopBoltDiameter = singlePlateTopBoltDiameter;
            m_singlePlateBottomLongitudinalSpacing = singlePlateBottomLongitudinalSpacing;
            m_singlePlateTopLongitudinalSpacing = singlePlateTopLongitudinalSpacing;
            m_singlePlateBottomTransverseSpacing = singlePlateBottomTransverseSpacing;
            m_singlePlateTopTransverseSpacing = singlePlateTopTransverseSpacing;
        }

        /// <summary>
        /// Properties pass the stored values through unchanged; the struct never swaps bottom and
        /// top.
        /// </summary>
        public int SinglePlateBottomNRows => m_singlePlateBottomNRows;

        public int SinglePlateTopNRows => m_singlePlateTopNRows;

        public int SinglePlateBottomNCols => m_singlePlateBottomNCols;

        public int SinglePlateTopNCols => m_singlePlateTopNCols;

        public double SinglePlateBottomBoltDiameter => m_singlePlateBottomBoltDiameter;

        public double SinglePlateTopBoltDiameter => m_singlePlateTopBoltDiameter;

        public double SinglePlateBottomLongitudinalSpacing => m_singlePlateBottomLongitudinalSpacing;

        public double SinglePlateTopLongitudinalSpacing => m_singlePlateTopLongitudinalSpacing;

        public double SinglePlateBottomTransverseSpacing => m_singlePlateBottomTransverseSpacing;

        public double SinglePlateTopTransverseSpacing => m_singlePlateTopTransverseSpacing;
    }
}
