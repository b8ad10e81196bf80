/*
 * Prints a live-load results report from a SQLite database. For each selected girder and load
 * case, it lists per point of interest the paired CF and SE moments, shears, flange lateral
 * moments and deflections, optionally in metric units. The report's BeforePrint reads the group
 * and member parameters and builds the girder table. The girder band's row-change handler then
 * builds that girder's load cases, and the load band's row-change handler runs two queries into
 * separate data sets that the two innermost bands bind to. State shared across these handlers is
 * the four data sets plus the row cursors m_GirderRow and m_LoadRow, which must advance in step
 * with the band rows being printed.
 */
namespace LBSExReports {
    using System;
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;
    using System.Drawing.Printing;
    using System.Data.SQLite;
    using System.Data;
    using DevExpress.XtraReports.Extensions;
    using DevExpress.XtraReports.Parameters;
    using System.Windows.Forms;
    using System.IO;
    using System.Collections.Generic;
    using FilterReportExtension;

    public class LiveLoadCentrifugalForcesFEMReport : XtraReport {
        /// <summary>
        /// Girder rows (GirderName, GirderGroup, GirderID) chosen by the group and member
        /// parameters; rebuilt on each report BeforePrint and bound to the outer girder band.
        /// </summary>
        private DataSet m_GirdersDataSet;
        /// <summary>
        /// Load cases for the current girder, rebuilt each time the girder band moves to a row; its
        /// tables are cleared when the girder ID is -1.
        /// </summary>
        private DataSet m_LoadDataSet;
        /// <summary>
        /// Moments, shears and flange lateral moments for the current girder and load case, built
        /// from the non-type-1 query and bound to DetailReport2.
        /// </summary>
        private DataSet m_Force1DataSet;
        /// <summary>
        /// Deflections for the current girder and load case, built from the type-1 query and bound
        /// to DetailReport3.
        /// </summary>
        private DataSet m_Force2DataSet;
        /// <summary>
        /// Index into m_GirdersDataSet of the girder whose loads and forces are queried; reset to
        /// zero on report BeforePrint and advanced after each print of the load band.
        /// </summary>
        private int m_GirderRow;
        /// <summary>
        /// Index of the next load case to read; reset to zero whenever a girder's load list is
        /// built and advanced after each read in DetailReport1_DataSourceRowChanged.
        /// </summary>
        private int m_LoadRow;
        /// <summary>
        /// Marker compared against formatted cell text in LL_Results_BeforePrintNullableParameter;
        /// cells whose text parses to it print as "---".
        /// </summary>
        private static double NA = -1010.101;

        /// <summary>
        /// Designer container, disposed in Dispose when non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer-created bands and controls; cells named xrLL... are filled by data bindings in
        /// the BeforePrint handlers, and xrHeader... cells by SetupHeaderInformation.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel1;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private XRLabel xrLLMember;
        private XRLabel xrLLGroup;
        private XRLabel xrLabel12;
        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private XRLabel xrLLLoadName;
        private XRLabel xrLabel13;
        private DetailReportBand DetailReport2;
        private DetailBand Detail3;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrLLPOILoc;
        private XRTableCell xrLLMznSE;
        private XRTableCell xrLLMzpSE;
        private XRTableCell xrLLFynSE;
        private XRTableCell xrLLFypSE;
        private DetailReportBand DetailReport3;
        private DetailBand Detail4;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrLLPOILoc1;
        private XRTableCell xrLLDynSE;
        private XRTableCell xrLLDypSE;
        private XRTableCell xrLLDznSE;
        private XRTableCell xrLLDzpSE;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell7;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo1;
        private XRTableCell xrLLPOISpan;
        private XRTableCell xrTableCell11;
        private XRTableCell xrLLPOISpan1;
        private XRTableCell xrTableCell13;
        private PageHeaderBand PageHeader;
        private XRTable xrTable5;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell12;
        private XRTableCell xrHeaderDate;
        private XRTableCell xrHeaderFileName;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell14;
        private XRTableCell xrHeaderTime;
        private XRTableCell xrHeaderApplication;
        private XRTableCell xrHeaderVersion;
        private XRTableCell xrLLMzLatTopNES;
        private XRTableCell xrLLMzLatBotPSE;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrLLMzLatTopPSE;
        private XRTableCell xrLLMzLatBotNSE;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell17;
        private XRLabel xrLabel2;
        private XRTable xrTable6;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell21;
        private XRTable xrTable7;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell46;
        private XRTableCell xrLLMznCF;
        private XRTableCell xrLLMzpCF;
        private XRTableCell xrLLFynCF;
        private XRTableCell xrLLFypCF;
        private XRTableCell xrLLMzLatTopNCF;
        private XRTableCell xrLLMzLatTopPCF;
        private XRTableCell xrLLMzLatBotNCF;
        private XRTableCell xrLLMzLatBotPCF;
        private XRTableCell xrLLDynCF;
        private XRTableCell xrLLDypCF;
        private XRTableCell xrLLDznCF;
        private XRTableCell xrLLDzpCF;

        /// <summary>
        /// SQLite database path read by every query and by the selection extension; assigned in the
        /// constructor.
        /// </summary>
        public string DataBasePath { get; set; }

        /// <summary>
        /// Only the file-name part of this path is shown in the page header.
        /// </summary>
        public string ProjectPath { get; set; }

        public string ProjectVersion { get; set; }

        /// <summary>
        /// Appended in square brackets after ApplicationName, so "App" and "Code" print as "App
        /// [Code]".
        /// </summary>
        public string DesignCode { get; set; }

        public string ApplicationName { get; set; }

        /// <summary>
        /// When true, CreateForcesTableFromDAORecordset passes the metric conversion factors and
        /// SetupHeaderUnitInformation relabels the headers; when false a factor of 1d is passed and
        /// the imperial headers stay. Both read it during printing, so it must be set before then.
        /// </summary>
        public bool isMetric { get; set; }

        /// <summary>
        /// Starts the timer so it raises the WinForms Idle event every 300 ms; each call subscribes
        /// another Tick handler, so two calls raise Idle twice per tick.
        /// </summary>
        public void StartIdle() {
            this.timer.Interval = 300;
            this.timer.Tick += (o, s) =>
            {
                Application.RaiseIdle(EventArgs.Empty);
            };

            this.timer.Start();
        }

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the thread that owns the message loop.
        /// </summary>
        private Timer timer = new Timer();

        /// <summary>
        /// DataBasePath is set after InitializeComponent but before InitializeExtensions, because
        /// the selection extension is constructed with that path.
        /// </summary>
        public LiveLoadCentrifugalForcesFEMReport(string dataBasePath)
              : base()
        {
            this.InitializeComponent();

            this.DataBasePath = dataBasePath;

            this.InitializeExtensions();

            // Both cursors start at zero; report BeforePrint resets them again on every print.
            this.m_GirderRow = 0;

            this.m_LoadRow = 0;
        }

        /// <summary>
        /// Registers the aggregate selection extension, ties this report to it, and adds four
        /// selection parameters whose names the print handlers read back: paramGroupSelection,
        /// paramMemberSelection, paramLoadSelection and paramPOISelection. Each starts with a null
        /// value.
        /// </summary>
        protected virtual void InitializeExtensions()
        {
            // -----------------------
            ReportDesignExtension selectionExtension = new AggregateReportDesignExtension(this.DataBasePath,
                ELoadFilter.justLiveLoad,
                ECombinationFilter.allCombinations,
                false,
                true);

            // The name registered here must match the one passed to every
            // AssociateReportWithExtension call below.
            ReportDesignExtension.RegisterExtension(selectionExtension, "AggregateSelectionExtension");
            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");

            // -----------------------
            Parameter parameter;

            parameter = new Parameter();
            parameter.Name = "paramGroupSelection";
            // The value is later cast to long in report BeforePrint, so it must hold a long key or
            // stay null.
            parameter.Type = typeof(GroupObject);
            parameter.Description = "Group:";
            parameter.Value = null;
            this.Parameters.Add(parameter);
            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");

            // -----------------------
            parameter = new Parameter();
            parameter.Name = "paramMemberSelection";
            // Read back as a long[] of member keys; a value of another type makes that cast throw.
            parameter.Type = typeof(MemberObject);
            parameter.Description = "Member:";
            parameter.Value = null;
            this.Parameters.Add(parameter);
            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");

            // -----------------------
            parameter = new Parameter();
            parameter.Name = "paramLoadSelection";
            // Read back as a long[] of load keys in DetailReport_DataSourceRowChanged.
            parameter.Type = typeof(LoadObject);
            parameter.Description = "Load Case:";
            parameter.Value = null;
            this.Parameters.Add(parameter);
            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");

            // -----------------------
            parameter = new Parameter();
            parameter.Name = "paramPOISelection";
            // Read back as a long[] of POI type keys in DetailReport1_DataSourceRowChanged.
            parameter.Type = typeof(POIObject);
            parameter.Description = "POI Type:";
            parameter.Value = null;
            this.Parameters.Add(parameter);
        }

        /// <summary>
        /// Runs a SELECT and copies each row into a new DataTable that takes the query's column
        /// names, converting values by column position. isTableType1 picks the layout: false
        /// matches the force query and true the deflection query in
        /// DetailReport1_DataSourceRowChanged. The column order in those SELECTs and the index
        /// lists here must change together.
        /// </summary>
        private DataTable CreateForcesTableFromDAORecordset(string select,
               bool isTableType1) {
            SQLiteConnection dbConnection = SQLiteUtils.GetDbConnection(this.DataBasePath);
            SQLiteCommand dbCommand = new SQLiteCommand(select, dbConnection);
            SQLiteDataReader dbReader = dbCommand.ExecuteReader();

            DataTable table = new DataTable();

            for (int i = 0; i < dbReader.FieldCount; i++) {
                // Every column is typed Double, so values that pass through unconverted must still
                // convert to double when the row is added.
                table.Columns.Add(dbReader.GetName(i), Type.GetType("System.Double"));
            }

            // One buffer serves all rows; Rows.Add copies its values into a new DataRow, so
            // overwriting it on the next read leaves earlier rows intact.
            object[] row = new object[table.Columns.Count];

            while (dbReader.Read()) {
                if (!isTableType1) {
                    for (int i = 0; i < dbReader.FieldCount; i++) {
                        // Index 0 is NodeAlong in both queries and gets the feet-to-meter factor.
                        // Index 1, SpanFraction, falls to the else branch and is copied unchanged.
                        if (i == 0) {
                            row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(dbReader[i]), this.isMetric ? MetricConversion.FEETOMETER : 1d);
                        }
                        else if (i == 2 || i == 3 || i == 10 || i == 11) {
                            row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(dbReader[i]), this.isMetric ? MetricConversion.KIPFTOKNM : 1d);
                        }
                        else if (i == 4 || i == 5 || i == 12 || i == 13) {
                            row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(dbReader[i]), this.isMetric ? MetricConversion.KIPTOKN : 1d);
                        }
                        else if (i == 6 || i == 7 || i == 8 || i == 9 || i == 14 || i == 15 || i == 16 || i == 17) {
                            row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(dbReader[i]), this.isMetric ? MetricConversion.KIPFTOKNM : 1d);
                        }
                        else {
                            row[i] = dbReader[i];
                        }
                    }

                    table.Rows.Add(row);
                }
                else if (isTableType1) {
                    for (int i = 0; i < dbReader.FieldCount; i++) {
                        if (i == 0) {
                            row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(dbReader[i]), this.isMetric ? MetricConversion.FEETOMETER : 1d);
                        }
                        else if (i == 2 || i == 3 || i == 4 || i == 5 || i == 6 || i == 7 || i == 8 || i == 9) {
                            row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(dbReader[i]), this.isMetric ? MetricConversion.INCHTOMM : 1d);
                        }
                        else {
                            row[i] = dbReader[i];
                        }
                    }

                    table.Rows.Add(row);
                }

            }

            dbConnection.Close();

            return table;
        }

        /// <summary>
        /// Runs once per report print. It reads the group and member parameters, queries matching
        /// girders into m_GirdersDataSet and resets both cursors. It then fills the unit labels and
        /// the page header. The girder band handlers rely on this data set having been built first.
        /// </summary>
        private void LiveLoadForcesReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {

            // --------------------------------------------------------------
            string groupName = "";
            object paramo = this.Parameters["paramGroupSelection"].Value;
            if (paramo != null) {
                // The group parameter holds a long key that GroupParameterTypeHandler turns into a
                // name; null leaves groupName empty, so no group condition is added.
                groupName = GroupParameterTypeHandler.NameOfValue((long)paramo);
            }

            // --------------------------------------------------------------
            string memberNames = "";
            // The member names are placed inside IN (...) exactly as returned, so the text must
            // already be a valid SQL value list.
            memberNames = MemberParameterTypeHandler.NamesOfKeys((long[])this.Parameters["paramMemberSelection"].Value);

            // --------------------------------------------------------------
            string gbrQueryStrFormatMemberGroup = "SELECT gm.GirderName, gm.GirderGroup, gm.GirderID FROM GirderMaster gm";

            // Group and members give WHERE group AND name IN; group only gives WHERE group;
            // members only gives WHERE name IN; neither selects every girder. Single quotes are
            // doubled, so a group named A'B is matched as 'A''B'.
            if (!string.IsNullOrEmpty(groupName)) {
                gbrQueryStrFormatMemberGroup += " WHERE gm.GirderGroup = '" + groupName.Replace("'", "''") + "'";

                if (!String.IsNullOrEmpty(memberNames)) {
                    gbrQueryStrFormatMemberGroup += " AND gm.GirderName IN (" + memberNames + ")";
                }
            }
            else if (!string.IsNullOrEmpty(memberNames)) {
                gbrQueryStrFormatMemberGroup += " WHERE gm.GirderName IN (" + memberNames + ")";
            }

            DataTable gbrTable = SQLiteUtils.CreateTableFromSQLiteDb(this.DataBasePath, gbrQueryStrFormatMemberGroup);

            // --------------------------------------------------------------
            this.m_GirdersDataSet = new DataSet("Girders");
            this.m_GirdersDataSet.Tables.Add(gbrTable);
            this.m_GirderRow = 0;
            this.m_LoadRow = 0;

            // --------------------------------------------------------------
            this.SetupHeaderUnitInformation();
            this.SetupHeaderInformation();
        }

        /// <summary>
        /// Binds the girder band to the girder table and binds the group and member labels to its
        /// columns. It returns without binding when the data set has not been built.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            // When no girders match, the band is bound to the empty table, so no earlier girder rows print.
            if (this.m_GirdersDataSet == null || this.m_GirdersDataSet.Tables.Count == 0) {
                return;
            }

            this.DetailReport.DataSource = this.m_GirdersDataSet;
            // DataMember takes the name of the single table the data set holds.
            this.DetailReport.DataMember = this.m_GirdersDataSet.Tables[0].ToString();

            this.xrLLGroup.DataBindings.Add("Text", this.m_GirdersDataSet, this.m_GirdersDataSet.Tables[0].Columns["GirderGroup"].ToString());
            this.xrLLMember.DataBindings.Add("Text", this.m_GirdersDataSet, this.m_GirdersDataSet.Tables[0].Columns["GirderName"].ToString());
        }

        /// <summary>
        /// Fires as the girder band moves to a row. It reads the girder at m_GirderRow, not the row
        /// in the event args, builds that girder's load-case list and resets m_LoadRow so the load
        /// band starts from its first case.
        /// </summary>
        private void DetailReport_DataSourceRowChanged(object sender, DataSourceRowEventArgs e) {
            if (this.m_GirdersDataSet == null || this.m_GirdersDataSet.Tables.Count == 0) {
                return;
            }

            // Skips once the cursor is past the end; for example, with 3 girders and m_GirderRow
            // at 3 there is nothing to read.
            if (this.m_GirdersDataSet.Tables[0].Rows.Count == 0 || this.m_GirdersDataSet.Tables[0].Rows.Count <= this.m_GirderRow) {
                return;
            }

            // Convert.ToInt16 throws OverflowException for IDs outside -32768 to 32767.
            int member_GirderID = Convert.ToInt16(this.m_GirdersDataSet.Tables[0].Rows[this.m_GirderRow]["GirderID"]);

            // A GirderID of -1 gets no load cases; clearing the tables makes
            // DetailReport1_BeforePrint and DetailReport1_DataSourceRowChanged return early.
            if (member_GirderID == -1) {
                if (this.m_LoadDataSet != null) {
                    this.m_LoadDataSet.Tables.Clear();
                }

                return;
            }

            // Load
            string loadNames = "";
            // Selected load names narrow the query; when the returned list is empty, the query
            // falls back to load types 5 and 6.
            loadNames = LoadParameterTypeHandler.NamesOfKeys((long[])this.Parameters["paramLoadSelection"].Value);

            string lodQueryStrFormat = "SELECT lm.LoadName, ltm.LoadTypeName, lm.LoadID FROM LoadMaster lm, LoadTypeMaster ltm WHERE lm.LoadTypeID = ltm.LoadTypeID";

            if (!string.IsNullOrEmpty(loadNames)) {
                lodQueryStrFormat += " AND lm.LoadName IN (" + loadNames + ")";
            }
            else {
                lodQueryStrFormat += " AND (lm.LoadTypeID = 5 OR lm.LoadTypeID = 6)";
            }

            DataTable lodTable = SQLiteUtils.CreateTableFromSQLiteDb(this.DataBasePath, lodQueryStrFormat);
            this.m_LoadDataSet = new DataSet("LoadCases");
            this.m_LoadDataSet.Tables.Add(lodTable);

            this.m_LoadRow = 0; // Init the load case row sequence to zero
        }

        /// <summary>
        /// Binds the load band and its name label to the current load table, or returns when there
        /// are no load rows.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            if (this.m_LoadDataSet == null || this.m_LoadDataSet.Tables.Count == 0 || this.m_LoadDataSet.Tables[0].Rows.Count == 0) {
                return;
            }

            this.DetailReport1.DataSource = this.m_LoadDataSet;
            this.DetailReport1.DataMember = this.m_LoadDataSet.Tables[0].ToString();

            this.xrLLLoadName.DataBindings.Add("Text", this.m_LoadDataSet, this.m_LoadDataSet.Tables[0].Columns["LoadName"].ToString());
        }

        /// <summary>
        /// Fires as the load band moves to a row. It reads the girder at m_GirderRow and the load
        /// at m_LoadRow, advancing m_LoadRow. It then runs the force and deflection queries for
        /// that pair into m_Force1DataSet and m_Force2DataSet.
        /// </summary>
        private void DetailReport1_DataSourceRowChanged(object sender, DataSourceRowEventArgs e) {
            if (this.m_GirdersDataSet == null || this.m_GirdersDataSet.Tables.Count == 0) {
                return;
            }

            if (this.m_LoadDataSet == null || this.m_LoadDataSet.Tables.Count == 0) {
                return;
            }

            if (this.m_GirdersDataSet.Tables[0].Rows.Count == 0 || this.m_GirdersDataSet.Tables[0].Rows.Count <= this.m_GirderRow) {
                return;
            }

            // Bounds check on the load cursor; for example, with 2 load rows a third call sees
            // m_LoadRow at 2 and returns without touching the force sets.
            if (this.m_LoadDataSet.Tables[0].Rows.Count == 0 || this.m_LoadDataSet.Tables[0].Rows.Count <= this.m_LoadRow) {
                return;
            }

            int member_GirderID = Convert.ToInt16(this.m_GirdersDataSet.Tables[0].Rows[this.m_GirderRow]["GirderID"]);
            // The post-increment reads the current load and leaves m_LoadRow on the next one.
            int load_LoadID = Convert.ToInt16(this.m_LoadDataSet.Tables[0].Rows[this.m_LoadRow++]["LoadID"]);

            // Clearing both force sets makes the inner band BeforePrint handlers return early for
            // this pair.
            if (member_GirderID == -1 || load_LoadID == -1) {
                if (this.m_Force1DataSet != null) {
                    this.m_Force1DataSet.Tables.Clear();
                }

                if (this.m_Force2DataSet != null) {
                    this.m_Force2DataSet.Tables.Clear();
                }

                return;
            }

            // POIs
            string poiNames = "";
            poiNames = POIReportParameterTypeHandler.NamesOfKeys((long[])this.Parameters["paramPOISelection"].Value);
            // The POI names become an OR list on the nm alias. It is wrapped in parentheses below
            // so it cannot loosen the AND conditions around it.
            string poiNamesFilter = this.CreatePOIFilterString(poiNames, "nm");

            // Column order must match the non-type-1 index lists: NodeAlong, SpanFraction, eight
            // CF values, then eight SE values. Each row joins one girder, load and node across the
            // CF and SE tables and excludes nodes with DeckOnly equal to 1.
            string frcQueryStrFormatDetail = "SELECT nm.NodeAlong, nm.SpanFraction, llcf.Mzp AS MzpCF, llcf.Mzn AS MznCF, llcf.Fyp AS FypCF, llcf.Fyn AS FynCF, llcf.MzLatLeftP AS MzLatLeftPCF, llcf.MzLatLeftN AS MzLatLeftNCF, llcf.MzLatRightP AS MzLatRightPCF , llcf.MzLatRightN AS MzLatRightNCF, llse.Mzp AS MzpSE, llse.Mzn AS MznSE, llse.Fyp AS FypSE, llse.Fyn AS FynSE, llse.MzLatLeftP AS MzLatLeftPSE, llse.MzLatLeftN AS MzLatLeftNSE, llse.MzLatRightP AS MzLatRightPSE, llse.MzLatRightN AS MzLatRightNSE FROM GirderMaster gm, LiveLoadForcesCF llcf, LiveLoadForcesSE llse, NodeMaster nm, LoadMaster lm WHERE gm.GirderID = nm.GirderID AND nm.NodeID = llcf.NodeID AND nm.NodeID = llse.NodeID AND lm.LoadID = llcf.LoadID AND lm.LoadID = llse.LoadID AND nm.DeckOnly <> 1";

            if (!string.IsNullOrEmpty(poiNamesFilter)) {
                frcQueryStrFormatDetail += " AND (" + poiNamesFilter + ")";
            }

            // Both IDs come from Int16 values, so only digits and a sign are appended here.
            frcQueryStrFormatDetail += " AND gm.GirderID = " + member_GirderID.ToString();
            frcQueryStrFormatDetail += " AND lm.LoadID = " + load_LoadID.ToString();
            // Ordering by NodeID gives both result tables the same node order, so their rows line
            // up POI by POI.
            frcQueryStrFormatDetail += " ORDER BY nm.NodeID ASC";

            DataTable frcTable1 = this.CreateForcesTableFromDAORecordset(frcQueryStrFormatDetail,
                false);

            this.m_Force1DataSet = new DataSet("GirderForces1");
            this.m_Force1DataSet.Tables.Add(frcTable1);

            // POIs again for the second list of POIs
            string frcQueryStrFormatPOI2 = "SELECT nm.NodeAlong, nm.SpanFraction, llcf.Dzp AS DzpCF, llcf.Dzn AS DznCF, llcf.Dyp AS DypCF, llcf.Dyn AS DynCF, llse.Dzp AS DzpSE, llse.Dzn AS DznSE, llse.Dyp AS DypSE, llse.Dyn AS DynSE FROM GirderMaster gm, LiveLoadForcesCF llcf, LiveLoadForcesSE llse, NodeMaster nm, LoadMaster lm WHERE gm.GirderID = nm.GirderID AND nm.NodeID = llcf.NodeID AND nm.NodeID = llse.NodeID AND lm.LoadID = llcf.LoadID AND lm.LoadID = llse.LoadID AND nm.DeckOnly <> 1";

            if (!string.IsNullOrEmpty(poiNamesFilter)) {
                frcQueryStrFormatPOI2 += " AND (" + poiNamesFilter + ")";
            }

            frcQueryStrFormatPOI2 += " AND gm.GirderID = " + member_GirderID.ToString();
            frcQueryStrFormatPOI2 += " AND lm.LoadID = " + load_LoadID.ToString();
            frcQueryStrFormatPOI2 += " ORDER BY nm.NodeID ASC";

            DataTable frcTable2 = this.CreateForcesTableFromDAORecordset(frcQueryStrFormatPOI2,
                true);

            this.m_Force2DataSet = new DataSet("GirderForces2");
            this.m_Force2DataSet.Tables.Add(frcTable2);
        }

        /// <summary>
        /// Moves to the next girder once the load band has printed, so the next girder-band row
        /// reads the next girder's loads.
        /// </summary>
        private void DetailReport1_AfterPrint(object sender, System.EventArgs e) {
            this.m_GirderRow++;
        }


        /// <summary>
        /// Binds the force band to m_Force1DataSet and each result cell to its column. Location,
        /// moments and shears use two decimals; span fraction and lateral moments use three.
        /// </summary>
        private void DetailReport2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            if (this.m_Force1DataSet == null || this.m_Force1DataSet.Tables.Count == 0) {
                return;
            }
            this.DetailReport2.DataSource = null;
            this.DetailReport2.DataSource = this.m_Force1DataSet;
            this.DetailReport2.DataMember = this.m_Force1DataSet.Tables[0].ToString();

            this.xrLLPOILoc.DataBindings.Add("Text", this.m_Force1DataSet, this.m_Force1DataSet.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.00}");
            this.xrLLPOISpan.DataBindings.Add("Text", this.m_Force1DataSet, this.m_Force1DataSet.Tables[0].Columns["SpanFraction"].ToString(), "{0:#0.000}");

            this.xrLLMzpCF.DataBindings.Add("Text", this.m_Force1DataSet, this.m_Force1DataSet.Tables[0].Columns["MzpCF"].ToString(), "{0:#0.00}");
            this.xrLLMznCF.DataBindings.Add("Text", this.m_Force1DataSet, this.m_Force1DataSet.Tables[0].Columns["MznCF"].ToString(), "{0:#0.00}");
            this.xrLLFypCF.DataBindings.Add("Text", this.m_Force1DataSet, this.m_Force1DataSet.Tables[0].Columns["FynCF"].ToString(), "{0:#0.00}");
            this.xrLLFynCF.DataBindings.Add("Text", this.m_Force1DataSet, this.m_Force1DataSet.Tables[0].Columns["FypCF"].ToString(), "{0:#0.00}");
            this.xrLLMzLatTopNCF.DataBindings.Add("Text", this.m_Force1DataSet, this.m_Force1DataSet.Tables[0].Columns["MzLatLeftNCF"].ToString(), "{0:#0.000}");
            this.xrLLMzLatTopPCF.DataBindings.Add("Text", this.m_Force1DataSet, this.m_Force1DataSet.Tables[0].Columns["MzLatLeftPCF"].ToString(), "{0:#0.000}");
            this.xrLLMzLatBotNCF.DataBindings.Add("Text", this.m_Force1DataSet, this.m_Force1DataSet.Tables[0].Columns["MzLatRightNCF"].ToString(), "{0:#0.000}");
            this.xrLLMzLatBotPCF.DataBindings.Add("Text", this.m_Force1DataSet, this.m_Force1DataSet.Tables[0].Columns["MzLatRightPCF"].ToString(), "{0:#0.000}");

            this.xrLLMzpSE.DataBindings.Add("Text", this.m_Force1DataSet, this.m_Force1DataSet.Tables[0].Columns["MzpSE"].ToString(), "{0:#0.00}");
            this.xrLLMznSE.DataBindings.Add("Text", this.m_Force1DataSet, this.m_Force1DataSet.Tables[0].Columns["MznSE"].ToString(), "{0:#0.00}");
            this.xrLLFypSE.DataBindings.Add("Text", this.m_Force1DataSet, this.m_Force1DataSet.Tables[0].Columns["FynSE"].ToString(), "{0:#0.00}");
            this.xrLLFynSE.DataBindings.Add("Text", this.m_Force1DataSet, this.m_Force1DataSet.Tables[0].Columns["FypSE"].ToString(), "{0:#0.00}");
            this.xrLLMzLatTopNES.DataBindings.Add("Text", this.m_Force1DataSet, this.m_Force1DataSet.Tables[0].Columns["MzLatLeftNSE"].ToString(), "{0:#0.000}");
            this.xrLLMzLatTopPSE.DataBindings.Add("Text", this.m_Force1DataSet, this.m_Force1DataSet.Tables[0].Columns["MzLatLeftPSE"].ToString(), "{0:#0.000}");
            this.xrLLMzLatBotNSE.DataBindings.Add("Text", this.m_Force1DataSet, this.m_Force1DataSet.Tables[0].Columns["MzLatRightNSE"].ToString(), "{0:#0.000}");
            this.xrLLMzLatBotPSE.DataBindings.Add("Text", this.m_Force1DataSet, this.m_Force1DataSet.Tables[0].Columns["MzLatRightPSE"].ToString(), "{0:#0.000}");
        }

        /// <summary>
        /// Binds the deflection band to m_Force2DataSet and each cell to its column; every value
        /// except location is formatted with three decimals.
        /// </summary>
        private void DetailReport3_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            if (this.m_Force2DataSet == null || this.m_Force2DataSet.Tables.Count == 0) {
                return;
            }
            this.DetailReport3.DataSource = null;
            this.DetailReport3.DataSource = this.m_Force2DataSet;
            this.DetailReport3.DataMember = this.m_Force2DataSet.Tables[0].ToString();

            this.xrLLPOILoc1.DataBindings.Add("Text", this.m_Force2DataSet, this.m_Force2DataSet.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.00}");
            this.xrLLPOISpan1.DataBindings.Add("Text", this.m_Force2DataSet, this.m_Force2DataSet.Tables[0].Columns["SpanFraction"].ToString(), "{0:#0.000}");
            this.xrLLDynCF.DataBindings.Add("Text", this.m_Force2DataSet, this.m_Force2DataSet.Tables[0].Columns["DypCF"].ToString(), "{0:#0.000}");
            this.xrLLDypCF.DataBindings.Add("Text", this.m_Force2DataSet, this.m_Force2DataSet.Tables[0].Columns["DynCF"].ToString(), "{0:#0.000}");
            this.xrLLDznCF.DataBindings.Add("Text", this.m_Force2DataSet, this.m_Force2DataSet.Tables[0].Columns["DzpCF"].ToString(), "{0:#0.000}");
            this.xrLLDzpCF.DataBindings.Add("Text", this.m_Force2DataSet, this.m_Force2DataSet.Tables[0].Columns["DznCF"].ToString(), "{0:#0.000}");

            this.xrLLDynSE.DataBindings.Add("Text", this.m_Force2DataSet, this.m_Force2DataSet.Tables[0].Columns["DypSE"].ToString(), "{0:#0.000}");
            this.xrLLDypSE.DataBindings.Add("Text", this.m_Force2DataSet, this.m_Force2DataSet.Tables[0].Columns["DynSE"].ToString(), "{0:#0.000}");
            this.xrLLDznSE.DataBindings.Add("Text", this.m_Force2DataSet, this.m_Force2DataSet.Tables[0].Columns["DzpSE"].ToString(), "{0:#0.000}");
            this.xrLLDzpSE.DataBindings.Add("Text", this.m_Force2DataSet, this.m_Force2DataSet.Tables[0].Columns["DznSE"].ToString(), "{0:#0.000}");
        }

        private void LL_Results_BeforePrintNullableParameter(object sender, PrintEventArgs e) {
            XRTableCell cell = (XRTableCell)sender;

            if (cell.Text == "---") {
                return;
            }

            if (cell.Text.ToString().Length == 0 || NA == Convert.ToDouble(cell.Text)) {
                cell.Text = "---";
            }
        }

        /// <summary>
        /// Fills the page header from the current clock and the ProjectPath, ProjectVersion,
        /// ApplicationName and DesignCode properties, so these must be set before printing.
        /// </summary>
        private void SetupHeaderInformation() {
            DateTime now = DateTime.Now;

            this.xrHeaderDate.Text = now.ToShortDateString();
            this.xrHeaderTime.Text = now.ToShortTimeString();
            // Path.GetFileName keeps only the last path segment; for example, dir/a.db shows as
            // a.db.
            this.xrHeaderFileName.Text = Path.GetFileName(this.ProjectPath);
            this.xrHeaderVersion.Text = this.ProjectVersion;
            this.xrHeaderApplication.Text = this.ApplicationName + " [" + this.DesignCode + "]";
        }

        /// <summary>
        /// Replaces the imperial header texts from InitializeComponent with metric labels, but only
        /// when isMetric is true. The Span Fraction headers and the CF/SE rows are not touched.
        /// </summary>
        private void SetupHeaderUnitInformation() {
            if (!this.isMetric) {
                return;
            }

            string nl = Environment.NewLine;

            this.xrTableCell1.Text = "POI" + nl + "Loc." + nl + "(m)";
            this.xrTableCell4.Text = "Max. neg. " + nl + "moment" + nl + "Mz (kN-m)";
            this.xrTableCell6.Text = "Max. pos. " + nl + "moment" + nl + "Mz (kN-m)";
            this.xrTableCell5.Text = "Max. neg. " + nl + "shear" + nl + "Fy (kN)";
            this.xrTableCell7.Text = "Max. pos. " + nl + "shear" + nl + "Fy (kN)";

            this.xrTableCell2.Text = "POI" + nl + "Loc. (m)";
            this.xrTableCell3.Text = "Max. neg. deflection" + nl + "Y Disp-Y (mm)";
            this.xrTableCell8.Text = "Max. pos. deflection" + nl + "Y Disp-Y (mm)";
            this.xrTableCell9.Text = "Max. neg. deflection" + nl + "Z Disp-Z (mm)";
            this.xrTableCell10.Text = "Max. pos. deflection" + nl + "Z Disp-Z (mm)";

            // The four flange lateral moment headers drop the top and bottom flange wording used
            // in the imperial labels.
            this.xrTableCell15.Text = "Flange lateral" + nl + "moment neg." + nl + "(kN-m)";
            this.xrTableCell18.Text = "Flange lateral" + nl + "moment pos." + nl + "(kN-m)";
            this.xrTableCell17.Text = "Flange lateral" + nl + "moment neg." + nl + "(kN-m)";
            this.xrTableCell16.Text = "Flange lateral" + nl + "moment pos." + nl + "(kN-m)";
        }

        /// <summary>
        /// Turns comma-separated POI type names into an OR condition on flag columns of the given
        /// alias. For example, "Supports, Field Splices" with alias nm gives "nm.Support = 1 OR
        /// nm.IsFieldSplice = 1". Empty text or "[ALL]" returns an empty string, which the caller
        /// treats as no POI filter.
        /// </summary>
        private string CreatePOIFilterString(string parameterText, string nodeMasterAlias) {
            string filter = "";

            if (string.IsNullOrEmpty(parameterText) || parameterText == "[ALL]") {
                return filter;
            }

            foreach (string item in parameterText.Split(new char[] { ',' })) {
                string column = null;

                // Names are trimmed before matching; unknown names map to no column and are
                // skipped, so a list of only unknown names also yields an empty filter.
                switch (item.Trim()) {
                    case "Custom":
                        column = "IsCustom";
                        break;
                    case "Supports":
                        column = "Support";
                        break;
                    case "Mid Brace Points":
                        column = "IsMidBP";
                        break;
                    case "Cross-Frames":
                        column = "IsCF";
                        break;
                    case "Section Breaks":
                        column = "IsSectionBreak";
                        break;
                    case "Field Splices":
                        column = "IsFieldSplice";
                        break;
                    case "Equally Spaced":
                        column = "betwSpans";
                        break;
                }

                if (column != null) {
                    filter += nodeMasterAlias + "." + column + " = 1 OR ";
                }
            }

            if (!string.IsNullOrEmpty(filter)) {
                // Removes the trailing " OR " (four characters) left after the last term.
                filter = filter.Remove(filter.Length - 4);
            }

            return filter;
        }


        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base report
        /// release its bands.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the band tree. Detail holds the two titles, and DetailReport (one row per girder)
        /// nests DetailReport1 (one row per load case). DetailReport1 nests DetailReport2, the
        /// moment and shear table at Level 0, and DetailReport3, the deflection table at Level 1.
        /// Both inner bands skip printing on an empty data source, and their group headers repeat
        /// on every page. Header texts default to imperial units until SetupHeaderUnitInformation
        /// runs, and this method also wires every band and cell event handler used above.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DetailBand();
            this.xrLabel2 = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.DetailReport = new DetailReportBand();
            this.Detail1 = new DetailBand();
            this.xrLLMember = new XRLabel();
            this.xrLLGroup = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.DetailReport1 = new DetailReportBand();
            this.Detail2 = new DetailBand();
            this.xrLLLoadName = new XRLabel();
            this.xrLabel13 = new XRLabel();
            this.DetailReport2 = new DetailReportBand();
            this.Detail3 = new DetailBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrLLPOILoc = new XRTableCell();
            this.xrLLPOISpan = new XRTableCell();
            this.xrLLMznCF = new XRTableCell();
            this.xrLLMznSE = new XRTableCell();
            this.xrLLMzpCF = new XRTableCell();
            this.xrLLMzpSE = new XRTableCell();
            this.xrLLFynCF = new XRTableCell();
            this.xrLLFynSE = new XRTableCell();
            this.xrLLFypCF = new XRTableCell();
            this.xrLLFypSE = new XRTableCell();
            this.xrLLMzLatTopNCF = new XRTableCell();
            this.xrLLMzLatTopNES = new XRTableCell();
            this.xrLLMzLatTopPCF = new XRTableCell();
            this.xrLLMzLatTopPSE = new XRTableCell();
            this.xrLLMzLatBotNCF = new XRTableCell();
            this.xrLLMzLatBotNSE = new XRTableCell();
            this.xrLLMzLatBotPCF = new XRTableCell();
            this.xrLLMzLatBotPSE = new XRTableCell();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrTable6 = new XRTable();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell29 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTableCell33 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableCell34 = new XRTableCell();
            this.xrTableCell26 = new XRTableCell();
            this.xrTableCell35 = new XRTableCell();
            this.xrTableCell28 = new XRTableCell();
            this.xrTableCell36 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.DetailReport3 = new DetailReportBand();
            this.Detail4 = new DetailBand();
            this.xrTable4 = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.xrLLPOILoc1 = new XRTableCell();
            this.xrLLPOISpan1 = new XRTableCell();
            this.xrLLDynCF = new XRTableCell();
            this.xrLLDynSE = new XRTableCell();
            this.xrLLDypCF = new XRTableCell();
            this.xrLLDypSE = new XRTableCell();
            this.xrLLDznCF = new XRTableCell();
            this.xrLLDznSE = new XRTableCell();
            this.xrLLDzpCF = new XRTableCell();
            this.xrLLDzpSE = new XRTableCell();
            this.GroupHeader2 = new GroupHeaderBand();
            this.xrTable7 = new XRTable();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableCell37 = new XRTableCell();
            this.xrTableCell38 = new XRTableCell();
            this.xrTableCell42 = new XRTableCell();
            this.xrTableCell41 = new XRTableCell();
            this.xrTableCell43 = new XRTableCell();
            this.xrTableCell40 = new XRTableCell();
            this.xrTableCell45 = new XRTableCell();
            this.xrTableCell44 = new XRTableCell();
            this.xrTableCell46 = new XRTableCell();
            this.xrTableCell39 = new XRTableCell();
            this.xrTable3 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.PageFooter = new PageFooterBand();
            this.xrPageInfo1 = new XRPageInfo();
            this.PageHeader = new PageHeaderBand();
            this.xrTable5 = new XRTable();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell12 = new XRTableCell();
            this.xrHeaderDate = new XRTableCell();
            this.xrHeaderFileName = new XRTableCell();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell14 = new XRTableCell();
            this.xrHeaderTime = new XRTableCell();
            this.xrHeaderApplication = new XRTableCell();
            this.xrHeaderVersion = new XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabel2,
            this.xrLabel1});
            this.Detail.Dpi = 100F;
            this.Detail.HeightF = 62.58335F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 100F;
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.16667F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(969F, 23F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Centrifugal forces and super elevation";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 100F;
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 16F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(969F, 29.16667F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Live Load Results";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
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
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.DetailReport1});
            this.DetailReport.Dpi = 100F;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            this.DetailReport.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.DetailReport_DataSourceRowChanged);
            this.DetailReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport_BeforePrint);
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new XRControl[] {
            this.xrLLMember,
            this.xrLLGroup,
            this.xrLabel12});
            this.Detail1.Dpi = 100F;
            this.Detail1.HeightF = 33.41662F;
            this.Detail1.Name = "Detail1";
            // 
            // xrLLMember
            // 
            this.xrLLMember.Dpi = 100F;
            this.xrLLMember.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLLMember.LocationFloat = new DevExpress.Utils.PointFloat(517.1666F, 0F);
            this.xrLLMember.Name = "xrLLMember";
            this.xrLLMember.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLLMember.SizeF = new System.Drawing.SizeF(451.8334F, 33.41662F);
            this.xrLLMember.StylePriority.UseFont = false;
            this.xrLLMember.StylePriority.UseTextAlignment = false;
            this.xrLLMember.Text = "Girder Name";
            this.xrLLMember.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLLGroup
            // 
            this.xrLLGroup.Dpi = 100F;
            this.xrLLGroup.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLLGroup.LocationFloat = new DevExpress.Utils.PointFloat(67.08336F, 0F);
            this.xrLLGroup.Name = "xrLLGroup";
            this.xrLLGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLLGroup.SizeF = new System.Drawing.SizeF(436.3749F, 33.41662F);
            this.xrLLGroup.StylePriority.UseFont = false;
            this.xrLLGroup.StylePriority.UseTextAlignment = false;
            this.xrLLGroup.Text = "Group Name";
            this.xrLLGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Dpi = 100F;
            this.xrLabel12.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(67.08339F, 33.41662F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Member:";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel12.Visible = false;
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.DetailReport2,
            this.DetailReport3});
            this.DetailReport1.Dpi = 100F;
            this.DetailReport1.Level = 0;
            this.DetailReport1.Name = "DetailReport1";
            this.DetailReport1.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.DetailReport1_DataSourceRowChanged);
            this.DetailReport1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport1_BeforePrint);
            this.DetailReport1.AfterPrint += new System.EventHandler(this.DetailReport1_AfterPrint);
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new XRControl[] {
            this.xrLLLoadName,
            this.xrLabel13});
            this.Detail2.Dpi = 100F;
            this.Detail2.HeightF = 33.41662F;
            this.Detail2.Name = "Detail2";
            // 
            // xrLLLoadName
            // 
            this.xrLLLoadName.Dpi = 100F;
            this.xrLLLoadName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLLLoadName.LocationFloat = new DevExpress.Utils.PointFloat(67.08336F, 0F);
            this.xrLLLoadName.Name = "xrLLLoadName";
            this.xrLLLoadName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLLLoadName.SizeF = new System.Drawing.SizeF(901.9166F, 33.41662F);
            this.xrLLLoadName.StylePriority.UseFont = false;
            this.xrLLLoadName.StylePriority.UseTextAlignment = false;
            this.xrLLLoadName.Text = "Load Case Name";
            this.xrLLLoadName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Dpi = 100F;
            this.xrLabel13.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(67.08339F, 33.41662F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Load Case:";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel13.Visible = false;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3,
            this.GroupHeader1});
            this.DetailReport2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.DetailReport2.Dpi = 100F;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            this.DetailReport2.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            this.DetailReport2.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport2_BeforePrint);
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new XRControl[] {
            this.xrTable1});
            this.Detail3.Dpi = 100F;
            this.Detail3.HeightF = 25F;
            this.Detail3.Name = "Detail3";
            this.Detail3.StylePriority.UseTextAlignment = false;
            this.Detail3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.Dpi = 100F;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(968.9999F, 25F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrLLPOILoc,
            this.xrLLPOISpan,
            this.xrLLMznCF,
            this.xrLLMznSE,
            this.xrLLMzpCF,
            this.xrLLMzpSE,
            this.xrLLFynCF,
            this.xrLLFynSE,
            this.xrLLFypCF,
            this.xrLLFypSE,
            this.xrLLMzLatTopNCF,
            this.xrLLMzLatTopNES,
            this.xrLLMzLatTopPCF,
            this.xrLLMzLatTopPSE,
            this.xrLLMzLatBotNCF,
            this.xrLLMzLatBotNSE,
            this.xrLLMzLatBotPCF,
            this.xrLLMzLatBotPSE});
            this.xrTableRow1.Dpi = 100F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrLLPOILoc
            // 
            this.xrLLPOILoc.CanGrow = false;
            this.xrLLPOILoc.Dpi = 100F;
            this.xrLLPOILoc.Name = "xrLLPOILoc";
            this.xrLLPOILoc.Text = "---";
            this.xrLLPOILoc.Weight = 0.23923444976076552D;
            this.xrLLPOILoc.WordWrap = false;
            // 
            // xrLLPOISpan
            // 
            this.xrLLPOISpan.Dpi = 100F;
            this.xrLLPOISpan.Name = "xrLLPOISpan";
            this.xrLLPOISpan.Text = "---";
            this.xrLLPOISpan.Weight = 0.2631578947368422D;
            // 
            // xrLLMznCF
            // 
            this.xrLLMznCF.Dpi = 100F;
            this.xrLLMznCF.Name = "xrLLMznCF";
            this.xrLLMznCF.Text = "---";
            this.xrLLMznCF.Weight = 0.15550242884877769D;
            // 
            // xrLLMznSE
            // 
            this.xrLLMznSE.CanGrow = false;
            this.xrLLMznSE.Dpi = 100F;
            this.xrLLMznSE.Name = "xrLLMznSE";
            this.xrLLMznSE.Text = "---";
            this.xrLLMznSE.Weight = 0.15550242884877769D;
            this.xrLLMznSE.WordWrap = false;
            // 
            // xrLLMzpCF
            // 
            this.xrLLMzpCF.Dpi = 100F;
            this.xrLLMzpCF.Name = "xrLLMzpCF";
            this.xrLLMzpCF.Text = "---";
            this.xrLLMzpCF.Weight = 0.15550235584021754D;
            // 
            // xrLLMzpSE
            // 
            this.xrLLMzpSE.CanGrow = false;
            this.xrLLMzpSE.Dpi = 100F;
            this.xrLLMzpSE.Name = "xrLLMzpSE";
            this.xrLLMzpSE.Text = "---";
            this.xrLLMzpSE.Weight = 0.15550235584021754D;
            this.xrLLMzpSE.WordWrap = false;
            // 
            // xrLLFynCF
            // 
            this.xrLLFynCF.Dpi = 100F;
            this.xrLLFynCF.Name = "xrLLFynCF";
            this.xrLLFynCF.Text = "---";
            this.xrLLFynCF.Weight = 0.1435407428650195D;
            // 
            // xrLLFynSE
            // 
            this.xrLLFynSE.CanGrow = false;
            this.xrLLFynSE.Dpi = 100F;
            this.xrLLFynSE.Name = "xrLLFynSE";
            this.xrLLFynSE.Text = "---";
            this.xrLLFynSE.Weight = 0.1435407428650195D;
            this.xrLLFynSE.WordWrap = false;
            // 
            // xrLLFypCF
            // 
            this.xrLLFypCF.Dpi = 100F;
            this.xrLLFypCF.Name = "xrLLFypCF";
            this.xrLLFypCF.Text = "---";
            this.xrLLFypCF.Weight = 0.14354052383933913D;
            // 
            // xrLLFypSE
            // 
            this.xrLLFypSE.CanGrow = false;
            this.xrLLFypSE.Dpi = 100F;
            this.xrLLFypSE.Name = "xrLLFypSE";
            this.xrLLFypSE.Text = "---";
            this.xrLLFypSE.Weight = 0.14354052383933913D;
            this.xrLLFypSE.WordWrap = false;
            // 
            // xrLLMzLatTopNCF
            // 
            this.xrLLMzLatTopNCF.Dpi = 100F;
            this.xrLLMzLatTopNCF.Name = "xrLLMzLatTopNCF";
            this.xrLLMzLatTopNCF.Text = "---";
            this.xrLLMzLatTopNCF.Weight = 0.16267957185444082D;
            // 
            // xrLLMzLatTopNES
            // 
            this.xrLLMzLatTopNES.Dpi = 100F;
            this.xrLLMzLatTopNES.Name = "xrLLMzLatTopNES";
            this.xrLLMzLatTopNES.Text = "---";
            this.xrLLMzLatTopNES.Weight = 0.16267957185444082D;
            this.xrLLMzLatTopNES.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.LL_Results_BeforePrintNullableParameter);
            // 
            // xrLLMzLatTopPCF
            // 
            this.xrLLMzLatTopPCF.Dpi = 100F;
            this.xrLLMzLatTopPCF.Name = "xrLLMzLatTopPCF";
            this.xrLLMzLatTopPCF.Text = "---";
            this.xrLLMzLatTopPCF.Weight = 0.16267935282876045D;
            // 
            // xrLLMzLatTopPSE
            // 
            this.xrLLMzLatTopPSE.Dpi = 100F;
            this.xrLLMzLatTopPSE.Name = "xrLLMzLatTopPSE";
            this.xrLLMzLatTopPSE.Text = "---";
            this.xrLLMzLatTopPSE.Weight = 0.16267935282876045D;
            // 
            // xrLLMzLatBotNCF
            // 
            this.xrLLMzLatBotNCF.Dpi = 100F;
            this.xrLLMzLatBotNCF.Name = "xrLLMzLatBotNCF";
            this.xrLLMzLatBotNCF.Text = "---";
            this.xrLLMzLatBotNCF.Weight = 0.1626794258373206D;
            // 
            // xrLLMzLatBotNSE
            // 
            this.xrLLMzLatBotNSE.Dpi = 100F;
            this.xrLLMzLatBotNSE.Name = "xrLLMzLatBotNSE";
            this.xrLLMzLatBotNSE.Text = "---";
            this.xrLLMzLatBotNSE.Weight = 0.1626794258373206D;
            // 
            // xrLLMzLatBotPCF
            // 
            this.xrLLMzLatBotPCF.Dpi = 100F;
            this.xrLLMzLatBotPCF.Name = "xrLLMzLatBotPCF";
            this.xrLLMzLatBotPCF.Text = "---";
            this.xrLLMzLatBotPCF.Weight = 0.1626794258373206D;
            // 
            // xrLLMzLatBotPSE
            // 
            this.xrLLMzLatBotPSE.Dpi = 100F;
            this.xrLLMzLatBotPSE.Name = "xrLLMzLatBotPSE";
            this.xrLLMzLatBotPSE.Text = "---";
            this.xrLLMzLatBotPSE.Weight = 0.1626794258373206D;
            this.xrLLMzLatBotPSE.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.LL_Results_BeforePrintNullableParameter);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
            this.xrTable6,
            this.xrTable2});
            this.GroupHeader1.Dpi = 100F;
            this.GroupHeader1.HeightF = 116.6667F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrTable6
            // 
            this.xrTable6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.Left|DevExpress.XtraPrinting.BorderSide.Right|DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable6.Dpi = 100F;
            this.xrTable6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70.00002F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow7});
            this.xrTable6.SizeF = new System.Drawing.SizeF(968.9999F, 25F);
            this.xrTable6.StylePriority.UseBackColor = false;
            this.xrTable6.StylePriority.UseBorders = false;
            this.xrTable6.StylePriority.UseFont = false;
            this.xrTable6.StylePriority.UseTextAlignment = false;
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell19,
            this.xrTableCell20,
            this.xrTableCell29,
            this.xrTableCell24,
            this.xrTableCell30,
            this.xrTableCell23,
            this.xrTableCell31,
            this.xrTableCell25,
            this.xrTableCell32,
            this.xrTableCell22,
            this.xrTableCell33,
            this.xrTableCell27,
            this.xrTableCell34,
            this.xrTableCell26,
            this.xrTableCell35,
            this.xrTableCell28,
            this.xrTableCell36,
            this.xrTableCell21});
            this.xrTableRow7.Dpi = 100F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.Left|DevExpress.XtraPrinting.BorderSide.Right|DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell19.Dpi = 100F;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.Weight = 0.23923449404793895D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.Left|DevExpress.XtraPrinting.BorderSide.Right|DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell20.Dpi = 100F;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.Weight = 0.2631578406080748D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Dpi = 100F;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Text = "CF";
            this.xrTableCell29.Weight = 0.15550241116152505D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Dpi = 100F;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Text = "SE";
            this.xrTableCell24.Weight = 0.15550241116152505D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Dpi = 100F;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Text = "CF";
            this.xrTableCell30.Weight = 0.15550241116152505D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Dpi = 100F;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Text = "SE";
            this.xrTableCell23.Weight = 0.15550241116152505D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Dpi = 100F;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Text = "CF";
            this.xrTableCell31.Weight = 0.14354058046616422D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Dpi = 100F;
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Text = "SE";
            this.xrTableCell25.Weight = 0.14354058046616422D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Dpi = 100F;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Text = "CF";
            this.xrTableCell32.Weight = 0.14354058046616422D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Dpi = 100F;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "SE";
            this.xrTableCell22.Weight = 0.14354058046616422D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Dpi = 100F;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Text = "CF";
            this.xrTableCell33.Weight = 0.16267946235415368D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Dpi = 100F;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Text = "SE";
            this.xrTableCell27.Weight = 0.16267946235415368D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Dpi = 100F;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Text = "CF";
            this.xrTableCell34.Weight = 0.16267946235415368D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Dpi = 100F;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Text = "SE";
            this.xrTableCell26.Weight = 0.16267946235415368D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Dpi = 100F;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Text = "CF";
            this.xrTableCell35.Weight = 0.16267946235415368D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Dpi = 100F;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Text = "SE";
            this.xrTableCell28.Weight = 0.16267946235415368D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Dpi = 100F;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.Text = "CF";
            this.xrTableCell36.Weight = 0.16267946235415368D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Dpi = 100F;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "SE";
            this.xrTableCell21.Weight = 0.16267946235415368D;
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable2.Dpi = 100F;
            this.xrTable2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(969F, 70F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell11,
            this.xrTableCell4,
            this.xrTableCell6,
            this.xrTableCell5,
            this.xrTableCell7,
            this.xrTableCell15,
            this.xrTableCell18,
            this.xrTableCell17,
            this.xrTableCell16});
            this.xrTableRow2.Dpi = 100F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left|DevExpress.XtraPrinting.BorderSide.Top|DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell1.CanGrow = false;
            this.xrTableCell1.Dpi = 100F;
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "POI\r\nLoc.\r\n(ft)";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell1.Weight = 0.23923444976076558D;
            this.xrTableCell1.WordWrap = false;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Left|DevExpress.XtraPrinting.BorderSide.Top|DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell11.Dpi = 100F;
            this.xrTableCell11.Multiline = true;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "Span\r\nFraction\r\n  ";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell11.Weight = 0.26315790386291155D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.CanGrow = false;
            this.xrTableCell4.Dpi = 100F;
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "Max. neg. \r\nmoment\r\nMz\r\n(kip-ft)";
            this.xrTableCell4.Weight = 0.3110047938150646D;
            this.xrTableCell4.WordWrap = false;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.CanGrow = false;
            this.xrTableCell6.Dpi = 100F;
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "Max. pos. \r\nmoment\r\nMz \r\n(kip-ft)";
            this.xrTableCell6.Weight = 0.3110047846889945D;
            this.xrTableCell6.WordWrap = false;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.CanGrow = false;
            this.xrTableCell5.Dpi = 100F;
            this.xrTableCell5.Multiline = true;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Max. neg. \r\nshear\r\nFy \r\n(kip)";
            this.xrTableCell5.Weight = 0.2870813397129177D;
            this.xrTableCell5.WordWrap = false;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.CanGrow = false;
            this.xrTableCell7.Dpi = 100F;
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "Max. pos. \r\nshear\r\nFy \r\n(kip)";
            this.xrTableCell7.Weight = 0.28708134883898817D;
            this.xrTableCell7.WordWrap = false;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Dpi = 100F;
            this.xrTableCell15.Multiline = true;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Text = "Top flange\r\nMz lat.\r\nneg. \r\n(kip-ft)";
            this.xrTableCell15.Weight = 0.32535885623767546D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Dpi = 100F;
            this.xrTableCell18.Multiline = true;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Text = "Top flange Mz lat. \r\npos. \r\n(kip-ft)";
            this.xrTableCell18.Weight = 0.32535884368932927D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Dpi = 100F;
            this.xrTableCell17.Multiline = true;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "Bot. flange Mz lat.\r\nneg. \r\n(kip-ft)";
            this.xrTableCell17.Weight = 0.32535884368932927D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Dpi = 100F;
            this.xrTableCell16.Multiline = true;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "Bot. flange Mz lat. \r\npos. \r\n(kip-ft)";
            this.xrTableCell16.Weight = 0.3253588357040181D;
            // 
            // DetailReport3
            // 
            this.DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4,
            this.GroupHeader2});
            this.DetailReport3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.DetailReport3.Dpi = 100F;
            this.DetailReport3.Level = 1;
            this.DetailReport3.Name = "DetailReport3";
            this.DetailReport3.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            this.DetailReport3.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport3_BeforePrint);
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new XRControl[] {
            this.xrTable4});
            this.Detail4.Dpi = 100F;
            this.Detail4.HeightF = 25F;
            this.Detail4.Name = "Detail4";
            this.Detail4.StylePriority.UseTextAlignment = false;
            this.Detail4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable4
            // 
            this.xrTable4.Dpi = 100F;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(162.2727F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow4});
            this.xrTable4.SizeF = new System.Drawing.SizeF(627F, 25F);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
            this.xrLLPOILoc1,
            this.xrLLPOISpan1,
            this.xrLLDynCF,
            this.xrLLDynSE,
            this.xrLLDypCF,
            this.xrLLDypSE,
            this.xrLLDznCF,
            this.xrLLDznSE,
            this.xrLLDzpCF,
            this.xrLLDzpSE});
            this.xrTableRow4.Dpi = 100F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrLLPOILoc1
            // 
            this.xrLLPOILoc1.CanGrow = false;
            this.xrLLPOILoc1.Dpi = 100F;
            this.xrLLPOILoc1.Name = "xrLLPOILoc1";
            this.xrLLPOILoc1.Text = "---";
            this.xrLLPOILoc1.Weight = 0.24880382775119617D;
            this.xrLLPOILoc1.WordWrap = false;
            // 
            // xrLLPOISpan1
            // 
            this.xrLLPOISpan1.Dpi = 100F;
            this.xrLLPOISpan1.Name = "xrLLPOISpan1";
            this.xrLLPOISpan1.Text = "---";
            this.xrLLPOISpan1.Weight = 0.26315789473684204D;
            // 
            // xrLLDynCF
            // 
            this.xrLLDynCF.Dpi = 100F;
            this.xrLLDynCF.Name = "xrLLDynCF";
            this.xrLLDynCF.Text = "---";
            this.xrLLDynCF.Weight = 0.3110047846889952D;
            // 
            // xrLLDynSE
            // 
            this.xrLLDynSE.CanGrow = false;
            this.xrLLDynSE.Dpi = 100F;
            this.xrLLDynSE.Name = "xrLLDynSE";
            this.xrLLDynSE.Text = "---";
            this.xrLLDynSE.Weight = 0.3110047846889952D;
            this.xrLLDynSE.WordWrap = false;
            this.xrLLDynSE.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.LL_Results_BeforePrintNullableParameter);
            // 
            // xrLLDypCF
            // 
            this.xrLLDypCF.Dpi = 100F;
            this.xrLLDypCF.Name = "xrLLDypCF";
            this.xrLLDypCF.Text = "---";
            this.xrLLDypCF.Weight = 0.31100478468899523D;
            // 
            // xrLLDypSE
            // 
            this.xrLLDypSE.CanGrow = false;
            this.xrLLDypSE.Dpi = 100F;
            this.xrLLDypSE.Name = "xrLLDypSE";
            this.xrLLDypSE.Text = "---";
            this.xrLLDypSE.Weight = 0.31100478468899523D;
            this.xrLLDypSE.WordWrap = false;
            this.xrLLDypSE.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.LL_Results_BeforePrintNullableParameter);
            // 
            // xrLLDznCF
            // 
            this.xrLLDznCF.Dpi = 100F;
            this.xrLLDznCF.Name = "xrLLDznCF";
            this.xrLLDznCF.Text = "---";
            this.xrLLDznCF.Weight = 0.31100478468899523D;
            // 
            // xrLLDznSE
            // 
            this.xrLLDznSE.CanGrow = false;
            this.xrLLDznSE.Dpi = 100F;
            this.xrLLDznSE.Name = "xrLLDznSE";
            this.xrLLDznSE.Text = "---";
            this.xrLLDznSE.Weight = 0.31100478468899523D;
            this.xrLLDznSE.WordWrap = false;
            this.xrLLDznSE.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.LL_Results_BeforePrintNullableParameter);
            // 
            // xrLLDzpCF
            // 
            this.xrLLDzpCF.Dpi = 100F;
            this.xrLLDzpCF.Name = "xrLLDzpCF";
            this.xrLLDzpCF.Text = "---";
            this.xrLLDzpCF.Weight = 0.31100478468899523D;
            // 
            // xrLLDzpSE
            // 
            this.xrLLDzpSE.CanGrow = false;
            this.xrLLDzpSE.Dpi = 100F;
            this.xrLLDzpSE.Name = "xrLLDzpSE";
            this.xrLLDzpSE.Text = "---";
            this.xrLLDzpSE.Weight = 0.31100478468899523D;
            this.xrLLDzpSE.WordWrap = false;
            this.xrLLDzpSE.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.LL_Results_BeforePrintNullableParameter);
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new XRControl[] {
            this.xrTable7,
            this.xrTable3});
            this.GroupHeader2.Dpi = 100F;
            this.GroupHeader2.HeightF = 83.75003F;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // xrTable7
            // 
            this.xrTable7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.Left|DevExpress.XtraPrinting.BorderSide.Right|DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable7.Dpi = 100F;
            this.xrTable7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(162.2727F, 58.75003F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow8});
            this.xrTable7.SizeF = new System.Drawing.SizeF(627F, 25F);
            this.xrTable7.StylePriority.UseBackColor = false;
            this.xrTable7.StylePriority.UseBorders = false;
            this.xrTable7.StylePriority.UseFont = false;
            this.xrTable7.StylePriority.UseTextAlignment = false;
            this.xrTable7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell37,
            this.xrTableCell38,
            this.xrTableCell42,
            this.xrTableCell41,
            this.xrTableCell43,
            this.xrTableCell40,
            this.xrTableCell45,
            this.xrTableCell44,
            this.xrTableCell46,
            this.xrTableCell39});
            this.xrTableRow8.Dpi = 100F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Dpi = 100F;
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Weight = 0.24880382775119614D;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.Dpi = 100F;
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.Weight = 0.26315804075396243D;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Dpi = 100F;
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.Text = "CF";
            this.xrTableCell42.Weight = 0.31100476643685515D;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.Dpi = 100F;
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.Text = "SE";
            this.xrTableCell41.Weight = 0.31100476643685515D;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.Dpi = 100F;
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.Text = "CF";
            this.xrTableCell43.Weight = 0.31100476643685515D;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.Dpi = 100F;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.Text = "SE";
            this.xrTableCell40.Weight = 0.31100476643685515D;
            // 
            // xrTableCell45
            // 
            this.xrTableCell45.Dpi = 100F;
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.Text = "CF";
            this.xrTableCell45.Weight = 0.31100476643685515D;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.Dpi = 100F;
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.Text = "SE";
            this.xrTableCell44.Weight = 0.31100476643685515D;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.Dpi = 100F;
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.Text = "CF";
            this.xrTableCell46.Weight = 0.31100476643685515D;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Dpi = 100F;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Text = "SE";
            this.xrTableCell39.Weight = 0.31100476643685515D;
            // 
            // xrTable3
            // 
            this.xrTable3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable3.Dpi = 100F;
            this.xrTable3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(162.2727F, 18.75F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(627F, 40F);
            this.xrTable3.StylePriority.UseBackColor = false;
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell13,
            this.xrTableCell3,
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell10});
            this.xrTableRow3.Dpi = 100F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.CanGrow = false;
            this.xrTableCell2.Dpi = 100F;
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "POI\r\nLoc. (ft)";
            this.xrTableCell2.Weight = 0.24880382775119617D;
            this.xrTableCell2.WordWrap = false;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Dpi = 100F;
            this.xrTableCell13.Multiline = true;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "Span\r\nFraction";
            this.xrTableCell13.Weight = 0.2631578856107715D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.CanGrow = false;
            this.xrTableCell3.Dpi = 100F;
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Max. neg. deflection\r\nY Disp-Y (in)";
            this.xrTableCell3.Weight = 0.6220095602519191D;
            this.xrTableCell3.WordWrap = false;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.CanGrow = false;
            this.xrTableCell8.Dpi = 100F;
            this.xrTableCell8.Multiline = true;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "Max. pos. deflection\r\nY Disp-Y (in)";
            this.xrTableCell8.Weight = 0.622009587630129D;
            this.xrTableCell8.WordWrap = false;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.CanGrow = false;
            this.xrTableCell9.Dpi = 100F;
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "Max. neg. deflection\r\nZ Disp-Z (in)";
            this.xrTableCell9.Weight = 0.6220095876301291D;
            this.xrTableCell9.WordWrap = false;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.CanGrow = false;
            this.xrTableCell10.Dpi = 100F;
            this.xrTableCell10.Multiline = true;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "Max. pos. deflection\r\nZ Disp-Z (in)";
            this.xrTableCell10.Weight = 0.622009551125849D;
            this.xrTableCell10.WordWrap = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] { this.xrPageInfo1 });
            this.PageFooter.Dpi = 100F;
            this.PageFooter.HeightF = 43.75F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Dpi = 100F;
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(968.9999F, 23F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.xrTable5});
            this.PageHeader.Dpi = 100F;
            this.PageHeader.HeightF = 72.91666F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable5
            // 
            this.xrTable5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable5.BorderColor = System.Drawing.Color.DarkOliveGreen;
            this.xrTable5.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable5.Dpi = 100F;
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow6});
            this.xrTable5.SizeF = new System.Drawing.SizeF(969F, 50F);
            this.xrTable5.StylePriority.UseBackColor = false;
            this.xrTable5.StylePriority.UseBorderColor = false;
            this.xrTable5.StylePriority.UseBorderDashStyle = false;
            this.xrTable5.StylePriority.UseBorders = false;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell12,
            this.xrHeaderDate,
            this.xrHeaderFileName});
            this.xrTableRow5.Dpi = 100F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell12.Dpi = 100F;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "Date:";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell12.Weight = 0.20716628723308306D;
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
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell14,
            this.xrHeaderTime,
            this.xrHeaderApplication,
            this.xrHeaderVersion});
            this.xrTableRow6.Dpi = 100F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell14.Dpi = 100F;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "Time:";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell14.Weight = 0.20716628723308306D;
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
            this.xrHeaderApplication.Text = "Fabrikam LEAP Bridge Steel [AASHTO LRFD Specifications]";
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
            // LiveLoadCentrifugalForcesFEMReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DetailReport,
            this.PageFooter,
            this.PageHeader});
            this.Landscape = true;
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "16.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.LiveLoadForcesReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
