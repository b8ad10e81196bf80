/*
 * Sets the layout, borders and weights of report table rows, cells and detail bands.
 */
namespace LBSExReports
{
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport
    {
        #region Designer generated code

		/// <summary>
		/// Ratio and result cells start with "---" and get BeforePrint handlers attached.
		/// </summary>
		private void InitializeComponentPart46()
		{
            this.xrTableRow112.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell213,
            this.xrTableCell240,
            this.xrCC_SR_610921Image});
            this.xrTableRow112.Dpi = 100F;
            this.xrTableRow112.Name = "xrTableRow112";
            this.xrTableRow112.Weight = 1D;
            // 
            // xrTableCell213
            // 
            this.xrTableCell213.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell213.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell213.Dpi = 100F;
            this.xrTableCell213.Multiline = true;
            this.xrTableCell213.Name = "xrTableCell213";
            this.xrTableCell213.StylePriority.UseBackColor = false;
            this.xrTableCell213.StylePriority.UseBorders = false;
            this.xrTableCell213.Weight = 0.81885854900225038D;
            // 
            // xrTableCell240
            // 
            this.xrTableCell240.Dpi = 100F;
            this.xrTableCell240.Name = "xrTableCell240";
            this.xrTableCell240.Text = "6.10.9.2-1";
            this.xrTableCell240.Weight = 0.59553350465520255D;
            // 
            // xrCC_SR_610921Image
            // 
            this.xrCC_SR_610921Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_610921Image.Dpi = 100F;
            this.xrCC_SR_610921Image.Name = "xrCC_SR_610921Image";
            this.xrCC_SR_610921Image.StylePriority.UseBorders = false;
            this.xrCC_SR_610921Image.Weight = 1.5856079463425472D;
            // 
            // xrTableRow113
            // 
            this.xrTableRow113.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell243,
            this.xrTableCell246,
            this.xrCC_SR_610922Image});
            this.xrTableRow113.Dpi = 100F;
            this.xrTableRow113.Name = "xrTableRow113";
            this.xrTableRow113.Weight = 1D;
            // 
            // xrTableCell243
            // 
            this.xrTableCell243.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell243.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell243.Dpi = 100F;
            this.xrTableCell243.Name = "xrTableCell243";
            this.xrTableCell243.StylePriority.UseBackColor = false;
            this.xrTableCell243.StylePriority.UseBorders = false;
            this.xrTableCell243.Weight = 0.81885854900225038D;
            // 
            // xrTableCell246
            // 
            this.xrTableCell246.Dpi = 100F;
            this.xrTableCell246.Name = "xrTableCell246";
            this.xrTableCell246.Text = "6.10.9.2-2";
            this.xrTableCell246.Weight = 0.59553350465520255D;
            // 
            // xrCC_SR_610922Image
            // 
            this.xrCC_SR_610922Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_610922Image.Dpi = 100F;
            this.xrCC_SR_610922Image.Name = "xrCC_SR_610922Image";
            this.xrCC_SR_610922Image.StylePriority.UseBorders = false;
            this.xrCC_SR_610922Image.Weight = 1.5856079463425472D;
            // 
            // xrTableRow114
            // 
            this.xrTableRow114.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell283,
            this.xrTableCell295,
            this.xrCC_SR_6109324_1Image});
            this.xrTableRow114.Dpi = 100F;
            this.xrTableRow114.Name = "xrTableRow114";
            this.xrTableRow114.Weight = 1D;
            // 
            // xrTableCell283
            // 
            this.xrTableCell283.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell283.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell283.Dpi = 100F;
            this.xrTableCell283.Multiline = true;
            this.xrTableCell283.Name = "xrTableCell283";
            this.xrTableCell283.StylePriority.UseBackColor = false;
            this.xrTableCell283.StylePriority.UseBorders = false;
            this.xrTableCell283.Weight = 0.81885854900225038D;
            // 
            // xrTableCell295
            // 
            this.xrTableCell295.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell295.Dpi = 100F;
            this.xrTableCell295.Name = "xrTableCell295";
            this.xrTableCell295.StylePriority.UseBorders = false;
            this.xrTableCell295.Text = "6.10.9.3.2-4";
            this.xrTableCell295.Weight = 0.59553350465520255D;
            // 
            // xrCC_SR_6109324_1Image
            // 
            this.xrCC_SR_6109324_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109324_1Image.Dpi = 100F;
            this.xrCC_SR_6109324_1Image.Name = "xrCC_SR_6109324_1Image";
            this.xrCC_SR_6109324_1Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109324_1Image.Weight = 1.5856079463425472D;
            // 
            // DetailReport14
            // 
            this.DetailReport14.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail16});
            this.DetailReport14.Dpi = 100F;
            this.DetailReport14.Level = 0;
            this.DetailReport14.Name = "DetailReport14";
            // 
            // Detail16
            // 
            this.Detail16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail16.Dpi = 100F;
            this.Detail16.HeightF = 50F;
            this.Detail16.Name = "Detail16";
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable2.Dpi = 100F;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.051758E-05F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow19,
            this.xrTableRow20});
            this.xrTable2.SizeF = new System.Drawing.SizeF(687.00003F, 49.99997F);
            this.xrTable2.StylePriority.UseBackColor = false;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SR_CombName,
            this.xrCC_SR_CombType,
            this.xrCC_SR_Eq_C,
            this.xrCC_SR_CombStage});
            this.xrTableRow19.Dpi = 100F;
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1D;
            // 
            // xrCC_SR_CombName
            // 
            this.xrCC_SR_CombName.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_SR_CombName.Dpi = 100F;
            this.xrCC_SR_CombName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCC_SR_CombName.Name = "xrCC_SR_CombName";
            this.xrCC_SR_CombName.StylePriority.UseBackColor = false;
            this.xrCC_SR_CombName.StylePriority.UseFont = false;
            this.xrCC_SR_CombName.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_CombName.Text = "Combination:";
            this.xrCC_SR_CombName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_SR_CombName.Weight = 0.98567121663726685D;
            // 
            // xrCC_SR_CombType
            // 
            this.xrCC_SR_CombType.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_SR_CombType.Dpi = 100F;
            this.xrCC_SR_CombType.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCC_SR_CombType.Name = "xrCC_SR_CombType";
            this.xrCC_SR_CombType.StylePriority.UseBackColor = false;
            this.xrCC_SR_CombType.StylePriority.UseFont = false;
            this.xrCC_SR_CombType.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_CombType.Text = "Type:";
            this.xrCC_SR_CombType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_SR_CombType.Weight = 0.92786108100969408D;
            // 
            // xrCC_SR_Eq_C
            // 
            this.xrCC_SR_Eq_C.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_SR_Eq_C.CanGrow = false;
            this.xrCC_SR_Eq_C.Dpi = 100F;
            this.xrCC_SR_Eq_C.Name = "xrCC_SR_Eq_C";
            this.xrCC_SR_Eq_C.StylePriority.UseBackColor = false;
            this.xrCC_SR_Eq_C.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_Eq_C.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_SR_Eq_C.Weight = 0.15054473806727703D;
            // 
            // xrCC_SR_CombStage
            // 
            this.xrCC_SR_CombStage.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_SR_CombStage.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCC_SR_CombStage.Dpi = 100F;
            this.xrCC_SR_CombStage.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCC_SR_CombStage.Name = "xrCC_SR_CombStage";
            this.xrCC_SR_CombStage.StylePriority.UseBackColor = false;
            this.xrCC_SR_CombStage.StylePriority.UseBorders = false;
            this.xrCC_SR_CombStage.StylePriority.UseFont = false;            
            this.xrCC_SR_CombStage.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_CombStage.Text = "Stage:";
            this.xrCC_SR_CombStage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_SR_CombStage.Weight = 0.93592296428576194D;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell16,
            this.xrTableCell20,
            this.xrTableCell22,
            this.xrTableCell23,
            this.xrTableCell27,
            this.xrTableCell37});
            this.xrTableRow20.Dpi = 100F;
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell16.Dpi = 100F;
            this.xrTableCell16.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.StylePriority.UseFont = false;            
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "Article";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell16.Weight = 0.48034933082473386D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell20.Dpi = 100F;
            this.xrTableCell20.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.StylePriority.UseFont = false;            
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.Text = "Equation";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell20.Weight = 1.2794759477834332D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell22.Dpi = 100F;
            this.xrTableCell22.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StylePriority.UseBorders = false;
            this.xrTableCell22.StylePriority.UseFont = false;            
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.Text = "Parameter";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell22.Weight = 0.30567686544858264D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell23.Dpi = 100F;
            this.xrTableCell23.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.StylePriority.UseBorders = false;
            this.xrTableCell23.StylePriority.UseFont = false;            
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            this.xrTableCell23.Text = "Value";
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell23.Weight = 0.2969432191002714D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell27.Dpi = 100F;
            this.xrTableCell27.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.StylePriority.UseBorders = false;
            this.xrTableCell27.StylePriority.UseFont = false;            
            this.xrTableCell27.StylePriority.UseTextAlignment = false;
            this.xrTableCell27.Text = "Perf. Ratio";
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell27.Weight = 0.3493449639163369D;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell37.Dpi = 100F;
            this.xrTableCell37.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.StylePriority.UseBorders = false;
            this.xrTableCell37.StylePriority.UseFont = false;            
            this.xrTableCell37.StylePriority.UseTextAlignment = false;
            this.xrTableCell37.Text = "Result";
            this.xrTableCell37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell37.Weight = 0.2882096729266417D;
            // 
            // DetailReport15
            // 
            this.DetailReport15.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail17});
            this.DetailReport15.Dpi = 100F;
            this.DetailReport15.Level = 3;
            this.DetailReport15.Name = "DetailReport15";
            // 
            // Detail17
            // 
            this.Detail17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable199,
            this.xrTable195,
            this.xrTable194,
            this.xrTable189,
            this.xrTable24,
            this.xrTable23,
            this.xrTable21});
            this.Detail17.Dpi = 100F;
            this.Detail17.HeightF = 800F;
            this.Detail17.Name = "Detail17";
            // 
            // xrTable199
            // 
            this.xrTable199.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable199.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable199.Dpi = 100F;
            this.xrTable199.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable199.Name = "xrTable199";
            this.xrTable199.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow181,
            this.xrTableRow182});
            this.xrTable199.SizeF = new System.Drawing.SizeF(687F, 49.99997F);
            this.xrTable199.StylePriority.UseBackColor = false;
            this.xrTable199.StylePriority.UseBorders = false;
            // 
            // xrTableRow181
            // 
            this.xrTableRow181.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell456});
            this.xrTableRow181.Dpi = 100F;
            this.xrTableRow181.Name = "xrTableRow181";
            this.xrTableRow181.Weight = 1D;
            // 
            // xrTableCell456
            // 
            this.xrTableCell456.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell456.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell456.Dpi = 100F;
            this.xrTableCell456.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell456.Name = "xrTableCell456";
            this.xrTableCell456.StylePriority.UseBackColor = false;
            this.xrTableCell456.StylePriority.UseBorders = false;            
            this.xrTableCell456.StylePriority.UseFont = false;
            this.xrTableCell456.StylePriority.UseTextAlignment = false;
            this.xrTableCell456.Text = "6.10.9.3 - Stiffened Webs";
            this.xrTableCell456.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell456.Weight = 2.9999999999999996D;
            // 
            // xrTableRow182
            // 
            this.xrTableRow182.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell460});
            this.xrTableRow182.Dpi = 100F;
            this.xrTableRow182.Name = "xrTableRow182";
            this.xrTableRow182.Weight = 1D;
            // 
            // xrTableCell460
            // 
            this.xrTableCell460.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell460.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell460.Dpi = 100F;
            this.xrTableCell460.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell460.Name = "xrTableCell460";
            this.xrTableCell460.StylePriority.UseBackColor = false;
            this.xrTableCell460.StylePriority.UseBorders = false;            
            this.xrTableCell460.StylePriority.UseFont = false;
            this.xrTableCell460.StylePriority.UseTextAlignment = false;
            this.xrTableCell460.Text = "6.10.9.3.2 - Interior Panels";
            this.xrTableCell460.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell460.Weight = 3D;
            // 
            // xrTable195
            // 
            this.xrTable195.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable195.Dpi = 100F;
            this.xrTable195.LocationFloat = new DevExpress.Utils.PointFloat(0F, 200F);
            this.xrTable195.Name = "xrTable195";
            this.xrTable195.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow176});
            this.xrTable195.SizeF = new System.Drawing.SizeF(403F, 100F);
            this.xrTable195.StylePriority.UseBorders = false;            
            this.xrTable195.StylePriority.UseTextAlignment = false;
            this.xrTable195.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow176
            // 
            this.xrTableRow176.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell443,
            this.xrTableCell444,
            this.xrCC_SR_6109322Image});
            this.xrTableRow176.Dpi = 100F;
            this.xrTableRow176.Name = "xrTableRow176";
            this.xrTableRow176.Weight = 1D;
            // 
            // xrTableCell443
            // 
            this.xrTableCell443.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell443.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell443.Dpi = 100F;
            this.xrTableCell443.Name = "xrTableCell443";
            this.xrTableCell443.StylePriority.UseBackColor = false;
            this.xrTableCell443.StylePriority.UseBorders = false;
            this.xrTableCell443.Weight = 0.81885854900225038D;
            // 
            // xrTableCell444
            // 
            this.xrTableCell444.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell444.Dpi = 100F;
            this.xrTableCell444.Name = "xrTableCell444";
            this.xrTableCell444.StylePriority.UseBorders = false;
            this.xrTableCell444.Text = "6.10.9.3.2-2";
            this.xrTableCell444.Weight = 0.59553350465520255D;
            // 
            // xrCC_SR_6109322Image
            // 
            this.xrCC_SR_6109322Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109322Image.Dpi = 100F;
            this.xrCC_SR_6109322Image.Name = "xrCC_SR_6109322Image";
            this.xrCC_SR_6109322Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109322Image.Weight = 1.5856079463425472D;
            // 
            // xrTable194
            // 
            this.xrTable194.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable194.Dpi = 100F;
            this.xrTable194.LocationFloat = new DevExpress.Utils.PointFloat(0F, 300F);
            this.xrTable194.Name = "xrTable194";
            this.xrTable194.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow117,
            this.xrTableRow178});
            this.xrTable194.SizeF = new System.Drawing.SizeF(403F, 100F);
            this.xrTable194.StylePriority.UseBorders = false;            
            this.xrTable194.StylePriority.UseTextAlignment = false;
            this.xrTable194.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow117
            // 
            this.xrTableRow117.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell447,
            this.xrTableCell448,
            this.xrCC_SR_6109323Image});
            this.xrTableRow117.Dpi = 100F;
            this.xrTableRow117.Name = "xrTableRow117";
            this.xrTableRow117.Weight = 1D;
            // 
            // xrTableCell447
            // 
            this.xrTableCell447.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell447.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell447.Dpi = 100F;
            this.xrTableCell447.Name = "xrTableCell447";
            this.xrTableCell447.StylePriority.UseBackColor = false;
            this.xrTableCell447.StylePriority.UseBorders = false;
            this.xrTableCell447.Weight = 0.81885854900225038D;
            // 
            // xrTableCell448
            // 
            this.xrTableCell448.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell448.Dpi = 100F;
            this.xrTableCell448.Name = "xrTableCell448";
            this.xrTableCell448.StylePriority.UseBorders = false;
            this.xrTableCell448.Text = "6.10.9.3.2-3";
            this.xrTableCell448.Weight = 0.59553350465520255D;
            // 
            // xrCC_SR_6109323Image
            // 
            this.xrCC_SR_6109323Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109323Image.Dpi = 100F;
            this.xrCC_SR_6109323Image.Name = "xrCC_SR_6109323Image";
            this.xrCC_SR_6109323Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109323Image.Weight = 1.5856079463425472D;
            // 
            // xrTableRow178
            // 
            this.xrTableRow178.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell450,
            this.xrTableCell451,
            this.xrCC_SR_6109324_2Image});
            this.xrTableRow178.Dpi = 100F;
            this.xrTableRow178.Name = "xrTableRow178";
            this.xrTableRow178.Weight = 1D;
            // 
            // xrTableCell450
            // 
            this.xrTableCell450.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell450.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell450.Dpi = 100F;
            this.xrTableCell450.Name = "xrTableCell450";
            this.xrTableCell450.StylePriority.UseBackColor = false;
            this.xrTableCell450.StylePriority.UseBorders = false;
            this.xrTableCell450.Weight = 0.81885854900225038D;
            // 
            // xrTableCell451
            // 
            this.xrTableCell451.Dpi = 100F;
            this.xrTableCell451.Name = "xrTableCell451";
            this.xrTableCell451.Text = "6.10.9.3.2-4";
            this.xrTableCell451.Weight = 0.59553350465520255D;
            // 
            // xrCC_SR_6109324_2Image
            // 
            this.xrCC_SR_6109324_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109324_2Image.Dpi = 100F;
            this.xrCC_SR_6109324_2Image.Name = "xrCC_SR_6109324_2Image";
            this.xrCC_SR_6109324_2Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109324_2Image.Weight = 1.5856079463425472D;
            // 
            // xrTable189
            // 
            this.xrTable189.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable189.Dpi = 100F;
            this.xrTable189.LocationFloat = new DevExpress.Utils.PointFloat(0F, 400F);
            this.xrTable189.Name = "xrTable189";
            this.xrTable189.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow116,
            this.xrTableRow115,
            this.xrTableRow101,
            this.xrTableRow109});
            this.xrTable189.SizeF = new System.Drawing.SizeF(403F, 400F);
            this.xrTable189.StylePriority.UseBorders = false;
            this.xrTable189.StylePriority.UseTextAlignment = false;
            this.xrTable189.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow116
            // 
            this.xrTableRow116.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell343,
            this.xrTableCell748,
            this.xrCC_SR_6109325_2Image});
            this.xrTableRow116.Dpi = 100F;
            this.xrTableRow116.Name = "xrTableRow116";
            this.xrTableRow116.Weight = 1D;
            // 
            // xrTableCell343
            // 
            this.xrTableCell343.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell343.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell343.Dpi = 100F;
            this.xrTableCell343.Name = "xrTableCell343";
            this.xrTableCell343.StylePriority.UseBackColor = false;
            this.xrTableCell343.StylePriority.UseBorders = false;
            this.xrTableCell343.Weight = 0.81885854900225038D;
            // 
            // xrTableCell748
            // 
            this.xrTableCell748.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell748.Dpi = 100F;
            this.xrTableCell748.Name = "xrTableCell748";
            this.xrTableCell748.StylePriority.UseBorders = false;
            this.xrTableCell748.Text = "6.10.9.3.2-5";
            this.xrTableCell748.Weight = 0.59553350465520255D;
            // 
            // xrCC_SR_6109325_2Image
            // 
            this.xrCC_SR_6109325_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109325_2Image.Dpi = 100F;
            this.xrCC_SR_6109325_2Image.Name = "xrCC_SR_6109325_2Image";
            this.xrCC_SR_6109325_2Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109325_2Image.Weight = 1.5856079463425472D;
            // 
            // xrTableRow115
            // 
            this.xrTableRow115.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell325,
            this.xrTableCell331,
            this.xrCC_SR_6109326_2Image});
            this.xrTableRow115.Dpi = 100F;
            this.xrTableRow115.Name = "xrTableRow115";
            this.xrTableRow115.Weight = 1D;
            // 
            // xrTableCell325
            // 
            this.xrTableCell325.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell325.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell325.Dpi = 100F;
            this.xrTableCell325.Name = "xrTableCell325";
            this.xrTableCell325.StylePriority.UseBackColor = false;
            this.xrTableCell325.StylePriority.UseBorders = false;
            this.xrTableCell325.Weight = 0.81885854900225038D;
            // 
            // xrTableCell331
            // 
            this.xrTableCell331.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell331.Dpi = 100F;
            this.xrTableCell331.Name = "xrTableCell331";
            this.xrTableCell331.StylePriority.UseBorders = false;
            this.xrTableCell331.Text = "6.10.9.3.2-6";
            this.xrTableCell331.Weight = 0.59553350465520255D;
            // 
            // xrCC_SR_6109326_2Image
            // 
            this.xrCC_SR_6109326_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109326_2Image.Dpi = 100F;
            this.xrCC_SR_6109326_2Image.Name = "xrCC_SR_6109326_2Image";
            this.xrCC_SR_6109326_2Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109326_2Image.Weight = 1.5856079463425472D;
            // 
            // xrTableRow101
            // 
            this.xrTableRow101.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.xrTableCell24,
            this.xrCC_SR_6109327_2Image});
            this.xrTableRow101.Dpi = 100F;
            this.xrTableRow101.Name = "xrTableRow101";
            this.xrTableRow101.Weight = 1D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell15.Dpi = 100F;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseBackColor = false;
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.Weight = 0.81885854900225038D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell24.Dpi = 100F;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StylePriority.UseBorders = false;
            this.xrTableCell24.Text = "6.10.9.3.2-7";
            this.xrTableCell24.Weight = 0.59553350465520255D;
            // 
            // xrCC_SR_6109327_2Image
            // 
            this.xrCC_SR_6109327_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109327_2Image.Dpi = 100F;
            this.xrCC_SR_6109327_2Image.Name = "xrCC_SR_6109327_2Image";
            this.xrCC_SR_6109327_2Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109327_2Image.Weight = 1.5856079463425472D;
            // 
            // xrTableRow109
            // 
            this.xrTableRow109.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell73,
            this.xrTableCell307,
            this.xrCC_SR_6109328_2Image});
            this.xrTableRow109.Dpi = 100F;
            this.xrTableRow109.Name = "xrTableRow109";
            this.xrTableRow109.Weight = 1D;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell73.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell73.Dpi = 100F;
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.StylePriority.UseBackColor = false;
            this.xrTableCell73.StylePriority.UseBorders = false;
            this.xrTableCell73.Weight = 0.81885854900225038D;
            // 
            // xrTableCell307
            // 
            this.xrTableCell307.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell307.Dpi = 100F;
            this.xrTableCell307.Name = "xrTableCell307";
            this.xrTableCell307.StylePriority.UseBorders = false;
            this.xrTableCell307.Text = "6.10.9.3.2-8";
            this.xrTableCell307.Weight = 0.59553350465520255D;
            // 
            // xrCC_SR_6109328_2Image
            // 
            this.xrCC_SR_6109328_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109328_2Image.Dpi = 100F;
            this.xrCC_SR_6109328_2Image.Name = "xrCC_SR_6109328_2Image";
            this.xrCC_SR_6109328_2Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109328_2Image.Weight = 1.5856079463425472D;
            // 
            // xrTable24
            // 
            this.xrTable24.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable24.Dpi = 100F;
            this.xrTable24.LocationFloat = new DevExpress.Utils.PointFloat(541F, 50F);
            this.xrTable24.Name = "xrTable24";
            this.xrTable24.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow216,
            this.xrTableRow217,
            this.xrTableRow218,
            this.xrTableRow219,
            this.xrTableRow220,
            this.xrTableRow226,
            this.xrTableRow227,
            this.xrTableRow221,
            this.xrTableRow222,
            this.xrTableRow223,
            this.xrTableRow224,
            this.xrTableRow225,
            this.xrTableRow228,
            this.xrTableRow229,
            this.xrTableRow230});
            this.xrTable24.SizeF = new System.Drawing.SizeF(146F, 750F);
            this.xrTable24.StylePriority.UseBorders = false;            
            this.xrTable24.StylePriority.UseTextAlignment = false;
            this.xrTable24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow216
            // 
            this.xrTableRow216.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SR_61093_1PR,
            this.xrCC_SR_61093_1PF});
            this.xrTableRow216.Dpi = 100F;
            this.xrTableRow216.Name = "xrTableRow216";
            this.xrTableRow216.Weight = 1D;
            // 
            // xrCC_SR_61093_1PR
            // 
            this.xrCC_SR_61093_1PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SR_61093_1PR.Dpi = 100F;
            this.xrCC_SR_61093_1PR.Name = "xrCC_SR_61093_1PR";
            this.xrCC_SR_61093_1PR.StylePriority.UseBorders = false;
            this.xrCC_SR_61093_1PR.Text = "---";
            this.xrCC_SR_61093_1PR.Weight = 1.6438356316533154D;
            this.xrCC_SR_61093_1PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_PerfRatio);
            // 
            // xrCC_SR_61093_1PF
            // 
            this.xrCC_SR_61093_1PF.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SR_61093_1PF.Dpi = 100F;
            this.xrCC_SR_61093_1PF.Name = "xrCC_SR_61093_1PF";
            this.xrCC_SR_61093_1PF.StylePriority.UseBorders = false;
            this.xrCC_SR_61093_1PF.Text = "---";
            this.xrCC_SR_61093_1PF.Weight = 1.3561643683466846D;
            this.xrCC_SR_61093_1PF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_ResultSU);
            // 
            // xrTableRow217
            // 
            this.xrTableRow217.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SR_61093_2PR,
            this.xrCC_SR_61093_2PF});
            this.xrTableRow217.Dpi = 100F;
            this.xrTableRow217.Name = "xrTableRow217";
            this.xrTableRow217.Weight = 1D;
            // 
            // xrCC_SR_61093_2PR
            // 
            this.xrCC_SR_61093_2PR.Dpi = 100F;
            this.xrCC_SR_61093_2PR.Name = "xrCC_SR_61093_2PR";
            this.xrCC_SR_61093_2PR.Text = "---";
            this.xrCC_SR_61093_2PR.Weight = 1.6438356316533154D;
            this.xrCC_SR_61093_2PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_PerfRatio);
            // 
            // xrCC_SR_61093_2PF
            // 
            this.xrCC_SR_61093_2PF.Dpi = 100F;
            this.xrCC_SR_61093_2PF.Name = "xrCC_SR_61093_2PF";
            this.xrCC_SR_61093_2PF.Text = "---";
            this.xrCC_SR_61093_2PF.Weight = 1.3561643683466846D;
            this.xrCC_SR_61093_2PF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_ResultSU);
            // 
            // xrTableRow218
            // 
            this.xrTableRow218.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SR_6109321PR,
            this.xrCC_SR_6109321PF});
            this.xrTableRow218.Dpi = 100F;
            this.xrTableRow218.Name = "xrTableRow218";
            this.xrTableRow218.Weight = 1D;
            // 
            // xrCC_SR_6109321PR
            // 
            this.xrCC_SR_6109321PR.Dpi = 100F;
            this.xrCC_SR_6109321PR.Name = "xrCC_SR_6109321PR";
            this.xrCC_SR_6109321PR.Text = "---";
            this.xrCC_SR_6109321PR.Weight = 1.6438356316533154D;
            this.xrCC_SR_6109321PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_PerfRatio);
            // 
            // xrCC_SR_6109321PF
            // 
            this.xrCC_SR_6109321PF.Dpi = 100F;
            this.xrCC_SR_6109321PF.Name = "xrCC_SR_6109321PF";
            this.xrCC_SR_6109321PF.Text = "---";
            this.xrCC_SR_6109321PF.Weight = 1.3561643683466846D;
            this.xrCC_SR_6109321PF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_ResultVn);
            // 
            // xrTableRow219
            // 
            this.xrTableRow219.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell560,
            this.xrTableCell562});
            this.xrTableRow219.Dpi = 100F;
            this.xrTableRow219.Name = "xrTableRow219";
            this.xrTableRow219.Weight = 1D;
            // 
            // xrTableCell560
            // 
            this.xrTableCell560.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell560.Dpi = 100F;
            this.xrTableCell560.Name = "xrTableCell560";
            this.xrTableCell560.StylePriority.UseBorders = false;            
            this.xrTableCell560.StylePriority.UseTextAlignment = false;
            this.xrTableCell560.Text = " ";
            this.xrTableCell560.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell560.Weight = 1.6438356316533154D;
            // 
            // xrTableCell562
            // 
            this.xrTableCell562.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell562.Dpi = 100F;
            this.xrTableCell562.Name = "xrTableCell562";
            this.xrTableCell562.StylePriority.UseBorders = false;            
            this.xrTableCell562.StylePriority.UseTextAlignment = false;
            this.xrTableCell562.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell562.Weight = 1.3561643683466846D;
            // 
            // xrTableRow220
            // 
            this.xrTableRow220.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell564,
            this.xrTableCell566});
            this.xrTableRow220.Dpi = 100F;
            this.xrTableRow220.Name = "xrTableRow220";
            this.xrTableRow220.Weight = 1D;
            // 
            // xrTableCell564
            // 
            this.xrTableCell564.Dpi = 100F;
            this.xrTableCell564.Name = "xrTableCell564";
            this.xrTableCell564.Text = " ";
            this.xrTableCell564.Weight = 1.6438356316533154D;
            // 
            // xrTableCell566
            // 
            this.xrTableCell566.Dpi = 100F;
            this.xrTableCell566.Name = "xrTableCell566";
            this.xrTableCell566.Weight = 1.3561643683466846D;
            // 
            // xrTableRow226
            // 
            this.xrTableRow226.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell586,
            this.xrTableCell587});
            this.xrTableRow226.Dpi = 100F;
            this.xrTableRow226.Name = "xrTableRow226";
            this.xrTableRow226.Weight = 1D;
            // 
            // xrTableCell586
            // 
            this.xrTableCell586.Dpi = 100F;
            this.xrTableCell586.Name = "xrTableCell586";
            this.xrTableCell586.Text = " ";
            this.xrTableCell586.Weight = 1.6438356316533154D;
            // 
            // xrTableCell587
            // 
            this.xrTableCell587.Dpi = 100F;
            this.xrTableCell587.Name = "xrTableCell587";
            this.xrTableCell587.Weight = 1.3561643683466846D;
            // 
            // xrTableRow227
            // 
            this.xrTableRow227.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell588,
            this.xrTableCell589});
            this.xrTableRow227.Dpi = 100F;
            this.xrTableRow227.Name = "xrTableRow227";
            this.xrTableRow227.Weight = 1D;
            // 
            // xrTableCell588
            // 
            this.xrTableCell588.Dpi = 100F;
            this.xrTableCell588.Name = "xrTableCell588";
            this.xrTableCell588.Text = " ";
            this.xrTableCell588.Weight = 1.6438356316533154D;
            // 
            // xrTableCell589
            // 
            this.xrTableCell589.Dpi = 100F;
            this.xrTableCell589.Name = "xrTableCell589";
            this.xrTableCell589.Weight = 1.3561643683466846D;
            // 
            // xrTableRow221
            // 
            this.xrTableRow221.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell568,
            this.xrTableCell570});
            this.xrTableRow221.Dpi = 100F;
            this.xrTableRow221.Name = "xrTableRow221";
            this.xrTableRow221.Weight = 1D;
            // 
            // xrTableCell568
            // 
            this.xrTableCell568.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell568.Dpi = 100F;
            this.xrTableCell568.Name = "xrTableCell568";
            this.xrTableCell568.StylePriority.UseBorders = false;            
            this.xrTableCell568.StylePriority.UseTextAlignment = false;
            this.xrTableCell568.Text = " ";
            this.xrTableCell568.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell568.Weight = 1.6438356316533154D;
            // 
            // xrTableCell570
            // 
            this.xrTableCell570.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell570.Dpi = 100F;
            this.xrTableCell570.Name = "xrTableCell570";
            this.xrTableCell570.StylePriority.UseBorders = false;            
            this.xrTableCell570.StylePriority.UseTextAlignment = false;
            this.xrTableCell570.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell570.Weight = 1.3561643683466846D;
            // 
            // xrTableRow222
            // 
            this.xrTableRow222.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell572,
            this.xrTableCell574});
            this.xrTableRow222.Dpi = 100F;
            this.xrTableRow222.Name = "xrTableRow222";
            this.xrTableRow222.Weight = 1D;
            // 
            // xrTableCell572
            // 
            this.xrTableCell572.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell572.Dpi = 100F;
            this.xrTableCell572.Name = "xrTableCell572";
            this.xrTableCell572.StylePriority.UseBorders = false;
            this.xrTableCell572.Text = " ";
            this.xrTableCell572.Weight = 1.6438356316533154D;
            // 
            // xrTableCell574
            // 
            this.xrTableCell574.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell574.Dpi = 100F;
            this.xrTableCell574.Name = "xrTableCell574";
            this.xrTableCell574.StylePriority.UseBorders = false;            
            this.xrTableCell574.Weight = 1.3561643683466846D;
            // 
            // xrTableRow223
            // 
            this.xrTableRow223.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell576,
            this.xrTableCell578});
            this.xrTableRow223.Dpi = 100F;
            this.xrTableRow223.Name = "xrTableRow223";
            this.xrTableRow223.Weight = 1D;
            // 
            // xrTableCell576
            // 
            this.xrTableCell576.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell576.Dpi = 100F;
            this.xrTableCell576.Name = "xrTableCell576";
            this.xrTableCell576.StylePriority.UseBorders = false;            
            this.xrTableCell576.StylePriority.UseTextAlignment = false;
            this.xrTableCell576.Text = " ";
            this.xrTableCell576.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell576.Weight = 1.6438356316533154D;
            // 
            // xrTableCell578
            // 
            this.xrTableCell578.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell578.Dpi = 100F;
            this.xrTableCell578.Name = "xrTableCell578";
            this.xrTableCell578.StylePriority.UseBorders = false;            
            this.xrTableCell578.StylePriority.UseTextAlignment = false;
            this.xrTableCell578.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell578.Weight = 1.3561643683466846D;
            // 
            // xrTableRow224
            // 
            this.xrTableRow224.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell580,
            this.xrTableCell582});
            this.xrTableRow224.Dpi = 100F;
            this.xrTableRow224.Name = "xrTableRow224";
            this.xrTableRow224.Weight = 1D;
            // 
            // xrTableCell580
            // 
            this.xrTableCell580.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell580.Dpi = 100F;
            this.xrTableCell580.Name = "xrTableCell580";
            this.xrTableCell580.StylePriority.UseBorders = false;
            this.xrTableCell580.Text = " ";
            this.xrTableCell580.Weight = 1.6438356316533154D;
            // 
            // xrTableCell582
            // 
            this.xrTableCell582.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell582.Dpi = 100F;
            this.xrTableCell582.Name = "xrTableCell582";
            this.xrTableCell582.StylePriority.UseBorders = false;            
            this.xrTableCell582.Weight = 1.3561643683466846D;
            // 
            // xrTableRow225
            // 
            this.xrTableRow225.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell584,
            this.xrTableCell585});
            this.xrTableRow225.Dpi = 100F;
            this.xrTableRow225.Name = "xrTableRow225";
            this.xrTableRow225.Weight = 1D;
        }
        #endregion //Designer generated code
    }
}
