/*
 * Builds one ADO.NET DataSet for a code-check report by creating many DataTables with fixed
 * schemas, having private Populate methods fill each group, adding the tables to the shared
 * m_dataSet, and linking them with named relations. Control runs top-down: the girder table is
 * filled first and handed to PopulatePOITable. The filled POI table is then handed to almost every
 * later Populate method. The POI filter arrays reach only the POI and overall-summary populators.
 * The relations form a tree: girders own POIs and summary rows, each POI node owns per-section hub
 * tables, and each hub ID owns a header table and numbered detail tables.
 */
using System;
using System.Data;

namespace LBSExReports
{
  public partial class DataSetBuilder
  {
    /// <summary>
    /// Returns m_dataSet, not a new DataSet, so it expects that field to exist and to hold none of
    /// the table or relation names used here. DataTableCollection.Add rejects a duplicate table
    /// name with a DuplicateNameException, and a duplicate relation name is rejected as well. Both
    /// filter arrays go only to PopulatePOITable and PopulateOverallSummaryTable. The method itself
    /// never reads their contents, so any meaning of null or empty arrays is decided inside those
    /// two populators.
    /// </summary>
    public DataSet CreateCodeCheckerDataSet(long[] poiTypeFilters, long[] poiFilters)
    {
      //
      // Create girder table.
      //
      var gt = new DataTable("GirderTable");
      // Type.GetType("System.Int32") resolves to the same type as typeof(int). If a type string
      // here is misspelt, GetType returns null and the column cannot be created. GirderID later
      // serves as the parent column of four relations, which puts a unique constraint on it; two
      // girder rows with the same ID make those relation adds fail.
      gt.Columns.Add("GirderID", Type.GetType("System.Int32"));
      gt.Columns.Add("GirderName", Type.GetType("System.String"));
      gt.Columns.Add("GirderGroup", Type.GetType("System.String"));
      // The girder table is filled before the POI table because PopulatePOITable receives gt as an
      // argument. Reordering these calls would hand it an empty girder table.
      PopulateGirderTable(gt);
      // A DataTable can belong to only one DataSet, so gt must not already be in another set. The
      // table name passed to the constructor, "GirderTable", is the key used by every later
      // m_dataSet.Tables["GirderTable"] lookup. Renaming it in one place only makes those lookups
      // return null and throw when .Columns is read.
      m_dataSet.Tables.Add(gt);

      //
      // Create poi table.
      //
      var pt = new DataTable("POITable");
      // NodeID is the parent column of every POI-based relation further down, so it receives a
      // unique constraint. Node IDs must be distinct across the whole table, not just within one
      // girder. For example, node 10 on girder 1 and node 10 on girder 2 would make the first POI
      // relation add throw.
      pt.Columns.Add("NodeID", Type.GetType("System.Int32"));
      // GirderID is the child side of the GirderPOI relation added after this table is registered.
      // Every non-null value must match a GirderTable row. For example, girder IDs 1 and 2 with a
      // POI row carrying GirderID 3 fails that relation add.
      pt.Columns.Add("GirderID", Type.GetType("System.Int32"));
      pt.Columns.Add("NodeAlong", Type.GetType("System.Double"));
      pt.Columns.Add("SpanFraction", Type.GetType("System.Double"));
      pt.Columns.Add("Description", Type.GetType("System.String"));
      // These Is/Has/Use columns are typed Int32 rather than Boolean. Readers of this table must
      // compare them with integers, and populators must store integer values or values the column
      // can convert.
      pt.Columns.Add("NodeHasStiffenedWebs", Type.GetType("System.Int32"));
      pt.Columns.Add("NodeHasLongitudinalStiffeners", Type.GetType("System.Int32"));
      pt.Columns.Add("NodeIsInteriorPanel", Type.GetType("System.Int32"));
      pt.Columns.Add("UseA6Reports", Type.GetType("System.Int32"));
      pt.Columns.Add("Dia_P_Supp", Type.GetType("System.Int32"));
      pt.Columns.Add("Skew", Type.GetType("System.Double"));
      pt.Columns.Add("IsCompact", Type.GetType("System.Int32"));
      pt.Columns.Add("IsComposite", Type.GetType("System.Int32"));
      pt.Columns.Add("IsNegFlexure", Type.GetType("System.Int32"));
      pt.Columns.Add("IsTopNegStress", Type.GetType("System.Int32"));
      pt.Columns.Add("IsCustom", Type.GetType("System.Int32"));
      pt.Columns.Add("IsCF", Type.GetType("System.Int32"));
      pt.Columns.Add("IsMidBP", Type.GetType("System.Int32"));
      pt.Columns.Add("IsMaxPosMom", Type.GetType("System.Int32"));
      pt.Columns.Add("IsMaxNegMom", Type.GetType("System.Int32"));
      pt.Columns.Add("IsSectionBreak", Type.GetType("System.Int32"));
      pt.Columns.Add("IsFieldSplice", Type.GetType("System.Int32"));
      pt.Columns.Add("PanelState", Type.GetType("System.Int32"));
      // The POI table is filled from the already-populated girder table and both filter arrays.
      // This is one of only two places where the filters are used. Every later table that takes pt
      // therefore sees only the POI rows that survived this filtering.
      PopulatePOITable(pt, gt, poiTypeFilters, poiFilters);
      // pt must be in m_dataSet before the GirderPOI relation is added, because
      // DataRelationCollection.Add requires both columns to belong to tables of this DataSet. The
      // same add-before-relate order is kept for every table group below.
      m_dataSet.Tables.Add(pt);

      //
      // Create girder-poi relation.
      //
      m_dataSet.Relations.Add("GirderPOI", m_dataSet.Tables["GirderTable"].Columns["GirderID"],
        m_dataSet.Tables["POITable"].Columns["GirderID"]);

      //
      // Create load combination and load combination string tables.
      //
      var lct = new DataTable("LoadCombTable");
      // The two load combination tables share an identical two-column schema but are separate
      // tables. Neither takes part in any relation, so their CombinationID values are not checked
      // against the CombinationID columns of the summary tables.
      var lcst = new DataTable("LoadCombStrTable");
      lct.Columns.Add("CombinationID", Type.GetType("System.Int32"));
      lct.Columns.Add("CombinationName", Type.GetType("System.String"));
      lcst.Columns.Add("CombinationID", Type.GetType("System.Int32"));
      lcst.Columns.Add("CombinationName", Type.GetType("System.String"));
      // A single populator fills both load combination tables in one call, and both are added only
      // after it returns.
      PopulateLoadCombinationTables(lct, lcst);
      m_dataSet.Tables.Add(lct);
      m_dataSet.Tables.Add(lcst);

      //
      // Create summary tables.
      //
      var sft = new DataTable("SummaryFlexureTable");
      // The flexure summary rows carry NodeID, GirderID and CombinationID. Only GirderID is tied
      // to a parent, through GirderSummaryFlexure. NodeID here is not related to POITable, so
      // nothing checks these nodes against the filtered POI set.
      sft.Columns.Add("ID", Type.GetType("System.Int32"));
      sft.Columns.Add("NodeID", Type.GetType("System.Int32"));
      sft.Columns.Add("GirderID", Type.GetType("System.Int32"));
      sft.Columns.Add("CombinationID", Type.GetType("System.Int32"));
      sft.Columns.Add("NodeAlong", Type.GetType("System.Double"));
      sft.Columns.Add("NodeFraction", Type.GetType("System.Double"));
      sft.Columns.Add("TFWidth", Type.GetType("System.Double"));
      sft.Columns.Add("TFThick", Type.GetType("System.Double"));
      sft.Columns.Add("TFPerfRatio", Type.GetType("System.Double"));
      sft.Columns.Add("TFEquation", Type.GetType("System.String"));
      sft.Columns.Add("BFWidth", Type.GetType("System.Double"));
      sft.Columns.Add("BFThick", Type.GetType("System.Double"));
      sft.Columns.Add("BFPerfRatio", Type.GetType("System.Double"));
      sft.Columns.Add("BFEquation", Type.GetType("System.String"));

      // Same key layout as the flexure summary: ID, NodeID, GirderID and CombinationID, followed
      // by web-related values instead of flange values. GirderID is the only key tied to a parent
      // table.
      var sst = new DataTable("SummaryShearTable");
      sst.Columns.Add("ID", Type.GetType("System.Int32"));
      sst.Columns.Add("NodeID", Type.GetType("System.Int32"));
      sst.Columns.Add("GirderID", Type.GetType("System.Int32"));
      sst.Columns.Add("CombinationID", Type.GetType("System.Int32"));
      sst.Columns.Add("NodeAlong", Type.GetType("System.Double"));
      sst.Columns.Add("NodeFraction", Type.GetType("System.Double"));
      sst.Columns.Add("WebThick", Type.GetType("System.Double"));
      sst.Columns.Add("WebHeight", Type.GetType("System.Double"));
      sst.Columns.Add("WebD0", Type.GetType("System.Double"));
      sst.Columns.Add("WebStiffUnstiff", Type.GetType("System.String"));
      sst.Columns.Add("TopLongStiffDs", Type.GetType("System.Double"));
      sst.Columns.Add("BotLongStiffDs", Type.GetType("System.Double"));
      sst.Columns.Add("WebPerfRatio", Type.GetType("System.Double"));
      sst.Columns.Add("WebEquation", Type.GetType("System.String"));

      // Neither summary populator receives pt or the filter arrays. Which nodes they emit is
      // decided entirely inside those methods. Each table is filled before being added so the
      // relation below validates complete data.
      PopulateSummaryFlexureTable(sft);
      PopulateSummaryShearTable(sst);
      m_dataSet.Tables.Add(sft);
      m_dataSet.Tables.Add(sst);
      // Adding the relation creates a foreign key from SummaryFlexureTable.GirderID to
      // GirderTable.GirderID. With constraints enforced, a summary row whose GirderID has no
      // girder row makes this call throw. The default cascade rule means deleting a girder row
      // also deletes its summary rows.
      m_dataSet.Relations.Add("GirderSummaryFlexure", m_dataSet.Tables["GirderTable"].Columns["GirderID"],
        m_dataSet.Tables["SummaryFlexureTable"].Columns["GirderID"]);
      // Same parent key as the flexure relation. The unique constraint already placed on
      // GirderTable.GirderID is shared by all relations that use that column as parent.
      m_dataSet.Relations.Add("GirderSummaryShear", m_dataSet.Tables["GirderTable"].Columns["GirderID"],
        m_dataSet.Tables["SummaryShearTable"].Columns["GirderID"]);

      // The overall summary keeps combination stage, type and equation as strings instead of a
      // CombinationID. Rows are grouped under girders only, through GirderOverallSummary.
      var ot = new DataTable("OverallSummaryTable");
      ot.Columns.Add("NodeID", Type.GetType("System.Int32"));
      ot.Columns.Add("GirderID", Type.GetType("System.Int32"));
      ot.Columns.Add("NodeAlong", Type.GetType("System.Double"));
      ot.Columns.Add("NodeFraction", Type.GetType("System.Double"));
      ot.Columns.Add("CombStage", Type.GetType("System.String"));
      ot.Columns.Add("CombType", Type.GetType("System.String"));
      ot.Columns.Add("CombEquation", Type.GetType("System.String"));
      ot.Columns.Add("CombPerfRatio", Type.GetType("System.Double"));
      // This is the second and last consumer of the filter arrays. Unlike the other per-node
      // tables, this one gets the raw filters rather than the filtered pt.
      PopulateOverallSummaryTable(ot, poiTypeFilters, poiFilters);
      m_dataSet.Tables.Add(ot);
      // Ties each overall summary row to a girder, so every GirderID written by
      // PopulateOverallSummaryTable must exist in GirderTable.
      m_dataSet.Relations.Add("GirderOverallSummary", m_dataSet.Tables["GirderTable"].Columns["GirderID"],
        m_dataSet.Tables["OverallSummaryTable"].Columns["GirderID"]);

      //
      // Create strength limit state tables and relations.
      //
      var stls = new DataTable("StrengthLimitStateTable");
      // This two-column table is the hub of the strength group. NodeID links each row to a POI,
      // and ID becomes the parent key of the header and all numbered strength tables, so IDs here
      // must be unique. Several hub rows may share one NodeID, because NodeID is only the child
      // side.
      stls.Columns.Add("ID", Type.GetType("System.Int32"));
      stls.Columns.Add("NodeID", Type.GetType("System.Int32"));

      // The header rows hang off the hub by ID and hold descriptive strings plus the Equation_*
      // text columns. ID on this side is not constrained unique, so one hub ID may have several
      // header rows.
      var stlst = new DataTable("StrengthLimitStateTableHeader");
      stlst.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst.Columns.Add("CombinationName", Type.GetType("System.String"));
      stlst.Columns.Add("CombinationTypeName", Type.GetType("System.String"));
      stlst.Columns.Add("StageName", Type.GetType("System.String"));
      stlst.Columns.Add("isCompact", Type.GetType("System.Int32"));
      stlst.Columns.Add("isComposite", Type.GetType("System.Int32"));
      stlst.Columns.Add("isNegFlexure", Type.GetType("System.Int32"));
      // isBotFlangeStiff is typed Double here, while the neighbouring is* columns are Int32. A
      // populator must write a value each column's own type accepts.
      stlst.Columns.Add("isBotFlangeStiff", Type.GetType("System.Double"));
      stlst.Columns.Add("Equation_Fnc", Type.GetType("System.String"));
      stlst.Columns.Add("Equation_FncLocal", Type.GetType("System.String"));
      stlst.Columns.Add("Equation_CbStress", Type.GetType("System.String"));
      stlst.Columns.Add("Equation_CbMoment", Type.GetType("System.String"));
      stlst.Columns.Add("Equation_CbF1", Type.GetType("System.String"));
      stlst.Columns.Add("Equation_Mnc", Type.GetType("System.String"));
      stlst.Columns.Add("Equation_M1", Type.GetType("System.String"));
      stlst.Columns.Add("Equation_C", Type.GetType("System.String"));
      stlst.Columns.Add("Equation_Fcb", Type.GetType("System.String"));
      stlst.Columns.Add("Equation_Fcv", Type.GetType("System.String"));
      stlst.Columns.Add("Equation_KTub", Type.GetType("System.String"));

      // Each numbered strength table repeats an ID column and adds its own value columns. Column
      // names such as Fyt, WebThick or Dcp recur across tables but are independent columns.
      // Changing one table's schema does not affect the others.
      var stlst1 = new DataTable("StrengthLimitStateTable1");
      stlst1.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst1.Columns.Add("Check_6_10_6_2_2", Type.GetType("System.Double"));
      stlst1.Columns.Add("Check_Straight", Type.GetType("System.String"));
      stlst1.Columns.Add("Fyt", Type.GetType("System.Double"));
      stlst1.Columns.Add("Fyb", Type.GetType("System.Double"));
      stlst1.Columns.Add("FyRatio", Type.GetType("System.Double"));
      stlst1.Columns.Add("WebDepth", Type.GetType("System.Double"));
      stlst1.Columns.Add("WebThick", Type.GetType("System.Double"));
      stlst1.Columns.Add("WebDepthPerThickness", Type.GetType("System.Double"));
      stlst1.Columns.Add("WebDepthPerThickness2", Type.GetType("System.Double"));
      stlst1.Columns.Add("WebDepthPerThickness3", Type.GetType("System.Double"));
      stlst1.Columns.Add("Dcp", Type.GetType("System.Double"));
      stlst1.Columns.Add("DcpRatio", Type.GetType("System.Double"));
      stlst1.Columns.Add("is61123Met", Type.GetType("System.Double"));
      stlst1.Columns.Add("isBotFlangeEffective", Type.GetType("System.Double"));

      // StrengthLimitStateTable2 is the widest numbered strength table. Besides its own values it
      // repeats fv and Fyt, which also appear in other strength tables, so a report may read the
      // same-named value from more than one place.
      var stlst2 = new DataTable("StrengthLimitStateTable2");
      stlst2.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst2.Columns.Add("Mu", Type.GetType("System.Double"));
      stlst2.Columns.Add("FlBot", Type.GetType("System.Double"));
      stlst2.Columns.Add("Sxt", Type.GetType("System.Double"));
      stlst2.Columns.Add("PhiMn", Type.GetType("System.Double"));
      stlst2.Columns.Add("PhiMnRatio", Type.GetType("System.Double"));
      stlst2.Columns.Add("Mn", Type.GetType("System.Double"));
      stlst2.Columns.Add("Mp", Type.GetType("System.Double"));
      stlst2.Columns.Add("Dp", Type.GetType("System.Double"));
      stlst2.Columns.Add("Dt", Type.GetType("System.Double"));
      stlst2.Columns.Add("My", Type.GetType("System.Double"));
      stlst2.Columns.Add("MnRatio", Type.GetType("System.Double"));
      stlst2.Columns.Add("Fbu1", Type.GetType("System.Double"));
      stlst2.Columns.Add("PhiFncP", Type.GetType("System.Double"));
      stlst2.Columns.Add("PhiFncPRatio", Type.GetType("System.Double"));
      stlst2.Columns.Add("FncP", Type.GetType("System.Double"));
      stlst2.Columns.Add("Fbu3", Type.GetType("System.Double"));
      stlst2.Columns.Add("Fl", Type.GetType("System.Double"));
      stlst2.Columns.Add("PhiFntP", Type.GetType("System.Double"));
      stlst2.Columns.Add("PhiFntPRatio", Type.GetType("System.Double"));
      stlst2.Columns.Add("FtSlab", Type.GetType("System.Double"));
      stlst2.Columns.Add("fc", Type.GetType("System.Double"));
      stlst2.Columns.Add("FtSlabRatio", Type.GetType("System.Double"));
      stlst2.Columns.Add("FntP", Type.GetType("System.Double"));
      stlst2.Columns.Add("DuctReq", Type.GetType("System.Double"));
      stlst2.Columns.Add("DuctReqRatio", Type.GetType("System.Double"));
      stlst2.Columns.Add("RhMy1_3", Type.GetType("System.Double"));
      stlst2.Columns.Add("Delta_C", Type.GetType("System.Double"));
      stlst2.Columns.Add("Delta_T", Type.GetType("System.Double"));
      stlst2.Columns.Add("fv", Type.GetType("System.Double"));
      stlst2.Columns.Add("Fyt", Type.GetType("System.Double"));

      var stlst3 = new DataTable("StrengthLimitStateTable3");
      stlst3.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst3.Columns.Add("Check_Composite", Type.GetType("System.String"));
      stlst3.Columns.Add("Check_Straight", Type.GetType("System.String"));
      stlst3.Columns.Add("Fyt", Type.GetType("System.Double"));
      stlst3.Columns.Add("Fyb", Type.GetType("System.Double"));
      stlst3.Columns.Add("FyRatio", Type.GetType("System.Double"));
      stlst3.Columns.Add("Dc", Type.GetType("System.Double"));
      stlst3.Columns.Add("WebSlendLimitNoncomp", Type.GetType("System.Double"));
      stlst3.Columns.Add("Iyc", Type.GetType("System.Double"));
      stlst3.Columns.Add("Iyt", Type.GetType("System.Double"));
      stlst3.Columns.Add("FlangesMomentInertiaV", Type.GetType("System.Double"));
      stlst3.Columns.Add("FlangesMomentInertiaR", Type.GetType("System.Double"));

      var stlst4 = new DataTable("StrengthLimitStateTable4");
      stlst4.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst4.Columns.Add("Fbu1", Type.GetType("System.Double"));
      stlst4.Columns.Add("Fl", Type.GetType("System.Double"));
      stlst4.Columns.Add("PhiFnc1", Type.GetType("System.Double"));
      stlst4.Columns.Add("PhiFnc2", Type.GetType("System.Double"));
      stlst4.Columns.Add("DiscretelyBracedFlangeC1", Type.GetType("System.Double"));
      stlst4.Columns.Add("DiscretelyBracedFlangeC2", Type.GetType("System.Double"));
      stlst4.Columns.Add("PhiFnt", Type.GetType("System.Double"));
      stlst4.Columns.Add("DiscretelyBracedFlangeT", Type.GetType("System.Double"));
      stlst4.Columns.Add("Fbu2", Type.GetType("System.Double"));
      stlst4.Columns.Add("Fbu3", Type.GetType("System.Double"));
      stlst4.Columns.Add("PhiRhFyfT", Type.GetType("System.Double"));
      stlst4.Columns.Add("ContinuouslyBracedFlangeT", Type.GetType("System.Double"));
      stlst4.Columns.Add("PhiRhFyfC", Type.GetType("System.Double"));
      stlst4.Columns.Add("ContinuouslyBracedFlangeC", Type.GetType("System.Double"));
      stlst4.Columns.Add("PhiFntP", Type.GetType("System.Double"));
      stlst4.Columns.Add("PhiFncTub", Type.GetType("System.Double"));
      stlst4.Columns.Add("PhiFncTubRatio", Type.GetType("System.Double"));
      stlst4.Columns.Add("PhiFntTub", Type.GetType("System.Double"));
      stlst4.Columns.Add("PhiFntTubRatio", Type.GetType("System.Double"));

      // This schema matches ConstructibilityTable2 by name and type, but the last three columns
      // come in a different order. Here IsPrismaticSection precedes MinPanelFnc and MinPanelLoc;
      // there it comes last. Code that reads or writes rows by position, such as ItemArray, cannot
      // be shared between the two tables.
      var stlst5 = new DataTable("StrengthLimitStateTable5");
      stlst5.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst5.Columns.Add("FncLocal", Type.GetType("System.Double"));
      stlst5.Columns.Add("Fnc", Type.GetType("System.Double"));
      stlst5.Columns.Add("Lp", Type.GetType("System.Double"));
      stlst5.Columns.Add("Lr", Type.GetType("System.Double"));
      stlst5.Columns.Add("CbStress", Type.GetType("System.Double"));
      stlst5.Columns.Add("Fcr", Type.GetType("System.Double"));
      stlst5.Columns.Add("Rt", Type.GetType("System.Double"));
      stlst5.Columns.Add("CbF1", Type.GetType("System.Double"));
      stlst5.Columns.Add("CbF2", Type.GetType("System.Double"));
      stlst5.Columns.Add("LambdaF", Type.GetType("System.Double"));
      stlst5.Columns.Add("LambdaPF", Type.GetType("System.Double"));
      stlst5.Columns.Add("LambdaRF", Type.GetType("System.Double"));
      stlst5.Columns.Add("Lb", Type.GetType("System.Double"));
      stlst5.Columns.Add("LbResult", Type.GetType("System.Double"));
      stlst5.Columns.Add("CheckD641a", Type.GetType("System.Double"));
      stlst5.Columns.Add("CheckD641b", Type.GetType("System.Double"));
      stlst5.Columns.Add("CbF0", Type.GetType("System.Double"));
      stlst5.Columns.Add("CbFmid", Type.GetType("System.Double"));
      stlst5.Columns.Add("IsPrismaticSection", Type.GetType("System.String"));
      stlst5.Columns.Add("MinPanelFnc", Type.GetType("System.Double"));
      stlst5.Columns.Add("MinPanelLoc", Type.GetType("System.Double"));

      // Tables 6, 11 and 21 hold only one to three values besides ID. Even one-value tables get
      // their own relation, so an empty one simply gives no child rows for a hub ID.
      var stlst6 = new DataTable("StrengthLimitStateTable6");
      stlst6.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst6.Columns.Add("Fnt", Type.GetType("System.Double"));

      var stlst7 = new DataTable("StrengthLimitStateTable7");
      stlst7.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst7.Columns.Add("Mu", Type.GetType("System.Double"));
      stlst7.Columns.Add("Fl", Type.GetType("System.Double"));
      stlst7.Columns.Add("Sxc", Type.GetType("System.Double"));
      stlst7.Columns.Add("PhiMnc", Type.GetType("System.Double"));
      stlst7.Columns.Add("CheckA611", Type.GetType("System.Double"));
      stlst7.Columns.Add("PhiMncLat", Type.GetType("System.Double"));
      stlst7.Columns.Add("CheckA612", Type.GetType("System.Double"));
      stlst7.Columns.Add("PhiMnt", Type.GetType("System.Double"));
      stlst7.Columns.Add("PhiRpcMyc", Type.GetType("System.Double"));
      stlst7.Columns.Add("CheckA613", Type.GetType("System.Double"));
      stlst7.Columns.Add("PhiRpcMyt", Type.GetType("System.Double"));
      stlst7.Columns.Add("CheckA614", Type.GetType("System.Double"));

      var stlst8 = new DataTable("StrengthLimitStateTable8");
      stlst8.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst8.Columns.Add("DcpTw", Type.GetType("System.Double"));
      stlst8.Columns.Add("CheckA621", Type.GetType("System.Double"));
      stlst8.Columns.Add("LambdaPwDcp", Type.GetType("System.Double"));
      stlst8.Columns.Add("Dcp", Type.GetType("System.Double"));
      stlst8.Columns.Add("Dc", Type.GetType("System.Double"));
      stlst8.Columns.Add("LambdaRw", Type.GetType("System.Double"));
      stlst8.Columns.Add("Rpc", Type.GetType("System.Double"));
      stlst8.Columns.Add("Rpt", Type.GetType("System.Double"));

      var stlst9 = new DataTable("StrengthLimitStateTable9");
      stlst9.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst9.Columns.Add("CheckA622", Type.GetType("System.Double"));
      stlst9.Columns.Add("LambdaW", Type.GetType("System.Double"));
      stlst9.Columns.Add("Dc", Type.GetType("System.Double"));
      stlst9.Columns.Add("LambdaRw", Type.GetType("System.Double"));
      stlst9.Columns.Add("Rpc", Type.GetType("System.Double"));
      stlst9.Columns.Add("Rpt", Type.GetType("System.Double"));
      stlst9.Columns.Add("LambdaPwDc", Type.GetType("System.Double"));

      var stlst10 = new DataTable("StrengthLimitStateTable10");
      stlst10.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst10.Columns.Add("Mnc", Type.GetType("System.Double"));
      stlst10.Columns.Add("LpA6", Type.GetType("System.Double"));
      stlst10.Columns.Add("LrA6", Type.GetType("System.Double"));
      stlst10.Columns.Add("CbMoments", Type.GetType("System.Double"));
      stlst10.Columns.Add("FcrA6", Type.GetType("System.Double"));
      stlst10.Columns.Add("J", Type.GetType("System.Double"));
      stlst10.Columns.Add("RtA6", Type.GetType("System.Double"));
      stlst10.Columns.Add("M1", Type.GetType("System.Double"));
      stlst10.Columns.Add("M2", Type.GetType("System.Double"));

      var stlst11 = new DataTable("StrengthLimitStateTable11");
      stlst11.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst11.Columns.Add("Mnt", Type.GetType("System.Double"));

      var stlst12 = new DataTable("StrengthLimitStateTable12");
      stlst12.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst12.Columns.Add("Vu", Type.GetType("System.Double"));
      stlst12.Columns.Add("PhiVn", Type.GetType("System.Double"));
      stlst12.Columns.Add("VnRatio", Type.GetType("System.Double"));
      stlst12.Columns.Add("DistBetwStiff", Type.GetType("System.Double"));
      stlst12.Columns.Add("D_PA", Type.GetType("System.Double"));
      stlst12.Columns.Add("WebDepth", Type.GetType("System.Double"));
      stlst12.Columns.Add("D0D_Ratio1", Type.GetType("System.Double"));
      stlst12.Columns.Add("D0D_Ratio2", Type.GetType("System.Double"));
      stlst12.Columns.Add("D0D_Ratio1_PA", Type.GetType("System.Double"));
      stlst12.Columns.Add("D0D_Ratio2_PA", Type.GetType("System.Double"));
      stlst12.Columns.Add("WebThick", Type.GetType("System.Double"));
      stlst12.Columns.Add("WebDepthPerThickness", Type.GetType("System.Double"));
      stlst12.Columns.Add("WebDepthPerThickness1", Type.GetType("System.Double"));

      var stlst13 = new DataTable("StrengthLimitStateTable13");
      stlst13.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst13.Columns.Add("Vn", Type.GetType("System.Double"));
      stlst13.Columns.Add("Vp", Type.GetType("System.Double"));
      stlst13.Columns.Add("C", Type.GetType("System.Double"));
      stlst13.Columns.Add("K", Type.GetType("System.Double"));
      stlst13.Columns.Add("PanelProportioned", Type.GetType("System.Double"));
      stlst13.Columns.Add("PanelPropRatio", Type.GetType("System.Double"));

      var stlst14 = new DataTable("StrengthLimitStateTable14");
      stlst14.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst14.Columns.Add("Lb", Type.GetType("System.Double"));
      stlst14.Columns.Add("LbResult", Type.GetType("System.Double"));
      stlst14.Columns.Add("LbCap1", Type.GetType("System.Double"));
      stlst14.Columns.Add("Fl1", Type.GetType("System.Double"));
      stlst14.Columns.Add("Fl2", Type.GetType("System.Double"));
      stlst14.Columns.Add("Fl3", Type.GetType("System.Double"));
      stlst14.Columns.Add("Fyf", Type.GetType("System.Double"));
      stlst14.Columns.Add("FlRatio", Type.GetType("System.Double"));

      var stlst15 = new DataTable("StrengthLimitStateTable15");
      stlst15.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst15.Columns.Add("isBotFlangeEffective", Type.GetType("System.Double"));
      stlst15.Columns.Add("Fvr", Type.GetType("System.Double"));
      stlst15.Columns.Add("fv", Type.GetType("System.Double"));
      stlst15.Columns.Add("FvrRatio", Type.GetType("System.Double"));

      var stlst16 = new DataTable("StrengthLimitStateTable16");
      stlst16.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst16.Columns.Add("isBotFlangeStiff", Type.GetType("System.Double"));
      stlst16.Columns.Add("FncTub", Type.GetType("System.Double"));
      stlst16.Columns.Add("Fcb", Type.GetType("System.Double"));
      stlst16.Columns.Add("Fcv", Type.GetType("System.Double"));

      var stlst17 = new DataTable("StrengthLimitStateTable17");
      stlst17.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst17.Columns.Add("deltaf", Type.GetType("System.Double"));

      // StrengthLimitStateTable17 and StrengthLimitStateTable18 have identical schemas, ID plus
      // deltaf. They are told apart only by table name and by their relations StLSB17 and StLSB18.
      var stlst18 = new DataTable("StrengthLimitStateTable18");
      stlst18.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst18.Columns.Add("deltaf", Type.GetType("System.Double"));

      // Same columns in the same order as ConstructibilityTable13. Likewise, table 20 matches
      // ConstructibilityTable14 and table 16 matches ConstructibilityTable10.
      var stlst19 = new DataTable("StrengthLimitStateTable19");
      stlst19.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst19.Columns.Add("deltap", Type.GetType("System.Double"));
      stlst19.Columns.Add("deltar", Type.GetType("System.Double"));
      stlst19.Columns.Add("e61122_1Result", Type.GetType("System.Double"));
      stlst19.Columns.Add("e61122_2Result", Type.GetType("System.Double"));
      stlst19.Columns.Add("e6112211Result", Type.GetType("System.Double"));
      stlst19.Columns.Add("e6112212Result", Type.GetType("System.Double"));

      var stlst20 = new DataTable("StrengthLimitStateTable20");
      stlst20.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst20.Columns.Add("neqspstiff", Type.GetType("System.Double"));
      stlst20.Columns.Add("k_tub", Type.GetType("System.Double"));
      stlst20.Columns.Add("ks", Type.GetType("System.Double"));

      var stlst21 = new DataTable("StrengthLimitStateTable21");
      stlst21.Columns.Add("ID", Type.GetType("System.Int32"));
      stlst21.Columns.Add("Fnt", Type.GetType("System.Double"));
      stlst21.Columns.Add("Rh", Type.GetType("System.Double"));
      stlst21.Columns.Add("Fyt", Type.GetType("System.Double"));

      // One populator fills the hub, the header and all 21 numbered strength tables, and pt is
      // passed last. Because POIStrengthLS is added afterwards, every hub NodeID it writes must
      // already exist in pt. Every ID written to a numbered table must also exist in the hub, or
      // the later relation adds throw.
      PopulateStrengthLimitStateTables(stls, stlst, stlst1, stlst2, stlst3, stlst4, stlst5, stlst6, stlst7, stlst8, stlst9,
                                      stlst10, stlst11, stlst12, stlst13, stlst14, stlst15, stlst16, stlst17, stlst18,
                                      stlst19, stlst20, stlst21, pt);

      // All strength tables are added before any of their relations, since a relation can only
      // link columns of tables already in m_dataSet.
      m_dataSet.Tables.Add(stls);
      m_dataSet.Tables.Add(stlst);
      m_dataSet.Tables.Add(stlst1);
      m_dataSet.Tables.Add(stlst2);
      m_dataSet.Tables.Add(stlst3);
      m_dataSet.Tables.Add(stlst4);
      m_dataSet.Tables.Add(stlst5);
      m_dataSet.Tables.Add(stlst6);
      m_dataSet.Tables.Add(stlst7);
      m_dataSet.Tables.Add(stlst8);
      m_dataSet.Tables.Add(stlst9);
      m_dataSet.Tables.Add(stlst10);
      m_dataSet.Tables.Add(stlst11);
      m_dataSet.Tables.Add(stlst12);
      m_dataSet.Tables.Add(stlst13);
      m_dataSet.Tables.Add(stlst14);
      m_dataSet.Tables.Add(stlst15);
      m_dataSet.Tables.Add(stlst16);
      m_dataSet.Tables.Add(stlst17);
      m_dataSet.Tables.Add(stlst18);
      m_dataSet.Tables.Add(stlst19);
      m_dataSet.Tables.Add(stlst20);
      m_dataSet.Tables.Add(stlst21);
      // Links the strength hub to POI nodes through a unique constraint on POITable.NodeID and a
      // foreign key on StrengthLimitStateTable.NodeID. For example, with POI nodes 101 and 102,
      // hub rows (ID 1, node 101) and (ID 2, node 101) are valid, but a hub row for node 103 makes
      // this add throw. Deleting a POI row cascades to its hub rows.
      m_dataSet.Relations.Add("POIStrengthLS", m_dataSet.Tables["POITable"].Columns["NodeID"],
        m_dataSet.Tables["StrengthLimitStateTable"].Columns["NodeID"]);
      // From here the hub ID is the parent of every strength child table. Each relation name is
      // distinct, and a report refers to it by this exact string.
      m_dataSet.Relations.Add("StLSBH", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTableHeader"].Columns["ID"]);
      // Every StLSB relation follows one pattern: hub ID as parent, numbered table ID as child. If
      // table 5 holds a row with ID 7 and the hub has no ID 7, the StLSB5 add throws. Deleting hub
      // row 7 cascades to its rows in every numbered table.
      m_dataSet.Relations.Add("StLSB1", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTable1"].Columns["ID"]);
      m_dataSet.Relations.Add("StLSB2", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTable2"].Columns["ID"]);
      m_dataSet.Relations.Add("StLSB3", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTable3"].Columns["ID"]);
      m_dataSet.Relations.Add("StLSB4", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTable4"].Columns["ID"]);
      m_dataSet.Relations.Add("StLSB5", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTable5"].Columns["ID"]);
      m_dataSet.Relations.Add("StLSB6", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTable6"].Columns["ID"]);
      m_dataSet.Relations.Add("StLSB7", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTable7"].Columns["ID"]);
      m_dataSet.Relations.Add("StLSB8", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTable8"].Columns["ID"]);
      m_dataSet.Relations.Add("StLSB9", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTable9"].Columns["ID"]);
      m_dataSet.Relations.Add("StLSB10", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTable10"].Columns["ID"]);
      m_dataSet.Relations.Add("StLSB11", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTable11"].Columns["ID"]);
      m_dataSet.Relations.Add("StLSB12", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTable12"].Columns["ID"]);
      m_dataSet.Relations.Add("StLSB13", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTable13"].Columns["ID"]);
      m_dataSet.Relations.Add("StLSB14", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTable14"].Columns["ID"]);
      m_dataSet.Relations.Add("StLSB15", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTable15"].Columns["ID"]);
      m_dataSet.Relations.Add("StLSB16", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTable16"].Columns["ID"]);
      m_dataSet.Relations.Add("StLSB17", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTable17"].Columns["ID"]);
      m_dataSet.Relations.Add("StLSB18", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTable18"].Columns["ID"]);
      m_dataSet.Relations.Add("StLSB19", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTable19"].Columns["ID"]);
      m_dataSet.Relations.Add("StLSB20", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTable20"].Columns["ID"]);
      // Last strength relation. After this point the cascade chain runs from a POI row through its
      // strength hub rows to every header and numbered strength row.
      m_dataSet.Relations.Add("StLSB21", m_dataSet.Tables["StrengthLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["StrengthLimitStateTable21"].Columns["ID"]);

      //
      // Create service limit state tables and relations.
      //
      var selsm = new DataTable("ServiceLimitStateTable");
      // The service group mirrors the strength layout on a smaller scale: a hub with ID and
      // NodeID, a header, and three numbered tables, all linked by ID.
      selsm.Columns.Add("ID", Type.GetType("System.Int32"));
      selsm.Columns.Add("NodeID", Type.GetType("System.Int32"));

      // The header holds both isNegFlexure and isFlexureNegative as Int32. ServiceLimitStateTable2
      // also has an isFlexureNegative column but types it Double, so the two same-named columns
      // need different value handling.
      var selsmH = new DataTable("ServiceLimitStateTableHeader");
      selsmH.Columns.Add("ID", Type.GetType("System.Int32"));
      selsmH.Columns.Add("CombinationName", Type.GetType("System.String"));
      selsmH.Columns.Add("CombinationTypeName", Type.GetType("System.String"));
      selsmH.Columns.Add("StageName", Type.GetType("System.String"));
      selsmH.Columns.Add("isNegFlexure", Type.GetType("System.Int32"));
      selsmH.Columns.Add("isFlexureNegative", Type.GetType("System.Int32"));

      // The service detail tables use Double for the is*Met and flag-like columns as well as the
      // numeric results. The _PA suffix on is61017Met_PA is kept as its own column next to
      // is61017Met.
      var selsm1 = new DataTable("ServiceLimitStateTable1");
      selsm1.Columns.Add("ID", Type.GetType("System.Int32"));
      selsm1.Columns.Add("slabEffectiveNegative", Type.GetType("System.Double"));
      selsm1.Columns.Add("continuousShearConnectors", Type.GetType("System.Double"));
      selsm1.Columns.Add("is61017Met", Type.GetType("System.Double"));
      selsm1.Columns.Add("FtSlab", Type.GetType("System.Double"));
      selsm1.Columns.Add("Fr2", Type.GetType("System.Double"));
      selsm1.Columns.Add("FtSlabRatio", Type.GetType("System.Double"));
      selsm1.Columns.Add("Fr09", Type.GetType("System.Double"));
      selsm1.Columns.Add("FtSlabRatio1", Type.GetType("System.Double"));
      selsm1.Columns.Add("is61017Met_PA", Type.GetType("System.Double"));

      // Check*Ratio columns sit beside their Check* values, so each check and its ratio are stored
      // as separate Double columns in the same row.
      var selsm2 = new DataTable("ServiceLimitStateTable2");
      selsm2.Columns.Add("ID", Type.GetType("System.Int32"));
      selsm2.Columns.Add("isSectionComposite", Type.GetType("System.Double"));
      selsm2.Columns.Add("isFlexureNegative", Type.GetType("System.Double"));
      selsm2.Columns.Add("is611212Met", Type.GetType("System.Double"));
      selsm2.Columns.Add("FfTop", Type.GetType("System.Double"));
      selsm2.Columns.Add("Check6104221", Type.GetType("System.Double"));
      selsm2.Columns.Add("Check6104221Ratio", Type.GetType("System.Double"));
      selsm2.Columns.Add("FfBottom", Type.GetType("System.Double"));
      selsm2.Columns.Add("FlBottom", Type.GetType("System.Double"));
      selsm2.Columns.Add("Check6104222", Type.GetType("System.Double"));
      selsm2.Columns.Add("Check6104222Ratio", Type.GetType("System.Double"));
      selsm2.Columns.Add("FlTop", Type.GetType("System.Double"));
      selsm2.Columns.Add("Check6104223Top", Type.GetType("System.Double"));
      selsm2.Columns.Add("Check6104223TopRatio", Type.GetType("System.Double"));
      selsm2.Columns.Add("Check6104223Bottom", Type.GetType("System.Double"));
      selsm2.Columns.Add("Check6104223BottomRatio", Type.GetType("System.Double"));
      selsm2.Columns.Add("Fc_6104224", Type.GetType("System.Double"));
      selsm2.Columns.Add("Check6104224", Type.GetType("System.Double"));
      selsm2.Columns.Add("Check6104224Ratio", Type.GetType("System.Double"));

      // Same value columns as StrengthLimitStateTable14 plus LbCap1Result. The extra column sits
      // between LbResult and LbCap1, so positional access differs from the strength table.
      var selsm3 = new DataTable("ServiceLimitStateTable3");
      selsm3.Columns.Add("ID", Type.GetType("System.Int32"));
      selsm3.Columns.Add("Lb", Type.GetType("System.Double"));
      selsm3.Columns.Add("LbResult", Type.GetType("System.Double"));
      selsm3.Columns.Add("LbCap1Result", Type.GetType("System.Double"));
      selsm3.Columns.Add("LbCap1", Type.GetType("System.Double"));
      selsm3.Columns.Add("Fl1", Type.GetType("System.Double"));
      selsm3.Columns.Add("Fl2", Type.GetType("System.Double"));
      selsm3.Columns.Add("Fl3", Type.GetType("System.Double"));
      selsm3.Columns.Add("Fyf", Type.GetType("System.Double"));
      selsm3.Columns.Add("FlRatio", Type.GetType("System.Double"));

      // The service populator receives the hub, header, three detail tables and pt. As in the
      // strength group, it must write hub NodeIDs found in pt and detail IDs found in the hub.
      PopulateServiceLimitStateTables(selsm, selsmH, selsm1, selsm2, selsm3, pt);

      // The service tables are added before their relations, keeping the order the relation adds
      // require.
      m_dataSet.Tables.Add(selsm);
      m_dataSet.Tables.Add(selsmH);
      m_dataSet.Tables.Add(selsm1);
      m_dataSet.Tables.Add(selsm2);
      m_dataSet.Tables.Add(selsm3);
      // The second relation with POITable.NodeID as parent. It reuses the unique constraint on
      // that column, and deleting a POI row now also cascades to its service hub rows.
      m_dataSet.Relations.Add("POIServiceLS", m_dataSet.Tables["POITable"].Columns["NodeID"],
                              m_dataSet.Tables["ServiceLimitStateTable"].Columns["NodeID"]);
      // The service header and the three detail tables are tied to the service hub ID in the same
      // parent-ID to child-ID pattern as the strength relations.
      m_dataSet.Relations.Add("SeLSBH", m_dataSet.Tables["ServiceLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["ServiceLimitStateTableHeader"].Columns["ID"]);
      m_dataSet.Relations.Add("SeLSB1", m_dataSet.Tables["ServiceLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["ServiceLimitStateTable1"].Columns["ID"]);
      m_dataSet.Relations.Add("SeLSB2", m_dataSet.Tables["ServiceLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["ServiceLimitStateTable2"].Columns["ID"]);
      m_dataSet.Relations.Add("SeLSB3", m_dataSet.Tables["ServiceLimitStateTable"].Columns["ID"],
        m_dataSet.Tables["ServiceLimitStateTable3"].Columns["ID"]);

      //
      // Create constructibility tables and relations.
      //
      var constrt0 = new DataTable("ConstructibilityTable");
      // The constructibility group uses a hub, a header and fifteen numbered tables, again joined
      // by ID, with the hub joined to POITable by NodeID.
      constrt0.Columns.Add("ID", Type.GetType("System.Int32"));
      constrt0.Columns.Add("NodeID", Type.GetType("System.Int32"));

      // Besides the combination and stage strings, this header carries its own Equation_* set.
      // Equation_K appears here but not in the strength header, so the two headers are not
      // interchangeable.
      var constrt0H = new DataTable("ConstructibilityTableHeader");
      constrt0H.Columns.Add("ID", Type.GetType("System.Int32"));
      constrt0H.Columns.Add("CombinationName", Type.GetType("System.String"));
      constrt0H.Columns.Add("CombinationTypeName", Type.GetType("System.String"));
      constrt0H.Columns.Add("StageName", Type.GetType("System.String"));
      constrt0H.Columns.Add("isComposite", Type.GetType("System.Int32"));
      constrt0H.Columns.Add("isTopNegStress", Type.GetType("System.Int32"));
      constrt0H.Columns.Add("Equation_Fnc", Type.GetType("System.String"));
      constrt0H.Columns.Add("Equation_FncLocal", Type.GetType("System.String"));
      constrt0H.Columns.Add("Equation_CbStress", Type.GetType("System.String"));
      constrt0H.Columns.Add("Equation_CbF1", Type.GetType("System.String"));
      constrt0H.Columns.Add("Equation_C", Type.GetType("System.String"));
      constrt0H.Columns.Add("Equation_K", Type.GetType("System.String"));
      constrt0H.Columns.Add("Equation_Fcb", Type.GetType("System.String"));
      constrt0H.Columns.Add("Equation_Fcv", Type.GetType("System.String"));
      constrt0H.Columns.Add("Equation_KTub", Type.GetType("System.String"));
      constrt0H.Columns.Add("isFlexureNegative", Type.GetType("System.Int32"));
      constrt0H.Columns.Add("isBotFlangeStiff", Type.GetType("System.Double"));

      // Paired value and ratio columns, such as PhivFnc and PhivFncRatio, are stored side by side
      // in each row.
      var constrt1 = new DataTable("ConstructibilityTable1");
      constrt1.Columns.Add("ID", Type.GetType("System.Int32"));
      constrt1.Columns.Add("Fbu1", Type.GetType("System.Double"));
      constrt1.Columns.Add("Fbu2", Type.GetType("System.Double"));
      constrt1.Columns.Add("Fl1", Type.GetType("System.Double"));
      constrt1.Columns.Add("FlNomYieldCompr", Type.GetType("System.Double"));
      constrt1.Columns.Add("FlNomYieldComprRatio", Type.GetType("System.Double"));
      constrt1.Columns.Add("PhivFncLocal", Type.GetType("System.Double"));
      constrt1.Columns.Add("PhivFncLocalRatio", Type.GetType("System.Double"));
      constrt1.Columns.Add("PhivFnc", Type.GetType("System.Double"));
      constrt1.Columns.Add("PhivFncRatio", Type.GetType("System.Double"));
      constrt1.Columns.Add("WebBendBuckling", Type.GetType("System.Double"));
      constrt1.Columns.Add("WebBendBucklingRatio", Type.GetType("System.Double"));

      // Matches StrengthLimitStateTable5 in names and types, but IsPrismaticSection is the last
      // column here, after MinPanelFnc and MinPanelLoc.
      var constrt2 = new DataTable("ConstructibilityTable2");
      constrt2.Columns.Add("ID", Type.GetType("System.Int32"));
      constrt2.Columns.Add("FncLocal", Type.GetType("System.Double"));
      constrt2.Columns.Add("Fnc", Type.GetType("System.Double"));
      constrt2.Columns.Add("Lp", Type.GetType("System.Double"));
      constrt2.Columns.Add("Lr", Type.GetType("System.Double"));
      constrt2.Columns.Add("CbStress", Type.GetType("System.Double"));
      constrt2.Columns.Add("Fcr", Type.GetType("System.Double"));
      constrt2.Columns.Add("Rt", Type.GetType("System.Double"));
      constrt2.Columns.Add("CbF1", Type.GetType("System.Double"));
      constrt2.Columns.Add("CbF2", Type.GetType("System.Double"));
      constrt2.Columns.Add("LambdaF", Type.GetType("System.Double"));
      constrt2.Columns.Add("LambdaPF", Type.GetType("System.Double"));
      constrt2.Columns.Add("LambdaRF", Type.GetType("System.Double"));
      constrt2.Columns.Add("Lb", Type.GetType("System.Double"));
      constrt2.Columns.Add("LbResult", Type.GetType("System.Double"));
      constrt2.Columns.Add("CheckD641a", Type.GetType("System.Double"));
      constrt2.Columns.Add("CheckD641b", Type.GetType("System.Double"));
      constrt2.Columns.Add("CbF0", Type.GetType("System.Double"));
      constrt2.Columns.Add("CbFmid", Type.GetType("System.Double"));
      constrt2.Columns.Add("MinPanelFnc", Type.GetType("System.Double"));
      constrt2.Columns.Add("MinPanelLoc", Type.GetType("System.Double"));
      constrt2.Columns.Add("IsPrismaticSection", Type.GetType("System.String"));

      var constrt3 = new DataTable("ConstructibilityTable3");
      constrt3.Columns.Add("ID", Type.GetType("System.Int32"));
      constrt3.Columns.Add("Fbu3", Type.GetType("System.Double"));
      constrt3.Columns.Add("Fl2", Type.GetType("System.Double"));
      constrt3.Columns.Add("FlNomYieldTens", Type.GetType("System.Double"));
      constrt3.Columns.Add("FlNomYieldTensRatio", Type.GetType("System.Double"));

      var constrt4 = new DataTable("ConstructibilityTable4");
      constrt4.Columns.Add("ID", Type.GetType("System.Int32"));
      constrt4.Columns.Add("Fbu1", Type.GetType("System.Double"));
      constrt4.Columns.Add("FlNomYieldCT", Type.GetType("System.Double"));
      constrt4.Columns.Add("FlNomYieldCTRatio", Type.GetType("System.Double"));
      constrt4.Columns.Add("WebBendBuckling", Type.GetType("System.Double"));
      constrt4.Columns.Add("WebBendBucklingRatio", Type.GetType("System.Double"));

      var constrt5 = new DataTable("ConstructibilityTable5");
      constrt5.Columns.Add("ID", Type.GetType("System.Int32"));
      constrt5.Columns.Add("FtSlab", Type.GetType("System.Double"));
      constrt5.Columns.Add("Fr09", Type.GetType("System.Double"));
      constrt5.Columns.Add("Check610324", Type.GetType("System.Double"));
      constrt5.Columns.Add("is61017Met", Type.GetType("System.Double"));

      // Unlike the shear resistance tables below, this table keeps the web depth column as D and
      // the stiffener spacing as distBetwStiff, so column names for similar values differ between
      // groups.
      var constrt6 = new DataTable("ConstructibilityTable6");
      constrt6.Columns.Add("ID", Type.GetType("System.Int32"));
      constrt6.Columns.Add("Vu", Type.GetType("System.Double"));
      constrt6.Columns.Add("PhivVcr", Type.GetType("System.Double"));
      constrt6.Columns.Add("PhivVcrRatio", Type.GetType("System.Double"));
      constrt6.Columns.Add("distBetwStiff", Type.GetType("System.Double"));
      constrt6.Columns.Add("D", Type.GetType("System.Double"));
      constrt6.Columns.Add("D0D_Ratio1", Type.GetType("System.Double"));
      constrt6.Columns.Add("D0D_Ratio2", Type.GetType("System.Double"));
      constrt6.Columns.Add("Vn", Type.GetType("System.Double"));
      constrt6.Columns.Add("Vp", Type.GetType("System.Double"));
      constrt6.Columns.Add("C", Type.GetType("System.Double"));
      constrt6.Columns.Add("K", Type.GetType("System.Double"));

      // Same value columns as StrengthLimitStateTable14, but the three Fl columns are named Fl_1,
      // Fl_2 and Fl_3 instead of Fl1, Fl2 and Fl3. Name-based access must use the spelling of the
      // table being read.
      var constrt7 = new DataTable("ConstructibilityTable7");
      constrt7.Columns.Add("ID", Type.GetType("System.Int32"));
      constrt7.Columns.Add("Lb", Type.GetType("System.Double"));
      constrt7.Columns.Add("LbResult", Type.GetType("System.Double"));
      constrt7.Columns.Add("LbCap1", Type.GetType("System.Double"));
      constrt7.Columns.Add("Fl_1", Type.GetType("System.Double"));
      constrt7.Columns.Add("Fl_2", Type.GetType("System.Double"));
      constrt7.Columns.Add("Fl_3", Type.GetType("System.Double"));
      constrt7.Columns.Add("Fyf", Type.GetType("System.Double"));
      constrt7.Columns.Add("FlRatio", Type.GetType("System.Double"));

      var constrt8 = new DataTable("ConstructibilityTable8");
      constrt8.Columns.Add("ID", Type.GetType("System.Int32"));
      constrt8.Columns.Add("Fbu3", Type.GetType("System.Double"));
      constrt8.Columns.Add("PhiRhFytDelta", Type.GetType("System.Double"));
      constrt8.Columns.Add("PhiRhFytDeltaRatio", Type.GetType("System.Double"));
      constrt8.Columns.Add("Delta", Type.GetType("System.Double"));
      constrt8.Columns.Add("fv", Type.GetType("System.Double"));

      var constrt9 = new DataTable("ConstructibilityTable9");
      constrt9.Columns.Add("ID", Type.GetType("System.Int32"));
      constrt9.Columns.Add("Fbu1", Type.GetType("System.Double"));
      constrt9.Columns.Add("PhiFnc", Type.GetType("System.Double"));
      constrt9.Columns.Add("PhiFncRatio", Type.GetType("System.Double"));
      constrt9.Columns.Add("PhiFcrw", Type.GetType("System.Double"));
      constrt9.Columns.Add("PhiFcrwRatio", Type.GetType("System.Double"));

      var constrt10 = new DataTable("ConstructibilityTable10");
      constrt10.Columns.Add("ID", Type.GetType("System.Int32"));
      constrt10.Columns.Add("isBotFlangeStiff", Type.GetType("System.Double"));
      constrt10.Columns.Add("FncTub", Type.GetType("System.Double"));
      constrt10.Columns.Add("Fcb", Type.GetType("System.Double"));
      constrt10.Columns.Add("Fcv", Type.GetType("System.Double"));

      // ConstructibilityTable11 and ConstructibilityTable12 share the single-value schema ID plus
      // deltaf. They are distinguished only by table name and by relations ConstrB11 and
      // ConstrB12.
      var constrt11 = new DataTable("ConstructibilityTable11");
      constrt11.Columns.Add("ID", Type.GetType("System.Int32"));
      constrt11.Columns.Add("deltaf", Type.GetType("System.Double"));

      var constrt12 = new DataTable("ConstructibilityTable12");
      constrt12.Columns.Add("ID", Type.GetType("System.Int32"));
      constrt12.Columns.Add("deltaf", Type.GetType("System.Double"));

      var constrt13 = new DataTable("ConstructibilityTable13");
      constrt13.Columns.Add("ID", Type.GetType("System.Int32"));
      constrt13.Columns.Add("deltap", Type.GetType("System.Double"));
      constrt13.Columns.Add("deltar", Type.GetType("System.Double"));
      constrt13.Columns.Add("e61122_1Result", Type.GetType("System.Double"));
      constrt13.Columns.Add("e61122_2Result", Type.GetType("System.Double"));
      constrt13.Columns.Add("e6112211Result", Type.GetType("System.Double"));
      constrt13.Columns.Add("e6112212Result", Type.GetType("System.Double"));

      var constrt14 = new DataTable("ConstructibilityTable14");
      constrt14.Columns.Add("ID", Type.GetType("System.Int32"));
      constrt14.Columns.Add("neqspstiff", Type.GetType("System.Double"));
      constrt14.Columns.Add("k_tub", Type.GetType("System.Double"));
      constrt14.Columns.Add("ks", Type.GetType("System.Double"));

      // ConstructibilityTable15 has no strength-group counterpart; its ratio column fcwRatio sits
      // last after the values it accompanies.
      var constrt15 = new DataTable("ConstructibilityTable15");
      constrt15.Columns.Add("ID", Type.GetType("System.Int32"));
      constrt15.Columns.Add("fcw", Type.GetType("System.Double"));
      constrt15.Columns.Add("E", Type.GetType("System.Double"));
      constrt15.Columns.Add("Dc", Type.GetType("System.Double"));
      constrt15.Columns.Add("tw", Type.GetType("System.Double"));
      constrt15.Columns.Add("gammaw", Type.GetType("System.Double"));
      constrt15.Columns.Add("fcwRatio", Type.GetType("System.Double"));

      // One populator fills all seventeen constructibility tables from pt. The ID and NodeID rules
      // enforced by the relations below apply to everything it writes.
      PopulateConstructibilityTables(constrt0, constrt0H, constrt1, constrt2, constrt3, constrt4, constrt5, constrt6, constrt7,
                                      constrt8, constrt9, constrt10, constrt11, constrt12, constrt13, constrt14, constrt15, pt);

      // Added as a block before the relations, for the same ordering reason as the strength and
      // service groups.
      m_dataSet.Tables.Add(constrt0);
      m_dataSet.Tables.Add(constrt0H);
      m_dataSet.Tables.Add(constrt1);
      m_dataSet.Tables.Add(constrt2);
      m_dataSet.Tables.Add(constrt3);
      m_dataSet.Tables.Add(constrt4);
      m_dataSet.Tables.Add(constrt5);
      m_dataSet.Tables.Add(constrt6);
      m_dataSet.Tables.Add(constrt7);
      m_dataSet.Tables.Add(constrt8);
      m_dataSet.Tables.Add(constrt9);
      m_dataSet.Tables.Add(constrt10);
      m_dataSet.Tables.Add(constrt11);
      m_dataSet.Tables.Add(constrt12);
      m_dataSet.Tables.Add(constrt13);
      m_dataSet.Tables.Add(constrt14);
      m_dataSet.Tables.Add(constrt15);
      // The third relation with POITable.NodeID as parent; POI deletions also cascade into
      // constructibility hub rows.
      m_dataSet.Relations.Add("POIConstructibility", m_dataSet.Tables["POITable"].Columns["NodeID"],
                              m_dataSet.Tables["ConstructibilityTable"].Columns["NodeID"]);
      // The header and each numbered constructibility table are children of the hub ID. An ID
      // written to any of them without a matching hub row makes the corresponding ConstrB add
      // throw.
      m_dataSet.Relations.Add("ConstrBH", m_dataSet.Tables["ConstructibilityTable"].Columns["ID"],
        m_dataSet.Tables["ConstructibilityTableHeader"].Columns["ID"]);
      m_dataSet.Relations.Add("ConstrB1", m_dataSet.Tables["ConstructibilityTable"].Columns["ID"],
        m_dataSet.Tables["ConstructibilityTable1"].Columns["ID"]);
      m_dataSet.Relations.Add("ConstrB2", m_dataSet.Tables["ConstructibilityTable"].Columns["ID"],
        m_dataSet.Tables["ConstructibilityTable2"].Columns["ID"]);
      m_dataSet.Relations.Add("ConstrB3", m_dataSet.Tables["ConstructibilityTable"].Columns["ID"],
        m_dataSet.Tables["ConstructibilityTable3"].Columns["ID"]);
      m_dataSet.Relations.Add("ConstrB4", m_dataSet.Tables["ConstructibilityTable"].Columns["ID"],
        m_dataSet.Tables["ConstructibilityTable4"].Columns["ID"]);
      m_dataSet.Relations.Add("ConstrB5", m_dataSet.Tables["ConstructibilityTable"].Columns["ID"],
        m_dataSet.Tables["ConstructibilityTable5"].Columns["ID"]);
      m_dataSet.Relations.Add("ConstrB6", m_dataSet.Tables["ConstructibilityTable"].Columns["ID"],
        m_dataSet.Tables["ConstructibilityTable6"].Columns["ID"]);
      m_dataSet.Relations.Add("ConstrB7", m_dataSet.Tables["ConstructibilityTable"].Columns["ID"],
        m_dataSet.Tables["ConstructibilityTable7"].Columns["ID"]);
      m_dataSet.Relations.Add("ConstrB8", m_dataSet.Tables["ConstructibilityTable"].Columns["ID"],
        m_dataSet.Tables["ConstructibilityTable8"].Columns["ID"]);
      m_dataSet.Relations.Add("ConstrB9", m_dataSet.Tables["ConstructibilityTable"].Columns["ID"],
        m_dataSet.Tables["ConstructibilityTable9"].Columns["ID"]);
      m_dataSet.Relations.Add("ConstrB10", m_dataSet.Tables["ConstructibilityTable"].Columns["ID"],
        m_dataSet.Tables["ConstructibilityTable10"].Columns["ID"]);
      m_dataSet.Relations.Add("ConstrB11", m_dataSet.Tables["ConstructibilityTable"].Columns["ID"],
        m_dataSet.Tables["ConstructibilityTable11"].Columns["ID"]);
      m_dataSet.Relations.Add("ConstrB12", m_dataSet.Tables["ConstructibilityTable"].Columns["ID"],
        m_dataSet.Tables["ConstructibilityTable12"].Columns["ID"]);
      m_dataSet.Relations.Add("ConstrB13", m_dataSet.Tables["ConstructibilityTable"].Columns["ID"],
        m_dataSet.Tables["ConstructibilityTable13"].Columns["ID"]);
      m_dataSet.Relations.Add("ConstrB14", m_dataSet.Tables["ConstructibilityTable"].Columns["ID"],
        m_dataSet.Tables["ConstructibilityTable14"].Columns["ID"]);
      // Last constructibility relation, completing the cascade from a POI row to its
      // constructibility hub rows and all their child rows.
      m_dataSet.Relations.Add("ConstrB15", m_dataSet.Tables["ConstructibilityTable"].Columns["ID"],
        m_dataSet.Tables["ConstructibilityTable15"].Columns["ID"]);

      //
      // Create C&S proportion limits table.
      //
      var cspl0 = new DataTable("CSProprtionLimitsTable");
      // This group is one flat table with no hub or header, and it is spelled
      // "CSProprtionLimitsTable". The relation below and every lookup use that exact spelling. Its
      // ID column is not the parent of any relation, so only NodeID is constrained.
      cspl0.Columns.Add("ID", Type.GetType("System.Int32"));
      cspl0.Columns.Add("NodeID", Type.GetType("System.Int32"));
      cspl0.Columns.Add("WebDepth", Type.GetType("System.Double"));
      cspl0.Columns.Add("WebThick", Type.GetType("System.Double"));
      cspl0.Columns.Add("WebDepthPerThicknessRatio1", Type.GetType("System.Double"));
      cspl0.Columns.Add("WebDepthPerThicknessRatio2", Type.GetType("System.Double"));
      cspl0.Columns.Add("FlangeProportions1CRatio", Type.GetType("System.Double"));
      cspl0.Columns.Add("FlangeProportions2CRatio", Type.GetType("System.Double"));
      cspl0.Columns.Add("FlangeProportions3CRatio", Type.GetType("System.Double"));
      cspl0.Columns.Add("FlangeProportions4CRatio", Type.GetType("System.Double"));
      cspl0.Columns.Add("FlangeProportions1TRatio", Type.GetType("System.Double"));
      cspl0.Columns.Add("FlangeProportions2TRatio", Type.GetType("System.Double"));
      cspl0.Columns.Add("FlangeProportions3TRatio", Type.GetType("System.Double"));
      cspl0.Columns.Add("BFC", Type.GetType("System.Double"));
      cspl0.Columns.Add("BFT", Type.GetType("System.Double"));
      cspl0.Columns.Add("TFC", Type.GetType("System.Double"));
      cspl0.Columns.Add("TFT", Type.GetType("System.Double"));
      cspl0.Columns.Add("IYC", Type.GetType("System.Double"));
      cspl0.Columns.Add("IYT", Type.GetType("System.Double"));
      cspl0.Columns.Add("WebSlope", Type.GetType("System.Double"));
      cspl0.Columns.Add("WebSlopeRatio", Type.GetType("System.Double"));
      cspl0.Columns.Add("isFlexureNegative", Type.GetType("System.Int32"));

      // Filled from pt. Each NodeID it writes must be present in the POI table for the
      // POICSPropLim relation to be added.
      PopulateCSProprtionLimitsTables(cspl0, pt);

      m_dataSet.Tables.Add(cspl0);
      // Several rows may share a NodeID here, since this side of the relation is the child.
      m_dataSet.Relations.Add("POICSPropLim", m_dataSet.Tables["POITable"].Columns["NodeID"],
                              m_dataSet.Tables["CSProprtionLimitsTable"].Columns["NodeID"]);

      //
      // Create shear resistance tables.
      //
      var shrrest0 = new DataTable("ShearResistanceTable");
      // The shear resistance group has the hub-and-header layout again, with four numbered tables
      // keyed by the hub ID.
      shrrest0.Columns.Add("ID", Type.GetType("System.Int32"));
      shrrest0.Columns.Add("NodeID", Type.GetType("System.Int32"));

      var shrrest0H = new DataTable("ShearResistanceTableHeader");
      shrrest0H.Columns.Add("ID", Type.GetType("System.Int32"));
      shrrest0H.Columns.Add("CombinationName", Type.GetType("System.String"));
      shrrest0H.Columns.Add("CombinationTypeName", Type.GetType("System.String"));
      shrrest0H.Columns.Add("StageName", Type.GetType("System.String"));
      shrrest0H.Columns.Add("Equation_C", Type.GetType("System.String"));

      // ShearResistanceTable1 holds the demand and capacity side by side; the stiffener spacing
      // and web depth appear only in tables 2 to 4.
      var shrrest1 = new DataTable("ShearResistanceTable1");
      shrrest1.Columns.Add("ID", Type.GetType("System.Int32"));
      shrrest1.Columns.Add("Vu", Type.GetType("System.Double"));
      shrrest1.Columns.Add("VnPhiV", Type.GetType("System.Double"));
      shrrest1.Columns.Add("Check_6_10_9_1", Type.GetType("System.Double"));

      // Tables 2, 3 and 4 share the d0, D, Vn, Vp, C and K columns but differ in the rest. Table 3
      // adds the panel columns, and table 4 drops D0D_Ratio2. Their column orders are not the
      // same.
      var shrrest2 = new DataTable("ShearResistanceTable2");
      shrrest2.Columns.Add("ID", Type.GetType("System.Int32"));
      shrrest2.Columns.Add("d0", Type.GetType("System.Double"));
      shrrest2.Columns.Add("D", Type.GetType("System.Double"));
      shrrest2.Columns.Add("D0D_Ratio1", Type.GetType("System.Double"));
      shrrest2.Columns.Add("D0D_Ratio2", Type.GetType("System.Double"));
      shrrest2.Columns.Add("K", Type.GetType("System.Double"));
      shrrest2.Columns.Add("Vn", Type.GetType("System.Double"));
      shrrest2.Columns.Add("Vp", Type.GetType("System.Double"));
      shrrest2.Columns.Add("C", Type.GetType("System.Double"));

      var shrrest3 = new DataTable("ShearResistanceTable3");
      shrrest3.Columns.Add("ID", Type.GetType("System.Int32"));
      shrrest3.Columns.Add("d0", Type.GetType("System.Double"));
      shrrest3.Columns.Add("D", Type.GetType("System.Double"));
      shrrest3.Columns.Add("D0D_Ratio1", Type.GetType("System.Double"));
      shrrest3.Columns.Add("D0D_Ratio2", Type.GetType("System.Double"));
      shrrest3.Columns.Add("PanelProportioned", Type.GetType("System.Double"));
      shrrest3.Columns.Add("PanelProportionedRatio", Type.GetType("System.Double"));
      shrrest3.Columns.Add("Vn", Type.GetType("System.Double"));
      shrrest3.Columns.Add("Vp", Type.GetType("System.Double"));
      shrrest3.Columns.Add("C", Type.GetType("System.Double"));
      shrrest3.Columns.Add("K", Type.GetType("System.Double"));

      var shrrest4 = new DataTable("ShearResistanceTable4");
      shrrest4.Columns.Add("ID", Type.GetType("System.Int32"));
      shrrest4.Columns.Add("d0", Type.GetType("System.Double"));
      shrrest4.Columns.Add("D", Type.GetType("System.Double"));
      shrrest4.Columns.Add("D0D_Ratio1", Type.GetType("System.Double"));
      shrrest4.Columns.Add("Vn", Type.GetType("System.Double"));
      shrrest4.Columns.Add("Vp", Type.GetType("System.Double"));
      shrrest4.Columns.Add("C", Type.GetType("System.Double"));
      shrrest4.Columns.Add("K", Type.GetType("System.Double"));

      // All six shear resistance tables are filled in one call with pt. Hub NodeIDs must be found
      // in pt and child IDs in the hub.
      PopulateShearResistanceTables(shrrest0, shrrest0H, shrrest1, shrrest2, shrrest3, shrrest4, pt);

      m_dataSet.Tables.Add(shrrest0);
      m_dataSet.Tables.Add(shrrest0H);
      m_dataSet.Tables.Add(shrrest1);
      m_dataSet.Tables.Add(shrrest2);
      m_dataSet.Tables.Add(shrrest3);
      m_dataSet.Tables.Add(shrrest4);
      // POI-to-hub link for shear resistance, reusing the unique constraint on POITable.NodeID.
      m_dataSet.Relations.Add("POIShearRes", m_dataSet.Tables["POITable"].Columns["NodeID"],
        m_dataSet.Tables["ShearResistanceTable"].Columns["NodeID"]);
      // The header and the four numbered shear tables hang off the shear hub ID. Deleting a hub
      // row cascades to each of them.
      m_dataSet.Relations.Add("ShrResBH", m_dataSet.Tables["ShearResistanceTable"].Columns["ID"],
        m_dataSet.Tables["ShearResistanceTableHeader"].Columns["ID"]);
      m_dataSet.Relations.Add("ShrResB1", m_dataSet.Tables["ShearResistanceTable"].Columns["ID"],
        m_dataSet.Tables["ShearResistanceTable1"].Columns["ID"]);
      m_dataSet.Relations.Add("ShrResB2", m_dataSet.Tables["ShearResistanceTable"].Columns["ID"],
        m_dataSet.Tables["ShearResistanceTable2"].Columns["ID"]);
      m_dataSet.Relations.Add("ShrResB3", m_dataSet.Tables["ShearResistanceTable"].Columns["ID"],
        m_dataSet.Tables["ShearResistanceTable3"].Columns["ID"]);
      m_dataSet.Relations.Add("ShrResB4", m_dataSet.Tables["ShearResistanceTable"].Columns["ID"],
        m_dataSet.Tables["ShearResistanceTable4"].Columns["ID"]);

      //
      // Create detailed intermediate values table.
      //
      var detres0 = new DataTable("DetailedIntermediateResTable");
      // A single flat table keyed by NodeID. It stores combination name and type as strings rather
      // than a CombinationID, so it does not depend on the load combination tables.
      detres0.Columns.Add("ID", Type.GetType("System.Int32"));
      detres0.Columns.Add("NodeID", Type.GetType("System.Int32"));
      detres0.Columns.Add("CombinationName", Type.GetType("System.String"));
      detres0.Columns.Add("CombinationTypeName", Type.GetType("System.String"));
      detres0.Columns.Add("Rh", Type.GetType("System.Double"));
      detres0.Columns.Add("Rb", Type.GetType("System.Double"));
      detres0.Columns.Add("Dc", Type.GetType("System.Double"));
      detres0.Columns.Add("Dcp", Type.GetType("System.Double"));
      detres0.Columns.Add("Fl", Type.GetType("System.Double"));
      detres0.Columns.Add("Fbu", Type.GetType("System.Double"));
      detres0.Columns.Add("Mu", Type.GetType("System.Double"));
      detres0.Columns.Add("My", Type.GetType("System.Double"));
      detres0.Columns.Add("Mp", Type.GetType("System.Double"));
      detres0.Columns.Add("FlexureType", Type.GetType("System.String"));

      // Filled from pt; the table is added and related only after this returns.
      PopulateDetailedIntermediateValuesTables(detres0, pt);

      m_dataSet.Tables.Add(detres0);
      // Its NodeID must match POI nodes; ID is not used as a relation key.
      m_dataSet.Relations.Add("POIDetIntRes", m_dataSet.Tables["POITable"].Columns["NodeID"],
        m_dataSet.Tables["DetailedIntermediateResTable"].Columns["NodeID"]);

      //
      // Create moments and stresses table.
      //
      var factRes0 = new DataTable("MomentsAndStressesTable");
      // Flat table with one row per ID and a NodeID child key. The column blocks follow a fixed
      // pattern: eight factors, then moment and force components, each split into the same eight
      // load cases, then stress columns.
      factRes0.Columns.Add("ID", Type.GetType("System.Int32"));
      factRes0.Columns.Add("NodeID", Type.GetType("System.Int32"));
      factRes0.Columns.Add("CombinationName", Type.GetType("System.String"));
      factRes0.Columns.Add("CombinationTypeName", Type.GetType("System.String"));
      factRes0.Columns.Add("FactorDC1", Type.GetType("System.Double"));
      factRes0.Columns.Add("FactorDC2", Type.GetType("System.Double"));
      factRes0.Columns.Add("FactorDW", Type.GetType("System.Double"));
      factRes0.Columns.Add("FactorTmp", Type.GetType("System.Double"));
      factRes0.Columns.Add("FactorWnd", Type.GetType("System.Double"));
      factRes0.Columns.Add("FactorPed", Type.GetType("System.Double"));
      factRes0.Columns.Add("FactorLLIp", Type.GetType("System.Double"));
      factRes0.Columns.Add("FactorLLIn", Type.GetType("System.Double"));
      factRes0.Columns.Add("MxDC1", Type.GetType("System.Double"));
      factRes0.Columns.Add("MxDC2", Type.GetType("System.Double"));
      factRes0.Columns.Add("MxDW", Type.GetType("System.Double"));
      factRes0.Columns.Add("MxTmp", Type.GetType("System.Double"));
      factRes0.Columns.Add("MxWnd", Type.GetType("System.Double"));
      factRes0.Columns.Add("MxPed", Type.GetType("System.Double"));
      factRes0.Columns.Add("MxLLIp", Type.GetType("System.Double"));
      factRes0.Columns.Add("MxLLIm", Type.GetType("System.Double"));
      factRes0.Columns.Add("MyDC1", Type.GetType("System.Double"));
      factRes0.Columns.Add("MyDC2", Type.GetType("System.Double"));
      factRes0.Columns.Add("MyDW", Type.GetType("System.Double"));
      factRes0.Columns.Add("MyTmp", Type.GetType("System.Double"));
      factRes0.Columns.Add("MyWnd", Type.GetType("System.Double"));
      factRes0.Columns.Add("MyPed", Type.GetType("System.Double"));
      factRes0.Columns.Add("MyLLIp", Type.GetType("System.Double"));
      factRes0.Columns.Add("MyLLIm", Type.GetType("System.Double"));
      factRes0.Columns.Add("MzDC1", Type.GetType("System.Double"));
      factRes0.Columns.Add("MzDC2", Type.GetType("System.Double"));
      factRes0.Columns.Add("MzDW", Type.GetType("System.Double"));
      factRes0.Columns.Add("MzTmp", Type.GetType("System.Double"));
      factRes0.Columns.Add("MzWnd", Type.GetType("System.Double"));
      factRes0.Columns.Add("MzPed", Type.GetType("System.Double"));
      factRes0.Columns.Add("MzLLIp", Type.GetType("System.Double"));
      factRes0.Columns.Add("MzLLIm", Type.GetType("System.Double"));
      factRes0.Columns.Add("FxDC1", Type.GetType("System.Double"));
      factRes0.Columns.Add("FxDC2", Type.GetType("System.Double"));
      factRes0.Columns.Add("FxDW", Type.GetType("System.Double"));
      factRes0.Columns.Add("FxTmp", Type.GetType("System.Double"));
      factRes0.Columns.Add("FxWnd", Type.GetType("System.Double"));
      factRes0.Columns.Add("FxPed", Type.GetType("System.Double"));
      factRes0.Columns.Add("FxLLIp", Type.GetType("System.Double"));
      factRes0.Columns.Add("FxLLIm", Type.GetType("System.Double"));
      factRes0.Columns.Add("FyDC1", Type.GetType("System.Double"));
      factRes0.Columns.Add("FyDC2", Type.GetType("System.Double"));
      factRes0.Columns.Add("FyDW", Type.GetType("System.Double"));
      factRes0.Columns.Add("FyTmp", Type.GetType("System.Double"));
      factRes0.Columns.Add("FyWnd", Type.GetType("System.Double"));
      factRes0.Columns.Add("FyPed", Type.GetType("System.Double"));
      factRes0.Columns.Add("FyLLIp", Type.GetType("System.Double"));
      factRes0.Columns.Add("FyLLIm", Type.GetType("System.Double"));
      factRes0.Columns.Add("FzDC1", Type.GetType("System.Double"));
      factRes0.Columns.Add("FzDC2", Type.GetType("System.Double"));
      factRes0.Columns.Add("FzDW", Type.GetType("System.Double"));
      factRes0.Columns.Add("FzTmp", Type.GetType("System.Double"));
      factRes0.Columns.Add("FzWnd", Type.GetType("System.Double"));
      factRes0.Columns.Add("FzPed", Type.GetType("System.Double"));
      factRes0.Columns.Add("FzLLIp", Type.GetType("System.Double"));
      factRes0.Columns.Add("FzLLIm", Type.GetType("System.Double"));
      factRes0.Columns.Add("FTp", Type.GetType("System.Double"));
      factRes0.Columns.Add("FTm", Type.GetType("System.Double"));
      factRes0.Columns.Add("FBp", Type.GetType("System.Double"));
      factRes0.Columns.Add("FBm", Type.GetType("System.Double"));
      factRes0.Columns.Add("FTs", Type.GetType("System.Double"));

      // Filled from pt; it is the only source of these factor, moment, force and stress rows.
      PopulateMomentsAndStressesTables(factRes0, pt);

      m_dataSet.Tables.Add(factRes0);
      // POITable.NodeID is the parent, so moment and stress rows are removed with their POI row
      // and must reference existing POI nodes.
      m_dataSet.Relations.Add("POIFactMomentStress", m_dataSet.Tables["POITable"].Columns["NodeID"],
        m_dataSet.Tables["MomentsAndStressesTable"].Columns["NodeID"]);

      //
      // Create section properties table.
      //
      var sectProp = new DataTable("SectionPropertiesTable");
      // Flat table keyed by NodeID, with combination strings like the other flat tables and Double
      // property columns.
      sectProp.Columns.Add("ID", Type.GetType("System.Int32"));
      sectProp.Columns.Add("NodeID", Type.GetType("System.Int32"));
      sectProp.Columns.Add("CombinationName", Type.GetType("System.String"));
      sectProp.Columns.Add("CombinationTypeName", Type.GetType("System.String"));
      sectProp.Columns.Add("EffSlabWidth", Type.GetType("System.Double"));
      sectProp.Columns.Add("ModularRatio", Type.GetType("System.Double"));
      sectProp.Columns.Add("SectArea", Type.GetType("System.Double"));
      sectProp.Columns.Add("SectHeight", Type.GetType("System.Double"));
      sectProp.Columns.Add("ISect", Type.GetType("System.Double"));
      sectProp.Columns.Add("YBottom", Type.GetType("System.Double"));
      sectProp.Columns.Add("YTop", Type.GetType("System.Double"));
      sectProp.Columns.Add("SSteelTop", Type.GetType("System.Double"));
      sectProp.Columns.Add("SSteelBottom", Type.GetType("System.Double"));
      sectProp.Columns.Add("ISectYY", Type.GetType("System.Double"));
      sectProp.Columns.Add("SyTop", Type.GetType("System.Double"));
      sectProp.Columns.Add("SyBottom", Type.GetType("System.Double"));
      sectProp.Columns.Add("IyFlangeTop", Type.GetType("System.Double"));
      sectProp.Columns.Add("IyFlangeBottom", Type.GetType("System.Double"));
      sectProp.Columns.Add("ISectN", Type.GetType("System.Double"));
      sectProp.Columns.Add("YBottomN", Type.GetType("System.Double"));
      sectProp.Columns.Add("YTopN", Type.GetType("System.Double"));
      sectProp.Columns.Add("SSteelTopN", Type.GetType("System.Double"));
      sectProp.Columns.Add("SSteelBottomN", Type.GetType("System.Double"));
      sectProp.Columns.Add("SSteelTopConcN", Type.GetType("System.Double"));
      sectProp.Columns.Add("ISect3N", Type.GetType("System.Double"));
      sectProp.Columns.Add("YBottom3N", Type.GetType("System.Double"));
      sectProp.Columns.Add("YTop3N", Type.GetType("System.Double"));
      sectProp.Columns.Add("SSteelTop3N", Type.GetType("System.Double"));
      sectProp.Columns.Add("SSteelBottom3N", Type.GetType("System.Double"));
      sectProp.Columns.Add("SSteelTopConc3N", Type.GetType("System.Double"));
      sectProp.Columns.Add("ISectLRN", Type.GetType("System.Double"));
      sectProp.Columns.Add("YBottomLRN", Type.GetType("System.Double"));
      sectProp.Columns.Add("YTopLRN", Type.GetType("System.Double"));
      sectProp.Columns.Add("SSteelTopLRN", Type.GetType("System.Double"));
      sectProp.Columns.Add("SSteelBottomLRN", Type.GetType("System.Double"));
      sectProp.Columns.Add("Ao", Type.GetType("System.Double"));
      sectProp.Columns.Add("AoN", Type.GetType("System.Double"));
      sectProp.Columns.Add("Ao3N", Type.GetType("System.Double"));
      sectProp.Columns.Add("AoLRN", Type.GetType("System.Double"));
      // HaunchSecProp is the only Int32 among the property columns; the populator must write an
      // integer-compatible value to it.
      sectProp.Columns.Add("HaunchSecProp", Type.GetType("System.Int32"));
      sectProp.Columns.Add("YBottomLR3N", Type.GetType("System.Double"));
      sectProp.Columns.Add("YTopLR3N", Type.GetType("System.Double"));
      sectProp.Columns.Add("ISectLR3N", Type.GetType("System.Double"));
      sectProp.Columns.Add("SSteelBottomLR3N", Type.GetType("System.Double"));
      sectProp.Columns.Add("SSteelTopLR3N", Type.GetType("System.Double"));

      // The section properties are the last table filled from pt.
      PopulateSectionPropertiesTable(sectProp, pt);

      m_dataSet.Tables.Add(sectProp);
      // The final relation. Every per-node table except the girder-level summaries is now a direct
      // or indirect child of POITable.NodeID.
      m_dataSet.Relations.Add("POISectionProp", m_dataSet.Tables["POITable"].Columns["NodeID"],
        m_dataSet.Tables["SectionPropertiesTable"].Columns["NodeID"]);

      // The caller receives the builder's own m_dataSet instance, so later changes to the returned
      // set are visible through the builder as well. All tables created above have been added and
      // related before this point.
      return m_dataSet;
    }
  }
}
