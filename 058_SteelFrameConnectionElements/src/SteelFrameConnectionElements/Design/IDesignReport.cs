namespace SteelFrameConnectionElements.Design
{
    /// <summary>
    /// A design that the report templates drive: it collects its warnings and notes, then writes
    /// its geometry and capacity paragraphs under the title of its Location (0 for none).
    /// </summary>
    public interface IDesignReport
    {
        int Location { get; }
        void CollectWarnings();
        void CollectNotes();
        void ReportGeometry();
        void ReportCapacities();
    }

    /// <summary>
    /// A design whose report has a block of special requirements between the dimensions and the
    /// capacities.
    /// </summary>
    public interface IDesignReportForSpecialRequirements : IDesignReport
    {
        void ReportSpecialRequirements();
    }
}
