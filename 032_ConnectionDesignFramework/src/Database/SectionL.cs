/*
 * Models an angle section whose legs, thickness and k come from a data-source delegate through an
 * adapter the constructor registers with the base class. Getters call ValidateData before reading
 * the fields, and the depth and width are the two leg lengths. The centroid offsets are not
 * supplied by the source; ValidateCalculatedData computes them by treating the angle as two
 * rectangles. No outline is produced, so GetBorder returns null.
 */
using System;
using MathExtensions;
using MathExtensions.XYZ;
using static System.Math;

namespace ConnectionDesignFramework.Database
{
	public class SectionL : Section
	{
		/// <summary>
		/// Leg a, leg b, thickness, k and the computed centroid offsets; the first four are filled
		/// only by the adapter.
		/// </summary>
		private double Fa;
		private double Fb;
		private double Ft;
		private double Fk;
		private double Fcgx;
		private double Fcgy;
		
		private GetSectionLDataDelegate FOnGetSectionLData;
		
		public GetSectionLDataDelegate OnGetSectionLData
		{
			get => FOnGetSectionLData;
			set => FOnGetSectionLData = value;
		}

		private void POnGetSectionLData(object Sender, out double Area, out double Ixx,
		                                out double Iyy, out double Sxx, out double Syy,
		                                out double Zxx, out double Zyy, out double Rz)
		{
			if (FOnGetSectionLData != null)
			{
				FOnGetSectionLData(this, ID, Name, out Area, out Ixx, out Iyy, out Sxx,
				                   out Syy, out Zxx, out Zyy, out Rz, out Fa, out Fb, out Ft, out Fk);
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
				Fa = 0;
				Fb = 0;
				Ft = 0;
				Fk = 0;
			}
		}

		protected override SectionShapes GetShape()
    	{
    		return SectionShapes.L;
    	}
    	
    	protected override double GetA()
    	{
    		ValidateData();
		    double result = Fa;
		    return result;
    	}
    	
    	protected override double GetB()
    	{
    		ValidateData();
		    double result = Fb;
		    return result;
    	}
    	
    	protected override xyz[][] GetBorder()
    	{
    		return null;
    	}
    	
    	protected override double GetCgx()
    	{
    		ValidateData();
		    double result = Fcgx;
		    return result;
    	}
    	
    	protected override double GetCgy()
    	{
    		ValidateData();
		    double result = Fcgy;
		    return result;
    	}
    	
    	protected override double GetDepth()
    	{
    		double result = GetA();
		    return result;
    	}
    	
    	protected override double GetWidth()
    	{
    		double result = GetB();
		    return result;
    	}
    	
    	protected override double GetT()
    	{
    		ValidateData();
		    double result = Ft;
		    return result;
    	}
    	
    	protected override double GetK()
    	{
    		ValidateData();
		    double result = Fk;
		    return result;
    	}
    	
    	/// <summary>
    	/// Fillet radius k - t, read after the data is validated.
    	/// </summary>
    	protected override double GetR()
    	{
    		ValidateData();
    		double result = Fk - Ft;
    		return result;
    	}
    	
    	public SectionL(int DataBaseIndex, int TableIndex, int ID, string Name, GetSectionLDataDelegate OnGetSectionLData)
    		: base(DataBaseIndex, TableIndex, ID, Name)
    	{
    		FOnGetSectionLData = OnGetSectionLData;
    		AssignOnGetSectionData(POnGetSectionLData);
    	}

    	public override void ValidateCalculatedData()
    	{
    		base.ValidateCalculatedData();
		    // Assumed Shear Center is at cgx and cgy
		    double  sAreatotal = Fa * Ft + (Fb - Ft) * Ft;
		    // Offset from the middle of leg a. In the example, the moments about the outer corner
		    // put the centroid at 4.3125 / 3.25 = 1.327, so Fcgx = 2 - 1.327 = 0.673. Fcgy comes
		    // out the same way: 1.5 - 0.827 = 0.673.
		    Fcgx = Fa / 2.0 - ((Fa * Ft * (Fa / 2.0) + (Fb - Ft) * Ft * (Ft / 2.0)) / sAreatotal);
		    Fcgy = Fb / 2.0 - ((Fa * Ft * (Ft / 2.0) + (Fb - Ft) * Ft * ((Fb + Ft) / 2)) / sAreatotal);
    	}    	
	}
}
