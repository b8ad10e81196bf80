/*
 * Sets table, row and cell layout for two detail bands of stiffened-web panel checks, and hooks
 * print-time handlers onto the result and ratio cells.
 */
#pragma warning disable 1591
namespace LBSExReports {
    using System.Drawing;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
#region MyUsing
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data.SQLite;
using DevExpress.XtraCharts;
using System.Drawing.Text;

#endregion MyUsing

/// <summary>
/// Report with summaryy of Code Checker CheckRrsults
/// </summary>
/// 
public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport {

    /// <summary>
    /// Cell weights are relative within a row: 1.6438 and 1.3562 sum to 3, so a two-cell row splits
    /// about 55 to 45 percent.
    /// </summary>
    private void InitializeComponentPart41()
        {
            this.xrCC_SR_61092_2PF.Name = "xrCC_SR_61092_2PF";
            this.xrCC_SR_61092_2PF.Text = "---";
            this.xrCC_SR_61092_2PF.Weight = 1.3561643683466846D;
            this.xrCC_SR_61092_2PF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_ResultSU);            
            this.xrTableRow128.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell423,this.xrTableCell424});
            this.xrTableRow128.Dpi = 100F;
            this.xrTableRow128.Name = "xrTableRow128";
            this.xrTableRow128.Weight = 1D;

            this.xrTableCell423.Dpi = 100F;
            this.xrTableCell423.Name = "xrTableCell423";
            this.xrTableCell423.Weight = 1.6438356316533154D;

            this.xrTableCell424.Dpi = 100F;
            this.xrTableCell424.Name = "xrTableCell424";
            this.xrTableCell424.Weight = 1.3561643683466846D;

            this.xrTableRow129.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell425,this.xrTableCell426});
            this.xrTableRow129.Dpi = 100F;
            this.xrTableRow129.Name = "xrTableRow129";
            this.xrTableRow129.Weight = 1D;

            this.xrTableCell425.Dpi = 100F;
            this.xrTableCell425.Name = "xrTableCell425";
            this.xrTableCell425.Weight = 1.6438356316533154D;

            this.xrTableCell426.Dpi = 100F;
            this.xrTableCell426.Name = "xrTableCell426";
            this.xrTableCell426.Weight = 1.3561643683466846D;

            this.xrTableRow139.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell427,this.xrTableCell428});
            this.xrTableRow139.Dpi = 100F;
            this.xrTableRow139.Name = "xrTableRow139";
            this.xrTableRow139.Weight = 1D;

            this.xrTableCell427.Dpi = 100F;
            this.xrTableCell427.Name = "xrTableCell427";
            this.xrTableCell427.Weight = 1.6438356316533154D;

            this.xrTableCell428.Dpi = 100F;
            this.xrTableCell428.Name = "xrTableCell428";
            this.xrTableCell428.Weight = 1.3561643683466846D;

            this.xrTableRow172.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell429,this.xrTableCell430});
            this.xrTableRow172.Dpi = 100F;
            this.xrTableRow172.Name = "xrTableRow172";
            this.xrTableRow172.Weight = 1D;

            this.xrTableCell429.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell429.Dpi = 100F;
            this.xrTableCell429.Name = "xrTableCell429";
            this.xrTableCell429.StylePriority.UseBorders = false;
            this.xrTableCell429.StylePriority.UseTextAlignment = false;
            this.xrTableCell429.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell429.Weight = 1.6438356316533154D;

            this.xrTableCell430.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell430.Dpi = 100F;
            this.xrTableCell430.Name = "xrTableCell430";
            this.xrTableCell430.StylePriority.UseBorders = false;
            this.xrTableCell430.StylePriority.UseTextAlignment = false;
            this.xrTableCell430.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell430.Weight = 1.3561643683466846D;

            this.xrTableRow31.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell36,this.xrTableCell42});
            this.xrTableRow31.Dpi = 100F;
            this.xrTableRow31.Name = "xrTableRow31";
            this.xrTableRow31.Weight = 1D;

            this.xrTableCell36.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell36.Dpi = 100F;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.StylePriority.UseBorders = false;
            this.xrTableCell36.Weight = 1.6438356316533154D;

            this.xrTableCell42.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell42.Dpi = 100F;
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.StylePriority.UseBorders = false;
            this.xrTableCell42.Weight = 1.3561643683466846D;

            this.xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell113,this.xrTableCell117});
            this.xrTableRow37.Dpi = 100F;
            this.xrTableRow37.Name = "xrTableRow37";
            this.xrTableRow37.Weight = 1D;

            this.xrTableCell113.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell113.Dpi = 100F;
            this.xrTableCell113.Name = "xrTableCell113";
            this.xrTableCell113.StylePriority.UseBorders = false;
            this.xrTableCell113.StylePriority.UseTextAlignment = false;
            this.xrTableCell113.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell113.Weight = 1.6438356316533154D;

            this.xrTableCell117.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell117.Dpi = 100F;
            this.xrTableCell117.Name = "xrTableCell117";
            this.xrTableCell117.StylePriority.UseBorders = false;
            this.xrTableCell117.StylePriority.UseTextAlignment = false;
            this.xrTableCell117.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell117.Weight = 1.3561643683466846D;

            this.xrTableRow130.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell431,this.xrTableCell432});
            this.xrTableRow130.Dpi = 100F;
            this.xrTableRow130.Name = "xrTableRow130";
            this.xrTableRow130.Weight = 1D;

            this.xrTableCell431.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell431.Dpi = 100F;
            this.xrTableCell431.Name = "xrTableCell431";
            this.xrTableCell431.StylePriority.UseBorders = false;
            this.xrTableCell431.Weight = 1.6438356316533154D;

            this.xrTableCell432.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell432.Dpi = 100F;
            this.xrTableCell432.Name = "xrTableCell432";
            this.xrTableCell432.StylePriority.UseBorders = false;
            this.xrTableCell432.Weight = 1.3561643683466846D;

            this.xrTableRow104.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell121,this.xrTableCell122});
            this.xrTableRow104.Dpi = 100F;
            this.xrTableRow104.Name = "xrTableRow104";
            this.xrTableRow104.Weight = 1D;

            this.xrTableCell121.Dpi = 100F;
            this.xrTableCell121.Name = "xrTableCell121";
            this.xrTableCell121.Weight = 1.6438356316533154D;

            this.xrTableCell122.Dpi = 100F;
            this.xrTableCell122.Name = "xrTableCell122";
            this.xrTableCell122.Weight = 1.3561643683466846D;

            this.xrTable28.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable28.Dpi = 100F;
            this.xrTable28.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTable28.Name = "xrTable28";
            this.xrTable28.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {this.xrTableRow110,this.xrTableRow111,this.xrTableRow112,this.xrTableRow113,this.xrTableRow114});
            this.xrTable28.SizeF = new System.Drawing.SizeF(403F, 250F);
            this.xrTable28.StylePriority.UseBorders = false;
            this.xrTable28.StylePriority.UseTextAlignment = false;
            this.xrTable28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrTableRow110.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell74,this.xrTableCell111,this.xrCC_SR_61092_1Image});
            this.xrTableRow110.Dpi = 100F;
            this.xrTableRow110.Name = "xrTableRow110";
            this.xrTableRow110.Weight = 1D;

            this.xrTableCell74.BackColor = System.Drawing.Color.FromArgb(192,255,192);
            this.xrTableCell74.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell74.Dpi = 100F;
            this.xrTableCell74.Multiline = true;
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.StylePriority.UseBackColor = false;
            this.xrTableCell74.StylePriority.UseBorders = false;
            this.xrTableCell74.Weight = 0.8188585490022504D;

            this.xrTableCell111.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell111.Dpi = 100F;
            this.xrTableCell111.Name = "xrTableCell111";
            this.xrTableCell111.StylePriority.UseBorders = false;
            this.xrTableCell111.Weight = 0.5955335046552025D;

            this.xrCC_SR_61092_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_61092_1Image.Dpi = 100F;
            this.xrCC_SR_61092_1Image.Name = "xrCC_SR_61092_1Image";
            this.xrCC_SR_61092_1Image.StylePriority.UseBorders = false;
            this.xrCC_SR_61092_1Image.Weight = 1.5856079463425472D;

            this.xrTableRow111.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell114,this.xrTableCell118,this.xrCC_SR_61092_2Image});
            this.xrTableRow111.Dpi = 100F;
            this.xrTableRow111.Name = "xrTableRow111";
            this.xrTableRow111.Weight = 1D;

            this.xrTableCell114.BackColor = System.Drawing.Color.FromArgb(192,255,192);
            this.xrTableCell114.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell114.Dpi = 100F;
            this.xrTableCell114.Name = "xrTableCell114";
            this.xrTableCell114.StylePriority.UseBackColor = false;
            this.xrTableCell114.StylePriority.UseBorders = false;
            this.xrTableCell114.Weight = 0.8188585490022504D;

            this.xrTableCell118.Dpi = 100F;
            this.xrTableCell118.Name = "xrTableCell118";
            this.xrTableCell118.Weight = 0.5955335046552025D;

            this.xrCC_SR_61092_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_61092_2Image.Dpi = 100F;
            this.xrCC_SR_61092_2Image.Name = "xrCC_SR_61092_2Image";
            this.xrCC_SR_61092_2Image.StylePriority.UseBorders = false;
            this.xrCC_SR_61092_2Image.Weight = 1.5856079463425472D;

            this.xrTableRow112.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell213,this.xrTableCell240,this.xrCC_SR_610921Image});
            this.xrTableRow112.Dpi = 100F;
            this.xrTableRow112.Name = "xrTableRow112";
            this.xrTableRow112.Weight = 1D;

            this.xrTableCell213.BackColor = System.Drawing.Color.FromArgb(192,255,192);
            this.xrTableCell213.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell213.Dpi = 100F;
            this.xrTableCell213.Multiline = true;
            this.xrTableCell213.Name = "xrTableCell213";
            this.xrTableCell213.StylePriority.UseBackColor = false;
            this.xrTableCell213.StylePriority.UseBorders = false;
            this.xrTableCell213.Weight = 0.8188585490022504D;

            this.xrTableCell240.Dpi = 100F;
            this.xrTableCell240.Name = "xrTableCell240";
            this.xrTableCell240.Text = "6.10.9.2-1";
            this.xrTableCell240.Weight = 0.5955335046552025D;

            this.xrCC_SR_610921Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_610921Image.Dpi = 100F;
            this.xrCC_SR_610921Image.Name = "xrCC_SR_610921Image";
            this.xrCC_SR_610921Image.StylePriority.UseBorders = false;
            this.xrCC_SR_610921Image.Weight = 1.5856079463425472D;

            this.xrTableRow113.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell243,this.xrTableCell246,this.xrCC_SR_610922Image});
            this.xrTableRow113.Dpi = 100F;
            this.xrTableRow113.Name = "xrTableRow113";
            this.xrTableRow113.Weight = 1D;

            this.xrTableCell243.BackColor = System.Drawing.Color.FromArgb(192,255,192);
            this.xrTableCell243.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell243.Dpi = 100F;
            this.xrTableCell243.Name = "xrTableCell243";
            this.xrTableCell243.StylePriority.UseBackColor = false;
            this.xrTableCell243.StylePriority.UseBorders = false;
            this.xrTableCell243.Weight = 0.8188585490022504D;

            this.xrTableCell246.Dpi = 100F;
            this.xrTableCell246.Name = "xrTableCell246";
            this.xrTableCell246.Text = "6.10.9.2-2";
            this.xrTableCell246.Weight = 0.5955335046552025D;

            this.xrCC_SR_610922Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_610922Image.Dpi = 100F;
            this.xrCC_SR_610922Image.Name = "xrCC_SR_610922Image";
            this.xrCC_SR_610922Image.StylePriority.UseBorders = false;
            this.xrCC_SR_610922Image.Weight = 1.5856079463425472D;

            this.xrTableRow114.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell283,this.xrTableCell295,this.xrCC_SR_6109324_1Image});
            this.xrTableRow114.Dpi = 100F;
            this.xrTableRow114.Name = "xrTableRow114";
            this.xrTableRow114.Weight = 1D;

            this.xrTableCell283.BackColor = System.Drawing.Color.FromArgb(192,255,192);
            this.xrTableCell283.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell283.Dpi = 100F;
            this.xrTableCell283.Multiline = true;
            this.xrTableCell283.Name = "xrTableCell283";
            this.xrTableCell283.StylePriority.UseBackColor = false;
            this.xrTableCell283.StylePriority.UseBorders = false;
            this.xrTableCell283.Weight = 0.8188585490022504D;

            this.xrTableCell295.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell295.Dpi = 100F;
            this.xrTableCell295.Name = "xrTableCell295";
            this.xrTableCell295.StylePriority.UseBorders = false;
            this.xrTableCell295.Text = "6.10.9.3.2-4";
            this.xrTableCell295.Weight = 0.5955335046552025D;

            this.xrCC_SR_6109324_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109324_1Image.Dpi = 100F;
            this.xrCC_SR_6109324_1Image.Name = "xrCC_SR_6109324_1Image";
            this.xrCC_SR_6109324_1Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109324_1Image.Weight = 1.5856079463425472D;
            // 
            // DetailReport14
            // 
            this.DetailReport14.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail16});
            this.DetailReport14.Dpi = 100F;
            this.DetailReport14.Level = 0;
            this.DetailReport14.Name = "DetailReport14";
            // 
            // Detail16
            // 
            this.Detail16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable2 });
            this.Detail16.Dpi = 100F;
            this.Detail16.HeightF = 50F;
            this.Detail16.Name = "Detail16";
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.xrTable2.Dpi = 100F;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.051758E-05F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow19,this.xrTableRow20});
            this.xrTable2.SizeF = new System.Drawing.SizeF(687F, 49.99997F);
            this.xrTable2.StylePriority.UseBackColor = false;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SR_CombName, //combination ---
            this.xrCC_SR_CombType, //type ---
            this.xrCC_SR_Eq_C, //(C) ---
            this.xrCC_SR_CombStage //stage ---
            });
            this.xrTableRow19.Dpi = 100F;
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1D;            

            this.xrCC_SR_CombName.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_SR_CombName.Dpi = 100F;
            this.xrCC_SR_CombName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCC_SR_CombName.Name = "xrCC_SR_CombName";//combination ---
            this.xrCC_SR_CombName.StylePriority.UseBackColor = false;
            this.xrCC_SR_CombName.StylePriority.UseFont = false;
            this.xrCC_SR_CombName.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_CombName.Text = "Combination:";
            this.xrCC_SR_CombName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_SR_CombName.Weight = 0.9856712166372669D;
            // 
            this.xrCC_SR_CombType.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_SR_CombType.Dpi = 100F;
            this.xrCC_SR_CombType.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCC_SR_CombType.Name = "xrCC_SR_CombType";//type ---
            this.xrCC_SR_CombType.StylePriority.UseBackColor = false;
            this.xrCC_SR_CombType.StylePriority.UseFont = false;
            this.xrCC_SR_CombType.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_CombType.Text = "Type:";
            this.xrCC_SR_CombType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_SR_CombType.Weight = 0.9278610810096941D;
            // 
            this.xrCC_SR_Eq_C.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_SR_Eq_C.CanGrow = false;
            this.xrCC_SR_Eq_C.Dpi = 100F;
            this.xrCC_SR_Eq_C.Name = "xrCC_SR_Eq_C";//(C) ---
            this.xrCC_SR_Eq_C.StylePriority.UseBackColor = false;
            this.xrCC_SR_Eq_C.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_Eq_C.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_SR_Eq_C.Weight = 0.15054473806727703D;
            // 
            this.xrCC_SR_CombStage.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_SR_CombStage.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCC_SR_CombStage.Dpi = 100F;
            this.xrCC_SR_CombStage.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCC_SR_CombStage.Name = "xrCC_SR_CombStage";//stage ---
            this.xrCC_SR_CombStage.StylePriority.UseBackColor = false;
            this.xrCC_SR_CombStage.StylePriority.UseBorders = false;
            this.xrCC_SR_CombStage.StylePriority.UseFont = false;
            this.xrCC_SR_CombStage.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_CombStage.Text = "Stage:";
            this.xrCC_SR_CombStage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_SR_CombStage.Weight = 0.9359229642857619D;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell16,this.xrTableCell20,this.xrTableCell22,this.xrTableCell23,this.xrTableCell27,this.xrTableCell37});
            this.xrTableRow20.Dpi = 100F;
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1D;            

            this.xrTableCell16.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell16.Dpi = 100F;
            this.xrTableCell16.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.StylePriority.UseFont = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "Article";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell16.Weight = 0.48034933082473386D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell20.Dpi = 100F;
            this.xrTableCell20.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.StylePriority.UseFont = false;
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.Text = "Equation";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell20.Weight = 1.2794759477834332D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell22.Dpi = 100F;
            this.xrTableCell22.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StylePriority.UseBorders = false;
            this.xrTableCell22.StylePriority.UseFont = false;
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.Text = "Parameter";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell22.Weight = 0.30567686544858264D;            

            this.xrTableCell23.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell23.Dpi = 100F;
            this.xrTableCell23.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.StylePriority.UseBorders = false;
            this.xrTableCell23.StylePriority.UseFont = false;
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            this.xrTableCell23.Text = "Value";
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell23.Weight = 0.2969432191002714D;            

            this.xrTableCell27.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell27.Dpi = 100F;
            this.xrTableCell27.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.StylePriority.UseBorders = false;
            this.xrTableCell27.StylePriority.UseFont = false;
            this.xrTableCell27.StylePriority.UseTextAlignment = false;
            this.xrTableCell27.Text = "Perf. Ratio";
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell27.Weight = 0.3493449639163369D;            

            this.xrTableCell37.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell37.Dpi = 100F;
            this.xrTableCell37.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.StylePriority.UseBorders = false;
            this.xrTableCell37.StylePriority.UseFont = false;
            this.xrTableCell37.StylePriority.UseTextAlignment = false;
            this.xrTableCell37.Text = "Result";
            this.xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell37.Weight = 0.2882096729266417D;            
            // 
            // DetailReport15
            // 
            this.DetailReport15.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail17});
            this.DetailReport15.Dpi = 100F;
            this.DetailReport15.Level = 3;
            this.DetailReport15.Name = "DetailReport15";
            // Detail17
            // 
            this.Detail17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable199,   //Header: Combination table + element table (Header + Row)
            this.xrTable195,   //Header_1: Element type table (Header + Row)
            this.xrTable194,   //Component table 6.10.9.3.2 Interior Panels (A) (Header + Row 3)
            this.xrTable189,   //Component table 6.10.9.3.2 Interior Panels (B) (Header + Row 4)
            this.xrTable24,    //Component table 6.10.9.3.2 Interior Panels (C) (Row 14)
            this.xrTable23,    //Component table 6.10.9.3.2 Interior Panels (D) (Row 8)
            this.xrTable21     //Eq and stuff table
            });
            this.Detail17.Dpi = 100F;
            this.Detail17.HeightF = 800F;
            this.Detail17.Name = "Detail17";
            // xrTable199 (Header + Row)
            // 
            this.xrTable199.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.xrTable199.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable199.Dpi = 100F;
            this.xrTable199.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable199.Name = "xrTable199";
            this.xrTable199.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow181,
            this.xrTableRow182});
            this.xrTable199.SizeF = new System.Drawing.SizeF(687F, 49.99997F);
            this.xrTable199.StylePriority.UseBackColor = false;
            this.xrTable199.StylePriority.UseBorders = false;
            // 
            // xrTableRow181 (Header)
            // 
            this.xrTableRow181.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell456});
            this.xrTableRow181.Dpi = 100F;
            this.xrTableRow181.Name = "xrTableRow181";
            this.xrTableRow181.Weight = 1D;            
            // 
            // xrTableCell456 (Header)
            // 
            this.xrTableCell456.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell456.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell456.Dpi = 100F;
            this.xrTableCell456.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell456.Name = "xrTableCell456";
            this.xrTableCell456.StylePriority.UseBackColor = false;
            this.xrTableCell456.StylePriority.UseBorders = false;
            this.xrTableCell456.StylePriority.UseFont = false;
            this.xrTableCell456.StylePriority.UseTextAlignment = false;
            this.xrTableCell456.Text = "6.10.9.3 - Stiffened Webs";
            this.xrTableCell456.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell456.Weight = 2.9999999999999996D;
            // 
            // xrTableRow182 (Row w/ header)
            // 
            this.xrTableRow182.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell460});
            this.xrTableRow182.Dpi = 100F;
            this.xrTableRow182.Name = "xrTableRow182";
            this.xrTableRow182.Weight = 1D;
            // 
            // xrTableCell460
            // 
            this.xrTableCell460.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell460.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell460.Dpi = 100F;
            this.xrTableCell460.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell460.Name = "xrTableCell460";
            this.xrTableCell460.StylePriority.UseBackColor = false;
            this.xrTableCell460.StylePriority.UseBorders = false;
            this.xrTableCell460.StylePriority.UseFont = false;
            this.xrTableCell460.StylePriority.UseTextAlignment = false;
            this.xrTableCell460.Text = "6.10.9.3.2 - Interior Panels";
            this.xrTableCell460.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell460.Weight = 3F;
            // 
            // xrTable195 (Header_1)
            // 
            this.xrTable195.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable195.Dpi = 100F;
            this.xrTable195.LocationFloat = new DevExpress.Utils.PointFloat(0F, 200F);
            this.xrTable195.Name = "xrTable195";
            this.xrTable195.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow176});
            this.xrTable195.SizeF = new System.Drawing.SizeF(403F, 100F);
            this.xrTable195.StylePriority.UseBorders = false;
            this.xrTable195.StylePriority.UseTextAlignment = false;
            this.xrTable195.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow176 (Row_1)
            // 
            this.xrTableRow176.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell443,
            this.xrTableCell444,
            this.xrCC_SR_6109322Image});
            this.xrTableRow176.Dpi = 100F;
            this.xrTableRow176.Name = "xrTableRow176";
            this.xrTableRow176.Weight = 1D;
            // 
            // xrTableCell443
            // 
            this.xrTableCell443.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell443.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell443.Dpi = 100F;
            this.xrTableCell443.Name = "xrTableCell443";
            this.xrTableCell443.StylePriority.UseBackColor = false;
            this.xrTableCell443.StylePriority.UseBorders = false;
            this.xrTableCell443.Weight = 0.8188585490022504D;
            // 
            // xrTableCell444
            // 
            this.xrTableCell444.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell444.Dpi = 100F;
            this.xrTableCell444.Name = "xrTableCell444";
            this.xrTableCell444.StylePriority.UseBorders = false;
            this.xrTableCell444.Text = "6.10.9.3.2-2";
            this.xrTableCell444.Weight = 0.5955335046552025D;
            // 
            // xrCC_SR_6109322Image
            // 
            this.xrCC_SR_6109322Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109322Image.Dpi = 100F;
            this.xrCC_SR_6109322Image.Name = "xrCC_SR_6109322Image";
            this.xrCC_SR_6109322Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109322Image.Weight = 1.5856079463425472D;
            // 
            // xrTable194 (Component table 6.10.9.3.2 Interior Panels (A) (Header + Row 3)
            // 
            this.xrTable194.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable194.Dpi = 100F;
            this.xrTable194.LocationFloat = new DevExpress.Utils.PointFloat(0F, 300F);
            this.xrTable194.Name = "xrTable194";
            this.xrTable194.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow117,
            this.xrTableRow178});
            this.xrTable194.SizeF = new System.Drawing.SizeF(403F, 100F);
            this.xrTable194.StylePriority.UseBorders = false;
            this.xrTable194.StylePriority.UseTextAlignment = false;
            this.xrTable194.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow117
            // 
            this.xrTableRow117.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell447,
            this.xrTableCell448,
            this.xrCC_SR_6109323Image});
            this.xrTableRow117.Dpi = 100F;
            this.xrTableRow117.Name = "xrTableRow117";
            this.xrTableRow117.Weight = 1D;
            // 
            // xrTableCell447
            // 
            this.xrTableCell447.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell447.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell447.Dpi = 100F;
            this.xrTableCell447.Name = "xrTableCell447";
            this.xrTableCell447.StylePriority.UseBackColor = false;
            this.xrTableCell447.StylePriority.UseBorders = false;
            this.xrTableCell447.Weight = 0.8188585490022504D;
            // 
            // xrTableCell448
            // 
            this.xrTableCell448.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell448.Dpi = 100F;
            this.xrTableCell448.Name = "xrTableCell448";
            this.xrTableCell448.StylePriority.UseBorders = false;
            this.xrTableCell448.Text = "6.10.9.3.2-3";
            this.xrTableCell448.Weight = 0.5955335046552025D;
            // 
            // xrCC_SR_6109323Image
            // 
            this.xrCC_SR_6109323Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109323Image.Dpi = 100F;
            this.xrCC_SR_6109323Image.Name = "xrCC_SR_6109323Image";
            this.xrCC_SR_6109323Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109323Image.Weight = 1.5856079463425472D;
            // 
            // xrTableRow178
            // 
            this.xrTableRow178.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell450,
            this.xrTableCell451,
            this.xrCC_SR_6109324_2Image});
            this.xrTableRow178.Dpi = 100F;
            this.xrTableRow178.Name = "xrTableRow178";
            this.xrTableRow178.Weight = 1D;
            // 
            // xrTableCell450
            // 
            this.xrTableCell450.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell450.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell450.Dpi = 100F;
            this.xrTableCell450.Name = "xrTableCell450";
            this.xrTableCell450.StylePriority.UseBackColor = false;
            this.xrTableCell450.StylePriority.UseBorders = false;
            this.xrTableCell450.Weight = 0.81885854900225049D;
            // 
            // xrTableCell451
            // 
            this.xrTableCell451.Dpi = 100F;
            this.xrTableCell451.Name = "xrTableCell451";
            this.xrTableCell451.Text = "6.10.9.3.2-4";
            this.xrTableCell451.Weight = 0.59553350465520253D;
            // 
            // xrCC_SR_6109324_2Image
            // 
            this.xrCC_SR_6109324_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109324_2Image.Dpi = 100F;
            this.xrCC_SR_6109324_2Image.Name = "xrCC_SR_6109324_2Image";
            this.xrCC_SR_6109324_2Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109324_2Image.Weight = 1.5856079463425472D;
            // 
            // xrTable189 (Component table 6.10.9.3.2 Interior Panels (B) (Header + Row 4)
            // 
            this.xrTable189.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable189.Dpi = 100F;
            this.xrTable189.LocationFloat = new DevExpress.Utils.PointFloat(0F, 400F);
            this.xrTable189.Name = "xrTable189";
            this.xrTable189.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow116,
            this.xrTableRow115,
            this.xrTableRow101,
            this.xrTableRow109});
            this.xrTable189.SizeF = new System.Drawing.SizeF(403F, 400F);
            this.xrTable189.StylePriority.UseBorders = false;
            this.xrTable189.StylePriority.UseTextAlignment = false;
            this.xrTable189.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow116
            // 
            this.xrTableRow116.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell343,
            this.xrTableCell748,
            this.xrCC_SR_6109325_2Image});
            this.xrTableRow116.Dpi = 100F;
            this.xrTableRow116.Name = "xrTableRow116";
            this.xrTableRow116.Weight = 1D;
            // 
            // xrTableCell343
            // 
            this.xrTableCell343.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell343.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell343.Dpi = 100F;
            this.xrTableCell343.Name = "xrTableCell343";
            this.xrTableCell343.StylePriority.UseBackColor = false;
            this.xrTableCell343.StylePriority.UseBorders = false;
            this.xrTableCell343.Weight = 0.81885854900225049D;
            // 
            // xrTableCell748
            // 
            this.xrTableCell748.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell748.Dpi = 100F;
            this.xrTableCell748.Name = "xrTableCell748";
            this.xrTableCell748.StylePriority.UseBorders = false;
            this.xrTableCell748.Text = "6.10.9.3.2-5";
            this.xrTableCell748.Weight = 0.5955335046552025D;
            // 
            // xrCC_SR_6109325_2Image
            // 
            this.xrCC_SR_6109325_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109325_2Image.Dpi = 100F;
            this.xrCC_SR_6109325_2Image.Name = "xrCC_SR_6109325_2Image";
            this.xrCC_SR_6109325_2Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109325_2Image.Weight = 1.5856079463425472D;
            // 
            // xrTableRow115
            // 
            this.xrTableRow115.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell325,
            this.xrTableCell331,
            this.xrCC_SR_6109326_2Image});
            this.xrTableRow115.Dpi = 100F;
            this.xrTableRow115.Name = "xrTableRow115";
            this.xrTableRow115.Weight = 1D;
            // 
            // xrTableCell325
            // 
            this.xrTableCell325.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell325.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell325.Dpi = 100F;
            this.xrTableCell325.Name = "xrTableCell325";
            this.xrTableCell325.StylePriority.UseBackColor = false;
            this.xrTableCell325.StylePriority.UseBorders = false;
            this.xrTableCell325.Weight = 0.81885854900225049D;
            // 
            // xrTableCell331
            // 
            this.xrTableCell331.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell331.Dpi = 100F;
            this.xrTableCell331.Name = "xrTableCell331";
            this.xrTableCell331.StylePriority.UseBorders = false;
            this.xrTableCell331.Text = "6.10.9.3.2-6";
            this.xrTableCell331.Weight = 0.5955335046552025D;
            // 
            // xrCC_SR_6109326_2Image
            // 
            this.xrCC_SR_6109326_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109326_2Image.Dpi = 100F;
            this.xrCC_SR_6109326_2Image.Name = "xrCC_SR_6109326_2Image";
            this.xrCC_SR_6109326_2Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109326_2Image.Weight = 1.5856079463425472D;
            // 
            // xrTableRow101
            // 
            this.xrTableRow101.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.xrTableCell24,
            this.xrCC_SR_6109327_2Image});
            this.xrTableRow101.Dpi = 100F;
            this.xrTableRow101.Name = "xrTableRow101";
            this.xrTableRow101.Weight = 1D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell15.Dpi = 100F;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseBackColor = false;
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.Weight = 0.81885854900225049D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell24.Dpi = 100F;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StylePriority.UseBorders = false;
            this.xrTableCell24.Text = "6.10.9.3.2-7";
            this.xrTableCell24.Weight = 0.5955335046552025D;
            // 
            // xrCC_SR_6109327_2Image
            // 
            this.xrCC_SR_6109327_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109327_2Image.Dpi = 100F;
            this.xrCC_SR_6109327_2Image.Name = "xrCC_SR_6109327_2Image";
            this.xrCC_SR_6109327_2Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109327_2Image.Weight = 1.5856079463425472D;
            // 
            // xrTableRow109
            // 
            this.xrTableRow109.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell73,
            this.xrTableCell307,
            this.xrCC_SR_6109328_2Image});
            this.xrTableRow109.Dpi = 100F;
            this.xrTableRow109.Name = "xrTableRow109";
            this.xrTableRow109.Weight = 1D;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell73.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell73.Dpi = 100F;
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.StylePriority.UseBackColor = false;
            this.xrTableCell73.StylePriority.UseBorders = false;
            this.xrTableCell73.Weight = 0.8188585490022504D;
            // 
            // xrTableCell307
            // 
            this.xrTableCell307.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell307.Dpi = 100F;
            this.xrTableCell307.Name = "xrTableCell307";
            this.xrTableCell307.StylePriority.UseBorders = false;
            this.xrTableCell307.Text = "6.10.9.3.2-8";
            this.xrTableCell307.Weight = 0.5955335046552025D;
            // 
            // xrCC_SR_6109328_2Image
            // 
            this.xrCC_SR_6109328_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109328_2Image.Dpi = 100F;
            this.xrCC_SR_6109328_2Image.Name = "xrCC_SR_6109328_2Image";
            this.xrCC_SR_6109328_2Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109328_2Image.Weight = 1.5856079463425472D;
            // 
            // xrTable24 (Component table 6.10.9.3.2 Interior Panels (C) (Row 14)
            // 
            this.xrTable24.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable24.Dpi = 100F;
            this.xrTable24.LocationFloat = new DevExpress.Utils.PointFloat(541F, 50F);
            this.xrTable24.Name = "xrTable24";
            this.xrTable24.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow216,     //Row_1
            this.xrTableRow217,     //Row_2
            this.xrTableRow218,     //Row_3
            this.xrTableRow219,     //Row_4
            this.xrTableRow220,     //Row_5
            this.xrTableRow226,     //Row_11
            this.xrTableRow227,     //Row_12
            this.xrTableRow221,     //Row_6
            this.xrTableRow222,     //Row_7
            this.xrTableRow223,     //Row_8
            this.xrTableRow224,     //Row_9
            this.xrTableRow225,     //Row_10
            this.xrTableRow228,     //Row_13
            this.xrTableRow229,     //Row_14
            this.xrTableRow230});   //Row_15
            this.xrTable24.SizeF = new System.Drawing.SizeF(146F, 750F);
            this.xrTable24.StylePriority.UseBorders = false;
            this.xrTable24.StylePriority.UseTextAlignment = false;
            this.xrTable24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow216
            // 
            this.xrTableRow216.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SR_61093_1PR,
            this.xrCC_SR_61093_1PF});
            this.xrTableRow216.Dpi = 100F;
            this.xrTableRow216.Name = "xrTableRow216";
            this.xrTableRow216.Weight = 1D;
            // 
            // xrCC_SR_61093_1PR
            // 
            this.xrCC_SR_61093_1PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SR_61093_1PR.Dpi = 100F;
            this.xrCC_SR_61093_1PR.Name = "xrCC_SR_61093_1PR";
            this.xrCC_SR_61093_1PR.StylePriority.UseBorders = false;
            this.xrCC_SR_61093_1PR.Text = "---";
            this.xrCC_SR_61093_1PR.Weight = 1.6438356316533154D;
            this.xrCC_SR_61093_1PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_PerfRatio);

        }    
}
}

#pragma warning restore 1591
