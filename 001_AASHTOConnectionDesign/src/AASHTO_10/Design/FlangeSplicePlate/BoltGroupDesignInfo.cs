/*
 * Holds an unchanging description of one bolt group: its grid of rows and columns, bolt diameter
 * and area, the two spacings, grade, slip class and a name. All values are set once in the
 * constructor and are then only read back through matching properties.
 */
using ConnectionDesignFramework.Database;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    /// <summary>
    /// As a struct with only readonly fields, each copy is fixed once built. A default instance has
    /// zero rows, columns, sizes and spacings and a null name.
    /// </summary>
    struct BoltGroupDesignInfo
    {
        readonly int m_rows;
        readonly int m_columns;
        readonly double m_diameter;
        readonly double m_area;

        readonly double m_longitudinalSpacing;
        readonly double m_transverseSpacing;

        readonly BoltGrade m_grade;
        readonly BoltSlipClass m_slipClass;
        readonly string m_Name;

        /// <summary>
        /// Arguments are stored exactly as given, with no checks, so zero or negative counts and
        /// spacings pass through. Area is a separate input and is not derived from diameter, and it
        /// comes before the spacings in the argument list.
        /// </summary>
        public BoltGroupDesignInfo(int rows, int columns, double diameter, double area, double longitudinalSapacing, 
                            double transverseSpacing, BoltGrade grade, BoltSlipClass slipClass, string name)
        {
            m_rows = rows;
            m_columns = columns;
            m_diameter = diameter;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_area = area;
            m_grade = grade;
            m_slipClass = slipClass;
            m_Name = name;
        }

        public int Rows { get { return m_rows; } }
        public int Columns { get { return m_columns; } }
        public double Diameter { get { return m_diameter; } }
        public double Area { get { return m_area; } }
        public double LongitudinalSpacing { get { return m_longitudinalSpacing; } }
        public double TransverseSpacing { get { return m_transverseSpacing; } }

        public BoltGrade Grade { get { return m_grade; } }
        public BoltSlipClass SlipClass { get { return m_slipClass; } }
        public string Name { get { return m_Name; } }
    }
}
