/*
 * Holds one report cell: a content value with a CellStatus, a format width, an alignment code and
 * a type label. Each constructor that takes content assigns it through the Content property, so
 * string content passes through TranslateUtility.GetTranslatedString before it is stored. CellType
 * is then derived from that stored value by GetContentType. The properties carry XmlSerializer
 * attributes, so a cell maps to an element whose settings are attributes. Clone builds a new cell
 * by replaying the same property assignments, and CellFive overrides it to carry its extra slots.
 */
using System;
using System.Xml.Serialization;
namespace ReportModule
{
    public class Cell: ICloneable
    {
        /// <summary>
        /// Backing store for Content. A cell made with the parameterless constructor keeps null
        /// here and an empty CellType, not "other", because the type label is only computed in the
        /// constructors that take content.
        /// </summary>
        object content = null;
        /// <summary>
        /// Starts at OK rather than at the enum's zero value NG, so a parameterless cell, or a
        /// deserialized one with no status attribute, reads as OK.
        /// </summary>
        CellStatus status = CellStatus.OK;
        /// <summary>
        /// Zero means no formatting: FormatString and FormatDouble only change a value when this is
        /// positive.
        /// </summary>
        int format = 0;
        int text_align = 0;
        /// <summary>
        /// Set only by the constructors (from GetContentType), by Clone or by deserialization;
        /// reassigning Content later leaves this label unchanged.
        /// </summary>
        string cellType = "";
	
        /// <summary>
        /// Shallow copy: Content is assigned by reference, so a mutable non-string content object
        /// ends up shared between the original and the clone. Because the copy goes through the
        /// Content setter, string content passes through GetTranslatedString a second time.
        /// CellType is copied as it is rather than recomputed.
        /// </summary>
        public virtual object Clone() {
            Cell newCell = new Cell();
            newCell.Content = Content;
            newCell.Status = Status;
            newCell.Format = Format;
            newCell.CellType = CellType;
            newCell.TextAlign = TextAlign;
            return newCell;
        }
        public Cell()
        {
        }
        /// <summary>
        /// The constructors differ only in which of status, format and alignment they take; any
        /// that are omitted become OK and 0. Content is assigned first because CellType is computed
        /// from the value the Content setter actually stored, after any translation.
        /// </summary>
        public Cell(object content, CellStatus status)
        {
            Content = content;
            Status = status;
            Format = 0;
            CellType = GetContentType(Content);
            TextAlign = 0;
        }
        public Cell(object content)
        {
            Content = content;
            Status = CellStatus.OK;
            Format = 0;
            CellType = GetContentType(Content);
            TextAlign = 0;
        }
        public Cell(object content, CellStatus status, int format)
        {
            Content = content;
            Status = status;
            Format = format;
            CellType = GetContentType(Content);
            TextAlign = 0;
        }
        public Cell(object content, int format)
        {
            Content = content;
            Format = format;
            Status = CellStatus.OK;
            CellType = GetContentType(Content);
            TextAlign = 0;
        }
        /// <summary>
        /// The int overloads box the value, so GetContentType reports "integer"; for example new
        /// Cell(5) gives CellType "integer", Status OK and Format 0.
        /// </summary>
        public Cell(int content, CellStatus status)
        {
            Content = content;
            Status = status;
            Format = 0;
            CellType = GetContentType(Content);
            TextAlign = 0;
        }
        public Cell(int content)
        {
            Content = content;
            Status = CellStatus.OK;
            Format = 0;
            CellType = GetContentType(Content);
            TextAlign = 0;
        }
        public Cell(int content, CellStatus status, int format)
        {
            Content = content;
            Status = status;
            Format = format;
            CellType = GetContentType(Content);
            TextAlign = 0;
        }
        public Cell(int content, int format)
        {
            Content = content;
            Format = 0;
            Status = CellStatus.OK;
            CellType = GetContentType(Content);
            TextAlign = 0;
        }
        public Cell(int content, int format, int text_align)
        {
            Content = content;
            Format = 0;
            Status = CellStatus.OK;
            CellType = GetContentType(Content);
            TextAlign = text_align;
        }
        /// <summary>
        /// The double overloads never touch TextAlign, so it keeps its field default of 0. An int
        /// literal binds to the int overloads instead, so new Cell(5.0) is needed to get CellType
        /// "double".
        /// </summary>
        public Cell(double content, CellStatus status)
        {
            Content = content;
            Status = status;
            Format = 0;
            CellType = GetContentType(Content);
        }
        public Cell(double content)
        {
            Content = content;
            Status = CellStatus.OK;
            Format = 0;
            CellType = GetContentType(Content);
        }
        public Cell(double content, CellStatus status, int format)
        {
            Content = content;
            Status = status;
            Format = format;
            CellType = GetContentType(Content);
        }
        public Cell(double content, int format)
        {
            Content = content;
            Format = format;
            Status = CellStatus.OK;
            CellType = GetContentType(Content);
        }
        /// <summary>
        /// A null string argument skips translation, because null fails the is-string test in the
        /// setter, and it yields CellType "other".
        /// </summary>
        public Cell(string content, CellStatus status)
        {
            Content = content;
            Status = status;
            Format = 0;
            CellType = GetContentType(Content);
        }
        public Cell(string content)
        {
            Content = content;
            Status = CellStatus.OK;
            Format = 0;
            CellType = GetContentType(Content);
        }
        public Cell(string content, CellStatus status, int format)
        {
            Content = content;
            Status = status;
            Format = format;
            CellType = GetContentType(Content);
        }
        public Cell(string content, int format)
        {
            Content = content;
            Format = format;
            Status = CellStatus.OK;
            CellType = GetContentType(Content);
        }
        public Cell(string content, int format, int text_align)
        {
            Content = content;
            Format = format;
            TextAlign = text_align;
            Status = CellStatus.OK;
            CellType = GetContentType(Content);
        }

        private void GenerateFormatObject(object o)
        {
            if (o is string)
                o = FormatString(o);
            else if (o is double)
                o = FormatDouble(o);
        }

        /// <summary>
        /// Truncates the text to its first Format characters when Format is positive; for example
        /// "Report" with Format 3 gives "Rep". Format must not exceed the string length, because
        /// Substring throws ArgumentOutOfRangeException in that case.
        /// </summary>
        private object FormatString(object o)
        {
            string value = Convert.ToString(o);
            if (Format > 0)
                return value.Substring(0, Format);
            return value;
        }

        /// <summary>
        /// Truncates toward zero to Format decimal places by scaling, cutting and scaling back. For
        /// example, 3.14159 with Format 2 scales to 314.159, floors to 314 and divides back to
        /// 3.14. Likewise, -2.567 with Format 1 scales to -25.67, takes the ceiling -25 and gives
        /// -2.5. Using the ceiling for negatives keeps the cut toward zero instead of rounding
        /// down. A Format of 0 or less returns the value unchanged.
        /// </summary>
        private object FormatDouble(object o)
        {
            double value = Convert.ToDouble(o);
            if (Format > 0)
            {
                double tmp = value * Math.Pow(10, Format);
                if (value < 0)
                    value = Math.Ceiling(tmp);
                else
                    value = Math.Floor(tmp);
                value = value / Math.Pow(10, Format);
            }
            return value;
        }

        /// <summary>
        /// Classifies by the runtime type of the boxed value, so only exactly string, double and
        /// int match. Float, long, decimal and null all give "other". The order of the tests does
        /// not matter because the types are disjoint.
        /// </summary>
        public string GetContentType(object o)
        {
            if (o is string)
                return "string";
            if (o is double)
                return "double";
            if (o is int)
                return "integer";
            return "other";
        }

        /// <summary>
        /// 格式化类型
        /// </summary>
        [XmlAttribute(AttributeName = "Format")]
        public int Format
        {
            // Stored as given with no range check, so a negative value simply behaves like 0 in
            // the formatting helpers.
            set
            {
                format = value;
            }
            get
            {
                return format;
            }
        }

        /// <summary>
        /// Cell的状态
        /// </summary>
        [XmlAttribute(AttributeName = "status")]
        public CellStatus Status
        {
            // Serialized under the lowercase attribute name status, unlike the capitalized names
            // of the other attributes.
            set
            {
                status = value;
            }
            get
            {
                return status;
            }
        }

        /// <summary>
        /// Cell的内容
        /// </summary>
        [XmlElement(ElementName="Content")]
        public object Content
        {
            set
            {
                // A string is replaced by the result of GetTranslatedString before it is stored.
                // This applies on every assignment, including those made by the constructors, by
                // Clone and by XmlSerializer when it fills Content.
                if (value is string)
                    content = TranslateUtility.GetTranslatedString((string)value);
                else
                    content = value;
            }
            get
            {
                return content;
            }
        }

        /// <summary>
        /// 对齐方式
        /// </summary>
        [XmlAttribute(AttributeName = "TextAlign")]
        public int TextAlign
        {
            set
            {
                text_align = value;
            }
            get
            {
                return text_align;
            }
        }

        /// <summary>
        /// Written as the Type attribute; on deserialization it is read back from the XML rather
        /// than recomputed from Content.
        /// </summary>
        [XmlAttribute(AttributeName = "Type")]
        public string CellType
        {
            set
            {
                cellType = value;
            }
            get
            {
                return cellType;
            }
        }
    
        /// <summary>
        /// Nested inside Cell, so other types refer to it as Cell.CellStatus. NG is the zero value
        /// that default(CellStatus) yields, while new cells start at OK.
        /// </summary>
        public enum CellStatus
        {
            NG = 0,
            OK = 1,
            NGMARK = 2,
            OKMARK = 3
        }
    }
}
