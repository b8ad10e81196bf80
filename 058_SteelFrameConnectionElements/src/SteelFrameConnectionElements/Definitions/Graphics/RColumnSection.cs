/*
 * Immutable column-section description for drawing. It holds a jagged array of outline points, the
 * section shape, and two dimensions named longitudinal and transversal.
 */
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Design;

namespace SteelFrameConnectionElements.Definitions.Graphics
{
    public struct RColumnSection
    {
        private readonly xyz[][] FColumnBorder;
        private readonly SectionShapes FColumnShape;
        private readonly double FColumnLongitudinal;
        private readonly double FColumnTransversal;
        public RColumnSection(xyz[][] ColumnBorder, SectionShapes Shape, double ColumnLongitudinal, double ColumnTransversal)
        {
            FColumnBorder = ColumnBorder;
            FColumnShape = Shape;
            FColumnLongitudinal = ColumnLongitudinal;
            FColumnTransversal = ColumnTransversal;
        }

        public SectionShapes Shape
        {
            get { return FColumnShape; }
        }

        /// <summary>
        /// Returns the stored array reference, so a caller that edits the inner point arrays
        /// changes what every copy of this struct sees.
        /// </summary>
        public xyz[][] Border
        {
            get { return FColumnBorder; }
        }
        public double ColumnLongitudinal
        {
            get { return FColumnLongitudinal; }
        }
        public double ColumnTransversal
        {
            get { return FColumnTransversal; }
        }
    }
}
