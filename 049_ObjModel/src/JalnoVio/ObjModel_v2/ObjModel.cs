/*
 * Declares the enumerations that model types in this namespace serialize to XML, all under the
 * same schema namespace through XmlType. Because no member carries an XmlEnum name or an explicit
 * value, the serialized text is the member name and the integer is its zero-based position.
 * Reading XML whose text matches no member name makes XmlSerializer throw. Adding members at the
 * end keeps existing integers stable, whereas inserting or reordering them changes what stored
 * numbers mean.
 */
namespace JalnoVio.ObjModel_v2 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public enum OM_ConcreteCureType {
        
        Moist,
        
        Steam,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public enum OM_ConcreteType {
        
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public enum OM_ConcreteWeightType {
        
        Normal,
        
        Light,
        
        SandLight,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public enum OM_ElevationKindType {
        
        /// <summary>
        /// Direct is 0, so an unset elevation kind reads as Direct rather than ToBeComputed (1).
        /// </summary>
        Direct,
        
        ToBeComputed,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public enum OM_HealthType {
        
        Uninitialized,
        
        /// <summary>
        /// Broken is 1 and Healthy is 2; Uninitialized at 0 is what a field holds before anything
        /// assigns it.
        /// </summary>
        Broken,
        
        Healthy,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public enum OM_MBCIPExtGirderType {
        
        Vertical,
        
        Slope,
        
        Chamfer,
        
        VerticalRound,
        
        SlopeRound,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public enum OM_MeasureType {
        
        /// <summary>
        /// SKEWED is 0 here, so an unset field defaults to SKEWED, not to NORMAL as in
        /// JalnoVio.ObjModel_v1. The serialized text is still the name, so XML moves between the
        /// two unchanged, but raw integers do not.
        /// </summary>
        SKEWED,
        
        NORMAL,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public enum OM_SSConnType {
        
        ABUT,
        
        BENT,
        
        SPAN_HINGE,
        
        BB,
        
        EB,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public enum OM_SecType {
        
        Full,
        
        Variant,
        
        Recall,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public enum OM_SecVarType {
        
        /// <summary>
        /// Par_CIP is last at 8, so kinds appended after it leave Jump through General at 0 to 7.
        /// </summary>
        Jump,
        
        Linear,
        
        Par_S,
        
        Par_E,
        
        Parab,
        
        PierLinear,
        
        PierParab,
        
        General,
        
        Par_CIP,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public enum OM_SpecType {
        
        /// <summary>
        /// AASHTO_Standard is 0 and therefore the default; AASHTO_LRFD is 1.
        /// </summary>
        AASHTO_Standard,
        
        AASHTO_LRFD,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public enum OM_SupportBearingType {
        
        /// <summary>
        /// Five members run from Pin at 0 to Pad at 4, and Pin is the value an unset bearing field
        /// holds.
        /// </summary>
        Pin,
        
        Expansion,
        
        Elastomeric,
        
        Isolation,
        
        Pad,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public enum OM_UnitType {
        
        US,
        
        SI,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public enum OM_XSMBCIPPropType {
        
        /// <summary>
        /// The seven section values take 0 to 6. The Left group takes 7 to 12 and the Rite group 13
        /// to 18 in the same order, so LeftExtGirderRadius is 12 and RiteExtGirderRadius is 18.
        /// </summary>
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
        
        /// <summary>
        /// The name "Rite" is written verbatim to XML, so renaming it breaks reading existing
        /// files.
        /// </summary>
        RiteExtGirder_L,
        
        RiteExtGirder_F,
        
        RiteExtGirderExt_t,
        
        RiteExtGirderInt_t,
        
        RiteExtGirderWeb_t,
        
        RiteExtGirderRadius,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public enum OM_XSPropType {
        
        /// <summary>
        /// Area is 0 and VSRatio is 13; EquivRadius sits at 12 just before it.
        /// </summary>
        Area,
        
        A22,
        
        A33,
        
        I11,
        
        I22,
        
        I33,
        
        X2,
        
        X3,
        
        X2Min,
        
        X2Max,
        
        X3Min,
        
        X3Max,
        
        EquivRadius,
        
        VSRatio,
    }
}
