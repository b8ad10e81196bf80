using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Bentley.SXPlatform.Constructs.PreviewReport;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;

namespace Bentley.SXPlatform.DesktopControls.PreviewReport
{
    /// <summary>Builds a report from the report entities: tables, header labels, images, page headers, spacing and page breaks.</summary>
    public interface IReportRenderer
    {
        int AddTable(ReportGeneralTableEntity table);
        int CreateHeaderLabel(Guid id, string header, ISxTextStyle headerStyleName);
        int AddImage(Guid id, string header, System.Drawing.Image img, int wd, int ht, ItemAlignment align, int indent, bool hasFooter);
        void AddPageHeader(PageHeader pgHeader);
        void EnterSpace(int unit);
        void ForcePageBreak();
    }

    /// <summary>The running position of a band of the report, kept in the band's Tag under the key of its entity.</summary>
    internal class ReportItemInfo
    {
        public Guid Key { get; set; }

        public int CurPos { get; set; }
    }

    /// <summary>How the values of one unit type are shown: converted by a factor, with a precision, under a unit name.</summary>
    public class FormatDescriptor
    {
        public FormatDescriptor(double conversionFactor, int precision, string unitName)
        {
            ConversionFactor = conversionFactor;
            Precision = precision;
            UnitName = unitName;
        }

        public double ConversionFactor { get; }

        public int Precision { get; }

        public string UnitName { get; }
    }

    /// <summary>Format descriptors by unit type name.</summary>
    public class FormatDescriptorCollection : Dictionary<string, FormatDescriptor>
    {
    }

    /// <summary>The preview of a report: the printing control that shows the current report's document.</summary>
    internal class PreviewReportControl : UserControl
    {
        public PreviewReportControl()
        {
            PrintControl = new PrintControl { Dock = DockStyle.Fill };
            Controls.Add(PrintControl);
        }

        public PrintControl PrintControl { get; }

        public Report Report { get; private set; }

        public PrintingSystemBase PrintSystem
        {
            get { return Report.PrintingSystem; }
        }

        /// <summary>A new, empty report, shown by the printing control.</summary>
        public void CreateReport()
        {
            Report = new Report();
            PrintControl.PrintingSystem = Report.PrintingSystem;
        }
    }
}
