/*
 * Immutable value types that carry report page setup: footer text, title-block fields for the page
 * header, and the paper, margin and orientation settings. ReportDriver passes the header and
 * footer to the renderer, and Report.PreviewReportConfiguration applies paper, margins and
 * orientation to the report. default(ReportConfiguration) has zero margins, PaperKind.Custom
 * (value 0) and Portrait false, which gives a landscape page.
 */
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using Bentley.SXPlatform.Constructs.PreviewReport;

namespace Bentley.SXPlatform.DesktopControls.PreviewReport
{
    public struct PageFooter
    {
        private readonly string m_footer;
        public string Footer
        {
            get { return m_footer; }
        }

        public PageFooter(string footer)
        {
            m_footer = footer;
        }
    }

    /// <summary>
    /// Dates are plain strings and are never parsed. The logo is an object reference, so copies of
    /// this struct share the same Image.
    /// </summary>
    public struct PageHeader
    {
        private readonly string m_company;
        private readonly string m_header;
        private readonly string m_part;
        private readonly string m_revision;
        private readonly string m_jobTitle;
        private readonly string m_jobNo;
        private readonly string m_client;
        private readonly string m_reference;
        private readonly string m_fileName;
        private readonly string m_preparedBy;
        private readonly string m_preparedDt;
        private readonly string m_checkedBy;
        private readonly string m_checkedDt;
        private readonly string m_approvedBy;
        private readonly string m_approvedDt;
        /// <summary>
        /// Short-form flag stored for whatever code renders the header; nothing in these types
        /// reads it.
        /// </summary>
        private readonly bool   m_shortForm;
        private readonly Image  m_logo;

        public PageHeader(string company,
                          string header,
                          string part,
                          string revision,
                          string jobTitle,
                          string jobNo,
                          string client,
                          string reference,
                          string filename,
                          string preparedBy,
                          string preparedDt,
                          string checkedBy,
                          string checkedDt,
                          string approvedBy,
                          string approvedDt,
                          bool   shortForm,
                          Image  logo)
        {
            m_company     = company;
            m_header      = header;
            m_part        = part;
            m_revision    = revision;
            m_jobTitle    = jobTitle;
            m_jobNo       = jobNo;
            m_client      = client;
            m_reference   = reference;
            m_fileName    = filename;
            m_preparedBy  = preparedBy;
            m_preparedDt  = preparedDt;
            m_checkedBy   = checkedBy;
            m_checkedDt   = checkedDt;
            m_approvedBy  = approvedBy;
            m_approvedDt  = approvedDt;
            m_shortForm   = shortForm;
            m_logo        = logo;
        }

        public string Company
        {
            get { return m_company; }
        }

        public string Header
        {
            get { return m_header; }
        }

        public string Part
        {
            get { return m_part; }
        }

        public string RevisionNo
        {
            get { return m_revision; }
        }

        public string JobTitle
        {
            get { return m_jobTitle; }
        }

        public string JobNo
        {
            get { return m_jobNo; }
        }

        public string Client
        {
            get { return m_client; }
        }

        public string Reference
        {
            get { return m_reference; }
        }

        public string FileName
        {
            get { return m_fileName; }
        }

        public string PreparedBy
        {
            get { return m_preparedBy; }
        }

        public string CheckedBy
        {
            get { return m_checkedBy; }
        }

        public string ApprovedBy
        {
            get { return m_approvedBy; }
        }

        public string PreparedDate
        {
            get { return m_preparedDt; }
        }

        public string CheckedDate
        {
            get { return m_checkedDt; }
        }

        public string ApprovedDate
        {
            get { return m_approvedDt; }
        }

        public bool ShortForm
        {
            get { return m_shortForm; }
        }

        public Image Logo
        {
            get { return m_logo;}
        }
    }

    public struct ReportConfiguration
    {
        private readonly PageHeader m_pageHeader;
        private readonly PageFooter m_pageFooter;
        private readonly PaperKind m_paperKind;
        private readonly int m_leftMargin;
        private readonly int m_rightMargin;
        private readonly int m_bottomMargin;
        private readonly int m_topMargin;
        private readonly bool m_portrait;

        /// <summary>
        /// Margins come in the order left, right, bottom, top, with bottom before top, and are
        /// stored unchanged.
        /// </summary>
        public ReportConfiguration(PageHeader pgHeader,
                       PageFooter pgFooter,
                       PaperKind paperKind,
                       int left,
                       int right,
                       int bottom,
                       int top,
                       bool portrait)
        {
            m_pageHeader   = pgHeader;
            m_pageFooter   = pgFooter;
            m_paperKind    = paperKind;
            m_leftMargin   = left;
            m_rightMargin  = right;
            m_topMargin    = top;
            m_bottomMargin = bottom;
            m_portrait     = portrait;
        }

        public PageHeader PageHeader
        {
            get { return m_pageHeader; }
        }

        public PageFooter PageFooter
        {
            get { return m_pageFooter; }
        }

        public PaperKind Paper
        {
            get { return m_paperKind; }
        }

        public int LeftMargin
        {
            get { return m_leftMargin; }
        }

        public int RightMargin
        {
            get { return m_rightMargin; }
        }

        public int TopMargin
        {
            get { return m_topMargin; }
        }

        public int BottomMargin
        {
            get { return m_bottomMargin; }
        }

        public bool Portrait
        {
            get { return m_portrait; }
        }
    }
}
