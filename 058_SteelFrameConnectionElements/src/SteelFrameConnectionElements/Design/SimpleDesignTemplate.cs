/*
 * Writes a connection design report in a fixed order: warnings and notes, an optional loads table,
 * a Dimensions section with geometry warnings, then a Capacities section with design warnings and
 * the strength ratio. The design object supplies the content, and the designer opens and closes
 * each section.
 */
using ConnectionDesignFramework.Design;
using LanguageReport = SteelFrameConnectionElements.LanguageStrings.LanguageReport;
using FrameworkLanguageReport = ConnectionDesignFramework.LanguageStrings.LanguageReport;
using ConnectionDesignFramework.Reports;

namespace SteelFrameConnectionElements.Design
{
    public class SimpleDesignTemplate
    {
        private readonly ConnectionDesigner m_designer;
        private readonly IDesignReport m_design;
        private readonly IDataTable m_loads;

        public SimpleDesignTemplate(ConnectionDesigner designer, IDesignReport design, IDataTable loads)
        {
            this.m_designer = designer;
            this.m_design = design;
            this.m_loads = loads;
        }

        public void Report()
        {
            // Collected before any section is written, so the later ReportWarnings calls have them
            // to report.
            this.m_design.CollectWarnings();
            this.m_design.CollectNotes();

            // With no loads table, the report starts directly at Dimensions.
            if (this.m_loads != null)
                this.m_designer.ReportDataTable(LanguageReport.Loads, this.m_loads);

            this.m_designer.ReportBegin(EParagraphType.Text, LanguageReport.Dimensions);
            try
            {
                this.m_design.ReportGeometry();
                this.m_designer.ReportWarnings(this.m_design, WarningTypes.Geometry);
            }
            finally { this.m_designer.ReportEnd(); }

            this.m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Capacities);
            // The push comes before the try, so the finally block pops only a pushed entry; pop
            // and ReportEnd run even if reporting throws, keeping push/pop and begin/end paired.
            this.m_designer.PushCriticalCapacity();
            try
            {
                this.m_design.ReportCapacities();
                this.m_designer.ReportWarnings(this.m_design, WarningTypes.Design);

                this.m_designer.ReportRatio(FrameworkLanguageReport.StrengthRatioHeading);
            }
            finally
            {
                this.m_designer.PopCriticalCapacity();
                this.m_designer.ReportEnd();
            }
        }
    }
}
