/*
 * Applies a caller's edits to the vehicle, lane, live-load factor, element-load, ground and
 * reinforcement objects the DAL already holds. Every leaf Update follows one path. It returns
 * silently if m_pDB or the argument is null, and it finds the stored object through GetID and a
 * GetReal...ByID call. If none is found it throws ApplicationException. When the two model-data
 * objects differ under ==, it passes the stored data and then the incoming data to the type's
 * ...Copy helper and calls DoUpdateChangeLogEntry. The base-interface overloads first test for
 * narrower interfaces with as and forward to that overload, so a matching sub-type is handled by
 * its own lookup.
 */
using System;

namespace JalnoVio.DAL_Imp
{
	/// <summary>
	/// All objects are represented by pointers to interfaces.
	/// That way we can switch underlying implementations without disruption.
	/// These objects belong to the DAL library, 
	/// which provides corresponding interface definitions. 
	/// </summary>
	/// 
	public abstract partial class DAL_Base : DAL.IDAL
	{
		/// <summary>
		/// Leaf update for distance-load trucks. Update(DAL.ITruck) also forwards here when the
		/// object is an ITruckWithDistLoad but not an IVarAxleTruck.
		/// </summary>
		public virtual void Update(DAL.ITruckWithDistLoad obj)
		{
			// A missing database or a null argument is a silent no-op, not an error. An unknown
			// ID, by contrast, throws further down.
			if( m_pDB == null || obj == null )
				return ;
			// The lookup uses only the incoming object's ID. The copy and the change-log entry
			// then work on the object GetRealTruckWithDistLoadByID returns, which need not be obj
			// itself.
			DAL.ITruckWithDistLoad pBT = GetRealTruckWithDistLoadByID(GetID(obj));
			if( pBT != null ) {
				// The explicit casts throw InvalidCastException if either model-data object is not
				// a TruckWithDistLoadType. When == reports the two as equal, nothing is copied and
				// nothing is logged, so repeating an identical update has no further effect.
				if (!((TruckWithDistLoadType)pBT.ObjModelData() == (TruckWithDistLoadType)obj.ObjModelData())) {
					// Argument order matters: the stored object's data comes first and the
					// caller's data second.
					TruckWithDistLoadTypeCopy((TruckWithDistLoadType)pBT.ObjModelData(),(TruckWithDistLoadType)obj.ObjModelData());  
					// Runs only after the copy and receives the stored object's model data, so the
					// copy must stay ahead of this call.
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				// The guard at the top returns early, so only a non-null argument with a non-null
				// m_pDB can reach this throw.
				throw new System.ApplicationException("Truck with Distance Load ID does not exist");
			}
		}

		/// <summary>
		/// Leaf update for variable-axle trucks. Update(DAL.ITruck) tests for this interface before
		/// any other.
		/// </summary>
		public virtual void Update(DAL.IVarAxleTruck obj)
		{
			if( m_pDB == null || obj == null )
				return ;
			DAL.IVarAxleTruck pBT = GetRealVarAxleTruckByID(GetID(obj));
			if( pBT != null ) {
				if (!((VarAxleTruckType)pBT.ObjModelData() == (VarAxleTruckType)obj.ObjModelData())) {
					VarAxleTruckTypeCopy((VarAxleTruckType)pBT.ObjModelData(),(VarAxleTruckType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("Variable Axle Truck Load ID does not exist");
			}
		}

		/// <summary>
		/// Dispatcher for the truck family. IVarAxleTruck is tested before ITruckWithDistLoad, so
		/// an object implementing both is updated only as a variable-axle truck.
		/// </summary>
		public virtual void Update(DAL.ITruck obj)
		{
			DAL.ITruck pBT;
			// With a null obj both as tests yield null, so null falls through to the guard below
			// and returns without error.
			DAL.IVarAxleTruck pVat = obj as DAL.IVarAxleTruck;
			
			if( pVat!= null) {
				Update(pVat);
				return;
			}


			// Reached only when obj is not an IVarAxleTruck.
			DAL.ITruckWithDistLoad pDLT = obj as DAL.ITruckWithDistLoad;
			
			if( pDLT!= null) {
				Update(pDLT);
				return;
			}

			// The guard sits after the dispatch, so forwarded calls rely on the leaf overloads'
			// own identical checks.
			if( m_pDB == null || obj == null )
				return ;

			// Only a plain truck, one matching neither sub-interface, uses the TruckType lookup
			// and copy.
			pBT = GetRealTruckByID(GetID(obj));
			if( pBT != null ) {
				if (!((TruckType)pBT.ObjModelData() == (TruckType)obj.ObjModelData())) {
					TruckTypeCopy((TruckType)pBT.ObjModelData(),(TruckType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("Truck ID does not exist");
			}
		}

		/// <summary>
		/// Leaf update for lanes with a rider. Update(DAL.ILane) forwards here.
		/// </summary>
		public virtual void Update(DAL.ILaneWithRider obj)
		{
			if( m_pDB == null || obj == null )
				return ;
			DAL.ILaneWithRider pBT = GetRealLaneWithRiderByID(GetID(obj));
			if( pBT != null ) {
				if (!((LaneWithRiderType)pBT.ObjModelData() == (LaneWithRiderType)obj.ObjModelData())) {
					LaneWithRiderTypeCopy((LaneWithRiderType)pBT.ObjModelData(),(LaneWithRiderType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("Lane with Rider Load ID does not exist");
			}
		}

		/// <summary>
		/// An ILaneWithRider passed in as an ILane is forwarded and is looked up only with
		/// GetRealLaneWithRiderByID, never with GetRealLaneByID.
		/// </summary>
		public virtual void Update(DAL.ILane obj)
		{
			DAL.ILane pBT;
			DAL.ILaneWithRider pVat = obj as DAL.ILaneWithRider;
			
			if( pVat!= null) {
				Update(pVat);
				return;
			}
			
			// Only lanes that are not ILaneWithRider get past this point and reach the LaneType
			// path.
			if( m_pDB == null || obj == null )
				return ;
			pBT = GetRealLaneByID(GetID(obj));
			if( pBT != null ) {
				if (!((LaneType)pBT.ObjModelData() == (LaneType)obj.ObjModelData())) {
					LaneTypeCopy((LaneType)pBT.ObjModelData(),(LaneType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("Lane ID does not exist");
			}
		}

		/// <summary>
		/// Leaf update for Cooper design trucks. Update(DAL.IDesignTruck) forwards here.
		/// </summary>
		public virtual void Update(DAL.ICooperDT obj)
		{
			if( m_pDB == null || obj == null )
				return ;
			DAL.ICooperDT pBT = GetRealCooperDTByID(GetID(obj));
			if( pBT != null ) {
				if (!((CooperDTType)pBT.ObjModelData() == (CooperDTType)obj.ObjModelData())) {
					CooperDTTypeCopy((CooperDTType)pBT.ObjModelData(),(CooperDTType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("Cooper Design Truck Load ID does not exist");
			}
		}

		/// <summary>
		/// Any ICooperDT is forwarded before the DesignTruckType path. Other design trucks go
		/// through the common guard, lookup and compare.
		/// </summary>
		public virtual void Update(DAL.IDesignTruck obj)
		{
			DAL.IDesignTruck pBT;
			DAL.ICooperDT pVat = obj as DAL.ICooperDT;
			
			if( pVat!= null) {
				Update(pVat);
				return;
			}
			
			if( m_pDB == null || obj == null )
				return ;
			pBT = GetRealDesignTruckByID(GetID(obj));
			if( pBT != null ) {
				if (!((DesignTruckType)pBT.ObjModelData() == (DesignTruckType)obj.ObjModelData())) {
					DesignTruckTypeCopy((DesignTruckType)pBT.ObjModelData(),(DesignTruckType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("DesignTruck ID does not exist");
			}
		}

		/// <summary>
		/// There is no sub-type test, so every IDesignLL goes straight to the DesignLLType lookup.
		/// </summary>
		public virtual void Update(DAL.IDesignLL obj)
		{
			if( m_pDB == null || obj == null )
				return ;
			DAL.IDesignLL pBT = GetRealDesignLLByID(GetID(obj));
			if( pBT != null ) {
				if (!((DesignLLType)pBT.ObjModelData() == (DesignLLType)obj.ObjModelData())) {
					DesignLLTypeCopy((DesignLLType)pBT.ObjModelData(),(DesignLLType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("DesignLL ID does not exist");
			}
		}

		/// <summary>
		/// Leaf update for the enhanced factor. Update(DAL.ILLDistribFactor) forwards here first.
		/// </summary>
		public virtual void Update(DAL.ILLEnhDistribFactor obj)
		{
			if( m_pDB == null || obj == null)
				return ;
			DAL.ILLEnhDistribFactor pBT = GetRealLLEnhDistribFactorByID(GetID(obj));
			if( pBT != null ) {
				if (!((LLEnhDistribFactorType)pBT.ObjModelData() == (LLEnhDistribFactorType)obj.ObjModelData())) {
					LLEnhDistribFactorTypeCopy((LLEnhDistribFactorType)pBT.ObjModelData(),(LLEnhDistribFactorType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("Enhanced LL distributed factor ID does not exist");
			}
		}

		/// <summary>
		/// An ILLEnhDistribFactor is forwarded. Only the remaining factors use the
		/// LLDistribFactorType lookup.
		/// </summary>
		public virtual void Update(DAL.ILLDistribFactor obj)
		{
			DAL.ILLDistribFactor pBT;
			DAL.ILLEnhDistribFactor pVat = obj as DAL.ILLEnhDistribFactor;

			if (pVat != null)
			{
				Update(pVat);
				return;
			}
			if (m_pDB == null || obj == null)
				return;

			pBT = GetRealLLDistribFactorByID(GetID(obj));
			if (pBT != null)
			{
				if (!((LLDistribFactorType)pBT.ObjModelData() == (LLDistribFactorType)obj.ObjModelData()))
				{
					LLDistribFactorTypeCopy((LLDistribFactorType)pBT.ObjModelData(), (LLDistribFactorType)obj.ObjModelData());
					DoUpdateChangeLogEntry(pBT.ObjModelData());
				}
			}
			else
			{
				throw new System.ApplicationException("LLDistribFactor ID does not exist");
			}
		}
		
		/// <summary>
		/// This leaf and the element-load leaves after it, up to IDistributedEL, all throw with the
		/// same "ElementLoad ID does not exist" message, so the message alone does not show which
		/// lookup failed.
		/// </summary>
		public virtual void Update(DAL.IAreaEL obj)
		{
			if( m_pDB == null || obj == null)
				return ;
			DAL.IAreaEL pBT = GetRealAreaELByID(GetID(obj));
			if( pBT != null ) {
				if (!((AreaELType)pBT.ObjModelData() == (AreaELType)obj.ObjModelData())) {
					AreaELTypeCopy((AreaELType)pBT.ObjModelData(),(AreaELType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("ElementLoad ID does not exist");
			}
		}

		/// <summary>
		/// Leaf update for line element loads. Update(DAL.IElementLoad) tests for it second to
		/// last.
		/// </summary>
		public virtual void Update(DAL.ILineEL obj)
		{
			if( m_pDB == null || obj == null )
				return ;
			DAL.ILineEL pBT = GetRealLineELByID(GetID(obj));
			if( pBT != null ) {
				if (!((LineELType)pBT.ObjModelData() == (LineELType)obj.ObjModelData())) {
					LineELTypeCopy((LineELType)pBT.ObjModelData(),(LineELType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("ElementLoad ID does not exist");
			}
		}

		/// <summary>
		/// Leaf update for post-tension tendon element loads, reached from the dispatcher only
		/// after the line-load test fails.
		/// </summary>
		public virtual void Update(DAL.IPSTendonEL obj)
		{
			if( m_pDB == null || obj == null )
				return ;
			DAL.IPSTendonEL pBT = GetRealPSTendonELByID(GetID(obj));
			if( pBT != null ) {
				if (!((PSTendonELType)pBT.ObjModelData() == (PSTendonELType)obj.ObjModelData())) {
					PSTendonELTypeCopy((PSTendonELType)pBT.ObjModelData(),(PSTendonELType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("ElementLoad ID does not exist");
			}
		}

		/// <summary>
		/// Leaf update for diaphragm element loads.
		/// </summary>
		public virtual void Update(DAL.IDiaphragmEL obj)
		{
			if( m_pDB == null || obj == null )
				return ;
			DAL.IDiaphragmEL pBT = GetRealDiaphragmELByID(GetID(obj));
			if( pBT != null ) {
				if (!((DiaphragmELType)pBT.ObjModelData() == (DiaphragmELType)obj.ObjModelData())) {
					DiaphragmELTypeCopy((DiaphragmELType)pBT.ObjModelData(),(DiaphragmELType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("ElementLoad ID does not exist");
			}
		}

		/// <summary>
		/// Leaf update for trap element loads.
		/// </summary>
		public virtual void Update(DAL.ITrapEL obj)
		{
			if( m_pDB == null || obj == null )
				return ;
			DAL.ITrapEL pBT = GetRealTrapELByID(GetID(obj));
			if( pBT != null ) {
				if (!((TrapELType)pBT.ObjModelData() == (TrapELType)obj.ObjModelData())) {
					TrapELTypeCopy((TrapELType)pBT.ObjModelData(),(TrapELType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("ElementLoad ID does not exist");
			}
		}

		/// <summary>
		/// Leaf update for temperature element loads.
		/// </summary>
		public virtual void Update(DAL.ITemperatureEL obj)
		{
			if( m_pDB == null || obj == null )
				return ;
			DAL.ITemperatureEL pBT = GetRealTemperatureELByID(GetID(obj));
			if( pBT != null ) {
				if (!((TemperatureELType)pBT.ObjModelData() == (TemperatureELType)obj.ObjModelData())) {
					TemperatureELTypeCopy((TemperatureELType)pBT.ObjModelData(),(TemperatureELType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("ElementLoad ID does not exist");
			}
		}

		/// <summary>
		/// Leaf update for point element loads.
		/// </summary>
		public virtual void Update(DAL.IPointEL obj)
		{
			if( m_pDB == null || obj == null )
				return ;
			DAL.IPointEL pBT = GetRealPointELByID(GetID(obj));
			if( pBT != null ) {
				if (!((PointELType)pBT.ObjModelData() == (PointELType)obj.ObjModelData())) {
					PointELTypeCopy((PointELType)pBT.ObjModelData(),(PointELType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("ElementLoad ID does not exist");
			}
		}

		/// <summary>
		/// Leaf update for moment element loads.
		/// </summary>
		public virtual void Update(DAL.IConMomentEL obj)
		{
			if( m_pDB == null || obj == null )
				return ;
			DAL.IConMomentEL pBT = GetRealConMomentELByID(GetID(obj));
			if( pBT != null ) {
				if (!((ConMomentELType)pBT.ObjModelData() == (ConMomentELType)obj.ObjModelData())) {
					ConMomentELTypeCopy((ConMomentELType)pBT.ObjModelData(),(ConMomentELType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("ElementLoad ID does not exist");
			}
		}

		/// <summary>
		/// Leaf update for initial-strain element loads.
		/// </summary>
		public virtual void Update(DAL.IInitialStrainEL obj)
		{
			if( m_pDB == null || obj == null )
				return ;
			DAL.IInitialStrainEL pBT = GetRealInitialStrainELByID(GetID(obj));
			if( pBT != null ) {
				if (!((InitialStrainELType)pBT.ObjModelData() == (InitialStrainELType)obj.ObjModelData())) {
					InitialStrainELTypeCopy((InitialStrainELType)pBT.ObjModelData(),(InitialStrainELType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("ElementLoad ID does not exist");
			}
		}

		/// <summary>
		/// Leaf update for distributed element loads, the second interface the dispatcher tests.
		/// </summary>
		public virtual void Update(DAL.IDistributedEL obj)
		{
			if( m_pDB == null || obj == null )
				return ;
			DAL.IDistributedEL pBT = GetRealDistributedELByID(GetID(obj));
			if( pBT != null ) {
				if (!((DistributedELType)pBT.ObjModelData() == (DistributedELType)obj.ObjModelData())) {
					DistributedELTypeCopy((DistributedELType)pBT.ObjModelData(),(DistributedELType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("ElementLoad ID does not exist");
			}
		}

		/// <summary>
		/// Leaf update for cubic-spline element loads. Unlike the other element-load leaves, its
		/// exception names the spline type.
		/// </summary>
		public virtual void Update(DAL.ICubicSplineEL obj)
		{
			if( m_pDB == null || obj == null )
				return ;
			DAL.ICubicSplineEL pBT = GetRealCubicSplineELByID(GetID(obj));
			if( pBT != null ) {
				if (!((CubicSplineELType)pBT.ObjModelData() == (CubicSplineELType)obj.ObjModelData())) {
					CubicSplineELTypeCopy((CubicSplineELType)pBT.ObjModelData(),(CubicSplineELType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("CubicSpline Element Load ID does not exist");
			}
		}

		/// <summary>
		/// Tests eleven sub-interfaces in a fixed order, cubic spline first and area last, and the
		/// first match picks the overload. If one of these interfaces extends another, the more
		/// derived one must stay earlier in the list, or its own handler never runs.
		/// </summary>
		public virtual void Update(DAL.IElementLoad obj)
		{
			DAL.IElementLoad pBT;
			DAL.ICubicSplineEL pCS = obj as DAL.ICubicSplineEL;
			
			if( pCS!= null) {
				Update(pCS);
				return;
			}
			DAL.IDistributedEL pDL = obj as DAL.IDistributedEL;
			
			if( pDL!= null) {
				Update(pDL);
				return;
			}
			DAL.IInitialStrainEL pIS = obj as DAL.IInitialStrainEL;
			
			if( pIS!= null) {
				Update(pIS);
				return;
			}
			DAL.IConMomentEL pCM = obj as DAL.IConMomentEL;
			
			if( pCM!= null) {
				Update(pCM);
				return;
			}
			DAL.IPointEL pPT = obj as DAL.IPointEL;
			
			if( pPT!= null) {
				Update(pPT);
				return;
			}
			DAL.ITemperatureEL pTE = obj as DAL.ITemperatureEL;
			
			if( pTE!= null) {
				Update(pTE);
				return;
			}
			DAL.IDiaphragmEL pDP = obj as DAL.IDiaphragmEL;
			
			if( pDP!= null) {
				Update(pDP);
				return;
			}
			DAL.ITrapEL pTP = obj as DAL.ITrapEL;
			
			if( pTP!= null) {
				Update(pTP);
				return;
			}
			DAL.IPSTendonEL pPT1 = obj as DAL.IPSTendonEL;
			
			if( pPT1!= null) {
				Update(pPT1);
				return;
			}
			DAL.ILineEL pLE = obj as DAL.ILineEL;
			
			if( pLE!= null) {
				Update(pLE);
				return;
			}
			DAL.IAreaEL pAE = obj as DAL.IAreaEL;
			
			if( pAE!= null) {
				Update(pAE);
				return;
			}
			
			// Only an element load matching none of the eleven interfaces, or a null one, reaches
			// the guard and the generic ElementLoadType path.
			if( m_pDB == null || obj == null )
				return ;
			pBT = GetRealElementLoadByID(GetID(obj));
			if( pBT != null ) {
				if (!((ElementLoadType)pBT.ObjModelData() == (ElementLoadType)obj.ObjModelData())) {
					ElementLoadTypeCopy((ElementLoadType)pBT.ObjModelData(),(ElementLoadType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("ElementLoad ID does not exist");
			}
		}


		/// <summary>
		/// Leaf update for ground objects. No dispatcher forwards here; callers pass an IGround
		/// directly.
		/// </summary>
		public virtual void Update(DAL.IGround obj)
		{
			if( m_pDB == null || obj == null )
				return ;
			DAL.IGround pBT = GetRealGroundByID(GetID(obj));
			if( pBT != null ) {
				if (!((GroundType)pBT.ObjModelData() == (GroundType)obj.ObjModelData())) {
					GroundTypeCopy((GroundType)pBT.ObjModelData(),(GroundType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("Ground ID does not exist");
			}
		}

		/// <summary>
		/// Leaf update for stirrup groups, the last sub-type the reinforcement dispatcher tests.
		/// </summary>
		public virtual void Update(DAL.IStirrupGroup obj)
		{
			if( m_pDB == null || obj == null )
				return ;
			DAL.IStirrupGroup pBT = GetRealStirrupGroupByID(GetID(obj));
			if( pBT != null ) {
				if (!((StirrupGroupType)pBT.ObjModelData() == (StirrupGroupType)obj.ObjModelData())) {
					StirrupGroupTypeCopy((StirrupGroupType)pBT.ObjModelData(),(StirrupGroupType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				// The stirrup, web-rebar and rebar group leaves and the generic reinforcement path
				// all throw the same "Reinforcement ID does not exist" message.
				throw new System.ApplicationException("Reinforcement ID does not exist");
			}
		}

		/// <summary>
		/// Leaf update for web rebar groups, tested second by Update(DAL.IReinforcement).
		/// </summary>
		public virtual void Update(DAL.IWebRebarGroup obj)
		{
			if( m_pDB == null || obj == null )
				return ;
			DAL.IWebRebarGroup pBT = GetRealWebRebarGroupByID(GetID(obj));
			if( pBT != null ) {
				if (!((WebRebarGroupType)pBT.ObjModelData() == (WebRebarGroupType)obj.ObjModelData())) {
					WebRebarGroupTypeCopy((WebRebarGroupType)pBT.ObjModelData(),(WebRebarGroupType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("Reinforcement ID does not exist");
			}
		}

		/// <summary>
		/// Leaf update for rebar groups, tested first by Update(DAL.IReinforcement).
		/// </summary>
		public virtual void Update(DAL.IRebarGroup obj)
		{
			if( m_pDB == null || obj == null )
				return ;
			DAL.IRebarGroup pBT = GetRealRebarGroupByID(GetID(obj));
			if( pBT != null ) {
				if (!((RebarGroupType)pBT.ObjModelData() == (RebarGroupType)obj.ObjModelData())) {
					RebarGroupTypeCopy((RebarGroupType)pBT.ObjModelData(),(RebarGroupType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("Reinforcement ID does not exist");
			}
		}

		/// <summary>
		/// Dispatcher for reinforcement. It tests IRebarGroup, then IWebRebarGroup, then
		/// IStirrupGroup, so an object implementing more than one goes to the earliest match.
		/// </summary>
		public virtual void Update(DAL.IReinforcement obj)
		{
			DAL.IReinforcement pBT;
			DAL.IRebarGroup pTR = obj as DAL.IRebarGroup;
			
			if( pTR!= null) {
				Update(pTR);
				return;
			}
			DAL.IWebRebarGroup pWR = obj as DAL.IWebRebarGroup;
			
			if( pWR!= null) {
				Update(pWR);
				return;
			}
			DAL.IStirrupGroup pST = obj as DAL.IStirrupGroup;
			
			if( pST!= null) {
				Update(pST);
				return;
			}
			
			// A null obj passes through all three as tests and returns here. Only reinforcement
			// matching none of the group interfaces reaches the ReinforcementType lookup.
			if( m_pDB == null || obj == null )
				return ;
			pBT = GetRealReinforcementByID(GetID(obj));
			if( pBT != null ) {
				if (!((ReinforcementType)pBT.ObjModelData() == (ReinforcementType)obj.ObjModelData())) {
					ReinforcementTypeCopy((ReinforcementType)pBT.ObjModelData(),(ReinforcementType)obj.ObjModelData());  
					DoUpdateChangeLogEntry(pBT.ObjModelData());  
				}
			}
			else {
				throw new System.ApplicationException("Reinforcement ID does not exist");
			}
		}
	};
}
