// Stand-in for the reporting library: the bands of DevExpress.XtraReports.UI (margins, headers, footers, detail,
// groups and nested detail reports with their data source), written from the project's callers. The order in which
// bands print and how rows are taken from a data source is in ReportDocumentBuilder.
using System;

namespace DevExpress.XtraReports.UI
{
    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry }

    public enum GroupUnion { None, WithFirstDetail }

    /// <summary>A horizontal strip of the report that holds controls.</summary>
    public class Band : XRControl
    {
        public bool Expanded { get; set; } = true;
        public PageBreak PageBreak { get; set; }
        public bool KeepTogetherWithDetailReports { get; set; }
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class ReportHeaderBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }

    /// <summary>Printed at the top of the document.</summary>
    public class PageHeaderBand : Band
    {
    }

    /// <summary>Printed at the end of the document.</summary>
    public class PageFooterBand : Band
    {
    }

    /// <summary>Printed once per row of its report's data source.</summary>
    public class DetailBand : Band
    {
    }

    public class GroupBand : Band
    {
        public bool RepeatEveryPage { get; set; }
        public int Level { get; set; }
    }

    /// <summary>Printed before the detail rows of its report; higher levels print first.</summary>
    public class GroupHeaderBand : GroupBand
    {
        public GroupUnion GroupUnion { get; set; }
    }

    /// <summary>Printed after the detail rows of its report.</summary>
    public class GroupFooterBand : GroupBand
    {
    }

    public class BandCollection : XRControlCollectionBase<Band>
    {
        internal BandCollection(XRControl owner)
            : base(owner)
        {
        }

        public Band GetBandByType(Type bandType)
        {
            foreach (Band band in this)
            {
                if (bandType.IsInstanceOfType(band))
                {
                    return band;
                }
            }
            return null;
        }
    }

    public class ReportPrintOptions
    {
        public bool PrintOnEmptyDataSource { get; set; } = true;
        public int DetailCountOnEmptyDataSource { get; set; } = 1;
    }

    public delegate void DataSourceRowEventHandler(object sender, DataSourceRowEventArgs e);

    public class DataSourceRowEventArgs : EventArgs
    {
        internal DataSourceRowEventArgs(int currentRow, int rowCount)
        {
            CurrentRow = currentRow;
            RowCount = rowCount;
        }

        public int CurrentRow { get; private set; }
        public int RowCount { get; private set; }
    }

    /// <summary>
    /// A report or detail report: bands printed over the rows of DataSource / DataMember. DataMember names a table
    /// of a DataSet, or a path of relations from a table ("Girders.GirderPOI"); a detail report whose path starts
    /// with its master's path prints the child rows of the master's current row.
    /// </summary>
    public class XtraReportBase : Band
    {
        public XtraReportBase()
        {
            Bands = new BandCollection(this);
        }

        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();

        public event DataSourceRowEventHandler DataSourceRowChanged;

        public void SuspendLayout()
        {
        }

        public void ResumeLayout()
        {
        }

        internal void RaiseDataSourceRowChanged(int row, int count)
        {
            DataSourceRowChanged?.Invoke(this, new DataSourceRowEventArgs(row, count));
        }
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }
}
