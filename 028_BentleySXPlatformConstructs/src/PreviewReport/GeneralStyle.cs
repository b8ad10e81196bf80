/*
 * Holds page-level report settings and serialises them to and from XML: header, footer and logo
 * text, header alignment, watermark, paper name and size, orientation and margins. The constructor
 * supplies Letter defaults, and Clone and Copy transfer every property except Indent. Export
 * appends a block of elements, bracketed by comments, under a parent supplied by the caller.
 * Import scans that parent's subtree by element name. Booleans are written as 0 or 1 and header
 * alignment as 0, 1 or 2, and Import converts them back the same way.
 */
using System;
using System.Xml.Linq;
using System.Linq;

namespace Bentley.SXPlatform.Constructs.PreviewReport
{
    class GeneralStyle : ISxGeneralStyle, IReportStyle
    {
        public GeneralStyle()
        {
            HeaderTextAlign = HeaderTextAlignment.Left;
            WaterMark = false;
            PrintPaper = "Letter";
            // 1100 by 850 keeps the 11 by 8.5 proportion of Letter paper; this class does not fix
            // the unit.
            PageHeight = 1100;
            PageWidth = 850;
            
            LeftMargin = RightMargin = TopMargin = BottomMargin = 50;
        }

        /// <summary>
        /// Strings are copied by reference, but they are immutable, so the clone's values cannot
        /// change through this instance.
        /// </summary>
        public ISxGeneralStyle Clone()
        {
            GeneralStyle style = new GeneralStyle();
            
            style.WaterMark = WaterMark;
            style.Landscape = Landscape;
            style.PageHeight = PageHeight;
            style.PageWidth = PageWidth;
            style.LeftMargin = LeftMargin;
            style.RightMargin = RightMargin;
            style.TopMargin = TopMargin;
            style.BottomMargin = BottomMargin;
            style.PrintPaper = PrintPaper;
            style.HeaderTextAlign = HeaderTextAlign;
            style.LogoPath = LogoPath;
            style.HeaderText = HeaderText;
            style.FooterText = FooterText;

            return style;
        }

        public void Copy(ISxGeneralStyle style)
        {
            WaterMark = style.WaterMark;
            Landscape = style.Landscape;
            PageHeight = style.PageHeight;
            PageWidth = style.PageWidth;
            LeftMargin = style.LeftMargin;
            RightMargin = style.RightMargin;
            TopMargin = style.TopMargin;
            BottomMargin = style.BottomMargin;
            PrintPaper = style.PrintPaper;
            HeaderTextAlign = style.HeaderTextAlign;
            LogoPath = style.LogoPath;
            HeaderText = style.HeaderText;
            FooterText = style.FooterText;
        }

        public bool WaterMark { get; set; }

        public bool Landscape { get; set; }

        public int PageHeight { get; set; }

        public int PageWidth { get; set; }

        public int LeftMargin { get; set; }

        public int RightMargin { get; set; }

        public int TopMargin { get; set; }

        public int BottomMargin { get; set; }

        public string PrintPaper { get; set; }

        public string LogoPath { get; set; }

        public HeaderTextAlignment HeaderTextAlign { get; set; }

        public String HeaderText { get; set; }

        public String FooterText { get; set; }

        public void Export(XElement parent)
        {
            // A null parent makes Export do nothing instead of throwing.
            if (parent == null)
                return;

            parent.Add(new XComment("Start Global Report Data"));
            parent.Add(new XElement("Header_Text", HeaderText));
            parent.Add(new XElement("Logo_Path", LogoPath));
            parent.Add(new XElement("Footer_Text", FooterText));
            parent.Add(new XComment("0:left,1:center,2:right"));
            int textAlign = 0;
            // The enum is mapped to 0, 1 or 2 explicitly; any other value leaves textAlign at 0,
            // so it is written as left.
            switch (HeaderTextAlign)
            {
                case HeaderTextAlignment.Left:
                    textAlign = 0;
                    break;
                case HeaderTextAlignment.Center:
                    textAlign = 1;
                    break;
                case HeaderTextAlignment.Right:
                    textAlign = 2;
                    break;
            }
            parent.Add(new XElement("Header_Textalignment", textAlign.ToString()));
            parent.Add(new XComment("1: true, 0: false"));
            // Convert.ToInt32 on a bool gives 1 for true and 0 for false, the form that the XML
            // comment above documents.
            int hasWaterMark = Convert.ToInt32(WaterMark);
            parent.Add(new XElement("Has_Report_Watermark", hasWaterMark.ToString()));

            // Print_Paper holds the paper name as text; for "Custom", the width and height are
            // nested inside it as child elements.
            XElement ele = new XElement("Print_Paper", PrintPaper);
            if (PrintPaper == "Custom")
            {
                ele.Add(new XElement("Custom_Paper_Width", Convert.ToString(PageWidth)));
                ele.Add(new XElement("Custom_Paper_Height", Convert.ToString(PageHeight)));
            }
            parent.Add(ele);

            parent.Add(new XComment("1: true, 0: false"));
            int landscape = Convert.ToInt32(Landscape);
            parent.Add(new XElement("Landscape", Convert.ToString(landscape)));
            // The four margins are grouped under Report_Margin; Import still finds them because it
            // searches all descendants.
            parent.Add(new XElement("Report_Margin", new XElement("Report_Margin_Left", Convert.ToString(LeftMargin)),
                new XElement("Report_Margin_Right", Convert.ToString(RightMargin)),
                new XElement("Report_Margin_Top", Convert.ToString(TopMargin)),
                new XElement("Report_Margin_Bottom", Convert.ToString(BottomMargin))));
            parent.Add(new XComment("End Global Report Data"));
        }


        public void Import(XElement parent)
        {
            if (parent == null)
            {
                return;
            }

            // Every descendant element is visited, so nested values such as Custom_Paper_Width and
            // the margin children are reached without navigation; an absent element leaves the
            // current value in place.
            var elements = parent.DescendantNodes().Select(node => node);
            foreach (var node in elements)
            {
                if(!(node is XElement))
                    continue;
                var e = (XElement) node;

                switch (e.Name.ToString())
                {
                    case "Header_Text":
                        HeaderText = Convert.ToString(e.Value);
                        break;
                    case "Logo_Path":
                        LogoPath = Convert.ToString(e.Value);
                        break;
                    case "Footer_Text":
                        FooterText = Convert.ToString(e.Value);
                        break;
                    case "Header_Textalignment":
                        HeaderTextAlign = (HeaderTextAlignment)Convert.ToInt32(e.Value);
                        break;
                    case "Has_Report_Watermark":
                        // The text is parsed as an integer first, so "1" gives true and "0" false;
                        // any nonzero number is true.
                        WaterMark = Convert.ToBoolean(Convert.ToInt32(e.Value));
                        break;
                    case "Print_Paper":
                        // e.Value would take in the nested Custom_Paper_Width and
                        // Custom_Paper_Height text, e.g. "Custom8501100"; joining only the direct
                        // text nodes gives "Custom".
                        PrintPaper = string.Concat(e.Nodes().OfType<XText>().Select(text => text.Value));
                        break;
                    case "Landscape":
                        Landscape = Convert.ToBoolean(Convert.ToInt32(e.Value));
                        break;
                    case "Custom_Paper_Width":
                        // Width and height are written only for Custom paper, so for other papers
                        // the constructor or earlier values remain.
                        PageWidth = Convert.ToInt32(e.Value);
                        break;
                    case "Custom_Paper_Height":
                        PageHeight = Convert.ToInt32(e.Value);
                        break;
                    case "Report_Margin_Left":
                        LeftMargin = Convert.ToInt32(e.Value);
                        break;
                    case "Report_Margin_Right":
                        RightMargin = Convert.ToInt32(e.Value);
                        break;
                    case "Report_Margin_Top":
                        TopMargin = Convert.ToInt32(e.Value);
                        break;
                    case "Report_Margin_Bottom":
                        BottomMargin = Convert.ToInt32(e.Value);
                        break;
                }
            }
        }

        public float Indent { get; set; }
    }
}
