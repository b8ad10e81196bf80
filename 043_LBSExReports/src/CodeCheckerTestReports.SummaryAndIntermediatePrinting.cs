/*
 * Binds the report's flexure summary, shear summary, overall design summary and detailed
 * intermediate-value bands to tables and relations of GlobalDataSet, and formats their cells as
 * they print. Each band's BeforePrint handler sets DataSource and a DataMember path such as
 * "GirderTable.<relation>", then attaches Text and Tag bindings with numeric formats. The flags
 * showSummaryOverallReport, showSummaryShearReport and showDetailedIntermResultsReport decide
 * whether those bands show at all. POI row tables are hidden unless their CombinationID matches
 * the one held in the load-combination name cell's Tag, so each combination lists only its own
 * rows. Performance-ratio cells print "---" for NA and are otherwise judged against a 1.001 limit.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using ParameterCollection = DevExpress.XtraReports.Parameters.ParameterCollection;
using System.Drawing.Printing;

namespace LBSExReports
{
  public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
  {
    
    /// <summary>
    /// The two intermediate-value bands share one data path; band 1 carries Rh, Rb, Dc and Dcp,
    /// band 2 carries My, Mp, Fbu and Fl, and each band repeats the combination name, type and
    /// flexure type.
    /// </summary>
    private DetailReportBand DetailedIntermediateValuesReport2;
    private XRTableCell xrCC_DIV_CombName1;
    private XRTableCell xrCC_DIV_CombType1;
    private XRTableCell xrCC_DIV_FlexureType1;
    private XRTableCell xrCC_DIV_Rh;
    private XRTableCell xrCC_DIV_Rb;
    private XRTableCell xrCC_DIV_Dc;
    private XRTableCell xrCC_DIV_Dcp;
    private DetailReportBand DetailedIntermediateValuesReport1;
    private XRTableCell xrCC_DIV_CombName2;
    private XRTableCell xrCC_DIV_CombType2;
    private XRTableCell xrCC_DIV_FlexureType2;
    private XRTableCell xrCC_DIV_My;
    private XRTableCell xrCC_DIV_Mp;
    private XRTableCell xrCC_DIV_Fbu;
    private XRTableCell xrCC_DIV_Fl;
    /// <summary>
    /// Its Tag is read as an integer combination ID by xrTable324_BeforePrint, and its Text becomes
    /// a bookmark.
    /// </summary>
    private XRTableCell xrSRF_LoadCombName;
    /// <summary>
    /// Flexure summary rows per POI, reached through the GirderSummaryFlexure relation of
    /// GirderTable.
    /// </summary>
    private DetailReportBand DetailReport41;
    private XRTable xrTable324;
    private XRTableCell xrSRF_POI_Loc;
    private XRTableCell xrSRF_POI_Desc;
    private XRTableCell xrSRF_POI_TF_Width;
    private XRTableCell xrSRF_POI_TF_Thick;
    private XRTableCell xrSRF_POI_TF_PR;
    private XRTableCell xrSRF_POI_TF_Eq;
    private XRTableCell xrSRF_POI_BF_Width;
    private XRTableCell xrSRF_POI_BF_Thick;
    private XRTableCell xrSRF_POI_BF_PR;
    private XRTableCell xrSRF_POI_BF_Eq;

    /// <summary>
    /// The DataMember path built here is reused as the prefix of every column binding below, so a
    /// binding resolves as "GirderTable.&lt;relation&gt;.&lt;column&gt;".
    /// </summary>
    void DetailReport41_BeforePrint(object sender, PrintEventArgs e)
		{
      this.DetailReport41.DataSource = GlobalDataSet;
      this.DetailReport41.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderSummaryFlexure"].RelationName;

      this.xrSRF_POI_Loc.DataBindings.Add("Text", null, this.DetailReport41.DataMember + ".NodeAlong", "{0:#0.000}");
      // The CombinationID in the location cell's Tag is what xrTable324_BeforePrint compares to
      // decide whether the row shows.
      this.xrSRF_POI_Loc.DataBindings.Add("Tag", null, this.DetailReport41.DataMember + ".CombinationID");
      this.xrSRF_POI_Desc.DataBindings.Add("Text", null, this.DetailReport41.DataMember + ".NodeFraction", "{0:#0.000}");

      this.xrSRF_POI_TF_Width.DataBindings.Add("Text", null, this.DetailReport41.DataMember + ".TFWidth", "{0:#0.00}");
      this.xrSRF_POI_TF_Thick.DataBindings.Add("Text", null, this.DetailReport41.DataMember + ".TFThick", "{0:#0.00}");
      this.xrSRF_POI_TF_PR.DataBindings.Add("Text", null, this.DetailReport41.DataMember + ".TFPerfRatio", "{0:#0.0000}");
      // The ratio is bound to Tag as well as Text because xrSRF_Cell_BeforePrintPR reads Tag, not
      // the formatted Text.
      this.xrSRF_POI_TF_PR.DataBindings.Add("Tag", null, this.DetailReport41.DataMember + ".TFPerfRatio", "{0:#0.0000}");
      this.xrSRF_POI_TF_Eq.DataBindings.Add("Text", null, this.DetailReport41.DataMember + ".TFEquation");

      this.xrSRF_POI_BF_Width.DataBindings.Add("Text", null, this.DetailReport41.DataMember + ".BFWidth", "{0:#0.00}");
      this.xrSRF_POI_BF_Thick.DataBindings.Add("Text", null, this.DetailReport41.DataMember + ".BFThick", "{0:#0.00}");
      this.xrSRF_POI_BF_PR.DataBindings.Add("Text", null, this.DetailReport41.DataMember + ".BFPerfRatio", "{0:#0.0000}");
      this.xrSRF_POI_BF_PR.DataBindings.Add("Tag", null, this.DetailReport41.DataMember + ".BFPerfRatio", "{0:#0.0000}");
      this.xrSRF_POI_BF_Eq.DataBindings.Add("Text", null, this.DetailReport41.DataMember + ".BFEquation");

    }

    /// <summary>
    /// Hides the POI row unless it belongs to the current load combination; for example a row
    /// tagged 3 under a combination tagged 5 is hidden. Both Tags must hold integer text, and a
    /// null Tag throws at ToString.
    /// </summary>
    private void xrTable324_BeforePrint(object sender, PrintEventArgs e)
		{
      int combIdPOITable = Convert.ToInt32(this.xrSRF_POI_Loc.Tag.ToString());
      int combIdSummaryTable = Convert.ToInt32(this.xrSRF_LoadCombName.Tag.ToString());
      this.xrTable324.Visible = (combIdPOITable == combIdSummaryTable);
    }

    /// <summary>
    /// Using the combination name as the bookmark gives one document-map entry per combination.
    /// </summary>
    private void xrSRF_LoadCombName_BeforePrint(object sender, PrintEventArgs e)
		{
      this.xrSRF_LoadCombName.Bookmark = this.xrSRF_LoadCombName.Text;
    }

    private void xrSRF_Cell_BeforePrint(object sender, PrintEventArgs e)
		{
      CheckCellParameter((XRTableCell)sender);
    }

    private void xrSRF_Cell_BeforePrintPR(object sender, PrintEventArgs e)
		{
      XRTableCell formattedCell = (XRTableCell)sender;
      double value = (formattedCell.Tag == null || formattedCell.Tag.ToString().Length == 0) ?
                     NA : Convert.ToDouble(formattedCell.Tag);
      // Exact equality with NA works only if the value parsed back from the four-decimal Tag
      // equals NA exactly.
      if (NA == value)
      {
        formattedCell.Text = "---";
        return;
      }
      CheckCellResult(formattedCell, 1.001, Color.OrangeRed);
    }

    /// <summary>
    /// Shear summary band that lists load combinations straight from LoadCombStrTable rather than
    /// through a girder relation.
    /// </summary>
    private DetailReportBand SummaryShearReport;
    private XRTableCell xrSRS_LoadCombName;
    private DetailReportBand SummaryDesignReport;
    private XRTableCell xrODSR_Comb_Stage;
    private XRTableCell xrODSR_POI_Loc;
    private XRTableCell xrODSR_POI_Fraction;
    private XRTableCell xrODSR_Comb_Equation;
    private XRTableCell xrODSR_Comb_PR;
    private XRTableCell xrODSR_Comb_Type;

    /// <summary>
    /// Visible is set true first so a band hidden on an earlier pass shows again once
    /// showSummaryOverallReport is set.
    /// </summary>
    private void SummaryDesignReport_BeforePrint(object sender, PrintEventArgs e)
    {
      this.SummaryDesignReport.Visible = true;
      if (!showSummaryOverallReport)
      {
        this.SummaryDesignReport.Visible = false;
        return;
      }
      this.SummaryDesignReport.DataSource = GlobalDataSet;
      this.SummaryDesignReport.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderOverallSummary"].RelationName;

      this.xrODSR_POI_Loc.DataBindings.Add("Text", null, this.SummaryDesignReport.DataMember + ".NodeAlong", "{0:#0.000}");
      this.xrODSR_POI_Fraction.DataBindings.Add("Text", null, this.SummaryDesignReport.DataMember + ".NodeFraction", "{0:#0.000}");

      this.xrODSR_Comb_Stage.DataBindings.Add("Text", null, this.SummaryDesignReport.DataMember + ".CombStage");
      this.xrODSR_Comb_Type.DataBindings.Add("Text", null, this.SummaryDesignReport.DataMember + ".CombType");
      // The equation cell also carries the performance ratio in its Tag, next to the equation text
      // in Text.
      this.xrODSR_Comb_Equation.DataBindings.Add("Tag", null, this.SummaryDesignReport.DataMember + ".CombPerfRatio", "{0:#0.000}");
      this.xrODSR_Comb_Equation.DataBindings.Add("Text", null, this.SummaryDesignReport.DataMember + ".CombEquation");

      this.xrODSR_Comb_PR.DataBindings.Add("Tag", null, this.SummaryDesignReport.DataMember + ".CombPerfRatio", "{0:#0.000}");
      this.xrODSR_Comb_PR.DataBindings.Add("Text", null, this.SummaryDesignReport.DataMember + ".CombPerfRatio", "{0:#0.000}");

    }

    /// <summary>
    /// Applies the same 1.001 limit and OrangeRed colour as the flexure ratio cells.
    /// </summary>
    private void xrODSR_Comb_PR_BeforePrint(object sender, PrintEventArgs e)
    {
      CheckCellResult((XRTableCell)sender, 1.001, Color.OrangeRed);
    }

    #region LoadCombositeSections and SummaryShearReports

    /// <summary>
    /// Visible is reset before the flag check for the same reason as in
    /// SummaryDesignReport_BeforePrint.
    /// </summary>
    private void SummaryShearReport_BeforePrint(object sender, PrintEventArgs e)
    {
      this.SummaryShearReport.Visible = true;
      if (!showSummaryShearReport)
      {
        this.SummaryShearReport.Visible = false;
        return;
      }
      this.SummaryShearReport.DataSource = GlobalDataSet;
      // Binds to the table itself, not a relation, so every load combination row is listed
      // whatever girder is printing.
      this.SummaryShearReport.DataMember = GlobalDataSet.Tables["LoadCombStrTable"].TableName;

      this.xrSRS_LoadCombName.DataBindings.Add("Text", null, this.SummaryShearReport.DataMember + ".CombinationName");
      // The CombinationID in Tag is the value xrTable330_BeforePrint matches against each shear
      // POI row.
      this.xrSRS_LoadCombName.DataBindings.Add("Tag", null, this.SummaryShearReport.DataMember + ".CombinationID");
    }
    /// <summary>
    /// Shear summary rows per POI, reached through the GirderSummaryShear relation of GirderTable.
    /// </summary>
    private DetailReportBand DetailReport42;
    private XRTable xrTable330;
    private XRTableCell xrSRS_POI_Loc;
    private XRTableCell xrSRS_POI_Desc;
    private XRTableCell xrSRS_Web_Thick;
    private XRTableCell xrSRS_Web_Height;
    private XRTableCell xrSRS_Web_d0;
    private XRTableCell xrSRS_Web_Stiff;
    private XRTableCell xrSRS_Long_Stiff_Top;
    private XRTableCell xrSRS_PR;
    private XRTableCell xrSRS_Eq;
    private XRTableCell xrSRS_Long_Stiff_Bot;

    private void DetailReport42_BeforePrint(object sender, PrintEventArgs e)
    {
      this.DetailReport42.DataSource = GlobalDataSet;
      this.DetailReport42.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderSummaryShear"].RelationName;

      this.xrSRS_POI_Loc.DataBindings.Add("Text", null, this.DetailReport42.DataMember + ".NodeAlong", "{0:#0.000}");
      // Tag carries CombinationID so xrTable330_BeforePrint can filter rows by combination.
      this.xrSRS_POI_Loc.DataBindings.Add("Tag", null, this.DetailReport42.DataMember + ".CombinationID");
      this.xrSRS_POI_Desc.DataBindings.Add("Text", null, this.DetailReport42.DataMember + ".NodeFraction", "{0:#0.000}");

      this.xrSRS_Web_Thick.DataBindings.Add("Text", null, this.DetailReport42.DataMember + ".WebThick", "{0:#0.00}");
      this.xrSRS_Web_Height.DataBindings.Add("Text", null, this.DetailReport42.DataMember + ".WebHeight", "{0:#0.00}");
      this.xrSRS_Web_d0.DataBindings.Add("Text", null, this.DetailReport42.DataMember + ".WebD0", "{0:#0.0000}");
      this.xrSRS_Web_Stiff.DataBindings.Add("Text", null, this.DetailReport42.DataMember + ".WebStiffUnstiff");

      this.xrSRS_Long_Stiff_Top.DataBindings.Add("Text", null, this.DetailReport42.DataMember + ".TopLongStiffDs", "{0:#0.00}");
      this.xrSRS_Long_Stiff_Bot.DataBindings.Add("Text", null, this.DetailReport42.DataMember + ".BotLongStiffDs", "{0:#0.00}");
      this.xrSRS_PR.DataBindings.Add("Text", null, this.DetailReport42.DataMember + ".WebPerfRatio", "{0:#0.0000}");
      this.xrSRS_Eq.DataBindings.Add("Text", null, this.DetailReport42.DataMember + ".WebEquation");

    }

    /// <summary>
    /// Shows a shear POI row only when its CombinationID equals that of the current
    /// load-combination cell; both Tags must hold integer text.
    /// </summary>
    private void xrTable330_BeforePrint(object sender, PrintEventArgs e)
    {
      int combIdPOITable = Convert.ToInt32(this.xrSRS_POI_Loc.Tag.ToString());
      int combIdSummaryTable = Convert.ToInt32(this.xrSRS_LoadCombName.Tag.ToString());
      this.xrTable330.Visible = (combIdPOITable == combIdSummaryTable);
    }

    private void xrSRS_LoadCombName_BeforePrint(object sender, PrintEventArgs e)
    {
      this.xrSRS_LoadCombName.Bookmark = this.xrSRS_LoadCombName.Text;
    }

    private void xrSRS_Cell_BeforePrint(object sender, PrintEventArgs e)
    {
      CheckCellParameter((XRTableCell)sender);
    }

    /// <summary>
    /// Unlike the flexure version this reads the formatted Text, so the value tested is already
    /// rounded to four decimals; for example 1.00049 prints as 1.0005 and stays black.
    /// </summary>
    private void xrSRS_Cell_BeforePrintPR(object sender, PrintEventArgs e)
    {
      XRTableCell formattedCell = (XRTableCell)sender;
      double value = formattedCell.Text.Length == 0 ?
                     NA : Convert.ToDouble(formattedCell.Text);
      if (NA == value)
      {
        formattedCell.Text = "---";
        return;
      }
      // Values under 1.001 print black and anything from 1.001 up prints OrangeRed, so 1.0009 is
      // black and 1.0010 is OrangeRed.
      formattedCell.ForeColor = value < 1.001 ?
                                Color.Black : Color.OrangeRed;
    }

    /// <summary>
    /// Only the exact text "No Cap." gets the OrangeRed background; every other value resets it to
    /// Transparent so the colour does not carry over to later rows.
    /// </summary>
    private void xrSRS_Web_Stiff_BeforePrint(object sender, PrintEventArgs e)
    {
      XRTableCell formattedCell = (XRTableCell)sender;
      formattedCell.BackColor = (formattedCell.Text == "No Cap.") ? Color.OrangeRed : Color.Transparent;
    }

    #endregion

    #region DIV Report

    /// <summary>
    /// Binds both intermediate-value bands at once and returns without binding unless both bands
    /// are currently visible and showDetailedIntermResultsReport is set.
    /// </summary>
    private void SetDataBindingForDetailedIntermediateResults()
    {
      if (!DetailedIntermediateValuesReport1.Visible || !DetailedIntermediateValuesReport2.Visible)
      {
        return;
      }
      if (!showDetailedIntermResultsReport)
      {
        return;
      }

      this.DetailedIntermediateValuesReport1.DataSource = GlobalDataSet;
      // The path runs GirderTable to POITable through GirderPOI and then to the detailed results
      // through POIDetIntRes, so rows follow the current girder and POI.
      this.DetailedIntermediateValuesReport1.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIDetIntRes"].RelationName;
      this.xrCC_DIV_Rh.DataBindings.Add("Text", null, this.DetailedIntermediateValuesReport1.DataMember + ".Rh", "{0:#0.000}");
      this.xrCC_DIV_Rb.DataBindings.Add("Text", null, this.DetailedIntermediateValuesReport1.DataMember + ".Rb", "{0:#0.000}");
      this.xrCC_DIV_Dc.DataBindings.Add("Text", null, this.DetailedIntermediateValuesReport1.DataMember + ".Dc", "{0:#0.000}");
      this.xrCC_DIV_Dcp.DataBindings.Add("Text", null, this.DetailedIntermediateValuesReport1.DataMember + ".Dcp", "{0:#0.000}");

      this.xrCC_DIV_CombName1.DataBindings.Add("Text", null, this.DetailedIntermediateValuesReport1.DataMember + ".CombinationName");
      this.xrCC_DIV_CombType1.DataBindings.Add("Text", null, this.DetailedIntermediateValuesReport1.DataMember + ".CombinationTypeName");
      this.xrCC_DIV_FlexureType1.DataBindings.Add("Text", null, this.DetailedIntermediateValuesReport1.DataMember + ".FlexureType");

      this.DetailedIntermediateValuesReport2.DataSource = GlobalDataSet;
      // Band 2 uses the same path as band 1, so both list the same result rows with different
      // columns.
      this.DetailedIntermediateValuesReport2.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIDetIntRes"].RelationName;
      this.xrCC_DIV_My.DataBindings.Add("Text", null, this.DetailedIntermediateValuesReport2.DataMember + ".My", "{0:#0.000}");
      this.xrCC_DIV_Mp.DataBindings.Add("Text", null, this.DetailedIntermediateValuesReport2.DataMember + ".Mp", "{0:#0.000}");
      this.xrCC_DIV_Fbu.DataBindings.Add("Text", null, this.DetailedIntermediateValuesReport2.DataMember + ".Fbu", "{0:#0.000}");
      this.xrCC_DIV_Fl.DataBindings.Add("Text", null, this.DetailedIntermediateValuesReport2.DataMember + ".Fl", "{0:#0.000}");

      this.xrCC_DIV_CombName2.DataBindings.Add("Text", null, this.DetailedIntermediateValuesReport2.DataMember + ".CombinationName");
      this.xrCC_DIV_CombType2.DataBindings.Add("Text", null, this.DetailedIntermediateValuesReport2.DataMember + ".CombinationTypeName");
      this.xrCC_DIV_FlexureType2.DataBindings.Add("Text", null, this.DetailedIntermediateValuesReport2.DataMember + ".FlexureType");

    }

    /// <summary>
    /// Called for band 2; after showing the band it calls the shared binding method, which also
    /// checks band 1's visibility.
    /// </summary>
    private void DetailedIntermediateValuesReport2_BeforePrint(object sender, PrintEventArgs e)
    {
      this.DetailedIntermediateValuesReport2.Visible = true;
      if (!showDetailedIntermResultsReport)
      {
        this.DetailedIntermediateValuesReport2.Visible = false;
        return;
      }
      SetDataBindingForDetailedIntermediateResults();
    }

    /// <summary>
    /// Same steps for band 1; the shared binding method runs from whichever band's handler fires
    /// with both bands visible.
    /// </summary>
    private void DetailedIntermediateValuesReport1_BeforePrint(object sender, PrintEventArgs e)
    {
      this.DetailedIntermediateValuesReport1.Visible = true;
      if (!showDetailedIntermResultsReport)
      {
        this.DetailedIntermediateValuesReport1.Visible = false;
        return;
      }
      SetDataBindingForDetailedIntermediateResults();
    }

    /// <summary>
    /// Intermediate values can be empty, so each cell goes through CheckCellParameter like the
    /// summary parameter cells.
    /// </summary>
    private void xrCC_DIV_BeforePrint_NullableParameter(object sender, PrintEventArgs e)
    {
      CheckCellParameter((XRTableCell)sender);
    }
    #endregion

  }
}
