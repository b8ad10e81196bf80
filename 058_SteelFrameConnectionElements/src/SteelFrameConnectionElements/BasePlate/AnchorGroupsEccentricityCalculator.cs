using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.BasePlate
{
    /// <summary>
    /// Class that defines the eccentricity of a given anchor group
    /// </summary>    
    public class AnchorGroupsEccentricityCalculator
    {
        #region Private

        private double m_eccentricityInX = 0.0;
        private double m_eccentricityInY = 0.0;

        private readonly xyz[] m_anchorGroup;
        private readonly double[] m_anchorTension;

        /// <summary>
        /// Moves the anchors to axes at their centroid, then works out the tension-weighted mean x
        /// and y, which is the eccentricity of the resultant tension from the centroid. Example:
        /// anchors at local x = -50 and 50 with tensions 10 and 30 give (-500 + 1500) / 40 = 25.
        /// </summary>
        private void CalculateEccentricities()
        {
            double yInfo = 0.0, xInfo = 0.0;
            xyz centroid = MathXYZ.Centroid(m_anchorGroup);
            Axis transformAxis = AxisBuilder.Create(centroid, centroid + xyz.UNITARY_X, centroid + xyz.UNITARY_Y);

            if (transformAxis != null)
            {
                for (int idx = 0; idx < m_anchorGroup.Length; idx++)
                    m_anchorGroup[idx] = transformAxis.ToLocal(m_anchorGroup[idx]);
            }

            //Iterate all anchors on group
            for (int i = 0; i < m_anchorGroup.Length; i++)
            {
                yInfo = yInfo + m_anchorTension[i] * m_anchorGroup[i].y;
                xInfo = xInfo + m_anchorTension[i] * m_anchorGroup[i].x;
            }

            //Calculate Xi and Yi (Page 69)
            m_eccentricityInX = xInfo / GetAnchorGroupTension();
            // A total tension of zero makes both eccentricities NaN or infinite. m_anchorTension
            // must be at least as long as the anchor array.
            m_eccentricityInY = yInfo / GetAnchorGroupTension();
        }

        #region Auxiliary
        private double GetAnchorGroupTension()
        {
            double tensionSum = 0;
            //Calculate Summatory of anchor tension
            for (int i = 0; i < m_anchorTension.Length; i++)
            {
                tensionSum = tensionSum + m_anchorTension[i];
            }

            return tensionSum;
        }
        #endregion
        #endregion

        /// <summary>
        /// Initializes a new instance of a class that defines the eccentricity of a given anchor group of a connection between baseplate and structural elements 
        /// </summary>
        /// <param name="anchorGroup">Group of anchors</param>
        /// <param name="anchorTension">Tension of anchors</param>
        public AnchorGroupsEccentricityCalculator(xyz[] anchorGroup, double[] anchorTension)
        {
            // Both arrays are stored by reference and must have matching order and length. The
            // eccentricities are computed once here, and later changes to the arrays do not update
            // them.
            m_anchorGroup = anchorGroup;
            m_anchorTension = anchorTension;

            CalculateEccentricities();
        }

        #region Public
        /// <summary>
        /// return the eccentricity of a given anchor group on X
        /// </summary>
        public double EccentricityInX
        {
            get { return m_eccentricityInX; }
        }
        /// <summary>
        /// return the eccentricity of a given anchor group on Y
        /// </summary>
        public double EccentricityInY
        {
            get { return m_eccentricityInY; }
        }
        #endregion

    }
}
