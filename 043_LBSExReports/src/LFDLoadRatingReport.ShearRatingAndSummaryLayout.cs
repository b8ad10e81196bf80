namespace LBSExReports
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using System.Data.Odbc;
    using DevExpress.XtraReports.UI;
    using System.Data.SQLite;
    using DevExpress.XtraCharts;
    using DevExpress.XtraPrinting;
    using System.Drawing;
    using System.Windows.Forms;
    using Bentley.Logging;

    public partial class LFDLoadRatingReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart8()
        {
            this.xrTable96.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrTable96.LocationFloat = new DevExpress.Utils.PointFloat(864.2793F, 127.7841F);
            this.xrTable96.Name = "xrTable96";
            this.xrTable96.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow144});
            this.xrTable96.SizeF = new System.Drawing.SizeF(205.7207F, 35.7716F);
            this.xrTable96.StylePriority.UseBackColor = false;
            this.xrTable96.StylePriority.UseBorders = false;
            this.xrTable96.StylePriority.UseFont = false;
            this.xrTable96.StylePriority.UseTextAlignment = false;
            this.xrTable96.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
           
            this.xrTableRow144.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell188,
            this.xrTableCell189});
            this.xrTableRow144.Dpi = 100F;
            this.xrTableRow144.Name = "xrTableRow144";
            this.xrTableRow144.Weight = 2.2296297024457952;
            this.xrTableCell188.Dpi = 100F;
            this.xrTableCell188.Multiline = true;
            this.xrTableCell188.Name = "xrTableCell188";
            this.xrTableCell188.Text = "(LL+I)";
            this.xrTableCell188.Weight = 0.20595948566654645;
            this.xrTableCell189.Dpi = 100F;
            this.xrTableCell189.Multiline = true;
            this.xrTableCell189.Name = "xrTableCell189";
            this.xrTableCell189.Text = "(LL-I)";
            this.xrTableCell189.Weight = 0.21315572716722414;
          
            this.xrTable93.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTable93.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable93.Dpi = 100F;
            this.xrTable93.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrTable93.LocationFloat = new DevExpress.Utils.PointFloat(701.5313F, 23F);
            this.xrTable93.Name = "xrTable93";
            this.xrTable93.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow140,
            this.xrTableRow141});
            this.xrTable93.SizeF = new System.Drawing.SizeF(162.748F, 104.7841F);
            this.xrTable93.StylePriority.UseBackColor = false;
            this.xrTable93.StylePriority.UseBorders = false;
            this.xrTable93.StylePriority.UseFont = false;
            this.xrTable93.StylePriority.UseTextAlignment = false;
            this.xrTable93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
           
            this.xrTableRow140.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell183});
            this.xrTableRow140.Dpi = 100F;
            this.xrTableRow140.Name = "xrTableRow140";
            this.xrTableRow140.Weight = 2.2296297024457952;
            this.xrTableCell183.Dpi = 100F;
            this.xrTableCell183.Name = "xrTableCell183";
            this.xrTableCell183.Text = "A2";
            this.xrTableCell183.Weight = 0.13891374241416019;
            this.xrTableRow141.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell184});
            this.xrTableRow141.Dpi = 100F;
            this.xrTableRow141.Name = "xrTableRow141";
            this.xrTableRow141.Weight = 2.2296297024457952;
            this.xrTableCell184.Dpi = 100F;
            this.xrTableCell184.Multiline = true;
            this.xrTableCell184.Name = "xrTableCell184";
            this.xrTableCell184.Text = "Live Load Shear\r\n(Vy LL)\r\n(kip)";
            this.xrTableCell184.Weight = 0.13891374241416019;
            
            this.xrTable94.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTable94.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable94.Dpi = 100F;
            this.xrTable94.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrTable94.LocationFloat = new DevExpress.Utils.PointFloat(701.5315F, 127.7841F);
            this.xrTable94.Name = "xrTable94";
            this.xrTable94.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow142});
            this.xrTable94.SizeF = new System.Drawing.SizeF(162.7475F, 35.7716F);
            this.xrTable94.StylePriority.UseBackColor = false;
            this.xrTable94.StylePriority.UseBorders = false;
            this.xrTable94.StylePriority.UseFont = false;
            this.xrTable94.StylePriority.UseTextAlignment = false;
            this.xrTable94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
           
            this.xrTableRow142.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell185,
            this.xrTableCell186});
            this.xrTableRow142.Dpi = 100F;
            this.xrTableRow142.Name = "xrTableRow142";
            this.xrTableRow142.Weight = 2.2296297024457952;
            this.xrTableCell185.Dpi = 100F;
            this.xrTableCell185.Multiline = true;
            this.xrTableCell185.Name = "xrTableCell185";
            this.xrTableCell185.Text = "(LL+I)";
            this.xrTableCell185.Weight = 0.20595948566654645;
            this.xrTableCell186.Dpi = 100F;
            this.xrTableCell186.Multiline = true;
            this.xrTableCell186.Name = "xrTableCell186";
            this.xrTableCell186.Text = "(LL-I)";
            this.xrTableCell186.Weight = 0.21315572716722414;
    
            this.xrTable92.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTable92.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable92.Dpi = 100F;
            this.xrTable92.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrTable92.LocationFloat = new DevExpress.Utils.PointFloat(567.8527F, 23F);
            this.xrTable92.Name = "xrTable92";
            this.xrTable92.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow138,
            this.xrTableRow139});
            this.xrTable92.SizeF = new System.Drawing.SizeF(133.6781F, 140.5557F);
            this.xrTable92.StylePriority.UseBackColor = false;
            this.xrTable92.StylePriority.UseBorders = false;
            this.xrTable92.StylePriority.UseFont = false;
            this.xrTable92.StylePriority.UseTextAlignment = false;
            this.xrTable92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
           
            this.xrTableRow138.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell181});
            this.xrTableRow138.Dpi = 100F;
            this.xrTableRow138.Name = "xrTableRow138";
            this.xrTableRow138.Weight = 2.2296297024457952;
            this.xrTableCell181.Dpi = 100F;
            this.xrTableCell181.Multiline = true;
            this.xrTableCell181.Name = "xrTableCell181";
            this.xrTableCell181.Text = "A1";
            this.xrTableCell181.Weight = 0.14350886681880257;
            this.xrTableRow139.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell182});
            this.xrTableRow139.Dpi = 100F;
            this.xrTableRow139.Name = "xrTableRow139";
            this.xrTableRow139.Weight = 2.2296297024457952;
            this.xrTableCell182.Dpi = 100F;
            this.xrTableCell182.Multiline = true;
            this.xrTableCell182.Name = "xrTableCell182";
            this.xrTableCell182.Text = "DL Shear Strength\r\n(Vy DL)\r\n(kip)";
            this.xrTableCell182.Weight = 0.14350886681880257;
            
            this.xrTable90.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTable90.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable90.Dpi = 100F;
            this.xrTable90.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrTable90.LocationFloat = new DevExpress.Utils.PointFloat(346.4846F, 23F);
            this.xrTable90.Name = "xrTable90";
            this.xrTable90.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow136});
            this.xrTable90.SizeF = new System.Drawing.SizeF(221.368F, 104.7841F);
            this.xrTable90.StylePriority.UseBackColor = false;
            this.xrTable90.StylePriority.UseBorders = false;
            this.xrTable90.StylePriority.UseFont = false;
            this.xrTable90.StylePriority.UseTextAlignment = false;
            this.xrTable90.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
          
            this.xrTableRow136.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell178});
            this.xrTableRow136.Dpi = 100F;
            this.xrTableRow136.Name = "xrTableRow136";
            this.xrTableRow136.Weight = 2.2296297024457952;
            this.xrTableCell178.Dpi = 100F;
            this.xrTableCell178.Multiline = true;
            this.xrTableCell178.Name = "xrTableCell178";
            this.xrTableCell178.Text = "Shear Strength\r\n(Vu)\r\n(kip)";
            this.xrTableCell178.Weight = 0.14350886681880257;
           
            this.xrTable91.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTable91.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable91.Dpi = 100F;
            this.xrTable91.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrTable91.LocationFloat = new DevExpress.Utils.PointFloat(346.4849F, 127.7841F);
            this.xrTable91.Name = "xrTable91";
            this.xrTable91.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow137});
            this.xrTable91.SizeF = new System.Drawing.SizeF(221.3678F, 35.7716F);
            this.xrTable91.StylePriority.UseBackColor = false;
            this.xrTable91.StylePriority.UseBorders = false;
            this.xrTable91.StylePriority.UseFont = false;
            this.xrTable91.StylePriority.UseTextAlignment = false;
            this.xrTable91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         
            this.xrTableRow137.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell179,
            this.xrTableCell180});
            this.xrTableRow137.Dpi = 100F;
            this.xrTableRow137.Name = "xrTableRow137";
            this.xrTableRow137.Weight = 2.2296297024457952;
            this.xrTableCell179.Dpi = 100F;
            this.xrTableCell179.Multiline = true;
            this.xrTableCell179.Name = "xrTableCell179";
            this.xrTableCell179.Text = "(LL+I)";
            this.xrTableCell179.Weight = 0.20595948566654645;
            this.xrTableCell180.Dpi = 100F;
            this.xrTableCell180.Multiline = true;
            this.xrTableCell180.Name = "xrTableCell180";
            this.xrTableCell180.Text = "(LL-I)";
            this.xrTableCell180.Weight = 0.21315572716722414;
   
            this.xrTable88.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTable88.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable88.Dpi = 100F;
            this.xrTable88.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrTable88.LocationFloat = new DevExpress.Utils.PointFloat(125.1167F, 23F);
            this.xrTable88.Name = "xrTable88";
            this.xrTable88.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow134});
            this.xrTable88.SizeF = new System.Drawing.SizeF(221.368F, 104.7841F);
            this.xrTable88.StylePriority.UseBackColor = false;
            this.xrTable88.StylePriority.UseBorders = false;
            this.xrTable88.StylePriority.UseFont = false;
            this.xrTable88.StylePriority.UseTextAlignment = false;
            this.xrTable88.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
           
            this.xrTableRow134.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell175});
            this.xrTableRow134.Dpi = 100F;
            this.xrTableRow134.Name = "xrTableRow134";
            this.xrTableRow134.Weight = 2.2296297024457952;
            this.xrTableCell175.Dpi = 100F;
            this.xrTableCell175.Multiline = true;
            this.xrTableCell175.Name = "xrTableCell175";
            this.xrTableCell175.Text = " Rating Factor\r\n(RF)";
            this.xrTableCell175.Weight = 0.14350886681880257;
            
            this.xrTable89.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTable89.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable89.Dpi = 100F;
            this.xrTable89.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrTable89.LocationFloat = new DevExpress.Utils.PointFloat(125.1169F, 127.7841F);
            this.xrTable89.Name = "xrTable89";
            this.xrTable89.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow135});
            this.xrTable89.SizeF = new System.Drawing.SizeF(221.3678F, 35.7716F);
            this.xrTable89.StylePriority.UseBackColor = false;
            this.xrTable89.StylePriority.UseBorders = false;
            this.xrTable89.StylePriority.UseFont = false;
            this.xrTable89.StylePriority.UseTextAlignment = false;
            this.xrTable89.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
          
            this.xrTableRow135.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell176,
            this.xrTableCell177});
            this.xrTableRow135.Dpi = 100F;
            this.xrTableRow135.Name = "xrTableRow135";
            this.xrTableRow135.Weight = 2.2296297024457952;
            this.xrTableCell176.Dpi = 100F;
            this.xrTableCell176.Multiline = true;
            this.xrTableCell176.Name = "xrTableCell176";
            this.xrTableCell176.Text = "(LL+I)";
            this.xrTableCell176.Weight = 0.20595948566654645;
            this.xrTableCell177.Dpi = 100F;
            this.xrTableCell177.Multiline = true;
            this.xrTableCell177.Name = "xrTableCell177";
            this.xrTableCell177.Text = "(LL-I)";
            this.xrTableCell177.Weight = 0.21315572716722414;
   
            this.xrTable87.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTable87.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable87.Dpi = 100F;
            this.xrTable87.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrTable87.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23F);
            this.xrTable87.Name = "xrTable87";
            this.xrTable87.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow133});
            this.xrTable87.SizeF = new System.Drawing.SizeF(125.1167F, 140.5557F);
            this.xrTable87.StylePriority.UseBackColor = false;
            this.xrTable87.StylePriority.UseBorders = false;
            this.xrTable87.StylePriority.UseFont = false;
            this.xrTable87.StylePriority.UseTextAlignment = false;
            this.xrTable87.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
           
            this.xrTableRow133.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell173,
            this.xrTableCell174});
            this.xrTableRow133.Dpi = 100F;
            this.xrTableRow133.Name = "xrTableRow133";
            this.xrTableRow133.Weight = 2.2296297024457952;
            this.xrTableCell173.Dpi = 100F;
            this.xrTableCell173.Multiline = true;
            this.xrTableCell173.Name = "xrTableCell173";
            this.xrTableCell173.Text = "POI Loc.\r\n(ft)";
            this.xrTableCell173.Weight = 0.20066042808090473;
            this.xrTableCell174.Dpi = 100F;
            this.xrTableCell174.Multiline = true;
            this.xrTableCell174.Name = "xrTableCell174";
            this.xrTableCell174.Text = "Span Fraction";
            this.xrTableCell174.Weight = 0.21845478475286587;

            this.DetailReport12.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail13,
            this.GroupHeader11});
            this.DetailReport12.Dpi = 100F;
            this.DetailReport12.Level = 5;
            this.DetailReport12.Name = "DetailReport12";

            this.DetailReport12.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport12_BeforePrint);

      
            this.Detail13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable101});
            this.Detail13.Dpi = 100F;
            this.Detail13.HeightF = 25F;
            this.Detail13.Name = "Detail13";

            this.xrTable101.BackColor = System.Drawing.Color.Transparent;
            this.xrTable101.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable101.Dpi = 100F;
            this.xrTable101.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable101.KeepTogether = true;
            this.xrTable101.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable101.Name = "xrTable101";
            this.xrTable101.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow150});
            this.xrTable101.SizeF = new System.Drawing.SizeF(885F, 25F);
            this.xrTable101.StylePriority.UseBackColor = false;
            this.xrTable101.StylePriority.UseBorders = false;
            this.xrTable101.StylePriority.UseFont = false;
            this.xrTable101.StylePriority.UseTextAlignment = false;
            this.xrTable101.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
          
            this.xrTableRow150.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLR_SRE_LRC,
            this.xrLR_SRE_CPOILoc,
            this.xrLR_SRE_BO,
            this.xrLR_SRE_CE,
            this.xrLR_SRE_RF,
            this.xrLR_SRE_VT,
            this.xrLR_SRE_RT});
            this.xrTableRow150.Dpi = 100F;
            this.xrTableRow150.Name = "xrTableRow150";
            this.xrTableRow150.Weight = 1D;
            this.xrLR_SRE_LRC.Dpi = 100F;
            this.xrLR_SRE_LRC.Multiline = true;
            this.xrLR_SRE_LRC.Name = "xrLR_SRE_LRC";
            this.xrLR_SRE_LRC.Text = "---";
            this.xrLR_SRE_LRC.Weight = 0.3634438295599957;
            this.xrLR_SRE_CPOILoc.Dpi = 100F;
            this.xrLR_SRE_CPOILoc.Multiline = true;
            this.xrLR_SRE_CPOILoc.Name = "xrLR_SRE_CPOILoc";
            this.xrLR_SRE_CPOILoc.Text = "---";
            this.xrLR_SRE_CPOILoc.Weight = 0.36382889771273147;
            this.xrLR_SRE_BO.Dpi = 100F;
            this.xrLR_SRE_BO.Multiline = true;
            this.xrLR_SRE_BO.Name = "xrLR_SRE_BO";
            this.xrLR_SRE_BO.Text = "---";
            this.xrLR_SRE_BO.Weight = 0.3592577030303073;
            this.xrLR_SRE_CE.Dpi = 100F;
            this.xrLR_SRE_CE.Multiline = true;
            this.xrLR_SRE_CE.Name = "xrLR_SRE_CE";
            this.xrLR_SRE_CE.Text = "---";
            this.xrLR_SRE_CE.Weight = 0.362176735956998;
            this.xrLR_SRE_RF.Dpi = 100F;
            this.xrLR_SRE_RF.Multiline = true;
            this.xrLR_SRE_RF.Name = "xrLR_SRE_RF";
            this.xrLR_SRE_RF.Text = "---";
            this.xrLR_SRE_RF.Weight = 0.3650510602569825;
            this.xrLR_SRE_VT.Dpi = 100F;
            this.xrLR_SRE_VT.Multiline = true;
            this.xrLR_SRE_VT.Name = "xrLR_SRE_VT";
            this.xrLR_SRE_VT.Text = "---";
            this.xrLR_SRE_VT.Weight = 0.3650513395261496;
            this.xrLR_SRE_RT.Dpi = 100F;
            this.xrLR_SRE_RT.Multiline = true;
            this.xrLR_SRE_RT.Name = "xrLR_SRE_RT";
            this.xrLR_SRE_RT.Text = "---";
            this.xrLR_SRE_RT.Weight = 0.3650509105099901;

            this.GroupHeader11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable100,
            this.xrLabel14});
            this.GroupHeader11.Dpi = 100F;
            this.GroupHeader11.HeightF = 73F;
            this.GroupHeader11.KeepTogether = true;
            this.GroupHeader11.Name = "GroupHeader11";
            this.GroupHeader11.RepeatEveryPage = true;

            this.xrTable100.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTable100.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable100.Dpi = 100F;
            this.xrTable100.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable100.KeepTogether = true;
            this.xrTable100.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23F);
            this.xrTable100.Name = "xrTable100";
            this.xrTable100.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow149});
            this.xrTable100.SizeF = new System.Drawing.SizeF(885F, 50F);
            this.xrTable100.StylePriority.UseBackColor = false;
            this.xrTable100.StylePriority.UseBorders = false;
            this.xrTable100.StylePriority.UseFont = false;
            this.xrTable100.StylePriority.UseTextAlignment = false;
            this.xrTable100.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            
            this.xrTableRow149.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell190,
            this.xrTableCell191,
            this.xrTableCell192,
            this.xrTableCell193,
            this.xrTableCell194,
            this.xrTableCell195,
            this.xrTableCell196});
            this.xrTableRow149.Dpi = 100F;
            this.xrTableRow149.Name = "xrTableRow149";
            this.xrTableRow149.Weight = 1D;
            this.xrTableCell190.Dpi = 100F;
            this.xrTableCell190.Multiline = true;
            this.xrTableCell190.Name = "xrTableCell190";
            this.xrTableCell190.Text = "Load Rating Combination";
            this.xrTableCell190.Weight = 0.8344979257856435;
            this.xrTableCell191.Dpi = 100F;
            this.xrTableCell191.Multiline = true;
            this.xrTableCell191.Name = "xrTableCell191";
            this.xrTableCell191.Text = "Controlling\r\nPOI Loc. (ft)";
            this.xrTableCell191.Weight = 0.8344979257856437;
            this.xrTableCell192.Dpi = 100F;
            this.xrTableCell192.Name = "xrTableCell192";
            this.xrTableCell192.Text = "Based on";
            this.xrTableCell192.Weight = 0.8344979257856435;
            this.xrTableCell193.Dpi = 100F;
            this.xrTableCell193.Multiline = true;
            this.xrTableCell193.Name = "xrTableCell193";
            this.xrTableCell193.Text = "Controlling\r\nEquation";
            this.xrTableCell193.Weight = 0.8344979257856433;
            this.xrTableCell194.Dpi = 100F;
            this.xrTableCell194.Multiline = true;
            this.xrTableCell194.Name = "xrTableCell194";
            this.xrTableCell194.Text = "Rating \r\nFactor";
            this.xrTableCell194.Weight = 0.8411209260767244;
            this.xrTableCell195.Dpi = 100F;
            this.xrTableCell195.Name = "xrTableCell195";
            this.xrTableCell195.Text = "Vehicle Tonnage (Tons)";
            this.xrTableCell195.Weight = 0.8411209683970764;
            this.xrTableCell196.Dpi = 100F;
            this.xrTableCell196.Name = "xrTableCell196";
            this.xrTableCell196.Text = "Rating Tonnage  (Tons)";
            this.xrTableCell196.Weight = 0.8411210085541335;

            this.xrLabel14.Dpi = 100F;
            this.xrLabel14.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel14.Multiline = true;
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(885.4995F, 23F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "SUMMARY REPORT\r\n";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.Dpi = 100F;
            this.PageFooter.HeightF = 50.08334F;
            this.PageFooter.Name = "PageFooter";

            this.xrPageInfo1.Dpi = 100F;
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(1068F, 23F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.PageHeader.Dpi = 100F;
            this.PageHeader.HeightF = 76.04166F;
            this.PageHeader.Name = "PageHeader";

            this.xrTable4.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTable4.BorderColor = System.Drawing.Color.DarkOliveGreen;
            this.xrTable4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTable4.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable4.Dpi = 100F;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5});
            this.xrTable4.SizeF = new System.Drawing.SizeF(1070F, 50F);
            this.xrTable4.StylePriority.UseBackColor = false;
            this.xrTable4.StylePriority.UseBorderColor = false;
            this.xrTable4.StylePriority.UseBorderDashStyle = false;
            this.xrTable4.StylePriority.UseBorders = false;

            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell50,
            this.xrHeaderDate,
            this.xrHeaderFileName});
            this.xrTableRow4.Dpi = 100F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            this.xrTableCell50.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell50.Dpi = 100F;
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.StylePriority.UseBorders = false;
            this.xrTableCell50.StylePriority.UseTextAlignment = false;
            this.xrTableCell50.Text = "Date:";
            this.xrTableCell50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell50.Weight = 0.20716628723308306;
            this.xrHeaderDate.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderDate.Dpi = 100F;
            this.xrHeaderDate.Name = "xrHeaderDate";
            this.xrHeaderDate.StylePriority.UseBorders = false;
            this.xrHeaderDate.StylePriority.UseTextAlignment = false;
            this.xrHeaderDate.Text = "---";
            this.xrHeaderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderDate.Weight = 0.38549187207133295;
            this.xrHeaderFileName.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderFileName.Dpi = 100F;
            this.xrHeaderFileName.Name = "xrHeaderFileName";
            this.xrHeaderFileName.StylePriority.UseBorders = false;
            this.xrHeaderFileName.StylePriority.UseTextAlignment = false;
            this.xrHeaderFileName.Text = "---";
            this.xrHeaderFileName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderFileName.Weight = 2.7806185305474846;
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell51,
            this.xrHeaderTime,
            this.xrHeaderApplication,
            this.xrHeaderVersion});
            this.xrTableRow5.Dpi = 100F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            this.xrTableCell51.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell51.Dpi = 100F;
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.StylePriority.UseBorders = false;
            this.xrTableCell51.StylePriority.UseTextAlignment = false;
            this.xrTableCell51.Text = "Time:";
            this.xrTableCell51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell51.Weight = 0.20716628723308306;
            this.xrHeaderTime.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderTime.Dpi = 100F;
            this.xrHeaderTime.Name = "xrHeaderTime";
            this.xrHeaderTime.StylePriority.UseBorders = false;
            this.xrHeaderTime.StylePriority.UseTextAlignment = false;
            this.xrHeaderTime.Text = "---";
            this.xrHeaderTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderTime.Weight = 0.3854918307559299;
            this.xrHeaderApplication.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrHeaderApplication.Dpi = 100F;
            this.xrHeaderApplication.Name = "xrHeaderApplication";
            this.xrHeaderApplication.StylePriority.UseBorders = false;
            this.xrHeaderApplication.StylePriority.UseTextAlignment = false;
            this.xrHeaderApplication.Text = "Contoso LEAP Bridge Steel [AASHTO LFD Specifications]";
            this.xrHeaderApplication.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderApplication.Weight = 2.14064620379865;
            this.xrHeaderVersion.Dpi = 100F;
            this.xrHeaderVersion.Name = "xrHeaderVersion";
            this.xrHeaderVersion.StylePriority.UseTextAlignment = false;
            this.xrHeaderVersion.Text = "---";
            this.xrHeaderVersion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderVersion.Weight = 0.6399723680642371;
            this.paramGroupSelection.Description = "Group:";
            this.paramGroupSelection.Name = "paramGroupSelection";
            this.paramGroupSelection.ValueInfo = "[All]";
            this.paramMemberSelection.Description = "Member:";
            this.paramMemberSelection.Name = "paramMemberSelection";
            this.paramMemberSelection.ValueInfo = "[All]";
            this.paramPoiSelection.Description = "POI:";
            this.paramPoiSelection.Name = "paramPoiSelection";
            this.paramPoiSelection.ValueInfo = "[All]";
            this.paramReportSelection.Description = "Reports:";
            this.paramReportSelection.Name = "paramReportSelection";
            this.paramReportSelection.ValueInfo = "[All]";
            this.paramRatingCombination.Description = "Rating Combination:";
            this.paramRatingCombination.Name = "paramRatingCombination";
            this.paramRatingCombination.ValueInfo = "[All]";
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DetailReport,
            this.PageFooter,
            this.PageHeader});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(46, 53, 100, 100);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramGroupSelection,
            this.paramMemberSelection,
            this.paramPoiSelection,
            this.paramReportSelection,
            this.paramRatingCombination});
            this.Version = "16.1";

            this.ParametersRequestBeforeShow += new System.EventHandler<DevExpress.XtraReports.Parameters.ParametersRequestEventArgs>(this.LoadRatingReport_ParametersRequestBeforeShow);
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.LoadRatingReport_BeforePrint);
            this.AfterPrint += new System.EventHandler(this.LoadRatingReport_AfterPrint);
            
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
