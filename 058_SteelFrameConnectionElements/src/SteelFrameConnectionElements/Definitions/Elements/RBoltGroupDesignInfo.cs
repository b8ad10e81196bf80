using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements.Definitions.Elements;

using MathExtensions;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    ///   This structure holds information about bolt hole distribution.
    /// </summary>
    public struct RBoltGroupDesignInfo
    {
        #region Fields
        private readonly Bolt FBolt;
        /// <summary>
        /// RowCount goes through TValueAlertInt and is the only member with a setter. Bolt, column
        /// count, spacing and flange distance stay fixed after construction.
        /// </summary>
        private readonly TValueAlertInt FRowCount;
        private readonly int FColCount;
        private readonly double FVerticalSpacing;
        private readonly double FDistToBeamFlange;

        /// <summary>
        ///   Gets the row count.
        /// </summary>
        private int GetRowCount()
        {
            return FRowCount.Value;
        }

        /// <summary>
        ///   Sets the row count.
        /// </summary>
        private void SetRowCount(int Value)
        {
            // No range is enforced here; the new count is whatever TValueAlertInt.Value takes.
            FRowCount.Value = Value;
        }
        #endregion

        #region Constructor
        /// <summary>
        ///   Initializes a new instance of the <see cref="RBoltGroupDesignInfo"/> struct.
        /// </summary>
        /// <param name="Bolt">
        /// The <see cref="Bolt"/> to use.
        /// </param>
        /// <param name="RowCount">
        /// The number of rows.
        /// </param>
        /// <param name="ColCount">
        /// The number of columns.
        /// </param>
        /// <param name="VerticalSpacing">
        /// The vertical spacing in the unit system.
        /// </param>
        /// <param name="DistToBeamFlange">
        /// The distance to the beam's flange in the unit system.
        /// </param>
        public RBoltGroupDesignInfo(Bolt Bolt, TValueAlertInt RowCount, int ColCount, double VerticalSpacing, double DistToBeamFlange)
        {
            // Values are stored as given. Zero or negative row and column counts and negative
            // spacing are accepted without a check, and ColCount does not change when RowCount is
            // set.
            FBolt = Bolt;
            FRowCount = RowCount;
            FColCount = ColCount;
            FVerticalSpacing = VerticalSpacing;
            FDistToBeamFlange = DistToBeamFlange;
        }
        #endregion Constructor

        #region Properties
        /// <summary>
        ///   Gets the <see cref="Bolt"/>.
        /// </summary>
        public Bolt Bolt { get => FBolt; }

        /// <summary>
        ///   Gets or sets the number of bolt rows.
        /// </summary>
        public int RowCount { get => GetRowCount(); set => SetRowCount(value); }

        /// <summary>
        ///   Gets the number of bolt columns.
        /// </summary>
        public int ColCount { get => FColCount; }

        /// <summary>
        ///   Gets the vertical spacing of the bolt group.
        /// </summary>
        public double VerticalSpacing { get => FVerticalSpacing; }

        /// <summary>
        ///   Gets the distance from the center of the first bolt to the corresponding flange of the connected beam.
        /// </summary>
        public double DistToBeamFlange { get => FDistToBeamFlange; }
        #endregion Properties
    }
}
