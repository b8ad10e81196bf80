/*
 * Prints a finite-element force report from a SQLite model, grouped by girder, then by load case,
 * with a grid of forces and moments at each point of interest and optional Mz and Fy line charts.
 * The constructor fills five selection editors from the database. Printing starts in the report's
 * BeforePrint, which builds the girder table and resets two row cursors. Each girder row then
 * builds a load table, each load row builds two force tables, and the load band's AfterPrint moves
 * to the next girder. The print handlers share these datasets and cursors, so they depend on the
 * order in which the report raises its band events.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using System.Data.Common;

namespace LBSExReports
{
    public class GirderForcesFEMReport : XtraReport
    {
        // Data Sets
        private DataSet m_GirdersDataSet;
        /// <summary>
        /// Load cases for the girder now printing. Rebuilt each time the girder band changes row,
        /// and emptied when the girder ID is -1.
        /// </summary>
        private DataSet m_LoadDataSet;
        /// <summary>
        /// Two tables for the current girder and load: table 0 is filtered by POI type and feeds
        /// the grid, and table 1 is unfiltered and feeds both charts.
        /// </summary>
        private DataSet m_ForceDataSet;

        // Row Index
        private int m_GirderRow;
        /// <summary>
        /// Manual cursors into the girder and load tables. The band handlers read rows through
        /// these indexes instead of the event arguments, so each index must be advanced at the
        /// right event: the load index after each read, and the girder index when the load band
        /// finishes.
        /// </summary>
        private int m_LoadRow;

        // Choices
        private LookUpEdit groupEditor;
        /// <summary>
        /// Editors are created in InitializeExtensions and given to the parameter panel in
        /// ParametersRequestBeforeShow. The print handlers read their Text, not the parameter
        /// values.
        /// </summary>
        private CheckedComboBoxEdit memberEditor;
        private CheckedComboBoxEdit stageEditor;
        private CheckedComboBoxEdit loadEditor;
        private CheckedComboBoxEdit poiEditor;

        //Idle Event
        private readonly Timer timer = new Timer();

        //Lookups
        private readonly List<GroupObject> groupLookupList = new List<GroupObject>();
        /// <summary>
        /// Each list is the data source of its editor. The Fill methods clear and refill the list
        /// in place, so the editor keeps the same list object.
        /// </summary>
        private readonly List<MemberObject> memberLookupList = new List<MemberObject>();
        private readonly List<StageObject> stageLookupList = new List<StageObject>();
        private readonly List<LoadObject> loadLookupList = new List<LoadObject>();
        private readonly List<POIObject> poiLookupList = new List<POIObject>();

        // Report layout
        private IContainer components = null;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel1;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo1;
        private XRControlStyle xrControlStyle1;
        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private XRLabel xrForce1Member;
        private XRLabel xrLabel12;
        private XRLabel xrForce1Group;
        private DetailReportBand DetailReport2;
        private DetailBand Detail3;
        private XRLabel xrForce1LoadName;
        private XRLabel xrForce1LoadType;
        private DetailReportBand DetailReport3;
        private DetailBand Detail4;
        private FormattingRule formattingRule1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrForce1Location;
        private XRTableCell xrForce1Fx;
        private XRTableCell xrForce1Fy;
        private XRTableCell xrForce1Fz;
        private XRTableCell xrForce1Mx;
        private XRTableCell xrForce1My;
        private XRTableCell xrForce1Mz;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrForce1Span;
        private XRTableCell xrTableCell2;
        private Parameter paramGroupSelection;
        private Parameter paramMemberSelection;
        private Parameter paramStageSelection;
        private Parameter paramLoadSelection;
        private PageHeaderBand PageHeader;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell11;
        private XRTableCell xrHeaderDate;
        private XRTableCell xrHeaderFileName;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell13;
        private XRTableCell xrHeaderTime;
        private XRTableCell xrHeaderApplication;
        private XRTableCell xrHeaderVersion;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private XRChart xrChart1;
        private DetailReportBand DetailReport4;
        private DetailBand Detail5;
        private XRChart xrChart2;
        private Parameter paramGraphicMZ;
        private Parameter paramGraphicFY;
        private Parameter paramGraphicValLabels;
        private XRTableCell xrForce1MzLatBot;
        private XRTableCell xrTableCell9;
        private XRTableCell xrForce1MzLatTop;
        private XRTableCell xrTableCell10;
        private Parameter paramPoiSelection;

        /// <summary>
        /// Set by the caller before printing. The report header shows the file name from
        /// ProjectPath, and every query opens DataBasePath.
        /// </summary>
        public string DataBasePath { get; set; }
        public string ProjectPath { get; set; }
        public string ProjectVersion { get; set; }
        public string DesignCode { get; set; }
        public string ApplicationName { get; set; }
        /// <summary>
        /// Selects the metric conversion factors in CreateForcesTableFromDAORecordset and the
        /// metric column headings in SetupHeaderUnitInformation.
        /// </summary>
        public bool isMetric { get; set; }

        /// <summary>
        /// Raises Application.Idle every 300 ms while the timer runs. Each call adds one more Tick
        /// handler, so calling it twice raises Idle twice per tick.
        /// </summary>
        public void StartIdle()
        {
            // Set interval to 300 millisecond (3.33 times a second).
            //
            timer.Interval = 300;

            // Hook up timer.Tick event handler.
            //
            timer.Tick += (o, s) => Application.RaiseIdle(EventArgs.Empty);

            // Start the timer.
            //
            timer.Start();
        }

        /// <summary>
        /// The database path must be set before InitializeExtensions, because that method queries
        /// the database to fill the editors.
        /// </summary>
        public GirderForcesFEMReport(string dataBasePath)
        {
            // Creates the bands, cells and parameters that the later steps and the event handlers
            // refer to.
            InitializeComponent();
            this.DataBasePath = dataBasePath;
            m_GirderRow = 0;
            m_LoadRow = 0;
            // Runs last, after the path is set and both cursors are zeroed.
            this.InitializeExtensions();
        }

        /// <summary>
        /// Numbers the distinct group names from 1 in the order the reader returns them. On an
        /// error the message box shows the exception, and the list keeps any rows read before the
        /// failure.
        /// </summary>
        private void FillGroupLookupList()
        {
            groupLookupList.Clear();

            try
            {
                //Data access object string
                string sqliteCmd = "SELECT DISTINCT gm.GirderGroup FROM GirderMaster gm";

                SQLiteConnection dbConnection = SQLiteUtils.GetDbConnection(DataBasePath);
                SQLiteDataReader sqReader = new SQLiteCommand(sqliteCmd, dbConnection).ExecuteReader();
                int idnum = 1;

                while (sqReader.Read())
                {
                    // ToString turns a null group into an empty name rather than throwing.
                    groupLookupList.Add(new GroupObject(idnum++, sqReader["GirderGroup"].ToString()));
                }
                dbConnection.Close();
            }
            catch (Exception ex)
            {
                ManagedMessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// An empty filter returns every girder name. A non-empty filter is appended without
        /// quotes, so it must already be a quoted SQL literal, such as one made by
        /// CreateDBFilterString.
        /// </summary>
        private void FillMemberLookupList(string groupFilter)
        {
            memberLookupList.Clear();

            try
            {
                //Data access object string
                string sqliteCmd = "SELECT DISTINCT gm.GirderName FROM GirderMaster gm";

                if (!string.IsNullOrEmpty(groupFilter))
                    sqliteCmd = sqliteCmd + " WHERE gm.GirderGroup = " + groupFilter;

                SQLiteConnection dbConnection = SQLiteUtils.GetDbConnection(DataBasePath);
                SQLiteDataReader sqReader = new SQLiteCommand(sqliteCmd, dbConnection).ExecuteReader();
                int idnum = 1;

                while (sqReader.Read())
                {
                    memberLookupList.Add(new MemberObject(idnum++, sqReader["GirderName"].ToString()));
                }
                dbConnection.Close();
            }
            catch (Exception ex)
            {
                ManagedMessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Stages are ordered by StageID, so the editor lists them in stage order rather than by
        /// name.
        /// </summary>
        private void FillStageLookupList()
        {
            stageLookupList.Clear();

            try
            {
                //Data access object string
                string sqliteCmd =
                    "SELECT sm.StageName " +
                    "FROM StageMaster sm" +
                    " ORDER BY sm.StageID ASC";

                SQLiteConnection dbConnection = SQLiteUtils.GetDbConnection(DataBasePath);
                SQLiteDataReader sqReader = new SQLiteCommand(sqliteCmd, dbConnection).ExecuteReader();
                int idnum = 1;

                while (sqReader.Read())
                {
                    stageLookupList.Add(new StageObject(idnum++, sqReader["StageName"].ToString()));
                }
                dbConnection.Close();
            }
            catch (Exception ex)
            {
                ManagedMessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Drops load type IDs 5, 6 and 9 and accumulated loads, the same exclusions the load band
        /// applies. Without a stage filter, LoadMaster is paired with every StageMaster row, so
        /// each name appears once per stage. The Distinct pass below removes those repeats.
        /// </summary>
        private void FillLoadLookupList(string stageFilter)
        {
            loadLookupList.Clear();

            try
            {
                //Data access object string
                string sqliteCmd = "SELECT lm.LoadName FROM LoadMaster lm, StageMaster sm";
                sqliteCmd += " WHERE lm.LoadTypeID <> 5 AND lm.LoadTypeID <> 6 AND lm.LoadTypeID <> 9 AND lm.Accumulation <> 1";
                if (!string.IsNullOrEmpty(stageFilter))
                {
                    // stageFilter is a quoted, comma-separated list, for example 'Stage 1', 'Stage
                    // 2', which fills the IN clause.
                    sqliteCmd = sqliteCmd + " AND lm.StageID = sm.StageID AND sm.StageName IN (" + stageFilter + ")";
                }

                sqliteCmd += " ORDER BY lm.LoadID ASC";

                SQLiteConnection dbConnection = SQLiteUtils.GetDbConnection(DataBasePath);
                SQLiteDataReader sqReader = new SQLiteCommand(sqliteCmd, dbConnection).ExecuteReader();
                int idnum = 1;

                var t1 = new List<LoadObject>();
                while (sqReader.Read())
                {
                    t1.Add(new LoadObject(idnum++, sqReader["LoadName"].ToString()));
                }
                // LINQ Distinct keeps the first occurrence of each item that LoadComparer treats
                // as equal, so the load ID order is kept.
                var t2 = t1.Distinct(new LoadComparer());

                // Numbers the loads again from 1 so they stay consecutive after duplicates are
                // removed.
                idnum = 1;
                foreach (var t in t2)
                    loadLookupList.Add(new LoadObject(idnum++, t.LoadName));

                dbConnection.Close();
            }
            catch (Exception ex)
            {
                ManagedMessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// These seven names must match the strings that CreatePOIFilterString tests, or a checked
        /// type adds no condition.
        /// </summary>
        private void FillPOILookupList()
        {
            poiLookupList.Clear();

            poiLookupList.Add(new POIObject(1, "Custom"));
            poiLookupList.Add(new POIObject(2, "Supports"));
            poiLookupList.Add(new POIObject(3, "Mid Brace Points"));
            poiLookupList.Add(new POIObject(4, "Cross-Frames"));
            poiLookupList.Add(new POIObject(5, "Section Breaks"));
            poiLookupList.Add(new POIObject(6, "Field Splices"));
            poiLookupList.Add(new POIObject(7, "Equally Spaced"));
        }

        /// <summary>
        /// Turns the checked POI types into an OR chain of node flags. For example, "Supports,
        /// Cross-Frames" with alias nm gives "nm.Support = 1 OR nm.IsCF = 1". An empty or "[ALL]"
        /// text returns "", which the caller treats as no POI filter. The caller adds the
        /// parentheses.
        /// </summary>
        private string CreatePOIFilterString(string parameterText, string nodeMasterAlias)
        {
            string resultFilter = "";

            if (string.IsNullOrEmpty(parameterText) || parameterText == "[ALL]")
                return resultFilter;

            // The checked-combo text separates the checked names with commas. Trim removes the
            // spaces around each name.
            string[] tokens = parameterText.Split(',');
            foreach (string s in tokens)
            {
                string t = s.Trim();

                if ("Custom" == t)
                    resultFilter += nodeMasterAlias + ".IsCustom = 1 OR ";
                if ("Supports" == t)
                    resultFilter += nodeMasterAlias + ".Support = 1 OR ";
                if ("Mid Brace Points" == t)
                    resultFilter += nodeMasterAlias + ".IsMidBP = 1 OR ";
                if ("Cross-Frames" == t)
                    resultFilter += nodeMasterAlias + ".IsCF = 1 OR ";
                if ("Section Breaks" == t)
                    resultFilter += nodeMasterAlias + ".IsSectionBreak = 1 OR ";
                if ("Field Splices" == t)
                    resultFilter += nodeMasterAlias + ".IsFieldSplice = 1 OR ";
                if ("Equally Spaced" == t)
                    resultFilter += nodeMasterAlias + ".betwSpans = 1 OR ";
            }

            // remove the trailing OR
            resultFilter = resultFilter.Remove(resultFilter.Length - 4);

            // The chain has no surrounding parentheses. The caller adds them so the ORs do not
            // bind to the other AND conditions.
            return resultFilter;
        }

        /// <summary>
        /// Builds the body of an SQL IN list from comma-separated editor text. "G1, O'Neil" becomes
        /// "'G1', 'O''Neil'": each name is trimmed and quoted, and each single quote inside is
        /// doubled. Empty or "[ALL]" text returns "".
        /// </summary>
        private string CreateDBFilterString(string parameterText)
        {
            string resultFilter = "";

            if (string.IsNullOrEmpty(parameterText) || parameterText == "[ALL]")
                return resultFilter;

            string[] tokens = parameterText.Split(',');
            foreach (string s in tokens)
            {
                string t = s.Trim();
                // Each item ends in ", ". Removing the last two characters drops the final
                // separator.
                resultFilter += "'" + t.Replace("'", "''") + "', ";
            }
            // remove the trailing separator
            resultFilter = resultFilter.Remove(resultFilter.Length - 2);

            // With one item the result is a single quoted literal, so callers can also use it
            // after "=".
            return resultFilter;
        }

        /// <summary>
        /// Runs the query and copies every row into a new DataTable, converting the location and
        /// force columns to metric when isMetric is set. The column types depend on column
        /// position, so the query must list its columns in the expected order.
        /// </summary>
        private DataTable CreateForcesTableFromDAORecordset(string select)
        {
            SQLiteConnection dbConnection = SQLiteUtils.GetDbConnection(DataBasePath);
            SQLiteDataReader sqReader = new SQLiteCommand(select, dbConnection).ExecuteReader();

            // modelo for force get from DataTable type
            DataTable forcesDataTable = new DataTable();
            for(int count = 0; count < sqReader.FieldCount; count++)
            {
                // Columns 0 and 1, and the last seven columns, are typed double. The rest keep the
                // DataTable default string type. For a twelve-column query, the double columns are
                // 0, 1 and 5 to 11.
                if ((( count >= sqReader.FieldCount - 7 ) || (count == 0) || (count == 1)))
                {
                    forcesDataTable.Columns.Add(sqReader.GetName(count), Type.GetType("System.Double"));
                }
                else
                {
                    forcesDataTable.Columns.Add(sqReader.GetName(count));
                }

            }

            // A single array serves for every row, because Rows.Add copies its values into a new
            // DataRow.
            var forceRow = new object[forcesDataTable.Columns.Count];
            while (sqReader.Read())
            {
                for (int i = 0; i < sqReader.FieldCount; i++)
                {
                    // indexes to convert all force values
                    int[] idx04 = { 4,5,6 };
                    // Index 0 is the POI location, 4 to 6 are forces and 7 to 11 are moments. The
                    // factors 0.3048, 4.4482216 and 1.355818 pair with the metric headers m, kN
                    // and kN-m; for example 100 ft is 30.48 m. Imperial output passes 1.0. Index 1
                    // is a span fraction and takes no factor.
                    int[] idx07 = { 7,8,9,10,11 };

                    // conversion
                    if (i == 0)
                        forceRow[i] = MetricConversion.ConvertUnits(Convert.ToDouble(sqReader[i]), isMetric ? MetricConversion.FEETOMETER : 1.0);
                    else if (Array.IndexOf(idx04, i) != -1)
                        forceRow[i] = MetricConversion.ConvertUnits(Convert.ToDouble(sqReader[i]), isMetric ? MetricConversion.KIPTOKN : 1.0);
                    else if (Array.IndexOf(idx07, i) != -1)
                        forceRow[i] = MetricConversion.ConvertUnits(Convert.ToDouble(sqReader[i]), isMetric ? MetricConversion.KIPFTOKNM : 1.0);
                    else
                        forceRow[i] = sqReader[i];

                }

                // Index 2 and index 3 are the side type and load names, and they go through
                // unchanged.
                forcesDataTable.Rows.Add(forceRow);
            }
            dbConnection.Close();

            // The connection is closed before the table is returned. The caller gets a detached
            // table.
            return forcesDataTable;
        }

        /// <summary>
        /// Runs once when printing starts. A single group is compared with "=" because the group
        /// editor allows one choice. For example, group G with members A and B gives "WHERE
        /// gm.GirderGroup = 'G' AND gm.GirderName IN ('A', 'B')". Members alone give "WHERE
        /// gm.GirderName IN (...)", and neither gives every girder.
        /// </summary>
        private void GirderForcesTestReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // Get Values from Paramater Controls
            string groupValues = CreateDBFilterString(this.groupEditor.Text);
            string memberValues = CreateDBFilterString(this.memberEditor.Text);

            // start variables for DataSet
            string girderSelect = "SELECT gm.GirderName, gm.GirderGroup, gm.GirderID FROM GirderMaster gm";
            // CreateDBFilterString already returns "" for "[ALL]", so the empty test decides the
            // branch.
            if (!string.IsNullOrEmpty(groupValues) && groupValues != "[ALL]")
            {
                girderSelect = girderSelect + " WHERE gm.GirderGroup = " + groupValues;
                if (!string.IsNullOrEmpty(memberValues) && memberValues != "[ALL]")
                {
                    girderSelect = girderSelect + " AND gm.GirderName IN (" + memberValues + ")";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(memberValues) && memberValues != "[ALL]")
                {
                    girderSelect = girderSelect + " WHERE gm.GirderName IN (" + memberValues + ")";
                }
            }


            // Create Data Set
            DataTable girderTable = SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, girderSelect);
            m_GirdersDataSet = new DataSet("Girders");
            m_GirdersDataSet.Tables.Add(girderTable);
            // Both cursors are reset, so printing again starts from the first girder and its first
            // load.
            m_GirderRow = 0;
            m_LoadRow = 0;

            // Sets the metric column headings. When isMetric is false, the layout's imperial
            // headings stay.
            SetupHeaderUnitInformation();
            SetupHeaderInformation();
        }

        /// <summary>
        /// Binds the girder band to the table built at print start. The group and member labels
        /// then show the current row's values.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, PrintEventArgs e)
        {
            // Without a girder table, the band keeps whatever data source it already had.
            if (null == m_GirdersDataSet || m_GirdersDataSet.Tables.Count == 0)
                return;

            // Bind the LookUp Report Variables
            this.DetailReport1.DataSource = m_GirdersDataSet;
            this.DetailReport1.DataMember = m_GirdersDataSet.Tables[0].ToString();

            this.xrForce1Group.DataBindings.Add("Text", m_GirdersDataSet,
                m_GirdersDataSet.Tables[0].Columns["GirderGroup"].ToString());
            this.xrForce1Member.DataBindings.Add("Text", m_GirdersDataSet,
                m_GirdersDataSet.Tables[0].Columns["GirderName"].ToString());
        }

        /// <summary>
        /// Builds the load table for the girder at m_GirderRow. When both stages and loads are
        /// chosen, the load names alone decide, because they were picked from the stage-filtered
        /// list. Stages alone filter by stage name, and neither adds no condition. The same load
        /// types as in the load lookup are then excluded.
        /// </summary>
        private void DetailReport1_DataSourceRowChanged(object sender, DataSourceRowEventArgs e)
        {
            if (null == m_GirdersDataSet || m_GirdersDataSet.Tables.Count == 0)
                return;

            // Stops once the cursor has passed the last girder, so the index never goes out of
            // range.
            if (m_GirdersDataSet.Tables[0].Rows.Count == 0 || m_GirdersDataSet.Tables[0].Rows.Count <= m_GirderRow)
                return;

            //Check is the girderID is -1
            if (Convert.ToInt16(m_GirdersDataSet.Tables[0].Rows[m_GirderRow]["GirderID"]) == -1)
            {
                // delete previous stage values
                if (m_LoadDataSet != null)
                {
                    // Clearing the tables leaves the load band with no table, so the previous
                    // girder's loads do not print under this girder.
                    m_LoadDataSet.Tables.Clear();
                }
                return;
            }

            // Get Values from Paramater Controls
            string stageValues = CreateDBFilterString(this.stageEditor.Text);
            string loadValues = CreateDBFilterString(this.loadEditor.Text);

            // start variables for DataSet
            string loadSelect = "SELECT lm.LoadName, ltm.LoadTypeName, lm.LoadID FROM LoadMaster lm, LoadTypeMaster ltm, StageMaster sm WHERE lm.LoadTypeID = ltm.LoadTypeID AND lm.StageID = sm.StageID";

            if (!string.IsNullOrEmpty(stageValues) && stageValues != "[ALL]")
            {
                if (!string.IsNullOrEmpty(loadValues) && loadValues != "[ALL]")
                {
                    loadSelect = loadSelect + " AND lm.LoadName IN (" + loadValues + ")";
                }
                else
                {
                    loadSelect = loadSelect + " AND sm.StageName IN (" + stageValues + ")";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(loadValues) && loadValues != "[ALL]")
                {
                    loadSelect = loadSelect + " AND lm.LoadName IN (" + loadValues + ")";
                }
            }

            loadSelect += " AND lm.LoadTypeID <> 5 AND lm.LoadTypeID <> 6 AND lm.LoadTypeID <> 9 AND lm.Accumulation <> 1";

            // Create Data Set
            DataTable loadTable = SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, loadSelect);
            m_LoadDataSet = new DataSet("LoadCases");
            m_LoadDataSet.Tables.Add(loadTable);
            // Each new girder starts from its first load.
            m_LoadRow = 0;
        }

        /// <summary>
        /// Binds the load band and its type and name labels to the table built for the current
        /// girder.
        /// </summary>
        private void DetailReport2_BeforePrint(object sender, PrintEventArgs e)
        {
            if (null == m_LoadDataSet || m_LoadDataSet.Tables.Count == 0 || m_LoadDataSet.Tables[0].Rows.Count == 0)
                return;

            // Bind the LookUp Report Variables
            this.DetailReport2.DataSource = m_LoadDataSet;
            this.DetailReport2.DataMember = m_LoadDataSet.Tables[0].ToString();

            this.xrForce1LoadType.DataBindings.Add("Text", m_LoadDataSet,
                m_LoadDataSet.Tables[0].Columns["LoadTypeName"].ToString());
            this.xrForce1LoadName.DataBindings.Add("Text", m_LoadDataSet,
                m_LoadDataSet.Tables[0].Columns["LoadName"].ToString());
        }

        /// <summary>
        /// Builds the two force tables for the girder at m_GirderRow and the load at m_LoadRow. For
        /// girder 3, load 7 and POI type Supports, the grid query ends "AND (nm.Support = 1) AND
        /// gm.GirderID = 3 AND lm.LoadID = 7 AND gf.SideTypeID = 1 ORDER BY gf.NodeID ASC,
        /// gf.SideTypeID ASC".
        /// </summary>
        private void DetailReport2_DataSourceRowChanged(object sender, DataSourceRowEventArgs e)
        {
            if (null == m_GirdersDataSet ||
                m_GirdersDataSet.Tables.Count == 0)
            {
                return;
            }

            if (null == m_LoadDataSet ||
                m_LoadDataSet.Tables.Count == 0)
            {
                return;
            }

            if (m_GirdersDataSet.Tables[0].Rows.Count == 0 || m_GirdersDataSet.Tables[0].Rows.Count <= m_GirderRow)
                return;

            if (m_LoadDataSet.Tables[0].Rows.Count == 0 || m_LoadDataSet.Tables[0].Rows.Count <= m_LoadRow)
                return;

            //Check is the girderID is -1
            int girderID = Convert.ToInt16(m_GirdersDataSet.Tables[0].Rows[m_GirderRow]["GirderID"]);
            // The post-increment moves the cursor even when the IDs lead to an early return, so
            // the next row event reads the next load.
            int loadID = Convert.ToInt16(m_LoadDataSet.Tables[0].Rows[m_LoadRow++]["LoadID"]);
            if (girderID == -1 || loadID == -1)
            {
                // delete previous force values
                if (m_ForceDataSet != null)
                {
                    // Clearing the tables makes the grid and the charts skip this pass instead of
                    // showing the previous load's forces.
                    m_ForceDataSet.Tables.Clear();
                }
                return;
            }

            // Get Values from Paramater Controls
            string poiValues = CreatePOIFilterString(this.poiEditor.Text, "nm");

            // start variables for DataSet
            // first data table for force values
            string forceSelect = "SELECT nm.NodeAlong, nm.SpanFraction, stm.SideTypeName, lm.LoadName, gf.Fx, gf.Fy, gf.Fz, gf.Mx, gf.My, gf.Mz, gf.MzLatLeft, gf.MzLatRight FROM GirderMaster gm, GirderForce gf, NodeMaster nm, SideTypeMaster stm, LoadMaster lm WHERE gm.GirderID = nm.GirderID AND nm.NodeID = gf.NodeID AND lm.LoadID = gf.LoadID AND stm.SideTypeID = gf.SideTypeID AND nm.DeckOnly <> 1";
            // second data table, force values only for force diagram
            string forceDiagramSelect = forceSelect;

            // Only the grid query gets the POI condition. The diagram query was copied before this
            // point, so the charts plot every node.
            if (!string.IsNullOrEmpty(poiValues))
            {
                forceSelect = forceSelect + " AND (" + poiValues + ")";
            }
            
            forceSelect = forceSelect + " AND gm.GirderID = " + girderID.ToString();
            forceSelect = forceSelect + " AND lm.LoadID = " + loadID.ToString();
            // Only side type 1 is read, so each node gives one row, in node order.
            forceSelect += " AND gf.SideTypeID = 1";
            forceSelect += " ORDER BY gf.NodeID ASC, gf.SideTypeID ASC";

            forceDiagramSelect = forceDiagramSelect + " AND gm.GirderID = " + girderID.ToString();
            forceDiagramSelect = forceDiagramSelect + " AND lm.LoadID = " + loadID.ToString();
            forceDiagramSelect += " AND gf.SideTypeID = 1";
            forceDiagramSelect += " ORDER BY gf.NodeID ASC, gf.SideTypeID ASC";

            DataTable forceTable = CreateForcesTableFromDAORecordset(forceSelect);
            DataTable forceDiagramTable = CreateForcesTableFromDAORecordset(forceDiagramSelect);

            // Table order matters: DetailReport3 binds to table 0, and both charts read table 1.
            m_ForceDataSet = new DataSet("GirderForces");
            m_ForceDataSet.Tables.Add(forceTable);
            m_ForceDataSet.Tables.Add(forceDiagramTable);
        }

        /// <summary>
        /// Runs when the load band and its nested grid and chart bands have finished for one
        /// girder. The next girder row event then reads the following girder.
        /// </summary>
        private void DetailReport2_AfterPrint(object sender, EventArgs e)
        {
            //Row pointer to next row - since no longer using Data Binding it needs advancing
            m_GirderRow++;
        }

        /// <summary>
        /// Binds the grid cells to the current load's table 0. Locations and span fractions show
        /// four decimals, so 12.5 prints as 12.5000, and forces and moments show two. MzLatLeft
        /// goes to the top flange cell and MzLatRight to the bottom flange cell.
        /// </summary>
        private void DetailReport3_BeforePrint(object sender, PrintEventArgs e)
        {
            //Setup Report DataSource
            if (null == m_ForceDataSet || m_ForceDataSet.Tables.Count == 0)
                return;
            // With PrintOnEmptyDataSource false in the layout, an empty table prints no grid rows
            // and no header.
            DetailReport3.DataSource = m_ForceDataSet;
            DetailReport3.DataMember = m_ForceDataSet.Tables[0].ToString();

            // VALUES
            this.xrForce1Location.DataBindings.Add("Text", m_ForceDataSet,
                m_ForceDataSet.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.0000}");
            this.xrForce1Span.DataBindings.Add("Text", m_ForceDataSet,
                m_ForceDataSet.Tables[0].Columns["SpanFraction"].ToString(), "{0:#0.0000}");

            this.xrForce1Fx.DataBindings.Add("Text", m_ForceDataSet,
                m_ForceDataSet.Tables[0].Columns["Fx"].ToString(), "{0:#0.00}");
            this.xrForce1Fy.DataBindings.Add("Text", m_ForceDataSet,
                m_ForceDataSet.Tables[0].Columns["Fy"].ToString(), "{0:#0.00}");
            this.xrForce1Fz.DataBindings.Add("Text", m_ForceDataSet,
                m_ForceDataSet.Tables[0].Columns["Fz"].ToString(), "{0:#0.00}");
            this.xrForce1Mx.DataBindings.Add("Text", m_ForceDataSet,
                m_ForceDataSet.Tables[0].Columns["Mx"].ToString(), "{0:#0.00}");
            this.xrForce1My.DataBindings.Add("Text", m_ForceDataSet,
                m_ForceDataSet.Tables[0].Columns["My"].ToString(), "{0:#0.00}");
            this.xrForce1Mz.DataBindings.Add("Text", m_ForceDataSet,
                m_ForceDataSet.Tables[0].Columns["Mz"].ToString(), "{0:#0.00}");
            this.xrForce1MzLatTop.DataBindings.Add("Text", m_ForceDataSet,
                m_ForceDataSet.Tables[0].Columns["MzLatLeft"].ToString(), "{0:#0.00}");
            this.xrForce1MzLatBot.DataBindings.Add("Text", m_ForceDataSet,
                m_ForceDataSet.Tables[0].Columns["MzLatRight"].ToString(), "{0:#0.00}");
        }
        /// <summary>
        /// Editors are built here, outside the designer code, so their lists can be loaded from the
        /// database. Each NullText is "[ALL]", the same text the filter builders treat as no
        /// filter.
        /// </summary>
        protected virtual void InitializeExtensions()
        {
            //Create the lookup tables (for Client / Server Side Use)
            groupEditor = new LookUpEdit();
            // The group editor is a single-choice lookup, which matches the "=" test used for
            // groups in the girder query.
            FillGroupLookupList(); //Always load a full list
            groupEditor.Properties.DataSource = groupLookupList;
            groupEditor.Properties.DisplayMember = "GroupName";
            groupEditor.Properties.ValueMember = "GroupNo";
            groupEditor.Properties.Columns.Clear();
            groupEditor.Properties.Columns.Add(new LookUpColumnInfo("GroupName", 200, "Group Name"));
            groupEditor.Properties.NullText = "[ALL]";
            groupEditor.Properties.DropDownRows = 10;

            memberEditor = new CheckedComboBoxEdit();
            // The empty filter loads every member. Member choices are not narrowed by the group.
            FillMemberLookupList(""); //Always load a full list
            memberEditor.Properties.DataSource = memberLookupList;
            memberEditor.Properties.DisplayMember = "MemberName";
            memberEditor.Properties.ValueMember = "MemberNo";
            memberEditor.Properties.NullText = "[ALL]";
            memberEditor.Properties.DropDownRows = 20;

            stageEditor = new CheckedComboBoxEdit();
            FillStageLookupList();//Always load a full list
            stageEditor.Properties.DataSource = stageLookupList;
            stageEditor.Properties.DisplayMember = "StageName";
            stageEditor.Properties.ValueMember = "StageNo";
            stageEditor.Properties.NullText = "[ALL]";
            stageEditor.Properties.DropDownRows = 20;
            // Changing the stage filters the load list.
            stageEditor.EditValueChanged += new EventHandler(GirderForcesTestReport_StageEditValueChanged);
            stageEditor.Properties.EditValueChangedDelay = 0;
            // Buffered firing with no delay raises the change at once rather than on every
            // keystroke of a pause.
            stageEditor.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;

            loadEditor = new CheckedComboBoxEdit();
            // The load list starts unfiltered and is narrowed only when the stage editor changes.
            FillLoadLookupList("");
            loadEditor.Properties.DataSource = loadLookupList;
            loadEditor.Properties.DisplayMember = "LoadName";
            loadEditor.Properties.ValueMember = "LoadNo";
            loadEditor.Properties.NullText = "[ALL]";
            loadEditor.Properties.DropDownRows = 20;

            poiEditor = new CheckedComboBoxEdit();
            FillPOILookupList();
            poiEditor.Properties.DataSource = poiLookupList;
            poiEditor.Properties.DisplayMember = "POIName";
            poiEditor.Properties.ValueMember = "POINo";
            poiEditor.Properties.NullText = "[ALL]";
            poiEditor.Properties.DropDownRows = 10;
        }

        /// <summary>
        /// Fills editors by position, so positions 0 to 4 must follow the order of the Parameters
        /// collection set in InitializeComponent: group, member, stage, load, POI. Positions 5 to 7
        /// are the boolean chart options and keep their default editors. Every time the panel
        /// opens, these five values are reset to empty.
        /// </summary>
        private void GirderForcesTestReport_ParametersRequestBeforeShow(object sender, DevExpress.XtraReports.Parameters.ParametersRequestEventArgs e)
        {
            //0-GROUP
            e.ParametersInformation[0].Editor = groupEditor;
            e.ParametersInformation[0].Parameter.Value = DBNull.Value;

            //1-MEMBER
            e.ParametersInformation[1].Editor = memberEditor;
            e.ParametersInformation[1].Parameter.Value = DBNull.Value;

            //2-STAGE
            e.ParametersInformation[2].Editor = stageEditor;
            e.ParametersInformation[2].Parameter.Value = DBNull.Value;

            //3-LOAD
            e.ParametersInformation[3].Editor = loadEditor;
            e.ParametersInformation[3].Parameter.Value = DBNull.Value;

            //4-POI
            e.ParametersInformation[4].Editor = poiEditor;
            e.ParametersInformation[4].Parameter.Value = DBNull.Value;
        }

        /// <summary>
        /// When stages are chosen, rebuilds the load editor items from the loads in those stages,
        /// all unchecked, and clears the load parameter. If the stage text is empty or "[ALL]", the
        /// load list is left as it was.
        /// </summary>
        private void GirderForcesTestReport_StageEditValueChanged(object sender, EventArgs e)
        {
            string stageValues = this.stageEditor.Text;

            if (!string.IsNullOrEmpty(stageValues) && stageValues != "[ALL]")
            {
                string sText = CreateDBFilterString(stageValues);

                FillLoadLookupList(sText);

                this.loadEditor.Properties.Items.Clear();      // delete the previous load list
                foreach (LoadObject loadObj in loadLookupList)  // create new load list
                {
                    // Items are keyed by the number and show the name. Load numbers start again
                    // from 1 on every refill.
                    this.loadEditor.Properties.Items.Add(loadObj.LoadNo, loadObj.LoadName,CheckState.Unchecked, true);
                }
                paramLoadSelection.Value = DBNull.Value;        // clear the load parameter
            }
        }

        /// <summary>
        /// Date and time are taken when printing starts. Only the file name of ProjectPath is
        /// shown, without its folder.
        /// </summary>
        private void SetupHeaderInformation()
        {
            DateTime now = DateTime.Now;
            xrHeaderDate.Text = now.ToShortDateString();
            xrHeaderTime.Text = now.ToShortTimeString();
            xrHeaderFileName.Text = Path.GetFileName(ProjectPath);
            xrHeaderVersion.Text = ProjectVersion;
            // The application name is followed by the design code in brackets.
            xrHeaderApplication.Text = ApplicationName + " [" + DesignCode + "]";
        }

        /// <summary>
        /// The layout headings are imperial (ft, kip, kip-ft). Only metric output changes them, in
        /// line with the factors applied in CreateForcesTableFromDAORecordset.
        /// </summary>
        private void SetupHeaderUnitInformation()
        {
            if (!isMetric)
                return;

            this.xrTableCell1.Text = "POI Loc. (m)";
            this.xrTableCell3.Text = "Fx" + Environment.NewLine + "(kN)";
            this.xrTableCell4.Text = "Fy" + Environment.NewLine + "(kN)";
            this.xrTableCell5.Text = "Fz" + Environment.NewLine + "(kN)";
            this.xrTableCell6.Text = "Mx" + Environment.NewLine + "(kN-m)";
            this.xrTableCell7.Text = "My" + Environment.NewLine + "(kN-m)";
            this.xrTableCell8.Text = "Mz" + Environment.NewLine + "(kN-m)";
            this.xrTableCell9.Text = "Mz Lat." + Environment.NewLine + "(kN-m)";
            this.xrTableCell10.Text = "Top flange" + Environment.NewLine + "Mz Lat. (kN-m)";
        }

        /// <summary>
        /// Visibility comes from the boolean parameter. When there are no diagram rows the band is
        /// hidden, so no earlier load's diagram prints again.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // Visibility first follows the Mz option. The check below hides the band again when
            // there is no diagram data.
            DetailReport.Visible = (bool)paramGraphicMZ.Value;

            if (!DetailReport.Visible || null == m_ForceDataSet || m_ForceDataSet.Tables.Count < 2 || m_ForceDataSet.Tables[1].Rows.Count == 0)
            {
                DetailReport.Visible = false;
                return;
            }

            // set false data source
            DataSet tempDataSet = new DataSet();
            DataTable tempDataTable = new DataTable();
            tempDataTable.Columns.Add("Value", typeof(Int32));
            DataRow dummyRow = tempDataTable.NewRow();
            dummyRow["Value"] = 1;
            tempDataTable.Rows.Add(dummyRow);
            tempDataSet.Tables.Add(tempDataTable);
            this.DetailReport.DataSource = tempDataSet;

            // Use the second forces table as source for the chart
            Series diagramSeries = this.xrChart1.Series[0];
            // Reads the unfiltered table, so the curve covers every node even when the grid shows
            // only some POI types.
            diagramSeries.DataSource = m_ForceDataSet.Tables[1];
            diagramSeries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;  //Arguments are numeric.
            diagramSeries.ArgumentDataMember = "NodeAlong";  //X-Values
            diagramSeries.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;  //Values are numeric.
            diagramSeries.ValueDataMembers.AddRange(new string[] { "Mz" });  //Y-Values
            // The value-label option applies to both charts.
            diagramSeries.LabelsVisibility = (bool)paramGraphicValLabels.Value ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Works the same way as the Mz chart band. It reads the Fy column, draws on the second
        /// chart and follows the Fy option.
        /// </summary>
        private void DetailReport4_BeforePrint(object sender, PrintEventArgs e)
        {
            DetailReport4.Visible = (bool)paramGraphicFY.Value;

            if (!DetailReport4.Visible || null == m_ForceDataSet || m_ForceDataSet.Tables.Count < 2 || m_ForceDataSet.Tables[1].Rows.Count == 0)
            {
                DetailReport4.Visible = false;
                return;
            }

            // set false data source
            DataSet tempDataSet = new DataSet();
            DataTable tempDataTable = new DataTable();
            tempDataTable.Columns.Add("Value", typeof(Int32));
            DataRow dummyRow = tempDataTable.NewRow();
            dummyRow["Value"] = 1;
            tempDataTable.Rows.Add(dummyRow);
            tempDataSet.Tables.Add(tempDataTable);
            // A single dummy row keeps this band to one print per load.
            DetailReport4.DataSource = tempDataSet;

            // Use the second forces table as source for the chart
            Series diagramSeries = this.xrChart2.Series[0];
            diagramSeries.DataSource = m_ForceDataSet.Tables[1];
            diagramSeries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;  //Arguments are numeric.
            diagramSeries.ArgumentDataMember = "NodeAlong";  //X-Values
            diagramSeries.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;  //Values are numeric.
            // X is the node location along the member, after any metric conversion, and Y is Fy.
            diagramSeries.ValueDataMembers.AddRange(new string[] { "Fy" });  //Y-Values
            diagramSeries.LabelsVisibility = (bool)paramGraphicValLabels.Value ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Disposes designer components before the base report.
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
        /// Builds the band tree: the report holds the girder band, which holds the group and member
        /// labels and the load band, which in turn holds the load labels, the force grid band, the
        /// Mz chart band and the Fy chart band. It also wires every event handler in this class.
        /// The order of the Parameters collection sets the indexes used in
        /// ParametersRequestBeforeShow.
        /// </summary>
        private void InitializeComponent()
        {
            XYDiagram xyDiagram1 = new XYDiagram();
            ConstantLine constantLine1 = new ConstantLine();
            Series series1 = new Series();
            PointSeriesLabel pointSeriesLabel1 = new PointSeriesLabel();
            LineSeriesView lineSeriesView1 = new LineSeriesView();
            PointSeriesLabel pointSeriesLabel2 = new PointSeriesLabel();
            LineSeriesView lineSeriesView2 = new LineSeriesView();
            ChartTitle chartTitle1 = new ChartTitle();
            XYDiagram xyDiagram2 = new XYDiagram();
            ConstantLine constantLine2 = new ConstantLine();
            Series series2 = new Series();
            PointSeriesLabel pointSeriesLabel3 = new PointSeriesLabel();
            LineSeriesView lineSeriesView3 = new LineSeriesView();
            PointSeriesLabel pointSeriesLabel4 = new PointSeriesLabel();
            LineSeriesView lineSeriesView4 = new LineSeriesView();
            ChartTitle chartTitle2 = new ChartTitle();
            this.Detail = new DetailBand();
            this.xrLabel1 = new XRLabel();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageFooter = new PageFooterBand();
            this.xrPageInfo1 = new XRPageInfo();
            this.xrControlStyle1 = new XRControlStyle();
            this.DetailReport1 = new DetailReportBand();
            this.Detail2 = new DetailBand();
            this.xrLabel12 = new XRLabel();
            this.xrForce1Group = new XRLabel();
            this.xrForce1Member = new XRLabel();
            this.DetailReport2 = new DetailReportBand();
            this.Detail3 = new DetailBand();
            this.xrForce1LoadType = new XRLabel();
            this.xrForce1LoadName = new XRLabel();
            this.DetailReport3 = new DetailReportBand();
            this.Detail4 = new DetailBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrForce1Location = new XRTableCell();
            this.xrForce1Span = new XRTableCell();
            this.xrForce1Fx = new XRTableCell();
            this.xrForce1Fy = new XRTableCell();
            this.xrForce1Fz = new XRTableCell();
            this.xrForce1Mx = new XRTableCell();
            this.xrForce1My = new XRTableCell();
            this.xrForce1Mz = new XRTableCell();
            this.xrForce1MzLatTop = new XRTableCell();
            this.xrForce1MzLatBot = new XRTableCell();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrTable2 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.DetailReport = new DetailReportBand();
            this.Detail1 = new DetailBand();
            this.xrChart1 = new XRChart();
            this.DetailReport4 = new DetailReportBand();
            this.Detail5 = new DetailBand();
            this.xrChart2 = new XRChart();
            this.formattingRule1 = new FormattingRule();
            this.paramGroupSelection = new Parameter();
            this.paramMemberSelection = new Parameter();
            this.paramStageSelection = new Parameter();
            this.paramLoadSelection = new Parameter();
            this.PageHeader = new PageHeaderBand();
            this.xrTable4 = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell11 = new XRTableCell();
            this.xrHeaderDate = new XRTableCell();
            this.xrHeaderFileName = new XRTableCell();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell13 = new XRTableCell();
            this.xrHeaderTime = new XRTableCell();
            this.xrHeaderApplication = new XRTableCell();
            this.xrHeaderVersion = new XRTableCell();
            this.paramGraphicMZ = new Parameter();
            this.paramGraphicFY = new Parameter();
            this.paramGraphicValLabels = new Parameter();
            this.paramPoiSelection = new Parameter();
            ((ISupportInitialize)(this.xrTable1)).BeginInit();
            ((ISupportInitialize)(this.xrTable2)).BeginInit();
            ((ISupportInitialize)(this.xrChart1)).BeginInit();
            ((ISupportInitialize)(xyDiagram1)).BeginInit();
            ((ISupportInitialize)(series1)).BeginInit();
            ((ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((ISupportInitialize)(pointSeriesLabel2)).BeginInit();
            ((ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((ISupportInitialize)(this.xrChart2)).BeginInit();
            ((ISupportInitialize)(xyDiagram2)).BeginInit();
            ((ISupportInitialize)(series2)).BeginInit();
            ((ISupportInitialize)(pointSeriesLabel3)).BeginInit();
            ((ISupportInitialize)(lineSeriesView3)).BeginInit();
            ((ISupportInitialize)(pointSeriesLabel4)).BeginInit();
            ((ISupportInitialize)(lineSeriesView4)).BeginInit();
            ((ISupportInitialize)(this.xrTable4)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            //
            // Detail
            //
            this.Detail.Controls.AddRange(new XRControl[] { this.xrLabel1 });
            this.Detail.Dpi = 100F;
            this.Detail.HeightF = 43.75F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrLabel1
            //
            this.xrLabel1.Dpi = 100F;
            this.xrLabel1.Font = new Font("Times New Roman", 16F, FontStyle.Bold | FontStyle.Underline);
            this.xrLabel1.LocationFloat = new PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new SizeF(650F, 43.75F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Member Forces";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // TopMargin
            //
            this.TopMargin.Dpi = 100F;
            this.TopMargin.HeightF = 100F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // BottomMargin
            //
            this.BottomMargin.Dpi = 100F;
            this.BottomMargin.HeightF = 100F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // PageFooter
            //
            this.PageFooter.Controls.AddRange(new XRControl[] { this.xrPageInfo1 });
            this.PageFooter.Dpi = 100F;
            this.PageFooter.HeightF = 46.875F;
            this.PageFooter.Name = "PageFooter";
            //
            // xrPageInfo1
            //
            this.xrPageInfo1.Dpi = 100F;
            this.xrPageInfo1.LocationFloat = new PointFloat(0F, 10.00001F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new SizeF(649.9999F, 22.99998F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrControlStyle1
            //
            this.xrControlStyle1.BackColor = Color.PaleGreen;
            this.xrControlStyle1.BorderColor = Color.White;
            this.xrControlStyle1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            //
            // DetailReport1
            //
            this.DetailReport1.Bands.AddRange(new Band[] { this.Detail2, this.DetailReport2 });
            this.DetailReport1.Dpi = 100F;
            this.DetailReport1.Level = 0;
            this.DetailReport1.Name = "DetailReport1";
            this.DetailReport1.DataSourceRowChanged += new DataSourceRowEventHandler(this.DetailReport1_DataSourceRowChanged);
            this.DetailReport1.BeforePrint += new PrintEventHandler(this.DetailReport1_BeforePrint);
            //
            // Detail2
            //
            this.Detail2.Controls.AddRange(new XRControl[] { this.xrLabel12, this.xrForce1Group, this.xrForce1Member });
            this.Detail2.Dpi = 100F;
            this.Detail2.HeightF = 38.625F;
            this.Detail2.Name = "Detail2";
            //
            // xrLabel12
            //
            this.xrLabel12.Dpi = 100F;
            this.xrLabel12.Font = new Font("Times New Roman", 9.75F, FontStyle.Underline);
            this.xrLabel12.LocationFloat = new PointFloat(0F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new SizeF(80.58335F, 33.41662F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Member:";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel12.Visible = false;
            //
            // xrForce1Group
            //
            this.xrForce1Group.Dpi = 100F;
            this.xrForce1Group.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrForce1Group.LocationFloat = new PointFloat(80.58337F, 0F);
            this.xrForce1Group.Name = "xrForce1Group";
            this.xrForce1Group.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrForce1Group.SizeF = new SizeF(243.7916F, 33.41662F);
            this.xrForce1Group.StylePriority.UseFont = false;
            this.xrForce1Group.StylePriority.UseTextAlignment = false;
            this.xrForce1Group.Text = "Group Name";
            this.xrForce1Group.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrForce1Member
            //
            this.xrForce1Member.Dpi = 100F;
            this.xrForce1Member.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrForce1Member.LocationFloat = new PointFloat(329.375F, 0F);
            this.xrForce1Member.Name = "xrForce1Member";
            this.xrForce1Member.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrForce1Member.SizeF = new SizeF(320.6249F, 33.41662F);
            this.xrForce1Member.StylePriority.UseFont = false;
            this.xrForce1Member.StylePriority.UseTextAlignment = false;
            this.xrForce1Member.Text = "Girder Name";
            this.xrForce1Member.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // DetailReport2
            //
            this.DetailReport2.Bands.AddRange(new Band[] { this.Detail3, this.DetailReport3, this.DetailReport, this.DetailReport4 });
            this.DetailReport2.Dpi = 100F;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            this.DetailReport2.DataSourceRowChanged += new DataSourceRowEventHandler(this.DetailReport2_DataSourceRowChanged);
            this.DetailReport2.BeforePrint += new PrintEventHandler(this.DetailReport2_BeforePrint);
            this.DetailReport2.AfterPrint += new EventHandler(this.DetailReport2_AfterPrint);
            //
            // Detail3
            //
            this.Detail3.Controls.AddRange(new XRControl[] { this.xrForce1LoadType, this.xrForce1LoadName });
            this.Detail3.Dpi = 100F;
            this.Detail3.HeightF = 33.41662F;
            this.Detail3.Name = "Detail3";
            //
            // xrForce1LoadType
            //
            this.xrForce1LoadType.Dpi = 100F;
            this.xrForce1LoadType.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrForce1LoadType.LocationFloat = new PointFloat(0F, 0F);
            this.xrForce1LoadType.Name = "xrForce1LoadType";
            this.xrForce1LoadType.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrForce1LoadType.SizeF = new SizeF(230F, 33.41662F);
            this.xrForce1LoadType.StylePriority.UseFont = false;
            this.xrForce1LoadType.StylePriority.UseTextAlignment = false;
            this.xrForce1LoadType.Text = "Load Case Type";
            this.xrForce1LoadType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            //
            // xrForce1LoadName
            //
            this.xrForce1LoadName.Dpi = 100F;
            this.xrForce1LoadName.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrForce1LoadName.LocationFloat = new PointFloat(237F, 0F);
            this.xrForce1LoadName.Name = "xrForce1LoadName";
            this.xrForce1LoadName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrForce1LoadName.SizeF = new SizeF(412.9999F, 33.41662F);
            this.xrForce1LoadName.StylePriority.UseFont = false;
            this.xrForce1LoadName.StylePriority.UseTextAlignment = false;
            this.xrForce1LoadName.Text = "Load Case Name";
            this.xrForce1LoadName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // DetailReport3
            //
            this.DetailReport3.Bands.AddRange(new Band[] { this.Detail4, this.GroupHeader1 });
            this.DetailReport3.Dpi = 100F;
            this.DetailReport3.Level = 2;
            this.DetailReport3.Name = "DetailReport3";
            this.DetailReport3.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport3.BeforePrint += new PrintEventHandler(this.DetailReport3_BeforePrint);
            //
            // Detail4
            //
            this.Detail4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Detail4.Controls.AddRange(new XRControl[] { this.xrTable1 });
            this.Detail4.Dpi = 100F;
            this.Detail4.HeightF = 25F;
            this.Detail4.Name = "Detail4";
            this.Detail4.StylePriority.UseBorders = false;
            this.Detail4.StylePriority.UseTextAlignment = false;
            this.Detail4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTable1
            //
            this.xrTable1.Dpi = 100F;
            this.xrTable1.LocationFloat = new PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow2 });
            this.xrTable1.SizeF = new SizeF(649.9999F, 25F);
            //
            // xrTableRow2
            //
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
                this.xrForce1Location,
                this.xrForce1Span,
                this.xrForce1Fx,
                this.xrForce1Fy,
                this.xrForce1Fz,
                this.xrForce1Mx,
                this.xrForce1My,
                this.xrForce1Mz,
                this.xrForce1MzLatTop,
                this.xrForce1MzLatBot});
            this.xrTableRow2.Dpi = 100F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            //
            // xrForce1Location
            //
            this.xrForce1Location.Dpi = 100F;
            this.xrForce1Location.Name = "xrForce1Location";
            this.xrForce1Location.Text = "---";
            this.xrForce1Location.Weight = 0.3000000984281172D;
            //
            // xrForce1Span
            //
            this.xrForce1Span.Dpi = 100F;
            this.xrForce1Span.Name = "xrForce1Span";
            this.xrForce1Span.Text = "---";
            this.xrForce1Span.Weight = 0.2999999575777302D;
            //
            // xrForce1Fx
            //
            this.xrForce1Fx.Dpi = 100F;
            this.xrForce1Fx.Name = "xrForce1Fx";
            this.xrForce1Fx.Text = "---";
            this.xrForce1Fx.Weight = 0.30000010927311244D;
            //
            // xrForce1Fy
            //
            this.xrForce1Fy.Dpi = 100F;
            this.xrForce1Fy.Name = "xrForce1Fy";
            this.xrForce1Fy.Text = "---";
            this.xrForce1Fy.Weight = 0.2999999883143105D;
            //
            // xrForce1Fz
            //
            this.xrForce1Fz.Dpi = 100F;
            this.xrForce1Fz.Name = "xrForce1Fz";
            this.xrForce1Fz.Text = "---";
            this.xrForce1Fz.Weight = 0.3000001920684166D;
            //
            // xrForce1Mx
            //
            this.xrForce1Mx.Dpi = 100F;
            this.xrForce1Mx.Name = "xrForce1Mx";
            this.xrForce1Mx.Text = "---";
            this.xrForce1Mx.Weight = 0.30000005576192956D;
            //
            // xrForce1My
            //
            this.xrForce1My.Dpi = 100F;
            this.xrForce1My.Name = "xrForce1My";
            this.xrForce1My.Text = "---";
            this.xrForce1My.Weight = 0.2999999228641915D;
            //
            // xrForce1Mz
            //
            this.xrForce1Mz.Dpi = 100F;
            this.xrForce1Mz.Name = "xrForce1Mz";
            this.xrForce1Mz.Text = "---";
            this.xrForce1Mz.Weight = 0.30000005617419595D;
            //
            // xrForce1MzLatTop
            //
            this.xrForce1MzLatTop.Dpi = 100F;
            this.xrForce1MzLatTop.Name = "xrForce1MzLatTop";
            this.xrForce1MzLatTop.Text = "---";
            this.xrForce1MzLatTop.Weight = 0.2999998097689981D;
            //
            // xrForce1MzLatBot
            //
            this.xrForce1MzLatBot.Dpi = 100F;
            this.xrForce1MzLatBot.Name = "xrForce1MzLatBot";
            this.xrForce1MzLatBot.Text = "---";
            this.xrForce1MzLatBot.Weight = 0.2999998097689981D;
            //
            // GroupHeader1
            //
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrTable2 });
            this.GroupHeader1.Dpi = 100F;
            this.GroupHeader1.HeightF = 60F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            //
            // xrTable2
            //
            this.xrTable2.BackColor = Color.FromArgb(255, 255, 192);
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Dpi = 100F;
            this.xrTable2.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            this.xrTable2.LocationFloat = new PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new XRTableRow[] { this.xrTableRow1 });
            this.xrTable2.SizeF = new SizeF(650F, 60F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow1
            //
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell1,
                this.xrTableCell2,
                this.xrTableCell3,
                this.xrTableCell4,
                this.xrTableCell5,
                this.xrTableCell6,
                this.xrTableCell7,
                this.xrTableCell8,
                this.xrTableCell10,
                this.xrTableCell9});
            this.xrTableRow1.Dpi = 100F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            //
            // xrTableCell1
            //
            this.xrTableCell1.BackColor = Color.FromArgb(255, 255, 192);
            this.xrTableCell1.Dpi = 100F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBackColor = false;
            this.xrTableCell1.Text = "POI Loc. (ft)";
            this.xrTableCell1.Weight = 0.299999999724513D;
            //
            // xrTableCell2
            //
            this.xrTableCell2.BackColor = Color.FromArgb(255, 255, 192);
            this.xrTableCell2.Dpi = 100F;
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBackColor = false;
            this.xrTableCell2.Text = "Span\r\nFraction";
            this.xrTableCell2.Weight = 0.2999999997245131D;
            //
            // xrTableCell3
            //
            this.xrTableCell3.BackColor = Color.FromArgb(255, 255, 192);
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell3.Dpi = 100F;
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseBackColor = false;
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.Text = "Fx\r\n(kip)";
            this.xrTableCell3.Weight = 0.2999999848913993D;
            //
            // xrTableCell4
            //
            this.xrTableCell4.BackColor = Color.FromArgb(255, 255, 192);
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell4.Dpi = 100F;
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBackColor = false;
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.Text = "Fy\r\n(kip)";
            this.xrTableCell4.Weight = 0.30000000478298433D;
            //
            // xrTableCell5
            //
            this.xrTableCell5.BackColor = Color.FromArgb(255, 255, 192);
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell5.Dpi = 100F;
            this.xrTableCell5.Multiline = true;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseBackColor = false;
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.Text = "Fz\r\n(kip)";
            this.xrTableCell5.Weight = 0.29999999726150994D;
            //
            // xrTableCell6
            //
            this.xrTableCell6.BackColor = Color.FromArgb(255, 255, 192);
            this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell6.Dpi = 100F;
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBackColor = false;
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.Text = "Mx\r\n(kip-ft)";
            this.xrTableCell6.Weight = 0.30000000180540987D;
            //
            // xrTableCell7
            //
            this.xrTableCell7.BackColor = Color.FromArgb(255, 255, 192);
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell7.Dpi = 100F;
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseBackColor = false;
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.Text = "My\r\n(kip-ft)";
            this.xrTableCell7.Weight = 0.3000000097580589D;
            //
            // xrTableCell8
            //
            this.xrTableCell8.BackColor = Color.FromArgb(255, 255, 192);
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell8.Dpi = 100F;
            this.xrTableCell8.Multiline = true;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBackColor = false;
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.Text = "Mz\r\n(kip-ft)";
            this.xrTableCell8.Weight = 0.3000000010258059D;
            //
            // xrTableCell10
            //
            this.xrTableCell10.Dpi = 100F;
            this.xrTableCell10.Multiline = true;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "Top flange\r\nMz Lat. (kip-ft)";
            this.xrTableCell10.Weight = 0.3000000005129029D;
            //
            // xrTableCell9
            //
            this.xrTableCell9.Dpi = 100F;
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "Bot flange\r\nMz Lat.\r\n(kip-ft)";
            this.xrTableCell9.Weight = 0.3000000005129029D;
            //
            // DetailReport
            //
            this.DetailReport.Bands.AddRange(new Band[] { this.Detail1 });
            this.DetailReport.Dpi = 100F;
            this.DetailReport.Expanded = false;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            this.DetailReport.BeforePrint += new PrintEventHandler(this.DetailReport_BeforePrint);
            //
            // Detail1
            //
            this.Detail1.Controls.AddRange(new XRControl[] { this.xrChart1 });
            this.Detail1.Dpi = 100F;
            this.Detail1.HeightF = 277.5F;
            this.Detail1.Name = "Detail1";
            //
            // xrChart1
            //
            this.xrChart1.BorderColor = Color.Black;
            this.xrChart1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram1.AxisX.GridLines.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            xyDiagram1.AxisX.GridLines.Visible = true;
            xyDiagram1.AxisX.Label.EnableAntialiasing = DefaultBoolean.True;
            xyDiagram1.AxisX.Tickmarks.CrossAxis = true;
            xyDiagram1.AxisX.Title.Text = "Member POIs";
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisX.WholeRange.AutoSideMargins = false;
            xyDiagram1.AxisX.WholeRange.SideMarginsValue = 0D;
            constantLine1.AxisValueSerializable = "0";
            constantLine1.Color = Color.FromArgb(0, 0, 0);
            constantLine1.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Solid;
            constantLine1.LineStyle.Thickness = 2;
            constantLine1.Name = "Member Line";
            constantLine1.ShowBehind = true;
            constantLine1.ShowInLegend = false;
            constantLine1.Title.Visible = false;
            xyDiagram1.AxisY.ConstantLines.AddRange(new ConstantLine[] { constantLine1 });
            xyDiagram1.AxisY.GridLines.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            xyDiagram1.AxisY.Label.EnableAntialiasing = DefaultBoolean.True;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.DefaultPane.EnableAxisXScrolling = DefaultBoolean.False;
            xyDiagram1.DefaultPane.EnableAxisXZooming = DefaultBoolean.False;
            xyDiagram1.DefaultPane.EnableAxisYScrolling = DefaultBoolean.False;
            xyDiagram1.DefaultPane.EnableAxisYZooming = DefaultBoolean.False;
            this.xrChart1.Diagram = xyDiagram1;
            this.xrChart1.Dpi = 100F;
            this.xrChart1.Legend.Name = "Default Legend";
            this.xrChart1.Legend.Visibility = DefaultBoolean.False;
            this.xrChart1.LocationFloat = new PointFloat(0F, 0F);
            this.xrChart1.Name = "xrChart1";
            this.xrChart1.Padding = new PaddingInfo(0, 0, 5, 5, 96F);
            pointSeriesLabel1.Angle = 50;
            pointSeriesLabel1.EnableAntialiasing = DefaultBoolean.True;
            pointSeriesLabel1.Font = new Font("Tahoma", 6F);
            pointSeriesLabel1.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            pointSeriesLabel1.LineVisibility = DefaultBoolean.True;
            pointSeriesLabel1.ResolveOverlappingMode = ResolveOverlappingMode.HideOverlapped;
            pointSeriesLabel1.TextPattern = "{V:F2}";
            series1.Label = pointSeriesLabel1;
            series1.Name = "Series 1";
            lineSeriesView1.LineMarkerOptions.Size = 5;
            lineSeriesView1.LineStyle.Thickness = 1;
            series1.View = lineSeriesView1;
            this.xrChart1.SeriesSerializable = new Series[] { series1 };
            pointSeriesLabel2.LineVisibility = DefaultBoolean.True;
            this.xrChart1.SeriesTemplate.Label = pointSeriesLabel2;
            this.xrChart1.SeriesTemplate.View = lineSeriesView2;
            this.xrChart1.SizeF = new SizeF(649.9999F, 277.5F);
            chartTitle1.Font = new Font("Tahoma", 10F);
            chartTitle1.Text = "Mz";
            this.xrChart1.Titles.AddRange(new ChartTitle[] { chartTitle1 });
            //
            // DetailReport4
            //
            this.DetailReport4.Bands.AddRange(new Band[] { this.Detail5 });
            this.DetailReport4.Dpi = 100F;
            this.DetailReport4.Expanded = false;
            this.DetailReport4.Level = 1;
            this.DetailReport4.Name = "DetailReport4";
            this.DetailReport4.BeforePrint += new PrintEventHandler(this.DetailReport4_BeforePrint);
            //
            // Detail5
            //
            this.Detail5.Controls.AddRange(new XRControl[] { this.xrChart2 });
            this.Detail5.Dpi = 100F;
            this.Detail5.HeightF = 277.5F;
            this.Detail5.Name = "Detail5";
            //
            // xrChart2
            //
            this.xrChart2.BorderColor = Color.Black;
            this.xrChart2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram2.AxisX.GridLines.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            xyDiagram2.AxisX.GridLines.Visible = true;
            xyDiagram2.AxisX.Label.EnableAntialiasing = DefaultBoolean.True;
            xyDiagram2.AxisX.Tickmarks.CrossAxis = true;
            xyDiagram2.AxisX.Title.Text = "Member POIs";
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisX.WholeRange.AutoSideMargins = false;
            xyDiagram2.AxisX.WholeRange.SideMarginsValue = 0D;
            constantLine2.AxisValueSerializable = "0";
            constantLine2.Color = Color.FromArgb(0, 0, 0);
            constantLine2.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Solid;
            constantLine2.LineStyle.Thickness = 2;
            constantLine2.Name = "Member Line";
            constantLine2.ShowBehind = true;
            constantLine2.ShowInLegend = false;
            constantLine2.Title.Visible = false;
            xyDiagram2.AxisY.ConstantLines.AddRange(new ConstantLine[] { constantLine2 });
            xyDiagram2.AxisY.GridLines.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            xyDiagram2.AxisY.Label.EnableAntialiasing = DefaultBoolean.True;
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram2.DefaultPane.EnableAxisXScrolling = DefaultBoolean.False;
            xyDiagram2.DefaultPane.EnableAxisXZooming = DefaultBoolean.False;
            xyDiagram2.DefaultPane.EnableAxisYScrolling = DefaultBoolean.False;
            xyDiagram2.DefaultPane.EnableAxisYZooming = DefaultBoolean.False;
            this.xrChart2.Diagram = xyDiagram2;
            this.xrChart2.Dpi = 100F;
            this.xrChart2.Legend.Name = "Default Legend";
            this.xrChart2.Legend.Visibility = DefaultBoolean.False;
            this.xrChart2.LocationFloat = new PointFloat(0F, 0F);
            this.xrChart2.Name = "xrChart2";
            this.xrChart2.Padding = new PaddingInfo(0, 0, 5, 5, 96F);
            pointSeriesLabel3.Angle = 120;
            pointSeriesLabel3.EnableAntialiasing = DefaultBoolean.True;
            pointSeriesLabel3.Font = new Font("Tahoma", 6F);
            pointSeriesLabel3.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            pointSeriesLabel3.LineVisibility = DefaultBoolean.True;
            pointSeriesLabel3.ResolveOverlappingMode = ResolveOverlappingMode.HideOverlapped;
            pointSeriesLabel3.TextPattern = "{V:F2}";
            series2.Label = pointSeriesLabel3;
            series2.Name = "Series 1";
            lineSeriesView3.LineMarkerOptions.Size = 5;
            lineSeriesView3.LineStyle.Thickness = 1;
            series2.View = lineSeriesView3;
            this.xrChart2.SeriesSerializable = new Series[] { series2 };
            pointSeriesLabel4.LineVisibility = DefaultBoolean.True;
            this.xrChart2.SeriesTemplate.Label = pointSeriesLabel4;
            this.xrChart2.SeriesTemplate.View = lineSeriesView4;
            this.xrChart2.SizeF = new SizeF(649.9999F, 277.5F);
            chartTitle2.Font = new Font("Tahoma", 10F);
            chartTitle2.Text = "Fy";
            this.xrChart2.Titles.AddRange(new ChartTitle[] { chartTitle2 });
            //
            // formattingRule1
            //
            this.formattingRule1.Name = "formattingRule1";
            //
            // paramGroupSelection
            //
            this.paramGroupSelection.Description = "Group:";
            this.paramGroupSelection.Name = "paramGroupSelection";
            this.paramGroupSelection.ValueInfo = "[ALL]";
            //
            // paramMemberSelection
            //
            this.paramMemberSelection.Description = "Member:";
            this.paramMemberSelection.Name = "paramMemberSelection";
            this.paramMemberSelection.ValueInfo = "[ALL]";
            //
            // paramStageSelection
            //
            this.paramStageSelection.Description = "Stage:";
            this.paramStageSelection.Name = "paramStageSelection";
            this.paramStageSelection.ValueInfo = "[ALL]";
            //
            // paramLoadSelection
            //
            this.paramLoadSelection.Description = "LoadCase:";
            this.paramLoadSelection.Name = "paramLoadSelection";
            this.paramLoadSelection.ValueInfo = "[ALL]";
            //
            // PageHeader
            //
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrTable4 });
            this.PageHeader.Dpi = 100F;
            this.PageHeader.HeightF = 72.91666F;
            this.PageHeader.Name = "PageHeader";
            //
            // xrTable4
            //
            this.xrTable4.BackColor = Color.FromArgb(192, 255, 192);
            this.xrTable4.BorderColor = Color.DarkOliveGreen;
            this.xrTable4.BorderDashStyle = BorderDashStyle.Solid;
            this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable4.Dpi = 100F;
            this.xrTable4.LocationFloat = new PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new XRTableRow[] { this.xrTableRow4, this.xrTableRow5 });
            this.xrTable4.SizeF = new SizeF(649.9999F, 50F);
            this.xrTable4.StylePriority.UseBackColor = false;
            this.xrTable4.StylePriority.UseBorderColor = false;
            this.xrTable4.StylePriority.UseBorderDashStyle = false;
            this.xrTable4.StylePriority.UseBorders = false;
            //
            // xrTableRow4
            //
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] { this.xrTableCell11, this.xrHeaderDate, this.xrHeaderFileName });
            this.xrTableRow4.Dpi = 100F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            //
            // xrTableCell11
            //
            this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell11.Dpi = 100F;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "Date:";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell11.Weight = 0.20716628723308306D;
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
            // xrTableRow5
            //
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] { this.xrTableCell13, this.xrHeaderTime, this.xrHeaderApplication, this.xrHeaderVersion });
            this.xrTableRow5.Dpi = 100F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            //
            // xrTableCell13
            //
            this.xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell13.Dpi = 100F;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "Time:";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell13.Weight = 0.20716628723308306D;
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
            this.xrHeaderApplication.Text = "Bentley LEAP Bridge Steel [AASHTO LRFD Specifications]";
            this.xrHeaderApplication.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderApplication.Weight = 2.0189207604382142D;
            //
            // xrHeaderVersion
            //
            this.xrHeaderVersion.Dpi = 100F;
            this.xrHeaderVersion.Name = "xrHeaderVersion";
            this.xrHeaderVersion.StylePriority.UseTextAlignment = false;
            this.xrHeaderVersion.Text = "---";
            this.xrHeaderVersion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderVersion.Weight = 0.4955556348801885D;
            //
            // paramGraphicMZ
            //
            this.paramGraphicMZ.Description = "Mz Diagram";
            this.paramGraphicMZ.Name = "paramGraphicMZ";
            this.paramGraphicMZ.Type = typeof(bool);
            this.paramGraphicMZ.ValueInfo = "False";
            //
            // paramGraphicFY
            //
            this.paramGraphicFY.Description = "Fy Diagram";
            this.paramGraphicFY.Name = "paramGraphicFY";
            this.paramGraphicFY.Type = typeof(bool);
            this.paramGraphicFY.ValueInfo = "False";
            //
            // paramGraphicValLabels
            //
            this.paramGraphicValLabels.Description = "Value Labels";
            this.paramGraphicValLabels.Name = "paramGraphicValLabels";
            this.paramGraphicValLabels.Type = typeof(bool);
            this.paramGraphicValLabels.ValueInfo = "True";
            //
            // paramPoiSelection
            //
            this.paramPoiSelection.Description = "POI Type:";
            this.paramPoiSelection.Name = "paramPoiSelection";
            this.paramPoiSelection.ValueInfo = "[ALL]";
            //
            // GirderForcesFEMReport
            //
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.TopMargin,
                this.BottomMargin,
                this.PageFooter,
                this.DetailReport1,
                this.PageHeader});
            this.FormattingRuleSheet.AddRange(new FormattingRule[] { this.formattingRule1 });
            this.Parameters.AddRange(new Parameter[] {
                this.paramGroupSelection,
                this.paramMemberSelection,
                this.paramStageSelection,
                this.paramLoadSelection,
                this.paramPoiSelection,
                this.paramGraphicMZ,
                this.paramGraphicFY,
                this.paramGraphicValLabels});
            this.StyleSheet.AddRange(new XRControlStyle[] { this.xrControlStyle1 });
            this.Version = "16.1";
            this.ParametersRequestBeforeShow += new EventHandler<DevExpress.XtraReports.Parameters.ParametersRequestEventArgs>(this.GirderForcesTestReport_ParametersRequestBeforeShow);
            this.BeforePrint += new PrintEventHandler(this.GirderForcesTestReport_BeforePrint);
            ((ISupportInitialize)(this.xrTable1)).EndInit();
            ((ISupportInitialize)(this.xrTable2)).EndInit();
            ((ISupportInitialize)(xyDiagram1)).EndInit();
            ((ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((ISupportInitialize)(lineSeriesView1)).EndInit();
            ((ISupportInitialize)(series1)).EndInit();
            ((ISupportInitialize)(pointSeriesLabel2)).EndInit();
            ((ISupportInitialize)(lineSeriesView2)).EndInit();
            ((ISupportInitialize)(this.xrChart1)).EndInit();
            ((ISupportInitialize)(xyDiagram2)).EndInit();
            ((ISupportInitialize)(pointSeriesLabel3)).EndInit();
            ((ISupportInitialize)(lineSeriesView3)).EndInit();
            ((ISupportInitialize)(series2)).EndInit();
            ((ISupportInitialize)(pointSeriesLabel4)).EndInit();
            ((ISupportInitialize)(lineSeriesView4)).EndInit();
            ((ISupportInitialize)(this.xrChart2)).EndInit();
            ((ISupportInitialize)(this.xrTable4)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
