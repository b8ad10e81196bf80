namespace Bentley.SXPlatform.DesktopControls.Worksheet.Drawing
{
    /// <summary>  
    /// Point value used for indexing purposed, measured in rows,columns 
    /// </summary>
    internal struct CellPoint
    {
        /// <summary>
        /// Represents the X value of the point
        /// </summary>
        public int X { get; private set; }
        /// <summary>
        /// Represents the Y value of the point
        /// </summary>
        public int Y { get; private set; }

        /// <summary>
        /// Initializes a new instance of the CellPoint structure with 
        /// specific values.
        /// </summary>
        /// <param name="X">
        /// A 32-bit signed integer that represents the X value of the new
        /// point
        /// </param>
        /// <param name="Y">
        /// A 32-bit signed integer that represents the Y value of the new
        /// point
        /// </param>
        public CellPoint(int X, int Y) : this()
        {
            // X is the column index and Y the row index, matching how BlockRect builds points from
            // Left and Top.
            this.X = X;
            this.Y = Y;
        }

        /// <summary>
        /// Returns true when x=-1 and y=-1
        /// </summary>
        public bool IsEmpty
        {
            // (-1,-1) marks no cell; a point with only one coordinate at -1 is not empty.
            get { return (X == -1) && (Y == -1); }
        }

        /// <summary>
        /// Returns true if the X and Y of other are both equal to the the current values
        /// </summary>
        /// <param name="Other">Another instance of CellPint to compare to the current instance</param>
        /// <returns>true when the two instances have the X and Y respectively equal</returns>
        public bool EqualTo(CellPoint Other)
        {
            return EqualTo(Other.X, Other.Y);
        }

        /// <summary>
        /// Returns true if the X and Y of other are both equal to the the current values
        /// </summary>
        /// <param name="X">the value to be asserted as equal to the current X value</param>
        /// <param name="Y">the value to be asserted as equal to the current Y value</param>
        /// <returns>true when the two instances have the X and Y respectively equal</returns>
        public bool EqualTo(int X, int Y)
        {
            return (this.X == X) && (this.Y == Y);
        }

        /// <summary>
        /// Offsets both values X and Y of the current instance
        /// </summary>
        /// <param name="XOffset">offset to increase the Current X value</param>
        /// <param name="YOffset">offset to increase the Current Y value</param>
        public void Offset(int XOffset, int YOffset)
        {
            // CellPoint is a struct, so Offset changes only this copy; calling it on a copy
            // returned by a property leaves the source unchanged.
            X += XOffset;
            Y += YOffset;
        }

        /// <summary>
        /// Creates a new instance of CellPoint with X=-1 and Y=-1(empty instance)
        /// </summary>
        /// <returns>an empty instance of CellPoint</returns>
        public static CellPoint CreateEmpty()
        {
            // Use this rather than the default constructor, which gives (0,0), a valid cell.
            return new CellPoint(-1, -1);
        }

        /// <summary>
        /// Overrides the instance ToString() method,
        /// to print the current X and Y values
        /// </summary>
        /// <returns>a string object representing the cell point</returns>
        public override string ToString()
        {
            return $"{X}, {Y}";
        }
    }
}
