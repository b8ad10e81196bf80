/*
 * Builds the model's component objects. Each public Create method constructs a new adapter and
 * returns it as the matching interface type. Most methods pass an IDAL handle and a Length.Type
 * straight into the adapter constructor, and many also pass a Force.Type, so the caller's units
 * and data-access handle reach the new object unchanged. The factory has no fields and no cache,
 * so calls can come in any order and no two calls return the same object. Every Create method is
 * virtual, so a derived factory can replace how any one component type is built and inherit the
 * rest.
 */
using System;

using JalnoVio.ObjModel;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    /// <summary>
    /// Implements IComp_Factory with no stored state. What each method returns depends only on its
    /// own arguments, so one instance can serve any number of callers and unit settings.
    /// </summary>
    public class Comp_Factory_Imp : IComp_Factory
    {
        /// <summary>
        /// Takes another factory but reads nothing from it. The class declares no fields, so the
        /// result is the same as a default-constructed factory, and passing null for s has no
        /// effect here.
        /// </summary>
        public Comp_Factory_Imp(Comp_Factory_Imp s)
        {
            // copy constructor
        }
        /// <summary>
        /// Sets no state, because no Create method reads anything beyond its parameters.
        /// </summary>
        public Comp_Factory_Imp()
        {
            // default constructor
        }

        /// <summary>
        /// Takes length units only. Unlike the bridge and substructure methods below, it passes no
        /// Force.Type. pDAL is not checked for null here, so a null handle reaches the adapter
        /// constructor as is.
        /// </summary>
        public virtual IAlignment CreateAlignment(IDAL pDAL, Length.Type LengthUnits)
        {
            // Creates a new instance on every call. A caller that needs one shared alignment must
            // keep the returned reference itself, because calling again gives a separate object.
            return new Alignment_Adapter(pDAL, LengthUnits);
        }
        /// <summary>
        /// Takes the same arguments as CreateAlignment, the data-access handle and length units, in
        /// the same order.
        /// </summary>
        public virtual IProfile CreateProfile(IDAL pDAL, Length.Type LengthUnits)
        {
            return new Profile_Adapter(pDAL, LengthUnits);
        }
        /// <summary>
        /// Takes no arguments. The adapter gets neither a data-access handle nor a unit selector
        /// from this call.
        /// </summary>
        public virtual IProjectInfo CreateProjectInfo()
        {
            // Unlike nearly every other method, nothing from the caller is passed into this
            // constructor.
            return new ProjectInfo_Adapter();
        }
        /// <summary>
        /// This is the first method that takes both unit selectors. Length.Type and Force.Type are
        /// passed in that order. They are distinct enum types, so passing them in the wrong order
        /// is a compile error, not a silent mix-up.
        /// </summary>
        public virtual IBridge CreateBridge(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            return new Bridge_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        /// <summary>
        /// Returns IBoxgirderBridge rather than IBridge, so the caller gets that interface directly
        /// without a cast. It takes the same three arguments as CreateBridge.
        /// </summary>
        public virtual IBoxgirderBridge CreateBoxgirderBridge(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            return new BoxgirderBridge_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        /// <summary>
        /// Same argument shape as CreateBridge, but returns IOpenGirderBridge. The caller chooses
        /// the bridge kind by choosing the method; the factory makes no choice between kinds.
        /// </summary>
        public virtual IOpenGirderBridge CreateOpenGirderBridge(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            return new OpenGirderBridge_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        /// <summary>
        /// Takes the data-access handle plus length and force units. The new abutment shares only
        /// the pDAL reference with other objects built from the same handle.
        /// </summary>
        public virtual IAbutment CreateAbutment(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            return new Abutment_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        /// <summary>
        /// Builds a different adapter class from CreateAbutment. Which concrete object results
        /// depends only on which method the caller invokes.
        /// </summary>
        public virtual IDiaphragmAbut CreateDiaphragmAbut(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            return new DiaphragmAbut_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        /// <summary>
        /// Bent construction takes the full three-argument shape used for load-carrying components.
        /// </summary>
        public virtual IBent CreateBent(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            return new Bent_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        /// <summary>
        /// Same arguments as CreateBent, returned through IIntegralBent.
        /// </summary>
        public virtual IIntegralBent CreateIntegralBent(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            return new IntegralBent_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        /// <summary>
        /// This starts three drop-cap variants. Each one constructs its own adapter class from
        /// identical arguments.
        /// </summary>
        public virtual IDropCapBent CreateDropCapBent(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            return new DropCapBent_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        /// <summary>
        /// Same arguments as CreateDropCapBent, returned through the wall-specific interface.
        /// </summary>
        public virtual IDropCapBentWall CreateDropCapBentWall(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            return new DropCapBentWall_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        /// <summary>
        /// Same arguments as CreateDropCapBent, returned through the pile-specific interface.
        /// </summary>
        public virtual IDropCapBentPile CreateDropCapBentPile(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            return new DropCapBentPile_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        // alignment
        public virtual IGround CreateGround(IDAL pDAL, Length.Type LengthUnits)
        {
            // Takes the data-access handle and length units but no force units, like the other
            // alignment-group methods.
            return new Ground_Adapter(pDAL, LengthUnits);
        }
        /// <summary>
        /// The list adapter receives pDAL, but the single-coordinate CreateCoord below does not, so
        /// only the list is given a data-access handle when it is created.
        /// </summary>
        public virtual ICoordList CreateCoordList(IDAL pDAL, Length.Type LengthUnits)
        {
            return new CoordList_Adapter(pDAL, LengthUnits);
        }
        /// <summary>
        /// Takes no IDAL argument. The coordinate built here receives only its length units.
        /// </summary>
        public virtual ICoord CreateCoord(Length.Type LengthUnits)
        {
            return new Coord_Adapter(LengthUnits);
        }
        /// <summary>
        /// Takes the data-access handle but no unit selector at all, unlike the other list methods
        /// in this class.
        /// </summary>
        public virtual IFaceList CreateFaceList(IDAL pDAL)
        {
            return new FaceList_Adapter(pDAL);
        }
        /// <summary>
        /// Takes no arguments, matching CreateFaceList in carrying no units.
        /// </summary>
        public virtual IFace CreateFace()
        {
            return new Face_Adapter();
        }

        /// <summary>
        /// This starts the geometry primitives built from length units alone, with no data-access
        /// handle: vector, arc, curve node and BCtoECSegment.
        /// </summary>
        public virtual IVector CreateVector(Length.Type LengthUnits)
        {
            return new Vector_Adapter(LengthUnits);
        }
        /// <summary>
        /// Same shape as CreateVector, with a single Length.Type argument.
        /// </summary>
        public virtual IArc CreateArc(Length.Type LengthUnits)
        {
            return new Arc_Adapter(LengthUnits);
        }
        /// <summary>
        /// Same shape as CreateVector, with a single Length.Type argument.
        /// </summary>
        public virtual ICurveNode CreateCurveNode(Length.Type LengthUnits)
        {
            return new CurveNode_Adapter(LengthUnits);
        }
        /// <summary>
        /// Same single-argument shape as the other primitives above.
        /// </summary>
        public virtual IBCtoECSegment CreateBCtoECSegment(Length.Type LengthUnits)
        {
            return new BCtoECSegment_Adapter(LengthUnits);
        }

        /// <summary>
        /// Follows the same list/item split as the coordinates: the list gets pDAL and the single
        /// node gets only units.
        /// </summary>
        public virtual IVPINodeList CreateVPINodeList(IDAL pDAL, Length.Type LengthUnits)
        {
            return new VPINodeList_Adapter(pDAL, LengthUnits);
        }
        /// <summary>
        /// Takes no data-access handle, only the length units for the node.
        /// </summary>
        public virtual IVPINode CreateVPINode(Length.Type LengthUnits)
        {
            return new VPINode_Adapter(LengthUnits);
        }
        /// <summary>
        /// Takes no Length.Type parameter and builds the adapter with no arguments, so the unit
        /// choice made for other objects is not passed to it.
        /// </summary>
        public virtual IAngle CreateAngle()
        {
            return new Angle_Adapter();
        }
        /// <summary>
        /// Takes length units only. No data-access handle is passed.
        /// </summary>
        public virtual IStation CreateStation(Length.Type LengthUnits)
        {
            return new Station_Adapter(LengthUnits);
        }

        // connection
        public virtual IConnection CreateConnection(IDAL pDAL, Length.Type LengthUnits)
        {
            // This is the only method that converts a unit selector before passing it on.
            // (int)LengthUnits passes the enum's underlying integer value, so the adapter receives
            // an integer rather than a Length.Type. Renumbering Length.Type members would change
            // what this adapter receives without any compile error.
            return new Connection_Adapter(pDAL, (int)LengthUnits);
        }

        // rdwy
        public virtual IElevationSpecification CreateElevationSpecification(IDAL pDAL, Length.Type LengthUnits)
        {
            // Takes the data-access handle and length units, the same shape as the roadway methods
            // that follow.
            return new ElevationSpecification_Adapter(pDAL, LengthUnits);
        }
        // rdwy cross-section
        public virtual IRdwyCrossSect CreateRdwyCrossSect(IDAL pDAL, Length.Type LengthUnits)
        {
            // This starts the roadway cross-section group. Every method except CreateRdwyPlane
            // takes pDAL together with the length units.
            return new RdwyCrossSect_Adapter(pDAL, LengthUnits);
        }
        /// <summary>
        /// List adapter with the same arguments as the single cross-section methods on either side
        /// of it.
        /// </summary>
        public virtual IRdwyXSectionList CreateRdwyXSectionList(IDAL pDAL, Length.Type LengthUnits)
        {
            return new RdwyXSectionList_Adapter(pDAL, LengthUnits);
        }
        /// <summary>
        /// The single-section form takes the same two arguments as its list.
        /// </summary>
        public virtual IRdwyXSection CreateRdwyXSection(IDAL pDAL, Length.Type LengthUnits)
        {
            return new RdwyXSection_Adapter(pDAL, LengthUnits);
        }
        /// <summary>
        /// The plane list is given pDAL, but the single plane below is not.
        /// </summary>
        public virtual IRdwyPlaneList CreateRdwyPlaneList(IDAL pDAL, Length.Type LengthUnits)
        {
            return new RdwyPlaneList_Adapter(pDAL, LengthUnits);
        }
        /// <summary>
        /// Builds a plane from length units only, matching the other item-level geometry methods
        /// that take no IDAL.
        /// </summary>
        public virtual IRdwyPlane CreateRdwyPlane(Length.Type LengthUnits)
        {
            return new RdwyPlane_Adapter(LengthUnits);
        }

        /// <summary>
        /// Builds the roadway adapter with the data-access handle and length units only, with no
        /// force units.
        /// </summary>
        public virtual IRoadway CreateRoadway(IDAL pDAL, Length.Type LengthUnits)
        {
            return new Roadway_Adapter(pDAL, LengthUnits);
        }

        // compPOI
        public virtual ICompPOIList CreateCompPOIList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // This starts the compPOI group. All four methods take the handle plus length and
            // force units.
            return new CompPOIList_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ICompPOI CreateCompPOI(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Same arguments as the list method above, returned as a single ICompPOI.
            return new CompPOI_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual INLLRsp CreateNLLRsp(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Builds the NLLRsp adapter from the same three arguments as CreateLLRsp. Only the
            // concrete type differs.
            return new NLLRsp_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ILLRsp CreateLLRsp(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Builds the LLRsp adapter from the same three arguments as CreateNLLRsp.
            return new LLRsp_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        // superstructure
        public virtual ISuperstructureList CreateSuperstructureList(IDAL pDAL, Length.Type LengthUnits)
        {
            // The superstructure list and item take length units only. The concrete superstructure
            // kinds below also take force units.
            return new SuperstructureList_Adapter(pDAL, LengthUnits);
        }
        public virtual ISuperstructureItem CreateSuperstructureItem(IDAL pDAL, Length.Type LengthUnits)
        {
            // Takes length units only, like its list.
            return new SuperstructureItem_Adapter(pDAL, LengthUnits);
        }
        public virtual ISuperstructure CreateSuperstructure(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Base superstructure method. It takes the force units that the list and item methods
            // above do not.
            return new Superstructure_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IBoxgirderSuperstructure CreateBoxgirderSuperstructure(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Same arguments as CreateSuperstructure, returned through IBoxgirderSuperstructure.
            return new BoxgirderSuperstructure_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ISlabSuperstructure CreateSlabSuperstructure(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Same arguments as CreateSuperstructure, returned through ISlabSuperstructure.
            return new SlabSuperstructure_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IOpenGirderSuperstructureType CreateOpenGirderSuperstructureType(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Same arguments as CreateSuperstructure, returned through
            // IOpenGirderSuperstructureType.
            return new OpenGirderSuperstructureType_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        // ssconn
        public virtual ISSConnectionList CreateSSConnectionList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // The ssconn list and item both take both unit selectors, unlike the superstructure
            // list and item.
            return new SSConnectionList_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ISSConnItem CreateSSConnItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Same arguments as CreateSSConnectionList.
            return new SSConnItem_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        /// <summary>
        /// Takes no parameters, so the reference item is built with no units and no data-access
        /// handle.
        /// </summary>
        public virtual IRefCompItem CreateRefCompItem()
        {
            return new RefCompItem_Adapter();
        }

        /// <summary>
        /// Takes length units only. The column components built further down also take force units.
        /// </summary>
        public virtual IColumnItem CreateColumnItem(IDAL pDAL, Length.Type LengthUnits)
        {
            return new ColumnItem_Adapter(pDAL, LengthUnits);
        }
        /// <summary>
        /// List counterpart of CreateColumnItem, with the same two arguments.
        /// </summary>
        public virtual IColumnItemList CreateColumnItemList(IDAL pDAL, Length.Type LengthUnits)
        {
            return new ColumnItemList_Adapter(pDAL, LengthUnits);
        }

        // loads
        public virtual ILoadCombGroupList CreateLoadCombGroupList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // This starts the loads group. Every method from here down to CreateElementLoadList
            // passes the handle, length units and force units in that order.
            return new LoadCombGroupList_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ILoadCombGroupItem CreateLoadCombGroupItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Same arguments as CreateLoadCombGroupList.
            return new LoadCombGroupItem_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        // load combination
        public virtual ILoadCombinationList CreateLoadCombinationList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // List of load combinations. The single and specialised combinations below use the
            // same argument shape.
            return new LoadCombinationList_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        public virtual ILoadCombination CreateLoadCombination(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Generic combination. The four specialised combination methods that follow differ
            // only in which adapter class they construct.
            return new LoadCombination_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        public virtual IGroupedLFComb CreateGroupedLFComb(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Grouped combination, built from the same three arguments as CreateLoadCombination.
            return new GroupedLFComb_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ILFDRatingComb CreateLFDRatingComb(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // LFDRatingComb adapter. Choosing between this and CreateLRFRatingComb is up to the
            // caller.
            return new LFDRatingComb_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ILRFRatingComb CreateLRFRatingComb(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // LRFRatingComb adapter, with arguments identical to CreateLFDRatingComb.
            return new LRFRatingComb_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ILimitStateLFComb CreateLimitStateLFComb(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Limit-state combination, built from the same three arguments as the other
            // combination kinds.
            return new LimitStateLFComb_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        public virtual ILoadCombItemList CreateLoadCombItemList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // List of combination items. Each item comes from CreateLoadCombItem.
            return new LoadCombItemList_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ILoadCombItem CreateLoadCombItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Single combination item, with the same arguments as its list.
            return new LoadCombItem_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        // load - Comp Load
        public virtual IComponentLoadList CreateComponentLoadList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // This starts the component-load group. The list and every load kind below take the
            // same three arguments.
            return new ComponentLoadList_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        public virtual IComponentLoad CreateComponentLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Generic component load. The permanent and transient kinds that follow each have
            // their own method and adapter class.
            return new ComponentLoad_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IPermanentLoad CreatePermanentLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Permanent load. The dead, weight, wearing-surface, diaphragm and prestress variants
            // below are separate methods.
            return new PermanentLoad_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IDeadLoad CreateDeadLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Same arguments as CreatePermanentLoad, returned through IDeadLoad.
            return new DeadLoad_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ICompWeightDL CreateCompWeightDL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Component-weight dead load, with the standard three arguments.
            return new CompWeightDL_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IStaticLLRSA CreateStaticLLRSA(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // StaticLLRSA adapter. It sits among the permanent-load methods but is built the same
            // way as the rest.
            return new StaticLLRSA_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IWearSurfDL CreateWearSurfDL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Wearing-surface dead load, built with both unit selectors.
            return new WearSurfDL_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IDiaphragmDL CreateDiaphragmDL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Diaphragm dead load, built with both unit selectors.
            return new DiaphragmDL_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IPrestressPL CreatePrestressPL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Prestress permanent load, built with both unit selectors.
            return new PrestressPL_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        public virtual ITransientLoad CreateTransientLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Generic transient load. The live, pedestrian, vehicular, shrinkage and temperature
            // kinds follow.
            return new TransientLoad_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ILiveLoad CreateLiveLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Live load, returned through ILiveLoad.
            return new LiveLoad_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IPedestrianLoad CreatePedestrianLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Pedestrian load, with the standard three arguments.
            return new PedestrianLoad_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IVehicularLoad CreateVehicularLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Vehicular load, with the standard three arguments.
            return new VehicularLoad_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IShrinkageTL CreateShrinkageTL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Shrinkage transient load.
            return new ShrinkageTL_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ITemperatureLoad CreateTemperatureLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Temperature load at the component level. CreateTemperatureEL below is the separate
            // element-level form.
            return new TemperatureLoad_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        // load - element load
        public virtual ITempUniformLoad CreateTempUniformLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // This starts the element-load group. Uniform and gradient temperature loads each get
            // their own adapter.
            return new TempUniformLoad_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ITempGradientLoad CreateTempGradientLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Gradient temperature load, with the same arguments as the uniform form.
            return new TempGradientLoad_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IElementLoadItemList CreateElementLoadItemList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // List of element-load items. Each item is created by CreateElementLoadItem.
            return new ElementLoadItemList_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IElementLoadItem CreateElementLoadItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Single element-load item.
            return new ElementLoadItem_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IElementLoad CreateElementLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Generic element load. The shaped loads below each build their own adapter class.
            return new ElementLoad_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ICubicSplineEL CreateCubicSplineEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Cubic-spline element load.
            return new CubicSplineEL_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IDistributedEL CreateDistributedEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Distributed element load.
            return new DistributedEL_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IInitialStrainEL CreateInitialStrainEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Initial-strain element load.
            return new InitialStrainEL_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IConMomentEL CreateConMomentEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Concentrated-moment element load.
            return new ConMomentEL_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IPointEL CreatePointEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Point element load.
            return new PointEL_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ITemperatureEL CreateTemperatureEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Element-level temperature load. It is a different adapter from the component-level
            // CreateTemperatureLoad.
            return new TemperatureEL_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ITrapEL CreateTrapEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Trapezoidal element load.
            return new TrapEL_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IDiaphragmEL CreateDiaphragmEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Diaphragm element load. It is separate from the DiaphragmDL permanent load above.
            return new DiaphragmEL_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IPSTendonEL CreatePSTendonEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // PSTendon element load.
            return new PSTendonEL_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ILineEL CreateLineEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Line element load.
            return new LineEL_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IAreaEL CreateAreaEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Area element load.
            return new AreaEL_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IElementLoadList CreateElementLoadList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Element-load list. It closes the element-load group with the same argument shape.
            return new ElementLoadList_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        // live load distribution factors
        public virtual ILLDistributionFactors CreateLLDistributionFactors(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Top-level live load distribution factors object. The item list, item, factor,
            // enhanced factor and factor list below are each built by their own method.
            return new LLDistributionFactors_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        public virtual ILLDistribFactorItemList CreateLLDistribFactorItemList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Item list, with the same three arguments as the parent.
            return new LLDistribFactorItemList_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ILLDistribFactorItem CreateLLDistribFactorItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Single factor item.
            return new LLDistribFactorItem_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ILLDistribFactor CreateLLDistribFactor(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Plain distribution factor.
            return new LLDistribFactor_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ILLEnhDistribFactor CreateLLEnhDistribFactor(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Enhanced distribution factor. It is a separate adapter class from
            // CreateLLDistribFactor, built from identical arguments.
            return new LLEnhDistribFactor_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ILLDistribFactorList CreateLLDistribFactorList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // List of distribution factors.
            return new LLDistribFactorList_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        // Design LL
        public virtual IDesignLLItemList CreateDesignLLItemList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Design LL item list. The item, single and list forms follow.
            return new DesignLLItemList_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IDesignLLItem CreateDesignLLItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Single design LL item.
            return new DesignLLItem_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IDesignLL CreateDesignLL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Design LL itself, with the standard three arguments.
            return new DesignLL_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IDesignLLList CreateDesignLLList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // List of design LLs.
            return new DesignLLList_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        // load - design truck
        public virtual IDesignTruckItemList CreateDesignTruckItemList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Design truck item list, with the standard three arguments.
            return new DesignTruckItemList_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IDesignTruckItem CreateDesignTruckItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Single design truck item.
            return new DesignTruckItem_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IDesignTruck CreateDesignTruck(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Generic design truck. CreateCooperDT builds a different concrete adapter from the
            // same arguments.
            return new DesignTruck_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ICooperDT CreateCooperDT(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // CooperDT adapter, built from the same three arguments as CreateDesignTruck.
            return new CooperDT_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        public virtual IDesignTruckList CreateDesignTruckList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // List of design trucks.
            return new DesignTruckList_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        // lane
        public virtual ILane CreateLane(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Plain lane. CreateLaneWithRider builds a different adapter from identical arguments.
            return new Lane_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ILaneWithRider CreateLaneWithRider(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Lane with rider, returned through ILaneWithRider.
            return new LaneWithRider_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ILaneList CreateLaneList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // List of lanes.
            return new LaneList_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        // load - truck
        public virtual ITruck CreateTruck(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Generic truck. The variable-axle and distributed-load variants have their own
            // methods.
            return new Truck_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IVarAxleTruck CreateVarAxleTruck(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Variable-axle truck.
            return new VarAxleTruck_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ITruckWithDistLoad CreateTruckWithDistLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Truck with distributed load.
            return new TruckWithDistLoad_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ITruckList CreateTruckList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // List of trucks.
            return new TruckList_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IAxleItemList CreateAxleItemList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Axle item list. The item, single axle and axle list follow.
            return new AxleItemList_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IAxleItem CreateAxleItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Single axle item.
            return new AxleItem_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IAxle CreateAxle(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Single axle.
            return new Axle_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IAxleList CreateAxleList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Axle list, separate from the axle item list above.
            return new AxleList_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        // materials
        public virtual IMaterial CreateMaterial(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // This starts the materials group. All four methods take both unit selectors.
            return new Material_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IConcreteMaterial CreateConcreteMaterial(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Concrete material.
            return new ConcreteMaterial_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ITDConcreteMaterial CreateTDConcreteMaterial(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // TDConcreteMaterial adapter, built the same way as CreateConcreteMaterial.
            return new TDConcreteMaterial_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ISteelMaterial CreateSteelMaterial(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Steel material.
            return new SteelMaterial_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        // superstructure
        // girders
        public virtual IGirderRangeList CreateGirderRangeList(IDAL pDAL, Length.Type LengthUnits)
        {
            // Girder ranges, lists and items take length units only. The concrete girder kinds
            // from CreateGirder onward also take force units.
            return new GirderRangeList_Adapter(pDAL, LengthUnits);
        }
        public virtual IGirderRange CreateGirderRange(IDAL pDAL, Length.Type LengthUnits)
        {
            // Single girder range, with length units only.
            return new GirderRange_Adapter(pDAL, LengthUnits);
        }
        public virtual IGirderList CreateGirderList(IDAL pDAL, Length.Type LengthUnits)
        {
            // Girder list, with length units only.
            return new GirderList_Adapter(pDAL, LengthUnits);
        }
        public virtual IGirderItem CreateGirderItem(IDAL pDAL, Length.Type LengthUnits)
        {
            // Girder item, with length units only.
            return new GirderItem_Adapter(pDAL, LengthUnits);
        }
        public virtual IGirder CreateGirder(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Generic girder. It is the first method in this group that takes force units.
            return new Girder_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IBoxgirder CreateBoxgirder(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Box girder, returned through IBoxgirder.
            return new Boxgirder_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IPSGirder CreatePSGirder(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // PS girder, with the standard three arguments.
            return new PSGirder_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        // open girder
        public virtual IOGSpanDefListType CreateOGSpanDefListType(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // The open-girder span definitions take both unit selectors. The girder, variation and
            // diaphragm definitions after them take length units only.
            return new OGSpanDefListType_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IOGSpanDefType CreateOGSpanDefType(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Single span definition, with the same three arguments as its list.
            return new OGSpanDefType_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IOGGirderDefinitionListType CreateOGGirderDefinitionListType(IDAL pDAL, Length.Type LengthUnits)
        {
            // Girder definition list, with length units only.
            return new OGGirderDefinitionListType_Adapter(pDAL, LengthUnits);
        }
        public virtual IOGGirderDefinitionItemType CreateOGGirderDefinitionItemType(IDAL pDAL, Length.Type LengthUnits)
        {
            // Girder definition item, with length units only.
            return new OGGirderDefinitionItemType_Adapter(pDAL, LengthUnits);
        }
        public virtual IOGVariationDefinitionListType CreateOGVariationDefinitionListType(IDAL pDAL, Length.Type LengthUnits)
        {
            // Variation definition list, with length units only.
            return new OGVariationDefinitionListType_Adapter(pDAL, LengthUnits);
        }
        public virtual IOGVariationDefinitionItemType CreateOGVariationDefinitionItemType(IDAL pDAL, Length.Type LengthUnits)
        {
            // Variation definition item, with length units only.
            return new OGVariationDefinitionItemType_Adapter(pDAL, LengthUnits);
        }
        public virtual IOGDiaphragmListType CreateOGDiaphragmListType(IDAL pDAL, Length.Type LengthUnits)
        {
            // Diaphragm list, with length units only.
            return new OGDiaphragmListType_Adapter(pDAL, LengthUnits);
        }
        public virtual IOGDiaphragmType CreateOGDiaphragmType(IDAL pDAL, Length.Type LengthUnits)
        {
            // Single diaphragm, with length units only.
            return new OGDiaphragmType_Adapter(pDAL, LengthUnits);
        }

        public virtual IBoxgirderSpanDefList CreateBoxgirderSpanDefList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Box-girder span definition list, with both unit selectors.
            return new BoxgirderSpanDefList_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IBoxgirderSpanDef CreateBoxgirderSpanDef(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Single box-girder span definition.
            return new BoxgirderSpanDef_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        public virtual ICompWithDim CreateCompWithDim(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // CompWithDim adapter, with the standard three arguments.
            return new CompWithDim_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IColumn CreateColumn(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Generic column. The concrete column shapes below differ only in which adapter class
            // they construct.
            return new Column_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IConcreteColumn CreateConcreteColumn(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Concrete column.
            return new ConcreteColumn_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IRectFilletConcCol CreateRectFilletConcCol(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Rectangular column with fillets.
            return new RectFilletConcCol_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ICircConcCol CreateCircConcCol(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Circular concrete column.
            return new CircConcCol_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IRectConcCol CreateRectConcCol(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Rectangular concrete column.
            return new RectConcCol_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IRectChamferConcCol CreateRectChamferConcCol(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Rectangular chamfered column.
            return new RectChamferConcCol_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IRectBevelConcCol CreateRectBevelConcCol(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Rectangular bevelled column.
            return new RectBevelConcCol_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IHammerheadConcCol CreateHammerheadConcCol(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Hammerhead column. It is the last of the column shapes.
            return new HammerheadConcCol_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        // bearings
        public virtual IBearingLayoutList CreateBearingLayoutList(IDAL pDAL, Length.Type LengthUnits)
        {
            // Bearing layouts and items take length units only. Only CreateBearing adds force
            // units.
            return new BearingLayoutList_Adapter(pDAL, LengthUnits);
        }
        public virtual IBearingLayout CreateBearingLayout(IDAL pDAL, Length.Type LengthUnits)
        {
            // Single bearing layout.
            return new BearingLayout_Adapter(pDAL, LengthUnits);
        }
        public virtual IBearingItemList CreateBearingItemList(IDAL pDAL, Length.Type LengthUnits)
        {
            // Bearing item list.
            return new BearingItemList_Adapter(pDAL, LengthUnits);
        }
        public virtual IBearingItem CreateBearingItem(IDAL pDAL, Length.Type LengthUnits)
        {
            // Single bearing item.
            return new BearingItem_Adapter(pDAL, LengthUnits);
        }
        public virtual IBearing CreateBearing(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // The bearing itself, with both unit selectors.
            return new Bearing_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IOriginOffset CreateOriginOffset(IDAL pDAL, Length.Type LengthUnits)
        {
            // Origin offset, with length units only.
            return new OriginOffset_Adapter(pDAL, LengthUnits);
        }

        public virtual IXSection CreateXSection(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Generic cross-section. The polygon, flange, box and other section shapes follow with
            // the same arguments.
            return new XSection_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IXSectionPolygon CreateXSectionPolygon(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Polygon cross-section.
            return new XSectionPolygon_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IXSectionFlange CreateXSectionFlange(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Flange cross-section.
            return new XSectionFlange_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IXSectionBox CreateXSectionBox(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Box cross-section.
            return new XSectionBox_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IXSectionMBCIP CreateXSectionMBCIP(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // XSectionMBCIP adapter.
            return new XSectionMBCIP_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IXSectionHollowCore CreateXSectionHollowCore(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Hollow-core cross-section.
            return new XSectionHollowCore_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IXSectionCellularConcreteBox CreateXSectionCellularConcreteBox(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Cellular concrete box cross-section.
            return new XSectionCellularConcreteBox_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IXSectionList CreateXSectionList(IDAL pDAL, Length.Type LengthUnits)
        {
            // Cross-section list. Unlike the section shapes above, it takes length units only.
            return new XSectionList_Adapter(pDAL, LengthUnits);
        }
        public virtual IXSecVarItem CreateXSecVarItem(IDAL pDAL, Length.Type LengthUnits)
        {
            // Cross-section variation item, with length units only.
            return new XSecVarItem_Adapter(pDAL, LengthUnits);
        }
        public virtual ICLoc CreateCLoc(IDAL pDAL, Length.Type LengthUnits)
        {
            // CLoc adapter, with length units only.
            return new CLoc_Adapter(pDAL, LengthUnits);
        }

        // xsection parts
        public virtual IXSectionPartList CreateXSectionPartList(IDAL pDAL, Length.Type LengthUnits)
        {
            // Cross-section part list, with length units only.
            return new XSectionPartList_Adapter(pDAL, LengthUnits);
        }
        public virtual IXSecPartItem CreateXSecPartItem(IDAL pDAL, Length.Type LengthUnits)
        {
            // Single cross-section part item.
            return new XSecPartItem_Adapter(pDAL, LengthUnits);
        }

        // substructure
        // footings
        public virtual IFooting CreateFooting(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Footing, the first of the substructure foundation methods. All of them take both
            // unit selectors.
            return new Footing_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        // pile
        public virtual IPileItemList CreatePileItemList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Pile item list.
            return new PileItemList_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IPileItem CreatePileItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Single pile item.
            return new PileItem_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IPile CreatePile(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Generic pile. The circular, rectangular, chamfer and H variants follow.
            return new Pile_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ICircularPile CreateCircularPile(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Circular pile.
            return new CircularPile_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IRectangularPile CreateRectangularPile(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Rectangular pile.
            return new RectangularPile_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IChamferPile CreateChamferPile(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Chamfer pile.
            return new ChamferPile_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IHPile CreateHPile(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // H pile.
            return new HPile_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        // shafts
        public virtual IShaft CreateShaft(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Generic shaft. Circular and rectangular variants follow.
            return new Shaft_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ICircularShaft CreateCircularShaft(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Circular shaft.
            return new CircularShaft_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IRectangularShaft CreateRectangularShaft(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Rectangular shaft.
            return new RectangularShaft_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        // well foundation
        public virtual IWellFoundation CreateWellFoundation(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Well foundation, with the standard three arguments.
            return new WellFoundation_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        // section disc
        // tendon
        public virtual IPrestressItemList CreatePrestressItemList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Prestress item list, the first of the tendon methods.
            return new PrestressItemList_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IPrestressItem CreatePrestressItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Single prestress item.
            return new PrestressItem_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IPrestress CreatePrestress(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // The prestress itself.
            return new Prestress_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IPathPointList CreatePathPointList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Path point list.
            return new PathPointList_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IPathPoint CreatePathPoint(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Single path point.
            return new PathPoint_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        //  rebar 
        public virtual IReinforcementItemList CreateReinforcementItemList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Reinforcement item list, the first of the rebar methods. All of them take both unit
            // selectors.
            return new ReinforcementItemList_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IReinforcementItem CreateReinforcementItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Single reinforcement item.
            return new ReinforcementItem_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IReinforcement CreateReinforcement(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // The reinforcement itself.
            return new Reinforcement_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IRebarGroup CreateRebarGroup(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Rebar group.
            return new RebarGroup_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IWebRebarGroup CreateWebRebarGroup(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Web rebar group, a separate adapter from CreateRebarGroup.
            return new WebRebarGroup_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IStirrupGroup CreateStirrupGroup(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Stirrup group.
            return new StirrupGroup_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        public virtual IPathList CreatePathList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Path list, with the standard three arguments.
            return new PathList_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ISectPath CreateSectPath(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Section path.
            return new SectPath_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        // template
        public virtual ITemplateItemList CreateTemplateItemList(IDAL pDAL, Length.Type LengthUnits)
        {
            // Template item list, with length units only.
            return new TemplateItemList_Adapter(pDAL, LengthUnits);
        }
        public virtual ITemplateItem CreateTemplateItem(IDAL pDAL, Length.Type LengthUnits)
        {
            // Single template item, with length units only.
            return new TemplateItem_Adapter(pDAL, LengthUnits);
        }

        // Misc
        public virtual ICrashBarrier CreateCrashBarrier(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Crash barrier. It and the other misc components mostly take both unit selectors.
            return new CrashBarrier_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IFootPath CreateFootPath(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Foot path.
            return new FootPath_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IWearingSurface CreateWearingSurface(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Wearing surface. It is separate from the WearSurfDL load adapter above.
            return new WearingSurface_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IRailing CreateRailing(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Railing.
            return new Railing_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IXSectionCrashBarrier CreateXSectionCrashBarrier(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Crash-barrier cross-section, separate from the CreateCrashBarrier component.
            return new XSectionCrashBarrier_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IXSectionRailing CreateXSectionRailing(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Railing cross-section.
            return new XSectionRailing_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IXSectionMisc CreateXSectionMisc(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Miscellaneous cross-section.
            return new XSectionMisc_Adapter(pDAL, LengthUnits, ForceUnits);
        }

        public virtual IWingWall CreateWingWall(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // The wing wall takes both unit selectors, while its item below takes length units
            // only.
            return new WingWall_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual IWingWallItem CreateWingWallItem(IDAL pDAL, Length.Type LengthUnits)
        {
            // Wing wall item, with length units only.
            return new WingWallItem_Adapter(pDAL, LengthUnits);
        }
        public virtual ICrashWall CreateCrashWall(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // The crash wall takes both unit selectors, following the same wall/item split as the
            // wing wall.
            return new CrashWall_Adapter(pDAL, LengthUnits, ForceUnits);
        }
        public virtual ICrashWallItem CreateCrashWallItem(IDAL pDAL, Length.Type LengthUnits)
        {
            // Crash wall item, with length units only. It is the last factory method.
            return new CrashWallItem_Adapter(pDAL, LengthUnits);
        }
    }
}
