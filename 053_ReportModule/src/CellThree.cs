using System;

using System.Xml.Serialization;

namespace ReportModule
{
    /// <summary>
    /// CellThree adds a third value group to CellTwo. Its constructors and Clone set every group
    /// explicitly instead of delegating to a base constructor or base.Clone.
    /// </summary>
    public class CellThree : CellTwo
    {
        /// <summary>
        /// contentThree starts null until a constructor or the setter assigns it.
        /// </summary>
        private object contentThree = null;
        /// <summary>
        /// This is your navigation content cell three (eg: column)
        /// </summary>
        [XmlElement(ElementName = "ContentThree")]
        public object ContentThree
        {
            get
            {
                return contentThree;
            }
            // Null and non-string values are stored unchanged. Only strings go through
            // GetTranslatedString, and that also applies when XmlSerializer loads a saved cell.
            set
            {
                //Translate navigation cells as well, if we can that is.
                //The idea is, that if the target cell contains something that needs
                //to be translated, but we can't translate it, it has to be noted 
                //that there was nothing found in that string, thus yields a
                //line difference when compared.
                if (value is string)
                {
                    // The is-string test above guarantees this cast succeeds.
                    contentThree = TranslateUtility.GetTranslatedString((String)value);
                }
                else
                {
                    contentThree = value;
                }
            }
        }

        /// <summary>
        /// The XML attribute for this status is spelled statusThree with a lowercase first letter.
        /// Saved files are matched on that exact spelling.
        /// </summary>
        private ReportModule.Cell.CellStatus statusThree = ReportModule.Cell.CellStatus.OK;
        /// <summary>
        /// The navigation cell status three
        /// </summary>
        [XmlAttribute(AttributeName = "statusThree")]
        public ReportModule.Cell.CellStatus StatusThree
        {
            get
            {
                return statusThree;
            }
            set
            {
                statusThree = value;
            }
        }

        private int formatThree = 0; //0 default, 0 < -> signed, 0 > -> unsigned
        /// <summary>
        /// This is your navigation cell format three
        /// </summary>
        [XmlAttribute(AttributeName = "FormatThree")]
        public int FormatThree
        {
            get
            {
                return formatThree;
            }
            set
            {
                formatThree = value;
            }
        }

        /// <summary>
        /// The empty string is the type of a cell that no content constructor has set up.
        /// </summary>
        private string cellTypeThree = "";
        /// <summary>
        /// This is your navigation cell type three
        /// </summary>
        [XmlAttribute(AttributeName = "TypeThree")]
        public string CellTypeThree
        {
            get
            {
                return cellTypeThree;
            }
            set
            {
                cellTypeThree = value;
            }
        }

        /// <summary>
        /// text_alignThree stays 0 wherever a constructor takes no alignment.
        /// </summary>
        private int text_alignThree = 0; //0 Default "", ! 0 = |
        /// <summary>
        /// To align your navigation text content three to the right or left
        /// </summary>
        [XmlAttribute(AttributeName = "TextAlignThree")]
        public int TextAlignThree
        {
            get
            {
                return text_alignThree;
            }
            set
            {
                text_alignThree = value;
            }
        }

        /// <summary>
        /// This is virtual dispatch: calling Clone on a CellFour through a CellThree reference runs
        /// the CellFour override, so the fourth group is not lost. Contents are shared references,
        /// and strings are passed through translation again by the setters.
        /// </summary>
        public override object Clone()
        {
            // The copy is a plain CellThree, so a subclass has to override Clone to keep its own
            // members.
            CellThree newcell = new CellThree();
            newcell.Content = Content;
            newcell.Status = Status;
            newcell.Format = Format;
            newcell.CellType = CellType;
            newcell.TextAlign = TextAlign;

            newcell.ContentTwo = ContentTwo;
            newcell.StatusTwo = StatusTwo;
            newcell.FormatTwo = FormatTwo;
            newcell.CellTypeTwo = CellTypeTwo;
            newcell.TextAlignTwo = TextAlignTwo;

            // The stored, already translated string is run through GetTranslatedString again here.
            newcell.ContentThree = ContentThree;
            newcell.StatusThree = StatusThree;
            newcell.FormatThree = FormatThree;
            newcell.CellTypeThree = CellTypeThree;
            newcell.TextAlignThree = TextAlignThree;

            return newcell;
        }

        /// <summary>
        /// XmlSerializer and Clone both rely on this public parameterless constructor.
        /// </summary>
        public CellThree()
        {
        }
        ///<summary>
        ///Creates a default cell with status and adds a default row cell for navigation text
        ///</summary>
        public CellThree(object content, ReportModule.Cell.CellStatus status, object content2, ReportModule.Cell.CellStatus status2, object content3, ReportModule.Cell.CellStatus status3)
        {
            // Content comes before CellType because GetContentType reads the stored, possibly
            // translated, value.
            this.Content = content;
            this.Status = status;
            this.Format = 0;
            this.CellType = GetContentType(this.Content);
            this.TextAlign = 0;

            this.ContentTwo = content2;
            this.StatusTwo = status2;
            this.FormatTwo = 0;
            this.CellTypeTwo = GetContentType(this.ContentTwo);
            this.TextAlignTwo = 0;

            this.ContentThree = content3;
            this.StatusThree = status3;
            this.FormatThree = 0;
            this.CellTypeThree = GetContentType(this.ContentThree);
            this.TextAlignThree = 0;
        }

        ///<summary>
        ///Creates a default cell with status and adds a default row cell for navigation text
        ///</summary>
        public CellThree(object content, object content2, object content3)
        {
            // All statuses are OK, and all formats and alignments are 0.
            this.Content = content;
            this.Status = ReportModule.Cell.CellStatus.OK;
            this.Format = 0;
            this.CellType = GetContentType(this.Content);
            this.TextAlign = 0;

            this.ContentTwo = content2;
            this.StatusTwo = ReportModule.Cell.CellStatus.OK;
            this.FormatTwo = 0;
            this.CellTypeTwo = GetContentType(this.ContentTwo);
            this.TextAlignTwo = 0;

            this.ContentThree = content3;
            this.StatusThree = ReportModule.Cell.CellStatus.OK;
            this.FormatThree = 0;
            this.CellTypeThree = GetContentType(this.ContentThree);
            this.TextAlignThree = 0;
        }

        ///<summary>
        ///Creates a cell with status and format and adds a default row cell for navigation text
        ///</summary>
        public CellThree(object content, ReportModule.Cell.CellStatus status, int format, object content2, ReportModule.Cell.CellStatus status2, int format2, object content3, ReportModule.Cell.CellStatus status3, int format3)
        {
            // Formats are taken as given. Alignment is reset to 0.
            this.Content = content;
            this.Status = status;
            this.Format = format;
            this.CellType = GetContentType(this.Content);
            this.TextAlign = 0;

            this.ContentTwo = content2;
            this.StatusTwo = status2;
            this.FormatTwo = format2;
            this.CellTypeTwo = GetContentType(this.ContentTwo);
            this.TextAlignTwo = 0;

            this.ContentThree = content3;
            this.StatusThree = status3;
            this.FormatThree = format3;
            this.CellTypeThree = GetContentType(this.ContentThree);
            this.TextAlignThree = 0;
        }

        ///<summary>
        ///Creates a cell with a format and adds a default row cell for navigation text
        ///</summary>
        public CellThree(object content, int format, object content2, int format2, object content3, int format3)
        {
            this.Content = content;
            this.Format = format;
            this.Status = ReportModule.Cell.CellStatus.OK;
            this.CellType = GetContentType(this.Content);
            this.TextAlign = 0;

            this.ContentTwo = content2;
            this.FormatTwo = format2;
            this.StatusTwo = ReportModule.Cell.CellStatus.OK;
            this.CellTypeTwo = GetContentType(this.ContentTwo);
            this.TextAlignTwo = 0;

            this.ContentThree = content3;
            this.FormatThree = format3;
            this.StatusThree = ReportModule.Cell.CellStatus.OK;
            this.CellTypeThree = GetContentType(this.ContentThree);
            this.TextAlignThree = 0;
        }

        ///<summary>
        ///Creates a default cell with status and adds a default navigation number
        ///</summary>
        public CellThree(int content, ReportModule.Cell.CellStatus status, int content2, ReportModule.Cell.CellStatus status2, int content3, ReportModule.Cell.CellStatus status3)
        {
            // Boxed ints are never strings, so they bypass translation.
            this.Content = content;
            this.Status = status;
            this.Format = 0;
            this.CellType = GetContentType(this.Content);
            this.TextAlign = 0;

            this.ContentTwo = content2;
            this.StatusTwo = status2;
            this.FormatTwo = 0;
            this.CellTypeTwo = GetContentType(this.ContentTwo);
            this.TextAlignTwo = 0;

            this.ContentThree = content3;
            this.StatusThree = status3;
            this.FormatThree = 0;
            this.CellTypeThree = GetContentType(this.ContentThree);
            this.TextAlignThree = 0;
        }

        ///<summary>
        ///Creates a default cell with status and adds a default navigation number
        ///</summary>
        public CellThree(int content, int content2, int content3)
        {
            // Three int literals bind here rather than to the object overload.
            this.Content = content;
            this.Status = ReportModule.Cell.CellStatus.OK;
            this.Format = 0;
            this.CellType = GetContentType(this.Content);
            this.TextAlign = 0;

            this.ContentTwo = content2;
            this.StatusTwo = ReportModule.Cell.CellStatus.OK;
            this.FormatTwo = 0;
            this.CellTypeTwo = GetContentType(this.ContentTwo);
            this.TextAlignTwo = 0;

            this.ContentThree = content3;
            this.StatusThree = ReportModule.Cell.CellStatus.OK;
            this.FormatThree = 0;
            this.CellTypeThree = GetContentType(this.ContentThree);
            this.TextAlignThree = 0;
        }

        ///<summary>
        ///Creates a cell with a status and format and adds a default navigation number
        ///</summary>
        public CellThree(int content, ReportModule.Cell.CellStatus status, int format, int content2, ReportModule.Cell.CellStatus status2, int format2, int content3, ReportModule.Cell.CellStatus status3, int format3)
        {
            this.Content = content;
            this.Status = status;
            this.Format = format;
            this.CellType = GetContentType(this.Content);
            this.TextAlign = 0;

            this.ContentTwo = content2;
            this.StatusTwo = status2;
            this.FormatTwo = format2;
            this.CellTypeTwo = GetContentType(this.ContentTwo);
            this.TextAlignTwo = 0;

            this.ContentThree = content3;
            this.StatusThree = status3;
            this.FormatThree = format3;
            this.CellTypeThree = GetContentType(this.ContentThree);
            this.TextAlignThree = 0;
        }

        ///<summary>
        ///Creates a cell with a format and adds a default navigation number
        ///</summary>
        public CellThree(int content, int format, int content2, int format2, int content3, int format3)
        {
            // A literal 0 in the second position is read as a format. An exact int match wins over
            // the conversion of 0 to CellStatus.
            this.Content = content;
            this.Format = format;
            this.Status = ReportModule.Cell.CellStatus.OK;
            this.CellType = GetContentType(this.Content);
            this.TextAlign = 0;

            this.ContentTwo = content2;
            this.FormatTwo = format2;
            this.StatusTwo = ReportModule.Cell.CellStatus.OK;
            this.CellTypeTwo = GetContentType(this.ContentTwo);
            this.TextAlignTwo = 0;

            this.ContentThree = content3;
            this.FormatThree = format3;
            this.StatusThree = ReportModule.Cell.CellStatus.OK;
            this.CellTypeThree = GetContentType(this.ContentThree);
            this.TextAlignThree = 0;
        }

        ///<summary>
        ///Creates a cell with a format and adds a default navigation number
        ///</summary>
        public CellThree(int content, int format, int text_align, int content2, int format2, int text_align2, int content3, int format3, int text_align3)
        {
            // This is the only int overload of CellThree that sets alignment.
            this.Content = content;
            this.Format = format;
            this.Status = ReportModule.Cell.CellStatus.OK;
            this.CellType = GetContentType(this.Content);
            this.TextAlign = text_align;

            this.ContentTwo = content2;
            this.FormatTwo = format2;
            this.StatusTwo = ReportModule.Cell.CellStatus.OK;
            this.CellTypeTwo = GetContentType(this.ContentTwo);
            this.TextAlignTwo = text_align2;

            this.ContentThree = content3;
            this.FormatThree = format3;
            this.StatusThree = ReportModule.Cell.CellStatus.OK;
            this.CellTypeThree = GetContentType(this.ContentThree);
            this.TextAlignThree = text_align3;
        }

        ///<summary>
        ///Creates a new cell with status and adds an navigation number
        ///</summary>
        public CellThree(double content, ReportModule.Cell.CellStatus status, double content2, ReportModule.Cell.CellStatus status2, double content3, ReportModule.Cell.CellStatus status3)
        {
            // The double overloads leave every alignment at its default.
            this.Content = content;
            this.Status = status;
            this.Format = 0;
            this.CellType = GetContentType(this.Content);

            this.ContentTwo = content2;
            this.StatusTwo = status2;
            this.FormatTwo = 0;
            this.CellTypeTwo = GetContentType(this.ContentTwo);

            this.ContentThree = content3;
            this.StatusThree = status3;
            this.FormatThree = 0;
            this.CellTypeThree = GetContentType(this.ContentThree);
        }

        ///<summary>
        ///Creates a new cell and adds an navigation number
        ///</summary>
        public CellThree(double content, double content2, double content3)
        {
            // Int arguments bind to the int overload instead, because it is the better match.
            this.Content = content;
            this.Status = ReportModule.Cell.CellStatus.OK;
            this.Format = 0;
            this.CellType = GetContentType(this.Content);

            this.ContentTwo = content2;
            this.StatusTwo = ReportModule.Cell.CellStatus.OK;
            this.FormatTwo = 0;
            this.CellTypeTwo = GetContentType(this.ContentTwo);

            this.ContentThree = content3;
            this.StatusThree = ReportModule.Cell.CellStatus.OK;
            this.FormatThree = 0;
            this.CellTypeThree = GetContentType(this.ContentThree);
        }

        ///<summary>
        ///Creates a cell with status and format and adds an navigation number
        ///</summary>
        public CellThree(double content, ReportModule.Cell.CellStatus status, int format, double content2, ReportModule.Cell.CellStatus status2, int format2, double content3, ReportModule.Cell.CellStatus status3, int format3)
        {
            this.Content = content;
            this.Status = status;
            this.Format = format;
            this.CellType = GetContentType(this.Content);

            this.ContentTwo = content2;
            this.StatusTwo = status2;
            this.FormatTwo = format2;
            this.CellTypeTwo = GetContentType(this.ContentTwo);

            this.ContentThree = content3;
            this.StatusThree = status3;
            this.FormatThree = format3;
            this.CellTypeThree = GetContentType(this.ContentThree);
        }

        ///<summary>
        ///Creates a cell with a format and adds an navigation number
        ///</summary>
        public CellThree(double content, int format, double content2, int format2, double content3, int format3)
        {
            this.Content = content;
            this.Format = format;
            this.Status = ReportModule.Cell.CellStatus.OK;
            this.CellType = GetContentType(this.Content);

            this.ContentTwo = content2;
            this.FormatTwo = format2;
            this.StatusTwo = ReportModule.Cell.CellStatus.OK;
            this.CellTypeTwo = GetContentType(this.ContentTwo);

            this.ContentThree = content3;
            this.FormatThree = format3;
            this.StatusThree = ReportModule.Cell.CellStatus.OK;
            this.CellTypeThree = GetContentType(this.ContentThree);
        }

        ///<summary>
        ///Creates a default cell with status and adds a default row cell for navigation text
        ///</summary>
        public CellThree(string content, ReportModule.Cell.CellStatus status, string content2, ReportModule.Cell.CellStatus status2, string content3, ReportModule.Cell.CellStatus status3)
        {
            // Strings are translated as they are stored, and the type follows the translated text.
            this.Content = content;
            this.Status = status;
            this.Format = 0;
            this.CellType = GetContentType(this.Content);

            this.ContentTwo = content2;
            this.StatusTwo = status2;
            this.FormatTwo = 0;
            this.CellTypeTwo = GetContentType(this.ContentTwo);

            this.ContentThree = content3;
            this.StatusThree = status3;
            this.FormatThree = 0;
            this.CellTypeThree = GetContentType(this.ContentThree);
        }

        ///<summary>
        ///Creates a default cell and adds a default navigation text
        ///</summary>
        public CellThree(string content, string content2, string content3)
        {
            // Three null literals bind here, and each content is stored as null.
            this.Content = content;
            this.Status = ReportModule.Cell.CellStatus.OK;
            this.Format = 0;
            this.CellType = GetContentType(this.Content);

            this.ContentTwo = content2;
            this.StatusTwo = ReportModule.Cell.CellStatus.OK;
            this.FormatTwo = 0;
            this.CellTypeTwo = GetContentType(this.ContentTwo);

            this.ContentThree = content3;
            this.StatusThree = ReportModule.Cell.CellStatus.OK;
            this.FormatThree = 0;
            this.CellTypeThree = GetContentType(this.ContentThree);
        }

        ///<summary>
        ///Creates a cell with status and format and adds a default navigation text
        ///</summary>
        public CellThree(string content, ReportModule.Cell.CellStatus status, int format, string content2, ReportModule.Cell.CellStatus status2, int format2, string content3, ReportModule.Cell.CellStatus status3, int format3)
        {
            this.Content = content;
            this.Status = status;
            this.Format = format;
            this.CellType = GetContentType(this.Content);

            this.ContentTwo = content2;
            this.StatusTwo = status2;
            this.FormatTwo = format2;
            this.CellTypeTwo = GetContentType(this.ContentTwo);

            this.ContentThree = content3;
            this.StatusThree = status3;
            this.FormatThree = format3;
            this.CellTypeThree = GetContentType(this.ContentThree);
        }

        ///<summary>
        ///Creates a cell with a format and adds a default navigation text
        ///</summary>
        public CellThree(string content, int format, string content2, int format2, string content3, int format3)
        {
            this.Content = content;
            this.Format = format;
            this.Status = ReportModule.Cell.CellStatus.OK;
            this.CellType = GetContentType(this.Content);

            this.ContentTwo = content2;
            this.FormatTwo = format2;
            this.StatusTwo = ReportModule.Cell.CellStatus.OK;
            this.CellTypeTwo = GetContentType(this.ContentTwo);

            this.ContentThree = content3;
            this.FormatThree = format3;
            this.StatusThree = ReportModule.Cell.CellStatus.OK;
            this.CellTypeThree = GetContentType(this.ContentThree);
        }

        ///<summary>
        ///Creates a cell with a format and adds a default navigation text
        ///</summary>
        public CellThree(string content, int format, int text_align, string content2, int format2, int text_align2, string content3, int format3, int text_align3)
        {
            // This is the only string overload that takes alignment. Its assignment order does not
            // affect the result.
            this.Content = content;
            this.Format = format;
            this.TextAlign = text_align;
            this.Status = ReportModule.Cell.CellStatus.OK;
            this.CellType = GetContentType(this.Content);

            this.ContentTwo = content2;
            this.FormatTwo = format2;
            this.TextAlignTwo = text_align2;
            this.StatusTwo = ReportModule.Cell.CellStatus.OK;
            this.CellTypeTwo = GetContentType(this.ContentTwo);

            this.ContentThree = content3;
            this.FormatThree = format3;
            this.TextAlignThree = text_align3;
            this.StatusThree = ReportModule.Cell.CellStatus.OK;
            this.CellTypeThree = GetContentType(this.ContentThree);
        }
    }
}
