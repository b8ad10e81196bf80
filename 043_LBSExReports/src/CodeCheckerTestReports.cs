/*
 * Builds a DevExpress code-checker report for girders and their POI rows from a database whose
 * path is given to the constructor. The constructor loads pictures into table cells and records
 * the analysis type and ambiguity setting. It then registers a design extension and five selection
 * parameters. At print time, BeforePrint turns the selected report numbers into show flags and
 * rebuilds GlobalDataSet through DataSetBuilder. The band handlers then bind the girder table and
 * its GirderPOI child rows, and the CheckCell helpers turn numeric Tag or Text values into display
 * text and colors. Margin and page-size changes resize the main table and regenerate the document.
 */
using System;
using System.IO;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Extensions;
namespace LBSExReports
{
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
    {        
        /// <summary>
        /// Section switches set by CodeCheckerTestReports_BeforePrint from paramCCReportSelection
        /// and read by DetailReport1_BeforePrint. The three summary flags are not part of the test
        /// that hides the POI band.
        /// </summary>
        bool showReport2, showReport3, showFactoredForcesReport, showFactoredStressesReport, showConstructibilityReport, showServiceLimitStateReport, showStrengthLimitStateReport, showSummaryFlexureReport, showSummaryShearReport, showSummaryOverallReport, showDetailedIntermResultsReport, showShearResistanceReport;

        /// <summary>
        /// Analysis type from the constructor; a value of 0 passes true as the fourth argument of
        /// the aggregate design extension.
        /// </summary>
        int m_AnalysisType;
        /// <summary>
        /// Passed unchanged to DataSetBuilder each time the data set is rebuilt.
        /// </summary>
        bool m_AmbiguousCases;

        /// <summary>
        /// Container released by Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.XRLabel xrCCGroup;
        private DevExpress.XtraReports.UI.XRLabel xrCCMember;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.XRLabel xrCCPOI;
        /// <summary>
        /// Its width is reset to the printable page width in ChangeReportSettings, while its height
        /// is kept.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableSP;
        /// <summary>
        /// These cells keep their designer captions unless SetupHeaderUnitInformation finds metric
        /// units and replaces them.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell96;
        /// <summary>
        /// POI flag labels whose Text is bound, in DetailReport1_BeforePrint, to columns of the
        /// GirderPOI child rows.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrCCPOI_Stiff;
        private DevExpress.XtraReports.UI.XRLabel xrCCPOI_IntPanel;
        private DevExpress.XtraReports.UI.XRLabel xrCCPOI_LongStiff;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell181;
        private DevExpress.XtraReports.UI.XRLabel xrCCPOI_UseA6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell144;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell128;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell142;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell152;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell154;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell155;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRLabel xrCCPOI_DiaPSupp;
        private DevExpress.XtraReports.UI.XRLabel xrCCPOI_Skew;
        private DevExpress.XtraReports.UI.XRLabel xrCCPOI_Compact;
        private DevExpress.XtraReports.UI.XRLabel xrCCPOI_NegFlexure;
        private DevExpress.XtraReports.UI.XRLabel xrCCPOI_Composite;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellArea;
        private DevExpress.XtraReports.UI.XRLabel xrCCPOI_TopNegStress;
        private DevExpress.XtraReports.UI.XRLabel xrCCPOI_MaxNegMom;
        private DevExpress.XtraReports.UI.XRLabel xrCCPOI_MaxPosMom;
        private DevExpress.XtraReports.UI.XRLabel xrCCPOI_MidBP;
        private DevExpress.XtraReports.UI.XRLabel xrCCPOI_CF;
        private DevExpress.XtraReports.UI.XRLabel xrCCPOI_Custom;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell104;
        
        /// <summary>
        /// Set by the constructor before InitializeExtensions so the design extension and
        /// DataSetBuilder both receive it.
        /// </summary>
        public string DataBasePath
        {
            get;
            set;
        }
        /// <summary>
        /// Only the file-name part of this path is shown in the page header.
        /// </summary>
        public string ProjectPath
        {
            get;
            set;
        }
        /// <summary>
        /// Printed unchanged in the header version field.
        /// </summary>
        public string ProjectVersion
        {
            get;
            set;
        }
        /// <summary>
        /// Shown in square brackets after ApplicationName in the header, e.g. an application name A
        /// and code C give "A [C]".
        /// </summary>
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
        public string StateSpec
        {
            get;
            set;
        }


        /// <summary>
        /// Wraps a metafile in a new picture box that starts at the given size, using AutoSize
        /// sizing mode.
        /// </summary>
        private XRPictureBox CreatePictureBoxFromResource(Metafile wmf, SizeF size)
        {
            XRPictureBox pictureBox = new XRPictureBox();
            pictureBox.SizeF = size;
            pictureBox.Image = wmf;
            pictureBox.Sizing = ImageSizeMode.AutoSize;
            return pictureBox;
        }

        /// <summary>
        /// Adds a picture only when the cell can hold child controls and the file exists; otherwise
        /// the cell is left as it was, with no error.
        /// </summary>
        private void ConvertCellToPictureBox(XRTableCell cell, string path)
        {
            if (cell.CanHaveChildren == true && File.Exists(path) == true)
            {
                Metafile wmf = new Metafile(path);
                cell.Controls.Add(CreatePictureBoxFromResource(wmf, cell.SizeF));
            }
        }

        private void CheckCellParameter(XRTableCell cell)
        {
            if (cell.Text == "---")
            {
                return;
            }
            if (cell.Text.ToString().Length == 0 || NA == (double)Convert.ToDouble(cell.Text) || NA2 == (double)Convert.ToDouble(cell.Text))
            {
                cell.Text = "---";
            }
        }
        /// <summary>
        /// Reads the value from Tag rather than Text; an empty Tag counts as NA and gives "---",
        /// and any other number is written with four decimals, e.g. Tag 0.85 gives "0.8500".
        /// </summary>
        private void CheckCellRatio(XRTableCell cell)
        {
            if (cell.Tag.ToString() == "---")
            {
                return;
            }
            double ratio = cell.Tag.ToString().Length == 0 ? NA : (double)Convert.ToDouble(cell.Tag);
            if (NA == ratio)
            {
                cell.Text = "---";
                return;
            }
            cell.Text = ratio.ToString("#0.0000");
        }
        /// <summary>
        /// Turns the ratio in Tag into pass or fail text: a ratio strictly below limit gives sTrue
        /// and a transparent background, otherwise sFalse on cFalse. With limit 1.0, Tag 0.95
        /// passes and Tag 1.0 fails. An NA ratio gets "---" text, but its background still comes
        /// from comparing NA with limit.
        /// </summary>
        private void CheckCellResult(XRTableCell cell, double limit, string sTrue, string sFalse, Color cFalse, bool keepOriginalText = false)
        {
            if (cell.Tag == null)
                return;
            if (cell.Tag.ToString() == "---")
            {
                return;
            }
            double ratio = cell.Tag.ToString().Length == 0 ? NA : (double)Convert.ToDouble(cell.Tag);
            if (NA == ratio)
            {
                cell.Text = "---";
            }
            else
            {
                cell.Text = ratio < limit ? sTrue : sFalse;
            }
            cell.BackColor = ratio < limit ? Color.Transparent : cFalse;
        }
        /// <summary>
        /// Colors only, leaving Text alone: NA gives a cFalse background with black text; otherwise
        /// the background is cleared and the text turns cFalse when ratio is at or above limit.
        /// Unlike the other overload it does not test for a null Tag, so Tag must be set.
        /// </summary>
        private void CheckCellResult(XRTableCell cell, double limit, Color cFalse)
        {
            if (cell.Tag.ToString() == "---")
            {
                return;
            }
            double ratio = cell.Tag.ToString().Length == 0 ? NA : (double)Convert.ToDouble(cell.Tag);
            if (NA == ratio)
            {
                cell.BackColor = cFalse;
                cell.ForeColor = Color.Black;
                return;
            }
            cell.BackColor = Color.Transparent;
            cell.ForeColor = ratio < limit ? Color.Black : cFalse;

        }
        /// <summary>
        /// Reads a three-way flag from Tag: positive shows sTrue, negative shows sFalse, and zero
        /// or NA shows "---". Only a positive flag keeps a transparent background, so -1 gives
        /// sFalse on cFalse and 0 gives "---" on cFalse.
        /// </summary>
        private void CheckCellFlag(XRTableCell cell, string sTrue, string sFalse, Color cFalse)
        {
            if (cell.Tag.ToString() == "---")
            {
                return;
            }
            double flag;
            flag = cell.Tag.ToString().Length == 0 ? NA : (double)Convert.ToDouble(cell.Tag);
            if (NA == flag || 0.0 == flag)
            {
                cell.Text = "---";
            }
            else
            {
                cell.Text = flag < 0 ? sFalse : sTrue;
            }
            cell.BackColor = flag > 0 ? Color.Transparent : cFalse;
        }

        /// <summary>
        /// Windows Forms timer driven by StartIdle.
        /// </summary>
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Raises the application Idle event every 300 ms while the timer runs; each call attaches
        /// one more Tick handler before starting the timer.
        /// </summary>
        public void StartIdle()
        {
            this.timer.Interval = 300;
            this.timer.Tick += delegate (object o, EventArgs s)
            {
                Application.RaiseIdle(System.EventArgs.Empty);
            };
            this.timer.Start();
        }

        // Sets the report parameters to default values.  It is assumed that the paramCCReportSelection is never Aggregate and
        // contains values relating to the "Available reports" options only.
        public void SetDefaultParameters(long[] reportValues)
        {
            // Stores the 1-based report numbers that CodeCheckerTestReports_BeforePrint decodes
            // into the show flags.
            this.Parameters["paramCCReportSelection"].Value = reportValues;
        }

        /// <summary>
        /// Pictures are loaded after InitializeComponent has created the cells. DataBasePath and
        /// m_AnalysisType are assigned before InitializeExtensions because the extension it
        /// registers is built from both.
        /// </summary>
        public CodeCheckerTestReports(string dataBasePath, int anaType, bool ambiguousCases) : base()
        {
            InitializeComponent();
            LoadPicturesForStrengthLimitState();
            LoadPicturesForCSProportionLimits();
            LoadPicturesForServiceLimitState();
            LoadPicturesForConstructibility();
            this.DataBasePath = dataBasePath;
            m_AnalysisType = anaType;
            m_AmbiguousCases = ambiguousCases;
            InitializeExtensions();

        }

        /// <summary>
        /// Forwards to ChangeReportSettings; sender must be a PrintingSystemBase, or the cast there
        /// yields null.
        /// </summary>
        protected void OnChangeMargins(object sender, MarginsChangeEventArgs e)
        {
            ChangeReportSettings(sender);
        }

        /// <summary>
        /// Same as OnChangeMargins, for paper size or orientation changes.
        /// </summary>
        protected void OnChangePageSize(object sender, EventArgs e)
        {
            ChangeReportSettings(sender);
        }

        // Keeps the report from overflowing the page by adjusting some values.  For example,
        // when the user toggles between the portrait and landscape options using the page layout dropdown.
        protected void ChangeReportSettings(object sender)
        {
            // Adjust the width of the table to that of the printable area.
            PrintingSystemBase psb = sender as PrintingSystemBase;
            // Printable width is the page width minus the left and right margins, e.g. 850 - 100 -
            // 100 = 650 in the printing system's units.
            int newWidth = psb.PageBounds.Width - psb.PageMargins.Left - psb.PageMargins.Right;
            this.xrTableSP.SizeF = new System.Drawing.SizeF(newWidth, this.xrTableSP.SizeF.Height);

            // Update the report page's properties to reflect the changes.
            this.Margins.Top = psb.PageMargins.Top;
            // The report's own margins and paper settings are copied from the printing system so
            // the regenerated document uses the new layout.
            this.Margins.Bottom = psb.PageMargins.Bottom;
            this.Margins.Left = psb.PageMargins.Left;
            this.Margins.Right = psb.PageMargins.Right;
            this.PaperKind = psb.PageSettings.PaperKind;
            this.PaperName = psb.PageSettings.PaperName;
            this.Landscape = psb.PageSettings.Landscape;

            // Rebuilds the pages, which runs the report's BeforePrint handlers again with the new
            // settings.
            this.CreateDocument();
        }


        /// <summary>
        /// Registers the aggregate selection extension with the database path, skipLiveLoad,
        /// allCombinations and the analysis-type flag. It then adds five selection parameters that
        /// start as null. BeforePrint later reads the group value as long? and the other four as
        /// long[].
        /// </summary>
        protected virtual void InitializeExtensions()
        {
            // Register an extension that will be used to invoke the extension form through the ReportDesigner.
            ReportDesignExtension.RegisterExtension(new FilterReportExtension.AggregateReportDesignExtension(DataBasePath, ELoadFilter.skipLiveLoad, ECombinationFilter.allCombinations, m_AnalysisType == 0 ? true : false, false), "AggregateSelectionExtension");
            // Associate this report with the above extension.
            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");


            // A null group value leaves the group name empty in BeforePrint.
            Parameter paramGroup = new Parameter();
            paramGroup.Name = "paramGroupSelection";
            paramGroup.Type = typeof(GroupObject);
            paramGroup.Description = "Group:";
            paramGroup.Value = null;
            this.Parameters.Add(paramGroup);
            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");

            Parameter paramMember = new Parameter();
            paramMember.Name = "paramMemberSelection";
            paramMember.Type = typeof(MemberObject);
            paramMember.Description = "Member:";
            paramMember.Value = null;
            this.Parameters.Add(paramMember);
            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");

            Parameter paramPOI = new Parameter();
            paramPOI.Name = "paramPOISelection";
            paramPOI.Type = typeof(POIObject);
            paramPOI.Description = "POI:";
            paramPOI.Value = null;
            this.Parameters.Add(paramPOI);
            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");

            Parameter paramComb = new Parameter();
            paramComb.Name = "paramCombinationSelection";
            paramComb.Type = typeof(CombinationObject);
            paramComb.Description = "Combination:";
            paramComb.Value = null;
            this.Parameters.Add(paramComb);
            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");

            // Holds the selected report numbers; SetDefaultParameters can overwrite it with an
            // array of values.
            Parameter paramCCReport = new Parameter();
            paramCCReport.Name = "paramCCReportSelection";
            paramCCReport.Type = typeof(CCReportObject);
            paramCCReport.Description = "Reports:";
            paramCCReport.Value = null;
            this.Parameters.Add(paramCCReport);
        }

        /// <summary>
        /// Runs before each document build. It first decodes the selections into flags, then
        /// rebuilds GlobalDataSet, then runs the setup for each selected section, and finally fills
        /// the headers. The section setup therefore always sees the freshly built data set.
        /// </summary>
        private void CodeCheckerTestReports_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            //Process the filter selection from the extension and refresh the report if necessary
            string sGroup = "";
            // A null group selection keeps sGroup as the empty string.
            long? lGroup = (long?)Parameters["paramGroupSelection"].Value;
            if (null != lGroup)
            {
                sGroup = FilterReportExtension.GroupParameterTypeHandler.NameOfValue(lGroup.Value);
            }
            string sMember = FilterReportExtension.MemberParameterTypeHandler.NamesOfKeys((long[])Parameters["paramMemberSelection"].Value);
            string sComb = FilterReportExtension.CombinationParameterTypeHandler.NamesOfKeys((long[])Parameters["paramCombinationSelection"].Value);

            long[] ccReports = (long[])Parameters["paramCCReportSelection"].Value;
            long[] poiFilter = (long[])Parameters["paramPOISelection"].Value;
            // An empty combination key array is always passed to CreateCodeCheckerDataSet; the
            // combination selection reaches the builder only as the name string sComb.
            long[] comboFilter = { };

            // A null report selection counts as zero selections, so every flag stays false.
            int numSelections = (ccReports == null) ? 0 : ccReports.Length;

            // All flags are cleared first, so a selection from an earlier build does not carry
            // into a regenerated document.
            showReport2 = showReport3 = showFactoredForcesReport = showFactoredStressesReport = showConstructibilityReport = showServiceLimitStateReport = showStrengthLimitStateReport = showDetailedIntermResultsReport = showShearResistanceReport = showSummaryFlexureReport = showSummaryShearReport = showSummaryOverallReport = false;
            for (int i = 0; i < numSelections; i++)
            {
                // Report numbers are 1-based: {1, 8, 9} sets showReport2,
                // showStrengthLimitStateReport and the three summary flags. Numbers outside 1 to 9
                // are ignored, and no number sets showShearResistanceReport here.
                long reportIndex = ccReports[i];   // 1-based index
                long entryIndex0 = reportIndex - 1;

                switch (entryIndex0)
                {
                    case 0:
                        showReport2 = true;
                        break;
                    case 1:
                        showReport3 = true;
                        break;
                    case 2:
                        showFactoredForcesReport = true;
                        break;
                    case 3:
                        showFactoredStressesReport = true;
                        break;
                    case 4:
                        showDetailedIntermResultsReport = true;
                        break;
                    case 5:
                        showConstructibilityReport = true;
                        break;
                    case 6:
                        showServiceLimitStateReport = true;
                        break;
                    case 7:
                        showStrengthLimitStateReport = true;
                        break;
                    case 8:
                        // Report number 9 turns on all three summary sections together.
                        showSummaryFlexureReport = showSummaryShearReport = showSummaryOverallReport = true;
                        break;
                    default:
                        break;
                }
            }

            // The builder takes the database path, the group, member and combination names, and
            // the ambiguity setting; its data set replaces GlobalDataSet on every print.
            DataSetBuilder dsb = new DataSetBuilder(DataBasePath, sGroup, sMember, sComb, m_AmbiguousCases);
            GlobalDataSet= dsb.CreateCodeCheckerDataSet(poiFilter, comboFilter);

            if (showConstructibilityReport == true)
            {
                SetConstructibilityFlags();
            }
            if (showServiceLimitStateReport == true)
            {
                SetServiceLimitStateFlags();
            }
            if (showStrengthLimitStateReport == true)
            {
                SetStrengthLimitStateFlags();
            }

            // Unit captions are set before the date, time, file and application header fields.
            SetupHeaderUnitInformation();
            SetupHeaderInformation();      
        }

        private void CodeCheckerTestReports_AfterPrint(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Uses the bound member name as the bookmark, so each girder appears in the document map.
        /// </summary>
        private void xrCCMember_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrCCMember.Bookmark = xrCCMember.Text;
        }

        /// <summary>
        /// The bookmark is taken before the prefix is added, so the map shows the bare description
        /// while the page shows "POI Location: " followed by it.
        /// </summary>
        private void xrCCPOI_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrCCPOI.Bookmark = xrCCPOI.Text;
            xrCCPOI.Text = "POI Location: " + xrCCPOI.Text;
        }

        /// <summary>
        /// Binds the outer band to GirderTable, one pass per girder row, and binds the group and
        /// member labels to the GirderGroup and GirderName columns.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DetailReport.DataSource = GlobalDataSet;
            DetailReport.DataMember = (GlobalDataSet.Tables["GirderTable"].TableName);
            xrCCGroup.DataBindings.Add("Text", GlobalDataSet.Tables["GirderTable"], GlobalDataSet.Tables["GirderTable"].Columns["GirderGroup"].ToString());
            xrCCMember.DataBindings.Add("Text", GlobalDataSet.Tables["GirderTable"], GlobalDataSet.Tables["GirderTable"].Columns["GirderName"].ToString());

        }

        /// <summary>
        /// Hides the POI band when none of the listed section flags is set; otherwise it binds the
        /// band to the POI rows of the current girder.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DetailReport1.Visible = true;
            if (false == showReport2 && false == showReport3 && false == showFactoredForcesReport && false == showFactoredStressesReport && false == showConstructibilityReport && false == showServiceLimitStateReport && false == showStrengthLimitStateReport && false == showDetailedIntermResultsReport && false == showShearResistanceReport)
            {
                DetailReport1.Visible = false;
                return;
            }

            DetailReport1.DataSource = GlobalDataSet;
            // The data member is a relation path, "GirderTable.GirderPOI", so the band iterates
            // only the child POI rows of the girder row printed by the outer band.
            DetailReport1.DataMember = (GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName);
            // Bindings use a null data source, so each path is resolved against the band's
            // GlobalDataSet source.
            xrCCPOI.DataBindings.Add("Text", null, DetailReport1.DataMember + ".Description");
            // NodeID goes into Tag, not Text, so it is carried with the label without being
            // printed.
            xrCCPOI.DataBindings.Add("Tag", null, DetailReport1.DataMember + ".NodeID");
            xrCCPOI_Stiff.DataBindings.Add("Text", null, DetailReport1.DataMember + ".NodeHasStiffenedWebs");
            xrCCPOI_LongStiff.DataBindings.Add("Text", null, DetailReport1.DataMember + ".NodeHasLongitudinalStiffeners");
            xrCCPOI_IntPanel.DataBindings.Add("Text", null, DetailReport1.DataMember + ".NodeIsInteriorPanel");
            xrCCPOI_UseA6.DataBindings.Add("Text", null, DetailReport1.DataMember + ".UseA6Reports");
            xrCCPOI_DiaPSupp.DataBindings.Add("Text", null, DetailReport1.DataMember + ".Dia_P_Supp");
            // Skew is formatted with four decimals, e.g. 12.5 prints as "12.5000".
            xrCCPOI_Skew.DataBindings.Add("Text", null, DetailReport1.DataMember + ".Skew", "{0:#0.0000}");
            xrCCPOI_Compact.DataBindings.Add("Text", null, DetailReport1.DataMember + ".IsCompact");
            xrCCPOI_Composite.DataBindings.Add("Text", null, DetailReport1.DataMember + ".IsComposite");
            xrCCPOI_NegFlexure.DataBindings.Add("Text", null, DetailReport1.DataMember + ".IsNegFlexure");
            xrCCPOI_TopNegStress.DataBindings.Add("Text", null, DetailReport1.DataMember + ".IsTopNegStress");
            xrCCPOI_Custom.DataBindings.Add("Text", null, DetailReport1.DataMember + ".IsCustom");
            xrCCPOI_CF.DataBindings.Add("Text", null, DetailReport1.DataMember + ".IsCF");
            xrCCPOI_MidBP.DataBindings.Add("Text", null, DetailReport1.DataMember + ".IsMidBP");
            xrCCPOI_MaxPosMom.DataBindings.Add("Text", null, DetailReport1.DataMember + ".IsMaxPosMom");
            xrCCPOI_MaxNegMom.DataBindings.Add("Text", null, DetailReport1.DataMember + ".IsMaxNegMom");
            xrCCPOI_PanelState.DataBindings.Add("Text", null, DetailReport1.DataMember + ".PanelState");            
            DetailReport1.Visible = true;
        }

        /// <summary>
        /// One DateTime.Now value feeds both the date and the time fields, so they always agree.
        /// </summary>
        private void SetupHeaderInformation()
        {
            DateTime asOfDate = DateTime.Now;
            this.xrHeaderDate.Text = asOfDate.ToShortDateString();
            this.xrHeaderTime.Text = asOfDate.ToShortTimeString();
            this.xrHeaderFileName.Text = System.IO.Path.GetFileName(ProjectPath);
            this.xrHeaderVersion.Text = ProjectVersion;
            this.xrHeaderApplication.Text = ApplicationName + " [" + DesignCode + "]";
        }
        private void SetupHeaderUnitInformation()
        {
            // Replaces the listed captions with metric unit text only when metric units are
            // active; otherwise the designer's captions stay.
            if (MetricConversion.m_isMetricGlobal == true)
            {
                xrTableCell6.Text = "Eff. Slab Width (mm):";
                xrTableCell17.Text = "Overall Section Height (mm)";
                xrTableCellArea.Text = "Steel Area (mm^2)";
                xrTableCell33.Text = "MOI - strong axis - X (mm^4)";
                xrTableCell51.Text = "NA to Bottom of Section (mm)";
                xrTableCell56.Text = "NA to Top of Section (mm)";
                xrTableCell61.Text = "S - strong axis top (mm^3)";
                xrTableCell66.Text = "S - strong axis bottom (mm^3)";
                xrTableCell71.Text = "S - strong axis T/slab (mm^3)";
                xrTableCell76.Text = "MOI - weak axis - Y (mm^4)";
                xrTableCell81.Text = "S - weak axis top (mm^3)";
                xrTableCell86.Text = "S - weak axis bottom (mm^3)";
                xrTableCell91.Text = "Iy - top flange (mm^4)";
                xrTableCell96.Text = "Iy - bottom flange (mm^4)";
                xrTableCell70.Text = "Mx" + System.Environment.NewLine + "(kN-m)";
                xrTableCell77.Text = "My" + System.Environment.NewLine + "(kN-m)";
                xrTableCell92.Text = "Mz" + System.Environment.NewLine + "(kN-m)";
                xrTableCell97.Text = "Fx" + System.Environment.NewLine + "(kN)";
                xrTableCell103.Text = "Fy" + System.Environment.NewLine + "(kN)";
                xrTableCell104.Text = "Fz" + System.Environment.NewLine + "(kN)";
                xrTableCell144.Text = "m";
                xrTableCell181.Text = "m";
                xrTableCell128.Text = "My Art. D6.2" + System.Environment.NewLine + "(kN-m)";
                xrTableCell142.Text = "Mp Art. D6.1" + System.Environment.NewLine + "(kN-m)";
                xrTableCell152.Text = "Mu Art. 6.10.1.6" + System.Environment.NewLine + "(kN-m)";
                xrTableCell154.Text = "fbu Art. 6.10.1.6" + System.Environment.NewLine + "(mPa)";
                xrTableCell155.Text = "fl Art. 6.10.1.6" + System.Environment.NewLine + "(mPa)";
            }
        }
        /// <summary>
        /// A Tag equal to 1 prints "Flexure negative", and any other value prints "Flexure
        /// positive". A null Tag converts to 0 and therefore also counts as positive.
        /// </summary>
        private void xrTableCellFlexure_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool isNegative = (Convert.ToInt32(((XRTableCell)sender).Tag)==1);
            ((XRTableCell)sender).Text = isNegative ? "Flexure negative" : "Flexure positive";
        }

        /// <summary>
        /// Releases the designer component container, then lets the base report dispose its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
