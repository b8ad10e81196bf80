/*
 * Holds an image's layout and border settings in a preview report and converts them to and from
 * XML. Defaults come from the constructor, and Clone and Copy move all eight properties. Export
 * appends them as flat siblings, with the border color in HTML form. Import reads them back from
 * any depth under the given element and also accepts Diagram_-prefixed names for most fields.
 */
using System;
using System.Drawing;
using System.Xml.Linq;
using System.Linq;

namespace Bentley.SXPlatform.Constructs.PreviewReport
{
    class ImageStyle : ISxImageStyle, IReportStyle
    {
        public ImageStyle()
        {
            // SizeType 1 matches "page width" in the comment that Export writes.
            SizeType = 1;
            Width = 0;
            Height = 0;
            Alignment = ItemAlignment.Left;
            HasBorder = true;
            BorderWidth = 1;
            BorderColor = System.Drawing.Color.Black;
            Indent = 0.2f;
        }

        /// <summary>
        /// Color, float, int, bool and the enum are all value types, so the returned copy shares no
        /// state with this instance.
        /// </summary>
        public ISxImageStyle Clone()
        {
            ImageStyle imageStyle = new ImageStyle();
            
            imageStyle.SizeType = SizeType;
            imageStyle.Alignment = Alignment;
            imageStyle.Width = Width;
            imageStyle.Height = Height;
            imageStyle.HasBorder = HasBorder;
            imageStyle.BorderWidth = BorderWidth;
            imageStyle.BorderColor = BorderColor;
            imageStyle.Indent = Indent;

            return imageStyle;
        }

        public void Copy(ISxImageStyle style)
        {
            SizeType = style.SizeType;
            Alignment = style.Alignment;
            Width = style.Width;
            Height = style.Height;
            HasBorder = style.HasBorder;
            BorderWidth = style.BorderWidth;
            BorderColor = style.BorderColor;
            Indent = style.Indent;
        }

        public int SizeType { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        public ItemAlignment Alignment { get; set; }

        public bool HasBorder { get; set; }

        public int BorderWidth { get; set; }

        public Color BorderColor { get; set; }

        public float Indent { get; set; }

        public void Export(XElement parent)
        {
            if (parent == null)
            {
                return;
            }

            // ColorTranslator.ToHtml writes a known color as a name such as "Black" and any other
            // as #RRGGBB, dropping alpha; FromHtml in Import parses either form.
            parent.Add(new XComment("0: full, 1: page width, 2: defined"),
                new XElement("SizeType", Convert.ToString(SizeType)),
                new XElement("Width", Convert.ToString(Width)),
                new XElement("Height", Convert.ToString(Height)),
                new XComment("0: left, 1: middle, 2: right"),
                new XElement("Alignment", Convert.ToInt32(Alignment)),
                new XElement("Indent", Convert.ToString(Indent)),
                new XComment("1: all border, 0: no border"),
                new XElement("HasBorder", Convert.ToString(Convert.ToInt32(HasBorder))),
                new XElement("BorderColor", ColorTranslator.ToHtml(BorderColor)),
                new XElement("BorderWidth", Convert.ToString(BorderWidth)));
        }

        public void Import(XElement parent)
        {
            if (parent != null)
            {
                // Export writes the unprefixed names, and the Diagram_ spellings are accepted too;
                // if both appear, the later one in document order wins.
                var elements = parent.DescendantNodes().Select(node => node);
                foreach (var node in elements)
                {
                    if (!(node is XElement))
                    {
                        continue;
                    }
                    var e = (XElement)node;
                    switch (e.Name.ToString())
                    {
                        case "SizeType":
                            SizeType = Convert.ToInt32(e.Value);
                            break;

                        case "Width":
                        case "Diagram_Width":
                            Width = Convert.ToSingle(e.Value);
                            break;

                        case "Height":
                        case "Diagram_Height":
                            Height = Convert.ToSingle(e.Value);
                            break;

                        case "Alignment":
                        case "Diagram_Alignment":
                            Alignment = (ItemAlignment)Convert.ToInt32(e.Value);
                            break;

                        case "HasBorder":
                        case "Diagram_HasBorder":
                            // The text is parsed as an integer first, so "1" gives true and "0"
                            // false; a literal "true" throws FormatException.
                            HasBorder = Convert.ToBoolean(Convert.ToInt32(e.Value));
                            break;

                        case "BorderWidth":
                        case "Diagram_BorderWd":
                            BorderWidth = Convert.ToInt32(e.Value);
                            break;

                        case "BorderColor":
                        case "Diagram_BorderColor":
                            BorderColor = ColorTranslator.FromHtml(e.Value);
                            break;

                        case "Indent":
                            Indent = Convert.ToSingle(e.Value);
                            break;
                    }
                }
            }
        }
    }
}
