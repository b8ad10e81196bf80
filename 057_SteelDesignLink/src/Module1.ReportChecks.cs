/*
 * Turns the outcome of connection design checks into rows of report tables. Integer and double
 * checks go to the flange table when connectionID is 2 and to the web table when it is 1; any
 * other ID writes nothing. Each check first adds a reference row through AddCDFRefGirderTableRow
 * or AddCDFRefWebTableRow, then passes the returned id to AddFlangeTableRecord or
 * AddWebTableRecord, which link the check's record to that row. The shared list
 * GlobalObjectsCDF.gParagraphs supplies the heading text for each row, and EndParagraph removes
 * its last entry, so headings have to be added before the checks under them are reported.
 */
#pragma warning disable
using LBSExReports;
using ConnectionDesignFramework.Design;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using Bentley.SXPlatform.Core;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using System.Collections.Generic;
using System.Windows.Forms;

internal partial class Module1
{
	internal static void ReportIntermediateResult(int girderIdx, int spliceLocation, int connectionID, ConnectionDesignFramework.Design.IntermediateResult IntermediateResult)
	{
		string description = IntermediateResult.Description;
		Quantity q = QuantityExtensions.FromDataType(IntermediateResult.Value, IntermediateResult.DataType);
		// Moment results are rebuilt from the raw value as a force-per-length-squared quantity in
		// pounds and inches, in place of the one FromDataType gives.
		if (IntermediateResult.DataType == DataType.Moment)
		{
			q = Quantity.FromF_PER_L2(IntermediateResult.Value, ForceUnit.Pound, LengthUnit.Inch);
		}
	}
	internal static void ReportDesignLog(int girderIdx, int spliceLocation, int connectionID, string Title, ConnectionDesignFramework.Design.RDesignLog DesignLog)
	{
	}
	/// <summary>
	/// Writes one integer check as a flange record for connection 2 or as a web record for
	/// connection 1, using the current headings in gParagraphs as row context.
	/// </summary>
	internal static void ReportIntegerCheck(int girderIdx, int spliceLocation, int connectionID, IntegerCheck IntegerCheck)
	{
		if (connectionID == 2)
		{
			string description = IntegerCheck.Description;
			// Keeps -1010 when the check has no minimum, and that number is what reaches the
			// record's bound argument.
			int minValue = -1010;
			if (IntegerCheck.HasMinValue)
			{
				minValue = IntegerCheck.MinValue;
			}

			int maxValue = -1010;
			if (IntegerCheck.HasMaxValue)
			{
				maxValue = IntegerCheck.MaxValue;
			}
			string paragraph1;
			// Missing heading levels become empty strings. With two entries in gParagraphs,
			// paragraph3 and paragraph4 are both "".
			if (GlobalObjectsCDF.gParagraphs.Count > 0)
			{
				paragraph1 = GlobalObjectsCDF.gParagraphs[0];
			}
			else
			{
				paragraph1 = "";
			}
			string paragraph2;
			if (GlobalObjectsCDF.gParagraphs.Count > 1)
			{
				paragraph2 = GlobalObjectsCDF.gParagraphs[1];
			}
			else
			{
				paragraph2 = "";
			}
			string paragraph3;
			if (GlobalObjectsCDF.gParagraphs.Count > 2)
			{
				paragraph3 = GlobalObjectsCDF.gParagraphs[2];
			}
			else
			{
				paragraph3 = "";
			}
			string paragraph4;
			if (GlobalObjectsCDF.gParagraphs.Count > 3)
			{
				paragraph4 = GlobalObjectsCDF.gParagraphs[3];
			}
			else
			{
				paragraph4 = "";
			}
			// The flange reference row takes four heading levels plus the description, and its
			// returned id ties the record to that row.
			int id = AddCDFRefGirderTableRow(GlobalObjectsCDF.dbReport, girderIdx, spliceLocation, paragraph1, paragraph2, paragraph3, paragraph4, description, GlobalObjectsCDF.gCDFFlangeGeomConsiderationTable, 0);
			string references;
			if (IntegerCheck.DesignLog != null)
			{
				references = IntegerCheck.DesignLog.References;
			}
			else
			{
				references = "";
			}
			string status;
			// Passes maps to "OK" and a failure to "NG"; these are the only two status strings
			// written.
			if (IntegerCheck.Passes)
			{
				status = "OK";
			}
			else
			{
				status = "NG";
			}
			// Integer flange records always get an empty units string, and the deepest heading,
			// paragraph4, is passed as the record's heading.
			AddFlangeTableRecord(GlobalObjectsCDF.dbReport, id, paragraph4, description, "", maxValue, minValue, IntegerCheck.Value, status, references);
		}
		else
		{
			// The web branch reads only three heading levels, so a fourth entry in gParagraphs is
			// ignored here.
			if (connectionID == 1)
			{
				string description = IntegerCheck.Description;
				int minValue = -1010;
				if (IntegerCheck.HasMinValue)
				{
					minValue = IntegerCheck.MinValue;
				}
				int maxValue = -1010;
				if (IntegerCheck.HasMaxValue)
				{
					maxValue = IntegerCheck.MaxValue;
				}
				string units = "";
				string paragraph1;
				if (GlobalObjectsCDF.gParagraphs.Count > 0)
				{
					paragraph1 = GlobalObjectsCDF.gParagraphs[0];
				}
				else
				{
					paragraph1 = "";
				}
				string paragraph2;
				if (GlobalObjectsCDF.gParagraphs.Count > 1)
				{
					paragraph2 = GlobalObjectsCDF.gParagraphs[1];
				}
				else
				{
					paragraph2 = "";
				}
				string paragraph3;
				if (GlobalObjectsCDF.gParagraphs.Count > 2)
				{
					paragraph3 = GlobalObjectsCDF.gParagraphs[2];
				}
				else
				{
					paragraph3 = "";
				}
				// The web reference row gets no description, unlike the flange row, and the
				// description goes only into the record.
				int id = AddCDFRefWebTableRow(GlobalObjectsCDF.dbReport, girderIdx, spliceLocation, paragraph1, paragraph2, paragraph3, GlobalObjectsCDF.gCDFWebGeomConsiderationTable, 0);
				string references;
				if (IntegerCheck.DesignLog != null)
				{
					references = IntegerCheck.DesignLog.References;
				}
				else
				{
					references = "";
				}
				string status;
				if (IntegerCheck.Passes)
				{
					status = "OK";
				}
				else
				{
					status = "NG";
				}
				AddWebTableRecord(GlobalObjectsCDF.dbReport, id, paragraph3, description, units, maxValue, minValue, IntegerCheck.Value, status, references);
			}
		}
	}
	/// <summary>
	/// Removes the innermost heading, and each call undoes one earlier addition. On an empty list,
	/// Count - 1 is -1 and RemoveAt throws ArgumentOutOfRangeException.
	/// </summary>
	internal static void EndParagraph(int girderIdx, int spliceLocation, int connectionID)
	{
		List<string> paragraphs = GlobalObjectsCDF.gParagraphs;
		paragraphs.RemoveAt(paragraphs.Count - 1);
	}
	/// <summary>
	/// Same flow as ReportIntegerCheck, but the values are doubles passed through Quantity, and
	/// length checks are labelled in inches.
	/// </summary>
	internal static void ReportDoubleCheck(int girderIdx, int spliceLocation, int connectionID, ConnectionDesignFramework.Design.DoubleCheck DoubleCheck)
	{
		if (connectionID == 2)
		{
			string description = DoubleCheck.Description;
			// Stays at -1010.101 when the check has no minimum. Otherwise only the Value of the
			// quantity built from MinValue and the DataType is written.
			double minValue = -1010.101;
			if (DoubleCheck.HasMinValue)
			{
				Quantity quantity = QuantityExtensions.FromDataType(DoubleCheck.MinValue, DoubleCheck.DataType);
				minValue = quantity.Value;
			}
			double maxValue = -1010.101;
			if (DoubleCheck.HasMaxValue)
			{
				Quantity quantity2 = QuantityExtensions.FromDataType(DoubleCheck.MaxValue, DoubleCheck.DataType);
				maxValue = quantity2.Value;
			}
			string text = "";
			Quantity quantity3 = QuantityExtensions.FromDataType(DoubleCheck.Value, DoubleCheck.DataType);
			// For Length, the checked value is rebuilt as inches and labelled "in", while the
			// bounds keep the Value from FromDataType. A length of 2.5 writes 2.5 with units "in".
			if (DoubleCheck.DataType == DataType.Length)
			{
				quantity3 = Quantity.FromL(DoubleCheck.Value, LengthUnit.Inch);
				text = "in";
			}
			string paragraph1;
			if (GlobalObjectsCDF.gParagraphs.Count > 0)
			{
				paragraph1 = GlobalObjectsCDF.gParagraphs[0];
			}
			else
			{
				paragraph1 = "";
			}
			string paragraph2;
			if (GlobalObjectsCDF.gParagraphs.Count > 1)
			{
				paragraph2 = GlobalObjectsCDF.gParagraphs[1];
			}
			else
			{
				paragraph2 = "";
			}
			string paragraph3;
			if (GlobalObjectsCDF.gParagraphs.Count > 2)
			{
				paragraph3 = GlobalObjectsCDF.gParagraphs[2];
			}
			else
			{
				paragraph3 = "";
			}
			string paragraph4;
			if (GlobalObjectsCDF.gParagraphs.Count > 3)
			{
				paragraph4 = GlobalObjectsCDF.gParagraphs[3];
			}
			else
			{
				paragraph4 = "";
			}
			int id = AddCDFRefGirderTableRow(GlobalObjectsCDF.dbReport, girderIdx, spliceLocation, paragraph1, paragraph2, paragraph3, paragraph4, description, GlobalObjectsCDF.gCDFFlangeGeomConsiderationTable, 0);
			string references;
			if (DoubleCheck.DesignLog != null)
			{
				references = DoubleCheck.DesignLog.References;
			}
			else
			{
				references = "";
			}
			string status;
			if (DoubleCheck.Passes)
			{
				status = "OK";
			}
			else
			{
				status = "NG";
			}
			// paragraph4 is passed as the record's heading, and the value written is
			// quantity3.Value rather than the raw DoubleCheck.Value.
			AddFlangeTableRecord(GlobalObjectsCDF.dbReport, id, paragraph4, description, text, maxValue, minValue, quantity3.Value, status, references);
			return;
		}
		if (connectionID == 1)
		{
			string description = DoubleCheck.Description;
			double minValue = -1010.101;
			if (DoubleCheck.HasMinValue)
			{
				Quantity quantity4 = QuantityExtensions.FromDataType(DoubleCheck.MinValue, DoubleCheck.DataType);
				minValue = quantity4.Value;
			}
			double maxValue = -1010.101;
			if (DoubleCheck.HasMaxValue)
			{
				Quantity quantity5 = QuantityExtensions.FromDataType(DoubleCheck.MaxValue, DoubleCheck.DataType);
				maxValue = quantity5.Value;
			}
			string units = "";
			// Units stay empty for every DataType except Length.
			Quantity quantity6 = QuantityExtensions.FromDataType(DoubleCheck.Value, DoubleCheck.DataType);
			if (DoubleCheck.DataType == DataType.Length)
			{
				quantity6 = Quantity.FromL(DoubleCheck.Value, LengthUnit.Inch);
				units = "in";
			}
			string paragraph1;
			if (GlobalObjectsCDF.gParagraphs.Count > 0)
			{
				paragraph1 = GlobalObjectsCDF.gParagraphs[0];
			}
			else
			{
				paragraph1 = "";
			}
			string paragraph2;
			if (GlobalObjectsCDF.gParagraphs.Count > 1)
			{
				paragraph2 = GlobalObjectsCDF.gParagraphs[1];
			}
			else
			{
				paragraph2 = "";
			}
			string paragraph3;
			if (GlobalObjectsCDF.gParagraphs.Count > 2)
			{
				paragraph3 = GlobalObjectsCDF.gParagraphs[2];
			}
			else
			{
				paragraph3 = "";
			}
			int id = AddCDFRefWebTableRow(GlobalObjectsCDF.dbReport, girderIdx, spliceLocation, paragraph1, paragraph2, paragraph3, GlobalObjectsCDF.gCDFWebGeomConsiderationTable, 0);
			string references;
			if (DoubleCheck.DesignLog != null)
			{
				references = DoubleCheck.DesignLog.References;
			}
			else
			{
				references = "";
			}
			string status;
			if (DoubleCheck.Passes)
			{
				status = "OK";
			}
			else
			{
				status = "NG";
			}
			// Unlike the flange branch, the heading passed here is paragraph3, matching the
			// three-level web reference row.
			AddWebTableRecord(GlobalObjectsCDF.dbReport, id, paragraph3, description, units, maxValue, minValue, quantity6.Value, status, references);
		}
	}
	internal static void ReportData(int girderIdx, int spliceLocation, int connectionID, string Data, string Value)
	{
	}
}
