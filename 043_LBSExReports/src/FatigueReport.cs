/*
 * Builds a printable fatigue check report from a SQLite results database: for each selected girder
 * and each selected load combination it lists, for every point along the girder, twelve feature
 * rows (detail, fatigue LL, γ, Δf, (ΔF)n, ratio) plus a web shear check with a Passed/Failed cell.
 * The report-level BeforePrint reads the group and member parameters and loads the girder table.
 * DetailReport1 walks the girders and reloads the combination table on each row change.
 * DetailReport2 walks the combinations and, on each row change, queries the fatigue rows for the
 * current girder and combination, which DetailReport3 binds to the cells. The shared counters
 * m_GirderRow and m_CombinationRow carry the position between these handlers, and cell BeforePrint
 * handlers finally swap sentinel values for "---" and turn the shear ratio into text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using DevExpress.XtraPrinting;
using System.Reflection;
using DevExpress.XtraReports.Extensions;
using DevExpress.XtraReports.Parameters;
using System.Windows.Forms;

namespace LBSExReports
{
    /// <summary>
    /// A three-level master/detail report: DetailReport1 (girders) holds Detail2 and DetailReport2
    /// (combinations), which holds Detail3 and DetailReport3 (fatigue points, printed by Detail4's
    /// six tables). Each level gets its data source in its own BeforePrint, from a DataSet that the
    /// level above filled during its row change, so the handlers depend on the band order set up in
    /// InitializeComponent.
    /// </summary>
    public class FatigueReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region Report Components
		/// <summary>
		/// Container owned by the report and released in Dispose; nothing in the shown code adds to
		/// it, so it stays null unless the designer adds components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.XRLabel xrLabel7;
		/// <summary>
		/// Outer detail band over the girder rows; its DataSourceRowChanged handler refreshes the
		/// combination list for the girder being printed.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
		private DevExpress.XtraReports.UI.DetailBand Detail2;
		private DevExpress.XtraReports.UI.XRLabel xrFCMember;
		private DevExpress.XtraReports.UI.XRLabel xrLabel12;
		private DevExpress.XtraReports.UI.XRLabel xrFCGroup;
		/// <summary>
		/// Middle detail band over the combination rows; its row changes trigger the fatigue query
		/// and its AfterPrint advances the girder counter.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
		private DevExpress.XtraReports.UI.DetailBand Detail3;
		private DevExpress.XtraReports.UI.XRLabel xrFCCombName;
		private DevExpress.XtraReports.UI.XRLabel xrLabel13;
		/// <summary>
		/// Inner detail band over the fatigue rows of one girder and one combination, one printed
		/// Detail4 per node.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
		private DevExpress.XtraReports.UI.DetailBand Detail4;
		private DevExpress.XtraReports.UI.XRTable xrTable4;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
		/// <summary>
		/// Point-of-interest cell; bound to NodeAlong and used as the deepest bookmark level.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell xrFCPOI;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TFlg_Web_Detail;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TFlg_Web_LL;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TFlg_Web_Lambda;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TFlg_Web_Df;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TFlg_Web_Dfn;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TFlg_Web_Ratio;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell108;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BFlg_Web_Detail;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BFlg_Web_LL;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BFlg_Web_Lambda;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BFlg_Web_Df;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BFlg_Web_Dfn;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BFlg_Web_Ratio;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell115;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TCover_Flg_Detail;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TCover_Flg_LL;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TCover_Flg_Lambda;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TCover_Flg_Df;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TCover_Flg_Dfn;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TCover_Flg_Ratio;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BCover_Flg_Detail;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BCover_Flg_LL;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BCover_Flg_Lambda;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BCover_Flg_Df;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BCover_Flg_Dfn;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BCover_Flg_Ratio;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell129;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TCover_Term_Detail;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TCover_Term_LL;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TCover_Term_Lambda;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TCover_Term_Df;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TCover_Term_Dfn;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TCover_Term_Ratio;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell136;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BCover_Term_Detail;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BCover_Term_LL;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BCover_Term_Lambda;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BCover_Term_Df;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BCover_Term_Dfn;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BCover_Term_Ratio;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell143;
		private DevExpress.XtraReports.UI.XRTableCell xrF_Shear_Conn_Detail;
		private DevExpress.XtraReports.UI.XRTableCell xrF_Shear_Conn_LL;
		private DevExpress.XtraReports.UI.XRTableCell xrF_Shear_Conn_Lambda;
		private DevExpress.XtraReports.UI.XRTableCell xrF_Shear_Conn_Df;
		private DevExpress.XtraReports.UI.XRTableCell xrF_Shear_Conn_Dfn;
		private DevExpress.XtraReports.UI.XRTableCell xrF_Shear_Conn_Ratio;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell150;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TXFrame_Conn_Detail;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TXFrame_Conn_LL;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TXFrame_Conn_Lambda;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TXFrame_Conn_Df;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TXFrame_Conn_Dfn;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TXFrame_Conn_Ratio;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell157;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BXFrame_Conn_Detail;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BXFrame_Conn_LL;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BXFrame_Conn_Lambda;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BXFrame_Conn_Df;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BXFrame_Conn_Dfn;
		private DevExpress.XtraReports.UI.XRTableCell xrF_BXFrame_Conn_Ratio;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell164;
		private DevExpress.XtraReports.UI.XRTableCell xrF_LStiff_Term_Detail;
		private DevExpress.XtraReports.UI.XRTableCell xrF_LStiff_Term_LL;
		private DevExpress.XtraReports.UI.XRTableCell xrF_LStiff_Term_Lambda;
		private DevExpress.XtraReports.UI.XRTableCell xrF_LStiff_Term_Df;
		private DevExpress.XtraReports.UI.XRTableCell xrF_LStiff_Term_Dfn;
		private DevExpress.XtraReports.UI.XRTableCell xrF_LStiff_Term_Ratio;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell171;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TStiff_WebT_Detail;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TStiff_WebT_LL;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TStiff_WebT_Lambda;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TStiff_WebT_Df;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TStiff_WebT_Dfn;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TStiff_WebT_Ratio;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell178;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TStiff_WebB_Detail;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TStiff_WebB_LL;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TStiff_WebB_Lambda;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TStiff_WebB_Df;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TStiff_WebB_Dfn;
		private DevExpress.XtraReports.UI.XRTableCell xrF_TStiff_WebB_Ratio;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
		/// <summary>
		/// Header label for the POI column; SetupHeaderUnitInformation replaces its text when the
		/// report is metric.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
		private DevExpress.XtraReports.UI.XRTable xrTable6;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
		/// <summary>
		/// Receives the shear ratio in Tag, not Text; CheckCellRatio writes the visible text from
		/// that Tag.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell xrF_610531_PR;
		/// <summary>
		/// Bound to the same ratio column as xrF_610531_PR, through Tag; CheckCellResult shows
		/// Passed or Failed and colours the cell from it.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell xrF_610531_R;
		private DevExpress.XtraReports.UI.XRTable xrTable5;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
		private DevExpress.XtraReports.UI.XRTableCell xrF_610531_P1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
		private DevExpress.XtraReports.UI.XRTableCell xrF_610531_P2;
		private DevExpress.XtraReports.UI.XRTable xrTable2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
		/// <summary>
		/// Empty cell that the constructor fills with a picture box loaded from a metafile next to
		/// the assembly.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell xrF_610531_Image;
		private DevExpress.XtraReports.UI.XRTable xrTable1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
		private DevExpress.XtraReports.UI.XRTable xrTable3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.XRTable xrTable7;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
		/// <summary>
		/// Header cells left at "---" by the designer until SetupHeaderInformation fills them on
		/// each print.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell xrHeaderDate;
		private DevExpress.XtraReports.UI.XRTableCell xrHeaderFileName;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
		private DevExpress.XtraReports.UI.XRTableCell xrHeaderTime;
		private DevExpress.XtraReports.UI.XRTableCell xrHeaderApplication;
		private DevExpress.XtraReports.UI.XRTableCell xrHeaderVersion;
        #endregion

        #region Report Properties

        public string DataBasePath { get; set; }    // The directory path of the database that contains the data tables

        /// <summary>
        /// Shown in the header as a bare file name; read at print time, so it must be set before
        /// printing.
        /// </summary>
        public string ProjectPath { get; set; }
        /// <summary>
        /// Written to the header version cell unchanged.
        /// </summary>
        public string ProjectVersion { get; set; }
        /// <summary>
        /// Combined with ApplicationName in the header as "ApplicationName [DesignCode]".
        /// </summary>
        public string DesignCode { get; set; }
        public string ApplicationName { get; set; }
        /// <summary>
        /// Switches the POI label and bookmark unit, and is passed with the unit column list to the
        /// table helper for the fatigue query.
        /// </summary>
        public bool isMetric { get; set; }
        #endregion

        #region Local Data Tables

        /// <summary>
        /// Refilled in FatigueReport_BeforePrint with one table of GirderName, GirderGroup and
        /// GirderID.
        /// </summary>
        private DataSet m_GirdersDataSet = null;  // The table that stores girder information
        /// <summary>
        /// Refilled for each girder row in DetailReport1_DataSourceRowChanged with CombinationName
        /// and CombinationID.
        /// </summary>
        private DataSet m_CombinationsDataSet = null;  // The table that stores load combination information
        /// <summary>
        /// Refilled for each girder/combination pair in DetailReport2_DataSourceRowChanged; its
        /// tables are cleared when either ID is -1.
        /// </summary>
        private DataSet m_FatigueDataSet = null;    // The data source used to populate the child band.

        #endregion

        #region Other Local Variables

        private int m_AnalysisType;              // The analysis type for which we will pull aggregate results.
        /// <summary>
        /// Index of the girder row whose fatigue data is queried next; reset on each report print
        /// and advanced only by DetailReport2_AfterPrint, after all combinations of one girder have
        /// printed.
        /// </summary>
        private int m_GirderRow = 0;
        /// <summary>
        /// Index of the next combination row to query; reset whenever the combination table is
        /// reloaded and post-incremented by each fatigue query, so rows are taken in order 0, 1, 2
        /// for every girder.
        /// </summary>
        private int m_CombinationRow = 0;

        /// <summary>
        /// Windows Forms timer, so its Tick runs on the UI thread only while a message loop is
        /// pumping.
        /// </summary>
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        #endregion

        #region

        /// <summary>
        /// Starts raising Application.Idle every 300 ms, so idle-driven work keeps running while
        /// the report is shown.
        /// </summary>
        public void StartIdle()
        {
            // Periodically raise the application idle event
            timer.Interval = 300;
            timer.Tick += new EventHandler((object o, EventArgs s) =>
            {
                // Raised from the timer thread of the message loop, so idle handlers run as if the
                // application had gone idle.
                Application.RaiseIdle(EventArgs.Empty);
            });
            timer.Start();
        }

        /// <summary>
        /// DataBasePath must be set before InitializeExtensions because the selection extension is
        /// built from it; InitializeComponent must run first because every later step uses the
        /// designer fields.
        /// </summary>
        public FatigueReport(string dataBasePath, int anaType)
        {
            InitializeComponent();
            this.DataBasePath = dataBasePath;
            m_AnalysisType = anaType;
            InitializeExtensions();

            // Attach the *.wmf images to the table cells
            string sPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            sPath = Path.Combine(sPath, "Reports") + Path.DirectorySeparatorChar;

            // BeginInit/EndInit wrap the change so the table lays out once after the picture box
            // is added to its cell.
            xrTable2.BeginInit();
            ConvertCellToPictureBox(xrF_610531_Image, sPath + "6.10.5.3-1.wmf");
            xrTable2.EndInit();
            // Counters start at zero here and are reset again on every print by
            // FatigueReport_BeforePrint.
            m_GirderRow = 0;
            m_CombinationRow = 0;
        }
        /// <summary>
        /// Replaces a cell's content with a picture box that shows the given metafile; a missing
        /// file or a cell that cannot hold children leaves the cell empty without error.
        /// </summary>
        private void ConvertCellToPictureBox(DevExpress.XtraReports.UI.XRTableCell cell, string path)
        {
            // Proceed only if the cell can have child controls and the image corresponding
            // to the cell resource exists.
            if (!cell.CanHaveChildren || !File.Exists(path))
                return;
            // Load the image file associated with the cell.
            Metafile image = new Metafile(path);

            // Create the resultant pictureBox and add it to the band. 
            cell.Controls.Add(CreatePictureBoxFromResource(image, cell.SizeF));
        }
        /// <summary>
        /// The picture box takes the cell's current size, and Squeeze shrinks a larger image to fit
        /// while keeping a smaller one at its own size.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox CreatePictureBoxFromResource(Metafile wmf, SizeF size)
        {
            DevExpress.XtraReports.UI.XRPictureBox pictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            pictureBox.SizeF = size;
            pictureBox.Image = wmf;
            pictureBox.Sizing = ImageSizeMode.Squeeze;
            return pictureBox;
        }
        /// <summary>
        /// Registers the selection extension, attaches it to this report and adds the three
        /// parameters whose values the print handlers read back by name.
        /// </summary>
        protected virtual void InitializeExtensions()
        {
            // Create an extension for this report.
            ReportDesignExtension aggregateSelectionExtension = new FilterReportExtension.AggregateReportDesignExtension(this.DataBasePath, ELoadFilter.skipLiveLoad, ECombinationFilter.justFatigue, false, false);

            // Register an extension globally using its type name
            ReportDesignExtension.RegisterExtension(aggregateSelectionExtension, "AggregateSelectionExtension");

            // Associate the specified report with an extension registered globally
            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");

            // Create parameters
            // Group Parameter
            Parameter paramGroup = new Parameter();
            // The name is the key used by FatigueReport_BeforePrint; its value is later cast to
            // long, so the extension must store a single long ID.
            paramGroup.Name = "paramGroupSelection";
            paramGroup.Type = typeof(GroupObject);
            paramGroup.Description = "Group:";
            paramGroup.Value = null;  // Initial Value
            this.Parameters.Add(paramGroup);
            // Almost a repeat of the code above
            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");

            // Member Parameter
            Parameter paramMember = new Parameter();
            // Read back by name in FatigueReport_BeforePrint and cast to long[], so the extension
            // must store an array of member keys.
            paramMember.Name = "paramMemberSelection";
            paramMember.Type = typeof(MemberObject);
            paramMember.Description = "Member:";
            paramMember.Value = null;  // Initial Value
            this.Parameters.Add(paramMember);
            // Almost a repeat of the code above
            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");

            // Load Combination Parameter
            Parameter paramCombination = new Parameter();
            // Read back by name in DetailReport1_DataSourceRowChanged and cast to long[].
            paramCombination.Name = "paramCombinationSelection";
            paramCombination.Type = typeof(CombinationObject);
            paramCombination.Description = "Load Combination:";
            paramCombination.Value = null;  // Initial Value
            this.Parameters.Add(paramCombination);
        }
        /// <summary>
        /// Runs a SELECT and builds a DataTable from its reader, passing the positions in
        /// unitColumns together with isMetric to the helper; the connection is closed only after
        /// the whole table is read.
        /// </summary>
        private DataTable CreateFatigueTableFromDAORecordset(string select)
        {
            System.Data.SQLite.SQLiteConnection dbConn = SQLiteUtils.GetDbConnection(this.DataBasePath);
            System.Data.SQLite.SQLiteCommand dbCmd = new System.Data.SQLite.SQLiteCommand(select, dbConn);
            // Positions in the fatigue SELECT: column 0 is NodeAlong and each feature takes six
            // columns starting at 1 + 6k (Detail, LL, Lambda, Df, Dfn, Ratio), so 1,2 / 7,8 / … /
            // 67,68 are the Detail and LL columns of all twelve features. Any change to the SELECT
            // order must be mirrored here.
            int[] unitColumns = new int[] { 1, 2, 7, 8, 13, 14, 19, 20, 25, 26, 31, 32, 37, 38, 43, 44, 49, 50, 55, 56, 61, 62, 67, 68 };

            // The reader is consumed here, before dbConn.Close below; closing first would leave
            // nothing to read.
            DataTable dataTable = SQLiteUtils.CreateTableFromReader(dbCmd.ExecuteReader(), unitColumns, isMetric);
            dbConn.Close();
            return dataTable;
        }
        #endregion

        #region Report Events

        /// <summary>
        /// Runs once per report print: builds the girder query from the selected group and members,
        /// loads it, resets both counters and fills the page header.
        /// </summary>
        private void FatigueReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            string sGroup = "";    // The 'group' for this report
            // A null value means no group was chosen; the query then filters by members only, or
            // not at all.
            object groupParam = this.Parameters["paramGroupSelection"].Value;
            if (groupParam != null)
            {
                //  Get the name of the group from the table using the unique ID
                sGroup = FilterReportExtension.GroupParameterTypeHandler.NameOfValue((long)groupParam);
            }

            string sMembers = "";    // The 'member' for this report  --  albeit there may be more than one
            // The returned text is pasted as-is inside an IN (...) list below, so it must already
            // be a comma-separated list of quoted names.
            sMembers = FilterReportExtension.MemberParameterTypeHandler.NamesOfKeys((long[])this.Parameters["paramMemberSelection"].Value);

            //  Get the girders associated with this group as a list
            string select = "SELECT gm.GirderName, gm.GirderGroup, gm.GirderID FROM GirderMaster gm";
            // Four cases: group and members give "WHERE group AND name IN", group only gives
            // "WHERE group", members only gives "WHERE name IN", neither lists every girder.
            if (!string.IsNullOrEmpty(sGroup))
            {
                // Single quotes in the group name are doubled so the literal stays valid SQL, e.g.
                // O'Brien becomes 'O''Brien'.
                select += " WHERE gm.GirderGroup = " + "'" + sGroup.Replace("'", "''") + "'";
                if (!string.IsNullOrEmpty(sMembers))
                {
                    select += " AND gm.GirderName IN (" + sMembers + ")";
                }
            }
            else if (!string.IsNullOrEmpty(sMembers))
            {
                select += " WHERE gm.GirderName IN (" + sMembers + ")";
            }

            // Each print replaces the girder DataSet entirely rather than appending to it.
            DataTable dt = SQLiteUtils.CreateTableFromSQLiteDb(this.DataBasePath, select);
            m_GirdersDataSet = new DataSet("Girders");
            m_GirdersDataSet.Tables.Add(dt);

            //  If we skipped down here, that generally suggests a new run of this report.  
            //  Set the row of both the girders and the combos, so that we can set the filters appropriately.
            m_GirderRow = 0;
            // Reset here so that a second print of the same report instance starts again at the
            // first girder and first combination.
            m_CombinationRow = 0;

            // Handle Unit Header
            SetupHeaderUnitInformation();

            // Handle General Project Information
            SetupHeaderInformation();
        }

        /// <summary>
        /// With no girders, the band is bound to the empty table and no members, combinations or
        /// points are printed, not even those of an earlier print.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (m_GirdersDataSet == null || m_GirdersDataSet.Tables.Count == 0)
            {
                return;
            }

            // DataMember is the table's name, so the band walks the rows of the single table just
            // loaded.
            DetailReport1.DataSource = m_GirdersDataSet;
            DetailReport1.DataMember = m_GirdersDataSet.Tables[0].ToString();
            // Group and member labels take their text from the current girder row as the band
            // moves through the table.
            xrFCGroup.DataBindings.Add("Text", m_GirdersDataSet, m_GirdersDataSet.Tables[0].Columns["GirderGroup"].ToString());
            xrFCMember.DataBindings.Add("Text", m_GirdersDataSet, m_GirdersDataSet.Tables[0].Columns["GirderName"].ToString());

        }

        /// <summary>
        /// Fires as the girder band changes row; reloads the combination list so the combination
        /// band and the combination counter start fresh for this girder.
        /// </summary>
        private void DetailReport1_DataSourceRowChanged(object sender, DevExpress.XtraReports.UI.DataSourceRowEventArgs e)
        {
            //  Get the load combinations as a list
            string sLCombo = "";    // The load combination for this report  --  albeit there may be more than one
            // Cast to long[] as the extension stores it; a non-empty result restricts the
            // combinations to those names.
            sLCombo = FilterReportExtension.CombinationParameterTypeHandler.NamesOfKeys((long[])this.Parameters["paramCombinationSelection"].Value);
            string select = "SELECT lcm.CombinationName, lcm.CombinationID FROM CombinationMaster lcm";
            if (!string.IsNullOrEmpty(sLCombo))
            {
                select += " WHERE lcm.CombinationName IN (" + sLCombo + ")";
            }
            else
            {
                // With no combination chosen, every combination with CombinationTypeID 8 is listed
                // instead.
                select += " WHERE lcm.CombinationTypeID = 8";
            }
            DataTable dt = SQLiteUtils.CreateTableFromSQLiteDb(this.DataBasePath, select);
            m_CombinationsDataSet = new DataSet("LoadCombinations");
            m_CombinationsDataSet.Tables.Add(dt);
            // Restarting at 0 makes the next fatigue query use this girder's first combination.
            m_CombinationRow = 0;
        }

        /// <summary>
        /// Binds the combination band to the table filled for the current girder; with no table,
        /// the band keeps its previous binding.
        /// </summary>
        private void DetailReport2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (m_CombinationsDataSet == null || m_CombinationsDataSet.Tables.Count == 0)
            {
                return;
            }

            DetailReport2.DataSource = m_CombinationsDataSet;
            DetailReport2.DataMember = m_CombinationsDataSet.Tables[0].ToString();
            // The name label is bound only when there are rows to show; with an empty table the
            // band does not print because PrintOnEmptyDataSource is false.
            if (m_CombinationsDataSet.Tables[0].Rows.Count != 0)
            {
                xrFCCombName.DataBindings.Add("Text", m_CombinationsDataSet, m_CombinationsDataSet.Tables[0].Columns["CombinationName"].ToString());
            }
        }

        /// <summary>
        /// Fires as the combination band changes row; pairs the current girder row with the next
        /// combination row and loads the fatigue points for that pair into m_FatigueDataSet.
        /// </summary>
        private void DetailReport2_DataSourceRowChanged(object sender, DevExpress.XtraReports.UI.DataSourceRowEventArgs e)
        {
            // Without a girder table there is no girder ID to filter by.
            if (m_GirdersDataSet == null || m_GirdersDataSet.Tables.Count == 0)
            {
                return;
            }

            //  If for some reason the count is zero, or less than or equal to the previous detail (e.g. potentially an empty 
            //  load combination) , then return.
            if (m_CombinationsDataSet == null || m_CombinationsDataSet.Tables.Count == 0)
            {
                return;
            }

            // A girder counter at or past the row count means every girder has been processed, so
            // no query is made.
            if (m_GirdersDataSet.Tables[0].Rows.Count == 0 ||
                m_GirdersDataSet.Tables[0].Rows.Count <= m_GirderRow)
            {
                return;
            }

            // Same bound for combinations, e.g. with 3 combination rows a counter of 3 stops
            // further queries for this girder.
            if (m_CombinationsDataSet.Tables[0].Rows.Count == 0 ||
                m_CombinationsDataSet.Tables[0].Rows.Count <= m_CombinationRow)
            {
                return;
            }

            // Get our unique member and load combination IDs, for which we will filter our information
            Int16 iGirderID = Convert.ToInt16(m_GirdersDataSet.Tables[0].Rows[m_GirderRow]["GirderID"]);
            // Post-increment reads the current row and advances the counter, so consecutive calls
            // take combinations 0, 1, 2 in turn. Both IDs must fit in Int16; larger values make
            // Convert.ToInt16 throw.
            Int16 iCombID = Convert.ToInt16(m_CombinationsDataSet.Tables[0].Rows[m_CombinationRow++]["CombinationID"]);
            // An ID of -1 in either table yields an empty fatigue set, so the inner band has no
            // rows to print for this pair.
            if (iGirderID == -1 ||
                iCombID == -1)
            {
                if (m_FatigueDataSet != null)
                {
                    m_FatigueDataSet.Tables.Clear();
                }
                return;
            }

            // Create the Fatigue DataSet
            // Doing this as a single SQL statement is much faster than iterating through the nodes and retrieving the data item by item
            string select =
                "SELECT nm.NodeAlong, " +

                "F.TFlg_Web_Detail, " +
                "F.TFlg_Web_LL, " +
                "F.TFlg_Web_Lambda, " +
                "F.TFlg_Web_Df, " +
                "F.TFlg_Web_Dfn, " +
                "F.TFlg_Web_Ratio, " +

                "F.BFlg_Web_Detail, " +
                "F.BFlg_Web_LL, " +
                "F.BFlg_Web_Lambda, " +
                "F.BFlg_Web_Df, " +
                "F.BFlg_Web_Dfn, " +
                "F.BFlg_Web_Ratio, " +

                "F.TCover_Flg_Detail, " +
                "F.TCover_Flg_LL, " +
                "F.TCover_Flg_Lambda, " +
                "F.TCover_Flg_Df, " +
                "F.TCover_Flg_Dfn, " +
                "F.TCover_Flg_Ratio, " +

                "F.BCover_Flg_Detail, " +
                "F.BCover_Flg_LL, " +
                "F.BCover_Flg_Lambda, " +
                "F.BCover_Flg_Df, " +
                "F.BCover_Flg_Dfn, " +
                "F.BCover_Flg_Ratio, " +

                "F.TCover_Term_Detail, " +
                "F.TCover_Term_LL, " +
                "F.TCover_Term_Lambda, " +
                "F.TCover_Term_Df, " +
                "F.TCover_Term_Dfn, " +
                "F.TCover_Term_Ratio, " +

                "F.BCover_Term_Detail, " +
                "F.BCover_Term_LL, " +
                "F.BCover_Term_Lambda, " +
                "F.BCover_Term_Df, " +
                "F.BCover_Term_Dfn, " +
                "F.BCover_Term_Ratio, " +

                "F.Shear_Conn_Detail, " +
                "F.Shear_Conn_LL, " +
                "F.Shear_Conn_Lambda, " +
                "F.Shear_Conn_Df, " +
                "F.Shear_Conn_Dfn, " +
                "F.Shear_Conn_Ratio, " +

                "F.TXFrame_Conn_Detail, " +
                "F.TXFrame_Conn_LL, " +
                "F.TXFrame_Conn_Lambda, " +
                "F.TXFrame_Conn_Df, " +
                "F.TXFrame_Conn_Dfn, " +
                "F.TXFrame_Conn_Ratio, " +

                "F.BXFrame_Conn_Detail, " +
                "F.BXFrame_Conn_LL, " +
                "F.BXFrame_Conn_Lambda, " +
                "F.BXFrame_Conn_Df, " +
                "F.BXFrame_Conn_Dfn, " +
                "F.BXFrame_Conn_Ratio, " +

                "F.LStiff_Term_Detail, " +
                "F.LStiff_Term_LL, " +
                "F.LStiff_Term_Lambda, " +
                "F.LStiff_Term_Df, " +
                "F.LStiff_Term_Dfn, " +
                "F.LStiff_Term_Ratio, " +

                "F.TStiff_WebT_Detail, " +
                "F.TStiff_WebT_LL, " +
                "F.TStiff_WebT_Lambda, " +
                "F.TStiff_WebT_Df, " +
                "F.TStiff_WebT_Dfn, " +
                "F.TStiff_WebT_Ratio, " +

                "F.TStiff_WebB_Detail, " +
                "F.TStiff_WebB_LL, " +
                "F.TStiff_WebB_Lambda, " +
                "F.TStiff_WebB_Df, " +
                "F.TStiff_WebB_Dfn, " +
                "F.TStiff_WebB_Ratio, " +

                "F.Vu, " +
                "F.Vcr, " +
                "F.VuRatio " +

                "FROM Fatigue F, NodeMaster nm, GirderMaster gm " +
                "WHERE gm.GirderID = nm.GirderID " +
                "AND F.NodeID = nm.NodeID " +
                "AND nm.DeckOnly <> 1";

            // The query joins fatigue rows to nodes and nodes to girders, skips nodes with
            // DeckOnly set to 1, and these two lines restrict it to one combination and one girder
            // by their numeric IDs.
            select += " AND F.CombinationID = " + iCombID.ToString();
            select += " AND gm.GirderID = " + iGirderID.ToString();
            //  Apply a sort on the nodes to sort them back to their numerical order

            select += " ORDER BY F.NodeID ASC";
            // Goes through the helper with the unit column list rather than the plain table loader
            // used for girders and combinations.
            DataTable dt = CreateFatigueTableFromDAORecordset(select);
            m_FatigueDataSet = new DataSet("Fatigue");
            m_FatigueDataSet.Tables.Add(dt);
        }

        /// <summary>
        /// Runs once the combination band has printed all its rows for the current girder, so the
        /// next girder's fatigue queries read the next girder row.
        /// </summary>
        private void DetailReport2_AfterPrint(object sender, EventArgs e)
        {
            m_GirderRow++;
        }

        /// <summary>
        /// Binds every value cell of Detail4 to the fatigue table just loaded; with no rows the
        /// method returns and the band, which has PrintOnEmptyDataSource false, prints nothing.
        /// </summary>
        private void DetailReport3_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (m_FatigueDataSet == null || m_FatigueDataSet.Tables.Count == 0 || m_FatigueDataSet.Tables[0].Rows.Count == 0)
            {
                return;
            }
            DetailReport3.DataSource = m_FatigueDataSet;
            DetailReport3.DataMember = m_FatigueDataSet.Tables[0].ToString();

            //  Points of Interest
            xrFCPOI.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.000}");
            //  Rows 17-28
            xrF_TFlg_Web_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TFlg_Web_Detail"].ToString());
            // Detail and LL cells take their text unformatted and have no BeforePrint handler, so
            // they show the stored value as is.
            xrF_TFlg_Web_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TFlg_Web_LL"].ToString());
            // The "{0:#0.000}" format rounds to three decimals with at least one integer digit,
            // e.g. 0.45678 prints as 0.457 and 12.3 as 12.300.
            xrF_TFlg_Web_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TFlg_Web_Lambda"].ToString(), "{0:#0.000}");
            xrF_TFlg_Web_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TFlg_Web_Df"].ToString(), "{0:#0.000}");
            xrF_TFlg_Web_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TFlg_Web_Dfn"].ToString(), "{0:#0.000}");
            xrF_TFlg_Web_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TFlg_Web_Ratio"].ToString(), "{0:#0.000}");

            // Every feature row repeats the same pattern: Detail and LL raw, Lambda, Df, Dfn and
            // Ratio formatted to three decimals and passed to CheckCellParameter before printing.
            xrF_BFlg_Web_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BFlg_Web_Detail"].ToString());
            xrF_BFlg_Web_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BFlg_Web_LL"].ToString());
            xrF_BFlg_Web_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BFlg_Web_Lambda"].ToString(), "{0:#0.000}");
            xrF_BFlg_Web_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BFlg_Web_Df"].ToString(), "{0:#0.000}");
            xrF_BFlg_Web_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BFlg_Web_Dfn"].ToString(), "{0:#0.000}");
            xrF_BFlg_Web_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BFlg_Web_Ratio"].ToString(), "{0:#0.000}");

            // Column names must match the SELECT aliases in DetailReport2_DataSourceRowChanged
            // exactly; an unknown name makes Columns[...] return null and ToString throw.
            xrF_TCover_Flg_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Flg_Detail"].ToString());
            xrF_TCover_Flg_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Flg_LL"].ToString());
            xrF_TCover_Flg_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Flg_Lambda"].ToString(), "{0:#0.000}");
            xrF_TCover_Flg_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Flg_Df"].ToString(), "{0:#0.000}");
            xrF_TCover_Flg_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Flg_Dfn"].ToString(), "{0:#0.000}");
            xrF_TCover_Flg_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Flg_Ratio"].ToString(), "{0:#0.000}");

            xrF_BCover_Flg_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Flg_Detail"].ToString());
            xrF_BCover_Flg_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Flg_LL"].ToString());
            xrF_BCover_Flg_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Flg_Lambda"].ToString(), "{0:#0.000}");
            xrF_BCover_Flg_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Flg_Df"].ToString(), "{0:#0.000}");
            xrF_BCover_Flg_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Flg_Dfn"].ToString(), "{0:#0.000}");
            xrF_BCover_Flg_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Flg_Ratio"].ToString(), "{0:#0.000}");

            xrF_TCover_Term_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Term_Detail"].ToString());
            xrF_TCover_Term_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Term_LL"].ToString());
            xrF_TCover_Term_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Term_Lambda"].ToString(), "{0:#0.000}");
            xrF_TCover_Term_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Term_Df"].ToString(), "{0:#0.000}");
            xrF_TCover_Term_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Term_Dfn"].ToString(), "{0:#0.000}");
            xrF_TCover_Term_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Term_Ratio"].ToString(), "{0:#0.000}");

            xrF_BCover_Term_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Term_Detail"].ToString());
            xrF_BCover_Term_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Term_LL"].ToString());
            xrF_BCover_Term_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Term_Lambda"].ToString(), "{0:#0.000}");
            xrF_BCover_Term_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Term_Df"].ToString(), "{0:#0.000}");
            xrF_BCover_Term_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Term_Dfn"].ToString(), "{0:#0.000}");
            xrF_BCover_Term_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Term_Ratio"].ToString(), "{0:#0.000}");

            // Shear connector row follows the same six-column layout as the flange rows above.
            xrF_Shear_Conn_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["Shear_Conn_Detail"].ToString());
            xrF_Shear_Conn_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["Shear_Conn_LL"].ToString());
            xrF_Shear_Conn_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["Shear_Conn_Lambda"].ToString(), "{0:#0.000}");
            xrF_Shear_Conn_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["Shear_Conn_Df"].ToString(), "{0:#0.000}");
            xrF_Shear_Conn_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["Shear_Conn_Dfn"].ToString(), "{0:#0.000}");
            xrF_Shear_Conn_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["Shear_Conn_Ratio"].ToString(), "{0:#0.000}");

            xrF_TXFrame_Conn_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TXFrame_Conn_Detail"].ToString());
            xrF_TXFrame_Conn_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TXFrame_Conn_LL"].ToString());
            xrF_TXFrame_Conn_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TXFrame_Conn_Lambda"].ToString(), "{0:#0.000}");
            xrF_TXFrame_Conn_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TXFrame_Conn_Df"].ToString(), "{0:#0.000}");
            xrF_TXFrame_Conn_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TXFrame_Conn_Dfn"].ToString(), "{0:#0.000}");
            xrF_TXFrame_Conn_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TXFrame_Conn_Ratio"].ToString(), "{0:#0.000}");

            xrF_BXFrame_Conn_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BXFrame_Conn_Detail"].ToString());
            xrF_BXFrame_Conn_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BXFrame_Conn_LL"].ToString());
            xrF_BXFrame_Conn_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BXFrame_Conn_Lambda"].ToString(), "{0:#0.000}");
            xrF_BXFrame_Conn_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BXFrame_Conn_Df"].ToString(), "{0:#0.000}");
            xrF_BXFrame_Conn_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BXFrame_Conn_Dfn"].ToString(), "{0:#0.000}");
            xrF_BXFrame_Conn_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BXFrame_Conn_Ratio"].ToString(), "{0:#0.000}");

            // Longitudinal and transverse stiffener rows close the twelve feature rows of the main
            // table.
            xrF_LStiff_Term_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["LStiff_Term_Detail"].ToString());
            xrF_LStiff_Term_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["LStiff_Term_LL"].ToString());
            xrF_LStiff_Term_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["LStiff_Term_Lambda"].ToString(), "{0:#0.000}");
            xrF_LStiff_Term_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["LStiff_Term_Df"].ToString(), "{0:#0.000}");
            xrF_LStiff_Term_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["LStiff_Term_Dfn"].ToString(), "{0:#0.000}");
            xrF_LStiff_Term_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["LStiff_Term_Ratio"].ToString(), "{0:#0.000}");

            xrF_TStiff_WebT_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebT_Detail"].ToString());
            xrF_TStiff_WebT_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebT_LL"].ToString());
            xrF_TStiff_WebT_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebT_Lambda"].ToString(), "{0:#0.000}");
            xrF_TStiff_WebT_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebT_Df"].ToString(), "{0:#0.000}");
            xrF_TStiff_WebT_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebT_Dfn"].ToString(), "{0:#0.000}");
            xrF_TStiff_WebT_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebT_Ratio"].ToString(), "{0:#0.000}");

            xrF_TStiff_WebB_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebB_Detail"].ToString());
            xrF_TStiff_WebB_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebB_LL"].ToString());
            xrF_TStiff_WebB_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebB_Lambda"].ToString(), "{0:#0.000}");
            xrF_TStiff_WebB_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebB_Df"].ToString(), "{0:#0.000}");
            xrF_TStiff_WebB_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebB_Dfn"].ToString(), "{0:#0.000}");
            xrF_TStiff_WebB_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebB_Ratio"].ToString(), "{0:#0.000}");

            // C6.10.5.3
            xrF_610531_P1.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["Vu"].ToString(), "{0:#0.000}");
            // Vu and Vcr are shown directly as text and screened by CheckCellParameter like the
            // feature values.
            xrF_610531_P2.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["Vcr"].ToString(), "{0:#0.000}");
            // Both result cells bind the ratio to Tag; their BeforePrint handlers turn the Tag
            // into the ratio text and the Passed/Failed text respectively.
            xrF_610531_PR.DataBindings.Add("Tag", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["VuRatio"].ToString(), "{0:#0.000}");
            xrF_610531_R.DataBindings.Add("Tag", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["VuRatio"].ToString(), "{0:#0.000}");
        }
        #endregion

        #region Pre-Print events for Fields

        // These fields may have either a number or 3 dash marks (---) in their cells

        private void xrF_BeforePrint_NullableParameter(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Shared handler for every formatted value cell; the sender is always one of those
            // table cells.
            CheckCellParameter((DevExpress.XtraReports.UI.XRTableCell)sender);
        }

        static double NA = -1010.101;  // Magic number used as a "not applicable" result value
        /// <summary>
        /// Second sentinel, tested only by CheckCellParameter; after three-decimal formatting it
        /// appears as -1010.100, which converts back to this value.
        /// </summary>
        static double NA2 = -1010.1;
        /// <summary>
        /// Replaces an empty or sentinel value with "---": a cell showing -1010.101 or -1010.100 is
        /// rewritten, while 0.457 is left unchanged.
        /// </summary>
        private void CheckCellParameter(DevExpress.XtraReports.UI.XRTableCell cell)
        {
            if (cell.Text == "---")
            {
                return;
            }

            if (cell.Text.ToString().Length == 0 ||
                NA == Convert.ToDouble(cell.Text) ||
                NA2 == Convert.ToDouble(cell.Text))
            {
                cell.Text = "---";
            }
        }

        // These fields are for the ratio column

        private void xrF_BeforePrint_PerfRatio(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Handler for the shear ratio cell; the value comes from Tag because the binding
            // targets Tag.
            CheckCellRatio((DevExpress.XtraReports.UI.XRTableCell)sender);
        }
        /// <summary>
        /// Writes the cell text from its Tag: "---" is kept, an empty Tag or the sentinel gives
        /// "---", anything else is shown with four decimals.
        /// </summary>
        private void CheckCellRatio(DevExpress.XtraReports.UI.XRTableCell cell)
        {
            // This represents table cells of FatigueReport

            //  Either the value of the cell will be the magic number that indicates the item doesn't apply (0-length string), 
            //  or it will be a ratio.

            //  Represent this value with four decimal places

            if (cell.Tag.ToString() == "---")
            {
                return;
            }

            // An empty Tag is treated as the sentinel, so a missing ratio prints as "---".
            double d_Result = cell.Tag.ToString().Length == 0 ? NA : Convert.ToDouble(cell.Tag);

            if (NA == d_Result)
            {
                cell.Text = "---";
                return;
            }

            // Four-decimal text, e.g. a Tag of "0.823" is shown as 0.8230.
            cell.Text = d_Result.ToString("#0.0000");
        }

        // These fields are for the final flag (true/false)

        private void xrF_BeforePrint_ResultTF(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            //  Larger than 1 is badly
            CheckCellResult((DevExpress.XtraReports.UI.XRTableCell)sender, 1.0005, "Passed", "Failed", Color.OrangeRed);
        }
        /// <summary>
        /// Compares the Tag value with limit: below it gives sTrue on a transparent background,
        /// otherwise sFalse on cFalse; the sentinel gives "---".
        /// </summary>
        private void CheckCellResult(DevExpress.XtraReports.UI.XRTableCell cell, double limit, string sTrue, string sFalse, Color cFalse)
        {
            // This represents table cells of FatigueReport

            //  Either the value of the cell will be the magic number that indicates the item doesn't apply (0-length string), 
            //  or it will be compared with the limit, at which point we will use the string conditional arguments.

            if (cell.Tag.ToString() == "---")
            {
                // An unbound cell keeps its designer text and colour.
                return;
            }

            double d_Result = cell.Tag.ToString().Length == 0 ? NA : Convert.ToDouble(cell.Tag);

            if (NA == d_Result)
            {
                // The sentinel is below any positive limit, so the background line below leaves a
                // "---" cell transparent.
                cell.Text = "---";
            }
            else
            {
                // With limit 1.0005 a ratio of 1.000 or 1.0004 prints Passed and 1.0005 or more
                // prints Failed.
                cell.Text = d_Result < limit ? sTrue : sFalse;
            }

            // The colour is set on every call, so a cell that failed for one point returns to
            // transparent when a later point passes.
            cell.BackColor = d_Result < limit ? Color.Transparent : cFalse;
        }
        #endregion

        #region Header Initilization Helper Methods

        /// <summary>
        /// Called on each report print, so date and time reflect the moment printing started.
        /// </summary>
        private void SetupHeaderInformation()
        {
            // Updates the header information on this table

            DateTime dt;
            // Read once so the date and time cells come from the same instant.
            dt = DateTime.Now;

            // Date
            xrHeaderDate.Text = dt.ToShortDateString();

            // Time
            xrHeaderTime.Text = dt.ToShortTimeString();

            // File
            xrHeaderFileName.Text = Path.GetFileName(ProjectPath);

            // File Version
            xrHeaderVersion.Text = ProjectVersion;

            // Analysis Method
            xrHeaderApplication.Text = ApplicationName + " [" + DesignCode + "]";
        }

        /// <summary>
        /// Only the metric case changes anything; the US label is the designer text "POI Loc (ft):
        /// ".
        /// </summary>
        private void SetupHeaderUnitInformation()
        {
            // Sets up information based on the unit system since the InitializeComponent model
            // does not always seem to hold for this new condition.

            if (!isMetric)
            {
                // US Free Text
                return;
            }

            // Otherwise, change relevant header items...

            // POI
            xrTableCell3.Text = "POI Loc (m):  ";
        }

        #endregion

        #region Bookmark Setup

        /// <summary>
        /// Builds the node bookmark from the formatted POI text plus the unit, e.g. "POI: 12.500
        /// ft"; its parent in the designer is the combination label, making it the deepest bookmark
        /// level.
        /// </summary>
        private void xrFCPOI_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DevExpress.XtraReports.UI.XRTableCell cell = (DevExpress.XtraReports.UI.XRTableCell)sender;

            // Must agree with the unit shown in the POI header label set by
            // SetupHeaderUnitInformation.
            if (isMetric)
                cell.Bookmark = "POI: " + cell.Text + " m";
            else
                cell.Bookmark = "POI: " + cell.Text + " ft";
        }

        /// <summary>
        /// The combination bookmark is its printed name, nested under the member bookmark.
        /// </summary>
        private void xrFCCombName_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DevExpress.XtraReports.UI.XRLabel cell = (DevExpress.XtraReports.UI.XRLabel)sender;
            // Reads Text at print time, after the binding has filled it for the current
            // combination row.
            cell.Bookmark = cell.Text;
        }

        /// <summary>
        /// Member bookmarks read "group:member", e.g. "G1:Girder 2", and are parented to the report
        /// title label.
        /// </summary>
        private void xrFCMember_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DevExpress.XtraReports.UI.XRLabel cell = (DevExpress.XtraReports.UI.XRLabel)sender;
            // Takes the group label's text as it stands when the member label prints.
            cell.Bookmark = this.xrFCGroup.Text + ":" + cell.Text;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Standard component cleanup before the base report releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: bands, tables, cell texts and widths, bookmark parents and the
        /// BeforePrint wiring that connects each value cell to its check handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrFCMember = new DevExpress.XtraReports.UI.XRLabel();
            this.xrFCGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrFCCombName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport3 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail4 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFCPOI = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell101 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TFlg_Web_Detail = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TFlg_Web_LL = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TFlg_Web_Lambda = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TFlg_Web_Df = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TFlg_Web_Dfn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TFlg_Web_Ratio = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell108 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BFlg_Web_Detail = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BFlg_Web_LL = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BFlg_Web_Lambda = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BFlg_Web_Df = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BFlg_Web_Dfn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BFlg_Web_Ratio = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell115 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TCover_Flg_Detail = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TCover_Flg_LL = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TCover_Flg_Lambda = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TCover_Flg_Df = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TCover_Flg_Dfn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TCover_Flg_Ratio = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell122 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BCover_Flg_Detail = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BCover_Flg_LL = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BCover_Flg_Lambda = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BCover_Flg_Df = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BCover_Flg_Dfn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BCover_Flg_Ratio = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell129 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TCover_Term_Detail = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TCover_Term_LL = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TCover_Term_Lambda = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TCover_Term_Df = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TCover_Term_Dfn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TCover_Term_Ratio = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell136 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BCover_Term_Detail = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BCover_Term_LL = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BCover_Term_Lambda = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BCover_Term_Df = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BCover_Term_Dfn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BCover_Term_Ratio = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell143 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_Shear_Conn_Detail = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_Shear_Conn_LL = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_Shear_Conn_Lambda = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_Shear_Conn_Df = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_Shear_Conn_Dfn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_Shear_Conn_Ratio = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell150 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TXFrame_Conn_Detail = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TXFrame_Conn_LL = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TXFrame_Conn_Lambda = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TXFrame_Conn_Df = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TXFrame_Conn_Dfn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TXFrame_Conn_Ratio = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell157 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BXFrame_Conn_Detail = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BXFrame_Conn_LL = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BXFrame_Conn_Lambda = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BXFrame_Conn_Df = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BXFrame_Conn_Dfn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_BXFrame_Conn_Ratio = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell164 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_LStiff_Term_Detail = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_LStiff_Term_LL = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_LStiff_Term_Lambda = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_LStiff_Term_Df = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_LStiff_Term_Dfn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_LStiff_Term_Ratio = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell171 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TStiff_WebT_Detail = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TStiff_WebT_LL = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TStiff_WebT_Lambda = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TStiff_WebT_Df = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TStiff_WebT_Dfn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TStiff_WebT_Ratio = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell178 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TStiff_WebB_Detail = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TStiff_WebB_LL = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TStiff_WebB_Lambda = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TStiff_WebB_Df = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TStiff_WebB_Dfn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_TStiff_WebB_Ratio = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderFileName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderApplication = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderVersion = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrF_610531_PR = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_610531_R = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_610531_P1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_610531_P2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrF_610531_Image = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell99 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel7});
            this.Detail.Dpi = 100F;
            this.Detail.HeightF = 44.66674F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel7.BorderColor = System.Drawing.Color.Black;
            this.xrLabel7.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel7.BorderWidth = 1F;
            this.xrLabel7.CanGrow = false;
            this.xrLabel7.CanShrink = true;
            this.xrLabel7.Dpi = 100F;
            this.xrLabel7.Font = new System.Drawing.Font("Times New Roman", 16F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrLabel7.ForeColor = System.Drawing.Color.Black;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(627F, 44.66674F);
            this.xrLabel7.StylePriority.UseBackColor = false;
            this.xrLabel7.StylePriority.UseBorderColor = false;
            this.xrLabel7.StylePriority.UseBorderDashStyle = false;
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseBorderWidth = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseForeColor = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Fatigue Check";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLabel7.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 100F;
            this.TopMargin.HeightF = 100F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 100F;
            this.BottomMargin.HeightF = 100F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.DetailReport2});
            this.DetailReport1.Dpi = 100F;
            this.DetailReport1.Level = 0;
            this.DetailReport1.Name = "DetailReport1";
            this.DetailReport1.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.DetailReport1_DataSourceRowChanged);
            this.DetailReport1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport1_BeforePrint);
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrFCMember,
            this.xrFCGroup,
            this.xrLabel12});
            this.Detail2.Dpi = 100F;
            this.Detail2.HeightF = 33.41662F;
            this.Detail2.Name = "Detail2";
            // 
            // xrFCMember
            // 
            this.xrFCMember.Bookmark = "Member";
            this.xrFCMember.BookmarkParent = this.xrLabel7;
            this.xrFCMember.Dpi = 100F;
            this.xrFCMember.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrFCMember.LocationFloat = new DevExpress.Utils.PointFloat(320.9585F, 0F);
            this.xrFCMember.Name = "xrFCMember";
            this.xrFCMember.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFCMember.SizeF = new System.Drawing.SizeF(306.0415F, 33.41662F);
            this.xrFCMember.StylePriority.UseFont = false;
            this.xrFCMember.StylePriority.UseTextAlignment = false;
            this.xrFCMember.Text = "Girder Name";
            this.xrFCMember.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrFCMember.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrFCMember_BeforePrint);
            // 
            // xrFCGroup
            // 
            this.xrFCGroup.Dpi = 100F;
            this.xrFCGroup.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrFCGroup.LocationFloat = new DevExpress.Utils.PointFloat(80.58335F, 0F);
            this.xrFCGroup.Name = "xrFCGroup";
            this.xrFCGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFCGroup.SizeF = new System.Drawing.SizeF(228.0833F, 33.41662F);
            this.xrFCGroup.StylePriority.UseFont = false;
            this.xrFCGroup.StylePriority.UseTextAlignment = false;
            this.xrFCGroup.Text = "Group Name";
            this.xrFCGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Dpi = 100F;
            this.xrLabel12.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(80.58335F, 33.41662F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Member:";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel12.Visible = false;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3,
            this.DetailReport3});
            this.DetailReport2.Dpi = 100F;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            this.DetailReport2.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport2.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.DetailReport2_DataSourceRowChanged);
            this.DetailReport2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport2_BeforePrint);
            this.DetailReport2.AfterPrint += new EventHandler(this.DetailReport2_AfterPrint);
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrFCCombName,
            this.xrLabel13});
            this.Detail3.Dpi = 100F;
            this.Detail3.HeightF = 33.41662F;
            this.Detail3.Name = "Detail3";
            // 
            // xrFCCombName
            // 
            this.xrFCCombName.Bookmark = "Load";
            this.xrFCCombName.BookmarkParent = this.xrFCMember;
            this.xrFCCombName.Dpi = 100F;
            this.xrFCCombName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrFCCombName.LocationFloat = new DevExpress.Utils.PointFloat(80.58332F, 0F);
            this.xrFCCombName.Name = "xrFCCombName";
            this.xrFCCombName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFCCombName.SizeF = new System.Drawing.SizeF(474.5416F, 33.41662F);
            this.xrFCCombName.StylePriority.UseFont = false;
            this.xrFCCombName.StylePriority.UseTextAlignment = false;
            this.xrFCCombName.Text = "Load Combination Name";
            this.xrFCCombName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrFCCombName.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrFCCombName_BeforePrint);
            // 
            // xrLabel13
            // 
            this.xrLabel13.Dpi = 100F;
            this.xrLabel13.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(80.58335F, 33.41662F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Load Combination:";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel13.Visible = false;
            // 
            // DetailReport3
            // 
            this.DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4});
            this.DetailReport3.Dpi = 100F;
            this.DetailReport3.Level = 0;
            this.DetailReport3.Name = "DetailReport3";
            this.DetailReport3.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport3_BeforePrint);
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable6,
            this.xrTable5,
            this.xrTable2,
            this.xrTable1,
            this.xrTable3,
            this.xrTable4});
            this.Detail4.Dpi = 100F;
            this.Detail4.HeightF = 485.4167F;
            this.Detail4.Name = "Detail4";
            // 
            // xrTable4
            // 
            this.xrTable4.BackColor = System.Drawing.Color.Transparent;
            this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable4.Dpi = 100F;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow16,
            this.xrTableRow17,
            this.xrTableRow18,
            this.xrTableRow19,
            this.xrTableRow20,
            this.xrTableRow21,
            this.xrTableRow22,
            this.xrTableRow23,
            this.xrTableRow24,
            this.xrTableRow25,
            this.xrTableRow26,
            this.xrTableRow27,
            this.xrTableRow28});
            this.xrTable4.SizeF = new System.Drawing.SizeF(627F, 325F);
            this.xrTable4.StylePriority.UseBackColor = false;
            this.xrTable4.StylePriority.UseBorders = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrFCPOI});
            this.xrTableRow16.Dpi = 100F;
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell2.Dpi = 100F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBackColor = false;
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "Load Induced Fatigue - Eq 6.6.1.2.2-1 (γ(Δf)≤(ΔF)n)";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2.Weight = 1.48480831837397D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell3.Dpi = 100F;
            this.xrTableCell3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseBackColor = false;
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "POI Loc (ft):  ";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell3.Weight = 0.4700555484453455D;
            // 
            // xrFCPOI
            // 
            this.xrFCPOI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrFCPOI.Bookmark = "POI";
            this.xrFCPOI.BookmarkParent = this.xrFCCombName;
            this.xrFCPOI.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrFCPOI.Dpi = 100F;
            this.xrFCPOI.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrFCPOI.Name = "xrFCPOI";
            this.xrFCPOI.StylePriority.UseBackColor = false;
            this.xrFCPOI.StylePriority.UseBorders = false;
            this.xrFCPOI.StylePriority.UseFont = false;
            this.xrFCPOI.StylePriority.UseTextAlignment = false;
            this.xrFCPOI.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrFCPOI.Weight = 0.9402714560070153D;
            this.xrFCPOI.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrFCPOI_BeforePrint);
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell101,
            this.xrF_TFlg_Web_Detail,
            this.xrF_TFlg_Web_LL,
            this.xrF_TFlg_Web_Lambda,
            this.xrF_TFlg_Web_Df,
            this.xrF_TFlg_Web_Dfn,
            this.xrF_TFlg_Web_Ratio});
            this.xrTableRow17.Dpi = 100F;
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1D;
            // 
            // xrTableCell101
            // 
            this.xrTableCell101.Dpi = 100F;
            this.xrTableCell101.Name = "xrTableCell101";
            this.xrTableCell101.StylePriority.UseTextAlignment = false;
            this.xrTableCell101.Text = "T/Flange to Web";
            this.xrTableCell101.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell101.Weight = 0.6002672858320709D;
            // 
            // xrF_TFlg_Web_Detail
            // 
            this.xrF_TFlg_Web_Detail.Dpi = 100F;
            this.xrF_TFlg_Web_Detail.Name = "xrF_TFlg_Web_Detail";
            this.xrF_TFlg_Web_Detail.Text = "---";
            this.xrF_TFlg_Web_Detail.Weight = 0.207784830254455D;
            // 
            // xrF_TFlg_Web_LL
            // 
            this.xrF_TFlg_Web_LL.Dpi = 100F;
            this.xrF_TFlg_Web_LL.Name = "xrF_TFlg_Web_LL";
            this.xrF_TFlg_Web_LL.Text = "---";
            this.xrF_TFlg_Web_LL.Weight = 0.2067007236544281D;
            // 
            // xrF_TFlg_Web_Lambda
            // 
            this.xrF_TFlg_Web_Lambda.Dpi = 100F;
            this.xrF_TFlg_Web_Lambda.Name = "xrF_TFlg_Web_Lambda";
            this.xrF_TFlg_Web_Lambda.Text = "---";
            this.xrF_TFlg_Web_Lambda.Weight = 0.4700554755905071D;
            this.xrF_TFlg_Web_Lambda.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_TFlg_Web_Df
            // 
            this.xrF_TFlg_Web_Df.Dpi = 100F;
            this.xrF_TFlg_Web_Df.Name = "xrF_TFlg_Web_Df";
            this.xrF_TFlg_Web_Df.Text = "---";
            this.xrF_TFlg_Web_Df.Weight = 0.47005546048183916D;
            this.xrF_TFlg_Web_Df.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_TFlg_Web_Dfn
            // 
            this.xrF_TFlg_Web_Dfn.Dpi = 100F;
            this.xrF_TFlg_Web_Dfn.Name = "xrF_TFlg_Web_Dfn";
            this.xrF_TFlg_Web_Dfn.Text = "---";
            this.xrF_TFlg_Web_Dfn.Weight = 0.4700554740576522D;
            this.xrF_TFlg_Web_Dfn.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_TFlg_Web_Ratio
            // 
            this.xrF_TFlg_Web_Ratio.Dpi = 100F;
            this.xrF_TFlg_Web_Ratio.Name = "xrF_TFlg_Web_Ratio";
            this.xrF_TFlg_Web_Ratio.Text = "---";
            this.xrF_TFlg_Web_Ratio.Weight = 0.47021607295537854D;
            this.xrF_TFlg_Web_Ratio.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell108,
            this.xrF_BFlg_Web_Detail,
            this.xrF_BFlg_Web_LL,
            this.xrF_BFlg_Web_Lambda,
            this.xrF_BFlg_Web_Df,
            this.xrF_BFlg_Web_Dfn,
            this.xrF_BFlg_Web_Ratio});
            this.xrTableRow18.Dpi = 100F;
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1D;
            // 
            // xrTableCell108
            // 
            this.xrTableCell108.Dpi = 100F;
            this.xrTableCell108.Name = "xrTableCell108";
            this.xrTableCell108.StylePriority.UseTextAlignment = false;
            this.xrTableCell108.Text = "B/Flange to Web";
            this.xrTableCell108.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell108.Weight = 0.6002672858320709D;
            // 
            // xrF_BFlg_Web_Detail
            // 
            this.xrF_BFlg_Web_Detail.Dpi = 100F;
            this.xrF_BFlg_Web_Detail.Name = "xrF_BFlg_Web_Detail";
            this.xrF_BFlg_Web_Detail.Text = "---";
            this.xrF_BFlg_Web_Detail.Weight = 0.207784830254455D;
            // 
            // xrF_BFlg_Web_LL
            // 
            this.xrF_BFlg_Web_LL.Dpi = 100F;
            this.xrF_BFlg_Web_LL.Name = "xrF_BFlg_Web_LL";
            this.xrF_BFlg_Web_LL.Text = "---";
            this.xrF_BFlg_Web_LL.Weight = 0.2067007236544281D;
            // 
            // xrF_BFlg_Web_Lambda
            // 
            this.xrF_BFlg_Web_Lambda.Dpi = 100F;
            this.xrF_BFlg_Web_Lambda.Name = "xrF_BFlg_Web_Lambda";
            this.xrF_BFlg_Web_Lambda.Text = "---";
            this.xrF_BFlg_Web_Lambda.Weight = 0.4700554755905071D;
            this.xrF_BFlg_Web_Lambda.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_BFlg_Web_Df
            // 
            this.xrF_BFlg_Web_Df.Dpi = 100F;
            this.xrF_BFlg_Web_Df.Name = "xrF_BFlg_Web_Df";
            this.xrF_BFlg_Web_Df.Text = "---";
            this.xrF_BFlg_Web_Df.Weight = 0.47005546048183916D;
            this.xrF_BFlg_Web_Df.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_BFlg_Web_Dfn
            // 
            this.xrF_BFlg_Web_Dfn.Dpi = 100F;
            this.xrF_BFlg_Web_Dfn.Name = "xrF_BFlg_Web_Dfn";
            this.xrF_BFlg_Web_Dfn.Text = "---";
            this.xrF_BFlg_Web_Dfn.Weight = 0.4700554740576522D;
            this.xrF_BFlg_Web_Dfn.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_BFlg_Web_Ratio
            // 
            this.xrF_BFlg_Web_Ratio.Dpi = 100F;
            this.xrF_BFlg_Web_Ratio.Name = "xrF_BFlg_Web_Ratio";
            this.xrF_BFlg_Web_Ratio.Text = "---";
            this.xrF_BFlg_Web_Ratio.Weight = 0.47021607295537854D;
            this.xrF_BFlg_Web_Ratio.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell115,
            this.xrF_TCover_Flg_Detail,
            this.xrF_TCover_Flg_LL,
            this.xrF_TCover_Flg_Lambda,
            this.xrF_TCover_Flg_Df,
            this.xrF_TCover_Flg_Dfn,
            this.xrF_TCover_Flg_Ratio});
            this.xrTableRow19.Dpi = 100F;
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1D;
            // 
            // xrTableCell115
            // 
            this.xrTableCell115.Dpi = 100F;
            this.xrTableCell115.Name = "xrTableCell115";
            this.xrTableCell115.StylePriority.UseTextAlignment = false;
            this.xrTableCell115.Text = "T/Cover to Flange";
            this.xrTableCell115.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell115.Weight = 0.6002672858320709D;
            // 
            // xrF_TCover_Flg_Detail
            // 
            this.xrF_TCover_Flg_Detail.Dpi = 100F;
            this.xrF_TCover_Flg_Detail.Name = "xrF_TCover_Flg_Detail";
            this.xrF_TCover_Flg_Detail.Text = "---";
            this.xrF_TCover_Flg_Detail.Weight = 0.207784830254455D;
            // 
            // xrF_TCover_Flg_LL
            // 
            this.xrF_TCover_Flg_LL.Dpi = 100F;
            this.xrF_TCover_Flg_LL.Name = "xrF_TCover_Flg_LL";
            this.xrF_TCover_Flg_LL.Text = "---";
            this.xrF_TCover_Flg_LL.Weight = 0.2067007236544281D;
            // 
            // xrF_TCover_Flg_Lambda
            // 
            this.xrF_TCover_Flg_Lambda.Dpi = 100F;
            this.xrF_TCover_Flg_Lambda.Name = "xrF_TCover_Flg_Lambda";
            this.xrF_TCover_Flg_Lambda.Text = "---";
            this.xrF_TCover_Flg_Lambda.Weight = 0.4700554755905071D;
            this.xrF_TCover_Flg_Lambda.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_TCover_Flg_Df
            // 
            this.xrF_TCover_Flg_Df.Dpi = 100F;
            this.xrF_TCover_Flg_Df.Name = "xrF_TCover_Flg_Df";
            this.xrF_TCover_Flg_Df.Text = "---";
            this.xrF_TCover_Flg_Df.Weight = 0.47005546048183916D;
            this.xrF_TCover_Flg_Df.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_TCover_Flg_Dfn
            // 
            this.xrF_TCover_Flg_Dfn.Dpi = 100F;
            this.xrF_TCover_Flg_Dfn.Name = "xrF_TCover_Flg_Dfn";
            this.xrF_TCover_Flg_Dfn.Text = "---";
            this.xrF_TCover_Flg_Dfn.Weight = 0.4700554740576522D;
            this.xrF_TCover_Flg_Dfn.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_TCover_Flg_Ratio
            // 
            this.xrF_TCover_Flg_Ratio.Dpi = 100F;
            this.xrF_TCover_Flg_Ratio.Name = "xrF_TCover_Flg_Ratio";
            this.xrF_TCover_Flg_Ratio.Text = "---";
            this.xrF_TCover_Flg_Ratio.Weight = 0.47021607295537854D;
            this.xrF_TCover_Flg_Ratio.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell122,
            this.xrF_BCover_Flg_Detail,
            this.xrF_BCover_Flg_LL,
            this.xrF_BCover_Flg_Lambda,
            this.xrF_BCover_Flg_Df,
            this.xrF_BCover_Flg_Dfn,
            this.xrF_BCover_Flg_Ratio});
            this.xrTableRow20.Dpi = 100F;
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1D;
            // 
            // xrTableCell122
            // 
            this.xrTableCell122.Dpi = 100F;
            this.xrTableCell122.Name = "xrTableCell122";
            this.xrTableCell122.StylePriority.UseTextAlignment = false;
            this.xrTableCell122.Text = "B/Cover to Flange";
            this.xrTableCell122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell122.Weight = 0.6002672858320709D;
            // 
            // xrF_BCover_Flg_Detail
            // 
            this.xrF_BCover_Flg_Detail.Dpi = 100F;
            this.xrF_BCover_Flg_Detail.Name = "xrF_BCover_Flg_Detail";
            this.xrF_BCover_Flg_Detail.Text = "---";
            this.xrF_BCover_Flg_Detail.Weight = 0.207784830254455D;
            // 
            // xrF_BCover_Flg_LL
            // 
            this.xrF_BCover_Flg_LL.Dpi = 100F;
            this.xrF_BCover_Flg_LL.Name = "xrF_BCover_Flg_LL";
            this.xrF_BCover_Flg_LL.Text = "---";
            this.xrF_BCover_Flg_LL.Weight = 0.2067007236544281D;
            // 
            // xrF_BCover_Flg_Lambda
            // 
            this.xrF_BCover_Flg_Lambda.Dpi = 100F;
            this.xrF_BCover_Flg_Lambda.Name = "xrF_BCover_Flg_Lambda";
            this.xrF_BCover_Flg_Lambda.Text = "---";
            this.xrF_BCover_Flg_Lambda.Weight = 0.4700554755905071D;
            this.xrF_BCover_Flg_Lambda.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_BCover_Flg_Df
            // 
            this.xrF_BCover_Flg_Df.Dpi = 100F;
            this.xrF_BCover_Flg_Df.Name = "xrF_BCover_Flg_Df";
            this.xrF_BCover_Flg_Df.Text = "---";
            this.xrF_BCover_Flg_Df.Weight = 0.47005546048183916D;
            this.xrF_BCover_Flg_Df.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_BCover_Flg_Dfn
            // 
            this.xrF_BCover_Flg_Dfn.Dpi = 100F;
            this.xrF_BCover_Flg_Dfn.Name = "xrF_BCover_Flg_Dfn";
            this.xrF_BCover_Flg_Dfn.Text = "---";
            this.xrF_BCover_Flg_Dfn.Weight = 0.4700554740576522D;
            this.xrF_BCover_Flg_Dfn.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_BCover_Flg_Ratio
            // 
            this.xrF_BCover_Flg_Ratio.Dpi = 100F;
            this.xrF_BCover_Flg_Ratio.Name = "xrF_BCover_Flg_Ratio";
            this.xrF_BCover_Flg_Ratio.Text = "---";
            this.xrF_BCover_Flg_Ratio.Weight = 0.47021607295537854D;
            this.xrF_BCover_Flg_Ratio.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell129,
            this.xrF_TCover_Term_Detail,
            this.xrF_TCover_Term_LL,
            this.xrF_TCover_Term_Lambda,
            this.xrF_TCover_Term_Df,
            this.xrF_TCover_Term_Dfn,
            this.xrF_TCover_Term_Ratio});
            this.xrTableRow21.Dpi = 100F;
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1D;
            // 
            // xrTableCell129
            // 
            this.xrTableCell129.Dpi = 100F;
            this.xrTableCell129.Name = "xrTableCell129";
            this.xrTableCell129.StylePriority.UseTextAlignment = false;
            this.xrTableCell129.Text = "T/Cover Term.";
            this.xrTableCell129.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell129.Weight = 0.6002672858320709D;
            // 
            // xrF_TCover_Term_Detail
            // 
            this.xrF_TCover_Term_Detail.Dpi = 100F;
            this.xrF_TCover_Term_Detail.Name = "xrF_TCover_Term_Detail";
            this.xrF_TCover_Term_Detail.Text = "---";
            this.xrF_TCover_Term_Detail.Weight = 0.207784830254455D;
            // 
            // xrF_TCover_Term_LL
            // 
            this.xrF_TCover_Term_LL.Dpi = 100F;
            this.xrF_TCover_Term_LL.Name = "xrF_TCover_Term_LL";
            this.xrF_TCover_Term_LL.Text = "---";
            this.xrF_TCover_Term_LL.Weight = 0.2067007236544281D;
            // 
            // xrF_TCover_Term_Lambda
            // 
            this.xrF_TCover_Term_Lambda.Dpi = 100F;
            this.xrF_TCover_Term_Lambda.Name = "xrF_TCover_Term_Lambda";
            this.xrF_TCover_Term_Lambda.Text = "---";
            this.xrF_TCover_Term_Lambda.Weight = 0.4700554755905071D;
            this.xrF_TCover_Term_Lambda.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_TCover_Term_Df
            // 
            this.xrF_TCover_Term_Df.Dpi = 100F;
            this.xrF_TCover_Term_Df.Name = "xrF_TCover_Term_Df";
            this.xrF_TCover_Term_Df.Text = "---";
            this.xrF_TCover_Term_Df.Weight = 0.47005546048183916D;
            this.xrF_TCover_Term_Df.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_TCover_Term_Dfn
            // 
            this.xrF_TCover_Term_Dfn.Dpi = 100F;
            this.xrF_TCover_Term_Dfn.Name = "xrF_TCover_Term_Dfn";
            this.xrF_TCover_Term_Dfn.Text = "---";
            this.xrF_TCover_Term_Dfn.Weight = 0.4700554740576522D;
            this.xrF_TCover_Term_Dfn.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_TCover_Term_Ratio
            // 
            this.xrF_TCover_Term_Ratio.Dpi = 100F;
            this.xrF_TCover_Term_Ratio.Name = "xrF_TCover_Term_Ratio";
            this.xrF_TCover_Term_Ratio.Text = "---";
            this.xrF_TCover_Term_Ratio.Weight = 0.47021607295537854D;
            this.xrF_TCover_Term_Ratio.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell136,
            this.xrF_BCover_Term_Detail,
            this.xrF_BCover_Term_LL,
            this.xrF_BCover_Term_Lambda,
            this.xrF_BCover_Term_Df,
            this.xrF_BCover_Term_Dfn,
            this.xrF_BCover_Term_Ratio});
            this.xrTableRow22.Dpi = 100F;
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1D;
            // 
            // xrTableCell136
            // 
            this.xrTableCell136.Dpi = 100F;
            this.xrTableCell136.Name = "xrTableCell136";
            this.xrTableCell136.StylePriority.UseTextAlignment = false;
            this.xrTableCell136.Text = "B/Cover Term.";
            this.xrTableCell136.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell136.Weight = 0.6002672858320709D;
            // 
            // xrF_BCover_Term_Detail
            // 
            this.xrF_BCover_Term_Detail.Dpi = 100F;
            this.xrF_BCover_Term_Detail.Name = "xrF_BCover_Term_Detail";
            this.xrF_BCover_Term_Detail.Text = "---";
            this.xrF_BCover_Term_Detail.Weight = 0.207784830254455D;
            // 
            // xrF_BCover_Term_LL
            // 
            this.xrF_BCover_Term_LL.Dpi = 100F;
            this.xrF_BCover_Term_LL.Name = "xrF_BCover_Term_LL";
            this.xrF_BCover_Term_LL.Text = "---";
            this.xrF_BCover_Term_LL.Weight = 0.2067007236544281D;
            // 
            // xrF_BCover_Term_Lambda
            // 
            this.xrF_BCover_Term_Lambda.Dpi = 100F;
            this.xrF_BCover_Term_Lambda.Name = "xrF_BCover_Term_Lambda";
            this.xrF_BCover_Term_Lambda.Text = "---";
            this.xrF_BCover_Term_Lambda.Weight = 0.4700554755905071D;
            this.xrF_BCover_Term_Lambda.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_BCover_Term_Df
            // 
            this.xrF_BCover_Term_Df.Dpi = 100F;
            this.xrF_BCover_Term_Df.Name = "xrF_BCover_Term_Df";
            this.xrF_BCover_Term_Df.Text = "---";
            this.xrF_BCover_Term_Df.Weight = 0.47005546048183916D;
            this.xrF_BCover_Term_Df.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_BCover_Term_Dfn
            // 
            this.xrF_BCover_Term_Dfn.Dpi = 100F;
            this.xrF_BCover_Term_Dfn.Name = "xrF_BCover_Term_Dfn";
            this.xrF_BCover_Term_Dfn.Text = "---";
            this.xrF_BCover_Term_Dfn.Weight = 0.4700554740576522D;
            this.xrF_BCover_Term_Dfn.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_BCover_Term_Ratio
            // 
            this.xrF_BCover_Term_Ratio.Dpi = 100F;
            this.xrF_BCover_Term_Ratio.Name = "xrF_BCover_Term_Ratio";
            this.xrF_BCover_Term_Ratio.Text = "---";
            this.xrF_BCover_Term_Ratio.Weight = 0.47021607295537854D;
            this.xrF_BCover_Term_Ratio.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell143,
            this.xrF_Shear_Conn_Detail,
            this.xrF_Shear_Conn_LL,
            this.xrF_Shear_Conn_Lambda,
            this.xrF_Shear_Conn_Df,
            this.xrF_Shear_Conn_Dfn,
            this.xrF_Shear_Conn_Ratio});
            this.xrTableRow23.Dpi = 100F;
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Weight = 1D;
            // 
            // xrTableCell143
            // 
            this.xrTableCell143.Dpi = 100F;
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.StylePriority.UseTextAlignment = false;
            this.xrTableCell143.Text = "Shear Connect.";
            this.xrTableCell143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell143.Weight = 0.6002672858320709D;
            // 
            // xrF_Shear_Conn_Detail
            // 
            this.xrF_Shear_Conn_Detail.Dpi = 100F;
            this.xrF_Shear_Conn_Detail.Name = "xrF_Shear_Conn_Detail";
            this.xrF_Shear_Conn_Detail.Text = "---";
            this.xrF_Shear_Conn_Detail.Weight = 0.207784830254455D;
            // 
            // xrF_Shear_Conn_LL
            // 
            this.xrF_Shear_Conn_LL.Dpi = 100F;
            this.xrF_Shear_Conn_LL.Name = "xrF_Shear_Conn_LL";
            this.xrF_Shear_Conn_LL.Text = "---";
            this.xrF_Shear_Conn_LL.Weight = 0.2067007236544281D;
            // 
            // xrF_Shear_Conn_Lambda
            // 
            this.xrF_Shear_Conn_Lambda.Dpi = 100F;
            this.xrF_Shear_Conn_Lambda.Name = "xrF_Shear_Conn_Lambda";
            this.xrF_Shear_Conn_Lambda.Text = "---";
            this.xrF_Shear_Conn_Lambda.Weight = 0.4700554755905071D;
            this.xrF_Shear_Conn_Lambda.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_Shear_Conn_Df
            // 
            this.xrF_Shear_Conn_Df.Dpi = 100F;
            this.xrF_Shear_Conn_Df.Name = "xrF_Shear_Conn_Df";
            this.xrF_Shear_Conn_Df.Text = "---";
            this.xrF_Shear_Conn_Df.Weight = 0.47005546048183916D;
            this.xrF_Shear_Conn_Df.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_Shear_Conn_Dfn
            // 
            this.xrF_Shear_Conn_Dfn.Dpi = 100F;
            this.xrF_Shear_Conn_Dfn.Name = "xrF_Shear_Conn_Dfn";
            this.xrF_Shear_Conn_Dfn.Text = "---";
            this.xrF_Shear_Conn_Dfn.Weight = 0.4700554740576522D;
            this.xrF_Shear_Conn_Dfn.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_Shear_Conn_Ratio
            // 
            this.xrF_Shear_Conn_Ratio.Dpi = 100F;
            this.xrF_Shear_Conn_Ratio.Name = "xrF_Shear_Conn_Ratio";
            this.xrF_Shear_Conn_Ratio.Text = "---";
            this.xrF_Shear_Conn_Ratio.Weight = 0.47021607295537854D;
            this.xrF_Shear_Conn_Ratio.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrTableRow24
            // 
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell150,
            this.xrF_TXFrame_Conn_Detail,
            this.xrF_TXFrame_Conn_LL,
            this.xrF_TXFrame_Conn_Lambda,
            this.xrF_TXFrame_Conn_Df,
            this.xrF_TXFrame_Conn_Dfn,
            this.xrF_TXFrame_Conn_Ratio});
            this.xrTableRow24.Dpi = 100F;
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Weight = 1D;
            // 
            // xrTableCell150
            // 
            this.xrTableCell150.Dpi = 100F;
            this.xrTableCell150.Name = "xrTableCell150";
            this.xrTableCell150.StylePriority.UseTextAlignment = false;
            this.xrTableCell150.Text = "X-Frame Conn. Top";
            this.xrTableCell150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell150.Weight = 0.6002672858320709D;
            // 
            // xrF_TXFrame_Conn_Detail
            // 
            this.xrF_TXFrame_Conn_Detail.Dpi = 100F;
            this.xrF_TXFrame_Conn_Detail.Name = "xrF_TXFrame_Conn_Detail";
            this.xrF_TXFrame_Conn_Detail.Text = "---";
            this.xrF_TXFrame_Conn_Detail.Weight = 0.207784830254455D;
            // 
            // xrF_TXFrame_Conn_LL
            // 
            this.xrF_TXFrame_Conn_LL.Dpi = 100F;
            this.xrF_TXFrame_Conn_LL.Name = "xrF_TXFrame_Conn_LL";
            this.xrF_TXFrame_Conn_LL.Text = "---";
            this.xrF_TXFrame_Conn_LL.Weight = 0.2067007236544281D;
            // 
            // xrF_TXFrame_Conn_Lambda
            // 
            this.xrF_TXFrame_Conn_Lambda.Dpi = 100F;
            this.xrF_TXFrame_Conn_Lambda.Name = "xrF_TXFrame_Conn_Lambda";
            this.xrF_TXFrame_Conn_Lambda.Text = "---";
            this.xrF_TXFrame_Conn_Lambda.Weight = 0.4700554755905071D;
            this.xrF_TXFrame_Conn_Lambda.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_TXFrame_Conn_Df
            // 
            this.xrF_TXFrame_Conn_Df.Dpi = 100F;
            this.xrF_TXFrame_Conn_Df.Name = "xrF_TXFrame_Conn_Df";
            this.xrF_TXFrame_Conn_Df.Text = "---";
            this.xrF_TXFrame_Conn_Df.Weight = 0.47005546048183916D;
            this.xrF_TXFrame_Conn_Df.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_TXFrame_Conn_Dfn
            // 
            this.xrF_TXFrame_Conn_Dfn.Dpi = 100F;
            this.xrF_TXFrame_Conn_Dfn.Name = "xrF_TXFrame_Conn_Dfn";
            this.xrF_TXFrame_Conn_Dfn.Text = "---";
            this.xrF_TXFrame_Conn_Dfn.Weight = 0.4700554740576522D;
            this.xrF_TXFrame_Conn_Dfn.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_TXFrame_Conn_Ratio
            // 
            this.xrF_TXFrame_Conn_Ratio.Dpi = 100F;
            this.xrF_TXFrame_Conn_Ratio.Name = "xrF_TXFrame_Conn_Ratio";
            this.xrF_TXFrame_Conn_Ratio.Text = "---";
            this.xrF_TXFrame_Conn_Ratio.Weight = 0.47021607295537854D;
            this.xrF_TXFrame_Conn_Ratio.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrTableRow25
            // 
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell157,
            this.xrF_BXFrame_Conn_Detail,
            this.xrF_BXFrame_Conn_LL,
            this.xrF_BXFrame_Conn_Lambda,
            this.xrF_BXFrame_Conn_Df,
            this.xrF_BXFrame_Conn_Dfn,
            this.xrF_BXFrame_Conn_Ratio});
            this.xrTableRow25.Dpi = 100F;
            this.xrTableRow25.Name = "xrTableRow25";
            this.xrTableRow25.Weight = 1D;
            // 
            // xrTableCell157
            // 
            this.xrTableCell157.Dpi = 100F;
            this.xrTableCell157.Name = "xrTableCell157";
            this.xrTableCell157.StylePriority.UseTextAlignment = false;
            this.xrTableCell157.Text = "X-Frame Conn. Bott.";
            this.xrTableCell157.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell157.Weight = 0.6002672858320709D;
            // 
            // xrF_BXFrame_Conn_Detail
            // 
            this.xrF_BXFrame_Conn_Detail.Dpi = 100F;
            this.xrF_BXFrame_Conn_Detail.Name = "xrF_BXFrame_Conn_Detail";
            this.xrF_BXFrame_Conn_Detail.Text = "---";
            this.xrF_BXFrame_Conn_Detail.Weight = 0.207784830254455D;
            // 
            // xrF_BXFrame_Conn_LL
            // 
            this.xrF_BXFrame_Conn_LL.Dpi = 100F;
            this.xrF_BXFrame_Conn_LL.Name = "xrF_BXFrame_Conn_LL";
            this.xrF_BXFrame_Conn_LL.Text = "---";
            this.xrF_BXFrame_Conn_LL.Weight = 0.2067007236544281D;
            // 
            // xrF_BXFrame_Conn_Lambda
            // 
            this.xrF_BXFrame_Conn_Lambda.Dpi = 100F;
            this.xrF_BXFrame_Conn_Lambda.Name = "xrF_BXFrame_Conn_Lambda";
            this.xrF_BXFrame_Conn_Lambda.Text = "---";
            this.xrF_BXFrame_Conn_Lambda.Weight = 0.4700554755905071D;
            this.xrF_BXFrame_Conn_Lambda.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_BXFrame_Conn_Df
            // 
            this.xrF_BXFrame_Conn_Df.Dpi = 100F;
            this.xrF_BXFrame_Conn_Df.Name = "xrF_BXFrame_Conn_Df";
            this.xrF_BXFrame_Conn_Df.Text = "---";
            this.xrF_BXFrame_Conn_Df.Weight = 0.47005546048183916D;
            this.xrF_BXFrame_Conn_Df.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_BXFrame_Conn_Dfn
            // 
            this.xrF_BXFrame_Conn_Dfn.Dpi = 100F;
            this.xrF_BXFrame_Conn_Dfn.Name = "xrF_BXFrame_Conn_Dfn";
            this.xrF_BXFrame_Conn_Dfn.Text = "---";
            this.xrF_BXFrame_Conn_Dfn.Weight = 0.4700554740576522D;
            this.xrF_BXFrame_Conn_Dfn.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_BXFrame_Conn_Ratio
            // 
            this.xrF_BXFrame_Conn_Ratio.Dpi = 100F;
            this.xrF_BXFrame_Conn_Ratio.Name = "xrF_BXFrame_Conn_Ratio";
            this.xrF_BXFrame_Conn_Ratio.Text = "---";
            this.xrF_BXFrame_Conn_Ratio.Weight = 0.47021607295537854D;
            this.xrF_BXFrame_Conn_Ratio.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrTableRow26
            // 
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell164,
            this.xrF_LStiff_Term_Detail,
            this.xrF_LStiff_Term_LL,
            this.xrF_LStiff_Term_Lambda,
            this.xrF_LStiff_Term_Df,
            this.xrF_LStiff_Term_Dfn,
            this.xrF_LStiff_Term_Ratio});
            this.xrTableRow26.Dpi = 100F;
            this.xrTableRow26.Name = "xrTableRow26";
            this.xrTableRow26.Weight = 1D;
            // 
            // xrTableCell164
            // 
            this.xrTableCell164.Dpi = 100F;
            this.xrTableCell164.Name = "xrTableCell164";
            this.xrTableCell164.StylePriority.UseTextAlignment = false;
            this.xrTableCell164.Text = "Long. Stiff. Term.";
            this.xrTableCell164.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell164.Weight = 0.6002672858320709D;
            // 
            // xrF_LStiff_Term_Detail
            // 
            this.xrF_LStiff_Term_Detail.Dpi = 100F;
            this.xrF_LStiff_Term_Detail.Name = "xrF_LStiff_Term_Detail";
            this.xrF_LStiff_Term_Detail.Text = "---";
            this.xrF_LStiff_Term_Detail.Weight = 0.207784830254455D;
            // 
            // xrF_LStiff_Term_LL
            // 
            this.xrF_LStiff_Term_LL.Dpi = 100F;
            this.xrF_LStiff_Term_LL.Name = "xrF_LStiff_Term_LL";
            this.xrF_LStiff_Term_LL.Text = "---";
            this.xrF_LStiff_Term_LL.Weight = 0.2067007236544281D;
            // 
            // xrF_LStiff_Term_Lambda
            // 
            this.xrF_LStiff_Term_Lambda.Dpi = 100F;
            this.xrF_LStiff_Term_Lambda.Name = "xrF_LStiff_Term_Lambda";
            this.xrF_LStiff_Term_Lambda.Text = "---";
            this.xrF_LStiff_Term_Lambda.Weight = 0.4700554755905071D;
            this.xrF_LStiff_Term_Lambda.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_LStiff_Term_Df
            // 
            this.xrF_LStiff_Term_Df.Dpi = 100F;
            this.xrF_LStiff_Term_Df.Name = "xrF_LStiff_Term_Df";
            this.xrF_LStiff_Term_Df.Text = "---";
            this.xrF_LStiff_Term_Df.Weight = 0.47005546048183916D;
            this.xrF_LStiff_Term_Df.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_LStiff_Term_Dfn
            // 
            this.xrF_LStiff_Term_Dfn.Dpi = 100F;
            this.xrF_LStiff_Term_Dfn.Name = "xrF_LStiff_Term_Dfn";
            this.xrF_LStiff_Term_Dfn.Text = "---";
            this.xrF_LStiff_Term_Dfn.Weight = 0.4700554740576522D;
            this.xrF_LStiff_Term_Dfn.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_LStiff_Term_Ratio
            // 
            this.xrF_LStiff_Term_Ratio.Dpi = 100F;
            this.xrF_LStiff_Term_Ratio.Name = "xrF_LStiff_Term_Ratio";
            this.xrF_LStiff_Term_Ratio.Text = "---";
            this.xrF_LStiff_Term_Ratio.Weight = 0.47021607295537854D;
            this.xrF_LStiff_Term_Ratio.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrTableRow27
            // 
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell171,
            this.xrF_TStiff_WebT_Detail,
            this.xrF_TStiff_WebT_LL,
            this.xrF_TStiff_WebT_Lambda,
            this.xrF_TStiff_WebT_Df,
            this.xrF_TStiff_WebT_Dfn,
            this.xrF_TStiff_WebT_Ratio});
            this.xrTableRow27.Dpi = 100F;
            this.xrTableRow27.Name = "xrTableRow27";
            this.xrTableRow27.Weight = 1D;
            // 
            // xrTableCell171
            // 
            this.xrTableCell171.Dpi = 100F;
            this.xrTableCell171.Name = "xrTableCell171";
            this.xrTableCell171.StylePriority.UseTextAlignment = false;
            this.xrTableCell171.Text = "Trans. Stiff. to T/Web";
            this.xrTableCell171.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell171.Weight = 0.6002672858320709D;
            // 
            // xrF_TStiff_WebT_Detail
            // 
            this.xrF_TStiff_WebT_Detail.Dpi = 100F;
            this.xrF_TStiff_WebT_Detail.Name = "xrF_TStiff_WebT_Detail";
            this.xrF_TStiff_WebT_Detail.Text = "---";
            this.xrF_TStiff_WebT_Detail.Weight = 0.207784830254455D;
            // 
            // xrF_TStiff_WebT_LL
            // 
            this.xrF_TStiff_WebT_LL.Dpi = 100F;
            this.xrF_TStiff_WebT_LL.Name = "xrF_TStiff_WebT_LL";
            this.xrF_TStiff_WebT_LL.Text = "---";
            this.xrF_TStiff_WebT_LL.Weight = 0.2067007236544281D;
            // 
            // xrF_TStiff_WebT_Lambda
            // 
            this.xrF_TStiff_WebT_Lambda.Dpi = 100F;
            this.xrF_TStiff_WebT_Lambda.Name = "xrF_TStiff_WebT_Lambda";
            this.xrF_TStiff_WebT_Lambda.Text = "---";
            this.xrF_TStiff_WebT_Lambda.Weight = 0.4700554755905071D;
            this.xrF_TStiff_WebT_Lambda.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_TStiff_WebT_Df
            // 
            this.xrF_TStiff_WebT_Df.Dpi = 100F;
            this.xrF_TStiff_WebT_Df.Name = "xrF_TStiff_WebT_Df";
            this.xrF_TStiff_WebT_Df.Text = "---";
            this.xrF_TStiff_WebT_Df.Weight = 0.47005546048183916D;
            this.xrF_TStiff_WebT_Df.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_TStiff_WebT_Dfn
            // 
            this.xrF_TStiff_WebT_Dfn.Dpi = 100F;
            this.xrF_TStiff_WebT_Dfn.Name = "xrF_TStiff_WebT_Dfn";
            this.xrF_TStiff_WebT_Dfn.Text = "---";
            this.xrF_TStiff_WebT_Dfn.Weight = 0.4700554740576522D;
            this.xrF_TStiff_WebT_Dfn.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_TStiff_WebT_Ratio
            // 
            this.xrF_TStiff_WebT_Ratio.Dpi = 100F;
            this.xrF_TStiff_WebT_Ratio.Name = "xrF_TStiff_WebT_Ratio";
            this.xrF_TStiff_WebT_Ratio.Text = "---";
            this.xrF_TStiff_WebT_Ratio.Weight = 0.47021607295537854D;
            this.xrF_TStiff_WebT_Ratio.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrTableRow28
            // 
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell178,
            this.xrF_TStiff_WebB_Detail,
            this.xrF_TStiff_WebB_LL,
            this.xrF_TStiff_WebB_Lambda,
            this.xrF_TStiff_WebB_Df,
            this.xrF_TStiff_WebB_Dfn,
            this.xrF_TStiff_WebB_Ratio});
            this.xrTableRow28.Dpi = 100F;
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.Weight = 1D;
            // 
            // xrTableCell178
            // 
            this.xrTableCell178.Dpi = 100F;
            this.xrTableCell178.Name = "xrTableCell178";
            this.xrTableCell178.StylePriority.UseTextAlignment = false;
            this.xrTableCell178.Text = "Trans. Stiff. to B/Web";
            this.xrTableCell178.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell178.Weight = 0.6002672858320709D;
            // 
            // xrF_TStiff_WebB_Detail
            // 
            this.xrF_TStiff_WebB_Detail.Dpi = 100F;
            this.xrF_TStiff_WebB_Detail.Name = "xrF_TStiff_WebB_Detail";
            this.xrF_TStiff_WebB_Detail.Text = "---";
            this.xrF_TStiff_WebB_Detail.Weight = 0.207784830254455D;
            // 
            // xrF_TStiff_WebB_LL
            // 
            this.xrF_TStiff_WebB_LL.Dpi = 100F;
            this.xrF_TStiff_WebB_LL.Name = "xrF_TStiff_WebB_LL";
            this.xrF_TStiff_WebB_LL.Text = "---";
            this.xrF_TStiff_WebB_LL.Weight = 0.2067007236544281D;
            // 
            // xrF_TStiff_WebB_Lambda
            // 
            this.xrF_TStiff_WebB_Lambda.Dpi = 100F;
            this.xrF_TStiff_WebB_Lambda.Name = "xrF_TStiff_WebB_Lambda";
            this.xrF_TStiff_WebB_Lambda.Text = "---";
            this.xrF_TStiff_WebB_Lambda.Weight = 0.4700554755905071D;
            this.xrF_TStiff_WebB_Lambda.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_TStiff_WebB_Df
            // 
            this.xrF_TStiff_WebB_Df.Dpi = 100F;
            this.xrF_TStiff_WebB_Df.Name = "xrF_TStiff_WebB_Df";
            this.xrF_TStiff_WebB_Df.Text = "---";
            this.xrF_TStiff_WebB_Df.Weight = 0.47005546048183916D;
            this.xrF_TStiff_WebB_Df.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_TStiff_WebB_Dfn
            // 
            this.xrF_TStiff_WebB_Dfn.Dpi = 100F;
            this.xrF_TStiff_WebB_Dfn.Name = "xrF_TStiff_WebB_Dfn";
            this.xrF_TStiff_WebB_Dfn.Text = "---";
            this.xrF_TStiff_WebB_Dfn.Weight = 0.4700554740576522D;
            this.xrF_TStiff_WebB_Dfn.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrF_TStiff_WebB_Ratio
            // 
            this.xrF_TStiff_WebB_Ratio.Dpi = 100F;
            this.xrF_TStiff_WebB_Ratio.Name = "xrF_TStiff_WebB_Ratio";
            this.xrF_TStiff_WebB_Ratio.Text = "---";
            this.xrF_TStiff_WebB_Ratio.Weight = 0.47021607295537854D;
            this.xrF_TStiff_WebB_Ratio.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.Dpi = 100F;
            this.PageFooter.HeightF = 46.875F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Dpi = 100F;
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(627F, 23F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable7});
            this.PageHeader.Dpi = 100F;
            this.PageHeader.HeightF = 76.04166F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable7
            // 
            this.xrTable7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable7.BorderColor = System.Drawing.Color.DarkOliveGreen;
            this.xrTable7.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable7.Dpi = 100F;
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7,
            this.xrTableRow8});
            this.xrTable7.SizeF = new System.Drawing.SizeF(627F, 50F);
            this.xrTable7.StylePriority.UseBackColor = false;
            this.xrTable7.StylePriority.UseBorderColor = false;
            this.xrTable7.StylePriority.UseBorderDashStyle = false;
            this.xrTable7.StylePriority.UseBorders = false;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrHeaderDate,
            this.xrHeaderFileName});
            this.xrTableRow7.Dpi = 100F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell17.Dpi = 100F;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Text = "Date:";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell17.Weight = 0.20716628723308306D;
            // 
            // xrHeaderDate
            // 
            this.xrHeaderDate.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderDate.Dpi = 100F;
            this.xrHeaderDate.Name = "xrHeaderDate";
            this.xrHeaderDate.StylePriority.UseBorders = false;
            this.xrHeaderDate.StylePriority.UseTextAlignment = false;
            this.xrHeaderDate.Text = "---";
            this.xrHeaderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderDate.Weight = 0.38549187207133295D;
            // 
            // xrHeaderFileName
            // 
            this.xrHeaderFileName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderFileName.Dpi = 100F;
            this.xrHeaderFileName.Name = "xrHeaderFileName";
            this.xrHeaderFileName.StylePriority.UseBorders = false;
            this.xrHeaderFileName.StylePriority.UseTextAlignment = false;
            this.xrHeaderFileName.Text = "---";
            this.xrHeaderFileName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderFileName.Weight = 2.5144763540030004D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell20,
            this.xrHeaderTime,
            this.xrHeaderApplication,
            this.xrHeaderVersion});
            this.xrTableRow8.Dpi = 100F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell20.Dpi = 100F;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.Text = "Time:";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell20.Weight = 0.20716628723308306D;
            // 
            // xrHeaderTime
            // 
            this.xrHeaderTime.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderTime.Dpi = 100F;
            this.xrHeaderTime.Name = "xrHeaderTime";
            this.xrHeaderTime.StylePriority.UseBorders = false;
            this.xrHeaderTime.StylePriority.UseTextAlignment = false;
            this.xrHeaderTime.Text = "---";
            this.xrHeaderTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderTime.Weight = 0.3854918307559299D;
            // 
            // xrHeaderApplication
            // 
            this.xrHeaderApplication.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderApplication.Dpi = 100F;
            this.xrHeaderApplication.Name = "xrHeaderApplication";
            this.xrHeaderApplication.StylePriority.UseBorders = false;
            this.xrHeaderApplication.StylePriority.UseTextAlignment = false;
            this.xrHeaderApplication.Text = "Northwind LEAP Bridge Steel [AASHTO LRFD Specifications]";
            this.xrHeaderApplication.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderApplication.Weight = 2.0684993220180434D;
            // 
            // xrHeaderVersion
            // 
            this.xrHeaderVersion.Dpi = 100F;
            this.xrHeaderVersion.Name = "xrHeaderVersion";
            this.xrHeaderVersion.StylePriority.UseTextAlignment = false;
            this.xrHeaderVersion.Text = "---";
            this.xrHeaderVersion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderVersion.Weight = 0.44597707330035935D;
            // 
            // xrTable6
            // 
            this.xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable6.Dpi = 100F;
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(445F, 425F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable6.SizeF = new System.Drawing.SizeF(182F, 50F);
            this.xrTable6.StylePriority.UseBorders = false;
            this.xrTable6.StylePriority.UseTextAlignment = false;
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrF_610531_PR,
            this.xrF_610531_R});
            this.xrTableRow6.Dpi = 100F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrF_610531_PR
            // 
            this.xrF_610531_PR.Dpi = 100F;
            this.xrF_610531_PR.Name = "xrF_610531_PR";
            this.xrF_610531_PR.Text = "---";
            this.xrF_610531_PR.Weight = 1.5619922873531402D;
            this.xrF_610531_PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_PerfRatio);
            // 
            // xrF_610531_R
            // 
            this.xrF_610531_R.Dpi = 100F;
            this.xrF_610531_R.Name = "xrF_610531_R";
            this.xrF_610531_R.Text = "---";
            this.xrF_610531_R.Weight = 1.4380077126468598D;
            this.xrF_610531_R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_ResultTF);
            // 
            // xrTable5
            // 
            this.xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable5.Dpi = 100F;
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(276.7736F, 425F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5});
            this.xrTable5.SizeF = new System.Drawing.SizeF(168.2007F, 50F);
            this.xrTable5.StylePriority.UseBorders = false;
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.xrF_610531_P1});
            this.xrTableRow4.Dpi = 100F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Dpi = 100F;
            this.xrTableCell19.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StylePriority.UseFont = false;
            this.xrTableCell19.Text = "Vu";
            this.xrTableCell19.Weight = 1.4767581101676464D;
            // 
            // xrF_610531_P1
            // 
            this.xrF_610531_P1.Dpi = 100F;
            this.xrF_610531_P1.Name = "xrF_610531_P1";
            this.xrF_610531_P1.Text = "---";
            this.xrF_610531_P1.Weight = 1.5232418898323536D;
            this.xrF_610531_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.xrF_610531_P2});
            this.xrTableRow5.Dpi = 100F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Dpi = 100F;
            this.xrTableCell21.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StylePriority.UseFont = false;
            this.xrTableCell21.Text = "Vcr";
            this.xrTableCell21.Weight = 1.4767581101676464D;
            // 
            // xrF_610531_P2
            // 
            this.xrF_610531_P2.Dpi = 100F;
            this.xrF_610531_P2.Name = "xrF_610531_P2";
            this.xrF_610531_P2.Text = "---";
            this.xrF_610531_P2.Weight = 1.5232418898323536D;
            this.xrF_610531_P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrF_BeforePrint_NullableParameter);
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable2.Dpi = 100F;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 425F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable2.SizeF = new System.Drawing.SizeF(276.7736F, 50F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell15,
            this.xrF_610531_Image});
            this.xrTableRow3.Dpi = 100F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Dpi = 100F;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "6.10.5.3";
            this.xrTableCell7.Weight = 0.3855662368701406D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell15.Dpi = 100F;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.Text = "6.10.5.3-1";
            this.xrTableCell15.Weight = 0.3311403630452862D;
            // 
            // xrF_610531_Image
            // 
            this.xrF_610531_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrF_610531_Image.Dpi = 100F;
            this.xrF_610531_Image.Name = "xrF_610531_Image";
            this.xrF_610531_Image.StylePriority.UseBorders = false;
            this.xrF_610531_Image.Weight = 0.6075688047272166D;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable1.Dpi = 100F;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 375F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(627F, 50F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6});
            this.xrTableRow2.Dpi = 100F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell6.Dpi = 100F;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBackColor = false;
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "Special Fatigue Requirement for Webs";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell6.Weight = 3D;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell8,
            this.xrTableCell16,
            this.xrTableCell18});
            this.xrTableRow1.Dpi = 100F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1.Dpi = 100F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBackColor = false;
            this.xrTableCell1.Text = "Article";
            this.xrTableCell1.Weight = 0.3855662733744206D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell4.Dpi = 100F;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBackColor = false;
            this.xrTableCell4.Text = "Equation";
            this.xrTableCell4.Weight = 0.9387092042767831D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell5.Dpi = 100F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseBackColor = false;
            this.xrTableCell5.Text = "Param";
            this.xrTableCell5.Weight = 0.39615919487328044D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell8.Dpi = 100F;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBackColor = false;
            this.xrTableCell8.Text = "Value";
            this.xrTableCell8.Weight = 0.408629020435388D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell16.Dpi = 100F;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UseBackColor = false;
            this.xrTableCell16.Text = "Perf. Ratio";
            this.xrTableCell16.Weight = 0.45346534765508195D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell18.Dpi = 100F;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseBackColor = false;
            this.xrTableCell18.Text = "Result";
            this.xrTableCell18.Weight = 0.417470959385046D;
            // 
            // xrTable3
            // 
            this.xrTable3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable3.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable3.Dpi = 100F;
            this.xrTable3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow15});
            this.xrTable3.SizeF = new System.Drawing.SizeF(627F, 50F);
            this.xrTable3.StylePriority.UseBackColor = false;
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9,
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell13,
            this.xrTableCell14,
            this.xrTableCell99});
            this.xrTableRow15.Dpi = 100F;
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Dpi = 100F;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "Feature";
            this.xrTableCell9.Weight = 0.6002672858320709D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Dpi = 100F;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "Detail";
            this.xrTableCell10.Weight = 0.207784830254455D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Dpi = 100F;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "Fatigue LL";
            this.xrTableCell11.Weight = 0.2067007236544281D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Dpi = 100F;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "γ";
            this.xrTableCell12.Weight = 0.4700554755905071D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Dpi = 100F;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "(Δf)";
            this.xrTableCell13.Weight = 0.47005546048183916D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Dpi = 100F;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Text = "(ΔF)n";
            this.xrTableCell14.Weight = 0.4700554740576522D;
            // 
            // xrTableCell99
            // 
            this.xrTableCell99.Dpi = 100F;
            this.xrTableCell99.Name = "xrTableCell99";
            this.xrTableCell99.Text = "Ratio";
            this.xrTableCell99.Weight = 0.47021607295537854D;
            // 
            // FatigueReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DetailReport1,
            this.PageFooter,
            this.PageHeader});
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "16.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.FatigueReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
