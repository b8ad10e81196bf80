using System.Windows;

namespace Bentley.SXPlatform.DesktopControls.Worksheet.Drawing
{
    /// <summary>
    /// Represents a cell geometry, useful for measurements in the cell
    /// </summary>
    internal struct CellGeometry
    {
        /// <summary>
        /// Left
        /// </summary>
        public double X { get; private set; }
        /// <summary>
        /// Top
        /// </summary>
        public double Y { get; private set; }
        /// <summary>
        /// Column width
        /// </summary>
        public double Width { get; private set; }
        /// <summary>
        /// Column height
        /// </summary>
        public double Height { get; private set; }

        /// <summary>
        /// Initializes a cell grid object
        /// </summary>
        /// <param name="X">Left</param>
        /// <param name="Y">Top</param>
        /// <param name="Width">Cell width</param>
        /// <param name="Height">Cell Height</param>
        public CellGeometry(double X, double Y, double Width, double Height)
            : this()
        {
            // X and Y are the top-left corner in screen units, unlike CellPoint which holds row
            // and column indexes.
            this.X = X;
            this.Y = Y;
            this.Width = Width;
            this.Height = Height;
        }


        /// <summary>
        /// Returns if either the right or the bottom position is zero
        /// </summary>
        /// <returns>true if X1 or Y1 is zero</returns>
        public bool IsNull()
        {
            // A geometry counts as null when its right or bottom edge is at zero; CreateNull gives
            // 0 + 0 for both, and a real cell at X = -10 with Width 10 would also test as null.
            return (X1 == 0) || (Y1 == 0);
        }

        /// <summary>
        /// Location X mapped to the total width
        /// </summary>
        public double X1
        {
            get { return X + Width; }
        }

        /// <summary>
        /// Location Y mapped to the total height
        /// </summary>
        public double Y1
        {
            get { return Y + Height; }
        }

        /// <summary>
        /// Creates a Rect object out of the current cell geometry
        /// </summary>
        /// <returns>a System.Windows.Rect object</returns>
        public Rect Rect()
        {
            // System.Windows.Rect throws for negative width or height, so Width and Height must
            // not be negative here.
            return new Rect(X, Y, Width, Height);
        }
        /// <summary>
        /// Create an empty cell geometry(0,0,0,0)
        /// </summary>
        /// <returns>an empty instance of the CellGeometry object</returns>
        public static CellGeometry CreateNull()
        {
            return new CellGeometry(0, 0, 0, 0);
        }
    }
}
