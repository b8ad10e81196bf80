using AASHTOConnectionDesign;
using static EvdaDex.CLRFDSpliceDesignCode;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;


namespace EvdaDex
{
    #region CFieldSpliceMember

    /// <summary>
    /// Field Splice member
    /// </summary>
	public class CFieldSpliceMember : ILRFDMemberDesignCriteria
	{
		/// <summary>
		/// Cosntructor
		/// </summary>
		/// <param name="_SectionName">Steel section Name</param>
		/// <param name="_ISectionMaterial">I-Section material</param>
		/// <param name="_BuiltITopFlangeMaterial">Top flange material</param>
		/// <param name="_BuiltIBottomFlangeMaterial">Bottom flange material</param>
		/// <param name="_BuiltIWebMaterial">Web material</param>
		/// <param name="_MaterialSlab">Concrete material</param>
		/// <param name="_Length">Length</param>
		public CFieldSpliceMember ( string _SectionName, string _ISectionMaterial, string _BuiltITopFlangeMaterial, string _BuiltIBottomFlangeMaterial, string _BuiltIWebMaterial, string _MaterialSlab, double _Length )
		{
			// Each argument is stored as given, with no check for null, empty or negative values;
			// the engine receives exactly what the caller passed in.
			SectionName = _SectionName;
			ISectionMaterial = _ISectionMaterial;
			BuiltITopFlangeMaterial = _BuiltITopFlangeMaterial;
			BuiltIBottomFlangeMaterial = _BuiltIBottomFlangeMaterial;
			BuiltIWebMaterial = _BuiltIWebMaterial;
			MaterialSlab = _MaterialSlab;
			// Length is not validated, so a zero or negative value reaches the engine unchanged
			// through GetMemberLength.
			Length = _Length;
		}

		/// <summary>
		/// Name of Steel Section
		/// </summary>
		public string SectionName
		{
			get
			{
				return mSectionName;
			}
			set
			{
				mSectionName = value;
			}
		}


		/// <summary>
		/// I-Section material
		/// </summary>
		public string ISectionMaterial
		{
			get
			{
				return mISectionMaterial;
			}
			set
			{
				mISectionMaterial = value;
			}
		}


		/// <summary>
		/// Built-up I-Section top flange material
		/// </summary>
		public string BuiltITopFlangeMaterial
		{
			get
			{
				return mBuiltITopFlangeMaterial;
			}
			set
			{
				mBuiltITopFlangeMaterial = value;
			}
		}


		/// <summary>
		/// Built-Up I-Section bottom flange material
		/// </summary>
		public string BuiltIBottomFlangeMaterial
		{
			get
			{
				return mBuiltIBottomFlangeMaterial;
			}
			set
			{
				mBuiltIBottomFlangeMaterial = value;
			}
		}


		/// <summary>
		/// Built-Up I-Section web material
		/// </summary>
		public string BuiltIWebMaterial
		{
			get
			{
				return mBuiltIWebMaterial;
			}
			set
			{
				mBuiltIWebMaterial = value;
			}
		}


		/// <summary>
		/// Concrete material
		/// </summary>
		public string MaterialSlab
		{
			get
			{
				return mMaterialSlab;
			}
			set
			{
				mMaterialSlab = value;
			}
		}


		/// <summary>
		/// Length
		/// </summary>
		public double Length
		{
			get
			{
				return mLength;
			}
			set
			{
				mLength = value;
			}
		}


		/// <summary>
		/// Modular ratio for negavtive bending
		/// </summary>
		public double? SlabN
		{
			get
			{
				// Null means no modular ratio was supplied; callers must check HasValue before
				// using it rather than treating null as zero.
				return mSlabN;
			}
			set
			{
				mSlabN = value;
			}
		}


		/// <summary>
		/// Concrete slab thickness
		/// </summary>
		public double? SlabThickness
		{
			get
			{
				// Null stays distinct from a zero thickness, so a non-composite member can leave
				// every slab value unset.
				return mSlabThickness;
			}
			set
			{
				mSlabThickness = value;
			}
		}


		/// <summary>
		/// Concrete slab width
		/// </summary>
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


		/// <summary>
		/// Y coordinate from top to girder to center of Concrete Deck slab.
		/// This value is only used for composite sections.
		/// </summary>
		public double? SlabY
		{
			get
			{
				// Only meaningful for composite sections; it stays null unless the caller sets it.
				return mSlabY;
			}
			set
			{
				mSlabY = value;
			}
		}


		/// <summary>
		/// Allowable fatigue stress
		/// </summary>
		public double AllowableFatigueStress
		{
			get
			{
				return mAllowableFatigueStress;
			}
			set
			{
				mAllowableFatigueStress = value;
			}
		}


		/// <summary>
		/// Type of beam - Is it straight or a girder beam
		/// </summary>
		public ETypeOfBeam BeamType
		{
			get
			{
				return mBeamType;
			}
			set
			{
				mBeamType = value;
			}
		}


        /// <summary>
        /// Design code defined section type. Prismatic, Tappered, or Haunched
        /// </summary>
        public MemberSectionType SectionType
        {
            get
            {
                return mSectionType;
            }
            set
            {
                mSectionType = value;
            }
        }

        #region Reinforcements of Concrete Layers

        /// <summary>
        /// Reinforcement layers of the concrete deck
        /// </summary>
        public List< CDeckReinforcementLayer > DeckReinforcementLayersList
        {
                get
                {

					// The list starts out null, not empty, so readers must check for null before
					// enumerating the layers.
					return mDeckReinforcementLayersList;
                }
                set
                {
                mDeckReinforcementLayersList = value;
                }
        }
        #endregion


		/// <summary>
		/// Haunch thickness
		/// </summary>
		public double HaunchThick
		{
			get
			{
				// The backing field is spelled mHaunchThich; rename it together with this accessor
				// or the property stops compiling.
				return mHaunchThich;
			}
			set
			{
				mHaunchThich = value;
			}
		}


		/// <summary>
		/// Girder Slope
		/// </summary>
		public double Slope
		{
			get
			{
				return mSlope;
			}
			set
			{
				mSlope = value;
			}
		}


		/// <summary>
		/// Skew angle
		/// </summary>
		public double SkewAngle
		{
			get
			{
				return mSkewAngle;
			}
			set
			{
				mSkewAngle = value;
			}
		}


		/// <summary>
		/// Rotation angle
		/// </summary>
		public double Rotation
		{
			get
			{
				return mRotation;
			}
			set
			{
				mRotation = value;
			}
		}


		/// <summary>
		/// Set back distance
		/// </summary>
		public double SetBack
		{
			get
			{
				return mSetBack;
			}
			set
			{
				mSetBack = value;
			}
		}


        /// <summary>
        /// Tapered section name
        /// </summary>
        public string TaperedSection
        {
            get
            {
                return mTaperedSection;
            }
            set
            {
                mTaperedSection = value;
            }
        }


        /// <summary>
        /// Initial depth of tapered section
        /// </summary>
        public double InitialDepth
        {
            get
            {
                return mInitialDepth;
            }
            set
            {
                mInitialDepth = value;
            }
        }


        /// <summary>
        /// Final depth of tapered section
        /// </summary>
        public double FinalDepth
        {
            get
            {
                return mFinalDepth;
            }
            set
            {
                mFinalDepth = value;
            }
        }


        /// <summary>
        /// Haunched section name
        /// </summary>
        public string HaunchedSection
        {
            get
            {
                return mHaunchedSection;
            }
            set
            {
                mHaunchedSection = value;
            }
        }


        /// <summary>
        /// Initial depth of haunched section
        /// </summary>
        public double InitialHaunchDepth
        {
            get
            {
                return mInitialHaunchDepth;
            }
            set
            {
                mInitialHaunchDepth = value;
            }
        }


        /// <summary>
        /// Final depth of haunched section
        /// </summary>
        public double FinalHaunchDepth
        {
            get
            {
                return mFinalHaunchDepth;
            }
            set
            {
                mFinalHaunchDepth = value;
            }
        }


        /// <summary>
        /// Length of haunched section
        /// </summary>
        public double HaunchLength
        {
            get
            {
                return mHaunchLength;
            }
            set
            {
                mHaunchLength = value;
            }
        }


        /// <summary>
        /// Hybrid factor for top flange
        /// </summary>
        public double HybridFactorTopFlange
        {
            get
            {
                return mHybridFactorTopFlange;
            }
            set
            {
                mHybridFactorTopFlange = value;
            }
        }

        /// <summary>
        /// Hybrid factor for Bottom flange
        /// </summary>
        public double HybridFactorBottomFlange
        {
            get
            {
                return mHybridFactorBottomFlange;
            }
            set
            {
                mHybridFactorBottomFlange = value;
            }
        }


        /// <summary>
        /// flange splice factor
        /// </summary>
        public double FlangeSpliceFactor
        {
            get
            {
                return mFlangeSpliceFactor;
            }
            set
            {
                mFlangeSpliceFactor = value;
            }
        }


        /// <summary>
        /// Shear capacity
        /// </summary>
        public double ShearCapacity
        {
            get
            {
                return mShearCapacity;
            }
            set
            {
                mShearCapacity = value;
            }
        }


        /// <summary>
        /// Rebar position
        /// </summary>
        public double DeckRebarPosition { get; set; }


        /// <summary>
        /// Rebar Area
        /// </summary>
        public double DeckRebarArea { get; set; }


        /// <summary>
        /// Rebar Material
        /// </summary>
        public string DeckRebarMaterial
        {
            get
            {
                return mDeckRebarMaterial;
            }
            set
            {
                mDeckRebarMaterial = value;
            }
        }


        /// <summary>
        /// Include Threads in Shear Plane
        /// </summary>
        public bool IncludeThreads { get; set; }

		/// <summary>
		/// String fields start as empty strings, so an unset name reads as empty rather than null;
		/// mTaperedSection, mHaunchedSection and mDeckRebarMaterial have no initializer and start
		/// as null.
		/// </summary>
		string mSectionName = "";
		string mISectionMaterial = "";
		string mBuiltITopFlangeMaterial = "";
		string mBuiltIBottomFlangeMaterial = "";
		string mBuiltIWebMaterial = "";
		string mMaterialSlab = "";
		double mLength = 0;
        /// <summary>
        /// The slab values are nullable so that "not supplied" can be told apart from zero.
        /// </summary>
        double? mSlabN = null;
        double? mSlabThickness = null;
        double? mSlabWidth = null;
        double? mSlabY = null;
		double mAllowableFatigueStress = 0.0;
		/// <summary>
		/// The two enums have no initializer, so they start at the value 0 of their type until the
		/// caller sets them.
		/// </summary>
		ETypeOfBeam mBeamType;
		MemberSectionType mSectionType;
		string mTaperedSection;
        double mInitialDepth = 0.0;
        double mFinalDepth = 0.0;
        string mHaunchedSection;
        double mInitialHaunchDepth = 0.0;
        double mFinalHaunchDepth = 0.0;
        double mHaunchLength = 0.0;
        double mHaunchThich = 0.0;

		/// <summary>
		/// Starts null, not as an empty list; DeckReinforcementLayersList returns null until it is
		/// assigned.
		/// </summary>
		List< CDeckReinforcementLayer > mDeckReinforcementLayersList = null;

		double mSlope = 0.0;
		double mSkewAngle = 0.0;
		double mRotation = 0.0;
		double mSetBack = 0.0;

        /// <summary>
        /// The hybrid and splice factors start at 0.0, not 1.0, so a caller that never sets them
        /// passes zero factors to the engine.
        /// </summary>
        double mHybridFactorTopFlange = 0.0;
        double mShearCapacity = 0.0;
        double mHybridFactorBottomFlange = 0.0;
        double mFlangeSpliceFactor = 0.0;
        string mDeckRebarMaterial;
    }

    #endregion

}
