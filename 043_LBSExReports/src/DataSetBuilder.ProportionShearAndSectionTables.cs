/*
 * Copies per-node section-limit, shear-resistance, intermediate-value, moment-and-force and
 * section-property results from the SQLite results database into report DataTables. Each method
 * joins the NodeID values of a parent table's rows into an unquoted IN list and returns at once
 * when that list is empty. Otherwise it builds a SELECT and copies every result row into one or
 * more target tables by column position. Columns that hold lengths, forces, moments or stresses go
 * through MetricConversion.ConvertUnits with a factor picked by MetricConversion.m_isMetricGlobal,
 * or a factor of 1 when it is off. Some methods append rows from both a regular and an Ambiguous
 * table, while others read only the one chosen by m_ambiguousCases. Every method opens its own
 * connection from m_dataBasePath and closes it after its last reader has been drained.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using Bentley.Logging;

namespace LBSExReports
{
    public partial class DataSetBuilder
    {

        /// <summary>
        /// Fills tableB from SectionLimits and then from SectionLimitsAmbiguous for the parent's
        /// nodes, so ambiguous rows always follow the regular ones. Unlike the other methods here,
        /// it joins no combination tables and ignores m_combinationsFilterText, so every row for a
        /// listed node is copied.
        /// </summary>
        private void PopulateCSProprtionLimitsTables(DataTable tableB, DataTable tableParent)
        {
            // NodeIDs 4, 9 and 15 in tableParent give "4, 9, 15". The values go into the SQL
            // unquoted, so they must be numeric.
            string nodes = "";
            for (int i = 0; i < tableParent.Rows.Count; i++)
                nodes += tableParent.Rows[i]["NodeID"].ToString() + (i == tableParent.Rows.Count - 1 ? "" : ", ");

            // An empty parent table leaves nodes empty. Returning here keeps tableB untouched and
            // never opens the database.
            if (String.IsNullOrEmpty(nodes)) return;

            // These names form the select list after CSPL.ID. The columns array below looks each
            // one up by name, so a name used there but not selected here makes the reader indexer
            // throw while rows are filled.
            String[] CSPL = { "WebDepth", "WebThick",
                              "WebDepthPerThicknessRatio1", "WebDepthPerThicknessRatio2",
                              "FlangeProportions1CRatio", "FlangeProportions2CRatio", "FlangeProportions3CRatio", "FlangeProportions4CRatio",
                              "FlangeProportions1TRatio", "FlangeProportions2TRatio", "FlangeProportions3TRatio",
                              "BFC","BFT","TFC","TFT","IYC","IYT","WebSlope","WebSlopeRatio","isFlexureNegative"};
            // The loop leaves a trailing comma and space, and CSPL.NodeID then closes the select
            // list.
            String queryStr = "SELECT CSPL.ID, ";
            for (int i = 0; i < CSPL.Count(); i++)
                queryStr += "CSPL." + CSPL[i] + ", ";
            queryStr += "CSPL.NodeID";

            queryStr += " FROM SectionLimits CSPL";

            queryStr += " WHERE CSPL.NodeID IN (" + nodes + ")";

            queryStr += " ORDER BY CSPL.ID ASC";

            // Uses the same select list, node filter and ID order as queryStr, but reads
            // SectionLimitsAmbiguous. Both result sets share the columns mapping, so a column
            // added to one query must be added to the other.
            String queryStr1 = "SELECT CSPL.ID, ";
            for (int i = 0; i < CSPL.Count(); i++)
                queryStr1 += "CSPL." + CSPL[i] + ", ";
            queryStr1 += "CSPL.NodeID";

            queryStr1 += " FROM SectionLimitsAmbiguous CSPL";

            queryStr1 += " WHERE CSPL.NodeID IN (" + nodes + ")";

            queryStr1 += " ORDER BY CSPL.ID ASC";

            // One connection serves both commands. The second command is created only after the
            // first reader has returned its last row.
            SQLiteConnection cnn = SQLiteUtils.GetDbConnection(m_dataBasePath);
            SQLiteCommand command = new SQLiteCommand(queryStr, cnn);
            SQLiteDataReader reader = command.ExecuteReader();

            // Rows are filled by position (row[i]), so tableB must have at least these 22 columns
            // in this order. The reader side is looked up by name.
            String[] columns = { "ID", "NodeID", "WebDepth", "WebThick",
                              "WebDepthPerThicknessRatio1", "WebDepthPerThicknessRatio2",
                              "FlangeProportions1CRatio", "FlangeProportions2CRatio", "FlangeProportions3CRatio", "FlangeProportions4CRatio",
                              "FlangeProportions1TRatio", "FlangeProportions2TRatio", "FlangeProportions3TRatio",
                              "BFC","BFT","TFC","TFT","IYC","IYT","WebSlope","WebSlopeRatio","isFlexureNegative"};
            while (reader.Read())
            {
                DataRow row = tableB.NewRow();
                for (int i = 0; i < columns.Count(); i++)
                {
                    if (i == 2 || i == 3 || (i > 12 && i < 20))
                        row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[columns[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                    else
                        row[i] = reader[columns[i]];
                }

                tableB.Rows.Add(row);
            }

            // Reuses the same connection for the ambiguous query. Its rows are appended to tableB
            // under exactly the conversion rules of the first loop.
            command = new SQLiteCommand(queryStr1, cnn);
            reader = command.ExecuteReader();

            while (reader.Read())
            {
                DataRow row = tableB.NewRow();
                for (int i = 0; i < columns.Count(); i++)
                {
                    // This is the same position test as the first loop, so moving a name within
                    // columns changes which column is converted in both loops.
                    if (i == 2 || i == 3 || (i > 12 && i < 20))
                        row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[columns[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                    else
                        row[i] = reader[columns[i]];
                }

                tableB.Rows.Add(row);
            }
            // The connection is closed only after both readers finish. An exception in either loop
            // leaves rows already added in tableB.
            cnn.Close();
        }

        /// <summary>
        /// Reads either ShearResistance or ShearResistanceAmbiguous, never both, as
        /// m_ambiguousCases chooses. Each result row adds one row to each of the six target tables,
        /// so they stay aligned by position and ID. tableParent supplies the nodes and is not
        /// written.
        /// </summary>
        private void PopulateShearResistanceTables(DataTable tableB, DataTable tableH,
            DataTable table1, DataTable table2, DataTable table3, DataTable table4, DataTable tableParent)
        {
            string nodes = "";

            for (int i = 0; i < tableParent.Rows.Count; i++)
                nodes += tableParent.Rows[i]["NodeID"].ToString() + (i == tableParent.Rows.Count - 1 ? "" : ", ");

            if (String.IsNullOrEmpty(nodes)) return;

            // These names are read from the SR alias. Equation_C goes to tableH, and the rest feed
            // table1 through table4.
            String[] SR = { "Check_6_10_9_1","C","K","PanelProportioned","PanelProportionedRatio",
                "Vn","VnPhiV","Vcr","Vp","Vu",
                "d0","D","D0D_Ratio1","D0D_Ratio2","Equation_C"};
            String queryStr = "SELECT SR.ID, SR.NodeID, ";
            for (int i = 0; i < SR.Count(); i++)
                queryStr += "SR." + SR[i] + ", ";
            queryStr += "cm.CombinationName, ctm.CombinationTypeName, sm.StageName";

            // The comma joins, with their equality conditions in WHERE, act as inner joins. A
            // result row whose combination, combination type or stage has no master row is not
            // returned.
            queryStr += " FROM " + (m_ambiguousCases ? "ShearResistanceAmbiguous" : "ShearResistance") + " SR, CombinationMaster cm, CombinationTypeMaster ctm, StageMaster sm";
            queryStr += " WHERE SR.CombinationID = cm.CombinationID";
            // m_combinationsFilterText goes inside IN ( ) exactly as written, so it must already
            // be a comma-separated list of quoted names. When it is empty, every combination is
            // read.
            if (!String.IsNullOrEmpty(m_combinationsFilterText))
                queryStr += " AND cm.CombinationName IN ("+ m_combinationsFilterText+")";
            queryStr += " AND cm.CombinationTypeID = ctm.CombinationTypeID AND cm.StageID = sm.StageID";
            queryStr += " AND SR.NodeID IN (" + nodes + ")";

            queryStr += " ORDER BY SR.ID ASC";

            SQLiteConnection cnn = SQLiteUtils.GetDbConnection(m_dataBasePath);
            SQLiteCommand command = new SQLiteCommand(queryStr, cnn);
            SQLiteDataReader reader = command.ExecuteReader();

            // Each TAB array lists, in order, the reader columns copied by position into one
            // target table. tableB gets ID and NodeID, and tableH gets the combination, type and
            // stage names with Equation_C.
            String[] TABB = {"ID","NodeID"};
            String[] TABH = {"ID","CombinationName","CombinationTypeName","StageName","Equation_C"};
            String[] TAB1 = { "ID", "Vu", "VnPhiV", "Check_6_10_9_1" };
            String[] TAB2 = { "ID", "d0", "D", "D0D_Ratio1", "D0D_Ratio2", "K", "Vn", "Vp", "C" };
            String[] TAB3 = { "ID", "d0", "D", "D0D_Ratio1", "D0D_Ratio2", "PanelProportioned", "PanelProportionedRatio", "Vn", "Vp", "C", "K" };
            String[] TAB4 = { "ID", "d0", "D", "D0D_Ratio1", "Vn", "Vp", "C","K"};

            while (reader.Read())
            {
                DataRow rowB = tableB.NewRow();
                for (int i = 0; i < TABB.Count(); i++)
                    rowB[i] = reader[TABB[i]];
                tableB.Rows.Add(rowB);

                DataRow row = tableH.NewRow();
                for (int i = 0; i < TABH.Count(); i++)
                    row[i] = reader[TABH[i]];
                tableH.Rows.Add(row);

                DataRow row1 = table1.NewRow();
                for (int i = 0; i < TAB1.Count(); i++)
                {
                    // Positions 1 and 2 (Vu, VnPhiV) get the KIPTOKN factor. ID and Check_6_10_9_1
                    // pass through.
                    if (i == 1 || i == 2)
                        row1[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[TAB1[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KIPTOKN : 1);
                    else
                        row1[i] = reader[TAB1[i]];
                }
                table1.Rows.Add(row1);

                DataRow row2 = table2.NewRow();
                for (int i = 0; i < TAB2.Count(); i++)
                {
                    // In TAB2, positions 1–2 (d0, D) get INCHTOMM and the kilonewtonIndexes
                    // positions 6–7 (Vn, Vp) get KIPTOKN. The D0D ratios, K and C pass through.
                    int[] kilonewtonIndexes = { 6, 7 };

                    if (i == 1 || i == 2)
                        row2[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[TAB2[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                    else if (Array.IndexOf(kilonewtonIndexes, i) != -1)
                    {
                        row2[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[TAB2[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KIPTOKN : 1);
                    }
                    else
                        row2[i] = reader[TAB2[i]];
                }
                table2.Rows.Add(row2);

                DataRow row3 = table3.NewRow();
                for (int i = 0; i < TAB3.Count(); i++)
                {
                    // In TAB3, the metricToInch positions 7 and 8 are Vn and Vp and get the
                    // KIPTOKN factor, while 1–2 (d0, D) get INCHTOMM. PanelProportioned, its
                    // ratio, C and K pass through.
                    int[] metricToInch = { 7, 8 };
                    if (i == 1 || i == 2)
                        row3[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[TAB3[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                    else if (Array.IndexOf(metricToInch, i) != -1)
                    {
                        row3[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[TAB3[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KIPTOKN : 1);
                    }
                    else
                        row3[i] = reader[TAB3[i]];
                }
                table3.Rows.Add(row3);

                DataRow row4 = table4.NewRow();
                for (int i = 0; i < TAB4.Count(); i++)
                {
                    // In TAB4, positions 4–5 are Vn and Vp and get KIPTOKN. TAB4 has no second D0D
                    // ratio, so its indexes differ from TAB2's even though the same quantities are
                    // converted.
                    int[] kilonewtonIndexes = { 4, 5 };

                    if (i == 1 || i == 2)
                        row4[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[TAB4[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                    else if (Array.IndexOf(kilonewtonIndexes, i) != -1)
                    {
                        row4[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[TAB4[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KIPTOKN : 1);
                    }
                    else
                        row4[i] = reader[TAB4[i]];
                }
                table4.Rows.Add(row4);
            }
            cnn.Close();
        }

        /// <summary>
        /// Reads DetailedIntermediateResults and then DetailedIntermediateResultsAmbiguous for the
        /// parent's nodes and appends both result sets to table1. Neither query joins StageMaster,
        /// so table1 carries combination and type names but no stage.
        /// </summary>
        private void PopulateDetailedIntermediateValuesTables(DataTable table1, DataTable tableParent)
        {
            string nodes = "";

            for (int i = 0; i < tableParent.Rows.Count; i++)
                nodes += tableParent.Rows[i]["NodeID"].ToString() + (i == tableParent.Rows.Count - 1 ? "" : ", ");

            if (String.IsNullOrEmpty(nodes)) return;

            String[] DIR = { "Rh","Rb","Dc","Dcp",
                "Fl","Fbu","Mu","My","Mp",
                "FlexureType"};
            String queryStr = "SELECT DIR.ID, DIR.NodeID, ";
            for (int i = 0; i < DIR.Count(); i++)
                queryStr += "DIR." + DIR[i] + ", ";
            queryStr += "cm.CombinationName, ctm.CombinationTypeName";

            queryStr += " FROM DetailedIntermediateResults DIR, CombinationMaster cm, CombinationTypeMaster ctm";
            queryStr += " WHERE DIR.CombinationID = cm.CombinationID";
            if (!String.IsNullOrEmpty(m_combinationsFilterText))
                queryStr += " AND cm.CombinationName IN (" + m_combinationsFilterText + ")";
            queryStr += " AND cm.CombinationTypeID = ctm.CombinationTypeID";
            queryStr += " AND DIR.NodeID IN (" + nodes + ")";

            queryStr += " ORDER BY DIR.ID ASC";

            string queryStr1 = "SELECT DIR.ID, DIR.NodeID, ";
            for (int i = 0; i < DIR.Count(); i++)
                queryStr1 += "DIR." + DIR[i] + ", ";
            queryStr1 += "cm.CombinationName, ctm.CombinationTypeName";

            queryStr1 += " FROM DetailedIntermediateResultsAmbiguous DIR, CombinationMaster cm, CombinationTypeMaster ctm";
            queryStr1 += " WHERE DIR.CombinationID = cm.CombinationID";
            if (!String.IsNullOrEmpty(m_combinationsFilterText))
                queryStr1 += " AND cm.CombinationName IN (" + m_combinationsFilterText + ")";
            queryStr1 += " AND cm.CombinationTypeID = ctm.CombinationTypeID";
            queryStr1 += " AND DIR.NodeID IN (" + nodes + ")";

            queryStr1 += " ORDER BY DIR.ID ASC";


            SQLiteConnection cnn = SQLiteUtils.GetDbConnection(m_dataBasePath);
            SQLiteCommand command = new SQLiteCommand(queryStr, cnn);
            SQLiteDataReader reader = command.ExecuteReader();

            // The table1 columns, in order, are ID, NodeID, the two names, Rh, Rb, Dc, Dcp, Fl,
            // Fbu, Mu, My, Mp and FlexureType. The index lists below refer to these positions.
            String[] TAB1 = { "ID", "NodeID", "CombinationName", "CombinationTypeName", "Rh", "Rb", "Dc", "Dcp", "Fl", "Fbu", "Mu", "My", "Mp", "FlexureType" };

            while (reader.Read())
            {
                DataRow row = table1.NewRow();
                for (int i = 0; i < TAB1.Count(); i++)
                {
                    // The inchIndexes positions 6–7 are Dc and Dcp and get INCHTOMM. Positions 8–9
                    // are Fl and Fbu and get KSITOMPA. Rh, Rb and FlexureType pass through.
                    int[] inchIndexes = { 6, 7 };
                    int[] kilonewtonPerMilmeterSquath = { 8, 9 };
                    // Positions 10–12 (Mu, My, Mp) are divided by 12 before conversion in both
                    // modes. A stored 240 passes 20 to ConvertUnits, with the factor KIPFTOKNM
                    // when metric output is on and 1 otherwise.
                    int[] kNm = { 10, 11, 12 };


                    if (Array.IndexOf(inchIndexes, i) != -1)
                        row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[TAB1[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                    else if (Array.IndexOf(kilonewtonPerMilmeterSquath, i) != -1)
                        row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[TAB1[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);

                    else if (Array.IndexOf(kNm, i) != -1)
                        row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[TAB1[i]])/12, MetricConversion.m_isMetricGlobal ? MetricConversion.KIPFTOKNM : 1);

                    else
                        row[i] = reader[TAB1[i]];
                }

                table1.Rows.Add(row);
            }

            // The second query runs on the same connection. Ambiguous rows are appended to table1
            // after the regular ones, so a node can appear twice.
            command = new SQLiteCommand(queryStr1, cnn);
            reader = command.ExecuteReader();

            // TAB2 holds the same names in the same order as TAB1, so both passes write identical
            // column layouts.
            String[] TAB2 = { "ID", "NodeID", "CombinationName", "CombinationTypeName", "Rh", "Rb", "Dc", "Dcp", "Fl", "Fbu", "Mu", "My", "Mp", "FlexureType" };

            while (reader.Read())
            {
                DataRow row = table1.NewRow();
                for (int i = 0; i < TAB2.Count(); i++)
                {
                    int[] inchIndexes = { 6, 7 };
                    int[] kilonewtonPerMilmeterSquath = { 8, 9 };
                    int[] kNm = { 10, 11, 12 };

                    // The index rules match the first pass, including the division by 12 for Mu,
                    // My and Mp.
                    if (Array.IndexOf(inchIndexes, i) != -1)
                        row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[TAB2[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                    else if (Array.IndexOf(kilonewtonPerMilmeterSquath, i) != -1)
                        row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[TAB2[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                    else if (Array.IndexOf(kNm, i) != -1)
                        row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[TAB2[i]])/12, MetricConversion.m_isMetricGlobal ? MetricConversion.KIPFTOKNM : 1);

                    else
                        row[i] = reader[TAB2[i]];
                }
                table1.Rows.Add(row);
            }

            cnn.Close();
        }

        /// <summary>
        /// Reads MomentsAndForcesResults or its Ambiguous table, as m_ambiguousCases chooses, into
        /// table1 at one row per result row. Each row also carries the combination's load factors
        /// from CombinationMaster.
        /// </summary>
        private void PopulateMomentsAndStressesTables(DataTable table1, DataTable tableParent)
        {
            string nodes = "";

            for (int i = 0; i < tableParent.Rows.Count; i++)
                nodes += tableParent.Rows[i]["NodeID"].ToString() + (i == tableParent.Rows.Count - 1 ? "" : ", ");

            if (String.IsNullOrEmpty(nodes)) return;

            // There are 53 result columns: eight load components each for Mx, My, Mz, Fx, Fy and
            // Fz, followed by FTp, FTm, FBp, FBm and FTs.
            String[] SP = { "MxDC1",	"MxDC2",	"MxDW",	"MxTmp","MxWnd",	"MxPed",	"MxLLIp",	"MxLLIm",	"MyDC1",	"MyDC2",	"MyDW",	"MyTmp","MyWnd",	"MyPed",	"MyLLIp",	"MyLLIm","MzDC1",	"MzDC2",	"MzDW",	"MzTmp","MzWnd",	"MzPed",	"MzLLIp",	"MzLLIm","FxDC1",	"FxDC2",	"FxDW",	"FxTmp","FxWnd",	"FxPed",	"FxLLIp",	"FxLLIm","FyDC1",	"FyDC2",	"FyDW",	"FyTmp","FyWnd",	"FyPed",	"FyLLIp",	"FyLLIm","FzDC1",	"FzDC2",	"FzDW",	"FzTmp","FzWnd",	"FzPed",	"FzLLIp",	"FzLLIm","FTp",	"FTm",	"FBp",	"FBm",	"FTs" };
            String queryStr = "SELECT MS.ID, MS.NodeID, ";
            for (int i = 0; i < SP.Count(); i++)
                queryStr += "MS." + SP[i] + ", ";
            queryStr += "cm.CombinationName, ctm.CombinationTypeName, ";
            // The eight factor columns come from CombinationMaster, so every row for one
            // combination carries the same factors.
            queryStr += "cm.FactorDC1, cm.FactorDC2, cm.FactorDW, cm.FactorTmp, cm.FactorWnd, cm.FactorPed, cm.FactorLLIp, cm.FactorLLIn";

            queryStr += " FROM "+ (m_ambiguousCases ? "MomentsAndForcesResultsAmbiguous" : "MomentsAndForcesResults") + " MS, CombinationMaster cm, CombinationTypeMaster ctm";
            queryStr += " WHERE MS.CombinationID = cm.CombinationID";
            if (!String.IsNullOrEmpty(m_combinationsFilterText))
                queryStr += " AND cm.CombinationName IN (" + m_combinationsFilterText + ")";
            queryStr += " AND cm.CombinationTypeID = ctm.CombinationTypeID";
            queryStr += " AND MS.NodeID IN (" + nodes + ")";

            queryStr += " ORDER BY MS.ID ASC";

            SQLiteConnection cnn = SQLiteUtils.GetDbConnection(m_dataBasePath);
            SQLiteCommand command = new SQLiteCommand(queryStr, cnn);
            SQLiteDataReader reader = command.ExecuteReader();

            // The layout by position is 0–3 for ID, NodeID and the names, 4–11 for the eight
            // factors, 12–35 for the 24 Mx, My and Mz values, 36–59 for the 24 Fx, Fy and Fz
            // values, and 60–64 for the five F stresses. The ranges in the loop depend on these
            // counts.
            String[] TAB1 = { "ID", "NodeID", "CombinationName", "CombinationTypeName",
            "FactorDC1", "FactorDC2", "FactorDW", "FactorTmp","FactorWnd",	"FactorPed",	"FactorLLIp",	"FactorLLIn",
            "MxDC1",	"MxDC2",	"MxDW",	"MxTmp","MxWnd",	"MxPed",	"MxLLIp",	"MxLLIm",	"MyDC1",	"MyDC2",	"MyDW",	"MyTmp","MyWnd",	"MyPed",	"MyLLIp",	"MyLLIm","MzDC1",	"MzDC2",	"MzDW",	"MzTmp","MzWnd",	"MzPed",	"MzLLIp",	"MzLLIm","FxDC1",	"FxDC2",	"FxDW",	"FxTmp","FxWnd",	"FxPed",	"FxLLIp",	"FxLLIm","FyDC1",	"FyDC2",	"FyDW",	"FyTmp","FyWnd",	"FyPed",	"FyLLIp",	"FyLLIm","FzDC1",	"FzDC2",	"FzDW",	"FzTmp","FzWnd",	"FzPed",	"FzLLIp",	"FzLLIm","FTp",	"FTm",	"FBp",	"FBm",	"FTs" };

            while (reader.Read())
            {
                DataRow row = table1.NewRow();
                for (int i = 0; i < TAB1.Count(); i++)
                {
                    // Positions 12 (MxDC1) through 35 (MzLLIm) get KIPFTOKNM, 36 (FxDC1) through
                    // 59 (FzLLIm) get KIPTOKN, and 60 (FTp) through 64 (FTs) get KSITOMPA. The
                    // factors at 4–11 are copied as read.
                    if (i > 11 && i < 36)
                    {
                        row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[TAB1[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KIPFTOKNM : 1);

                    }
                    else if (i > 35 && i < 60)
                    {
                        row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[TAB1[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KIPTOKN : 1);
                    }
                    else if (i > 59 && i < 65)
                    {
                        row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[TAB1[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                    }
                    else
                    {
                        row[i] = reader[TAB1[i]];
                    }
                }
                table1.Rows.Add(row);
            }
            cnn.Close();
        }

        /// <summary>
        /// Reads SectionProperties or SectionPropertiesAmbiguous, as m_ambiguousCases chooses, into
        /// table1 for the parent's nodes and the filtered combinations.
        /// </summary>
        private void PopulateSectionPropertiesTable(DataTable table1, DataTable tableParent)
        {
            string nodes = "";

            for (int i = 0; i < tableParent.Rows.Count; i++)
                nodes += tableParent.Rows[i]["NodeID"].ToString() + (i == tableParent.Rows.Count - 1 ? "" : ", ");

            if (String.IsNullOrEmpty(nodes)) return;

            String[] SP = { "EffSlabWidth",	"ModularRatio",	"SectArea",	"SectHeight",	"YBottom",	"YTop",	"ISect","SSteelBottom","SSteelTop",	"IyFlangeBottom",	"IyFlangeTop",	"ISectYY",	"SyBottom",	"SyTop",	"YBottomN",	"YTopN",	"ISectN",	"SSteelBottomN",	"SSteelTopN",	"SSteelTopConcN",	"YBottom3N",	"YTop3N",	"ISect3N",	"SSteelBottom3N",	"SSteelTop3N",	"SSteelTopConc3N",	"YBottomLRN",	"YTopLRN",	"ISectLRN",	"SSteelBottomLRN",	"SSteelTopLRN",	"Ao",	"AoN",	"Ao3N",	"AoLRN",	"HaunchSecProp",	"YBottomLR3N",	"YTopLR3N",	"ISectLR3N",	"SSteelBottomLR3N",	"SSteelTopLR3N"};
            String queryStr = "SELECT SP.ID, SP.NodeID, ";
            for (int i = 0; i < SP.Count(); i++)
                queryStr += "SP." + SP[i] + ", ";
            queryStr += "cm.CombinationName, ctm.CombinationTypeName";

            queryStr += " FROM "+ (m_ambiguousCases ? "SectionPropertiesAmbiguous" : "SectionProperties") + " SP, CombinationMaster cm, CombinationTypeMaster ctm";
            queryStr += " WHERE SP.CombinationID = cm.CombinationID";
            if (!String.IsNullOrEmpty(m_combinationsFilterText))
                queryStr += " AND cm.CombinationName IN (" + m_combinationsFilterText + ")";
            queryStr += " AND cm.CombinationTypeID = ctm.CombinationTypeID";
            queryStr += " AND SP.NodeID IN (" + nodes + ")";

            queryStr += " ORDER BY SP.ID ASC";


            SQLiteConnection cnn = SQLiteUtils.GetDbConnection(m_dataBasePath);
            SQLiteCommand command = new SQLiteCommand(queryStr, cnn);
            SQLiteDataReader reader = command.ExecuteReader();

            // TAB1 orders the values differently from SP; for example, ISect comes before YBottom.
            // The reader is indexed by name, so only table1's column order must follow TAB1.
            String[] TAB1 = { "ID", "NodeID", "CombinationName", "CombinationTypeName", 
                "EffSlabWidth",	"ModularRatio",	"SectArea",	"SectHeight",	"ISect","YBottom",	"YTop",	"SSteelTop","SSteelBottom",	"ISectYY",	"SyTop",	"SyBottom",	"IyFlangeTop",	"IyFlangeBottom",	"ISectN",	"YBottomN",	"YTopN",	"SSteelTopN",	"SSteelBottomN",	"SSteelTopConcN",	"ISect3N",	"YBottom3N",	"YTop3N",	"SSteelTop3N",	"SSteelBottom3N",	"SSteelTopConc3N",	"ISectLRN",	"YBottomLRN",	"YTopLRN",	"SSteelTopLRN",	"SSteelBottomLRN",	"Ao",	"AoN",	"Ao3N",	"AoLRN",	"HaunchSecProp",	"YBottomLR3N",	"YTopLR3N",	"ISectLR3N",	"SSteelBottomLR3N",	"SSteelTopLR3N" };

            while (reader.Read())
            {
                DataRow row = table1.NewRow();
                for (int i = 0; i < TAB1.Count(); i++)
                {
                    // Every position from 4 to 44, which covers every SP value including
                    // ModularRatio and HaunchSecProp, gets the INCHTOMM factor. Only ID, NodeID
                    // and the two names pass through.
                    if (i > 3 && i < 45)
                        row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[TAB1[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                    else 
                        row[i] = reader[TAB1[i]];                    
                }
                
                table1.Rows.Add(row);
            }
            
            cnn.Close();
        }

    }
}
