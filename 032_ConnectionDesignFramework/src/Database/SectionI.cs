using System;
using System.Collections.Generic;
using System.Linq;
using MathExtensions;
using MathExtensions.XYZ;
using static System.Math;

namespace ConnectionDesignFramework.Database
{
	public class SectionI : Section
	{
		/// <summary>
		/// Depth, web thickness, top and bottom flange widths and thicknesses, top and bottom k, k1
		/// and T; written only by the adapter below.
		/// </summary>
		private double m_D;
		private double m_tw;
		private double m_bfTop;
		private double m_tfTop;
		private double m_bfBot;
		private double m_tfBot;
		private double m_kTop;
		private double m_kBot;
		private double m_k1;
		private double m_T;

		private GetSectionIDataDelegate FOnGetSectionINewData;

		/// <summary>
		/// Adapter with the base class's signature; it adds ID, Name and the dimension fields to
		/// the delegate call, so one invocation fills both the properties and the geometry.
		/// </summary>
		private void POnGetSectionINewData(object Sender, out double Area, out double Ixx, 
		                                   out double Iyy, out double Sxx, out double Syy, 
		                                   out double Zxx, out double Zyy, out double Rz)
		{
			if (FOnGetSectionINewData != null)
			{
				FOnGetSectionINewData(this, ID, Name, out Area, out Ixx, out Iyy, out Sxx,
				                      out Syy, out Zxx, out Zyy, out Rz, out m_D, out m_tw,
				                      out m_bfTop, out m_tfTop, out m_bfBot, out m_tfBot, out m_kTop,
				                      out m_kBot, out m_k1, out m_T);
			}
			else
			{
				// With no delegate, the properties and the dimensions listed here are set to zero
				// instead of failing.
				Area = 0;
				Ixx = 0;
				Iyy = 0;
				Sxx = 0;
				Syy = 0;
				Zxx = 0;
				Zyy = 0;
				Rz = 0;
				m_D  = 0;
				m_tw  = 0;
				m_bfTop = 0;
				m_tfTop = 0;
				m_bfBot  = 0;
				m_tfBot  = 0;
				m_kTop = 0;
				m_kBot = 0;
				m_k1 = 0;
			}
		}

		/// <summary>
		/// Outline centred on x = 0 with y from -D/2 to D/2: it starts at the top-right web/flange
		/// corner, goes out along the top flange, crosses the top, runs down the left web face,
		/// goes round the bottom flange and ends on the right web face. The first point is not
		/// repeated at the end.
		/// </summary>
		private xyz[][] GetBorderIBuiltUp()
		{
			xyz[][] xyzB = new xyz[1][];
			xyzB[0] = new xyz[12];
			xyzB[0][0] = new xyz(GetTw() / 2.0, GetD() / 2.0 - GetTfTop());
			xyzB[0][1] = new xyz(GetBfTop() / 2.0, GetD() / 2.0 - GetTfTop());
			xyzB[0][2] = new xyz(GetBfTop() / 2.0, GetD() / 2.0);
			xyzB[0][3] = new xyz(-GetBfTop() / 2.0, GetD() / 2.0);
			xyzB[0][4] = new xyz(-GetBfTop() / 2.0, GetD() / 2.0 - GetTfTop());
			xyzB[0][5] = new xyz(-GetTw() / 2.0, GetD() / 2.0 - GetTfTop());
			xyzB[0][6] = new xyz(-GetTw() / 2.0, -GetD() / 2.0 + GetTfBot());
			xyzB[0][7] = new xyz(-GetBfBot() / 2.0, -GetD() / 2.0 + GetTfBot());
			xyzB[0][8] = new xyz(-GetBfBot() / 2.0, -GetD() / 2.0);
			xyzB[0][9] = new xyz(GetBfBot() / 2.0, -GetD() / 2.0);
			xyzB[0][10] = new xyz(GetBfBot() / 2.0, -GetD() / 2.0 + GetTfBot());
			xyzB[0][11] = new xyz(GetTw() / 2.0, -GetD() / 2.0 + GetTfBot());
			return xyzB;
		}
		
		private xyz[][] GetBorderIRolled()
		{
			ValidateData();
			xyz[][] xyzB = new xyz[1][];
			// rx is how far the fillet reaches beyond the web face; rytop and rybot are how far it
			// reaches below each flange. Example: k1 = 0.75, tw = 0.5, kTop = 1.0, tfTop = 0.6
			// give rx = 0.5 and rytop = 0.4.
			double rx = m_k1 - m_tw / 2.0, rytop = m_kTop - m_tfTop, rybot = m_kBot - m_tfBot;
			xyz[] xyztop = EllipsePoints.Points(rx, rytop, 0, 90);
			xyz[] xyzbot = EllipsePoints.Points(rx, rybot, 0, 90);
			int topn = xyztop.Length;
			int botn = xyzbot.Length;
			// Each half holds 2*arc + 4 points, and one extra slot closes the polygon. With topn =
			// botn = 5 the array has 29 entries: 0-13 are the top half, 14-27 the bottom half, and
			// 28 is a copy of point 0.
			xyzB[0] = new xyz[9 + 2 * topn + 2 * botn];
			xyz[] topCircle = GetHalfTopBorderI(rx, xyztop, topn, m_kTop, m_bfTop, m_tfTop);
			for (int i = 0;  i < topCircle.Length; i++)
			{
				xyzB[0][i] = topCircle[i];
			}
			// The bottom half reuses the top-half builder with the bottom k, bf and tf, and each
			// point goes through Inverted() before it is stored after the top half.
			xyz[] botCircle = GetHalfTopBorderI(rx, xyzbot, botn, m_kBot, m_bfBot, m_tfBot);
			for (int i = 0; i < 2 * botn + 4; i++)
			{
				xyzB[0][2 * topn + 4 + i] = botCircle[i].Inverted();  
			}
			xyzB[0][9 + 2 * topn + 2 * botn - 1] = xyzB[0][0]; // Close Polygon
			return xyzB;
		}
		
		/// <summary>
		/// Builds one flange with its two fillets: first the right arc, then the four flange
		/// corners from right-under to left-under, then the same arc mirrored to the left and taken
		/// in reverse order so the points stay in sequence. The fillet centre sits at x = tw/2 +
		/// rx, which equals k1, and y = D/2 - k.
		/// </summary>
		private xyz[] GetHalfTopBorderI(double rx, xyz[] arc, int arcn, double k, double bf, double tf)
		{
			List<xyz> xyzB = new List<xyz>();
			for (int i = 0;  i < arcn; i++)
			{
				xyzB.Add(new xyz(m_tw / 2.0 + rx - arc[i].x, m_D / 2.0 - k + arc[i].y));
			}
			xyzB.Add(new xyz(bf / 2.0, m_D / 2.0 - tf));
			xyzB.Add(new xyz(bf / 2.0, m_D / 2.0));
			xyzB.Add(new xyz(-bf / 2.0, m_D / 2.0));
			xyzB.Add(new xyz(-bf / 2.0, m_D / 2.0 - tf));
			for (int i = 0;  i < arcn; i++)
			{
				xyzB.Add(new xyz(-m_tw / 2.0 - rx + arc[arcn - 1 - i].x, m_D / 2.0 - k +  arc[arcn - 1 - i].y));
			}
			return xyzB.ToArray();
		}
		
		protected override SectionShapes GetShape()
		{
			return SectionShapes.I;
		}
		
		protected override double GetBf()
		{
			// Note only for symmetric I sections
			if (!SymmetricFlanges())
			{
				// A single flange value has no meaning when the top and bottom flanges differ, so
				// unsymmetric sections must use the Top/Bot getters.
				throw new InvalidOperationException("Only symmetric I sections");
			}
			ValidateData();
			return m_bfTop;
		}
		
		protected override double GetTf()
		{
			// Note only for symmetric I sections
			if (!SymmetricFlanges())
			{
				throw new InvalidOperationException("Only symmetric I sections");
			}
			ValidateData();
			return m_tfTop;
		}
		protected override double GetK()
		{
			// Note only for symmetric I sections
			if (!SymmetricFlanges())
			{
				throw new InvalidOperationException("Only symmetric I sections");
			}
			ValidateData();
			return m_kTop;
		}
		
		protected override double GetBfTop()
		{
			ValidateData();
			return m_bfTop;
		}
		
		protected override double GetBfBot()
		{
			ValidateData();
			return m_bfBot;
		}
		protected override xyz[][] GetBorder()
		{
			ValidateData();
			// Example: k1 = 0.75 and tw = 0.5 give 0.5, so the outline gets fillets. When k1
			// equals tw/2 the square-cornered outline is used.
			bool rolled = (m_k1 - m_tw / 2.0).IsGreaterThan(MathEx.ZERO);
			if (rolled)
			{
				return GetBorderIRolled();
			}
			else // Built-up
			{
				return GetBorderIBuiltUp();
			}
		}
		
		protected override double GetD()
		{
			ValidateData();
			return m_D;
		}
		
		protected override double GetDepth()
		{
			return GetD();
		}
		
		protected override double GetKTop()
		{
			ValidateData();
			return m_kTop;
		}
		protected override double GetKBot()
		{
			ValidateData();
			return m_kBot;
		}
		protected override double GetK1()
		{
			ValidateData();
			return m_k1;
		}
		protected override double GetT()
		{
			ValidateData();
			return m_T;
		}
		protected override double GetTfTop()
		{
			ValidateData();
			return m_tfTop;
		}
		protected override double GetTfBot()
		{
			ValidateData();
			return m_tfBot;
		}
		
		protected override double GetThickestElement()
		{
			ValidateData();
			return Max(m_tw, Max(m_tfTop, m_tfBot));
		}
		protected override double GetTw()
		{
			ValidateData();
			return m_tw;
		}
		
		/// <summary>
		/// Fillet radius is the larger of k - tf for the two flanges, clamped at zero. This getter
		/// calls ValidateData first, so the section data is loaded before it is read.
		/// </summary>
		protected override double GetR()
		{
			ValidateData();
			// Example: kTop = 1.0 and tfTop = 0.6 give 0.4; kBot = 0.5 and tfBot = 0.7 give -0.2,
			// which is clamped to 0; the result is 0.4.
			double kt = Max(m_kTop - m_tfTop, 0);
			double kb = Max(m_kBot - m_tfBot, 0);
			return Max(kt, kb);
		}
		
		protected override double GetWidth()
		{
			ValidateData();
			return Max(m_bfTop, m_bfBot);
		}
		
		public SectionI(int DataBaseIndex, int TableIndex, int ID, string Name, GetSectionIDataDelegate OnGetSectionINewData)
			: base(DataBaseIndex, TableIndex, ID, Name)
		{
			FOnGetSectionINewData = OnGetSectionINewData;
			AssignOnGetSectionData(POnGetSectionINewData);
		}
		
		public double GetSectionTfBottom(Section Section)
		{
			double result;
			if (Section.Shape == SectionShapes.I)
			{
				ValidateData();
				result = Section.tfBot;
			}
			else
			{
				ValidateData();
				result = Section.tf;
			}
			return result;
		}

		public override bool PrismaticFlangesCoincide(Section OtherSection)
		{
			ValidateData();
			if (GetDepth() > OtherSection.Depth)
			{
				// The flanges coincide when the depth difference is smaller than the deeper
				// section's bottom flange. Example: depth 20, other depth 19.5, tfBot 0.6 give 20
				// - 19.5 - 0.6 = -0.1, so the result is true. Equal depths fall to the second
				// test.
				return GetDepth() - OtherSection.Depth - GetTfBot() < MathEx.ZERO;
			}
			return OtherSection.Depth - GetDepth() - GetSectionTfBottom(OtherSection) < MathEx.ZERO;
		}

		public override bool SymmetricFlanges()
		{
			ValidateData();
			// Thickness and width must both match within MathEx.ZERO; GetBf, GetTf and GetK throw
			// when this is false.
			return Abs(tfTop - tfBot) < MathEx.ZERO && Abs(bfTop - bfBot) < MathEx.ZERO;
		}
		
		public GetSectionIDataDelegate OnGetSectionINewData
		{
			get => FOnGetSectionINewData;
			set => FOnGetSectionINewData = value;
		}
	}
}
