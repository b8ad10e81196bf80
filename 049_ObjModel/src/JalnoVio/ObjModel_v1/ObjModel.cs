/*
 * Declares the closed value sets used by XML-serialized model types in this namespace, and binds
 * every enum through XmlType to one shared schema namespace. No member sets an explicit value or
 * an XmlEnum name. XmlSerializer therefore writes and reads each value as its exact member name,
 * and the underlying integers run from 0 in declaration order. Renaming a member breaks reading
 * existing XML, while reordering or inserting one shifts the integers that casts or stored numbers
 * depend on.
 */
namespace JalnoVio.ObjModel_v1 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public enum OM_ConcreteCureType {
        
        /// <summary>
        /// Moist is 0, so an unset field of this type reads as Moist.
        /// </summary>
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
        
        /// <summary>
        /// CEB_SL follows V, so it is 5 and CEB_RS is 8; inserting a member above here renumbers
        /// all four CEB values.
        /// </summary>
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
    public enum OM_HealthType {
        
        /// <summary>
        /// Uninitialized is 0, so default(OM_HealthType) and any newly allocated field start here
        /// until code sets Broken (1) or Healthy (2).
        /// </summary>
        Uninitialized,
        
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
        /// NORMAL is 0 here and is the default. The JalnoVio.ObjModel_v2 enum of the same name puts
        /// SKEWED first, so casting an integer between the two flips the meaning even though the
        /// XML text stays the same.
        /// </summary>
        NORMAL,
        
        SKEWED,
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
        
        AASHTO_Standard,
        
        AASHTO_LRFD,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public enum OM_UnitType {
        
        US,
        
        SI,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public enum OM_XSMBCIPPropType {
        
        /// <summary>
        /// Top_b through BotFillet_t take 0 to 6. The left and right exterior girder groups follow
        /// in matching order, so each Rite member equals its Left partner plus 6, for example
        /// LeftExtGirder_L is 7 and RiteExtGirder_L is 13.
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
        /// The spelling "Rite" is the text written to XML, so changing it stops existing documents
        /// from deserializing.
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
        /// Fourteen members run from Area at 0 to VSRatio at 13, with X2Min, X2Max, X3Min and X3Max
        /// taking 8 to 11.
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
