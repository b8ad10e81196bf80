/*
 * Holds background, border and layout settings for an RTF block in a preview report and converts
 * them to and from XML. Clone and Copy move all seven properties, and Export appends them as flat
 * siblings with colors in HTML notation. Import scans the given element's subtree by name and also
 * accepts RTF-prefixed names for width, border and background values. The constructor gives
 * defaults only to Indent, Width and Alignment; the colors start as the default Color and the
 * border as off with width 0.
 */
using System;
using System.Drawing;
using System.Xml.Linq;
using System.Linq;

namespace Bentley.SXPlatform.Constructs.PreviewReport
{
    public class RtfStyle : ISxRtfStyle, IReportStyle
    {
        public RtfStyle()
        {
            Indent = 0.2f;
            Width = 6.3f;
            Alignment = ItemAlignment.Left;
        }

        /// <summary>
        /// Every property is a value type, so the clone shares no state with this instance.
        /// </summary>
        public ISxRtfStyle Clone()
        {
            RtfStyle style = new RtfStyle();
            
            style.BackColor = BackColor;
            style.BorderColor = BorderColor;
            style.BorderWidth = BorderWidth;
            style.HasBorder = HasBorder;
            style.Alignment = Alignment;
            style.Width = Width;
            style.Indent = Indent;

            return style;
        }

        public void Copy(ISxRtfStyle style)
        {
            BackColor = style.BackColor;
            BorderColor = style.BorderColor;
            BorderWidth = style.BorderWidth;
            HasBorder = style.HasBorder;
            Alignment = style.Alignment;
            Width = style.Width;
            Indent = style.Indent;
        }

        public bool HasBorder
        {
            get;
            set;
        }

        public int BorderWidth
        {
            get;
            set;
        }

        public Color BorderColor
        {
            get;
            set;
        }

        public Color BackColor
        {
            get;
            set;
        }

        public ItemAlignment Alignment
        {
            get;
            set;
        }

        public float Width
        {
            get;
            set;
        }

        public float Indent
        {
            get;
            set;
        }

        public void Export(XElement parent)
        {
            // parent must be non-null; Alignment is written as its integer and HasBorder as 1 or
            // 0, so Import can parse both back as integers.
            parent.Add(new XElement("BackColor", ColorTranslator.ToHtml(BackColor)),
                new XElement("Width", Convert.ToString(Width)),
                new XComment("0: left, 1: middle, 2: right"),
                new XElement("Alignment", Convert.ToInt32(Alignment)),
                new XElement("Indent", Convert.ToString(Indent)),
                new XComment("1: all border, 0: no border"),
                new XElement("HasBorder", Convert.ToString(Convert.ToInt32(HasBorder))),
                new XElement("BorderColor", ColorTranslator.ToHtml(BorderColor)),
                new XElement("BorderWidth", Convert.ToString(BorderWidth)));
        }

        public void Import(XElement styleEle)
        {
            if (styleEle != null)
            {
                var elements = styleEle.DescendantNodes().Select(node => node);
                foreach (var node in elements)
                {
                    if (!(node is XElement))
                    {
                        continue;
                    }

                    var e = (XElement)node;
                    // Both spellings set the same property, e.g. <Width>5</Width> and
                    // <RTFWidth>5</RTFWidth> each set Width to 5; if both appear, the later one
                    // wins.
                    switch (e.Name.ToString())
                    {
                        case "Width":
                        case "RTFWidth":
                            Width = Convert.ToSingle(e.Value);
                            break;

                        case "Alignment":
                            Alignment = (ItemAlignment)Convert.ToInt32(e.Value);
                            break;

                        case "HasBorder":
                            // Any nonzero integer gives true; non-numeric text such as "true"
                            // throws FormatException.
                            int showBorder = Convert.ToInt32(e.Value);
                            HasBorder = Convert.ToBoolean(showBorder);
                            break;

                        case "BorderWidth":
                        case "RTFBorder_Width":
                            BorderWidth = Convert.ToInt32(e.Value);
                            break;

                        case "BorderColor":
                        case "RTFBorder_Color":
                            BorderColor = ColorTranslator.FromHtml(e.Value);
                            break;

                        case "Indent":
                            Indent = Convert.ToSingle(e.Value);
                            break;

                        case "BackColor":
                        case "RTFBack_Color":
                            // FromHtml reads a color name or #RRGGBB, e.g. "#FF0000" becomes red
                            // with full alpha.
                            BackColor = ColorTranslator.FromHtml(e.Value);
                            break;
                    }
                }
            }
        }

    }
}
