/*
 * Lays out the flexure service and shear rating sections: repeating yellow header tables, "---"
 * data cells and BeforePrint handlers for formatting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class LFDLoadRatingReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Only sets properties and wires events, so every control it touches must already be
        /// constructed before it runs.
        /// </summary>
        private void InitializeComponentPart7()
        {
            // Controls of xrLF_FlexServRF_fbuLLnBF
            this.xrLF_FlexServRF_fbuLLnBF.Name = "xrLF_FlexServRF_fbuLLnBF";
            this.xrLF_FlexServRF_fbuLLnBF.Text = "---";
            this.xrLF_FlexServRF_fbuLLnBF.Weight = 2.0251438310990033D;
            this.xrLF_FlexServRF_fbuLLnBF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // Controls of xrTable82
            this.xrTable82.Dpi = 100F;
            this.xrTable82.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable82.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable82.Name = "xrTable82";
            this.xrTable82.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow120});
            this.xrTable82.SizeF = new System.Drawing.SizeF(125.1167F, 91.75409F);
            this.xrTable82.StylePriority.UseBorders = false;
            // Controls of xrTableRow120
            this.xrTableRow120.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLR_FlexServRF_POILoc,
            this.xrLF_FlexServRF_SPanFraction});
            this.xrTableRow120.Dpi = 100F;
            this.xrTableRow120.Name = "xrTableRow120";
            this.xrTableRow120.StylePriority.UseTextAlignment = false;
            this.xrTableRow120.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow120.Weight = 1D;
            // Controls of xrLR_FlexServRF_POILoc
            this.xrLR_FlexServRF_POILoc.Dpi = 100F;
            this.xrLR_FlexServRF_POILoc.Name = "xrLR_FlexServRF_POILoc";
            this.xrLR_FlexServRF_POILoc.Text = "---";
            this.xrLR_FlexServRF_POILoc.Weight = 3.509959896417111D;
            // Controls of xrLF_FlexServRF_SPanFraction
            this.xrLF_FlexServRF_SPanFraction.Dpi = 100F;
            this.xrLF_FlexServRF_SPanFraction.Name = "xrLF_FlexServRF_SPanFraction";
            this.xrLF_FlexServRF_SPanFraction.Text = "---";
            this.xrLF_FlexServRF_SPanFraction.Weight = 3.8212195376946014D;

            // Controls of GroupHeader2
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5,
            this.xrTable80,
            this.xrTable81,
            this.xrTable78,
            this.xrTable79,
            this.xrTable76,
            this.xrTable77,
            this.xrTable74,
            this.xrTable75,
            this.xrTable73,
            this.xrTable72,
            this.xrTable71});
            this.GroupHeader2.Dpi = 100F;
            this.GroupHeader2.HeightF = 211.8272F;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // Controls of xrLabel5
            this.xrLabel5.Dpi = 100F;
            this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(1063.417F, 23F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Flexure Rating - Service";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // Controls of xrTable80
            this.xrTable80.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.xrTable80.Dpi = 100F;
            this.xrTable80.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable80.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable80.LocationFloat = new DevExpress.Utils.PointFloat(898.6031F, 23F);
            this.xrTable80.Name = "xrTable80";
            this.xrTable80.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow116});
            this.xrTable80.SizeF = new System.Drawing.SizeF(171.3969F, 81.51237F);
            this.xrTable80.StylePriority.UseBackColor = false;
            this.xrTable80.StylePriority.UseBorders = false;
            this.xrTable80.StylePriority.UseFont = false;
            this.xrTable80.StylePriority.UseTextAlignment = false;
            this.xrTable80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // Controls of xrTableRow116
            this.xrTableRow116.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell164});
            this.xrTableRow116.Dpi = 100F;
            this.xrTableRow116.Name = "xrTableRow116";
            this.xrTableRow116.Weight = 2.229629702445795D;
            // Controls of xrTableCell164
            this.xrTableCell164.Dpi = 100F;
            this.xrTableCell164.Multiline = true;
            this.xrTableCell164.Name = "xrTableCell164";
            this.xrTableCell164.Text = "Available Stress under LL (fbzac LL)\r\n(ksi)";
            this.xrTableCell164.Weight = 0.14350886681880257D;
            // Controls of xrTable81
            this.xrTable81.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.xrTable81.Dpi = 100F;
            this.xrTable81.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable81.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable81.LocationFloat = new DevExpress.Utils.PointFloat(898.6033F, 104.5124F);
            this.xrTable81.Name = "xrTable81";
            this.xrTable81.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow117,
            this.xrTableRow118,
            this.xrTableRow119});
            this.xrTable81.SizeF = new System.Drawing.SizeF(171.3967F, 107.3148F);
            this.xrTable81.StylePriority.UseBackColor = false;
            this.xrTable81.StylePriority.UseBorders = false;
            this.xrTable81.StylePriority.UseFont = false;
            this.xrTable81.StylePriority.UseTextAlignment = false;
            this.xrTable81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // Controls of xrTableRow117
            this.xrTableRow117.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell165,
            this.xrTableCell166});
            this.xrTableRow117.Dpi = 100F;
            this.xrTableRow117.Name = "xrTableRow117";
            this.xrTableRow117.Weight = 2.229629702445795D;
            // Controls of xrTableCell165
            this.xrTableCell165.Dpi = 100F;
            this.xrTableCell165.Multiline = true;
            this.xrTableCell165.Name = "xrTableCell165";
            this.xrTableCell165.Text = "(LL+I)";
            this.xrTableCell165.Weight = 0.20595948566654645D;
            // Controls of xrTableCell166
            this.xrTableCell166.Dpi = 100F;
            this.xrTableCell166.Multiline = true;
            this.xrTableCell166.Name = "xrTableCell166";
            this.xrTableCell166.Text = "(LL-I)";
            this.xrTableCell166.Weight = 0.21315572716722414D;
            // Controls of xrTableRow118
            this.xrTableRow118.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell167,
            this.xrTableCell168});
            this.xrTableRow118.Dpi = 100F;
            this.xrTableRow118.Name = "xrTableRow118";
            this.xrTableRow118.Weight = 2.229629702445795D;
            // Controls of xrTableCell167
            this.xrTableCell167.Dpi = 100F;
            this.xrTableCell167.Name = "xrTableCell167";
            this.xrTableCell167.Text = "Top Flange";
            this.xrTableCell167.Weight = 0.20595948566654645D;
            // Controls of xrTableCell168
            this.xrTableCell168.Dpi = 100F;
            this.xrTableCell168.Name = "xrTableCell168";
            this.xrTableCell168.Text = "Top Flange";
            this.xrTableCell168.Weight = 0.21315572716722414D;
            // Controls of xrTableRow119
            this.xrTableRow119.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell169,
            this.xrTableCell170});
            this.xrTableRow119.Dpi = 100F;
            this.xrTableRow119.Name = "xrTableRow119";
            this.xrTableRow119.Weight = 2.229629702445795D;
            // Controls of xrTableCell169
            this.xrTableCell169.Dpi = 100F;
            this.xrTableCell169.Name = "xrTableCell169";
            this.xrTableCell169.Text = "Bottom Flange";
            this.xrTableCell169.Weight = 0.20595948566654645D;
            // Controls of xrTableCell170
            this.xrTableCell170.Dpi = 100F;
            this.xrTableCell170.Name = "xrTableCell170";
            this.xrTableCell170.Text = "Bottom Flange";
            this.xrTableCell170.Weight = 0.21315572716722414D;
            // Controls of xrTable78
            this.xrTable78.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.xrTable78.Dpi = 100F;
            this.xrTable78.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable78.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable78.LocationFloat = new DevExpress.Utils.PointFloat(676.6365F, 22.99998F);
            this.xrTable78.Name = "xrTable78";
            this.xrTable78.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow110,
            this.xrTableRow124});
            this.xrTable78.SizeF = new System.Drawing.SizeF(221.3678F, 81.5124F);
            this.xrTable78.StylePriority.UseBackColor = false;
            this.xrTable78.StylePriority.UseBorders = false;
            this.xrTable78.StylePriority.UseFont = false;
            this.xrTable78.StylePriority.UseTextAlignment = false;
            this.xrTable78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // Controls of xrTableRow110
            this.xrTableRow110.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell155});
            this.xrTableRow110.Dpi = 100F;
            this.xrTableRow110.Name = "xrTableRow110";
            this.xrTableRow110.Weight = 2.229629702445795D;
            // Controls of xrTableCell155
            this.xrTableCell155.Dpi = 100F;
            this.xrTableCell155.Multiline = true;
            this.xrTableCell155.Name = "xrTableCell155";
            this.xrTableCell155.Text = "Bending Stress under LL (fbz LL)\r\n(ksi)";
            this.xrTableCell155.Weight = 0.14350886681880257D;
            // Controls of xrTableRow124
            this.xrTableRow124.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell172});
            this.xrTableRow124.Dpi = 100F;
            this.xrTableRow124.Name = "xrTableRow124";
            this.xrTableRow124.Weight = 2.229629702445795D;
            // Controls of xrTableCell172
            this.xrTableCell172.Dpi = 100F;
            this.xrTableCell172.Name = "xrTableCell172";
            this.xrTableCell172.Text = "A2";
            this.xrTableCell172.Weight = 0.14350886681880257D;
            // Controls of xrTable79
            this.xrTable79.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.xrTable79.Dpi = 100F;
            this.xrTable79.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable79.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable79.LocationFloat = new DevExpress.Utils.PointFloat(676.6365F, 104.5124F);
            this.xrTable79.Name = "xrTable79";
            this.xrTable79.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow113,
            this.xrTableRow114,
            this.xrTableRow115});
            this.xrTable79.SizeF = new System.Drawing.SizeF(221.3678F, 107.3148F);
            this.xrTable79.StylePriority.UseBackColor = false;
            this.xrTable79.StylePriority.UseBorders = false;
            this.xrTable79.StylePriority.UseFont = false;
            this.xrTable79.StylePriority.UseTextAlignment = false;
            this.xrTable79.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // Controls of xrTableRow113
            this.xrTableRow113.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell156,
            this.xrTableCell158});
            this.xrTableRow113.Dpi = 100F;
            this.xrTableRow113.Name = "xrTableRow113";
            this.xrTableRow113.Weight = 2.229629702445795D;
            // Controls of xrTableCell156
            this.xrTableCell156.Dpi = 100F;
            this.xrTableCell156.Multiline = true;
            this.xrTableCell156.Name = "xrTableCell156";
            this.xrTableCell156.Text = "(LL+I)";
            this.xrTableCell156.Weight = 0.20595948566654645D;
            // Controls of xrTableCell158
            this.xrTableCell158.Dpi = 100F;
            this.xrTableCell158.Multiline = true;
            this.xrTableCell158.Name = "xrTableCell158";
            this.xrTableCell158.Text = "(LL-I)";
            this.xrTableCell158.Weight = 0.21315572716722414D;
            // Controls of xrTableRow114
            this.xrTableRow114.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell160,
            this.xrTableCell161});
            this.xrTableRow114.Dpi = 100F;
            this.xrTableRow114.Name = "xrTableRow114";
            this.xrTableRow114.Weight = 2.229629702445795D;
            // Controls of xrTableCell160
            this.xrTableCell160.Dpi = 100F;
            this.xrTableCell160.Name = "xrTableCell160";
            this.xrTableCell160.Text = "Top Flange";
            this.xrTableCell160.Weight = 0.20595948566654645D;
            // Controls of xrTableCell161
            this.xrTableCell161.Dpi = 100F;
            this.xrTableCell161.Name = "xrTableCell161";
            this.xrTableCell161.Text = "Top Flange";
            this.xrTableCell161.Weight = 0.21315572716722414D;
            // Controls of xrTableRow115
            this.xrTableRow115.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell162,
            this.xrTableCell163});
            this.xrTableRow115.Dpi = 100F;
            this.xrTableRow115.Name = "xrTableRow115";
            this.xrTableRow115.Weight = 2.229629702445795D;
            // Controls of xrTableCell162
            this.xrTableCell162.Dpi = 100F;
            this.xrTableCell162.Name = "xrTableCell162";
            this.xrTableCell162.Text = "Bottom Flange";
            this.xrTableCell162.Weight = 0.20595948566654645D;
            // Controls of xrTableCell163
            this.xrTableCell163.Dpi = 100F;
            this.xrTableCell163.Name = "xrTableCell163";
            this.xrTableCell163.Text = "Bottom Flange";
            this.xrTableCell163.Weight = 0.21315572716722414D;
            // Controls of xrTable76
            this.xrTable76.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.xrTable76.Dpi = 100F;
            this.xrTable76.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable76.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable76.LocationFloat = new DevExpress.Utils.PointFloat(567.8528F, 22.99998F);
            this.xrTable76.Name = "xrTable76";
            this.xrTable76.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow109});
            this.xrTable76.SizeF = new System.Drawing.SizeF(108.7835F, 81.5124F);
            this.xrTable76.StylePriority.UseBackColor = false;
            this.xrTable76.StylePriority.UseBorders = false;
            this.xrTable76.StylePriority.UseFont = false;
            this.xrTable76.StylePriority.UseTextAlignment = false;
            this.xrTable76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // Controls of xrTableRow109
            this.xrTableRow109.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell154});
            this.xrTableRow109.Dpi = 100F;
            this.xrTableRow109.Name = "xrTableRow109";
            this.xrTableRow109.Weight = 2.229629702445795D;
            // Controls of xrTableCell154
            this.xrTableCell154.Dpi = 100F;
            this.xrTableCell154.Multiline = true;
            this.xrTableCell154.Name = "xrTableCell154";
            this.xrTableCell154.Text = "Bending Stress under DL (fbz DL)\r\n(ksi)";
            this.xrTableCell154.Weight = 0.14350886681880257D;
            // Controls of xrTable77
            this.xrTable77.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.xrTable77.Dpi = 100F;
            this.xrTable77.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable77.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable77.LocationFloat = new DevExpress.Utils.PointFloat(567.8528F, 104.5124F);
            this.xrTable77.Name = "xrTable77";
            this.xrTable77.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow123,
            this.xrTableRow111,
            this.xrTableRow112});
            this.xrTable77.SizeF = new System.Drawing.SizeF(108.7834F, 107.3148F);
            this.xrTable77.StylePriority.UseBackColor = false;
            this.xrTable77.StylePriority.UseBorders = false;
            this.xrTable77.StylePriority.UseFont = false;
            this.xrTable77.StylePriority.UseTextAlignment = false;
            this.xrTable77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // Controls of xrTableRow123
            this.xrTableRow123.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell171});
            this.xrTableRow123.Dpi = 100F;
            this.xrTableRow123.Name = "xrTableRow123";
            this.xrTableRow123.Weight = 2.229629702445795D;
            // Controls of xrTableCell171
            this.xrTableCell171.Dpi = 100F;
            this.xrTableCell171.Name = "xrTableCell171";
            this.xrTableCell171.Text = "A1";
            this.xrTableCell171.Weight = 0.20595948566654645D;
            // Controls of xrTableRow111
            this.xrTableRow111.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell157});
            this.xrTableRow111.Dpi = 100F;
            this.xrTableRow111.Name = "xrTableRow111";
            this.xrTableRow111.Weight = 2.229629702445795D;
            // Controls of xrTableCell157
            this.xrTableCell157.Dpi = 100F;
            this.xrTableCell157.Name = "xrTableCell157";
            this.xrTableCell157.Text = "Top Flange";
            this.xrTableCell157.Weight = 0.20595948566654645D;
            // Controls of xrTableRow112
            this.xrTableRow112.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell159});
            this.xrTableRow112.Dpi = 100F;
            this.xrTableRow112.Name = "xrTableRow112";
            this.xrTableRow112.Weight = 2.229629702445795D;
            // Controls of xrTableCell159
            this.xrTableCell159.Dpi = 100F;
            this.xrTableCell159.Name = "xrTableCell159";
            this.xrTableCell159.Text = "Bottom Flange";
            this.xrTableCell159.Weight = 0.20595948566654645D;
            // Controls of xrTable74
            this.xrTable74.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.xrTable74.Dpi = 100F;
            this.xrTable74.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable74.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable74.LocationFloat = new DevExpress.Utils.PointFloat(346.4847F, 23F);
            this.xrTable74.Name = "xrTable74";
            this.xrTable74.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow105});
            this.xrTable74.SizeF = new System.Drawing.SizeF(221.368F, 81.51237F);
            this.xrTable74.StylePriority.UseBackColor = false;
            this.xrTable74.StylePriority.UseBorders = false;
            this.xrTable74.StylePriority.UseFont = false;
            this.xrTable74.StylePriority.UseTextAlignment = false;
            this.xrTable74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // Controls of xrTableRow105
            this.xrTableRow105.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell147});
            this.xrTableRow105.Dpi = 100F;
            this.xrTableRow105.Name = "xrTableRow105";
            this.xrTableRow105.Weight = 2.229629702445795D;
            // Controls of xrTableCell147
            this.xrTableCell147.Dpi = 100F;
            this.xrTableCell147.Multiline = true;
            this.xrTableCell147.Name = "xrTableCell147";
            this.xrTableCell147.Text = "Allowable Bending Stress (fbu)\r\n(ksi)";
            this.xrTableCell147.Weight = 0.14350886681880257D;
            // Controls of xrTable75
            this.xrTable75.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.xrTable75.Dpi = 100F;
            this.xrTable75.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable75.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable75.LocationFloat = new DevExpress.Utils.PointFloat(346.4849F, 104.5124F);
            this.xrTable75.Name = "xrTable75";
            this.xrTable75.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow106,
            this.xrTableRow107,
            this.xrTableRow108});
            this.xrTable75.SizeF = new System.Drawing.SizeF(221.3678F, 107.3148F);
            this.xrTable75.StylePriority.UseBackColor = false;
            this.xrTable75.StylePriority.UseBorders = false;
            this.xrTable75.StylePriority.UseFont = false;
            this.xrTable75.StylePriority.UseTextAlignment = false;
            this.xrTable75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // Controls of xrTableRow106
            this.xrTableRow106.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell148,
            this.xrTableCell149});
            this.xrTableRow106.Dpi = 100F;
            this.xrTableRow106.Name = "xrTableRow106";
            this.xrTableRow106.Weight = 2.229629702445795D;
            // Controls of xrTableCell148
            this.xrTableCell148.Dpi = 100F;
            this.xrTableCell148.Multiline = true;
            this.xrTableCell148.Name = "xrTableCell148";
            this.xrTableCell148.Text = "(LL+I)";
            this.xrTableCell148.Weight = 0.20595948566654645D;
            // Controls of xrTableCell149
            this.xrTableCell149.Dpi = 100F;
            this.xrTableCell149.Multiline = true;
            this.xrTableCell149.Name = "xrTableCell149";
            this.xrTableCell149.Text = "(LL-I)";
            this.xrTableCell149.Weight = 0.21315572716722414D;
            // Controls of xrTableRow107
            this.xrTableRow107.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell150,
            this.xrTableCell151});
            this.xrTableRow107.Dpi = 100F;
            this.xrTableRow107.Name = "xrTableRow107";
            this.xrTableRow107.Weight = 2.229629702445795D;
            // Controls of xrTableCell150
            this.xrTableCell150.Dpi = 100F;
            this.xrTableCell150.Name = "xrTableCell150";
            this.xrTableCell150.Text = "Top Flange";
            this.xrTableCell150.Weight = 0.20595948566654645D;
            // Controls of xrTableCell151
            this.xrTableCell151.Dpi = 100F;
            this.xrTableCell151.Name = "xrTableCell151";
            this.xrTableCell151.Text = "Top Flange";
            this.xrTableCell151.Weight = 0.21315572716722414D;
            // Controls of xrTableRow108
            this.xrTableRow108.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell152,
            this.xrTableCell153});
            this.xrTableRow108.Dpi = 100F;
            this.xrTableRow108.Name = "xrTableRow108";
            this.xrTableRow108.Weight = 2.229629702445795D;
            // Controls of xrTableCell152
            this.xrTableCell152.Dpi = 100F;
            this.xrTableCell152.Name = "xrTableCell152";
            this.xrTableCell152.Text = "Bottom Flange";
            this.xrTableCell152.Weight = 0.20595948566654645D;
            // Controls of xrTableCell153
            this.xrTableCell153.Dpi = 100F;
            this.xrTableCell153.Name = "xrTableCell153";
            this.xrTableCell153.Text = "Bottom Flange";
            this.xrTableCell153.Weight = 0.21315572716722414D;
            // Controls of xrTable73
            this.xrTable73.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.xrTable73.Dpi = 100F;
            this.xrTable73.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable73.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable73.LocationFloat = new DevExpress.Utils.PointFloat(125.1169F, 104.5124F);
            this.xrTable73.Name = "xrTable73";
            this.xrTable73.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow102,
            this.xrTableRow103,
            this.xrTableRow104});
            this.xrTable73.SizeF = new System.Drawing.SizeF(221.3678F, 107.3148F);
            this.xrTable73.StylePriority.UseBackColor = false;
            this.xrTable73.StylePriority.UseBorders = false;
            this.xrTable73.StylePriority.UseFont = false;
            this.xrTable73.StylePriority.UseTextAlignment = false;
            this.xrTable73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // Controls of xrTableRow102
            this.xrTableRow102.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell141,
            this.xrTableCell142});
            this.xrTableRow102.Dpi = 100F;
            this.xrTableRow102.Name = "xrTableRow102";
            this.xrTableRow102.Weight = 2.229629702445795D;
            // Controls of xrTableCell141
            this.xrTableCell141.Dpi = 100F;
            this.xrTableCell141.Multiline = true;
            this.xrTableCell141.Name = "xrTableCell141";
            this.xrTableCell141.Text = "(LL+I)";
            this.xrTableCell141.Weight = 0.20595948566654645D;
            // Controls of xrTableCell142
            this.xrTableCell142.Dpi = 100F;
            this.xrTableCell142.Multiline = true;
            this.xrTableCell142.Name = "xrTableCell142";
            this.xrTableCell142.Text = "(LL-I)";
            this.xrTableCell142.Weight = 0.21315572716722414D;
            // Controls of xrTableRow103
            this.xrTableRow103.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell143,
            this.xrTableCell144});
            this.xrTableRow103.Dpi = 100F;
            this.xrTableRow103.Name = "xrTableRow103";
            this.xrTableRow103.Weight = 2.229629702445795D;
            // Controls of xrTableCell143
            this.xrTableCell143.Dpi = 100F;
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.Text = "Top Flange";
            this.xrTableCell143.Weight = 0.20595948566654645D;
            // Controls of xrTableCell144
            this.xrTableCell144.Dpi = 100F;
            this.xrTableCell144.Name = "xrTableCell144";
            this.xrTableCell144.Text = "Top Flange";
            this.xrTableCell144.Weight = 0.21315572716722414D;
            // Controls of xrTableRow104
            this.xrTableRow104.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell145,
            this.xrTableCell146});
            this.xrTableRow104.Dpi = 100F;
            this.xrTableRow104.Name = "xrTableRow104";
            this.xrTableRow104.Weight = 2.229629702445795D;
            // Controls of xrTableCell145
            this.xrTableCell145.Dpi = 100F;
            this.xrTableCell145.Name = "xrTableCell145";
            this.xrTableCell145.Text = "Bottom Flange";
            this.xrTableCell145.Weight = 0.20595948566654645D;
            // Controls of xrTableCell146
            this.xrTableCell146.Dpi = 100F;
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.Text = "Bottom Flange";
            this.xrTableCell146.Weight = 0.21315572716722414D;
            // Controls of xrTable72
            this.xrTable72.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.xrTable72.Dpi = 100F;
            this.xrTable72.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable72.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable72.LocationFloat = new DevExpress.Utils.PointFloat(125.1167F, 23F);
            this.xrTable72.Name = "xrTable72";
            this.xrTable72.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow101});
            this.xrTable72.SizeF = new System.Drawing.SizeF(221.368F, 81.51237F);
            this.xrTable72.StylePriority.UseBackColor = false;
            this.xrTable72.StylePriority.UseBorders = false;
            this.xrTable72.StylePriority.UseFont = false;
            this.xrTable72.StylePriority.UseTextAlignment = false;
            this.xrTable72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // Controls of xrTableRow101
            this.xrTableRow101.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell140});
            this.xrTableRow101.Dpi = 100F;
            this.xrTableRow101.Name = "xrTableRow101";
            this.xrTableRow101.Weight = 2.229629702445795D;
            // Controls of xrTableCell140
            this.xrTableCell140.Dpi = 100F;
            this.xrTableCell140.Multiline = true;
            this.xrTableCell140.Name = "xrTableCell140";
            this.xrTableCell140.Text = " Rating Factor\r\n(RF)";
            this.xrTableCell140.Weight = 0.14350886681880257D;
            // Controls of xrTable71
            this.xrTable71.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.xrTable71.Dpi = 100F;
            this.xrTable71.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable71.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable71.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23F);
            this.xrTable71.Name = "xrTable71";
            this.xrTable71.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow100});
            this.xrTable71.SizeF = new System.Drawing.SizeF(125.1167F, 188.8272F);
            this.xrTable71.StylePriority.UseBackColor = false;
            this.xrTable71.StylePriority.UseBorders = false;
            this.xrTable71.StylePriority.UseFont = false;
            this.xrTable71.StylePriority.UseTextAlignment = false;
            this.xrTable71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // Controls of xrTableRow100
            this.xrTableRow100.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell123,
            this.xrTableCell139});
            this.xrTableRow100.Dpi = 100F;
            this.xrTableRow100.Name = "xrTableRow100";
            this.xrTableRow100.Weight = 2.229629702445795D;
            // Controls of xrTableCell123
            this.xrTableCell123.Dpi = 100F;
            this.xrTableCell123.Multiline = true;
            this.xrTableCell123.Name = "xrTableCell123";
            this.xrTableCell123.Text = "POI Loc.\r\n(ft)";
            this.xrTableCell123.Weight = 0.20066042808090473D;
            // Controls of xrTableCell139
            this.xrTableCell139.Dpi = 100F;
            this.xrTableCell139.Multiline = true;
            this.xrTableCell139.Name = "xrTableCell139";
            this.xrTableCell139.Text = "Span Fraction";
            this.xrTableCell139.Weight = 0.21845478475286587D;

            // Controls of DetailReport3
            this.DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4,
            this.GroupHeader10});
            this.DetailReport3.Dpi = 100F;
            this.DetailReport3.Level = 4;
            this.DetailReport3.Name = "DetailReport3";
            this.DetailReport3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport3_BeforePrint);
            // Controls of Detail4
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable99,
            this.xrTable98,
            this.xrTable97});
            this.Detail4.Dpi = 100F;
            this.Detail4.HeightF = 61.1694F;
            this.Detail4.Name = "Detail4";
            // Controls of xrTable99
            this.xrTable99.Dpi = 100F;
            this.xrTable99.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable99.LocationFloat = new DevExpress.Utils.PointFloat(864.279F, 0F);
            this.xrTable99.Name = "xrTable99";
            this.xrTable99.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow148});
            this.xrTable99.SizeF = new System.Drawing.SizeF(203.721F, 61.1694F);
            this.xrTable99.StylePriority.UseBorders = false;
            // Controls of xrTableRow148
            this.xrTableRow148.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_ShrRF_VyacLLp,
            this.xrLF_ShrRF_VyacLLn});
            this.xrTableRow148.Dpi = 100F;
            this.xrTableRow148.Name = "xrTableRow148";
            this.xrTableRow148.StylePriority.UseTextAlignment = false;
            this.xrTableRow148.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow148.Weight = 1D;
            // Controls of xrLF_ShrRF_VyacLLp
            this.xrLF_ShrRF_VyacLLp.Dpi = 100F;
            this.xrLF_ShrRF_VyacLLp.Name = "xrLF_ShrRF_VyacLLp";
            this.xrLF_ShrRF_VyacLLp.Text = "---";
            this.xrLF_ShrRF_VyacLLp.Weight = 2.016189550922523D;
            this.xrLF_ShrRF_VyacLLp.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // Controls of xrLF_ShrRF_VyacLLn
            this.xrLF_ShrRF_VyacLLn.Dpi = 100F;
            this.xrLF_ShrRF_VyacLLn.Name = "xrLF_ShrRF_VyacLLn";
            this.xrLF_ShrRF_VyacLLn.Text = "---";
            this.xrLF_ShrRF_VyacLLn.Weight = 2.090557881137838D;
            this.xrLF_ShrRF_VyacLLn.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // Controls of xrTable98
            this.xrTable98.Dpi = 100F;
            this.xrTable98.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable98.LocationFloat = new DevExpress.Utils.PointFloat(567.8528F, 0F);
            this.xrTable98.Name = "xrTable98";
            this.xrTable98.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow146,
            this.xrTableRow147});
            this.xrTable98.SizeF = new System.Drawing.SizeF(296.4263F, 61.1694F);
            this.xrTable98.StylePriority.UseBorders = false;
            this.xrTable98.StylePriority.UseTextAlignment = false;
            this.xrTable98.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // Controls of xrTableRow146
            this.xrTableRow146.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_ShrRF_A1,
            this.xrLF_ShrRF_A2});
            this.xrTableRow146.Dpi = 100F;
            this.xrTableRow146.Name = "xrTableRow146";
            this.xrTableRow146.Weight = 1D;
            // Controls of xrLF_ShrRF_A1
            this.xrLF_ShrRF_A1.Dpi = 100F;
            this.xrLF_ShrRF_A1.Name = "xrLF_ShrRF_A1";
            this.xrLF_ShrRF_A1.Text = "---";
            this.xrLF_ShrRF_A1.Weight = 1.352895865625839D;
            this.xrLF_ShrRF_A1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // Controls of xrLF_ShrRF_A2
            this.xrLF_ShrRF_A2.Dpi = 100F;
            this.xrLF_ShrRF_A2.Name = "xrLF_ShrRF_A2";
            this.xrLF_ShrRF_A2.Text = "---";
            this.xrLF_ShrRF_A2.Weight = 1.647104134374161D;
            this.xrLF_ShrRF_A2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // Controls of xrTableRow147
            this.xrTableRow147.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_ShrRF_VyDL,
            this.xrLF_ShrRF_VyLLp,
            this.xrLF_ShrRF_VyLLn});
            this.xrTableRow147.Dpi = 100F;
            this.xrTableRow147.Name = "xrTableRow147";
            this.xrTableRow147.Weight = 1D;
            // Controls of xrLF_ShrRF_VyDL
            this.xrLF_ShrRF_VyDL.Dpi = 100F;
            this.xrLF_ShrRF_VyDL.Name = "xrLF_ShrRF_VyDL";
            this.xrLF_ShrRF_VyDL.Text = "---";
            this.xrLF_ShrRF_VyDL.Weight = 1.352895865625839D;
            this.xrLF_ShrRF_VyDL.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // Controls of xrLF_ShrRF_VyLLp
            this.xrLF_ShrRF_VyLLp.Dpi = 100F;
            this.xrLF_ShrRF_VyLLp.Name = "xrLF_ShrRF_VyLLp";
            this.xrLF_ShrRF_VyLLp.Text = "---";
            this.xrLF_ShrRF_VyLLp.Weight = 0.7535648301050437D;
            this.xrLF_ShrRF_VyLLp.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // Controls of xrLF_ShrRF_VyLLn
            this.xrLF_ShrRF_VyLLn.Dpi = 100F;
            this.xrLF_ShrRF_VyLLn.Name = "xrLF_ShrRF_VyLLn";
            this.xrLF_ShrRF_VyLLn.Text = "---";
            this.xrLF_ShrRF_VyLLn.Weight = 0.8935393042691173D;
            this.xrLF_ShrRF_VyLLn.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // Controls of xrTable97
            this.xrTable97.Dpi = 100F;
            this.xrTable97.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable97.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable97.Name = "xrTable97";
            this.xrTable97.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow145});
            this.xrTable97.SizeF = new System.Drawing.SizeF(567.8527F, 61.1694F);
            this.xrTable97.StylePriority.UseBorders = false;
            // Controls of xrTableRow145
            this.xrTableRow145.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLR_ShrRF_POILoc,
            this.xrLF_ShrRF_SPanFraction,
            this.xrLF_ShrRF_RFLLp,
            this.xrLF_ShrRF_RFLLn,
            this.xrLF_ShrRF_VuLLp,
            this.xrLF_ShrRF_VuLLn});
            this.xrTableRow145.Dpi = 100F;
            this.xrTableRow145.Name = "xrTableRow145";
            this.xrTableRow145.StylePriority.UseTextAlignment = false;
            this.xrTableRow145.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow145.Weight = 1D;
            // Controls of xrLR_ShrRF_POILoc
            this.xrLR_ShrRF_POILoc.Dpi = 100F;
            this.xrLR_ShrRF_POILoc.Name = "xrLR_ShrRF_POILoc";
            this.xrLR_ShrRF_POILoc.Text = "---";
            this.xrLR_ShrRF_POILoc.Weight = 0.4332174187999992D;
            // Controls of xrLF_ShrRF_SPanFraction
            this.xrLF_ShrRF_SPanFraction.Dpi = 100F;
            this.xrLF_ShrRF_SPanFraction.Name = "xrLF_ShrRF_SPanFraction";
            this.xrLF_ShrRF_SPanFraction.Text = "---";
            this.xrLF_ShrRF_SPanFraction.Weight = 0.47163436155418903D;
            // Controls of xrLF_ShrRF_RFLLp
            this.xrLF_ShrRF_RFLLp.Dpi = 100F;
            this.xrLF_ShrRF_RFLLp.Name = "xrLF_ShrRF_RFLLp";
            this.xrLF_ShrRF_RFLLp.Text = "---";
            this.xrLF_ShrRF_RFLLp.Weight = 0.7867302625526962D;
            this.xrLF_ShrRF_RFLLp.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLF_FlexRF_BeforePrint);
            // Controls of xrLF_ShrRF_RFLLn
            this.xrLF_ShrRF_RFLLn.Dpi = 100F;
            this.xrLF_ShrRF_RFLLn.Name = "xrLF_ShrRF_RFLLn";
            this.xrLF_ShrRF_RFLLn.Text = "---";
            this.xrLF_ShrRF_RFLLn.Weight = 0.8142191149837323D;
            this.xrLF_ShrRF_RFLLn.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLF_FlexRF_BeforePrint);
            // Controls of xrLF_ShrRF_VuLLp
            this.xrLF_ShrRF_VuLLp.Dpi = 100F;
            this.xrLF_ShrRF_VuLLp.Name = "xrLF_ShrRF_VuLLp";
            this.xrLF_ShrRF_VuLLp.Text = "---";
            this.xrLF_ShrRF_VuLLp.Weight = 0.7867289517676386D;
            this.xrLF_ShrRF_VuLLp.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // Controls of xrLF_ShrRF_VuLLn
            this.xrLF_ShrRF_VuLLn.Dpi = 100F;
            this.xrLF_ShrRF_VuLLn.Name = "xrLF_ShrRF_VuLLn";
            this.xrLF_ShrRF_VuLLn.Text = "---";
            this.xrLF_ShrRF_VuLLn.Weight = 0.814217322402105D;
            this.xrLF_ShrRF_VuLLn.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // Controls of GroupHeader10
            this.GroupHeader10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel13,
            this.xrTable95,
            this.xrTable96,
            this.xrTable93,
            this.xrTable94,
            this.xrTable92,
            this.xrTable90,
            this.xrTable91,
            this.xrTable88,
            this.xrTable89,
            this.xrTable87});
            this.GroupHeader10.Dpi = 100F;
            this.GroupHeader10.HeightF = 163.5557F;
            this.GroupHeader10.KeepTogether = true;
            this.GroupHeader10.Name = "GroupHeader10";
            this.GroupHeader10.RepeatEveryPage = true;
            // Controls of xrLabel13
            this.xrLabel13.Dpi = 100F;
            this.xrLabel13.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel13.Multiline = true;
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(1065.611F, 23F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "Shear Rating";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // Controls of xrTable95
            this.xrTable95.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.xrTable95.Dpi = 100F;
            this.xrTable95.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable95.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable95.LocationFloat = new DevExpress.Utils.PointFloat(864.4737F, 23F);
            this.xrTable95.Name = "xrTable95";
            this.xrTable95.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow143});
            this.xrTable95.SizeF = new System.Drawing.SizeF(205.5263F, 104.7841F);
            this.xrTable95.StylePriority.UseBackColor = false;
            this.xrTable95.StylePriority.UseBorders = false;
            this.xrTable95.StylePriority.UseFont = false;
            this.xrTable95.StylePriority.UseTextAlignment = false;
            this.xrTable95.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // Controls of xrTableRow143
            this.xrTableRow143.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell187});
            this.xrTableRow143.Dpi = 100F;
            this.xrTableRow143.Name = "xrTableRow143";
            this.xrTableRow143.Weight = 2.229629702445795D;
            // Controls of xrTableCell187
            this.xrTableCell187.Dpi = 100F;
            this.xrTableCell187.Multiline = true;
            this.xrTableCell187.Name = "xrTableCell187";
            this.xrTableCell187.Text = " Available Shear Strength \r\n(Vac)\r\n(kip)";
            this.xrTableCell187.Weight = 0.14350886681880257D;
            // Controls of xrTable96
            this.xrTable96.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.xrTable96.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTable96.Dpi = 100F;
        }
    }
}
