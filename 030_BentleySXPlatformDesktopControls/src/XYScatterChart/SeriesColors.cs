/*
 * Assigns each chart series a WPF colour by series id. The assignment is made on the first lookup
 * and cached. When the series use both the left and the right vertical axes, each axis draws from
 * its own palette. Otherwise all series share the single palette. Colours cycle through a palette
 * by position, so more series than colours reuse colours.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using Bentley.SXPlatform.Constructs.XYScatterChart;
using Bentley.SXPlatform.Core.Drawing;

namespace Bentley.SXPlatform.DesktopControls.XYScatterChart
{
    internal class SeriesColors
    {
        private readonly IReadOnlyList<RGBAColor> m_colors;
        private readonly IReadOnlyList<RGBAColor> m_leftColors;
        private readonly IReadOnlyList<RGBAColor> m_rightColors;
        /// <summary>
        /// The list is kept by reference, and colours are fixed at the first lookup. Series added
        /// or removed after that get no new assignment.
        /// </summary>
        private readonly IList<ChartSeries> m_series;

        /// <summary>
        /// Stays null until the first indexer call, which is how Calculate tells whether colours
        /// have been assigned yet.
        /// </summary>
        private Dictionary<SeriesId, RGBAColor> m_seriesColors;

        /// <summary>
        /// Returns true as soon as both a left and a right series have been seen. A series with any
        /// other axis position throws, but only if the loop reaches it before that early return.
        /// </summary>
        private bool HasTwoAxis()
        {
            bool leftItems = false;
            bool rightItems = false;
            foreach (var serie in m_series)
            {
                switch (serie.AxisPosition)
                {
                    case VerticalAxisPosition.Left:
                        leftItems = true;
                        break;

                    case VerticalAxisPosition.Right:
                        rightItems = true;
                        break;

                    default:
                        throw new ArgumentException("Invalid vertical axis position.");
                }

                if (leftItems && rightItems)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Left and right series take colours from separate palettes, each indexed by order of
        /// appearance within its own axis; past its last colour a palette starts over.
        /// </summary>
        private void CalculateTwoAxis()
        {
            int leftItemIndex = 0;
            int rightItemIndex = 0;
            foreach (var serie in m_series)
            {
                switch (serie.AxisPosition)
                {
                    case VerticalAxisPosition.Left:
                        // The modulo wraps the index. With a five-colour palette, the sixth left
                        // series gets index 5 % 5 = 0, the first left colour again. An empty
                        // palette makes the modulo throw DivideByZeroException.
                        m_seriesColors.Add(serie.SerieId, m_leftColors[leftItemIndex % m_leftColors.Count]);
                        leftItemIndex++;
                        break;

                    case VerticalAxisPosition.Right:
                        m_seriesColors.Add(serie.SerieId, m_rightColors[rightItemIndex % m_rightColors.Count]);
                        rightItemIndex++;
                        break;

                    default:
                        throw new ArgumentException("Invalid vertical axis position.");
                }
            }
        }

        /// <summary>
        /// Used when every series is on one axis. Colours follow series order, and the palette
        /// starts over after its last colour.
        /// </summary>
        private void CalculateOneAxis()
        {
            int itemIndex = 0;
            foreach (var serie in m_series)
            {
                // Dictionary.Add throws ArgumentException if two series share the same SerieId.
                // The same holds in the two-axis branch.
                m_seriesColors.Add(serie.SerieId, m_colors[itemIndex % m_colors.Count]);
                itemIndex++;
            }
        }

        private void Calculate()
        {
            // Assignment runs once, and later lookups reuse the cached dictionary.
            if (m_seriesColors != null)
            {
                return;
            }

            m_seriesColors = new Dictionary<SeriesId, RGBAColor>(m_series.Count);
            if (HasTwoAxis())
            {
                CalculateTwoAxis();
            }
            else
            {
                CalculateOneAxis();
            }
        }
        /// <summary>
        /// The chart's own palettes: one for a chart with one vertical axis, blues for the left
        /// axis and reds for the right one when both are used.
        /// </summary>
        public SeriesColors(IList<ChartSeries> series)
            : this(new[] { RGBAColor.DodgerBlue, RGBAColor.DarkOrange, RGBAColor.LimeGreen, RGBAColor.Red, RGBAColor.Purple, RGBAColor.Teal, RGBAColor.Brown, RGBAColor.Olive, RGBAColor.Navy, RGBAColor.Gray },
                   new[] { RGBAColor.DodgerBlue, RGBAColor.Navy, RGBAColor.DeepSkyBlue, RGBAColor.Teal, RGBAColor.LightSkyBlue },
                   new[] { RGBAColor.Red, RGBAColor.DarkOrange, RGBAColor.Brown, RGBAColor.Maroon, RGBAColor.Orange },
                   series)
        {
        }

        /// <summary>
        /// Takes the palettes as given. Any of them may be used, depending on the axes of the
        /// series, and an empty one fails at the first lookup.
        /// </summary>
        public SeriesColors(IReadOnlyList<RGBAColor> colors, IReadOnlyList<RGBAColor> leftColors, IReadOnlyList<RGBAColor> rightColors, IList<ChartSeries> series)
        {
            m_colors = colors;
            m_leftColors = leftColors;
            m_rightColors = rightColors;
            m_series = series;
        }

        /// <summary>
        /// An id not among the series throws KeyNotFoundException. Only red, green and blue are
        /// passed on, so the returned colour is always opaque, whatever the palette's alpha.
        /// </summary>
        public Color this[SeriesId serieId]
        {
            get
            {
                Calculate();
                var color = m_seriesColors[serieId];

                return Color.FromRgb(color.red, color.green, color.blue);
            }
        }
    }
}
