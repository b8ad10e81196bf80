/*
 * Carries one load case for the LRFD06 and LFD 2002 codes. It holds eight-slot nullable arrays for
 * forces and moments, load and resistance factors, rating options, earlier-stage data, and begin,
 * middle and end bracing-point data. Each item is a plain read/write property with no checks. Most
 * factors start at 1.0, while reference-type members such as the brace data and the earlier-stage
 * list start null until set.
 */
using System.Collections.Generic;
using LRFD06;
using LFD2002;
using SteelDesignLibrary;

namespace LRFDSteelDesignLibrary
{
	internal class CLRFDForce : CForceBase, ILRFDForce
	{
		/// <summary>
		/// Starts null, and nothing in this class creates the list, so the setter must be called
		/// before anyone adds to it.
		/// </summary>
		private List<CPreviousStageData> mPreviousStagesDataList;
        /// <summary>
        /// These fields have no initializer and start at their type defaults: the enum's zero
        /// value, false, 0 and null.
        /// </summary>
        LRFD06.ELimitState mLimitState;
        bool mIsCompositeSection;
        double mLR_Fact_A1;
        double mLR_Fact_A2;
        ERatingType mRatingType;
        CLRFDBracingPointData mBeginBraceData;
        CLRFDBracingPointData mMiddleBraceData;
        CLRFDBracingPointData mEndBraceData;
        #region Internal Attributes
        /// <summary>
        /// A new force starts with CanRunDesign true and empty name strings, not null.
        /// </summary>
        private bool mCanRunDesign = true;
        private string mName = "";
        private string mStageName = "";
        private double mLR_Phi_S = 1.0;
        private double mLR_Phi_C = 1.0;
        private bool mMomentLoadRating = true;
        private bool mShearLoadRating = true;
        private double mGamma_Fatigue_I = 1.5;
        private double mGamma_Fatigue_II = 0.75;
        private double mMl_deck = 300;
        private double mMl_fin = 100;
        /// <summary>
        /// Each array has eight slots, all null at first. A slot left null stays distinct from one
        /// set to zero.
        /// </summary>
        private double?[] mFx = new double?[8];
        private double?[] mFy = new double?[8];
        private double?[] mFz = new double?[8];
        private double?[] mMx = new double?[8];
        private double?[] mMy = new double?[8];
        private double?[] mMz = new double?[8];
        private double?[] mMz_latBracing_Top = new double?[8];
        private double?[] mMz_latBracing_Bottom = new double?[8];
        /// <summary>
        /// Every max and min pair starts at 1.0, so until they are set the max and min factor of a
        /// load type are equal.
        /// </summary>
        private double mDC1MaxFactor = 1.0;
        private double mDC1MinFactor = 1.0;
        private double mDC2MaxFactor = 1.0;
        private double mDC2MinFactor = 1.0;
        private double mDWMaxFactor = 1.0;
        private double mDWMinFactor = 1.0;
        private double mTuMaxFactor = 1.0;
        private double mTuMinFactor = 1.0;
        private double mTgMaxFactor = 1.0;
        private double mTgMinFactor = 1.0;
        private double mWSMaxFactor = 1.0;
        private double mWSMinFactor = 1.0;
        private double mLLFactor = 1.0;
        private double mPedFactor = 1.0;
        /// <summary>
        /// Eta is stored on its own and is not derived from EtaD, EtaR and EtaI. Setting those
        /// three leaves Eta unchanged.
        /// </summary>
        private double mEtaD = 1.0;
        private double mEtaR = 1.0;
        private double mEtaI = 1.0;
        private double mEta = 1.0;
        /// <summary>
        /// The three PTF cases default to 1.2, 1.2 and 1.0. CurrentCasePTFFactor only stores which
        /// case is selected and does not alter these values.
        /// </summary>
        private double mPTF_Case_I = 1.2;
        private double mPTF_Case_II = 1.2;
        private double mPTF_Case_III = 1.0;
        /// <summary>
        /// Has no initializer, so NPminFnc starts at 0.
        /// </summary>
        private double mNPminFnc;
        LRFD06.ECurrentCasePTFFactor mCurrentCasePTFFactor;
        #endregion
        #region Atributos de Leitura/Escrita
        /// <summary>
        /// The getter returns the stored array itself, not a copy, so writing Fx[i] changes this
        /// force. The setter accepts an array of any length, or null.
        /// </summary>
        public double?[] Fx
		{
			get { return mFx; }
			set { mFx = value; }
		}
		public double?[] Fy
		{
			get { return mFy; }
			set { mFy = value; }
		}
		public double?[] Fz
		{
			get { return mFz; }
			set { mFz = value; }
		}
		public double?[] Mx
		{
			get { return mMx; }
			set { mMx = value; }
		}
		public double?[] My
		{
			get { return mMy; }
			set { mMy = value; }
		}
		public double?[] Mz
		{
			get { return mMz; }
			set { mMz = value; }
                }
                /// <summary>
                /// The top and bottom bracing moments are separate eight-slot arrays, independent
                /// of Mz.
                /// </summary>
                public double?[] Mz_latBracing_Top
                {
                    get { return mMz_latBracing_Top; }
                    set { mMz_latBracing_Top = value; }
                }
                public double?[] Mz_latBracing_Bottom
                {
                    get { return mMz_latBracing_Bottom; }
                    set { mMz_latBracing_Bottom = value; }
                }
                public double NPminFnc
		{
                    get { return mNPminFnc; }
                    set { mNPminFnc = value; }
                }
                public LRFD06.ELimitState LimitState
                {
                    get { return mLimitState; }
                    set { mLimitState = value;}
                }
                public bool IsCompositeSection
                {
                    get { return mIsCompositeSection; }
                    set { mIsCompositeSection = value; }
                }

		public double Gamma_Fatigue_I
		{
			get { return mGamma_Fatigue_I; }
			set { mGamma_Fatigue_I = value; }
		}
		public double Gamma_Fatigue_II
		{
			get { return mGamma_Fatigue_II; }
			set { mGamma_Fatigue_II = value; }
		}
		public string Name
		{
			get { return mName; }
			set { mName = value; }
		}

		public string StageName
		{
			get { return mStageName; }
			set { mStageName = value; }
		}

		/// <summary>
		/// Returns null while no list has been assigned.
		/// </summary>
		public List<CPreviousStageData> PreviousStagesDataList
		{
			get { return mPreviousStagesDataList; }
			set { mPreviousStagesDataList = value; }
		}

		public bool CanRunDesign
		{
			get { return mCanRunDesign; }
			set { mCanRunDesign = value; }
		}

		public double LR_Phi_C
		{
			get { return mLR_Phi_C; }
			set { mLR_Phi_C = value; }
		}

		public double LR_Phi_S
		{
			get { return mLR_Phi_S; }
			set { mLR_Phi_S = value; }
		}
                /// <summary>
                /// A1 and A2 have no initializer and start at 0, unlike most factors in this class,
                /// which start at 1.0.
                /// </summary>
                public double LR_Factor_A1
                {
                    get { return mLR_Fact_A1; }
                    set { mLR_Fact_A1 = value; }
                }
                public double LR_Factor_A2
                {
                    get { return mLR_Fact_A2; }
                    set { mLR_Fact_A2 = value; }
                }
                /// <summary>
                /// The rating type comes from the LFD2002 namespace, while LimitState and the PTF
                /// case come from LRFD06, so one force type carries settings for both codes.
                /// </summary>
                public LFD2002.ERatingType RatingType
                {
                    get { return mRatingType; }
                    set { mRatingType = value; }
                }

                public bool MomentLoadRating
		{
			get { return mMomentLoadRating; }
			set { mMomentLoadRating = value; }
		}
		public bool ShearLoadRating
		{
			get { return mShearLoadRating; }
			set { mShearLoadRating = value; }
		}

		public double Ml_deck
		{
			get { return mMl_deck; }
			set { mMl_deck = value; }
		}

		public double Ml_fin
		{
			get { return mMl_fin; }
			set { mMl_fin = value; }
		}
		public double DC1MinFactor
		{
			get { return mDC1MinFactor; }
			set { mDC1MinFactor = value; }
		}
		public double DC1MaxFactor
		{
			get { return mDC1MaxFactor; }
			set { mDC1MaxFactor = value; }
		}
		public double DC2MinFactor
		{
			get { return mDC2MinFactor; }
			set { mDC2MinFactor = value; }
		}
		public double DC2MaxFactor
		{
			get { return mDC2MaxFactor; }
			set { mDC2MaxFactor = value; }
		}
		public double DWMinFactor
		{
			get { return mDWMinFactor; }
			set { mDWMinFactor = value; }
		}
		public double DWMaxFactor
		{
			get { return mDWMaxFactor; }
			set { mDWMaxFactor = value; }
		}
		public double TuMinFactor
		{
			get { return mTuMinFactor; }
			set { mTuMinFactor = value; }
		}
		public double TuMaxFactor
		{
			get { return mTuMaxFactor; }
			set { mTuMaxFactor = value; }
		}
		public double TgMinFactor
		{
			get { return mTgMinFactor; }
			set { mTgMinFactor = value; }
		}
		public double TgMaxFactor
		{
			get { return mTgMaxFactor; }
			set { mTgMaxFactor = value; }
		}
		public double WSMinFactor
		{
			get { return mWSMinFactor; }
			set { mWSMinFactor = value; }
		}
		public double WSMaxFactor
		{
			get { return mWSMaxFactor; }
			set { mWSMaxFactor = value; }
		}
		public double LLFactor
		{
			get { return mLLFactor; }
			set { mLLFactor = value; }
		}
		public double PedFactor
		{
			get { return mPedFactor; }
			set { mPedFactor = value; }
		}
		public double EtaD
		{
			get { return mEtaD; }
			set { mEtaD = value; }
		}
		public double EtaR
		{
			get { return mEtaR; }
			set { mEtaR = value; }
		}
		public double EtaI
		{
			get { return mEtaI; }
			set { mEtaI = value; }
		}

		public double Eta
		{
			get { return mEta; }
			set { mEta = value; }
                }
                /// <summary>
                /// The three brace data objects start null and are set independently, so one may be
                /// present while the others stay null.
                /// </summary>
                public CLRFDBracingPointData BeginBraceData
                {
                    get { return mBeginBraceData; }
                    set { mBeginBraceData = value; }
                }
                public CLRFDBracingPointData MiddleBraceData
                {
                    get { return mMiddleBraceData; }
                    set { mMiddleBraceData = value; }
                }
                public CLRFDBracingPointData EndBraceData
                {
                    get { return mEndBraceData; }
                    set { mEndBraceData = value; }
                }
		
                public double PTF_Case_I
                {
		    get { return mPTF_Case_I; }
		    set { mPTF_Case_I = value; }
                }
                public double PTF_Case_II
                {
		    get { return mPTF_Case_II; }
		    set { mPTF_Case_II = value; }
                }
                public double PTF_Case_III
                {
		    get { return mPTF_Case_III; }
		    set { mPTF_Case_III = value; }
                }
                public LRFD06.ECurrentCasePTFFactor CurrentCasePTFFactor
                {
                    get { return mCurrentCasePTFFactor; }
                    set { mCurrentCasePTFFactor = value; }
                }
		#endregion
	}
}
