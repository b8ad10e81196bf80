/*
 * Declares the vocabulary used to tag each design parameter property of the gusset joint. Small
 * enums supply the arguments for attribute constructors, and sealed, property-only attributes
 * store those arguments in get-only properties. Two static classes of string constants serve as
 * attribute arguments. A value moves one way only: from the constant or enum member written at an
 * attribute usage into the attribute instance. DesignParameterAttribute.NameTag is the only
 * settable member, and no call order matters, because every attribute is fully set up by its
 * constructor or by a named argument at the usage site.
 */
using System;

namespace ConnectionDesignFramework.Joint
{
    // Editor metadata of the gusset joint's design parameters (GussetBeamBracesJoint.LowerLeftConnectorProperties.cs
    // and .RightAndLeftConnectorProperties.cs): the attributes only carry their arguments for whatever reads the
    // properties' metadata.

    public enum ParameterDataTypeEnumerator
    {
        /// <summary>
        /// Members take the implicit values 0 through 4 in declaration order, so Measure is 0 and
        /// is also the default of an unset value of this type. Inserting a member above another
        /// renumbers every member below it, which matters wherever the integer form is stored or
        /// compared.
        /// </summary>
        Measure,
        IntegerMeasure,
        Enumerator,
        DictionaryIndex,
        Boolean
    }

    /// <summary>
    /// This enum and EnumeratorCategory appear here only as the two arguments of
    /// ContainsUnitAttribute.
    /// </summary>
    public enum EnumeratorDimension
    {
        /// <summary>
        /// Length is 0, so it is this enum's default value.
        /// </summary>
        Length,
        Force
    }

    /// <summary>
    /// With a single member, every ContainsUnitAttribute can only carry Structural. A new category
    /// must be added here before any usage can name it.
    /// </summary>
    public enum EnumeratorCategory
    {
        Structural
    }

    /// <summary>
    /// Structural design parameters here can only have the ParameterType Brace, since that is the
    /// only member. Brace is also the enum's default value 0.
    /// </summary>
    public enum ModelParameterType
    {
        Brace
    }

    /// <summary>
    /// With one member, the two-argument DictionaryIndexMaterialSourceTypeAttribute constructor can
    /// only record AISC.
    /// </summary>
    public enum SectionSourceType
    {
        AISC
    }

    /// <summary>
    /// A36 is the only material this enum can name. That is why
    /// DictionaryIndexMaterialSourceTypeAttribute keeps a nullable copy, so that 'no argument'
    /// stays distinct from this 0 value.
    /// </summary>
    public enum MaterialSourceType
    {
        A36
    }

    /// <summary>
    /// Putting this attribute on anything but a property is a compile error. AllowMultiple keeps
    /// its default of false, so a property carries at most one Name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NameAttribute : Attribute
    {
        /// <summary>
        /// The parameter shares the property's name, so the this. qualifier is required. Without
        /// it, the assignment would set the parameter to itself and Name would stay null.
        /// </summary>
        public NameAttribute(string Name) { this.Name = Name; }
        /// <summary>
        /// A get-only auto-property can only be assigned in the constructor, so the value is fixed
        /// for the attribute's lifetime.
        /// </summary>
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DescriptionAttribute : Attribute
    {
        /// <summary>
        /// Same pattern as NameAttribute: the this. qualifier is what sends the argument to the
        /// property rather than back to the parameter.
        /// </summary>
        public DescriptionAttribute(string Description) { this.Description = Description; }
        public string Description { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class CategoryAttribute : Attribute
    {
        /// <summary>
        /// This Category is free text; the constants in GussetPropertyConstants are the values
        /// shown for the gusset connectors.
        /// </summary>
        public CategoryAttribute(string Category) { this.Category = Category; }
        public string Category { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DisplayOrderAttribute : Attribute
    {
        /// <summary>
        /// Order is a double, so a property can be placed between two others without renumbering;
        /// for example, 1.5 falls between 1 and 2.
        /// </summary>
        public DisplayOrderAttribute(double Order) { this.Order = Order; }
        public double Order { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DataTypeAttribute : Attribute
    {
        /// <summary>
        /// A single required argument; there is no parameterless constructor, so a usage must name
        /// one of the five data types.
        /// </summary>
        public DataTypeAttribute(ParameterDataTypeEnumerator DataType) { this.DataType = DataType; }
        public ParameterDataTypeEnumerator DataType { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ContainsUnitAttribute : Attribute
    {
        /// <summary>
        /// Both arguments are required, so a unit tag always names a dimension and a category
        /// together.
        /// </summary>
        public ContainsUnitAttribute(EnumeratorDimension Dimension, EnumeratorCategory Category)
        {
            this.Dimension = Dimension;
            this.Category = Category;
        }
        public EnumeratorDimension Dimension { get; }
        /// <summary>
        /// Unlike CategoryAttribute.Category, which holds a display string, this Category is an
        /// EnumeratorCategory value.
        /// </summary>
        public EnumeratorCategory Category { get; }
    }

    /// <summary>The value may be left unset.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NillableAttribute : Attribute
    {
    }

    /// <summary>The catalogues a dictionary index picks from; without arguments, the materials.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DictionaryIndexMaterialSourceTypeAttribute : Attribute
    {
        /// <summary>
        /// Leaves both properties null, which the summary defines as selecting the materials.
        /// </summary>
        public DictionaryIndexMaterialSourceTypeAttribute() { }
        /// <summary>
        /// Sets both sources at once; no constructor sets only one of them.
        /// </summary>
        public DictionaryIndexMaterialSourceTypeAttribute(SectionSourceType SectionSource, MaterialSourceType MaterialSource)
        {
            this.SectionSource = SectionSource;
            this.MaterialSource = MaterialSource;
        }
        /// <summary>
        /// The type is nullable so the parameterless form stays distinguishable. Without the ?,
        /// that form would read as AISC and A36, the 0 members, just as the two-argument form does.
        /// </summary>
        public SectionSourceType? SectionSource { get; }
        public MaterialSourceType? MaterialSource { get; }
    }

    /// <summary>A design parameter of the model, in its group, tagged by a Guids constant.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DesignParameterAttribute : Attribute
    {
        /// <summary>
        /// Both ParameterType and Group are required, so every design parameter names its model
        /// parameter type and its group.
        /// </summary>
        public DesignParameterAttribute(ModelParameterType ParameterType, string Group)
        {
            this.ParameterType = ParameterType;
            this.Group = Group;
        }
        public ModelParameterType ParameterType { get; }
        /// <summary>
        /// Group is a free string, and nothing here checks it against a list.
        /// </summary>
        public string Group { get; }
        /// <summary>
        /// This is the only member with a public setter, so it is filled by a named argument at the
        /// usage site, such as NameTag = Guids.X. If the argument is omitted, NameTag stays null.
        /// </summary>
        public string NameTag { get; set; }
    }

    /// <summary>Display categories of the gusset connector parameters.</summary>
    public static class GussetPropertyConstants
    {
        /// <summary>
        /// These values are const, not static readonly, because attribute arguments must be
        /// compile-time constants. A const value is also copied into every assembly that uses it
        /// when that assembly is compiled.
        /// </summary>
        public const string GussetRightSinglePlateDisplayCategory = "Right Gusset Connector Single Plate";
        /// <summary>
        /// The constants come in Right and Left pairs with matching wording, so a new connector
        /// category needs both sides.
        /// </summary>
        public const string GussetLeftSinglePlateDisplayCategory = "Left Gusset Connector Single Plate";
        public const string GussetRightNonBoltedBeamPlateDisplayCategory = "Right Gusset Connector Beam Plate";
        public const string GussetLeftNonBoltedBeamPlateDisplayCategory = "Left Gusset Connector Beam Plate";
        public const string GussetRightConnectorSupportEndPlateDisplayCategory = "Right Gusset Connector Support End Plate";
        public const string GussetLeftConnectorSupportEndPlateDisplayCategory = "Left Gusset Connector Support End Plate";
    }

    /// <summary>Name tags of the gusset joint's design parameters.</summary>
    public static class Guids
    {
        /// <summary>
        /// These are const for the same reason as the display categories: attribute arguments such
        /// as NameTag must be compile-time constants. Names are kept in ordinal, case-sensitive
        /// order: BI_ sorts before B_ because 'I' precedes '_', and uppercase suffixes sort before
        /// lowercase ones.
        /// </summary>
        public const string BI_LowerLeftConnector_BeamClipAngles_BeamWeld = "78ca89f1-fdf0-5f5e-8cc5-7ed455228049";
        public const string BI_LowerLeftConnector_BeamClipAngles_SupportWeld = "5cb8aa72-062f-5ce9-bd8d-707778f98fce";
        public const string BI_LowerLeftConnector_BeamClipAngles_orientation = "23fc894b-d858-581d-97bb-e013be67d0dc";
        public const string BI_LowerLeftConnector_BeamSinglePlateSupport_weld = "b0ea20f8-5b18-5807-a793-1e865070ea71";
        public const string BI_LowerLeftConnector_ColumnClipAngles_BeamWeld = "a38045dc-ce13-5490-a573-b42935d39b12";
        public const string BI_LowerLeftConnector_ColumnClipAngles_SupportWeld = "0b8f0159-0cd7-563c-8fec-af164edc7440";
        public const string BI_LowerLeftConnector_ColumnClipAngles_orientation = "6127c10b-82e0-5977-84a4-e14c42d617c2";
        public const string BI_UpperLeftConnector_ColumnClipAnglesBeam_weld = "7a4c4e90-bfb4-521a-82bb-bc9eccc8494c";
        public const string BI_UpperLeftConnector_ColumnSinglePlateSupport_weld = "96a3fcd6-74d7-5ffa-8daf-b9e29f4fb367";
        /// <summary>
        /// The B_ group begins here, placed after the whole BI_ group by that ordinal order.
        /// </summary>
        public const string B_LowerLeftConnector_BeamClipAngles_BeamWeld = "e689c45a-8e4d-5a8b-97ce-4973d4b6e9c8";
        public const string B_LowerLeftConnector_BeamClipAngles_SupportWeld = "c59f1d4c-db60-5596-9966-f89d99722c97";
        public const string B_LowerLeftConnector_BeamSinglePlate_tp = "e25709ed-7275-5492-aac9-08db9931db1b";
        public const string B_LowerLeftConnector_ColumnClipAngles_BeamWeld = "8dae5dfb-7d70-59a9-a42f-87f2c6092d3c";
        public const string B_LowerLeftConnector_ColumnClipAngles_SupportWeld = "4f82312f-f8b8-5bd2-aa9c-b6e15ee66ac9";
        public const string B_LowerLeftConnector_ColumnSinglePlate_tp = "0c48c9d8-93ea-5f43-a98d-5fcad0e0f856";
        public const string B_UpperLeftConnector_ColumnClipAnglesBeam_lev1 = "38848d73-7f6e-57f9-8561-df9e83fc78fd";
        public const string B_UpperLeftConnector_ColumnClipAnglesBeam_weld = "abb420e1-0024-5759-8075-7dbe06e00e9f";
        public const string B_UpperLeftConnector_ColumnSinglePlate_tp = "7a4ea8a5-f142-5816-9010-87b713cdee9c";
        /// <summary>
        /// The D_ group begins here. Within it, names with a Beam suffix such as
        /// BeamClipAnglesBeam_ sort before BeamClipAngles_, because 'B' precedes '_'.
        /// </summary>
        public const string D_LowerLeftConnector_BeamClipAnglesBeam_leh = "b68c6213-df02-54ee-b756-35d2b3e6b5ed";
        public const string D_LowerLeftConnector_BeamClipAnglesBeam_lev = "7750cdf2-25cd-5843-9431-43df9df02c4d";
        public const string D_LowerLeftConnector_BeamClipAnglesBeam_spaH = "43417c3c-87df-5406-9bc2-83d7fe892cc3";
        public const string D_LowerLeftConnector_BeamClipAnglesBeam_spaV = "b43cd813-3c49-5776-836d-6a21aaca9859";
        public const string D_LowerLeftConnector_BeamClipAngles_e = "c9659649-f5ca-5ec6-a1ee-3d33f4d985b1";
        public const string D_LowerLeftConnector_BeamClipAngles_gage = "edd42754-89fa-5590-9d78-58b67e23de91";
        public const string D_LowerLeftConnector_BeamClipAngles_leh = "6efa33b3-2a59-59cb-bef7-e76c2a7b2023";
        public const string D_LowerLeftConnector_BeamClipAngles_length = "4ac6f720-6dd8-505c-a9a9-50112ece6c5b";
        public const string D_LowerLeftConnector_BeamClipAngles_lev = "577c8419-e128-52eb-9271-f0b6fdd73ee6";
        public const string D_LowerLeftConnector_BeamClipAngles_spaH = "9309ae00-ae6e-5885-9f89-a6461992a08f";
        public const string D_LowerLeftConnector_BeamClipAngles_spaV = "b708ec01-d1c1-5411-bf3f-1bf0eec1b9dc";
        public const string D_LowerLeftConnector_BeamSinglePlateBeam_leh = "6e49affd-57f9-5421-8dd6-2485d355238d";
        public const string D_LowerLeftConnector_BeamSinglePlateBeam_lev = "40708ecd-e32e-5982-8319-5b7cd62771c7";
        public const string D_LowerLeftConnector_BeamSinglePlateBeam_spaH = "71b73a5f-0eb2-5a90-9df3-cf5ec22bf371";
        public const string D_LowerLeftConnector_BeamSinglePlateBeam_spaV = "1a55d1a9-6792-5eec-9819-15c07fcf2947";
        public const string D_LowerLeftConnector_BeamSinglePlateSupport_e = "ce5e8843-a774-5ce4-9c72-30608225b255";
        public const string D_LowerLeftConnector_BeamSinglePlate_e = "26072c45-702b-5d2c-8314-b619e769bb54";
        public const string D_LowerLeftConnector_ColumnClipAnglesBeam_leh = "46a3b9bf-0f76-5a2f-9457-b8ef250d636c";
        public const string D_LowerLeftConnector_ColumnClipAnglesBeam_lev = "0348d68c-79d1-5a3f-81d6-1fd76ff820b5";
        public const string D_LowerLeftConnector_ColumnClipAnglesBeam_spaH = "f76d24f3-cbc9-52ea-9fa5-ba6dffa40f26";
        public const string D_LowerLeftConnector_ColumnClipAnglesBeam_spaV = "fe7a6e6a-40aa-5bd4-aebc-6ae85d3a803c";
        public const string D_LowerLeftConnector_ColumnClipAngles_e = "4cf828c4-b5e8-5191-a7ea-7eb61cb4e903";
        public const string D_LowerLeftConnector_ColumnClipAngles_gage = "bb4df0e3-c17a-5930-ac04-951a908ee12f";
        public const string D_LowerLeftConnector_ColumnClipAngles_leh = "98a85517-598f-5f84-b15f-e52b4740ded5";
        public const string D_LowerLeftConnector_ColumnClipAngles_length = "ff0ba177-9617-5992-a2d3-2da54f282d68";
        public const string D_LowerLeftConnector_ColumnClipAngles_lev = "13957af3-a231-501e-b82d-4420bb5e0683";
        public const string D_LowerLeftConnector_ColumnClipAngles_spaH = "ded659b2-66bf-5fb6-92e5-b75471c76816";
        public const string D_LowerLeftConnector_ColumnClipAngles_spaV = "68da8aba-9ef5-5ba0-8ccd-46182fb4cbc6";
        /// <summary>
        /// UpperLeftConnector tags follow all LowerLeftConnector tags within each prefix group,
        /// matching the ordinal order of 'L' before 'U'.
        /// </summary>
        public const string D_UpperLeftConnector_ColumnClipAngles_length = "4ed38979-97bd-5a05-a526-184e6038b21a";
        public const string D_UpperLeftConnector_ColumnSinglePlateBeam_leh = "9893a50f-a2ea-5c30-a9b5-c20efe00730f";
        public const string D_UpperLeftConnector_ColumnSinglePlateBeam_lev = "e91f766b-cce2-5106-96f2-d60672ed0bb6";
        public const string D_UpperLeftConnector_ColumnSinglePlateBeam_spaH = "633f8cf2-14ab-5f06-87ea-15c3296edaf5";
        public const string D_UpperLeftConnector_ColumnSinglePlateBeam_spaV = "9ff544c4-3cd8-54de-81ae-11e7549c1069";
        public const string D_UpperLeftConnector_ColumnSinglePlateSupport_e = "2e808f64-c7f1-5dea-9fa1-24b7db4d0ec3";
        public const string D_UpperLeftConnector_ColumnSinglePlate_e = "2bb6ddc2-57e9-5497-80e2-a0ea7abd6f88";
        /// <summary>
        /// The ID_ group begins here and is the largest. The same component and parameter can
        /// appear under several prefixes, each with its own constant.
        /// </summary>
        public const string ID_LowerLeftConnector_BeamClipAnglesBeam_Ncol = "6c1f77b1-7d0e-5016-ab05-97ea782bc09c";
        public const string ID_LowerLeftConnector_BeamClipAnglesBeam_Nrow = "f1413ed0-96dd-5fc5-b862-e2b68c94e5ee";
        public const string ID_LowerLeftConnector_BeamClipAngles_AngleSect = "fb1fa550-2ffd-5634-8a50-3c97a2ddb709";
        public const string ID_LowerLeftConnector_BeamClipAngles_BeamBolt = "99c85c72-1b51-599b-be82-63f61fed0107";
        public const string ID_LowerLeftConnector_BeamClipAngles_BeamHoleType = "c874a80d-762a-55e7-8ac0-4d490b3ff062";
        public const string ID_LowerLeftConnector_BeamClipAngles_BeamVertSlot = "e8e058aa-a2ab-5bc0-b8b1-0db16f195bea";
        public const string ID_LowerLeftConnector_BeamClipAngles_BeamWeld = "fa718e91-d84b-50ef-add6-cd7f02808f0e";
        public const string ID_LowerLeftConnector_BeamClipAngles_Ncol = "69f8ce7e-efd6-5471-90cb-3126bdbd9b16";
        public const string ID_LowerLeftConnector_BeamClipAngles_Nrow = "c61acd94-535f-5b98-a04d-a6c79b7efe51";
        public const string ID_LowerLeftConnector_BeamClipAngles_SupportBolt = "8052b294-7970-5289-a024-a88b8a9c4ae7";
        public const string ID_LowerLeftConnector_BeamClipAngles_SupportHoleType = "7101871e-f0a1-5407-91d3-7419096e34fb";
        public const string ID_LowerLeftConnector_BeamClipAngles_SupportVertSlot = "8aaf3220-7fb8-5608-a7b8-9549504016b5";
        public const string ID_LowerLeftConnector_BeamClipAngles_SupportWeld = "9209cfed-6c79-533d-91d3-d387e6495cae";
        /// <summary>
        /// Lowercase-initial suffixes such as connectorWeldedToSupport, mat and weldedToBeam come
        /// after all uppercase ones in the same component, as ordinal order puts 'c' after 'S'.
        /// </summary>
        public const string ID_LowerLeftConnector_BeamClipAngles_connectorWeldedToSupport = "646565ee-e6f5-5bac-ad41-1da825400e57";
        public const string ID_LowerLeftConnector_BeamClipAngles_mat = "0aff75d1-0590-50f9-a4db-5167bc678b84";
        public const string ID_LowerLeftConnector_BeamClipAngles_weldedToBeam = "0ac6e8b6-9b39-518d-9bc6-8e62c66146be";
        /// <summary>
        /// DirectlyWeldedBeamWeld has two separate tags, weld and weldSize, so each is tagged
        /// independently.
        /// </summary>
        public const string ID_LowerLeftConnector_BeamDirectlyWeldedBeamWeld_weld = "2e4ea3a3-9ec2-518d-b7dd-aaa4ba17e011";
        public const string ID_LowerLeftConnector_BeamDirectlyWeldedBeamWeld_weldSize = "da3bbf6c-9c09-5f40-a61e-ec60149e3d6b";
        public const string ID_LowerLeftConnector_BeamSinglePlateBeam_Ncol = "2fc8290a-d7ee-5886-b102-952343d41f65";
        public const string ID_LowerLeftConnector_BeamSinglePlateBeam_Nrow = "c145eba4-3dc1-5e43-8d7b-46fdfa52036d";
        public const string ID_LowerLeftConnector_BeamSinglePlateBeam_VertSlot = "da713821-d22c-5b88-aa45-5fb6ab77771e";
        public const string ID_LowerLeftConnector_BeamSinglePlateBeam_bolt = "cd28a1c5-dd0a-59bc-928b-23457e2c5bca";
        public const string ID_LowerLeftConnector_BeamSinglePlateSupport_weld = "b50397e2-aa8c-527c-819a-822a02117945";
        public const string ID_LowerLeftConnector_BeamSinglePlate_mat = "00e87d8f-5b8b-5477-844b-d34aa011700b";
        /// <summary>
        /// The _type tags sit under LowerLeftConnector only, one for Beam and one for Column;
        /// UpperLeftConnector has none in this list.
        /// </summary>
        public const string ID_LowerLeftConnector_BeamType_type = "32d61429-0cff-56ba-9836-d006d984084a";
        public const string ID_LowerLeftConnector_ColumnClipAnglesBeam_Ncol = "dcbe2532-1800-51bf-9546-aa1801e451a2";
        public const string ID_LowerLeftConnector_ColumnClipAnglesBeam_Nrow = "63cce7b1-d1d2-52e8-83fc-06d7c8a7abc7";
        public const string ID_LowerLeftConnector_ColumnClipAngles_AngleSect = "f8ce3430-a758-56b3-a1ad-b990db02c4c4";
        public const string ID_LowerLeftConnector_ColumnClipAngles_BeamBolt = "f7026127-3de8-5828-83ee-01d8a0dcea53";
        public const string ID_LowerLeftConnector_ColumnClipAngles_BeamHoleType = "63023896-aae1-5f42-a7d4-7cd3745eb5fb";
        public const string ID_LowerLeftConnector_ColumnClipAngles_BeamVertSlot = "2d31993d-fb95-51f5-8b0c-1796cb858bdb";
        public const string ID_LowerLeftConnector_ColumnClipAngles_BeamWeld = "588da891-b819-5906-b853-1537f715a336";
        public const string ID_LowerLeftConnector_ColumnClipAngles_Ncol = "385b1c9e-152a-53de-b06c-736c52b51abd";
        public const string ID_LowerLeftConnector_ColumnClipAngles_Nrow = "14817666-fc90-59f2-977c-de82a8b490fa";
        public const string ID_LowerLeftConnector_ColumnClipAngles_SupportBolt = "e124698e-0727-50c5-a8cc-25219501ed88";
        public const string ID_LowerLeftConnector_ColumnClipAngles_SupportHoleType = "e0df7b13-7a06-5825-88d0-66bf4f3cc314";
        public const string ID_LowerLeftConnector_ColumnClipAngles_SupportVertSlot = "4caa125b-57cd-5767-8455-53108d78a0a2";
        public const string ID_LowerLeftConnector_ColumnClipAngles_SupportWeld = "14386835-35d3-5f7c-8b9b-91ff79cfa10c";
        public const string ID_LowerLeftConnector_ColumnClipAngles_connectorWeldedToSupport = "d4912459-9619-5a6e-8bd8-754d3d6602f1";
        public const string ID_LowerLeftConnector_ColumnClipAngles_mat = "fc44183b-0ef8-534d-8f0a-e66ffcc0e149";
        public const string ID_LowerLeftConnector_ColumnClipAngles_weldedToBeam = "9806a2ce-e6fb-5053-8899-d002808f92c2";
        public const string ID_LowerLeftConnector_ColumnSinglePlateBeam_Nrow = "8b71a233-ee03-5818-afd4-81f501d7a772";
        public const string ID_LowerLeftConnector_ColumnSinglePlate_mat = "cc68a611-8b60-5cdd-aa8a-4500ce6d67ab";
        public const string ID_LowerLeftConnector_ColumnType_type = "740c1eaf-8661-5d8a-a261-8c372ad731fe";
        public const string ID_UpperLeftConnector_ColumnClipAnglesBeam_HoleType = "e838986a-f356-58c4-a8f5-19965586b435";
        public const string ID_UpperLeftConnector_ColumnClipAnglesBeam_VertSlot = "00c2995f-9f10-5b91-a198-bfbbdd36e4d9";
        public const string ID_UpperLeftConnector_ColumnClipAnglesBeam_bolt = "e3f52bd6-107f-5e56-aaea-2a947d01ce85";
        public const string ID_UpperLeftConnector_ColumnClipAnglesBeam_weld = "25d8d18a-67f3-57a1-8e79-c2a63170ede9";
        /// <summary>
        /// This mirrors the LowerLeftConnector DirectlyWeldedBeamWeld pair above, with weld and
        /// weldSize as separate constants under UpperLeftConnector.
        /// </summary>
        public const string ID_UpperLeftConnector_ColumnDirectlyWeldedBeamWeld_weld = "b534b41f-ab8f-5eb0-8a60-8c88f5930fde";
        public const string ID_UpperLeftConnector_ColumnDirectlyWeldedBeamWeld_weldSize = "2a48dbfa-d0b0-56c8-a812-c0bcfc6a3142";
        public const string ID_UpperLeftConnector_ColumnSinglePlateBeam_Ncol = "2d0c7510-9bf7-5fbb-83a2-8868cbf5a810";
        public const string ID_UpperLeftConnector_ColumnSinglePlateBeam_Nrow = "7c81cd64-0466-5679-9749-f47d9a31ce9d";
        public const string ID_UpperLeftConnector_ColumnSinglePlateBeam_VertSlot = "75bf37ce-9255-50c6-bb28-ec6dba0f1685";
        public const string ID_UpperLeftConnector_ColumnSinglePlateBeam_bolt = "6d45df30-e530-5970-a8f8-2924f0d58ea9";
        public const string ID_UpperLeftConnector_ColumnSinglePlateSupport_weld = "c43d92ff-ec06-53f3-bc37-55a8a8bb4726";
        /// <summary>
        /// This is the last entry in ordinal order, so a new tag whose name sorts after it goes
        /// below it.
        /// </summary>
        public const string ID_UpperLeftConnector_ColumnSinglePlate_mat = "5e43867d-b0a5-5bfd-a8ba-8cad1014314e";
    }
}
