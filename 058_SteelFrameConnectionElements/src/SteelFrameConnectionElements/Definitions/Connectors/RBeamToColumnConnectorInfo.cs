/*
 * Holds one immutable set of beam-side connector values. The constructor sets every field once,
 * and the properties only read them, so a copy cannot be changed after it is made. Because it is a
 * struct, default(RBeamToColumnConnectorInfo) exists without the constructor, with a null Bolt and
 * zero sizes and counts. Callers that may receive a default value need to allow for that.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Design data of the beam-side connector of a moment connection to a column: its kind, how it
    /// is fastened to the beam, its bolts and holes, plate sizes and weld size.
    /// </summary>
    public struct RBeamToColumnConnectorInfo
    {
        private readonly Bolt FBolt;
        private readonly MomentConnectorTypes FConnectorType;
        private readonly ConnectionTypes FConnectionType;
        private readonly int FNcol;
        private readonly HoleTypes FHoleType;
        private readonly double FThickness;
        private readonly double FLength;
        private readonly double FWidth;
        private readonly double FSpaH;
        private readonly double FWeldSize;
        private readonly SlotDirection FVertSlot;

        /// <summary>
        /// Stores each argument as given, with no checks. Zero or negative sizes and a null Bolt
        /// pass straight through to the properties.
        /// </summary>
        public RBeamToColumnConnectorInfo(Bolt Bolt, MomentConnectorTypes ConnectorType, ConnectionTypes ConnectionType, int Ncol, HoleTypes HoleType,
            double Thickness, double Length, double Width, double SpaH, double WeldSize, SlotDirection VertSlot)
        {
            FBolt = Bolt;
            FConnectorType = ConnectorType;
            FConnectionType = ConnectionType;
            FNcol = Ncol;
            FHoleType = HoleType;
            FThickness = Thickness;
            FLength = Length;
            FWidth = Width;
            FSpaH = SpaH;
            FWeldSize = WeldSize;
            FVertSlot = VertSlot;
        }

        /// <summary>
        /// Only the Bolt reference is stored, so changes made to that Bolt object later show
        /// through this property.
        /// </summary>
        public Bolt Bolt { get => FBolt; }
        public MomentConnectorTypes ConnectorType { get => FConnectorType; }
        public ConnectionTypes ConnectionType { get => FConnectionType; }
        public int Ncol { get => FNcol; }
        public HoleTypes HoleType { get => FHoleType; }
        public double Thickness { get => FThickness; }
        public double Length { get => FLength; }
        public double Width { get => FWidth; }
        public double SpaH { get => FSpaH; }
        public double WeldSize { get => FWeldSize; }
        public SlotDirection VertSlot { get => FVertSlot; }
    }
}
