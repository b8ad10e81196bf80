using System.Collections.Generic;
using EvdaDex;

/// <summary>
/// The link's global objects for the LRFD member checks: the code, the member at the current point
/// of interest, its load combinations and the results of its last design. The native program
/// creates the member and runs the design; the Set* entry points fill the member's criteria.
/// </summary>
internal static class GlobalObjects
{
    internal static LRFD06.ILRFD06Code code;
    internal static LRFD06.ILRFD06MemberDesign poiMember;
    internal static LRFDSteelDesignLibrary.ILRFDForceList forces;
    internal static LRFD06.ILRFD06MemberDesignResults results;
}

/// <summary>
/// The link's global objects for the splice connections: the catalog lists that _Activate creates,
/// the load combinations, the splice designer and the framework linker, and the state of the report
/// export (the report database, the open paragraphs and the check counters).
/// </summary>
internal static class GlobalObjectsCDF
{
    internal static ILRFDCode codeFactory;
    internal static Dictionary<string, ILRFDMaterial> materialSteelList;
    internal static Dictionary<string, ILRFDMaterial> materialConcList;
    internal static Dictionary<string, IISection> sectionList;
    internal static Dictionary<string, IISection> sectionBuiltList;
    internal static Dictionary<string, IBolt> boltList;
    internal static ILRFDForce forceList;
    internal static CLRFDAASHTOSpliceDesigner spliceDesigner;
    internal static CLbsCDFLinker cdfLinker;

    internal static System.Data.IDbConnection dbReport;
    internal static List<string> gParagraphs = new List<string>();
    internal static int gLine;
    internal static int gCDFFlangeSpliceCapacityCheckID;
    internal static int gCDFWebSpliceCapacityCheckID;
    internal static int gCDFFlangeGeomConsiderationTable;
    internal static int gCDFWebGeomConsiderationTable;
}
