/*
 * Sets up the report layout for the factored-moment tables, their yellow header tables and the
 * detail-band cells, which start as "---" text and mostly have BeforePrint handlers attached.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.SQLite;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class LFDLoadRatingReport : XtraReport
    {
 /// <summary>
 /// Only assigns properties to controls held in fields, so those fields must already hold
 /// instances.
 /// </summary>
 private void InitializeComponentPart5() {
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_fbnTop)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_fbnBottom)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_fbnBottom)).Name = "xrLF_FactMom_fbnBottom";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_fbnBottom)).Text = "---";
            this.xrLF_FactMom_fbnBottom.Weight = 0.3388201821490725D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_fbnBottom)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable46)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable46)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable46)).LocationFloat = new DevExpress.Utils.PointFloat(673.9172F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable46)).Name = "xrTable46";
            this.xrTable46.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow66});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable46)).SizeF = new System.Drawing.SizeF(171.6485F, 106.4075F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable46)).StylePriority.UseBorders = false;
            this.xrTableRow66.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FactMom_TotalFactoredMzp,
            this.xrLF_FactMom_TotalFactoredMzn});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow66)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow66)).Name = "xrTableRow66";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow66)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow66)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow66.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_TotalFactoredMzp)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_TotalFactoredMzp)).Name = "xrLF_FactMom_TotalFactoredMzp";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_TotalFactoredMzp)).Text = "---";
            this.xrLF_FactMom_TotalFactoredMzp.Weight = 0.71024376820580025D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_TotalFactoredMzp)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_TotalFactoredMzn)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_TotalFactoredMzn)).Name = "xrLF_FactMom_TotalFactoredMzn";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_TotalFactoredMzn)).Text = "---";
            this.xrLF_FactMom_TotalFactoredMzn.Weight = 0.71024285428055964D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_TotalFactoredMzn)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable44)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable44)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable44)).LocationFloat = new DevExpress.Utils.PointFloat(500.4669F, 54.26469F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable44)).Name = "xrTable44";
            this.xrTable44.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow64});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable44)).SizeF = new System.Drawing.SizeF(173.4503F, 52.14286F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable44)).StylePriority.UseBorders = false;
            this.xrTableRow64.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FactMom_LLpMz,
            this.xrLF_FactMom_LLnMz});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow64)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow64)).Name = "xrTableRow64";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow64)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow64)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow64.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_LLpMz)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_LLpMz)).Name = "xrLF_FactMom_LLpMz";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_LLpMz)).Text = "---";
            this.xrLF_FactMom_LLpMz.Weight = 0.67480243043663785D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_LLpMz)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_LLnMz)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_LLnMz)).Name = "xrLF_FactMom_LLnMz";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_LLnMz)).Text = "---";
            this.xrLF_FactMom_LLnMz.Weight = 0.67480176436624535D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_LLnMz)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable43)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable43)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable43)).LocationFloat = new DevExpress.Utils.PointFloat(500.4669F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable43)).Name = "xrTable43";
            this.xrTable43.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow63});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable43)).SizeF = new System.Drawing.SizeF(173.4503F, 54.26472F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable43)).StylePriority.UseBorders = false;
            this.xrTableRow63.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FactMom_LLFactor});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow63)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow63)).Name = "xrTableRow63";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow63)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow63)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow63.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_LLFactor)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_LLFactor)).Name = "xrLF_FactMom_LLFactor";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_LLFactor)).Text = "---";
            this.xrLF_FactMom_LLFactor.Weight = 0.6669962740583139D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_LLFactor)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable42)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable42)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable42)).LocationFloat = new DevExpress.Utils.PointFloat(439.7505F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable42)).Name = "xrTable42";
            this.xrTable42.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow62});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable42)).SizeF = new System.Drawing.SizeF(60.71643F, 106.4075F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable42)).StylePriority.UseBorders = false;
            this.xrTableRow62.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FactMom_TotalDLMz});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow62)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow62)).Name = "xrTableRow62";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow62)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow62)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow62.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_TotalDLMz)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_TotalDLMz)).Name = "xrLF_FactMom_TotalDLMz";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_TotalDLMz)).Text = "---";
            this.xrLF_FactMom_TotalDLMz.Weight = 0.65937935914081164D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_TotalDLMz)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable41)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable41)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable41)).LocationFloat = new DevExpress.Utils.PointFloat(187.9907F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable41)).Name = "xrTable41";
            this.xrTable41.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow60,
            this.xrTableRow61});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable41)).SizeF = new System.Drawing.SizeF(251.1075F, 106.4075F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable41)).StylePriority.UseBorders = false;
            this.xrTableRow60.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FactMom_DC1Factor,
            this.xrLF_FactMom_DC2Factor,
            this.xrLF_FactMom_DWFactor});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow60)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow60)).Name = "xrTableRow60";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow60)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow60)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow60.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DC1Factor)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DC1Factor)).Name = "xrLF_FactMom_DC1Factor";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DC1Factor)).Text = "---";
            this.xrLF_FactMom_DC1Factor.Weight = 0.6004278991064214D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DC1Factor)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DC2Factor)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DC2Factor)).Name = "xrLF_FactMom_DC2Factor";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DC2Factor)).Text = "---";
            this.xrLF_FactMom_DC2Factor.Weight = 0.64724439513381078D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DC2Factor)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DWFactor)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DWFactor)).Name = "xrLF_FactMom_DWFactor";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DWFactor)).Text = "---";
            this.xrLF_FactMom_DWFactor.Weight = 0.62884060894228727D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DWFactor)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            this.xrTableRow61.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FactMom_DC1Mz,
            this.xrLF_FactMom_DC2Mz,
            this.xrLF_FactMom_DWMz});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow61)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow61)).Name = "xrTableRow61";
            this.xrTableRow61.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DC1Mz)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DC1Mz)).Name = "xrLF_FactMom_DC1Mz";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DC1Mz)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DC1Mz)).Text = "---";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DC1Mz)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLF_FactMom_DC1Mz.Weight = 0.60042802338892807D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DC1Mz)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DC2Mz)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DC2Mz)).Name = "xrLF_FactMom_DC2Mz";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DC2Mz)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DC2Mz)).Text = "---";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DC2Mz)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLF_FactMom_DC2Mz.Weight = 0.64724472655382884D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DC2Mz)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DWMz)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DWMz)).Name = "xrLF_FactMom_DWMz";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DWMz)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DWMz)).Text = "---";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DWMz)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLF_FactMom_DWMz.Weight = 0.6288401532397622D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_DWMz)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable40)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable40)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable40)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable40)).Name = "xrTable40";
            this.xrTable40.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow59});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable40)).SizeF = new System.Drawing.SizeF(187.9906F, 106.4075F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable40)).StylePriority.UseBorders = false;
            this.xrTableRow59.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLR_FactMom_POILoc,
            this.xrLF_FactMom_SPanFraction,
            this.xrLF_FactMom_Eta});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow59)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow59)).Name = "xrTableRow59";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow59)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow59)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow59.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLR_FactMom_POILoc)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLR_FactMom_POILoc)).Name = "xrLR_FactMom_POILoc";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLR_FactMom_POILoc)).Text = "---";
            this.xrLR_FactMom_POILoc.Weight = 0.65937935914081164D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_SPanFraction)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_SPanFraction)).Name = "xrLF_FactMom_SPanFraction";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_SPanFraction)).Text = "---";
            this.xrLF_FactMom_SPanFraction.Weight = 0.68241903736162009D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_Eta)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_Eta)).Name = "xrLF_FactMom_Eta";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_Eta)).Text = "---";
            this.xrLF_FactMom_Eta.Weight = 0.69977332668651047D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FactMom_Eta)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader8)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable39,
            this.xrTable38,
            this.xrTable37,
            this.xrTable36,
            this.xrTable35,
            this.xrTable34,
            this.xrLabel9});
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader8)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader8)).HeightF = 160.4074F;
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader8)).KeepTogether = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader8)).Name = "GroupHeader8";
            ((DevExpress.XtraReports.UI.GroupBand)(this.GroupHeader8)).RepeatEveryPage = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable39)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable39)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable39)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable39)).Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable39)).LocationFloat = new DevExpress.Utils.PointFloat(845.5657F, 23.00003F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable39)).Name = "xrTable39";
            this.xrTable39.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow56,
            this.xrTableRow57,
            this.xrTableRow58});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable39)).SizeF = new System.Drawing.SizeF(220.0456F, 137.4073F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable39)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable39)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable39)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable39)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable39)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow56.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell112});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow56)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow56)).Name = "xrTableRow56";
            this.xrTableRow56.Weight = 2.229629702445795D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell112)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell112)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell112)).Name = "xrTableCell112";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell112)).Text = "Total Bending Stress (fb)\r\n(ksi)";
            this.xrTableCell112.Weight = 2.7495645198371266D;
            this.xrTableRow57.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell117,
            this.xrTableCell114});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow57)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow57)).Name = "xrTableRow57";
            this.xrTableRow57.Weight = 2.229629702445795D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell117)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell117)).Name = "xrTableCell117";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell117)).Text = "(LL+I)";
            this.xrTableCell117.Weight = 1.3747822599185633D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell114)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell114)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell114)).Name = "xrTableCell114";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell114)).Text = "(LL-I)";
            this.xrTableCell114.Weight = 1.3747822599185633D;
            this.xrTableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell118,
            this.xrTableCell115,
            this.xrTableCell119,
            this.xrTableCell116});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow58)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow58)).Name = "xrTableRow58";
            this.xrTableRow58.Weight = 1.733333763709424D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell118)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell118)).Name = "xrTableCell118";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell118)).Text = "Top";
            this.xrTableCell118.Weight = 0.6873911359417783D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell115)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell115)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell115)).Name = "xrTableCell115";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell115)).Text = "Bottom";
            this.xrTableCell115.Weight = 0.6873911359417783D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell119)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell119)).Name = "xrTableCell119";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell119)).Text = "Top";
            this.xrTableCell119.Weight = 0.68739047858000468D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell116)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell116)).Name = "xrTableCell116";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell116)).Text = "Bottom";
            this.xrTableCell116.Weight = 0.68739047858000468D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable38)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable38)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable38)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable38)).Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable38)).LocationFloat = new DevExpress.Utils.PointFloat(673.9172F, 22.99998F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable38)).Name = "xrTable38";
            this.xrTable38.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow54,
            this.xrTableRow55});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable38)).SizeF = new System.Drawing.SizeF(171.6487F, 137.4074F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable38)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable38)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable38)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable38)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable38)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow54.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell110});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow54)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow54)).Name = "xrTableRow54";
            this.xrTableRow54.Weight = 2.229629702445795D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell110)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell110)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell110)).Name = "xrTableCell110";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell110)).Text = "Total Mz\r\n(DL+LL)\r\n(kip-ft)";
            this.xrTableCell110.Weight = 4.854003669475264D;
            this.xrTableRow55.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell111,
            this.xrTableCell113});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow55)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow55)).Name = "xrTableRow55";
            this.xrTableRow55.Weight = 1.733333763709424D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell111)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell111)).Name = "xrTableCell111";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell111)).Text = "(LL+I)";
            this.xrTableCell111.Weight = 2.4270006953723553D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell113)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell113)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell113)).Name = "xrTableCell113";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell113)).Text = "(LL-I)";
            this.xrTableCell113.Weight = 2.4270006953723553D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable37)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable37)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable37)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable37)).Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable37)).LocationFloat = new DevExpress.Utils.PointFloat(502.0379F, 22.99998F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable37)).Name = "xrTable37";
            this.xrTable37.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow51,
            this.xrTableRow53,
            this.xrTableRow52});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable37)).SizeF = new System.Drawing.SizeF(171.8793F, 137.4074F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable37)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable37)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable37)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable37)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable37)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow51.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell106});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow51)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow51)).Name = "xrTableRow51";
            this.xrTableRow51.Weight = 2.229629702445795D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell106)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell106)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell106)).Name = "xrTableCell106";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell106)).Text = "Factor (LL)";
            this.xrTableCell106.Weight = 2.7495645198371266D;
            this.xrTableRow53.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell109});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow53)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow53)).Name = "xrTableRow53";
            this.xrTableRow53.Weight = 2.229629702445795D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell109)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell109)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell109)).Name = "xrTableCell109";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell109)).Text = "Mz (LL)\r\n(kip-ft)";
            this.xrTableCell109.Weight = 2.7495645198371266D;
            this.xrTableRow52.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell107,
            this.xrTableCell108});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow52)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow52)).Name = "xrTableRow52";
            this.xrTableRow52.Weight = 1.733333763709424D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell107)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell107)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell107)).Name = "xrTableCell107";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell107)).Text = "(LL+I)";
            this.xrTableCell107.Weight = 1.3747822718835565D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell108)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell108)).Name = "xrTableCell108";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell108)).Text = "(LL-I)";
            this.xrTableCell108.Weight = 1.3747809571600091D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable36)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable36)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable36)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable36)).Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable36)).LocationFloat = new DevExpress.Utils.PointFloat(441.3214F, 23.00003F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable36)).Name = "xrTable36";
            this.xrTable36.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow50});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable36)).SizeF = new System.Drawing.SizeF(60.71649F, 137.4074F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable36)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable36)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable36)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable36)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable36)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow50.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell105});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow50)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow50)).Name = "xrTableRow50";
            this.xrTableRow50.Weight = 2.229629702445795D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell105)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell105)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell105)).Name = "xrTableCell105";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell105)).Text = "Mz (DL)\r\n(kip-ft)";
            this.xrTableCell105.Weight = 0.20595948566654645D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable35)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable35)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable35)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable35)).Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable35)).LocationFloat = new DevExpress.Utils.PointFloat(187.9905F, 22.99998F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable35)).Name = "xrTable35";
            this.xrTable35.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow48,
            this.xrTableRow49});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable35)).SizeF = new System.Drawing.SizeF(253.3309F, 137.4074F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable35)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable35)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable35)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable35)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable35)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow48.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell99,
            this.xrTableCell101,
            this.xrTableCell103});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow48)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow48)).Name = "xrTableRow48";
            this.xrTableRow48.Weight = 2.229629702445795D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell99)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).Name = "xrTableCell99";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell99)).Text = "Factor (DC1)";
            this.xrTableCell99.Weight = 1.6236012480687914D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell101)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell101)).Name = "xrTableCell101";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell101)).Text = "Factor (DC2)";
            this.xrTableCell101.Weight = 1.6227308069149704D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell103)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell103)).Name = "xrTableCell103";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell103)).Text = "Factor (DW)";
            this.xrTableCell103.Weight = 1.6076716144915029D;
            this.xrTableRow49.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell100,
            this.xrTableCell102,
            this.xrTableCell104});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow49)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow49)).Name = "xrTableRow49";
            this.xrTableRow49.Weight = 1.733333763709424D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell100)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell100)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell100)).Name = "xrTableCell100";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell100)).Text = "Mz (DC1)\r\n(kip-ft)";
            this.xrTableCell100.Weight = 1.6236004858629873D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell102)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell102)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell102)).Name = "xrTableCell102";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell102)).Text = "Mz (DC2)\r\n(kip-ft)";
            this.xrTableCell102.Weight = 1.6227300451177982D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell104)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell104)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell104)).Name = "xrTableCell104";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell104)).Text = "Mz (DW)\r\n(kip-ft)";
            this.xrTableCell104.Weight = 1.6076708597639251D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable34)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable34)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable34)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable34)).Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable34)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.99998F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable34)).Name = "xrTable34";
            this.xrTable34.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow47});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable34)).SizeF = new System.Drawing.SizeF(187.9905F, 137.4074F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable34)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable34)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable34)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable34)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable34)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow47.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell65,
            this.xrTableCell80,
            this.xrTableCell98});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow47)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow47)).Name = "xrTableRow47";
            this.xrTableRow47.Weight = 2.229629702445795D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell65)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell65)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell65)).Name = "xrTableCell65";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell65)).Text = "POI Loc.\r\n(ft)";
            this.xrTableCell65.Weight = 0.20595948566654645D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell80)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell80)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell80)).Name = "xrTableCell80";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell80)).Text = "Span Fraction";
            this.xrTableCell80.Weight = 0.21315572716722414D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell98)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell98)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell98)).Name = "xrTableCell98";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell98)).Text = "Eta";
            this.xrTableCell98.Weight = 0.21857691159441955D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel9)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel9)).Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel9)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel9.Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel9)).Name = "xrLabel9";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel9)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel9)).SizeF = new System.Drawing.SizeF(1065.611F, 23F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel9)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel9)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel9)).Text = "Factored Moments";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel9)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XtraReportBase)(this.DetailReport1)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.GroupHeader1});
            ((DevExpress.XtraReports.UI.XRControl)(this.DetailReport1)).Dpi = 100F;
            this.DetailReport1.Level = 2;
            ((DevExpress.XtraReports.UI.XRControl)(this.DetailReport1)).Name = "DetailReport1";
            ((DevExpress.XtraReports.UI.XRControl)(this.DetailReport1)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport1_BeforePrint);
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail2)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable70,
            this.xrTable69,
            this.xrTable68,
            this.xrTable67});
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail2)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail2)).HeightF = 61.1694F;
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail2)).Name = "Detail2";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable70)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable70)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable70)).LocationFloat = new DevExpress.Utils.PointFloat(864.2791F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable70)).Name = "xrTable70";
            this.xrTable70.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow99});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable70)).SizeF = new System.Drawing.SizeF(201.3319F, 61.1694F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable70)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable70)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable70)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow99.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FlexRF_MacLLpTF,
            this.xrLF_FlexRF_MacLLpBF,
            this.xrLF_FlexRF_MacLLnTF,
            this.xrLF_FlexRF_MacLLnBF});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow99)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow99)).Name = "xrTableRow99";
            this.xrTableRow99.Weight = 1.999998779296875D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MacLLpTF)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MacLLpTF)).Name = "xrLF_FlexRF_MacLLpTF";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MacLLpTF)).Text = "---";
            this.xrLF_FlexRF_MacLLpTF.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MacLLpTF)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MacLLpBF)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MacLLpBF)).Name = "xrLF_FlexRF_MacLLpBF";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MacLLpBF)).Text = "---";
            this.xrLF_FlexRF_MacLLpBF.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MacLLpBF)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MacLLnTF)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MacLLnTF)).Name = "xrLF_FlexRF_MacLLnTF";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MacLLnTF)).Text = "---";
            this.xrLF_FlexRF_MacLLnTF.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MacLLnTF)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MacLLnBF)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MacLLnBF)).Name = "xrLF_FlexRF_MacLLnBF";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MacLLnBF)).Text = "---";
            this.xrLF_FlexRF_MacLLnBF.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MacLLnBF)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable69)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable69)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable69)).LocationFloat = new DevExpress.Utils.PointFloat(701.5313F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable69)).Name = "xrTable69";
            this.xrTable69.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow97,
            this.xrTableRow98});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable69)).SizeF = new System.Drawing.SizeF(162.7477F, 61.1694F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable69)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable69)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable69)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow97.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FlexRF_A2});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow97)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow97)).Name = "xrTableRow97";
            this.xrTableRow97.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_A2)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_A2)).Name = "xrLF_FlexRF_A2";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_A2)).Text = "---";
            this.xrLF_FlexRF_A2.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_A2)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            this.xrTableRow98.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FlexRF_MzLLp,
            this.xrLF_FlexRF_MzLLn});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow98)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow98)).Name = "xrTableRow98";
            this.xrTableRow98.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MzLLp)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MzLLp)).Name = "xrLF_FlexRF_MzLLp";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MzLLp)).Text = "---";
            this.xrLF_FlexRF_MzLLp.Weight = 0.5D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MzLLp)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MzLLn)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MzLLn)).Name = "xrLF_FlexRF_MzLLn";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MzLLn)).Text = "---";
            this.xrLF_FlexRF_MzLLn.Weight = 0.5D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MzLLn)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable68)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable68)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable68)).LocationFloat = new DevExpress.Utils.PointFloat(613.0003F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable68)).Name = "xrTable68";
            this.xrTable68.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow95,
            this.xrTableRow96});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable68)).SizeF = new System.Drawing.SizeF(88.53058F, 61.1694F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable68)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable68)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable68)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow95.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FlexRF_A1});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow95)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow95)).Name = "xrTableRow95";
            this.xrTableRow95.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_A1)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_A1)).Name = "xrLF_FlexRF_A1";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_A1)).Text = "---";
            this.xrLF_FlexRF_A1.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_A1)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            this.xrTableRow96.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FlexRF_MzDL});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow96)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow96)).Name = "xrTableRow96";
            this.xrTableRow96.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MzDL)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MzDL)).Name = "xrLF_FlexRF_MzDL";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MzDL)).Text = "---";
            this.xrLF_FlexRF_MzDL.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MzDL)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable67)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable67)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable67)).LocationFloat = new DevExpress.Utils.PointFloat(2.19465F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable67)).Name = "xrTable67";
            this.xrTable67.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow92});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable67)).SizeF = new System.Drawing.SizeF(610.8054F, 61.1694F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable67)).StylePriority.UseBorders = false;
            this.xrTableRow92.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLR_FlexRF_POILoc,
            this.xrLF_FlexRF_SPanFraction,
            this.xrLF_FlexRF_RFLLpTF,
            this.xrLF_FlexRF_RFLLpBF,
            this.xrLF_FlexRF_RFLLnTF,
            this.xrLF_FlexRF_RFLLnBF,
            this.xrLF_FlexRF_MuLLpTF,
            this.xrLF_FlexRF_MuLLpBF,
            this.xrLF_FlexRF_MuLLnTF,
            this.xrLF_FlexRF_MuLLnBF});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow92)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow92)).Name = "xrTableRow92";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow92)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow92)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow92.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLR_FlexRF_POILoc)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLR_FlexRF_POILoc)).Name = "xrLR_FlexRF_POILoc";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLR_FlexRF_POILoc)).Text = "---";
            this.xrLR_FlexRF_POILoc.Weight = 0.7196461967160439D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_SPanFraction)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_SPanFraction)).Name = "xrLF_FlexRF_SPanFraction";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_SPanFraction)).Text = "---";
            this.xrLF_FlexRF_SPanFraction.Weight = 0.76330786541693625D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_RFLLpTF)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_RFLLpTF)).Name = "xrLF_FlexRF_RFLLpTF";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_RFLLpTF)).Text = "---";
            this.xrLF_FlexRF_RFLLpTF.Weight = 0.64468776256706851D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_RFLLpTF)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLF_FlexRF_BeforePrint);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_RFLLpBF)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_RFLLpBF)).Name = "xrLF_FlexRF_RFLLpBF";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_RFLLpBF)).Text = "---";
            this.xrLF_FlexRF_RFLLpBF.Weight = 0.64468266181191397D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_RFLLpBF)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLF_FlexRF_BeforePrint);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_RFLLnTF)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_RFLLnTF)).Name = "xrLF_FlexRF_RFLLnTF";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_RFLLnTF)).Text = "---";
            this.xrLF_FlexRF_RFLLnTF.Weight = 0.66721266393799366D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_RFLLnTF)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLF_FlexRF_BeforePrint);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_RFLLnBF)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_RFLLnBF)).Name = "xrLF_FlexRF_RFLLnBF";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_RFLLnBF)).Text = "---";
            this.xrLF_FlexRF_RFLLnBF.Weight = 0.6672102816104041D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_RFLLnBF)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLF_FlexRF_BeforePrint);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MuLLpTF)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MuLLpTF)).Name = "xrLF_FlexRF_MuLLpTF";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MuLLpTF)).Text = "---";
            this.xrLF_FlexRF_MuLLpTF.Weight = 0.76977703009144934D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MuLLpTF)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MuLLpBF)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MuLLpBF)).Name = "xrLF_FlexRF_MuLLpBF";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MuLLpBF)).Text = "---";
            this.xrLF_FlexRF_MuLLpBF.Weight = 0.76977468132904067D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MuLLpBF)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MuLLnTF)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MuLLnTF)).Name = "xrLF_FlexRF_MuLLnTF";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MuLLnTF)).Text = "---";
            this.xrLF_FlexRF_MuLLnTF.Weight = 0.79667103746402715D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MuLLnTF)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLF_FlexRF_MuLLnBF)).Dpi = 100F;
        }
    }
}
