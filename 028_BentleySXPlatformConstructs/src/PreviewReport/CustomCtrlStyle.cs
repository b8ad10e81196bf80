/*
 * Holds the size, alignment and indent settings for a custom control in a preview report and moves
 * them to and from XML. The constructor sets defaults, and Clone and Copy pass the five properties
 * between instances. Export appends them as sibling elements under a parent, and Import reads them
 * back by element name.
 */
using System;
using System.Xml.Linq;
using System.Linq;

namespace Bentley.SXPlatform.Constructs.PreviewReport
{
    public class CustomCtrlStyle : ISxCustomCtrlStyle, IReportStyle
    {
        public CustomCtrlStyle()
        {
            // SizeType 1 is the "page width" choice in the comment that Export writes; 0 is full
            // and 2 is defined.
            SizeType = 1;
            Indent = 0.2f;
            Width = 6f;
            Height = 4f;
            Alignment = ItemAlignment.Left;
        }

        /// <summary>
        /// Returns a new instance with the same five values; all are value types, so a later edit
        /// to either object does not affect the other.
        /// </summary>
        public ISxCustomCtrlStyle Clone()
        {
            CustomCtrlStyle style = new CustomCtrlStyle();
            
            style.SizeType = SizeType;
            style.Width = Width;
            style.Height = Height;
            style.Alignment = Alignment;
            style.Indent = Indent;

            return style;
        }

        public void Copy(ISxCustomCtrlStyle style)
        {
            SizeType = style.SizeType;
            Width = style.Width;
            Height = style.Height;
            Alignment = style.Alignment;
            Indent = style.Indent;
        }
        
        public int SizeType { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        public ItemAlignment Alignment { get; set; }

        public float Indent { get; set; }

        public void Export(XElement parent)
        {
             // The values go straight under parent, with no wrapper element, so the caller owns
             // the enclosing element; Alignment is written as its integer so that Import can cast
             // it back.
             parent.Add( new XComment("0: full, 1: page width, 2: defined"),
                new XElement("SizeType", Convert.ToString(SizeType)),
                new XElement("Width", Convert.ToString(Width)),
                new XElement("Height", Convert.ToString(Height)),
                new XComment("0: left, 1: middle, 2: right"),
                new XElement("Alignment", Convert.ToInt32(Alignment)),
                new XElement("Indent", Convert.ToString(Indent)));
        }

        public void Import(XElement styleEle)
        {
            if (styleEle != null)
            {
                // DescendantNodes walks the whole subtree, so a matching name is read at any depth
                // and the last match in document order wins; unknown names are skipped, and
                // properties with no element keep their values.
                var elements = styleEle.DescendantNodes().Select(node => node);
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
                            // Convert.ToSingle parses with the current culture, as
                            // Convert.ToString in Export formats; an empty or malformed value
                            // throws FormatException.
                            Width = Convert.ToSingle(e.Value);
                            break;
                        case "Height":
                            Height = Convert.ToSingle(e.Value);
                            break;

                        case "Alignment":
                            Alignment = (ItemAlignment)Convert.ToInt32(e.Value);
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
