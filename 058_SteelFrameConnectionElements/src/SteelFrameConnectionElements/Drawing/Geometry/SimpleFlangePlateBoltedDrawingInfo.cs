/*
 * Immutable geometry of a bolted flange plate. It stores bolt counts, spacings and edge distances,
 * and computes the plate width and length from them each time they are read. The column count
 * decides whether the bolts form one group across the plate or two groups split by a central group
 * spacing.
 */
namespace SteelFrameConnectionElements.Drawing.Geometry
{
    public struct SimpleFlangePlateBoltedDrawingInfo
    {
        private readonly double m_diameter;
    
        private readonly int m_rows;
        private readonly int m_cols;
        private readonly double m_transversalSpa; 
        private readonly double m_longitudinalSpa; 
        private readonly double m_longitudinalLe;
        private readonly double m_transversalLe;
        private readonly double m_groupTransversalSpa;
        /// <summary>
        /// Longitudinal distance from the last bolt row to the plate centre; GroupLongitudinalSpa
        /// also exposes it.
        /// </summary>
        private readonly double m_distanceToPlateCenter;
        private readonly double m_thickness;

        public SimpleFlangePlateBoltedDrawingInfo(int rows, int cols, double diameter, double thickness, 
            double transversalSpa, double longitudinalSpa, double transversalLe, double longitudinalLe,
            double groupTransversalSpa, double distanceToPlateCenter)
        {
            m_rows = rows;
            m_cols = cols;
            m_diameter = diameter;
            m_thickness = thickness;

            m_transversalSpa = transversalSpa;
            m_longitudinalSpa = longitudinalSpa;
            m_transversalLe = transversalLe;
            m_longitudinalLe = longitudinalLe;
            m_distanceToPlateCenter = distanceToPlateCenter;
            m_groupTransversalSpa = groupTransversalSpa;
        }

        /// <summary>
        /// For more than two columns the bolts form two groups. With 4 columns, spacing 80, edge 40
        /// and group spacing 120, the width is 2*(1*80 + 40) + 120 = 360. Integer division makes 5
        /// columns behave like 4. Otherwise the width is one spacing plus two edges: 80 + 2*40 =
        /// 160.
        /// </summary>
        private double CalculatedWidth()
        {
            if (m_cols > 2)
                return 2 * ((m_cols / 2 - 1)* m_transversalSpa + m_transversalLe) +
                    m_groupTransversalSpa;
            return m_transversalSpa + 2 * m_transversalLe;
        }

        /// <summary>
        /// Bolt rows plus one edge distance plus the distance to the plate centre; 3 rows at 75
        /// with edge 40 and distance 50 give 150 + 40 + 50 = 240. Zero rows subtracts a spacing.
        /// </summary>
        private double CalculatedLength()
        {
            return (m_rows - 1) * m_longitudinalSpa +  m_longitudinalLe + m_distanceToPlateCenter;
        }

        public double Width
        {
            get { return CalculatedWidth(); }
        }

        public double Length
        {
            get { return CalculatedLength(); }
        }
        
        public double Thickness
        {
            get { return m_thickness; }
        }

        public int BoltCols
        {
            get { return m_cols;  }
        }

        public int BoltRows
        {
            get { return m_rows; }
        }

        public double Diameter
        {
            get { return m_diameter;  }
        }

        public double TransversalSpa
        {
            get { return m_transversalSpa; }
        }

        public double LongitudinalSpa
        {
            get { return m_longitudinalSpa;  }
        }

        public double TransversalLe
        {
            get { return m_transversalLe ; }
        }

        public double LongitudinalLe
        {
            get { return m_longitudinalLe;  }
        }

        public double GroupLongitudinalSpa
        {
            get { return m_distanceToPlateCenter; }
        }

        /// <summary>
        /// With two or fewer columns there is no separate group gap, so the ordinary transverse
        /// spacing stands in for it.
        /// </summary>
        public double GroupTransversalSpa
        {
            get {
                if (m_cols > 2)
                    return m_groupTransversalSpa;
                else
                    return m_transversalSpa;
            }
        }

        /// <summary>
        /// Half of the group spacing, measured from the plate centreline; a group spacing of 120
        /// gives 60.
        /// </summary>
        public double GroupTransversalGapToCenter
        {
            get { return GroupTransversalSpa / 2; }
        }
    }
}
