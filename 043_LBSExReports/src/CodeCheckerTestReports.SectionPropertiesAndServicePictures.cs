/*
 * Fills the section-properties and service-limit-state parts of the report. It points detail bands
 * at nested relations of GlobalDataSet, binds table cells to columns of the current row, and turns
 * chosen cells into pictures loaded from .wmf files in a Reports folder beside the executing
 * assembly. Each band's DataMember is a dotted path made of a table name and relation names, so
 * the band walks girder rows, then their POI rows, then the section-property or service rows below
 * them. The section-properties bindings are made from the print handler named for DetailReport2,
 * and only while showReport2 is true. DetailReport2's own DataMember is set in
 * SetServiceLimitStateFlags, one relation below the service rows, so its rows follow that path
 * only after that method has run.
 */
#pragma warning disable 1591

namespace LBSExReports {
    using System;
    using System.Data;
    using System.Reflection;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;

    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport {


        /// <summary>
        /// Detail band with one section-property row per point of interest;
        /// SetDataBindingForSectionProperties gives it its data source, and
        /// DetailReport2_BeforePrint resets its Visible flag.
        /// </summary>
        DetailReportBand SectionPropertiesReport;
        /// <summary>
        /// Detail band for service-limit-state rows; SetServiceLimitStateFlags binds it only while
        /// it is visible.
        /// </summary>
        DetailReportBand ServiceLimitStateReport;
        /// <summary>
        /// Cells showing section-property columns; a cell's N, 3N, LRN or LR3N suffix usually
        /// matches the column it shows, but the bindings below are what decide it.
        /// </summary>
        XRTableCell xrCC_SP_SSectHeightN;
        XRTableCell xrCC_SP_ISect;
        XRTableCell xrCC_SP_ISectN;
        XRTableCell xrCC_SP_ISect3N;
        XRTableCell xrCC_SP_ISectLR3N;
        XRTableCell xrCC_SP_YBottom;
        XRTableCell xrCC_SP_YBottomN;
        XRTableCell xrCC_SP_YBottom3N;
        XRTableCell xrCC_SP_YBottomLR3N;
        XRTableCell xrCC_SP_YTop;
        XRTableCell xrCC_SP_YTopN;
        XRTableCell xrCC_SP_YTop3N;
        XRTableCell xrCC_SP_YTopLR3N;
        XRTableCell xrCC_SP_SSteelTop;
        XRTableCell xrCC_SP_SSteelTopN;
        XRTableCell xrCC_SP_SSteelTop3N;
        XRTableCell xrCC_SP_SSteelTopLR3N;
        XRTableCell xrCC_SP_SSteelBottom;
        XRTableCell xrCC_SP_SSteelBottomN;
        XRTableCell xrCC_SP_SSteelBottom3N;
        XRTableCell xrCC_SP_SSteelBottomLR3N;
        XRTableCell xrCC_SP_SSteelTopConcN;
        XRTableCell xrCC_SP_SSteelTopConc3N;
        XRTableCell xrCC_SP_ISectYY;
        XRTableCell xrCC_SP_SyTop;
        XRTableCell xrCC_SP_SyBottom;
        XRTableCell xrCC_SP_IyFlangeTop;
        XRTableCell xrCC_SP_IyFlangeBot;
        XRTableCell xrCC_SP_CombType;
        /// <summary>
        /// Band whose DataMember reaches one relation (SeLSBH) deeper than
        /// ServiceLimitStateReport's.
        /// </summary>
        DetailReportBand DetailReport2;
        /// <summary>
        /// Each XRTable here holds the image cells declared right after it, and
        /// LoadPicturesForServiceLimitState wraps that table in BeginInit/EndInit while those cells
        /// change.
        /// </summary>
        XRTable xrTable203;
        XRTableCell xrCC_SeLS_610421_1Image;
        XRTableCell xrCC_SeLS_610421_2Image;
        XRTable xrTable212;
        XRTableCell xrCC_SeLS_6104224Image;
        XRTable xrTable211;
        XRTableCell xrCC_SeLS_6104222Image;
        XRTableCell xrCC_SeLS_6104223_1Image;
        XRTableCell xrCC_SeLS_6104223_2Image;
        XRTable xrTable210;
        XRTableCell xrCC_SeLS_6104221Image;
        XRTable xrTable209;
        XRTableCell xrCC_SeLS_610422_1Image;
        XRTableCell xrCC_SeLS_610422_2Image;
        XRTableCell xrCC_SP_CombName;
        XRTableCell xrCC_SP_EffSlabWidth;
        XRTableCell xrCC_SP_ModularRatio;
        XRTableCell xrCC_SP_SSectArea;
        XRTable xrTable285;
        XRTableCell xrCC_SeLS_610161Image;
        XRTable xrTable284;
        XRTableCell xrCC_SeLS_610164Image;
        XRTable xrTable283;
        XRTableCell xrCC_SeLS_610162Image;
        XRTableCell xrCC_SeLS_F_IsNegFlexure;
        XRTableCell xrIncludeHaunchTableCell;
        XRTableCell xrCC_SP_ISectLRN;
        XRTableCell xrCC_SP_YBottomLRN;
        XRTableCell xrCC_SP_YTopLRN;
        XRTableCell xrCC_SP_SSteelTopLRN;
        XRTableCell xrCC_SP_SSteelBottomLRN;
        XRTable xrTable307;
        XRTableCell xrCC_SeLS_610421_5Image;
        XRTable xrTable305;
        XRTableCell xrCC_SeLS_610421_3Image;
        XRTable xrTable204;
        XRTableCell xrCC_SeLS_610421_4Image;
        XRTable xrTable186;
        XRTableCell xrTableCell189;

        /// <summary>
        /// Binds every section-property cell to a column of the current POISectionProp row. It does
        /// nothing unless the band is visible and showReport2 is true.
        /// </summary>
        private void SetDataBindingForSectionProperties() {
            // From DetailReport2_BeforePrint the band has just been made visible, so there
            // showReport2 is the test that decides.
            if(!SectionPropertiesReport.Visible)
                return;

            if(!showReport2)
                return;

            SectionPropertiesReport.DataSource = GlobalDataSet;
            // Builds GirderTable.<GirderPOI relation>.<POISectionProp relation> from the relation
            // names stored in the DataSet. A missing table or relation name gives null from the
            // indexer, and the concatenation then throws.
            SectionPropertiesReport.DataMember =
                GlobalDataSet.Tables["GirderTable"].TableName + "." +
                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                GlobalDataSet.Tables["POITable"].ChildRelations["POISectionProp"].RelationName;

            string member = SectionPropertiesReport.DataMember;
            // Forces at least one integer digit and exactly three decimals: 12.3456 prints as
            // "12.346" and 0.5 as "0.500".
            const string format = "{0:#0.000}";

            // Names are text, so these two bindings carry no number format.
            xrCC_SP_CombName.DataBindings.Add("Text", null, member + ".CombinationName");
            xrCC_SP_CombType.DataBindings.Add("Text", null, member + ".CombinationTypeName");
            xrCC_SP_EffSlabWidth.DataBindings.Add("Text", null, member + ".EffSlabWidth", format);
            xrCC_SP_ModularRatio.DataBindings.Add("Text", null, member + ".ModularRatio", format);
            xrCC_SP_ISect.DataBindings.Add("Text", null, member + ".ISect", format);
            xrCC_SP_YBottom.DataBindings.Add("Text", null, member + ".YBottom", format);
            xrCC_SP_YTop.DataBindings.Add("Text", null, member + ".YTop", format);
            xrCC_SP_SSteelTop.DataBindings.Add("Text", null, member + ".SSteelTop", format);
            xrCC_SP_SSteelBottom.DataBindings.Add("Text", null, member + ".SSteelBottom", format);
            xrCC_SP_ISectYY.DataBindings.Add("Text", null, member + ".ISectYY", format);
            xrCC_SP_SyTop.DataBindings.Add("Text", null, member + ".SyTop", format);
            xrCC_SP_SyBottom.DataBindings.Add("Text", null, member + ".SyBottom", format);
            xrCC_SP_IyFlangeTop.DataBindings.Add("Text", null, member + ".IyFlangeTop", format);
            // Cell and column names differ here: the IyFlangeBot cell shows IyFlangeBottom, and
            // SSectArea shows SectArea.
            xrCC_SP_IyFlangeBot.DataBindings.Add("Text", null, member + ".IyFlangeBottom", format);
            xrCC_SP_SSectArea.DataBindings.Add("Text", null, member + ".SectArea", format);
            xrCC_SP_ISectN.DataBindings.Add("Text", null, member + ".ISectN", format);
            xrCC_SP_YBottomN.DataBindings.Add("Text", null, member + ".YBottomN", format);
            xrCC_SP_YTopN.DataBindings.Add("Text", null, member + ".YTopN", format);
            xrCC_SP_SSteelTopN.DataBindings.Add("Text", null, member + ".SSteelTopN", format);
            xrCC_SP_SSteelBottomN.DataBindings.Add("Text", null, member + ".SSteelBottomN", format);
            xrCC_SP_SSteelTopConcN.DataBindings.Add("Text", null, member + ".SSteelTopConcN", format);
            // This N-suffixed cell shows the SectHeight column, which has no N suffix.
            xrCC_SP_SSectHeightN.DataBindings.Add("Text", null, member + ".SectHeight", format);
            xrCC_SP_ISect3N.DataBindings.Add("Text", null, member + ".ISect3N", format);
            xrCC_SP_YBottom3N.DataBindings.Add("Text", null, member + ".YBottom3N", format);
            xrCC_SP_YTop3N.DataBindings.Add("Text", null, member + ".YTop3N", format);
            xrCC_SP_SSteelTop3N.DataBindings.Add("Text", null, member + ".SSteelTop3N", format);
            xrCC_SP_SSteelBottom3N.DataBindings.Add("Text", null, member + ".SSteelBottom3N", format);
            xrCC_SP_SSteelTopConc3N.DataBindings.Add("Text", null, member + ".SSteelTopConc3N", format);
            xrCC_SP_ISectLRN.DataBindings.Add("Text", null, member + ".ISectLRN", format);
            xrCC_SP_YBottomLRN.DataBindings.Add("Text", null, member + ".YBottomLRN", format);
            xrCC_SP_YTopLRN.DataBindings.Add("Text", null, member + ".YTopLRN", format);
            xrCC_SP_SSteelTopLRN.DataBindings.Add("Text", null, member + ".SSteelTopLRN", format);
            xrCC_SP_SSteelBottomLRN.DataBindings.Add("Text", null, member + ".SSteelBottomLRN", format);
            xrCC_SP_ISectLR3N.DataBindings.Add("Text", null, member + ".ISectLR3N", format);
            xrCC_SP_YBottomLR3N.DataBindings.Add("Text", null, member + ".YBottomLR3N", format);
            xrCC_SP_YTopLR3N.DataBindings.Add("Text", null, member + ".YTopLR3N", format);
            xrCC_SP_SSteelTopLR3N.DataBindings.Add("Text", null, member + ".SSteelTopLR3N", format);
            xrCC_SP_SSteelBottomLR3N.DataBindings.Add("Text", null, member + ".SSteelBottomLR3N", format);
            // Bound without a format so that xrIncludeHaunchTableCell_BeforePrint can compare the
            // raw value to "1" before replacing it with a sentence.
            xrIncludeHaunchTableCell.DataBindings.Add("Text", null, member + ".HaunchSecProp");
        }


        private void DetailReport2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            // Visible is set back to true on every pass, so a band hidden on an earlier pass shows
            // again once showReport2 becomes true.
            SectionPropertiesReport.Visible = true;

            if(!showReport2) {
                SectionPropertiesReport.Visible = false;
                return;
            }
                

            // Runs only with the band visible and showReport2 true, so both guards in the called
            // method pass.
            SetDataBindingForSectionProperties();
        }

        /// <summary>
        /// Shared handler; the cast means it may be attached only to XRTableCell controls, or it
        /// throws InvalidCastException.
        /// </summary>
        private void xrCC_SP_BeforePrint_NullableParameter(object sender, System.Drawing.Printing.PrintEventArgs e) {

            CheckCellParameter((XRTableCell)sender);
        }

        private void xrIncludeHaunchTableCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            // Only the exact text "1" counts as including haunch; "0", "True", an empty string or
            // anything else gives the "do not include" sentence.
            if(xrIncludeHaunchTableCell.Text.Equals("1"))
                xrIncludeHaunchTableCell.Text = "Section properties include haunch concrete";
            else
                xrIncludeHaunchTableCell.Text = "Section properties do not include haunch concrete";
        }

        private void LoadPicturesForServiceLimitState() {

            // Pictures are looked up next to the executing assembly, not in the working directory.
            // An assembly in folder D gives FolderPath "D" + separator + "Reports" + separator.
            string FolderPath = Path.GetDirectoryName(
                System.Reflection.Assembly.GetExecutingAssembly().Location);
            // The trailing separator lets each file name below be appended with a plain +.
            FolderPath = Path.Combine(FolderPath, "Reports") + Path.DirectorySeparatorChar;

            // Each table's picture conversions sit between that table's BeginInit and EndInit, so
            // the table's cells are changed as one batch.
            xrTable203.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_610421_1Image, FolderPath + "SlabEffectiveNegative.wmf");
            ConvertCellToPictureBox(xrCC_SeLS_610421_2Image, FolderPath + "ContinuousShearConnectors.wmf");
            xrTable203.EndInit();

            xrTable307.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_610421_5Image, FolderPath + "fslabLessThan09fr.wmf");
            xrTable307.EndInit();

            xrTable305.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_610421_3Image, FolderPath + "Is6.10.1.7met.wmf");
            xrTable305.EndInit();

            xrTable186.BeginInit();
            // Same picture file as xrCC_SeLS_610421_3Image, placed in a different table.
            ConvertCellToPictureBox(xrTableCell189, FolderPath + "Is6.10.1.7met.wmf");
            xrTable186.EndInit();

            xrTable204.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_610421_4Image, FolderPath + "fslabLessThan2fr.wmf");
            xrTable204.EndInit();

            xrTable209.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_610422_1Image, FolderPath + "IsSectionComposite.wmf");
            ConvertCellToPictureBox(xrCC_SeLS_610422_2Image, FolderPath + "IsFlexureNegative.wmf");
            xrTable209.EndInit();

            xrTable210.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_6104221Image, FolderPath + "6.10.4.2.2-1.wmf");
            xrTable210.EndInit();

            xrTable211.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_6104222Image, FolderPath + "6.10.4.2.2-2.wmf");
            // Both 6.10.4.2.2-3 cells in this table take the same file.
            ConvertCellToPictureBox(xrCC_SeLS_6104223_1Image, FolderPath + "6.10.4.2.2-3.wmf");
            ConvertCellToPictureBox(xrCC_SeLS_6104223_2Image, FolderPath + "6.10.4.2.2-3.wmf");
            xrTable211.EndInit();

            xrTable212.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_6104224Image, FolderPath + "6.10.4.2.2-4.wmf");
            xrTable212.EndInit();

            xrTable283.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_610162Image, FolderPath + "6.10.1.6-2.wmf");
            xrTable283.EndInit();

            xrTable284.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_610164Image, FolderPath + "6.10.1.6-4.wmf");
            xrTable284.EndInit();

            xrTable285.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_610161Image, FolderPath + "6.10.1.6-1.wmf");
            xrTable285.EndInit();
        }

        /// <summary>
        /// Binds the service-limit-state band and DetailReport2 to their relation paths, and binds
        /// the negative-flexure flag. It returns early while ServiceLimitStateReport is hidden, so
        /// DetailReport2's path is then left unset too.
        /// </summary>
        private void SetServiceLimitStateFlags() {
            if(!ServiceLimitStateReport.Visible)
                return;
            ServiceLimitStateReport.DataSource = GlobalDataSet;
            ServiceLimitStateReport.DataMember =
                GlobalDataSet.Tables["GirderTable"].TableName + "." +
                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                GlobalDataSet.Tables["POITable"].ChildRelations["POIServiceLS"].RelationName;

            DetailReport2.DataSource = GlobalDataSet;
            // Same path as the service band, plus the SeLSBH relation of ServiceLimitStateTable,
            // so DetailReport2's rows are children of the current service row.
            DetailReport2.DataMember =
                GlobalDataSet.Tables["GirderTable"].TableName + "." +
                GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." +
                GlobalDataSet.Tables["POITable"].ChildRelations["POIServiceLS"].RelationName + "." +
                GlobalDataSet.Tables["ServiceLimitStateTable"].ChildRelations["SeLSBH"].RelationName;

            // Bound to Tag rather than Text, so the isFlexureNegative value is carried on the cell
            // for code to read without being printed.
            xrCC_SeLS_F_IsNegFlexure.DataBindings.Add("Tag", null, DetailReport2.DataMember + ".isFlexureNegative");
        }
    }
}
