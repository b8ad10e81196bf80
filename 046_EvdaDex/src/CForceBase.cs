using static EvdaDex.CLRFDSpliceDesignCode;
using System;


namespace EvdaDex
{
    #region CForceBase

    /// <summary>
    /// Force vaules
    /// </summary>
    public class CForceBase : IForceBase
	{
		/// <summary>
		/// Unique identifier
		/// </summary>
		public int UID
		{
			get
			{
				return mUID;
			}
			set
			{
				mUID = value;
			}
		}


		/// <summary>
		/// Lat bending moment about minor axis
		/// </summary>
		public double Mr
		{
			get
			{
				// Mr, Mt, Ps, Vr, Vt and Ms are plain storage; sign conventions come only from the
				// caller, except Ps, whose sign PsCompression and PsTension rely on.
				return mMr;
			}
			set
			{
				mMr = value;
			}
		}


		/// <summary>
		/// Torsion moment
		/// </summary>
		public double Mt
		{
			get
			{
				return mMt;
			}
			set
			{
				mMt = value;
			}
		}


		/// <summary>
		/// Axial force -> Compression is negative and tension is positive
		/// </summary>
		public double Ps
		{
			get
			{
				// The sign of Ps matters: negative means compression and positive means tension,
				// as used by PsCompression and PsTension.
				return mPs;
			}
			set
			{
				mPs = value;
			}
		}


		/// <summary>
		/// Major shear forces
		/// </summary>
		public double Vr
		{
			get
			{
				return mVr;
			}
			set
			{
				mVr = value;
			}
		}


		/// <summary>
		/// Minor shear forces
		/// </summary>
		public double Vt
		{
			get
			{
				return mVt;
			}
			set
			{
				mVt = value;
			}
		}


		/// <summary>
		/// Major bending moments
		/// </summary>
		public double Ms
		{
			get
			{
				return mMs;
			}
			set
			{
				mMs = value;
			}
		}


		/// <summary>
		/// Return Compressive load as a positive number
		/// </summary>
		public double PsCompression => Math.Abs( Math.Min( 0.0, mPs ) );


		/// <summary>
		/// Return Tensile load as a positive number
		/// </summary>
		public double PsTension => Math.Max( 0.0, mPs );
		/// <summary>
		/// Default Constructor
		/// </summary>
		public CForceBase ()
		{
		}

		int mUID = 0;
		double mMr = 0;
		double mMt = 0;
		double mPs = 0;
		double mVr = 0;
		double mVt = 0;
		double mMs = 0;
    }

    #endregion

}
