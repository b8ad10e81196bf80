using Telerik.Windows.Controls.ChartView;

namespace Bentley.SXPlatform.DesktopControls.XYScatterChart
{
    /// <summary>The scatter chart that XYScatterChartFactory fills with its axes and series.</summary>
    public class XYScatterChart : RadCartesianChart
    {
    }
}
