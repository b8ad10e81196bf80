/*
 * Builds three optional sections of a DevExpress report for one girder member, group and rating
 * combination: strength flexure rating, service flexure rating and shear rating. Each section's
 * BeforePrint handler first checks whether the user's report selection includes that section. It
 * then builds a SQL query from the POI filter, the combination id in xrLRCombName.Tag and the
 * member and group label texts, and loads the rows through CreateTableFromDAORecordset. A query
 * with no rows hides the band and its title label. Otherwise the table is wrapped in a DataSet and
 * bound to the band and its cells, and the shared m_noAvailReportShow flag is cleared. Two helper
 * handlers reformat rating cells, marking values below 1.0, and place the member label in the
 * bookmark tree.
 */
namespace LBSExReports
{
   using DevExpress.XtraReports.UI;
   using System.Data;

   public partial class LFDLoadRatingReport 
   {
        // Flexure Rating - Strength
        private void DetailReport1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The second argument is the name this section goes by in the selection. When the
            // check fails, the band is hidden before any query runs, so its bindings and title are
            // left untouched.
            if (!DoWeShowThisReport(reportEditor.Text.ToString(), "Flexure Rating Strength"))
            {
                this.DetailReport1.Visible = false;
                return;
            }

            // POI Filter
            string sPOIFilter = CreatePOIFilterString(poiEditor.Text.ToString(), "nm");

            // Joins LFDMomentRating to its node, girder, combination and combination type through
            // the ID columns. It drops deck-only nodes and rows flagged as service loads, so this
            // section gets exactly the moment rows that the service section leaves out.
            string sqlCmd = "SELECT nm.NodeAlong, nm.SpanFraction, cm.CombinationName, cmbT.CombinationTypeName, gf.RatingFactorTopP, gf.RatingFactorTopN, gf.RatingFactorBottomP, gf.RatingFactorBottomN, gf.MuLLpTop, gf.MuLLnTop, gf.MuLLpBottom, gf.MuLLnBottom, gf.A1, gf.A2, gf.MzDL, gf.MzLLP, gf.MzLLN, gf.MzacTopP, gf.MzacTopN, gf.MzacBottomP, gf.MzacBottomN FROM GirderMaster gm, LFDMomentRating gf, NodeMaster nm, RatingCombMaster cm, RatingCombTypeMaster cmbT WHERE gm.GirderID = nm.GirderID AND nm.NodeID = gf.NodeID AND cm.CombinationID = gf.CombinationID AND cm.CombinationTypeID=cmbT.CombinationTypeID AND nm.DeckOnly <> 1 AND gf.IsServiceLoad <> 1";
            // An empty filter adds no clause, so every non-deck node of the girder is kept. A
            // non-empty filter is wrapped in parentheses so that an OR inside it cannot escape the
            // chain of ANDs.
            if (!string.IsNullOrEmpty(sPOIFilter))
            {
                sqlCmd += " AND (" + sPOIFilter + ")";
            }
            // The Tag is appended without quotes, so its text is spliced into the SQL as a bare
            // numeric literal.
            sqlCmd += " AND gf.CombinationID = " + xrLRCombName.Tag;
            // Single quotes in the member and group names are doubled so each name stays one
            // string literal. For example, the name A'1 becomes 'A''1'.
            sqlCmd += " AND gm.GirderName = '" + xrLRMember.Text.Replace("'", "''") + "' AND gm.GirderGroup = '" + xrLRGroup.Text.Replace("'", "''") + "'";
            // Sorting by NodeID makes the detail rows print in node order, not in whatever order
            // the database returns them.
            sqlCmd += " ORDER BY gf.NodeID ASC";

            DataTable dtNodeRating = CreateTableFromDAORecordset(sqlCmd, false, 0, false);
            // With no rows, both the band and its title label are hidden, and m_noAvailReportShow
            // keeps whatever value it already had.
            if (dtNodeRating.Rows.Count == 0)
            {
                this.xrLabel3.Visible = false;
                this.DetailReport1.Visible = false;
                return;
            }
            else
            {
                // NOTE: If more than one report was needed to be shown, done by user selecting all from the list
                // we always need to instance the output dataset. Regardless of the report type.
                m_noAvailReportShow = false;
                // A fresh DataSet is built on every print pass, and the newly loaded table is
                // added to it. The band then reads from this object and not from any earlier pass.
                DataSet dsFlexRating = new DataSet("FlexureRatingStrength");
                dsFlexRating.Tables.Add(dtNodeRating);

                // Show necessary controls.
                this.DetailReport1.Visible = true;
                this.DetailReport1.DataSource = dsFlexRating;
                // The band finds its table inside the DataSet through this DataMember text, which
                // is taken from the table's ToString.
                this.DetailReport1.DataMember = dsFlexRating.Tables[0].ToString();
                // The title combines the group, the member and the combination. For example, group
                // G1, member M2 and combination Inv give "Flexure Rating - Strength G1:M2 [Inv]".
                this.xrLabel3.Text = "Flexure Rating - Strength " + xrLRGroup.Text + ":" + xrLRMember.Text + " [" + xrLRCombName.Text + "]";
                // Putting the combination name in the bookmark keeps entries distinct when several
                // combinations print under the same member.
                this.xrLabel3.Bookmark = "Flexure Rating - Strength - " + xrLRCombName.Text;
                this.xrLabel3.BookmarkParent = xrLRCombName; // Second level bookmark.

                // This row is based off a dataset.  So add a databinding to the row
                this.xrLR_FlexRF_POILoc.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.000}");
                // The format "#0.000" always shows at least one integer digit and three decimals,
                // so 12.34567 prints as "12.346". Span fraction uses four decimals instead, so 0.5
                // prints as "0.5000".
                this.xrLF_FlexRF_SPanFraction.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["SpanFraction"].ToString(), "{0:#0.0000}");
                // In the cell names, TF and BF bind the Top and Bottom columns, and p and n bind
                // the P and N columns. Swapping a pair here would put a value in the wrong column
                // without any error.
                this.xrLF_FlexRF_RFLLpTF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["RatingFactorTopP"].ToString(), "{0:#0.000}");
                this.xrLF_FlexRF_RFLLpBF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["RatingFactorBottomP"].ToString(), "{0:#0.000}");
                this.xrLF_FlexRF_RFLLnTF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["RatingFactorTopN"].ToString(), "{0:#0.000}");
                this.xrLF_FlexRF_RFLLnBF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["RatingFactorBottomN"].ToString(), "{0:#0.000}");
                this.xrLF_FlexRF_MuLLpTF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["MuLLpTop"].ToString(), "{0:#0.000}");
                this.xrLF_FlexRF_MuLLpBF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["MuLLpBottom"].ToString(), "{0:#0.000}");
                this.xrLF_FlexRF_MuLLnTF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["MuLLnTop"].ToString(), "{0:#0.000}");
                this.xrLF_FlexRF_MuLLnBF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["MuLLnBottom"].ToString(), "{0:#0.000}");
                this.xrLF_FlexRF_A1.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["A1"].ToString(), "{0:#0.000}");
                this.xrLF_FlexRF_A2.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["A2"].ToString(), "{0:#0.000}");
                this.xrLF_FlexRF_MzDL.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["MzDL"].ToString(), "{0:#0.000}");
                this.xrLF_FlexRF_MzLLp.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["MzLLP"].ToString(), "{0:#0.000}");
                this.xrLF_FlexRF_MzLLn.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["MzLLN"].ToString(), "{0:#0.000}");
                this.xrLF_FlexRF_MacLLpTF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["MzacTopP"].ToString(), "{0:#0.000}");
                this.xrLF_FlexRF_MacLLpBF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["MzacBottomP"].ToString(), "{0:#0.000}");
                this.xrLF_FlexRF_MacLLnTF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["MzacTopN"].ToString(), "{0:#0.000}");
                this.xrLF_FlexRF_MacLLnBF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["MzacBottomN"].ToString(), "{0:#0.000}");
            }
        }
        
        // Supplementary Function required by the parent report
        private void xrLF_FlexRF_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The cast assumes this handler is attached only to XRTableCell controls. Any other
            // sender throws InvalidCastException.
            XRTableCell sndr = (XRTableCell)sender;
            // The same cell control prints once for every row. The colour is cleared first so that
            // red set for an earlier row does not carry over.
            sndr.BackColor = System.Drawing.Color.Empty;
            if (sndr.Text == "---")
            {
                return;
            }

            // The || short-circuits, so empty text is never converted. Text that parses to the NA
            // value is shown as "---" in place of a number.
            if ((sndr.Text.ToString().Length == 0) || (NA == System.Convert.ToDouble(sndr.Text)))
            {
                sndr.Text = "---";
            }
            else 
            if (1.0 > System.Convert.ToDouble(sndr.Text))
            {
                // Values below 1.0 are shown with three decimals, a red background and a trailing
                // asterisk, so 0.85 prints as "0.850*". Both conversions use the current culture,
                // the same culture the binding format used.
                sndr.Text = string.Format("{0:F3}", System.Convert.ToDouble(sndr.Text));
                sndr.BackColor = System.Drawing.Color.FromArgb(250, 10, 10);
                sndr.Text = sndr.Text + "*";
            }
            else
            {
                // Values of 1.0 or more take this branch, so 1 prints as "1.000" and 2.5 prints as
                // "2.500", with no colour.
                sndr.Text = string.Format("{0:F3}", System.Convert.ToDouble(sndr.Text));
            }
        }


        // Flexure Rating - Service
        private void DetailReport2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Same gate as the strength section, checked under the service section's own name.
            if (!DoWeShowThisReport(reportEditor.Text.ToString(), "Flexure Rating Service"))
            {
                this.DetailReport2.Visible = false;
                return;
            }

            // POI Filter
            string sPOIFilter = CreatePOIFilterString(poiEditor.Text.ToString(), "nm");

            // Uses the same joins and LFDMomentRating table as the strength query. It keeps only
            // rows with IsServiceLoad = 1, and it selects the fbz and fbu columns instead of the
            // moment columns.
            string sqlCmd = "SELECT nm.NodeAlong, nm.SpanFraction, cm.CombinationName, cmbT.CombinationTypeName, gf.fbzRFLLPTop, gf.fbzRFLLNTop, gf.fbzRFLLPBottom, gf.fbzRFLLNBottom, gf.fbuLLPTop, gf.fbuLLNTop, gf.fbuLLPBottom, gf.fbuLLNBottom, gf.A1, gf.A2, gf.fbzDLTop, gf.fbzDLBottom, gf.fbzLLPTop, gf.fbzLLNTop, gf.fbzLLPBottom, gf.fbzLLNBottom, gf.fbzACLLPTop, gf.fbzACLLNTop, gf.fbzACLLPBottom, gf.fbzACLLNBottom FROM GirderMaster gm, LFDMomentRating gf, NodeMaster nm, RatingCombMaster cm, RatingCombTypeMaster cmbT WHERE gm.GirderID = nm.GirderID AND nm.NodeID = gf.NodeID AND cm.CombinationID = gf.CombinationID AND cm.CombinationTypeID=cmbT.CombinationTypeID AND nm.DeckOnly <> 1 AND gf.IsServiceLoad = 1";
            // The POI filter is handled the same way as in the strength query. It is parenthesised
            // only when non-empty.
            if (!string.IsNullOrEmpty(sPOIFilter))
            {
                sqlCmd += " AND (" + sPOIFilter + ")";
            }
            // The combination id, the quoted member and group names, and the ordering are appended
            // just as in the strength query.
            sqlCmd += " AND gf.CombinationID = " + xrLRCombName.Tag;
            sqlCmd += " AND gm.GirderName = '" + xrLRMember.Text.Replace("'", "''") + "' AND gm.GirderGroup = '" + xrLRGroup.Text.Replace("'", "''") + "'";
            sqlCmd += " ORDER BY gf.NodeID ASC";
            
            DataTable dtNodeRating = CreateTableFromDAORecordset(sqlCmd, false, 0, false);
            // No matching service rows hides this band and its title, xrLabel5.
            if (dtNodeRating.Rows.Count == 0)
            {
                this.xrLabel5.Visible = false;
                this.DetailReport2.Visible = false;
                return;
            }
            else
            {
                // NOTE: If more than one report was needed to be shown, done by user selecting all from the list
                // we always need to instance the output dataset. Regardless of the report type.
                m_noAvailReportShow = false;
                // The DataSet gets its own name, but the steps match the strength section: wrap
                // the table, show the band, bind it.
                DataSet dsFlexRating = new DataSet("FlexureRatingService");
                dsFlexRating.Tables.Add(dtNodeRating);

                // Show necessary controls.
                this.DetailReport2.Visible = true;
                this.DetailReport2.DataSource = dsFlexRating;
                this.DetailReport2.DataMember = dsFlexRating.Tables[0].ToString();
                // For example, group G1, member M2 and combination Op give "Flexure Rating -
                // Service G1:M2 [Op]".
                this.xrLabel5.Text = "Flexure Rating - Service " + xrLRGroup.Text + ":" + xrLRMember.Text + " [" + xrLRCombName.Text + "]";
                this.xrLabel5.Bookmark = "Flexure Rating - Service - " + xrLRCombName.Text;
                // The title is bookmarked under the combination label, alongside the strength
                // title.
                this.xrLabel5.BookmarkParent = xrLRCombName;
                
                this.xrLR_FlexServRF_POILoc.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.000}");
                // Span fraction uses four decimals here as well. Every other cell in this section
                // uses three.
                this.xrLF_FlexServRF_SPanFraction.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["SpanFraction"].ToString(), "{0:#0.0000}");
                // As in the strength section, TF and BF cells bind the Top and Bottom columns, and
                // p and n cells bind the P and N columns.
                this.xrLF_FlexServRF_RFLLpTF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["fbzRFLLPTop"].ToString(), "{0:#0.000}");
                this.xrLF_FlexServRF_RFLLpBF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["fbzRFLLPBottom"].ToString(), "{0:#0.000}");
                this.xrLF_FlexServRF_RFLLnTF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["fbzRFLLNTop"].ToString(), "{0:#0.000}");
                this.xrLF_FlexServRF_RFLLnBF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["fbzRFLLNBottom"].ToString(), "{0:#0.000}");
                this.xrLF_FlexServRF_fbuLLpTF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["fbuLLPTop"].ToString(), "{0:#0.000}");
                this.xrLF_FlexServRF_fbuLLpBF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["fbuLLPBottom"].ToString(), "{0:#0.000}");
                this.xrLF_FlexServRF_fbuLLnTF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["fbuLLNTop"].ToString(), "{0:#0.000}");
                this.xrLF_FlexServRF_fbuLLnBF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["fbuLLNBottom"].ToString(), "{0:#0.000}");
                this.xrLF_FlexServRF_A1.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["A1"].ToString(), "{0:#0.000}");
                this.xrLF_FlexServRF_A2.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["A2"].ToString(), "{0:#0.000}");
                // Dead-load cells have only top and bottom versions, with no P or N split.
                this.xrLF_FlexServRF_fbzDLTF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["fbzDLTop"].ToString(), "{0:#0.000}");
                this.xrLF_FlexServRF_fbzDLBF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["fbzDLBottom"].ToString(), "{0:#0.000}");
                this.xrLF_FlexServRF_fbzLLpTF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["fbzLLPTop"].ToString(), "{0:#0.000}");
                this.xrLF_FlexServRF_fbzLLpBF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["fbzLLPBottom"].ToString(), "{0:#0.000}");
                this.xrLF_FlexServRF_fbzLLnTF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["fbzLLNTop"].ToString(), "{0:#0.000}");
                this.xrLF_FlexServRF_fbzLLnBF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["fbzLLNBottom"].ToString(), "{0:#0.000}");
                // The ac cells bind the fbzACLL columns, again as four top/bottom and P/N pairs.
                this.xrLF_FlexServRF_fbzacLLpTF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["fbzACLLPTop"].ToString(), "{0:#0.000}");
                this.xrLF_FlexServRF_fbzacLLpBF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["fbzACLLPBottom"].ToString(), "{0:#0.000}");
                this.xrLF_FlexServRF_fbzacLLnTF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["fbzACLLNTop"].ToString(), "{0:#0.000}");
                this.xrLF_FlexServRF_fbzacLLnBF.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["fbzACLLNBottom"].ToString(), "{0:#0.000}");
            }
        }


        // Shear Rating
        private void DetailReport3_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Gate for the shear section. A false result skips the query and hides DetailReport3.
            if (!DoWeShowThisReport(reportEditor.Text.ToString(), "Shear Rating"))
            {
                this.DetailReport3.Visible = false;
                return;
            }

            // POI Filter
            string sPOIFilter = CreatePOIFilterString(poiEditor.Text.ToString(), "nm");

            // Queries LFDShearRating instead of the moment table. There is no IsServiceLoad
            // condition, so all shear rows for the combination and girder qualify, except those on
            // deck-only nodes.
            string sqlCmd = "SELECT nm.NodeAlong, nm.SpanFraction, cm.CombinationName, cmbT.CombinationTypeName, gf.RatingFactorP, gf.RatingFactorN, gf.VuLLp, gf.VuLLn, gf.A1, gf.A2, gf.VyDL, gf.VyLLP, gf.VyLLN, gf.VyacP, gf.VyacN FROM GirderMaster gm, LFDShearRating gf, NodeMaster nm, RatingCombMaster cm, RatingCombTypeMaster cmbT WHERE gm.GirderID = nm.GirderID AND nm.NodeID = gf.NodeID AND cm.CombinationID = gf.CombinationID AND cm.CombinationTypeID=cmbT.CombinationTypeID AND nm.DeckOnly <> 1 ";
            // The POI filter, combination id, quoted names and NodeID ordering are added in the
            // same order as in the two flexure queries.
            if (!string.IsNullOrEmpty(sPOIFilter))
            {
                sqlCmd += " AND (" + sPOIFilter + ")";
            }
            sqlCmd += " AND gf.CombinationID = " + xrLRCombName.Tag;
            sqlCmd += " AND gm.GirderName = '" + xrLRMember.Text.Replace("'", "''") + "' AND gm.GirderGroup = '" + xrLRGroup.Text.Replace("'", "''") + "'";
            sqlCmd += " ORDER BY gf.NodeID ASC";

            DataTable dtNodeRating = CreateTableFromDAORecordset(sqlCmd, false, 0, false);
            // No shear rows hides DetailReport3 and its title, xrLabel13.
            if (dtNodeRating.Rows.Count == 0)
            {
                this.xrLabel13.Visible = false;
                this.DetailReport3.Visible = false;
                return;
            }
            else
            {
                // NOTE: If more than one report was needed to be shown, done by user selecting all from the list
                // we always need to instance the output dataset. Regardless of the report type.
                m_noAvailReportShow = false;
                // The DataSet is named for shear even though the variable name is reused from the
                // flexure sections.
                DataSet dsFlexRating = new DataSet("ShearRating");
                dsFlexRating.Tables.Add(dtNodeRating);

                // Show necessary controls.
                this.DetailReport3.Visible = true;
                this.DetailReport3.DataSource = dsFlexRating;
                this.DetailReport3.DataMember = dsFlexRating.Tables[0].ToString();
                // This title puts a dash before the group. For example, group G1, member M2 and
                // combination Inv give "Shear Rating - G1:M2 [Inv]".
                this.xrLabel13.Text = "Shear Rating - " + xrLRGroup.Text + ":" + xrLRMember.Text + " [" + xrLRCombName.Text + "]";
                this.xrLabel13.Bookmark = "Shear Rating - " + xrLRCombName.Text;
                this.xrLabel13.BookmarkParent = xrLRCombName;

                // Shear values have no top or bottom split. Each quantity has only a P and an N
                // cell, plus the shared location, span fraction and A1 and A2 cells.
                this.xrLR_ShrRF_POILoc.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.000}");
                this.xrLF_ShrRF_SPanFraction.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["SpanFraction"].ToString(), "{0:#0.0000}");
                this.xrLF_ShrRF_RFLLp.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["RatingFactorP"].ToString(), "{0:#0.000}");
                this.xrLF_ShrRF_RFLLn.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["RatingFactorN"].ToString(), "{0:#0.000}");
                this.xrLF_ShrRF_A1.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["A1"].ToString(), "{0:#0.000}");
                this.xrLF_ShrRF_A2.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["A2"].ToString(), "{0:#0.000}");
                this.xrLF_ShrRF_VuLLp.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["VuLLp"].ToString(), "{0:#0.000}");
                this.xrLF_ShrRF_VuLLn.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["VuLLn"].ToString(), "{0:#0.000}");
                this.xrLF_ShrRF_VyDL.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["VyDL"].ToString(), "{0:#0.000}");
                // The VyLLP and VyLLN columns end in capitals, while the VuLLp and VuLLn columns
                // above use lower case.
                this.xrLF_ShrRF_VyLLp.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["VyLLP"].ToString(), "{0:#0.000}");
                this.xrLF_ShrRF_VyLLn.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["VyLLN"].ToString(), "{0:#0.000}");
                this.xrLF_ShrRF_VyacLLp.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["VyacP"].ToString(), "{0:#0.000}");
                this.xrLF_ShrRF_VyacLLn.DataBindings.Add("Text", dsFlexRating, dsFlexRating.Tables[0].Columns["VyacN"].ToString(), "{0:#0.000}");
            }
        }

        // Supplementary Function required by the parent report
        private void xrLRMember_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Each time the member label prints, its bookmark is set to its current text. The
            // entry therefore matches the member shown on that page.
            this.xrLRMember.Bookmark = xrLRMember.Text;
            // The section titles are bookmarked under the combination label, while the member is
            // bookmarked here under the group label.
            this.xrLRMember.BookmarkParent = xrLRGroup; // Top level bookmark
        }
   }
}
