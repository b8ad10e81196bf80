/*
 * Holds every input of a bolted flange-plated beam splice as descriptor properties addressed by
 * data IDs 1 to 96, and keeps the edition grid, validation, comparison, the joint and persistence
 * consistent with them. The constructor stores the database and fills the defaults. IsActive
 * decides which IDs matter from the member type, composite flag, interior plates, hole types and
 * bolt configuration, and EqualData, AcquireData and ObtainEditionVariableData all defer to it.
 * AssingData resolves stored names through the database and pushes values into the joint and the
 * AASHTO design parameters before UpdateData. Save and Load mirror each other key by key.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.DataRepository;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace AASHTOConnectionDesign.Connections
{
    /// <summary>
    /// The attributes register this connection with its joint and AASHTO design parameter types,
    /// its identifier and help page, its report category, and the model joint types it accepts.
    /// </summary>
    [Design(typeof(BeamFlangeSpliceJoint), typeof(DesignParametersAASHTO))]
    [Connection("Bentley.AASHTO.FlangeSplicePlate", "FCP", "FlangeSplicePlateAASHTO.htm", "")]
    [AASHTOConnection("Moment", "BeamSplice", "Flange-plated")]
    [Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeam))]
    public class FlangeSplicePlate : SteelConnection, IFlangeSplicePlate
    {
        /// <summary>
        /// This is the library used to resolve section, material and bolt names during validation,
        /// defaults and joint assignment.
        /// </summary>
        private readonly IConnectionDatabase _database;

        #region Constructors
        /// <summary>
        /// Constuctor
        /// Please note that this constructor is required for Connection Designer (from ConnectionDesignFramework.Registry, in CreateInstance method).
        /// </summary>
        /// <param name="ID">Connection ID.</param>
        /// <param name="Database">The database assigned with the connection.</param>
        public FlangeSplicePlate(Guid ID, IConnectionDatabase Database) : 
            base(ID, Database)
        {
            // The database must be stored before defaults are assigned, because
            // AssignDefaultVariablesValue reads its default section, material and bolt names.
            _database = Database;
            AssignDefaultVariablesValue();
            // Loads is created after the defaults, so ResetToDefaults leaves existing load data
            // untouched.
            Loads = new LoadsV2M3Ax("Loads");
        }
        #endregion

        #region Properties
        /// <summary>
        /// Data ID 1; IsActive leaves it to the base class rule. AssingData hands it to the design
        /// parameters only, and AcquireData never reads it back from the joint.
        /// </summary>
        [Descriptor]
        public AASHTODesignCode DesignCode { get; set; }
        /// <summary>
        /// The setter is private, so the constructor creates the only instance and nothing replaces
        /// it. CopyDataTo and Load fill this same object instead of assigning a new one, which
        /// keeps references held elsewhere valid.
        /// </summary>
        [Descriptor]
        public LoadsV2M3Ax Loads { get; private set; }
        /// <summary>
        /// Data ID 3, which IsActive always turns off, so the grid never shows it and EqualData
        /// skips it. The value still travels through CopyDataTo, Save, Load and AssingData, so its
        /// default of true reaches the design parameters unless code or saved data changes it.
        /// </summary>
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        /// <summary>
        /// Data ID 4, always inactive like ID 3; it defaults to true and goes only to the design
        /// parameters, never to the joint.
        /// </summary>
        [Descriptor]
        public bool ConsiderSlipResistance { get; set; }
        /// <summary>
        /// Data ID 5, always inactive; it defaults to Serviceability and is persisted as an Int32
        /// under "SlipLimitState".
        /// </summary>
        [Descriptor]
        public SlipResistanceLimitState SlipLimitState { get; set; }
        /// <summary>
        /// Data ID 6, a plain double with no unit attached, unlike the Quantity properties around
        /// it. HasError requires it above zero, and EqualData compares it within MathEx.ZERO
        /// instead of exactly.
        /// </summary>
        [Descriptor]
        public double MinimumDesginStrength { get; set; }
        [Descriptor]
        public Quantity MaxFatigueStressRange { get; set; }
        /// <summary>
        /// Data ID 8, which selects the material scheme. Rolled activates the single beam materials
        /// (IDs 12 and 17), and PlateGirders activates the top flange, bottom flange and web
        /// materials (IDs 13 to 15 and 18 to 20).
        /// </summary>
        [Descriptor]
        public SpliceMembersType SpliceMemberType { get; set; }
        /// <summary>
        /// Data ID 9, the only length here that HasError lets be zero. AssignModelData overwrites
        /// it from the right beam's SetBack when a right beam is present.
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }
        /// <summary>
        /// Data ID 10; sent to the joint and, when active, read back from it by AcquireData.
        /// </summary>
        [Descriptor]
        public SpliceGirderAlignment GirderAlignment { get; set; }
        /// <summary>
        /// Data ID 11, stored as a library name rather than a section object. AssingData resolves
        /// it through _database.Sections each time, so renaming or removing the library entry
        /// affects the next assignment.
        /// </summary>
        [Descriptor]
        public string RightBeamSection { get; set; }
        /// <summary>
        /// Data ID 12, active only when SpliceMemberType is Rolled. It goes to the joint, while the
        /// per-part materials below go to the design parameters.
        /// </summary>
        [Descriptor]
        public string RightBeamMaterial { get; set; }
        /// <summary>
        /// Data ID 13, active only for plate girders. It is resolved through _database.Materials
        /// and handed only to the design parameters, never to the joint.
        /// </summary>
        [Descriptor]
        public string RightBeamTopFlangeMaterial { get; set; }
        [Descriptor]
        public string RightBeamBottomFlangeMaterial { get; set; }
        [Descriptor]
        public string RightBeamWebMaterial { get; set; }
        /// <summary>
        /// Data ID 16, the left counterpart of ID 11. It is validated, resolved and read back in
        /// the same way, and grid code 15 in the left column edits it.
        /// </summary>
        [Descriptor]
        public string LeftBeamSection { get; set; }
        /// <summary>
        /// Data ID 17, active only for Rolled members; grid code 16 in the left column edits it.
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
        /// Data ID 21, always inactive itself, yet it gates the inside plate IDs 45, 46, 48, 49,
        /// 70, 71, 73 and 74. It also chooses which of the two report sections is visible.
        /// </summary>
        [Descriptor]
        public bool HasInteriorPlates { get; set; }
        /// <summary>
        /// Data ID 22, a unitless factor that must be positive and defaults to 1. No upper bound is
        /// checked here.
        /// </summary>
        [Descriptor]
        public double HoleReductionFactor { get; set; }
        /// <summary>
        /// Data ID 23, a flag with no validation case. It is sent only to the design parameters.
        /// </summary>
        [Descriptor]
        public bool IncludeThreads { get; set; }
        /// <summary>
        /// Data ID 24, defaulting to Class_B and persisted as an Int32 under "SurfaceCondition".
        /// </summary>
        [Descriptor]
        public SurfaceConditionClass SurfaceCondition { get; set; }
        /// <summary>
        /// Data ID 25, which activates the deck IDs 26 to 32. When it is false, those values are
        /// still saved, copied and passed to the design parameters, but they are hidden from the
        /// grid and from EqualData.
        /// </summary>
        [Descriptor]
        public bool IsCompositeSection { get; set; }
        /// <summary>
        /// Data ID 26, a positive length that defaults to 16 ft. It goes only to the design
        /// parameters, as a double.
        /// </summary>
        [Descriptor]
        public Quantity DeckConcreteWidth { get; set; }
        [Descriptor]
        public Quantity DeckConcreteThickness { get; set; }
        [Descriptor]
        public Quantity HaunchThickness { get; set; }
        [Descriptor]
        public string DeckConcreteMaterial { get; set; }
        /// <summary>
        /// Data ID 30, active only for composite sections. HasError has no case for it, so any
        /// value, including zero or a negative one, passes validation.
        /// </summary>
        [Descriptor]
        public Quantity DeckRebarPosition { get; set; }
        /// <summary>
        /// Data ID 31, active only for composite sections and compared exactly in EqualData. It
        /// defaults to 24 in2.
        /// </summary>
        [Descriptor]
        public Quantity DeckRebarArea { get; set; }
        /// <summary>
        /// Data ID 32, resolved through _database.Materials like the steel materials. Its default
        /// is the database's default steel.
        /// </summary>
        [Descriptor]
        public string DeckRebarMaterial { get; set; }
        /// <summary>
        /// Data ID 33, which chooses the top flange bolt groups. Uniform activates IDs 50 to 57,
        /// Staggered activates IDs 58 to 65, and Combined activates both groups.
        /// </summary>
        [Descriptor]
        public FlangeSpliceBoltConfiguration TopFlangeBoltConfiguration { get; set; }
        /// <summary>
        /// Data ID 34, which chooses the bottom flange groups in the same way, over IDs 75 to 82
        /// and 83 to 90.
        /// </summary>
        [Descriptor]
        public FlangeSpliceBoltConfiguration BottomFlangeBoltConfiguration { get; set; }
        /// <summary>
        /// Data ID 35, a factor that must be positive and defaults to 1. It is sent only to the
        /// design parameters and never read back.
        /// </summary>
        [Descriptor]
        public double LHybridFactorTopFlange { get; set; }
        [Descriptor]
        public double LHybridFactorBottomFlange { get; set; }
        [Descriptor]
        public Quantity LNominalShearResistance { get; set; }
        /// <summary>
        /// Data ID 38; the R group (IDs 38 to 40) repeats the rules of the L group (IDs 35 to 37).
        /// </summary>
        [Descriptor]
        public double RHybridFactorTopFlange { get; set; }
        [Descriptor]
        public double RHybridFactorBottomFlange { get; set; }
        [Descriptor]
        public Quantity RNominalShearResistance { get; set; }
        /// <summary>
        /// Data ID 41, which starts the top flange block of IDs 41 to 65. The bottom flange block
        /// repeats it 25 IDs later, so ID 41 pairs with ID 66 and ID 65 with ID 90.
        /// </summary>
        [Descriptor]
        public string TopFlangeOutsidePlateMaterial { get; set; }
        [Descriptor]
        public Quantity TopFlangeOutsidePlateThickness { get; set; }
        /// <summary>
        /// Data ID 43, always inactive, so grid code 511 only ever returns the invalid entry and
        /// AcquireData never reads this value back.
        /// </summary>
        [Descriptor]
        public HoleTypes TopFlangeOutsidePlateHoleType { get; set; }
        /// <summary>
        /// Data ID 44, active only while the outside plate hole type is LongSlotted or
        /// ShortSlotted. With the default Standard hole it is hidden.
        /// </summary>
        [Descriptor]
        public SlotDirection TopFlangeOutsidePlateSlotDirection { get; set; }
        /// <summary>
        /// Data ID 45, active only when HasInteriorPlates is true. HasError still checks it when it
        /// is hidden, because HasError does not consult IsActive.
        /// </summary>
        [Descriptor]
        public string TopFlangeInsidePlateMaterial { get; set; }
        [Descriptor]
        public Quantity TopFlangeInsidePlateThickness { get; set; }
        [Descriptor]
        public HoleTypes TopFlangeInsidePlateHoleType { get; set; }
        [Descriptor]
        public SlotDirection TopFlangeInsidePlateSlotDirection { get; set; }
        /// <summary>
        /// Data ID 49, a positive width that defaults to 5.0 in. It is active only with interior
        /// plates.
        /// </summary>
        [Descriptor]
        public Quantity TopFlangeInsidePlateWidth { get; set; }
        /// <summary>
        /// Data ID 50, a bolt name resolved through _database.Bolts. It is active for the Uniform
        /// and Combined configurations.
        /// </summary>
        [Descriptor]
        public string TopFlangeUniformBolts { get; set; }
        /// <summary>
        /// Data ID 51, which must give an even row count. Because it is above 1 by default (2),
        /// transverse spacing ID 54 is active.
        /// </summary>
        [Descriptor]
        public int TopFlangeUniformBoltNrows { get; set; }
        /// <summary>
        /// Data ID 52, which needs at least 2 columns, so a value of 1 or 0 is rejected.
        /// </summary>
        [Descriptor]
        public int TopFlangeUniformBoltNcols { get; set; }
        /// <summary>
        /// Data ID 53, a positive length that defaults to 3.0 in.
        /// </summary>
        [Descriptor]
        public Quantity TopFlangeUniformBoltsLongitudinalSpacing { get; set; }
        /// <summary>
        /// Data ID 54, active only when the uniform row count exceeds 1. With 2 rows, 2 &gt; 1
        /// holds and the spacing shows.
        /// </summary>
        [Descriptor]
        public Quantity TopFlangeUniformBoltsTransversalSpacing { get; set; }
        /// <summary>
        /// Data ID 55. Grid code 507 shows this value instead of the staggered one whenever uniform
        /// bolts are active.
        /// </summary>
        [Descriptor]
        public Quantity TopFlangeUniformBoltsLongitudinalEdgeDistance { get; set; }
        [Descriptor]
        public Quantity TopFlangeUniformBoltsTransversalEdgeDistance { get; set; }
        /// <summary>
        /// Data ID 57, a positive length that defaults to 5.5 in. It has no grid code in the middle
        /// column.
        /// </summary>
        [Descriptor]
        public Quantity TopFlangeUniformBoltsTransverseCrossoverDistance { get; set; }
        /// <summary>
        /// Data ID 58, the staggered group's bolt name. It shares its label with ID 50, so only the
        /// ID tells them apart.
        /// </summary>
        [Descriptor]
        public string TopFlangeStaggeredBolts { get; set; }
        /// <summary>
        /// Data ID 59, which needs an even count above 2. That makes 4 the smallest accepted value.
        /// </summary>
        [Descriptor]
        public int TopFlangeStaggeredBoltNrows { get; set; }
        [Descriptor]
        public int TopFlangeStaggeredBoltNcols { get; set; }
        /// <summary>
        /// Data ID 61; IDs 61 to 65 carry the same rules and defaults as uniform IDs 53 to 57.
        /// </summary>
        [Descriptor]
        public Quantity TopFlangeStaggeredBoltsLongitudinalSpacing { get; set; }
        [Descriptor]
        public Quantity TopFlangeStaggeredBoltsTransversalSpacing { get; set; }
        [Descriptor]
        public Quantity TopFlangeStaggeredBoltsLongitudinalEdgeDistance { get; set; }
        [Descriptor]
        public Quantity TopFlangeStaggeredBoltsTransversalEdgeDistance { get; set; }
        [Descriptor]
        public Quantity TopFlangeStaggeredBoltsTransverseCrossoverDistance { get; set; }
        /// <summary>
        /// Data ID 66, the bottom flange counterpart of ID 41, validated and transferred the same
        /// way.
        /// </summary>
        [Descriptor]
        public string BottomFlangeOutsidePlateMaterial { get; set; }
        [Descriptor]
        public Quantity BottomFlangeOutsidePlateThickness { get; set; }
        [Descriptor]
        public HoleTypes BottomFlangeOutsidePlateHoleType { get; set; }
        [Descriptor]
        public SlotDirection BottomFlangeOutsidePlateSlotDirection { get; set; }
        /// <summary>
        /// Data ID 70. Its name orders its words differently from TopFlangeInsidePlateMaterial, and
        /// that exact name is the persistence key, so renaming it changes which key Save and Load
        /// use.
        /// </summary>
        [Descriptor]
        public string BottomInsideFlangePlateMaterial { get; set; }
        [Descriptor]
        public Quantity BottomFlangeInsidePlateThickness { get; set; }
        [Descriptor]
        public HoleTypes BottomFlangeInsidePlateHoleType { get; set; }
        [Descriptor]
        public SlotDirection BottomFlangeInsidePlateSlotDirection { get; set; }
        /// <summary>
        /// Data ID 74, active only with interior plates and required to be positive.
        /// </summary>
        [Descriptor]
        public Quantity BottomFlangeInsidePlateWidth { get; set; }
        /// <summary>
        /// Data ID 75, the bottom uniform bolt name, active for Uniform or Combined bottom
        /// configurations.
        /// </summary>
        [Descriptor]
        public string BottomFlangeUniformBolts { get; set; }
        [Descriptor]
        public int BottomFlangeUniformBoltNrows { get; set; }
        [Descriptor]
        public int BottomFlangeUniformBoltNcols { get; set; }
        [Descriptor]
        public Quantity BottomFlangeUniformBoltsLongitudinalSpacing { get; set; }
        [Descriptor]
        public Quantity BottomFlangeUniformBoltsTransversalSpacing { get; set; }
        [Descriptor]
        public Quantity BottomFlangeUniformBoltsLongitudinalEdgeDistance { get; set; }
        [Descriptor]
        public Quantity BottomFlangeUniformBoltsTransversalEdgeDistance { get; set; }
        [Descriptor]
        public Quantity BottomFlangeUniformBoltsTransverseCrossoverDistance { get; set; }
        /// <summary>
        /// Data ID 83, the bottom staggered bolt name, resolved through _database.Bolts in
        /// AssingData.
        /// </summary>
        [Descriptor]
        public string BottomFlangeStaggeredBolts { get; set; }
        /// <summary>
        /// Data ID 84; the smallest value that passes validation is 4, the default.
        /// </summary>
        [Descriptor]
        public int BottomFlangeStaggeredBoltNrows { get; set; }
        [Descriptor]
        public int BottomFlangeStaggeredBoltNcols { get; set; }
        [Descriptor]
        public Quantity BottomFlangeStaggeredBoltsLongitudinalSpacing { get; set; }
        [Descriptor]
        public Quantity BottomFlangeStaggeredBoltsTransversalSpacing { get; set; }
        [Descriptor]
        public Quantity BottomFlangeStaggeredBoltsLongitudinalEdgeDistance { get; set; }
        [Descriptor]
        public Quantity BottomFlangeStaggeredBoltsTransversalEdgeDistance { get; set; }
        [Descriptor]
        public Quantity BottomFlangeStaggeredBoltsTransverseCrossoverDistance { get; set; }
        /// <summary>
        /// Data ID 91, a positive length (zero is rejected) that defaults to 2.0 in. IsActive
        /// leaves it to the base class rule.
        /// </summary>
        [Descriptor]
        public Quantity TopFlangeBoltLongitudinalDistanceToMemberEnd { get; set; }
        /// <summary>
        /// Data ID 92; grid code 518 reaches it only when ID 91 is inactive.
        /// </summary>
        [Descriptor]
        public Quantity BottomFlangeBoltLongitudinalDistanceToMemberEnd { get; set; }
        /// <summary>
        /// Data ID 93, always inactive, so the grid never edits it. It still goes to the joint and
        /// is persisted.
        /// </summary>
        [Descriptor]
        public HoleTypes BeamTopFlangeBoltHoleType { get; set; }
        /// <summary>
        /// Data ID 94, active only for LongSlotted or ShortSlotted beam top flange holes.
        /// </summary>
        [Descriptor]
        public SlotDirection BeamTopFlangeBoltSlotDirection { get; set; }
        /// <summary>
        /// Data ID 95, always inactive like ID 93.
        /// </summary>
        [Descriptor]
        public HoleTypes BeamBottomFlangeBoltHoleType { get; set; }
        [Descriptor]
        public SlotDirection BeamBottomFlangeBoltSlotDirection { get; set; }
        #endregion

        #region Data management (mandatory overrides)
        public override void CopyDataTo(ConnectionDesignFramework.Framework.IConnection Target)
        {
            // The base data is copied first; the cast below then assumes Target implements
            // IFlangeSplicePlate, and throws on null if it does not.
            base.CopyDataTo(Target);
            IFlangeSplicePlate connection = Target as IFlangeSplicePlate;
            // Every property is copied, including the ones IsActive hides, so the target ends with
            // the full state and not just the visible fields.
            connection.DesignCode = DesignCode;
            connection.IsCorrosionExposed = IsCorrosionExposed;
            connection.ConsiderSlipResistance = ConsiderSlipResistance;
            connection.SlipLimitState = SlipLimitState;
            connection.MinimumDesginStrength = MinimumDesginStrength;
            connection.MaxFatigueStressRange = MaxFatigueStressRange;
            connection.SpliceMemberType = SpliceMemberType;
            connection.Setback = Setback;
            connection.GirderAlignment = GirderAlignment;
            connection.RightBeamSection = RightBeamSection;
            connection.RightBeamMaterial = RightBeamMaterial;
            connection.RightBeamTopFlangeMaterial = RightBeamTopFlangeMaterial;
            connection.RightBeamBottomFlangeMaterial = RightBeamBottomFlangeMaterial;
            connection.RightBeamWebMaterial = RightBeamWebMaterial;
            connection.LeftBeamSection = LeftBeamSection;
            connection.LeftBeamMaterial = LeftBeamMaterial;
            connection.LeftBeamTopFlangeMaterial = LeftBeamTopFlangeMaterial;
            connection.LeftBeamBottomFlangeMaterial = LeftBeamBottomFlangeMaterial;
            connection.LeftBeamWebMaterial = LeftBeamWebMaterial;
            connection.HasInteriorPlates = HasInteriorPlates;
            connection.HoleReductionFactor = HoleReductionFactor;
            connection.IncludeThreads = IncludeThreads;
            connection.SurfaceCondition = SurfaceCondition;
            connection.IsCompositeSection = IsCompositeSection;
            connection.DeckConcreteWidth = DeckConcreteWidth;
            connection.DeckConcreteThickness = DeckConcreteThickness;
            connection.HaunchThickness = HaunchThickness;
            connection.DeckConcreteMaterial = DeckConcreteMaterial;
            connection.DeckRebarPosition = DeckRebarPosition;
            connection.DeckRebarArea = DeckRebarArea;
            connection.DeckRebarMaterial = DeckRebarMaterial;
            connection.TopFlangeBoltConfiguration = TopFlangeBoltConfiguration;
            connection.BottomFlangeBoltConfiguration = BottomFlangeBoltConfiguration;
            connection.LHybridFactorTopFlange = LHybridFactorTopFlange;
            connection.LHybridFactorBottomFlange = LHybridFactorBottomFlange;
            connection.LNominalShearResistance = LNominalShearResistance;
            connection.RHybridFactorTopFlange = RHybridFactorTopFlange;
            connection.RHybridFactorBottomFlange = RHybridFactorBottomFlange;
            connection.RNominalShearResistance = RNominalShearResistance;
            connection.TopFlangeOutsidePlateMaterial = TopFlangeOutsidePlateMaterial;
            connection.TopFlangeOutsidePlateThickness = TopFlangeOutsidePlateThickness;
            connection.TopFlangeOutsidePlateHoleType = TopFlangeOutsidePlateHoleType;
            connection.TopFlangeOutsidePlateSlotDirection = TopFlangeOutsidePlateSlotDirection;
            connection.TopFlangeInsidePlateMaterial = TopFlangeInsidePlateMaterial;
            connection.TopFlangeInsidePlateThickness = TopFlangeInsidePlateThickness;
            connection.TopFlangeInsidePlateHoleType = TopFlangeInsidePlateHoleType;
            connection.TopFlangeInsidePlateSlotDirection = TopFlangeInsidePlateSlotDirection;
            connection.TopFlangeInsidePlateWidth = TopFlangeInsidePlateWidth;
            connection.TopFlangeUniformBolts = TopFlangeUniformBolts;
            connection.TopFlangeUniformBoltNrows = TopFlangeUniformBoltNrows;
            connection.TopFlangeUniformBoltNcols = TopFlangeUniformBoltNcols;
            connection.TopFlangeUniformBoltsLongitudinalSpacing = TopFlangeUniformBoltsLongitudinalSpacing;
            connection.TopFlangeUniformBoltsTransversalSpacing = TopFlangeUniformBoltsTransversalSpacing;
            connection.TopFlangeUniformBoltsLongitudinalEdgeDistance = TopFlangeUniformBoltsLongitudinalEdgeDistance;
            connection.TopFlangeUniformBoltsTransversalEdgeDistance = TopFlangeUniformBoltsTransversalEdgeDistance;
            connection.TopFlangeUniformBoltsTransverseCrossoverDistance = TopFlangeUniformBoltsTransverseCrossoverDistance;
            connection.TopFlangeStaggeredBolts = TopFlangeStaggeredBolts;
            connection.TopFlangeStaggeredBoltNrows = TopFlangeStaggeredBoltNrows;
            connection.TopFlangeStaggeredBoltNcols = TopFlangeStaggeredBoltNcols;
            connection.TopFlangeStaggeredBoltsLongitudinalSpacing = TopFlangeStaggeredBoltsLongitudinalSpacing;
            connection.TopFlangeStaggeredBoltsTransversalSpacing = TopFlangeStaggeredBoltsTransversalSpacing;
            connection.TopFlangeStaggeredBoltsLongitudinalEdgeDistance = TopFlangeStaggeredBoltsLongitudinalEdgeDistance;
            connection.TopFlangeStaggeredBoltsTransversalEdgeDistance = TopFlangeStaggeredBoltsTransversalEdgeDistance;
            connection.TopFlangeStaggeredBoltsTransverseCrossoverDistance = TopFlangeStaggeredBoltsTransverseCrossoverDistance;
            connection.BottomFlangeOutsidePlateMaterial = BottomFlangeOutsidePlateMaterial;
            connection.BottomFlangeOutsidePlateThickness = BottomFlangeOutsidePlateThickness;
            connection.BottomFlangeOutsidePlateHoleType = BottomFlangeOutsidePlateHoleType;
            connection.BottomFlangeOutsidePlateSlotDirection = BottomFlangeOutsidePlateSlotDirection;
            // The bottom inside plate material keeps its own member name on the interface as well,
            // so both sides use BottomInsideFlangePlateMaterial.
            connection.BottomInsideFlangePlateMaterial = BottomInsideFlangePlateMaterial;
            connection.BottomFlangeInsidePlateThickness = BottomFlangeInsidePlateThickness;
            connection.BottomFlangeInsidePlateHoleType = BottomFlangeInsidePlateHoleType;
            connection.BottomFlangeInsidePlateSlotDirection = BottomFlangeInsidePlateSlotDirection;
            connection.BottomFlangeInsidePlateWidth = BottomFlangeInsidePlateWidth;
            connection.BottomFlangeUniformBolts = BottomFlangeUniformBolts;
            connection.BottomFlangeUniformBoltNrows = BottomFlangeUniformBoltNrows;
            connection.BottomFlangeUniformBoltNcols = BottomFlangeUniformBoltNcols;
            connection.BottomFlangeUniformBoltsLongitudinalSpacing = BottomFlangeUniformBoltsLongitudinalSpacing;
            connection.BottomFlangeUniformBoltsTransversalSpacing = BottomFlangeUniformBoltsTransversalSpacing;
            connection.BottomFlangeUniformBoltsLongitudinalEdgeDistance = BottomFlangeUniformBoltsLongitudinalEdgeDistance;
            connection.BottomFlangeUniformBoltsTransversalEdgeDistance = BottomFlangeUniformBoltsTransversalEdgeDistance;
            connection.BottomFlangeUniformBoltsTransverseCrossoverDistance = BottomFlangeUniformBoltsTransverseCrossoverDistance;
            connection.BottomFlangeStaggeredBolts = BottomFlangeStaggeredBolts;
            connection.BottomFlangeStaggeredBoltNrows = BottomFlangeStaggeredBoltNrows;
            connection.BottomFlangeStaggeredBoltNcols = BottomFlangeStaggeredBoltNcols;
            connection.BottomFlangeStaggeredBoltsLongitudinalSpacing = BottomFlangeStaggeredBoltsLongitudinalSpacing;
            connection.BottomFlangeStaggeredBoltsTransversalSpacing = BottomFlangeStaggeredBoltsTransversalSpacing;
            connection.BottomFlangeStaggeredBoltsLongitudinalEdgeDistance = BottomFlangeStaggeredBoltsLongitudinalEdgeDistance;
            connection.BottomFlangeStaggeredBoltsTransversalEdgeDistance = BottomFlangeStaggeredBoltsTransversalEdgeDistance;
            connection.BottomFlangeStaggeredBoltsTransverseCrossoverDistance = BottomFlangeStaggeredBoltsTransverseCrossoverDistance;
            connection.TopFlangeBoltLongitudinalDistanceToMemberEnd = TopFlangeBoltLongitudinalDistanceToMemberEnd;
            connection.BottomFlangeBoltLongitudinalDistanceToMemberEnd = BottomFlangeBoltLongitudinalDistanceToMemberEnd;
            connection.BeamTopFlangeBoltHoleType = BeamTopFlangeBoltHoleType;
            connection.BeamTopFlangeBoltSlotDirection = BeamTopFlangeBoltSlotDirection;
            connection.BeamBottomFlangeBoltHoleType = BeamBottomFlangeBoltHoleType;
            connection.BeamBottomFlangeBoltSlotDirection = BeamBottomFlangeBoltSlotDirection;
            // Loads are copied into the target's own Loads object, which keeps the target's
            // instance instead of sharing this one.
            CopySpreadsheetsTo(connection);
        }

        /// <summary>
        /// Number of data
        /// </summary>
        protected override int GetDataCount()
        {
            // Data IDs run from 0 to 96, so the count is 97; adding a descriptor means raising
            // this and giving the new ID a case in VariableName, HasError, IsActive, EqualData and
            // the edition lookups.
            return 97; // last data is Integer number 96 : start at 0
        }

        /// <summary>
        /// name of data, in ID order. This appears in Connection Designer, in edition grid.
        /// </summary>
        protected override string VariableName(int ID)
        {
            // Several IDs share one label, such as 13 and 18, or 41, 45, 66 and 70, so a label
            // alone does not identify the data. ID 0 and any ID outside 1 to 96 fall to the
            // default and return an empty string.
            switch (ID)
            {
                // IDs 1 to 10 cover the design code, the hidden flags and the general splice
                // geometry in data ID order.
                case 1:  return LanguageStrings.AASHTOStrings.LABEL_DEI_00000031;
                case 2:  return LanguageStrings.AASHTOStrings.LABEL_SCR_00000014;
                case 3:  return LanguageStrings.AASHTOStrings.LABEL_SCR_0000006A;
                case 4:  return LanguageStrings.AASHTOStrings.LABEL_SER_00000001;
                case 5:  return LanguageStrings.AASHTOStrings.LABEL_SER_00000002;
                case 6:  return LanguageStrings.AASHTOStrings.LABEL_DEI_00000032;
                case 7:  return LanguageStrings.AASHTOStrings.LABEL_SCR_000002F1;
                case 8:  return LanguageStrings.AASHTOStrings.LABEL_SCR_000002BE;
                case 9:  return LanguageStrings.AASHTOStrings.LABEL_SCR_000002BF;
                case 10: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C0;
                case 11: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000028;
                case 12: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000002D;
                case 13: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C3;
                case 14: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C4;
                case 15: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C5;
                case 16: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C6;
                case 17: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C7;
                // The left beam materials (IDs 18 to 20) reuse the labels of the right beam IDs 13
                // to 15.
                case 18: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C3;
                case 19: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C4;
                case 20: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C5;
                case 21: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C8;
                case 22: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000027B;
                case 23: return LanguageStrings.AASHTOStrings.LABEL_DEI_00000033;
                case 24: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000027D;
                case 25: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000027E;
                case 26: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000027F;
                case 27: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000280;
                case 28: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000281;
                case 29: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000282;
                case 30: return LanguageStrings.AASHTOStrings.LABEL_DEI_00000034;
                case 31: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002F3;
                case 32: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002F4;
                case 33: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CA;
                case 34: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CB;
                case 35: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002E7;
                case 36: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002E9;
                case 37: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002EB;
                case 38: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002EC;
                case 39: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002EE;
                case 40: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002F0;
                // The inside plate IDs 45 to 48 reuse the outside plate labels of IDs 41 to 44.
                case 41: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000002D;
                case 42: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000037;
                case 43: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000016D;
                case 44: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000016E;
                case 45: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000002D;
                case 46: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000037;
                case 47: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000016D;
                case 48: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000016E;
                case 49: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000003F;
                // The staggered group (IDs 58 to 65) reuses the uniform group's labels (IDs 50 to
                // 57) one for one.
                case 50: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000007F;
                case 51: return LanguageStrings.AASHTOStrings.LABEL_DEI_00000035;
                case 52: return LanguageStrings.AASHTOStrings.LABEL_DEI_00000036;
                case 53: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CE;
                case 54: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CF;
                case 55: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D0;
                case 56: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D1;
                case 57: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002E1;
                case 58: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000007F;
                case 59: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CC;
                case 60: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CD;
                case 61: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CE;
                case 62: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CF;
                case 63: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D0;
                case 64: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D1;
                case 65: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002E1;
                case 66: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000002D;
                case 67: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000037;
                case 68: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000016D;
                case 69: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000016E;
                // The bottom flange IDs 66 to 90 repeat the top flange labels of IDs 41 to 65 in
                // the same order, 25 IDs apart.
                case 70: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000002D;
                case 71: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000037;
                case 72: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000016D;
                case 73: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000016E;
                case 74: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000003F;
                case 75: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000007F;
                case 76: return LanguageStrings.AASHTOStrings.LABEL_DEI_00000035;
                case 77: return LanguageStrings.AASHTOStrings.LABEL_DEI_00000036;
                case 78: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CE;
                case 79: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CF;
                case 80: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D0;
                case 81: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D1;
                case 82: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002E1;
                case 83: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000007F;
                case 84: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CC;
                case 85: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CD;
                case 86: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CE;
                case 87: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CF;
                case 88: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D0;
                case 89: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D1;
                case 90: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002E1;
                // IDs 91 to 96 close the list with the end distances and the beam flange hole
                // settings.
                case 91: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002E5;
                case 92: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002E6;
                case 93: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D4;
                case 94: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D5;
                case 95: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D6;
                case 96: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D7;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Verifies if a data is valid.
        /// </summary>
        protected override Int32? HasError(int ID)
        {
            // Each case validates one data ID and returns the code of the first rule that fails.
            // For library names the order is: assigned (not blank), found in the database, then
            // accepted by ValidMaterial, ValidBolt or MatchesShape. Inactive IDs are checked too,
            // because this method never calls IsActive.
            switch (ID)
            {
                case 6:
                    // Written as a negated comparison so that NaN fails the check as well as zero
                    // and negatives.
                    if (!(MinimumDesginStrength > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 7:
                    var _MaxFatigueStressRange = MaxFatigueStressRange;
                    if (!(_MaxFatigueStressRange.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 9:
                    var _Setback = Setback;
                    // Setback may be zero; only a negative value or NaN is rejected.
                    if (!(_Setback.ToDouble() >= 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanOrEqualToZero;
                    }
                    break;
                // A name of only spaces fails the first test, so it reports "must be assigned"
                // rather than "does not exist".
                case 11:
                    if (string.IsNullOrWhiteSpace(RightBeamSection))
                    {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    // A lookup that yields null stops here with ObjectDoesNotExist, so
                    // MatchesShape only sees names that the library resolves.
                    if (_database.Sections[RightBeamSection] == null)
                    {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }
                    // The section must exist in the library and be rolled, plate girder or
                    // built-up; the checks run in that order, so the first failure decides the
                    // error.
                    if (!MatchesShape(RightBeamSection, SectionShapes.I, SectionShapes.I, SectionShapes.I))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeISection;
                    }
                    break;
                // The material cases all follow one pattern: blank name, then missing from
                // _database.Materials, then ValidMaterial. Only the first failure is returned.
                case 12:
                    if (string.IsNullOrWhiteSpace(RightBeamMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (_database.Materials[RightBeamMaterial] == null)
                    {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }
                    if (!ValidMaterial(RightBeamMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeValidMaterial;
                    }
                    break;
                // The per-part right beam materials are checked even when SpliceMemberType is
                // Rolled and they are hidden.
                case 13:
                    if (string.IsNullOrWhiteSpace(RightBeamTopFlangeMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (_database.Materials[RightBeamTopFlangeMaterial] == null)
                    {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }
                    if (!ValidMaterial(RightBeamTopFlangeMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeValidMaterial;
                    }
                    break;
                case 14:
                    if (string.IsNullOrWhiteSpace(RightBeamBottomFlangeMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (_database.Materials[RightBeamBottomFlangeMaterial] == null)
                    {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }
                    if (!ValidMaterial(RightBeamBottomFlangeMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeValidMaterial;
                    }
                    break;
                case 15:
                    if (string.IsNullOrWhiteSpace(RightBeamWebMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (_database.Materials[RightBeamWebMaterial] == null)
                    {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }
                    if (!ValidMaterial(RightBeamWebMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeValidMaterial;
                    }
                    break;
                // The left beam section repeats the right beam section rules exactly, including
                // the I-shape test.
                case 16:
                    if (string.IsNullOrWhiteSpace(LeftBeamSection))
                    {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (_database.Sections[LeftBeamSection] == null)
                    {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }
                    if (!MatchesShape(LeftBeamSection, SectionShapes.I, SectionShapes.I, SectionShapes.I))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeISection;
                    }
                    break;
                case 17:
                    if (string.IsNullOrWhiteSpace(LeftBeamMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (_database.Materials[LeftBeamMaterial] == null)
                    {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }
                    if (!ValidMaterial(LeftBeamMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeValidMaterial;
                    }
                    break;
                case 18:
                    if (string.IsNullOrWhiteSpace(LeftBeamTopFlangeMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (_database.Materials[LeftBeamTopFlangeMaterial] == null)
                    {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }
                    if (!ValidMaterial(LeftBeamTopFlangeMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeValidMaterial;
                    }
                    break;
                case 19:
                    if (string.IsNullOrWhiteSpace(LeftBeamBottomFlangeMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (_database.Materials[LeftBeamBottomFlangeMaterial] == null)
                    {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }
                    if (!ValidMaterial(LeftBeamBottomFlangeMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeValidMaterial;
                    }
                    break;
                case 20:
                    if (string.IsNullOrWhiteSpace(LeftBeamWebMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (_database.Materials[LeftBeamWebMaterial] == null)
                    {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }
                    if (!ValidMaterial(LeftBeamWebMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeValidMaterial;
                    }
                    break;
                // A plain double compared directly, so 0, negatives and NaN are rejected and a
                // value such as 1.5 passes.
                case 22:
                    if (!(HoleReductionFactor > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                // The deck checks run even when IsCompositeSection is false; only IsActive hides
                // them then.
                case 26:
                    var _DeckConcreteWidth = DeckConcreteWidth;
                    if (!(_DeckConcreteWidth.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 27:
                    var _DeckConcreteThickness = DeckConcreteThickness;
                    if (!(_DeckConcreteThickness.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 28:
                    var _HaunchThickness = HaunchThickness;
                    // Haunch thickness may be zero, matching its default of 0 in.
                    if (!(_HaunchThickness.ToDouble() >= 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanOrEqualToZero;
                    }
                    break;
                // Concrete is looked up in the same _database.Materials collection as steel, and
                // ValidMaterial alone decides whether it is acceptable.
                case 29:
                    if (string.IsNullOrWhiteSpace(DeckConcreteMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (_database.Materials[DeckConcreteMaterial] == null)
                    {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }
                    if (!ValidMaterial(DeckConcreteMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeValidMaterial;
                    }
                    break;
                case 31:
                    // Data ID 31 is the rebar area, yet this checks the rebar material name.
                    if (!ValidMaterial(DeckRebarMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeValidMaterial;
                    }
                    break;
                // The rebar material is checked with the full three-step rule, and the same name
                // is tested again under ID 31 with ValidMaterial alone.
                case 32:
                    if (string.IsNullOrWhiteSpace(DeckRebarMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (_database.Materials[DeckRebarMaterial] == null)
                    {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }
                    if (!ValidMaterial(DeckRebarMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeValidMaterial;
                    }
                    break;
                // The hybrid factors must only be positive; the default of 1 passes, and no upper
                // bound is enforced.
                case 35:
                    if (!(LHybridFactorTopFlange > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 36:
                    if (!(LHybridFactorBottomFlange > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 37:
                    var _LNominalShearResistance = LNominalShearResistance;
                    if (!(_LNominalShearResistance.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 38:
                    if (!(RHybridFactorTopFlange > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 39:
                    if (!(RHybridFactorBottomFlange > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 40:
                    var _RNominalShearResistance = RNominalShearResistance;
                    if (!(_RNominalShearResistance.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                // The outside plate material is always required, because outside plates have no
                // flag that turns them off.
                case 41:
                    if (string.IsNullOrWhiteSpace(TopFlangeOutsidePlateMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (_database.Materials[TopFlangeOutsidePlateMaterial] == null)
                    {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }
                    if (!ValidMaterial(TopFlangeOutsidePlateMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeValidMaterial;
                    }
                    break;
                case 42:
                    var _TopFlangeOutsidePlateThickness = TopFlangeOutsidePlateThickness;
                    if (!(_TopFlangeOutsidePlateThickness.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                // The inside plate material is validated whether or not HasInteriorPlates is set.
                case 45:
                    if (string.IsNullOrWhiteSpace(TopFlangeInsidePlateMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (_database.Materials[TopFlangeInsidePlateMaterial] == null)
                    {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }
                    if (!ValidMaterial(TopFlangeInsidePlateMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeValidMaterial;
                    }
                    break;
                case 46:
                    var _TopFlangeInsidePlateThickness = TopFlangeInsidePlateThickness;
                    if (!(_TopFlangeInsidePlateThickness.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                // The inside plate width must be positive; the default of 5.0 in passes.
                case 49:
                    var _TopFlangeInsidePlateWidth = TopFlangeInsidePlateWidth;
                    if (!(_TopFlangeInsidePlateWidth.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                // Bolt names are resolved through _database.Bolts and then passed to ValidBolt,
                // mirroring the material pattern.
                case 50:
                    if (string.IsNullOrWhiteSpace(TopFlangeUniformBolts))
                    {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (_database.Bolts[TopFlangeUniformBolts] == null)
                    {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }
                    if (!ValidBolt(TopFlangeUniformBolts))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeValidBolt;
                    }
                    break;
                case 51:
                    // Uniform layouts need an even row count; the default is 2 rows by 2 columns.
                    if (!EvenNumberOfBolts(TopFlangeUniformBoltNrows))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeEvenNumberOfRows;
                    }
                    break;
                case 52:
                    // At least two bolts across the flange are needed, so one column or fewer
                    // fails.
                    if (TopFlangeUniformBoltNcols <= 1)
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanOrEqualToInt2;
                    }
                    break;
                // Spacings, edge distances and crossover distances all require a value above zero,
                // so zero is rejected even though setback allows it.
                case 53:
                    var _TopFlangeUniformBoltsLongitudinalSpacing = TopFlangeUniformBoltsLongitudinalSpacing;
                    if (!(_TopFlangeUniformBoltsLongitudinalSpacing.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 54:
                    var _TopFlangeUniformBoltsTransversalSpacing = TopFlangeUniformBoltsTransversalSpacing;
                    if (!(_TopFlangeUniformBoltsTransversalSpacing.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 55:
                    var _TopFlangeUniformBoltsLongitudinalEdgeDistance = TopFlangeUniformBoltsLongitudinalEdgeDistance;
                    if (!(_TopFlangeUniformBoltsLongitudinalEdgeDistance.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 56:
                    var _TopFlangeUniformBoltsTransversalEdgeDistance = TopFlangeUniformBoltsTransversalEdgeDistance;
                    if (!(_TopFlangeUniformBoltsTransversalEdgeDistance.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 57:
                    var _TopFlangeUniformBoltsTransverseCrossoverDistance = TopFlangeUniformBoltsTransverseCrossoverDistance;
                    if (!(_TopFlangeUniformBoltsTransverseCrossoverDistance.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                // The staggered bolt name is checked even when only the uniform configuration is
                // in use.
                case 58:
                    if (string.IsNullOrWhiteSpace(TopFlangeStaggeredBolts))
                    {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (_database.Bolts[TopFlangeStaggeredBolts] == null)
                    {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }
                    if (!ValidBolt(TopFlangeStaggeredBolts))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeValidBolt;
                    }
                    break;
                case 59:
                    // Staggered layouts need an even row count above 2, so the smallest accepted
                    // value is 4, which is also the default.
                    if (!EvenNumberOfBolts(TopFlangeStaggeredBoltNrows) || TopFlangeStaggeredBoltNrows <= 2)
                    {
                        return LanguageStrings.ConnectionErrors.MustBeEvenNumberOfRowsAndGreatherThanTwo;
                    }
                    break;
                // The staggered columns follow the same minimum of 2 as the uniform columns.
                case 60:
                    if (TopFlangeStaggeredBoltNcols <= 1)
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanOrEqualToInt2;
                    }
                    break;
                case 61:
                    var _TopFlangeStaggeredBoltsLongitudinalSpacing = TopFlangeStaggeredBoltsLongitudinalSpacing;
                    if (!(_TopFlangeStaggeredBoltsLongitudinalSpacing.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 62:
                    var _TopFlangeStaggeredBoltsTransversalSpacing = TopFlangeStaggeredBoltsTransversalSpacing;
                    if (!(_TopFlangeStaggeredBoltsTransversalSpacing.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 63:
                    var _TopFlangeStaggeredBoltsLongitudinalEdgeDistance = TopFlangeStaggeredBoltsLongitudinalEdgeDistance;
                    if (!(_TopFlangeStaggeredBoltsLongitudinalEdgeDistance.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 64:
                    var _TopFlangeStaggeredBoltsTransversalEdgeDistance = TopFlangeStaggeredBoltsTransversalEdgeDistance;
                    if (!(_TopFlangeStaggeredBoltsTransversalEdgeDistance.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 65:
                    var _TopFlangeStaggeredBoltsTransverseCrossoverDistance = TopFlangeStaggeredBoltsTransverseCrossoverDistance;
                    if (!(_TopFlangeStaggeredBoltsTransverseCrossoverDistance.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                // The bottom flange cases repeat the top flange rules with IDs 25 higher, so case
                // 66 mirrors case 41 and case 90 mirrors case 65.
                case 66:
                    if (string.IsNullOrWhiteSpace(BottomFlangeOutsidePlateMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (_database.Materials[BottomFlangeOutsidePlateMaterial] == null)
                    {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }
                    if (!ValidMaterial(BottomFlangeOutsidePlateMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeValidMaterial;
                    }
                    break;
                case 67:
                    var _BottomFlangeOutsidePlateThickness = BottomFlangeOutsidePlateThickness;
                    if (!(_BottomFlangeOutsidePlateThickness.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                // The bottom inside plate material uses the same three checks as its top
                // counterpart under ID 45.
                case 70:
                    if (string.IsNullOrWhiteSpace(BottomInsideFlangePlateMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (_database.Materials[BottomInsideFlangePlateMaterial] == null)
                    {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }
                    if (!ValidMaterial(BottomInsideFlangePlateMaterial))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeValidMaterial;
                    }
                    break;
                case 71:
                    var _BottomFlangeInsidePlateThickness = BottomFlangeInsidePlateThickness;
                    if (!(_BottomFlangeInsidePlateThickness.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 74:
                    var _BottomFlangeInsidePlateWidth = BottomFlangeInsidePlateWidth;
                    if (!(_BottomFlangeInsidePlateWidth.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 75:
                    if (string.IsNullOrWhiteSpace(BottomFlangeUniformBolts))
                    {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (_database.Bolts[BottomFlangeUniformBolts] == null)
                    {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }
                    if (!ValidBolt(BottomFlangeUniformBolts))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeValidBolt;
                    }
                    break;
                // The same even-row rule as ID 51, with the same error code.
                case 76:
                    if (!EvenNumberOfBolts(BottomFlangeUniformBoltNrows))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeEvenNumberOfRows;
                    }
                    break;
                case 77:
                    if (BottomFlangeUniformBoltNcols <= 1)
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanOrEqualToInt2;
                    }
                    break;
                case 78:
                    var _BottomFlangeUniformBoltsLongitudinalSpacing = BottomFlangeUniformBoltsLongitudinalSpacing;
                    if (!(_BottomFlangeUniformBoltsLongitudinalSpacing.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 79:
                    var _BottomFlangeUniformBoltsTransversalSpacing = BottomFlangeUniformBoltsTransversalSpacing;
                    if (!(_BottomFlangeUniformBoltsTransversalSpacing.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 80:
                    var _BottomFlangeUniformBoltsLongitudinalEdgeDistance = BottomFlangeUniformBoltsLongitudinalEdgeDistance;
                    if (!(_BottomFlangeUniformBoltsLongitudinalEdgeDistance.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 81:
                    var _BottomFlangeUniformBoltsTransversalEdgeDistance = BottomFlangeUniformBoltsTransversalEdgeDistance;
                    if (!(_BottomFlangeUniformBoltsTransversalEdgeDistance.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 82:
                    var _BottomFlangeUniformBoltsTransverseCrossoverDistance = BottomFlangeUniformBoltsTransverseCrossoverDistance;
                    if (!(_BottomFlangeUniformBoltsTransverseCrossoverDistance.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 83:
                    if (string.IsNullOrWhiteSpace(BottomFlangeStaggeredBolts))
                    {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (_database.Bolts[BottomFlangeStaggeredBolts] == null)
                    {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }
                    if (!ValidBolt(BottomFlangeStaggeredBolts))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeValidBolt;
                    }
                    break;
                // A count of 2 is rejected by the second test, whatever EvenNumberOfBolts returns,
                // so the bottom staggered group also needs at least 4 rows.
                case 84:
                    if (!EvenNumberOfBolts(BottomFlangeStaggeredBoltNrows) || BottomFlangeStaggeredBoltNrows <= 2)
                    {
                        return LanguageStrings.ConnectionErrors.MustBeEvenNumberOfRowsAndGreatherThanTwo;
                    }
                    break;
                case 85:
                    if (BottomFlangeStaggeredBoltNcols <= 1)
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanOrEqualToInt2;
                    }
                    break;
                case 86:
                    var _BottomFlangeStaggeredBoltsLongitudinalSpacing = BottomFlangeStaggeredBoltsLongitudinalSpacing;
                    if (!(_BottomFlangeStaggeredBoltsLongitudinalSpacing.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 87:
                    var _BottomFlangeStaggeredBoltsTransversalSpacing = BottomFlangeStaggeredBoltsTransversalSpacing;
                    if (!(_BottomFlangeStaggeredBoltsTransversalSpacing.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 88:
                    var _BottomFlangeStaggeredBoltsLongitudinalEdgeDistance = BottomFlangeStaggeredBoltsLongitudinalEdgeDistance;
                    if (!(_BottomFlangeStaggeredBoltsLongitudinalEdgeDistance.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 89:
                    var _BottomFlangeStaggeredBoltsTransversalEdgeDistance = BottomFlangeStaggeredBoltsTransversalEdgeDistance;
                    if (!(_BottomFlangeStaggeredBoltsTransversalEdgeDistance.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 90:
                    var _BottomFlangeStaggeredBoltsTransverseCrossoverDistance = BottomFlangeStaggeredBoltsTransverseCrossoverDistance;
                    if (!(_BottomFlangeStaggeredBoltsTransverseCrossoverDistance.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                // The distance from the bolts to the member end must be strictly positive.
                case 91:
                    var _TopFlangeBoltLongitudinalDistanceToMemberEnd = TopFlangeBoltLongitudinalDistanceToMemberEnd;
                    if (!(_TopFlangeBoltLongitudinalDistanceToMemberEnd.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 92:
                    var _BottomFlangeBoltLongitudinalDistanceToMemberEnd = BottomFlangeBoltLongitudinalDistanceToMemberEnd;
                    if (!(_BottomFlangeBoltLongitudinalDistanceToMemberEnd.ToDouble() > 0))
                    {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
            }

            // Null means no error; the IDs not listed, such as the enums and the deck rebar
            // position, are never validated here.
            return null;
        }
        #endregion

        #region SteelConnection overrides
        /// <summary>
        /// Copies spreadsheets contents to Target
        /// Please note that this method is required for Connection Designer
        /// </summary>
        private void CopySpreadsheetsTo(IFlangeSplicePlate Target)
        {
            // Loads.CopyDataTo writes into the target's existing Loads object, so the target must
            // already hold one; a FlangeSplicePlate always does, because its constructor creates
            // it.
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Assigns default values
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Base defaults are applied first so the values below override anything they set.
            base.ResetToDefaults();
            // The values set here are also the fallbacks Load uses for keys missing from older
            // saved data, because each Read gets the current value as its default.
            DesignCode = AASHTODesignCode.AASHTO_10_LRFD_2016_Interims;
            // These three defaults are on, although IDs 3 to 5 are never active, so the user
            // cannot change them through the grid.
            IsCorrosionExposed = true;
            ConsiderSlipResistance = true;
            SlipLimitState = SlipResistanceLimitState.Serviceability;
            // 75 is stored as a bare double, and it satisfies the positive-value rule of ID 6.
            MinimumDesginStrength = 75;
            // Quantity defaults are parsed from persistence strings that carry their unit, such as
            // "16 kp in-2" here or "0.5 in" for the setback. Each string must be in a form
            // ParsePersistenceString accepts, or construction fails.
            MaxFatigueStressRange = Quantity.ParsePersistenceString("16 kp in-2");
            Setback = Quantity.ParsePersistenceString("0.5 in");
            // The girder alignment default is OutsideTopFlange.
            GirderAlignment = SpliceGirderAlignment.OutsideTopFlange;
            // Sections, materials and bolts default to the database's own defaults, so the
            // constructor needs a database with those entries.
            RightBeamSection = _database.Sections.DefaultI.Name;
            // Every steel material field gets the same database default, so the rolled and
            // plate-girder schemes start with identical materials.
            RightBeamMaterial = _database.Materials.DefaultSteel.Name;
            RightBeamTopFlangeMaterial = _database.Materials.DefaultSteel.Name;
            RightBeamBottomFlangeMaterial = _database.Materials.DefaultSteel.Name;
            RightBeamWebMaterial = _database.Materials.DefaultSteel.Name;
            LeftBeamSection = _database.Sections.DefaultI.Name;
            LeftBeamMaterial = _database.Materials.DefaultSteel.Name;
            LeftBeamTopFlangeMaterial = _database.Materials.DefaultSteel.Name;
            LeftBeamBottomFlangeMaterial = _database.Materials.DefaultSteel.Name;
            LeftBeamWebMaterial = _database.Materials.DefaultSteel.Name;
            // With interior plates on by default, the inside plate IDs are active and the
            // double-plate report section is the visible one.
            HasInteriorPlates = true;
            // A reduction factor of 1 passes the positive check of ID 22.
            HoleReductionFactor = 1;
            IncludeThreads = true;
            SurfaceCondition = SurfaceConditionClass.Class_B;
            // Composite is on by default, so deck IDs 26 to 32 are active and are validated from
            // the start.
            IsCompositeSection = true;
            DeckConcreteWidth = Quantity.ParsePersistenceString("16 ft");
            DeckConcreteThickness = Quantity.ParsePersistenceString("24 in");
            // A haunch of 0 in is allowed by the non-negative rule of ID 28.
            HaunchThickness = Quantity.ParsePersistenceString("0 in");
            // The deck concrete is the only field that uses the database's default concrete
            // instead of its default steel.
            DeckConcreteMaterial = _database.Materials.DefaultConcrete.Name;
            DeckRebarPosition = Quantity.ParsePersistenceString("3 in");
            DeckRebarArea = Quantity.ParsePersistenceString("24 in2");
            DeckRebarMaterial = _database.Materials.DefaultSteel.Name;
            // Both flanges start as Uniform, so the staggered IDs 58 to 65 and 83 to 90 are
            // inactive until the configuration changes.
            TopFlangeBoltConfiguration = FlangeSpliceBoltConfiguration.Uniform;
            BottomFlangeBoltConfiguration = FlangeSpliceBoltConfiguration.Uniform;
            // Hybrid factors of 1 satisfy the positive rules of IDs 35, 36, 38 and 39.
            LHybridFactorTopFlange = 1;
            LHybridFactorBottomFlange = 1;
            // Both shear resistances start at 45 kp.
            LNominalShearResistance = Quantity.ParsePersistenceString("45 kp");
            RHybridFactorTopFlange = 1;
            RHybridFactorBottomFlange = 1;
            RNominalShearResistance = Quantity.ParsePersistenceString("45 kp");
            TopFlangeOutsidePlateMaterial = _database.Materials.DefaultSteel.Name;
            // The outside and inside plates both start at 0.75 in thick.
            TopFlangeOutsidePlateThickness = Quantity.ParsePersistenceString("0.75 in");
            // A Standard hole keeps slot direction ID 44 inactive; the ParallelToForce default
            // only matters once the hole is made slotted.
            TopFlangeOutsidePlateHoleType = HoleTypes.Standard;
            TopFlangeOutsidePlateSlotDirection = SlotDirection.ParallelToForce;
            TopFlangeInsidePlateMaterial = _database.Materials.DefaultSteel.Name;
            TopFlangeInsidePlateThickness = Quantity.ParsePersistenceString("0.75 in");
            TopFlangeInsidePlateHoleType = HoleTypes.Standard;
            TopFlangeInsidePlateSlotDirection = SlotDirection.ParallelToForce;
            TopFlangeInsidePlateWidth = Quantity.ParsePersistenceString("5.0 in");
            // All four bolt groups use the database's default bolt, so they differ only in layout.
            TopFlangeUniformBolts = _database.Bolts.Default.Name;
            // A 2 by 2 uniform grid: the even row rule and the two-column minimum both pass, and 2
            // rows > 1 makes transverse spacing active.
            TopFlangeUniformBoltNrows = 2;
            TopFlangeUniformBoltNcols = 2;
            TopFlangeUniformBoltsLongitudinalSpacing = Quantity.ParsePersistenceString("3.0 in");
            TopFlangeUniformBoltsTransversalSpacing = Quantity.ParsePersistenceString("3.0 in");
            // The 1.75 in edge distances in both directions are below the 3.0 in spacings.
            TopFlangeUniformBoltsLongitudinalEdgeDistance = Quantity.ParsePersistenceString("1.75 in");
            TopFlangeUniformBoltsTransversalEdgeDistance = Quantity.ParsePersistenceString("1.75 in");
            // Crossover distances start at 5.5 in for every group.
            TopFlangeUniformBoltsTransverseCrossoverDistance = Quantity.ParsePersistenceString("5.5 in");
            TopFlangeStaggeredBolts = _database.Bolts.Default.Name;
            // The staggered row default of 4 is the smallest count HasError accepts.
            TopFlangeStaggeredBoltNrows = 4;
            // The staggered group starts with 4 rows and 2 columns, which meets both of its
            // validation rules.
            TopFlangeStaggeredBoltNcols = 2;
            TopFlangeStaggeredBoltsLongitudinalSpacing = Quantity.ParsePersistenceString("3.0 in");
            TopFlangeStaggeredBoltsTransversalSpacing = Quantity.ParsePersistenceString("3.0 in");
            TopFlangeStaggeredBoltsLongitudinalEdgeDistance = Quantity.ParsePersistenceString("1.75 in");
            TopFlangeStaggeredBoltsTransversalEdgeDistance = Quantity.ParsePersistenceString("1.75 in");
            TopFlangeStaggeredBoltsTransverseCrossoverDistance = Quantity.ParsePersistenceString("5.5 in");
            // The bottom flange defaults mirror the top flange ones value for value.
            BottomFlangeOutsidePlateMaterial = _database.Materials.DefaultSteel.Name;
            BottomFlangeOutsidePlateThickness = Quantity.ParsePersistenceString("0.75 in");
            BottomFlangeOutsidePlateHoleType = HoleTypes.Standard;
            BottomFlangeOutsidePlateSlotDirection = SlotDirection.ParallelToForce;
            BottomInsideFlangePlateMaterial = _database.Materials.DefaultSteel.Name;
            BottomFlangeInsidePlateThickness = Quantity.ParsePersistenceString("0.75 in");
            BottomFlangeInsidePlateHoleType = HoleTypes.Standard;
            BottomFlangeInsidePlateSlotDirection = SlotDirection.ParallelToForce;
            BottomFlangeInsidePlateWidth = Quantity.ParsePersistenceString("5.0 in");
            BottomFlangeUniformBolts = _database.Bolts.Default.Name;
            BottomFlangeUniformBoltNrows = 2;
            BottomFlangeUniformBoltNcols = 2;
            BottomFlangeUniformBoltsLongitudinalSpacing = Quantity.ParsePersistenceString("3.0 in");
            BottomFlangeUniformBoltsTransversalSpacing = Quantity.ParsePersistenceString("3.0 in");
            BottomFlangeUniformBoltsLongitudinalEdgeDistance = Quantity.ParsePersistenceString("1.75 in");
            BottomFlangeUniformBoltsTransversalEdgeDistance = Quantity.ParsePersistenceString("1.75 in");
            BottomFlangeUniformBoltsTransverseCrossoverDistance = Quantity.ParsePersistenceString("5.5 in");
            BottomFlangeStaggeredBolts = _database.Bolts.Default.Name;
            BottomFlangeStaggeredBoltNrows = 4;
            BottomFlangeStaggeredBoltNcols = 2;
            BottomFlangeStaggeredBoltsLongitudinalSpacing = Quantity.ParsePersistenceString("3.0 in");
            BottomFlangeStaggeredBoltsTransversalSpacing = Quantity.ParsePersistenceString("3.0 in");
            BottomFlangeStaggeredBoltsLongitudinalEdgeDistance = Quantity.ParsePersistenceString("1.75 in");
            BottomFlangeStaggeredBoltsTransversalEdgeDistance = Quantity.ParsePersistenceString("1.75 in");
            BottomFlangeStaggeredBoltsTransverseCrossoverDistance = Quantity.ParsePersistenceString("5.5 in");
            // Both flanges start with a 2.0 in distance from the bolts to the member end.
            TopFlangeBoltLongitudinalDistanceToMemberEnd = Quantity.ParsePersistenceString("2.0 in");
            BottomFlangeBoltLongitudinalDistanceToMemberEnd = Quantity.ParsePersistenceString("2.0 in");
            // The beam flange holes start as Standard, which keeps slot directions 94 and 96
            // inactive.
            BeamTopFlangeBoltHoleType = HoleTypes.Standard;
            BeamTopFlangeBoltSlotDirection = SlotDirection.ParallelToForce;
            BeamBottomFlangeBoltHoleType = HoleTypes.Standard;
            BeamBottomFlangeBoltSlotDirection = SlotDirection.ParallelToForce;
        }

        /// <summary>
        /// Returns false if dependent data is no active due to the rest of data values.
        /// </summary>
        /// <param name="ID">Data ID.</param>
        public override bool IsActive(int ID)
        {
            // Each case gives the activation rule for one ID, and unlisted IDs fall back to the
            // base class. EqualData, AcquireData and ObtainEditionVariableData all call this, so
            // changing a rule changes comparison, read-back and the grid at once.
            switch (ID)
            {
                // IDs 3, 4 and 5 are always inactive, so corrosion exposure, slip resistance and
                // slip limit state never show in the grid and never count in EqualData.
                case 3:  return false;
                case 4:  return false;
                case 5:  return false;
                // Right beam material (12) is active only for rolled members, and the three
                // per-part materials (13 to 15) only for plate girders, so only one of the two
                // material schemes counts at a time.
                case 12: return (SpliceMemberType == SpliceMembersType.Rolled);
                case 13: return (SpliceMemberType == SpliceMembersType.PlateGirders);
                case 14: return (SpliceMemberType == SpliceMembersType.PlateGirders);
                case 15: return (SpliceMemberType == SpliceMembersType.PlateGirders);
                case 17: return (SpliceMemberType == SpliceMembersType.Rolled);
                case 18: return (SpliceMemberType == SpliceMembersType.PlateGirders);
                case 19: return (SpliceMemberType == SpliceMembersType.PlateGirders);
                case 20: return (SpliceMemberType == SpliceMembersType.PlateGirders);
                // ID 21 is always inactive, so HasInteriorPlates is never compared in EqualData
                // and never read back in AcquireData, even though other IDs depend on it.
                case 21: return false;
                // The deck IDs 26 to 32 all depend on IsCompositeSection alone, including rebar
                // position, area and material.
                case 26: return IsCompositeSection;
                case 27: return IsCompositeSection;
                case 28: return IsCompositeSection;
                case 29: return IsCompositeSection;
                case 30: return IsCompositeSection;
                case 31: return IsCompositeSection;
                case 32: return IsCompositeSection;
                // Bolt configurations (33, 34) are always inactive, so EqualData ignores them and
                // AcquireData never copies them from the joint.
                case 33: return false;
                case 34: return false;
                // Outside and inside plate hole types (43, 47, 68, 72) and beam flange hole types
                // (93, 95) are always inactive, while their slot directions stay active when the
                // hole type is slotted.
                case 43: return false;
                // Slot direction matters only for slotted holes, so it is active only for SlotBoth
                // or SlotShort.
                case 44: return (TopFlangeOutsidePlateHoleType == HoleTypes.LongSlotted || TopFlangeOutsidePlateHoleType == HoleTypes.ShortSlotted);
                // The inside plate material, thickness and width follow HasInteriorPlates
                // directly; only the slot direction adds the hole-type test.
                case 45: return HasInteriorPlates;
                case 46: return HasInteriorPlates;
                case 47: return false;
                // Inside plate slot direction needs both interior plates and a slotted hole on
                // that plate.
                case 48: return (HasInteriorPlates && (TopFlangeInsidePlateHoleType == HoleTypes.LongSlotted || TopFlangeInsidePlateHoleType == HoleTypes.ShortSlotted));
                case 49: return HasInteriorPlates;
                // Uniform bolt data (50 to 57) is active for Uniform or BothUniformAndStaggered;
                // staggered data (58 to 65) is active for Staggered or BothUniformAndStaggered, so
                // in the combined case both groups are checked.
                case 50: return (TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 51: return (TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 52: return (TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 53: return (TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                // Transverse spacing needs more than one row; with one row there is no gap to
                // space.
                case 54: return ((TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined) && TopFlangeUniformBoltNrows > 1);
                case 55: return (TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 56: return (TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 57: return (TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 58: return (TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 59: return (TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 60: return (TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 61: return (TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                // For staggered groups the row test rarely matters, because validation already
                // demands more than 2 rows. With the default of 4, 4 > 1 holds.
                case 62: return ((TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined) && TopFlangeStaggeredBoltNrows > 1);
                case 63: return (TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 64: return (TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 65: return (TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || TopFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                // The bottom outside plate hole type is always inactive, like ID 43, so grid code
                // 540 only returns the invalid entry.
                case 68: return false;
                // Active only for LongSlotted or ShortSlotted bottom outside plate holes.
                case 69: return (BottomFlangeOutsidePlateHoleType == HoleTypes.LongSlotted || BottomFlangeOutsidePlateHoleType == HoleTypes.ShortSlotted);
                case 70: return HasInteriorPlates;
                case 71: return HasInteriorPlates;
                case 72: return false;
                // The bottom inside plate slot direction needs both interior plates and a slotted
                // hole on that plate, mirroring ID 48.
                case 73: return (HasInteriorPlates && (BottomFlangeInsidePlateHoleType == HoleTypes.LongSlotted || BottomFlangeInsidePlateHoleType == HoleTypes.ShortSlotted));
                case 74: return HasInteriorPlates;
                // The bottom flange groups depend on BottomFlangeBoltConfiguration exactly as the
                // top groups depend on the top configuration.
                case 75: return (BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 76: return (BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 77: return (BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 78: return (BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                // The bottom uniform transverse spacing also requires more than one row.
                case 79: return ((BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined) && BottomFlangeUniformBoltNrows > 1);
                case 80: return (BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 81: return (BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 82: return (BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Uniform || BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 83: return (BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 84: return (BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 85: return (BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 86: return (BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 87: return ((BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined) && BottomFlangeStaggeredBoltNrows > 1);
                case 88: return (BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 89: return (BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                case 90: return (BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Staggered || BottomFlangeBoltConfiguration == FlangeSpliceBoltConfiguration.Combined);
                // Both beam flange hole types (IDs 93 and 95) are always off, while their slot
                // directions (IDs 94 and 96) follow the stored hole types.
                case 93: return false;
                case 94: return (BeamTopFlangeBoltHoleType == HoleTypes.LongSlotted || BeamTopFlangeBoltHoleType == HoleTypes.ShortSlotted);
                case 95: return false;
                case 96: return (BeamBottomFlangeBoltHoleType == HoleTypes.LongSlotted || BeamBottomFlangeBoltHoleType == HoleTypes.ShortSlotted);
            }

            // IDs not listed here, including 0 to 2, fall back to the base class rule.
            return base.IsActive(ID);
        }

        /// <summary>
        /// Returns false if Other is not equal to this object.
        /// </summary>
        public override bool EqualData(ConnectionDesignFramework.Framework.CDFConnection Other)
        {
            // A null Other also fails this type test, so the cast below is never null.
            if (!(Other is FlangeSplicePlate))
            {
                return false;
            }

            FlangeSplicePlate connection = Other as FlangeSplicePlate;
            // Only active data are compared, so two connections that differ only in hidden fields
            // count as equal.
            if (IsActive(1) && connection.DesignCode != DesignCode)
            {
                return false;
            }
            if (IsActive(3) && connection.IsCorrosionExposed != IsCorrosionExposed)
            {
                return false;
            }
            if (IsActive(4) && connection.ConsiderSlipResistance != ConsiderSlipResistance)
            {
                return false;
            }
            if (IsActive(5) && connection.SlipLimitState != SlipLimitState)
            {
                return false;
            }
            // Doubles are compared with a tolerance; a difference up to MathEx.ZERO counts as
            // equal.
            if (IsActive(6) && Math.Abs(connection.MinimumDesginStrength - MinimumDesginStrength) > MathEx.ZERO)
            {
                return false;
            }
            // Quantities are compared with the Quantity type's own != operator; unlike the
            // doubles, no MathEx.ZERO tolerance is applied here.
            if (IsActive(7) && connection.MaxFatigueStressRange != MaxFatigueStressRange)
            {
                return false;
            }
            // IsActive reads this connection's state. SpliceMemberType (ID 8) is compared before
            // the material IDs that depend on it, so a difference in member type returns false
            // before those tests run.
            if (IsActive(8) && connection.SpliceMemberType != SpliceMemberType)
            {
                return false;
            }
            if (IsActive(9) && connection.Setback != Setback)
            {
                return false;
            }
            if (IsActive(10) && connection.GirderAlignment != GirderAlignment)
            {
                return false;
            }
            // A null section or material name on the other connection throws here, because Equals
            // is called on it.
            if (IsActive(11) && !connection.RightBeamSection.Equals(RightBeamSection, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            // Names that differ only in letter case, such as "Steel" and "STEEL", count as equal.
            if (IsActive(12) && !connection.RightBeamMaterial.Equals(RightBeamMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(13) && !connection.RightBeamTopFlangeMaterial.Equals(RightBeamTopFlangeMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(14) && !connection.RightBeamBottomFlangeMaterial.Equals(RightBeamBottomFlangeMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(15) && !connection.RightBeamWebMaterial.Equals(RightBeamWebMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(16) && !connection.LeftBeamSection.Equals(LeftBeamSection, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(17) && !connection.LeftBeamMaterial.Equals(LeftBeamMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(18) && !connection.LeftBeamTopFlangeMaterial.Equals(LeftBeamTopFlangeMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(19) && !connection.LeftBeamBottomFlangeMaterial.Equals(LeftBeamBottomFlangeMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(20) && !connection.LeftBeamWebMaterial.Equals(LeftBeamWebMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(21) && connection.HasInteriorPlates != HasInteriorPlates)
            {
                return false;
            }
            if (IsActive(22) && Math.Abs(connection.HoleReductionFactor - HoleReductionFactor) > MathEx.ZERO)
            {
                return false;
            }
            if (IsActive(23) && connection.IncludeThreads != IncludeThreads)
            {
                return false;
            }
            if (IsActive(24) && connection.SurfaceCondition != SurfaceCondition)
            {
                return false;
            }
            // IsCompositeSection is compared before the deck IDs it gates, so a mismatch there
            // returns false first.
            if (IsActive(25) && connection.IsCompositeSection != IsCompositeSection)
            {
                return false;
            }
            if (IsActive(26) && connection.DeckConcreteWidth != DeckConcreteWidth)
            {
                return false;
            }
            if (IsActive(27) && connection.DeckConcreteThickness != DeckConcreteThickness)
            {
                return false;
            }
            if (IsActive(28) && connection.HaunchThickness != HaunchThickness)
            {
                return false;
            }
            if (IsActive(29) && !connection.DeckConcreteMaterial.Equals(DeckConcreteMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(30) && connection.DeckRebarPosition != DeckRebarPosition)
            {
                return false;
            }
            if (IsActive(31) && connection.DeckRebarArea != DeckRebarArea)
            {
                return false;
            }
            if (IsActive(32) && !connection.DeckRebarMaterial.Equals(DeckRebarMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            // IDs 33 and 34 are always inactive, so these two tests never return false.
            if (IsActive(33) && connection.TopFlangeBoltConfiguration != TopFlangeBoltConfiguration)
            {
                return false;
            }
            if (IsActive(34) && connection.BottomFlangeBoltConfiguration != BottomFlangeBoltConfiguration)
            {
                return false;
            }
            if (IsActive(35) && Math.Abs(connection.LHybridFactorTopFlange - LHybridFactorTopFlange) > MathEx.ZERO)
            {
                return false;
            }
            if (IsActive(36) && Math.Abs(connection.LHybridFactorBottomFlange - LHybridFactorBottomFlange) > MathEx.ZERO)
            {
                return false;
            }
            if (IsActive(37) && connection.LNominalShearResistance != LNominalShearResistance)
            {
                return false;
            }
            if (IsActive(38) && Math.Abs(connection.RHybridFactorTopFlange - RHybridFactorTopFlange) > MathEx.ZERO)
            {
                return false;
            }
            if (IsActive(39) && Math.Abs(connection.RHybridFactorBottomFlange - RHybridFactorBottomFlange) > MathEx.ZERO)
            {
                return false;
            }
            if (IsActive(40) && connection.RNominalShearResistance != RNominalShearResistance)
            {
                return false;
            }
            if (IsActive(41) && !connection.TopFlangeOutsidePlateMaterial.Equals(TopFlangeOutsidePlateMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(42) && connection.TopFlangeOutsidePlateThickness != TopFlangeOutsidePlateThickness)
            {
                return false;
            }
            if (IsActive(43) && connection.TopFlangeOutsidePlateHoleType != TopFlangeOutsidePlateHoleType)
            {
                return false;
            }
            if (IsActive(44) && connection.TopFlangeOutsidePlateSlotDirection != TopFlangeOutsidePlateSlotDirection)
            {
                return false;
            }
            if (IsActive(45) && !connection.TopFlangeInsidePlateMaterial.Equals(TopFlangeInsidePlateMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(46) && connection.TopFlangeInsidePlateThickness != TopFlangeInsidePlateThickness)
            {
                return false;
            }
            if (IsActive(47) && connection.TopFlangeInsidePlateHoleType != TopFlangeInsidePlateHoleType)
            {
                return false;
            }
            if (IsActive(48) && connection.TopFlangeInsidePlateSlotDirection != TopFlangeInsidePlateSlotDirection)
            {
                return false;
            }
            if (IsActive(49) && connection.TopFlangeInsidePlateWidth != TopFlangeInsidePlateWidth)
            {
                return false;
            }
            if (IsActive(50) && !connection.TopFlangeUniformBolts.Equals(TopFlangeUniformBolts, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            // Bolt row and column counts are integers and must match exactly.
            if (IsActive(51) && connection.TopFlangeUniformBoltNrows != TopFlangeUniformBoltNrows)
            {
                return false;
            }
            if (IsActive(52) && connection.TopFlangeUniformBoltNcols != TopFlangeUniformBoltNcols)
            {
                return false;
            }
            if (IsActive(53) && connection.TopFlangeUniformBoltsLongitudinalSpacing != TopFlangeUniformBoltsLongitudinalSpacing)
            {
                return false;
            }
            if (IsActive(54) && connection.TopFlangeUniformBoltsTransversalSpacing != TopFlangeUniformBoltsTransversalSpacing)
            {
                return false;
            }
            if (IsActive(55) && connection.TopFlangeUniformBoltsLongitudinalEdgeDistance != TopFlangeUniformBoltsLongitudinalEdgeDistance)
            {
                return false;
            }
            if (IsActive(56) && connection.TopFlangeUniformBoltsTransversalEdgeDistance != TopFlangeUniformBoltsTransversalEdgeDistance)
            {
                return false;
            }
            if (IsActive(57) && connection.TopFlangeUniformBoltsTransverseCrossoverDistance != TopFlangeUniformBoltsTransverseCrossoverDistance)
            {
                return false;
            }
            if (IsActive(58) && !connection.TopFlangeStaggeredBolts.Equals(TopFlangeStaggeredBolts, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(59) && connection.TopFlangeStaggeredBoltNrows != TopFlangeStaggeredBoltNrows)
            {
                return false;
            }
            if (IsActive(60) && connection.TopFlangeStaggeredBoltNcols != TopFlangeStaggeredBoltNcols)
            {
                return false;
            }
            if (IsActive(61) && connection.TopFlangeStaggeredBoltsLongitudinalSpacing != TopFlangeStaggeredBoltsLongitudinalSpacing)
            {
                return false;
            }
            if (IsActive(62) && connection.TopFlangeStaggeredBoltsTransversalSpacing != TopFlangeStaggeredBoltsTransversalSpacing)
            {
                return false;
            }
            if (IsActive(63) && connection.TopFlangeStaggeredBoltsLongitudinalEdgeDistance != TopFlangeStaggeredBoltsLongitudinalEdgeDistance)
            {
                return false;
            }
            if (IsActive(64) && connection.TopFlangeStaggeredBoltsTransversalEdgeDistance != TopFlangeStaggeredBoltsTransversalEdgeDistance)
            {
                return false;
            }
            if (IsActive(65) && connection.TopFlangeStaggeredBoltsTransverseCrossoverDistance != TopFlangeStaggeredBoltsTransverseCrossoverDistance)
            {
                return false;
            }
            // The bottom flange comparisons repeat the top flange ones with IDs 25 higher.
            if (IsActive(66) && !connection.BottomFlangeOutsidePlateMaterial.Equals(BottomFlangeOutsidePlateMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(67) && connection.BottomFlangeOutsidePlateThickness != BottomFlangeOutsidePlateThickness)
            {
                return false;
            }
            if (IsActive(68) && connection.BottomFlangeOutsidePlateHoleType != BottomFlangeOutsidePlateHoleType)
            {
                return false;
            }
            if (IsActive(69) && connection.BottomFlangeOutsidePlateSlotDirection != BottomFlangeOutsidePlateSlotDirection)
            {
                return false;
            }
            if (IsActive(70) && !connection.BottomInsideFlangePlateMaterial.Equals(BottomInsideFlangePlateMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(71) && connection.BottomFlangeInsidePlateThickness != BottomFlangeInsidePlateThickness)
            {
                return false;
            }
            if (IsActive(72) && connection.BottomFlangeInsidePlateHoleType != BottomFlangeInsidePlateHoleType)
            {
                return false;
            }
            if (IsActive(73) && connection.BottomFlangeInsidePlateSlotDirection != BottomFlangeInsidePlateSlotDirection)
            {
                return false;
            }
            if (IsActive(74) && connection.BottomFlangeInsidePlateWidth != BottomFlangeInsidePlateWidth)
            {
                return false;
            }
            if (IsActive(75) && !connection.BottomFlangeUniformBolts.Equals(BottomFlangeUniformBolts, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(76) && connection.BottomFlangeUniformBoltNrows != BottomFlangeUniformBoltNrows)
            {
                return false;
            }
            if (IsActive(77) && connection.BottomFlangeUniformBoltNcols != BottomFlangeUniformBoltNcols)
            {
                return false;
            }
            if (IsActive(78) && connection.BottomFlangeUniformBoltsLongitudinalSpacing != BottomFlangeUniformBoltsLongitudinalSpacing)
            {
                return false;
            }
            if (IsActive(79) && connection.BottomFlangeUniformBoltsTransversalSpacing != BottomFlangeUniformBoltsTransversalSpacing)
            {
                return false;
            }
            if (IsActive(80) && connection.BottomFlangeUniformBoltsLongitudinalEdgeDistance != BottomFlangeUniformBoltsLongitudinalEdgeDistance)
            {
                return false;
            }
            if (IsActive(81) && connection.BottomFlangeUniformBoltsTransversalEdgeDistance != BottomFlangeUniformBoltsTransversalEdgeDistance)
            {
                return false;
            }
            if (IsActive(82) && connection.BottomFlangeUniformBoltsTransverseCrossoverDistance != BottomFlangeUniformBoltsTransverseCrossoverDistance)
            {
                return false;
            }
            if (IsActive(83) && !connection.BottomFlangeStaggeredBolts.Equals(BottomFlangeStaggeredBolts, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(84) && connection.BottomFlangeStaggeredBoltNrows != BottomFlangeStaggeredBoltNrows)
            {
                return false;
            }
            if (IsActive(85) && connection.BottomFlangeStaggeredBoltNcols != BottomFlangeStaggeredBoltNcols)
            {
                return false;
            }
            if (IsActive(86) && connection.BottomFlangeStaggeredBoltsLongitudinalSpacing != BottomFlangeStaggeredBoltsLongitudinalSpacing)
            {
                return false;
            }
            if (IsActive(87) && connection.BottomFlangeStaggeredBoltsTransversalSpacing != BottomFlangeStaggeredBoltsTransversalSpacing)
            {
                return false;
            }
            if (IsActive(88) && connection.BottomFlangeStaggeredBoltsLongitudinalEdgeDistance != BottomFlangeStaggeredBoltsLongitudinalEdgeDistance)
            {
                return false;
            }
            if (IsActive(89) && connection.BottomFlangeStaggeredBoltsTransversalEdgeDistance != BottomFlangeStaggeredBoltsTransversalEdgeDistance)
            {
                return false;
            }
            if (IsActive(90) && connection.BottomFlangeStaggeredBoltsTransverseCrossoverDistance != BottomFlangeStaggeredBoltsTransverseCrossoverDistance)
            {
                return false;
            }
            // The end distances use IsActive, which leaves IDs 91 and 92 to the base class rule.
            if (IsActive(91) && connection.TopFlangeBoltLongitudinalDistanceToMemberEnd != TopFlangeBoltLongitudinalDistanceToMemberEnd)
            {
                return false;
            }
            if (IsActive(92) && connection.BottomFlangeBoltLongitudinalDistanceToMemberEnd != BottomFlangeBoltLongitudinalDistanceToMemberEnd)
            {
                return false;
            }
            if (IsActive(93) && connection.BeamTopFlangeBoltHoleType != BeamTopFlangeBoltHoleType)
            {
                return false;
            }
            if (IsActive(94) && connection.BeamTopFlangeBoltSlotDirection != BeamTopFlangeBoltSlotDirection)
            {
                return false;
            }
            if (IsActive(95) && connection.BeamBottomFlangeBoltHoleType != BeamBottomFlangeBoltHoleType)
            {
                return false;
            }
            if (IsActive(96) && connection.BeamBottomFlangeBoltSlotDirection != BeamBottomFlangeBoltSlotDirection)
            {
                return false;
            }

            // Reaching here means every active ID matched; Loads and any ID not tested above take
            // no part in equality.
            return true;
        }

        #region IModelJoints
        /// <summary>
        /// Assigns Joint to connection.
        /// </summary>
        /// <param name="Joint">Beam-beam splice joint.</param>
        /// <param name="DesignParameters">Design parameters for AASHTO code.</param>
        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            // A Joint of another type casts to null. The design parameter assignments before the
            // first joint access would still run, and then that access throws.
            BeamFlangeSpliceJoint joint = Joint as BeamFlangeSpliceJoint;
            // When design parameters are not the AASHTO type, only the geometry goes to the joint
            // and every designPars assignment is skipped.
            var designPars = DesignParameters as DesignParametersAASHTO;

            if (designPars != null) designPars.DesignCode = DesignCode;
            if (designPars != null) designPars.IsCorrosionExposed = IsCorrosionExposed;
            if (designPars != null) designPars.ConsiderSlipResistance = ConsiderSlipResistance;
            if (designPars != null) designPars.SlipLimitState = SlipLimitState;
            if (designPars != null) designPars.MinimumDesginStrength = MinimumDesginStrength;
            if (designPars != null) designPars.MaxFatigueStressRange = MaxFatigueStressRange.ToDouble();
            if (designPars != null) designPars.SpliceMemberType = SpliceMemberType;
            // The setback goes to the joint and not to the design parameters.
            joint.Setback = Setback.ToDouble();
            joint.GirderAlignment = GirderAlignment;
            // Names are resolved through the database; a missing name gives whatever the indexer
            // returns, and HasError reports that as an invalid library entry.
            joint.RightBeamSection = _database.Sections[RightBeamSection];
            // The single beam material goes to the joint, while the per-part materials that follow
            // go to the design parameters. Both are sent whatever SpliceMemberType is.
            joint.RightBeamMaterial = _database.Materials[RightBeamMaterial];
            if (designPars != null) designPars.RightBeamTopFlangeMaterial = _database.Materials[RightBeamTopFlangeMaterial];
            if (designPars != null) designPars.RightBeamBottomFlangeMaterial = _database.Materials[RightBeamBottomFlangeMaterial];
            if (designPars != null) designPars.RightBeamWebMaterial = _database.Materials[RightBeamWebMaterial];
            joint.LeftBeamSection = _database.Sections[LeftBeamSection];
            joint.LeftBeamMaterial = _database.Materials[LeftBeamMaterial];
            if (designPars != null) designPars.LeftBeamTopFlangeMaterial = _database.Materials[LeftBeamTopFlangeMaterial];
            if (designPars != null) designPars.LeftBeamBottomFlangeMaterial = _database.Materials[LeftBeamBottomFlangeMaterial];
            if (designPars != null) designPars.LeftBeamWebMaterial = _database.Materials[LeftBeamWebMaterial];
            // HasInteriorPlates is sent to the joint before the plate data, together with every
            // inside plate value, whether or not interior plates are on.
            joint.HasInteriorPlates = HasInteriorPlates;
            if (designPars != null) designPars.HoleReductionFactor = HoleReductionFactor;
            if (designPars != null) designPars.IncludeThreads = IncludeThreads;
            if (designPars != null) designPars.SurfaceCondition = SurfaceCondition;
            // Deck values are passed even when IsCompositeSection is false; the flag is sent
            // alongside them.
            if (designPars != null) designPars.IsCompositeSection = IsCompositeSection;
            if (designPars != null) designPars.DeckConcreteWidth = DeckConcreteWidth.ToDouble();
            if (designPars != null) designPars.DeckConcreteThickness = DeckConcreteThickness.ToDouble();
            if (designPars != null) designPars.HaunchThickness = HaunchThickness.ToDouble();
            if (designPars != null) designPars.DeckConcreteMaterial = _database.Materials[DeckConcreteMaterial];
            if (designPars != null) designPars.DeckRebarPosition = DeckRebarPosition.ToDouble();
            if (designPars != null) designPars.DeckRebarArea = DeckRebarArea.ToDouble();
            if (designPars != null) designPars.DeckRebarMaterial = _database.Materials[DeckRebarMaterial];
            // Both bolt configurations go to the joint before the bolt groups, and every group,
            // uniform and staggered, is sent in full.
            joint.TopFlangeBoltConfiguration = TopFlangeBoltConfiguration;
            joint.BottomFlangeBoltConfiguration = BottomFlangeBoltConfiguration;
            if (designPars != null) designPars.LHybridFactorTopFlange = LHybridFactorTopFlange;
            if (designPars != null) designPars.LHybridFactorBottomFlange = LHybridFactorBottomFlange;
            if (designPars != null) designPars.LNominalShearResistance = LNominalShearResistance.ToDouble();
            if (designPars != null) designPars.RHybridFactorTopFlange = RHybridFactorTopFlange;
            if (designPars != null) designPars.RHybridFactorBottomFlange = RHybridFactorBottomFlange;
            if (designPars != null) designPars.RNominalShearResistance = RNominalShearResistance.ToDouble();
            // Plate materials are resolved through the database here, in the same way as the beam
            // sections.
            joint.TopFlangeOutsidePlateMaterial = _database.Materials[TopFlangeOutsidePlateMaterial];
            joint.TopFlangeOutsidePlateThickness = TopFlangeOutsidePlateThickness.ToDouble();
            joint.TopFlangeOutsidePlateHoleType = TopFlangeOutsidePlateHoleType;
            joint.TopFlangeOutsidePlateSlotDirection = TopFlangeOutsidePlateSlotDirection;
            joint.TopFlangeInsidePlateMaterial = _database.Materials[TopFlangeInsidePlateMaterial];
            joint.TopFlangeInsidePlateThickness = TopFlangeInsidePlateThickness.ToDouble();
            joint.TopFlangeInsidePlateHoleType = TopFlangeInsidePlateHoleType;
            joint.TopFlangeInsidePlateSlotDirection = TopFlangeInsidePlateSlotDirection;
            joint.TopFlangeInsidePlateWidth = TopFlangeInsidePlateWidth.ToDouble();
            // Bolt names are resolved through _database.Bolts, so the joint receives bolt objects,
            // not names.
            joint.TopFlangeUniformBolts = _database.Bolts[TopFlangeUniformBolts];
            joint.TopFlangeUniformBoltNrows = TopFlangeUniformBoltNrows;
            joint.TopFlangeUniformBoltNcols = TopFlangeUniformBoltNcols;
            joint.TopFlangeUniformBoltsLongitudinalSpacing = TopFlangeUniformBoltsLongitudinalSpacing.ToDouble();
            joint.TopFlangeUniformBoltsTransversalSpacing = TopFlangeUniformBoltsTransversalSpacing.ToDouble();
            joint.TopFlangeUniformBoltsLongitudinalEdgeDistance = TopFlangeUniformBoltsLongitudinalEdgeDistance.ToDouble();
            joint.TopFlangeUniformBoltsTransversalEdgeDistance = TopFlangeUniformBoltsTransversalEdgeDistance.ToDouble();
            joint.TopFlangeUniformBoltsTransverseCrossoverDistance = TopFlangeUniformBoltsTransverseCrossoverDistance.ToDouble();
            joint.TopFlangeStaggeredBolts = _database.Bolts[TopFlangeStaggeredBolts];
            joint.TopFlangeStaggeredBoltNrows = TopFlangeStaggeredBoltNrows;
            joint.TopFlangeStaggeredBoltNcols = TopFlangeStaggeredBoltNcols;
            joint.TopFlangeStaggeredBoltsLongitudinalSpacing = TopFlangeStaggeredBoltsLongitudinalSpacing.ToDouble();
            joint.TopFlangeStaggeredBoltsTransversalSpacing = TopFlangeStaggeredBoltsTransversalSpacing.ToDouble();
            joint.TopFlangeStaggeredBoltsLongitudinalEdgeDistance = TopFlangeStaggeredBoltsLongitudinalEdgeDistance.ToDouble();
            joint.TopFlangeStaggeredBoltsTransversalEdgeDistance = TopFlangeStaggeredBoltsTransversalEdgeDistance.ToDouble();
            joint.TopFlangeStaggeredBoltsTransverseCrossoverDistance = TopFlangeStaggeredBoltsTransverseCrossoverDistance.ToDouble();
            joint.BottomFlangeOutsidePlateMaterial = _database.Materials[BottomFlangeOutsidePlateMaterial];
            joint.BottomFlangeOutsidePlateThickness = BottomFlangeOutsidePlateThickness.ToDouble();
            joint.BottomFlangeOutsidePlateHoleType = BottomFlangeOutsidePlateHoleType;
            joint.BottomFlangeOutsidePlateSlotDirection = BottomFlangeOutsidePlateSlotDirection;
            joint.BottomInsideFlangePlateMaterial = _database.Materials[BottomInsideFlangePlateMaterial];
            joint.BottomFlangeInsidePlateThickness = BottomFlangeInsidePlateThickness.ToDouble();
            joint.BottomFlangeInsidePlateHoleType = BottomFlangeInsidePlateHoleType;
            joint.BottomFlangeInsidePlateSlotDirection = BottomFlangeInsidePlateSlotDirection;
            joint.BottomFlangeInsidePlateWidth = BottomFlangeInsidePlateWidth.ToDouble();
            joint.BottomFlangeUniformBolts = _database.Bolts[BottomFlangeUniformBolts];
            joint.BottomFlangeUniformBoltNrows = BottomFlangeUniformBoltNrows;
            joint.BottomFlangeUniformBoltNcols = BottomFlangeUniformBoltNcols;
            joint.BottomFlangeUniformBoltsLongitudinalSpacing = BottomFlangeUniformBoltsLongitudinalSpacing.ToDouble();
            joint.BottomFlangeUniformBoltsTransversalSpacing = BottomFlangeUniformBoltsTransversalSpacing.ToDouble();
            joint.BottomFlangeUniformBoltsLongitudinalEdgeDistance = BottomFlangeUniformBoltsLongitudinalEdgeDistance.ToDouble();
            joint.BottomFlangeUniformBoltsTransversalEdgeDistance = BottomFlangeUniformBoltsTransversalEdgeDistance.ToDouble();
            joint.BottomFlangeUniformBoltsTransverseCrossoverDistance = BottomFlangeUniformBoltsTransverseCrossoverDistance.ToDouble();
            joint.BottomFlangeStaggeredBolts = _database.Bolts[BottomFlangeStaggeredBolts];
            joint.BottomFlangeStaggeredBoltNrows = BottomFlangeStaggeredBoltNrows;
            joint.BottomFlangeStaggeredBoltNcols = BottomFlangeStaggeredBoltNcols;
            joint.BottomFlangeStaggeredBoltsLongitudinalSpacing = BottomFlangeStaggeredBoltsLongitudinalSpacing.ToDouble();
            joint.BottomFlangeStaggeredBoltsTransversalSpacing = BottomFlangeStaggeredBoltsTransversalSpacing.ToDouble();
            joint.BottomFlangeStaggeredBoltsLongitudinalEdgeDistance = BottomFlangeStaggeredBoltsLongitudinalEdgeDistance.ToDouble();
            joint.BottomFlangeStaggeredBoltsTransversalEdgeDistance = BottomFlangeStaggeredBoltsTransversalEdgeDistance.ToDouble();
            joint.BottomFlangeStaggeredBoltsTransverseCrossoverDistance = BottomFlangeStaggeredBoltsTransverseCrossoverDistance.ToDouble();
            // The end distances and beam flange hole settings are the last inputs set before the
            // joint recalculates.
            joint.TopFlangeBoltLongitudinalDistanceToMemberEnd = TopFlangeBoltLongitudinalDistanceToMemberEnd.ToDouble();
            joint.BottomFlangeBoltLongitudinalDistanceToMemberEnd = BottomFlangeBoltLongitudinalDistanceToMemberEnd.ToDouble();
            joint.BeamTopFlangeBoltHoleType = BeamTopFlangeBoltHoleType;
            joint.BeamTopFlangeBoltSlotDirection = BeamTopFlangeBoltSlotDirection;
            joint.BeamBottomFlangeBoltHoleType = BeamBottomFlangeBoltHoleType;
            joint.BeamBottomFlangeBoltSlotDirection = BeamBottomFlangeBoltSlotDirection;

            // UpdateData runs after every field is set, so derived joint data sees a complete,
            // consistent input.
            joint.UpdateData();
        }

        /// <summary>
        /// Acquires joint data
        /// </summary>
        /// <param name="Joint">Beam-beam splice joint.</param>
        /// <param name="DesignParameters">Design parameters for AASHTO code.</param>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            // Values come only from the joint; fields such as hybrid factors, deck data and
            // per-part materials, which AssingData gives to the design parameters, keep their
            // current values.
            BeamFlangeSpliceJoint joint = Joint as BeamFlangeSpliceJoint;

            // Only active data are taken back from the joint; FromSample keeps the current
            // quantity's unit and takes the joint's number.
            if (IsActive(9)) Setback = Quantity.FromSample(joint.Setback, Setback);
            if (IsActive(10)) GirderAlignment = joint.GirderAlignment;
            // Null library objects from the joint leave the stored name unchanged instead of
            // clearing it.
            if (IsActive(11) && joint.RightBeamSection != null) RightBeamSection = joint.RightBeamSection.Name;
            // The beam material is read back only for Rolled members, because ID 12 is inactive
            // for plate girders.
            if (IsActive(12) && joint.RightBeamMaterial != null) RightBeamMaterial = joint.RightBeamMaterial.Name;
            if (IsActive(16) && joint.LeftBeamSection != null) LeftBeamSection = joint.LeftBeamSection.Name;
            if (IsActive(17) && joint.LeftBeamMaterial != null) LeftBeamMaterial = joint.LeftBeamMaterial.Name;
            if (IsActive(21)) HasInteriorPlates = joint.HasInteriorPlates;
            if (IsActive(33)) TopFlangeBoltConfiguration = joint.TopFlangeBoltConfiguration;
            if (IsActive(34)) BottomFlangeBoltConfiguration = joint.BottomFlangeBoltConfiguration;
            // The plate material names are taken from the joint's material objects, so the stored
            // name becomes whatever name the joint's object carries.
            if (IsActive(41) && joint.TopFlangeOutsidePlateMaterial != null) TopFlangeOutsidePlateMaterial = joint.TopFlangeOutsidePlateMaterial.Name;
            if (IsActive(42)) TopFlangeOutsidePlateThickness = Quantity.FromSample(joint.TopFlangeOutsidePlateThickness, TopFlangeOutsidePlateThickness);
            // IDs 43 and 47 are never active, so hole types never come back from the joint, while
            // slot directions do when the hole is slotted.
            if (IsActive(43)) TopFlangeOutsidePlateHoleType = joint.TopFlangeOutsidePlateHoleType;
            if (IsActive(44)) TopFlangeOutsidePlateSlotDirection = joint.TopFlangeOutsidePlateSlotDirection;
            if (IsActive(45) && joint.TopFlangeInsidePlateMaterial != null) TopFlangeInsidePlateMaterial = joint.TopFlangeInsidePlateMaterial.Name;
            // Inside plate values are read back only while HasInteriorPlates is true, because IDs
            // 45 to 49 depend on it.
            if (IsActive(46)) TopFlangeInsidePlateThickness = Quantity.FromSample(joint.TopFlangeInsidePlateThickness, TopFlangeInsidePlateThickness);
            if (IsActive(47)) TopFlangeInsidePlateHoleType = joint.TopFlangeInsidePlateHoleType;
            if (IsActive(48)) TopFlangeInsidePlateSlotDirection = joint.TopFlangeInsidePlateSlotDirection;
            if (IsActive(49)) TopFlangeInsidePlateWidth = Quantity.FromSample(joint.TopFlangeInsidePlateWidth, TopFlangeInsidePlateWidth);
            if (IsActive(50) && joint.TopFlangeUniformBolts != null) TopFlangeUniformBolts = joint.TopFlangeUniformBolts.Name;
            // Row and column counts are copied as they are, with no validation; HasError reports
            // an odd or too-small count afterwards.
            if (IsActive(51)) TopFlangeUniformBoltNrows = joint.TopFlangeUniformBoltNrows;
            if (IsActive(52)) TopFlangeUniformBoltNcols = joint.TopFlangeUniformBoltNcols;
            if (IsActive(53)) TopFlangeUniformBoltsLongitudinalSpacing = Quantity.FromSample(joint.TopFlangeUniformBoltsLongitudinalSpacing, TopFlangeUniformBoltsLongitudinalSpacing);
            if (IsActive(54)) TopFlangeUniformBoltsTransversalSpacing = Quantity.FromSample(joint.TopFlangeUniformBoltsTransversalSpacing, TopFlangeUniformBoltsTransversalSpacing);
            if (IsActive(55)) TopFlangeUniformBoltsLongitudinalEdgeDistance = Quantity.FromSample(joint.TopFlangeUniformBoltsLongitudinalEdgeDistance, TopFlangeUniformBoltsLongitudinalEdgeDistance);
            if (IsActive(56)) TopFlangeUniformBoltsTransversalEdgeDistance = Quantity.FromSample(joint.TopFlangeUniformBoltsTransversalEdgeDistance, TopFlangeUniformBoltsTransversalEdgeDistance);
            if (IsActive(57)) TopFlangeUniformBoltsTransverseCrossoverDistance = Quantity.FromSample(joint.TopFlangeUniformBoltsTransverseCrossoverDistance, TopFlangeUniformBoltsTransverseCrossoverDistance);
            if (IsActive(58) && joint.TopFlangeStaggeredBolts != null) TopFlangeStaggeredBolts = joint.TopFlangeStaggeredBolts.Name;
            // The staggered groups are read back only when their configuration makes them active.
            if (IsActive(59)) TopFlangeStaggeredBoltNrows = joint.TopFlangeStaggeredBoltNrows;
            if (IsActive(60)) TopFlangeStaggeredBoltNcols = joint.TopFlangeStaggeredBoltNcols;
            if (IsActive(61)) TopFlangeStaggeredBoltsLongitudinalSpacing = Quantity.FromSample(joint.TopFlangeStaggeredBoltsLongitudinalSpacing, TopFlangeStaggeredBoltsLongitudinalSpacing);
            if (IsActive(62)) TopFlangeStaggeredBoltsTransversalSpacing = Quantity.FromSample(joint.TopFlangeStaggeredBoltsTransversalSpacing, TopFlangeStaggeredBoltsTransversalSpacing);
            if (IsActive(63)) TopFlangeStaggeredBoltsLongitudinalEdgeDistance = Quantity.FromSample(joint.TopFlangeStaggeredBoltsLongitudinalEdgeDistance, TopFlangeStaggeredBoltsLongitudinalEdgeDistance);
            if (IsActive(64)) TopFlangeStaggeredBoltsTransversalEdgeDistance = Quantity.FromSample(joint.TopFlangeStaggeredBoltsTransversalEdgeDistance, TopFlangeStaggeredBoltsTransversalEdgeDistance);
            if (IsActive(65)) TopFlangeStaggeredBoltsTransverseCrossoverDistance = Quantity.FromSample(joint.TopFlangeStaggeredBoltsTransverseCrossoverDistance, TopFlangeStaggeredBoltsTransverseCrossoverDistance);
            // The bottom flange read-back mirrors the top flange one with IDs 25 higher.
            if (IsActive(66) && joint.BottomFlangeOutsidePlateMaterial != null) BottomFlangeOutsidePlateMaterial = joint.BottomFlangeOutsidePlateMaterial.Name;
            if (IsActive(67)) BottomFlangeOutsidePlateThickness = Quantity.FromSample(joint.BottomFlangeOutsidePlateThickness, BottomFlangeOutsidePlateThickness);
            if (IsActive(68)) BottomFlangeOutsidePlateHoleType = joint.BottomFlangeOutsidePlateHoleType;
            if (IsActive(69)) BottomFlangeOutsidePlateSlotDirection = joint.BottomFlangeOutsidePlateSlotDirection;
            if (IsActive(70) && joint.BottomInsideFlangePlateMaterial != null) BottomInsideFlangePlateMaterial = joint.BottomInsideFlangePlateMaterial.Name;
            if (IsActive(71)) BottomFlangeInsidePlateThickness = Quantity.FromSample(joint.BottomFlangeInsidePlateThickness, BottomFlangeInsidePlateThickness);
            if (IsActive(72)) BottomFlangeInsidePlateHoleType = joint.BottomFlangeInsidePlateHoleType;
            if (IsActive(73)) BottomFlangeInsidePlateSlotDirection = joint.BottomFlangeInsidePlateSlotDirection;
            if (IsActive(74)) BottomFlangeInsidePlateWidth = Quantity.FromSample(joint.BottomFlangeInsidePlateWidth, BottomFlangeInsidePlateWidth);
            if (IsActive(75) && joint.BottomFlangeUniformBolts != null) BottomFlangeUniformBolts = joint.BottomFlangeUniformBolts.Name;
            if (IsActive(76)) BottomFlangeUniformBoltNrows = joint.BottomFlangeUniformBoltNrows;
            if (IsActive(77)) BottomFlangeUniformBoltNcols = joint.BottomFlangeUniformBoltNcols;
            if (IsActive(78)) BottomFlangeUniformBoltsLongitudinalSpacing = Quantity.FromSample(joint.BottomFlangeUniformBoltsLongitudinalSpacing, BottomFlangeUniformBoltsLongitudinalSpacing);
            if (IsActive(79)) BottomFlangeUniformBoltsTransversalSpacing = Quantity.FromSample(joint.BottomFlangeUniformBoltsTransversalSpacing, BottomFlangeUniformBoltsTransversalSpacing);
            if (IsActive(80)) BottomFlangeUniformBoltsLongitudinalEdgeDistance = Quantity.FromSample(joint.BottomFlangeUniformBoltsLongitudinalEdgeDistance, BottomFlangeUniformBoltsLongitudinalEdgeDistance);
            if (IsActive(81)) BottomFlangeUniformBoltsTransversalEdgeDistance = Quantity.FromSample(joint.BottomFlangeUniformBoltsTransversalEdgeDistance, BottomFlangeUniformBoltsTransversalEdgeDistance);
            if (IsActive(82)) BottomFlangeUniformBoltsTransverseCrossoverDistance = Quantity.FromSample(joint.BottomFlangeUniformBoltsTransverseCrossoverDistance, BottomFlangeUniformBoltsTransverseCrossoverDistance);
            if (IsActive(83) && joint.BottomFlangeStaggeredBolts != null) BottomFlangeStaggeredBolts = joint.BottomFlangeStaggeredBolts.Name;
            if (IsActive(84)) BottomFlangeStaggeredBoltNrows = joint.BottomFlangeStaggeredBoltNrows;
            if (IsActive(85)) BottomFlangeStaggeredBoltNcols = joint.BottomFlangeStaggeredBoltNcols;
            if (IsActive(86)) BottomFlangeStaggeredBoltsLongitudinalSpacing = Quantity.FromSample(joint.BottomFlangeStaggeredBoltsLongitudinalSpacing, BottomFlangeStaggeredBoltsLongitudinalSpacing);
            if (IsActive(87)) BottomFlangeStaggeredBoltsTransversalSpacing = Quantity.FromSample(joint.BottomFlangeStaggeredBoltsTransversalSpacing, BottomFlangeStaggeredBoltsTransversalSpacing);
            if (IsActive(88)) BottomFlangeStaggeredBoltsLongitudinalEdgeDistance = Quantity.FromSample(joint.BottomFlangeStaggeredBoltsLongitudinalEdgeDistance, BottomFlangeStaggeredBoltsLongitudinalEdgeDistance);
            if (IsActive(89)) BottomFlangeStaggeredBoltsTransversalEdgeDistance = Quantity.FromSample(joint.BottomFlangeStaggeredBoltsTransversalEdgeDistance, BottomFlangeStaggeredBoltsTransversalEdgeDistance);
            if (IsActive(90)) BottomFlangeStaggeredBoltsTransverseCrossoverDistance = Quantity.FromSample(joint.BottomFlangeStaggeredBoltsTransverseCrossoverDistance, BottomFlangeStaggeredBoltsTransverseCrossoverDistance);
            // The end distances come back whenever the base class considers IDs 91 and 92 active.
            if (IsActive(91)) TopFlangeBoltLongitudinalDistanceToMemberEnd = Quantity.FromSample(joint.TopFlangeBoltLongitudinalDistanceToMemberEnd, TopFlangeBoltLongitudinalDistanceToMemberEnd);
            if (IsActive(92)) BottomFlangeBoltLongitudinalDistanceToMemberEnd = Quantity.FromSample(joint.BottomFlangeBoltLongitudinalDistanceToMemberEnd, BottomFlangeBoltLongitudinalDistanceToMemberEnd);
            // IDs 93 and 95 are never active, so only the slot directions in between can change
            // here.
            if (IsActive(93)) BeamTopFlangeBoltHoleType = joint.BeamTopFlangeBoltHoleType;
            if (IsActive(94)) BeamTopFlangeBoltSlotDirection = joint.BeamTopFlangeBoltSlotDirection;
            if (IsActive(95)) BeamBottomFlangeBoltHoleType = joint.BeamBottomFlangeBoltHoleType;
            if (IsActive(96)) BeamBottomFlangeBoltSlotDirection = joint.BeamBottomFlangeBoltSlotDirection;
        }
        #endregion

        /// <summary>
        /// restore default values so connection can be reused.
        /// </summary>
        public override void ResetToDefaults()
        {
            // AssignDefaultVariablesValue calls base.ResetToDefaults first, so one call resets the
            // base data and then reapplies this class's defaults on top.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Connection data is saved to PersistenceBag.
        /// </summary>
        /// <param name="Data">data to save.</param>
        public override void Save(IData Data)
        {
            // The base data is written first and Load reads it first, so both sides keep the same
            // order.
            base.Save(Data);
            // Enums are stored as Int32, so renumbering an enum changes how existing files load.
            Data.Write("DesignCode", (Int32)DesignCode);
            // Loads are written second, right after DesignCode, and Load reads them at the same
            // position.
            Loads.SaveToRepository("Loads", Data);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderSlipResistance", ConsiderSlipResistance);
            Data.Write("SlipLimitState", (Int32)SlipLimitState);
            // Plain doubles are written directly with Data.Write, while Quantity values go through
            // QuantityRepositoryTools.
            Data.Write("MinimumDesginStrength", MinimumDesginStrength);
            QuantityRepositoryTools.Write(Data, "MaxFatigueStressRange", MaxFatigueStressRange);
            Data.Write("SpliceMemberType", (Int32)SpliceMemberType);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("GirderAlignment", (Int32)GirderAlignment);
            // Library objects are saved by name only; on load the name is not resolved, so a name
            // missing from the current database shows up later in HasError.
            Data.Write("RightBeamSection", RightBeamSection);
            Data.Write("RightBeamMaterial", RightBeamMaterial);
            Data.Write("RightBeamTopFlangeMaterial", RightBeamTopFlangeMaterial);
            Data.Write("RightBeamBottomFlangeMaterial", RightBeamBottomFlangeMaterial);
            Data.Write("RightBeamWebMaterial", RightBeamWebMaterial);
            Data.Write("LeftBeamSection", LeftBeamSection);
            Data.Write("LeftBeamMaterial", LeftBeamMaterial);
            Data.Write("LeftBeamTopFlangeMaterial", LeftBeamTopFlangeMaterial);
            Data.Write("LeftBeamBottomFlangeMaterial", LeftBeamBottomFlangeMaterial);
            Data.Write("LeftBeamWebMaterial", LeftBeamWebMaterial);
            Data.Write("HasInteriorPlates", HasInteriorPlates);
            Data.Write("HoleReductionFactor", HoleReductionFactor);
            Data.Write("IncludeThreads", IncludeThreads);
            Data.Write("SurfaceCondition", (Int32)SurfaceCondition);
            Data.Write("IsCompositeSection", IsCompositeSection);
            QuantityRepositoryTools.Write(Data, "DeckConcreteWidth", DeckConcreteWidth);
            QuantityRepositoryTools.Write(Data, "DeckConcreteThickness", DeckConcreteThickness);
            QuantityRepositoryTools.Write(Data, "HaunchThickness", HaunchThickness);
            Data.Write("DeckConcreteMaterial", DeckConcreteMaterial);
            QuantityRepositoryTools.Write(Data, "DeckRebarPosition", DeckRebarPosition);
            QuantityRepositoryTools.Write(Data, "DeckRebarArea", DeckRebarArea);
            Data.Write("DeckRebarMaterial", DeckRebarMaterial);
            Data.Write("TopFlangeBoltConfiguration", (Int32)TopFlangeBoltConfiguration);
            Data.Write("BottomFlangeBoltConfiguration", (Int32)BottomFlangeBoltConfiguration);
            Data.Write("LHybridFactorTopFlange", LHybridFactorTopFlange);
            Data.Write("LHybridFactorBottomFlange", LHybridFactorBottomFlange);
            QuantityRepositoryTools.Write(Data, "LNominalShearResistance", LNominalShearResistance);
            Data.Write("RHybridFactorTopFlange", RHybridFactorTopFlange);
            Data.Write("RHybridFactorBottomFlange", RHybridFactorBottomFlange);
            QuantityRepositoryTools.Write(Data, "RNominalShearResistance", RNominalShearResistance);
            Data.Write("TopFlangeOutsidePlateMaterial", TopFlangeOutsidePlateMaterial);
            QuantityRepositoryTools.Write(Data, "TopFlangeOutsidePlateThickness", TopFlangeOutsidePlateThickness);
            Data.Write("TopFlangeOutsidePlateHoleType", (Int32)TopFlangeOutsidePlateHoleType);
            Data.Write("TopFlangeOutsidePlateSlotDirection", (Int32)TopFlangeOutsidePlateSlotDirection);
            Data.Write("TopFlangeInsidePlateMaterial", TopFlangeInsidePlateMaterial);
            QuantityRepositoryTools.Write(Data, "TopFlangeInsidePlateThickness", TopFlangeInsidePlateThickness);
            Data.Write("TopFlangeInsidePlateHoleType", (Int32)TopFlangeInsidePlateHoleType);
            Data.Write("TopFlangeInsidePlateSlotDirection", (Int32)TopFlangeInsidePlateSlotDirection);
            QuantityRepositoryTools.Write(Data, "TopFlangeInsidePlateWidth", TopFlangeInsidePlateWidth);
            Data.Write("TopFlangeUniformBolts", TopFlangeUniformBolts);
            Data.Write("TopFlangeUniformBoltNrows", TopFlangeUniformBoltNrows);
            Data.Write("TopFlangeUniformBoltNcols", TopFlangeUniformBoltNcols);
            QuantityRepositoryTools.Write(Data, "TopFlangeUniformBoltsLongitudinalSpacing", TopFlangeUniformBoltsLongitudinalSpacing);
            QuantityRepositoryTools.Write(Data, "TopFlangeUniformBoltsTransversalSpacing", TopFlangeUniformBoltsTransversalSpacing);
            QuantityRepositoryTools.Write(Data, "TopFlangeUniformBoltsLongitudinalEdgeDistance", TopFlangeUniformBoltsLongitudinalEdgeDistance);
            QuantityRepositoryTools.Write(Data, "TopFlangeUniformBoltsTransversalEdgeDistance", TopFlangeUniformBoltsTransversalEdgeDistance);
            QuantityRepositoryTools.Write(Data, "TopFlangeUniformBoltsTransverseCrossoverDistance", TopFlangeUniformBoltsTransverseCrossoverDistance);
            Data.Write("TopFlangeStaggeredBolts", TopFlangeStaggeredBolts);
            Data.Write("TopFlangeStaggeredBoltNrows", TopFlangeStaggeredBoltNrows);
            Data.Write("TopFlangeStaggeredBoltNcols", TopFlangeStaggeredBoltNcols);
            QuantityRepositoryTools.Write(Data, "TopFlangeStaggeredBoltsLongitudinalSpacing", TopFlangeStaggeredBoltsLongitudinalSpacing);
            QuantityRepositoryTools.Write(Data, "TopFlangeStaggeredBoltsTransversalSpacing", TopFlangeStaggeredBoltsTransversalSpacing);
            QuantityRepositoryTools.Write(Data, "TopFlangeStaggeredBoltsLongitudinalEdgeDistance", TopFlangeStaggeredBoltsLongitudinalEdgeDistance);
            QuantityRepositoryTools.Write(Data, "TopFlangeStaggeredBoltsTransversalEdgeDistance", TopFlangeStaggeredBoltsTransversalEdgeDistance);
            QuantityRepositoryTools.Write(Data, "TopFlangeStaggeredBoltsTransverseCrossoverDistance", TopFlangeStaggeredBoltsTransverseCrossoverDistance);
            Data.Write("BottomFlangeOutsidePlateMaterial", BottomFlangeOutsidePlateMaterial);
            QuantityRepositoryTools.Write(Data, "BottomFlangeOutsidePlateThickness", BottomFlangeOutsidePlateThickness);
            Data.Write("BottomFlangeOutsidePlateHoleType", (Int32)BottomFlangeOutsidePlateHoleType);
            Data.Write("BottomFlangeOutsidePlateSlotDirection", (Int32)BottomFlangeOutsidePlateSlotDirection);
            // The key is the property name as written, "BottomInsideFlangePlateMaterial", not a
            // name patterned on the top flange key.
            Data.Write("BottomInsideFlangePlateMaterial", BottomInsideFlangePlateMaterial);
            QuantityRepositoryTools.Write(Data, "BottomFlangeInsidePlateThickness", BottomFlangeInsidePlateThickness);
            Data.Write("BottomFlangeInsidePlateHoleType", (Int32)BottomFlangeInsidePlateHoleType);
            Data.Write("BottomFlangeInsidePlateSlotDirection", (Int32)BottomFlangeInsidePlateSlotDirection);
            QuantityRepositoryTools.Write(Data, "BottomFlangeInsidePlateWidth", BottomFlangeInsidePlateWidth);
            Data.Write("BottomFlangeUniformBolts", BottomFlangeUniformBolts);
            Data.Write("BottomFlangeUniformBoltNrows", BottomFlangeUniformBoltNrows);
            Data.Write("BottomFlangeUniformBoltNcols", BottomFlangeUniformBoltNcols);
            QuantityRepositoryTools.Write(Data, "BottomFlangeUniformBoltsLongitudinalSpacing", BottomFlangeUniformBoltsLongitudinalSpacing);
            QuantityRepositoryTools.Write(Data, "BottomFlangeUniformBoltsTransversalSpacing", BottomFlangeUniformBoltsTransversalSpacing);
            QuantityRepositoryTools.Write(Data, "BottomFlangeUniformBoltsLongitudinalEdgeDistance", BottomFlangeUniformBoltsLongitudinalEdgeDistance);
            QuantityRepositoryTools.Write(Data, "BottomFlangeUniformBoltsTransversalEdgeDistance", BottomFlangeUniformBoltsTransversalEdgeDistance);
            QuantityRepositoryTools.Write(Data, "BottomFlangeUniformBoltsTransverseCrossoverDistance", BottomFlangeUniformBoltsTransverseCrossoverDistance);
            Data.Write("BottomFlangeStaggeredBolts", BottomFlangeStaggeredBolts);
            Data.Write("BottomFlangeStaggeredBoltNrows", BottomFlangeStaggeredBoltNrows);
            Data.Write("BottomFlangeStaggeredBoltNcols", BottomFlangeStaggeredBoltNcols);
            QuantityRepositoryTools.Write(Data, "BottomFlangeStaggeredBoltsLongitudinalSpacing", BottomFlangeStaggeredBoltsLongitudinalSpacing);
            QuantityRepositoryTools.Write(Data, "BottomFlangeStaggeredBoltsTransversalSpacing", BottomFlangeStaggeredBoltsTransversalSpacing);
            QuantityRepositoryTools.Write(Data, "BottomFlangeStaggeredBoltsLongitudinalEdgeDistance", BottomFlangeStaggeredBoltsLongitudinalEdgeDistance);
            QuantityRepositoryTools.Write(Data, "BottomFlangeStaggeredBoltsTransversalEdgeDistance", BottomFlangeStaggeredBoltsTransversalEdgeDistance);
            QuantityRepositoryTools.Write(Data, "BottomFlangeStaggeredBoltsTransverseCrossoverDistance", BottomFlangeStaggeredBoltsTransverseCrossoverDistance);
            QuantityRepositoryTools.Write(Data, "TopFlangeBoltLongitudinalDistanceToMemberEnd", TopFlangeBoltLongitudinalDistanceToMemberEnd);
            QuantityRepositoryTools.Write(Data, "BottomFlangeBoltLongitudinalDistanceToMemberEnd", BottomFlangeBoltLongitudinalDistanceToMemberEnd);
            // The beam flange hole settings are written last, and Load reads them last as well.
            Data.Write("BeamTopFlangeBoltHoleType", (Int32)BeamTopFlangeBoltHoleType);
            Data.Write("BeamTopFlangeBoltSlotDirection", (Int32)BeamTopFlangeBoltSlotDirection);
            Data.Write("BeamBottomFlangeBoltHoleType", (Int32)BeamBottomFlangeBoltHoleType);
            Data.Write("BeamBottomFlangeBoltSlotDirection", (Int32)BeamBottomFlangeBoltSlotDirection);
        }

        /// <summary>
        /// Connection data is loaded from PersistenceBag
        /// </summary>
        /// <param name="Data">data to load.</param>
        public override void Load(IData Data)
        {
            // The base data must be read before anything else, matching Save, which writes it
            // first.
            base.Load(Data);

            // Each read falls back to the current value, which is the default set in the
            // constructor, when the key is missing.
            DesignCode = (AASHTODesignCode)Data.Read("DesignCode", (Int32)DesignCode);
            // Loads are read into the existing Loads object, which the constructor always creates.
            Loads.ReadFromRepository(Data, "Loads"); 
            // Each Data.Read overload is chosen by the type of its fallback value, so the fallback
            // also fixes how the stored value is read.
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderSlipResistance = Data.Read("ConsiderSlipResistance", ConsiderSlipResistance);
            // Casting an Int32 to an enum does not check the value, so a stored number outside the
            // enum's members loads without error.
            SlipLimitState = (SlipResistanceLimitState)Data.Read("SlipLimitState", (Int32)SlipLimitState);
            MinimumDesginStrength = Data.Read("MinimumDesginStrength", MinimumDesginStrength);
            // Quantities are read back through QuantityRepositoryTools, which pairs with the
            // QuantityRepositoryTools.Write call in Save.
            MaxFatigueStressRange = QuantityRepositoryTools.Read(Data, "MaxFatigueStressRange", MaxFatigueStressRange);
            SpliceMemberType = (SpliceMembersType)Data.Read("SpliceMemberType", (Int32)SpliceMemberType);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            GirderAlignment = (SpliceGirderAlignment)Data.Read("GirderAlignment", (Int32)GirderAlignment);
            // Names are restored as plain strings, with no database lookup at load time.
            RightBeamSection = Data.Read("RightBeamSection", RightBeamSection);
            RightBeamMaterial = Data.Read("RightBeamMaterial", RightBeamMaterial);
            RightBeamTopFlangeMaterial = Data.Read("RightBeamTopFlangeMaterial", RightBeamTopFlangeMaterial);
            RightBeamBottomFlangeMaterial = Data.Read("RightBeamBottomFlangeMaterial", RightBeamBottomFlangeMaterial);
            RightBeamWebMaterial = Data.Read("RightBeamWebMaterial", RightBeamWebMaterial);
            LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
            LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
            LeftBeamTopFlangeMaterial = Data.Read("LeftBeamTopFlangeMaterial", LeftBeamTopFlangeMaterial);
            LeftBeamBottomFlangeMaterial = Data.Read("LeftBeamBottomFlangeMaterial", LeftBeamBottomFlangeMaterial);
            LeftBeamWebMaterial = Data.Read("LeftBeamWebMaterial", LeftBeamWebMaterial);
            // HasInteriorPlates is restored before nothing depends on it at load time; IsActive
            // only reads it later.
            HasInteriorPlates = Data.Read("HasInteriorPlates", HasInteriorPlates);
            HoleReductionFactor = Data.Read("HoleReductionFactor", HoleReductionFactor);
            IncludeThreads = Data.Read("IncludeThreads", IncludeThreads);
            SurfaceCondition = (SurfaceConditionClass)Data.Read("SurfaceCondition", (Int32)SurfaceCondition);
            IsCompositeSection = Data.Read("IsCompositeSection", IsCompositeSection);
            DeckConcreteWidth = QuantityRepositoryTools.Read(Data, "DeckConcreteWidth", DeckConcreteWidth);
            DeckConcreteThickness = QuantityRepositoryTools.Read(Data, "DeckConcreteThickness", DeckConcreteThickness);
            HaunchThickness = QuantityRepositoryTools.Read(Data, "HaunchThickness", HaunchThickness);
            DeckConcreteMaterial = Data.Read("DeckConcreteMaterial", DeckConcreteMaterial);
            DeckRebarPosition = QuantityRepositoryTools.Read(Data, "DeckRebarPosition", DeckRebarPosition);
            DeckRebarArea = QuantityRepositoryTools.Read(Data, "DeckRebarArea", DeckRebarArea);
            DeckRebarMaterial = Data.Read("DeckRebarMaterial", DeckRebarMaterial);
            TopFlangeBoltConfiguration = (FlangeSpliceBoltConfiguration)Data.Read("TopFlangeBoltConfiguration", (Int32)TopFlangeBoltConfiguration);
            BottomFlangeBoltConfiguration = (FlangeSpliceBoltConfiguration)Data.Read("BottomFlangeBoltConfiguration", (Int32)BottomFlangeBoltConfiguration);
            LHybridFactorTopFlange = Data.Read("LHybridFactorTopFlange", LHybridFactorTopFlange);
            LHybridFactorBottomFlange = Data.Read("LHybridFactorBottomFlange", LHybridFactorBottomFlange);
            LNominalShearResistance = QuantityRepositoryTools.Read(Data, "LNominalShearResistance", LNominalShearResistance);
            RHybridFactorTopFlange = Data.Read("RHybridFactorTopFlange", RHybridFactorTopFlange);
            RHybridFactorBottomFlange = Data.Read("RHybridFactorBottomFlange", RHybridFactorBottomFlange);
            RNominalShearResistance = QuantityRepositoryTools.Read(Data, "RNominalShearResistance", RNominalShearResistance);
            TopFlangeOutsidePlateMaterial = Data.Read("TopFlangeOutsidePlateMaterial", TopFlangeOutsidePlateMaterial);
            TopFlangeOutsidePlateThickness = QuantityRepositoryTools.Read(Data, "TopFlangeOutsidePlateThickness", TopFlangeOutsidePlateThickness);
            TopFlangeOutsidePlateHoleType = (HoleTypes)Data.Read("TopFlangeOutsidePlateHoleType", (Int32)TopFlangeOutsidePlateHoleType);
            TopFlangeOutsidePlateSlotDirection = (SlotDirection)Data.Read("TopFlangeOutsidePlateSlotDirection", (Int32)TopFlangeOutsidePlateSlotDirection);
            TopFlangeInsidePlateMaterial = Data.Read("TopFlangeInsidePlateMaterial", TopFlangeInsidePlateMaterial);
            TopFlangeInsidePlateThickness = QuantityRepositoryTools.Read(Data, "TopFlangeInsidePlateThickness", TopFlangeInsidePlateThickness);
            TopFlangeInsidePlateHoleType = (HoleTypes)Data.Read("TopFlangeInsidePlateHoleType", (Int32)TopFlangeInsidePlateHoleType);
            TopFlangeInsidePlateSlotDirection = (SlotDirection)Data.Read("TopFlangeInsidePlateSlotDirection", (Int32)TopFlangeInsidePlateSlotDirection);
            TopFlangeInsidePlateWidth = QuantityRepositoryTools.Read(Data, "TopFlangeInsidePlateWidth", TopFlangeInsidePlateWidth);
            TopFlangeUniformBolts = Data.Read("TopFlangeUniformBolts", TopFlangeUniformBolts);
            // Counts are restored without validation, so an odd row count in a file loads as it
            // is.
            TopFlangeUniformBoltNrows = Data.Read("TopFlangeUniformBoltNrows", TopFlangeUniformBoltNrows);
            TopFlangeUniformBoltNcols = Data.Read("TopFlangeUniformBoltNcols", TopFlangeUniformBoltNcols);
            TopFlangeUniformBoltsLongitudinalSpacing = QuantityRepositoryTools.Read(Data, "TopFlangeUniformBoltsLongitudinalSpacing", TopFlangeUniformBoltsLongitudinalSpacing);
            TopFlangeUniformBoltsTransversalSpacing = QuantityRepositoryTools.Read(Data, "TopFlangeUniformBoltsTransversalSpacing", TopFlangeUniformBoltsTransversalSpacing);
            TopFlangeUniformBoltsLongitudinalEdgeDistance = QuantityRepositoryTools.Read(Data, "TopFlangeUniformBoltsLongitudinalEdgeDistance", TopFlangeUniformBoltsLongitudinalEdgeDistance);
            TopFlangeUniformBoltsTransversalEdgeDistance = QuantityRepositoryTools.Read(Data, "TopFlangeUniformBoltsTransversalEdgeDistance", TopFlangeUniformBoltsTransversalEdgeDistance);
            TopFlangeUniformBoltsTransverseCrossoverDistance = QuantityRepositoryTools.Read(Data, "TopFlangeUniformBoltsTransverseCrossoverDistance", TopFlangeUniformBoltsTransverseCrossoverDistance);
            TopFlangeStaggeredBolts = Data.Read("TopFlangeStaggeredBolts", TopFlangeStaggeredBolts);
            TopFlangeStaggeredBoltNrows = Data.Read("TopFlangeStaggeredBoltNrows", TopFlangeStaggeredBoltNrows);
            TopFlangeStaggeredBoltNcols = Data.Read("TopFlangeStaggeredBoltNcols", TopFlangeStaggeredBoltNcols);
            TopFlangeStaggeredBoltsLongitudinalSpacing = QuantityRepositoryTools.Read(Data, "TopFlangeStaggeredBoltsLongitudinalSpacing", TopFlangeStaggeredBoltsLongitudinalSpacing);
            TopFlangeStaggeredBoltsTransversalSpacing = QuantityRepositoryTools.Read(Data, "TopFlangeStaggeredBoltsTransversalSpacing", TopFlangeStaggeredBoltsTransversalSpacing);
            TopFlangeStaggeredBoltsLongitudinalEdgeDistance = QuantityRepositoryTools.Read(Data, "TopFlangeStaggeredBoltsLongitudinalEdgeDistance", TopFlangeStaggeredBoltsLongitudinalEdgeDistance);
            TopFlangeStaggeredBoltsTransversalEdgeDistance = QuantityRepositoryTools.Read(Data, "TopFlangeStaggeredBoltsTransversalEdgeDistance", TopFlangeStaggeredBoltsTransversalEdgeDistance);
            TopFlangeStaggeredBoltsTransverseCrossoverDistance = QuantityRepositoryTools.Read(Data, "TopFlangeStaggeredBoltsTransverseCrossoverDistance", TopFlangeStaggeredBoltsTransverseCrossoverDistance);
            BottomFlangeOutsidePlateMaterial = Data.Read("BottomFlangeOutsidePlateMaterial", BottomFlangeOutsidePlateMaterial);
            BottomFlangeOutsidePlateThickness = QuantityRepositoryTools.Read(Data, "BottomFlangeOutsidePlateThickness", BottomFlangeOutsidePlateThickness);
            BottomFlangeOutsidePlateHoleType = (HoleTypes)Data.Read("BottomFlangeOutsidePlateHoleType", (Int32)BottomFlangeOutsidePlateHoleType);
            BottomFlangeOutsidePlateSlotDirection = (SlotDirection)Data.Read("BottomFlangeOutsidePlateSlotDirection", (Int32)BottomFlangeOutsidePlateSlotDirection);
            BottomInsideFlangePlateMaterial = Data.Read("BottomInsideFlangePlateMaterial", BottomInsideFlangePlateMaterial);
            BottomFlangeInsidePlateThickness = QuantityRepositoryTools.Read(Data, "BottomFlangeInsidePlateThickness", BottomFlangeInsidePlateThickness);
            BottomFlangeInsidePlateHoleType = (HoleTypes)Data.Read("BottomFlangeInsidePlateHoleType", (Int32)BottomFlangeInsidePlateHoleType);
            BottomFlangeInsidePlateSlotDirection = (SlotDirection)Data.Read("BottomFlangeInsidePlateSlotDirection", (Int32)BottomFlangeInsidePlateSlotDirection);
            BottomFlangeInsidePlateWidth = QuantityRepositoryTools.Read(Data, "BottomFlangeInsidePlateWidth", BottomFlangeInsidePlateWidth);
            BottomFlangeUniformBolts = Data.Read("BottomFlangeUniformBolts", BottomFlangeUniformBolts);
            BottomFlangeUniformBoltNrows = Data.Read("BottomFlangeUniformBoltNrows", BottomFlangeUniformBoltNrows);
            BottomFlangeUniformBoltNcols = Data.Read("BottomFlangeUniformBoltNcols", BottomFlangeUniformBoltNcols);
            BottomFlangeUniformBoltsLongitudinalSpacing = QuantityRepositoryTools.Read(Data, "BottomFlangeUniformBoltsLongitudinalSpacing", BottomFlangeUniformBoltsLongitudinalSpacing);
            BottomFlangeUniformBoltsTransversalSpacing = QuantityRepositoryTools.Read(Data, "BottomFlangeUniformBoltsTransversalSpacing", BottomFlangeUniformBoltsTransversalSpacing);
            BottomFlangeUniformBoltsLongitudinalEdgeDistance = QuantityRepositoryTools.Read(Data, "BottomFlangeUniformBoltsLongitudinalEdgeDistance", BottomFlangeUniformBoltsLongitudinalEdgeDistance);
            BottomFlangeUniformBoltsTransversalEdgeDistance = QuantityRepositoryTools.Read(Data, "BottomFlangeUniformBoltsTransversalEdgeDistance", BottomFlangeUniformBoltsTransversalEdgeDistance);
            BottomFlangeUniformBoltsTransverseCrossoverDistance = QuantityRepositoryTools.Read(Data, "BottomFlangeUniformBoltsTransverseCrossoverDistance", BottomFlangeUniformBoltsTransverseCrossoverDistance);
            BottomFlangeStaggeredBolts = Data.Read("BottomFlangeStaggeredBolts", BottomFlangeStaggeredBolts);
            BottomFlangeStaggeredBoltNrows = Data.Read("BottomFlangeStaggeredBoltNrows", BottomFlangeStaggeredBoltNrows);
            BottomFlangeStaggeredBoltNcols = Data.Read("BottomFlangeStaggeredBoltNcols", BottomFlangeStaggeredBoltNcols);
            BottomFlangeStaggeredBoltsLongitudinalSpacing = QuantityRepositoryTools.Read(Data, "BottomFlangeStaggeredBoltsLongitudinalSpacing", BottomFlangeStaggeredBoltsLongitudinalSpacing);
            BottomFlangeStaggeredBoltsTransversalSpacing = QuantityRepositoryTools.Read(Data, "BottomFlangeStaggeredBoltsTransversalSpacing", BottomFlangeStaggeredBoltsTransversalSpacing);
            BottomFlangeStaggeredBoltsLongitudinalEdgeDistance = QuantityRepositoryTools.Read(Data, "BottomFlangeStaggeredBoltsLongitudinalEdgeDistance", BottomFlangeStaggeredBoltsLongitudinalEdgeDistance);
            BottomFlangeStaggeredBoltsTransversalEdgeDistance = QuantityRepositoryTools.Read(Data, "BottomFlangeStaggeredBoltsTransversalEdgeDistance", BottomFlangeStaggeredBoltsTransversalEdgeDistance);
            BottomFlangeStaggeredBoltsTransverseCrossoverDistance = QuantityRepositoryTools.Read(Data, "BottomFlangeStaggeredBoltsTransverseCrossoverDistance", BottomFlangeStaggeredBoltsTransverseCrossoverDistance);
            TopFlangeBoltLongitudinalDistanceToMemberEnd = QuantityRepositoryTools.Read(Data, "TopFlangeBoltLongitudinalDistanceToMemberEnd", TopFlangeBoltLongitudinalDistanceToMemberEnd);
            BottomFlangeBoltLongitudinalDistanceToMemberEnd = QuantityRepositoryTools.Read(Data, "BottomFlangeBoltLongitudinalDistanceToMemberEnd", BottomFlangeBoltLongitudinalDistanceToMemberEnd);
            // These reads cast to int, which is the same type as the Int32 used when saving.
            BeamTopFlangeBoltHoleType = (HoleTypes)Data.Read("BeamTopFlangeBoltHoleType", (int)BeamTopFlangeBoltHoleType);
            BeamTopFlangeBoltSlotDirection = (SlotDirection)Data.Read("BeamTopFlangeBoltSlotDirection", (int)BeamTopFlangeBoltSlotDirection);
            BeamBottomFlangeBoltHoleType = (HoleTypes)Data.Read("BeamBottomFlangeBoltHoleType", (int)BeamBottomFlangeBoltHoleType);
            BeamBottomFlangeBoltSlotDirection = (SlotDirection)Data.Read("BeamBottomFlangeBoltSlotDirection", (int)BeamBottomFlangeBoltSlotDirection);
        }

        /// <summary>
        /// Method used to acquire variables edition info from connection to be displayed in Connection Designs edition table
        /// </summary>
        /// <param name="Location">1 for left-> to connection, 2 for right column or 0 for middle </param>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Location picks the column and VariableName the grid code. Each branch returns the
            // data ID with its display text when that ID is active, and an unknown Location or
            // code throws ArgumentException.
            switch (Location)
            {
                // The middle column holds the splice plates, bolts and spacings.
                case 0: // middle column editable variables
                    switch (VariableName)
                    {
                        // The numbers in each case are grid variable codes, not data IDs; each one
                        // maps to the data ID passed to EditionVariableData.
                        case 14:
                            if (IsActive(9))
                                return new EditionVariableData(9, Setback.ToUnitSystem().ToSmartString());
                            break;
                        case 501:
                            if (IsActive(41))
                                return new EditionVariableData(41, TopFlangeOutsidePlateMaterial);
                            break;
                        case 517:
                            if (IsActive(42))
                                return new EditionVariableData(42, TopFlangeOutsidePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 511:
                            // Enum values are shown as the text from
                            // LanguageStrings.LanguageReport.Description. Since ID 43 is never
                            // active, code 511 always returns the invalid entry.
                            if (IsActive(43))
                                return new EditionVariableData(43, LanguageStrings.LanguageReport.Description(TopFlangeOutsidePlateHoleType));
                            break;
                        case 512:
                            if (IsActive(44))
                                return new EditionVariableData(44, LanguageStrings.LanguageReport.Description(TopFlangeOutsidePlateSlotDirection));
                            break;
                        case 519:
                            // Inside plate cells are available only with interior plates, because
                            // IDs 45 to 49 follow HasInteriorPlates.
                            if (IsActive(45))
                                return new EditionVariableData(45, TopFlangeInsidePlateMaterial);
                            break;
                        case 520:
                            if (IsActive(46))
                                return new EditionVariableData(46, TopFlangeInsidePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 521:
                            if (IsActive(47))
                                return new EditionVariableData(47, LanguageStrings.LanguageReport.Description(TopFlangeInsidePlateHoleType));
                            break;
                        case 522:
                            if (IsActive(48))
                                return new EditionVariableData(48, LanguageStrings.LanguageReport.Description(TopFlangeInsidePlateSlotDirection));
                            break;
                        // The uniform bolt name shows only for the Uniform or Combined
                        // configuration.
                        case 508:
                            if (IsActive(50))
                                return new EditionVariableData(50, TopFlangeUniformBolts);
                            break;
                        case 502:
                            if (IsActive(53))
                                return new EditionVariableData(53, TopFlangeUniformBoltsLongitudinalSpacing.ToUnitSystem().ToSmartString());
                            break;
                        case 503:
                            if (IsActive(54))
                                return new EditionVariableData(54, TopFlangeUniformBoltsTransversalSpacing.ToUnitSystem().ToSmartString());
                            break;
                        // The uniform value wins; the staggered one is returned only when uniform
                        // bolts are inactive, so with BothUniformAndStaggered the grid shows and
                        // edits the uniform edge distance.
                        case 507:
                            if (IsActive(55))
                                return new EditionVariableData(55, TopFlangeUniformBoltsLongitudinalEdgeDistance.ToUnitSystem().ToSmartString());
                            if (IsActive(63))
                                return new EditionVariableData(63, TopFlangeStaggeredBoltsLongitudinalEdgeDistance.ToUnitSystem().ToSmartString());
                            break;
                        case 506:
                            if (IsActive(56))
                                return new EditionVariableData(56, TopFlangeUniformBoltsTransversalEdgeDistance.ToUnitSystem().ToSmartString());
                            // The staggered transverse edge distance appears here only when the
                            // uniform group is inactive, that is, when the configuration is
                            // Staggered.
                            if (IsActive(64))
                                return new EditionVariableData(64, TopFlangeStaggeredBoltsTransversalEdgeDistance.ToUnitSystem().ToSmartString());
                            break;
                        case 523:
                            // The staggered bolt name has its own code, 523, separate from the
                            // uniform bolt code, 508.
                            if (IsActive(58))
                                return new EditionVariableData(58, TopFlangeStaggeredBolts);
                            break;
                        case 504:
                            if (IsActive(61))
                                return new EditionVariableData(61, TopFlangeStaggeredBoltsLongitudinalSpacing.ToUnitSystem().ToSmartString());
                            break;
                        case 505:
                            if (IsActive(62))
                                return new EditionVariableData(62, TopFlangeStaggeredBoltsTransversalSpacing.ToUnitSystem().ToSmartString());
                            break;
                        case 530:
                            // The bottom flange codes in the 530 to 552 range mirror the top
                            // flange codes in the 501 to 523 range for the same data.
                            if (IsActive(66))
                                return new EditionVariableData(66, BottomFlangeOutsidePlateMaterial);
                            break;
                        case 546:
                            if (IsActive(67))
                                return new EditionVariableData(67, BottomFlangeOutsidePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 540:
                            // ID 68 is never active, so code 540 always returns the invalid entry.
                            if (IsActive(68))
                                return new EditionVariableData(68, LanguageStrings.LanguageReport.Description(BottomFlangeOutsidePlateHoleType));
                            break;
                        case 541:
                            if (IsActive(69))
                                return new EditionVariableData(69, LanguageStrings.LanguageReport.Description(BottomFlangeOutsidePlateSlotDirection));
                            break;
                        case 548:
                            if (IsActive(70))
                                return new EditionVariableData(70, BottomInsideFlangePlateMaterial);
                            break;
                        case 549:
                            if (IsActive(71))
                                return new EditionVariableData(71, BottomFlangeInsidePlateThickness.ToUnitSystem().ToSmartString());
                            break;
                        case 550:
                            if (IsActive(72))
                                return new EditionVariableData(72, LanguageStrings.LanguageReport.Description(BottomFlangeInsidePlateHoleType));
                            break;
                        case 551:
                            if (IsActive(73))
                                return new EditionVariableData(73, LanguageStrings.LanguageReport.Description(BottomFlangeInsidePlateSlotDirection));
                            break;
                        case 537:
                            if (IsActive(75))
                                return new EditionVariableData(75, BottomFlangeUniformBolts);
                            break;
                        case 531:
                            if (IsActive(78))
                                return new EditionVariableData(78, BottomFlangeUniformBoltsLongitudinalSpacing.ToUnitSystem().ToSmartString());
                            break;
                        case 532:
                            if (IsActive(79))
                                return new EditionVariableData(79, BottomFlangeUniformBoltsTransversalSpacing.ToUnitSystem().ToSmartString());
                            break;
                        case 536:
                            if (IsActive(80))
                                return new EditionVariableData(80, BottomFlangeUniformBoltsLongitudinalEdgeDistance.ToUnitSystem().ToSmartString());
                            // With the bottom configuration set to Staggered, this cell switches
                            // to the staggered edge distance, ID 88.
                            if (IsActive(88))
                                return new EditionVariableData(88, BottomFlangeStaggeredBoltsLongitudinalEdgeDistance.ToUnitSystem().ToSmartString());
                            break;
                        case 535:
                            if (IsActive(81))
                                return new EditionVariableData(81, BottomFlangeUniformBoltsTransversalEdgeDistance.ToUnitSystem().ToSmartString());
                            if (IsActive(89))
                                return new EditionVariableData(89, BottomFlangeStaggeredBoltsTransversalEdgeDistance.ToUnitSystem().ToSmartString());
                            break;
                        case 552:
                            if (IsActive(83))
                                return new EditionVariableData(83, BottomFlangeStaggeredBolts);
                            break;
                        case 533:
                            if (IsActive(86))
                                return new EditionVariableData(86, BottomFlangeStaggeredBoltsLongitudinalSpacing.ToUnitSystem().ToSmartString());
                            break;
                        case 534:
                            if (IsActive(87))
                                return new EditionVariableData(87, BottomFlangeStaggeredBoltsTransversalSpacing.ToUnitSystem().ToSmartString());
                            break;
                        // One grid cell serves both flanges; the top flange value is returned
                        // whenever ID 91 is active, which IsActive does not restrict, so the
                        // bottom flange branch depends on the base class.
                        case 518:
                            if (IsActive(91))
                                return new EditionVariableData(91, TopFlangeBoltLongitudinalDistanceToMemberEnd.ToUnitSystem().ToSmartString());
                            if (IsActive(92))
                                return new EditionVariableData(92, BottomFlangeBoltLongitudinalDistanceToMemberEnd.ToUnitSystem().ToSmartString());
                            break;
                        // Codes 7 and 8 put the top beam flange first; since 93 and 95 are always
                        // inactive, code 7 always returns the invalid entry. The splice's drawing
                        // asks for the beam's holes and slots under 509 and 510 (538 and 539).
                        case 509:
                        case 538:
                        case 7:
                            if (IsActive(93))
                                return new EditionVariableData(93, LanguageStrings.LanguageReport.Description(BeamTopFlangeBoltHoleType));
                            if (IsActive(95))
                                return new EditionVariableData(95, LanguageStrings.LanguageReport.Description(BeamBottomFlangeBoltHoleType));
                            break;
                        case 510:
                        case 539:
                        case 8:
                            // Code 8 returns the top flange slot direction when the top holes are
                            // slotted, otherwise the bottom one when those are slotted, and
                            // otherwise the invalid entry.
                            if (IsActive(94))
                                return new EditionVariableData(94, LanguageStrings.LanguageReport.Description(BeamTopFlangeBoltSlotDirection));
                            if (IsActive(96))
                                return new EditionVariableData(96, LanguageStrings.LanguageReport.Description(BeamBottomFlangeBoltSlotDirection));
                            break;
                        // A code not handled for the column throws instead of returning an invalid
                        // entry, so the grid must ask only for codes listed here.
                        default:
                            throw new ArgumentException();
                    }

                    break;
                // The right column edits only the right beam's section and material.
                case 2: // right column editable variables
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(11))
                                return new EditionVariableData(11, RightBeamSection);
                            break;
                        case 16:
                            // For plate girders ID 12 is inactive, so this cell comes back invalid
                            // and the per-part materials have no cell in this column.
                            if (IsActive(12))
                                return new EditionVariableData(12, RightBeamMaterial);
                            break;
                        default:
                            throw new ArgumentException();
                    }

                    break;
                // The left column uses the same codes, 15 and 16, as the right, but maps them to
                // left beam IDs 16 and 17.
                case 1: // left column editable variables
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(16))
                                return new EditionVariableData(16, LeftBeamSection);
                            break;
                        case 16:
                            if (IsActive(17))
                                return new EditionVariableData(17, LeftBeamMaterial);
                            break;
                        default:
                            throw new ArgumentException();
                    }

                    break;
                default:
                    // Only columns 0, 1 and 2 exist; any other Location throws.
                    throw new ArgumentException();
            }

            // Reached when the requested data is inactive, so the grid shows the cell as
            // unavailable.
            return EditionVariableData.CreateAsInvalid();
        }
        #endregion

        #region IModels
        /// <summary>
        /// Assigns the model joint and design parameters to the current connection. 
        /// </summary>
        /// <param name="ModelJoint">Model for splice beam joint.</param>
        /// <param name="ModelDesignParameters">Design parameters.</param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Only the beam sides that exist are copied; setback is taken from the right beam
            // alone, and the left beam's setback is ignored.
            IModelJointBeamSplice joint = ModelJoint as IModelJointBeamSplice;

            // A model joint of another type casts to null, and the first RightBeam access then
            // throws.
            if (joint.RightBeam != null) Setback = Quantity.FromSample(joint.RightBeam.SetBack, Setback);
            // Section and material names are copied from the model as they are, without a database
            // lookup; unknown names are left for HasError to report.
            if (joint.RightBeam != null) RightBeamSection = joint.RightBeam.Section;
            if (joint.RightBeam != null) RightBeamMaterial = joint.RightBeam.Material;
            // A missing left beam leaves the left section and material at their current values.
            if (joint.LeftBeam != null) LeftBeamSection = joint.LeftBeam.Section;
            if (joint.LeftBeam != null) LeftBeamMaterial = joint.LeftBeam.Material;
        }
        #endregion

        #region Public Methods required in AASHTO Report
        /// <summary>
        /// Report sections for double and single plates are shown in turn according to
        /// HasInteriorPlates, so exactly one of them is visible.
        /// </summary>
        public bool AASHTOFlangeSplicePlateBoltedDoublePlate_Visible()
        {
            // Returns the flag directly, so the double-plate section shows exactly when interior
            // plates are used.
            return HasInteriorPlates;
        }

        /// <summary>
        /// The complement of the double-plate test, so exactly one of the two report sections is
        /// visible.
        /// </summary>
        public bool AASHTOFlangeSplicePlateBolted_Visible()
        {
            return !HasInteriorPlates;
        }
        #endregion

        #region Connection rules
        public override bool CanAssignModelJoint(ConnectionDesignFramework.Model.IModelJoint ModelJoint, out Int32[] Errors)
        {
            // The cast result is not checked, and both beams must be present, since their
            // HasAngles flags are read directly.
            var joint = ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamSplice;

            // Error codes are collected in rule order: prismatic members, the left beam, the right
            // beam, then fixity.
            var errorsList = new List<Int32>();
            // Every failing rule adds its error code, so one joint can report several codes, and
            // code 15 twice when both beams have angles.
            if (!joint.AreMembersPrismatic) errorsList.Add(12);
            if (joint.LeftBeam.HasAngles) errorsList.Add(15);
            if (joint.RightBeam.HasAngles) errorsList.Add(15);
            // Example: a non-prismatic joint that is not fixed, with angles on the left beam only,
            // gives the codes 12, 15 and 14 in that order.
            if (!joint.IsFixed) errorsList.Add(14);

            // Errors is always assigned, even as an empty array when every rule passes.
            Errors = errorsList.ToArray();
            // The joint can be assigned only when no rule failed.
            return errorsList.Count == 0;
        }
        #endregion
    }
}
