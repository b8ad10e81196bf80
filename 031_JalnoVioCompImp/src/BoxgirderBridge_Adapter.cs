/*
 * Wraps a BoxgirderBridgeType data object and exposes its fields through paired getter and setter
 * methods. Lengths are converted between the caller's unit and the stored unit. Plain text fields
 * pass straight through, and a stored null is read back as an empty string. Alignment, roadway and
 * ground are kept only as numeric ID strings and are looked up through m_pDAL on every read. The
 * superstructure, connection and load combination lists are stored as data objects and wrapped in
 * fresh adapters on each read, and SelectAll walks these same getters to push a selection flag
 * down to the bridge's parts.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	//---------------------------------------------------------------------------
	public class BoxgirderBridge_Adapter: IBoxgirderBridge
	{
		/// <summary>
		/// The wrapped data object; every accessor reads or writes it directly, and
		/// ObjModelData(BaseType) can swap it for another instance.
		/// </summary>
		private BoxgirderBridgeType m_obj;
		/// <summary>
		/// Data access layer used to turn stored reference ID strings into objects, to register
		/// newly referenced objects and to fill stored list data.
		/// </summary>
		IDAL m_pDAL;
		/// <summary>
		/// Caller's length unit, kept so child list adapters are built with the same unit.
		/// </summary>
		Length.Type m_LengthUnits;
		/// <summary>
		/// Multiplier from caller lengths to stored lengths: setters store the value times this
		/// factor and getters divide by it, so a round trip returns the same number. For example,
		/// with a factor of 12, Length(10) stores 120 and Length() returns 120 / 12 = 10.
		/// </summary>
		double m_LengthFac;
		/// <summary>
		/// Caller's force unit, passed on to the connection and load combination list adapters.
		/// </summary>
		Force.Type m_ForceUnits;
		double m_ForceFac;

        /// <summary>
        /// Builds an empty bridge object with every optional value marked unspecified, then fixes
        /// the unit factors for the life of the adapter; using other units means building a new
        /// adapter.
        /// </summary>
        public BoxgirderBridge_Adapter(IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits)
		{
			// Initialize members
			m_obj = new BoxgirderBridgeType();
			
			m_obj.Name =  null;		// Required
			m_obj.PgmGen =  false;		// Required
			m_obj.Selected =  false;		// Required
			// Each Specified flag tells whether its paired value counts as set. They start false
			// here and the setters below turn them true, so a value written only by this
			// constructor stays marked unset.
			m_obj.SelectedSpecified =  false;		// Required
			m_obj.ObjectID =  null;		// Optional
			// New bridges start in the Healthy state.
			m_obj.Health =  OM_HealthType.Healthy;		// Required
			m_obj.ChangeLog =  null;		// Optional
			m_obj.Any =  null;		// Optional
			m_obj.OBMSyncID =  null;		// Optional
			
			m_obj.District =  null;		// Optional
			m_obj.County =  null;		// Optional
			m_obj.FacilityCarried =  null;		// Optional
			m_obj.Location =  null;		// Optional
			m_obj.RouteNumber =  null;		// Optional
			m_obj.FeatureIntersected =  null;		// Optional
			m_obj.MilePost =  null;		// Optional
			m_obj.Owner =  null;		// Optional
			m_obj.Maintainer =  null;		// Optional
			m_obj.AdministrativeArea =  null;		// Optional
			m_obj.Length =  0;		// Optional
			m_obj.LengthSpecified =  false;		// Optional
			m_obj.YearBuilt =  null;		// Optional
			m_obj.SuperstructureItemList =  null;		// Optional
			m_obj.AlignOffsetToBridgeCL =  0;		// Optional
			m_obj.AlignOffsetToBridgeCLSpecified =  false;		// Optional
			m_obj.PhysicalConnectionList =  null;		// Optional
			m_obj.PhysicalAlignmentRefID =  null;		// Optional
			m_obj.PhysicalRoadwayRefID =  null;		// Optional
			m_obj.PhysicalGroundRefID =  null;		// Optional
			
			m_obj.BoxGirder_Var_A =  null;		// Optional
			// AnalysisType holds a real enum value even while unspecified, so AnalysisType()
			// returns this default until a setter runs; AnalysisTypeSpecified() tells the two
			// cases apart.
			m_obj.AnalysisType =  OM_BoxAnalysisType.FullWidthOnly;		// Optional
			m_obj.AnalysisTypeSpecified =  false;		// Optional
			m_obj.GirdersNumber =  null;		// Optional
			m_obj.LoadCombGroupList =  null;		// Optional			
			m_obj.UseIntegralAbutment =  false;		// Optional
			m_obj.UseIntegralAbutmentSpecified =  false;		// Optional
			m_obj.UsePierColPinned =  false;		// Optional
			m_obj.UsePierColPinnedSpecified =  false;		// Optional
			m_obj.BridgeSpanType =  null;		// Optional
            // SkewBeamsEnd starts true, while the other boolean options start false.
            m_obj.SkewBeamsEnd = true;      // Optional
            m_obj.SkewBeamsEndSpecified = false;      // Optional

            m_obj.ThreePtBrgSystem = false;             // Optional
            m_obj.ThreePtBrgSystemSpecified = false;             // Optional
            m_obj.ThreePtBrgSystemOffset = 0.0;         // Optional
            m_obj.ThreePtBrgSystemOffsetSpecified = false;         // Optional

            m_obj.UseFixedAbutmentRSA = false;    // Optional
            m_obj.UseFixedAbutmentRSASpecified = false;    // Optional
            
            m_obj.UseGirShrFac = false;    // Optional
            m_obj.UseGirShrFacSpecified = false;    // Optional

			m_pDAL							= pDAL;
			m_LengthUnits					= LengthUnits;
			// Factor comes from Length.As applied to 1.0 with the caller's unit and Inch, and it
			// scales every length accessor below.
			m_LengthFac						= JalnoVio.EngrUnits.Length.As(1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Inch);
			m_ForceUnits					= ForceUnits;
			// Same scheme for forces, built from ForceUnits and Kip.
			m_ForceFac						= Force.As(1.0, ForceUnits, Force.Type.Kip);
		}
		//---------------------------------------------------------------------------
		public virtual string Name() 
		{
			// A null in the stored object is returned as an empty string, so callers never see
			// null; every string getter below follows this pattern.
			string ret = "";
			string val = m_obj.Name;
			if(val!=null)
			{
				ret = val;
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual void Name(string name) 
		{
			// Stores the value as given, null included; a later Name() call turns a null back into
			// an empty string.
			m_obj.Name = name;
		}
		//---------------------------------------------------------------------------
		public virtual string District()
		{
			string ret = "";
			string val = m_obj.District;
			if(val != null)
			{
				ret = val;
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual void District(string district)
		{
			m_obj.District = district;
		}
		//---------------------------------------------------------------------------
		public virtual string County()
		{
			string ret = "";
			string val = m_obj.County;
			if(val != null)
			{
				ret = val;
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual void County(string county)
		{
			m_obj.County = county;
		}
		//---------------------------------------------------------------------------
		public virtual string FacilityCarried()
		{
			string ret = "";
			string val = m_obj.FacilityCarried;
			if(val != null)
			{
				ret = val;
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual void FacilityCarried(string facilityCarried)
		{
			m_obj.FacilityCarried = facilityCarried;
		}
		//---------------------------------------------------------------------------
		public virtual string Location()
		{
			string ret = "";
			string val = m_obj.Location;
			if(val != null)
			{
				ret = val;
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual void Location(string location)
		{
			m_obj.Location = location;
		}
		//---------------------------------------------------------------------------
		public virtual string RouteNumber()
		{
			string ret = "";
			string val = m_obj.RouteNumber;
			if(val != null)
			{
				ret = val;
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual void RouteNumber(string routeNumber)
		{
			m_obj.RouteNumber = routeNumber;
		}
		//---------------------------------------------------------------------------
		public virtual string FeatureIntersected()
		{
			string ret = "";
			string val = m_obj.FeatureIntersected;
			if(val != null)
			{
				ret = val;
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual void FeatureIntersected(string featureIntersected)
		{
			m_obj.FeatureIntersected = featureIntersected;
		}
		//---------------------------------------------------------------------------
		public virtual string MilePost()
		{
			string ret = "";
			string val = m_obj.MilePost;
			if(val != null)
			{
				ret = val;
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual void MilePost(string milePost)
		{
			m_obj.MilePost = milePost;
		}
		//---------------------------------------------------------------------------
		public virtual string Owner()
		{
			string ret = "";
			string val = m_obj.Owner;
			if(val != null)
			{
				ret = val;
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual void Owner(string owner)
		{
			m_obj.Owner = owner;
		}
		//---------------------------------------------------------------------------
		public virtual string Maintainer()
		{
			string ret = "";
			string val = m_obj.Maintainer;
			if(val != null)
			{
				ret = val;
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual void Maintainer(string maintainer)
		{
			m_obj.Maintainer = maintainer;
		}
		//---------------------------------------------------------------------------
		public virtual string AdministrativeArea()
		{
			string ret = "";
			string val = m_obj.AdministrativeArea;
			if(val != null)
			{
				ret = val;
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual void AdministrativeArea(string administrativeArea)
		{
			m_obj.AdministrativeArea = administrativeArea;
		}
		//---------------------------------------------------------------------------
		public virtual double Length()
		{
			// Divides by m_LengthFac to give the length back in the caller's unit; until the
			// setter runs this is 0 from the constructor.
			return (m_obj.Length/m_LengthFac);
		}
		//---------------------------------------------------------------------------
		public virtual void Length(double length)
		{
			// Scales into the stored unit and marks the length as specified, which the constructor
			// leaves false.
			m_obj.Length = m_LengthFac * length;
			m_obj.LengthSpecified = true;
		}
		//---------------------------------------------------------------------------
		public virtual string YearBuilt()
		{
			string ret = "";
			string val = m_obj.YearBuilt;
			if(val != null)
			{
				ret = val;
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual void YearBuilt(string yearBuilt)
		{
			m_obj.YearBuilt = yearBuilt;
		}
		//---------------------------------------------------------------------------
		public virtual IAlignment Alignment()
		{
			IAlignment ret = null;
			// The alignment is kept only as an ID string; null or empty means no alignment and
			// returns null without calling m_pDAL.
			string val = m_obj.PhysicalAlignmentRefID;
			if(	   (val!=null)
				&& (val.Length>0))

			{
				// System.Convert.ToInt32 throws FormatException if the stored string is not an
				// integer, and OverflowException if it is outside the Int32 range.
				int id = System.Convert.ToInt32(m_obj.PhysicalAlignmentRefID);
				// Looks the ID up through GetAlignmentByID, while RealAlignment() looks up the
				// same ID through GetRealAlignmentByID.
				ret = m_pDAL.GetAlignmentByID(id);
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual void Alignment(IAlignment pAlignment)
		{			
			// The DAL supplies the ID, which replaces any earlier alignment reference.
			int id = m_pDAL.GetID(pAlignment);
			m_obj.PhysicalAlignmentRefID = id.ToString();
			
			// Adds the alignment to the DAL only when GetRealAlignmentByID finds nothing under
			// that ID, so setting the same alignment twice adds it once.
			if(m_pDAL.GetRealAlignmentByID(id) == null)
				m_pDAL.Add(pAlignment);
		}
		//---------------------------------------------------------------------------
		public virtual IRoadway Roadway()
		{
			IRoadway ret = null;
			string val = m_obj.PhysicalRoadwayRefID;
			if(	   (val!=null)
				&& (val.Length>0))
			{
				int id = System.Convert.ToInt32(m_obj.PhysicalRoadwayRefID);
				ret = m_pDAL.GetRoadwayByID(id);
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual void Roadway(IRoadway pRoadway)
		{
			// Same scheme as Alignment(IAlignment): store the DAL's ID as text, then add the
			// roadway only if GetRealRoadwayByID finds none.
			int id = m_pDAL.GetID(pRoadway);
			m_obj.PhysicalRoadwayRefID = id.ToString();
			if(m_pDAL.GetRealRoadwayByID(id) == null)
				m_pDAL.Add(pRoadway);
		}
		//---------------------------------------------------------------------------
		public virtual IGround Ground()
		{
			IGround ret = null;
			string val = m_obj.PhysicalGroundRefID;
			if(	   (val!=null)
				&& (val.Length>0))
			{
				// Throws as in Alignment() if the stored ID string is not a valid integer.
				int id = System.Convert.ToInt32(m_obj.PhysicalGroundRefID);
				ret = m_pDAL.GetGroundByID(id);
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual void Ground(IGround pGround)
		{			
			int id = m_pDAL.GetID(pGround);
			m_obj.PhysicalGroundRefID = id.ToString();
			if(m_pDAL.GetRealGroundByID(id) == null)
				m_pDAL.Add(pGround);
		}
		//---------------------------------------------------------------------------
		public virtual double AlignOffsetToBridgeCL()
		{
			// Uses the same length factor as Length(), so the offset reads back in the caller's
			// unit and is 0 until set.
			return (m_obj.AlignOffsetToBridgeCL/m_LengthFac);
		}
		//---------------------------------------------------------------------------
		public virtual void AlignOffsetToBridgeCL(double offset)
		{
			m_obj.AlignOffsetToBridgeCL = m_LengthFac * offset;
			m_obj.AlignOffsetToBridgeCLSpecified = true;
		}
		//---------------------------------------------------------------------------
		public virtual ISuperstructureList SuperstructureList()
		{
			// Returns null when no list is stored. Otherwise a new adapter is built on each call
			// and pointed at the stored list data, so nothing is cached between calls.
			ISuperstructureList ret = null;
			
			if(m_obj.SuperstructureItemList != null)
			{
				// This adapter gets only the length unit, while the connection and load
				// combination adapters also get the force unit.
				ret = new SuperstructureList_Adapter(m_pDAL, m_LengthUnits);
				ret.ObjModelData(m_obj.SuperstructureItemList);
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual void SuperstructureList(ISuperstructureList pSuperstructureList)
		{
			// Stores a new SuperstructureListType that SuperstructureListTypeCopy fills from the
			// caller's data, rather than the caller's own object.
			SuperstructureListType pSuperstructureListType = new SuperstructureListType();

			// The cast throws InvalidCastException if the argument's ObjModelData is not a
			// SuperstructureListType, and a null argument throws NullReferenceException.
			m_pDAL.SuperstructureListTypeCopy(pSuperstructureListType, (SuperstructureListType)pSuperstructureList.ObjModelData() );

			m_obj.SuperstructureItemList = pSuperstructureListType;
		}
		//---------------------------------------------------------------------------
		public virtual ISSConnectionList PhyConnectionList()
		{
			ISSConnectionList ret = null;
			
			if(m_obj.PhysicalConnectionList != null)
			{
				// Built fresh on each call with both the length and the force unit.
				ret = new SSConnectionList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				ret.ObjModelData(m_obj.PhysicalConnectionList);
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual void PhyConnectionList(ISSConnectionList pSSConnList)
		{	
			// Same pattern as SuperstructureList(ISuperstructureList), filled through
			// SSConnectionListTypeCopy, with the same cast and null failures.
			SSConnectionListType pSSConnListType = new SSConnectionListType();

			m_pDAL.SSConnectionListTypeCopy(pSSConnListType, (SSConnectionListType)pSSConnList.ObjModelData() );

			m_obj.PhysicalConnectionList = pSSConnListType;
		}
		//---------------------------------------------------------------------------
		public virtual ILoadCombGroupList LoadCombGroupList()
		{
			ILoadCombGroupList ret = null;
			
			if(m_obj.LoadCombGroupList != null)
			{
				ret = new LoadCombGroupList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				ret.ObjModelData(m_obj.LoadCombGroupList);
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual void LoadCombGroupList(ILoadCombGroupList pLoadCombGroupList)
		{	
			// Same pattern again, filled through LoadCombGroupListTypeCopy.
			LoadCombGroupListType pLoadCombGroupListType = new LoadCombGroupListType();
			m_pDAL.LoadCombGroupListTypeCopy(pLoadCombGroupListType, (LoadCombGroupListType)pLoadCombGroupList.ObjModelData() );
			m_obj.LoadCombGroupList = pLoadCombGroupListType;
		}
		//---------------------------------------------------------------------------
		public virtual string BoxGirder_Var_A()
		{
			string ret = "";
			string val = m_obj.BoxGirder_Var_A;
			if(val != null)
			{
				ret = val;
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual void BoxGirder_Var_A(string str)
		{
			m_obj.BoxGirder_Var_A = str;
		}


		//---------------------------------------------------------------------------
		public virtual BoxAnalysisTypes AnalysisType()
		{
			BoxgirderBridgeType obj = m_obj;

			// Guards against m_obj having been set to null through ObjModelData(BaseType) and
			// returns enum value 0 in that case. The integer cast carries the numeric value
			// unchanged from OM_BoxAnalysisType to BoxAnalysisTypes.
			int ret = (obj==null) ? 0 : (int)obj.AnalysisType;

			return (BoxAnalysisTypes)ret;
		}
		//---------------------------------------------------------------------------
		public virtual void AnalysisType(BoxAnalysisTypes type)
		{
			// Converts back by numeric value and marks the analysis type as specified.
			m_obj.AnalysisType = (OM_BoxAnalysisType)type;
			m_obj.AnalysisTypeSpecified = true;
		}
		//---------------------------------------------------------------------------
		public virtual int GirdersNumber()
		{
			string val;
			int ret = 0;

			val = m_obj.GirdersNumber;
			// The count is stored as text. Null or empty reads as 0, and non-numeric text throws
			// from Convert.ToInt32.
			if(val != null && val.Length>0)
			{
				ret = System.Convert.ToInt32( m_obj.GirdersNumber );
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual void GirdersNumber(int count)
		{
			int number = count;

			// Written with int.ToString, so a count of 4 is stored as "4" and parsed back to 4 by
			// the getter.
			m_obj.GirdersNumber = number.ToString();
		}
		//---------------------------------------------------------------------------
		public virtual bool UseIntegralAbutment()
		{
			// Returns the stored flag whether or not UseIntegralAbutmentSpecified is set, so an
			// option never set reads as false.
			return m_obj.UseIntegralAbutment;
		}
		//---------------------------------------------------------------------------
		public virtual void UseIntegralAbutment(bool val)
		{
			m_obj.UseIntegralAbutment = val;
			m_obj.UseIntegralAbutmentSpecified = true;
		}
		//---------------------------------------------------------------------------
		public virtual bool UsePierColPinned()
		{
			return m_obj.UsePierColPinned;
		}
		//---------------------------------------------------------------------------
		public virtual void UsePierColPinned(bool val)
		{
			m_obj.UsePierColPinned = val;
			m_obj.UsePierColPinnedSpecified= true;
		}
		//---------------------------------------------------------------------------
		public virtual int BridgeSpanType()
		{
			string val;
			int ret = 0;

			// Stored as text like GirdersNumber, with the same 0 for null or empty.
			val = m_obj.BridgeSpanType;
			if(val != null && val.Length>0)
			{
				ret = System.Convert.ToInt32( m_obj.BridgeSpanType );
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual void BridgeSpanType(int val)
		{
			int number = val;

			m_obj.BridgeSpanType = number.ToString();
		}
		//-------------------------------------------------------------------------
		public virtual bool SkewBeamsEnd()
        {
            return true;
        }
		//-------------------------------------------------------------------------
		public virtual void SkewBeamsEnd(bool val)
        {
        }
		//-------------------------------------------------------------------------
		public virtual bool ThreePtBrgSystem()
        {
            return false;
        }
		//-------------------------------------------------------------------------
		public virtual void ThreePtBrgSystem(bool val)
        {
        }
		//-------------------------------------------------------------------------
		public virtual double ThreePtBrgSystemOffset()
        {
            return 0;
        }
		//-------------------------------------------------------------------------
		public virtual void ThreePtBrgSystemOffset(double offset)
        {
        }
		//---------------------------------------------------------------------------
		public virtual bool UseFixedAbutmentRSA()
		{
			// Like the other boolean getters, this ignores the Specified flag and reads false
			// until set.
			return m_obj.UseFixedAbutmentRSA;
		}
		//---------------------------------------------------------------------------
		public virtual void UseFixedAbutmentRSA(bool val)
		{
			m_obj.UseFixedAbutmentRSA = val;
			m_obj.UseFixedAbutmentRSASpecified = true;
		}
		//---------------------------------------------------------------------------
		public virtual bool UseGirShrFac()
		{
			return m_obj.UseGirShrFac;
		}
		//---------------------------------------------------------------------------
		public virtual void UseGirShrFac(bool val)
		{
			m_obj.UseGirShrFac = val;
			m_obj.UseGirShrFacSpecified = true;
		}

		//---------------------------------------------------------------------------
		public virtual IAlignment RealAlignment()
		{
			IAlignment ret = null;
			string val = m_obj.PhysicalAlignmentRefID;
			if(	   (val!=null)
				&& (val.Length>0))

			{
				int id = System.Convert.ToInt32(m_obj.PhysicalAlignmentRefID);
				// Same ID parsing as Alignment(), but it uses GetRealAlignmentByID, the lookup the
				// alignment setter uses to decide whether to add the object.
				ret = m_pDAL.GetRealAlignmentByID(id);
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual IRoadway RealRoadway()
		{
			IRoadway ret = null;
			string val = m_obj.PhysicalRoadwayRefID;
			if(	   (val!=null)
				&& (val.Length>0))
			{
				int id = System.Convert.ToInt32(m_obj.PhysicalRoadwayRefID);
				// Real counterpart of Roadway(), with the same null-or-empty check and parsing.
				ret = m_pDAL.GetRealRoadwayByID(id);
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual IGround RealGround()
		{
			IGround ret = null;
			string val = m_obj.PhysicalGroundRefID;
			if(	   (val!=null)
				&& (val.Length>0))
			{
				int id = System.Convert.ToInt32(m_obj.PhysicalGroundRefID);
				// Real counterpart of Ground(), with the same null-or-empty check and parsing.
				ret = m_pDAL.GetRealGroundByID(id);
			}
			return ret;
		}
		//---------------------------------------------------------------------------
		public virtual bool AnalysisTypeSpecified() { return m_obj.AnalysisTypeSpecified; }

		//---------------------------------------------------------------------------
		public virtual void SelectAll(bool TF)
		{
			IAlignment pRealAlignment = null;
			IRoadway pRealRoadway = null;
			ISuperstructureList pSuperstructureList = null;
			ISSConnectionList pSSConnectionList = null;
			ILoadCombGroupList pLoadCombGroupList = null;

			IDAL pRealDAL = m_pDAL;

			// With no DAL nothing is selected, not even the bridge itself.
			if(pRealDAL != null)
			{
				// Marks the bridge first, then asks each reachable part to select its own contents
				// with the same flag.
				pRealDAL.Selected(this, TF);  // Bridge

				// Goes through the Real lookups rather than Alignment() and Roadway().
				pRealAlignment = this.RealAlignment();
				if(pRealAlignment != null)
				{
					pRealAlignment.SelectAll(TF);
				}

				pRealRoadway = this.RealRoadway();
				if(pRealRoadway != null)
				{
					pRealRoadway.SelectAll(TF);
				}

				// Each list getter builds a new adapter over the list held in m_obj, and a list
				// that is not stored comes back null and is skipped.
				pSuperstructureList = this.SuperstructureList();
				if(pSuperstructureList != null)
				{
					pSuperstructureList.SelectAll(TF);
				}

				pSSConnectionList = this.PhyConnectionList();
				if(pSSConnectionList != null)
				{
					pSSConnectionList.SelectAll(TF);
				}

				pLoadCombGroupList = this.LoadCombGroupList();
				if(pLoadCombGroupList != null)
				{
					pLoadCombGroupList.SelectAll(TF);
				}
			}
		}
		//---------------------------------------------------------------------------
		public virtual BaseType ObjModelData()
		{
			// Returns the live object rather than a copy, so changes made through it show up in
			// this adapter.
			return m_obj;
		}
		//---------------------------------------------------------------------------
		public virtual void ObjModelData( BaseType pObj)
		{
			// Replaces the wrapped object by reference, and an object of another type throws
			// InvalidCastException. A null is accepted, but most accessors then throw
			// NullReferenceException, while AnalysisType() returns 0.
			m_obj = (BoxgirderBridgeType)pObj;
		}
	}
}
