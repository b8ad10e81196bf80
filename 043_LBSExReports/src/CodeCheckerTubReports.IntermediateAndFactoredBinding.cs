/*
 * Binds detail sub-reports to the shared GlobalDataSet when they are about to print. There are
 * four report bands: two for detailed intermediate values, one for factored forces and one for
 * factored stresses. Each BeforePrint handler first marks its band visible. If that band's show
 * flag is off, it hides the band and stops. Otherwise it calls a SetDataBinding method, which
 * points the band at GlobalDataSet with a relation-path DataMember and adds one Text binding per
 * cell. Numeric cells use a three-decimal format. The two nullable-parameter handlers pass their
 * cell to CheckCellParameter.
 */
namespace LBSExReports
{
    using DevExpress.XtraReports.UI;

    public partial class CodeCheckerTubReports : XtraReport
    {
        /// <summary>
        /// Binds both intermediate-value bands in one pass and is called from both of their
        /// BeforePrint handlers. It does nothing unless both bands are visible and the show flag is
        /// set. A call made while the other band is hidden therefore adds no bindings to either
        /// band.
        /// </summary>
        private void SetDataBindingForDetailedIntermediateResults()
        {
            // Both bands must be visible. Each handler sets only its own band's Visible, so the
            // other band's current state decides whether anything is bound here.
            if (!this.DetailedIntermediateValuesReport1.Visible || !this.DetailedIntermediateValuesReport2.Visible) return;

            // The flag is checked again here, so a direct call with the flag off also leaves the
            // bands unbound even if they are visible.
            if (!this.showDetailedIntermResultsReport) return;
            
            this.DetailedIntermediateValuesReport1.DataSource = this.GlobalDataSet;
            // Builds a three-step navigation path: girder table, its GirderPOI child relation,
            // then the POI table's POIDetIntRes child relation. The result is a path such as
            // "GirderTable.GirderPOI.POIDetIntRes", so the band lists the result rows under each
            // POI of each girder. If a named table or relation is absent, the collection indexer
            // returns null and reading TableName or RelationName throws.
            this.DetailedIntermediateValuesReport1.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                GlobalDataSet.Tables["POITable"].ChildRelations["POIDetIntRes"].RelationName;
            
            // A null data source makes the binding resolve through the band's own DataSource, with
            // the column named by DataMember plus ".Rh". The "#0.000" format always shows three
            // decimals and at least one integer digit, so 3.14159 prints as "3.142" and 0.5 as
            // "0.500".
            this.xrCC_DIV_Rh.DataBindings.Add("Text", null, this.DetailedIntermediateValuesReport1.DataMember + ".Rh",
                "{0:#0.000}");
            this.xrCC_DIV_Rb.DataBindings.Add("Text", null, this.DetailedIntermediateValuesReport1.DataMember + ".Rb",
                "{0:#0.000}");
            this.xrCC_DIV_Dc.DataBindings.Add("Text", null, this.DetailedIntermediateValuesReport1.DataMember + ".Dc",
                "{0:#0.000}");
            this.xrCC_DIV_Dcp.DataBindings.Add("Text", null,
                this.DetailedIntermediateValuesReport1.DataMember + ".Dcp", "{0:#0.000}");
            // Combination name, combination type and flexure type are bound without a format
            // string, so their values print as stored.
            this.xrCC_DIV_CombName1.DataBindings.Add("Text", null,
                this.DetailedIntermediateValuesReport1.DataMember + ".CombinationName");
            this.xrCC_DIV_CombType1.DataBindings.Add("Text", null,
                this.DetailedIntermediateValuesReport1.DataMember + ".CombinationTypeName");
            this.xrCC_DIV_FlexureType1.DataBindings.Add("Text", null,
                this.DetailedIntermediateValuesReport1.DataMember + ".FlexureType");

            // The second band gets the same source and the same relation path, so it iterates the
            // same rows as the first band. It shows a different set of numeric columns, and
            // repeats the combination and flexure text so each half can be read on its own.
            this.DetailedIntermediateValuesReport2.DataSource = this.GlobalDataSet;
            this.DetailedIntermediateValuesReport2.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                GlobalDataSet.Tables["POITable"].ChildRelations["POIDetIntRes"].RelationName;
            // My, Mp, Fbu and Fl use the same three-decimal format as the numeric columns of the
            // first band.
            this.xrCC_DIV_My.DataBindings.Add("Text", null, this.DetailedIntermediateValuesReport2.DataMember + ".My",
                "{0:#0.000}");
            this.xrCC_DIV_Mp.DataBindings.Add("Text", null, this.DetailedIntermediateValuesReport2.DataMember + ".Mp",
                "{0:#0.000}");
            this.xrCC_DIV_Fbu.DataBindings.Add("Text", null,
                this.DetailedIntermediateValuesReport2.DataMember + ".Fbu", "{0:#0.000}");
            this.xrCC_DIV_Fl.DataBindings.Add("Text", null, this.DetailedIntermediateValuesReport2.DataMember + ".Fl",
                "{0:#0.000}");
            this.xrCC_DIV_CombName2.DataBindings.Add("Text", null,
                this.DetailedIntermediateValuesReport2.DataMember + ".CombinationName");
            this.xrCC_DIV_CombType2.DataBindings.Add("Text", null,
                this.DetailedIntermediateValuesReport2.DataMember + ".CombinationTypeName");
            this.xrCC_DIV_FlexureType2.DataBindings.Add("Text", null,
                this.DetailedIntermediateValuesReport2.DataMember + ".FlexureType");
        }
        /// <summary>
        /// Runs before the second intermediate-value band prints. It decides whether the band shows
        /// at all, and then requests the shared binding.
        /// </summary>
        private void DetailedIntermediateValuesReport2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Visible is reset to true on every call, so a band hidden on an earlier pass can
            // reappear when the flag is on. This also lets the visibility guard in the binding
            // method see this band as visible.
            this.DetailedIntermediateValuesReport2.Visible = true;
            if (!this.showDetailedIntermResultsReport)
            {
                this.DetailedIntermediateValuesReport2.Visible = false;
                return;
            }

            // Binding only succeeds here if the first band is also visible at this moment, because
            // of the guard in the binding method.
            SetDataBindingForDetailedIntermediateResults();
        }
        /// <summary>
        /// Mirrors the second band's handler for the first band, so whichever band prints first
        /// with both visible triggers the binding.
        /// </summary>
        private void DetailedIntermediateValuesReport1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.DetailedIntermediateValuesReport1.Visible = true;
            if (!this.showDetailedIntermResultsReport)
            {
                this.DetailedIntermediateValuesReport1.Visible = false;
                return;
            }            
            
            SetDataBindingForDetailedIntermediateResults();
        }
        /// <summary>
        /// Shared handler for intermediate-value cells whose parameter may be null. The cast means
        /// it must be attached only to XRTableCell controls; any other sender throws
        /// InvalidCastException.
        /// </summary>
        private void xrCC_DIV_BeforePrint_NullableParameter(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellParameter((XRTableCell)sender);
        }
        /// <summary>
        /// Binds the factored-forces band, but only when the band is visible and its show flag is
        /// set. Rows come from the POIFactMomentStress relation under each POI of each girder.
        /// </summary>
        private void SetDataBindingForFactoredForces()
        {
            if (!this.FactoredForcesReport.Visible || !this.showFactoredForcesReport) return;

            this.FactoredForcesReport.DataSource = this.GlobalDataSet;
            // The path ends in POIFactMomentStress, which is the same relation the stresses band
            // uses, so both bands walk the same child rows.
            this.FactoredForcesReport.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +             
                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                GlobalDataSet.Tables["POITable"].ChildRelations["POIFactMomentStress"].RelationName;
            
            // Each force or moment component (Mx, My, Mz, Fx, Fy, Fz) gets seven cells. The cells
            // cover DC1, DC2, DW, Tmp, Wnd, LLIp and LLIm, each bound to the column named by the
            // component plus that suffix.
            this.xrCC_FF_MxDC1.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MxDC1",
                "{0:#0.000}");
            this.xrCC_FF_MxDC2.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MxDC2",
                "{0:#0.000}");
            this.xrCC_FF_MxDW.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MxDW",
                "{0:#0.000}");
            this.xrCC_FF_MxTMP.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MxTmp",
                "{0:#0.000}");
            this.xrCC_FF_MxWND.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MxWnd",
                "{0:#0.000}");
            this.xrCC_FF_MxLLIp.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MxLLIp",
                "{0:#0.000}");
            // Cells whose names end in LLIn are bound to columns ending in LLIm, for every
            // component. A renamed column has to be changed in each of these string paths.
            this.xrCC_FF_MxLLIn.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".MxLLIm", "{0:#0.000}");

            // Same seven-column pattern as Mx, for the My component.
            this.xrCC_FF_MyDC1.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MyDC1",
                "{0:#0.000}");
            this.xrCC_FF_MyDC2.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MyDC2",
                "{0:#0.000}");
            this.xrCC_FF_MyDW.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MyDW",
                "{0:#0.000}");
            this.xrCC_FF_MyTMP.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MyTmp",
                "{0:#0.000}");
            this.xrCC_FF_MyWND.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MyWnd",
                "{0:#0.000}");
            this.xrCC_FF_MyLLIp.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MyLLIp",
                "{0:#0.000}");
            this.xrCC_FF_MyLLIn.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MyLLIm",
                "{0:#0.000}");

            // Same seven-column pattern, for the Mz component.
            this.xrCC_FF_MzDC1.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MzDC1",
                "{0:#0.000}");
            this.xrCC_FF_MzDC2.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MzDC2",
                "{0:#0.000}");
            this.xrCC_FF_MzDW.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MzDW",
                "{0:#0.000}");
            this.xrCC_FF_MzTMP.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MzTmp",
                "{0:#0.000}");
            this.xrCC_FF_MzWND.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MzWnd",
                "{0:#0.000}");
            this.xrCC_FF_MzLLIp.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MzLLIp",
                "{0:#0.000}");
            this.xrCC_FF_MzLLIn.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MzLLIm",
                "{0:#0.000}");

            // The force components follow the same column naming as the moments, for example
            // "FxDC1" or "FxLLIm".
            this.xrCC_FF_FxDC1.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FxDC1",
                "{0:#0.000}");
            this.xrCC_FF_FxDC2.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FxDC2",
                "{0:#0.000}");
            this.xrCC_FF_FxDW.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FxDW",
                "{0:#0.000}");
            this.xrCC_FF_FxTMP.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FxTmp",
                "{0:#0.000}");
            this.xrCC_FF_FxWND.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FxWnd",
                "{0:#0.000}");
            this.xrCC_FF_FxLLIp.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FxLLIp",
                "{0:#0.000}");
            this.xrCC_FF_FxLLIn.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FxLLIm",
                "{0:#0.000}");

            // Same seven-column pattern, for the Fy component.
            this.xrCC_FF_FyDC1.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FyDC1",
                "{0:#0.000}");
            this.xrCC_FF_FyDC2.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FyDC2",
                "{0:#0.000}");
            this.xrCC_FF_FyDW.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FyDW",
                "{0:#0.000}");
            this.xrCC_FF_FyTMP.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FyTmp",
                "{0:#0.000}");
            this.xrCC_FF_FyWND.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FyWnd",
                "{0:#0.000}");
            this.xrCC_FF_FyLLIp.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FyLLIp",
                "{0:#0.000}");
            this.xrCC_FF_FyLLIn.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FyLLIm",
                "{0:#0.000}");

            // Same seven-column pattern, for the Fz component.
            this.xrCC_FF_FzDC1.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FzDC1",
                "{0:#0.000}");
            this.xrCC_FF_FzDC2.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FzDC2",
                "{0:#0.000}");
            this.xrCC_FF_FzDW.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FzDW",
                "{0:#0.000}");
            this.xrCC_FF_FzTMP.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FzTmp",
                "{0:#0.000}");
            this.xrCC_FF_FzWND.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FzWnd",
                "{0:#0.000}");
            this.xrCC_FF_FzLLIp.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FzLLIp",
                "{0:#0.000}");
            this.xrCC_FF_FzLLIn.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FzLLIm",
                "{0:#0.000}");

            // All seven combination-name cells bind the single CombinationName column, so every
            // load column in a row shows the same name.
            this.xrCC_FF_CombNameDC1.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".CombinationName");
            this.xrCC_FF_CombNameDC2.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".CombinationName");
            this.xrCC_FF_CombNameDW.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".CombinationName");
            this.xrCC_FF_CombNameTMP.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".CombinationName");
            this.xrCC_FF_CombNameWND.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".CombinationName");
            this.xrCC_FF_CombNameLLIp.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".CombinationName");
            this.xrCC_FF_CombNameLLIn.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".CombinationName");

            // Likewise, all seven type cells show the one CombinationTypeName value of the current
            // row.
            this.xrCC_FF_CombTypeDC1.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".CombinationTypeName");
            this.xrCC_FF_CombTypeDC2.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".CombinationTypeName");
            this.xrCC_FF_CombTypeDW.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".CombinationTypeName");
            this.xrCC_FF_CombTypeTMP.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".CombinationTypeName");
            this.xrCC_FF_CombTypeWND.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".CombinationTypeName");
            this.xrCC_FF_CombTypeLLIp.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".CombinationTypeName");
            this.xrCC_FF_CombTypeLLIn.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".CombinationTypeName");

            // Per-load factor columns, printed with three decimals. The last one binds FactorLLIn,
            // unlike the force columns, which use the LLIm suffix.
            this.xrCC_FF_CombFactorDC1.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".FactorDC1", "{0:#0.000}");
            this.xrCC_FF_CombFactorDC2.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".FactorDC2", "{0:#0.000}");
            this.xrCC_FF_CombFactorDW.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".FactorDW", "{0:#0.000}");
            this.xrCC_FF_CombFactorTMP.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".FactorTmp", "{0:#0.000}");
            this.xrCC_FF_CombFactorWND.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".FactorWnd", "{0:#0.000}");
            this.xrCC_FF_CombFactorLLIp.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".FactorLLIp", "{0:#0.000}");
            this.xrCC_FF_CombFactorLLIn.DataBindings.Add("Text", null,
                this.FactoredForcesReport.DataMember + ".FactorLLIn", "{0:#0.000}");
        }
        /// <summary>
        /// Shows or hides the factored-forces band according to its flag before binding. Visible is
        /// set to true first, so the guard in the binding method passes when the flag is on.
        /// </summary>
        private void FactoredForcesReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.FactoredForcesReport.Visible = true;
            if (!this.showFactoredForcesReport)
            {
                this.FactoredForcesReport.Visible = false;
                return;
            }

            SetDataBindingForFactoredForces();
        }
        /// <summary>
        /// Binds the five factored-stress columns and the combination text. It returns early if the
        /// band is hidden or its flag is off.
        /// </summary>
        private void SetDataBindingForFactoredStresses()
        {
            if (!this.FactoredStressesReport.Visible || !this.showFactoredStressesReport) return;

            this.FactoredStressesReport.DataSource = this.GlobalDataSet;
            // Uses the same path as the factored-forces band, so stresses print for the same rows
            // that carry the factored moments.
            this.FactoredStressesReport.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +             
                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                GlobalDataSet.Tables["POITable"].ChildRelations["POIFactMomentStress"].RelationName;
            
            // The five stress columns FTp, FTm, FBp, FBm and FTs use the three-decimal format. The
            // combination name and type that follow are unformatted.
            this.xrCC_FS_FTp.DataBindings.Add("Text", null, this.FactoredStressesReport.DataMember + ".FTp",
                "{0:#0.000}");
            this.xrCC_FS_FTm.DataBindings.Add("Text", null, this.FactoredStressesReport.DataMember + ".FTm",
                "{0:#0.000}");
            this.xrCC_FS_FBp.DataBindings.Add("Text", null, this.FactoredStressesReport.DataMember + ".FBp",
                "{0:#0.000}");
            this.xrCC_FS_FBm.DataBindings.Add("Text", null, this.FactoredStressesReport.DataMember + ".FBm",
                "{0:#0.000}");
            this.xrCC_FS_FTs.DataBindings.Add("Text", null, this.FactoredStressesReport.DataMember + ".FTs",
                "{0:#0.000}");
            this.xrCC_FS_CombName.DataBindings.Add("Text", null,
                this.FactoredStressesReport.DataMember + ".CombinationName");
            this.xrCC_FS_CombType.DataBindings.Add("Text", null,
                this.FactoredStressesReport.DataMember + ".CombinationTypeName");
        }
        /// <summary>
        /// Despite its name, this handler controls the factored-stresses band. It follows the same
        /// order as the other handlers: force visible, hide and return when the flag is off, then
        /// bind.
        /// </summary>
        private void DetailReport5_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.FactoredStressesReport.Visible = true;
            if (!this.showFactoredStressesReport)
            {
                this.FactoredStressesReport.Visible = false;
                return;
            }
            SetDataBindingForFactoredStresses();
        }
        /// <summary>
        /// Same cell check as the intermediate-value handler, for factored-stress cells. The sender
        /// must be an XRTableCell, or the cast throws.
        /// </summary>
        private void xrCC_FS_BeforePrint_NullableParameter(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellParameter((XRTableCell)sender);
        }
    }
}
