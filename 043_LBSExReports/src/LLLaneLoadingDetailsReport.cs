/*
 * Builds a DevExpress report that lists girders from a SQLite database and, under each girder, the
 * points of interest along it. The host passes the database path to the constructor, which
 * registers an aggregate selection extension and adds group, member and load case parameters.
 * Project details come in through write-only properties, and the report-level print handler copies
 * them into the page header. The girder band's handler turns the group and member selections into
 * a WHERE clause on GirderMaster and binds each girder's group, name and ID, keeping the ID in the
 * girder cell's Tag. The point-of-interest band's handler reads that Tag, loads the girder's nodes
 * from NodeMaster and binds them with two decimals, or cancels itself when there are none.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;


namespace LBSExReports
{
    public partial class LLLaneLoadingDetailsReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Path of the SQLite database file, fixed by the constructor; the aggregate selection
        /// extension and every query in this class use it.
        /// </summary>
        private string _dataBasePath;
        /// <summary>
        /// Project metadata is set by the host through the write-only properties below and read
        /// only in SetupHeaderInformation. Each value must therefore be set before the report
        /// prints, or its header cell is left without it.
        /// </summary>
        private string _projectPath;
        private string _projectVersion;
        private string _designCode;
        private string _applicationName;
        private bool _isMetric;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The band, table, row and cell fields below are the report's layout controls; the print
        /// handlers in this class set text, tags and data bindings on some of them.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderDate;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderFileName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderTime;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderApplication;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderVersion;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_Group;
        /// <summary>
        /// This cell's Tag is bound to GirderID, and the point-of-interest handler reads it to
        /// learn which girder it is printing under, so it is the link between the two nested bands.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_Girder;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        /// <summary>
        /// Shows the formatted NodeAlong value, and its Tag also holds the NodeID of the current
        /// point.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_POI_Location;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_POI_Fraction;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport6;
        private DevExpress.XtraReports.UI.DetailBand Detail7;
        private DevExpress.XtraReports.UI.XRTable xrTable17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_Load_Name;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport7;
        private DevExpress.XtraReports.UI.DetailBand Detail8;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_WorstRdwy;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_WorstRdwyLanes;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SpecificVal;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_MPF;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_VehFactor;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_VehEffect;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_LaneFactor;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_LaneEffect;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_PermitFactor;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_PermitEffect;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_No;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_Type;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SpecificLbl;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport8;
        private DevExpress.XtraReports.UI.DetailBand Detail9;
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_Lane_No;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_Lane_Width;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_Lane_Length;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport9;
        private DevExpress.XtraReports.UI.DetailBand Detail10;
        private DevExpress.XtraReports.UI.XRTable xrTable13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_Truck_No;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_Truck_X;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_Truck_Y;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_Truck_Orient;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_Truck_Axles;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        private DevExpress.XtraReports.UI.XRTable xrTable11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRTable xrTable12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport10;
        private DevExpress.XtraReports.UI.DetailBand Detail11;
        private DevExpress.XtraReports.UI.XRTable xrTable16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_LaneLd_No;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_LaneLd_Intensity;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_LaneLd_Width;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_LaneLd_Length;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_LaneLd_X;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_LaneLd_Y;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader3;
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRTable xrTable15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.XRTable xrTable21;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CF_Fx_Start;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CF_Fy_Start;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CF_Fz_Start;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CF_Mx_Start;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CF_My_Start;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CF_Mz_Start;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CF_Fx_End;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CF_Fy_End;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CF_Fz_End;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CF_Mx_End;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CF_My_End;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CF_Mz_End;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        private DevExpress.XtraReports.UI.XRTable xrTable26;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell114;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell117;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell118;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell119;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell123;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CD_Dx;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CD_Dy;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CD_Dz;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CD_Rx;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CD_Ry;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CD_Rz;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport4;
        private DevExpress.XtraReports.UI.DetailBand Detail5;
        private DevExpress.XtraReports.UI.XRTable xrTable31;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell159;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell162;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell163;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell164;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell168;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell169;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell170;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow46;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CR_Fx;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CR_Fy;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CR_Fz;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CR_Mx;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CR_My;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_CR_Mz;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SFx;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SFy;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SFz;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SMx;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SMy;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SMz;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_EFx;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_EFy;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_EFz;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_EMx;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_EMy;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_EMz;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_Dx;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_Dy;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_Dz;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_Rx;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_Ry;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_Rz;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_Fx;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_Fy;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_Fz;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_Mx;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_My;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_Mz;
        private DevExpress.XtraReports.UI.XRTable xrTable18;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_Dyp;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_Dyn;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SRFynUDL;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_Dzp;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_Dzn;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_Fyp;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_Fyn;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_Mzp;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_Mzn;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SRFxp;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SRFxn;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SRFyp;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SRFyn;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SRFzp;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SRFzn;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SRMxp;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SRMxn;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SRMyp;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SRMyn;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SRMzp;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SRMzn;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SRFypVeh;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SRFynVeh;
        private DevExpress.XtraReports.UI.XRTableCell xrLLD_ISG_SRFypUDL;

        /// <summary>
        /// Only the file name part of this path is printed, so a path ending in \Jobs\Deck1.prj
        /// shows as Deck1.prj.
        /// </summary>
        public string ProjectPath
        {
            set { _projectPath = value; }
        }

        /// <summary>
        /// Printed verbatim in the header's version cell.
        /// </summary>
        public string ProjectVersion
        {
            set { _projectVersion = value; }
        }

        /// <summary>
        /// The design code is printed in brackets after the application name, so name "Designer"
        /// with code "X1" prints "Designer [X1]".
        /// </summary>
        public string DesignCode
        {
            set { _designCode = value; }
        }

        public string ApplicationName
        {
            set { _applicationName = value; }
        }

        public bool isMetric
        {
            set { _isMetric = value; }
        }

        /// <summary>
        /// A Windows Forms timer, so its Tick events are delivered through the UI thread's message
        /// loop and fire only while a loop is running.
        /// </summary>
        System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Every 300 ms the tick handler calls Application.RaiseIdle on the UI thread, so code
        /// hooked to Application.Idle runs at that rate for as long as the timer runs, whether or
        /// not the message queue has gone idle on its own.
        /// </summary>
        public void StartIdle()
        {
            _timer.Interval = 300;
            _timer.Tick += (o, s) => Application.RaiseIdle(EventArgs.Empty);
            _timer.Start();
        }

        /// <summary>
        /// The path is stored before the initializers run because InitializeExtensions hands
        /// _dataBasePath to the aggregate selection extension; reversing the order would register
        /// the extension with a null path.
        /// </summary>
        public LLLaneLoadingDetailsReport(string dataBasePath)
        {
            _dataBasePath = dataBasePath;

            InitializeComponent();
            InitializeExtensions();
        }

        /// <summary>
        /// Sets up the report header information to be displayed.
        /// </summary>
        /// <returns>void</returns>
        private void SetupHeaderInformation()
        {
            // Date and time come from a single DateTime.Now read so the two cells always agree,
            // and both use the current culture's short formats.
            DateTime dt = System.DateTime.Now;
            xrHeaderDate.Text = dt.ToShortDateString();
            xrHeaderTime.Text = dt.ToShortTimeString();
            xrHeaderFileName.Text = Path.GetFileName(_projectPath);
            xrHeaderVersion.Text = _projectVersion;
            xrHeaderApplication.Text = _applicationName + " [" + _designCode + "]";
        }

        /// <summary>
        /// Initializes the report extensions.
        /// </summary>
        /// <returns>void</returns>
        protected virtual void InitializeExtensions()
        {
            // Add the "Aggregate Selection" extension
            DevExpress.XtraReports.Extensions.ReportDesignExtension.RegisterExtension(new FilterReportExtension.AggregateReportDesignExtension(_dataBasePath, ELoadFilter.justLiveLoad,
                        ECombinationFilter.allCombinations, false, false), "AggregateSelectionExtension");
            // The extension is registered with the database path, a live-load-only load filter and
            // the all-combinations filter under the name "AggregateSelectionExtension", and this
            // report is then associated with it through that same name.
            DevExpress.XtraReports.Extensions.ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");

            // Add the "Group Parameter" parameter
            DevExpress.XtraReports.Parameters.Parameter parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            // These parameter names are the keys DetailReport_BeforePrint uses to read the
            // selections, so a rename here needs the same change there. A null group value means
            // no group was chosen, which the handler treats as no group filter.
            parameter3.Name = "paramGroupSelection";
            parameter3.Type = typeof(GroupObject);
            parameter3.Description = "Group:";
            parameter3.Value = null;
            this.Parameters.Add(parameter3);
            DevExpress.XtraReports.Extensions.ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");

            // Add the "Member Parameter" parameter
            DevExpress.XtraReports.Parameters.Parameter parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
            // Starts null. DetailReport_BeforePrint casts this value to long[] before passing it
            // to NamesOfKeys; casting null gives null, which is passed on unchanged.
            parameter4.Name = "paramMemberSelection";
            parameter4.Type = typeof(MemberObject);
            parameter4.Description = "Member:";
            parameter4.Value = null;
            this.Parameters.Add(parameter4);
            DevExpress.XtraReports.Extensions.ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");

            // Add the "Load Case Parameter" parameter
            DevExpress.XtraReports.Parameters.Parameter parameter5 = new DevExpress.XtraReports.Parameters.Parameter();
            // Added last, so it follows the group and member parameters in the report's parameter
            // collection.
            parameter5.Name = "paramLoadSelection";
            parameter5.Type = typeof(LoadObject);
            parameter5.Description = "Load Case:";
            parameter5.Value = null;
            this.Parameters.Add(parameter5);
        }

        /// <summary>
        /// Rebuilds the page header from the stored project values each time this handler runs, so
        /// the printed date and time reflect that run.
        /// </summary>
        private void LLLaneLoadingDetailsReport_BeforePrint(object sender, PrintEventArgs e)
        {
            SetupHeaderInformation();
        }

        private void DetailReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // An empty group name means no group filter, and it stays empty when the group
            // parameter is null.
            string loadingGroup = "";

            object selGroup = this.Parameters["paramGroupSelection"].Value;
            if (selGroup != null)
            {
                // The boxed parameter value is unboxed as a long key and converted to the group
                // name stored in GirderMaster; a value boxed as any other type throws
                // InvalidCastException here.
                loadingGroup = FilterReportExtension.GroupParameterTypeHandler.NameOfValue((long)selGroup);
            }

            string loadingMembers = "";
            // The returned string is placed verbatim inside IN ( ... ) below, so it must already
            // be a comma-separated list of SQL literals; an empty or null result drops the member
            // filter.
            loadingMembers = FilterReportExtension.MemberParameterTypeHandler.NamesOfKeys((long[])this.Parameters["paramMemberSelection"].Value);

            // Form SQL Query
            string sqlQuery = "SELECT GirderName, GirderGroup, GirderID FROM GirderMaster";

            // There are four cases. Group and members give "WHERE GirderGroup = 'G' AND GirderName
            // IN (...)"; group alone filters by group; members alone filter by name; neither lists
            // every girder. Single quotes in the group name are doubled so the literal stays
            // intact, so North's becomes 'North''s'.
            if (!string.IsNullOrEmpty(loadingGroup))
            {
                sqlQuery += " WHERE GirderGroup = '" + loadingGroup.Replace("'", "''") + "'";
                if (!string.IsNullOrEmpty(loadingMembers))
                {
                    sqlQuery += " AND GirderName IN (" + loadingMembers + ")";
                }
            }
            else if (!string.IsNullOrEmpty(loadingMembers))
            {
                sqlQuery += " WHERE GirderName IN (" + loadingMembers + ")";
            }

            // Get data
            DataTable dt = SQLiteUtils.CreateTableFromSQLiteDb(_dataBasePath, sqlQuery);
            // With no matching girders the band is bound to the empty table, so no earlier girder
            // rows print.
            DataSet ds = new DataSet("Girders");
            // The girder table goes into a DataSet named "Girders" so the band and the cell
            // bindings share one data source object.
            ds.Tables.Add(dt);

            // Associate DataSource
            DetailReport.DataSource = ds;
            // DataMember takes the table's ToString text, which for a table without a display
            // expression is its TableName, so the band binds to the table just added.
            DetailReport.DataMember = ds.Tables[0].ToString();

            // Bindings name their field through the column's ToString text, which for a column
            // without an expression is its column name.
            xrLLD_Group.DataBindings.Add("Text", ds, ds.Tables[0].Columns["GirderGroup"].ToString());
            xrLLD_Girder.DataBindings.Add("Text", ds, ds.Tables[0].Columns["GirderName"].ToString());
            // GirderID is bound to Tag rather than Text, so it is not printed but is available to
            // DetailReport1_BeforePrint for the girder row currently being printed.
            xrLLD_Girder.DataBindings.Add("Tag", ds, ds.Tables[0].Columns["GirderID"].ToString());
        }

        /// <summary>
        /// Reads the girder ID from xrLLD_Girder.Tag, so it relies on DetailReport_BeforePrint
        /// having bound that Tag and on a girder row being current.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, PrintEventArgs e)
        {
            // The Tag is converted through its string form, so a bound GirderID of 7 becomes "7"
            // and then 7. A null Tag throws at ToString, and a non-numeric string throws
            // FormatException.
            int selGirderID = Convert.ToInt32((xrLLD_Girder.Tag).ToString());

            // Form SQL Query
            string sqlQuery = "SELECT NodeAlong, SpanFraction, NodeID FROM NodeMaster WHERE DeckOnly <> 1 AND GirderID = " + selGirderID.ToString() + " ORDER BY NodeID ASC";

            // Get data table
            SQLiteConnection _sqlLiteConnection = SQLiteUtils.GetDbConnection(_dataBasePath);

            // Setup and Execute SQL Command
            SQLiteCommand sqlCmd = new SQLiteCommand(sqlQuery, _sqlLiteConnection);
            // The query's DeckOnly <> 1 test drops deck-only nodes, and under SQL comparison rules
            // a NULL DeckOnly also fails the test, so those rows are dropped too. Rows arrive in
            // NodeID order, which sets the print order.
            SQLiteDataReader dataReader = sqlCmd.ExecuteReader();

            // Now put in data table
            DataTable dataTable = new DataTable();
            // Columns 0 and 1 (NodeAlong and SpanFraction, by the SELECT order) are typed Double
            // so the "{0:#0.00}" format below applies to them as numbers, while NodeID is kept as
            // text. Reordering the SELECT list would change which columns are numeric.
            for (int ll = 0; ll < dataReader.FieldCount; ll++)
            {
                bool isDoubleField = (ll >= 0 && ll <= (1)) ? true : false; // Only two double fields
                dataTable.Columns.Add(dataReader.GetName(ll), isDoubleField ? Type.GetType("System.Double") : Type.GetType("System.String"));
            }

            // Process SQL results
            object[] objectArray = new object[dataTable.Columns.Count];
            // One object array is refilled for each reader row and passed to Rows.Add, which
            // creates a new row and converts each value to its column's type.
            while (dataReader.Read())
            {
                for (int kk = 0; kk < dataReader.FieldCount; kk++)
                {
                    objectArray[kk] = dataReader[kk];
                }
                dataTable.Rows.Add(objectArray);
            }
            // The connection is closed once every row has been copied, because the band binds to
            // the DataTable and not to the reader.
            _sqlLiteConnection.Close();

            // When a girder has no points of interest, this band is skipped for it, so the points
            // of an earlier girder do not print again.
            if (dataTable.Rows.Count == 0)
            {
                e.Cancel = true;
                return;
            }

            DataSet ds = new DataSet("POIs");
            // The point table gets its own DataSet, named "POIs", separate from the girder data
            // set the parent band uses.
            ds.Tables.Add(dataTable);

            // Associate DataSource
            DetailReport1.DataSource = ds;
            DetailReport1.DataMember = ds.Tables[0].ToString();

            // The pattern keeps two decimals and at least one integer digit, so NodeAlong 12.345
            // prints 12.35 (rounded), SpanFraction 0.5 prints 0.50 and 0.25 prints 0.25 rather
            // than .25.
            xrLLD_POI_Location.DataBindings.Add("Text", ds, ds.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.00}");
            xrLLD_POI_Fraction.DataBindings.Add("Text", ds, ds.Tables[0].Columns["SpanFraction"].ToString(), "{0:#0.00}");
            // NodeID goes into the location cell's Tag, where it is held for the current point but
            // not printed.
            xrLLD_POI_Location.DataBindings.Add("Tag", ds, ds.Tables[0].Columns["NodeID"].ToString());
        }
    }
}
