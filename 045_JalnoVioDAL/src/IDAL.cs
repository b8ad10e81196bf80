/*
 * Declares the whole contract of a data-access layer for the JalnoVio object model as one
 * interface with no code of its own. For each stored kind it repeats one member set: a
 * parameterless Create factory, a count, and lookups by position and integer ID. Some kinds also
 * have lookups by name. Lookups come in a plain and a GetReal form, usually with a PositionByID
 * mapping and deletes, while shared Add and Update overloads near the top take most of those
 * kinds. Later groups add per-object name/value elements, IDs, usage counts and change logs on
 * ILeapComp objects; copy, equality and delete helpers over concrete object-model types; and
 * connection, save, unit and numeric helpers. Every bool that crosses the boundary carries
 * MarshalAs(UnmanagedType.U1), so it is marshalled as a single byte rather than the default
 * four-byte Win32 BOOL.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using JalnoVio.ObjModel;

namespace JalnoVio.DAL
{
    /// <summary>
    /// An implementing class must supply every member below. Most parameters and results are
    /// interfaces from JalnoVio.ObjModel, so callers can pass any object implementing them. The
    /// copy, equality and delete groups near the end instead take concrete object-model types such
    /// as BridgeType and ColumnType, so those calls need instances of those classes or of classes
    /// derived from them.
    /// </summary>
    public interface IDAL
    {
        #region ProjectInfo

        /// <summary>
        /// Create members take no arguments and return a new interface reference, so any values the
        /// object needs are set through its own members afterwards. Nothing in this signature
        /// registers the object anywhere; Add is the separate member here that accepts an
        /// IProjectInfo.
        /// </summary>
        IProjectInfo CreateProjectInfo();
        /// <summary>
        /// This count is the only size a caller can read for project info. It is a plain int
        /// snapshot, so a loop over GetProjectInfoByPos should read it again after any Add or
        /// delete rather than reuse an earlier value.
        /// </summary>
        int NumberOfProjectInfo();

        /// <summary>
        /// The Add overloads differ only in parameter type, so C# picks one at compile time from
        /// the argument's declared type, never from the runtime object: a variable declared as
        /// IGirder binds to Add(IGirder) even if the object also implements IPSGirder. If a
        /// declared type fits two of these interfaces and neither is more specific, the call does
        /// not compile until the argument is cast. The meaning of the int result is not fixed by
        /// this interface.
        /// </summary>
        int Add(ICrashWall obj);
        int Add(IWingWall obj);
        int Add(IXSectionMisc obj);
        int Add(IXSectionRailing obj);
        int Add(IRailing obj);
        int Add(IXSectionCrashBarrier obj);
        int Add(IWearingSurface obj);
        int Add(IFootPath obj);
        int Add(ICrashBarrier obj);
        int Add(ILimitStateLFComb obj);
        int Add(ILRFRatingComb obj);
        int Add(ILFDRatingComb obj);
        int Add(IGroupedLFComb obj);
        int Add(ILoadCombination obj);
        int Add(ITempGradientLoad obj);
        int Add(ITempUniformLoad obj);
        int Add(ITemperatureLoad obj);
        int Add(IShrinkageTL obj);
        int Add(IVehicularLoad obj);
        int Add(IPedestrianLoad obj);
        int Add(ILiveLoad obj);
        int Add(ITransientLoad obj);
        int Add(IPrestressPL obj);
        int Add(IDiaphragmDL obj);
        int Add(IWearSurfDL obj);
        int Add(IStaticLLRSA obj);
        int Add(ICompWeightDL obj);
        int Add(IDeadLoad obj);
        int Add(IPermanentLoad obj);
        int Add(IComponentLoad obj);
        int Add(IAxle obj);
        int Add(ITruckWithDistLoad obj);
        int Add(IVarAxleTruck obj);
        int Add(ITruck obj);
        int Add(ILaneWithRider obj);
        int Add(ILane obj);
        int Add(ICooperDT obj);
        int Add(IDesignTruck obj);
        int Add(IDesignLL obj);
        int Add(ILLEnhDistribFactor obj);
        int Add(ILLDistribFactor obj);
        int Add(IDiaphragmEL obj);
        int Add(IAreaEL obj);
        int Add(ILineEL obj);
        int Add(IPSTendonEL obj);
        int Add(ITrapEL obj);
        int Add(ITemperatureEL obj);
        int Add(IPointEL obj);
        int Add(IConMomentEL obj);
        int Add(IInitialStrainEL obj);
        int Add(IDistributedEL obj);
        int Add(ICubicSplineEL obj);
        int Add(IElementLoad obj);
        int Add(IGround obj);
        int Add(IStirrupGroup obj);
        int Add(IWebRebarGroup obj);
        int Add(IRebarGroup obj);
        int Add(IReinforcement obj);
        int Add(IPrestress obj);
        int Add(IWellFoundation obj);
        int Add(IShaft obj);
        int Add(IPile obj);
        int Add(IFooting obj);
        int Add(IBearing obj);
        int Add(ISteelMaterial obj);
        int Add(ITDConcreteMaterial obj);
        int Add(IConcreteMaterial obj);
        int Add(IMaterial obj);
        int Add(IXSectionCellularConcreteBox obj);
        int Add(IXSectionHollowCore obj);
        int Add(IXSectionMBCIP obj);
        int Add(IXSectionBox obj);
        int Add(IXSectionFlange obj);
        int Add(IXSectionPolygon obj);
        int Add(IXSection obj);
        int Add(IHammerheadConcCol obj);
        int Add(IRectBevelConcCol obj);
        int Add(IRectChamferConcCol obj);
        int Add(IRectConcCol obj);
        int Add(ICircConcCol obj);
        int Add(IRectFilletConcCol obj);
        int Add(IConcreteColumn obj);
        int Add(IColumn obj);
        int Add(IDropCapBentPile obj);
        int Add(IDropCapBentWall obj);
        int Add(IDropCapBent obj);
        int Add(IIntegralBent obj);
        int Add(IBent obj);
        int Add(IDiaphragmAbut obj);
        int Add(IAbutment obj);
        int Add(IPSGirder obj);
        int Add(IBoxgirder obj);
        int Add(IGirder obj);
        int Add(IOpenGirderSuperstructureType obj);
        int Add(ISlabSuperstructure obj);
        int Add(IBoxgirderSuperstructure obj);
        int Add(ISuperstructure obj);
        int Add(IOpenGirderBridge obj);
        int Add(IBoxgirderBridge obj);
        /// <summary>
        /// Worked case: with var b = CreateBoxgirderBridge(), Add(b) binds to
        /// Add(IBoxgirderBridge), because var keeps the factory's return type. Storing the same
        /// object in a variable of another declared type changes which overload is bound, and so
        /// which member the implementation runs.
        /// </summary>
        int Add(IBridge obj);
        int Add(IRoadway obj);
        int Add(IRdwyCrossSect obj);
        int Add(IProfile obj);
        int Add(IAlignment obj);
        int Add(IProjectInfo obj);

        /// <summary>
        /// ByPos members take a position and ByID members take an identifier. Both are plain ints,
        /// so passing one where the other belongs compiles without complaint. Whether positions
        /// start at zero or one is not stated by the interface.
        /// </summary>
        IProjectInfo GetProjectInfoByPos(int pos);
        IProjectInfo GetProjectInfoByID(int ID);
        /// <summary>
        /// The GetReal variants have the same parameters and return type as the plain getters, so
        /// nothing in the signatures tells their results apart. The choice between them has to
        /// follow the implementation and existing callers.
        /// </summary>
        IProjectInfo GetRealProjectInfoByPos(int pos);
        IProjectInfo GetRealProjectInfoByID(int ID);

        /// <summary>
        /// Both project-info deletes return void, so the call itself does not report whether
        /// anything matched. Comparing NumberOfProjectInfo before and after is the way to confirm a
        /// removal through this interface alone.
        /// </summary>
        void DeleteProjectInfoByPos(int pos);
        void DeleteProjectInfoByID(int pos);

        /// <summary>
        /// Update takes the same set of object types as Add and binds by the same declared-type
        /// rule. It returns nothing, so unlike Add there is no result to inspect after the call.
        /// </summary>
        void Update(ICrashWall obj);
        void Update(IWingWall obj);
        void Update(IXSectionMisc obj);
        void Update(IXSectionRailing obj);
        void Update(IRailing obj);
        void Update(IXSectionCrashBarrier obj);
        void Update(IWearingSurface obj);
        void Update(IFootPath obj);
        void Update(ICrashBarrier obj);
        void Update(ILimitStateLFComb obj);
        void Update(ILRFRatingComb obj);
        void Update(ILFDRatingComb obj);
        void Update(IGroupedLFComb obj);
        void Update(ILoadCombination obj);
        void Update(ITempGradientLoad obj);
        void Update(ITempUniformLoad obj);
        void Update(ITemperatureLoad obj);
        void Update(IShrinkageTL obj);
        void Update(IVehicularLoad obj);
        void Update(IPedestrianLoad obj);
        void Update(ILiveLoad obj);
        void Update(ITransientLoad obj);
        void Update(IPrestressPL obj);
        void Update(IDiaphragmDL obj);
        void Update(IWearSurfDL obj);
        void Update(IStaticLLRSA obj);
        void Update(ICompWeightDL obj);
        void Update(IDeadLoad obj);
        void Update(IPermanentLoad obj);
        void Update(IComponentLoad obj);
        void Update(IAxle obj);
        void Update(ITruckWithDistLoad obj);
        void Update(IVarAxleTruck obj);
        void Update(ITruck obj);
        void Update(ILaneWithRider obj);
        void Update(ILane obj);
        void Update(ICooperDT obj);
        void Update(IDesignTruck obj);
        void Update(IDesignLL obj);
        void Update(ILLEnhDistribFactor obj);
        void Update(ILLDistribFactor obj);
        void Update(IDiaphragmEL obj);
        void Update(IAreaEL obj);
        void Update(ILineEL obj);
        void Update(IPSTendonEL obj);
        void Update(ITrapEL obj);
        void Update(ITemperatureEL obj);
        void Update(IPointEL obj);
        void Update(IConMomentEL obj);
        void Update(IInitialStrainEL obj);
        void Update(IDistributedEL obj);
        void Update(ICubicSplineEL obj);
        /// <summary>
        /// Update(IElementLoad) and the more specific element-load overloads above it are separate
        /// members. Code that loops over a collection typed IElementLoad binds every item to this
        /// overload, whatever interface each item also implements, unless it casts each item first.
        /// </summary>
        void Update(IElementLoad obj);
        void Update(IGround obj);
        void Update(IStirrupGroup obj);
        void Update(IWebRebarGroup obj);
        void Update(IRebarGroup obj);
        void Update(IReinforcement obj);
        void Update(IPrestress obj);
        void Update(IWellFoundation obj);
        void Update(IShaft obj);
        void Update(IPile obj);
        void Update(IFooting obj);
        void Update(IBearing obj);
        void Update(ISteelMaterial obj);
        void Update(ITDConcreteMaterial obj);
        void Update(IConcreteMaterial obj);
        void Update(IMaterial obj);
        void Update(IXSectionCellularConcreteBox obj);
        void Update(IXSectionHollowCore obj);
        void Update(IXSectionMBCIP obj);
        void Update(IXSectionBox obj);
        void Update(IXSectionFlange obj);
        void Update(IXSectionPolygon obj);
        void Update(IXSection obj);
        void Update(IHammerheadConcCol obj);
        void Update(IRectBevelConcCol obj);
        void Update(IRectChamferConcCol obj);
        void Update(IRectConcCol obj);
        void Update(ICircConcCol obj);
        void Update(IRectFilletConcCol obj);
        void Update(IConcreteColumn obj);
        void Update(IColumn obj);
        void Update(IDropCapBentPile obj);
        void Update(IDropCapBentWall obj);
        void Update(IDropCapBent obj);
        void Update(IIntegralBent obj);
        void Update(IBent obj);
        void Update(IDiaphragmAbut obj);
        void Update(IAbutment obj);
        void Update(IPSGirder obj);
        void Update(IBoxgirder obj);
        void Update(IGirder obj);
        void Update(IOpenGirderSuperstructureType obj);
        void Update(ISlabSuperstructure obj);
        void Update(IBoxgirderSuperstructure obj);
        void Update(ISuperstructure obj);
        void Update(IOpenGirderBridge obj);
        void Update(IBoxgirderBridge obj);
        void Update(IBridge obj);
        void Update(IRoadway obj);
        void Update(IRdwyCrossSect obj);
        void Update(IProfile obj);
        void Update(IAlignment obj);
        /// <summary>
        /// Update(IProjectInfo) closes the shared Add and Update block. The per-kind create, count,
        /// lookup and delete members follow in their own regions; new kinds generally need entries
        /// in both places.
        /// </summary>
        void Update(IProjectInfo obj);

        #endregion

        #region Alignment interface methods

        //
        // Create Class Objects
        //
        IAlignment CreateAlignment();

        //
        // Database queries
        //
        int NumberOfAlignments();
        IAlignment GetAlignmentByPos(int pos);
        IAlignment GetAlignmentByID(int ID);
        /// <summary>
        /// Name lookups take a string and return one IAlignment, so if two alignments share a name,
        /// only one can come back. What is returned for an unknown name is left to the
        /// implementation.
        /// </summary>
        IAlignment GetAlignmentByName(string name);
        IAlignment GetRealAlignmentByName(string name);
        IAlignment GetRealAlignmentByPos(int pos);
        IAlignment GetRealAlignmentByID(int ID);
        /// <summary>
        /// AlignmentPositionByID turns an ID into the int that the ByPos members take. This lets
        /// code that keeps only IDs reach positional members such as DeleteAlignmentByPos.
        /// </summary>
        int AlignmentPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteAlignmentByPos(int pos);
        /// <summary>
        /// Alignments can be deleted by position or ID, and DeleteAllAlignments below clears the
        /// kind in one call. A loop of single deletes would need to re-read NumberOfAlignments
        /// after each removal, since the earlier count is a stale int.
        /// </summary>
        void DeleteAlignmentByID(int ID);

        //
        // Delete all from database
        //
        void DeleteAllAlignments();

        #endregion

        #region Profile interface methods

        //
        // Create Class Objects
        //
        IProfile CreateProfile();

        //
        // Database queries
        //
        int NumberOfProfiles();
        IProfile GetProfileByPos(int pos);
        IProfile GetProfileByID(int ID);
        IProfile GetProfileByName(string name);
        IProfile GetRealProfileByName(string name);
        IProfile GetRealProfileByPos(int pos);
        IProfile GetRealProfileByID(int ID);
        /// <summary>
        /// ProfilePositionByID returns a bare int. The interface reserves no value for an unknown
        /// ID, so callers should not assume a sentinel such as -1 without checking the
        /// implementation.
        /// </summary>
        int ProfilePositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteProfileByPos(int pos);
        /// <summary>
        /// Profiles offer no delete by name even though they have name lookups; to delete a named
        /// profile, fetch it by name, then delete by its position or ID.
        /// </summary>
        void DeleteProfileByID(int ID);

        //
        // Delete all from database
        //
        void DeleteAllProfiles();
        #endregion

        #region RdwyCrossSect interface methods

        //
        // Create Class Objects
        //
        IRdwyCrossSect CreateRdwyCrossSect();

        //
        // Database queries
        //
        int NumberOfRdwyCrossSects();
        IRdwyCrossSect GetRdwyCrossSectByPos(int pos);
        IRdwyCrossSect GetRdwyCrossSectByID(int ID);
        IRdwyCrossSect GetRdwyCrossSectByName(string name);
        IRdwyCrossSect GetRealRdwyCrossSectByName(string name);
        IRdwyCrossSect GetRealRdwyCrossSectByPos(int pos);
        IRdwyCrossSect GetRealRdwyCrossSectByID(int ID);
        /// <summary>
        /// Road cross sections follow the same member layout as alignments and profiles: plain and
        /// GetReal name lookups, a PositionByID mapping, deletes by position and ID, and a
        /// DeleteAll member.
        /// </summary>
        int RdwyCrossSectPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteRdwyCrossSectByPos(int pos);
        void DeleteRdwyCrossSectByID(int ID);

        //
        // Delete all from database
        //
        void DeleteAllRdwyCrossSects();

        #endregion

        #region Roadway interface methods

        //
        // Create Class Objects
        //
        IRoadway CreateRoadway();

        //
        // Database queries
        //
        int NumberOfRoadways();
        IRoadway GetRoadwayByPos(int pos);
        IRoadway GetRoadwayByID(int ID);
        IRoadway GetRoadwayByName(string name);
        IRoadway GetRealRoadwayByName(string name);
        IRoadway GetRealRoadwayByPos(int pos);
        IRoadway GetRealRoadwayByID(int ID);
        /// <summary>
        /// The Roadway group mirrors that layout again, so roadway lookups can be written the same
        /// way as alignment and profile lookups.
        /// </summary>
        int RoadwayPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteRoadwayByPos(int pos);
        void DeleteRoadwayByID(int ID);

        //
        // Delete all from database
        //
        void DeleteAllRoadways();
        #endregion

        #region Bridge interface methods

        //
        // Create Class Objects
        //
        IBridge CreateBridge();

        //
        // Database queries
        //
        int NumberOfBridges();
        IBridge GetBridgeByPos(int pos);
        IBridge GetBridgeByID(int ID);
        IBridge GetBridgeByName(string name);
        IBridge GetRealBridgeByPos(int pos);
        IBridge GetRealBridgeByID(int ID);
        /// <summary>
        /// Bridges have name lookups in both forms, and here the GetReal name lookup is listed
        /// after the positional and ID ones. The member set matches the other named kinds; only the
        /// listed order differs.
        /// </summary>
        IBridge GetRealBridgeByName(string name);
        int BridgePositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteBridgeByPos(int pos);
        void DeleteBridgeByID(int ID);

        //
        // Delete all from database
        //
        void DeleteAllBridges();

        //
        // Fill structure
        //
        void Load(IBridge obj);
        /// <summary>
        /// Load and LoadProjInfo take an IBridge the caller already holds and return nothing, so
        /// any data they fill in must end up in that object or in the implementation's own state.
        /// Store, declared next, is the member in this group that reports success, as a one-byte
        /// bool.
        /// </summary>
        void LoadProjInfo(IBridge obj);

        //
        // Store structure
        //
        [return: MarshalAs(UnmanagedType.U1)]
        bool Store(IBridge obj);

        #endregion

        #region BoxgirderBridge interface methods

        //
        // Create Class Objects
        //
        IBoxgirderBridge CreateBoxgirderBridge();

        //
        // Database queries
        //
        int NumberOfBoxgirderBridges();
        IBoxgirderBridge GetBoxgirderBridgeByPos(int pos);
        IBoxgirderBridge GetBoxgirderBridgeByID(int ID);
        IBoxgirderBridge GetRealBoxgirderBridgeByPos(int pos);
        IBoxgirderBridge GetRealBoxgirderBridgeByID(int ID);
        /// <summary>
        /// Box-girder bridges have no name lookup, no delete by name and no DeleteAll, so one must
        /// be found by position or ID.
        /// </summary>
        int BoxgirderBridgePositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteBoxgirderBridgeByPos(int pos);
        /// <summary>
        /// As with the other kinds, a box-girder bridge can be deleted either by its position or by
        /// its ID. PositionByID converts between the two.
        /// </summary>
        void DeleteBoxgirderBridgeByID(int ID);


        #endregion

        #region OpenGirderBridge interface methods

        //
        // Create Class Objects
        //
        IOpenGirderBridge CreateOpenGirderBridge();

        //
        // Database queries
        //
        int NumberOfOpenGirderBridges();
        IOpenGirderBridge GetOpenGirderBridgeByPos(int pos);
        IOpenGirderBridge GetOpenGirderBridgeByID(int ID);
        IOpenGirderBridge GetRealOpenGirderBridgeByPos(int pos);
        IOpenGirderBridge GetRealOpenGirderBridgeByID(int ID);
        /// <summary>
        /// Open-girder bridges share the box-girder bridge member set: lookups by position and ID
        /// only, plus deletes by position and ID.
        /// </summary>
        int OpenGirderBridgePositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteOpenGirderBridgeByPos(int pos);
        void DeleteOpenGirderBridgeByID(int ID);

        #endregion

        #region Superstructure interface methods

        //
        // Create Class Objects
        //
        ISuperstructure CreateSuperstructure();

        //
        // Database queries
        //
        int NumberOfSuperstructures();
        ISuperstructure GetSuperstructureByPos(int pos);
        ISuperstructure GetSuperstructureByID(int ID);
        ISuperstructure GetRealSuperstructureByPos(int pos);
        ISuperstructure GetRealSuperstructureByID(int ID);
        /// <summary>
        /// Superstructures, and the box-girder, slab and open-girder superstructure kinds that
        /// follow, also have only position and ID addressing. None has a name lookup or DeleteAll.
        /// </summary>
        int SuperstructurePositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteSuperstructureByPos(int pos);
        void DeleteSuperstructureByID(int ID);

        #endregion

        #region BoxgirderSuperstructure interface methods

        //
        // Create Class Objects
        //
        IBoxgirderSuperstructure CreateBoxgirderSuperstructure();

        //
        // Database queries
        //
        int NumberOfBoxgirderSuperstructures();
        IBoxgirderSuperstructure GetBoxgirderSuperstructureByPos(int pos);
        IBoxgirderSuperstructure GetBoxgirderSuperstructureByID(int ID);
        IBoxgirderSuperstructure GetRealBoxgirderSuperstructureByPos(int pos);
        IBoxgirderSuperstructure GetRealBoxgirderSuperstructureByID(int ID);
        int BoxgirderSuperstructurePositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteBoxgirderSuperstructureByPos(int pos);
        void DeleteBoxgirderSuperstructureByID(int ID);

        #endregion

        #region SlabSuperstructure interface methods

        //
        // Create Class Objects
        //
        ISlabSuperstructure CreateSlabSuperstructure();

        //
        // Database queries
        //
        int NumberOfSlabSuperstructures();
        ISlabSuperstructure GetSlabSuperstructureByPos(int pos);
        ISlabSuperstructure GetSlabSuperstructureByID(int ID);
        ISlabSuperstructure GetRealSlabSuperstructureByPos(int pos);
        ISlabSuperstructure GetRealSlabSuperstructureByID(int ID);
        int SlabSuperstructurePositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteSlabSuperstructureByPos(int pos);
        void DeleteSlabSuperstructureByID(int ID);

        #endregion

        #region OpenGirderSuperstructureType interface methods

        //
        // Create Class Objects
        //
        IOpenGirderSuperstructureType CreateOpenGirderSuperstructureType();

        //
        // Database queries
        //
        int NumberOfOpenGirderSuperstructureType();
        IOpenGirderSuperstructureType GetOpenGirderSuperstructureTypeByPos(int pos);
        IOpenGirderSuperstructureType GetOpenGirderSuperstructureTypeByID(int ID);
        IOpenGirderSuperstructureType GetRealOpenGirderSuperstructureTypeByPos(int pos);
        IOpenGirderSuperstructureType GetRealOpenGirderSuperstructureTypeByID(int ID);
        /// <summary>
        /// This group's count member is named NumberOfOpenGirderSuperstructureType, in the
        /// singular, unlike the plural count names nearby; code generated or searched by name
        /// pattern has to allow for that.
        /// </summary>
        int OpenGirderSuperstructureTypePositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteOpenGirderSuperstructureTypeByPos(int pos);
        void DeleteOpenGirderSuperstructureTypeByID(int ID);

        #endregion

        #region Girder interface methods
        //
        // Create Class Objects
        //
        IGirder CreateGirder();

        //
        // Database queries
        //
        int NumberOfGirders();
        IGirder GetGirderByPos(int pos);
        IGirder GetGirderByID(int ID);
        IGirder GetGirderByName(string name);
        IGirder GetRealGirderByName(string name);
        IGirder GetRealGirderByPos(int pos);
        IGirder GetRealGirderByID(int ID);
        /// <summary>
        /// Girders are among the kinds with name lookups, so a girder can be reached by name, ID or
        /// position.
        /// </summary>
        int GirderPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteGirderByPos(int pos, [MarshalAs(UnmanagedType.U1)]bool bDelXSects);
        /// <summary>
        /// DeleteGirderByPos has two forms. The one just above passes bDelXSects as a one-byte
        /// bool; this one leaves that choice to the implementation. DeleteGirderByID has no such
        /// flag, so callers who must control cross-section removal turn the ID into a position with
        /// GirderPositionByID and call the two-argument form.
        /// </summary>
        void DeleteGirderByPos(int pos);
        void DeleteGirderByID(int ID);

        #endregion

        #region Boxgirder interface methods

        //
        // Create Class Objects
        //
        IBoxgirder CreateBoxgirder();

        //
        // Database queries
        //
        int NumberOfBoxgirders();
        IBoxgirder GetBoxgirderByPos(int pos);
        IBoxgirder GetBoxgirderByID(int ID);
        IBoxgirder GetRealBoxgirderByPos(int pos);
        IBoxgirder GetRealBoxgirderByID(int ID);
        int BoxgirderPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteBoxgirderByPos(int pos);
        void DeleteBoxgirderByID(int ID);

        #endregion

        #region PSGirder interface methods

        //
        // Create Class Objects
        //
        IPSGirder CreatePSGirder();

        //
        // Database queries
        //
        int NumberOfPSGirders();
        IPSGirder GetPSGirderByPos(int pos);
        IPSGirder GetPSGirderByID(int ID);
        IPSGirder GetRealPSGirderByPos(int pos);
        IPSGirder GetRealPSGirderByID(int ID);
        int PSGirderPositionByID(int ID);

        //
        // Delete from database
        //
        void DeletePSGirderByPos(int pos, [MarshalAs(UnmanagedType.U1)]bool bDelXSects);
        /// <summary>
        /// Prestressed girders repeat the girder delete pattern: a positional delete with the
        /// one-byte bDelXSects flag, one without it, and an ID delete with no flag.
        /// </summary>
        void DeletePSGirderByPos(int pos);
        void DeletePSGirderByID(int ID);

        #endregion

        #region Abutment interface methods
        //
        // Create Class Objects
        //
        IAbutment CreateAbutment();

        //
        // Database queries
        //
        int NumberOfAbutments();
        IAbutment GetAbutmentByPos(int pos);
        IAbutment GetAbutmentByID(int ID);
        IAbutment GetAbutmentByName(string name);
        IAbutment GetRealAbutmentByName(string name);
        IAbutment GetRealAbutmentByPos(int pos);
        IAbutment GetRealAbutmentByID(int ID);
        int AbutmentPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteAbutmentByPos(int pos);
        void DeleteAbutmentByID(int ID);
        /// <summary>
        /// Abutments add a third way to delete, by name. The string must match however the
        /// implementation compares names, which the interface does not fix. Deleting by a name that
        /// two abutments share leaves the outcome to the implementation.
        /// </summary>
        void DeleteAbutmentByName(string name);

        #endregion

        #region DiaphragmAbut interface methods

        //
        // Create Class Objects
        //
        IDiaphragmAbut CreateDiaphragmAbut();

        //
        // Database queries
        //
        int NumberOfDiaphragmAbuts();
        IDiaphragmAbut GetDiaphragmAbutByPos(int pos);
        IDiaphragmAbut GetDiaphragmAbutByID(int ID);
        IDiaphragmAbut GetRealDiaphragmAbutByPos(int pos);
        IDiaphragmAbut GetRealDiaphragmAbutByID(int ID);
        int DiaphragmAbutPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteDiaphragmAbutByPos(int pos);
        void DeleteDiaphragmAbutByID(int ID);

        #endregion

        #region Bent interface methods
        //
        // Create Class Objects
        //
        IBent CreateBent();

        //
        // Database queries
        //
        int NumberOfBents();
        IBent GetBentByPos(int pos);
        IBent GetBentByID(int ID);
        IBent GetBentByName(string name);
        IBent GetRealBentByPos(int pos);
        IBent GetRealBentByID(int ID);
        IBent GetRealBentByName(string name);
        int BentPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteBentByPos(int pos);
        void DeleteBentByID(int ID);
        void DeleteBentByName(string name);
        /// <summary>
        /// Bents have deletes by position, ID and name plus DeleteAllBents. DeleteAll members exist
        /// for ten kinds in this interface: alignments, profiles, road cross sections, roadways,
        /// bridges, bents, columns, materials, reinforcement and grounds.
        /// </summary>
        void DeleteAllBents();

        #endregion

        #region IntegralBent interface methods
        //
        // Create Class Objects
        //
        IIntegralBent CreateIntegralBent();

        //
        // Database queries
        //
        int NumberOfIntegralBents();
        IIntegralBent GetIntegralBentByPos(int pos);
        IIntegralBent GetIntegralBentByID(int ID);
        IIntegralBent GetRealIntegralBentByPos(int pos);
        IIntegralBent GetRealIntegralBentByID(int ID);
        /// <summary>
        /// IntegralBent, DropCapBent, DropCapBentWall and DropCapBentPile can be deleted only by
        /// position here. A caller holding an ID converts it first with the matching PositionByID
        /// member.
        /// </summary>
        int IntegralBentPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteIntegralBentByPos(int pos);

        #endregion        

        #region DropCapBent interface methods

        //
        // Create Class Objects
        //
        IDropCapBent CreateDropCapBent();

        //
        // Database queries
        //
        int NumberOfDropCapBents();
        IDropCapBent GetDropCapBentByPos(int pos);
        IDropCapBent GetDropCapBentByID(int ID);
        IDropCapBent GetRealDropCapBentByPos(int pos);
        IDropCapBent GetRealDropCapBentByID(int ID);
        int DropCapBentPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteDropCapBentByPos(int pos);

        #endregion


        #region DropCapBentWall interface methods
        //
        // Create Class Objects
        //
        IDropCapBentWall CreateDropCapBentWall();

        //
        // Database queries
        //
        int NumberOfDropCapBentWalls();
        IDropCapBentWall GetDropCapBentWallByPos(int pos);
        IDropCapBentWall GetDropCapBentWallByID(int ID);
        IDropCapBentWall GetRealDropCapBentWallByPos(int pos);
        IDropCapBentWall GetRealDropCapBentWallByID(int ID);
        int DropCapBentWallPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteDropCapBentWallByPos(int pos);

        #endregion

        #region DropCapBentPile interface methods
        //
        // Create Class Objects
        //
        IDropCapBentPile CreateDropCapBentPile();

        //
        // Database queries
        //
        int NumberOfDropCapBentPiles();
        IDropCapBentPile GetDropCapBentPileByPos(int pos);
        IDropCapBentPile GetDropCapBentPileByID(int ID);
        IDropCapBentPile GetRealDropCapBentPileByPos(int pos);
        IDropCapBentPile GetRealDropCapBentPileByID(int ID);
        int DropCapBentPilePositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteDropCapBentPileByPos(int pos);
        #endregion

        #region Column interface methods
        //
        // Create Class Objects
        //
        IColumn CreateColumn();

        //
        // Database queries
        //
        int NumberOfColumns();
        IColumn GetColumnByPos(int pos);
        IColumn GetColumnByID(int ID);
        IColumn GetRealColumnByPos(int pos);
        IColumn GetRealColumnByID(int ID);
        IColumn GetColumnByName(string name);
        /// <summary>
        /// Column name lookups are listed after the ID lookups. Otherwise the plain-then-GetReal
        /// pairing is the same as in the other named kinds.
        /// </summary>
        IColumn GetRealColumnByName(string name);

        //
        // Delete from database
        //
        void DeleteColumnByPos(int pos);
        void DeleteColumnByID(int ID);
        void DeleteColumnByName(string name);
        /// <summary>
        /// Columns can be deleted by position, ID or name, or all at once. DeleteAllColumns takes
        /// no argument and so acts on every column the layer holds.
        /// </summary>
        void DeleteAllColumns();

        #endregion

        #region ConcreteColumn interface methods
        //
        // Create Class Objects
        //
        IConcreteColumn CreateConcreteColumn();

        //
        // Database queries
        //
        int NumberOfConcreteColumns();
        IConcreteColumn GetConcreteColumnByPos(int pos);
        IConcreteColumn GetConcreteColumnByID(int ID);
        IConcreteColumn GetRealConcreteColumnByPos(int pos);
        IConcreteColumn GetRealConcreteColumnByID(int ID);
        /// <summary>
        /// ConcreteColumn and the shape variants in the next groups offer create, count, lookups
        /// and PositionByID, but no delete members of their own in this interface.
        /// </summary>
        int ConcreteColumnPositionByID(int ID);

        #endregion

        #region RectFilletConcCol interface methods
        //
        // Create Class Objects
        //
        IRectFilletConcCol CreateRectFilletConcCol();

        //
        // Database queries
        //
        int NumberOfRectFilletConcCols();
        IRectFilletConcCol GetRectFilletConcColByPos(int pos);
        IRectFilletConcCol GetRectFilletConcColByID(int ID);
        IRectFilletConcCol GetRealRectFilletConcColByPos(int pos);
        IRectFilletConcCol GetRealRectFilletConcColByID(int ID);
        int RectFilletConcColPositionByID(int ID);

        #endregion

        #region CircConcCol interface methods
        //
        // Create Class Objects
        //
        ICircConcCol CreateCircConcCol();

        //
        // Database queries
        //
        int NumberOfCircConcCols();
        ICircConcCol GetCircConcColByPos(int pos);
        ICircConcCol GetCircConcColByID(int ID);
        ICircConcCol GetRealCircConcColByPos(int pos);
        ICircConcCol GetRealCircConcColByID(int ID);
        /// <summary>
        /// The circular concrete column group has the same five query members as the rectangular
        /// variants that follow. Code handling several column shapes can switch on the shape and
        /// call the matching group by name.
        /// </summary>
        int CircConcColPositionByID(int ID);


        #endregion

        #region RectConcCol interface methods
        //
        // Create Class Objects
        //
        IRectConcCol CreateRectConcCol();

        //
        // Database queries
        //
        int NumberOfRectConcCols();
        IRectConcCol GetRectConcColByPos(int pos);
        IRectConcCol GetRectConcColByID(int ID);
        IRectConcCol GetRealRectConcColByPos(int pos);
        IRectConcCol GetRealRectConcColByID(int ID);
        int RectConcColPositionByID(int ID);


        #endregion

        #region RectChamferConcCol interface methods
        //
        // Create Class Objects
        //
        IRectChamferConcCol CreateRectChamferConcCol();

        //
        // Database queries
        //
        int NumberOfRectChamferConcCols();
        IRectChamferConcCol GetRectChamferConcColByPos(int pos);
        IRectChamferConcCol GetRectChamferConcColByID(int ID);
        IRectChamferConcCol GetRealRectChamferConcColByPos(int pos);
        IRectChamferConcCol GetRealRectChamferConcColByID(int ID);
        int RectChamferConcColPositionByID(int ID);


        #endregion

        #region RectBevelConcCol interface methods
        //
        // Create Class Objects
        //
        IRectBevelConcCol CreateRectBevelConcCol();

        //
        // Database queries
        //
        int NumberOfRectBevelConcCols();
        IRectBevelConcCol GetRectBevelConcColByPos(int pos);
        IRectBevelConcCol GetRectBevelConcColByID(int ID);
        IRectBevelConcCol GetRealRectBevelConcColByPos(int pos);
        IRectBevelConcCol GetRealRectBevelConcColByID(int ID);
        int RectBevelConcColPositionByID(int ID);


        #endregion

        #region HammerheadConcCol interface methods
        //
        // Create Class Objects
        //
        IHammerheadConcCol CreateHammerheadConcCol();

        //
        // Database queries
        //
        int NumberOfHammerheadConcCols();
        IHammerheadConcCol GetHammerheadConcColByPos(int pos);
        IHammerheadConcCol GetHammerheadConcColByID(int ID);
        IHammerheadConcCol GetRealHammerheadConcColByPos(int pos);
        IHammerheadConcCol GetRealHammerheadConcColByID(int ID);
        /// <summary>
        /// Hammerhead concrete columns complete the column shape groups with the same member set
        /// and no delete member.
        /// </summary>
        int HammerheadConcColPositionByID(int ID);

        #endregion

        #region XSection interface methods
        //
        // Create Class Objects
        //
        IXSection CreateXSection();

        //
        // Database queries
        //
        int NumberOfXSections();
        IXSection GetXSectionByPos(int pos);
        IXSection GetXSectionByID(int ID);
        IXSection GetXSectionByName(string name);
        IXSection GetRealXSectionByPos(int pos);
        IXSection GetRealXSectionByID(int ID);
        IXSection GetRealXSectionByName(string name);
        /// <summary>
        /// Cross sections have name lookups, but deletion is by position or ID only.
        /// </summary>
        int XSectionPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteXSectionByPos(int pos);
        void DeleteXSectionByID(int ID);

        /// <summary>
        /// NumberOfXSectionsReferences takes the cross-section object itself rather than an ID, and
        /// returns an int count. A caller can read it before DeleteXSectionByID to see whether
        /// other objects still refer to that cross section.
        /// </summary>
        int NumberOfXSectionsReferences(IXSection obj);

        #endregion

        #region XSectionPolygon interface methods
        //
        // Create Class Objects
        //
        IXSectionPolygon CreateXSectionPolygon();

        //
        // Database queries
        //
        int NumberOfXSectionPolygons();
        IXSectionPolygon GetXSectionPolygonByPos(int pos);
        IXSectionPolygon GetXSectionPolygonByID(int ID);
        IXSectionPolygon GetRealXSectionPolygonByPos(int pos);
        IXSectionPolygon GetRealXSectionPolygonByID(int ID);
        /// <summary>
        /// The polygon, flange, box, MBCIP, hollow-core and cellular concrete box cross-section
        /// groups all share this shape: no name lookup, and deletes by position and by ID.
        /// </summary>
        int XSectionPolygonPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteXSectionPolygonByPos(int pos);
        void DeleteXSectionPolygonByID(int ID);
        #endregion

        #region XSectionFlange interface methods
        //
        // Create Class Objects
        //
        IXSectionFlange CreateXSectionFlange();

        //
        // Database queries
        //
        int NumberOfXSectionFlanges();
        IXSectionFlange GetXSectionFlangeByPos(int pos);
        IXSectionFlange GetXSectionFlangeByID(int ID);
        IXSectionFlange GetRealXSectionFlangeByPos(int pos);
        IXSectionFlange GetRealXSectionFlangeByID(int ID);
        int XSectionFlangePositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteXSectionFlangeByPos(int pos);
        void DeleteXSectionFlangeByID(int ID);

        #endregion

        #region XSectionBox interface methods
        //
        // Create Class Objects
        //
        IXSectionBox CreateXSectionBox();

        //
        // Database queries
        //
        int NumberOfXSectionBoxs();
        IXSectionBox GetXSectionBoxByPos(int pos);
        IXSectionBox GetXSectionBoxByID(int ID);
        IXSectionBox GetRealXSectionBoxByPos(int pos);
        IXSectionBox GetRealXSectionBoxByID(int ID);
        int XSectionBoxPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteXSectionBoxByPos(int pos);
        void DeleteXSectionBoxByID(int ID);

        #endregion

        #region XSectionMBCIP interface methods
        //
        // Create Class Objects
        //
        IXSectionMBCIP CreateXSectionMBCIP();

        //
        // Database queries
        //
        int NumberOfXSectionMBCIPs();
        IXSectionMBCIP GetXSectionMBCIPByPos(int pos);
        IXSectionMBCIP GetXSectionMBCIPByID(int ID);
        IXSectionMBCIP GetRealXSectionMBCIPByPos(int pos);
        IXSectionMBCIP GetRealXSectionMBCIPByID(int ID);
        int XSectionMBCIPPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteXSectionMBCIPByPos(int pos);
        void DeleteXSectionMBCIPByID(int ID);

        #endregion

        #region XSectionHollowCore interface methods
        //
        // Create Class Objects
        //
        IXSectionHollowCore CreateXSectionHollowCore();

        //
        // Database queries
        //
        int NumberOfXSectionHollowCores();
        IXSectionHollowCore GetXSectionHollowCoreByPos(int pos);
        IXSectionHollowCore GetXSectionHollowCoreByID(int ID);
        IXSectionHollowCore GetRealXSectionHollowCoreByPos(int pos);
        IXSectionHollowCore GetRealXSectionHollowCoreByID(int ID);
        int XSectionHollowCorePositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteXSectionHollowCoreByPos(int pos);
        void DeleteXSectionHollowCoreByID(int ID);

        #endregion

        #region XSectionCellularConcreteBox interface methods
        //
        // Create Class Objects
        //
        IXSectionCellularConcreteBox CreateXSectionCellularConcreteBox();

        //
        // Database queries
        //
        int NumberOfXSectionCellularConcreteBoxs();
        IXSectionCellularConcreteBox GetXSectionCellularConcreteBoxByPos(int pos);
        IXSectionCellularConcreteBox GetXSectionCellularConcreteBoxByID(int ID);
        IXSectionCellularConcreteBox GetRealXSectionCellularConcreteBoxByPos(int pos);
        IXSectionCellularConcreteBox GetRealXSectionCellularConcreteBoxByID(int ID);
        int XSectionCellularConcreteBoxPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteXSectionCellularConcreteBoxByPos(int pos);
        void DeleteXSectionCellularConcreteBoxByID(int ID);

        #endregion

        #region Material interface methods
        int NumberOfMaterials();
        IMaterial CreateMaterial();
        IMaterial GetMaterialByPos(int pos);
        IMaterial GetMaterialByID(int ID);
        /// <summary>
        /// Among the material kinds, only Material and ConcreteMaterial have name lookups.
        /// TDConcreteMaterial and SteelMaterial must be reached by position or ID.
        /// </summary>
        IMaterial GetMaterialByName(string name);
        IMaterial GetRealMaterialByPos(int pos);
        IMaterial GetRealMaterialByID(int ID);
        IMaterial GetRealMaterialByName(string name);
        int MaterialPositionByID(int ID);
        void DeleteMaterialByPos(int pos);
        void DeleteMaterialByID(int ID);
        /// <summary>
        /// DeleteAllMaterials is the only DeleteAll among the material groups. Concrete,
        /// time-dependent concrete and steel materials are removed one at a time.
        /// </summary>
        void DeleteAllMaterials();
        #endregion

        #region ConcreteMaterial interface methods
        int NumberOfConcreteMaterials();
        IConcreteMaterial CreateConcreteMaterial();
        IConcreteMaterial GetConcreteMaterialByPos(int pos);
        IConcreteMaterial GetConcreteMaterialByID(int ID);
        IConcreteMaterial GetConcreteMaterialByName(string name);
        IConcreteMaterial GetRealConcreteMaterialByPos(int pos);
        IConcreteMaterial GetRealConcreteMaterialByID(int ID);
        IConcreteMaterial GetRealConcreteMaterialByName(string name);
        int ConcreteMaterialPositionByID(int ID);
        void DeleteConcreteMaterialByPos(int pos);
        void DeleteConcreteMaterialByID(int ID);
        #endregion

        #region TDConcreteMaterial interface methods
        int NumberOfTDConcreteMaterials();
        ITDConcreteMaterial CreateTDConcreteMaterial();
        ITDConcreteMaterial GetTDConcreteMaterialByPos(int pos);
        ITDConcreteMaterial GetTDConcreteMaterialByID(int ID);
        ITDConcreteMaterial GetRealTDConcreteMaterialByPos(int pos);
        ITDConcreteMaterial GetRealTDConcreteMaterialByID(int ID);
        int TDConcreteMaterialPositionByID(int ID);
        void DeleteTDConcreteMaterialByPos(int pos);
        void DeleteTDConcreteMaterialByID(int ID);
        #endregion

        #region SteelMaterial interface methods
        int NumberOfSteelMaterials();
        ISteelMaterial CreateSteelMaterial();
        ISteelMaterial GetSteelMaterialByPos(int pos);
        ISteelMaterial GetSteelMaterialByID(int ID);
        ISteelMaterial GetRealSteelMaterialByPos(int pos);
        ISteelMaterial GetRealSteelMaterialByID(int ID);
        int SteelMaterialPositionByID(int ID);
        void DeleteSteelMaterialByPos(int pos);
        void DeleteSteelMaterialByID(int ID);
        #endregion

        #region Bearing interface methods
        IBearing CreateBearing();
        int NumberOfBearings();
        IBearing GetBearingByPos(int pos);
        IBearing GetBearingByID(int ID);
        IBearing GetRealBearingByPos(int pos);
        IBearing GetRealBearingByID(int ID);
        int BearingPositionByID(int ID);
        void DeleteBearingByPos(int pos);
        void DeleteBearingByID(int ID);
        #endregion

        #region Footing interface methods
        IFooting CreateFooting();
        int NumberOfFootings();
        IFooting GetFootingByPos(int pos);
        IFooting GetFootingByID(int ID);
        IFooting GetFootingByName(string name);
        IFooting GetRealFootingByName(string name);
        IFooting GetRealFootingByPos(int pos);
        IFooting GetRealFootingByID(int ID);
        int FootingPositionByID(int ID);
        void DeleteFootingByPos(int pos);
        void DeleteFootingByID(int ID);
        #endregion

        #region Pile interface methods
        IPile CreatePile();
        int NumberOfPiles();
        IPile GetPileByPos(int pos);
        IPile GetPileByID(int ID);
        IPile GetPileByName(string name);
        IPile GetRealPileByName(string name);
        IPile GetRealPileByPos(int pos);
        IPile GetRealPileByID(int ID);
        int PilePositionByID(int ID);
        void DeletePileByPos(int pos);
        void DeletePileByID(int ID);

        //Circular interface methods
        ICircularPile CreateCircularPile();
        /// <summary>
        /// The circular, rectangular, chamfer and H-pile subgroups can be deleted only by position,
        /// and no Add or Update overload takes their interface types. Passing one of them to Add
        /// binds to another overload only if its declared type fits one; otherwise the call does
        /// not compile.
        /// </summary>
        int NumberOfCircularPiles();
        ICircularPile GetCircularPileByPos(int pos);
        ICircularPile GetCircularPileByID(int ID);
        ICircularPile GetRealCircularPileByPos(int pos);
        ICircularPile GetRealCircularPileByID(int ID);
        int CircularPilePositionByID(int ID);
        void DeleteCircularPileByPos(int pos);

        //Rectangular interface methods
        IRectangularPile CreateRectangularPile();
        int NumberOfRectangularPiles();
        IRectangularPile GetRectangularPileByPos(int pos);
        IRectangularPile GetRectangularPileByID(int ID);
        IRectangularPile GetRealRectangularPileByPos(int pos);
        IRectangularPile GetRealRectangularPileByID(int ID);
        int RectangularPilePositionByID(int ID);
        void DeleteRectangularPileByPos(int pos);

        //Chamfer interface methods
        IChamferPile CreateChamferPile();
        int NumberOfChamferPiles();
        IChamferPile GetChamferPileByPos(int pos);
        IChamferPile GetChamferPileByID(int ID);
        IChamferPile GetRealChamferPileByPos(int pos);
        IChamferPile GetRealChamferPileByID(int ID);
        int ChamferPilePositionByID(int ID);
        void DeleteChamferPileByPos(int pos);

        //HPile interface methods
        IHPile CreateHPile();
        int NumberOfHPiles();
        IHPile GetHPileByPos(int pos);
        IHPile GetHPileByID(int ID);
        IHPile GetRealHPileByPos(int pos);
        IHPile GetRealHPileByID(int ID);
        int HPilePositionByID(int ID);
        void DeleteHPileByPos(int pos);
        #endregion

        #region Shaft interface methods
        IShaft CreateShaft();
        int NumberOfShafts();
        IShaft GetShaftByPos(int pos);
        IShaft GetShaftByID(int ID);
        IShaft GetShaftByName(string name);
        IShaft GetRealShaftByName(string name);
        IShaft GetRealShaftByPos(int pos);
        IShaft GetRealShaftByID(int ID);
        int ShaftPositionByID(int ID);
        void DeleteShaftByPos(int pos);
        void DeleteShaftByID(int ID);

        //Circular interface methods
        ICircularShaft CreateCircularShaft();
        /// <summary>
        /// Circular and rectangular shafts follow the same rules as the pile subgroups: no Add or
        /// Update overload of their own, and delete by position only.
        /// </summary>
        int NumberOfCircularShafts();
        ICircularShaft GetCircularShaftByPos(int pos);
        ICircularShaft GetCircularShaftByID(int ID);
        ICircularShaft GetRealCircularShaftByPos(int pos);
        ICircularShaft GetRealCircularShaftByID(int ID);
        int CircularShaftPositionByID(int ID);
        void DeleteCircularShaftByPos(int pos);

        //Rectangular interface methods
        IRectangularShaft CreateRectangularShaft();
        int NumberOfRectangularShafts();
        IRectangularShaft GetRectangularShaftByPos(int pos);
        IRectangularShaft GetRectangularShaftByID(int ID);
        IRectangularShaft GetRealRectangularShaftByPos(int pos);
        IRectangularShaft GetRealRectangularShaftByID(int ID);
        int RectangularShaftPositionByID(int ID);
        void DeleteRectangularShaftByPos(int pos);
        #endregion

        #region WellFoundation interface methods
        IWellFoundation CreateWellFoundation();
        int NumberOfWellFoundations();
        IWellFoundation GetWellFoundationByPos(int pos);
        IWellFoundation GetWellFoundationByID(int ID);
        IWellFoundation GetWellFoundationByName(string name);
        IWellFoundation GetRealWellFoundationByPos(int pos);
        IWellFoundation GetRealWellFoundationByID(int ID);
        /// <summary>
        /// Well foundations have name lookups in both forms but no delete by name. A named well
        /// foundation is deleted by first fetching it, then deleting by its position or ID.
        /// </summary>
        IWellFoundation GetRealWellFoundationByName(string name);
        int WellFoundationPositionByID(int ID);
        void DeleteWellFoundationByPos(int pos);
        void DeleteWellFoundationByID(int ID);
        #endregion

        #region Prestress interface methods
        IPrestress CreatePrestress();
        /// <summary>
        /// This count member is named NumberOfPrestress, without a plural s, as is
        /// NumberOfReinforcement below. Pattern-based lookups of count members have to allow for
        /// both spellings.
        /// </summary>
        int NumberOfPrestress();
        IPrestress GetPrestressByPos(int pos);
        IPrestress GetPrestressByID(int ID);
        IPrestress GetRealPrestressByPos(int pos);
        IPrestress GetRealPrestressByID(int ID);
        int PrestressPositionByID(int ID);
        void DeletePrestressByPos(int pos);
        void DeletePrestressByID(int ID);
        #endregion

        #region Reinforcement interface methods
        IReinforcement CreateReinforcement();
        int NumberOfReinforcement();
        IReinforcement GetReinforcementByPos(int pos);
        IReinforcement GetReinforcementByID(int ID);
        IReinforcement GetRealReinforcementByPos(int pos);
        IReinforcement GetRealReinforcementByID(int ID);
        int ReinforcementPositionByID(int ID);
        void DeleteReinforcementByPos(int pos);
        void DeleteReinforcementByID(int ID);
        /// <summary>
        /// DeleteAllReinforcement clears reinforcement objects. The rebar, web rebar and stirrup
        /// groups that follow have their own deletes by position and ID and no DeleteAll.
        /// </summary>
        void DeleteAllReinforcement();

        //RebarGroup interface methods
        IRebarGroup CreateRebarGroup();
        int NumberOfRebarGroups();
        IRebarGroup GetRebarGroupByPos(int pos);
        IRebarGroup GetRebarGroupByID(int ID);
        IRebarGroup GetRealRebarGroupByPos(int pos);
        IRebarGroup GetRealRebarGroupByID(int ID);
        int RebarGroupPositionByID(int ID);
        void DeleteRebarGroupByPos(int pos);
        void DeleteRebarGroupByID(int ID);

        //WebRebarGroup interface methods
        IWebRebarGroup CreateWebRebarGroup();
        int NumberOfWebRebarGroups();
        IWebRebarGroup GetWebRebarGroupByPos(int pos);
        IWebRebarGroup GetWebRebarGroupByID(int ID);
        IWebRebarGroup GetRealWebRebarGroupByPos(int pos);
        IWebRebarGroup GetRealWebRebarGroupByID(int ID);
        int WebRebarGroupPositionByID(int ID);
        void DeleteWebRebarGroupByPos(int pos);
        void DeleteWebRebarGroupByID(int ID);

        //StirrupGroup interface methods
        IStirrupGroup CreateStirrupGroup();
        int NumberOfStirrupGroups();
        IStirrupGroup GetStirrupGroupByPos(int pos);
        IStirrupGroup GetStirrupGroupByID(int ID);
        IStirrupGroup GetRealStirrupGroupByPos(int pos);
        IStirrupGroup GetRealStirrupGroupByID(int ID);
        int StirrupGroupPositionByID(int ID);
        void DeleteStirrupGroupByPos(int pos);
        void DeleteStirrupGroupByID(int ID);
        #endregion

        #region Ground interface methods
        //
        // Create Class Objects
        //
        IGround CreateGround();

        //
        // Database queries
        //
        int NumberOfGrounds();
        IGround GetGroundByPos(int pos);
        IGround GetGroundByID(int ID);
        IGround GetGroundByName(string name);
        IGround GetRealGroundByName(string name);
        IGround GetRealGroundByPos(int pos);
        IGround GetRealGroundByID(int ID);
        int GroundPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteGroundByPos(int pos);
        void DeleteGroundByID(int ID);
        /// <summary>
        /// Grounds can be reached by name and deleted one at a time or all together through
        /// DeleteAllGrounds.
        /// </summary>
        void DeleteAllGrounds();

        #endregion

        #region ElementLoad interface methods
        //
        // Create Class Objects
        //
        IElementLoad CreateElementLoad();

        //
        // Database queries
        //
        int NumberOfElementLoads();
        IElementLoad GetElementLoadByPos(int pos);
        IElementLoad GetElementLoadByID(int ID);
        IElementLoad GetRealElementLoadByPos(int pos);
        IElementLoad GetRealElementLoadByID(int ID);
        /// <summary>
        /// Element loads and each element-load kind below (cubic spline, distributed, initial
        /// strain, concentrated moment, point, temperature, trapezoidal, tendon, line, area,
        /// diaphragm) have the same member set. None has a name lookup.
        /// </summary>
        int ElementLoadPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteElementLoadByPos(int pos);
        void DeleteElementLoadByID(int ID);
        #endregion

        #region CubicSplineEL interface methods
        ICubicSplineEL CreateCubicSplineEL();
        int NumberOfCubicSplineELs();
        ICubicSplineEL GetCubicSplineELByPos(int pos);
        ICubicSplineEL GetCubicSplineELByID(int ID);
        ICubicSplineEL GetRealCubicSplineELByPos(int pos);
        ICubicSplineEL GetRealCubicSplineELByID(int ID);
        int CubicSplineELPositionByID(int ID);
        void DeleteCubicSplineELByPos(int pos);
        void DeleteCubicSplineELByID(int ID);
        #endregion

        #region DistributedEL interface methods
        IDistributedEL CreateDistributedEL();
        int NumberOfDistributedELs();
        IDistributedEL GetDistributedELByPos(int pos);
        IDistributedEL GetDistributedELByID(int ID);
        IDistributedEL GetRealDistributedELByPos(int pos);
        IDistributedEL GetRealDistributedELByID(int ID);
        int DistributedELPositionByID(int ID);
        void DeleteDistributedELByPos(int pos);
        void DeleteDistributedELByID(int ID);
        #endregion

        #region InitialStrainEL interface methods
        IInitialStrainEL CreateInitialStrainEL();
        int NumberOfInitialStrainELs();
        IInitialStrainEL GetInitialStrainELByPos(int pos);
        IInitialStrainEL GetInitialStrainELByID(int ID);
        IInitialStrainEL GetRealInitialStrainELByPos(int pos);
        IInitialStrainEL GetRealInitialStrainELByID(int ID);
        int InitialStrainELPositionByID(int ID);
        void DeleteInitialStrainELByPos(int pos);
        void DeleteInitialStrainELByID(int ID);
        #endregion

        #region ConMomentEL interface methods
        IConMomentEL CreateConMomentEL();
        int NumberOfConMomentELs();
        IConMomentEL GetConMomentELByPos(int pos);
        IConMomentEL GetConMomentELByID(int ID);
        IConMomentEL GetRealConMomentELByPos(int pos);
        IConMomentEL GetRealConMomentELByID(int ID);
        int ConMomentELPositionByID(int ID);
        void DeleteConMomentELByPos(int pos);
        void DeleteConMomentELByID(int ID);
        #endregion

        #region PointEL interface methods
        IPointEL CreatePointEL();
        int NumberOfPointELs();
        IPointEL GetPointELByPos(int pos);
        IPointEL GetPointELByID(int ID);
        IPointEL GetRealPointELByPos(int pos);
        IPointEL GetRealPointELByID(int ID);
        int PointELPositionByID(int ID);
        void DeletePointELByPos(int pos);
        void DeletePointELByID(int ID);
        #endregion

        #region TemperatureEL interface methods
        ITemperatureEL CreateTemperatureEL();
        int NumberOfTemperatureELs();
        ITemperatureEL GetTemperatureELByPos(int pos);
        ITemperatureEL GetTemperatureELByID(int ID);
        ITemperatureEL GetRealTemperatureELByPos(int pos);
        ITemperatureEL GetRealTemperatureELByID(int ID);
        int TemperatureELPositionByID(int ID);
        void DeleteTemperatureELByPos(int pos);
        void DeleteTemperatureELByID(int ID);
        #endregion

        #region TrapEL interface methods
        ITrapEL CreateTrapEL();
        int NumberOfTrapELs();
        ITrapEL GetTrapELByPos(int pos);
        ITrapEL GetTrapELByID(int ID);
        ITrapEL GetRealTrapELByPos(int pos);
        ITrapEL GetRealTrapELByID(int ID);
        int TrapELPositionByID(int ID);
        void DeleteTrapELByPos(int pos);
        void DeleteTrapELByID(int ID);
        #endregion

        #region PSTendonEL interface methods
        IPSTendonEL CreatePSTendonEL();
        int NumberOfPSTendonELs();
        IPSTendonEL GetPSTendonELByPos(int pos);
        IPSTendonEL GetPSTendonELByID(int ID);
        IPSTendonEL GetRealPSTendonELByPos(int pos);
        IPSTendonEL GetRealPSTendonELByID(int ID);
        int PSTendonELPositionByID(int ID);
        void DeletePSTendonELByPos(int pos);
        void DeletePSTendonELByID(int ID);
        #endregion

        #region LineEL interface methods
        ILineEL CreateLineEL();
        int NumberOfLineELs();
        ILineEL GetLineELByPos(int pos);
        ILineEL GetLineELByID(int ID);
        ILineEL GetRealLineELByPos(int pos);
        ILineEL GetRealLineELByID(int ID);
        int LineELPositionByID(int ID);
        void DeleteLineELByPos(int pos);
        void DeleteLineELByID(int ID);
        #endregion

        #region AreaEL interface methods
        IAreaEL CreateAreaEL();
        int NumberOfAreaELs();
        IAreaEL GetAreaELByPos(int pos);
        IAreaEL GetAreaELByID(int ID);
        IAreaEL GetRealAreaELByPos(int pos);
        IAreaEL GetRealAreaELByID(int ID);
        int AreaELPositionByID(int ID);
        void DeleteAreaELByPos(int pos);
        void DeleteAreaELByID(int ID);
        #endregion

        #region DiaphragmEL interface methods
        IDiaphragmEL CreateDiaphragmEL();
        int NumberOfDiaphragmELs();
        IDiaphragmEL GetDiaphragmELByPos(int pos);
        IDiaphragmEL GetDiaphragmELByID(int ID);
        IDiaphragmEL GetRealDiaphragmELByPos(int pos);
        IDiaphragmEL GetRealDiaphragmELByID(int ID);
        int DiaphragmELPositionByID(int ID);
        void DeleteDiaphragmELByPos(int pos);
        void DeleteDiaphragmELByID(int ID);
        #endregion

        #region LLDistribFactor interface methods
        ILLDistribFactor CreateLLDistribFactor();
        int NumberOfLLDistribFactors();
        ILLDistribFactor GetLLDistribFactorByPos(int pos);
        ILLDistribFactor GetLLDistribFactorByID(int ID);
        ILLDistribFactor GetRealLLDistribFactorByPos(int pos);
        ILLDistribFactor GetRealLLDistribFactorByID(int ID);
        int LLDistribFactorPositionByID(int ID);
        void DeleteLLDistribFactorByPos(int pos);
        /// <summary>
        /// Live-load distribution factors and the enhanced variant share one layout. Each also has
        /// its own Add and Update overload and ObjModelTypeDelete overload further down.
        /// </summary>
        void DeleteLLDistribFactorByID(int ID);

        #endregion

        #region LLEnhDistribFactor interface methods
        ILLEnhDistribFactor CreateLLEnhDistribFactor();
        int NumberOfLLEnhDistribFactors();
        ILLEnhDistribFactor GetLLEnhDistribFactorByPos(int pos);
        ILLEnhDistribFactor GetLLEnhDistribFactorByID(int ID);
        ILLEnhDistribFactor GetRealLLEnhDistribFactorByPos(int pos);
        ILLEnhDistribFactor GetRealLLEnhDistribFactorByID(int ID);
        int LLEnhDistribFactorPositionByID(int ID);
        void DeleteLLEnhDistribFactorByPos(int pos);
        void DeleteLLEnhDistribFactorByID(int ID);
        #endregion

        #region DesignLL interface methods
        IDesignLL CreateDesignLL();
        int NumberOfDesignLLs();
        IDesignLL GetDesignLLByPos(int pos);
        IDesignLL GetDesignLLByID(int ID);
        IDesignLL GetRealDesignLLByPos(int pos);
        IDesignLL GetRealDesignLLByID(int ID);
        int DesignLLPositionByID(int ID);
        void DeleteDesignLLByPos(int pos);
        void DeleteDesignLLByID(int ID);
        #endregion

        #region DesignTruck interface methods
        IDesignTruck CreateDesignTruck();
        int NumberOfDesignTrucks();
        IDesignTruck GetDesignTruckByPos(int pos);
        IDesignTruck GetDesignTruckByID(int ID);
        IDesignTruck GetRealDesignTruckByPos(int pos);
        IDesignTruck GetRealDesignTruckByID(int ID);
        /// <summary>
        /// Design trucks and Cooper design trucks are separate groups with separate counts. Code
        /// that needs both walks NumberOfDesignTrucks and NumberOfCooperDTs independently.
        /// </summary>
        int DesignTruckPositionByID(int ID);
        void DeleteDesignTruckByPos(int pos);
        void DeleteDesignTruckByID(int ID);
        #endregion

        #region CooperDT interface methods
        ICooperDT CreateCooperDT();
        int NumberOfCooperDTs();
        ICooperDT GetCooperDTByPos(int pos);
        ICooperDT GetCooperDTByID(int ID);
        ICooperDT GetRealCooperDTByPos(int pos);
        ICooperDT GetRealCooperDTByID(int ID);
        int CooperDTPositionByID(int ID);
        void DeleteCooperDTByPos(int pos);
        void DeleteCooperDTByID(int ID);
        #endregion

        #region Lane interface methods
        ILane CreateLane();
        int NumberOfLanes();
        ILane GetLaneByPos(int pos);
        ILane GetLaneByID(int ID);
        ILane GetRealLaneByPos(int pos);
        ILane GetRealLaneByID(int ID);
        int LanePositionByID(int ID);
        void DeleteLaneByPos(int pos);
        void DeleteLaneByID(int ID);
        #endregion

        #region LaneWithRider interface methods
        ILaneWithRider CreateLaneWithRider();
        int NumberOfLaneWithRiders();
        ILaneWithRider GetLaneWithRiderByPos(int pos);
        ILaneWithRider GetLaneWithRiderByID(int ID);
        ILaneWithRider GetRealLaneWithRiderByPos(int pos);
        ILaneWithRider GetRealLaneWithRiderByID(int ID);
        /// <summary>
        /// Lanes and lanes with rider are likewise counted and addressed separately, each with its
        /// own position and ID space.
        /// </summary>
        int LaneWithRiderPositionByID(int ID);
        void DeleteLaneWithRiderByPos(int pos);
        void DeleteLaneWithRiderByID(int ID);
        #endregion

        #region Truck interface methods
        ITruck CreateTruck();
        int NumberOfTrucks();
        ITruck GetTruckByPos(int pos);
        ITruck GetTruckByID(int ID);
        ITruck GetRealTruckByPos(int pos);
        ITruck GetRealTruckByID(int ID);
        int TruckPositionByID(int ID);
        void DeleteTruckByPos(int pos);
        void DeleteTruckByID(int ID);
        #endregion

        #region VarAxleTruck interface methods
        IVarAxleTruck CreateVarAxleTruck();
        int NumberOfVarAxleTrucks();
        IVarAxleTruck GetVarAxleTruckByPos(int pos);
        IVarAxleTruck GetVarAxleTruckByID(int ID);
        IVarAxleTruck GetRealVarAxleTruckByPos(int pos);
        IVarAxleTruck GetRealVarAxleTruckByID(int ID);
        /// <summary>
        /// Trucks, variable-axle trucks and trucks with distributed load each keep their own count
        /// and lookups. An object created by CreateVarAxleTruck is found through the VarAxleTruck
        /// members, not the Truck ones, as far as the signatures show.
        /// </summary>
        int VarAxleTruckPositionByID(int ID);
        void DeleteVarAxleTruckByPos(int pos);
        void DeleteVarAxleTruckByID(int ID);
        #endregion

        #region TruckWithDistLoad interface methods
        ITruckWithDistLoad CreateTruckWithDistLoad();
        int NumberOfTruckWithDistLoads();
        ITruckWithDistLoad GetTruckWithDistLoadByPos(int pos);
        ITruckWithDistLoad GetTruckWithDistLoadByID(int ID);
        ITruckWithDistLoad GetRealTruckWithDistLoadByPos(int pos);
        ITruckWithDistLoad GetRealTruckWithDistLoadByID(int ID);
        int TruckWithDistLoadPositionByID(int ID);
        void DeleteTruckWithDistLoadByPos(int pos);
        void DeleteTruckWithDistLoadByID(int ID);
        #endregion

        #region Axle interface methods
        IAxle CreateAxle();
        int NumberOfAxles();
        IAxle GetAxleByPos(int pos);
        IAxle GetAxleByID(int ID);
        IAxle GetRealAxleByPos(int pos);
        IAxle GetRealAxleByID(int ID);
        int AxlePositionByID(int ID);
        void DeleteAxleByPos(int pos);
        /// <summary>
        /// Axles can be deleted by position or by ID. Axle items and axle lists used inside trucks
        /// come from the factories in the miscellaneous region, not from this group.
        /// </summary>
        void DeleteAxleByID(int ID);
        #endregion

        #region ComponentLoad interface methods
        //
        // Create Class Objects
        //
        IComponentLoad CreateComponentLoad();

        //
        // Database queries
        //
        int NumberOfComponentLoads();
        IComponentLoad GetComponentLoadByPos(int pos);
        IComponentLoad GetComponentLoadByID(int ID);
        IComponentLoad GetRealComponentLoadByPos(int pos);
        IComponentLoad GetRealComponentLoadByID(int ID);
        int ComponentLoadPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteComponentLoadByPos(int pos);
        /// <summary>
        /// Component, permanent and dead loads open the load hierarchy with the same member layout
        /// as the structural kinds. Each more specific load kind further down has its own group and
        /// count.
        /// </summary>
        void DeleteComponentLoadByID(int ID);
        #endregion

        #region PermanentLoad interface methods
        //
        // Create Class Objects
        //
        IPermanentLoad CreatePermanentLoad();

        //
        // Database queries
        //
        int NumberOfPermanentLoads();
        IPermanentLoad GetPermanentLoadByPos(int pos);
        IPermanentLoad GetPermanentLoadByID(int ID);
        IPermanentLoad GetRealPermanentLoadByPos(int pos);
        IPermanentLoad GetRealPermanentLoadByID(int ID);
        int PermanentLoadPositionByID(int ID);

        //
        // Delete from database
        //
        void DeletePermanentLoadByPos(int pos);
        void DeletePermanentLoadByID(int ID);
        #endregion

        #region DeadLoad interface methods
        //
        // Create Class Objects
        //
        IDeadLoad CreateDeadLoad();

        //
        // Database queries
        //
        int NumberOfDeadLoads();
        IDeadLoad GetDeadLoadByPos(int pos);
        IDeadLoad GetDeadLoadByID(int ID);
        IDeadLoad GetRealDeadLoadByPos(int pos);
        IDeadLoad GetRealDeadLoadByID(int ID);
        int DeadLoadPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteDeadLoadByPos(int pos);
        void DeleteDeadLoadByID(int ID);
        #endregion

        #region CompWeightDL interface methods
        ICompWeightDL CreateCompWeightDL();
        int NumberOfCompWeightDLs();
        ICompWeightDL GetCompWeightDLByPos(int pos);
        ICompWeightDL GetCompWeightDLByID(int ID);
        ICompWeightDL GetRealCompWeightDLByPos(int pos);
        ICompWeightDL GetRealCompWeightDLByID(int ID);
        int CompWeightDLPositionByID(int ID);
        void DeleteCompWeightDLByPos(int pos);
        void DeleteCompWeightDLByID(int ID);
        #endregion

        #region StaticLLRSA interface methods
        IStaticLLRSA CreateStaticLLRSA();
        int NumberOfStaticLLRSAs();
        IStaticLLRSA GetStaticLLRSAByPos(int pos);
        IStaticLLRSA GetStaticLLRSAByID(int ID);
        IStaticLLRSA GetRealStaticLLRSAByPos(int pos);
        IStaticLLRSA GetRealStaticLLRSAByID(int ID);
        int StaticLLRSAPositionByID(int ID);
        void DeleteStaticLLRSAByPos(int pos);
        /// <summary>
        /// The static live-load group has the same layout as its neighbours: lookups by position or
        /// ID and deletes in both forms.
        /// </summary>
        void DeleteStaticLLRSAByID(int ID);
        #endregion

        #region WearSurfDL interface methods
        IWearSurfDL CreateWearSurfDL();
        int NumberOfWearSurfDLs();
        IWearSurfDL GetWearSurfDLByPos(int pos);
        IWearSurfDL GetWearSurfDLByID(int ID);
        IWearSurfDL GetRealWearSurfDLByPos(int pos);
        IWearSurfDL GetRealWearSurfDLByID(int ID);
        int WearSurfDLPositionByID(int ID);
        void DeleteWearSurfDLByPos(int pos);
        void DeleteWearSurfDLByID(int ID);
        #endregion

        #region DiaphragmDL interface methods
        IDiaphragmDL CreateDiaphragmDL();
        int NumberOfDiaphragmDLs();
        IDiaphragmDL GetDiaphragmDLByPos(int pos);
        IDiaphragmDL GetDiaphragmDLByID(int ID);
        IDiaphragmDL GetRealDiaphragmDLByPos(int pos);
        IDiaphragmDL GetRealDiaphragmDLByID(int ID);
        int DiaphragmDLPositionByID(int ID);
        void DeleteDiaphragmDLByPos(int pos);
        void DeleteDiaphragmDLByID(int ID);
        #endregion

        #region PrestressPL interface methods
        IPrestressPL CreatePrestressPL();
        int NumberOfPrestressPLs();
        IPrestressPL GetPrestressPLByPos(int pos);
        IPrestressPL GetPrestressPLByID(int ID);
        IPrestressPL GetRealPrestressPLByPos(int pos);
        IPrestressPL GetRealPrestressPLByID(int ID);
        int PrestressPLPositionByID(int ID);
        void DeletePrestressPLByPos(int pos);
        /// <summary>
        /// Prestress permanent loads are counted apart from the Prestress objects in the
        /// reinforcement area above. The two have different counts and different ID lookups.
        /// </summary>
        void DeletePrestressPLByID(int ID);
        #endregion

        #region TransientLoad interface methods
        //
        // Create Class Objects
        //
        ITransientLoad CreateTransientLoad();

        //
        // Database queries
        //
        int NumberOfTransientLoads();
        ITransientLoad GetTransientLoadByPos(int pos);
        ITransientLoad GetTransientLoadByID(int ID);
        ITransientLoad GetRealTransientLoadByPos(int pos);
        ITransientLoad GetRealTransientLoadByID(int ID);
        int TransientLoadPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteTransientLoadByPos(int pos);
        void DeleteTransientLoadByID(int ID);
        #endregion

        #region LiveLoad interface methods
        //
        // Create Class Objects
        //
        ILiveLoad CreateLiveLoad();

        //
        // Database queries
        //
        int NumberOfLiveLoads();
        ILiveLoad GetLiveLoadByPos(int pos);
        ILiveLoad GetLiveLoadByID(int ID);
        ILiveLoad GetRealLiveLoadByPos(int pos);
        ILiveLoad GetRealLiveLoadByID(int ID);
        int LiveLoadPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteLiveLoadByPos(int pos);
        /// <summary>
        /// Transient and live loads, and the pedestrian, vehicular, shrinkage and temperature loads
        /// after them, have lookups and deletes by position and ID only.
        /// </summary>
        void DeleteLiveLoadByID(int ID);
        #endregion

        #region PedestrianLoad interface methods
        IPedestrianLoad CreatePedestrianLoad();
        int NumberOfPedestrianLoads();
        IPedestrianLoad GetPedestrianLoadByPos(int pos);
        IPedestrianLoad GetPedestrianLoadByID(int ID);
        IPedestrianLoad GetRealPedestrianLoadByPos(int pos);
        IPedestrianLoad GetRealPedestrianLoadByID(int ID);
        int PedestrianLoadPositionByID(int ID);
        void DeletePedestrianLoadByPos(int pos);
        void DeletePedestrianLoadByID(int ID);
        #endregion

        #region VehicularLoad interface methods
        IVehicularLoad CreateVehicularLoad();
        int NumberOfVehicularLoads();
        IVehicularLoad GetVehicularLoadByPos(int pos);
        IVehicularLoad GetVehicularLoadByID(int ID);
        IVehicularLoad GetRealVehicularLoadByPos(int pos);
        IVehicularLoad GetRealVehicularLoadByID(int ID);
        int VehicularLoadPositionByID(int ID);
        void DeleteVehicularLoadByPos(int pos);
        void DeleteVehicularLoadByID(int ID);
        #endregion

        #region ShrinkageTL interface methods
        IShrinkageTL CreateShrinkageTL();
        int NumberOfShrinkageTLs();
        IShrinkageTL GetShrinkageTLByPos(int pos);
        IShrinkageTL GetShrinkageTLByID(int ID);
        IShrinkageTL GetRealShrinkageTLByPos(int pos);
        IShrinkageTL GetRealShrinkageTLByID(int ID);
        int ShrinkageTLPositionByID(int ID);
        void DeleteShrinkageTLByPos(int pos);
        void DeleteShrinkageTLByID(int ID);
        #endregion

        #region TemperatureLoad interface methods
        ITemperatureLoad CreateTemperatureLoad();
        int NumberOfTemperatureLoads();
        ITemperatureLoad GetTemperatureLoadByPos(int pos);
        ITemperatureLoad GetTemperatureLoadByID(int ID);
        ITemperatureLoad GetRealTemperatureLoadByPos(int pos);
        ITemperatureLoad GetRealTemperatureLoadByID(int ID);
        int TemperatureLoadPositionByID(int ID);
        void DeleteTemperatureLoadByPos(int pos);
        void DeleteTemperatureLoadByID(int ID);
        #endregion

        #region TempUniformLoad interface methods
        ITempUniformLoad CreateTempUniformLoad();
        int NumberOfTempUniformLoads();
        ITempUniformLoad GetTempUniformLoadByPos(int pos);
        ITempUniformLoad GetTempUniformLoadByID(int ID);
        ITempUniformLoad GetRealTempUniformLoadByPos(int pos);
        ITempUniformLoad GetRealTempUniformLoadByID(int ID);
        int TempUniformLoadPositionByID(int ID);
        void DeleteTempUniformLoadByPos(int pos);
        void DeleteTempUniformLoadByID(int ID);
        #endregion

        #region TempGradientLoad interface methods
        ITempGradientLoad CreateTempGradientLoad();
        int NumberOfTempGradientLoads();
        ITempGradientLoad GetTempGradientLoadByPos(int pos);
        ITempGradientLoad GetTempGradientLoadByID(int ID);
        ITempGradientLoad GetRealTempGradientLoadByPos(int pos);
        ITempGradientLoad GetRealTempGradientLoadByID(int ID);
        int TempGradientLoadPositionByID(int ID);
        void DeleteTempGradientLoadByPos(int pos);
        /// <summary>
        /// Uniform and gradient temperature loads each have their own group beside TemperatureLoad,
        /// with separate counts.
        /// </summary>
        void DeleteTempGradientLoadByID(int ID);
        #endregion

        #region LoadCombination interface methods
        //
        // Create Class Objects
        //
        ILoadCombination CreateLoadCombination();

        //
        // Database queries
        //
        int NumberOfLoadCombinations();
        ILoadCombination GetLoadCombinationByPos(int pos);
        ILoadCombination GetLoadCombinationByID(int ID);
        ILoadCombination GetRealLoadCombinationByPos(int pos);
        ILoadCombination GetRealLoadCombinationByID(int ID);
        /// <summary>
        /// Load combinations and the grouped, LFD rating, LRF rating and limit-state combination
        /// kinds below share this member set. Each kind has its own Add and Update overload.
        /// </summary>
        int LoadCombinationPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteLoadCombinationByPos(int pos);
        void DeleteLoadCombinationByID(int ID);
        #endregion

        #region GroupedLFComb interface methods
        IGroupedLFComb CreateGroupedLFComb();
        int NumberOfGroupedLFCombs();
        IGroupedLFComb GetGroupedLFCombByPos(int pos);
        IGroupedLFComb GetGroupedLFCombByID(int ID);
        IGroupedLFComb GetRealGroupedLFCombByPos(int pos);
        IGroupedLFComb GetRealGroupedLFCombByID(int ID);
        int GroupedLFCombPositionByID(int ID);
        void DeleteGroupedLFCombByPos(int pos);
        void DeleteGroupedLFCombByID(int ID);
        #endregion

        #region LFDRatingComb interface methods
        ILFDRatingComb CreateLFDRatingComb();
        int NumberOfLFDRatingCombs();
        ILFDRatingComb GetLFDRatingCombByPos(int pos);
        ILFDRatingComb GetLFDRatingCombByID(int ID);
        ILFDRatingComb GetRealLFDRatingCombByPos(int pos);
        ILFDRatingComb GetRealLFDRatingCombByID(int ID);
        int LFDRatingCombPositionByID(int ID);
        void DeleteLFDRatingCombByPos(int pos);
        void DeleteLFDRatingCombByID(int ID);
        #endregion

        #region LRFRatingComb interface methods
        ILRFRatingComb CreateLRFRatingComb();
        int NumberOfLRFRatingCombs();
        ILRFRatingComb GetLRFRatingCombByPos(int pos);
        ILRFRatingComb GetLRFRatingCombByID(int ID);
        ILRFRatingComb GetRealLRFRatingCombByPos(int pos);
        ILRFRatingComb GetRealLRFRatingCombByID(int ID);
        int LRFRatingCombPositionByID(int ID);
        void DeleteLRFRatingCombByPos(int pos);
        void DeleteLRFRatingCombByID(int ID);
        #endregion

        #region LimitStateLFComb interface methods
        ILimitStateLFComb CreateLimitStateLFComb();
        int NumberOfLimitStateLFCombs();
        ILimitStateLFComb GetLimitStateLFCombByPos(int pos);
        ILimitStateLFComb GetLimitStateLFCombByID(int ID);
        ILimitStateLFComb GetRealLimitStateLFCombByPos(int pos);
        ILimitStateLFComb GetRealLimitStateLFCombByID(int ID);
        int LimitStateLFCombPositionByID(int ID);
        void DeleteLimitStateLFCombByPos(int pos);
        void DeleteLimitStateLFCombByID(int ID);
        #endregion

        #region Miscellaneous classes
        //
        // Miscellaneous stuff
        //
        ICoordList CreateCoordList();
        /// <summary>
        /// The factories in this region return item and list objects for the object model. There
        /// are no count, lookup or delete members for them, so they are reached only through the
        /// objects that hold them.
        /// </summary>
        ICoord CreateCoord();
        IFaceList CreateFaceList();
        IFace CreateFace();
        IVector CreateVector();
        IArc CreateArc();
        ICurveNode CreateCurveNode();
        IBCtoECSegment CreateBCtoECSegment();
        IVPINodeList CreateVPINodeList();
        IVPINode CreateVPINode();
        /// <summary>
        /// List and item factories come in pairs, such as CreateRdwyXSectionList and
        /// CreateRdwyXSection. Each call returns a separate object; joining an item to a list is
        /// done through the list's own members, not through this interface.
        /// </summary>
        IRdwyXSectionList CreateRdwyXSectionList();
        IRdwyXSection CreateRdwyXSection();
        IRdwyPlaneList CreateRdwyPlaneList();
        IRdwyPlane CreateRdwyPlane();
        IAngle CreateAngle();
        IStation CreateStation();
        IConnection CreateConnection();
        IElevationSpecification CreateElevationSpecification();
        ICompPOIList CreateCompPOIList();
        ICompPOI CreateCompPOI();
        INLLRsp CreateNLLRsp();
        ILLRsp CreateLLRsp();
        ISuperstructureList CreateSuperstructureList();
        ISuperstructureItem CreateSuperstructureItem();
        IGirderRangeList CreateGirderRangeList();
        IGirderRange CreateGirderRange();
        IGirderList CreateGirderList();
        IGirderItem CreateGirderItem();
        IOGSpanDefListType CreateOGSpanDefListType();
        IOGSpanDefType CreateOGSpanDefType();
        IOGGirderDefinitionListType CreateOGGirderDefinitionListType();
        IOGGirderDefinitionItemType CreateOGGirderDefinitionItemType();
        IOGVariationDefinitionListType CreateOGVariationDefinitionListType();
        IOGVariationDefinitionItemType CreateOGVariationDefinitionItemType();
        IOGDiaphragmListType CreateOGDiaphragmListType();
        IOGDiaphragmType CreateOGDiaphragmType();
        IBoxgirderSpanDefList CreateBoxgirderSpanDefList();
        IBoxgirderSpanDef CreateBoxgirderSpanDef();
        ISSConnectionList CreateSSConnectionList();
        ISSConnItem CreateSSConnItem();
        IRefCompItem CreateRefCompItem();
        IColumnItem CreateColumnItem();
        IColumnItemList CreateColumnItemList();
        ICompWithDim CreateCompWithDim();
        ILoadCombGroupList CreateLoadCombGroupList();
        ILoadCombGroupItem CreateLoadCombGroupItem();
        ILoadCombinationList CreateLoadCombinationList();
        ILoadCombItemList CreateLoadCombItemList();
        ILoadCombItem CreateLoadCombItem();
        IComponentLoadList CreateComponentLoadList();
        IElementLoadItemList CreateElementLoadItemList();
        IElementLoadItem CreateElementLoadItem();
        IElementLoadList CreateElementLoadList();
        /// <summary>
        /// CreateLLDistributionFactors sits beside the factor item, item-list and list factories.
        /// The copy and equality groups further down have matching methods for these types.
        /// </summary>
        ILLDistributionFactors CreateLLDistributionFactors();
        ILLDistribFactorItemList CreateLLDistribFactorItemList();
        ILLDistribFactorItem CreateLLDistribFactorItem();
        ILLDistribFactorList CreateLLDistribFactorList();
        IDesignLLItemList CreateDesignLLItemList();
        IDesignLLItem CreateDesignLLItem();
        IDesignLLList CreateDesignLLList();
        IDesignTruckItemList CreateDesignTruckItemList();
        IDesignTruckItem CreateDesignTruckItem();
        IDesignTruckList CreateDesignTruckList();
        ILaneList CreateLaneList();
        ITruckList CreateTruckList();
        IAxleItemList CreateAxleItemList();
        IAxleItem CreateAxleItem();
        IAxleList CreateAxleList();
        IBearingLayoutList CreateBearingLayoutList();
        IBearingLayout CreateBearingLayout();
        IBearingItemList CreateBearingItemList();
        IBearingItem CreateBearingItem();
        IPileItemList CreatePileItemList();
        IPileItem CreatePileItem();
        IPrestressItemList CreatePrestressItemList();
        IPrestressItem CreatePrestressItem();
        IPathPointList CreatePathPointList();
        IPathPoint CreatePathPoint();
        IReinforcementItemList CreateReinforcementItemList();
        IReinforcementItem CreateReinforcementItem();
        IPathList CreatePathList();
        ISectPath CreateSectPath();
        ITemplateItemList CreateTemplateItemList();
        ITemplateItem CreateTemplateItem();
        IOriginOffset CreateOriginOffset();
        ICLoc CreateCLoc();
        IXSectionList CreateXSectionList();
        IXSecVarItem CreateXSecVarItem();
        IXSectionPartList CreateXSectionPartList();
        /// <summary>
        /// CreateXSecPartItem ends the factory list. Cross-section variation items and part items
        /// have copy and equality members below and ObjModelTypeDelete overloads in the delete
        /// region.
        /// </summary>
        IXSecPartItem CreateXSecPartItem();
        #endregion

        #region Appurtenances

        #region CrashBarrier interface methods
        //
        // Create Class Objects
        //
        ICrashBarrier CreateCrashBarrier();

        //
        // Database queries
        //
        int NumberOfCrashBarriers();
        ICrashBarrier GetCrashBarrierByPos(int pos);
        ICrashBarrier GetCrashBarrierByID(int ID);
        ICrashBarrier GetCrashBarrierByName(string name);
        ICrashBarrier GetRealCrashBarrierByName(string name);
        ICrashBarrier GetRealCrashBarrierByPos(int pos);
        ICrashBarrier GetRealCrashBarrierByID(int ID);
        /// <summary>
        /// Crash barriers, foot paths, wearing surfaces and railings have name lookups in both
        /// forms, but deletion is by position or ID only.
        /// </summary>
        int CrashBarrierPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteCrashBarrierByPos(int pos);
        void DeleteCrashBarrierByID(int ID);
        #endregion

        #region FootPath interface methods
        //
        // Create Class Objects
        //
        IFootPath CreateFootPath();

        //
        // Database queries
        //
        int NumberOfFootPaths();
        IFootPath GetFootPathByPos(int pos);
        IFootPath GetFootPathByID(int ID);
        IFootPath GetFootPathByName(string name);
        IFootPath GetRealFootPathByName(string name);
        IFootPath GetRealFootPathByPos(int pos);
        IFootPath GetRealFootPathByID(int ID);
        int FootPathPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteFootPathByPos(int pos);
        void DeleteFootPathByID(int ID);

        #endregion

        #region WearingSurface interface methods
        //
        // Create Class Objects
        //
        IWearingSurface CreateWearingSurface();

        //
        // Database queries
        //
        int NumberOfWearingSurfaces();
        IWearingSurface GetWearingSurfaceByPos(int pos);
        IWearingSurface GetWearingSurfaceByID(int ID);
        IWearingSurface GetWearingSurfaceByName(string name);
        IWearingSurface GetRealWearingSurfaceByName(string name);
        IWearingSurface GetRealWearingSurfaceByPos(int pos);
        IWearingSurface GetRealWearingSurfaceByID(int ID);
        int WearingSurfacePositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteWearingSurfaceByPos(int pos);
        void DeleteWearingSurfaceByID(int ID);

        #endregion

        #region XSectionCrashBarrier interface methods
        //
        // Create Class Objects
        //
        IXSectionCrashBarrier CreateXSectionCrashBarrier();

        //
        // Database queries
        //
        int NumberOfXSectionCrashBarriers();
        IXSectionCrashBarrier GetXSectionCrashBarrierByPos(int pos);
        IXSectionCrashBarrier GetXSectionCrashBarrierByID(int ID);
        IXSectionCrashBarrier GetRealXSectionCrashBarrierByPos(int pos);
        IXSectionCrashBarrier GetRealXSectionCrashBarrierByID(int ID);
        /// <summary>
        /// Crash-barrier, railing and miscellaneous cross sections have no name lookup, unlike the
        /// general XSection group.
        /// </summary>
        int XSectionCrashBarrierPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteXSectionCrashBarrierByPos(int pos);
        void DeleteXSectionCrashBarrierByID(int ID);
        #endregion

        #region Railing interface methods
        //
        // Create Class Objects
        //
        IRailing CreateRailing();

        //
        // Database queries
        //
        int NumberOfRailings();
        IRailing GetRailingByPos(int pos);
        IRailing GetRailingByID(int ID);
        IRailing GetRailingByName(string name);
        IRailing GetRealRailingByName(string name);
        IRailing GetRealRailingByPos(int pos);
        IRailing GetRealRailingByID(int ID);
        int RailingPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteRailingByPos(int pos);
        void DeleteRailingByID(int ID);
        #endregion

        #region XSectionRailing interface methods
        //
        // Create Class Objects
        //
        IXSectionRailing CreateXSectionRailing();

        //
        // Database queries
        //
        int NumberOfXSectionRailings();
        IXSectionRailing GetXSectionRailingByPos(int pos);
        IXSectionRailing GetXSectionRailingByID(int ID);
        IXSectionRailing GetRealXSectionRailingByPos(int pos);
        IXSectionRailing GetRealXSectionRailingByID(int ID);
        int XSectionRailingPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteXSectionRailingByPos(int pos);
        void DeleteXSectionRailingByID(int ID);
        #endregion

        #region XSectionMisc interface methods
        //
        // Create Class Objects
        //
        IXSectionMisc CreateXSectionMisc();

        //
        // Database queries
        //
        int NumberOfXSectionMisc();
        IXSectionMisc GetXSectionMiscByPos(int pos);
        IXSectionMisc GetXSectionMiscByID(int ID);
        IXSectionMisc GetRealXSectionMiscByPos(int pos);
        IXSectionMisc GetRealXSectionMiscByID(int ID);
        /// <summary>
        /// The miscellaneous cross-section count is named NumberOfXSectionMisc, without the plural
        /// used by its sibling groups.
        /// </summary>
        int XSectionMiscPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteXSectionMiscByPos(int pos);
        void DeleteXSectionMiscByID(int ID);
        #endregion

        #region WingWall interface methods
        //
        // Create Class Objects
        //
        IWingWallItem CreateWingWallItem();
        /// <summary>
        /// CreateWingWallItem is a factory only. No count, lookup or delete member and no Add
        /// overload takes an IWingWallItem, so items exist only within whatever object holds them.
        /// The crash-wall item factory below is in the same position.
        /// </summary>
        IWingWall CreateWingWall();

        //
        // Database queries
        //
        int NumberOfWingWalls();
        IWingWall GetWingWallByPos(int pos);
        IWingWall GetWingWallByID(int ID);
        IWingWall GetWingWallByName(string name);
        IWingWall GetRealWingWallByPos(int pos);
        IWingWall GetRealWingWallByID(int ID);
        IWingWall GetRealWingWallByName(string name);
        /// <summary>
        /// Wing walls and crash walls list their GetReal name lookup last. Both groups delete by
        /// position or ID, not by name.
        /// </summary>
        int WingWallPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteWingWallByPos(int pos);
        void DeleteWingWallByID(int ID);
        #endregion

        #region CrashWall interface methods
        //
        // Create Class Objects
        //
        ICrashWallItem CreateCrashWallItem();
        ICrashWall CreateCrashWall();

        //
        // Database queries
        //
        int NumberOfCrashWalls();
        ICrashWall GetCrashWallByPos(int pos);
        ICrashWall GetCrashWallByID(int ID);
        ICrashWall GetCrashWallByName(string name);
        ICrashWall GetRealCrashWallByPos(int pos);
        ICrashWall GetRealCrashWallByID(int ID);
        ICrashWall GetRealCrashWallByName(string name);
        int CrashWallPositionByID(int ID);

        //
        // Delete from database
        //
        void DeleteCrashWallByPos(int pos);
        void DeleteCrashWallByID(int ID);
        #endregion
        #endregion

        #region LeapData interface methods
        /// <summary>
        /// The element members address values by an ILeapComp plus an element name, with string
        /// values. As far as the signatures show, each object carries its own string-to-string
        /// collection, and NumberOfElements counts the entries on the one object passed.
        /// </summary>
        int NumberOfElements(ILeapComp obj);
        /// <summary>
        /// AddElement and the two-string ElementValue setter both take a name and a value. What
        /// each does when the name already exists, or is missing, is not fixed here, so a caller
        /// can test ElementExists first and choose one.
        /// </summary>
        void AddElement(ILeapComp obj, string elementName, string elementValue);
        [return: MarshalAs(UnmanagedType.U1)]
        bool ElementExists(ILeapComp obj, string elementName);
        /// <summary>
        /// The ElementValue getter returns a string for a name. Its result for a name that
        /// ElementExists reports as absent is left to the implementation.
        /// </summary>
        string ElementValue(ILeapComp obj, string elementName);
        void ElementValue(ILeapComp obj, string elementName, string elementValue);
        /// <summary>
        /// DeleteElement removes one element by name from one object. Whether deleting an absent
        /// name is an error is not stated.
        /// </summary>
        void DeleteElement(ILeapComp obj, string elementName);
        /// <summary>
        /// ProgramGen is a getter and setter pair: the one-argument form returns the flag and the
        /// form with TF writes it, both marshalled as one byte. Selected, below, follows the same
        /// pattern.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool ProgramGen(ILeapComp pComp);
        void ProgramGen(ILeapComp pComp, [MarshalAs(UnmanagedType.U1)]bool TF);
        [return: MarshalAs(UnmanagedType.U1)]
        bool Selected(ILeapComp pComp);
        void Selected(ILeapComp pComp, [MarshalAs(UnmanagedType.U1)]bool TF);
        /// <summary>
        /// DeSelectAll takes no component, so it acts on the whole layer rather than on one object.
        /// BackupSelectionList and RestoreBackupSelectionList near the end of the interface work on
        /// selection in the same layer-wide way.
        /// </summary>
        void DeSelectAll();
        /// <summary>
        /// SetID writes an ID onto a component, GetID reads it, and ResetID takes no value. The
        /// interface does not say what value ResetID leaves, so code should read GetID afterwards
        /// rather than assume one.
        /// </summary>
        void SetID(ILeapComp pComp, int ID);
        void ResetID(ILeapComp pComp);
        /// <summary>
        /// Health is a getter and setter pair over the HealthTypes enum, distinguished only by the
        /// extra parameter.
        /// </summary>
        HealthTypes Health(ILeapComp pComp);
        void Health(ILeapComp pComp, HealthTypes health);
        /// <summary>
        /// SetUsageCount writes an absolute count, while IncUsageCount and DecUsageCount change it
        /// by a step. GetUsageCount, below, reads the result. Whether the count may go below zero
        /// is not stated, so callers should keep increments and decrements balanced.
        /// </summary>
        void SetUsageCount(ILeapComp pComp, int count);
        void IncUsageCount(ILeapComp pComp);
        void DecUsageCount(ILeapComp pComp);
        /// <summary>
        /// OBMSyncID is another string getter and setter pair, kept apart from the named elements
        /// above.
        /// </summary>
        string OBMSyncID(ILeapComp obj);
        void OBMSyncID(ILeapComp pComp, string elementValue);
        int GetID(ILeapComp pComp);
        int GetUsageCount(ILeapComp pComp);
        /// <summary>
        /// The change-log writers take the concrete BaseType, not ILeapComp, so they need an
        /// object-model instance. DeleteChangeLogEntry and the two readers below take the
        /// ILeapComp, and a caller must have both references at hand.
        /// </summary>
        void DoCreateChangeLogEntry(BaseType objModelObj);
        void DoUpdateChangeLogEntry(BaseType objModelObj);
        void AddChangeLogEntry(BaseType objModelObj, string msg);
        /// <summary>
        /// Change-log entries are addressed by position within one component. Read
        /// NumberOfChangeLogItems before GetChangeLogItem or DeleteChangeLogEntry, and read it
        /// again after a delete, since the earlier count is a stale int.
        /// </summary>
        void DeleteChangeLogEntry(ILeapComp pComp, int pos);
        int NumberOfChangeLogItems(ILeapComp pComp);
        string GetChangeLogItem(ILeapComp pComp, int pos);
        #endregion

        #region Object model methods
        /// <summary>
        /// Every copy member takes the destination first and the source second. Both parameters
        /// share one type, so reversing them still compiles and would overwrite the source with the
        /// destination's values.
        /// </summary>
        void MelleVikCopy(MelleVik pDst, MelleVik pSrc);
        /// <summary>
        /// The copy methods are separate names rather than one overloaded Copy, so the method is
        /// chosen by name, not by argument type. Passing derived instances to a base-type copy
        /// compiles whenever the types derive from it, and copies whatever that base method
        /// handles.
        /// </summary>
        void BaseTypeCopy(BaseType pDst, BaseType pSrc);
        void ProjectInfoTypeCopy(ProjectInfoType pDst, ProjectInfoType pSrc);
        void OpenGirderBridgeTypeCopy(OpenGirderBridgeType pDst, OpenGirderBridgeType pSrc);
        void BoxgirderBridgeTypeCopy(BoxgirderBridgeType pDst, BoxgirderBridgeType pSrc);
        void BridgeTypeCopy(BridgeType pDst, BridgeType pSrc);
        void SSConnectionListTypeCopy(SSConnectionListType pDst, SSConnectionListType pSrc);
        void SSConnItemTypeCopy(SSConnItemType pDst, SSConnItemType pSrc);
        void LoadCombGroupListTypeCopy(LoadCombGroupListType pDst, LoadCombGroupListType pSrc);
        void LoadCombGroupItemTypeCopy(LoadCombGroupItemType pDst, LoadCombGroupItemType pSrc);
        void LoadCombinationListTypeCopy(LoadCombinationListType pDst, LoadCombinationListType pSrc);
        void LoadCombinationTypeCopy(LoadCombinationType pDst, LoadCombinationType pSrc);
        void LoadCombItemListTypeCopy(LoadCombItemListType pDst, LoadCombItemListType pSrc);
        void LoadCombItemTypeCopy(LoadCombItemType pDst, LoadCombItemType pSrc);
        void ComponentLoadListTypeCopy(ComponentLoadListType pDst, ComponentLoadListType pSrc);
        void ComponentLoadTypeCopy(ComponentLoadType pDst, ComponentLoadType pSrc);
        void ElementLoadItemListTypeCopy(ElementLoadItemListType pDst, ElementLoadItemListType pSrc);
        void ElementLoadItemTypeCopy(ElementLoadItemType pDst, ElementLoadItemType pSrc);
        void ElementLoadTypeCopy(ElementLoadType pDst, ElementLoadType pSrc);
        /// <summary>
        /// The element-load copy members take the concrete element-load classes one by one. The
        /// general ElementLoadTypeCopy above them is a separate member with its own parameter type.
        /// </summary>
        void CubicSplineELTypeCopy(CubicSplineELType pDst,CubicSplineELType pSrc);
        void DistributedELTypeCopy(DistributedELType pDst,DistributedELType pSrc);
        void InitialStrainELTypeCopy(InitialStrainELType pDst,InitialStrainELType pSrc);
        void ConMomentELTypeCopy(ConMomentELType pDst,ConMomentELType pSrc);
        void PointELTypeCopy(PointELType pDst,PointELType pSrc);
        void TemperatureELTypeCopy(TemperatureELType pDst,TemperatureELType pSrc);
        void TrapELTypeCopy(TrapELType pDst,TrapELType pSrc);
        void DiaphragmELTypeCopy(DiaphragmELType pDst,DiaphragmELType pSrc);
        void PSTendonELTypeCopy(PSTendonELType pDst,PSTendonELType pSrc);
        void LineELTypeCopy(LineELType pDst,LineELType pSrc);
        void AreaELTypeCopy(AreaELType pDst,AreaELType pSrc);
        void ElementLoadListTypeCopy(ElementLoadListType pDst, ElementLoadListType pSrc);
        void LLDistributionFactorsTypeCopy(LLDistributionFactorsType pDst, LLDistributionFactorsType pSrc);
        void LLDistribFactorItemListTypeCopy(LLDistribFactorItemListType pDst, LLDistribFactorItemListType pSrc);
        void LLDistribFactorItemTypeCopy(LLDistribFactorItemType pDst, LLDistribFactorItemType pSrc);
        void LLDistribFactorTypeCopy(LLDistribFactorType pDst, LLDistribFactorType pSrc);
        void LLEnhDistribFactorTypeCopy(LLEnhDistribFactorType pDst, LLEnhDistribFactorType pSrc);
        void LLDistribFactorListTypeCopy(LLDistribFactorListType pDst, LLDistribFactorListType pSrc);
        void DesignLLItemListTypeCopy( DesignLLItemListType pDst, DesignLLItemListType pSrc);
        void DesignLLItemTypeCopy(DesignLLItemType pDst, DesignLLItemType pSrc);
        void DesignLLTypeCopy(DesignLLType pDst, DesignLLType pSrc);
        void DesignLLListTypeCopy(DesignLLListType pDst, DesignLLListType pSrc);
        void DesignTruckItemListTypeCopy(DesignTruckItemListType pDst, DesignTruckItemListType pSrc);
        void DesignTruckItemTypeCopy(DesignTruckItemType pDst, DesignTruckItemType pSrc);
        void DesignTruckTypeCopy(DesignTruckType pDst, DesignTruckType pSrc);
        void CooperDTTypeCopy(CooperDTType pDst, CooperDTType pSrc);
        void DesignTruckListTypeCopy(DesignTruckListType pDst, DesignTruckListType pSrc);
        void LaneTypeCopy(LaneType pDst, LaneType pSrc);
        void LaneWithRiderTypeCopy(LaneWithRiderType pDst, LaneWithRiderType pSrc);
        void LaneListTypeCopy(LaneListType pDst, LaneListType pSrc);
        void TruckTypeCopy(TruckType pDst, TruckType pSrc);
        void VarAxleTruckTypeCopy(VarAxleTruckType pDst, VarAxleTruckType pSrc);
        void TruckWithDistLoadTypeCopy(TruckWithDistLoadType pDst, TruckWithDistLoadType pSrc);
        void TruckListTypeCopy(TruckListType pDst, TruckListType pSrc);
        void AxleItemListTypeCopy(AxleItemListType pDst, AxleItemListType pSrc);
        void AxleItemTypeCopy(AxleItemType pDst, AxleItemType pSrc);
        void AxleTypeCopy(AxleType pDst, AxleType pSrc);
        void AxleListTypeCopy(AxleListType pDst, AxleListType pSrc);
        void AngleTypeCopy(AngleType pDst, AngleType pSrc);
        void StationTypeCopy(StationType pDst, StationType pSrc);
        void ConnectionTypeCopy(ConnectionType pDst, ConnectionType pSrc);
        void ElevationSpecificationTypeCopy(ElevationSpecificationType pDst, ElevationSpecificationType pSrc);
        void BearingLayoutListTypeCopy(BearingLayoutListType pDst, BearingLayoutListType pSrc);
        void BearingLayoutTypeCopy(BearingLayoutType pDst, BearingLayoutType pSrc);
        void BearingItemListTypeCopy(BearingItemListType pDst, BearingItemListType pSrc);
        void RefCompItemTypeCopy(RefCompItemType pDst, RefCompItemType pSrc);
        void BearingItemTypeCopy(BearingItemType pDst, BearingItemType pSrc);
        void BearingTypeCopy(BearingType pDst, BearingType pSrc);
        void AlignmentTypeCopy(AlignmentType pDst, AlignmentType pSrc);
        void CurveNodeTypeCopy(CurveNodeType pDst, CurveNodeType pSrc);
        void BCtoECSegmentTypeCopy(BCtoECSegmentType pDst, BCtoECSegmentType pSrc);
        void ArcTypeCopy(ArcType pDst, ArcType pSrc);
        void ProfileTypeCopy(ProfileType pDst, ProfileType pSrc);
        void VPINodeListTypeCopy(VPINodeListType pDst, VPINodeListType pSrc);
        void VPINodeTypeCopy(VPINodeType pDst, VPINodeType pSrc);
        void RdwyCrossSectTypeCopy(RdwyCrossSectType pDst, RdwyCrossSectType pSrc);
        void RdwyXSectionListTypeCopy(RdwyXSectionListType pDst, RdwyXSectionListType pSrc);
        void RdwyXSectionTypeCopy(RdwyXSectionType pDst, RdwyXSectionType pSrc);
        void RdwyPlaneListTypeCopy(RdwyPlaneListType pDst, RdwyPlaneListType pSrc);
        void RdwyPlaneTypeCopy(RdwyPlaneType pDst, RdwyPlaneType pSrc);
        void RoadwayTypeCopy(RoadwayType pDst, RoadwayType pSrc);
        void AbutmentTypeCopy(AbutmentType pDst, AbutmentType pSrc);
        void BentTypeCopy(BentType pDst, BentType pSrc);
        void DropCapBentTypeCopy(DropCapBentType pDst,DropCapBentType pSrc);
        void IntegralBentTypeCopy(IntegralBentType pDst,IntegralBentType pSrc);
        void DropCapBentWallTypeCopy(DropCapBentWallType pDst, DropCapBentWallType pSrc);
        void DropCapBentPileTypeCopy(DropCapBentPileType pDst, DropCapBentPileType pSrc);
        void ColumnItemListTypeCopy(ColumnItemListType pDst, ColumnItemListType pSrc);
        /// <summary>
        /// ColumnItemCopy breaks the TypeCopy naming used by the other members but takes
        /// ColumnItemType in the same destination-then-source order.
        /// </summary>
        void ColumnItemCopy(ColumnItemType pDst, ColumnItemType pSrc);
        void SubstructureTypeCopy(SubstructureType pDst, SubstructureType pSrc);
        void SSConnectionTypeCopy(SSConnectionType pDst, SSConnectionType pSrc);
        void ComponentTypeCopy(ComponentType pDst, ComponentType pSrc);
        void CompWithDimTypeCopy(CompWithDimType pDst, CompWithDimType pSrc);
        void SuperstructureListTypeCopy(SuperstructureListType pDst, SuperstructureListType pSrc);
        void SuperstructureItemTypeCopy(SuperstructureItemType pDst, SuperstructureItemType pSrc);
        void SuperstructureTypeCopy(SuperstructureType pDst, SuperstructureType pSrc);
        void BoxgirderSuperstructureTypeCopy(BoxgirderSuperstructureType pDst, BoxgirderSuperstructureType pSrc);
        void SlabSuperstructureTypeCopy(SlabSuperstructureType pDst, SlabSuperstructureType pSrc);
        void OpenGirderSuperstructureTypeCopy(OpenGirderSuperstructureType pDst, OpenGirderSuperstructureType pSrc);
        void OGSpanDefListTypeCopy(OGSpanDefListType pDst, OGSpanDefListType pSrc);
        void OGSpanDefTypeCopy(OGSpanDefType pDst, OGSpanDefType pSrc);
        void OGGirderDefinitionListTypeCopy(OGGirderDefinitionListType pDst, OGGirderDefinitionListType pSrc);
        void OGGirderDefinitionItemTypeCopy(OGGirderDefinitionItemType pDst, OGGirderDefinitionItemType pSrc);
        void OGVariationDefinitionListTypeCopy(OGVariationDefinitionListType pDst, OGVariationDefinitionListType pSrc);
        void OGVariationDefinitionItemTypeCopy(OGVariationDefinitionItemType pDst, OGVariationDefinitionItemType pSrc);
        void OGDiaphragmListTypeCopy(OGDiaphragmListType pDst, OGDiaphragmListType pSrc);
        void OGDiaphragmTypeCopy(OGDiaphragmType pDst, OGDiaphragmType pSrc);
        void BoxgirderSpanDefListTypeCopy(BoxgirderSpanDefListType pDst, BoxgirderSpanDefListType pSrc);
        void BoxgirderSpanDefTypeCopy(BoxgirderSpanDefType pDst, BoxgirderSpanDefType pSrc);
        void GirderRangeListTypeCopy(GirderRangeListType pDst, GirderRangeListType pSrc);
        void GirderRangeTypeCopy(GirderRangeType pDst, GirderRangeType pSrc);
        void GirderListTypeCopy(GirderListType pDst, GirderListType pSrc);
        void GirderItemTypeCopy(GirderItemType pDst, GirderItemType pSrc);
        void ColumnTypeCopy(ColumnType pDst, ColumnType pSrc);
        void ConcreteColumnTypeCopy(ConcreteColumnType pDst, ConcreteColumnType pSrc);
        void RectFilletConcColTypeCopy(RectFilletConcColType pDst, RectFilletConcColType pSrc);
        void CircConcColTypeCopy(CircConcColType pDst, CircConcColType pSrc);
        void RectConcColTypeCopy(RectConcColType pDst, RectConcColType pSrc);
        void RectChamferConcColTypeCopy(RectChamferConcColType pDst, RectChamferConcColType pSrc);
        void RectBevelConcColTypeCopy(RectBevelConcColType pDst, RectBevelConcColType pSrc);
        void HammerheadConcColTypeCopy(HammerheadConcColType pDst, HammerheadConcColType pSrc);
        void XSecVarItemTypeCopy(XSecVarItemType pDst, XSecVarItemType pSrc);
        void XSectionListTypeCopy(XSectionListType pDst, XSectionListType pSrc);
        void XSecPartItemTypeCopy(XSecPartItemType pDst, XSecPartItemType pSrc);
        void XSectionPartListTypeCopy(XSectionPartListType pDst, XSectionPartListType pSrc);
        void MaterialTypeCopy(MaterialType pDst, MaterialType pSrc);
        void ConcreteMaterialTypeCopy(ConcreteMaterialType pDst, ConcreteMaterialType pSrc);
        void SteelMaterialTypeCopy(SteelMaterialType pDst, SteelMaterialType pSrc);
        void TDConcreteMaterialTypeCopy(TDConcreteMaterialType pDst, TDConcreteMaterialType pSrc);
        void CompWithoutDimTypeCopy(CompWithoutDimType pDst, CompWithoutDimType pSrc);
        void VectorTypeCopy(VectorType pDst, VectorType pSrc);
        void OriginOffsetTypeCopy(OriginOffsetType pDst, OriginOffsetType pSrc);
        void GroundTypeCopy(GroundType pDst, GroundType pSrc);
        void CoordListTypeCopy(CoordListType pDst, CoordListType pSrc);
        void CoordTypeCopy(CoordType pDst, CoordType pSrc);
        void FaceListTypeCopy(FaceListType pDst, FaceListType pSrc);
        void FaceTypeCopy(FaceType pDst, FaceType pSrc);
        void MeasureTypeCopy(MeasureType pDst, MeasureType pSrc);
        void CompPOIListTypeCopy(CompPOIListType pDst, CompPOIListType pSrc);
        void CompPOITypeCopy(CompPOIType pDst, CompPOIType pSrc);
        void StageResultListTypeCopy(StageResultListType pDst, StageResultListType pSrc);
        void StageResultTypeCopy(StageResultType pDst, StageResultType pSrc);
        void POIRspListTypeCopy(POIRspListType pDst, POIRspListType pSrc);
        void POIRspTypeCopy(POIRspType pDst, POIRspType pSrc);
        void NLLRspTypeCopy(NLLRspType pDst, NLLRspType pSrc);
        void LLRspTypeCopy(LLRspType pDst, LLRspType pSrc);
        void PileItemListTypeCopy(PileItemListType pDst, PileItemListType pSrc);
        void PileItemTypeCopy(PileItemType pDst, PileItemType pSrc);
        void PrestressItemListTypeCopy(PrestressItemListType pDst, PrestressItemListType pSrc);
        void PrestressItemTypeCopy(PrestressItemType pDst, PrestressItemType pSrc);
        void PrestressTypeCopy(PrestressType pDst, PrestressType pSrc);
        void PathPointListTypeCopy(PathPointListType pDst, PathPointListType pSrc);
        void PathPointTypeCopy(PathPointType pDst, PathPointType pSrc);
        void ReinforcementItemListTypeCopy(ReinforcementItemListType pDst, ReinforcementItemListType pSrc);
        void ReinforcementItemTypeCopy(ReinforcementItemType pDst, ReinforcementItemType pSrc);
        void ReinforcementTypeCopy(ReinforcementType pDst, ReinforcementType pSrc);
        void RebarGroupTypeCopy(RebarGroupType pDst, RebarGroupType pSrc);
        void WebRebarGroupTypeCopy(WebRebarGroupType pDst, WebRebarGroupType pSrc);
        void StirrupGroupTypeCopy(StirrupGroupType pDst, StirrupGroupType pSrc);
        void PathListTypeCopy(PathListType pDst, PathListType pSrc);
        void SectPathTypeCopy(SectPathType pDst, SectPathType pSrc);
        void TemplateItemListTypeCopy(TemplateItemListType pDst, TemplateItemListType pSrc);
        void TemplateItemTypeCopy(TemplateItemType pDst, TemplateItemType pSrc);
        void WingWallItemTypeCopy(WingWallItemType pDst, WingWallItemType pSrc);
        void CrashWallItemTypeCopy(CrashWallItemType pDst, CrashWallItemType pSrc);
        /// <summary>
        /// Each op_Equality member compares two instances of one type, left then right, and returns
        /// a one-byte bool. These are ordinary interface methods that must be called by name.
        /// Whether == on the object-model classes uses them depends on those classes, not on this
        /// interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool BaseType_op_Equality(BaseType pLeft, BaseType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool ProjectInfoType_op_Equality(ProjectInfoType pLeft, ProjectInfoType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool BridgeType_op_Equality(BridgeType pLeft, BridgeType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool BoxgirderBridgeType_op_Equality(BoxgirderBridgeType pLeft,BoxgirderBridgeType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool OpenGirderBridgeType_op_Equality(OpenGirderBridgeType pLeft, OpenGirderBridgeType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool AlignmentType_op_Equality(AlignmentType pLeft, AlignmentType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool CurveNodeType_op_Equality(CurveNodeType pLeft, CurveNodeType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool BCtoECSegmentType_op_Equality(BCtoECSegmentType pLeft, BCtoECSegmentType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool GroundType_op_Equality(GroundType pLeft, GroundType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool CoordListType_op_Equality(CoordListType pLeft, CoordListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool CoordType_op_Equality(CoordType pLeft, CoordType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool FaceListType_op_Equality(FaceListType pLeft, FaceListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool FaceType_op_Equality(FaceType pLeft, FaceType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool ArcType_op_Equality(ArcType pLeft, ArcType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool VectorType_op_Equality(VectorType pLeft, VectorType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool ProfileType_op_Equality(ProfileType pLeft, ProfileType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool VPINodeListType_op_Equality(VPINodeListType pLeft, VPINodeListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool VPINodeType_op_Equality(VPINodeType pLeft, VPINodeType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool RdwyCrossSectType_op_Equality(RdwyCrossSectType pLeft, RdwyCrossSectType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool RdwyXSectionListType_op_Equality(RdwyXSectionListType pLeft, RdwyXSectionListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool RdwyXSectionType_op_Equality(RdwyXSectionType pLeft, RdwyXSectionType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool RdwyPlaneListType_op_Equality(RdwyPlaneListType pLeft, RdwyPlaneListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool RdwyPlaneType_op_Equality(RdwyPlaneType pLeft, RdwyPlaneType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool RoadwayType_op_Equality(RoadwayType pLeft, RoadwayType pRite);
        /// <summary>
        /// The superstructure, span, girder-definition, variation and diaphragm comparisons come in
        /// list and item pairs. Comparing lists and comparing single items are separate calls.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SuperstructureItemType_op_Equality(SuperstructureItemType pLeft,SuperstructureItemType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool SuperstructureType_op_Equality(SuperstructureType pLeft, SuperstructureType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool OGSpanDefListType_op_Equality(OGSpanDefListType pLeft, OGSpanDefListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool OGSpanDefType_op_Equality(OGSpanDefType pLeft, OGSpanDefType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool OGGirderDefinitionListType_op_Equality(OGGirderDefinitionListType pLeft, OGGirderDefinitionListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool OGGirderDefinitionItemType_op_Equality(OGGirderDefinitionItemType pLeft, OGGirderDefinitionItemType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool OGVariationDefinitionListType_op_Equality(OGVariationDefinitionListType pLeft, OGVariationDefinitionListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool OGVariationDefinitionItemType_op_Equality(OGVariationDefinitionItemType pLeft, OGVariationDefinitionItemType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool OGDiaphragmListType_op_Equality(OGDiaphragmListType pLeft, OGDiaphragmListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool OGDiaphragmType_op_Equality(OGDiaphragmType pLeft, OGDiaphragmType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool BoxgirderSpanDefListType_op_Equality(BoxgirderSpanDefListType pLeft, BoxgirderSpanDefListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool BoxgirderSpanDefType_op_Equality(BoxgirderSpanDefType pLeft, BoxgirderSpanDefType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool GirderRangeListType_op_Equality(GirderRangeListType pLeft, GirderRangeListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool GirderRangeType_op_Equality(GirderRangeType pLeft, GirderRangeType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool GirderListType_op_Equality(GirderListType pLeft, GirderListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool GirderItemType_op_Equality(GirderItemType pLeft, GirderItemType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool SSConnectionListType_op_Equality(SSConnectionListType pLeft, SSConnectionListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool SSConnItemType_op_Equality(SSConnItemType pLeft, SSConnItemType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool LoadCombGroupListType_op_Equality(LoadCombGroupListType pLeft,LoadCombGroupListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool LoadCombGroupItemType_op_Equality(LoadCombGroupItemType pLeft,LoadCombGroupItemType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool LoadCombinationListType_op_Equality(LoadCombinationListType pLeft, LoadCombinationListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool LoadCombinationType_op_Equality(LoadCombinationType pLeft, LoadCombinationType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool LoadCombItemListType_op_Equality(LoadCombItemListType pLeft, LoadCombItemListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool LoadCombItemType_op_Equality(LoadCombItemType pLeft, LoadCombItemType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool ComponentLoadListType_op_Equality(ComponentLoadListType pLeft,ComponentLoadListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool ComponentLoadType_op_Equality(ComponentLoadType pLeft, ComponentLoadType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool ElementLoadItemListType_op_Equality(ElementLoadItemListType pLeft, ElementLoadItemListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool ElementLoadItemType_op_Equality(ElementLoadItemType pLeft, ElementLoadItemType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool ElementLoadType_op_Equality(ElementLoadType pLeft, ElementLoadType pRite);
        /// <summary>
        /// Each element-load kind has its own comparison. Comparing two different kinds means
        /// calling a method whose parameter type both arguments satisfy, such as
        /// ElementLoadType_op_Equality.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool CubicSplineELType_op_Equality(CubicSplineELType pLeft, CubicSplineELType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool DistributedELType_op_Equality(DistributedELType pLeft, DistributedELType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool InitialStrainELType_op_Equality(InitialStrainELType pLeft, InitialStrainELType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool ConMomentELType_op_Equality(ConMomentELType pLeft,ConMomentELType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool PointELType_op_Equality(PointELType pLeft, PointELType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool TemperatureELType_op_Equality(TemperatureELType pLeft, TemperatureELType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool TrapELType_op_Equality(TrapELType pLeft, TrapELType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool DiaphragmELType_op_Equality(DiaphragmELType pLeft, DiaphragmELType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool PSTendonELType_op_Equality(PSTendonELType pLeft, PSTendonELType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool LineELType_op_Equality(LineELType pLeft, LineELType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool AreaELType_op_Equality(AreaELType pLeft, AreaELType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool ElementLoadListType_op_Equality(ElementLoadListType pLeft, ElementLoadListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool LLDistribFactorItemListType_op_Equality(LLDistribFactorItemListType pLeft, LLDistribFactorItemListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool LLDistribFactorItemType_op_Equality(LLDistribFactorItemType pLeft, LLDistribFactorItemType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool LLDistribFactorType_op_Equality(LLDistribFactorType pLeft, LLDistribFactorType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool LLDistribFactorListType_op_Equality(LLDistribFactorListType pLeft, LLDistribFactorListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool DesignLLItemListType_op_Equality(DesignLLItemListType pLeft, DesignLLItemListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool DesignLLItemType_op_Equality(DesignLLItemType pLeft, DesignLLItemType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool DesignLLType_op_Equality(DesignLLType pLeft, DesignLLType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool DesignLLListType_op_Equality(DesignLLListType pLeft, DesignLLListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool DesignTruckItemListType_op_Equality(DesignTruckItemListType pLeft, DesignTruckItemListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool DesignTruckItemType_op_Equality(DesignTruckItemType pLeft, DesignTruckItemType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool DesignTruckType_op_Equality(DesignTruckType pLeft, DesignTruckType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool CooperDTType_op_Equality(CooperDTType pLeft, CooperDTType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool DesignTruckListType_op_Equality(DesignTruckListType pLeft, DesignTruckListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool LaneType_op_Equality(LaneType pLeft, LaneType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool LaneWithRiderType_op_Equality(LaneWithRiderType pLeft, LaneWithRiderType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool LaneListType_op_Equality(LaneListType pLeft, LaneListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool TruckType_op_Equality(TruckType pLeft, TruckType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool VarAxleTruckType_op_Equality(VarAxleTruckType pLeft, VarAxleTruckType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool TruckWithDistLoadType_op_Equality(TruckWithDistLoadType pLeft, TruckWithDistLoadType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool TruckListType_op_Equality(TruckListType pLeft, TruckListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool AxleItemListType_op_Equality(AxleItemListType pLeft, AxleItemListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool AxleItemType_op_Equality(AxleItemType pLeft, AxleItemType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool AxleType_op_Equality(AxleType pLeft, AxleType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool AxleListType_op_Equality(AxleListType pLeft, AxleListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool XSecVarItemType_op_Equality(XSecVarItemType pLeft,XSecVarItemType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool XSecPartItemType_op_Equality(XSecPartItemType pLeft, XSecPartItemType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool AbutmentType_op_Equality(AbutmentType pLeft, AbutmentType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool ComponentType_op_Equality(ComponentType pLeft, ComponentType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool SSConnectionType_op_Equality(SSConnectionType pLeft, SSConnectionType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool SubstructureType_op_Equality(SubstructureType pLeft, SubstructureType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool DropCapBentType_op_Equality(DropCapBentType pLeft, DropCapBentType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool IntegralBentType_op_Equality(IntegralBentType pLeft, IntegralBentType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool DropCapBentWallType_op_Equality(DropCapBentWallType pLeft, DropCapBentWallType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool DropCapBentPileType_op_Equality(DropCapBentPileType pLeft,DropCapBentPileType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool BentType_op_Equality(BentType pLeft, BentType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool ColumnItemListType_op_Equality(ColumnItemListType pLeft, ColumnItemListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool ColumnItemType_op_Equality(ColumnItemType pLeft, ColumnItemType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool RefCompItemType_op_Equality(RefCompItemType pLeft, RefCompItemType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool CompWithoutDimType_op_Equality(CompWithoutDimType pLeft, CompWithoutDimType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool BearingLayoutListType_op_Equality(BearingLayoutListType pLeft, BearingLayoutListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool BearingItemType_op_Equality(BearingItemType pLeft, BearingItemType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool BearingType_op_Equality(BearingType pLeft, BearingType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool AngleType_op_Equality(AngleType pLeft, AngleType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool StationType_op_Equality(StationType pLeft, StationType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool ConnectionType_op_Equality(ConnectionType pLeft, ConnectionType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool MeasureType_op_Equality(MeasureType pLeft, MeasureType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool OriginOffsetType_op_Equality(OriginOffsetType pLeft, OriginOffsetType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool ElevationSpecificationType_op_Equality(ElevationSpecificationType pLeft, ElevationSpecificationType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool CompPOIListType_op_Equality(CompPOIListType pLeft, CompPOIListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool CompPOIType_op_Equality(CompPOIType pLeft, CompPOIType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool StageResultListType_op_Equality(StageResultListType pLeft, StageResultListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool StageResultType_op_Equality(StageResultType pLeft, StageResultType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool POIRspListType_op_Equality(POIRspListType pLeft, POIRspListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool POIRspType_op_Equality(POIRspType pLeft, POIRspType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool NLLRspType_op_Equality(NLLRspType pLeft, NLLRspType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool LLRspType_op_Equality(LLRspType pLeft, LLRspType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool PileItemType_op_Equality(PileItemType pLeft, PileItemType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool PrestressItemListType_op_Equality(PrestressItemListType pLeft, PrestressItemListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool PrestressItemType_op_Equality(PrestressItemType pLeft, PrestressItemType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool PrestressType_op_Equality(PrestressType pLeft, PrestressType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool PathPointListType_op_Equality(PathPointListType pLeft, PathPointListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool PathPointType_op_Equality(PathPointType pLeft, PathPointType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool ReinforcementItemListType_op_Equality(ReinforcementItemListType pLeft, ReinforcementItemListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool ReinforcementItemType_op_Equality(ReinforcementItemType pLeft, ReinforcementItemType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool ReinforcementType_op_Equality(ReinforcementType pLeft, ReinforcementType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool RebarGroupType_op_Equality(RebarGroupType pLeft, RebarGroupType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool WebRebarGroupType_op_Equality(WebRebarGroupType pLeft, WebRebarGroupType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool StirrupGroupType_op_Equality(StirrupGroupType pLeft, StirrupGroupType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool PathListType_op_Equality(PathListType pLeft, PathListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool SectPathType_op_Equality(SectPathType pLeft, SectPathType pRite);
        /// <summary>
        /// This comparison is named TenplateItemListType_op_Equality. Callers must use that exact
        /// spelling, while its parameters are TemplateItemListType.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool TenplateItemListType_op_Equality(TemplateItemListType pLeft, TemplateItemListType pRite);
        [return: MarshalAs(UnmanagedType.U1)]
        bool TemplateItemType_op_Equality(TemplateItemType pLeft, TemplateItemType pRite);
        /// <summary>
        /// CrashWallType_op_Equality ends the comparison group. It has no matching
        /// CrashWallTypeCopy in the copy group; the copy group has CrashWallItemTypeCopy for items.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool CrashWallType_op_Equality(CrashWallType pLeft, CrashWallType pRite);
        #endregion

        #region delete methods
        /// <summary>
        /// ObjModelTypeDelete is one name overloaded across concrete object-model types, so the
        /// overload is chosen from the argument's declared type. A ColumnType variable reaches the
        /// ColumnType overload, while a variable declared as BaseType reaches the BaseType overload
        /// at the end, whatever object it holds.
        /// </summary>
        void ObjModelTypeDelete(ReinforcementItemType pObj);
        void ObjModelTypeDelete(ReinforcementItemListType pObj);
        void ObjModelTypeDelete(PrestressItemType pObj);
        void ObjModelTypeDelete(PrestressItemListType pObj);
        void ObjModelTypeDelete(SteelMaterialType pObj);
        void ObjModelTypeDelete(TDConcreteMaterialType pObj);
        void ObjModelTypeDelete(ConcreteMaterialType pObj);
        void ObjModelTypeDelete(MaterialType pObj);
        void ObjModelTypeDelete(XSectionMiscType pObj);
        void ObjModelTypeDelete(XSectionRailingType pObj);
        void ObjModelTypeDelete(XSectionCrashBarrierType pObj);
        void ObjModelTypeDelete(XSectionCellularConcreteBoxType pObj);
        void ObjModelTypeDelete(XSectionHollowCoreType pObj);
        void ObjModelTypeDelete(XSectionMBCIPType pObj);
        void ObjModelTypeDelete(XSectionBoxType pObj);
        void ObjModelTypeDelete(XSectionFlangeType pObj);
        void ObjModelTypeDelete(XSectionPolygonType pObj);
        void ObjModelTypeDelete(XSectionType pObj);
        void ObjModelTypeDelete(XSecPartItemType pObj);
        void ObjModelTypeDelete(XSectionPartListType pObj);
        void ObjModelTypeDelete(XSecVarItemType pObj);
        void ObjModelTypeDelete(XSectionListType pObj);
        void ObjModelTypeDelete(BoxgirderSpanDefType pObj);
        void ObjModelTypeDelete(BoxgirderSpanDefListType pObj);
        void ObjModelTypeDelete(OGDiaphragmType pObj);
        void ObjModelTypeDelete(OGDiaphragmListType pObj);
        void ObjModelTypeDelete(OGVariationDefinitionItemType pObj);
        void ObjModelTypeDelete(OGVariationDefinitionListType pObj);
        void ObjModelTypeDelete(OGGirderDefinitionItemType pObj);
        void ObjModelTypeDelete(OGGirderDefinitionListType pObj);
        void ObjModelTypeDelete(OGSpanDefType pObj);
        void ObjModelTypeDelete(OGSpanDefListType pObj);
        /// <summary>
        /// GirderType has two delete overloads: this one passes bDelXSects as a one-byte bool and
        /// the next leaves the choice to the implementation. CompWithDimType below has the same
        /// pair.
        /// </summary>
        void ObjModelTypeDelete(GirderType pObj, [MarshalAs(UnmanagedType.U1)]bool bDelXSects);
        void ObjModelTypeDelete(GirderType pObj);
        void ObjModelTypeDelete(GirderItemType pObj);
        void ObjModelTypeDelete(GirderListType pObj);
        void ObjModelTypeDelete(GirderRangeType pObj);
        void ObjModelTypeDelete(GirderRangeListType pObj);
        void ObjModelTypeDelete(ColumnType pObj);
        void ObjModelTypeDelete(ColumnItemType pObj);
        void ObjModelTypeDelete(ColumnItemListType pObj);
        /// <summary>
        /// The two-argument CompWithDimType overload lets a caller set the cross-section flag when
        /// deleting a component with dimensions. The one-argument form relies on the
        /// implementation's choice.
        /// </summary>
        void ObjModelTypeDelete(CompWithDimType pObj, [MarshalAs(UnmanagedType.U1)]bool bDelXSects);
        void ObjModelTypeDelete(CompWithDimType pObj);
        void ObjModelTypeDelete(BentType pObj);
        void ObjModelTypeDelete(AbutmentType pObj);
        void ObjModelTypeDelete(SubstructureType pObj);
        void ObjModelTypeDelete(SSConnectionType pObj);
        void ObjModelTypeDelete(ComponentType pObj);
        void ObjModelTypeDelete(RefCompItemType pObj);
        void ObjModelTypeDelete(TruckListType pObj);
        void ObjModelTypeDelete(TruckWithDistLoadType pObj);
        void ObjModelTypeDelete(VarAxleTruckType pObj);
        void ObjModelTypeDelete(TruckType pObj);
        void ObjModelTypeDelete(LaneListType pObj);
        void ObjModelTypeDelete(LaneWithRiderType pObj);
        void ObjModelTypeDelete(LaneType pObj);
        void ObjModelTypeDelete(DesignTruckListType pObj);
        void ObjModelTypeDelete(CooperDTType pObj);
        void ObjModelTypeDelete(DesignTruckType pObj);
        void ObjModelTypeDelete(DesignTruckItemType pObj);
        void ObjModelTypeDelete(DesignTruckItemListType pObj);
        void ObjModelTypeDelete(DesignLLListType pObj);
        void ObjModelTypeDelete(DesignLLType pObj);
        void ObjModelTypeDelete(DesignLLItemType pObj);
        void ObjModelTypeDelete(DesignLLItemListType pObj);
        void ObjModelTypeDelete(LLDistribFactorListType pObj);
        void ObjModelTypeDelete(LLEnhDistribFactorType pObj);
        void ObjModelTypeDelete(LLDistribFactorType pObj);
        void ObjModelTypeDelete(LLDistribFactorItemType pObj);
        void ObjModelTypeDelete(LLDistribFactorItemListType pObj);
        void ObjModelTypeDelete(ElementLoadListType pObj);
        void ObjModelTypeDelete(AreaELType pObj);
        void ObjModelTypeDelete(LineELType pObj);
        void ObjModelTypeDelete(PSTendonELType pObj);
        void ObjModelTypeDelete(DiaphragmELType pObj);
        void ObjModelTypeDelete(TrapELType pObj);
        void ObjModelTypeDelete(TemperatureELType pObj);
        void ObjModelTypeDelete(PointELType pObj);
        void ObjModelTypeDelete(ConMomentELType pObj);
        void ObjModelTypeDelete(InitialStrainELType pObj);
        void ObjModelTypeDelete(DistributedELType pObj);
        void ObjModelTypeDelete(CubicSplineELType pObj);
        void ObjModelTypeDelete(ElementLoadType pObj);
        void ObjModelTypeDelete(ElementLoadItemType pObj);
        void ObjModelTypeDelete(ElementLoadItemListType pObj);
        void ObjModelTypeDelete(ComponentLoadType pObj);
        void ObjModelTypeDelete(ComponentLoadListType pObj);
        void ObjModelTypeDelete(LoadCombItemType pObj);
        void ObjModelTypeDelete(LoadCombItemListType pObj);
        void ObjModelTypeDelete(LoadCombinationType pObj);
        void ObjModelTypeDelete(LoadCombinationListType pObj);
        void ObjModelTypeDelete(LoadCombGroupItemType pObj);
        void ObjModelTypeDelete(LoadCombGroupListType pObj);
        void ObjModelTypeDelete(SSConnItemType pObj);
        void ObjModelTypeDelete(SSConnectionListType pObj);
        void ObjModelTypeDelete(SuperstructureType pObj);
        void ObjModelTypeDelete(SuperstructureItemType pObj);
        void ObjModelTypeDelete(SuperstructureListType pObj);
        void ObjModelTypeDelete(BridgeType pObj);
        /// <summary>
        /// The BaseType overload binds for any argument whose declared type is BaseType. To reach a
        /// more specific overload, cast the argument to its concrete type first.
        /// </summary>
        void ObjModelTypeDelete(BaseType pObj);
        #endregion

        #region DAL Interface methods
        /// <summary>
        /// Open takes no arguments, so whatever it opens must already be set on the instance, by a
        /// Connection setter or otherwise. The meaning of its int result is not fixed here.
        /// </summary>
        int Open();
        void Close();
        void Save();
        /// <summary>
        /// Connection is overloaded as a getter returning a string and two setters. The setters
        /// differ only by the pwd argument, so passing four strings or three strings decides which
        /// one is bound.
        /// </summary>
        string Connection();
        void Connection(string connection, string user, string pwd, string app);
        void Connection(string connection, string user, string app);
        /// <summary>
        /// IsDBsaved and SetDBsaved read and write one saved flag. Code that changes data and
        /// relies on this flag should set it to match, since Add, Update and the deletes say
        /// nothing about it in their signatures.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsDBsaved();
        void SetDBsaved([MarshalAs(UnmanagedType.U1)]bool state);
        /// <summary>
        /// IsFileWatcherUsed and SetFileWatcherUsed form a second flag pair, marshalled as one byte
        /// in both directions.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsFileWatcherUsed();
        void SetFileWatcherUsed([MarshalAs(UnmanagedType.U1)]bool state);
        /// <summary>
        /// SetWindowHandle takes a native window handle as an IntPtr. The interface keeps no type
        /// information for it, so the caller must pass a valid handle.
        /// </summary>
        void SetWindowHandle(IntPtr hWnd);
        /// <summary>
        /// Subscribe and UnSubscribe take a FileChangedDelegate. Delegate removal matches by method
        /// and target, so unsubscribing with a new delegate for the same method and target still
        /// matches, while a different target does not.
        /// </summary>
        void Subscribe(FileChangedDelegate eh);
        void UnSubscribe(FileChangedDelegate eh);
        /// <summary>
        /// LengthUnitType and ForceUnitType take the unit as a bare int, and the GetLengthUnitCF
        /// and GetForceUnitCF readers return a double for the current setting. A caller should read
        /// the double again after changing the unit type rather than keep an old value.
        /// </summary>
        void LengthUnitType(int unitType);
        double GetLengthUnitCF();
        void ForceUnitType(int unitType);
        double GetForceUnitCF();
        /// <summary>
        /// IntCompare, DoubleBounded, MinInt, DoubleCompare and Zeroish are numeric helpers exposed
        /// on the layer. DoubleCompare and Zeroish return one-byte bools, and their tolerance, if
        /// any, is set by the implementation rather than stated here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool IntCompare(int i1, int i2);
        /// <summary>
        /// DoubleBounded takes a value and two limits named lim1 and lim2. Nothing in the signature
        /// says whether the limits must be in ascending order or whether the ends are inclusive.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool DoubleBounded(double val, double lim1, double lim2);
        int MinInt(int i1, int i2);
        [return: MarshalAs(UnmanagedType.U1)]
        bool DoubleCompare(double d1, double d2);
        /// <summary>
        /// DoubleVarIntp takes left and right values, a length, a distance and an XSecVarType. The
        /// distance is measured against that length, and the enum selects how the value varies
        /// between the two ends.
        /// </summary>
        double DoubleVarIntp(double Left, double Right, double Length, double Dist, XSecVarType VarType);
        [return: MarshalAs(UnmanagedType.U1)]
        bool Zeroish(double val);
        /// <summary>
        /// Newcopy returns a separate IDAL, while Copy fills the current instance from src. Choose
        /// Newcopy to keep the original unchanged and Copy to overwrite it.
        /// </summary>
        IDAL Newcopy();
        /// <summary>
        /// InitializeData takes no arguments and so works only on the instance's own state.
        /// </summary>
        void InitializeData();
        void Copy(IDAL src);
        /// <summary>
        /// BackupSelectionList and RestoreBackupSelectionList work as a pair. Restore has nothing
        /// saved to return to unless a backup was made first.
        /// </summary>
        void BackupSelectionList();
        void RestoreBackupSelectionList();
        /// <summary>
        /// DeleteRelatedObjs is a getter and setter pair over one flag, marshalled as one byte. The
        /// flag is set on the layer as a whole rather than passed to each delete call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool DeleteRelatedObjs();
        void DeleteRelatedObjs([MarshalAs(UnmanagedType.U1)]bool TF);
        #endregion
    }
}
