namespace ReportModule
{
	using System;
	using System.IO;
	using System.Diagnostics;

	using System.Xml;
	using System.Xml.Serialization;
	using System.Xml.Schema;

	/// <summary>
	/// All classes in the library were developed to support months of debugging of reports.
	/// They all have 3 important characteristics:
	///	- they are serializable objects (they can at any time be serialized)
	/// - they all implement the IClone interface, wich means they can be copied (they are not references)
	/// - they have a method called GenerateHTMLDoc(string strXSLName) that takes as
	///	  input argument an XSL file, in order to generate the HTML documents as it was designed
	///	- none of the members that are public should be accessed before checking that the new value
	///	 is a valid one ex:  - an integer that represents a temperature could be checked for being
	///						 greater than zero and less than 100
	///						 setting a index (an int) for a collection should be checked for being
	///						 smaller than the size of the collection im both construction and after,
	///						 after adding, removing, etc stuff
	///They are all well documented and all tests are done in the code.
	///
	///IMPORTANT at NOTES
	///Due to the fact that the C# XmlSerializare always sets its default values of the action is
	///deserialization (creates objects from XML), it is advisable, in the case of collections, to call clear
	///in the default constructor. Of course this is redundant for serialization but it will not affect.
	///
	/// </summary>
	///  <remarks>For an use of all the classes in the library please see the test case</remarks>
	///

	///<example>
	/// The application example of this library consists is in here
	///</example>

	class MainClass
	{
		/// <summary>The main class for testing the library: The Test Class!!!  </summary>

		[STAThread]
		static void Main(string[] args)
		{
			// This demo builds a whole report in memory, saves it to XML, turns it into HTML in
			// several ways, and then reads the XML back and renders it again.
			ProjectInfo projectInfo = new ProjectInfo();

			projectInfo.ProjectName          = "Tutorial 1";

			// The language must be set before any translating setter runs, because each setter
			// translates its value at assignment time.
			TranslateUtility.CurrentLanguage = "RO";
			// The result is discarded; the call only exercises translation of a line that holds
			// several $-marked pieces.
			TranslateUtility.GetTranslatedLine("Height$ Stresses1 $Shear");

			// ProjectDescription, State and Specs translate on set; the other ProjectInfo strings
			// are stored as given.
			projectInfo.ProjectDescription   = "$Service Analysis$";
			projectInfo.ProjectNumber        = "1211";
			projectInfo.State                = "CA";
			projectInfo.Date                 = "2003-11-23";
			projectInfo.Designer             = "AB";
			projectInfo.JobNumber            = "21";
			projectInfo.Units                = "US";
			projectInfo.Specs                = "Wall design";
			projectInfo.CKDate               = "2009-04-28";
			projectInfo.Checker              = "CD";
			projectInfo.DesignCodeGroup      = "US AASHTO";

			// The logo is loaded eagerly here, so a missing file fails at this point rather than
			// during rendering.
			ReportImage image = new ReportImage("Logo", "JPG", "d:\\\\" + "users\\\\" + "reports\\\\" + "files\\\\" + "logo.jpg");
			image.Load();
			projectInfo.Logo = image;

			projectInfo.CompanyAddress       = "Sample Structures Ltd.";
			projectInfo.UserPrefixPage       = "DS-";

			// the first start page should always be 1
			projectInfo.UserStartPage        = 1;

			// general project info finished
			// going for the footer info -

			ProjectFooterInfo footerInfo = new ProjectFooterInfo("Sample Structures Ltd.", "ACI-89", "Col1.axx");

			//This is the first table

			Table thisTable = new Table();

			thisTable.Title = "Service Analysis Results";

			TableHeader header = new TableHeader();
			TableHeaderColumn column = new TableHeaderColumn();

			// A header column given no unit string uses the two-argument constructor.
			header.Add(new TableHeaderColumn("Member", "Text" ));
			header.Add(new TableHeaderColumn("Location", "ft", "Number" ));
			header.Add(new TableHeaderColumn("Py", "k", "Number" ));
			header.Add(new TableHeaderColumn("Mx", "in-k", "Number" ));
			// Two columns share the title Losses and are told apart only by their units, ksi and
			// %.
			header.Add(new TableHeaderColumn("Losses", "ksi", "Number" ));
			header.Add(new TableHeaderColumn("Losses", "%", "Number" ));
			header.Add(new TableHeaderColumn("FTop", "psi", "Number" ));
			header.Add(new TableHeaderColumn("FBop", "psi", "Number" ));

			thisTable.Header = header;

			TableBody body = new TableBody();
			Row row = new Row();


			row.Add(new Cell(1, Cell.CellStatus.OK));
			row.Add(new Cell(1.0, Cell.CellStatus.OK));
			// The third argument is the format, which the library describes as relevant for
			// numerical data.
			row.Add(new Cell(20.062342342342423, Cell.CellStatus.NG, 4));
			row.Add(new Cell(1, Cell.CellStatus.OK));
			row.Add(new Cell(29, Cell.CellStatus.OK));
			row.Add(new Cell(7.4, Cell.CellStatus.OK));
			row.Add(new Cell(152, Cell.CellStatus.OK));
			row.Add(new Cell(384, Cell.CellStatus.NG));
			body.Add(row);

			row = new Row();
			row.Add(new Cell(2, Cell.CellStatus.NG));
			row.Add(new Cell(2.0, Cell.CellStatus.OK));
			row.Add(new Cell(21.06242342342, Cell.CellStatus.OK, 3));
			row.Add(new Cell(2, Cell.CellStatus.OK));
			row.Add(new Cell(23, Cell.CellStatus.NG));
			row.Add(new Cell(7.42342342340, Cell.CellStatus.OK));
			row.Add(new Cell(152, Cell.CellStatus.NG));
			row.Add(new Cell(1000, Cell.CellStatus.OK));
			body.Add(row);

			row = new Row();
			row.Add(new Cell(3, Cell.CellStatus.NG));
			row.Add(new Cell(2.12, Cell.CellStatus.OK));
			row.Add(new Cell(22.33242342, Cell.CellStatus.NG, 2));
			row.Add(new Cell(12, Cell.CellStatus.OK));
			row.Add(new Cell(10, Cell.CellStatus.NG));
			row.Add(new Cell(7.423423423, Cell.CellStatus.OK));
			row.Add(new Cell(154, Cell.CellStatus.NG));
			row.Add(new Cell(1001, Cell.CellStatus.OK));
			body.Add(row);

			row = new Row();
			row.Add(new Cell(5, Cell.CellStatus.NG));
			row.Add(new Cell(1.0123124123412, Cell.CellStatus.OK, 4));
			row.Add(new Cell(25.062342342342344, Cell.CellStatus.NG, 3));
			row.Add(new Cell(9, Cell.CellStatus.OK));
			row.Add(new Cell(24, Cell.CellStatus.NG));
			row.Add(new Cell(7.423421345215, Cell.CellStatus.OK, 3));
			// Text cells go through the same constructors as numbers.
			row.Add(new Cell("Sample cell text", Cell.CellStatus.NG, 3));
			// The format is stored as given; nothing in the shown code limits its range.
			row.Add(new Cell("Sample cell text", Cell.CellStatus.OK, 133333));
			body.Add(row);

			row = new Row();
			row.Add(new Cell(2, Cell.CellStatus.NG));
			row.Add(new Cell(2.0, Cell.CellStatus.OK));
			row.Add(new Cell(21.06242342342, Cell.CellStatus.OK, 3));
			row.Add(new Cell(2, Cell.CellStatus.OK));
			row.Add(new Cell(23, Cell.CellStatus.NG));
			row.Add(new Cell(7.42342342340, Cell.CellStatus.OK));
			row.Add(new Cell(152, Cell.CellStatus.NG));
			row.Add(new Cell(1000, Cell.CellStatus.OK));
			body.Add(row);

			row = new Row();
			row.Add(new Cell(2, Cell.CellStatus.NG));
			row.Add(new Cell(2.0, Cell.CellStatus.OK));
			row.Add(new Cell(21.06242342342, Cell.CellStatus.OK, 3));
			row.Add(new Cell(2, Cell.CellStatus.OK));
			row.Add(new Cell(23, Cell.CellStatus.NG));
			row.Add(new Cell(7.42342342340, Cell.CellStatus.OK));
			row.Add(new Cell(152, Cell.CellStatus.NG));
			row.Add(new Cell(1000, Cell.CellStatus.OK));
			body.Add(row);


			// add a table to a table body

			thisTable.Body = body;

			// at this stage we have a nice table
			// built with rows and columns


			//---------- here is where we construct the body of the report
			//the body is build out of sections
			//that in turn are built out of a table

			Report report = new Report();

			ReportBody repBody = new ReportBody();

			Section section = new Section();

			SectionBody sectionBody = new SectionBody();

			// The table is added first, so it is already in the section body when lines are
			// inserted at index 1 below.
			sectionBody.AddTable(thisTable);

			ReportLines lines = new ReportLines();

			// extract some text information
			lines.Add("Report Line$");
			lines.Add("Report Line$");

			// Index 1 places these lines after the first item already in the body.
			sectionBody.InsertLines(1, lines);

			ReportLegacyLines legacyLines = new ReportLegacyLines();

			legacyLines.Add("---------------LegacyLine-----------------------");
			legacyLines.Add("---------------LegacyLine-----------------------");

			sectionBody.AddLegacyLines(legacyLines);

			// The $-marked description goes through translation inside SectionDescription.
			section.Description = new SectionDescription("$Service Analysis$");
			section.Body = sectionBody;

			repBody.Add(section);

			//now the second (and last) section - this should be a more complex one
			thisTable = new Table();

			// A trailing $ marks the title for translation, unlike the unmarked title of the first
			// table.
			thisTable.Title = "Service Analysis Results$";

			header = new TableHeader();
			column = new TableHeaderColumn();

			header.Add(new TableHeaderColumn("Member1", "Text"));
			header.Add(new TableHeaderColumn("Location1", "ft", "Number"));
			header.Add(new TableHeaderColumn("Py1", "k", "Number"));
			header.Add(new TableHeaderColumn("Mx1", "in-k", "Number"));
			header.Add(new TableHeaderColumn("Losses1", "ksi", "Number"));
			header.Add(new TableHeaderColumn("Losses1", "%", "Number"));
			header.Add(new TableHeaderColumn("FTop1", "psi", "Number"));
			header.Add(new TableHeaderColumn("FBop1", "psi", "Number"));

			thisTable.Header = header;

			body = new TableBody();
			row = new Row();


			row.Add(new Cell(1, Cell.CellStatus.OK));
			row.Add(new Cell(1.0, Cell.CellStatus.OK));
			row.Add(new Cell(20.062342342342423, Cell.CellStatus.NG, 4));
			row.Add(new Cell(1, Cell.CellStatus.OK));
			row.Add(new Cell(29, Cell.CellStatus.OK));
			row.Add(new Cell(7.4, Cell.CellStatus.OK));
			row.Add(new Cell(152, Cell.CellStatus.OK));
			row.Add(new Cell(384, Cell.CellStatus.NG));
			body.Add(row);

			row = new Row();
			row.Add(new Cell(5, Cell.CellStatus.NG));
			row.Add(new Cell(1.0123124123412, Cell.CellStatus.OK, 4));
			row.Add(new Cell(25.062342342342344, Cell.CellStatus.NG, 3));
			row.Add(new Cell(9, Cell.CellStatus.OK));
			row.Add(new Cell(24, Cell.CellStatus.NG));
			row.Add(new Cell(7.423421345215, Cell.CellStatus.OK, 3));
			row.Add(new Cell("Sample cell text", Cell.CellStatus.NG, 3));
			row.Add(new Cell("Sample cell text", Cell.CellStatus.OK, 133333));
			body.Add(row);

			row = new Row();
			row.Add(new Cell(2, Cell.CellStatus.NG));
			row.Add(new Cell(2.0, Cell.CellStatus.OK));
			row.Add(new Cell(21.06242342342, Cell.CellStatus.OK, 3));
			row.Add(new Cell(2, Cell.CellStatus.OK));
			row.Add(new Cell(23, Cell.CellStatus.NG));
			row.Add(new Cell(7.42342342340, Cell.CellStatus.OK));
			row.Add(new Cell(152, Cell.CellStatus.NG));
			row.Add(new Cell(1000, Cell.CellStatus.OK));
			body.Add(row);

			thisTable.Body = body;

			section = new Section();

			sectionBody = new SectionBody();

			sectionBody.AddTable(thisTable);

			try
			{
				// add the picture
				ReportImage reportImage = new ReportImage("The test image", "EMF", "d:\\\\" + "users\\\\" + "reports\\\\" + "files\\\\" + "D+L.emf");

				// The catch only traces the error and then rethrows it, so any image failure still
				// ends the demo.
				sectionBody.AddImage(reportImage);
			}
			catch(Exception e)
			{
				// The full exception, including the stack trace, goes to the trace listeners
				// before it is rethrown.
				Trace.WriteLine(string.Format("exception: {0}", e.ToString() ));
				throw;
			}
			// extract some text information
			lines = new ReportLines();

			lines.Add("$Report Line$");
			lines.Add("$Report Line$");
			lines.Add("$Report Line$");
			lines.Add("$Report Line$");
			// Lines without $ markers are meant to stay as written, which lets the output show
			// translated and plain lines side by side.
			lines.Add("---------------Line not translated-----------------------");
			lines.Add("---------------Line not translated-----------------------");
			lines.Add("---------------Line not translated-----------------------");

			sectionBody.AddLines(lines);

			ReportEmptyLines emptyLines = new ReportEmptyLines();

			// Each call adds one blank line, so three calls give three blank lines.
			emptyLines.AddEmptyLine();
			emptyLines.AddEmptyLine();
			emptyLines.AddEmptyLine();

			sectionBody.AddEmptyLines(emptyLines);

			legacyLines = new ReportLegacyLines();

			legacyLines.Add("$LegacyLine$");
			legacyLines.Add("$LegacyLine$");
			legacyLines.Add("$LegacyLine$");
			legacyLines.Add("---------------LegacyLine-----------------------");
			legacyLines.Add("---------------LegacyLine-----------------------");
			legacyLines.Add("---------------LegacyLine-----------------------");

			sectionBody.AddLegacyLines(legacyLines);

			section.Description = new SectionDescription("$Service Analysis$");
			section.Body = sectionBody;

			repBody.Add(section);

			// now build the main structure for report -
			// all is added to it - at the end serialize it

			report.ProjectInfo = projectInfo;
			// add the prog details section too
			report.ProgramDetails = new ProgramDetails("AXSYS", "Ver: 2.0.0", "Sample Structures Ltd.");

			// add repBody to the report
			report.ReportBody = repBody;

			// and lastly add the Footer Information
			report.FooterInfo = footerInfo;

			try
			{
				XmlSerializer ser = new XmlSerializer(typeof(Report));

				// The writer must be closed before the transformer reads the same file.
				TextWriter writer = new StreamWriter("e:" + "\\\\" + "p_new.xml");

				ser.Serialize(writer, report);

				// Close is reached only when Serialize succeeds.
				writer.Close();

				// do the transform on the file saved above
				// transforms by default to string (XML and HTML are generally speaking strings!)

				XmlTransformer intens = new XmlTransformer("e:" + "\\\\" + "p_new.xml", "d:" + "\\\\" + "users\\\\" + "reports\\\\" + "files\\\\" + "rm.xslt");

				// This is the first route to HTML: an XmlTransformer applies a separate XSLT file
				// to the saved XML.
				intens.GenerateHTMLDoc("c:" + "\\\\" + "out.html");

				// an alternative is the one below - where the XSLT is incorporated in the XML DOC:
				report.GenerateHTMLDoc("d:" + "\\\\" + "users\\\\" + "reports\\\\" + "files\\\\" + "rm1.xslt");

				// The returned report is not kept, so this call only exercises reading another
				// file.
				Report.CreateFromXMLFile("D:\\cucu.xml");

				// now the overloading part for GenerateHMLDocs

				report.GenerateHTMLDoc("d:" + "\\\\" + "users\\\\" + "reports\\\\" + "files\\\\" + "rm1.xslt", "D:\\\\aout.html");
				// Now where there isn*t any explicit constructor - used
				report.GenerateHTMLDoc("e:" + "\\\\" + "p_new.xml", "d:" + "\\\\" + "users\\\\" + "reports\\\\" + "files\\\\" + "rm1.xslt", "D:\\\\aout.html");
			}
			catch(Exception e)
			{
				Trace.WriteLine(string.Format("exception: {0}", e.ToString() ));
				throw;
			}

			try
			{
				//test Report.CreateFromXMLFile and GenerateXMLFile
				Report.CreateFromXMLFile("e:" + "\\\\" + "p_new.xml").GenerateXMLFile("e:" + "\\\\" + "p_new_xml_file.xml");

				// do the transform on the file saved above
				// first from XML file
				XmlTransformer intens = new XmlTransformer("e:" + "\\\\" + "p_new_xml_file.xml", "d:" + "\\\\" + "users\\\\" + "reports\\\\" + "files\\\\" + "rm.xslt");

				// The deserialized report is written back out and then transformed, so this output
				// can be compared with out.html to check the round trip.
				intens.GenerateHTMLDoc("c:" + "\\\\" + "out_deserialised.html");;
			}
			catch(Exception e)
			{
				Trace.WriteLine(string.Format("exception: {0}", e.ToString() ));
				throw;
			}
		}
	}

	/// <summary>
	///	 ProgramDetails represents the program details (in the report it is shown in the left everytime
	///	 to mark which software was used to get the results). It wouldn*t have to be written here (it would
	/// be constant actually) but is in the case where multiple programs would generate reports within the same
	/// framework
	/// For more information please see also <seealso cref="Report" />
	/// $version$
	/// </summary>

	public class ProgramDetails : System.ICloneable
	{
		public ProgramDetails(){}

		/// <summary>
		/// The values go through the properties, so all three are translated on the way in.
		/// </summary>
		public ProgramDetails(string strProgramName, string strProgramVersion, string strProgramCopyright)
		{
			// by setting the properties for the class members we ensure that we don*t set forbiden
			// stuff but also allowe somebody to add the logic if rules are to be changed
			ProgramName = strProgramName;
			ProgramVersion = strProgramVersion;
			ProgramCopyright = strProgramCopyright;
		}

		public virtual object Clone()
		{
			// Clone assigns the fields directly, so already-translated values are copied without
			// being translated again.
			return new ProgramDetails()
			{
				programCopyright = programCopyright,
				programName      = programName,
				programVersion   = programVersion
			};
		}

		private string programName = "";
		private string programVersion = "";
		private string programCopyright = "";

		/// <summary>
		/// Property holding the programName of the object used mostly for the serializer
		///	object.
		/// </summary>
		[XmlElement(ElementName="ProgramName")]
		public string ProgramName
		{
			get { return programName; }
			// Every setter here translates, and that includes the XmlSerializer filling the object
			// from a file.
			set { programName = TranslateUtility.GetTranslatedString(value); }
		}

		/// <summary>
		/// Property holding the programVersion of the object used mostly for the serializer
		///	object.
		/// </summary>
		[XmlElement(ElementName="ProgramVersion")]
		public string ProgramVersion
		{
			get { return programVersion; }
			set { programVersion = TranslateUtility.GetTranslatedString(value); }
		}

		/// <summary>
		/// Property holding the programCopyright of the object used mostly for the serializer
		///	object.
		/// </summary>
		[XmlElement(ElementName="ProgramCopyright")]
		public string ProgramCopyright
		{
			get { return programCopyright; }
			set { programCopyright = TranslateUtility.GetTranslatedString(value); }
		}
	}

	/// <summary>
	///	ProjectFooterInfo represents the class responsible for the report info placed on the
    /// first page (on the left side). It holds information and it has so far only members
	/// holding strings (public properties called)
	/// CompanyName
	/// ACICode
	/// FileName
	/// For more information please see also <seealso cref="Report" />
	/// $version$
	/// </summary>

	public class ProjectFooterInfo : System.ICloneable
	{
		public ProjectFooterInfo(){}

		public ProjectFooterInfo(string CompanyName, string ACICode, string FileName)
		{
			// by setting the properties for the class members we ensure that we don*t set forbiden
			// stuff but also allowe the logic if rules are to be changed - please see setters
			// for details (eg: CompanyName)
			this.CompanyName = CompanyName;
			// ACICode and FileName are stored as given; only CompanyName is translated.
			this.ACICode = ACICode;
			this.FileName = FileName;
		}

		public virtual object Clone()
		{
			// The copy goes through the setters, so CompanyName is translated a second time.
			return new ProjectFooterInfo()
			{
				CompanyName = CompanyName,
				ACICode     = ACICode,
				FileName    = FileName
			};
		}

		private string companyName = "";
		private string aCICode = "";
		private string fileName = "";

		/// <summary>
		/// Property holding the companyName of the object used mostly for the serializer
		///	object.
		/// </summary>
		[XmlElement(ElementName="CompanyFooterName")]
		public string CompanyName
		{
			// The element is named CompanyFooterName, not CompanyName.
			get { return companyName; }
			set { companyName = TranslateUtility.GetTranslatedString(value); }
		}

		/// <summary>
		///	Property holding the ACICode of the object used mostly for the serializer
		///	object.
		/// </summary>
		[XmlElement(ElementName="ACICode")]
		public string ACICode
		{
			get { return aCICode; }
			set { aCICode = value; }
		}

		/// <summary>
		/// Property holding the fileName of the object used mostly for the serializer
		///	object.
		/// </summary>
		[XmlElement(ElementName="FileName")]
		public string FileName
		{
			get { return fileName; }
			set { fileName = value; }
		}
	}

	/// <summary>
	///	ProjectInfo represents the metadata class (classes that only hold data, no operations allowed
	/// besides data manipulation) holding the report metadata (info about the project, setup, etc).
	/// It holds information and it has so far only members holding strings
	///	(public properties called)
	/// projectName
	/// projectDescription
	/// projectNumber
	/// state
	/// date
	/// designer
	/// jobNumber
	/// units
	/// specs
	/// And in addition to mere strings the obVject will and can hold the following more intricate
	/// objects:
	/// CustomFont
	/// Logo
	///
	/// For more information please see also <seealso cref="Report" />
	/// $version$
	/// </summary>

	public class ProjectInfo : System.ICloneable
	{
		public ProjectInfo(){}

		public virtual object Clone()
		{
			// Strings are copied through the setters, so ProjectDescription, State and Specs are
			// translated again on the copy.
			return new ProjectInfo()
			{
				ProjectName        = projectName,
				ProjectDescription = projectDescription,
				ProjectNumber      = projectNumber,
				State              = state,
				Date               = date,
				Designer           = designer,
				JobNumber          = jobNumber,
				Units              = units,
				Specs              = specs,
				Logo               = logo != null ? (ReportImage)logo.Clone() : null,
				CompanyAddress     = companyAddress,
				UserPrefixPage     = userPrefixPage,
				UserStartPage      = userStartPage,
				CKDate             = ckdate,
				Checker            = checker,
				DesignCodeGroup    = designCodeGroup
			};
		}

		/// <summary>
		/// The strings start empty rather than null, so an unset value is still written to the XML
		/// as an empty element.
		/// </summary>
		private string projectName = "";
		private string projectDescription = "";
		private string projectNumber = "";
		private string state = "";
		private string date = "";
		private string designer = "";
		private string jobNumber = "";
		private string units = "";
		private string specs = "";
		private ReportImage logo;
		private string companyAddress = "";
		private string userPrefixPage = "";
		/// <summary>
		/// Page numbering starts at 1 by default, which matches the start page the demo sets.
		/// </summary>
		private int userStartPage = 1;
		/// <summary>
		/// The font is left null unless it is set; it is not initialized here and not copied by
		/// Clone.
		/// </summary>
		private ReportFont customFont;
		private string ckdate = "";
		private string checker = "";
		private string designCodeGroup = "";

		/// <summary>
		/// Property holding the projectName of the object used mostly for the serializer
		///	object.
		/// </summary>
		[XmlElement(ElementName="ProjectName")]
		public string ProjectName
		{
			get { return projectName; }
			set { projectName = value; }
		}

		/// <summary>
		/// Property holding the projectDescription of the object used mostly for the serializer
		///	object.
		/// </summary>
		[XmlElement(ElementName="ProjectDescription")]
		public string ProjectDescription
		{
			get { return projectDescription; }
			// The value is translated once on set; reading it back returns the stored translation.
			set { projectDescription = TranslateUtility.GetTranslatedString(value); }
		}

		/// <summary>
		/// Property holding the projectNumber of the object used mostly for the serializer
		///	object.
		/// </summary>
		[XmlElement(ElementName="ProjectNumber")]
		public string ProjectNumber
		{
			get { return projectNumber; }
			set { projectNumber = value; }
		}

		/// <summary>
		/// Property holding the state of the object used mostly for the serializer
		///	object.
		/// </summary>
		[XmlElement(ElementName="State")]
		public string State
		{
			get { return state; }
			set { state = TranslateUtility.GetTranslatedString(value); }
		}

		/// <summary>
		/// Property holding the date of the object used mostly for the serializer
		///	object.
		/// </summary>
		[XmlElement(ElementName="Date")]
		public string Date
		{
			get { return date; }
			set { date = value; }
		}

		/// <summary>
		/// Property holding the designer of the object used mostly for the serializer
		///	object.
		/// </summary>
		[XmlElement(ElementName="Designer")]
		public string Designer
		{
			get { return designer; }
			set { designer = value; }
		}

		/// <summary>
		/// Property holding the jobNumber of the object used mostly for the serializer
		///	object.
		/// </summary>
		[XmlElement(ElementName="JobNumber")]
		public string JobNumber
		{
			get { return jobNumber; }
			set { jobNumber = value; }
		}

		/// <summary>
		/// Property holding the units of the object used mostly for the serializer
		///	object.
		/// </summary>
		[XmlElement(ElementName="Units")]
		public string Units
		{
			get { return units; }
			set { units = value; }
		}

		/// <summary>
		/// Property holding the specs of the object used mostly for the serializer
		///	object.
		/// </summary>
		[XmlElement(ElementName="Specs")]
		public string Specs
		{
			get { return specs; }
			set { specs = TranslateUtility.GetTranslatedString(value); }
		}

		/// <summary>
		///	Property holding the ckdate of the object used mostly for the serializer
		///	object.
		/// </summary>
		[XmlElement(ElementName="CKDate")]
		public string CKDate
		{
			get { return ckdate; }
			set { ckdate = value; }
		}

		/// <summary>
		/// Property holding the checker of the object used mostly for the serializer
		///	object.
		/// </summary>
		[XmlElement(ElementName="Checker")]
		public string Checker
		{
			get { return checker; }
			set { checker = value; }
		}

		/// <summary>
		///	Property holding the designCodeGroup of the object used mostly for the serializer
		///	object.
		/// </summary>
		[XmlElement(ElementName="DesignCodeGroup")]
		public string DesignCodeGroup
		{
			get { return designCodeGroup; }
			set { designCodeGroup = value; }
		}

		/// <summary>
		///	Property holding the logo of the object used mostly for the serializer
		///	and deserializer objects.
		/// </summary>
		[XmlElement(ElementName="Logo")]
		public ReportImage Logo
		{
			// The setter keeps the reference it is given, so a logo set here stays shared with the
			// caller until Clone is used.
			get { return logo; }
			set { logo = value; }
		}

		/// <summary>
		/// Property holding the companyAddress of the object used mostly for the serializer
		///	object.
		/// </summary>
		[XmlElement(ElementName="CompanyAddress")]
		public string CompanyAddress
		{
			get { return companyAddress; }
			set { companyAddress = value; }
		}

		/// <summary>
		/// Property holding the userPrefixPage of the object used mostly for the serializer
		///	and deserializer objects.
		/// </summary>
		[XmlElement(ElementName="UserPrefixPage")]
		public string UserPrefixPage
		{
			get { return userPrefixPage; }
			set { userPrefixPage = value; }
		}

		/// <summary>
		/// Property holding the userStartPage of the object used mostly for the serializer
		///	and deserializer objects.
		/// </summary>
		[XmlElement(ElementName="UserStartPage")]
		public int UserStartPage
		{
			get { return userStartPage; }
			set { userStartPage = value; }
		}

		/// <summary>
		/// Property holding the customFont of the object used mostly for the serializer
		///	object.
		///	Still unused but very usable in the future
		/// </summary>
		[XmlElement(ElementName="CustomFont")]
		public ReportFont CustomFont
		{
			get { return customFont; }
			set { customFont = value; }
		}
	}
}
