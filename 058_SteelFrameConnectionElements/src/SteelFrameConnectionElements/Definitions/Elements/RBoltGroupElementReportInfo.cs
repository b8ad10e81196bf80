using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    ///   This structure contains information about elements within a bolt group.
    /// </summary>
    /// <remarks>
    /// This structure is useful to collect information about an element for reporting proposes.
    /// </remarks>
    public struct RBoltGroupElementReportInfo
    {
        /// <summary>
        /// Report values only. All are copied as passed with no check, so names and locations may
        /// be null and counts need not match any bolt group.
        /// </summary>
        private readonly string FBoltName;
        private readonly BoltGrade FBoltGrade;
        private readonly int FRowCount;
        private readonly int FColumnCount;
        /// <summary>
        /// Length and Diameter carry whatever unit the caller uses; nothing here converts them.
        /// </summary>
        private readonly double FLength;
        private readonly double FDiameter;
        private readonly string mConnectorLocation;
        private readonly string mElementLocation;

        /// <summary>
        ///   Initializes a new instance of the structure <see cref="RBoltGroupElementReportInfo"/>.
        /// </summary>
        public RBoltGroupElementReportInfo(
            string BoltName, BoltGrade BoltGrade, int RowCount, int ColumnCount, double Length, double Diameter,
            string ConnectorLocation, string ElementLocation)
        {
            // A default instance has null strings and zero counts and sizes.
            FBoltName 
                = BoltName;

            FBoltGrade
                = BoltGrade;

            FRowCount 
                = RowCount;

            FColumnCount
                = ColumnCount;

            FLength 
                = Length;

            FDiameter = Diameter;

            mConnectorLocation = ConnectorLocation;

            mElementLocation = ElementLocation;
        }

        /// <summary>
        ///   Gets the name of the bolt object.
        /// </summary>
        public string BoltName { get => FBoltName; }

        /// <summary>
        ///   Gets the grade of the bolt object.
        /// </summary>
        public BoltGrade BoltGrade { get => FBoltGrade; }

        /// <summary>
        ///   Gets the number of rows of the bolt group.
        /// </summary>
        public int RowCount { get => FRowCount; }

        /// <summary>
        ///   Gets the number of columns of the bolt group.
        /// </summary>
        public int ColumnCount { get => FColumnCount; }

        /// <summary>
        ///   Gets the length of the bolt.
        /// </summary>
        public double Length { get => FLength; }

        /// <summary>
        ///   Gets the diameter of the bolt.
        /// </summary>
        public double Diameter { get => FDiameter; }

        /// <summary>
        ///   Gets the connector element location.
        /// </summary>
        public string ConnectorLocation { get => mConnectorLocation; }

        /// <summary>
        ///   Gets the target element location.
        /// </summary>
        public string ElemnetLocation { get => mElementLocation; }
    }
}
