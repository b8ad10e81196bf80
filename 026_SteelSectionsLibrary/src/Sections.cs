/*
 * Stores computed cross-section properties of steel members and makes uniformly scaled copies of
 * them. CSection holds a name, a shape tag and a set of numeric section properties. Its
 * constructors set only the name and shape, so the numbers stay 0 until the public setters fill
 * them in. The subclasses add the shape's own dimensions. CloneScaled asks the subclass for a copy
 * through InternalCloneScaled, and each subclass does this with a protected copy constructor that
 * chains to the base scaling constructor before scaling its own dimensions. The base class also
 * exposes the same values through the explicit SectionApi1 ISection members, renaming some and
 * transforming others.
 */
using System;
using System.Runtime.CompilerServices;
using static MathExtensions.MathEx;
using static System.Math;
using Bentley.Structural.SectionApi1;

namespace SteelSectionsLibrary
{
    /// <summary>
    /// Base for every section type below. It implements the library's own ISection and also
    /// SectionApi1 ISection, whose members are implemented explicitly at the end of the class, so
    /// they only appear when the object is used through that interface.
    /// </summary>
    internal abstract class CSection : ISection, Bentley.Structural.SectionApi1.ISection
    {
        /// <summary>
        /// Has no setter, so after construction it is fixed, and the scaling constructor copies it
        /// unchanged.
        /// </summary>
        private string mName;
        private EShape mShape;
        /// <summary>
        /// Going by the explicit interface mapping below, fields with a P suffix feed the UU/VV
        /// entries of SectionApi1 and the others feed the XX/YY entries.
        /// </summary>
        protected double mArea;
        protected double mAwr, mAwt, mCw, mIrr;
        protected double mItt, mIrt;
        protected double mAngleP, mIrrP, mIttP, mJ;
        protected double mJrrP, mJttP, mr0, mRgc, mTgc, mRpc, mTpc, mRscP, mTscP;
        protected double mTormod, mZrr, mZtt, mZrrP, mZttP, mSrrPos, mSrrNeg, mSttPos;
        protected double mSttNeg, mSrrPPos, mSrrPNeg, mSttPPos, mSttPNeg;
        #region abstract functions and properties
        /// <summary>
        /// The subclasses below all return false, and their Api1SectionType getters throw, so a
        /// caller must check this flag before reading Kind through SectionApi1.
        /// </summary>
        public abstract bool SupportsSectionApi1 { get; }
        protected abstract Bentley.Structural.SectionApi1.SectionType Api1SectionType { get; }
        /// <summary>
        /// Must return an instance of exactly the same runtime type as this; CloneScaled throws if
        /// it does not.
        /// </summary>
        protected abstract CSection InternalCloneScaled(double scaleFactor);
        #endregion

        /// <summary>
        /// Only the name and shape are set here; every numeric property starts at 0 until a caller
        /// assigns it through the setters.
        /// </summary>
        public CSection( string Name, EShape Shape)
        {
            mName = Name;
            mShape = Shape;
        }
     
        // Used to create a CSection with a scaled set of properties
        protected CSection(CSection sectionToClone, double scaleFactor)
        {
            if (scaleFactor <= 0)
            {
                throw new ArgumentException("scaleFactor must be greater than zero");
            }
            // Each quantity scales with the power of length that matches its dimension: angles are
            // unchanged, lengths use factor^1, areas factor^2, section moduli factor^3, second
            // moments factor^4 and the warping constant factor^6. For example, with scaleFactor 2
            // an Area of 10 becomes 40, an Irr of 100 becomes 1600 and a Cw of 5 becomes 320.
            var angleScale = 1.0;
            var linearScale = scaleFactor;
            var areaScale = Pow(scaleFactor, 2d);
            var sectionScale = Pow(scaleFactor, 3d);
            var inertiaScale = Pow(scaleFactor, 4d);
            var smomentScale = Pow(scaleFactor, 6d);
            // Name and shape are copied as they are; a scaled clone keeps the same identity label.
            mName =sectionToClone.mName;
            mShape =sectionToClone.mShape;
            mArea =areaScale *sectionToClone.mArea;
            mAwr =areaScale *sectionToClone.mAwr;
            mAwt =areaScale *sectionToClone.mAwt;
            mCw =smomentScale *sectionToClone.mCw;
            mIrr = inertiaScale * sectionToClone.mIrr;
            mItt =inertiaScale *sectionToClone.mItt;
            mIrt = inertiaScale * sectionToClone.mIrt;
            // A uniform scale does not change directions, so the principal angle is multiplied by
            // 1.
            mAngleP = angleScale * sectionToClone.mAngleP;
            mIrrP =inertiaScale *sectionToClone.mIrrP;
            mIttP =inertiaScale *sectionToClone.mIttP;
            mJ =inertiaScale *sectionToClone.mJ;
            // JrrP and JttP are multiplied by the length factor, the same as the centroid and
            // shear-centre offsets that follow.
            mJrrP =linearScale *sectionToClone.mJrrP;
            mJttP =linearScale *sectionToClone.mJttP;
            mr0 =linearScale *sectionToClone.mr0;
            mRgc =linearScale *sectionToClone.mRgc;
            mTgc =linearScale *sectionToClone.mTgc;
            mRpc =linearScale *sectionToClone.mRpc;
            mTpc =linearScale *sectionToClone.mTpc;
            mRscP =linearScale *sectionToClone.mRscP;
            mTscP =linearScale *sectionToClone.mTscP;
            // Tormod is scaled by factor^3 like the section moduli, while J above is scaled by
            // factor^4.
            mTormod =sectionScale *sectionToClone.mTormod;
            mZrr =sectionScale *sectionToClone.mZrr;
            mZtt =sectionScale *sectionToClone.mZtt;
            mZrrP =sectionScale *sectionToClone.mZrrP;
            mZttP =sectionScale *sectionToClone.mZttP;
            mSrrPos =sectionScale *sectionToClone.mSrrPos;
            mSrrNeg =sectionScale *sectionToClone.mSrrNeg;
            mSttPos =sectionScale *sectionToClone.mSttPos;
            mSttNeg =sectionScale *sectionToClone.mSttNeg;
            mSrrPPos =sectionScale *sectionToClone.mSrrPPos;
            mSrrPNeg =sectionScale *sectionToClone.mSrrPNeg;
            mSttPPos =sectionScale *sectionToClone.mSttPPos;
            mSttPNeg =sectionScale *sectionToClone.mSttPNeg;
        }

        /// <summary>
        /// Read-only. The numeric properties that follow read and write their backing fields
        /// directly, with no validation or recalculation of related values.
        /// </summary>
        public string Name
        {
            get { return mName; }
        }
        public double Area {
            get {return mArea; }
            set { mArea = value; }
        }
        public double Awr {
            get {return mAwr; }
            set { mAwr = value; }
        }
        public double Awt {
            get {return mAwt; }
            set { mAwt = value; }
        }
        public double Cw {
            get {return mCw; }
            set { mCw = value; }
        }
        public double Irr {
            get {return mIrr; }
            set { mIrr = value; }
        }
        public double Itt {
            get {return mItt; }
            set { mItt = value; }
        }
        public double Irt {
            get {return mIrt; }
            set { mIrt = value; }
        }
        public double AngleP {
            get {return mAngleP; }
            set { mAngleP = value; }
        }
        public double IrrP {
            get {return mIrrP; }
            set { mIrrP = value; }
        }
        public double IttP {
            get {return mIttP; }
            set { mIttP = value; }
        }
        public double J { 
            get {return mJ; }
            set { mJ = value; }
        }
        public double JrrP {
            get {return mJrrP; }
            set { mJrrP = value; }
        }
        public double JttP {
            get {return mJttP; }
            set { mJttP = value; }
        }
        public double r0 { 
            get { return mr0; }
            set { mr0 = value;}
        }
        public double Rgc {
            get {return mRgc; }
            set { mRgc = value; }
        }
        public double Rpc {
            get {return mRpc; }
            set { mRpc = value; }
        }
        public double RscP {
            get {return mRscP; }
            set { mRscP = value; }
        }
        /// <summary>
        /// Read-only; set once by the subclass constructor through the base constructor.
        /// </summary>
        public EShape Shape {
            get { return mShape; }
        }
        public double TscP {
            get { return mTscP; }
            set { mTscP = value; }
        }
        /// <summary>
        /// Rotates the shear-centre offsets stored in the P axes back by mAngleP into the r/t axes.
        /// Math.Cos and Math.Sin take radians, so mAngleP is read as radians. For example, with
        /// mAngleP = π/2, mRscP = 1 and mTscP = 0, Rsc = 1·cos(−π/2) + 0 = 0.
        /// </summary>
        public double Rsc {
            get { return mRscP * Cos(-mAngleP) + mTscP * Sin(-mAngleP); }
        }
        /// <summary>
        /// Second row of the same rotation. In the example above, Tsc = −1·sin(−π/2) + 0 = 1, so
        /// the point (1, 0) maps to (0, 1). With mAngleP = 0, Rsc and Tsc equal RscP and TscP.
        /// </summary>
        public double Tsc {
            get { return -mRscP * Sin(-mAngleP) + mTscP * Cos(-mAngleP); }
        }
        public double Tgc {
            get { return mTgc; }
            set { mTgc = value; }
        }
        public double Tpc {
            get { return mTpc; }
            set { mTpc = value; }
        }
        public double Tormod {
            get { return mTormod; }
            set { mTormod = value; }
        }
        public double Zrr {
            get { return mZrr; }
            set { mZrr = value; }
        }
        public double Ztt {
            get { return mZtt; }
            set { mZtt = value; }
        }
        public double ZrrP {
            get { return mZrrP; }
            set { mZrrP = value; }
        }
        public double ZttP {
            get { return mZttP; }
            set { mZttP = value; }
        }
        public double SrrPos {
            get { return mSrrPos; }
            set { mSrrPos = value; }
        }
        public double SrrNeg {
            get { return mSrrNeg; }
            set { mSrrNeg = value; }
        }
        public double SttPos {
            get { return mSttPos; }
            set { mSttPos = value; }
        }
        public double SttNeg { 
            get { return mSttNeg; }
            set { mSttNeg = value; }
        }
        public double SrrPPos {
            get { return mSrrPPos; }
            set { mSrrPPos = value; }
        }
        public double SrrPNeg {
            get { return mSrrPNeg; }
            set { mSrrPNeg = value; }
        }
        public double SttPPos {
            get { return mSttPPos;}
            set { mSttPPos = value; }
        }
        public double SttPNeg { 
            get { return mSttPNeg; }
            set { mSttPNeg = value; }
        }
        /// <summary>
        /// Radius of gyration found as the square root of the matching second moment divided by the
        /// area. For example, IrrP = 100 and Area = 4 give 5.
        /// </summary>
        public double RrrP
        {
            get
            {
                // When MathEx.IsZero treats the area as zero, the getter returns 0 instead of
                // dividing by it; the three getters that follow use the same guard.
                if (IsZero(mArea)) return 0;
                return Sqrt(mIrrP / mArea);
            }
        }
        public double RttP
        {
            get
            {
                if (IsZero(mArea)) return 0;
                return Sqrt(mIttP / mArea);
            }
        }
        public double Rrr
        {
            get
            {
                if (IsZero(mArea)) return 0;
                return Sqrt(mIrr / mArea);
            }
        }
        public double Rtt
        {
            get
            {
                if (IsZero(mArea)) return 0;
                return Sqrt(mItt / mArea);
            }
        }
        /// <summary>
        /// Public entry for scaling. It delegates to the subclass and returns the copy as the
        /// library ISection, with every property scaled as in the protected base constructor.
        /// </summary>
        public ISection CloneScaled(double scaleFactor)
        {
            var result = this.InternalCloneScaled(scaleFactor);
            // The type must match exactly. A subclass of a concrete section that did not override
            // InternalCloneScaled would inherit its parent's override and return the parent type,
            // and this comparison turns that into an exception.
            if (result.GetType() != this.GetType())
            {
                var msg = String.Format("Unexpected type change from InternalClonedScaled {0}->{1}",
                    this.GetType(), result.GetType());
                throw new Exception(msg);
            }
            return result;
        }

        /// <summary>
        /// The explicit members from here to the end of the class map the stored values onto
        /// SectionApi1 names. Nullable results are always filled with a value here, never null.
        /// </summary>
        double? Bentley.Structural.SectionApi1.ISection.AngleXtoU => AngleP;

        double Bentley.Structural.SectionApi1.ISection.Area => this.Area;

        /// <summary>
        /// The sign is flipped: Center_X and Center_Y report the negatives of Rgc and Tgc.
        /// </summary>
        double? Bentley.Structural.SectionApi1.ISection.Center_X => -Rgc;

        double? Bentley.Structural.SectionApi1.ISection.Center_Y => -Tgc;

        /// <summary>
        /// Throws NotSupportedException for every subclass below, because their Api1SectionType
        /// getters throw.
        /// </summary>
        Bentley.Structural.SectionApi1.SectionType Bentley.Structural.SectionApi1.ISection.Kind => Api1SectionType;

        double? Bentley.Structural.SectionApi1.ISection.MomentOfInertia_UU => IrrP;

        double? Bentley.Structural.SectionApi1.ISection.MomentOfInertia_VV => IttP;

        double Bentley.Structural.SectionApi1.ISection.MomentOfInertia_XX => Irr;

        double Bentley.Structural.SectionApi1.ISection.MomentOfInertia_YY => Itt;

        /// <summary>
        /// The interface receives twice the stored JrrP and JttP values.
        /// </summary>
        double? Bentley.Structural.SectionApi1.ISection.MonosymmetryCoefficient_UU => 2 * JrrP;

        double? Bentley.Structural.SectionApi1.ISection.MonosymmetryCoefficient_VV => 2 * JttP;

        string Bentley.Structural.SectionApi1.ISection.Name => Name;

        double? Bentley.Structural.SectionApi1.ISection.PlasticSectionModulus_UU => ZrrP;

        double? Bentley.Structural.SectionApi1.ISection.PlasticSectionModulus_VV => ZttP;

        double Bentley.Structural.SectionApi1.ISection.PlasticSectionModulus_XX => Zrr;

        double Bentley.Structural.SectionApi1.ISection.PlasticSectionModulus_YY => Ztt;

        double? Bentley.Structural.SectionApi1.ISection.PolarRadiusOfGyration => r0;

        double Bentley.Structural.SectionApi1.ISection.ProductOfInertia_XY => Irt;

        double? Bentley.Structural.SectionApi1.ISection.RadiusOfGyration_UU => RrrP;

        double? Bentley.Structural.SectionApi1.ISection.RadiusOfGyration_VV => RttP;

        double? Bentley.Structural.SectionApi1.ISection.RadiusOfGyration_XX => Rrr;

        double? Bentley.Structural.SectionApi1.ISection.RadiusOfGyration_YY => Rtt;

        /// <summary>
        /// The Pos and Neg moduli map to the Max and Min sides of the opposite axis, for both the
        /// principal and the r/t sets below.
        /// </summary>
        double? Bentley.Structural.SectionApi1.ISection.SectionModulus_UU_MaxV => SrrPPos;

        double? Bentley.Structural.SectionApi1.ISection.SectionModulus_UU_MinV => SrrPNeg;

        double? Bentley.Structural.SectionApi1.ISection.SectionModulus_VV_MaxU => SttPPos;

        double? Bentley.Structural.SectionApi1.ISection.SectionModulus_VV_MinU => SttPNeg;

        double Bentley.Structural.SectionApi1.ISection.SectionModulus_XX_MaxY => SrrPos;

        double Bentley.Structural.SectionApi1.ISection.SectionModulus_XX_MinY => SrrNeg;

        double Bentley.Structural.SectionApi1.ISection.SectionModulus_YY_MaxX => SttPos;

        double Bentley.Structural.SectionApi1.ISection.SectionModulus_YY_MinX => SttNeg;

        double? Bentley.Structural.SectionApi1.ISection.ShearArea_XX => Awr;

        double? Bentley.Structural.SectionApi1.ISection.ShearArea_YY => Awt;

        /// <summary>
        /// ShearCenter_U/V return the stored principal-axis values, while ShearCenter_X/Y return
        /// the rotated Rsc and Tsc computed above.
        /// </summary>
        double? Bentley.Structural.SectionApi1.ISection.ShearCenter_U => RscP;

        double? Bentley.Structural.SectionApi1.ISection.ShearCenter_V => TscP;

        double? Bentley.Structural.SectionApi1.ISection.ShearCenter_X => Rsc;

        double? Bentley.Structural.SectionApi1.ISection.ShearCenter_Y => Tsc;

        /// <summary>
        /// J maps to the stiffness torsion constant and Tormod to the stress torsion constant.
        /// </summary>
        double? Bentley.Structural.SectionApi1.ISection.StiffnessTorsionConstant => J;

        double? Bentley.Structural.SectionApi1.ISection.StressTorsionConstant => Tormod;

        double? Bentley.Structural.SectionApi1.ISection.WarpingConstant => Cw;
    }

    /// <summary>
    /// A tub section: bottom flange, left and right webs, left and right top flanges, and top
    /// lateral bracing data. Its geometry fields are readonly, so any change means building a new
    /// instance or a scaled clone.
    /// </summary>
    internal class CSectionAASHTOTub : CSection, ISectionAASSHTOTub
    {
        private readonly double mBottomFlangeWidth;
        private readonly double mBottomFlangeThick;
        private readonly double mLeftWebHeight;
        private readonly double mLeftWebThick;
        private readonly double mLeftWebTopOffset;
        private readonly double mLeftWebBottomOffset;
        private readonly double mRightWebHeight;
        private readonly double mRightWebThick;
        private readonly double mRightWebTopOffset;
        private readonly double mRightWebBottomOffset;
        private readonly double mLeftTopFlangeWidth;
        private readonly double mLeftTopFlangeThick;
        private readonly double mLeftTopFlangeWebOffset;
        private readonly double mRightTopFlangeWidth;
        private readonly double mRightTopFlangeThick;
        private readonly double mRightTopFlangeWebOffset;
        private readonly double mTopLateralBracingSpacing;
        private readonly double mTopDistanceBetweenWebs;
        private readonly double mAreaTopLateralBracing;

        /// <summary>
        /// Stores every argument as given, with no range or consistency checks. The section
        /// properties inherited from CSection still have to be assigned separately.
        /// </summary>
        public CSectionAASHTOTub( string _Name, double _BottomFlangeWidth, double _BottomFlangeThick, double _LeftWebHeight,
            double _LeftWebThick, double _LeftWebTopOffset, double _LeftWebBottomOffset, double _RightWebHeight,
            double _RightWebThick, double _RightWebTopOffset, double _RightWebBottomOffset, double _LeftTopFlangeWidth,
            double _LeftTopFlangeThick, double _LeftTopFlangeWebOffset, double _RightTopFlangeWidth,
            double _RightTopFlangeThick, double _RightTopFlangeWebOffset, double _TopLateralBracingSpacing,
            double _TopDistanceBetweenWebs, double _AreaTopLateralBracing)
            : base(_Name, EShape.AASHTOTub)
        {
            mBottomFlangeWidth = _BottomFlangeWidth;
            mBottomFlangeThick = _BottomFlangeThick;
            mLeftWebHeight = _LeftWebHeight;
            mLeftWebThick = _LeftWebThick;
            mLeftWebTopOffset = _LeftWebTopOffset;
            mLeftWebBottomOffset = _LeftWebBottomOffset;
            mRightWebHeight = _RightWebHeight;
            mRightWebThick = _RightWebThick;
            mRightWebTopOffset = _RightWebTopOffset;
            mRightWebBottomOffset = _RightWebBottomOffset;
            mLeftTopFlangeWidth = _LeftTopFlangeWidth;
            mLeftTopFlangeThick = _LeftTopFlangeThick;
            mLeftTopFlangeWebOffset = _LeftTopFlangeWebOffset;
            mRightTopFlangeWidth = _RightTopFlangeWidth;
            mRightTopFlangeThick = _RightTopFlangeThick;
            mRightTopFlangeWebOffset = _RightTopFlangeWebOffset;
            mTopLateralBracingSpacing = _TopLateralBracingSpacing;
            mTopDistanceBetweenWebs = _TopDistanceBetweenWebs;
            mAreaTopLateralBracing = _AreaTopLateralBracing;
        }

        /// <summary>
        /// The base constructor has already scaled the inherited properties and rejected a factor
        /// at or below zero before this body runs.
        /// </summary>
        protected CSectionAASHTOTub(CSectionAASHTOTub sectionToClone, double scaleFactor) : base(sectionToClone, scaleFactor)
        {
            if (scaleFactor <= 0)
            {
                throw new ArgumentException("scaleFactor must be greater than zero");
            }
            // All lengths, thicknesses, offsets and spacings scale by the factor itself.
            mBottomFlangeWidth =scaleFactor *sectionToClone.mBottomFlangeWidth;
            mBottomFlangeThick =scaleFactor *sectionToClone.mBottomFlangeThick;
            mLeftWebHeight =scaleFactor *sectionToClone.mLeftWebHeight;
            mLeftWebThick =scaleFactor *sectionToClone.mLeftWebThick;
            mLeftWebTopOffset =scaleFactor *sectionToClone.mLeftWebTopOffset;
            mLeftWebBottomOffset =scaleFactor *sectionToClone.mLeftWebBottomOffset;
            mRightWebHeight =scaleFactor *sectionToClone.mRightWebHeight;
            mRightWebThick =scaleFactor *sectionToClone.mRightWebThick;
            mRightWebTopOffset =scaleFactor *sectionToClone.mRightWebTopOffset;
            mRightWebBottomOffset =scaleFactor *sectionToClone.mRightWebBottomOffset;
            mRightWebBottomOffset =scaleFactor *sectionToClone.mRightWebBottomOffset;
            mLeftTopFlangeWidth =scaleFactor *sectionToClone.mLeftTopFlangeWidth;
            mLeftTopFlangeThick =scaleFactor *sectionToClone.mLeftTopFlangeThick;
            mLeftTopFlangeWebOffset =scaleFactor *sectionToClone.mLeftTopFlangeWebOffset;
            mRightTopFlangeWidth =scaleFactor *sectionToClone.mRightTopFlangeWidth;
            mRightTopFlangeThick =scaleFactor *sectionToClone.mRightTopFlangeThick;
            mRightTopFlangeWebOffset =scaleFactor *sectionToClone.mRightTopFlangeWebOffset;
            mTopLateralBracingSpacing =scaleFactor *sectionToClone.mTopLateralBracingSpacing;
            mTopDistanceBetweenWebs =scaleFactor *sectionToClone.mTopDistanceBetweenWebs;
            // The bracing area is an area, so it scales by the factor squared. For example, a
            // factor of 3 turns a bracing area of 2 into 18.
            mAreaTopLateralBracing =scaleFactor *scaleFactor *sectionToClone.mAreaTopLateralBracing;
        }

        /// <summary>
        /// Returns the exact runtime type, which the type check in CloneScaled requires.
        /// </summary>
        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionAASHTOTub(this, scaleFactor);
        }

        /// <summary>
        /// The tub is not exposed through SectionApi1.
        /// </summary>
        public override bool SupportsSectionApi1 => false;

        /// <summary>
        /// Throws on any read, including through SectionApi1 ISection.Kind.
        /// </summary>
        protected override SectionType Api1SectionType
        {
            get { throw new NotSupportedException(); }
        }

        public double BottomFlangeWidth => mBottomFlangeWidth;

        public double BottomFlangeThick => mBottomFlangeThick;

        public double LeftWebHeight => mLeftWebHeight;

        public double LeftWebThick => mLeftWebThick;

        public double LeftWebTopOffset => mLeftWebTopOffset;

        public double LeftWebBottomOffset => mLeftWebBottomOffset;

        public double RightWebHeight => mRightWebHeight;

        public double RightWebThick => mRightWebThick;

        public double RightWebTopOffset => mRightWebTopOffset;

        public double RightWebBottomOffset => mRightWebBottomOffset;

        public double LeftTopFlangeWidth => mLeftTopFlangeWidth;

        public double LeftTopFlangeThick => mLeftTopFlangeThick;

        public double LeftTopFlangeWebOffset => mLeftTopFlangeWebOffset;

        public double RightTopFlangeWidth => mRightTopFlangeWidth;

        public double RightTopFlangeThick => mRightTopFlangeThick;

        public double RightTopFlangeWebOffset => mRightTopFlangeWebOffset;

        public double TopLateralBracingSpacing => mTopLateralBracingSpacing;

        public double TopDistanceBetweenWebs => mTopDistanceBetweenWebs;

        public double AreaTopLateralBracing => mAreaTopLateralBracing;
    }

    /// <summary>
    /// A cold-formed closed section described by D, B, d, t and R. These fields are only assigned
    /// in the two constructors, although they are not readonly.
    /// </summary>
    internal class CSectionColdFormedCBox : CSection, ISectionColdFormedCBox
    {
        private double mD;
        private double mB;
        private double md;
        private double mt;
        private double mR;

        /// <summary>
        /// Keeps the dimensions as passed. D and d are separate arguments and separate fields, told
        /// apart only by case.
        /// </summary>
        public CSectionColdFormedCBox(string Name, 
            double D, 
            double B, 
            double d, 
            double t, 
            double R) : base(Name, EShape.ColdFormedCBox)
        {
            mD = D;
            mB = B;
            md = d;
            mt = t;
            mR = R;
        }

        /// <summary>
        /// The inherited properties are scaled by the base constructor. The five dimensions here
        /// are all lengths, so each one is multiplied by the factor once.
        /// </summary>
        protected CSectionColdFormedCBox(CSectionColdFormedCBox  sectionToClone,  double scaleFactor) : base(sectionToClone, scaleFactor)
        {
            if (scaleFactor <= 0)
            {
                throw new ArgumentException("scaleFactor must be greater than zero");
            }
            mD =scaleFactor *sectionToClone.mD;
            mB =scaleFactor *sectionToClone.mB;
            md =scaleFactor *sectionToClone.md;
            mt =scaleFactor *sectionToClone.mt;
            mR =scaleFactor *sectionToClone.mR;
        }

        /// <summary>
        /// Builds the scaled copy with the protected constructor above, which keeps the runtime
        /// type CloneScaled expects.
        /// </summary>
        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionColdFormedCBox(this, scaleFactor);
        }

        /// <summary>
        /// Not exposed through SectionApi1; the getter below throws to match.
        /// </summary>
        public override bool SupportsSectionApi1 => false;

        protected override SectionType Api1SectionType
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// D and d are distinct properties; a caller must keep the case exactly.
        /// </summary>
        public double D => mD;

        public double B => mB;

        public double d => md;

        public double t => mt;

        public double R => mR;
    }

    /// <summary>
    /// Same dimension set and scaling rules as the closed cold-formed section above, tagged with
    /// its own EShape value.
    /// </summary>
    internal class CSectionColdFormedCWithLips : CSection, ISectionColdFormedCWithLips
    {
        private double mD;
        private double mB;
        private double md;
        private double mt;
        private double mR;

        /// <summary>
        /// Values are stored unchanged, with no check that they are positive or consistent with
        /// each other.
        /// </summary>
        public CSectionColdFormedCWithLips(string Name, 
            double D, 
            double B, 
            double d, 
            double t, 
            double R): base(Name, EShape.ColdFormedCWithLips)
        {
            mD = D;
            mB = B;
            md = d;
            mt = t;
            mR = R;
        }

        /// <summary>
        /// The base chain scales the section properties; the body below scales each of the five
        /// dimensions linearly.
        /// </summary>
        protected CSectionColdFormedCWithLips(CSectionColdFormedCWithLips  sectionToClone, double scaleFactor) : base(sectionToClone, scaleFactor)
        {
            if (scaleFactor <= 0)
            {
                throw new ArgumentException("scaleFactor must be greater than zero");
            }
            mD =scaleFactor *sectionToClone.mD;
            mB =scaleFactor *sectionToClone.mB;
            md =scaleFactor *sectionToClone.md;
            mt =scaleFactor *sectionToClone.mt;
            mR =scaleFactor *sectionToClone.mR;
        }

        /// <summary>
        /// Returns this exact type, so the check in CloneScaled passes.
        /// </summary>
        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionColdFormedCWithLips(this, scaleFactor);
        }

        public override bool SupportsSectionApi1 => false;

        protected override SectionType Api1SectionType
        {
            // Always throws, so SupportsSectionApi1 is false for this type.
            get { throw new NotSupportedException(); }
        }

        public double D => mD;

        public double B => mB;

        public double d => md;

        public double t => mt;

        public double R => mR;
    }

    /// <summary>
    /// A cold-formed channel without lips. Unlike the two shapes above, it has no d dimension.
    /// </summary>
    internal class CSectionColdFormedCWithoutLips : CSection, ISectionColdFormedCWithoutLips
    {
        private double mD;
        private double mB;
        private double mt;
        private double mR;

        /// <summary>
        /// Stores the four dimensions as given and tags the section with
        /// EShape.ColdFormedCWithoutLips.
        /// </summary>
        public CSectionColdFormedCWithoutLips(string Name, double D, double B, double t, double R) : base(Name, EShape.ColdFormedCWithoutLips)
        {
            mD = D;
            mB = B;
            mt = t;
            mR = R;
        }

        /// <summary>
        /// The base constructor runs first and scales the inherited properties; the four dimensions
        /// then scale by the factor once each.
        /// </summary>
        protected CSectionColdFormedCWithoutLips(CSectionColdFormedCWithoutLips  sectionToClone, double scaleFactor) : base(sectionToClone, scaleFactor)
        {
            if (scaleFactor <= 0)
            {
                throw new ArgumentException("scaleFactor must be greater than zero");
            }
            mD =scaleFactor *sectionToClone.mD;
            mB =scaleFactor *sectionToClone.mB;
            mt =scaleFactor *sectionToClone.mt;
            mR =scaleFactor *sectionToClone.mR;
        }

        /// <summary>
        /// The copy keeps the exact runtime type, as CloneScaled requires.
        /// </summary>
        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionColdFormedCWithoutLips(this, scaleFactor);
        }

        public override bool SupportsSectionApi1 => false;

        protected override SectionType Api1SectionType
        {
            // Throws on any read, so Kind cannot be read through SectionApi1 for this type.
            get { throw new NotSupportedException(); }
        }

        public double D => mD;

        public double B => mB;

        public double t => mt;

        public double R => mR;
    }

    /// <summary>
    /// A cold-formed tube described only by the diameter-like D and the thickness t.
    /// </summary>
    internal class CSectionColdFormedCylindricalTube : CSection, ISectionColdFormedCylindricalTube
    {
        private double mD;
        private double mt;

        /// <summary>
        /// Both values are stored as given, with no check that t is smaller than D.
        /// </summary>
        public CSectionColdFormedCylindricalTube(string Name, double D, double t):base(Name, EShape.ColdFormedCylindricalTube)
        {
            mD = D;
            mt = t;
        }

        /// <summary>
        /// Both dimensions are lengths and scale linearly; the inherited area and inertia
        /// properties scale by higher powers in the base constructor.
        /// </summary>
        protected CSectionColdFormedCylindricalTube(CSectionColdFormedCylindricalTube sectionToClone, double scaleFactor) : base(sectionToClone, scaleFactor)
        {
            if (scaleFactor <= 0)
            {
                throw new ArgumentException("scaleFactor must be greater than zero");
            }
            mD =scaleFactor *sectionToClone.mD;
            mt =scaleFactor *sectionToClone.mt;
        }

        /// <summary>
        /// Returns a new instance of the same type scaled by the factor.
        /// </summary>
        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionColdFormedCylindricalTube(this, scaleFactor);
        }

        public override bool SupportsSectionApi1 => false;

        protected override SectionType Api1SectionType
        {
            // Not supported through SectionApi1, so the getter always throws.
            get { throw new NotSupportedException(); }
        }

        public double D => mD;

        public double t => mt;
    }

    /// <summary>
    /// A cold-formed equal-leg angle with lips, described by B, d, t and R; there is no separate D.
    /// </summary>
    internal class CSectionColdFormedEqualLegAnglesWithLips : CSection, ISectionColdFormedEqualLegAnglesWithLips
    {
        private double mB;
        private double md;
        private double mt;
        private double mR;

        /// <summary>
        /// Stores the four dimensions unchanged under EShape.ColdFormedEqualLegAnglesWithLips.
        /// </summary>
        public CSectionColdFormedEqualLegAnglesWithLips(string Name, double B, double d, double t, double R): base(Name, EShape.ColdFormedEqualLegAnglesWithLips)
        {
            mB = B;
            md = d;
            mt = t;
            mR = R;
        }

        /// <summary>
        /// The four dimensions scale linearly after the base constructor has scaled the inherited
        /// properties.
        /// </summary>
        protected CSectionColdFormedEqualLegAnglesWithLips(CSectionColdFormedEqualLegAnglesWithLips sectionToClone, double scaleFactor) : base(sectionToClone, scaleFactor)
        {
            if (scaleFactor <= 0)
            {
                throw new ArgumentException("scaleFactor must be greater than zero");
            }
            mB =scaleFactor *sectionToClone.mB;
            md =scaleFactor *sectionToClone.md;
            mt =scaleFactor *sectionToClone.mt;
            mR =scaleFactor *sectionToClone.mR;
        }

        /// <summary>
        /// Returns the same runtime type, so the check in CloneScaled passes.
        /// </summary>
        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionColdFormedEqualLegAnglesWithLips(this, scaleFactor);
        }

        public override bool SupportsSectionApi1 => false;

        protected override SectionType Api1SectionType
        {
            // Always throws, which matches SupportsSectionApi1 returning false.
            get { throw new NotSupportedException(); }
        }

        public double B => mB;

        public double d => md;

        public double t => mt;

        public double R => mR;
    }

    /// <summary>
    /// A cold-formed equal-leg angle without lips, described only by B, t and R.
    /// </summary>
    internal class CSectionColdFormedEqualLegAnglesWithoutLips : CSection, ISectionColdFormedEqualLegAnglesWithoutLips
    {
        private double mB;
        private double mt;
        private double mR;

        /// <summary>
        /// Stores the three dimensions as given, with no validation.
        /// </summary>
        public CSectionColdFormedEqualLegAnglesWithoutLips(string Name, double B, double t, double R) : base(Name, EShape.ColdFormedEqualLegAnglesWithoutLips)
        {
            mB = B;
            mt = t;
            mR = R;
        }

        /// <summary>
        /// Each of the three dimensions is multiplied by the factor once; the base constructor
        /// handles the section properties.
        /// </summary>
        protected CSectionColdFormedEqualLegAnglesWithoutLips(CSectionColdFormedEqualLegAnglesWithoutLips sectionToClone, double scaleFactor) : base(sectionToClone, scaleFactor)
        {
            if (scaleFactor <= 0)
            {
                throw new ArgumentException("scaleFactor must be greater than zero");
            }
            mB =scaleFactor *sectionToClone.mB;
            mt =scaleFactor *sectionToClone.mt;
            mR =scaleFactor *sectionToClone.mR;
        }

        /// <summary>
        /// Builds the scaled copy with the protected constructor, keeping the exact type.
        /// </summary>
        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionColdFormedEqualLegAnglesWithoutLips(this, scaleFactor);
        }

        public override bool SupportsSectionApi1 => false;

        /// <summary>
        /// Throws on any read, so this shape cannot report a SectionApi1 kind.
        /// </summary>
        protected override SectionType Api1SectionType
        {
            get { throw new NotSupportedException(); }
        }

        public double B => mB;

        public double t => mt;

        public double R => mR;
    }
}
