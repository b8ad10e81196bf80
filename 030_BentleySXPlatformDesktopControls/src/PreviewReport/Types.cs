/*
 * Report preview commands: export to PDF or RTF at a path, navigation by bookmark or to the first
 * or last page, and three zoom modes. It also lists the report item kinds.
 */
using Bentley.SXPlatform.Constructs.PreviewReport;

namespace Bentley.SXPlatform.DesktopControls.PreviewReport
{
    public interface IReportCommands
    {
        void ExportToPdf(string filePath);
        void ExportRtf(string filePath);
        void NavigateToBookmark(ReportEntity entity);
        void NavigateToFistPage();
        void NavigateToLastPage();
        void ZoomPageWidth();
        void ZoomFullPage();
        void ZoomMultiplePages();
    }

    public enum ReportItemType
    {
        Table,
        Image,
        PageBreak
    }
}
