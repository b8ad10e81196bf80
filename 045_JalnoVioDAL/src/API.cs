namespace JalnoVio.DAL
{
    /// <summary>
    /// Every member takes an implicit integer value in declaration order, starting at 0. Reordering
    /// or inserting members changes the value of each member that follows.
    /// </summary>
    public enum MiscPartCodeType
    { RectPC, TriPC, Par1PC, Par2PC, CirPC, ElipPC, HypPC, GenPC }
    public enum MiscPartType
    { SOLID, HOLE, DISPLACE, RAILING }
    public enum MiscQuadType
    { Q1BL, Q2BR, Q3TR, Q4TL }
    public enum RebarDirections
    { X, Z }
    public enum POITypes
    { BasicPOI, VPOI, MPOI, VMPOI, IntReactPOI, ExtReactPOI }
    public enum PathVariationTypes
    { Linear, Par_S, Par_E, Par_D }
    public enum PileTypes
    { FullyEmbedded, FreeStanding, Hybrid }
    /// <summary>
    /// As a struct, Point is copied on every assignment and argument pass, so changing a copy's
    /// coordinates leaves the original unchanged. A default Point has all three coordinates at
    /// zero.
    /// </summary>
    public struct Point
    {
        public double x;            // mm
        public double y;            // mm
        public double z;            // mm
    }
    public enum PrestressTypes
    {
        Prestressed,
        Posttensioned
    }
    public enum RebarPatterns    // rebar layout patterns
    {
        Rectangular,        // regular rows and columns
        Circular,           // radial rings from the center
        IntersectingHoops,  // intersecting hoops
        General             // rowwise specification
    }
    public enum RebarOrientations    // rebar orientation
    {
        FaceParallel,        // on surfaces or lines parallel to each other
        Vertical             // on surfaces or lines perpendicular to build line
    }
    public enum RebarRefTypes // Rebar reference types
    {
        Top,
        Bottom,
        Left,
        Rite,
        NotLocatedBySpreadOrINC,
    };
    public enum RefType
    { Span, Support, Bridge, Continuous }
    /// <summary>
    /// RefTypes has more members than RefType, and Bridge in RefType has no counterpart here.
    /// Converting between the two by integer value does not line up past Support.
    /// </summary>
    public enum RefTypes
    { Span, Support, Parent, Continuous, Girder, ContinuousGirder }
    public enum RspKinds
    { Force, Disp }
    /// <summary>
    /// Members are grouped by the kind of load step or load case they need, as the group comments
    /// state. A new member belongs inside the group it matches, and any insertion shifts the
    /// implicit values of every later member.
    /// </summary>
    public enum RspTypes
    {
        // strength response - require an explicit load step
        NLL,    // non-loadlane
        Trk,    // truck load
        Lne,    // lane load
        Env,    // envelope
        Cmb,    // combination
        // service responses - require an explicit load step
        NLLXSPart,    // between non-zero offsets
        EnvXSPart,    // between non-zero offsets
        CmbXSPart,    // between non-zero offsets
        // section design responses - require an explicit load case
        Mn,     // design moment
        Vn,     // design shear
        // strength and service responses - implicit load case
        Def,    // deflection
        Pjack,  // jacking force
        FcMin,  // minimum compressive strength
        IL,     // influence value
    }
    public enum SSConnTypes
    {
        Abut,
        Bent,
        Span_Hinge,
        BegBrg,
        EndBrg
    }
    /// <summary>
    /// The AASHTO_LRFD editions are separate members of this enum. Code that checks for AASHTO_LRFD
    /// alone will not match the later editions.
    /// </summary>
    public enum SpecTypes
    {
        AASHTO_LRFD,
        AASHTO_Standard,
        IRC,
        CAN,
        IRC_LSD,
        AASHTO_LRFD_7_2016_Interims,
        AASHTO_LRFD_8,
    }
    public enum StageTypes
    {
        General,
        Initial,
        Final,
        FinalWOSway,
        SimpleDL,
        ContinuousLL
    }
    public enum StateSpecTypes
    {
        NONE,
        CALIFORNIA,
        TEXAS,
        MISSISSIPPI,
        PENNSYLVANIA,
        NEBRASKA
    }
    public enum StressTypes
    {
        LowRelax,
        StressRelax
    }
    public enum SupportBearingType
    {
        Pin,
        Expansion,
        Elastomeric,
        Isolation,
        Pad
    }
    public enum UnitTypes
    {
        US,
        SI
    }
    public enum WebRebarGroupTypes
    { Longitudinal, Transverse }
    public enum WellFoundationShapes
    {
        Rectangular,
        Circular,
        DoubleD,
        SimpleD
    }
    /// <summary>
    /// Names with the same prefix share one component, such as TopFlange, Web or BotFlange. A
    /// suffix separates the different dimensions of that component.
    /// </summary>
    public enum XSBoxPropType
    {
        TopFlange_b,
        TopFlange_bt,
        TopFlange_bx,
        TopFlange_t,
        TopFlange_ti,
        TopFlange_tv,
        Web_h,
        Web_t,
        Web_tt,
        BotFlange_b,
        BotFlange_t,
        TopBotFillet_t
    }
    public enum XSCellularConcreteBoxPropType
    {
        Depth,
        SpacingTH,
        SpacingBH,
        SpacingW1,
        SpacingW2,
        SpacingW3,
        SpacingH3,
        HollowsCount
    }
    /// <summary>
    /// The XSBoxPropType and XSFlangePropType enums both declare TopFlange_b, Web_h and similar
    /// names, but they are separate types. A value from one cannot stand in for the other without
    /// an explicit cast.
    /// </summary>
    public enum XSFlangePropType
    {
        TopFlange_b,
        TopFlange_bf,
        TopFlange_t,
        TopFlange_ti,
        TopFlange_tf,
        Web_h,
        Web_t,
        Web_tt,
        Web_spacing,
        BotFlange_b,
        BotFlange_t,
        BotFlange_ti,
        T1,
        T2,
        T3,
        T4,
        F1,
        F2
    }
    public enum XSHollowCorePropType
    {
        Depth,
        SpacingExt,
        SpacingInt,
        Diameter,
        HollowsCount
    }
    public enum XSMBCIPPropType
    {
        Top_b,
        Top_t,
        Depth,
        Int_t,
        Bot_t,
        TopFillet_t,
        BotFillet_t,
        LeftExtGirder_L,
        LeftExtGirder_F,
        LeftExtGirderExt_t,
        LeftExtGirderInt_t,
        LeftExtGirderWeb_t,
        LeftExtGirderRadius,
        RiteExtGirder_L,
        RiteExtGirder_F,
        RiteExtGirderExt_t,
        RiteExtGirderInt_t,
        RiteExtGirderWeb_t,
        RiteExtGirderRadius
    }
    public enum XSPolyPropType
    {
        Width,  // bottom width
        Depth,
        XDim,
        YDim,
        Radius,
        Side,
        VoidDim,
        HasVoid,
        UseClipPoints,
        TopLeftH,
        TopLeftV,
        TopRiteH,
        TopRiteV,
        BotLeftH,
        BotLeftV,
        BotRiteH,
        BotRiteV,
        TopWidth,
        ToeThickness,
        HeelThickness,
        BackOff,
    }
    public enum XSPropType
    {
        Area,
        A22,
        A33,
        I11,
        I22,
        I33,
        /// <summary>
        /// For a section whose Z coordinates run from -300 to 500, X2 is 800.
        /// </summary>
        X2,     // max Z - min Z
        /// <summary>
        /// For a section whose Y coordinates run from 0 to 1200, X3 is 1200.
        /// </summary>
        X3,     // max Y - min Y
        X2Min,
        X2Max,
        X3Min,
        X3Max,
        EquivRadius,
        /// <summary>
        /// This is a ratio of volume to surface area, so its unit is length.
        /// </summary>
        VSRatio, // volume / surface area
    }
    public enum XSecType
    { Full, Variant, Recall, Diaphragm }
    public enum XSecVarType
    {
        Jump,
        Linear,
        Par_S,
        Par_E,
        Parab,
        PierLinear,
        PierParab,
        General,
        Par_CIP
    }
}
