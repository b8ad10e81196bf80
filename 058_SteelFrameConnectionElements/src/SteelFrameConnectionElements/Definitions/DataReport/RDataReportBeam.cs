namespace SteelFrameConnectionElements.Definitions.DataReport
{
    /// <summary>
    /// Beam lines of a moment end plate report: section and material names, slope, three further
    /// report fields that the joints leave at zero, and the beam's location code (1 left, 2 right).
    /// </summary>
    public struct RDataReportBeam
    {
        private readonly string FSectionName;
        private readonly string FMaterialName;
        private readonly double FSlopeAngle;
        private readonly int FField1;
        private readonly int FField2;
        private readonly int FField3;
        private readonly int FLocation;

        public RDataReportBeam(string SectionName, string MaterialName, double SlopeAngle, int Field1, int Field2, int Field3, int Location)
        {
            FSectionName = SectionName;
            FMaterialName = MaterialName;
            FSlopeAngle = SlopeAngle;
            FField1 = Field1;
            FField2 = Field2;
            FField3 = Field3;
            FLocation = Location;
        }

        public string SectionName { get => FSectionName; }
        public string MaterialName { get => FMaterialName; }
        public double SlopeAngle { get => FSlopeAngle; }
        public int Field1 { get => FField1; }
        public int Field2 { get => FField2; }
        public int Field3 { get => FField3; }
        public int Location { get => FLocation; }
    }
}
