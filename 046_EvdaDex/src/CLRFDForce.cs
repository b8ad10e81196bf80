using static EvdaDex.CLRFDSpliceDesignCode;

namespace EvdaDex
{
	#region CLRFDForce

    /// <summary>
    /// Force vaules
    /// </summary>
    public class CLRFDForce : CForceBase, ILRFDForce
	{


		/// <summary>
		/// TypeofLoad
		/// </summary>
		public ELimitState[] LoadType
		{
			// The arrays in this class are parallel: index i in every array describes the same
			// load combination or girder entry, so all of them must have the same length.
			get { return mLoadType; }
			set { mLoadType = value; }
		}
		/// <summary>
		/// All arrays start null; the class does not allocate or check their lengths.
		/// </summary>
		ELimitState[] mLoadType;


		/// <summary>
		/// Load modifier
		/// </summary>
		public double[] Eta
		{
			// Holds one load modifier per entry, matched by index with LoadType.
			get { return mEta; }
			set { mEta = value; }
		}
		double[] mEta;




		#region Load Factor Values for Each Load Combination

				
		/// <summary>
		/// Min Load Factor DC1
		/// </summary>
		public double[] MinFactorDC1
		{
			// The Min and Max factor arrays come in pairs; each index holds that combination's
			// lower and upper load factor for the load case.
			get { return mMinFactorDC1; }
			set { mMinFactorDC1 = value; }

		}
		double[] mMinFactorDC1;


		/// <summary>
		/// Max Load Factor DC1
		/// </summary>
		public double[] MaxFactorDC1
		{
			get { return mMaxFactorDC1; }
			set { mMaxFactorDC1 = value; }

		}
		double[] mMaxFactorDC1;


		/// <summary>
		/// Min Load Factor DC2
		/// </summary>
		public double[] MinFactorDC2
		{
			get { return mMinFactorDC2; }
			set { mMinFactorDC2 = value; }

		}
		double[] mMinFactorDC2;


		/// <summary>
		/// Max Load Factor DC2
		/// </summary>
		public double[] MaxFactorDC2
		{
			get { return mMaxFactorDC2; }
			set { mMaxFactorDC2 = value; }

		}
		double[] mMaxFactorDC2;


		/// <summary>
		/// Min Load Factor DW
		/// </summary>
		public double[] MinFactorDW
		{
			get { return mMinFactorDW; }
			set { mMinFactorDW = value; }

		}
		double[] mMinFactorDW;


		/// <summary>
		/// Max Load Factor DW
		/// </summary>
		public double[] MaxFactorDW
		{
			get { return mMaxFactorDW; }
			set { mMaxFactorDW = value; }

		}
		double[] mMaxFactorDW;

		/// <summary>
		/// Min Load Factor FSW
		/// </summary>
		public double[] MinFactorFSW
		{
			get { return mMinFactorFSW; }
			set { mMinFactorFSW = value; }

		}
		double[] mMinFactorFSW;


		/// <summary>
		/// Max Load Factor FSW
		/// </summary>
		public double[] MaxFactorFSW
		{
			get { return mMaxFactorFSW; }
			set { mMaxFactorFSW = value; }

		}
		double[] mMaxFactorFSW;

				
		/// <summary>
		/// Min Load Factor LL
		/// </summary>
		public double[] MinFactorLL
		{
			get { return mMinFactorLL; }
			set { mMinFactorLL = value; }

		}
		double[] mMinFactorLL;

		/// <summary>
		/// Max Load Factor LL
		/// </summary>
		public double[] MaxFactorLL
		{
			get { return mMaxFactorLL; }
			set { mMaxFactorLL = value; }

		}
		double[] mMaxFactorLL;

		#endregion
		
		

		#region Element Section Force Properties for each part of a load

					
		/// <summary>
		/// V2 in DC1
		/// </summary>
		public double[] V2DC1
		{
			// Section forces are split by load case (DC1, DC2, DW, FSW, LL) so the engine can
			// apply the matching load factors to each case separately.
			get { return mV2DC1; }
			set { mV2DC1 = value; }

		}
		double[] mV2DC1;


		/// <summary>
		/// M22 (Top Flange) in DC1
		/// </summary>
		public double[] M22TopDC1
		{
			get { return mM22TopDC1; }
			set { mM22TopDC1 = value; }

		}
		double[] mM22TopDC1;


		/// <summary>
		/// M22 (Bottom Flange) in DC1
		/// </summary>
		public double[] M22BottomDC1
		{
			get { return mM22BottomDC1; }
			set { mM22BottomDC1 = value; }

		}
		double[] mM22BottomDC1;

		/// <summary>
		/// M33 in DC1
		/// </summary>
		public double[] M33DC1
		{
			get { return mM33DC1; }
			set { mM33DC1 = value; }

		}
		double[] mM33DC1;


		/// <summary>
		/// V2 in DC2
		/// </summary>
		public double[] V2DC2
		{
			get { return mV2DC2; }
			set { mV2DC2 = value; }

		}
		double[] mV2DC2;


		/// <summary>
		/// M22 (Top Flange) in DC2
		/// </summary>
		public double[] M22TopDC2
		{
			get { return mM22TopDC2; }
			set { mM22TopDC2 = value; }

		}
		double[] mM22TopDC2;

		/// <summary>
		/// M22 (Bottom Flange) in DC2
		/// </summary>
		public double[] M22BottomDC2
		{
			get { return mM22BottomDC2; }
			set { mM22BottomDC2 = value; }

		}
		double[] mM22BottomDC2;


		/// <summary>
		/// M33 in DC2
		/// </summary>
		public double[] M33DC2
		{
			get { return mM33DC2; }
			set { mM33DC2 = value; }

		}
		double[] mM33DC2;


		/// <summary>
		/// V2 in DW
		/// </summary>
		public double[] V2DW
		{
			get { return mV2DW; }
			set { mV2DW = value; }

		}
		double[] mV2DW;


		/// <summary>
		/// M22 (Top Flange) in DW
		/// </summary>
		public double[] M22TopDW
		{
			get { return mM22TopDW; }
			set { mM22TopDW = value; }

		}
		double[] mM22TopDW;

		/// <summary>
		/// M22 (Bottom Flange) in DW
		/// </summary>
		public double[] M22BottomDW
		{
			get { return mM22BottomDW; }
			set { mM22BottomDW = value; }

		}
		double[] mM22BottomDW;


		/// <summary>
		/// M33 in DW
		/// </summary>
		public double[] M33DW
		{
			get { return mM33DW; }
			set { mM33DW = value; }

		}
		double[] mM33DW;


		/// <summary>
		/// V2 in FSW
		/// </summary>
		public double[] V2FSW
		{
			get { return mV2FSW; }
			set { mV2FSW = value; }

		}
		double[] mV2FSW;


		/// <summary>
		/// M22 (Top Flange) in FSW
		/// </summary>
		public double[] M22TopFSW
		{
			get { return mM22TopFSW; }
			set { mM22TopFSW = value; }

		}
		double[] mM22TopFSW;

		/// <summary>
		/// M22 (Bottom Flange) in FSW
		/// </summary>
		public double[] M22BottomFSW
		{
			get { return mM22BottomFSW; }
			set { mM22BottomFSW = value; }

		}
		double[] mM22BottomFSW;


		/// <summary>
		/// M33 in FSW
		/// </summary>
		public double[] M33FSW
		{
			get { return mM33FSW; }
			set { mM33FSW = value; }

		}
		double[] mM33FSW;


		/// <summary>
		/// V2-Max in LL
		/// </summary>
		public double[] V2LLPos
		{
			// The Pos and Neg live-load arrays hold separate envelopes, so both sets must be
			// filled for the same indices.
			get { return mV2LLPos; }
			set { mV2LLPos = value; }

		}
		double[] mV2LLPos;


		/// <summary>
		/// M22 (Top Flange) Max in LL
		/// </summary>
		public double[] M22TopLLPos
		{
			get { return mM22TopLLPos; }
			set { mM22TopLLPos = value; }
		}
		double[] mM22TopLLPos;

		/// <summary>
		/// M22 (Bottom Flange) in LL
		/// </summary>
		public double[] M22BottomLLPos
		{
			get { return mM22BottomLLPos; }
			set { mM22BottomLLPos = value; }
		}
		double[] mM22BottomLLPos;


		/// <summary>
		/// M33-Max in LL
		/// </summary>
		public double[] M33LLPos
		{
			get { return mM33LLPos; }
			set { mM33LLPos = value; }

		}
		double[] mM33LLPos;


		/// <summary>
		/// V2 in LL
		/// </summary>
		public double[] V2LLNeg
		{
			get { return mV2LLNeg; }
			set { mV2LLNeg = value; }

		}
		double[] mV2LLNeg;


		/// <summary>
		/// M22 (Top Flange) in LL
		/// </summary>
		public double[] M22TopLLNeg
		{
			get { return mM22TopLLNeg; }
			set { mM22TopLLNeg = value; }
		}
		double[] mM22TopLLNeg;

		/// <summary>
		/// M22 (Bottom Flange) in LL
		/// </summary>
		public double[] M22BottomLLNeg
		{
			get { return mM22BottomLLNeg; }
			set { mM22BottomLLNeg = value; }
		}
		double[] mM22BottomLLNeg;


		/// <summary>
		/// M33 in LL
		/// </summary>
		public double[] M33LLNeg
		{
			get { return mM33LLNeg; }
			set { mM33LLNeg = value; }

		}
		double[] mM33LLNeg;

		
		/// <summary>
		/// Section name that could be different across the girders
		/// </summary>
		public string[] Name
		{
			// One name per index, because the section can differ from one girder to another.
			get { return mName; }
			set { mName = value; }

		}
		string[] mName;


		/// <summary>
		/// If this load condition with aplied for composite section 
		/// </summary>
		public bool[] Composite
		{
			// Per-index flag that tells whether the load at that index acts on the composite
			// section.
			get { return mIsCompositeSection; }
			set { mIsCompositeSection = value; }

		}
		bool[] mIsCompositeSection;
		


		/// <summary>
		/// Strain correction factor to locate the neutral axis in Concrete Deck + I-Beam Section and sum of Reinforcing Bar Area about the bottom deck
		/// Positive moment
		/// </summary>
		public double[] AlphaBottomPos
		{
			// There are four alpha arrays, for top and bottom in both positive and negative
			// bending, filled per index like the force arrays.
			get { return mAlphaBottomPos; }
			set { mAlphaBottomPos = value; }

		}
		double[] mAlphaBottomPos;


		/// <summary>
		/// Strain correction factor to locate the neutral axis in Concrete Deck + I-Beam Section and sum of Reinforcing Bar Area about the bottom deck
		/// Negative moment
		/// </summary>
		public double[] AlphaBottomNeg
		{
			get { return mAlphaBottomNeg; }
			set { mAlphaBottomNeg = value; }

		}
		double[] mAlphaBottomNeg;


		/// <summary>
		/// Strain correction factor to locate the neutral axis in Concrete Deck + I-Beam Section and sum of Reinforcing Bar Area about the top deck
		/// Positive moment
		/// </summary>
		public double[] AlphaTopPos
		{
			get { return mAlphaTopPos; }
			set { mAlphaTopPos = value; }

		}
		double[] mAlphaTopPos;


		/// <summary>
		/// Strain correction factor to locate the neutral axis in Concrete Deck + I-Beam Section and sum of Reinforcing Bar Area about the top deck
		/// Negative moment
		/// </summary>
		public double[] AlphaTopNeg
		{
			get { return mAlphaTopNeg; }
			set { mAlphaTopNeg = value; }

		}
		double[] mAlphaTopNeg;



		#endregion
	}
    #endregion

}
