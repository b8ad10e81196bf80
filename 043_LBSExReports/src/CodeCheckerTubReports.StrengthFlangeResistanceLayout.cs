namespace LBSExReports
{
	partial class CodeCheckerTubReports
	{
		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart30()
		{
			this.xrCC_StLS_61082310Image.Weight = 0.93013099250415014D;
			this.xrTableCell691.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell691.Dpi = 100F;
			this.xrTableCell691.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell691.Name = "xrTableCell691";
			this.xrTableCell691.StylePriority.UseBorders = false;
			this.xrTableCell691.StylePriority.UseFont = false;
			this.xrTableCell691.StylePriority.UseTextAlignment = false;
			this.xrTableCell691.Text = "f1";
			this.xrTableCell691.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell691.Weight = 0.30567685725578336D;
			this.xrCC_StLS_61082310P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrCC_StLS_61082310P1.CanGrow = false;
			this.xrCC_StLS_61082310P1.Dpi = 100F;
			this.xrCC_StLS_61082310P1.Name = "xrCC_StLS_61082310P1";
			this.xrCC_StLS_61082310P1.StylePriority.UseBorders = false;
			this.xrCC_StLS_61082310P1.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_61082310P1.Text = "---";
			this.xrCC_StLS_61082310P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_61082310P1.Weight = 0.29694323486019183D;
			this.xrCC_StLS_61082310P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_61082310P1_BeforePrint);
			this.xrTableCell720.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell720.Dpi = 100F;
			this.xrTableCell720.Name = "xrTableCell720";
			this.xrTableCell720.StylePriority.UseBorders = false;
			this.xrTableCell720.Weight = 0.34934498458232681D;
			this.xrTableCell732.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell732.Dpi = 100F;
			this.xrTableCell732.Name = "xrTableCell732";
			this.xrTableCell732.StylePriority.UseBorders = false;
			this.xrTableCell732.Weight = 0.28820958807558458D;
			this.xrTableRow434.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell232,
			this.xrTableCell234,
			this.xrCC_StLS_61082311Image,
			this.xrTableCell692,
			this.xrCC_StLS_61082311P1,
			this.xrTableCell721,
			this.xrTableCell733});
			this.xrTableRow434.Dpi = 100F;
			this.xrTableRow434.Name = "xrTableRow434";
			this.xrTableRow434.Weight = 1D;
			this.xrTableCell232.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell232.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCell232.Dpi = 100F;
			this.xrTableCell232.Name = "xrTableCell232";
			this.xrTableCell232.StylePriority.UseBackColor = false;
			this.xrTableCell232.StylePriority.UseBorders = false;
			this.xrTableCell232.Weight = 0.48034936082439833D;
			this.xrTableCell234.Dpi = 100F;
			this.xrTableCell234.Name = "xrTableCell234";
			this.xrTableCell234.Text = "6.10.8.2.3-11";
			this.xrTableCell234.Weight = 0.34934498189756463D;
			this.xrCC_StLS_61082311Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_61082311Image.Dpi = 100F;
			this.xrCC_StLS_61082311Image.Name = "xrCC_StLS_61082311Image";
			this.xrCC_StLS_61082311Image.StylePriority.UseBorders = false;
			this.xrCC_StLS_61082311Image.Weight = 0.93013099250415014D;
			this.xrTableCell692.Dpi = 100F;
			this.xrTableCell692.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell692.Name = "xrTableCell692";
			this.xrTableCell692.StylePriority.UseFont = false;
			this.xrTableCell692.StylePriority.UseTextAlignment = false;
			this.xrTableCell692.Text = "f1";
			this.xrTableCell692.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell692.Weight = 0.30567685725578336D;
			this.xrCC_StLS_61082311P1.CanGrow = false;
			this.xrCC_StLS_61082311P1.Dpi = 100F;
			this.xrCC_StLS_61082311P1.Name = "xrCC_StLS_61082311P1";
			this.xrCC_StLS_61082311P1.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_61082311P1.Text = "---";
			this.xrCC_StLS_61082311P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_61082311P1.Weight = 0.29694323486019183D;
			this.xrCC_StLS_61082311P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_61082311P1_BeforePrint);
			this.xrTableCell721.Dpi = 100F;
			this.xrTableCell721.Name = "xrTableCell721";
			this.xrTableCell721.Weight = 0.34934498458232681D;
			this.xrTableCell733.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell733.Dpi = 100F;
			this.xrTableCell733.Name = "xrTableCell733";
			this.xrTableCell733.StylePriority.UseBorders = false;
			this.xrTableCell733.Weight = 0.28820958807558458D;
			this.xrTableRow748.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell1196,
			this.xrTableCell1197,
			this.xrCC_StLS_610823_3Image,
			this.xrTableCell1199,
			this.xrCC_StLS_610823_3P1,
			this.xrTableCell1229,
			this.xrTableCell1231});
			this.xrTableRow748.Dpi = 100F;
			this.xrTableRow748.Name = "xrTableRow748";
			this.xrTableRow748.Weight = 1D;
			this.xrTableCell1196.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell1196.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCell1196.Dpi = 100F;
			this.xrTableCell1196.Name = "xrTableCell1196";
			this.xrTableCell1196.StylePriority.UseBackColor = false;
			this.xrTableCell1196.StylePriority.UseBorders = false;
			this.xrTableCell1196.Weight = 0.48034936082439833D;
			this.xrTableCell1197.Dpi = 100F;
			this.xrTableCell1197.Name = "xrTableCell1197";
			this.xrTableCell1197.Weight = 0.34934498189756463D;
			this.xrCC_StLS_610823_3Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_610823_3Image.Dpi = 100F;
			this.xrCC_StLS_610823_3Image.Name = "xrCC_StLS_610823_3Image";
			this.xrCC_StLS_610823_3Image.StylePriority.UseBorders = false;
			this.xrCC_StLS_610823_3Image.Weight = 0.93013099250415014D;
			this.xrTableCell1199.Dpi = 100F;
			this.xrTableCell1199.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell1199.Name = "xrTableCell1199";
			this.xrTableCell1199.StylePriority.UseFont = false;
			this.xrTableCell1199.StylePriority.UseTextAlignment = false;
			this.xrTableCell1199.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1199.Weight = 0.30567685725578336D;
			this.xrCC_StLS_610823_3P1.Dpi = 100F;
			this.xrCC_StLS_610823_3P1.Name = "xrCC_StLS_610823_3P1";
			this.xrCC_StLS_610823_3P1.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_610823_3P1.Text = "---";
			this.xrCC_StLS_610823_3P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_610823_3P1.Weight = 0.29694323486019183D;
			this.xrCC_StLS_610823_3P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
			this.xrTableCell1229.Dpi = 100F;
			this.xrTableCell1229.Name = "xrTableCell1229";
			this.xrTableCell1229.Weight = 0.34934498458232681D;
			this.xrTableCell1231.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell1231.Dpi = 100F;
			this.xrTableCell1231.Name = "xrTableCell1231";
			this.xrTableCell1231.StylePriority.UseBorders = false;
			this.xrTableCell1231.Weight = 0.28820958807558458D;
			this.xrTable94.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable94.Dpi = 100F;
			this.xrTable94.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1225.001F);
			this.xrTable94.Name = "xrTable94";
			this.xrTable94.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow373});
			this.xrTable94.SizeF = new System.Drawing.SizeF(687F, 49.99988F);
			this.xrTable94.StylePriority.UseBorders = false;
			this.xrTable94.StylePriority.UseTextAlignment = false;
			this.xrTable94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableRow373.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell220,
			this.xrTableCell222,
			this.xrCC_StLS_610823_1Image,
			this.xrTableCell693,
			this.xrCC_StLS_610823_1P1,
			this.xrTableCell722,
			this.xrTableCell734});
			this.xrTableRow373.Dpi = 100F;
			this.xrTableRow373.Name = "xrTableRow373";
			this.xrTableRow373.Weight = 1D;
			this.xrTableCell220.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell220.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell220.Dpi = 100F;
			this.xrTableCell220.Multiline = true;
			this.xrTableCell220.Name = "xrTableCell220";
			this.xrTableCell220.StylePriority.UseBackColor = false;
			this.xrTableCell220.StylePriority.UseBorders = false;
			this.xrTableCell220.Weight = 0.48034934432271975D;
			this.xrTableCell222.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell222.Dpi = 100F;
			this.xrTableCell222.Name = "xrTableCell222";
			this.xrTableCell222.StylePriority.UseBorders = false;
			this.xrTableCell222.Weight = 0.3493449741459176D;
			this.xrCC_StLS_610823_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_610823_1Image.Dpi = 100F;
			this.xrCC_StLS_610823_1Image.Name = "xrCC_StLS_610823_1Image";
			this.xrCC_StLS_610823_1Image.StylePriority.UseBorders = false;
			this.xrCC_StLS_610823_1Image.Weight = 0.93013097820286362D;
			this.xrTableCell693.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell693.Dpi = 100F;
			this.xrTableCell693.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell693.Name = "xrTableCell693";
			this.xrTableCell693.StylePriority.UseBorders = false;
			this.xrTableCell693.StylePriority.UseFont = false;
			this.xrTableCell693.StylePriority.UseTextAlignment = false;
			this.xrTableCell693.Text = "f2";
			this.xrTableCell693.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell693.Weight = 0.30567685061033456D;
			this.xrCC_StLS_610823_1P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrCC_StLS_610823_1P1.CanGrow = false;
			this.xrCC_StLS_610823_1P1.Dpi = 100F;
			this.xrCC_StLS_610823_1P1.Name = "xrCC_StLS_610823_1P1";
			this.xrCC_StLS_610823_1P1.StylePriority.UseBorders = false;
			this.xrCC_StLS_610823_1P1.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_610823_1P1.Text = "---";
			this.xrCC_StLS_610823_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_610823_1P1.Weight = 0.29694322109379347D;
			this.xrCC_StLS_610823_1P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
			this.xrTableCell722.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell722.Dpi = 100F;
			this.xrTableCell722.Name = "xrTableCell722";
			this.xrTableCell722.StylePriority.UseBorders = false;
			this.xrTableCell722.Weight = 0.3493449698905767D;
			this.xrTableCell734.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell734.Dpi = 100F;
			this.xrTableCell734.Name = "xrTableCell734";
			this.xrTableCell734.StylePriority.UseBorders = false;
			this.xrTableCell734.Weight = 0.288209661733794D;
			this.xrTable93.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable93.Dpi = 100F;
			this.xrTable93.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
			this.xrTable93.Name = "xrTable93";
			this.xrTable93.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow370});
			this.xrTable93.SizeF = new System.Drawing.SizeF(687F, 49.99987F);
			this.xrTable93.StylePriority.UseBorders = false;
			this.xrTable93.StylePriority.UseTextAlignment = false;
			this.xrTable93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableRow370.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell49,
			this.xrTableCell53,
			this.xrCC_StLS_6108222Image,
			this.xrTableCell486,
			this.xrCC_StLS_6108222P1,
			this.xrTableCell502,
			this.xrTableCell508});
			this.xrTableRow370.Dpi = 100F;
			this.xrTableRow370.Name = "xrTableRow370";
			this.xrTableRow370.Weight = 1D;
			this.xrTableCell49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell49.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCell49.Dpi = 100F;
			this.xrTableCell49.Multiline = true;
			this.xrTableCell49.Name = "xrTableCell49";
			this.xrTableCell49.StylePriority.UseBackColor = false;
			this.xrTableCell49.StylePriority.UseBorders = false;
			this.xrTableCell49.Weight = 0.4803493589327803D;
			this.xrTableCell53.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell53.Dpi = 100F;
			this.xrTableCell53.Name = "xrTableCell53";
			this.xrTableCell53.StylePriority.UseBorders = false;
			this.xrTableCell53.Text = "6.10.8.2.2-2";
			this.xrTableCell53.Weight = 0.3493449860536045D;
			this.xrCC_StLS_6108222Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_6108222Image.Dpi = 100F;
			this.xrCC_StLS_6108222Image.Name = "xrCC_StLS_6108222Image";
			this.xrCC_StLS_6108222Image.StylePriority.UseBorders = false;
			this.xrCC_StLS_6108222Image.Weight = 0.93013099036087283D;
			this.xrTableCell486.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell486.Dpi = 100F;
			this.xrTableCell486.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell486.Name = "xrTableCell486";
			this.xrTableCell486.StylePriority.UseBorders = false;
			this.xrTableCell486.StylePriority.UseFont = false;
			this.xrTableCell486.StylePriority.UseTextAlignment = false;
			this.xrTableCell486.Text = "Fnc";
			this.xrTableCell486.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell486.Weight = 0.30567687109534775D;
			this.xrCC_StLS_6108222P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrCC_StLS_6108222P1.CanGrow = false;
			this.xrCC_StLS_6108222P1.Dpi = 100F;
			this.xrCC_StLS_6108222P1.Name = "xrCC_StLS_6108222P1";
			this.xrCC_StLS_6108222P1.StylePriority.UseBorders = false;
			this.xrCC_StLS_6108222P1.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_6108222P1.Text = "---";
			this.xrCC_StLS_6108222P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_6108222P1.Weight = 0.29694323689954802D;
			this.xrCC_StLS_6108222P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6108222P1_BeforePrint);
			this.xrTableCell502.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell502.Dpi = 100F;
			this.xrTableCell502.Name = "xrTableCell502";
			this.xrTableCell502.StylePriority.UseBorders = false;
			this.xrTableCell502.Weight = 0.3493449646265732D;
			this.xrTableCell508.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell508.Dpi = 100F;
			this.xrTableCell508.Name = "xrTableCell508";
			this.xrTableCell508.StylePriority.UseBorders = false;
			this.xrTableCell508.Weight = 0.28820959203127433D;
			this.xrTable85.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTable85.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable85.Dpi = 100F;
			this.xrTable85.LocationFloat = new DevExpress.Utils.PointFloat(0F, 275.0008F);
			this.xrTable85.Name = "xrTable85";
			this.xrTable85.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow371});
			this.xrTable85.SizeF = new System.Drawing.SizeF(687F, 24.99998F);
			this.xrTable85.StylePriority.UseBackColor = false;
			this.xrTable85.StylePriority.UseBorders = false;
			this.xrTableRow371.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell713});
			this.xrTableRow371.Dpi = 100F;
			this.xrTableRow371.Name = "xrTableRow371";
			this.xrTableRow371.Weight = 1D;
			this.xrTableCell713.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell713.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell713.Dpi = 100F;
			this.xrTableCell713.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular);
			this.xrTableCell713.Name = "xrTableCell713";
			this.xrTableCell713.StylePriority.UseBackColor = false;
			this.xrTableCell713.StylePriority.UseBorders = false;
			this.xrTableCell713.StylePriority.UseFont = false;
			this.xrTableCell713.StylePriority.UseTextAlignment = false;
			this.xrTableCell713.Text = "6.10.8.2.3 – Lateral Torsional Buckling Resistance";
			this.xrTableCell713.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell713.Weight = 3.001522358472821D;
			this.xrTable84.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable84.Dpi = 100F;
			this.xrTable84.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
			this.xrTable84.Name = "xrTable84";
			this.xrTable84.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow369});
			this.xrTable84.SizeF = new System.Drawing.SizeF(687F, 25F);
			this.xrTable84.StylePriority.UseBorders = false;
			this.xrTable84.StylePriority.UseTextAlignment = false;
			this.xrTable84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableRow369.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell709,
			this.xrTableCell710,
			this.xrCC_StLS_6108221Image,
			this.xrTableCell30,
			this.xrCC_StLS_6108221P1,
			this.xrTableCell410,
			this.xrTableCell480});
			this.xrTableRow369.Dpi = 100F;
			this.xrTableRow369.Name = "xrTableRow369";
			this.xrTableRow369.Weight = 1D;
			this.xrTableCell709.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell709.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCell709.Dpi = 100F;
			this.xrTableCell709.Multiline = true;
			this.xrTableCell709.Name = "xrTableCell709";
			this.xrTableCell709.StylePriority.UseBackColor = false;
			this.xrTableCell709.StylePriority.UseBorders = false;
			this.xrTableCell709.Weight = 0.8200637076018407D;
			this.xrTableCell710.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell710.Dpi = 100F;
			this.xrTableCell710.Name = "xrTableCell710";
			this.xrTableCell710.StylePriority.UseBorders = false;
			this.xrTableCell710.Text = "6.10.8.2.2-1";
			this.xrTableCell710.Weight = 0.5964099510221333D;
			this.xrCC_StLS_6108221Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_6108221Image.Dpi = 100F;
			this.xrCC_StLS_6108221Image.Name = "xrCC_StLS_6108221Image";
			this.xrCC_StLS_6108221Image.StylePriority.UseBorders = false;
			this.xrCC_StLS_6108221Image.Weight = 1.5879415318664853D;
			this.xrTableCell30.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell30.Dpi = 100F;
			this.xrTableCell30.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell30.Name = "xrTableCell30";
			this.xrTableCell30.StylePriority.UseBorders = false;
			this.xrTableCell30.StylePriority.UseFont = false;
			this.xrTableCell30.StylePriority.UseTextAlignment = false;
			this.xrTableCell30.Text = "Fnc";
			this.xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell30.Weight = 0.5218587029462931D;
			this.xrCC_StLS_6108221P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrCC_StLS_6108221P1.CanGrow = false;
			this.xrCC_StLS_6108221P1.Dpi = 100F;
			this.xrCC_StLS_6108221P1.Name = "xrCC_StLS_6108221P1";
			this.xrCC_StLS_6108221P1.StylePriority.UseBorders = false;
			this.xrCC_StLS_6108221P1.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_6108221P1.Text = "---";
			this.xrCC_StLS_6108221P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_6108221P1.Weight = 0.5069484810371421D;
			this.xrCC_StLS_6108221P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6108221P1_BeforePrint);
			this.xrTableCell410.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell410.Dpi = 100F;
			this.xrTableCell410.Name = "xrTableCell410";
			this.xrTableCell410.StylePriority.UseBorders = false;
			this.xrTableCell410.Weight = 0.5964099458100331D;
			this.xrTableCell480.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell480.Dpi = 100F;
			this.xrTableCell480.Name = "xrTableCell480";
			this.xrTableCell480.StylePriority.UseBorders = false;
			this.xrTableCell480.Weight = 0.49203824378224215D;
			this.xrTable81.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTable81.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable81.Dpi = 100F;
			this.xrTable81.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable81.Name = "xrTable81";
			this.xrTable81.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow361,
			this.xrTableRow362});
			this.xrTable81.SizeF = new System.Drawing.SizeF(687F, 50F);
			this.xrTable81.StylePriority.UseBackColor = false;
			this.xrTable81.StylePriority.UseBorders = false;
			this.xrTableRow361.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell695});
			this.xrTableRow361.Dpi = 100F;
			this.xrTableRow361.Name = "xrTableRow361";
			this.xrTableRow361.Weight = 1D;
			this.xrTableCell695.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell695.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			this.xrTableCell695.Dpi = 100F;
			this.xrTableCell695.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular);
			this.xrTableCell695.Name = "xrTableCell695";
			this.xrTableCell695.StylePriority.UseBackColor = false;
			this.xrTableCell695.StylePriority.UseBorders = false;
			this.xrTableCell695.StylePriority.UseFont = false;
			this.xrTableCell695.StylePriority.UseTextAlignment = false;
			this.xrTableCell695.Text = "6.10.8.2 – Compression Flange Flexural Resistance";
			this.xrTableCell695.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell695.Weight = 3.001522358472821D;
			this.xrTableRow362.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell696});
			this.xrTableRow362.Dpi = 100F;
			this.xrTableRow362.Name = "xrTableRow362";
			this.xrTableRow362.Weight = 1D;
			this.xrTableCell696.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell696.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell696.Dpi = 100F;
			this.xrTableCell696.Name = "xrTableCell696";
			this.xrTableCell696.StylePriority.UseBackColor = false;
			this.xrTableCell696.StylePriority.UseBorders = false;
			this.xrTableCell696.StylePriority.UseTextAlignment = false;
			this.xrTableCell696.Text = "6.10.8.2.2 – Local Buckling Resistance";
			this.xrTableCell696.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell696.Weight = 3.001522358472821D;
			this.DetailReport22.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail25});
			this.DetailReport22.Dpi = 100F;
			this.DetailReport22.Expanded = false;
			this.DetailReport22.Level = 16;
			this.DetailReport22.Name = "DetailReport22";
			this.DetailReport22.ReportPrintOptions.PrintOnEmptyDataSource = false;
			this.DetailReport22.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport22_BeforePrint);
			this.Detail25.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable90,
			this.xrTable89});
			this.Detail25.Dpi = 100F;
			this.Detail25.HeightF = 50F;
			this.Detail25.Name = "Detail25";
			this.xrTable90.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable90.Dpi = 100F;
			this.xrTable90.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
			this.xrTable90.Name = "xrTable90";
			this.xrTable90.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow449});
			this.xrTable90.SizeF = new System.Drawing.SizeF(687F, 25F);
			this.xrTable90.StylePriority.UseBorders = false;
			this.xrTable90.StylePriority.UseTextAlignment = false;
			this.xrTable90.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableRow449.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell867,
			this.xrTableCell868,
			this.xrCC_StLS_610831Image,
			this.xrTableCell735,
			this.xrCC_StLS_610831P1,
			this.xrTableCell737,
			this.xrTableCell738});
			this.xrTableRow449.Dpi = 100F;
			this.xrTableRow449.Name = "xrTableRow449";
			this.xrTableRow449.Weight = 1D;
			this.xrTableCell867.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell867.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell867.Dpi = 100F;
			this.xrTableCell867.Multiline = true;
			this.xrTableCell867.Name = "xrTableCell867";
			this.xrTableCell867.StylePriority.UseBackColor = false;
			this.xrTableCell867.StylePriority.UseBorders = false;
			this.xrTableCell867.Weight = 0.48034935444871272D;
			this.xrTableCell868.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell868.Dpi = 100F;
			this.xrTableCell868.Name = "xrTableCell868";
			this.xrTableCell868.StylePriority.UseBorders = false;
			this.xrTableCell868.Text = "6.10.8.3-1";
			this.xrTableCell868.Weight = 0.34934497469430399D;
			this.xrCC_StLS_610831Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_610831Image.Dpi = 100F;
			this.xrCC_StLS_610831Image.Name = "xrCC_StLS_610831Image";
			this.xrCC_StLS_610831Image.StylePriority.UseBorders = false;
			this.xrCC_StLS_610831Image.Weight = 0.93013101583809556D;
			this.xrTableCell735.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell735.Dpi = 100F;
			this.xrTableCell735.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell735.Name = "xrTableCell735";
			this.xrTableCell735.StylePriority.UseBorders = false;
			this.xrTableCell735.StylePriority.UseFont = false;
			this.xrTableCell735.StylePriority.UseTextAlignment = false;
			this.xrTableCell735.Text = "Fnt";
			this.xrTableCell735.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell735.Weight = 0.3056768428101756D;
			this.xrCC_StLS_610831P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrCC_StLS_610831P1.CanGrow = false;
			this.xrCC_StLS_610831P1.Dpi = 100F;
			this.xrCC_StLS_610831P1.Name = "xrCC_StLS_610831P1";
			this.xrCC_StLS_610831P1.StylePriority.UseBorders = false;
			this.xrCC_StLS_610831P1.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_610831P1.Text = "---";
			this.xrCC_StLS_610831P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_610831P1.Weight = 0.2969432477245341D;
			this.xrCC_StLS_610831P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
			this.xrTableCell737.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell737.Dpi = 100F;
			this.xrTableCell737.Name = "xrTableCell737";
			this.xrTableCell737.StylePriority.UseBorders = false;
			this.xrTableCell737.Weight = 0.34934498080492202D;
			this.xrTableCell738.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell738.Dpi = 100F;
			this.xrTableCell738.Name = "xrTableCell738";
			this.xrTableCell738.StylePriority.UseBorders = false;
			this.xrTableCell738.Weight = 0.28820958367925587D;
			this.xrTable89.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTable89.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable89.Dpi = 100F;
			this.xrTable89.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable89.Name = "xrTable89";
			this.xrTable89.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow448});
			this.xrTable89.SizeF = new System.Drawing.SizeF(687F, 24.99998F);
			this.xrTable89.StylePriority.UseBackColor = false;
			this.xrTable89.StylePriority.UseBorders = false;
			this.xrTableRow448.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell866});
			this.xrTableRow448.Dpi = 100F;
			this.xrTableRow448.Name = "xrTableRow448";
			this.xrTableRow448.Weight = 1D;
			this.xrTableCell866.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell866.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell866.Dpi = 100F;
			this.xrTableCell866.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular);
			this.xrTableCell866.Name = "xrTableCell866";
			this.xrTableCell866.StylePriority.UseBackColor = false;
			this.xrTableCell866.StylePriority.UseBorders = false;
			this.xrTableCell866.StylePriority.UseFont = false;
			this.xrTableCell866.StylePriority.UseTextAlignment = false;
			this.xrTableCell866.Text = "6.10.8.3 – Tension Flange Flexural Resistance";
			this.xrTableCell866.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell866.Weight = 3.001522358472821D;
			this.DetailReport23.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail26});
			this.DetailReport23.Dpi = 100F;
			this.DetailReport23.Expanded = false;
			this.DetailReport23.Level = 18;
			this.DetailReport23.Name = "DetailReport23";
			this.DetailReport23.ReportPrintOptions.PrintOnEmptyDataSource = false;
			this.DetailReport23.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport23_BeforePrint);
			this.Detail26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable111,
			this.xrTable110,
			this.xrTable109,
			this.xrTable108,
			this.xrTable106,
			this.xrTable107,
			this.xrTable105,
			this.xrTable104,
			this.xrTable103,
			this.xrTable102,
			this.xrTable92,
			this.xrTable91,
			this.xrTable87,
			this.xrTable86,
			this.xrTable83,
			this.xrTable82});
			this.Detail26.Dpi = 100F;
			this.Detail26.HeightF = 500.0001F;
			this.Detail26.Name = "Detail26";
			this.xrTable111.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable111.Dpi = 100F;
			this.xrTable111.LocationFloat = new DevExpress.Utils.PointFloat(541F, 450F);
			this.xrTable111.Name = "xrTable111";
			this.xrTable111.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow396});
			this.xrTable111.SizeF = new System.Drawing.SizeF(146F, 50F);
			this.xrTable111.StylePriority.UseBorders = false;
			this.xrTable111.StylePriority.UseTextAlignment = false;
			this.xrTable111.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow396.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrCC_StLS_A6141PR,
			this.xrCC_StLS_A6141R});
			this.xrTableRow396.Dpi = 100F;
			this.xrTableRow396.Name = "xrTableRow396";
			this.xrTableRow396.Weight = 1D;
			this.xrCC_StLS_A6141PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrCC_StLS_A6141PR.Dpi = 100F;
			this.xrCC_StLS_A6141PR.Name = "xrCC_StLS_A6141PR";
			this.xrCC_StLS_A6141PR.StylePriority.UseBorders = false;
			this.xrCC_StLS_A6141PR.Text = "---";
			this.xrCC_StLS_A6141PR.Weight = 1.64383560350120177D;
			this.xrCC_StLS_A6141PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
			this.xrCC_StLS_A6141R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrCC_StLS_A6141R.Dpi = 100F;
			this.xrCC_StLS_A6141R.Name = "xrCC_StLS_A6141R";
			this.xrCC_StLS_A6141R.StylePriority.UseBorders = false;
			this.xrCC_StLS_A6141R.Text = "---";
			this.xrCC_StLS_A6141R.Weight = 1.35616439649879821D;
			this.xrCC_StLS_A6141R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultPF);
			this.xrTable110.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable110.Dpi = 100F;
			this.xrTable110.LocationFloat = new DevExpress.Utils.PointFloat(403F, 450F);
			this.xrTable110.Name = "xrTable110";
			this.xrTable110.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow394,
			this.xrTableRow395});
			this.xrTable110.SizeF = new System.Drawing.SizeF(138F, 50F);
			this.xrTable110.StylePriority.UseBorders = false;
			this.xrTableRow394.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell767,
			this.xrCC_StLS_A6141P1});
			this.xrTableRow394.Dpi = 100F;
			this.xrTableRow394.Name = "xrTableRow394";
			this.xrTableRow394.Weight = 1D;
			this.xrTableCell767.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell767.Dpi = 100F;
			this.xrTableCell767.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell767.Name = "xrTableCell767";
			this.xrTableCell767.StylePriority.UseBorders = false;
			this.xrTableCell767.StylePriority.UseFont = false;
			this.xrTableCell767.StylePriority.UseTextAlignment = false;
			this.xrTableCell767.Text = "Mu";
			this.xrTableCell767.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell767.Weight = 1.52173915398739351D;
			this.xrCC_StLS_A6141P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrCC_StLS_A6141P1.CanGrow = false;
			this.xrCC_StLS_A6141P1.Dpi = 100F;
			this.xrCC_StLS_A6141P1.Name = "xrCC_StLS_A6141P1";
			this.xrCC_StLS_A6141P1.StylePriority.UseBorders = false;
			this.xrCC_StLS_A6141P1.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_A6141P1.Text = "---";
			this.xrCC_StLS_A6141P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_A6141P1.Weight = 1.47826084601260649D;
			this.xrTableRow395.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell769,
			this.xrCC_StLS_A6141P2});
			this.xrTableRow395.Dpi = 100F;
			this.xrTableRow395.Name = "xrTableRow395";
			this.xrTableRow395.Weight = 1D;
			this.xrTableCell769.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell769.Dpi = 100F;
			this.xrTableCell769.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell769.Name = "xrTableCell769";
			this.xrTableCell769.StylePriority.UseBorders = false;
			this.xrTableCell769.StylePriority.UseFont = false;
			this.xrTableCell769.StylePriority.UseTextAlignment = false;
			this.xrTableCell769.Text = "Φf Rpt Myt";
			this.xrTableCell769.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell769.Weight = 1.52173915398739351D;
			this.xrCC_StLS_A6141P2.CanGrow = false;
			this.xrCC_StLS_A6141P2.Dpi = 100F;
			this.xrCC_StLS_A6141P2.Name = "xrCC_StLS_A6141P2";
			this.xrCC_StLS_A6141P2.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_A6141P2.Text = "---";
			this.xrCC_StLS_A6141P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_A6141P2.Weight = 1.47826084601260649D;
			this.xrCC_StLS_A6141P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
			this.xrTable109.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable109.Dpi = 100F;
			this.xrTable109.LocationFloat = new DevExpress.Utils.PointFloat(0F, 450F);
			this.xrTable109.Name = "xrTable109";
			this.xrTable109.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow392});
			this.xrTable109.SizeF = new System.Drawing.SizeF(403F, 50F);
			this.xrTable109.StylePriority.UseBorders = false;
			this.xrTable109.StylePriority.UseTextAlignment = false;
			this.xrTable109.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableRow392.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell762,
			this.xrTableCell763,
			this.xrCC_StLS_A6141Image});
			this.xrTableRow392.Dpi = 100F;
			this.xrTableRow392.Name = "xrTableRow392";
			this.xrTableRow392.Weight = 1.4999975967394392D;
			this.xrTableCell762.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell762.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell762.Dpi = 100F;
			this.xrTableCell762.Name = "xrTableCell762";
		}
		#endregion
	}
}
