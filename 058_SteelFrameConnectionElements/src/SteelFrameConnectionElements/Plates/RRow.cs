namespace SteelFrameConnectionElements.Plates
{
    /// <summary>
    /// A bolt row at height Y; the Tag is passed through untouched here.
    /// </summary>
    public struct RRow
    {
        readonly double FY;
        readonly int FTag;

        #region " public properties "

        /// <summary>
        /// Gets the y.
        /// </summary>
        /// <value>
        /// The y.
        /// </value>
        public double Y
        {
            get { return FY; }
        }

        /// <summary>
        /// Gets the tag.
        /// </summary>
        /// <value>
        /// The tag.
        /// </value>
        public int Tag
        {
            get { return FTag; }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="RRow"/> struct.
        /// </summary>
        /// <param name="Y">The y.</param>
        /// <param name="Tag">The tag.</param>
        public RRow(double Y, int Tag)
        {
            FY = Y;
            FTag = Tag;
        }

    }
}
