using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Bentley.SXPlatform.Constructs.XYScatterChart;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.SXPlatform.DesktopControls.XYScatterChart;
using Xunit;

namespace Tests.DesktopControlsTests
{
    public class XYScatterChartTests
    {
        /// <summary>
        /// The chart's palettes give every series a colour, however many share an axis: the palette
        /// starts over after its last colour. (The indexer returns a WPF colour, which does not run
        /// here; the colours are read as the indexer reads them.)
        /// </summary>
        [Fact]
        public void EverySeriesGetsAPaletteColour()
        {
            Dictionary<SeriesId, RGBAColor> Colours(params VerticalAxisPosition[] sides)
            {
                var series = sides.Select((side, i) => new ChartSeries(new SeriesId(i), new double[,] { { 0, 1 } }, side, null, 1, 0.5)).ToList();
                var colors = new SeriesColors(series);
                typeof(SeriesColors).GetMethod("Calculate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(colors, null);
                return (Dictionary<SeriesId, RGBAColor>)typeof(SeriesColors).GetField("m_seriesColors", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(colors);
            }

            Dictionary<SeriesId, RGBAColor> oneAxis = Colours(Enumerable.Repeat(VerticalAxisPosition.Left, 12).ToArray());
            Assert.Equal(10, oneAxis.Values.Take(10).Distinct().Count());
            Assert.Equal(oneAxis[new SeriesId(0)], oneAxis[new SeriesId(10)]);

            var sides2 = Enumerable.Repeat(VerticalAxisPosition.Left, 6).Concat(new[] { VerticalAxisPosition.Right }).ToArray();
            Dictionary<SeriesId, RGBAColor> twoAxes = Colours(sides2);
            Assert.Equal(7, twoAxes.Count);
            Assert.Equal(twoAxes[new SeriesId(0)], twoAxes[new SeriesId(5)]);
            Assert.DoesNotContain(twoAxes[new SeriesId(6)], twoAxes.Values.Take(6));
        }
    }
}
