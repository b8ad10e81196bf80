/*
 * Holds table appearance settings for a preview report: background color, header repetition, and
 * border type, weight and color. Only BackColor and HeaderRepeat pass through Clone, Copy, Export
 * and Import; the border properties keep their constructor defaults in a clone and are not
 * serialised.
 */
using System;
using System.Drawing;
using System.Xml.Linq;

namespace Bentley.SXPlatform.Constructs.PreviewReport
{
    public class TableStyle : ISxTableStyle, IReportStyle
    {
        #region ctor

        public TableStyle()
        {
            BackColor = System.Drawing.Color.White;
            HeaderRepeat = true;
            BorderType = TableCellBorder.All;
            BorderColor = System.Drawing.Color.Black;
            BorderWeight = 2;
        }

        public ISxTableStyle Clone()
        {
            TableStyle style = new TableStyle();
            
            style.BackColor = BackColor;
            style.HeaderRepeat = HeaderRepeat;

            return style;
        }

        public void Copy(ISxTableStyle style)
        {
            BackColor = style.BackColor;
            HeaderRepeat = style.HeaderRepeat;
        }
        #endregion ctor

        #region ISxTableStyle
        public Color BackColor { get; set; }
        public bool HeaderRepeat { get; set; }
        #endregion

        public TableCellBorder BorderType
        { get; set; }
        public int BorderWeight
        { get;set; }
        public Color BorderColor
        { get; set; }

        public void Export(XElement parent)
        {
           
            parent.Add(new XElement("BackColor", ColorTranslator.ToHtml(BackColor)), 
                new XComment("0:No Repeat,1:Repeat"),
                new XElement("Header_Repeat", Convert.ToString(Convert.ToInt32(HeaderRepeat))));
        }

        public void Import(XElement parent)
        {
            if (parent == null)
            {
                return;
            }

            // Only direct children named BackColor and Header_Repeat are read, not the whole
            // subtree; a missing child leaves the current value.
            XElement backColorEle = parent.Element("BackColor");
            if (backColorEle != null)
            {
                BackColor = ColorTranslator.FromHtml(backColorEle.Value);
            }


            XElement headerEle = parent.Element("Header_Repeat");
            if (headerEle != null)
            {
                // Any positive integer means repeat, e.g. "2" gives true; zero or a negative
                // number gives false, and non-numeric text throws.
                HeaderRepeat = Convert.ToInt32(headerEle.Value) > 0;
            }
        }

        public float Indent
        {
            get;
            set;
        }
    }
}
