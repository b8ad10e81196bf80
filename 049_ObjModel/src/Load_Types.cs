/*
 * Declares the load part of the project file for XmlSerializer. The classes come in three layers:
 * definition types such as AxleType, TruckType and LaneType carry the values; list types hold
 * those definitions as repeated elements; item and item-list types refer to definitions by an
 * integer ID stored as text. Many subclasses add no fields, so their type name alone records which
 * kind of load, truck or combination an object is. Optional numbers pair with a Specified flag
 * that the serializer sets when the element is present and checks before writing.
 */
using System;
using System.Xml.Serialization;

// Loads of the bridge project file: axles, trucks, lanes, design live loads and their distribution
// factors, component and element loads, load combinations and their groups.
namespace JalnoVio.ObjModel;

/// <summary>
/// Each of the four numbers is optional. When its flag is false the double stays 0, which must not
/// be taken as a real increment, spacing or weight.
/// </summary>
[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class AxleType : CompWithoutDimType {
    public double Increment;
    [XmlIgnore]
    public bool IncrementSpecified;
    public double Spacing;
    [XmlIgnore]
    public bool SpacingSpecified;
    public double Spacing2;
    [XmlIgnore]
    public bool Spacing2Specified;
    public double Weight;
    [XmlIgnore]
    public bool WeightSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class TruckType : CompWithoutDimType {
    /// <summary>
    /// The truck lists its axles by reference through AxleItemList rather than holding AxleType
    /// objects.
    /// </summary>
    public AxleItemListType AxleItemList;
    /// <summary>
    /// Read as an Int32, so non-integer or out-of-range text makes deserialization throw. Steps is
    /// written only when StepsSpecified is true.
    /// </summary>
    public int Steps;
    [XmlIgnore]
    public bool StepsSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class LaneType : CompWithoutDimType {
    /// <summary>
    /// Intensity and Width are each optional and read as 0 when their flags are false.
    /// </summary>
    public double Intensity;
    [XmlIgnore]
    public bool IntensitySpecified;
    public double Width;
    [XmlIgnore]
    public bool WidthSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class DesignLLType : CompWithoutDimType {
    /// <summary>
    /// DesignTruckItemList refers to trucks by ID. LaneRefID refers to one lane the same way, as
    /// text with no range limit, and is null when absent.
    /// </summary>
    public DesignTruckItemListType DesignTruckItemList;
    [XmlElement(DataType="integer")]
    public string LaneRefID;
}

/// <summary>
/// Adds no data, like the other empty subclasses in this file. Only its type name tells it apart
/// from TruckType.
/// </summary>
[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class TruckWithDistLoadType : TruckType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class VarAxleTruckType : TruckType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class LaneWithRiderType : LaneType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class GroupedLFCombType : LoadCombinationType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class LFDRatingCombType : LoadCombinationType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class LRFRatingCombType : LoadCombinationType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class LimitStateLFCombType : LoadCombinationType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class LiveLoadType : TransientLoadType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class TemperatureLoadType : TransientLoadType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class ShrinkageTLType : TransientLoadType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class VehicularLoadType : LiveLoadType {
    /// <summary>
    /// Both are single child elements that read as null when absent.
    /// </summary>
    public DesignLLItemListType DesignLLItemList;
    public LLDistributionFactorsType LLDistributionFactors;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class PedestrianLoadType : LiveLoadType {
    /// <summary>
    /// Optional. The value is 0 when IntensitySpecified is false.
    /// </summary>
    public double Intensity;
    [XmlIgnore]
    public bool IntensitySpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class TempGradientLoadType : TemperatureLoadType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class TempUniformLoadType : TemperatureLoadType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class DeadLoadType : PermanentLoadType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class PrestressPLType : PermanentLoadType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class StaticLLRSAType : DeadLoadType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class DiaphragmDLType : DeadLoadType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class WearSurfDLType : DeadLoadType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class CompWeightDLType : DeadLoadType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class AdditionalDeadLoadType : DeadLoadType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class AreaELType : ElementLoadType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class LineELType : ElementLoadType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class PSTendonELType : ElementLoadType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class TrapELType : ElementLoadType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class TemperatureELType : ElementLoadType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class PointELType : ElementLoadType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class ConMomentELType : ElementLoadType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class InitialStrainELType : ElementLoadType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class DistributedELType : ElementLoadType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class CubicSplineELType : ElementLoadType {
}

/// <summary>
/// Derives from TrapELType, so at the C# level it is also a TrapELType and an ElementLoadType.
/// </summary>
[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class DiaphragmELType : TrapELType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class AxleItemType : BaseType {
    /// <summary>
    /// Nothing here checks that the ID exists or is unique, and two items with the same ID are both
    /// kept.
    /// </summary>
    [XmlElement(DataType="integer")]
    public string AxleRefID;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class AxleItemListType : BaseType {
    /// <summary>
    /// A flat array of AxleItem elements directly inside the list. With none present it stays null
    /// rather than empty, so callers must allow for null.
    /// </summary>
    [XmlElement("AxleItem")]
    public AxleItemType[] AxleItem;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class AxleListType : BaseType {
    /// <summary>
    /// Holds the axle definitions themselves, which the item lists refer to.
    /// </summary>
    [XmlElement("Axle")]
    public AxleType[] Axle;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class TruckListType : BaseType {
    [XmlElement("Truck")]
    public TruckType[] Truck;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class LaneListType : BaseType {
    [XmlElement("Lane")]
    public LaneType[] Lane;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class DesignTruckItemType : BaseType {
    [XmlElement(DataType="integer")]
    public string DesignTruckRefID;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class DesignTruckItemListType : BaseType {
    [XmlElement("DesignTruckItem")]
    public DesignTruckItemType[] DesignTruckItem;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class DesignTruckListType : BaseType {
    [XmlElement("DesignTruck")]
    public DesignTruckType[] DesignTruck;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class DesignLLItemType : BaseType {
    [XmlElement(DataType="integer")]
    public string DesignLLRefID;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class DesignLLItemListType : BaseType {
    [XmlElement("DesignLLItem")]
    public DesignLLItemType[] DesignLLItem;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class DesignLLListType : BaseType {
    [XmlElement("DesignLL")]
    public DesignLLType[] DesignLL;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class LLDistribFactorItemType : BaseType {
    [XmlElement(DataType="integer")]
    public string LLDistribFactorRefID;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class LLDistribFactorItemListType : BaseType {
    [XmlElement("LLDistribFactorItem")]
    public LLDistribFactorItemType[] LLDistribFactorItem;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class LLDistribFactorListType : BaseType {
    [XmlElement("LLDistribFactor")]
    public LLDistribFactorType[] LLDistribFactor;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class LLDistributionFactorsType : BaseType {
    /// <summary>
    /// InpactFactor and UserInpact are separate optional values, each with its own flag. A file
    /// giving only UserInpact leaves InpactFactor at 0 with its flag false.
    /// </summary>
    public double InpactFactor;
    [XmlIgnore]
    public bool InpactFactorSpecified;
    public LLDistribFactorItemListType LLDistribFactorItemList;
    /// <summary>
    /// Each curb width is optional and reads as 0 when its flag is false.
    /// </summary>
    public double LeftCurbWidth;
    [XmlIgnore]
    public bool LeftCurbWidthSpecified;
    public double RightCurbWidth;
    [XmlIgnore]
    public bool RightCurbWidthSpecified;
    public bool UserInpact;
    [XmlIgnore]
    public bool UserInpactSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class ElementLoadItemType : BaseType {
    [XmlElement(DataType="integer")]
    public string ElementLoadRefID;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class ElementLoadItemListType : BaseType {
    [XmlElement("ElementLoadItem")]
    public ElementLoadItemType[] ElementLoadItem;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class ElementLoadListType : BaseType {
    [XmlElement("ElementLoad")]
    public ElementLoadType[] ElementLoad;
}

/// <summary>
/// Unlike the other item types, it declares no reference ID of its own.
/// </summary>
[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class ComponentLoadItemType : BaseType {
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class ComponentLoadListType : BaseType {
    [XmlElement("ComponentLoad")]
    public ComponentLoadType[] ComponentLoad;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class LoadCombItemType : BaseType {
    /// <summary>
    /// Both are optional strings. A null one is not written, and an absent element reads as null.
    /// </summary>
    [XmlElement(DataType="integer")]
    public string ComponentLoadRefID;
    public string DesignLLName;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class LoadCombItemListType : BaseType {
    [XmlElement("LoadCombItem")]
    public LoadCombItemType[] LoadCombItem;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class LoadCombinationListType : BaseType {
    [XmlElement("LoadCombination")]
    public LoadCombinationType[] LoadCombination;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class LoadCombGroupItemType : BaseType {
    /// <summary>
    /// Refers to a load combination by ID text. Duplicates and unknown IDs are kept as they stand.
    /// </summary>
    [XmlElement(DataType="integer")]
    public string LoadCombinationRefID;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class LoadCombGroupListType : BaseType {
    [XmlElement("LoadCombGroupItem")]
    public LoadCombGroupItemType[] LoadCombGroupItem;
}
