/*
 * Lays out the strength limit state subreport's bands and tables, and hooks up BeforePrint
 * handlers on its cells.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Subreports set up here print nothing when their data source is empty.
        /// </summary>
        private void InitializeComponentPart24()
        {
            // 
            // xrTableCell1067
            // 
            this.xrTableCell1067.Name = "xrTableCell1067";
            this.xrTableCell1067.StylePriority.UseFont = false;
            this.xrTableCell1067.StylePriority.UseTextAlignment = false;
            this.xrTableCell1067.Text = "fl";
            this.xrTableCell1067.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1067.Weight = 1.5217391539873935D;
            // 
            // xrCC_SeLS_610161P2
            // 
            this.xrCC_SeLS_610161P2.Dpi = 100F;
            this.xrCC_SeLS_610161P2.Name = "xrCC_SeLS_610161P2";
            this.xrCC_SeLS_610161P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610161P2.Text = "---";
            this.xrCC_SeLS_610161P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610161P2.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_610161P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // StrengthLimitStateReport
            // 
            this.StrengthLimitStateReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail10,
            this.ReportHeader6,
            this.DetailReport8,
            this.DetailReport9,
            this.DetailReport17,
            this.DetailReport18,
            this.DetailReport19,
            this.DetailReport20,
            this.DetailReport21,
            this.DetailReport22,
            this.DetailReport23,
            this.DetailReport24,
            this.DetailReport25,
            this.DetailReport26,
            this.DetailReport27,
            this.DetailReport28,
            this.DetailReport29,
            this.DetailReport30,
            this.DetailReport31,
            this.DetailReport36,
            this.DetailReport37,
            this.DetailReport38,
            this.DetailReport43,
            this.DetailReport44,
            this.DetailReport45,
            this.DetailReport46,
            this.DetailReport47,
            this.DetailReport48,
            this.DetailReport49});
            this.StrengthLimitStateReport.Dpi = 100F;
            this.StrengthLimitStateReport.Expanded = false;
            this.StrengthLimitStateReport.Level = 7;
            this.StrengthLimitStateReport.Name = "StrengthLimitStateReport";
            this.StrengthLimitStateReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.StrengthLimitStateReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.StrengthLimitState_BeforePrint);
            // 
            // Detail10
            // 
            this.Detail10.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Detail10.Dpi = 100F;
            this.Detail10.Expanded = false;
            this.Detail10.HeightF = 0F;
            this.Detail10.Name = "Detail10";
            this.Detail10.StylePriority.UseBorders = false;
            // 
            // ReportHeader6
            // 
            this.ReportHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel239});
            this.ReportHeader6.Dpi = 100F;
            this.ReportHeader6.HeightF = 22.99995F;
            this.ReportHeader6.Name = "ReportHeader6";
            // 
            // xrLabel239
            // 
            this.xrLabel239.Dpi = 100F;
            this.xrLabel239.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrLabel239.LocationFloat = new DevExpress.Utils.PointFloat(0.3482183F, 0F);
            this.xrLabel239.Name = "xrLabel239";
            this.xrLabel239.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel239.SizeF = new System.Drawing.SizeF(686.6518F, 22.99995F);
            this.xrLabel239.StylePriority.UseFont = false;
            this.xrLabel239.StylePriority.UseTextAlignment = false;
            this.xrLabel239.Text = "Strength Limit State (Article 6.10.6)";
            this.xrLabel239.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailReport8
            // 
            this.DetailReport8.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail11});
            this.DetailReport8.Dpi = 100F;
            this.DetailReport8.Level = 0;
            this.DetailReport8.Name = "DetailReport8";
            this.DetailReport8.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail11
            // 
            this.Detail11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable8,
            this.xrTable201});
            this.Detail11.Dpi = 100F;
            this.Detail11.HeightF = 60F;
            this.Detail11.Name = "Detail11";
            // 
            // xrTable8
            // 
            this.xrTable8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable8.Dpi = 100F;
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow57,
            this.xrTableRow58});
            this.xrTable8.SizeF = new System.Drawing.SizeF(687F, 50F);
            this.xrTable8.StylePriority.UseBackColor = false;
            // 
            // xrTableRow57
            // 
            this.xrTableRow57.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_CombName,
            this.xrCC_StLS_CombType,
            this.xrCC_StLS_CombStage,
            this.xrTableCell1316});
            this.xrTableRow57.Dpi = 100F;
            this.xrTableRow57.Name = "xrTableRow57";
            this.xrTableRow57.Weight = 1D;
            // 
            // xrCC_StLS_CombName
            // 
            this.xrCC_StLS_CombName.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_StLS_CombName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCC_StLS_CombName.Dpi = 100F;
            this.xrCC_StLS_CombName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCC_StLS_CombName.Name = "xrCC_StLS_CombName";
            this.xrCC_StLS_CombName.StylePriority.UseBackColor = false;
            this.xrCC_StLS_CombName.StylePriority.UseBorders = false;
            this.xrCC_StLS_CombName.StylePriority.UseFont = false;
            this.xrCC_StLS_CombName.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_CombName.Text = "Combination:";
            this.xrCC_StLS_CombName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_StLS_CombName.Weight = 0.9856712166372669D;
            // 
            // xrCC_StLS_CombType
            // 
            this.xrCC_StLS_CombType.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_StLS_CombType.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCC_StLS_CombType.Dpi = 100F;
            this.xrCC_StLS_CombType.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCC_StLS_CombType.Name = "xrCC_StLS_CombType";
            this.xrCC_StLS_CombType.StylePriority.UseBackColor = false;
            this.xrCC_StLS_CombType.StylePriority.UseBorders = false;
            this.xrCC_StLS_CombType.StylePriority.UseFont = false;
            this.xrCC_StLS_CombType.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_CombType.Text = "Type:";
            this.xrCC_StLS_CombType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_StLS_CombType.Weight = 0.9642959518551473D;
            // 
            // xrCC_StLS_CombStage
            // 
            this.xrCC_StLS_CombStage.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_StLS_CombStage.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCC_StLS_CombStage.Dpi = 100F;
            this.xrCC_StLS_CombStage.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCC_StLS_CombStage.Name = "xrCC_StLS_CombStage";
            this.xrCC_StLS_CombStage.StylePriority.UseBackColor = false;
            this.xrCC_StLS_CombStage.StylePriority.UseBorders = false;
            this.xrCC_StLS_CombStage.StylePriority.UseFont = false;
            this.xrCC_StLS_CombStage.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_CombStage.Text = "Stage:";
            this.xrCC_StLS_CombStage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_StLS_CombStage.Weight = 0.5250164157537929D;
            // 
            // xrTableCell1316
            // 
            this.xrTableCell1316.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell1316.Dpi = 100F;
            this.xrTableCell1316.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1316.Name = "xrTableCell1316";
            this.xrTableCell1316.StylePriority.UseBackColor = false;
            this.xrTableCell1316.StylePriority.UseFont = false;
            this.xrTableCell1316.StylePriority.UseTextAlignment = false;
            this.xrTableCell1316.Text = "Flexure ---";
            this.xrTableCell1316.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1316.Weight = 0.5250164157537929D;
            this.xrTableCell1316.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCellFlexure_BeforePrint);
            // 
            // xrTableRow58
            // 
            this.xrTableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell54,
            this.xrTableCell59,
            this.xrTableCell65,
            this.xrTableCell102,
            this.xrTableCell141,
            this.xrTableCell143});
            this.xrTableRow58.Dpi = 100F;
            this.xrTableRow58.Name = "xrTableRow58";
            this.xrTableRow58.Weight = 1D;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell54.Dpi = 100F;
            this.xrTableCell54.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.StylePriority.UseBorders = false;
            this.xrTableCell54.StylePriority.UseFont = false;
            this.xrTableCell54.StylePriority.UseTextAlignment = false;
            this.xrTableCell54.Text = "Article";
            this.xrTableCell54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell54.Weight = 0.48034933082473386D;
            // 
            // xrTableCell59
            // 
            this.xrTableCell59.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell59.Dpi = 100F;
            this.xrTableCell59.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.StylePriority.UseBorders = false;
            this.xrTableCell59.StylePriority.UseFont = false;
            this.xrTableCell59.StylePriority.UseTextAlignment = false;
            this.xrTableCell59.Text = "Equation";
            this.xrTableCell59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell59.Weight = 1.2794759477834332D;
            // 
            // xrTableCell65
            // 
            this.xrTableCell65.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell65.Dpi = 100F;
            this.xrTableCell65.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.StylePriority.UseBorders = false;
            this.xrTableCell65.StylePriority.UseFont = false;
            this.xrTableCell65.StylePriority.UseTextAlignment = false;
            this.xrTableCell65.Text = "Parameter";
            this.xrTableCell65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell65.Weight = 0.30567686544858264D;
            // 
            // xrTableCell102
            // 
            this.xrTableCell102.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell102.Dpi = 100F;
            this.xrTableCell102.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell102.Name = "xrTableCell102";
            this.xrTableCell102.StylePriority.UseBorders = false;
            this.xrTableCell102.StylePriority.UseFont = false;
            this.xrTableCell102.StylePriority.UseTextAlignment = false;
            this.xrTableCell102.Text = "Value";
            this.xrTableCell102.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell102.Weight = 0.2969432191002714D;
            // 
            // xrTableCell141
            // 
            this.xrTableCell141.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell141.Dpi = 100F;
            this.xrTableCell141.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell141.Name = "xrTableCell141";
            this.xrTableCell141.StylePriority.UseBorders = false;
            this.xrTableCell141.StylePriority.UseFont = false;
            this.xrTableCell141.StylePriority.UseTextAlignment = false;
            this.xrTableCell141.Text = "Perf. Ratio";
            this.xrTableCell141.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell141.Weight = 0.3493449639163369D;
            // 
            // xrTableCell143
            // 
            this.xrTableCell143.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell143.Dpi = 100F;
            this.xrTableCell143.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.StylePriority.UseBorders = false;
            this.xrTableCell143.StylePriority.UseFont = false;
            this.xrTableCell143.StylePriority.UseTextAlignment = false;
            this.xrTableCell143.Text = "Result";
            this.xrTableCell143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell143.Weight = 0.2882096729266417D;
            // 
            // xrTable201
            // 
            this.xrTable201.Dpi = 100F;
            this.xrTable201.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable201.Name = "xrTable201";
            this.xrTable201.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow185});
            this.xrTable201.SizeF = new System.Drawing.SizeF(687F, 10F);
            // 
            // xrTableRow185
            // 
            this.xrTableRow185.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_Eq_Fnc,
            this.xrCC_StLS_Eq_FncLocal,
            this.xrCC_StLS_Eq_CbStress,
            this.xrCC_StLS_Eq_M1,
            this.xrCC_StLS_Eq_CbF1,
            this.xrCC_StLS_Eq_Mnc,
            this.xrCC_StLS_Eq_CbMoments,
            this.xrCC_StLS_Eq_C,
            this.xrCC_StLS_F_IsCompact,
            this.xrCC_StLS_F_IsComposite,
            this.xrCC_StLS_F_IsBotFlangeStiff,
            this.xrCC_StLS_Eq_Fcb,
            this.xrCC_StLS_Eq_Fcv,
            this.xrCC_StLS_Eq_KTub,
            this.xrCC_StLS_F_IsNegFlexure});
            this.xrTableRow185.Dpi = 100F;
            this.xrTableRow185.Name = "xrTableRow185";
            this.xrTableRow185.Weight = 1D;
            // 
            // xrCC_StLS_Eq_Fnc
            // 
            this.xrCC_StLS_Eq_Fnc.Dpi = 100F;
            this.xrCC_StLS_Eq_Fnc.Name = "xrCC_StLS_Eq_Fnc";
            this.xrCC_StLS_Eq_Fnc.Weight = 0.21813365048927852D;
            // 
            // xrCC_StLS_Eq_FncLocal
            // 
            this.xrCC_StLS_Eq_FncLocal.Dpi = 100F;
            this.xrCC_StLS_Eq_FncLocal.Name = "xrCC_StLS_Eq_FncLocal";
            this.xrCC_StLS_Eq_FncLocal.Weight = 0.2181336172047239D;
            // 
            // xrCC_StLS_Eq_CbStress
            // 
            this.xrCC_StLS_Eq_CbStress.Dpi = 100F;
            this.xrCC_StLS_Eq_CbStress.Name = "xrCC_StLS_Eq_CbStress";
            this.xrCC_StLS_Eq_CbStress.Weight = 0.21813361165729828D;
            // 
            // xrCC_StLS_Eq_M1
            // 
            this.xrCC_StLS_Eq_M1.Dpi = 100F;
            this.xrCC_StLS_Eq_M1.Name = "xrCC_StLS_Eq_M1";
            this.xrCC_StLS_Eq_M1.Weight = 0.21813370041611013D;
            // 
            // xrCC_StLS_Eq_CbF1
            // 
            this.xrCC_StLS_Eq_CbF1.Dpi = 100F;
            this.xrCC_StLS_Eq_CbF1.Multiline = true;
            this.xrCC_StLS_Eq_CbF1.Name = "xrCC_StLS_Eq_CbF1";
            this.xrCC_StLS_Eq_CbF1.Text = "\r\n";
            this.xrCC_StLS_Eq_CbF1.Weight = 0.21813361165729828D;
            // 
            // xrCC_StLS_Eq_Mnc
            // 
            this.xrCC_StLS_Eq_Mnc.Dpi = 100F;
            this.xrCC_StLS_Eq_Mnc.Name = "xrCC_StLS_Eq_Mnc";
            this.xrCC_StLS_Eq_Mnc.Weight = 0.21813363384700124D;
            // 
            // xrCC_StLS_Eq_CbMoments
            // 
            this.xrCC_StLS_Eq_CbMoments.Dpi = 100F;
            this.xrCC_StLS_Eq_CbMoments.Name = "xrCC_StLS_Eq_CbMoments";
            this.xrCC_StLS_Eq_CbMoments.Weight = 0.21813364494185272D;
            // 
            // xrCC_StLS_Eq_C
            // 
            this.xrCC_StLS_Eq_C.Dpi = 100F;
            this.xrCC_StLS_Eq_C.Name = "xrCC_StLS_Eq_C";
            this.xrCC_StLS_Eq_C.Weight = 0.2183405899819192D;
            // 
            // xrCC_StLS_F_IsCompact
            // 
            this.xrCC_StLS_F_IsCompact.Dpi = 100F;
            this.xrCC_StLS_F_IsCompact.Name = "xrCC_StLS_F_IsCompact";
            this.xrCC_StLS_F_IsCompact.Weight = 0.21834060066781558D;
            // 
            // xrCC_StLS_F_IsComposite
            // 
            this.xrCC_StLS_F_IsComposite.Dpi = 100F;
            this.xrCC_StLS_F_IsComposite.Name = "xrCC_StLS_F_IsComposite";
            this.xrCC_StLS_F_IsComposite.Weight = 0.21834060601076366D;
            // 
            // xrCC_StLS_F_IsBotFlangeStiff
            // 
            this.xrCC_StLS_F_IsBotFlangeStiff.Dpi = 100F;
            this.xrCC_StLS_F_IsBotFlangeStiff.Name = "xrCC_StLS_F_IsBotFlangeStiff";
            this.xrCC_StLS_F_IsBotFlangeStiff.Weight = 0.21834060868223773D;
            // 
            // xrCC_StLS_Eq_Fcb
            // 
            this.xrCC_StLS_Eq_Fcb.Dpi = 100F;
            this.xrCC_StLS_Eq_Fcb.Name = "xrCC_StLS_Eq_Fcb";
            this.xrCC_StLS_Eq_Fcb.Weight = 0.13100436547649005D;
            // 
            // xrCC_StLS_Eq_Fcv
            // 
            this.xrCC_StLS_Eq_Fcv.Dpi = 100F;
            this.xrCC_StLS_Eq_Fcv.Name = "xrCC_StLS_Eq_Fcv";
            this.xrCC_StLS_Eq_Fcv.Weight = 0.1310043661443586D;
            // 
            // xrCC_StLS_Eq_KTub
            // 
            this.xrCC_StLS_Eq_KTub.Dpi = 100F;
            this.xrCC_StLS_Eq_KTub.Name = "xrCC_StLS_Eq_KTub";
            this.xrCC_StLS_Eq_KTub.Weight = 0.13100436647829283D;
            // 
            // xrCC_StLS_F_IsNegFlexure
            // 
            this.xrCC_StLS_F_IsNegFlexure.Dpi = 100F;
            this.xrCC_StLS_F_IsNegFlexure.Name = "xrCC_StLS_F_IsNegFlexure";
            this.xrCC_StLS_F_IsNegFlexure.Weight = 0.2066890263445592D;
            // 
            // DetailReport9
            // 
            this.DetailReport9.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail19});
            this.DetailReport9.Dpi = 100F;
            this.DetailReport9.Expanded = false;
            this.DetailReport9.Level = 2;
            this.DetailReport9.Name = "DetailReport9";
            this.DetailReport9.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail19
            // 
            this.Detail19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable32,
            this.xrTable31,
            this.xrTable30,
            this.xrTable9});
            this.Detail19.Dpi = 100F;
            this.Detail19.HeightF = 125F;
            this.Detail19.Name = "Detail19";
            // 
            // xrTable32
            // 
            this.xrTable32.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable32.Dpi = 100F;
            this.xrTable32.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrTable32.Name = "xrTable32";
            this.xrTable32.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow65});
            this.xrTable32.SizeF = new System.Drawing.SizeF(403F, 75F);
            this.xrTable32.StylePriority.UseBorders = false;
            this.xrTable32.StylePriority.UseTextAlignment = false;
            this.xrTable32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow65
            // 
            this.xrTableRow65.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell208,
            this.xrTableCell209,
            this.xrCC_StLS_610181Image});
            this.xrTableRow65.Dpi = 100F;
            this.xrTableRow65.Name = "xrTableRow65";
            this.xrTableRow65.Weight = 1D;
            // 
            // xrTableCell208
            // 
            this.xrTableCell208.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell208.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell208.Dpi = 100F;
            this.xrTableCell208.Multiline = true;
            this.xrTableCell208.Name = "xrTableCell208";
            this.xrTableCell208.StylePriority.UseBackColor = false;
            this.xrTableCell208.StylePriority.UseBorders = false;
            this.xrTableCell208.Weight = 1.7357410474010775D;
            // 
            // xrTableCell209
            // 
            this.xrTableCell209.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell209.Dpi = 100F;
            this.xrTableCell209.Name = "xrTableCell209";
            this.xrTableCell209.StylePriority.UseBorders = false;
            this.xrTableCell209.Text = "6.10.1.8-1";
            this.xrTableCell209.Weight = 1.262357107291817D;
            // 
            // xrCC_StLS_610181Image
            // 
            this.xrCC_StLS_610181Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610181Image.Dpi = 100F;
            this.xrCC_StLS_610181Image.Name = "xrCC_StLS_610181Image";
            this.xrCC_StLS_610181Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610181Image.Weight = 3.3610260418362676D;
            // 
            // xrTable31
            // 
            this.xrTable31.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable31.Dpi = 100F;
            this.xrTable31.LocationFloat = new DevExpress.Utils.PointFloat(541F, 50F);
            this.xrTable31.Name = "xrTable31";
            this.xrTable31.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow64});
            this.xrTable31.SizeF = new System.Drawing.SizeF(146F, 75F);
            this.xrTable31.StylePriority.UseBorders = false;
            this.xrTable31.StylePriority.UseTextAlignment = false;
            this.xrTable31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow64
            // 
            this.xrTableRow64.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell202,
            this.xrTableCell205});
            this.xrTableRow64.Dpi = 100F;
            this.xrTableRow64.Name = "xrTableRow64";
            this.xrTableRow64.Weight = 1D;
            // 
            // xrTableCell202
            // 
            this.xrTableCell202.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell202.Dpi = 100F;
            this.xrTableCell202.Name = "xrTableCell202";
            this.xrTableCell202.StylePriority.UseBorders = false;
            this.xrTableCell202.Text = "---";
            this.xrTableCell202.Weight = 1.6438356035012018D;
            // 
            // xrTableCell205
            // 
            this.xrTableCell205.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell205.Dpi = 100F;
            this.xrTableCell205.Name = "xrTableCell205";
            this.xrTableCell205.StylePriority.UseBorders = false;
            this.xrTableCell205.Text = "---";
            this.xrTableCell205.Weight = 1.3561643964987982D;
            // 
            // xrTable30
            // 
            this.xrTable30.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable30.Dpi = 100F;
            this.xrTable30.LocationFloat = new DevExpress.Utils.PointFloat(403F, 50F);
            this.xrTable30.Name = "xrTable30";
            this.xrTable30.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow61,
            this.xrTableRow62,
            this.xrTableRow63});
            this.xrTable30.SizeF = new System.Drawing.SizeF(138F, 75F);
            this.xrTable30.StylePriority.UseBorders = false;
            // 
            // xrTableRow61
            // 
            this.xrTableRow61.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell181,
            this.xrTableCell184});
            this.xrTableRow61.Dpi = 100F;
            this.xrTableRow61.Name = "xrTableRow61";
            this.xrTableRow61.Weight = 1D;
            // 
            // xrTableCell181
            // 
            this.xrTableCell181.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell181.Dpi = 100F;
            this.xrTableCell181.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell181.Name = "xrTableCell181";
            this.xrTableCell181.StylePriority.UseBorders = false;
            this.xrTableCell181.StylePriority.UseFont = false;
            this.xrTableCell181.StylePriority.UseTextAlignment = false;
            this.xrTableCell181.Text = "ft";
            this.xrTableCell181.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell181.Weight = 1.5217391539873935D;
            // 
            // xrTableCell184
            // 
            this.xrTableCell184.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell184.Dpi = 100F;
            this.xrTableCell184.Name = "xrTableCell184";
            this.xrTableCell184.StylePriority.UseBorders = false;
            this.xrTableCell184.StylePriority.UseTextAlignment = false;
            this.xrTableCell184.Text = "---";
            this.xrTableCell184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell184.Weight = 1.4782608460126065D;
            // 
            // xrTableRow62
            // 
            this.xrTableRow62.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell187,
            this.xrTableCell193});
            this.xrTableRow62.Dpi = 100F;
            this.xrTableRow62.Name = "xrTableRow62";
            this.xrTableRow62.Weight = 1D;
            // 
            // xrTableCell187
            // 
            this.xrTableCell187.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell187.Dpi = 100F;
            this.xrTableCell187.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell187.Name = "xrTableCell187";
            this.xrTableCell187.StylePriority.UseBorders = false;
            this.xrTableCell187.StylePriority.UseFont = false;
            this.xrTableCell187.StylePriority.UseTextAlignment = false;
            this.xrTableCell187.Text = "An";
            this.xrTableCell187.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell187.Weight = 1.5217391539873935D;
            // 
            // xrTableCell193
            // 
            this.xrTableCell193.Dpi = 100F;
            this.xrTableCell193.Name = "xrTableCell193";
            this.xrTableCell193.StylePriority.UseTextAlignment = false;
            this.xrTableCell193.Text = "---";
            this.xrTableCell193.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell193.Weight = 1.4782608460126065D;
            // 
            // xrTableRow63
            // 
            this.xrTableRow63.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell196,
            this.xrTableCell199});
            this.xrTableRow63.Dpi = 100F;
            this.xrTableRow63.Name = "xrTableRow63";
            this.xrTableRow63.Weight = 1D;
            // 
            // xrTableCell196
            // 
            this.xrTableCell196.Dpi = 100F;
            this.xrTableCell196.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell196.Name = "xrTableCell196";
            this.xrTableCell196.StylePriority.UseFont = false;
            this.xrTableCell196.StylePriority.UseTextAlignment = false;
            this.xrTableCell196.Text = "Ag";
            this.xrTableCell196.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell196.Weight = 1.5217391539873935D;
            // 
            // xrTableCell199
            // 
            this.xrTableCell199.Dpi = 100F;
            this.xrTableCell199.Name = "xrTableCell199";
            this.xrTableCell199.StylePriority.UseTextAlignment = false;
            this.xrTableCell199.Text = "---";
            this.xrTableCell199.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell199.Weight = 1.4782608460126065D;
            // 
            // xrTable9
            // 
            this.xrTable9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable9.Dpi = 100F;
            this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow59,
            this.xrTableRow60});
            this.xrTable9.SizeF = new System.Drawing.SizeF(687F, 49.99997F);
            this.xrTable9.StylePriority.UseBackColor = false;
            this.xrTable9.StylePriority.UseBorders = false;
            // 
            // xrTableRow59
            // 
            this.xrTableRow59.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell146});
            this.xrTableRow59.Dpi = 100F;
            this.xrTableRow59.Name = "xrTableRow59";
            this.xrTableRow59.Weight = 1D;
            // 
            // xrTableCell146
            // 
            this.xrTableCell146.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell146.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell146.Dpi = 100F;
            this.xrTableCell146.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.StylePriority.UseBackColor = false;
            this.xrTableCell146.StylePriority.UseBorders = false;
            this.xrTableCell146.StylePriority.UseFont = false;
            this.xrTableCell146.StylePriority.UseTextAlignment = false;
            this.xrTableCell146.Text = "6.10.6.2 – Flexure";
            this.xrTableCell146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell146.Weight = 2.9999999999999996D;
            // 
            // xrTableRow60
            // 
            this.xrTableRow60.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell190});
            this.xrTableRow60.Dpi = 100F;
            this.xrTableRow60.Name = "xrTableRow60";
            this.xrTableRow60.Weight = 1D;
            // 
            // xrTableCell190
            // 
            this.xrTableCell190.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell190.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell190.Dpi = 100F;
            this.xrTableCell190.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell190.Name = "xrTableCell190";
            this.xrTableCell190.StylePriority.UseBackColor = false;
            this.xrTableCell190.StylePriority.UseBorders = false;
            this.xrTableCell190.StylePriority.UseFont = false;
            this.xrTableCell190.StylePriority.UseTextAlignment = false;
            this.xrTableCell190.Text = "6.10.6.2.1 – General  ";
            this.xrTableCell190.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell190.Weight = 3D;
            // 
            // DetailReport17
            // 
            this.DetailReport17.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail20});
            this.DetailReport17.Dpi = 100F;
            this.DetailReport17.Level = 3;
            this.DetailReport17.Name = "DetailReport17";
            this.DetailReport17.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport17.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport17_BeforePrint);
            // 
            // Detail20
            // 
            this.Detail20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable338,
            this.xrTable184,
            this.xrTable181,
            this.xrTable180,
            this.xrTable38,
            this.xrTable37,
            this.xrTable36,
            this.xrTable35,
            this.xrTable34,
            this.xrTable33});
            this.Detail20.Dpi = 100F;
            this.Detail20.HeightF = 325F;
            this.Detail20.Name = "Detail20";
            // 
            // xrTable338
            // 
            this.xrTable338.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable338.Dpi = 100F;
            this.xrTable338.LocationFloat = new DevExpress.Utils.PointFloat(541F, 250F);
            this.xrTable338.Name = "xrTable338";
            this.xrTable338.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow157});
            this.xrTable338.SizeF = new System.Drawing.SizeF(146F, 25F);
            this.xrTable338.StylePriority.UseBorders = false;
            this.xrTable338.StylePriority.UseTextAlignment = false;
            this.xrTable338.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow157
            // 
            this.xrTableRow157.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell579,
            this.xrCC_StLS_610622_3R});
            this.xrTableRow157.Dpi = 100F;
            this.xrTableRow157.Name = "xrTableRow157";
            this.xrTableRow157.Weight = 1D;
            // 
            // xrTableCell579
            // 
            this.xrTableCell579.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell579.Dpi = 100F;
            this.xrTableCell579.Name = "xrTableCell579";
            this.xrTableCell579.StylePriority.UseBorders = false;
            this.xrTableCell579.Weight = 1.6474888145665423D;
            // 
            // xrCC_StLS_610622_3R
            // 
            this.xrCC_StLS_610622_3R.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrCC_StLS_610622_3R.CanGrow = false;
            this.xrCC_StLS_610622_3R.Dpi = 100F;
            this.xrCC_StLS_610622_3R.Name = "xrCC_StLS_610622_3R";
            this.xrCC_StLS_610622_3R.StylePriority.UseBorders = false;
            this.xrCC_StLS_610622_3R.Text = "---";
            this.xrCC_StLS_610622_3R.Weight = 1.3591783340711046D;
            this.xrCC_StLS_610622_3R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_610622_3R_BeforePrint);
            // 
            // xrTable184
            // 
            this.xrTable184.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable184.Dpi = 100F;
            this.xrTable184.LocationFloat = new DevExpress.Utils.PointFloat(0F, 250F);
            this.xrTable184.Name = "xrTable184";
            this.xrTable184.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow153});
            this.xrTable184.SizeF = new System.Drawing.SizeF(403F, 25F);
            this.xrTable184.StylePriority.UseBorders = false;
            this.xrTable184.StylePriority.UseTextAlignment = false;
            this.xrTable184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow153
            // 
            this.xrTableRow153.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell551,
            this.xrTableCell571,
            this.xrCC_StLS_610622_3Image});
            this.xrTableRow153.Dpi = 100F;
            this.xrTableRow153.Name = "xrTableRow153";
            this.xrTableRow153.Weight = 1D;
            // 
            // xrTableCell551
            // 
            this.xrTableCell551.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell551.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell551.Dpi = 100F;
            this.xrTableCell551.Multiline = true;
            this.xrTableCell551.Name = "xrTableCell551";
            this.xrTableCell551.StylePriority.UseBackColor = false;
            this.xrTableCell551.StylePriority.UseBorders = false;
            this.xrTableCell551.Weight = 0.8188585385265018D;
            // 
            // xrTableCell571
            // 
            this.xrTableCell571.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell571.Dpi = 100F;
            this.xrTableCell571.Name = "xrTableCell571";
            this.xrTableCell571.StylePriority.UseBorders = false;
            this.xrTableCell571.Weight = 0.5955335202654841D;
            // 
            // xrCC_StLS_610622_3Image
            // 
            this.xrCC_StLS_610622_3Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610622_3Image.Dpi = 100F;
            this.xrCC_StLS_610622_3Image.Name = "xrCC_StLS_610622_3Image";
            this.xrCC_StLS_610622_3Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610622_3Image.Weight = 1.5856079412080137D;
            // 
            // xrTable181
            // 
            this.xrTable181.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable181.Dpi = 100F;
            this.xrTable181.LocationFloat = new DevExpress.Utils.PointFloat(541F, 275F);
            this.xrTable181.Name = "xrTable181";
            this.xrTable181.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow156});
            this.xrTable181.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable181.StylePriority.UseBorders = false;
            this.xrTable181.StylePriority.UseTextAlignment = false;
            this.xrTable181.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow156
            // 
            this.xrTableRow156.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_6106221PR,
            this.xrCC_StLS_6106221R});
            this.xrTableRow156.Dpi = 100F;
            this.xrTableRow156.Name = "xrTableRow156";
            this.xrTableRow156.Weight = 1D;
            // 
            // xrCC_StLS_6106221PR
            // 
            this.xrCC_StLS_6106221PR.Dpi = 100F;
            this.xrCC_StLS_6106221PR.Name = "xrCC_StLS_6106221PR";
            this.xrCC_StLS_6106221PR.Text = "---";
            this.xrCC_StLS_6106221PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_6106221PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
            // 
            // xrCC_StLS_6106221R
            // 
            this.xrCC_StLS_6106221R.CanGrow = false;
            this.xrCC_StLS_6106221R.Dpi = 100F;
            this.xrCC_StLS_6106221R.Name = "xrCC_StLS_6106221R";
            this.xrCC_StLS_6106221R.Text = "---";
            this.xrCC_StLS_6106221R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_6106221R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultTF);
            // 
            // xrTable180
            // 
            this.xrTable180.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable180.Dpi = 100F;
            this.xrTable180.LocationFloat = new DevExpress.Utils.PointFloat(0F, 275F);
            this.xrTable180.Name = "xrTable180";
            this.xrTable180.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow154});
            this.xrTable180.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable180.StylePriority.UseBorders = false;
            this.xrTable180.StylePriority.UseTextAlignment = false;
            this.xrTable180.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow154
            // 
            this.xrTableRow154.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell552,
            this.xrTableCell569,
            this.xrCC_StLS_6106221Image});
            this.xrTableRow154.Dpi = 100F;
            this.xrTableRow154.Name = "xrTableRow154";
            this.xrTableRow154.Weight = 1D;
            // 
            // xrTableCell552
            // 
            this.xrTableCell552.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell552.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell552.Dpi = 100F;
            this.xrTableCell552.Name = "xrTableCell552";
            this.xrTableCell552.StylePriority.UseBackColor = false;
            this.xrTableCell552.StylePriority.UseBorders = false;
            this.xrTableCell552.Weight = 0.8188585687882514D;
            // 
            // xrTableCell569
            // 
            this.xrTableCell569.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell569.Dpi = 100F;
            this.xrTableCell569.Name = "xrTableCell569";
            this.xrTableCell569.StylePriority.UseBorders = false;
            this.xrTableCell569.Text = "6.10.6.2.2-1";
            this.xrTableCell569.Weight = 0.5955335044321854D;
            // 
            // xrCC_StLS_6106221Image
            // 
            this.xrCC_StLS_6106221Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6106221Image.Dpi = 100F;
            this.xrCC_StLS_6106221Image.Name = "xrCC_StLS_6106221Image";
            this.xrCC_StLS_6106221Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6106221Image.Weight = 1.5856079267795626D;
            // 
            // xrTable38
            // 
            this.xrTable38.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable38.Dpi = 100F;
            this.xrTable38.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrTable38.Name = "xrTable38";
            this.xrTable38.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow84,
            this.xrTableRow89});
            this.xrTable38.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable38.StylePriority.UseBorders = false;
            this.xrTable38.StylePriority.UseTextAlignment = false;
            this.xrTable38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow84
            // 
            this.xrTableRow84.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell248,
            this.xrTableCell249,
            this.xrCC_StLS_610622_1Image});
            this.xrTableRow84.Dpi = 100F;
            this.xrTableRow84.Name = "xrTableRow84";
            this.xrTableRow84.Weight = 1D;
            // 
            // xrTableCell248
            // 
            this.xrTableCell248.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell248.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell248.Dpi = 100F;
            this.xrTableCell248.Multiline = true;
            this.xrTableCell248.Name = "xrTableCell248";
            this.xrTableCell248.StylePriority.UseBackColor = false;
            this.xrTableCell248.StylePriority.UseBorders = false;
            this.xrTableCell248.Weight = 0.8188585385265018D;
            // 
            // xrTableCell249
            // 
            this.xrTableCell249.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell249.Dpi = 100F;
            this.xrTableCell249.Name = "xrTableCell249";
            this.xrTableCell249.StylePriority.UseBorders = false;
            this.xrTableCell249.Weight = 0.5955335202654841D;
            // 
            // xrCC_StLS_610622_1Image
            // 
            this.xrCC_StLS_610622_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610622_1Image.Dpi = 100F;
            this.xrCC_StLS_610622_1Image.Name = "xrCC_StLS_610622_1Image";
            this.xrCC_StLS_610622_1Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610622_1Image.Weight = 1.5856079412080137D;
            // 
            // xrTableRow89
            // 
            this.xrTableRow89.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell258,
            this.xrTableCell259,
            this.xrCC_StLS_610622_2Image});
            this.xrTableRow89.Dpi = 100F;
            this.xrTableRow89.Name = "xrTableRow89";
            this.xrTableRow89.Weight = 1D;
            // 
            // xrTableCell258
            // 
            this.xrTableCell258.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell258.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell258.Dpi = 100F;
            this.xrTableCell258.Name = "xrTableCell258";
            this.xrTableCell258.StylePriority.UseBackColor = false;
            this.xrTableCell258.StylePriority.UseBorders = false;
            this.xrTableCell258.Weight = 0.8188585383291552D;
            // 
            // xrTableCell259
            // 
            this.xrTableCell259.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell259.Dpi = 100F;
            this.xrTableCell259.Name = "xrTableCell259";
            this.xrTableCell259.StylePriority.UseBorders = false;
            this.xrTableCell259.Weight = 0.5955335204628132D;
            // 
            // xrCC_StLS_610622_2Image
            // 
            this.xrCC_StLS_610622_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610622_2Image.Dpi = 100F;
        }
    }
}
