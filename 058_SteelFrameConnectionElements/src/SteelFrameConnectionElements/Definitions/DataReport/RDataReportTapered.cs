namespace SteelFrameConnectionElements.Definitions.DataReport
{
    /// <summary>
    /// Taper line of a moment end plate report: initial and final depth, length and how the
    /// flanges are aligned.
    /// </summary>
    public struct RDataReportTapered
    {
        private readonly double FInitialDepth;
        private readonly double FFinalDepth;
        private readonly double FLength;
        private readonly TaperedAlignment FAlignment;

        public RDataReportTapered(double InitialDepth, double FinalDepth, double Length, TaperedAlignment Alignment)
        {
            FInitialDepth = InitialDepth;
            FFinalDepth = FinalDepth;
            FLength = Length;
            FAlignment = Alignment;
        }

        public double InitialDepth { get => FInitialDepth; }
        public double FinalDepth { get => FFinalDepth; }
        public double Length { get => FLength; }
        public TaperedAlignment Alignment { get => FAlignment; }
    }
}
