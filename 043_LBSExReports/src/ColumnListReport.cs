/*
 * Prints a landscape list of one query's rows. The derived class supplies the query, and
 * optionally trims the rows, through Query and Listed. Just before printing, the BeforePrint
 * handler stamps the page header and runs the query against DataBasePath. It then makes the result
 * the report's data source and rebuilds the header row and the value row with one cell per result
 * column. Because all of this happens at print time, the header properties and DataBasePath only
 * need to be set before printing.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    /// <summary>
    /// The plain form of the reports whose layout is not held here: a title, then the rows of one query, a table
    /// cell a column, under the query's column names. The query is made when the report prints, so the values
    /// set after construction (the database path of the RSA reports, the screed flag) are read.
    /// </summary>
    public abstract class ColumnListReport : DevExpress.XtraReports.UI.XtraReport
    {
        Timer timer = new Timer();

        /// <summary>
        /// Each tick raises the application's idle event every 300 ms; nothing in this class stops
        /// the timer.
        /// </summary>
        public void StartIdle()
        {
            this.timer.Interval = 300;
            timer.Tick += (o, s) => Application.RaiseIdle(EventArgs.Empty);
            timer.Start();
        }

        /// <summary>
        /// Read only when the report prints, so a value set any time before then is used.
        /// </summary>
        public string DataBasePath { get; set; }
        public string ProjectPath { get; set; }
        public string ProjectVersion { get; set; }
        public string DesignCode { get; set; }
        public string ApplicationName { get; set; }
        public bool isMetric { get; set; }

        /// <summary>
        /// Replaced on every print by the rows handed to the data source and the cell bindings.
        /// </summary>
        private DataTable ListedRows;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrTableHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowHeader1;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderDate;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderFileName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowHeader2;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderTime;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderApplication;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderVersion;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrTitle;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTableColumns;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowColumns;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrTableValues;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowValues;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;

        protected ColumnListReport(string dataBasePath, string title)
        {
            InitializeComponent();
            DataBasePath = dataBasePath;
            xrTitle.Text = title;
        }

        /// <summary>
        /// The SELECT whose rows the report lists; null lists nothing.
        /// </summary>
        protected abstract string Query();

        /// <summary>
        /// The rows of the query that the report lists: all of them.
        /// </summary>
        protected virtual DataTable Listed(DataTable rows)
        {
            return rows;
        }

        private void ColumnListReport_BeforePrint(object sender, PrintEventArgs e)
        {
            SetupHeaderInformation();

            string select = Query();
            // A null query yields a table with no columns, so both rows end up with no cells.
            ListedRows = select == null ? new DataTable() : Listed(SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, select));
            this.DataSource = ListedRows;

            // Clearing first keeps a second print from appending another set of cells beside the
            // first.
            xrTableRowColumns.Cells.Clear();
            xrTableRowValues.Cells.Clear();
            foreach (DataColumn column in ListedRows.Columns)
            {
                xrTableRowColumns.Cells.Add(new XRTableCell { Text = column.ColumnName });
                XRTableCell cell = new XRTableCell();
                // Double columns show three decimals, so 2.5 prints "2.500" and 0.12345 prints
                // "0.123". Other types get no format string.
                cell.DataBindings.Add("Text", ListedRows, column.ColumnName, column.DataType == typeof(double) ? "{0:#0.000}" : null);
                xrTableRowValues.Cells.Add(cell);
            }
        }

        private void SetupHeaderInformation()
        {
            DateTime now = System.DateTime.Now;
            xrHeaderDate.Text = now.ToShortDateString();
            xrHeaderTime.Text = now.ToShortTimeString();
            // Only the file name is kept, without its folder.
            xrHeaderFileName.Text = Path.GetFileName(this.ProjectPath);
            xrHeaderVersion.Text = this.ProjectVersion;
            // An ApplicationName of "App" and a DesignCode of "X" give "App [X]".
            xrHeaderApplication.Text = ApplicationName + " [" + DesignCode + "]";
        }

        /// <summary>
        /// Band order sets the layout. GroupHeader1 repeats the column names on every page, and the
        /// footer reads, for example, "Page 3 of 7".
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowHeader1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrHeaderDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderFileName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRowHeader2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrHeaderTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderApplication = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderVersion = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTableColumns = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowColumns = new DevExpress.XtraReports.UI.XRTableRow();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableValues = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowValues = new DevExpress.XtraReports.UI.XRTableRow();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableHeader});
            this.PageHeader.Name = "PageHeader";
            this.xrTableHeader.Name = "xrTableHeader";
            this.xrTableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowHeader1,
            this.xrTableRowHeader2});
            this.xrTableRowHeader1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrHeaderDate,
            this.xrHeaderFileName});
            this.xrTableRowHeader2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrHeaderTime,
            this.xrHeaderApplication,
            this.xrHeaderVersion});
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTitle});
            this.ReportHeader.Name = "ReportHeader";
            this.xrTitle.Name = "xrTitle";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableColumns});
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            this.xrTableColumns.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowColumns});
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableValues});
            this.Detail.Name = "Detail";
            this.xrTableValues.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowValues});
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.Name = "PageFooter";
            this.xrPageInfo1.Format = "Page {0} of {1}";
            // 
            // ColumnListReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.PageHeader,
            this.ReportHeader,
            this.GroupHeader1,
            this.Detail,
            this.PageFooter,
            this.BottomMargin});
            this.Landscape = true;
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ColumnListReport_BeforePrint);
        }
    }
}
