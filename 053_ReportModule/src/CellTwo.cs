/*
 * Holds a report table cell that carries two values side by side, each with its own status,
 * numeric format, content type tag and text alignment, on top of the single set inherited from
 * Cell. Every constructor fills both halves in the same order: content first, then status and
 * format, then the type tag from GetContentType on the stored content. String values given to
 * ContentTwo go through TranslateUtility.GetTranslatedString in its setter, so construction, Clone
 * and XML deserialization all store translated text. The second set is exposed as XML-serialized
 * properties, and the parameterless constructor is what XmlSerializer uses to rebuild a cell
 * before assigning them.
 */
namespace ReportModule
{
	using System.Xml;
	using System.Xml.Serialization;


	/// <summary>
	/// CellTwo represents a data cell which consists of 2 information pieces, not just one, as
	/// the Cell class.
	/// CellTwo inherits all the characteristics of the Cell class, and adds the second piece of
	/// information. Useful when showing 2 bits or results on one table (dual columns).
	/// $version$
	/// </summary>

	public class CellTwo : Cell
	{
		/// <summary>
		/// Creates a copy of the CellTwo object.
		/// </summary>
		/// <returns>A copy of the CellTwo object.</returns>

		public override object Clone()
		{
			// Copies all ten properties into a new cell through their setters. A string ContentTwo
			// is therefore passed through GetTranslatedString again on the copy, and a non-string
			// content object ends up as the same reference in both cells, so a mutable content is
			// shared rather than duplicated.
			return new CellTwo()
			{
				Content      = Content,
				Status       = Status,
				Format       = Format,
				CellType     = CellType,
				TextAlign    = TextAlign,
				ContentTwo   = ContentTwo,
				StatusTwo    = StatusTwo,
				FormatTwo    = FormatTwo,
				CellTypeTwo  = CellTypeTwo,
				TextAlignTwo = TextAlignTwo
			};
		}

		// The 2nd bit of information.

		private object contentTwo;

		// The status of the 2nd bit of information.

		private CellStatus statusTwo = CellStatus.OK;

		// The format of the 2nd bit of information. Relevant for numerical data.

		private int formatTwo;

		// A constant to specify the type of cell content.

		private string cellTypeTwo = "";

		// Store the text align (Left = 0, Right = 1, Center = 2)

		private int text_alignTwo;


		/// <summary>
		/// Default constructor.
		/// It is required by the serialization mechanism.
		/// </summary>

		public CellTwo()
		{}

		/// <summary>
		/// Constructor with params.
		/// Note: The content is automatically translated.
		/// </summary>
		/// <param name="content">First data cell content</param>
		/// <param name="status">Status of first data cell content</param>
		/// <param name="content2">Second data cell content</param>
		/// <param name="status2">Status of second data cell content</param>

		public CellTwo(object content, CellStatus status, object content2, CellStatus status2)
		{
			// Takes the contents as object, so this is the overload chosen when the two values
			// differ in type, for example new CellTwo(1, "x"). Format and TextAlign start at 0 on
			// both halves, and CellType is read only after Content is assigned so it describes the
			// stored value.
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
		}

		/// <summary>
		/// Same as the overload above with both statuses fixed to CellStatus.OK.
		/// </summary>
		public CellTwo(object content, object content2)
		{
			this.Content = content;
			this.Status = CellStatus.OK;
			this.Format = 0;
			this.CellType = GetContentType(this.Content);
			this.TextAlign = 0;

			this.ContentTwo = content2;
			this.StatusTwo = CellStatus.OK;
			this.FormatTwo = 0;
			this.CellTypeTwo = GetContentType(this.ContentTwo);
			this.TextAlignTwo = 0;
		}

		public CellTwo(object content, CellStatus status, int format, object content2, CellStatus status2, int format2)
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
		}

		public CellTwo(object content, int format, object content2, int format2)
		{
			this.Content = content;
			this.Format = format;
			this.Status = CellStatus.OK;
			this.CellType = GetContentType(this.Content);
			this.TextAlign = 0;

			this.ContentTwo = content2;
			this.FormatTwo = format2;
			this.StatusTwo = CellStatus.OK;
			this.CellTypeTwo = GetContentType(this.ContentTwo);
			this.TextAlignTwo = 0;
		}

		/// <summary>
		/// The int overloads box each value into the object-typed content properties; a literal
		/// pair such as new CellTwo(3, 4) binds to this family rather than to the object or double
		/// versions because int is the exact match.
		/// </summary>
		public CellTwo(int content, CellStatus status, int content2, CellStatus status2)
		{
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
		}

		public CellTwo(int content, int content2)
		{
			this.Content = content;
			this.Status = CellStatus.OK;
			this.Format = 0;
			this.CellType = GetContentType(this.Content);
			this.TextAlign = 0;

			this.ContentTwo = content2;
			this.StatusTwo = CellStatus.OK;
			this.FormatTwo = 0;
			this.CellTypeTwo = GetContentType(this.ContentTwo);
			this.TextAlignTwo = 0;
		}

		public CellTwo(int content, CellStatus status, int format, int content2, CellStatus status2, int format2)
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
		}

		public CellTwo(int content, int format, int content2, int format2)
		{
			this.Content = content;
			this.Format = format;
			this.Status = CellStatus.OK;
			this.CellType = GetContentType(this.Content);
			this.TextAlign = 0;

			this.ContentTwo = content2;
			this.FormatTwo = format2;
			this.StatusTwo = CellStatus.OK;
			this.CellTypeTwo = GetContentType(this.ContentTwo);
			this.TextAlignTwo = 0;
		}

		/// <summary>
		/// Only int overload that lets the caller set alignment on both halves; the values are
		/// stored without checking them against the 0 to 2 range listed on text_alignTwo.
		/// </summary>
		public CellTwo(int content, int format, int text_align, int content2, int format2, int text_align2)
		{
			this.Content = content;
			this.Format = format;
			this.Status = CellStatus.OK;
			this.CellType = GetContentType(this.Content);
			this.TextAlign = text_align;

			this.ContentTwo = content2;
			this.FormatTwo = format2;
			this.StatusTwo = CellStatus.OK;
			this.CellTypeTwo = GetContentType(this.ContentTwo);
			this.TextAlignTwo = text_align2;
		}

		/// <summary>
		/// The double overloads leave TextAlign and TextAlignTwo unassigned, so the second
		/// alignment keeps its field default of 0. A mixed call such as new CellTwo(1, 2.0)
		/// resolves here and stores the first value as the double 1.0, since double is a better
		/// conversion target than object.
		/// </summary>
		public CellTwo(double content, CellStatus status, double content2, CellStatus status2)
		{
			this.Content = content;
			this.Status = status;
			this.Format = 0;
			this.CellType = GetContentType(this.Content);

			this.ContentTwo = content2;
			this.StatusTwo = status2;
			this.FormatTwo = 0;
			this.CellTypeTwo = GetContentType(this.ContentTwo);
		}

		public CellTwo(double content, double content2)
		{
			this.Content = content;
			this.Status = CellStatus.OK;
			this.Format = 0;
			this.CellType = GetContentType(this.Content);

			this.ContentTwo = content2;
			this.StatusTwo = CellStatus.OK;
			this.FormatTwo = 0;
			this.CellTypeTwo = GetContentType(this.ContentTwo);
		}

		public CellTwo(double content, CellStatus status, int format, double content2, CellStatus status2, int format2)
		{
			this.Content = content;
			this.Status = status;
			this.Format = format;
			this.CellType = GetContentType(this.Content);

			this.ContentTwo = content2;
			this.StatusTwo = status2;
			this.FormatTwo = format2;
			this.CellTypeTwo = GetContentType(this.ContentTwo);
		}

		public CellTwo(double content, int format, double content2, int format2)
		{
			this.Content = content;
			this.Format = format;
			this.Status = CellStatus.OK;
			this.CellType = GetContentType(this.Content);

			this.ContentTwo = content2;
			this.FormatTwo = format2;
			this.StatusTwo = CellStatus.OK;
			this.CellTypeTwo = GetContentType(this.ContentTwo);
		}

		/// <summary>
		/// The string overloads also leave both alignments unassigned; the second string is
		/// translated by the ContentTwo setter before GetContentType inspects it.
		/// </summary>
		public CellTwo(string content, CellStatus status, string content2, CellStatus status2)
		{
			this.Content = content;
			this.Status = status;
			this.Format = 0;
			this.CellType = GetContentType(this.Content);

			this.ContentTwo = content2;
			this.StatusTwo = status2;
			this.FormatTwo = 0;
			this.CellTypeTwo = GetContentType(this.ContentTwo);
		}

		public CellTwo(string content, string content2)
		{
			this.Content = content;
			this.Status = CellStatus.OK;
			this.Format = 0;
			this.CellType = GetContentType(this.Content);

			this.ContentTwo = content2;
			this.StatusTwo = CellStatus.OK;
			this.FormatTwo = 0;
			this.CellTypeTwo = GetContentType(this.ContentTwo);
		}

		public CellTwo(string content, CellStatus status, int format, string content2, CellStatus status2, int format2)
		{
			this.Content = content;
			this.Status = status;
			this.Format = format;
			this.CellType = GetContentType(this.Content);

			this.ContentTwo = content2;
			this.StatusTwo = status2;
			this.FormatTwo = format2;
			this.CellTypeTwo = GetContentType(this.ContentTwo);
		}

		public CellTwo(string content, int format, string content2, int format2)
		{
			this.Content = content;
			this.Format = format;
			this.Status = CellStatus.OK;
			this.CellType = GetContentType(this.Content);

			this.ContentTwo = content2;
			this.FormatTwo = format2;
			this.StatusTwo = CellStatus.OK;
			this.CellTypeTwo = GetContentType(this.ContentTwo);
		}

		/// <summary>
		/// Sets alignment before status, but the order only matters for CellType and CellTypeTwo,
		/// which still follow their content assignments.
		/// </summary>
		public CellTwo(string content, int format, int text_align, string content2, int format2, int text_align2)
		{
			this.Content = content;
			this.Format = format;
			this.TextAlign = text_align;
			this.Status = CellStatus.OK;
			this.CellType = GetContentType(this.Content);

			this.ContentTwo = content2;
			this.FormatTwo = format2;
			this.TextAlignTwo = text_align2;
			this.StatusTwo = CellStatus.OK;
			this.CellTypeTwo = GetContentType(this.ContentTwo);
		}

		/// <summary>
		/// Gets/sets the second content.
		/// </summary>

		[XmlElement(ElementName="ContentTwo")]
		public object ContentTwo
		{
			// Returns the stored value, which for text is the translated string rather than what
			// the caller passed in. Because the property is typed object, XmlSerializer records
			// the runtime type with the element so it can rebuild it on load, where this setter
			// runs again.
			get { return contentTwo; }
			set
			{
				// The type test is false for null, so a null second content is stored as null
				// without reaching the translator; numbers and other objects are stored unchanged.
				if(value is string)
					contentTwo = TranslateUtility.GetTranslatedString(value as string);
				else
					contentTwo = value;
			}
		}

		/// <summary>
		/// Gets/sets the status for the second content.
		/// </summary>

		[XmlAttribute(AttributeName="statusTwo")]
		public CellStatus StatusTwo
		{
			// No validation; any CellStatus value passed in is kept as is.
			get { return statusTwo; }
			set { statusTwo = value; }
		}

		/// <summary>
		/// Gets/sets the format of the second content.
		/// </summary>

		[XmlAttribute(AttributeName="FormatTwo")]
		public int FormatTwo
		{
			// Stored as given without a range check and written as the FormatTwo attribute.
			get { return formatTwo; }
			set { formatTwo = value; }
		}

		/// <summary>
		/// Serialized under the attribute name TypeTwo, not CellTypeTwo, so readers of the XML must
		/// use that name. The constructors derive it with GetContentType, but this setter accepts
		/// any string, so a value set directly can disagree with ContentTwo.
		/// </summary>
		[XmlAttribute(AttributeName="TypeTwo")]
		public string CellTypeTwo
		{
			get { return cellTypeTwo; }
			set { cellTypeTwo = value; }
		}

		/// <summary>
		/// Gets/sets the text align for the second cell
		/// </summary>

		[XmlAttribute(AttributeName="TextAlignTwo")]
		public int TextAlignTwo
		{
			// Accepts any int; nothing limits it to the three values listed on the field.
			get { return text_alignTwo; }
			set { text_alignTwo = value; }
		}
	}
}
