/*
 * Computes the service-limit flange stress checks for the left and right tub sides, and declares
 * static state used by deflection, section-optimization and interpolation code in the class. Each
 * check method picks a demand stress from nullable fields and returns early if it is missing.
 * Otherwise it hands the demand and a capacity delegate to mResultCalculator.CalculateCapacity and
 * stores the result in the matching mCheck field. Each capacity delegate returns null when its
 * input is missing, and stamps its equation reference only when it produces a value.
 */
using System;
using System.Collections.Generic;
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;


namespace LRFD06
{
    /// <summary>
    /// Designer class for the LRFD 2006 limit state design
    /// </summary>
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {
        /// <summary>
        /// The demand is always the bottom-flange stress. If mFfBottom is null,
        /// mCheck_6_10_4_2_2_2_RightTub keeps whatever value it already had.
        /// </summary>
        private void CalculateCheck_6_10_4_2_2_2_RightTub()
        {
            if (mFfBottom is null)
            {
                return;
            }

            var q = mFfBottom.Value;
            // The capacity method is passed as a delegate rather than called here, so it runs only
            // if the calculator invokes it.
            mCheck_6_10_4_2_2_2_RightTub = mResultCalculator.CalculateCapacity(CalculateCheck_6_10_4_2_2_2_Right_RightTub, q);
        }

        /// <summary>
        /// Capacity is 0.95 times the right-tub factor mRhRightTub times the bottom-flange yield
        /// strength; for example, 1.0 and 50 give 0.95 * 1.0 * 50 = 47.5. It returns null (default
        /// of double?) when mRhRightTub is unset.
        /// </summary>
        private double? CalculateCheck_6_10_4_2_2_2_Right_RightTub()
        {
            if (mRhRightTub is null)
            {
                return default;
            }

            var hy = mRhRightTub.Value;
            var fyt = mMember.GetFyFlangeBottom();
            var result = 0.95 * hy * fyt;
            // The reference is stamped only after a value has been computed, so a null result
            // leaves no equation reference.
            this.StampReference(ELRFD06Reference.EQ_6_10_4_2_2_2);
            return result;
        }

        /// <summary>
        /// The demand flange depends on IsFlexureNegativeAccStresses: true uses the bottom-flange
        /// stress, false the top-flange stress. If the chosen stress is null, the method returns
        /// and the stored check is left unchanged.
        /// </summary>
        private void CalculateCheck_6_10_4_2_2_4_LeftTub()
        {
            double f;
            if (IsFlexureNegativeAccStresses)
            {
                if (mFfBottom is null) { return; }

                f = mFfBottom.Value;
            }
            else
            {
                if (mFfTop is null) { return; }

                f = mFfTop.Value;
            }

            var q = f;
            mCheck_6_10_4_2_2_4_LeftTub = mResultCalculator.CalculateCapacity(CalculateCheck_6_10_4_2_2_4_Right_LeftTub, q);
        }

        /// <summary>
        /// The capacity is the precomputed mFcrwLeftTub used as is, with no factor applied.
        /// </summary>
        private double? CalculateCheck_6_10_4_2_2_4_Right_LeftTub()
        {
            if (mFcrwLeftTub is null) { return default; }

            var result = mFcrwLeftTub.Value;
            this.StampReference(ELRFD06Reference.EQ_6_10_4_2_2_4);
            return result;
        }

        /// <summary>
        /// Mirrors the left-tub check but stores into mCheck_6_10_4_2_2_4_RightTub and uses the
        /// right-tub capacity delegate. The demand selection is the same.
        /// </summary>
        private void CalculateCheck_6_10_4_2_2_4_RightTub()
        {
            double f;
            if (IsFlexureNegativeAccStresses)
            {
                if (mFfBottom is null) { return; }

                f = mFfBottom.Value;
            }
            else
            {
                if (mFfTop is null) { return; }

                f = mFfTop.Value;
            }

            var q = f;
            mCheck_6_10_4_2_2_4_RightTub = mResultCalculator.CalculateCapacity(CalculateCheck_6_10_4_2_2_4_Right_RightTub, q);
        }

        /// <summary>
        /// Returns mFcrwRightTub unchanged, or null when it is unset. The equation reference is the
        /// same one the left-tub check stamps.
        /// </summary>
        private double? CalculateCheck_6_10_4_2_2_4_Right_RightTub()
        {
            if (mFcrwRightTub is null) { return default; }

            var result = mFcrwRightTub.Value;
            this.StampReference(ELRFD06Reference.EQ_6_10_4_2_2_4);
            return result;
        }
        //v8
        #region New Deflection Check Variables
        private static double m_globalFTpPOI = 0;
        private static double m_globalFTmPOI = 0;
        private static double m_globalFBpPOI = 0;
        private static double m_globalFBmPOI = 0;

        /// <summary>
        /// These are static fields of a generic class, so there is one copy per closed type
        /// CLRFD06Designer&lt;M&gt;. Values persist across instances and calls until they are
        /// reassigned.
        /// </summary>
        private static double m_globalFTpBB          = 0;
        private static double m_globalFTmBB          = 0;
        private static double m_globalFBpBB          = 0;
        private static double m_globalFBmBB          = 0;
        private static double m_globalFTpMB          = 0;
        private static double m_globalFTmMB          = 0;
        private static double m_globalFBpMB          = 0;
        private static double m_globalFBmMB          = 0;
        private static double m_globalFTpEB          = 0;
        private static double m_globalFTmEB          = 0;
        private static double m_globalFBpEB          = 0;
        private static double m_globalFBmEB          = 0;

        /// <summary>
        /// The string-keyed dictionaries come in BB, MB and EB triples, matching the scalar fields
        /// above. Each is created once at type initialization and is never recreated in this code.
        /// </summary>
        private static Dictionary <string, double> m_globalDictFTpBB              = new Dictionary<string, double>();
        private static Dictionary <string, double> m_globalDictFTmBB              = new Dictionary<string, double>();
        private static Dictionary <string, double> m_globalDictFBpBB              = new Dictionary<string, double>();
        private static Dictionary <string, double> m_globalDictFBmBB              = new Dictionary<string, double>();
        private static Dictionary <string, double> m_globalDictFTpMB              = new Dictionary<string, double>();
        private static Dictionary <string, double> m_globalDictFTmMB              = new Dictionary<string, double>();
        private static Dictionary <string, double> m_globalDictFBpMB              = new Dictionary<string, double>();
        private static Dictionary <string, double> m_globalDictFBmMB              = new Dictionary<string, double>();
        private static Dictionary <string, double> m_globalDictFTpEB              = new Dictionary<string, double>();
        private static Dictionary <string, double> m_globalDictFTmEB              = new Dictionary<string, double>();
        private static Dictionary <string, double> m_globalDictFBpEB              = new Dictionary<string, double>();
        private static Dictionary <string, double> m_globalDictFBmEB              = new Dictionary<string, double>();

        private static Dictionary <string, double> m_globalDictFlexureTypeAccStressesBB = new Dictionary<string, double>();
        private static Dictionary <string, double> m_globalDictFlexureTypeAccStressesMB = new Dictionary<string, double>();
        private static Dictionary <string, double> m_globalDictFlexureTypeAccStressesEB = new Dictionary<string, double>();


        /// <summary>
        /// Holds stage section-property data per string key, shared by all instances of the same
        /// closed designer type.
        /// </summary>
        private static Dictionary <string, CStageSectionPropertiesData> m_gDictSectionPropertiesStage = new Dictionary<string, CStageSectionPropertiesData> ();


        /// <summary>
        /// Holds positive (p) and negative (m) accumulated moment values per key, one pair for each
        /// BB, MB and EB group.
        /// </summary>
        private static Dictionary <string, double> m_globalDictMpAccBB              = new Dictionary<string, double>();
        private static Dictionary <string, double> m_globalDictMmAccBB              = new Dictionary<string, double>();
        private static Dictionary <string, double> m_globalDictMpAccMB              = new Dictionary<string, double>();
        private static Dictionary <string, double> m_globalDictMmAccMB              = new Dictionary<string, double>();
        private static Dictionary <string, double> m_globalDictMpAccEB              = new Dictionary<string, double>();
        private static Dictionary <string, double> m_globalDictMmAccEB              = new Dictionary<string, double>();

        //-------------------------SECTION 6.10.1.7


        private static List<CDeckReinforcementLayer> mSavedReinfDeckList_6_10_1_7 = new List<CDeckReinforcementLayer>();
        /// <summary>
        /// Both lists start empty and, being static, keep their contents between designer instances
        /// of the same closed type.
        /// </summary>
        private static List<CDeckReinforcementLayer> tempSavedReinfList = new List<CDeckReinforcementLayer>();
        #endregion

        #region OptimalSectionFinder DesOpt Variables

        /// <summary>
        /// Holds optimizer bracing-point items per key, one dictionary for each BB, MB and EB
        /// group.
        /// </summary>
        private static Dictionary<string, CDesOptBracingPointItem> m_globalDictBBPDesOpt = new Dictionary<string, CDesOptBracingPointItem>();
        private static Dictionary<string, CDesOptBracingPointItem> m_globalDictMBPDesOpt = new Dictionary<string, CDesOptBracingPointItem>();
        private static Dictionary<string, CDesOptBracingPointItem> m_globalDictEBPDesOpt = new Dictionary<string, CDesOptBracingPointItem>();


        /// <summary>
        /// Starts at Double.MinValue, the lowest double, so it sits below any ratio that is later
        /// stored.
        /// </summary>
        private static double mCriticalDesOptRatio = Double.MinValue;
        private static ELRFD06Reference mCriticalReferenceIdDesOpt = ELRFD06Reference.ART_B_6_2_1;


        /// <summary>
        /// An index of -1 lies outside any valid list index, so it marks that no flange size has
        /// been chosen yet for that group.
        /// </summary>
        private static int mCurrentCompressionFlangeSizeIndexBBP      = -1;
        private static int mCurrentCompressionFlangeSizeIndexMBP      = -1;
        private static int mCurrentCompressionFlangeSizeIndexEBP      = -1;
        /// <summary>
        /// The recompute flags start false for all three groups.
        /// </summary>
        private static bool mBBPRecomputeFBUAtBeginDesOpt = false;
        private static bool mMBPRecomputeFBUAtBeginDesOpt = false;
        private static bool mEBPRecomputeFBUAtBeginDesOpt = false;
        #endregion

        #region OptimalSectionFinder TubDesOpt Variables

        /// <summary>
        /// The tub optimizer's width and thickness indices start at -1, meaning none is selected.
        /// The web height and location values start at 0.
        /// </summary>
        private static int mCurrentTopFlangeWidthIndexTub             = -1;
        private static int mCurrentTopFlangeThickIndexTub             = -1;
        private static int mCurrentBottomFlangeWidthIndexTub          = -1;
        private static int mCurrentBottomFlangeThickIndexTub          = -1;
        private static double mCurrentWebHeightValueTub               = 0;
        private static double mCurrentTopLocationValueTub             = 0;
        private static double mCurrentBottomLocationValueTub          = 0;
        /// <summary>
        /// Starts at Double.MinValue and ART_B_6_2_1 in the same way as the non-tub critical ratio
        /// and reference.
        /// </summary>
        private static double mCriticalDesOptRatioTub = Double.MinValue;
        private static ELRFD06Reference mCriticalReferenceIdDesOptTub = ELRFD06Reference.ART_B_6_2_1;
        #endregion
        //^v8

        #region CWCt Interpolation
        private static List<CLongWarpStressesInterpItem> mArrCtInterpItems = new List<CLongWarpStressesInterpItem>();
        /// <summary>
        /// Static field initializers run in textual order, so mArrCtInterpItems already exists when
        /// InitialiseCtInterpItems runs. dummyVar only captures its int return, which lets the call
        /// run during type initialization. Moving this line above the list would break that order.
        /// </summary>
        private static int dummyVar = InitialiseCtInterpItems();
        private static List<CLongWarpStressesInterpItem> mArrCwInterpItems = new List<CLongWarpStressesInterpItem>();
        /// <summary>
        /// Same pattern for the Cw list: the list must be declared before this initializer calls
        /// InitialiseCwInterpItems.
        /// </summary>
        private static int dummyVar1 = InitialiseCwInterpItems();
        #endregion
        //v8
        private enum StrengthLimitState
        {
            /// <summary>
            /// Members take implicit values from 0 in declaration order, Flexure = 0 through
            /// ShearConnectorsTension = 23 (24 members). Inserting or reordering members shifts
            /// every later value.
            /// </summary>
            Flexure,
            Shear,
            AxialCompression,
            AxialCompressionComposite,
            TensionFractureInNetSection,
            TensionYieldingInGrossSection,
            BearingOnPinsReamedDrilled,
            BoredHoles,
            MilledSurfaces,
            BoltsBearingOnMaterial,
            ShearConnectors,
            A325BoltsInTension,
            A490BoltsInTension,
            A307BoltsInTension,
            A325BoltsInShear,
            A490BoltsInShear,
            A307BoltsInShear,
            WeldMetalCompletePenetration,
            WeldMetalPartialPenetrationShearParallel,
            WeldMetalPartialPenetrationTensionCompressionParallel,
            WeldMetalPartialPenetrationCompressionNormal,
            WeldMetalPartialPenetrationTensionNormal,
            WeldMetalInFilletWelds,
            ShearConnectorsTension,


        }
    }
    /// <summary>
    /// A plain field holder for one bracing point: flange and web sizes, slab and longitudinal
    /// reinforcement data, yield strengths and moment values. Numeric fields default to 0.
    /// </summary>
    internal class BracingPointDebugData
    {
        public double topFlangeWidth;
        public double topFlangeThick;
        public double webWidth;
        public double webThick;
        public double bottomFlangeWidth;
        public double bottomFlangeThick;
        public bool isCompositeSection;
        public double SlabN;
        public double SlabWidth;
        public double SlabThickness;
        public double SlabY;
        public double LRTopY;
        public double LRTopArea;
        public double LRBottomY;
        public double LRBottomArea;
        public double longTermFactor;
        public double Fyc;
        public double Fyw;
        public double Fyt;
        public double mzDC1;
        public double mzDC2;
        public double mzDW;
        public double mzLLIp;
        public double mzLLIm;
        /// <summary>
        /// The cover and cover-yield fields are strings that start empty rather than null.
        /// </summary>
        public string coverTopFlangeWidth = "";
        public string coverTopFlangeThick = "";
        public string coverBottomFlangeWidth = "";
        public string coverBottomFlangeThick = "";
        public string FyCoversTop = "";
        public string FyCoversBottom = "";


    }

    /// <summary>
    /// Unlike the generic designer's statics, this class is non-generic, so its three dictionaries
    /// exist once for the whole application domain. The fields are public and not readonly, so any
    /// code with access can replace them.
    /// </summary>
    internal class CGlobalBracingPointData
    {
        public static Dictionary<string, BracingPointDebugData> dictBBDebugBracingData;
        public static Dictionary<string, BracingPointDebugData> dictMBDebugBracingData;
        public static Dictionary<string, BracingPointDebugData> dictEBDebugBracingData;
        /// <summary>
        /// The static constructor runs once before the first access to the class, so the
        /// dictionaries are never null on first use.
        /// </summary>
        static CGlobalBracingPointData()
        {
            dictBBDebugBracingData = new Dictionary<string, BracingPointDebugData>();
            dictMBDebugBracingData = new Dictionary<string, BracingPointDebugData>();
            dictEBDebugBracingData = new Dictionary<string, BracingPointDebugData>();
        }

    }


}
