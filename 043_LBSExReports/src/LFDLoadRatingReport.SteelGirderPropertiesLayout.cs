/*
 * Lays out the load rating report's title, member heading and section property tables; value cells
 * show "---" until their BeforePrint handlers fill them.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class LFDLoadRatingReport : DevExpress.XtraReports.UI.XtraReport
    {

        private void InitializeComponentPart2()
        {
            ((System.ComponentModel.ISupportInitialize)(this.xrTable99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1});
            this.Detail.Dpi = 100F;
            this.Detail.HeightF = 43.75F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 100F;
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 16F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(95.16686F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(885.4994F, 43.75F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Load Rating";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 100F;
            this.TopMargin.HeightF = 100F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 100F;
            this.BottomMargin.HeightF = 100F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.DetailReport5,
            this.DetailReport6,
            this.DetailReport7,
            this.DetailReport4,
            this.DetailReport8,
            this.DetailReport11});
            this.DetailReport.Dpi = 100F;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            this.DetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport_BeforePrint);
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLRMember,
            this.xrLRGroup,
            this.xrLabel12});
            this.Detail1.Dpi = 100F;
            this.Detail1.HeightF = 33.41662F;
            this.Detail1.Name = "Detail1";
            this.Detail1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            // 
            // xrLRMember
            // 
            this.xrLRMember.Dpi = 100F;
            this.xrLRMember.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLRMember.LocationFloat = new DevExpress.Utils.PointFloat(544.2916F, 0F);
            this.xrLRMember.Name = "xrLRMember";
            this.xrLRMember.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLRMember.SizeF = new System.Drawing.SizeF(436.3746F, 33.41662F);
            this.xrLRMember.StylePriority.UseFont = false;
            this.xrLRMember.StylePriority.UseTextAlignment = false;
            this.xrLRMember.Text = "Girder Name";
            this.xrLRMember.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLRMember.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLRMember_BeforePrint);
            // 
            // xrLRGroup
            // 
            this.xrLRGroup.Dpi = 100F;
            this.xrLRGroup.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLRGroup.LocationFloat = new DevExpress.Utils.PointFloat(221.6079F, 0F);
            this.xrLRGroup.Name = "xrLRGroup";
            this.xrLRGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLRGroup.SizeF = new System.Drawing.SizeF(310.059F, 33.41662F);
            this.xrLRGroup.StylePriority.UseFont = false;
            this.xrLRGroup.StylePriority.UseTextAlignment = false;
            this.xrLRGroup.Text = "Group Name";
            this.xrLRGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLRGroup.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLRGroup_BeforePrint);
            // 
            // xrLabel12
            // 
            this.xrLabel12.Dpi = 100F;
            this.xrLabel12.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(95.16686F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(126.4409F, 33.41662F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Member:";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel12.Visible = false;
            // 
            // DetailReport5
            // 
            this.DetailReport5.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail6,
            this.GroupHeader4});
            this.DetailReport5.Dpi = 100F;
            this.DetailReport5.Level = 0;
            this.DetailReport5.Name = "DetailReport5";
            this.DetailReport5.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport5_BeforePrint);
            // 
            // Detail6
            // 
            this.Detail6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable9});
            this.Detail6.Dpi = 100F;
            this.Detail6.HeightF = 47.54902F;
            this.Detail6.Name = "Detail6";
            // 
            // xrTable9
            // 
            this.xrTable9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable9.Dpi = 100F;
            this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(10.00019F, 0F);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11});
            this.xrTable9.SizeF = new System.Drawing.SizeF(1039.602F, 47.54902F);
            this.xrTable9.StylePriority.UseBorders = false;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLR_SOP_POILoc,
            this.xrLF_SOP_SPanFraction,
            this.xrLR_SOP_Area,
            this.xrLR_SOP_NATF,
            this.xrLR_SOP_NABF,
            this.xrLR_SOP_Iz,
            this.xrLR_SOP_SzTop,
            this.xrLR_SOP_SzBottom,
            this.xrLR_SOP_Iy,
            this.xrLR_SOP_IyTF,
            this.xrLR_SOP_IyBF,
            this.xrLR_SOP_AfTF,
            this.xrLR_SOP_AfBF});
            this.xrTableRow11.Dpi = 100F;
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.StylePriority.UseTextAlignment = false;
            this.xrTableRow11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow11.Weight = 1D;
            // 
            // xrLR_SOP_POILoc
            // 
            this.xrLR_SOP_POILoc.Dpi = 100F;
            this.xrLR_SOP_POILoc.Name = "xrLR_SOP_POILoc";
            this.xrLR_SOP_POILoc.Text = "---";
            this.xrLR_SOP_POILoc.Weight = 0.7532976531982422D;
            // 
            // xrLF_SOP_SPanFraction
            // 
            this.xrLF_SOP_SPanFraction.Dpi = 100F;
            this.xrLF_SOP_SPanFraction.Name = "xrLF_SOP_SPanFraction";
            this.xrLF_SOP_SPanFraction.Text = "---";
            this.xrLF_SOP_SPanFraction.Weight = 0.6417015198164908D;
            // 
            // xrLR_SOP_Area
            // 
            this.xrLR_SOP_Area.Dpi = 100F;
            this.xrLR_SOP_Area.Name = "xrLR_SOP_Area";
            this.xrLR_SOP_Area.Text = "---";
            this.xrLR_SOP_Area.Weight = 0.820911652977298D;
            this.xrLR_SOP_Area.BeforePrint += this.xrLR_BeforePrint_NullableParameter;
            // 
            // xrLR_SOP_NATF
            // 
            this.xrLR_SOP_NATF.Dpi = 100F;
            this.xrLR_SOP_NATF.Name = "xrLR_SOP_NATF";
            this.xrLR_SOP_NATF.Text = "---";
            this.xrLR_SOP_NATF.Weight = 1.226334529489726D;
            this.xrLR_SOP_NATF.BeforePrint += this.xrLR_BeforePrint_NullableParameter;
            // 
            // xrLR_SOP_NABF
            // 
            this.xrLR_SOP_NABF.Dpi = 100F;
            this.xrLR_SOP_NABF.Name = "xrLR_SOP_NABF";
            this.xrLR_SOP_NABF.Text = "---";
            this.xrLR_SOP_NABF.Weight = 1.02742075192004D;
            this.xrLR_SOP_NABF.BeforePrint += this.xrLR_BeforePrint_NullableParameter;
            // 
            // xrLR_SOP_Iz
            // 
            this.xrLR_SOP_Iz.Dpi = 100F;
            this.xrLR_SOP_Iz.Name = "xrLR_SOP_Iz";
            this.xrLR_SOP_Iz.Text = "---";
            this.xrLR_SOP_Iz.Weight = 0.9599283781612712D;
            this.xrLR_SOP_Iz.BeforePrint += this.xrLR_BeforePrint_NullableParameter;
            // 
            // xrLR_SOP_SzTop
            // 
            this.xrLR_SOP_SzTop.Dpi = 100F;
            this.xrLR_SOP_SzTop.Name = "xrLR_SOP_SzTop";
            this.xrLR_SOP_SzTop.Text = "---";
            this.xrLR_SOP_SzTop.Weight = 1.1032198499824142D;
            this.xrLR_SOP_SzTop.BeforePrint += this.xrLR_BeforePrint_NullableParameter;
            // 
            // xrLR_SOP_SzBottom
            // 
            this.xrLR_SOP_SzBottom.Dpi = 100F;
            this.xrLR_SOP_SzBottom.Name = "xrLR_SOP_SzBottom";
            this.xrLR_SOP_SzBottom.Text = "---";
            this.xrLR_SOP_SzBottom.Weight = 0.959127355492978D;
            this.xrLR_SOP_SzBottom.BeforePrint += this.xrLR_BeforePrint_NullableParameter;
            // 
            // xrLR_SOP_Iy
            // 
            this.xrLR_SOP_Iy.Dpi = 100F;
            this.xrLR_SOP_Iy.Name = "xrLR_SOP_Iy";
            this.xrLR_SOP_Iy.Text = "---";
            this.xrLR_SOP_Iy.Weight = 0.7774361958557507D;
            this.xrLR_SOP_Iy.BeforePrint += this.xrLR_BeforePrint_NullableParameter;
            // 
            // xrLR_SOP_IyTF
            // 
            this.xrLR_SOP_IyTF.Dpi = 100F;
            this.xrLR_SOP_IyTF.Name = "xrLR_SOP_IyTF";
            this.xrLR_SOP_IyTF.Text = "---";
            this.xrLR_SOP_IyTF.Weight = 0.7457813029445663D;
            this.xrLR_SOP_IyTF.BeforePrint += this.xrLR_BeforePrint_NullableParameter;
            // 
            // xrLR_SOP_IyBF
            // 
            this.xrLR_SOP_IyBF.Dpi = 100F;
            this.xrLR_SOP_IyBF.Name = "xrLR_SOP_IyBF";
            this.xrLR_SOP_IyBF.Text = "---";
            this.xrLR_SOP_IyBF.Weight = 0.567387705549705D;
            this.xrLR_SOP_IyBF.BeforePrint += this.xrLR_BeforePrint_NullableParameter;
            // 
            // xrLR_SOP_AfTF
            // 
            this.xrLR_SOP_AfTF.Dpi = 100F;
            this.xrLR_SOP_AfTF.Name = "xrLR_SOP_AfTF";
            this.xrLR_SOP_AfTF.Text = "---";
            this.xrLR_SOP_AfTF.Weight = 0.8378697872899428D;
            this.xrLR_SOP_AfTF.BeforePrint += this.xrLR_BeforePrint_NullableParameter;
            // 
            // xrLR_SOP_AfBF
            // 
            this.xrLR_SOP_AfBF.Dpi = 100F;
            this.xrLR_SOP_AfBF.Name = "xrLR_SOP_AfBF";
            this.xrLR_SOP_AfBF.Text = "---";
            this.xrLR_SOP_AfBF.Weight = 0.8424806561887639D;
            this.xrLR_SOP_AfBF.BeforePrint += this.xrLR_BeforePrint_NullableParameter;
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable19,
            this.xrTable18,
            this.xrTable17,
            this.xrTable16,
            this.xrTable15,
            this.xrTable14,
            this.xrTable13,
            this.xrLabel2});
            this.GroupHeader4.Dpi = 100F;
            this.GroupHeader4.HeightF = 187.9564F;
            this.GroupHeader4.KeepTogether = true;
            this.GroupHeader4.Name = "GroupHeader4";
            this.GroupHeader4.RepeatEveryPage = true;
            // 
            // xrTable19
            // 
            this.xrTable19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable19.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable19.Dpi = 100F;
            this.xrTable19.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable19.LocationFloat = new DevExpress.Utils.PointFloat(894.5001F, 22.99999F);
            this.xrTable19.Name = "xrTable19";
            this.xrTable19.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow24,
            this.xrTableRow25});
            this.xrTable19.SizeF = new System.Drawing.SizeF(155.1019F, 164.9563F);
            this.xrTable19.StylePriority.UseBackColor = false;
            this.xrTable19.StylePriority.UseBorders = false;
            this.xrTable19.StylePriority.UseFont = false;
            this.xrTable19.StylePriority.UseTextAlignment = false;
            this.xrTable19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow24
            // 
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell95});
            this.xrTableRow24.Dpi = 100F;
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Weight = 2.229629702445795D;
            // 
            // xrTableCell95
            // 
            this.xrTableCell95.Dpi = 100F;
            this.xrTableCell95.Multiline = true;
            this.xrTableCell95.Name = "xrTableCell95";
            this.xrTableCell95.Text = "Area of Flange (in2)";
            this.xrTableCell95.Weight = 2.7495645198371266D;
            // 
            // xrTableRow25
            // 
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell96,
            this.xrTableCell97});
            this.xrTableRow25.Dpi = 100F;
            this.xrTableRow25.Name = "xrTableRow25";
            this.xrTableRow25.Weight = 1.733333763709424D;
            // 
            // xrTableCell96
            // 
            this.xrTableCell96.Dpi = 100F;
            this.xrTableCell96.Multiline = true;
            this.xrTableCell96.Name = "xrTableCell96";
            this.xrTableCell96.Text = "Top";
            this.xrTableCell96.Weight = 1.371010893911541D;
            // 
            // xrTableCell97
            // 
            this.xrTableCell97.Dpi = 100F;
            this.xrTableCell97.Name = "xrTableCell97";
            this.xrTableCell97.Text = "Bottom";
            this.xrTableCell97.Weight = 1.3785523351320246D;
            // 
            // xrTable18
            // 
            this.xrTable18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable18.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable18.Dpi = 100F;
            this.xrTable18.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable18.LocationFloat = new DevExpress.Utils.PointFloat(773.2906F, 22.99999F);
            this.xrTable18.Name = "xrTable18";
            this.xrTable18.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow22,
            this.xrTableRow23});
            this.xrTable18.SizeF = new System.Drawing.SizeF(121.2095F, 164.9563F);
            this.xrTable18.StylePriority.UseBackColor = false;
            this.xrTable18.StylePriority.UseBorders = false;
            this.xrTable18.StylePriority.UseFont = false;
            this.xrTable18.StylePriority.UseTextAlignment = false;
            this.xrTable18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell90});
            this.xrTableRow22.Dpi = 100F;
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 2.229629702445795D;
            // 
            // xrTableCell90
            // 
            this.xrTableCell90.Dpi = 100F;
            this.xrTableCell90.Multiline = true;
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.Text = "Moment of Inertia of Flange (in4)";
            this.xrTableCell90.Weight = 2.7495645198371266D;
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell91,
            this.xrTableCell92});
            this.xrTableRow23.Dpi = 100F;
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Weight = 1.733333763709424D;
            // 
            // xrTableCell91
            // 
            this.xrTableCell91.Dpi = 100F;
            this.xrTableCell91.Multiline = true;
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.Text = "Top";
            this.xrTableCell91.Weight = 1.5615436241592515D;
            // 
            // xrTableCell92
            // 
            this.xrTableCell92.Dpi = 100F;
            this.xrTableCell92.Name = "xrTableCell92";
            this.xrTableCell92.Text = "Bottom";
            this.xrTableCell92.Weight = 1.1880196048843141D;
            // 
            // xrTable17
            // 
            this.xrTable17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable17.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable17.Dpi = 100F;
            this.xrTable17.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable17.LocationFloat = new DevExpress.Utils.PointFloat(701.5309F, 22.99999F);
            this.xrTable17.Name = "xrTable17";
            this.xrTable17.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow21});
            this.xrTable17.SizeF = new System.Drawing.SizeF(71.75964F, 164.9563F);
            this.xrTable17.StylePriority.UseBackColor = false;
            this.xrTable17.StylePriority.UseBorders = false;
            this.xrTable17.StylePriority.UseFont = false;
            this.xrTable17.StylePriority.UseTextAlignment = false;
            this.xrTable17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell89});
            this.xrTableRow21.Dpi = 100F;
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 2.229629702445795D;
            // 
            // xrTableCell89
            // 
            this.xrTableCell89.Dpi = 100F;
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.Text = "Minor Moment of Inertia (Iy) (in4)";
            this.xrTableCell89.Weight = 0.19401406561855486D;
            // 
            // xrTable16
            // 
            this.xrTable16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable16.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable16.Dpi = 100F;
            this.xrTable16.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable16.LocationFloat = new DevExpress.Utils.PointFloat(511.1696F, 22.99999F);
            this.xrTable16.Name = "xrTable16";
            this.xrTable16.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow19,
            this.xrTableRow20});
            this.xrTable16.SizeF = new System.Drawing.SizeF(190.3613F, 164.9563F);
            this.xrTable16.StylePriority.UseBackColor = false;
            this.xrTable16.StylePriority.UseBorders = false;
            this.xrTable16.StylePriority.UseFont = false;
            this.xrTable16.StylePriority.UseTextAlignment = false;
            this.xrTable16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell86});
            this.xrTableRow19.Dpi = 100F;
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 2.229629702445795D;
            // 
            // xrTableCell86
            // 
            this.xrTableCell86.Dpi = 100F;
            this.xrTableCell86.Multiline = true;
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.Text = "Elastic Section Modulus \r\n(Sz) (in3)";
            this.xrTableCell86.Weight = 2.7495645198371266D;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell87,
            this.xrTableCell88});
            this.xrTableRow20.Dpi = 100F;
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1.733333763709424D;
            // 
            // xrTableCell87
            // 
            this.xrTableCell87.Dpi = 100F;
            this.xrTableCell87.Multiline = true;
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.Text = "From top of top flange";
            this.xrTableCell87.Weight = 1.470831175826178D;
            // 
            // xrTableCell88
            // 
            this.xrTableCell88.Dpi = 100F;
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.Text = "From bottom of bottom flange";
            this.xrTableCell88.Weight = 1.2787320532173876D;
            // 
            // xrTable15
            // 
            this.xrTable15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable15.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable15.Dpi = 100F;
            this.xrTable15.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable15.LocationFloat = new DevExpress.Utils.PointFloat(422.5659F, 23.00002F);
            this.xrTable15.Name = "xrTable15";
            this.xrTable15.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow18});
            this.xrTable15.SizeF = new System.Drawing.SizeF(88.60446F, 164.9563F);
            this.xrTable15.StylePriority.UseBackColor = false;
            this.xrTable15.StylePriority.UseBorders = false;
            this.xrTable15.StylePriority.UseFont = false;
            this.xrTable15.StylePriority.UseTextAlignment = false;
            this.xrTable15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell85});
            this.xrTableRow18.Dpi = 100F;
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 2.229629702445795D;
            // 
            // xrTableCell85
            // 
            this.xrTableCell85.Dpi = 100F;
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.Text = "Moment of Inertia (Iz) (in4)";
            this.xrTableCell85.Weight = 0.19401406561855486D;
            // 
            // xrTable14
            // 
            this.xrTable14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable14.Dpi = 100F;
            this.xrTable14.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 22.99999F);
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow17});
            this.xrTable14.SizeF = new System.Drawing.SizeF(202.0359F, 164.9563F);
            this.xrTable14.StylePriority.UseBackColor = false;
            this.xrTable14.StylePriority.UseBorders = false;
            this.xrTable14.StylePriority.UseFont = false;
            this.xrTable14.StylePriority.UseTextAlignment = false;
            this.xrTable14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell81,
            this.xrTableCell82,
            this.xrTableCell83});
            this.xrTableRow17.Dpi = 100F;
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 2.229629702445795D;
            // 
            // xrTableCell81
            // 
            this.xrTableCell81.Dpi = 100F;
            this.xrTableCell81.Multiline = true;
            this.xrTableCell81.Name = "xrTableCell81";
            this.xrTableCell81.Text = "POI Loc.\r\n(ft)";
            this.xrTableCell81.Weight = 0.19401406561855486D;
            // 
            // xrTableCell82
            // 
            this.xrTableCell82.Dpi = 100F;
            this.xrTableCell82.Multiline = true;
            this.xrTableCell82.Name = "xrTableCell82";
            this.xrTableCell82.Text = "Span Fraction";
            this.xrTableCell82.Weight = 0.1710152440229896D;
            // 
            // xrTableCell83
            // 
            this.xrTableCell83.Dpi = 100F;
            this.xrTableCell83.Multiline = true;
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.Text = "Area\r\n(in2)";
            this.xrTableCell83.Weight = 0.2191055473598484D;
            // 
            // xrTable13
            // 
            this.xrTable13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable13.Dpi = 100F;
            this.xrTable13.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable13.LocationFloat = new DevExpress.Utils.PointFloat(214.5359F, 22.99999F);
            this.xrTable13.Name = "xrTable13";
            this.xrTable13.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow15,
            this.xrTableRow16});
            this.xrTable13.SizeF = new System.Drawing.SizeF(208.03F, 164.9563F);
            this.xrTable13.StylePriority.UseBackColor = false;
            this.xrTable13.StylePriority.UseBorders = false;
            this.xrTable13.StylePriority.UseFont = false;
            this.xrTable13.StylePriority.UseTextAlignment = false;
            this.xrTable13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell84});
            this.xrTableRow15.Dpi = 100F;
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 2.229629702445795D;
            // 
            // xrTableCell84
            // 
            this.xrTableCell84.Dpi = 100F;
            this.xrTableCell84.Multiline = true;
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.Text = "Elastic Neutral Axis\r\n(in)";
            this.xrTableCell84.Weight = 2.7495645198371266D;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell93,
            this.xrTableCell94});
            this.xrTableRow16.Dpi = 100F;
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1.733333763709424D;
            // 
            // xrTableCell93
            // 
            this.xrTableCell93.Dpi = 100F;
            this.xrTableCell93.Multiline = true;
            this.xrTableCell93.Name = "xrTableCell93";
            this.xrTableCell93.Text = "From top of top flange";
            this.xrTableCell93.Weight = 1.4961205972928142D;
            // 
            // xrTableCell94
            // 
            this.xrTableCell94.Dpi = 100F;
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.Text = "From bottom of bottom flange";
            this.xrTableCell94.Weight = 1.2534426317507514D;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 100F;
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 0F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(1039.602F, 23F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Section Property - Steel Girder Only";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailReport6
            // 
            this.DetailReport6.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail7,
            this.GroupHeader5});
            this.DetailReport6.Dpi = 100F;
            this.DetailReport6.Level = 1;
            this.DetailReport6.Name = "DetailReport6";
            this.DetailReport6.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport6_BeforePrint);
            // 
            // Detail7
            // 
            this.Detail7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable11});
            this.Detail7.Dpi = 100F;
            this.Detail7.HeightF = 44.60785F;
            this.Detail7.Name = "Detail7";
            // 
            // xrTable11
            // 
            this.xrTable11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable11.Dpi = 100F;
            this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
            this.xrTable11.Name = "xrTable11";
            this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow14});
            this.xrTable11.SizeF = new System.Drawing.SizeF(1037.102F, 44.60785F);
            this.xrTable11.StylePriority.UseBorders = false;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLR_SCn_POILoc,
            this.xrLF_SCn_SPanFraction,
            this.xrLR_SCn_EffWidth,
            this.xrLR_SCn_H,
            this.xrLR_SCn_n,
            this.xrLR_SCn_Area,
            this.xrLR_SCn_YTop,
            this.xrLR_SCn_YBottom,
            this.xrLR_SCn_Iz,
            this.xrLR_SCn_SzSlabTop,
            this.xrLR_SCn_SzTop,
            this.xrLR_SCn_SzBottom});
            this.xrTableRow14.Dpi = 100F;
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.StylePriority.UseTextAlignment = false;
            this.xrTableRow14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow14.Weight = 1D;
            // 
            // xrLR_SCn_POILoc
            // 
            this.xrLR_SCn_POILoc.Dpi = 100F;
            this.xrLR_SCn_POILoc.Name = "xrLR_SCn_POILoc";
            this.xrLR_SCn_POILoc.Text = "---";
            this.xrLR_SCn_POILoc.Weight = 0.6593802712114782D;
            // 
            // xrLF_SCn_SPanFraction
            // 
            this.xrLF_SCn_SPanFraction.Dpi = 100F;
            this.xrLF_SCn_SPanFraction.Name = "xrLF_SCn_SPanFraction";
            this.xrLF_SCn_SPanFraction.Text = "---";
            this.xrLF_SCn_SPanFraction.Weight = 0.917730953985193D;
            // 
            // xrLR_SCn_EffWidth
            // 
            this.xrLR_SCn_EffWidth.Dpi = 100F;
            this.xrLR_SCn_EffWidth.Name = "xrLR_SCn_EffWidth";
            this.xrLR_SCn_EffWidth.Text = "---";
            this.xrLR_SCn_EffWidth.Weight = 0.9177312791683173D;
            this.xrLR_SCn_EffWidth.BeforePrint += this.xrLR_BeforePrint_NullableParameter;
            // 
            // xrLR_SCn_H
            // 
            this.xrLR_SCn_H.Dpi = 100F;
            this.xrLR_SCn_H.Name = "xrLR_SCn_H";
            this.xrLR_SCn_H.Text = "---";
            this.xrLR_SCn_H.Weight = 0.9177311503588802D;
            this.xrLR_SCn_H.BeforePrint += this.xrLR_BeforePrint_NullableParameter;
            // 
            // xrLR_SCn_n
            // 
            this.xrLR_SCn_n.Dpi = 100F;
            this.xrLR_SCn_n.Name = "xrLR_SCn_n";
            this.xrLR_SCn_n.Text = "---";
            this.xrLR_SCn_n.Weight = 0.9177307619064545D;
            this.xrLR_SCn_n.BeforePrint += this.xrLR_BeforePrint_NullableParameter;
            // 
            // xrLR_SCn_Area
            // 
            this.xrLR_SCn_Area.Dpi = 100F;
            this.xrLR_SCn_Area.Name = "xrLR_SCn_Area";
            this.xrLR_SCn_Area.Text = "---";
            this.xrLR_SCn_Area.Weight = 0.9396886423356803D;
            this.xrLR_SCn_Area.BeforePrint += this.xrLR_BeforePrint_NullableParameter;
            // 
            // xrLR_SCn_YTop
            // 
            this.xrLR_SCn_YTop.Dpi = 100F;
            this.xrLR_SCn_YTop.Name = "xrLR_SCn_YTop";
            this.xrLR_SCn_YTop.Text = "---";
            this.xrLR_SCn_YTop.Weight = 1.0275295351057534D;
            this.xrLR_SCn_YTop.BeforePrint += this.xrLR_BeforePrint_NullableParameter;
            // 
            // xrLR_SCn_YBottom
            // 
            this.xrLR_SCn_YBottom.Dpi = 100F;
            this.xrLR_SCn_YBottom.Name = "xrLR_SCn_YBottom";
            this.xrLR_SCn_YBottom.Text = "---";
            this.xrLR_SCn_YBottom.Weight = 1.034745997393224D;
            this.xrLR_SCn_YBottom.BeforePrint += this.xrLR_BeforePrint_NullableParameter;
            // 
            // xrLR_SCn_Iz
            // 
            this.xrLR_SCn_Iz.Dpi = 100F;
            this.xrLR_SCn_Iz.Name = "xrLR_SCn_Iz";
            this.xrLR_SCn_Iz.Text = "---";
            this.xrLR_SCn_Iz.Weight = 0.9371092954292302D;
            this.xrLR_SCn_Iz.BeforePrint += this.xrLR_BeforePrint_NullableParameter;
            // 
            // xrLR_SCn_SzSlabTop
            // 
            this.xrLR_SCn_SzSlabTop.Dpi = 100F;
            this.xrLR_SCn_SzSlabTop.Name = "xrLR_SCn_SzSlabTop";
            this.xrLR_SCn_SzSlabTop.Text = "---";
            this.xrLR_SCn_SzSlabTop.Weight = 0.7483795523807042D;
            this.xrLR_SCn_SzSlabTop.BeforePrint += this.xrLR_BeforePrint_NullableParameter;
            // 
            // xrLR_SCn_SzTop
            // 
            this.xrLR_SCn_SzTop.Dpi = 100F;
            this.xrLR_SCn_SzTop.Name = "xrLR_SCn_SzTop";
            this.xrLR_SCn_SzTop.Text = "---";
            this.xrLR_SCn_SzTop.Weight = 0.7483807360350958D;
            this.xrLR_SCn_SzTop.BeforePrint += this.xrLR_BeforePrint_NullableParameter;
            // 
            // xrLR_SCn_SzBottom
            // 
            this.xrLR_SCn_SzBottom.Dpi = 100F;
            this.xrLR_SCn_SzBottom.Name = "xrLR_SCn_SzBottom";
            this.xrLR_SCn_SzBottom.Text = "---";
            this.xrLR_SCn_SzBottom.Weight = 1.4967587408232315D;
            this.xrLR_SCn_SzBottom.BeforePrint += this.xrLR_BeforePrint_NullableParameter;
            // 
            // GroupHeader5
            // 
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable22,
            this.xrTable21,
            this.xrTable20,
            this.xrTable1,
            this.xrLabel6});
            this.GroupHeader5.Dpi = 100F;
            this.GroupHeader5.HeightF = 156.5838F;
            this.GroupHeader5.KeepTogether = true;
            this.GroupHeader5.Name = "GroupHeader5";
            this.GroupHeader5.RepeatEveryPage = true;
            // 
            // xrTable22
            // 
            this.xrTable22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable22.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable22.Dpi = 100F;
            this.xrTable22.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable22.LocationFloat = new DevExpress.Utils.PointFloat(773.9551F, 23.00002F);
            this.xrTable22.Name = "xrTable22";
            this.xrTable22.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow28,
            this.xrTableRow29});
            this.xrTable22.SizeF = new System.Drawing.SizeF(275.647F, 133.5837F);
            this.xrTable22.StylePriority.UseBackColor = false;
            this.xrTable22.StylePriority.UseBorders = false;
            this.xrTable22.StylePriority.UseFont = false;
            this.xrTable22.StylePriority.UseTextAlignment = false;
            this.xrTable22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow28
            // 
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11});
            this.xrTableRow28.Dpi = 100F;
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.Weight = 2.229629702445795D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Dpi = 100F;
            this.xrTableCell11.Multiline = true;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "Elastic Section Modulus (Sz) (in3)";
            this.xrTableCell11.Weight = 2.7495645198371266D;
            // 
            // xrTableRow29
            // 
            this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell14,
            this.xrTableCell12,
            this.xrTableCell13});
            this.xrTableRow29.Dpi = 100F;
            this.xrTableRow29.Name = "xrTableRow29";
            this.xrTableRow29.Weight = 1.733333763709424D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Dpi = 100F;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Text = "Top of slab";
            this.xrTableCell14.Weight = 0.6873911359417783D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Dpi = 100F;
            this.xrTableCell12.Multiline = true;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "Top";
            this.xrTableCell12.Weight = 0.6873911359417783D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Dpi = 100F;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "Bottom";
            this.xrTableCell13.Weight = 1.3747809571600091D;
            // 
            // xrTable21
            // 
            this.xrTable21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable21.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable21.Dpi = 100F;
            this.xrTable21.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable21.LocationFloat = new DevExpress.Utils.PointFloat(687.0003F, 23.00002F);
            this.xrTable21.Name = "xrTable21";
            this.xrTable21.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow27});
            this.xrTable21.SizeF = new System.Drawing.SizeF(86.29028F, 133.5837F);
            this.xrTable21.StylePriority.UseBackColor = false;
            this.xrTable21.StylePriority.UseBorders = false;
            this.xrTable21.StylePriority.UseFont = false;
            this.xrTable21.StylePriority.UseTextAlignment = false;
            this.xrTable21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow27
            // 
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10});
            this.xrTableRow27.Dpi = 100F;
            this.xrTableRow27.Name = "xrTableRow27";
            this.xrTableRow27.Weight = 2.229629702445795D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Dpi = 100F;
            this.xrTableCell10.Multiline = true;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "Moment of Inertia \r\n(Iz)\r\n(in4)";
            this.xrTableCell10.Weight = 0.19401406561855486D;
            // 
            // xrTable20
            // 
            this.xrTable20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable20.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable20.Dpi = 100F;
            this.xrTable20.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable20.LocationFloat = new DevExpress.Utils.PointFloat(497.7677F, 23.00002F);
            this.xrTable20.Name = "xrTable20";
            this.xrTable20.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow10,
            this.xrTableRow26});
            this.xrTable20.SizeF = new System.Drawing.SizeF(189.2325F, 133.5837F);
            this.xrTable20.StylePriority.UseBackColor = false;
            this.xrTable20.StylePriority.UseBorders = false;
            this.xrTable20.StylePriority.UseFont = false;
            this.xrTable20.StylePriority.UseTextAlignment = false;
            this.xrTable20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7});
            this.xrTableRow10.Dpi = 100F;
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 2.229629702445795D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Dpi = 100F;
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "Elastic Neutral Axis\r\n(in)";
            this.xrTableCell7.Weight = 2.7495645198371266D;
            // 
            // xrTableRow26
            // 
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.xrTableCell9});
            this.xrTableRow26.Dpi = 100F;
            this.xrTableRow26.Name = "xrTableRow26";
            this.xrTableRow26.Weight = 1.733333763709424D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Dpi = 100F;
            this.xrTableCell8.Multiline = true;
            this.xrTableCell8.Name = "xrTableCell8";
        }
    }
}
