/*
 * Drives one report build in a PreviewReportControl. The constructor creates the report and a
 * PreviewReportRenderer, and after that each build runs Begin, then renderer output, then End.
 * Begin replaces the report, clears the view and picture formats, adds the page header and creates
 * a fresh ReportCommands. End adds the page footer, builds the pages and then rewrites the
 * bookmark tree for the document map. The tree rewrite merges bookmarks that share a text and then
 * swaps each label bookmark's text into its brick ID.
 */
using System;
using System.Linq;
using System.Collections;
using DevExpress.XtraPrinting;
using Bentley.SXPlatform.Constructs.PreviewReport;

namespace Bentley.SXPlatform.DesktopControls.PreviewReport
{
    /// <summary>
    /// <see cref="PreviewReportControl">PreviewReportControl</see> renderer
    /// </summary>
    internal class ReportDriver
    {
        /// <summary>
        /// The control and configuration are fixed for the driver's lifetime; the renderer is
        /// created once, and the command object is replaced on every Begin.
        /// </summary>
        private readonly PreviewReportControl       m_ctrl;
        private PreviewReportRenderer   m_renderer;
        private readonly ReportConfiguration        m_config;
        private ReportCommands m_command;

        internal ReportDriver(PreviewReportControl ctrl, ReportConfiguration config)
        {
            m_ctrl    = ctrl;
            m_config  = config;

            Initialize();
        }

        /// <summary>
        /// Also called from the constructor; it is the only place shown here that assigns the
        /// configuration to the report.
        /// </summary>
        internal  void Initialize()
        {
            //  Create initial report
            m_ctrl.CreateReport();
            m_ctrl.Report.PreviewReportConfiguration = m_config;
            //  Create renderer
            m_renderer = new PreviewReportRenderer(this);
        }

        /// <summary>
        /// Must be called before any content is rendered: it disposes the old report and creates
        /// the one that the renderer writes into.
        /// </summary>
        internal void Begin()
        {
            // Dispose old report and create New one
            if (m_ctrl.Report != null)
            {
                // The old report is disposed before CreateReport, so anything still holding the
                // previous Report must not use it after this.
                m_ctrl.Report.Dispose();
            }
            m_ctrl.CreateReport();

            //  Set renderer
            m_renderer.Driver = this;

            //  Set report page defaults
            m_renderer.SetPageDefaults();

            //  Set renderer position to zero
            m_renderer.ResetCurrentPosition();
            
            //  Reset view port
            m_ctrl.PrintControl.PrintingSystem.ClearContent();
            
            //  Refresh view port
            m_ctrl.Invalidate();
            m_ctrl.Update();
            
            //  Reset picture formatting
            m_renderer.OutputFormatDescriptors.Clear();
            
            //  Report Header section
            m_renderer.AddPageHeader(m_config.PageHeader);

            // Commands is null until the first Begin, and each Begin replaces it with one bound to
            // the current print system and control.
            m_command = new ReportCommands(m_ctrl.PrintSystem, m_ctrl.PrintControl);
        }

        /// <summary>
        /// Closes a build started by Begin; the footer is added before the pages are built, so it
        /// appears in the generated document.
        /// </summary>
        internal  void End()
        {
            m_renderer.AddPageFooter(m_config.PageFooter);
            EndReport();
        }

        /// <summary>
        /// The document map is built after CreateDocument because the bookmark nodes exist only
        /// once pages have been generated.
        /// </summary>
        private void EndReport()
        {
            //  Create the document (build the pages)
            m_ctrl.Report.CreateDocument();

            //  Create document Map
            CreateDocumentMap(m_ctrl.PrintSystem.Document);

            //  Hide Document Map
            m_ctrl.PrintControl.SetDocumentMapVisibility(false);

        }

        internal PreviewReportControl PreviewControl
        {
            get { return m_ctrl; }
        }

        internal ReportConfiguration Configuration
        {
            get { return m_config; }
        }

        internal  PreviewReportRenderer Renderer
        {
            get { return m_renderer; }
        }

        internal  IReportCommands Commands
        {
            get { return m_command; }
        }

        /// <summary>
        /// Duplicates are removed before renaming because the merge matches nodes by their original
        /// text, which RenameBookmarks replaces.
        /// </summary>
        internal void CreateDocumentMap(Document document)
        {
            IBookmarkNodeCollection nodes = document.BookmarkNodes;
            RemoveDuplicateEntries(nodes);

            RenameBookmarks(nodes);
        }

        /// <summary>
        /// First pass: for each text it keeps the node on the lowest page, with ties going to the
        /// earlier node, and it recurses into children. Second pass: every other node with that
        /// text hands its children to the kept node and is removed. Example: A on page 2, B on page
        /// 0, A on page 1 leaves B and the second A, which takes over the first A's children.
        /// </summary>
        private static void RemoveDuplicateEntries(IBookmarkNodeCollection bookmarkNodes)
        {
            ArrayList bookmarklist = new ArrayList();

            for (int index = 0; index < bookmarkNodes.Count; ++index)
            {
                BookmarkNode bookmarkNode = bookmarkNodes[index];
                int listIndex = IsNodeIncluded(bookmarklist, bookmarkNode);
                if (listIndex == -1)
                {
                    bookmarklist.Add(new BookmarkList(bookmarkNode, bookmarkNode.Page.Index, bookmarkNode.Text));
                }
                else if (((BookmarkList)bookmarklist[listIndex]).Page > bookmarkNode.Page.Index)
                {
                    ((BookmarkList)bookmarklist[listIndex]).Node = bookmarkNode;
                    ((BookmarkList)bookmarklist[listIndex]).Page = bookmarkNode.Page.Index;
                    ((BookmarkList)bookmarklist[listIndex]).Name = bookmarkNode.Text;
                }
                // Recursion uses its own list, so duplicates are detected only among siblings,
                // never across levels.
                if (bookmarkNode.Nodes.Count > 0)
                {
                    RemoveDuplicateEntries(bookmarkNode.Nodes);
                }
            }
            // Every text seen at this level was added in the first pass, so the lookup here always
            // finds an entry.
            for (int j = 0; j < bookmarkNodes.Count; ++j)
            {
                BookmarkNode item = bookmarkNodes[j];
                int index = IsNodeIncluded(bookmarklist, item);
                if (((BookmarkList)bookmarklist[index]).Node != item)
                {
                    for (int k = 0; k < item.Nodes.Count; ++k)
                    {
                        ((BookmarkList)bookmarklist[index]).Node.Nodes.Add(item.Nodes[k]);
                    }
                    item.Nodes.Clear();
                    // After RemoveAt the next node shifts into slot j, so j is stepped back to
                    // avoid skipping it.
                    bookmarkNodes.RemoveAt(j);
                    j--;
                }
            }
        }

        /// <summary>
        /// Linear search by text; returns the position of the first entry whose Name equals the
        /// node text, or -1.
        /// </summary>
        private static int IsNodeIncluded(ArrayList bookmarklist, BookmarkNode bookmarkNode)
        {
            foreach (BookmarkList list in bookmarklist)
            {
                if (list.Name == bookmarkNode.Text)
                {
                    return bookmarklist.IndexOf(list);
                }
            }
            return -1;
        }

        /// <summary>
        /// For each bookmark whose brick is a LabelBrick, stores the bookmark text in the brick ID
        /// and then shows the label's own text in the map. Other bookmarks keep their text; every
        /// level is visited.
        /// </summary>
        private static void RenameBookmarks(IBookmarkNodeCollection bookmarkNodes)
        {
            for (int index = 0; index < (bookmarkNodes.Count); ++index)
            {
                BookmarkNode currentBookmark = bookmarkNodes[index];
                var labelBrick = currentBookmark.Brick as LabelBrick;
                if (labelBrick != null)
                {
                    // The ID must be set before Text is overwritten, because it takes the
                    // bookmark's previous text.
                    labelBrick.ID = currentBookmark.Text;
                    currentBookmark.Text = labelBrick.Text;
                }

                if (currentBookmark.Nodes.Count > 0)
                {
                    RenameBookmarks(currentBookmark.Nodes);
                }
            }
        }
    }

    #region bookmarklist helper class

    /// <summary>
    /// Working entry for RemoveDuplicateEntries: the node kept for a bookmark text, its page index
    /// and that text.
    /// </summary>
    public class BookmarkList
    {
        public BookmarkNode Node
        {
            get; 
            set;
        }

        public int Page
        {
            get; 
            set;
        }

        public string Name
        {
            get; 
            set;
        }

        public BookmarkList(BookmarkNode nodeRenamed, int pageRenamed, string nameRenamed)
        {
            Node = nodeRenamed;
            Page = pageRenamed;
            Name = nameRenamed;
        }
    }
    #endregion
}
