/*
 * Commands on the connection design: adjusting geometry, optimizing and two reports.
 */
namespace ConnectionVisualization.ViewModels {
    public interface IConnectionDesignActions {
        void AdjustGeometry();
        void Optimize();
        void ReportResults();
        void ReportData();
    }
}
