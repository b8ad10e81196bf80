/*
 * Template model for a report: each group has an ID, name, title and an ordered list of items.
 * Each item kind fixes its ReportItemType through the base constructor: tables add a name, images
 * a header and a file path, and page breaks carry only an ID. ReportTemplate writes these to XML
 * and reads them back, using Type to choose the subclass to cast to.
 */
using System.Collections.Generic;

namespace Bentley.SXPlatform.DesktopControls.PreviewReport
{
    public class ReportItem
    {
        private readonly ReportItemType m_type;
        private readonly int            m_ID;

        public ReportItem(int ID, ReportItemType type)
        {
            m_ID   = ID;
            m_type = type;
        }

        public int ID
        {
            get { return m_ID; }
        }

        public ReportItemType Type
        {
            get { return m_type; }
        }
    }
    
    /// <summary>
    /// Keeps the list it is given rather than a copy, so later changes to that list show up in
    /// Items.
    /// </summary>
    public class ReportGroupItem
    {
        private int                 m_ID;
        private string              m_name;
        private string              m_title;
        private List<ReportItem>    m_items;

        public ReportGroupItem(int ID, string name, string title, List<ReportItem> items)
        {
            m_ID    = ID;
            m_name  = name;
            m_title = title;

            m_items = items;
        }

        public int ID
        {
            get { return m_ID; }
        }

        public string Name
        {
            get { return m_name; }
        }

        public string Title
        {
            get { return m_title; }
        }

        public List<ReportItem> Items
        {
            get { return m_items; }
        }
    }

    /// <summary>
    /// The image header and path are written to XML as-is; the path is not checked or resolved
    /// here.
    /// </summary>
    public class ReportImageItem : ReportItem
    {
        private string m_imageHeader;
        private string m_path;

        public ReportImageItem(int ID, string imageHeader, string path) : base(ID, ReportItemType.Image)
        {
            m_imageHeader = imageHeader;
            m_path  = path;
        }

        public string ImageHeader
        {
            get { return m_imageHeader; }
        }

        public string Path
        {
            get { return m_path; }
        }
    }

    public class ReportPageBreakItem : ReportItem
    {
        public ReportPageBreakItem(int ID) : base(ID, ReportItemType.PageBreak) { }
    }

    public class ReportTableItem : ReportItem
    {
        private string m_name;

        public ReportTableItem(int ID, string name) : base(ID, ReportItemType.Table)
        {
            m_name = name;
        }

        public string Name
        {
            get { return m_name; }
        }
    }
}
