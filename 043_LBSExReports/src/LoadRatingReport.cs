/*
 * Builds a landscape A4 load-rating report for girders from a SQLite database. Four report
 * parameters pick a girder group, members, rating combinations and report sections. Nested detail
 * bands print in this order: one row per girder, then one per combination, with flexure and shear
 * tables under each combination, and a per-girder summary after the combinations. Each band's
 * BeforePrint handler runs a query, builds a DataTable (optionally converting English values to
 * metric) and rebinds its cells. Child handlers read the current girder and combination back from
 * the Text and Tag of the parent labels. A shared flag records whether any section found rows, and
 * it drives the empty-report message after printing.
 */
using LBSExReports.FilterReportExtension;
using System;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Extensions;
using DevExpress.XtraReports.Parameters;
using System.Collections.Generic;
using System.Data;
using Bentley.Logging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Data.SQLite;

namespace LBSExReports
{
    public class LoadRatingReport: DevExpress.XtraReports.UI.XtraReport
    {
        #region DesignerGeneratedMembers

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// Outermost data band: its BeforePrint fills one row per selected girder, and it holds the
        /// girder row, the combination band and the summary band.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLRGroup;
        /// <summary>
        /// Text carries the current girder name for the child queries; Tag is also bound to
        /// GirderID.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLRMember;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLRCombType;
        private DevExpress.XtraReports.UI.XRLabel xrLRCombName;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_FR_POILoc;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_FR_MRF;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_FR_VT;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_FR_MR;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_FR_MRE;
        /// <summary>
        /// Flexure table band, nested inside the combination band; it prints before DetailReport3
        /// because its Level is 0 and DetailReport3's is 1.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private XRPageInfo xrPageInfo1;
        private XRTableCell xrLR_FR_RT;
        private XRTableCell xrLR_FR_PHIC;
        private PageHeaderBand PageHeader;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell50;
        private XRTableCell xrHeaderDate;
        private XRTableCell xrHeaderFileName;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell51;
        private XRTableCell xrHeaderTime;
        private XRTableCell xrHeaderApplication;
        private XRTableCell xrHeaderVersion;
        private DetailReportBand DetailReport3;
        private DetailBand Detail4;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrLR_SR_POILoc;
        private XRTableCell xrLR_SR_SRF;
        private XRTableCell xrLR_SR_VT;
        private XRTableCell xrLR_SR_RT;
        private XRTableCell xrLR_SR_SR;
        private XRTableCell xrLR_SR_SRE;
        private XRTableCell xrLR_SR_PHIC;
        private XRTableCell xrLR_FR_PHIS;
        private XRTableCell xrLR_FR_DC1;
        private XRTableCell xrLR_FR_DC2;
        private XRTableCell xrLR_FR_DW;
        private XRTableCell xrLR_FR_flDC1;
        private XRTableCell xrLR_FR_flDC2;
        private XRTableCell xrLR_FR_flDW;
        private XRTableCell xrLR_FR_LL;
        private XRTableCell xrLR_FR_flLL;
        private XRTableCell xrLR_SR_PHIS;
        private XRTableCell xrLR_SR_DC1;
        private XRTableCell xrLR_SR_DC2;
        private XRTableCell xrLR_SR_DW;
        private XRTableCell xrLR_SR_LL;
        /// <summary>
        /// Summary band, nested in the girder band at Level 1, so it prints after all combinations
        /// of a girder.
        /// </summary>
        private DetailReportBand DetailReport4;
        private DetailBand Detail5;
        private XRTable xrTable7;
        private XRTableRow xrTableRow8;
        private XRTableCell xrLR_SRE_LRC;
        private XRTableCell xrLR_SRE_CPOILoc;
        private XRTableCell xrLR_SRE_BO;
        private XRTableCell xrLR_SRE_CE;
        private XRTableCell xrLR_SRE_RF;
        private XRTableCell xrLR_SRE_VT;
        private XRTableCell xrLR_SRE_RT;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabel5;
        private XRTable xrTable8;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private GroupHeaderBand GroupHeader2;
        private XRLabel xrLabel3;
        private XRTable xrTable5;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private GroupHeaderBand GroupHeader3;
        private XRLabel xrLabel4;
        private XRTable xrTable6;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;

        #endregion

        #region Derived Members

        /// <summary>
        /// Path handed to the aggregate extension and to every SQLite connection; the constructor
        /// sets it before InitializeExtensions reads it.
        /// </summary>
        public string DataBasePath { get; set; }
        public string ProjectPath { get; set; }
        public string ProjectVersion { get; set; }
        public string DesignCode { get; set; }
        public string ApplicationName { get; set; }
        /// <summary>
        /// When true, the query tables are scaled to metric in CreateTableFromDAORecordset and
        /// CreateSummaryTable, and the column headers are relabelled; set it before printing
        /// starts.
        /// </summary>
        public bool isMetric { get; set; }

        #endregion

        /// <summary>
        /// The order matters: InitializeComponent creates the bands and cells, DataBasePath must be
        /// set before InitializeExtensions builds the extension with it, and the no-report flag
        /// starts true until some section finds rows.
        /// </summary>
        public LoadRatingReport(string dataBasePath, int anaType)
        {
            InitializeComponent();

            DataBasePath = dataBasePath;
            
            m_AnalysisType = anaType;
            m_noAvailReportShow = true;

            InitializeExtensions();

            SetupDatabaseConnection();
        }

        /// <summary>
        /// The only Timer visible through the imported namespaces is the Windows Forms one, so Tick
        /// fires on the UI thread.
        /// </summary>
        Timer timer = new Timer();

        #region Supporting Methods
        protected void SetupDatabaseConnection()
        {
        }

        /// <summary>
        /// Raises the Windows Forms Idle event every 300 ms from the timer, so Idle handlers run
        /// even when the message loop would not raise it on its own.
        /// </summary>
        public void StartIdle()
        {
            timer.Interval = 300;
            timer.Tick += (o, s) => {
                System.Windows.Forms.Application.RaiseIdle(EventArgs.Empty);
            };
            timer.Start();
        }

        /// <summary>
        /// Registers the aggregate selection extension under a fixed name, associates this report
        /// with it, and adds the four selection parameters the BeforePrint handlers read by name.
        /// Each parameter starts as null. Because this is virtual and called from the constructor,
        /// an override runs before any derived constructor body.
        /// </summary>
        protected virtual void InitializeExtensions()
        {
            //Aggregate Selection Extension
            AggregateReportDesignExtension aggregateExtension = new AggregateReportDesignExtension(DataBasePath, ELoadFilter.skipLiveLoad, ECombinationFilter.allCombinations, false, false);
            ReportDesignExtension.RegisterExtension(aggregateExtension, "AggregateSelectionExtension");
            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");

            // Group choice, read as a long key in DetailReport_BeforePrint and turned into a group
            // name.
            DevExpress.XtraReports.Parameters.Parameter param1 = new Parameter();
            param1.Name = "paramGroupSelection";
            param1.Type = typeof(GroupObject);
            param1.Description = "Group:";
            param1.Value = null;
            Parameters.Add(param1);

            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");

            // Member choice, read as a long[] of keys and turned into a name list for an IN
            // clause.
            DevExpress.XtraReports.Parameters.Parameter param2 = new Parameter();
            param2.Name = "paramMemberSelection";
            param2.Type = typeof(MemberObject);
            param2.Description = "Member:";
            param2.Value = null;
            Parameters.Add(param2);
            
            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");

            // Combination choice, read as a long[] and used for the IN or HAVING filters in the
            // combination and summary queries.
            DevExpress.XtraReports.Parameters.Parameter param3 = new Parameter();
            param3.Name = "paramRatingCombSelection";
            param3.Type = typeof(RatingObject);
            param3.Description = "Rating Combination:";
            param3.Value = null;
            Parameters.Add(param3);

            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");

            // Section choice; the text produced from its keys decides which of the flexure, shear
            // and summary bands print.
            DevExpress.XtraReports.Parameters.Parameter param4 = new Parameter();
            param4.Name = "paramRatingReportSelection";
            param4.Type = typeof(RatingTypeObject);
            param4.Description = "Reports:";
            param4.Value = null;
            Parameters.Add(param4);
        }

        /// <summary>
        /// Header cells are filled once per print run: unit labels first, then date, time, file and
        /// application.
        /// </summary>
        private void LoadRatingReport_BeforePrint(object sender, PrintEventArgs e)
        {
            SetupHeaderUnitInformation();
            SetupHeaderInformation();
        }

        /// <summary>
        /// m_noAvailReportShow is cleared only when the flexure, shear or summary band finds rows,
        /// so the message appears when none of them printed data.
        /// </summary>
        private void LoadRatingReport_AfterPrint(object sender, EventArgs e)
        {
            // Check if report is available or not. if no report then show a message
            if (m_noAvailReportShow)
                MessageBox.Show("No reports available!", "LEAP Bridge Steel", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Runs a parameterized query and copies the result into a new DataTable. With
        /// markDoubleColumns false every column is added without a type, so it holds strings. With
        /// it true, the last numberOfTextFields columns stay text and the rest are typed double.
        /// For example, the 16-column flexure query with one text field gives columns 0–14 as
        /// double and momentEquation as text. Metric scaling applies only when markDoubleColumns
        /// and isMetric are both set.
        /// </summary>
        private DataTable CreateTableFromDAORecordset(string select, Boolean markDoubleColumns, int numberOfTextFields, Boolean isFlexure, params SQLiteParameter[] parameters)
        {
            DataTable table = new DataTable();
            // Each call opens its own connection on DataBasePath and closes it before returning.
            SQLiteConnection conn = SQLiteUtils.GetDbConnection(DataBasePath);
            var command = new SQLiteCommand(select, conn);
            // A params array is empty rather than null when no parameters are passed, so the check
            // only matters for an explicit null.
            if (parameters != null)
                command.Parameters.AddRange(parameters);
            var reader = command.ExecuteReader();

            // With markDoubleColumns true and zero text fields this stays false, and every column
            // falls to the double branch.
            Boolean isDoubleColumn = markDoubleColumns && numberOfTextFields != 0;
            // Get the schema table
            for (int i = 0; i < reader.FieldCount; i++)
            {
                // Create the table
                if (isDoubleColumn && i >= reader.FieldCount - numberOfTextFields)
                {
                    // Text columns
                    table.Columns.Add(reader.GetName(i));
                }
                else if (markDoubleColumns)
                {
                    // Numeric columns
                    table.Columns.Add(reader.GetName(i), Type.GetType("System.Double"));
                }
                else
                {
                    // All columns
                    table.Columns.Add(reader.GetName(i));
                }
            }

            // One buffer is refilled for each record; Rows.Add builds a new DataRow from its
            // values, so earlier rows keep their data.
            object[] row = new object[table.Columns.Count];

            while (reader.Read())
            {
                // Get the rows

                if (markDoubleColumns && isMetric) // Load Rating Tables - Loop through columns A-O and if double column save, else save in English units
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // isFlexure picks the column map. Flexure columns 1 and 7–10 are
                        // momentResistance, dc1, dc2, dw and ll, and columns 11–14 are flDC1 to
                        // flLL. Shear columns 1 and 7–10 are shearResistance and the four shear
                        // loads. Columns 2–6 (factor, tonnages, phiC, phiS) are copied unchanged.
                        if (isFlexure)
                        {
                            switch (i)
                            {
                                case 0:

                                    {
                                        row[i] = Convert.ToDouble(reader[i]) * .3048;  // ft to m
                                        break;
                                    }
                                case 1:
                                case 7:
                                case 8:
                                case 9:
                                case 10:

                                    {
                                        row[i] = Convert.ToDouble(reader[i]) * 0.19664478385;  // to kN-m
                                        break;
                                    }
                                case 11:
                                case 12:
                                case 13:
                                case 14:

                                    {
                                        // Columns 11–14 of the flexure query are the flDC1, flDC2,
                                        // flDW and flLL stresses.
                                        row[i] = Convert.ToDouble(reader[i]) * MetricConversion.KSITOMPA;  //from ksi to mPa
                                        break;
                                    }
                                default:
                                    {
                                        row[i] = reader[i];
                                        break;
                                    }


                            }
                        }
                        else
                        {

                            switch (i)
                            {
                                case 0:

                                    {
                                        row[i] = Convert.ToDouble(reader[i]) * .3048;  // ft to m
                                        break;
                                    }
                                case 1:

                                    {
                                        row[i] = Convert.ToDouble(reader[i]) * MetricConversion.KIPTOKN;  // to kN
                                        break;
                                    }
                                case 7:
                                case 8:
                                case 9:
                                case 10:

                                    {
                                        // Shear columns 7-10 (dc1Shear, dc2Shear, dwShear,
                                        // llShear) are forces in kip, like column 1.
                                        row[i] = Convert.ToDouble(reader[i]) * MetricConversion.KIPTOKN;  // to kN
                                        break;
                                    }
                                default:
                                    {
                                        row[i] = reader[i];
                                        break;
                                    }


                            }
                        }
                    }
                    // Converted values land in columns that are typed double, because the metric
                    // branch only runs when markDoubleColumns is set.
                    table.Rows.Add(row);
                }
                else
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        row[i] = reader[i];
                    }
                    table.Rows.Add(row);
                }
            }

            conn.Close();
            return table;
        }

        /// <summary>
        /// Merges the per-combination controlling moment and shear rows into one summary row per
        /// moment row. Both inputs must be sorted by CombinationName in the same order, as the
        /// summary queries' ORDER BY provides. Shear-only combinations produce no row. For example,
        /// moment names [A, C] against shear names [A, B, C] give rows for A and C, and B is
        /// skipped by the inner while.
        /// </summary>
        private DataTable CreateSummaryTable(DataTable tableMom, DataTable tableShr)
        {
            DataTable table = new DataTable();

            table.Columns.Add("CombinationName");
            table.Columns.Add("NodeAlong", Type.GetType("System.Double"));
            table.Columns.Add("BasedOn");
            table.Columns.Add("Equation");
            table.Columns.Add("Factor", Type.GetType("System.Double"));
            table.Columns.Add("VehicleTonnage", Type.GetType("System.Double"));
            table.Columns.Add("RatingTonnage", Type.GetType("System.Double"));

            // Shared index into tableShr; it only moves forward, so each shear row is matched at
            // most once.
            int row2 = 0; //counter for shear table
            
            for (int i = 0; i < tableMom.Rows.Count; i++)
            {
                var row = new object[table.Columns.Count];

                // This is a merge walk over two tables both sorted by CombinationName ASC. row2
                // first skips the shear rows of combinations that have no moment row, then moves
                // forward on a match. A moment row with no shear match falls to the flexure-only
                // branch below.
                while ((row2 < tableShr.Rows.Count) && (string.CompareOrdinal(tableShr.Rows[row2]["CombinationName"].ToString(), tableMom.Rows[i]["CombinationName"].ToString()) < 0))
                    row2++;
                if ((row2 < tableShr.Rows.Count) && (string.Compare(tableMom.Rows[i]["CombinationName"].ToString(),tableShr.Rows[row2]["CombinationName"].ToString()) == 0))
                {
                    
                        row[0] = tableMom.Rows[i]["CombinationName"];

                    // The strict < lets shear win a tie. For example, moment 0.85 against shear
                    // 1.10 gives Flexure 0.85, while 0.90 against 0.90 gives Shear. A null factor
                    // throws.
                    if (Convert.ToDouble(tableMom.Rows[i]["momentFactor"]) < Convert.ToDouble(tableShr.Rows[row2]["shearFactor"]))
                        {
                            // Input columns hold strings, because the summary queries are read
                            // without markDoubleColumns. Converting here turns 100 ft into 30.48
                            // m, and in imperial mode the double-typed NodeAlong column parses the
                            // string itself.
                            row[1] = isMetric ? (Convert.ToDouble(tableMom.Rows[i]["NodeAlong"])*.3048) : tableMom.Rows[i]["NodeAlong"];
                            row[2] = "Flexure";
                            row[3] = tableMom.Rows[i]["momentEquation"];
                            row[4] = tableMom.Rows[i]["momentFactor"];
                            row[5] = tableMom.Rows[i]["vehicleTonnage"];
                            row[6] = tableMom.Rows[i]["ratingTonnageMoment"];
                        }
                        else
                        {
                            // Same ft-to-m scaling, taken from the shear row because shear
                            // controls here.
                            row[1] = isMetric ? Convert.ToDouble(tableShr.Rows[row2]["NodeAlong"]) * .3048 : tableShr.Rows[row2]["NodeAlong"];
                            row[2] = "Shear";
                            row[3] = tableShr.Rows[row2]["shearEquation"];
                            row[4] = tableShr.Rows[row2]["shearFactor"];
                            row[5] = tableShr.Rows[row2]["vehicleTonnage"];
                            row[6] = tableShr.Rows[row2]["ratingTonnageShear"];
                        }
                    // Moving past the matched shear row keeps the next comparison aligned with the
                    // next moment name.
                    row2++;
                }
                else
                {
                    
                        // No shear row shares this name, so the moment result is reported on its
                        // own.
                        row[0] = tableMom.Rows[i]["CombinationName"];
                        row[1] = isMetric ? (Convert.ToDouble(tableMom.Rows[i]["NodeAlong"]) * .3048) : tableMom.Rows[i]["NodeAlong"];
                        row[2] = "Flexure";
                        row[3] = tableMom.Rows[i]["momentEquation"];
                        row[4] = tableMom.Rows[i]["momentFactor"];
                        row[5] = tableMom.Rows[i]["vehicleTonnage"];
                        row[6] = tableMom.Rows[i]["ratingTonnageMoment"];
                       
                }
                // Only tableMom drives the loop, so the summary has exactly as many rows as the
                // moment table.
                table.Rows.Add(row);
            }
            return table;
        }

        #endregion

        #region Events

        /// <summary>
        /// Fills the girder band for the whole report run. It clears the child bands' data sources,
        /// builds a GirderMaster query from the group and member selections, and binds the group,
        /// name and ID labels that the nested handlers read later.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, PrintEventArgs e)
        {
            string select;
            DataTable t;
            DataSet ds;

            DetailReport2.DataSource = null;
            DetailReport3.DataSource = null;
            DetailReport4.DataSource = null;

            //Girder And Member Selection
            string girderSel = "";
            // A null group selection leaves girderSel empty, and the query then has no group
            // filter.
            object aggregateGirderFindKeyValue = Parameters["paramGroupSelection"].Value;
            if (aggregateGirderFindKeyValue != null)
            {
                girderSel = GroupParameterTypeHandler.NameOfValue((long)aggregateGirderFindKeyValue);
            }

            //This is used to select one Girder at a time from a menu.
            bool singleMemberSel = false;

            string inClause = "";

            if (singleMemberSel)
            {
                var aggregatefindKeyValue = Parameters["paramMemberSelection"].Value;
                if (aggregatefindKeyValue != null)
                {
                    inClause = MemberParameterTypeHandler.NameOfValue((long)aggregatefindKeyValue);
                }
            }
            else
            {
                // The member keys become a name list that is placed straight into an IN clause, so
                // it must already be formatted as SQL literals.
                inClause = MemberParameterTypeHandler.NamesOfKeys((long[])Parameters["paramMemberSelection"].Value);
            }

            List<SQLiteParameter> sqlParameters = new List<SQLiteParameter>();

            // With both the group and the member list empty, no WHERE clause is added and every
            // girder is listed.
            select = "SELECT gm.GirderName, gm.GirderGroup, gm.GirderID FROM GirderMaster gm";

            if (!string.IsNullOrEmpty(girderSel))
            {
                // The group name goes in as a bound parameter; the WHERE keyword is added here, so
                // the member filter that follows uses AND.
                select = select + " WHERE gm.GirderGroup = @girderGroup";
                sqlParameters.Add(new SQLiteParameter("@girderGroup", girderSel));

                if (!string.IsNullOrEmpty(inClause))
                {
                    if (!singleMemberSel)
                    {
                        select = select + " AND gm.GirderName IN (" + inClause + ")";
                    }
                    else
                    {
                        select = select + " AND gm.GirderName = @girderName";
                        sqlParameters.Add(new SQLiteParameter("@girderName", inClause));
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(inClause))
                {
                    if (!singleMemberSel)
                    {
                        select = select + " WHERE gm.GirderName IN (" + inClause + ")";
                    }
                    else
                    {
                        select = select + " WHERE gm.GirderName = @girderName";
                        sqlParameters.Add(new SQLiteParameter("@girderName", inClause));
                    }
                }
            }

            // Read without type marking or scaling, so GirderID and the names are strings.
            t = CreateTableFromDAORecordset(select, false, 0, false, sqlParameters.ToArray());

            ds = new DataSet("Girders");

            ds.Tables.Add(t);
            DetailReport.DataSource = ds;
            // DataTable.ToString returns TableName, which the DataSet assigned when the unnamed
            // table was added, so DataMember matches it.
            DetailReport.DataMember = ds.Tables[0].ToString();

            xrLRGroup.DataBindings.Add("Text", ds, ds.Tables[0].Columns["GirderGroup"].ToString());
            xrLRMember.DataBindings.Add("Text", ds, ds.Tables[0].Columns["GirderName"].ToString());
            // Binding GirderID to Tag keeps the ID on the label, next to the visible name.
            xrLRMember.DataBindings.Add("Tag", ds, ds.Tables[0].Columns["GirderID"].ToString());
        }

        /// <summary>
        /// Lists the selected rating combinations with their type names for each girder row. It
        /// hides the whole combination band when the section text is exactly the single summary
        /// entry, because that band only carries the flexure and shear tables.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, PrintEventArgs e)
        {
            // The equality test matches only when the summary is the only section chosen; any
            // other mix still prints the combination rows.
            if (RatingReportsParameterTypeHandler.NamesOfKeys((long[])Parameters["paramRatingReportSelection"].Value) == "'Summary Report'")
            {
                DetailReport1.Visible = false;
                return;
            }

            string comboInClause = RatingCombParameterTypeHandler.NamesOfKeys((long[])Parameters["paramRatingCombSelection"].Value);

            // The join on CombinationTypeID attaches each combination's type name; the IN filter
            // is added only when combinations were chosen.
            string select = "SELECT rcm.CombinationName, rctm.CombinationTypeName, rcm.CombinationID FROM RatingCombMaster rcm, RatingCombTypeMaster rctm WHERE rcm.CombinationTypeID = rctm.CombinationTypeID";

            if (!string.IsNullOrEmpty(comboInClause))
            {
                select = select + " AND rcm.CombinationName IN (" + comboInClause + ")";
            }

            // Read without scaling, so CombinationID reaches the label's Tag as text and later
            // goes into @combinationId from there.
            DataTable t = CreateTableFromDAORecordset(select, false, 0, false);

            DataSet ds = new DataSet("RatingCombinations");

            ds.Tables.Add(t);
            DetailReport1.Visible = true;
            DetailReport1.DataSource = ds;
            DetailReport1.DataMember = ds.Tables[0].ToString();
            xrLRCombType.DataBindings.Add("Text", ds, ds.Tables[0].Columns["CombinationTypeName"].ToString());
            xrLRCombName.DataBindings.Add("Text", ds, ds.Tables[0].Columns["CombinationName"].ToString());
            xrLRCombName.DataBindings.Add("Tag", ds, ds.Tables[0].Columns["CombinationID"].ToString());
        }

        /// <summary>
        /// Fetches the flexure rows of the current girder and combination, ordered by NodeID, and
        /// binds them to the 16 flexure cells. It runs again for each combination row, taking the
        /// keys from the parent labels.
        /// </summary>
        private void DetailReport2_BeforePrint(object sender, PrintEventArgs e)
        {
            DetailReport2.DataSource = null;

            // get the Load Rating Type
            string loadRatingType = RatingReportsParameterTypeHandler.NamesOfKeys((long[])Parameters["paramRatingReportSelection"].Value);

            // An empty section string prints every section; otherwise this band prints only when
            // the text contains the flexure entry.
            if (loadRatingType != "" && !loadRatingType.Contains("Flexure Rating"))
            {
                DetailReport2.Visible = false;
                return;
            }
            
            string select = "SELECT nm.NodeAlong, lr.momentResistance, lr.momentFactor, lr.vehicleTonnage, lr.ratingTonnageMoment, lr.phiC, lr.phiS, lr.dc1, lr.dc2, lr.dw, lr.ll, lr.flDC1, lr.flDC2, lr.flDW, lr.flLL, lr.momentEquation FROM LoadRating lr, NodeMaster nm, GirderMaster gm WHERE gm.GirderID = lr.GirderID AND gm.GirderID = nm.GirderID AND lr.NodeID = nm.NodeID ";
            select += " AND lr.CombinationID = @combinationId AND gm.GirderName = @girderName AND gm.GirderGroup = @girderGroup";
            // Nodes flagged DeckOnly = 1 are left out of the rating table.
            select += " AND nm.DeckOnly <> 1";
            select += " ORDER BY lr.NodeID ASC";
           
            // isFlexure true with one text field: columns 0–14 become double, and in metric mode
            // NodeAlong, moments and stresses are converted, while momentEquation stays text.
            DataTable t = CreateTableFromDAORecordset(select, true, 1, true,
                new SQLiteParameter("@combinationId", xrLRCombName.Tag),
                new SQLiteParameter("@girderName", xrLRMember.Text),
                new SQLiteParameter("@girderGroup", xrLRGroup.Text));

            // With no rows the band returns early without clearing the flag, so the no-report
            // message can still appear.
            if (t.Rows.Count <= 0)
            {
                return;
            }
            else
            {
            m_noAvailReportShow = false; //Report is available

            DataSet ds = new DataSet("LoadRating");
            ds.Tables.Add(t);

            // Visible is set back to true because an earlier combination or selection may have
            // hidden the band.
            DetailReport2.Visible = true;
            DetailReport2.DataSource = ds;
            DetailReport2.DataMember = ds.Tables[0].ToString();
            // "{0:#0.000}" prints three decimals with at least one integer digit, so 12.3456 shows
            // as 12.346 and 0.5 as 0.500.
            xrLR_FR_POILoc.DataBindings.Add("Text", ds, ds.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.000}");
            xrLR_FR_MRF.DataBindings.Add("Text", ds, ds.Tables[0].Columns["momentFactor"].ToString(), "{0:#0.000}");
            xrLR_FR_VT.DataBindings.Add("Text", ds, ds.Tables[0].Columns["vehicleTonnage"].ToString(), "{0:#0.000}");
            xrLR_FR_RT.DataBindings.Add("Text", ds, ds.Tables[0].Columns["ratingTonnageMoment"].ToString(), "{0:#0.000}");
            xrLR_FR_MR.DataBindings.Add("Text", ds, ds.Tables[0].Columns["momentResistance"].ToString(), "{0:#0.000}");
            xrLR_FR_MRE.DataBindings.Add("Text", ds, ds.Tables[0].Columns["momentEquation"].ToString(), "{0:#0.000}");
            xrLR_FR_PHIC.DataBindings.Add("Text", ds, ds.Tables[0].Columns["phiC"].ToString());
            xrLR_FR_PHIS.DataBindings.Add("Text", ds, ds.Tables[0].Columns["phiS"].ToString());
            xrLR_FR_DC1.DataBindings.Add("Text", ds, ds.Tables[0].Columns["dc1"].ToString(), "{0:#0.000}");
            xrLR_FR_DC2.DataBindings.Add("Text", ds, ds.Tables[0].Columns["dc2"].ToString(), "{0:#0.000}");
            xrLR_FR_DW.DataBindings.Add("Text", ds, ds.Tables[0].Columns["dw"].ToString(), "{0:#0.000}");
            xrLR_FR_LL.DataBindings.Add("Text", ds, ds.Tables[0].Columns["ll"].ToString(), "{0:#0.000}");
            xrLR_FR_flDC1.DataBindings.Add("Text", ds, ds.Tables[0].Columns["flDC1"].ToString(), "{0:#0.000}");
            xrLR_FR_flDC2.DataBindings.Add("Text", ds, ds.Tables[0].Columns["flDC2"].ToString(), "{0:#0.000}");
            xrLR_FR_flDW.DataBindings.Add("Text", ds, ds.Tables[0].Columns["flDW"].ToString(), "{0:#0.000}");
            xrLR_FR_flLL.DataBindings.Add("Text", ds, ds.Tables[0].Columns["flLL"].ToString(), "{0:#0.000}");
            }
        }

        /// <summary>
        /// Shear counterpart of the flexure band: it queries the shear columns for the current
        /// girder and combination and binds the 12 shear cells.
        /// </summary>
        private void DetailReport3_BeforePrint(object sender, PrintEventArgs e)
        {
            DetailReport3.DataSource = null;

            // get the Load Rating Type
            string loadRatingType = RatingReportsParameterTypeHandler.NamesOfKeys((long[])Parameters["paramRatingReportSelection"].Value);
            
            // Same rule as the flexure band: empty section text shows everything; otherwise the
            // text must contain the shear entry.
            if (loadRatingType != "" && !loadRatingType.Contains("Shear Rating"))
            {
                DetailReport3.Visible = false;
                return;
            }

            string select = "SELECT nm.NodeAlong, lr.shearResistance, lr.shearFactor, lr.vehicleTonnage, lr.ratingTonnageShear, lr.phiC, lr.phiS, lr.dc1Shear, lr.dc2Shear, lr.dwShear, lr.llShear, lr.shearEquation FROM LoadRating lr, NodeMaster nm, GirderMaster gm WHERE gm.GirderID = lr.GirderID AND gm.GirderID = nm.GirderID AND lr.NodeID = nm.NodeID ";
            select += " AND lr.CombinationID = @combinationId AND gm.GirderName = @girderName AND gm.GirderGroup = @girderGroup";
            select += " AND nm.DeckOnly <> 1";
            select += " ORDER BY lr.NodeID ASC";
            
            // isFlexure false selects the shear column map, so columns 1 and 7–10 get force
            // conversion in metric mode, and shearEquation (column 11) stays text.
            DataTable t = CreateTableFromDAORecordset(select, true, 1, false,
                new SQLiteParameter("@combinationId", xrLRCombName.Tag),
                new SQLiteParameter("@girderName", xrLRMember.Text),
                new SQLiteParameter("@girderGroup", xrLRGroup.Text));

            if (t.Rows.Count <= 0)
            {
                return;
            }
            else
            {
            // Any band that finds rows clears the flag shared by all three data sections.
            m_noAvailReportShow = false; //Report is available

            DataSet ds = new DataSet("LoadRating");
            ds.Tables.Add(t);

            DetailReport3.Visible = true;
            DetailReport3.DataSource = ds;
            DetailReport3.DataMember = ds.Tables[0].ToString();
            xrLR_SR_POILoc.DataBindings.Add("Text", ds, ds.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.000}");
            xrLR_SR_SRF.DataBindings.Add("Text", ds, ds.Tables[0].Columns["shearFactor"].ToString(), "{0:#0.000}");
            xrLR_SR_VT.DataBindings.Add("Text", ds, ds.Tables[0].Columns["vehicleTonnage"].ToString(), "{0:#0.000}");
            xrLR_SR_RT.DataBindings.Add("Text", ds, ds.Tables[0].Columns["ratingTonnageShear"].ToString(), "{0:#0.000}");
            xrLR_SR_SR.DataBindings.Add("Text", ds, ds.Tables[0].Columns["shearResistance"].ToString(), "{0:#0.000}");
            xrLR_SR_SRE.DataBindings.Add("Text", ds, ds.Tables[0].Columns["shearEquation"].ToString(), "{0:#0.000}");
            xrLR_SR_PHIC.DataBindings.Add("Text", ds, ds.Tables[0].Columns["phiC"].ToString(), "{0:#0.000}");
            xrLR_SR_PHIS.DataBindings.Add("Text", ds, ds.Tables[0].Columns["phiS"].ToString(), "{0:#0.000}");
            xrLR_SR_DC1.DataBindings.Add("Text", ds, ds.Tables[0].Columns["dc1Shear"].ToString(), "{0:#0.000}");
            xrLR_SR_DC2.DataBindings.Add("Text", ds, ds.Tables[0].Columns["dc2Shear"].ToString(), "{0:#0.000}");
            xrLR_SR_DW.DataBindings.Add("Text", ds, ds.Tables[0].Columns["dwShear"].ToString(), "{0:#0.000}");
            xrLR_SR_LL.DataBindings.Add("Text", ds, ds.Tables[0].Columns["llShear"].ToString(), "{0:#0.000}");
            }
        }

        /// <summary>
        /// Builds the per-girder summary. It runs two grouped queries that find each combination's
        /// controlling moment and shear rows, merges them in CreateSummaryTable, and binds the
        /// seven summary cells.
        /// </summary>
        private void DetailReport4_BeforePrint(object sender, PrintEventArgs e)
        {
            DetailReport4.DataSource = null;

            //Check for selected report type, store in variable
            string loadRatingType = RatingReportsParameterTypeHandler.NamesOfKeys((long[])Parameters["paramRatingReportSelection"].Value);

            // Prints when the section text is empty or contains the summary entry.
            if (loadRatingType != "" && !loadRatingType.Contains("Summary Report"))
            {
                DetailReport4.Visible = false;
                return;
            }

            //Check for selected rating combinations to include
            string comboInClause = RatingCombParameterTypeHandler.NamesOfKeys((long[])Parameters["paramRatingCombSelection"].Value);
            // With MIN() as the only aggregate, SQLite takes the bare columns (NodeAlong,
            // tonnages, equation) from the row holding the minimum, so each group yields its
            // controlling point. Rows whose factor equals the NA value are excluded so they cannot
            // be that minimum.
            string select = "SELECT nm.NodeAlong, MIN(lr.momentFactor) as momentFactor, lr.vehicleTonnage, lr.ratingTonnageMoment, lr.momentEquation, rcm.CombinationName FROM LoadRating lr, NodeMaster nm, GirderMaster gm, RatingCombMaster rcm WHERE gm.GirderID = lr.GirderID AND gm.GirderID = nm.GirderID AND lr.NodeID = nm.NodeID AND lr.CombinationID = rcm.CombinationID AND lr.momentFactor != -1010.101";
            select += " AND gm.GirderName = @girderName AND gm.GirderGroup = @girderGroup";
            select += " AND nm.DeckOnly <> 1";
            // Grouping by CombinationName gives one row per combination, across all nodes of the
            // girder.
            select += " GROUP BY rcm.CombinationName ";
            if (!string.IsNullOrEmpty(comboInClause))
            {
                // The combination filter is applied to the groups with HAVING, after grouping.
                select = select + " HAVING rcm.CombinationName IN (" + comboInClause + ")";
            }
            select += " ORDER BY rcm.CombinationName ASC";

            // Mirrors the moment query for shearFactor. Both queries must keep the same ORDER BY,
            // because the merge walk depends on matching sort order.
            string select2 = "SELECT nm.NodeAlong, MIN(lr.shearFactor) as shearFactor, lr.vehicleTonnage, lr.ratingTonnageShear, lr.shearEquation, rcm.CombinationName FROM LoadRating lr, NodeMaster nm, GirderMaster gm, RatingCombMaster rcm WHERE gm.GirderID = lr.GirderID AND gm.GirderID = nm.GirderID AND lr.NodeID = nm.NodeID AND lr.CombinationID = rcm.CombinationID AND lr.shearFactor != -1010.101";
            select2 += " AND gm.GirderName = @girderName AND gm.GirderGroup = @girderGroup";
            select2 += " AND nm.DeckOnly <> 1";
            select2 += " GROUP BY rcm.CombinationName ";
            if (!string.IsNullOrEmpty(comboInClause))
            {
                select2 = select2 + " HAVING rcm.CombinationName IN (" + comboInClause + ")";
            }
            select2 += " ORDER BY rcm.CombinationName ASC";

            // Read as stored, unscaled: column 1 is the rating factor, and CreateSummaryTable
            // converts NodeAlong itself.
            DataTable tableMom = CreateTableFromDAORecordset(select, false, 0, true,
                new SQLiteParameter("@girderName", xrLRMember.Text),
                new SQLiteParameter("@girderGroup", xrLRGroup.Text));
            DataTable tableShr = CreateTableFromDAORecordset(select2, false, 0, false,
                new SQLiteParameter("@girderName", xrLRMember.Text),
                new SQLiteParameter("@girderGroup", xrLRGroup.Text));

            // The merge decides per combination whether flexure or shear controls, by the smaller
            // factor.
            DataTable t = CreateSummaryTable(tableMom, tableShr);

            // No summary rows leaves the flag unchanged and the band unbound.
            if (t.Rows.Count <= 0)
            {
                return;
            }
            else
            {
            m_noAvailReportShow = false; //Report is available

            DataSet ds = new DataSet("LoadRating");
            ds.Tables.Add(t);

            DetailReport4.Visible = true;
            DetailReport4.DataSource = ds;
            DetailReport4.DataMember = ds.Tables[0].ToString();
            // The numeric format has no effect on string values such as CombinationName, BasedOn
            // and Equation; they print as stored.
            xrLR_SRE_LRC.DataBindings.Add("Text", ds, ds.Tables[0].Columns["CombinationName"].ToString(), "{0:#0.000}");
            xrLR_SRE_CPOILoc.DataBindings.Add("Text", ds, ds.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.000}");
            xrLR_SRE_BO.DataBindings.Add("Text", ds, ds.Tables[0].Columns["BasedOn"].ToString(), "{0:#0.000}");
            xrLR_SRE_CE.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Equation"].ToString(), "{0:#0.000}");
            xrLR_SRE_RF.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Factor"].ToString(), "{0:#0.000}");
            xrLR_SRE_VT.DataBindings.Add("Text", ds, ds.Tables[0].Columns["VehicleTonnage"].ToString(), "{0:#0.000}");
            xrLR_SRE_RT.DataBindings.Add("Text", ds, ds.Tables[0].Columns["RatingTonnage"].ToString(), "{0:#0.000}");
            }
        }

        /// <summary>
        /// Shared BeforePrint handler wired to most data cells in the three tables; it passes the
        /// cell on for placeholder checking.
        /// </summary>
        private void xrLR_BeforePrint_NullableParameter(object sender, PrintEventArgs e)
        {
            CheckCellParameter((XRTableCell)sender);
        }

        private void CheckCellParameter(XRTableCell cell)
        {
            // Check for blank or NA for text column. Blank for Equation.
            if (cell.Name == "xrLR_FR_MRE" || cell.Name == "xrLR_SR_SRE" || cell.Name == "xrLR_SRE_CE" || cell.Name == "xrLR_SRE_LRC" || cell.Name == "xrLR_SRE_BO")
            {
                if (cell.Text.ToString().Length == 0) { cell.Text = "---"; }
            }
            else
            {
                // For example, a stored -1010.101 formatted with "{0:#0.000}" prints as
                // "-1010.101", parses back equal to NA, and shows "---".
                if (cell.Text.ToString().Length == 0 || (NA == Convert.ToDouble(cell.Text))) // NA corresponds to the UI's NA
                { cell.Text = "---"; }
            }

        }

        #endregion

        #region SetupHeadersAndFooters
        /// <summary>
        /// Stamps the page header with the current local date and time, the project file name
        /// without its folder, the version, and the application name with the design code in
        /// brackets.
        /// </summary>
        private void SetupHeaderInformation()
        {
            DateTime now = DateTime.Now;

            xrHeaderDate.Text = now.ToShortDateString();
            xrHeaderTime.Text = now.ToShortTimeString();
            xrHeaderFileName.Text = Path.GetFileName(ProjectPath);
            xrHeaderVersion.Text = ProjectVersion;
            xrHeaderApplication.Text = ApplicationName + " [" + DesignCode + "]";
        }

        /// <summary>
        /// Only the metric case rewrites labels; in imperial mode the designer-set ft, kip and ksi
        /// headers stay as they are.
        /// </summary>
        private void SetupHeaderUnitInformation()
        {
            if (isMetric == true)
            {
                // The flexure header cells 17 and 40–53 match the metric conversions applied in
                // CreateTableFromDAORecordset.
                xrTableCell17.Text = "POI" + Environment.NewLine + "Loc. (m)";

                xrTableCell40.Text = "Moment/Stress" + Environment.NewLine + "Resistance" + Environment.NewLine + "(kN-m / MPa)";
                xrTableCell44.Text = "DC1" + Environment.NewLine + "(kN-m / MPa)";
                xrTableCell45.Text = "DC2" + Environment.NewLine + "(kN-m / MPa)";
                xrTableCell46.Text = "DW" + Environment.NewLine + "(kN-m / MPa)";
                xrTableCell47.Text = "flDC1" + Environment.NewLine + "(MPa)";
                xrTableCell48.Text = "flDC2" + Environment.NewLine + "(MPa)";
                xrTableCell49.Text = "flDW" + Environment.NewLine + "(MPa)";
                xrTableCell52.Text = "LL" + Environment.NewLine + "(kN-m / MPa)";
                xrTableCell53.Text = "flLL" + Environment.NewLine + "(MPa)";
                xrTableCell20.Text = "POI" + Environment.NewLine + "Loc. (m)";

                // Shear header cells 20, 24, 28, 29, 18 and 19 carry the shear force units.
                xrTableCell24.Text = "Shear" + Environment.NewLine + "Resistance" + Environment.NewLine + "(kN)";
                xrTableCell28.Text = "DC1" + Environment.NewLine + "(kN)";
                xrTableCell29.Text = "DC2" + Environment.NewLine + "(kN)";
                xrTableCell18.Text = "DW" + Environment.NewLine + "(kN)";
                xrTableCell19.Text = "LL" + Environment.NewLine + "(kN)";


                // The summary's controlling location is converted in CreateSummaryTable, so only
                // this one summary header changes.
                xrTableCell31.Text = "Controlling" + Environment.NewLine + "POI Loc. (m)";



            }

        }
        #endregion

        #region SmartTag

        #endregion

        // Checks if report is available to display or not.
        private bool m_noAvailReportShow;
        /// <summary>
        /// Receives the constructor's anaType argument.
        /// </summary>
        private int m_AnalysisType = 0;
 
        #region Disposal
        /// <summary>
        /// Disposes the designer container only for explicit disposal, then lets the base report
        /// release its bands.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLRMember = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLRGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLRCombName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLRCombType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLR_FR_POILoc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_FR_MRF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_FR_VT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_FR_RT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_FR_MR = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_FR_MRE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_FR_PHIC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_FR_PHIS = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_FR_DC1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_FR_DC2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_FR_DW = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_FR_flDC1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_FR_flDC2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_FR_flDW = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_FR_LL = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_FR_flLL = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport3 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail4 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLR_SR_POILoc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SR_SRF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SR_VT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SR_RT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SR_SR = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SR_SRE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SR_PHIC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SR_PHIS = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SR_DC1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SR_DC2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SR_DW = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SR_LL = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport4 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail5 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLR_SRE_LRC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SRE_CPOILoc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SRE_BO = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SRE_CE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SRE_RF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SRE_VT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SRE_RT = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderFileName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderApplication = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderVersion = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1});
            this.Detail.Dpi = 100F;
            this.Detail.HeightF = 43.75F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 100F;
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(95.16686F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(885.4994F, 43.75F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Load Rating";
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
            this.DetailReport1,
            this.DetailReport4});
            this.DetailReport.Dpi = 100F;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            this.DetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport_BeforePrint);
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLRMember,
            this.xrLRGroup,
            this.xrLabel12});
            this.Detail1.Dpi = 100F;
            this.Detail1.HeightF = 33.41662F;
            this.Detail1.Name = "Detail1";
            // 
            // xrLRMember
            // 
            this.xrLRMember.Dpi = 100F;
            this.xrLRMember.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLRMember.LocationFloat = new DevExpress.Utils.PointFloat(544.2918F, 0F);
            this.xrLRMember.Name = "xrLRMember";
            this.xrLRMember.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLRMember.SizeF = new System.Drawing.SizeF(436.3746F, 33.41662F);
            this.xrLRMember.StylePriority.UseFont = false;
            this.xrLRMember.StylePriority.UseTextAlignment = false;
            this.xrLRMember.Text = "Girder Name";
            this.xrLRMember.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLRGroup
            // 
            this.xrLRGroup.Dpi = 100F;
            this.xrLRGroup.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLRGroup.LocationFloat = new DevExpress.Utils.PointFloat(221.6078F, 0F);
            this.xrLRGroup.Name = "xrLRGroup";
            this.xrLRGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLRGroup.SizeF = new System.Drawing.SizeF(310.059F, 33.41662F);
            this.xrLRGroup.StylePriority.UseFont = false;
            this.xrLRGroup.StylePriority.UseTextAlignment = false;
            this.xrLRGroup.Text = "Group Name";
            this.xrLRGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Dpi = 100F;
            this.xrLabel12.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(95.16686F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(126.4409F, 33.41662F);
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
            this.DetailReport1.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport1_BeforePrint);
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLRCombName,
            this.xrLRCombType,
            this.xrLabel13});
            this.Detail2.Dpi = 100F;
            this.Detail2.HeightF = 40.83333F;
            this.Detail2.Name = "Detail2";
            // 
            // xrLRCombName
            // 
            this.xrLRCombName.Dpi = 100F;
            this.xrLRCombName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLRCombName.LocationFloat = new DevExpress.Utils.PointFloat(544.2918F, 0F);
            this.xrLRCombName.Name = "xrLRCombName";
            this.xrLRCombName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLRCombName.SizeF = new System.Drawing.SizeF(436.3746F, 33.41662F);
            this.xrLRCombName.StylePriority.UseFont = false;
            this.xrLRCombName.StylePriority.UseTextAlignment = false;
            this.xrLRCombName.Text = "Rating Combination Name";
            this.xrLRCombName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLRCombType
            // 
            this.xrLRCombType.Dpi = 100F;
            this.xrLRCombType.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLRCombType.LocationFloat = new DevExpress.Utils.PointFloat(221.6078F, 0F);
            this.xrLRCombType.Name = "xrLRCombType";
            this.xrLRCombType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLRCombType.SizeF = new System.Drawing.SizeF(310.059F, 33.41662F);
            this.xrLRCombType.StylePriority.UseFont = false;
            this.xrLRCombType.StylePriority.UseTextAlignment = false;
            this.xrLRCombType.Text = "Rating Combination Type";
            this.xrLRCombType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Dpi = 100F;
            this.xrLabel13.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(95.16686F, 0F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(126.4409F, 33.41662F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Rating Combination:";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel13.Visible = false;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3,
            this.GroupHeader1});
            this.DetailReport2.Dpi = 100F;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            this.DetailReport2.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport2_BeforePrint);
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail3.Dpi = 100F;
            this.Detail3.HeightF = 25F;
            this.Detail3.Name = "Detail3";
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.Transparent;
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Dpi = 100F;
            this.xrTable2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable2.KeepTogether = true;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1070F, 25F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLR_FR_POILoc,
            this.xrLR_FR_MRF,
            this.xrLR_FR_VT,
            this.xrLR_FR_RT,
            this.xrLR_FR_MR,
            this.xrLR_FR_MRE,
            this.xrLR_FR_PHIC,
            this.xrLR_FR_PHIS,
            this.xrLR_FR_DC1,
            this.xrLR_FR_DC2,
            this.xrLR_FR_DW,
            this.xrLR_FR_flDC1,
            this.xrLR_FR_flDC2,
            this.xrLR_FR_flDW,
            this.xrLR_FR_LL,
            this.xrLR_FR_flLL});
            this.xrTableRow2.Dpi = 100F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrLR_FR_POILoc
            // 
            this.xrLR_FR_POILoc.Dpi = 100F;
            this.xrLR_FR_POILoc.Multiline = true;
            this.xrLR_FR_POILoc.Name = "xrLR_FR_POILoc";
            this.xrLR_FR_POILoc.Text = "---";
            this.xrLR_FR_POILoc.Weight = 0.2727272727272727D;
            // 
            // xrLR_FR_MRF
            // 
            this.xrLR_FR_MRF.Dpi = 100F;
            this.xrLR_FR_MRF.Multiline = true;
            this.xrLR_FR_MRF.Name = "xrLR_FR_MRF";
            this.xrLR_FR_MRF.Text = "---";
            this.xrLR_FR_MRF.Weight = 0.3947366630168764D;
            this.xrLR_FR_MRF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_FR_VT
            // 
            this.xrLR_FR_VT.Dpi = 100F;
            this.xrLR_FR_VT.Multiline = true;
            this.xrLR_FR_VT.Name = "xrLR_FR_VT";
            this.xrLR_FR_VT.Text = "---";
            this.xrLR_FR_VT.Weight = 0.30701754127536296D;
            this.xrLR_FR_VT.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_FR_RT
            // 
            this.xrLR_FR_RT.Dpi = 100F;
            this.xrLR_FR_RT.Multiline = true;
            this.xrLR_FR_RT.Name = "xrLR_FR_RT";
            this.xrLR_FR_RT.Text = "---";
            this.xrLR_FR_RT.Weight = 0.326953770673742D;
            this.xrLR_FR_RT.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_FR_MR
            // 
            this.xrLR_FR_MR.Dpi = 100F;
            this.xrLR_FR_MR.Multiline = true;
            this.xrLR_FR_MR.Name = "xrLR_FR_MR";
            this.xrLR_FR_MR.Text = "---";
            this.xrLR_FR_MR.Weight = 0.43301431209850194D;
            this.xrLR_FR_MR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_FR_MRE
            // 
            this.xrLR_FR_MRE.Dpi = 100F;
            this.xrLR_FR_MRE.Multiline = true;
            this.xrLR_FR_MRE.Name = "xrLR_FR_MRE";
            this.xrLR_FR_MRE.Text = "---";
            this.xrLR_FR_MRE.Weight = 0.40430647152036064D;
            this.xrLR_FR_MRE.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_FR_PHIC
            // 
            this.xrLR_FR_PHIC.Dpi = 100F;
            this.xrLR_FR_PHIC.Multiline = true;
            this.xrLR_FR_PHIC.Name = "xrLR_FR_PHIC";
            this.xrLR_FR_PHIC.Text = "---";
            this.xrLR_FR_PHIC.Weight = 0.22966561545809927D;
            this.xrLR_FR_PHIC.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_FR_PHIS
            // 
            this.xrLR_FR_PHIS.Dpi = 100F;
            this.xrLR_FR_PHIS.Multiline = true;
            this.xrLR_FR_PHIS.Name = "xrLR_FR_PHIS";
            this.xrLR_FR_PHIS.Text = "---";
            this.xrLR_FR_PHIS.Weight = 0.22966561545809927D;
            this.xrLR_FR_PHIS.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_FR_DC1
            // 
            this.xrLR_FR_DC1.Dpi = 100F;
            this.xrLR_FR_DC1.Multiline = true;
            this.xrLR_FR_DC1.Name = "xrLR_FR_DC1";
            this.xrLR_FR_DC1.Text = "---";
            this.xrLR_FR_DC1.Weight = 0.33492760283434514D;
            this.xrLR_FR_DC1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_FR_DC2
            // 
            this.xrLR_FR_DC2.Dpi = 100F;
            this.xrLR_FR_DC2.Multiline = true;
            this.xrLR_FR_DC2.Name = "xrLR_FR_DC2";
            this.xrLR_FR_DC2.Text = "---";
            this.xrLR_FR_DC2.Weight = 0.3540679315426531D;
            this.xrLR_FR_DC2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_FR_DW
            // 
            this.xrLR_FR_DW.Dpi = 100F;
            this.xrLR_FR_DW.Multiline = true;
            this.xrLR_FR_DW.Name = "xrLR_FR_DW";
            this.xrLR_FR_DW.Text = "---";
            this.xrLR_FR_DW.Weight = 0.3444973838934408D;
            this.xrLR_FR_DW.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_FR_flDC1
            // 
            this.xrLR_FR_flDC1.Dpi = 100F;
            this.xrLR_FR_flDC1.Multiline = true;
            this.xrLR_FR_flDC1.Name = "xrLR_FR_flDC1";
            this.xrLR_FR_flDC1.Text = "---";
            this.xrLR_FR_flDC1.Weight = 0.2775120040490973D;
            this.xrLR_FR_flDC1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_FR_flDC2
            // 
            this.xrLR_FR_flDC2.Dpi = 100F;
            this.xrLR_FR_flDC2.Multiline = true;
            this.xrLR_FR_flDC2.Name = "xrLR_FR_flDC2";
            this.xrLR_FR_flDC2.Text = "---";
            this.xrLR_FR_flDC2.Weight = 0.2775118032755251D;
            this.xrLR_FR_flDC2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_FR_flDW
            // 
            this.xrLR_FR_flDW.Dpi = 100F;
            this.xrLR_FR_flDW.Multiline = true;
            this.xrLR_FR_flDW.Name = "xrLR_FR_flDW";
            this.xrLR_FR_flDW.Text = "---";
            this.xrLR_FR_flDW.Weight = 0.2775128801519579D;
            this.xrLR_FR_flDW.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_FR_LL
            // 
            this.xrLR_FR_LL.Dpi = 100F;
            this.xrLR_FR_LL.Multiline = true;
            this.xrLR_FR_LL.Name = "xrLR_FR_LL";
            this.xrLR_FR_LL.Text = "--";
            this.xrLR_FR_LL.Weight = 0.35885194929350495D;
            this.xrLR_FR_LL.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_FR_flLL
            // 
            this.xrLR_FR_flLL.Dpi = 100F;
            this.xrLR_FR_flLL.Multiline = true;
            this.xrLR_FR_flLL.Name = "xrLR_FR_flLL";
            this.xrLR_FR_flLL.Text = "---";
            this.xrLR_FR_flLL.Weight = 0.2966492216858314D;
            this.xrLR_FR_flLL.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // DetailReport3
            // 
            this.DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4,
            this.GroupHeader2});
            this.DetailReport3.Dpi = 100F;
            this.DetailReport3.Level = 1;
            this.DetailReport3.Name = "DetailReport3";
            this.DetailReport3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport3_BeforePrint);
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.Detail4.Dpi = 100F;
            this.Detail4.HeightF = 25F;
            this.Detail4.Name = "Detail4";
            // 
            // xrTable3
            // 
            this.xrTable3.BackColor = System.Drawing.Color.Transparent;
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable3.Dpi = 100F;
            this.xrTable3.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable3.KeepTogether = true;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(95.16683F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(885.4996F, 25F);
            this.xrTable3.StylePriority.UseBackColor = false;
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLR_SR_POILoc,
            this.xrLR_SR_SRF,
            this.xrLR_SR_VT,
            this.xrLR_SR_RT,
            this.xrLR_SR_SR,
            this.xrLR_SR_SRE,
            this.xrLR_SR_PHIC,
            this.xrLR_SR_PHIS,
            this.xrLR_SR_DC1,
            this.xrLR_SR_DC2,
            this.xrLR_SR_DW,
            this.xrLR_SR_LL});
            this.xrTableRow3.Dpi = 100F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrLR_SR_POILoc
            // 
            this.xrLR_SR_POILoc.Dpi = 100F;
            this.xrLR_SR_POILoc.Multiline = true;
            this.xrLR_SR_POILoc.Name = "xrLR_SR_POILoc";
            this.xrLR_SR_POILoc.Text = "---";
            this.xrLR_SR_POILoc.Weight = 0.2727272727272727D;
            // 
            // xrLR_SR_SRF
            // 
            this.xrLR_SR_SRF.Dpi = 100F;
            this.xrLR_SR_SRF.Multiline = true;
            this.xrLR_SR_SRF.Name = "xrLR_SR_SRF";
            this.xrLR_SR_SRF.Text = "---";
            this.xrLR_SR_SRF.Weight = 0.4545454545454545D;
            this.xrLR_SR_SRF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SR_VT
            // 
            this.xrLR_SR_VT.Dpi = 100F;
            this.xrLR_SR_VT.Multiline = true;
            this.xrLR_SR_VT.Name = "xrLR_SR_VT";
            this.xrLR_SR_VT.Text = "---";
            this.xrLR_SR_VT.Weight = 0.3149921563253448D;
            this.xrLR_SR_VT.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SR_RT
            // 
            this.xrLR_SR_RT.Dpi = 100F;
            this.xrLR_SR_RT.Multiline = true;
            this.xrLR_SR_RT.Name = "xrLR_SR_RT";
            this.xrLR_SR_RT.Text = "---";
            this.xrLR_SR_RT.Weight = 0.3508771777723394D;
            this.xrLR_SR_RT.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SR_SR
            // 
            this.xrLR_SR_SR.Dpi = 100F;
            this.xrLR_SR_SR.Multiline = true;
            this.xrLR_SR_SR.Name = "xrLR_SR_SR";
            this.xrLR_SR_SR.Text = "---";
            this.xrLR_SR_SR.Weight = 0.49681010086570626D;
            this.xrLR_SR_SR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SR_SRE
            // 
            this.xrLR_SR_SRE.Dpi = 100F;
            this.xrLR_SR_SRE.Multiline = true;
            this.xrLR_SR_SRE.Name = "xrLR_SR_SRE";
            this.xrLR_SR_SRE.Text = "---";
            this.xrLR_SR_SRE.Weight = 0.41228108657033813D;
            this.xrLR_SR_SRE.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SR_PHIC
            // 
            this.xrLR_SR_PHIC.Dpi = 100F;
            this.xrLR_SR_PHIC.Multiline = true;
            this.xrLR_SR_PHIC.Name = "xrLR_SR_PHIC";
            this.xrLR_SR_PHIC.Text = "---";
            this.xrLR_SR_PHIC.Weight = 0.24162722774669892D;
            this.xrLR_SR_PHIC.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SR_PHIS
            // 
            this.xrLR_SR_PHIS.Dpi = 100F;
            this.xrLR_SR_PHIS.Multiline = true;
            this.xrLR_SR_PHIS.Name = "xrLR_SR_PHIS";
            this.xrLR_SR_PHIS.Text = "---";
            this.xrLR_SR_PHIS.Weight = 0.24162722774669892D;
            this.xrLR_SR_PHIS.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SR_DC1
            // 
            this.xrLR_SR_DC1.Dpi = 100F;
            this.xrLR_SR_DC1.Multiline = true;
            this.xrLR_SR_DC1.Name = "xrLR_SR_DC1";
            this.xrLR_SR_DC1.Text = "---";
            this.xrLR_SR_DC1.Weight = 0.3580527932145689D;
            this.xrLR_SR_DC1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SR_DC2
            // 
            this.xrLR_SR_DC2.Dpi = 100F;
            this.xrLR_SR_DC2.Multiline = true;
            this.xrLR_SR_DC2.Name = "xrLR_SR_DC2";
            this.xrLR_SR_DC2.Text = "---";
            this.xrLR_SR_DC2.Weight = 0.3580527932145689D;
            this.xrLR_SR_DC2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SR_DW
            // 
            this.xrLR_SR_DW.Dpi = 100F;
            this.xrLR_SR_DW.Multiline = true;
            this.xrLR_SR_DW.Name = "xrLR_SR_DW";
            this.xrLR_SR_DW.Text = "---";
            this.xrLR_SR_DW.Weight = 0.3708136671243729D;
            this.xrLR_SR_DW.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SR_LL
            // 
            this.xrLR_SR_LL.Dpi = 100F;
            this.xrLR_SR_LL.Multiline = true;
            this.xrLR_SR_LL.Name = "xrLR_SR_LL";
            this.xrLR_SR_LL.Text = "---";
            this.xrLR_SR_LL.Weight = 0.3644333031780294D;
            this.xrLR_SR_LL.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // DetailReport4
            // 
            this.DetailReport4.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail5,
            this.GroupHeader3});
            this.DetailReport4.Dpi = 100F;
            this.DetailReport4.Level = 1;
            this.DetailReport4.Name = "DetailReport4";
            this.DetailReport4.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport4.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport4_BeforePrint);
            // 
            // Detail5
            // 
            this.Detail5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable7});
            this.Detail5.Dpi = 100F;
            this.Detail5.HeightF = 25F;
            this.Detail5.Name = "Detail5";
            // 
            // xrTable7
            // 
            this.xrTable7.BackColor = System.Drawing.Color.Transparent;
            this.xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable7.Dpi = 100F;
            this.xrTable7.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable7.KeepTogether = true;
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(95.16698F, 0F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8});
            this.xrTable7.SizeF = new System.Drawing.SizeF(885F, 25F);
            this.xrTable7.StylePriority.UseBackColor = false;
            this.xrTable7.StylePriority.UseBorders = false;
            this.xrTable7.StylePriority.UseFont = false;
            this.xrTable7.StylePriority.UseTextAlignment = false;
            this.xrTable7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLR_SRE_LRC,
            this.xrLR_SRE_CPOILoc,
            this.xrLR_SRE_BO,
            this.xrLR_SRE_CE,
            this.xrLR_SRE_RF,
            this.xrLR_SRE_VT,
            this.xrLR_SRE_RT});
            this.xrTableRow8.Dpi = 100F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrLR_SRE_LRC
            // 
            this.xrLR_SRE_LRC.Dpi = 100F;
            this.xrLR_SRE_LRC.Multiline = true;
            this.xrLR_SRE_LRC.Name = "xrLR_SRE_LRC";
            this.xrLR_SRE_LRC.Text = "---";
            this.xrLR_SRE_LRC.Weight = 0.3634438295599957D;
            this.xrLR_SRE_LRC.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SRE_CPOILoc
            // 
            this.xrLR_SRE_CPOILoc.Dpi = 100F;
            this.xrLR_SRE_CPOILoc.Multiline = true;
            this.xrLR_SRE_CPOILoc.Name = "xrLR_SRE_CPOILoc";
            this.xrLR_SRE_CPOILoc.Text = "---";
            this.xrLR_SRE_CPOILoc.Weight = 0.36382889771273147D;
            this.xrLR_SRE_CPOILoc.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SRE_BO
            // 
            this.xrLR_SRE_BO.Dpi = 100F;
            this.xrLR_SRE_BO.Multiline = true;
            this.xrLR_SRE_BO.Name = "xrLR_SRE_BO";
            this.xrLR_SRE_BO.Text = "---";
            this.xrLR_SRE_BO.Weight = 0.3592577030303073D;
            this.xrLR_SRE_BO.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SRE_CE
            // 
            this.xrLR_SRE_CE.Dpi = 100F;
            this.xrLR_SRE_CE.Multiline = true;
            this.xrLR_SRE_CE.Name = "xrLR_SRE_CE";
            this.xrLR_SRE_CE.Text = "---";
            this.xrLR_SRE_CE.Weight = 0.362176735956998D;
            this.xrLR_SRE_CE.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SRE_RF
            // 
            this.xrLR_SRE_RF.Dpi = 100F;
            this.xrLR_SRE_RF.Multiline = true;
            this.xrLR_SRE_RF.Name = "xrLR_SRE_RF";
            this.xrLR_SRE_RF.Text = "---";
            this.xrLR_SRE_RF.Weight = 0.3650510602569825D;
            this.xrLR_SRE_RF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SRE_VT
            // 
            this.xrLR_SRE_VT.Dpi = 100F;
            this.xrLR_SRE_VT.Multiline = true;
            this.xrLR_SRE_VT.Name = "xrLR_SRE_VT";
            this.xrLR_SRE_VT.Text = "---";
            this.xrLR_SRE_VT.Weight = 0.3650513395261496D;
            this.xrLR_SRE_VT.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SRE_RT
            // 
            this.xrLR_SRE_RT.Dpi = 100F;
            this.xrLR_SRE_RT.Multiline = true;
            this.xrLR_SRE_RT.Name = "xrLR_SRE_RT";
            this.xrLR_SRE_RT.Text = "---";
            this.xrLR_SRE_RT.Weight = 0.3650509105099901D;
            this.xrLR_SRE_RT.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.Dpi = 100F;
            this.PageFooter.HeightF = 50.08334F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Dpi = 100F;
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(1068F, 23F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.PageHeader.Dpi = 100F;
            this.PageHeader.HeightF = 76.04166F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable4
            // 
            this.xrTable4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable4.BorderColor = System.Drawing.Color.DarkOliveGreen;
            this.xrTable4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable4.Dpi = 100F;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5});
            this.xrTable4.SizeF = new System.Drawing.SizeF(1070F, 50F);
            this.xrTable4.StylePriority.UseBackColor = false;
            this.xrTable4.StylePriority.UseBorderColor = false;
            this.xrTable4.StylePriority.UseBorderDashStyle = false;
            this.xrTable4.StylePriority.UseBorders = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell50,
            this.xrHeaderDate,
            this.xrHeaderFileName});
            this.xrTableRow4.Dpi = 100F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell50.Dpi = 100F;
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.StylePriority.UseBorders = false;
            this.xrTableCell50.StylePriority.UseTextAlignment = false;
            this.xrTableCell50.Text = "Date:";
            this.xrTableCell50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell50.Weight = 0.20716628723308306D;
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
            this.xrHeaderFileName.Weight = 2.7806185305474846D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell51,
            this.xrHeaderTime,
            this.xrHeaderApplication,
            this.xrHeaderVersion});
            this.xrTableRow5.Dpi = 100F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell51
            // 
            this.xrTableCell51.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell51.Dpi = 100F;
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.StylePriority.UseBorders = false;
            this.xrTableCell51.StylePriority.UseTextAlignment = false;
            this.xrTableCell51.Text = "Time:";
            this.xrTableCell51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell51.Weight = 0.20716628723308306D;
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
            this.xrHeaderApplication.Text = "Contoso LEAP Bridge Steel [AASHTO LRFD Specifications]";
            this.xrHeaderApplication.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderApplication.Weight = 2.14064620379865D;
            // 
            // xrHeaderVersion
            // 
            this.xrHeaderVersion.Dpi = 100F;
            this.xrHeaderVersion.Name = "xrHeaderVersion";
            this.xrHeaderVersion.StylePriority.UseTextAlignment = false;
            this.xrHeaderVersion.Text = "---";
            this.xrHeaderVersion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderVersion.Weight = 0.6399723680642371D;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5,
            this.xrTable8});
            this.GroupHeader1.Dpi = 100F;
            this.GroupHeader1.HeightF = 73F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Dpi = 100F;
            this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(1068F, 23F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "FLEXURE RATING";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable8
            // 
            this.xrTable8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable8.Dpi = 100F;
            this.xrTable8.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable8.KeepTogether = true;
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9});
            this.xrTable8.SizeF = new System.Drawing.SizeF(1070F, 50F);
            this.xrTable8.StylePriority.UseBackColor = false;
            this.xrTable8.StylePriority.UseBorders = false;
            this.xrTable8.StylePriority.UseFont = false;
            this.xrTable8.StylePriority.UseTextAlignment = false;
            this.xrTable8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrTableCell37,
            this.xrTableCell38,
            this.xrTableCell39,
            this.xrTableCell40,
            this.xrTableCell41,
            this.xrTableCell42,
            this.xrTableCell43,
            this.xrTableCell44,
            this.xrTableCell45,
            this.xrTableCell46,
            this.xrTableCell47,
            this.xrTableCell48,
            this.xrTableCell49,
            this.xrTableCell52,
            this.xrTableCell53});
            this.xrTableRow9.Dpi = 100F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Dpi = 100F;
            this.xrTableCell17.Multiline = true;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "POI\r\nLoc. (ft)";
            this.xrTableCell17.Weight = 0.2727272727272727D;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Dpi = 100F;
            this.xrTableCell37.Multiline = true;
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Text = "Moment \r\nRating Factor";
            this.xrTableCell37.Weight = 0.39712922343539614D;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.Dpi = 100F;
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.Text = "Vehicle Tonnage (Tons)";
            this.xrTableCell38.Weight = 0.3062201139022706D;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Dpi = 100F;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Text = "Rating Tonnage  (Tons)";
            this.xrTableCell39.Weight = 0.3062201123791056D;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.Dpi = 100F;
            this.xrTableCell40.Multiline = true;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.Text = "Moment/Stress\r\nResistance\r\n(kip-in / ksi)";
            this.xrTableCell40.Weight = 0.4545455020117828D;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.Dpi = 100F;
            this.xrTableCell41.Multiline = true;
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.StylePriority.UseTextAlignment = false;
            this.xrTableCell41.Text = "Controlling\r\nEquation";
            this.xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell41.Weight = 0.4019140670770612D;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Dpi = 100F;
            this.xrTableCell42.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold);
            this.xrTableCell42.Multiline = true;
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.StylePriority.UseFont = false;
            this.xrTableCell42.StylePriority.UseTextAlignment = false;
            this.xrTableCell42.Text = "φc";
            this.xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell42.Weight = 0.2296656467409356D;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.Dpi = 100F;
            this.xrTableCell43.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold);
            this.xrTableCell43.Multiline = true;
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.StylePriority.UseFont = false;
            this.xrTableCell43.StylePriority.UseTextAlignment = false;
            this.xrTableCell43.Text = "φs";
            this.xrTableCell43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell43.Weight = 0.22966508534399616D;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.Dpi = 100F;
            this.xrTableCell44.Multiline = true;
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.StylePriority.UseTextAlignment = false;
            this.xrTableCell44.Text = "DC1\r\n(kip-in / ksi)";
            this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell44.Weight = 0.34449758443604606D;
            // 
            // xrTableCell45
            // 
            this.xrTableCell45.Dpi = 100F;
            this.xrTableCell45.Multiline = true;
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.StylePriority.UseTextAlignment = false;
            this.xrTableCell45.Text = "DC2\r\n(kip-in / ksi)";
            this.xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell45.Weight = 0.3444976007588395D;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.Dpi = 100F;
            this.xrTableCell46.Multiline = true;
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.StylePriority.UseTextAlignment = false;
            this.xrTableCell46.Text = "DW\r\n(kip-ft / ksi)";
            this.xrTableCell46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell46.Weight = 0.34449760075885144D;
            // 
            // xrTableCell47
            // 
            this.xrTableCell47.Dpi = 100F;
            this.xrTableCell47.Multiline = true;
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.StylePriority.UseTextAlignment = false;
            this.xrTableCell47.Text = "flDC1\r\n(ksi)";
            this.xrTableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell47.Weight = 0.2775119559176693D;
            // 
            // xrTableCell48
            // 
            this.xrTableCell48.Dpi = 100F;
            this.xrTableCell48.Multiline = true;
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.StylePriority.UseTextAlignment = false;
            this.xrTableCell48.Text = "flDC2\r\n(ksi)";
            this.xrTableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell48.Weight = 0.27751195591766936D;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.Dpi = 100F;
            this.xrTableCell49.Multiline = true;
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.StylePriority.UseTextAlignment = false;
            this.xrTableCell49.Text = "flDW\r\n(ksi)";
            this.xrTableCell49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell49.Weight = 0.27751217494334174D;
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.Dpi = 100F;
            this.xrTableCell52.Multiline = true;
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.StylePriority.UseTextAlignment = false;
            this.xrTableCell52.Text = "LL\r\n(kip-in / ksi)";
            this.xrTableCell52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell52.Weight = 0.3588517106140933D;
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.Dpi = 100F;
            this.xrTableCell53.Multiline = true;
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.StylePriority.UseTextAlignment = false;
            this.xrTableCell53.Text = "flLL\r\n(ksi)";
            this.xrTableCell53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell53.Weight = 0.29664943319307824D;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3,
            this.xrTable5});
            this.GroupHeader2.Dpi = 100F;
            this.GroupHeader2.HeightF = 86.50002F;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 100F;
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(92.25024F, 13.49998F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(885.4995F, 23F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "SHEAR RATING";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable5
            // 
            this.xrTable5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable5.Dpi = 100F;
            this.xrTable5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable5.KeepTogether = true;
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(92.25031F, 36.50001F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable5.SizeF = new System.Drawing.SizeF(885.4993F, 50F);
            this.xrTable5.StylePriority.UseBackColor = false;
            this.xrTable5.StylePriority.UseBorders = false;
            this.xrTable5.StylePriority.UseFont = false;
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell20,
            this.xrTableCell21,
            this.xrTableCell22,
            this.xrTableCell23,
            this.xrTableCell24,
            this.xrTableCell25,
            this.xrTableCell26,
            this.xrTableCell27,
            this.xrTableCell28,
            this.xrTableCell29,
            this.xrTableCell18,
            this.xrTableCell19});
            this.xrTableRow6.Dpi = 100F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Dpi = 100F;
            this.xrTableCell20.Multiline = true;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "POI\r\nLoc. (ft)";
            this.xrTableCell20.Weight = 0.2727272727272727D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Dpi = 100F;
            this.xrTableCell21.Multiline = true;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "Shear\r\nRating Factor";
            this.xrTableCell21.Weight = 0.4545454545454545D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Dpi = 100F;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "Vehicle Tonnage (Tons)";
            this.xrTableCell22.Weight = 0.31499214719927476D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Dpi = 100F;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Text = "Rating Tonnage  (Tons)";
            this.xrTableCell23.Weight = 0.3508771686462694D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Dpi = 100F;
            this.xrTableCell24.Multiline = true;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Text = "Shear\r\nResistance\r\n(kip)";
            this.xrTableCell24.Weight = 0.4968097175708052D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Dpi = 100F;
            this.xrTableCell25.Multiline = true;
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Text = "Controlling\r\nEquation";
            this.xrTableCell25.Weight = 0.4122813557893639D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Dpi = 100F;
            this.xrTableCell26.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold);
            this.xrTableCell26.Multiline = true;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StylePriority.UseFont = false;
            this.xrTableCell26.Text = "φc";
            this.xrTableCell26.Weight = 0.2392344406424276D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Dpi = 100F;
            this.xrTableCell27.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold);
            this.xrTableCell27.Multiline = true;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.StylePriority.UseFont = false;
            this.xrTableCell27.Text = "φs";
            this.xrTableCell27.Weight = 0.24162751976032432D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Dpi = 100F;
            this.xrTableCell28.Multiline = true;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Text = "DC1\r\n(kip)";
            this.xrTableCell28.Weight = 0.36044530094102634D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Dpi = 100F;
            this.xrTableCell29.Multiline = true;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Text = "DC2\r\n(kip)";
            this.xrTableCell29.Weight = 0.35805240932672855D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Dpi = 100F;
            this.xrTableCell18.Multiline = true;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Text = "DW\r\n(kip)";
            this.xrTableCell18.Weight = 0.370813063567237D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Dpi = 100F;
            this.xrTableCell19.Multiline = true;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "LL\r\n(kip)";
            this.xrTableCell19.Weight = 0.36443273644698276D;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4,
            this.xrTable6});
            this.GroupHeader3.Dpi = 100F;
            this.GroupHeader3.HeightF = 86.49998F;
            this.GroupHeader3.Name = "GroupHeader3";
            this.GroupHeader3.RepeatEveryPage = true;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Dpi = 100F;
            this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(92.25025F, 13.50001F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(885.4995F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "SUMMARY REPORT\r\n";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable6
            // 
            this.xrTable6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable6.Dpi = 100F;
            this.xrTable6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable6.KeepTogether = true;
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(92.25024F, 36.49999F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTable6.SizeF = new System.Drawing.SizeF(885F, 50F);
            this.xrTable6.StylePriority.UseBackColor = false;
            this.xrTable6.StylePriority.UseBorders = false;
            this.xrTable6.StylePriority.UseFont = false;
            this.xrTable6.StylePriority.UseTextAlignment = false;
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell30,
            this.xrTableCell31,
            this.xrTableCell32,
            this.xrTableCell33,
            this.xrTableCell34,
            this.xrTableCell35,
            this.xrTableCell36});
            this.xrTableRow7.Dpi = 100F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Dpi = 100F;
            this.xrTableCell30.Multiline = true;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Text = "Load Rating Combination";
            this.xrTableCell30.Weight = 0.8344979257856435D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Dpi = 100F;
            this.xrTableCell31.Multiline = true;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Text = "Controlling\r\nPOI Loc. (ft)";
            this.xrTableCell31.Weight = 0.8344979257856437D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Dpi = 100F;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Text = "Based on";
            this.xrTableCell32.Weight = 0.8344979257856435D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Dpi = 100F;
            this.xrTableCell33.Multiline = true;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Text = "Controlling\r\nEquation";
            this.xrTableCell33.Weight = 0.8344979257856433D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Dpi = 100F;
            this.xrTableCell34.Multiline = true;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Text = "Rating \r\nFactor";
            this.xrTableCell34.Weight = 0.8411209260767244D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Dpi = 100F;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Text = "Vehicle Tonnage (Tons)";
            this.xrTableCell35.Weight = 0.8411209683970764D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Dpi = 100F;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.Text = "Rating Tonnage  (Tons)";
            this.xrTableCell36.Weight = 0.8411210085541335D;
            // 
            // LoadRatingReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DetailReport,
            this.PageFooter,
            this.PageHeader});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(46, 53, 100, 100);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "16.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.LoadRatingReport_BeforePrint);
            this.AfterPrint += new System.EventHandler(this.LoadRatingReport_AfterPrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        /// <summary>
        /// Sentinel matched by CheckCellParameter and, as the same literal, excluded from the MIN()
        /// in the two summary queries.
        /// </summary>
        private static double NA = -1010.101;
        
    }
}
