/*
 * Reads service limit state results for the nodes listed in a parent table from a SQLite database
 * and spreads each result row across five report tables. Two queries of the same shape are built,
 * one over ServiceLimitState and one over ServiceLimitStateAmbiguous. Each is limited to the
 * parent's node IDs through numbered parameters, and optionally to the combination names in
 * m_combinationsFilterText. Both readers fill the same five tables, regular rows first and
 * ambiguous rows after, and every new row starts with the result ID so rows in different tables
 * can be matched. Stress and length values go through MetricConversion, with the metric factor
 * used only when m_isMetricGlobal is set.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace LBSExReports
{
    /// <summary>
    /// Builds data sets for analysis reports
    /// </summary>
    public partial class DataSetBuilder
    {
        #region Private members

        /// <summary>
        /// tableParent must have a NodeID column. Each target table is filled by column position,
        /// so its columns must be in the same order as the matching name array below. Rows are
        /// appended, and nothing in the tables is cleared first.
        /// </summary>
        private void PopulateServiceLimitStateTables(DataTable tableB, DataTable tableH, DataTable table1, DataTable table2, DataTable table3, DataTable tableParent)
        {
            string nodes = "";
            for (int j = 0; j < tableParent.Rows.Count; j++)
            {
                // Builds one placeholder per parent row, with no separator after the last one.
                // With three parent rows, nodes becomes "@node0, @node1, @node2".
                nodes = nodes + "@node" + j + (j == (tableParent.Rows.Count - 1) ? "" : ", ");
            }
            // An empty parent table gives an empty string, so the method returns before any SQL is
            // built or the database is opened. This also keeps the query from ending up with an
            // empty "IN ()".
            if (string.IsNullOrEmpty(nodes))
                return;

            // Both queries select these same columns, so each name must exist in ServiceLimitState
            // and in ServiceLimitStateAmbiguous.
            string[] valueNames = {"FtSlab", "Fr2", "FtSlabRatio", "FfTop", "FlBottom", "FfBottom", "FlTop", "Fc_6104224", "Lb",
                                    "LbResult", "LbCap1Result", "LbCap1", "Fl1", "Fl2", "Fl3", "Fyf", "FlRatio", "Fr09", "FtSlabRatio1",
                                    "Check6104221","Check6104222","Check6104223Top","Check6104223Bottom","Check6104224","Check6104221Ratio","Check6104222Ratio","Check6104223TopRatio","Check6104223BottomRatio","Check6104224Ratio",
                                    "continuousShearConnectors","is61017Met","slabEffectiveNegative","isSectionComposite","isFlexureNegative","is611212Met", "isNegFlexure", "is61017Met_PA" };


            string sql = "SELECT SLS.ID, SLS.NodeID, ";

                // Each column is followed by ", ". The combination, type and stage columns
                // appended next close the list, so no trailing comma is left.
                for (int i = 0; i < valueNames.Count(); i++)
                {
                    sql = sql + "SLS." + valueNames[i] + ", ";
                }

                // The tables are joined through WHERE conditions, so a result row whose
                // combination, combination type or stage has no matching master row is left out.
                sql = sql + "cm.CombinationName, ctm.CombinationTypeName, sm.StageName";
                sql = sql + " FROM ServiceLimitState SLS, CombinationMaster cm, CombinationTypeMaster ctm, StageMaster sm";
                sql = sql + " WHERE SLS.CombinationID = cm.CombinationID";

                //filter by selected design combinations
                if (!string.IsNullOrEmpty(m_combinationsFilterText))
                {
                    // The filter text goes into the SQL exactly as stored, so it must already be a
                    // comma-separated list of SQL literals.
                    sql = sql + " AND cm.CombinationName IN (" + m_combinationsFilterText + ")";
                }

                sql = sql + " AND cm.CombinationTypeID = ctm.CombinationTypeID";
                sql = sql + " AND cm.StageID = sm.StageID";

                //filter for positive and negative combinations only
                sql = sql + " AND cm.CombinationTypeID IN (6, 7)";

                //filter for just nodes under consideration by report
                sql = sql + " AND SLS.NodeID IN (" + nodes + ")";

                // Rows come back in ascending ID order, so rows from each query land in the tables
                // in ID order.
                sql = sql + " ORDER BY SLS.ID ASC";

            // This text mirrors the first query except for the source table, so any change to the
            // column list or filters must be made in both.
            string sql_Ambig = "SELECT SLS.ID, SLS.NodeID, ";

            for (int i = 0; i < valueNames.Count(); i++)
            {
                sql_Ambig = sql_Ambig + "SLS." + valueNames[i] + ", ";
            }

            sql_Ambig = sql_Ambig + "cm.CombinationName, ctm.CombinationTypeName, sm.StageName";
            sql_Ambig = sql_Ambig + " FROM ServiceLimitStateAmbiguous SLS, CombinationMaster cm, CombinationTypeMaster ctm, StageMaster sm";
            sql_Ambig = sql_Ambig + " WHERE SLS.CombinationID = cm.CombinationID";

            //filter by selected design combinations
            if (!string.IsNullOrEmpty(m_combinationsFilterText))
            {
                sql_Ambig = sql_Ambig + " AND cm.CombinationName IN (" + m_combinationsFilterText + ")";
            }

            sql_Ambig = sql_Ambig + " AND cm.CombinationTypeID = ctm.CombinationTypeID";
            sql_Ambig = sql_Ambig + " AND cm.StageID = sm.StageID";

            //filter for positive and negative combinations only
            sql_Ambig = sql_Ambig + " AND cm.CombinationTypeID IN (6, 7)";

            //filter for just nodes under consideration by report
            sql_Ambig = sql_Ambig + " AND SLS.NodeID IN (" + nodes + ")";

            sql_Ambig = sql_Ambig + " ORDER BY SLS.ID ASC";

            // One connection serves both queries and is closed only after both readers have been
            // drained.
            SQLiteConnection dbConnection = SQLiteUtils.GetDbConnection(m_dataBasePath);
                
                DataRow row;
                SQLiteCommand command = new SQLiteCommand(sql, dbConnection);
                for (int j = 0; j < tableParent.Rows.Count; j++)
                {
                    // The loop uses the same index as the placeholder loop, so @nodeJ is bound to
                    // the NodeID of parent row J.
                    command.Parameters.AddWithValue("@node" + j, tableParent.Rows[j]["NodeID"]);
                }
                SQLiteDataReader reader = command.ExecuteReader();

                // Each array lists the reader columns for one target table in that table's column
                // order. The value named at position i is written to column i of the new row.
                string[] valueNames1 = new [] { "ID", "NodeID" };
                string[] valueNames2 = new[] { "ID"
                                               , "CombinationName", "CombinationTypeName", "StageName",
                                            "isNegFlexure", "isFlexureNegative"};
                string[] valueNames3 = new[] { "ID"
                                                ,"slabEffectiveNegative","continuousShearConnectors", "is61017Met", "FtSlab", "Fr2", "FtSlabRatio", "Fr09", "FtSlabRatio1", "is61017Met_PA"};
                string[] valueNames4 = new[] { "ID", "isSectionComposite","isFlexureNegative","is611212Met","FfTop","Check6104221","Check6104221Ratio",
                                                "FfBottom","FlBottom","Check6104222","Check6104222Ratio","FlTop",
                                                "Check6104223Top","Check6104223TopRatio",
                                                "Check6104223Bottom","Check6104223BottomRatio",
                                                "Fc_6104224","Check6104224","Check6104224Ratio"};
                string[] valueNames5 = new[] { "ID", "Lb", "LbResult", "LbCap1Result", "LbCap1",
                                                "Fl1", "Fl2", "Fl3", "Fyf", "FlRatio"};
                

                // Every result row adds exactly one row to each of the five tables.
                while (reader.Read())
                {
                    row = tableB.NewRow();
                    for (int i = 0; i < valueNames1.Count(); i++)
                    {
                        row[i] = reader[valueNames1[i]];
                    }
                    tableB.Rows.Add(row);

                    row = tableH.NewRow();
                    for (int i = 0; i < valueNames2.Count(); i++)
                    {
                        row[i] = reader[valueNames2[i]];
                    }
                    tableH.Rows.Add(row);

                    row = table1.NewRow();
                    for (int i = 0; i < valueNames3.Count(); i++)
                    {
                        if(new[] { 4, 5, 7 }.Contains(i))
                            row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[valueNames3[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                        else
                            row[i] = reader[valueNames3[i]];
                    }
                    table1.Rows.Add(row);

                    row = table2.NewRow();
                    for (int i = 0; i < valueNames4.Count(); i++)
                    {
                        // Positions 4, 7, 8, 11 and 16 are FfTop, FfBottom, FlBottom, FlTop and
                        // Fc_6104224, which get the stress conversion. The check results, ratios
                        // and flags are copied as read.
                        if(new[] { 4, 7, 8, 11, 16 }.Contains(i))
                            row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[valueNames4[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                        else
                            row[i] = reader[valueNames4[i]];
                    }
                    table2.Rows.Add(row);

                    row = table3.NewRow();
                    for (int i = 0; i < valueNames5.Count(); i++)
                    {
                        // Positions 1 to 4 (Lb, LbResult, LbCap1Result, LbCap1) use the length
                        // factor INCHTOMM. Positions 5 to 8 (Fl1, Fl2, Fl3, Fyf) use the stress
                        // factor KSITOMPA. ID at 0 and FlRatio at 9 are copied as read.
                        int[] indeces = {1, 2, 3, 4};
                        int[] indeces2 = {5, 6, 7, 8};
                        if (indeces.Contains(i))
                            row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[valueNames5[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                        else if (indeces2.Contains(i))
                            row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[valueNames5[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                        else
                            row[i] = reader[valueNames5[i]];
                    }
                    table3.Rows.Add(row);
                }

                // A new command starts with an empty parameter collection, so the same @node names
                // are bound again for the second query.
                command = new SQLiteCommand(sql_Ambig, dbConnection);
                for (int j = 0; j < tableParent.Rows.Count; j++)
                {
                    command.Parameters.AddWithValue("@node" + j, tableParent.Rows[j]["NodeID"]);
                }
                reader = command.ExecuteReader();

                string[] valueNames1_Amb = new[] { "ID", "NodeID" };
                string[] valueNames2_Amb = new[] { "ID"
                                               , "CombinationName", "CombinationTypeName", "StageName",
                                            "isNegFlexure", "isFlexureNegative"};
                string[] valueNames3_Amb = new[] { "ID"
                                                ,"slabEffectiveNegative","continuousShearConnectors", "is61017Met", "FtSlab", "Fr2", "FtSlabRatio", "Fr09", "FtSlabRatio1", "is61017Met_PA"};
                string[] valueNames4_Amb = new[] { "ID", "isSectionComposite","isFlexureNegative","is611212Met","FfTop","Check6104221","Check6104221Ratio",
                                                "FfBottom","FlBottom","Check6104222","Check6104222Ratio","FlTop",
                                                "Check6104223Top","Check6104223TopRatio",
                                                "Check6104223Bottom","Check6104223BottomRatio",
                                                "Fc_6104224","Check6104224","Check6104224Ratio"};
                string[] valueNames5_Amb = new[] { "ID", "Lb", "LbResult", "LbCap1Result", "LbCap1",
                                                "Fl1", "Fl2", "Fl3", "Fyf", "FlRatio"};


                // Ambiguous rows use the same column mapping and unit conversions as the regular
                // rows and are appended after them. No written value records which query a row
                // came from.
                while (reader.Read())
                {
                    row = tableB.NewRow();
                    for (int i = 0; i < valueNames1_Amb.Count(); i++)
                    {
                        row[i] = reader[valueNames1_Amb[i]];
                    }
                    tableB.Rows.Add(row);

                    row = tableH.NewRow();
                    for (int i = 0; i < valueNames2_Amb.Count(); i++)
                    {
                        row[i] = reader[valueNames2_Amb[i]];
                    }
                    tableH.Rows.Add(row);

                    row = table1.NewRow();
                    for (int i = 0; i < valueNames3_Amb.Count(); i++)
                    {   
                        if(new[] { 4, 5, 7 }.Contains(i))
                            row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[valueNames3_Amb[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                        else
                            row[i] = reader[valueNames3_Amb[i]];
                    }
                    table1.Rows.Add(row);

                    row = table2.NewRow();
                    for (int i = 0; i < valueNames4_Amb.Count(); i++)
                    {       
                        if(new[] { 4, 7, 8, 11, 16 }.Contains(i))
                            row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[valueNames4_Amb[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                        else
                            row[i] = reader[valueNames4_Amb[i]];
                    }
                    table2.Rows.Add(row);

                    row = table3.NewRow();
                    for (int i = 0; i < valueNames5_Amb.Count(); i++)
                    {
                        int[] indeces = {1, 2, 3, 4};
                        int[] indeces2 = {5, 6, 7, 8};
                        if (indeces.Contains(i))
                            row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[valueNames5_Amb[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                        else if (indeces2.Contains(i))
                            row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[valueNames5_Amb[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                        else
                            row[i] = reader[valueNames5_Amb[i]];
                    }
                    table3.Rows.Add(row);
                }

                // The connection is closed only after both result sets have been copied into the
                // tables.
                dbConnection.Close();
            
        }
        #endregion
    }
}
