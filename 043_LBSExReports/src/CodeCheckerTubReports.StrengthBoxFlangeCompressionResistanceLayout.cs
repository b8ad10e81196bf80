/*
 * Builds report table rows of clause, symbol and value cells, hooking value cells to BeforePrint
 * handlers.
 */
using DevExpress.XtraReports;

namespace LBSExReports {
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Cell weights set relative column widths within each row.
        /// </summary>
        void InitializeComponentPart42() {
            this.xrTableCell1421.StylePriority.UseTextAlignment = false;
            this.xrTableCell1421.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1421.Weight = 0.28820958367925582D;
            this.xrTableRow340.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1422,
            this.xrTableCell1423,
            this.xrCC_StLS_6118225_Image,
            this.xrTableCell1425,
            this.xrCC_StLS_6118225_P1,
            this.xrTableCell1427,
            this.xrTableCell1428});
            this.xrTableRow340.Dpi = 100F;
            this.xrTableRow340.Name = "xrTableRow340";
            this.xrTableRow340.Weight = 1D;
            // 
            // xrTableCell1422
            // 
            this.xrTableCell1422.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1422.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1422.Dpi = 100F;
            this.xrTableCell1422.Name = "xrTableCell1422";
            this.xrTableCell1422.StylePriority.UseBackColor = false;
            this.xrTableCell1422.StylePriority.UseBorders = false;
            this.xrTableCell1422.Weight = 0.48034935444871263D;
            // 
            // xrTableCell1423
            // 
            this.xrTableCell1423.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1423.Dpi = 100F;
            this.xrTableCell1423.Name = "xrTableCell1423";
            this.xrTableCell1423.StylePriority.UseBorders = false;
            this.xrTableCell1423.Text = "6.11.8.2.2-5";
            this.xrTableCell1423.Weight = 0.3493449746943039D;
            // 
            // xrCC_StLS_6118225_Image
            // 
            this.xrCC_StLS_6118225_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6118225_Image.Dpi = 100F;
            this.xrCC_StLS_6118225_Image.Name = "xrCC_StLS_6118225_Image";
            this.xrCC_StLS_6118225_Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6118225_Image.Weight = 0.93013101583809557D;
            // 
            // xrTableCell1425
            // 
            this.xrTableCell1425.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1425.Dpi = 100F;
            this.xrTableCell1425.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1425.Name = "xrTableCell1425";
            this.xrTableCell1425.StylePriority.UseBorders = false;
            this.xrTableCell1425.StylePriority.UseFont = false;
            this.xrTableCell1425.StylePriority.UseTextAlignment = false;
            this.xrTableCell1425.Text = "Fcv";
            this.xrTableCell1425.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1425.Weight = 0.30567684281017558D;
            // 
            // xrCC_StLS_6118225_P1
            // 
            this.xrCC_StLS_6118225_P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6118225_P1.Dpi = 100F;
            this.xrCC_StLS_6118225_P1.Name = "xrCC_StLS_6118225_P1";
            this.xrCC_StLS_6118225_P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6118225_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6118225_P1.Text = "---";
            this.xrCC_StLS_6118225_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6118225_P1.Weight = 0.29694324772453413D;
            this.xrCC_StLS_6118225_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6118225_P1_BeforePrint);
            // 
            // xrTableCell1427
            // 
            this.xrTableCell1427.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1427.Dpi = 100F;
            this.xrTableCell1427.Name = "xrTableCell1427";
            this.xrTableCell1427.StylePriority.UseBorders = false;
            this.xrTableCell1427.Weight = 0.34934498080492195D;
            // 
            // xrTableCell1428
            // 
            this.xrTableCell1428.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell1428.Dpi = 100F;
            this.xrTableCell1428.Name = "xrTableCell1428";
            this.xrTableCell1428.StylePriority.UseBorders = false;
            this.xrTableCell1428.StylePriority.UseTextAlignment = false;
            this.xrTableCell1428.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1428.Weight = 0.28820958367925582D;
            // 
            // xrTable76
            // 
            this.xrTable76.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable76.Dpi = 100F;
            this.xrTable76.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125F);
            this.xrTable76.Name = "xrTable76";
            this.xrTable76.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow283});
            this.xrTable76.SizeF = new System.Drawing.SizeF(687F, 25F);
            this.xrTable76.StylePriority.UseBorders = false;
            this.xrTable76.StylePriority.UseTextAlignment = false;
            this.xrTable76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow283
            // 
            this.xrTableRow283.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell599,
            this.xrTableCell603,
            this.xrCC_StLS_6118222_Image,
            this.xrTableCell619,
            this.xrCC_StLS_6118222_P1,
            this.xrTableCell628,
            this.xrTableCell631});
            this.xrTableRow283.Dpi = 100F;
            this.xrTableRow283.Name = "xrTableRow283";
            this.xrTableRow283.Weight = 1D;
            // 
            // xrTableCell599
            // 
            this.xrTableCell599.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell599.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell599.Dpi = 100F;
            this.xrTableCell599.Multiline = true;
            this.xrTableCell599.Name = "xrTableCell599";
            this.xrTableCell599.StylePriority.UseBackColor = false;
            this.xrTableCell599.StylePriority.UseBorders = false;
            this.xrTableCell599.Weight = 0.48034935444871263D;
            // 
            // xrTableCell603
            // 
            this.xrTableCell603.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell603.Dpi = 100F;
            this.xrTableCell603.Name = "xrTableCell603";
            this.xrTableCell603.StylePriority.UseBorders = false;
            this.xrTableCell603.Text = "6.11.8.2.2-2";
            this.xrTableCell603.Weight = 0.3493449746943039D;
            // 
            // xrCC_StLS_6118222_Image
            // 
            this.xrCC_StLS_6118222_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6118222_Image.Dpi = 100F;
            this.xrCC_StLS_6118222_Image.Name = "xrCC_StLS_6118222_Image";
            this.xrCC_StLS_6118222_Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6118222_Image.Weight = 0.93013101583809557D;
            // 
            // xrTableCell619
            // 
            this.xrTableCell619.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell619.Dpi = 100F;
            this.xrTableCell619.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell619.Name = "xrTableCell619";
            this.xrTableCell619.StylePriority.UseBorders = false;
            this.xrTableCell619.StylePriority.UseFont = false;
            this.xrTableCell619.StylePriority.UseTextAlignment = false;
            this.xrTableCell619.Text = "Fcb";
            this.xrTableCell619.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell619.Weight = 0.30567684281017558D;
            // 
            // xrCC_StLS_6118222_P1
            // 
            this.xrCC_StLS_6118222_P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6118222_P1.CanGrow = false;
            this.xrCC_StLS_6118222_P1.Dpi = 100F;
            this.xrCC_StLS_6118222_P1.Name = "xrCC_StLS_6118222_P1";
            this.xrCC_StLS_6118222_P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6118222_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6118222_P1.Text = "---";
            this.xrCC_StLS_6118222_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6118222_P1.Weight = 0.29694324772453413D;
            this.xrCC_StLS_6118222_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6118222_P1_BeforePrint);
            // 
            // xrTableCell628
            // 
            this.xrTableCell628.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell628.Dpi = 100F;
            this.xrTableCell628.Name = "xrTableCell628";
            this.xrTableCell628.StylePriority.UseBorders = false;
            this.xrTableCell628.Weight = 0.34934498080492195D;
            // 
            // xrTableCell631
            // 
            this.xrTableCell631.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell631.Dpi = 100F;
            this.xrTableCell631.Name = "xrTableCell631";
            this.xrTableCell631.StylePriority.UseBorders = false;
            this.xrTableCell631.StylePriority.UseTextAlignment = false;
            this.xrTableCell631.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell631.Weight = 0.28820958367925582D;
            // 
            // xrTable75
            // 
            this.xrTable75.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable75.Dpi = 100F;
            this.xrTable75.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49.99998F);
            this.xrTable75.Name = "xrTable75";
            this.xrTable75.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow155});
            this.xrTable75.SizeF = new System.Drawing.SizeF(687F, 75F);
            this.xrTable75.StylePriority.UseBorders = false;
            this.xrTable75.StylePriority.UseTextAlignment = false;
            this.xrTable75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow155
            // 
            this.xrTableRow155.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell549,
            this.xrTableCell550,
            this.xrCC_StLS_6118221_Image,
            this.xrTableCell558,
            this.xrCC_StLS_6118221_P1,
            this.xrTableCell577,
            this.xrTableCell581});
            this.xrTableRow155.Dpi = 100F;
            this.xrTableRow155.Name = "xrTableRow155";
            this.xrTableRow155.Weight = 1D;
            // 
            // xrTableCell549
            // 
            this.xrTableCell549.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell549.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell549.Dpi = 100F;
            this.xrTableCell549.Multiline = true;
            this.xrTableCell549.Name = "xrTableCell549";
            this.xrTableCell549.StylePriority.UseBackColor = false;
            this.xrTableCell549.StylePriority.UseBorders = false;
            this.xrTableCell549.Weight = 0.48034935444871263D;
            // 
            // xrTableCell550
            // 
            this.xrTableCell550.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell550.Dpi = 100F;
            this.xrTableCell550.Name = "xrTableCell550";
            this.xrTableCell550.StylePriority.UseBorders = false;
            this.xrTableCell550.Text = "6.11.8.2.2-1";
            this.xrTableCell550.Weight = 0.3493449746943039D;
            // 
            // xrCC_StLS_6118221_Image
            // 
            this.xrCC_StLS_6118221_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6118221_Image.Dpi = 100F;
            this.xrCC_StLS_6118221_Image.Name = "xrCC_StLS_6118221_Image";
            this.xrCC_StLS_6118221_Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6118221_Image.Weight = 0.93013101583809557D;
            // 
            // xrTableCell558
            // 
            this.xrTableCell558.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell558.Dpi = 100F;
            this.xrTableCell558.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell558.Name = "xrTableCell558";
            this.xrTableCell558.StylePriority.UseBorders = false;
            this.xrTableCell558.StylePriority.UseFont = false;
            this.xrTableCell558.StylePriority.UseTextAlignment = false;
            this.xrTableCell558.Text = "Fnc";
            this.xrTableCell558.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell558.Weight = 0.30567684281017558D;
            // 
            // xrCC_StLS_6118221_P1
            // 
            this.xrCC_StLS_6118221_P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6118221_P1.CanGrow = false;
            this.xrCC_StLS_6118221_P1.Dpi = 100F;
            this.xrCC_StLS_6118221_P1.Name = "xrCC_StLS_6118221_P1";
            this.xrCC_StLS_6118221_P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6118221_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6118221_P1.Text = "---";
            this.xrCC_StLS_6118221_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6118221_P1.Weight = 0.29694324772453413D;
            this.xrCC_StLS_6118221_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell577
            // 
            this.xrTableCell577.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell577.Dpi = 100F;
            this.xrTableCell577.Name = "xrTableCell577";
            this.xrTableCell577.StylePriority.UseBorders = false;
            this.xrTableCell577.Weight = 0.34934498080492195D;
            // 
            // xrTableCell581
            // 
            this.xrTableCell581.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell581.Dpi = 100F;
            this.xrTableCell581.Name = "xrTableCell581";
            this.xrTableCell581.StylePriority.UseBorders = false;
            this.xrTableCell581.StylePriority.UseTextAlignment = false;
            this.xrTableCell581.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell581.Weight = 0.28820958367925582D;
            // 
            // xrTable74
            // 
            this.xrTable74.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable74.Dpi = 100F;
            this.xrTable74.LocationFloat = new DevExpress.Utils.PointFloat(0F, 24.99998F);
            this.xrTable74.Name = "xrTable74";
            this.xrTable74.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow144});
            this.xrTable74.SizeF = new System.Drawing.SizeF(687F, 25F);
            this.xrTable74.StylePriority.UseBorders = false;
            this.xrTable74.StylePriority.UseTextAlignment = false;
            this.xrTable74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow144
            // 
            this.xrTableRow144.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell416,
            this.xrTableCell466,
            this.xrCC_StLS_61182_1Image,
            this.xrTableCell478,
            this.xrTableCell545,
            this.xrTableCell547,
            this.xrCC_StLS_61182_1R});
            this.xrTableRow144.Dpi = 100F;
            this.xrTableRow144.Name = "xrTableRow144";
            this.xrTableRow144.Weight = 1D;
            // 
            // xrTableCell416
            // 
            this.xrTableCell416.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell416.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell416.Dpi = 100F;
            this.xrTableCell416.Multiline = true;
            this.xrTableCell416.Name = "xrTableCell416";
            this.xrTableCell416.StylePriority.UseBackColor = false;
            this.xrTableCell416.StylePriority.UseBorders = false;
            this.xrTableCell416.Weight = 0.48034935444871263D;
            // 
            // xrTableCell466
            // 
            this.xrTableCell466.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell466.Dpi = 100F;
            this.xrTableCell466.Name = "xrTableCell466";
            this.xrTableCell466.StylePriority.UseBorders = false;
            this.xrTableCell466.Text = "6.11.8.2";
            this.xrTableCell466.Weight = 0.3493449746943039D;
            // 
            // xrCC_StLS_61182_1Image
            // 
            this.xrCC_StLS_61182_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_61182_1Image.Dpi = 100F;
            this.xrCC_StLS_61182_1Image.Name = "xrCC_StLS_61182_1Image";
            this.xrCC_StLS_61182_1Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_61182_1Image.Weight = 0.93013101583809557D;
            // 
            // xrTableCell478
            // 
            this.xrTableCell478.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell478.Dpi = 100F;
            this.xrTableCell478.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell478.Name = "xrTableCell478";
            this.xrTableCell478.StylePriority.UseBorders = false;
            this.xrTableCell478.StylePriority.UseFont = false;
            this.xrTableCell478.StylePriority.UseTextAlignment = false;
            this.xrTableCell478.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell478.Weight = 0.30567684281017558D;
            // 
            // xrTableCell545
            // 
            this.xrTableCell545.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell545.CanGrow = false;
            this.xrTableCell545.Dpi = 100F;
            this.xrTableCell545.Name = "xrTableCell545";
            this.xrTableCell545.StylePriority.UseBorders = false;
            this.xrTableCell545.StylePriority.UseTextAlignment = false;
            this.xrTableCell545.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell545.Weight = 0.29694324772453413D;
            // 
            // xrTableCell547
            // 
            this.xrTableCell547.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell547.Dpi = 100F;
            this.xrTableCell547.Name = "xrTableCell547";
            this.xrTableCell547.StylePriority.UseBorders = false;
            this.xrTableCell547.Weight = 0.34934498080492195D;
            // 
            // xrCC_StLS_61182_1R
            // 
            this.xrCC_StLS_61182_1R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_61182_1R.Dpi = 100F;
            this.xrCC_StLS_61182_1R.Name = "xrCC_StLS_61182_1R";
            this.xrCC_StLS_61182_1R.StylePriority.UseBorders = false;
            this.xrCC_StLS_61182_1R.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61182_1R.Text = "---";
            this.xrCC_StLS_61182_1R.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61182_1R.Weight = 0.28820958367925582D;
            this.xrCC_StLS_61182_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_61182_1R_BeforePrint);
            // 
            // xrTable73
            // 
            this.xrTable73.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable73.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable73.Dpi = 100F;
            this.xrTable73.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable73.Name = "xrTable73";
            this.xrTable73.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow83});
            this.xrTable73.SizeF = new System.Drawing.SizeF(687F, 24.99998F);
            this.xrTable73.StylePriority.UseBackColor = false;
            this.xrTable73.StylePriority.UseBorders = false;
            // 
            // xrTableRow83
            // 
            this.xrTableRow83.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell293});
            this.xrTableRow83.Dpi = 100F;
            this.xrTableRow83.Name = "xrTableRow83";
            this.xrTableRow83.Weight = 1D;
            // 
            // xrTableCell293
            // 
            this.xrTableCell293.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell293.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell293.Dpi = 100F;
            this.xrTableCell293.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell293.Name = "xrTableCell293";
            this.xrTableCell293.StylePriority.UseBackColor = false;
            this.xrTableCell293.StylePriority.UseBorders = false;
            this.xrTableCell293.StylePriority.UseFont = false;
            this.xrTableCell293.StylePriority.UseTextAlignment = false;
            this.xrTableCell293.Text = "6.11.8.2 – Flexure Resistance of Box Flanges in Compression";
            this.xrTableCell293.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell293.Weight = 3.0015223584728214D;
            // 
            // DetailReport45
            // 
            this.DetailReport45.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail60});
            this.DetailReport45.Dpi = 100F;
            this.DetailReport45.Level = 14;
            this.DetailReport45.Name = "DetailReport45";
            this.DetailReport45.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport45_BeforePrint);
            // 
            // Detail60
            // 
            this.Detail60.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable350,
            this.xrTable348,
            this.xrTable349});
            this.Detail60.Dpi = 100F;
            this.Detail60.HeightF = 400F;
            this.Detail60.Name = "Detail60";
            // 
            // xrTable350
            // 
            this.xrTable350.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable350.Dpi = 100F;
            this.xrTable350.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable350.Name = "xrTable350";
            this.xrTable350.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow358});
            this.xrTable350.SizeF = new System.Drawing.SizeF(687F, 50F);
            this.xrTable350.StylePriority.UseBorders = false;
            this.xrTable350.StylePriority.UseTextAlignment = false;
            this.xrTable350.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow358
            // 
            this.xrTableRow358.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1506,
            this.xrTableCell1507,
            this.xrCC_StLS_6118229_Image,
            this.xrTableCell1509,
            this.xrCC_StLS_6118229_P1,
            this.xrTableCell1511,
            this.xrTableCell1512});
            this.xrTableRow358.Dpi = 100F;
            this.xrTableRow358.Name = "xrTableRow358";
            this.xrTableRow358.Weight = 1D;
            // 
            // xrTableCell1506
            // 
            this.xrTableCell1506.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1506.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1506.Dpi = 100F;
            this.xrTableCell1506.Name = "xrTableCell1506";
            this.xrTableCell1506.StylePriority.UseBackColor = false;
            this.xrTableCell1506.StylePriority.UseBorders = false;
            this.xrTableCell1506.Weight = 0.48034935444871263D;
            // 
            // xrTableCell1507
            // 
            this.xrTableCell1507.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1507.Dpi = 100F;
            this.xrTableCell1507.Name = "xrTableCell1507";
            this.xrTableCell1507.StylePriority.UseBorders = false;
            this.xrTableCell1507.Text = "6.11.8.2.2-9";
            this.xrTableCell1507.Weight = 0.3493449746943039D;
            // 
            // xrCC_StLS_6118229_Image
            // 
            this.xrCC_StLS_6118229_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6118229_Image.Dpi = 100F;
            this.xrCC_StLS_6118229_Image.Name = "xrCC_StLS_6118229_Image";
            this.xrCC_StLS_6118229_Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6118229_Image.Weight = 0.93013101583809557D;
            // 
            // xrTableCell1509
            // 
            this.xrTableCell1509.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1509.Dpi = 100F;
            this.xrTableCell1509.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1509.Name = "xrTableCell1509";
            this.xrTableCell1509.StylePriority.UseBorders = false;
            this.xrTableCell1509.StylePriority.UseFont = false;
            this.xrTableCell1509.StylePriority.UseTextAlignment = false;
            this.xrTableCell1509.Text = "λp";
            this.xrTableCell1509.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1509.Weight = 0.30567684281017558D;
            // 
            // xrCC_StLS_6118229_P1
            // 
            this.xrCC_StLS_6118229_P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6118229_P1.Dpi = 100F;
            this.xrCC_StLS_6118229_P1.Name = "xrCC_StLS_6118229_P1";
            this.xrCC_StLS_6118229_P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6118229_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6118229_P1.Text = "---";
            this.xrCC_StLS_6118229_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6118229_P1.Weight = 0.29694324772453413D;
            this.xrCC_StLS_6118229_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell1511
            // 
            this.xrTableCell1511.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1511.Dpi = 100F;
            this.xrTableCell1511.Name = "xrTableCell1511";
            this.xrTableCell1511.StylePriority.UseBorders = false;
            this.xrTableCell1511.Weight = 0.34934498080492195D;
            // 
            // xrTableCell1512
            // 
            this.xrTableCell1512.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell1512.Dpi = 100F;
            this.xrTableCell1512.Name = "xrTableCell1512";
            this.xrTableCell1512.StylePriority.UseBorders = false;
            this.xrTableCell1512.StylePriority.UseTextAlignment = false;
            this.xrTableCell1512.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1512.Weight = 0.28820958367925582D;
            // 
            // xrTable348
            // 
            this.xrTable348.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable348.Dpi = 100F;
            this.xrTable348.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrTable348.Name = "xrTable348";
            this.xrTable348.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow347,
            this.xrTableRow348,
            this.xrTableRow349,
            this.xrTableRow350});
            this.xrTable348.SizeF = new System.Drawing.SizeF(687F, 300F);
            this.xrTable348.StylePriority.UseBorders = false;
            this.xrTable348.StylePriority.UseTextAlignment = false;
            this.xrTable348.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow347
            // 
            this.xrTableRow347.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1457,
            this.xrTableCell1458,
            this.xrCC_StLS_61182210_Image,
            this.xrTableCell1460,
            this.xrCC_StLS_61182210_P1,
            this.xrTableCell1462,
            this.xrTableCell1463});
            this.xrTableRow347.Dpi = 100F;
            this.xrTableRow347.Name = "xrTableRow347";
            this.xrTableRow347.Weight = 1D;
            // 
            // xrTableCell1457
            // 
            this.xrTableCell1457.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1457.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1457.Dpi = 100F;
            this.xrTableCell1457.Multiline = true;
            this.xrTableCell1457.Name = "xrTableCell1457";
            this.xrTableCell1457.StylePriority.UseBackColor = false;
            this.xrTableCell1457.StylePriority.UseBorders = false;
            this.xrTableCell1457.Weight = 0.48034935444871263D;
            // 
            // xrTableCell1458
            // 
            this.xrTableCell1458.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1458.Dpi = 100F;
            this.xrTableCell1458.Name = "xrTableCell1458";
            this.xrTableCell1458.StylePriority.UseBorders = false;
            this.xrTableCell1458.Text = "6.11.8.2.2-10";
            this.xrTableCell1458.Weight = 0.3493449746943039D;
            // 
            // xrCC_StLS_61182210_Image
            // 
            this.xrCC_StLS_61182210_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_61182210_Image.Dpi = 100F;
            this.xrCC_StLS_61182210_Image.Name = "xrCC_StLS_61182210_Image";
            this.xrCC_StLS_61182210_Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_61182210_Image.Weight = 0.93013101583809557D;
            // 
            // xrTableCell1460
            // 
            this.xrTableCell1460.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1460.Dpi = 100F;
            this.xrTableCell1460.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1460.Name = "xrTableCell1460";
            this.xrTableCell1460.StylePriority.UseBorders = false;
            this.xrTableCell1460.StylePriority.UseFont = false;
            this.xrTableCell1460.StylePriority.UseTextAlignment = false;
            this.xrTableCell1460.Text = "λr";
            this.xrTableCell1460.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1460.Weight = 0.30567684281017558D;
            // 
            // xrCC_StLS_61182210_P1
            // 
            this.xrCC_StLS_61182210_P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_61182210_P1.CanGrow = false;
            this.xrCC_StLS_61182210_P1.Dpi = 100F;
            this.xrCC_StLS_61182210_P1.Name = "xrCC_StLS_61182210_P1";
            this.xrCC_StLS_61182210_P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_61182210_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61182210_P1.Text = "---";
            this.xrCC_StLS_61182210_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61182210_P1.Weight = 0.29694324772453413D;
            this.xrCC_StLS_61182210_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell1462
            // 
            this.xrTableCell1462.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1462.Dpi = 100F;
            this.xrTableCell1462.Name = "xrTableCell1462";
            this.xrTableCell1462.StylePriority.UseBorders = false;
            this.xrTableCell1462.Weight = 0.34934498080492195D;
            // 
            // xrTableCell1463
            // 
            this.xrTableCell1463.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell1463.Dpi = 100F;
            this.xrTableCell1463.Name = "xrTableCell1463";
            this.xrTableCell1463.StylePriority.UseBorders = false;
            this.xrTableCell1463.StylePriority.UseTextAlignment = false;
            this.xrTableCell1463.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1463.Weight = 0.28820958367925582D;
            // 
            // xrTableRow348
            // 
            this.xrTableRow348.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1464,
            this.xrTableCell1465,
            this.xrCC_StLS_611822_1_Image,
            this.xrTableCell1467,
            this.xrCC_StLS_611822_1_P1,
            this.xrTableCell1469,
            this.xrTableCell1470});
            this.xrTableRow348.Dpi = 100F;
            this.xrTableRow348.Name = "xrTableRow348";
            this.xrTableRow348.Weight = 1D;
            // 
            // xrTableCell1464
            // 
            this.xrTableCell1464.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1464.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1464.Dpi = 100F;
            this.xrTableCell1464.Name = "xrTableCell1464";
            this.xrTableCell1464.StylePriority.UseBackColor = false;
            this.xrTableCell1464.StylePriority.UseBorders = false;
            this.xrTableCell1464.Weight = 0.48034935444871263D;
            // 
            // xrTableCell1465
            // 
            this.xrTableCell1465.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1465.Dpi = 100F;
            this.xrTableCell1465.Name = "xrTableCell1465";
            this.xrTableCell1465.StylePriority.UseBorders = false;
            this.xrTableCell1465.Text = "6.11.8.2.2";
            this.xrTableCell1465.Weight = 0.3493449746943039D;
            // 
            // xrCC_StLS_611822_1_Image
            // 
            this.xrCC_StLS_611822_1_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_611822_1_Image.Dpi = 100F;
            this.xrCC_StLS_611822_1_Image.Name = "xrCC_StLS_611822_1_Image";
            this.xrCC_StLS_611822_1_Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_611822_1_Image.Weight = 0.93013101583809557D;
            // 
            // xrTableCell1467
            // 
            this.xrTableCell1467.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1467.Dpi = 100F;
            this.xrTableCell1467.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1467.Name = "xrTableCell1467";
            this.xrTableCell1467.StylePriority.UseBorders = false;
            this.xrTableCell1467.StylePriority.UseFont = false;
            this.xrTableCell1467.StylePriority.UseTextAlignment = false;
            this.xrTableCell1467.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1467.Weight = 0.30567684281017558D;
            // 
            // xrCC_StLS_611822_1_P1
            // 
            this.xrCC_StLS_611822_1_P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_611822_1_P1.Dpi = 100F;
            this.xrCC_StLS_611822_1_P1.Name = "xrCC_StLS_611822_1_P1";
            this.xrCC_StLS_611822_1_P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_611822_1_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_611822_1_P1.Text = "---";
            this.xrCC_StLS_611822_1_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_611822_1_P1.Weight = 0.29694324772453413D;
            this.xrCC_StLS_611822_1_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell1469
            // 
            this.xrTableCell1469.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1469.Dpi = 100F;
            this.xrTableCell1469.Name = "xrTableCell1469";
            this.xrTableCell1469.StylePriority.UseBorders = false;
            this.xrTableCell1469.Weight = 0.34934498080492195D;
            // 
            // xrTableCell1470
            // 
            this.xrTableCell1470.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell1470.Dpi = 100F;
            this.xrTableCell1470.Name = "xrTableCell1470";
            this.xrTableCell1470.StylePriority.UseBorders = false;
            this.xrTableCell1470.StylePriority.UseTextAlignment = false;
            this.xrTableCell1470.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1470.Weight = 0.28820958367925582D;
            // 
            // xrTableRow349
            // 
            this.xrTableRow349.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1471,
            this.xrTableCell1472,
            this.xrCC_StLS_611822_2_Image,
            this.xrTableCell1474,
            this.xrCC_StLS_611822_2_P1,
            this.xrTableCell1476,
            this.xrTableCell1477});
            this.xrTableRow349.Dpi = 100F;
            this.xrTableRow349.Name = "xrTableRow349";
            this.xrTableRow349.Weight = 1D;
            // 
            // xrTableCell1471
            // 
            this.xrTableCell1471.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1471.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1471.Dpi = 100F;
            this.xrTableCell1471.Name = "xrTableCell1471";
            this.xrTableCell1471.StylePriority.UseBackColor = false;
            this.xrTableCell1471.StylePriority.UseBorders = false;
            this.xrTableCell1471.Weight = 0.48034935444871263D;
            // 
            // xrTableCell1472
            // 
            this.xrTableCell1472.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1472.Dpi = 100F;
            this.xrTableCell1472.Name = "xrTableCell1472";
            this.xrTableCell1472.StylePriority.UseBorders = false;
            this.xrTableCell1472.Text = "6.11.8.2.2";
            this.xrTableCell1472.Weight = 0.3493449746943039D;
            // 
            // xrCC_StLS_611822_2_Image
            // 
            this.xrCC_StLS_611822_2_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_611822_2_Image.Dpi = 100F;
            this.xrCC_StLS_611822_2_Image.Name = "xrCC_StLS_611822_2_Image";
            this.xrCC_StLS_611822_2_Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_611822_2_Image.Weight = 0.93013101583809557D;
            // 
            // xrTableCell1474
            // 
            this.xrTableCell1474.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1474.Dpi = 100F;
            this.xrTableCell1474.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1474.Name = "xrTableCell1474";
            this.xrTableCell1474.StylePriority.UseBorders = false;
            this.xrTableCell1474.StylePriority.UseFont = false;
            this.xrTableCell1474.StylePriority.UseTextAlignment = false;
            this.xrTableCell1474.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1474.Weight = 0.30567684281017558D;
            // 
            // xrCC_StLS_611822_2_P1
            // 
            this.xrCC_StLS_611822_2_P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_611822_2_P1.Dpi = 100F;
            this.xrCC_StLS_611822_2_P1.Name = "xrCC_StLS_611822_2_P1";
            this.xrCC_StLS_611822_2_P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_611822_2_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_611822_2_P1.Text = "---";
            this.xrCC_StLS_611822_2_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_611822_2_P1.Weight = 0.29694324772453413D;
            this.xrCC_StLS_611822_2_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell1476
            // 
            this.xrTableCell1476.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1476.Dpi = 100F;
            this.xrTableCell1476.Name = "xrTableCell1476";
            this.xrTableCell1476.StylePriority.UseBorders = false;
            this.xrTableCell1476.Weight = 0.34934498080492195D;
            // 
            // xrTableCell1477
            // 
            this.xrTableCell1477.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell1477.Dpi = 100F;
            this.xrTableCell1477.Name = "xrTableCell1477";
            this.xrTableCell1477.StylePriority.UseBorders = false;
            this.xrTableCell1477.StylePriority.UseTextAlignment = false;
            this.xrTableCell1477.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1477.Weight = 0.28820958367925582D;
            // 
            // xrTableRow350
            // 
            this.xrTableRow350.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1478,
            this.xrTableCell1479,
            this.xrCC_StLS_61182211_Image,
            this.xrTableCell1481,
            this.xrCC_StLS_61182211_P1,
            this.xrTableCell1483,
            this.xrTableCell1484});
            this.xrTableRow350.Dpi = 100F;
            this.xrTableRow350.Name = "xrTableRow350";
            this.xrTableRow350.Weight = 1D;
            // 
            // xrTableCell1478
            // 
            this.xrTableCell1478.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1478.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1478.Dpi = 100F;
            this.xrTableCell1478.Name = "xrTableCell1478";
            this.xrTableCell1478.StylePriority.UseBackColor = false;
            this.xrTableCell1478.StylePriority.UseBorders = false;
            this.xrTableCell1478.Weight = 0.48034935444871263D;
            // 
            // xrTableCell1479
            // 
            this.xrTableCell1479.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1479.Dpi = 100F;
            this.xrTableCell1479.Name = "xrTableCell1479";
            this.xrTableCell1479.StylePriority.UseBorders = false;
            this.xrTableCell1479.Text = "6.11.8.2.2-11";
            this.xrTableCell1479.Weight = 0.3493449746943039D;
            // 
            // xrCC_StLS_61182211_Image
            // 
            this.xrCC_StLS_61182211_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_61182211_Image.Dpi = 100F;
            this.xrCC_StLS_61182211_Image.Name = "xrCC_StLS_61182211_Image";
            this.xrCC_StLS_61182211_Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_61182211_Image.Weight = 0.93013101583809557D;
            // 
            // xrTableCell1481
            // 
            this.xrTableCell1481.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1481.Dpi = 100F;
            this.xrTableCell1481.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1481.Name = "xrTableCell1481";
            this.xrTableCell1481.StylePriority.UseBorders = false;
            this.xrTableCell1481.StylePriority.UseFont = false;
            this.xrTableCell1481.StylePriority.UseTextAlignment = false;
            this.xrTableCell1481.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1481.Weight = 0.30567684281017558D;
            // 
            // xrCC_StLS_61182211_P1
            // 
            this.xrCC_StLS_61182211_P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_61182211_P1.Dpi = 100F;
            this.xrCC_StLS_61182211_P1.Name = "xrCC_StLS_61182211_P1";
            this.xrCC_StLS_61182211_P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_61182211_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61182211_P1.Text = "---";
            this.xrCC_StLS_61182211_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61182211_P1.Weight = 0.29694324772453413D;
            this.xrCC_StLS_61182211_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell1483
            // 
            this.xrTableCell1483.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1483.Dpi = 100F;
            this.xrTableCell1483.Name = "xrTableCell1483";
            this.xrTableCell1483.StylePriority.UseBorders = false;
            this.xrTableCell1483.Weight = 0.34934498080492195D;
            // 
            // xrTableCell1484
            // 
            this.xrTableCell1484.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell1484.Dpi = 100F;
            this.xrTableCell1484.Name = "xrTableCell1484";
            this.xrTableCell1484.StylePriority.UseBorders = false;
            this.xrTableCell1484.StylePriority.UseTextAlignment = false;
            this.xrTableCell1484.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        }
    }
}
