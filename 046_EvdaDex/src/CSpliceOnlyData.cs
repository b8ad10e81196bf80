/*
 * Holds a mutable set of splice-only design inputs. These are string-keyed lookups of sections,
 * built-up sections, steel and concrete materials and bolts, plus bolt layout, plate thickness,
 * plate material name, clearance and fatigue settings for each flange and for the web splice. Top
 * and bottom flanges carry parallel property sets, so each flange is laid out independently. Apart
 * from IsFixed (true) and DesignCode (AASHTO_10_LRFD_2015_Interims), every value starts at its
 * type default: dictionaries and strings null, numbers 0, and bolt configurations Uniform. The
 * lookups must therefore be assigned before any code reads entries from them.
 */
using AASHTOConnectionDesign;
using System.Collections.Generic;

namespace EvdaDex
{
    public class CSpliceOnlyData : ILRFDSpliceOnlyDesignCriteria
    {
        /// <summary>
        /// The lookup tables are held by reference. Each setter replaces the whole dictionary, and
        /// entries added later to a dictionary that was passed in are visible here.
        /// </summary>
        private Dictionary<string, IISection> mDatabaseSectionList;
        private Dictionary<string, IISection> mDatabaseBuiltupSectionList;
        private Dictionary<string, ILRFDMaterial> mDatabaseMaterialList;
        private Dictionary<string, ILRFDMaterial> mDatabaseConcreteMaterialList;
        private Dictionary<string, IBolt> mDatabaseBoltList;
        private EBoltsConfigurationType mTopFlangeBoltsConfiguration;
        private EBoltsConfigurationType mBottomFlangeBoltsConfiguration;

        /// <summary>
        /// Backed by mIsFixed, which is declared near the end of the class. Its initializer runs
        /// before the constructor body, so a new instance reports true.
        /// </summary>
        public bool IsFixed
        {
            get
            {
                return mIsFixed;
            }
            set
            {
                mIsFixed = value;
            }
        }

        public AASHTODesignCode DesignCode
        {
            get { return mDesignCode; }
            set { mDesignCode = value; }
        }

        public Dictionary<string, IISection> DatabaseSectionList
        {
            get { return mDatabaseSectionList; }
            set { mDatabaseSectionList = value; }
        }

        public Dictionary<string, IISection> DatabaseBuiltupSectionList
        {
            get { return mDatabaseBuiltupSectionList; }
            set { mDatabaseBuiltupSectionList = value; }
        }

        public Dictionary<string, ILRFDMaterial> DatabaseMaterialList
        {
            get { return mDatabaseMaterialList; }
            set { mDatabaseMaterialList = value; }
        }

        public Dictionary<string, ILRFDMaterial> DatabaseConcreteMaterialList
        {
            get { return mDatabaseConcreteMaterialList; }
            set { mDatabaseConcreteMaterialList = value; }
        }

        public Dictionary<string, IBolt> DatabaseBoltList
        {
            get { return mDatabaseBoltList; }
            set { mDatabaseBoltList = value; }
        }

        public EBoltsConfigurationType TopFlangeBoltsConfiguration
        {
            get { return mTopFlangeBoltsConfiguration; }
            set { mTopFlangeBoltsConfiguration = value; }
        }

        /// <summary>
        /// The TopFlangeUniform* settings are independent of TopFlangeBoltsConfiguration. Nothing
        /// here clears or ignores them when the configuration is Other.
        /// </summary>
        public int TopFlangeUniformBoltNrows { get; set; }

        public int TopFlangeUniformBoltNcols { get; set; }

        public double TopFlangeUniformBoltsLongitudinalSpacing { get; set; }

        public double TopFlangeUniformBoltsTransversalSpacing { get; set; }

        public double TopFlangeUniformBoltsLongitudinalEdgeDistance { get; set; }

        public double TopFlangeUniformBoltsTransversalEdgeDistance { get; set; }

        public double TopFlangeUniformBoltsTransverseCrossoverDistance { get; set; }

        /// <summary>
        /// Stored as a plain string, with no check against the keys of DatabaseBoltList.
        /// </summary>
        public string TopFlangeUniformBolts { get; set; }

        public EBoltsConfigurationType BottomFlangeBoltsConfiguration
        {
            get { return mBottomFlangeBoltsConfiguration; }
            set { mBottomFlangeBoltsConfiguration = value; }
        }

        public int BottomFlangeUniformBoltNrows { get; set; }

        public int BottomFlangeUniformBoltNcols { get; set; }

        public double BottomFlangeUniformBoltsLongitudinalSpacing { get; set; }

        public double BottomFlangeUniformBoltsTransversalSpacing { get; set; }

        public double BottomFlangeUniformBoltsLongitudinalEdgeDistance { get; set; }

        public double BottomFlangeUniformBoltsTransversalEdgeDistance { get; set; }

        public double BottomFlangeUniformBoltsTransverseCrossoverDistance { get; set; }

        public string BottomFlangeUniformBolts { get; set; }

        /// <summary>
        /// This distance and the ones below are plain doubles with no unit and no range check, so
        /// zero or negative values are stored as given.
        /// </summary>
        public double MembersGap { get; set; }

        public double WebSpliceMinTopClearance { get; set; }

        public double WebSpliceMinBottomClearance { get; set; }

        public double WebSpliceHorEdgeDistance { get; set; }

        public double WebSpliceVertEdgeDistance { get; set; }

        public double WebSpliceHorCrossOverDistance { get; set; }

        public double WebSpliceHorColumnSpacing { get; set; }

        public double WebSpliceVertRowSpacing { get; set; }

        public double WebSpliceVertRowSpacingMax { get; set; }

        public double WebSpliceMinPlateThick { get; set; }

        public int WebSpliceNrOfBoltsAlongHoriz { get; set; }

        public int WebSpliceNrOfBoltsAlongVert { get; set; }

        public double TopFlangeUniformBoltsLongitCrossoverDistance { get; set; }

        public double TopFlangeOutsidePlateMinThick { get; set; }

        public double TopFlangeInsidePlateMinThick { get; set; }

        public double BottomFlangeUniformBoltsLongitCrossoverDistance { get; set; }

        public double BottomFlangeOutsidePlateMinThick { get; set; }

        public double BottomFlangeInsidePlateMinThick { get; set; }

        /// <summary>
        /// Plate materials are stored as names, not as ILRFDMaterial objects, and are not checked
        /// against DatabaseMaterialList when set.
        /// </summary>
        public string TopFlangeOutsidePlateMaterial { get; set; }

        public string TopFlangeInsidePlateMaterial { get; set; }

        public string BottomFlangeOutsidePlateMaterial { get; set; }

        public string BottomFlangeInsidePlateMaterial { get; set; }

        public double TopFlangeInsidePlateWidth { get; set; }

        public double BottomFlangeInsidePlateWidth { get; set; }

        public double MinimumDesignStrength { get; set; }

        public double WebMaxFatigueStressRange { get; set; }

        public string WebPlateMaterial { get; set; }

        public bool IncludeThreads { get; set; }

        public SurfaceConditionClass SurfaceCondition { get; set; }

        public double HoleReductionFactor { get; set; }

        private bool mIsFixed = true;
        /// <summary>
        /// The code edition a new instance reports until DesignCode is assigned.
        /// </summary>
        private AASHTODesignCode mDesignCode = AASHTODesignCode.AASHTO_10_LRFD_2015_Interims;
        /// <summary>
        /// The constructor is empty: every default comes from field initializers and type defaults.
        /// </summary>
        public CSpliceOnlyData()
        {
        }
    }
}
