namespace LBSExReports
{
    using System.Drawing;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Summary description for CodeCheckerTubReports.
    /// </summary>
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart34()
        {
            this.xrTableCell949.Dpi = 100F;
            this.xrTableCell949.Name = "xrTableCell949";
            this.xrTableCell949.StylePriority.UseBorders = false;
            this.xrTableCell949.Weight = 1.6438356035012018D;
            this.xrTableCell950.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell950.Dpi = 100F;
            this.xrTableCell950.Name = "xrTableCell950";
            this.xrTableCell950.StylePriority.UseBorders = false;
            this.xrTableCell950.Weight = 1.3561643964987982D;
            this.xrTable156.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable156.Dpi = 100F;
            this.xrTable156.LocationFloat = new DevExpress.Utils.PointFloat(403F, 525.0005F);
            this.xrTable156.Name = "xrTable156";
            this.xrTable156.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow487});
            this.xrTable156.SizeF = new System.Drawing.SizeF(138F, 100F);
            this.xrTable156.StylePriority.UseBorders = false;
            this.xrTableRow487.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell947,
            this.xrCC_StLS_A63310P1});
            this.xrTableRow487.Dpi = 100F;
            this.xrTableRow487.Name = "xrTableRow487";
            this.xrTableRow487.Weight = 1D;
            this.xrTableCell947.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell947.Dpi = 100F;
            this.xrTableCell947.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell947.Name = "xrTableCell947";
            this.xrTableCell947.StylePriority.UseBorders = false;
            this.xrTableCell947.StylePriority.UseFont = false;
            this.xrTableCell947.StylePriority.UseTextAlignment = false;
            this.xrTableCell947.Text = "rt";
            this.xrTableCell947.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell947.Weight = 1.5217391539873935D;
            this.xrCC_StLS_A63310P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_A63310P1.CanGrow = false;
            this.xrCC_StLS_A63310P1.Dpi = 100F;
            this.xrCC_StLS_A63310P1.Name = "xrCC_StLS_A63310P1";
            this.xrCC_StLS_A63310P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_A63310P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A63310P1.Text = "---";
            this.xrCC_StLS_A63310P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A63310P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_A63310P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            this.xrTable155.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrTable155.Dpi = 100F;
            this.xrTable155.LocationFloat = new DevExpress.Utils.PointFloat(0F, 525.0005F);
            this.xrTable155.Name = "xrTable155";
            this.xrTable155.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow486});
            this.xrTable155.SizeF = new System.Drawing.SizeF(403F, 100F);
            this.xrTable155.StylePriority.UseBorders = false;
            this.xrTable155.StylePriority.UseTextAlignment = false;
            this.xrTable155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow486.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell944,
            this.xrTableCell945,
            this.xrCC_StLS_A63310Image});
            this.xrTableRow486.Dpi = 100F;
            this.xrTableRow486.Name = "xrTableRow486";
            this.xrTableRow486.Weight = 1.4999975967394392D;
            this.xrTableCell944.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell944.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell944.Dpi = 100F;
            this.xrTableCell944.Name = "xrTableCell944";
            this.xrTableCell944.StylePriority.UseBackColor = false;
            this.xrTableCell944.StylePriority.UseBorders = false;
            this.xrTableCell944.Weight = 0.818858536866189D;
            this.xrTableCell945.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell945.Dpi = 100F;
            this.xrTableCell945.Name = "xrTableCell945";
            this.xrTableCell945.StylePriority.UseBorders = false;
            this.xrTableCell945.Text = "A6.3.3-10";
            this.xrTableCell945.Weight = 0.5955335265705469D;
            this.xrCC_StLS_A63310Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A63310Image.Dpi = 100F;
            this.xrCC_StLS_A63310Image.Name = "xrCC_StLS_A63310Image";
            this.xrCC_StLS_A63310Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A63310Image.Weight = 1.585607936563264D;
            this.xrTable153.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable153.Dpi = 100F;
            this.xrTable153.LocationFloat = new DevExpress.Utils.PointFloat(403F, 375.0003F);
            this.xrTable153.Name = "xrTable153";
            this.xrTable153.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow479,
            this.xrTableRow480,
            this.xrTableRow484});
            this.xrTable153.SizeF = new System.Drawing.SizeF(138F, 150.0001F);
            this.xrTable153.StylePriority.UseBorders = false;
            this.xrTableRow479.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell929,
            this.xrCC_StLS_A6337P1});
            this.xrTableRow479.Dpi = 100F;
            this.xrTableRow479.Name = "xrTableRow479";
            this.xrTableRow479.Weight = 1D;
            this.xrTableCell929.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell929.Dpi = 100F;
            this.xrTableCell929.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell929.Name = "xrTableCell929";
            this.xrTableCell929.StylePriority.UseBorders = false;
            this.xrTableCell929.StylePriority.UseFont = false;
            this.xrTableCell929.StylePriority.UseTextAlignment = false;
            this.xrTableCell929.Text = "Cb";
            this.xrTableCell929.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell929.Weight = 1.5217391539873935D;
            this.xrCC_StLS_A6337P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_A6337P1.CanGrow = false;
            this.xrCC_StLS_A6337P1.Dpi = 100F;
            this.xrCC_StLS_A6337P1.Name = "xrCC_StLS_A6337P1";
            this.xrCC_StLS_A6337P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6337P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6337P1.Text = "---";
            this.xrCC_StLS_A6337P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6337P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_A6337P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_A6337P1_BeforePrint);
            this.xrTableRow480.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell931,
            this.xrCC_StLS_A6338P1});
            this.xrTableRow480.Dpi = 100F;
            this.xrTableRow480.Name = "xrTableRow480";
            this.xrTableRow480.Weight = 1D;
            this.xrTableCell931.Dpi = 100F;
            this.xrTableCell931.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell931.Name = "xrTableCell931";
            this.xrTableCell931.StylePriority.UseFont = false;
            this.xrTableCell931.StylePriority.UseTextAlignment = false;
            this.xrTableCell931.Text = "Fcr";
            this.xrTableCell931.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell931.Weight = 1.5217391539873935D;
            this.xrCC_StLS_A6338P1.CanGrow = false;
            this.xrCC_StLS_A6338P1.Dpi = 100F;
            this.xrCC_StLS_A6338P1.Name = "xrCC_StLS_A6338P1";
            this.xrCC_StLS_A6338P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6338P1.Text = "---";
            this.xrCC_StLS_A6338P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6338P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_A6338P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            this.xrTableRow484.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell940,
            this.xrCC_StLS_A6339P1});
            this.xrTableRow484.Dpi = 100F;
            this.xrTableRow484.Name = "xrTableRow484";
            this.xrTableRow484.Weight = 1D;
            this.xrTableCell940.Dpi = 100F;
            this.xrTableCell940.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell940.Name = "xrTableCell940";
            this.xrTableCell940.StylePriority.UseFont = false;
            this.xrTableCell940.StylePriority.UseTextAlignment = false;
            this.xrTableCell940.Text = "J";
            this.xrTableCell940.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell940.Weight = 1.5217391539873935D;
            this.xrCC_StLS_A6339P1.CanGrow = false;
            this.xrCC_StLS_A6339P1.Dpi = 100F;
            this.xrCC_StLS_A6339P1.Name = "xrCC_StLS_A6339P1";
            this.xrCC_StLS_A6339P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6339P1.Text = "---";
            this.xrCC_StLS_A6339P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6339P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_A6339P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            this.xrTable154.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom))));
            this.xrTable154.Dpi = 100F;
            this.xrTable154.LocationFloat = new DevExpress.Utils.PointFloat(541F, 375.0002F);
            this.xrTable154.Name = "xrTable154";
            this.xrTable154.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow481,
            this.xrTableRow482,
            this.xrTableRow485});
            this.xrTable154.SizeF = new System.Drawing.SizeF(146F, 150.0002F);
            this.xrTable154.StylePriority.UseBorders = false;
            this.xrTable154.StylePriority.UseTextAlignment = false;
            this.xrTable154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow481.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell933,
            this.xrTableCell934});
            this.xrTableRow481.Dpi = 100F;
            this.xrTableRow481.Name = "xrTableRow481";
            this.xrTableRow481.Weight = 1D;
            this.xrTableCell933.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell933.Dpi = 100F;
            this.xrTableCell933.Name = "xrTableCell933";
            this.xrTableCell933.StylePriority.UseBorders = false;
            this.xrTableCell933.Weight = 1.6438356035012018D;
            this.xrTableCell934.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell934.Dpi = 100F;
            this.xrTableCell934.Name = "xrTableCell934";
            this.xrTableCell934.StylePriority.UseBorders = false;
            this.xrTableCell934.Weight = 1.3561643964987982D;
            this.xrTableRow482.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell935,
            this.xrTableCell936});
            this.xrTableRow482.Dpi = 100F;
            this.xrTableRow482.Name = "xrTableRow482";
            this.xrTableRow482.Weight = 1D;
            this.xrTableCell935.Dpi = 100F;
            this.xrTableCell935.Name = "xrTableCell935";
            this.xrTableCell935.Weight = 1.6438356035012018D;
            this.xrTableCell936.Dpi = 100F;
            this.xrTableCell936.Name = "xrTableCell936";
            this.xrTableCell936.Weight = 1.3561643964987982D;
            this.xrTableRow485.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell942,
            this.xrTableCell943});
            this.xrTableRow485.Dpi = 100F;
            this.xrTableRow485.Name = "xrTableRow485";
            this.xrTableRow485.Weight = 1D;
            this.xrTableCell942.Dpi = 100F;
            this.xrTableCell942.Name = "xrTableCell942";
            this.xrTableCell942.Weight = 1.6438356035012018D;
            this.xrTableCell943.Dpi = 100F;
            this.xrTableCell943.Name = "xrTableCell943";
            this.xrTableCell943.Weight = 1.3561643964987982D;
            this.xrTable152.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrTable152.Dpi = 100F;
            this.xrTable152.LocationFloat = new DevExpress.Utils.PointFloat(0F, 375.0002F);
            this.xrTable152.Name = "xrTable152";
            this.xrTable152.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow477,
            this.xrTableRow478,
            this.xrTableRow483});
            this.xrTable152.SizeF = new System.Drawing.SizeF(403F, 150.0001F);
            this.xrTable152.StylePriority.UseBorders = false;
            this.xrTable152.StylePriority.UseTextAlignment = false;
            this.xrTable152.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow477.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell923,
            this.xrTableCell924,
            this.xrCC_StLS_A6337Image});
            this.xrTableRow477.Dpi = 100F;
            this.xrTableRow477.Name = "xrTableRow477";
            this.xrTableRow477.Weight = 1.4999975967394392D;
            this.xrTableCell923.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell923.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell923.Dpi = 100F;
            this.xrTableCell923.Name = "xrTableCell923";
            this.xrTableCell923.StylePriority.UseBackColor = false;
            this.xrTableCell923.StylePriority.UseBorders = false;
            this.xrTableCell923.Weight = 0.818858536866189D;
            this.xrTableCell924.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell924.Dpi = 100F;
            this.xrTableCell924.Name = "xrTableCell924";
            this.xrTableCell924.StylePriority.UseBorders = false;
            this.xrTableCell924.Text = "A6.3.3-7";
            this.xrTableCell924.Weight = 0.5955335265705469D;
            this.xrCC_StLS_A6337Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6337Image.Dpi = 100F;
            this.xrCC_StLS_A6337Image.Name = "xrCC_StLS_A6337Image";
            this.xrCC_StLS_A6337Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6337Image.Weight = 1.585607936563264D;
            this.xrTableRow478.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell926,
            this.xrTableCell927,
            this.xrCC_StLS_A6338Image});
            this.xrTableRow478.Dpi = 100F;
            this.xrTableRow478.Name = "xrTableRow478";
            this.xrTableRow478.Weight = 1.4999975967394392D;
            this.xrTableCell926.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell926.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell926.Dpi = 100F;
            this.xrTableCell926.Name = "xrTableCell926";
            this.xrTableCell926.StylePriority.UseBackColor = false;
            this.xrTableCell926.StylePriority.UseBorders = false;
            this.xrTableCell926.Weight = 0.818858536866189D;
            this.xrTableCell927.Dpi = 100F;
            this.xrTableCell927.Name = "xrTableCell927";
            this.xrTableCell927.Text = "A6.3.3-8";
            this.xrTableCell927.Weight = 0.5955335265705469D;
            this.xrCC_StLS_A6338Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6338Image.Dpi = 100F;
            this.xrCC_StLS_A6338Image.Name = "xrCC_StLS_A6338Image";
            this.xrCC_StLS_A6338Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6338Image.Weight = 1.585607936563264D;
            this.xrTableRow483.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell937,
            this.xrTableCell938,
            this.xrCC_StLS_A6339Image});
            this.xrTableRow483.Dpi = 100F;
            this.xrTableRow483.Name = "xrTableRow483";
            this.xrTableRow483.Weight = 1.4999975967394392D;
            this.xrTableCell937.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell937.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell937.Dpi = 100F;
            this.xrTableCell937.Name = "xrTableCell937";
            this.xrTableCell937.StylePriority.UseBackColor = false;
            this.xrTableCell937.StylePriority.UseBorders = false;
            this.xrTableCell937.Weight = 0.818858536866189D;
            this.xrTableCell938.Dpi = 100F;
            this.xrTableCell938.Name = "xrTableCell938";
            this.xrTableCell938.Text = "A6.3.3-9";
            this.xrTableCell938.Weight = 0.5955335265705469D;
            this.xrCC_StLS_A6339Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6339Image.Dpi = 100F;
            this.xrCC_StLS_A6339Image.Name = "xrCC_StLS_A6339Image";
            this.xrCC_StLS_A6339Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6339Image.Weight = 1.585607936563264D;
            this.xrTable151.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom))));
            this.xrTable151.Dpi = 100F;
            this.xrTable151.LocationFloat = new DevExpress.Utils.PointFloat(541F, 350.0002F);
            this.xrTable151.Name = "xrTable151";
            this.xrTable151.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow476});
            this.xrTable151.SizeF = new System.Drawing.SizeF(146F, 25.00002F);
            this.xrTable151.StylePriority.UseBorders = false;
            this.xrTable151.StylePriority.UseTextAlignment = false;
            this.xrTable151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow476.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell921,
            this.xrTableCell922});
            this.xrTableRow476.Dpi = 100F;
            this.xrTableRow476.Name = "xrTableRow476";
            this.xrTableRow476.Weight = 1D;
            this.xrTableCell921.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell921.Dpi = 100F;
            this.xrTableCell921.Name = "xrTableCell921";
            this.xrTableCell921.StylePriority.UseBorders = false;
            this.xrTableCell921.Weight = 1.6438356035012018D;
            this.xrTableCell922.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell922.Dpi = 100F;
            this.xrTableCell922.Name = "xrTableCell922";
            this.xrTableCell922.StylePriority.UseBorders = false;
            this.xrTableCell922.Weight = 1.3561643964987982D;
            this.xrTable150.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable150.Dpi = 100F;
            this.xrTable150.LocationFloat = new DevExpress.Utils.PointFloat(403F, 350.0003F);
            this.xrTable150.Name = "xrTable150";
            this.xrTable150.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow475});
            this.xrTable150.SizeF = new System.Drawing.SizeF(138F, 25F);
            this.xrTable150.StylePriority.UseBorders = false;
            this.xrTableRow475.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell919,
            this.xrCC_StLS_A6336P1});
            this.xrTableRow475.Dpi = 100F;
            this.xrTableRow475.Name = "xrTableRow475";
            this.xrTableRow475.Weight = 1D;
            this.xrTableCell919.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell919.Dpi = 100F;
            this.xrTableCell919.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell919.Name = "xrTableCell919";
            this.xrTableCell919.StylePriority.UseBorders = false;
            this.xrTableCell919.StylePriority.UseFont = false;
            this.xrTableCell919.StylePriority.UseTextAlignment = false;
            this.xrTableCell919.Text = "Cb";
            this.xrTableCell919.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell919.Weight = 1.5217391539873935D;
            this.xrCC_StLS_A6336P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_A6336P1.CanGrow = false;
            this.xrCC_StLS_A6336P1.Dpi = 100F;
            this.xrCC_StLS_A6336P1.Name = "xrCC_StLS_A6336P1";
            this.xrCC_StLS_A6336P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6336P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6336P1.Text = "---";
            this.xrCC_StLS_A6336P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6336P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_A6336P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_A6336P1_BeforePrint);
            this.xrTable149.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrTable149.Dpi = 100F;
            this.xrTable149.LocationFloat = new DevExpress.Utils.PointFloat(0F, 350.0002F);
            this.xrTable149.Name = "xrTable149";
            this.xrTable149.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow474});
            this.xrTable149.SizeF = new System.Drawing.SizeF(403F, 25F);
            this.xrTable149.StylePriority.UseBorders = false;
            this.xrTable149.StylePriority.UseTextAlignment = false;
            this.xrTable149.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow474.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell916,
            this.xrTableCell917,
            this.xrCC_StLS_A6336Image});
            this.xrTableRow474.Dpi = 100F;
            this.xrTableRow474.Name = "xrTableRow474";
            this.xrTableRow474.Weight = 1.4999975967394392D;
            this.xrTableCell916.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell916.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell916.Dpi = 100F;
            this.xrTableCell916.Name = "xrTableCell916";
            this.xrTableCell916.StylePriority.UseBackColor = false;
            this.xrTableCell916.StylePriority.UseBorders = false;
            this.xrTableCell916.Weight = 0.818858536866189D;
            this.xrTableCell917.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell917.Dpi = 100F;
            this.xrTableCell917.Name = "xrTableCell917";
            this.xrTableCell917.StylePriority.UseBorders = false;
            this.xrTableCell917.Text = "A6.3.3-6";
            this.xrTableCell917.Weight = 0.5955335265705469D;
            this.xrCC_StLS_A6336Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6336Image.Dpi = 100F;
            this.xrCC_StLS_A6336Image.Name = "xrCC_StLS_A6336Image";
            this.xrCC_StLS_A6336Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6336Image.Weight = 1.585607936563264D;
            this.xrTable144.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable144.Dpi = 100F;
            this.xrTable144.LocationFloat = new DevExpress.Utils.PointFloat(403F, 225.0002F);
            this.xrTable144.Name = "xrTable144";
            this.xrTable144.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow466});
            this.xrTable144.SizeF = new System.Drawing.SizeF(138F, 25F);
            this.xrTable144.StylePriority.UseBorders = false;
            this.xrTableRow466.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell898,
            this.xrCC_StLS_A6333P1});
            this.xrTableRow466.Dpi = 100F;
            this.xrTableRow466.Name = "xrTableRow466";
            this.xrTableRow466.Weight = 1D;
            this.xrTableCell898.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell898.Dpi = 100F;
            this.xrTableCell898.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell898.Name = "xrTableCell898";
            this.xrTableCell898.StylePriority.UseBorders = false;
            this.xrTableCell898.StylePriority.UseFont = false;
            this.xrTableCell898.StylePriority.UseTextAlignment = false;
            this.xrTableCell898.Text = "Mnc";
            this.xrTableCell898.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell898.Weight = 1.5217391539873935D;
            this.xrCC_StLS_A6333P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_A6333P1.CanGrow = false;
            this.xrCC_StLS_A6333P1.Dpi = 100F;
            this.xrCC_StLS_A6333P1.Name = "xrCC_StLS_A6333P1";
            this.xrCC_StLS_A6333P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6333P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6333P1.Text = "---";
            this.xrCC_StLS_A6333P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6333P1.Weight = 1.4782608460126065D;
            this.xrTable145.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom))));
            this.xrTable145.Dpi = 100F;
            this.xrTable145.LocationFloat = new DevExpress.Utils.PointFloat(541F, 225.0001F);
            this.xrTable145.Name = "xrTable145";
            this.xrTable145.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow467});
            this.xrTable145.SizeF = new System.Drawing.SizeF(146F, 25.00002F);
            this.xrTable145.StylePriority.UseBorders = false;
            this.xrTable145.StylePriority.UseTextAlignment = false;
            this.xrTable145.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow467.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell900,
            this.xrTableCell901});
            this.xrTableRow467.Dpi = 100F;
            this.xrTableRow467.Name = "xrTableRow467";
            this.xrTableRow467.Weight = 1D;
            this.xrTableCell900.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell900.Dpi = 100F;
            this.xrTableCell900.Name = "xrTableCell900";
            this.xrTableCell900.StylePriority.UseBorders = false;
            this.xrTableCell900.Weight = 1.6438356035012018D;
            this.xrTableCell901.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell901.Dpi = 100F;
            this.xrTableCell901.Name = "xrTableCell901";
            this.xrTableCell901.StylePriority.UseBorders = false;
            this.xrTableCell901.Weight = 1.3561643964987982D;
            this.xrTable148.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom))));
            this.xrTable148.Dpi = 100F;
            this.xrTable148.LocationFloat = new DevExpress.Utils.PointFloat(541F, 250.0001F);
            this.xrTable148.Name = "xrTable148";
            this.xrTable148.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow470,
            this.xrTableRow473});
            this.xrTable148.SizeF = new System.Drawing.SizeF(146F, 100.0001F);
            this.xrTable148.StylePriority.UseBorders = false;
            this.xrTable148.StylePriority.UseTextAlignment = false;
            this.xrTable148.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow470.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell907,
            this.xrTableCell908});
            this.xrTableRow470.Dpi = 100F;
            this.xrTableRow470.Name = "xrTableRow470";
            this.xrTableRow470.Weight = 1D;
            this.xrTableCell907.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell907.Dpi = 100F;
            this.xrTableCell907.Name = "xrTableCell907";
            this.xrTableCell907.StylePriority.UseBorders = false;
            this.xrTableCell907.Weight = 1.6438356035012018D;
            this.xrTableCell908.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell908.Dpi = 100F;
            this.xrTableCell908.Name = "xrTableCell908";
            this.xrTableCell908.StylePriority.UseBorders = false;
            this.xrTableCell908.Weight = 1.3561643964987982D;
            this.xrTableRow473.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell914,
            this.xrTableCell915});
            this.xrTableRow473.Dpi = 100F;
            this.xrTableRow473.Name = "xrTableRow473";
            this.xrTableRow473.Weight = 1D;
            this.xrTableCell914.Dpi = 100F;
            this.xrTableCell914.Name = "xrTableCell914";
            this.xrTableCell914.Weight = 1.6438356035012018D;
            this.xrTableCell915.Dpi = 100F;
            this.xrTableCell915.Name = "xrTableCell915";
            this.xrTableCell915.Weight = 1.3561643964987982D;
            this.xrTable147.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable147.Dpi = 100F;
            this.xrTable147.LocationFloat = new DevExpress.Utils.PointFloat(403F, 250.0002F);
            this.xrTable147.Name = "xrTable147";
            this.xrTable147.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow469,
            this.xrTableRow472});
            this.xrTable147.SizeF = new System.Drawing.SizeF(138F, 100.0001F);
            this.xrTable147.StylePriority.UseBorders = false;
            this.xrTableRow469.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell905,
            this.xrCC_StLS_A6334P1});
            this.xrTableRow469.Dpi = 100F;
            this.xrTableRow469.Name = "xrTableRow469";
            this.xrTableRow469.Weight = 1D;
            this.xrTableCell905.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell905.Dpi = 100F;
            this.xrTableCell905.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell905.Name = "xrTableCell905";
            this.xrTableCell905.StylePriority.UseBorders = false;
            this.xrTableCell905.StylePriority.UseFont = false;
            this.xrTableCell905.StylePriority.UseTextAlignment = false;
            this.xrTableCell905.Text = "Lp";
            this.xrTableCell905.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell905.Weight = 1.5217391539873935D;
            this.xrCC_StLS_A6334P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_A6334P1.CanGrow = false;
            this.xrCC_StLS_A6334P1.Dpi = 100F;
            this.xrCC_StLS_A6334P1.Name = "xrCC_StLS_A6334P1";
            this.xrCC_StLS_A6334P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6334P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6334P1.Text = "---";
            this.xrCC_StLS_A6334P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6334P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_A6334P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            this.xrTableRow472.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell912,
            this.xrCC_StLS_A6335P1});
            this.xrTableRow472.Dpi = 100F;
            this.xrTableRow472.Name = "xrTableRow472";
            this.xrTableRow472.Weight = 1D;
            this.xrTableCell912.Dpi = 100F;
            this.xrTableCell912.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell912.Name = "xrTableCell912";
            this.xrTableCell912.StylePriority.UseFont = false;
            this.xrTableCell912.StylePriority.UseTextAlignment = false;
            this.xrTableCell912.Text = "Lr";
            this.xrTableCell912.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell912.Weight = 1.5217391539873935D;
            this.xrCC_StLS_A6335P1.CanGrow = false;
            this.xrCC_StLS_A6335P1.Dpi = 100F;
            this.xrCC_StLS_A6335P1.Name = "xrCC_StLS_A6335P1";
            this.xrCC_StLS_A6335P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6335P1.Text = "---";
            this.xrCC_StLS_A6335P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6335P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_A6335P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            this.xrTable143.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrTable143.Dpi = 100F;
            this.xrTable143.LocationFloat = new DevExpress.Utils.PointFloat(0F, 225.0001F);
            this.xrTable143.Name = "xrTable143";
            this.xrTable143.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow465});
            this.xrTable143.SizeF = new System.Drawing.SizeF(403F, 25F);
            this.xrTable143.StylePriority.UseBorders = false;
            this.xrTable143.StylePriority.UseTextAlignment = false;
            this.xrTable143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow465.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell895,
            this.xrTableCell896,
            this.xrCC_StLS_A6333Image});
            this.xrTableRow465.Dpi = 100F;
            this.xrTableRow465.Name = "xrTableRow465";
            this.xrTableRow465.Weight = 1.4999975967394392D;
            this.xrTableCell895.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell895.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell895.Dpi = 100F;
            this.xrTableCell895.Name = "xrTableCell895";
            this.xrTableCell895.StylePriority.UseBackColor = false;
            this.xrTableCell895.StylePriority.UseBorders = false;
            this.xrTableCell895.Weight = 0.818858536866189D;
            this.xrTableCell896.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell896.Dpi = 100F;
            this.xrTableCell896.Name = "xrTableCell896";
            this.xrTableCell896.StylePriority.UseBorders = false;
            this.xrTableCell896.Text = "A6.3.3-3";
            this.xrTableCell896.Weight = 0.5955335265705469D;
            this.xrCC_StLS_A6333Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6333Image.Dpi = 100F;
            this.xrCC_StLS_A6333Image.Name = "xrCC_StLS_A6333Image";
            this.xrCC_StLS_A6333Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6333Image.Weight = 1.585607936563264D;
            this.xrTable146.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrTable146.Dpi = 100F;
            this.xrTable146.LocationFloat = new DevExpress.Utils.PointFloat(0F, 250.0001F);
            this.xrTable146.Name = "xrTable146";
            this.xrTable146.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow468,
            this.xrTableRow471});
            this.xrTable146.SizeF = new System.Drawing.SizeF(403F, 100.0001F);
            this.xrTable146.StylePriority.UseBorders = false;
            this.xrTable146.StylePriority.UseTextAlignment = false;
            this.xrTable146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow468.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell902,
            this.xrTableCell903,
            this.xrCC_StLS_A6334Image});
            this.xrTableRow468.Dpi = 100F;
            this.xrTableRow468.Name = "xrTableRow468";
            this.xrTableRow468.Weight = 1.4999975967394392D;
            this.xrTableCell902.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell902.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell902.Dpi = 100F;
            this.xrTableCell902.Name = "xrTableCell902";
            this.xrTableCell902.StylePriority.UseBackColor = false;
            this.xrTableCell902.StylePriority.UseBorders = false;
            this.xrTableCell902.Weight = 0.818858536866189D;
            this.xrTableCell903.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell903.Dpi = 100F;
            this.xrTableCell903.Name = "xrTableCell903";
            this.xrTableCell903.StylePriority.UseBorders = false;
            this.xrTableCell903.Text = "A6.3.3-4";
            this.xrTableCell903.Weight = 0.5955335265705469D;
            this.xrCC_StLS_A6334Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6334Image.Dpi = 100F;
            this.xrCC_StLS_A6334Image.Name = "xrCC_StLS_A6334Image";
            this.xrCC_StLS_A6334Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6334Image.Weight = 1.585607936563264D;
            this.xrTableRow471.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell909,
            this.xrTableCell910,
            this.xrCC_StLS_A6335Image});
            this.xrTableRow471.Dpi = 100F;
            this.xrTableRow471.Name = "xrTableRow471";
            this.xrTableRow471.Weight = 1.4999975967394392D;
            this.xrTableCell909.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell909.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell909.Dpi = 100F;
            this.xrTableCell909.Name = "xrTableCell909";
            this.xrTableCell909.StylePriority.UseBackColor = false;
            this.xrTableCell909.StylePriority.UseBorders = false;
            this.xrTableCell909.Weight = 0.818858536866189D;
            this.xrTableCell910.Dpi = 100F;
            this.xrTableCell910.Name = "xrTableCell910";
            this.xrTableCell910.Text = "A6.3.3-5";
            this.xrTableCell910.Weight = 0.5955335265705469D;
            this.xrCC_StLS_A6335Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6335Image.Dpi = 100F;
            this.xrCC_StLS_A6335Image.Name = "xrCC_StLS_A6335Image";
            this.xrCC_StLS_A6335Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6335Image.Weight = 1.585607936563264D;
            this.xrTable138.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable138.Dpi = 100F;
            this.xrTable138.LocationFloat = new DevExpress.Utils.PointFloat(403F, 150F);
            this.xrTable138.Name = "xrTable138";
            this.xrTable138.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow460});
            this.xrTable138.SizeF = new System.Drawing.SizeF(138F, 25F);
            this.xrTable138.StylePriority.UseBorders = false;
            this.xrTableRow460.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell884,
            this.xrCC_StLS_A6331P1});
            this.xrTableRow460.Dpi = 100F;
            this.xrTableRow460.Name = "xrTableRow460";
            this.xrTableRow460.Weight = 1D;
            this.xrTableCell884.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell884.Dpi = 100F;
            this.xrTableCell884.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell884.Name = "xrTableCell884";
            this.xrTableCell884.StylePriority.UseBorders = false;
            this.xrTableCell884.StylePriority.UseFont = false;
            this.xrTableCell884.StylePriority.UseTextAlignment = false;
            this.xrTableCell884.Text = "Mnc";
            this.xrTableCell884.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell884.Weight = 1.5217391539873935D;
            this.xrCC_StLS_A6331P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_A6331P1.CanGrow = false;
            this.xrCC_StLS_A6331P1.Dpi = 100F;
            this.xrCC_StLS_A6331P1.Name = "xrCC_StLS_A6331P1";
            this.xrCC_StLS_A6331P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6331P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6331P1.Text = "---";
        }
    }
}
