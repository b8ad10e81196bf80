/*
 * Holds the bolt layout for an angle connection as an immutable value: the constructor copies
 * eight arguments (row and column counts, bolt diameter, row and column spacings, leV, leH and
 * support thickness) into readonly fields, and each property returns one of them unchanged.
 */
namespace SteelFrameConnectionElements.Drawing._3D
{
	public struct AngleBoltDrawingInfo
	{
		private readonly int m_rows;
		private readonly int m_cols;
		private readonly double m_diameter;
		private readonly double m_rowsSpacing;
		private readonly double m_columnSpacing;
		private readonly double m_leV;
		private readonly double m_leH;
		private readonly double m_supportThickness;

		/// <summary>
		/// Arguments are stored exactly as given, with no range or sign checks, so a default
		/// instance reports zero for every count and length.
		/// </summary>
		public AngleBoltDrawingInfo(int rows, int cols, double boltDiameter, double rowsSpacing, double columnsSpacing, double leV, double leH, double supportThickness)
		{
			m_rows = rows;
			m_cols = cols;
			m_diameter = boltDiameter;
			m_rowsSpacing = rowsSpacing;
			m_columnSpacing = columnsSpacing;
			m_supportThickness = supportThickness;
			m_leV = leV;
			m_leH = leH;
		}

		public int Rows => m_rows;
		public int Cols => m_cols;
		public double RowsSpacing => m_rowsSpacing;
		public double ColumnsSpacing => m_columnSpacing;
		public double Diameter => m_diameter;
		public double SupportThickness => m_supportThickness;
		public double LeV => m_leV;
		public double LeH => m_leH;
	}
}
