/*
 * Fills the detail bands of the LFD load rating report for one girder, along with the helpers
 * those bands use. Each band handler first checks whether its section is chosen in the report
 * editor. If it is, the handler builds a SQLite query joining GirderMaster, NodeMaster and a
 * results table, narrowed by the POI filter and by the group and member shown in xrLRGroup and
 * xrLRMember. It binds the rows to the band's cells, or hides the band when nothing comes back.
 * DetailReport11 binds the rating combination name and ID to xrLRCombName, and the factored moment
 * and shear bands read that label's Tag to pick their combination. Any band that finds data clears
 * m_noAvailReportShow.
 */
namespace LBSExReports
{
    using System;
    using System.Data;
    using System.Data.SQLite;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.XtraCharts;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using Bentley.Logging;

    /// <summary>
    /// Summary description for LFDLoadRatingReport.
    /// </summary>
    public partial class LFDLoadRatingReport : XtraReport
    {
        /// <summary>
        /// Shows the composite section properties stored in the ...LRN columns of
        /// LFDSectionProperties for the current member. Only rows with CombinationID 1 are read, so
        /// this band does not change with the combination being printed.
        /// </summary>
        private void DetailReport4_BeforePrint(object sender, PrintEventArgs e)
        {
            // When the section is not chosen in the report editor, the band is hidden and no query
            // runs.
            if (DoWeShowThisReport(reportEditor.Text, "Steel+Long Rebar (n=n)") == false)
            {
                DetailReport4.Visible = false;
            }
            else
            {
                // The filter is written against the "nm" alias used in the query below. An empty
                // result means no POI restriction is added.
                string filter = CreatePOIFilterString(poiEditor.Text, "nm");

                // The tables are joined through the WHERE clause, and nm.DeckOnly <> 1 leaves out
                // deck-only nodes.
                string queryStr =
                @"SELECT nm.NodeAlong, nm.SpanFraction, gf.CombinationID, gf.EffSlabWidth, 
                         gf.ModularRatio, gf.SectHeight, gf.AreaLRN, gf.YTopLRN, gf.YBottomLRN, 
                         gf.ISectLRN, gf.SSteelTopLRN, gf.SSteelBottomLRN
                         FROM GirderMaster gm, LFDSectionProperties gf, NodeMaster nm 
                         WHERE gm.GirderID = nm.GirderID AND nm.NodeID = gf.NodeID AND nm.DeckOnly <> 1 AND CombinationID=1";

                // The parentheses keep any OR inside the POI filter from escaping the AND
                // conditions around it.
                if (!string.IsNullOrEmpty(filter))
                    queryStr += " AND (" + filter + ")";

                // Doubling single quotes keeps a name such as A'1 inside the literal as 'A''1'
                // rather than ending the string early.
                queryStr += " AND gm.GirderName = '" + xrLRMember.Text.Replace("'", "''") + "' AND gm.GirderGroup = '" + xrLRGroup.Text.Replace("'", "''") + "'";
                // Grouping by node makes each node appear once, even if LFDSectionProperties holds
                // several rows for it. SQLite then takes the non-grouped columns from one row of
                // each group.
                queryStr += " group by gf.NodeID ORDER BY gf.NodeID ASC";
                
                // The resulting table's column names are the ones looked up in the bindings below.
                DataTable resultTable = CreateTableFromDAORecordset(queryStr, false, 0, false);

                // An empty result hides the band and returns before m_noAvailReportShow is
                // touched, so that flag keeps whatever the other bands left in it.
                if (resultTable.Rows.Count == 0)
                {
                    DetailReport4.Visible = false;
                    return;
                }
                // Reaching here means at least one section has rows to print.
                m_noAvailReportShow = false;
                DataSet detailReport4DataSet = new DataSet("SteelLRnProp");
                detailReport4DataSet.Tables.Add(resultTable);

                // Assign data source to report
                DetailReport4.Visible = true;
                DetailReport4.DataSource = detailReport4DataSet;
                // The table's ToString is used as the data member name, so the band iterates the
                // single table just added.
                DetailReport4.DataMember = detailReport4DataSet.Tables[0].ToString();

                // Nesting this bookmark under the member label puts the section beneath the girder
                // entry in the document map.
                xrLabel4.Bookmark = "Steel+Long Rebar (n=n)";
                xrLabel4.BookmarkParent = xrLRMember;
                // "{0:#0.000}" always prints at least one integer digit and three decimals, so 0.5
                // shows as "0.500" and 12.3456 as "12.346". Span fractions get four decimals, for
                // example 0.25 shows as "0.2500".
                xrLR_SLRn_POILoc.DataBindings.Add("Text", detailReport4DataSet, detailReport4DataSet.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.000}");
                xrLF_SLRn_SPanFraction.DataBindings.Add("Text", detailReport4DataSet, detailReport4DataSet.Tables[0].Columns["SpanFraction"].ToString(), "{0:#0.0000}");
                xrLR_SLRn_Area.DataBindings.Add("Text", detailReport4DataSet, detailReport4DataSet.Tables[0].Columns["AreaLRN"].ToString(), "{0:#0.000}");
                xrLR_SLRn_YTop.DataBindings.Add("Text", detailReport4DataSet, detailReport4DataSet.Tables[0].Columns["YTopLRN"].ToString(), "{0:#0.000}");
                xrLR_SLRn_YBottom.DataBindings.Add("Text", detailReport4DataSet, detailReport4DataSet.Tables[0].Columns["YBottomLRN"].ToString(), "{0:#0.000}");
                xrLR_SLRn_Iz.DataBindings.Add("Text", detailReport4DataSet, detailReport4DataSet.Tables[0].Columns["ISectLRN"].ToString(), "{0:#0.000}");
                xrLR_SLRn_SzTop.DataBindings.Add("Text", detailReport4DataSet, detailReport4DataSet.Tables[0].Columns["SSteelTopLRN"].ToString(), "{0:#0.000}");
                xrLR_SLRn_SzBottom.DataBindings.Add("Text", detailReport4DataSet, detailReport4DataSet.Tables[0].Columns["SSteelBottomLRN"].ToString(), "{0:#0.000}");
            }
        }

        /// <summary>
        /// Same flow as DetailReport4, but it reads the ...LR3N property columns and binds them to
        /// the SLR3n cells.
        /// </summary>
        private void DetailReport8_BeforePrint(object sender, PrintEventArgs e)
        {
            if (DoWeShowThisReport(reportEditor.Text, "Steel+Long Rebar (n=3n)") == false)
            {
                DetailReport8.Visible = false;
            }
            else
            {
                string filter = CreatePOIFilterString(poiEditor.Text, "nm");

                // Again only CombinationID 1 rows are read, grouped per node further down.
                string queryStr =
                @"SELECT nm.NodeAlong, nm.SpanFraction, gf.CombinationID, gf.EffSlabWidth, 
                        gf.ModularRatio, gf.SectHeight, gf.AreaLR3N, gf.YTopLR3N, gf.YBottomLR3N, 
                        gf.ISectLR3N, gf.SSteelTopLR3N, gf.SSteelBottomLR3N
                        FROM GirderMaster gm, LFDSectionProperties gf, NodeMaster nm 
                        WHERE gm.GirderID = nm.GirderID AND nm.NodeID = gf.NodeID AND nm.DeckOnly <> 1 AND CombinationID=1";

                if (!string.IsNullOrEmpty(filter))
                    queryStr += " AND (" + filter + ")";

                queryStr += " AND gm.GirderName = '" + xrLRMember.Text.Replace("'", "''") + "' AND gm.GirderGroup = '" + xrLRGroup.Text.Replace("'", "''") + "'";
                queryStr += " group by gf.NodeID ORDER BY gf.NodeID ASC";
                
                DataTable resultTable = CreateTableFromDAORecordset(queryStr, false, 0, false);

                if (resultTable.Rows.Count == 0)
                {
                    DetailReport8.Visible = false;
                    return;
                }
                m_noAvailReportShow = false;
                DataSet detailReport8DataSet = new DataSet("SteelLN3nProp");
                detailReport8DataSet.Tables.Add(resultTable);

                // Assign data source to report
                DetailReport8.Visible = true;
                DetailReport8.DataSource = detailReport8DataSet;
                DetailReport8.DataMember = detailReport8DataSet.Tables[0].ToString();

                // The bookmark sits under the member label, beside the n=n section bookmark.
                xrLabel7.Bookmark = "Steel+Long Rebar (n=3n)";
                xrLabel7.BookmarkParent = xrLRMember;
                xrLR_SLR3n_POILoc.DataBindings.Add("Text", detailReport8DataSet, detailReport8DataSet.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.000}");
                xrLF_SLR3n_SPanFraction.DataBindings.Add("Text", detailReport8DataSet, detailReport8DataSet.Tables[0].Columns["SpanFraction"].ToString(), "{0:#0.0000}");
                xrLR_SLR3n_Area.DataBindings.Add("Text", detailReport8DataSet, detailReport8DataSet.Tables[0].Columns["AreaLR3N"].ToString(), "{0:#0.000}");
                xrLR_SLR3n_YTop.DataBindings.Add("Text", detailReport8DataSet, detailReport8DataSet.Tables[0].Columns["YTopLR3N"].ToString(), "{0:#0.000}");
                xrLR_SLR3n_YBottom.DataBindings.Add("Text", detailReport8DataSet, detailReport8DataSet.Tables[0].Columns["YBottomLR3N"].ToString(), "{0:#0.000}");
                xrLR_SLR3n_Iz.DataBindings.Add("Text", detailReport8DataSet, detailReport8DataSet.Tables[0].Columns["ISectLR3N"].ToString(), "{0:#0.000}");
                xrLR_SLR3n_SzTop.DataBindings.Add("Text", detailReport8DataSet, detailReport8DataSet.Tables[0].Columns["SSteelTopLR3N"].ToString(), "{0:#0.000}");
                xrLR_SLR3n_SzBottom.DataBindings.Add("Text", detailReport8DataSet, detailReport8DataSet.Tables[0].Columns["SSteelBottomLR3N"].ToString(), "{0:#0.000}");
            }
        }

        /// <summary>
        /// Lists the factored moments, load factors and bending stresses at each node for the
        /// combination currently bound to xrLRCombName. RatingCombMaster and RatingCombTypeMaster
        /// are joined in to fetch the combination and type names.
        /// </summary>
        private void DetailReport9_BeforePrint(object sender, PrintEventArgs e)
        {
            if (DoWeShowThisReport(reportEditor.Text, "Factored Moment") == false)
            {
                DetailReport9.Visible = false;
            }
            else
            {
                string filter = CreatePOIFilterString(poiEditor.Text, "nm");

                // This query has no GROUP BY, so every result row for a node is returned.
                string queryStr =
                @"SELECT nm.NodeAlong, nm.SpanFraction, cm.CombinationName, cmbT.CombinationTypeName, 
                gf.Eta, gf.FactorDC1, gf.MzDC1, gf.FactorDC2, gf.MzDC2, gf.FactorDW, gf.MzDW, gf.MzDL, 
                gf.FactorLL, gf.MzLLp, gf.MzLLn, gf.MzTotalP, gf.MzTotalN, gf.fbTotalTopP, gf.fbTotalTopN, gf.fbTotalBottomP, gf.fbTotalBottomN
                FROM GirderMaster gm, LFDRatingFactoredMoment gf, NodeMaster nm, RatingCombMaster cm, RatingCombTypeMaster cmbT
                WHERE gm.GirderID = nm.GirderID AND nm.NodeID = gf.NodeID AND cm.CombinationID = gf.CombinationID AND cm.CombinationTypeID=cmbT.CombinationTypeID AND nm.DeckOnly <> 1";

                if (!string.IsNullOrEmpty(filter))
                    queryStr += " AND (" + filter + ")";

                // The Tag is appended unquoted as a number. It holds the CombinationID that
                // DetailReport11 binds for the combination being printed.
                queryStr += " AND gf.CombinationID = " + xrLRCombName.Tag + "";
                
                queryStr += " AND gm.GirderName = '" + xrLRMember.Text.Replace("'", "''") + "' AND gm.GirderGroup = '" + xrLRGroup.Text.Replace("'", "''") + "'";
                queryStr += " ORDER BY gf.NodeID ASC";
                
                DataTable resultTable = CreateTableFromDAORecordset(queryStr, false, 0, false);

                if (resultTable.Rows.Count == 0)
                {
                    DetailReport9.Visible = false;
                    return;
                }
                m_noAvailReportShow = false;
                DataSet detailReport9DataSet = new DataSet("FactoredMoment");
                detailReport9DataSet.Tables.Add(resultTable);

                // Assign data source to report
                DetailReport9.Visible = true;
                DetailReport9.DataSource = detailReport9DataSet;
                DetailReport9.DataMember = detailReport9DataSet.Tables[0].ToString();

                // The title combines group, member and combination name, for example "Factored
                // Moment - G1 : Girder 2 [Strength I]".
                xrLabel9.Text = "Factored Moment - " + xrLRGroup.Text + " : " + xrLRMember.Text + " [" + xrLRCombName.Text + "]";
                xrLabel9.Bookmark = "Factored Moment - " + xrLRCombName.Text;
                // Parenting to xrLRCombName nests this entry under the combination bookmark, which
                // CombinationName_BeforePrint places under the member. This gives a member >
                // combination > section tree.
                xrLabel9.BookmarkParent = xrLRCombName;

                xrLR_FactMom_POILoc.DataBindings.Add("Text", detailReport9DataSet, detailReport9DataSet.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.000}");
                xrLF_FactMom_SPanFraction.DataBindings.Add("Text", detailReport9DataSet, detailReport9DataSet.Tables[0].Columns["SpanFraction"].ToString(), "{0:#0.0000}");
                xrLF_FactMom_Eta.DataBindings.Add("Text", detailReport9DataSet, detailReport9DataSet.Tables[0].Columns["Eta"].ToString(), "{0:#0.000}");
                xrLF_FactMom_DC1Factor.DataBindings.Add("Text", detailReport9DataSet, detailReport9DataSet.Tables[0].Columns["FactorDC1"].ToString(), "{0:#0.000}");
                xrLF_FactMom_DC1Mz.DataBindings.Add("Text", detailReport9DataSet, detailReport9DataSet.Tables[0].Columns["MzDC1"].ToString(), "{0:#0.000}");
                xrLF_FactMom_DC2Factor.DataBindings.Add("Text", detailReport9DataSet, detailReport9DataSet.Tables[0].Columns["FactorDC2"].ToString(), "{0:#0.000}");
                xrLF_FactMom_DC2Mz.DataBindings.Add("Text", detailReport9DataSet, detailReport9DataSet.Tables[0].Columns["MzDC2"].ToString(), "{0:#0.000}");
                xrLF_FactMom_DWFactor.DataBindings.Add("Text", detailReport9DataSet, detailReport9DataSet.Tables[0].Columns["FactorDW"].ToString(), "{0:#0.000}");
                xrLF_FactMom_DWMz.DataBindings.Add("Text", detailReport9DataSet, detailReport9DataSet.Tables[0].Columns["MzDW"].ToString(), "{0:#0.000}");
                xrLF_FactMom_TotalDLMz.DataBindings.Add("Text", detailReport9DataSet, detailReport9DataSet.Tables[0].Columns["MzDL"].ToString(), "{0:#0.000}");
                xrLF_FactMom_LLFactor.DataBindings.Add("Text", detailReport9DataSet, detailReport9DataSet.Tables[0].Columns["FactorLL"].ToString(), "{0:#0.000}");
                xrLF_FactMom_LLpMz.DataBindings.Add("Text", detailReport9DataSet, detailReport9DataSet.Tables[0].Columns["MzLLp"].ToString(), "{0:#0.000}");
                xrLF_FactMom_LLnMz.DataBindings.Add("Text", detailReport9DataSet, detailReport9DataSet.Tables[0].Columns["MzLLn"].ToString(), "{0:#0.000}");
                // The query returns MzTotalP. DataColumnCollection falls back to a
                // case-insensitive match when there is no exact name match, so "MzTotalp" resolves
                // to that column.
                xrLF_FactMom_TotalFactoredMzp.DataBindings.Add("Text", detailReport9DataSet, detailReport9DataSet.Tables[0].Columns["MzTotalp"].ToString(), "{0:#0.000}");
                xrLF_FactMom_TotalFactoredMzn.DataBindings.Add("Text", detailReport9DataSet, detailReport9DataSet.Tables[0].Columns["MzTotaln"].ToString(), "{0:#0.000}");
                // P and N columns hold the top and bottom stresses for the positive and negative
                // totals. The two pairs are bound to separate cells.
                xrLF_FactMom_fbpTop.DataBindings.Add("Text", detailReport9DataSet, detailReport9DataSet.Tables[0].Columns["fbTotalTopP"].ToString(), "{0:#0.000}");
                xrLF_FactMom_fbpBottom.DataBindings.Add("Text", detailReport9DataSet, detailReport9DataSet.Tables[0].Columns["fbTotalBottomP"].ToString(), "{0:#0.000}");

                xrLF_FactMom_fbnTop.DataBindings.Add("Text", detailReport9DataSet, detailReport9DataSet.Tables[0].Columns["fbTotalTopN"].ToString(), "{0:#0.000}");
                xrLF_FactMom_fbnBottom.DataBindings.Add("Text", detailReport9DataSet, detailReport9DataSet.Tables[0].Columns["fbTotalBottomN"].ToString(), "{0:#0.000}");
            }
        }

        /// <summary>
        /// Mirrors DetailReport9 for shear, with Vy columns from LFDRatingFactoredShear and no
        /// stress columns. It is filtered by the same combination Tag.
        /// </summary>
        private void DetailReport10_BeforePrint(object sender, PrintEventArgs e)
        {
            if (DoWeShowThisReport(reportEditor.Text, "Factored Shear") == false)
            {
                DetailReport10.Visible = false;
            }
            else
            {
                string filter = CreatePOIFilterString(poiEditor.Text, "nm");

                string queryStr =
                @"SELECT nm.NodeAlong, nm.SpanFraction, cm.CombinationName, cmbT.CombinationTypeName, 
                        gf.Eta, gf.FactorDC1, gf.VyDC1, gf.FactorDC2, gf.VyDC2, gf.FactorDW, gf.VyDW, gf.VyDL, 
                        gf.FactorLL, gf.VyLLp, gf.VyLLn, gf.VyTotalP, gf.VyTotalN
                        FROM GirderMaster gm, LFDRatingFactoredShear gf, NodeMaster nm, RatingCombMaster cm, RatingCombTypeMaster cmbT
                        WHERE gm.GirderID = nm.GirderID AND nm.NodeID = gf.NodeID AND cm.CombinationID = gf.CombinationID AND cm.CombinationTypeID=cmbT.CombinationTypeID AND nm.DeckOnly <> 1";

                if (!string.IsNullOrEmpty(filter))
                    queryStr += " AND (" + filter + ")";

                // The same combination ID as the moment band is used, so both tables describe one
                // combination.
                queryStr += " AND gf.CombinationID = " + xrLRCombName.Tag + "";
                
                queryStr += " AND gm.GirderName = '" + xrLRMember.Text.Replace("'", "''") + "' AND gm.GirderGroup = '" + xrLRGroup.Text.Replace("'", "''") + "'";
                queryStr += " ORDER BY gf.NodeID ASC";
                
                DataTable resultTable = CreateTableFromDAORecordset(queryStr, false, 0, false);

                if (resultTable.Rows.Count == 0)
                {
                    DetailReport10.Visible = false;
                    return;
                }
                m_noAvailReportShow = false;
                DataSet detailReport10DataSet = new DataSet("FactoredShear");
                detailReport10DataSet.Tables.Add(resultTable);

                // Assign data source to report
                DetailReport10.Visible = true;
                DetailReport10.DataSource = detailReport10DataSet;
                DetailReport10.DataMember = detailReport10DataSet.Tables[0].ToString();

                // This title uses ":" with no spaces, unlike the moment title's " : ".
                xrLabel10.Text = "Factored Shear - " + xrLRGroup.Text + ":" + xrLRMember.Text + " [" + xrLRCombName.Text + "]";
                xrLabel10.Bookmark = "Factored Shear - " + xrLRCombName.Text;
                xrLabel10.BookmarkParent = xrLRCombName;

                xrLR_FactShr_POILoc.DataBindings.Add("Text", detailReport10DataSet, detailReport10DataSet.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.000}");
                xrLF_FactShr_SPanFraction.DataBindings.Add("Text", detailReport10DataSet, detailReport10DataSet.Tables[0].Columns["SpanFraction"].ToString(), "{0:#0.0000}");
                xrLF_FactShr_Eta.DataBindings.Add("Text", detailReport10DataSet, detailReport10DataSet.Tables[0].Columns["Eta"].ToString(),"{0:#0.000}");
                xrLF_FactShr_DC1Factor.DataBindings.Add("Text", detailReport10DataSet, detailReport10DataSet.Tables[0].Columns["FactorDC1"].ToString(), "{0:#0.000}");
                xrLF_FactShr_DC1Vy.DataBindings.Add("Text", detailReport10DataSet, detailReport10DataSet.Tables[0].Columns["VyDC1"].ToString(), "{0:#0.000}");
                xrLF_FactShr_DC2Factor.DataBindings.Add("Text", detailReport10DataSet, detailReport10DataSet.Tables[0].Columns["FactorDC2"].ToString(), "{0:#0.000}");
                xrLF_FactShr_DC2Vy.DataBindings.Add("Text", detailReport10DataSet, detailReport10DataSet.Tables[0].Columns["VyDC2"].ToString(), "{0:#0.000}");
                xrLF_FactShr_DWFactor.DataBindings.Add("Text", detailReport10DataSet, detailReport10DataSet.Tables[0].Columns["FactorDW"].ToString(), "{0:#0.000}");
                xrLF_FactShr_DWVy.DataBindings.Add("Text", detailReport10DataSet, detailReport10DataSet.Tables[0].Columns["VyDW"].ToString(), "{0:#0.000}");
                xrLF_FactShr_TotalDLVy.DataBindings.Add("Text", detailReport10DataSet, detailReport10DataSet.Tables[0].Columns["VyDL"].ToString(), "{0:#0.000}");
                xrLF_FactShr_LLFactor.DataBindings.Add("Text", detailReport10DataSet, detailReport10DataSet.Tables[0].Columns["FactorLL"].ToString(), "{0:#0.000}");
                xrLF_FactShr_LLpVy.DataBindings.Add("Text", detailReport10DataSet, detailReport10DataSet.Tables[0].Columns["VyLLp"].ToString(), "{0:#0.000}");
                xrLF_FactShr_LLnVy.DataBindings.Add("Text", detailReport10DataSet, detailReport10DataSet.Tables[0].Columns["VyLLn"].ToString(), "{0:#0.000}");
                // As in the moment band, "VyTotalp" and "VyTotaln" resolve case-insensitively to
                // VyTotalP and VyTotalN.
                xrLF_FactShr_TotalFactoredVyp.DataBindings.Add("Text", detailReport10DataSet, detailReport10DataSet.Tables[0].Columns["VyTotalp"].ToString(), "{0:#0.000}");
                xrLF_FactShr_TotalFactoredVyn.DataBindings.Add("Text", detailReport10DataSet, detailReport10DataSet.Tables[0].Columns["VyTotaln"].ToString(), "{0:#0.000}");
            }
        }

        /// <summary>
        /// Reads every row of a SQLite reader into a new DataTable, converting length, force and
        /// moment columns when isMetric is set. The first two columns and the last eight are typed
        /// Double, while the rest keep the default string type. With 15 fields, for example,
        /// columns 0, 1 and 7 to 14 are Double and columns 2 to 6 are strings. The reader is left
        /// fully consumed.
        /// </summary>
        private DataTable CreatePropertiesTableFromDAORecordset(System.Data.SQLite.SQLiteDataReader reader)
        {
            // Read the recordset into a DataTable
            DataTable resultTable = new DataTable();
            // The column count and names come straight from the reader, so the row loop below can
            // index both by the same position.
            for (int columnIndex = 0; columnIndex < reader.FieldCount; columnIndex++)
            {
                // Col1=Location, Col2=%Span, Col3=CombID, Col4=NodeID, Col5~Col12(n) or Col16~Col23(n/3), Col13(n)/Col24 (n/3)=EtaCurrent, Col14(n)/25 =RFMomPos, Col15(n)/Col26 =RFMomNeg
                if (columnIndex >= reader.FieldCount - 8 || columnIndex == 0 || columnIndex == 1)
                    resultTable.Columns.Add(reader.GetName(columnIndex), System.Type.GetType("System.Double"));
                else
                    resultTable.Columns.Add(reader.GetName(columnIndex));
            }

            // One buffer is reused for every row, since DataRowCollection.Add copies the values
            // into a new row.
            object[] valuesToAdd = new object[resultTable.Columns.Count];
            while (reader.Read())
            {
                for (int columnIndex = 0; columnIndex < reader.FieldCount; columnIndex++)
                {
                    // convert values to shorter
                    int[] forceElementIndices = new int[] { 4, 5, 6 };
                    int[] momentElementIndices = new int[] { 7, 8, 9, 10, 11 };

                    // In imperial mode each factor is 1.0, so values are only converted to double,
                    // not rescaled.
                    if (columnIndex == 0)
                        valuesToAdd[columnIndex] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[columnIndex]), isMetric ? MetricConversion.FEETOMETER : 1.0);   // Convert from feet to meter
                    else if (Array.IndexOf(forceElementIndices, columnIndex) != -1)
                        valuesToAdd[columnIndex] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[columnIndex]), isMetric ? MetricConversion.KIPTOKN : 1.0);       // Convert from Kips to KN
                    else if (Array.IndexOf(momentElementIndices, columnIndex) != -1)
                        valuesToAdd[columnIndex] = MetricConversion.ConvertUnits(Convert.ToDouble(reader[columnIndex]), isMetric ? MetricConversion.KIPFTOKNM : 1.0);           // Convert from Kip.ft to KN.m
                    else
                        valuesToAdd[columnIndex] = reader[columnIndex];
                }
                resultTable.Rows.Add(valuesToAdd);
            }

            return resultTable;
        }

        /// <summary>
        /// Shared handler for nullable table cells. The cast means it may only be attached to
        /// XRTableCell controls, or it throws InvalidCastException.
        /// </summary>
        private void xrLR_BeforePrint_NullableParameter(object sender, PrintEventArgs e)
        {
            CheckCellParameter((XRTableCell)sender);
        }

        /// <summary>
        /// Normalises a cell's printed text. Five named cells only turn blank text into "---".
        /// Every other cell turns blank text or the NA value into "---" and reformats numbers to
        /// three decimals.
        /// </summary>
        private void CheckCellParameter(XRTableCell cell)
        {
            // These five cells are never parsed as numbers, so non-numeric text in them is printed
            // as is.
            if ((cell.Name == "xrLR_FR_MRE") || (cell.Name == "xrLR_SR_SRE") ||
                    (cell.Name == "xrLR_SRE_CE") || (cell.Name == "xrLR_SRE_LRC") || (cell.Name == "xrLR_SRE_BO"))
            {
                if (cell.Text.ToString().Length == 0)
                {
                    cell.Text = "---";
                }
            }
            else
            {
                if(cell.Text == "---")
                {
                    cell.Text = "---";
                }
                else if(cell.Text.ToString().Length == 0 || NA == Convert.ToDouble(cell.Text))
                {
                    cell.Text = "---";
                }
                else
                {
                    // Parsing and formatting use the current culture, so "2.5" becomes "2.500" and
                    // 3.14159 becomes "3.142".
                    cell.Text = String.Format("{0:F3}", Convert.ToDouble(cell.Text));
                }
            }
        }

        /// <summary>
        /// Fills the page header with the print date and time, project file name, version,
        /// application name and design code.
        /// </summary>
        private void SetupHeaderInformation()
        {
            // One captured DateTime keeps the date and time labels consistent even if printing
            // crosses midnight.
            DateTime moment = DateTime.Now;
            xrHeaderDate.Text = moment.ToShortDateString();
            xrHeaderTime.Text = moment.ToShortTimeString();

            // Path.GetFileName drops the directory part, so only the project file's name is shown.
            xrHeaderFileName.Text = Path.GetFileName(ProjectPath);
            xrHeaderVersion.Text = ProjectVersion;
            // The design code is shown in brackets after the application name.
            xrHeaderApplication.Text = ApplicationName + " [" + DesignCode + "]";
        }

        /// <summary>
        /// Each group's name becomes its own document map entry, under which member and section
        /// bookmarks can nest.
        /// </summary>
        private void xrLRGroup_BeforePrint(object sender, PrintEventArgs e)
        {
            xrLRGroup.Bookmark = xrLRGroup.Text;
        }

        /// <summary>
        /// Lists the rating combinations that the combination-dependent sections iterate over. When
        /// none of the five sections that use a combination is chosen, the combination header
        /// labels are hidden instead.
        /// </summary>
        private void DetailReport11_BeforePrint(object sender, PrintEventArgs e)
        {
            // Check whether user want to see any report
            if ((DoWeShowThisReport(reportEditor.Text, "Factored Moment") == false && DoWeShowThisReport(reportEditor.Text, "Factored Shear") == false &&
                DoWeShowThisReport(reportEditor.Text, "Flexure Rating Strength") == false && DoWeShowThisReport(reportEditor.Text, "Flexure Rating Service") == false &&
                DoWeShowThisReport(reportEditor.Text, "Shear Rating") == false))
            {
                xrLabel11.Visible = false;
                xrLRCombType.Visible = false;
                xrLRCombName.Visible = false;
            }
            else
            {
                // The combination filter is placed inside IN (...), so it must be a
                // comma-separated list of quoted names. An empty filter adds no restriction and
                // every combination is listed.
                string filter = CreateCombinationFilterString(combinationEditor.Text);
                string queryStr = "SELECT rcm.CombinationName, rctm.CombinationTypeName, rcm.CombinationID FROM RatingCombMaster rcm, RatingCombTypeMaster rctm WHERE rcm.CombinationTypeID = rctm.CombinationTypeID";

                if (!string.IsNullOrEmpty(filter))
                    queryStr += " AND rcm.CombinationName IN (" + filter + ")";

                // There is no row-count check here, and m_noAvailReportShow is left alone. The
                // band is shown even when no combination matches.
                DataTable resultTable = CreateTableFromDAORecordset(queryStr, false, 0, false);

                DataSet detailReport11DataSet = new DataSet("RatingCombinations");
                detailReport11DataSet.Tables.Add(resultTable);

                // Assign data source to report
                DetailReport11.Visible = true;
                DetailReport11.DataSource = detailReport11DataSet;
                DetailReport11.DataMember = detailReport11DataSet.Tables[0].ToString();

                xrLRCombType.DataBindings.Add("Text", detailReport11DataSet, detailReport11DataSet.Tables[0].Columns["CombinationTypeName"].ToString());
                xrLRCombName.DataBindings.Add("Text", detailReport11DataSet, detailReport11DataSet.Tables[0].Columns["CombinationName"].ToString());
                // Binding CombinationID to Tag is what hands each combination's ID to the factored
                // moment and shear queries.
                xrLRCombName.DataBindings.Add("Tag", detailReport11DataSet, detailReport11DataSet.Tables[0].Columns["CombinationID"].ToString());
            }
        }

        /// <summary>
        /// Uses the combination name as its bookmark and nests it under the member, giving the
        /// section bookmarks parented to xrLRCombName their place in the tree.
        /// </summary>
        private void CombinationName_BeforePrint(object sender, PrintEventArgs e)
        {
            xrLRCombName.Bookmark = xrLRCombName.Text;
            xrLRCombName.BookmarkParent = xrLRMember;
        }
    }
}
