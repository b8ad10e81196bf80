/*
 * Lays out anchor positions on a rectangular base plate centred on the origin, with X across the
 * width and Y along the length, as two mirrored groups. The constructor sizes one array for both
 * groups. CalculateAnchorCoordinates fills the first group from index 0 and the second from index
 * Nrows*NPerRow. Each group starts at a corner set in from the edges by LeH and LeV: the first at
 * the negative corner, the second at the positive one. The second group steps inward because the
 * sign helper makes its spacings negative. The geometry type decides which axis gets the even
 * spacing between the edge distances and which gets the fixed spacing Spa.
 */
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    public class AnchorCoordinatesCalculator
    {
        private const int FIRST_ANCHOR_GROUP = 0;
        private const int SECOND_ANCHOR_GROUP = 1;

        private double m_basePlateLength;
        private double m_basePlateWidth;
        /// <summary>
        /// Edge distance along the plate length (Y); m_LeH is the edge distance across the width
        /// (X).
        /// </summary>
        private double m_LeV;
        private double m_LeH;

        /// <summary>
        /// Holds both groups; the same array is refilled and returned on each call to
        /// CalculateAnchorCoordinates.
        /// </summary>
        private xyz[] m_coordinates;

        private BasePlateAnchorsGeometry m_geometryType;

        private int m_Nrows;
        private int m_NPerRow;
        private double m_Spa;

        #region Private Methods

        /// <summary>
        /// Gives +1 for the first group and -1 for the second, so the second group's spacings run
        /// from the positive corner back toward the origin; any other group value yields 0.
        /// </summary>
        private double CalculateAnchorCoordinates_GetSign(int Group, double BasePlateLength, double BasePlateWidth)
        {
            switch (Group)
            {
                case FIRST_ANCHOR_GROUP:
                    return 1;
                case SECOND_ANCHOR_GROUP:
                    return -1;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Y step between successive columns. Transversal uses the fixed spacing Spa. Longitudinal
        /// divides the length left between the two edge distances evenly over NPerRow anchors, e.g.
        /// length 30, LeV 4 and NPerRow 3 give (30-8)/2 = 11. A single anchor per row gives 0,
        /// which also avoids dividing by zero.
        /// </summary>
        private double CalculateAnchorCoordinates_GetSpaV(int Group, double BasePlateLength, double BasePlateWidth)
        {
            switch (m_geometryType)
            {
                case BasePlateAnchorsGeometry.Transversal: return CalculateAnchorCoordinates_GetSign(Group, BasePlateLength, BasePlateWidth) * m_Spa;
                case BasePlateAnchorsGeometry.Longitudinal:
                    if (m_NPerRow == 1) return 0;
                    return CalculateAnchorCoordinates_GetSign(Group, BasePlateLength, BasePlateWidth) * (BasePlateLength - 2 * m_LeV) / (m_NPerRow - 1);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// X step between rows, the counterpart of the Y step: Transversal spreads NPerRow anchors
        /// across the width between the LeH edge distances, and Longitudinal uses Spa.
        /// </summary>
        private double CalculateAnchorCoordinates_GetSpaH(int Group, double BasePlateLength, double BasePlateWidth)
        {
            switch (m_geometryType)
            {
                case BasePlateAnchorsGeometry.Transversal:
                    if (m_NPerRow == 1) return 0;
                    return CalculateAnchorCoordinates_GetSign(Group, BasePlateLength, BasePlateWidth) * (BasePlateWidth - 2 * m_LeH) / (m_NPerRow - 1);
                case BasePlateAnchorsGeometry.Longitudinal:
                    return CalculateAnchorCoordinates_GetSign(Group, BasePlateLength, BasePlateWidth) * m_Spa;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Transversal loops over NPerRow outer rows and Nrows inner columns, Longitudinal the
        /// reverse, so the NPerRow count always lies along the evenly spaced axis. Other geometry
        /// types give 0, and then no entries are written.
        /// </summary>
        private int CalculateAnchorCoordinates_GetRows(double BasePlateLength, double BasePlateWidth)
        {
            switch (m_geometryType)
            {
                case BasePlateAnchorsGeometry.Transversal: return m_NPerRow;
                case BasePlateAnchorsGeometry.Longitudinal: return m_Nrows;
                default:
                    return 0;
            }
        }

        private int CalculateAnchorCoordinates_GetCols(double BasePlateLength, double BasePlateWidth)
        {
            switch (m_geometryType)
            {
                case BasePlateAnchorsGeometry.Transversal: return m_Nrows;
                case BasePlateAnchorsGeometry.Longitudinal: return m_NPerRow;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Starting corner: the first group at (-W/2+LeH, -L/2+LeV), the second at the opposite
        /// corner. With one anchor per row the evenly spaced axis collapses to 0, which centres the
        /// single anchor on the plate along that axis.
        /// </summary>
        private void CalculateAnchorCoordinates_CalculateInitialCoords(int Group, out double X, out double Y, double BasePlateLength, double BasePlateWidth)
        {
            X = 0;
            Y = 0;
            switch (Group)
            {
                case FIRST_ANCHOR_GROUP:
                    X = -BasePlateWidth / 2 + m_LeH;
                    Y = -BasePlateLength / 2 + m_LeV;
                    break;

                case SECOND_ANCHOR_GROUP:
                    X = BasePlateWidth / 2 - m_LeH;
                    Y = BasePlateLength / 2 - m_LeV;
                    break;
            }

            switch (m_geometryType)
            {
                case BasePlateAnchorsGeometry.Transversal:
                    if (m_NPerRow == 1)
                    {
                        X = 0;
                        break;
                    }
                    break;
                case BasePlateAnchorsGeometry.Longitudinal:
                    if (m_NPerRow == 1)
                    {
                        Y = 0;
                        break;
                    }
                    break;
           }
        }

        /// <summary>
        /// The second group fills the half of the array after the first group's Nrows*NPerRow
        /// entries.
        /// </summary>
        private int CalculateAnchorCoordinates_GetInitialAnchorIndex(int Group, double BasePlateLength, double BasePlateWidth)
        {
            switch (Group)
            {
                case FIRST_ANCHOR_GROUP: return 0;
                case SECOND_ANCHOR_GROUP: return m_Nrows * m_NPerRow;
                default: return 0;
            }
        }

        private void CalculateAnchorCoordinates_GenerateCoordinates(int Group, double BasePlateLength, double BasePlateWidth, ref xyz[] Coordinates)
        {
            int r, index = 0;
            double X = 0, Y = 0;

            index = CalculateAnchorCoordinates_GetInitialAnchorIndex(Group, BasePlateLength, BasePlateWidth);
            CalculateAnchorCoordinates_CalculateInitialCoords(Group, out X, out Y, BasePlateLength, BasePlateWidth);

            // Each anchor is the start point plus r X steps and c Y steps. Example, Transversal,
            // width 20, length 30, LeH 3, LeV 4, Nrows 1, NPerRow 3: the first group gets
            // (-7,-11), (0,-11), (7,-11) at indices 0-2, and the second gets (7,11), (0,11),
            // (-7,11) at indices 3-5.
            for (r = 0; r < CalculateAnchorCoordinates_GetRows(BasePlateLength, BasePlateWidth); r++)
            {
                for (int c = 0; c < CalculateAnchorCoordinates_GetCols(BasePlateLength, BasePlateWidth); c++)
                {
                    Coordinates[index] = new xyz(X + CalculateAnchorCoordinates_GetSpaH(Group, BasePlateLength, BasePlateWidth) * r,
                                                Y + CalculateAnchorCoordinates_GetSpaV(Group, BasePlateLength, BasePlateWidth) * c);
                    index++;
                }
            }
        }

        #endregion

        public AnchorCoordinatesCalculator(double basePlateLength, double basePlateWidth, double LeV, double LeH, BasePlateAnchorsGeometry GeometryType, int Nrows, int NPerRow, double spa)
        {
            m_basePlateLength = basePlateLength;
            m_basePlateWidth = basePlateWidth;
            m_LeV = LeV;
            m_LeH = LeH;
            // Room for two groups of Nrows*NPerRow anchors; this matches
            // RFixedAnchorsData.TotalNumberOfAnchors.
            m_coordinates = new xyz[2 * Nrows * NPerRow];
            m_geometryType = GeometryType;
            m_Nrows = Nrows;
            m_NPerRow = NPerRow;
            m_Spa = spa;
        }

        public xyz[] CalculateAnchorCoordinates()
        {
            // The order of these two calls fixes the array order: the first group before the
            // second.
            CalculateAnchorCoordinates_GenerateCoordinates(FIRST_ANCHOR_GROUP, m_basePlateLength, m_basePlateWidth, ref m_coordinates);
            CalculateAnchorCoordinates_GenerateCoordinates(SECOND_ANCHOR_GROUP, m_basePlateLength, m_basePlateWidth, ref m_coordinates);
            return m_coordinates;
        }
    }
}
