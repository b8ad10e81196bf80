/*
 * Holds a report cell with four parallel groups, each made of a content value, a status, a numeric
 * format, a type string and a text-align number. CellFour adds the fourth group on top of the
 * three groups it inherits through CellThree. Every constructor fills the groups in the same way:
 * content first, then status and format, then a type string computed by GetContentType from the
 * content as it was stored. String content assigned to ContentThree or ContentFour passes through
 * TranslateUtility.GetTranslatedString in the setter, so the translated text is what gets stored
 * and typed. Clone builds a new CellFour and copies every group through the public setters, and
 * the XmlElement and XmlAttribute names decide how each group is written by XmlSerializer.
 */
using System;

using System.Xml.Serialization;

namespace ReportModule
{
    /// <summary>
    /// Inherits groups one to three from CellThree, which itself extends CellTwo. This class adds
    /// the fourth group, a Clone override that also copies it, and constructors that take four
    /// contents of one kind (object, int, double or string) with optional statuses, formats and
    /// alignments.
    /// </summary>
    public class CellFour : CellThree
    {
        /// <summary>
        /// Backing store for ContentFour. The field names of the fourth group end in Five while
        /// their properties and XML names end in Four, and every member of the group follows that
        /// pairing. It starts null, so a cell made with the parameterless constructor has no fourth
        /// content until one is assigned or read from XML.
        /// </summary>
        private object contentFive = null;
        /// <summary>
        /// This is your navigation content cell four (eg: row)
        /// </summary>
        [XmlElement(ElementName = "ContentFour")]
        public object ContentFour
        {
            get
            {
                return contentFive;
            }
            // XmlSerializer reads ContentFour through this public setter, so string content coming
            // from XML is translated just like string content passed to a constructor.
            set
            {
                //Translate navigation cells as well, if we can that is.
                //The idea is, that if the target cell contains something that needs
                //to be translated, but we can't translate it, it has to be noted 
                //that there was nothing found in that string, thus yields a
                //line difference when compared.
                if (value is string)
                {
                    // Only strings reach this branch, and the field stores what
                    // GetTranslatedString returns for them. Reading ContentFour afterwards gives
                    // that result, not the argument that was passed in.
                    contentFive = TranslateUtility.GetTranslatedString((String)value);
                }
                else
                {
                    // Non-string values are stored unchanged, including the boxed int and double
                    // values from the numeric constructors. A null assignment also lands here,
                    // because a null reference is never a string under the is test, so null skips
                    // translation and stays null.
                    contentFive = value;
                }
            }
        }

        /// <summary>
        /// Status of the fourth group. It defaults to OK, so a cell made with the parameterless
        /// constructor, or deserialized without this attribute, reports OK for the group. The
        /// attribute name starts in lower case (statusFour), unlike FormatFour, TypeFour and
        /// TextAlignFour, and XML must use exactly that spelling.
        /// </summary>
        private ReportModule.Cell.CellStatus statusFive = ReportModule.Cell.CellStatus.OK;
        /// <summary>
        /// The navigation cell status four
        /// </summary>
        [XmlAttribute(AttributeName = "statusFour")]
        public ReportModule.Cell.CellStatus StatusFour
        {
            get
            {
                return statusFive;
            }
            set
            {
                statusFive = value;
            }
        }

        /// <summary>
        /// Format number of the fourth group. The setter stores any int without a range check, and
        /// constructors that take no format write 0 here.
        /// </summary>
        private int formatFive = 0; //0 default, 0 < -> signed, 0 > -> unsigned
        /// <summary>
        /// This is your navigation cell format four
        /// </summary>
        [XmlAttribute(AttributeName = "FormatFour")]
        public int FormatFour
        {
            get
            {
                return formatFive;
            }
            set
            {
                formatFive = value;
            }
        }

        /// <summary>
        /// Type string of the fourth group, starting as an empty string. Constructors fill it from
        /// GetContentType, but the setter and deserialization store any string, null included,
        /// without checking it against ContentFour.
        /// </summary>
        private string cellTypeFive = "";
        /// <summary>
        /// This is your navigation cell type four
        /// </summary>
        [XmlAttribute(AttributeName = "TypeFour")]
        public string CellTypeFour
        {
            get
            {
                return cellTypeFive;
            }
            set
            {
                cellTypeFive = value;
            }
        }

        /// <summary>
        /// Alignment number of the fourth group. Only the two constructors with text_align
        /// parameters pass a caller value. The other int and object constructors write 0, and the
        /// double and string constructors without text_align never touch it, so it keeps this
        /// initializer.
        /// </summary>
        private int text_alignFive = 0; //0 Default "", ! 0 = |
        /// <summary>
        /// To align your navigation text content four to the right or left
        /// </summary>
        [XmlAttribute(AttributeName = "TextAlignFour")]
        public int TextAlignFour
        {
            get
            {
                return text_alignFive;
            }
            set
            {
                text_alignFive = value;
            }
        }


        /// <summary>
        /// Returns a member-by-member copy of all four groups as a new CellFour, typed as object,
        /// so callers must cast. Values go through the public setters, so string contents of
        /// ContentThree and ContentFour pass through GetTranslatedString a second time on the copy.
        /// The CellType strings are copied as they are, not recomputed. Non-string contents are
        /// copied by reference, so a mutable object held as content is shared by the original and
        /// the copy.
        /// </summary>
        public override object Clone()
        {
            // The copy starts from the parameterless constructor, so its initial values are
            // overwritten by the twenty assignments below: five members for each of the four
            // groups.
            CellFour newcell = new CellFour();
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

            newcell.ContentThree = ContentThree;
            newcell.StatusThree = StatusThree;
            newcell.FormatThree = FormatThree;
            newcell.CellTypeThree = CellTypeThree;
            newcell.TextAlignThree = TextAlignThree;

            // No GetContentType call runs here; CellTypeFour is copied from the source after
            // ContentFour is set. The copy's type string is therefore the source's, whatever the
            // ContentFour setter stores on the copy.
            newcell.ContentFour = ContentFour;
            newcell.StatusFour = StatusFour;
            newcell.FormatFour = FormatFour;
            newcell.CellTypeFour = CellTypeFour;
            newcell.TextAlignFour = TextAlignFour;

            return newcell;
        }

        /// <summary>
        /// Parameterless constructor, which XmlSerializer needs so it can create the object before
        /// setting the properties it reads. Groups three and four keep their initial values: null
        /// content, status OK, format 0, an empty type and alignment 0.
        /// </summary>
        public CellFour()
        {
        }
        ///<summary>
        ///Creates a default cell with status and adds a default row cell for navigation text
        ///</summary>
        public CellFour(object content, ReportModule.Cell.CellStatus status, object content2, ReportModule.Cell.CellStatus status2, object content3, ReportModule.Cell.CellStatus status3, object content4, ReportModule.Cell.CellStatus status4)
        {
            // These constructors chain implicitly to the parameterless CellThree constructor, so
            // the base initializers run first and the assignments here overwrite them. In each
            // group the type line must come after the content line, because GetContentType is
            // given the value read back through the property. For ContentThree and ContentFour,
            // that value is already the translated string rather than the argument.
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

            this.ContentFour = content4;
            this.StatusFour = status4;
            this.FormatFour = 0;
            // For example, with content4 = "abc", ContentFour stores GetTranslatedString("abc"),
            // and CellTypeFour is computed from that stored value, not from "abc".
            this.CellTypeFour = GetContentType(this.ContentFour);
            // Writes the backing field directly instead of going through TextAlignFour. That
            // setter only stores its value, so the result is the same 0 the other constructors
            // produce.
            this.text_alignFive = 0;
        }

        ///<summary>
        ///Creates a default cell with status and adds a default row cell for navigation text
        ///</summary>
        public CellFour(object content, object content2, object content3, object content4)
        {
            // All four statuses become OK here. Mixed argument kinds such as new CellFour(1, "a",
            // 2.5, null) resolve to this overload, because no single-type overload accepts all
            // four. Each value then keeps its own runtime type, boxed where needed.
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

            this.ContentFour = content4;
            this.StatusFour = ReportModule.Cell.CellStatus.OK;
            this.FormatFour = 0;
            this.CellTypeFour = GetContentType(this.ContentFour);
            this.TextAlignFour = 0;
        }

        ///<summary>
        ///Creates a cell with status and format and adds a default row cell for navigation text
        ///</summary>
        public CellFour(object content, ReportModule.Cell.CellStatus status, int format, object content2, ReportModule.Cell.CellStatus status2, int format2, object content3, ReportModule.Cell.CellStatus status3, int format3, object content4, ReportModule.Cell.CellStatus status4, int format4)
        {
            // Status and format come from the caller for each group, while every alignment is
            // still written as 0.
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

            this.ContentFour = content4;
            this.StatusFour = status4;
            this.FormatFour = format4;
            this.CellTypeFour = GetContentType(this.ContentFour);
            this.TextAlignFour = 0;
        }

        ///<summary>
        ///Creates a cell with a format and adds a default row cell for navigation text
        ///</summary>
        public CellFour(object content, int format, object content2, int format2, object content3, int format3, object content4, int format4)
        {
            // Format is assigned before status here, unlike the status-first overloads. For the
            // fourth group both setters only store their value, so the order does not change the
            // result.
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

            this.ContentFour = content4;
            this.FormatFour = format4;
            this.StatusFour = ReportModule.Cell.CellStatus.OK;
            this.CellTypeFour = GetContentType(this.ContentFour);
            this.TextAlignFour = 0;
        }

        ///<summary>
        ///Creates a default cell with status and adds a default navigation number
        ///</summary>
        public CellFour(int content, ReportModule.Cell.CellStatus status, int content2, ReportModule.Cell.CellStatus status2, int content3, ReportModule.Cell.CellStatus status3, int content4, ReportModule.Cell.CellStatus status4)
        {
            // Each int is boxed when assigned to a content property. ContentFour therefore holds a
            // boxed int, never enters the translation branch, and GetContentType receives that
            // boxed int.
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

            this.ContentFour = content4;
            this.StatusFour = status4;
            this.FormatFour = 0;
            this.CellTypeFour = GetContentType(this.ContentFour);
            this.TextAlignFour = 0;
        }

        ///<summary>
        ///Creates a default cell with status and adds a default navigation number
        ///</summary>
        public CellFour(int content, int content2, int content3, int content4)
        {
            // Only four int arguments choose this overload. A mixed call such as new CellFour(1,
            // 2.5, 3, 4) picks the double overload instead, because C# ranks int to double as a
            // better conversion than int to object. All four values are then stored as doubles,
            // with 1 becoming 1.0.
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

            this.ContentFour = content4;
            this.StatusFour = ReportModule.Cell.CellStatus.OK;
            this.FormatFour = 0;
            this.CellTypeFour = GetContentType(this.ContentFour);
            this.TextAlignFour = 0;
        }

        ///<summary>
        ///Creates a cell with a status and format and adds a default navigation number
        ///</summary>
        public CellFour(int content, ReportModule.Cell.CellStatus status, int format, int content2, ReportModule.Cell.CellStatus status2, int format2, int content3, ReportModule.Cell.CellStatus status3, int format3, int content4, ReportModule.Cell.CellStatus status4, int format4)
        {
            // Same as the status-only int overload, except that each group's format comes from the
            // caller instead of being 0.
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

            this.ContentFour = content4;
            this.StatusFour = status4;
            this.FormatFour = format4;
            this.CellTypeFour = GetContentType(this.ContentFour);
            this.TextAlignFour = 0;
        }

        ///<summary>
        ///Creates a cell with a format and adds a default navigation number
        ///</summary>
        public CellFour(int content, int format, int content2, int format2, int content3, int format3, int content4, int format4)
        {
            // Formats come from the caller and statuses are set to OK. The type is still computed
            // after the content, and alignments are written as 0.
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

            this.ContentFour = content4;
            this.FormatFour = format4;
            this.StatusFour = ReportModule.Cell.CellStatus.OK;
            this.CellTypeFour = GetContentType(this.ContentFour);
            this.TextAlignFour = 0;
        }

        ///<summary>
        ///Creates a cell with a format and adds a default navigation number
        ///</summary>
        public CellFour(int content, int format, int text_align, int content2, int format2, int text_align2, int content3, int format3, int text_align3, int content4, int format4, int text_align4)
        {
            // The only int overload that takes alignments. A call with twelve int arguments
            // resolves here rather than to the status-and-format overload: an int other than a
            // constant zero has no implicit conversion to CellStatus, and even a literal 0 matches
            // int better than the enum.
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

            this.ContentFour = content4;
            this.FormatFour = format4;
            this.StatusFour = ReportModule.Cell.CellStatus.OK;
            this.CellTypeFour = GetContentType(this.ContentFour);
            this.TextAlignFour = text_align4;
        }

        ///<summary>
        ///Creates a new cell with status and adds an navigation number
        ///</summary>
        public CellFour(double content, ReportModule.Cell.CellStatus status, double content2, ReportModule.Cell.CellStatus status2, double content3, ReportModule.Cell.CellStatus status3, double content4, ReportModule.Cell.CellStatus status4)
        {
            // Double overloads set content, status, format and type but no alignment.
            // TextAlignThree and TextAlignFour stay at their initializer 0, and TextAlign and
            // TextAlignTwo keep what the base constructors left. Int arguments passed here widen
            // to double before they are boxed into the content properties.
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

            this.ContentFour = content4;
            this.StatusFour = status4;
            this.FormatFour = 0;
            this.CellTypeFour = GetContentType(this.ContentFour);
        }

        ///<summary>
        ///Creates a new cell and adds an navigation number
        ///</summary>
        public CellFour(double content, double content2, double content3, double content4)
        {
            // Like the status overload above, but all four statuses are OK. For new CellFour(1, 2,
            // 3, 4.5), each content is stored as a boxed double: 1.0, 2.0, 3.0 and 4.5.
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

            this.ContentFour = content4;
            this.StatusFour = ReportModule.Cell.CellStatus.OK;
            this.FormatFour = 0;
            this.CellTypeFour = GetContentType(this.ContentFour);
        }

        ///<summary>
        ///Creates a cell with status and format and adds an navigation number
        ///</summary>
        public CellFour(double content, ReportModule.Cell.CellStatus status, int format, double content2, ReportModule.Cell.CellStatus status2, int format2, double content3, ReportModule.Cell.CellStatus status3, int format3, double content4, ReportModule.Cell.CellStatus status4, int format4)
        {
            // Caller status and format per group, with type computed after content and alignment
            // left untouched.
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

            this.ContentFour = content4;
            this.StatusFour = status4;
            this.FormatFour = format4;
            this.CellTypeFour = GetContentType(this.ContentFour);
        }

        ///<summary>
        ///Creates a cell with a format and adds an navigation number
        ///</summary>
        public CellFour(double content, int format, double content2, int format2, double content3, int format3, double content4, int format4)
        {
            // Format is assigned before status and set to the caller's value, while status is OK.
            // As in the other double overloads, alignment is not assigned.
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

            this.ContentFour = content4;
            this.FormatFour = format4;
            this.StatusFour = ReportModule.Cell.CellStatus.OK;
            this.CellTypeFour = GetContentType(this.ContentFour);
        }

        ///<summary>
        ///Creates a default cell with status and adds a default row cell for navigation text
        ///</summary>
        public CellFour(string content, ReportModule.Cell.CellStatus status, string content2, ReportModule.Cell.CellStatus status2, string content3, ReportModule.Cell.CellStatus status3, string content4, ReportModule.Cell.CellStatus status4)
        {
            // String overloads, like the double ones, leave alignment unassigned. In groups three
            // and four each string is translated before GetContentType sees it, so the type
            // reflects the stored text.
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

            this.ContentFour = content4;
            this.StatusFour = status4;
            this.FormatFour = 0;
            this.CellTypeFour = GetContentType(this.ContentFour);
        }

        ///<summary>
        ///Creates a default cell and adds a default navigation text
        ///</summary>
        public CellFour(string content, string content2, string content3, string content4)
        {
            // When all four arguments are the null literal, new CellFour(null, null, null, null)
            // resolves here, because string is more specific than object and null has no
            // conversion to int or double. The setters store the nulls without translating them.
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

            this.ContentFour = content4;
            this.StatusFour = ReportModule.Cell.CellStatus.OK;
            this.FormatFour = 0;
            this.CellTypeFour = GetContentType(this.ContentFour);
        }

        ///<summary>
        ///Creates a cell with status and format and adds a default navigation text
        ///</summary>
        public CellFour(string content, ReportModule.Cell.CellStatus status, int format, string content2, ReportModule.Cell.CellStatus status2, int format2, string content3, ReportModule.Cell.CellStatus status3, int format3, string content4, ReportModule.Cell.CellStatus status4, int format4)
        {
            // Caller status and format for each string group. The type still follows the content,
            // so it is computed from the translated value in groups three and four.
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

            this.ContentFour = content4;
            this.StatusFour = status4;
            this.FormatFour = format4;
            this.CellTypeFour = GetContentType(this.ContentFour);
        }

        ///<summary>
        ///Creates a cell with a format and adds a default navigation text
        ///</summary>
        public CellFour(string content, int format, string content2, int format2, string content3, int format3, string content4, int format4)
        {
            // Format comes first, then status OK, then the type from the stored content. Alignment
            // keeps its initial value.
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

            this.ContentFour = content4;
            this.FormatFour = format4;
            this.StatusFour = ReportModule.Cell.CellStatus.OK;
            this.CellTypeFour = GetContentType(this.ContentFour);
        }

        ///<summary>
        ///Creates a cell with a format and adds a default navigation text
        ///</summary>
        public CellFour(string content, int format, int text_align, string content2, int format2, int text_align2, string content3, int format3, int text_align3, string content4, int format4, int text_align4)
        {
            // Alignment is assigned before status and type here, unlike the int overload with
            // alignments. Each type still follows the content it is computed from, which is the
            // ordering GetContentType needs.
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

            this.ContentFour = content4;
            this.FormatFour = format4;
            this.TextAlignFour = text_align4;
            this.StatusFour = ReportModule.Cell.CellStatus.OK;
            this.CellTypeFour = GetContentType(this.ContentFour);
        }
    }
}
