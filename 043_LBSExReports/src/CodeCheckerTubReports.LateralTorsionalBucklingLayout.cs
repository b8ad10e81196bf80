/*
 * Lays out report table rows whose value cells show "---" until their BeforePrint handlers run.
 */
namespace LBSExReports {
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart29() {
            this.xrTableCell1125.StylePriority.UseBorders = false;
            this.xrTableCell1125.Weight = 0.48034934439035704;
            // 
            // xrTableCell1127
            // 
            this.xrTableCell1127.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1127.Dpi = 100F;
            this.xrTableCell1127.Name = "xrTableCell1127";
            this.xrTableCell1127.StylePriority.UseBorders = false;
            this.xrTableCell1127.Text = "6.10.8.2.3";
            this.xrTableCell1127.Weight = 0.349344974010643;
            // 
            // xrCC_StLS_610823_1_3Image
            // 
            this.xrCC_StLS_610823_1_3Image.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_610823_1_3Image.Dpi = 100F;
            this.xrCC_StLS_610823_1_3Image.Name = "xrCC_StLS_610823_1_3Image";
            this.xrCC_StLS_610823_1_3Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610823_1_3Image.Weight = 0.9301310115528157;
            // 
            // xrTableCell1155
            // 
            this.xrTableCell1155.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1155.Dpi = 100F;
            this.xrTableCell1155.Name = "xrTableCell1155";
            this.xrTableCell1155.StylePriority.UseBorders = false;
            this.xrTableCell1155.Weight = 0.3056768661692948;
            // 
            // xrCC_StLS_610823_1_3P1
            // 
            this.xrCC_StLS_610823_1_3P1.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_610823_1_3P1.Dpi = 100F;
            this.xrCC_StLS_610823_1_3P1.Name = "xrCC_StLS_610823_1_3P1";
            this.xrCC_StLS_610823_1_3P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_610823_1_3P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_610823_1_3P1.Text = "---";
            this.xrCC_StLS_610823_1_3P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_610823_1_3P1.Weight = 0.2969432471546359;
            this.xrCC_StLS_610823_1_3P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell1159
            // 
            this.xrTableCell1159.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1159.Dpi = 100F;
            this.xrTableCell1159.Name = "xrTableCell1159";
            this.xrTableCell1159.StylePriority.UseBorders = false;
            this.xrTableCell1159.Weight = 0.34934496572183277;
            // 
            // xrTableCell1161
            // 
            this.xrTableCell1161.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1161.Dpi = 100F;
            this.xrTableCell1161.Name = "xrTableCell1161";
            this.xrTableCell1161.StylePriority.UseBorders = false;
            this.xrTableCell1161.Weight = 0.28820959100042065;
            // 
            // xrTableRow415
            // 
            this.xrTableRow415.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell385,
            this.xrTableCell386,
            this.xrCC_StLS_6108231Image,
            this.xrTableCell627,
            this.xrCC_StLS_6108231P1,
            this.xrTableCell708,
            this.xrTableCell723});
            this.xrTableRow415.Dpi = 100F;
            this.xrTableRow415.Name = "xrTableRow415";
            this.xrTableRow415.Weight = 1D;
            // 
            // xrTableCell385
            // 
            this.xrTableCell385.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTableCell385.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell385.Dpi = 100F;
            this.xrTableCell385.Multiline = true;
            this.xrTableCell385.Name = "xrTableCell385";
            this.xrTableCell385.StylePriority.UseBackColor = false;
            this.xrTableCell385.StylePriority.UseBorders = false;
            this.xrTableCell385.Weight = 0.48034934439035704;
            // 
            // xrTableCell386
            // 
            this.xrTableCell386.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell386.Dpi = 100F;
            this.xrTableCell386.Name = "xrTableCell386";
            this.xrTableCell386.StylePriority.UseBorders = false;
            this.xrTableCell386.Text = "6.10.8.2.3-1";
            this.xrTableCell386.Weight = 0.349344974010643;
            // 
            // xrCC_StLS_6108231Image
            // 
            this.xrCC_StLS_6108231Image.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_6108231Image.Dpi = 100F;
            this.xrCC_StLS_6108231Image.Name = "xrCC_StLS_6108231Image";
            this.xrCC_StLS_6108231Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108231Image.Weight = 0.9301310115528157;
            // 
            // xrTableCell627
            // 
            this.xrTableCell627.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell627.Dpi = 100F;
            this.xrTableCell627.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell627.Name = "xrTableCell627";
            this.xrTableCell627.StylePriority.UseBorders = false;
            this.xrTableCell627.StylePriority.UseFont = false;
            this.xrTableCell627.StylePriority.UseTextAlignment = false;
            this.xrTableCell627.Text = "Fnc";
            this.xrTableCell627.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell627.Weight = 0.3056768661692948;
            // 
            // xrCC_StLS_6108231P1
            // 
            this.xrCC_StLS_6108231P1.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6108231P1.CanGrow = false;
            this.xrCC_StLS_6108231P1.Dpi = 100F;
            this.xrCC_StLS_6108231P1.Name = "xrCC_StLS_6108231P1";
            this.xrCC_StLS_6108231P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108231P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108231P1.Text = "---";
            this.xrCC_StLS_6108231P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108231P1.Weight = 0.2969432471546359;
            this.xrCC_StLS_6108231P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6108231P1_BeforePrint);
            // 
            // xrTableCell708
            // 
            this.xrTableCell708.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell708.Dpi = 100F;
            this.xrTableCell708.Name = "xrTableCell708";
            this.xrTableCell708.StylePriority.UseBorders = false;
            this.xrTableCell708.Weight = 0.34934496572183277;
            // 
            // xrTableCell723
            // 
            this.xrTableCell723.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell723.Dpi = 100F;
            this.xrTableCell723.Name = "xrTableCell723";
            this.xrTableCell723.StylePriority.UseBorders = false;
            this.xrTableCell723.Weight = 0.28820959100042065;
            // 
            // xrTable100
            // 
            this.xrTable100.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable100.Dpi = 100F;
            this.xrTable100.LocationFloat = new DevExpress.Utils.PointFloat(0F, 450.0007F);
            this.xrTable100.Name = "xrTable100";
            this.xrTable100.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow418});
            this.xrTable100.SizeF = new System.Drawing.SizeF(687F, 25F);
            this.xrTable100.StylePriority.UseBorders = false;
            this.xrTable100.StylePriority.UseTextAlignment = false;
            this.xrTable100.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow418
            // 
            this.xrTableRow418.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell382,
            this.xrTableCell383,
            this.xrCC_StLS_6108233Image,
            this.xrTableCell637,
            this.xrCC_StLS_6108233P1,
            this.xrTableCell712,
            this.xrTableCell725});
            this.xrTableRow418.Dpi = 100F;
            this.xrTableRow418.Name = "xrTableRow418";
            this.xrTableRow418.Weight = 1D;
            // 
            // xrTableCell382
            // 
            this.xrTableCell382.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTableCell382.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell382.Dpi = 100F;
            this.xrTableCell382.Multiline = true;
            this.xrTableCell382.Name = "xrTableCell382";
            this.xrTableCell382.StylePriority.UseBackColor = false;
            this.xrTableCell382.StylePriority.UseBorders = false;
            this.xrTableCell382.Weight = 0.4803493587416043;
            // 
            // xrTableCell383
            // 
            this.xrTableCell383.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell383.Dpi = 100F;
            this.xrTableCell383.Name = "xrTableCell383";
            this.xrTableCell383.StylePriority.UseBorders = false;
            this.xrTableCell383.Text = "6.10.8.2.3-3";
            this.xrTableCell383.Weight = 0.3493449648874144;
            // 
            // xrCC_StLS_6108233Image
            // 
            this.xrCC_StLS_6108233Image.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_6108233Image.Dpi = 100F;
            this.xrCC_StLS_6108233Image.Name = "xrCC_StLS_6108233Image";
            this.xrCC_StLS_6108233Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108233Image.Weight = 0.9301309711431347;
            // 
            // xrTableCell637
            // 
            this.xrTableCell637.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell637.Dpi = 100F;
            this.xrTableCell637.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell637.Name = "xrTableCell637";
            this.xrTableCell637.StylePriority.UseBorders = false;
            this.xrTableCell637.StylePriority.UseFont = false;
            this.xrTableCell637.StylePriority.UseTextAlignment = false;
            this.xrTableCell637.Text = "Fnc";
            this.xrTableCell637.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell637.Weight = 0.30567685066421624;
            // 
            // xrCC_StLS_6108233P1
            // 
            this.xrCC_StLS_6108233P1.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6108233P1.CanGrow = false;
            this.xrCC_StLS_6108233P1.Dpi = 100F;
            this.xrCC_StLS_6108233P1.Name = "xrCC_StLS_6108233P1";
            this.xrCC_StLS_6108233P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108233P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108233P1.Text = "---";
            this.xrCC_StLS_6108233P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108233P1.Weight = 0.29694322588011673;
            this.xrCC_StLS_6108233P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6108233P1_BeforePrint);
            // 
            // xrTableCell712
            // 
            this.xrTableCell712.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell712.Dpi = 100F;
            this.xrTableCell712.Name = "xrTableCell712";
            this.xrTableCell712.StylePriority.UseBorders = false;
            this.xrTableCell712.Weight = 0.34934498207825404;
            // 
            // xrTableCell725
            // 
            this.xrTableCell725.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell725.Dpi = 100F;
            this.xrTableCell725.Name = "xrTableCell725";
            this.xrTableCell725.StylePriority.UseBorders = false;
            this.xrTableCell725.Weight = 0.28820964660525944;
            // 
            // xrTable99
            // 
            this.xrTable99.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable99.Dpi = 100F;
            this.xrTable99.LocationFloat = new DevExpress.Utils.PointFloat(0F, 525.0007F);
            this.xrTable99.Name = "xrTable99";
            this.xrTable99.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow419,
            this.xrTableRow420});
            this.xrTable99.SizeF = new System.Drawing.SizeF(687F, 149.9996F);
            this.xrTable99.StylePriority.UseBorders = false;
            this.xrTable99.StylePriority.UseTextAlignment = false;
            this.xrTable99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow419
            // 
            this.xrTableRow419.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell371,
            this.xrTableCell374,
            this.xrCC_StLS_6108234Image,
            this.xrTableCell641,
            this.xrCC_StLS_6108234P1,
            this.xrTableCell714,
            this.xrTableCell726});
            this.xrTableRow419.Dpi = 100F;
            this.xrTableRow419.Name = "xrTableRow419";
            this.xrTableRow419.Weight = 1D;
            // 
            // xrTableCell371
            // 
            this.xrTableCell371.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTableCell371.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell371.Dpi = 100F;
            this.xrTableCell371.Multiline = true;
            this.xrTableCell371.Name = "xrTableCell371";
            this.xrTableCell371.StylePriority.UseBackColor = false;
            this.xrTableCell371.StylePriority.UseBorders = false;
            this.xrTableCell371.Weight = 0.4803493471456186;
            // 
            // xrTableCell374
            // 
            this.xrTableCell374.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell374.Dpi = 100F;
            this.xrTableCell374.Name = "xrTableCell374";
            this.xrTableCell374.StylePriority.UseBorders = false;
            this.xrTableCell374.Text = "6.10.8.2.3-4";
            this.xrTableCell374.Weight = 0.34934498554628035;
            // 
            // xrCC_StLS_6108234Image
            // 
            this.xrCC_StLS_6108234Image.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_6108234Image.Dpi = 100F;
            this.xrCC_StLS_6108234Image.Name = "xrCC_StLS_6108234Image";
            this.xrCC_StLS_6108234Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108234Image.Weight = 0.9301309901579434;
            // 
            // xrTableCell641
            // 
            this.xrTableCell641.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell641.Dpi = 100F;
            this.xrTableCell641.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell641.Name = "xrTableCell641";
            this.xrTableCell641.StylePriority.UseBorders = false;
            this.xrTableCell641.StylePriority.UseFont = false;
            this.xrTableCell641.StylePriority.UseTextAlignment = false;
            this.xrTableCell641.Text = "Lp";
            this.xrTableCell641.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell641.Weight = 0.30567684401877504;
            // 
            // xrCC_StLS_6108234P1
            // 
            this.xrCC_StLS_6108234P1.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6108234P1.CanGrow = false;
            this.xrCC_StLS_6108234P1.Dpi = 100F;
            this.xrCC_StLS_6108234P1.Name = "xrCC_StLS_6108234P1";
            this.xrCC_StLS_6108234P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108234P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108234P1.Text = "---";
            this.xrCC_StLS_6108234P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108234P1.Weight = 0.2969432457004327;
            this.xrCC_StLS_6108234P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell714
            // 
            this.xrTableCell714.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell714.Dpi = 100F;
            this.xrTableCell714.Name = "xrTableCell714";
            this.xrTableCell714.StylePriority.UseBorders = false;
            this.xrTableCell714.Weight = 0.34934496711593355;
            // 
            // xrTableCell726
            // 
            this.xrTableCell726.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell726.Dpi = 100F;
            this.xrTableCell726.Name = "xrTableCell726";
            this.xrTableCell726.StylePriority.UseBorders = false;
            this.xrTableCell726.Weight = 0.28820962031501607;
            // 
            // xrTableRow420
            // 
            this.xrTableRow420.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell378,
            this.xrTableCell380,
            this.xrCC_StLS_6108235Image,
            this.xrTableCell647,
            this.xrCC_StLS_6108235P1,
            this.xrTableCell715,
            this.xrTableCell727});
            this.xrTableRow420.Dpi = 100F;
            this.xrTableRow420.Name = "xrTableRow420";
            this.xrTableRow420.Weight = 1D;
            // 
            // xrTableCell378
            // 
            this.xrTableCell378.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTableCell378.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell378.Dpi = 100F;
            this.xrTableCell378.Name = "xrTableCell378";
            this.xrTableCell378.StylePriority.UseBackColor = false;
            this.xrTableCell378.StylePriority.UseBorders = false;
            this.xrTableCell378.Weight = 0.4803493471456186;
            // 
            // xrTableCell380
            // 
            this.xrTableCell380.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell380.Dpi = 100F;
            this.xrTableCell380.Name = "xrTableCell380";
            this.xrTableCell380.StylePriority.UseBorders = false;
            this.xrTableCell380.Text = "6.10.8.2.3-5";
            this.xrTableCell380.Weight = 0.34934498554628035;
            // 
            // xrCC_StLS_6108235Image
            // 
            this.xrCC_StLS_6108235Image.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_6108235Image.Dpi = 100F;
            this.xrCC_StLS_6108235Image.Name = "xrCC_StLS_6108235Image";
            this.xrCC_StLS_6108235Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108235Image.Weight = 0.9301309901579434;
            // 
            // xrTableCell647
            // 
            this.xrTableCell647.Dpi = 100F;
            this.xrTableCell647.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell647.Name = "xrTableCell647";
            this.xrTableCell647.StylePriority.UseFont = false;
            this.xrTableCell647.StylePriority.UseTextAlignment = false;
            this.xrTableCell647.Text = "Lr";
            this.xrTableCell647.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell647.Weight = 0.30567684401877504;
            // 
            // xrCC_StLS_6108235P1
            // 
            this.xrCC_StLS_6108235P1.CanGrow = false;
            this.xrCC_StLS_6108235P1.Dpi = 100F;
            this.xrCC_StLS_6108235P1.Name = "xrCC_StLS_6108235P1";
            this.xrCC_StLS_6108235P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108235P1.Text = "---";
            this.xrCC_StLS_6108235P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108235P1.Weight = 0.2969432457004327;
            this.xrCC_StLS_6108235P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell715
            // 
            this.xrTableCell715.Dpi = 100F;
            this.xrTableCell715.Name = "xrTableCell715";
            this.xrTableCell715.Weight = 0.34934496711593355;
            // 
            // xrTableCell727
            // 
            this.xrTableCell727.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell727.Dpi = 100F;
            this.xrTableCell727.Name = "xrTableCell727";
            this.xrTableCell727.StylePriority.UseBorders = false;
            this.xrTableCell727.Weight = 0.28820962031501607;
            // 
            // xrTable98
            // 
            this.xrTable98.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable98.Dpi = 100F;
            this.xrTable98.LocationFloat = new DevExpress.Utils.PointFloat(0F, 675.0003F);
            this.xrTable98.Name = "xrTable98";
            this.xrTable98.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow423});
            this.xrTable98.SizeF = new System.Drawing.SizeF(687F, 25F);
            this.xrTable98.StylePriority.UseBorders = false;
            this.xrTable98.StylePriority.UseTextAlignment = false;
            this.xrTable98.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow423
            // 
            this.xrTableRow423.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell363,
            this.xrTableCell367,
            this.xrCC_StLS_6108236Image,
            this.xrTableCell668,
            this.xrCC_StLS_6108236P1,
            this.xrTableCell716,
            this.xrTableCell728});
            this.xrTableRow423.Dpi = 100F;
            this.xrTableRow423.Name = "xrTableRow423";
            this.xrTableRow423.Weight = 1D;
            // 
            // xrTableCell363
            // 
            this.xrTableCell363.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTableCell363.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell363.Dpi = 100F;
            this.xrTableCell363.Multiline = true;
            this.xrTableCell363.Name = "xrTableCell363";
            this.xrTableCell363.StylePriority.UseBackColor = false;
            this.xrTableCell363.StylePriority.UseBorders = false;
            this.xrTableCell363.Weight = 0.48034932843291217;
            // 
            // xrTableCell367
            // 
            this.xrTableCell367.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell367.Dpi = 100F;
            this.xrTableCell367.Name = "xrTableCell367";
            this.xrTableCell367.StylePriority.UseBorders = false;
            this.xrTableCell367.Text = "6.10.8.2.3-6";
            this.xrTableCell367.Weight = 0.34934497044890567;
            // 
            // xrCC_StLS_6108236Image
            // 
            this.xrCC_StLS_6108236Image.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_6108236Image.Dpi = 100F;
            this.xrCC_StLS_6108236Image.Name = "xrCC_StLS_6108236Image";
            this.xrCC_StLS_6108236Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108236Image.Weight = 0.930131007063295;
            // 
            // xrTableCell668
            // 
            this.xrTableCell668.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell668.Dpi = 100F;
            this.xrTableCell668.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell668.Name = "xrTableCell668";
            this.xrTableCell668.StylePriority.UseBorders = false;
            this.xrTableCell668.StylePriority.UseFont = false;
            this.xrTableCell668.StylePriority.UseTextAlignment = false;
            this.xrTableCell668.Text = "Cb";
            this.xrTableCell668.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell668.Weight = 0.30567684043909843;
            // 
            // xrCC_StLS_6108236P1
            // 
            this.xrCC_StLS_6108236P1.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6108236P1.CanGrow = false;
            this.xrCC_StLS_6108236P1.Dpi = 100F;
            this.xrCC_StLS_6108236P1.Name = "xrCC_StLS_6108236P1";
            this.xrCC_StLS_6108236P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108236P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108236P1.Text = "---";
            this.xrCC_StLS_6108236P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108236P1.Weight = 0.2969432333206698;
            this.xrCC_StLS_6108236P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6108236P1_BeforePrint);
            // 
            // xrTableCell716
            // 
            this.xrTableCell716.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell716.Dpi = 100F;
            this.xrTableCell716.Name = "xrTableCell716";
            this.xrTableCell716.StylePriority.UseBorders = false;
            this.xrTableCell716.Weight = 0.3493449807463716;
            // 
            // xrTableCell728
            // 
            this.xrTableCell728.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell728.Dpi = 100F;
            this.xrTableCell728.Name = "xrTableCell728";
            this.xrTableCell728.StylePriority.UseBorders = false;
            this.xrTableCell728.Weight = 0.2882096395487472;
            // 
            // xrTable97
            // 
            this.xrTable97.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable97.Dpi = 100F;
            this.xrTable97.LocationFloat = new DevExpress.Utils.PointFloat(0F, 700.0003F);
            this.xrTable97.Name = "xrTable97";
            this.xrTable97.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow424});
            this.xrTable97.SizeF = new System.Drawing.SizeF(687F, 49.99988F);
            this.xrTable97.StylePriority.UseBorders = false;
            this.xrTable97.StylePriority.UseTextAlignment = false;
            this.xrTable97.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow424
            // 
            this.xrTableRow424.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell247,
            this.xrTableCell358,
            this.xrCC_StLS_6108237Image,
            this.xrTableCell686,
            this.xrCC_StLS_6108237P1,
            this.xrTableCell717,
            this.xrTableCell729});
            this.xrTableRow424.Dpi = 100F;
            this.xrTableRow424.Name = "xrTableRow424";
            this.xrTableRow424.Weight = 1D;
            // 
            // xrTableCell247
            // 
            this.xrTableCell247.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTableCell247.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell247.Dpi = 100F;
            this.xrTableCell247.Multiline = true;
            this.xrTableCell247.Name = "xrTableCell247";
            this.xrTableCell247.StylePriority.UseBackColor = false;
            this.xrTableCell247.StylePriority.UseBorders = false;
            this.xrTableCell247.Weight = 0.4803493401646474;
            // 
            // xrTableCell358
            // 
            this.xrTableCell358.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell358.Dpi = 100F;
            this.xrTableCell358.Name = "xrTableCell358";
            this.xrTableCell358.StylePriority.UseBorders = false;
            this.xrTableCell358.Text = "6.10.8.2.3-7";
            this.xrTableCell358.Weight = 0.34934498290299876;
            // 
            // xrCC_StLS_6108237Image
            // 
            this.xrCC_StLS_6108237Image.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_6108237Image.Dpi = 100F;
            this.xrCC_StLS_6108237Image.Name = "xrCC_StLS_6108237Image";
            this.xrCC_StLS_6108237Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108237Image.Weight = 0.9301309879470067;
            // 
            // xrTableCell686
            // 
            this.xrTableCell686.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell686.Dpi = 100F;
            this.xrTableCell686.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell686.Name = "xrTableCell686";
            this.xrTableCell686.StylePriority.UseBorders = false;
            this.xrTableCell686.StylePriority.UseFont = false;
            this.xrTableCell686.StylePriority.UseTextAlignment = false;
            this.xrTableCell686.Text = "Cb";
            this.xrTableCell686.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell686.Weight = 0.3056768637596553;
            // 
            // xrCC_StLS_6108237P1
            // 
            this.xrCC_StLS_6108237P1.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6108237P1.CanGrow = false;
            this.xrCC_StLS_6108237P1.Dpi = 100F;
            this.xrCC_StLS_6108237P1.Name = "xrCC_StLS_6108237P1";
            this.xrCC_StLS_6108237P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108237P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108237P1.Text = "---";
            this.xrCC_StLS_6108237P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108237P1.Weight = 0.29694322210846563;
            this.xrCC_StLS_6108237P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6108237P1_BeforePrint);
            // 
            // xrTableCell717
            // 
            this.xrTableCell717.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell717.Dpi = 100F;
            this.xrTableCell717.Name = "xrTableCell717";
            this.xrTableCell717.StylePriority.UseBorders = false;
            this.xrTableCell717.Weight = 0.3493449662907454;
            // 
            // xrTableCell729
            // 
            this.xrTableCell729.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell729.Dpi = 100F;
            this.xrTableCell729.Name = "xrTableCell729";
            this.xrTableCell729.StylePriority.UseBorders = false;
            this.xrTableCell729.Weight = 0.28820963682648043;
            // 
            // xrTable96
            // 
            this.xrTable96.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable96.Dpi = 100F;
            this.xrTable96.LocationFloat = new DevExpress.Utils.PointFloat(0F, 925.0002F);
            this.xrTable96.Name = "xrTable96";
            this.xrTable96.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow426,
            this.xrTableRow427});
            this.xrTable96.SizeF = new System.Drawing.SizeF(687F, 199.9989F);
            this.xrTable96.StylePriority.UseBorders = false;
            this.xrTable96.StylePriority.UseTextAlignment = false;
            this.xrTable96.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow426
            // 
            this.xrTableRow426.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell238,
            this.xrTableCell239,
            this.xrCC_StLS_6108238Image,
            this.xrTableCell688,
            this.xrCC_StLS_6108238P1,
            this.xrTableCell718,
            this.xrTableCell730});
            this.xrTableRow426.Dpi = 100F;
            this.xrTableRow426.Name = "xrTableRow426";
            this.xrTableRow426.Weight = 1D;
            // 
            // xrTableCell238
            // 
            this.xrTableCell238.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTableCell238.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell238.Dpi = 100F;
            this.xrTableCell238.Multiline = true;
            this.xrTableCell238.Name = "xrTableCell238";
            this.xrTableCell238.StylePriority.UseBackColor = false;
            this.xrTableCell238.StylePriority.UseBorders = false;
            this.xrTableCell238.Weight = 0.4803493560540455;
            // 
            // xrTableCell239
            // 
            this.xrTableCell239.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell239.Dpi = 100F;
            this.xrTableCell239.Name = "xrTableCell239";
            this.xrTableCell239.StylePriority.UseBorders = false;
            this.xrTableCell239.Text = "6.10.8.2.3-8";
            this.xrTableCell239.Weight = 0.34934498666791747;
            // 
            // xrCC_StLS_6108238Image
            // 
            this.xrCC_StLS_6108238Image.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_6108238Image.Dpi = 100F;
            this.xrCC_StLS_6108238Image.Name = "xrCC_StLS_6108238Image";
            this.xrCC_StLS_6108238Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108238Image.Weight = 0.9301309925041501;
            // 
            // xrTableCell688
            // 
            this.xrTableCell688.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell688.Dpi = 100F;
            this.xrTableCell688.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell688.Name = "xrTableCell688";
            this.xrTableCell688.StylePriority.UseBorders = false;
            this.xrTableCell688.StylePriority.UseFont = false;
            this.xrTableCell688.StylePriority.UseTextAlignment = false;
            this.xrTableCell688.Text = "Fcr";
            this.xrTableCell688.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell688.Weight = 0.30567685725578336;
            // 
            // xrCC_StLS_6108238P1
            // 
            this.xrCC_StLS_6108238P1.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6108238P1.CanGrow = false;
            this.xrCC_StLS_6108238P1.Dpi = 100F;
            this.xrCC_StLS_6108238P1.Name = "xrCC_StLS_6108238P1";
            this.xrCC_StLS_6108238P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108238P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108238P1.Text = "---";
            this.xrCC_StLS_6108238P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108238P1.Weight = 0.2969432348601918;
            this.xrCC_StLS_6108238P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell718
            // 
            this.xrTableCell718.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell718.Dpi = 100F;
            this.xrTableCell718.Name = "xrTableCell718";
            this.xrTableCell718.StylePriority.UseBorders = false;
            this.xrTableCell718.Weight = 0.3493449845823268;
            // 
            // xrTableCell730
            // 
            this.xrTableCell730.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell730.Dpi = 100F;
            this.xrTableCell730.Name = "xrTableCell730";
            this.xrTableCell730.StylePriority.UseBorders = false;
            this.xrTableCell730.Weight = 0.2882095880755846;
            // 
            // xrTableRow427
            // 
            this.xrTableRow427.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell242,
            this.xrTableCell244,
            this.xrCC_StLS_6108239Image,
            this.xrTableCell690,
            this.xrCC_StLS_6108239P1,
            this.xrTableCell719,
            this.xrTableCell731});
            this.xrTableRow427.Dpi = 100F;
            this.xrTableRow427.Name = "xrTableRow427";
            this.xrTableRow427.Weight = 1D;
            // 
            // xrTableCell242
            // 
            this.xrTableCell242.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTableCell242.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell242.Dpi = 100F;
            this.xrTableCell242.Name = "xrTableCell242";
            this.xrTableCell242.StylePriority.UseBackColor = false;
            this.xrTableCell242.StylePriority.UseBorders = false;
            this.xrTableCell242.Weight = 0.4803493560540455;
            // 
            // xrTableCell244
            // 
            this.xrTableCell244.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell244.Dpi = 100F;
            this.xrTableCell244.Name = "xrTableCell244";
            this.xrTableCell244.StylePriority.UseBorders = false;
            this.xrTableCell244.Text = "6.10.8.2.3-9";
            this.xrTableCell244.Weight = 0.34934498666791747;
            // 
            // xrCC_StLS_6108239Image
            // 
            this.xrCC_StLS_6108239Image.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_6108239Image.Dpi = 100F;
            this.xrCC_StLS_6108239Image.Name = "xrCC_StLS_6108239Image";
            this.xrCC_StLS_6108239Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108239Image.Weight = 0.9301309925041501;
            // 
            // xrTableCell690
            // 
            this.xrTableCell690.Dpi = 100F;
            this.xrTableCell690.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell690.Name = "xrTableCell690";
            this.xrTableCell690.StylePriority.UseFont = false;
            this.xrTableCell690.StylePriority.UseTextAlignment = false;
            this.xrTableCell690.Text = "rt";
            this.xrTableCell690.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell690.Weight = 0.30567685725578336;
            // 
            // xrCC_StLS_6108239P1
            // 
            this.xrCC_StLS_6108239P1.CanGrow = false;
            this.xrCC_StLS_6108239P1.Dpi = 100F;
            this.xrCC_StLS_6108239P1.Name = "xrCC_StLS_6108239P1";
            this.xrCC_StLS_6108239P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108239P1.Text = "---";
            this.xrCC_StLS_6108239P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108239P1.Weight = 0.2969432348601918;
            this.xrCC_StLS_6108239P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell719
            // 
            this.xrTableCell719.Dpi = 100F;
            this.xrTableCell719.Name = "xrTableCell719";
            this.xrTableCell719.Weight = 0.3493449845823268;
            // 
            // xrTableCell731
            // 
            this.xrTableCell731.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell731.Dpi = 100F;
            this.xrTableCell731.Name = "xrTableCell731";
            this.xrTableCell731.StylePriority.UseBorders = false;
            this.xrTableCell731.Weight = 0.2882095880755846;
            // 
            // xrTable95
            // 
            this.xrTable95.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable95.Dpi = 100F;
            this.xrTable95.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1124.999F);
            this.xrTable95.Name = "xrTable95";
            this.xrTable95.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow747,
            this.xrTableRow433,
            this.xrTableRow434,
            this.xrTableRow748});
            this.xrTable95.SizeF = new System.Drawing.SizeF(687F, 100.002F);
            this.xrTable95.StylePriority.UseBorders = false;
            this.xrTable95.StylePriority.UseTextAlignment = false;
            this.xrTable95.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow747
            // 
            this.xrTableRow747.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell811,
            this.xrTableCell1058,
            this.xrCC_StLS_610823_2Image,
            this.xrTableCell1147,
            this.xrCC_StLS_610823_2P1,
            this.xrTableCell1180,
            this.xrTableCell1195});
            this.xrTableRow747.Dpi = 100F;
            this.xrTableRow747.Name = "xrTableRow747";
            this.xrTableRow747.Weight = 1D;
            // 
            // xrTableCell811
            // 
            this.xrTableCell811.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTableCell811.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell811.Dpi = 100F;
            this.xrTableCell811.Name = "xrTableCell811";
            this.xrTableCell811.StylePriority.UseBackColor = false;
            this.xrTableCell811.StylePriority.UseBorders = false;
            this.xrTableCell811.Weight = 0.48034936082439833;
            // 
            // xrTableCell1058
            // 
            this.xrTableCell1058.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1058.Dpi = 100F;
            this.xrTableCell1058.Name = "xrTableCell1058";
            this.xrTableCell1058.StylePriority.UseBorders = false;
            this.xrTableCell1058.Weight = 0.34934498189756463;
            // 
            // xrCC_StLS_610823_2Image
            // 
            this.xrCC_StLS_610823_2Image.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_610823_2Image.Dpi = 100F;
            this.xrCC_StLS_610823_2Image.Name = "xrCC_StLS_610823_2Image";
            this.xrCC_StLS_610823_2Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610823_2Image.Weight = 0.9301309925041501;
            // 
            // xrTableCell1147
            // 
            this.xrTableCell1147.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1147.Dpi = 100F;
            this.xrTableCell1147.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1147.Name = "xrTableCell1147";
            this.xrTableCell1147.StylePriority.UseBorders = false;
            this.xrTableCell1147.StylePriority.UseFont = false;
            this.xrTableCell1147.StylePriority.UseTextAlignment = false;
            this.xrTableCell1147.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1147.Weight = 0.30567685725578336;
            // 
            // xrCC_StLS_610823_2P1
            // 
            this.xrCC_StLS_610823_2P1.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_610823_2P1.Dpi = 100F;
            this.xrCC_StLS_610823_2P1.Name = "xrCC_StLS_610823_2P1";
            this.xrCC_StLS_610823_2P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_610823_2P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_610823_2P1.Text = "---";
            this.xrCC_StLS_610823_2P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_610823_2P1.Weight = 0.2969432348601918;
            this.xrCC_StLS_610823_2P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell1180
            // 
            this.xrTableCell1180.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1180.Dpi = 100F;
            this.xrTableCell1180.Name = "xrTableCell1180";
            this.xrTableCell1180.StylePriority.UseBorders = false;
            this.xrTableCell1180.Weight = 0.3493449845823268;
            // 
            // xrTableCell1195
            // 
            this.xrTableCell1195.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1195.Dpi = 100F;
            this.xrTableCell1195.Name = "xrTableCell1195";
            this.xrTableCell1195.StylePriority.UseBorders = false;
            this.xrTableCell1195.Weight = 0.2882095880755846;
            // 
            // xrTableRow433
            // 
            this.xrTableRow433.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell226,
            this.xrTableCell228,
            this.xrCC_StLS_61082310Image,
            this.xrTableCell691,
            this.xrCC_StLS_61082310P1,
            this.xrTableCell720,
            this.xrTableCell732});
            this.xrTableRow433.Dpi = 100F;
            this.xrTableRow433.Name = "xrTableRow433";
            this.xrTableRow433.Weight = 1D;
            // 
            // xrTableCell226
            // 
            this.xrTableCell226.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTableCell226.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell226.Dpi = 100F;
            this.xrTableCell226.Multiline = true;
            this.xrTableCell226.Name = "xrTableCell226";
            this.xrTableCell226.StylePriority.UseBackColor = false;
            this.xrTableCell226.StylePriority.UseBorders = false;
            this.xrTableCell226.Weight = 0.48034936082439833;
            // 
            // xrTableCell228
            // 
            this.xrTableCell228.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell228.Dpi = 100F;
            this.xrTableCell228.Name = "xrTableCell228";
            this.xrTableCell228.StylePriority.UseBorders = false;
            this.xrTableCell228.Text = "6.10.8.2.3-10";
            this.xrTableCell228.Weight = 0.34934498189756463;
            // 
            // xrCC_StLS_61082310Image
            // 
            this.xrCC_StLS_61082310Image.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_61082310Image.Dpi = 100F;
            this.xrCC_StLS_61082310Image.Name = "xrCC_StLS_61082310Image";
            this.xrCC_StLS_61082310Image.StylePriority.UseBorders = false;
        }
    }
}
