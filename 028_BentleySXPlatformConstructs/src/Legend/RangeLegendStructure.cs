using Bentley.SXPlatform.Core.Drawing;

namespace Bentley.SXPlatform.Constructs.Legend
{
    /// <summary>
    /// Colors range legend description
    /// </summary>
    public class RangeLegendStructure
    {
        private readonly string m_title;
        private readonly string m_description;
        /// <summary>
        /// Nothing requires maxValue to be greater than minValue; both values are stored as passed.
        /// </summary>
        private readonly double m_maxValue;
        private readonly double m_minValue;
        private readonly bool m_isSmooth;
        /// <summary>
        /// This is the only mutable field; it stays 0 until ColorStripSize is set.
        /// </summary>
        private double m_colorStripSize;
        private readonly RGBAColor[] m_colorList;

        /// <summary>
        /// Colors range legend description constructor
        /// </summary>
        /// <param name="title">Legend title eg: Isopach map</param>
        /// <param name="maxValue">Maximal property value represented in the colormap.</param>
        /// <param name="minValue">Minimal property value represented in the colormap.</param>
        /// <param name="isSmooth">Is the colormap smooth</param>
        /// <param name="colorList">Range of colors</param>
        public RangeLegendStructure(string title, double maxValue, double minValue, bool isSmooth, RGBAColor[] colorList):this(title, string.Empty, maxValue, minValue, isSmooth, colorList)
        {
        }

        /// <summary>
        /// Colors range legend description constructor
        /// </summary>
        /// <param name="title">Legend title eg: Effective Porosity</param>
        /// <param name="description">Legend description eg: Css F1 /Default only</param>
        /// <param name="maxValue">Maximal property value represented in the colormap.</param>
        /// <param name="minValue">Minimal property value represented in the colormap.</param>
        /// <param name="isSmooth">Is the colormap smooth</param>
        /// <param name="colorList">Range of colors</param>
        public RangeLegendStructure(string title, string description, double maxValue, double minValue, bool isSmooth, RGBAColor[] colorList)
        {
            m_title = title;
            m_maxValue = maxValue;
            m_minValue = minValue;
            m_isSmooth = isSmooth;
            // The caller's array is stored without copying, so later changes to it also appear in
            // ColorList.
            m_colorList = colorList;
            m_description = description;
        }

        /// <summary>
        /// Legend title eg: Effective Porosity
        /// </summary>
        public string Title
        {
            get { return m_title; }
        }

        /// <summary>
        /// Legend description eg: Css F1 /Default only
        /// </summary>
        public string Description
        {
            get { return m_description; }
        }

        /// <summary>
        /// Maximal property value represented in the colormap.
        /// </summary>
        public double MaxValue
        {
            get { return m_maxValue; }
        }

        /// <summary>
        /// Minimal property value represented in the colormap.
        /// </summary>
        public double MinValue
        {
            get { return m_minValue; }
        }

        /// <summary>
        /// Is the colormap smooth
        /// </summary>
        public bool IsSmooth
        {
            get { return m_isSmooth; }
        }

        /// <summary>
        /// Color strip size
        /// </summary>
        public double ColorStripSize
        {
            get { return m_colorStripSize; }
            set { m_colorStripSize = value; }
        }

        /// <summary>
        /// Range of colors
        /// </summary>
        public RGBAColor[] ColorList
        {
            // The same array instance is returned, so callers can modify the legend's colors
            // through it.
            get { return m_colorList; }
        }
    }
}
