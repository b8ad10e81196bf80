// Stand-in for the Telerik UI for WPF controls: the cartesian chart with its linear axes, scatter area series and
// data points, written from the project's callers. The chart holds its axes and series and draws nothing.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Charting;

namespace Telerik.Windows.Controls.ChartView
{
    public enum AxisHorizontalLocation
    {
        Left,
        Right
    }

    public class PresenterCollection<T> : ObservableCollection<T>
    {
    }

    public abstract class CartesianAxis : Control
    {
        public object Title { get; set; }

        public Brush ElementBrush { get; set; }

        public AxisHorizontalLocation HorizontalLocation { get; set; }
    }

    public class LinearAxis : CartesianAxis
    {
        public double Maximum { get; set; }

        public double Minimum { get; set; }

        public double MajorStep { get; set; }
    }

    public abstract class CartesianSeries : Control
    {
        public CartesianAxis VerticalAxis { get; set; }

        public DataTemplate TrackBallInfoTemplate { get; set; }
    }

    public class ScatterAreaSeries : CartesianSeries
    {
        public double StrokeThickness { get; set; }

        public Brush Stroke { get; set; }

        public Brush Fill { get; set; }

        public ObservableCollection<ScatterDataPoint> DataPoints { get; } = new ObservableCollection<ScatterDataPoint>();
    }

    public class RadCartesianChart : Control
    {
        public CartesianAxis HorizontalAxis { get; set; }

        public PresenterCollection<CartesianSeries> Series { get; } = new PresenterCollection<CartesianSeries>();
    }
}

namespace Telerik.Charting
{
    public class ScatterDataPoint
    {
        public double XValue { get; set; }

        public double YValue { get; set; }
    }
}
