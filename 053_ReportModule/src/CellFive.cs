/*
 * Extends the cell so that one report position carries five values, each with its own content,
 * status, format, type label and alignment. Slot one uses the inherited Content, Status, Format,
 * CellType and TextAlign properties, and slots two to four use the inherited properties with the
 * Two, Three and Four suffixes. This class adds the fifth slot's fields and XML-mapped properties.
 * The constructors that take contents fill the slots in order, setting each content before
 * computing that slot's type with the inherited GetContentType. Clone copies all twenty-five
 * properties into a new instance through their setters.
 */
using System.Xml.Serialization;
namespace ReportModule
{
    /// <summary>
    /// Cell的扩展类
    /// 不用多继承的话，只能写成这个丑样子了
    /// </summary>
    public class CellFive : CellFour
    {
	/// <summary>
	/// Backing field for the fifth slot's content. A string value reaches it only after translation
	/// in the ContentFive setter.
	/// </summary>
	object contentFive = null;
	/// <summary>
	/// Starts at OK, like the first slot's default, rather than at the zero value NG.
	/// </summary>
	Cell.CellStatus statusFive = Cell.CellStatus.OK;
        /// <summary>
        /// Fifth slot's format width, left at 0 by every constructor that takes no format argument.
        /// </summary>
        int formatFive = 0;
        /// <summary>
        /// The double constructors and the string constructors without alignment arguments never
        /// assign this field, so the fifth slot keeps this initial 0.
        /// </summary>
        int text_alignFive = 0;
        /// <summary>
        /// Empty until a constructor, Clone or deserialization sets it; it is not recomputed when
        /// ContentFive changes.
        /// </summary>
        string cellTypeFive = "";
	
	/// <summary>
	/// Overrides the inherited Clone so that the copy is a CellFive carrying all five slots. Each
	/// content goes through its setter, so string contents are translated again, and non-string
	/// contents are shared by reference rather than deep-copied. Any slot property added to this
	/// class must also be copied here, or clones will silently drop it.
	/// </summary>
	public override object Clone() {
            CellFive newCell = new CellFive();
            newCell.Content = Content;
            newCell.Status = Status;
            newCell.Format = Format;
            newCell.CellType = CellType;
            newCell.TextAlign = TextAlign;
            newCell.ContentTwo = ContentTwo;
            newCell.StatusTwo = StatusTwo;
            newCell.FormatTwo = FormatTwo;
            newCell.CellTypeTwo = CellTypeTwo;
            newCell.TextAlignTwo = TextAlignTwo;
            newCell.ContentThree = ContentThree;
            newCell.StatusThree = StatusThree;
            newCell.FormatThree = FormatThree;
            newCell.CellTypeThree = CellTypeThree;
            newCell.TextAlignThree = TextAlignThree;
            newCell.ContentFour = ContentFour;
            newCell.StatusFour = StatusFour;
            newCell.FormatFour = FormatFour;
            newCell.CellTypeFour = CellTypeFour;
            newCell.TextAlignFour = TextAlignFour;
            newCell.ContentFive = ContentFive;
            newCell.StatusFive = StatusFive;
            newCell.FormatFive = FormatFive;
            newCell.CellTypeFive = CellTypeFive;
            newCell.TextAlignFive = TextAlignFive;
            return newCell;
        }
        /// <summary>
        /// Provides the public parameterless constructor that XmlSerializer requires. The fifth
        /// slot keeps null content, status OK, format and alignment 0, and an empty type label.
        /// </summary>
        public CellFive()
        {
        }

        #region 构造函数
        /// <summary>
        /// Object overload with a status per slot, for mixed value types; formats start at 0. For
        /// example, (1, OK, 2.5, NG, null, OK, 3L, OK, 4, OK) cannot bind to any typed overload,
        /// lands here, and yields the types integer, double, other, other and integer.
        /// </summary>
        public CellFive(object content, Cell.CellStatus status, 
            object content2, Cell.CellStatus status2, 
            object content3, Cell.CellStatus status3, 
            object content4, Cell.CellStatus status4, 
            object content5, Cell.CellStatus status5)
        {
            // In every slot, the content is assigned before the type because GetContentType reads
            // the value the setter stored, not the raw argument.
            Content = content;
            Status = status;
            Format = 0;
            CellType = GetContentType(Content);
            TextAlign = 0;

            ContentTwo = content2;
            StatusTwo = status2;
            FormatTwo = 0;
            CellTypeTwo = GetContentType(ContentTwo);
            TextAlignTwo = 0;

            ContentThree = content3;
            StatusThree = status3;
            FormatThree = 0;
            CellTypeThree = GetContentType(ContentThree);
            TextAlignThree = 0;

            ContentFour = content4;
            StatusFour = status4;
            FormatFour = 0;
            CellTypeFour = GetContentType(ContentFour);
            text_alignFive = 0;
            
            // The fifth slot is written through its own properties declared in this class.
            ContentFive = content5;
            StatusFive = status5;
            FormatFive = 0;
            CellTypeFive = GetContentType(ContentFive);
            text_alignFive = 0;
        }
        /// <summary>
        /// Object overload without statuses: every slot is OK with format 0. Calls whose five
        /// arguments all share the type int, double or string bind to the typed overloads below
        /// instead. A mix such as (1, 2.5, 7L, null, 3) comes here and gives the types integer,
        /// double, other, other and integer.
        /// </summary>
        public CellFive(object content, 
            object content2, 
            object content3, 
            object content4, 
            object content5)
        {
            Content = content;
            Status = Cell.CellStatus.OK;
            Format = 0;
            CellType = GetContentType(Content);
            TextAlign = 0;

            ContentTwo = content2;
            StatusTwo = Cell.CellStatus.OK;
            FormatTwo = 0;
            CellTypeTwo = GetContentType(ContentTwo);
            TextAlignTwo = 0;

            ContentThree = content3;
            StatusThree = Cell.CellStatus.OK;
            FormatThree = 0;
            CellTypeThree = GetContentType(ContentThree);
            TextAlignThree = 0;
            
            ContentFour = content4;
            StatusFour = Cell.CellStatus.OK;
            FormatFour = 0;
            CellTypeFour = GetContentType(ContentFour);
            TextAlignFour = 0;
            
            ContentFive = content5;
            StatusFive = Cell.CellStatus.OK;
            FormatFive = 0;
            CellTypeFive = GetContentType(ContentFive);
            TextAlignFive = 0;
        }
        /// <summary>
        /// Arguments come as content, status and format triples for each slot, with alignment set
        /// to 0. The formats are only stored; nothing in this class applies them to the contents.
        /// </summary>
        public CellFive(object content, Cell.CellStatus status, int format,
            object content2, Cell.CellStatus status2, int format2,
            object content3, Cell.CellStatus status3, int format3,
            object content4, Cell.CellStatus status4, int format4,
            object content5, Cell.CellStatus status5, int format5)
        {
            Content = content;
            Status = status;
            Format = format;
            CellType = GetContentType(Content);
            TextAlign = 0;

            ContentTwo = content2;
            StatusTwo = status2;
            FormatTwo = format2;
            CellTypeTwo = GetContentType(ContentTwo);
            TextAlignTwo = 0;

            ContentThree = content3;
            StatusThree = status3;
            FormatThree = format3;
            CellTypeThree = GetContentType(ContentThree);
            TextAlignThree = 0;
            
            ContentFour = content4;
            StatusFour = status4;
            FormatFour = format4;
            CellTypeFour = GetContentType(ContentFour);
            TextAlignFour = 0;
            
            ContentFive = content5;
            StatusFive = status5;
            FormatFive = format5;
            CellTypeFive = GetContentType(ContentFive);
            TextAlignFive = 0;
        }
        /// <summary>
        /// Content and format pairs for each slot; every status defaults to OK and every alignment
        /// to 0.
        /// </summary>
        public CellFive(object content, int format, 
            object content2, int format2,
            object content3, int format3,
            object content4, int format4,
            object content5, int format5)
        {
            Content = content;
            Format = format;
            Status = Cell.CellStatus.OK;
            CellType = GetContentType(Content);
            TextAlign = 0;

            ContentTwo = content2;
            FormatTwo = format2;
            StatusTwo = Cell.CellStatus.OK;
            CellTypeTwo = GetContentType(ContentTwo);
            TextAlignTwo = 0;

            ContentThree = content3;
            FormatThree = format3;
            StatusThree = Cell.CellStatus.OK;
            CellTypeThree = GetContentType(ContentThree);
            TextAlignThree = 0;
            
            ContentFour = content4;
            FormatFour = format4;
            StatusFour = Cell.CellStatus.OK;
            CellTypeFour = GetContentType(ContentFour);
            TextAlignFour = 0;
            
            ContentFive = content5;
            FormatFive = format5;
            StatusFive = Cell.CellStatus.OK;
            CellTypeFive = GetContentType(ContentFive);
            TextAlignFive = 0;
        }

        #region int cell
        /// <summary>
        /// Int overloads: each boxed int makes the slot's CellType "integer". The arguments pair
        /// each content with the status that follows it, so the fourth status belongs to content4.
        /// </summary>
        public CellFive(int content, Cell.CellStatus status,
            int content2, Cell.CellStatus status2,
            int content3, Cell.CellStatus status3,
            int content4, Cell.CellStatus status4,
            int content5, Cell.CellStatus status5)
        {
            Content = content;
            Status = status;
            Format = 0;
            CellType = GetContentType(Content);
            TextAlign = 0;

            ContentTwo = content2;
            StatusTwo = status2;
            FormatTwo = 0;
            CellTypeTwo = GetContentType(ContentTwo);
            TextAlignTwo = 0;
            
            ContentThree = content3;
            StatusThree = status3;
            FormatThree = 0;
            CellTypeThree = GetContentType(ContentThree);
            TextAlignThree = 0;
            
            ContentFour = content4;
            StatusFour = status4;
            FormatFour = 0;
            CellTypeFour = GetContentType(ContentFour);
            TextAlignFour = 0;
            
            ContentFive = content5;
            StatusFive = status5;
            FormatFive = 0;
            CellTypeFive = GetContentType(ContentFive);
            TextAlignFive = 0;
        }
        /// <summary>
        /// Five plain ints with everything else defaulted: status OK, format 0, alignment 0 and
        /// type "integer" in every slot. A call such as new CellFive(1, 2, 3, 4, 5) binds here
        /// rather than to the object overload, because int is an exact match.
        /// </summary>
        public CellFive(int content,  
            int content2,
            int content3, 
            int content4,
            int content5)
        {
            Content = content;
            Status = Cell.CellStatus.OK;
            Format = 0;
            CellType = GetContentType(Content);
            TextAlign = 0;

            ContentTwo = content2;
            StatusTwo = Cell.CellStatus.OK;
            FormatTwo = 0;
            CellTypeTwo = GetContentType(ContentTwo);
            TextAlignTwo = 0;
            
            ContentThree = content3;
            StatusThree = Cell.CellStatus.OK;
            FormatThree = 0;
            CellTypeThree = GetContentType(ContentThree);
            TextAlignThree = 0;
            
            ContentFour = content4;
            StatusFour = Cell.CellStatus.OK;
            FormatFour = 0;
            CellTypeFour = GetContentType(ContentFour);
            TextAlignFour = 0;
            
            ContentFive = content5;
            StatusFive = Cell.CellStatus.OK;
            FormatFive = 0;
            CellTypeFive = GetContentType(ContentFive);
            TextAlignFive = 0;
        }
        /// <summary>
        /// Content, status and format triples of ints; alignment is set to 0 in each slot.
        /// </summary>
        public CellFive(int content, Cell.CellStatus status, int format,
            int content2, Cell.CellStatus status2, int format2,
            int content3, Cell.CellStatus status3, int format3,
            int content4, Cell.CellStatus status4, int format4,
            int content5, Cell.CellStatus status5, int format5)
        {
            Content = content;
            Status = status;
            Format = format;
            CellType = GetContentType(Content);
            TextAlign = 0;

            ContentTwo = content2;
            StatusTwo = status2;
            FormatTwo = format2;
            CellTypeTwo = GetContentType(ContentTwo);
            TextAlignTwo = 0;
            
            ContentThree = content3;
            StatusThree = status3;
            FormatThree = format3;
            CellTypeThree = GetContentType(ContentThree);
            TextAlignThree = 0;
            
            ContentFour = content4;
            StatusFour = status4;
            FormatFour = format4;
            CellTypeFour = GetContentType(ContentFour);
            TextAlignFour = 0;
            
            ContentFive = content5;
            StatusFive = status5;
            FormatFive = format5;
            CellTypeFive = GetContentType(ContentFive);
            TextAlignFive = 0;
        }
        /// <summary>
        /// Ten int arguments bind here; every status is OK and every alignment is 0.
        /// </summary>
        public CellFive(int content, int format,
            int content2, int format2,
            int content3, int format3,
            int content4, int format4,
            int content5, int format5)
        {
            Content = content;
            Format = 0;
            Status = Cell.CellStatus.OK;
            CellType = GetContentType(Content);
            TextAlign = 0;

            ContentTwo = content2;
            FormatTwo = 0;
            StatusTwo = Cell.CellStatus.OK;
            CellTypeTwo = GetContentType(ContentTwo);
            TextAlignTwo = 0;
            
            ContentThree = content3;
            FormatThree = 0;
            StatusThree = Cell.CellStatus.OK;
            CellTypeThree = GetContentType(ContentThree);
            TextAlignThree = 0;
            
            ContentFour = content4;
            FormatFour = 0;
            StatusFour = Cell.CellStatus.OK;
            CellTypeFour = GetContentType(ContentFour);
            TextAlignFour = 0;
            
            ContentFive = content5;
            FormatFive = 0;
            StatusFive = Cell.CellStatus.OK;
            CellTypeFive = GetContentType(ContentFive);
            TextAlignFive = 0;
        }
        /// <summary>
        /// Fifteen ints are read as content, format and alignment triples; each slot takes its
        /// alignment from the third value of its triple, and every status is OK.
        /// </summary>
        public CellFive(int content, int format, int text_align,
            int content2, int format2, int text_align2,
            int content3, int format3, int text_align3,
            int content4, int format4, int text_align4,
            int content5, int format5, int text_align5)
        {
            Content = content;
            Format = 0;
            Status = Cell.CellStatus.OK;
            CellType = GetContentType(Content);
            TextAlign = text_align;

            ContentTwo = content2;
            FormatTwo = 0;
            StatusTwo = Cell.CellStatus.OK;
            CellTypeTwo = GetContentType(ContentTwo);
            TextAlignTwo = text_align2;
            
            ContentThree = content3;
            FormatThree = 0;
            StatusThree = Cell.CellStatus.OK;
            CellTypeThree = GetContentType(ContentThree);
            TextAlignThree = text_align3;
            
            ContentFour = content4;
            FormatFour = 0;
            StatusFour = Cell.CellStatus.OK;
            CellTypeFour = GetContentType(ContentFour);
            TextAlignFour = text_align4;
            
            ContentFive = content5;
            FormatFive = 0;
            StatusFive = Cell.CellStatus.OK;
            CellTypeFive = GetContentType(ContentFive);
            TextAlignFive = text_align5;
        }
        #endregion

        #region double cell
        /// <summary>
        /// Double overloads never assign any TextAlign property, so alignments keep their initial
        /// values (0 for the fifth slot). A call that mixes ints and doubles, such as (1, OK, 2.5,
        /// OK, 3, OK, 4, OK, 5, OK), binds here because double is a better conversion target than
        /// object. The ints are then widened to doubles, so slot one's type is "double".
        /// </summary>
        public CellFive(double content, Cell.CellStatus status, 
            double content2, Cell.CellStatus status2, 
            double content3, Cell.CellStatus status3, 
            double content4, Cell.CellStatus status4, 
            double content5, Cell.CellStatus status5)
        {
            Content = content;
            Status = status;
            Format = 0;
            CellType = GetContentType(Content);
            
            ContentTwo = content2;
            StatusTwo = status2;
            FormatTwo = 0;
            CellTypeTwo = GetContentType(ContentTwo);

            ContentThree = content3;
            StatusThree = status3;
            FormatThree = 0;
            CellTypeThree = GetContentType(ContentThree);
            
            ContentFour = content4;
            StatusFour = status4;
            FormatFour = 0;
            CellTypeFour = GetContentType(ContentFour);
            
            ContentFive = content5;
            StatusFive = status5;
            FormatFive = 0;
            CellTypeFive = GetContentType(ContentFive);
        }
        /// <summary>
        /// Five doubles, all OK with format 0. A mix such as (1, 2.5, 3, 4, 5) also binds here, so
        /// every slot, including the ones given int literals, is typed "double".
        /// </summary>
        public CellFive(double content,  
            double content2, 
            double content3, 
            double content4, 
            double content5)
        {
            Content = content;
            Status = Cell.CellStatus.OK;
            Format = 0;
            CellType = GetContentType(Content);
            
            ContentTwo = content2;
            StatusTwo = Cell.CellStatus.OK;
            FormatTwo = 0;
            CellTypeTwo = GetContentType(ContentTwo);
            
            ContentThree = content3;
            StatusThree = Cell.CellStatus.OK;
            FormatThree = 0;
            CellTypeThree = GetContentType(ContentThree);
            
            ContentFour = content4;
            StatusFour = Cell.CellStatus.OK;
            FormatFour = 0;
            CellTypeFour = GetContentType(ContentFour);
            
            ContentFive = content5;
            StatusFive = Cell.CellStatus.OK;
            FormatFive = 0;
            CellTypeFive = GetContentType(ContentFive);
        }
        /// <summary>
        /// Content, status and format triples of doubles. The full-precision double is stored in
        /// each content, because the format is only recorded beside it.
        /// </summary>
        public CellFive(double content, Cell.CellStatus status, int format,
            double content2, Cell.CellStatus status2, int format2,
            double content3, Cell.CellStatus status3, int format3,
            double content4, Cell.CellStatus status4, int format4,
            double content5, Cell.CellStatus status5, int format5)
        {
            Content = content;
            Status = status;
            Format = format;
            CellType = GetContentType(Content);
            
            ContentTwo = content2;
            StatusTwo = status2;
            FormatTwo = format2;
            CellTypeTwo = GetContentType(ContentTwo);
            
            ContentThree = content3;
            StatusThree = status3;
            FormatThree = format3;
            CellTypeThree = GetContentType(ContentThree);
            
            ContentFour = content4;
            StatusFour = status4;
            FormatFour = format4;
            CellTypeFour = GetContentType(ContentFour);
            
            ContentFive = content5;
            StatusFive = status5;
            FormatFive = format5;
            CellTypeFive = GetContentType(ContentFive);
        }
        /// <summary>
        /// Content and format pairs of doubles; every status is OK.
        /// </summary>
        public CellFive(double content, int format,
            double content2, int format2,
            double content3, int format3,
            double content4, int format4,
            double content5, int format5)
        {
            Content = content;
            Format = format;
            Status = Cell.CellStatus.OK;
            CellType = GetContentType(Content);
            
            ContentTwo = content2;
            FormatTwo = format2;
            StatusTwo = Cell.CellStatus.OK;
            CellTypeTwo = GetContentType(ContentTwo);
            
            ContentThree = content3;
            FormatThree = format3;
            StatusThree = Cell.CellStatus.OK;
            CellTypeThree = GetContentType(ContentThree);
            
            ContentFour = content4;
            FormatFour = format4;
            StatusFour = Cell.CellStatus.OK;
            CellTypeFour = GetContentType(ContentFour);
            
            ContentFive = content5;
            FormatFive = format5;
            StatusFive = Cell.CellStatus.OK;
            CellTypeFive = GetContentType(ContentFive);
        }
        #endregion

        #region string cell
        /// <summary>
        /// The string overloads translate each string through its content setter before the slot's
        /// type is computed. A null argument skips translation and gives the type "other".
        /// </summary>
        public CellFive(string content, Cell.CellStatus status, 
            string content2, Cell.CellStatus status2, 
            string content3, Cell.CellStatus status3, 
            string content4, Cell.CellStatus status4, 
            string content5, Cell.CellStatus status5)
        {
            Content = content;
            Status = status;
            Format = 0;
            CellType = GetContentType(Content);
            
            ContentTwo = content2;
            StatusTwo = status2;
            FormatTwo = 0;
            CellTypeTwo = GetContentType(ContentTwo);
            
            ContentThree = content3;
            StatusThree = status3;
            FormatThree = 0;
            CellTypeThree = GetContentType(ContentThree);
            
            ContentFour = content4;
            StatusFour = status4;
            FormatFour = 0;
            CellTypeFour = GetContentType(ContentFour);
            
            ContentFive = content5;
            StatusFive = status5;
            FormatFive = 0;
            CellTypeFive = GetContentType(ContentFive);
        }
        /// <summary>
        /// Five strings, all OK with format 0. A call that mixes strings with null literals, such
        /// as ("a", null, "b", "c", "d"), binds here because null converts better to string than to
        /// object.
        /// </summary>
        public CellFive(string content,  
            string content2, 
            string content3, 
            string content4, 
            string content5)
        {
            Content = content;
            Status = Cell.CellStatus.OK;
            Format = 0;
            CellType = GetContentType(Content);
            
            ContentTwo = content2;
            StatusTwo = Cell.CellStatus.OK;
            FormatTwo = 0;
            CellTypeTwo = GetContentType(ContentTwo);
            
            ContentThree = content3;
            StatusThree = Cell.CellStatus.OK;
            FormatThree = 0;
            CellTypeThree = GetContentType(ContentThree);
            
            ContentFour = content4;
            StatusFour = Cell.CellStatus.OK;
            FormatFour = 0;
            CellTypeFour = GetContentType(ContentFour);
            
            ContentFive = content5;
            StatusFive = Cell.CellStatus.OK;
            FormatFive = 0;
            CellTypeFive = GetContentType(ContentFive);
        }
        /// <summary>
        /// Content, status and format triples of strings; alignments are left at their initial
        /// values.
        /// </summary>
        public CellFive(string content, Cell.CellStatus status, int format,
            string content2, Cell.CellStatus status2, int format2,
            string content3, Cell.CellStatus status3, int format3,
            string content4, Cell.CellStatus status4, int format4,
            string content5, Cell.CellStatus status5, int format5)
        {
            Content = content;
            Status = status;
            Format = format;
            CellType = GetContentType(Content);
            
            ContentTwo = content2;
            StatusTwo = status2;
            FormatTwo = format2;
            CellTypeTwo = GetContentType(ContentTwo);
            
            ContentThree = content3;
            StatusThree = status3;
            FormatThree = format3;
            CellTypeThree = GetContentType(ContentThree);
            
            ContentFour = content4;
            StatusFour = status4;
            FormatFour = format4;
            CellTypeFour = GetContentType(ContentFour);
            
            ContentFive = content5;
            StatusFive = status5;
            FormatFive = format5;
            CellTypeFive = GetContentType(ContentFive);
        }
        /// <summary>
        /// Content and format pairs of strings; every status is OK.
        /// </summary>
        public CellFive(string content, int format,
            string content2, int format2,
            string content3, int format3,
            string content4, int format4,
            string content5, int format5)
        {
            Content = content;
            Format = format;
            Status = Cell.CellStatus.OK;
            CellType = GetContentType(Content);
            
            ContentTwo = content2;
            FormatTwo = format2;
            StatusTwo = Cell.CellStatus.OK;
            CellTypeTwo = GetContentType(ContentTwo);
            
            ContentThree = content3;
            FormatThree = format3;
            StatusThree = Cell.CellStatus.OK;
            CellTypeThree = GetContentType(ContentThree);
            
            ContentFour = content4;
            FormatFour = format4;
            StatusFour = Cell.CellStatus.OK;
            CellTypeFour = GetContentType(ContentFour);
            
            ContentFive = content5;
            FormatFive = format5;
            StatusFive = Cell.CellStatus.OK;
            CellTypeFive = GetContentType(ContentFive);
        }
        /// <summary>
        /// The only string overload that also sets alignments. Each slot's format and alignment
        /// follow its content in the argument list, and every status is OK.
        /// </summary>
        public CellFive(string content, int format, int text_align,
            string content2, int format2, int text_align2,
            string content3, int format3, int text_align3,
            string content4, int format4, int text_align4,
            string content5, int format5, int text_align5)
        {
            Content = content;
            Format = format;
            TextAlign = text_align;
            Status = Cell.CellStatus.OK;
            CellType = GetContentType(Content);

            ContentTwo = content2;
            FormatTwo = format2;
            TextAlignTwo = text_align2;
            StatusTwo = Cell.CellStatus.OK;
            CellTypeTwo = GetContentType(ContentTwo);
            
            ContentThree = content3;
            FormatThree = format3;
            TextAlignThree = text_align3;
            StatusThree = Cell.CellStatus.OK;
            CellTypeThree = GetContentType(ContentThree);
            
            ContentFour = content4;
            FormatFour = format4;
            TextAlignFour = text_align4;
            StatusFour = Cell.CellStatus.OK;
            CellTypeFour = GetContentType(ContentFour);
            
            ContentFive = content5;
            FormatFive = format5;
            TextAlignFive = text_align5;
            StatusFive = Cell.CellStatus.OK;
            CellTypeFive = GetContentType(ContentFive);
        }
        #endregion

        #endregion

        /// <summary>
        /// Cell的状态
        /// </summary>
        [XmlAttribute(AttributeName = "statusFive")]
        public Cell.CellStatus StatusFive
        {
            // Serialized under the attribute name statusFive, lowercase like the first slot's
            // status attribute.
            set
            {
                statusFive = value;
            }
            get
            {
                return statusFive;
            }
        }

        /// <summary>
        /// Cell的内容
        /// </summary>
        [XmlElement(ElementName="ContentFive")]
        public object ContentFive
        {
            set
            {
                // Same rule as the inherited Content: a string is stored as the result of
                // GetTranslatedString, and any other value, including null, is stored unchanged.
                if (value is string)
                    contentFive = TranslateUtility.GetTranslatedString((string)value);
                else
                    contentFive = value;
            }
            get
            {
                return contentFive;
            }
        }

        /// <summary>
        /// 格式化类型
        /// </summary>
        [XmlAttribute(AttributeName = "FormatFive")]
        public int FormatFive
        {
            // Written as the FormatFive attribute; the value is stored as given with no range
            // check.
            set
            {
                formatFive = value;
            }
            get
            {
                return formatFive;
            }
        }

        /// <summary>
        /// 内容类型
        /// </summary>
        [XmlAttribute(AttributeName = "TypeFive")]
        public string CellTypeFive
        {
            // Written as the TypeFive attribute and restored verbatim on deserialization, not
            // recomputed from ContentFive.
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
        /// 对齐方式
        /// </summary>
        [XmlAttribute(AttributeName = "TextAlignFive")]
        public int TextAlignFive
        {
            // Written as the TextAlignFive attribute; it stays 0 unless a constructor with
            // alignment arguments, Clone or deserialization sets it.
            set
            {
                text_alignFive = value;
            }
            get
            {
                return text_alignFive;
            }
        }
    }
}
