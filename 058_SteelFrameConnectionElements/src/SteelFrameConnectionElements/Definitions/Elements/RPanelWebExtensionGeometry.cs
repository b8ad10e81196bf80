namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// Geometry of the panel web extension of a knee: how far the panel runs toward the column and
    /// the beam, the flange thicknesses it meets, the beam slope, where the bolted plate lies and
    /// whether a beam frames in from the other side.
    /// </summary>
    public struct RPanelWebExtensionGeometry
    {
        private readonly double FPanelLengthToColumn;
        private readonly double FPanelLengthToBeam;
        private readonly double FColumnFlangeThickness;
        private readonly double FBeamFlangeThickness;
        private readonly double FBeamSlopeAngle;
        private readonly PlateDirection FBoltedPlateLocation;
        private readonly bool FHasOppositeConnection;

        public RPanelWebExtensionGeometry(double PanelLengthToColumn, double PanelLengthToBeam, double ColumnFlangeThickness, double BeamFlangeThickness,
            double BeamSlopeAngle, PlateDirection BoltedPlateLocation, bool HasOppositeConnection)
        {
            FPanelLengthToColumn = PanelLengthToColumn;
            FPanelLengthToBeam = PanelLengthToBeam;
            FColumnFlangeThickness = ColumnFlangeThickness;
            FBeamFlangeThickness = BeamFlangeThickness;
            FBeamSlopeAngle = BeamSlopeAngle;
            FBoltedPlateLocation = BoltedPlateLocation;
            FHasOppositeConnection = HasOppositeConnection;
        }

        public double PanelLengthToColumn { get => FPanelLengthToColumn; }
        public double PanelLengthToBeam { get => FPanelLengthToBeam; }
        public double ColumnFlangeThickness { get => FColumnFlangeThickness; }
        public double BeamFlangeThickness { get => FBeamFlangeThickness; }
        public double BeamSlopeAngle { get => FBeamSlopeAngle; }
        public PlateDirection BoltedPlateLocation { get => FBoltedPlateLocation; }
        public bool HasOppositeConnection { get => FHasOppositeConnection; }
    }
}
