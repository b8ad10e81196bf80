using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    ///   This structure holds information about the bolt group configuration for a beam-column connection.
    /// </summary>
    public struct BoltsISectionInfo
    {
        /// <summary>
        /// Bolt, column count and bolt length are fixed after construction; only the horizontal
        /// spacing and the haunch information can change.
        /// </summary>
        private readonly Bolt mBolt;
        /// <summary>
        /// Always 2, because the constructor sets it and nothing else writes it.
        /// </summary>
        private readonly int mNrCols;
        private readonly double mBoltLength;
        /// <summary>
        /// True until AssignHaunchBoltInfo replaces it, so a section without a haunch always
        /// reports bottom flange bolts.
        /// </summary>
        private bool mIncludeBottomFlangeBoltInfo;
        /// <summary>
        /// Settable through HorizontalSpacing. Because this is a struct, setting it on a copy, such
        /// as one read from a property, leaves the original unchanged.
        /// </summary>
        private double mHorizontalSpacing;

        private RBoltGroupInfo mOuterTopBoltGroupInfo;
        private RBoltGroupInfo mInnerTopBoltGroupInfo;
        private RBoltGroupInfo mInnerBottomBoltGroupInfo;
        private RBoltGroupInfo mOuterBottomBoltGroupInfo;
        /// <summary>
        /// Both haunch groups are null until AssignHaunchBoltInfo sets them. The haunch properties
        /// read .Value, which throws InvalidOperationException while they are null, so check
        /// IncludeHaunchBoltInfo first.
        /// </summary>
        private RBoltGroupInfo? mOuterHaunchBoltGroupInfo;
        private RBoltGroupInfo? mInnerHaunchBoltGroupInfo;

        /// <summary>
        /// Counts bolt groups, not bolts: 4 flange groups, or 6 once a haunch is assigned. Only the
        /// outer haunch is checked, and IncludeBottomBeamFlangeInfo does not reduce the count.
        /// </summary>
        private int GetCount()
        {
            if (mOuterHaunchBoltGroupInfo != null)
            {
                return 6;
            }
            else
            {
                return 4;
            }
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref="BoltsISectionInfo"/> structure with the specified bolt group information.
        /// </summary>
        /// <param name="Bolt">
        /// The <see cref="Bolt"/> to use.
        /// </param>
        /// <param name="HorizontalSpacing">
        /// The horizontal spacing between bolts in a row.
        /// </param>
        /// <param name="BoltLength">
        /// The thickness of the plate where bolts will go through.
        /// </param>
        /// <param name="OuterTop">
        /// The bolt group information for the top outer flange of plate.
        /// </param>
        /// <param name="InnerTop">
        /// The bolt group information for the top inner flange of plate.
        /// </param>
        /// <param name="InnerBottom">
        /// The bolt group information for the bottom inner flange of plate.
        /// </param>
        /// <param name="OuterBottom">
        /// The bolt group information for the bottom outter flange of plate.
        /// </param>
        public BoltsISectionInfo(
            Bolt Bolt,
            double HorizontalSpacing,
            double BoltLength,
            RBoltGroupInfo OuterTop,
            RBoltGroupInfo InnerTop,
            RBoltGroupInfo InnerBottom,
            RBoltGroupInfo OuterBottom)
        {
            mBolt = Bolt;
            mHorizontalSpacing = HorizontalSpacing;
            mBoltLength = BoltLength;
            mNrCols = 2;
            mOuterTopBoltGroupInfo = OuterTop;
            mInnerTopBoltGroupInfo = InnerTop;
            mInnerBottomBoltGroupInfo = InnerBottom;
            mOuterBottomBoltGroupInfo = OuterBottom;
            mIncludeBottomFlangeBoltInfo = true;
            // Starts with no haunch. AssignHaunchBoltInfo is the only way to add one, and nothing
            // removes it afterwards.
            mOuterHaunchBoltGroupInfo = null;
            mInnerHaunchBoltGroupInfo = null;
        }

        /// <summary>
        ///   Assigns information about bolts placed alongside haunches.
        /// </summary>
        /// <param name="InnerHaunch">
        /// Information about the inner-most part of the haunch.
        /// </param>
        /// <param name="OuterHaunch">
        /// Information about the outter-most part of the haunch.
        /// </param>
        /// <param name="IncludeBottomFlangeBolts">
        /// Determines if the bolts for the bottom flange should go along with the haunch bolts (for this, the bottom flange information has to <see cref="mOuterBottomBoltGroupInfo">exist</see>).
        /// </param>
        public void AssignHaunchBoltInfo(RBoltGroupInfo InnerHaunch, RBoltGroupInfo OuterHaunch, bool IncludeBottomFlangeBolts)
        {
            // This mutates the struct, so call it on a variable, not on a copy returned from a
            // property or a readonly field, or the change is lost. A later call replaces both
            // haunch groups and the flag.
            mOuterHaunchBoltGroupInfo = OuterHaunch;
            mInnerHaunchBoltGroupInfo = InnerHaunch;
            mIncludeBottomFlangeBoltInfo = IncludeBottomFlangeBolts;
        }
        #region Elements
        /// <summary>
        ///   Gets the bolt information.
        /// </summary>
        public Bolt Bolt { get => mBolt; }

        /// <summary>
        ///   Gets the number of columns for the specified bolt group.
        /// </summary>
        public int NrCols { get => mNrCols; }

        /// <summary>
        ///   Gets the thickess of the plate where the bolts will go through.
        /// </summary>
        public double BoltLength { get => mBoltLength; }

        /// <summary>
        /// Gets or sets the horizontal spacing between bolts.
        /// </summary>
        public double HorizontalSpacing { get => mHorizontalSpacing; set => mHorizontalSpacing = value; }

        /// <summary>
        ///   Gets the amount of bolt group information contained in this struct.
        /// </summary>
        public int Count { get => GetCount(); }

        /// <summary>
        ///   Determines if the current instance has information about the haunch bolt group.
        /// </summary>
        public bool IncludeHaunchBoltInfo { get => mOuterHaunchBoltGroupInfo != null && mInnerHaunchBoltGroupInfo != null; }

        /// <summary>
        ///   Determines if the current instance has information about the tension beam flange row.
        /// </summary>
        public bool IncludeBottomBeamFlangeInfo { get => mIncludeBottomFlangeBoltInfo; }

        /// <summary>
        ///   Gets the bolt group information at the outer top position.
        /// </summary>
        public RBoltGroupInfo OuterTopBoltGroupInfo { get => mOuterTopBoltGroupInfo; }

        /// <summary>
        ///   Gets the bolt group information at the inner top position.
        /// </summary>
        public RBoltGroupInfo InnerTopBoltGroupInfo { get => mInnerTopBoltGroupInfo; }

        /// <summary>
        ///   Gets the bolt group information at the inner bottom position.
        /// </summary>
        public RBoltGroupInfo InnerBottomBoltGroupInfo { get => mInnerBottomBoltGroupInfo; }

        /// <summary>
        ///   Gets the bolt group information at the inner haunch position.
        /// </summary>
        public RBoltGroupInfo InnerHaunchBoltGroupInfo { get => mInnerHaunchBoltGroupInfo.Value; }

        /// <summary>
        ///   Gets the bolt group information at the outer haunch position.
        /// </summary>
        public RBoltGroupInfo OuterHaunchBoltGroupInfo { get => mOuterHaunchBoltGroupInfo.Value; }

        /// <summary>
        ///   Gets the bolt group information at the outer bottom position.
        /// </summary>
        public RBoltGroupInfo OuterBottomBoltGroupInfo
        {
            get
            {
                // With a haunch, the outer haunch group stands in for the outer bottom group.
                // OuterBottomBoltGroupInfoRowCount still reads the stored outer bottom group, so
                // the two can differ once a haunch is assigned.
                if (mOuterHaunchBoltGroupInfo != null)
                {
                    return mOuterHaunchBoltGroupInfo.Value;
                }
                else
                {
                    return mOuterBottomBoltGroupInfo;
                }
            }
        }

        /// <summary>
        ///   Gets the row count for the outer top part of the connection.
        /// </summary>
        public int OuterTopBoltGroupInfoRowCount { get => mOuterTopBoltGroupInfo.RowCount; }

        /// <summary>
        ///   Gets the row count for the inner top part of the connection.
        /// </summary>
        public int InnerTopBoltGroupInfoRowCount { get => mInnerTopBoltGroupInfo.RowCount; }

        /// <summary>
        ///   Gets the row count for the outer bottom part of the connection.
        /// </summary>
        public int OuterBottomBoltGroupInfoRowCount { get => mOuterBottomBoltGroupInfo.RowCount; }

        /// <summary>
        ///   Gets the row count for the inner bottom part of the connection.
        /// </summary>
        public int InnerBottomBoltGroupInfoRowCount { get => mInnerBottomBoltGroupInfo.RowCount; }

        /// <summary>
        ///   Gets the row count for the inner haunch part of the connection.
        /// </summary>
        public int InnerHaunchBoltGroupInfoRowCount { get => mInnerHaunchBoltGroupInfo.Value.RowCount; }
        #endregion
    }
}
