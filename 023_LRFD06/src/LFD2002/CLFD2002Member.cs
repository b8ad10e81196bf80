/*
 * Abstract base that holds every design input for one steel member and hands them to design checks
 * through get/set properties, each backed by a private field with a preset default. Material-based
 * values are read from the material given to the constructor on every call, and each such getter
 * returns 0 (or each setter does nothing) when that material is null. A few values are derived
 * here: slab widths divided by SlabN or 3·SlabN, the total deck reinforcement area, the largest Fy
 * among a flange and its covers, and rectangle moments of inertia. Geometry and section-property
 * getters return 0 and the Section* properties return null, so a subclass must override them to
 * produce real results. CopyAllProperties lets subclasses copy section constants from one ISection
 * into another.
 */
using System;
using System.Collections.Generic;
using SteelDesignLibrary;
using SteelSectionsLibrary;
using LRFD06;
using LRFDSteelDesignLibrary;

namespace LFD2002
{
    /// <summary>
    /// Because the class is abstract, only subclasses are ever built; they supply the shape by
    /// overriding the virtual getters that return 0 here. Most inputs are independent plain fields,
    /// so setting one property never updates or clears another, and keeping related flags and
    /// values consistent is left to whoever fills the object.
    /// </summary>
    public abstract class CLFD2002Member : CMember, ILFD2002MemberDesignCriteria, IMemberDesignCriteria
    {
        /// <summary>
        /// Starts false because it has no initializer; the property below reads and writes it
        /// directly with no checks.
        /// </summary>
        private bool mIgnoreDeckLRNegativeBending;
        public bool IgnoreDeckLRNegativeBending
        {
            get
            {
                return mIgnoreDeckLRNegativeBending;
            }
            set
            {
                mIgnoreDeckLRNegativeBending = value;
            }
        }

        /// <summary>
        /// Starts false, so haunch handling is off until a caller sets
        /// IncludeHaunchInSectProperties.
        /// </summary>
        private bool mIncludeHaunchInSectProperties;
        public bool IncludeHaunchInSectProperties
        {
            get
            {
                return mIncludeHaunchInSectProperties;
            }
            set
            {
                mIncludeHaunchInSectProperties = value;
            }
        }

        /// <summary>
        /// With no initializer this starts at the enum's zero value, not at any named choice picked
        /// here.
        /// </summary>
        private ECheckingCrackingMomentType mCheckingCrackingMomentType;
        public ECheckingCrackingMomentType CheckingCrackingMomentType
        {
            get
            {
                return mCheckingCrackingMomentType;
            }
            set
            {
                mCheckingCrackingMomentType = value;
            }
        }
        /// <summary>
        /// Readonly, so it is fixed once the constructor runs; protected, so subclasses read the
        /// same object. It may be null, and every material accessor below checks it before use
        /// instead of letting a NullReferenceException escape.
        /// </summary>
        protected readonly ILRFDMaterial mMaterial;
        /// <summary>
        /// Taken from the constructor argument and stored as given; a null design code is not
        /// rejected here.
        /// </summary>
        private readonly ILFD2002DesignCode mDesignCode;
        /// <summary>
        /// These five enum settings start at each enum's zero value and are exposed through the
        /// plain properties that follow, with no validation on set.
        /// </summary>
        private EDesignChecksType mDesignChecksType;
        private EConcreteType mConcreteType;
        private ESteelType mSteelType;
        private EForceType mForceType;
        private EModelType mModelType;
        
        public EDesignChecksType DesignChecksType
        {
            get
            {
                return mDesignChecksType;
            }
            set
            {
                mDesignChecksType = value;
            }
        }

        public EConcreteType ConcreteType
        {
            get
            {
                return mConcreteType;
            }
            set
            {
                mConcreteType = value;
            }
        }

        public ESteelType SteelType
        {
            get
            {
                return mSteelType;
            }
            set
            {
                mSteelType = value;
            }
        }

        public EForceType ForceType
        {
            get
            {
                return mForceType;
            }
            set
            {
                mForceType = value;
            }
        }

        public EModelType ModelType
        {
            get
            {
                return mModelType;
            }
            set
            {
                mModelType = value;
            }
        }

        /// <summary>
        /// Backed by mHaunchDepth, which starts at 3, so a member that is never given a haunch
        /// depth still reports 3 rather than 0.
        /// </summary>
        public double HaunchDepth
        {
            get
            {
                return mHaunchDepth;
            }
            set
            {
                mHaunchDepth = value;
            }
        }

        /// <summary>
        /// Starts at the enum's zero value; the stud dimensions and the channel dimensions below
        /// are kept in separate fields, so changing this type leaves the other group's numbers in
        /// place.
        /// </summary>
        public EShearConnectionType ShearConnectionType
        {
            get
            {
                return mShearConnectionType;
            }
            set
            {
                mShearConnectionType = value;
            }
        }

        /// <summary>
        /// Reads mDiaShearConnStud, preset to 0.875; FuShearConnStud next to it is preset to 60.
        /// </summary>
        public double DiaShearConnStud
        {
            get
            {
                return mDiaShearConnStud;
            }
            set
            {
                mDiaShearConnStud = value;
            }
        }

        public double FuShearConnStud
        {
            get
            {
                return mFuShearConnStud;
            }
            set
            {
                mFuShearConnStud = value;
            }
        }

        /// <summary>
        /// The three channel dimensions start at 0 because their fields have no initializer, unlike
        /// the stud values, which all have presets.
        /// </summary>
        public double TfShearConnChannel
        {
            get
            {
                return mTfShearConnChannel;
            }
            set
            {
                mTfShearConnChannel = value;
            }
        }

        public double TwShearConnChannel
        {
            get
            {
                return mTwShearConnChannel;
            }
            set
            {
                mTwShearConnChannel = value;
            }
        }

        public double LcShearConnChannel
        {
            get
            {
                return mLcShearConnChannel;
            }
            set
            {
                mLcShearConnChannel = value;
            }
        }

        /// <summary>
        /// LnShearConnector, LpShearConnector and RShearConnector each return a preset (489.84,
        /// 468.6 and 6162) until set; nothing in this class computes them from the stud or channel
        /// inputs.
        /// </summary>
        public double LnShearConnector
        {
            get
            {
                return mLnShearConnector;
            }
            set
            {
                mLnShearConnector = value;
            }
        }

        /// <summary>
        /// Kept in its own field, preset to 9, and separate from the transverse and longitudinal
        /// stud spacings below, which are also preset to 9, so changing one of the three leaves the
        /// other two unchanged.
        /// </summary>
        public double SpacingShearConnStud
        {
            get
            {
                return mSpacingShearConnStud;
            }
            set
            {
                mSpacingShearConnStud = value;
            }
        }

        /// <summary>
        /// The property name is spelled differently from its backing field
        /// mTransverseSpacingStudSC, but both refer to the same stored value.
        /// </summary>
        public double TransversalSpacingStudSC
        {
            get
            {
                return mTransverseSpacingStudSC;
            }
            set
            {
                mTransverseSpacingStudSC = value;
            }
        }

        public double LongitudinalSpacingStudSC
        {
            get
            {
                return mLongitudinalSpacingStudSC;
            }
            set
            {
                mLongitudinalSpacingStudSC = value;
            }
        }

        public double HeightShearConn
        {
            get
            {
                return mHeightShearConn;
            }
            set
            {
                mHeightShearConn = value;
            }
        }

        public double LpShearConnector
        {
            get
            {
                return mLpShearConnector;
            }
            set
            {
                mLpShearConnector = value;
            }
        }

        public double RShearConnector
        {
            get
            {
                return mRShearConnector;
            }
            set
            {
                mRShearConnector = value;
            }
        }

        public double FrcShearConn
        {
            get
            {
                return mFrcShearConn;
            }
            set
            {
                mFrcShearConn = value;
            }
        }

        /// <summary>
        /// An int preset to 1; VfShearConn and WShearConn below are preset to 50 and 90.
        /// </summary>
        public int NShearConnCrossFrame
        {
            get
            {
                return mNShearConnCrossFrame;
            }
            set
            {
                mNShearConnCrossFrame = value;
            }
        }

        public double VfShearConn
        {
            get
            {
                return mVfShearConn;
            }
            set
            {
                mVfShearConn = value;
            }
        }

        public double WShearConn
        {
            get
            {
                return mWShearConn;
            }
            set
            {
                mWShearConn = value;
            }
        }

        /// <summary>
        /// IsPOIAtMidSpan and IsPOIAtSupport are independent flags, so both can be true or both
        /// false at once; neither is tied to IsBeginOrEndSupportPOI further down, which has its own
        /// field.
        /// </summary>
        public bool IsPOIAtMidSpan
        {
            get
            {
                return mIsPOIAtMidSpan;
            }
            set
            {
                mIsPOIAtMidSpan = value;
            }
        }

        public bool IsPOIAtSupport
        {
            get
            {
                return mIsPOIAtSupport;
            }
            set
            {
                mIsPOIAtSupport = value;
            }
        }

        /// <summary>
        /// These tub lengths all start at 0 and are stored exactly as given; the left and right
        /// values are never combined or compared here.
        /// </summary>
        public double EffSpanLengthTub
        {
            get
            {
                return mEffSpanLengthTub;
            }
            set
            {
                mEffSpanLengthTub = value;
            }
        }

        public double LBSLeftUnbracedLengthTub
        {
            get
            {
                return mLBSLeftUnbracedLengthTub;
            }
            set
            {
                mLBSLeftUnbracedLengthTub = value;
            }
        }

        public double LBSRightUnbracedLengthTub
        {
            get
            {
                return mLBSRightUnbracedLengthTub;
            }
            set
            {
                mLBSRightUnbracedLengthTub = value;
            }
        }

        public double LeftTopFlangeUnbracedLengthTub
        {
            get
            {
                return mLeftTopFlangeUnbracedLengthTub;
            }
            set
            {
                mLeftTopFlangeUnbracedLengthTub = value;
            }
        }

        public double RightTopFlangeUnbracedLengthTub
        {
            get
            {
                return mRightTopFlangeUnbracedLengthTub;
            }
            set
            {
                mRightTopFlangeUnbracedLengthTub = value;
            }
        }

        /// <summary>
        /// AreSupportsSkewed is a separate flag from the numeric SupportSkewAngle, so a true flag
        /// with a zero angle, or the reverse, is accepted.
        /// </summary>
        public bool AreSupportsSkewed
        {
            get
            {
                return mAreSupportsSkewed;
            }
            set
            {
                mAreSupportsSkewed = value;
            }
        }

        public double DistCToCFlangeAdjacentBox
        {
            get
            {
                return mDistCToCFlangeAdjacentBox;
            }
            set
            {
                mDistCToCFlangeAdjacentBox = value;
            }
        }

        public double DistCToCFlange
        {
            get
            {
                return mDistCToCFlange;
            }
            set
            {
                mDistCToCFlange = value;
            }
        }

        public double DeckCantileverOverhang
        {
            get
            {
                return mDeckCantileverOverhang;
            }
            set
            {
                mDeckCantileverOverhang = value;
            }
        }

        public bool AreGirdersParallel
        {
            get
            {
                return mAreGirdersParallel;
            }
            set
            {
                mAreGirdersParallel = value;
            }
        }

        /// <summary>
        /// The value is returned exactly as stored, with no unit conversion, so a caller that works
        /// in radians has to convert it itself.
        /// </summary>
        public double TetaVertAngleWebTub
        {
            get
            {
                return mTetaVertAngleWebTub;
            }
            set
            {
                mTetaVertAngleWebTub = value;
            }
        }

        /// <summary>
        /// The flag and the stiffener count below are stored separately, so a false flag with a
        /// nonzero count is not prevented; the count is a double and accepts fractional values.
        /// </summary>
        public bool BottomFlangeHasLongitudinalStiffenersTub
        {
            get
            {
                return mBottomFlangeHasLongitudinalStiffenersTub;
            }
            set
            {
                mBottomFlangeHasLongitudinalStiffenersTub = value;
            }
        }
        public double NrOfBottomFlangeStiffenersTub
        {
            get
            {
                return mNrOfBottomFlangeStiffenersTub;
            }
            set
            {
                mNrOfBottomFlangeStiffenersTub = value;
            }
        }

        /// <summary>
        /// The lowercase property name maps to the field mWTub, which starts at 0.
        /// </summary>
        public double wTub
        {
            get
            {
                return mWTub;
            }
            set
            {
                mWTub = value;
            }
        }

        /// <summary>
        /// Starts at 0 through an explicit initializer, as do TransStiffenerThick and
        /// TransStiffenerHeight below.
        /// </summary>
        public double InertiaMomBottomFlangeLongStiffenerTub
        {
            get
            {
                return mInertiaMomBottomFlangeLongStiffenerTub;
            }
            set
            {
                mInertiaMomBottomFlangeLongStiffenerTub = value;
            }
        }

        public double TransStiffenerThick
        {
            get
            {
                return mTransStiffenerThick;
            }
            set
            {
                mTransStiffenerThick = value;
            }
        }

        public double TransStiffenerHeight
        {
            get
            {
                return mTransStiffenerHeight;
            }
            set
            {
                mTransStiffenerHeight = value;
            }
        }

        /// <summary>
        /// EsCFTub, AbCFTub, LCFDiagInternalSpacingTub and LbDiagCFTub start at 0 and are only
        /// stored and returned here.
        /// </summary>
        public double EsCFTub
        {
            get
            {
                return mEsCFTub;
            }
            set
            {
                mEsCFTub = value;
            }
        }

        public double AbCFTub
        {
            get
            {
                return mAbCFTub;
            }
            set
            {
                mAbCFTub = value;
            }
        }

        public double LCFDiagInternalSpacingTub
        {
            get
            {
                return mLCFDiagInternalSpacingTub;
            }
            set
            {
                mLCFDiagInternalSpacingTub = value;
            }
        }

        public double LbDiagCFTub
        {
            get
            {
                return mLbDiagCFTub;
            }
            set
            {
                mLbDiagCFTub = value;
            }
        }

        #region IPrismaticI
        /// <summary>
        /// Always reports false here, and the empty setter throws away any value assigned, so
        /// reading it straight back after setting true still gives false unless a subclass
        /// overrides it.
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
        /// Behaves like the left-web flag: the getter returns false and assignments are discarded.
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
                return mHasBearingStiffeners;
            }
            set
            {
                mHasBearingStiffeners = value;
            }
        }

        /// <summary>
        /// Backed by mHasLongitudinalStiffeners, which starts true, so a fresh instance reports
        /// longitudinal stiffeners while both per-web flags above still report false.
        /// </summary>
        public bool HasLongitudinalStiffeners
        {
            get
            {
                return mHasLongitudinalStiffeners;
            }
            set
            {
                mHasLongitudinalStiffeners = value;
            }
        }

        public bool HasStiffenedWebs
        {
            get
            {
                return mHasStiffenedWebs;
            }
            set
            {
                mHasStiffenedWebs = value;
            }
        }

        /// <summary>
        /// Starts false, yet the spacing below starts at 1.0 rather than null, so spacing has a
        /// value even when no stiffeners are flagged.
        /// </summary>
        public bool HasTraverseStiffeners
        {
            get
            {
                return mHasTraverseStiffeners;
            }
            set
            {
                mHasTraverseStiffeners = value;
            }
        }

        /// <summary>
        /// Nullable, so null can be stored; the getter hands back whatever is stored, with no
        /// fallback to the 1.0 preset once null has been assigned.
        /// </summary>
        public double? SpacingBetweenTraverseStiffeners
        {
            get
            {
                return mSpacingBetweenTraverseStiffeners;
            }
            set
            {
                mSpacingBetweenTraverseStiffeners = value;
            }
        }

        public bool HasUnbracedCantilevers
        {
            get
            {
                return mHasUnbracedCantilevers;
            }
            set
            {
                mHasUnbracedCantilevers = value;
            }
        }

        /// <summary>
        /// UnbracedLength, TopFlangeUnbracedLength and BottomFlangeUnbracedLength are three
        /// independent fields starting at 0; setting the general length does not fill in the
        /// flange-specific ones.
        /// </summary>
        public double UnbracedLength
        {
            get
            {
                return mUnbracedLength;
            }
            set
            {
                mUnbracedLength = value;
            }
        }

        public double TopFlangeUnbracedLength
        {
            get
            {
                return mTopFlangeUnbracedLength;
            }
            set
            {
                mTopFlangeUnbracedLength = value;
            }
        }

        public double BottomFlangeUnbracedLength
        {
            get
            {
                return mBottomFlangeUnbracedLength;
            }
            set
            {
                mBottomFlangeUnbracedLength = value;
            }
        }

        /// <summary>
        /// DsTop and DsBottom start at 0 and are stored as given.
        /// </summary>
        public double DsTop
        {
            get
            {
                return mDsTop;
            }
            set
            {
                mDsTop = value;
            }
        }

        public double DsBottom
        {
            get
            {
                return mDsBottom;
            }
            set
            {
                mDsBottom = value;
            }
        }

        public bool IsInteriorPanel
        {
            get
            {
                return mIsInteriorPanel;
            }
            set
            {
                mIsInteriorPanel = value;
            }
        }

        public bool IsHomogeneous
        {
            get
            {
                return mIsHomogeneous;
            }
            set
            {
                mIsHomogeneous = value;
            }
        }

        /// <summary>
        /// Backed by the field commented as support POI; it is separate from IsPOIAtSupport above,
        /// so the two flags can disagree.
        /// </summary>
        public bool IsBeginOrEndSupportPOI
        {
            get
            {
                return mIsBeginOrEndSupportPOI;
            }
            set
            {
                mIsBeginOrEndSupportPOI = value;
            }
        }

        public bool IsContinuous
        {
            get
            {
                return mIsContinuous;
            }
            set
            {
                mIsContinuous = value;
            }
        }

        /// <summary>
        /// UseA6Appendix and IsCompact are plain flags starting false; nothing here derives one
        /// from the other or from the section.
        /// </summary>
        public bool UseA6Appendix
        {
            get
            {
                return mUseA6Appendix;
            }
            set
            {
                mUseA6Appendix = value;
            }
        }

        public bool ContinousShearConnectors
        {
            get
            {
                return mContinousShearConnectors;
            }
            set
            {
                mContinousShearConnectors = value;
            }
        }

        public bool IsCompact
        {
            get
            {
                return mIsCompact;
            }
            set
            {
                mIsCompact = value;
            }
        }

        /// <summary>
        /// Starts at the enum's zero value; MemberType below starts at
        /// ContinuousGirderNearInteriorSupport instead.
        /// </summary>
        public EMemberLineType MemberLineType
        {
            get
            {
                return mMemberLineType;
            }
            set
            {
                mMemberLineType = value;
            }
        }

        public EMemberType MemberType
        {
            get
            {
                return mMemberType;
            }
            set
            {
                mMemberType = value;
            }
        }

        /// <summary>
        /// Preset to 140, and TransverseMemberSpacing to 144, so unset members still report these
        /// numbers rather than 0.
        /// </summary>
        public double SpanLength
        {
            get
            {
                return mSpanLength;
            }
            set
            {
                mSpanLength = value;
            }
        }

        public double TransverseMemberSpacing
        {
            get
            {
                return mTransverseMemberSpacing;
            }
            set
            {
                mTransverseMemberSpacing = value;
            }
        }

        public bool CriticalFractureMember
        {
            get
            {
                return mCriticalFractureMember;
            }
            set
            {
                mCriticalFractureMember = value;
            }
        }

        /// <summary>
        /// Stored as given, with no range check and no conversion.
        /// </summary>
        public double SupportSkewAngle
        {
            get
            {
                return mSupportSkewAngle;
            }
            set
            {
                mSupportSkewAngle = value;
            }
        }

        public ECrossframeConnectionType CrossFrameConnectionType
        {
            get
            {
                return mCrossFrameConnectionType;
            }
            set
            {
                mCrossFrameConnectionType = value;
            }
        }

        /// <summary>
        /// Both stiffener radii, top and bottom, are preset to 6.
        /// </summary>
        public double LongStiffnerRadiusTop
        {
            get
            {
                return mLongStiffnerRadiusTop;
            }
            set
            {
                mLongStiffnerRadiusTop = value;
            }
        }

        public double LongStiffnerRadiusBottom
        {
            get
            {
                return mLongStiffnerRadiusBottom;
            }
            set
            {
                mLongStiffnerRadiusBottom = value;
            }
        }

        /// <summary>
        /// The two flange-reference settings start at the enum's zero value; the vertical locations
        /// that follow start at 0.
        /// </summary>
        public ELongitStiffFlangeRef TopLongStifFlangeRef
        {
            get
            {
                return mTopLongStifFlangeRef;
            }
            set
            {
                mTopLongStifFlangeRef = value;
            }
        }

        public ELongitStiffFlangeRef BottomLongStifFlangeRef
        {
            get
            {
                return mBottomLongStifFlangeRef;
            }
            set
            {
                mBottomLongStifFlangeRef = value;
            }
        }

        public double TopLongitStiffVerticalLoc
        {
            get
            {
                return mTopLongitStiffVerticalLoc;
            }
            set
            {
                mTopLongitStiffVerticalLoc = value;
            }
        }

        public double BottomLongitStiffVerticalLoc
        {
            get
            {
                return mBottomLongitStiffVerticalLoc;
            }
            set
            {
                mBottomLongitStiffVerticalLoc = value;
            }
        }

        /// <summary>
        /// Preset to 6, while TransStiffnerDistToTop below is preset to 4.
        /// </summary>
        public double TransStiffnerDistToBottom
        {
            get
            {
                return mTransStiffnerDistToBottom;
            }
            set
            {
                mTransStiffnerDistToBottom = value;
            }
        }

        public double TransStiffnerDistToTop
        {
            get
            {
                return mTransStiffnerDistToTop;
            }
            set
            {
                mTransStiffnerDistToTop = value;
            }
        }

        public string Name
        {
            get
            {
                return mName;
            }
            set
            {
                mName = value;
            }
        }

        public string POIName
        {
            get
            {
                return mPOIName;
            }
            set
            {
                mPOIName = value;
            }
        }

        /// <summary>
        /// An int starting at 0, set independently of Name and POIName.
        /// </summary>
        public int POIIdDatabase
        {
            get
            {
                return mPOIIdDatabase;
            }
            set
            {
                mPOIIdDatabase = value;
            }
        }

        /// <summary>
        /// Returns a preset of 0.5, and UnderDesign below returns 1.0005, until a caller assigns
        /// other values.
        /// </summary>
        public double OverDesign
        {
            get
            {
                return mOverDesign;
            }
            set
            {
                mOverDesign = value;
            }
        }

        public double UnderDesign
        {
            get
            {
                return mUnderDesign;
            }
            set
            {
                mUnderDesign = value;
            }
        }

        /// <summary>
        /// The four slab values are nullable; null means not supplied, and the GetSlab helpers
        /// further down turn null into 0.
        /// </summary>
        public double? SlabN
        {
            get
            {
                return mSlabN;
            }
            set
            {
                mSlabN = value;
            }
        }

        public double? SlabThickness
        {
            get
            {
                return mSlabThickness;
            }
            set
            {
                mSlabThickness = value;
            }
        }

        public double? SlabWidth
        {
            get
            {
                return mSlabWidth;
            }
            set
            {
                mSlabWidth = value;
            }
        }

        public double? SlabY
        {
            get
            {
                return mSlabY;
            }
            set
            {
                mSlabY = value;
            }
        }

        /// <summary>
        /// Starts null; the getter returns the stored List object itself, so items added to or
        /// removed from the returned list change what GetTotalAreaOfLongitudinalBars sums.
        /// </summary>
        public List<CDeckReinforcementLayer> DeckReinforcementLayersList
        {
            get
            {
                return mDeckReinforcementLayersList;
            }
            set
            {
                mDeckReinforcementLayersList = value;
            }
        }

        /// <summary>
        /// Preset to true; LR_ADTT (5000) and ADTT (2000) below are separate fields, and
        /// UseUserADTT starts false.
        /// </summary>
        public bool UseLoadRating
        {
            get
            {
                return mUseLoadRating;
            }
            set
            {
                mUseLoadRating = value;
            }
        }

        /// <summary>
        /// A separate field from ADTT, so setting one leaves the other unchanged.
        /// </summary>
        public int LR_ADTT
        {
            get
            {
                return m_LR_ADTT;
            }
            set
            {
                m_LR_ADTT = value;
            }
        }

        public int ADTT
        {
            get
            {
                return mADTT;
            }
            set
            {
                mADTT = value;
            }
        }

        public double RoadwayWidth
        {
            get
            {
                return mRoadwayWidth;
            }
            set
            {
                mRoadwayWidth = value;
            }
        }

        public bool UseUserADTT
        {
            get
            {
                return mUseUserADTT;
            }
            set
            {
                mUseUserADTT = value;
            }
        }

        /// <summary>
        /// Preset to EHighwayType.OtherUrban; FatigueDetailCategory below starts at
        /// EFatigueDetailCategory.Undefined.
        /// </summary>
        public EHighwayType HighwayType
        {
            get
            {
                return mHighwayType;
            }
            set
            {
                mHighwayType = value;
            }
        }

        public EFatigueDetailCategory FatigueDetailCategory
        {
            get
            {
                return mFatigueDetailCategory;
            }
            set
            {
                mFatigueDetailCategory = value;
            }
        }

        /// <summary>
        /// The CF-suffixed properties from here on start either at 0 or at the presets set in their
        /// fields (for example RsCF 2.46, RzCF 1.57, FyCF 50, GrossSectionAreaCF 11.5,
        /// MemberLengthICF 156.461).
        /// </summary>
        public EMemberRankCF MemberRankCF
        {
            get
            {
                return mMemberRankCF;
            }
            set
            {
                mMemberRankCF = value;
            }
        }

        public EEndConnectionTypeCF EndConnectionTypeCF
        {
            get
            {
                return mEndConnectionTypeCF;
            }
            set
            {
                mEndConnectionTypeCF = value;
            }
        }

        public double MemberLengthICF
        {
            get
            {
                return mMemberLengthICF;
            }
            set
            {
                mMemberLengthICF = value;
            }
        }

        public EMemberTypeCF MemberTypeCF
        {
            get
            {
                return mMemberTypeCF;
            }
            set
            {
                mMemberTypeCF = value;
            }
        }

        /// <summary>
        /// Kept as its own stored value starting at 0; nothing in this class computes it from RxCF,
        /// RzCF or RsCF.
        /// </summary>
        public double RMinXYZGyrationCF
        {
            get
            {
                return mRMinXYZGyrationCF;
            }
            set
            {
                mRMinXYZGyrationCF = value;
            }
        }

        public double RsCF
        {
            get
            {
                return mRsCF;
            }
            set
            {
                mRsCF = value;
            }
        }

        public EAngleTypeCF AngleTypeCF
        {
            get
            {
                return mAngleTypeCF;
            }
            set
            {
                mAngleTypeCF = value;
            }
        }

        public EConnectionLegTypeCF ConnectionLegTypeCF
        {
            get
            {
                return mConnectionLegTypeCF;
            }
            set
            {
                mConnectionLegTypeCF = value;
            }
        }

        public double BlCF
        {
            get
            {
                return mBlCF;
            }
            set
            {
                mBlCF = value;
            }
        }

        public double BsCF
        {
            get
            {
                return mBsCF;
            }
            set
            {
                mBsCF = value;
            }
        }

        public double RxCF
        {
            get
            {
                return mRxCF;
            }
            set
            {
                mRxCF = value;
            }
        }

        public double RzCF
        {
            get
            {
                return mRzCF;
            }
            set
            {
                mRzCF = value;
            }
        }

        public double FyCF
        {
            get
            {
                return mFyCF;
            }
            set
            {
                mFyCF = value;
            }
        }

        public double GrossSectionAreaCF
        {
            get
            {
                return mGrossSectionAreaCF;
            }
            set
            {
                mGrossSectionAreaCF = value;
            }
        }

        public bool IsCrossFrameMemberDesign
        {
            get
            {
                return mIsCrossFrameMemberDesign;
            }
            set
            {
                mIsCrossFrameMemberDesign = value;
            }
        }

        /// <summary>
        /// Preset to SingleAngle; the dimension sets for every shape kind below are stored side by
        /// side, so changing the shape does not clear the others.
        /// </summary>
        public EShapeTypeMemberCF ShapeTypeMemberCF
        {
            get
            {
                return mShapeTypeMemberCF;
            }
            set
            {
                mShapeTypeMemberCF = value;
            }
        }

        public double FlangeThickCF
        {
            get
            {
                return mFlangeThickCF;
            }
            set
            {
                mFlangeThickCF = value;
            }
        }

        public double FlangeWidthCF
        {
            get
            {
                return mFlangeWidthCF;
            }
            set
            {
                mFlangeWidthCF = value;
            }
        }

        public double DepthOfStemTeeCF
        {
            get
            {
                return mDepthOfStemTeeCF;
            }
            set
            {
                mDepthOfStemTeeCF = value;
            }
        }

        /// <summary>
        /// Preset to 8, and LegThickCF below to 0.75; all other shape dimensions start at 0.
        /// </summary>
        public double LegWidthCF
        {
            get
            {
                return mLegWidthCF;
            }
            set
            {
                mLegWidthCF = value;
            }
        }

        public double LegThickCF
        {
            get
            {
                return mLegThickCF;
            }
            set
            {
                mLegThickCF = value;
            }
        }

        public double PlateWidthCF
        {
            get
            {
                return mPlateWidthCF;
            }
            set
            {
                mPlateWidthCF = value;
            }
        }

        public double PlateThickCF
        {
            get
            {
                return mPlateThickCF;
            }
            set
            {
                mPlateThickCF = value;
            }
        }

        public double CircularTubDiameterCF
        {
            get
            {
                return mCircularTubDiameterCF;
            }
            set
            {
                mCircularTubDiameterCF = value;
            }
        }

        /// <summary>
        /// The property name is spelled differently from its field mCircularTubWallThicknessCF;
        /// both refer to the same value.
        /// </summary>
        public double CircularTubWallThickessCF
        {
            get
            {
                return mCircularTubWallThicknessCF;
            }
            set
            {
                mCircularTubWallThicknessCF = value;
            }
        }

        public EHoleTypeCF HoleTypeCF
        {
            get
            {
                return mHoleTypeCF;
            }
            set
            {
                mHoleTypeCF = value;
            }
        }

        public double FuCF
        {
            get
            {
                return mFuCF;
            }
            set
            {
                mFuCF = value;
            }
        }

        public double WebWidthCF
        {
            get
            {
                return mWebWidthCF;
            }
            set
            {
                mWebWidthCF = value;
            }
        }

        public double WebThickCF
        {
            get
            {
                return mWebThickCF;
            }
            set
            {
                mWebThickCF = value;
            }
        }

        /// <summary>
        /// Starts at 0 and is only stored here; it is not derived from HoleTypeCF or the areas.
        /// </summary>
        public double NetAreaReductionFactorCF
        {
            get
            {
                return mNetAreaReductionFactorCF;
            }
            set
            {
                mNetAreaReductionFactorCF = value;
            }
        }

        public bool IfToGetSpecialFatigueTypeCall
        {
            get
            {
                return mIfToGetSpecialFatigueTypeCall;
            }
            set
            {
                mIfToGetSpecialFatigueTypeCall = value;
            }
        }

        /// <summary>
        /// WasAmbiguousFlexureTypeCase and ForcePositiveFlexureType are independent flags that
        /// start false.
        /// </summary>
        public bool WasAmbiguousFlexureTypeCase
        {
            get
            {
                return mWasAmbiguousFlexureTypeCase;
            }
            set
            {
                mWasAmbiguousFlexureTypeCase = value;
            }
        }

        public bool ForcePositiveFlexureType
        {
            get
            {
                return mForcePositiveFlexureType;
            }
            set
            {
                mForcePositiveFlexureType = value;
            }
        }

        /// <summary>
        /// Values assigned in this block are the defaults a new instance reports; fields without an
        /// initializer start at 0, false, null or the enum's zero value.
        /// </summary>
        private bool mHasBearingStiffeners;
        /// <summary>
        /// Starts true, unlike the other stiffener flags in this block.
        /// </summary>
        private bool mHasLongitudinalStiffeners = true;
        private bool mHasStiffenedWebs;
        private bool mHasTraverseStiffeners;
        /// <summary>
        /// Nullable, yet it starts at 1.0 rather than null.
        /// </summary>
        private double? mSpacingBetweenTraverseStiffeners = 1.0;
        private bool mHasUnbracedCantilevers;
        private double mUnbracedLength;
        private double mTopFlangeUnbracedLength;
        private double mBottomFlangeUnbracedLength;
        private double mDsTop;
        private double mDsBottom;
        private ELongitStiffFlangeRef mTopLongStifFlangeRef;
        private ELongitStiffFlangeRef mBottomLongStifFlangeRef;
        private double mTopLongitStiffVerticalLoc;
        private double mBottomLongitStiffVerticalLoc;
        private bool mIsInteriorPanel;
        private bool mIsHomogeneous;
        // poi is at support
        private bool mIsBeginOrEndSupportPOI;

        private bool mIsContinuous;
        private bool mIsCompact;
        private bool mUseA6Appendix;
        private bool mContinousShearConnectors;
        private double mSupportSkewAngle;

        private bool mUseUserADTT;
        private EMemberLineType mMemberLineType;
        /// <summary>
        /// This enum field has an explicit non-zero default, unlike most enum fields here.
        /// </summary>
        private EMemberType mMemberType = EMemberType.ContinuousGirderNearInteriorSupport;
        private double mSpanLength = 140;
        private double mTransverseMemberSpacing = 144;
        private bool mCriticalFractureMember;
        private ECrossframeConnectionType mCrossFrameConnectionType;
        private double mLongStiffnerRadiusTop = 6;
        private double? mSlabN;
        private double? mSlabThickness;
        private double? mSlabWidth;
        private double? mSlabY;
        private List<CDeckReinforcementLayer> mDeckReinforcementLayersList;
        private double mTransStiffnerDistToTop = 4;
        private double mTransStiffnerDistToBottom = 6;
        private double mLongStiffnerRadiusBottom = 6;
        private string mName = "";
        private string mPOIName = "";
        private int mPOIIdDatabase;
        /// <summary>
        /// These two presets (0.5 and 1.0005) are returned as they are; nothing here checks how
        /// they relate to each other.
        /// </summary>
        private double mOverDesign = 0.5;
        private double mUnderDesign = 1.0005;
        private bool mIsPOIAtMidSpan;
        private bool mIsPOIAtSupport;
        private bool mAreGirdersParallel;
        private bool mAreSupportsSkewed;
        private double mDeckCantileverOverhang;
        private double mDistCToCFlange;
        private double mDistCToCFlangeAdjacentBox;

        // Tub girder
        private double mTetaVertAngleWebTub = 30; //Default assumption - angle with the vertical in degrees
        /// <summary>
        /// The count of bottom flange stiffeners is a double and is kept apart from this flag.
        /// </summary>
        private bool mBottomFlangeHasLongitudinalStiffenersTub;
        private double mNrOfBottomFlangeStiffenersTub;
        private double mWTub;
        private double mInertiaMomBottomFlangeLongStiffenerTub = 0;
        private double mEffSpanLengthTub;
        private double mTransStiffenerThick = 0;
        private double mTransStiffenerHeight = 0;
        private double mEsCFTub;
        private double mAbCFTub;
        private double mLCFDiagInternalSpacingTub;
        private double mLbDiagCFTub;
        private double mLBSLeftUnbracedLengthTub;
        private double mLBSRightUnbracedLengthTub;
        private double mLeftTopFlangeUnbracedLengthTub;
        private double mRightTopFlangeUnbracedLengthTub;

        // Shear connectors
        private double mHaunchDepth = 3;
        /// <summary>
        /// Stud inputs preset here: diameter 0.875, Fu 60, and height 5.
        /// </summary>
        private double mDiaShearConnStud = 0.875d;
        private double mFuShearConnStud = 60;
        private double mSpacingShearConnStud = 9;
        private double mTransverseSpacingStudSC = 9d;
        private double mLongitudinalSpacingStudSC = 9d;
        private double mHeightShearConn = 5;
        /// <summary>
        /// Preset values for the three shear-connector results, returned until a caller overwrites
        /// them.
        /// </summary>
        private double mLnShearConnector = 489.84d;
        private double mLpShearConnector = 468.6d;
        private double mRShearConnector = 6162d;
        private double mFrcShearConn = 25;

        /// <summary>
        /// The channel type and its three dimensions start at their zero values.
        /// </summary>
        private EShearConnectionType mShearConnectionType;
        private double mTfShearConnChannel;
        private double mTwShearConnChannel;
        private double mLcShearConnChannel;

        /// <summary>
        /// Preset to 1, with VfShearConn at 50 and WShearConn at 90 below.
        /// </summary>
        private int mNShearConnCrossFrame = 1;
        private double mVfShearConn = 50;
        private double mWShearConn = 90;

        // Added for cross frame member design 
        private EMemberRankCF mMemberRankCF;
        /// <summary>
        /// The CF enum fields start at their zero values, except the two with explicit defaults
        /// further down.
        /// </summary>
        private EMemberTypeCF mMemberTypeCF;
        private EAngleTypeCF mAngleTypeCF;
        private EConnectionLegTypeCF mConnectionLegTypeCF;
        private double mBlCF;
        private double mBsCF;

        /// <summary>
        /// RsCF and RxCF share the preset 2.46, but they are separate fields that change
        /// independently.
        /// </summary>
        private double mRsCF = 2.46;
        private double mRxCF = 2.46;
        private double mRzCF = 1.57;
        private double mRMinXYZGyrationCF;
        private double mFyCF = 50.0;
        private double mGrossSectionAreaCF = 11.5;
        private bool mIsCrossFrameMemberDesign;
        private EShapeTypeMemberCF mShapeTypeMemberCF = EShapeTypeMemberCF.SingleAngle;
        private double mFlangeThickCF;
        private double mFlangeWidthCF;
        private double mDepthOfStemTeeCF;
        private double mLegWidthCF = 8.0;
        private double mLegThickCF = 0.75;
        private double mPlateWidthCF;
        private double mPlateThickCF;
        private double mCircularTubDiameterCF;
        private double mCircularTubWallThicknessCF;

        private double mWebWidthCF;
        private double mWebThickCF;
        private EEndConnectionTypeCF mEndConnectionTypeCF = EEndConnectionTypeCF.SingleAngleMember;
        private EHoleTypeCF mHoleTypeCF;
        private double mFuCF;
        private double mMemberLengthICF = 156.461;
        private double mNetAreaReductionFactorCF;

        private bool mIfToGetSpecialFatigueTypeCall = false;
        private bool mWasAmbiguousFlexureTypeCase;
        private bool mForcePositiveFlexureType;
        /// <summary>
        /// Null until assigned, so code reading TopFlangeAreasForDesOpt or
        /// BottomFlangeAreasForDesOpt has to allow for a null list.
        /// </summary>
        private List<CFlangeAreaItem> mTopFlangeAreasForDesOpt = null;
        private List<CFlangeAreaItem> mBottomFlangeAreasForDesOpt = null;
        private bool mDesignOptimisation;
        /// <summary>
        /// Load-rating presets: LR_ADTT 5000, ADTT 2000, UseLoadRating true, and roadway width 24.
        /// </summary>
        private int m_LR_ADTT = 5000;
        private bool mUseLoadRating = true;
        private int mADTT = 2000;
        private double mRoadwayWidth = 24;
        private EHighwayType mHighwayType = EHighwayType.OtherUrban;
        private EFatigueDetailCategory mFatigueDetailCategory = EFatigueDetailCategory.Undefined;

        /// <summary>
        /// The web thickness limits start at 0.01 and 1; the setters do not check that the minimum
        /// stays below the maximum.
        /// </summary>
        private double mMinWebThickness = 0.01;
        private double mMaxWebThickness = 1;

        /// <summary>
        /// The six BBP, MBP and EBP area lists all start null, independently of the plain top and
        /// bottom lists above.
        /// </summary>
        private List<CFlangeAreaItem> mBBPTopFlangeAreasForDesOpt = null;
        private List<CFlangeAreaItem> mBBPBottomFlangeAreasForDesOpt = null;
        private List<CFlangeAreaItem> mMBPTopFlangeAreasForDesOpt = null;
        private List<CFlangeAreaItem> mMBPBottomFlangeAreasForDesOpt = null;
        private List<CFlangeAreaItem> mEBPTopFlangeAreasForDesOpt = null;
        private List<CFlangeAreaItem> mEBPBottomFlangeAreasForDesOpt = null;

        /// <summary>
        /// Tub maxima preset to 1; the two sub-panel depth limits below start at 0.
        /// </summary>
        private double mMaxWebThickTub = 1;
        private double mMaxWebHeightTub = 1;
        private double mMaxTopSubPanelDepthToLongitStiffener;
        private double mMaxBottomSubPanelDepthToLongitStiffener;

        /// <summary>
        /// Starts false, as do mPennDOTDMDesign and mStaggeredCrossFramesORDiaphgs below.
        /// </summary>
        private bool mLBSTopFlangeIsContBracedDeckHardens;

        private bool mPennDOTDMDesign;

        private bool mStaggeredCrossFramesORDiaphgs;
        private double mTopEdgeLongitStiffennerRowThick;
        private double mBottomEdgeLongitStiffennerRowThick;

        // Below are modified for the non-prismatic design
        private double mNPminFnc;
        /// <summary>
        /// NPminFyBottom and NPminFyTop start at 0 and are only stored; nothing here computes them
        /// from the material.
        /// </summary>
        private double mNPminFyBottom;
        private double mNPminFyTop;
        private bool mNPhasMatChangesInCompTopFlange;     // has changes in steel material
        private bool mNPhasMatChangesInCompBottomFlange;  // has changes in steel material
        private bool mNPisFlangePlateChanging;            // is flange plate changing
        private bool mNPisWebDepthDiffGreaterThan1Inch;    // the difference  in web depth is greater than 1 inch
        /// <summary>
        /// The get and set flags are separate fields, so enabling one does not enable the other.
        /// </summary>
        private bool mIfToGetMinFncForNonPrismatic;
        private bool mIfToSetMinFncForNonPrismatic;

        #endregion
        #region CLFDMember constructors

        /// <summary>
        /// The base constructor receives Section, Material and Length before this body runs; the
        /// body keeps its own references to Material and DesignCode, and neither is rejected when
        /// null.
        /// </summary>
        public CLFD2002Member(ILFD2002DesignCode DesignCode, ISection Section, ILRFDMaterial Material, double Length) :
            base(Section, Material, Length)
        {
            mMaterial = Material;
            mDesignCode = DesignCode;
        }
        #endregion
        #region IPrismaticI code

        /// <summary>
        /// Swaps the arguments and calls the Y version, so the result is B·H³/12; for H = 2 and B =
        /// 10 that gives 10·8/12 ≈ 6.667.
        /// </summary>
        public double GetElementMomentOfInertiaX(double H, double B)
        {
            return GetElementMomentOfInertiaY(B, H);
        }
        /// <summary>
        /// The rectangle formula H·B³/12; with the same H = 2 and B = 10 it gives 2·1000/12 ≈
        /// 166.67, so the two methods differ only in which side is cubed.
        /// </summary>
        public double GetElementMomentOfInertiaY(double H, double B)
        {
            return H * Math.Pow(B, 3) / 12;
        }

        /// <summary>
        /// Declared with new, so it hides the base method rather than overriding it: code calling
        /// through a CMember reference reaches the base version directly, and only calls through
        /// this type get the null check. It returns 0 when the member's material is null.
        /// </summary>
        public new double GetMaterialE()
        {
            if (mMaterial != null)
            {
                return base.GetMaterialE();
            }
            else
            {
				return 0;
            }
        }

        /// <summary>
        /// Reads FcSlab from the material on every call, so it reflects later changes made through
        /// SetFcSlab; it gives 0 without material.
        /// </summary>
        public double GetFcSlab()
        {
            if (mMaterial != null)
            {
                return mMaterial.FcSlab;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Writes into the material held by this member; when there is no material the value is
        /// silently dropped, and a later GetFcSlab returns 0.
        /// </summary>
        public void SetFcSlab(double _fcSlab)
        {
            if (mMaterial != null)
            {
                mMaterial.FcSlab = _fcSlab;
            }
        }

        /// <summary>
        /// Returns the number of bottom cover Fy entries, or 0 without material, so a loop up to
        /// this count is safe to run with GetFyCoverBottom.
        /// </summary>
        public int GetFyCoverBottomCount()
        {
            if (mMaterial != null)
            {
                return mMaterial.FyCoversBottom.Count;
            }
            else
            {
				return 0;
            }
        }
        /// <summary>
        /// Returns 0 for any index outside 0..Count-1 instead of throwing. With covers {36, 50},
        /// index 1 gives 50, while index 2 or -1 gives 0. The non-short-circuit | evaluates both
        /// comparisons, which has no effect here because neither has side effects.
        /// </summary>
        public double GetFyCoverBottom(int CoverIndex)
        {
            if (mMaterial != null)
            {
                if (CoverIndex < 0 | CoverIndex >= mMaterial.FyCoversBottom.Count)
                {
					return 0;
                }
                else
                {
                    return mMaterial.FyCoversBottom[CoverIndex];
                }
            }
            else
            {
				return 0;
            }
        }
        /// <summary>
        /// Counts the material's top cover Fy entries, or returns 0 without material.
        /// </summary>
        public int GetFyCoverTopCount()
        {
            if (mMaterial != null)
            {
                return mMaterial.FyCoversTop.Count;
            }
            else
            {
				return 0;
            }
        }
        /// <summary>
        /// The same bounds rule as the bottom version: out-of-range indexes and missing material
        /// both give 0, so a 0 cannot tell those cases apart from a stored 0.
        /// </summary>
        public double GetFyCoverTop(int CoverIndex)
        {
            if (mMaterial != null)
            {
                if (CoverIndex < 0 | CoverIndex >= mMaterial.FyCoversTop.Count)
                {
					return 0;
                }
                else
                {
                    return mMaterial.FyCoversTop[CoverIndex];
                }
            }
            else
            {
				return 0;
            }
        }
        /// <summary>
        /// Returns the material's Fyc value, or 0 when there is no material.
        /// </summary>
        public double GetFyFlangeBottom()
        {
            if (mMaterial != null)
            {
                return mMaterial.Fyc;
            }
            else
            {
				return 0;
            }
        }
        /// <summary>
        /// Returns the material's Fyt value, or 0 when there is no material.
        /// </summary>
        public double GetFyFlangeTop()
        {
            if (mMaterial != null)
            {
                return mMaterial.Fyt;
            }
            else
            {
				return 0;
            }
        }
        /// <summary>
        /// Fyrb here and Fyrt in the next method are read straight from the material, with 0 as the
        /// no-material fallback.
        /// </summary>
        public double GetFyLRBottom()
        {
            if (mMaterial != null)
            {
                return mMaterial.Fyrb;
            }
            else
            {
				return 0;
            }
        }
        public double GetFyLRTop()
        {
            if (mMaterial != null)
            {
                return mMaterial.Fyrt;
            }
            else
            {
				return 0;
            }
        }
        /// <summary>
        /// Starts from Fyc and raises it to each bottom cover's Fy: with Fyc 50 and covers {36, 70}
        /// the result is 70. With no covers it returns Fyc unchanged.
        /// </summary>
        public double GetFyMaxBottom()
        {
            if (mMaterial == null)
            {
				return 0;
            }

            double start = mMaterial.Fyc;
            foreach (double i in mMaterial.FyCoversBottom)
            {
                start = Math.Max(start, i);
            }
            return start;
        }
        /// <summary>
        /// Works like the bottom version but starts from Fyt and scans FyCoversTop; Fyt 50 with
        /// covers {36} stays 50.
        /// </summary>
        public double GetFyMaxTop()
        {
            if (mMaterial == null)
            {
                return 0;
            }

            double start = mMaterial.Fyt;
            foreach (double i in mMaterial.FyCoversTop)
            {
                start = Math.Max(start, i);
            }
            return start;
        }
        /// <summary>
        /// Returns the material's Fyw, or 0 without material.
        /// </summary>
        public double GetFyWeb()
        {
            if (mMaterial != null)
            {
                return mMaterial.Fyw;
            }
            else
            {
				return 0;
            }
        }
        /// <summary>
        /// The get and set pair for Fys read and write the material directly; without material the
        /// getter gives 0 and the setter does nothing.
        /// </summary>
        public double GetFys()
        {
            if (mMaterial != null)
            {
                return mMaterial.Fys;
            }
            else
            {
				return 0;
            }
        }
        public void SetFys(double _Fys)
        {
            if (mMaterial != null)
            {
                mMaterial.Fys = _Fys;
            }
        }
        /// <summary>
        /// Returns the material's EsConcrete, or 0 without material.
        /// </summary>
        public double GetEsConcrete()
        {
            if (mMaterial != null)
            {
                return mMaterial.EsConcrete;
            }
            else
            {
				return 0;
            }
        }

        /// <summary>
        /// These four per-web and per-top-flange Fy getters return 0 here and do not fall back to
        /// GetFyWeb or GetFyFlangeTop, so a subclass with split webs or flanges must override them.
        /// </summary>
        public virtual double GetFyWebLeft()
        {
            return 0;
        }
        public virtual double GetFyWebRight()
        {
            return 0;
        }
        public virtual double GetFyLeftTopFlange()
        {
            return 0;
        }

        public virtual double GetFyRightTopFlange()
        {
            return 0;
        }

        /// <summary>
        /// Divides SlabWidth by SlabN when both are set: width 96 with SlabN 8 gives 12. If either
        /// is null it gives 0. A SlabN of 0 does not throw, since double division gives infinity
        /// (or NaN when the width is also 0).
        /// </summary>
        public double GetSlabWidthN()
        {
            if (this.SlabWidth != null && this.SlabN != null)
            {
                return this.SlabWidth.Value / this.SlabN.Value;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Same inputs as GetSlabWidthN but divided by three times SlabN: width 96 with SlabN 8
        /// gives 96/24 = 4, one third of the N result.
        /// </summary>
        public double GetSlabWidth3N()
        {
            if (this.SlabWidth != null && this.SlabN != null)
            {
                return this.SlabWidth.Value / (3 * this.SlabN.Value);
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Converts an unset thickness to 0, so callers cannot tell a missing slab from one of zero
        /// thickness.
        /// </summary>
        public double GetSlabThick()
        {
            if (this.SlabThickness != null)
            {
                return this.SlabThickness.Value;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns SlabY as the distance named in the method, with 0 when SlabY is null.
        /// </summary>
        public double GetDistFromTopWebToCenterSlab()
        {
            if (this.SlabY != null)
            {
                return this.SlabY.Value;
            }
            else
            {
                return 0;
            }
        }


        /// <summary>
        /// Adds AreaOfSteel over every layer: layers of 3.1 and 2.48 give 5.58. A null or empty
        /// list gives 0. Each call recomputes the sum from the live list.
        /// </summary>
        public double GetTotalAreaOfLongitudinalBars()
        {
            double ret = 0;
            if (mDeckReinforcementLayersList != null && mDeckReinforcementLayersList.Count > 0)
            {
                foreach (CDeckReinforcementLayer aDeck in mDeckReinforcementLayersList)
                {
                    ret = ret + aDeck.AreaOfSteel;
                }
            }
            return ret;
        }

        /// <summary>
        /// From here to the end of the region, every geometry and section-property getter returns 0
        /// in this base; subclasses must override them, or checks built on them will see zero
        /// dimensions.
        /// </summary>
        public virtual double GetFlangeBottomThickness()
        {
            return 0;
        }

        public virtual double GetFlangeBottomWidth()
        {
            return 0;
        }

        /// <summary>
        /// Accepts the section type argument but ignores it in this base, returning 0 for every
        /// kind of effective section.
        /// </summary>
        public virtual double GetDepth(EffectiveDesignSectionType effDesignSectionType)
        {
            return 0;
        }

        public virtual double GetWebDepth()
        {
            return 0;
        }

        public virtual double GetWebThickness()
        {
            return 0;
        }

        public virtual double GetFlangeTopThickness()
        {
            return 0;
        }

        public virtual double GetFlangeTopWidth()
        {
            return 0;
        }

        /// <summary>
        /// The NA and PNA depth getters take the section type and modular ratio option so a
        /// subclass can return different depths for each combination; here all four return 0
        /// regardless.
        /// </summary>
        public virtual double GetNADepthFromTop(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0;
        }

        public virtual double GetNADepthFromBottom(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0;
        }

        public virtual double GetPNADepthFromTop(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0;
        }

        public virtual double GetPNADepthFromBottom(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0;
        }

        /// <summary>
        /// Cover plate area and thickness getters, top and bottom, return 0 here, so a subclass
        /// without cover plates can leave them as they are.
        /// </summary>
        public virtual double GetCoversBottomArea(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0;
        }

        public virtual double GetCoversTopArea(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0;
        }

        public virtual double GetCoversBottomTotalThickness(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0;
        }

        public virtual double GetCoversTopTotalThickness(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0;
        }

        /// <summary>
        /// Ry, Z and both elastic moduli return 0 in this base; a caller dividing by them will get
        /// infinity or NaN unless a subclass supplies real values.
        /// </summary>
        public virtual double GetRadiusOfGyrationRy(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0;
        }

        public virtual double GetPlasticSectionModulusZ(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0;
        }

        public virtual double GetElasticSectionModulusSTop(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0;
        }

        public virtual double GetElasticSectionModulusSBottom(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0;
        }

        /// <summary>
        /// Both flange slenderness getters take no arguments and return 0 here.
        /// </summary>
        public virtual double GetCriticalTopFlangeSlenderness()
        {
            return 0;
        }

        public virtual double GetCriticalBottomFlangeSlenderness()
        {
            return 0;
        }

        /// <summary>
        /// Flange area and Iy getters for the top and bottom flange, and the Iz, Iy and J getters
        /// below, are all 0 here and vary with section type only in overrides.
        /// </summary>
        public virtual double GetTopFlangeAreaIncludingCoverPlates(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0;
        }

        public virtual double GetBottomFlangeAreaIncludingCoverPlates(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0;
        }

        public virtual double GetTopFlangeIy(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0;
        }

        public virtual double GetBottomFlangeIy(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0;
        }

        public virtual double GetMomentOfInertiaIz(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0;
        }

        public virtual double GetMomentOfInertiaIy(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0;
        }

        public virtual double GetTorsionalConstantJ(EffectiveDesignSectionType effDesignSectionType, EModularRatioOption modularRatioOpt)
        {
            return 0;
        }

        // Slab section properties

        public virtual double GetAreaSlab(string SectPropType)
        {
            return 0;
        }

        /// <summary>
        /// The slab property getters, both those taking a SectPropType string and those without
        /// one, return 0 in this base.
        /// </summary>
        public virtual double GetYBarSlab()
        {
            return 0;
        }

        public virtual double GetI0Slab(string SectPropType)
        {
            return 0;
        }

        public virtual double GetIwySlab(string SectPropType)
        {
            return 0;
        }

        public virtual double GetIoySlab(string SectPropType)
        {
            return 0;
        }

        public virtual double GetXBar_XSlab()
        {
            return 0;
        }

        public virtual double GetDxSlab(string SectPropType)
        {
            return 0;
        }

        #endregion

        #region Shared subs

        /// <summary>
        /// Copies 31 named section constants one by one from source to destination, reading only
        /// from the source and writing only to the destination. Neither argument is checked, so a
        /// null on either side throws NullReferenceException at the first assignment. Constants not
        /// listed here are left unchanged on the destination.
        /// </summary>
        protected void CopyAllProperties(ISection sourceSection, ISection destinationSection)
        {
            destinationSection.Area = sourceSection.Area;
            destinationSection.AngleP = sourceSection.AngleP;
            destinationSection.Awr = sourceSection.Awr;
            destinationSection.Awt = sourceSection.Awt;
            destinationSection.Cw = sourceSection.Cw;
            destinationSection.Irr = sourceSection.Irr;
            destinationSection.IrrP = sourceSection.IrrP;
            destinationSection.Irt = sourceSection.Irt;
            destinationSection.Itt = sourceSection.Itt;
            destinationSection.IttP = sourceSection.IttP;
            destinationSection.J = sourceSection.J;
            destinationSection.JrrP = sourceSection.JrrP;
            destinationSection.JttP = sourceSection.JttP;
            destinationSection.r0 = sourceSection.r0;
            destinationSection.Rgc = sourceSection.Rgc;
            destinationSection.RscP = sourceSection.RscP;
            destinationSection.SrrNeg = sourceSection.SrrNeg;
            destinationSection.SrrPNeg = sourceSection.SrrPNeg;
            destinationSection.SrrPos = sourceSection.SrrPos;
            destinationSection.SrrPPos = sourceSection.SrrPPos;
            destinationSection.SttNeg = sourceSection.SttNeg;
            destinationSection.SttPNeg = sourceSection.SttPNeg;
            destinationSection.SttPos = sourceSection.SttPos;
            destinationSection.SttPPos = sourceSection.SttPPos;
            destinationSection.Tgc = sourceSection.Tgc;
            destinationSection.Tpc = sourceSection.Tpc;
            destinationSection.Tormod = sourceSection.Tormod;
            destinationSection.Zrr = sourceSection.Zrr;
            destinationSection.ZrrP = sourceSection.ZrrP;
            destinationSection.Ztt = sourceSection.Ztt;
            destinationSection.ZttP = sourceSection.ZttP;
        }
        #endregion

        /// <summary>
        /// Returns null here, as do the four Section* properties after it, so callers must check
        /// for null or rely on a subclass override.
        /// </summary>
        public virtual ISection SectionSteelOnly
        {
            get { return null; }
        }

        public virtual ISection SectionSteelAndSlabN
        {
            get { return null; }
        }

        public virtual ISection SectionSteelAndSlab3N
        {
            get { return null; }
        }

        public virtual ISection SectionSteelAndLRN
        {
            get { return null; }
        }

        public virtual ISection SectionSteelAndLR3N
        {
            get { return null; }
        }                             

        #region Design Options

        /// <summary>
        /// Stored inputs for the non-prismatic checks, starting at 0 or false; no value here is
        /// derived from the material or from another property.
        /// </summary>
        public double NPminFnc
        {
            get
            {
                return mNPminFnc;
            }
            set
            {
                mNPminFnc = value;
            }
        }

        public double NPminFyBottom
        {
            get
            {
                return mNPminFyBottom;
            }
            set
            {
                mNPminFyBottom = value;
            }
        }

        public double NPminFyTop
        {
            get
            {
                return mNPminFyTop;
            }
            set
            {
                mNPminFyTop = value;
            }
        }

        public bool NPhasMatChangesInCompTopFlange
        {
            get
            {
                return mNPhasMatChangesInCompTopFlange;
            }
            set
            {
                mNPhasMatChangesInCompTopFlange = value;
            }
        }

        public bool NPhasMatChangesInCompBottomFlange
        {
            get
            {
                return mNPhasMatChangesInCompBottomFlange;
            }
            set
            {
                mNPhasMatChangesInCompBottomFlange = value;
            }
        }

        public bool NPisFlangePlateChanging
        {
            get
            {
                return mNPisFlangePlateChanging;
            }
            set
            {
                mNPisFlangePlateChanging = value;
            }
        }

        public bool NPisWebDepthDiffGreaterThan1Inch
        {
            get
            {
                return mNPisWebDepthDiffGreaterThan1Inch;
            }
            set
            {
                mNPisWebDepthDiffGreaterThan1Inch = value;
            }
        }

        /// <summary>
        /// Returns the stored list reference, which starts null, and the setter replaces it
        /// outright; the same applies to each flange-area list in this region.
        /// </summary>
        public List<CFlangeAreaItem> TopFlangeAreasForDesOpt
        {
            get
            {
                return mTopFlangeAreasForDesOpt;
            }
            set
            {
                mTopFlangeAreasForDesOpt = value;
            }
        }

        public List<CFlangeAreaItem> BottomFlangeAreasForDesOpt
        {
            get
            {
                return mBottomFlangeAreasForDesOpt;
            }
            set
            {
                mBottomFlangeAreasForDesOpt = value;
            }
        }

        public List<CFlangeAreaItem> BBPTopFlangeAreasForDesOpt
        {
            get
            {
                return mBBPTopFlangeAreasForDesOpt;
            }
            set
            {
                mBBPTopFlangeAreasForDesOpt = value;
            }
        }

        public List<CFlangeAreaItem> BBPBottomFlangeAreasForDesOpt
        {
            get
            {
                return mBBPBottomFlangeAreasForDesOpt;
            }
            set
            {
                mBBPBottomFlangeAreasForDesOpt = value;
            }
        }

        public List<CFlangeAreaItem> MBPTopFlangeAreasForDesOpt
        {
            get
            {
                return mMBPTopFlangeAreasForDesOpt;
            }
            set
            {
                mMBPTopFlangeAreasForDesOpt = value;
            }
        }

        public List<CFlangeAreaItem> MBPBottomFlangeAreasForDesOpt
        {
            get
            {
                return mMBPBottomFlangeAreasForDesOpt;
            }
            set
            {
                mMBPBottomFlangeAreasForDesOpt = value;
            }
        }

        public List<CFlangeAreaItem> EBPTopFlangeAreasForDesOpt
        {
            get
            {
                return mEBPTopFlangeAreasForDesOpt;
            }
            set
            {
                mEBPTopFlangeAreasForDesOpt = value;
            }
        }

        public List<CFlangeAreaItem> EBPBottomFlangeAreasForDesOpt
        {
            get
            {
                return mEBPBottomFlangeAreasForDesOpt;
            }
            set
            {
                mEBPBottomFlangeAreasForDesOpt = value;
            }
        }

        /// <summary>
        /// Starts false, and setting it does not fill in any of the flange-area lists above, which
        /// stay null until assigned.
        /// </summary>
        public bool DesignOptimisation
        {
            get
            {
                return mDesignOptimisation;
            }
            set
            {
                mDesignOptimisation = value;
            }
        }

        /// <summary>
        /// MaxWebThickTub and MaxWebHeightTub both return 1 until set.
        /// </summary>
        public double MaxWebThickTub
        {
            get
            {
                return mMaxWebThickTub;
            }
            set
            {
                mMaxWebThickTub = value;
            }
        }

        public double MaxWebHeightTub
        {
            get
            {
                return mMaxWebHeightTub;
            }
            set
            {
                mMaxWebHeightTub = value;
            }
        }

        /// <summary>
        /// Preset to 0.01, while MaxWebThickness below is preset to 1; the class does not enforce
        /// minimum ≤ maximum after either is changed.
        /// </summary>
        public double MinWebThickness
        {
            get
            {
                return mMinWebThickness;
            }
            set
            {
                mMinWebThickness = value;
            }
        }

        public double MaxWebThickness
        {
            get
            {
                return mMaxWebThickness;
            }
            set
            {
                mMaxWebThickness = value;
            }
        }

        /// <summary>
        /// The get and set flags for the minimum Fnc are independent booleans that both start
        /// false.
        /// </summary>
        public bool IfToGetMinFncForNonPrismatic
        {
            get
            {
                return mIfToGetMinFncForNonPrismatic;
            }
            set
            {
                mIfToGetMinFncForNonPrismatic = value;
            }
        }
        public bool IfToSetMinFncForNonPrismatic
        {
            get
            {
                return mIfToSetMinFncForNonPrismatic;
            }
            set
            {
                mIfToSetMinFncForNonPrismatic = value;
            }
        }

        public bool LBSTopFlangeIsContBracedDeckHardens
        {
            get
            {
                return mLBSTopFlangeIsContBracedDeckHardens;
            }
            set
            {
                mLBSTopFlangeIsContBracedDeckHardens = value;
            }
        }

        /// <summary>
        /// Starts false and only changes when a caller assigns it.
        /// </summary>
        public bool PennDOTDMDesign
        {
            get
            {
                return mPennDOTDMDesign;
            }
            set
            {
                mPennDOTDMDesign = value;
            }
        }

        /// <summary>
        /// The top and bottom sub-panel depth limits start at 0 and are stored as given.
        /// </summary>
        public double MaxTopSubPanelDepthToLongitStiffener
        {
            get
            {
                return mMaxTopSubPanelDepthToLongitStiffener;
            }
            set
            {
                mMaxTopSubPanelDepthToLongitStiffener = value;
            }
        }

        public double MaxBottomSubPanelDepthToLongitStiffener
        {
            get
            {
                return mMaxBottomSubPanelDepthToLongitStiffener;
            }
            set
            {
                mMaxBottomSubPanelDepthToLongitStiffener = value;
            }
        }

        public bool StaggeredCrossFramesORDiaphgs
        {
            get
            {
                return mStaggeredCrossFramesORDiaphgs;
            }
            set
            {
                mStaggeredCrossFramesORDiaphgs = value;
            }
        }

        /// <summary>
        /// The top and bottom edge stiffener row thicknesses start at 0 and are independent of the
        /// stiffener flags above.
        /// </summary>
        public double TopEdgeLongitStiffennerRowThick
        {
            get
            {
                return mTopEdgeLongitStiffennerRowThick;
            }
            set
            {
                mTopEdgeLongitStiffennerRowThick = value;
            }
        }

        public double BottomEdgeLongitStiffennerRowThick
        {
            get
            {
                return mBottomEdgeLongitStiffennerRowThick;
            }
            set
            {
                mBottomEdgeLongitStiffennerRowThick = value;
            }
        }

        #endregion
    }
}
