/*
 * The base for cross-section records, with lazily loaded section properties and shape dimensions
 * that subclasses supply. Area, the I, S and Z pairs, and rz come from one delegate call in
 * ValidateData. Each subclass registers a wrapper delegate that fills these and also its own
 * dimension fields in the same call. Dimension properties such as d, tw and bf go to virtual
 * getters that return 0.0 unless a subclass overrides them. The depth comparison helpers compare
 * Depth values within a tolerance of either 0.1 mm or MathEx.ZERO.
 */
using MathExtensions;
using Bentley.Structural.Units;
using System;
using XYZ = MathExtensions.XYZ;

namespace ConnectionDesignFramework.Database
{
    public abstract class Section : Article
    {
        /// <summary>
        /// These cached fields are filled by ValidateData and are meaningful only while mValid is
        /// true.
        /// </summary>
        private double mArea;
        private double mIxx;
        private double mIyy;
        private double mSxx;
        private double mSyy;
        private double mZxx;
        private double mZyy;
        private double mrz;
        private bool mValid;

        /// <summary>
        /// Registered by subclass constructors through AssignOnGetSectionData, after this base
        /// constructor has run.
        /// </summary>
        private GetSectionDataDelegate mOnGetSectionData;

        protected abstract SectionShapes GetShape();
        protected abstract double GetDepth();
        protected abstract double GetWidth();
        protected abstract XYZ.xyz[][] GetBorder();

        private double GetArea()
        {
            ValidateData();
            return mArea;
        }
        private double GetIxx()
        {
            ValidateData();
            return mIxx;
        }
        private double GetIyy()
        {
            ValidateData();
            return mIyy;
        }
        private double GetSxx()
        {
            ValidateData();
            return mSxx;
        }
        private double GetSyy()
        {
            ValidateData();
            return mSyy;
        }
        private double GetZxx()
        {
            ValidateData();
            return mZxx;
        }
        private double GetZyy()
        {
            ValidateData();
            return mZyy;
        }
        private double GetRz()
        {
            ValidateData();
            return mrz;
        }

        /// <summary>
        /// Called at the start of each load, so a null delegate leaves every common property at 0.0
        /// instead of old values.
        /// </summary>
        private void RestoreDefaultValues()
        {
            mArea = 0.0;
            mIxx = 0.0;
            mIyy = 0.0;
            mSxx = 0.0;
            mSyy = 0.0;
            mZxx = 0.0;
            mZyy = 0.0;
            mrz = 0.0;
        }

        /// <summary>
        /// These defaults are 0.0 for every dimension a shape does not have. For example, SectionC
        /// does not override GetT, so its T reads 0.0.
        /// </summary>
        protected virtual double GetD()
        {
            return 0.0;
        }
        protected virtual double GetTw()
        {
            return 0.0;
        }
        protected virtual double GetBf()
        {
            return 0.0;
        }
        protected virtual double GetTf()
        {
            return 0.0;
        }
        protected virtual double GetT()
        {
            return 0.0;
        }
        protected virtual double GetK()
        {
            return 0.0;
        }
        protected virtual double GetK1()
        {
            return 0.0;
        }
        protected virtual double GetBfTop()
        {
            return 0.0;
        }
        protected virtual double GetTfTop()
        {
            return 0.0;
        }
        protected virtual double GetBfBot()
        {
            return 0.0;
        }
        protected virtual double GetTfBot()
        {
            return 0.0;
        }
        protected virtual double GetCg()
        {
            return 0.0;
        }
        protected virtual double GetA()
        {
            return 0.0;
        }
        protected virtual double GetB()
        {
            return 0.0;
        }
        protected virtual double GetCgx()
        {
            return 0.0;
        }
        protected virtual double GetCgy()
        {
            return 0.0;
        }
        protected virtual double GetR()
        {
            return 0.0;
        }
        protected virtual double GetThickestElement()
        {
            return 0.0;
        }
        protected virtual double GetKTop()
        {
            return 0.0;
        }
        protected virtual double GetKBot()
        {
            return 0.0;
        }


        /// <summary>
        /// The order is reset, then fetch, then the ValidateCalculatedData hook, then mark as
        /// loaded. mValid becomes true only after the hook returns, so the hook runs while the
        /// section still counts as not loaded.
        /// </summary>
        protected void ValidateData()
        {
            if (!mValid)
            {
                RestoreDefaultValues();
                if(mOnGetSectionData != null)
                {
                    mOnGetSectionData(this, out mArea, out mIxx, out mIyy, out mSxx, out mSyy, out mZxx, out mZyy, out mrz);
                }
                ValidateCalculatedData();
                mValid = true;
            }
        }


        /// <summary>
        /// Subclasses pass a wrapper that forwards to their own typed delegate. This is how one
        /// load fills both the base fields here and the subclass's dimension fields.
        /// </summary>
        protected void AssignOnGetSectionData(GetSectionDataDelegate OnGetSectionData)
        {
            mOnGetSectionData = OnGetSectionData;
        }


        public Section(int DataBaseIndex, int TableIndex, int ID, string Name) : base(Name, ID, TableIndex, DataBaseIndex)
        {
            // Nothing is loaded at construction; the first property read triggers the fetch.
            mValid = false;
        }

        /// <summary>
        /// This hides the inherited navigation and casts the result with as, so a neighbour that is
        /// not a Section comes back as null.
        /// </summary>
        public new Section First()
        {
            return base.First() as Section;
        }

        public new Section Next()
        {
            return base.Next() as Section;
        }

        public new Section Previous()
        {
            return base.Previous() as Section;
        }

        /// <summary>
        /// The cached values are kept, but the next getter that calls ValidateData reloads them
        /// from the delegate.
        /// </summary>
        public override void Invalidate()
        {
            mValid = false;
        }

        /// <summary>
        /// The tolerance is 0.1 mm in the global unit system. For example, depths of 300 mm and
        /// 300.05 mm differ by 0.05 mm, which is not more than 0.1 mm, so this returns false.
        /// </summary>
        public bool AreDepthsDifferent( Section OtherSection )
        {
            return Math.Abs(Depth - OtherSection.Depth) > 0.1 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// This is a greater-or-equal test with 0.1 mm slack. For example, a depth of 299.95 mm
        /// against 300 mm gives 299.95 &gt; 299.9, so it is true.
        /// </summary>
        public bool IsDepthGreaterOrEqual(Section OtherSection)
        {
            return Depth > OtherSection.Depth - 0.1 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// The base class reports false. Shapes that can have coinciding flanges would need to
        /// override this.
        /// </summary>
        public virtual bool PrismaticFlangesCoincide(Section OtherSection) {
            bool Result = false;
            return Result;
        }
        
        /// <summary>
        /// Adds SectionAdditionalDepth to the other section's depth and compares the total against
        /// this section's depth using the MathEx.ZERO tolerance.
        /// </summary>
        public bool IsDepthEqual( Section Section, double SectionAdditionalDepth)
        {
            bool Result = IsDepthEqual(Section.Depth + SectionAdditionalDepth);
            return Result;
        }

        /// <summary>
        /// This uses the MathEx.ZERO tolerance, which is separate from the 0.1 mm tolerance used by
        /// AreDepthsDifferent.
        /// </summary>
        public bool IsDepthEqual( double Depth )
        {
            bool Result = Math.Abs(this.Depth - Depth) < MathEx.ZERO;
            return Result;
        }

        /// <summary>
        /// The extra depth is added to this section. The total is then compared with the given
        /// Depth within MathEx.ZERO.
        /// </summary>
        public bool IsCompoundDepthEqual( double AdditionalCompoundDepth, double Depth )
        {
            bool Result = Math.Abs(this.Depth + AdditionalCompoundDepth - Depth) < MathEx.ZERO;
            return Result;
        }

        /// <summary>
        /// Each side gets its own extra depth: this.Depth + AdditionalCompoundDepth is compared
        /// with Section.Depth + SectionAdditionalDepth.
        /// </summary>
        public bool IsCompoundBothDepthsEqual(Section Section, double AdditionalCompoundDepth, double SectionAdditionalDepth)
        {
            bool Result = Math.Abs(Depth + AdditionalCompoundDepth - Section.Depth - SectionAdditionalDepth) < MathEx.ZERO;
            return Result;
        }

        /// <summary>
        /// A hook called from ValidateData after the delegate has filled the base fields. It does
        /// nothing by default.
        /// </summary>
        public virtual void ValidateCalculatedData() {}

        public virtual bool SymmetricFlanges()
        {
            return false;
        }

        public SectionShapes Shape
        {
            get
            {
                return GetShape();
            }
        }
        public double Area
        {
            get
            {
                return GetArea();
            }
        }
        public double Ixx
        {
            get
            {
                return GetIxx();
            }
        }
        public double Iyy
        {
            get
            {
                return GetIyy();
            }
        }
        public double Sxx
        {
            get
            {
                return GetSxx();
            }
        }
        public double Syy
        {
            get
            {
                return GetSyy();
            }
        }
        public double Zxx
        {
            get
            {
                return GetZxx();
            }
        }
        public double Zyy
        {
            get
            {
                return GetZyy();
            }
        }
        public double rz
        {
            get
            {
                return GetRz();
            }
        }
        /// <summary>
        /// Depth and Width are abstract. Whether they trigger a load depends on the subclass getter
        /// they map to.
        /// </summary>
        public double Depth
        {
            get
            {
                return GetDepth();
            }
        }
        public double Width
        {
            get
            {
                return GetWidth();
            }
        }
        public double d
        {
            get
            {
                return GetD();
            }
        }
        public double tw
        {
            get
            {
                return GetTw();
            }
        }
        public double bf
        {
            get
            {
                return GetBf();
            }
        }
        public double bfTop
        {
            get
            {
                return GetBfTop();
            }
        }
        public double bfBot
        {
            get
            {
                return GetBfBot();
            }
        }
        public double tf
        {
            get
            {
                return GetTf();
            }
        }
        public double tfTop
        {
            get
            {
                return GetTfTop();
            }
        }
        public double tfBot
        {
            get
            {
                return GetTfBot();
            }
        }
        public double k
        {
            get
            {
                return GetK();
            }
        }
        public double k1
        {
            get
            {
                return GetK1();
            }
        }
        public double kTop
        {
            get
            {
                return GetKTop();
            }
        }
        public double kBot
        {
            get
            {
                return GetKBot();
            }
        }
        public double T
        {
            get
            {
                return GetT();
            }
        }
        public double cg
        {
            get
            {
                return GetCg();
            }
        }
        public double a
        {
            get
            {
                return GetA();
            }
        }
        // Width for Rectangular Shapes
        public double b
        {
            get
            {
                return GetB();
            }
        }
        // Distance from edge in x axis to center of gravity. Default value 0. Override.
        public double cgx
        {
            get
            {
                return GetCgx();
            }
        }
        // Distance from edge in y axis to center of gravity. Default value 0. Override.
        public double cgy
        {
            get
            {
                return GetCgy();
            }
        }
        public double r
        {
            get
            {
                return GetR();
            }
        }
        /// <summary>
        /// Thickest thickness of the border of the section
        /// </summary>
        public double ThickestElement
        {
            get
            {
                return GetThickestElement();
            }
        }

        /// <summary>
        /// Description of the section border
        /// Lines are an array of XYZ instances, and its vertices
        /// are aggregated in a bigger array
        /// </summary>
        public XYZ.xyz[][] Border
        {
            get
            {
                return GetBorder();
            }
        }        
    }
}
