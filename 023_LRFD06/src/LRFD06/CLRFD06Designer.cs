/*
 * Holds the state of a designer for members of type M, which must derive from CLRFD06Member, built
 * on the library base CDesigner with ILRFDForce as the force type and ILRFD06MemberDesignResults
 * as the result type. Declares no methods, only fields. Three readonly collaborators are fixed
 * when an instance is built. A large set of slots of the library types IIntermediateResult and
 * ICapacity, plus plain doubles, bools and two lists, hold values for the design checks. A few
 * static fields are shared by every designer of the same M. Until code assigns them, reference
 * fields hold null, numeric fields 0 and bools false.
 */
using System;
using System.Collections.Generic;
namespace LRFD06
{
    public partial class CLRFD06Designer<M>: SteelDesignLibrary.CDesigner<M, LRFDSteelDesignLibrary.ILRFDForce, ILRFD06MemberDesignResults>
		where M: CLRFD06Member
    {
		/// <summary>
		/// Instance flag with no initializer, so it starts false for each new designer. Each
		/// designer object has its own copy, unlike the static fields below.
		/// </summary>
		private bool m_isTheSameCheckPoint;
		/// <summary>
		/// Static, so one variable serves every instance of the same closed type. For example, if
		/// two CLRFD06Designer objects with the same M exist and one stores a name here, the other
		/// reads that name. Designers built on two different M types each get their own copy,
		/// because C# keeps static fields separately for each constructed generic type. The
		/// explicit null matches the default, so the field reads null until something writes it.
		/// </summary>
		private static string m_currentPOIName = null;
		/// <summary>
		/// Starts false. Its name matches mIsUsedSectPropertiesInDcComp further down, but the two
		/// are separate variables. Setting one leaves the other unchanged.
		/// </summary>
		private bool m_bSectPropertiesUsedInDcCompReport;
		/// <summary>
		/// This double and the three after it start at 0.0. A read of 0.0 cannot tell a value that
		/// was never set from a computed zero. They share base names with the IIntermediateResult
		/// fields mGetDcFcReport through mGetDcTfcReport, but they are stored separately.
		/// </summary>
		private double m_dGetDcFcReport;
		private double m_dGetDcFtReport;
		private double m_dGetDcDReport;
		private double m_dGetDcTfcReport;
		/// <summary>
		/// These twelve plain doubles, through LLLrRepShear, each start at 0.0. Their names closely
		/// match the IIntermediateResult fields mDC1LrRep through mLLShearLrRep declared later. The
		/// plain numbers and the result objects are distinct storage, so updating one set does not
		/// update the other.
		/// </summary>
		private double DC1LrRep;
		private double DC2LrRep;
		private double DWLrRep;
		private double LLLrRep;
		/// <summary>
		/// The fl-prefixed doubles mirror the four above by name, so there is one plain value for
		/// each of DC1, DC2, DW and LL.
		/// </summary>
		private double flDC1LrRep;
		private double flDC2LrRep;
		private double flDWLrRep;
		private double flLLLrRep;
		/// <summary>
		/// The Shear-suffixed doubles form the third group of four. The name order differs from the
		/// matching result fields (DC1LrRepShear here, mDC1ShearLrRep later), so search for both
		/// spellings when tracing a value.
		/// </summary>
		private double DC1LrRepShear;
		private double DC2LrRepShear;
		private double DWLrRepShear;
		private double LLLrRepShear;
		/// <summary>
		/// Nullable double. It holds null until assigned, so code can test HasValue to tell "not
		/// set" apart from a value of 0.0, which a plain double could not do.
		/// </summary>
		private double? mVnCurrent;

		#region [Members]
		/// <summary>
		/// Readonly, so it can be assigned only in a field initializer or a constructor of this
		/// class. After construction the reference cannot be changed, although the object it refers
		/// to may still change its own state.
		/// </summary>
		readonly ILRFD06DesignCode mDesignCode;
		/// <summary>
		/// Readonly like mDesignCode, and fixed once construction ends. Its type comes from
		/// SteelDesignLibrary rather than this namespace.
		/// </summary>
		readonly SteelDesignLibrary.IResultCalculator mResultCalculator;
		/// <summary>
		/// Third readonly collaborator, typed by an interface from this namespace. It cannot be
		/// swapped after construction.
		/// </summary>
		readonly ILRFD06MemberDesign mMemberDesign;
		#endregion
		#region [Design Results / Intermediate Values that created]

		#region Section Properties
		/// <summary>
		/// The only plain double in the section-property group. Every other slot here is an
		/// IIntermediateResult object, so this value carries no result wrapper of its own.
		/// </summary>
		double mSlabY;
		/// <summary>
		/// First of a set of eleven IIntermediateResult slots, through mSSectHeight. Later sets
		/// repeat the same pattern with the suffixes N, 3N, LRN and LR3N. Each suffix has its own
		/// fields, so storing a result for one set never overwrites the base set.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mYNA;
		SteelDesignLibrary.IIntermediateResult mYBottom;
		SteelDesignLibrary.IIntermediateResult mYTop;
		SteelDesignLibrary.IIntermediateResult mISect;
		/// <summary>
		/// Bottom and top flange slots are declared in pairs. This keeps a value for each flange
		/// side instead of a single shared one.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mIyFlangeBottom;
		SteelDesignLibrary.IIntermediateResult mIyFlangeTop;
		SteelDesignLibrary.IIntermediateResult mISectYY;
		SteelDesignLibrary.IIntermediateResult mSyBottom;
		SteelDesignLibrary.IIntermediateResult mSyTop;
		SteelDesignLibrary.IIntermediateResult mSSectHeight;

		/// <summary>
		/// N-suffixed set, five slots that repeat names from the base set. mIyFlangeBottom,
		/// mIyFlangeTop, mISectYY, mSyBottom and mSyTop have no N counterpart.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mYNAN;
		SteelDesignLibrary.IIntermediateResult mYBottomN;
		SteelDesignLibrary.IIntermediateResult mYTopN;
		SteelDesignLibrary.IIntermediateResult mISectN;
		SteelDesignLibrary.IIntermediateResult mSSectHeightN;

		/// <summary>
		/// These three N-suffixed slots have no base-set counterpart with the same stem.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mYTopConcN;
		SteelDesignLibrary.IIntermediateResult mSSteelTopConcN;
		SteelDesignLibrary.IIntermediateResult mQSectPropN;

		/// <summary>
		/// Stands alone between the N and 3N sets and has no 3N partner.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mA0TubN;
		
		/// <summary>
		/// 3N-suffixed set, with the same five stems as the N set.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mYNA3N;
		SteelDesignLibrary.IIntermediateResult mYBottom3N;
		SteelDesignLibrary.IIntermediateResult mYTop3N;
		SteelDesignLibrary.IIntermediateResult mISect3N;
		SteelDesignLibrary.IIntermediateResult mSSectHeight3N;

		/// <summary>
		/// 3N counterparts of mYTopConcN and mSSteelTopConcN. mQSectPropN has no 3N partner.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mYTopConc3N;
		SteelDesignLibrary.IIntermediateResult mSSteelTopConc3N;

		SteelDesignLibrary.IIntermediateResult mYNALRN;
		SteelDesignLibrary.IIntermediateResult mYBottomLRN;
		SteelDesignLibrary.IIntermediateResult mYTopLRN;
		SteelDesignLibrary.IIntermediateResult mISectLRN;

		/// <summary>
		/// LR3N set, with the same four stems as the LRN set, so the LR sets carry one slot fewer
		/// than the N and 3N sets.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mYNALR3N;
		SteelDesignLibrary.IIntermediateResult mYBottomLR3N;
		SteelDesignLibrary.IIntermediateResult mYTopLR3N;
		SteelDesignLibrary.IIntermediateResult mISectLR3N;
		#endregion Section Properties
		
		#region Load Effects		
		/// <summary>
		/// Paired slots, mMp/mMm and then their Acc-suffixed versions. Each sign and each Acc
		/// variant has its own slot, so computing one does not replace another.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mMp;
		SteelDesignLibrary.IIntermediateResult mMm;
		SteelDesignLibrary.IIntermediateResult mMpAcc;
		SteelDesignLibrary.IIntermediateResult mMmAcc;   
        /// <summary>
        /// Two slots for shear-named results, declared next to the moment slots in the load-effect
        /// group.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mVu;
		SteelDesignLibrary.IIntermediateResult mVt;

		#region 6.10.7.1.2 Compression flange bending

		/// <summary>
		/// Two flexure-type slots, one plain and one with the AccStresses suffix, which lets both
		/// versions be kept at once.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mFlexureType;
		SteelDesignLibrary.IIntermediateResult mFlexureTypeAccStresses;
        /// <summary>
        /// Four stress-named slots that cover the combinations of T/B and p/m, one slot for each.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mFTp;
        SteelDesignLibrary.IIntermediateResult mFTm;
        SteelDesignLibrary.IIntermediateResult mFBp;
        SteelDesignLibrary.IIntermediateResult mFBm;
		#endregion 6.10.7.1.2
		
		#region Inelastic lateral force due to DC, DW, and LL + I
		/// <summary>
		/// Eight slots, one for each pairing of DC, DW, LLIm and LLIp with Top and Bot. Each load
		/// name gets a separate top and bottom result.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mLR_DC_Top;
		SteelDesignLibrary.IIntermediateResult mLR_DC_Bot;
		SteelDesignLibrary.IIntermediateResult mLR_DW_Top;
		SteelDesignLibrary.IIntermediateResult mLR_DW_Bot;
		SteelDesignLibrary.IIntermediateResult mLR_LLIm_Top;
		SteelDesignLibrary.IIntermediateResult mLR_LLIm_Bot;
		SteelDesignLibrary.IIntermediateResult mLR_LLIp_Top;
		SteelDesignLibrary.IIntermediateResult mLR_LLIp_Bot;

		/// <summary>
		/// DC1 and DC2 split versions of the DC slots above. They sit alongside mLR_DC_Top and
		/// mLR_DC_Bot and do not replace them.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mLR_DC1_Top;
		SteelDesignLibrary.IIntermediateResult mLR_DC2_Top;
		SteelDesignLibrary.IIntermediateResult mLR_DC1_Bot;
		SteelDesignLibrary.IIntermediateResult mLR_DC2_Bot;

		/// <summary>
		/// Ten Fl-prefixed slots, one for each pairing of DC1, DC2, DW, LLIm and LLIp with Top and
		/// Bottom. Note that the suffix is spelled Bottom here but Bot in the group above.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mFlDC1_LR_Top;
		SteelDesignLibrary.IIntermediateResult mFlDC1_LR_Bottom;
		SteelDesignLibrary.IIntermediateResult mFlDC2_LR_Top;
		SteelDesignLibrary.IIntermediateResult mFlDC2_LR_Bottom;
		SteelDesignLibrary.IIntermediateResult mFlDW_LR_Top;
		SteelDesignLibrary.IIntermediateResult mFlDW_LR_Bottom;
		SteelDesignLibrary.IIntermediateResult mFlLLIm_LR_Top;
		SteelDesignLibrary.IIntermediateResult mFlLLIm_LR_Bottom;
		SteelDesignLibrary.IIntermediateResult mFlLLIp_LR_Top;
		SteelDesignLibrary.IIntermediateResult mFlLLIp_LR_Bottom;

		/// <summary>
		/// Two phi-named report slots, followed by IIntermediateResult versions of the plain LrRep
		/// doubles declared at the top of the class.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mPhiCLrRep;
		SteelDesignLibrary.IIntermediateResult mPhiSLrRep;
		SteelDesignLibrary.IIntermediateResult mDC1LrRep;
		SteelDesignLibrary.IIntermediateResult mDC2LrRep;
		SteelDesignLibrary.IIntermediateResult mDWLrRep;
		SteelDesignLibrary.IIntermediateResult mLLLrRep;

		/// <summary>
		/// Result-object twins of the fl-prefixed plain doubles. The two sets are stored
		/// separately.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mflDC1LrRep;
		SteelDesignLibrary.IIntermediateResult mflDC2LrRep;
		SteelDesignLibrary.IIntermediateResult mflDWLrRep;
		SteelDesignLibrary.IIntermediateResult mflLLLrRep;

		/// <summary>
		/// Result-object twins of the Shear-suffixed plain doubles, with the word order noted
		/// earlier.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mDC1ShearLrRep;
		SteelDesignLibrary.IIntermediateResult mDC2ShearLrRep;
		SteelDesignLibrary.IIntermediateResult mDWShearLrRep;
		SteelDesignLibrary.IIntermediateResult mLLShearLrRep;

		#endregion 
		
		#endregion Load Effects
		
		#region Global constants		
		/// <summary>
		/// Six doubles declared on one line. All are plain values that start at 0.0, with no result
		/// wrapper.
		/// </summary>
		double mCrb, mCrt, mPrt, mPs, mPrb, mPc;
		/// <summary>
		/// List with no initializer, so it is null until a List&lt;double&gt; is created and
		/// assigned. Calling Add or reading Count before that throws NullReferenceException.
		/// </summary>
		List<double> mPcc;
		/// <summary>
		/// Plain double next to mPcc. Nothing in this declaration ties it to the list's contents,
		/// so any link between them is kept only by the code that assigns both.
		/// </summary>
		double mSumPcc;
		/// <summary>
		/// Two more plain doubles, which start at 0.0.
		/// </summary>
		double mPw, mPt;
		/// <summary>
		/// Same rule as mPcc: null until a list is assigned, so it must be created before elements
		/// are added.
		/// </summary>
		List<double> mPtt;
		/// <summary>
		/// Plain double paired by name with mPtt, and independent of it in storage.
		/// </summary>
		double mSumPtt;
		/// <summary>
		/// Three result slots declared under the same region as the plain doubles. Unlike those
		/// doubles they start null, not 0.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mPmControllingCase;
		SteelDesignLibrary.IIntermediateResult mPmMp;
		SteelDesignLibrary.IIntermediateResult mPmYBar;
		

		/// <summary>
		/// Bottom and top slots declared on one line, plus a separate mMy slot. The two sides and
		/// the combined slot can each hold their own object.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mMyBottom, mMyTop;
		SteelDesignLibrary.IIntermediateResult mMy;
		#region 6.10.3.2.3 Moment Capacity

		/// <summary>
		/// Two result slots in the moment-capacity region. Both start null.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mDc;
		SteelDesignLibrary.IIntermediateResult mDcp;
		/// <summary>
		/// Plain bool that starts false. It is the only non-result field in this region apart from
		/// the slots below.
		/// </summary>
		bool mAreLoadsFactored;
		/// <summary>
		/// Result slot. Its neighbours mIsUsedSectPropertiesInDcComp and the mGetDc...Report slots
		/// are result-object forms of the plain bool and doubles at the top of the class.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mAreaOfSteelCrossSection;	
		SteelDesignLibrary.IIntermediateResult mIsUsedSectPropertiesInDcComp;
		SteelDesignLibrary.IIntermediateResult mGetDcFcReport;
		SteelDesignLibrary.IIntermediateResult mGetDcFtReport;
		SteelDesignLibrary.IIntermediateResult mGetDcDReport;
		SteelDesignLibrary.IIntermediateResult mGetDcTfcReport;
		/// <summary>
		/// Has no plain-double twin among the m_dGetDc fields, unlike the four slots above it.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mGetCurrentDsReport;
		

		/// <summary>
		/// Single result slot in the moment-capacity region.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mModularRatio;
		
		#endregion


		#region 6.10.4.1.4b Top Flange Lateral Bending, fl
		/// <summary>
		/// Base slot plus LeftTub and RightTub variants. That Left/Right pattern recurs through the
		/// class, so a single-girder value and two side values can be held at once without
		/// overwriting each other.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mFl;
        SteelDesignLibrary.IIntermediateResult mFlLeftTub;
        SteelDesignLibrary.IIntermediateResult mFlRightTub;

        /// <summary>
        /// Three slots on one line, again one base and two side variants.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mFl_6_10_1_6_5, mFl_6_10_1_6_5_LeftTub, mFl_6_10_1_6_5_RightTub;
		#endregion
		
		#region 6.10.4.1.4b Bottom Flange Lateral Bending, fl
		/// <summary>
		/// Top and bottom slots share a declaration. The side variants that follow exist only for
		/// the top stem.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mFlTop, mFlBottom;
        SteelDesignLibrary.IIntermediateResult mFlTopLeftTub, mFlTopRightTub;
		#endregion
		#region Lb

		#region 6.10.2.2.3
		/// <summary>
		/// NoAF-suffixed top and bottom slots, kept apart from mFlTop and mFlBottom.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mFlTop1_NoAF, mFlBottom1_NoAF;
		/// <summary>
		/// The Lb result slot. Side variants follow on a later line.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mLbAsResult;
		SteelDesignLibrary.IIntermediateResult mLbTop, mLbBot;
        /// <summary>
        /// Top and bottom slots for the Fyf stem.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mFyfTop, mFyfBot;
        /// <summary>
        /// Left and right forms of mLbAsResult, mLbTop and mFlTop1_NoAF. mLbBot and mFlBottom1_NoAF
        /// have no side versions.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mLbAsResultLeftTub, mLbAsResultRightTub;
        SteelDesignLibrary.IIntermediateResult mLbTopLeftTub, mLbTopRightTub;
        SteelDesignLibrary.IIntermediateResult mFlTop1_NoAFLeftTub, mFlTop1_NoAFRightTub;
        #endregion

        #region Fbu
        /// <summary>
        /// Three Fbu slots: a plain one and separate compression and tension versions, so each can
        /// be kept without replacing the others.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mFbu;
		SteelDesignLibrary.IIntermediateResult mFbu_POI_Compression;
		SteelDesignLibrary.IIntermediateResult mFbu_POI_Tension;
        #endregion

        #region Mu
        /// <summary>
        /// Two Mu slots. Only a tension version exists beside the plain one, unlike the three-way
        /// split used for Fbu.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mMu;
		SteelDesignLibrary.IIntermediateResult mMu_POI_Tension;
        #endregion

        /// <summary>
        /// Capacity slots of type ICapacity rather than IIntermediateResult. That split runs
        /// through the class: checks are stored as ICapacity and computed values as
        /// IIntermediateResult.
        /// </summary>
        SteelDesignLibrary.ICapacity mLbCap1;
		SteelDesignLibrary.ICapacity mLbCap2;
        /// <summary>
        /// Four side variants covering both capacity stems and both sides.
        /// </summary>
        SteelDesignLibrary.ICapacity mLbCap1LeftTub, mLbCap1RightTub;
        SteelDesignLibrary.ICapacity mLbCap2LeftTub, mLbCap2RightTub;

		#endregion Lb
		#region 6.10.2.2 Web Bend-Buckling Resistance

		#region 6.10.1.6
		/// <summary>
		/// Single capacity slot for this check, with no side variants.
		/// </summary>
		SteelDesignLibrary.ICapacity mCheck_6_10_1_6_1;
		#endregion

		#region 6.10.1.7
        #endregion

        #region 6.10.1.9.1
        /// <summary>
        /// Single result slot. It starts null like the others.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mPercentSteel;
		#endregion
		
		#region 6.10.1.9.2
		/// <summary>
		/// mK stands alone. The line below declares a separate base slot plus left and right
		/// variants for a longer stem.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mK;
		SteelDesignLibrary.IIntermediateResult mK_6_10_1_9_2, mK_6_10_1_9_2_LeftTub, mK_6_10_1_9_2_RightTub;
		#endregion
        #region fcrw

        /// <summary>
        /// Three-way base/left/right slots, with a matching three-way group for the stiffener-class
        /// slots on the next line.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mFcrw, mFcrwLeftTub, mFcrwRightTub;
		SteelDesignLibrary.IIntermediateResult mWebBucklingLongitStiffClass, mLeftWebBucklingLongitStiffClassTub, mRightWebBucklingLongitStiffClassTub;

        /// <summary>
        /// Six base slots declared together. The next two lines repeat all six stems with LeftTub
        /// and RightTub suffixes, giving eighteen slots in total.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mAfn, mBeta, mDn, mFn, mRh, mRo;
        SteelDesignLibrary.IIntermediateResult mAfnLeftTub, mBetaLeftTub, mDnLeftTub, mFnLeftTub, mRhLeftTub, mRoLeftTub;
        SteelDesignLibrary.IIntermediateResult mAfnRightTub, mBetaRightTub, mDnRightTub, mFnRightTub, mRhRightTub, mRoRightTub;

        /// <summary>
        /// Two base slots. The next line gives side variants of both and adds a tub-only slot,
        /// mEffectiveBotFlangeWidthTub, that has no base form.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mRb, mFdc1;
        SteelDesignLibrary.IIntermediateResult mEffectiveBotFlangeWidthTub, mFdc1LeftTub, mFdc1RightTub, mRbLeftTub, mRbRightTub;		
		#endregion fcrw
		#endregion 6.10.1.9.2

		#region 6.10.1.10.2
		/// <summary>
		/// Result slots for spacing, clear and pen values, followed by four capacity checks on one
		/// line. The value slots and the check slots are separate fields.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mMinTransverseSpacingSC;
		SteelDesignLibrary.IIntermediateResult mClearSC, mPenSC;
		SteelDesignLibrary.ICapacity mDiaCheckSC, mEdgeCheckSC ,mCheckClearSC ,mCheckPenSC;
        /// <summary>
        /// Tub-only result slot with no base form.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mFvrTub;
        #endregion

        #region 6.11.1.1.1 General
        /// <summary>
        /// Two capacity slots. The second is tub-only.
        /// </summary>
        SteelDesignLibrary.ICapacity mCheck_6_11_1_1;
        SteelDesignLibrary.ICapacity mCheckFvAgainstFvrTub;
        #endregion
        #region 6.11.1.2.2 Bend-Buckling Check At Interior Piers
        /// <summary>
        /// Left and right capacity slots on separate lines with no base-form partner here. The
        /// base-form mDPerTw is declared further down.
        /// </summary>
        SteelDesignLibrary.ICapacity mDPerTwLeftTub;
		SteelDesignLibrary.ICapacity mDPerTwRightTub;
        #endregion

        #region 6.11.2.3 Spacings and Angle/Alignment of Connection of Internal Cross-Frame At Supports
        /// <summary>
        /// Tub-only capacity checks. Two IIntermediateResult slots below, mCheckAdjGirderTub and
        /// mCheckParallelAtSupportTub, share stems with these first/second test capacities but are
        /// separate fields.
        /// </summary>
        SteelDesignLibrary.ICapacity mCheckAdjGirderFirstTestTub;
        SteelDesignLibrary.ICapacity mCheckAdjGirderSecondTestTub;
		SteelDesignLibrary.ICapacity mCheckDeckOverhangTub;
        
        SteelDesignLibrary.ICapacity mCheckParallelAtSupportFirstTestTub;
        SteelDesignLibrary.ICapacity mCheckParallelAtSupportSecondTestTub;
        SteelDesignLibrary.IIntermediateResult mCheckAdjGirderTub;
        SteelDesignLibrary.IIntermediateResult mCheckParallelAtSupportTub;
		/// <summary>
		/// Non-tub result slot that closes the region.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mCheck_6_11_2_3;
		
		#endregion

		#region 6.10.2.1.1 Compression Flange Proportions

		/// <summary>
		/// Six capacity slots, numbered 1 to 3 on each side. The base form that follows uses C and
		/// T suffixes instead of sides.
		/// </summary>
		SteelDesignLibrary.ICapacity mLeftFlangeProportions1Tub;
        SteelDesignLibrary.ICapacity mLeftFlangeProportions2Tub;
        SteelDesignLibrary.ICapacity mLeftFlangeProportions3Tub;
        SteelDesignLibrary.ICapacity mRightFlangeProportions1Tub;
        SteelDesignLibrary.ICapacity mRightFlangeProportions2Tub;
        SteelDesignLibrary.ICapacity mRightFlangeProportions3Tub;

        /// <summary>
        /// Base-form capacity, the partner of the side capacities declared earlier.
        /// </summary>
        SteelDesignLibrary.ICapacity mDPerTw;
		/// <summary>
		/// Paired C/T capacities for stems 1 to 3, giving six slots over three lines.
		/// </summary>
		SteelDesignLibrary.ICapacity mFlangeProportions1C, mFlangeProportions1T;
		SteelDesignLibrary.ICapacity mFlangeProportions2C, mFlangeProportions2T;
		SteelDesignLibrary.ICapacity mFlangeProportions3C, mFlangeProportions3T;
		/// <summary>
		/// Plain double that starts at 0.0, even though its numbered neighbours are ICapacity. The
		/// two capacities mFlangeProportions41 and mFlangeProportions42 on the next line are
		/// separate slots, not stored inside this number.
		/// </summary>
		double mFlangeProportions4;
		SteelDesignLibrary.ICapacity mFlangeProportions41, mFlangeProportions42;
		#endregion
		#region Tub Tension Flange Proportions

        /// <summary>
        /// Left and right capacity slots with no base form in this region.
        /// </summary>
        SteelDesignLibrary.ICapacity mLeftWebSlopeTub, mRightWebSlopeTub;
		/// <summary>
		/// Compression and tension capacity slots, each paired with a result slot on the lines
		/// below. A check and its value therefore live in two different fields.
		/// </summary>
		SteelDesignLibrary.ICapacity mFlNomYieldCompr;
		SteelDesignLibrary.ICapacity mFlNomYieldTens;
		SteelDesignLibrary.IIntermediateResult mFlNomYieldComprResult;
		SteelDesignLibrary.IIntermediateResult mFlNomYieldTensResult;
		/// <summary>
		/// One general flexural capacity and two suffixed variants, each held separately.
		/// </summary>
		SteelDesignLibrary.ICapacity mFlexResistance;
		SteelDesignLibrary.ICapacity mFlexResistance_FLB;
		SteelDesignLibrary.ICapacity mFlexResistance_LTB;
		SteelDesignLibrary.ICapacity mWebBendBuckling;

		/// <summary>
		/// Capacity slot. Its tub form, mPhivVcrTub, is declared in the D6.4.1 region.
		/// </summary>
		SteelDesignLibrary.ICapacity mPhivVcr; // Web bend-buckling check
		/// <summary>
		/// Three result slots and then a tub-only capacity, mWebSlendLimitNoncompTub. The base-form
		/// mWebSlendLimitNoncomp appears later in the Table B6.2-1 region.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mOverallCheckConcreteDeckStress_6_10_3_2_4;
		SteelDesignLibrary.IIntermediateResult mPhiConventionalConstruction;
		SteelDesignLibrary.IIntermediateResult mFr;

		SteelDesignLibrary.ICapacity mWebSlendLimitNoncompTub;
		#endregion
        
        #region 6.11.3.2.1 to 3
        /// <summary>
        /// Three tub-only capacity slots, one for each sub-check, followed by two tub-only result
        /// slots.
        /// </summary>
        SteelDesignLibrary.ICapacity mCheck_6_11_3_2_1_Tub;

        SteelDesignLibrary.ICapacity mCheck_6_11_3_2_2_Tub;

        SteelDesignLibrary.ICapacity mCheck_6_11_3_2_3_Tub;
        SteelDesignLibrary.IIntermediateResult mStVenantTorsionShearStressTubCompressionConstructibility;
		SteelDesignLibrary.IIntermediateResult mDeltaConstructibilityComprTub;
        #endregion

        #region D6.4.1
        /// <summary>
        /// Tub forms of five capacities declared elsewhere, and tub forms of five results on the
        /// next line. Each keeps the base stem with a Tub suffix.
        /// </summary>
        SteelDesignLibrary.ICapacity mPhivVcrTub, mFlNomYieldComprTub, mFlNomYieldTensTub, mFlexResistance_FLB_Tub, mFlexResistance_LTB_Tub;
        SteelDesignLibrary.IIntermediateResult mFncFLBTub, mFncLTBTub, mLambdaFConstrTub, mLambdaPFConstrTub, mLambdaRFConstrTub;

        /// <summary>
        /// Tub forms, right side only, of two D641 result stems. The base forms are declared in the
        /// Shear region further down.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mCheck_D641_2_Right_Tub;
        SteelDesignLibrary.IIntermediateResult mCheck_D641_4_Right_Tub;
		#endregion D6.4.1

		#region 6.10.4.2.2 Flange Stress
		/// <summary>
		/// Bottom and top result slots, followed by five capacity checks. The third check is split
		/// into _Bottom and _Top slots, so those two can pass or fail on their own.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mFfBottom;
		SteelDesignLibrary.IIntermediateResult mFfTop;

		SteelDesignLibrary.ICapacity mCheck_6_10_4_2_2_1;
		SteelDesignLibrary.ICapacity mCheck_6_10_4_2_2_2;
		SteelDesignLibrary.ICapacity mCheck_6_10_4_2_2_3_Bottom;
		SteelDesignLibrary.ICapacity mCheck_6_10_4_2_2_3_Top;
		SteelDesignLibrary.ICapacity mCheck_6_10_4_2_2_4;
        #endregion


        #region Tub Flange Stress

        /// <summary>
        /// Left and right tub forms of checks 1, 2 and 4 only. Check 3 has no tub form.
        /// </summary>
        SteelDesignLibrary.ICapacity mCheck_6_10_4_2_2_1_LeftTub;
		SteelDesignLibrary.ICapacity mCheck_6_10_4_2_2_1_RightTub;

		SteelDesignLibrary.ICapacity mCheck_6_10_4_2_2_2_LeftTub;
		SteelDesignLibrary.ICapacity mCheck_6_10_4_2_2_2_RightTub;

		SteelDesignLibrary.ICapacity mCheck_6_10_4_2_2_4_LeftTub;
		SteelDesignLibrary.ICapacity mCheck_6_10_4_2_2_4_RightTub;

        /// <summary>
        /// Single result slot with a check-number suffix. It is not a capacity slot.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mFc_6_10_4_2_2_4;
		#endregion

		#region Fatigue

		#region 6.10.5.3 Distortion Induced Fatigue

		#region 6.10.5.3.1 Transverse Stiffener-to-Flange Weld
		/// <summary>
		/// First fatigue group, with nine fields. Each later group in this region repeats the same
		/// nine-field layout: ADDT_SL, FatigueType, NominalFatigueResistance, a 6_6_1_2_2 result,
		/// one 6_10_5_3_1 capacity, Detail, a gamma slot, DeltaF and a ratio slot. This first group
		/// alone names its gamma and ratio slots mGammaFatigue and mFatigueRatio, not the __suffix
		/// form used later.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL;
		SteelDesignLibrary.IIntermediateResult mFatigueType;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2;
		/// <summary>
		/// The only ICapacity in this group. The other eight fields are IIntermediateResult, and
		/// the same one-in-nine split holds for each suffixed group below.
		/// </summary>
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1;
		SteelDesignLibrary.IIntermediateResult mDetail;
		SteelDesignLibrary.IIntermediateResult mGammaFatigue;
		SteelDesignLibrary.IIntermediateResult mDeltaF;
		SteelDesignLibrary.IIntermediateResult mFatigueRatio;
		#endregion 6.10.5.3.1

		#region Test 3.1_Top
		/// <summary>
		/// Suffix __31_Top marks a separate nine-field group, so its results are kept apart from
		/// the unsuffixed group and from every other suffix.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__31_Top;
		SteelDesignLibrary.IIntermediateResult mFatigueType__31_Top;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__31_Top;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__31_Top;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__31_Top;
		SteelDesignLibrary.IIntermediateResult mDetail__31_Top;
		SteelDesignLibrary.IIntermediateResult mGamma__31_Top;
		SteelDesignLibrary.IIntermediateResult mDeltaF__31_Top;
		SteelDesignLibrary.IIntermediateResult mRatio__31_Top;
		#endregion Test 3.1_Top
		
		#region Test 3.1_Top Left Tub
		/// <summary>
		/// Left-tub form of the __31_Top group. It has the same nine stems, with _LeftTub appended
		/// after the group suffix.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__31_Top_LeftTub;
		SteelDesignLibrary.IIntermediateResult mFatigueType__31_Top_LeftTub;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__31_Top_LeftTub;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__31_Top_LeftTub;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__31_Top_LeftTub;
		SteelDesignLibrary.IIntermediateResult mDetail__31_Top_LeftTub;
		SteelDesignLibrary.IIntermediateResult mGamma__31_Top_LeftTub;
		SteelDesignLibrary.IIntermediateResult mDeltaF__31_Top_LeftTub;
		SteelDesignLibrary.IIntermediateResult mRatio__31_Top_LeftTub;
		#endregion Test 3.1_Top Left Tub

		#region Test 3.1_Top Right Tub
		/// <summary>
		/// Right-tub twin of the left-tub group above. The two sides never share a field.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__31_Top_RightTub;
		SteelDesignLibrary.IIntermediateResult mFatigueType__31_Top_RightTub;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__31_Top_RightTub;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__31_Top_RightTub;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__31_Top_RightTub;
		SteelDesignLibrary.IIntermediateResult mDetail__31_Top_RightTub;
		SteelDesignLibrary.IIntermediateResult mGamma__31_Top_RightTub;
		SteelDesignLibrary.IIntermediateResult mDeltaF__31_Top_RightTub;
		SteelDesignLibrary.IIntermediateResult mRatio__31_Top_RightTub;
		#endregion Test 3.1_Top Right Tub

		#region Test 3.1_Bottom
		/// <summary>
		/// __31_Bottom group. It has no LeftTub or RightTub form.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__31_Bottom;
		SteelDesignLibrary.IIntermediateResult mFatigueType__31_Bottom;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__31_Bottom;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__31_Bottom;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__31_Bottom;
		SteelDesignLibrary.IIntermediateResult mDetail__31_Bottom;
		SteelDesignLibrary.IIntermediateResult mGamma__31_Bottom;
		SteelDesignLibrary.IIntermediateResult mDeltaF__31_Bottom;
		SteelDesignLibrary.IIntermediateResult mRatio__31_Bottom;
		#endregion Test 3.1_Bottom
		#region Test 3.4_Top
		/// <summary>
		/// __34_Top group. It has no side forms.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__34_Top;
		SteelDesignLibrary.IIntermediateResult mFatigueType__34_Top;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__34_Top;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__34_Top;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__34_Top;
		SteelDesignLibrary.IIntermediateResult mDetail__34_Top;
		SteelDesignLibrary.IIntermediateResult mGamma__34_Top;
		SteelDesignLibrary.IIntermediateResult mDeltaF__34_Top;
		SteelDesignLibrary.IIntermediateResult mRatio__34_Top;
		#endregion Test 3.4_Top
		#region Test 3.4_Bottom
		/// <summary>
		/// __34_Bottom group, shaped like __34_Top.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__34_Bottom;
		SteelDesignLibrary.IIntermediateResult mFatigueType__34_Bottom;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__34_Bottom;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__34_Bottom;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__34_Bottom;
		SteelDesignLibrary.IIntermediateResult mDetail__34_Bottom;
		SteelDesignLibrary.IIntermediateResult mGamma__34_Bottom;
		SteelDesignLibrary.IIntermediateResult mDeltaF__34_Bottom;
		SteelDesignLibrary.IIntermediateResult mRatio__34_Bottom;
		#endregion Test 3.4_Bottom
		#region Test 3.4_ShearConnector
		/// <summary>
		/// __34_ShearConnector group, nine fields long like the others.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__34_ShearConnector;
		SteelDesignLibrary.IIntermediateResult mFatigueType__34_ShearConnector;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__34_ShearConnector;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__34_ShearConnector;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__34_ShearConnector;
		SteelDesignLibrary.IIntermediateResult mDetail__34_ShearConnector;
		SteelDesignLibrary.IIntermediateResult mGamma__34_ShearConnector;
		SteelDesignLibrary.IIntermediateResult mDeltaF__34_ShearConnector;
		SteelDesignLibrary.IIntermediateResult mRatio__34_ShearConnector;
		#endregion Test 3.4_ShearConnector
		#region Test 3.1_TopCrossFrame
		/// <summary>
		/// __31_TopCrossFrame group. Left and right tub forms follow.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__31_TopCrossFrame;
		SteelDesignLibrary.IIntermediateResult mFatigueType__31_TopCrossFrame;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__31_TopCrossFrame;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__31_TopCrossFrame;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__31_TopCrossFrame;
		SteelDesignLibrary.IIntermediateResult mDetail__31_TopCrossFrame;
		SteelDesignLibrary.IIntermediateResult mGamma__31_TopCrossFrame;
		SteelDesignLibrary.IIntermediateResult mDeltaF__31_TopCrossFrame;
		SteelDesignLibrary.IIntermediateResult mRatio__31_TopCrossFrame;
		#endregion Test 3.1_TopCrossFrame

		#region Test 3.1_TopCrossFrame_LeftTub
		/// <summary>
		/// LeftTub form of the TopCrossFrame group. The region end label reads _Tub, but the fields
		/// carry _LeftTub.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__31_TopCrossFrame_LeftTub;
		SteelDesignLibrary.IIntermediateResult mFatigueType__31_TopCrossFrame_LeftTub;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__31_TopCrossFrame_LeftTub;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__31_TopCrossFrame_LeftTub;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__31_TopCrossFrame_LeftTub;
		SteelDesignLibrary.IIntermediateResult mDetail__31_TopCrossFrame_LeftTub;
		SteelDesignLibrary.IIntermediateResult mGamma__31_TopCrossFrame_LeftTub;
		SteelDesignLibrary.IIntermediateResult mDeltaF__31_TopCrossFrame_LeftTub;
		SteelDesignLibrary.IIntermediateResult mRatio__31_TopCrossFrame_LeftTub;
		#endregion Test 3.1_TopCrossFrame_Tub

		#region Test 3.1_TopCrossFrame_RightTub
		/// <summary>
		/// RightTub form of the TopCrossFrame group.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__31_TopCrossFrame_RightTub;
		SteelDesignLibrary.IIntermediateResult mFatigueType__31_TopCrossFrame_RightTub;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__31_TopCrossFrame_RightTub;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__31_TopCrossFrame_RightTub;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__31_TopCrossFrame_RightTub;
		SteelDesignLibrary.IIntermediateResult mDetail__31_TopCrossFrame_RightTub;
		SteelDesignLibrary.IIntermediateResult mGamma__31_TopCrossFrame_RightTub;
		SteelDesignLibrary.IIntermediateResult mDeltaF__31_TopCrossFrame_RightTub;
		SteelDesignLibrary.IIntermediateResult mRatio__31_TopCrossFrame_RightTub;
		#endregion Test 3.1_TopCrossFrame_RightTub
		#region Test 3.1_BottomCrossFrame
		/// <summary>
		/// __31_BottomCrossFrame group, with no side forms.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__31_BottomCrossFrame;
		SteelDesignLibrary.IIntermediateResult mFatigueType__31_BottomCrossFrame;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__31_BottomCrossFrame;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__31_BottomCrossFrame;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__31_BottomCrossFrame;
		SteelDesignLibrary.IIntermediateResult mDetail__31_BottomCrossFrame;
		SteelDesignLibrary.IIntermediateResult mGamma__31_BottomCrossFrame;
		SteelDesignLibrary.IIntermediateResult mDeltaF__31_BottomCrossFrame;
		SteelDesignLibrary.IIntermediateResult mRatio__31_BottomCrossFrame;
		#endregion Test 3.1_BottomCrossFrame
		#region Test 4.3_TermLongStiff
		/// <summary>
		/// __43_TermLongStiff group. Left and right tub forms follow.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__43_TermLongStiff;
		SteelDesignLibrary.IIntermediateResult mFatigueType__43_TermLongStiff;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__43_TermLongStiff;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__43_TermLongStiff;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__43_TermLongStiff;
		SteelDesignLibrary.IIntermediateResult mDetail__43_TermLongStiff;
		SteelDesignLibrary.IIntermediateResult mGamma__43_TermLongStiff;
		SteelDesignLibrary.IIntermediateResult mDeltaF__43_TermLongStiff;
		SteelDesignLibrary.IIntermediateResult mRatio__43_TermLongStiff;
		#endregion

		#region Test 4.3_TermLongStiff_LeftTub
		/// <summary>
		/// LeftTub form of the TermLongStiff group.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__43_TermLongStiff_LeftTub;
		SteelDesignLibrary.IIntermediateResult mFatigueType__43_TermLongStiff_LeftTub;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__43_TermLongStiff_LeftTub;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__43_TermLongStiff_LeftTub;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__43_TermLongStiff_LeftTub;
		SteelDesignLibrary.IIntermediateResult mDetail__43_TermLongStiff_LeftTub;
		SteelDesignLibrary.IIntermediateResult mGamma__43_TermLongStiff_LeftTub;
		SteelDesignLibrary.IIntermediateResult mDeltaF__43_TermLongStiff_LeftTub;
		SteelDesignLibrary.IIntermediateResult mRatio__43_TermLongStiff_LeftTub;
		#endregion

		#region Test 4.3_TermLongStiff_RightTub
		/// <summary>
		/// RightTub form of the TermLongStiff group.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__43_TermLongStiff_RightTub;
		SteelDesignLibrary.IIntermediateResult mFatigueType__43_TermLongStiff_RightTub;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__43_TermLongStiff_RightTub;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__43_TermLongStiff_RightTub;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__43_TermLongStiff_RightTub;
		SteelDesignLibrary.IIntermediateResult mDetail__43_TermLongStiff_RightTub;
		SteelDesignLibrary.IIntermediateResult mGamma__43_TermLongStiff_RightTub;
		SteelDesignLibrary.IIntermediateResult mDeltaF__43_TermLongStiff_RightTub;
		SteelDesignLibrary.IIntermediateResult mRatio__43_TermLongStiff_RightTub;
		#endregion

		#region Test 4.1_TopTransStiffWeb
		/// <summary>
		/// __41_TopTransStiffWeb group, followed by its two side forms.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__41_TopTransStiffWeb;
		SteelDesignLibrary.IIntermediateResult mFatigueType__41_TopTransStiffWeb;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__41_TopTransStiffWeb;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__41_TopTransStiffWeb;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__41_TopTransStiffWeb;
		SteelDesignLibrary.IIntermediateResult mDetail__41_TopTransStiffWeb;
		SteelDesignLibrary.IIntermediateResult mGamma__41_TopTransStiffWeb;
		SteelDesignLibrary.IIntermediateResult mDeltaF__41_TopTransStiffWeb;
		SteelDesignLibrary.IIntermediateResult mRatio__41_TopTransStiffWeb;
		#endregion Test 4.1_TopTransStiffWeb

		#region Test 4.1_TopTransStiffWeb_LeftTub
		/// <summary>
		/// LeftTub form of TopTransStiffWeb, with nine fields.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__41_TopTransStiffWeb_LeftTub;
		SteelDesignLibrary.IIntermediateResult mFatigueType__41_TopTransStiffWeb_LeftTub;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__41_TopTransStiffWeb_LeftTub;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__41_TopTransStiffWeb_LeftTub;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__41_TopTransStiffWeb_LeftTub;
		SteelDesignLibrary.IIntermediateResult mDetail__41_TopTransStiffWeb_LeftTub;
		SteelDesignLibrary.IIntermediateResult mGamma__41_TopTransStiffWeb_LeftTub;
		SteelDesignLibrary.IIntermediateResult mDeltaF__41_TopTransStiffWeb_LeftTub;
		SteelDesignLibrary.IIntermediateResult mRatio__41_TopTransStiffWeb_LeftTub;
		#endregion Test 4.1_TopTransStiffWeb_Tub

		#region Test 4.1_TopTransStiffWeb_RightTub
		/// <summary>
		/// RightTub form of TopTransStiffWeb. Its region end label also reads _Tub.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__41_TopTransStiffWeb_RightTub;
		SteelDesignLibrary.IIntermediateResult mFatigueType__41_TopTransStiffWeb_RightTub;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__41_TopTransStiffWeb_RightTub;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__41_TopTransStiffWeb_RightTub;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__41_TopTransStiffWeb_RightTub;
		SteelDesignLibrary.IIntermediateResult mDetail__41_TopTransStiffWeb_RightTub;
		SteelDesignLibrary.IIntermediateResult mGamma__41_TopTransStiffWeb_RightTub;
		SteelDesignLibrary.IIntermediateResult mDeltaF__41_TopTransStiffWeb_RightTub;
		SteelDesignLibrary.IIntermediateResult mRatio__41_TopTransStiffWeb_RightTub;
		#endregion Test 4.1_TopTransStiffWeb_Tub

		#region Test 4.1_BottomTransStiffWeb
		/// <summary>
		/// __41_BottomTransStiffWeb group, followed by its two side forms.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__41_BottomTransStiffWeb;
		SteelDesignLibrary.IIntermediateResult mFatigueType__41_BottomTransStiffWeb;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__41_BottomTransStiffWeb;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__41_BottomTransStiffWeb;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__41_BottomTransStiffWeb;
		SteelDesignLibrary.IIntermediateResult mDetail__41_BottomTransStiffWeb;
		SteelDesignLibrary.IIntermediateResult mGamma__41_BottomTransStiffWeb;
		SteelDesignLibrary.IIntermediateResult mDeltaF__41_BottomTransStiffWeb;
		SteelDesignLibrary.IIntermediateResult mRatio__41_BottomTransStiffWeb;
		#endregion Test 4.1_BottomTransStiffWeb

		#region Test 4.1_BottomTransStiffWeb_LeftTub
		/// <summary>
		/// LeftTub form of BottomTransStiffWeb.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__41_BottomTransStiffWeb_LeftTub;
		SteelDesignLibrary.IIntermediateResult mFatigueType__41_BottomTransStiffWeb_LeftTub;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__41_BottomTransStiffWeb_LeftTub;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__41_BottomTransStiffWeb_LeftTub;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__41_BottomTransStiffWeb_LeftTub;
		SteelDesignLibrary.IIntermediateResult mDetail__41_BottomTransStiffWeb_LeftTub;
		SteelDesignLibrary.IIntermediateResult mGamma__41_BottomTransStiffWeb_LeftTub;
		SteelDesignLibrary.IIntermediateResult mDeltaF__41_BottomTransStiffWeb_LeftTub;
		SteelDesignLibrary.IIntermediateResult mRatio__41_BottomTransStiffWeb_LeftTub;
		#endregion Test 4.1_BottomTransStiffWeb_Tub

		#region Test 4.1_BottomTransStiffWeb_RightTub
		/// <summary>
		/// RightTub form of BottomTransStiffWeb.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__41_BottomTransStiffWeb_RightTub;
		SteelDesignLibrary.IIntermediateResult mFatigueType__41_BottomTransStiffWeb_RightTub;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__41_BottomTransStiffWeb_RightTub;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__41_BottomTransStiffWeb_RightTub;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__41_BottomTransStiffWeb_RightTub;
		SteelDesignLibrary.IIntermediateResult mDetail__41_BottomTransStiffWeb_RightTub;
		SteelDesignLibrary.IIntermediateResult mGamma__41_BottomTransStiffWeb_RightTub;
		SteelDesignLibrary.IIntermediateResult mDeltaF__41_BottomTransStiffWeb_RightTub;
		SteelDesignLibrary.IIntermediateResult mRatio__41_BottomTransStiffWeb_RightTub;
		#endregion Test 4.1_BottomTransStiffWeb_Tub

		#region Test 3.4_TopEnd
		/// <summary>
		/// __34_TopEnd group, with no side forms.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__34_TopEnd;
		SteelDesignLibrary.IIntermediateResult mFatigueType__34_TopEnd;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__34_TopEnd;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__34_TopEnd;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__34_TopEnd;
		SteelDesignLibrary.IIntermediateResult mDetail__34_TopEnd;
		SteelDesignLibrary.IIntermediateResult mGamma__34_TopEnd;
		SteelDesignLibrary.IIntermediateResult mDeltaF__34_TopEnd;
		SteelDesignLibrary.IIntermediateResult mRatio__34_TopEnd;
        #endregion Test 3.4_TopEnd
        #region Test 3.4_BottomEnd
        /// <summary>
        /// __34_BottomEnd group, paired with TopEnd.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mADDT_SL__34_BottomEnd;
		SteelDesignLibrary.IIntermediateResult mFatigueType__34_BottomEnd;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__34_BottomEnd;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__34_BottomEnd;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__34_BottomEnd;
		SteelDesignLibrary.IIntermediateResult mDetail__34_BottomEnd;
		SteelDesignLibrary.IIntermediateResult mGamma__34_BottomEnd;
		SteelDesignLibrary.IIntermediateResult mDeltaF__34_BottomEnd;
		SteelDesignLibrary.IIntermediateResult mRatio__34_BottomEnd;
		#endregion Test 3.4_BottomEnd
		#region Test D6.5.1_LongitStressLongWarpTopTub (Top)
		/// <summary>
		/// Top group named for the tub warping check, using the same nine-field layout as the
		/// fatigue groups above.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__LongitStressLongWarpTopTub;
		SteelDesignLibrary.IIntermediateResult mFatigueType__LongitStressLongWarpTopTub;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__LongitStressLongWarpTopTub;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__LongitStressLongWarpTopTub;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__LongitStressLongWarpTopTub;
		SteelDesignLibrary.IIntermediateResult mDetail__LongitStressLongWarpTopTub;
		SteelDesignLibrary.IIntermediateResult mGamma__LongitStressLongWarpTopTub;
		SteelDesignLibrary.IIntermediateResult mDeltaF__LongitStressLongWarpTopTub;
		SteelDesignLibrary.IIntermediateResult mRatio__LongitStressLongWarpTopTub;
		#endregion
		#region Test D6.5.1_LongitStressLongWarpBottomTub (Bottom)
		/// <summary>
		/// Bottom twin of the group above.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mADDT_SL__LongitStressLongWarpBottomTub;
		SteelDesignLibrary.IIntermediateResult mFatigueType__LongitStressLongWarpBottomTub;
		SteelDesignLibrary.IIntermediateResult mNominalFatigueResistance__LongitStressLongWarpBottomTub;
		SteelDesignLibrary.IIntermediateResult mCheck_6_6_1_2_2__LongitStressLongWarpBottomTub;
		SteelDesignLibrary.ICapacity mCheck_6_10_5_3_1__LongitStressLongWarpBottomTub;
		SteelDesignLibrary.IIntermediateResult mDetail__LongitStressLongWarpBottomTub;
		SteelDesignLibrary.IIntermediateResult mGamma__LongitStressLongWarpBottomTub;
		SteelDesignLibrary.IIntermediateResult mDeltaF__LongitStressLongWarpBottomTub;
		SteelDesignLibrary.IIntermediateResult mRatio__LongitStressLongWarpBottomTub;
		#endregion

		#region Results of Fatigue Calculations
		/// <summary>
		/// Start of the tub-only value slots that carry trailing descriptions. Every slot in this
		/// block is IIntermediateResult and starts null.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mDaFatigueTub;//	Cross-sectional area of diaphragm.
		SteelDesignLibrary.IIntermediateResult mDbFatigueTub;//	Cross-sectional area of enclosed box girder.
		SteelDesignLibrary.IIntermediateResult md0FatigueTub;//	As defined in Article 6.11.8.1.2.
		SteelDesignLibrary.IIntermediateResult mNAFatigueTub;//	Location of neutral axis for homogenized combined section (diaphragm and box girder). 
		// If the homogenized modulus of the tub girder is assumed to be 0.9 times the weighted average of the 
		// moduli of the net cross-section of the cross-frames and the web plates of the tub girder, the value for d0 
		// within the expressions for Nx and Ny (Eq. D6.5.1-1) need not be increased. If this assumption is not 
		// made, then d0 shall be set equal to the smaller of 8.0 and the thickness of the slab plus the web depth in 
		// the appropriate units within the expressions for Nx and Ny.
		SteelDesignLibrary.IIntermediateResult mIsFatigueTub;//	Moment of inertia of homogenized combined section.
		SteelDesignLibrary.IIntermediateResult mDcFatigueTub;//	Distance from NA to the centroid of enclosed box.
		SteelDesignLibrary.IIntermediateResult mVFatigueTub;//	Applied shear (kips).
		SteelDesignLibrary.IIntermediateResult mDelta1FatigueTub;//	Vertcal Deflection in tub girdre
		SteelDesignLibrary.IIntermediateResult mFdTopFatigueTub;//	Distortional stress of top flange
		SteelDesignLibrary.IIntermediateResult mFdBottomFatigueTub;//	Distortional stress of bottom flange
		SteelDesignLibrary.IIntermediateResult mBetaFatigueWarpStressTub;//	rotation:- of web with respect to bottom flange 
		/// <summary>
		/// The one slot in this block with no trailing description. It sits between the beta and Q
		/// slots.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mDeltaBFatigueTub;
		SteelDesignLibrary.IIntermediateResult mQFatigueTub;//	Longitudinal warping normal stress at influence line peak.
		SteelDesignLibrary.IIntermediateResult mCtFatigueTub;//	Longitudinal warping normal stress at influence line peak.
		SteelDesignLibrary.IIntermediateResult mSigmaTTopFatigueTub;//	Longitudinal warping normal stress of top flange.
		SteelDesignLibrary.IIntermediateResult mSigmaTBottomFatigueTub;//	Longitudinal warping normal stress of bottom flange.
		SteelDesignLibrary.IIntermediateResult mCwFatigueTub;//	Constant
		SteelDesignLibrary.IIntermediateResult mSigmaWTopFatigueTub;//	Longitudinal warping normal stress of top flange.
		SteelDesignLibrary.IIntermediateResult mSigmaWBottomFatigueTub;//	Longitudinal warping normal stress of bottom flange.
		#endregion Results of Fatigue Calculations
		#region Test D6.5.1_TransverseBendingStressRangeForTop (Top)
		/// <summary>
		/// Top and bottom capacity checks, each in its own one-field region, followed by two
		/// matching detail result slots.
		/// </summary>
		SteelDesignLibrary.ICapacity mCheckTranverseBendingStressRangeForTop;
		#endregion Test D6.5.1_TransverseBendingStressRangeForTop
		#region Test D6.5.1_TransverseBendingStressRangeForBottom (Bottom)
		SteelDesignLibrary.ICapacity mCheckTranverseBendingStressRangeForBottom;
		#endregion Test D6.5.1_TransverseBendingStressRangeForBottom
		#region Test D6.5.1_DetailCheckTranverseBendingStressRangeForTop (Top) sample detail
		/// <summary>
		/// Result slot that pairs by name with the top capacity check above. It is stored
		/// separately from that capacity.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mDetailCheckTranverseBendingStressRangeForTop;
		#endregion Test D6.5.1_DetailCheckTranverseBendingStressRangeForTop (Top) 
		#region Test D6.5.1_DetailCheckTranverseBendingStressRangeForBottom (Top) sample detail
		SteelDesignLibrary.IIntermediateResult mDetailCheckTranverseBendingStressRangeForBottom;
		#endregion Test D6.5.1_DetailCheckTranverseBendingStressRangeForBottom (Bottom) 
		#region Test 4.4_ShearConn
		/// <summary>
		/// Shear-connector group of fifteen fields. Thirteen are IIntermediateResult and two,
		/// mPitch24ShearConn and mPitchConDIAShearConn, are ICapacity. Unlike the nine-field
		/// fatigue groups it has no 6_10_5_3_1 capacity.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mVFatShearConn;
		SteelDesignLibrary.IIntermediateResult mFFat1ShearConn;
		SteelDesignLibrary.IIntermediateResult mFFat2ShearConn;
		SteelDesignLibrary.IIntermediateResult mFFatShearConn;
		SteelDesignLibrary.IIntermediateResult mVSrShearConn;
		SteelDesignLibrary.IIntermediateResult mPitchResultShearConn;
		/// <summary>
		/// Two capacity checks that read the same pitch stem and are held apart so each keeps its
		/// own outcome.
		/// </summary>
		SteelDesignLibrary.ICapacity mPitch24ShearConn;
		SteelDesignLibrary.ICapacity mPitchConDIAShearConn;
		SteelDesignLibrary.IIntermediateResult mADDT_SL_ShearConn;
		SteelDesignLibrary.IIntermediateResult mFatigueTypeShearConn;
		SteelDesignLibrary.IIntermediateResult mNoOfCyclesShearConn;
		SteelDesignLibrary.IIntermediateResult mAlphaZrShearConn;
		SteelDesignLibrary.IIntermediateResult mBetaZrShearConn;
		SteelDesignLibrary.IIntermediateResult mZrShearConn;
		SteelDesignLibrary.IIntermediateResult mNACShearConn;
		#endregion Test 4.4_ShearConn
		#endregion 6.10.5.3
		#endregion Fatigue
		#region 6.10.2.2 Compression-Flange Local Buckling, d0

		#region 6.10.4.2.4a Flange Limit
		#region Table B6.2-1
		/// <summary>
		/// Bottom and top limit capacities, followed by the base-form mWebSlendLimitNoncomp whose
		/// tub form was declared earlier.
		/// </summary>
		SteelDesignLibrary.ICapacity mFyFlBottomLimit;
		SteelDesignLibrary.ICapacity mFyFlTopLimit;
		SteelDesignLibrary.ICapacity mWebSlendLimitNoncomp;
        #endregion
        #endregion 6.10.4.2.4a Flange Limit
        #region 6.10.4.2.4c Constructability of the Web

        #region 6.10.5.1
        /// <summary>
        /// Single capacity slot that ends up nested inside several region blocks.
        /// </summary>
        SteelDesignLibrary.ICapacity mFlangesMomentInertiaRatio;
		#endregion 6.10.5.1
		#region D6.4.1

        #region 6.10.6.2.2. Bolted Flange-to-Web Connections
        /// <summary>
        /// Base form and left/right tub forms of overall-check results. The tub forms use a 6_11
        /// stem where the base uses 6_10.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mOverallCheck_6_10_6_2_2;
        SteelDesignLibrary.IIntermediateResult mOverallCheck_6_11_6_2_2_LeftTub;
        SteelDesignLibrary.IIntermediateResult mOverallCheck_6_11_6_2_2_RightTub;
        #endregion

        #region 6.10.6.2.3. Bearings
        /// <summary>
        /// Single overall-check result with no tub forms.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mOverallCheck_6_10_6_2_3;
        #endregion

        #endregion
        #endregion #region 6.10.4.2.4c Constructability of the Web
        #endregion 6.10.2.2 Compression-Flange Local Buckling
        #region d2.5.1
        /// <summary>
        /// Thirteen shear-connector result slots. They are all IIntermediateResult, so none of them
        /// is a capacity check.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mQnShearConnector;
		SteelDesignLibrary.IIntermediateResult mP1pShearConn;
		SteelDesignLibrary.IIntermediateResult mP2pShearConn;
		SteelDesignLibrary.IIntermediateResult mPpShearConn;
		SteelDesignLibrary.IIntermediateResult mFpShearConn;
		SteelDesignLibrary.IIntermediateResult mP1nShearConn;
		SteelDesignLibrary.IIntermediateResult mP2nShearConn;
		SteelDesignLibrary.IIntermediateResult mPnShearConn;
		SteelDesignLibrary.IIntermediateResult mPtShearConn;
		SteelDesignLibrary.IIntermediateResult mFtShearConn;
		SteelDesignLibrary.IIntermediateResult mPShearConnector;
		SteelDesignLibrary.IIntermediateResult mQrShearConn;
		SteelDesignLibrary.IIntermediateResult mNShearConn;
		#endregion

		#region 6.10.7.1.2 Compression Flange Bending
		/// <summary>
		/// Base slot plus LeftTub and RightTub on one line. A single mDt slot follows with no side
		/// forms.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mDp, mDpLeftTub, mDpRightTub;
		SteelDesignLibrary.IIntermediateResult mDt;
		/// <summary>
		/// Base-form capacity. Its tub forms on the next two lines switch the stem from 6_10 to
		/// 6_11.
		/// </summary>
		SteelDesignLibrary.ICapacity mCheck_6_10_7_1_1_1;
		SteelDesignLibrary.ICapacity mCheck_6_11_7_1_1_1_LeftTub;
		SteelDesignLibrary.ICapacity mCheck_6_11_7_1_1_1_RightTub;
        #endregion 6.10.7.1.2 Compression Flange Bending

        #region 6.11.7.2.1 Straight Flanges
        /// <summary>
        /// Three Mn slots: base, left and right.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mMn;
		SteelDesignLibrary.IIntermediateResult mMnLeftTub;
		SteelDesignLibrary.IIntermediateResult mMnRightTub;
		/// <summary>
		/// Base checks 1 and 2, then four tub capacities covering both checks on both sides.
		/// </summary>
		SteelDesignLibrary.ICapacity mCheck_6_10_7_2_1_1;
		SteelDesignLibrary.ICapacity mCheck_6_10_7_2_1_2;

		SteelDesignLibrary.ICapacity mCheck_6_11_7_2_1_1_LeftTub;
		SteelDesignLibrary.ICapacity mCheck_6_11_7_2_1_1_RightTub;
		SteelDesignLibrary.ICapacity mCheck_6_11_7_2_1_2_LeftTub;
		SteelDesignLibrary.ICapacity mCheck_6_11_7_2_1_2_RightTub;

		#endregion

		#region 6.11.7.2.2 Torsional Shear Stresses
		
		/// <summary>
		/// Four tub-only results covering compression and tension, split into St Venant and delta
		/// stems.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mStVenantTorsionShearStressTubCompressionPosFlex;
		SteelDesignLibrary.IIntermediateResult mStVenantTorsionShearStressTubTensionPosFlex;
		SteelDesignLibrary.IIntermediateResult mDeltaPosFlexureResTubCompressionPosFlex;
		SteelDesignLibrary.IIntermediateResult mDeltaPosFlexureResTubTensionPosFlex;
		#endregion

		#region 6.11.7.2.3 Check which FPrimC (Fnc for Compression) to be reduced, 
		/// <summary>
		/// One capacity check, then compression/tension result pairs for the base form and for each
		/// tub side, six result slots in all.
		/// </summary>
		SteelDesignLibrary.ICapacity mCheckFSlabAgainstFPrimC;
		SteelDesignLibrary.IIntermediateResult mFnFlC, mFnFlT;
		SteelDesignLibrary.IIntermediateResult mFnFlCLeftTub, mFnFlCRightTub;
		SteelDesignLibrary.IIntermediateResult mFnFlTLeftTub, mFnFlTRightTub;
		#endregion 6.11.7.2.3 

		#region Shear
		/// <summary>
		/// Single capacity slot in the Shear region.
		/// </summary>
		SteelDesignLibrary.ICapacity mDuctilityRequirement;
		#endregion
		#region 6.10.8.2 Flange Strength
		//http://aws.state.ia.us/bridge/BearingPlateDesign-DG/html/B644.htm#64441

		#region Flange Local Buckling, d0
		SteelDesignLibrary.ICapacity mDiscretelyBracedFlangeC;
		/// <summary>
		/// FLB and LTB variants of the discretely braced compression capacity, next to the plain
		/// form. The three are distinct slots.
		/// </summary>
		SteelDesignLibrary.ICapacity mDiscretelyBracedFlangeC_FLB;
		SteelDesignLibrary.ICapacity mDiscretelyBracedFlangeC_LTB;
		SteelDesignLibrary.ICapacity mDiscretelyBracedFlangeT;//Yield, Yielding only occurs if the applied stress exceeds the yield stress of the material
		/// <summary>
		/// Continuously braced compression and tension capacities, kept apart from the discretely
		/// braced ones.
		/// </summary>
		SteelDesignLibrary.ICapacity mContinuouslyBracedFlangeC;
		SteelDesignLibrary.ICapacity mContinuouslyBracedFlangeT;
		SteelDesignLibrary.IIntermediateResult mFncFLB;//Flange buckling
		SteelDesignLibrary.IIntermediateResult mFncLTB;//Lateral Torsional buckling
		/// <summary>
		/// A third result slot beside the two buckling results, held separately from both of them.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mFncTotal;
		#endregion

		/// <summary>
		/// Two result slots declared outside any inner region.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mIsNonPrismaticPOI;
		SteelDesignLibrary.IIntermediateResult mIsNonPrismaticOnlyDueToCompression;
		
		#region Shear
		/// <summary>
		/// Right-suffixed and plain versions of two D641 stems. The tub right forms were declared
		/// in the D6.4.1 region.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mCheck_D641_2_Right;
		SteelDesignLibrary.IIntermediateResult mCheck_D641_4_Right;
		SteelDesignLibrary.IIntermediateResult mCheck_D641_2;
		SteelDesignLibrary.IIntermediateResult mCheck_D641_4;

		/// <summary>
		/// Three lambda results. Their tub forms, mLambdaFTub and its partners, are declared in the
		/// 6.11.8.1.3b region.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mLambdaF;
		SteelDesignLibrary.IIntermediateResult mLambdaPF;
		SteelDesignLibrary.IIntermediateResult mLambdaRF;
		
		/// <summary>
		/// Lp and Lr slots. Their side forms follow after the Shear region closes.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mLp;
		SteelDesignLibrary.IIntermediateResult mLr;

		SteelDesignLibrary.IIntermediateResult mCbStresses; // Bending coefficient for flange buckling
		SteelDesignLibrary.IIntermediateResult mCbf1, mCbf2, mCbf0, mCbfBegin, mCbfMid, mCbfEnd;
		/// <summary>
		/// mFcr and mRt are base forms. mRt has left and right forms on the next line, and mFcr's
		/// side forms follow below.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mFcr;
		SteelDesignLibrary.IIntermediateResult mRt;
        SteelDesignLibrary.IIntermediateResult mRtLeftTub, mRtRightTub;
		#endregion

		/// <summary>
		/// Left and right forms of mFcr, declared after the Shear region closes.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mFcrLeftTub;
		SteelDesignLibrary.IIntermediateResult mFcrRightTub;
		
		/// <summary>
		/// Side forms of mLp and mLr, four slots in all.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mLpLeftTub;
		SteelDesignLibrary.IIntermediateResult mLpRightTub;
		SteelDesignLibrary.IIntermediateResult mLrLeftTub;
		SteelDesignLibrary.IIntermediateResult mLrRightTub;

		/// <summary>
		/// Single result slot with no side forms.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mFnt;

		/// <summary>
		/// Tub result slots for negative flexure, separate from the positive-flexure slots declared
		/// earlier.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mStVenantTorsionShearStressTubCompressionNegFlex;
		SteelDesignLibrary.IIntermediateResult mDeltaNegFlexCompressionTub;

		#region 6.11.8.1.3b Flange with increased strength
		/// <summary>
		/// Twelve tub-only result slots spread over three lines, including the tub forms of the
		/// three lambda stems.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mFyrTub, mKNegFlexTub, mKsTub;
		SteelDesignLibrary.IIntermediateResult mLambdaFTub, mLambdaPFTub, mLambdaRFTub;
		SteelDesignLibrary.IIntermediateResult mFcvTub, mK1FcvTub, mK2FcvTub, mFcbTub, mFncTub, mFntTub;
		#endregion
		#endregion 6.10.8.2 Flange Strength

		#region 6.10.9.3.1
		/// <summary>
		/// Three tub-only capacity checks.
		/// </summary>
		SteelDesignLibrary.ICapacity mCheck_6_11_8_1_1_Tub;
		SteelDesignLibrary.ICapacity mCheck_6_11_8_1_2_Tub;
		SteelDesignLibrary.ICapacity mCheck_6_11_8_2_3_Tub;
		#endregion 6.10.9.3.1

		#region 6.10.9.4
		/// <summary>
		/// Three web-slenderness and stiffener result slots.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mWebSlenderness;
		SteelDesignLibrary.IIntermediateResult mWebSlendernessCheck;
		SteelDesignLibrary.IIntermediateResult mLongitudinalStiffenerReqd;

		/// <summary>
		/// Nine web-thickness and spacing result slots, all IIntermediateResult. The
		/// initial-thickness and required Vn forms are kept in separate slots.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mIsWebFailingWithMaxWebThickness;
		SteelDesignLibrary.IIntermediateResult mVnWithInitialThickness;
		SteelDesignLibrary.IIntermediateResult md0_max_Stiffened;
		SteelDesignLibrary.IIntermediateResult mVnWithReqd;
		SteelDesignLibrary.IIntermediateResult mTwMinUnstiffenedWeb;
		SteelDesignLibrary.IIntermediateResult mTwTransverslyStiffenedWeb;
		SteelDesignLibrary.IIntermediateResult mMaxStiffenerSpacingForTransverslyStiffenedWeb;
		SteelDesignLibrary.IIntermediateResult mTwLongditudianallyStiffenedWeb;
		SteelDesignLibrary.IIntermediateResult mMaxStiffenerSpacingForLongditudianallyStiffenedWeb;
		#endregion 6.10.9.4

		#region 6.10.9.6.1

        /// <summary>
        /// Base, left and right slots on one line.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mPanelProportioned, mPanelProportionedLeftTub, mPanelProportionedRightTub;
		#endregion

		#region 6.10.9.6.3 WEB SHEAR BUCKLING RESISTANCE	
		/// <summary>
		/// Shear-resistance results. mVn has side forms on the next line.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mKShear;
		SteelDesignLibrary.IIntermediateResult mC;
		SteelDesignLibrary.IIntermediateResult mVp;
		SteelDesignLibrary.IIntermediateResult mVcr;
        SteelDesignLibrary.IIntermediateResult mVn;
        SteelDesignLibrary.IIntermediateResult mVnLeftTub, mVnRightTub;
        #endregion
        #region 6.11.10.1_WEB SHEAR BUCKLING RESISTANCE
        /// <summary>
        /// Base check as a result slot, and tub check as a capacity slot. The same stem therefore
        /// uses different types depending on the girder form.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mCheck_6_10_9_1;
        SteelDesignLibrary.ICapacity mCheck_6_10_9_1_Tub;
		/// <summary>
		/// Result slot for the stiffener class.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mWebTransversalStiffenerClass;
        #endregion

        #region 6.12.2.2
        /// <summary>
        /// Phi and moment result slots, then mCbMoments. The latter is kept separate from
        /// mCbStresses.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mPhiV;
		SteelDesignLibrary.IIntermediateResult mM0;
		SteelDesignLibrary.IIntermediateResult mM1, mM2;
		SteelDesignLibrary.IIntermediateResult mCbMoments;
		#endregion
		#endregion 6.10.9.6.3
		#region 6.10.1 APPLICATION, 	

		/// <summary>
		/// Single overall-check result for the application region.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mOverallCheck_6_1;
		
		#region 6.10.1.1.1d SECTIONS WITH CONTINUOUSLY BRACED COMPRESSION FLANGES
		#region 6.10.1.1.1d(a)
		/// <summary>
		/// Each overall check in this region has a separate _Ratio slot, so the check and its ratio
		/// never share a field.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mOverallCheckSectionsDiscreteBracedCompFlanges_6_1_1;
		SteelDesignLibrary.IIntermediateResult mOverallCheckSectionsDiscreteBracedCompFlanges_6_1_1_Ratio;
		#endregion
		#region 6.10.1.1.1d(b)
		/// <summary>
		/// Tension-flange discrete-bracing check and its ratio.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mOverallCheckSectionsDiscreteBracedTensFlanges_6_1_2;
		SteelDesignLibrary.IIntermediateResult mOverallCheckSectionsDiscreteBracedTensFlanges_6_1_2_Ratio;
		#endregion
		#region 6.10.1.1.1e(a)
		/// <summary>
		/// Continuous-bracing compression check and its ratio.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mOverallCheckSectionsContBracedCompFlanges_6_1_3;
		SteelDesignLibrary.IIntermediateResult mOverallCheckSectionsContBracedCompFlanges_6_1_3_Ratio;
		#endregion
		#region 6.10.1.1.1e(b)
		/// <summary>
		/// Continuous-bracing tension check and its ratio.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mOverallCheckSectionsContBracedTensFlanges_6_1_4;
		SteelDesignLibrary.IIntermediateResult mOverallCheckSectionsContBracedTensFlanges_6_1_4_Ratio;
		#endregion
		#endregion 6.10.1.1.1d

		#region APPENDIX B6.2 HORIZONTALLY CURVED STEEL I-GIRDER BRIDGES

		#region 6.10.2.7.2 CONTINUITY OF HIGH CURVATURE GIRDERS
		/// <summary>
		/// Two result slots declared on one line.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mRpc,mRpt;
		#endregion
		/// <summary>
		/// Compact-web check with its ratio slot. The noncompact check on the next lines has no
		/// ratio slot.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mOverallCheckCompactWebSectionQualification_6_2_1;
		SteelDesignLibrary.IIntermediateResult mOverallCheckCompactWebSectionQualification_6_2_1_Ratio;
		SteelDesignLibrary.IIntermediateResult mOverallCheckNonCompactWebSectionQualification_6_2_2;
		#endregion
		#endregion 6.10.1 APPLICATION
		#region APPENDIX_A6
		#region A6.1.1.1g	 Bridge	 with	 an	 Inclined	 Cross-Section.
		#region A6.1.1.1g i.	Constructability
		//The strong tension flange shall be defined as the flange with the highest DbOptg of the top and bottom flanges.
		SteelDesignLibrary.IIntermediateResult mMnt;
		//The strong compression flange shall be defined as the flange with the highest strength of the top and bottom flanges.
		SteelDesignLibrary.IIntermediateResult mMnc;
		#region Mnc
		/// <summary>
		/// Single result slot nested inside the Mnc region.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mMncLateralTorsion;
		#endregion
		#region A6.1.1.1g
        /// <summary>
        /// Six A6-prefixed phi result slots.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mA6PhiMncResult;
        SteelDesignLibrary.IIntermediateResult mA6PhiMncLocalResult;
        SteelDesignLibrary.IIntermediateResult mA6PhiMncLateralTorsionResult;
        SteelDesignLibrary.IIntermediateResult mA6PhiMntResult;
        SteelDesignLibrary.IIntermediateResult mA6PhiRpcMycResult;
        SteelDesignLibrary.IIntermediateResult mA6PhiRptMytResult;
        #region A6.1.1.2a	 Web  Load-Shedding  Factor,  Rb
        #endregion

        #endregion A6.1.1.1g
        #endregion A6.1.1.1g i.
        #region A6.1.1.1g ii.	Service II
        /// <summary>
        /// A6 result slot in the Service II region.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mA6DcpTwResult;
        #region A6.1.2.1a	 Web  Load-Shedding  Factor,  Rb
        /// <summary>
        /// A6 lambda result. Two more lambda results, for rw and for pw Dc, follow in separate
        /// regions.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mA6LambdaPwDcpResult;
		#endregion
		#region A6.1.2.2 Web Shear Yielding and Shear Buckling Strength
		SteelDesignLibrary.IIntermediateResult mA6LambdaRwResult;

        #endregion
        #region A6.3.2 FLANGE STRENGTH
        #region A6.3.4 COMPRESSION FLANGE SLENDERNESSES
        SteelDesignLibrary.IIntermediateResult mA6LambdaPwDcResult;
        #endregion
        #region A6.3.3 LOAD-SHEDDING FACTOR
        /// <summary>
        /// A6 Lr, Lp, Fcr and J result slots, each in its own region.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mA6LrResult;

        #region Lp from C6.10.8.2.3-2
        SteelDesignLibrary.IIntermediateResult mA6LpResult;//C6.10.8.2.3-2 Lp ( in.)
        #endregion
        #region Fcr from C6.10.8.2.3-1 
        SteelDesignLibrary.IIntermediateResult mA6FcrResult;
        #endregion J
        SteelDesignLibrary.IIntermediateResult mA6JResult;

        /// <summary>
        /// Three capacity checks, then one overall-check result slot for the group.
        /// </summary>
        SteelDesignLibrary.ICapacity mCheck_B_6_2_1_1;
        SteelDesignLibrary.ICapacity mCheck_B_6_2_1_2;
        SteelDesignLibrary.ICapacity mCheck_B_6_2_1_3;
        SteelDesignLibrary.IIntermediateResult mOverallCheck_B_6_2_1;

        /// <summary>
        /// Two capacity checks and an overall result. A second overall result,
        /// mOverallCheck_B_6_2_3, follows with no capacity checks beside it.
        /// </summary>
        SteelDesignLibrary.ICapacity mCheck_B_6_2_2_1;
        SteelDesignLibrary.ICapacity mCheck_B_6_2_2_2;
        SteelDesignLibrary.IIntermediateResult mOverallCheck_B_6_2_2;
        SteelDesignLibrary.IIntermediateResult mOverallCheck_B_6_2_3;

        #region A6.3.5.3 Compression Flange Continuously Braced Against Lateral Torsional Buckling (Seismic Zones 2, 3, and 4)

        /// <summary>
        /// Single capacity and its overall result slot.
        /// </summary>
        SteelDesignLibrary.ICapacity mCheck_B_6_2_4_1;

        SteelDesignLibrary.IIntermediateResult mOverallCheck_B_6_2_4;

        #endregion A6.3.5.3
        #region A6.3.6 TENSION FLANGE STRESS RADIUS-OF-CURVATURE PARAMETER

        /// <summary>
        /// Single capacity and its overall result, the same shape as the group above.
        /// </summary>
        SteelDesignLibrary.ICapacity mCheck_B_6_2_5_1;
        SteelDesignLibrary.IIntermediateResult mOverallCheck_B_6_2_5;

        #endregion A6.3.6
        /// <summary>
        /// Overall result with no capacity checks beside it.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mOverallCheck_B_6_2_6;

        #endregion 
        #endregion A6.3.2
        #endregion A6.1.1.1g ii.
        #region Mp
        #region A6.4.2.2.3	Tension Limit State
        /// <summary>
        /// Base and Tub forms for moment resistance. The next regions repeat that Base/Tub pairing
        /// for shear resistance and for both LR factors.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mControllingLRMomentResistance;
        SteelDesignLibrary.IIntermediateResult mControllingLRMomentResistanceTub;
        #endregion
        #region A6.4.3.2.3 	Tension Limit State
        /// <summary>
        /// Base and tub shear-resistance result slots.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mControllingLRShearResistance;
        SteelDesignLibrary.IIntermediateResult mControllingLRShearResistanceTub;
        #endregion

        #region A6.4.2.2.4 	Defining the Moment Load-Rating Factor
        /// <summary>
        /// Base and tub moment factor result slots.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mControllingMomentLRFactor;
		SteelDesignLibrary.IIntermediateResult mControllingMomentLRFactorTub;
		#endregion 

		#region A6.4.3.2.4	Defining the Shear Load-Rating Factor
		/// <summary>
		/// Base and tub shear factor result slots.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mControllingShearLRFactor;
		SteelDesignLibrary.IIntermediateResult mControllingShearLRFactorTub;
		#endregion 
		#endregion
		#endregion A6.1.1.1g
		#region 6.9.4	Tension Members
		#region 6.9.4.1 Factored Tensile Resistance of Members in Other Than Pin Connected Members

		#region 6.9.4.1.1	 Yielding
		#endregion A6.9.4.1.1	 Yielding
		#region 6.9.4.1.2	 Fracture Along Effective Net Section
		/// <summary>
		/// Two CF-suffixed result slots. Every slot in this tension-member block carries the CF
		/// suffix, except the three capacity slots near its end.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mPeCF;
		SteelDesignLibrary.IIntermediateResult mPnCF;
		#endregion A6.9.4.1.2	 Fracture Along Effective Net Section
		#region 6.9.4.1.3	 Block
		#endregion A6.9.4.1.3	 Block

		#endregion 6.9.4.1 Factored Tensile Resistance of Members in Other Than Pin Connected Members
		#region 6.9.4.2	Factored Tensile Resistance of Pin Connected Members

		#region 6.9.4.2.1	 Strength Limit States on the Effective Net Area
		/// <summary>
		/// Three CF tension results: a plain one and versions numbered 1 and 2.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mPrTensionCF;
		SteelDesignLibrary.IIntermediateResult mPrTension1CF;
		SteelDesignLibrary.IIntermediateResult mPrTension2CF;
		#endregion A6.9.4.2.1	 Strength Limit States on the Effective Net Area
	
		#endregion 6.9.4.2
		#region 6.9.4.3	Factored Compressive Resistance

		#region 6.9.4.3.1	 Slenderness
		/// <summary>
		/// CF compression result slot.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mPrCompressionCF;
		#endregion A6.9.4.3.1	 Slenderness

		#endregion 6.9.4.3
		#region 6.9.4.4 Single-Angle Members
        /// <summary>
        /// CF result slot for single-angle members.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mSingleAngleMembersEffCF_6_9_4_4;
        #endregion 6.9.4.4
		#region 6.8.3	Effective Net Area, Ae
		/// <summary>
		/// CF net-area result slot.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mNetAreaCF;
		#endregion A6.8.3	Effective Net Area, Ae
		#region 6.7
		/// <summary>
		/// CF reduction-factor result slot.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mURedFactorCF;
		#endregion
		#region 6.9.3 Effective Length
		#region 6.9.3.1	 Pin Connected Members	
		/// <summary>
		/// Compression slenderness capacity. The two capacities that follow cover slenderness type
		/// and tension slenderness limit. None of the three carries the CF suffix.
		/// </summary>
		SteelDesignLibrary.ICapacity mSlendernessLimitCompressionCapacity;
		#endregion 6.9.3.1
		#region 6.9.3.2	 Bolted Connections
		SteelDesignLibrary.ICapacity mSlendernessTypeCapacity;
		#endregion 6.9.3.2
		#region 6.9.3.4	 Tension  Members Other Than Rods
		SteelDesignLibrary.ICapacity mSlendernessLimitTensionCapacity;
		#endregion 6.9.3.4
		#endregion A.6 Effective Length
		#endregion 6.9.4 Tension Members
		#endregion APPENDIX_A6
		#region 6.10.4.2.4c */


		#region 6.12.2.3.1	 Bolted
		#endregion 6.12.2.3.1	 Bolted
		#endregion
		#region DesignOptimization
        #region Global variables
        /// <summary>
        /// Instance bools for design optimisation that all start false. The static index fields
        /// below are shared instead.
        /// </summary>
        private bool mTopFlangeResizebleDesOpt;
		private bool mBottomFlangeResizebleDesOpt;
		private bool mWebThicknessInitialRoundedDesOpt;
		private bool mWebThicknessResizebleDesOpt;
		/// <summary>
		/// Five increase flags, all starting false. Top/bottom and tension/compression each have
		/// their own flag, so setting one does not set another.
		/// </summary>
		private bool mIncreaseTopFlangeSize;
		private bool mIncreaseBottomFlangeSize;
		private bool mIncreaseTensionFlangeSize;
		private bool mIncreaseCompressionFlangeSize;
		private bool mIncreaseWebThicknessSize;
		/// <summary>
		/// Static and initialised to -1, a value no zero-based list or array index can equal.
		/// Because it is static it is shared by all designers of the same M: if one designer sets
		/// it to 3, a second designer reads 3 until something writes it again. The -1 initialiser
		/// runs once per closed type, not for each new designer.
		/// </summary>
		private static int mCurrentTopFlangeSizeIndex = -1;
		/// <summary>
		/// Same sharing rule as the top-flange index. One value serves every instance of this
		/// closed generic type.
		/// </summary>
		private static int mCurrentBottomFlangeSizeIndex = -1;
		/// <summary>
		/// Static tension-flange index, starting at -1 and shared per closed type.
		/// </summary>
		private static int mCurrentTensionFlangeSizeIndex = -1;
		/// <summary>
		/// Static compression-flange index, starting at -1 and shared per closed type.
		/// </summary>
		private static int mCurrentCompressionFlangeSizeIndex = -1;
		/// <summary>
		/// Instance result slot, unlike the static indexes above.
		/// </summary>
		private SteelDesignLibrary.IIntermediateResult mCriticalRatioDesOptAsResult;
		#endregion Global variables

		#region BBP
		/// <summary>
		/// BBP, MBP and EBP each have their own bool, each starting false, so the three flags are
		/// set independently.
		/// </summary>
		bool mIncreaseCompressionFlangeSizeBBP;
        #endregion BBP

        #region MBP
        bool mIncreaseCompressionFlangeSizeMBP;
        #endregion MBP

        #region EBP
        bool mIncreaseCompressionFlangeSizeEBP;
        #endregion EBP
        #region BBP results
        /// <summary>
        /// Four BBP results covering top/bottom and thickness/width. The MBP and EBP regions repeat
        /// the same four-slot layout.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mBBPTopFlangeThickDesOptAsResult;
		SteelDesignLibrary.IIntermediateResult mBBPTopFlangeWidthDesOptAsResult;
		SteelDesignLibrary.IIntermediateResult mBBPBottomFlangeThickDesOptAsResult;
		SteelDesignLibrary.IIntermediateResult mBBPBottomFlangeWidthDesOptAsResult;
		#endregion BBP results
		#region MBP results
		/// <summary>
		/// MBP results with the same four stems as BBP.
		/// </summary>
		SteelDesignLibrary.IIntermediateResult mMBPTopFlangeThickDesOptAsResult;
		SteelDesignLibrary.IIntermediateResult mMBPTopFlangeWidthDesOptAsResult;
		SteelDesignLibrary.IIntermediateResult mMBPBottomFlangeThickDesOptAsResult;
		SteelDesignLibrary.IIntermediateResult mMBPBottomFlangeWidthDesOptAsResult;
        #endregion MBP results
        #region EBP results
        /// <summary>
        /// EBP results with the same four stems as BBP.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mEBPTopFlangeThickDesOptAsResult;
		SteelDesignLibrary.IIntermediateResult mEBPTopFlangeWidthDesOptAsResult;
		SteelDesignLibrary.IIntermediateResult mEBPBottomFlangeThickDesOptAsResult;
		SteelDesignLibrary.IIntermediateResult mEBPBottomFlangeWidthDesOptAsResult;

        #endregion EBP results

        #region Tub Global variables
        /// <summary>
        /// $2.14 flags and results referencing a tub girder as a design variate
        /// </summary>
        private bool mIncreaseTopFlangeWidthTub;
        /// <summary>
        /// Tub flags. Each is an instance bool that starts false, declared one per line after the
        /// width flag and its doc comment.
        /// </summary>
        private bool mIncreaseTopFlangeThickTub;
        private bool mIncreaseBottomFlangeWidthTub;
        private bool mIncreaseBottomFlangeThickTub;
        private bool mIncreaseWebDepthTub;
        private bool mIncreaseWebThickTub;
        /// <summary>
        /// Tub flag for bottom location, which has no non-tub counterpart among the optimisation
        /// bools.
        /// </summary>
        private bool mIncreaseBottomLocationTub;

        /// <summary>
        /// Tub form of mCriticalRatioDesOptAsResult, held separately from the non-tub slot.
        /// </summary>
        private SteelDesignLibrary.IIntermediateResult mCriticalRatioDesOptAsResultTub;
		#endregion

        #region PennDOTDM
        /// <summary>
        /// Three result slots and one capacity check. mDcPennDOTDM is separate from the mDc slot
        /// declared in the moment-capacity region.
        /// </summary>
        SteelDesignLibrary.IIntermediateResult mGammaWPennDOTDM;
		SteelDesignLibrary.IIntermediateResult mFcwPennDOTDM;
		SteelDesignLibrary.IIntermediateResult mDcPennDOTDM;
		SteelDesignLibrary.ICapacity mCheck_6_10_1_9_3_PennDOTDM;
        #endregion PennDOTDM
        #endregion DesignOptimization	
        #region C-PENN
        /// <summary>
        /// Two instance doubles explicitly set to 0 on one line. The initialiser gives the same
        /// value as the default, so both read 0 until assigned.
        /// </summary>
        double m_dDist = 0, m_dDistN = 0;
		#endregion C-PENN
		#endregion Design Results / Intermediate Values that created
		
	}
}
