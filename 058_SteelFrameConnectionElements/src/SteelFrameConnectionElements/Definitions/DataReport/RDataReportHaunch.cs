namespace SteelFrameConnectionElements.Definitions.DataReport
{
    /// <summary>
    /// Haunch line of a moment end plate report: section name, depth at the beam, final depth and
    /// length.
    /// </summary>
    public struct RDataReportHaunch
    {
        private readonly string FSectionName;
        private readonly double FInitialDepth;
        private readonly double FFinalDepth;
        private readonly double FLength;

        public RDataReportHaunch(string SectionName, double InitialDepth, double FinalDepth, double Length)
        {
            FSectionName = SectionName;
            FInitialDepth = InitialDepth;
            FFinalDepth = FinalDepth;
            FLength = Length;
        }

        public string SectionName { get => FSectionName; }
        public double InitialDepth { get => FInitialDepth; }
        public double FinalDepth { get => FFinalDepth; }
        public double Length { get => FLength; }
    }
}
