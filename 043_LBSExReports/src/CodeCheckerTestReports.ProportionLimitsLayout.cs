/*
 * Builds the limits subreport's three side-by-side tables, with "---" cells that BeforePrint
 * handlers fill.
 */
using System.Collections.Generic;
using System.Drawing;

using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart8()
        {
            this.xrTable272.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow76 });

            this.xrTable272.SizeF = new System.Drawing.SizeF(687.0008F, 25F);

            this.xrTableRow76.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5});

            this.xrTableRow76.Dpi = 100F;
            this.xrTableRow76.Name = "xrTableRow76";

            this.xrTableRow76.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Dpi = 100F;
            this.xrTableCell5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "Section Properties";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 3D;
            // 
            // CSProportionLimitsReport
            // 
            this.CSProportionLimitsReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4});
            this.CSProportionLimitsReport.Dpi = 100F;
            this.CSProportionLimitsReport.Expanded = false;
            this.CSProportionLimitsReport.Level = 5;
            this.CSProportionLimitsReport.Name = "CSProportionLimitsReport";
            this.CSProportionLimitsReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.CSProportionLimitsReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.CSProportionLimitsReport_BeforePrint);
            // 
            // Detail4
            // 
            this.Detail4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable19,
            this.xrTable18,
            this.xrTable17,
            this.xrTable16});
            this.Detail4.Dpi = 100F;
            this.Detail4.HeightF = 500F;
            this.Detail4.Name = "Detail4";
            this.Detail4.StylePriority.UseBorders = false;
            // 
            // xrTable19
            // 
            this.xrTable19.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTable19.Dpi = 100F;
            this.xrTable19.LocationFloat = new DevExpress.Utils.PointFloat(502F, 50F);
            this.xrTable19.Name = "xrTable19";
            this.xrTable19.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow161,
            this.xrTableRow162,
            this.xrTableRow163,
            this.xrTableRow164,
            this.xrTableRow165,
            this.xrTableRow166,
            this.xrTableRow167,
            this.xrTableRow168,
            this.xrTableRow169});
            this.xrTable19.SizeF = new System.Drawing.SizeF(148.8743F, 449.9995F);
            this.xrTable19.StylePriority.UseBorders = false;
            this.xrTable19.StylePriority.UseTextAlignment = false;
            this.xrTable19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow161
            // 
            this.xrTableRow161.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_CSPL_WebDepthPerThick,
            this.xrCC_CSPL_WebDepthPerThickPF});
            this.xrTableRow161.Dpi = 100F;
            this.xrTableRow161.Name = "xrTableRow161";
            this.xrTableRow161.Weight = 1D;
            // 
            // xrCC_CSPL_WebDepthPerThick
            // 
            this.xrCC_CSPL_WebDepthPerThick.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_CSPL_WebDepthPerThick.Dpi = 100F;
            this.xrCC_CSPL_WebDepthPerThick.Multiline = true;
            this.xrCC_CSPL_WebDepthPerThick.Name = "xrCC_CSPL_WebDepthPerThick";
            this.xrCC_CSPL_WebDepthPerThick.StylePriority.UseBackColor = false;
            this.xrCC_CSPL_WebDepthPerThick.Text = "---";
            this.xrCC_CSPL_WebDepthPerThick.Weight = 1.4911908961070983D;
            this.xrCC_CSPL_WebDepthPerThick.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_NullableParameter);
            // 
            // xrCC_CSPL_WebDepthPerThickPF
            // 
            this.xrCC_CSPL_WebDepthPerThickPF.Dpi = 100F;
            this.xrCC_CSPL_WebDepthPerThickPF.Name = "xrCC_CSPL_WebDepthPerThickPF";
            this.xrCC_CSPL_WebDepthPerThickPF.Text = "---";
            this.xrCC_CSPL_WebDepthPerThickPF.Weight = 1.5088091038929017D;
            this.xrCC_CSPL_WebDepthPerThickPF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_Result);
            // 
            // xrTableRow162
            // 
            this.xrTableRow162.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_CSPL_WebDepthPerThick1,
            this.xrCC_CSPL_WebDepthPerThick1PF});
            this.xrTableRow162.Dpi = 100F;
            this.xrTableRow162.Name = "xrTableRow162";
            this.xrTableRow162.Weight = 1D;
            // 
            // xrCC_CSPL_WebDepthPerThick1
            // 
            this.xrCC_CSPL_WebDepthPerThick1.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_CSPL_WebDepthPerThick1.Dpi = 100F;
            this.xrCC_CSPL_WebDepthPerThick1.Name = "xrCC_CSPL_WebDepthPerThick1";
            this.xrCC_CSPL_WebDepthPerThick1.StylePriority.UseBackColor = false;
            this.xrCC_CSPL_WebDepthPerThick1.Text = "---";
            this.xrCC_CSPL_WebDepthPerThick1.Weight = 1.4911908961070983D;
            this.xrCC_CSPL_WebDepthPerThick1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_NullableParameter);
            // 
            // xrCC_CSPL_WebDepthPerThick1PF
            // 
            this.xrCC_CSPL_WebDepthPerThick1PF.Dpi = 100F;
            this.xrCC_CSPL_WebDepthPerThick1PF.Name = "xrCC_CSPL_WebDepthPerThick1PF";
            this.xrCC_CSPL_WebDepthPerThick1PF.Text = "---";
            this.xrCC_CSPL_WebDepthPerThick1PF.Weight = 1.5088091038929017D;
            this.xrCC_CSPL_WebDepthPerThick1PF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_Result);
            // 
            // xrTableRow163
            // 
            this.xrTableRow163.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_CSPL_FlangeProp1C,
            this.xrCC_CSPL_FlangeProp1CPF});
            this.xrTableRow163.Dpi = 100F;
            this.xrTableRow163.Name = "xrTableRow163";
            this.xrTableRow163.Weight = 1D;
            // 
            // xrCC_CSPL_FlangeProp1C
            // 
            this.xrCC_CSPL_FlangeProp1C.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_CSPL_FlangeProp1C.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp1C.Multiline = true;
            this.xrCC_CSPL_FlangeProp1C.Name = "xrCC_CSPL_FlangeProp1C";
            this.xrCC_CSPL_FlangeProp1C.StylePriority.UseBackColor = false;
            this.xrCC_CSPL_FlangeProp1C.Text = "---";
            this.xrCC_CSPL_FlangeProp1C.Weight = 1.4911908961070983D;
            this.xrCC_CSPL_FlangeProp1C.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_NullableParameter);
            // 
            // xrCC_CSPL_FlangeProp1CPF
            // 
            this.xrCC_CSPL_FlangeProp1CPF.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp1CPF.Name = "xrCC_CSPL_FlangeProp1CPF";
            this.xrCC_CSPL_FlangeProp1CPF.Text = "---";
            this.xrCC_CSPL_FlangeProp1CPF.Weight = 1.5088091038929017D;
            this.xrCC_CSPL_FlangeProp1CPF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_Result);
            // 
            // xrTableRow164
            // 
            this.xrTableRow164.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_CSPL_FlangeProp2C,
            this.xrCC_CSPL_FlangeProp2CPF});
            this.xrTableRow164.Dpi = 100F;
            this.xrTableRow164.Name = "xrTableRow164";
            this.xrTableRow164.Weight = 1D;
            // 
            // xrCC_CSPL_FlangeProp2C
            // 
            this.xrCC_CSPL_FlangeProp2C.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_CSPL_FlangeProp2C.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp2C.Name = "xrCC_CSPL_FlangeProp2C";
            this.xrCC_CSPL_FlangeProp2C.StylePriority.UseBackColor = false;
            this.xrCC_CSPL_FlangeProp2C.Text = "---";
            this.xrCC_CSPL_FlangeProp2C.Weight = 1.4911908961070983D;
            this.xrCC_CSPL_FlangeProp2C.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_NullableParameter);
            // 
            // xrCC_CSPL_FlangeProp2CPF
            // 
            this.xrCC_CSPL_FlangeProp2CPF.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp2CPF.Name = "xrCC_CSPL_FlangeProp2CPF";
            this.xrCC_CSPL_FlangeProp2CPF.Text = "---";
            this.xrCC_CSPL_FlangeProp2CPF.Weight = 1.5088091038929017D;
            this.xrCC_CSPL_FlangeProp2CPF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_Result);
            // 
            // xrTableRow165
            // 
            this.xrTableRow165.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_CSPL_FlangeProp3C,
            this.xrCC_CSPL_FlangeProp3CPF});
            this.xrTableRow165.Dpi = 100F;
            this.xrTableRow165.Name = "xrTableRow165";
            this.xrTableRow165.Weight = 1D;
            // 
            // xrCC_CSPL_FlangeProp3C
            // 
            this.xrCC_CSPL_FlangeProp3C.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_CSPL_FlangeProp3C.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp3C.Name = "xrCC_CSPL_FlangeProp3C";
            this.xrCC_CSPL_FlangeProp3C.StylePriority.UseBackColor = false;
            this.xrCC_CSPL_FlangeProp3C.Text = "---";
            this.xrCC_CSPL_FlangeProp3C.Weight = 1.4911908961070983D;
            this.xrCC_CSPL_FlangeProp3C.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_NullableParameter);
            // 
            // xrCC_CSPL_FlangeProp3CPF
            // 
            this.xrCC_CSPL_FlangeProp3CPF.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp3CPF.Name = "xrCC_CSPL_FlangeProp3CPF";
            this.xrCC_CSPL_FlangeProp3CPF.Text = "---";
            this.xrCC_CSPL_FlangeProp3CPF.Weight = 1.5088091038929017D;
            this.xrCC_CSPL_FlangeProp3CPF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_Result);
            // 
            // xrTableRow166
            // 
            this.xrTableRow166.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_CSPL_FlangeProp4C,
            this.xrCC_CSPL_FlangeProp4CPF});
            this.xrTableRow166.Dpi = 100F;
            this.xrTableRow166.Name = "xrTableRow166";
            this.xrTableRow166.Weight = 1D;
            // 
            // xrCC_CSPL_FlangeProp4C
            // 
            this.xrCC_CSPL_FlangeProp4C.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_CSPL_FlangeProp4C.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp4C.Name = "xrCC_CSPL_FlangeProp4C";
            this.xrCC_CSPL_FlangeProp4C.StylePriority.UseBackColor = false;
            this.xrCC_CSPL_FlangeProp4C.Text = "---";
            this.xrCC_CSPL_FlangeProp4C.Weight = 1.4911908961070983D;
            this.xrCC_CSPL_FlangeProp4C.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_NullableParameter);
            // 
            // xrCC_CSPL_FlangeProp4CPF
            // 
            this.xrCC_CSPL_FlangeProp4CPF.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp4CPF.Name = "xrCC_CSPL_FlangeProp4CPF";
            this.xrCC_CSPL_FlangeProp4CPF.Text = "---";
            this.xrCC_CSPL_FlangeProp4CPF.Weight = 1.5088091038929017D;
            this.xrCC_CSPL_FlangeProp4CPF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_Result);
            // 
            // xrTableRow167
            // 
            this.xrTableRow167.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_CSPL_FlangeProp1T,
            this.xrCC_CSPL_FlangeProp1TPF});
            this.xrTableRow167.Dpi = 100F;
            this.xrTableRow167.Name = "xrTableRow167";
            this.xrTableRow167.Weight = 1D;
            // 
            // xrCC_CSPL_FlangeProp1T
            // 
            this.xrCC_CSPL_FlangeProp1T.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_CSPL_FlangeProp1T.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp1T.Name = "xrCC_CSPL_FlangeProp1T";
            this.xrCC_CSPL_FlangeProp1T.StylePriority.UseBackColor = false;
            this.xrCC_CSPL_FlangeProp1T.Text = "---";
            this.xrCC_CSPL_FlangeProp1T.Weight = 1.4911908961070983D;
            this.xrCC_CSPL_FlangeProp1T.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_NullableParameter);
            // 
            // xrCC_CSPL_FlangeProp1TPF
            // 
            this.xrCC_CSPL_FlangeProp1TPF.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp1TPF.Name = "xrCC_CSPL_FlangeProp1TPF";
            this.xrCC_CSPL_FlangeProp1TPF.Text = "---";
            this.xrCC_CSPL_FlangeProp1TPF.Weight = 1.5088091038929017D;
            this.xrCC_CSPL_FlangeProp1TPF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_Result);
            // 
            // xrTableRow168
            // 
            this.xrTableRow168.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_CSPL_FlangeProp2T,
            this.xrCC_CSPL_FlangeProp2TPF});
            this.xrTableRow168.Dpi = 100F;
            this.xrTableRow168.Name = "xrTableRow168";
            this.xrTableRow168.Weight = 1D;
            // 
            // xrCC_CSPL_FlangeProp2T
            // 
            this.xrCC_CSPL_FlangeProp2T.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_CSPL_FlangeProp2T.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp2T.Name = "xrCC_CSPL_FlangeProp2T";
            this.xrCC_CSPL_FlangeProp2T.StylePriority.UseBackColor = false;
            this.xrCC_CSPL_FlangeProp2T.Text = "---";
            this.xrCC_CSPL_FlangeProp2T.Weight = 1.4911908961070983D;
            this.xrCC_CSPL_FlangeProp2T.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_NullableParameter);
            // 
            // xrCC_CSPL_FlangeProp2TPF
            // 
            this.xrCC_CSPL_FlangeProp2TPF.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp2TPF.Name = "xrCC_CSPL_FlangeProp2TPF";
            this.xrCC_CSPL_FlangeProp2TPF.Text = "---";
            this.xrCC_CSPL_FlangeProp2TPF.Weight = 1.5088091038929017D;
            this.xrCC_CSPL_FlangeProp2TPF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_Result);
            // 
            // xrTableRow169
            // 
            this.xrTableRow169.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_CSPL_FlangeProp3T,
            this.xrCC_CSPL_FlangeProp3TPF});
            this.xrTableRow169.Dpi = 100F;
            this.xrTableRow169.Name = "xrTableRow169";
            this.xrTableRow169.Weight = 1D;
            // 
            // xrCC_CSPL_FlangeProp3T
            // 
            this.xrCC_CSPL_FlangeProp3T.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_CSPL_FlangeProp3T.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp3T.Name = "xrCC_CSPL_FlangeProp3T";
            this.xrCC_CSPL_FlangeProp3T.StylePriority.UseBackColor = false;
            this.xrCC_CSPL_FlangeProp3T.Text = "---";
            this.xrCC_CSPL_FlangeProp3T.Weight = 1.4911908961070983D;
            this.xrCC_CSPL_FlangeProp3T.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_NullableParameter);
            // 
            // xrCC_CSPL_FlangeProp3TPF
            // 
            this.xrCC_CSPL_FlangeProp3TPF.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp3TPF.Name = "xrCC_CSPL_FlangeProp3TPF";
            this.xrCC_CSPL_FlangeProp3TPF.Text = "---";
            this.xrCC_CSPL_FlangeProp3TPF.Weight = 1.5088091038929017D;
            this.xrCC_CSPL_FlangeProp3TPF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_CSPL_BeforePrint_Result);
            // 
            // xrTable18
            // 
            this.xrTable18.Dpi = 100F;
            this.xrTable18.LocationFloat = new DevExpress.Utils.PointFloat(38F, 50F);
            this.xrTable18.Name = "xrTable18";
            this.xrTable18.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow135,
            this.xrTableRow136,
            this.xrTableRow137,
            this.xrTableRow138,
            this.xrTableRow140,
            this.xrTableRow141,
            this.xrTableRow142,
            this.xrTableRow143,
            this.xrTableRow144});
            this.xrTable18.SizeF = new System.Drawing.SizeF(313F, 449.9995F);
            this.xrTable18.StylePriority.UseTextAlignment = false;
            this.xrTable18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow135
            // 
            this.xrTableRow135.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell535,
            this.xrTableCell536,
            this.xrCC_CSPL_WebDepthPerThickImage});
            this.xrTableRow135.Dpi = 100F;
            this.xrTableRow135.Name = "xrTableRow135";
            this.xrTableRow135.Weight = 1D;
            // 
            // xrTableCell535
            // 
            this.xrTableCell535.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell535.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell535.Dpi = 100F;
            this.xrTableCell535.Multiline = true;
            this.xrTableCell535.Name = "xrTableCell535";
            this.xrTableCell535.StylePriority.UseBackColor = false;
            this.xrTableCell535.StylePriority.UseBorders = false;
            this.xrTableCell535.StylePriority.UseTextAlignment = false;
            this.xrTableCell535.Text = "6.10.2.1";
            this.xrTableCell535.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell535.Weight = 1.293929730028524D;
            // 
            // xrTableCell536
            // 
            this.xrTableCell536.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell536.Dpi = 100F;
            this.xrTableCell536.Name = "xrTableCell536";
            this.xrTableCell536.StylePriority.UseBorders = false;
            this.xrTableCell536.Text = "6.10.2.1.1-1";
            this.xrTableCell536.Weight = 0.7188498314713611D;
            // 
            // xrCC_CSPL_WebDepthPerThickImage
            // 
            this.xrCC_CSPL_WebDepthPerThickImage.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_CSPL_WebDepthPerThickImage.Dpi = 100F;
            this.xrCC_CSPL_WebDepthPerThickImage.Name = "xrCC_CSPL_WebDepthPerThickImage";
            this.xrCC_CSPL_WebDepthPerThickImage.StylePriority.UseBorders = false;
            this.xrCC_CSPL_WebDepthPerThickImage.Weight = 0.987220438500115D;
            // 
            // xrTableRow136
            // 
            this.xrTableRow136.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell537,
            this.xrTableCell538,
            this.xrCC_CSPL_WebDepthPerThick1Image});
            this.xrTableRow136.Dpi = 100F;
            this.xrTableRow136.Name = "xrTableRow136";
            this.xrTableRow136.Weight = 1D;
            // 
            // xrTableCell537
            // 
            this.xrTableCell537.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell537.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell537.Dpi = 100F;
            this.xrTableCell537.Name = "xrTableCell537";
            this.xrTableCell537.StylePriority.UseBackColor = false;
            this.xrTableCell537.StylePriority.UseBorders = false;
            this.xrTableCell537.StylePriority.UseTextAlignment = false;
            this.xrTableCell537.Text = "Web Proportions";
            this.xrTableCell537.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell537.Weight = 1.293929730028524D;
            // 
            // xrTableCell538
            // 
            this.xrTableCell538.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell538.Dpi = 100F;
            this.xrTableCell538.Name = "xrTableCell538";
            this.xrTableCell538.StylePriority.UseBorders = false;
            this.xrTableCell538.Text = "6.10.2.1.2-1";
            this.xrTableCell538.Weight = 0.7188498314713611D;
            // 
            // xrCC_CSPL_WebDepthPerThick1Image
            // 
            this.xrCC_CSPL_WebDepthPerThick1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_CSPL_WebDepthPerThick1Image.Dpi = 100F;
            this.xrCC_CSPL_WebDepthPerThick1Image.Name = "xrCC_CSPL_WebDepthPerThick1Image";
            this.xrCC_CSPL_WebDepthPerThick1Image.StylePriority.UseBorders = false;
            this.xrCC_CSPL_WebDepthPerThick1Image.Weight = 0.987220438500115D;
            // 
            // xrTableRow137
            // 
            this.xrTableRow137.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell539,
            this.xrTableCell540,
            this.xrCC_CSPL_FlangeProp1CImage});
            this.xrTableRow137.Dpi = 100F;
            this.xrTableRow137.Name = "xrTableRow137";
            this.xrTableRow137.Weight = 1D;
            // 
            // xrTableCell539
            // 
            this.xrTableCell539.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell539.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell539.Dpi = 100F;
            this.xrTableCell539.Multiline = true;
            this.xrTableCell539.Name = "xrTableCell539";
            this.xrTableCell539.StylePriority.UseBackColor = false;
            this.xrTableCell539.StylePriority.UseBorders = false;
            this.xrTableCell539.Weight = 1.293929730028524D;
            // 
            // xrTableCell540
            // 
            this.xrTableCell540.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell540.Dpi = 100F;
            this.xrTableCell540.Name = "xrTableCell540";
            this.xrTableCell540.StylePriority.UseBorders = false;
            this.xrTableCell540.Text = "6.10.2.2-1";
            this.xrTableCell540.Weight = 0.7188498314713611D;
            // 
            // xrCC_CSPL_FlangeProp1CImage
            // 
            this.xrCC_CSPL_FlangeProp1CImage.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_CSPL_FlangeProp1CImage.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp1CImage.Name = "xrCC_CSPL_FlangeProp1CImage";
            this.xrCC_CSPL_FlangeProp1CImage.StylePriority.UseBorders = false;
            this.xrCC_CSPL_FlangeProp1CImage.Weight = 0.987220438500115D;
            // 
            // xrTableRow138
            // 
            this.xrTableRow138.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell541,
            this.xrTableCell542,
            this.xrCC_CSPL_FlangeProp2CImage});
            this.xrTableRow138.Dpi = 100F;
            this.xrTableRow138.Name = "xrTableRow138";
            this.xrTableRow138.Weight = 1D;
            // 
            // xrTableCell541
            // 
            this.xrTableCell541.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell541.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell541.Dpi = 100F;
            this.xrTableCell541.Multiline = true;
            this.xrTableCell541.Name = "xrTableCell541";
            this.xrTableCell541.StylePriority.UseBackColor = false;
            this.xrTableCell541.StylePriority.UseBorders = false;
            this.xrTableCell541.StylePriority.UseTextAlignment = false;
            this.xrTableCell541.Text = "6.10.2.2\r\nFlange Proportions";
            this.xrTableCell541.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell541.Weight = 1.293929730028524D;
            // 
            // xrTableCell542
            // 
            this.xrTableCell542.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell542.Dpi = 100F;
            this.xrTableCell542.Name = "xrTableCell542";
            this.xrTableCell542.StylePriority.UseBorders = false;
            this.xrTableCell542.Text = "6.10.2.2-2";
            this.xrTableCell542.Weight = 0.7188498314713611D;
            // 
            // xrCC_CSPL_FlangeProp2CImage
            // 
            this.xrCC_CSPL_FlangeProp2CImage.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_CSPL_FlangeProp2CImage.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp2CImage.Name = "xrCC_CSPL_FlangeProp2CImage";
            this.xrCC_CSPL_FlangeProp2CImage.StylePriority.UseBorders = false;
            this.xrCC_CSPL_FlangeProp2CImage.Weight = 0.987220438500115D;
            // 
            // xrTableRow140
            // 
            this.xrTableRow140.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell543,
            this.xrTableCell544,
            this.xrCC_CSPL_FlangeProp3CImage});
            this.xrTableRow140.Dpi = 100F;
            this.xrTableRow140.Name = "xrTableRow140";
            this.xrTableRow140.Weight = 1D;
            // 
            // xrTableCell543
            // 
            this.xrTableCell543.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell543.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell543.Dpi = 100F;
            this.xrTableCell543.Name = "xrTableCell543";
            this.xrTableCell543.StylePriority.UseBackColor = false;
            this.xrTableCell543.StylePriority.UseBorders = false;
            this.xrTableCell543.StylePriority.UseTextAlignment = false;
            this.xrTableCell543.Text = "Compression flange";
            this.xrTableCell543.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell543.Weight = 1.293929730028524D;
            // 
            // xrTableCell544
            // 
            this.xrTableCell544.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell544.Dpi = 100F;
            this.xrTableCell544.Name = "xrTableCell544";
            this.xrTableCell544.StylePriority.UseBorders = false;
            this.xrTableCell544.Text = "6.10.2.2-3";
            this.xrTableCell544.Weight = 0.7188498314713611D;
            // 
            // xrCC_CSPL_FlangeProp3CImage
            // 
            this.xrCC_CSPL_FlangeProp3CImage.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_CSPL_FlangeProp3CImage.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp3CImage.Name = "xrCC_CSPL_FlangeProp3CImage";
            this.xrCC_CSPL_FlangeProp3CImage.StylePriority.UseBorders = false;
            this.xrCC_CSPL_FlangeProp3CImage.Weight = 0.987220438500115D;
            // 
            // xrTableRow141
            // 
            this.xrTableRow141.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell545,
            this.xrTableCell546,
            this.xrCC_CSPL_FlangeProp4CImage});
            this.xrTableRow141.Dpi = 100F;
            this.xrTableRow141.Name = "xrTableRow141";
            this.xrTableRow141.Weight = 1D;
            // 
            // xrTableCell545
            // 
            this.xrTableCell545.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell545.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell545.Dpi = 100F;
            this.xrTableCell545.Name = "xrTableCell545";
            this.xrTableCell545.StylePriority.UseBackColor = false;
            this.xrTableCell545.StylePriority.UseBorders = false;
            this.xrTableCell545.Weight = 1.293929730028524D;
            // 
            // xrTableCell546
            // 
            this.xrTableCell546.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell546.Dpi = 100F;
            this.xrTableCell546.Name = "xrTableCell546";
            this.xrTableCell546.StylePriority.UseBorders = false;
            this.xrTableCell546.Text = "6.10.2.2-4";
            this.xrTableCell546.Weight = 0.7188498314713611D;
            // 
            // xrCC_CSPL_FlangeProp4CImage
            // 
            this.xrCC_CSPL_FlangeProp4CImage.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_CSPL_FlangeProp4CImage.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp4CImage.Name = "xrCC_CSPL_FlangeProp4CImage";
            this.xrCC_CSPL_FlangeProp4CImage.StylePriority.UseBorders = false;
            this.xrCC_CSPL_FlangeProp4CImage.Weight = 0.987220438500115D;
            // 
            // xrTableRow142
            // 
            this.xrTableRow142.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell547,
            this.xrTableCell548,
            this.xrCC_CSPL_FlangeProp1TImage});
            this.xrTableRow142.Dpi = 100F;
            this.xrTableRow142.Name = "xrTableRow142";
            this.xrTableRow142.Weight = 1D;
            // 
            // xrTableCell547
            // 
            this.xrTableCell547.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell547.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell547.Dpi = 100F;
            this.xrTableCell547.Name = "xrTableCell547";
            this.xrTableCell547.StylePriority.UseBackColor = false;
            this.xrTableCell547.StylePriority.UseBorders = false;
            this.xrTableCell547.Weight = 1.293929730028524D;
            // 
            // xrTableCell548
            // 
            this.xrTableCell548.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell548.Dpi = 100F;
            this.xrTableCell548.Name = "xrTableCell548";
            this.xrTableCell548.StylePriority.UseBorders = false;
            this.xrTableCell548.Text = "6.10.2.2-1";
            this.xrTableCell548.Weight = 0.7188498314713611D;
            // 
            // xrCC_CSPL_FlangeProp1TImage
            // 
            this.xrCC_CSPL_FlangeProp1TImage.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_CSPL_FlangeProp1TImage.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp1TImage.Name = "xrCC_CSPL_FlangeProp1TImage";
            this.xrCC_CSPL_FlangeProp1TImage.StylePriority.UseBorders = false;
            this.xrCC_CSPL_FlangeProp1TImage.Weight = 0.987220438500115D;
            // 
            // xrTableRow143
            // 
            this.xrTableRow143.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell549,
            this.xrTableCell550,
            this.xrCC_CSPL_FlangeProp2TImage});
            this.xrTableRow143.Dpi = 100F;
            this.xrTableRow143.Name = "xrTableRow143";
            this.xrTableRow143.Weight = 1D;
            // 
            // xrTableCell549
            // 
            this.xrTableCell549.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell549.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell549.Dpi = 100F;
            this.xrTableCell549.Multiline = true;
            this.xrTableCell549.Name = "xrTableCell549";
            this.xrTableCell549.StylePriority.UseBackColor = false;
            this.xrTableCell549.StylePriority.UseBorders = false;
            this.xrTableCell549.Text = "6.10.2.2\r\nFlange Proportions\r\nTension flange";
            this.xrTableCell549.Weight = 1.293929730028524D;
            // 
            // xrTableCell550
            // 
            this.xrTableCell550.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell550.Dpi = 100F;
            this.xrTableCell550.Name = "xrTableCell550";
            this.xrTableCell550.StylePriority.UseBorders = false;
            this.xrTableCell550.Text = "6.10.2.2-2";
            this.xrTableCell550.Weight = 0.7188498314713611D;
            // 
            // xrCC_CSPL_FlangeProp2TImage
            // 
            this.xrCC_CSPL_FlangeProp2TImage.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_CSPL_FlangeProp2TImage.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp2TImage.Name = "xrCC_CSPL_FlangeProp2TImage";
            this.xrCC_CSPL_FlangeProp2TImage.StylePriority.UseBorders = false;
            this.xrCC_CSPL_FlangeProp2TImage.Weight = 0.987220438500115D;
            // 
            // xrTableRow144
            // 
            this.xrTableRow144.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell551,
            this.xrTableCell552,
            this.xrCC_CSPL_FlangeProp3TImage});
            this.xrTableRow144.Dpi = 100F;
            this.xrTableRow144.Name = "xrTableRow144";
            this.xrTableRow144.Weight = 1D;
            // 
            // xrTableCell551
            // 
            this.xrTableCell551.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell551.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell551.Dpi = 100F;
            this.xrTableCell551.Name = "xrTableCell551";
            this.xrTableCell551.StylePriority.UseBackColor = false;
            this.xrTableCell551.StylePriority.UseBorders = false;
            this.xrTableCell551.Weight = 1.293929730028524D;
            // 
            // xrTableCell552
            // 
            this.xrTableCell552.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell552.Dpi = 100F;
            this.xrTableCell552.Name = "xrTableCell552";
            this.xrTableCell552.StylePriority.UseBorders = false;
            this.xrTableCell552.Text = "6.10.2.2-3";
            this.xrTableCell552.Weight = 0.7188498314713611D;
            // 
            // xrCC_CSPL_FlangeProp3TImage
            // 
            this.xrCC_CSPL_FlangeProp3TImage.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_CSPL_FlangeProp3TImage.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp3TImage.Name = "xrCC_CSPL_FlangeProp3TImage";
            this.xrCC_CSPL_FlangeProp3TImage.StylePriority.UseBorders = false;
            this.xrCC_CSPL_FlangeProp3TImage.Weight = 0.987220438500115D;
            // 
            // xrTable17
            // 
            this.xrTable17.Dpi = 100F;
            this.xrTable17.LocationFloat = new DevExpress.Utils.PointFloat(351F, 50F);
            this.xrTable17.Name = "xrTable17";
            this.xrTable17.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow133,
            this.xrTableRow134,
            this.xrTableRow145,
            this.xrTableRow146,
            this.xrTableRow147,
            this.xrTableRow148,
            this.xrTableRow149,
            this.xrTableRow150,
            this.xrTableRow151,
            this.xrTableRow152,
            this.xrTableRow153,
            this.xrTableRow154,
            this.xrTableRow155,
            this.xrTableRow156,
            this.xrTableRow157,
            this.xrTableRow158,
            this.xrTableRow159,
            this.xrTableRow160});
            this.xrTable17.SizeF = new System.Drawing.SizeF(150.2743F, 450F);
            // 
            // xrTableRow133
            // 
            this.xrTableRow133.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell531,
            this.xrCC_CSPL_WebDepthPerThickP1});
            this.xrTableRow133.Dpi = 100F;
            this.xrTableRow133.Name = "xrTableRow133";
            this.xrTableRow133.Weight = 1D;
            // 
            // xrTableCell531
            // 
            this.xrTableCell531.Dpi = 100F;
            this.xrTableCell531.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell531.Name = "xrTableCell531";
            this.xrTableCell531.StylePriority.UseFont = false;
            this.xrTableCell531.StylePriority.UseTextAlignment = false;
            this.xrTableCell531.Text = "D";
            this.xrTableCell531.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell531.Weight = 1.5172254307684818D;
            // 
            // xrCC_CSPL_WebDepthPerThickP1
            // 
            this.xrCC_CSPL_WebDepthPerThickP1.Dpi = 100F;
            this.xrCC_CSPL_WebDepthPerThickP1.Name = "xrCC_CSPL_WebDepthPerThickP1";
            this.xrCC_CSPL_WebDepthPerThickP1.StylePriority.UseTextAlignment = false;
            this.xrCC_CSPL_WebDepthPerThickP1.Text = "---";
            this.xrCC_CSPL_WebDepthPerThickP1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_CSPL_WebDepthPerThickP1.Weight = 1.4827745692315182D;
            // 
            // xrTableRow134
            // 
            this.xrTableRow134.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell533,
            this.xrCC_CSPL_WebDepthPerThickP2});
            this.xrTableRow134.Dpi = 100F;
            this.xrTableRow134.Name = "xrTableRow134";
            this.xrTableRow134.Weight = 1D;
            // 
            // xrTableCell533
            // 
            this.xrTableCell533.Dpi = 100F;
            this.xrTableCell533.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell533.Name = "xrTableCell533";
            this.xrTableCell533.StylePriority.UseFont = false;
            this.xrTableCell533.StylePriority.UseTextAlignment = false;
            this.xrTableCell533.Text = "tw";
            this.xrTableCell533.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell533.Weight = 1.5172254307684818D;
            // 
            // xrCC_CSPL_WebDepthPerThickP2
            // 
            this.xrCC_CSPL_WebDepthPerThickP2.Dpi = 100F;
            this.xrCC_CSPL_WebDepthPerThickP2.Name = "xrCC_CSPL_WebDepthPerThickP2";
            this.xrCC_CSPL_WebDepthPerThickP2.StylePriority.UseTextAlignment = false;
            this.xrCC_CSPL_WebDepthPerThickP2.Text = "---";
            this.xrCC_CSPL_WebDepthPerThickP2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_CSPL_WebDepthPerThickP2.Weight = 1.4827745692315182D;
            // 
            // xrTableRow145
            // 
            this.xrTableRow145.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell553,
            this.xrCC_CSPL_WebDepthPerThick1P1});
            this.xrTableRow145.Dpi = 100F;
            this.xrTableRow145.Name = "xrTableRow145";
            this.xrTableRow145.Weight = 1D;
            // 
            // xrTableCell553
            // 
            this.xrTableCell553.Dpi = 100F;
            this.xrTableCell553.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell553.Name = "xrTableCell553";
            this.xrTableCell553.StylePriority.UseFont = false;
            this.xrTableCell553.StylePriority.UseTextAlignment = false;
            this.xrTableCell553.Text = "D";
            this.xrTableCell553.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell553.Weight = 1.5172254307684818D;
            // 
            // xrCC_CSPL_WebDepthPerThick1P1
            // 
            this.xrCC_CSPL_WebDepthPerThick1P1.Dpi = 100F;
            this.xrCC_CSPL_WebDepthPerThick1P1.Name = "xrCC_CSPL_WebDepthPerThick1P1";
            this.xrCC_CSPL_WebDepthPerThick1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_CSPL_WebDepthPerThick1P1.Text = "---";
            this.xrCC_CSPL_WebDepthPerThick1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_CSPL_WebDepthPerThick1P1.Weight = 1.4827745692315182D;
            // 
            // xrTableRow146
            // 
            this.xrTableRow146.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell555,
            this.xrCC_CSPL_WebDepthPerThick1P2});
            this.xrTableRow146.Dpi = 100F;
            this.xrTableRow146.Name = "xrTableRow146";
            this.xrTableRow146.Weight = 1D;
            // 
            // xrTableCell555
            // 
            this.xrTableCell555.Dpi = 100F;
            this.xrTableCell555.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell555.Name = "xrTableCell555";
            this.xrTableCell555.StylePriority.UseFont = false;
            this.xrTableCell555.StylePriority.UseTextAlignment = false;
            this.xrTableCell555.Text = "tw";
            this.xrTableCell555.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell555.Weight = 1.5172254307684818D;
            // 
            // xrCC_CSPL_WebDepthPerThick1P2
            // 
            this.xrCC_CSPL_WebDepthPerThick1P2.Dpi = 100F;
            this.xrCC_CSPL_WebDepthPerThick1P2.Name = "xrCC_CSPL_WebDepthPerThick1P2";
            this.xrCC_CSPL_WebDepthPerThick1P2.StylePriority.UseTextAlignment = false;
            this.xrCC_CSPL_WebDepthPerThick1P2.Text = "---";
            this.xrCC_CSPL_WebDepthPerThick1P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_CSPL_WebDepthPerThick1P2.Weight = 1.4827745692315182D;
            // 
            // xrTableRow147
            // 
            this.xrTableRow147.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell557,
            this.xrCC_CSPL_FlangeProp1CP1});
            this.xrTableRow147.Dpi = 100F;
            this.xrTableRow147.Name = "xrTableRow147";
            this.xrTableRow147.Weight = 1D;
            // 
            // xrTableCell557
            // 
            this.xrTableCell557.Dpi = 100F;
            this.xrTableCell557.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell557.Name = "xrTableCell557";
            this.xrTableCell557.StylePriority.UseFont = false;
            this.xrTableCell557.StylePriority.UseTextAlignment = false;
            this.xrTableCell557.Text = "bf";
            this.xrTableCell557.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell557.Weight = 1.5172254307684818D;
            // 
            // xrCC_CSPL_FlangeProp1CP1
            // 
            this.xrCC_CSPL_FlangeProp1CP1.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp1CP1.Name = "xrCC_CSPL_FlangeProp1CP1";
            this.xrCC_CSPL_FlangeProp1CP1.StylePriority.UseTextAlignment = false;
            this.xrCC_CSPL_FlangeProp1CP1.Text = "---";
            this.xrCC_CSPL_FlangeProp1CP1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_CSPL_FlangeProp1CP1.Weight = 1.4827745692315182D;
            // 
            // xrTableRow148
            // 
            this.xrTableRow148.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell559,
            this.xrCC_CSPL_FlangeProp1CP2});
            this.xrTableRow148.Dpi = 100F;
            this.xrTableRow148.Name = "xrTableRow148";
            this.xrTableRow148.Weight = 1D;
            // 
            // xrTableCell559
            // 
            this.xrTableCell559.Dpi = 100F;
            this.xrTableCell559.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell559.Name = "xrTableCell559";
            this.xrTableCell559.StylePriority.UseFont = false;
            this.xrTableCell559.StylePriority.UseTextAlignment = false;
            this.xrTableCell559.Text = "tf";
            this.xrTableCell559.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell559.Weight = 1.5172254307684818D;
            // 
            // xrCC_CSPL_FlangeProp1CP2
            // 
            this.xrCC_CSPL_FlangeProp1CP2.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp1CP2.Name = "xrCC_CSPL_FlangeProp1CP2";
            this.xrCC_CSPL_FlangeProp1CP2.StylePriority.UseTextAlignment = false;
            this.xrCC_CSPL_FlangeProp1CP2.Text = "---";
            this.xrCC_CSPL_FlangeProp1CP2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_CSPL_FlangeProp1CP2.Weight = 1.4827745692315182D;
            // 
            // xrTableRow149
            // 
            this.xrTableRow149.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell561,
            this.xrCC_CSPL_FlangeProp2CP1});
            this.xrTableRow149.Dpi = 100F;
            this.xrTableRow149.Name = "xrTableRow149";
            this.xrTableRow149.Weight = 1D;
            // 
            // xrTableCell561
            // 
            this.xrTableCell561.Dpi = 100F;
            this.xrTableCell561.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell561.Name = "xrTableCell561";
            this.xrTableCell561.StylePriority.UseFont = false;
            this.xrTableCell561.StylePriority.UseTextAlignment = false;
            this.xrTableCell561.Text = "bf";
            this.xrTableCell561.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell561.Weight = 1.5172254307684818D;
            // 
            // xrCC_CSPL_FlangeProp2CP1
            // 
            this.xrCC_CSPL_FlangeProp2CP1.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp2CP1.Name = "xrCC_CSPL_FlangeProp2CP1";
            this.xrCC_CSPL_FlangeProp2CP1.StylePriority.UseTextAlignment = false;
            this.xrCC_CSPL_FlangeProp2CP1.Text = "---";
            this.xrCC_CSPL_FlangeProp2CP1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_CSPL_FlangeProp2CP1.Weight = 1.4827745692315182D;
            // 
            // xrTableRow150
            // 
            this.xrTableRow150.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell563,
            this.xrCC_CSPL_FlangeProp2CP2});
            this.xrTableRow150.Dpi = 100F;
            this.xrTableRow150.Name = "xrTableRow150";
            this.xrTableRow150.Weight = 1D;
            // 
            // xrTableCell563
            // 
            this.xrTableCell563.Dpi = 100F;
            this.xrTableCell563.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell563.Name = "xrTableCell563";
            this.xrTableCell563.StylePriority.UseFont = false;
            this.xrTableCell563.StylePriority.UseTextAlignment = false;
            this.xrTableCell563.Text = "D";
            this.xrTableCell563.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell563.Weight = 1.5172254307684818D;
            // 
            // xrCC_CSPL_FlangeProp2CP2
            // 
            this.xrCC_CSPL_FlangeProp2CP2.Dpi = 100F;
            this.xrCC_CSPL_FlangeProp2CP2.Name = "xrCC_CSPL_FlangeProp2CP2";
            this.xrCC_CSPL_FlangeProp2CP2.StylePriority.UseTextAlignment = false;
            this.xrCC_CSPL_FlangeProp2CP2.Text = "---";
            this.xrCC_CSPL_FlangeProp2CP2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_CSPL_FlangeProp2CP2.Weight = 1.4827745692315182D;
            // 
            // xrTableRow151
            // 
            this.xrTableRow151.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell565,
            this.xrCC_CSPL_FlangeProp3CP1});
            this.xrTableRow151.Dpi = 100F;
            this.xrTableRow151.Name = "xrTableRow151";
            this.xrTableRow151.Weight = 1D;
            // 
            // xrTableCell565
            // 
            this.xrTableCell565.Dpi = 100F;
            this.xrTableCell565.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell565.Name = "xrTableCell565";
            this.xrTableCell565.StylePriority.UseFont = false;
            this.xrTableCell565.StylePriority.UseTextAlignment = false;
            this.xrTableCell565.Text = "tf";
        }
    }
}
