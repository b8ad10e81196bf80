namespace SteelFrameConnectionElements.Definitions.DataReport
{
    /// <summary>
    /// Support line of a moment end plate report: section and material names.
    /// </summary>
    public struct RDataReportSupport
    {
        private readonly string FSectionName;
        private readonly string FMaterialName;

        public RDataReportSupport(string SectionName, string MaterialName)
        {
            FSectionName = SectionName;
            FMaterialName = MaterialName;
        }

        public string SectionName { get => FSectionName; }
        public string MaterialName { get => FMaterialName; }
    }
}
