using System;
using JalnoVio.EngrUnits;

namespace JalnoVio.DAL
{
    public interface IComp_Factory
    {
        IProjectInfo CreateProjectInfo();
        IAlignment CreateAlignment(IDAL pDAL, Length.Type LengthUnits);
        IProfile CreateProfile(IDAL pDAL, Length.Type LengthUnits);

        IBridge CreateBridge(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IBoxgirderBridge CreateBoxgirderBridge(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IOpenGirderBridge CreateOpenGirderBridge(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IAbutment CreateAbutment(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IDiaphragmAbut CreateDiaphragmAbut(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IBent CreateBent(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IIntegralBent CreateIntegralBent(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IDropCapBent CreateDropCapBent(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IDropCapBentWall CreateDropCapBentWall(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IDropCapBentPile CreateDropCapBentPile(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IGround CreateGround(IDAL pDAL, Length.Type LengthUnits);

        ICoordList CreateCoordList(IDAL pDAL, Length.Type LengthUnits);
        ICoord CreateCoord(Length.Type LengthUnits);

        IFaceList CreateFaceList(IDAL pDAL);
        IFace CreateFace();

        IVector CreateVector(Length.Type LengthUnits);
        IArc CreateArc(Length.Type LengthUnits);

        ICurveNode CreateCurveNode(Length.Type LengthUnits);

        IBCtoECSegment CreateBCtoECSegment(Length.Type LengthUnits);

        IVPINodeList CreateVPINodeList(IDAL pDAL, Length.Type LengthUnits);
        IVPINode CreateVPINode(Length.Type LengthUnits);

        IAngle CreateAngle();
        IStation CreateStation(Length.Type LengthUnits);

        IConnection CreateConnection(IDAL pDAL, Length.Type LengthUnits);
        IElevationSpecification CreateElevationSpecification(IDAL pDAL, Length.Type LengthUnits);

        IRdwyCrossSect CreateRdwyCrossSect(IDAL pDAL, Length.Type LengthUnits);
        IRdwyXSectionList CreateRdwyXSectionList(IDAL pDAL, Length.Type LengthUnits);
        IRdwyXSection CreateRdwyXSection(IDAL pDAL, Length.Type LengthUnits);
        IRdwyPlaneList CreateRdwyPlaneList(IDAL pDAL, Length.Type LengthUnits);
        IRdwyPlane CreateRdwyPlane(Length.Type LengthUnits);
        IRoadway CreateRoadway(IDAL pDAL, Length.Type LengthUnits);

        ICompPOIList CreateCompPOIList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ICompPOI CreateCompPOI(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        INLLRsp CreateNLLRsp(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ILLRsp CreateLLRsp(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);

        //Superstructure
        ISuperstructureList CreateSuperstructureList(IDAL pDAL, Length.Type LengthUnits);
        ISuperstructureItem CreateSuperstructureItem(IDAL pDAL, Length.Type LengthUnits);
        ISuperstructure CreateSuperstructure(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IBoxgirderSuperstructure CreateBoxgirderSuperstructure(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ISlabSuperstructure CreateSlabSuperstructure(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IOpenGirderSuperstructureType CreateOpenGirderSuperstructureType(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);

        ISSConnectionList CreateSSConnectionList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ISSConnItem CreateSSConnItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);

        IRefCompItem CreateRefCompItem();

                
        //Substructure: Columns
        IColumnItem CreateColumnItem(IDAL pDAL, Length.Type LengthUnits);
        IColumnItemList CreateColumnItemList(IDAL pDAL, Length.Type LengthUnits);

        //Load Combinations
        ILoadCombGroupList CreateLoadCombGroupList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ILoadCombGroupItem CreateLoadCombGroupItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ILoadCombinationList CreateLoadCombinationList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ILoadCombination CreateLoadCombination(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IGroupedLFComb CreateGroupedLFComb(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ILFDRatingComb CreateLFDRatingComb(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ILRFRatingComb CreateLRFRatingComb(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ILimitStateLFComb CreateLimitStateLFComb(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ILoadCombItemList CreateLoadCombItemList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ILoadCombItem CreateLoadCombItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
          
        //Loads: Component & Element Loads
        IComponentLoadList CreateComponentLoadList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IComponentLoad CreateComponentLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IPermanentLoad CreatePermanentLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IDeadLoad CreateDeadLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ICompWeightDL CreateCompWeightDL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IStaticLLRSA CreateStaticLLRSA(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IWearSurfDL CreateWearSurfDL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IDiaphragmDL CreateDiaphragmDL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IPrestressPL CreatePrestressPL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ITransientLoad CreateTransientLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ILiveLoad CreateLiveLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IPedestrianLoad CreatePedestrianLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IVehicularLoad CreateVehicularLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IShrinkageTL CreateShrinkageTL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ITemperatureLoad CreateTemperatureLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ITempUniformLoad CreateTempUniformLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ITempGradientLoad CreateTempGradientLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);

        //Loads: Element Loads
        IElementLoadItemList CreateElementLoadItemList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IElementLoadItem CreateElementLoadItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IElementLoad CreateElementLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ICubicSplineEL CreateCubicSplineEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IDistributedEL CreateDistributedEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IInitialStrainEL CreateInitialStrainEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IConMomentEL CreateConMomentEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IPointEL CreatePointEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ITemperatureEL CreateTemperatureEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ITrapEL CreateTrapEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IDiaphragmEL CreateDiaphragmEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IPSTendonEL CreatePSTendonEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ILineEL CreateLineEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IAreaEL CreateAreaEL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IElementLoadList CreateElementLoadList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);

        //Loads: Distribution Factors
        ILLDistributionFactors CreateLLDistributionFactors(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ILLDistribFactorItemList CreateLLDistribFactorItemList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ILLDistribFactorItem CreateLLDistribFactorItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ILLDistribFactor CreateLLDistribFactor(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ILLEnhDistribFactor CreateLLEnhDistribFactor(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ILLDistribFactorList CreateLLDistribFactorList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);

        //Loads: Design Live Load
        IDesignLLItemList CreateDesignLLItemList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IDesignLLItem CreateDesignLLItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IDesignLL CreateDesignLL(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IDesignLLList CreateDesignLLList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);

        //Loads: Design Truck
        IDesignTruckItemList CreateDesignTruckItemList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IDesignTruckItem CreateDesignTruckItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IDesignTruck CreateDesignTruck(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ICooperDT CreateCooperDT(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IDesignTruckList CreateDesignTruckList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);

        //Loads: Lanes...
        ILane CreateLane(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ILaneWithRider CreateLaneWithRider(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ILaneList CreateLaneList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);

        //Loads: Trucks...
        ITruck CreateTruck(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IVarAxleTruck CreateVarAxleTruck(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ITruckWithDistLoad CreateTruckWithDistLoad(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ITruckList CreateTruckList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);

        //Loads: Axles...
        IAxleItemList CreateAxleItemList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IAxleItem CreateAxleItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IAxle CreateAxle(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IAxleList CreateAxleList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);


        //Materials
        IMaterial CreateMaterial(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IConcreteMaterial CreateConcreteMaterial(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ITDConcreteMaterial CreateTDConcreteMaterial(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ISteelMaterial CreateSteelMaterial(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);




        //Superstructures --> Girders
        IGirderRangeList CreateGirderRangeList(IDAL pDAL, Length.Type LengthUnits);
        IGirderRange CreateGirderRange(IDAL pDAL, Length.Type LengthUnits);
        IGirderList CreateGirderList(IDAL pDAL, Length.Type LengthUnits);
        IGirderItem CreateGirderItem(IDAL pDAL, Length.Type LengthUnits);
        IGirder CreateGirder(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IBoxgirder CreateBoxgirder(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IPSGirder CreatePSGirder(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);

        //Superstructures --> Open Girders...
        IOGSpanDefListType CreateOGSpanDefListType(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IOGSpanDefType CreateOGSpanDefType(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IOGGirderDefinitionListType CreateOGGirderDefinitionListType(IDAL pDAL, Length.Type LengthUnits);
        IOGGirderDefinitionItemType CreateOGGirderDefinitionItemType(IDAL pDAL, Length.Type LengthUnits);
        IOGVariationDefinitionListType CreateOGVariationDefinitionListType(IDAL pDAL, Length.Type LengthUnits);
        IOGVariationDefinitionItemType CreateOGVariationDefinitionItemType(IDAL pDAL, Length.Type LengthUnits);
        IOGDiaphragmListType CreateOGDiaphragmListType(IDAL pDAL, Length.Type LengthUnits);
        IOGDiaphragmType CreateOGDiaphragmType(IDAL pDAL, Length.Type LengthUnits);

        //Superstructures --> Boxgirder Superstructure...
        IBoxgirderSpanDefList CreateBoxgirderSpanDefList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IBoxgirderSpanDef CreateBoxgirderSpanDef(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);

        //Substructure --> Columns 
        ICompWithDim CreateCompWithDim(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IColumn CreateColumn(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IConcreteColumn CreateConcreteColumn(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IRectFilletConcCol CreateRectFilletConcCol(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ICircConcCol CreateCircConcCol(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IRectConcCol CreateRectConcCol(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IRectChamferConcCol CreateRectChamferConcCol(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IRectBevelConcCol CreateRectBevelConcCol(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IHammerheadConcCol CreateHammerheadConcCol(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);

        //Substructure --> Bearings
        IBearingLayoutList CreateBearingLayoutList(IDAL pDAL, Length.Type LengthUnits);
        IBearingLayout CreateBearingLayout(IDAL pDAL, Length.Type LengthUnits);
        IBearingItemList CreateBearingItemList(IDAL pDAL, Length.Type LengthUnits);
        IBearingItem CreateBearingItem(IDAL pDAL, Length.Type LengthUnits);
        IBearing CreateBearing(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);

        IOriginOffset CreateOriginOffset(IDAL pDAL, Length.Type LengthUnits);

        //Cross Section
        IXSection CreateXSection(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IXSectionPolygon CreateXSectionPolygon(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IXSectionFlange CreateXSectionFlange(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IXSectionBox CreateXSectionBox(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IXSectionMBCIP CreateXSectionMBCIP(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IXSectionHollowCore CreateXSectionHollowCore(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IXSectionCellularConcreteBox CreateXSectionCellularConcreteBox(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ICLoc CreateCLoc(IDAL pDAL, Length.Type LengthUnits);
        IXSecVarItem CreateXSecVarItem(IDAL pDAL, Length.Type LengthUnits);
        IXSectionList CreateXSectionList(IDAL pDAL, Length.Type LengthUnits);
        
        
        IXSecPartItem CreateXSecPartItem(IDAL pDAL, Length.Type LengthUnits);
        IXSectionPartList CreateXSectionPartList(IDAL pDAL, Length.Type LengthUnits);

        // Substructures --> Footings
        IFooting CreateFooting(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);

        // Substructures --> Piles, Shafts, Well Foundations
        IPileItemList CreatePileItemList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IPileItem CreatePileItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IPile CreatePile(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ICircularPile CreateCircularPile(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IRectangularPile CreateRectangularPile(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IChamferPile CreateChamferPile(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IHPile CreateHPile(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IShaft CreateShaft(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ICircularShaft CreateCircularShaft(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IRectangularShaft CreateRectangularShaft(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IWellFoundation CreateWellFoundation(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);


        // Substructure --> Prestressing 
        IPrestressItemList CreatePrestressItemList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IPrestressItem CreatePrestressItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IPrestress CreatePrestress(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IPathPointList CreatePathPointList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IPathPoint CreatePathPoint(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);

        // Substructures --> Reinforcements
        IReinforcementItemList CreateReinforcementItemList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IReinforcementItem CreateReinforcementItem(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IReinforcement CreateReinforcement(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IRebarGroup CreateRebarGroup(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IWebRebarGroup CreateWebRebarGroup(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IStirrupGroup CreateStirrupGroup(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IPathList CreatePathList(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ISectPath CreateSectPath(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);

        // Substructures --> Template items
        ITemplateItemList CreateTemplateItemList(IDAL pDAL, Length.Type LengthUnits);
        ITemplateItem CreateTemplateItem(IDAL pDAL, Length.Type LengthUnits);
        ICrashBarrier CreateCrashBarrier(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IFootPath CreateFootPath(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IWearingSurface CreateWearingSurface(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IRailing CreateRailing(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IXSectionCrashBarrier CreateXSectionCrashBarrier(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IXSectionRailing CreateXSectionRailing(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IXSectionMisc CreateXSectionMisc(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);

        // Substructure: Wing walls & crash walls
        IWingWall CreateWingWall(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        IWingWallItem CreateWingWallItem(IDAL pDAL, Length.Type LengthUnits);
        ICrashWall CreateCrashWall(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits);
        ICrashWallItem CreateCrashWallItem(IDAL pDAL, Length.Type LengthUnits);

    }
}
