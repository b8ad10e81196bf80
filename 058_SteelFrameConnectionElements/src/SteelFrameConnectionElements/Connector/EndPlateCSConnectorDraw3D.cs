/*
 * Builds a 3D view of two mirrored end plates around a column section, with fillet welds where the
 * column meets the plates and bolts passing through both plates. The column section, plate, bolt
 * and weld data come in as three immutable structs and the section, and they are fixed at
 * construction. DrawSupportPointView is the public entry point. It draws the plates, then the
 * welds, then the bolts, and each step restores the matrix it changes. A circular hollow section
 * switches the plate to a 36-vertex disk and the bolts to a circular array. Any other shape gets a
 * rectangular plate and grid bolt groups.
 */
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Connector
{
	/// <summary>
	/// Immutable plate dimensions. LeH and LeV are used as insets from the plate edge to the first
	/// bolt. DistanceToColumn is the gap from the column face to a bolt line.
	/// </summary>
	internal struct PlateInfo
	{
		private readonly double m_thickness;

		private readonly double m_leH;

		private readonly double m_leV;

		private readonly double m_distanceToColumn;

		private readonly double m_length;

		private readonly double m_width;

		public PlateInfo(double length, double width, double thickness, 
			double leV, double leH, double distanceToColumn)
		{
			m_length = length;
			m_width = width;
			m_thickness = thickness;
			m_leV = leV;
			m_leH = leH;
			m_distanceToColumn = distanceToColumn;
		}

        public double Length => m_length;
        public double Width =>  m_width;
        public double Thickness => m_thickness;

        public double LeV => m_leV;

        public double LeH => m_leH;

        public double DistanceToColumn => m_distanceToColumn;
	}

	/// <summary>
	/// Rows, Cols and the two spacings drive the rectangular bolt grids.
	/// BoltsNumberForCircularArray is read only by the circular layout. BoltOnFourSides adds the
	/// side bolt groups.
	/// </summary>
	internal struct BoltInfo
	{
		private readonly int m_rows;

		private readonly int m_cols;

		private readonly int m_boltsNumberForCircularArray;

		private readonly double m_diameter;

		private readonly double m_rowsSpacing;

		private readonly double m_columnSpacing;

		private readonly bool m_boltOnFourSides;

		public BoltInfo(int rows, int cols, int boltsNumberForCircularArray, double boltDiameter,
			double rowsSpacing, double columnsSpacing, bool boltOnFourSides)
		{
			m_rows = rows;
			m_cols = cols;
			m_boltsNumberForCircularArray = boltsNumberForCircularArray;
			m_diameter = boltDiameter;
			m_rowsSpacing = rowsSpacing;
			m_columnSpacing = columnsSpacing;
			m_boltOnFourSides = boltOnFourSides;
		}

        public int Rows => m_rows;

        public int Cols => m_cols;

        public int BoltsNumberForCircularArray => m_boltsNumberForCircularArray;

        public double RowsSpacing => m_rowsSpacing;

        public double ColumnsSpacing => m_columnSpacing;

        public double Diameter => m_diameter;

        public bool BoltOnFourSides => m_boltOnFourSides;
	}

	/// <summary>
	/// Pairs the weld database record with the fillet size that is passed to each RWeldInfo.
	/// </summary>
	internal struct WeldInfo
	{
		private readonly double m_weldSize;

		private readonly ConnectionDesignFramework.Database.Weld m_weld;

		public WeldInfo(ConnectionDesignFramework.Database.Weld weld, double weldSize)
		{
			m_weld = weld;
			m_weldSize = weldSize;
		}

        public ConnectionDesignFramework.Database.Weld Weld => m_weld;

        public double Size => m_weldSize;
	}

	internal class EndPlateCSConnectorDraw3D
	{
		private readonly ConnectionDesignFramework.Database.Section m_columnSection;
		private readonly PlateInfo m_plateInfo;
		private readonly BoltInfo m_boltInfo;
		private readonly WeldInfo m_weldInfo;

		public EndPlateCSConnectorDraw3D(ConnectionDesignFramework.Database.Section columnSection, PlateInfo plateInfo, BoltInfo boltInfo, WeldInfo weldInfo)
		{
			m_columnSection = columnSection;
			m_plateInfo = plateInfo;
			m_boltInfo = boltInfo;
			m_weldInfo = weldInfo;
		}

        /// <summary>
        /// Both contours are centered on the origin in the plate's local x–y plane, so the plate
        /// sits centered on the column axis.
        /// </summary>
        private xyz[] GetPlateContourn()
		{
			if (IsCircularHollowSection())
				return GetCircularPlateContourn();

			return GetRectangularPlateContourn();
		}

		private xyz[] GetCircularPlateContourn()
		{
			// Example: with a column width of 200, DistanceToColumn 40 and LeH 30, the diameter is
			// 200 + 2·70 = 340, so the radius is 170.
			double radius = GetPlateDiameter() / 2;
			// 36 vertices give one point every 10 degrees around the disk.
			int numberOfVertices = 36;
			var output = new xyz[numberOfVertices];

			for(int count = 0; count < numberOfVertices; count++)
			{
				// Example: count 9 gives 2π/36·9 = π/2, which yields the point (0, radius).
				double arcAngle = 2 * System.Math.PI / numberOfVertices * count;

				output[count] = new xyz(radius * System.Math.Cos(arcAngle), radius * System.Math.Sin(arcAngle));
           }

			return output;
		}

		private xyz[] GetRectangularPlateContourn()
		{
			// The corners run counterclockwise from the bottom-left, with Length along x and Width
			// along y. For example, Length 400 and Width 300 give the corners (±200, ±150).
			return new xyz[]
						{
                            new xyz(-m_plateInfo.Length / 2, -m_plateInfo.Width / 2),
                            new xyz(m_plateInfo.Length / 2, -m_plateInfo.Width / 2),
                            new xyz(m_plateInfo.Length / 2, m_plateInfo.Width / 2),
                            new xyz(-m_plateInfo.Length / 2, m_plateInfo.Width / 2),
                        };
		}

		private xyz GetBoltInsertionPoint()
		{
			// With four-sided bolting, x centers Cols columns on the origin. For example, 3
			// columns at spacing 100 start at x = −100. y sits on the bolt line DistanceToColumn
			// outside the column width.
			if (m_boltInfo.BoltOnFourSides)
				return new xyz(
					-(m_boltInfo.Cols - 1) * m_boltInfo.ColumnsSpacing / 2,
					-(m_columnSection.Width + 2 * m_plateInfo.DistanceToColumn)/2);

			// Otherwise the grid starts LeH in from the left edge and LeV up from the bottom edge
			// of the plate.
			return new xyz(-(m_plateInfo.Length / 2 - m_plateInfo.LeH),
							-m_plateInfo.Width / 2 + m_plateInfo.LeV);
		}

		private xyz GetVerticalBoltInsertionPoint()
		{
			// The side groups start DistanceToColumn outside the column depth. They center Rows
			// bolts along y, using ColumnsSpacing as the pitch.
			return new xyz(-(m_columnSection.Depth + 2 * m_plateInfo.DistanceToColumn) / 2,
						-(m_boltInfo.ColumnsSpacing * (m_boltInfo.Rows - 1) / 2));
		}

		private bool IsCircularHollowSection()
		{
			return m_columnSection.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC;
		}

		private double GetPlateOffset()
		{
			// Each plate's center sits half its thickness plus a small gap from the origin, so the
			// two plates do not overlap. For example, a thickness of 20 puts each center at ±(10 +
			// gap).
			return m_plateInfo.Thickness / 2 + GetTinySpace();
		}

		private double GetPlateDiameter()
		{
			// Used only for the circular plate. The disk reaches LeH past the bolt circle.
			return m_columnSection.Width + 2 * (m_plateInfo.DistanceToColumn + m_plateInfo.LeH);
		}

		private double GetTotalThickness()
		{
			// Covers both plates plus both gaps. Half of this value is the outer face of each
			// plate, and the full value is used as the bolt grip length.
			return 2 * (m_plateInfo.Thickness + GetTinySpace());
		}

		private double GetTinySpace()
		{
			// A gap of 0.05 inch, converted into the global length unit.
			return 0.05 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            }

		private void DrawPlates(Id3d d3d)
		{
            DrawPlate(d3d, GetPlateOffset());
            DrawPlate(d3d, -GetPlateOffset());
		}

		private void DrawPlate(Id3d d3d, double PlateOffset)
		{
			d3d.PushMatrix();

			// The translation comes before the rotation, so the offset acts along the unrotated y
			// and the plate face ends up normal to y.
			d3d.Translate(0, PlateOffset);

			d3d.RotateAboutX(90);
			d3d.DrawPlate(m_plateInfo.Thickness, GetPlateContourn(), PlateTypes.EndPlate);

			d3d.PopMatrix();
		}

		private void DrawColumnWelds(Id3d d3d)
		{
			// Flange bearing front welds
			d3d.PushMatrix();

			// Each weld sits at the outer plate face, ±TotalThickness/2. Opposite X rotations make
			// the front and back welds mirror each other.
			d3d.RotateAboutY(90);
			d3d.Translate(0, -GetTotalThickness() / 2);
			d3d.RotateAboutX(90);

			if (IsCircularHollowSection())
				d3d.SectionHSSCircWelded(m_columnSection.Width, new Definitions.Elements.RWeldInfo(m_weldInfo.Weld, WeldTypeDraw.Fillet, m_weldInfo.Size));
			else
				d3d.SectionHSSRectWelded(new RSectionHssRect(m_columnSection.Width, m_columnSection.Depth, m_columnSection.T),
					new Definitions.Elements.RWeldInfo(m_weldInfo.Weld, WeldTypeDraw.Fillet, m_weldInfo.Size));

			d3d.PopMatrix();

			// Flange bearing back welds
			d3d.PushMatrix();

			d3d.RotateAboutY(90);
			d3d.Translate(0, GetTotalThickness() / 2);
			d3d.RotateAboutX(-90);

			if (IsCircularHollowSection())
				d3d.SectionHSSCircWelded(m_columnSection.Width, new Definitions.Elements.RWeldInfo(m_weldInfo.Weld, WeldTypeDraw.Fillet, m_weldInfo.Size));
			else
				d3d.SectionHSSRectWelded(new RSectionHssRect(m_columnSection.Width, m_columnSection.Depth, m_columnSection.T),
					new Definitions.Elements.RWeldInfo(m_weldInfo.Weld, WeldTypeDraw.Fillet, m_weldInfo.Size));

			d3d.PopMatrix();
		}

		private void DrawBolts(Id3d d3d)
		{
			// This push is needed because DrawRectagularPlateBolts translates and rotates without
			// restoring the matrix itself.
			d3d.PushMatrix();

			if (IsCircularHollowSection())
				DrawCircularPlateBolts(d3d);
			else
				DrawRectagularPlateBolts(d3d);

			d3d.PopMatrix();
		}

		private void DrawCircularPlateBolts(Id3d d3d)
		{
			// Position bolts on a circle around the column
			double boltPositionRadius = m_columnSection.Width / 2 + m_plateInfo.DistanceToColumn;

			// A count of zero draws no bolts. Bolts are spaced evenly at 2π/n steps starting on
			// the +x axis.
			for (int count = 0; count < m_boltInfo.BoltsNumberForCircularArray; count++)
			{
				double arcAngle = 2 * System.Math.PI / m_boltInfo.BoltsNumberForCircularArray * count;

				d3d.PushMatrix();
				// Each bolt starts at the outer plate face and is given a grip equal to the total
				// thickness of both plates.
				d3d.Translate(0, GetTotalThickness() / 2);

				d3d.RotateAboutX(-90);
				d3d.Translate(boltPositionRadius * System.Math.Cos(arcAngle),
							boltPositionRadius * System.Math.Sin(arcAngle));
			
				d3d.DrawBolt(m_boltInfo.Diameter, GetTotalThickness());

				d3d.PopMatrix();
            }
		}

		private void DrawRectagularPlateBolts(Id3d d3d)
		{

			// These transforms are left in place for both bolt groups below and are undone by the
			// PopMatrix in DrawBolts.
			d3d.Translate(0, GetTotalThickness()/2);

			d3d.RotateAboutX(-90);

			// The main group has Cols columns and exactly 2 rows, spaced RowsSpacing apart.
			var bolts = new RBoltsGroup(GetBoltInsertionPoint(), m_boltInfo.Cols, 2,
						m_boltInfo.Diameter, m_boltInfo.ColumnsSpacing, m_boltInfo.RowsSpacing,
						GetTotalThickness());

			d3d.DrawBoltsGroups(bolts);

			if (m_boltInfo.BoltOnFourSides)
			{
				// bolts on each side of the rectangular plate
				var boltsOnASide = new RBoltsGroup(GetVerticalBoltInsertionPoint(), 2, m_boltInfo.Rows,
							m_boltInfo.Diameter, m_columnSection.Depth + m_plateInfo.DistanceToColumn * 2 , m_boltInfo.ColumnsSpacing,       
							GetTotalThickness());
				d3d.DrawBoltsGroups(boltsOnASide);
			}
		}

        
        /// <summary>
        /// Draws plates, then welds, then bolts, around the column center. Every sub-step restores
        /// the matrix, so the order does not change positions.
        /// </summary>
        public void DrawSupportPointView(Id3d d3d)
		{
			// The support point will be in the center of the column section

			d3d.PushMatrix();

			d3d.DrawOrigin();

			DrawPlates(d3d);

			DrawColumnWelds(d3d);

			DrawBolts(d3d);

			d3d.PopMatrix();
		}
	}
}
