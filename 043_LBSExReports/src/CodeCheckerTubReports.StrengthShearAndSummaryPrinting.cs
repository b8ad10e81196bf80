/*
 * BeforePrint handlers for the strength-limit shear rows and for the flexure, shear and overall
 * summary subreports of the tub-girder check report. The shear-row handlers read integer flags
 * from other cells' text (long stiffener, interior panel, panel state), substitute a default when
 * the text is empty, and decide whether each cell keeps its bound value, prints "---", or shows a
 * Passed/Failed or Yes/No verdict, with OrangeRed marking failures. The summary handlers bind each
 * subreport to a table or relation of GlobalDataSet. They then hide any POI table whose
 * CombinationID Tag differs from the current load combination's Tag, so each combination section
 * lists only its own rows.
 */
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class CodeCheckerTubReports : XtraReport
    {
        private void xrCC_StLS_61091_2R_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Only the exact integer 1 counts as a longitudinal stiffener: empty text becomes 0,
			// any other integer prints "No", and non-numeric text makes Convert.ToInt32 throw.
			bool isLongStiff = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_LongStiff.Text) ? "0" : xrCCPOI_LongStiff.Text);
            ((XRTableCell)sender).Text = isLongStiff ? "Yes" : "No";
        }

		private void xrCC_StLS_61091_3R_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// The background is reset first so that the OrangeRed set by case 2 for one row does
			// not carry over to a later row with a different state.
			xrCC_StLS_61091_3R.BackColor = System.Drawing.Color.Transparent;
			// Empty panel state falls to 2, so missing data prints "No Cap." in red rather than
			// "---"; integers outside 0..2 print "---".
			switch (System.Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_PanelState.Text) ? "2" : xrCCPOI_PanelState.Text))
			{
				case 0:
					xrCC_StLS_61091_3R.Text = "Stiffened";
					break;
				case 1:
					xrCC_StLS_61091_3R.Text = "Unstiffened";
					break;
				case 2:
					xrCC_StLS_61091_3R.Text = "No Cap.";
					xrCC_StLS_61091_3R.BackColor = System.Drawing.Color.OrangeRed;
					break;
				default:
					xrCC_StLS_61091_3R.Text = "---";


                    break;
			}
		}

		private void xrCC_StLS_610911R_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Here empty state becomes -1, not 2, so missing data goes on to the ratio check
			// instead of being forced to Failed.
			int stiffenerState = System.Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_PanelState.Text) ? "-1" : xrCCPOI_PanelState.Text);
			if (2 == stiffenerState)
			{
                ((XRTableCell)sender).Text = "Failed";
				((XRTableCell)sender).BackColor = System.Drawing.Color.OrangeRed;
			}
			else
			{
				// Every state other than 2, including the empty case, is handed to CheckCellResult
				// with a limit of 1.0005 and the labels Passed and Failed.
				CheckCellResult((XRTableCell)sender, 1.0005, "Passed", "Failed", System.Drawing.Color.OrangeRed, false);
			}
		}

		private void xrCC_StLS_BeforePrint_61091_15D_Param(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			bool isLongStiff = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_LongStiff.Text) ? "0" : xrCCPOI_LongStiff.Text);
			bool isIntPanel = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_IntPanel.Text) ? "0" : xrCCPOI_IntPanel.Text);
			// Only panel state 0 marks a stiffened plate; empty text maps to -1, so it is never
			// treated as stiffened.
			bool isStiffPlate = System.Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_PanelState.Text) ? "-1" : xrCCPOI_PanelState.Text) == 0;
			XRTableCell currentCell = (XRTableCell)sender;
			// The cell keeps its bound text when there is a longitudinal stiffener, or when none
			// of the three flags is set; otherwise it prints "---". For example, a stiffened plate
			// with no long stiffener prints "---". This test must stay identical to the one in the
			// 15D result handler so that parameter and verdict agree.
			if ((!isStiffPlate && !isLongStiff && !isIntPanel) || isLongStiff)
			{
                return;
            }
            currentCell.Text = "---";
        }

		/// <summary>
		/// Uses the same selection as the 15D parameter handler, and resets the background on every
		/// path before deciding.
		/// </summary>
		private void xrCC_StLS_BeforePrint_61091_15D_Result(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			bool isLongStiff = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_LongStiff.Text) ? "0" : xrCCPOI_LongStiff.Text);
			bool isIntPanel = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_IntPanel.Text) ? "0" : xrCCPOI_IntPanel.Text);
			bool isStiffPlate = System.Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_PanelState.Text) ? "-1" : xrCCPOI_PanelState.Text) == 0;
			XRTableCell currentCell = (XRTableCell)sender;
			currentCell.BackColor = System.Drawing.Color.Transparent;
			if ((!isStiffPlate && !isLongStiff && !isIntPanel) || isLongStiff)
			{
				double val = (currentCell.Tag.ToString().Length != 0) ? System.Convert.ToDouble(currentCell.Tag) : NA;
				if (NA == val)
				{
					currentCell.Text = "---";
				}
				else
				{
					// Only a ratio strictly above 1.001 fails: a Tag of 1.0010 passes, while
					// 1.0011 prints Failed on an OrangeRed background.
					currentCell.BackColor = ((val > 1.0010000000000001) ? System.Drawing.Color.OrangeRed : System.Drawing.Color.Transparent);
					currentCell.Text = ((val > 1.0010000000000001) ? "Failed" : "Passed");
				}


                return;
			}
            currentCell.Text = "---";
        }

		private void xrCC_StLS_BeforePrint_61091_30D_Param(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			bool isLongStiff = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_LongStiff.Text) ? "0" : xrCCPOI_LongStiff.Text);
			bool isIntPanel = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_IntPanel.Text) ? "0" : xrCCPOI_IntPanel.Text);
			bool isStiffPlate = System.Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_PanelState.Text) ? "-1" : xrCCPOI_PanelState.Text) == 0;
			XRTableCell currentCell = (XRTableCell)sender;
			currentCell.BackColor = System.Drawing.Color.Transparent;
			// Both branches require no long stiffener and an interior panel, and the stiffened
			// flag makes no difference, so 30D shows exactly when isIntPanel is true and
			// isLongStiff is false. A stiffened, non-interior panel without a long stiffener gets
			// "---" from both the 15D and the 30D handlers.
			if ((!isStiffPlate && !isLongStiff && isIntPanel) || (isStiffPlate && !isLongStiff && isIntPanel))
			{
                return;
            }
            currentCell.Text = "---";
        }

		private void xrCC_StLS_BeforePrint_61091_30D_Result(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			bool isLongStiff = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_LongStiff.Text) ? "0" : xrCCPOI_LongStiff.Text);
			bool isIntPanel = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_IntPanel.Text) ? "0" : xrCCPOI_IntPanel.Text);
			bool isStiffPlate = System.Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_PanelState.Text) ? "-1" : xrCCPOI_PanelState.Text) == 0;
			XRTableCell currentCell = (XRTableCell)sender;
			currentCell.BackColor = System.Drawing.Color.Transparent;
			// Uses the same selection as the 30D parameter handler; change both together.
			if ((!isStiffPlate && !isLongStiff && isIntPanel) || (isStiffPlate && !isLongStiff && isIntPanel))
			{
				double val = (currentCell.Tag.ToString().Length != 0) ? System.Convert.ToDouble(currentCell.Tag) : NA;
				if (NA == val)
				{
					currentCell.Text = "---";
				}
				else
				{
					currentCell.BackColor = ((val > 1.0010000000000001) ? System.Drawing.Color.OrangeRed : System.Drawing.Color.Transparent);
					currentCell.Text = ((val > 1.0010000000000001) ? "Failed" : "Passed");
				}


                return;
			}
            currentCell.Text = "---";
        }

		private void xrCC_StLS_610622_3R_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			XRTableCell currentCell = (XRTableCell)sender;
			// Prints "Yes" only for a strictly positive Tag; zero or a negative value prints "No",
			// and an empty Tag prints "---".
			double val = (currentCell.Tag.ToString().Length != 0) ? System.Convert.ToDouble(currentCell.Tag) : NA;
			if (NA == val)
			{
				currentCell.Text = "---";
				return;
			}
			currentCell.Text = ((val > 0.0) ? "Yes" : "No");
		}

		private void xrCC_StLS_61111_1R_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			XRTableCell currentCell = (XRTableCell)sender;
			double val = (currentCell.Tag.ToString().Length != 0) ? System.Convert.ToDouble(currentCell.Tag) : NA;
			if (NA == val)
			{
				currentCell.Text = "---";
				return;
			}
			// Prints "Yes" when the Tag is below 1.005: for example, 1.004 gives "Yes" and 1.005
			// gives "No".
			currentCell.Text = ((val < 1.0049999999999999) ? "Yes" : "No");
		}

		private void xrCC_StLS_61182_1R_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			CheckCellFlag((XRTableCell)sender, "Yes", "No", System.Drawing.Color.Transparent);
		}

		private void xrCC_StLS_6118222_P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// The row is filled only when the Tag of xrCC_StLS_Eq_Fcb contains the label
			// 6.11.8.2.2-2 as a substring. Otherwise the cell prints "---" and the shared nullable
			// handler is never reached.
			if (-1 == xrCC_StLS_Eq_Fcb.Tag.ToString().IndexOf("6.11.8.2.2-2"))
			{
				xrCC_StLS_6118222_P1.Text = "---";


                return;
            }
			xrCC_StLS_BeforePrint_NullableParameter(sender, e);
		}

		private void xrCC_StLS_6118223_P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			if (-1 == xrCC_StLS_Eq_Fcb.Tag.ToString().IndexOf("6.11.8.2.2-3"))
			{
				xrCC_StLS_6118223_P1.Text = "---";


                return;
            }
			xrCC_StLS_BeforePrint_NullableParameter(sender, e);
		}

		private void xrCC_StLS_6118224_P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			if (-1 == xrCC_StLS_Eq_Fcb.Tag.ToString().IndexOf("6.11.8.2.2-4"))
			{
				xrCC_StLS_6118224_P1.Text = "---";


                return;
            }
			xrCC_StLS_BeforePrint_NullableParameter(sender, e);
		}

		private void xrCC_StLS_6118225_P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Follows the same gating pattern, now keyed on the Tag of xrCC_StLS_Eq_Fcv for
			// equations 6.11.8.2.2-5 to -7.
			if (-1 == xrCC_StLS_Eq_Fcv.Tag.ToString().IndexOf("6.11.8.2.2-5"))
			{
				xrCC_StLS_6118225_P1.Text = "---";


                return;
            }
			xrCC_StLS_BeforePrint_NullableParameter(sender, e);
		}

		private void xrCC_StLS_6118226_P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			if (-1 == xrCC_StLS_Eq_Fcv.Tag.ToString().IndexOf("6.11.8.2.2-6"))
			{
				xrCC_StLS_6118226_P1.Text = "---";


                return;
            }
			xrCC_StLS_BeforePrint_NullableParameter(sender, e);
		}

		private void xrCC_StLS_6118227_P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			if (-1 == xrCC_StLS_Eq_Fcv.Tag.ToString().IndexOf("6.11.8.2.2-7"))
			{
				xrCC_StLS_6118227_P1.Text = "---";


                return;
            }
			xrCC_StLS_BeforePrint_NullableParameter(sender, e);
		}

		private void xrCC_StLS_6118231_P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Follows the same gating pattern, keyed on the Tag of xrCC_StLS_Eq_KTub for equations
			// 6.11.8.2.3-1 and -2.
			if (-1 == xrCC_StLS_Eq_KTub.Tag.ToString().IndexOf("6.11.8.2.3-1"))
			{
				xrCC_StLS_6118231_P1.Text = "---";


                return;
            }
			xrCC_StLS_BeforePrint_NullableParameter(sender, e);
		}

		private void xrCC_StLS_6118232_P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			if (-1 == xrCC_StLS_Eq_KTub.Tag.ToString().IndexOf("6.11.8.2.3-2"))
			{
				xrCC_StLS_6118232_P1.Text = "---";


                return;
            }
			xrCC_StLS_BeforePrint_NullableParameter(sender, e);
		}

		private void SummaryFlexureReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Visibility is restored before the flag test, so a hide from an earlier print does
			// not stick once the flag is set again.
			SummaryFlexureReport.Visible = true;
			if (!showSummaryFlexureReport)
			{
				SummaryFlexureReport.Visible = false;


                return;
            }
			// The subreport iterates LoadCombTable, and each combination's ID goes into the name
			// cell's Tag for xrTable324 to compare against.
			SummaryFlexureReport.DataSource = GlobalDataSet;
			SummaryFlexureReport.DataMember = GlobalDataSet.Tables["LoadCombTable"].TableName;
			xrSRF_LoadCombName.DataBindings.Add("Text", null, SummaryFlexureReport.DataMember + ".CombinationName");
			xrSRF_LoadCombName.DataBindings.Add("Tag", null, SummaryFlexureReport.DataMember + ".CombinationID");
		}

		private void DetailReport41_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			DetailReport41.DataSource = GlobalDataSet;
			// DetailReport41 walks the GirderSummaryFlexure relation from GirderTable, so the
			// relation must exist under that name for the data member path to be built.
			DetailReport41.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderSummaryFlexure"].RelationName;
			// The location cell's Tag carries the row's CombinationID, which xrTable324 matches
			// against the combination header.
			xrSRF_POI_Loc.DataBindings.Add("Text", null, DetailReport41.DataMember + ".NodeAlong", "{0:#0.000}");
			xrSRF_POI_Loc.DataBindings.Add("Tag", null, DetailReport41.DataMember + ".CombinationID");
			xrSRF_POI_Desc.DataBindings.Add("Text", null, DetailReport41.DataMember + ".NodeFraction", "{0:#0.000}");
			xrSRF_POI_TF_Width.DataBindings.Add("Text", null, DetailReport41.DataMember + ".TFWidth", "{0:#0.00}");
			xrSRF_POI_TF_Thick.DataBindings.Add("Text", null, DetailReport41.DataMember + ".TFThick", "{0:#0.00}");
			xrSRF_POI_TF_PR.DataBindings.Add("Text", null, DetailReport41.DataMember + ".TFPerfRatio", "{0:#0.0000}");
			// The ratio is also bound to Tag, so xrSRF_Cell_BeforePrintPR can read the number
			// while Text holds the formatted display.
			xrSRF_POI_TF_PR.DataBindings.Add("Tag", null, DetailReport41.DataMember + ".TFPerfRatio", "{0:#0.0000}");
			xrSRF_POI_TF_Eq.DataBindings.Add("Text", null, DetailReport41.DataMember + ".TFEquation");
			xrSRF_POI_BF_Width.DataBindings.Add("Text", null, DetailReport41.DataMember + ".BFWidth", "{0:#0.00}");
			xrSRF_POI_BF_Thick.DataBindings.Add("Text", null, DetailReport41.DataMember + ".BFThick", "{0:#0.00}");
			xrSRF_POI_BF_PR.DataBindings.Add("Text", null, DetailReport41.DataMember + ".BFPerfRatio", "{0:#0.0000}");
			xrSRF_POI_BF_PR.DataBindings.Add("Tag", null, DetailReport41.DataMember + ".BFPerfRatio", "{0:#0.0000}");
			xrSRF_POI_BF_Eq.DataBindings.Add("Text", null, DetailReport41.DataMember + ".BFEquation");
		}

		private void xrTable324_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Both Tags must hold integer text. A POI row whose CombinationID differs from the
			// current combination's is hidden, so the detail rows of every combination are
			// filtered down to the matching ones.
			int combIdPOITable = System.Convert.ToInt32(xrSRF_POI_Loc.Tag.ToString());
			int combIdSummaryTable = System.Convert.ToInt32(xrSRF_LoadCombName.Tag.ToString());
			xrTable324.Visible = (combIdPOITable == combIdSummaryTable);
		}

		private void xrSRF_LoadCombName_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Bookmarking on the combination name gives each combination its own entry in the
			// document map.
			xrSRF_LoadCombName.Bookmark = xrSRF_LoadCombName.Text;
		}

		private void xrSRF_Cell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			CheckCellParameter((XRTableCell)sender);
		}

		private void xrSRF_Cell_BeforePrintPR(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// A Tag equal to NA prints "---" and skips the ratio check entirely.
			if (NA == System.Convert.ToDouble(((XRTableCell)sender).Tag))
			{
				((XRTableCell)sender).Text = "---";


                return;
            }
			// Any other value goes to CheckCellResult with a limit of 1.001.
			CheckCellResult((XRTableCell)sender, 1.001, System.Drawing.Color.OrangeRed);
		}

		private void SummaryDesignReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			SummaryDesignReport.Visible = true;
			if (!showSummaryOverallReport)
			{
				SummaryDesignReport.Visible = false;


                return;
            }
			SummaryDesignReport.DataSource = GlobalDataSet;
			// The overall summary follows the GirderOverallSummary relation. CombPerfRatio is
			// bound to the Tag of both the equation cell and the ratio cell, and the ratio cell is
			// then checked by xrODSR_Comb_PR_BeforePrint.
			SummaryDesignReport.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderOverallSummary"].RelationName;
			xrODSR_POI_Loc.DataBindings.Add("Text", null, SummaryDesignReport.DataMember + ".NodeAlong", "{0:#0.000}");
			xrODSR_POI_Fraction.DataBindings.Add("Text", null, SummaryDesignReport.DataMember + ".NodeFraction", "{0:#0.000}");
			xrODSR_Comb_Stage.DataBindings.Add("Text", null, SummaryDesignReport.DataMember + ".CombStage");
			xrODSR_Comb_Type.DataBindings.Add("Text", null, SummaryDesignReport.DataMember + ".CombType");
			xrODSR_Comb_Equation.DataBindings.Add("Tag", null, SummaryDesignReport.DataMember + ".CombPerfRatio", "{0:#0.000}");
			xrODSR_Comb_Equation.DataBindings.Add("Text", null, SummaryDesignReport.DataMember + ".CombEquation");
			xrODSR_Comb_PR.DataBindings.Add("Tag", null, SummaryDesignReport.DataMember + ".CombPerfRatio", "{0:#0.000}");
			xrODSR_Comb_PR.DataBindings.Add("Text", null, SummaryDesignReport.DataMember + ".CombPerfRatio", "{0:#0.000}");
		}

		private void xrODSR_Comb_PR_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			CheckCellResult((XRTableCell)sender, 1.001, System.Drawing.Color.OrangeRed);
		}

		private void SummaryShearReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			SummaryShearReport.Visible = true;
			if (!showSummaryShearReport)
			{
				SummaryShearReport.Visible = false;


                return;
            }
			// With no strength load combinations, the whole shear summary is hidden instead of
			// printing an empty section.
			if (GlobalDataSet.Tables["LoadCombStrTable"].Rows.Count == 0)
			{
				SummaryShearReport.Visible = false;


                return;
            }
			SummaryShearReport.DataSource = GlobalDataSet;
			SummaryShearReport.DataMember = GlobalDataSet.Tables["LoadCombStrTable"].TableName;
			xrSRS_LoadCombName.DataBindings.Add("Text", null, SummaryShearReport.DataMember + ".CombinationName");
			xrSRS_LoadCombName.DataBindings.Add("Tag", null, SummaryShearReport.DataMember + ".CombinationID");
		}

		private void DetailReport42_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			DetailReport42.DataSource = GlobalDataSet;
			// Mirrors DetailReport41 using the GirderSummaryShear relation; the Tag of
			// xrSRS_POI_Loc feeds the CombinationID match in xrTable330.
			DetailReport42.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderSummaryShear"].RelationName;
			xrSRS_POI_Loc.DataBindings.Add("Text", null, DetailReport42.DataMember + ".NodeAlong", "{0:#0.000}");
			xrSRS_POI_Loc.DataBindings.Add("Tag", null, DetailReport42.DataMember + ".CombinationID");
			xrSRS_POI_Desc.DataBindings.Add("Text", null, DetailReport42.DataMember + ".NodeFraction", "{0:#0.000}");
			xrSRS_Web_Thick.DataBindings.Add("Text", null, DetailReport42.DataMember + ".WebThick", "{0:#0.00}");
			xrSRS_Web_Height.DataBindings.Add("Text", null, DetailReport42.DataMember + ".WebHeight", "{0:#0.00}");
			xrSRS_Web_d0.DataBindings.Add("Text", null, DetailReport42.DataMember + ".WebD0", "{0:#0.0000}");
			xrSRS_Web_Stiff.DataBindings.Add("Text", null, DetailReport42.DataMember + ".WebStiffUnstiff");
			xrSRS_Long_Stiff_Top.DataBindings.Add("Text", null, DetailReport42.DataMember + ".TopLongStiffDs", "{0:#0.00}");
			xrSRS_Long_Stiff_Bot.DataBindings.Add("Text", null, DetailReport42.DataMember + ".BotLongStiffDs", "{0:#0.00}");
			xrSRS_PR.DataBindings.Add("Text", null, DetailReport42.DataMember + ".WebPerfRatio", "{0:#0.0000}");
			xrSRS_Eq.DataBindings.Add("Text", null, DetailReport42.DataMember + ".WebEquation");
		}

		private void xrTable330_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Uses the same integer-Tag comparison as xrTable324, hiding shear POI rows that
			// belong to another combination.
			int combIdPOITable = System.Convert.ToInt32(xrSRS_POI_Loc.Tag.ToString());
			int combIdSummaryTable = System.Convert.ToInt32(xrSRS_LoadCombName.Tag.ToString());
			xrTable330.Visible = (combIdPOITable == combIdSummaryTable);
		}

		private void xrSRS_LoadCombName_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			xrSRS_LoadCombName.Bookmark = xrSRS_LoadCombName.Text;
		}

		private void xrSRS_Cell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			CheckCellParameter((XRTableCell)sender);
		}

		private void xrSRS_Cell_BeforePrintPR(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			XRTableCell xrTableCell = (XRTableCell)sender;
			// Unlike the flexure ratio handler, this one reads the ratio from Text, since xrSRS_PR
			// has no Tag binding. The "{0:#0.0000}" string is parsed back with the current
			// culture, and empty text maps to NA.
			double value = (0 != xrTableCell.Text.Length) ? System.Convert.ToDouble(xrTableCell.Text) : NA;
			if (NA == value)
			{
				xrTableCell.Text = "---";


                return;
            }
			// Only the text colour changes: a value below 1.001 stays Black, and 1.001 or more
			// turns OrangeRed. So 1.0010 is red here, although the 15D and 30D result handlers
			// pass it.
			xrTableCell.ForeColor = ((value < 1.001) ? System.Drawing.Color.Black : System.Drawing.Color.OrangeRed);
		}

	}
}
