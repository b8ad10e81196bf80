#pragma warning disable 1591

namespace LBSExReports {
    
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport {
private void InitializeComponentPart41() {
this.xrTableRow702.Dpi = 100F;
this.xrTableRow702.Name = "xrTableRow702";
this.xrTableRow702.Weight = 1D;
this.xrTableCell534.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
this.xrTableCell534.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell534.Dpi = 100F;
this.xrTableCell534.Name = "xrTableCell534";
this.xrTableCell534.StylePriority.UseBackColor = false;
this.xrTableCell534.StylePriority.UseBorders = false;
this.xrTableCell534.Weight = 0.8221929222752634D;
this.xrTableCell556.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
this.xrTableCell556.Dpi = 100F;
this.xrTableCell556.Name = "xrTableCell556";
this.xrTableCell556.StylePriority.UseBorders = false;
this.xrTableCell556.Text = "6.10.1.6-1";
this.xrTableCell556.Weight = 0.5979584237832613D;
this.xrCC_StLS_610161Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
this.xrCC_StLS_610161Image.Dpi = 100F;
this.xrCC_StLS_610161Image.Name = "xrCC_StLS_610161Image";
this.xrCC_StLS_610161Image.StylePriority.UseBorders = false;
this.xrCC_StLS_610161Image.Weight = 1.5920643474460667D;
this.xrTable276.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTable276.Dpi = 100F;
this.xrTable276.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
this.xrTable276.Name = "xrTable276";
this.xrTable276.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
this.xrTableRow701});
this.xrTable276.SizeF = new System.Drawing.SizeF(403F, 75F);
this.xrTable276.StylePriority.UseBorders = false;
this.xrTable276.StylePriority.UseTextAlignment = false;
this.xrTable276.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrTableRow701.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell321,
            this.xrTableCell421,
            this.xrCC_StLS_610164Image});
this.xrTableRow701.Dpi = 100F;
this.xrTableRow701.Name = "xrTableRow701";
this.xrTableRow701.Weight = 1D;
this.xrTableCell321.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
this.xrTableCell321.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
this.xrTableCell321.Dpi = 100F;
this.xrTableCell321.Name = "xrTableCell321";
this.xrTableCell321.StylePriority.UseBackColor = false;
this.xrTableCell321.StylePriority.UseBorders = false;
this.xrTableCell321.Weight = 0.8221929222752634D;
this.xrTableCell421.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
this.xrTableCell421.Dpi = 100F;
this.xrTableCell421.Name = "xrTableCell421";
this.xrTableCell421.StylePriority.UseBorders = false;
this.xrTableCell421.Text = "6.10.1.6-4";
this.xrTableCell421.Weight = 0.5979584237832613D;
this.xrCC_StLS_610164Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
this.xrCC_StLS_610164Image.Dpi = 100F;
this.xrCC_StLS_610164Image.Name = "xrCC_StLS_610164Image";
this.xrCC_StLS_610164Image.StylePriority.UseBorders = false;
this.xrCC_StLS_610164Image.Weight = 1.5920643474460667D;
this.xrTable275.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTable275.Dpi = 100F;
this.xrTable275.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
this.xrTable275.Name = "xrTable275";
this.xrTable275.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
this.xrTableRow700});
this.xrTable275.SizeF = new System.Drawing.SizeF(403F, 50F);
this.xrTable275.StylePriority.UseBorders = false;
this.xrTable275.StylePriority.UseTextAlignment = false;
this.xrTable275.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrTableRow700.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell201,
            this.xrTableCell262,
            this.xrCC_StLS_610162Image});
this.xrTableRow700.Dpi = 100F;
this.xrTableRow700.Name = "xrTableRow700";
this.xrTableRow700.Weight = 1D;
this.xrTableCell201.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
this.xrTableCell201.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
this.xrTableCell201.Dpi = 100F;
this.xrTableCell201.Name = "xrTableCell201";
this.xrTableCell201.StylePriority.UseBackColor = false;
this.xrTableCell201.StylePriority.UseBorders = false;
this.xrTableCell201.Weight = 0.8221929222752634D;
this.xrTableCell262.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
this.xrTableCell262.Dpi = 100F;
this.xrTableCell262.Name = "xrTableCell262";
this.xrTableCell262.StylePriority.UseBorders = false;
this.xrTableCell262.Text = "6.10.1.6-2";
this.xrTableCell262.Weight = 0.5979584237832613D;
this.xrCC_StLS_610162Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
this.xrCC_StLS_610162Image.Dpi = 100F;
this.xrCC_StLS_610162Image.Name = "xrCC_StLS_610162Image";
this.xrCC_StLS_610162Image.StylePriority.UseBorders = false;
this.xrCC_StLS_610162Image.Weight = 1.5920643474460667D;
this.xrTable274.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
this.xrTable274.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTable274.Dpi = 100F;
this.xrTable274.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
this.xrTable274.Name = "xrTable274";
this.xrTable274.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
this.xrTableRow699});
this.xrTable274.SizeF = new System.Drawing.SizeF(686.6517F, 24.99998F);
this.xrTable274.StylePriority.UseBackColor = false;
this.xrTable274.StylePriority.UseBorders = false;
this.xrTableRow699.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell172});
this.xrTableRow699.Dpi = 100F;
this.xrTableRow699.Name = "xrTableRow699";
this.xrTableRow699.Weight = 1D;
this.xrTableCell172.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
this.xrTableCell172.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell172.Dpi = 100F;
this.xrTableCell172.Font = new System.Drawing.Font("Times New Roman", 9.75F);
this.xrTableCell172.Name = "xrTableCell172";
this.xrTableCell172.StylePriority.UseBackColor = false;
this.xrTableCell172.StylePriority.UseBorders = false;
this.xrTableCell172.StylePriority.UseFont = false;
this.xrTableCell172.StylePriority.UseTextAlignment = false;
this.xrTableCell172.Text = "6.10.1.6 – Lateral Flange Stress Considerations";
this.xrTableCell172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
this.xrTableCell172.Weight = 3.001522358472821D;
this.DetailReport43.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
this.Detail58});
this.DetailReport43.Dpi = 100F;
this.DetailReport43.Level = 1;
this.DetailReport43.Name = "DetailReport43";
this.Detail58.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable343,
            this.xrTable344,
            this.xrTable342,
            this.xrTable340,
            this.xrTable341,
            this.xrTable339});
this.Detail58.Dpi = 100F;
this.Detail58.HeightF = 99.99998F;
this.Detail58.Name = "Detail58";
this.xrTable343.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTable343.Dpi = 100F;
this.xrTable343.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.99998F);
this.xrTable343.Name = "xrTable343";
this.xrTable343.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
this.xrTableRow167});
this.xrTable343.SizeF = new System.Drawing.SizeF(402.9F, 25F);
this.xrTable343.StylePriority.UseBorders = false;
this.xrTable343.StylePriority.UseTextAlignment = false;
this.xrTable343.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrTableRow167.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell963,
            this.xrTableCell1053,
            this.xrCC_StLS_61111_1Image});
this.xrTableRow167.Dpi = 100F;
this.xrTableRow167.Name = "xrTableRow167";
this.xrTableRow167.Weight = 1D;
this.xrTableCell963.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
this.xrTableCell963.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
this.xrTableCell963.Dpi = 100F;
this.xrTableCell963.Name = "xrTableCell963";
this.xrTableCell963.StylePriority.UseBackColor = false;
this.xrTableCell963.StylePriority.UseBorders = false;
this.xrTableCell963.Weight = 0.8313845130395213D;
this.xrTableCell1053.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
this.xrTableCell1053.Dpi = 100F;
this.xrTableCell1053.Name = "xrTableCell1053";
this.xrTableCell1053.StylePriority.UseBorders = false;
this.xrTableCell1053.Weight = 0.604643271062089D;
this.xrCC_StLS_61111_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
this.xrCC_StLS_61111_1Image.Dpi = 100F;
this.xrCC_StLS_61111_1Image.Name = "xrCC_StLS_61111_1Image";
this.xrCC_StLS_61111_1Image.StylePriority.UseBorders = false;
this.xrCC_StLS_61111_1Image.Weight = 1.6098627167538373D;
this.xrTable344.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTable344.Dpi = 100F;
this.xrTable344.LocationFloat = new DevExpress.Utils.PointFloat(541.1517F, 24.99998F);
this.xrTable344.Name = "xrTable344";
this.xrTable344.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
this.xrTableRow168});
this.xrTable344.SizeF = new System.Drawing.SizeF(146F, 25F);
this.xrTable344.StylePriority.UseBorders = false;
this.xrTable344.StylePriority.UseTextAlignment = false;
this.xrTable344.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrTableRow168.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1059,
            this.xrCC_StLS_61111_1R});
this.xrTableRow168.Dpi = 100F;
this.xrTableRow168.Name = "xrTableRow168";
this.xrTableRow168.Weight = 1D;
this.xrTableCell1059.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right)));
this.xrTableCell1059.Dpi = 100F;
this.xrTableCell1059.Name = "xrTableCell1059";
this.xrTableCell1059.StylePriority.UseBorders = false;
this.xrTableCell1059.Weight = 1.6438356035012018D;
this.xrCC_StLS_61111_1R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right)));
this.xrCC_StLS_61111_1R.Dpi = 100F;
this.xrCC_StLS_61111_1R.Name = "xrCC_StLS_61111_1R";
this.xrCC_StLS_61111_1R.StylePriority.UseBorders = false;
this.xrCC_StLS_61111_1R.Text = "---";
this.xrCC_StLS_61111_1R.Weight = 1.3561643964987982D;
this.xrCC_StLS_61111_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_61111_1R_BeforePrint);
this.xrTable342.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTable342.Dpi = 100F;
this.xrTable342.LocationFloat = new DevExpress.Utils.PointFloat(403.0008F, 24.99998F);
this.xrTable342.Name = "xrTable342";
this.xrTable342.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
this.xrTableRow159,
this.xrTableRow160,
this.xrTableRow166});
this.xrTable342.SizeF = new System.Drawing.SizeF(138F, 75F);
this.xrTable342.StylePriority.UseBorders = false;
this.xrTableRow159.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell621,
            this.xrTableCell699});
this.xrTableRow159.Dpi = 100F;
this.xrTableRow159.Name = "xrTableRow159";
this.xrTableRow159.Weight = 1D;
this.xrTableCell621.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell621.Dpi = 100F;
this.xrTableCell621.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
this.xrTableCell621.Name = "xrTableCell621";
this.xrTableCell621.StylePriority.UseBorders = false;
this.xrTableCell621.StylePriority.UseFont = false;
this.xrTableCell621.StylePriority.UseTextAlignment = false;
this.xrTableCell621.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrTableCell621.Weight = 1.5217391539873935D;
this.xrTableCell699.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell699.CanGrow = false;
this.xrTableCell699.Dpi = 100F;
this.xrTableCell699.Name = "xrTableCell699";
this.xrTableCell699.StylePriority.UseBorders = false;
this.xrTableCell699.StylePriority.UseTextAlignment = false;
this.xrTableCell699.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrTableCell699.Weight = 1.4782608460126065D;
this.xrTableRow160.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell701,
            this.xrCC_StLS_61111P1});
this.xrTableRow160.Dpi = 100F;
this.xrTableRow160.Name = "xrTableRow160";
this.xrTableRow160.Weight = 1D;
this.xrTableCell701.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell701.Dpi = 100F;
this.xrTableCell701.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
this.xrTableCell701.Name = "xrTableCell701";
this.xrTableCell701.StylePriority.UseBorders = false;
this.xrTableCell701.StylePriority.UseFont = false;
this.xrTableCell701.StylePriority.UseTextAlignment = false;
this.xrTableCell701.Text = "Fvr";
this.xrTableCell701.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrTableCell701.Weight = 1.5217391539873935D;
this.xrCC_StLS_61111P1.CanGrow = false;
this.xrCC_StLS_61111P1.Dpi = 100F;
this.xrCC_StLS_61111P1.Name = "xrCC_StLS_61111P1";
this.xrCC_StLS_61111P1.StylePriority.UseTextAlignment = false;
this.xrCC_StLS_61111P1.Text = "---";
this.xrCC_StLS_61111P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrCC_StLS_61111P1.Weight = 1.4782608460126065D;
this.xrCC_StLS_61111P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
this.xrTableRow166.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell941,
            this.xrCC_StLS_61111P2});
this.xrTableRow166.Dpi = 100F;
this.xrTableRow166.Name = "xrTableRow166";
this.xrTableRow166.Weight = 1D;
this.xrTableCell941.Dpi = 100F;
this.xrTableCell941.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
this.xrTableCell941.Name = "xrTableCell941";
this.xrTableCell941.StylePriority.UseFont = false;
this.xrTableCell941.StylePriority.UseTextAlignment = false;
this.xrTableCell941.Text = "fv";
this.xrTableCell941.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrTableCell941.Weight = 1.5217391539873935D;
this.xrCC_StLS_61111P2.CanGrow = false;
this.xrCC_StLS_61111P2.Dpi = 100F;
this.xrCC_StLS_61111P2.Name = "xrCC_StLS_61111P2";
this.xrCC_StLS_61111P2.StylePriority.UseTextAlignment = false;
this.xrCC_StLS_61111P2.Text = "---";
this.xrCC_StLS_61111P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrCC_StLS_61111P2.Weight = 1.4782608460126065D;
this.xrCC_StLS_61111P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
this.xrTable340.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTable340.Dpi = 100F;
this.xrTable340.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49.99998F);
this.xrTable340.Name = "xrTable340";
this.xrTable340.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
this.xrTableRow93});
this.xrTable340.SizeF = new System.Drawing.SizeF(403F, 50F);
this.xrTable340.StylePriority.UseBorders = false;
this.xrTable340.StylePriority.UseTextAlignment = false;
this.xrTable340.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrTableRow93.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell265,
            this.xrTableCell583,
            this.xrCC_StLS_61111Image});
this.xrTableRow93.Dpi = 100F;
this.xrTableRow93.Name = "xrTableRow93";
this.xrTableRow93.Weight = 1D;
this.xrTableCell265.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
this.xrTableCell265.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell265.Dpi = 100F;
this.xrTableCell265.Name = "xrTableCell265";
this.xrTableCell265.StylePriority.UseBackColor = false;
this.xrTableCell265.StylePriority.UseBorders = false;
this.xrTableCell265.Weight = 0.8221929222752634D;
this.xrTableCell583.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
this.xrTableCell583.Dpi = 100F;
this.xrTableCell583.Name = "xrTableCell583";
this.xrTableCell583.StylePriority.UseBorders = false;
this.xrTableCell583.Weight = 0.5979584237832613D;
this.xrCC_StLS_61111Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
this.xrCC_StLS_61111Image.Dpi = 100F;
this.xrCC_StLS_61111Image.Name = "xrCC_StLS_61111Image";
this.xrCC_StLS_61111Image.StylePriority.UseBorders = false;
this.xrCC_StLS_61111Image.Weight = 1.5920643474460667D;
this.xrTable341.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTable341.Dpi = 100F;
this.xrTable341.LocationFloat = new DevExpress.Utils.PointFloat(541.5F, 49.99998F);
this.xrTable341.Name = "xrTable341";
this.xrTable341.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
this.xrTableRow158});
this.xrTable341.SizeF = new System.Drawing.SizeF(146F, 50F);
this.xrTable341.StylePriority.UseBorders = false;
this.xrTable341.StylePriority.UseTextAlignment = false;
this.xrTable341.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrTableRow158.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell617,
            this.xrCC_StLS_61111R});
this.xrTableRow158.Dpi = 100F;
this.xrTableRow158.Name = "xrTableRow158";
this.xrTableRow158.Weight = 1D;
this.xrTableCell617.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right)));
this.xrTableCell617.Dpi = 100F;
this.xrTableCell617.Name = "xrTableCell617";
this.xrTableCell617.StylePriority.UseBorders = false;
this.xrTableCell617.Weight = 1.6438356035012018D;
this.xrCC_StLS_61111R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right)));
this.xrCC_StLS_61111R.Dpi = 100F;
this.xrCC_StLS_61111R.Name = "xrCC_StLS_61111R";
this.xrCC_StLS_61111R.StylePriority.UseBorders = false;
this.xrCC_StLS_61111R.Text = "---";
this.xrCC_StLS_61111R.Weight = 1.3561643964987982D;
this.xrCC_StLS_61111R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultPF);
this.xrTable339.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
this.xrTable339.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTable339.Dpi = 100F;
this.xrTable339.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
this.xrTable339.Name = "xrTable339";
this.xrTable339.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
this.xrTableRow92});
this.xrTable339.SizeF = new System.Drawing.SizeF(687F, 24.99998F);
this.xrTable339.StylePriority.UseBackColor = false;
this.xrTable339.StylePriority.UseBorders = false;
this.xrTableRow92.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell263});
this.xrTableRow92.Dpi = 100F;
this.xrTableRow92.Name = "xrTableRow92";
this.xrTableRow92.Weight = 1D;
this.xrTableCell263.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
this.xrTableCell263.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell263.Dpi = 100F;
this.xrTableCell263.Font = new System.Drawing.Font("Times New Roman", 9.75F);
this.xrTableCell263.Name = "xrTableCell263";
this.xrTableCell263.StylePriority.UseBackColor = false;
this.xrTableCell263.StylePriority.UseBorders = false;
this.xrTableCell263.StylePriority.UseFont = false;
this.xrTableCell263.StylePriority.UseTextAlignment = false;
this.xrTableCell263.Text = "6.11.1.1 – Stress Determinations";
this.xrTableCell263.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
this.xrTableCell263.Weight = 3.001522358472821D;
this.DetailReport44.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
this.Detail59});
this.DetailReport44.Dpi = 100F;
this.DetailReport44.Level = 11;
this.DetailReport44.Name = "DetailReport44";
this.DetailReport44.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport44_BeforePrint);
this.Detail59.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable347,
            this.xrTable186,
            this.xrTable183,
            this.xrTable76,
            this.xrTable75,
            this.xrTable74,
            this.xrTable73});
this.Detail59.Dpi = 100F;
this.Detail59.HeightF = 425F;
this.Detail59.Name = "Detail59";
this.xrTable347.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTable347.Dpi = 100F;
this.xrTable347.LocationFloat = new DevExpress.Utils.PointFloat(0F, 375F);
this.xrTable347.Name = "xrTable347";
this.xrTable347.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
this.xrTableRow343});
this.xrTable347.SizeF = new System.Drawing.SizeF(687F, 50F);
this.xrTable347.StylePriority.UseBorders = false;
this.xrTable347.StylePriority.UseTextAlignment = false;
this.xrTable347.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
this.xrTableRow343.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1436,
            this.xrTableCell1437,
            this.xrCC_StLS_6118227_Image,
            this.xrTableCell1439,
            this.xrCC_StLS_6118227_P1,
            this.xrTableCell1441,
            this.xrTableCell1442});
this.xrTableRow343.Dpi = 100F;
this.xrTableRow343.Name = "xrTableRow343";
this.xrTableRow343.Weight = 1D;
this.xrTableCell1436.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
this.xrTableCell1436.Borders = DevExpress.XtraPrinting.BorderSide.Left;
this.xrTableCell1436.Dpi = 100F;
this.xrTableCell1436.Multiline = true;
this.xrTableCell1436.Name = "xrTableCell1436";
this.xrTableCell1436.StylePriority.UseBackColor = false;
this.xrTableCell1436.StylePriority.UseBorders = false;
this.xrTableCell1436.Weight = 0.48034935444871274D;
this.xrTableCell1437.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell1437.Dpi = 100F;
this.xrTableCell1437.Name = "xrTableCell1437";
this.xrTableCell1437.StylePriority.UseBorders = false;
this.xrTableCell1437.Text = "6.11.8.2.2-7";
this.xrTableCell1437.Weight = 0.349344974694304D;
this.xrCC_StLS_6118227_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
this.xrCC_StLS_6118227_Image.Dpi = 100F;
this.xrCC_StLS_6118227_Image.Name = "xrCC_StLS_6118227_Image";
this.xrCC_StLS_6118227_Image.StylePriority.UseBorders = false;
this.xrCC_StLS_6118227_Image.Weight = 0.9301310158380955D;
this.xrTableCell1439.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell1439.Dpi = 100F;
this.xrTableCell1439.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
this.xrTableCell1439.Name = "xrTableCell1439";
this.xrTableCell1439.StylePriority.UseBorders = false;
this.xrTableCell1439.StylePriority.UseFont = false;
this.xrTableCell1439.StylePriority.UseTextAlignment = false;
this.xrTableCell1439.Text = "Fcv";
this.xrTableCell1439.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrTableCell1439.Weight = 0.3056768428101756D;
this.xrCC_StLS_6118227_P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrCC_StLS_6118227_P1.CanGrow = false;
this.xrCC_StLS_6118227_P1.Dpi = 100F;
this.xrCC_StLS_6118227_P1.Name = "xrCC_StLS_6118227_P1";
this.xrCC_StLS_6118227_P1.StylePriority.UseBorders = false;
this.xrCC_StLS_6118227_P1.StylePriority.UseTextAlignment = false;
this.xrCC_StLS_6118227_P1.Text = "---";
this.xrCC_StLS_6118227_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrCC_StLS_6118227_P1.Weight = 0.2969432477245341D;
this.xrCC_StLS_6118227_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6118227_P1_BeforePrint);
this.xrTableCell1441.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell1441.Dpi = 100F;
this.xrTableCell1441.Name = "xrTableCell1441";
this.xrTableCell1441.StylePriority.UseBorders = false;
this.xrTableCell1441.Weight = 0.349344980804922D;
this.xrTableCell1442.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell1442.Dpi = 100F;
this.xrTableCell1442.Name = "xrTableCell1442";
this.xrTableCell1442.StylePriority.UseBorders = false;
this.xrTableCell1442.StylePriority.UseTextAlignment = false;
this.xrTableCell1442.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrTableCell1442.Weight = 0.28820958367925587D;
this.xrTable186.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTable186.Dpi = 100F;
this.xrTable186.LocationFloat = new DevExpress.Utils.PointFloat(0F, 300F);
this.xrTable186.Name = "xrTable186";
this.xrTable186.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
this.xrTableRow341});
this.xrTable186.SizeF = new System.Drawing.SizeF(687F, 75F);
this.xrTable186.StylePriority.UseBorders = false;
this.xrTable186.StylePriority.UseTextAlignment = false;
this.xrTable186.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
this.xrTableRow341.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1429,
            this.xrTableCell1430,
            this.xrCC_StLS_6118226_Image,
            this.xrTableCell1432,
            this.xrCC_StLS_6118226_P1,
            this.xrTableCell1434,
            this.xrTableCell1435});
this.xrTableRow341.Dpi = 100F;
this.xrTableRow341.Name = "xrTableRow341";
this.xrTableRow341.Weight = 1D;
this.xrTableCell1429.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
this.xrTableCell1429.Borders = DevExpress.XtraPrinting.BorderSide.Left;
this.xrTableCell1429.Dpi = 100F;
this.xrTableCell1429.Multiline = true;
this.xrTableCell1429.Name = "xrTableCell1429";
this.xrTableCell1429.StylePriority.UseBackColor = false;
this.xrTableCell1429.StylePriority.UseBorders = false;
this.xrTableCell1429.Weight = 0.48034935444871274D;
this.xrTableCell1430.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell1430.Dpi = 100F;
this.xrTableCell1430.Name = "xrTableCell1430";
this.xrTableCell1430.StylePriority.UseBorders = false;
this.xrTableCell1430.Text = "6.11.8.2.2-6";
this.xrTableCell1430.Weight = 0.349344974694304D;
this.xrCC_StLS_6118226_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
this.xrCC_StLS_6118226_Image.Dpi = 100F;
this.xrCC_StLS_6118226_Image.Name = "xrCC_StLS_6118226_Image";
this.xrCC_StLS_6118226_Image.StylePriority.UseBorders = false;
this.xrCC_StLS_6118226_Image.Weight = 0.9301310158380955D;
this.xrTableCell1432.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell1432.Dpi = 100F;
this.xrTableCell1432.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
this.xrTableCell1432.Name = "xrTableCell1432";
this.xrTableCell1432.StylePriority.UseBorders = false;
this.xrTableCell1432.StylePriority.UseFont = false;
this.xrTableCell1432.StylePriority.UseTextAlignment = false;
this.xrTableCell1432.Text = "Fcv";
this.xrTableCell1432.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrTableCell1432.Weight = 0.3056768428101756D;
this.xrCC_StLS_6118226_P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrCC_StLS_6118226_P1.CanGrow = false;
this.xrCC_StLS_6118226_P1.Dpi = 100F;
this.xrCC_StLS_6118226_P1.Name = "xrCC_StLS_6118226_P1";
this.xrCC_StLS_6118226_P1.StylePriority.UseBorders = false;
this.xrCC_StLS_6118226_P1.StylePriority.UseTextAlignment = false;
this.xrCC_StLS_6118226_P1.Text = "---";
this.xrCC_StLS_6118226_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrCC_StLS_6118226_P1.Weight = 0.2969432477245341D;
this.xrCC_StLS_6118226_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6118226_P1_BeforePrint);
this.xrTableCell1434.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell1434.Dpi = 100F;
this.xrTableCell1434.Name = "xrTableCell1434";
this.xrTableCell1434.StylePriority.UseBorders = false;
this.xrTableCell1434.Weight = 0.349344980804922D;
this.xrTableCell1435.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell1435.Dpi = 100F;
this.xrTableCell1435.Name = "xrTableCell1435";
this.xrTableCell1435.StylePriority.UseBorders = false;
this.xrTableCell1435.StylePriority.UseTextAlignment = false;
this.xrTableCell1435.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrTableCell1435.Weight = 0.28820958367925587D;
this.xrTable183.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTable183.Dpi = 100F;
this.xrTable183.LocationFloat = new DevExpress.Utils.PointFloat(0F, 150F);
this.xrTable183.Name = "xrTable183";
this.xrTable183.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
this.xrTableRow337,
this.xrTableRow339,
this.xrTableRow340});
this.xrTable183.SizeF = new System.Drawing.SizeF(687F, 150F);
this.xrTable183.StylePriority.UseBorders = false;
this.xrTable183.StylePriority.UseTextAlignment = false;
this.xrTable183.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
this.xrTableRow337.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell683,
            this.xrTableCell684,
            this.xrCC_StLS_6118223_Image,
            this.xrTableCell689,
            this.xrCC_StLS_6118223_P1,
            this.xrTableCell955,
            this.xrTableCell1061});
this.xrTableRow337.Dpi = 100F;
this.xrTableRow337.Name = "xrTableRow337";
this.xrTableRow337.Weight = 1D;
this.xrTableCell683.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
this.xrTableCell683.Borders = DevExpress.XtraPrinting.BorderSide.Left;
this.xrTableCell683.Dpi = 100F;
this.xrTableCell683.Multiline = true;
this.xrTableCell683.Name = "xrTableCell683";
this.xrTableCell683.StylePriority.UseBackColor = false;
this.xrTableCell683.StylePriority.UseBorders = false;
this.xrTableCell683.Weight = 0.48034935444871274D;
this.xrTableCell684.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell684.Dpi = 100F;
this.xrTableCell684.Name = "xrTableCell684";
this.xrTableCell684.StylePriority.UseBorders = false;
this.xrTableCell684.Text = "6.11.8.2.2-3";
this.xrTableCell684.Weight = 0.349344974694304D;
this.xrCC_StLS_6118223_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
this.xrCC_StLS_6118223_Image.Dpi = 100F;
this.xrCC_StLS_6118223_Image.Name = "xrCC_StLS_6118223_Image";
this.xrCC_StLS_6118223_Image.StylePriority.UseBorders = false;
this.xrCC_StLS_6118223_Image.Weight = 0.9301310158380955D;
this.xrTableCell689.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell689.Dpi = 100F;
this.xrTableCell689.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
this.xrTableCell689.Name = "xrTableCell689";
this.xrTableCell689.StylePriority.UseBorders = false;
this.xrTableCell689.StylePriority.UseFont = false;
this.xrTableCell689.StylePriority.UseTextAlignment = false;
this.xrTableCell689.Text = "Fcb";
this.xrTableCell689.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrTableCell689.Weight = 0.3056768428101756D;
this.xrCC_StLS_6118223_P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrCC_StLS_6118223_P1.CanGrow = false;
this.xrCC_StLS_6118223_P1.Dpi = 100F;
this.xrCC_StLS_6118223_P1.Name = "xrCC_StLS_6118223_P1";
this.xrCC_StLS_6118223_P1.StylePriority.UseBorders = false;
this.xrCC_StLS_6118223_P1.StylePriority.UseTextAlignment = false;
this.xrCC_StLS_6118223_P1.Text = "---";
this.xrCC_StLS_6118223_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrCC_StLS_6118223_P1.Weight = 0.2969432477245341D;
this.xrCC_StLS_6118223_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6118223_P1_BeforePrint);
this.xrTableCell955.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell955.Dpi = 100F;
this.xrTableCell955.Name = "xrTableCell955";
this.xrTableCell955.StylePriority.UseBorders = false;
this.xrTableCell955.Weight = 0.349344980804922D;
this.xrTableCell1061.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell1061.Dpi = 100F;
this.xrTableCell1061.Name = "xrTableCell1061";
this.xrTableCell1061.StylePriority.UseBorders = false;
this.xrTableCell1061.StylePriority.UseTextAlignment = false;
this.xrTableCell1061.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrTableCell1061.Weight = 0.28820958367925587D;
this.xrTableRow339.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1389,
            this.xrTableCell1408,
            this.xrCC_StLS_6118224_Image,
            this.xrTableCell1413,
            this.xrCC_StLS_6118224_P1,
            this.xrTableCell1417,
            this.xrTableCell1421});
this.xrTableRow339.Dpi = 100F;
this.xrTableRow339.Name = "xrTableRow339";
this.xrTableRow339.Weight = 1D;
this.xrTableCell1389.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
this.xrTableCell1389.Borders = DevExpress.XtraPrinting.BorderSide.Left;
this.xrTableCell1389.Dpi = 100F;
this.xrTableCell1389.Name = "xrTableCell1389";
this.xrTableCell1389.StylePriority.UseBackColor = false;
this.xrTableCell1389.StylePriority.UseBorders = false;
this.xrTableCell1389.Weight = 0.48034935444871274D;
this.xrTableCell1408.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell1408.Dpi = 100F;
this.xrTableCell1408.Name = "xrTableCell1408";
this.xrTableCell1408.StylePriority.UseBorders = false;
this.xrTableCell1408.Text = "6.11.8.2.2-4";
this.xrTableCell1408.Weight = 0.349344974694304D;
this.xrCC_StLS_6118224_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
this.xrCC_StLS_6118224_Image.Dpi = 100F;
this.xrCC_StLS_6118224_Image.Name = "xrCC_StLS_6118224_Image";
this.xrCC_StLS_6118224_Image.StylePriority.UseBorders = false;
this.xrCC_StLS_6118224_Image.Weight = 0.9301310158380955D;
this.xrTableCell1413.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell1413.Dpi = 100F;
this.xrTableCell1413.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
this.xrTableCell1413.Name = "xrTableCell1413";
this.xrTableCell1413.StylePriority.UseBorders = false;
this.xrTableCell1413.StylePriority.UseFont = false;
this.xrTableCell1413.StylePriority.UseTextAlignment = false;
this.xrTableCell1413.Text = "Fcb";
this.xrTableCell1413.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrTableCell1413.Weight = 0.3056768428101756D;
this.xrCC_StLS_6118224_P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrCC_StLS_6118224_P1.Dpi = 100F;
this.xrCC_StLS_6118224_P1.Name = "xrCC_StLS_6118224_P1";
this.xrCC_StLS_6118224_P1.StylePriority.UseBorders = false;
this.xrCC_StLS_6118224_P1.StylePriority.UseTextAlignment = false;
this.xrCC_StLS_6118224_P1.Text = "---";
this.xrCC_StLS_6118224_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
this.xrCC_StLS_6118224_P1.Weight = 0.2969432477245341D;
this.xrCC_StLS_6118224_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6118224_P1_BeforePrint);
this.xrTableCell1417.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell1417.Dpi = 100F;
this.xrTableCell1417.Name = "xrTableCell1417";
this.xrTableCell1417.StylePriority.UseBorders = false;
this.xrTableCell1417.Weight = 0.349344980804922D;
this.xrTableCell1421.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
this.xrTableCell1421.Dpi = 100F;
this.xrTableCell1421.Name = "xrTableCell1421";
this.xrTableCell1421.StylePriority.UseBorders = false;
}
}
}

#pragma warning restore 1591
