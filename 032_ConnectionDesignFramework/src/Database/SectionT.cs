/*
 * Models a tee section whose dimensions come from a data-source delegate through an adapter the
 * constructor registers with the base class. Getters call ValidateData before reading the fields.
 * The centroid offset cg is not supplied by the source; ValidateCalculatedData computes it from
 * the depth, flange and web. No outline is produced, so GetBorder returns null, and the width is
 * the flange width.
 */
using System;
using MathExtensions.XYZ;
using static System.Math;

namespace ConnectionDesignFramework.Database
{
	public class SectionT : Section
	{
		private GetSectionTDataDelegate FOnGetSectionTNewData;
		private double m_D;
		private double m_tw;
		private double m_bf;
		private double m_tf;
		private double m_k;
		private double m_k1;
		private double m_cg;

		private void POnGetSectionTNewData(object Sender, out double Area, out double Ixx,
		                                   out double Iyy, out double Sxx, out double Syy,
		                                   out double Zxx, out double Zyy, out double Rz)
		{
			// With no delegate, the properties and the dimensions are zeroed instead of failing.
			if (FOnGetSectionTNewData != null)
			{
				FOnGetSectionTNewData(this, ID, Name, out Area, out Ixx, out Iyy, out Sxx,
				                      out Syy, out Zxx, out Zyy, out Rz, out m_D, out m_tw,
				                      out m_bf, out m_tf, out m_k, out m_k1);
			}
			else
			{
				Area = 0;
				Ixx = 0;
				Iyy = 0;
				Sxx = 0;
				Syy = 0;
				Zxx = 0;
				Zyy = 0;
				Rz = 0;
				m_D = 0;
				m_tw = 0;
				m_bf = 0;
				m_tf = 0;
				m_k = 0;
				m_k1 = 0;
			}
		}

		protected override SectionShapes GetShape()
		{
			return SectionShapes.T;
		}

		protected override xyz[][] GetBorder()
		{
			return null;
		}

		protected override double GetBf()
		{
			ValidateData();
			return m_bf;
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

		protected override double GetTf()
		{
			ValidateData();
			return m_tf;
		}

		protected override double GetTw()
		{
			ValidateData();
			return m_tw;
		}

		protected override double GetK()
		{
			ValidateData();
			return m_k;
		}

		protected override double GetK1()
		{
			ValidateData();
			return m_k1;
		}

		protected override double GetCg()
		{
			ValidateData();
			return m_cg;
		}

		/// <summary>
		/// This loads the data through ValidateData before reading the fields.
		/// </summary>
		protected override double GetThickestElement()
		{
			ValidateData();
			double result = Max(m_tw, m_tf);
			return result;
		}

		protected override double GetWidth()
		{
			double result = GetBf();
			return result;
		}

		public SectionT(int DataBaseIndex, int TableIndex, int ID, string Name, GetSectionTDataDelegate OnGetSectionTData)
			: base(DataBaseIndex, TableIndex, ID, Name)
		{
			FOnGetSectionTNewData = OnGetSectionTData;
			AssignOnGetSectionData(POnGetSectionTNewData);
		}

		public GetSectionTDataDelegate OnGetSectionTData
		{
			get => FOnGetSectionTNewData;
			set => FOnGetSectionTNewData = value;
		}

		public override void ValidateCalculatedData()
		{
			base.ValidateCalculatedData();
			double areaTotal = m_bf * m_tf + m_D * m_tw;
			// Treats the tee as a bf-by-tf flange plus a web of full depth D by tw. Moments about
			// the flange's outer face give the centroid depth, and cg is its offset from
			// mid-depth. Example: bf = 6, tf = 0.5, D = 6, tw = 0.4 give area 5.4 and moment 7.95,
			// so the centroid is at 1.472 and cg = 3 - 1.472 = 1.528.
			m_cg = m_D / 2.0 - (m_bf * m_tf * m_tf / 2.0 + m_D * m_tw * m_D / 2.0) / areaTotal;
		}
	}
}
