using System;
using System.Collections.Generic;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.Drawing;

namespace Bentley.SXPlatform.Constructs.XYScatterChart
{
    /// <summary>The vertical axis a series is drawn against.</summary>
    public enum VerticalAxisPosition
    {
        Left,
        Right
    }

    /// <summary>Identifies a series of a chart; series are ordered by it.</summary>
    public struct SeriesId : IComparable<SeriesId>
    {
        public SeriesId(int index)
        {
            Index = index;
        }

        public int Index { get; }

        public int CompareTo(SeriesId other)
        {
            return Index.CompareTo(other.Index);
        }
    }

    /// <summary>An axis of a chart: its title, the data type of its values and whether its range is rounded to steps.</summary>
    public class XYScatterChartAxis
    {
        public XYScatterChartAxis(string title, DataType dataType, bool automated)
        {
            Title = title;
            DataType = dataType;
            Automated = automated;
        }

        public string Title { get; }

        public DataType DataType { get; }

        public bool Automated { get; }
    }

    /// <summary>
    /// A series of points (rows of x, y), the axis it is drawn against, its colour (the chart's
    /// palette without one), line thickness and fill opacity.
    /// </summary>
    public class XYScatterChartSeries
    {
        public XYScatterChartSeries(SeriesId serieId, double[,] values, VerticalAxisPosition axisPosition, RGBAColor? color, double lineThickness, double fillOpacity)
        {
            SerieId = serieId;
            Values = values;
            AxisPosition = axisPosition;
            Color = color;
            LineThickness = lineThickness;
            FillOpacity = fillOpacity;
        }

        public SeriesId SerieId { get; }

        public double[,] Values { get; }

        public VerticalAxisPosition AxisPosition { get; }

        public RGBAColor? Color { get; }

        public double LineThickness { get; }

        public double FillOpacity { get; }
    }

    /// <summary>A scatter chart: its horizontal axis, its left and right vertical axes (either may be null) and its series.</summary>
    public class XYScatterChartStructure
    {
        public XYScatterChartStructure(XYScatterChartAxis horizontalAxis, XYScatterChartAxis verticalLeftAxis, XYScatterChartAxis verticalRightAxis, IEnumerable<XYScatterChartSeries> values)
        {
            HorizontalAxis = horizontalAxis;
            VerticalLeftAxis = verticalLeftAxis;
            VerticalRightAxis = verticalRightAxis;
            Values = values;
        }

        public XYScatterChartAxis HorizontalAxis { get; }

        public XYScatterChartAxis VerticalLeftAxis { get; }

        public XYScatterChartAxis VerticalRightAxis { get; }

        public IEnumerable<XYScatterChartSeries> Values { get; }
    }
}
