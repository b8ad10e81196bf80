/*
 * Builds the summary rating band of the load rating report. Before the band prints, it queries the
 * SQLite rating tables for flexure strength, flexure service and shear factors of the current
 * girder group and member, grouped by rating combination. It then merges the strength and shear
 * results into one governing row per combination. The merged table is wrapped in a DataSet and
 * bound to the band's labels, and an empty result hides the band and its title. The lookup editors
 * created in InitializeExtensions provide the report, POI and combination selections whose Text
 * the print handler reads.
 */
using System;
using System.Data;
using System.Data.SQLite;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace LBSExReports
{
    public partial class LFDLoadRatingReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Runs only when the report selection includes the summary rating report; otherwise the
        /// band is hidden. Member and group text are quote-escaped before they are spliced into the
        /// three SQL strings. A non-empty combination filter is appended as a HAVING clause after
        /// grouping.
        /// </summary>
        private void DetailReport12_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            string selectedCCReport = reportEditor.Text;
            if (DoWeShowThisReport(selectedCCReport, "Summary Rating Report"))
            {
                CreatePOIFilterString(poiEditor.Text, "nm");

                string combinationFilterString = CreateCombinationFilterString(combinationEditor.Text);

                string memberName = EscapeSqlLiteral(xrLRMember.Text);
                string groupName = EscapeSqlLiteral(xrLRGroup.Text);

                // The inner multi-argument MIN is SQLite's scalar form. It picks the smallest of
                // the four factors within one row; the outer MIN takes the lowest row of each
                // combination, and NodeAlong comes from that row.
                string queryFLexStrength = "SELECT nm.NodeAlong, MIN(MIN(lr.RatingFactorTopP, lr.RatingFactorTopN, lr.RatingFactorBottomP, lr.RatingFactorBottomN)) as momentFactor, rcm.CombinationName FROM LFDMomentRating lr, NodeMaster nm, GirderMaster gm, RatingCombMaster rcm WHERE gm.GirderID = lr.GirderID AND gm.GirderID = nm.GirderID AND lr.NodeID = nm.NodeID AND lr.CombinationID = rcm.CombinationID AND lr.RatingFactorTopP != -1010.101 AND lr.RatingFactorTopN != -1010.101 AND lr.RatingFactorBottomP != -1010.101 AND lr.RatingFactorBottomN != -1010.101 ";
                // The WHERE clause above drops any row carrying -1010.101 in one of the four
                // factor columns. The added filters restrict results to the selected girder,
                // exclude deck-only nodes and keep only rows with IsServiceLoad = 0.
                queryFLexStrength += " AND gm.GirderName = '" + memberName + "' AND gm.GirderGroup = '" + groupName + "'";
                queryFLexStrength += " AND nm.DeckOnly <> 1 AND lr.IsServiceLoad = 0";
                queryFLexStrength += " GROUP BY rcm.CombinationName ";
                if (!String.IsNullOrEmpty(combinationFilterString))
                {
                    queryFLexStrength += " HAVING rcm.CombinationName IN (" + combinationFilterString + ")";
                }
                // Sorting by CombinationName matters because CreateSummaryTable pairs strength and
                // shear rows by position. Both queries must therefore list combinations in the
                // same order.
                queryFLexStrength += " ORDER BY rcm.CombinationName ASC";

                
                DataTable tableFLexStrength = CreateTableFromDAORecordset(queryFLexStrength, false, 0, false);

                string queryFLexService = "SELECT nm.NodeAlong, MIN(lr.fbzRFLLPTop, lr.fbzRFLLNTop, lr.fbzRFLLPBottom, lr.fbzRFLLPBottom) as momentFactor, rcm.CombinationName FROM LFDMomentRating lr, NodeMaster nm, GirderMaster gm, RatingCombMaster rcm WHERE gm.GirderID = lr.GirderID AND gm.GirderID = nm.GirderID AND lr.NodeID = nm.NodeID AND lr.CombinationID = rcm.CombinationID AND lr.fbzRFLLPTop != -1010.101 AND lr.fbzRFLLNTop != -1010.101 AND lr.fbzRFLLPBottom != -1010.101 AND lr.fbzRFLLPBottom != -1010.101 ";
                queryFLexService += " AND gm.GirderName = '" + memberName + "' AND gm.GirderGroup = '" + groupName + "'";
                queryFLexService += " AND nm.DeckOnly <> 1 AND lr.IsServiceLoad = 1";
                queryFLexService += " GROUP BY rcm.CombinationName ";
                if (!String.IsNullOrEmpty(combinationFilterString))
                {
                    queryFLexService += " HAVING rcm.CombinationName IN (" + combinationFilterString + ")";
                }
                queryFLexService += " ORDER BY rcm.CombinationName ASC";
                DataTable tableFLexService = CreateTableFromDAORecordset(queryFLexService, false, 0, false);

                // Shear follows the same shape as the strength query, but reads LFDShearRating
                // with two factors per row and applies no service-load filter.
                string queryShr = "SELECT nm.NodeAlong, MIN(MIN(lr.RatingFactorP, lr.RatingFactorN)) as ShearFactor, rcm.CombinationName FROM LFDShearRating lr, NodeMaster nm, GirderMaster gm, RatingCombMaster rcm WHERE gm.GirderID = lr.GirderID AND gm.GirderID = nm.GirderID AND lr.NodeID = nm.NodeID AND lr.CombinationID = rcm.CombinationID AND lr.RatingFactorP != -1010.101 AND lr.RatingFactorN != -1010.101 ";
                queryShr += " AND gm.GirderName = '" + memberName + "' AND gm.GirderGroup = '" + groupName + "'";
                queryShr += " AND nm.DeckOnly <> 1";
                queryShr += " GROUP BY rcm.CombinationName ";
                if (!String.IsNullOrEmpty(combinationFilterString))
                {
                    queryShr += " HAVING rcm.CombinationName IN (" + combinationFilterString + ")";
                }
                queryShr += " ORDER BY rcm.CombinationName ASC";
                DataTable tableShr = CreateTableFromDAORecordset(queryShr, false, 0, false);

                DataTable table = CreateSummaryTable(tableFLexStrength, tableFLexService, tableShr);
                // An empty summary hides both the title label and the band and returns before any
                // binding, leaving m_noAvailReportShow unchanged. A non-empty one clears that
                // flag.
                if (table.Rows.Count == 0)
                {
                    xrLabel14.Visible = false;
                    DetailReport12.Visible = false;
                    return;
                }
                else
                    m_noAvailReportShow = false;
                 

                DataSet ds = new DataSet("Rating Summary");
                ds.Tables.Add(table);

                xrLabel14.Visible = true;
                DetailReport12.Visible = true;
                DetailReport12.DataSource = ds;
                DetailReport12.DataMember = ds.Tables[0].ToString();

                xrLabel14.Text = "SUMMARY REPORT - " + xrLRGroup.Text + ":" + xrLRMember.Text;
                // Nesting the title bookmark under the member label places the summary beneath
                // that member in the document map.
                xrLabel14.Bookmark = "SUMMARY REPORT";
                xrLabel14.BookmarkParent = xrLRMember;

                //Bind the label to the DataSet and the necessary column in the Datatable
              
                xrLR_SRE_LRC.DataBindings.Add("Text", ds, ds.Tables[0].Columns["CombinationName"].ToString(), "{0:#0.000}");
                xrLR_SRE_CPOILoc.DataBindings.Add("Text", ds, ds.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.000}");
                xrLR_SRE_BO.DataBindings.Add("Text", ds, ds.Tables[0].Columns["BasedOn"].ToString(), "{0:#0.000}");
                xrLR_SRE_CE.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Equation"].ToString(), "{0:#0.000}");
                xrLR_SRE_RF.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Factor"].ToString(), "{0:#0.000}");
                xrLR_SRE_VT.DataBindings.Add("Text", ds, ds.Tables[0].Columns["VehicleTonnage"].ToString(), "{0:#0.000}");
                xrLR_SRE_RT.DataBindings.Add("Text", ds, ds.Tables[0].Columns["RatingTonnage"].ToString(), "{0:#0.000}");
            }
            else
            {
                DetailReport12.Visible = false;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// A'1 becomes A''1. A null input returns null, which string concatenation then treats as
        /// empty.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds a seven-column table with one row per combination. It fills rows only when the
        /// strength and shear tables have the same row count; otherwise it returns the table with
        /// no rows, which hides the band. Rows are matched by index, not by combination name.
        /// </summary>
        private DataTable CreateSummaryTable(DataTable tableFLexStrength, DataTable tableFLexService, DataTable tableShr)
        {
            DataTable table = new DataTable();
            table.Columns.Add("CombinationName");
            table.Columns.Add("NodeAlong", System.Type.GetType("System.Double"));
            table.Columns.Add("BasedOn");
            table.Columns.Add("Equation");
            table.Columns.Add("Factor", System.Type.GetType("System.Double"));
            table.Columns.Add("VehicleTonnage", System.Type.GetType("System.Double"));
            table.Columns.Add("RatingTonnage", System.Type.GetType("System.Double"));

            if (tableFLexStrength.Rows.Count== tableShr.Rows.Count)
            {
                for (int i = 0; i < tableFLexStrength.Rows.Count; i++)
                {
                    var row = new object[table.Columns.Count];                   
                    row[0] = tableFLexStrength.Rows[i]["CombinationName"];
                    // The lower factor governs, and a tie goes to shear. For example, a moment
                    // factor of 0.85 against a shear factor of 1.20 yields a Flexure Strength row
                    // with Factor 0.85.
                    if (Convert.ToDouble(tableFLexStrength.Rows[i]["momentFactor"]) < Convert.ToDouble(tableShr.Rows[i]["shearFactor"]))
                    {
                        // In metric mode the node location is multiplied by
                        // MetricConversion.FEETOMETER; otherwise the queried value is copied
                        // unchanged.
                        row[1] = isMetric ? Convert.ToDouble(tableFLexStrength.Rows[i]["NodeAlong"])*MetricConversion.FEETOMETER : tableFLexStrength.Rows[i]["NodeAlong"];
                        row[2] = "Flexure Strength";
                        row[3] = "Flexure Strength";
                        row[4] = tableFLexStrength.Rows[i]["momentFactor"];
                        // Both tonnage columns are filled with -1010.101, the same value the
                        // queries exclude as a factor.
                        row[5] = -1010.101;
                        row[6] = -1010.101;
                    }
                    else
                    {
                        row[1] = isMetric ? Convert.ToDouble(tableShr.Rows[i]["NodeAlong"])*MetricConversion.FEETOMETER : tableShr.Rows[i]["NodeAlong"];
                        row[2] = "Shear";
                        row[3] = "Shear";
                        row[4] = tableShr.Rows[i]["shearFactor"];
                        row[5] = -1010.101;
                        row[6] = -1010.101;
                    }
                    table.Rows.Add(row);
                }
            }


            return table;
        }

        private void SetupHeaderUnitInformation()
        {
        }

        /// <summary>
        /// Creates the five filter editors in turn. Each Fill call runs before its list is assigned
        /// as the editor's DataSource, and an empty selection displays [ALL]. This must run before
        /// printing, because DetailReport12_BeforePrint reads the Text of the report, POI and
        /// combination editors.
        /// </summary>
        protected virtual void InitializeExtensions()
        {
            groupEditor = new LookUpEdit();
            FillGroupLookupList();
            groupEditor.Properties.DataSource = groupLookupList;
            groupEditor.Properties.DisplayMember = "GroupName";
            groupEditor.Properties.ValueMember = "GroupNo";
            groupEditor.Properties.Columns.Clear();
            groupEditor.Properties.Columns.Add(new LookUpColumnInfo("GroupName", 200, "Group Name"));
            groupEditor.Properties.NullText = "[ALL]";
            groupEditor.Properties.DropDownRows = 10;

            memberEditor = new CheckedComboBoxEdit();
            FillMemberLookupList("");
            memberEditor.Properties.DataSource = memberLookupList;
            memberEditor.Properties.DisplayMember = "MemberName";
            memberEditor.Properties.ValueMember = "MemberNo";
            memberEditor.Properties.NullText = "[ALL]";
            memberEditor.Properties.DropDownRows = 20;

            poiEditor = new CheckedComboBoxEdit();
            FillPOILookupList();
            poiEditor.Properties.DataSource = poiLookupList;
            poiEditor.Properties.DisplayMember = "POIName";
            poiEditor.Properties.ValueMember = "POINo";
            poiEditor.Properties.NullText = "[ALL]";
            poiEditor.Properties.DropDownRows = 10;

            reportEditor = new CheckedComboBoxEdit();
            FillReportLookupList();
            reportEditor.Properties.DataSource = reportLookupList;
            reportEditor.Properties.DisplayMember = "CCReportName";
            reportEditor.Properties.ValueMember = "CCReportNo";
            reportEditor.Properties.NullText = "[ALL]";
            reportEditor.Properties.DropDownRows = 10;

            combinationEditor = new CheckedComboBoxEdit();
            FillRatingCombinationLookupList();
            combinationEditor.Properties.DataSource = ratingCombinationLookupList;
            combinationEditor.Properties.DisplayMember = "RatingName";
            combinationEditor.Properties.ValueMember = "RatingNo";
            combinationEditor.Properties.NullText = "[ALL]";
            combinationEditor.Properties.DropDownRows = 10;
        }     

        /// <summary>
        /// Disposes the designer component container only on explicit disposal, then lets the base
        /// report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
