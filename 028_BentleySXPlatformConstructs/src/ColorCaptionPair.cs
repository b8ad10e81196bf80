using Bentley.SXPlatform.Core.Drawing;

namespace Bentley.SXPlatform.Constructs
{
    /// <summary>
    /// Describes caption-color pair structure. May be used to construct combo-boxes and merged buttons.
    /// </summary>
    public class ColorCaptionPair
    {
        private readonly string m_caption;
        /// <summary>
        /// Both fields are readonly, so a pair cannot change after construction.
        /// </summary>
        private readonly RGBAColor m_color;

        /// <summary>
        /// ColorCaptionPairconstructor.
        /// </summary>
        /// <param name="color">Color value</param>
        /// <param name="caption">Color caption</param>
        public ColorCaptionPair(RGBAColor color, string caption)
        {
            // Neither value is checked; a null caption is stored as given.
            m_caption = caption;
            m_color = color;
        }

        /// <summary>
        /// Caption of a color
        /// </summary>
        public string Caption { get { return m_caption; } }

        /// <summary>
        /// Color value
        /// </summary>
        public RGBAColor Color { get { return m_color; } }
    }
}
