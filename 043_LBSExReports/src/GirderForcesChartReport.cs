/*
 * Builds a landscape chart report of girder forces from a SQLite model database, plotting Mz and
 * Fy against node position for each selected girder and load case. Before the parameter dialog
 * opens, lookup editors are filled from the database, and the text the user picks later becomes
 * quoted SQL IN-lists. Printing walks a tree of nested detail bands: the report's BeforePrint
 * loads girders, each girder row loads its load cases, each load row loads its force table, and
 * the two chart bands draw from that table. The bands share state through three data sets and the
 * counters m_GirderRow and m_LoadRow, so the band event order matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    /// <summary>
    /// XtraReport whose band events query the database during printing rather than binding to a
    /// fixed data source.
    /// </summary>
    public class GirderForcesChartReport : XtraReport
    {
        /// <summary>
        /// Windows Forms timer, so Tick runs on the UI message loop; it does nothing until
        /// StartIdle is called.
        /// </summary>
        private Timer timer = new Timer();

        #region Form information properties
        /// <summary>
        /// Header and conversion settings are plain properties that the caller sets after
        /// construction; SetupHeaderInformation and CreateForcesTableFromDAORecordset read them
        /// only at print time.
        /// </summary>
        public string DataBasePath { get; set; }
        public string ProjectPath { get; set; }
        public string ProjectVersion { get; set; }
        public string DesignCode { get; set; }
        public string ApplicationName { get; set; }
        /// <summary>
        /// When true, CreateForcesTableFromDAORecordset scales positions, forces and moments to
        /// metric units; when false it multiplies by 1.
        /// </summary>
        public bool isMetric { get; set; }
        #endregion

        #region Look up list objects
        /// <summary>
        /// Data sources for the parameter editors. Each Fill method clears its list and rebuilds it
        /// before use.
        /// </summary>
        List<AppearanceObject> appearanceLookupList = new List<AppearanceObject>();
        List<GroupObject> groupLookupList = new List<GroupObject>();
        List<MemberObject> memberLookupList = new List<MemberObject>();
        List<StageObject> stageLookupList = new List<StageObject>();
        List<LoadObject> loadLookupList = new List<LoadObject>();
        #endregion

        #region Report's data sources
        /// <summary>
        /// The three data sets are replaced with new instances each time they are refreshed, never
        /// appended to, so each holds only the current girder, load or force slice.
        /// </summary>
        DataSet m_GirdersDataSet; //Girders from form
        DataSet m_LoadDataSet; //Load Cases from form
        DataSet m_ForceDataSet; //Girder Forces from member and load case selections in form
        #endregion

        /// <summary>
        /// When 0, the load query is restricted to loads whose GirderID matches the current girder;
        /// any other value lists loads regardless of girder.
        /// </summary>
        private int m_AnalysisType;
        private int m_GirderRow; //current row index for iterating through applicable members (girders) from the report's DataSource
        /// <summary>
        /// After DetailReport2_DataSourceRowChanged runs, this points one past the load being
        /// printed, which is why the chart bands read row m_LoadRow - 1.
        /// </summary>
        private int m_LoadRow; //current row index for iterating through applicable load cases from the report's DataSource

        /// <summary>
        /// Both counters start at 0 here and are reset again in the report's BeforePrint, so a
        /// second print starts from the first girder.
        /// </summary>
        public GirderForcesChartReport(string dataBasePath, int anaType)
        {
            InitializeComponent();

            DataBasePath = dataBasePath;
            m_AnalysisType = anaType;

            m_GirderRow = 0;
            m_LoadRow = 0;
        }

        /// <summary>
        /// Each tick raises Application.Idle every 300 ms for as long as the timer keeps running.
        /// </summary>
        public void StartIdle()
        {
            //Needed for the graphics parameter
            timer.Interval = 300;
            timer.Tick += (o, s) => Application.RaiseIdle(EventArgs.Empty);
            timer.Start();
        }

        #region Report data preparation methods

        #region Filling the look up lists for user selection

        /// <summary>
        /// Numbers the appearances from 0 so each number matches the name's index in the chart's
        /// appearance repository.
        /// </summary>
        private void FillAppearanceLookupList()
        {
            appearanceLookupList.Clear();

            for (var i = 0; i < xrChart1.AppearanceRepository.Names.Count(); i++)
            {
                appearanceLookupList.Add(new AppearanceObject(i, xrChart1.AppearanceRepository.Names[i]));
            }
        }

        /// <summary>
        /// Group numbers start at 1 in query order. On a database error the message is shown and
        /// the list keeps whatever rows were read before the failure.
        /// </summary>
        private void FillGroupLookupList()
        {
            groupLookupList.Clear();
            try
            {
                string queryString = "SELECT DISTINCT gm.GirderGroup FROM GirderMaster gm";

                SQLiteConnection conn = SQLiteUtils.GetDbConnection(DataBasePath);
                SQLiteCommand cmd = new SQLiteCommand(queryString, conn);
                SQLiteDataReader reader = cmd.ExecuteReader();
                int i = 1;
                while (reader.Read())
                {
                    groupLookupList.Add(new GroupObject(i++, reader["GirderGroup"].ToString()));
                }
                conn.Close();
            }
            catch (Exception ex)
            {
                ManagedMessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The filter is inserted into the SQL as-is, so it must already be a quoted literal. The
        /// shown caller passes an empty string, which lists every girder name.
        /// </summary>
        private void FillMemberLookupList(string groupFilter)
        {
            memberLookupList.Clear();
            try
            {
                string queryString = "SELECT DISTINCT gm.GirderName FROM GirderMaster gm";
                if (!string.IsNullOrEmpty(groupFilter))
                {
                    queryString += " WHERE gm.GirderGroup = " + groupFilter;
                }

                SQLiteConnection conn = SQLiteUtils.GetDbConnection(DataBasePath);
                SQLiteCommand cmd = new SQLiteCommand(queryString, conn);
                SQLiteDataReader reader = cmd.ExecuteReader();
                int i = 1;
                while (reader.Read())
                {
                    memberLookupList.Add(new MemberObject(i++, reader["GirderName"].ToString()));
                }
                conn.Close();
            }
            catch (Exception ex)
            {
                ManagedMessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Stages are numbered from 1 in StageID order, so the numbers follow the model's stage
        /// sequence.
        /// </summary>
        private void FillStageLookupList()
        {
            stageLookupList.Clear();
            try
            {
                string queryString = "SELECT sm.StageName FROM StageMaster sm" + " ORDER BY sm.StageID ASC";

                SQLiteConnection conn = SQLiteUtils.GetDbConnection(DataBasePath);
                SQLiteCommand cmd = new SQLiteCommand(queryString, conn);
                SQLiteDataReader reader = cmd.ExecuteReader();
                int i = 1;
                while (reader.Read())
                {
                    stageLookupList.Add(new StageObject(i++, reader["StageName"].ToString()));
                }
                conn.Close();
            }
            catch (Exception ex)
            {
                ManagedMessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The stage filter must be a quoted, comma-separated list as produced by
        /// CreateDBFilterString. Loads of the types excluded here are also excluded by the
        /// per-girder load query, so the editor offers no load that could never print.
        /// </summary>
        private void FillLoadLookupList(string stageFilter)
        {
            loadLookupList.Clear();
            try
            {
                // Without a stage filter no join condition is added, so each load name comes back
                // once per StageMaster row; the distinct pass below collapses these repeats.
                string queryString = "SELECT lm.LoadName FROM LoadMaster lm, StageMaster sm";
                queryString += " WHERE lm.LoadTypeID <> 5 AND lm.LoadTypeID <> 6 AND lm.LoadTypeID <> 9";
                if (!string.IsNullOrEmpty(stageFilter))
                {
                    queryString += " AND lm.StageID = sm.StageID AND sm.StageName IN (" + stageFilter + ")";
                }
                queryString += " ORDER BY lm.LoadID ASC";

                SQLiteConnection conn = SQLiteUtils.GetDbConnection(DataBasePath);
                SQLiteCommand cmd = new SQLiteCommand(queryString, conn);
                SQLiteDataReader reader = cmd.ExecuteReader();
                int i = 1;
                var loadNameList = new List<LoadObject>();
                while (reader.Read())
                {
                    loadNameList.Add(new LoadObject(i++, reader["LoadName"].ToString()));
                }

                //NOTE: load names are not unique in the database, e.g. the same load can apply to multiple stages.
                //Since it doesn't make sense to have duplicate entries in the look up list,
                //we must remove the duplicates before we can propogate the look up list
                var distinctLoadNameList = loadNameList.Distinct(new LoadComparer());

                //Now, with our unique list, build the lookup list.
                i = 1;
                foreach (var load in distinctLoadNameList)
                {
                    // Numbers are reassigned from 1 after de-duplication so the lookup keys stay
                    // consecutive.
                    loadLookupList.Add(new LoadObject(i++, load.LoadName));
                }
                
                conn.Close();
            }
            catch (Exception ex)
            {
                ManagedMessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        /// <summary>
        /// Turns editor text into a SQL IN-list. For example, "G1, G'2" splits into "G1" and "
        /// G'2", each is trimmed and has its single quotes doubled, which gives "'G1', 'G''2', ",
        /// and the trailing ", " is removed to give "'G1', 'G''2'". Empty text or "[ALL]" returns
        /// an empty string, which callers treat as "no filter".
        /// </summary>
        private string CreateDBFilterString(string parameterText)
        {
            string list = "";
            if (string.IsNullOrEmpty(parameterText) || parameterText == "[ALL]")
            {
                return list;
            }
            string[] girders = parameterText.Split(',');
            foreach (string gi in girders)
            {
                string next = gi.Trim().Replace("'", "''");
                list = list + "'" + next + "', ";
            }
            list = list.Remove(list.Length - 2);
            return list;
        }

        /// <summary>
        /// Reads a force query into a DataTable and converts units while copying. The column typing
        /// and the conversion indexes assume the column order of the select in
        /// DetailReport2_DataSourceRowChanged.
        /// </summary>
        private DataTable CreateForcesTableFromDAORecordset(string select)
        {
            SQLiteConnection conn = SQLiteUtils.GetDbConnection(DataBasePath);
            SQLiteCommand cmd = new SQLiteCommand(select, conn);
            SQLiteDataReader reader = cmd.ExecuteReader();
            var dt = new DataTable();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                //All numeric fields are formatted as type double
                if (i >= reader.FieldCount - 6 || i == 0 || i == 1) //all numeric fields are last six, PoiAlong, PoiPct
                {
                    dt.Columns.Add(reader.GetName(i), System.Type.GetType("System.Double"));
                }
                else
                {
                    dt.Columns.Add(reader.GetName(i));
                }
            }
            var vals = new object[dt.Columns.Count];
            while (reader.Read())
            {
                // Indexes 4-6 are Fx, Fy, Fz and 7-9 are Mx, My, Mz in the force select. Index 1
                // (SpanFraction) is a fraction, so it is copied without conversion.
                int[] conv_kn_forces = new int[] { 4, 5, 6 };
                int[] conv_kn_m_moments = new int[] { 7, 8, 9 };
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (i == 0)
                    {
                        vals[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[i]),
                            isMetric ? MetricConversion.FEETOMETER : 1);
                    }
                    else if (Array.IndexOf(conv_kn_forces, i) != -1)
                    {
                        vals[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[i]),
                            isMetric ? MetricConversion.KIPTOKN : 1);
                    }
                    else if (Array.IndexOf(conv_kn_m_moments, i) != -1)
                    {
                        vals[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[i]),
                            isMetric ? MetricConversion.KIPFTOKNM : 1);
                    }
                    else
                    {
                        vals[i] = reader[i];
                    }
                }
                // The same vals array is reused for every row; Rows.Add copies its values into a
                // new row, so overwriting it on the next pass does not affect rows already added.
                dt.Rows.Add(vals);
            }
            conn.Close();
            return dt;
        }
        #endregion

        #region Report's events

        /// <summary>
        /// Runs first in each print pass. It builds the girder list from the group and member
        /// editors, then resets both counters so the nested bands restart at the first girder.
        /// </summary>
        private void GirderForcesTestReport_BeforePrint(object sender, PrintEventArgs e)
        {
            string groupFilter = CreateDBFilterString(groupEditor.Text);
            string memberFilter = CreateDBFilterString(memberEditor.Text);
            #region Fill DataSource with Girder Names
            string select = "SELECT gm.GirderName, gm.GirderGroup, gm.GirderID FROM GirderMaster gm";
            // CreateDBFilterString already maps "[ALL]" to an empty string, so the empty check
            // alone decides whether a filter is added. The member IN-list is joined with AND after
            // a group clause, or becomes the WHERE clause by itself.
            if (!string.IsNullOrEmpty(groupFilter) && groupFilter != "[ALL]")
            {
                select += " WHERE gm.GirderGroup = " + groupFilter;
                if (!string.IsNullOrEmpty(memberFilter) && memberFilter != "[ALL]")
                {
                    select += " AND gm.GirderName IN (" + memberFilter + ")";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(memberFilter) && memberFilter != "[ALL]")
                {
                    select += " WHERE gm.GirderName IN (" + memberFilter + ")";
                }
            }
            DataTable dt = SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, select);
            m_GirdersDataSet = new DataSet("Girders");
            m_GirdersDataSet.Tables.Add(dt);
            #endregion
            m_GirderRow = 0;
            m_LoadRow = 0;
            SetupHeaderInformation();
        }

        /// <summary>
        /// Points the outer detail band at the girder table and binds the group and member labels
        /// to its columns, so one Detail2 row prints per girder.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, PrintEventArgs e)
        {
            if (m_GirdersDataSet == null || m_GirdersDataSet.Tables.Count == 0)
            {
                return;
            }
            DetailReport1.DataSource = m_GirdersDataSet;
            DetailReport1.DataMember = m_GirdersDataSet.Tables[0].ToString();
            xrForce1Group.DataBindings.Add("Text", m_GirdersDataSet, m_GirdersDataSet.Tables[0].Columns["GirderGroup"].ToString());
            xrForce1Member.DataBindings.Add("Text", m_GirdersDataSet, m_GirdersDataSet.Tables[0].Columns["GirderName"].ToString());
        }
        /// <summary>
        /// Fires as the outer band moves to a girder. It reads the girder at m_GirderRow, because
        /// this counter, not the event argument, tracks the current row; the counter is advanced in
        /// DetailReport2_AfterPrint.
        /// </summary>
        private void DetailReport1_DataSourceRowChanged(object sender, DataSourceRowEventArgs e)
        {
            if (m_GirdersDataSet == null || m_GirdersDataSet.Tables.Count == 0)
            {
                return;
            }
            if (m_GirdersDataSet.Tables[0].Rows.Count == 0 || m_GirdersDataSet.Tables[0].Rows.Count <= m_GirderRow)
            {
                return;
            }
            int girderName = Convert.ToInt16(m_GirdersDataSet.Tables[0].Rows[m_GirderRow]["GirderID"]);
            // A GirderID of -1 empties the current load table and returns, so the inner band has
            // no load rows to print for that girder.
            if (girderName == -1)
            {
                if (m_LoadDataSet != null)
                {
                    m_LoadDataSet.Tables[0].Rows.Clear();
                }
                return;
            }

            string stageFilter = CreateDBFilterString(stageEditor.Text);
            string loadFilter = CreateDBFilterString(loadEditor.Text);

            string select1 = "SELECT lm.LoadName, ltm.LoadTypeName, lm.LoadID FROM LoadMaster lm, LoadTypeMaster ltm, StageMaster sm WHERE lm.LoadTypeID = ltm.LoadTypeID AND lm.StageID = sm.StageID";
            if (m_AnalysisType == 0)
            {
                select1 += " AND lm.GirderID = " + girderName.ToString();
            }

            // When both a stage and a load selection exist, only the load names are filtered and
            // the stage list is not applied. The stage list is used only when no loads are picked.
            if (!string.IsNullOrEmpty(stageFilter) && stageFilter != "[ALL]")
            {
                if (!string.IsNullOrEmpty(loadFilter) && loadFilter != "[ALL]")
                {
                    select1 += " AND lm.LoadName IN (" + loadFilter + ")";
                }
                else
                {
                    select1 += " AND sm.StageName IN (" + stageFilter + ")";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(loadFilter) && loadFilter != "[ALL]")
                {
                    select1 += " AND lm.LoadName IN (" + loadFilter + ")";
                }
            }

            //exclude load types that don't belong in this report
            select1 += " AND lm.LoadTypeID <> 5 AND lm.LoadTypeID <> 6 AND lm.LoadTypeID <> 9";

            DataTable dt = SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, select1);
            m_LoadDataSet = new DataSet("LoadCases");
            m_LoadDataSet.Tables.Add(dt);

            // Restarts the load counter so that the first DataSourceRowChanged of the inner band
            // reads load row 0 for this girder.
            m_LoadRow = 0;
        }

        /// <summary>
        /// Rebinds the inner band to whichever load table the outer band's row-change event built
        /// for the current girder.
        /// </summary>
        private void DetailReport2_BeforePrint(object sender, PrintEventArgs e)
        {
            if (m_LoadDataSet == null)
            {
                return;
            }
            DetailReport2.DataSource = m_LoadDataSet;
            DetailReport2.DataMember = m_LoadDataSet.Tables[0].ToString();
        }

        /// <summary>
        /// Fires once per load row. It checks that both counters are inside their tables before
        /// indexing, then builds the force table that the two chart bands read.
        /// </summary>
        private void DetailReport2_DataSourceRowChanged(object sender, DataSourceRowEventArgs e)
        {
            //test to see if there is data for rendering
            if (m_GirdersDataSet == null || m_GirdersDataSet.Tables.Count == 0)
            {
                return;
            }
            if (m_LoadDataSet == null || m_LoadDataSet.Tables.Count == 0)
            {
                return;
            }
            if (m_GirdersDataSet.Tables[0].Rows.Count == 0 || m_GirdersDataSet.Tables[0].Rows.Count <= m_GirderRow)
            {
                return;
            }
            if (m_LoadDataSet.Tables[0].Rows.Count == 0 || m_LoadDataSet.Tables[0].Rows.Count <= m_LoadRow)
            {
                return;
            }
            int girderName = Convert.ToInt16(m_GirdersDataSet.Tables[0].Rows[m_GirderRow]["GirderID"]);
            // The post-increment moves m_LoadRow past the load being read. The chart bands
            // compensate by reading row m_LoadRow - 1 for the title.
            int loadNo = Convert.ToInt16(m_LoadDataSet.Tables[0].Rows[m_LoadRow++]["LoadID"]);
            if (girderName == -1 || loadNo == -1)
            {
                if (m_ForceDataSet != null)
                {
                    m_ForceDataSet.Tables[0].Rows.Clear();
                }
                return;
            }
            string select = "SELECT nm.NodeAlong, nm.SpanFraction, stm.SideTypeName, lm.LoadName, gf.Fx, gf.Fy, gf.Fz, gf.Mx, gf.My, gf.Mz FROM GirderMaster gm, GirderForce gf, NodeMaster nm, SideTypeMaster stm, LoadMaster lm WHERE gm.GirderID = nm.GirderID AND nm.NodeID = gf.NodeID AND lm.LoadID = gf.LoadID AND stm.SideTypeID = gf.SideTypeID AND nm.DeckOnly <> 1";
            select += " AND gm.GirderID = " + girderName.ToString();
            select += " AND lm.LoadID = " + loadNo.ToString();
            //show forces only at [ALL SIDES : 1].
            select += " AND gf.SideTypeID = 1";
            // Rows are ordered by node so the line series is drawn along the member in node order.
            select += " ORDER BY gf.NodeID ASC, gf.SideTypeID ASC";
            DataTable dt = CreateForcesTableFromDAORecordset(select);
            m_ForceDataSet = new DataSet("GirderForces");
            m_ForceDataSet.Tables.Add(dt);
        }

        /// <summary>
        /// The inner band finishes once per girder, so the girder counter is advanced here, after
        /// every load for the current girder has printed.
        /// </summary>
        private void DetailReport2_AfterPrint(object sender, EventArgs e)
        {
            ++m_GirderRow;
        }

        #region Parameters

        /// <summary>
        /// Editor instances are kept in fields because BeforePrint and the stage handler read their
        /// Text after the parameter dialog closes.
        /// </summary>
        DevExpress.XtraEditors.LookUpEdit groupEditor;
        DevExpress.XtraEditors.LookUpEdit appearanceEditor;
        DevExpress.XtraEditors.CheckedComboBoxEdit memberEditor;
        DevExpress.XtraEditors.CheckedComboBoxEdit stageEditor;
        DevExpress.XtraEditors.CheckedComboBoxEdit loadEditor;
        /// <summary>
        /// Replaces the default parameter editors with database-backed lookups. The
        /// ParametersInformation indexes follow the order of Parameters.AddRange in
        /// InitializeComponent: 0 group, 1 member, 2 stage, 3 load, and 7 appearance. Setting each
        /// value to DBNull makes the editor show its NullText.
        /// </summary>
        private void GirderForcesTestReport_ParametersRequestBeforeShow(object sender, ParametersRequestEventArgs e)
        {
            #region Group
            groupEditor = new DevExpress.XtraEditors.LookUpEdit();
            FillGroupLookupList();
            groupEditor.Properties.DataSource = groupLookupList;
            groupEditor.Properties.DisplayMember = "GroupName";
            groupEditor.Properties.ValueMember = "GroupNo";
            groupEditor.Properties.Columns.Clear();
            groupEditor.Properties.Columns.Add(new LookUpColumnInfo("GroupName", 200, "Group Name"));
            groupEditor.Properties.NullText = "[ALL]";
            groupEditor.Properties.DropDownRows = 10;
            e.ParametersInformation[0].Editor = groupEditor;
            e.ParametersInformation[0].Parameter.Value = DBNull.Value;
            #endregion
            #region Member
            memberEditor = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            FillMemberLookupList("");
            memberEditor.Properties.DataSource = memberLookupList;
            memberEditor.Properties.DisplayMember = "MemberName";
            memberEditor.Properties.ValueMember = "MemberNo";
            memberEditor.Properties.NullText = "[ALL]";
            memberEditor.Properties.DropDownRows = 20;
            e.ParametersInformation[1].Editor = memberEditor;
            e.ParametersInformation[1].Parameter.Value = DBNull.Value;
            #endregion
            #region Stage
            stageEditor = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            FillStageLookupList();
            stageEditor.Properties.DataSource = stageLookupList;
            stageEditor.Properties.DisplayMember = "StageName";
            stageEditor.Properties.ValueMember = "StageNo";
            stageEditor.Properties.NullText = "[ALL]";
            stageEditor.Properties.DropDownRows = 20;
            stageEditor.EditValueChanged += GirderForcesTestReport_StageEditValueChanged;
            // Buffered firing with zero delay makes the load list refresh right after the stage
            // selection changes.
            stageEditor.Properties.EditValueChangedDelay = 0;
            stageEditor.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            e.ParametersInformation[2].Editor = stageEditor;
            e.ParametersInformation[2].Parameter.Value = DBNull.Value;
            #endregion
            #region Load Case
            loadEditor = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            FillLoadLookupList(""); //using "" as an empty filter indicates no stage filter, i.e. show all loads for entire model (note, we could have just used NullText instead of "")
            loadEditor.Properties.DataSource = loadLookupList;
            loadEditor.Properties.DisplayMember = "LoadName";
            loadEditor.Properties.ValueMember = "LoadNo";
            loadEditor.Properties.NullText = "[ALL]";
            loadEditor.Properties.DropDownRows = 20;
            e.ParametersInformation[3].Editor = loadEditor;
            e.ParametersInformation[3].Parameter.Value = DBNull.Value;
            #endregion
            #region Graphic
            appearanceEditor = new DevExpress.XtraEditors.LookUpEdit();
            FillAppearanceLookupList();
            appearanceEditor.Properties.DataSource = appearanceLookupList;
            appearanceEditor.Properties.DisplayMember = "AppearanceName";
            appearanceEditor.Properties.ValueMember = "AppearanceNo";
            appearanceEditor.Properties.Columns.Clear();
            appearanceEditor.Properties.Columns.Add(new LookUpColumnInfo("AppearanceName", 200, "Appearance Name"));
            appearanceEditor.Properties.NullText = "Default";
            appearanceEditor.Properties.DropDownRows = 10;
            e.ParametersInformation[7].Editor = appearanceEditor;
            e.ParametersInformation[7].Parameter.Value = DBNull.Value;
            #endregion
        }

        /// <summary>
        /// Rebuilds the load editor's checked items from loads in the chosen stages and clears the
        /// load parameter, so a load from a previous stage choice is not kept. Clearing the stage
        /// selection leaves the load list unchanged.
        /// </summary>
        private void GirderForcesTestReport_StageEditValueChanged(object sender, EventArgs e)
        {
            string stageFilter = stageEditor.Text;
            if (!string.IsNullOrEmpty(stageFilter) && stageFilter != "[ALL]")
            {
                string newStage = CreateDBFilterString(stageFilter);
                FillLoadLookupList(newStage);
                loadEditor.Properties.Items.Clear();
                foreach (LoadObject l in loadLookupList)
                {
                    loadEditor.Properties.Items.Add(l.LoadNo, l.LoadName, CheckState.Unchecked, true);
                }
                paramLoadSelection.Value = DBNull.Value;
            }
        }
        #endregion

        /// <summary>
        /// Date and time are taken from a single DateTime.Now call, so both header cells show the
        /// same moment.
        /// </summary>
        private void SetupHeaderInformation()
        {
            DateTime n = DateTime.Now;
            xrHeaderDate.Text = n.ToShortDateString();
            xrHeaderTime.Text = n.ToShortTimeString();
            xrHeaderFileName.Text = Path.GetFileName(ProjectPath);
            xrHeaderVersion.Text = ProjectVersion;
            xrHeaderApplication.Text = ApplicationName + " [" + DesignCode + "]";
        }

        /// <summary>
        /// The Mz chart band is hidden when its parameter is off or the current load returned no
        /// force rows.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, PrintEventArgs e)
        {
            DetailReport.Visible = (bool)paramGraphicMZ.Value;
            if (!DetailReport.Visible || m_ForceDataSet == null || m_ForceDataSet.Tables[0].Rows.Count == 0)
            {
                DetailReport.Visible = false;
                return;
            }
            //trick the band into thinking this is a report with one element
            var ds = new DataSet();
            var dts = new DataTable();
            dts.Columns.Add("Value", typeof(int));
            var r = dts.NewRow();
            r["Value"] = 1;
            dts.Rows.Add(r);
            ds.Tables.Add(dts);
            DetailReport.DataSource = ds;

            DevExpress.XtraCharts.Series series = xrChart1.Series[0];
            series.DataSource = m_ForceDataSet.Tables[0];
            series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series.ArgumentDataMember = "NodeAlong";
            series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series.ValueDataMembers.AddRange(new string[] { "Mz" });
            series.LabelsVisibility = (bool)paramGraphicValLabels.Value ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            // m_LoadRow was already advanced past the current load when its forces were read, so
            // the current load name is at m_LoadRow - 1.
            string lc = Convert.ToString(m_LoadDataSet.Tables[0].Rows[m_LoadRow - 1]["LoadName"]);
            xrChart1.Titles[0].Text = lc + " Mz";
            // Takes the appearance from the editor text, which shows "Default" when nothing was
            // picked.
            xrChart1.AppearanceName = appearanceEditor.Text;
        }

        /// <summary>
        /// Same steps as DetailReport_BeforePrint, but for the Fy column on the second chart, gated
        /// by paramGraphicFY.
        /// </summary>
        private void DetailReport4_BeforePrint(object sender, PrintEventArgs e)
        {
            DetailReport4.Visible = (bool)paramGraphicFY.Value;
            if (!DetailReport4.Visible || m_ForceDataSet == null || m_ForceDataSet.Tables[0].Rows.Count == 0)
            {
                DetailReport4.Visible = false;
                return;
            }
            //trick the band into thinking this is a report with one element
            var ds = new DataSet();
            var dts = new DataTable();
            dts.Columns.Add("Value", typeof(int));
            var r = dts.NewRow();
            r["Value"] = 1;
            dts.Rows.Add(r);
            ds.Tables.Add(dts);
            DetailReport4.DataSource = ds;

            DevExpress.XtraCharts.Series series = xrChart2.Series[0];
            series.DataSource = m_ForceDataSet.Tables[0];
            series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series.ArgumentDataMember = "NodeAlong";
            series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series.ValueDataMembers.AddRange(new string[] { "Fy" });
            series.LabelsVisibility = (bool)paramGraphicValLabels.Value ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            string lc = Convert.ToString(m_LoadDataSet.Tables[0].Rows[m_LoadRow - 1]["LoadName"]);
            xrChart2.Titles[0].Text = lc + " Fy";
            xrChart2.AppearanceName = appearanceEditor.Text;
        }

        #endregion

        #region XtraReport Auto Generated Code

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        /// <summary>
        /// Outer band over girders; it contains Detail2 (group and member labels) and
        /// DetailReport2.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.XRLabel xrForce1Member;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrForce1Group;
        /// <summary>
        /// Inner band over load cases; it contains an empty Detail3 plus the Mz and Fy chart bands.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        /// <summary>
        /// Parameter order matters: ParametersRequestBeforeShow assigns editors by position in the
        /// Parameters collection.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramGroupSelection;
        private DevExpress.XtraReports.Parameters.Parameter paramMemberSelection;
        private DevExpress.XtraReports.Parameters.Parameter paramStageSelection;
        private DevExpress.XtraReports.Parameters.Parameter paramLoadSelection;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderDate;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderFileName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderTime;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderApplication;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderVersion;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.XRChart xrChart1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport4;
        private DevExpress.XtraReports.UI.DetailBand Detail5;
        private DevExpress.XtraReports.UI.XRChart xrChart2;
        /// <summary>
        /// Boolean toggles read in the chart bands' BeforePrint to hide the Mz or Fy chart and to
        /// show or hide value labels.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramGraphicMZ;
        private DevExpress.XtraReports.Parameters.Parameter paramGraphicFY;
        private DevExpress.XtraReports.Parameters.Parameter paramGraphicValLabels;
        private DevExpress.XtraReports.Parameters.Parameter paramGraphicLook;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Initialization
        /// <summary>
        /// Builds the band tree report → DetailReport1 → DetailReport2 → the two chart bands, and
        /// wires the events that drive the data loading. Each chart band uses
        /// BeforeBandExceptFirstEntry, so every chart after the first starts on a new page. The
        /// Parameters.AddRange order fixes the indexes used in ParametersRequestBeforeShow.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.ConstantLine constantLine1 = new DevExpress.XtraCharts.ConstantLine();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.PointOptions pointOptions1 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel2 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.ConstantLine constantLine2 = new DevExpress.XtraCharts.ConstantLine();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel3 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.PointOptions pointOptions2 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView3 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel4 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView4 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle2 = new DevExpress.XtraCharts.ChartTitle();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrForce1Group = new DevExpress.XtraReports.UI.XRLabel();
            this.xrForce1Member = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrChart1 = new DevExpress.XtraReports.UI.XRChart();
            this.DetailReport4 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail5 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrChart2 = new DevExpress.XtraReports.UI.XRChart();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.paramGroupSelection = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramMemberSelection = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramStageSelection = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramLoadSelection = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderFileName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderApplication = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderVersion = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramGraphicMZ = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramGraphicFY = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramGraphicValLabels = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramGraphicLook = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.HeightF = 46.875F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(1069F, 22.99998F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.BackColor = System.Drawing.Color.PaleGreen;
            this.xrControlStyle1.BorderColor = System.Drawing.Color.White;
            this.xrControlStyle1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.DetailReport2});
            this.DetailReport1.Level = 0;
            this.DetailReport1.Name = "DetailReport1";
            this.DetailReport1.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.DetailReport1_DataSourceRowChanged);
            this.DetailReport1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport1_BeforePrint);
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel12,
            this.xrForce1Group,
            this.xrForce1Member});
            this.Detail2.HeightF = 33.41662F;
            this.Detail2.Name = "Detail2";
            // 
            // xrLabel12
            // 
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
            // xrForce1Group
            // 
            this.xrForce1Group.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrForce1Group.LocationFloat = new DevExpress.Utils.PointFloat(80.58335F, 0F);
            this.xrForce1Group.Name = "xrForce1Group";
            this.xrForce1Group.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrForce1Group.SizeF = new System.Drawing.SizeF(457.3752F, 33.41662F);
            this.xrForce1Group.StylePriority.UseFont = false;
            this.xrForce1Group.StylePriority.UseTextAlignment = false;
            this.xrForce1Group.Text = "Group Name";
            this.xrForce1Group.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrForce1Member
            // 
            this.xrForce1Member.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrForce1Member.LocationFloat = new DevExpress.Utils.PointFloat(548.3752F, 0F);
            this.xrForce1Member.Name = "xrForce1Member";
            this.xrForce1Member.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrForce1Member.SizeF = new System.Drawing.SizeF(520.6248F, 33.41662F);
            this.xrForce1Member.StylePriority.UseFont = false;
            this.xrForce1Member.StylePriority.UseTextAlignment = false;
            this.xrForce1Member.Text = "Girder Name";
            this.xrForce1Member.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3,
            this.DetailReport,
            this.DetailReport4});
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            this.DetailReport2.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.DetailReport2_DataSourceRowChanged);
            this.DetailReport2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport2_BeforePrint);
            this.DetailReport2.AfterPrint += new System.EventHandler(this.DetailReport2_AfterPrint);
            // 
            // Detail3
            // 
            this.Detail3.HeightF = 0F;
            this.Detail3.Name = "Detail3";
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            this.DetailReport.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            this.DetailReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport_BeforePrint);
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrChart1});
            this.Detail1.HeightF = 560F;
            this.Detail1.Name = "Detail1";
            // 
            // xrChart1
            // 
            this.xrChart1.BorderColor = System.Drawing.Color.Black;
            this.xrChart1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram1.AxisX.GridLines.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            xyDiagram1.AxisX.GridLines.Visible = true;
            xyDiagram1.AxisX.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisX.VisualRange.AutoSideMargins = false;
            xyDiagram1.AxisX.Tickmarks.CrossAxis = true;
            xyDiagram1.AxisX.Title.Text = "Member POIs";
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            constantLine1.AxisValueSerializable = "0";
            constantLine1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            constantLine1.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Solid;
            constantLine1.LineStyle.Thickness = 2;
            constantLine1.Name = "Member Line";
            constantLine1.ShowBehind = true;
            constantLine1.ShowInLegend = false;
            constantLine1.Title.Visible = false;
            xyDiagram1.AxisY.ConstantLines.AddRange(new DevExpress.XtraCharts.ConstantLine[] {
            constantLine1});
            xyDiagram1.AxisY.GridLines.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            xyDiagram1.AxisY.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisY.VisualRange.AutoSideMargins = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.False;
            this.xrChart1.Diagram = xyDiagram1;
            this.xrChart1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.xrChart1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrChart1.Name = "xrChart1";
            this.xrChart1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5, 96F);
            pointSeriesLabel1.Angle = 50;
            pointSeriesLabel1.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            pointSeriesLabel1.Font = new System.Drawing.Font("Tahoma", 6F);
            pointSeriesLabel1.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            pointSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            pointSeriesLabel1.TextPattern = "F";
            pointSeriesLabel1.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.HideOverlapped;
            series1.Label = pointSeriesLabel1;
            series1.Name = "Series 1";
            lineSeriesView1.LineMarkerOptions.Size = 5;
            lineSeriesView1.LineStyle.Thickness = 1;
            series1.View = lineSeriesView1;
            this.xrChart1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            pointSeriesLabel2.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.xrChart1.SeriesTemplate.Label = pointSeriesLabel2;
            this.xrChart1.SeriesTemplate.View = lineSeriesView2;
            this.xrChart1.SizeF = new System.Drawing.SizeF(1069F, 560F);
            chartTitle1.Font = new System.Drawing.Font("Tahoma", 10F);
            chartTitle1.Text = "Mz";
            this.xrChart1.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // DetailReport4
            // 
            this.DetailReport4.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail5});
            this.DetailReport4.Level = 1;
            this.DetailReport4.Name = "DetailReport4";
            this.DetailReport4.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            this.DetailReport4.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport4_BeforePrint);
            // 
            // Detail5
            // 
            this.Detail5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrChart2});
            this.Detail5.HeightF = 560F;
            this.Detail5.Name = "Detail5";
            // 
            // xrChart2
            // 
            this.xrChart2.BorderColor = System.Drawing.Color.Black;
            this.xrChart2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram2.AxisX.GridLines.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            xyDiagram2.AxisX.GridLines.Visible = true;
            xyDiagram2.AxisX.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram2.AxisX.VisualRange.AutoSideMargins = false;
            xyDiagram2.AxisX.Tickmarks.CrossAxis = true;
            xyDiagram2.AxisX.Title.Text = "Member POIs";
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            constantLine2.AxisValueSerializable = "0";
            constantLine2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            constantLine2.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Solid;
            constantLine2.LineStyle.Thickness = 2;
            constantLine2.Name = "Member Line";
            constantLine2.ShowBehind = true;
            constantLine2.ShowInLegend = false;
            constantLine2.Title.Visible = false;
            xyDiagram2.AxisY.ConstantLines.AddRange(new DevExpress.XtraCharts.ConstantLine[] {
            constantLine2});
            xyDiagram2.AxisY.GridLines.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            xyDiagram2.AxisY.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram2.AxisY.VisualRange.AutoSideMargins = true;
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram2.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram2.DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram2.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram2.DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.False;
            this.xrChart2.Diagram = xyDiagram2;
            this.xrChart2.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.xrChart2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrChart2.Name = "xrChart2";
            this.xrChart2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 5, 96F);
            pointSeriesLabel3.Angle = 120;
            pointSeriesLabel3.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            pointSeriesLabel3.Font = new System.Drawing.Font("Tahoma", 6F);
            pointSeriesLabel3.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            pointSeriesLabel3.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            pointSeriesLabel3.TextPattern = "F";
            pointSeriesLabel3.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.HideOverlapped;
            series2.Label = pointSeriesLabel3;
            series2.Name = "Series 1";
            lineSeriesView3.LineMarkerOptions.Size = 5;
            lineSeriesView3.LineStyle.Thickness = 1;
            series2.View = lineSeriesView3;
            this.xrChart2.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series2};
            pointSeriesLabel4.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.xrChart2.SeriesTemplate.Label = pointSeriesLabel4;
            this.xrChart2.SeriesTemplate.View = lineSeriesView4;
            this.xrChart2.SizeF = new System.Drawing.SizeF(1069F, 560F);
            chartTitle2.Font = new System.Drawing.Font("Tahoma", 10F);
            chartTitle2.Text = "Fy";
            this.xrChart2.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle2});
            // 
            // formattingRule1
            // 
            this.formattingRule1.Name = "formattingRule1";
            // 
            // paramGroupSelection
            // 
            this.paramGroupSelection.Description = "Group:";
            this.paramGroupSelection.Name = "paramGroupSelection";
            this.paramGroupSelection.Value = "[ALL]";
            // 
            // paramMemberSelection
            // 
            this.paramMemberSelection.Description = "Member:";
            this.paramMemberSelection.Name = "paramMemberSelection";
            this.paramMemberSelection.Value = "[ALL]";
            // 
            // paramStageSelection
            // 
            this.paramStageSelection.Description = "Stage:";
            this.paramStageSelection.Name = "paramStageSelection";
            this.paramStageSelection.Value = "[ALL]";
            // 
            // paramLoadSelection
            // 
            this.paramLoadSelection.Description = "LoadCase:";
            this.paramLoadSelection.Name = "paramLoadSelection";
            this.paramLoadSelection.Value = "[ALL]";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.PageHeader.HeightF = 72.91666F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable4
            // 
            this.xrTable4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable4.BorderColor = System.Drawing.Color.DarkOliveGreen;
            this.xrTable4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTable4.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5});
            this.xrTable4.SizeF = new System.Drawing.SizeF(1069F, 50F);
            this.xrTable4.StylePriority.UseBackColor = false;
            this.xrTable4.StylePriority.UseBorderColor = false;
            this.xrTable4.StylePriority.UseBorderDashStyle = false;
            this.xrTable4.StylePriority.UseBorders = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrHeaderDate,
            this.xrHeaderFileName});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "Date:";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell11.Weight = 0.20716628723308306D;
            // 
            // xrHeaderDate
            // 
            this.xrHeaderDate.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrHeaderDate.Name = "xrHeaderDate";
            this.xrHeaderDate.StylePriority.UseBorders = false;
            this.xrHeaderDate.StylePriority.UseTextAlignment = false;
            this.xrHeaderDate.Text = "---";
            this.xrHeaderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderDate.Weight = 0.38549187207133295D;
            // 
            // xrHeaderFileName
            // 
            this.xrHeaderFileName.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrHeaderFileName.Name = "xrHeaderFileName";
            this.xrHeaderFileName.StylePriority.UseBorders = false;
            this.xrHeaderFileName.StylePriority.UseTextAlignment = false;
            this.xrHeaderFileName.Text = "---";
            this.xrHeaderFileName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderFileName.Weight = 2.5144763540030004D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13,
            this.xrHeaderTime,
            this.xrHeaderApplication,
            this.xrHeaderVersion});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "Time:";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell13.Weight = 0.20716628723308306D;
            // 
            // xrHeaderTime
            // 
            this.xrHeaderTime.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrHeaderTime.Name = "xrHeaderTime";
            this.xrHeaderTime.StylePriority.UseBorders = false;
            this.xrHeaderTime.StylePriority.UseTextAlignment = false;
            this.xrHeaderTime.Text = "---";
            this.xrHeaderTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderTime.Weight = 0.3854918307559299D;
            // 
            // xrHeaderApplication
            // 
            this.xrHeaderApplication.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrHeaderApplication.Name = "xrHeaderApplication";
            this.xrHeaderApplication.StylePriority.UseBorders = false;
            this.xrHeaderApplication.StylePriority.UseTextAlignment = false;
            this.xrHeaderApplication.Text = "Contoso LEAP Bridge Steel [AASHTO LRFD Specifications]";
            this.xrHeaderApplication.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderApplication.Weight = 2.0189207604382142D;
            // 
            // xrHeaderVersion
            // 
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
            this.paramGraphicMZ.Value = true;
            // 
            // paramGraphicFY
            // 
            this.paramGraphicFY.Description = "Fy Diagram";
            this.paramGraphicFY.Name = "paramGraphicFY";
            this.paramGraphicFY.Type = typeof(bool);
            this.paramGraphicFY.Value = true;
            // 
            // paramGraphicValLabels
            // 
            this.paramGraphicValLabels.Description = "Value Labels";
            this.paramGraphicValLabels.Name = "paramGraphicValLabels";
            this.paramGraphicValLabels.Type = typeof(bool);
            this.paramGraphicValLabels.Value = true;
            // 
            // paramGraphicLook
            // 
            this.paramGraphicLook.Description = "Appearance";
            this.paramGraphicLook.Name = "paramGraphicLook";
            // 
            // GirderForcesChartReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageFooter,
            this.DetailReport1,
            this.PageHeader});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramGroupSelection,
            this.paramMemberSelection,
            this.paramStageSelection,
            this.paramLoadSelection,
            this.paramGraphicMZ,
            this.paramGraphicFY,
            this.paramGraphicValLabels,
            this.paramGraphicLook});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1});
            this.Version = "11.2";
            this.ParametersRequestBeforeShow += new System.EventHandler<DevExpress.XtraReports.Parameters.ParametersRequestEventArgs>(this.GirderForcesTestReport_ParametersRequestBeforeShow);
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.GirderForcesTestReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        #endregion
    }
}
