/*
 * Turns an XYScatterChartStructure into Telerik chart content: a horizontal LinearAxis, optional
 * left and right vertical axes, and one ScatterAreaSeries per structure value. Run must come
 * first, because it alone stores the structure the other methods read; calling
 * CreateHorizontalAxis or FillSeries before it throws NullReferenceException. Both public builders
 * call InvokeSeries, which builds the SeriesId-sorted series cache once per factory instance and
 * then reuses it. Axis extents start at zero and are snapped to whole steps by CalculateDivisions.
 * With two vertical axes, the division counts are shared so their zero lines align.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls.ChartView;
using Bentley.SXPlatform.Constructs.XYScatterChart;
using System.Windows.Media;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.SXPlatform.Core;
using Telerik.Charting;
using MathExtensions;
using Bentley.Structural.Units;

namespace Bentley.SXPlatform.DesktopControls.XYScatterChart
{
    public class XYScatterChartFactory
    {
        #region Private Methods

        /// <summary>
        /// Set only by Run; every other method reads axis definitions and values from it.
        /// </summary>
        private XYScatterChartStructure m_structure;
        /// <summary>
        /// Series cache keyed and ordered by SeriesId; it stays null until InvokeSeries first runs,
        /// and every later loop, FirstSerie included, follows that key order.
        /// </summary>
        SortedList<SeriesId, ChartSeries> m_series;

        /// <summary>
        /// Builds one ChartSeries per structure value on the first call only; later calls return at
        /// once, so a structure given to a later Run does not rebuild the cache. Two values sharing
        /// a SerieId make SortedList.Add throw ArgumentException.
        /// </summary>
        private void InvokeSeries()
        {
            if (m_series != null)
                return;

            m_series = new SortedList<SeriesId, ChartSeries>();
            foreach (var j in m_structure.Values)
                m_series.Add(j.SerieId, new ChartSeries(j.SerieId, j.Values, j.AxisPosition, j.Color, j.LineThickness, j.FillOpacity));
        }

        private AxisData CalculateHorizontalAxisLimits()
        {

            // Extents start at zero, so the range always spans the origin: X values from 3 to 47
            // give max 47 and min 0, and no series at all gives 0 and 0.
            double max = 0;
            double min = 0;
            
            foreach (var j in m_series.Values)
            {
                max = Math.Max(max, j.MaximumX);
                min = Math.Min(min, j.MinimumX);
            }

            // Limits pass through the same FromDataType conversion that FillSeries applies to each
            // X value.
            max = max.FromDataType(m_structure.HorizontalAxis.DataType).Value;
            min = min.FromDataType(m_structure.HorizontalAxis.DataType).Value;
            
            // A non-automated axis keeps the converted extents and gets no step, so
            // CreateHorizontalAxis leaves MajorStep unset.
            if (!m_structure.HorizontalAxis.Automated)
                return new AxisData(max, min);

            // Limits become whole multiples of step, so zero falls on a tick; the step is returned
            // for use as MajorStep.
            CalculateDivisions(max, min, out double step, out double div1, out double div2);
            max = step * div1;
            min = -step * div2;

            return new AxisData(max, min, step);
        }

        /// <summary>
        /// Called only from FillSeries once both axis definitions exist, since it reads DataType
        /// from both. Unlike the horizontal axis, no Automated check is made; both sides are always
        /// snapped to steps.
        /// </summary>
        private void CalculateVerticalAxisLimits(out AxisData leftAxis, out AxisData rightAxis)
        {
            // Left and right extents are gathered separately, each starting at zero as on the
            // horizontal axis.
            double maxLeft = 0;
            double minLeft = 0;
            double maxRight = 0;
            double minRight = 0;
            
            foreach (var j in m_series.Values)
            {
                switch (j.AxisPosition)
                {
                    case VerticalAxisPosition.Left:
                        maxLeft = Math.Max(maxLeft, j.MaximumY);
                        minLeft = Math.Min(minLeft, j.MinimumY);
                        break;
                    case VerticalAxisPosition.Right:
                        maxRight = Math.Max(maxRight, j.MaximumY);
                        minRight = Math.Min(minRight, j.MinimumY);
                        break;
                    // Any position other than Left or Right is rejected with ArgumentException.
                    default:
                        throw new ArgumentException("Invalid vertical axis position.");
                }
            }

            maxLeft = maxLeft.FromDataType(m_structure.VerticalLeftAxis.DataType).Value;
            minLeft = minLeft.FromDataType(m_structure.VerticalLeftAxis.DataType).Value;
            CalculateDivisions(maxLeft, minLeft, out double stepLeft, out double div1Left, out double div2Left);

            maxRight = maxRight.FromDataType(m_structure.VerticalRightAxis.DataType).Value;
            minRight = minRight.FromDataType(m_structure.VerticalRightAxis.DataType).Value;
            CalculateDivisions(maxRight, minRight, out double stepRight, out double div1Right, out double div2Right);

            // Each axis keeps its own step but takes the larger division counts above and below
            // zero, so ticks and zero line up across both axes. With left step 10 (5 above, 0
            // below) and right step 1 (3 above, 2 below), the left axis spans -20 to 50 and the
            // right spans -2 to 5.
            double div1 = Math.Max(div1Left, div1Right);
            double div2 = Math.Max(div2Left, div2Right);            
            maxLeft = stepLeft * div1;
            minLeft = -stepLeft * div2;
            maxRight = stepRight * div1;
            minRight = -stepRight * div2;

            leftAxis = new AxisData(maxLeft, minLeft, stepLeft);
            rightAxis = new AxisData(maxRight, minRight, stepRight);
        }


        /// <summary>
        /// Picks a tick step near a fifth of the range, then counts how many steps are needed above
        /// and below zero.
        /// </summary>
        private void CalculateDivisions(double maximum, double minimum, out double step, out double div1, out double div2)
        {
            int MAX_DIVISIONS = 5;
            double range = maximum - minimum;

            // double.Epsilon keeps the step positive when maximum equals minimum, so Log10 and the
            // divisions below never receive zero.
            step = Math.Max(range / MAX_DIVISIONS, double.Epsilon);
            // Rounding granularity is half a power of ten. Step 9.4 gives Log10 0.97, truncated to
            // 0, so the granularity is 0.5. Step 0.03 gives -1.52, truncated toward zero to -1, so
            // it is 0.05. Every step strictly between 0.1 and 10 gets 0.5.
            double range10 = Math.Pow(10.0, Math.Truncate(Math.Log10(step))) / 2f;
            step = MathEx.Round(ERoundingType.Ceiling, step, range10);

            // Step counts covering the maximum and the negated minimum: with step 10, max 47 and
            // min -12 give div1 5 and div2 2.
            div1 = Math.Ceiling(maximum / step);
            div2 = Math.Ceiling(-minimum / step);
        }

        /// <summary>
        /// Returns the first series on the given side in SeriesId order, or null when that side has
        /// none; FillSeries relies on the null to skip shared limits.
        /// </summary>
        private ChartSeries FirstSerie(VerticalAxisPosition position)
        {
            foreach (ChartSeries j in m_series.Values)
                if (position == j.AxisPosition)
                    return j;

            return null;
        }

        /// <summary>
        /// Builds the trackball template in code: a horizontal StackPanel holding a TextBlock bound
        /// to DataPoint.YValue and painted with brush. A YValue of 12.3 with units "U" shows
        /// "Value: 12.30 U".
        /// </summary>
        private DataTemplate TrackBallTemplate(string units, Brush brush)
        {
            FrameworkElementFactory uiAxis = new FrameworkElementFactory(typeof(StackPanel));
            uiAxis.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);

            FrameworkElementFactory txtValue = new FrameworkElementFactory(typeof(TextBlock));
            txtValue.SetBinding(TextBlock.TextProperty, new Binding("DataPoint.YValue") { StringFormat = "Value: {0:0.00} " + units });
            txtValue.SetValue(TextBlock.ForegroundProperty, brush);
            uiAxis.AppendChild(txtValue);

            return new DataTemplate() { VisualTree = uiAxis };
        }

        /// <summary>
        /// An explicit series color wins and is built opaque by Color.FromRgb from its red, green
        /// and blue fields; otherwise the SeriesColors palette supplies the color for the SerieId.
        /// </summary>
        private System.Windows.Media.Color GetSerieColor(ChartSeries serie, SeriesColors colors)
        {
            if (serie.Color != null)
                return System.Windows.Media.Color.FromRgb(serie.Color.Value.red, serie.Color.Value.green, serie.Color.Value.blue);

            return colors[serie.SerieId];
        }

        #endregion

        /// <summary>
        /// Load the structure to the chart
        /// </summary>
        /// <param name="structure"></param>
        /// <param name="chart"></param>
        public void Run(XYScatterChartStructure structure, XYScatterChart chart)
        {
            // Must be stored before either call below, since both reach it through InvokeSeries
            // and the limit calculations.
            m_structure = structure;
            chart.HorizontalAxis = CreateHorizontalAxis();
            FillSeries(chart.Series);
        }

        /// <summary>
        /// Create the horizontal axis
        /// </summary>
        /// <returns></returns>
        public LinearAxis CreateHorizontalAxis()
        {
            // Ensures m_series exists before limits are computed from it.
            InvokeSeries();

            LinearAxis axis = new LinearAxis();
            axis.Title = m_structure.HorizontalAxis.Title;

            AxisData horData = CalculateHorizontalAxisLimits();
            axis.Maximum = horData.Maximum;
            axis.Minimum = horData.Minimum;
            // Step is null for a non-automated axis, leaving MajorStep at the axis default.
            if (horData.Step != null)
                axis.MajorStep = horData.Step.Value;

            return axis;
        }

        /// <summary>
        /// Fill the chart2D
        /// </summary>
        /// <param name="series">The collection of series</param>
        public void FillSeries(PresenterCollection<CartesianSeries> series)
        {
            // Clearing first lets repeated calls on the same collection avoid duplicate series.
            series.Clear();
            InvokeSeries();

            ChartSeries serieLeftVertical = FirstSerie(VerticalAxisPosition.Left);
            ChartSeries serieRightVertical = FirstSerie(VerticalAxisPosition.Right);
            
            // One palette built from all series gives each series and its axis brush the same
            // fallback color.
            SeriesColors colors = new SeriesColors(m_series.Values);

            LinearAxis leftVertical = null;
            // A vertical axis object exists only when the structure defines that side.
            if (m_structure.VerticalLeftAxis != null)
            {
                leftVertical = new LinearAxis();
                leftVertical.Title = m_structure.VerticalLeftAxis.Title;
            }

            LinearAxis rightVertical = null;
            if (m_structure.VerticalRightAxis != null)
            {
                rightVertical = new LinearAxis();
                rightVertical.Title = m_structure.VerticalRightAxis.Title;
                rightVertical.HorizontalLocation = AxisHorizontalLocation.Right;
            }

            // Fixed limits and tinted axes are applied only when both sides have a series and both
            // axes are defined; otherwise each axis keeps its default range and brush.
            if (serieLeftVertical != null && serieRightVertical != null && m_structure.VerticalLeftAxis != null && m_structure.VerticalRightAxis != null)
            {
                CalculateVerticalAxisLimits(out AxisData leftData, out AxisData rightData);

                // left vertical axis
                leftVertical.Maximum = leftData.Maximum;
                leftVertical.Minimum = leftData.Minimum;
                if (leftData.Step != null)
                    leftVertical.MajorStep = leftData.Step.Value;

                // The axis takes the color of its first series, the same color that series gets as
                // its stroke below.
                leftVertical.ElementBrush = new SolidColorBrush(GetSerieColor(serieLeftVertical, colors));

                // right vertical axis
                rightVertical.Maximum = rightData.Maximum;
                rightVertical.Minimum = rightData.Minimum;
                if (rightData.Step != null)
                    rightVertical.MajorStep = rightData.Step.Value;

                rightVertical.ElementBrush = new SolidColorBrush(GetSerieColor(serieRightVertical, colors));
            }

            // add the series
            ScatterAreaSeries scatter;
            DataType dataType;
            System.Windows.Media.Color color;

            foreach (var j in m_series.Values)
            {
                scatter = new ScatterAreaSeries();
                // Length is only a starting value. The switch below replaces it for every valid
                // position.
                dataType = DataType.Length;
                color = GetSerieColor(j, colors);

                // The fill reuses the stroke color, with the series FillOpacity applied to its
                // brush.
                scatter.StrokeThickness = j.LineThickness;
                scatter.Stroke = new SolidColorBrush(color);
                scatter.Fill = new SolidColorBrush(color) { Opacity = j.FillOpacity };

                switch (j.AxisPosition)
                {
                    // A series on a side whose axis definition is null gets a null VerticalAxis,
                    // and reading that side's DataType then throws NullReferenceException.
                    case VerticalAxisPosition.Left:
                        scatter.VerticalAxis = leftVertical;
                        dataType = m_structure.VerticalLeftAxis.DataType;
                        break;
                    case VerticalAxisPosition.Right:
                        scatter.VerticalAxis = rightVertical;
                        dataType = m_structure.VerticalRightAxis.DataType;
                        break;
                    default:
                        throw new ArgumentException("Invalid vertical axis position.");
                }

                // X goes through the horizontal DataType and Y through the DataType of the series'
                // own side, the same conversions used for the axis limits.
                foreach (var k in j.EnumerateItems())
                    scatter.DataPoints.Add(new ScatterDataPoint()
                    {
                        XValue = k.X.FromDataType(m_structure.HorizontalAxis.DataType).Value,
                        YValue = k.Y.FromDataType(dataType).Value
                    });

                // The zero value serves only to read the side's unit label; the stroke brush
                // colors the tooltip text to match the series.
                scatter.TrackBallInfoTemplate = TrackBallTemplate(0d.FromDataType(dataType).UserUnitString(true), scatter.Stroke);

                series.Add(scatter);
            }
        }

        /// <summary>
        /// Immutable axis limits; the two-argument constructor leaves Step null, so no major step
        /// is imposed.
        /// </summary>
        private class AxisData
        {
            public AxisData(double maximum, double minimum, double step)
            {
                Maximum = maximum;
                Minimum = minimum;
                Step = step;
            }
            public AxisData(double maximum, double minimum)
            {
                Maximum = maximum;
                Minimum = minimum;
                Step = null;
            }

            public double Maximum { get; private set; }
            public double Minimum { get; private set; }
            public double? Step { get; private set; }
        }
    }
}
