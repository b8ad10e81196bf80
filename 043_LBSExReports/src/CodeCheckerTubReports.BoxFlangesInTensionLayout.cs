/*
 * Builds report table layouts whose value cells show "---" until their BeforePrint handlers fill
 * them at print time.
 */
namespace LBSExReports {
    using System.Drawing;
    using System.Drawing.Printing;
    using DevExpress.XtraCharts;
    using DevExpress.XtraReports.UI;
    using Bentley.Logging;
    
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport {
		private void InitializeComponentPart18()
        {
            this.xrCC_C_610162P2.BeforePrint += new PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
			// 
			// xrTableRow733
			// 
			this.xrTableRow733.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1126,
            this.xrCC_C_610164P1});
			this.xrTableRow733.Dpi = 100F;
			this.xrTableRow733.Name = "xrTableRow733";
			this.xrTableRow733.Weight = 1;
			// 
			// xrTableCell1126
			// 
			this.xrTableCell1126.Dpi = 100F;
			this.xrTableCell1126.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell1126.Name = "xrTableCell1126";
			this.xrTableCell1126.StylePriority.UseFont = false;
			this.xrTableCell1126.StylePriority.UseTextAlignment = false;
			this.xrTableCell1126.Text = "fl1";
			this.xrTableCell1126.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1126.Weight = 1.5217391539873935;
			// 
			// xrCC_C_610164P1
			// 
			this.xrCC_C_610164P1.Dpi = 100F;
			this.xrCC_C_610164P1.Name = "xrCC_C_610164P1";
			this.xrCC_C_610164P1.StylePriority.UseTextAlignment = false;
			this.xrCC_C_610164P1.Text = "---";
			this.xrCC_C_610164P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_C_610164P1.Weight = 1.4782608460126065;
            this.xrCC_C_610164P1.BeforePrint += new PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
			// 
			// xrTableRow734
			// 
			this.xrTableRow734.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1132,
            this.xrCC_C_610164P2});
			this.xrTableRow734.Dpi = 100F;
			this.xrTableRow734.Name = "xrTableRow734";
			this.xrTableRow734.Weight = 1;
			// 
			// xrTableCell1132
			// 
			this.xrTableCell1132.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell1132.Dpi = 100F;
			this.xrTableCell1132.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell1132.Name = "xrTableCell1132";
			this.xrTableCell1132.StylePriority.UseBorders = false;
			this.xrTableCell1132.StylePriority.UseFont = false;
			this.xrTableCell1132.StylePriority.UseTextAlignment = false;
			this.xrTableCell1132.Text = "fl";
			this.xrTableCell1132.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1132.Weight = 1.5217391539873935;
			// 
			// xrCC_C_610164P2
			// 
			this.xrCC_C_610164P2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
			this.xrCC_C_610164P2.Dpi = 100F;
			this.xrCC_C_610164P2.Name = "xrCC_C_610164P2";
			this.xrCC_C_610164P2.StylePriority.UseBorders = false;
			this.xrCC_C_610164P2.StylePriority.UseTextAlignment = false;
			this.xrCC_C_610164P2.Text = "---";
			this.xrCC_C_610164P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_C_610164P2.Weight = 1.4782608460126065;
            this.xrCC_C_610164P2.BeforePrint += new PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
			// 
			// xrTableRow735
			// 
			this.xrTableRow735.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1138,
            this.xrTableCell1141});
			this.xrTableRow735.Dpi = 100F;
			this.xrTableRow735.Name = "xrTableRow735";
			this.xrTableRow735.Weight = 1;
			// 
			// xrTableCell1138
			// 
			this.xrTableCell1138.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell1138.Dpi = 100F;
			this.xrTableCell1138.Name = "xrTableCell1138";
			this.xrTableCell1138.StylePriority.UseBorders = false;
			this.xrTableCell1138.Weight = 1.5217391539873935;
			// 
			// xrTableCell1141
			// 
			this.xrTableCell1141.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell1141.Dpi = 100F;
			this.xrTableCell1141.Name = "xrTableCell1141";
			this.xrTableCell1141.StylePriority.UseBorders = false;
			this.xrTableCell1141.Weight = 1.4782608460126065;
			// 
			// xrTableRow736
			// 
			this.xrTableRow736.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1144,
            this.xrCC_C_610161P1});
			this.xrTableRow736.Dpi = 100F;
			this.xrTableRow736.Name = "xrTableRow736";
			this.xrTableRow736.Weight = 1;
			// 
			// xrTableCell1144
			// 
			this.xrTableCell1144.Dpi = 100F;
			this.xrTableCell1144.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell1144.Name = "xrTableCell1144";
			this.xrTableCell1144.StylePriority.UseFont = false;
			this.xrTableCell1144.StylePriority.UseTextAlignment = false;
			this.xrTableCell1144.Text = "Fyf";
			this.xrTableCell1144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1144.Weight = 1.5217391539873935;
			// 
			// xrCC_C_610161P1
			// 
			this.xrCC_C_610161P1.Dpi = 100F;
			this.xrCC_C_610161P1.Name = "xrCC_C_610161P1";
			this.xrCC_C_610161P1.StylePriority.UseTextAlignment = false;
			this.xrCC_C_610161P1.Text = "---";
			this.xrCC_C_610161P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_C_610161P1.Weight = 1.4782608460126065;
            this.xrCC_C_610161P1.BeforePrint += new PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
			// 
			// xrTableRow737
			// 
			this.xrTableRow737.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1150,
            this.xrCC_C_610161P2});
			this.xrTableRow737.Dpi = 100F;
			this.xrTableRow737.Name = "xrTableRow737";
			this.xrTableRow737.Weight = 1;
			// 
			// xrTableCell1150
			// 
			this.xrTableCell1150.Dpi = 100F;
			this.xrTableCell1150.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell1150.Name = "xrTableCell1150";
			this.xrTableCell1150.StylePriority.UseFont = false;
			this.xrTableCell1150.StylePriority.UseTextAlignment = false;
			this.xrTableCell1150.Text = "fl";
			this.xrTableCell1150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1150.Weight = 1.5217391539873935;
			// 
			// xrCC_C_610161P2
			// 
			this.xrCC_C_610161P2.Dpi = 100F;
			this.xrCC_C_610161P2.Name = "xrCC_C_610161P2";
			this.xrCC_C_610161P2.StylePriority.UseTextAlignment = false;
			this.xrCC_C_610161P2.Text = "---";
			this.xrCC_C_610161P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_C_610161P2.Weight = 1.4782608460126065;
            this.xrCC_C_610161P2.BeforePrint += new PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
			// 
			// DetailReport50
			// 
			this.DetailReport50.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail65});
			this.DetailReport50.Dpi = 100F;
			this.DetailReport50.Level = 5;
			this.DetailReport50.Name = "DetailReport50";
            this.DetailReport50.BeforePrint += new PrintEventHandler(this.DetailReport50_BeforePrint);
			// 
			// Detail65
			// 
			this.Detail65.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable364,
            this.xrTable363,
            this.xrTable361,
            this.xrTable362,
            this.xrTable360});
			this.Detail65.Dpi = 100F;
			this.Detail65.HeightF = 174.9998F;
			this.Detail65.Name = "Detail65";
			// 
			// xrTable364
			// 
			this.xrTable364.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable364.Dpi = 100F;
			this.xrTable364.LocationFloat = new DevExpress.Utils.PointFloat(403.0008F, 25F);
			this.xrTable364.Name = "xrTable364";
			this.xrTable364.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow800,
            this.xrTableRow802});
			this.xrTable364.SizeF = new System.Drawing.SizeF(138F, 50F);
			this.xrTable364.StylePriority.UseBorders = false;
			// 
			// xrTableRow800
			// 
			this.xrTableRow800.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1482,
            this.xrCC_C_611323P1});
			this.xrTableRow800.Dpi = 100F;
			this.xrTableRow800.Name = "xrTableRow800";
			this.xrTableRow800.Weight = 1;
			// 
			// xrTableCell1482
			// 
			this.xrTableCell1482.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell1482.Dpi = 100F;
			this.xrTableCell1482.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell1482.Name = "xrTableCell1482";
			this.xrTableCell1482.StylePriority.UseBorders = false;
			this.xrTableCell1482.StylePriority.UseFont = false;
			this.xrTableCell1482.StylePriority.UseTextAlignment = false;
			this.xrTableCell1482.Text = "fbu";
			this.xrTableCell1482.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1482.Weight = 1.5217391539873935;
			// 
			// xrCC_C_611323P1
			// 
			this.xrCC_C_611323P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_C_611323P1.CanGrow = false;
			this.xrCC_C_611323P1.Dpi = 100F;
			this.xrCC_C_611323P1.Name = "xrCC_C_611323P1";
			this.xrCC_C_611323P1.StylePriority.UseBorders = false;
			this.xrCC_C_611323P1.StylePriority.UseTextAlignment = false;
			this.xrCC_C_611323P1.Text = "---";
			this.xrCC_C_611323P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_C_611323P1.Weight = 1.4782608460126065;
            this.xrCC_C_611323P1.BeforePrint += new PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
			// 
			// xrTableRow802
			// 
			this.xrTableRow802.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1510,
            this.xrCC_C_611323P2});
			this.xrTableRow802.Dpi = 100F;
			this.xrTableRow802.Name = "xrTableRow802";
			this.xrTableRow802.Weight = 1;
			// 
			// xrTableCell1510
			// 
			this.xrTableCell1510.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell1510.Dpi = 100F;
			this.xrTableCell1510.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell1510.Name = "xrTableCell1510";
			this.xrTableCell1510.StylePriority.UseBorders = false;
			this.xrTableCell1510.StylePriority.UseFont = false;
			this.xrTableCell1510.StylePriority.UseTextAlignment = false;
			this.xrTableCell1510.Text = "ΦfRhFytΔ";
			this.xrTableCell1510.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1510.Weight = 1.5217391539873935;
			// 
			// xrCC_C_611323P2
			// 
			this.xrCC_C_611323P2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_C_611323P2.CanGrow = false;
			this.xrCC_C_611323P2.Dpi = 100F;
			this.xrCC_C_611323P2.Name = "xrCC_C_611323P2";
			this.xrCC_C_611323P2.StylePriority.UseBorders = false;
			this.xrCC_C_611323P2.StylePriority.UseTextAlignment = false;
			this.xrCC_C_611323P2.Text = "---";
			this.xrCC_C_611323P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_C_611323P2.Weight = 1.4782608460126065;
            this.xrCC_C_611323P2.BeforePrint += new PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
			// 
			// xrTable363
			// 
			this.xrTable363.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTable363.Dpi = 100F;
			this.xrTable363.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
			this.xrTable363.Name = "xrTable363";
			this.xrTable363.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow587,
            this.xrTableRow801});
			this.xrTable363.SizeF = new System.Drawing.SizeF(687F, 99.99976F);
			this.xrTable363.StylePriority.UseBorders = false;
			this.xrTable363.StylePriority.UseTextAlignment = false;
			this.xrTable363.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow587
			// 
			this.xrTableRow587.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1433,
            this.xrTableCell1440,
            this.xrCC_C_611324Image,
            this.xrTableCell1454,
            this.xrCC_C_611324P1,
            this.xrTableCell1468,
            this.xrTableCell1475});
			this.xrTableRow587.Dpi = 100F;
			this.xrTableRow587.Name = "xrTableRow587";
			this.xrTableRow587.Weight = 1;
			// 
			// xrTableCell1433
			// 
			this.xrTableCell1433.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell1433.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCell1433.Dpi = 100F;
			this.xrTableCell1433.Multiline = true;
			this.xrTableCell1433.Name = "xrTableCell1433";
			this.xrTableCell1433.StylePriority.UseBackColor = false;
			this.xrTableCell1433.StylePriority.UseBorders = false;
			this.xrTableCell1433.Weight = 0.48034934432271975;
			// 
			// xrTableCell1440
			// 
			this.xrTableCell1440.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell1440.Dpi = 100F;
			this.xrTableCell1440.Name = "xrTableCell1440";
			this.xrTableCell1440.StylePriority.UseBorders = false;
			this.xrTableCell1440.Text = "6.11.3.2-4";
			this.xrTableCell1440.Weight = 0.3493449741459176;
			// 
			// xrCC_C_611324Image
			// 
			this.xrCC_C_611324Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_C_611324Image.Dpi = 100F;
			this.xrCC_C_611324Image.Name = "xrCC_C_611324Image";
			this.xrCC_C_611324Image.StylePriority.UseBorders = false;
			this.xrCC_C_611324Image.Weight = 0.9301309782028636;
			// 
			// xrTableCell1454
			// 
			this.xrTableCell1454.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell1454.Dpi = 100F;
			this.xrTableCell1454.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell1454.Name = "xrTableCell1454";
			this.xrTableCell1454.StylePriority.UseBorders = false;
			this.xrTableCell1454.StylePriority.UseFont = false;
			this.xrTableCell1454.StylePriority.UseTextAlignment = false;
			this.xrTableCell1454.Text = "Δ";
			this.xrTableCell1454.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1454.Weight = 0.30567685061033456;
			// 
			// xrCC_C_611324P1
			// 
			this.xrCC_C_611324P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_C_611324P1.CanGrow = false;
			this.xrCC_C_611324P1.Dpi = 100F;
			this.xrCC_C_611324P1.Name = "xrCC_C_611324P1";
			this.xrCC_C_611324P1.StylePriority.UseBorders = false;
			this.xrCC_C_611324P1.StylePriority.UseTextAlignment = false;
			this.xrCC_C_611324P1.Text = "---";
			this.xrCC_C_611324P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_C_611324P1.Weight = 0.29694322109379345;
            this.xrCC_C_611324P1.BeforePrint += new PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
			// 
			// xrTableCell1468
			// 
			this.xrTableCell1468.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell1468.Dpi = 100F;
			this.xrTableCell1468.Name = "xrTableCell1468";
			this.xrTableCell1468.StylePriority.UseBorders = false;
			this.xrTableCell1468.Weight = 0.34934496989057673;
			// 
			// xrTableCell1475
			// 
			this.xrTableCell1475.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell1475.Dpi = 100F;
			this.xrTableCell1475.Name = "xrTableCell1475";
			this.xrTableCell1475.StylePriority.UseBorders = false;
			this.xrTableCell1475.Weight = 0.288209661733794;
			// 
			// xrTableRow801
			// 
			this.xrTableRow801.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1496,
            this.xrTableCell1503,
            this.xrCC_C_611325Image,
            this.xrTableCell1532,
            this.xrCC_C_611325P1,
            this.xrTableCell1537,
            this.xrTableCell1538});
			this.xrTableRow801.Dpi = 100F;
			this.xrTableRow801.Name = "xrTableRow801";
			this.xrTableRow801.Weight = 1;
			// 
			// xrTableCell1496
			// 
			this.xrTableCell1496.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell1496.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell1496.Dpi = 100F;
			this.xrTableCell1496.Name = "xrTableCell1496";
			this.xrTableCell1496.StylePriority.UseBackColor = false;
			this.xrTableCell1496.StylePriority.UseBorders = false;
			this.xrTableCell1496.Weight = 0.48034934432271975;
			// 
			// xrTableCell1503
			// 
			this.xrTableCell1503.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell1503.Dpi = 100F;
			this.xrTableCell1503.Name = "xrTableCell1503";
			this.xrTableCell1503.StylePriority.UseBorders = false;
			this.xrTableCell1503.Text = "6.11.3.2-5";
			this.xrTableCell1503.Weight = 0.3493449741459176;
			// 
			// xrCC_C_611325Image
			// 
			this.xrCC_C_611325Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_C_611325Image.Dpi = 100F;
			this.xrCC_C_611325Image.Name = "xrCC_C_611325Image";
			this.xrCC_C_611325Image.StylePriority.UseBorders = false;
			this.xrCC_C_611325Image.Weight = 0.9301309782028636;
			// 
			// xrTableCell1532
			// 
			this.xrTableCell1532.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell1532.Dpi = 100F;
			this.xrTableCell1532.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell1532.Name = "xrTableCell1532";
			this.xrTableCell1532.StylePriority.UseBorders = false;
			this.xrTableCell1532.StylePriority.UseFont = false;
			this.xrTableCell1532.StylePriority.UseTextAlignment = false;
			this.xrTableCell1532.Text = "fv";
			this.xrTableCell1532.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1532.Weight = 0.30567685061033456;
			// 
			// xrCC_C_611325P1
			// 
			this.xrCC_C_611325P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_C_611325P1.Dpi = 100F;
			this.xrCC_C_611325P1.Name = "xrCC_C_611325P1";
			this.xrCC_C_611325P1.StylePriority.UseBorders = false;
			this.xrCC_C_611325P1.StylePriority.UseTextAlignment = false;
			this.xrCC_C_611325P1.Text = "---";
			this.xrCC_C_611325P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_C_611325P1.Weight = 0.29694322109379345;
            this.xrCC_C_611325P1.BeforePrint += new PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
			// 
			// xrTableCell1537
			// 
			this.xrTableCell1537.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell1537.Dpi = 100F;
			this.xrTableCell1537.Name = "xrTableCell1537";
			this.xrTableCell1537.StylePriority.UseBorders = false;
			this.xrTableCell1537.Weight = 0.34934496989057673;
			// 
			// xrTableCell1538
			// 
			this.xrTableCell1538.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell1538.Dpi = 100F;
			this.xrTableCell1538.Name = "xrTableCell1538";
			this.xrTableCell1538.StylePriority.UseBorders = false;
			this.xrTableCell1538.Weight = 0.288209661733794;
			// 
			// xrTable361
			// 
			this.xrTable361.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTable361.Dpi = 100F;
			this.xrTable361.LocationFloat = new DevExpress.Utils.PointFloat(0.000793457F, 25F);
			this.xrTable361.Name = "xrTable361";
			this.xrTable361.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow579});
			this.xrTable361.SizeF = new System.Drawing.SizeF(403F, 50F);
			this.xrTable361.StylePriority.UseBorders = false;
			this.xrTable361.StylePriority.UseTextAlignment = false;
			this.xrTable361.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow579
			// 
			this.xrTableRow579.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell575,
            this.xrTableCell626,
            this.xrCC_C_611323Image});
			this.xrTableRow579.Dpi = 100F;
			this.xrTableRow579.Name = "xrTableRow579";
			this.xrTableRow579.Weight = 1;
			// 
			// xrTableCell575
			// 
			this.xrTableCell575.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell575.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCell575.Dpi = 100F;
			this.xrTableCell575.Name = "xrTableCell575";
			this.xrTableCell575.StylePriority.UseBackColor = false;
			this.xrTableCell575.StylePriority.UseBorders = false;
			this.xrTableCell575.Weight = 0.8188585687882514;
			// 
			// xrTableCell626
			// 
			this.xrTableCell626.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell626.Dpi = 100F;
			this.xrTableCell626.Name = "xrTableCell626";
			this.xrTableCell626.StylePriority.UseBorders = false;
			this.xrTableCell626.Text = "6.11.3.2-3";
			this.xrTableCell626.Weight = 0.5955335042349578;
			// 
			// xrCC_C_611323Image
			// 
			this.xrCC_C_611323Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_C_611323Image.Dpi = 100F;
			this.xrCC_C_611323Image.Name = "xrCC_C_611323Image";
			this.xrCC_C_611323Image.StylePriority.UseBorders = false;
			this.xrCC_C_611323Image.Weight = 1.5856079269767904;
			// 
			// xrTable362
			// 
			this.xrTable362.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTable362.Dpi = 100F;
			this.xrTable362.LocationFloat = new DevExpress.Utils.PointFloat(541.5F, 25F);
			this.xrTable362.Name = "xrTable362";
			this.xrTable362.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow586});
			this.xrTable362.SizeF = new System.Drawing.SizeF(146F, 50F);
			this.xrTable362.StylePriority.UseBorders = false;
			this.xrTable362.StylePriority.UseTextAlignment = false;
			this.xrTable362.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow586
			// 
			this.xrTableRow586.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_C_611323R,
            this.xrCC_C_611323PR});
			this.xrTableRow586.Dpi = 100F;
			this.xrTableRow586.Name = "xrTableRow586";
			this.xrTableRow586.Weight = 1;
			// 
			// xrCC_C_611323R
			// 
			this.xrCC_C_611323R.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_C_611323R.CanGrow = false;
			this.xrCC_C_611323R.Dpi = 100F;
			this.xrCC_C_611323R.Name = "xrCC_C_611323R";
			this.xrCC_C_611323R.StylePriority.UseBorders = false;
			this.xrCC_C_611323R.Text = "---";
			this.xrCC_C_611323R.Weight = 1.6438356035012018;
            this.xrCC_C_611323R.BeforePrint += new PrintEventHandler(this.xrCC_C_BeforePrint_PerfRatio);
			// 
			// xrCC_C_611323PR
			// 
			this.xrCC_C_611323PR.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_C_611323PR.CanGrow = false;
			this.xrCC_C_611323PR.Dpi = 100F;
			this.xrCC_C_611323PR.Name = "xrCC_C_611323PR";
			this.xrCC_C_611323PR.StylePriority.UseBorders = false;
			this.xrCC_C_611323PR.Text = "---";
			this.xrCC_C_611323PR.Weight = 1.3561643964987982;
            this.xrCC_C_611323PR.BeforePrint += new PrintEventHandler(this.xrCC_C_BeforePrint_ResultTF);
			// 
			// xrTable360
			// 
			this.xrTable360.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTable360.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable360.Dpi = 100F;
			this.xrTable360.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable360.Name = "xrTable360";
			this.xrTable360.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow47});
			this.xrTable360.SizeF = new System.Drawing.SizeF(687F, 25F);
			this.xrTable360.StylePriority.UseBackColor = false;
			this.xrTable360.StylePriority.UseBorders = false;
			// 
			// xrTableRow47
			// 
			this.xrTableRow47.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell157});
			this.xrTableRow47.Dpi = 100F;
			this.xrTableRow47.Name = "xrTableRow47";
			this.xrTableRow47.Weight = 1;
			// 
			// xrTableCell157
			// 
			this.xrTableCell157.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell157.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell157.Dpi = 100F;
			this.xrTableCell157.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrTableCell157.Name = "xrTableCell157";
			this.xrTableCell157.StylePriority.UseBackColor = false;
			this.xrTableCell157.StylePriority.UseBorders = false;
			this.xrTableCell157.StylePriority.UseFont = false;
			this.xrTableCell157.StylePriority.UseTextAlignment = false;
			this.xrTableCell157.Text = "6.11.3.2 - Box Flanges in Tension";
			this.xrTableCell157.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell157.Weight = 2.9999999999999996;
			// 
			// DetailReport51
			// 
			this.DetailReport51.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail66});
			this.DetailReport51.Dpi = 100F;
			this.DetailReport51.Level = 7;
			this.DetailReport51.Name = "DetailReport51";
            this.DetailReport51.BeforePrint += new PrintEventHandler(this.DetailReport51_BeforePrint);
			// 
			// Detail66
			// 
			this.Detail66.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable366,
            this.xrTable367,
            this.xrTable368,
            this.xrTable365});
			this.Detail66.Dpi = 100F;
			this.Detail66.HeightF = 150F;
			this.Detail66.Name = "Detail66";
			// 
			// xrTable366
			// 
			this.xrTable366.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTable366.Dpi = 100F;
			this.xrTable366.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49.99996F);
			this.xrTable366.Name = "xrTable366";
			this.xrTable366.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow805,
            this.xrTableRow809});
			this.xrTable366.SizeF = new System.Drawing.SizeF(403F, 100F);
			this.xrTable366.StylePriority.UseBorders = false;
			this.xrTable366.StylePriority.UseTextAlignment = false;
			this.xrTable366.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow805
			// 
			this.xrTableRow805.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1544,
            this.xrTableCell1546,
            this.xrCC_C_611321Image});
			this.xrTableRow805.Dpi = 100F;
			this.xrTableRow805.Name = "xrTableRow805";
			this.xrTableRow805.Weight = 1;
			// 
			// xrTableCell1544
			// 
			this.xrTableCell1544.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell1544.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCell1544.Dpi = 100F;
			this.xrTableCell1544.Multiline = true;
			this.xrTableCell1544.Name = "xrTableCell1544";
			this.xrTableCell1544.StylePriority.UseBackColor = false;
			this.xrTableCell1544.StylePriority.UseBorders = false;
			this.xrTableCell1544.StylePriority.UseTextAlignment = false;
			this.xrTableCell1544.Text = "Check Lateral\r\nTorsional Buckling";
			this.xrTableCell1544.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1544.Weight = 0.8188585687882514;
			// 
			// xrTableCell1546
			// 
			this.xrTableCell1546.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell1546.Dpi = 100F;
			this.xrTableCell1546.Name = "xrTableCell1546";
			this.xrTableCell1546.StylePriority.UseBorders = false;
			this.xrTableCell1546.Text = "6.11.3.2-1";
			this.xrTableCell1546.Weight = 0.5955335042349578;
			// 
			// xrCC_C_611321Image
			// 
			this.xrCC_C_611321Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_C_611321Image.Dpi = 100F;
			this.xrCC_C_611321Image.Name = "xrCC_C_611321Image";
			this.xrCC_C_611321Image.StylePriority.UseBorders = false;
			this.xrCC_C_611321Image.Weight = 1.5856079269767904;
			// 
			// xrTableRow809
			// 
			this.xrTableRow809.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1554,
            this.xrTableCell1555,
            this.xrCC_C_611322Image});
			this.xrTableRow809.Dpi = 100F;
			this.xrTableRow809.Name = "xrTableRow809";
			this.xrTableRow809.Weight = 1;
			// 
			// xrTableCell1554
			// 
			this.xrTableCell1554.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell1554.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell1554.Dpi = 100F;
			this.xrTableCell1554.Multiline = true;
			this.xrTableCell1554.Name = "xrTableCell1554";
			this.xrTableCell1554.StylePriority.UseBackColor = false;
			this.xrTableCell1554.StylePriority.UseBorders = false;
			this.xrTableCell1554.StylePriority.UseTextAlignment = false;
			this.xrTableCell1554.Text = "Check Web\r\nBend Buckling";
			this.xrTableCell1554.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1554.Weight = 0.8188585687882514;
			// 
			// xrTableCell1555
			// 
			this.xrTableCell1555.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell1555.Dpi = 100F;
			this.xrTableCell1555.Name = "xrTableCell1555";
			this.xrTableCell1555.StylePriority.UseBorders = false;
			this.xrTableCell1555.Text = "6.11.3.2-2";
			this.xrTableCell1555.Weight = 0.5955335042349578;
			// 
			// xrCC_C_611322Image
			// 
			this.xrCC_C_611322Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_C_611322Image.Dpi = 100F;
			this.xrCC_C_611322Image.Name = "xrCC_C_611322Image";
			this.xrCC_C_611322Image.StylePriority.UseBorders = false;
			this.xrCC_C_611322Image.Weight = 1.5856079269767904;
			// 
			// xrTable367
			// 
			this.xrTable367.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable367.Dpi = 100F;
			this.xrTable367.LocationFloat = new DevExpress.Utils.PointFloat(403.0008F, 49.99996F);
			this.xrTable367.Name = "xrTable367";
			this.xrTable367.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow806,
            this.xrTableRow807,
            this.xrTableRow810,
            this.xrTableRow811});
			this.xrTable367.SizeF = new System.Drawing.SizeF(138F, 100F);
			this.xrTable367.StylePriority.UseBorders = false;
			// 
			// xrTableRow806
			// 
			this.xrTableRow806.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1548,
            this.xrCC_C_611321P1});
			this.xrTableRow806.Dpi = 100F;
			this.xrTableRow806.Name = "xrTableRow806";
			this.xrTableRow806.Weight = 1;
			// 
			// xrTableCell1548
			// 
			this.xrTableCell1548.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell1548.Dpi = 100F;
			this.xrTableCell1548.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell1548.Name = "xrTableCell1548";
			this.xrTableCell1548.StylePriority.UseBorders = false;
			this.xrTableCell1548.StylePriority.UseFont = false;
			this.xrTableCell1548.StylePriority.UseTextAlignment = false;
			this.xrTableCell1548.Text = "fbu";
			this.xrTableCell1548.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1548.Weight = 1.5217391539873935;
			// 
			// xrCC_C_611321P1
			// 
			this.xrCC_C_611321P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_C_611321P1.CanGrow = false;
			this.xrCC_C_611321P1.Dpi = 100F;
			this.xrCC_C_611321P1.Name = "xrCC_C_611321P1";
			this.xrCC_C_611321P1.StylePriority.UseBorders = false;
			this.xrCC_C_611321P1.StylePriority.UseTextAlignment = false;
			this.xrCC_C_611321P1.Text = "---";
			this.xrCC_C_611321P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_C_611321P1.Weight = 1.4782608460126065;
            this.xrCC_C_611321P1.BeforePrint += new PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
			// 
			// xrTableRow807
			// 
			this.xrTableRow807.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1550,
            this.xrCC_C_611321P2});
			this.xrTableRow807.Dpi = 100F;
			this.xrTableRow807.Name = "xrTableRow807";
			this.xrTableRow807.Weight = 1;
			// 
			// xrTableCell1550
			// 
			this.xrTableCell1550.Dpi = 100F;
			this.xrTableCell1550.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell1550.Name = "xrTableCell1550";
			this.xrTableCell1550.StylePriority.UseFont = false;
			this.xrTableCell1550.StylePriority.UseTextAlignment = false;
			this.xrTableCell1550.Text = "Φf Fnc";
			this.xrTableCell1550.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1550.Weight = 1.5217391539873935;
			// 
			// xrCC_C_611321P2
			// 
			this.xrCC_C_611321P2.CanGrow = false;
			this.xrCC_C_611321P2.Dpi = 100F;
			this.xrCC_C_611321P2.Name = "xrCC_C_611321P2";
			this.xrCC_C_611321P2.StylePriority.UseTextAlignment = false;
			this.xrCC_C_611321P2.Text = "---";
			this.xrCC_C_611321P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_C_611321P2.Weight = 1.4782608460126065;
            this.xrCC_C_611321P2.BeforePrint += new PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
			// 
			// xrTableRow810
			// 
			this.xrTableRow810.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1557,
            this.xrCC_C_611322P1});
			this.xrTableRow810.Dpi = 100F;
			this.xrTableRow810.Name = "xrTableRow810";
			this.xrTableRow810.Weight = 1;
			// 
			// xrTableCell1557
			// 
			this.xrTableCell1557.Dpi = 100F;
			this.xrTableCell1557.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell1557.Name = "xrTableCell1557";
			this.xrTableCell1557.StylePriority.UseFont = false;
			this.xrTableCell1557.StylePriority.UseTextAlignment = false;
			this.xrTableCell1557.Text = "fbu";
			this.xrTableCell1557.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1557.Weight = 1.5217391539873935;
			// 
			// xrCC_C_611322P1
			// 
			this.xrCC_C_611322P1.Dpi = 100F;
			this.xrCC_C_611322P1.Name = "xrCC_C_611322P1";
			this.xrCC_C_611322P1.StylePriority.UseTextAlignment = false;
			this.xrCC_C_611322P1.Text = "---";
			this.xrCC_C_611322P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_C_611322P1.Weight = 1.4782608460126065;
            this.xrCC_C_611322P1.BeforePrint += new PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
			// 
			// xrTableRow811
			// 
			this.xrTableRow811.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1559,
            this.xrCC_C_611322P2});
			this.xrTableRow811.Dpi = 100F;
			this.xrTableRow811.Name = "xrTableRow811";
			this.xrTableRow811.Weight = 1;
			// 
			// xrTableCell1559
			// 
			this.xrTableCell1559.Dpi = 100F;
			this.xrTableCell1559.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell1559.Name = "xrTableCell1559";
			this.xrTableCell1559.StylePriority.UseFont = false;
			this.xrTableCell1559.StylePriority.UseTextAlignment = false;
			this.xrTableCell1559.Text = "Φf Fcrw";
			this.xrTableCell1559.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1559.Weight = 1.5217391539873935;
			// 
			// xrCC_C_611322P2
			// 
			this.xrCC_C_611322P2.Dpi = 100F;
			this.xrCC_C_611322P2.Name = "xrCC_C_611322P2";
			this.xrCC_C_611322P2.StylePriority.UseTextAlignment = false;
			this.xrCC_C_611322P2.Text = "---";
			this.xrCC_C_611322P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_C_611322P2.Weight = 1.4782608460126065;
            this.xrCC_C_611322P2.BeforePrint += new PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
			// 
			// xrTable368
			// 
			this.xrTable368.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTable368.Dpi = 100F;
			this.xrTable368.LocationFloat = new DevExpress.Utils.PointFloat(541.5F, 49.99996F);
			this.xrTable368.Name = "xrTable368";
			this.xrTable368.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow808,
            this.xrTableRow812});
			this.xrTable368.SizeF = new System.Drawing.SizeF(146F, 100F);
			this.xrTable368.StylePriority.UseBorders = false;
			this.xrTable368.StylePriority.UseTextAlignment = false;
			this.xrTable368.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow808
			// 
			this.xrTableRow808.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_C_611321R,
            this.xrCC_C_611321PR});
			this.xrTableRow808.Dpi = 100F;
			this.xrTableRow808.Name = "xrTableRow808";
			this.xrTableRow808.Weight = 1;
			// 
			// xrCC_C_611321R
			// 
			this.xrCC_C_611321R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_C_611321R.CanGrow = false;
			this.xrCC_C_611321R.Dpi = 100F;
			this.xrCC_C_611321R.Name = "xrCC_C_611321R";
			this.xrCC_C_611321R.StylePriority.UseBorders = false;
			this.xrCC_C_611321R.Text = "---";
			this.xrCC_C_611321R.Weight = 1.6438356035012018;
            this.xrCC_C_611321R.BeforePrint += new PrintEventHandler(this.xrCC_C_BeforePrint_PerfRatio);
			// 
			// xrCC_C_611321PR
			// 
			this.xrCC_C_611321PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_C_611321PR.CanGrow = false;
			this.xrCC_C_611321PR.Dpi = 100F;
			this.xrCC_C_611321PR.Name = "xrCC_C_611321PR";
			this.xrCC_C_611321PR.StylePriority.UseBorders = false;
			this.xrCC_C_611321PR.Text = "---";
			this.xrCC_C_611321PR.Weight = 1.3561643964987982;
            this.xrCC_C_611321PR.BeforePrint += new PrintEventHandler(this.xrCC_C_BeforePrint_ResultTF);
			// 
			// xrTableRow812
			// 
			this.xrTableRow812.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_C_611322R,
            this.xrCC_C_611322PR});
			this.xrTableRow812.Dpi = 100F;
			this.xrTableRow812.Name = "xrTableRow812";
			this.xrTableRow812.Weight = 1;
			// 
			// xrCC_C_611322R
			// 
			this.xrCC_C_611322R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_C_611322R.Dpi = 100F;
			this.xrCC_C_611322R.Name = "xrCC_C_611322R";
			this.xrCC_C_611322R.StylePriority.UseBorders = false;
			this.xrCC_C_611322R.Text = "---";
			this.xrCC_C_611322R.Weight = 1.6438356035012018;
            this.xrCC_C_611322R.BeforePrint += new PrintEventHandler(this.xrCC_C_BeforePrint_PerfRatio);
			// 
			// xrCC_C_611322PR
			// 
			this.xrCC_C_611322PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_C_611322PR.Dpi = 100F;
			this.xrCC_C_611322PR.Name = "xrCC_C_611322PR";
			this.xrCC_C_611322PR.StylePriority.UseBorders = false;
			this.xrCC_C_611322PR.Text = "---";
			this.xrCC_C_611322PR.Weight = 1.3561643964987982;
            this.xrCC_C_611322PR.BeforePrint += new PrintEventHandler(this.xrCC_C_BeforePrint_ResultTF);
			// 
			// xrTable365
			// 
			this.xrTable365.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTable365.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable365.Dpi = 100F;
			this.xrTable365.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable365.Name = "xrTable365";
			this.xrTable365.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow803,
            this.xrTableRow804});
			this.xrTable365.SizeF = new System.Drawing.SizeF(686.6517F, 49.99996F);
			this.xrTable365.StylePriority.UseBackColor = false;
			this.xrTable365.StylePriority.UseBorders = false;
			// 
			// xrTableRow803
			// 
			this.xrTableRow803.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1540});
			this.xrTableRow803.Dpi = 100F;
			}
	}
}
