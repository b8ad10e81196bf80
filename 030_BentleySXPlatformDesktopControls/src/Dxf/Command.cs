/*
 * Holds one drawing command: an element mode, a list of vertexes and the layer, line, dimension,
 * arrowhead and text settings copied from a CommandAttributes value. Vertexes are appended one at
 * a time after construction, and may later be shifted with OffsetVertexes. GetLimits derives a
 * bounding box from vertex locations widened by radii and estimated text extents; for Dimension
 * mode it also merges the bounds of a TDrawDimension built per vertex pair. The other public
 * methods give drawing code derived sizes, such as scaled text height, capped arrowheads and
 * signed dimension offsets.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.SXPlatform.DesktopControls.Drawing;
using MathExtensions;
using Math = System.Math;
using xyz = MathExtensions.XYZ.xyz;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
    public class Command
    {
        /// <summary>
        /// Returned unchanged by LateralArrowHeadSizeFactor; this class does not use it in any
        /// calculation.
        /// </summary>
        private const double LATERAL_ARROW_HEAD_SIZE_FACTOR = 3.236;
        private List<TVertex> m_Vertexes = new List<TVertex>();
        private readonly string m_Layer;
        private readonly string m_LayerGroup;
        private readonly LineStyles m_LineStyle;
        private readonly LineWidth m_LineWidth;
        private readonly double m_lineScale;
        private readonly double m_ArrowHeadSize;
        /// <summary>
        /// DimSize is the only setting that can change after construction, through the DimSize
        /// setter.
        /// </summary>
        private double m_DimSize;
        private readonly DimStyles m_DimStyle;
        private readonly double m_TextFontSize;
        private readonly double m_TextZoomFactor;
        private readonly FontFamily m_TextFont;
        private readonly FontStyles m_TextFontStyle;
        private readonly FontDecoration m_TextFontDecoration;
        private readonly FontWeights m_TextFontWeights;
        private readonly int m_GroupID;
        private readonly int m_ID;
        private readonly Element m_Mode;
        private readonly int m_Block;
        /// <summary>
        /// Copied from the owning TDxf when the command is created, so later changes to
        /// TDxf.ArrowheadFactor do not affect this command.
        /// </summary>
        private readonly double m_ArrowheadFactor;

        /// <summary>
        /// Estimated width of one character as 40% of the scaled text height; e.g. font size 10
        /// with zoom 1.5 gives height 15 and a character width of 6.
        /// </summary>
        private double GetCharacterWidthFactor()
        {
            return GetTextHeight() * 0.4;
        }

        /// <summary>
        /// A length below MathEx.ZERO means no cap. Otherwise the size is capped at 40% of the
        /// length, e.g. an arrowhead of 5 on a length of 10 becomes 4.
        /// </summary>
        private double GetArrowHeadSize(double maxLenght)
        {
            var size = m_ArrowHeadSize;
            if (maxLenght < MathEx.ZERO) return size;
            if (size > maxLenght * 0.4) size = maxLenght * 0.4;
            return size;
        }

        /// <summary>
        /// Passes 0 as the maximum length; the overload above decides how that compares with
        /// MathEx.ZERO.
        /// </summary>
        private double GetArrowHeadSize()
        {
            return GetArrowHeadSize(0);
        }

        private double GetTextFontSize()
        {
            return m_TextFontSize * m_TextZoomFactor;
        }

        private void SetDimSize(double value)
        {
            m_DimSize = value;
        }

        /// <summary>
        /// Circles, ellipses and arrow arcs reach Radius beyond their center in X. Every other mode
        /// is treated as a point.
        /// </summary>
        private double GetVertexOffsetPointX(TVertex v)
        {
            var offset = 0.0;
            if (m_Mode == Element.ArrowArc || m_Mode == Element.Circle || m_Mode == Element.Ellipse)
            {
                offset = v.Radius;
            }
            return offset;
        }

        /// <summary>
        /// Ellipses use Radius2 for their Y extent; circles and arrow arcs use Radius on both axes.
        /// </summary>
        private double GetVertexOffsetPointY(TVertex v)
        {
            var offset = 0.0;
            if (m_Mode == Element.ArrowArc || m_Mode == Element.Circle)
            {
                offset = v.Radius;
            }
            if (m_Mode == Element.Ellipse)
            {
                offset = v.Radius2;
            }
            return offset;
        }

        /// <summary>
        /// Only the first text of the vertex is considered. Bottom-justified text sits above the
        /// anchor, so it adds the full height upward. Centered text adds half. Top-justified text
        /// adds nothing.
        /// </summary>
        private double GetVertexTextHeightForYMaximos(TVertex v)
        {
            var offset = 0.0;

            if (v.Texts.Count > 0)
            {
                switch (v.Texts[0].VerticalJustification)
                {
                    case VerticalTextAlignment.Center:
                        offset = GetTextHeight() / 2;
                        break;
                    case VerticalTextAlignment.Bottom:
                        offset = GetTextHeight();
                        break;
                    case VerticalTextAlignment.Top:
                        offset = 0;
                        break;
                }
            }
            return offset;
        }

        /// <summary>
        /// Mirror of the method above: top-justified text hangs below the anchor and adds the full
        /// height downward.
        /// </summary>
        private double GetVertexTextHeightForYMinimos(TVertex v)
        {
            var offset = 0.0;

            if (v.Texts.Count > 0)
            {
                switch (v.Texts[0].VerticalJustification)
                {
                    case VerticalTextAlignment.Center:
                        offset = GetTextHeight() / 2;
                        break;
                    case VerticalTextAlignment.Bottom:
                        offset = 0;
                        break;
                    case VerticalTextAlignment.Top:
                        offset = GetTextHeight();
                        break;
                }
            }

            return offset;
        }

        /// <summary>
        /// Left-aligned text extends to the right of the anchor, so its longest length widens the
        /// maximum X, e.g. 5 characters at width 6 add 30.
        /// </summary>
        private double GetVertexTextWidthForXMaximos(TVertex v)
        {
            return v.MaxTextLengthAlignedAtLeft * GetCharacterWidthFactor();
        }

        private double GetVertexTextWidthForXMinimum(TVertex v)
        {
            return v.MaxTextLengthAlignedAtRight * GetCharacterWidthFactor();
        }

        /// <summary>
        /// Builds the box from each vertex twice: the location pushed out by radius and text extent
        /// updates the maximum corner, and the location pulled back updates the minimum corner.
        /// With no vertexes the RLimits built from positive infinity is returned unchanged. Z is
        /// taken from the location without padding.
        /// </summary>
        private RLimits GetCommnadLimits()
        {
            var result = new RLimits(double.PositiveInfinity);
            for (var i = 0; i < m_Vertexes.Count; i++)
            {
                var p = new xyz(m_Vertexes[i].Location.x + GetVertexOffsetPointX(m_Vertexes[i]) + GetVertexTextWidthForXMaximos(m_Vertexes[i]),
                    m_Vertexes[i].Location.y + GetVertexOffsetPointY(m_Vertexes[i]) + GetVertexTextHeightForYMaximos(m_Vertexes[i]),
                    m_Vertexes[i].Location.z);
                result.UpdateMax(p);
                p = new xyz(m_Vertexes[i].Location.x - GetVertexOffsetPointX(m_Vertexes[i]) - GetVertexTextWidthForXMinimum(m_Vertexes[i]),
                    m_Vertexes[i].Location.y - GetVertexOffsetPointY(m_Vertexes[i]) - GetVertexTextHeightForYMinimos(m_Vertexes[i]),
                    m_Vertexes[i].Location.z);
                result.UpdateMin(p);
            }
            return result;
        }

        /// <summary>
        /// Vertexes are taken in pairs (0,1), (2,3) and so on; a trailing odd vertex is ignored.
        /// Each pair is laid out as a TDrawDimension in QuadrantI, and both of its bound corners
        /// are fed to UpdateMin and UpdateMax.
        /// </summary>
        private RLimits CalculateDimensionLimits(RLimits result)
        {
            if (m_Mode == Element.Dimension)
            {
                TVertex v1, v2;
                for (var i = 0; i < m_Vertexes.Count / 2; i++)
                {
                    v1 = m_Vertexes[i * 2];
                    v2 = m_Vertexes[i * 2 + 1];
                    var dim = new TDrawDimension(this, v1, v2, GraphQuadrant.QuadrantI);
                    var pMax = dim.Bounds;
                    result.UpdateMin(pMax.Max);
                    result.UpdateMax(pMax.Max);
                    result.UpdateMin(pMax.Min);
                    result.UpdateMax(pMax.Min);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns a new array, so callers cannot add or remove vertexes of the command through it.
        /// </summary>
        private TVertex[] GetArrayOfVertexes()
        {
            return m_Vertexes.ToArray();
        }

        private xyz[] GetArrayOfVertexLocations()
        {
            var result = new xyz[m_Vertexes.Count];
            for (var i = 0; i < m_Vertexes.Count; i++)
            {
                result[i] = m_Vertexes[i].Location;
            }

            return result;
        }

        private xyz Minimum(xyz p1, xyz p2)
        {
            return new xyz(Math.Min(p1.x, p2.x), Math.Min(p1.y, p2.y), Math.Min(p1.z, p2.z));
        }

        private xyz Maximum(xyz p1, xyz p2)
        {
            return new xyz(Math.Max(p1.x, p2.x), Math.Max(p1.y, p2.y), Math.Max(p1.z, p2.z));
        }

        private RGBAColor GetVertexColor()
        {
            return m_Vertexes.Count > 0 ? m_Vertexes[0].PenColor : RGBAColor.Black;
        }

        /// <summary>
        /// Multiplies by both flip components, so the sign of the dimension offset follows the
        /// flip; e.g. dimSize 2 with flip (-1, 1) gives -2.
        /// </summary>
        private double TransformDimSize(double dimSize, System.Windows.Point flipPoint)
        {
            return dimSize * flipPoint.X * flipPoint.Y;
        }

        /// <summary>
        /// Copies every attribute into readonly fields. Only the dimension size is transformed,
        /// using the flip point of the given matrixes.
        /// </summary>
        public Command(Element mode, int block, Matrixes matrixes, CommandAttributes attributes,
            double arrowHeadFactor)
        {
            m_Mode = mode;
            m_GroupID = attributes.GroupID;
            m_Layer = attributes.Layer;
            m_LayerGroup = attributes.LayerGroup;
            m_LineStyle = attributes.LineStyle;
            m_LineWidth = attributes.LineWidth;
            m_lineScale = attributes.LineScale;
            m_ArrowHeadSize = attributes.ArrowHeadSize;
            m_DimStyle = attributes.DimStyle;
            m_ID = attributes.CommandId;
            m_DimSize = TransformDimSize(attributes.DimSize, matrixes.FlipPoint);
            m_TextFontSize = attributes.TextFontSize;
            m_TextZoomFactor = attributes.TextZoomFactor;
            m_TextFont = attributes.TextFont;
            m_TextFontStyle = attributes.TextFontStyle;
            m_TextFontDecoration = attributes.TextFontDecoration;
            m_TextFontWeights = attributes.TextFontWeights;
            m_Block = block;
            m_ArrowheadFactor = arrowHeadFactor;
        }

        /// <summary>
        /// Sets only the mode and group. Layers and fonts stay null and all sizes stay zero; the
        /// vertex list still starts empty.
        /// </summary>
        public Command(Element mode, int groupID)
        {
            m_Mode = mode;
            m_GroupID = groupID;
        }

        public void VertexAdd(TVertex v)
        {
            m_Vertexes.Add(v);
        }

        /// <summary>
        /// Center of the full limits from GetLimits, so text, radii and dimension bounds all move
        /// the center.
        /// </summary>
        public void GetCenterPoint(out double x, out double y)
        {
            var limits = GetLimits();
            x = (limits.Min.x + limits.Max.x) / 2;
            y = (limits.Min.y + limits.Max.y) / 2;
        }

        /// <summary>
        /// Dimension limits are merged on top of the vertex box rather than replacing it.
        /// </summary>
        public RLimits GetLimits()
        {
            RLimits result = GetCommnadLimits();
            if (m_Mode == Element.Dimension)
            {
                result = CalculateDimensionLimits(result);
            }
            return result;
        }

        public void OffsetVertexes(double x, double y)
        {
            for (var i = 0; i < m_Vertexes.Count(); i++)
            {
                m_Vertexes[i].Offset(x, y);
            }
        }

        public double GetTextHeight()
        {
            return GetTextFontSize();
        }

        public double TextZoomFactor
        {
            get
            {
                return m_TextZoomFactor;
            }
        }

        public double GetTextWidth(string text)
        {
            return DrawingTools.CalculateDraftTextWidht(text, GetTextFontSize(), m_TextFont, m_TextFontStyle, m_TextFontWeights);
        }
        
        public double GetTextApproximatedWidth(string text)
        {
            return GetCharacterWidthFactor() * text.Length;
        }

        /// <summary>
        /// Defaults to the distance between the two locations formatted as a length with the
        /// invariant culture. The first text of v1 overrides it; failing that, the first text of
        /// v2.
        /// </summary>
        public string GetTextForDimensions(TVertex v1, TVertex v2)
        {
            var result = v1.Location.DistanceToPoint(v2.Location).ToSmartString(DataType.Length, CultureInfo.InvariantCulture);
            if (v1.Texts.Count > 0)
            {
                result = v1.Texts[0].Text;
            }
            else
            {
                if (v2.Texts.Count > 0)
                {
                    result = v2.Texts[0].Text;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns +1 or -1 by the sign of DimSize, and 0 when its magnitude is within MathEx.ZERO.
        /// </summary>
        public double GetDimDirection()
        {
            var result = 0.0;
            if (Math.Abs(DimSize) > MathEx.ZERO)
            {
                result = DimSize / Math.Abs(DimSize);
            }
            return result;
        }

        /// <summary>
        /// Pulls the dimension offset back toward zero by one arrowhead; e.g. DimSize 10 with
        /// arrowhead 2 gives 8, and DimSize -10 gives -8.
        /// </summary>
        public double GetDimDistanceToArrow()
        {
            return DimSize - GetArrowHeadSize() * GetDimDirection();
        }

        /// <summary>
        /// Capped arrowhead size scaled by the factor captured when the command was created.
        /// </summary>
        public double GetArrowHeadSizeWithFactor(double maxLength)
        {
            return GetArrowHeadSize(maxLength) * m_ArrowheadFactor;
        }

        public double GetArrowHeadSizeWithFactor()
        {
            return GetArrowHeadSizeWithFactor(0);
        }

        public TVertex[] Vertexes
        {
            get { return GetArrayOfVertexes(); }
        }

        public xyz[] VertexLocations
        {
            get { return GetArrayOfVertexLocations(); }
        }

        public int Id
        {
            get { return m_ID; }
        }

        public Element Mode
        {
            get { return m_Mode; }
        }

        /// <summary>
        /// Group and layer joined by one space. string.Format renders a null part as empty.
        /// </summary>
        public string LayerID {
            get { return string.Format("{0} {1}", m_LayerGroup, m_Layer); }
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

        public double DimSize
        {
            get { return m_DimSize; }
            set { SetDimSize(value); }
        }

        public DimStyles DimStyle
        {
            get { return m_DimStyle; }
        }

        public double TextfontSize
        {
            get { return GetTextFontSize(); }
        }

        public FontFamily TextFont
        {
            get { return m_TextFont; }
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

        public int GroupID
        {
            get { return m_GroupID; }
        }

        /// <summary>
        /// Pen color of the first vertex, or black when the command has no vertexes.
        /// </summary>
        public RGBAColor VertexColor
        {
            get { return GetVertexColor(); }
        }

        public double LateralArrowHeadSizeFactor
        {
            get { return LATERAL_ARROW_HEAD_SIZE_FACTOR; }
        }
    }
}
