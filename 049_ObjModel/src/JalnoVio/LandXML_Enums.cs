namespace JalnoVio
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "")]
    public enum trafficTurnRestriction
    {

        none,

        [System.Xml.Serialization.XmlEnumAttribute("no-left-turn")]
        noleftturn,

        [System.Xml.Serialization.XmlEnumAttribute("no-right-turn")]
        norightturn,

        [System.Xml.Serialization.XmlEnumAttribute("no-U-turn ")]
        noUturn,

        [System.Xml.Serialization.XmlEnumAttribute("no-turn ")]
        noturn,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "")]
    public enum turnLaneType
    {

        left,

        right,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "")]
    public enum xsVolCalcMethodType
    {

        AverageEndArea,

        Prismoidal,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "")]
    public enum zoneCategoryType
    {

        [System.Xml.Serialization.XmlEnumAttribute("road surface")]
        roadsurface,

        [System.Xml.Serialization.XmlEnumAttribute("road subsurface")]
        roadsubsurface,

        [System.Xml.Serialization.XmlEnumAttribute("road shoulder")]
        roadshoulder,

        [System.Xml.Serialization.XmlEnumAttribute("road foreSlope")]
        roadforeSlope,

        [System.Xml.Serialization.XmlEnumAttribute("road backSlope")]
        roadbackSlope,

        [System.Xml.Serialization.XmlEnumAttribute("road curb-gutter")]
        roadcurbgutter,

        [System.Xml.Serialization.XmlEnumAttribute("bridge surface")]
        bridgesurface,

        [System.Xml.Serialization.XmlEnumAttribute("bridge body")]
        bridgebody,

        sidewalk,

        ground,

        ditch,

        wall,

        channel,

        [System.Xml.Serialization.XmlEnumAttribute("bike facilities")]
        bikefacilities,

        [System.Xml.Serialization.XmlEnumAttribute("obstruction offset")]
        obstructionoffset,

        [System.Xml.Serialization.XmlEnumAttribute("longitudinal barrier")]
        longitudinalbarrier,

        [System.Xml.Serialization.XmlEnumAttribute("sound barrier")]
        soundbarrier,

        [System.Xml.Serialization.XmlEnumAttribute("bridge abutment")]
        bridgeabutment,

        [System.Xml.Serialization.XmlEnumAttribute("vertical pillar")]
        verticalpillar,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "")]
    public enum zoneHingeType
    {

        center,

        [System.Xml.Serialization.XmlEnumAttribute("left edge")]
        leftedge,

        [System.Xml.Serialization.XmlEnumAttribute("right edge")]
        rightedge,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "")]
    public enum zoneMaterialType
    {

        [System.Xml.Serialization.XmlEnumAttribute("pavement-high-type")]
        pavementhightype,

        [System.Xml.Serialization.XmlEnumAttribute("pavement-intermediate-type")]
        pavementintermediatetype,

        [System.Xml.Serialization.XmlEnumAttribute("pavement-low-type")]
        pavementlowtype,

        soil,

        concrete,

        stone,

        riprap,

        turf,

        gravel,

        paved,

        metal,

        [System.Xml.Serialization.XmlEnumAttribute("metal grate")]
        metalgrate,

        composite,

        timber,

        other,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "")]
    public enum zoneOffsetType
    {

        centerline,

        zone,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "")]
    public enum zonePlacementType
    {

        dependent,

        independent,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "")]
    public enum zoneSurfaceType
    {

        finalSurface,

        subgrade,

        [System.Xml.Serialization.XmlEnumAttribute("Top Surface")]
        TopSurface,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "")]
    public enum zoneTransitionType
    {

        parallel,

        linear,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "")]
    public enum zoneVertType
    {

        slope,

        [System.Xml.Serialization.XmlEnumAttribute("vertical distance")]
        verticaldistance,
    }
}
