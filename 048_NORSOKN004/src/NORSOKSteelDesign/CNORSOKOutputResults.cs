using System;
using System.Runtime.InteropServices;

namespace NORSOKSteelDesign
{
	/// <summary>
	/// The fixed GUID is this class's COM identity, so clients registered against it depend on it
	/// staying the same.
	/// </summary>
	[Guid("945C1DA4-A4B9-40f5-B99F-C004BD257171")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class CNORSOKOutputResults : INORSOKOutputResults
	{
		/// <summary>
		/// Force key of the overall governing force; every Critical* capacity below, plus
		/// Sigma_psd, Fy_by_Fcle and both slenderness values, is read at this key rather than at
		/// the per-check keys.
		/// </summary>
		private int mCriticalForceCount;
		/// <summary>
		/// Ratio of the overall governing force, taken from the overall critical entry.
		/// </summary>
		private double mCriticalRatio;
		/// <summary>
		/// References of the overall governing entry, joined into one comma-separated string.
		/// </summary>
		private string mCriticalReference;
		private double mCriticalTensionCapacity;
		private double mCriticalCompressionCapacity;
		private double mCriticalBendingCapacity;
		private double mCriticalShearCapacity;
		private double mCriticalTorsionalShearCapacity;
		/// <summary>
		/// Filled from the hydrostatic capacity list, not from the hoop stress list.
		/// </summary>
		private double mCriticalHoopStress;
		/// <summary>
		/// Design hoop stress at the governing force, from the hydrostatic intermediate results.
		/// </summary>
		private double mSigma_psd;
		/// <summary>
		/// Stays 0 when the tension check had no critical entry.
		/// </summary>
		private double mTensionRatio;
		/// <summary>
		/// Set to -1 when the tension check had no critical entry.
		/// </summary>
		private int mTensionLoadUID;
		private double mCompressionRatio;
		private int mCompressionLoadUID;
		private double mBendingRatio;
		private int mBendingLoadUID;
		private double mShearRatio;
		private int mShearLoadUID;
		/// <summary>
		/// Combined axial and bending without hydrostatic pressure; the wrapper stores the entry's
		/// Value here, not its Ratio.
		/// </summary>
		private double mAxialBendRatio;
		private int mAxialBendLoadUID;
		/// <summary>
		/// Comma-separated references of the combined entry; empty when there is none.
		/// </summary>
		private string mAxialBendReference;
		/// <summary>
		/// Combined check with hydrostatic pressure; 0, with key -1, when it had no critical entry.
		/// </summary>
		private double mAxialBendHydroRatio;
		private int mAxialBendHydroLoadUID;
		/// <summary>
		/// Taken from the compression intermediate results at the overall governing force.
		/// </summary>
		private double mFy_by_Fcle;
		/// <summary>
		/// Combined shear and bending; the wrapper fills it from the entry's Value.
		/// </summary>
		private double mShearBendingRatio;
		private int mShearBendingLoadUID;
		/// <summary>
		/// Slenderness values about z and y, read at the overall governing force, not at
		/// CompressionLoadUID.
		/// </summary>
		private double mKL_RZ;
		private double mKL_RY;

		/// <summary>
		/// Properties below simply expose the fields above, with no validation.
		/// </summary>
		public int CriticalForceCount
		{
			get
			{
				return mCriticalForceCount;
			}
			set
			{
				mCriticalForceCount = value;
			}
		}

		public double CriticalRatio
		{
			get
			{
				return mCriticalRatio;
			}
			set
			{
				mCriticalRatio = value;
			}
		}

		public string CriticalReference
		{
			get
			{
				return mCriticalReference;
			}
			set
			{
				mCriticalReference = value;
			}
		}

		public double CriticalTensionCapacity
		{
			get
			{
				return mCriticalTensionCapacity;
			}
			set
			{
				mCriticalTensionCapacity = value;
			}
		}

		public double CriticalCompressionCapacity
		{
			get
			{
				return mCriticalCompressionCapacity;
			}
			set
			{
				mCriticalCompressionCapacity = value;
			}
		}

		public double CriticalBendingCapacity
		{
			get
			{
				return mCriticalBendingCapacity;
			}
			set
			{
				mCriticalBendingCapacity = value;
			}
		}

		public double CriticalShearCapacity
		{
			get
			{
				return mCriticalShearCapacity;
			}
			set
			{
				mCriticalShearCapacity = value;
			}
		}

		public double CriticalTorsionalShearCapacity
		{
			get
			{
				return mCriticalTorsionalShearCapacity;
			}
			set
			{
				mCriticalTorsionalShearCapacity = value;
			}
		}

		public double CriticalHoopStress
		{
			get
			{
				return mCriticalHoopStress;
			}
			set
			{
				mCriticalHoopStress = value;
			}
		}

		public double Sigma_psd
		{
			get
			{
				return mSigma_psd;
			}
			set
			{
				mSigma_psd = value;
			}
		}

		public double TensionRatio
		{
			get
			{
				return mTensionRatio;
			}
			set
			{
				mTensionRatio = value;
			}
		}

		public int TensionLoadUID
		{
			get
			{
				return mTensionLoadUID;
			}
			set
			{
				mTensionLoadUID = value;
			}
		}

		public double CompressionRatio
		{
			get
			{
				return mCompressionRatio;
			}
			set
			{
				mCompressionRatio = value;
			}
		}

		public int CompressionLoadUID
		{
			get
			{
				return mCompressionLoadUID;
			}
			set
			{
				mCompressionLoadUID = value;
			}
		}

		public double BendingRatio
		{
			get
			{
				return mBendingRatio;
			}
			set
			{
				mBendingRatio = value;
			}
		}

		public int BendingLoadUID
		{
			get
			{
				return mBendingLoadUID;
			}
			set
			{
				mBendingLoadUID = value;
			}
		}

		public double ShearRatio
		{
			get
			{
				return mShearRatio;
			}
			set
			{
				mShearRatio = value;
			}
		}

		public int ShearLoadUID
		{
			get
			{
				return mShearLoadUID;
			}
			set
			{
				mShearLoadUID = value;
			}
		}

		public double AxialBendRatio
		{
			get
			{
				return mAxialBendRatio;
			}
			set
			{
				mAxialBendRatio = value;
			}
		}

		public int AxialBendLoadUID
		{
			get
			{
				return mAxialBendLoadUID;
			}
			set
			{
				mAxialBendLoadUID = value;
			}
		}

		public string AxialBendReference
		{
			get
			{
				return mAxialBendReference;
			}
			set
			{
				mAxialBendReference = value;
			}
		}

		public double AxialBendHydroRatio
		{
			get
			{
				return mAxialBendHydroRatio;
			}
			set
			{
				mAxialBendHydroRatio = value;
			}
		}

		public int AxialBendHydroLoadUID
		{
			get
			{
				return mAxialBendHydroLoadUID;
			}
			set
			{
				mAxialBendHydroLoadUID = value;
			}
		}

		public double Fy_By_Fcle
		{
			get
			{
				return mFy_by_Fcle;
			}
			set
			{
				mFy_by_Fcle = value;
			}
		}

		public double ShearBendingRatio
		{
			get
			{
				return mShearBendingRatio;
			}
			set
			{
				mShearBendingRatio = value;
			}
		}

		public int ShearBendingLoadUID
		{
			get
			{
				return mShearBendingLoadUID;
			}
			set
			{
				mShearBendingLoadUID = value;
			}
		}

		public double KL_RZ
		{
			get
			{
				return mKL_RZ;
			}
			set
			{
				mKL_RZ = value;
			}
		}

		public double KL_RY
		{
			get
			{
				return mKL_RY;
			}
			set
			{
				mKL_RY = value;
			}
		}
	}
}
