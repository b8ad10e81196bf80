using System.Linq;

using ConnectionDesignFramework.Database;

using MathExtensions;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    ///   This structure contains information about rows of bolt groups that will go on the outside (near the beam flange) of a <see cref="RBolt4IBeamBasePlateInfo">4 bolt base plate</see>.
    /// </summary>
    public struct RBoltGroupInfoAlert
    {
        /// <summary>
        /// REEPBoltsLeverArmsInfo and RMEPBoltsLeverArmsInfo copy RowCount, VerticalSpacing and
        /// DistanceToBeamFlange when they are built, so setting RowCount afterwards does not change
        /// arms already computed.
        /// </summary>
        private readonly TValueAlertInt FRowCount;
        private readonly double FVerticalSpacing;
        private readonly double FDistanceToBeamFlange;

        private int GetRowCount()
        {
            return FRowCount.Value;
        }

        private void SetRowCount(int Value)
        {
            FRowCount.Value = Value;
        }

        /// <summary>
        ///   Creates a new instance of a <see cref="RBoltGroupInfoAlert"/>.
        /// </summary>
        /// <param name="RowCount">
        /// The row count of the bolt group
        /// </param>
        /// <param name="VerticalSpacing">
        /// This is also known as the vertical distance
        /// </param>
        /// <param name="DistanceToBeamFlange">
        /// The distance from the edge of the tension flange on the beam
        /// </param>
        public RBoltGroupInfoAlert(TValueAlertInt RowCount, double VerticalSpacing, double DistanceToBeamFlange)
        {
            // Values are stored as given with no check. REEPBoltsLeverArmsInfo takes its four-bolt
            // layout only when both groups have exactly one row. RMEPBoltsLeverArmsInfo gives zero
            // inside arms for a row count of zero or less.
            FRowCount = RowCount;
            FVerticalSpacing = VerticalSpacing;
            FDistanceToBeamFlange = DistanceToBeamFlange;
        }

        /// <summary>
        ///   Gets or sets the row count of bolt group.
        /// </summary>
        /// <remarks>
        /// The row count determines how many rows of bolts will be placed on the vertical axis, starting from the closest point to the beam flange.
        /// </remarks>
        public int RowCount { get => GetRowCount(); set => SetRowCount(value); }

        /// <summary>
        ///   Gets the vertical spacing of the bolts group.
        /// </summary>
        /// <remarks>
        /// The vertical spacing determines the spacing between two bolts in the same column but on different rows.
        /// </remarks>
        public double VerticalSpacing { get => FVerticalSpacing; }

        /// <summary>
        ///   Gets the distance of the top bolt from the tension beam flange.
        /// </summary>
        /// <remarks>
        /// The distance determines the distance between the closest bolt to the tension flange of the beam when the scenario is a four-bolt connection.
        /// </remarks>
        public double DistanceToBeamFlange { get => FDistanceToBeamFlange; }
    }
}
