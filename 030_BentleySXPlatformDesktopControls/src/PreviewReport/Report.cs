/*
 * Builds the DevExpress report that holds the preview's content and applies page setup and shared
 * table styles to it. The constructor creates seven empty bands: report header and footer, page
 * header and footer, top and bottom margin, and detail. The bands are exposed through accessors so
 * other code can add controls to them. Assigning PreviewReportConfiguration copies margins, paper
 * and orientation into the report. SetReportStyles sets the table fonts on StyleManager and then
 * registers four named control styles in the report's style sheet.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;
using Bentley.SXPlatform.Constructs.PreviewReport;

namespace Bentley.SXPlatform.DesktopControls.PreviewReport
{
    /// <summary>
    /// <para>Creates dynamic report with report bands based on the available information</para>
    /// </summary>
    internal class Report : XtraReport
    {
        #region members

        /// <summary>
        /// References to the bands added to Bands in InitBands; the accessors below return these
        /// same objects.
        /// </summary>
        private ReportHeaderBand  m_reportHeader;
        private ReportFooterBand  m_reportFooter;
        private PageHeaderBand    m_pageHeader;
        private PageFooterBand    m_pageFooter;
        private TopMarginBand     m_topMargin;
        private BottomMarginBand   m_bottomMargin;
        private DetailBand           m_reportDetail;

        #endregion

        #region constructors

        /// <summary>
        /// The bands are created here, so the accessors and the configuration setter never see null
        /// bands.
        /// </summary>
        internal Report()
        {
            InitBands();
        }

        /// <summary>
        /// Creates one band of each kind and registers all seven with the report's Bands
        /// collection.
        /// </summary>
        private void InitBands()
        {
            //  Initialize Report bands
            m_reportHeader        = new ReportHeaderBand();
            m_reportFooter        = new ReportFooterBand();
            m_pageHeader          = new PageHeaderBand();
            m_topMargin           = new TopMarginBand();
            m_pageFooter          = new PageFooterBand();
            m_bottomMargin        = new BottomMarginBand();
            m_reportDetail        = new DetailBand();

            //  Set the name for each of the bands
            m_reportHeader.Name    = "reportHeader";
            m_reportFooter.Name    = "reportFooter";
            m_pageHeader.Name      = "pageHeader";
            m_pageFooter.Name      = "pageFooter";
            // Only five bands get names; the top and bottom margin bands keep whatever default
            // name the library gives them.
            m_reportDetail.Name    = "reportDetail";

            //  Add bands to report
            Bands.AddRange(new Band[] { m_reportHeader,
                                        m_reportFooter,
                                        m_pageHeader,
                                        m_pageFooter,
                                        m_topMargin,
                                        m_bottomMargin,
                                        m_reportDetail });
        }

        #endregion

        #region properties

        /// <summary>
        /// Write-only property: assigning a configuration copies its page settings into the report,
        /// and nothing is kept to read back.
        /// </summary>
        internal ReportConfiguration PreviewReportConfiguration
        {
            set
            {
                ReportConfiguration configuration = value;
                // Left and right margins go into the report's Margins, while top and bottom are
                // applied as the heights of the margin bands below.
                Margins.Left        = configuration.LeftMargin;
                Margins.Right       = configuration.RightMargin;
                // TopMargin and BottomMargin here are this class's own accessors, which return the
                // bands created in InitBands.
                TopMargin.Height    = configuration.TopMargin;
                BottomMargin.Height = configuration.BottomMargin;
                PaperKind           = configuration.Paper;
                // The paper name is the enum member's name, so PaperKind.A4 gives "A4".
                PaperName           = configuration.Paper.ToString();
                // The configuration stores portrait, the report stores landscape, so the flag is
                // inverted: Portrait false gives a landscape page.
                Landscape           = !configuration.Portrait;
            }
        }
        internal ReportHeaderBand ReportHeader
        {
            get { return m_reportHeader; }
        }

        internal ReportFooterBand ReportFooter
        {
            get { return m_reportFooter; }
        }

        internal PageHeaderBand PageHeader
        {
            get { return m_pageHeader; }
        }

        internal TopMarginBand TopMargin
        {
            get { return m_topMargin; }
        }

        internal BottomMarginBand BottomMargin
        {
            get { return m_bottomMargin; }
        }
        
        public PageFooterBand PageFooter
        {
            get { return m_pageFooter; }
        }

        public DetailBand Detail
        {
            get { return m_reportDetail; }
        }

        #endregion

        #region styles
        
        /// <summary>
        /// The fonts must be set before PrepareStyles, because PrepareStyles copies each font from
        /// the StyleManager text styles into the new control styles.
        /// </summary>
        internal void SetReportStyles()
        {
            StyleManager.DefaultTableHeaderText.Font = new Font("Arial", 10.0f, FontStyle.Bold);
            StyleManager.DefaultTableColumnText.Font = new Font("Arial", 9.0f);
            StyleManager.DefaultTableCellText.Font   = new Font("Arial", 8.0f);
            
            PrepareStyles();
        }

        /// <summary>
        /// Adds four control styles to the StyleSheet under the names "tableNameStyle",
        /// "tableHeadingStyle", "tableBodyStyle" and "tableFooterStyle", so other controls can
        /// refer to them by those names. Heading and body get borders on all four sides; name and
        /// footer get none.
        /// </summary>
        private void PrepareStyles()
        {
            XRControlStyle tableNameStyle    = PrepareControlStyle("tableNameStyle",
                                                                    StyleManager.DefaultTableHeaderText,
                                                                    DevExpress.XtraPrinting.BorderSide.None);
            XRControlStyle tableHeadingStyle = PrepareControlStyle("tableHeadingStyle",
                                                                    StyleManager.DefaultTableColumnText,
                                                                    DevExpress.XtraPrinting.BorderSide.Left|DevExpress.XtraPrinting.BorderSide.Bottom|DevExpress.XtraPrinting.BorderSide.Top|DevExpress.XtraPrinting.BorderSide.Right);
            XRControlStyle tableBodyStyle    = PrepareControlStyle("tableBodyStyle",
                                                                    StyleManager.DefaultTableCellText,
                                                                    DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right);
            XRControlStyle tableFooterStyle  = PrepareControlStyle("tableFooterStyle",
                                                                    StyleManager.DefaultPageFooter,
                                                                    DevExpress.XtraPrinting.BorderSide.None);
            // Only the footer style changes alignment from what PrepareControlStyle sets; the
            // others keep their default.
            tableFooterStyle.TextAlignment   = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            StyleSheet.AddRange(new XRControlStyle[]{ tableNameStyle, tableHeadingStyle, tableBodyStyle, tableFooterStyle});
        }

        /// <summary>
        /// Copies font, back colour and fore colour from the given text style into a new named
        /// style. It applies the table border weight and a black border colour only when at least
        /// one border side is requested.
        /// </summary>
        private static XRControlStyle PrepareControlStyle(string styleName, ISxTextStyle txtStyle, DevExpress.XtraPrinting.BorderSide borders)
        {
            XRControlStyle rptStyle = new XRControlStyle
                                      {
                                                Name=styleName,
                                                Font=txtStyle.Font,
                                                BackColor=txtStyle.BackColor,
                                                ForeColor=txtStyle.ForeColor,
                                                Borders = borders
                                      };
            
            // For BorderSide.None the border width and colour stay unset, so borderless styles do
            // not carry a table border weight.
            if (borders != DevExpress.XtraPrinting.BorderSide.None)
            {
                rptStyle.BorderWidth = StyleManager.DefaultTable.BorderWeight;
                rptStyle.BorderColor = Color.Black;
            }
            // Three units of padding on the left and right and none on the top and bottom,
            // measured at 100 dpi.
            rptStyle.Padding     = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            return rptStyle; 
        }
        #endregion
    }
}
