using Bentley.SXPlatform.Core.Drawing;
using MathExtensions.XYZ;

namespace Bentley.SXPlatform.DesktopControls
{
    /// <summary>
    /// One text to draw: its anchor point, text, font, alignment about the anchor, colour and layer.
    /// </summary>
    public class TextAttributes
    {
        private readonly xyz m_Location;

        public TextAttributes(xyz location, string text, double fontSize, uint? id, FontFamily textFontFamily, FontStyles textFontStyle,
            FontWeights textFontWeight, FontDecoration textFontDecoration, HorizontalTextAlignment horizontalTextAlignment,
            VerticalTextAlignment verticalTextAlignment, RGBAColor color, string layerGroup, string layer)
        {
            m_Location = location;
            Text = text;
            FontSize = fontSize;
            ID = id;
            TextFontFamily = textFontFamily;
            TextFontStyle = textFontStyle;
            TextFontWeight = textFontWeight;
            TextFontDecoration = textFontDecoration;
            HorizontalTextAlignment = horizontalTextAlignment;
            VerticalTextAlignment = verticalTextAlignment;
            Color = color;
            LayerGroup = layerGroup;
            Layer = layer;
        }

        /// <summary>The anchor point of the text.</summary>
        public xyz Location()
        {
            return m_Location;
        }

        /// <summary>
        /// The top left corner of a text box of the given size aligned about the anchor, with y
        /// growing downwards as on the canvas: a bottom (or above) aligned text sits over the anchor,
        /// a top (or below) aligned one under it.
        /// </summary>
        public xyz Location(double width, double height)
        {
            double x = m_Location.x;
            double y = m_Location.y;
            switch (HorizontalTextAlignment)
            {
                case HorizontalTextAlignment.Center:
                    x -= width / 2;
                    break;
                case HorizontalTextAlignment.Right:
                    x -= width;
                    break;
            }
            switch (VerticalTextAlignment)
            {
                case VerticalTextAlignment.Center:
                    y -= height / 2;
                    break;
                case VerticalTextAlignment.Bottom:
                case VerticalTextAlignment.Above:
                    y -= height;
                    break;
            }
            return new xyz(x, y, m_Location.z);
        }

        public string Text { get; }

        public double FontSize { get; }

        public uint? ID { get; }

        public FontFamily TextFontFamily { get; }

        public FontStyles TextFontStyle { get; }

        public FontWeights TextFontWeight { get; }

        public FontDecoration TextFontDecoration { get; }

        public HorizontalTextAlignment HorizontalTextAlignment { get; }

        public VerticalTextAlignment VerticalTextAlignment { get; }

        public RGBAColor Color { get; }

        public string LayerGroup { get; }

        public string Layer { get; }
    }
}
