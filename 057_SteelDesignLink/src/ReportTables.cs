using System.Data;
using System.Linq;

/// <summary>
/// The native half of the link's report export: the functions that file the splice design report
/// into the program's results database, whose field splice report (043) reads them back. Flange
/// rows go to FlangeSpliceReport, their capacity details to FSCapacityCheck and their geometric
/// checks to FSGeometricConsiderations, each detail under the ID of its report row; the web has
/// WebSpliceReport, WSCapacityCheck and WSGeometricConsiderations.
/// </summary>
internal partial class Module1
{
    /// <summary>A flange report row (a text line, or the row of a capacity or geometric check); returns its ID.</summary>
    internal static int AddFlangeSpliceReportRow(IDbConnection db, int girderIdx, int spliceLocation, string section, string element, string check, string subElement, string line, int geometricConsiderationID, int capacityID)
    {
        int id = NextID(db, "FlangeSpliceReport");
        Insert(db, "FlangeSpliceReport", ("ID", id), ("GeometricConsiderationID", geometricConsiderationID), ("GirderID", girderIdx), ("SpliceLocID", spliceLocation),
            ("Capacity", capacityID), ("CrrCheck", check), ("Element", element), ("Line", line), ("Section", section), ("SubElement", subElement));
        return id;
    }

    internal static void AddFlangeCapacityCheckRow(IDbConnection db, int id, string header, string description, string units, double demand, double capacity, double ratio, string loadDescription, string reference)
    {
        Insert(db, "FSCapacityCheck", ("ID", id), ("Capacity", capacity), ("Demand", demand), ("Description", description), ("Header", header),
            ("LoadDescription", loadDescription), ("Ratio", ratio), ("Reference", reference), ("Units", units));
    }

    /// <summary>A web report row; a text line is its element. Returns its ID.</summary>
    internal static int AddWebSpliceReportRow(IDbConnection db, int girderIdx, int spliceLocation, string section, string element, string subElement, int geometricConsiderationID, int capacityID)
    {
        int id = NextID(db, "WebSpliceReport");
        Insert(db, "WebSpliceReport", ("ID", id), ("GeometricConsiderationID", geometricConsiderationID), ("GirderID", girderIdx), ("SpliceLocID", spliceLocation),
            ("Capacity", capacityID), ("Element", element), ("Section", section), ("SubElement", subElement));
        return id;
    }

    /// <summary>The check is the sub element of the web row that id names.</summary>
    internal static void AddWebCapacityCheckRow(IDbConnection db, int id, string check, string description, string units, double demand, double capacity, double ratio, string loadDescription, string reference)
    {
        Insert(db, "WSCapacityCheck", ("ID", id), ("Capacity", capacity), ("Demand", demand), ("Description", description),
            ("LoadDescription", loadDescription), ("Ratio", ratio), ("Reference", reference), ("Units", units));
    }

    internal static int AddCDFRefGirderTableRow(IDbConnection db, int girderIdx, int spliceLocation, string section, string element, string check, string subElement, string description, int geometricConsiderationID, int capacityID)
    {
        return AddFlangeSpliceReportRow(db, girderIdx, spliceLocation, section, element, check, subElement, description, geometricConsiderationID, capacityID);
    }

    internal static int AddCDFRefWebTableRow(IDbConnection db, int girderIdx, int spliceLocation, string section, string element, string subElement, int geometricConsiderationID, int capacityID)
    {
        return AddWebSpliceReportRow(db, girderIdx, spliceLocation, section, element, subElement, geometricConsiderationID, capacityID);
    }

    /// <summary>A geometric check of the flange row that id names; the header is that row's sub element.</summary>
    internal static void AddFlangeTableRecord(IDbConnection db, int id, string header, string description, string units, double maxValue, double minValue, double value, string status, string references)
    {
        Insert(db, "FSGeometricConsiderations", ("ID", id), ("Description", description), ("Max", maxValue), ("Min", minValue), ("Result", status), ("Units", units), ("Val", value));
    }

    internal static void AddWebTableRecord(IDbConnection db, int id, string header, string description, string units, double maxValue, double minValue, double value, string status, string references)
    {
        Insert(db, "WSGeometricConsiderations", ("ID", id), ("Description", description), ("Max", maxValue), ("Min", minValue), ("Result", status), ("Units", units), ("Val", value));
    }

    static int NextID(IDbConnection db, string table)
    {
        using (IDbCommand command = db.CreateCommand())
        {
            command.CommandText = "SELECT IFNULL(MAX(ID), 0) + 1 FROM " + table;
            return System.Convert.ToInt32(command.ExecuteScalar());
        }
    }

    static void Insert(IDbConnection db, string table, params (string Column, object Value)[] values)
    {
        using (IDbCommand command = db.CreateCommand())
        {
            command.CommandText = "INSERT INTO " + table + " (" + string.Join(", ", values.Select(v => v.Column)) + ") VALUES (" + string.Join(", ", values.Select(v => "@" + v.Column)) + ")";
            foreach (var v in values)
            {
                IDbDataParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@" + v.Column;
                parameter.Value = v.Value ?? "";
                command.Parameters.Add(parameter);
            }
            command.ExecuteNonQuery();
        }
    }
}
