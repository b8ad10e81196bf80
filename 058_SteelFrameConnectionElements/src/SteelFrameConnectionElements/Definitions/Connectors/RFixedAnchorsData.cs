/*
 * Stores the fixed anchor layout, with the two edge distances kept in value wrappers. It hands the
 * layout to AnchorCoordinatesCalculator to produce anchor positions for a given plate size.
 */
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    public struct RFixedAnchorsData
    {
        private const int FIRST_ANCHOR_GROUP = 0;
        private const int SECOND_ANCHOR_GROUP = 1;

        TValueAlertDbl m_leH;
        TValueAlertDbl m_leV;

        public BasePlateAnchorsGeometry GeometryType;

        public int Nrows;
        public int NPerRow;
        public double Spa;

        /// <summary>
        /// Starts with no geometry and zero counts, which gives zero anchors and an empty
        /// coordinate array.
        /// </summary>
        public RFixedAnchorsData(TValueAlertDbl leV, TValueAlertDbl leH)
        {
            m_leV = leV;
            m_leH = leH;
            GeometryType = BasePlateAnchorsGeometry.None;
            Nrows = 0;
            NPerRow = 0;
            Spa = 0;
        }

        public xyz[] CalculateAnchorCoordinates(double BasePlateLength, double BasePlateWidth)
        {
            // Edge distances are read from the wrappers at the time of the call, so each call uses
            // their current values.
            AnchorCoordinatesCalculator coordCalculator = new AnchorCoordinatesCalculator(BasePlateLength, BasePlateWidth, LeV, LeH,
                                                                                            GeometryType, Nrows, NPerRow, Spa);

            return coordCalculator.CalculateAnchorCoordinates();
        }

        /// <summary>
        /// Two mirrored groups of Nrows*NPerRow anchors, the same size as the calculator's array.
        /// </summary>
        public int TotalNumberOfAnchors { get { return 2 * Nrows * NPerRow; } }

        public double LeV { get { return m_leV.Value; } set { m_leV.Value = value; } }

        public double LeH { get { return m_leH.Value; } set { m_leH.Value = value; } }
    }
}
