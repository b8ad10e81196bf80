/*
 * Declares the data-layer enumerations for alignment shapes, box, cap and bent analysis, bridge
 * units, load combinations, concrete, Cooper types, debonding, design codes, footings, element
 * health and hook sides. No member has an explicit value, so each member's number is its position
 * counted from 0, and default(T) is always the first member. Adding a member anywhere but the end
 * renumbers every member after it.
 */
namespace JalnoVio.DAL
{
    // The DAL enums from A to I. Each has the members of its object-model twin (OM_...) in the
    // same order, since the adapters cast between the two by value.
    public enum BCtoECShapeTypes
    {
        Tangent,
        Spiral,
        Arc,
    }

    public enum BoxAnalysisTypes
    {
        FullWidthOnly,
        OptionalGirderAnalysis,
        SlabBridge,
        TBridge,
    }

    /// <summary>
    /// None is 0, so an unset unit type reads as None.
    /// </summary>
    public enum BridgeUnitTypes
    {
        None,
        Non_continuous,
        Continuous,
    }

    public enum CapAnalysisTypes
    {
        ContinuousBeam,
        Frame,
    }

    public enum CapParams
    {
        TopOffset,
        FilletRadius,
        Chamfer,
    }

    /// <summary>
    /// Members run from STR_I at 0 through FAT_I at 57 to CT_Invalid at 58. The LFD group starts at
    /// 15 and the SLD group at 27.
    /// </summary>
    public enum CmbTypes
    {
        STR_I,
        STR_II,
        STR_III,
        STR_IV,
        STR_V,
        EXT_I,
        EXT_II,
        SER_I,
        SER_II,
        SER_III,
        FAT,
        SER_I_PS_Perm,
        SER_I_HalfPS_Perm_LL,
        SER_I_PS_Perm_T,
        SER_I_PS_Perm_LL_T_HalfTG,
        LFD_GRP_I,
        LFD_GRP_IA,
        LFD_GRP_IB,
        LFD_GRP_II,
        LFD_GRP_III,
        LFD_GRP_IV,
        LFD_GRP_V,
        LFD_GRP_VI,
        LFD_GRP_VII,
        LFD_GRP_VIII,
        LFD_GRP_IX,
        LFD_GRP_X,
        SLD_GRP_I,
        SLD_GRP_IA,
        SLD_GRP_IB,
        SLD_GRP_II,
        SLD_GRP_III,
        SLD_GRP_IV,
        SLD_GRP_V,
        SLD_GRP_VI,
        SLD_GRP_VII,
        SLD_GRP_VIII,
        SLD_GRP_IX,
        SLD_GRP_X,
        SLD_GRP_I_PS_Perm,
        SLD_GRP_I_HalfPS_Perm_LL,
        SLD_GRP_I_PS_Perm_T,
        SLD_GRP_I_PS_Perm_LL_T_HalfTG,
        SLD_GRP_IB_PS_Perm,
        SLD_GRP_IB_HalfPS_Perm_LL,
        SLD_GRP_IB_PS_Perm_T,
        SLD_GRP_IB_PS_Perm_LL_T_HalfTG,
        SER_LL_DEFL,
        SER_Unfactored,
        SLD_LL_DEFL,
        SLD_Unfactored,
        LFDR_OPR,
        LFDR_INV,
        LRFR_OPR,
        LRFR_INV,
        LRFR_LEG,
        LRFR_PERM,
        FAT_I,
        /// <summary>
        /// CT_Invalid is the last member, so a new combination type placed before it raises its
        /// number by one.
        /// </summary>
        CT_Invalid,
    }

    public enum ConcreteCureType
    {
        Moist,
        Steam,
    }

    public enum ConcreteType
    {
        I,
        II,
        III,
        IV,
        V,
        CEB_SL,
        CEB_N,
        CEB_R,
        CEB_RS,
    }

    public enum ConcreteWeightType
    {
        Normal,
        Light,
        SandLight,
    }

    /// <summary>
    /// The number in each name is not its value either: E40 is 0 and E80 is 3.
    /// </summary>
    public enum CooperType
    {
        E40,
        E60,
        E72,
        E80,
    }

    public enum DebondTypes
    {
        End,
        Center,
    }

    /// <summary>
    /// Undefined comes last at 3, so a zero or default value reads as US_AASHTO, not Undefined.
    /// </summary>
    public enum DesignCodeGroupTypes
    {
        US_AASHTO,
        India_IRC,
        Canada_CSAS6,
        Undefined,
    }

    /// <summary>
    /// bstUndefined is 0, the default, and bstRoundCapBent, the last member, is 47.
    /// </summary>
    public enum EDBentShapeType
    {
        bstUndefined,
        bstStraightCapBent,
        bstTaperedCapBent,
        bstHammerHeadBent,
        bstWallBent,
        bstPileBent,
        bstIntegralCapBent,
        bstInvertedTCapBent,
        bstSteppedCapBent,
        bstVariableCapBent,
        bstFullWidthBent,
        bstTaperedCapFirstRowBent,
        bstTaperedCapSecondRowBent,
        bstPhantomColumnsBent,
        bstTaperedColumnsBent,
        bstColumnSpacingHaunchBent,
        bstColumnSpacingTaperBent,
        bstWeb1Bent,
        bstWeb2Bent,
        bstTrappedBent,
        bstMSEBent,
        bstFDOTBent,
        bstFDOTFD1Bent,
        bstFDOTFD2Bent,
        bstFDOTFD3Bent,
        bstPierType1DeckDrainageScupperBent,
        bstPierType1SideDrainsBent,
        bstPierType1NormalDrainageBent,
        bstPierType2DeckDrainageScupperBent,
        bstPierType2SideDrainsBent,
        bstPierType2NormalDrainageBent,
        bstPierType3DeckDrainageScupperBent,
        bstPierType3SideDrainsBent,
        bstPierType3NormalDrainageBent,
        bstIdealBent,
        bstNearIdealBent,
        bstVert1BatterSideBent,
        bstVert2BatterSidesBent,
        bstMultiLevelVertBent,
        bstMultiLevelNearIdealBent,
        bstMultiLevel1BatterSideBent,
        bstMultiLevel2BatterSidesBent,
        bstAttachedBent,
        bstDetachedBent,
        bstAZBent,
        bstXBent,
        bstFanOrKnifeBent,
        bstRoundCapBent,
    }

    public enum EccenRefTypes
    {
        Top,
        Bottom,
    }

    public enum ElevationKindTypes
    {
        Direct,
        ToBeComputed,
    }

    public enum FootingShapes
    {
        Rectangular,
        Trapezoidal,
        Circular,
    }

    public enum FootingTypes
    {
        Spread,
        Pile,
        Strap,
    }

    /// <summary>
    /// Uninitialized, at 0, is what a field of this type holds until something sets it.
    /// </summary>
    public enum HealthTypes
    {
        Uninitialized,
        Broken,
        Healthy,
    }

    /// <summary>
    /// None is 0, the default. The 90 variants take 1 to 3, the plain sides take 4 to 6, and Custom
    /// is 11.
    /// </summary>
    public enum HookSideTypes
    {
        None,
        Left90,
        Rite90,
        Both90,
        Left,
        Rite,
        Both,
        Top,
        Bottom,
        Front,
        Rear,
        Custom,
    }
}
