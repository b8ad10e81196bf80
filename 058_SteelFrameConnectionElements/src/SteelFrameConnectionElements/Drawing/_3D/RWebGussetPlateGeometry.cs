/*
 * Immutable values for one web gusset plate: length, width, thickness and insertion point.
 * TBeamWebStiffenersDraw3D builds a rectangular outline from Length and Width. It places the plate
 * at the insertion point's x and y and offsets it by its z.
 */
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public struct RWebGussetPlateGeometry
    {
        #region Fields

        private readonly double FLength;

        private readonly double FWidth;

        private readonly double FThickness;

        private readonly xyz FInsertionPoint;

        #endregion

        #region Constructors

        public RWebGussetPlateGeometry(double Length, double Width, double Thickness, xyz InsertionPoint)
        {
            FLength = Length;
            FWidth = Width;
            FThickness = Thickness;
            FInsertionPoint = InsertionPoint;
        }

        #endregion

        #region Public properties

        public double Length => FLength;

        public double Width => FWidth;

        public double Thickness => FThickness;

        public xyz InsertionPoint => FInsertionPoint;

        #endregion
    }
}
