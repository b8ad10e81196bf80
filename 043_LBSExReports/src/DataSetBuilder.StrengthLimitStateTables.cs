/*
 * Fills twenty-three report tables with strength-limit-state results for the nodes listed in a
 * parent table. One select list is built from a single name array and run first against
 * StrengthLimitState, then against StrengthLimitStateAmbiguous. For every result row, one row is
 * added to each target table through that table's own array of column names. Each value is either
 * copied as read or passed through MetricConversion.ConvertUnits with a factor chosen by
 * MetricConversion.m_isMetricGlobal, based only on its position in that array. Both queries share
 * one connection, which is closed at the end.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
namespace LBSExReports
{
    public partial class DataSetBuilder
    {      
        /// <summary>
        /// Populates the Strength Limit State Tables
        /// </summary>
        private void PopulateStrengthLimitStateTables(DataTable tableB, DataTable tableH, DataTable table1, DataTable table2, DataTable table3,
                                DataTable table4, DataTable table5, DataTable table6, DataTable table7, DataTable table8,
                                DataTable table9, DataTable table10, DataTable table11, DataTable table12, DataTable table13,
                                DataTable table14, DataTable table15, DataTable table16, DataTable table17, DataTable table18,
                                DataTable table19, DataTable table20, DataTable table21, DataTable tableParent)
        {
            // Comma-separated list of the parent rows' NodeID values, e.g. IDs 3, 7 and 12 give
            // "3, 7, 12". It goes unquoted into the SQL IN clause, so the values must be numeric
            // literals.
            string nodeFilter = "";

            // The separator is left off after the last row, so the IN list never ends in a comma.
            for (int i = 0; i < tableParent.Rows.Count; i++)
            {
                // A single parent row with NodeID 5 gives just "5", because on that row the
                // separator test sees the last row.
                nodeFilter = nodeFilter + tableParent.Rows[i]["NodeID"] + ((i == tableParent.Rows.Count - 1) ? "" : ", ");
            }
            // No parent rows means no nodes to report. Return before opening the database, leaving
            // every table exactly as it was passed in.
            if (string.IsNullOrEmpty(nodeFilter))
            {
                return;
            }
            

            // Get the Data Columns from the database
            string[] strengthLimitStateTable1 = new string[] { "Fyt", "Fyb", "WebDepth", "WebThick",
                                                "Dcp", "Dc", "Iyc", "Iyt", "Check_6_10_6_2_2", "WebDepthPerThickness",
                                                "DcpRatio", "FyRatio", "WebSlendLimitNoncomp", "FlangesMomentInertiaV",
                                                "Fbu1", "Fbu2", "Fl",
                                                "PhiFnc1", "PhiFnc2", "PhiFnt", "PhiRhFyfC", "PhiRhFyfT",
                                                "DiscretelyBracedFlangeC1", "DiscretelyBracedFlangeC2", 
                                                "DiscretelyBracedFlangeT", "ContinuouslyBracedFlangeC", "ContinuouslyBracedFlangeT",
                                                "FncLocal", "Fnc", "Lp", "Lr", "CbStress", "Fcr", "Rt", "CbF1", "CbF2", "Fnt",
                                                "Mu", "Sxc", 
                                                "PhiMnc", "PhiMncLat", "PhiMnt", "PhiRpcMyc", "PhiRpcMyt",
                                                "DcpTw", "LambdaPwDcp",
                                                "LambdaRw", "Rpt", "Rpc", "LambdaW", "LambdaPwDc",
                                                "Mnc", "MncLatTorsion", "LpA6", "LrA6", "CbMoments", "FcrA6", "J", "RtA6", "M1", "M2", "Mnt",
                                                "CheckA611", "CheckA612", "CheckA613", "CheckA614", "CheckA621", "CheckA622",
                                                "VnRatio", "PhiVn", "Vu", "Vn", "Vp", "C", "K",
                                                "FlBot", 
                                                "Sxt", "PhiMn", "PhiMnRatio", "Mn", "Mp", "Dp", "Dt", "My", "MnRatio", "PhiFncP","PhiFncPRatio", "FncP",
                                                "Fbu3", "PhiFntP", "PhiFntPRatio", "FntP", "DuctReq", "DuctReqRatio",
                                                "DistBetwStiff", "D_PA", "D0D_Ratio1", "D0D_Ratio2", "D0D_Ratio1_PA", "D0D_Ratio2_PA",
                                                "LambdaF", "LambdaPF", "LambdaRF", "Lb", "LbResult", "LbCap1", 
                                                "Fl1", "Fl2","Fl3", "Fyf", "FlRatio", "CheckD641a", "CheckD641b",
                                                "RhMy1_3", "CbF0", "CbFmid", "FlangesMomentInertiaR", "FtSlab", "fc", "FtSlabRatio",
                                                "MinPanelFnc", "MinPanelLoc", "IsPrismaticSection", "PanelProportioned", "PanelPropRatio",
                                                "isCompact", "isComposite", "isNegFlexure", "Equation_Fnc", "Equation_FncLocal", "Equation_CbStress",
                                                "Equation_CbMoment", "Equation_CbF1", "Equation_Mnc", "Equation_M1", "Equation_C",
                                                "Check_Straight", "Check_Composite", "WebDepthPerThickness1", "is61123Met", "isBotFlangeEffective",
                                                "Delta_C", "Delta_T", "fv", "Fvr", "FvrRatio", "isBotFlangeStiff", "Fcb", "Fcv", "deltaf", "deltap", "deltar", 
                                                "e61122_1Result", "e61122_2Result", "e6112211Result", "e6112212Result", "neqspstiff", "k_tub", "ks", 
                                                "PhiFcrw", "PhiFcrwRatio", "FncTub", "Equation_Fcb", "Equation_Fcv", "Equation_KTub", "PhiFncTub", "PhiFncTubRatio",
                                                "PhiFntTub", "PhiFntTubRatio", "Rh", "WebDepthPerThickness2", "WebDepthPerThickness3"
                                                };

            // Builds "SELECT SLS.ID, SLS.NodeID, SLS.Fyt, ..., cm.CombinationName, ...". Every
            // name in the colXSLS arrays below must appear either in this list or among ID,
            // NodeID, CombinationName, CombinationTypeName and StageName. Otherwise the reader
            // indexer throws for the missing column while rows are being filled.
            string strengthLimitStateQuery = "SELECT SLS.ID, SLS.NodeID, ";
            // Each name becomes an SLS-qualified select column. A name the database table lacks
            // makes the command fail at ExecuteReader, before any row is added.
            for (int i = 0; i < strengthLimitStateTable1.Count(); i++)
            {
                // Each pass appends the alias, the name and a comma, for example "SLS.Fyt, ".
                strengthLimitStateQuery = strengthLimitStateQuery + "SLS." + strengthLimitStateTable1[i] + ", ";
            }

            // The joined names come last, after the trailing ", " left by the loop, so the select
            // list stays well formed.
            strengthLimitStateQuery += "cm.CombinationName, ctm.CombinationTypeName, sm.StageName";
            // The comma joins, with their equality conditions in WHERE, behave as inner joins. A
            // result row whose combination, type or stage has no master row is not returned.
            strengthLimitStateQuery += " FROM StrengthLimitState SLS, CombinationMaster cm, CombinationTypeMaster ctm, StageMaster sm";
            strengthLimitStateQuery += " WHERE SLS.CombinationID = cm.CombinationID";
            // m_combinationsFilterText is put inside IN ( ) as it stands, so it must already be a
            // comma-separated list of quoted names. When it is empty, rows for every combination
            // are read, limited only by the type list below.
            if (!string.IsNullOrEmpty(m_combinationsFilterText))
            {
                strengthLimitStateQuery = strengthLimitStateQuery + " AND cm.CombinationName IN (" + m_combinationsFilterText + ")";
            }
            // StageName in tableH comes from the combination's StageID through this join.
            strengthLimitStateQuery += " AND cm.CombinationTypeID = ctm.CombinationTypeID AND cm.StageID = sm.StageID";
            // Only combination types 1, 2, 3, 4, 5 and 11 are reported. Rows whose combination has
            // any other type are dropped here even if they match the name filter.
            strengthLimitStateQuery += " AND cm.CombinationTypeID IN (1, 2, 3, 4, 5, 11)";
            // A row is read only when its node is in nodeFilter, its combination type is in the
            // list above and, if a name filter is set, its combination name matches.
            strengthLimitStateQuery = strengthLimitStateQuery + " AND SLS.NodeID IN (" + nodeFilter + ")";
            // Ordering by ID keeps rows in the same order in every table filled below, since each
            // row is added to all tables in one pass.
            strengthLimitStateQuery += " ORDER BY SLS.ID ASC";

            // Same select list, filters and order as the query above, but read from
            // StrengthLimitStateAmbiguous. Both queries feed the same colXSLS arrays, so a column
            // added to one must be added to the other.
            string strengthLimitStateQueryAmbiguous = "SELECT SLS.ID, SLS.NodeID, ";
            // This loop reuses strengthLimitStateTable1, so both queries always select the same
            // SLS columns.
            for (int i = 0; i < strengthLimitStateTable1.Count(); i++)
            {
                strengthLimitStateQueryAmbiguous = strengthLimitStateQueryAmbiguous + "SLS." + strengthLimitStateTable1[i] + ", ";
            }
            strengthLimitStateQueryAmbiguous += "cm.CombinationName, ctm.CombinationTypeName, sm.StageName";
            // Only the FROM table differs from the regular query. The joins, type list and filters
            // are repeated line for line.
            strengthLimitStateQueryAmbiguous += " FROM StrengthLimitStateAmbiguous SLS, CombinationMaster cm, CombinationTypeMaster ctm, StageMaster sm";
            strengthLimitStateQueryAmbiguous += " WHERE SLS.CombinationID = cm.CombinationID";
            if (!string.IsNullOrEmpty(m_combinationsFilterText))
            {
                strengthLimitStateQueryAmbiguous = strengthLimitStateQueryAmbiguous + " AND cm.CombinationName IN (" + m_combinationsFilterText + ")";
            }
            strengthLimitStateQueryAmbiguous += " AND cm.CombinationTypeID = ctm.CombinationTypeID AND cm.StageID = sm.StageID";
            strengthLimitStateQueryAmbiguous += " AND cm.CombinationTypeID IN (1, 2, 3, 4, 5, 11)";
            strengthLimitStateQueryAmbiguous = strengthLimitStateQueryAmbiguous + " AND SLS.NodeID IN (" + nodeFilter + ")";
            strengthLimitStateQueryAmbiguous += " ORDER BY SLS.ID ASC";
            

            // Each colXSLS array lists, in order, the reader columns copied into one target table.
            // Values are assigned by position (row[i]), so the target DataTable's columns must be
            // in the same order and at least as many.
            string[] col2SLS = new string[] { "ID", "NodeID"};
            // Header data: combination, type, stage and the flag and equation columns. Every value
            // is copied without unit conversion.
            string[] col3SLS = new string[] {"ID", "CombinationName", "CombinationTypeName", "StageName", "isCompact",
                "isComposite", "isNegFlexure", "isBotFlangeStiff",
                "Equation_Fnc", "Equation_FncLocal",
                "Equation_CbStress", "Equation_CbMoment", "Equation_CbF1", "Equation_Mnc", "Equation_M1", "Equation_C", "Equation_Fcb", "Equation_Fcv",
                "Equation_KTub"
            };

            // Positions 3–4 (Fyt, Fyb) and 6–7 (WebDepth, WebThick) are converted in the loops
            // below. Reordering this array moves the conversions onto other columns.
            string[] col4SLS = new string[] {"ID", "Check_6_10_6_2_2", "Check_Straight",
                "Fyt", "Fyb", "FyRatio", "WebDepth", "WebThick", "WebDepthPerThickness", "WebDepthPerThickness2", "WebDepthPerThickness3",
                "Dcp", "DcpRatio", "is61123Met", "isBotFlangeEffective"
            };

            // The index lists in the table2 loops refer to positions in this array. For example, 1
            // is Mu, 2 is FlBot, 3 is Sxt and 30 is Fyt, so any insertion here shifts every later
            // index.
            string[] col5SLS = new string[] {"ID", "Mu", "FlBot", 
                "Sxt", "PhiMn", "PhiMnRatio", "Mn", "Mp", "Dp", "Dt", "My", "MnRatio", "Fbu1", "PhiFncP", "PhiFncPRatio", "FncP",
                "Fbu3", "Fl", "PhiFntP", "PhiFntPRatio", "FtSlab", "fc", "FtSlabRatio", "FntP", "DuctReq", "DuctReqRatio", "RhMy1_3",
                "Delta_C", "Delta_T", "fv", "Fyt"
            };

            // Positions 3–4 are stresses, 6–9 (Dc, WebSlendLimitNoncomp, Iyc, Iyt) use the 25.4
            // factor, and 10–11 use the 112.98483333 factor.
            string[] col6SLS = new string[] {
                "ID", "Check_Composite", "Check_Straight","Fyt", "Fyb", "FyRatio","Dc", "WebSlendLimitNoncomp",
                "Iyc", "Iyt", "FlangesMomentInertiaV", "FlangesMomentInertiaR"};

            // Only positions 1 (Fbu1) and 15 (PhiFntP) are converted, with KSITOMPA. The other
            // values here, such as Fl at 2, PhiFnc1 at 3 and Fbu2 at 9, are copied as read.
            string[] col7SLS = new string[] {
                "ID", "Fbu1", "Fl", "PhiFnc1", "PhiFnc2", "DiscretelyBracedFlangeC1", "DiscretelyBracedFlangeC2", "PhiFnt", "DiscretelyBracedFlangeT", "Fbu2", "Fbu3",
                "PhiRhFyfT", "ContinuouslyBracedFlangeT", "PhiRhFyfC", "ContinuouslyBracedFlangeC", "PhiFntP", "PhiFncTub", "PhiFncTubRatio", "PhiFntTub", "PhiFntTubRatio"};

            // The table5 index lists depend on this order. Position 21 (MinPanelLoc) is the only
            // one that gets the 0.3048 factor.
            string[] col8SLS = new string[] {
                "ID", "FncLocal", "Fnc", "Lp", "Lr", "CbStress", "Fcr", "Rt", "CbF1", "CbF2", "LambdaF", "LambdaPF", "LambdaRF", "Lb", "LbResult",
                "CheckD641a", "CheckD641b", "CbF0", "CbFmid", "IsPrismaticSection", "MinPanelFnc", "MinPanelLoc"
            };

            // table6 gets ID and Fnt, and Fnt at position 1 gets KSITOMPA.
            string[] col9SLS = new string[] {"ID", "Fnt"};

            // Positions 1, 4, 6, 8, 9 and 11 use the 112.98483333 factor, 2 (Fl) uses 6.894757 and
            // 3 (Sxc) uses 25.4.
            string[] col10SLS = new string[] {
                "ID", "Mu", "Fl", "Sxc", "PhiMnc", "CheckA611", "PhiMncLat", "CheckA612", "PhiMnt", "PhiRpcMyc", "CheckA613", "PhiRpcMyt", "CheckA614"};

            // col11SLS and col12SLS share Dc, LambdaRw, Rpc and Rpt, so those values appear in
            // both table8 and table9.
            string[] col11SLS = new string[] {
                "ID", "DcpTw", "CheckA621", "LambdaPwDcp", "Dcp", "Dc", "LambdaRw", "Rpc", "Rpt"};

            string[] col12SLS = new string[] {
                "ID", "CheckA622", "LambdaW", "Dc", "LambdaRw", "Rpc", "Rpt", "LambdaPwDc"};

            // Positions 1, 4, 8 and 9 use 112.98483333, positions 2, 3, 6 and 7 use 25.4, and
            // position 5 (J) uses 6.894757.
            string[] col13SLS = new string[] {"ID",
                "Mnc", "LpA6", "LrA6", "CbMoments", "FcrA6", "J", "RtA6", "M1", "M2"};

            // table11 gets ID and Mnt, and Mnt gets the 112.98483333 factor.
            string[] col14SLS = new string[] {"ID", "Mnt"};

            // col19SLS repeats WebDepth, WebThick and WebDepthPerThickness from col4SLS, so
            // table12 and table1 both carry them. In both tables WebDepth and WebThick get
            // INCHTOMM and WebDepthPerThickness is copied.
            string[] col19SLS = new string[] {
                "ID", "Vu", "PhiVn", "VnRatio", "DistBetwStiff", "D_PA", "WebDepth", "D0D_Ratio1", "D0D_Ratio2", "D0D_Ratio1_PA", "D0D_Ratio2_PA", "WebThick", "WebDepthPerThickness", "WebDepthPerThickness1"};

            // In table13, Vn and Vp at positions 1–2 get KIPTOKN, while C, K, PanelProportioned
            // and PanelPropRatio pass through.
            string[] col20SLS = new string[] {"ID", "Vn", "Vp", "C", "K", "PanelProportioned", "PanelPropRatio"};

            // col21SLS repeats Lb and LbResult from col8SLS, so table14 and table5 both carry
            // them, each with INCHTOMM.
            string[] col21SLS = new string[] {
                "ID", "Lb", "LbResult", "LbCap1", "Fl1", "Fl2", "Fl3", "Fyf", "FlRatio"};

            // table15 pairs the isBotFlangeEffective flag with Fvr, fv and FvrRatio.
            string[] col22SLS = new string[] {
                "ID", "isBotFlangeEffective", "Fvr", "fv", "FvrRatio"};

            // table16 gets the isBotFlangeStiff flag, then FncTub, Fcb and Fcv.
            string[] col23SLS = new string[] { 
                "ID", "isBotFlangeStiff", "FncTub", "Fcb", "Fcv"};

            // col25SLS and col26SLS are identical, so table17 and table18 receive the same ID and
            // deltaf values.
            string[] col25SLS = new string[] {
                "ID", "deltaf"};

            string[] col26SLS = new string[] {
                "ID", "deltaf"};

            // table19 gets deltap, deltar and four equation results, and only e6112212Result at
            // position 6 is converted.
            string[] col27SLS = new string[] {
                "ID", "deltap", "deltar", "e61122_1Result", "e61122_2Result", "e6112211Result", "e6112212Result"};

            // table20 receives neqspstiff, k_tub and ks in that order.
            string[] col28SLS = new string[] { 
                "ID", "neqspstiff", "k_tub", "ks"};

            // In table21, Fnt and Fyt at positions 1 and 3 get KSITOMPA, and Rh at 2 is copied.
            string[] col29SLS = new string[] {
                "ID", "Fnt", "Rh", "Fyt"
            };

            // One connection serves both readers. The second query runs only after the first
            // reader has been read to the end.
            SQLiteConnection conn = SQLiteUtils.GetDbConnection(m_dataBasePath);
            // ExecuteReader runs the regular query at once, so an SQL error surfaces here as an
            // exception before any table is changed.
            var strengthLimitStateReader = new SQLiteCommand(strengthLimitStateQuery, conn).ExecuteReader();
            // Every result row adds exactly one row to each of tableB, tableH and table1–table21.
            // The tables therefore stay aligned by position and by ID.
            while (strengthLimitStateReader.Read())
            {
                #region SLR with ID and NodeID
                    // The ID copied into tableB is the same ID written at position 0 of every
                    // other table's row in this iteration.
                    var rowBSLR = tableB.NewRow();
                    for (int i = 0; i < col2SLS.Count(); i++)
                    {
                        // Copied as read, so a NULL in the database arrives as DBNull.Value in the
                        // table.
                        rowBSLR[i] = strengthLimitStateReader[col2SLS[i]];
                    }
                    tableB.Rows.Add(rowBSLR);
                    
                    var rowH = tableH.NewRow();
                    for (int i = 0; i < col3SLS.Count(); i++)
                    {
                        // No conversion for header columns. Text and flag values pass through
                        // unchanged.
                        rowH[i] = strengthLimitStateReader[col3SLS[i]];
                    }
                    tableH.Rows.Add(rowH);

                    // table1 holds the web and yield checks. The flags, checks and ratios at 1, 2,
                    // 5 and 8–14 are copied as read.
                    var row1 = table1.NewRow();
                    for (int i = 0; i < col4SLS.Count(); i++)
                    {
                        // When metric output is on, a factor of 6.894757 is passed for these two
                        // positions and 25.4 for the next two. When it is off, 1 is passed, so a
                        // value of 50 stays 50 at factor 1 and becomes 344.74 at 6.894757.
                        if (i == 3 || i == 4)
                        {
                            row1[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col4SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                        }
                        else if (i == 6 || i == 7)
                        {
                            row1[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col4SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                        }
                        else
                        {
                            row1[i] = strengthLimitStateReader[col4SLS[i]];
                        }
                    }
                    table1.Rows.Add(row1);

                    var row2 = table2.NewRow();
                    for (int i = 0; i < col5SLS.Count(); i++)
                    {
                        // The three index lists are disjoint, so each position gets at most one
                        // factor. Positions in none of them, such as 0, 5 and 11, are copied
                        // without conversion.
                        int[] kipftConversionList = new int[] { 1, 4, 6, 7, 10, 26};
                        // The kipConversionList positions get KSITOMPA: FlBot 2, Fbu1 12, PhiFncP
                        // 13, FncP 15, Fbu3 16, Fl 17, PhiFntP 18, FtSlab 20, fc 21, FntP 23, fv
                        // 29 and Fyt 30.
                        int[] kipConversionList = new int[] { 2, 12, 13, 15, 16, 17, 18, 20, 21, 23, 29, 30};
                        // The inConversionList positions are Sxt 3, Dp 8, Dt 9 and DuctReq 24, and
                        // they get INCHTOMM.
                        int[] inConversionList = new int[] { 3, 8, 9, 24};
                        // The kipftConversionList positions are Mu 1, PhiMn 4, Mn 6, Mp 7, My 10
                        // and RhMy1_3 26. All get the 112.98483333 factor when metric output is
                        // on.
                        if (Array.IndexOf(kipftConversionList, i) != -1)
                        {
                            // At factor 112.98483333 a stored 10 becomes 1129.85. At factor 1 it
                            // stays 10.
                            row2[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col5SLS[i]]), MetricConversion.m_isMetricGlobal ? 112.98483333 : 1);
                        }
                        else if (Array.IndexOf(kipConversionList, i) != -1)
                        {
                            row2[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col5SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                        }
                        else if (Array.IndexOf(inConversionList, i) != -1)
                        {
                            // At factor 25.4 a stored 2 becomes 50.8.
                            row2[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col5SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                        }
                        else
                        {
                            // This branch is reached for ID and for the ratio and delta columns at
                            // 5, 11, 14, 19, 22, 25, 27 and 28.
                            row2[i] = strengthLimitStateReader[col5SLS[i]];
                        }
                    }
                    table2.Rows.Add(row2);

                    var row3 = table3.NewRow();
                    for (int i = 0; i < col6SLS.Count(); i++)
                    {
                        // The ranges check positions only. They hold only while col6SLS keeps Fyt
                        // and Fyb at 3–4, Dc through Iyt at 6–9 and the two moment-of-inertia
                        // columns at 10–11.
                        if (i == 3 || i == 4)
                        {
                            row3[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col6SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                        }
                        else if (i > 5 && i < 10)
                        {
                            row3[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col6SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                        }
                        else if (i == 10 || i == 11)
                        {
                            row3[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col6SLS[i]]), MetricConversion.m_isMetricGlobal ? 112.98483333 : 1);
                        }
                        else
                        {
                            row3[i] = strengthLimitStateReader[col6SLS[i]];
                        }
                    }
                    table3.Rows.Add(row3);

                    var row4 = table4.NewRow();
                    for (int i = 0; i < col7SLS.Count(); i++)
                    {
                        // In col7SLS, i = 1 is Fbu1 and i = 15 is PhiFntP. The PhiFnc, PhiFnt and
                        // PhiRhFyf capacities and the Tub columns at 16–19 all fall to the copy
                        // branch.
                        if (i == 1 || i == 15)
                        {
                            row4[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col7SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                        }
                        else
                        {
                            row4[i] = strengthLimitStateReader[col7SLS[i]];
                        }
                    }
                    table4.Rows.Add(row4);

                    var row5 = table5.NewRow();
                    for (int i = 0; i < col8SLS.Count(); i++)
                    {
                        // Lists are matched by position. An index in none of them, such as 0, 15
                        // or 16, is copied without conversion, which covers the check and flag
                        // columns.
                        int[] milimeterConversionList = new int[] { 3, 4, 7, 13, 14 };
                        // The ksiConversionList positions are FncLocal, Fnc, CbStress, Fcr, CbF1,
                        // CbF2, LambdaF, LambdaPF, LambdaRF, CbF0, CbFmid and MinPanelFnc, and
                        // they get KSITOMPA.
                        int[] ksiConversionList = new int[] { 1, 2, 5, 6, 8, 9, 10, 11, 12, 17, 18, 20 };
                        // The milimeterConversionList positions are Lp 3, Lr 4, Rt 7, Lb 13 and
                        // LbResult 14, and they get INCHTOMM. feetConversionList holds only
                        // MinPanelLoc at 21.
                        int[] feetConversionList = new int[] { 21 };
                        if (Array.IndexOf(milimeterConversionList, i) != -1)
                        {
                            row5[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col8SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                        }
                        else if (Array.IndexOf(ksiConversionList, i) != -1)
                        {
                            row5[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col8SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                        }
                        else if (Array.IndexOf(feetConversionList, i) != -1)
                        {
                            // At factor 0.3048 a stored 20 becomes 6.096.
                            row5[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col8SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.FEETOMETER : 1);
                        }
                        else
                        {
                            // This branch is reached for ID, CheckD641a, CheckD641b and
                            // IsPrismaticSection.
                            row5[i] = strengthLimitStateReader[col8SLS[i]];
                        }
                    }
                    table5.Rows.Add(row5);

                    var row6 = table6.NewRow();
                    for (int i = 0; i < col9SLS.Count(); i++)
                    {
                        // col9SLS has two entries, so i = 1 always means Fnt.
                        if (i == 1)
                        {
                            row6[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col9SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                        }
                        else
                        {
                            row6[i] = strengthLimitStateReader[col9SLS[i]];
                        }
                    }
                    table6.Rows.Add(row6);

                    var row7 = table7.NewRow();
                    for (int i = 0; i < col10SLS.Count(); i++)
                    {
                        // The array literal is built on each pass. Matching is still by position
                        // in col10SLS.
                        if (Array.IndexOf(new int[] { 1, 4, 6, 8, 9, 11 }, i) != -1)
                        {
                            // Positions 1 Mu, 4 PhiMnc, 6 PhiMncLat, 8 PhiMnt, 9 PhiRpcMyc and 11
                            // PhiRpcMyt get the 112.98483333 factor. The CheckA61x columns at 5,
                            // 7, 10 and 12 fall to the copy branch.
                            row7[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col10SLS[i]]), MetricConversion.m_isMetricGlobal ? 112.98483333 : 1);
                        }
                        else if (i == 2)
                        {
                            // i = 2 is Fl and gets KSITOMPA. i = 3 is Sxc and gets INCHTOMM.
                            row7[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col10SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                        }
                        else if (i == 3)
                        {
                            row7[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col10SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                        }
                        else
                        {
                            row7[i] = strengthLimitStateReader[col10SLS[i]];
                        }
                    }
                    table7.Rows.Add(row7);

                    var row8 = table8.NewRow();
                    for (int i = 0; i < col11SLS.Count(); i++)
                    {
                        // DcpTw and the three Rpc/Rpt/LambdaRw neighbours are excluded from this
                        // list. Only positions 1 and 3–6 receive the 25.4 factor.
                        if (Array.IndexOf(new int[] { 1, 3, 4, 5, 6 }, i) != -1)
                        {
                            // By position, DcpTw 1, LambdaPwDcp 3, Dcp 4, Dc 5 and LambdaRw 6 get
                            // INCHTOMM. CheckA621 at 2, Rpc at 7 and Rpt at 8 are copied as read.
                            row8[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col11SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                        }
                        else
                        {
                            row8[i] = strengthLimitStateReader[col11SLS[i]];
                        }
                    }
                    table8.Rows.Add(row8);

                    var row9 = table9.NewRow();
                    for (int i = 0; i < col12SLS.Count(); i++)
                    {
                        // Positions 2 (Dc), 3 (LambdaRw), 4 (Rpc) and 7 (LambdaPwDc) receive 25.4.
                        // The others pass through.
                        if (Array.IndexOf(new int[] { 2, 3, 4, 7 }, i) != -1)
                        {
                            // In col12SLS the listed positions are LambdaW 2, Dc 3, LambdaRw 4 and
                            // LambdaPwDc 7. CheckA622 at 1, Rpc at 5 and Rpt at 6 are copied as
                            // read.
                            row9[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col12SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                        }
                        else
                        {
                            row9[i] = strengthLimitStateReader[col12SLS[i]];
                        }
                    }
                    table9.Rows.Add(row9);

                    var row10 = table10.NewRow();
                    for (int i = 0; i < col13SLS.Count(); i++)
                    {
                        // In col13SLS, positions 1 Mnc, 4 CbMoments, 8 M1 and 9 M2 get the
                        // 112.98483333 factor.
                        if (Array.IndexOf(new int[] { 1, 4, 8, 9 }, i) != -1)
                        {
                            row10[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col13SLS[i]]), MetricConversion.m_isMetricGlobal ? 112.98483333 : 1);
                        }
                        else if (Array.IndexOf(new int[] { 2, 3, 6, 7 }, i) != -1)
                        {
                            // Positions 2 LpA6, 3 LrA6, 6 J and 7 RtA6 get INCHTOMM.
                            row10[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col13SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                        }
                        else if (i == 5)
                        {
                            // Position 5 in col13SLS is FcrA6, the only value in table10 that gets
                            // KSITOMPA.
                            row10[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col13SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                        }
                        else
                        {
                            row10[i] = strengthLimitStateReader[col13SLS[i]];
                        }
                    }
                    table10.Rows.Add(row10);

                    var row11 = table11.NewRow();
                    for (int i = 0; i < col14SLS.Count(); i++)
                    {
                        // col14SLS holds only ID and Mnt, so i = 1 is Mnt.
                        if (i == 1)
                        {
                            row11[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col14SLS[i]]), MetricConversion.m_isMetricGlobal ? 112.98483333 : 1);
                        }
                        else
                        {
                            row11[i] = strengthLimitStateReader[col14SLS[i]];
                        }
                    }
                    table11.Rows.Add(row11);

                    var row12 = table12.NewRow();
                    for (int i = 0; i < col19SLS.Count(); i++)
                    {
                        // Vu and PhiVn get KIPTOKN. DistBetwStiff, D_PA, WebDepth and WebThick get
                        // INCHTOMM in the next branch. VnRatio, the four D0D ratios and both
                        // WebDepthPerThickness values are copied.
                        if (i == 1 || i == 2)
                        {
                            row12[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col19SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KIPTOKN : 1);
                        }
                        else if (i == 4 || i == 5 || i == 6 || i == 11)
                        {
                            row12[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col19SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                        }
                        else
                        {
                            row12[i] = strengthLimitStateReader[col19SLS[i]];
                        }
                    }
                    table12.Rows.Add(row12);

                    var row13 = table13.NewRow();
                    for (int i = 0; i < col20SLS.Count(); i++)
                    {
                        // Positions 1–2 (Vn, Vp) receive 4.4482216. For example, 100 becomes
                        // 444.82216 at that factor.
                        if (i == 1 || i == 2)
                        {
                            row13[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col20SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KIPTOKN : 1);
                        }
                        else
                        {
                            row13[i] = strengthLimitStateReader[col20SLS[i]];
                        }
                    }
                    table13.Rows.Add(row13);

                    var row14 = table14.NewRow();
                    for (int i = 0; i < col21SLS.Count(); i++)
                    {
                        // Positions 1–3 (Lb, LbResult, LbCap1) receive 25.4 and 4–7 (Fl1, Fl2,
                        // Fl3, Fyf) receive 6.894757. FlRatio is copied unchanged.
                        int[] mmConversion = new int[] {1, 2, 3};
                        int[] ksiConversion = new int[] {4, 5, 6, 7};
                        if (Array.IndexOf(mmConversion, i) != -1)
                        {
                            row14[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col21SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                        }
                        else if (Array.IndexOf(ksiConversion, i) != -1)
                        {
                            row14[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col21SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                        }
                        else
                        {
                            row14[i] = strengthLimitStateReader[col21SLS[i]];
                        }
                    }
                    table14.Rows.Add(row14);

                    var row15 = table15.NewRow();
                    for (int i = 0; i < col22SLS.Count(); i++)
                    {
                        // Fvr and fv receive 6.894757. FvrRatio and the flag pass through.
                        if (Array.IndexOf(new int[] { 2, 3 }, i) != -1)
                        {
                            row15[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col22SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                        }
                        else
                        {
                            row15[i] = strengthLimitStateReader[col22SLS[i]];
                        }
                    }
                    table15.Rows.Add(row15);

                    var row16 = table16.NewRow();
                    for (int i = 0; i < col23SLS.Count(); i++)
                    {
                        // FncTub, Fcb and Fcv receive 6.894757. The flag in position 1 passes
                        // through.
                        if (Array.IndexOf(new int[] { 2, 3, 4 }, i) != -1)
                        {
                            row16[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col23SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                        }
                        else
                        {
                            row16[i] = strengthLimitStateReader[col23SLS[i]];
                        }
                    }
                    table16.Rows.Add(row16);

                    var row17 = table17.NewRow();
                    for (int i = 0; i < col25SLS.Count(); i++)
                    {
                        // All columns are copied without conversion.
                        row17[i] = strengthLimitStateReader[col25SLS[i]];
                    }
                    table17.Rows.Add(row17);

                    var row18 = table18.NewRow();
                    for (int i = 0; i < col26SLS.Count(); i++)
                    {
                        row18[i] = strengthLimitStateReader[col26SLS[i]];
                    }
                    table18.Rows.Add(row18);

                    var row19 = table19.NewRow();
                    for (int i = 0; i < col27SLS.Count(); i++)
                    {
                        // Only position 6 (e6112212Result) receives 6.894757. The deltas and the
                        // other results pass through.
                        if (Array.IndexOf(new int[] { 6 }, i) != -1)
                        {
                            row19[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col27SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                        }
                        else
                        {
                            row19[i] = strengthLimitStateReader[col27SLS[i]];
                        }
                    }
                    table19.Rows.Add(row19);

                    var row20 = table20.NewRow();
                    for (int i = 0; i < col28SLS.Count(); i++)
                    {
                        // neqspstiff, k_tub and ks are copied without conversion.
                        row20[i] = strengthLimitStateReader[col28SLS[i]];
                    }
                    table20.Rows.Add(row20);

                    var row21 = table21.NewRow();
                    for (int i = 0; i < col29SLS.Count(); i++)
                    {
                        // Fnt and Fyt receive 6.894757. Rh in position 2 passes through.
                        if (Array.IndexOf(new int[] { 1, 3 }, i) != -1)
                        {
                            row21[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col29SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                        }
                        else
                        {
                            row21[i] = strengthLimitStateReader[col29SLS[i]];
                        }
                    }
                    table21.Rows.Add(row21);
                #endregion
            }
            
            // Get the Data from the Strength Limit State Ambiguous Table in the Database
            strengthLimitStateReader = new SQLiteCommand(strengthLimitStateQueryAmbiguous, conn).ExecuteReader();
            // Ambiguous rows are appended after all regular rows in the same tables. A node can
            // therefore appear twice, and IDs restart from this table's own ID sequence.
            while (strengthLimitStateReader.Read())
            {
                #region MLR with ID and NodeID
                // Same column mapping as the regular pass above. Changes to a colXSLS array apply
                // to both passes.
                var rowBMLR = tableB.NewRow();
                // Rows from this pass carry IDs read from StrengthLimitStateAmbiguous. No column
                // marks them as ambiguous; only their place after the regular rows sets them
                // apart.
                for (int i = 0; i < col2SLS.Count(); i++)
                {
                    rowBMLR[i] = strengthLimitStateReader[col2SLS[i]];
                }
               
                tableB.Rows.Add(rowBMLR);

                var rowC = tableH.NewRow();
                for (int i = 0; i < col3SLS.Count(); i++)
                {
                    // rowC here plays the role that rowH plays in the first pass.
                    rowC[i] = strengthLimitStateReader[col3SLS[i]];
                }
                tableH.Rows.Add(rowC);

                // Position rules match the first pass: stresses at 3–4 and lengths at 6–7.
                var row1 = table1.NewRow();
                for (int i = 0; i < col4SLS.Count(); i++)
                {
                    if (i == 3 || i == 4)
                    {
                        row1[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col4SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                    }
                    else if (i == 6 || i == 7)
                    {
                        row1[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col4SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                    }
                    else
                    {
                        row1[i] = strengthLimitStateReader[col4SLS[i]];
                    }
                }
                table1.Rows.Add(row1);

                // Index lists match the first pass and refer to positions in col5SLS.
                var row2 = table2.NewRow();
                for (int i = 0; i < col5SLS.Count(); i++)
                {
                    int[] kipftConversionList = new int[] { 1, 4, 6, 7, 10, 26};
                    int[] kipConversionList = new int[] { 2, 12, 13, 15, 16, 17, 18, 20, 21, 23, 29, 30};
                    int[] inConversionList = new int[] { 3, 8, 9, 24};
                    if (Array.IndexOf(kipftConversionList, i) != -1)
                    {
                        // These lists are separate copies of the first pass's lists. An edit to
                        // one must be repeated in the other to keep regular and ambiguous rows in
                        // the same units.
                        row2[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col5SLS[i]]), MetricConversion.m_isMetricGlobal ? 112.98483333 : 1);
                    }
                    else if (Array.IndexOf(kipConversionList, i) != -1)
                    {
                        row2[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col5SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                    }
                    else if (Array.IndexOf(inConversionList, i) != -1)
                    {
                        row2[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col5SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                    }
                    else
                    {
                        row2[i] = strengthLimitStateReader[col5SLS[i]];
                    }
                }
                table2.Rows.Add(row2);

                var row3 = table3.NewRow();
                for (int i = 0; i < col6SLS.Count(); i++)
                {
                    // Fyt and Fyb at 3–4 get KSITOMPA, and Dc, WebSlendLimitNoncomp, Iyc and Iyt
                    // at 6–9 get INCHTOMM. The two flange moment-of-inertia values at 10–11 get
                    // the 112.98483333 factor.
                    if (i == 3 || i == 4)
                    {
                        row3[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col6SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                    }
                    else if (i > 5 && i < 10)
                    {
                        row3[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col6SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                    }
                    else if (i == 10 || i == 11)
                    {
                        row3[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col6SLS[i]]), MetricConversion.m_isMetricGlobal ? 112.98483333 : 1);
                    }
                    else
                    {
                        row3[i] = strengthLimitStateReader[col6SLS[i]];
                    }
                }
                table3.Rows.Add(row3);

                var row4 = table4.NewRow();
                for (int i = 0; i < col7SLS.Count(); i++)
                {
                    // As in the first pass, only Fbu1 and PhiFntP are converted in table4.
                    if (i == 1 || i == 15)
                    {
                        row4[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col7SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                    }
                    else
                    {
                        row4[i] = strengthLimitStateReader[col7SLS[i]];
                    }
                }
                table4.Rows.Add(row4);

                // Index lists match the first pass and refer to positions in col8SLS.
                var row5 = table5.NewRow();
                for (int i = 0; i < col8SLS.Count(); i++)
                {
                    int[] milimeterConversionList = new int[] { 3, 4, 7, 13, 14 };
                    int[] ksiConversionList = new int[] { 1, 2, 5, 6, 8, 9, 10, 11, 12, 17, 18, 20 };
                    int[] feetConversionList = new int[] { 21 };
                    if (Array.IndexOf(milimeterConversionList, i) != -1)
                    {
                        row5[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col8SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                    }
                    else if (Array.IndexOf(ksiConversionList, i) != -1)
                    {
                        row5[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col8SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                    }
                    else if (Array.IndexOf(feetConversionList, i) != -1)
                    {
                        // MinPanelLoc is the only column in this method that gets the FEETOMETER
                        // factor.
                        row5[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col8SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.FEETOMETER : 1);
                    }
                    else
                    {
                        row5[i] = strengthLimitStateReader[col8SLS[i]];
                    }
                }
                table5.Rows.Add(row5);

                var row6 = table6.NewRow();
                for (int i = 0; i < col9SLS.Count(); i++)
                {
                    // Fnt here matches Fnt at position 1 of table21, and both get KSITOMPA.
                    if (i == 1)
                    {
                        row6[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col9SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                    }
                    else
                    {
                        row6[i] = strengthLimitStateReader[col9SLS[i]];
                    }
                }
                table6.Rows.Add(row6);

                var row7 = table7.NewRow();
                for (int i = 0; i < col10SLS.Count(); i++)
                {
                    // In this method every moment column, including these, uses the literal
                    // 112.98483333 rather than a MetricConversion constant.
                    if (Array.IndexOf(new int[] { 1, 4, 6, 8, 9, 11 }, i) != -1)
                    {
                        row7[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col10SLS[i]]), MetricConversion.m_isMetricGlobal ? 112.98483333 : 1);
                    }
                    else if (i == 2)
                    {
                        row7[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col10SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                    }
                    else if (i == 3)
                    {
                        row7[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col10SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                    }
                    else
                    {
                        row7[i] = strengthLimitStateReader[col10SLS[i]];
                    }
                }
                table7.Rows.Add(row7);

                var row8 = table8.NewRow();
                for (int i = 0; i < col11SLS.Count(); i++)
                {
                    // The index list matches the first pass: DcpTw, LambdaPwDcp, Dcp, Dc and
                    // LambdaRw get INCHTOMM.
                    if (Array.IndexOf(new int[] { 1, 3, 4, 5, 6 }, i) != -1)
                    {
                        row8[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col11SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                    }
                    else
                    {
                        row8[i] = strengthLimitStateReader[col11SLS[i]];
                    }
                }
                table8.Rows.Add(row8);

                var row9 = table9.NewRow();
                for (int i = 0; i < col12SLS.Count(); i++)
                {
                    if (Array.IndexOf(new int[] { 2, 3, 4, 7 }, i) != -1)
                    {
                        row9[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col12SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                    }
                    else
                    {
                        row9[i] = strengthLimitStateReader[col12SLS[i]];
                    }
                }
                table9.Rows.Add(row9);

                var row10 = table10.NewRow();
                for (int i = 0; i < col13SLS.Count(); i++)
                {
                    // The three lists plus i == 5 cover positions 1–9 of col13SLS, so only ID at 0
                    // is copied as read.
                    if (Array.IndexOf(new int[] { 1, 4, 8, 9 }, i) != -1)
                    {
                        row10[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col13SLS[i]]), MetricConversion.m_isMetricGlobal ? 112.98483333 : 1);
                    }
                    else if (Array.IndexOf(new int[] { 2, 3, 6, 7 }, i) != -1)
                    {
                        row10[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col13SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                    }
                    else if (i == 5)
                    {
                        row10[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col13SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                    }
                    else
                    {
                        row10[i] = strengthLimitStateReader[col13SLS[i]];
                    }
                }
                table10.Rows.Add(row10);

                var row11 = table11.NewRow();
                for (int i = 0; i < col14SLS.Count(); i++)
                {
                    if (i == 1)
                    {
                        row11[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col14SLS[i]]), MetricConversion.m_isMetricGlobal ? 112.98483333 : 1);
                    }
                    else
                    {
                        row11[i] = strengthLimitStateReader[col14SLS[i]];
                    }
                }
                table11.Rows.Add(row11);

                var row12 = table12.NewRow();
                for (int i = 0; i < col19SLS.Count(); i++)
                {
                    // Vu and PhiVn get KIPTOKN here, while the stresses in other tables get
                    // KSITOMPA. Each value's factor depends only on its index test, never on its
                    // column name.
                    if (i == 1 || i == 2)
                    {
                        row12[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col19SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KIPTOKN : 1);
                    }
                    else if (i == 4 || i == 5 || i == 6 || i == 11)
                    {
                        row12[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col19SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                    }
                    else
                    {
                        row12[i] = strengthLimitStateReader[col19SLS[i]];
                    }
                }
                table12.Rows.Add(row12);

                var row13 = table13.NewRow();
                for (int i = 0; i < col20SLS.Count(); i++)
                {
                    if (i == 1 || i == 2)
                    {
                        row13[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col20SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KIPTOKN : 1);
                    }
                    else
                    {
                        row13[i] = strengthLimitStateReader[col20SLS[i]];
                    }
                }
                table13.Rows.Add(row13);

                var row14 = table14.NewRow();
                for (int i = 0; i < col21SLS.Count(); i++)
                {
                    // New arrays are created for every column, but the choice depends only on i,
                    // so regular and ambiguous rows in table14 get identical factors.
                    int[] mmConversion = new int[] { 1, 2, 3 };
                    int[] ksiConversion = new int[] { 4, 5, 6, 7 };
                    if (Array.IndexOf(mmConversion, i) != -1)
                    {
                        row14[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col21SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.INCHTOMM : 1);
                    }
                    else if (Array.IndexOf(ksiConversion, i) != -1)
                    {
                        row14[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col21SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                    }
                    else
                    {
                        row14[i] = strengthLimitStateReader[col21SLS[i]];
                    }
                   
                }
                table14.Rows.Add(row14);

                var row15 = table15.NewRow();
                for (int i = 0; i < col22SLS.Count(); i++)
                {
                    if (Array.IndexOf(new int[] { 2, 3 }, i) != -1)
                    {
                        row15[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col22SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                    }
                    else
                    {
                        row15[i] = strengthLimitStateReader[col22SLS[i]];
                    }
                }
                table15.Rows.Add(row15);

                var row16 = table16.NewRow();
                for (int i = 0; i < col23SLS.Count(); i++)
                {
                    // This is the same list as the first pass: FncTub, Fcb and Fcv are converted
                    // and the flag is copied.
                    if (Array.IndexOf(new int[] { 2, 3, 4 }, i) != -1)
                    {
                        row16[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col23SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                    }
                    else
                    {
                        row16[i] = strengthLimitStateReader[col23SLS[i]];
                    }
                }
                table16.Rows.Add(row16);

                var row17 = table17.NewRow();
                for (int i = 0; i < col25SLS.Count(); i++)
                {
                    // table17 and table18 get the same ID and deltaf from each ambiguous row as
                    // well.
                    row17[i] = strengthLimitStateReader[col25SLS[i]];
                }
                table17.Rows.Add(row17);

                var row18 = table18.NewRow();
                for (int i = 0; i < col26SLS.Count(); i++)
                {
                    row18[i] = strengthLimitStateReader[col26SLS[i]];
                }
                table18.Rows.Add(row18);

                var row19 = table19.NewRow();
                for (int i = 0; i < col27SLS.Count(); i++)
                {
                    if (Array.IndexOf(new int[] { 6 }, i) != -1)
                    {
                        row19[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col27SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                    }
                    else
                    {
                        row19[i] = strengthLimitStateReader[col27SLS[i]];
                    }
                }
                table19.Rows.Add(row19);

                var row20 = table20.NewRow();
                for (int i = 0; i < col28SLS.Count(); i++)
                {
                    // table20 gets no conversion in either pass.
                    row20[i] = strengthLimitStateReader[col28SLS[i]];
                }
                table20.Rows.Add(row20);

                var row21 = table21.NewRow();
                for (int i = 0; i < col29SLS.Count(); i++)
                {
                    // Fnt and Fyt are converted and Rh is copied, as in the first pass.
                    if (Array.IndexOf(new int[] { 1, 3 }, i) != -1)
                    {
                        row21[i] = MetricConversion.ConvertUnits(Convert.ToDouble(strengthLimitStateReader[col29SLS[i]]), MetricConversion.m_isMetricGlobal ? MetricConversion.KSITOMPA : 1);
                    }
                    else
                    {
                        row21[i] = strengthLimitStateReader[col29SLS[i]];
                    }
                }
                table21.Rows.Add(row21);
                #endregion
            }
            // Closed only after both readers finish. An exception part-way through leaves rows
            // already added in the tables.
            conn.Close();
        }


        
    }
}
