using Bentley.SXPlatform.Core.Drawing;

namespace Bentley.SXPlatform.DesktopControls
{
    /// <summary>
    /// The pen of one drawn primitive: line style, width and dash scale, colour, and the layer it
    /// belongs to.
    /// </summary>
    public class PenAttributes
    {
        public PenAttributes(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color, string layerGroup, string layer)
        {
            LineStyle = lineStyle;
            LineWidth = lineWidth;
            LineScale = lineScale;
            Color = color;
            LayerGroup = layerGroup;
            Layer = layer;
        }

        public LineStyles LineStyle { get; }

        public LineWidth LineWidth { get; }

        public double LineScale { get; }

        public RGBAColor Color { get; }

        public string LayerGroup { get; }

        public string Layer { get; }
    }
}
