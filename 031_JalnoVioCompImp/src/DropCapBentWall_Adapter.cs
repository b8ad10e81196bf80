/*
 * Wraps a drop-cap bent wall object-model record behind the IDropCapBentWall interface and
 * converts lengths between the caller's unit and the stored values. The constructor builds a new
 * record with each field it touches set to a neutral default and its Specified flag false. It also
 * captures a length factor from the caller's unit to inches. Scalar setters write the value and
 * raise the matching Specified flag. Nested parts are returned as new adapters or detached
 * snapshots, and cap and strut girders are held only as numeric ID strings resolved through the
 * shared IDAL. ObjModelData exposes or replaces the wrapped record itself.
 */
using System;
using JalnoVio.EngrUnits;
using JalnoVio.ObjModel;
using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Holds one record plus the DAL and the unit settings; the accessors read and write that
	/// record directly rather than caching values.
	/// </summary>
	public class DropCapBentWall_Adapter : IDropCapBentWall
	{
		/// <summary>
		/// The wrapped record; ObjModelData(BaseType) swaps it wholesale, after which every
		/// accessor acts on the new record while keeping this adapter's unit factors.
		/// </summary>
		private DropCapBentWallType m_obj;
		/// <summary>
		/// Shared data-access layer used to deep-copy nested lists, resolve girder IDs and register
		/// girders; it is also passed to the child adapters this class creates.
		/// </summary>
		private IDAL m_pDAL;
		/// <summary>
		/// Caller's length unit, handed to the column list, station, coordinate, elevation, POI and
		/// reinforcement adapters so they convert the same way.
		/// </summary>
		private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
		/// <summary>
		/// Value Length.As gives for 1.0 of the caller's unit in inches; scaled setters multiply by
		/// it and getters divide, so with feet (12) Width(2.0) stores 24 and Width() returns 2.0.
		/// </summary>
		private double m_LengthFac;
		/// <summary>
		/// Caller's force unit, passed on to the POI and reinforcement list adapters.
		/// </summary>
		private JalnoVio.EngrUnits.Force.Type m_ForceUnits;
		/// <summary>
		/// Factor from the caller's force unit to kips, computed the same way as the length factor.
		/// </summary>
		private double m_ForceFac;
		
		public DropCapBentWall_Adapter(IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits)
		{		
			// A fresh record is filled here rather than supplied by the caller;
			// ObjModelData(BaseType) can later swap in a loaded one.
			DropCapBentWallType obj = new DropCapBentWallType();
			
			//---------------------------			
			// ComponentType Defaults
			//---------------------------			
			obj.Name = null;            
			// Every Specified flag below starts false, so a value counts as set only after its
			// setter runs; until then getters return these defaults, e.g. MinDepth() gives 0.0 /
			// m_LengthFac = 0.0.
			obj.PgmGen = false;          
			obj.Selected = false;        
			obj.SelectedSpecified = false;
			obj.ObjectID = null;         
			obj.Health = OM_HealthType.Healthy; 
			obj.ChangeLog = null;		  
            obj.Any = null;                
            obj.OBMSyncID = null;
			obj.POIList = null;	
           
			//---------------------------			
			// SSConnectionType Defaults
			//---------------------------											  
            obj.Station = null;                      
            obj.XYZLocation = null;          
            obj.Bearing = null;  
                
			//---------------------------			
			// BentType Defaults
			//---------------------------			
            obj.ColumnItemList = null;			
			// Specs reads back as AASHTO_Standard through Specs() even though SpecsSpecified stays
			// false until Specs(SpecTypes) is called.
			obj.Specs = OM_SpecType.AASHTO_Standard;                    
			obj.SpecsSpecified = false;                			
			obj.StateSpecs = OM_StateSpecType.NONE;                    
			obj.StateSpecsSpecified = false;                			
            obj.Offset = 0.0;
            obj.OffsetSpecified = false;                
			obj.HFloadLevel  = 0.0;                      
			obj.HFloadLevelSpecified = false;            
			obj.LFloadLevel  = 0.0;                      
            obj.LFloadLevelSpecified = false;

			obj.ReinforcementItemList = null;
			obj.Strut1Info = null;					
			obj.Strut2Info = null;					            
			
			//---------------------------			
			// DropCapBentType Defaults
			//---------------------------			
            obj.IsLinearStepped = false;         
            obj.IsLinearSteppedSpecified = false;
			obj.IsStrightCapBottom = false;      
			obj.IsStrightCapBottomSpecified = false;
			obj.SoffitToBrg = 0.0;               
			obj.SoffitToBrgSpecified = false;            
		    obj.BrgToCap = 0.0;                  
			obj.BrgToCapSpecified = false;               
	                                             	                      
			obj.MinDepth = 0.0;                  
			obj.MinDepthSpecified = false;               
			obj.DepthEnd1 = 0.0;                 
			obj.DepthEnd1Specified = false;              
			obj.DepthEnd2 = 0.0;                 
			obj.DepthEnd2Specified = false;              
                                                	
			obj.Width  = 0.0;                    
			obj.WidthSpecified = false;                  
			obj.Length = 0.0;                    
			obj.LengthSpecified = false;                 
			obj.LeftOvrHang = 0.0;               
			obj.LeftOvrHangSpecified = false;            
			obj.CapRefID = null;                   			
			obj.ElevTopLeftCenter = null;               
			obj.ElevTopRiteCenter = null;               
			obj.KapHeightDLedge = 0.0;           
			obj.KapHeightDLedgeSpecified = false;        
			obj.KapWidthBLedge = 0.0;            
			obj.KapWidthBLedgeSpecified = false;         
       
			// CapParam likewise reads back as TopOffset until CapParam(CapParams) stores a value
			// and raises its flag.
			obj.CapParam = OM_CapParam.TopOffset;
			obj.CapParamSpecified = false;
			
			obj.TopOffset = 0.0;
			obj.TopOffsetSpecified = false;

			obj.FilletRadius = 0.0;                                  
			obj.FilletRadiusSpecified = false;          
		
			obj.ChamferX = 0.0;
			obj.ChamferXSpecified = false;
			obj.ChamferZ = 0.0;
			obj.ChamferZSpecified = false;
            //---------------------------			
            // DropCapBentWallType Defaults
            //---------------------------
            obj.UseRoundedEdge = false;
            // The rounded-edge pair is given values here, but its Specified flags are not touched,
            // unlike the fields above.
            obj.RoundedRadius = 0.0;

            m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			// Computed once; no member changes the unit afterwards, so a different unit needs a
			// new adapter. JalnoVio.EngrUnits.Length is spelled out because an unqualified Length
			// inside this class resolves to the Length method group.
			m_LengthFac = JalnoVio.EngrUnits.Length.As(1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Inch);
			
			m_ForceUnits = ForceUnits;            
			m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kip);
			
			m_obj = obj;
		}

		public string Name ()
		{
			// Returns an empty string instead of null, so a name that was never set or was set to
			// null reads back as "".
			string name = "";
			if(m_obj.Name != null)
			{
				name = m_obj.Name;
			}
			return name;
		}
		
        public void Name(string name)
        {
        	m_obj.Name = name;
        }
        
		/// <summary>
		/// Null when no column list is stored; otherwise a new adapter bound to the stored list
		/// through ObjModelData, with this adapter's DAL and length unit.
		/// </summary>
		public IColumnItemList ColumnItemList()
		{
			IColumnItemList pColItemList = null;
			
			if(m_obj.ColumnItemList != null)
			{
				pColItemList = new ColumnItemList_Adapter(m_pDAL, m_LengthUnits);
				pColItemList.ObjModelData(m_obj.ColumnItemList);
			}
			
			return pColItemList;			
		}
		
		public void ColumnItemList(IColumnItemList pColItemList) 
		{        
			// The incoming list is copied through the DAL into a new record, so later edits to the
			// caller's adapter do not reach this bent; a null argument fails at ObjModelData.
			ColumnItemListType ObjColItemList = new ColumnItemListType();				
			m_pDAL.ColumnItemListTypeCopy(ObjColItemList, (ColumnItemListType)(pColItemList.ObjModelData()));                        
			m_obj.ColumnItemList = ObjColItemList;
		}
		
		//---------------------------------------------------------------------
		// Specific Drop Cap Bent Methods
		//---------------------------------------------------------------------								
        public bool IsLinearStepped()
        {                        
            return m_obj.IsLinearStepped;
        }

        public void IsLinearStepped(bool value)
        {                
            // The flag is raised even for false, so an explicit false can be told apart from the
            // constructor default.
            m_obj.IsLinearStepped = value;
            m_obj.IsLinearSteppedSpecified = true;
        }

		public bool IsStrightCapBottom()
        {
            return m_obj.IsStrightCapBottom;
        }

		public void IsStrightCapBottom(bool value)
        {
           	m_obj.IsStrightCapBottom = value;
			m_obj.IsStrightCapBottomSpecified = true;			                
        }
        
		public double SoffitToBrg()
        {
            // Dividing returns the stored value in the caller's unit, e.g. 18 stored with a factor
            // of 12 reads as 1.5.
            return m_obj.SoffitToBrg/ m_LengthFac;                
        }

		public void SoffitToBrg(double value)
        {
            // Multiplying converts before storing: SoffitToBrg(1.5) with a factor of 12 stores 18
            // and marks it specified.
            double val = m_LengthFac * value;
            m_obj.SoffitToBrg = val;
            m_obj.SoffitToBrgSpecified = true;
        }
        
		public double BrgToCap()
        {
            // Same scale-on-read pattern as SoffitToBrg; every dimension down to LeftOvrHang
            // follows it.
            return m_obj.BrgToCap/ m_LengthFac;                
        }

		public void BrgToCap(double value)
        {
            double val = m_LengthFac * value;
            m_obj.BrgToCap = val;
            m_obj.BrgToCapSpecified = true;
        }
        
		public double MinDepth()
        {
            return m_obj.MinDepth/ m_LengthFac;                
        }

		public void MinDepth(double value)
        {
            double val = m_LengthFac * value;
            m_obj.MinDepth = val;
            m_obj.MinDepthSpecified = true;
        }

		public double DepthEnd1()
        {
            return m_obj.DepthEnd1/ m_LengthFac;                
        }

		public void DepthEnd1(double value)
        {
            double val = m_LengthFac * value;
            m_obj.DepthEnd1 = val;
            m_obj.DepthEnd1Specified = true;
        }

		public double DepthEnd2()
        {
            return m_obj.DepthEnd2/ m_LengthFac;                
        }

		public void DepthEnd2(double value)
        {
            double val = m_LengthFac * value;
            m_obj.DepthEnd2 = val;
            m_obj.DepthEnd2Specified = true;
        }

		public double Width()
        {
            return m_obj.Width/ m_LengthFac;                
        }

		public void Width(double value)
        {
            double val = m_LengthFac * value;
            m_obj.Width = val;
            m_obj.WidthSpecified = true;
        }

        /// <summary>
        /// Same scaling as the other dimensions; this method name is what forces the fully
        /// qualified units class in the constructor.
        /// </summary>
        public double Length()
        {
            return m_obj.Length/ m_LengthFac;                
        }

        public void Length(double value)
        {
            double val = m_LengthFac * value;
            m_obj.Length = val;
            m_obj.LengthSpecified = true;
        }

		public double LeftOvrHang()
        {
            return m_obj.LeftOvrHang/ m_LengthFac;                
        }

		public void LeftOvrHang(double value)
        {
            double val = m_LengthFac * value;
            m_obj.LeftOvrHang = val;
            m_obj.LeftOvrHangSpecified = true;
        }

		public IAngle Bearing()
		{
			// Null when no bearing is stored; otherwise a new angle adapter bound to the stored
			// angle, built without unit arguments.
			IAngle pAngle = null;			
			if(m_obj.Bearing != null)
			{
				pAngle = new Angle_Adapter();
				pAngle.ObjModelData(m_obj.Bearing);
			}
			
			return pAngle;			
		}
		
		public void Bearing (IAngle bearing) 
		{        
			// Stores a clone of the caller's angle data, so the caller's object stays independent
			// of this record; a null argument throws before anything changes.
			m_obj.Bearing = (AngleType)bearing.ObjModelData().Clone();
		}
	
		public IStation Station()
		{
			IStation pStation = null;			
			if(m_obj.Station != null)
			{
				// The station adapter gets the length unit so it reports in the caller's unit.
				pStation = new Station_Adapter(m_LengthUnits);
				pStation.ObjModelData(m_obj.Station);
			}
			
			return pStation;
		}
		
		public void Station(IStation sta) 
		{        
			// Clones like Bearing, so the caller's station object and this record do not share
			// data.
			m_obj.Station = (StationType)sta.ObjModelData().Clone();
           
		}
		
		public ICoord XYZLocation()
		{
			ICoord pLoc = null;
			
			if(m_obj.XYZLocation != null)
			{
				pLoc = new Coord_Adapter(m_LengthUnits);
				pLoc.ObjModelData(m_obj.XYZLocation);
			}
			
			return pLoc;
		}

		public void XYZLocation(ICoord pLoc) 
		{        
			 // Clone of the coordinate data; a null argument throws and leaves the old location.
			 m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();		             
		}

		public SpecTypes Specs()
		{
			// Starts at 0, so a null record yields the SpecTypes member with value 0; the
			// conversion goes through the integer value, so both enums must keep matching numbers.
			int sp=0;
			
			DropCapBentWallType dpt = m_obj;
			if(dpt!=null)
			{
				sp = (int)dpt.Specs;			
			}
			return (SpecTypes)sp;
		}

		public void Specs(SpecTypes value)
		{												
			// Direct cast in the other direction, relying on the same numeric correspondence.
			m_obj.Specs = (OM_SpecType)value;
			m_obj.SpecsSpecified = true;
		}

		public StateSpecTypes StateSpecs()
		{
			// Same integer-based conversion as Specs, for the state specification enum.
			int sp=0;
			
			DropCapBentWallType dpt = m_obj;
			if(dpt!=null)
			{
				sp = (int)dpt.StateSpecs;			
			}
			return (StateSpecTypes)sp;
		}

		public void StateSpecs(StateSpecTypes value)
		{												
			m_obj.StateSpecs = (OM_StateSpecType)value;
			m_obj.StateSpecsSpecified = true;
		}

		public double Offset()
		{
			// Scaled like the other lengths: a stored 6 with factor 12 reads as 0.5.
			return m_obj.Offset / m_LengthFac;
		} 
		
        public void Offset(double offset)
        {
        	m_obj.Offset = m_LengthFac * offset;
        	m_obj.OffsetSpecified = true;
        }        
        
		public IGirder Cap()
		{
			IGirder pGirder = null;
			
			// The cap is held as a decimal ID string; null or empty means no cap and returns null,
			// and a non-numeric string makes Convert.ToInt32 throw FormatException.
			string RefID = m_obj.CapRefID;
           	if(RefID!=null && RefID.Length>0)
            {
                int ID = Convert.ToInt32(m_obj.CapRefID);
                // Resolved with GetGirderByID; RealCap performs the same parse but uses
                // GetRealGirderByID.
                pGirder = m_pDAL.GetGirderByID(ID);                    
            }	
			
           return pGirder;
		}
		
		public void Cap(IGirder pGirder) 
		{
			// The girder's DAL ID becomes the stored reference, e.g. ID 7 is stored as "7".
			int girderTypeID = m_pDAL.GetID(pGirder);
			int ID = girderTypeID;
			m_obj.CapRefID  = ID.ToString();
			
			// Check if Girder exists.  If not create one inside DAL collection
            if(m_pDAL.GetRealGirderByID(ID) == null)
			{
				// Add runs only when the real-girder lookup fails, so a girder the DAL already
				// knows is not added again.
				m_pDAL.Add(pGirder);
			}
		}
			
		public IElevationSpecification ElevTopLeftCenter()
		{
			IElevationSpecification pElevSpec = null;
			
			if(m_obj.ElevTopLeftCenter != null)
			{
				// A new adapter bound to the stored left elevation specification, using this
				// adapter's DAL and length unit.
				pElevSpec = new ElevationSpecification_Adapter(m_pDAL, m_LengthUnits);
				pElevSpec.ObjModelData(m_obj.ElevTopLeftCenter);
			}
			
			return pElevSpec;
		}
		
		public void ElevTopLeftCenter(IElevationSpecification pElevSpec) 
		{       			
			// Deep copy via the DAL into a fresh record, so the caller's specification can be
			// edited or reused afterwards without touching this bent.
			ElevationSpecificationType ObjElevSpec = new ElevationSpecificationType();
			m_pDAL.ElevationSpecificationTypeCopy(ObjElevSpec, (ElevationSpecificationType)(pElevSpec.ObjModelData()));                        

			m_obj.ElevTopLeftCenter = ObjElevSpec;
		}

		public IElevationSpecification ElevTopRiteCenter()
		{
			IElevationSpecification pElevSpec = null;
			
			if(m_obj.ElevTopRiteCenter != null)
			{
				pElevSpec = new ElevationSpecification_Adapter(m_pDAL, m_LengthUnits);
				pElevSpec.ObjModelData(m_obj.ElevTopRiteCenter);
			}
			
			return pElevSpec;
		}
		
		public void ElevTopRiteCenter(IElevationSpecification pElevSpec) 
		{        
			// Same deep copy as the left side, stored under the right-side field.
			ElevationSpecificationType ObjElevSpec = new ElevationSpecificationType();
			m_pDAL.ElevationSpecificationTypeCopy(ObjElevSpec, (ElevationSpecificationType)(pElevSpec.ObjModelData()));                        

			m_obj.ElevTopRiteCenter = ObjElevSpec;
		}	
		
		public ICompPOIList CompPOIList()
		{   
			ICompPOIList pPOIList = null ;
            
            if(m_obj.POIList != null)
            {                
            	// Unlike ColumnItemList, the stored list is copied into the record the new adapter
            	// exposes, so edits through it do not change this bent; RealCompPOIList binds to
            	// the stored list instead.
            	pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				m_pDAL.CompPOIListTypeCopy((CompPOIListType)(pPOIList.ObjModelData()), m_obj.POIList);
            } 
        
            return pPOIList;
        }

        public void CompPOIList(ICompPOIList pPOIList) 
        {
        	// A null argument is ignored and the existing list kept; DeleteAllPOIs is what clears
        	// it.
        	if(pPOIList != null)
			{			
				CompPOIListType ObjPOIList = new CompPOIListType();					
				m_pDAL.CompPOIListTypeCopy(ObjPOIList, (CompPOIListType)(pPOIList.ObjModelData()));                        
				m_obj.POIList = ObjPOIList;
			}
		}         	
		
		public IReinforcementItemList ReinforcementItemList()
		{
			IReinforcementItemList pReinforcementItemList = null;
            
            if(m_obj.ReinforcementItemList != null)
            {
            	// Copied like CompPOIList, so the returned adapter is detached;
            	// RealReinforcementItemList gives the bound one.
            	pReinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)(pReinforcementItemList.ObjModelData()),  m_obj.ReinforcementItemList);
            }                        
            
			return pReinforcementItemList;            
		}

        public void ReinforcementItemList(IReinforcementItemList pReinforcementItemList) 
        {
			// No null check here, unlike the POI setter; a null argument throws at ObjModelData.
			ReinforcementItemListType ObjReinforcementItemList = new ReinforcementItemListType();					
			m_pDAL.ReinforcementItemListTypeCopy(ObjReinforcementItemList, (ReinforcementItemListType)pReinforcementItemList.ObjModelData());                        
			m_obj.ReinforcementItemList = ObjReinforcementItemList;
		}

		public ItemStrut1Info Strut1Info()
		{
			ItemStrut1Info pStrutInfo = null;
			if(m_obj.Strut1Info != null)
			{
				// Builds a detached snapshot: the girder is resolved from RefID through
				// GetGirderByID, and elevations, height and depth are copied unscaled; changing it
				// has no effect until it is passed back to the setter.
				pStrutInfo = new ItemStrut1Info();
				string RefID = m_obj.Strut1Info.RefID;
				if(RefID != null && RefID.Length>0)
				{
					int ID = Convert.ToInt32(m_obj.Strut1Info.RefID);
					pStrutInfo.pGirder = m_pDAL.GetGirderByID(ID);																			
				}
				pStrutInfo.startElev= m_obj.Strut1Info.StartElev;
				pStrutInfo.endElev= m_obj.Strut1Info.EndElev;
				pStrutInfo.Height= m_obj.Strut1Info.Height;
				pStrutInfo.Depth= m_obj.Strut1Info.Depth;
			}			
			return pStrutInfo;
		}
		
		public void Strut1Info(ItemStrut1Info pStrutInfo) 
		{
			if(pStrutInfo != null)
			{
				// The nested record is created on first use so later calls update the same one.
				if(m_obj.Strut1Info == null)
					m_obj.Strut1Info = new BentTypeStrut1Info();
										
				IGirder pGirder = pStrutInfo.pGirder;			
				// When the snapshot carries no girder, the previous RefID is left in place, so the
				// strut keeps its old girder reference.
				if(pGirder != null)
				{   			
					int girderTypeID = m_pDAL.GetID(pGirder);
					int ID = girderTypeID;
					m_obj.Strut1Info.RefID  = ID.ToString();
					
					// Check if Girder exists.  If not create one inside DAL collection
		            if(m_pDAL.GetRealGirderByID(ID) == null)
					{
						m_pDAL.Add(pStrutInfo.pGirder);
					}		
			    }
			    
				// Elevations, height and depth are stored without the length factor, matching the
				// getter, and every flag is raised even for zero values.
				m_obj.Strut1Info.StartElev = pStrutInfo.startElev;
				m_obj.Strut1Info.StartElevSpecified = true;
				m_obj.Strut1Info.EndElev= pStrutInfo.endElev;
				m_obj.Strut1Info.EndElevSpecified = true;
				m_obj.Strut1Info.Height = pStrutInfo.Height;
				m_obj.Strut1Info.HeightSpecified = true;
				m_obj.Strut1Info.Depth = pStrutInfo.Depth;
				m_obj.Strut1Info.DepthSpecified = true;
			}
		}
		
		public ItemStrut2Info Strut2Info()
		{
			ItemStrut2Info pStrutInfo = null;
			if(m_obj.Strut2Info != null)
			{
				// Same snapshot as Strut1Info, read from the second strut record.
				pStrutInfo = new ItemStrut2Info();
				string RefID = m_obj.Strut2Info.RefID;
				if(RefID != null && RefID.Length>0)
				{
					int ID = Convert.ToInt32(m_obj.Strut2Info.RefID);
					pStrutInfo.pGirder = m_pDAL.GetGirderByID(ID);				
				}
				pStrutInfo.startElev= m_obj.Strut2Info.StartElev;
				pStrutInfo.endElev= m_obj.Strut2Info.EndElev;
				pStrutInfo.Height= m_obj.Strut2Info.Height;
				pStrutInfo.Depth= m_obj.Strut2Info.Depth;
			}			
			return pStrutInfo;
		}
		
		public void Strut2Info(ItemStrut2Info pStrutInfo) 
		{
			if(pStrutInfo != null)
			{
				// Same first-use creation and RefID handling as Strut1Info, applied to the second
				// strut.
				if(m_obj.Strut2Info == null)
					m_obj.Strut2Info = new BentTypeStrut2Info();									
										
				IGirder pGirder = pStrutInfo.pGirder;			
				if(pGirder != null)
				{   			
					int girderTypeID = m_pDAL.GetID(pGirder);
					int ID = girderTypeID;
					m_obj.Strut2Info.RefID = ID.ToString();
					
					// Check if Girder exists.  If not create one inside DAL collection
		            if(m_pDAL.GetRealGirderByID(ID) == null)
					{
						m_pDAL.Add(pStrutInfo.pGirder);
					}		
			    }
				m_obj.Strut2Info.StartElev = pStrutInfo.startElev;
				m_obj.Strut2Info.StartElevSpecified = true;
				m_obj.Strut2Info.EndElev= pStrutInfo.endElev;
				m_obj.Strut2Info.EndElevSpecified = true;
				m_obj.Strut2Info.Height = pStrutInfo.Height;
				m_obj.Strut2Info.HeightSpecified = true;
				m_obj.Strut2Info.Depth = pStrutInfo.Depth;
				m_obj.Strut2Info.DepthSpecified = true;
			}
		}
        
		public double KapHeightDLedge() 
        {			
			// Scaled like the other cap dimensions.
			return m_obj.KapHeightDLedge / m_LengthFac;            
		}        
		
		public void KapHeightDLedge(double val)
		{         
			m_obj.KapHeightDLedge = m_LengthFac * val;
			m_obj.KapHeightDLedgeSpecified = true;
		}         

        public double KapWidthBLedge()
        {           
			return  m_obj.KapWidthBLedge / m_LengthFac;
		}
		
		public void KapWidthBLedge(double val)
		{          
			m_obj.KapWidthBLedge = m_LengthFac * val;
			m_obj.KapWidthBLedgeSpecified = true;
		}                

		public CapParams CapParam()
        {
        	// Casts between the two enums by numeric value.
        	return (CapParams)m_obj.CapParam;
        }
        public void CapParam(CapParams param) 
        {
        	m_obj.CapParam = (OM_CapParam)param;
        	m_obj.CapParamSpecified = true;
        }          
        
		public double TopOffset()
        {
        	// Stored and returned as given, without m_LengthFac, unlike the scaled dimensions;
        	// FilletRadius, the chamfers and RoundedRadius below behave the same way.
        	return m_obj.TopOffset;            
        }
        
        public void TopOffset(double val) 
        {
        	m_obj.TopOffset = val;
        	m_obj.TopOffsetSpecified = true;
        }
        
        public double FilletRadius() 
        {
        	return m_obj.FilletRadius;
        }
        
        public void FilletRadius(double val) 
        {
        	m_obj.FilletRadius = val;
        	m_obj.FilletRadiusSpecified = true;
        }
        
		public double ChamferX() 
		{
			return m_obj.ChamferX;
		}
		public void ChamferX(double val) 
        {
        	m_obj.ChamferX = val;
        	m_obj.ChamferXSpecified = true;
        }	
        public double ChamferZ() 
		{
			return m_obj.ChamferZ;
    	}	
		public void ChamferZ(double val) 
        {
        	m_obj.ChamferZ = val;
        	m_obj.ChamferZSpecified = true;
        }
 
        public bool UseRoundedEdge()
            {
            return m_obj.UseRoundedEdge;
            }
        public void UseRoundedEdge(bool val)
            {
            m_obj.UseRoundedEdge = val;
            m_obj.UseRoundedEdgeSpecified = true;
            }
        public double RoundedRadius()
            {
            return m_obj.RoundedRadius;
            }
        public void RoundedRadius(double val)
            {
            m_obj.RoundedRadius = val;
            m_obj.RoundedRadiusSpecified = true;
            }

        public EDBentShapeType BentShapeType()
        {
            // default(EDBentShapeType) is returned only when the record is null; any stored value
            // outside the nine listed members maps to bstUndefined.
            EDBentShapeType type = default(EDBentShapeType);

            DropCapBentWallType obj = m_obj;
            if (obj != null)
            {
                // Mapping is by member name rather than a numeric cast, so the two enums may
                // number their members differently.
                switch (obj.BentShapeType)
                {
                    case OM_EDBentShapeType.bstPierType1DeckDrainageScupperBent:
                        type = EDBentShapeType.bstPierType1DeckDrainageScupperBent;
                        break;
                    case OM_EDBentShapeType.bstPierType1SideDrainsBent:
                        type = EDBentShapeType.bstPierType1SideDrainsBent;
                        break;
                    case OM_EDBentShapeType.bstPierType1NormalDrainageBent:
                        type = EDBentShapeType.bstPierType1NormalDrainageBent;
                        break;
                    case OM_EDBentShapeType.bstPierType2DeckDrainageScupperBent:
                        type = EDBentShapeType.bstPierType2DeckDrainageScupperBent;
                        break;
                    case OM_EDBentShapeType.bstPierType2SideDrainsBent:
                        type = EDBentShapeType.bstPierType2SideDrainsBent;
                        break;
                    case OM_EDBentShapeType.bstPierType2NormalDrainageBent:
                        type = EDBentShapeType.bstPierType2NormalDrainageBent;
                        break;
                    case OM_EDBentShapeType.bstPierType3DeckDrainageScupperBent:
                        type = EDBentShapeType.bstPierType3DeckDrainageScupperBent;
                        break;
                    case OM_EDBentShapeType.bstPierType3SideDrainsBent:
                        type = EDBentShapeType.bstPierType3SideDrainsBent;
                        break;
                    case OM_EDBentShapeType.bstPierType3NormalDrainageBent:
                        type = EDBentShapeType.bstPierType3NormalDrainageBent;
                        break;
                    default:
                        type = EDBentShapeType.bstUndefined;
                        break;
                }
            }

            return type; ;
        }

        public void BentShapeType(EDBentShapeType type)
        {
            OM_EDBentShapeType BSType;
            switch (type)
            {
                // Any unlisted value, as well as bstUndefined, falls to this branch and stores
                // bstUndefined, so BSType is assigned on every path.
                case EDBentShapeType.bstUndefined:
                default:
                    BSType = OM_EDBentShapeType.bstUndefined;
                    break;
                case EDBentShapeType.bstPierType1DeckDrainageScupperBent:
                    BSType = OM_EDBentShapeType.bstPierType1DeckDrainageScupperBent;
                    break;
                case EDBentShapeType.bstPierType1SideDrainsBent:
                    BSType = OM_EDBentShapeType.bstPierType1SideDrainsBent;
                    break;
                case EDBentShapeType.bstPierType1NormalDrainageBent:
                    BSType = OM_EDBentShapeType.bstPierType1NormalDrainageBent;
                    break;
                case EDBentShapeType.bstPierType2DeckDrainageScupperBent:
                    BSType = OM_EDBentShapeType.bstPierType2DeckDrainageScupperBent;
                    break;
                case EDBentShapeType.bstPierType2SideDrainsBent:
                    BSType = OM_EDBentShapeType.bstPierType2SideDrainsBent;
                    break;
                case EDBentShapeType.bstPierType2NormalDrainageBent:
                    BSType = OM_EDBentShapeType.bstPierType2NormalDrainageBent;
                    break;
                case EDBentShapeType.bstPierType3DeckDrainageScupperBent:
                    BSType = OM_EDBentShapeType.bstPierType3DeckDrainageScupperBent;
                    break;
                case EDBentShapeType.bstPierType3SideDrainsBent:
                    BSType = OM_EDBentShapeType.bstPierType3SideDrainsBent;
                    break;
                case EDBentShapeType.bstPierType3NormalDrainageBent:
                    BSType = OM_EDBentShapeType.bstPierType3NormalDrainageBent;
                    break;
            }
            m_obj.BentShapeType = BSType;
            m_obj.BentShapeTypeSpecified = true;
        }
        public void SetHighFloadLevel(double hfl)
        {
            // Flood levels are scaled like the other lengths; GettHighFloadLevel and
            // GetLowFloadLevel divide back.
            m_obj.HFloadLevel = m_LengthFac * hfl;
            m_obj.HFloadLevelSpecified = true;
        }

        public void SetLowFloadLevel(double lfl)
        {
            m_obj.LFloadLevel = m_LengthFac * lfl;
            m_obj.LFloadLevelSpecified = true;
        }

        public void SetWsAsPerFDOT(bool WsAsPerFDOT)
        {
            // Stored as given with its flag raised; GetWsAsPerFDOT reads it back.
            m_obj.WsAsPerFDOT = WsAsPerFDOT;
            m_obj.WsAsPerFDOTSpecified = true;
        }

        /// <summary>
        /// Same ID parsing as Cap, but resolved with GetRealGirderByID, the lookup Cap's setter
        /// also uses to decide whether to register a girder.
        /// </summary>
        public IGirder RealCap()
        {
            IGirder pGirder = null;

            string RefID = m_obj.CapRefID;
            if (RefID != null && RefID.Length > 0)
            {
                int ID = Convert.ToInt32(m_obj.CapRefID);
                pGirder = m_pDAL.GetRealGirderByID(ID);
            }

            return pGirder;
        }

        public ICompPOIList RealCompPOIList()
        {
            ICompPOIList pPOIList = null;

            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Binds the new adapter to the stored list itself instead of copying, so edits
                // through it change this bent.
                pPOIList.ObjModelData(m_obj.POIList);
            }

            return pPOIList;
        }

        public IReinforcementItemList RealReinforcementItemList()
        {
            IReinforcementItemList pReinforcementItemList = null;

            if (m_obj.ReinforcementItemList != null)
            {
                pReinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Bound to the stored reinforcement list, unlike the copying
                // ReinforcementItemList.
                pReinforcementItemList .ObjModelData( m_obj.ReinforcementItemList);
            }

            return pReinforcementItemList;
        }

        public ItemStrut1Info RealStrut1Info()
        {
            ItemStrut1Info pStrutInfo = null;
            if (m_obj.Strut1Info != null)
            {
                pStrutInfo = new ItemStrut1Info();
                string RefID = m_obj.Strut1Info.RefID;
                if (RefID != null && RefID.Length > 0)
                {
                    int ID = Convert.ToInt32(m_obj.Strut1Info.RefID);
                    // Same snapshot as Strut1Info, except the girder comes from GetRealGirderByID.
                    pStrutInfo.pGirder = m_pDAL.GetRealGirderByID(ID);
                }
                pStrutInfo.startElev = m_obj.Strut1Info.StartElev;
                pStrutInfo.endElev = m_obj.Strut1Info.EndElev;
                pStrutInfo.Height = m_obj.Strut1Info.Height;
                pStrutInfo.Depth = m_obj.Strut1Info.Depth;
            }
            return pStrutInfo;
        }

        public ItemStrut2Info RealStrut2Info()
        {
            ItemStrut2Info pStrutInfo = null;
            if (m_obj.Strut2Info != null)
            {
                pStrutInfo = new ItemStrut2Info();
                string RefID = m_obj.Strut2Info.RefID;
                if (RefID != null && RefID.Length > 0)
                {
                    int ID = Convert.ToInt32(m_obj.Strut2Info.RefID);
                    // Second-strut counterpart using the real-girder lookup.
                    pStrutInfo.pGirder = m_pDAL.GetRealGirderByID(ID);
                }
                pStrutInfo.startElev = m_obj.Strut2Info.StartElev;
                pStrutInfo.endElev = m_obj.Strut2Info.EndElev;
                pStrutInfo.Height = m_obj.Strut2Info.Height;
                pStrutInfo.Depth = m_obj.Strut2Info.Depth;
            }
            return pStrutInfo;
        }

        public double GettHighFloadLevel()
        {
            // Returns the stored level in the caller's unit, e.g. 120 stored with factor 12 reads
            // as 10.
            return m_obj.HFloadLevel / m_LengthFac;
        }

        public double GetLowFloadLevel()
        {
            return m_obj.LFloadLevel / m_LengthFac;
        }

        public bool GetWsAsPerFDOT()
        {
            return m_obj.WsAsPerFDOT;
        }

		public void ClearColumnItemList()
        {
        	// Only drops the reference; when the record is null nothing happens.
        	DropCapBentWallType dpt = m_obj;
        	if(dpt!=null)
        	{
        		dpt.ColumnItemList = null;
        	}
        } 				        		                                

        /// <summary>
        /// Marks this bent in the DAL, then cascades the same flag to its column list, the cap and
        /// reinforcement from the Real lookups, and both strut girders; nothing runs without a DAL.
        /// </summary>
        public void SelectAll(bool TF)
        {
            IDAL dal = m_pDAL;
            if (dal != null)
            {
                dal.Selected(this, TF);

                IColumnItemList pColItemList = ColumnItemList();
                if (pColItemList != null)
                    pColItemList.SelectAll(TF);

                IGirder pGirder = RealCap();

                if (pGirder != null)
                    pGirder.SelectAll(TF);

                IReinforcementItemList pReinforcementItemList = RealReinforcementItemList();
                if (pReinforcementItemList != null)
                    pReinforcementItemList.SelectAll(TF);

                ItemStrut1Info pStrut1Info = Strut1Info();
                if (pStrut1Info != null && pStrut1Info.pGirder != null)
                {
                    // The snapshot's girder comes from GetGirderByID, so its name is used to find
                    // the girder through GetRealGirderByName; a name with no match is skipped.
                    IGirder p1Girder = m_pDAL.GetRealGirderByName(pStrut1Info.pGirder.Name());
                    if (p1Girder != null)
                        p1Girder.SelectAll(TF);
                }

                ItemStrut2Info pStrutInfo = Strut2Info();
                if (pStrutInfo != null && pStrutInfo.pGirder != null)
                {
                    IGirder pGirder2 = m_pDAL.GetRealGirderByName(pStrutInfo.pGirder.Name());
                    if (pGirder2 != null)
                        pGirder2.SelectAll(TF); 
                }
            }
        }

        public void DeleteAllPOIs()
        {
            // CompPOIList() and RealCompPOIList() return null afterwards until a new list is set.
            m_obj.POIList = null;       
        }

        public void DeleteAllStrutInfo()
        {
            // Removes only the strut records; this method does not remove the girders they
            // referenced from the DAL.
            m_obj.Strut1Info = null;
            m_obj.Strut2Info = null;      
        }

        public void DeleteStrut1Info()
        {
            m_obj.Strut1Info = null;
        }

        public void DeleteStrut2Info()
        {
            m_obj.Strut2Info = null;
        }

        //---------------------------------------------------------------------
        // ILeapComp Methods
        //---------------------------------------------------------------------
        public BaseType ObjModelData()
        {
            // Returns the live record, not a copy, so changes made to it show up through this
            // adapter's getters.
            return m_obj;
        }

        public void ObjModelData(BaseType pObj)
        {
            // A non-null BaseType that is not a DropCapBentWallType throws InvalidCastException
            // and leaves the old record; null is accepted, after which most accessors throw.
            m_obj = (DropCapBentWallType)pObj;
        }
    }
}
