/*
 * Builds a landscape DevExpress report whose visible detail section is chosen by an analysis-type
 * value fixed at construction. The public constructor always passes LiveLoadResults and false to
 * the private one. That constructor runs InitializeComponent, then sets orientation, grid lines
 * and margins, makes one of DetailReport1 to DetailReport8 visible and hides the other numbered
 * bands. It then creates five lookup editors and hands their Properties objects to five hidden
 * string parameters for member, group, POI, report and rating-combination selection. A static
 * callback taking the entities object and a report is written through an instance property and
 * read back through an internal static getter, so every instance shares it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace LBSExReports {
    /// <summary>
    /// Report for Data evaluated with the LRFD Methodology
    /// </summary>
    public partial class LFDLoadRatingReport : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Private Enuum used internally to determine what type of analysis results will be generated for the report.
        /// </summary>
        private enum AnalysisResultsType {
            /// <summary>
            /// Casting to int gives declaration order: LiveLoadResults is 0, ShearCapacityResults
            /// 1, MomentCapacityResults 2, CompositeCapacityResults 3, ServiceLimitResults 4,
            /// FlexureResults 5, ShearResults 6, FlexureServiceLimitResults 7 and
            /// ShearServiceLimitResults 8. The constructor stores that number in m_AnalysisType, so
            /// reordering or inserting members changes the stored values.
            /// </summary>
            LiveLoadResults,
            ShearCapacityResults,
            MomentCapacityResults,
            CompositeCapacityResults,
            /// <summary>
            /// The constructor's switch has no case for this member, so it falls into default and
            /// gets the same layout as LiveLoadResults, with DetailReport1 visible.
            /// </summary>
            ServiceLimitResults,
            FlexureResults,
            ShearResults,
            FlexureServiceLimitResults,
            ShearServiceLimitResults
        }
        /// <summary>
        /// Default Constructor 
        /// - Will show Error Warning when user runs this report without selecting a Member or POI: 
        /// - In collaboration with Modal editors ( ALL ). 
        /// - In collaboration with LFD Analysis ( LFD ).
        /// </summary>
        public LFDLoadRatingReport() : this(AnalysisResultsType.LiveLoadResults, false) { }
        /// <summary>
        /// Constructor with the analysis type parameter:
        /// - Will show Error Warning when user runs this report without selecting a Member or POI. 
        /// </summary>
        /// <param name="analysisType">Int value to determine type of analysis selected in controller.</param>
        /// <param name="noAvailReportShow">Boolean value that will automatically show not available error.  This is used with non available non capacity reports.</param>
        private LFDLoadRatingReport(AnalysisResultsType analysisType, Boolean noAvailReportShow) {
            // Incoming int value can be set to one of the following:
            // - 7 - Load Rating
            // - 8 - Shear Capacity
            // - 9 - Moment Capacity
            // - 10 - Composite Capacity
            m_AnalysisType = (int)analysisType;
            // The line above stores the enum as its ordinal, so FlexureResults is kept as 5. On
            // the public constructor path this pair is always 0 and false.
            m_noAvailReportShow = noAvailReportShow;

            // This call has to come before the rest of the constructor. The switch and the
            // parameter setup below read fields such as DetailReport1 and paramMemberSelection,
            // which this constructor never assigns itself. Every value set after this call also
            // overwrites whatever the call applied to the same property.
            InitializeComponent();

            // Set after InitializeComponent, so every report built through this constructor prints
            // landscape whatever the earlier setting was.
            this.Landscape = true;
            // Turned off for every analysis type, before the switch, so it does not vary by
            // branch.
            this.DrawGridLines = false;
            // Each branch sets the same margins (10 left, 15 right) and differs only in which band
            // is visible. In every branch exactly one of DetailReport1 to DetailReport8 is true,
            // and DetailReport9 to DetailReport12 are false. A new branch has to set all twelve
            // flags, or a band keeps whatever visibility it had before the switch.
            switch (analysisType) {
                // Figure out AASHTO type
                case AnalysisResultsType.LiveLoadResults:
                    // These assignments replace any margins set before this point. Because each
                    // branch repeats them, a change for one analysis type has to be made in that
                    // branch alone, and the other types keep 10 and 15.
                    this.PrintingSystem.PageSettings.LeftMargin = 10;
                    this.PrintingSystem.PageSettings.RightMargin = 15;
                    // LiveLoadResults, ordinal 0 and the public constructor's choice, shows
                    // DetailReport1.
                    this.DetailReport1.Visible = true;
                    this.DetailReport2.Visible = false;
                    this.DetailReport4.Visible = false;
                    this.DetailReport3.Visible = false;
                    this.DetailReport5.Visible = false;
                    this.DetailReport6.Visible = false;
                    this.DetailReport7.Visible = false;
                    this.DetailReport8.Visible = false;
                    this.DetailReport9.Visible = false;
                    this.DetailReport10.Visible = false;
                    this.DetailReport11.Visible = false;
                    this.DetailReport12.Visible = false;
                    break;
                // ShearCapacityResults (ordinal 1) shows DetailReport2 and hides every other
                // numbered band.
                case AnalysisResultsType.ShearCapacityResults:
                    this.PrintingSystem.PageSettings.LeftMargin = 10;
                    this.PrintingSystem.PageSettings.RightMargin = 15;
                    this.DetailReport1.Visible = false;
                    this.DetailReport2.Visible = true;
                    this.DetailReport4.Visible = false;
                    this.DetailReport3.Visible = false;
                    this.DetailReport5.Visible = false;
                    this.DetailReport6.Visible = false;
                    this.DetailReport7.Visible = false;
                    this.DetailReport8.Visible = false;
                    this.DetailReport9.Visible = false;
                    this.DetailReport10.Visible = false;
                    this.DetailReport11.Visible = false;
                    this.DetailReport12.Visible = false;
                    break;
                // MomentCapacityResults (ordinal 2) maps to DetailReport4, not DetailReport3, so
                // band numbers do not follow the enum order.
                case AnalysisResultsType.MomentCapacityResults:
                    this.PrintingSystem.PageSettings.LeftMargin = 10;
                    this.PrintingSystem.PageSettings.RightMargin = 15;
                    this.DetailReport1.Visible = false;
                    this.DetailReport2.Visible = false;
                    this.DetailReport4.Visible = true;
                    this.DetailReport3.Visible = false;
                    this.DetailReport5.Visible = false;
                    this.DetailReport6.Visible = false;
                    this.DetailReport7.Visible = false;
                    this.DetailReport8.Visible = false;
                    this.DetailReport9.Visible = false;
                    this.DetailReport10.Visible = false;
                    this.DetailReport11.Visible = false;
                    this.DetailReport12.Visible = false;
                    break;
                // CompositeCapacityResults (ordinal 3) maps to DetailReport3. It is paired the
                // other way round from MomentCapacityResults above.
                case AnalysisResultsType.CompositeCapacityResults:
                    this.PrintingSystem.PageSettings.LeftMargin = 10;
                    this.PrintingSystem.PageSettings.RightMargin = 15;
                    this.DetailReport1.Visible = false;
                    this.DetailReport2.Visible = false;
                    this.DetailReport4.Visible = false;
                    this.DetailReport3.Visible = true;
                    this.DetailReport5.Visible = false;
                    this.DetailReport6.Visible = false;
                    this.DetailReport7.Visible = false;
                    this.DetailReport8.Visible = false;
                    this.DetailReport9.Visible = false;
                    this.DetailReport10.Visible = false;
                    this.DetailReport11.Visible = false;
                    this.DetailReport12.Visible = false;
                    break;
                // FlexureResults (ordinal 5) shows DetailReport5. From here on, each enum value
                // maps to the band one number higher than its ordinal.
                case AnalysisResultsType.FlexureResults:
                    this.PrintingSystem.PageSettings.LeftMargin = 10;
                    this.PrintingSystem.PageSettings.RightMargin = 15;
                    this.DetailReport1.Visible = false;
                    this.DetailReport2.Visible = false;
                    this.DetailReport4.Visible = false;
                    this.DetailReport3.Visible = false;
                    this.DetailReport5.Visible = true;
                    this.DetailReport6.Visible = false;
                    this.DetailReport7.Visible = false;
                    this.DetailReport8.Visible = false;
                    this.DetailReport9.Visible = false;
                    this.DetailReport10.Visible = false;
                    this.DetailReport11.Visible = false;
                    this.DetailReport12.Visible = false;
                    break;
                // ShearResults (ordinal 6) shows DetailReport6.
                case AnalysisResultsType.ShearResults:
                    this.PrintingSystem.PageSettings.LeftMargin = 10;
                    this.PrintingSystem.PageSettings.RightMargin = 15;
                    this.DetailReport1.Visible = false;
                    this.DetailReport2.Visible = false;
                    this.DetailReport4.Visible = false;
                    this.DetailReport3.Visible = false;
                    this.DetailReport5.Visible = false;
                    this.DetailReport6.Visible = true;
                    this.DetailReport7.Visible = false;
                    this.DetailReport8.Visible = false;
                    this.DetailReport9.Visible = false;
                    this.DetailReport10.Visible = false;
                    this.DetailReport11.Visible = false;
                    this.DetailReport12.Visible = false;
                    break;
                // FlexureServiceLimitResults (ordinal 7) shows DetailReport7.
                case AnalysisResultsType.FlexureServiceLimitResults:
                    this.PrintingSystem.PageSettings.LeftMargin = 10;
                    this.PrintingSystem.PageSettings.RightMargin = 15;
                    this.DetailReport1.Visible = false;
                    this.DetailReport2.Visible = false;
                    this.DetailReport4.Visible = false;
                    this.DetailReport3.Visible = false;
                    this.DetailReport5.Visible = false;
                    this.DetailReport6.Visible = false;
                    this.DetailReport7.Visible = true;
                    this.DetailReport8.Visible = false;
                    this.DetailReport9.Visible = false;
                    this.DetailReport10.Visible = false;
                    this.DetailReport11.Visible = false;
                    this.DetailReport12.Visible = false;
                    break;
                // ShearServiceLimitResults (ordinal 8) shows DetailReport8, the highest-numbered
                // band any branch makes visible.
                case AnalysisResultsType.ShearServiceLimitResults:
                    this.PrintingSystem.PageSettings.LeftMargin = 10;
                    this.PrintingSystem.PageSettings.RightMargin = 15;
                    this.DetailReport1.Visible = false;
                    this.DetailReport2.Visible = false;
                    this.DetailReport4.Visible = false;
                    this.DetailReport3.Visible = false;
                    this.DetailReport5.Visible = false;
                    this.DetailReport6.Visible = false;
                    this.DetailReport7.Visible = false;
                    this.DetailReport8.Visible = true;
                    this.DetailReport9.Visible = false;
                    this.DetailReport10.Visible = false;
                    this.DetailReport11.Visible = false;
                    this.DetailReport12.Visible = false;
                    break;
                // Figure out LRFD Type
                default:
                    // Reached by ServiceLimitResults (ordinal 4) and by any integer cast to the
                    // enum outside 0 to 8, such as (AnalysisResultsType)42. The resulting layout
                    // is identical to the LiveLoadResults branch: DetailReport1 visible and the
                    // rest hidden.
                    this.PrintingSystem.PageSettings.LeftMargin = 10;
                    this.PrintingSystem.PageSettings.RightMargin = 15;
                    this.DetailReport1.Visible = true;
                    this.DetailReport2.Visible = false;
                    this.DetailReport4.Visible = false;
                    this.DetailReport3.Visible = false;
                    this.DetailReport5.Visible = false;
                    this.DetailReport6.Visible = false;
                    this.DetailReport7.Visible = false;
                    this.DetailReport8.Visible = false;
                    this.DetailReport9.Visible = false;
                    this.DetailReport10.Visible = false;
                    this.DetailReport11.Visible = false;
                    this.DetailReport12.Visible = false;
                    break;
            }

            // The editors are created after the switch but before the parameter block, because
            // each parameter below dereferences one editor's Properties. Each report instance gets
            // its own five editor objects.
            this.memberEditor = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.groupEditor = new DevExpress.XtraEditors.LookUpEdit();
            this.poiEditor = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.reportEditor = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.combinationEditor = new DevExpress.XtraEditors.CheckedComboBoxEdit();

            // The member, group, POI and report parameters all get the same shape: ValueInfo "0",
            // an empty starting Value, string type, a lookup taken from one editor, hidden from
            // the parameters panel, and MultiValue enabled.
            this.paramMemberSelection.Description = "Member Selection";
            this.paramMemberSelection.ValueInfo = "0";
            this.paramMemberSelection.Value = "";
            // All five parameters are typed System.String, so selections are carried as text even
            // where ValueInfo looks numeric, as with "0" or "-1".
            this.paramMemberSelection.Type = typeof(System.String);
            // The lookup settings are the editor's own Properties object, not a copy made here, so
            // later changes to memberEditor.Properties act on this parameter's lookup.
            this.paramMemberSelection.LookUpSettings = memberEditor.Properties;
            // Hidden parameters do not appear in the report's built-in parameter prompt, so their
            // values have to be assigned from code.
            this.paramMemberSelection.Visible = false;
            // MultiValue lets this parameter hold several selected members instead of a single
            // one.
            this.paramMemberSelection.MultiValue = true;

            this.paramGroupSelection.Description = "Group Selection";
            this.paramGroupSelection.ValueInfo = "0";
            this.paramGroupSelection.Value = "";
            this.paramGroupSelection.Type = typeof(System.String);
            // The group parameter takes its lookup from a LookUpEdit, while the other three
            // selection parameters use CheckedComboBoxEdit properties, yet MultiValue is still set
            // true on the next lines.
            this.paramGroupSelection.LookUpSettings = groupEditor.Properties;
            this.paramGroupSelection.Visible = false;
            this.paramGroupSelection.MultiValue = true;

            this.paramPoiSelection.Description = "POI Selection.";
            this.paramPoiSelection.ValueInfo = "0";
            this.paramPoiSelection.Value = "";
            this.paramPoiSelection.Type = typeof(System.String);
            // The POI lookup comes from poiEditor, its own CheckedComboBoxEdit, so member and POI
            // choices are configured independently.
            this.paramPoiSelection.LookUpSettings = poiEditor.Properties;
            this.paramPoiSelection.Visible = false;
            this.paramPoiSelection.MultiValue = true;

            this.paramReportSelection.Description = "Report Selection.";
            this.paramReportSelection.ValueInfo = "0";
            this.paramReportSelection.Value = "";
            this.paramReportSelection.Type = typeof(System.String);
            // The report-selection lookup is wired the same way, through reportEditor's
            // Properties.
            this.paramReportSelection.LookUpSettings = reportEditor.Properties;
            this.paramReportSelection.Visible = false;
            this.paramReportSelection.MultiValue = true;

            this.paramRatingCombination.Description = "Rating Combination.";
            // Unlike the other four parameters, the rating combination starts with ValueInfo "-1",
            // not "0".
            this.paramRatingCombination.ValueInfo = "-1";
            this.paramRatingCombination.Value = "";
            this.paramRatingCombination.Type = typeof(System.String);
            // The combination lookup comes from combinationEditor. MultiValue is not assigned for
            // this parameter in the constructor, so it keeps whatever setting it already had.
            this.paramRatingCombination.LookUpSettings = combinationEditor.Properties;
            this.paramRatingCombination.Visible = false;
        }

        #region Constants and Properties

        /// <summary>
        /// Delegate used to initialize selection parameters prior to showing parameter selection dialog.
        /// </summary>
        public delegate void PreInitializeSelectionParameterData(LFDLoadRatingEntities pData, LFDLoadRatingReport pReport);
        /// <summary>
        /// Instance of the delgate used to perform parameter initialization prior to showing parameter selection dialog.
        /// </summary>
        private static PreInitializeSelectionParameterData ms_PreInitializeSelectionDelegate;
        /// <summary>
        /// Sets the Prepare Parameter Selection Delegate.
        /// </summary>
        public PreInitializeSelectionParameterData SetPreInitializeSelectionDelegate { set { ms_PreInitializeSelectionDelegate = value; } }
        /// <summary>
        /// This reads the static field, so it returns null until some instance's setter has run.
        /// Because the storage is static, a value set through any LFDLoadRatingReport instance is
        /// returned here for every instance and outlives the instance that set it, and a later set
        /// replaces the earlier one. Being internal, only code in the same assembly can read it.
        /// </summary>
        internal static PreInitializeSelectionParameterData GetPreInitializeSelection{ get { return ms_PreInitializeSelectionDelegate; } }

        #endregion Constants and Properties

        #region Fields

        /// <summary>
        /// Holds the ordinal of the AnalysisResultsType passed to the private constructor, from 0
        /// to 8, or another value if an out-of-range cast was passed. Through the public
        /// constructor it is always 0.
        /// </summary>
        private int m_AnalysisType;
        /// <summary>
        /// Copies the second constructor argument, which the public constructor fixes at false.
        /// </summary>
        private bool m_noAvailReportShow;
        /// <summary>
        /// Created anew in the constructor. Its Properties object becomes paramGroupSelection's
        /// lookup settings.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit groupEditor;
        /// <summary>
        /// Its Properties object is the lookup source for paramMemberSelection.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit memberEditor;
        /// <summary>
        /// Its Properties object is the lookup source for paramPoiSelection.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit poiEditor;
        /// <summary>
        /// Its Properties object is the lookup source for paramReportSelection.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit reportEditor;
        /// <summary>
        /// Its Properties object is the lookup source for paramRatingCombination.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit combinationEditor;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// The constructor never reads or writes any label, table, row or cell field declared from
        /// here on. At run time it changes only the page orientation, grid lines, margins, the
        /// visibility of DetailReport1 to DetailReport12 and the five parameters.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// Unlike the twelve numbered detail report bands, this one is not referenced by the
        /// constructor, so its visibility is never changed there.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLRGroup;
        private DevExpress.XtraReports.UI.XRLabel xrLRMember;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderDate;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderFileName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderTime;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderApplication;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderVersion;
        /// <summary>
        /// Visible only when the analysis type is FlexureResults; every other branch hides it.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport5;
        private DevExpress.XtraReports.UI.DetailBand Detail6;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SOP_POILoc;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SOP_Area;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SOP_NATF;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SOP_NABF;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SOP_Iz;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SOP_SzTop;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SOP_SzBottom;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SOP_Iy;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SOP_IyTF;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SOP_IyBF;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SOP_AfTF;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SOP_AfBF;
        /// <summary>
        /// Set up as a hidden, multi-value string parameter whose lookup comes from groupEditor, a
        /// LookUpEdit.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramGroupSelection;
        /// <summary>
        /// Set up as a hidden, multi-value string parameter whose lookup comes from memberEditor.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramMemberSelection;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_SOP_SPanFraction;
        /// <summary>
        /// Set up as a hidden, multi-value string parameter whose lookup comes from poiEditor.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramPoiSelection;
        /// <summary>
        /// Visible only when the analysis type is ShearResults.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport6;
        private DevExpress.XtraReports.UI.DetailBand Detail7;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRTable xrTable11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SCn_POILoc;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_SCn_SPanFraction;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SCn_EffWidth;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SCn_H;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SCn_n;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SCn_Area;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SCn_YTop;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SCn_YBottom;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SCn_Iz;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SCn_SzSlabTop;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SCn_SzTop;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SCn_SzBottom;
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTable xrTable13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        private DevExpress.XtraReports.UI.XRTable xrTable16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
        private DevExpress.XtraReports.UI.XRTable xrTable15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
        private DevExpress.XtraReports.UI.XRTable xrTable18;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
        private DevExpress.XtraReports.UI.XRTable xrTable17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
        private DevExpress.XtraReports.UI.XRTable xrTable19;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell96;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTable xrTable22;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTable xrTable21;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTable xrTable20;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        /// <summary>
        /// Visible only when the analysis type is FlexureServiceLimitResults.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport7;
        private DevExpress.XtraReports.UI.DetailBand Detail8;
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SC3n_POILoc;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_SC3n_SPanFraction;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SC3n_EffWidth;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SC3n_H;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SC3n_n;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SC3n_Area;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SC3n_YTop;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SC3n_YBottom;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SC3n_Iz;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SC3n_SzSlabTop;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SC3n_SzTop;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SC3n_SzBottom;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.UI.XRTable xrTable25;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTable xrTable26;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTable xrTable27;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTable xrTable28;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        /// <summary>
        /// Visible only when the analysis type is MomentCapacityResults, even though that enum
        /// member comes right before CompositeCapacityResults, which shows DetailReport3.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport4;
        private DevExpress.XtraReports.UI.DetailBand Detail5;
        private DevExpress.XtraReports.UI.XRTable xrTable24;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SLRn_POILoc;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_SLRn_SPanFraction;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SLRn_Area;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SLRn_YTop;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SLRn_YBottom;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SLRn_Iz;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SLRn_SzTop;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SLRn_SzBottom;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTable xrTable12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTable xrTable23;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        /// <summary>
        /// Visible only when the analysis type is ShearServiceLimitResults.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport8;
        private DevExpress.XtraReports.UI.DetailBand Detail9;
        private DevExpress.XtraReports.UI.XRTable xrTable33;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow46;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SLR3n_POILoc;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_SLR3n_SPanFraction;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SLR3n_Area;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SLR3n_YTop;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SLR3n_YBottom;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SLR3n_Iz;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SLR3n_SzTop;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SLR3n_SzBottom;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader7;
        private DevExpress.XtraReports.UI.XRTable xrTable29;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTable xrTable30;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTable xrTable31;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTable xrTable32;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        /// <summary>
        /// Set up as a hidden, multi-value string parameter whose lookup comes from reportEditor.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramReportSelection;
        /// <summary>
        /// Every branch of the constructor's switch sets this band false, so no AnalysisResultsType
        /// value displays it. A branch that sets it true must keep the other eleven numbered bands
        /// false to preserve the one-band-at-a-time layout.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport9;
        private DevExpress.XtraReports.UI.DetailBand Detail10;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader8;
        private DevExpress.XtraReports.UI.XRTable xrTable34;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRTable xrTable35;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell102;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell104;
        private DevExpress.XtraReports.UI.XRTable xrTable36;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
        private DevExpress.XtraReports.UI.XRTable xrTable37;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell109;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell108;
        private DevExpress.XtraReports.UI.XRTable xrTable38;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell113;
        private DevExpress.XtraReports.UI.XRTable xrTable39;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell112;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell117;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell114;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell118;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell115;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell119;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell116;
        private DevExpress.XtraReports.UI.XRTable xrTable40;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow59;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_FactMom_POILoc;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactMom_SPanFraction;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactMom_Eta;
        private DevExpress.XtraReports.UI.XRTable xrTable42;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow62;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactMom_TotalDLMz;
        private DevExpress.XtraReports.UI.XRTable xrTable41;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow60;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactMom_DC1Factor;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactMom_DC2Factor;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactMom_DWFactor;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow61;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactMom_DC1Mz;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactMom_DC2Mz;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactMom_DWMz;
        private DevExpress.XtraReports.UI.XRTable xrTable45;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow65;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactMom_fbpTop;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactMom_fbpBottom;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactMom_fbnTop;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactMom_fbnBottom;
        private DevExpress.XtraReports.UI.XRTable xrTable46;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow66;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactMom_TotalFactoredMzp;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactMom_TotalFactoredMzn;
        private DevExpress.XtraReports.UI.XRTable xrTable44;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow64;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactMom_LLpMz;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactMom_LLnMz;
        private DevExpress.XtraReports.UI.XRTable xrTable43;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow63;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactMom_LLFactor;
        /// <summary>
        /// Also hidden by every branch of the constructor's switch, like DetailReport9,
        /// DetailReport11 and DetailReport12.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport10;
        private DevExpress.XtraReports.UI.DetailBand Detail11;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRTable xrTable47;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow67;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell121;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;
        private DevExpress.XtraReports.UI.XRTable xrTable48;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell127;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow69;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell128;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell129;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell130;
        private DevExpress.XtraReports.UI.XRTable xrTable49;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell131;
        private DevExpress.XtraReports.UI.XRTable xrTable50;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow71;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell132;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell133;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell134;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell135;
        private DevExpress.XtraReports.UI.XRTable xrTable51;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell136;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow75;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell137;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell138;
        private DevExpress.XtraReports.UI.XRTable xrTable52;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow76;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_FactShr_POILoc;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactShr_SPanFraction;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactShr_Eta;
        private DevExpress.XtraReports.UI.XRTable xrTable53;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow77;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactShr_DC1Factor;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactShr_DC2Factor;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactShr_DWFactor;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow78;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactShr_DC1Vy;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactShr_DC2Vy;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactShr_DWVy;
        private DevExpress.XtraReports.UI.XRTable xrTable54;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow79;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactShr_TotalDLVy;
        private DevExpress.XtraReports.UI.XRTable xrTable55;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow80;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactShr_LLFactor;
        private DevExpress.XtraReports.UI.XRTable xrTable56;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow81;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactShr_LLpVy;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactShr_LLnVy;
        private DevExpress.XtraReports.UI.XRTable xrTable57;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow82;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactShr_TotalFactoredVyp;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FactShr_TotalFactoredVyn;
        /// <summary>
        /// The one selection parameter that starts with ValueInfo "-1" and whose MultiValue flag
        /// the constructor leaves alone.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramRatingCombination;
        /// <summary>
        /// Hidden by every branch of the constructor's switch, so no analysis type shows it.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport11;
        private DevExpress.XtraReports.UI.DetailBand Detail12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLRCombType;
        private DevExpress.XtraReports.UI.XRLabel xrLRCombName;
        /// <summary>
        /// Visible for LiveLoadResults, for ServiceLimitResults, and for any out-of-range analysis
        /// value that reaches the default branch. It is therefore the band shown by the public
        /// constructor.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTable xrTable58;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTable xrTable60;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow85;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTable xrTable59;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow84;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTable xrTable63;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow88;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTable xrTable61;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow86;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTable xrTable62;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow87;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTable xrTable64;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow89;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTable xrTable65;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow90;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTable xrTable66;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow91;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTable xrTable67;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow92;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_FlexRF_POILoc;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexRF_SPanFraction;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexRF_RFLLpTF;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexRF_RFLLpBF;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexRF_RFLLnTF;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexRF_RFLLnBF;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexRF_MuLLpTF;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexRF_MuLLpBF;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexRF_MuLLnTF;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexRF_MuLLnBF;
        private DevExpress.XtraReports.UI.XRTable xrTable70;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow99;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexRF_MacLLpTF;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexRF_MacLLpBF;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexRF_MacLLnTF;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexRF_MacLLnBF;
        private DevExpress.XtraReports.UI.XRTable xrTable69;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow97;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexRF_A2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow98;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexRF_MzLLp;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexRF_MzLLn;
        private DevExpress.XtraReports.UI.XRTable xrTable68;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow95;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexRF_A1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow96;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexRF_MzDL;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell120;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow93;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        /// <summary>
        /// Visible only when the analysis type is ShearCapacityResults.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRTable xrTable73;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow102;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell141;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell142;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow103;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell143;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell144;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow104;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell145;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell146;
        private DevExpress.XtraReports.UI.XRTable xrTable72;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow101;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell140;
        private DevExpress.XtraReports.UI.XRTable xrTable71;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow100;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell123;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell139;
        private DevExpress.XtraReports.UI.XRTable xrTable80;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow116;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell164;
        private DevExpress.XtraReports.UI.XRTable xrTable81;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow117;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell165;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell166;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow118;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell167;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell168;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow119;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell169;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell170;
        private DevExpress.XtraReports.UI.XRTable xrTable78;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow110;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell155;
        private DevExpress.XtraReports.UI.XRTable xrTable79;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow113;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell156;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell158;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow114;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell160;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell161;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow115;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell162;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell163;
        private DevExpress.XtraReports.UI.XRTable xrTable76;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow109;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell154;
        private DevExpress.XtraReports.UI.XRTable xrTable77;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow111;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell157;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow112;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell159;
        private DevExpress.XtraReports.UI.XRTable xrTable74;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow105;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell147;
        private DevExpress.XtraReports.UI.XRTable xrTable75;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow106;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell148;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell149;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow107;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell150;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell151;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow108;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell152;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell153;
        private DevExpress.XtraReports.UI.XRTable xrTable82;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow120;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_FlexServRF_POILoc;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexServRF_SPanFraction;
        private DevExpress.XtraReports.UI.XRTable xrTable83;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow121;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexServRF_RFLLpTF;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexServRF_RFLLnTF;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexServRF_fbuLLpTF;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexServRF_fbuLLnTF;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow122;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexServRF_RFLLpBF;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexServRF_RFLLnBF;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexServRF_fbuLLpBF;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexServRF_fbuLLnBF;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow124;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell172;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow123;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell171;
        private DevExpress.XtraReports.UI.XRTable xrTable84;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow127;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexServRF_A1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow125;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexServRF_fbzDLTF;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow126;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexServRF_fbzDLBF;
        private DevExpress.XtraReports.UI.XRTable xrTable85;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow128;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexServRF_A2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow129;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexServRF_fbzLLpTF;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexServRF_fbzLLnTF;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow130;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexServRF_fbzLLpBF;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexServRF_fbzLLnBF;
        private DevExpress.XtraReports.UI.XRTable xrTable86;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow131;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexServRF_fbzacLLpTF;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexServRF_fbzacLLnTF;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow132;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexServRF_fbzacLLpBF;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_FlexServRF_fbzacLLnBF;
        /// <summary>
        /// Visible only when the analysis type is CompositeCapacityResults.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader10;
        private DevExpress.XtraReports.UI.XRTable xrTable88;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow134;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell175;
        private DevExpress.XtraReports.UI.XRTable xrTable89;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow135;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell176;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell177;
        private DevExpress.XtraReports.UI.XRTable xrTable87;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow133;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell173;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell174;
        private DevExpress.XtraReports.UI.XRTable xrTable90;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow136;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell178;
        private DevExpress.XtraReports.UI.XRTable xrTable91;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow137;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell179;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell180;
        private DevExpress.XtraReports.UI.XRTable xrTable92;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow138;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell181;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow139;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell182;
        private DevExpress.XtraReports.UI.XRTable xrTable93;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow140;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell183;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow141;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell184;
        private DevExpress.XtraReports.UI.XRTable xrTable94;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow142;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell185;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell186;
        private DevExpress.XtraReports.UI.XRTable xrTable95;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow143;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell187;
        private DevExpress.XtraReports.UI.XRTable xrTable96;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow144;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell188;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell189;
        private DevExpress.XtraReports.UI.XRTable xrTable97;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow145;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_ShrRF_POILoc;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_ShrRF_SPanFraction;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_ShrRF_RFLLp;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_ShrRF_RFLLn;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_ShrRF_VuLLp;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_ShrRF_VuLLn;
        private DevExpress.XtraReports.UI.XRTable xrTable98;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow146;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_ShrRF_A1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow147;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_ShrRF_VyDL;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_ShrRF_A2;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_ShrRF_VyLLp;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_ShrRF_VyLLn;
        private DevExpress.XtraReports.UI.XRTable xrTable99;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow148;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_ShrRF_VyacLLp;
        private DevExpress.XtraReports.UI.XRTableCell xrLF_ShrRF_VyacLLn;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        /// <summary>
        /// The last of the twelve numbered detail report bands. Every branch of the constructor's
        /// switch sets it false, so it does not appear for any analysis type.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport12;
        private DevExpress.XtraReports.UI.DetailBand Detail13;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRTable xrTable100;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow149;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell190;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell191;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell192;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell193;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell194;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell195;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell196;
        private DevExpress.XtraReports.UI.XRTable xrTable101;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow150;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SRE_LRC;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SRE_CPOILoc;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SRE_BO;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SRE_CE;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SRE_RF;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SRE_VT;
        private DevExpress.XtraReports.UI.XRTableCell xrLR_SRE_RT;

        #endregion Fields
    }
}
