namespace SteelFrameConnectionElements.Definitions.DataReport
{
    /// <summary>
    /// Weld line of a moment end plate report: the beam top flange, bottom flange and web weld
    /// sizes.
    /// </summary>
    public struct RDataReportWelds
    {
        private readonly double FTopFlangeWeldSize;
        private readonly double FBottomFlangeWeldSize;
        private readonly double FWebWeldSize;

        public RDataReportWelds(double TopFlangeWeldSize, double BottomFlangeWeldSize, double WebWeldSize)
        {
            FTopFlangeWeldSize = TopFlangeWeldSize;
            FBottomFlangeWeldSize = BottomFlangeWeldSize;
            FWebWeldSize = WebWeldSize;
        }

        public double TopFlangeWeldSize { get => FTopFlangeWeldSize; }
        public double BottomFlangeWeldSize { get => FBottomFlangeWeldSize; }
        public double WebWeldSize { get => FWebWeldSize; }
    }
}
