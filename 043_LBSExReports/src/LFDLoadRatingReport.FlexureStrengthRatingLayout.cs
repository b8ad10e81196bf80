/*
 * Builds a header band of column tables repeated on every page, and a detail band of "---" cells
 * wired to BeforePrint handlers.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class LFDLoadRatingReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart6()
        {
            //
            // xrLF_FlexRF_MuLLnBF
            //
            this.xrLF_FlexRF_MuLLnBF.Name = "xrLF_FlexRF_MuLLnBF";
            this.xrLF_FlexRF_MuLLnBF.Text = "---";
            this.xrLF_FlexRF_MuLLnBF.Weight = 0.7966746545955924D;
            this.xrLF_FlexRF_MuLLnBF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            //
            // GroupHeader1
            //
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable64,
            this.xrTable65,
            this.xrTable66,
            this.xrTable63,
            this.xrTable61,
            this.xrTable62,
            this.xrTable60,
            this.xrTable59,
            this.xrTable58,
            this.xrTable8,
            this.xrTable3,
            this.xrTable2,
            this.xrTable5,
            this.xrLabel3});
            this.GroupHeader1.Dpi = 100F;
            this.GroupHeader1.HeightF = 176.0557F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            //
            // xrTable64
            //
            this.xrTable64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable64.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable64.Dpi = 100F;
            this.xrTable64.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrTable64.LocationFloat = new DevExpress.Utils.PointFloat(127.3112F, 22.99995F);
            this.xrTable64.Name = "xrTable64";
            this.xrTable64.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow89});
            this.xrTable64.SizeF = new System.Drawing.SizeF(221.368F, 45.74081F);
            this.xrTable64.StylePriority.UseBackColor = false;
            this.xrTable64.StylePriority.UseBorders = false;
            this.xrTable64.StylePriority.UseFont = false;
            this.xrTable64.StylePriority.UseTextAlignment = false;
            this.xrTable64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrTableRow89
            //
            this.xrTableRow89.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell44});
            this.xrTableRow89.Dpi = 100F;
            this.xrTableRow89.Name = "xrTableRow89";
            this.xrTableRow89.Weight = 2.2296297024457953D;
            //
            // xrTableCell44
            //
            this.xrTableCell44.Dpi = 100F;
            this.xrTableCell44.Multiline = true;
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.Text = " Rating Factor\r\n(RF)";
            this.xrTableCell44.Weight = 0.14350886681880257D;
            //
            // xrTable65
            //
            this.xrTable65.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable65.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable65.Dpi = 100F;
            this.xrTable65.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrTable65.LocationFloat = new DevExpress.Utils.PointFloat(127.3111F, 114.4815F);
            this.xrTable65.Name = "xrTable65";
            this.xrTable65.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow90});
            this.xrTable65.SizeF = new System.Drawing.SizeF(221.368F, 61.57411F);
            this.xrTable65.StylePriority.UseBackColor = false;
            this.xrTable65.StylePriority.UseBorders = false;
            this.xrTable65.StylePriority.UseFont = false;
            this.xrTable65.StylePriority.UseTextAlignment = false;
            this.xrTable65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrTableRow90
            //
            this.xrTableRow90.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell45,
            this.xrTableCell46,
            this.xrTableCell47,
            this.xrTableCell48});
            this.xrTableRow90.Dpi = 100F;
            this.xrTableRow90.Name = "xrTableRow90";
            this.xrTableRow90.Weight = 2.2296297024457953D;
            //
            // xrTableCell45
            //
            this.xrTableCell45.Dpi = 100F;
            this.xrTableCell45.Multiline = true;
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.Text = "Top\r\nFlange";
            this.xrTableCell45.Weight = 0.10297974283327323D;
            //
            // xrTableCell46
            //
            this.xrTableCell46.Dpi = 100F;
            this.xrTableCell46.Multiline = true;
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.Text = "Bottom\r\nFlange";
            this.xrTableCell46.Weight = 0.10297974283327323D;
            //
            // xrTableCell47
            //
            this.xrTableCell47.Dpi = 100F;
            this.xrTableCell47.Multiline = true;
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.Text = "Top\r\nFlange";
            this.xrTableCell47.Weight = 0.10657786358361207D;
            //
            // xrTableCell48
            //
            this.xrTableCell48.Dpi = 100F;
            this.xrTableCell48.Multiline = true;
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.Text = "Bottom\r\nFlange";
            this.xrTableCell48.Weight = 0.10657786358361207D;
            //
            // xrTable66
            //
            this.xrTable66.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable66.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable66.Dpi = 100F;
            this.xrTable66.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrTable66.LocationFloat = new DevExpress.Utils.PointFloat(127.3112F, 68.74075F);
            this.xrTable66.Name = "xrTable66";
            this.xrTable66.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow91});
            this.xrTable66.SizeF = new System.Drawing.SizeF(221.3678F, 45.74074F);
            this.xrTable66.StylePriority.UseBackColor = false;
            this.xrTable66.StylePriority.UseBorders = false;
            this.xrTable66.StylePriority.UseFont = false;
            this.xrTable66.StylePriority.UseTextAlignment = false;
            this.xrTable66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrTableRow91
            //
            this.xrTableRow91.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell49,
            this.xrTableCell52});
            this.xrTableRow91.Dpi = 100F;
            this.xrTableRow91.Name = "xrTableRow91";
            this.xrTableRow91.Weight = 2.2296297024457953D;
            //
            // xrTableCell49
            //
            this.xrTableCell49.Dpi = 100F;
            this.xrTableCell49.Multiline = true;
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.Text = "(LL+I)";
            this.xrTableCell49.Weight = 0.20595948566654645D;
            //
            // xrTableCell52
            //
            this.xrTableCell52.Dpi = 100F;
            this.xrTableCell52.Multiline = true;
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.Text = "(LL-I)";
            this.xrTableCell52.Weight = 0.21315572716722414D;
            //
            // xrTable63
            //
            this.xrTable63.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable63.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable63.Dpi = 100F;
            this.xrTable63.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrTable63.LocationFloat = new DevExpress.Utils.PointFloat(864.2791F, 130.3149F);
            this.xrTable63.Name = "xrTable63";
            this.xrTable63.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow88});
            this.xrTable63.SizeF = new System.Drawing.SizeF(203.5264F, 45.74076F);
            this.xrTable63.StylePriority.UseBackColor = false;
            this.xrTable63.StylePriority.UseBorders = false;
            this.xrTable63.StylePriority.UseFont = false;
            this.xrTable63.StylePriority.UseTextAlignment = false;
            this.xrTable63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrTableRow88
            //
            this.xrTableRow88.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell40,
            this.xrTableCell41,
            this.xrTableCell42,
            this.xrTableCell43});
            this.xrTableRow88.Dpi = 100F;
            this.xrTableRow88.Name = "xrTableRow88";
            this.xrTableRow88.Weight = 2.2296297024457953D;
            //
            // xrTableCell40
            //
            this.xrTableCell40.Dpi = 100F;
            this.xrTableCell40.Multiline = true;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.Text = "Top\r\nFlange";
            this.xrTableCell40.Weight = 0.10297974283327323D;
            //
            // xrTableCell41
            //
            this.xrTableCell41.Dpi = 100F;
            this.xrTableCell41.Multiline = true;
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.Text = "Bottom\r\nFlange";
            this.xrTableCell41.Weight = 0.10297974283327323D;
            //
            // xrTableCell42
            //
            this.xrTableCell42.Dpi = 100F;
            this.xrTableCell42.Multiline = true;
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.Text = "Top\r\nFlange";
            this.xrTableCell42.Weight = 0.10657786358361207D;
            //
            // xrTableCell43
            //
            this.xrTableCell43.Dpi = 100F;
            this.xrTableCell43.Multiline = true;
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.Text = "Bottom\r\nFlange";
            this.xrTableCell43.Weight = 0.10657786358361207D;
            //
            // xrTable61
            //
            this.xrTable61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable61.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable61.Dpi = 100F;
            this.xrTable61.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrTable61.LocationFloat = new DevExpress.Utils.PointFloat(864.279F, 23F);
            this.xrTable61.Name = "xrTable61";
            this.xrTable61.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow86});
            this.xrTable61.SizeF = new System.Drawing.SizeF(203.5264F, 81.66665F);
            this.xrTable61.StylePriority.UseBackColor = false;
            this.xrTable61.StylePriority.UseBorders = false;
            this.xrTable61.StylePriority.UseFont = false;
            this.xrTable61.StylePriority.UseTextAlignment = false;
            this.xrTable61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrTableRow86
            //
            this.xrTableRow86.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell37});
            this.xrTableRow86.Dpi = 100F;
            this.xrTableRow86.Name = "xrTableRow86";
            this.xrTableRow86.Weight = 2.2296297024457953D;
            //
            // xrTableCell37
            //
            this.xrTableCell37.Dpi = 100F;
            this.xrTableCell37.Multiline = true;
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Text = " Available Bending Strength \r\n(Mac)\r\n(kip-ft)";
            this.xrTableCell37.Weight = 0.14350886681880257D;
            //
            // xrTable62
            //
            this.xrTable62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable62.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable62.Dpi = 100F;
            this.xrTable62.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrTable62.LocationFloat = new DevExpress.Utils.PointFloat(864.279F, 104.6666F);
            this.xrTable62.Name = "xrTable62";
            this.xrTable62.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow87});
            this.xrTable62.SizeF = new System.Drawing.SizeF(203.721F, 25.64822F);
            this.xrTable62.StylePriority.UseBackColor = false;
            this.xrTable62.StylePriority.UseBorders = false;
            this.xrTable62.StylePriority.UseFont = false;
            this.xrTable62.StylePriority.UseTextAlignment = false;
            this.xrTable62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrTableRow87
            //
            this.xrTableRow87.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell38,
            this.xrTableCell39});
            this.xrTableRow87.Dpi = 100F;
            this.xrTableRow87.Name = "xrTableRow87";
            this.xrTableRow87.Weight = 2.2296297024457953D;
            //
            // xrTableCell38
            //
            this.xrTableCell38.Dpi = 100F;
            this.xrTableCell38.Multiline = true;
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.Text = "(LL+I)";
            this.xrTableCell38.Weight = 0.20595948566654645D;
            //
            // xrTableCell39
            //
            this.xrTableCell39.Dpi = 100F;
            this.xrTableCell39.Multiline = true;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Text = "(LL-I)";
            this.xrTableCell39.Weight = 0.21315572716722414D;
            //
            // xrTable60
            //
            this.xrTable60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable60.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable60.Dpi = 100F;
            this.xrTable60.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrTable60.LocationFloat = new DevExpress.Utils.PointFloat(701.5313F, 130.3148F);
            this.xrTable60.Name = "xrTable60";
            this.xrTable60.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow85});
            this.xrTable60.SizeF = new System.Drawing.SizeF(162.7477F, 45.74078F);
            this.xrTable60.StylePriority.UseBackColor = false;
            this.xrTable60.StylePriority.UseBorders = false;
            this.xrTable60.StylePriority.UseFont = false;
            this.xrTable60.StylePriority.UseTextAlignment = false;
            this.xrTable60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrTableRow85
            //
            this.xrTableRow85.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell28,
            this.xrTableCell29});
            this.xrTableRow85.Dpi = 100F;
            this.xrTableRow85.Name = "xrTableRow85";
            this.xrTableRow85.Weight = 2.2296297024457953D;
            //
            // xrTableCell28
            //
            this.xrTableCell28.Dpi = 100F;
            this.xrTableCell28.Multiline = true;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Text = "(LL+I)";
            this.xrTableCell28.Weight = 0.20595948566654645D;
            //
            // xrTableCell29
            //
            this.xrTableCell29.Dpi = 100F;
            this.xrTableCell29.Multiline = true;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Text = "(LL-I)";
            this.xrTableCell29.Weight = 0.21315572716722414D;
            //
            // xrTable59
            //
            this.xrTable59.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable59.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable59.Dpi = 100F;
            this.xrTable59.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrTable59.LocationFloat = new DevExpress.Utils.PointFloat(701.5311F, 23.00001F);
            this.xrTable59.Name = "xrTable59";
            this.xrTable59.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow94,
            this.xrTableRow84});
            this.xrTable59.SizeF = new System.Drawing.SizeF(162.748F, 107.3149F);
            this.xrTable59.StylePriority.UseBackColor = false;
            this.xrTable59.StylePriority.UseBorders = false;
            this.xrTable59.StylePriority.UseFont = false;
            this.xrTable59.StylePriority.UseTextAlignment = false;
            this.xrTable59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrTableRow94
            //
            this.xrTableRow94.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell120});
            this.xrTableRow94.Dpi = 100F;
            this.xrTableRow94.Name = "xrTableRow94";
            this.xrTableRow94.Weight = 2.2296297024457953D;
            //
            // xrTableCell120
            //
            this.xrTableCell120.Dpi = 100F;
            this.xrTableCell120.Name = "xrTableCell120";
            this.xrTableCell120.Text = "A2";
            this.xrTableCell120.Weight = 0.13891374241416019D;
            //
            // xrTableRow84
            //
            this.xrTableRow84.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell27});
            this.xrTableRow84.Dpi = 100F;
            this.xrTableRow84.Name = "xrTableRow84";
            this.xrTableRow84.Weight = 2.2296297024457953D;
            //
            // xrTableCell27
            //
            this.xrTableCell27.Dpi = 100F;
            this.xrTableCell27.Multiline = true;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Text = "Live Load Moment \r\n(Mz LL)\r\n(kip-ft)";
            this.xrTableCell27.Weight = 0.13891374241416019D;
            //
            // xrTable58
            //
            this.xrTable58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable58.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable58.Dpi = 100F;
            this.xrTable58.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrTable58.LocationFloat = new DevExpress.Utils.PointFloat(613.0003F, 23.00001F);
            this.xrTable58.Name = "xrTable58";
            this.xrTable58.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow83,
            this.xrTableRow93});
            this.xrTable58.SizeF = new System.Drawing.SizeF(88.53046F, 153.0556F);
            this.xrTable58.StylePriority.UseBackColor = false;
            this.xrTable58.StylePriority.UseBorders = false;
            this.xrTable58.StylePriority.UseFont = false;
            this.xrTable58.StylePriority.UseTextAlignment = false;
            this.xrTable58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrTableRow83
            //
            this.xrTableRow83.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26});
            this.xrTableRow83.Dpi = 100F;
            this.xrTableRow83.Name = "xrTableRow83";
            this.xrTableRow83.Weight = 2.2296297024457953D;
            //
            // xrTableCell26
            //
            this.xrTableCell26.Dpi = 100F;
            this.xrTableCell26.Multiline = true;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Text = "A1";
            this.xrTableCell26.Weight = 0.20595948566654645D;
            //
            // xrTableRow93
            //
            this.xrTableRow93.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell53});
            this.xrTableRow93.Dpi = 100F;
            this.xrTableRow93.Name = "xrTableRow93";
            this.xrTableRow93.Weight = 2.2296297024457953D;
            //
            // xrTableCell53
            //
            this.xrTableCell53.Dpi = 100F;
            this.xrTableCell53.Multiline = true;
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.Text = "Dead Load Moment\r\n(Mz DL)\r\n(kip-ft)";
            this.xrTableCell53.Weight = 0.20595948566654645D;
            //
            // xrTable8
            //
            this.xrTable8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable8.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable8.Dpi = 100F;
            this.xrTable8.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(348.6791F, 114.4815F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9});
            this.xrTable8.SizeF = new System.Drawing.SizeF(264.321F, 61.57411F);
            this.xrTable8.StylePriority.UseBackColor = false;
            this.xrTable8.StylePriority.UseBorders = false;
            this.xrTable8.StylePriority.UseFont = false;
            this.xrTable8.StylePriority.UseTextAlignment = false;
            this.xrTable8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrTableRow9
            //
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell24,
            this.xrTableCell20,
            this.xrTableCell25,
            this.xrTableCell23});
            this.xrTableRow9.Dpi = 100F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 2.2296297024457953D;
            //
            // xrTableCell24
            //
            this.xrTableCell24.Dpi = 100F;
            this.xrTableCell24.Multiline = true;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Text = "Top\r\nFlange";
            this.xrTableCell24.Weight = 0.10297974283327323D;
            //
            // xrTableCell20
            //
            this.xrTableCell20.Dpi = 100F;
            this.xrTableCell20.Multiline = true;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "Bottom\r\nFlange";
            this.xrTableCell20.Weight = 0.10297974283327323D;
            //
            // xrTableCell25
            //
            this.xrTableCell25.Dpi = 100F;
            this.xrTableCell25.Multiline = true;
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Text = "Top\r\nFlange";
            this.xrTableCell25.Weight = 0.10657786358361207D;
            //
            // xrTableCell23
            //
            this.xrTableCell23.Dpi = 100F;
            this.xrTableCell23.Multiline = true;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Text = "Bottom\r\nFlange";
            this.xrTableCell23.Weight = 0.10657786358361207D;
            //
            // xrTable3
            //
            this.xrTable3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable3.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable3.Dpi = 100F;
            this.xrTable3.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(348.6791F, 22.99998F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(264.321F, 45.74077F);
            this.xrTable3.StylePriority.UseBackColor = false;
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrTableRow3
            //
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19});
            this.xrTableRow3.Dpi = 100F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 2.2296297024457953D;
            //
            // xrTableCell19
            //
            this.xrTableCell19.Dpi = 100F;
            this.xrTableCell19.Multiline = true;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = " Bending Strength (Mu)\r\n(kip-ft)";
            this.xrTableCell19.Weight = 0.20595948566654645D;
            //
            // xrTable2
            //
            this.xrTable2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable2.Dpi = 100F;
            this.xrTable2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(2.194327F, 22.99997F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(125.1167F, 153.0556F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrTableRow2
            //
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrTableCell18});
            this.xrTableRow2.Dpi = 100F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 2.2296297024457953D;
            //
            // xrTableCell17
            //
            this.xrTableCell17.Dpi = 100F;
            this.xrTableCell17.Multiline = true;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "POI Loc.\r\n(ft)";
            this.xrTableCell17.Weight = 0.20066042808090473D;
            //
            // xrTableCell18
            //
            this.xrTableCell18.Dpi = 100F;
            this.xrTableCell18.Multiline = true;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Text = "Span Fraction";
            this.xrTableCell18.Weight = 0.21845478475286587D;
            //
            // xrTable5
            //
            this.xrTable5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable5.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable5.Dpi = 100F;
            this.xrTable5.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(348.6791F, 68.74075F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable5.SizeF = new System.Drawing.SizeF(264.3212F, 45.74073F);
            this.xrTable5.StylePriority.UseBackColor = false;
            this.xrTable5.StylePriority.UseBorders = false;
            this.xrTable5.StylePriority.UseFont = false;
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrTableRow6
            //
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.xrTableCell22});
            this.xrTableRow6.Dpi = 100F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 2.2296297024457953D;
            //
            // xrTableCell21
            //
            this.xrTableCell21.Dpi = 100F;
            this.xrTableCell21.Multiline = true;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "(LL+I)";
            this.xrTableCell21.Weight = 0.20595948566654645D;
            //
            // xrTableCell22
            //
            this.xrTableCell22.Dpi = 100F;
            this.xrTableCell22.Multiline = true;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "(LL-I)";
            this.xrTableCell22.Weight = 0.21315572716722414D;
            //
            // xrLabel3
            //
            this.xrLabel3.Dpi = 100F;
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(2.194417F, 0F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(1063.417F, 23F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Flexure Rating - Strength";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // DetailReport2
            //
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3,
            this.GroupHeader2});
            this.DetailReport2.Dpi = 100F;
            this.DetailReport2.Level = 3;
            this.DetailReport2.Name = "DetailReport2";
            this.DetailReport2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport2_BeforePrint);
            //
            // Detail3
            //
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable86,
            this.xrTable85,
            this.xrTable84,
            this.xrTable83,
            this.xrTable82});
            this.Detail3.Dpi = 100F;
            this.Detail3.HeightF = 91.75409F;
            this.Detail3.Name = "Detail3";
            //
            // xrTable86
            //
            this.xrTable86.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable86.Dpi = 100F;
            this.xrTable86.LocationFloat = new DevExpress.Utils.PointFloat(898.6031F, 0F);
            this.xrTable86.Name = "xrTable86";
            this.xrTable86.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow131,
            this.xrTableRow132});
            this.xrTable86.SizeF = new System.Drawing.SizeF(171.3969F, 91.75409F);
            this.xrTable86.StylePriority.UseBorders = false;
            this.xrTable86.StylePriority.UseTextAlignment = false;
            this.xrTable86.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrTableRow131
            //
            this.xrTableRow131.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FlexServRF_fbzacLLpTF,
            this.xrLF_FlexServRF_fbzacLLnTF});
            this.xrTableRow131.Dpi = 100F;
            this.xrTableRow131.Name = "xrTableRow131";
            this.xrTableRow131.Weight = 1D;
            //
            // xrLF_FlexServRF_fbzacLLpTF
            //
            this.xrLF_FlexServRF_fbzacLLpTF.Dpi = 100F;
            this.xrLF_FlexServRF_fbzacLLpTF.Name = "xrLF_FlexServRF_fbzacLLpTF";
            this.xrLF_FlexServRF_fbzacLLpTF.Text = "---";
            this.xrLF_FlexServRF_fbzacLLpTF.Weight = 1.03616201999488D;
            this.xrLF_FlexServRF_fbzacLLpTF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            //
            // xrLF_FlexServRF_fbzacLLnTF
            //
            this.xrLF_FlexServRF_fbzacLLnTF.Dpi = 100F;
            this.xrLF_FlexServRF_fbzacLLnTF.Name = "xrLF_FlexServRF_fbzacLLnTF";
            this.xrLF_FlexServRF_fbzacLLnTF.Text = "---";
            this.xrLF_FlexServRF_fbzacLLnTF.Weight = 1.072362900770718D;
            this.xrLF_FlexServRF_fbzacLLnTF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            //
            // xrTableRow132
            //
            this.xrTableRow132.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FlexServRF_fbzacLLpBF,
            this.xrLF_FlexServRF_fbzacLLnBF});
            this.xrTableRow132.Dpi = 100F;
            this.xrTableRow132.Name = "xrTableRow132";
            this.xrTableRow132.Weight = 1D;
            //
            // xrLF_FlexServRF_fbzacLLpBF
            //
            this.xrLF_FlexServRF_fbzacLLpBF.Dpi = 100F;
            this.xrLF_FlexServRF_fbzacLLpBF.Name = "xrLF_FlexServRF_fbzacLLpBF";
            this.xrLF_FlexServRF_fbzacLLpBF.Text = "---";
            this.xrLF_FlexServRF_fbzacLLpBF.Weight = 1.0361620199948802D;
            this.xrLF_FlexServRF_fbzacLLpBF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            //
            // xrLF_FlexServRF_fbzacLLnBF
            //
            this.xrLF_FlexServRF_fbzacLLnBF.Dpi = 100F;
            this.xrLF_FlexServRF_fbzacLLnBF.Name = "xrLF_FlexServRF_fbzacLLnBF";
            this.xrLF_FlexServRF_fbzacLLnBF.Text = "---";
            this.xrLF_FlexServRF_fbzacLLnBF.Weight = 1.0723629007707183D;
            this.xrLF_FlexServRF_fbzacLLnBF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            //
            // xrTable85
            //
            this.xrTable85.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable85.Dpi = 100F;
            this.xrTable85.LocationFloat = new DevExpress.Utils.PointFloat(676.6364F, 0F);
            this.xrTable85.Name = "xrTable85";
            this.xrTable85.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow128,
            this.xrTableRow129,
            this.xrTableRow130});
            this.xrTable85.SizeF = new System.Drawing.SizeF(221.3679F, 91.75409F);
            this.xrTable85.StylePriority.UseBorders = false;
            this.xrTable85.StylePriority.UseTextAlignment = false;
            this.xrTable85.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrTableRow128
            //
            this.xrTableRow128.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FlexServRF_A2});
            this.xrTableRow128.Dpi = 100F;
            this.xrTableRow128.Name = "xrTableRow128";
            this.xrTableRow128.Weight = 1D;
            //
            // xrLF_FlexServRF_A2
            //
            this.xrLF_FlexServRF_A2.Dpi = 100F;
            this.xrLF_FlexServRF_A2.Name = "xrLF_FlexServRF_A2";
            this.xrLF_FlexServRF_A2.Text = "---";
            this.xrLF_FlexServRF_A2.Weight = 9D;
            this.xrLF_FlexServRF_A2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            //
            // xrTableRow129
            //
            this.xrTableRow129.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FlexServRF_fbzLLpTF,
            this.xrLF_FlexServRF_fbzLLnTF});
            this.xrTableRow129.Dpi = 100F;
            this.xrTableRow129.Name = "xrTableRow129";
            this.xrTableRow129.Weight = 1D;
            //
            // xrLF_FlexServRF_fbzLLpTF
            //
            this.xrLF_FlexServRF_fbzLLpTF.Dpi = 100F;
            this.xrLF_FlexServRF_fbzLLpTF.Name = "xrLF_FlexServRF_fbzLLpTF";
            this.xrLF_FlexServRF_fbzLLpTF.Text = "---";
            this.xrLF_FlexServRF_fbzLLpTF.Weight = 4.5D;
            this.xrLF_FlexServRF_fbzLLpTF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            //
            // xrLF_FlexServRF_fbzLLnTF
            //
            this.xrLF_FlexServRF_fbzLLnTF.Dpi = 100F;
            this.xrLF_FlexServRF_fbzLLnTF.Name = "xrLF_FlexServRF_fbzLLnTF";
            this.xrLF_FlexServRF_fbzLLnTF.Text = "---";
            this.xrLF_FlexServRF_fbzLLnTF.Weight = 4.5D;
            this.xrLF_FlexServRF_fbzLLnTF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            //
            // xrTableRow130
            //
            this.xrTableRow130.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FlexServRF_fbzLLpBF,
            this.xrLF_FlexServRF_fbzLLnBF});
            this.xrTableRow130.Dpi = 100F;
            this.xrTableRow130.Name = "xrTableRow130";
            this.xrTableRow130.Weight = 1D;
            //
            // xrLF_FlexServRF_fbzLLpBF
            //
            this.xrLF_FlexServRF_fbzLLpBF.Dpi = 100F;
            this.xrLF_FlexServRF_fbzLLpBF.Name = "xrLF_FlexServRF_fbzLLpBF";
            this.xrLF_FlexServRF_fbzLLpBF.Text = "---";
            this.xrLF_FlexServRF_fbzLLpBF.Weight = 4.5D;
            this.xrLF_FlexServRF_fbzLLpBF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            //
            // xrLF_FlexServRF_fbzLLnBF
            //
            this.xrLF_FlexServRF_fbzLLnBF.Dpi = 100F;
            this.xrLF_FlexServRF_fbzLLnBF.Name = "xrLF_FlexServRF_fbzLLnBF";
            this.xrLF_FlexServRF_fbzLLnBF.Text = "---";
            this.xrLF_FlexServRF_fbzLLnBF.Weight = 4.5D;
            this.xrLF_FlexServRF_fbzLLnBF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            //
            // xrTable84
            //
            this.xrTable84.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable84.Dpi = 100F;
            this.xrTable84.LocationFloat = new DevExpress.Utils.PointFloat(567.8528F, 0F);
            this.xrTable84.Name = "xrTable84";
            this.xrTable84.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow127,
            this.xrTableRow125,
            this.xrTableRow126});
            this.xrTable84.SizeF = new System.Drawing.SizeF(108.7834F, 91.75409F);
            this.xrTable84.StylePriority.UseBorders = false;
            this.xrTable84.StylePriority.UseTextAlignment = false;
            this.xrTable84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrTableRow127
            //
            this.xrTableRow127.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FlexServRF_A1});
            this.xrTableRow127.Dpi = 100F;
            this.xrTableRow127.Name = "xrTableRow127";
            this.xrTableRow127.Weight = 1D;
            //
            // xrLF_FlexServRF_A1
            //
            this.xrLF_FlexServRF_A1.Dpi = 100F;
            this.xrLF_FlexServRF_A1.Name = "xrLF_FlexServRF_A1";
            this.xrLF_FlexServRF_A1.Text = "---";
            this.xrLF_FlexServRF_A1.Weight = 9D;
            this.xrLF_FlexServRF_A1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            //
            // xrTableRow125
            //
            this.xrTableRow125.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FlexServRF_fbzDLTF});
            this.xrTableRow125.Dpi = 100F;
            this.xrTableRow125.Name = "xrTableRow125";
            this.xrTableRow125.Weight = 1D;
            //
            // xrLF_FlexServRF_fbzDLTF
            //
            this.xrLF_FlexServRF_fbzDLTF.Dpi = 100F;
            this.xrLF_FlexServRF_fbzDLTF.Name = "xrLF_FlexServRF_fbzDLTF";
            this.xrLF_FlexServRF_fbzDLTF.Text = "---";
            this.xrLF_FlexServRF_fbzDLTF.Weight = 9D;
            this.xrLF_FlexServRF_fbzDLTF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            //
            // xrTableRow126
            //
            this.xrTableRow126.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FlexServRF_fbzDLBF});
            this.xrTableRow126.Dpi = 100F;
            this.xrTableRow126.Name = "xrTableRow126";
            this.xrTableRow126.Weight = 1D;
            //
            // xrLF_FlexServRF_fbzDLBF
            //
            this.xrLF_FlexServRF_fbzDLBF.Dpi = 100F;
            this.xrLF_FlexServRF_fbzDLBF.Name = "xrLF_FlexServRF_fbzDLBF";
            this.xrLF_FlexServRF_fbzDLBF.Text = "---";
            this.xrLF_FlexServRF_fbzDLBF.Weight = 9D;
            this.xrLF_FlexServRF_fbzDLBF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            //
            // xrTable83
            //
            this.xrTable83.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable83.Dpi = 100F;
            this.xrTable83.LocationFloat = new DevExpress.Utils.PointFloat(125.1169F, 0F);
            this.xrTable83.Name = "xrTable83";
            this.xrTable83.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow121,
            this.xrTableRow122});
            this.xrTable83.SizeF = new System.Drawing.SizeF(442.7358F, 91.75409F);
            this.xrTable83.StylePriority.UseBorders = false;
            this.xrTable83.StylePriority.UseTextAlignment = false;
            this.xrTable83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrTableRow121
            //
            this.xrTableRow121.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FlexServRF_RFLLpTF,
            this.xrLF_FlexServRF_RFLLnTF,
            this.xrLF_FlexServRF_fbuLLpTF,
            this.xrLF_FlexServRF_fbuLLnTF});
            this.xrTableRow121.Dpi = 100F;
            this.xrTableRow121.Name = "xrTableRow121";
            this.xrTableRow121.Weight = 1D;
            //
            // xrLF_FlexServRF_RFLLpTF
            //
            this.xrLF_FlexServRF_RFLLpTF.Dpi = 100F;
            this.xrLF_FlexServRF_RFLLpTF.Name = "xrLF_FlexServRF_RFLLpTF";
            this.xrLF_FlexServRF_RFLLpTF.Text = "---";
            this.xrLF_FlexServRF_RFLLpTF.Weight = 1.9567723376943789D;
            this.xrLF_FlexServRF_RFLLpTF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLF_FlexRF_BeforePrint);
            //
            // xrLF_FlexServRF_RFLLnTF
            //
            this.xrLF_FlexServRF_RFLLnTF.Dpi = 100F;
            this.xrLF_FlexServRF_RFLLnTF.Name = "xrLF_FlexServRF_RFLLnTF";
            this.xrLF_FlexServRF_RFLLnTF.Text = "---";
            this.xrLF_FlexServRF_RFLLnTF.Weight = 1.98912211640754D;
            this.xrLF_FlexServRF_RFLLnTF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLF_FlexRF_BeforePrint);
            //
            // xrLF_FlexServRF_fbuLLpTF
            //
            this.xrLF_FlexServRF_fbuLLpTF.Dpi = 100F;
            this.xrLF_FlexServRF_fbuLLpTF.Name = "xrLF_FlexServRF_fbuLLpTF";
            this.xrLF_FlexServRF_fbuLLpTF.Text = "---";
            this.xrLF_FlexServRF_fbuLLpTF.Weight = 1.9927989981984007D;
            this.xrLF_FlexServRF_fbuLLpTF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            //
            // xrLF_FlexServRF_fbuLLnTF
            //
            this.xrLF_FlexServRF_fbuLLnTF.Dpi = 100F;
            this.xrLF_FlexServRF_fbuLLnTF.Name = "xrLF_FlexServRF_fbuLLnTF";
            this.xrLF_FlexServRF_fbuLLnTF.Text = "---";
            this.xrLF_FlexServRF_fbuLLnTF.Weight = 2.0251438310990033D;
            this.xrLF_FlexServRF_fbuLLnTF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            //
            // xrTableRow122
            //
            this.xrTableRow122.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FlexServRF_RFLLpBF,
            this.xrLF_FlexServRF_RFLLnBF,
            this.xrLF_FlexServRF_fbuLLpBF,
            this.xrLF_FlexServRF_fbuLLnBF});
            this.xrTableRow122.Dpi = 100F;
            this.xrTableRow122.Name = "xrTableRow122";
            this.xrTableRow122.Weight = 1D;
            //
            // xrLF_FlexServRF_RFLLpBF
            //
            this.xrLF_FlexServRF_RFLLpBF.Dpi = 100F;
            this.xrLF_FlexServRF_RFLLpBF.Name = "xrLF_FlexServRF_RFLLpBF";
            this.xrLF_FlexServRF_RFLLpBF.Text = "---";
            this.xrLF_FlexServRF_RFLLpBF.Weight = 1.9567723376943789D;
            this.xrLF_FlexServRF_RFLLpBF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLF_FlexRF_BeforePrint);
            //
            // xrLF_FlexServRF_RFLLnBF
            //
            this.xrLF_FlexServRF_RFLLnBF.Dpi = 100F;
            this.xrLF_FlexServRF_RFLLnBF.Name = "xrLF_FlexServRF_RFLLnBF";
            this.xrLF_FlexServRF_RFLLnBF.Text = "---";
            this.xrLF_FlexServRF_RFLLnBF.Weight = 1.98912211640754D;
            this.xrLF_FlexServRF_RFLLnBF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLF_FlexRF_BeforePrint);
            //
            // xrLF_FlexServRF_fbuLLpBF
            //
            this.xrLF_FlexServRF_fbuLLpBF.Dpi = 100F;
            this.xrLF_FlexServRF_fbuLLpBF.Name = "xrLF_FlexServRF_fbuLLpBF";
            this.xrLF_FlexServRF_fbuLLpBF.Text = "---";
            this.xrLF_FlexServRF_fbuLLpBF.Weight = 1.9927989981984007D;
            this.xrLF_FlexServRF_fbuLLpBF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            //
            // xrLF_FlexServRF_fbuLLnBF
            //
            this.xrLF_FlexServRF_fbuLLnBF.Dpi = 100F;
        }
    }
}
