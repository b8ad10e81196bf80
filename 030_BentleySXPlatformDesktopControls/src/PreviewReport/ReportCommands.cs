/*
 * Carries out navigation and export commands on a built report preview through the printing system
 * and the print control passed to the constructor. Exports write the printing system's document to
 * RTF or PDF at the given path. Bookmark navigation looks through the document's top-level
 * bookmarks for the one whose brick ID matches an entity and scrolls the control to that brick.
 */
using System;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Control;
using Bentley.SXPlatform.Constructs.PreviewReport;
using Bentley.SXPlatform.DesktopControls.PreviewReport;

namespace Bentley.SXPlatform.DesktopControls.PreviewReport
{
    internal class ReportCommands : IReportCommands
    {
        private readonly PrintingSystemBase m_printingBase;
        private readonly PrintControl       m_printControl;

        internal ReportCommands(PrintingSystemBase prnsystem, PrintControl printControl)
        {
            m_printingBase  = prnsystem;
            m_printControl  = printControl;
        }

        public void ExportRtf(string filePath)
        {
            m_printingBase.ExportToRtf(filePath);
        }

        public void ExportToPdf(string filePath)
        {
            m_printingBase.ExportToPdf(filePath);
        }

        /// <summary>
        /// If the document has no bookmark collection, nothing happens. If no bookmark matches,
        /// nothing happens either, because the result of the search is discarded.
        /// </summary>
        public void NavigateToBookmark(ReportEntity entity)
        {
            IBookmarkNodeCollection bookmarks = m_printingBase.Document.BookmarkNodes;
            if(bookmarks != null)
            {
                FindAssociatedBookmark(bookmarks, entity);   
            }
        }

        /// <summary>
        /// Checks only the given level of bookmarks and does not descend into child nodes. It stops
        /// at the first match and returns whether one was found.
        /// </summary>
        private bool FindAssociatedBookmark(IBookmarkNodeCollection bookmarks, ReportEntity entity)
        {
            for (int index = 0; index < bookmarks.Count; ++index)
            {
                var currentBookMark = bookmarks[index];
                // The key is the title followed by the Guid's string form. It is compared with the
                // brick ID, which ReportDriver.RenameBookmarks sets to the bookmark's original
                // text.
                if (currentBookMark.Brick.ID == entity.Title + entity.Guid.ToString())
                {
                    m_printControl.ShowBrick(currentBookMark.Brick, currentBookMark.Page);
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Navigation goes to the print control, not the printing system, so the visible preview
        /// moves.
        /// </summary>
        public void NavigateToFistPage()
        {
            m_printControl.SelectFirstPage();
        }

        public void NavigateToLastPage()
        {
            m_printControl.SelectLastPage();
        }

        public void ZoomPageWidth()
        {
            throw new Exception("Not implemented yet");
        }

        public void ZoomFullPage()
        {
            throw new Exception("Not implemented yet");
        }

        public void ZoomMultiplePages()
        {
            throw new Exception("Not implemented yet");
        }
    }
}
