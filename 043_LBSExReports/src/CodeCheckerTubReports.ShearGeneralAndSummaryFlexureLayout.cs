namespace LBSExReports
{
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport
    {
        #region Component Designer generated code

        private void InitializeComponentPart49()
        {
            // 
            // xrCC_SR_6109326_3P1
            // 
            this.xrCC_SR_6109326_3P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SR_6109326_3P1.Dpi = 100F;
            this.xrCC_SR_6109326_3P1.Name = "xrCC_SR_6109326_3P1";
            this.xrCC_SR_6109326_3P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109326_3P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109326_3P1.Text = "---";
            this.xrCC_SR_6109326_3P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109326_3P1.Weight = 1.4782608460126065D;
            this.xrCC_SR_6109326_3P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_6109326_3P1_BeforePrint);
            this.xrTableRow261.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell656,
            xrTableCell657});
            this.xrTableRow261.Dpi = 100F;
            this.xrTableRow261.Name = "xrTableRow261";
            this.xrTableRow261.Weight = 1D;
            // 
            // xrTableCell656
            // 
            this.xrTableCell656.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell656.Dpi = 100F;
            this.xrTableCell656.Name = "xrTableCell656";
            this.xrTableCell656.StylePriority.UseBorders = false;
            this.xrTableCell656.Weight = 1.5217391539873935D;
            // 
            // xrTableCell657
            // 
            this.xrTableCell657.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell657.Dpi = 100F;
            this.xrTableCell657.Name = "xrTableCell657";
            this.xrTableCell657.StylePriority.UseBorders = false;
            this.xrTableCell657.StylePriority.UseTextAlignment = false;
            this.xrTableCell657.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell657.Weight = 1.4782608460126065D;
            // 
            // xrTableRow262
            // 
            this.xrTableRow262.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell658,
            xrTableCell659});
            this.xrTableRow262.Dpi = 100F;
            this.xrTableRow262.Name = "xrTableRow262";
            this.xrTableRow262.Weight = 1D;
            // 
            // xrTableCell658
            // 
            this.xrTableCell658.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell658.Dpi = 100F;
            this.xrTableCell658.Name = "xrTableCell658";
            this.xrTableCell658.StylePriority.UseBorders = false;
            this.xrTableCell658.Weight = 1.5217391539873935D;
            // 
            // xrTableCell659
            // 
            this.xrTableCell659.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell659.Dpi = 100F;
            this.xrTableCell659.Name = "xrTableCell659";
            this.xrTableCell659.StylePriority.UseBorders = false;
            this.xrTableCell659.StylePriority.UseTextAlignment = false;
            this.xrTableCell659.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell659.Weight = 1.4782608460126065D;
            // 
            // xrTableRow263
            // 
            this.xrTableRow263.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell660,
            xrTableCell661});
            this.xrTableRow263.Dpi = 100F;
            this.xrTableRow263.Name = "xrTableRow263";
            this.xrTableRow263.Weight = 1D;
            // 
            // xrTableCell660
            // 
            this.xrTableCell660.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell660.Dpi = 100F;
            this.xrTableCell660.Name = "xrTableCell660";
            this.xrTableCell660.StylePriority.UseBorders = false;
            this.xrTableCell660.StylePriority.UseTextAlignment = false;
            this.xrTableCell660.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell660.Weight = 1.5217391539873935D;
            // 
            // xrTableCell661
            // 
            this.xrTableCell661.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell661.Dpi = 100F;
            this.xrTableCell661.Name = "xrTableCell661";
            this.xrTableCell661.StylePriority.UseBorders = false;
            this.xrTableCell661.StylePriority.UseTextAlignment = false;
            this.xrTableCell661.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell661.Weight = 1.4782608460126065D;
            // 
            // xrTableRow264
            // 
            this.xrTableRow264.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell662,
            xrCC_SR_6109327_3P1});
            this.xrTableRow264.Dpi = 100F;
            this.xrTableRow264.Name = "xrTableRow264";
            this.xrTableRow264.Weight = 1D;
            // 
            // xrTableCell662
            // 
            this.xrTableCell662.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell662.Dpi = 100F;
            this.xrTableCell662.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell662.Name = "xrTableCell662";
            this.xrTableCell662.StylePriority.UseBorders = false;
            this.xrTableCell662.StylePriority.UseFont = false;
            this.xrTableCell662.StylePriority.UseTextAlignment = false;
            this.xrTableCell662.Text = "k";
            this.xrTableCell662.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell662.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_6109327_3P1
            // 
            this.xrCC_SR_6109327_3P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SR_6109327_3P1.Dpi = 100F;
            this.xrCC_SR_6109327_3P1.Name = "xrCC_SR_6109327_3P1";
            this.xrCC_SR_6109327_3P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109327_3P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109327_3P1.Text = "---";
            this.xrCC_SR_6109327_3P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109327_3P1.Weight = 1.4782608460126065D;
            // 
            // xrTableRow265
            // 
            this.xrTableRow265.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell664,
            xrTableCell665});
            this.xrTableRow265.Dpi = 100F;
            this.xrTableRow265.Name = "xrTableRow265";
            this.xrTableRow265.Weight = 1D;
            // 
            // xrTableCell664
            // 
            this.xrTableCell664.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell664.Dpi = 100F;
            this.xrTableCell664.Name = "xrTableCell664";
            this.xrTableCell664.StylePriority.UseBorders = false;
            this.xrTableCell664.Weight = 1.5217391539873935D;
            // 
            // xrTableCell665
            // 
            this.xrTableCell665.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell665.Dpi = 100F;
            this.xrTableCell665.Name = "xrTableCell665";
            this.xrTableCell665.StylePriority.UseBorders = false;
            this.xrTableCell665.Weight = 1.4782608460126065D;
            // 
            // xrTableRow266
            // 
            this.xrTableRow266.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell666,
            xrTableCell667});
            this.xrTableRow266.Dpi = 100F;
            this.xrTableRow266.Name = "xrTableRow266";
            this.xrTableRow266.Weight = 1D;
            // 
            // xrTableCell666
            // 
            this.xrTableCell666.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell666.Dpi = 100F;
            this.xrTableCell666.Name = "xrTableCell666";
            this.xrTableCell666.StylePriority.UseBorders = false;
            this.xrTableCell666.Weight = 1.5217391539873935D;
            // 
            // xrTableCell667
            // 
            this.xrTableCell667.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell667.Dpi = 100F;
            this.xrTableCell667.Name = "xrTableCell667";
            this.xrTableCell667.StylePriority.UseBorders = false;
            this.xrTableCell667.Weight = 1.4782608460126065D;
            // 
            // xrTable25
            // 
            this.xrTable25.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable25.Dpi = 100F;
            this.xrTable25.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrTable25.Name = "xrTable25";
            this.xrTable25.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow231,
            xrTableRow233,
            xrTableRow236,
            xrTableRow237});
            this.xrTable25.SizeF = new System.Drawing.SizeF(403F, 200F);
            this.xrTable25.StylePriority.UseBorders = false;
            this.xrTable25.StylePriority.UseTextAlignment = false;
            this.xrTable25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow231
            // 
            this.xrTableRow231.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell596,
            xrTableCell597,
            xrCC_SR_61093_3Image});
            this.xrTableRow231.Dpi = 100F;
            this.xrTableRow231.Name = "xrTableRow231";
            this.xrTableRow231.Weight = 1D;
            // 
            // xrTableCell596
            // 
            this.xrTableCell596.BackColor = System.Drawing.Color.FromArgb(((int)(byte)(192)), ((int)(byte)(255)), ((int)(byte)(192)));
            this.xrTableCell596.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell596.Dpi = 100F;
            this.xrTableCell596.Multiline = true;
            this.xrTableCell596.Name = "xrTableCell596";
            this.xrTableCell596.StylePriority.UseBackColor = false;
            this.xrTableCell596.StylePriority.UseBorders = false;
            this.xrTableCell596.Weight = 0.8188585490022504D;
            // 
            // xrTableCell597
            // 
            this.xrTableCell597.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell597.Dpi = 100F;
            this.xrTableCell597.Name = "xrTableCell597";
            this.xrTableCell597.StylePriority.UseBorders = false;
            this.xrTableCell597.Weight = 0.5955335046552025D;
            // 
            // xrCC_SR_61093_3Image
            // 
            this.xrCC_SR_61093_3Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_61093_3Image.Dpi = 100F;
            this.xrCC_SR_61093_3Image.Name = "xrCC_SR_61093_3Image";
            this.xrCC_SR_61093_3Image.StylePriority.UseBorders = false;
            this.xrCC_SR_61093_3Image.Weight = 1.5856079463425472D;
            // 
            // xrTableRow233
            // 
            this.xrTableRow233.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell600,
            xrTableCell601,
            xrCC_SR_6109331Image});
            this.xrTableRow233.Dpi = 100F;
            this.xrTableRow233.Name = "xrTableRow233";
            this.xrTableRow233.Weight = 1D;
            // 
            // xrTableCell600
            // 
            this.xrTableCell600.BackColor = System.Drawing.Color.FromArgb(((int)(byte)(192)), ((int)(byte)(255)), ((int)(byte)(192)));
            this.xrTableCell600.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell600.Dpi = 100F;
            this.xrTableCell600.Multiline = true;
            this.xrTableCell600.Name = "xrTableCell600";
            this.xrTableCell600.StylePriority.UseBackColor = false;
            this.xrTableCell600.StylePriority.UseBorders = false;
            this.xrTableCell600.Weight = 0.8188585490022504D;
            // 
            // xrTableCell601
            // 
            this.xrTableCell601.Dpi = 100F;
            this.xrTableCell601.Name = "xrTableCell601";
            this.xrTableCell601.Text = "6.10.9.3.3-1";
            this.xrTableCell601.Weight = 0.5955335046552025D;
            // 
            // xrCC_SR_6109331Image
            // 
            this.xrCC_SR_6109331Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109331Image.Dpi = 100F;
            this.xrCC_SR_6109331Image.Name = "xrCC_SR_6109331Image";
            this.xrCC_SR_6109331Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109331Image.Weight = 1.5856079463425472D;
            // 
            // xrTableRow236
            // 
            this.xrTableRow236.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell606,
            xrTableCell607,
            xrCC_SR_6109332Image});
            this.xrTableRow236.Dpi = 100F;
            this.xrTableRow236.Name = "xrTableRow236";
            this.xrTableRow236.Weight = 1D;
            // 
            // xrTableCell606
            // 
            this.xrTableCell606.BackColor = System.Drawing.Color.FromArgb(((int)(byte)(192)), ((int)(byte)(255)), ((int)(byte)(192)));
            this.xrTableCell606.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell606.Dpi = 100F;
            this.xrTableCell606.Name = "xrTableCell606";
            this.xrTableCell606.StylePriority.UseBackColor = false;
            this.xrTableCell606.StylePriority.UseBorders = false;
            this.xrTableCell606.Weight = 0.8188585490022504D;
            // 
            // xrTableCell607
            // 
            this.xrTableCell607.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell607.Dpi = 100F;
            this.xrTableCell607.Name = "xrTableCell607";
            this.xrTableCell607.StylePriority.UseBorders = false;
            this.xrTableCell607.StylePriority.UseTextAlignment = false;
            this.xrTableCell607.Text = "6.10.9.3.3-2";
            this.xrTableCell607.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell607.Weight = 0.5955335046552025D;
            // 
            // xrCC_SR_6109332Image
            // 
            this.xrCC_SR_6109332Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109332Image.Dpi = 100F;
            this.xrCC_SR_6109332Image.Name = "xrCC_SR_6109332Image";
            this.xrCC_SR_6109332Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109332Image.Weight = 1.5856079463425472D;
            // 
            // xrTableRow237
            // 
            this.xrTableRow237.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell608,
            xrTableCell609,
            xrCC_SR_6109324_3Image});
            this.xrTableRow237.Dpi = 100F;
            this.xrTableRow237.Name = "xrTableRow237";
            this.xrTableRow237.Weight = 1D;
            // 
            // xrTableCell608
            // 
            this.xrTableCell608.BackColor = System.Drawing.Color.FromArgb(((int)(byte)(192)), ((int)(byte)(255)), ((int)(byte)(192)));
            this.xrTableCell608.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell608.Dpi = 100F;
            this.xrTableCell608.Name = "xrTableCell608";
            this.xrTableCell608.StylePriority.UseBackColor = false;
            this.xrTableCell608.StylePriority.UseBorders = false;
            this.xrTableCell608.Weight = 0.8188585490022504D;
            // 
            // xrTableCell609
            // 
            this.xrTableCell609.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell609.Dpi = 100F;
            this.xrTableCell609.Name = "xrTableCell609";
            this.xrTableCell609.StylePriority.UseBorders = false;
            this.xrTableCell609.Text = "6.10.9.3.2-4";
            this.xrTableCell609.Weight = 0.5955335046552025D;
            // 
            // xrCC_SR_6109324_3Image
            // 
            this.xrCC_SR_6109324_3Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109324_3Image.Dpi = 100F;
            this.xrCC_SR_6109324_3Image.Name = "xrCC_SR_6109324_3Image";
            this.xrCC_SR_6109324_3Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109324_3Image.Weight = 1.5856079463425472D;
            // 
            // DetailReport35
            // 
            this.DetailReport35.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail47});
            this.DetailReport35.Dpi = 100F;
            this.DetailReport35.Level = 1;
            this.DetailReport35.Name = "DetailReport35";
            // 
            // Detail47
            // 
            this.Detail47.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable27,
            this.xrTable15,
            this.xrTable14,
            this.xrTable197});
            this.Detail47.Dpi = 100F;
            this.Detail47.HeightF = 75F;
            this.Detail47.Name = "Detail47";
            // 
            // xrTable27
            // 
            this.xrTable27.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable27.Dpi = 100F;
            this.xrTable27.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
            this.xrTable27.Name = "xrTable27";
            this.xrTable27.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow108});
            this.xrTable27.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable27.StylePriority.UseBorders = false;
            this.xrTable27.StylePriority.UseTextAlignment = false;
            this.xrTable27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow108
            // 
            this.xrTableRow108.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SR_610911PR,
            this.xrCC_SR_610911PF});
            this.xrTableRow108.Dpi = 100F;
            this.xrTableRow108.Name = "xrTableRow108";
            this.xrTableRow108.Weight = 1D;
            // 
            // xrCC_SR_610911PR
            // 
            this.xrCC_SR_610911PR.Dpi = 100F;
            this.xrCC_SR_610911PR.Name = "xrCC_SR_610911PR";
            this.xrCC_SR_610911PR.Text = "---";
            this.xrCC_SR_610911PR.Weight = 1.6438356035012018D;
            this.xrCC_SR_610911PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_PerfRatio);
            // 
            // xrCC_SR_610911PF
            // 
            this.xrCC_SR_610911PF.Dpi = 100F;
            this.xrCC_SR_610911PF.Name = "xrCC_SR_610911PF";
            this.xrCC_SR_610911PF.Text = "---";
            this.xrCC_SR_610911PF.Weight = 1.3561643964987982D;
            this.xrCC_SR_610911PF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_ResultPF);
            // 
            // xrTable15
            // 
            this.xrTable15.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable15.Dpi = 100F;
            this.xrTable15.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
            this.xrTable15.Name = "xrTable15";
            this.xrTable15.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow106,
            xrTableRow107});
            this.xrTable15.SizeF = new System.Drawing.SizeF(138F, 50F);
            this.xrTable15.StylePriority.UseBorders = false;
            // 
            // xrTableRow106
            // 
            this.xrTableRow106.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell48,
            xrCC_SR_610911P1});
            this.xrTableRow106.Dpi = 100F;
            this.xrTableRow106.Name = "xrTableRow106";
            this.xrTableRow106.Weight = 1D;
            // 
            // xrTableCell48
            // 
            this.xrTableCell48.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell48.Dpi = 100F;
            this.xrTableCell48.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.StylePriority.UseBorders = false;
            this.xrTableCell48.StylePriority.UseFont = false;
            this.xrTableCell48.StylePriority.UseTextAlignment = false;
            this.xrTableCell48.Text = "Vu";
            this.xrTableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell48.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_610911P1
            // 
            this.xrCC_SR_610911P1.Dpi = 100F;
            this.xrCC_SR_610911P1.Name = "xrCC_SR_610911P1";
            this.xrCC_SR_610911P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_610911P1.Text = "---";
            this.xrCC_SR_610911P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_610911P1.Weight = 1.4782608460126065D;
            // 
            // xrTableRow107
            // 
            this.xrTableRow107.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell50,
            xrCC_SR_610911P2});
            this.xrTableRow107.Dpi = 100F;
            this.xrTableRow107.Name = "xrTableRow107";
            this.xrTableRow107.Weight = 1D;
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell50.Dpi = 100F;
            this.xrTableCell50.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.StylePriority.UseBorders = false;
            this.xrTableCell50.StylePriority.UseFont = false;
            this.xrTableCell50.StylePriority.UseTextAlignment = false;
            this.xrTableCell50.Text = "ΦVn";
            this.xrTableCell50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell50.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_610911P2
            // 
            this.xrCC_SR_610911P2.Dpi = 100F;
            this.xrCC_SR_610911P2.Name = "xrCC_SR_610911P2";
            this.xrCC_SR_610911P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_610911P2.Text = "---";
            this.xrCC_SR_610911P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_610911P2.Weight = 1.4782608460126065D;
            // 
            // xrTable14
            // 
            this.xrTable14.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable14.Dpi = 100F;
            this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow105});
            this.xrTable14.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable14.StylePriority.UseBorders = false;
            this.xrTable14.StylePriority.UseTextAlignment = false;
            this.xrTable14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow105
            // 
            this.xrTableRow105.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell43,
            xrTableCell46,
            xrCC_SR_610911Image});
            this.xrTableRow105.Dpi = 100F;
            this.xrTableRow105.Name = "xrTableRow105";
            this.xrTableRow105.Weight = 1D;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.BackColor = System.Drawing.Color.FromArgb(((int)(byte)(192)), ((int)(byte)(255)), ((int)(byte)(192)));
            this.xrTableCell43.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell43.Dpi = 100F;
            this.xrTableCell43.Multiline = true;
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.StylePriority.UseBackColor = false;
            this.xrTableCell43.StylePriority.UseBorders = false;
            this.xrTableCell43.Weight = 0.8188585490022504D;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell46.Dpi = 100F;
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.StylePriority.UseBorders = false;
            this.xrTableCell46.Text = "6.10.9.1-1";
            this.xrTableCell46.Weight = 0.5955335046552025D;
            // 
            // xrCC_SR_610911Image
            // 
            this.xrCC_SR_610911Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_610911Image.Dpi = 100F;
            this.xrCC_SR_610911Image.Name = "xrCC_SR_610911Image";
            this.xrCC_SR_610911Image.StylePriority.UseBorders = false;
            this.xrCC_SR_610911Image.Weight = 1.5856079463425472D;
            // 
            // xrTable197
            // 
            this.xrTable197.BackColor = System.Drawing.Color.FromArgb(((int)(byte)(255)), ((int)(byte)(255)), ((int)(byte)(192)));
            this.xrTable197.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable197.Dpi = 100F;
            this.xrTable197.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable197.Name = "xrTable197";
            this.xrTable197.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow177});
            this.xrTable197.SizeF = new System.Drawing.SizeF(687F, 24.99998F);
            this.xrTable197.StylePriority.UseBackColor = false;
            this.xrTable197.StylePriority.UseBorders = false;
            // 
            // xrTableRow177
            // 
            this.xrTableRow177.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell454});
            this.xrTableRow177.Dpi = 100F;
            this.xrTableRow177.Name = "xrTableRow177";
            this.xrTableRow177.Weight = 1D;
            // 
            // xrTableCell454
            // 
            this.xrTableCell454.BackColor = System.Drawing.Color.FromArgb(((int)(byte)(192)), ((int)(byte)(255)), ((int)(byte)(192)));
            this.xrTableCell454.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell454.Dpi = 100F;
            this.xrTableCell454.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell454.Name = "xrTableCell454";
            this.xrTableCell454.StylePriority.UseBackColor = false;
            this.xrTableCell454.StylePriority.UseBorders = false;
            this.xrTableCell454.StylePriority.UseFont = false;
            this.xrTableCell454.StylePriority.UseTextAlignment = false;
            this.xrTableCell454.Text = "6.10.9.1 - General";
            this.xrTableCell454.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell454.Weight = 3.0015223584728212D;
            // 
            // SummaryFlexureReport
            // 
            this.SummaryFlexureReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail53,
            this.DetailReport41,
            this.ReportHeader9});
            this.SummaryFlexureReport.Dpi = 100F;
            this.SummaryFlexureReport.Expanded = false;
            this.SummaryFlexureReport.Level = 1;
            this.SummaryFlexureReport.Name = "SummaryFlexureReport";
            this.SummaryFlexureReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SummaryFlexureReport_BeforePrint);
            // 
            // Detail53
            // 
            this.Detail53.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable320});
            this.Detail53.Dpi = 100F;
            this.Detail53.HeightF = 25F;
            this.Detail53.Name = "Detail53";
            // 
            // xrTable320
            // 
            this.xrTable320.Dpi = 100F;
            this.xrTable320.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable320.Name = "xrTable320";
            this.xrTable320.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow774});
            this.xrTable320.SizeF = new System.Drawing.SizeF(688F, 25F);
            this.xrTable320.StylePriority.UseTextAlignment = false;
            this.xrTable320.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow774
            // 
            this.xrTableRow774.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell1345,
            xrSRF_LoadCombName,
            xrTableCell1350});
            this.xrTableRow774.Dpi = 100F;
            this.xrTableRow774.Name = "xrTableRow774";
            this.xrTableRow774.Weight = 1D;
            // 
            // xrTableCell1345
            // 
            this.xrTableCell1345.Dpi = 100F;
            this.xrTableCell1345.Name = "xrTableCell1345";
            this.xrTableCell1345.Text = "Load combination:";
            this.xrTableCell1345.Weight = 0.5178052214689033D;
            // 
            // xrSRF_LoadCombName
            // 
            this.xrSRF_LoadCombName.Bookmark = "Combination";
            this.xrSRF_LoadCombName.BookmarkParent = this.xrLabel3;
            this.xrSRF_LoadCombName.Dpi = 100F;
            this.xrSRF_LoadCombName.Name = "xrSRF_LoadCombName";
            this.xrSRF_LoadCombName.Text = "---";
            this.xrSRF_LoadCombName.Weight = 2.316496882327767D;
            this.xrSRF_LoadCombName.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRF_LoadCombName_BeforePrint);
            // 
            // xrLabel3
            // 
            this.xrLabel3.Bookmark = "Summary Flexure Report";
            this.xrLabel3.BookmarkParent = this.xrCCMember;
            this.xrLabel3.Dpi = 100F;
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Underline);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(680F, 50F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Summary Flexure Report";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrTableCell1350
            //
            this.xrTableCell1350.Dpi = 100F;
            this.xrTableCell1350.Name = "xrTableCell1350";
            this.xrTableCell1350.Weight = 0.16569789620332942D;
            //
            // DetailReport41
            //
            this.DetailReport41.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail54,
            this.GroupHeader5});
            this.DetailReport41.Dpi = 100F;
            this.DetailReport41.Level = 0;
            this.DetailReport41.Name = "DetailReport41";
            this.DetailReport41.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport41_BeforePrint);
            // 
            // Detail54
            // 
            this.Detail54.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable324});
            this.Detail54.Dpi = 100F;
            this.Detail54.HeightF = 25F;
            this.Detail54.Name = "Detail54";
            // 
            // xrTable324
            // 
            this.xrTable324.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable324.Dpi = 100F;
            this.xrTable324.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable324.Name = "xrTable324";
            this.xrTable324.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow778});
            this.xrTable324.SizeF = new System.Drawing.SizeF(688F, 25F);
            this.xrTable324.StylePriority.UseBorders = false;
            this.xrTable324.StylePriority.UseTextAlignment = false;
            this.xrTable324.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTable324.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTable324_BeforePrint);
            // 
            // xrTableRow778
            // 
            this.xrTableRow778.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrSRF_POI_Loc,
            xrSRF_POI_Desc,
            xrSRF_POI_TF_Width,
            xrSRF_POI_TF_Thick,
            xrSRF_POI_TF_PR,
            xrSRF_POI_TF_Eq,
            xrSRF_POI_BF_Width,
            xrSRF_POI_BF_Thick,
            xrSRF_POI_BF_PR,
            xrSRF_POI_BF_Eq});
            this.xrTableRow778.Dpi = 100F;
            this.xrTableRow778.Name = "xrTableRow778";
            this.xrTableRow778.Weight = 1D;
            // 
            // xrSRF_POI_Loc
            // 
            this.xrSRF_POI_Loc.Dpi = 100F;
            this.xrSRF_POI_Loc.Name = "xrSRF_POI_Loc";
            this.xrSRF_POI_Loc.Text = "---";
            this.xrSRF_POI_Loc.Weight = 0.2621416909945964D;
            this.xrSRF_POI_Loc.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRF_Cell_BeforePrint);
            // 
            // xrSRF_POI_Desc
            // 
            this.xrSRF_POI_Desc.Dpi = 100F;
            this.xrSRF_POI_Desc.Name = "xrSRF_POI_Desc";
            this.xrSRF_POI_Desc.Text = "---";
            this.xrSRF_POI_Desc.Weight = 0.2621416909945964D;
            this.xrSRF_POI_Desc.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRF_Cell_BeforePrint);
            // 
            // xrSRF_POI_TF_Width
            // 
            this.xrSRF_POI_TF_Width.Dpi = 100F;
            this.xrSRF_POI_TF_Width.Name = "xrSRF_POI_TF_Width";
            this.xrSRF_POI_TF_Width.Text = "---";
            this.xrSRF_POI_TF_Width.Weight = 0.28398677265208555D;
            this.xrSRF_POI_TF_Width.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRF_Cell_BeforePrint);
            // 
            // xrSRF_POI_TF_Thick
            // 
            this.xrSRF_POI_TF_Thick.Dpi = 100F;
            this.xrSRF_POI_TF_Thick.Name = "xrSRF_POI_TF_Thick";
            this.xrSRF_POI_TF_Thick.Text = "---";
            this.xrSRF_POI_TF_Thick.Weight = 0.2839867726520855D;
            this.xrSRF_POI_TF_Thick.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRF_Cell_BeforePrint);
            // 
            // xrSRF_POI_TF_PR
            // 
            this.xrSRF_POI_TF_PR.Dpi = 100F;
            this.xrSRF_POI_TF_PR.Name = "xrSRF_POI_TF_PR";
            this.xrSRF_POI_TF_PR.Text = "---";
            this.xrSRF_POI_TF_PR.Weight = 0.28398677265208555D;
            this.xrSRF_POI_TF_PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRF_Cell_BeforePrintPR);
            // 
            // xrSRF_POI_TF_Eq
            // 
            this.xrSRF_POI_TF_Eq.Dpi = 100F;
            this.xrSRF_POI_TF_Eq.Name = "xrSRF_POI_TF_Eq";
            this.xrSRF_POI_TF_Eq.Text = "---";
            this.xrSRF_POI_TF_Eq.Weight = 0.3888434312723059D;
            // 
            // xrSRF_POI_BF_Width
            // 
            this.xrSRF_POI_BF_Width.Dpi = 100F;
            this.xrSRF_POI_BF_Width.Name = "xrSRF_POI_BF_Width";
            this.xrSRF_POI_BF_Width.Text = "---";
            this.xrSRF_POI_BF_Width.Weight = 0.2839867726520855D;
            this.xrSRF_POI_BF_Width.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRF_Cell_BeforePrint);
            // 
            // xrSRF_POI_BF_Thick
            // 
            this.xrSRF_POI_BF_Thick.Dpi = 100F;
            this.xrSRF_POI_BF_Thick.Name = "xrSRF_POI_BF_Thick";
            this.xrSRF_POI_BF_Thick.Text = "---";
            this.xrSRF_POI_BF_Thick.Weight = 0.28398677265208555D;
            this.xrSRF_POI_BF_Thick.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRF_Cell_BeforePrint);
            // 
            // xrSRF_POI_BF_PR
            // 
            this.xrSRF_POI_BF_PR.Dpi = 100F;
            this.xrSRF_POI_BF_PR.Name = "xrSRF_POI_BF_PR";
            this.xrSRF_POI_BF_PR.Text = "---";
            this.xrSRF_POI_BF_PR.Weight = 0.2839867726520855D;
            this.xrSRF_POI_BF_PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRF_Cell_BeforePrintPR);
            // 
            // xrSRF_POI_BF_Eq
            // 
            this.xrSRF_POI_BF_Eq.Dpi = 100F;
            this.xrSRF_POI_BF_Eq.Name = "xrSRF_POI_BF_Eq";
            this.xrSRF_POI_BF_Eq.Text = "---";
            this.xrSRF_POI_BF_Eq.Weight = 0.38884343127230586D;
            // 
            // GroupHeader5
            // 
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable323,
            this.xrTable322,
            this.xrTable321});
            this.GroupHeader5.Dpi = 100F;
            this.GroupHeader5.HeightF = 75F;
            this.GroupHeader5.KeepTogether = true;
            this.GroupHeader5.Name = "GroupHeader5";
            this.GroupHeader5.RepeatEveryPage = true;
            // 
            // xrTable323
            // 
            this.xrTable323.BackColor = System.Drawing.Color.FromArgb(((int)(byte)(255)), ((int)(byte)(255)), ((int)(byte)(192)));
            this.xrTable323.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable323.Dpi = 100F;
            this.xrTable323.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable323.LocationFloat = new DevExpress.Utils.PointFloat(120F, 25F);
            this.xrTable323.Name = "xrTable323";
            this.xrTable323.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow777});
            this.xrTable323.SizeF = new System.Drawing.SizeF(568F, 50F);
            this.xrTable323.StylePriority.UseBackColor = false;
            this.xrTable323.StylePriority.UseBorders = false;
            this.xrTable323.StylePriority.UseFont = false;
            this.xrTable323.StylePriority.UseTextAlignment = false;
            this.xrTable323.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow777
            // 
            this.xrTableRow777.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell1355,
            xrTableCell1360,
            xrTableCell1356,
            xrTableCell1361,
            xrTableCell1359,
            xrTableCell1357,
            xrTableCell1358,
            xrTableCell1362});
            this.xrTableRow777.Dpi = 100F;
            this.xrTableRow777.Name = "xrTableRow777";
            this.xrTableRow777.Weight = 1D;
            // 
            // xrTableCell1355
            // 
            this.xrTableCell1355.Dpi = 100F;
            this.xrTableCell1355.Multiline = true;
            this.xrTableCell1355.Name = "xrTableCell1355";
            this.xrTableCell1355.Text = "Width\r\n(in)";
            this.xrTableCell1355.Weight = 0.34330987258696216D;
            // 
            // xrTableCell1360
            // 
            this.xrTableCell1360.Dpi = 100F;
            this.xrTableCell1360.Multiline = true;
            this.xrTableCell1360.Name = "xrTableCell1360";
            this.xrTableCell1360.Text = "Thickness\r\n(in)";
            this.xrTableCell1360.Weight = 0.3433098725869622D;
            // 
            // xrTableCell1356
            // 
            this.xrTableCell1356.Dpi = 100F;
            this.xrTableCell1356.Multiline = true;
            this.xrTableCell1356.Name = "xrTableCell1356";
            this.xrTableCell1356.Text = "Perf.\r\nRatio";
            this.xrTableCell1356.Weight = 0.34330984572289697D;
            // 
            // xrTableCell1361
            // 
            this.xrTableCell1361.Dpi = 100F;
            this.xrTableCell1361.Multiline = true;
            this.xrTableCell1361.Name = "xrTableCell1361";
            this.xrTableCell1361.Text = "Control\r\nEquation";
            this.xrTableCell1361.Weight = 0.4700704091031787D;
            // 
            // xrTableCell1359
            // 
            this.xrTableCell1359.Dpi = 100F;
            this.xrTableCell1359.Multiline = true;
            this.xrTableCell1359.Name = "xrTableCell1359";
            this.xrTableCell1359.Text = "Width\r\n(in)";
            this.xrTableCell1359.Weight = 0.34330987258696216D;
            // 
            // xrTableCell1357
            // 
            this.xrTableCell1357.Dpi = 100F;
            this.xrTableCell1357.Multiline = true;
            this.xrTableCell1357.Name = "xrTableCell1357";
            this.xrTableCell1357.Text = "Thickness\r\n(in)";
            this.xrTableCell1357.Weight = 0.3433098725869622D;
            // 
            // xrTableCell1358
            // 
            this.xrTableCell1358.Dpi = 100F;
            this.xrTableCell1358.Multiline = true;
            this.xrTableCell1358.Name = "xrTableCell1358";
            this.xrTableCell1358.Text = "Perf.\r\nRatio";
            this.xrTableCell1358.Weight = 0.343309845722897D;
            // 
            // xrTableCell1362
            // 
            this.xrTableCell1362.Dpi = 100F;
            this.xrTableCell1362.Multiline = true;
            this.xrTableCell1362.Name = "xrTableCell1362";
            this.xrTableCell1362.Text = "Control\r\nEquation";
            this.xrTableCell1362.Weight = 0.47007040910317865D;
            // 
            // xrTable322
            // 
            this.xrTable322.BackColor = System.Drawing.Color.FromArgb(((int)(byte)(255)), ((int)(byte)(255)), ((int)(byte)(192)));
            this.xrTable322.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable322.Dpi = 100F;
            this.xrTable322.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable322.ForeColor = System.Drawing.Color.Black;
            this.xrTable322.LocationFloat = new DevExpress.Utils.PointFloat(120F, 0F);
            this.xrTable322.Name = "xrTable322";
            this.xrTable322.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow776});
            this.xrTable322.SizeF = new System.Drawing.SizeF(568F, 25F);
            this.xrTable322.StylePriority.UseBackColor = false;
            this.xrTable322.StylePriority.UseBorders = false;
            this.xrTable322.StylePriority.UseFont = false;
            this.xrTable322.StylePriority.UseForeColor = false;
            this.xrTable322.StylePriority.UseTextAlignment = false;
            this.xrTable322.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow776
            // 
            this.xrTableRow776.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell1353,
            xrTableCell1354});
            this.xrTableRow776.Dpi = 100F;
            this.xrTableRow776.Name = "xrTableRow776";
            this.xrTableRow776.Weight = 1D;
            // 
            // xrTableCell1353
            // 
            this.xrTableCell1353.Dpi = 100F;
            this.xrTableCell1353.Name = "xrTableCell1353";
            this.xrTableCell1353.Text = "Top Flange";
            this.xrTableCell1353.Weight = 1.5000000268640652D;
            // 
            // xrTableCell1354
            // 
            this.xrTableCell1354.Dpi = 100F;
            this.xrTableCell1354.Name = "xrTableCell1354";
            this.xrTableCell1354.Text = "Bottom Flange";
            this.xrTableCell1354.Weight = 1.4999999731359348D;
            // 
            // xrTable321
            // 
            this.xrTable321.BackColor = System.Drawing.Color.FromArgb(((int)(byte)(255)), ((int)(byte)(255)), ((int)(byte)(192)));
            this.xrTable321.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable321.Dpi = 100F;
            this.xrTable321.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable321.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable321.Name = "xrTable321";
            this.xrTable321.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow775});
            this.xrTable321.SizeF = new System.Drawing.SizeF(120F, 75F);
            this.xrTable321.StylePriority.UseBackColor = false;
            this.xrTable321.StylePriority.UseBorders = false;
            this.xrTable321.StylePriority.UseFont = false;
            this.xrTable321.StylePriority.UseTextAlignment = false;
            this.xrTable321.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow775
            // 
            this.xrTableRow775.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell1351,
            xrTableCell1352});
            this.xrTableRow775.Dpi = 100F;
            this.xrTableRow775.Name = "xrTableRow775";
            this.xrTableRow775.Weight = 1D;
            // 
            // xrTableCell1351
            // 
            this.xrTableCell1351.Dpi = 100F;
            this.xrTableCell1351.Multiline = true;
            this.xrTableCell1351.Name = "xrTableCell1351";
            this.xrTableCell1351.Text = "POI\r\nLocation\r\n(ft)";
            this.xrTableCell1351.Weight = 0.25890261558599253D;
            // 
            // xrTableCell1352
            // 
            this.xrTableCell1352.Dpi = 100F;
            this.xrTableCell1352.Multiline = true;
            this.xrTableCell1352.Name = "xrTableCell1352";
            this.xrTableCell1352.Text = "Span\r\nFraction";
            this.xrTableCell1352.Weight = 0.2589026169721469D;
            //
            // ReportHeader9
            //
            this.ReportHeader9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3});
            this.ReportHeader9.Dpi = 100F;
            this.ReportHeader9.HeightF = 50F;
            this.ReportHeader9.Name = "ReportHeader9";
            // 
            // SummaryShearReport
            // 
            this.SummaryShearReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail55,
            this.DetailReport42,
            this.ReportHeader10});
            this.SummaryShearReport.Dpi = 100F;
            this.SummaryShearReport.Expanded = false;
            this.SummaryShearReport.Level = 2;
            this.SummaryShearReport.Name = "SummaryShearReport";
            this.SummaryShearReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SummaryShearReport_BeforePrint);
            // 
            // Detail55
            // 
            this.Detail55.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable325});
            this.Detail55.Dpi = 100F;
            this.Detail55.HeightF = 25F;
            this.Detail55.Name = "Detail55";
            // 
            // xrTable325
            // 
            this.xrTable325.Dpi = 100F;
            this.xrTable325.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        }
        #endregion
    }
}
