/*
 * Builds the report's DataTables by composing SQLite SELECT text from the shared filter fields
 * m_groupFilterText, m_memberFilterText and m_combinationsFilterText, then handing it with
 * m_dataBasePath to SQLiteUtils.AddRowsInTable to fill the table passed in. Each method starts
 * from a base query and appends WHERE or AND conditions to it. The group name is quoted with its
 * single quotes doubled. Member and combination filters are inserted as given into IN (...) lists.
 * PopulatePOITable must run after the girder table is filled, because it reads GirderIDs from that
 * parent table to restrict nodes. It reads rows itself so it can convert positions and compose a
 * node name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Windows.Forms;

namespace LBSExReports
{
   public partial class DataSetBuilder
   {

      /// <summary>
      /// Fills table with design-check rows joined to node position, stage name and combination
      /// type name, keeping only rows tied to the governing ratio at each node, ordered by NodeID.
      /// </summary>
      private void PopulateOverallSummaryTable(DataTable table, long[] poiTypeFilters, long[] poiFilters)
      {
         // The FROM list joins tables implicitly, so the WHERE conditions are the join keys. The
         // string ends in a space, and every later filter begins with " AND".
         string strsqlcommand = "SELECT nm.NodeID, dcs.GirderID, nm.NodeAlong, nm.SpanFraction, sm.StageName, ctm.CombinationTypeName, dcs.MaxEquation, " +
                                "dcs.MaxPerfRatio FROM NodeMaster nm, DesignCheckSummary dcs, StageMaster sm, CombinationMaster cm, CombinationTypeMaster ctm, GirderMaster gm " +
                                "WHERE nm.NodeID = dcs.NodeID AND gm.GirderID = dcs.GirderID AND sm.StageID = cm.StageID AND cm.CombinationID = dcs.CombinationID AND ctm.CombinationTypeID = cm.CombinationTypeID ";
         
         // filter: group
         if (!string.IsNullOrEmpty(this.m_groupFilterText))
         {
            // Doubling single quotes keeps the literal intact, e.g. a group A'1 becomes 'A''1'.
            strsqlcommand += " AND gm.GirderGroup = '" + this.m_groupFilterText.Replace("'", "''") + "'";

            // filter: member
            if (!string.IsNullOrEmpty(this.m_memberFilterText))
            {
               // The member filter is inserted unchanged, so it must already be a comma-separated
               // list of SQL literals such as 'G1', 'G2'.
               strsqlcommand += " AND gm.GirderName IN (" + this.m_memberFilterText + ")";
            }
         }
         // filter: member (without group filter)
         else
         {

            // With no group selected, the member list alone restricts girders.
            if (!string.IsNullOrEmpty(this.m_memberFilterText))
            {
               strsqlcommand += " AND gm.GirderName IN (" + this.m_memberFilterText + ")";
            }
         }

         //filter : only those rows that the maximum of MaxPerfRatio within each POI group
         strsqlcommand += " AND (dcs.TFPerfRatio = (SELECT MAX(dcs.MaxPerfRatio) FROM DesignCheckSummary dcs WHERE dcs.NodeId = nm.NodeId GROUP BY dcs.NodeId) "
                        + "OR dcs.WebPerfRatio = (SELECT MAX(dcs.MaxPerfRatio) FROM DesignCheckSummary dcs WHERE dcs.NodeId = nm.NodeId GROUP BY dcs.NodeId) "
                        + "OR dcs.BFPerfRatio = (SELECT MAX(dcs.MaxPerfRatio) FROM DesignCheckSummary dcs WHERE dcs.NodeId = nm.NodeId GROUP BY dcs.NodeId))";
         // The preceding condition keeps a row only when its top-flange, web or bottom-flange
         // ratio equals the largest MaxPerfRatio stored for that node across all girders and
         // combinations. Ties can therefore leave several rows for one node.
         strsqlcommand += " ORDER BY nm.NodeID ASC";

         /////////////////////////////////////////////// POPULATE TABLE WITH DATA //////////////////////////////////////////////////
         SQLiteUtils.AddRowsInTable(ref table, this.m_dataBasePath, strsqlcommand);
      }

      /// <summary>
      /// Flexure summary: selects row identity, node position and the flange columns listed below,
      /// under the same group/member filters. No ORDER BY is applied.
      /// </summary>
      private void PopulateSummaryFlexureTable(DataTable table)
      {
         // These names are appended in this order after the six fixed columns, so reordering the
         // array reorders the SELECT output.
         var tableCols = new string[] { "TFWidth", "TFThick", "TFPerfRatio", "TFEquation", "BFWidth", "BFThick", "BFPerfRatio", "BFEquation" };

         string strsqlcommand = "SELECT dcs.ID, dcs.NodeID, dcs.GirderID, dcs.CombinationID, nm.NodeAlong, nm.SpanFraction";

         for (int i = 0; i < tableCols.Count(); i++)
         {
            strsqlcommand += ", dcs." + tableCols[i];
         }

         strsqlcommand += " FROM DesignCheckSummary dcs, NodeMaster nm, GirderMaster gm";
         strsqlcommand += " WHERE nm.NodeID = dcs.NodeID AND gm.GirderID = dcs.GirderID";

         // filter: group
         if (!string.IsNullOrEmpty(this.m_groupFilterText))
         {
            strsqlcommand += " AND gm.GirderGroup = '" + this.m_groupFilterText.Replace("'", "''") + "'";

            // filter: member
            if (!string.IsNullOrEmpty(this.m_memberFilterText))
            {
               strsqlcommand += " AND gm.GirderName IN (" + this.m_memberFilterText + ")";
            }
         }
         // filter: member (without group filter)
         else
         {

            if (!string.IsNullOrEmpty(this.m_memberFilterText))
            {
               strsqlcommand += " AND gm.GirderName IN (" + this.m_memberFilterText + ")";
            }
         }

         /////////////////////////////////////////////// POPULATE TABLE WITH DATA //////////////////////////////////////////////////
         SQLiteUtils.AddRowsInTable(ref table, this.m_dataBasePath, strsqlcommand);
      }

      /// <summary>
      /// Shear summary: same structure and filters as the flexure query, but it takes web geometry,
      /// stiffener and web ratio columns.
      /// </summary>
      private void PopulateSummaryShearTable(DataTable table)
      {
         var tableCols = new string[] { "WebThick", "WebHeight", "WebD0", "WebStiffUnstiff", "TopLongStiffDs", "BotLongStiffDs", "WebPerfRatio", "WebEquation" };

         string strsqlcommand = "SELECT dcs.ID, dcs.NodeID, dcs.GirderID, dcs.CombinationID, nm.NodeAlong, nm.SpanFraction";

         for (int i = 0; i < tableCols.Count(); i++)
         {
            strsqlcommand += ", dcs." + tableCols[i];
         }

         strsqlcommand += " FROM DesignCheckSummary dcs, NodeMaster nm, GirderMaster gm";
         strsqlcommand += " WHERE nm.NodeID = dcs.NodeID AND gm.GirderID = dcs.GirderID";

         // filter: group
         if (!string.IsNullOrEmpty(this.m_groupFilterText))
         {
            strsqlcommand += " AND gm.GirderGroup = '" + this.m_groupFilterText.Replace("'", "''") + "'";

            // filter: member
            if (!string.IsNullOrEmpty(this.m_memberFilterText))
            {
               strsqlcommand += " AND gm.GirderName IN (" + this.m_memberFilterText + ")";
            }
         }
         // filter: member (without group filter)
         else
         {

            if (!string.IsNullOrEmpty(this.m_memberFilterText))
            {
               strsqlcommand += " AND gm.GirderName IN (" + this.m_memberFilterText + ")";
            }
         }

         /////////////////////////////////////////////// POPULATE TABLE WITH DATA //////////////////////////////////////////////////
         SQLiteUtils.AddRowsInTable(ref table, this.m_dataBasePath, strsqlcommand);
      }

      /// <summary>
      /// table1 receives every combination, optionally limited by name. table2 receives the same
      /// set further limited to CombinationTypeID below 7.
      /// </summary>
      private void PopulateLoadCombinationTables(DataTable table1, DataTable table2)
      {

         // Load Combinations and Load Combinations Limit States
         string strsqlcommand1 = "SELECT cm.CombinationID, cm.CombinationName FROM CombinationMaster cm";
         if (!string.IsNullOrEmpty(m_combinationsFilterText))
         {
            // m_combinationsFilterText must already be a list of quoted SQL literals.
            strsqlcommand1 += " WHERE cm.CombinationName IN (" + m_combinationsFilterText + ")";
         }
         SQLiteUtils.AddRowsInTable(ref table1, m_dataBasePath, strsqlcommand1);


         string strsqlcommand2 = "SELECT cm.CombinationID, cm.CombinationName FROM CombinationMaster cm";
         // The type limit is added with AND when the name filter has opened the WHERE clause, and
         // with WHERE otherwise. Either way, a combination of type 7 or above never reaches
         // table2.
         if (!string.IsNullOrEmpty(m_combinationsFilterText))
         {
            strsqlcommand2 += " WHERE cm.CombinationName IN (" + m_combinationsFilterText + ")";

            // load only limit state combinations
            strsqlcommand2 += " AND cm.CombinationTypeID < 7";
         }
         else // m_combinationsFilterText is null
         {
            // load only limit state combinations
            strsqlcommand2 += " WHERE cm.CombinationTypeID < 7";
         }

         SQLiteUtils.AddRowsInTable(ref table2, m_dataBasePath, strsqlcommand2);


      }

      // populate only girders that will be reported
      private void PopulateGirderTable(DataTable table)
      {
         // This query has no base WHERE clause, so whichever filter comes first must supply WHERE.
         // The member filter uses AND only after a group filter.
         string strsqlcommand = "SELECT gm.GirderID, gm.GirderName, gm.GirderGroup FROM GirderMaster gm";

         // filter: group
         if (!string.IsNullOrEmpty(this.m_groupFilterText))
         {
            strsqlcommand += " WHERE gm.GirderGroup = '" + this.m_groupFilterText.Replace("'", "''") + "'";

            //filter: member
            if (!string.IsNullOrEmpty(this.m_memberFilterText))
            {
               strsqlcommand += " AND gm.GirderName IN (" + this.m_memberFilterText + ")";
            }
         }
         // filter: member (without group filter)
         else
         {
            if (!string.IsNullOrEmpty(this.m_memberFilterText))
            {
               strsqlcommand += " WHERE gm.GirderName IN (" + this.m_memberFilterText + ")";
            }
         }

         /////////////////////////////////////////////// POPULATE TABLE WITH DATA //////////////////////////////////////////////////
         SQLiteUtils.AddRowsInTable(ref table, m_dataBasePath, strsqlcommand);
      }

      // populate only POIs that will be reported
      private void PopulatePOITable(DataTable table, DataTable tableParent, long[] poiTypeFilters, long[] poiFilters)
      {
         // Joins the parent table's GirderIDs with ", ", e.g. rows 3 and 5 give "3, 5". An empty
         // parent yields IN (), which matches no node.
         string newcondition = "";
         for (int i = 0; i < tableParent.Rows.Count; i++)
         {
            newcondition += tableParent.Rows[i]["GirderID"].ToString() + (i == tableParent.Rows.Count - 1 ? "" : ", ");
         }

         // Column order matters to the read loop: NodeID, GirderID, NodeAlong and SpanFraction
         // occupy indexes 0–3, and index 4 (Description) receives the composed node name.
         var tableCols = new string[] { "GirderID", "NodeAlong", "SpanFraction", "Description", "NodeHasStiffenedWebs", "NodeHasLongitudinalStiffeners",
                                        "NodeIsInteriorPanel", "UseA6Reports", "Dia_P_Supp", "Skew", "IsCompact", "IsComposite", "IsNegFlexure",
                                        "IsTopNegStress", "IsCustom", "IsCF", "IsMidBP", "IsMaxPosMom", "IsMaxNegMom", "IsSectionBreak", "IsFieldSplice", "PanelState" };

         string strsqlcommand = "SELECT nm.NodeID";

         for (int i = 0; i < tableCols.Count(); i++)
         {
            strsqlcommand += ", nm." + tableCols[i];
         }

         // Deck-only nodes are always excluded, whatever filters follow.
         strsqlcommand += " FROM NodeMaster nm WHERE nm.DeckOnly <> 1";

         // Explicit node IDs take precedence: when any are given, the type filters are ignored.
         if (poiFilters != null && poiFilters.Length > 0)
         {
            var nodeIds = "";
            foreach (var nodeID in poiFilters)
            {
               nodeIds += nodeID.ToString() + ", ";
            }
            // Strips the trailing separator, e.g. {10, 12} gives "10, 12".
            nodeIds = nodeIds.Remove(nodeIds.Length - 2, 2); // 2 = ", "

            strsqlcommand += " AND nm.NodeID IN (" + nodeIds + ")";
         }
         else if (poiTypeFilters != null && poiTypeFilters.Length > 0)
         {
            // A lone -1 means no type restriction. Any other list becomes an OR group of flag
            // tests.
            if (poiTypeFilters.Length > 1 || poiTypeFilters[0] != -1)
            {
               strsqlcommand += " AND (";

               for (int c = 0; c < poiTypeFilters.Length; c++)
               {
                  if (c != 0)
                     strsqlcommand += " OR";

                  // Codes 1 to 8 each select one NodeMaster flag, e.g. {2, 5} appends " AND (
                  // nm.Support = 1 OR nm.IsSectionBreak = 1)".
                  switch (poiTypeFilters[c])
                  {
                     case 1:
                        strsqlcommand += " nm.IsCustom = 1";
                        break;
                     case 2:
                        strsqlcommand += " nm.Support = 1";
                        break;
                     case 3:
                        strsqlcommand += " nm.IsMidBP = 1";
                        break;
                     case 4:
                        strsqlcommand += " nm.IsCF = 1";
                        break;
                     case 5:
                        strsqlcommand += " nm.IsSectionBreak = 1";
                        break;
                     case 6:
                        strsqlcommand += " nm.IsFieldSplice = 1";
                        break;
                     case 7:
                        strsqlcommand += " nm.IsMaxPosMom = 1";
                        break;
                     case 8:
                        strsqlcommand += " nm.IsMaxNegMom = 1";
                        break;
                  }
               }

               strsqlcommand += ")";
            }
         }

         // Filter Girder
         strsqlcommand += " AND nm.GirderID IN (" + newcondition + ")";

         strsqlcommand += " ORDER BY nm.NodeID ASC";

         /////////////////////////////////////////////// POPULATE TABLE WITH DATA //////////////////////////////////////////////////
         SQLiteConnection cn = SQLiteUtils.GetDbConnection(m_dataBasePath);
         SQLiteCommand sqlcmd1 = new SQLiteCommand(strsqlcommand, cn);
         SQLiteDataReader settingsrdr;
         settingsrdr = sqlcmd1.ExecuteReader();

         while (settingsrdr.Read())
         {
            DataRow drow = table.NewRow();
            double NodeAlong = 0;
            // Fields are copied by position, so the target table needs its columns in the same
            // order as the SELECT.
            for (int i = 0; i < settingsrdr.FieldCount; i++)
            {
               if (i == 2)
               {
                  // The stored position is multiplied by MetricConversion.FEETOMETER when
                  // m_isMetricGlobal is set, and otherwise used unchanged. It is kept in NodeAlong
                  // because index 2 is visited before index 4, where the name is built.
                  NodeAlong = Convert.ToDouble(settingsrdr[i]) * (MetricConversion.m_isMetricGlobal ? MetricConversion.FEETOMETER : 1.0);
                  drow[i] = Convert.ToDouble(settingsrdr[i]) * (MetricConversion.m_isMetricGlobal ? MetricConversion.FEETOMETER : 1.0);
               }
               else if (i == 4) // Node Name
               {
                  // For NodeAlong 12.5, SpanFraction 0.25 and Description "Support" in feet, the
                  // name is "12.500 ft (0.25) Support". The invariant culture keeps the decimal
                  // point whatever the system locale.
                  string name = Convert.ToDouble(NodeAlong).ToString("F3", CultureInfo.InvariantCulture) + (MetricConversion.m_isMetricGlobal ? " m " : " ft ")
                              + "(" + Convert.ToDouble(settingsrdr["SpanFraction"]).ToString("F2", CultureInfo.InvariantCulture) + ") "
                              + settingsrdr["Description"];
                  drow[i] = name;
               }
               else
               {
                  drow[i] = settingsrdr[i];
               }
            }
            table.Rows.Add(drow);
         }

         // The connection is closed only after every row has been read into the table.
         cn.Close();

      }

   }
}
