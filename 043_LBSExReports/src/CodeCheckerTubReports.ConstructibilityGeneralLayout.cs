/*
 * Sets layout, fonts, borders and weights for report table cells, and attaches BeforePrint
 * handlers to some of them.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using Bentley.Logging;
using DevExpress.XtraCharts;


namespace LBSExReports {
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Only sets properties on existing fields, so every control must already be constructed
        /// when this runs.
        /// </summary>
        private void InitializeComponentPart11() {
            this.xrCC_C_Eq_Fnc.Name = "xrCC_C_Eq_Fnc";
            this.xrCC_C_Eq_Fnc.Weight = 0.21813365048927852D;
            this.xrCC_C_Eq_FncLocal.Dpi = 100F;
            this.xrCC_C_Eq_FncLocal.Name = "xrCC_C_Eq_FncLocal";
            this.xrCC_C_Eq_FncLocal.Weight = 0.2181336172047239D;
            this.xrCC_C_Eq_CbStress.Dpi = 100F;
            this.xrCC_C_Eq_CbStress.Name = "xrCC_C_Eq_CbStress";
            this.xrCC_C_Eq_CbStress.Weight = 0.21813361165729828D;
            this.xrCC_C_Eq_K.Dpi = 100F;
            this.xrCC_C_Eq_K.Name = "xrCC_C_Eq_K";
            this.xrCC_C_Eq_K.Weight = 0.21813370041611013D;
            this.xrCC_C_Eq_CbF1.Dpi = 100F;
            this.xrCC_C_Eq_CbF1.Multiline = true;
            this.xrCC_C_Eq_CbF1.Name = "xrCC_C_Eq_CbF1";
            this.xrCC_C_Eq_CbF1.Text = "\r\n";
            this.xrCC_C_Eq_CbF1.Weight = 0.21813361165729828D;
            this.xrCC_C_Eq_C.Dpi = 100F;
            this.xrCC_C_Eq_C.Name = "xrCC_C_Eq_C";
            this.xrCC_C_Eq_C.Weight = 0.21813363384700124D;
            this.xrCC_C_F_IsComposite.Dpi = 100F;
            this.xrCC_C_F_IsComposite.Name = "xrCC_C_F_IsComposite";
            this.xrCC_C_F_IsComposite.Weight = 0.21813364494185272D;
            this.xrCC_C_F_IsTopNegStress.Dpi = 100F;
            this.xrCC_C_F_IsTopNegStress.Name = "xrCC_C_F_IsTopNegStress";
            this.xrCC_C_F_IsTopNegStress.Weight = 0.2183405899819192D;
            this.xrCC_C_F_IsBotFlangeStiff.Dpi = 100F;
            this.xrCC_C_F_IsBotFlangeStiff.Name = "xrCC_C_F_IsBotFlangeStiff";
            this.xrCC_C_F_IsBotFlangeStiff.Weight = 0.21834060066781558D;
            this.xrCC_C_Eq_Fcb.Dpi = 100F;
            this.xrCC_C_Eq_Fcb.Name = "xrCC_C_Eq_Fcb";
            this.xrCC_C_Eq_Fcb.Weight = 0.21834060601076372D;
            this.xrCC_C_Eq_Fcv.Dpi = 100F;
            this.xrCC_C_Eq_Fcv.Name = "xrCC_C_Eq_Fcv";
            this.xrCC_C_Eq_Fcv.Weight = 0.21834060868223773D;
            this.xrCC_C_Eq_KTub.Dpi = 100F;
            this.xrCC_C_Eq_KTub.Name = "xrCC_C_Eq_KTub";
            this.xrCC_C_Eq_KTub.Weight = 0.21834061001797478D;
            this.xrTableCell1253.Dpi = 100F;
            this.xrTableCell1253.Name = "xrTableCell1253";
            this.xrTableCell1253.Weight = 0.38136151442572586D;
            this.xrTable6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable6.Dpi = 100F;
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow39,
            this.xrTableRow40});
            this.xrTable6.SizeF = new System.Drawing.SizeF(687F, 50F);
            this.xrTable6.StylePriority.UseBackColor = false;
            //
            // xrTableRow39
            //
            this.xrTableRow39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_C_CombName,
            this.xrCC_C_CombType,
            this.xrCC_C_CombStage,
            this.xrTableCell1338});
            this.xrTableRow39.Dpi = 100F;
            this.xrTableRow39.Name = "xrTableRow39";
            this.xrTableRow39.Weight = 1D;
            //
            // xrCC_C_CombName
            //
            this.xrCC_C_CombName.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_C_CombName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCC_C_CombName.Dpi = 100F;
            this.xrCC_C_CombName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCC_C_CombName.Name = "xrCC_C_CombName";
            this.xrCC_C_CombName.StylePriority.UseBackColor = false;
            this.xrCC_C_CombName.StylePriority.UseBorders = false;
            this.xrCC_C_CombName.StylePriority.UseFont = false;
            this.xrCC_C_CombName.StylePriority.UseTextAlignment = false;
            this.xrCC_C_CombName.Text = "Combination:";
            this.xrCC_C_CombName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_C_CombName.Weight = 0.9856712166372669D;
            //
            // xrCC_C_CombType
            //
            this.xrCC_C_CombType.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_C_CombType.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCC_C_CombType.Dpi = 100F;
            this.xrCC_C_CombType.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCC_C_CombType.Name = "xrCC_C_CombType";
            this.xrCC_C_CombType.StylePriority.UseBackColor = false;
            this.xrCC_C_CombType.StylePriority.UseBorders = false;
            this.xrCC_C_CombType.StylePriority.UseFont = false;
            this.xrCC_C_CombType.StylePriority.UseTextAlignment = false;
            this.xrCC_C_CombType.Text = "Type:";
            this.xrCC_C_CombType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_C_CombType.Weight = 0.9642959518551473D;
            //
            // xrCC_C_CombStage
            //
            this.xrCC_C_CombStage.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_C_CombStage.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCC_C_CombStage.Dpi = 100F;
            this.xrCC_C_CombStage.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCC_C_CombStage.Name = "xrCC_C_CombStage";
            this.xrCC_C_CombStage.StylePriority.UseBackColor = false;
            this.xrCC_C_CombStage.StylePriority.UseBorders = false;
            this.xrCC_C_CombStage.StylePriority.UseFont = false;
            this.xrCC_C_CombStage.StylePriority.UseTextAlignment = false;
            this.xrCC_C_CombStage.Text = "Stage:";
            this.xrCC_C_CombStage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_C_CombStage.Weight = 0.5250164157537929D;
            //
            // xrTableCell1338
            //
            this.xrTableCell1338.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell1338.Dpi = 100F;
            this.xrTableCell1338.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1338.Name = "xrTableCell1338";
            this.xrTableCell1338.StylePriority.UseBackColor = false;
            this.xrTableCell1338.StylePriority.UseFont = false;
            this.xrTableCell1338.StylePriority.UseTextAlignment = false;
            this.xrTableCell1338.Text = "Flexure ---";
            this.xrTableCell1338.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1338.Weight = 0.5250164157537929D;
            this.xrTableCell1338.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCellFlexure_BeforePrint);
            //
            // xrTableRow40
            //
            this.xrTableRow40.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell130,
            this.xrTableCell133,
            this.xrTableCell134,
            this.xrTableCell135,
            this.xrTableCell136,
            this.xrTableCell137});
            this.xrTableRow40.Dpi = 100F;
            this.xrTableRow40.Name = "xrTableRow40";
            this.xrTableRow40.Weight = 1D;
            //
            // xrTableCell130
            //
            this.xrTableCell130.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell130.Dpi = 100F;
            this.xrTableCell130.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell130.Name = "xrTableCell130";
            this.xrTableCell130.StylePriority.UseBorders = false;
            this.xrTableCell130.StylePriority.UseFont = false;
            this.xrTableCell130.StylePriority.UseTextAlignment = false;
            this.xrTableCell130.Text = "Article";
            this.xrTableCell130.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell130.Weight = 0.48034933082473386D;
            //
            // xrTableCell133
            //
            this.xrTableCell133.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell133.Dpi = 100F;
            this.xrTableCell133.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell133.Name = "xrTableCell133";
            this.xrTableCell133.StylePriority.UseBorders = false;
            this.xrTableCell133.StylePriority.UseFont = false;
            this.xrTableCell133.StylePriority.UseTextAlignment = false;
            this.xrTableCell133.Text = "Equation";
            this.xrTableCell133.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell133.Weight = 1.2794759477834332D;
            //
            // xrTableCell134
            //
            this.xrTableCell134.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell134.Dpi = 100F;
            this.xrTableCell134.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell134.Name = "xrTableCell134";
            this.xrTableCell134.StylePriority.UseBorders = false;
            this.xrTableCell134.StylePriority.UseFont = false;
            this.xrTableCell134.StylePriority.UseTextAlignment = false;
            this.xrTableCell134.Text = "Parameter";
            this.xrTableCell134.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell134.Weight = 0.30567686544858264D;
            //
            // xrTableCell135
            //
            this.xrTableCell135.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell135.Dpi = 100F;
            this.xrTableCell135.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell135.Name = "xrTableCell135";
            this.xrTableCell135.StylePriority.UseBorders = false;
            this.xrTableCell135.StylePriority.UseFont = false;
            this.xrTableCell135.StylePriority.UseTextAlignment = false;
            this.xrTableCell135.Text = "Value";
            this.xrTableCell135.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell135.Weight = 0.2969432191002714D;
            //
            // xrTableCell136
            //
            this.xrTableCell136.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell136.Dpi = 100F;
            this.xrTableCell136.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell136.Name = "xrTableCell136";
            this.xrTableCell136.StylePriority.UseBorders = false;
            this.xrTableCell136.StylePriority.UseFont = false;
            this.xrTableCell136.StylePriority.UseTextAlignment = false;
            this.xrTableCell136.Text = "Perf. Ratio";
            this.xrTableCell136.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell136.Weight = 0.3493449639163369D;
            //
            // xrTableCell137
            //
            this.xrTableCell137.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell137.Dpi = 100F;
            this.xrTableCell137.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell137.Name = "xrTableCell137";
            this.xrTableCell137.StylePriority.UseBorders = false;
            this.xrTableCell137.StylePriority.UseFont = false;
            this.xrTableCell137.StylePriority.UseTextAlignment = false;
            this.xrTableCell137.Text = "Result";
            this.xrTableCell137.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell137.Weight = 0.2882096729266417D;
            //
            // DetailReport6
            //
            this.DetailReport6.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail39});
            this.DetailReport6.Dpi = 100F;
            this.DetailReport6.Expanded = false;
            this.DetailReport6.Level = 1;
            this.DetailReport6.Name = "DetailReport6";
            this.DetailReport6.ReportPrintOptions.PrintOnEmptyDataSource = false;
            //
            // Detail39
            //
            this.Detail39.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable221,
            this.xrTable220,
            this.xrTable219,
            this.xrTable218});
            this.Detail39.Dpi = 100F;
            this.Detail39.HeightF = 100F;
            this.Detail39.Name = "Detail39";
            //
            // xrTable221
            //
            this.xrTable221.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable221.Dpi = 100F;
            this.xrTable221.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
            this.xrTable221.Name = "xrTable221";
            this.xrTable221.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow46});
            this.xrTable221.SizeF = new System.Drawing.SizeF(146F, 75F);
            this.xrTable221.StylePriority.UseBorders = false;
            this.xrTable221.StylePriority.UseTextAlignment = false;
            this.xrTable221.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow46
            //
            this.xrTableRow46.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_610181PR,
            this.xrCC_SeLS_610181R});
            this.xrTableRow46.Dpi = 100F;
            this.xrTableRow46.Name = "xrTableRow46";
            this.xrTableRow46.Weight = 1D;
            //
            // xrCC_SeLS_610181PR
            //
            this.xrCC_SeLS_610181PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610181PR.Dpi = 100F;
            this.xrCC_SeLS_610181PR.Name = "xrCC_SeLS_610181PR";
            this.xrCC_SeLS_610181PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610181PR.Text = "---";
            this.xrCC_SeLS_610181PR.Weight = 1.6438356035012018D;
            //
            // xrCC_SeLS_610181R
            //
            this.xrCC_SeLS_610181R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610181R.CanGrow = false;
            this.xrCC_SeLS_610181R.Dpi = 100F;
            this.xrCC_SeLS_610181R.Name = "xrCC_SeLS_610181R";
            this.xrCC_SeLS_610181R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610181R.Text = "---";
            this.xrCC_SeLS_610181R.Weight = 1.3561643964987982D;
            //
            // xrTable220
            //
            this.xrTable220.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable220.Dpi = 100F;
            this.xrTable220.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
            this.xrTable220.Name = "xrTable220";
            this.xrTable220.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow43,
            this.xrTableRow44,
            this.xrTableRow45});
            this.xrTable220.SizeF = new System.Drawing.SizeF(138F, 75F);
            this.xrTable220.StylePriority.UseBorders = false;
            //
            // xrTableRow43
            //
            this.xrTableRow43.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell144,
            this.xrCC_SeLS_610181P1});
            this.xrTableRow43.Dpi = 100F;
            this.xrTableRow43.Name = "xrTableRow43";
            this.xrTableRow43.Weight = 1D;
            //
            // xrTableCell144
            //
            this.xrTableCell144.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell144.Dpi = 100F;
            this.xrTableCell144.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell144.Name = "xrTableCell144";
            this.xrTableCell144.StylePriority.UseBorders = false;
            this.xrTableCell144.StylePriority.UseFont = false;
            this.xrTableCell144.StylePriority.UseTextAlignment = false;
            this.xrTableCell144.Text = "ft";
            this.xrTableCell144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell144.Weight = 1.5217391539873935D;
            //
            // xrCC_SeLS_610181P1
            //
            this.xrCC_SeLS_610181P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610181P1.CanGrow = false;
            this.xrCC_SeLS_610181P1.Dpi = 100F;
            this.xrCC_SeLS_610181P1.Name = "xrCC_SeLS_610181P1";
            this.xrCC_SeLS_610181P1.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610181P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610181P1.Text = "---";
            this.xrCC_SeLS_610181P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610181P1.Weight = 1.4782608460126065D;
            //
            // xrTableRow44
            //
            this.xrTableRow44.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell147,
            this.xrCC_SeLS_610181P2});
            this.xrTableRow44.Dpi = 100F;
            this.xrTableRow44.Name = "xrTableRow44";
            this.xrTableRow44.Weight = 1D;
            //
            // xrTableCell147
            //
            this.xrTableCell147.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell147.Dpi = 100F;
            this.xrTableCell147.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell147.Name = "xrTableCell147";
            this.xrTableCell147.StylePriority.UseBorders = false;
            this.xrTableCell147.StylePriority.UseFont = false;
            this.xrTableCell147.StylePriority.UseTextAlignment = false;
            this.xrTableCell147.Text = "An";
            this.xrTableCell147.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell147.Weight = 1.5217391539873935D;
            //
            // xrCC_SeLS_610181P2
            //
            this.xrCC_SeLS_610181P2.CanGrow = false;
            this.xrCC_SeLS_610181P2.Dpi = 100F;
            this.xrCC_SeLS_610181P2.Name = "xrCC_SeLS_610181P2";
            this.xrCC_SeLS_610181P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610181P2.Text = "---";
            this.xrCC_SeLS_610181P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610181P2.Weight = 1.4782608460126065D;
            //
            // xrTableRow45
            //
            this.xrTableRow45.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell150,
            this.xrCC_SeLS_610181P3});
            this.xrTableRow45.Dpi = 100F;
            this.xrTableRow45.Name = "xrTableRow45";
            this.xrTableRow45.Weight = 1D;
            //
            // xrTableCell150
            //
            this.xrTableCell150.Dpi = 100F;
            this.xrTableCell150.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell150.Name = "xrTableCell150";
            this.xrTableCell150.StylePriority.UseFont = false;
            this.xrTableCell150.StylePriority.UseTextAlignment = false;
            this.xrTableCell150.Text = "Ag";
            this.xrTableCell150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell150.Weight = 1.5217391539873935D;
            //
            // xrCC_SeLS_610181P3
            //
            this.xrCC_SeLS_610181P3.CanGrow = false;
            this.xrCC_SeLS_610181P3.Dpi = 100F;
            this.xrCC_SeLS_610181P3.Name = "xrCC_SeLS_610181P3";
            this.xrCC_SeLS_610181P3.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610181P3.Text = "---";
            this.xrCC_SeLS_610181P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610181P3.Weight = 1.4782608460126065D;
            //
            // xrTable219
            //
            this.xrTable219.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable219.Dpi = 100F;
            this.xrTable219.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTable219.Name = "xrTable219";
            this.xrTable219.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow42});
            this.xrTable219.SizeF = new System.Drawing.SizeF(403F, 75F);
            this.xrTable219.StylePriority.UseBorders = false;
            this.xrTable219.StylePriority.UseTextAlignment = false;
            this.xrTable219.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrTableRow42
            //
            this.xrTableRow42.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell139,
            this.xrTableCell140,
            this.xrCC_SeLS_610181Image});
            this.xrTableRow42.Dpi = 100F;
            this.xrTableRow42.Name = "xrTableRow42";
            this.xrTableRow42.Weight = 1D;
            //
            // xrTableCell139
            //
            this.xrTableCell139.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell139.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell139.Dpi = 100F;
            this.xrTableCell139.Name = "xrTableCell139";
            this.xrTableCell139.StylePriority.UseBackColor = false;
            this.xrTableCell139.StylePriority.UseBorders = false;
            this.xrTableCell139.Weight = 0.8188585687882514D;
            //
            // xrTableCell140
            //
            this.xrTableCell140.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell140.Dpi = 100F;
            this.xrTableCell140.Name = "xrTableCell140";
            this.xrTableCell140.StylePriority.UseBorders = false;
            this.xrTableCell140.Text = "6.10.1.8-1";
            this.xrTableCell140.Weight = 0.5955335042349578D;
            //
            // xrCC_SeLS_610181Image
            //
            this.xrCC_SeLS_610181Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610181Image.Dpi = 100F;
            this.xrCC_SeLS_610181Image.Name = "xrCC_SeLS_610181Image";
            this.xrCC_SeLS_610181Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610181Image.Weight = 1.5856079269767904D;
            //
            // xrTable218
            //
            this.xrTable218.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable218.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable218.Dpi = 100F;
            this.xrTable218.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable218.Name = "xrTable218";
            this.xrTable218.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow41});
            this.xrTable218.SizeF = new System.Drawing.SizeF(687F, 25F);
            this.xrTable218.StylePriority.UseBackColor = false;
            this.xrTable218.StylePriority.UseBorders = false;
            //
            // xrTableRow41
            //
            this.xrTableRow41.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell138});
            this.xrTableRow41.Dpi = 100F;
            this.xrTableRow41.Name = "xrTableRow41";
            this.xrTableRow41.Weight = 1D;
            //
            // xrTableCell138
            //
            this.xrTableCell138.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell138.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell138.Dpi = 100F;
            this.xrTableCell138.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell138.Name = "xrTableCell138";
            this.xrTableCell138.StylePriority.UseBackColor = false;
            this.xrTableCell138.StylePriority.UseBorders = false;
            this.xrTableCell138.StylePriority.UseFont = false;
            this.xrTableCell138.StylePriority.UseTextAlignment = false;
            this.xrTableCell138.Text = "6.10.3.1 – General  (This is not implemented yet!!!!!!!!!)";
            this.xrTableCell138.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell138.Weight = 2.9999999999999996D;
            //
            // DetailReport7
            //
            this.DetailReport7.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail40});
            this.DetailReport7.Dpi = 100F;
            this.DetailReport7.Level = 3;
            this.DetailReport7.Name = "DetailReport7";
            this.DetailReport7.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport7.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport7_BeforePrint);
            //
            // Detail40
            //
            this.Detail40.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable227,
            this.xrTable226,
            this.xrTable225,
            this.xrTable224,
            this.xrTable223,
            this.xrTable222});
            this.Detail40.Dpi = 100F;
            this.Detail40.HeightF = 300F;
            this.Detail40.Name = "Detail40";
            //
            // xrTable227
            //
            this.xrTable227.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable227.Dpi = 100F;
            this.xrTable227.LocationFloat = new DevExpress.Utils.PointFloat(541F, 250F);
            this.xrTable227.Name = "xrTable227";
            this.xrTable227.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow607});
            this.xrTable227.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable227.StylePriority.UseBorders = false;
            this.xrTable227.StylePriority.UseTextAlignment = false;
            this.xrTable227.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow607
            //
            this.xrTableRow607.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_6103213PR,
            this.xrCC_SeLS_6103213R});
            this.xrTableRow607.Dpi = 100F;
            this.xrTableRow607.Name = "xrTableRow607";
            this.xrTableRow607.Weight = 1D;
            //
            // xrCC_SeLS_6103213PR
            //
            this.xrCC_SeLS_6103213PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6103213PR.CanGrow = false;
            this.xrCC_SeLS_6103213PR.Dpi = 100F;
            this.xrCC_SeLS_6103213PR.Name = "xrCC_SeLS_6103213PR";
            this.xrCC_SeLS_6103213PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103213PR.Text = "---";
            this.xrCC_SeLS_6103213PR.Weight = 1.6438356035012018D;
            this.xrCC_SeLS_6103213PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_PerfRatio);
            //
            // xrCC_SeLS_6103213R
            //
            this.xrCC_SeLS_6103213R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6103213R.CanGrow = false;
            this.xrCC_SeLS_6103213R.Dpi = 100F;
            this.xrCC_SeLS_6103213R.Name = "xrCC_SeLS_6103213R";
            this.xrCC_SeLS_6103213R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103213R.Text = "---";
            this.xrCC_SeLS_6103213R.Weight = 1.3561643964987982D;
            this.xrCC_SeLS_6103213R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_ResultTF);
            //
            // xrTable226
            //
            this.xrTable226.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable226.Dpi = 100F;
            this.xrTable226.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
            this.xrTable226.Name = "xrTable226";
            this.xrTable226.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow604,
            this.xrTableRow605,
            this.xrTableRow606});
            this.xrTable226.SizeF = new System.Drawing.SizeF(146F, 225F);
            this.xrTable226.StylePriority.UseBorders = false;
            this.xrTable226.StylePriority.UseTextAlignment = false;
            this.xrTable226.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow604
            //
            this.xrTableRow604.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_6103211PR,
            this.xrCC_SeLS_6103211R});
            this.xrTableRow604.Dpi = 100F;
            this.xrTableRow604.Name = "xrTableRow604";
            this.xrTableRow604.Weight = 1D;
            //
            // xrCC_SeLS_6103211PR
            //
            this.xrCC_SeLS_6103211PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6103211PR.CanGrow = false;
            this.xrCC_SeLS_6103211PR.Dpi = 100F;
            this.xrCC_SeLS_6103211PR.Name = "xrCC_SeLS_6103211PR";
            this.xrCC_SeLS_6103211PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103211PR.Text = "---";
            this.xrCC_SeLS_6103211PR.Weight = 1.6438356035012018D;
            this.xrCC_SeLS_6103211PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_PerfRatio);
            //
            // xrCC_SeLS_6103211R
            //
            this.xrCC_SeLS_6103211R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6103211R.CanGrow = false;
            this.xrCC_SeLS_6103211R.Dpi = 100F;
            this.xrCC_SeLS_6103211R.Name = "xrCC_SeLS_6103211R";
            this.xrCC_SeLS_6103211R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103211R.Text = "---";
            this.xrCC_SeLS_6103211R.Weight = 1.3561643964987982D;
            this.xrCC_SeLS_6103211R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_ResultTF);
            //
            // xrTableRow605
            //
            this.xrTableRow605.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_6103212PR,
            this.xrCC_SeLS_6103212R});
            this.xrTableRow605.Dpi = 100F;
            this.xrTableRow605.Name = "xrTableRow605";
            this.xrTableRow605.Weight = 1D;
            //
            // xrCC_SeLS_6103212PR
            //
            this.xrCC_SeLS_6103212PR.CanGrow = false;
            this.xrCC_SeLS_6103212PR.Dpi = 100F;
            this.xrCC_SeLS_6103212PR.Name = "xrCC_SeLS_6103212PR";
            this.xrCC_SeLS_6103212PR.Text = "---";
            this.xrCC_SeLS_6103212PR.Weight = 1.6438356035012018D;
            this.xrCC_SeLS_6103212PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_PerfRatio);
            //
            // xrCC_SeLS_6103212R
            //
            this.xrCC_SeLS_6103212R.CanGrow = false;
            this.xrCC_SeLS_6103212R.Dpi = 100F;
            this.xrCC_SeLS_6103212R.Name = "xrCC_SeLS_6103212R";
            this.xrCC_SeLS_6103212R.Text = "---";
            this.xrCC_SeLS_6103212R.Weight = 1.3561643964987982D;
            this.xrCC_SeLS_6103212R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_ResultTF);
            //
            // xrTableRow606
            //
            this.xrTableRow606.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_6103212_1PR,
            this.xrCC_SeLS_6103212_1R});
            this.xrTableRow606.Dpi = 100F;
            this.xrTableRow606.Name = "xrTableRow606";
            this.xrTableRow606.Weight = 1D;
            //
            // xrCC_SeLS_6103212_1PR
            //
            this.xrCC_SeLS_6103212_1PR.CanGrow = false;
            this.xrCC_SeLS_6103212_1PR.Dpi = 100F;
            this.xrCC_SeLS_6103212_1PR.Name = "xrCC_SeLS_6103212_1PR";
            this.xrCC_SeLS_6103212_1PR.Text = "---";
            this.xrCC_SeLS_6103212_1PR.Weight = 1.6438356035012018D;
            this.xrCC_SeLS_6103212_1PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_PerfRatio);
            //
            // xrCC_SeLS_6103212_1R
            //
            this.xrCC_SeLS_6103212_1R.CanGrow = false;
            this.xrCC_SeLS_6103212_1R.Dpi = 100F;
            this.xrCC_SeLS_6103212_1R.Name = "xrCC_SeLS_6103212_1R";
            this.xrCC_SeLS_6103212_1R.Text = "---";
            this.xrCC_SeLS_6103212_1R.Weight = 1.3561643964987982D;
            this.xrCC_SeLS_6103212_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_ResultTF);
            //
            // xrTable225
            //
            this.xrTable225.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable225.Dpi = 100F;
            this.xrTable225.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
            this.xrTable225.Name = "xrTable225";
            this.xrTable225.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow593,
            this.xrTableRow594,
            this.xrTableRow595,
            this.xrTableRow596,
            this.xrTableRow597,
            this.xrTableRow598,
            this.xrTableRow599,
            this.xrTableRow600,
            this.xrTableRow601,
            this.xrTableRow602,
            this.xrTableRow603});
            this.xrTable225.SizeF = new System.Drawing.SizeF(138F, 275F);
            this.xrTable225.StylePriority.UseBorders = false;
            //
            // xrTableRow593
            //
            this.xrTableRow593.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell897,
            this.xrCC_SeLS_6103211P1});
            this.xrTableRow593.Dpi = 100F;
            this.xrTableRow593.Name = "xrTableRow593";
            this.xrTableRow593.Weight = 1D;
            //
            // xrTableCell897
            //
            this.xrTableCell897.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell897.CanGrow = false;
            this.xrTableCell897.Dpi = 100F;
            this.xrTableCell897.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell897.Name = "xrTableCell897";
            this.xrTableCell897.StylePriority.UseBorders = false;
            this.xrTableCell897.StylePriority.UseFont = false;
            this.xrTableCell897.StylePriority.UseTextAlignment = false;
            this.xrTableCell897.Text = "fbu";
            this.xrTableCell897.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell897.Weight = 1.5217391539873935D;
            //
            // xrCC_SeLS_6103211P1
            //
            this.xrCC_SeLS_6103211P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6103211P1.CanGrow = false;
            this.xrCC_SeLS_6103211P1.Dpi = 100F;
            this.xrCC_SeLS_6103211P1.Name = "xrCC_SeLS_6103211P1";
            this.xrCC_SeLS_6103211P1.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103211P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103211P1.Text = "---";
            this.xrCC_SeLS_6103211P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103211P1.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6103211P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            //
            // xrTableRow594
            //
            this.xrTableRow594.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell928,
            this.xrCC_SeLS_6103211P2});
            this.xrTableRow594.Dpi = 100F;
            this.xrTableRow594.Name = "xrTableRow594";
            this.xrTableRow594.Weight = 1D;
            //
            // xrTableCell928
            //
            this.xrTableCell928.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell928.CanGrow = false;
            this.xrTableCell928.Dpi = 100F;
            this.xrTableCell928.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell928.Name = "xrTableCell928";
            this.xrTableCell928.StylePriority.UseBorders = false;
            this.xrTableCell928.StylePriority.UseFont = false;
            this.xrTableCell928.StylePriority.UseTextAlignment = false;
            this.xrTableCell928.Text = "fl";
            this.xrTableCell928.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell928.Weight = 1.5217391539873935D;
            //
            // xrCC_SeLS_6103211P2
            //
            this.xrCC_SeLS_6103211P2.CanGrow = false;
            this.xrCC_SeLS_6103211P2.Dpi = 100F;
            this.xrCC_SeLS_6103211P2.Name = "xrCC_SeLS_6103211P2";
            this.xrCC_SeLS_6103211P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103211P2.Text = "---";
            this.xrCC_SeLS_6103211P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103211P2.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6103211P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            //
            // xrTableRow595
            //
            this.xrTableRow595.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell946,
            this.xrCC_SeLS_6103211P3});
            this.xrTableRow595.Dpi = 100F;
            this.xrTableRow595.Name = "xrTableRow595";
            this.xrTableRow595.Weight = 1D;
            //
            // xrTableCell946
            //
            this.xrTableCell946.CanGrow = false;
            this.xrTableCell946.Dpi = 100F;
            this.xrTableCell946.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell946.Name = "xrTableCell946";
            this.xrTableCell946.StylePriority.UseFont = false;
            this.xrTableCell946.StylePriority.UseTextAlignment = false;
            this.xrTableCell946.Text = "ΦfRhFyc";
            this.xrTableCell946.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell946.Weight = 1.5217391539873935D;
            //
            // xrCC_SeLS_6103211P3
            //
            this.xrCC_SeLS_6103211P3.CanGrow = false;
            this.xrCC_SeLS_6103211P3.Dpi = 100F;
            this.xrCC_SeLS_6103211P3.Name = "xrCC_SeLS_6103211P3";
            this.xrCC_SeLS_6103211P3.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103211P3.Text = "---";
            this.xrCC_SeLS_6103211P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103211P3.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6103211P3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            //
            // xrTableRow596
            //
            this.xrTableRow596.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell960,
            this.xrCC_SeLS_6103212P1});
            this.xrTableRow596.Dpi = 100F;
            this.xrTableRow596.Name = "xrTableRow596";
            this.xrTableRow596.Weight = 1D;
            //
            // xrTableCell960
            //
            this.xrTableCell960.CanGrow = false;
            this.xrTableCell960.Dpi = 100F;
            this.xrTableCell960.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell960.Name = "xrTableCell960";
            this.xrTableCell960.StylePriority.UseFont = false;
            this.xrTableCell960.StylePriority.UseTextAlignment = false;
            this.xrTableCell960.Text = "fbu";
            this.xrTableCell960.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell960.Weight = 1.5217391539873935D;
            //
            // xrCC_SeLS_6103212P1
            //
            this.xrCC_SeLS_6103212P1.CanGrow = false;
            this.xrCC_SeLS_6103212P1.Dpi = 100F;
            this.xrCC_SeLS_6103212P1.Name = "xrCC_SeLS_6103212P1";
            this.xrCC_SeLS_6103212P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103212P1.Text = "---";
            this.xrCC_SeLS_6103212P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103212P1.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6103212P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            //
            // xrTableRow597
            //
            this.xrTableRow597.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell967,
            this.xrCC_SeLS_6103212P2});
            this.xrTableRow597.Dpi = 100F;
            this.xrTableRow597.Name = "xrTableRow597";
            this.xrTableRow597.Weight = 1D;
            //
            // xrTableCell967
            //
            this.xrTableCell967.CanGrow = false;
            this.xrTableCell967.Dpi = 100F;
            this.xrTableCell967.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell967.Name = "xrTableCell967";
            this.xrTableCell967.StylePriority.UseFont = false;
            this.xrTableCell967.StylePriority.UseTextAlignment = false;
            this.xrTableCell967.Text = "fl";
            this.xrTableCell967.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell967.Weight = 1.5217391539873935D;
            //
            // xrCC_SeLS_6103212P2
            //
            this.xrCC_SeLS_6103212P2.CanGrow = false;
            this.xrCC_SeLS_6103212P2.Dpi = 100F;
            this.xrCC_SeLS_6103212P2.Name = "xrCC_SeLS_6103212P2";
            this.xrCC_SeLS_6103212P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103212P2.Text = "---";
            this.xrCC_SeLS_6103212P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103212P2.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6103212P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            //
            // xrTableRow598
            //
            this.xrTableRow598.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell977,
            this.xrCC_SeLS_6103212P3});
            this.xrTableRow598.Dpi = 100F;
            this.xrTableRow598.Name = "xrTableRow598";
            this.xrTableRow598.Weight = 1D;
            //
            // xrTableCell977
            //
            this.xrTableCell977.CanGrow = false;
            this.xrTableCell977.Dpi = 100F;
            this.xrTableCell977.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell977.Name = "xrTableCell977";
            this.xrTableCell977.StylePriority.UseFont = false;
            this.xrTableCell977.StylePriority.UseTextAlignment = false;
            this.xrTableCell977.Text = "ΦfFnc";
            this.xrTableCell977.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell977.Weight = 1.5217391539873935D;
            //
            // xrCC_SeLS_6103212P3
            //
            this.xrCC_SeLS_6103212P3.CanGrow = false;
            this.xrCC_SeLS_6103212P3.Dpi = 100F;
            this.xrCC_SeLS_6103212P3.Name = "xrCC_SeLS_6103212P3";
            this.xrCC_SeLS_6103212P3.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103212P3.Text = "---";
            this.xrCC_SeLS_6103212P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103212P3.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6103212P3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            //
            // xrTableRow599
            //
            this.xrTableRow599.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell993,
            this.xrCC_SeLS_6103212_1P1});
            this.xrTableRow599.Dpi = 100F;
            this.xrTableRow599.Name = "xrTableRow599";
            this.xrTableRow599.Weight = 1D;
            //
            // xrTableCell993
            //
            this.xrTableCell993.CanGrow = false;
            this.xrTableCell993.Dpi = 100F;
            this.xrTableCell993.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell993.Name = "xrTableCell993";
            this.xrTableCell993.StylePriority.UseFont = false;
            this.xrTableCell993.StylePriority.UseTextAlignment = false;
            this.xrTableCell993.Text = "fbu";
            this.xrTableCell993.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell993.Weight = 1.5217391539873935D;
        }
    }
}
