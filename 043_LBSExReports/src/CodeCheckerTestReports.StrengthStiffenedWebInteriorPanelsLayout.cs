namespace LBSExReports {
    
    
    /// <summary>
    /// Summary description for CodeCheckerTestReports.
    /// </summary>
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart35() {
            this.xrTableCell1015.StylePriority.UseBorders = false;
            this.xrTableCell1015.Weight = 0.288209620315016;
            // 
            // xrTableRow550
            // 
            this.xrTableRow550.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1016,
            this.xrTableCell1017,
            this.xrCC_StLS_6109326_1Image,
            this.xrTableCell1019,
            this.xrCC_StLS_6109326_1P1,
            this.xrTableCell1021,
            this.xrTableCell1022});
            this.xrTableRow550.Dpi = 100F;
            this.xrTableRow550.Name = "xrTableRow550";
            this.xrTableRow550.Weight = 1;
            // 
            // xrTableCell1016
            // 
            this.xrTableCell1016.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1016.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1016.Dpi = 100F;
            this.xrTableCell1016.Name = "xrTableCell1016";
            this.xrTableCell1016.StylePriority.UseBackColor = false;
            this.xrTableCell1016.StylePriority.UseBorders = false;
            this.xrTableCell1016.Weight = 0.48034935638965426;
            // 
            // xrTableCell1017
            // 
            this.xrTableCell1017.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1017.Dpi = 100F;
            this.xrTableCell1017.Name = "xrTableCell1017";
            this.xrTableCell1017.StylePriority.UseBorders = false;
            this.xrTableCell1017.Text = "6.10.9.3.2-6";
            this.xrTableCell1017.Weight = 0.3493449763022447;
            // 
            // xrCC_StLS_6109326_1Image
            // 
            this.xrCC_StLS_6109326_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6109326_1Image.Dpi = 100F;
            this.xrCC_StLS_6109326_1Image.Name = "xrCC_StLS_6109326_1Image";
            this.xrCC_StLS_6109326_1Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109326_1Image.Weight = 0.9301309901579434;
            // 
            // xrTableCell1019
            // 
            this.xrTableCell1019.Dpi = 100F;
            this.xrTableCell1019.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1019.Name = "xrTableCell1019";
            this.xrTableCell1019.StylePriority.UseFont = false;
            this.xrTableCell1019.StylePriority.UseTextAlignment = false;
            this.xrTableCell1019.Text = "C";
            this.xrTableCell1019.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1019.Weight = 0.30567685172666936;
            // 
            // xrCC_StLS_6109326_1P1
            // 
            this.xrCC_StLS_6109326_1P1.CanGrow = false;
            this.xrCC_StLS_6109326_1P1.Dpi = 100F;
            this.xrCC_StLS_6109326_1P1.Name = "xrCC_StLS_6109326_1P1";
            this.xrCC_StLS_6109326_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6109326_1P1.Text = "---";
            this.xrCC_StLS_6109326_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6109326_1P1.Weight = 0.2969432379925384;
            this.xrCC_StLS_6109326_1P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6109326_1P1_BeforePrint);
            // 
            // xrTableCell1021
            // 
            this.xrTableCell1021.Dpi = 100F;
            this.xrTableCell1021.Name = "xrTableCell1021";
            this.xrTableCell1021.Weight = 0.34934496711593355;
            // 
            // xrTableCell1022
            // 
            this.xrTableCell1022.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell1022.Dpi = 100F;
            this.xrTableCell1022.Name = "xrTableCell1022";
            this.xrTableCell1022.StylePriority.UseBorders = false;
            this.xrTableCell1022.Weight = 0.288209620315016;
            // 
            // xrTableRow553
            // 
            this.xrTableRow553.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1023,
            this.xrTableCell1024,
            this.xrCC_StLS_6109327Image,
            this.xrTableCell1026,
            this.xrCC_StLS_6109327P1,
            this.xrTableCell1028,
            this.xrTableCell1029});
            this.xrTableRow553.Dpi = 100F;
            this.xrTableRow553.Name = "xrTableRow553";
            this.xrTableRow553.Weight = 1;
            // 
            // xrTableCell1023
            // 
            this.xrTableCell1023.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1023.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1023.Dpi = 100F;
            this.xrTableCell1023.Name = "xrTableCell1023";
            this.xrTableCell1023.StylePriority.UseBackColor = false;
            this.xrTableCell1023.StylePriority.UseBorders = false;
            this.xrTableCell1023.Weight = 0.48034935638965426;
            // 
            // xrTableCell1024
            // 
            this.xrTableCell1024.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1024.Dpi = 100F;
            this.xrTableCell1024.Name = "xrTableCell1024";
            this.xrTableCell1024.StylePriority.UseBorders = false;
            this.xrTableCell1024.Text = "6.10.9.3.2-7";
            this.xrTableCell1024.Weight = 0.3493449763022447;
            // 
            // xrCC_StLS_6109327Image
            // 
            this.xrCC_StLS_6109327Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6109327Image.Dpi = 100F;
            this.xrCC_StLS_6109327Image.Name = "xrCC_StLS_6109327Image";
            this.xrCC_StLS_6109327Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109327Image.Weight = 0.9301309901579434;
            // 
            // xrTableCell1026
            // 
            this.xrTableCell1026.Dpi = 100F;
            this.xrTableCell1026.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1026.Name = "xrTableCell1026";
            this.xrTableCell1026.StylePriority.UseFont = false;
            this.xrTableCell1026.StylePriority.UseTextAlignment = false;
            this.xrTableCell1026.Text = "k";
            this.xrTableCell1026.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1026.Weight = 0.30567685172666936;
            // 
            // xrCC_StLS_6109327P1
            // 
            this.xrCC_StLS_6109327P1.CanGrow = false;
            this.xrCC_StLS_6109327P1.Dpi = 100F;
            this.xrCC_StLS_6109327P1.Name = "xrCC_StLS_6109327P1";
            this.xrCC_StLS_6109327P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6109327P1.Text = "---";
            this.xrCC_StLS_6109327P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6109327P1.Weight = 0.2969432379925384;
            this.xrCC_StLS_6109327P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell1028
            // 
            this.xrTableCell1028.Dpi = 100F;
            this.xrTableCell1028.Name = "xrTableCell1028";
            this.xrTableCell1028.Weight = 0.34934496711593355;
            // 
            // xrTableCell1029
            // 
            this.xrTableCell1029.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell1029.Dpi = 100F;
            this.xrTableCell1029.Name = "xrTableCell1029";
            this.xrTableCell1029.StylePriority.UseBorders = false;
            this.xrTableCell1029.Weight = 0.288209620315016;
            // 
            // xrTable188
            // 
            this.xrTable188.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable188.Dpi = 100F;
            this.xrTable188.LocationFloat = new DevExpress.Utils.PointFloat(0.000445048F, 200F);
            this.xrTable188.Name = "xrTable188";
            this.xrTable188.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow545,
            this.xrTableRow546});
            this.xrTable188.SizeF = new System.Drawing.SizeF(686.9989F, 50F);
            this.xrTable188.StylePriority.UseBorders = false;
            this.xrTable188.StylePriority.UseTextAlignment = false;
            this.xrTable188.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow545
            // 
            this.xrTableRow545.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell995,
            this.xrTableCell996,
            this.xrCC_StLS_6109323Image,
            this.xrTableCell984,
            this.xrCC_StLS_6109323P1,
            this.xrTableCell1004,
            this.xrTableCell1010});
            this.xrTableRow545.Dpi = 100F;
            this.xrTableRow545.Name = "xrTableRow545";
            this.xrTableRow545.Weight = 1.4999975967394392;
            // 
            // xrTableCell995
            // 
            this.xrTableCell995.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell995.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell995.Dpi = 100F;
            this.xrTableCell995.Name = "xrTableCell995";
            this.xrTableCell995.StylePriority.UseBackColor = false;
            this.xrTableCell995.StylePriority.UseBorders = false;
            this.xrTableCell995.Weight = 0.4803501187290765;
            // 
            // xrTableCell996
            // 
            this.xrTableCell996.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell996.Dpi = 100F;
            this.xrTableCell996.Name = "xrTableCell996";
            this.xrTableCell996.StylePriority.UseBorders = false;
            this.xrTableCell996.Text = "6.10.9.3.2-3";
            this.xrTableCell996.Weight = 0.3493455488543418;
            // 
            // xrCC_StLS_6109323Image
            // 
            this.xrCC_StLS_6109323Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6109323Image.Dpi = 100F;
            this.xrCC_StLS_6109323Image.Name = "xrCC_StLS_6109323Image";
            this.xrCC_StLS_6109323Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109323Image.Weight = 0.9301325195705833;
            // 
            // xrTableCell984
            // 
            this.xrTableCell984.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell984.Dpi = 100F;
            this.xrTableCell984.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell984.Name = "xrTableCell984";
            this.xrTableCell984.StylePriority.UseBorders = false;
            this.xrTableCell984.StylePriority.UseFont = false;
            this.xrTableCell984.StylePriority.UseTextAlignment = false;
            this.xrTableCell984.Text = "Vp";
            this.xrTableCell984.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell984.Weight = 0.3056773537469575;
            // 
            // xrCC_StLS_6109323P1
            // 
            this.xrCC_StLS_6109323P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6109323P1.CanGrow = false;
            this.xrCC_StLS_6109323P1.Dpi = 100F;
            this.xrCC_StLS_6109323P1.Name = "xrCC_StLS_6109323P1";
            this.xrCC_StLS_6109323P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109323P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6109323P1.Text = "---";
            this.xrCC_StLS_6109323P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6109323P1.Weight = 0.2969437210099352;
            this.xrCC_StLS_6109323P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell1004
            // 
            this.xrTableCell1004.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1004.Dpi = 100F;
            this.xrTableCell1004.Name = "xrTableCell1004";
            this.xrTableCell1004.StylePriority.UseBorders = false;
            this.xrTableCell1004.Weight = 0.3493455518760384;
            // 
            // xrTableCell1010
            // 
            this.xrTableCell1010.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1010.Dpi = 100F;
            this.xrTableCell1010.Name = "xrTableCell1010";
            this.xrTableCell1010.StylePriority.UseBorders = false;
            this.xrTableCell1010.Weight = 0.2882051862130669;
            // 
            // xrTableRow546
            // 
            this.xrTableRow546.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell998,
            this.xrTableCell999,
            this.xrCC_StLS_6109324_1Image,
            this.xrTableCell985,
            this.xrCC_StLS_6109324_1P1,
            this.xrTableCell1005,
            this.xrTableCell1011});
            this.xrTableRow546.Dpi = 100F;
            this.xrTableRow546.Name = "xrTableRow546";
            this.xrTableRow546.Weight = 1.4999975967394392;
            // 
            // xrTableCell998
            // 
            this.xrTableCell998.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell998.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell998.Dpi = 100F;
            this.xrTableCell998.Name = "xrTableCell998";
            this.xrTableCell998.StylePriority.UseBackColor = false;
            this.xrTableCell998.StylePriority.UseBorders = false;
            this.xrTableCell998.Weight = 0.4803501187290765;
            // 
            // xrTableCell999
            // 
            this.xrTableCell999.Dpi = 100F;
            this.xrTableCell999.Name = "xrTableCell999";
            this.xrTableCell999.Text = "6.10.9.3.2-4";
            this.xrTableCell999.Weight = 0.3493455488543418;
            // 
            // xrCC_StLS_6109324_1Image
            // 
            this.xrCC_StLS_6109324_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6109324_1Image.Dpi = 100F;
            this.xrCC_StLS_6109324_1Image.Name = "xrCC_StLS_6109324_1Image";
            this.xrCC_StLS_6109324_1Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109324_1Image.Weight = 0.9301325195705833;
            // 
            // xrTableCell985
            // 
            this.xrTableCell985.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell985.Dpi = 100F;
            this.xrTableCell985.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell985.Name = "xrTableCell985";
            this.xrTableCell985.StylePriority.UseBorders = false;
            this.xrTableCell985.StylePriority.UseFont = false;
            this.xrTableCell985.StylePriority.UseTextAlignment = false;
            this.xrTableCell985.Text = "C";
            this.xrTableCell985.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell985.Weight = 0.30567735374702854;
            // 
            // xrCC_StLS_6109324_1P1
            // 
            this.xrCC_StLS_6109324_1P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6109324_1P1.CanGrow = false;
            this.xrCC_StLS_6109324_1P1.Dpi = 100F;
            this.xrCC_StLS_6109324_1P1.Name = "xrCC_StLS_6109324_1P1";
            this.xrCC_StLS_6109324_1P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109324_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6109324_1P1.Text = "---";
            this.xrCC_StLS_6109324_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6109324_1P1.Weight = 0.29694372100986416;
            this.xrCC_StLS_6109324_1P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6109324_1P1_BeforePrint);
            // 
            // xrTableCell1005
            // 
            this.xrTableCell1005.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1005.Dpi = 100F;
            this.xrTableCell1005.Name = "xrTableCell1005";
            this.xrTableCell1005.StylePriority.UseBorders = false;
            this.xrTableCell1005.Weight = 0.3493455518760384;
            // 
            // xrTableCell1011
            // 
            this.xrTableCell1011.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1011.Dpi = 100F;
            this.xrTableCell1011.Name = "xrTableCell1011";
            this.xrTableCell1011.StylePriority.UseBorders = false;
            this.xrTableCell1011.Weight = 0.2882051862130669;
            // 
            // xrTable185
            // 
            this.xrTable185.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable185.Dpi = 100F;
            this.xrTable185.LocationFloat = new DevExpress.Utils.PointFloat(0.0005086263F, 99.99999F);
            this.xrTable185.Name = "xrTable185";
            this.xrTable185.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow542});
            this.xrTable185.SizeF = new System.Drawing.SizeF(686.9995F, 100F);
            this.xrTable185.StylePriority.UseBorders = false;
            this.xrTable185.StylePriority.UseTextAlignment = false;
            this.xrTable185.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow542
            // 
            this.xrTableRow542.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell988,
            this.xrTableCell989,
            this.xrCC_StLS_6109322Image,
            this.xrTableCell986,
            this.xrCC_StLS_6109322P1,
            this.xrTableCell1006,
            this.xrTableCell1012});
            this.xrTableRow542.Dpi = 100F;
            this.xrTableRow542.Name = "xrTableRow542";
            this.xrTableRow542.Weight = 1.4999975967394392;
            // 
            // xrTableCell988
            // 
            this.xrTableCell988.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell988.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell988.Dpi = 100F;
            this.xrTableCell988.Name = "xrTableCell988";
            this.xrTableCell988.StylePriority.UseBackColor = false;
            this.xrTableCell988.StylePriority.UseBorders = false;
            this.xrTableCell988.Weight = 0.4803496754637587;
            // 
            // xrTableCell989
            // 
            this.xrTableCell989.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell989.Dpi = 100F;
            this.xrTableCell989.Name = "xrTableCell989";
            this.xrTableCell989.StylePriority.UseBorders = false;
            this.xrTableCell989.Text = "6.10.9.3.2-2";
            this.xrTableCell989.Weight = 0.3493452355558653;
            // 
            // xrCC_StLS_6109322Image
            // 
            this.xrCC_StLS_6109322Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6109322Image.Dpi = 100F;
            this.xrCC_StLS_6109322Image.Name = "xrCC_StLS_6109322Image";
            this.xrCC_StLS_6109322Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109322Image.Weight = 0.9301316497070541;
            // 
            // xrTableCell986
            // 
            this.xrTableCell986.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell986.Dpi = 100F;
            this.xrTableCell986.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell986.Name = "xrTableCell986";
            this.xrTableCell986.StylePriority.UseBorders = false;
            this.xrTableCell986.StylePriority.UseFont = false;
            this.xrTableCell986.StylePriority.UseTextAlignment = false;
            this.xrTableCell986.Text = "Vn";
            this.xrTableCell986.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell986.Weight = 0.305677081938763;
            // 
            // xrCC_StLS_6109322P1
            // 
            this.xrCC_StLS_6109322P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6109322P1.CanGrow = false;
            this.xrCC_StLS_6109322P1.Dpi = 100F;
            this.xrCC_StLS_6109322P1.Name = "xrCC_StLS_6109322P1";
            this.xrCC_StLS_6109322P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109322P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6109322P1.Text = "---";
            this.xrCC_StLS_6109322P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6109322P1.Weight = 0.2969434302264756;
            this.xrCC_StLS_6109322P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6109322P1_BeforePrint);
            // 
            // xrTableCell1006
            // 
            this.xrTableCell1006.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1006.Dpi = 100F;
            this.xrTableCell1006.Name = "xrTableCell1006";
            this.xrTableCell1006.StylePriority.UseBorders = false;
            this.xrTableCell1006.Weight = 0.3493452203283269;
            // 
            // xrTableCell1012
            // 
            this.xrTableCell1012.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1012.Dpi = 100F;
            this.xrTableCell1012.Name = "xrTableCell1012";
            this.xrTableCell1012.StylePriority.UseBorders = false;
            this.xrTableCell1012.Weight = 0.28820770677975643;
            // 
            // xrTable182
            // 
            this.xrTable182.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable182.Dpi = 100F;
            this.xrTable182.LocationFloat = new DevExpress.Utils.PointFloat(0.0007629395F, 49.99996F);
            this.xrTable182.Name = "xrTable182";
            this.xrTable182.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow539});
            this.xrTable182.SizeF = new System.Drawing.SizeF(686.9992F, 50.00003F);
            this.xrTable182.StylePriority.UseBorders = false;
            this.xrTable182.StylePriority.UseTextAlignment = false;
            this.xrTable182.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow539
            // 
            this.xrTableRow539.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell981,
            this.xrTableCell982,
            this.xrCC_StLS_6109321Image,
            this.xrTableCell987,
            this.xrCC_StLS_6109321P1,
            this.xrCC_StLS_6109321PR,
            this.xrCC_StLS_6109321R});
            this.xrTableRow539.Dpi = 100F;
            this.xrTableRow539.Name = "xrTableRow539";
            this.xrTableRow539.Weight = 1.4999975967394392;
            // 
            // xrTableCell981
            // 
            this.xrTableCell981.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell981.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell981.Dpi = 100F;
            this.xrTableCell981.Name = "xrTableCell981";
            this.xrTableCell981.StylePriority.UseBackColor = false;
            this.xrTableCell981.StylePriority.UseBorders = false;
            this.xrTableCell981.Weight = 0.4803498864594679;
            // 
            // xrTableCell982
            // 
            this.xrTableCell982.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell982.Dpi = 100F;
            this.xrTableCell982.Name = "xrTableCell982";
            this.xrTableCell982.StylePriority.UseBorders = false;
            this.xrTableCell982.Text = "6.10.9.3.2-1";
            this.xrTableCell982.Weight = 0.3493453818111767;
            // 
            // xrCC_StLS_6109321Image
            // 
            this.xrCC_StLS_6109321Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6109321Image.Dpi = 100F;
            this.xrCC_StLS_6109321Image.Name = "xrCC_StLS_6109321Image";
            this.xrCC_StLS_6109321Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109321Image.Weight = 0.9301320996236725;
            // 
            // xrTableCell987
            // 
            this.xrTableCell987.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell987.Dpi = 100F;
            this.xrTableCell987.Name = "xrTableCell987";
            this.xrTableCell987.StylePriority.UseBorders = false;
            this.xrTableCell987.Weight = 0.3056771991915644;
            // 
            // xrCC_StLS_6109321P1
            // 
            this.xrCC_StLS_6109321P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6109321P1.CanGrow = false;
            this.xrCC_StLS_6109321P1.Dpi = 100F;
            this.xrCC_StLS_6109321P1.Name = "xrCC_StLS_6109321P1";
            this.xrCC_StLS_6109321P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109321P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6109321P1.Text = "---";
            this.xrCC_StLS_6109321P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6109321P1.Weight = 0.2969435739999696;
            // 
            // xrCC_StLS_6109321PR
            // 
            this.xrCC_StLS_6109321PR.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6109321PR.Dpi = 100F;
            this.xrCC_StLS_6109321PR.Name = "xrCC_StLS_6109321PR";
            this.xrCC_StLS_6109321PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109321PR.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6109321PR.Text = "---";
            this.xrCC_StLS_6109321PR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6109321PR.Weight = 0.34934537995219567;
            this.xrCC_StLS_6109321PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrCC_StLS_6109321R
            // 
            this.xrCC_StLS_6109321R.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6109321R.Dpi = 100F;
            this.xrCC_StLS_6109321R.Name = "xrCC_StLS_6109321R";
            this.xrCC_StLS_6109321R.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109321R.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6109321R.Text = "---";
            this.xrCC_StLS_6109321R.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6109321R.Weight = 0.2882064789619529;
            this.xrCC_StLS_6109321R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultPF);
            // 
            // xrTable178
            // 
            this.xrTable178.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable178.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable178.Dpi = 100F;
            this.xrTable178.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable178.Name = "xrTable178";
            this.xrTable178.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow529,
            this.xrTableRow530});
            this.xrTable178.SizeF = new System.Drawing.SizeF(686.9997F, 49.99996F);
            this.xrTable178.StylePriority.UseBackColor = false;
            this.xrTable178.StylePriority.UseBorders = false;
            // 
            // xrTableRow529
            // 
            this.xrTableRow529.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell913});
            this.xrTableRow529.Dpi = 100F;
            this.xrTableRow529.Name = "xrTableRow529";
            this.xrTableRow529.Weight = 1;
            // 
            // xrTableCell913
            // 
            this.xrTableCell913.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell913.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell913.Dpi = 100F;
            this.xrTableCell913.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell913.Name = "xrTableCell913";
            this.xrTableCell913.StylePriority.UseBackColor = false;
            this.xrTableCell913.StylePriority.UseBorders = false;
            this.xrTableCell913.StylePriority.UseFont = false;
            this.xrTableCell913.StylePriority.UseTextAlignment = false;
            this.xrTableCell913.Text = "6.10.9.3 – Stiffened Webs";
            this.xrTableCell913.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell913.Weight = 3.001522358472821;
            // 
            // xrTableRow530
            // 
            this.xrTableRow530.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell918});
            this.xrTableRow530.Dpi = 100F;
            this.xrTableRow530.Name = "xrTableRow530";
            this.xrTableRow530.Weight = 1;
            // 
            // xrTableCell918
            // 
            this.xrTableCell918.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell918.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell918.Dpi = 100F;
            this.xrTableCell918.Name = "xrTableCell918";
            this.xrTableCell918.StylePriority.UseBackColor = false;
            this.xrTableCell918.StylePriority.UseBorders = false;
            this.xrTableCell918.StylePriority.UseTextAlignment = false;
            this.xrTableCell918.Text = "6.10.9.3.2 - Interior Panels";
            this.xrTableCell918.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell918.Weight = 3.001522358472821;
            // 
            // DetailReport31
            // 
            this.DetailReport31.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail34});
            this.DetailReport31.Dpi = 100F;
            this.DetailReport31.Level = 22;
            this.DetailReport31.Name = "DetailReport31";
            this.DetailReport31.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport31.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport31_BeforePrint);
            // 
            // Detail34
            // 
            this.Detail34.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable187,
            this.xrTable175,
            this.xrTable174});
            this.Detail34.Dpi = 100F;
            this.Detail34.HeightF = 349.9994F;
            this.Detail34.Name = "Detail34";
            // 
            // xrTable187
            // 
            this.xrTable187.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable187.Dpi = 100F;
            this.xrTable187.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125F);
            this.xrTable187.Name = "xrTable187";
            this.xrTable187.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow543,
            this.xrTableRow544,
            this.xrTableRow549});
            this.xrTable187.SizeF = new System.Drawing.SizeF(687F, 224.9994F);
            this.xrTable187.StylePriority.UseBorders = false;
            this.xrTable187.StylePriority.UseTextAlignment = false;
            this.xrTable187.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow543
            // 
            this.xrTableRow543.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1069,
            this.xrTableCell1070,
            this.xrCC_StLS_6109325_2Image,
            this.xrTableCell1072,
            this.xrCC_StLS_6109325_2P1,
            this.xrTableCell1074,
            this.xrTableCell1075});
            this.xrTableRow543.Dpi = 100F;
            this.xrTableRow543.Name = "xrTableRow543";
            this.xrTableRow543.Weight = 1;
            // 
            // xrTableCell1069
            // 
            this.xrTableCell1069.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1069.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1069.Dpi = 100F;
            this.xrTableCell1069.Multiline = true;
            this.xrTableCell1069.Name = "xrTableCell1069";
            this.xrTableCell1069.StylePriority.UseBackColor = false;
            this.xrTableCell1069.StylePriority.UseBorders = false;
            this.xrTableCell1069.Weight = 0.48034935638965426;
            // 
            // xrTableCell1070
            // 
            this.xrTableCell1070.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1070.Dpi = 100F;
            this.xrTableCell1070.Name = "xrTableCell1070";
            this.xrTableCell1070.StylePriority.UseBorders = false;
            this.xrTableCell1070.Text = "6.10.9.3.2-5";
            this.xrTableCell1070.Weight = 0.3493449763022447;
            // 
            // xrCC_StLS_6109325_2Image
            // 
            this.xrCC_StLS_6109325_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6109325_2Image.Dpi = 100F;
            this.xrCC_StLS_6109325_2Image.Name = "xrCC_StLS_6109325_2Image";
            this.xrCC_StLS_6109325_2Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109325_2Image.Weight = 0.9301309901579434;
            // 
            // xrTableCell1072
            // 
            this.xrTableCell1072.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1072.Dpi = 100F;
            this.xrTableCell1072.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1072.Name = "xrTableCell1072";
            this.xrTableCell1072.StylePriority.UseBorders = false;
            this.xrTableCell1072.StylePriority.UseFont = false;
            this.xrTableCell1072.StylePriority.UseTextAlignment = false;
            this.xrTableCell1072.Text = "C";
            this.xrTableCell1072.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1072.Weight = 0.30567685172666936;
            // 
            // xrCC_StLS_6109325_2P1
            // 
            this.xrCC_StLS_6109325_2P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6109325_2P1.CanGrow = false;
            this.xrCC_StLS_6109325_2P1.Dpi = 100F;
            this.xrCC_StLS_6109325_2P1.Name = "xrCC_StLS_6109325_2P1";
            this.xrCC_StLS_6109325_2P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109325_2P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6109325_2P1.Text = "---";
            this.xrCC_StLS_6109325_2P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6109325_2P1.Weight = 0.2969432379925384;
            this.xrCC_StLS_6109325_2P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6109325_2P1_BeforePrint);
            // 
            // xrTableCell1074
            // 
            this.xrTableCell1074.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1074.Dpi = 100F;
            this.xrTableCell1074.Name = "xrTableCell1074";
            this.xrTableCell1074.StylePriority.UseBorders = false;
            this.xrTableCell1074.Weight = 0.34934496711593355;
            // 
            // xrTableCell1075
            // 
            this.xrTableCell1075.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1075.Dpi = 100F;
            this.xrTableCell1075.Name = "xrTableCell1075";
            this.xrTableCell1075.StylePriority.UseBorders = false;
            this.xrTableCell1075.Weight = 0.288209620315016;
            // 
            // xrTableRow544
            // 
            this.xrTableRow544.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1076,
            this.xrTableCell1077,
            this.xrCC_StLS_6109326_2Image,
            this.xrTableCell1079,
            this.xrCC_StLS_6109326_2P1,
            this.xrTableCell1081,
            this.xrTableCell1082});
            this.xrTableRow544.Dpi = 100F;
            this.xrTableRow544.Name = "xrTableRow544";
            this.xrTableRow544.Weight = 1;
            // 
            // xrTableCell1076
            // 
            this.xrTableCell1076.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1076.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1076.Dpi = 100F;
            this.xrTableCell1076.Name = "xrTableCell1076";
            this.xrTableCell1076.StylePriority.UseBackColor = false;
            this.xrTableCell1076.StylePriority.UseBorders = false;
            this.xrTableCell1076.Weight = 0.48034935638965426;
            // 
            // xrTableCell1077
            // 
            this.xrTableCell1077.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1077.Dpi = 100F;
            this.xrTableCell1077.Name = "xrTableCell1077";
            this.xrTableCell1077.StylePriority.UseBorders = false;
            this.xrTableCell1077.Text = "6.10.9.3.2-6";
            this.xrTableCell1077.Weight = 0.3493449763022447;
            // 
            // xrCC_StLS_6109326_2Image
            // 
            this.xrCC_StLS_6109326_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6109326_2Image.Dpi = 100F;
            this.xrCC_StLS_6109326_2Image.Name = "xrCC_StLS_6109326_2Image";
            this.xrCC_StLS_6109326_2Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109326_2Image.Weight = 0.9301309901579434;
            // 
            // xrTableCell1079
            // 
            this.xrTableCell1079.Dpi = 100F;
            this.xrTableCell1079.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1079.Name = "xrTableCell1079";
            this.xrTableCell1079.StylePriority.UseFont = false;
            this.xrTableCell1079.StylePriority.UseTextAlignment = false;
            this.xrTableCell1079.Text = "C";
            this.xrTableCell1079.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1079.Weight = 0.30567685172666936;
            // 
            // xrCC_StLS_6109326_2P1
            // 
            this.xrCC_StLS_6109326_2P1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrCC_StLS_6109326_2P1.CanGrow = false;
            this.xrCC_StLS_6109326_2P1.Dpi = 100F;
            this.xrCC_StLS_6109326_2P1.Name = "xrCC_StLS_6109326_2P1";
            this.xrCC_StLS_6109326_2P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109326_2P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6109326_2P1.Text = "---";
            this.xrCC_StLS_6109326_2P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6109326_2P1.Weight = 0.2969432379925384;
            this.xrCC_StLS_6109326_2P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6109326_2P1_BeforePrint);
            // 
            // xrTableCell1081
            // 
            this.xrTableCell1081.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell1081.Dpi = 100F;
            this.xrTableCell1081.Name = "xrTableCell1081";
            this.xrTableCell1081.StylePriority.UseBorders = false;
            this.xrTableCell1081.Weight = 0.34934496711593355;
            // 
            // xrTableCell1082
            // 
            this.xrTableCell1082.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell1082.Dpi = 100F;
            this.xrTableCell1082.Name = "xrTableCell1082";
            this.xrTableCell1082.StylePriority.UseBorders = false;
            this.xrTableCell1082.Weight = 0.288209620315016;
            // 
            // xrTableRow549
            // 
            this.xrTableRow549.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1083,
            this.xrTableCell1084,
            this.xrCC_StLS_6109327_2Image,
            this.xrTableCell1086,
            this.xrCC_StLS_6109327_2P1,
            this.xrTableCell1088,
            this.xrTableCell1089});
            this.xrTableRow549.Dpi = 100F;
            this.xrTableRow549.Name = "xrTableRow549";
            this.xrTableRow549.Weight = 1;
            // 
            // xrTableCell1083
            // 
            this.xrTableCell1083.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1083.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1083.Dpi = 100F;
            this.xrTableCell1083.Name = "xrTableCell1083";
            this.xrTableCell1083.StylePriority.UseBackColor = false;
            this.xrTableCell1083.StylePriority.UseBorders = false;
            this.xrTableCell1083.Weight = 0.48034935638965426;
            // 
            // xrTableCell1084
            // 
            this.xrTableCell1084.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1084.Dpi = 100F;
            this.xrTableCell1084.Name = "xrTableCell1084";
            this.xrTableCell1084.StylePriority.UseBorders = false;
            this.xrTableCell1084.Text = "6.10.9.3.2-7";
            this.xrTableCell1084.Weight = 0.3493449763022447;
            // 
            // xrCC_StLS_6109327_2Image
            // 
            this.xrCC_StLS_6109327_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6109327_2Image.Dpi = 100F;
            this.xrCC_StLS_6109327_2Image.Name = "xrCC_StLS_6109327_2Image";
            this.xrCC_StLS_6109327_2Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109327_2Image.Weight = 0.9301309901579434;
            // 
            // xrTableCell1086
            // 
            this.xrTableCell1086.Dpi = 100F;
            this.xrTableCell1086.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1086.Name = "xrTableCell1086";
            this.xrTableCell1086.StylePriority.UseFont = false;
            this.xrTableCell1086.StylePriority.UseTextAlignment = false;
            this.xrTableCell1086.Text = "k";
            this.xrTableCell1086.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1086.Weight = 0.30567685172666936;
            // 
            // xrCC_StLS_6109327_2P1
            // 
            this.xrCC_StLS_6109327_2P1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrCC_StLS_6109327_2P1.CanGrow = false;
            this.xrCC_StLS_6109327_2P1.Dpi = 100F;
            this.xrCC_StLS_6109327_2P1.Name = "xrCC_StLS_6109327_2P1";
            this.xrCC_StLS_6109327_2P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109327_2P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6109327_2P1.Text = "---";
            this.xrCC_StLS_6109327_2P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6109327_2P1.Weight = 0.2969432379925384;
            this.xrCC_StLS_6109327_2P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell1088
            // 
            this.xrTableCell1088.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell1088.Dpi = 100F;
            this.xrTableCell1088.Name = "xrTableCell1088";
            this.xrTableCell1088.StylePriority.UseBorders = false;
            this.xrTableCell1088.Weight = 0.34934496711593355;
            // 
            // xrTableCell1089
            // 
            this.xrTableCell1089.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell1089.Dpi = 100F;
            this.xrTableCell1089.Name = "xrTableCell1089";
            this.xrTableCell1089.StylePriority.UseBorders = false;
            this.xrTableCell1089.Weight = 0.288209620315016;
            // 
            // xrTable175
            // 
            this.xrTable175.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable175.Dpi = 100F;
            this.xrTable175.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49.99996F);
            this.xrTable175.Name = "xrTable175";
            this.xrTable175.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow522,
            this.xrTableRow523,
            this.xrTableRow525});
            this.xrTable175.SizeF = new System.Drawing.SizeF(686.9993F, 75F);
            this.xrTable175.StylePriority.UseBorders = false;
            this.xrTable175.StylePriority.UseTextAlignment = false;
            this.xrTable175.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow522
            // 
            this.xrTableRow522.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1039,
            this.xrTableCell1040,
            this.xrCC_StLS_6109331Image,
            this.xrTableCell1042,
            this.xrCC_StLS_6109331P1,
            this.xrTableCell1044,
            this.xrTableCell1045});
            this.xrTableRow522.Dpi = 100F;
            this.xrTableRow522.Name = "xrTableRow522";
            this.xrTableRow522.Weight = 1.4999975967394392;
            // 
            // xrTableCell1039
            // 
            this.xrTableCell1039.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1039.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1039.Dpi = 100F;
            this.xrTableCell1039.Name = "xrTableCell1039";
            this.xrTableCell1039.StylePriority.UseBackColor = false;
            this.xrTableCell1039.StylePriority.UseBorders = false;
            this.xrTableCell1039.Weight = 0.48034982020461076;
            // 
            // xrTableCell1040
            // 
            this.xrTableCell1040.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1040.Dpi = 100F;
            this.xrTableCell1040.Name = "xrTableCell1040";
            this.xrTableCell1040.StylePriority.UseBorders = false;
            this.xrTableCell1040.Text = "6.10.9.3.3-1";
        }
    }
}
