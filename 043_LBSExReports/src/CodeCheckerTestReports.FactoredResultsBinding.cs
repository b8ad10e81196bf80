/*
 * Attaches two detail bands of the code-checker report to the shared GlobalDataSet at print time:
 * one for factored forces and one for factored stresses. Each band's BeforePrint handler first
 * makes the band visible. If the band's show flag is false, it hides the band again and stops;
 * otherwise it calls the band's binding method. The binding method sets the band's DataSource and
 * a three-part DataMember path from the girder table through two relations, then binds each table
 * cell's Text to a column under that path. Numeric cells use the format {0:#0.000}, while
 * combination name and type cells are bound unformatted.
 */
using System.Data;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;

namespace LBSExReports
{
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Shared source for both bands. It must hold tables named GirderTable and POITable with
        /// relations GirderPOI and POIFactMomentStress, because the binding methods look them up by
        /// those names and a missing one yields null and then a NullReferenceException.
        /// </summary>
        DataSet GlobalDataSet;

        /// <summary>
        /// Detail band for factored forces. FactoredForcesReport_BeforePrint resets its Visible
        /// flag on each pass, and SetDataBindingForFactoredForces reads that flag as a guard.
        /// </summary>
        DetailReportBand FactoredForcesReport;
        /// <summary>
        /// Detail band for factored stresses, handled the same way by DetailReport5_BeforePrint and
        /// SetDataBindingForFactoredStresses.
        /// </summary>
        DetailReportBand FactoredStressesReport;
        /// <summary>
        /// Cells for the DC1 group of the forces band: combination name, type and factor, plus Mx,
        /// My, Mz, Fx, Fy and Fz. The DC2, DW, LLIp, LLIn, TMP and WND groups below follow the same
        /// nine-cell layout and are bound cell for cell in SetDataBindingForFactoredForces.
        /// </summary>
        XRTableCell xrCC_FF_CombNameDC1;
        XRTableCell xrCC_FF_CombTypeDC1;
        XRTableCell xrCC_FF_CombFactorDC1;
        XRTableCell xrCC_FF_MxDC1;
        XRTableCell xrCC_FF_MyDC1;
        XRTableCell xrCC_FF_MzDC1;
        XRTableCell xrCC_FF_FxDC1;
        XRTableCell xrCC_FF_FyDC1;
        XRTableCell xrCC_FF_FzDC1;
        XRTableCell xrCC_FF_CombNameDC2;
        XRTableCell xrCC_FF_CombTypeDC2;
        XRTableCell xrCC_FF_CombFactorDC2;
        XRTableCell xrCC_FF_MxDC2;
        XRTableCell xrCC_FF_MyDC2;
        XRTableCell xrCC_FF_MzDC2;
        XRTableCell xrCC_FF_FxDC2;
        XRTableCell xrCC_FF_FyDC2;
        XRTableCell xrCC_FF_FzDC2;
        XRTableCell xrCC_FF_CombNameDW;
        XRTableCell xrCC_FF_CombTypeDW;
        XRTableCell xrCC_FF_CombFactorDW;
        XRTableCell xrCC_FF_MxDW;
        XRTableCell xrCC_FF_MyDW;
        XRTableCell xrCC_FF_MzDW;
        XRTableCell xrCC_FF_FxDW;
        XRTableCell xrCC_FF_FyDW;
        XRTableCell xrCC_FF_FzDW;
        XRTableCell xrCC_FF_CombNameLLIp;
        XRTableCell xrCC_FF_CombTypeLLIp;
        XRTableCell xrCC_FF_CombFactorLLIp;
        XRTableCell xrCC_FF_MxLLIp;
        XRTableCell xrCC_FF_MyLLIp;
        XRTableCell xrCC_FF_MzLLIp;
        XRTableCell xrCC_FF_FxLLIp;
        XRTableCell xrCC_FF_FyLLIp;
        XRTableCell xrCC_FF_FzLLIp;
        XRTableCell xrCC_FF_CombNameLLIn;
        XRTableCell xrCC_FF_CombTypeLLIn;
        XRTableCell xrCC_FF_CombFactorLLIn;
        XRTableCell xrCC_FF_MxLLIn;
        XRTableCell xrCC_FF_MyLLIn;
        XRTableCell xrCC_FF_MzLLIn;
        XRTableCell xrCC_FF_FxLLIn;
        XRTableCell xrCC_FF_FyLLIn;
        XRTableCell xrCC_FF_FzLLIn;
        /// <summary>
        /// Cells of the stresses band: combination name and type plus five stress values, all bound
        /// in SetDataBindingForFactoredStresses.
        /// </summary>
        XRTableCell xrCC_FS_CombName;
        XRTableCell xrCC_FS_CombType;
        XRTableCell xrCC_FS_FTp;
        XRTableCell xrCC_FS_FBp;
        XRTableCell xrCC_FS_FTm;
        XRTableCell xrCC_FS_FBm;
        XRTableCell xrCC_FS_FTs;
        XRTableCell xrCC_FF_CombNameTMP;
        XRTableCell xrCC_FF_CombTypeTMP;
        XRTableCell xrCC_FF_CombFactorTMP;
        XRTableCell xrCC_FF_MxTMP;
        XRTableCell xrCC_FF_MyTMP;
        XRTableCell xrCC_FF_MzTMP;
        XRTableCell xrCC_FF_FxTMP;
        XRTableCell xrCC_FF_FyTMP;
        XRTableCell xrCC_FF_FzTMP;
        XRTableCell xrCC_FF_CombNameWND;
        XRTableCell xrCC_FF_CombTypeWND;
        XRTableCell xrCC_FF_CombFactorWND;
        XRTableCell xrCC_FF_MxWND;
        XRTableCell xrCC_FF_MyWND;
        XRTableCell xrCC_FF_MzWND;
        XRTableCell xrCC_FF_FxWND;
        XRTableCell xrCC_FF_FyWND;
        XRTableCell xrCC_FF_FzWND;

        #region  Setting Data Bindings

        /// <summary>
        /// Binds every factored-force cell to the POIFactMomentStress rows reached from each girder
        /// through its GirderPOI relation. The guard repeats the check made by
        /// FactoredForcesReport_BeforePrint, so a direct call while the band is hidden or disabled
        /// also does nothing.
        /// </summary>
        private void SetDataBindingForFactoredForces()
        {
            // Either condition alone stops the method before DataSource or DataMember is assigned,
            // so the band keeps whatever settings it had before.
            if (FactoredForcesReport.Visible == false || showFactoredForcesReport == false)
                return;
            //Set the DataSource for the DetailReport
            FactoredForcesReport.DataSource = GlobalDataSet;
            //Set the DataMember for the DetailReport. 
            //It defines the path to a collection of related data records in the data source for the DetailReport band.
            //The value is a string in the format "x.y.z", where:
            //"x" is the name of the data table returned by the query in the first subreport
            //"y" defines the data relation between the tables in the first subrepot query.
            //"z" defines the data relation in the second subreprot query
            FactoredForcesReport.DataMember = (GlobalDataSet.Tables["GirderTable"].TableName + "."
            + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "."
                + GlobalDataSet.Tables["POITable"].ChildRelations["POIFactMomentStress"].RelationName);

            // Each path is the band's DataMember plus a column name, for example
            // GirderTable.GirderPOI.POIFactMomentStress.MxDC1 when the table and relation names
            // match their lookup keys. The null data source leaves the path to be resolved against
            // the band's DataSource set above. The format #0.000 gives three decimals and at least
            // one integer digit, so 12.3456 prints as 12.346 and 0.5 as 0.500.
            this.xrCC_FF_MxDC1.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MxDC1", "{0:#0.000}");
            this.xrCC_FF_MxDC2.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MxDC2", "{0:#0.000}");
            this.xrCC_FF_MxDW.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MxDW", "{0:#0.000}");
            this.xrCC_FF_MxTMP.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MxTmp", "{0:#0.000}");
            this.xrCC_FF_MxWND.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MxWnd", "{0:#0.000}");
            this.xrCC_FF_MxLLIp.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MxLLIp", "{0:#0.000}");
            this.xrCC_FF_MxLLIn.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MxLLIm", "{0:#0.000}");
            this.xrCC_FF_MyDC1.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MyDC1", "{0:#0.000}");
            this.xrCC_FF_MyDC2.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MyDC2", "{0:#0.000}");
            this.xrCC_FF_MyDW.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MyDW", "{0:#0.000}");
            this.xrCC_FF_MyTMP.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MyTmp", "{0:#0.000}");
            this.xrCC_FF_MyWND.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MyWnd", "{0:#0.000}");
            this.xrCC_FF_MyLLIp.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MyLLIp", "{0:#0.000}");
            this.xrCC_FF_MyLLIn.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MyLLIm", "{0:#0.000}");
            this.xrCC_FF_MzDC1.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MzDC1", "{0:#0.000}");
            this.xrCC_FF_MzDC2.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MzDC2", "{0:#0.000}");
            this.xrCC_FF_MzDW.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MzDW", "{0:#0.000}");
            this.xrCC_FF_MzTMP.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MzTmp", "{0:#0.000}");
            this.xrCC_FF_MzWND.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MzWnd", "{0:#0.000}");
            this.xrCC_FF_MzLLIp.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MzLLIp", "{0:#0.000}");
            this.xrCC_FF_MzLLIn.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".MzLLIm", "{0:#0.000}");
            this.xrCC_FF_FxDC1.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FxDC1", "{0:#0.000}");
            this.xrCC_FF_FxDC2.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FxDC2", "{0:#0.000}");
            this.xrCC_FF_FxDW.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FxDW", "{0:#0.000}");
            this.xrCC_FF_FxTMP.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FxTmp", "{0:#0.000}");
            this.xrCC_FF_FxWND.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FxWnd", "{0:#0.000}");
            this.xrCC_FF_FxLLIp.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FxLLIp", "{0:#0.000}");
            this.xrCC_FF_FxLLIn.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FxLLIm", "{0:#0.000}");
            this.xrCC_FF_FyDC1.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FyDC1", "{0:#0.000}");
            this.xrCC_FF_FyDC2.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FyDC2", "{0:#0.000}");
            this.xrCC_FF_FyDW.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FyDW", "{0:#0.000}");
            this.xrCC_FF_FyTMP.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FyTmp", "{0:#0.000}");
            this.xrCC_FF_FyWND.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FyWnd", "{0:#0.000}");
            this.xrCC_FF_FyLLIp.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FyLLIp", "{0:#0.000}");
            this.xrCC_FF_FyLLIn.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FyLLIm", "{0:#0.000}");
            this.xrCC_FF_FzDC1.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FzDC1", "{0:#0.000}");
            this.xrCC_FF_FzDC2.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FzDC2", "{0:#0.000}");
            this.xrCC_FF_FzDW.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FzDW", "{0:#0.000}");
            this.xrCC_FF_FzTMP.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FzTmp", "{0:#0.000}");
            this.xrCC_FF_FzWND.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FzWnd", "{0:#0.000}");
            this.xrCC_FF_FzLLIp.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FzLLIp", "{0:#0.000}");
            this.xrCC_FF_FzLLIn.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FzLLIm", "{0:#0.000}");
            // All seven name cells read the same CombinationName column, and the seven type cells
            // below all read CombinationTypeName. Every group therefore repeats the current
            // combination's label beside its own values.
            this.xrCC_FF_CombNameDC1.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".CombinationName");
            this.xrCC_FF_CombNameDC2.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".CombinationName");
            this.xrCC_FF_CombNameDW.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".CombinationName");
            this.xrCC_FF_CombNameTMP.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".CombinationName");
            this.xrCC_FF_CombNameWND.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".CombinationName");
            this.xrCC_FF_CombNameLLIp.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".CombinationName");
            this.xrCC_FF_CombNameLLIn.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".CombinationName");
            this.xrCC_FF_CombTypeDC1.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".CombinationTypeName");
            this.xrCC_FF_CombTypeDC2.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".CombinationTypeName");
            this.xrCC_FF_CombTypeDW.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".CombinationTypeName");
            this.xrCC_FF_CombTypeTMP.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".CombinationTypeName");
            this.xrCC_FF_CombTypeWND.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".CombinationTypeName");
            this.xrCC_FF_CombTypeLLIp.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".CombinationTypeName");
            this.xrCC_FF_CombTypeLLIn.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".CombinationTypeName");
            // Factor cells read one column per load group and use the same three-decimal format,
            // so a factor of 1.25 prints as 1.250.
            this.xrCC_FF_CombFactorDC1.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FactorDC1", "{0:#0.000}");
            this.xrCC_FF_CombFactorDC2.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FactorDC2", "{0:#0.000}");
            this.xrCC_FF_CombFactorDW.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FactorDW", "{0:#0.000}");
            this.xrCC_FF_CombFactorTMP.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FactorTmp", "{0:#0.000}");
            this.xrCC_FF_CombFactorWND.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FactorWnd", "{0:#0.000}");
            this.xrCC_FF_CombFactorLLIp.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FactorLLIp", "{0:#0.000}");
            this.xrCC_FF_CombFactorLLIn.DataBindings.Add("Text", null, this.FactoredForcesReport.DataMember + ".FactorLLIn", "{0:#0.000}");
        }
        #endregion


        #region Events

        /// <summary>
        /// Runs before the forces band prints. Visible is set true first so that a band hidden on
        /// an earlier pass can show again once the flag allows it; without this reset, the Visible
        /// check in SetDataBindingForFactoredForces would keep skipping the band. When
        /// showFactoredForcesReport is false, the band is hidden and no bindings are added.
        /// </summary>
        private void FactoredForcesReport_BeforePrint(object sender, PrintEventArgs e)
        {
            FactoredForcesReport.Visible = true;
            if (showFactoredForcesReport == false)
            {
                FactoredForcesReport.Visible = false;
                return;
            }

            // Reached only with the band visible and the flag true, so the guard inside the
            // binding method lets the bindings through.
            SetDataBindingForFactoredForces();
        }

        /// <summary>
        /// Follows the same pattern as SetDataBindingForFactoredForces, but for the stresses band.
        /// It builds the same three-part DataMember path, so both bands read the same
        /// POIFactMomentStress rows, and it binds five stress columns plus the combination name and
        /// type columns.
        /// </summary>
        private void SetDataBindingForFactoredStresses()
        {
            // As in the forces method, a hidden band or a false flag returns before DataSource,
            // DataMember or any binding is set.
            if (FactoredStressesReport.Visible == false || showFactoredStressesReport == false)
                return;
            //Set the DataSource for the DetailReport
            FactoredStressesReport.DataSource = GlobalDataSet;
            //Set the DataMember for the DetailReport. 
            //It defines the path to a collection of related data records in the data source for the DetailReport band.
            //The value is a string in the format "x.y.z", where:
            //"x" is the name of the data table returned by the query in the first subreport
            //"y" defines the data relation between the tables in the first subrepot query.
            //"z" defines the data relation in the second subreprot query
            FactoredStressesReport.DataMember = (GlobalDataSet.Tables["GirderTable"].TableName + "."
            + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "."
                + GlobalDataSet.Tables["POITable"].ChildRelations["POIFactMomentStress"].RelationName);

            // Stress values use the same three-decimal format as the forces, so -3.4 prints as
            // -3.400 and 7 as 7.000.
            this.xrCC_FS_FTp.DataBindings.Add("Text", null, this.FactoredStressesReport.DataMember + ".FTp", "{0:#0.000}");
            this.xrCC_FS_FTm.DataBindings.Add("Text", null, this.FactoredStressesReport.DataMember + ".FTm", "{0:#0.000}");
            this.xrCC_FS_FBp.DataBindings.Add("Text", null, this.FactoredStressesReport.DataMember + ".FBp", "{0:#0.000}");
            this.xrCC_FS_FBm.DataBindings.Add("Text", null, this.FactoredStressesReport.DataMember + ".FBm", "{0:#0.000}");
            this.xrCC_FS_FTs.DataBindings.Add("Text", null, this.FactoredStressesReport.DataMember + ".FTs", "{0:#0.000}");

            // Name and type cells have no format string, so their column values print as stored.
            this.xrCC_FS_CombName.DataBindings.Add("Text", null, this.FactoredStressesReport.DataMember + ".CombinationName");
            this.xrCC_FS_CombType.DataBindings.Add("Text", null, this.FactoredStressesReport.DataMember + ".CombinationTypeName");
        }

        /// <summary>
        /// BeforePrint handler for the stresses band. Like the forces handler, it resets Visible,
        /// hides the band and returns when showFactoredStressesReport is false, and otherwise adds
        /// the bindings.
        /// </summary>
        private void DetailReport5_BeforePrint(object sender, PrintEventArgs e)
        {
            FactoredStressesReport.Visible = true;
            if (showFactoredStressesReport == false)
            {
                FactoredStressesReport.Visible = false;
                return;
            }

            SetDataBindingForFactoredStresses();
        }


        #endregion

        /// <summary>
        /// Shared BeforePrint handler for stress cells. The direct cast means it must be attached
        /// only to XRTableCell controls; any other sender throws InvalidCastException before
        /// CheckCellParameter is reached.
        /// </summary>
        private void xrCC_FS_BeforePrint_NullableParameter(object sender, PrintEventArgs e)
        {
            CheckCellParameter((XRTableCell)sender);
        }
    }
}
