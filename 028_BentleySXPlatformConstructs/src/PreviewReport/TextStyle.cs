/*
 * Holds the font and colors for report text and converts them to and from XML. The font is a
 * System.Drawing.Font that Clone and Copy share by reference. Export writes only its family name
 * and size, and Import builds a new Font from those two values, so font style flags do not pass
 * through XML.
 */
using System;
using System.Drawing;
using System.Xml.Linq;

namespace Bentley.SXPlatform.Constructs.PreviewReport
{
    class TextStyle : ISxTextStyle, IReportStyle, IDisposable
    {
        public Color BackColor
        {
            get;
            set;
        }

        public Color ForeColor
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public Font Font
        {
            get;
            set;
        }

        public TextStyle()
        {
            Font = new System.Drawing.Font("Tahoma", 8f);
            BackColor = System.Drawing.Color.White;
            ForeColor = System.Drawing.Color.Black;
        }

        public ISxTextStyle Clone()
        {
            TextStyle style = new TextStyle();

            style.BackColor = this.BackColor;
            style.ForeColor = this.ForeColor;
            style.Name = this.Name;
            style.Font = this.Font;

            return style;
        }

        public void Copy(ISxTextStyle style)
        {
            BackColor = style.BackColor;
            ForeColor = style.ForeColor;
            Name = style.Name;
            Font = style.Font;
        }

        /// <summary>
        /// The body is empty, so Dispose does not dispose the Font.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
        }

        public void Export(XElement parent)
        {
            parent.Add(new XElement("FontName", Font.FontFamily.Name),
                new XElement("FontSize", Font.Size.ToString()),
                new XElement("BackColor", ColorTranslator.ToHtml(BackColor)),
                new XElement("ForeColor", ColorTranslator.ToHtml(ForeColor)));
        }

        public void Import(XElement parent)
        {
            // These defaults match the constructor, so a missing FontName or FontSize falls back
            // to Tahoma 8; parent must be non-null.
            String fontName = "Tahoma";
            float fontSize = 8;

            XElement fontNameEle = parent.Element("FontName");
            if (fontNameEle != null)
            {
                fontName = Convert.ToString(fontNameEle.Value);
            }

            XElement fontSizeEle = parent.Element("FontSize");
            if (fontSizeEle != null)
            {
                // Parsed with the current culture, as Font.Size.ToString formats it in Export,
                // e.g. "8.25".
                fontSize = Convert.ToSingle(fontSizeEle.Value);
            }

            // A new Font is built on every Import, even when neither font element is present.
            Font = new Font(fontName, fontSize);

            XElement backColorEle = parent.Element("BackColor");
            if (backColorEle != null)
            {
                BackColor = ColorTranslator.FromHtml(backColorEle.Value);
            }


            XElement foreColorEle = parent.Element("ForeColor");
            if (foreColorEle != null)
            {
                ForeColor = ColorTranslator.FromHtml(foreColorEle.Value);
            }
        }

        public float Indent
        {
            get;
            set;
        }
    }
}
