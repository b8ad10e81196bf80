using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;

using DevExpress.XtraReports.UI;

namespace LBSExReports {
    /// <summary> DevExpress Class. </summary>
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport {
    /// <summary> Initializes the component part 10.</summary>
    private void InitializeComponentPart10() {
        xrCC_FF_FxLLIp.Name = "xrCC_FF_FxLLIp";
        xrCC_FF_FxLLIp.Text = " ";
        xrCC_FF_FxLLIp.Weight = 0.28165947099966031D;
        xrCC_FF_FxLLIp.WordWrap = false;
        xrCC_FF_FyLLIp.CanGrow = false;
        xrCC_FF_FyLLIp.Dpi = 100F;
        xrCC_FF_FyLLIp.Name = "xrCC_FF_FyLLIp";
        xrCC_FF_FyLLIp.Text = " ";
        xrCC_FF_FyLLIp.Weight = 0.28165946373076595D;
        xrCC_FF_FyLLIp.WordWrap = false;
        xrCC_FF_FzLLIp.CanGrow = false;
        xrCC_FF_FzLLIp.Dpi = 100F;
        xrCC_FF_FzLLIp.Name = "xrCC_FF_FzLLIp";
        xrCC_FF_FzLLIp.Text = " ";
        xrCC_FF_FzLLIp.Weight = 0.28013818204544889D;
        xrCC_FF_FzLLIp.WordWrap = false;
        // 
        // xrTableRow5
        // 
        this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell41,
            this.xrCC_FF_CombNameLLIn,
            this.xrCC_FF_CombTypeLLIn,
            this.xrCC_FF_CombFactorLLIn,
            this.xrCC_FF_MxLLIn,
            this.xrCC_FF_MyLLIn,
            this.xrCC_FF_MzLLIn,
            this.xrCC_FF_FxLLIn,
            this.xrCC_FF_FyLLIn,
            this.xrCC_FF_FzLLIn});
        this.xrTableRow5.Dpi = 100F;
        this.xrTableRow5.Name = "xrTableRow5";
        this.xrTableRow5.Weight = 1D;
        // 
        // xrTableCell41
        // 
        this.xrTableCell41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.xrTableCell41.Dpi = 100F;
        this.xrTableCell41.Name = "xrTableCell41";
        this.xrTableCell41.StylePriority.UseBackColor = false;
        this.xrTableCell41.Text = "LL+I (-)";
        this.xrTableCell41.Weight = 0.25560283577623791D;
        // 
        // xrCC_FF_CombNameLLIn
        // 
        this.xrCC_FF_CombNameLLIn.Dpi = 100F;
        this.xrCC_FF_CombNameLLIn.Name = "xrCC_FF_CombNameLLIn";
        this.xrCC_FF_CombNameLLIn.Text = " ";
        this.xrCC_FF_CombNameLLIn.Weight = 0.40757855526570297D;
        // 
        // xrCC_FF_CombTypeLLIn
        // 
        this.xrCC_FF_CombTypeLLIn.CanGrow = false;
        this.xrCC_FF_CombTypeLLIn.Dpi = 100F;
        this.xrCC_FF_CombTypeLLIn.Name = "xrCC_FF_CombTypeLLIn";
        this.xrCC_FF_CombTypeLLIn.Text = " ";
        this.xrCC_FF_CombTypeLLIn.Weight = 0.40757846376543727D;
        this.xrCC_FF_CombTypeLLIn.WordWrap = false;
        // 
        // xrCC_FF_CombFactorLLIn
        // 
        this.xrCC_FF_CombFactorLLIn.CanGrow = false;
        this.xrCC_FF_CombFactorLLIn.Dpi = 100F;
        this.xrCC_FF_CombFactorLLIn.Name = "xrCC_FF_CombFactorLLIn";
        this.xrCC_FF_CombFactorLLIn.Text = " ";
        this.xrCC_FF_CombFactorLLIn.Weight = 0.24080463503746485D;
        this.xrCC_FF_CombFactorLLIn.WordWrap = false;
        // 
        // xrCC_FF_MxLLIn
        // 
        this.xrCC_FF_MxLLIn.CanGrow = false;
        this.xrCC_FF_MxLLIn.Dpi = 100F;
        this.xrCC_FF_MxLLIn.Name = "xrCC_FF_MxLLIn";
        this.xrCC_FF_MxLLIn.Text = " ";
        this.xrCC_FF_MxLLIn.Weight = 0.28165946761134286D;
        this.xrCC_FF_MxLLIn.WordWrap = false;
        // 
        // xrCC_FF_MyLLIn
        // 
        this.xrCC_FF_MyLLIn.CanGrow = false;
        this.xrCC_FF_MyLLIn.Dpi = 100F;
        this.xrCC_FF_MyLLIn.Name = "xrCC_FF_MyLLIn";
        this.xrCC_FF_MyLLIn.Text = " ";
        this.xrCC_FF_MyLLIn.Weight = 0.28165946690556914D;
        this.xrCC_FF_MyLLIn.WordWrap = false;
        // 
        // xrCC_FF_MzLLIn
        // 
        this.xrCC_FF_MzLLIn.CanGrow = false;
        this.xrCC_FF_MzLLIn.Dpi = 100F;
        this.xrCC_FF_MzLLIn.Name = "xrCC_FF_MzLLIn";
        this.xrCC_FF_MzLLIn.Text = " ";
        this.xrCC_FF_MzLLIn.Weight = 0.28165945886237004D;
        this.xrCC_FF_MzLLIn.WordWrap = false;
        // 
        // xrCC_FF_FxLLIn
        // 
        this.xrCC_FF_FxLLIn.CanGrow = false;
        this.xrCC_FF_FxLLIn.Dpi = 100F;
        this.xrCC_FF_FxLLIn.Name = "xrCC_FF_FxLLIn";
        this.xrCC_FF_FxLLIn.Text = " ";
        this.xrCC_FF_FxLLIn.Weight = 0.28165947099966031D;
        this.xrCC_FF_FxLLIn.WordWrap = false;
        // 
        // xrCC_FF_FyLLIn
        // 
        this.xrCC_FF_FyLLIn.CanGrow = false;
        this.xrCC_FF_FyLLIn.Dpi = 100F;
        this.xrCC_FF_FyLLIn.Name = "xrCC_FF_FyLLIn";
        this.xrCC_FF_FyLLIn.Text = " ";
        this.xrCC_FF_FyLLIn.Weight = 0.28165946373076595D;
        this.xrCC_FF_FyLLIn.WordWrap = false;
        // 
        // xrCC_FF_FzLLIn
        // 
        this.xrCC_FF_FzLLIn.CanGrow = false;
        this.xrCC_FF_FzLLIn.Dpi = 100F;
        this.xrCC_FF_FzLLIn.Name = "xrCC_FF_FzLLIn";
        this.xrCC_FF_FzLLIn.Text = " ";
        this.xrCC_FF_FzLLIn.Weight = 0.28013818204544889D;
        this.xrCC_FF_FzLLIn.WordWrap = false;
        // 
        // xrTableRow766
        // 
        this.xrTableRow766.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1300});
        this.xrTableRow766.Dpi = 100F;
        this.xrTableRow766.Name = "xrTableRow766";
        this.xrTableRow766.Weight = 1D;
        // 
        // xrTableCell1300
        // 
        this.xrTableCell1300.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrTableCell1300.Dpi = 100F;
        this.xrTableCell1300.Name = "xrTableCell1300";
        this.xrTableCell1300.StylePriority.UseBorders = false;
        this.xrTableCell1300.StylePriority.UseTextAlignment = false;
        this.xrTableCell1300.Text = "* Fatigue forces and moments are not factored.";
        this.xrTableCell1300.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        this.xrTableCell1300.Weight = 3D;
        // 
        // ReportHeader2
        // 
        this.ReportHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable319});
        this.ReportHeader2.Dpi = 100F;
        this.ReportHeader2.HeightF = 25F;
        this.ReportHeader2.Name = "ReportHeader2";
        // 
        // xrTable319
        // 
        this.xrTable319.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom));
        this.xrTable319.Dpi = 100F;
        this.xrTable319.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
        this.xrTable319.LocationFloat = new DevExpress.Utils.PointFloat(0.50001144F, 0F);
        this.xrTable319.Name = "xrTable319";
        this.xrTable319.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow34});
        this.xrTable319.SizeF = new System.Drawing.SizeF(686.1516F, 25F);
        this.xrTable319.StylePriority.UseBorders = false;
        this.xrTable319.StylePriority.UseFont = false;
        this.xrTable319.StylePriority.UseTextAlignment = false;
        this.xrTable319.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // xrTableRow34
        // 
        this.xrTableRow34.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell108});
        this.xrTableRow34.Dpi = 100F;
        this.xrTableRow34.Name = "xrTableRow34";
        this.xrTableRow34.Weight = 1D;
        // 
        // xrTableCell108
        // 
        this.xrTableCell108.Dpi = 100F;
        this.xrTableCell108.Name = "xrTableCell108";
        this.xrTableCell108.Text = "Factored Forces";
        this.xrTableCell108.Weight = 3D;
        // 
        // GroupHeader4
        // 
        this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
        this.GroupHeader4.Dpi = 100F;
        this.GroupHeader4.HeightF = 25F;
        this.GroupHeader4.Name = "GroupHeader4";
        this.GroupHeader4.RepeatEveryPage = true;
        // 
        // xrTable3
        // 
        this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTable3.Dpi = 100F;
        this.xrTable3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
        this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        this.xrTable3.Name = "xrTable3";
        this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow32});
        this.xrTable3.SizeF = new System.Drawing.SizeF(686.9998F, 25F);
        this.xrTable3.StylePriority.UseBorders = false;
        this.xrTable3.StylePriority.UseFont = false;
        this.xrTable3.StylePriority.UseTextAlignment = false;
        this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // xrTableRow32
        // 
        this.xrTableRow32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell55,
            this.xrTableCell57,
            this.xrTableCell60,
            this.xrTableCell62,
            this.xrTableCell70,
            this.xrTableCell77,
            this.xrTableCell92,
            this.xrTableCell97,
            this.xrTableCell103,
            this.xrTableCell104});
        this.xrTableRow32.Dpi = 100F;
        this.xrTableRow32.Name = "xrTableRow32";
        this.xrTableRow32.Weight = 1D;
        // 
        // xrTableCell55
        // 
        this.xrTableCell55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.xrTableCell55.Dpi = 100F;
        this.xrTableCell55.Name = "xrTableCell55";
        this.xrTableCell55.StylePriority.UseBackColor = false;
        this.xrTableCell55.Weight = 0.2556033086927145D;
        // 
        // xrTableCell57
        // 
        this.xrTableCell57.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.xrTableCell57.Dpi = 100F;
        this.xrTableCell57.Name = "xrTableCell57";
        this.xrTableCell57.StylePriority.UseBackColor = false;
        this.xrTableCell57.Text = "Combination Name";
        this.xrTableCell57.Weight = 0.40757835623484961D;
        // 
        // xrTableCell60
        // 
        this.xrTableCell60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.xrTableCell60.Dpi = 100F;
        this.xrTableCell60.Name = "xrTableCell60";
        this.xrTableCell60.StylePriority.UseBackColor = false;
        this.xrTableCell60.Text = "Combination Type *";
        this.xrTableCell60.Weight = 0.40757875602855576D;
        // 
        // xrTableCell62
        // 
        this.xrTableCell62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.xrTableCell62.Dpi = 100F;
        this.xrTableCell62.Name = "xrTableCell62";
        this.xrTableCell62.StylePriority.UseBackColor = false;
        this.xrTableCell62.Text = "Factor";
        this.xrTableCell62.Weight = 0.24080427832571716D;
        // 
        // xrTableCell70
        // 
        this.xrTableCell70.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.xrTableCell70.Dpi = 100F;
        this.xrTableCell70.Multiline = true;
        this.xrTableCell70.Name = "xrTableCell70";
        this.xrTableCell70.StylePriority.UseBackColor = false;
        this.xrTableCell70.Text = "Mx\r\n(kip-ft)";
        this.xrTableCell70.Weight = 0.28165946371672224D;
        // 
        // xrTableCell77
        // 
        this.xrTableCell77.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.xrTableCell77.Dpi = 100F;
        this.xrTableCell77.Multiline = true;
        this.xrTableCell77.Name = "xrTableCell77";
        this.xrTableCell77.StylePriority.UseBackColor = false;
        this.xrTableCell77.Text = "My\r\n(kip-ft)";
        this.xrTableCell77.Weight = 0.28165946371672221D;
        // 
        // xrTableCell92
        // 
        this.xrTableCell92.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.xrTableCell92.Dpi = 100F;
        this.xrTableCell92.Multiline = true;
        this.xrTableCell92.Name = "xrTableCell92";
        this.xrTableCell92.StylePriority.UseBackColor = false;
        this.xrTableCell92.Text = "Mz\r\n(kip-ft)";
        this.xrTableCell92.Weight = 0.28165946371672221D;
        // 
        // xrTableCell97
        // 
        this.xrTableCell97.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.xrTableCell97.Dpi = 100F;
        this.xrTableCell97.Multiline = true;
        this.xrTableCell97.Name = "xrTableCell97";
        this.xrTableCell97.StylePriority.UseBackColor = false;
        this.xrTableCell97.Text = "Fx\r\n(kip)";
        this.xrTableCell97.Weight = 0.28165946371672209D;
        // 
        // xrTableCell103
        // 
        this.xrTableCell103.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.xrTableCell103.Dpi = 100F;
        this.xrTableCell103.Multiline = true;
        this.xrTableCell103.Name = "xrTableCell103";
        this.xrTableCell103.StylePriority.UseBackColor = false;
        this.xrTableCell103.Text = "Fy\r\n(kip)";
        this.xrTableCell103.Weight = 0.2816594637167222D;
        // 
        // xrTableCell104
        // 
        this.xrTableCell104.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.xrTableCell104.Dpi = 100F;
        this.xrTableCell104.Multiline = true;
        this.xrTableCell104.Name = "xrTableCell104";
        this.xrTableCell104.StylePriority.UseBackColor = false;
        this.xrTableCell104.Text = "Fz\r\n(kip)";
        this.xrTableCell104.Weight = 0.28013798213455193D;
        // 
        // FactoredStressesReport
        // 
        this.FactoredStressesReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail7,
            this.ReportHeader3,
            this.GroupHeader3});
        this.FactoredStressesReport.Dpi = 100F;
        this.FactoredStressesReport.Expanded = false;
        this.FactoredStressesReport.Level = 3;
        this.FactoredStressesReport.Name = "FactoredStressesReport";
        this.FactoredStressesReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
        this.FactoredStressesReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport5_BeforePrint);
        // 
        // Detail7
        // 
        this.Detail7.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.Detail7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
        this.Detail7.Dpi = 100F;
        this.Detail7.HeightF = 25F;
        this.Detail7.Name = "Detail7";
        this.Detail7.StylePriority.UseBorders = false;
        // 
        // xrTable5
        // 
        this.xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTable5.Dpi = 100F;
        this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0.34821829F, 0F);
        this.xrTable5.Name = "xrTable5";
        this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow36});
        this.xrTable5.SizeF = new System.Drawing.SizeF(686.6516F, 25F);
        this.xrTable5.StylePriority.UseBorders = false;
        // 
        // xrTableRow36
        // 
        this.xrTableRow36.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_FS_CombName,
            this.xrCC_FS_CombType,
            this.xrCC_FS_FTp,
            this.xrCC_FS_FBp,
            this.xrCC_FS_FTm,
            this.xrCC_FS_FBm,
            this.xrCC_FS_FTs,
            this.xrTableCell132});
        this.xrTableRow36.Dpi = 100F;
        this.xrTableRow36.Name = "xrTableRow36";
        this.xrTableRow36.Weight = 1D;
        // 
        // xrCC_FS_CombName
        // 
        this.xrCC_FS_CombName.CanGrow = false;
        this.xrCC_FS_CombName.Dpi = 100F;
        this.xrCC_FS_CombName.Name = "xrCC_FS_CombName";
        this.xrCC_FS_CombName.StylePriority.UseTextAlignment = false;
        this.xrCC_FS_CombName.Text = " ";
        this.xrCC_FS_CombName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrCC_FS_CombName.Weight = 0.46996287810775017D;
        this.xrCC_FS_CombName.WordWrap = false;
        // 
        // xrCC_FS_CombType
        // 
        this.xrCC_FS_CombType.CanGrow = false;
        this.xrCC_FS_CombType.Dpi = 100F;
        this.xrCC_FS_CombType.Name = "xrCC_FS_CombType";
        this.xrCC_FS_CombType.StylePriority.UseTextAlignment = false;
        this.xrCC_FS_CombType.Text = " ";
        this.xrCC_FS_CombType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrCC_FS_CombType.Weight = 0.3461240455640394D;
        this.xrCC_FS_CombType.WordWrap = false;
        // 
        // xrCC_FS_FTp
        // 
        this.xrCC_FS_FTp.CanGrow = false;
        this.xrCC_FS_FTp.Dpi = 100F;
        this.xrCC_FS_FTp.Name = "xrCC_FS_FTp";
        this.xrCC_FS_FTp.StylePriority.UseTextAlignment = false;
        this.xrCC_FS_FTp.Text = "---";
        this.xrCC_FS_FTp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrCC_FS_FTp.Weight = 0.40041375187776107D;
        this.xrCC_FS_FTp.WordWrap = false;
        this.xrCC_FS_FTp.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_FS_BeforePrint_NullableParameter);
        // 
        // xrCC_FS_FBp
        // 
        this.xrCC_FS_FBp.CanGrow = false;
        this.xrCC_FS_FBp.Dpi = 100F;
        this.xrCC_FS_FBp.Name = "xrCC_FS_FBp";
        this.xrCC_FS_FBp.StylePriority.UseTextAlignment = false;
        this.xrCC_FS_FBp.Text = "---";
        this.xrCC_FS_FBp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrCC_FS_FBp.Weight = 0.40041389632092159D;
        this.xrCC_FS_FBp.WordWrap = false;
        this.xrCC_FS_FBp.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_FS_BeforePrint_NullableParameter);
        // 
        // xrCC_FS_FTm
        // 
        this.xrCC_FS_FTm.CanGrow = false;
        this.xrCC_FS_FTm.Dpi = 100F;
        this.xrCC_FS_FTm.Name = "xrCC_FS_FTm";
        this.xrCC_FS_FTm.StylePriority.UseTextAlignment = false;
        this.xrCC_FS_FTm.Text = "---";
        this.xrCC_FS_FTm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrCC_FS_FTm.Weight = 0.40041336854783516D;
        this.xrCC_FS_FTm.WordWrap = false;
        this.xrCC_FS_FTm.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_FS_BeforePrint_NullableParameter);
        // 
        // xrCC_FS_FBm
        // 
        this.xrCC_FS_FBm.CanGrow = false;
        this.xrCC_FS_FBm.Dpi = 100F;
        this.xrCC_FS_FBm.Name = "xrCC_FS_FBm";
        this.xrCC_FS_FBm.StylePriority.UseTextAlignment = false;
        this.xrCC_FS_FBm.Text = "---";
        this.xrCC_FS_FBm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrCC_FS_FBm.Weight = 0.40041483797921795D;
        this.xrCC_FS_FBm.WordWrap = false;
        this.xrCC_FS_FBm.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_FS_BeforePrint_NullableParameter);
        // 
        // xrCC_FS_FTs
        // 
        this.xrCC_FS_FTs.CanGrow = false;
        this.xrCC_FS_FTs.Dpi = 100F;
        this.xrCC_FS_FTs.Name = "xrCC_FS_FTs";
        this.xrCC_FS_FTs.StylePriority.UseTextAlignment = false;
        this.xrCC_FS_FTs.Text = "---";
        this.xrCC_FS_FTs.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrCC_FS_FTs.Weight = 0.30812659304139517D;
        this.xrCC_FS_FTs.WordWrap = false;
        this.xrCC_FS_FTs.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_FS_BeforePrint_NullableParameter);
        // 
        // xrTableCell132
        // 
        this.xrTableCell132.CanGrow = false;
        this.xrTableCell132.Dpi = 100F;
        this.xrTableCell132.Name = "xrTableCell132";
        this.xrTableCell132.StylePriority.UseTextAlignment = false;
        this.xrTableCell132.Text = "---";
        this.xrTableCell132.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell132.Weight = 0.27413062856107945D;
        this.xrTableCell132.WordWrap = false;
        // 
        // ReportHeader3
        // 
        this.ReportHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable318});
        this.ReportHeader3.Dpi = 100F;
        this.ReportHeader3.HeightF = 25F;
        this.ReportHeader3.Name = "ReportHeader3";
        // 
        // xrTable318
        // 
        this.xrTable318.Dpi = 100F;
        this.xrTable318.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
        this.xrTable318.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        this.xrTable318.Name = "xrTable318";
        this.xrTable318.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow662});
        this.xrTable318.SizeF = new System.Drawing.SizeF(686.6516F, 25F);
        this.xrTable318.StylePriority.UseFont = false;
        this.xrTable318.StylePriority.UseTextAlignment = false;
        this.xrTable318.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // xrTableRow662
        // 
        this.xrTableRow662.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1128});
        this.xrTableRow662.Dpi = 100F;
        this.xrTableRow662.Name = "xrTableRow662";
        this.xrTableRow662.Weight = 1D;
        // 
        // xrTableCell1128
        // 
        this.xrTableCell1128.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom));
        this.xrTableCell1128.Dpi = 100F;
        this.xrTableCell1128.Name = "xrTableCell1128";
        this.xrTableCell1128.StylePriority.UseBorders = false;
        this.xrTableCell1128.Text = "Factored Stresses";
        this.xrTableCell1128.Weight = 3D;
        // 
        // GroupHeader3
        // 
        this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
        this.GroupHeader3.Dpi = 100F;
        this.GroupHeader3.HeightF = 25F;
        this.GroupHeader3.Name = "GroupHeader3";
        this.GroupHeader3.RepeatEveryPage = true;
        // 
        // xrTable4
        // 
        this.xrTable4.Dpi = 100F;
        this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        this.xrTable4.Name = "xrTable4";
        this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow35});
        this.xrTable4.SizeF = new System.Drawing.SizeF(686.9997F, 25F);
        // 
        // xrTableRow35
        // 
        this.xrTableRow35.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell115,
            this.xrTableCell116,
            this.xrTableCell119,
            this.xrTableCell112,
            this.xrTableCell123,
            this.xrTableCell125,
            this.xrTableCell127,
            this.xrTableCell129});
        this.xrTableRow35.Dpi = 100F;
        this.xrTableRow35.Name = "xrTableRow35";
        this.xrTableRow35.Weight = 1D;
        // 
        // xrTableCell115
        // 
        this.xrTableCell115.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.xrTableCell115.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTableCell115.Dpi = 100F;
        this.xrTableCell115.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
        this.xrTableCell115.Name = "xrTableCell115";
        this.xrTableCell115.StylePriority.UseBackColor = false;
        this.xrTableCell115.StylePriority.UseBorders = false;
        this.xrTableCell115.StylePriority.UseFont = false;
        this.xrTableCell115.StylePriority.UseTextAlignment = false;
        this.xrTableCell115.Text = "Combination Name";
        this.xrTableCell115.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell115.Weight = 0.471244854708917D;
        // 
        // xrTableCell116
        // 
        this.xrTableCell116.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.xrTableCell116.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTableCell116.Dpi = 100F;
        this.xrTableCell116.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
        this.xrTableCell116.Name = "xrTableCell116";
        this.xrTableCell116.StylePriority.UseBackColor = false;
        this.xrTableCell116.StylePriority.UseBorders = false;
        this.xrTableCell116.StylePriority.UseFont = false;
        this.xrTableCell116.StylePriority.UseTextAlignment = false;
        this.xrTableCell116.Text = "Combination Type";
        this.xrTableCell116.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell116.Weight = 0.3459488871525233D;
        // 
        // xrTableCell119
        // 
        this.xrTableCell119.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.xrTableCell119.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTableCell119.Dpi = 100F;
        this.xrTableCell119.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
        this.xrTableCell119.Multiline = true;
        this.xrTableCell119.Name = "xrTableCell119";
        this.xrTableCell119.StylePriority.UseBackColor = false;
        this.xrTableCell119.StylePriority.UseBorders = false;
        this.xrTableCell119.StylePriority.UseFont = false;
        this.xrTableCell119.StylePriority.UseTextAlignment = false;
        this.xrTableCell119.Text = "Stress\r\nPos-Top";
        this.xrTableCell119.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell119.Weight = 0.40021091284292301D;
        // 
        // xrTableCell112
        // 
        this.xrTableCell112.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.xrTableCell112.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTableCell112.Dpi = 100F;
        this.xrTableCell112.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
        this.xrTableCell112.Multiline = true;
        this.xrTableCell112.Name = "xrTableCell112";
        this.xrTableCell112.StylePriority.UseBackColor = false;
        this.xrTableCell112.StylePriority.UseBorders = false;
        this.xrTableCell112.StylePriority.UseFont = false;
        this.xrTableCell112.StylePriority.UseTextAlignment = false;
        this.xrTableCell112.Text = "Stress\r\nPos-Bottom";
        this.xrTableCell112.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell112.Weight = 0.40021091284292304D;
        // 
        // xrTableCell123
        // 
        this.xrTableCell123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.xrTableCell123.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTableCell123.Dpi = 100F;
        this.xrTableCell123.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
        this.xrTableCell123.Multiline = true;
        this.xrTableCell123.Name = "xrTableCell123";
        this.xrTableCell123.StylePriority.UseBackColor = false;
        this.xrTableCell123.StylePriority.UseBorders = false;
        this.xrTableCell123.StylePriority.UseFont = false;
        this.xrTableCell123.StylePriority.UseTextAlignment = false;
        this.xrTableCell123.Text = "Stress\r\nNeg-Top";
        this.xrTableCell123.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell123.Weight = 0.4002104990178552D;
        // 
        // xrTableCell125
        // 
        this.xrTableCell125.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.xrTableCell125.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTableCell125.Dpi = 100F;
        this.xrTableCell125.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
        this.xrTableCell125.Multiline = true;
        this.xrTableCell125.Name = "xrTableCell125";
        this.xrTableCell125.StylePriority.UseBackColor = false;
        this.xrTableCell125.StylePriority.UseBorders = false;
        this.xrTableCell125.StylePriority.UseFont = false;
        this.xrTableCell125.StylePriority.UseTextAlignment = false;
        this.xrTableCell125.Text = "Stress\r\nNeg-Bottom";
        this.xrTableCell125.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell125.Weight = 0.40021174049305879D;
        // 
        // xrTableCell127
        // 
        this.xrTableCell127.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.xrTableCell127.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTableCell127.Dpi = 100F;
        this.xrTableCell127.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
        this.xrTableCell127.Name = "xrTableCell127";
        this.xrTableCell127.StylePriority.UseBackColor = false;
        this.xrTableCell127.StylePriority.UseBorders = false;
        this.xrTableCell127.StylePriority.UseFont = false;
        this.xrTableCell127.StylePriority.UseTextAlignment = false;
        this.xrTableCell127.Text = "Slab";
        this.xrTableCell127.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell127.Weight = 0.30797082257388153D;
        // 
        // xrTableCell129
        // 
        this.xrTableCell129.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.xrTableCell129.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTableCell129.Dpi = 100F;
        this.xrTableCell129.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
        this.xrTableCell129.Name = "xrTableCell129";
        this.xrTableCell129.StylePriority.UseBackColor = false;
        this.xrTableCell129.StylePriority.UseBorders = false;
        this.xrTableCell129.StylePriority.UseFont = false;
        this.xrTableCell129.StylePriority.UseTextAlignment = false;
        this.xrTableCell129.Text = "Reinf Steel";
        this.xrTableCell129.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell129.Weight = 0.2739913703679181D;
        // 
        // ConstructibilityReport
        // 
        this.ConstructibilityReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail8,
            this.ReportHeader4,
            this.DetailReport5,
            this.DetailReport6,
            this.DetailReport7,
            this.DetailReport10,
            this.DetailReport11,
            this.DetailReport12,
            this.DetailReport32,
            this.DetailReport33,
            this.DetailReport34,
            this.DetailReport39,
            this.DetailReport49});
        this.ConstructibilityReport.Dpi = 100F;
        this.ConstructibilityReport.Expanded = false;
        this.ConstructibilityReport.Level = 9;
        this.ConstructibilityReport.Name = "ConstructibilityReport";
        this.ConstructibilityReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
        this.ConstructibilityReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport6_BeforePrint);
        // 
        // Detail8
        // 
        this.Detail8.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.Detail8.Dpi = 100F;
        this.Detail8.Expanded = false;
        this.Detail8.HeightF = 0F;
        this.Detail8.Name = "Detail8";
        this.Detail8.StylePriority.UseBorders = false;
        // 
        // ReportHeader4
        // 
        this.ReportHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel91});
        this.ReportHeader4.Dpi = 100F;
        this.ReportHeader4.HeightF = 22.99995F;
        this.ReportHeader4.Name = "ReportHeader4";
        // 
        // xrLabel91
        // 
        this.xrLabel91.Dpi = 100F;
        this.xrLabel91.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
        this.xrLabel91.LocationFloat = new DevExpress.Utils.PointFloat(0.34821829F, 0F);
        this.xrLabel91.Name = "xrLabel91";
        this.xrLabel91.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel91.SizeF = new System.Drawing.SizeF(686.6517F, 22.99995F);
        this.xrLabel91.StylePriority.UseFont = false;
        this.xrLabel91.StylePriority.UseTextAlignment = false;
        this.xrLabel91.Text = "Constructibility (Article 6.10.3)";
        this.xrLabel91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // DetailReport5
        // 
        this.DetailReport5.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail38});
        this.DetailReport5.Dpi = 100F;
        this.DetailReport5.Level = 0;
        this.DetailReport5.Name = "DetailReport5";
        this.DetailReport5.ReportPrintOptions.PrintOnEmptyDataSource = false;
        // 
        // Detail38
        // 
        this.Detail38.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable269,
            this.xrTable6});
        this.Detail38.Dpi = 100F;
        this.Detail38.HeightF = 60F;
        this.Detail38.Name = "Detail38";
        // 
        // xrTable269
        // 
        this.xrTable269.Dpi = 100F;
        this.xrTable269.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        this.xrTable269.Name = "xrTable269";
        this.xrTable269.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow693});
        this.xrTable269.SizeF = new System.Drawing.SizeF(687F, 10F);
        // 
        // xrTableRow693
        // 
        this.xrTableRow693.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_C_Eq_Fnc,
            this.xrCC_C_Eq_FncLocal,
            this.xrCC_C_Eq_CbStress,
            this.xrCC_C_Eq_K,
            this.xrCC_C_Eq_CbF1,
            this.xrCC_C_Eq_C,
            this.xrCC_C_F_IsComposite,
            this.xrCC_C_F_IsTopNegStress,
            this.xrTableCell1253});
        this.xrTableRow693.Dpi = 100F;
        this.xrTableRow693.Name = "xrTableRow693";
        this.xrTableRow693.Weight = 1D;
        // 
        // xrCC_C_Eq_Fnc
        // 
        this.xrCC_C_Eq_Fnc.Dpi = 100F;
        this.xrCC_C_Eq_Fnc.Name = "xrCC_C_Eq_Fnc";
        this.xrCC_C_Eq_Fnc.Weight = 0.21813365048927852D;
        // 
        // xrCC_C_Eq_FncLocal
        // 
        this.xrCC_C_Eq_FncLocal.Dpi = 100F;
        this.xrCC_C_Eq_FncLocal.Name = "xrCC_C_Eq_FncLocal";
        this.xrCC_C_Eq_FncLocal.Weight = 0.21813361720472389D;
        // 
        // xrCC_C_Eq_CbStress
        // 
        this.xrCC_C_Eq_CbStress.Dpi = 100F;
        this.xrCC_C_Eq_CbStress.Name = "xrCC_C_Eq_CbStress";
        this.xrCC_C_Eq_CbStress.Weight = 0.21813361165729828D;
        // 
        // xrCC_C_Eq_K
        // 
        this.xrCC_C_Eq_K.Dpi = 100F;
        this.xrCC_C_Eq_K.Name = "xrCC_C_Eq_K";
        this.xrCC_C_Eq_K.Weight = 0.21813370041611013D;
        // 
        // xrCC_C_Eq_CbF1
        // 
        this.xrCC_C_Eq_CbF1.Dpi = 100F;
        this.xrCC_C_Eq_CbF1.Multiline = true;
        this.xrCC_C_Eq_CbF1.Name = "xrCC_C_Eq_CbF1";
        this.xrCC_C_Eq_CbF1.Text = "\r\n";
        this.xrCC_C_Eq_CbF1.Weight = 0.21813361165729828D;
        // 
        // xrCC_C_Eq_C
        // 
        this.xrCC_C_Eq_C.Dpi = 100F;
        this.xrCC_C_Eq_C.Name = "xrCC_C_Eq_C";
        this.xrCC_C_Eq_C.Weight = 0.21813363384700124D;
        // 
        // xrCC_C_F_IsComposite
        // 
        this.xrCC_C_F_IsComposite.Dpi = 100F;
        this.xrCC_C_F_IsComposite.Name = "xrCC_C_F_IsComposite";
        this.xrCC_C_F_IsComposite.Weight = 0.21813364494185272D;
        // 
        // xrCC_C_F_IsTopNegStress
        // 
        this.xrCC_C_F_IsTopNegStress.Dpi = 100F;
        this.xrCC_C_F_IsTopNegStress.Name = "xrCC_C_F_IsTopNegStress";
        this.xrCC_C_F_IsTopNegStress.Weight = 0.2183405899819192D;
        // 
        // xrTableCell1253
        // 
        this.xrTableCell1253.Dpi = 100F;
        this.xrTableCell1253.Name = "xrTableCell1253";
        this.xrTableCell1253.Weight = 1.2547239398045176D;
        // 
        // xrTable6
        // 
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
        this.xrCC_C_CombStage.Weight = 0.52501641575379294D;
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
        this.xrTableCell1338.Weight = 0.52501641575379294D;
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
        this.xrTableCell130.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
        this.xrTableCell133.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
        this.xrTableCell134.Borders = DevExpress.XtraPrinting.BorderSide.All;
    }
  }
}
