/*
 * Immutable value that bundles the per-command drawing settings that a caller passes into
 * TDxf.AddCommand. Command copies each value into its own fields, so a command never refers back
 * to this struct. A default-constructed value leaves every number at zero and every reference
 * null.
 */
using Bentley.GeometryNET;
using Bentley.SXPlatform.Core.Drawing;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
    public struct CommandAttributes
    {
        private readonly int m_GroupID;
        private readonly int m_CommandId;
        private readonly string m_Layer;
        private readonly string m_LayerGroup;
        private readonly LineStyles m_LineStyle;
        private readonly LineWidth m_LineWidth;
        private readonly double m_lineScale;
        private readonly double m_ArrowHeadSize;
        private readonly DimStyles m_DimStyle;
        private readonly double m_DimSize;
        private readonly double m_TextfontSize;
        private readonly double m_TextZoomFactor;
        private readonly FontFamily m_TextFont;
        private readonly FontStyles m_TextFontStyle;
        private readonly FontDecoration m_TextFontDecoration;
        private readonly FontWeights m_TextFontWeights;

        /// <summary>
        /// Stores each argument as given without validation. DimSize is kept untransformed, because
        /// Command applies the flip of its matrixes when it copies the value.
        /// </summary>
        public CommandAttributes(int groupID, int commandId, string layer, string layerGroup, LineStyles lineStyle,
            LineWidth lineWidth, double lineScale, double arrowHeadSize, DimStyles dimStyle, double dimSize,
            double textfontSize, double textZoomFactor, FontFamily textFont, FontStyles textFontStyle,
            FontDecoration textFontDecoration, FontWeights textFontWeights)
        {
            m_GroupID = groupID;
            m_CommandId = commandId;
            m_Layer = layer;
            m_LayerGroup = layerGroup;
            m_LineStyle = lineStyle;
            m_LineWidth = lineWidth;
            m_lineScale = lineScale;
            m_ArrowHeadSize = arrowHeadSize;
            m_DimStyle = dimStyle;
            m_DimSize = dimSize;
            m_TextfontSize = textfontSize;
            m_TextZoomFactor = textZoomFactor;
            m_TextFont = textFont;
            m_TextFontStyle = textFontStyle;
            m_TextFontDecoration = textFontDecoration;
            m_TextFontWeights = textFontWeights;
        }

        public int GroupID
        {
            get { return m_GroupID;}
        }

        public int CommandId
        {
            get { return m_CommandId;}
        }

        public string Layer
        {
            get { return m_Layer; }
        }

        public string LayerGroup
        {
            get { return m_LayerGroup; }
        }

        public LineStyles LineStyle
        {
            get { return m_LineStyle; }
        }

        public LineWidth LineWidth
        {
            get { return m_LineWidth; }
        }

        public double LineScale
        {
            get { return m_lineScale; }
        }

        /// <summary>
        /// Base arrowhead size before Command caps it by length and multiplies it by the arrowhead
        /// factor.
        /// </summary>
        public double ArrowHeadSize
        {
            get { return m_ArrowHeadSize; }
        }

        public DimStyles DimStyle
        {
            get { return m_DimStyle; }
        }

        public double DimSize
        {
            get { return m_DimSize; }
        }

        public double TextFontSize
        {
            get { return m_TextfontSize; }
        }

        /// <summary>
        /// Multiplier that Command applies to TextFontSize to get its text height.
        /// </summary>
        public double TextZoomFactor
        {
            get { return m_TextZoomFactor; }
        }

        public FontFamily TextFont
        {
            get { return m_TextFont;}
        }

        public FontStyles TextFontStyle
        {
            get { return m_TextFontStyle; }
        }

        public FontDecoration TextFontDecoration
        {
            get { return m_TextFontDecoration; }
        }

        public FontWeights TextFontWeights
        {
            get { return m_TextFontWeights; }
        }
    }
}
