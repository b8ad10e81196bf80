using static EvdaDex.CLRFDSpliceDesignCode;
using System.Collections.Generic;


namespace EvdaDex
{
	#region CLRFDMaterial

	/// <summary>
	/// LRFD steel and concrete material
	/// </summary>
	public class CLRFDMaterial : CMaterial, ILRFDMaterial
	{
		/// <summary>
		/// Constructor
		/// <param name="Name">Material Name</param>
		/// </summary>
		public CLRFDMaterial(string Name) : base(Name)
		{
		}


		/// <summary>
		/// Ultimate concrete compressive strength
		/// </summary>
		public double FcSlab
		{
			get
			{
				// Concrete values share this class with the steel yield values, so a single
				// material object can carry both.
				return mFcSlab;
			}
			set
			{
				mFcSlab = value;
			}
		}
		double mFcSlab;


		/// <summary>
		/// Concrete strength modulus of elasticity
		/// </summary>
		public double EcSlab
		{
			get
			{
				return mEcSlab;
			}
			set
			{
				mEcSlab = value;
			}
		}
		double mEcSlab;


		/// <summary>
		/// Yield stress in the compression flange of the steel section
		/// </summary>
		public double Fyc
		{
			get
			{
				return mFyc;
			}
			set
			{
				mFyc = value;
			}
		}
		double mFyc;


		/// <summary>
		/// Yield stress in the tension flange of the steel section
		/// </summary>
		public double Fyt
		{
			get
			{
				return mFyt;
			}
			set
			{
				mFyt = value;
			}
		}
		double mFyt;


		/// <summary>
		/// Yield stress in the web of the steel section
		/// </summary>
		public double Fyw
		{
			get
			{
				return mFyw;
			}
			set
			{
				mFyw = value;
			}
		}
		double mFyw;


		/// <summary>
		/// Yield stresses of the bottom cover plates
		/// </summary>
		public List< double > FyCoversBottom
		{
			get
			{
				return mFyCoversBottom;
			}
			set
			{
				mFyCoversBottom = value;
			}
		}
		/// <summary>
		/// The cover-plate lists start empty rather than null, so they can be enumerated without a
		/// null check.
		/// </summary>
		List< double > mFyCoversBottom = new List< double >();


		/// <summary>
		/// Yield stresses of the top cover plates
		/// </summary>
		public List< double > FyCoversTop
		{
			get
			{
				return mFyCoversTop;
			}
			set
			{
				mFyCoversTop = value;
			}
		}
		/// <summary>
		/// Each entry holds the yield stress of one cover plate.
		/// </summary>
		List< double > mFyCoversTop = new List< double >();


		/// <summary>
		/// Yield stress in the reinforcing steel of the bottom deck
		/// </summary>
		public double Fyrb
		{
			get
			{
				return mFyrb;
			}
			set
			{
				mFyrb = value;
			}
		}
		double mFyrb;


		/// <summary>
		/// Yield stress in the reinforcing steel of the top deck
		/// </summary>
		public double Fyrt
		{
			get
			{
				return mFyrt;
			}
			set
			{
				mFyrt = value;
			}
		}
		double mFyrt;


		/// <summary>
		/// Yield stress of the reinforcing steel
		/// </summary>
		public double Fys
		{
			get
			{
				return mFys;
			}
			set
			{
				mFys = value;
			}
		}
		/// <summary>
		/// Fys is the only value with a non-zero default, 60; the number carries no unit here, so
		/// it has to match the unit system the engine uses.
		/// </summary>
		double mFys = 60;
	}

    #endregion
}
