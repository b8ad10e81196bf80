/*
 * Loads splice-report data for one girder and splice location from a SQLite database into
 * in-memory DataSets, and fills the report header. Every query is filtered by GirderID and
 * SpliceID, so those and DataBasePath must be set before any Populate method runs. isMetric,
 * ProjectPath, ProjectVersion, DesignCode and ApplicationName must also be set first wherever the
 * header or the web service table uses them. Simple queries go through
 * SQLiteUtils.CreateTableFromSQLiteDb; the rest read rows by hand so they can rename columns, type
 * them as Double, seed a row or convert units. Each Populate method adds one table to its own
 * DataSet field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class FieldSpliceNewReport : XtraReport
    {
        /// <summary>
        /// Path of the SQLite file; every Populate method opens its own connection from it, or has
        /// SQLiteUtils do so.
        /// </summary>
        public string DataBasePath { get; set; }
        /// <summary>
        /// Concatenated straight into every WHERE clause as an integer, together with SpliceID, so
        /// all tables describe the same girder and splice location.
        /// </summary>
        public int GirderID { get; set; }
        public int SpliceID { get; set; }
        /// <summary>
        /// Read only by PopulateWebServiceForceDetailsDataSet to choose its conversion factors; the
        /// constructor leaves it false until a caller sets it.
        /// </summary>
        public bool isMetric { get; set; }

        /// <summary>
        /// Only the file name part is shown in the header; Path.GetFileName returns null when this
        /// is still null.
        /// </summary>
        public string ProjectPath { get; set; }
        public string ProjectVersion { get; set; }
        public string DesignCode { get; set; }
        public string ApplicationName { get; set; }

        /// <summary>
        /// With System.Windows.Forms imported, this is the WinForms timer, so its Tick runs on the
        /// UI thread's message loop.
        /// </summary>
        Timer timer = new Timer();

        /// <summary>
        /// Raises Application.Idle every 300 ms, whether or not the message queue is empty. Each
        /// call attaches one more Tick handler, so calling it twice raises Idle twice per tick.
        /// </summary>
        public void StartIdle()
        {
            timer.Interval = 300;
            timer.Tick += (o, s) => Application.RaiseIdle(EventArgs.Empty);
            timer.Start();
        }

        #region Datasets
        /// <summary>
        /// Each DataSet below starts empty and receives one table from its Populate method; calling
        /// a Populate method again adds a second table rather than replacing the first.
        /// </summary>
        DataSet dsTopFlangeLinesReport = new DataSet();
        DataSet dsTopFlangeGeometricConsiderationsReport = new DataSet();

        DataSet dsBotFlangeLinesReport = new DataSet();
        DataSet dsBotFlangeGeometricConsiderationsReport = new DataSet();

        DataSet dsFlangeCapacityCheckElementsReport = new DataSet();

        DataSet dsWebLinesReport = new DataSet();
        DataSet dsWebElementsReport = new DataSet();


        DataSet dsLeftGirderPropertiesReport = new DataSet();

        DataSet dsWebDesignForceDetailsReport = new DataSet();
        DataSet dsLRFD8WebStrengthForceDetailsReport = new DataSet();

        DataSet dsWebServiceForceDetailsReport = new DataSet();
        DataSet dsLRFD8WebServiceForceDetailsReport = new DataSet();

        DataSet dsLRFD8FlageStrengthForceDetailsReport = new DataSet();
        DataSet dsLRFD8FlangeServiceForceDetailsReport = new DataSet();

        DataSet dsFlangeFatigueForceDetailsReport = new DataSet();

        DataSet dsWebLeftFatigueForceDetailsReport = new DataSet();
        DataSet dsWebRightFatigueForceDetailsReport = new DataSet();

        DataSet dsRightGirderPropertiesReport = new DataSet();

        DataSet dsSpliceGeneralReport = new DataSet();

        DataSet dsSpliceDesignParametersReport = new DataSet();
        DataSet dsSpliceGirderDataReport = new DataSet();
        DataSet dsSpliceSlabDataReport = new DataSet();
        DataSet dsSpliceSpliceDataReport = new DataSet();

        DataSet dsGirderControllingFlangeReport = new DataSet();
        DataSet dsGirderNoncontrollingFlangeReport = new DataSet();

        DataSet dsLeftGirderOverloadSlipReport = new DataSet();
        DataSet dsRightGirderOverloadSlipReport = new DataSet();
        #endregion

        #region Constructor
        /// <summary>
        /// Stores only the database path and the two IDs; the header and unit properties keep their
        /// defaults (null, false) until the caller assigns them.
        /// </summary>
        public FieldSpliceNewReport(string dataBasePath, int girderID, int spliceID)
        {
            // Runs first so the header labels and the fatigue band exist before any later method
            // writes to them.
            InitializeComponent();

            DataBasePath = dataBasePath;
            GirderID = girderID;
            SpliceID = spliceID;
        }
        #endregion

        #region DataBase Queries/DataSet
        /// <summary>
        /// Date and time come from one DateTime.Now read, so the two labels cannot straddle a
        /// minute, and they are formatted with the current culture.
        /// </summary>
        private void SetupHeaderInformation()
        {
            DateTime dt = DateTime.Now;

            xrHeaderDate.Text = dt.ToShortDateString();
            xrHeaderTime.Text = dt.ToShortTimeString();
            xrHeaderFileName.Text = Path.GetFileName(ProjectPath);
            xrHeaderVersion.Text = ProjectVersion;
            // Example: ApplicationName "App" and DesignCode "LRFD" give "App [LRFD]"; null values
            // concatenate as empty strings.
            xrHeaderApplication.Text = ApplicationName + " [" + DesignCode + "]";
        }

        #region Splice General Information
        /// <summary>
        /// Runs four queries over one shared connection, closed only after the last table is added,
        /// and fills the design-parameter, girder, slab and splice DataSets in that order.
        /// </summary>
        private void PopulateSpliceGeneralDataSets()
        {
            string sql = "";
            SQLiteConnection cnn;
            SQLiteCommand mycommand;
            SQLiteDataReader myreader;
            DataTable dt;
            object[] items;

            #region Splice Design Parameters
            // Self-join that pairs each Left row with every Right row of the same Section and
            // SubElement. A SubElement with no Right row drops out, and two Right rows for one
            // Left row give two output rows. Rows come in the Left row's ID order.
            sql = "SELECT fsr.Line, fsr1.Line FROM FlangeSpliceReport AS fsr, FlangeSpliceReport AS fsr1 WHERE fsr.GirderID = " + GirderID + " AND fsr.SpliceLocID = " + SpliceID + " AND fsr1.GirderID = " + GirderID + " AND fsr1.SpliceLocID = " + SpliceID + " AND fsr.Section = 'Design Parameters' AND fsr.Element = 'Left' AND fsr1.Section = 'Design Parameters' AND fsr1.Element = 'Right' AND fsr.GeometricConsiderationID = 0 AND fsr.Capacity = 0 AND fsr1.GeometricConsiderationID = 0 AND fsr1.Capacity = 0 AND fsr.SubElement = fsr1.SubElement ORDER BY fsr.ID;";
            cnn = SQLiteUtils.GetDbConnection(DataBasePath);

            mycommand = new SQLiteCommand(sql, cnn);
            myreader = mycommand.ExecuteReader();

            dt = new DataTable();

            dt.Columns.Add("Left");
            dt.Columns.Add("Right");
            // The buffer is reused for every row; this is safe because Rows.Add copies the values
            // into a new DataRow.
            items = new object[dt.Columns.Count];

            while (myreader.Read())
            {
                // FieldCount is 2 here, matching the two columns, so every slot is overwritten on
                // each row.
                for (var i = 0; i < myreader.FieldCount; i++)
                {
                    items[i] = myreader[i];
                }

                dt.Rows.Add(items);
            }

            dsSpliceDesignParametersReport.Tables.Add(dt);
            #endregion           

            #region Splice Girder Data
            sql = "SELECT fsr.Line, fsr1.Line FROM FlangeSpliceReport AS fsr, FlangeSpliceReport AS fsr1 WHERE fsr.GirderID = " + GirderID + " AND fsr.SpliceLocID = " + SpliceID + " AND fsr1.GirderID = " + GirderID + " AND fsr1.SpliceLocID = " + SpliceID + " AND fsr.Section = 'Girder Data' AND fsr.Element = 'Left' AND fsr1.Section = 'Girder Data' AND fsr1.Element = 'Right' AND fsr.GeometricConsiderationID = 0 AND fsr.Capacity = 0 AND fsr1.GeometricConsiderationID = 0 AND fsr1.Capacity = 0 AND fsr.SubElement = fsr1.SubElement ORDER BY fsr.ID;";
            // Reuses the open connection; the command object is not kept.
            myreader = new SQLiteCommand(sql, cnn).ExecuteReader();

            dt = new DataTable();

            dt.Columns.Add("Left");
            dt.Columns.Add("Right");
            items = new object[dt.Columns.Count];

            while (myreader.Read())
            {
                for (int i = 0; i < myreader.FieldCount; i++)
                {
                    items[i] = myreader[i];
                }

                dt.Rows.Add(items);
            }

            dsSpliceGirderDataReport.Tables.Add(dt);
            #endregion           

            #region Splice Slab Data
            // Slab Data has only a Left element, so there is no self-join and the table has a
            // single column.
            sql = "SELECT fsr.Line FROM FlangeSpliceReport AS fsr WHERE fsr.GirderID = " + GirderID + " AND fsr.SpliceLocID = " + SpliceID + " AND fsr.Section = 'Slab Data' AND fsr.Element = 'Left' AND fsr.GeometricConsiderationID = 0 AND fsr.Capacity = 0 ORDER BY fsr.ID;";
            myreader = new SQLiteCommand(sql, cnn).ExecuteReader();

            dt = new DataTable();

            dt.Columns.Add("Left");

            items = new object[dt.Columns.Count];

            while (myreader.Read())
            {
                for (int i = 0; i < myreader.FieldCount; i++)
                {
                    items[i] = myreader[i];
                }

                dt.Rows.Add(items);
            }

            dsSpliceSlabDataReport.Tables.Add(dt);
            #endregion          

            #region Splice Data
            sql = "SELECT fsr.Line, fsr1.Line FROM FlangeSpliceReport AS fsr, FlangeSpliceReport AS fsr1 WHERE fsr.GirderID = " + GirderID + " AND fsr.SpliceLocID = " + SpliceID + " AND fsr1.GirderID = " + GirderID + " AND fsr1.SpliceLocID = " + SpliceID + " AND fsr.Section = 'Splice Data' AND fsr.Element = 'Left' AND fsr1.Section = 'Splice Data' AND fsr1.Element = 'Right' AND fsr.GeometricConsiderationID = 0 AND fsr.Capacity = 0 AND fsr1.GeometricConsiderationID = 0 AND fsr1.Capacity = 0 AND fsr.SubElement = fsr1.SubElement ORDER BY fsr.ID;";
            myreader = new SQLiteCommand(sql, cnn).ExecuteReader();

            dt = new DataTable();

            dt.Columns.Add("Left");
            dt.Columns.Add("Right");
            items = new object[dt.Columns.Count];

            // A fixed caption row goes in ahead of the query rows, so this table always has at
            // least one row even when the query returns nothing.
            items[0] = "Top Flange:";
            items[1] = "Bottom Flange:";
            dt.Rows.Add(items);

            // The rows that follow overwrite both caption slots, since the query returns two
            // fields per row.
            while (myreader.Read())
            {
                for (int i = 0; i < myreader.FieldCount; i++)
                {
                    items[i] = myreader[i];
                }

                dt.Rows.Add(items);
            }

            dsSpliceSpliceDataReport.Tables.Add(dt);
            #endregion

            // Closing here ends all four readers' connection; the DataTables keep their copied
            // rows.
            cnn.Close();
        }
        #endregion

        #region FlangeCapacityChecks
        #region Flange Check Selected Points Information
        private void PopulateTopFlangeLinesDataSet()
        {
            // Only rows with ID 0 and a non-empty Line are kept, so blank spacer lines never reach
            // the table.
            var sql = "SELECT fsr.Line FROM FlangeSpliceReport fsr WHERE fsr.GirderID = " + GirderID + " AND fsr.SpliceLocID = " + SpliceID + " AND fsr.Section = 'GEOMETRIC CONSIDERATIONS' AND fsr.CrrCheck = 'Top Flange Splice' AND fsr.Line <> '' AND fsr.GeometricConsiderationID = 0";
            dsTopFlangeLinesReport.Tables.Add(SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, sql));
        }

        private void PopulateTopFlangeGeometricConsiderationsDataSet()
        {
            // Implicit inner join on fsr.ID = g.ID: a report row appears only if
            // FSGeometricConsiderations holds the same ID. Unlike the Lines query, there is no
            // GeometricConsiderationID filter.
            var sql = "SELECT fsr.CrrCheck, g.Description, g.Units, g.Max, g.Min, g.Val, g.Result FROM FSGeometricConsiderations g, FlangeSpliceReport fsr WHERE fsr.GirderID = " + GirderID + " AND fsr.SpliceLocID = " + SpliceID + " AND fsr.Section = 'GEOMETRIC CONSIDERATIONS' AND fsr.CrrCheck = 'Top Flange Splice' AND fsr.ID = g.ID";
            var cnn = SQLiteUtils.GetDbConnection(DataBasePath);
            var mycommand = new SQLiteCommand(sql, cnn);
            var myreader = mycommand.ExecuteReader();

            var dt = new DataTable();

            for (var i = 0; i < myreader.FieldCount; i++)
            {
                var fieldName = myreader.GetName(i);

                // Renamed so the first column is exposed as Header instead of CrrCheck.
                if (fieldName == "CrrCheck")
                {
                    fieldName = "Header";
                }

                // Positions 3 to 5 are Max, Min and Val in the SELECT list, so they get Double
                // columns; reordering the SELECT would retype the wrong columns.
                if (i == 3 || i == 4 || i == 5)
                {
                    // A value that cannot convert to Double makes Rows.Add throw, and the
                    // connection is then left open.
                    dt.Columns.Add(fieldName, Type.GetType("System.Double"));
                }
                else
                {
                    dt.Columns.Add(fieldName);
                }
            }

            var items = new object[dt.Columns.Count];

            while (myreader.Read())
            {
                for (var i = 0; i < myreader.FieldCount; i++)
                {
                    items[i] = myreader[i];
                }

                dt.Rows.Add(items);
            }

            // Added even when empty, so the table always exists with its column schema.
            dsTopFlangeGeometricConsiderationsReport.Tables.Add(dt);
            cnn.Close();
        }

        /// <summary>
        /// Same filter as PopulateTopFlangeLinesDataSet, with CrrCheck set to the bottom flange
        /// splice.
        /// </summary>
        private void PopulateBotFlangeLinesDataSet()
        {
            var sql = "SELECT fsr.Line FROM FlangeSpliceReport fsr WHERE fsr.GirderID = " + GirderID + " AND fsr.SpliceLocID = " + SpliceID + " AND fsr.Section = 'GEOMETRIC CONSIDERATIONS' AND fsr.CrrCheck = 'Bottom Flange Splice' AND fsr.Line <> '' AND fsr.GeometricConsiderationID = 0";
            dsBotFlangeLinesReport.Tables.Add(SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, sql));
        }

        private void PopulateBotFlangeGeometricConsiderationsDataSet()
        {
            // Mirrors the top-flange query apart from the CrrCheck value; the column handling
            // below must stay identical to keep both tables' schemas the same.
            var sql = "SELECT fsr.CrrCheck, g.Description, g.Units, g.Max, g.Min, g.Val, g.Result FROM FSGeometricConsiderations g, FlangeSpliceReport fsr WHERE fsr.GirderID = " + GirderID + " AND fsr.SpliceLocID = " + SpliceID + " AND fsr.Section = 'GEOMETRIC CONSIDERATIONS' AND fsr.CrrCheck = 'Bottom Flange Splice' AND fsr.ID = g.ID";
            var cnn = SQLiteUtils.GetDbConnection(DataBasePath);
            var mycommand = new SQLiteCommand(sql, cnn);
            var myreader = mycommand.ExecuteReader();

            var dt = new DataTable();

            for (var i = 0; i < myreader.FieldCount; i++)
            {
                var fieldName = myreader.GetName(i);

                if (fieldName == "CrrCheck")
                {
                    fieldName = "Header";
                }

                // Again Max, Min and Val by position.
                if (i == 3 || i == 4 || i == 5)
                {
                    dt.Columns.Add(fieldName, Type.GetType("System.Double"));
                }
                else
                {
                    dt.Columns.Add(fieldName);
                }
            }

            var items = new object[dt.Columns.Count];

            while (myreader.Read())
            {
                for (var i = 0; i < myreader.FieldCount; i++)
                {
                    items[i] = myreader[i];
                }

                dt.Rows.Add(items);
            }

            dsBotFlangeGeometricConsiderationsReport.Tables.Add(dt);
            cnn.Close();
        }
        #endregion

        #region Flange Check Capacity Check Points Information
        private void PopulateFlangeCapacityCheckElementsDataSet()
        {
            // DISTINCT returns each Element once, across both section names, wherever a nonzero
            // Capacity exists. No ORDER BY is given, so the row order is whatever SQLite produces.
            var sql = "SELECT DISTINCT fsr.Element FROM FlangeSpliceReport fsr WHERE (fsr.Section = 'Capacity Checks' OR fsr.Section = 'DESIGN CHECK') AND fsr.Capacity <> 0 AND fsr.GirderID = " + GirderID + " AND fsr.SpliceLocID = " + SpliceID;
            dsFlangeCapacityCheckElementsReport.Tables.Add(SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, sql));
        }
        #endregion

        #region Web Check Selected Points Information
        private void PopulateWebLinesDataSet()
        {
            // Lists the top-level web lines (empty SubElement, IDs zero) in insertion ID order.
            var sql = "SELECT wsr.Element FROM WebSpliceReport wsr WHERE wsr.Section = 'Web Splice Data' AND SubElement = '' AND wsr.GeometricConsiderationID = 0 AND wsr.Capacity = 0 AND wsr.GirderID = " + GirderID + " AND wsr.SpliceLocID = " + SpliceID + " ORDER BY wsr.ID ASC";
            dsWebLinesReport.Tables.Add(SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, sql));
        }

        private void PopulateWebElementsDataSet()
        {
            // Elements with either kind of ID set are listed once each. This query has no ORDER
            // BY, unlike the web lines query.
            var sql = "SELECT DISTINCT wsr.Element FROM WebSpliceReport wsr WHERE (wsr.GeometricConsiderationID <> 0 OR wsr.Capacity <> 0) AND wsr.GirderID = " + GirderID + " AND wsr.SpliceLocID = " + SpliceID;
            dsWebElementsReport.Tables.Add(SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, sql));
        }
        #endregion

        #region CDF Design
        private void PopulateLeftGirderPropertiesDataSet()
        {
            // Side 0 rows feed the left-girder DataSet; the sibling method uses Side 1 for the
            // right one.
            var sql = "SELECT gp.Description, gp.SteelOnly, gp.SteelAndRebarN, gp.SteelAndRebar3N, gp.CompN, gp.Comp3N FROM CDFDesignGirderProperty gp WHERE gp.GirderID = " + GirderID + " AND gp.SpliceLocID = " + SpliceID + " AND gp.Side = 0";
            dsLeftGirderPropertiesReport.Tables.Add(SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, sql));
        }

        private void PopulateRightGirderPropertiesDataSet()
        {
            var sql = "SELECT gp.Description, gp.SteelOnly, gp.SteelAndRebarN, gp.SteelAndRebar3N, gp.CompN, gp.Comp3N FROM CDFDesignGirderProperty gp WHERE gp.GirderID = " + GirderID + " AND gp.SpliceLocID = " + SpliceID + " AND gp.Side = 1";
            dsRightGirderPropertiesReport.Tables.Add(SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, sql));
        }
        #endregion
        #region Web Design

        private void PopulateWebDesignForceDetailsDataSet()
        {
            // Muw and Muv are divided by 12.0 in SQL and aliased back to their own names so the
            // columns keep them. DISTINCT drops exact duplicate rows, while Side stays in the
            // output so rows for both sides remain.
            var sql = "SELECT DISTINCT dfd.Description, dfd.Side, dfd.Ctrl_fcf, dfd.OpCtrl_focf, dfd.NCtrl_fncf, dfd.OpNCtrl_foncf, dfd.Rh, dfd.Alpha, dfd.Fcf, dfd.Rcf, dfd.Fncf, dfd.Muw/12.0 as Muw, dfd.Huw, dfd.Vn, dfd.Vuw, dfd.Muv/12.0 as Muv FROM CDFWebDesignForceDetails dfd WHERE dfd.GirderID = " + GirderID + " AND dfd.SpliceLocID = " + SpliceID;
            dsWebDesignForceDetailsReport.Tables.Add(SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, sql));
        }

        private void PopulateLRFD8WebStrengthForceDetailsDataSet()
        {
            // Values come straight from the database; no unit conversion is applied to this table.
            var sql = "SELECT DISTINCT description, rnBoltShearRes, rrBoltShearRes, hwPos, hwNeg, hwMax, vn, vr, r_str_1, rrTotalShearRes FROM CDFLRFD8WebStrengthForceDetails WHERE GirderID = " + GirderID + " AND SpliceLocID = " + SpliceID;
            dsLRFD8WebStrengthForceDetailsReport.Tables.Add(SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, sql));
        }
        #endregion
        #region Web Service

        private void PopulateWebServiceForceDetailsDataSet()
        {
            // Builds one row per left-side Description with the right side's columns beside it.
            // Because of the LEFT JOIN, a Description with no Right row still appears, with
            // columns 8 to 14 null. Rows are sorted by Description text.
            var sql = "SELECT wsf.Description, wsf.ControllingFlange, wsf.F_s, wsf.F_os, wsf.Mwo, wsf.Hwo, wsf.Vwo, wsf.Mvo, wsf1.ControllingFlange, wsf1.F_s, wsf1.F_os, wsf1.Mwo, wsf1.Hwo, wsf1.Vwo, wsf1.Mvo " +
                "    FROM " +
                "    ( " +
                "        SELECT * FROM [CDFWebServiceForceDetails] " +
                "        WHERE Side='Left' " +
                "        AND GirderID = " + GirderID +
                "        AND SpliceLocID = " + SpliceID +
                "    )wsf " +
                "    LEFT JOIN " +
                "    ( " +
                "         SELECT * FROM [CDFWebServiceForceDetails]  " +
                "        WHERE Side='Right' " +
                "        AND GirderID = " + GirderID +
                "        AND SpliceLocID = " + SpliceID +
                "    )wsf1  ON wsf.[Description] = wsf1.[Description]  AND  wsf.[GirderID] = wsf1.[GirderID]  AND wsf.[SpliceLocID] = wsf1.[SpliceLocID]  ORDER BY wsf.[Description] ASC";

            var cnn = SQLiteUtils.GetDbConnection(DataBasePath);
            var mycommand = new SQLiteCommand(sql, cnn);
            var myreader = mycommand.ExecuteReader();
            // With no rows, no table is added, so dsWebServiceForceDetailsReport keeps zero
            // tables; the connection is still closed below.
            if (myreader.HasRows)
            {
                var dt = new DataTable();

                for (var i = 0; i < myreader.FieldCount; i++)
                {
                    // Names are assigned by position, so cases 0 to 14 must follow the SELECT list
                    // order: Description, the seven left columns, then the seven right columns.
                    // The SELECT returns 15 columns, so the default case is not reached.
                    switch (i)
                    {
                        case 0:
                            dt.Columns.Add("Description");
                            break;
                        case 1:
                            dt.Columns.Add("ControllingFlange_left");
                            break;
                        case 2:
                            dt.Columns.Add("F_s_left", Type.GetType("System.Double"));
                            break;
                        case 3:
                            dt.Columns.Add("F_os_left", Type.GetType("System.Double"));
                            break;
                        case 4:
                            dt.Columns.Add("Mwo_left", Type.GetType("System.Double"));
                            break;
                        case 5:
                            dt.Columns.Add("Hwo_left", Type.GetType("System.Double"));
                            break;
                        case 6:
                            dt.Columns.Add("Vwo_left", Type.GetType("System.Double"));
                            break;
                        case 7:
                            dt.Columns.Add("Mvo_left", Type.GetType("System.Double"));
                            break;
                        case 8:
                            dt.Columns.Add("ControllingFlange_right");
                            break;
                        case 9:
                            dt.Columns.Add("F_s_right", Type.GetType("System.Double"));
                            break;
                        case 10:
                            dt.Columns.Add("F_os_right", Type.GetType("System.Double"));
                            break;
                        case 11:
                            dt.Columns.Add("Mwo_right", Type.GetType("System.Double"));
                            break;
                        case 12:
                            dt.Columns.Add("Hwo_right", Type.GetType("System.Double"));
                            break;
                        case 13:
                            dt.Columns.Add("Vwo_right", Type.GetType("System.Double"));
                            break;
                        case 14:
                            dt.Columns.Add("Mvo_right", Type.GetType("System.Double"));
                            break;
                        default:
                            dt.Columns.Add(myreader.GetName(i));
                            break;
                    }
                }

                var items = new object[dt.Columns.Count];

                while (myreader.Read())
                {
                    for (var i = 0; i < myreader.FieldCount; i++)
                    {
                        // The null check runs before any conversion, so the substitute values are
                        // stored as they are, without a unit factor.
                        if (myreader[i] is DBNull)
                        {
                            // Only the right-side ControllingFlange becomes an empty string.
                            // Example: a Description with no Right row gets "" at index 8 and
                            // -1010.0 at indexes 9 to 14.
                            if (i == 8)
                            {
                                items[i] = "";
                            }
                            else
                            {
                                items[i] = -1010.0d; // we want this null stuff to not work because it skews units
                            }
                        }
                        else if (i == 2 || i == 3 || i == 9 || i == 10)
                        {
                            items[i] = MetricConversion.ConvertUnits(Convert.ToDouble(myreader[i]), isMetric ? MetricConversion.KIPTOKN : 1d);
                        }
                        else if (i == 4 || i == 7 || i == 11 || i == 14)
                        {
                            items[i] = MetricConversion.ConvertUnits(Convert.ToDouble(myreader[i]), isMetric ? 9.415402777499999 : 0.08333333333333333);
                        }
                        else
                        {
                            // Description, ControllingFlange_left, Hwo and Vwo on both sides are
                            // copied without conversion.
                            items[i] = myreader[i];
                        }
                    }

                    dt.Rows.Add(items);
                }

                dsWebServiceForceDetailsReport.Tables.Add(dt);
            }
            cnn.Close();
        }

        private void PopulateLRFD8WebServiceForceDetailsDataSet()
        {
            // Read directly through SQLiteUtils, so, unlike the older web service table, no metric
            // conversion is applied here.
            var sql = "SELECT DISTINCT description, rnSlipResBolt, hwPos, hwNeg, hwMax, vuPos, vuNeg, vu, r_ser_2, rnTotalShearRes FROM CDFLRFD8WebServiceForceDetails WHERE GirderID = " + GirderID + " AND SpliceLocID = " + SpliceID;
            dsLRFD8WebServiceForceDetailsReport.Tables.Add(SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, sql));
        }

        private void PopulateLRFD8FlangeStrengthForceDetailsDataSet()
        {
            // The mu, mf and mw moments are divided by 12.0 and aliased to their original names.
            // The top and bottom values stay in separate columns of one row.
            var sql = "SELECT DISTINCT ffd.description, ffd.rnBoltShearResTop, ffd.rnBoltShearResBot, ffd.rrBoltShearResTop, ffd.rrBoltShearResBot, ffd.rrTotalShearResTop, ffd.rrTotalShearResBot, ffd.aeTop, ffd.aeBot, ffd.pfyTop, ffd.pfyBot, ffd.pfy, ffd.awPos, ffd.awNeg, ffd.distAPos, ffd.distANeg, ffd.muPos/12.0 as muPos, ffd.muNeg/12.0 as muNeg, ffd.mfPos/12.0 as mfPos, ffd.mfNeg/12.0 as mfNeg, ffd.mwPos/12.0 as mwPos, ffd.mwNeg/12.0 as mwNeg, ffd.hwPos, ffd.hwNeg, ffd.hwMax, ffd.tOuterTop, ffd.tOuterBot, ffd.tInnerTop, ffd.tInnerBot  FROM CDFLRFD8FlangeStrengthForceDetails ffd WHERE GirderID = " + GirderID + " AND SpliceLocID = " + SpliceID;
            dsLRFD8FlageStrengthForceDetailsReport.Tables.Add(SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, sql));
        }

        private void PopulateLRFD8FlangeServiceForceDetailsDataSet()
        {
            // Same moment scaling as the strength query; the string is split over two lines only
            // for length.
            var sql = "SELECT DISTINCT ffd.description, ffd.rnSlipResBoltTop, ffd.rnSlipResBoltBot, ffd.awPos, ffd.awNeg, ffd.distAPos, ffd.distANeg, ffd.muPos/12.0 as muPos, ffd.muNeg/12.0 as muNeg, ffd.mfPos/12.0 as mfPos, ffd.mfNeg/12.0 as mfNeg, ffd.mwPos/12.0 as mwPos, "
                        + " ffd.mwNeg/12.0 as mwNeg, ffd.hwPos, ffd.hwNeg, ffd.hwMax, ffd.ptTop, ffd.ptBot FROM CDFLRFD8FlangeServiceForceDetails ffd WHERE GirderID = " + GirderID + " AND SpliceLocID = " + SpliceID;
            dsLRFD8FlangeServiceForceDetailsReport.Tables.Add(SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, sql));
        }
        #endregion
        #region Fatigue

        private void PopulateFlangeFatigueForceDetailsDataSet()
        {
            // MLatPos, MLatNeg and DeltaMLat are divided by 12.0, while the flange stress and
            // force ranges stay as stored.
            var sql = "SELECT DISTINCT ffd.Description, ffd.Side, ffd.F_cfPos, ffd.F_cfNeg, ffd.DeltaPcf, ffd.DeltaPcfInner, ffd.DeltaPcfOuter, ffd.MLatPos/12.0 as MLatPos, ffd.MLatNeg/12.0 as MLatNeg, ffd.DeltaMLat/12.0 as DeltaMLat FROM CDFFlangeFatigueForceDetails ffd WHERE ffd.GirderID = " + GirderID + " AND ffd.SpliceLocID = " + SpliceID;
            dsFlangeFatigueForceDetailsReport.Tables.Add(SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, sql));
            // Reads Tables[0], the table just added when this runs once, and hides the fatigue
            // band when that table has no rows.
            FlangeFatigueForceDetailsReport.Visible = dsFlangeFatigueForceDetailsReport.Tables[0].Rows.Count > 0;
        }

        private void PopulateWebLeftFatigueForceDetailsDataSet()
        {
            // VertBend and AddlBend moments are divided by 12.0, but the NS columns and NSRange
            // are not. Only rows with Side 'Left' are kept.
            var sql = "SELECT DISTINCT ffd.Description, ffd.Flange, ffd.VertBendPos/12.0 as VertBendPos, ffd.VertBendNeg/12.0 as VertBendNeg, ffd.NSVertBendPos, ffd.NSVertBendNeg, ffd.ShearPos, ffd.ShearNeg, ffd.AddlBendPos/12.0 as AddlBendPos, ffd.AddlBendNeg/12.0 as AddlBendNeg, ffd.NSAddlBendPos, ffd.NSAddlBendNeg, ffd.NSRange FROM CDFWebFatigueForceDetails ffd WHERE ffd.GirderID = " + GirderID + " AND ffd.SpliceLocID = " + SpliceID + " AND ffd.Side = 'Left'";
            dsWebLeftFatigueForceDetailsReport.Tables.Add(SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, sql));
        }

        private void PopulateWebRightFatigueForceDetailsDataSet()
        {
            // Identical to the left-side query apart from Side = 'Right', so the two tables share
            // one schema.
            var sql = "SELECT DISTINCT ffd.Description, ffd.Flange, ffd.VertBendPos/12.0 as VertBendPos, ffd.VertBendNeg/12.0 as VertBendNeg, ffd.NSVertBendPos, ffd.NSVertBendNeg, ffd.ShearPos, ffd.ShearNeg, ffd.AddlBendPos/12.0 as AddlBendPos, ffd.AddlBendNeg/12.0 as AddlBendNeg, ffd.NSAddlBendPos, ffd.NSAddlBendNeg, ffd.NSRange FROM CDFWebFatigueForceDetails ffd WHERE ffd.GirderID = " + GirderID + " AND ffd.SpliceLocID = " + SpliceID + " AND ffd.Side = 'Right'";
            dsWebRightFatigueForceDetailsReport.Tables.Add(SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, sql));
        }
        #endregion
        #endregion
        #endregion
    }
}
