/*
 * Serves as the abstract base for an LRFD06 member design object. It extends CMember with a large
 * set of design inputs, each kept in a private field behind a plain get/set property, plus helper
 * accessors for material strengths, slab values and section geometry. A caller builds a derived
 * member from a design code, section, material and length, then assigns the flags, lengths, slab,
 * shear-connector and cross-frame values that the checks read; any field not assigned keeps its
 * declared default or its type default. Material values come from the ILRFDMaterial reference that
 * is also handed to the CMember base, and each material accessor returns zero, or does nothing for
 * a setter, when that reference is null. Geometry and section-property queries are virtual and
 * return 0.0 or null here, so derived section types supply the real numbers.
 */
using System;
using System.Collections.Generic;
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;
using SteelSectionsLibrary;

namespace LRFD06
{
  /// <summary>
  /// The class implements both criteria interfaces through the plain properties below. No setter in
  /// this class checks its value or updates another field, so properties can be assigned in any
  /// order.
  /// </summary>
  public abstract class CLRFD06Member : CMember, ILRFD06MemberDesignCriteria, IMemberDesignCriteria
  {
    /// <summary>
    /// Typed reference to the same Material object passed to the CMember constructor. The Fy, Fc
    /// and Es accessors below read LRFD-specific members such as FcSlab, FyCoversTop and Fyrb
    /// through it, and each accessor first checks it for null.
    /// </summary>
    protected readonly ILRFDMaterial mMaterial;
    /// <summary>
    /// Design-code object supplied at construction; readonly, so it is fixed for the member's
    /// lifetime.
    /// </summary>
    private readonly ILRFD06DesignCode mDesignCode;

    /// <summary>
    /// These enum fields have no initializer, so each starts at its enum's zero value until a
    /// caller assigns it.
    /// </summary>
    private EDesignChecksType mDesignChecksType;
    private EAAHSTOCodeType mAASHTOCodeType;
    private EConcreteType mConcreteType;
    private ESteelType mSteelType;
    private EForceType mForceType;
    private EModelType mModelType;
    private ECheckingCrackingMomentType mCheckingCrackingMomentType;
    /// <summary>
    /// Flags with no initializer start false; unlike mHasLongitudinalStiffeners further down, which
    /// starts true.
    /// </summary>
    private bool mHasBearingStiffeners;
    private bool mHasStiffenedWebs;
    private bool mHasTraverseStiffeners;
    private bool mHasUnbracedCantilevers;
    /// <summary>
    /// Unbraced lengths start at 0.0 until assigned; no property keeps the general, top and bottom
    /// values consistent with each other.
    /// </summary>
    private double mUnbracedLength;
    private double mTopFlangeUnbracedLength;
    private double mBottomFlangeUnbracedLength;
    /// <summary>
    /// DsTop and DsBottom are stored as given, with no range check.
    /// </summary>
    private double mDsTop;
    private double mDsBottom;
    /// <summary>
    /// The flange-reference enums work together with the vertical-location doubles that follow; the
    /// pairing of each enum with its location value is left to the checks that read them.
    /// </summary>
    private ELongitStiffFlangeRef mTopLongStifFlangeRef;
    private ELongitStiffFlangeRef mBottomLongStifFlangeRef;
    private double mTopLongitStiffVerticalLoc;
    private double mBottomLongitStiffVerticalLoc;
    private bool mIsInteriorPanel;
    private bool mIsHomogeneous;
    private bool mIsContinuous;
    private bool mIsBeginOrEndSupportPOI;
    private bool mIsCompact;
    private bool mUseA6Appendix;
    private bool mContinousShearConnectors;
    private double mSupportSkewAngle;
    private bool mUseUserADTT;
    private EMemberLineType mMemberLineType;
    private bool mCriticalFractureMember;
    private ECrossframeConnectionType mCrossFrameConnectionType;
    /// <summary>
    /// Nullable slab inputs: null means the value was never provided. GetSlabWidthN,
    /// GetSlabWidth3N, GetSlabThick and GetDistFromTopWebToCenterSlab return 0.0 in that case
    /// instead of throwing.
    /// </summary>
    private double? mSlabN;
    private double? mSlabThickness;
    private double? mSlabWidth;
    private double? mSlabY;
    /// <summary>
    /// Starts null; this class never allocates the list, so a reader must handle null until a list
    /// is assigned.
    /// </summary>
    private List<CDeckReinforcementLayer> mDeckReinforcementLayersList;
    /// <summary>
    /// Database id of the point this member is evaluated at; it starts at 0.
    /// </summary>
    private int mPOIIdDatabase;
    private bool mIsPOIAtMidSpan;
    private bool mIsPOIAtSupport;
    private bool mAreGirdersParallel;
    private bool mAreSupportsSkewed;
    private double mDeckCantileverOverhang;
    private double mDistCToCFlange;
    private double mDistCToCFlangeAdjacentBox;
    /// <summary>
    /// Tub-related inputs default to false or 0.0; the counterpart tub geometry getters further
    /// down also return 0.0 unless a derived type overrides them.
    /// </summary>
    private bool mBottomFlangeHasLongitudinalStiffenersTub;
    private double mNrOfBottomFlangeStiffenersTub;
    private double mWTub;
    private double mInertiaMomBottomFlangeLongStiffenerTub;
    private double mEffSpanLengthTub;
    private double mTransStiffenerThick;
    private double mTransStiffenerHeight;
    private double mEsCFTub;
    private double mAbCFTub;
    private double mLCFDiagInternalSpacingTub;
    private double mLbDiagCFTub;
    private double mLBSLeftUnbracedLengthTub;
    private double mLBSRightUnbracedLengthTub;
    private double mLeftTopFlangeUnbracedLengthTub;
    private double mRightTopFlangeUnbracedLengthTub;
    /// <summary>
    /// Shear-connector inputs: the type enum plus the channel dimensions. Stud and general
    /// connector values with non-zero defaults are initialized further down.
    /// </summary>
    private EShearConnectionType mShearConnectionType;
    private double mTfShearConnChannel;
    private double mTwShearConnChannel;
    private double mLcShearConnChannel;
    /// <summary>
    /// NP values and flags start at 0.0 or false and are only stored here; nothing in this class
    /// derives them from the section or the material.
    /// </summary>
    private double mNPminFnc;
    private double mNPminFyBottom;
    private double mNPminFyTop;
    private bool mNPhasMatChangesInCompTopFlange;
    private bool mNPhasMatChangesInCompBottomFlange;
    private bool mNPisFlangePlateChanging;
    private bool mNPisWebDepthDiffGreaterThan1Inch;
    /// <summary>
    /// A pair of request flags that are kept as independent booleans; setting one does not change
    /// the other.
    /// </summary>
    private bool mIfToGetMinFncForNonPrismatic;
    private bool mIfToSetMinFncForNonPrismatic;
    private bool mIgnoreDeckLRNegativeBending;
    private bool mIncludeHaunchInSectProperties;
    /// <summary>
    /// Cross-frame (CF) inputs without initializers; the CF fields that do have non-zero defaults
    /// appear after mShapeTypeMemberCF.
    /// </summary>
    private bool mIsCrossFrameMemberDesign;
    private EMemberRankCF mMemberRankCF;
    private EMemberTypeCF mMemberTypeCF;
    private EAngleTypeCF mAngleTypeCF;
    private EConnectionLegTypeCF mConnectionLegTypeCF;
    private double mBlCF;
    private double mBsCF;
    private double mRMinXYZGyrationCF;
    private double mFuCF;
    private double mFlangeThickCF;
    private double mFlangeWidthCF;
    private double mDepthOfStemTeeCF;
    private double mPlateWidthCF;
    private double mPlateThickCF;
    private double mCircularTubDiameterCF;
    private double mCircularTubWallThicknessCF;
    private double mWebWidthCF;
    private double mWebThickCF;
    private EHoleTypeCF mHoleTypeCF;
    private double mNetAreaReductionFactorCF;
    /// <summary>
    /// State flags for flexure-type handling; they are plain storage, so whatever last assigned
    /// them decides what readers see.
    /// </summary>
    private bool mIfToGetSpecialFatigueTypeCall;
    private bool mWasAmbiguousFlexureTypeCase;
    private bool mForcePositiveFlexureType;
    /// <summary>
    /// Flange area lists for design optimisation, in general, BBP, MBP and EBP variants for top and
    /// bottom. All start null and are exposed by reference, so changes a caller makes to a returned
    /// list change this member's state.
    /// </summary>
    private List<CFlangeAreaItem> mTopFlangeAreasForDesOpt;
    private List<CFlangeAreaItem> mBottomFlangeAreasForDesOpt;
    private bool mDesignOptimisation;
    private List<CFlangeAreaItem> mBBPTopFlangeAreasForDesOpt;
    private List<CFlangeAreaItem> mBBPBottomFlangeAreasForDesOpt;
    private List<CFlangeAreaItem> mMBPTopFlangeAreasForDesOpt;
    private List<CFlangeAreaItem> mMBPBottomFlangeAreasForDesOpt;
    private List<CFlangeAreaItem> mEBPTopFlangeAreasForDesOpt;
    private List<CFlangeAreaItem> mEBPBottomFlangeAreasForDesOpt;
    private bool mLBSTopFlangeIsContBracedDeckHardens;
    private bool mPennDOTDMDesign;
    private double mMaxTopSubPanelDepthToLongitStiffener;
    private double mMaxBottomSubPanelDepthToLongitStiffener;
    private bool mStaggeredCrossFramesORDiaphgs;
    private double mTopEdgeLongitStiffennerRowThick;
    private double mBottomEdgeLongitStiffennerRowThick;
    /// <summary>
    /// From here on, fields carry explicit initial values; a freshly built member reports these
    /// until a caller assigns something else.
    /// </summary>
    private bool mHasLongitudinalStiffeners = true;
    /// <summary>
    /// Nullable, yet it starts with a value of 1.0 rather than null, so HasValue is true on a new
    /// member.
    /// </summary>
    private double? mSpacingBetweenTraverseStiffeners = new double?(1.0);
    /// <summary>
    /// The load-rating ADTT (5000) and the design ADTT (2000) are separate fields with separate
    /// defaults; which one applies depends on the reader, because nothing here switches between
    /// them based on UseLoadRating or UseUserADTT.
    /// </summary>
    private int m_LR_ADTT = 5000;
    private bool mUseLoadRating = true;
    private int mADTT = 2000;
    private double mRoadwayWidth = 24.0;
    /// <summary>
    /// Enum defaults are set explicitly to named members instead of relying on the zero value.
    /// </summary>
    private EHighwayType mHighwayType = LRFD06.EHighwayType.OtherUrban;
    private EFatigueDetailCategory mFatigueDetailCategory = LRFD06.EFatigueDetailCategory.Undefined;
    private EMemberType mMemberType = LRFD06.EMemberType.ContinuousGirderNearInteriorSupport;
    private double mSpanLength = 140.0;
    private double mTransverseMemberSpacing = 144.0;
    private double mTransStiffnerDistToTop = 4.0;
    private double mTransStiffnerDistToBottom = 6.0;
    private double mLongStiffnerRadiusTop = 6.0;
    private double mLongStiffnerRadiusBottom = 6.0;
    /// <summary>
    /// Names start as empty strings, not null, so string operations on them do not need a null
    /// check until a caller assigns null.
    /// </summary>
    private string mName = "";
    private string mPOIName = "";
    /// <summary>
    /// Stored as given with these defaults; this class applies neither value to anything.
    /// </summary>
    private double mOverDesign = 0.5;
    private double mUnderDesign = 1.0005;
    private double mTetaVertAngleWebTub = 30.0;
    private double mHaunchDepth = 3.0;
    /// <summary>
    /// Stud and shear-connector defaults; each can be overwritten through its property and is never
    /// recomputed from the others here.
    /// </summary>
    private double mDiaShearConnStud = 0.875;
    private double mFuShearConnStud = 60.0;
    private double mSpacingShearConnStud = 9.0;
    private double mTransverseSpacingStudSC = 9.0;
    private double mLongitudinalSpacingStudSC = 9.0;
    private double mHeightShearConn = 5.0;
    private double mLnShearConnector = 489.84000000000003;
    private double mLpShearConnector = 468.59999999999997;
    private double mRShearConnector = 6162.0;
    private double mFrcShearConn = 25.0;
    private int mNShearConnCrossFrame = 1;
    private double mVfShearConn = 50.0;
    private double mWShearConn = 90.0;
    /// <summary>
    /// Cross-frame shape defaults to a single angle with a matching end-connection type. The
    /// numeric defaults that follow (length, radii, Fy, area, leg size) are independent values, so
    /// changing the shape does not update them.
    /// </summary>
    private EShapeTypeMemberCF mShapeTypeMemberCF = EShapeTypeMemberCF.SingleAngle;
    private EEndConnectionTypeCF mEndConnectionTypeCF = EEndConnectionTypeCF.SingleAngleMember;
    private double mMemberLengthICF = 156.461;
    private double mRsCF = 2.46;
    private double mRxCF = 2.46;
    private double mRzCF = 1.57;
    private double mFyCF = 50.0;
    private double mGrossSectionAreaCF = 11.5;
    private double mLegWidthCF = 8.0;
    private double mLegThickCF = 0.75;
    /// <summary>
    /// Web thickness bounds default to 0.01 and 1.0; nothing here enforces that the minimum stays
    /// below the maximum.
    /// </summary>
    private double mMinWebThickness = 0.01;
    private double mMaxWebThickness = 1.0;
    private double mMaxWebThickTub = 1.0;
    private double mMaxWebHeightTub = 1.0;

    #region Constructors
    /// <summary>
    /// Passes the section, material and length to CMember and keeps the design code and an
    /// LRFD-typed material reference. A null Material is tolerated by every material accessor in
    /// this class, which then reports zero.
    /// </summary>
    public CLRFD06Member(
      ILRFD06DesignCode DesignCode,
      ISection Section,
      ILRFDMaterial Material,
      double Length) : base(Section, Material, Length)
    {
      // Kept as ILRFDMaterial so this class can reach LRFD-only members without casting the base's
      // material.
      this.mMaterial = Material;
      this.mDesignCode = DesignCode;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Properties from here to the end of the region are plain pass-throughs to their backing
    /// fields, with no validation or side effects, except the two web-stiffener flags, which are
    /// virtual and keep no state.
    /// </summary>
    public bool IgnoreDeckLRNegativeBending
    {
      get
      {
        return this.mIgnoreDeckLRNegativeBending;
      }
      set
      {
        this.mIgnoreDeckLRNegativeBending = value;
      }
    }

    /// <summary>
    /// Defaults to false; only the flag is stored here, and HaunchDepth (default 3.0) is kept
    /// regardless of this flag.
    /// </summary>
    public bool IncludeHaunchInSectProperties
    {
      get
      {
        return this.mIncludeHaunchInSectProperties;
      }
      set
      {
        this.mIncludeHaunchInSectProperties = value;
      }
    }

    public ECheckingCrackingMomentType CheckingCrackingMomentType
    {
      get
      {
        return this.mCheckingCrackingMomentType;
      }
      set
      {
        this.mCheckingCrackingMomentType = value;
      }
    }

    public EDesignChecksType DesignChecksType
    {
      get
      {
        return this.mDesignChecksType;
      }
      set
      {
        this.mDesignChecksType = value;
      }
    }

    public EAAHSTOCodeType AASHTOCodeType
    {
      get
      {
        return this.mAASHTOCodeType;
      }
      set
      {
        this.mAASHTOCodeType = value;
      }
    }

    public EConcreteType ConcreteType
    {
      get
      {
        return this.mConcreteType;
      }
      set
      {
        this.mConcreteType = value;
      }
    }

    public ESteelType SteelType
    {
      get
      {
        return this.mSteelType;
      }
      set
      {
        this.mSteelType = value;
      }
    }

    public EForceType ForceType
    {
      get
      {
        return this.mForceType;
      }
      set
      {
        this.mForceType = value;
      }
    }

    public EModelType ModelType
    {
      get
      {
        return this.mModelType;
      }
      set
      {
        this.mModelType = value;
      }
    }

    /// <summary>
    /// Defaults to 3.0 and is stored independently of IncludeHaunchInSectProperties.
    /// </summary>
    public double HaunchDepth
    {
      get
      {
        return this.mHaunchDepth;
      }
      set
      {
        this.mHaunchDepth = value;
      }
    }

    public EShearConnectionType ShearConnectionType
    {
      get
      {
        return this.mShearConnectionType;
      }
      set
      {
        this.mShearConnectionType = value;
      }
    }

    /// <summary>
    /// Stud diameter, defaulting to 0.875; it is not tied to ShearConnectionType, so the stud
    /// values stay set even when a channel type is chosen.
    /// </summary>
    public double DiaShearConnStud
    {
      get
      {
        return this.mDiaShearConnStud;
      }
      set
      {
        this.mDiaShearConnStud = value;
      }
    }

    public double FuShearConnStud
    {
      get
      {
        return this.mFuShearConnStud;
      }
      set
      {
        this.mFuShearConnStud = value;
      }
    }

    public double TfShearConnChannel
    {
      get
      {
        return this.mTfShearConnChannel;
      }
      set
      {
        this.mTfShearConnChannel = value;
      }
    }

    public double TwShearConnChannel
    {
      get
      {
        return this.mTwShearConnChannel;
      }
      set
      {
        this.mTwShearConnChannel = value;
      }
    }

    public double LcShearConnChannel
    {
      get
      {
        return this.mLcShearConnChannel;
      }
      set
      {
        this.mLcShearConnChannel = value;
      }
    }

    /// <summary>
    /// Ln and Lp default to 489.84 and 468.6 and are plain stored values; neither is computed from
    /// span or spacing in this class.
    /// </summary>
    public double LnShearConnector
    {
      get
      {
        return this.mLnShearConnector;
      }
      set
      {
        this.mLnShearConnector = value;
      }
    }

    public double SpacingShearConnStud
    {
      get
      {
        return this.mSpacingShearConnStud;
      }
      set
      {
        this.mSpacingShearConnStud = value;
      }
    }

    /// <summary>
    /// Backed by mTransverseSpacingStudSC despite the property's different spelling; the default is
    /// 9.0, the same as the longitudinal spacing.
    /// </summary>
    public double TransversalSpacingStudSC
    {
      get
      {
        return this.mTransverseSpacingStudSC;
      }
      set
      {
        this.mTransverseSpacingStudSC = value;
      }
    }

    public double LongitudinalSpacingStudSC
    {
      get
      {
        return this.mLongitudinalSpacingStudSC;
      }
      set
      {
        this.mLongitudinalSpacingStudSC = value;
      }
    }

    public double HeightShearConn
    {
      get
      {
        return this.mHeightShearConn;
      }
      set
      {
        this.mHeightShearConn = value;
      }
    }

    public double LpShearConnector
    {
      get
      {
        return this.mLpShearConnector;
      }
      set
      {
        this.mLpShearConnector = value;
      }
    }

    /// <summary>
    /// Defaults to 6162.0 and is stored as given.
    /// </summary>
    public double RShearConnector
    {
      get
      {
        return this.mRShearConnector;
      }
      set
      {
        this.mRShearConnector = value;
      }
    }

    public double FrcShearConn
    {
      get
      {
        return this.mFrcShearConn;
      }
      set
      {
        this.mFrcShearConn = value;
      }
    }

    /// <summary>
    /// An int defaulting to 1; no lower bound is enforced, so 0 or a negative value is stored
    /// unchanged.
    /// </summary>
    public int NShearConnCrossFrame
    {
      get
      {
        return this.mNShearConnCrossFrame;
      }
      set
      {
        this.mNShearConnCrossFrame = value;
      }
    }

    public double VfShearConn
    {
      get
      {
        return this.mVfShearConn;
      }
      set
      {
        this.mVfShearConn = value;
      }
    }

    public double WShearConn
    {
      get
      {
        return this.mWShearConn;
      }
      set
      {
        this.mWShearConn = value;
      }
    }

    /// <summary>
    /// IsPOIAtMidSpan and IsPOIAtSupport are independent fields, and neither setter clears the
    /// other, so both can read true at once.
    /// </summary>
    public bool IsPOIAtMidSpan
    {
      get
      {
        return this.mIsPOIAtMidSpan;
      }
      set
      {
        this.mIsPOIAtMidSpan = value;
      }
    }

    public bool IsPOIAtSupport
    {
      get
      {
        return this.mIsPOIAtSupport;
      }
      set
      {
        this.mIsPOIAtSupport = value;
      }
    }

    /// <summary>
    /// Tub span and unbraced-length inputs; left and right values are stored separately with no
    /// symmetry assumed.
    /// </summary>
    public double EffSpanLengthTub
    {
      get
      {
        return this.mEffSpanLengthTub;
      }
      set
      {
        this.mEffSpanLengthTub = value;
      }
    }

    public double LBSLeftUnbracedLengthTub
    {
      get
      {
        return this.mLBSLeftUnbracedLengthTub;
      }
      set
      {
        this.mLBSLeftUnbracedLengthTub = value;
      }
    }

    public double LBSRightUnbracedLengthTub
    {
      get
      {
        return this.mLBSRightUnbracedLengthTub;
      }
      set
      {
        this.mLBSRightUnbracedLengthTub = value;
      }
    }

    public double LeftTopFlangeUnbracedLengthTub
    {
      get
      {
        return this.mLeftTopFlangeUnbracedLengthTub;
      }
      set
      {
        this.mLeftTopFlangeUnbracedLengthTub = value;
      }
    }

    public double RightTopFlangeUnbracedLengthTub
    {
      get
      {
        return this.mRightTopFlangeUnbracedLengthTub;
      }
      set
      {
        this.mRightTopFlangeUnbracedLengthTub = value;
      }
    }

    public bool AreSupportsSkewed
    {
      get
      {
        return this.mAreSupportsSkewed;
      }
      set
      {
        this.mAreSupportsSkewed = value;
      }
    }

    public double DistCToCFlangeAdjacentBox
    {
      get
      {
        return this.mDistCToCFlangeAdjacentBox;
      }
      set
      {
        this.mDistCToCFlangeAdjacentBox = value;
      }
    }

    public double DistCToCFlange
    {
      get
      {
        return this.mDistCToCFlange;
      }
      set
      {
        this.mDistCToCFlange = value;
      }
    }

    public double DeckCantileverOverhang
    {
      get
      {
        return this.mDeckCantileverOverhang;
      }
      set
      {
        this.mDeckCantileverOverhang = value;
      }
    }

    public bool AreGirdersParallel
    {
      get
      {
        return this.mAreGirdersParallel;
      }
      set
      {
        this.mAreGirdersParallel = value;
      }
    }

    public double TetaVertAngleWebTub
    {
      get
      {
        return this.mTetaVertAngleWebTub;
      }
      set
      {
        this.mTetaVertAngleWebTub = value;
      }
    }

    public bool BottomFlangeHasLongitudinalStiffenersTub
    {
      get
      {
        return this.mBottomFlangeHasLongitudinalStiffenersTub;
      }
      set
      {
        this.mBottomFlangeHasLongitudinalStiffenersTub = value;
      }
    }

    public double NrOfBottomFlangeStiffenersTub
    {
      get
      {
        return this.mNrOfBottomFlangeStiffenersTub;
      }
      set
      {
        this.mNrOfBottomFlangeStiffenersTub = value;
      }
    }

    /// <summary>
    /// Lower-case property name backed by mWTub; it is stored as given.
    /// </summary>
    public double wTub
    {
      get
      {
        return this.mWTub;
      }
      set
      {
        this.mWTub = value;
      }
    }

    public double InertiaMomBottomFlangeLongStiffenerTub
    {
      get
      {
        return this.mInertiaMomBottomFlangeLongStiffenerTub;
      }
      set
      {
        this.mInertiaMomBottomFlangeLongStiffenerTub = value;
      }
    }

    public double TransStiffenerThick
    {
      get
      {
        return this.mTransStiffenerThick;
      }
      set
      {
        this.mTransStiffenerThick = value;
      }
    }

    public double TransStiffenerHeight
    {
      get
      {
        return this.mTransStiffenerHeight;
      }
      set
      {
        this.mTransStiffenerHeight = value;
      }
    }

    public double EsCFTub
    {
      get
      {
        return this.mEsCFTub;
      }
      set
      {
        this.mEsCFTub = value;
      }
    }

    public double AbCFTub
    {
      get
      {
        return this.mAbCFTub;
      }
      set
      {
        this.mAbCFTub = value;
      }
    }

    public double LCFDiagInternalSpacingTub
    {
      get
      {
        return this.mLCFDiagInternalSpacingTub;
      }
      set
      {
        this.mLCFDiagInternalSpacingTub = value;
      }
    }

    public double LbDiagCFTub
    {
      get
      {
        return this.mLbDiagCFTub;
      }
      set
      {
        this.mLbDiagCFTub = value;
      }
    }

    /// <summary>
    /// The base getter always returns false and the setter discards its value, so assigning true
    /// here has no effect unless a derived type overrides both accessors.
    /// </summary>
    public virtual bool LeftWebHasLongitudinalStiffners
    {
      get
      {
        return false;
      }
      set
      {
      }
    }

    /// <summary>
    /// Behaves the same as the left-web flag: it reads false and ignores assignments in this class.
    /// </summary>
    public virtual bool RightWebHasLongitudinalStiffners
    {
      get
      {
        return false;
      }
      set
      {
      }
    }

    public bool HasBearingStiffeners
    {
      get
      {
        return this.mHasBearingStiffeners;
      }
      set
      {
        this.mHasBearingStiffeners = value;
      }
    }

    /// <summary>
    /// Starts true, unlike the other stiffener flags, which start false.
    /// </summary>
    public bool HasLongitudinalStiffeners
    {
      get
      {
        return this.mHasLongitudinalStiffeners;
      }
      set
      {
        this.mHasLongitudinalStiffeners = value;
      }
    }

    public bool HasStiffenedWebs
    {
      get
      {
        return this.mHasStiffenedWebs;
      }
      set
      {
        this.mHasStiffenedWebs = value;
      }
    }

    public bool HasTraverseStiffeners
    {
      get
      {
        return this.mHasTraverseStiffeners;
      }
      set
      {
        this.mHasTraverseStiffeners = value;
      }
    }

    /// <summary>
    /// Nullable; the default is 1.0, and a caller can assign null to mark the spacing as absent.
    /// </summary>
    public double? SpacingBetweenTraverseStiffeners
    {
      get
      {
        return this.mSpacingBetweenTraverseStiffeners;
      }
      set
      {
        this.mSpacingBetweenTraverseStiffeners = value;
      }
    }

    public bool HasUnbracedCantilevers
    {
      get
      {
        return this.mHasUnbracedCantilevers;
      }
      set
      {
        this.mHasUnbracedCantilevers = value;
      }
    }

    /// <summary>
    /// The general, top-flange and bottom-flange unbraced lengths are three separate fields;
    /// setting one does not update the others.
    /// </summary>
    public double UnbracedLength
    {
      get
      {
        return this.mUnbracedLength;
      }
      set
      {
        this.mUnbracedLength = value;
      }
    }

    public double TopFlangeUnbracedLength
    {
      get
      {
        return this.mTopFlangeUnbracedLength;
      }
      set
      {
        this.mTopFlangeUnbracedLength = value;
      }
    }

    public double BottomFlangeUnbracedLength
    {
      get
      {
        return this.mBottomFlangeUnbracedLength;
      }
      set
      {
        this.mBottomFlangeUnbracedLength = value;
      }
    }

    public double DsTop
    {
      get
      {
        return this.mDsTop;
      }
      set
      {
        this.mDsTop = value;
      }
    }

    public double DsBottom
    {
      get
      {
        return this.mDsBottom;
      }
      set
      {
        this.mDsBottom = value;
      }
    }

    public bool IsInteriorPanel
    {
      get
      {
        return this.mIsInteriorPanel;
      }
      set
      {
        this.mIsInteriorPanel = value;
      }
    }

    public bool IsHomogeneous
    {
      get
      {
        return this.mIsHomogeneous;
      }
      set
      {
        this.mIsHomogeneous = value;
      }
    }

    public bool IsBeginOrEndSupportPOI
    {
      get
      {
        return this.mIsBeginOrEndSupportPOI;
      }
      set
      {
        this.mIsBeginOrEndSupportPOI = value;
      }
    }

    public bool IsContinuous
    {
      get
      {
        return this.mIsContinuous;
      }
      set
      {
        this.mIsContinuous = value;
      }
    }

    public bool UseA6Appendix
    {
      get
      {
        return this.mUseA6Appendix;
      }
      set
      {
        this.mUseA6Appendix = value;
      }
    }

    public bool ContinousShearConnectors
    {
      get
      {
        return this.mContinousShearConnectors;
      }
      set
      {
        this.mContinousShearConnectors = value;
      }
    }

    public bool IsCompact
    {
      get
      {
        return this.mIsCompact;
      }
      set
      {
        this.mIsCompact = value;
      }
    }

    public EMemberLineType MemberLineType
    {
      get
      {
        return this.mMemberLineType;
      }
      set
      {
        this.mMemberLineType = value;
      }
    }

    /// <summary>
    /// Defaults to ContinuousGirderNearInteriorSupport rather than the enum's zero value.
    /// </summary>
    public EMemberType MemberType
    {
      get
      {
        return this.mMemberType;
      }
      set
      {
        this.mMemberType = value;
      }
    }

    /// <summary>
    /// Span length of the member.
    /// </summary>
    public double SpanLength
    {
      // Defaults to 140.0; it is separate from the Length passed to the constructor and held by
      // CMember.
      get
      {
        return this.mSpanLength;
      }
      set
      {
        this.mSpanLength = value;
      }
    }

    /// <summary>
    /// Defaults to 144.0 and is stored as given.
    /// </summary>
    public double TransverseMemberSpacing
    {
      get
      {
        return this.mTransverseMemberSpacing;
      }
      set
      {
        this.mTransverseMemberSpacing = value;
      }
    }

    public bool CriticalFractureMember
    {
      get
      {
        return this.mCriticalFractureMember;
      }
      set
      {
        this.mCriticalFractureMember = value;
      }
    }

    public double SupportSkewAngle
    {
      get
      {
        return this.mSupportSkewAngle;
      }
      set
      {
        this.mSupportSkewAngle = value;
      }
    }

    public ECrossframeConnectionType CrossFrameConnectionType
    {
      get
      {
        return this.mCrossFrameConnectionType;
      }
      set
      {
        this.mCrossFrameConnectionType = value;
      }
    }

    /// <summary>
    /// Radius from center of the long. stiffeners to the top point of contact with the web.
    /// </summary>
    public double LongStiffnerRadiusTop
    {
      get
      {
        return this.mLongStiffnerRadiusTop;
      }
      set
      {
        this.mLongStiffnerRadiusTop = value;
      }
    }

    /// <summary>
    /// Radius from center of the long. stiffeners to the bottom point of contact with the web.
    /// </summary>
    public double LongStiffnerRadiusBottom
    {
      get
      {
        return this.mLongStiffnerRadiusBottom;
      }
      set
      {
        this.mLongStiffnerRadiusBottom = value;
      }
    }

    public ELongitStiffFlangeRef TopLongStifFlangeRef
    {
      get
      {
        return this.mTopLongStifFlangeRef;
      }
      set
      {
        this.mTopLongStifFlangeRef = value;
      }
    }

    public ELongitStiffFlangeRef BottomLongStifFlangeRef
    {
      get
      {
        return this.mBottomLongStifFlangeRef;
      }
      set
      {
        this.mBottomLongStifFlangeRef = value;
      }
    }

    public double TopLongitStiffVerticalLoc
    {
      get
      {
        return this.mTopLongitStiffVerticalLoc;
      }
      set
      {
        this.mTopLongitStiffVerticalLoc = value;
      }
    }

    public double BottomLongitStiffVerticalLoc
    {
      get
      {
        return this.mBottomLongitStiffVerticalLoc;
      }
      set
      {
        this.mBottomLongitStiffVerticalLoc = value;
      }
    }

    public double TransStiffnerDistToBottom
    {
      get
      {
        return this.mTransStiffnerDistToBottom;
      }
      set
      {
        this.mTransStiffnerDistToBottom = value;
      }
    }

    public double TransStiffnerDistToTop
    {
      get
      {
        return this.mTransStiffnerDistToTop;
      }
      set
      {
        this.mTransStiffnerDistToTop = value;
      }
    }

    /// <summary>
    /// Name and POIName start as empty strings; the setters accept null.
    /// </summary>
    public string Name
    {
      get
      {
        return this.mName;
      }
      set
      {
        this.mName = value;
      }
    }

    public string POIName
    {
      get
      {
        return this.mPOIName;
      }
      set
      {
        this.mPOIName = value;
      }
    }

    /// <summary>
    /// Plain integer id with a default of 0.
    /// </summary>
    public int POIIdDatabase
    {
      get
      {
        return this.mPOIIdDatabase;
      }
      set
      {
        this.mPOIIdDatabase = value;
      }
    }

    /// <summary>
    /// OverDesign defaults to 0.5 and UnderDesign to 1.0005; they are plain stored numbers with no
    /// ordering enforced between them.
    /// </summary>
    public double OverDesign
    {
      get
      {
        return this.mOverDesign;
      }
      set
      {
        this.mOverDesign = value;
      }
    }

    public double UnderDesign
    {
      get
      {
        return this.mUnderDesign;
      }
      set
      {
        this.mUnderDesign = value;
      }
    }

    public double NPminFnc
    {
      get
      {
        return this.mNPminFnc;
      }
      set
      {
        this.mNPminFnc = value;
      }
    }

    public double NPminFyBottom
    {
      get
      {
        return this.mNPminFyBottom;
      }
      set
      {
        this.mNPminFyBottom = value;
      }
    }

    public double NPminFyTop
    {
      get
      {
        return this.mNPminFyTop;
      }
      set
      {
        this.mNPminFyTop = value;
      }
    }

    public bool NPhasMatChangesInCompTopFlange
    {
      get
      {
        return this.mNPhasMatChangesInCompTopFlange;
      }
      set
      {
        this.mNPhasMatChangesInCompTopFlange = value;
      }
    }

    public bool NPhasMatChangesInCompBottomFlange
    {
      get
      {
        return this.mNPhasMatChangesInCompBottomFlange;
      }
      set
      {
        this.mNPhasMatChangesInCompBottomFlange = value;
      }
    }

    public bool NPisFlangePlateChanging
    {
      get
      {
        return this.mNPisFlangePlateChanging;
      }
      set
      {
        this.mNPisFlangePlateChanging = value;
      }
    }

    public bool NPisWebDepthDiffGreaterThan1Inch
    {
      get
      {
        return this.mNPisWebDepthDiffGreaterThan1Inch;
      }
      set
      {
        this.mNPisWebDepthDiffGreaterThan1Inch = value;
      }
    }

    public bool IfToGetMinFncForNonPrismatic
    {
      get
      {
        return this.mIfToGetMinFncForNonPrismatic;
      }
      set
      {
        this.mIfToGetMinFncForNonPrismatic = value;
      }
    }

    public bool IfToSetMinFncForNonPrismatic
    {
      get
      {
        return this.mIfToSetMinFncForNonPrismatic;
      }
      set
      {
        this.mIfToSetMinFncForNonPrismatic = value;
      }
    }

    /// <summary>
    /// Null when not provided; GetSlabWidthN and GetSlabWidth3N divide by this value only when both
    /// it and SlabWidth are set.
    /// </summary>
    public double? SlabN
    {
      get
      {
        return this.mSlabN;
      }
      set
      {
        this.mSlabN = value;
      }
    }

    public double? SlabThickness
    {
      get
      {
        return this.mSlabThickness;
      }
      set
      {
        this.mSlabThickness = value;
      }
    }

    public double? SlabWidth
    {
      get
      {
        return this.mSlabWidth;
      }
      set
      {
        this.mSlabWidth = value;
      }
    }

    public double? SlabY
    {
      get
      {
        return this.mSlabY;
      }
      set
      {
        this.mSlabY = value;
      }
    }

    /// <summary>
    /// Returns the stored list reference itself, which is null until assigned.
    /// </summary>
    public List<CDeckReinforcementLayer> DeckReinforcementLayersList
    {
      get
      {
        return this.mDeckReinforcementLayersList;
      }
      set
      {
        this.mDeckReinforcementLayersList = value;
      }
    }

    /// <summary>
    /// Defaults to true; this property only stores the flag and does not select between LR_ADTT and
    /// ADTT.
    /// </summary>
    public bool UseLoadRating
    {
      get
      {
        return this.mUseLoadRating;
      }
      set
      {
        this.mUseLoadRating = value;
      }
    }

    /// <summary>
    /// ADTT to be used for Load Rating.
    /// </summary>
    public int LR_ADTT
    {
      get
      {
        return this.m_LR_ADTT;
      }
      set
      {
        this.m_LR_ADTT = value;
      }
    }

    /// <summary>
    /// ADTT to be used for Design.
    /// </summary>
    public int ADTT
    {
      get
      {
        return this.mADTT;
      }
      set
      {
        this.mADTT = value;
      }
    }

    public double RoadwayWidth
    {
      get
      {
        return this.mRoadwayWidth;
      }
      set
      {
        this.mRoadwayWidth = value;
      }
    }

    /// <summary>
    /// Defaults to false; stored independently of the two ADTT values.
    /// </summary>
    public bool UseUserADTT
    {
      get
      {
        return this.mUseUserADTT;
      }
      set
      {
        this.mUseUserADTT = value;
      }
    }

    public EHighwayType HighwayType
    {
      get
      {
        return this.mHighwayType;
      }
      set
      {
        this.mHighwayType = value;
      }
    }

    /// <summary>
    /// Defaults to Undefined rather than the enum's zero value.
    /// </summary>
    public EFatigueDetailCategory FatigueDetailCategory
    {
      get
      {
        return this.mFatigueDetailCategory;
      }
      set
      {
        this.mFatigueDetailCategory = value;
      }
    }

    public EMemberRankCF MemberRankCF
    {
      get
      {
        return this.mMemberRankCF;
      }
      set
      {
        this.mMemberRankCF = value;
      }
    }

    public EEndConnectionTypeCF EndConnectionTypeCF
    {
      get
      {
        return this.mEndConnectionTypeCF;
      }
      set
      {
        this.mEndConnectionTypeCF = value;
      }
    }

    /// <summary>
    /// Cross-frame member length, defaulting to 156.461; it is not linked to the constructor's
    /// Length or to SpanLength.
    /// </summary>
    public double MemberLengthICF
    {
      get
      {
        return this.mMemberLengthICF;
      }
      set
      {
        this.mMemberLengthICF = value;
      }
    }

    public EMemberTypeCF MemberTypeCF
    {
      get
      {
        return this.mMemberTypeCF;
      }
      set
      {
        this.mMemberTypeCF = value;
      }
    }

    /// <summary>
    /// The minimum radius of gyration is its own field and is not computed from RsCF, RxCF (both
    /// 2.46) or RzCF (1.57).
    /// </summary>
    public double RMinXYZGyrationCF
    {
      get
      {
        return this.mRMinXYZGyrationCF;
      }
      set
      {
        this.mRMinXYZGyrationCF = value;
      }
    }

    public double RsCF
    {
      get
      {
        return this.mRsCF;
      }
      set
      {
        this.mRsCF = value;
      }
    }

    public EAngleTypeCF AngleTypeCF
    {
      get
      {
        return this.mAngleTypeCF;
      }
      set
      {
        this.mAngleTypeCF = value;
      }
    }

    public EConnectionLegTypeCF ConnectionLegTypeCF
    {
      get
      {
        return this.mConnectionLegTypeCF;
      }
      set
      {
        this.mConnectionLegTypeCF = value;
      }
    }

    public double BlCF
    {
      get
      {
        return this.mBlCF;
      }
      set
      {
        this.mBlCF = value;
      }
    }

    public double BsCF
    {
      get
      {
        return this.mBsCF;
      }
      set
      {
        this.mBsCF = value;
      }
    }

    public double RxCF
    {
      get
      {
        return this.mRxCF;
      }
      set
      {
        this.mRxCF = value;
      }
    }

    public double RzCF
    {
      get
      {
        return this.mRzCF;
      }
      set
      {
        this.mRzCF = value;
      }
    }

    public double FyCF
    {
      get
      {
        return this.mFyCF;
      }
      set
      {
        this.mFyCF = value;
      }
    }

    public double GrossSectionAreaCF
    {
      get
      {
        return this.mGrossSectionAreaCF;
      }
      set
      {
        this.mGrossSectionAreaCF = value;
      }
    }

    /// <summary>
    /// Defaults to false; the CF values stay stored whether or not this flag is set.
    /// </summary>
    public bool IsCrossFrameMemberDesign
    {
      get
      {
        return this.mIsCrossFrameMemberDesign;
      }
      set
      {
        this.mIsCrossFrameMemberDesign = value;
      }
    }

    public EShapeTypeMemberCF ShapeTypeMemberCF
    {
      get
      {
        return this.mShapeTypeMemberCF;
      }
      set
      {
        this.mShapeTypeMemberCF = value;
      }
    }

    public double FlangeThickCF
    {
      get
      {
        return this.mFlangeThickCF;
      }
      set
      {
        this.mFlangeThickCF = value;
      }
    }

    public double FlangeWidthCF
    {
      get
      {
        return this.mFlangeWidthCF;
      }
      set
      {
        this.mFlangeWidthCF = value;
      }
    }

    public double DepthOfStemTeeCF
    {
      get
      {
        return this.mDepthOfStemTeeCF;
      }
      set
      {
        this.mDepthOfStemTeeCF = value;
      }
    }

    public double LegWidthCF
    {
      get
      {
        return this.mLegWidthCF;
      }
      set
      {
        this.mLegWidthCF = value;
      }
    }

    public double LegThickCF
    {
      get
      {
        return this.mLegThickCF;
      }
      set
      {
        this.mLegThickCF = value;
      }
    }

    public double PlateWidthCF
    {
      get
      {
        return this.mPlateWidthCF;
      }
      set
      {
        this.mPlateWidthCF = value;
      }
    }

    public double PlateThickCF
    {
      get
      {
        return this.mPlateThickCF;
      }
      set
      {
        this.mPlateThickCF = value;
      }
    }

    public double CircularTubDiameterCF
    {
      get
      {
        return this.mCircularTubDiameterCF;
      }
      set
      {
        this.mCircularTubDiameterCF = value;
      }
    }

    /// <summary>
    /// Backed by mCircularTubWallThicknessCF; the property name is spelled differently from the
    /// field.
    /// </summary>
    public double CircularTubWallThickessCF
    {
      get
      {
        return this.mCircularTubWallThicknessCF;
      }
      set
      {
        this.mCircularTubWallThicknessCF = value;
      }
    }

    public EHoleTypeCF HoleTypeCF
    {
      get
      {
        return this.mHoleTypeCF;
      }
      set
      {
        this.mHoleTypeCF = value;
      }
    }

    public double FuCF
    {
      get
      {
        return this.mFuCF;
      }
      set
      {
        this.mFuCF = value;
      }
    }

    public double WebWidthCF
    {
      get
      {
        return this.mWebWidthCF;
      }
      set
      {
        this.mWebWidthCF = value;
      }
    }

    public double WebThickCF
    {
      get
      {
        return this.mWebThickCF;
      }
      set
      {
        this.mWebThickCF = value;
      }
    }

    /// <summary>
    /// Defaults to 0.0 and is stored as given.
    /// </summary>
    public double NetAreaReductionFactorCF
    {
      get
      {
        return this.mNetAreaReductionFactorCF;
      }
      set
      {
        this.mNetAreaReductionFactorCF = value;
      }
    }

    public bool IfToGetSpecialFatigueTypeCall
    {
      get
      {
        return this.mIfToGetSpecialFatigueTypeCall;
      }
      set
      {
        this.mIfToGetSpecialFatigueTypeCall = value;
      }
    }

    /// <summary>
    /// WasAmbiguousFlexureTypeCase and ForcePositiveFlexureType are separate flags; setting one
    /// does not change the other.
    /// </summary>
    public bool WasAmbiguousFlexureTypeCase
    {
      get
      {
        return this.mWasAmbiguousFlexureTypeCase;
      }
      set
      {
        this.mWasAmbiguousFlexureTypeCase = value;
      }
    }

    public bool ForcePositiveFlexureType
    {
      get
      {
        return this.mForcePositiveFlexureType;
      }
      set
      {
        this.mForcePositiveFlexureType = value;
      }
    }

    /// <summary>
    /// Returns the stored list itself (null by default), so edits made through the returned
    /// reference are visible to later readers.
    /// </summary>
    public List<CFlangeAreaItem> TopFlangeAreasForDesOpt
    {
      get
      {
        return this.mTopFlangeAreasForDesOpt;
      }
      set
      {
        this.mTopFlangeAreasForDesOpt = value;
      }
    }

    public List<CFlangeAreaItem> BottomFlangeAreasForDesOpt
    {
      get
      {
        return this.mBottomFlangeAreasForDesOpt;
      }
      set
      {
        this.mBottomFlangeAreasForDesOpt = value;
      }
    }

    public List<CFlangeAreaItem> BBPTopFlangeAreasForDesOpt
    {
      get
      {
        return this.mBBPTopFlangeAreasForDesOpt;
      }
      set
      {
        this.mBBPTopFlangeAreasForDesOpt = value;
      }
    }

    public List<CFlangeAreaItem> BBPBottomFlangeAreasForDesOpt
    {
      get
      {
        return this.mBBPBottomFlangeAreasForDesOpt;
      }
      set
      {
        this.mBBPBottomFlangeAreasForDesOpt = value;
      }
    }

    public List<CFlangeAreaItem> MBPTopFlangeAreasForDesOpt
    {
      get
      {
        return this.mMBPTopFlangeAreasForDesOpt;
      }
      set
      {
        this.mMBPTopFlangeAreasForDesOpt = value;
      }
    }

    public List<CFlangeAreaItem> MBPBottomFlangeAreasForDesOpt
    {
      get
      {
        return this.mMBPBottomFlangeAreasForDesOpt;
      }
      set
      {
        this.mMBPBottomFlangeAreasForDesOpt = value;
      }
    }

    public List<CFlangeAreaItem> EBPTopFlangeAreasForDesOpt
    {
      get
      {
        return this.mEBPTopFlangeAreasForDesOpt;
      }
      set
      {
        this.mEBPTopFlangeAreasForDesOpt = value;
      }
    }

    public List<CFlangeAreaItem> EBPBottomFlangeAreasForDesOpt
    {
      get
      {
        return this.mEBPBottomFlangeAreasForDesOpt;
      }
      set
      {
        this.mEBPBottomFlangeAreasForDesOpt = value;
      }
    }

    /// <summary>
    /// Defaults to 0.01; no check keeps it at or below MaxWebThickness.
    /// </summary>
    public double MinWebThickness
    {
      get
      {
        return this.mMinWebThickness;
      }
      set
      {
        this.mMinWebThickness = value;
      }
    }

    public double MaxWebThickness
    {
      get
      {
        return this.mMaxWebThickness;
      }
      set
      {
        this.mMaxWebThickness = value;
      }
    }

    /// <summary>
    /// Defaults to false; the flange area lists stay as assigned regardless of this flag.
    /// </summary>
    public bool DesignOptimisation
    {
      get
      {
        return this.mDesignOptimisation;
      }
      set
      {
        this.mDesignOptimisation = value;
      }
    }

    /// <summary>
    /// Tub web limits default to 1.0 each and are stored as given.
    /// </summary>
    public double MaxWebThickTub
    {
      get
      {
        return this.mMaxWebThickTub;
      }
      set
      {
        this.mMaxWebThickTub = value;
      }
    }

    public double MaxWebHeightTub
    {
      get
      {
        return this.mMaxWebHeightTub;
      }
      set
      {
        this.mMaxWebHeightTub = value;
      }
    }

    public bool LBSTopFlangeIsContBracedDeckHardens
    {
      get
      {
        return this.mLBSTopFlangeIsContBracedDeckHardens;
      }
      set
      {
        this.mLBSTopFlangeIsContBracedDeckHardens = value;
      }
    }

    public bool PennDOTDMDesign
    {
      get
      {
        return this.mPennDOTDMDesign;
      }
      set
      {
        this.mPennDOTDMDesign = value;
      }
    }

    /// <summary>
    /// Top and bottom sub-panel depth limits default to 0.0 and are stored as given.
    /// </summary>
    public double MaxTopSubPanelDepthToLongitStiffener
    {
      get
      {
        return this.mMaxTopSubPanelDepthToLongitStiffener;
      }
      set
      {
        this.mMaxTopSubPanelDepthToLongitStiffener = value;
      }
    }

    public double MaxBottomSubPanelDepthToLongitStiffener
    {
      get
      {
        return this.mMaxBottomSubPanelDepthToLongitStiffener;
      }
      set
      {
        this.mMaxBottomSubPanelDepthToLongitStiffener = value;
      }
    }

    public bool StaggeredCrossFramesORDiaphgs
    {
      get
      {
        return this.mStaggeredCrossFramesORDiaphgs;
      }
      set
      {
        this.mStaggeredCrossFramesORDiaphgs = value;
      }
    }

    public double TopEdgeLongitStiffennerRowThick
    {
      get
      {
        return this.mTopEdgeLongitStiffennerRowThick;
      }
      set
      {
        this.mTopEdgeLongitStiffennerRowThick = value;
      }
    }

    public double BottomEdgeLongitStiffennerRowThick
    {
      get
      {
        return this.mBottomEdgeLongitStiffennerRowThick;
      }
      set
      {
        this.mBottomEdgeLongitStiffennerRowThick = value;
      }
    }

    #endregion

    #region Public methods
    
    /// <summary>
    /// Swaps the arguments before calling GetElementMomentOfInertiaY, so the result is B·H³/12. For
    /// example, H=2 and B=6 give 6·8/12 = 4, while GetElementMomentOfInertiaY(2, 6) gives 36.
    /// </summary>
    public double GetElementMomentOfInertiaX(double H, double B)
    {
      return this.GetElementMomentOfInertiaY(B, H);
    }

    /// <summary>
    /// Rectangle second-moment formula with B as the cubed dimension. For example, H=2 and B=6 give
    /// 2·216/12 = 36.
    /// </summary>
    public double GetElementMomentOfInertiaY(double H, double B)
    {
      return H * Math.Pow(B, 3.0) / 12.0;
    }

    /// <summary>
    /// Uses CMember's GetMaterialE only when a material was supplied; with a null material it
    /// returns 0.0.
    /// </summary>
    public double GetMaterialE()
    {
      if (this.mMaterial != null)
        return base.GetMaterialE();
      return 0.0;
    }

    /// <summary>
    /// Reads FcSlab from the material, or returns 0.0 when there is no material.
    /// </summary>
    public double GetFcSlab()
    {
      if (this.mMaterial != null)
        return this.mMaterial.FcSlab;
      return 0.0;
    }

    /// <summary>
    /// Writes into the material object through its FcSlab setter rather than storing a value here,
    /// so any other holder of the same material reference sees the change. With a null material the
    /// call does nothing.
    /// </summary>
    public void SetFcSlab(double _fcSlab)
    {
      if (this.mMaterial == null)
        return;
      this.mMaterial.FcSlab = _fcSlab;
    }

    /// <summary>
    /// Returns the number of bottom cover Fy entries, or 0 when there is no material; use it to
    /// bound GetFyCoverBottom.
    /// </summary>
    public int GetFyCoverBottomCount()
    {
      if (this.mMaterial != null)
        return this.mMaterial.FyCoversBottom.Count;
      return 0;
    }

    /// <summary>
    /// Returns 0.0, instead of throwing, both when the material is null and when the index is out
    /// of range.
    /// </summary>
    public double GetFyCoverBottom(int CoverIndex)
    {
      if (this.mMaterial == null)
        return 0.0;
      // Both bounds are checked. For example, with 2 covers, indexes 0 and 1 return values, while
      // -1 or 2 return 0.0.
      if (CoverIndex < 0 || CoverIndex >= this.mMaterial.FyCoversBottom.Count)
        return 0.0;
      return this.mMaterial.FyCoversBottom[CoverIndex];
    }

    /// <summary>
    /// Top-cover counterpart of GetFyCoverBottomCount; it returns 0 without a material.
    /// </summary>
    public int GetFyCoverTopCount()
    {
      if (this.mMaterial != null)
        return this.mMaterial.FyCoversTop.Count;
      return 0;
    }

    /// <summary>
    /// Same null and bounds handling as GetFyCoverBottom, applied to FyCoversTop.
    /// </summary>
    public double GetFyCoverTop(int CoverIndex)
    {
      if (this.mMaterial == null)
        return 0.0;
      if (CoverIndex < 0 || CoverIndex >= this.mMaterial.FyCoversTop.Count)
        return 0.0;
      return this.mMaterial.FyCoversTop[CoverIndex];
    }

    /// <summary>
    /// Returns the material's Fyc for the bottom flange, or 0.0 without a material.
    /// </summary>
    public double GetFyFlangeBottom()
    {
      if (this.mMaterial != null)
        return this.mMaterial.Fyc;
      return 0.0;
    }

    /// <summary>
    /// Returns the material's Fyt for the top flange, or 0.0 without a material.
    /// </summary>
    public double GetFyFlangeTop()
    {
      if (this.mMaterial != null)
        return this.mMaterial.Fyt;
      return 0.0;
    }

    /// <summary>
    /// Returns Fyrb from the material, or 0.0 when none is present.
    /// </summary>
    public double GetFyLRBottom()
    {
      if (this.mMaterial != null)
        return this.mMaterial.Fyrb;
      return 0.0;
    }

    /// <summary>
    /// Returns Fyrt from the material, or 0.0 when none is present.
    /// </summary>
    public double GetFyLRTop()
    {
      if (this.mMaterial != null)
        return this.mMaterial.Fyrt;
      return 0.0;
    }

    /// <summary>
    /// Returns the largest Fy of the bottom flange and its covers, or 0.0 without a material.
    /// </summary>
    public double GetFyMaxBottom()
    {
      if (this.mMaterial == null)
        return 0.0;
      // Starts from the flange value, so with no covers the result is just Fyc.
      double fyMax = this.mMaterial.Fyc;
      // Keeps the running maximum. For example, Fyc 50 with covers 36 and 70 gives 70, and Fyc 50
      // with covers 36 and 45 gives 50.
      foreach (double Fy in this.mMaterial.FyCoversBottom)
        fyMax = Math.Max(fyMax, Fy);
      return fyMax;
    }

    /// <summary>
    /// Top counterpart of GetFyMaxBottom: it starts from Fyt and takes the maximum over
    /// FyCoversTop, giving 0.0 without a material.
    /// </summary>
    public double GetFyMaxTop()
    {
      if (this.mMaterial == null)
        return 0.0;
      double fyMax = this.mMaterial.Fyt;
      foreach (double Fy in this.mMaterial.FyCoversTop)
        fyMax = Math.Max(fyMax, Fy);
      return fyMax;
    }

    /// <summary>
    /// Returns Fyw from the material, or 0.0 without one.
    /// </summary>
    public double GetFyWeb()
    {
      if (this.mMaterial != null)
        return this.mMaterial.Fyw;
      return 0.0;
    }

    /// <summary>
    /// Returns Fys from the material, or 0.0 without one.
    /// </summary>
    public double GetFys()
    {
      if (this.mMaterial != null)
        return this.mMaterial.Fys;
      return 0.0;
    }

    /// <summary>
    /// Writes Fys through the material object, like SetFcSlab; it does nothing when there is no
    /// material.
    /// </summary>
    public void SetFys(double _Fys)
    {
      if (this.mMaterial == null)
        return;
      this.mMaterial.Fys = _Fys;
    }

    /// <summary>
    /// Returns EsConcrete from the material, or 0.0 without one.
    /// </summary>
    public double GetEsConcrete()
    {
      if (this.mMaterial != null)
        return this.mMaterial.EsConcrete;
      return 0.0;
    }

    
    /// <summary>
    /// Per-side Fy values return 0.0 here; a derived type must override them for sections with
    /// separate left and right webs or top flanges.
    /// </summary>
    public virtual double GetFyWebLeft() => 0.0;

    
    public virtual double GetFyWebRight() => 0.0;

    
    public virtual double GetFyLeftTopFlange() => 0.0;

    
    public virtual double GetFyRightTopFlange() => 0.0;

    /// <summary>
    /// Divides SlabWidth by SlabN only when both are set; otherwise it returns 0.0. For example,
    /// width 96 and N 8 give 12. If SlabN is 0, double division yields infinity, or NaN when the
    /// width is also 0.
    /// </summary>
    public double GetSlabWidthN()
    {
      if (this.SlabWidth.HasValue && this.SlabN.HasValue)
        return this.SlabWidth.Value / this.SlabN.Value;
      return 0.0;
    }

    /// <summary>
    /// Like GetSlabWidthN but divides by 3·SlabN. For example, width 96 and N 8 give 96/24 = 4. It
    /// returns 0.0 when either value is null.
    /// </summary>
    public double GetSlabWidth3N()
    {
      if (this.SlabWidth.HasValue && this.SlabN.HasValue)
        return this.SlabWidth.Value / (3.0 * this.SlabN.Value);
      return 0.0;
    }

    /// <summary>
    /// Returns 0.0 for a null SlabThickness, so callers cannot tell an absent thickness from one
    /// set to zero.
    /// </summary>
    public double GetSlabThick()
    {
      double? slabThickness = this.SlabThickness;
      if (slabThickness.HasValue)
        return this.SlabThickness.Value;
      return 0.0;
    }

    /// <summary>
    /// Returns SlabY as stored, or 0.0 when it is null; no geometry is computed here.
    /// </summary>
    public double GetDistFromTopWebToCenterSlab()
    {
      double? slabY = this.SlabY;
      if (slabY.HasValue)
        return this.SlabY.Value;
      return 0.0;
    }

    /// <summary>
    /// Base geometry getters return 0.0; derived section types supply the flange, web and cover
    /// dimensions.
    /// </summary>
    public virtual double GetFlangeBottomThickness() => 0.0;

    public virtual double GetFlangeBottomWidth() => 0.0;

    public virtual double GetWebDepth() => 0.0;

    public virtual double GetWebThickness() => 0.0;

    public virtual double GetFlangeTopThickness() => 0.0;

    public virtual double GetFlangeTopWidth() => 0.0;

    /// <summary>
    /// Returns null, not an empty list, in the base, so callers must check for null before
    /// enumerating covers.
    /// </summary>
    public virtual IList<ISectionCover> GetCoversBottom() => null;

    public virtual IList<ISectionCover> GetCoversTop() => null;

    /// <summary>
    /// Cover areas and total thicknesses default to 0.0 when not overridden.
    /// </summary>
    public virtual double GetCoversBottomArea() => 0.0;

    public virtual double GetCoversTopArea() => 0.0;

    public virtual double GetCoversBottomTotalThickness() => 0.0;

    public virtual double GetCoversTopTotalThickness() => 0.0;

    /// <summary>
    /// Summation hooks for section-property calculations. Yna is accepted but ignored in the base,
    /// which returns 0.0.
    /// </summary>
    public virtual double GetSumAD2(double Yna) => 0.0;

    public virtual double GetSumAy() => 0.0;

    public virtual double GetSumIO() => 0.0;

    public virtual double GetSumA() => 0.0;

    #region Geometry _ Web Left

    /// <summary>
    /// Left-web geometry defaults to 0.0 unless a derived type provides it.
    /// </summary>
    public virtual double GetLeftWebHeight() => 0.0;

    public virtual double GetLeftWebThick() => 0.0;

    public virtual double GetLeftWebTopOffset() => 0.0;

    public virtual double GetLeftWebBottomOffset() => 0.0;

    #endregion

    #region Geometry _ Web Right

    /// <summary>
    /// Right-web geometry defaults to 0.0, mirroring the left-web getters.
    /// </summary>
    public virtual double GetRightWebHeight() => 0.0;

    public virtual double GetRightWebThick() => 0.0;

    public virtual double GetRightWebTopOffset() => 0.0;

    public virtual double GetRightWebBottomOffset() => 0.0;

    #endregion

    #region Geometry _ Left Top Flange

    /// <summary>
    /// Left top-flange geometry returns 0.0 in the base.
    /// </summary>
    public virtual double GetLeftTopFlangeWidth() => 0.0;

    public virtual double GetLeftTopFlangeThick() => 0.0;

    public virtual double GetLeftTopFlangeWebOffset() => 0.0;

    #endregion

    #region Geometry _ Right Top Flange

    /// <summary>
    /// Right top-flange and top-bracing geometry default to 0.0, so results built from them are
    /// zero for types that do not override them.
    /// </summary>
    public virtual double GetRightTopFlangeWidth() => 0.0;

    public virtual double GetRightTopFlangeThick() => 0.0;

    public virtual double GetRightTopFlangeWebOffset() => 0.0;

    public virtual double GetTopLateralBracingSpacing() => 0.0;

    public virtual double GetTopDistanceBetweenWebs() => 0.0;

    public virtual double GetAreaTopLateralBracing() => 0.0;

    #endregion

    #region Section Properties

    /// <summary>
    /// Per-component section-property hooks (length, YBar, area, I0, Iw, Ioy, Xbar, Dx) for top
    /// flanges, webs and the bottom flange; each returns 0.0 in the base.
    /// </summary>
    public virtual double GetLengthWebLeft() => 0.0;

    public virtual double GetLengthWebRight() => 0.0;

    /// <summary>
    /// YBar values for each component default to 0.0.
    /// </summary>
    public virtual double GetYBarTopFlangeLeft() => 0.0;

    public virtual double GetYBarTopFlangeRight() => 0.0;

    public virtual double GetYBarWebLeft() => 0.0;

    public virtual double GetYBarWebRight() => 0.0;

    public virtual double GetYBarBottomFlange() => 0.0;

    public virtual double GetAreaTopFlangeLeft() => 0.0;

    public virtual double GetAreaTopFlangeRight() => 0.0;

    public virtual double GetAreaWebLeft() => 0.0;

    public virtual double GetAreaWebRight() => 0.0;

    public virtual double GetAreaBottomFlange() => 0.0;

    /// <summary>
    /// I0 values for each component default to 0.0.
    /// </summary>
    public virtual double GetI0TopFlangeLeft() => 0.0;

    public virtual double GetI0TopFlangeRight() => 0.0;

    public virtual double GetI0WebLeft() => 0.0;

    public virtual double GetI0WebRight() => 0.0;

    public virtual double GetI0BottomFlange() => 0.0;

    /// <summary>
    /// Iw, slope and Iwy values for the left and right webs default to 0.0.
    /// </summary>
    public virtual double GetIwWebLeft() => 0.0;

    public virtual double GetIwWebRight() => 0.0;

    public virtual double GetWebSlopesLeft() => 0.0;

    public virtual double GetWebSlopesRight() => 0.0;

    public virtual double GetIwyWebLeft() => 0.0;

    public virtual double GetIwyWebRight() => 0.0;

    public virtual double GetIoyTopFlangeLeft() => 0.0;

    public virtual double GetIoyTopFlangeRight() => 0.0;

    public virtual double GetIoyWebLeft() => 0.0;

    public virtual double GetIoyWebRight() => 0.0;

    public virtual double GetIoyBottomFlange() => 0.0;

    /// <summary>
    /// Xbar per component and the general XBar default to 0.0.
    /// </summary>
    public virtual double GetXbar_XTopFlangLeft() => 0.0;

    public virtual double GetXbar_XTopFlangRight() => 0.0;

    public virtual double GetXbar_XWebLeft() => 0.0;

    public virtual double GetXbar_XWebRight() => 0.0;

    public virtual double GetXbar_XBottomFlange() => 0.0;

    public virtual double GetGeneralXBar() => 0.0;

    /// <summary>
    /// Dx offsets per component default to 0.0.
    /// </summary>
    public virtual double GetDxTopFlangeLeft() => 0.0;

    public virtual double GetDxTopFlangeRight() => 0.0;

    public virtual double GetDxWebLeft() => 0.0;

    public virtual double GetDxWebRight() => 0.0;

    public virtual double GetDxBottomFlange() => 0.0;

    /// <summary>
    /// Slab section-property hooks take a SectPropType string that the base ignores; each returns
    /// 0.0 unless a derived type overrides it.
    /// </summary>
    public virtual double GetAreaSlab(string SectPropType) => 0.0;

    /// <summary>
    /// Slab YBar and XBar take no section-property type and return 0.0 in the base.
    /// </summary>
    public virtual double GetYBarSlab() => 0.0;

    public virtual double GetI0Slab(string SectPropType) => 0.0;

    public virtual double GetIwySlab(string SectPropType) => 0.0;

    public virtual double GetIoySlab(string SectPropType) => 0.0;

    public virtual double GetXBar_XSlab() => 0.0;

    public virtual double GetDxSlab(string SectPropType) => 0.0;

    #endregion

    #endregion
  }
}
