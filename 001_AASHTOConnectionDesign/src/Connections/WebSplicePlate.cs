/*
 * Holds the inputs of a bolted web splice plate that joins two I-shaped beams under AASHTO design
 * rules, and moves those inputs between the editor, storage, the design joint and an analytical
 * model. Most inputs are descriptor properties that the framework refers to by a numeric ID.
 * VariableName, HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData all
 * switch on the same IDs, so each ID must keep the same property in every switch. AssingData
 * resolves names through the connection database, writes the values into a BSShearPlateJoint and a
 * DesignParametersAASHTO, and then calls UpdateData; AcquireData reads active geometry back from
 * the joint. Save and Load persist each property under a fixed key, and the constructor sets
 * defaults before it creates the load spreadsheet.
 */
using System;
using System.Collections.Generic;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.DataRepository;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using Bentley.Structural.Units;

namespace AASHTOConnectionDesign.Connections
{

/// <summary>
/// Connection class tied by its attributes to beam splice model joints and to the BSShearPlateJoint
/// design type. Left-side inputs carry an L or Left prefix and right-side inputs an R or Right
/// prefix. The right-side bolt inputs are active only when SymmetricalConnection is false.
/// CopyDataTo writes through IWebSplicePlate, so a target only needs to implement that interface,
/// not be this class.
/// </summary>
[AASHTOConnection("Shear", "BeamSplice", "Shear web plate(s)")]
[ModelAttribute(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeam))]
[Connection("Bentley.AASHTO.WebSplicePlate", "WCP", "WebSplicePlateAASHTO.htm", "")]
[Design(typeof(BSShearPlateJoint), typeof(DesignParametersAASHTO))]
public class WebSplicePlate : SteelConnection, IWebSplicePlate
{
    /// <summary>
    /// Connection database given to the constructor. Names held in the string properties are looked
    /// up through its Sections, Materials and Bolts indexers in HasError and AssingData. Its
    /// defaults also supply the starting names in AssignDefaultVariablesValue, which is why the
    /// constructor assigns this field before it sets the defaults.
    /// </summary>
    private readonly IConnectionDatabase mDatabase;

    /// <summary>
    /// ID 1. Like every enum here, Save stores it as an int and Load casts it back, so reordering
    /// the enum's members would change how stored connections read.
    /// </summary>
    [Descriptor]
    public AASHTODesignCode DesignCode { get; set; }

    /// <summary>
    /// Load spreadsheet with no ID. The constructor creates it after the defaults, and
    /// AssignDefaultVariablesValue never touches it. CopySpreadsheetsTo copies it by content, and
    /// Save and Load keep it under the key "Loads".
    /// </summary>
    [Descriptor]
    public LoadsV2M3Ax Loads { get; private set; }

    /// <summary>
    /// IDs 3, 4 and 5 (this flag, ConsiderSlipResistance and SlipLimitState) always report inactive
    /// in IsActive, so EqualData does not compare them. AssingData still forwards all three to the
    /// design parameters.
    /// </summary>
    [Descriptor]
    public bool IsCorrosionExposed { get; set; }

    [Descriptor]
    public bool ConsiderSlipResistance { get; set; }

    [Descriptor]
    public SlipResistanceLimitState SlipLimitState { get; set; }

    /// <summary>
    /// ID 6. It is a plain double with no unit: HasError returns code 4 when it is zero or
    /// negative, and EqualData treats two values as equal when they differ by no more than
    /// MathEx.ZERO.
    /// </summary>
    [Descriptor]
    public double MinimumDesginStrength { get; set; }

    [Descriptor]
    public Quantity MaxFatigueStressRange { get; set; }

    /// <summary>
    /// Copies the load data into the target's existing Loads object through LoadsV2M3Ax.CopyDataTo
    /// instead of assigning this instance's reference. CopyDataTo calls it after all scalar
    /// properties are copied.
    /// </summary>
    private void CopySpreadsheetsTo( IWebSplicePlate Target )
    {

        Loads.CopyDataTo( Target.Loads );

    }

    /// <summary>
    /// ID 8. It decides which material inputs are active: Rolled turns on the single beam material
    /// IDs 12 and 17, while PlateGirders turns on the per-part top flange, bottom flange and web
    /// material IDs 13–15 and 18–20.
    /// </summary>
    [Descriptor]
    public SpliceMembersType SpliceMemberType { get; set; }

    /// <summary>
    /// ID 9. IsActive always reports it inactive, so AcquireData never reads it back from the
    /// joint, yet AssingData still sends it as joint.CenteredMembers.
    /// </summary>
    [Descriptor]
    public bool CenteredMembers { get; set; }

    /// <summary>
    /// ID 10. HasError rejects negative values with code 6 and accepts zero. AssignModelData
    /// overwrites it from the model's right beam only.
    /// </summary>
    [Descriptor]
    public Quantity Setback { get; set; }

    [Descriptor]
    public string LMemberSection { get; set; }

    /// <summary>
    /// ID 12, active only for Rolled members. AssingData places this material on the joint, but
    /// sends the flange and web materials (IDs 13–15) to the design parameters.
    /// </summary>
    [Descriptor]
    public string LeftBeamMaterial { get; set; }

    [Descriptor]
    public string LeftBeamTopFlangeMaterial { get; set; }

    [Descriptor]
    public string LeftBeamBottomFlangeMaterial { get; set; }

    [Descriptor]
    public string LeftBeamWebMaterial { get; set; }

    /// <summary>
    /// ID 16. Validated exactly as LMemberSection is for the right beam. AssignModelData replaces
    /// it with the model's right beam section when that beam is present.
    /// </summary>
    [Descriptor]
    public string RMemberSection { get; set; }

    [Descriptor]
    public string RightBeamMaterial { get; set; }

    [Descriptor]
    public string RightBeamTopFlangeMaterial { get; set; }

    [Descriptor]
    public string RightBeamBottomFlangeMaterial { get; set; }

    [Descriptor]
    public string RightBeamWebMaterial { get; set; }

    /// <summary>
    /// ID 21. One thickness serves both sides: ObtainEditionVariableData reports it for location 1
    /// and for location 2, and AssingData sends it as joint.PlateThickness. Zero or a negative
    /// value gives code 4.
    /// </summary>
    [Descriptor]
    public Quantity PlateTp { get; set; }

    /// <summary>
    /// ID 22. Despite the L prefix it is the only plate material: AssingData assigns it to
    /// joint.PlateMaterial, and location 2 of ObtainEditionVariableData reports it as well.
    /// </summary>
    [Descriptor]
    public string LPlateMaterial { get; set; }

    /// <summary>
    /// ID 23. When true, IsActive turns off the right-side IDs 65–71, 73, 75, 76 and 77, so
    /// EqualData and AcquireData skip them. ID 23 itself always reports inactive, so AcquireData
    /// does not read this flag back from the joint.
    /// </summary>
    [Descriptor]
    public bool SymmetricalConnection { get; set; }

    /// <summary>
    /// ID 24. Sent to the joint as DoublePlate.
    /// </summary>
    [Descriptor]
    public bool PlateNp { get; set; }

    /// <summary>
    /// ID 25. DistTopEdge (ID 26) is active only when this is TopLocated. With the default
    /// CenterLocated, that distance is neither compared in EqualData nor read back in AcquireData.
    /// </summary>
    [Descriptor]
    public ConnectionPosition PosC { get; set; }

    /// <summary>
    /// ID 26. It must be strictly positive (code 4). The two clearances below accept zero and
    /// reject only negatives (code 6).
    /// </summary>
    [Descriptor]
    public Quantity DistTopEdge { get; set; }

    [Descriptor]
    public Quantity MinTopClearance { get; set; }

    [Descriptor]
    public Quantity MinBottomClearance { get; set; }

    /// <summary>
    /// ID 29. A plain double that must be greater than zero (code 4). EqualData compares it within
    /// MathEx.ZERO.
    /// </summary>
    [Descriptor]
    public double HoleReductionFactor { get; set; }

    [Descriptor]
    public bool IncludeThreads { get; set; }

    [Descriptor]
    public SurfaceConditionClass SurfaceCondition { get; set; }

    /// <summary>
    /// ID 32. It gates every deck input, IDs 33 through 39: the deck width, deck thickness, haunch
    /// thickness, concrete material and the three rebar fields.
    /// </summary>
    [Descriptor]
    public bool IsCompositeSection { get; set; }

    /// <summary>
    /// ID 33 and ID 34 (the next property) must both be positive (code 4). Haunch thickness (ID 35)
    /// may be zero but not negative (code 6).
    /// </summary>
    [Descriptor]
    public Quantity DeckConcreteWidth { get; set; }

    [Descriptor]
    public Quantity DeckConcreteThickness { get; set; }

    [Descriptor]
    public Quantity HaunchThickness { get; set; }

    /// <summary>
    /// ID 36. Validated in three steps: blank gives code 0, not found gives code 1, and a material
    /// rejected by ValidMaterial gives code 3.
    /// </summary>
    [Descriptor]
    public string DeckConcreteMaterial { get; set; }

    /// <summary>
    /// IDs 37 and 38. Position has no HasError check. The ID 38 check calls ValidMaterial on
    /// DeckRebarMaterial rather than testing the area.
    /// </summary>
    [Descriptor]
    public Quantity DeckRebarPosition { get; set; }

    [Descriptor]
    public Quantity DeckRebarArea { get; set; }

    /// <summary>
    /// ID 39. Checked with the same blank, lookup and ValidMaterial sequence as the concrete
    /// material.
    /// </summary>
    [Descriptor]
    public string DeckRebarMaterial { get; set; }

    /// <summary>
    /// ID 40. A bolt name: blank gives code 0, unknown gives code 1, and one rejected by ValidBolt
    /// gives code 9.
    /// </summary>
    [Descriptor]
    public string TopFlangeUniformBolts { get; set; }

    /// <summary>
    /// ID 41. HasError returns code 17 when EvenNumberOfBolts rejects this row count; the default
    /// is 2.
    /// </summary>
    [Descriptor]
    public int TopFlangeUniformBoltNrows { get; set; }

    [Descriptor]
    public int TopFlangeUniformBoltNcolumns { get; set; }

    /// <summary>
    /// ID 43. Always inactive, so EqualData does not compare it, but AssingData still passes it to
    /// the design parameters.
    /// </summary>
    [Descriptor]
    public bool TopFlangePlateConsiderInterior { get; set; }

    /// <summary>
    /// IDs 44 to 47 mirror IDs 40 to 43 for the bottom flange. This includes code 17 for the row
    /// count (ID 45) and an always-inactive interior flag (ID 47).
    /// </summary>
    [Descriptor]
    public string BottomFlangeUniformBolts { get; set; }

    [Descriptor]
    public int BottomFlangeUniformBoltNrows { get; set; }

    [Descriptor]
    public int BottomFlangeUniformBoltNcolumns { get; set; }

    [Descriptor]
    public bool BottomFlangePlateConsiderInterior { get; set; }

    /// <summary>
    /// ID 48. A bolt name validated with the same three-step sequence as the flange bolts.
    /// </summary>
    [Descriptor]
    public string LMemberPlateBoltsBolt { get; set; }

    /// <summary>
    /// ID 49. Must be at least 1 (code 4). It also controls ID 51: horizontal spacing is active
    /// only with more than one column, so the default single column leaves SpaH inactive.
    /// </summary>
    [Descriptor]
    public int LMemberPlateBoltsNcol { get; set; }

    /// <summary>
    /// ID 50. HasError returns code 10 unless there are at least two rows; the default of 3 passes.
    /// </summary>
    [Descriptor]
    public int LMemberPlateBoltsNrow { get; set; }

    [Descriptor]
    public Quantity LMemberPlateBoltsSpaH { get; set; }

    [Descriptor]
    public Quantity LMemberPlateBoltsSpaV { get; set; }

    /// <summary>
    /// ID 53, with no right-side counterpart. Code 20 unless the value is positive and not less
    /// than LMemberPlateBoltsSpaV: the defaults of 3 in and 3 in pass at equality, while 2.5 in
    /// against 3 in fails. Only the design parameters receive it, as LeftPlateBeamSpaVMax.
    /// </summary>
    [Descriptor]
    public Quantity LMemberPlateBoltsSpaVMax { get; set; }

    /// <summary>
    /// ID 54, and ID 55 for LPlateLeh. Both must be positive (code 4) and go to the joint as
    /// LeftPlateBeamLeV and LeftPlateBeamLeH.
    /// </summary>
    [Descriptor]
    public Quantity LPlateLev { get; set; }

    [Descriptor]
    public Quantity LPlateLeh { get; set; }

    /// <summary>
    /// ID 56, always inactive. The slot direction (ID 57) becomes active only when this hole type
    /// is ShortSlotted or LongSlotted.
    /// </summary>
    [Descriptor]
    public HoleTypes LMemberPlateBoltsBoltHT { get; set; }

    [Descriptor]
    public SlotDirection LMemberPlateBoltsBoltVertSlot { get; set; }

    /// <summary>
    /// ID 58, always inactive. The slot direction (ID 59) is active only for ShortSlotted or
    /// LongSlotted holes.
    /// </summary>
    [Descriptor]
    public HoleTypes LPlateBoltsBoltHT { get; set; }

    [Descriptor]
    public SlotDirection LPlateBoltsBoltVertSlot { get; set; }

    /// <summary>
    /// ID 60. Must be positive (code 4). It goes to the joint as LeftLongDistToEdge.
    /// </summary>
    [Descriptor]
    public Quantity efL { get; set; }

    /// <summary>
    /// ID 61. It has no HasError check. It goes to the joint as LeftPlateWidth, and AcquireData
    /// reads it back from there.
    /// </summary>
    [Descriptor]
    public Quantity LPlateB { get; set; }

    /// <summary>
    /// IDs 62 and 63. These doubles must be greater than zero (code 4), and EqualData compares them
    /// within MathEx.ZERO.
    /// </summary>
    [Descriptor]
    public double LHybridFactorTopFlange { get; set; }

    [Descriptor]
    public double LHybridFactorBottomFlange { get; set; }

    /// <summary>
    /// ID 64. Must be positive (code 4). Only the design parameters receive it, as a plain double.
    /// </summary>
    [Descriptor]
    public Quantity LNominalShearResistance { get; set; }

    /// <summary>
    /// IDs 65 to 77 mirror the left-side IDs 48 to 61, with no maximum vertical spacing. All of
    /// them are active only when SymmetricalConnection is false. Horizontal spacing (ID 68) also
    /// needs more than one right column.
    /// </summary>
    [Descriptor]
    public string RMemberPlateBoltsBolt { get; set; }

    [Descriptor]
    public int RMemberPlateBoltsNcol { get; set; }

    [Descriptor]
    public int RMemberPlateBoltsNrow { get; set; }

    [Descriptor]
    public Quantity RMemberPlateBoltsSpaH { get; set; }

    [Descriptor]
    public Quantity RMemberPlateBoltsSpaV { get; set; }

    [Descriptor]
    public Quantity RPlateLev { get; set; }

    [Descriptor]
    public Quantity RPlateLeh { get; set; }

    /// <summary>
    /// ID 72 and ID 74 (the right plate hole type) always report inactive. Their slot directions,
    /// IDs 73 and 75, also need a slotted hole type.
    /// </summary>
    [Descriptor]
    public HoleTypes RMemberPlateBoltsBoltHT { get; set; }

    [Descriptor]
    public SlotDirection RMemberPlateBoltsBoltVertSlot { get; set; }

    [Descriptor]
    public HoleTypes RPlateBoltsBoltHT { get; set; }

    [Descriptor]
    public SlotDirection RPlateBoltsBoltVertSlot { get; set; }

    [Descriptor]
    public Quantity efR { get; set; }

    [Descriptor]
    public Quantity RPlateB { get; set; }

    /// <summary>
    /// IDs 78, 79 and 80 are not listed in IsActive, so base.IsActive decides them. HasError
    /// requires all three to be positive (code 4).
    /// </summary>
    [Descriptor]
    public double RHybridFactorTopFlange { get; set; }

    [Descriptor]
    public double RHybridFactorBottomFlange { get; set; }

    [Descriptor]
    public Quantity RNominalShearResistance { get; set; }
    /// <summary>
    /// Calls base.ResetToDefaults directly rather than this class's override, which would call back
    /// into this method. Names come from mDatabase defaults, so that field must already be set.
    /// Quantities are parsed from unit-bearing persistence strings such as "0.5 in".
    /// </summary>
    private void AssignDefaultVariablesValue()
    {
        base.ResetToDefaults();

        DesignCode = AASHTODesignCode.AASHTO_10_LRFD_2016_Interims;
        IsCorrosionExposed = true;
        ConsiderSlipResistance = true;
        SlipLimitState = SlipResistanceLimitState.Serviceability;
        // Plain number with no unit, unlike MaxFatigueStressRange on the next line, which is
        // parsed with its unit.
        MinimumDesginStrength = 75;
        MaxFatigueStressRange = Quantity.ParsePersistenceString( "16 kp in-2" );
        CenteredMembers = true;
        Setback = Quantity.ParsePersistenceString( "0.5 in" );
        LMemberSection = mDatabase.Sections.DefaultI.Name;
        LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
        LeftBeamTopFlangeMaterial = mDatabase.Materials.DefaultSteel.Name;
        LeftBeamBottomFlangeMaterial = mDatabase.Materials.DefaultSteel.Name;
        LeftBeamWebMaterial = mDatabase.Materials.DefaultSteel.Name;
        RMemberSection = mDatabase.Sections.DefaultI.Name;
        RightBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
        RightBeamTopFlangeMaterial = mDatabase.Materials.DefaultSteel.Name;
        RightBeamBottomFlangeMaterial = mDatabase.Materials.DefaultSteel.Name;
        RightBeamWebMaterial = mDatabase.Materials.DefaultSteel.Name;

        PlateTp = Quantity.ParsePersistenceString( "0.5 in" );
        LPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
        // With a symmetrical default, only left-side bolt inputs are active. The right-side
        // properties still get their own defaults below, and AssingData always sends them to the
        // joint.
        SymmetricalConnection = true;
        PlateNp = true;
        PosC = ConnectionPosition.CenterLocated;
        DistTopEdge = Quantity.ParsePersistenceString( "4 in" );
        MinTopClearance = Quantity.ParsePersistenceString( "4 in" );
        MinBottomClearance = Quantity.ParsePersistenceString( "4 in" );
        // A factor of 1.0 keeps HasError's greater-than-zero rule satisfied.
        HoleReductionFactor = 1.0;
        IncludeThreads = true;
        SurfaceCondition = SurfaceConditionClass.Class_B;
        IsCompositeSection = true;
        DeckConcreteWidth = Quantity.ParsePersistenceString( "16 ft" );
        DeckConcreteThickness = Quantity.ParsePersistenceString( "24 in" );
        HaunchThickness = Quantity.ParsePersistenceString( "0 in" );
        DeckConcreteMaterial = mDatabase.Materials.DefaultConcrete.Name;
        DeckRebarPosition = Quantity.ParsePersistenceString( "3 in" );
        DeckRebarArea = Quantity.ParsePersistenceString( "24 in2" );
        DeckRebarMaterial = mDatabase.Materials.DefaultSteel.Name;


        TopFlangeUniformBolts = mDatabase.Bolts.Default.Name;
        // Two rows by two columns for each flange bolt group. The row count of 2 is the value that
        // EvenNumberOfBolts checks in HasError.
        TopFlangeUniformBoltNrows = 2;
        TopFlangeUniformBoltNcolumns = 2;
        TopFlangePlateConsiderInterior = true;
        BottomFlangeUniformBolts = mDatabase.Bolts.Default.Name;
        BottomFlangeUniformBoltNrows = 2;
        BottomFlangeUniformBoltNcolumns = 2;
        BottomFlangePlateConsiderInterior = true;

        LMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
        // One column and three rows satisfy HasError (Ncol greater than 0, Nrow greater than 1)
        // and keep SpaH inactive.
        LMemberPlateBoltsNcol = 1;
        LMemberPlateBoltsNrow = 3;
        LMemberPlateBoltsSpaH = Quantity.ParsePersistenceString( "3 in" );
        LMemberPlateBoltsSpaV = Quantity.ParsePersistenceString( "3 in" );
        // Set equal to SpaV, so the ID 53 rule (SpaVMax not less than SpaV) is met at equality.
        LMemberPlateBoltsSpaVMax = Quantity.ParsePersistenceString( "3 in" );
        LPlateLev = Quantity.ParsePersistenceString( "1.5 in" );
        LPlateLeh = Quantity.ParsePersistenceString( "1.5 in" );
        LMemberPlateBoltsBoltHT = HoleTypes.Standard;
        LMemberPlateBoltsBoltVertSlot = SlotDirection.TransverseToForce;
        LPlateBoltsBoltHT = HoleTypes.Standard;
        LPlateBoltsBoltVertSlot = SlotDirection.TransverseToForce;
        efL = Quantity.ParsePersistenceString( "1.75 in" );
        LPlateB = Quantity.ParsePersistenceString( "4 in" );
        LHybridFactorTopFlange = 1.0;
        LHybridFactorBottomFlange = 1.0;
        LNominalShearResistance = Quantity.ParsePersistenceString( "45 kp" );

        // Right-side defaults match the left side, so turning off SymmetricalConnection starts
        // from the same bolt layout and edge distances.
        RMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
        RMemberPlateBoltsNcol = 1;
        RMemberPlateBoltsNrow = 3;
        RMemberPlateBoltsSpaH = Quantity.ParsePersistenceString( "3 in" );
        RMemberPlateBoltsSpaV = Quantity.ParsePersistenceString( "3 in" );
        RPlateLev = Quantity.ParsePersistenceString( "1.5 in" );
        RPlateLeh = Quantity.ParsePersistenceString( "1.5 in" );
        RMemberPlateBoltsBoltHT = HoleTypes.Standard;
        RMemberPlateBoltsBoltVertSlot = SlotDirection.TransverseToForce;
        RPlateBoltsBoltHT = HoleTypes.Standard;
        RPlateBoltsBoltVertSlot = SlotDirection.TransverseToForce;
        efR = Quantity.ParsePersistenceString( "1.75 in" );
        RPlateB = Quantity.ParsePersistenceString( "4 in" );
        RHybridFactorTopFlange = 1.0;
        RHybridFactorBottomFlange = 1.0;
        RNominalShearResistance = Quantity.ParsePersistenceString( "45 kp" );
    }

    /// <summary>
    /// VariableName labels IDs 1 through 80.
    /// </summary>
    protected override int GetDataCount()
    { return 81; }


    /// <summary>
    /// Returns the localized label for an ID. Matching left and right fields share a label: for
    /// example 11 and 16, 48 and 65, or 56 and 72. Any ID outside 1 to 80 returns an empty string.
    /// </summary>
    protected override string VariableName( int ID )
    {
        switch ( ID )
        {
            case 1: return LanguageStrings.AASHTOStrings.LABEL_DEI_00000031;
            case 2: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000014;
            case 3: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000006A;
            case 4: return LanguageStrings.AASHTOStrings.LABEL_SER_00000001;
            case 5: return LanguageStrings.AASHTOStrings.LABEL_SER_00000002;
            case 6: return LanguageStrings.AASHTOStrings.LABEL_DEI_00000032;
            case 7: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002F1;
            case 8: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002BE;
            case 9: return LanguageStrings.AASHTOStrings.LABEL_SCR_000000BB;
            case 10: return LanguageStrings.AASHTOStrings.LABEL_SER_00000003;
            case 11: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000028;
            case 12: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C7;
            case 13: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C3;
            case 14: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C4;
            case 15: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C5;
            case 16: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000028;
            case 17: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000002D;
            case 18: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C3;
            case 19: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C4;
            case 20: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C5;
            case 21: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000163;
            case 22: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000002D;
            case 23: return LanguageStrings.AASHTOStrings.LABEL_SER_00000018;
            case 24: return LanguageStrings.AASHTOStrings.LABEL_SER_00000019;
            case 25: return LanguageStrings.AASHTOStrings.LABEL_SER_0000001A;
            case 26: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000027A;
            case 27: return LanguageStrings.AASHTOStrings.LABEL_DEI_00000037;
            case 28: return LanguageStrings.AASHTOStrings.LABEL_DEI_00000038;
            case 29: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000027B;
            case 30: return LanguageStrings.AASHTOStrings.LABEL_DEI_00000033;
            case 31: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000027D;
            case 32: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000027E;
            case 33: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000027F;
            case 34: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000280;
            case 35: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000281;
            case 36: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000282;
            case 37: return LanguageStrings.AASHTOStrings.LABEL_DEI_00000039;
            case 38: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002F3;
            case 39: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002F4;
            case 40: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000001;
            case 41: return LanguageStrings.AASHTOStrings.LABEL_RCL_0000000B;
            case 42: return LanguageStrings.AASHTOStrings.LABEL_RCL_0000000C;
            case 43: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000009;
            case 44: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000003;
            case 45: return LanguageStrings.AASHTOStrings.LABEL_RCL_0000000D;
            case 46: return LanguageStrings.AASHTOStrings.LABEL_RCL_0000000E;
            case 47: return LanguageStrings.AASHTOStrings.LABEL_RCL_0000000A;
            case 48: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000007F;
            case 49: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000283;
            case 50: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000284;
            case 51: return LanguageStrings.AASHTOStrings.LABEL_DEI_0000003A;
            case 52: return LanguageStrings.AASHTOStrings.LABEL_DEI_0000003B;
            case 53: return LanguageStrings.AASHTOStrings.LABEL_DEI_0000003C;
            case 54: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000287;
            case 55: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000288;
            case 56: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000088;
            case 57: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000089;
            case 58: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000008A;
            case 59: return LanguageStrings.AASHTOStrings.LABEL_SCR_000000D1;
            case 60: return LanguageStrings.AASHTOStrings.LABEL_DEI_0000003D;
            case 61: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000028A;
            case 62: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000028B;
            case 63: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000028D;
            case 64: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000028F;
            case 65: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000007F;
            case 66: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000290;
            case 67: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000291;
            case 68: return LanguageStrings.AASHTOStrings.LABEL_DEI_0000003E;
            case 69: return LanguageStrings.AASHTOStrings.LABEL_DEI_0000003F;
            case 70: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000294;
            case 71: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000295;
            case 72: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000088;
            case 73: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000089;
            case 74: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000008A;
            case 75: return LanguageStrings.AASHTOStrings.LABEL_SCR_000000D1;
            case 76: return LanguageStrings.AASHTOStrings.LABEL_DEI_00000040;
            case 77: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000297;
            case 78: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000298;
            case 79: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000299;
            case 80: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000028F;
        }

        return string.Empty;
    }


    /// <summary>
    /// Returns null when the value with this ID is acceptable, or an integer code when it is not;
    /// IDs not listed have no check. For name fields the checks run in order: blank, missing from
    /// the database, then unsuitable shape, material or bolt. A lookup is tried only on a non-blank
    /// name, and the first failed step sets the code. For example, LMemberSection "" gives 0, while
    /// a non-blank name absent from Sections gives 1.
    /// </summary>
    protected override int? HasError(int ID)
    {
        switch (ID)
        {
            case 6:
                if (MinimumDesginStrength <= 0)
                { return 4; }
                break;
            case 7:
                if (MaxFatigueStressRange.ToDouble() <= 0)
                { return 4; }
                break;
            case 10:
                // Zero setback is allowed, so this uses the "less than zero" test with code 6,
                // unlike the strictly positive fields that return 4.
                if (Setback.ToDouble() < 0)
                { return 6; }
                break;
            case 11:
                if (string.IsNullOrWhiteSpace(LMemberSection))
                { return 0; }
                else
                {
                    if (mDatabase.Sections[LMemberSection] == null)
                    { return 1; }
                    else if (!MatchesShape(LMemberSection, SectionShapes.I))
                    { return 11; }
                }
                break;
            case 12:
                if (string.IsNullOrWhiteSpace(LeftBeamMaterial))
                { return 0; }
                else
                {
                    if (mDatabase.Materials[LeftBeamMaterial] == null)
                    { return 1; }
                    else if (!ValidMaterial(LeftBeamMaterial))
                    { return 3; }
                }
                break;
            case 13:
                if (string.IsNullOrWhiteSpace(LeftBeamTopFlangeMaterial))
                { return 0; }
                else
                {
                    if (mDatabase.Materials[LeftBeamTopFlangeMaterial] == null)
                    { return 1; }
                    else if (!ValidMaterial(LeftBeamTopFlangeMaterial))
                    { return 3; }
                }
                break;
            case 14:
                if (string.IsNullOrWhiteSpace(LeftBeamBottomFlangeMaterial))
                { return 0; }
                else
                {
                    if (mDatabase.Materials[LeftBeamBottomFlangeMaterial] == null)
                    { return 1; }
                    else if (!ValidMaterial(LeftBeamBottomFlangeMaterial))
                    { return 3; }
                }
                break;
            case 15:
                if (string.IsNullOrWhiteSpace(LeftBeamWebMaterial))
                { return 0; }
                else
                {
                    if (mDatabase.Materials[LeftBeamWebMaterial] == null)
                    { return 1; }
                    else if (!ValidMaterial(LeftBeamWebMaterial))
                    { return 3; }
                }
                break;
            case 16:
                if (string.IsNullOrWhiteSpace(RMemberSection))
                { return 0; }
                else
                {
                    if (mDatabase.Sections[RMemberSection] == null)
                    { return 1;}
                    else if (!MatchesShape(RMemberSection, SectionShapes.I))
                    { return 11; }
                }
                break;
            case 17:
                if (string.IsNullOrWhiteSpace(RightBeamMaterial))
                { return 0; }
                else
                {
                    if (mDatabase.Materials[RightBeamMaterial] == null)
                    { return 1; }
                    else if (!ValidMaterial(RightBeamMaterial))
                    { return 3; }
                }
                break;
            case 18:
                if (string.IsNullOrWhiteSpace(RightBeamTopFlangeMaterial))
                { return 0; }
                else
                {
                    if (mDatabase.Materials[RightBeamTopFlangeMaterial] == null)
                    { return 1; }
                    else if (!ValidMaterial(RightBeamTopFlangeMaterial))
                    { return 3; }
                }
                break;
            case 19:
                if (string.IsNullOrWhiteSpace(RightBeamBottomFlangeMaterial))
                { return 0; }
                else
                {
                    if (mDatabase.Materials[RightBeamBottomFlangeMaterial] == null)
                    { return 1; }
                    else if (!ValidMaterial(RightBeamBottomFlangeMaterial))
                    { return 3; }
                }
                break;
            case 20:
                if (string.IsNullOrWhiteSpace(RightBeamWebMaterial))
                { return 0; }
                else
                {
                    if (mDatabase.Materials[RightBeamWebMaterial] == null)
                    { return 1; }
                    else if (!ValidMaterial(RightBeamWebMaterial))
                    { return 3; }
                }
                break;
            case 21:
                if (PlateTp.ToDouble() <= 0)
                { return 4; }
                break;
            case 22:
                if (string.IsNullOrWhiteSpace(LPlateMaterial))
                { return 0; }
                else
                {
                    if (mDatabase.Materials[LPlateMaterial] == null)
                    { return 1; }
                    else if (!ValidMaterial(LPlateMaterial))
                    { return 3; }
                }
                break;
            case 26:
                if (DistTopEdge.ToDouble()  <= 0)
                { return 4; }
                break;
            case 27:
                if (MinTopClearance.ToDouble() < 0)
                { return 6; }
                break;
            case 28:
                if (MinBottomClearance.ToDouble() < 0)
                { return 6; }
                break;
            case 29:
                if (HoleReductionFactor <= 0)
                { return 4; }
                break;
            case 33:
                if (DeckConcreteWidth.ToDouble() <= 0)
                { return 4; }
                break;
            case 34:
                if (DeckConcreteThickness.ToDouble() <= 0)
                { return 4; }
                break;
            case 35:
                if (HaunchThickness.ToDouble() < 0)
                { return 6; }
                break;
            case 36:
                if (string.IsNullOrWhiteSpace(DeckConcreteMaterial))
                { return 0; }
                else
                {
                    if (mDatabase.Materials[DeckConcreteMaterial] == null)
                    { return 1; }
                    else if (!ValidMaterial(DeckConcreteMaterial))
                    { return 3; }
                }
                break;
            case 38:
                if (!ValidMaterial(DeckRebarMaterial))
                { return 3; }
                break;
            case 39:
                if (string.IsNullOrWhiteSpace(DeckRebarMaterial))
                { return 0; }
                else
                {
                    if (mDatabase.Materials[DeckRebarMaterial] == null)
                    { return 1; }
                    else if (!ValidMaterial(DeckRebarMaterial))
                    { return 3; }
                }
                break;
            case 40:
                if (string.IsNullOrWhiteSpace(TopFlangeUniformBolts))
                { return 0; }
                else
                {
                    if (mDatabase.Bolts[TopFlangeUniformBolts] == null)
                    { return 1; }
                    else if (!ValidBolt(TopFlangeUniformBolts))
                    { return 9; }
                }
                break;
            case 41:
                // Code 17 depends only on EvenNumberOfBolts for the top flange row count.
                // TopFlangeUniformBoltNcolumns has no check of its own.
                if (!EvenNumberOfBolts(TopFlangeUniformBoltNrows))
                { return 17; }
                break;
            case 42:
                if (LMemberPlateBoltsNrow <= 1)
                { return 10; }
                break;
            case 44:
                if (string.IsNullOrWhiteSpace(BottomFlangeUniformBolts))
                { return 0; }
                else
                {
                    if (mDatabase.Bolts[BottomFlangeUniformBolts] == null)
                    { return 1; }
                    else if (!ValidBolt(BottomFlangeUniformBolts))
                    { return 9; }
                }
                break;
            case 45:
                if (!EvenNumberOfBolts(BottomFlangeUniformBoltNrows))
                { return 17; }
                break;
            case 46:
                if (LMemberPlateBoltsNrow <= 1)
                { return 10; }
                break;
            case 48:
                if (string.IsNullOrWhiteSpace(LMemberPlateBoltsBolt))
                { return 0; }
                else
                {
                    if (mDatabase.Bolts[LMemberPlateBoltsBolt] == null)
                    { return 1; }
                    else if (!ValidBolt(LMemberPlateBoltsBolt))
                    { return 9; }
                }
                break;
            case 49:
                if (LMemberPlateBoltsNcol <= 0)
                { return 4; }
                break;
            case 50:
                if (LMemberPlateBoltsNrow <= 1)
                { return 10; }
                break;
            case 51:
                if (LMemberPlateBoltsSpaH.ToDouble() <= 0)
                { return 4; }
                break;
            case 52:
                if (LMemberPlateBoltsSpaV.ToDouble() <= 0)
                { return 4; }
                break;
            case 53:
                // Both conditions must hold. A zero or negative SpaVMax, or one smaller than SpaV,
                // returns code 20; with SpaV at 3 in, a SpaVMax of 3 in passes and 2.5 in fails.
                if (!(LMemberPlateBoltsSpaVMax.ToDouble() > 0 && LMemberPlateBoltsSpaVMax.ToDouble() >= LMemberPlateBoltsSpaV.ToDouble()))
                { return 20; }
                break;
            case 54:
                if (LPlateLev.ToDouble() <= 0)
                { return 4; }
                break;
            case 55:
                if (LPlateLeh.ToDouble() <= 0)
                { return 4; }
                break;
            case 60:
                if (efL.ToDouble() <= 0)
                { return 4; }
                break;
            case 62:
                if (LHybridFactorTopFlange <= 0)
                { return 4; }
                break;
            case 63:
                if (LHybridFactorBottomFlange <= 0)
                { return 4; }
                break;
            case 64:
                if (LNominalShearResistance.ToDouble() <= 0)
                { return 4; }
                break;
            case 65:
                if (string.IsNullOrWhiteSpace(RMemberPlateBoltsBolt))
                { return 0; }
                else
                {
                    if (mDatabase.Bolts[RMemberPlateBoltsBolt] == null)
                    { return 1; }
                    else if (!ValidBolt(RMemberPlateBoltsBolt))
                    { return 9; }
                }
                break;
            case 66:
                if (RMemberPlateBoltsNcol <= 0)
                { return 4; }
                break;
            case 67:
                if (RMemberPlateBoltsNrow <= 1)
                { return 10; }
                break;
            case 68:
                if (RMemberPlateBoltsSpaH.ToDouble() <= 0)
                { return 4; }
                break;
            case 69:
                if (RMemberPlateBoltsSpaV.ToDouble() <= 0)
                { return 4; }
                break;
            case 70:
                if (RPlateLev.ToDouble() <= 0)
                { return 4; }
                break;
            case 71:
                if (RPlateLeh.ToDouble() <= 0)
                { return 4; }
                break;
            case 76:
                if (efR.ToDouble() <= 0)
                { return 4; }
                break;
            case 78:
                if (RHybridFactorTopFlange <= 0)
                { return 4; }
                break;
            case 79:
                if (RHybridFactorBottomFlange <= 0)
                { return 4; }
                break;
            case 80:
                if (RNominalShearResistance.ToDouble() <= 0)
                { return 4; }
                break;
        }

        // Reached after any case that passed its test and after any unlisted ID: null means no
        // error.
        return null;
    }

    /// <summary>
    /// mDatabase is assigned before AssignDefaultVariablesValue because the defaults read database
    /// names. Loads is created last, after the defaults.
    /// </summary>
    public WebSplicePlate(Guid ID, IConnectionDatabase Database)
        : base(ID, Database)
    {
        mDatabase = Database;

        AssignDefaultVariablesValue();

        Loads = new LoadsV2M3Ax( "Loads" );
    }

    /// <summary>
    /// Copies the base data first, then every property, active or not, then the load spreadsheet.
    /// Target is cast with as, so it must implement IWebSplicePlate. Quantity and string values are
    /// assigned directly, and Loads is the only member copied by content.
    /// </summary>
    public override void CopyDataTo(IConnection Target)
    {
        base.CopyDataTo(Target);

        var design = Target as IWebSplicePlate;

        design.DesignCode = DesignCode;
        design.IsCorrosionExposed = IsCorrosionExposed;
        design.ConsiderSlipResistance = ConsiderSlipResistance;
        design.SlipLimitState = SlipLimitState;
        design.MinimumDesginStrength = MinimumDesginStrength;
        design.MaxFatigueStressRange = MaxFatigueStressRange;
        design.SpliceMemberType = SpliceMemberType;
        design.CenteredMembers = CenteredMembers;
        design.Setback = Setback;
        design.LMemberSection = LMemberSection;
        design.LeftBeamMaterial = LeftBeamMaterial;
        design.LeftBeamTopFlangeMaterial = LeftBeamTopFlangeMaterial;
        design.LeftBeamBottomFlangeMaterial = LeftBeamBottomFlangeMaterial;
        design.LeftBeamWebMaterial = LeftBeamWebMaterial;
        design.RMemberSection = RMemberSection;
        design.RightBeamMaterial = RightBeamMaterial;
        design.RightBeamTopFlangeMaterial = RightBeamTopFlangeMaterial;
        design.RightBeamBottomFlangeMaterial = RightBeamBottomFlangeMaterial;
        design.RightBeamWebMaterial = RightBeamWebMaterial;

        design.PlateTp = PlateTp;
        design.LPlateMaterial = LPlateMaterial;
        design.SymmetricalConnection = SymmetricalConnection;
        design.PlateNp = PlateNp;
        design.PosC = PosC;
        design.DistTopEdge = DistTopEdge;
        design.MinTopClearance = MinTopClearance;
        design.MinBottomClearance = MinBottomClearance;
        design.HoleReductionFactor = HoleReductionFactor;
        design.IncludeThreads = IncludeThreads;
        design.SurfaceCondition = SurfaceCondition;
        design.IsCompositeSection = IsCompositeSection;
        design.DeckConcreteWidth = DeckConcreteWidth;
        design.DeckConcreteThickness = DeckConcreteThickness;
        design.HaunchThickness = HaunchThickness;
        design.DeckConcreteMaterial = DeckConcreteMaterial;
        design.DeckRebarPosition = DeckRebarPosition;
        design.DeckRebarArea = DeckRebarArea;
        design.DeckRebarMaterial = DeckRebarMaterial;

        design.TopFlangeUniformBolts = TopFlangeUniformBolts;
        design.TopFlangeUniformBoltNrows = TopFlangeUniformBoltNrows;
        design.TopFlangeUniformBoltNcolumns = TopFlangeUniformBoltNcolumns;
        design.TopFlangePlateConsiderInterior = TopFlangePlateConsiderInterior;
        design.BottomFlangeUniformBolts = BottomFlangeUniformBolts;
        design.BottomFlangeUniformBoltNrows = BottomFlangeUniformBoltNrows;
        design.BottomFlangeUniformBoltNcolumns = BottomFlangeUniformBoltNcolumns;
        design.BottomFlangePlateConsiderInterior = BottomFlangePlateConsiderInterior;

        design.LMemberPlateBoltsBolt = LMemberPlateBoltsBolt;
        design.LMemberPlateBoltsNcol = LMemberPlateBoltsNcol;
        design.LMemberPlateBoltsNrow = LMemberPlateBoltsNrow;
        design.LMemberPlateBoltsSpaH = LMemberPlateBoltsSpaH;
        design.LMemberPlateBoltsSpaV = LMemberPlateBoltsSpaV;
        design.LMemberPlateBoltsSpaVMax = LMemberPlateBoltsSpaVMax;
        design.LPlateLev = LPlateLev;
        design.LPlateLeh = LPlateLeh;
        design.LMemberPlateBoltsBoltHT = LMemberPlateBoltsBoltHT;
        design.LMemberPlateBoltsBoltVertSlot = LMemberPlateBoltsBoltVertSlot;
        design.LPlateBoltsBoltHT = LPlateBoltsBoltHT;
        design.LPlateBoltsBoltVertSlot = LPlateBoltsBoltVertSlot;
        design.efL = efL;
        design.LPlateB = LPlateB;
        design.LHybridFactorTopFlange = LHybridFactorTopFlange;
        design.LHybridFactorBottomFlange = LHybridFactorBottomFlange;
        design.LNominalShearResistance = LNominalShearResistance;

        design.RMemberPlateBoltsBolt = RMemberPlateBoltsBolt;
        design.RMemberPlateBoltsNcol = RMemberPlateBoltsNcol;
        design.RMemberPlateBoltsNrow = RMemberPlateBoltsNrow;
        design.RMemberPlateBoltsSpaH = RMemberPlateBoltsSpaH;
        design.RMemberPlateBoltsSpaV = RMemberPlateBoltsSpaV;
        design.RPlateLev = RPlateLev;
        design.RPlateLeh = RPlateLeh;
        design.RMemberPlateBoltsBoltHT = RMemberPlateBoltsBoltHT;
        design.RMemberPlateBoltsBoltVertSlot = RMemberPlateBoltsBoltVertSlot;
        design.RPlateBoltsBoltHT = RPlateBoltsBoltHT;
        design.RPlateBoltsBoltVertSlot = RPlateBoltsBoltVertSlot;
        design.efR = efR;
        design.RPlateB = RPlateB;
        design.RHybridFactorTopFlange = RHybridFactorTopFlange;
        design.RHybridFactorBottomFlange = RHybridFactorBottomFlange;
        design.RNominalShearResistance = RNominalShearResistance;

        CopySpreadsheetsTo( design );
    }

    /// <summary>
    /// Returns false for an input the editor should treat as not applicable; any ID not listed
    /// falls through to base.IsActive. Example: with SymmetricalConnection false and
    /// RMemberPlateBoltsNcol 2, ID 68 is active; with Ncol 1 it is not.
    /// </summary>
    public override bool IsActive(int ID)
    {
        switch (ID)
        {
            case 3: return false;
            case 4: return false;
            case 5: return false;
            case 9: return false;
            case 12: return SpliceMemberType == SpliceMembersType.Rolled;
            case 13: return SpliceMemberType == SpliceMembersType.PlateGirders;
            case 14: return SpliceMemberType == SpliceMembersType.PlateGirders;
            case 15: return SpliceMemberType == SpliceMembersType.PlateGirders;
            case 17: return SpliceMemberType == SpliceMembersType.Rolled;
            case 18: return SpliceMemberType == SpliceMembersType.PlateGirders;
            case 19: return SpliceMemberType == SpliceMembersType.PlateGirders;
            case 20: return SpliceMemberType == SpliceMembersType.PlateGirders;
            case 23: return false;
            case 24: return false;
            case 25: return false;
            case 26: return PosC == ConnectionPosition.TopLocated;
            case 33: return IsCompositeSection;
            case 34: return IsCompositeSection;
            case 35: return IsCompositeSection;
            case 36: return IsCompositeSection;
            case 37: return IsCompositeSection;
            case 38: return IsCompositeSection;
            case 39: return IsCompositeSection;
            case 43: return false;
            case 47: return false;
            case 51: return LMemberPlateBoltsNcol > 1;
            case 56: return false;
            case 57: return LMemberPlateBoltsBoltHT == HoleTypes.ShortSlotted || LMemberPlateBoltsBoltHT == HoleTypes.LongSlotted;
            case 58: return false;
            case 59: return LPlateBoltsBoltHT == HoleTypes.ShortSlotted || LPlateBoltsBoltHT == HoleTypes.LongSlotted;
            case 65: return !SymmetricalConnection;
            case 66: return !SymmetricalConnection;
            case 67: return !SymmetricalConnection;
            case 68: return !SymmetricalConnection && RMemberPlateBoltsNcol > 1;
            case 69: return !SymmetricalConnection;
            case 70: return !SymmetricalConnection;
            case 71: return !SymmetricalConnection;
            case 72: return false;
            case 73: return !SymmetricalConnection && (RMemberPlateBoltsBoltHT == HoleTypes.ShortSlotted || RMemberPlateBoltsBoltHT == HoleTypes.LongSlotted);
            case 74: return false;
            case 75: return !SymmetricalConnection && (RPlateBoltsBoltHT == HoleTypes.ShortSlotted || RPlateBoltsBoltHT == HoleTypes.LongSlotted);
            case 76: return !SymmetricalConnection;
            case 77: return !SymmetricalConnection;
        }

        return base.IsActive( ID );
    }

    /// <summary>
    /// Reports whether another WebSplicePlate holds the same data. It checks only the IDs that are
    /// active on this instance, and the other instance's activity is never asked. Doubles match
    /// within MathEx.ZERO, Quantities use the != operator, and names use OrdinalIgnoreCase, so
    /// names that differ only in letter case count as equal. The load spreadsheet is not compared.
    /// </summary>
    public override bool EqualData(CDFConnection Other)
    {

        // Any other connection type, or null, is never equal, which also ensures the cast below
        // gives a non-null instance.
        if (!(Other is WebSplicePlate))
        { return false; }

        var other = (Other as WebSplicePlate);


        if (IsActive(1)) if (other.DesignCode != DesignCode) return false;
        if (IsActive(3)) if (other.IsCorrosionExposed != IsCorrosionExposed) return false;
        if (IsActive(4)) if (other.ConsiderSlipResistance != ConsiderSlipResistance) return false;
        if (IsActive(5)) if (other.SlipLimitState != SlipLimitState) return false;
        if (IsActive(6)) if (Math.Abs(other.MinimumDesginStrength - MinimumDesginStrength) > MathEx.ZERO) return false;
        if (IsActive(7)) if (other.MaxFatigueStressRange != MaxFatigueStressRange) return false;
        if (IsActive(8)) if (other.SpliceMemberType != SpliceMemberType) return false;
        if (IsActive(9)) if (other.CenteredMembers != CenteredMembers) return false;
        if (IsActive(10)) if (other.Setback != Setback) return false;
        if (IsActive(11)) if (!other.LMemberSection.Equals(LMemberSection, StringComparison.OrdinalIgnoreCase)) return false;
        if (IsActive(12)) if (!other.LeftBeamMaterial.Equals(LeftBeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
        if (IsActive(13)) if (!other.LeftBeamTopFlangeMaterial.Equals(LeftBeamTopFlangeMaterial, StringComparison.OrdinalIgnoreCase)) return false;
        if (IsActive(14)) if (!other.LeftBeamBottomFlangeMaterial.Equals(LeftBeamBottomFlangeMaterial, StringComparison.OrdinalIgnoreCase)) return false;
        if (IsActive(15)) if (!other.LeftBeamWebMaterial.Equals(LeftBeamWebMaterial, StringComparison.OrdinalIgnoreCase)) return false;
        if (IsActive(16)) if (!other.RMemberSection.Equals(RMemberSection, StringComparison.OrdinalIgnoreCase)) return false;
        if (IsActive(17)) if (!other.RightBeamMaterial.Equals(RightBeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
        if (IsActive(18)) if (!other.RightBeamTopFlangeMaterial.Equals(RightBeamTopFlangeMaterial, StringComparison.OrdinalIgnoreCase)) return false;
        if (IsActive(19)) if (!other.RightBeamBottomFlangeMaterial.Equals(RightBeamBottomFlangeMaterial, StringComparison.OrdinalIgnoreCase)) return false;
        if (IsActive(20)) if (!other.RightBeamWebMaterial.Equals(RightBeamWebMaterial, StringComparison.OrdinalIgnoreCase)) return false;
        if (IsActive(21)) if (other.PlateTp != PlateTp) return false;
        if (IsActive(22)) if (!other.LPlateMaterial.Equals(LPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
        if (IsActive(23)) if (other.SymmetricalConnection != SymmetricalConnection) return false;
        if (IsActive(24)) if (other.PlateNp != PlateNp) return false;
        if (IsActive(25)) if (other.PosC != PosC) return false;
        if (IsActive(26)) if (other.DistTopEdge != DistTopEdge) return false;
        if (IsActive(27)) if (other.MinTopClearance != MinTopClearance) return false;
        if (IsActive(28)) if (other.MinBottomClearance != MinBottomClearance) return false;
        if (IsActive(29)) if (Math.Abs(other.HoleReductionFactor - HoleReductionFactor) > MathEx.ZERO) return false;
        if (IsActive(30)) if (other.IncludeThreads != IncludeThreads) return false;
        if (IsActive(31)) if (other.SurfaceCondition != SurfaceCondition) return false;
        if (IsActive(32)) if (other.IsCompositeSection != IsCompositeSection) return false;
        if (IsActive(33)) if (other.DeckConcreteWidth != DeckConcreteWidth) return false;
        if (IsActive(34)) if (other.DeckConcreteThickness != DeckConcreteThickness) return false;
        if (IsActive(35)) if (other.HaunchThickness != HaunchThickness) return false;
        if (IsActive(36)) if (!other.DeckConcreteMaterial.Equals(DeckConcreteMaterial, StringComparison.OrdinalIgnoreCase)) return false;
        if (IsActive(37)) if (other.DeckRebarPosition != DeckRebarPosition) return false;
        if (IsActive(38)) if (other.DeckRebarArea != DeckRebarArea) return false;
        if (IsActive(39)) if (!other.DeckRebarMaterial.Equals(DeckRebarMaterial, StringComparison.OrdinalIgnoreCase)) return false;
        if (IsActive(40)) if (!other.TopFlangeUniformBolts.Equals(TopFlangeUniformBolts, StringComparison.OrdinalIgnoreCase)) return false;
        if (IsActive(41)) if (other.TopFlangeUniformBoltNrows != TopFlangeUniformBoltNrows) return false;
        if (IsActive(42)) if (other.TopFlangeUniformBoltNcolumns != TopFlangeUniformBoltNcolumns) return false;
        if (IsActive(43)) if (other.TopFlangePlateConsiderInterior != TopFlangePlateConsiderInterior) return false;
        if (IsActive(44)) if (!other.BottomFlangeUniformBolts.Equals(BottomFlangeUniformBolts, StringComparison.OrdinalIgnoreCase)) return false;
        if (IsActive(45)) if (other.BottomFlangeUniformBoltNrows != BottomFlangeUniformBoltNrows) return false;
        if (IsActive(46)) if (other.BottomFlangeUniformBoltNcolumns != BottomFlangeUniformBoltNcolumns) return false;
        if (IsActive(47)) if (other.BottomFlangePlateConsiderInterior != BottomFlangePlateConsiderInterior) return false;
        if (IsActive(48)) if (!other.LMemberPlateBoltsBolt.Equals(LMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
        if (IsActive(49)) if (other.LMemberPlateBoltsNcol != LMemberPlateBoltsNcol) return false;
        if (IsActive(50)) if (other.LMemberPlateBoltsNrow != LMemberPlateBoltsNrow) return false;
        if (IsActive(51)) if (other.LMemberPlateBoltsSpaH != LMemberPlateBoltsSpaH) return false;
        if (IsActive(52)) if (other.LMemberPlateBoltsSpaV != LMemberPlateBoltsSpaV) return false;
        if (IsActive(53)) if (other.LMemberPlateBoltsSpaVMax != LMemberPlateBoltsSpaVMax) return false;
        if (IsActive(54)) if (other.LPlateLev != LPlateLev) return false;
        if (IsActive(55)) if (other.LPlateLeh != LPlateLeh) return false;
        if (IsActive(56)) if (other.LMemberPlateBoltsBoltHT != LMemberPlateBoltsBoltHT) return false;
        if (IsActive(57)) if (other.LMemberPlateBoltsBoltVertSlot != LMemberPlateBoltsBoltVertSlot) return false;
        if (IsActive(58)) if (other.LPlateBoltsBoltHT != LPlateBoltsBoltHT) return false;
        if (IsActive(59)) if (other.LPlateBoltsBoltVertSlot != LPlateBoltsBoltVertSlot) return false;
        if (IsActive(60)) if (other.efL != efL) return false;
        if (IsActive(61)) if (other.LPlateB != LPlateB) return false;
        if (IsActive(62)) if (Math.Abs(other.LHybridFactorTopFlange - LHybridFactorTopFlange) > MathEx.ZERO) return false;
        if (IsActive(63)) if (Math.Abs(other.LHybridFactorBottomFlange - LHybridFactorBottomFlange) > MathEx.ZERO) return false;
        if (IsActive(64)) if (other.LNominalShearResistance != LNominalShearResistance) return false;
        if (IsActive(65)) if (!other.RMemberPlateBoltsBolt.Equals(RMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
        if (IsActive(66)) if (other.RMemberPlateBoltsNcol != RMemberPlateBoltsNcol) return false;
        if (IsActive(67)) if (other.RMemberPlateBoltsNrow != RMemberPlateBoltsNrow) return false;
        if (IsActive(68)) if (other.RMemberPlateBoltsSpaH != RMemberPlateBoltsSpaH) return false;
        if (IsActive(69)) if (other.RMemberPlateBoltsSpaV != RMemberPlateBoltsSpaV) return false;
        if (IsActive(70)) if (other.RPlateLev != RPlateLev) return false;
        if (IsActive(71)) if (other.RPlateLeh != RPlateLeh) return false;
        if (IsActive(72)) if (other.RMemberPlateBoltsBoltHT != RMemberPlateBoltsBoltHT) return false;
        if (IsActive(73)) if (other.RMemberPlateBoltsBoltVertSlot != RMemberPlateBoltsBoltVertSlot) return false;
        if (IsActive(74)) if (other.RPlateBoltsBoltHT != RPlateBoltsBoltHT) return false;
        if (IsActive(75)) if (other.RPlateBoltsBoltVertSlot != RPlateBoltsBoltVertSlot) return false;
        if (IsActive(76)) if (other.efR != efR) return false;
        if (IsActive(77)) if (other.RPlateB != RPlateB) return false;
        if (IsActive(78)) if (Math.Abs(other.RHybridFactorTopFlange - RHybridFactorTopFlange) > MathEx.ZERO) return false;
        if (IsActive(79)) if (Math.Abs(other.RHybridFactorBottomFlange - RHybridFactorBottomFlange) > MathEx.ZERO) return false;
        if (IsActive(80)) if (other.RNominalShearResistance != RNominalShearResistance) return false;

        return true;
    }



    public override void AssingData(Joint Joint, object DesignParameters)
    {
        var joint = Joint as BSShearPlateJoint;
        var designParameters = DesignParameters as DesignParametersAASHTO;

        joint.SymmetricalConnection = SymmetricalConnection;
        joint.LeftBeamSection = mDatabase.Sections[LMemberSection];
        joint.RightBeamSection = mDatabase.Sections[RMemberSection];
        joint.LeftBeamConnectionType = ConnectionTypes.Bolted;
        joint.RightBeamConnectionType = ConnectionTypes.Bolted;

        // This connection always marks the design parameters as having an opposite connection.
        if (designParameters != null) designParameters.HasOppositeConnection = true;

        joint.DoublePlate = PlateNp;
        joint.CenteredMembers = CenteredMembers;
        joint.Setback = Setback.ToDouble();
        if (designParameters != null) designParameters.IsCorrosionExposed = IsCorrosionExposed;

        joint.PosOfConnection = PosC;
        joint.DistTopEdge = DistTopEdge.ToDouble();
        joint.LeftPlateBeamNcol = LMemberPlateBoltsNcol;
        joint.LeftPlateBeamNrow = LMemberPlateBoltsNrow;
        joint.LeftPlateBeamSpaH = LMemberPlateBoltsSpaH.ToDouble();
        joint.LeftPlateBeamSpaV = LMemberPlateBoltsSpaV.ToDouble();
        joint.LeftPlateBeamLeV = LPlateLev.ToDouble();
        joint.LeftPlateBeamLeH = LPlateLeh.ToDouble();
        joint.LeftBeamBolts = mDatabase.Bolts[LMemberPlateBoltsBolt];
        joint.LeftBeamHoleType = LMemberPlateBoltsBoltHT;
        joint.LeftBeamVertSlot = LMemberPlateBoltsBoltVertSlot;
        joint.LeftPlateBeamHoleType = LPlateBoltsBoltHT;
        joint.LeftPlateBeamVertSlot = LPlateBoltsBoltVertSlot;
        joint.LeftLongDistToEdge = efL.ToDouble();
        joint.RightPlateBeamNcol = RMemberPlateBoltsNcol;
        joint.RightPlateBeamNrow = RMemberPlateBoltsNrow;
        joint.RightPlateBeamSpaH = RMemberPlateBoltsSpaH.ToDouble();
        joint.RightPlateBeamSpaV = RMemberPlateBoltsSpaV.ToDouble();
        joint.RightPlateBeamLeV = RPlateLev.ToDouble();
        joint.RightPlateBeamLeH = RPlateLeh.ToDouble();
        joint.RightBeamBolts = mDatabase.Bolts[RMemberPlateBoltsBolt];
        joint.RightBeamHoleType = RMemberPlateBoltsBoltHT;
        joint.RightBeamVertSlot = RMemberPlateBoltsBoltVertSlot;
        joint.RightPlateBeamHoleType = RPlateBoltsBoltHT;
        joint.RightPlateBeamVertSlot = RPlateBoltsBoltVertSlot;
        joint.RightLongDistToEdge = efR.ToDouble();

        joint.PlateThickness = PlateTp.ToDouble();
        joint.PlateMaterial = mDatabase.Materials[LPlateMaterial];

        if ( designParameters != null ) designParameters.DesignCode = DesignCode;

        if ( designParameters != null ) designParameters.ConsiderSlipResistance = ConsiderSlipResistance;
        if ( designParameters != null ) designParameters.SlipLimitState = SlipLimitState;
        if ( designParameters != null ) designParameters.MinimumDesginStrength = MinimumDesginStrength;
        if ( designParameters != null ) designParameters.MaxFatigueStressRange = MaxFatigueStressRange.ToDouble();
        if ( designParameters != null ) designParameters.SpliceMemberType = SpliceMemberType;

        // The single beam material goes on the joint. The flange and web part materials go to the
        // design parameters. All of them are sent whatever SpliceMemberType is.
        joint.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];
        if (designParameters != null) designParameters.LeftBeamTopFlangeMaterial = mDatabase.Materials[LeftBeamTopFlangeMaterial];
        if (designParameters != null) designParameters.LeftBeamBottomFlangeMaterial = mDatabase.Materials[LeftBeamBottomFlangeMaterial];
        if (designParameters != null) designParameters.LeftBeamWebMaterial = mDatabase.Materials[LeftBeamWebMaterial];

        joint.RightBeamMaterial = mDatabase.Materials[RightBeamMaterial];
        if (designParameters != null) designParameters.RightBeamTopFlangeMaterial = mDatabase.Materials[RightBeamTopFlangeMaterial];
        if (designParameters != null) designParameters.RightBeamBottomFlangeMaterial = mDatabase.Materials[RightBeamBottomFlangeMaterial];
        if (designParameters != null) designParameters.RightBeamWebMaterial = mDatabase.Materials[RightBeamWebMaterial];

        if ( designParameters != null ) designParameters.MinTopClearance = MinTopClearance.ToDouble();
        if ( designParameters != null ) designParameters.MinBottomClearance = MinBottomClearance.ToDouble();
        if (designParameters != null) designParameters.HoleReductionFactor = HoleReductionFactor;
        if (designParameters != null) designParameters.IncludeThreads = IncludeThreads;
        if (designParameters != null) designParameters.SurfaceCondition = SurfaceCondition;
        if (designParameters != null) designParameters.IsCompositeSection = IsCompositeSection;
        if (designParameters != null) designParameters.DeckConcreteWidth = DeckConcreteWidth.ToDouble();
        if (designParameters != null) designParameters.DeckConcreteThickness = DeckConcreteThickness.ToDouble();
        if (designParameters != null) designParameters.HaunchThickness = HaunchThickness.ToDouble();
        if (designParameters != null) designParameters.DeckConcreteMaterial = mDatabase.Materials[DeckConcreteMaterial];
        if ( designParameters != null ) designParameters.DeckRebarPosition = DeckRebarPosition.ToDouble();
        if (designParameters != null) designParameters.DeckRebarArea = DeckRebarArea.ToDouble();
        if (designParameters != null) designParameters.DeckRebarMaterial = mDatabase.Materials[DeckRebarMaterial];
        if (designParameters != null) designParameters.TopFlangeUniformBolts = mDatabase.Bolts[TopFlangeUniformBolts];
        if (designParameters != null) designParameters.TopFlangeUniformBoltNrows = TopFlangeUniformBoltNrows;
        if (designParameters != null) designParameters.TopFlangeUniformBoltNcolumns = TopFlangeUniformBoltNcolumns;
        if ( designParameters != null ) designParameters.TopFlangePlateConsiderInterior = TopFlangePlateConsiderInterior;
        if (designParameters != null) designParameters.BottomFlangeUniformBolts = mDatabase.Bolts[BottomFlangeUniformBolts];
        if (designParameters != null) designParameters.BottomFlangeUniformBoltNrows = BottomFlangeUniformBoltNrows;
        if (designParameters != null) designParameters.BottomFlangeUniformBoltNcolumns = BottomFlangeUniformBoltNcolumns;
        if ( designParameters != null ) designParameters.BottomFlangePlateConsiderInterior = BottomFlangePlateConsiderInterior;
        if (designParameters != null) designParameters.LeftPlateBeamSpaVMax = LMemberPlateBoltsSpaVMax.ToDouble();
        joint.LeftPlateWidth = LPlateB.ToDouble();
        if (designParameters != null) designParameters.LHybridFactorTopFlange = LHybridFactorTopFlange;
        if (designParameters != null) designParameters.LHybridFactorBottomFlange = LHybridFactorBottomFlange;
        if (designParameters != null) designParameters.LNominalShearResistance = LNominalShearResistance.ToDouble();
        joint.RightPlateWidth = RPlateB.ToDouble();
        if (designParameters != null) designParameters.RHybridFactorTopFlange = RHybridFactorTopFlange;
        if (designParameters != null) designParameters.RHybridFactorBottomFlange = RHybridFactorBottomFlange;
        if (designParameters != null) designParameters.RNominalShearResistance = RNominalShearResistance.ToDouble();

        // Called after every joint and parameter field is set, so UpdateData works from the
        // complete input.
        joint.UpdateData();
    }


    /// <summary>
    /// Reads back the joint's geometry, plate and bolt choices for active IDs only; design
    /// parameters are ignored. Object-valued fields keep their current name when the joint holds
    /// null. Doubles are wrapped by Quantity.FromSample with the current property as the sample.
    /// </summary>
    public override void AcquireData(Joint Joint, object DesignParameters)
    {
        var joint = Joint as BSShearPlateJoint;

        if (IsActive(9)) CenteredMembers = joint.CenteredMembers;
        if (IsActive(10)) Setback = Quantity.FromSample(joint.Setback, Setback);
        if (IsActive(11) && joint.LeftBeamSection != null) LMemberSection = joint.LeftBeamSection.Name;
        if (IsActive(12) && joint.LeftBeamMaterial != null) LeftBeamMaterial = joint.LeftBeamMaterial.Name;
        if (IsActive(16) && joint.RightBeamSection != null) RMemberSection = joint.RightBeamSection.Name;
        if (IsActive(17) && joint.RightBeamMaterial != null) RightBeamMaterial = joint.RightBeamMaterial.Name;
        if (IsActive(21)) PlateTp = Quantity.FromSample(joint.PlateThickness, PlateTp);
        if (IsActive(22) && joint.PlateMaterial != null) LPlateMaterial = joint.PlateMaterial.Name;
        if (IsActive(23)) SymmetricalConnection = joint.SymmetricalConnection;
        if (IsActive(24)) PlateNp = joint.DoublePlate;
        if (IsActive(25)) PosC = joint.PosOfConnection;
        if (IsActive(26)) DistTopEdge = Quantity.FromSample(joint.DistTopEdge, DistTopEdge);
        if (IsActive(48) && joint.LeftBeamBolts != null) LMemberPlateBoltsBolt = joint.LeftBeamBolts.Name;
        if (IsActive(49)) LMemberPlateBoltsNcol = joint.LeftPlateBeamNcol;
        if (IsActive(50)) LMemberPlateBoltsNrow = joint.LeftPlateBeamNrow;
        if (IsActive(51)) LMemberPlateBoltsSpaH = Quantity.FromSample(joint.LeftPlateBeamSpaH, LMemberPlateBoltsSpaH);
        if (IsActive(52)) LMemberPlateBoltsSpaV = Quantity.FromSample(joint.LeftPlateBeamSpaV, LMemberPlateBoltsSpaV);
        if (IsActive(54)) LPlateLev = Quantity.FromSample(joint.LeftPlateBeamLeV, LPlateLev);
        if (IsActive(55)) LPlateLeh = Quantity.FromSample(joint.LeftPlateBeamLeH, LPlateLeh);
        if (IsActive(56)) LMemberPlateBoltsBoltHT = joint.LeftBeamHoleType;
        if (IsActive(57)) LMemberPlateBoltsBoltVertSlot = joint.LeftBeamVertSlot;
        if (IsActive(58)) LPlateBoltsBoltHT = joint.LeftPlateBeamHoleType;
        if (IsActive(59)) LPlateBoltsBoltVertSlot = joint.LeftPlateBeamVertSlot;
        if (IsActive(60)) efL = Quantity.FromSample(joint.LeftLongDistToEdge, efL);
        if (IsActive(61)) LPlateB = Quantity.FromSample(joint.LeftPlateWidth, LPlateB);
        if (IsActive(65) && joint.RightBeamBolts != null) RMemberPlateBoltsBolt = joint.RightBeamBolts.Name;
        if (IsActive(66)) RMemberPlateBoltsNcol = joint.RightPlateBeamNcol;
        if (IsActive(67)) RMemberPlateBoltsNrow = joint.RightPlateBeamNrow;
        if (IsActive(68)) RMemberPlateBoltsSpaH = Quantity.FromSample(joint.RightPlateBeamSpaH, RMemberPlateBoltsSpaH);
        if (IsActive(69)) RMemberPlateBoltsSpaV = Quantity.FromSample(joint.RightPlateBeamSpaV, RMemberPlateBoltsSpaV);
        if (IsActive(70)) RPlateLev = Quantity.FromSample(joint.RightPlateBeamLeV, RPlateLev);
        if (IsActive(71)) RPlateLeh = Quantity.FromSample(joint.RightPlateBeamLeH, RPlateLeh);
        if (IsActive(72)) RMemberPlateBoltsBoltHT = joint.RightBeamHoleType;
        if (IsActive(73)) RMemberPlateBoltsBoltVertSlot = joint.RightBeamVertSlot;
        if (IsActive(74)) RPlateBoltsBoltHT = joint.RightPlateBeamHoleType;
        if (IsActive(75)) RPlateBoltsBoltVertSlot = joint.RightPlateBeamVertSlot;
        if (IsActive(76)) efR = Quantity.FromSample(joint.RightLongDistToEdge, efR);
        if (IsActive(77)) RPlateB = Quantity.FromSample(joint.RightPlateWidth, RPlateB);
    }



    /// <summary>
    /// Reapplies the defaults through AssignDefaultVariablesValue, which also calls
    /// base.ResetToDefaults.
    /// </summary>
    public override void ResetToDefaults()
    {
        AssignDefaultVariablesValue();
    }

    /// <summary>
    /// Writes the base data first, then each property under a key equal to its name, with Loads
    /// stored right after DesignCode. Load reads the same keys, so renaming a key here without
    /// doing the same in Load would drop that value on reload.
    /// </summary>
    public override void Save(Bentley.SXPlatform.Core.DataRepository.IData Data)
    {
        base.Save(Data);

        Data.Write("DesignCode", (int)DesignCode);
        Loads.SaveToRepository( "Loads", Data );
        Data.Write("IsCorrosionExposed", IsCorrosionExposed);
        Data.Write("ConsiderSlipResistance", ConsiderSlipResistance);
        Data.Write("SlipLimitState", (int)SlipLimitState);
        Data.Write("MinimumDesginStrength", MinimumDesginStrength);
        QuantityRepositoryTools.Write(Data, "MaxFatigueStressRange", MaxFatigueStressRange);
        Data.Write("SpliceMemberType", (int)SpliceMemberType);
        Data.Write("CenteredMembers", CenteredMembers);
        QuantityRepositoryTools.Write(Data, "Setback", Setback);
        Data.Write("LMemberSection", LMemberSection);
        Data.Write("LeftBeamMaterial", LeftBeamMaterial);
        Data.Write("LeftBeamTopFlangeMaterial", LeftBeamTopFlangeMaterial);
        Data.Write("LeftBeamBottomFlangeMaterial", LeftBeamBottomFlangeMaterial);
        Data.Write("LeftBeamWebMaterial", LeftBeamWebMaterial);
        Data.Write("RMemberSection", RMemberSection);
        Data.Write("RightBeamMaterial", RightBeamMaterial);
        Data.Write("RightBeamTopFlangeMaterial", RightBeamTopFlangeMaterial);
        Data.Write("RightBeamBottomFlangeMaterial", RightBeamBottomFlangeMaterial);
        Data.Write("RightBeamWebMaterial", RightBeamWebMaterial);

        QuantityRepositoryTools.Write(Data, "PlateTp", PlateTp);
        Data.Write("LPlateMaterial", LPlateMaterial);
        Data.Write("SymmetricalConnection", SymmetricalConnection);
        Data.Write("PlateNp", PlateNp);
        Data.Write("PosC", (int)PosC);
        QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
        QuantityRepositoryTools.Write(Data, "MinTopClearance", MinTopClearance);
        QuantityRepositoryTools.Write(Data, "MinBottomClearance", MinBottomClearance);
        Data.Write("HoleReductionFactor", HoleReductionFactor);
        Data.Write("IncludeThreads", IncludeThreads);
        Data.Write("SurfaceCondition", (int)SurfaceCondition);
        Data.Write("IsCompositeSection", IsCompositeSection);
        QuantityRepositoryTools.Write(Data, "DeckConcreteWidth", DeckConcreteWidth);
        QuantityRepositoryTools.Write(Data, "DeckConcreteThickness", DeckConcreteThickness);
        QuantityRepositoryTools.Write(Data, "HaunchThickness", HaunchThickness);
        Data.Write("DeckConcreteMaterial", DeckConcreteMaterial);
        QuantityRepositoryTools.Write(Data, "DeckRebarPosition", DeckRebarPosition);
        QuantityRepositoryTools.Write(Data, "DeckRebarArea", DeckRebarArea);
        Data.Write("DeckRebarMaterial", DeckRebarMaterial);

        Data.Write("TopFlangeUniformBolts", TopFlangeUniformBolts);
        Data.Write("TopFlangeUniformBoltNrows", TopFlangeUniformBoltNrows);
        Data.Write("TopFlangeUniformBoltNcolumns", TopFlangeUniformBoltNcolumns);
        Data.Write("TopFlangePlateConsiderInterior", TopFlangePlateConsiderInterior);
        Data.Write("BottomFlangeUniformBolts", BottomFlangeUniformBolts);
        Data.Write("BottomFlangeUniformBoltNrows", BottomFlangeUniformBoltNrows);
        Data.Write("BottomFlangeUniformBoltNcolumns", BottomFlangeUniformBoltNcolumns);
        Data.Write("BottomFlangePlateConsiderInterior", BottomFlangePlateConsiderInterior);

        Data.Write("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
        Data.Write("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
        Data.Write("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
        QuantityRepositoryTools.Write(Data, "LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
        QuantityRepositoryTools.Write(Data, "LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
        QuantityRepositoryTools.Write(Data, "LMemberPlateBoltsSpaVMax", LMemberPlateBoltsSpaVMax);
        QuantityRepositoryTools.Write(Data, "LPlateLev", LPlateLev);
        QuantityRepositoryTools.Write(Data, "LPlateLeh", LPlateLeh);
        Data.Write("LMemberPlateBoltsBoltHT", (int)LMemberPlateBoltsBoltHT);
        Data.Write("LMemberPlateBoltsBoltVertSlot", (int)LMemberPlateBoltsBoltVertSlot);
        Data.Write("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
        Data.Write("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
        QuantityRepositoryTools.Write(Data, "efL", efL);
        QuantityRepositoryTools.Write(Data, "LPlateB", LPlateB);
        Data.Write("LHybridFactorTopFlange", LHybridFactorTopFlange);
        Data.Write("LHybridFactorBottomFlange", LHybridFactorBottomFlange);
        QuantityRepositoryTools.Write(Data, "LNominalShearResistance", LNominalShearResistance);
        Data.Write("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
        Data.Write("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
        Data.Write("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
        QuantityRepositoryTools.Write(Data, "RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
        QuantityRepositoryTools.Write(Data, "RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
        QuantityRepositoryTools.Write(Data, "RPlateLev", RPlateLev);
        QuantityRepositoryTools.Write(Data, "RPlateLeh", RPlateLeh);
        Data.Write("RMemberPlateBoltsBoltHT", (int)RMemberPlateBoltsBoltHT);
        Data.Write("RMemberPlateBoltsBoltVertSlot", (int)RMemberPlateBoltsBoltVertSlot);
        Data.Write("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
        Data.Write("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
        QuantityRepositoryTools.Write(Data, "efR", efR);
        QuantityRepositoryTools.Write(Data, "RPlateB", RPlateB);
        Data.Write("RHybridFactorTopFlange", RHybridFactorTopFlange);
        Data.Write("RHybridFactorBottomFlange", RHybridFactorBottomFlange);
        QuantityRepositoryTools.Write(Data, "RNominalShearResistance", RNominalShearResistance);
    }

    /// <summary>
    /// Each Read gets the current value as its fallback. Keys missing from stored data therefore
    /// keep the defaults set by the constructor, and enums are read as int and cast back.
    /// </summary>
    public override void Load(Bentley.SXPlatform.Core.DataRepository.IData Data)
    {
        base.Load(Data);

        DesignCode = (AASHTODesignCode)Data.Read("DesignCode", (int)DesignCode);
        Loads.ReadFromRepository( Data, "Loads" );
        IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
        ConsiderSlipResistance = Data.Read("ConsiderSlipResistance", ConsiderSlipResistance);
        SlipLimitState = (SlipResistanceLimitState)Data.Read("SlipLimitState", (int)SlipLimitState);
        MinimumDesginStrength = Data.Read("MinimumDesginStrength", MinimumDesginStrength);
        MaxFatigueStressRange = QuantityRepositoryTools.Read(Data, "MaxFatigueStressRange", MaxFatigueStressRange);
        SpliceMemberType = (SpliceMembersType)Data.Read("SpliceMemberType", (int)SpliceMemberType);
        CenteredMembers = Data.Read("CenteredMembers", CenteredMembers);
        Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
        LMemberSection = Data.Read("LMemberSection", LMemberSection);
        LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
        LeftBeamTopFlangeMaterial = Data.Read("LeftBeamTopFlangeMaterial", LeftBeamTopFlangeMaterial);
        LeftBeamBottomFlangeMaterial = Data.Read("LeftBeamBottomFlangeMaterial", LeftBeamBottomFlangeMaterial);
        LeftBeamWebMaterial = Data.Read("LeftBeamWebMaterial", LeftBeamWebMaterial);
        RMemberSection = Data.Read("RMemberSection", RMemberSection);
        RightBeamMaterial = Data.Read("RightBeamMaterial", RightBeamMaterial);
        RightBeamTopFlangeMaterial = Data.Read("RightBeamTopFlangeMaterial", RightBeamTopFlangeMaterial);
        RightBeamBottomFlangeMaterial = Data.Read("RightBeamBottomFlangeMaterial", RightBeamBottomFlangeMaterial);
        RightBeamWebMaterial = Data.Read("RightBeamWebMaterial", RightBeamWebMaterial);

        PlateTp = QuantityRepositoryTools.Read(Data, "PlateTp", PlateTp);
        LPlateMaterial = Data.Read("LPlateMaterial", LPlateMaterial);
        SymmetricalConnection = Data.Read("SymmetricalConnection", SymmetricalConnection);
        PlateNp = Data.Read("PlateNp", PlateNp);
        PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
        DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
        MinTopClearance = QuantityRepositoryTools.Read(Data, "MinTopClearance", MinTopClearance);
        MinBottomClearance = QuantityRepositoryTools.Read(Data, "MinBottomClearance", MinBottomClearance);
        HoleReductionFactor = Data.Read("HoleReductionFactor", HoleReductionFactor);
        IncludeThreads = Data.Read("IncludeThreads", IncludeThreads);
        SurfaceCondition = (SurfaceConditionClass)Data.Read("SurfaceCondition", (int)SurfaceCondition);
        IsCompositeSection = Data.Read("IsCompositeSection", IsCompositeSection);
        DeckConcreteWidth = QuantityRepositoryTools.Read(Data, "DeckConcreteWidth", DeckConcreteWidth);
        DeckConcreteThickness = QuantityRepositoryTools.Read(Data, "DeckConcreteThickness", DeckConcreteThickness);
        HaunchThickness = QuantityRepositoryTools.Read(Data, "HaunchThickness", HaunchThickness);
        DeckConcreteMaterial = Data.Read("DeckConcreteMaterial", DeckConcreteMaterial);
        DeckRebarPosition = QuantityRepositoryTools.Read(Data, "DeckRebarPosition", DeckRebarPosition);
        DeckRebarArea = QuantityRepositoryTools.Read(Data, "DeckRebarArea", DeckRebarArea);
        DeckRebarMaterial = Data.Read("DeckRebarMaterial", DeckRebarMaterial);

        TopFlangeUniformBolts = Data.Read("TopFlangeUniformBolts", TopFlangeUniformBolts);
        TopFlangeUniformBoltNrows = Data.Read("TopFlangeUniformBoltNrows", TopFlangeUniformBoltNrows);
        TopFlangeUniformBoltNcolumns = Data.Read("TopFlangeUniformBoltNcolumns", TopFlangeUniformBoltNcolumns);
        TopFlangePlateConsiderInterior = Data.Read("TopFlangePlateConsiderInterior", TopFlangePlateConsiderInterior);
        BottomFlangeUniformBolts = Data.Read("BottomFlangeUniformBolts", BottomFlangeUniformBolts);
        BottomFlangeUniformBoltNrows = Data.Read("BottomFlangeUniformBoltNrows", BottomFlangeUniformBoltNrows);
        BottomFlangeUniformBoltNcolumns = Data.Read("BottomFlangeUniformBoltNcolumns", BottomFlangeUniformBoltNcolumns);
        BottomFlangePlateConsiderInterior = Data.Read("BottomFlangePlateConsiderInterior", BottomFlangePlateConsiderInterior);

        LMemberPlateBoltsBolt = Data.Read("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
        LMemberPlateBoltsNcol = Data.Read("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
        LMemberPlateBoltsNrow = Data.Read("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
        LMemberPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
        LMemberPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
        LMemberPlateBoltsSpaVMax = QuantityRepositoryTools.Read(Data, "LMemberPlateBoltsSpaVMax", LMemberPlateBoltsSpaVMax);
        LPlateLev = QuantityRepositoryTools.Read(Data, "LPlateLev", LPlateLev);
        LPlateLeh = QuantityRepositoryTools.Read(Data, "LPlateLeh", LPlateLeh);
        LMemberPlateBoltsBoltHT = (HoleTypes)Data.Read("LMemberPlateBoltsBoltHT", (int)LMemberPlateBoltsBoltHT);
        LMemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LMemberPlateBoltsBoltVertSlot", (int)LMemberPlateBoltsBoltVertSlot);
        LPlateBoltsBoltHT = (HoleTypes)Data.Read("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
        LPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
        efL = QuantityRepositoryTools.Read(Data, "efL", efL);
        LPlateB = QuantityRepositoryTools.Read(Data, "LPlateB", LPlateB);
        LHybridFactorTopFlange = Data.Read("LHybridFactorTopFlange", LHybridFactorTopFlange);
        LHybridFactorBottomFlange = Data.Read("LHybridFactorBottomFlange", LHybridFactorBottomFlange);
        LNominalShearResistance = QuantityRepositoryTools.Read(Data, "LNominalShearResistance", LNominalShearResistance);
        RMemberPlateBoltsBolt = Data.Read("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
        RMemberPlateBoltsNcol = Data.Read("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
        RMemberPlateBoltsNrow = Data.Read("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
        RMemberPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
        RMemberPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
        RPlateLev = QuantityRepositoryTools.Read(Data, "RPlateLev", RPlateLev);
        RPlateLeh = QuantityRepositoryTools.Read(Data, "RPlateLeh", RPlateLeh);
        RMemberPlateBoltsBoltHT = (HoleTypes)Data.Read("RMemberPlateBoltsBoltHT", (int)RMemberPlateBoltsBoltHT);
        RMemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RMemberPlateBoltsBoltVertSlot", (int)RMemberPlateBoltsBoltVertSlot);
        RPlateBoltsBoltHT = (HoleTypes)Data.Read("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
        RPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
        efR = QuantityRepositoryTools.Read(Data, "efR", efR);
        RPlateB = QuantityRepositoryTools.Read(Data, "RPlateB", RPlateB);
        RHybridFactorTopFlange = Data.Read("RHybridFactorTopFlange", RHybridFactorTopFlange);
        RHybridFactorBottomFlange = Data.Read("RHybridFactorBottomFlange", RHybridFactorBottomFlange);
        RNominalShearResistance = QuantityRepositoryTools.Read(Data, "RNominalShearResistance", RNominalShearResistance);
    }

    /// <summary>
    /// Reports the value to edit for a graphic element. Location 0 covers shared items, 1 the left
    /// side and 2 the right side; VariableName selects an element within a location. An active ID
    /// returns its ID with a display string, and an inactive one ends in CreateAsInvalid. An
    /// unknown location or element throws ArgumentException. Example: location 1, element 2 maps to
    /// ID 51, which with one column is inactive and so returns invalid.
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
        switch (Location)
        {
            case 0:
                switch (VariableName)
                {
                    case 14: if (IsActive(10)) return new EditionVariableData(10, Setback.ToUnitSystem().ToSmartString(), null, null); break;
                    case 508: if (IsActive(40)) return new EditionVariableData(40, TopFlangeUniformBolts, null, null); break;
                    case 537: if (IsActive(44)) return new EditionVariableData(44, BottomFlangeUniformBolts, null, null); break;
                    default: throw new ArgumentException();
                }
                break;
            case 1:
                switch (VariableName)
                {
                    case 15: if (IsActive(11)) return new EditionVariableData(11, LMemberSection, null, null); break;
                    case 16: if (IsActive(12)) return new EditionVariableData(12, LeftBeamMaterial, null, null); break;
                    case 50: if (IsActive(21)) return new EditionVariableData(21, PlateTp.ToUnitSystem().ToSmartString(), null, null); break;
                    case 54: if (IsActive(22)) return new EditionVariableData(22, LPlateMaterial, null, null); break;
                    case 6: if (IsActive(48)) return new EditionVariableData(48, LMemberPlateBoltsBolt, null, null); break;
                    case 2: if (IsActive(51)) return new EditionVariableData(51, LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString(), null, null); break;
                    case 1: if (IsActive(52)) return new EditionVariableData(52, LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null); break;
                    case 4: if (IsActive(54)) return new EditionVariableData(54, LPlateLev.ToUnitSystem().ToSmartString(), null, null); break;
                    case 5: if (IsActive(55)) return new EditionVariableData(55, LPlateLeh.ToUnitSystem().ToSmartString(), null, null); break;
                    case 7: if (IsActive(56)) return new EditionVariableData(56, LanguageStrings.LanguageReport.Description(LMemberPlateBoltsBoltHT), null, null); break;
                    case 8: if (IsActive(57)) return new EditionVariableData(57, LanguageStrings.LanguageReport.Description(LMemberPlateBoltsBoltVertSlot), null, null); break;
                    case 9: if (IsActive(58)) return new EditionVariableData(58, LanguageStrings.LanguageReport.Description(LPlateBoltsBoltHT), null, null); break;
                    case 10: if (IsActive(59)) return new EditionVariableData(59, LanguageStrings.LanguageReport.Description(LPlateBoltsBoltVertSlot), null, null); break;
                    case 84: if (IsActive(60)) return new EditionVariableData(60, efL.ToUnitSystem().ToSmartString(), null, null); break;
                    case 79: if (IsActive(61)) return new EditionVariableData(61, LPlateB.ToUnitSystem().ToSmartString(), null, null); break;

                    default: throw new ArgumentException();
                }
                break;
            case 2:
                switch (VariableName)
                {
                    case 15: if (IsActive(16)) return new EditionVariableData(16, RMemberSection, null, null); break;
                    case 16: if (IsActive(17)) return new EditionVariableData(17, RightBeamMaterial, null, null); break;
                    case 50: if (IsActive(21)) return new EditionVariableData(21, PlateTp.ToUnitSystem().ToSmartString(), null, null); break;
                    case 54: if (IsActive(22)) return new EditionVariableData(22, LPlateMaterial, null, null); break;
                    case 6: if (IsActive(65)) return new EditionVariableData(65, RMemberPlateBoltsBolt, null, null); break;
                    case 2: if (IsActive(68)) return new EditionVariableData(68, RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString(), null, null); break;
                    case 1: if (IsActive(69)) return new EditionVariableData(69, RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null); break;
                    case 4: if (IsActive(70)) return new EditionVariableData(70, RPlateLev.ToUnitSystem().ToSmartString(), null, null); break;
                    case 5: if (IsActive(71)) return new EditionVariableData(71, RPlateLeh.ToUnitSystem().ToSmartString(), null, null); break;
                    case 7: if (IsActive(72)) return new EditionVariableData(72, LanguageStrings.LanguageReport.Description(RMemberPlateBoltsBoltHT), null, null); break;
                    case 8: if (IsActive(73)) return new EditionVariableData(73, LanguageStrings.LanguageReport.Description(RMemberPlateBoltsBoltVertSlot), null, null); break;
                    case 9: if (IsActive(74)) return new EditionVariableData(74, LanguageStrings.LanguageReport.Description(RPlateBoltsBoltHT), null, null); break;
                    case 10: if (IsActive(75)) return new EditionVariableData(75, LanguageStrings.LanguageReport.Description(RPlateBoltsBoltVertSlot), null, null); break;
                    case 84: if (IsActive(76)) return new EditionVariableData(76, efR.ToUnitSystem().ToSmartString(), null, null); break;
                    case 79: if (IsActive(77)) return new EditionVariableData(77, RPlateB.ToUnitSystem().ToSmartString(), null, null); break;

                    default: throw new ArgumentException();
                }
                break;
            default: throw new ArgumentException();
        }
        return EditionVariableData.CreateAsInvalid();
    }

    /// <summary>
    /// Takes geometry from the analytical model. Setback comes from the right beam only, and each
    /// beam's section and material are copied when that beam is present.
    /// </summary>
    public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
    {
        var modelJoint = ModelJoint as IModelJointBeamSplice;

        if (modelJoint.RightBeam != null) Setback = Quantity.FromSample(modelJoint.RightBeam.SetBack, Setback);
        if (modelJoint.LeftBeam != null) LMemberSection = modelJoint.LeftBeam.Section;
        if (modelJoint.LeftBeam != null) LeftBeamMaterial = modelJoint.LeftBeam.Material;
        if (modelJoint.RightBeam != null) RMemberSection = modelJoint.RightBeam.Section;
        if (modelJoint.RightBeam != null) RightBeamMaterial = modelJoint.RightBeam.Material;
    }

    /// <summary>
    /// Collects model-level reasons this connection cannot be used: code 12 for non-prismatic
    /// members, and code 15 once for each beam with angles. For a prismatic splice whose two beams
    /// both have angles, Errors is [15, 15] and the result is false.
    /// </summary>
    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
    {
        var modelJoint = ModelJoint as IModelJointBeamSplice;
        var modelDP = ModelJoint.DesignParameters;

        var codes = new List<int>();

        if (!modelJoint.AreMembersPrismatic) codes.Add(12);
        if (modelJoint.LeftBeam.HasAngles) codes.Add(15);
        if (modelJoint.RightBeam.HasAngles) codes.Add(15);

        Errors = codes.ToArray();

        return codes.Count == 0;
    }
}
}
