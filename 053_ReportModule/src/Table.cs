/*
 * Models a report table (title, header columns and body rows) that can be written to and read from
 * XML, and turns `$`-marked text into translated text as values are assigned. Every title and
 * column-text setter sends its value through TranslateUtility, so text loaded by XmlSerializer is
 * also translated on load. Translation depends on the shared static CurrentLanguage. Only "RO"
 * looks marked keys up in the ReportModule.RMResource resources. Any other language just strips
 * the `$` markers. Clone copies the table's structure, but rows and columns stay shared.
 */
using System;
using System.Collections;  
using System.Xml.Serialization;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Resources;
using System.Globalization;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;

namespace ReportModule
{
	[XmlInclude(typeof(Row))]
	public class Table : ICloneable
	{
		private string title="";
		private TableHeader header;
		private TableBody body;
		private int table_align;
		public enum BodyRowType
		{
			TableHeader,
			TableBody,
			Row
		}
		/// <summary>
		/// Kept out of the XML, so it only exists in memory; Clone copies it by hand.
		/// </summary>
		[XmlIgnore]
			public BodyRowType RowType;

		public Table() {}

		public Table(int tba)
		{
			// Goes through the Title setter, so "" becomes "$$" in GetTranslatedLine and comes
			// back as "".
			Title="";
			Header=null;
			Body=null;
			Table_align=tba;
		}
		public virtual object Clone () {
			Table newTable = new Table();
			// Header and body get their own lists, but ArrayList.Clone copies only references, so
			// the Row and column objects are shared with the source table.
			newTable.Body=this.Body==null ? null : (TableBody)this.Body.Clone();
			newTable.Header=this.Header==null ? null : (TableHeader)this.Header.Clone();
			// The copy goes through the setter again, so the title is re-split and, under "RO",
			// every piece is looked up again, not just the pieces that were marked.
			newTable.Title=this.Title;
			newTable.RowType=this.RowType;
			newTable.Table_align=this.Table_align;

			return newTable;
		}

		[XmlElement(ElementName="TableTitle")]
		public string Title 
		{
			get { return title; }
			// Every assignment, including one made by XmlSerializer, is translated piece by piece.
			// A null value throws, because GetTranslatedLine splits it without checking.
			set { title = TranslateUtility.GetTranslatedLine(value); }
		}

		[XmlElement(ElementName="TableHeader")]
		public TableHeader Header 
		{
			get { return header; }
			set { header = value; }
		}

		[XmlElement(ElementName="TableBody")]
		[XmlChoiceIdentifier("RowType")]
		public TableBody Body 
		{
			get { return body; }
			set { body = value; }
		}

		[XmlAttribute(AttributeName="TableAlign")]
		public int Table_align {
			get { return table_align;}
			set { table_align=value;}
		}
	}

	public class TableBody: ICloneable
	{
		/// <summary>
		/// Holds Row objects. Add accepts only Row, but the Rows setter can replace the whole list.
		/// </summary>
		private ArrayList rows = new ArrayList();
        public TableBody() {}
		
		public void Add(Row newRow)
		{
			rows.Add(newRow);
		}

		public void DeleteAllRows()
		{
			rows.Clear();
		}

		public virtual object Clone () {
			TableBody newTableBody = new TableBody();
			// Shallow copy: the new body has its own list, but it points to the same Row objects,
			// so editing a row shows up in both bodies.
			newTableBody.Rows=(ArrayList)this.Rows.Clone();
			return newTableBody;
		}

		[XmlArray("Rows")]
		[XmlArrayItem("Row", typeof(Row))]
		public ArrayList Rows {
			get {return rows;}
			set {rows=value;}
		}

		public Row this[int index] { 
			// The cast throws InvalidCastException if the list was replaced through Rows with one
			// that holds other types.
			get { return (Row)rows[index]; }
		}

		public void CopyTo(Array a, int index) {
			rows.CopyTo(a,index); }

		public int Count { 
			get { return rows.Count; }
		}

		public object SyncRoot {
			// Locking on SyncRoot locks the body object itself.
			get { return this; }
		}

		public bool IsSynchronized {
			get { return false; }
		}

		public IEnumerator GetEnumerator() {
			return rows.GetEnumerator();
		}
	}

	[XmlInclude(typeof(TableHeaderColumn))]
	public class TableHeader: ICloneable
	{
		private ArrayList headerColumns = new ArrayList();

        public TableHeader() {}
		
		public void Add(TableHeaderColumn newHeaderColumn)
		{
			headerColumns.Add(newHeaderColumn);
		}

		public void Add(TableHeaderColumnTwo newHeaderColumnTwo)
		{
			headerColumns.Add(newHeaderColumnTwo);
		}

		public void DeleteAllColumns()
		{
			headerColumns.Clear();
		}

		public virtual object Clone () {
			TableHeader newTableHeader = new TableHeader();
			newTableHeader.HeaderColumns=(ArrayList)this.HeaderColumns.Clone();
			return newTableHeader;
		}

		/// <summary>
		/// Each element is tagged with the name for its runtime type and read back as that type, so
		/// the two column kinds survive a round trip.
		/// </summary>
		[XmlArray("HeaderColumns")]
		[XmlArrayItem("TableHeaderColumn", typeof(TableHeaderColumn))]
		[XmlArrayItem("TableHeaderColumnTwo", typeof(TableHeaderColumnTwo))]
		public ArrayList HeaderColumns {
			get {return headerColumns;}
			set {headerColumns=value;}
		}

		public TableHeaderColumn this[int index] {
			// This cast also works for TableHeaderColumnTwo entries, because that type derives
			// from TableHeaderColumn.
			get { return (TableHeaderColumn)headerColumns[index]; }
		}

		public void CopyTo(Array a, int index) {
			headerColumns.CopyTo(a,index); }

		public int Count { 
			get { return headerColumns.Count; }
		}

		public object SyncRoot {
			get { return this; }
		}

		public bool IsSynchronized {
			get { return false; }
		}

		public IEnumerator GetEnumerator() {
			return headerColumns.GetEnumerator();
		}
	}

	public class TableHeaderColumn: ICloneable
	{
		private string columnName="";
		private string contents="";
		private string units="";

		public TableHeaderColumn() {}

		public TableHeaderColumn(string name, string contents)
		{
			ColumnName=name;
			Contents=contents;
		}

		public TableHeaderColumn(string name, string units, string contents)
		{
			ColumnName=name;
			Units=units;
			Contents=contents;
		}

		public virtual object Clone () {
			TableHeaderColumn newColumn = new TableHeaderColumn();
			// Stored values have already been through GetTranslatedString, and it changes only
			// text that starts and ends with `$`, so copying plain text through the setters leaves
			// it unchanged.
			newColumn.ColumnName=this.ColumnName;
			newColumn.Contents=this.Contents;
			newColumn.Units=this.Units;
			return newColumn;
		}

		[XmlElement(ElementName="ColumnName")]
		public string ColumnName 
		{
			get { return columnName; }
			// Treats only the whole value as one key: "$Name$" is translated, but "a $Name$" is
			// kept exactly as given. Title, by contrast, handles several markers in one line.
			set { columnName = TranslateUtility.GetTranslatedString(value); }
		}

		[XmlElement(ElementName="Units")]
		public string Units 
		{
			get { return units; }
			set { units = TranslateUtility.GetTranslatedString(value); }
		}

		[XmlElement(ElementName="Contents")]
		public string Contents 
		{
			get { return contents; }
			set { contents = TranslateUtility.GetTranslatedString(value); }
		}
	}

	public class TableHeaderColumnTwo: TableHeaderColumn
	{
		private string columnNameTwo="";
		private string contentsTwo="";

		public TableHeaderColumnTwo() {}

		public TableHeaderColumnTwo(string name, string name2, string contents, string contents2)
		{
			ColumnName=name;
			Contents=contents;
			ColumnNameTwo=name2;
			ContentsTwo=contents2;
		}

		public TableHeaderColumnTwo(string name, string name2, string units, string contents, string contents2)
		{
			ColumnName=name;
			Units=units;
			Contents=contents;
			ColumnNameTwo=name2;
			ContentsTwo=contents2;
		}

		public override object Clone () {
			TableHeaderColumnTwo newColumn = new TableHeaderColumnTwo();
			newColumn.ColumnName=this.ColumnName;
			newColumn.Contents=this.Contents;
			newColumn.Units=this.Units;
			newColumn.ColumnNameTwo=this.ColumnNameTwo;
			newColumn.ContentsTwo=this.ContentsTwo;
			return newColumn;
		}

		[XmlElement(ElementName="ColumnNameTwo")]
		public string ColumnNameTwo 
		{
			get { return columnNameTwo; }
			set { columnNameTwo = TranslateUtility.GetTranslatedString(value); }
		}

		[XmlElement(ElementName="ContentsTwo")]
		public string ContentsTwo 
		{
			get { return contentsTwo; }
			set { contentsTwo = TranslateUtility.GetTranslatedString(value); }
		}
	}


	public class TranslateUtility {
	    /// <summary>
	    /// Static and process-wide, so changing it affects every later assignment, on every thread.
	    /// </summary>
	    private static string currentLanguage;

	    static TranslateUtility() {
		currentLanguage="";
		// The default is "EN", so marked text is only stripped until a caller sets "RO".
		CurrentLanguage="EN";
	    }

	    public static string GetTranslatedString(string strToTranslate) 
	    {
		string returnStr="";
		string transStr="";

		// Returns "" for both null and empty input, so a stored value is never null.
		if (strToTranslate=="" || strToTranslate==null) return "";

		try 
		    {
			// A value counts as a key only if its first and last characters are both `$`.
			if (strToTranslate[0]=='$' && strToTranslate[strToTranslate.Length-1]=='$') 
			    {
                                returnStr=strToTranslate.Remove(0,1);
                                // Strips the two markers, e.g. "$Total$" becomes "Total", which is
                                // then used as the resource key.
                                returnStr=returnStr.Remove(returnStr.Length-1,1);
                                ResourceManager resManager=new ResourceManager("ReportModule.RMResource",System.Reflection.Assembly.GetExecutingAssembly());
                                CultureInfo mci=Thread.CurrentThread.CurrentCulture;
	
				// Case-sensitive comparison: only the exact string "RO" triggers a lookup. Any
				// other language returns the bare key.
				if (CurrentLanguage=="RO") 
				    {
					transStr=resManager.GetString(returnStr);
				    }
				else
				    transStr=returnStr;

				// A key with no resource entry falls back to the bare key text.
				if (transStr==null) return returnStr;
			        else return transStr;
			    }
			else return strToTranslate;

		    }
		catch
		    {
			// On an exception this returns whatever had been stripped so far. For the
			// one-character value "$", the second Remove throws, so the result is "".
			return returnStr;
		    }
	    }

	    public static string GetTranslatedLine(string lineToTranslate) 
	    {
		string translatedLine="";
		string tempStr="";

		// Splits on `$` into at most 1000 pieces and wraps each piece in markers, so text outside
		// the markers is also treated as a key. For example, "Sum $Total$" becomes "$Sum $" +
		// "$Total$" + "$$", which gives "Sum Total" unless the language is "RO". Under "RO", "Sum
		// " is looked up as well.
		foreach (string strToTranslate in lineToTranslate.Split("$".ToCharArray(),1000))
		    {
	                tempStr="$"+strToTranslate+"$";
			translatedLine+=GetTranslatedString(tempStr);
		    }
		return translatedLine;
	    }

	    public static string CurrentLanguage {
	        get{ return currentLanguage; } 
	        set{ currentLanguage=value; }
	    }
	}
}
