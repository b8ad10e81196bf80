using System.Xml.Serialization;
namespace JalnoVio.ObjModel;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
public class LLEnhDistribFactorType : LLDistribFactorType {
    public double D5;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D5Specified;
    
    public double D6;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D6Specified;
    
    public double D7;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D7Specified;
    
    public double D8;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D8Specified;
    
    public double D9;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D9Specified;
    
    public double D10;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D10Specified;
    
    public double D11;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D11Specified;
    
    public double D12;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D12Specified;
    
    public double D13;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D13Specified;
    
    public double D14;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D14Specified;
    
    public double D15;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D15Specified;
    
    public double D16;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D16Specified;
    
    public double D17;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D17Specified;
    
    public double D18;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D18Specified;
    
    public double D19;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D19Specified;
    
    public double D20;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D20Specified;
    
    public double D21;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D21Specified;
    
    public double D22;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D22Specified;
    
    public double D23;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D23Specified;
    
    public double D24;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D24Specified;
    
    public double D25;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D25Specified;
    
    public double D26;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D26Specified;
    
    public double D27;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D27Specified;
    
    public double D28;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D28Specified;
    
    public double D29;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D29Specified;
    
    public double D30;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D30Specified;
    
    public double D31;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D31Specified;
    
    public double D32;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D32Specified;
    
    public double D33;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D33Specified;
    
    public double D34;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D34Specified;
    
    public double D35;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D35Specified;
    
    public double D36;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D36Specified;
    
    public double D37;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D37Specified;
    
    public double D38;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D38Specified;
    
    public double D39;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D39Specified;
    
    public double D40;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D40Specified;
    
    public double D41;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D41Specified;
    
    public double D42;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D42Specified;
    
    public double D43;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D43Specified;
    
    public double D44;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D44Specified;
    
    public double D45;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D45Specified;
    
    public double D46;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D46Specified;
    
    public double D47;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D47Specified;
    
    public double D48;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D48Specified;
    
    public double D49;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D49Specified;
    
    public double D50;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D50Specified;
    
    public double D51;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D51Specified;
    
    public double D52;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D52Specified;
    
    public double D53;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D53Specified;
    
    public double D54;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D54Specified;
    
    public double D55;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D55Specified;
    
    public double D56;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D56Specified;
    
    public double D57;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D57Specified;
    
    public double D58;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D58Specified;
    
    public double D59;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D59Specified;
    
    public double D60;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D60Specified;
    
    public double D61;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D61Specified;
    
    public double D62;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D62Specified;
    
    public double D63;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D63Specified;
    
    public double D64;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D64Specified;
    
    public double D65;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D65Specified;
    
    public double D66;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D66Specified;
    
    public double D67;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D67Specified;
    
    public double D68;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D68Specified;
    
    public double D69;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D69Specified;
    
    public double D70;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D70Specified;
    
    public double D71;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D71Specified;
    
    public double D72;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D72Specified;
    
    public double D73;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D73Specified;
    
    public double D74;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D74Specified;
    
    public double D75;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D75Specified;
    
    public double D76;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D76Specified;
    
    public double D77;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D77Specified;
    
    public double D78;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D78Specified;
    
    public double D79;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D79Specified;
    
    public double D80;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D80Specified;
    
    public double D81;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D81Specified;
    
    public double D82;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D82Specified;
    
    public double D83;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D83Specified;
    
    public double D84;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D84Specified;
    
    public double D85;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D85Specified;
    
    public double D86;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D86Specified;
    
    public double D87;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D87Specified;
    
    public double D88;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D88Specified;
    
    public double D89;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D89Specified;
    
    public double D90;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D90Specified;
    
    public double D91;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D91Specified;
    
    public double D92;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D92Specified;
    
    public double D93;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D93Specified;
    
    public double D94;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D94Specified;
    
    public double D95;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D95Specified;
    
    public double D96;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D96Specified;
    
    public double D97;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D97Specified;
    
    public double D98;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D98Specified;
    
    public double D99;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D99Specified;
    
    public double D100;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D100Specified;
    
    public double D101;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D101Specified;
    
    public double D102;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D102Specified;
    
    public double D103;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D103Specified;
    
    public double D104;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D104Specified;
    
    public double D105;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D105Specified;
    
    public double D106;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D106Specified;
    
    public double D107;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D107Specified;
    
    public double D108;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D108Specified;
    
    public double D109;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D109Specified;
    
    public double D110;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D110Specified;
    
    public double D111;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D111Specified;
    
    public double D112;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D112Specified;
    
    public double D113;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D113Specified;
    
    public double D114;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D114Specified;
    
    public double D115;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D115Specified;
    
    public double D116;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D116Specified;
    
    public double D117;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D117Specified;
    
    public double D118;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D118Specified;
    
    public double D119;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D119Specified;
    
    public double D120;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D120Specified;
    
    public double D121;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D121Specified;
    
    public double D122;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D122Specified;
    
    public double D123;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D123Specified;
    
    public double D124;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D124Specified;
    
    public double D125;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D125Specified;
    
    public double D126;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D126Specified;
    
    public double D127;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D127Specified;
    
    public double D128;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D128Specified;
    
    public double D129;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D129Specified;
    
    public double D130;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D130Specified;
    
    public double D131;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D131Specified;
    
    public double D132;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D132Specified;
    
    public double D133;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D133Specified;
    
    public double D134;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D134Specified;
    
    public double D135;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D135Specified;
    
    public double D136;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D136Specified;
    
    public double D137;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D137Specified;
    
    public double D138;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D138Specified;
}
