/*
 * Loads constructibility check results for the nodes listed in a parent table from a SQLite
 * database and spreads each result row across seventeen caller-supplied DataTables.
 * PopulateConstructibilityTables builds two SELECTs with the same shape. One reads
 * Constructibility and the other reads ConstructibilityAmbiguous, and both join the combination,
 * combination-type and stage master tables. Both leave out the 'Final' stage, keep only the
 * parent's node IDs and can be narrowed by m_combinationsFilterText. Each reader row is split by
 * name lists into the tables by column position, and chosen stress, force and length columns go
 * through MetricConversion with a factor picked from MetricConversion.m_isMetricGlobal. Rows from
 * the ambiguous table are appended after those from the main table, and the connection is closed
 * at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace LBSExReports
{
    public partial class DataSetBuilder
    {

        /// <summary>
        /// Each target table receives values by ordinal, so its columns must be in the same order
        /// as the name list used for it, with at least as many columns. tableB uses arrH, tableH
        /// uses arr1, and each tableN uses arr(N+1). tableParent must have a NodeID column. If it
        /// has no rows, the method returns before touching the database and leaves every table
        /// unchanged.
        /// </summary>
        private void PopulateConstructibilityTables(DataTable tableB, DataTable tableH, DataTable table1, DataTable table2, DataTable table3, 
            DataTable table4, DataTable table5, DataTable table6, DataTable table7, DataTable table8, DataTable table9, DataTable table10, 
            DataTable table11, DataTable table12, DataTable table13, DataTable table14, DataTable table15, DataTable tableParent)
        {
            // Holds only placeholder names, never node values. The values are bound as command
            // parameters later, once for each of the two commands.
            string sNode = "";
            var nodeIds = new List<object>();
            for (int i = 0; i < tableParent.Rows.Count; i++)
            {
                // The separator is left off after the last placeholder. For example, three parent
                // rows give "@node0, @node1, @node2".
                sNode = sNode + "@node" + i + (i == tableParent.Rows.Count - 1 ? "" : ", ");
                // The list position matches the placeholder suffix, so nodeIds[i] is later bound
                // to "@node" + i.
                nodeIds.Add(tableParent.Rows[i]["NodeID"]);
            }
            // The string is empty only when tableParent has no rows. Returning here avoids
            // building an empty IN list and opening a connection.
            if (string.IsNullOrEmpty(sNode))
            {
                return;
            }

            // The column list shared by both SELECTs. Every name read from the reader below, other
            // than ID, NodeID and the three joined names, has to appear here, or the reader's
            // lookup by name fails for that column.
            string[] arrB = { "FncLocal", "Fnc", "Lp", "Lr", "CbStress", "Fcr", "Rt", "CbF1", "CbF2", "Fbu1", "Fbu2", "Fbu3", "Fl1", "Fl2",
                "FlNomYieldCompr", "FlNomYieldComprRatio", "PhivFncLocal", "PhivFncLocalRatio", "PhivFnc", "PhivFncRatio", "WebBendBuckling",
                "WebBendBucklingRatio", "FlNomYieldTens", "FlNomYieldTensRatio", "FlNomYieldCT", "FlNomYieldCTRatio", "FtSlab", "Fr09",
                "Check610324", "is61017Met", "PhivVcr", "PhivVcrRatio", "D", "distBetwStiff", "D0D_Ratio1", "D0D_Ratio2", "Vu", "Vn", "Vp",
                "C", "K", "LambdaF", "LambdaPF", "LambdaRF", "Lb", "LbResult", "LbCap1", "Fl_1", "Fl_2", "Fl_3", "Fyf", "FlRatio", "CheckD641a",
                "CheckD641b", "CbF0", "CbFmid", "MinPanelFnc", "MinPanelLoc", "IsPrismaticSection", "isComposite", "isTopNegStress",
                "Equation_Fnc", "Equation_FncLocal", "Equation_CbStress", "Equation_K", "Equation_CbF1", "Equation_C", "isFlexureNegative",
                "PhiRhFytDelta", "PhiRhFytDeltaRatio", "Delta", "fv", "PhiFnc", "PhiFncRatio", "PhiFcrw", "PhiFcrwRatio", "isBotFlangeStiff",
                "FncTub", "Fcb", "Fcv", "deltaf", "deltap", "deltar", "e61122_1Result", "e61122_2Result", "e6112211Result", "e6112212Result",
                "neqspstiff", "k_tub", "ks", "Equation_Fcb", "Equation_Fcv", "Equation_KTub", "fcw", "E", "Dc", "tw", "gammaw", "fcwRatio" };

            // The SQL is built up by concatenation. ID and NodeID come first so arrH can read them
            // by name.
            string strCmdTextB = @"SELECT CST.ID, CST.NodeID, ";

            for (int i = 0; i < arrB.Count(); i++)
            {
                // Each pass adds "CST.Name, " with a trailing comma. That comma is completed by
                // the joined columns appended next.
                strCmdTextB = strCmdTextB + "CST." + arrB[i] + ", ";
            }

            // These three names are the ones arr1 reads into tableH together with CST columns.
            strCmdTextB += @"cm.CombinationName, ctm.CombinationTypeName, sm.StageName";
            // The comma-separated FROM list combined with the WHERE equalities acts as inner
            // joins. A result row with no matching combination, combination type or stage is
            // dropped.
            strCmdTextB += " FROM Constructibility CST, CombinationMaster cm, CombinationTypeMaster ctm, StageMaster sm";
            strCmdTextB += " WHERE CST.CombinationID = cm.CombinationID";
            // A null or empty filter means every combination is kept.
            if (!string.IsNullOrEmpty(m_combinationsFilterText))
            {
                // The filter text is placed inside the IN parentheses exactly as it is. It must
                // therefore already be SQL list text, for example quoted names separated by
                // commas.
                strCmdTextB = strCmdTextB + " AND cm.CombinationName IN (" + m_combinationsFilterText + ")";
            }
            strCmdTextB += " AND cm.CombinationTypeID = ctm.CombinationTypeID AND cm.StageID = sm.StageID";
            // Leaves out rows whose stage is named 'Final', so only non-final stages reach the
            // report tables.
            strCmdTextB += " AND sm.StageName <> 'Final'";
            // Only placeholders go into the SQL text. The matching NodeID values are attached as
            // parameters before execution.
            strCmdTextB = strCmdTextB + " AND CST.NodeID IN (" + sNode + ")";
            // The order applies within this query only. Rows from the ambiguous query are added
            // after all of these, so IDs across the whole table are not sorted overall.
            strCmdTextB += " ORDER BY CST.ID ASC";

            // Built the same way as strCmdTextB but reads ConstructibilityAmbiguous. Any change to
            // the column list, joins or filters has to be made in both builders, or the second
            // reader lacks names that the shared copy loops expect.
            string strCmdTextBAmb = @"SELECT CST.ID, CST.NodeID, ";

            for (int i = 0; i < arrB.Count(); i++)
            {
                strCmdTextBAmb = strCmdTextBAmb + "CST." + arrB[i] + ", ";
            }

            strCmdTextBAmb += @"cm.CombinationName, ctm.CombinationTypeName, sm.StageName";
            strCmdTextBAmb += " FROM ConstructibilityAmbiguous CST, CombinationMaster cm, CombinationTypeMaster ctm, StageMaster sm";
            strCmdTextBAmb += " WHERE CST.CombinationID = cm.CombinationID";
            if (!string.IsNullOrEmpty(m_combinationsFilterText))
            {
                strCmdTextBAmb = strCmdTextBAmb + " AND cm.CombinationName IN (" + m_combinationsFilterText + ")";
            }
            strCmdTextBAmb += " AND cm.CombinationTypeID = ctm.CombinationTypeID AND cm.StageID = sm.StageID";
            strCmdTextBAmb += " AND sm.StageName <> 'Final'";
            // Uses the same placeholder names as the main query, so the same nodeIds values are
            // bound again to the second command.
            strCmdTextBAmb = strCmdTextBAmb + " AND CST.NodeID IN (" + sNode + ")";
            strCmdTextBAmb += " ORDER BY CST.ID ASC";

            //0=ID,1=NodeID
            string[] arrH = { "ID", "NodeID" };

            //0=ID
            string[] arr1 = { "ID", "CombinationName", "CombinationTypeName", "StageName", "isComposite", "isTopNegStress", "Equation_Fnc", "Equation_FncLocal",
                "Equation_CbStress", "Equation_CbF1", "Equation_C", "Equation_K", "Equation_Fcb", "Equation_Fcv", "Equation_KTub", "isFlexureNegative", "isBotFlangeStiff" };

            //0=ID
            string[] arr2 = { "ID", "Fbu1", "Fbu2", "Fl1", "FlNomYieldCompr", "FlNomYieldComprRatio", "PhivFncLocal", "PhivFncLocalRatio",
                "PhivFnc", "PhivFncRatio", "WebBendBuckling", "WebBendBucklingRatio" };

            //0=ID
            string[] arr3 = { "ID", "FncLocal", "Fnc", "Lp", "Lr", "CbStress", "Fcr", "Rt", "CbF1", "CbF2", "LambdaF", "LambdaPF", "LambdaRF", "Lb", "LbResult",
                "CheckD641a", "CheckD641b", "CbF0", "CbFmid", "MinPanelFnc", "MinPanelLoc", "IsPrismaticSection" };

            //0=ID
            string[] arr4 = { "ID", "Fbu3", "Fl2", "FlNomYieldTens", "FlNomYieldTensRatio" };

            //0=ID
            string[] arr5 = { "ID", "Fbu1", "FlNomYieldCT", "FlNomYieldCTRatio", "WebBendBuckling", "WebBendBucklingRatio" };

            //0=ID
            string[] arr6 = { "ID", "FtSlab", "Fr09", "Check610324", "is61017Met" };

            //0=ID
            string[] arr7 = { "ID", "Vu", "PhivVcr", "PhivVcrRatio", "distBetwStiff", "D", "D0D_Ratio1", "D0D_Ratio2", "Vn", "Vp", "C", "K" };

            //0=ID
            string[] arr8 = { "ID", "Lb", "LbResult", "LbCap1", "Fl_1", "Fl_2", "Fl_3", "Fyf", "FlRatio" };

            //0=ID
            string[] arr9 = { "ID", "Fbu3", "PhiRhFytDelta", "PhiRhFytDeltaRatio", "Delta", "fv" };

            //0=ID
            string[] arr10 = { "ID", "Fbu1", "PhiFnc", "PhiFncRatio", "PhiFcrw", "PhiFcrwRatio" };

            //0=ID
            string[] arr11 = { "ID", "isBotFlangeStiff", "FncTub", "Fcb", "Fcv" };

            //0=ID
            string[] arr12 = { "ID", "deltaf" };

            //0=ID
            string[] arr13 = { "ID", "deltaf" };

            //0=ID
            string[] arr14 = { "ID", "deltap", "deltar", "e61122_1Result", "e61122_2Result", "e6112211Result", "e6112212Result" };

            //0=ID
            string[] arr15 = { "ID", "neqspstiff", "k_tub", "ks" };

            //0=ID
            string[] arr16 = { "ID", "fcw", "E", "Dc", "tw", "gammaw", "fcwRatio" };

            // One connection serves both commands and is closed only after both readers have been
            // drained.
            var m_dbConnection = SQLiteUtils.GetDbConnection(m_dataBasePath);
            var oCommandB = new SQLiteCommand(strCmdTextB, m_dbConnection);
            // Binds placeholder i to the NodeID of parent row i. AddWithValue takes the parameter
            // type from the object read out of the DataRow.
            for (int i = 0; i < nodeIds.Count; i++)
            {
                oCommandB.Parameters.AddWithValue("@node" + i, nodeIds[i]);
            }
            // This reader is not reused for the second query. oReader is later reassigned to the
            // ambiguous command's reader.
            var oReader = oCommandB.ExecuteReader();

            // Each result row adds exactly one new row to every one of the seventeen tables. The
            // tables therefore stay row-aligned and share the ID value in column 0, and tableB
            // also holds NodeID in column 1.
            while (oReader.Read())
            {
                //0=ID,1=NodeID
                var rowB = tableB.NewRow();
                for (int i = 0; i < arrH.Count(); i++)
                {
                    // The column is set by position i while the value is read by name. Reordering
                    // arrH without reordering tableB's columns would put values under the wrong
                    // headers.
                    rowB[i] = oReader[arrH[i]];
                }
                tableB.Rows.Add(rowB);

                //0=ID
                var rowH = tableH.NewRow();
                // tableH gets the combination, type and stage names plus the equation and flag
                // columns, all copied unconverted.
                for (int i = 0; i < arr1.Count(); i++)
                {
                    rowH[i] = oReader[arr1[i]];
                }
                tableH.Rows.Add(rowH);

                //0=ID
                var row1 = table1.NewRow();
                for (int i = 0; i < arr2.Count(); i++)
                {
                    // Positions 1, 2, 3, 4, 6 and 8 of arr2 are Fbu1, Fbu2, Fl1, FlNomYieldCompr,
                    // PhivFncLocal and PhivFnc. The remaining ratio columns, WebBendBuckling and
                    // ID are copied as read.
                    if (Array.IndexOf(new[] { 1, 2, 3, 4, 6, 8 }, i) != -1)
                    {
                        row1[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr2[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1.0);
                    }
                    else
                    {
                        // Values not converted are stored unchanged, and a database NULL arrives
                        // as DBNull.
                        row1[i] = oReader[arr2[i]];
                    }
                }
                table1.Rows.Add(row1);

                //0=ID
                var row2 = table2.NewRow();
                for (int i = 0; i < arr3.Count(); i++)
                {
                    // The three index sets do not overlap. In arr3, inches are Lp, Lr, Rt, Lb and
                    // LbResult. Stress is FncLocal, Fnc, CbStress, Fcr, CbF1, CbF2, LambdaF,
                    // LambdaPF, LambdaRF, CbF0, CbFmid and MinPanelFnc. Feet is MinPanelLoc.
                    int[] arr_InchesColumn =   new[] { 3, 4, 7, 13, 14};
                    int[] arr_KSIColumn =      new[] { 1, 2, 5, 6, 8, 9, 10, 11, 12, 17, 18, 19 };
                    int[] arr_FeetColumn =     new[] { 20 };

                    // The sets are checked in order: inches, then ksi, then feet. An index found
                    // in none of them falls to the unconverted branch: 0 ID, 15 CheckD641a, 16
                    // CheckD641b and 21 IsPrismaticSection.
                    if (Array.IndexOf(arr_InchesColumn, i) != -1)
                    {
                        row2[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr3[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1.0);
                    }                    
                    else if (Array.IndexOf(arr_KSIColumn, i) != -1)
                    {
                        row2[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr3[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1.0);
                    }
                    else if (Array.IndexOf(arr_FeetColumn, i) != -1)
                    { 
                        // MinPanelLoc at index 20 is the only column in this table that uses
                        // FEETOMETER.
                        row2[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr3[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.FEETOMETER : 1.0);
                    }
                    else
                    {
                        // Copies ID, CheckD641a, CheckD641b and IsPrismaticSection as read, so
                        // NULLs in those columns do not throw.
                        row2[i] = oReader[arr3[i]];
                    }
                               
                }
                table2.Rows.Add(row2);

                var row3 = table3.NewRow();
                for (int i = 0; i < arr4.Count(); i++)
                {
                    // Converts Fbu3, Fl2 and FlNomYieldTens. FlNomYieldTensRatio at index 4 is
                    // copied as read.
                    if (Array.IndexOf(new[] { 1, 2, 3 }, i) != -1)
                    {
                        row3[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr4[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1.0);
                    }
                    else
                    {
                        row3[i] = oReader[arr4[i]];
                    }
                }
                table3.Rows.Add(row3);

                var row4 = table4.NewRow();
                for (int i = 0; i < arr5.Count(); i++)
                {
                    // Converts Fbu1, FlNomYieldCT and WebBendBuckling. The ratio columns at 3 and
                    // 5 are copied as read.
                    if (Array.IndexOf(new[] { 1, 2, 4 }, i) != -1)
                    {
                        row4[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr5[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1.0);
                    }
                    else
                    {
                        row4[i] = oReader[arr5[i]];
                    }
                }
                table4.Rows.Add(row4);

                var row5 = table5.NewRow();
                for (int i = 0; i < arr6.Count(); i++)
                {
                    // Converts FtSlab and Fr09. The check columns Check610324 and is61017Met at 3
                    // and 4 are copied as read.
                    if (i == 1 || i == 2)
                    {
                        row5[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr6[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1.0);
                    }
                    else
                    {
                        row5[i] = oReader[arr6[i]];
                    }
                }
                table5.Rows.Add(row5);

                var row6 = table6.NewRow();
                for (int i = 0; i < arr7.Count(); i++)
                {
                    // Converts Vu, PhivVcr, Vn, Vp and C with KIPTOKN in metric mode.
                    if (Array.IndexOf(new[] { 1, 2, 8, 9, 10 }, i) != -1)
                    {
                        row6[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr7[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KIPTOKN : 1.0);
                    }
                    else if (i == 4 || i == 5)
                    {
                        row6[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr7[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1.0);
                    }
                    else
                    {
                        row6[i] = oReader[arr7[i]];
                    }
                }
                table6.Rows.Add(row6);

                var row7 = table7.NewRow();
                for (int i = 0; i < arr8.Count(); i++)
                {
                    // In arr8, Lb, LbResult and LbCap1 are lengths and Fl_1, Fl_2, Fl_3 and Fyf
                    // are stresses. FlRatio at 8 is copied as read.
                    int[] arr_InchesColumn =   new[] { 1, 2, 3 };
                    int[] arr_KSIColumn =      new[] { 4, 5, 6, 7 };

                    if (Array.IndexOf(arr_InchesColumn, i) != -1)
                    {
                        row7[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr8[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1.0);
                    }
                    else if (Array.IndexOf(arr_KSIColumn, i) != -1)
                    {
                        row7[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr8[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1.0);
                    }
                    else
                    {
                        row7[i] = oReader[arr8[i]];
                    }
                }
                table7.Rows.Add(row7);

                var row8 = table8.NewRow();
                for (int i = 0; i < arr9.Count(); i++)
                {
                    // Converts Fbu3, PhiRhFytDelta and fv. PhiRhFytDeltaRatio and Delta at 3 and 4
                    // are copied as read.
                    if (Array.IndexOf(new[] { 1, 2, 5 }, i) != -1)
                    {
                        row8[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr9[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1.0);
                    }
                    else
                    {
                        row8[i] = oReader[arr9[i]];
                    }
                }
                table8.Rows.Add(row8);

                var row9 = table9.NewRow();
                for (int i = 0; i < arr10.Count(); i++)
                {
                    // Converts Fbu1, PhiFnc and PhiFcrw. Their ratio columns at 3 and 5 are copied
                    // as read.
                    if (Array.IndexOf(new[] { 1, 2, 4 }, i) != -1)
                    {
                        row9[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr10[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1.0);
                    }
                    else
                    {
                        row9[i] = oReader[arr10[i]];
                    }
                }
                table9.Rows.Add(row9);

                var row10 = table10.NewRow();
                for (int i = 0; i < arr11.Count(); i++)
                {
                    // Converts FncTub, Fcb and Fcv. The flag isBotFlangeStiff at 1 is copied as
                    // read.
                    if (Array.IndexOf(new[] { 2, 3, 4 }, i) != -1)
                    {
                        row10[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr11[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1.0);
                    }
                    else
                    {
                        row10[i] = oReader[arr11[i]];
                    }
                }
                table10.Rows.Add(row10);

                var row11 = table11.NewRow();
                // table11 and table12 take their two columns as read, with no unit conversion.
                for (int i = 0; i < arr12.Count(); i++)
                {
                    row11[i] = oReader[arr12[i]];
                }
                table11.Rows.Add(row11);

                var row12 = table12.NewRow();
                for (int i = 0; i < arr13.Count(); i++)
                {
                    row12[i] = oReader[arr13[i]];
                }
                table12.Rows.Add(row12);

                var row13 = table13.NewRow();
                for (int i = 0; i < arr14.Count(); i++)
                {
                    // Only e6112212Result at index 6 is converted. deltap, deltar and the other
                    // result columns are copied as read.
                    if (Array.IndexOf(new int[] { 6 }, i) != -1)
                    {
                        row13[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr14[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1.0);
                    }
                    else
                    {
                        row13[i] = oReader[arr14[i]];
                    }
                }
                table13.Rows.Add(row13);

                var row14 = table14.NewRow();
                // table14 and table15 are copied without any unit conversion.
                for (int i = 0; i < arr15.Count(); i++)
                {
                    row14[i] = oReader[arr15[i]];
                }
                table14.Rows.Add(row14);

                var row15 = table15.NewRow();
                for (int i = 0; i < arr16.Count(); i++)
                {
                    row15[i] = oReader[arr16[i]];
                }
                table15.Rows.Add(row15);
            }

            // A new command is needed because parameters belong to a command, so every "@node"
            // placeholder has to be bound again here.
            var oCommandBAmb = new SQLiteCommand(strCmdTextBAmb, m_dbConnection);
            for (int i = 0; i < nodeIds.Count; i++)
            {
                oCommandBAmb.Parameters.AddWithValue("@node" + i, nodeIds[i]);
            }
            // Reassigns oReader to the ambiguous query's results on the same connection.
            oReader = oCommandBAmb.ExecuteReader();

            // Rows are appended after the main-table rows with no de-duplication. An ID present in
            // both source tables appears twice in each target table.
            while (oReader.Read())
            {
                //0=ID,1=NodeID
                var rowB = tableB.NewRow();
                for (int i = 0; i < arrH.Count(); i++)
                {
                    // The same positional copy as for the main query, so tableB's column order
                    // must still match arrH.
                    rowB[i] = oReader[arrH[i]];
                }
                tableB.Rows.Add(rowB);

                //0=ID
                var rowH = tableH.NewRow();
                for (int i = 0; i < arr1.Count(); i++)
                {
                    rowH[i] = oReader[arr1[i]];
                }
                tableH.Rows.Add(rowH);

                //0=ID
                var row1 = table1.NewRow();
                for (int i = 0; i < arr2.Count(); i++)
                {
                    // This index set must stay identical to the one in the main-query loop, or the
                    // same column would be converted for one source table and not the other.
                    if (Array.IndexOf(new[] { 1, 2, 3, 4, 6, 8 }, i) != -1)
                    {
                        row1[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr2[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1.0);
                    }
                    else
                    {
                        row1[i] = oReader[arr2[i]];
                    }
                }
                table1.Rows.Add(row1);

                //0=ID
                var row2 = table2.NewRow();
                for (int i = 0; i < arr3.Count(); i++)
                {
                    // Mirrors the index sets of the main-query loop for arr3. Editing one copy
                    // without the other would leave the two sources converted differently.
                    int[] arr_InchesColumn =   new[] { 3, 4, 7, 13, 14 };
                    int[] arr_KSIColumn =      new[] { 1, 2, 5, 6, 8, 9, 10, 11, 12, 17, 18, 19 };
                    int[] arr_FeetColumn =     new[] { 20 };

                    if (Array.IndexOf(arr_InchesColumn, i) != -1)
                    {
                        row2[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr3[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1.0);
                    }
                    else if (Array.IndexOf(arr_KSIColumn, i) != -1)
                    {
                        row2[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr3[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1.0);
                    }
                    else if (Array.IndexOf(arr_FeetColumn, i) != -1)
                    { 
                        row2[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr3[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.FEETOMETER : 1.0);
                    }
                    else
                    {
                        row2[i] = oReader[arr3[i]];
                    }
                }
                table2.Rows.Add(row2);

                var row3 = table3.NewRow();
                for (int i = 0; i < arr4.Count(); i++)
                {
                    // Same Fbu3, Fl2 and FlNomYieldTens conversions as for main-query rows.
                    if (Array.IndexOf(new[] { 1, 2, 3 }, i) != -1)
                    {
                        row3[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr4[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1.0);
                    }
                    else
                    {
                        row3[i] = oReader[arr4[i]];
                    }
                }
                table3.Rows.Add(row3);

                var row4 = table4.NewRow();
                for (int i = 0; i < arr5.Count(); i++)
                {
                    // Same Fbu1, FlNomYieldCT and WebBendBuckling conversions as for main-query
                    // rows.
                    if (Array.IndexOf(new[] { 1, 2, 4 }, i) != -1)
                    {
                        row4[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr5[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1.0);
                    }
                    else
                    {
                        row4[i] = oReader[arr5[i]];
                    }
                }
                table4.Rows.Add(row4);

                var row5 = table5.NewRow();
                for (int i = 0; i < arr6.Count(); i++)
                {
                    if (i == 1 || i == 2)
                    {
                        row5[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr6[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1.0);
                    }
                    else
                    {
                        row5[i] = oReader[arr6[i]];
                    }
                }
                table5.Rows.Add(row5);

                var row6 = table6.NewRow();
                for (int i = 0; i < arr7.Count(); i++)
                {
                    // The force conversions for Vu, PhivVcr, Vn, Vp and C, matching the main-query
                    // loop.
                    if (Array.IndexOf(new[] { 1, 2, 8, 9, 10 }, i) != -1)
                    {
                        row6[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr7[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KIPTOKN : 1.0);
                    }
                    else if (i == 4 || i == 5)
                    {
                        row6[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr7[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1.0);
                    }
                    else
                    {
                        row6[i] = oReader[arr7[i]];
                    }
                }
                table6.Rows.Add(row6);

                var row7 = table7.NewRow();
                for (int i = 0; i < arr8.Count(); i++)
                {
                    // The length and stress index sets for arr8, matching the main-query loop.
                    int[] arr_InchesColumn = new[] { 1, 2, 3 };
                    int[] arr_KSIColumn    = new[] { 4, 5, 6, 7 };

                    if (Array.IndexOf(arr_InchesColumn, i) != -1)
                    {
                        row7[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr8[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1.0);
                    }
                    else if (Array.IndexOf(arr_KSIColumn, i) != -1)
                    {
                        row7[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr8[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1.0);
                    }
                    else
                    {
                        row7[i] = oReader[arr8[i]];
                    }
                }
                table7.Rows.Add(row7);

                var row8 = table8.NewRow();
                for (int i = 0; i < arr9.Count(); i++)
                {
                    // Same Fbu3, PhiRhFytDelta and fv conversions as for main-query rows.
                    if (Array.IndexOf(new[] { 1, 2, 5 }, i) != -1)
                    {
                        row8[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr9[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1.0);
                    }
                    else
                    {
                        row8[i] = oReader[arr9[i]];
                    }
                }
                table8.Rows.Add(row8);

                var row9 = table9.NewRow();
                for (int i = 0; i < arr10.Count(); i++)
                {
                    // Same Fbu1, PhiFnc and PhiFcrw conversions as for main-query rows.
                    if (Array.IndexOf(new[] { 1, 2, 4 }, i) != -1)
                    {
                        row9[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr10[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1.0);
                    }
                    else
                    {
                        row9[i] = oReader[arr10[i]];
                    }
                }
                table9.Rows.Add(row9);

                var row10 = table10.NewRow();
                for (int i = 0; i < arr11.Count(); i++)
                {
                    // Same FncTub, Fcb and Fcv conversions as for main-query rows.
                    if (Array.IndexOf(new[] { 2, 3, 4 }, i) != -1)
                    {
                        row10[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr11[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1.0);
                    }
                    else
                    {
                        row10[i] = oReader[arr11[i]];
                    }
                }
                table10.Rows.Add(row10);

                var row11 = table11.NewRow();
                for (int i = 0; i < arr12.Count(); i++)
                {
                    row11[i] = oReader[arr12[i]];
                }
                table11.Rows.Add(row11);

                var row12 = table12.NewRow();
                for (int i = 0; i < arr13.Count(); i++)
                {
                    row12[i] = oReader[arr13[i]];
                }
                table12.Rows.Add(row12);

                var row13 = table13.NewRow();
                for (int i = 0; i < arr14.Count(); i++)
                {
                    // As in the main-query loop, only e6112212Result is converted.
                    if (Array.IndexOf(new int[] { 6 }, i) != -1)
                    {
                        row13[i] = MetricConversion.ConvertUnits(Convert.ToDouble(oReader[arr14[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1.0);
                    }
                    else
                    {
                        row13[i] = oReader[arr14[i]];
                    }
                }
                table13.Rows.Add(row13);

                var row14 = table14.NewRow();
                for (int i = 0; i < arr15.Count(); i++)
                {
                    row14[i] = oReader[arr15[i]];
                }
                table14.Rows.Add(row14);

                var row15 = table15.NewRow();
                // The last table is filled as read, which completes one aligned row in all
                // seventeen tables for this result row.
                for (int i = 0; i < arr16.Count(); i++)
                {
                    row15[i] = oReader[arr16[i]];
                }
                table15.Rows.Add(row15);
            }

            // Runs only after both readers have been read to the end. It is reached only if no
            // read, conversion or row insertion above has thrown.
            m_dbConnection.Close();
        }
    }
}
