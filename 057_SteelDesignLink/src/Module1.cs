/*
 * Bridges a native caller to the connection design framework for girder splices.
 * SetBottomFlangeUniformBolts writes bottom-flange bolt criteria into the shared splice designer.
 * DesignConnections builds a linker around that designer, designs every assigned connection and
 * stores the results under key 1 of the linker's result dictionary; the plate count, status query
 * and connection pad read that stored state back through GlobalObjectsCDF.cdfLinker.
 * ExportDesignReport installs the report callbacks below and replays each designed connection's
 * report through them. The callbacks share gParagraphs as a section/element/check/sub-element
 * path, gLine as a line counter and per-splice check counters, and write rows to the report
 * database.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Reports;
using EvdaDex;
using SteelConnectionElements.Reports;


internal partial class Module1
{

	/// <summary>
	/// Copies the native strings into managed ones and writes each bottom-flange criterion onto
	/// spliceDesigner.CriteriaSpliceOnly, then marks the bolt layout as uniform. colSpacing feeds
	/// the longitudinal spacing and rowSpacing the transversal one. Nothing is validated, and the
	/// values are only stored here; no linker is touched.
	/// </summary>
	internal static unsafe void SetBottomFlangeUniformBolts(CCDFLink* c, char* bolt, char* plateMaterialOuter, char* plateMaterialInner, double longEdgeDist, double transEdgeDist, int numRows, double longXOverDist, double transXOverDist, double outPlateMinThick, double insPlateMinThick, double rowSpacing, int numCols, double colSpacing, double insPlateWidth)
	{
		GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBolts = new string(bolt);
		GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.BottomFlangeOutsidePlateMaterial = new string(plateMaterialOuter);
		GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.BottomFlangeInsidePlateMaterial = new string(plateMaterialInner);
		GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBoltNrows = numRows;
		GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBoltsLongitudinalSpacing = colSpacing;
		GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBoltNcols = numCols;
		GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBoltsTransversalSpacing = rowSpacing;
		GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBoltsLongitudinalEdgeDistance = longEdgeDist;
		GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBoltsTransversalEdgeDistance = transEdgeDist;
		GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBoltsTransverseCrossoverDistance = transXOverDist;
		GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.BottomFlangeUniformBoltsLongitCrossoverDistance = longXOverDist;
		GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.BottomFlangeOutsidePlateMinThick = outPlateMinThick;
		GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.BottomFlangeInsidePlateMinThick = insPlateMinThick;
		GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.BottomFlangeInsidePlateWidth = insPlateWidth;
		GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.BottomFlangeBoltsConfiguration = EBoltsConfigurationType.Uniform;
	}

	internal static unsafe short DesignConnections(CCDFLink* c, [MarshalAs(UnmanagedType.U1)] bool optimise)
	{
		ConnectionDesignResults connectionResults = null;
		string template = null;
		Exception error = null;
		Dictionary<Guid, ConnectionDesignResults> designResultsById = null;
		string reportImagesPath;
		string texturePath;
		string htmlFilesPath;
		reportImagesPath = "E:\\Temp\\CDF\\temp\\Report";
		htmlFilesPath = "D:\\CDF\\Binaries\\HTML";
		texturePath = "D:\\CDF\\Binaries\\Textures";
		// A new linker is built around the shared splice designer on every call and replaces the
		// global one. Later readers therefore see only the latest run.
		GlobalObjectsCDF.cdfLinker = new CLbsCDFLinker(GlobalObjectsCDF.spliceDesigner);
		GlobalObjectsCDF.cdfLinker.Connect("");
		GlobalObjectsCDF.cdfLinker.ReportImagesFolderPath = reportImagesPath;
		GlobalObjectsCDF.cdfLinker.CDFHTMLFilesPath = htmlFilesPath;
		GlobalObjectsCDF.cdfLinker.CDFTexturePath = texturePath;
		// Without the designer's force data nothing is designed and 0 is returned, the same value
		// as a run in which no connection produced results.
		if (GlobalObjectsCDF.cdfLinker != null && GlobalObjectsCDF.cdfLinker.LRFDSpliceDesigner != null && GlobalObjectsCDF.cdfLinker.LRFDSpliceDesigner.Force != null)
		{
			// result is a sum: each designed connection adds 1 for a web template and 2 for a
			// flange template. One web plus one flange gives 3, while 2 alone cannot tell one
			// flange from two webs.
			short result = 0;
			GlobalObjectsCDF.cdfLinker.ClearDesignResults();
			try
			{
				// The assignment results are kept on the linker because ShowConnectionPad indexes
				// into them later.
				GlobalObjectsCDF.cdfLinker.AssigmentResults = GlobalObjectsCDF.cdfLinker.AssignConnections(GlobalObjectsCDF.cdfLinker.Templates, false);
				designResultsById = new Dictionary<Guid, ConnectionDesignResults>();
				for (int i = 0; i < GlobalObjectsCDF.cdfLinker.AssigmentResults.Count; i++)
				{
					for (int j = 0; j < GlobalObjectsCDF.cdfLinker.AssigmentResults[i].Connections.Count; j++)
					{
						connectionResults = new ConnectionDesignResults();
						Guid connectionKey = GlobalObjectsCDF.cdfLinker.AssigmentResults[i].Connections[j].ID;
						Guid connectionId = connectionKey;
						template = GlobalObjectsCDF.cdfLinker.AssigmentResults[i].Connections[j].Template;
						string connectionErrors = GlobalObjectsCDF.cdfLinker.Errors(connectionId);
						if (optimise)
						{
							// Optimise runs before Design, so with optimise set the design call
							// works on the connection as Optimise left it.
							GlobalObjectsCDF.cdfLinker.Optimise(connectionId);
						}
						connectionErrors = GlobalObjectsCDF.cdfLinker.Errors(connectionId);
						ConnectionDesignFramework.Design.IDesignResults designResults = GlobalObjectsCDF.cdfLinker.Design(connectionId);
						connectionResults.designResults = designResults;
						int criticalLoad = -1;
						double criticalRatio = 0.0;
						if (designResults != null)
						{
							if (template == "CWebConnection")
							{
								result += 1;
							}
							else if (template == "CFlangeConnection")
							{
								result += 2;
							}
							// Name, critical load and ratio are taken only when Design returned
							// results. An undesigned entry keeps a null connectionName and is
							// skipped by every reader below.
							criticalLoad = connectionResults.designResults.CriticalLoad;
							criticalRatio = connectionResults.designResults.CriticalRatio;
							connectionResults.connectionName = template;
							_ = connectionResults.designResults.Status;
						}
						// Parts are fetched even for undesigned connections and land directly in
						// the results object's fields through the out arguments.
						GlobalObjectsCDF.cdfLinker.GetSteelFrameConnectionParts(connectionId, out connectionResults.bolts, out connectionResults.sections, out connectionResults.anchors, out connectionResults.plates, out connectionResults.welds);
						// A repeated connection ID makes Add throw, which ends the whole loop in
						// the catch below.
						designResultsById.Add(connectionKey, connectionResults);
					}
				}
				// The single result set is stored under key 1, which ExportDesignReport reads back
				// directly.
				GlobalObjectsCDF.cdfLinker.DictDesignResults.Add(1, designResultsById);
				return result;
			}
			catch (Exception exception)
			{
				// Any failure is shown in a message box and the partial sum is returned. If it
				// happens before the Add above, nothing from this run is stored under key 1.
				error = exception;
				MessageBox.Show(error.Message, error.Source, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return result;
			}
		}
		return 0;
	}

	/// <summary>
	/// location selects what counts. 1 counts plates whose ElementLocation is "Both sides". 2 and 3
	/// count plates on the top or bottom connector side, and any other value returns 0. For 2 and
	/// 3, all inside plates together count as one. With 2 outside and 3 inside top plates,
	/// plateCount is 5, insideCount 3, the adjustment 2, and the result 3.
	/// </summary>
	internal static unsafe int CountSplicePlates(CCDFLink* c, short location)
	{
		int plateCount = 0;
		int insideCount = 0;
		// Every stored result set and every connection is scanned, so plates of all designed
		// connections on the chosen side add up.
		foreach (KeyValuePair<int, Dictionary<Guid, ConnectionDesignResults>> designResult in GlobalObjectsCDF.cdfLinker.DictDesignResults)
		{
			Dictionary<Guid, ConnectionDesignResults> connections = designResult.Value;
			connections.Count.ToString();
			foreach (KeyValuePair<Guid, ConnectionDesignResults> item in connections)
			{
				item.Key.ToString();
				ConnectionDesignResults results = item.Value;
				if (results.designResults == null)
				{
					continue;
				}
				IPlatePartList plates = results.plates;
				if (plates == null)
				{
					continue;
				}
				for (int i = 0; i < results.plates.Count; i++)
				{
					IPlatePart platePart = results.plates[i];
					if (platePart == null)
					{
						continue;
					}
					switch (location)
					{
						case 1:
							if (platePart.ElementLocation == "Both sides")
							{
								plateCount++;
							}
							break;
						case 2:
							if (!(platePart.ConnectorLocation == "Top side"))
							{
								break;
							}
							plateCount++;
							if (platePart.ElementLocation == "Inside")
							{
								insideCount++;
							}
							break;
						case 3:
							if (!(platePart.ConnectorLocation == "Bottom side"))
							{
								break;
							}
							plateCount++;
							if (platePart.ElementLocation == "Inside")
							{
								insideCount++;
							}
							break;
					}
				}
			}
		}
		int insideAdjustment;
		if (insideCount == 0)
		{
			insideAdjustment = 0;
		}
		else
		{
			insideAdjustment = insideCount - 1;
		}
		return plateCount - insideAdjustment;
	}

	/// <summary>
	/// Matches by template name, not by ID. Each designed connection whose connectionName equals
	/// the tag overwrites the outputs, so the last match wins. With no match, the three outputs
	/// keep whatever the caller put in them.
	/// </summary>
	internal static unsafe void GetConnectionDesignResult(CCDFLink* c, char* connectionTag, short* status, int* criticalLoad, double* criticalRatio)
	{
		foreach (KeyValuePair<int, Dictionary<Guid, ConnectionDesignResults>> designResult in GlobalObjectsCDF.cdfLinker.DictDesignResults)
		{
			Dictionary<Guid, ConnectionDesignResults> connections = designResult.Value;
			connections.Count.ToString();
			foreach (KeyValuePair<Guid, ConnectionDesignResults> item in connections)
			{
				item.Key.ToString();
				ConnectionDesignResults results = item.Value;
				ConnectionDesignFramework.Design.IDesignResults designResults = results.designResults;
				if (designResults != null && new string(connectionTag) == results.connectionName)
				{
					*criticalLoad = designResults.CriticalLoad;
					*criticalRatio = designResults.CriticalRatio;
					*status = (short)(int)designResults.Status;
				}
			}
		}
	}

	/// <summary>
	/// result is an index into the first assignment group's connections and must be in range. The
	/// pad opens in Assignment mode only when the linker reports that connection's data as valid.
	/// </summary>
	internal static unsafe void ShowConnectionPad(CCDFLink* c, int result)
	{
		if (GlobalObjectsCDF.cdfLinker != null && GlobalObjectsCDF.cdfLinker.AssigmentResults != null && GlobalObjectsCDF.cdfLinker.AssigmentResults.Count > 0 && GlobalObjectsCDF.cdfLinker.GetDataValid(GlobalObjectsCDF.cdfLinker.AssigmentResults[0].Connections[result].ID))
		{
			Guid connectionId = GlobalObjectsCDF.cdfLinker.AssigmentResults[0].Connections[result].ID;
			GlobalObjectsCDF.cdfLinker.ShowConnectionPad(connectionId, EConnectionPadMode.Assignment);
		}
	}

	/// <summary>
	/// Files the design report of every designed connection (web as connection 1, flange as 2) into
	/// the report database through the Add/Report functions below, which the linker's report
	/// delegates call piece by piece; returns the reports' text.
	/// </summary>
	internal static unsafe string ExportDesignReport(CCDFLink* c, System.Data.IDbConnection db, int girderIdx, int spliceLocation)
	{
		// The database is kept globally because the report callbacks receive only girder, splice
		// and connection numbers.
		GlobalObjectsCDF.dbReport = db;
		CLbsCDFLinker linker = GlobalObjectsCDF.cdfLinker;
		// All delegates are set before GetDesignReport, which calls back into them while it builds
		// each report.
		linker.FunctionBegin = AddReportParagraph;
		linker.FunctionCapacity = AddReportCapacity;
		linker.FunctionWriteHeading = AddReportHeading;
		linker.FunctionTitle = AddReportTitle;
		linker.FunctionText = AddReportText;
		linker.FunctionRatio = AddReportRatio;
		linker.FunctionIntermediateResult = ReportIntermediateResult;
		linker.FunctionEquations = ReportDesignLog;
		linker.FunctionIntegerCheck = ReportIntegerCheck;
		linker.FunctionDoubleCheck = ReportDoubleCheck;
		linker.FunctionDataValue = ReportData;
		linker.FunctionEnd = EndParagraph;
		string text = "";
		// Reads key 1 directly, so DesignConnections must have stored a result set first;
		// connections without design results are skipped.
		foreach (KeyValuePair<Guid, ConnectionDesignResults> item in linker.DictDesignResults[1])
		{
			if (item.Value.designResults != null)
			{
				// The paragraph path is emptied per connection so one report's sections do not
				// carry into the next report's rows.
				GlobalObjectsCDF.gParagraphs.Clear();
				// Any connection that is not a web connection is reported as connection 2, the
				// flange branch of the callbacks.
				text += linker.GetDesignReport(item.Key, girderIdx, spliceLocation, item.Value.connectionName == "CWebConnection" ? 1 : 2);
			}
		}
		return text;
	}

	/// <summary>
	/// Pushes the paragraph name onto gParagraphs, whose entries 0 to 3 the other callbacks read as
	/// section, element, check and sub-element. Design-capacity and geometry-check paragraphs first
	/// advance the per-splice counters. AddReportCapacity passes the capacity counter to its rows,
	/// so all capacity rows written until the next such paragraph share one check ID. IDs other
	/// than 1 and 2 are ignored.
	/// </summary>
	internal static void AddReportParagraph(int girderIdx, int spliceLocation, int connectionID, EParagraphType Paragraph, string Name)
	{
		if (connectionID == 2)
		{
			if (Paragraph == EParagraphType.DesignCapacity)
			{
				GlobalObjectsCDF.gCDFFlangeSpliceCapacityCheckID++;
			}
			else if (Paragraph == EParagraphType.GeometryCheck)
			{
				GlobalObjectsCDF.gCDFFlangeGeomConsiderationTable++;
			}
			else if (Paragraph != EParagraphType.Main && GlobalObjectsCDF.gParagraphs.Count > 0)
			{
				GlobalObjectsCDF.gParagraphs[0].ToString();
			}
			GlobalObjectsCDF.gParagraphs.Add(Name);
		}
		else if (connectionID == 1)
		{
			if (Paragraph == EParagraphType.DesignCapacity)
			{
				GlobalObjectsCDF.gCDFWebSpliceCapacityCheckID++;
			}
			else if (Paragraph == EParagraphType.GeometryCheck)
			{
				GlobalObjectsCDF.gCDFWebGeomConsiderationTable++;
			}
			else if (Paragraph != EParagraphType.Main && GlobalObjectsCDF.gParagraphs.Count > 0)
			{
				GlobalObjectsCDF.gParagraphs[0].ToString();
			}
			GlobalObjectsCDF.gParagraphs.Add(Name);
		}
	}

	internal static unsafe void AddReportCapacity(int girderIdx, int spliceLocation, int connectionID, CDFLinkerCapacity capacity)
	{
		if (connectionID == 2)
		{
			string description = capacity.Description;
			string unit = "";
			// FromDataType is the fallback for other data types, which leave the unit label blank.
			// Forces, stresses and areas are rebuilt in kip, kip per square inch and square inch
			// to match their labels.
			Quantity capacityValue = QuantityExtensions.FromDataType(capacity.Value, capacity.DataType);
			if (capacity.DataType == DataType.Force)
			{
				capacityValue = Quantity.FromF(capacity.Value, ForceUnit.Kip);
				unit = "kip";
			}
			else if (capacity.DataType == DataType.Stress)
			{
				capacityValue = Quantity.FromF_PER_L2(capacity.Value, ForceUnit.Kip, LengthUnit.Inch);
				unit = "ksi";
			}
			else if (capacity.DataType == DataType.Area)
			{
				capacityValue = Quantity.FromL2(capacity.Value, LengthUnit.Inch);
				unit = "in2";
			}
			// Demand goes through the same conversion as capacity, so both values written to the
			// row share one unit.
			Quantity demandValue = QuantityExtensions.FromDataType(capacity.Solicitation, capacity.DataType);
			if (capacity.DataType == DataType.Force)
			{
				demandValue = Quantity.FromF(capacity.Solicitation, ForceUnit.Kip);
			}
			else if (capacity.DataType == DataType.Stress)
			{
				demandValue = Quantity.FromF_PER_L2(capacity.Solicitation, ForceUnit.Kip, LengthUnit.Inch);
			}
			else if (capacity.DataType == DataType.Area)
			{
				demandValue = Quantity.FromL2(capacity.Solicitation, LengthUnit.Inch);
			}
			// Missing path levels read as empty strings, so a capacity arriving before its
			// paragraphs still writes a row.
			string section = GlobalObjectsCDF.gParagraphs.Count > 0 ? GlobalObjectsCDF.gParagraphs[0] : "";
			string element = GlobalObjectsCDF.gParagraphs.Count > 1 ? GlobalObjectsCDF.gParagraphs[1] : "";
			string check = GlobalObjectsCDF.gParagraphs.Count > 2 ? GlobalObjectsCDF.gParagraphs[2] : "";
			string subElement = GlobalObjectsCDF.gParagraphs.Count > 3 ? GlobalObjectsCDF.gParagraphs[3] : "";
			string reportSubElement = subElement;
			// Splice-plate checks are relabelled by side. With Location "Left" and check "Top
			// Splice Plates", element becomes "Left Top Splice Plates", the fourth level moves up
			// to check, and the row's own sub-element is left blank. Any Location other than
			// "Left" gives "Right ..." instead. The capacity row still receives the original
			// sub-element.
			if (check.Equals("Top Splice Plates") || check.Equals("Bottom Splice Plates"))
			{
				element = ((!(capacity.Location == "Left")) ? ("Right " + check) : ("Left " + check));
				check = subElement;
				reportSubElement = "";
			}
			// The ID returned for the report row links the capacity row that follows to it.
			int designLogResultID = AddFlangeSpliceReportRow(GlobalObjectsCDF.dbReport, girderIdx, spliceLocation, section, element, check, reportSubElement, description, 0, GlobalObjectsCDF.gCDFFlangeSpliceCapacityCheckID);
			AddFlangeCapacityCheckRow(GlobalObjectsCDF.dbReport, designLogResultID, subElement, description, unit, demandValue.Value, capacityValue.Value, capacity.Ratio, capacity.CriticLoadDescription, capacity.DesignLog.References);
		}
		else if (connectionID == 1)
		{
			string description = capacity.Description;
			string unit = "";
			Quantity capacityValue = QuantityExtensions.FromDataType(capacity.Value, capacity.DataType);
			if (capacity.DataType == DataType.Force)
			{
				capacityValue = Quantity.FromF(capacity.Value, ForceUnit.Kip);
				unit = "kip";
			}
			else if (capacity.DataType == DataType.Stress)
			{
				capacityValue = Quantity.FromF_PER_L2(capacity.Value, ForceUnit.Kip, LengthUnit.Inch);
				unit = "ksi";
			}
			else if (capacity.DataType == DataType.Area)
			{
				capacityValue = Quantity.FromL2(capacity.Value, LengthUnit.Inch);
				unit = "in2";
			}
			Quantity demandValue = QuantityExtensions.FromDataType(capacity.Solicitation, capacity.DataType);
			if (capacity.DataType == DataType.Force)
			{
				demandValue = Quantity.FromF(capacity.Solicitation, ForceUnit.Kip);
			}
			else if (capacity.DataType == DataType.Stress)
			{
				demandValue = Quantity.FromF_PER_L2(capacity.Solicitation, ForceUnit.Kip, LengthUnit.Inch);
			}
			else if (capacity.DataType == DataType.Area)
			{
				demandValue = Quantity.FromL2(capacity.Solicitation, LengthUnit.Inch);
			}
			// Web reports use only three path levels. The check name is passed to the capacity row
			// where the flange branch passes the sub-element.
			string section = GlobalObjectsCDF.gParagraphs.Count > 0 ? GlobalObjectsCDF.gParagraphs[0] : "";
			string element = GlobalObjectsCDF.gParagraphs.Count > 1 ? GlobalObjectsCDF.gParagraphs[1] : "";
			string check = GlobalObjectsCDF.gParagraphs.Count > 2 ? GlobalObjectsCDF.gParagraphs[2] : "";
			int designLogResultID = AddWebSpliceReportRow(GlobalObjectsCDF.dbReport, girderIdx, spliceLocation, section, element, check, 0, GlobalObjectsCDF.gCDFWebSpliceCapacityCheckID);
			AddWebCapacityCheckRow(GlobalObjectsCDF.dbReport, designLogResultID, check, description, unit, demandValue.Value, capacityValue.Value, capacity.Ratio, capacity.CriticLoadDescription, capacity.DesignLog.References);
		}
	}

	/// <summary>
	/// Headings write nothing to the report database.
	/// </summary>
	internal static void AddReportHeading(int girderIdx, int spliceLocation, int connectionID, string heading)
	{
	}

	/// <summary>
	/// Titles write nothing to the report database.
	/// </summary>
	internal static void AddReportTitle(int girderIdx, int spliceLocation, int connectionID, string title, ETitleType titleType)
	{
	}

	/// <summary>
	/// Tracks one left/right report section across successive text lines, updating both gParagraphs
	/// and the caller's local path. The start line opens the section only when all four levels are
	/// empty, pushing the label and "Left". The caller's refs stay empty, so that line itself is
	/// filed without a section; later calls read the path back from gParagraphs. Each ordinary line
	/// inside the section gets the next gLine number as its sub-element.
	/// </summary>
	internal static void TrackLeftRightSection(string _text, ref string Section, ref string Element, ref string Check, ref string SubElement, string _reportSection, string _sectionLabel, [MarshalAs(UnmanagedType.U1)] bool hasLeftRightTrigger, string _rightTrigger, [MarshalAs(UnmanagedType.U1)] bool includeRightTrigger, string _endTrigger)
	{
		if (_text == _reportSection && string.IsNullOrEmpty(Section) && string.IsNullOrEmpty(Element) && string.IsNullOrEmpty(Check) && string.IsNullOrEmpty(SubElement))
		{
			GlobalObjectsCDF.gLine = 1;
			GlobalObjectsCDF.gParagraphs.Add(_sectionLabel);
			GlobalObjectsCDF.gParagraphs.Add("Left");
		}
		else
		{
			// Lines arriving while this section is not the open one are left alone.
			if (string.IsNullOrEmpty(Section) || !(Section == _sectionLabel))
			{
				return;
			}
			if (_text == _rightTrigger || _text == _endTrigger)
			{
				// The right trigger switches only from Left, so a repeat of it on the right side
				// does not flip back.
				if (hasLeftRightTrigger && _text == _rightTrigger && !string.IsNullOrEmpty(Element) && Element == "Left")
				{
					Element = "Right";
					GlobalObjectsCDF.gParagraphs[1] = Element;
				}
				else if (_text == _endTrigger && !string.IsNullOrEmpty(Element))
				{
					// The path is cleared only when the end arrives on the last side: Right for
					// two-sided sections, Left otherwise. An end reached while still on Left of a
					// two-sided section leaves gParagraphs as it is.
					string lastSide = (hasLeftRightTrigger ? "Right" : "Left");
					if (Element == lastSide)
					{
						GlobalObjectsCDF.gParagraphs.Clear();
					}
				}
				GlobalObjectsCDF.gLine = 1;
				if ((_text == _rightTrigger && !includeRightTrigger) || _text == _endTrigger)
				{
					Section = "";
					Element = "";
					Check = "";
					SubElement = "";
				}
				else
				{
					SubElement = GlobalObjectsCDF.gLine.ToString();
					GlobalObjectsCDF.gLine++;
				}
			}
			else
			{
				SubElement = GlobalObjectsCDF.gLine.ToString();
				GlobalObjectsCDF.gLine++;
			}
		}
	}

	/// <summary>
	/// Single-sided counterpart. The start line pushes the label when no section is open and, with
	/// includeFirstLine, also sets the caller's Section so that line is filed under it. The end
	/// trigger clears the whole path and resets gLine to 1. Other lines only advance gLine, which
	/// this method never writes into a row.
	/// </summary>
	internal static void TrackSection(string _text, ref string Section, string _reportSection, string _sectionLabel, [MarshalAs(UnmanagedType.U1)] bool includeFirstLine, string _endTrigger)
	{
		if (_text == _reportSection && string.IsNullOrEmpty(Section))
		{
			GlobalObjectsCDF.gLine = 1;
			GlobalObjectsCDF.gParagraphs.Add(_sectionLabel);
			if (includeFirstLine)
			{
				Section = _sectionLabel;
			}
		}
		else if (!string.IsNullOrEmpty(Section) && Section == _sectionLabel)
		{
			if (_text == _endTrigger)
			{
				GlobalObjectsCDF.gParagraphs.Clear();
				GlobalObjectsCDF.gLine = 1;
				Section = "";
			}
			else
			{
				GlobalObjectsCDF.gLine++;
			}
		}
	}

	internal static unsafe void AddReportText(int girderIdx, int spliceLocation, int connectionID, string _text)
	{
		if (connectionID == 2)
		{
			string section = GlobalObjectsCDF.gParagraphs.Count > 0 ? GlobalObjectsCDF.gParagraphs[0] : "";
			string element = GlobalObjectsCDF.gParagraphs.Count > 1 ? GlobalObjectsCDF.gParagraphs[1] : "";
			string check = GlobalObjectsCDF.gParagraphs.Count > 2 ? GlobalObjectsCDF.gParagraphs[2] : "";
			string subElement = GlobalObjectsCDF.gParagraphs.Count > 3 ? GlobalObjectsCDF.gParagraphs[3] : "";
			string noTrigger = "";
			string designParameters = "Design Parameters";
			// The four trackers run in this order on the same locals, so a line that ends one
			// section blanks the refs and can open the next. For example, "  Slab Data:" closes
			// Girder Data and then opens Slab Data within one call. For Design Parameters both
			// triggers are empty: the first empty text line moves it from Left to Right, and the
			// second clears the path.
			TrackLeftRightSection(_text, ref section, ref element, ref check, ref subElement, designParameters, designParameters, hasLeftRightTrigger: true, noTrigger, includeRightTrigger: false, noTrigger);
			TrackLeftRightSection(_text, ref section, ref element, ref check, ref subElement, "  Girder Data:", "Girder Data", hasLeftRightTrigger: true, "  Right Girder:", includeRightTrigger: true, "  Slab Data:");
			TrackLeftRightSection(_text, ref section, ref element, ref check, ref subElement, "  Slab Data:", "Slab Data", hasLeftRightTrigger: false, "", includeRightTrigger: false, "  Top Splice Data:");
			TrackLeftRightSection(_text, ref section, ref element, ref check, ref subElement, "  Top Splice Data:", "Splice Data", hasLeftRightTrigger: true, "  Bottom Splice Data:", includeRightTrigger: false, "");
			// Flange text rows use the path as left by tracking and pass 0 for both numeric
			// arguments, where capacity rows pass the capacity counter.
			AddFlangeSpliceReportRow(GlobalObjectsCDF.dbReport, girderIdx, spliceLocation, section, element, check, subElement, _text, 0, 0);
		}
		else if (connectionID == 1)
		{
			string webSection = GlobalObjectsCDF.gParagraphs.Count > 0 ? GlobalObjectsCDF.gParagraphs[0] : "";
			// The web data section ends at an empty text line, and includeFirstLine files its
			// heading line under it.
			TrackSection(_text, ref webSection, " Web Splice Data:", "Web Splice Data", true, "");
			// The text itself goes in the element position, with an empty check.
			AddWebSpliceReportRow(GlobalObjectsCDF.dbReport, girderIdx, spliceLocation, webSection, _text, "", 0, 0);
		}
	}

	/// <summary>
	/// Ratio callbacks write nothing; ratios reach the database only through AddReportCapacity.
	/// </summary>
	internal static void AddReportRatio(int girderIdx, int spliceLocation, int connectionID, string Title, double Ratio)
	{
	}
}
