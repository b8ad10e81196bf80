/*
 * Holds layout and border settings for a note block in a preview report, plus two text styles for
 * its body and header, and converts the layout part to and from XML. Clone and Copy assign the two
 * text-style references without cloning them, so source and copy share the same text style
 * objects. Export writes width, alignment, indent and border values as flat siblings. Import reads
 * them by name from anywhere under the given element. Neither handles the text styles, HasHeader
 * or IgnoreBorder.
 */
using System;
using System.Drawing;
using System.Xml.Linq;
using System.Linq;

namespace Bentley.SXPlatform.Constructs.PreviewReport
{
    public class NoteStyle : ISxNoteStyle, IReportStyle
    {
        public NoteStyle()
        {
            // Each new note gets its own TextStyle instances, each starting at Tahoma 8 in black
            // on white as set by TextStyle's constructor.
            NoteTextStyle = new TextStyle();
            HeaderStyle = new TextStyle();
            IgnoreBorder = false;
            Width = 6.3f;
            Indent = 0.2f;
            Alignment = ItemAlignment.Left;
        }

        public ISxNoteStyle Clone()
        {
            NoteStyle style = new NoteStyle();
            
            style.NoteTextStyle = NoteTextStyle;
            style.HeaderStyle = HeaderStyle;
            style.BorderColor = BorderColor;
            style.BorderWidth = BorderWidth;
            style.HasBorder = HasBorder;
            style.Alignment = Alignment;
            style.Width = Width;
            style.IgnoreBorder = IgnoreBorder;
            style.Indent = Indent;

            return style;
        }

        public void Copy(ISxNoteStyle style)
        {
            NoteTextStyle = style.NoteTextStyle;
            HeaderStyle = style.HeaderStyle;
            BorderColor = style.BorderColor;
            BorderWidth = style.BorderWidth;
            HasBorder = style.HasBorder;
            Alignment = style.Alignment;
            Width = style.Width;
            IgnoreBorder = style.IgnoreBorder;
            Indent = style.Indent;
        }
        /// <summary>
        /// The setter is internal, so code outside the assembly can edit the returned text style
        /// but cannot replace it.
        /// </summary>
        public ISxTextStyle NoteTextStyle
        {
            get; internal set;
        }

        public ISxTextStyle HeaderStyle
        {
            get; internal set;
        }

        /// <summary>
        /// The constructor sets no border values, so BorderColor starts as the default Color,
        /// BorderWidth as 0 and HasBorder as false until Import or Copy assigns them.
        /// </summary>
        public Color BorderColor
        {
            get;
            set;
        }

        public int BorderWidth
        {
            get;
            set;
        }

        public bool HasBorder
        {
            get;
            set;
        }

        public bool IgnoreBorder
        {
            get;
            set;
        }

        public bool HasHeader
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
            // parent must be non-null, because Add is called on it directly; Alignment is written
            // as its integer and HasBorder as 1 or 0.
            parent.Add(new XElement("Width", Convert.ToString(Width)),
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
                    // Note_Alignment is accepted as well as Alignment; a later matching element
                    // overwrites an earlier one.
                    switch (e.Name.ToString())
                    {
                        case "Width":
                            Width = Convert.ToSingle(e.Value);
                            break;

                        case "Alignment":
                        case "Note_Alignment":
                            Alignment = (ItemAlignment)Convert.ToInt32(e.Value);
                            break;

                        case "HasBorder":
                            // The text is parsed as an integer first, so any nonzero number gives
                            // true and non-numeric text throws FormatException.
                            HasBorder = Convert.ToBoolean(Convert.ToInt32(e.Value));
                            break;

                        case "BorderWidth":
                            BorderWidth = Convert.ToInt32(e.Value);
                            break;

                        case "BorderColor":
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
