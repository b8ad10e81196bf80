/*
 * Builds a nested fatigue report from a SQLite project database: girders, then load combinations
 * within each girder, then per-node fatigue rows for each girder and combination pair. The
 * constructor registers a parameter-panel extension with group, member and combination parameters,
 * and embeds a WMF picture in one table cell. The report's BeforePrint queries girders, filtered
 * by the group and member parameters. DetailReport1 binds those girders, and each girder row
 * change re-queries the combinations. DetailReport2 binds the combinations, and each combination
 * row change loads fatigue rows into m_FatigueDataSet. Two integer cursors, m_GirderRow and
 * m_CombinationRow, shadow the bands' own row positions, so the handlers depend on the order in
 * which the report engine fires these events.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Extensions;
using DevExpress.XtraReports.UI;
using LBSExReports.FilterReportExtension;
using Microsoft.Win32;
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace LBSExReports
{
    public partial class FatigueTubReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Girder rows (GirderName, GirderGroup, GirderID) from the report's BeforePrint;
        /// DetailReport2_DataSourceRowChanged reads the current girder by index m_GirderRow.
        /// </summary>
        private DataSet m_GirdersDataSet;
        /// <summary>
        /// One table of CombinationName and CombinationID, rebuilt on every girder row change of
        /// DetailReport1.
        /// </summary>
        private DataSet m_CombinationsDataSet;
        /// <summary>
        /// Replaced with a new DataSet for each girder/combination pair; its tables are cleared
        /// instead when either ID read is -1.
        /// </summary>
        private DataSet m_FatigueDataSet;
        private int m_AnalysisType;
        /// <summary>
        /// Index of the current girder row; reset to 0 in the constructor and in BeforePrint, and
        /// advanced by one after DetailReport2 prints.
        /// </summary>
        private int m_GirderRow;
        /// <summary>
        /// Index of the next combination row to load; post-incremented on each DetailReport2 row
        /// change and reset to 0 whenever the combination table is rebuilt.
        /// </summary>
        private int m_CombinationRow;

        /// <summary>
        /// The container and the bands, labels, tables and cells below are assigned by
        /// InitializeComponent, which the constructor calls before using any of them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel7;
        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private XRLabel xrLabel12;
        private XRLabel xrFCGroup;
        private XRLabel xrFCMember;
        private DetailReportBand DetailReport2;
        private DetailBand Detail3;
        private XRLabel xrLabel13;
        private XRLabel xrFCCombName;
        private DetailReportBand DetailReport3;
        private DetailBand Detail4;
        private XRTable xrTable4;
        private XRTableRow xrTableRow16;
        private XRTableCell xrFCPOI;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell101;
        private XRTableCell xrF_TFlg_Web_Detail;
        private XRTableCell xrF_TFlg_Web_LL;
        private XRTableCell xrF_TFlg_Web_Lambda;
        private XRTableCell xrF_TFlg_Web_Df;
        private XRTableCell xrF_TFlg_Web_Dfn;
        private XRTableCell xrF_TFlg_Web_Ratio;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell108;
        private XRTableCell xrF_BFlg_Web_Detail;
        private XRTableCell xrF_BFlg_Web_LL;
        private XRTableCell xrF_BFlg_Web_Lambda;
        private XRTableCell xrF_BFlg_Web_Df;
        private XRTableCell xrF_BFlg_Web_Dfn;
        private XRTableCell xrF_BFlg_Web_Ratio;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell115;
        private XRTableCell xrF_TCover_Flg_Detail;
        private XRTableCell xrF_TCover_Flg_LL;
        private XRTableCell xrF_TCover_Flg_Lambda;
        private XRTableCell xrF_TCover_Flg_Df;
        private XRTableCell xrF_TCover_Flg_Dfn;
        private XRTableCell xrF_TCover_Flg_Ratio;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell122;
        private XRTableCell xrF_BCover_Flg_Detail;
        private XRTableCell xrF_BCover_Flg_LL;
        private XRTableCell xrF_BCover_Flg_Lambda;
        private XRTableCell xrF_BCover_Flg_Df;
        private XRTableCell xrF_BCover_Flg_Dfn;
        private XRTableCell xrF_BCover_Flg_Ratio;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell129;
        private XRTableCell xrF_TCover_Term_Detail;
        private XRTableCell xrF_TCover_Term_LL;
        private XRTableCell xrF_TCover_Term_Lambda;
        private XRTableCell xrF_TCover_Term_Df;
        private XRTableCell xrF_TCover_Term_Dfn;
        private XRTableCell xrF_TCover_Term_Ratio;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell136;
        private XRTableCell xrF_BCover_Term_Detail;
        private XRTableCell xrF_BCover_Term_LL;
        private XRTableCell xrF_BCover_Term_Lambda;
        private XRTableCell xrF_BCover_Term_Df;
        private XRTableCell xrF_BCover_Term_Dfn;
        private XRTableCell xrF_BCover_Term_Ratio;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell143;
        private XRTableCell xrF_Shear_Conn_Detail;
        private XRTableCell xrF_Shear_Conn_LL;
        private XRTableCell xrF_Shear_Conn_Lambda;
        private XRTableCell xrF_Shear_Conn_Df;
        private XRTableCell xrF_Shear_Conn_Dfn;
        private XRTableCell xrF_Shear_Conn_Ratio;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell150;
        private XRTableCell xrF_TXFrame_Conn_Detail;
        private XRTableCell xrF_TXFrame_Conn_LL;
        private XRTableCell xrF_TXFrame_Conn_Lambda;
        private XRTableCell xrF_TXFrame_Conn_Df;
        private XRTableCell xrF_TXFrame_Conn_Dfn;
        private XRTableCell xrF_TXFrame_Conn_Ratio;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell157;
        private XRTableCell xrF_BXFrame_Conn_Detail;
        private XRTableCell xrF_BXFrame_Conn_LL;
        private XRTableCell xrF_BXFrame_Conn_Lambda;
        private XRTableCell xrF_BXFrame_Conn_Df;
        private XRTableCell xrF_BXFrame_Conn_Dfn;
        private XRTableCell xrF_BXFrame_Conn_Ratio;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell164;
        private XRTableCell xrF_LStiff_Term_Detail;
        private XRTableCell xrF_LStiff_Term_LL;
        private XRTableCell xrF_LStiff_Term_Lambda;
        private XRTableCell xrF_LStiff_Term_Df;
        private XRTableCell xrF_LStiff_Term_Dfn;
        private XRTableCell xrF_LStiff_Term_Ratio;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell171;
        private XRTableCell xrF_TStiff_WebT_Detail;
        private XRTableCell xrF_TStiff_WebT_LL;
        private XRTableCell xrF_TStiff_WebT_Lambda;
        private XRTableCell xrF_TStiff_WebT_Df;
        private XRTableCell xrF_TStiff_WebT_Dfn;
        private XRTableCell xrF_TStiff_WebT_Ratio;
        private XRTableRow xrTableRow28;
        private XRTableCell xrTableCell178;
        private XRTableCell xrF_TStiff_WebB_Detail;
        private XRTableCell xrF_TStiff_WebB_LL;
        private XRTableCell xrF_TStiff_WebB_Lambda;
        private XRTableCell xrF_TStiff_WebB_Df;
        private XRTableCell xrF_TStiff_WebB_Dfn;
        private XRTableCell xrF_TStiff_WebB_Ratio;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo1;
        private XRTable xrTable6;
        private XRTableRow xrTableRow6;
        private XRTableCell xrF_610531_PR;
        private XRTableCell xrF_610531_R;
        private XRTable xrTable5;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell19;
        private XRTableCell xrF_610531_P1;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell21;
        private XRTableCell xrF_610531_P2;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell15;
        /// <summary>
        /// Receives the WMF picture box in the constructor when the image file exists next to the
        /// assembly.
        /// </summary>
        private XRTableCell xrF_610531_Image;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell18;
        private XRTable xrTable3;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell99;
        private PageHeaderBand PageHeader;
        private XRTable xrTable7;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell17;
        private XRTableCell xrHeaderDate;
        private XRTableCell xrHeaderFileName;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell20;
        private XRTableCell xrHeaderTime;
        private XRTableCell xrHeaderApplication;
        private XRTableCell xrHeaderVersion;
        private XRLabel xrLabel1;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell22;
        private XRTableCell xrF_TBWeb_TransBend_Detail;
        private XRTableCell xrF_TBWeb_TransBend_LL;
        private XRTableCell xrF_TBWeb_TransBend_Lambda;
        private XRTableCell xrF_TBWeb_TransBend_Df;
        private XRTableCell xrF_TBWeb_TransBend_Dfn;
        private XRTableCell xrF_TBWeb_TransBend_Ratio;

        /// <summary>
        /// Every SQLite query in this class and the registered parameter extension use this path,
        /// so the constructor sets it before InitializeExtensions runs.
        /// </summary>
        public String DataBasePath { get; set; }
        public String ProjectPath { get; set; }
        public String ProjectVersion { get; set; }
        public String DesignCode { get; set; }
        public String ApplicationName { get; set; }
        /// <summary>
        /// Forwarded to the fatigue table helper together with the index array in
        /// CreateFatigueTableFromDAORecordset; the girder and combination queries do not use it.
        /// </summary>
        public bool isMetric { get; set; }

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread that owns it.
        /// </summary>
        Timer timer = new Timer();

        /// <summary>
        /// Every 300 ms the timer raises Application.Idle. Each call adds another Tick handler, so
        /// after two calls every tick raises Idle twice.
        /// </summary>
        public void StartIdle()
        {
            timer.Interval = 300;
            timer.Tick += (o, s) => Application.RaiseIdle(EventArgs.Empty);
            timer.Start();
        }

        /// <summary>
        /// Constructor of the FatigueTubReport class
        /// </summary>
        /// <param name="dataBasePath">path of the database file used to determine the data source for the report</param>
        /// <param name="anaType">type of analysis - simple span or continuous</param>
        public FatigueTubReport(String dataBasePath, int anaType)
        {
            // Must run first because the lines below use xrTable2 and xrF_610531_Image, which it
            // creates.
            InitializeComponent();

            DataBasePath = dataBasePath;
            m_AnalysisType = anaType;

            // Registers the extension and adds the three selection parameters. It reads
            // DataBasePath, so the assignment above has to come first.
            InitializeExtensions();

            // Produces the assembly folder plus "Reports" and a trailing separator, for example
            // "<assemblyDir>\Reports\", so a bare file name can be appended with +.
            string assemblyDir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            assemblyDir = Path.Combine(assemblyDir, "Reports") + Path.DirectorySeparatorChar;

            // BeginInit and EndInit bracket the change so the table updates its layout once, after
            // the picture box has been added.
            xrTable2.BeginInit();
            ConvertCellToPictureBox(xrF_610531_Image, assemblyDir + "6.10.5.3-1.wmf");
            xrTable2.EndInit();

            // Starts both cursors at the first row. BeforePrint resets them again, so repeated
            // prints also start at the first row.
            m_GirderRow = 0;
            m_CombinationRow = 0;
        }

        /// <summary>
        /// Converts a table cell to a picture box.
        /// </summary>
        /// <param name="cell">XRTableCell</param>
        /// <param name="path">the path of the resource to be loaded</param>
        private void ConvertCellToPictureBox(XRTableCell cell, string path)
        {
            // When the cell cannot hold child controls or the file is missing, the method returns
            // and the cell is left unchanged, with no error raised.
            if (cell.CanHaveChildren)
                if (File.Exists(path))
                {
                    // Loads the Windows metafile from disk. The picture box then holds this
                    // Metafile as its Image.
                    Metafile wmf = new Metafile(path);
                    cell.Controls.Add(CreatePictureBoxFromResource(wmf, cell.SizeF));
                }
        }

        /// <summary>
        /// Creates a picture box.
        /// </summary>
        /// <param name="wmf">Metafile</param>
        /// <param name="size">SizeF</param>
        /// <returns>XRPictureBox</returns>
        private XRPictureBox CreatePictureBoxFromResource(Metafile wmf, SizeF size)
        {
            // The picture box takes the cell's size. Squeeze scales an image larger than the box
            // down proportionally and leaves a smaller one at its own size.
            XRPictureBox pb = new XRPictureBox();
            pb.SizeF = size;
            pb.Image = wmf;
            pb.Sizing = ImageSizeMode.Squeeze;
            return pb;
        }

        /// <summary>
        /// Initializes include Extensions.
        /// </summary>
        protected virtual void InitializeExtensions()
        {
            // Register the Extension, using a key to associate specific xtraReport with extension.
            ReportDesignExtension.RegisterExtension(new AggregateReportDesignExtension(DataBasePath, ELoadFilter.skipLiveLoad, ECombinationFilter.justFatigue,false,false),"AggregateSelectionExtension");
            // Assign the registered Extension to report. From this step on, the extension will appear on the Parameters Panel.
            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");

            {
                //  Group  //
                DevExpress.XtraReports.Parameters.Parameter paramGroupsObjects = new DevExpress.XtraReports.Parameters.Parameter();
                // This name is the key that the BeforePrint handlers use to read the selection
                // back from Parameters.
                paramGroupsObjects.Name = "paramGroupSelection";
                // The declared type is GroupObject, but BeforePrint casts a non-null Value to
                // long, so the extension has to store the selection as a long.
                paramGroupsObjects.Type = typeof(GroupObject);
                paramGroupsObjects.Description = "Group:";
                // Null means no group is chosen, and BeforePrint then builds the girder query
                // without a group condition.
                paramGroupsObjects.Value = null;
                Parameters.Add(paramGroupsObjects);
                // The report is associated with the same extension key again after each of the
                // first two parameters is added; the combination parameter is added without that
                // call.
                ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");
            }
            {
                //  Member  //
                DevExpress.XtraReports.Parameters.Parameter paramMembersObjects = new DevExpress.XtraReports.Parameters.Parameter();
                paramMembersObjects.Name = "paramMemberSelection";
                // FatigueReport_BeforePrint casts this Value to long[] and passes it to
                // MemberParameterTypeHandler.NamesOfKeys.
                paramMembersObjects.Type = typeof(MemberObject);
                paramMembersObjects.Description = "Member:";
                paramMembersObjects.Value = null;
                Parameters.Add(paramMembersObjects);
                ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");
            }
            {
                //  CombinationObject  //
                DevExpress.XtraReports.Parameters.Parameter paramCombinationObject = new DevExpress.XtraReports.Parameters.Parameter();
                // DetailReport1_DataSourceRowChanged reads this Value as long[]. When the
                // resulting list is empty, it falls back to combinations with CombinationTypeID 8.
                paramCombinationObject.Name = "paramCombinationSelection";
                paramCombinationObject.Type = typeof(CombinationObject);
                paramCombinationObject.Description = "Load Combination:";
                paramCombinationObject.Value = null;
                Parameters.Add(paramCombinationObject);
            }
        }

        /// <summary>
        /// Creates a table with information from a SQLite database.
        /// </summary>
        /// <param name="select">SELECT statement for a SQLite database</param>
        /// <returns>System.Data.DataTable</returns>
        private DataTable CreateFatigueTableFromDAORecordset(string select)
        {
            // The same fixed array is passed for every fatigue query. Its only caller here is
            // DetailReport2_DataSourceRowChanged, whose select lists NodeAlong followed by groups
            // of six columns.
            int[] types = new int[] {1,2,7,8,13,14,19,20,25,26,31,32,37,38,43,44,49,50,55,56,61,62,67,68,73,74};
            return SQLiteUtils.CreateTableFromSQLiteDb(this.DataBasePath, select, types, isMetric);
        }

        /// <summary>
        /// Handles the BeforePrint event.
        /// </summary>
        private void FatigueReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            //  Get group selection  //
            string groupName = "";
            // When a group is chosen, Value must be a boxed long; the unboxing cast below fails
            // for any other type.
            object paramValue = Parameters["paramGroupSelection"].Value;
            if (paramValue != null)
            {
                groupName = GroupParameterTypeHandler.NameOfValue((long)paramValue);
            }
            //  Get Member Selection  //
            string memberSelections = "";
            // The returned text goes between IN ( and ) exactly as returned, so it must already be
            // a valid SQL list. An empty result adds no member condition.
            memberSelections = MemberParameterTypeHandler.NamesOfKeys((long[])Parameters["paramMemberSelection"].Value);


            // Three cases. With a group and members, the query is WHERE GirderGroup = '<group>'
            // AND GirderName IN (<list>). With members only, it is WHERE GirderName IN (<list>).
            // With neither, every girder in GirderMaster is returned.
            string select = "SELECT gm.GirderName, gm.GirderGroup, gm.GirderID FROM GirderMaster gm";
            if (!string.IsNullOrEmpty(groupName))
            {
                // Single quotes are doubled for the SQL literal; for example, the group name A'1
                // becomes 'A''1'.
                select = select + " WHERE gm.GirderGroup = '" + groupName.Replace("'", "''") + "'";
                if (!string.IsNullOrEmpty(memberSelections))
                {
                    select = select + " AND gm.GirderName IN (" + memberSelections + ")";
                }
            }
            else if (!string.IsNullOrEmpty(memberSelections))
            {
                select = select + " WHERE gm.GirderName IN (" + memberSelections + ")";
            }

            // Unlike the fatigue query, this one calls the helper without the index array or the
            // isMetric flag.
            DataTable table = SQLiteUtils.CreateTableFromSQLiteDb(this.DataBasePath,select);

            m_GirdersDataSet = new DataSet("Girders");
            m_GirdersDataSet.Tables.Add(table);

            // Resets both cursors so a repeated print, such as after the parameters change, starts
            // again at the first girder and first combination.
            m_GirderRow = 0;
            m_CombinationRow = 0;

            // setup the header information
            //  header/footer
            SetupHeaderUnitInformation();

            // The header labels are filled after the girder data has been prepared, at the start
            // of each print.
            SetupHeaderInformation();
            
        }

        /// <summary>
        /// Handles the BeforePrint event of the subreport
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Returns without binding when the report's BeforePrint has not yet built the girder
            // DataSet.
            if (m_GirdersDataSet == null || m_GirdersDataSet.Tables.Count == 0)
            {
                return;
            }

            // Runs even when no girder matched, so the band never keeps the data source from an
            // earlier print.
            DetailReport1.DataSource = m_GirdersDataSet;
            // DataTable.ToString returns the table name, which is the DataMember the band needs to
            // find the table inside the DataSet.
            DetailReport1.DataMember = m_GirdersDataSet.Tables[0].ToString();

            // in order to bind to both labels...
			xrFCGroup.DataBindings.Add("Text", m_GirdersDataSet, m_GirdersDataSet.Tables[0].Columns["GirderGroup"].ToString());
			xrFCMember.DataBindings.Add("Text", m_GirdersDataSet, m_GirdersDataSet.Tables[0].Columns["GirderName"].ToString());
        }

        /// <summary>
        /// Handles the DataSourceRowChanged event of the subreport
        /// </summary>
        private void DetailReport1_DataSourceRowChanged(object sender, DataSourceRowEventArgs e)
        {
            // Runs each time DetailReport1 moves to a girder row. The combination query does not
            // depend on the girder, so each run rebuilds the same list and restarts the
            // combination cursor.
            object paramValue = Parameters["paramCombinationSelection"].Value;
            string combinationSelection = "";
            // The result is inserted inside IN ( ) as-is. An empty result selects the type-8
            // combinations below instead.
            combinationSelection = CombinationParameterTypeHandler.NamesOfKeys((long[])paramValue);

            string select = "SELECT lcm.CombinationName, lcm.CombinationID FROM CombinationMaster lcm";
            if (!string.IsNullOrEmpty(combinationSelection))
            {
                select = select + " WHERE lcm.CombinationName IN (" + combinationSelection + ")";
            }
            else
            {
                // With no explicit selection, only combinations whose CombinationTypeID is 8 are
                // listed.
                select = select + " WHERE lcm.CombinationTypeID = 8";
            }

            DataTable table = SQLiteUtils.CreateTableFromSQLiteDb(this.DataBasePath, select);

            m_CombinationsDataSet = new DataSet("LoadCombinations");
            m_CombinationsDataSet.Tables.Add(table);

            // The first DetailReport2 row change for this girder then reads combination row 0.
            m_CombinationRow = 0;
        }

        /// <summary>
        /// Handles the BeforePrint event of the DetailReport2
        /// </summary>
        private void DetailReport2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Without a combination DataSet, the band keeps whatever data source it already had.
            if (m_CombinationsDataSet == null || m_CombinationsDataSet.Tables.Count == 0)
            {
                return;
            }

            DetailReport2.DataSource = m_CombinationsDataSet;
            // Uses the table name as DataMember, the same way DetailReport1 does.
            DetailReport2.DataMember = m_CombinationsDataSet.Tables[0].ToString();

            // The combination-name binding is added only when at least one combination row exists;
            // the band's data source is set either way.
            if (m_CombinationsDataSet.Tables[0].Rows.Count != 0)
            {
                xrFCCombName.DataBindings.Add("Text", m_CombinationsDataSet, m_CombinationsDataSet.Tables[0].Columns["CombinationName"].ToString());
            }
        }

        /// <summary>
        /// Handles the DataSourceRowChanged event of teh DetailReport2
        /// </summary>
        private void DetailReport2_DataSourceRowChanged(object sender, DataSourceRowEventArgs e)
        {
            // Each of the guards below returns before anything is loaded, leaving m_FatigueDataSet
            // as it was from the previous pair.
            if (m_GirdersDataSet == null || m_GirdersDataSet.Tables.Count == 0)
            {
                return;
            }

            if (m_CombinationsDataSet == null || m_CombinationsDataSet.Tables.Count == 0)
            {
                return;
            }

            // Stops when m_GirderRow has moved past the last girder, for example after AfterPrint
            // has advanced it beyond the row count.
            if (m_GirdersDataSet.Tables[0].Rows.Count == 0 ||
                m_GirdersDataSet.Tables[0].Rows.Count <= m_GirderRow)
            {
                return;
            }

            // Stops once the combination cursor has passed the last combination loaded for this
            // girder.
            if (m_CombinationsDataSet.Tables[0].Rows.Count == 0 ||
                m_CombinationsDataSet.Tables[0].Rows.Count <= m_CombinationRow)
            {
                return;
            }

            // The girder index is only read here, while the combination index is post-incremented.
            // With 2 girders and 3 combinations, successive row changes for girder row 0 read
            // combination rows 0, 1 and 2; AfterPrint then moves on to girder row 1.
            int girderID = Convert.ToInt16(m_GirdersDataSet.Tables[0].Rows[m_GirderRow]["GirderID"]);
            int combinationID = Convert.ToInt16(m_CombinationsDataSet.Tables[0].Rows[m_CombinationRow++]["CombinationID"]);

            // A -1 girder or combination ID clears the previous fatigue tables but keeps the
            // DataSet object, so nothing stale is left for that pair.
            if (girderID == -1 || combinationID == -1)
            {
                if (m_FatigueDataSet != null)
                {
                    m_FatigueDataSet.Tables.Clear();
                }
                return;
            }

            // Joins Fatigue to NodeMaster by NodeID and NodeMaster to GirderMaster by GirderID,
            // and skips nodes whose DeckOnly is 1. NodeAlong comes first, followed by the fatigue
            // columns in groups of six: Detail, LL, Lambda, Df, Dfn and Ratio.
            string select = "SELECT nm.NodeAlong, F.TFlg_Web_Detail, F.TFlg_Web_LL, F.TFlg_Web_Lambda, F.TFlg_Web_Df, F.TFlg_Web_Dfn, F.TFlg_Web_Ratio, F.BFlg_Web_Detail, F.BFlg_Web_LL, F.BFlg_Web_Lambda, F.BFlg_Web_Df, F.BFlg_Web_Dfn, F.BFlg_Web_Ratio, F.TCover_Flg_Detail, F.TCover_Flg_LL, F.TCover_Flg_Lambda, F.TCover_Flg_Df, F.TCover_Flg_Dfn, F.TCover_Flg_Ratio, F.BCover_Flg_Detail, F.BCover_Flg_LL, F.BCover_Flg_Lambda, F.BCover_Flg_Df, F.BCover_Flg_Dfn, F.BCover_Flg_Ratio, F.TCover_Term_Detail, F.TCover_Term_LL, F.TCover_Term_Lambda, F.TCover_Term_Df, F.TCover_Term_Dfn, F.TCover_Term_Ratio, F.BCover_Term_Detail, F.BCover_Term_LL, F.BCover_Term_Lambda, F.BCover_Term_Df, F.BCover_Term_Dfn, F.BCover_Term_Ratio, F.Shear_Conn_Detail, F.Shear_Conn_LL, F.Shear_Conn_Lambda, F.Shear_Conn_Df, F.Shear_Conn_Dfn, F.Shear_Conn_Ratio, F.TXFrame_Conn_Detail, F.TXFrame_Conn_LL, F.TXFrame_Conn_Lambda, F.TXFrame_Conn_Df, F.TXFrame_Conn_Dfn, F.TXFrame_Conn_Ratio, F.BXFrame_Conn_Detail, F.BXFrame_Conn_LL, F.BXFrame_Conn_Lambda, F.BXFrame_Conn_Df, F.BXFrame_Conn_Dfn, F.BXFrame_Conn_Ratio, F.LStiff_Term_Detail, F.LStiff_Term_LL, F.LStiff_Term_Lambda, F.LStiff_Term_Df, F.LStiff_Term_Dfn, F.LStiff_Term_Ratio, F.TStiff_WebT_Detail, F.TStiff_WebT_LL, F.TStiff_WebT_Lambda, F.TStiff_WebT_Df, F.TStiff_WebT_Dfn, F.TStiff_WebT_Ratio, F.TStiff_WebB_Detail, F.TStiff_WebB_LL, F.TStiff_WebB_Lambda, F.TStiff_WebB_Df, F.TStiff_WebB_Dfn, F.TStiff_WebB_Ratio, F.TBWeb_TransBend_Detail, F.TBWeb_TransBend_LL, F.TBWeb_TransBend_Lambda, F.TBWeb_TransBend_Df, F.TBWeb_TransBend_Dfn, F.TBWeb_TransBend_Ratio, F.Vu, F.Vcr, F.VuRatio FROM Fatigue F, NodeMaster nm, GirderMaster gm WHERE gm.GirderID = nm.GirderID AND F.NodeID = nm.NodeID AND nm.DeckOnly <> 1";
            // Both IDs are integers, so they are appended without quotes, for example AND
            // F.CombinationID = 5 AND gm.GirderID = 2.
            select = select + " AND F.CombinationID = " + combinationID.ToString();
            select = select + " AND gm.GirderID = " + girderID.ToString();
            // Sorting by NodeID keeps the rows in node order for each girder and combination.
            select += " ORDER BY F.NodeID ASC";

            // Goes through the helper that also passes the fixed index array and isMetric, unlike
            // the girder and combination queries.
            DataTable table = CreateFatigueTableFromDAORecordset(select);
            // A new DataSet per pair, so rows from the previous combination never carry over into
            // this one.
            m_FatigueDataSet = new DataSet("Fatigue");
            m_FatigueDataSet.Tables.Add(table);
        }

        private void DetailReport2_AfterPrint(object sender, EventArgs e)
        {
            // Moves to the next girder row after DetailReport2 has printed, so the next
            // combination row change reads the girder that DetailReport1 is now on.
            m_GirderRow++;
        }
    }
}
