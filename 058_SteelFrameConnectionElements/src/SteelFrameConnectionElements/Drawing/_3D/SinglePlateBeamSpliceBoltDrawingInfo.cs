/*
 * Holds the bolt grid of each side of a beam splice plate as a readonly struct. The constructor
 * sets every value once and the properties only read it back. Left and right keep their own rows,
 * columns, diameters and spacings, so the two sides can differ. Nothing is derived or validated
 * here; the struct only carries what the caller passed.
 */
namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Bolt grids of a beam splice plate on the left and right beams. Longitudinal spacing is the
    /// row pitch (SpaV) and transverse spacing the column gage (SpaH).
    /// </summary>
    internal struct SinglePlateBeamSpliceBoltDrawingInfo
    {
        /// <summary>
        /// A default instance, made without the constructor, holds zero rows, zero columns, zero
        /// diameters and zero spacings on both sides.
        /// </summary>
        private readonly int m_singlePlateLeftNRows;
        private readonly int m_singlePlateRightNRows;
        private readonly int m_singlePlateLeftNCols;
        private readonly int m_singlePlateRightNCols;
        private readonly double m_singlePlateLeftBoltDiameter;
        private readonly double m_singlePlateRightBoltDiameter;
        private readonly double m_singlePlateLeftLongitudinalSpacing;
        private readonly double m_singlePlateRightLongitudinalSpacing;
        private readonly double m_singlePlateLeftTransverseSpacing;
        private readonly double m_singlePlateRightTransverseSpacing;

        /// <summary>
        /// Arguments come as left/right pairs for each quantity. Two adjacent arguments share a
        /// type, so swapping them compiles and silently swaps the sides; named arguments guard
        /// against that.
        /// </summary>
        public SinglePlateBeamSpliceBoltDrawingInfo(
            int singlePlateLeftNRows, int singlePlateRightNRows, int singlePlateLeftNCols, int singlePlateRightNCols,
            double singlePlateLeftBoltDiameter, double singlePlateRightBoltDiameter,
            double singlePlateLeftLongitudinalSpacing, double singlePlateRightLongitudinalSpacing,
            double singlePlateLeftTransverseSpacing, double singlePlateRightTransverseSpacing)
        {
            m_singlePlateLeftNRows = singlePlateLeftNRows;
            m_singlePlateRightNRows = singlePlateRightNRows;
            m_singlePlateLeftNCols = singlePlateLeftNCols;
            m_singlePlateRightNCols = singlePlateRightNCols;
            m_singlePlateLeftBoltDiameter = singlePlateLeftBoltDiameter;
            m_singlePlateRightBoltDiameter = singlePlateRightBoltDiameter;
            m_singlePlateLeftLongitudinalSpacing = singlePlateLeftLongitudinalSpacing;
            m_singlePlateRightLongitudinalSpacing = singlePlateRightLongitudinalSpacing;
            m_singlePlateLeftTransverseSpacing = singlePlateLeftTransverseSpacing;
            m_singlePlateRightTransverseSpacing = singlePlateRightTransverseSpacing;
        }

        /// <summary>
        /// Each property returns its constructor argument unchanged, under the same name with a
        /// capital first letter.
        /// </summary>
        public int SinglePlateLeftNRows => m_singlePlateLeftNRows;

        public int SinglePlateRightNRows => m_singlePlateRightNRows;

        public int SinglePlateLeftNCols => m_singlePlateLeftNCols;

        public int SinglePlateRightNCols => m_singlePlateRightNCols;

        public double SinglePlateLeftBoltDiameter => m_singlePlateLeftBoltDiameter;

        public double SinglePlateRightBoltDiameter => m_singlePlateRightBoltDiameter;

        public double SinglePlateLeftLongitudinalSpacing => m_singlePlateLeftLongitudinalSpacing;

        public double SinglePlateRightLongitudinalSpacing => m_singlePlateRightLongitudinalSpacing;

        public double SinglePlateLeftTransverseSpacing => m_singlePlateLeftTransverseSpacing;

        public double SinglePlateRightTransverseSpacing => m_singlePlateRightTransverseSpacing;
    }
}
