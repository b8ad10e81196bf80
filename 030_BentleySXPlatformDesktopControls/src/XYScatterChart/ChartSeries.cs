/*
 * Stores a chart series as a two-column array of points together with its id, axis and styling.
 * ChartSeries computes the X and Y limits once, in the constructor, and lists the points on demand
 * as immutable ChartData pairs.
 */
using System;
using System.Collections.Generic;
using Bentley.SXPlatform.Constructs.XYScatterChart;
using Bentley.SXPlatform.Core.Drawing;

namespace Bentley.SXPlatform.DesktopControls.XYScatterChart
{
    public struct ChartData
    {
        private double m_x;
        private double m_y;

        public ChartData(double X, double Y)
        {
            m_x = X;
            m_y = Y;
        }

        public double X { get { return m_x; } }
        public double Y { get { return m_y; } }
    }

    public class ChartSeries
    {
        /// <summary>
        /// Row i is point i, with X in column 0 and Y in column 1. Only the reference is stored, so
        /// later edits to the caller's array change the listed points but not the limits already
        /// computed.
        /// </summary>
        private readonly double[,] m_values;

        private double m_maximumX;
        private double m_minimumX;
        private double m_maximumY;
        private double m_minimumY;

        /// <summary>
        /// Every limit starts at 0, so the range always includes zero. X values from 5 to 10 give
        /// MinimumX 0 and MaximumX 10. An empty array leaves all four limits at 0.
        /// </summary>
        private void CalculateLimits()
        {
            m_maximumX = 0;
            m_minimumX = 0;
            m_maximumY = 0;
            m_minimumY = 0;
            for (int i = 0; i < m_values.GetLength(0); i++)
            {
                m_maximumX = Math.Max(m_maximumX, m_values[i, 0]);
                m_minimumX = Math.Min(m_minimumX, m_values[i, 0]);
                m_maximumY = Math.Max(m_maximumY, m_values[i, 1]);
                m_minimumY = Math.Min(m_minimumY, m_values[i, 1]);
            }
        }

        public ChartSeries(SeriesId serieId, double[,] values, VerticalAxisPosition axisPosition, RGBAColor? color, double lineThickness, double fillOpacity)
        {
            m_values = values;

            SerieId = serieId;
            AxisPosition = axisPosition;
            Color = color;
            LineThickness = lineThickness;
            FillOpacity = fillOpacity;

            CalculateLimits();
        }

        /// <summary>
        /// Yields the points lazily, one per row in row order. Each enumeration reads the array
        /// again.
        /// </summary>
        public IEnumerable<ChartData> EnumerateItems()
        {
            for (int i = 0; i < m_values.GetLength(0); i++)
            {
                yield return new ChartData(m_values[i, 0], m_values[i, 1]);
            }
        }

        public SeriesId SerieId { get; private set; }
        public VerticalAxisPosition AxisPosition { get; private set; }
        public RGBAColor? Color { get; private set; }
        public double LineThickness { get; private set; }
        public double FillOpacity { get; private set; }

        public double MaximumX { get { return m_maximumX; } }
        public double MinimumX { get { return m_minimumX; } }
        public double MaximumY { get { return m_maximumY; } }
        public double MinimumY { get { return m_minimumY; } }
    }
}
