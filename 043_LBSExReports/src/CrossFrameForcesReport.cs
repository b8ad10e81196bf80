/*
 * Builds a printable report of cross-frame end forces (shear Fy and moment Mz at each end), one
 * section per load case, read from an SQLite project database. The constructor loads lookup lists
 * for the group, stage and load-case parameter editors. ParametersRequestBeforeShow attaches those
 * editors to the three report parameters. At print time the report BeforePrint queries the
 * matching load cases into m_LoadDataSet. As the outer detail band moves through those rows,
 * DataSourceRowChanged queries that load's forces into m_ForceDataSet, which the nested band then
 * binds and prints.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using System.Linq;
using System.Drawing.Printing;

namespace LBSExReports
{
    /// <summary>
    /// Report class whose designer layout is built in InitializeComponent; the rest of the class
    /// supplies data sets and parameter editors at run time.
    /// </summary>
    public class CrossFrameForcesReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Drives StartIdle: each tick raises the WinForms Application.Idle event, so idle handlers
        /// keep running while it is active.
        /// </summary>
        Timer timer = new Timer();
        public void StartIdle()
        {
            this.timer.Interval = 300;
            // Each call to StartIdle adds one more handler, so calling it twice raises Idle twice
            // per tick.
            timer.Tick += (o, s) => Application.RaiseIdle(EventArgs.Empty);

            timer.Start();
        }

        /// <summary>
        /// Items for groupEditor, numbered from 1 in the order the database returns them.
        /// </summary>
        List<GroupObject> groupLookupList = new List<GroupObject>();
        /// <summary>
        /// Items for stageEditor, numbered from 1 in StageID order.
        /// </summary>
        List<StageObject> stageLookupList = new List<StageObject>();
        /// <summary>
        /// Items for loadEditor; FillLoadLookupList rebuilds it whenever the stage selection
        /// changes.
        /// </summary>
        List<LoadObject> loadLookupList = new List<LoadObject>();

        /// <summary>
        /// Every query in this class opens its connection with this path, so it must be set before
        /// any list is filled or the report prints.
        /// </summary>
        public string DataBasePath
        {
            get;
            set;
        }

        public string ProjectPath
        {
            get;
            set;
        }

        public string ProjectVersion
        {
            get;
            set;
        }

        public string DesignCode
        {
            get;
            set;
        }

        public string ApplicationName
        {
            get;
            set;
        }

        /// <summary>
        /// When true, force columns are converted to kN and kN-m and the unit headers are
        /// relabelled; it must be set before printing, because both happen at print time.
        /// </summary>
        public bool isMetric
        {
            get;
            set;
        }

        /// <summary>
        /// Stored by the constructor; no shown method reads it.
        /// </summary>
        int m_AnalysisType;
        DataSet m_LoadDataSet;
        /// <summary>
        /// Rebuilt for each load row in DetailReport_DataSourceRowChanged and read by
        /// DetailReport1_BeforePrint.
        /// </summary>
        DataSet m_ForceDataSet;
        /// <summary>
        /// Position of the next load row whose forces are fetched; reset to 0 at each print so the
        /// fetches follow the load table from its first row.
        /// </summary>
        int m_LoadRow;
        private DevExpress.XtraEditors.LookUpEdit groupEditor;
        private DevExpress.XtraEditors.CheckedComboBoxEdit stageEditor;
        private DevExpress.XtraEditors.CheckedComboBoxEdit loadEditor;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.XRLabel xrCFForceLoadType;
        private DevExpress.XtraReports.UI.XRLabel xrCFForceLoadName;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrCFID;
        private DevExpress.XtraReports.UI.XRTableCell xrCFGirderIDLeft;
        private DevExpress.XtraReports.UI.XRTableCell xrCFMzLeft;
        private DevExpress.XtraReports.UI.XRTableCell xrCFFyLeft;
        private DevExpress.XtraReports.UI.XRTableCell xrCFMzRight;
        private DevExpress.XtraReports.UI.XRTableCell xrCFFyRight;
        private DevExpress.XtraReports.UI.XRTableCell xrCFGirderIDRight;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.Parameters.Parameter paramGroupSelection;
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

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first, because InitializeExtensions builds editors and
        /// reads DataBasePath, which is set in between.
        /// </summary>
        public CrossFrameForcesReport(string dataBasePath, int anaType)
        {
            InitializeComponent();
            this.DataBasePath = dataBasePath;
            m_AnalysisType = anaType;
            m_LoadRow = 0;
            InitializeExtensions();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a table from the rows of an SQLite query
        /// </summary>
        private DataTable CreateTableFromDAORecordset(string select, bool haveForces)
        {
            // The connection is opened on the given path, and the reader is walked forward only
            // once.
            SQLiteConnection mDbConn = SQLiteUtils.GetDbConnection(DataBasePath);
            SQLiteCommand mDbCmd = new SQLiteCommand(select, mDbConn);
            SQLiteDataReader mDataReader = mDbCmd.ExecuteReader();

            DataTable dt = new DataTable();

            // Named force columns are used only when the reader has exactly the nine fields of the
            // force query; otherwise every column keeps the name the reader gives it.
            bool failsafe = haveForces;

            // The force query joins GirderMaster twice, so two of its columns share the name
            // GirderGroup and two share GirderName; a DataTable cannot hold duplicate column
            // names.
            if (haveForces && mDataReader.FieldCount != 9)
            {
                failsafe = false;
            }


            // With named columns, indexes 0 to 3 get the distinct names bound in
            // DetailReport1_BeforePrint, index 4 is typed Int32, and 5 to 8 keep the reader's
            // names but are typed Double. The branch i > 0 is reached only for indexes 5 and
            // above, because 0 to 4 are handled first.
            for (int i = 0; i < mDataReader.FieldCount; i++)
            {
                if (failsafe && i == 0)
                {
                    dt.Columns.Add("LeftMemberGroup");
                }
                else if (failsafe && i == 1)
                {
                    dt.Columns.Add("LeftMemberName");
                }
                else if (failsafe && i == 2)
                {
                    dt.Columns.Add("RightMemberGroup");
                }
                else if (failsafe && i == 3)
                {
                    dt.Columns.Add("RightMemberName");
                }
                else if (failsafe && i == 4)
                {
                    //integer cross-frame id
                    dt.Columns.Add(mDataReader.GetName(i), System.Type.GetType("System.Int32"));
                }
                else if (failsafe && i > 0)
                {
                    //double for everthing else besides the first 5 column headers
                    dt.Columns.Add(mDataReader.GetName(i), System.Type.GetType("System.Double"));
                }
                else
                {
                    dt.Columns.Add(mDataReader.GetName(i));
                }   
            }
            // One buffer, sized to the table's column count, is refilled for each record before it
            // is added as a new row.
            object[] row = new object[dt.Columns.Count];
            while (mDataReader.Read())
            {
                // The unit conversion goes by position alone. Indexes 5 and 7 are the Fy columns
                // and 6 and 8 are the Mz columns of the force query. For example, 2.0 at index 5
                // is stored as 2.0 * MetricConversion.KIPTOKN.
                if (haveForces && isMetric) //if it has forces, and it isn't using english units
                {
                    for (int i = 0; i < mDataReader.FieldCount; i++)
                    {
                        if (i == 5 || i == 7)
                        {
                            //convert fy to kN
                            row[i] = Convert.ToDouble(mDataReader[i]) * MetricConversion.KIPTOKN;
                        }
                        else if (i == 6 || i == 8)
                        {
                            //convert mz to kN-m
                            row[i] = Convert.ToDouble(mDataReader[i]) * MetricConversion.KIPFTOKNM;
                        }
                        else
                        {
                            row[i] = mDataReader[i];
                        }
                    }
                    dt.Rows.Add(row);
                }
                else
                {
                    for (int i = 0; i < mDataReader.FieldCount; i++)
                    {
                        row[i] = mDataReader[i];
                    }
                    dt.Rows.Add(row);
                }
            }
            mDbConn.Close();
            return dt;
        }

        /// <summary>
        /// Makes the datasets before the report begins getting datamember
        /// </summary>
        private void CrossFrameForcesReport_BeforePrint(object sender, PrintEventArgs e)
        {
            #region Write XML Database to DataSet
            
            // CreateDBFilterString turns the editors' comma-separated text into a quoted SQL list.
            // For example, "S1, S2" becomes "'S1', 'S2'", and empty text or [ALL] becomes "".
            string stageParameters = CreateDBFilterString(stageEditor.Text);
            string loadParameters = CreateDBFilterString(loadEditor.Text);

            var frameQry = @"SELECT lm.LoadName, ltm.LoadTypeName, lm.LoadID FROM LoadMaster lm, LoadTypeMaster ltm, StageMaster sm WHERE lm.LoadTypeID = ltm.LoadTypeID AND lm.StageID = sm.StageID";
            // When both stages and loads are chosen, only the load filter is added. The load
            // editor's items were already limited to the chosen stages, so the stage list would
            // add nothing. A stage filter alone limits the query to loads in those stages.
            if (!string.IsNullOrEmpty(stageParameters) && stageParameters != "[ALL]" )
            {
                if (!string.IsNullOrEmpty(loadParameters) && loadParameters != "[ALL]" )
                {
                    frameQry += " AND lm.LoadName IN (" + loadParameters + ")";
                }
                else
                {
                    frameQry += " AND sm.StageName IN (" + stageParameters + ")";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(loadParameters) && loadParameters != "[ALL]" )
                {
                    frameQry += " AND lm.LoadName IN (" + loadParameters + ")";
                }
            }
            // Loads with LoadTypeID 5, 6 or 9, or with Accumulation 1, are left out.
            // FillLoadLookupList applies the same conditions, so the loads offered in the editor
            // match the loads printed.
            frameQry += " AND lm.LoadTypeID <> 5" +
                        " AND lm.LoadTypeID <> 6" + 
                        " AND lm.LoadTypeID <> 9" +
                        " AND lm.Accumulation <> 1";

            DataTable dt = CreateTableFromDAORecordset(frameQry,false);
            this.m_LoadDataSet = new DataSet("LoadCases");
            m_LoadDataSet.Tables.Add(dt);
            // This resets the load cursor so that the force fetches in
            // DetailReport_DataSourceRowChanged start again from the first load row.
            m_LoadRow = 0;

            SetupHeaderUnitInformation();
            SetupHeaderInformation();

            #endregion
        }

        /// <summary>
        /// Clearing the nested band's source first means that no force data is left from an earlier
        /// pass if no load table exists.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, PrintEventArgs e)
        {
            DetailReport1.DataSource = null;

            if (m_LoadDataSet == null || m_LoadDataSet.Tables.Count == 0)
                return;

            DetailReport.DataSource = (DataSet)m_LoadDataSet;
            DetailReport.DataMember = m_LoadDataSet.Tables[0].ToString();
            // These bindings show each load row's type and name in the section heading above its
            // forces.
            this.xrCFForceLoadType.DataBindings.Add("Text", m_LoadDataSet, m_LoadDataSet.Tables[0].Columns["LoadTypeName"].ToString());
            this.xrCFForceLoadName.DataBindings.Add("Text", m_LoadDataSet, m_LoadDataSet.Tables[0].Columns["LoadName"].ToString());
        }

        private void DetailReport_DataSourceRowChanged(object sender, DataSourceRowEventArgs e)
        {
            if (m_LoadDataSet == null || m_LoadDataSet.Tables.Count == 0)
            {
                return;
            }
            // No more loads are fetched once the cursor has passed the last row of the load table.
            if (m_LoadDataSet.Tables[0].Rows.Count == 0 || m_LoadDataSet.Tables[0].Rows.Count <= m_LoadRow)
            {
                return;
            }

            // The row is read and the cursor advanced in one step. This works only because the
            // row-change events arrive in table order, one for each row. Convert.ToInt16 throws
            // OverflowException for IDs above 32767.
            var loadID = Convert.ToInt16(m_LoadDataSet.Tables[0].Rows[m_LoadRow++]["LoadID"]);


            #region Write XML Database to DataSet

            // A LoadID of -1 clears the force tables, so DetailReport1_BeforePrint finds no table
            // and prints no forces for that load.
            if (loadID == -1)
            {
                if (m_ForceDataSet != null)
                    m_ForceDataSet.Tables.Clear();

                return;
            }

            // Each bay joins its left and right member to GirderMaster, giving the group and name
            // of both girders framed by a cross-frame. The nine columns selected here match the
            // layout expected by CreateTableFromDAORecordset.
            string forcesTableQry = "SELECT gm.GirderGroup, gm.GirderName, gm2.GirderGroup, gm2.GirderName, cff.CrossFrameID, cff.FyStart, cff.Mzstart, cff.FyEnd, cff.MzEnd FROM " +
                                    "CrossFrameForces cff, GirderMaster gm, GirderMaster gm2, CrossFrameMaster cfm, BayMaster bm WHERE cff.CrossFrameID = cfm.ID AND " +
                                    "cfm.BayID = bm.ID AND bm.LeftMemberID = gm.GirderID AND bm.RightMemberID = gm2.GirderID AND cff.LoadID = " + loadID.ToString();  //gets all the cross-frame forces

            #region Filters
            
            // A group is kept only when both girders of the bay belong to it, so a cross-frame
            // that spans two groups drops out.
            string groupParameters = CreateDBFilterString(groupEditor.Text);
            if (!string.IsNullOrEmpty(groupParameters) && groupParameters != "[ALL]" )
            {
                forcesTableQry += " AND gm.GirderGroup = " + groupParameters +
                                  " AND gm2.GirderGroup = " + groupParameters;
            }

            #endregion

            // A new data set replaces the previous load's data set, so the nested band binds only
            // the current load's forces.
            DataTable dt = CreateTableFromDAORecordset(forcesTableQry, true);
            this.m_ForceDataSet = new DataSet("CFForces");
            m_ForceDataSet.Tables.Add(dt);
            #endregion
        }

        /// <summary>
        /// This runs for each load section. It rebinds to the data set that DataSourceRowChanged
        /// has just built, and prints nothing when that load has no force rows.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, PrintEventArgs e)
        {
            DetailReport1.DataSource = null;

            if (m_ForceDataSet == null || m_ForceDataSet.Tables.Count == 0 || m_ForceDataSet.Tables[0].Rows.Count == 0)
                return;

            DetailReport1.DataSource = (DataSet)m_ForceDataSet;
            DetailReport1.DataMember = m_ForceDataSet.Tables[0].ToString();

            // Tag holds the girder group and Text holds the girder name. xrCFGirder_BeforePrint
            // later joins the two for display.
            this.xrCFGirderIDLeft.DataBindings.Add("Tag", m_ForceDataSet, m_ForceDataSet.Tables[0].Columns["LeftMemberGroup"].ToString());
            this.xrCFGirderIDRight.DataBindings.Add("Tag", m_ForceDataSet, m_ForceDataSet.Tables[0].Columns["RightMemberGroup"].ToString());
            this.xrCFGirderIDLeft.DataBindings.Add("Text", m_ForceDataSet, m_ForceDataSet.Tables[0].Columns["LeftMemberName"].ToString());
            this.xrCFGirderIDRight.DataBindings.Add("Text", m_ForceDataSet, m_ForceDataSet.Tables[0].Columns["RightMemberName"].ToString());

            this.xrCFID.DataBindings.Add("Text", m_ForceDataSet, m_ForceDataSet.Tables[0].Columns["CrossFrameID"].ToString());
            // The pattern gives at least one integer digit and exactly two decimals: 3.14159
            // prints as 3.14 and 0.5 as 0.50.
            this.xrCFFyLeft.DataBindings.Add("Text", m_ForceDataSet, m_ForceDataSet.Tables[0].Columns["FyStart"].ToString(), "{0:#0.00}");
            this.xrCFMzLeft.DataBindings.Add("Text", m_ForceDataSet, m_ForceDataSet.Tables[0].Columns["MzStart"].ToString(), "{0:#0.00}");
            this.xrCFFyRight.DataBindings.Add("Text", m_ForceDataSet, m_ForceDataSet.Tables[0].Columns["FyEnd"].ToString(), "{0:#0.00}");
            this.xrCFMzRight.DataBindings.Add("Text", m_ForceDataSet, m_ForceDataSet.Tables[0].Columns["MzEnd"].ToString(), "{0:#0.00}");
        }

        /// <summary>
        /// Shared by the left and right girder cells. Group "A" and name "G1" print as "A G1", and
        /// a null Tag leaves just a leading space before the name.
        /// </summary>
        private void xrCFGirder_BeforePrint(object sender, PrintEventArgs e)
        {
            ((XRTableCell)sender).Text = ((XRTableCell)sender).Tag + " " + ((XRTableCell)sender).Text;
        }

        /// <summary>
        /// If the query fails, the error is shown in a message box and the list keeps any groups
        /// read before the failure.
        /// </summary>
        private void FillGroupLookupList()
        {
            groupLookupList.Clear();
            try
            {
                var memberQry = "SELECT DISTINCT gm.GirderGroup FROM GirderMaster gm";

                SQLiteConnection mDbConn = SQLiteUtils.GetDbConnection(DataBasePath);
                SQLiteCommand mDbCmd = new SQLiteCommand(memberQry, mDbConn);
                SQLiteDataReader mDataReader = mDbCmd.ExecuteReader();

                // Numbers start at 1 and serve as the editor's GroupNo value member.
                int i = 1;
                while (mDataReader.Read())
                {
                    groupLookupList.Add(new GroupObject(i++, mDataReader["GirderGroup"].ToString()));
                }

                mDbConn.Close();
            }
            catch (Exception ex)
            {
                ManagedMessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void FillStageLookupList()
        {
            stageLookupList.Clear();
            try
            {
                // Ordering by StageID keeps the stage list in the project's stage order rather
                // than alphabetical order.
                var stageQry = "SELECT sm.StageName FROM StageMaster sm" +
                               " ORDER BY sm.StageID ASC";

                SQLiteConnection mDbConn = SQLiteUtils.GetDbConnection(DataBasePath);
                SQLiteCommand mDbCmd = new SQLiteCommand(stageQry, mDbConn);
                SQLiteDataReader mDataReader = mDbCmd.ExecuteReader();

                int i = 1;
                while (mDataReader.Read())
                {
                    stageLookupList.Add(new StageObject(i++, mDataReader["StageName"].ToString()));
                    
                }

                mDbConn.Close();
            }
            catch (Exception ex)
            {
                ManagedMessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        /// <summary>
        /// stageFilter is a quoted list from CreateDBFilterString. Without a filter, the query has
        /// no join condition with StageMaster.
        /// </summary>
        private void FillLoadLookupList(string stageFilter)
        {
            loadLookupList.Clear();
            try
            {
                var loadQry = "SELECT lm.LoadName FROM LoadMaster lm, StageMaster sm";
                loadQry += " WHERE lm.LoadTypeID <> 5" +
                           " AND lm.LoadTypeID <> 6" +
                           " AND lm.LoadTypeID <> 9" +
                           " AND lm.Accumulation <> 1";
                // With no stage filter, LoadMaster and StageMaster form a cross product, so each
                // load name is repeated once for each stage. This is why the results are
                // de-duplicated below.
                if (!string.IsNullOrEmpty(stageFilter))
                {
                    loadQry += " AND lm.StageID = sm.StageID AND sm.StageName IN (" + stageFilter + ")";
                }
                loadQry += " ORDER BY lm.LoadID ASC";

                SQLiteConnection mDbConn = SQLiteUtils.GetDbConnection(DataBasePath);
                SQLiteCommand mDbCmd = new SQLiteCommand(loadQry, mDbConn);
                SQLiteDataReader mDataReader = mDbCmd.ExecuteReader();

                int i = 1;
                var list = new List<LoadObject>();
                while (mDataReader.Read())
                {
                    list.Add(new LoadObject(i++, mDataReader["LoadName"].ToString()));
                }

                // LoadComparer decides which entries count as duplicates. The survivors are then
                // renumbered from 1, so LoadNo values have no gaps.
                var _list = list.Distinct(new LoadComparer());
                i = 1;

                foreach (var _item in _list)
                {
                    loadLookupList.Add(new LoadObject(i++, _item.LoadName));
                }

                mDbConn.Close();
            }
            catch (Exception ex)
            {
                ManagedMessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }




        #endregion

        #region Report Parameters Extensions

        /// <summary>
        /// Each editor's lookup list is filled before it becomes the editor's DataSource. The load
        /// editor starts with every eligible load, and a stage change then narrows it.
        /// </summary>
        protected virtual void InitializeExtensions()
        {
            groupEditor = new DevExpress.XtraEditors.LookUpEdit();
            FillGroupLookupList();
            groupEditor.Properties.DataSource = groupLookupList;
            groupEditor.Properties.DisplayMember = "GroupName";
            groupEditor.Properties.ValueMember = "GroupNo";
            groupEditor.Properties.Columns.Clear();
            groupEditor.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GroupName", 200, "Group Name"));
            // When nothing is selected the editor text is "[ALL]". CreateDBFilterString and the
            // query builders treat that text the same as empty, so no filter is applied.
            groupEditor.Properties.NullText = "[ALL]";
            groupEditor.Properties.DropDownRows = 10;

            stageEditor = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            FillStageLookupList();
            stageEditor.Properties.DataSource = stageLookupList;
            stageEditor.Properties.DisplayMember = "StageName";
            stageEditor.Properties.ValueMember = "StageNo";
            stageEditor.Properties.NullText = "[ALL]";
            stageEditor.Properties.DropDownRows = 20;
            // With buffered firing and zero delay, the load list is rebuilt as soon as the checked
            // stages change.
            stageEditor.EditValueChanged += new EventHandler(CrossFrameForcesReport_StageEditValueChanged);
            stageEditor.Properties.EditValueChangedDelay = 0;
            stageEditor.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;

            loadEditor = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            FillLoadLookupList("");
            loadEditor.Properties.DataSource = loadLookupList;
            loadEditor.Properties.DisplayMember = "LoadName";
            loadEditor.Properties.ValueMember = "LoadNo";
            loadEditor.Properties.NullText = "[ALL]";
            loadEditor.Properties.DropDownRows = 20;
        }

        /// <summary>
        /// The indexes follow the order in which the parameters were added in InitializeComponent:
        /// group, stage, load. Resetting each value to DBNull means the editors open on [ALL] at
        /// every request.
        /// </summary>
        private void CrossFrameForcesReport_ParametersRequestBeforeShow(object sender, DevExpress.XtraReports.Parameters.ParametersRequestEventArgs e)
        {
            e.ParametersInformation[0].Editor = this.groupEditor;
            e.ParametersInformation[0].Parameter.Value = DBNull.Value;
            e.ParametersInformation[1].Editor = this.stageEditor;
            e.ParametersInformation[1].Parameter.Value = DBNull.Value;
            e.ParametersInformation[2].Editor = this.loadEditor;
            e.ParametersInformation[2].Parameter.Value = DBNull.Value;
        }

        /// <summary>
        /// When the stage text is empty or [ALL], nothing happens, so the load items keep the
        /// restriction from the last stage choice.
        /// </summary>
        private void CrossFrameForcesReport_StageEditValueChanged(object sender, EventArgs e)
        {
            var parameterText = stageEditor.Text;
            if (!string.IsNullOrEmpty(parameterText) && parameterText != "[ALL]" )
            {
                string stageFilter = CreateDBFilterString(parameterText);
                FillLoadLookupList(stageFilter);

                //Set the load options to the new stage Loads
                this.loadEditor.Properties.Items.Clear();
                foreach (var load in loadLookupList)
                {
                    this.loadEditor.Properties.Items.Add(load.LoadNo, load.LoadName, CheckState.Unchecked, true);
                }
                //Reset the load selection parameter value
                this.paramLoadSelection.Value = DBNull.Value;
            }
        }


        /// <summary>
        /// Text is split on commas and each part is trimmed. Single quotes are doubled, and each
        /// part is quoted and joined. For example, "A, B's" becomes "'A', 'B''s'". A name that
        /// itself contains a comma is split into two entries.
        /// </summary>
        private string CreateDBFilterString(string parameterText)
        {
            string dbFilter = "";
            if (!string.IsNullOrEmpty(parameterText) && parameterText != "[ALL]" )
            {
                string[] parameters = parameterText.Split(',');
                foreach (var param in parameters)
                {
                    string _param = param.Trim().Replace("'", "''");
                    dbFilter += "'" + _param + "', ";
                }
                // Each part adds ", " after itself, so the last two characters are dropped. The
                // list is never empty at this point, because Split always returns at least one
                // element.
                dbFilter = dbFilter.Remove(dbFilter.Length - 2);   //remove trailing ", " characters
            }
            return dbFilter;
        }

        #endregion

        #region Data Filter Classes

        /// <summary>
        /// The date and time are taken once per print. A null ProjectPath leaves the file-name cell
        /// empty, because Path.GetFileName returns null for it.
        /// </summary>
        private void SetupHeaderInformation()
        {
            DateTime now = System.DateTime.Now;

            xrHeaderDate.Text = now.ToShortDateString();
            xrHeaderTime.Text = now.ToShortTimeString();
            xrHeaderFileName.Text = System.IO.Path.GetFileName(this.ProjectPath); ;
            xrHeaderVersion.Text = this.ProjectVersion;
            xrHeaderApplication.Text = ApplicationName + " [" + DesignCode + "]";
        }

        /// <summary>
        /// Only metric changes the unit labels; otherwise the kip and kip-ft text set in the
        /// designer stays. This matches the conversion in CreateTableFromDAORecordset, which runs
        /// only for metric.
        /// </summary>
        private void SetupHeaderUnitInformation()
        {
            if (isMetric)
            {
                xrTableCell7.Text = "Mz (kN-m)";
                xrTableCell5.Text = "Fy (kN)";
                xrTableCell10.Text = "Mz (kN-m)";
                xrTableCell9.Text = "Fy (kN)";
            }
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Detail prints the title once. DetailReport repeats Detail1 for each load-case row, and
        /// its nested DetailReport1 prints one table row per cross-frame under GroupHeader1, which
        /// repeats on every page. Both detail reports skip printing when their data source is
        /// empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrCFForceLoadName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCFForceLoadType = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCFID = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFGirderIDLeft = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFMzLeft = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFFyLeft = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFMzRight = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFFyRight = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFGirderIDRight = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.paramGroupSelection = new DevExpress.XtraReports.Parameters.Parameter();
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
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1});
            this.Detail.HeightF = 43.75F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(627F, 43.75F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Cross-Frame Forces";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.DetailReport1});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            this.DetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.DetailReport_DataSourceRowChanged);
            this.DetailReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport_BeforePrint);
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCFForceLoadName,
            this.xrCFForceLoadType});
            this.Detail1.HeightF = 33.41662F;
            this.Detail1.Name = "Detail1";
            // 
            // xrCFForceLoadName
            // 
            this.xrCFForceLoadName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCFForceLoadName.LocationFloat = new DevExpress.Utils.PointFloat(237F, 0F);
            this.xrCFForceLoadName.Name = "xrCFForceLoadName";
            this.xrCFForceLoadName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCFForceLoadName.SizeF = new System.Drawing.SizeF(390F, 33.41662F);
            this.xrCFForceLoadName.StylePriority.UseFont = false;
            this.xrCFForceLoadName.StylePriority.UseTextAlignment = false;
            this.xrCFForceLoadName.Text = "Load Case Name";
            this.xrCFForceLoadName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCFForceLoadType
            // 
            this.xrCFForceLoadType.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCFForceLoadType.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCFForceLoadType.Name = "xrCFForceLoadType";
            this.xrCFForceLoadType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCFForceLoadType.SizeF = new System.Drawing.SizeF(230F, 33.41662F);
            this.xrCFForceLoadType.StylePriority.UseFont = false;
            this.xrCFForceLoadType.StylePriority.UseTextAlignment = false;
            this.xrCFForceLoadType.Text = "Load Case Type";
            this.xrCFForceLoadType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.GroupHeader1});
            this.DetailReport1.Level = 0;
            this.DetailReport1.Name = "DetailReport1";
            this.DetailReport1.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport1_BeforePrint);
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail2.HeightF = 25F;
            this.Detail2.Name = "Detail2";
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable2.SizeF = new System.Drawing.SizeF(627F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCFID,
            this.xrCFGirderIDLeft,
            this.xrCFMzLeft,
            this.xrCFFyLeft,
            this.xrCFMzRight,
            this.xrCFFyRight,
            this.xrCFGirderIDRight});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrCFID
            // 
            this.xrCFID.Name = "xrCFID";
            this.xrCFID.Weight = 0.22488038277511957D;
            // 
            // xrCFGirderIDLeft
            // 
            this.xrCFGirderIDLeft.Name = "xrCFGirderIDLeft";
            this.xrCFGirderIDLeft.Weight = 0.430622009569378D;
            this.xrCFGirderIDLeft.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCFGirder_BeforePrint);
            // 
            // xrCFMzLeft
            // 
            this.xrCFMzLeft.Name = "xrCFMzLeft";
            this.xrCFMzLeft.Weight = 0.47846889952153115D;
            // 
            // xrCFFyLeft
            // 
            this.xrCFFyLeft.Name = "xrCFFyLeft";
            this.xrCFFyLeft.Weight = 0.4784688995215311D;
            // 
            // xrCFMzRight
            // 
            this.xrCFMzRight.Name = "xrCFMzRight";
            this.xrCFMzRight.Weight = 0.47846889952153104D;
            // 
            // xrCFFyRight
            // 
            this.xrCFFyRight.Name = "xrCFFyRight";
            this.xrCFFyRight.Weight = 0.4784688995215311D;
            // 
            // xrCFGirderIDRight
            // 
            this.xrCFGirderIDRight.Name = "xrCFGirderIDRight";
            this.xrCFGirderIDRight.Weight = 0.43062200956937796D;
            this.xrCFGirderIDRight.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCFGirder_BeforePrint);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.GroupHeader1.HeightF = 50F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrTable1
            // 
            this.xrTable1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2});
            this.xrTable1.SizeF = new System.Drawing.SizeF(627F, 50F);
            this.xrTable1.StylePriority.UseBackColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Cross";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell1.Weight = 0.2248803827751196D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "Left";
            this.xrTableCell2.Weight = 1.38755980861244D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Right";
            this.xrTableCell3.Weight = 1.38755980861244D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell8,
            this.xrTableCell7,
            this.xrTableCell5,
            this.xrTableCell10,
            this.xrTableCell9,
            this.xrTableCell6});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "Frame";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell4.Weight = 0.2248803827751196D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "Girder";
            this.xrTableCell8.Weight = 0.43062200956937796D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "Mz (kip-ft)";
            this.xrTableCell7.Weight = 0.47846889952153104D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Fy (kip)";
            this.xrTableCell5.Weight = 0.47846889952153104D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "Mz (kip-ft)";
            this.xrTableCell10.Weight = 0.47846889952153104D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "Fy (kip)";
            this.xrTableCell9.Weight = 0.47846889952153104D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "Girder";
            this.xrTableCell6.Weight = 0.430622009569378D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.HeightF = 42.70833F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(627F, 23F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // paramGroupSelection
            // 
            this.paramGroupSelection.Description = "Group:";
            this.paramGroupSelection.Name = "paramGroupSelection";
            this.paramGroupSelection.Value = "[ALL]";
            // 
            // paramStageSelection
            // 
            this.paramStageSelection.Description = "Stage:";
            this.paramStageSelection.Name = "paramStageSelection";
            this.paramStageSelection.Value = "[ALL]";
            // 
            // paramLoadSelection
            // 
            this.paramLoadSelection.Description = "Load Case:";
            this.paramLoadSelection.Name = "paramLoadSelection";
            this.paramLoadSelection.Value = "[ALL]";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.PageHeader.HeightF = 75F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable4
            // 
            this.xrTable4.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTable4.BorderColor = System.Drawing.Color.DarkOliveGreen;
            this.xrTable4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5});
            this.xrTable4.SizeF = new System.Drawing.SizeF(627F, 50F);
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
            this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.xrHeaderApplication.Name = "xrHeaderApplication";
            this.xrHeaderApplication.StylePriority.UseBorders = false;
            this.xrHeaderApplication.StylePriority.UseTextAlignment = false;
            this.xrHeaderApplication.Text = "Bentley LEAP Bridge Steel [AASHTO LRFD Specifications]";
            this.xrHeaderApplication.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderApplication.Weight = 2.0684993220180434D;
            // 
            // xrHeaderVersion
            // 
            this.xrHeaderVersion.Name = "xrHeaderVersion";
            this.xrHeaderVersion.StylePriority.UseTextAlignment = false;
            this.xrHeaderVersion.Text = "---";
            this.xrHeaderVersion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderVersion.Weight = 0.44597707330035935D;
            // 
            // CrossFrameForcesReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DetailReport,
            this.PageFooter,
            this.PageHeader});
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramGroupSelection,
            this.paramStageSelection,
            this.paramLoadSelection});
            this.Version = "11.2";
            this.ParametersRequestBeforeShow += new System.EventHandler<DevExpress.XtraReports.Parameters.ParametersRequestEventArgs>(this.CrossFrameForcesReport_ParametersRequestBeforeShow);
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.CrossFrameForcesReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
