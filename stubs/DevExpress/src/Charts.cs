// Stand-in for the reporting library: the chart of DevExpress.XtraCharts as the project's force-diagram report sets it
// up, written from its callers. Nothing is drawn: a printed chart gives its titles and, per series, the table of
// arguments and values it would plot.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraCharts;

namespace DevExpress.XtraCharts
{
    public enum DashStyle { Solid, Dash }

    public enum ScaleType { Numerical }

    public enum ResolveOverlappingMode { HideOverlapped }

    public class LineStyle
    {
        public DashStyle DashStyle { get; set; }
        public int Thickness { get; set; } = 1;
    }

    public class GridLines
    {
        public bool Visible { get; set; }
        public LineStyle LineStyle { get; } = new LineStyle();
    }

    public class AxisLabel
    {
        public DefaultBoolean EnableAntialiasing { get; set; }
    }

    public class AxisTitle
    {
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class Tickmarks
    {
        public bool CrossAxis { get; set; }
    }

    public class VisualRange
    {
        public bool AutoSideMargins { get; set; } = true;
    }

    public class WholeRange : VisualRange
    {
        public double SideMarginsValue { get; set; }
    }

    public class ConstantLineTitle : AxisTitle
    {
    }

    /// <summary>A line across the diagram at one axis value.</summary>
    public class ConstantLine
    {
        public string Name { get; set; }
        public string AxisValueSerializable { get; set; }
        public Color Color { get; set; }
        public bool ShowBehind { get; set; }
        public bool ShowInLegend { get; set; } = true;
        public LineStyle LineStyle { get; } = new LineStyle();
        public ConstantLineTitle Title { get; } = new ConstantLineTitle();
    }

    public class ConstantLineCollection : List<ConstantLine>
    {
    }

    public class Axis
    {
        public GridLines GridLines { get; } = new GridLines();
        public AxisLabel Label { get; } = new AxisLabel();
        public Tickmarks Tickmarks { get; } = new Tickmarks();
        public AxisTitle Title { get; } = new AxisTitle();
        public VisualRange VisualRange { get; } = new VisualRange();
        public WholeRange WholeRange { get; } = new WholeRange();
        public string VisibleInPanesSerializable { get; set; }
        public ConstantLineCollection ConstantLines { get; } = new ConstantLineCollection();
    }

    public class XYDiagramPane
    {
        public DefaultBoolean EnableAxisXScrolling { get; set; }
        public DefaultBoolean EnableAxisXZooming { get; set; }
        public DefaultBoolean EnableAxisYScrolling { get; set; }
        public DefaultBoolean EnableAxisYZooming { get; set; }
    }

    public class Diagram : ISupportInitialize
    {
        /// <summary>
        /// Does nothing in this stub. In the library, the designer code's property changes between
        /// BeginInit and EndInit are gathered and applied at EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
    }

    public class PointOptions
    {
    }

    /// <summary>
    /// Derives from Diagram here only to share its empty BeginInit and EndInit. In the library, a
    /// series label is a chart element, not a diagram.
    /// </summary>
    public class SeriesLabelBase : Diagram
    {
        public DefaultBoolean LineVisibility { get; set; }
        public LineStyle LineStyle { get; } = new LineStyle();
    }

    public class PointSeriesLabel : SeriesLabelBase
    {
        public int Angle { get; set; }
        public DefaultBoolean EnableAntialiasing { get; set; }
        public Font Font { get; set; }
        public string TextPattern { get; set; }
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
    }

    public class MarkerOptions
    {
        public int Size { get; set; }
    }

    /// <summary>
    /// Like the label base above, this derives from Diagram only for the empty init pair. In the
    /// library, a series view is not a diagram.
    /// </summary>
    public class SeriesViewBase : Diagram
    {
    }

    public class LineSeriesView : SeriesViewBase
    {
        public MarkerOptions LineMarkerOptions { get; } = new MarkerOptions();
        public LineStyle LineStyle { get; } = new LineStyle();
    }

    public class SeriesBase
    {
        public SeriesLabelBase Label { get; set; }
        public SeriesViewBase View { get; set; }
        public DefaultBoolean LabelsVisibility { get; set; }
        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; }
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
    }

    /// <summary>The columns a series takes its values from; AddRange sets them.</summary>
    public class ValueDataMemberCollection : IEnumerable<string>
    {
        private readonly List<string> m_members = new List<string>();

        public void AddRange(string[] members)
        {
            m_members.Clear();
            m_members.AddRange(members);
        }

        public IEnumerator<string> GetEnumerator()
        {
            return m_members.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A plotted series: one point per row of DataSource, at ArgumentDataMember, with ValueDataMembers.</summary>
    public class Series : SeriesBase, ISupportInitialize
    {
        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SeriesCollection : List<Series>
    {
    }

    public class ChartTitle
    {
        public string Text { get; set; }
        public Font Font { get; set; }
    }

    public class ChartTitleCollection : List<ChartTitle>
    {
    }

    public class Legend
    {
        public string Name { get; set; }
        public DefaultBoolean Visibility { get; set; }
    }

    /// <summary>The names of the chart's colour schemes.</summary>
    public class AppearanceRepository
    {
        /// <summary>
        /// Holds one fixed name here, while the library's repository lists all of its built-in
        /// appearances.
        /// </summary>
        public string[] Names { get; } = { "Default" };
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XRChart : XRControl
    {
        public Diagram Diagram { get; set; }
        public Legend Legend { get; } = new Legend();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public string AppearanceName { get; set; }
        public AppearanceRepository AppearanceRepository { get; } = new AppearanceRepository();

        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set
            {
                Series.Clear();
                Series.AddRange(value);
            }
        }

        /// <summary>The printed chart: its titles, then per series its name and one row per point.</summary>
        internal IEnumerable<string[]> PrintedRows()
        {
            foreach (ChartTitle title in Titles)
            {
                yield return new[] { title.Text };
            }
            foreach (Series series in Series)
            {
                // Only a DataTable source is printed. A series bound to any other list is skipped
                // here, though the library also plots lists of objects.
                var points = series.DataSource as System.Data.DataTable;
                if (points == null)
                {
                    continue;
                }
                var header = new List<string> { series.Name, series.ArgumentDataMember };
                header.AddRange(series.ValueDataMembers);
                yield return header.ToArray();
                foreach (System.Data.DataRow row in points.Rows)
                {
                    var cells = new List<string> { "", Convert.ToString(row[series.ArgumentDataMember]) };
                    foreach (string member in series.ValueDataMembers)
                    {
                        cells.Add(Convert.ToString(row[member]));
                    }
                    yield return cells.ToArray();
                }
            }
        }
    }
}
