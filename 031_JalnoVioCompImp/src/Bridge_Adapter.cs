/*
 * Wraps a BridgeType data object behind IBridge. Lengths are converted between the caller's unit
 * and the meters that are stored. Alignment, roadway and ground links are kept as integer IDs in
 * string fields and resolved through the IDAL. Plain setters write m_obj and raise the matching
 * Specified flag. List getters build a fresh child adapter around the stored list, while list
 * setters store a DAL-made copy of the caller's list. SelectAll marks the bridge in the DAL and
 * then cascades to each attached child, and ObjModelData lets callers read or replace the whole
 * underlying object.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Every accessor works on m_obj, so replacing it through ObjModelData changes what every later
	/// call sees.
	/// </summary>
	public class Bridge_Adapter : IBridge 
	{
		// make sure the order of class members matches the order in the constructor

		private BridgeType m_obj;

		/// <summary>
		/// Used for ID lookups, copying lists and selection. Only SelectAll checks it for null; the
		/// reference and list accessors call it directly.
		/// </summary>
		private IDAL m_pDAL;
		
		/// <summary>
		/// Not used for conversion here; it is passed on to the superstructure, connection and
		/// load-combination child adapters.
		/// </summary>
		private JalnoVio.EngrUnits.Length.Type m_LengthUnits;

		/// <summary>
		/// Meters in one caller length unit. Getters divide the stored meters by it and setters
		/// multiply by it, so for a unit of 0.3048 m, Length(10) stores 3.048 and Length() returns
		/// 10 again.
		/// </summary>
		private double m_LengthFac;

		/// <summary>
		/// Passed on to the connection and load-combination child adapters, which receive force
		/// units.
		/// </summary>
		private JalnoVio.EngrUnits.Force.Type m_ForceUnits;

		private double m_ForceFac;

		/********************************************************
		* COMP_CLASS::COMP_CLASS
		*********************************************************/
		public Bridge_Adapter( IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits ) 
		{
			// Every field is set explicitly so a new adapter starts from a known empty bridge
			// rather than from whatever the type's defaults are.
			BridgeType section = new BridgeType();
			m_obj = section;
	
			section.Name = null;
			section.PgmGen = false;
			section.Selected = false;
			section.SelectedSpecified = false;
			section.ObjectID = null;
			// A new bridge starts marked Broken until its data is filled in elsewhere.
			section.Health = OM_HealthType.Broken;
			section.ChangeLog = null;
			section.Any = null;
			section.OBMSyncID = null;
			section.District = null;
			section.County = null;
			section.FacilityCarried = null;
			section.Location = null;
			section.RouteNumber = null;
			section.FeatureIntersected = null;
			section.MilePost = null;
			section.Owner = null;
			section.Maintainer = null;
			section.AdministrativeArea = null;
			// Numeric fields start at zero with their Specified flags false, so zero here means
			// "not set" rather than a real length.
			section.Length = 0.0;
			section.LengthSpecified = false;
			section.YearBuilt = null;
			section.SuperstructureItemList = null;
			section.PhysicalConnectionList = null;
			section.LoadCombGroupList = null;
			section.AlignOffsetToBridgeCL = 0.0;
			section.AlignOffsetToBridgeCLSpecified = false;
			section.PhysicalAlignmentRefID = null;
			section.PhysicalRoadwayRefID = null;
			section.PhysicalGroundRefID = null;
			section.UseIntegralAbutment = false;
			section.UseIntegralAbutmentSpecified = false;
			section.UsePierColPinned = false;
			section.UsePierColPinnedSpecified = false;
			section.BridgeSpanType = null;
			// The stored default is true, and SkewBeamsEnd() also reports true while the flag
			// stays false, so an unset bridge skews beam ends.
			section.SkewBeamsEnd = true;
			section.SkewBeamsEndSpecified = false;
			section.ThreePtBrgSystem = false;
			section.ThreePtBrgSystemSpecified = false;
			section.ThreePtBrgSystemOffset = 0.0;
			section.ThreePtBrgSystemOffsetSpecified = false;
			section.UseFixedAbutmentRSA = false;
			section.UseFixedAbutmentRSASpecified = false;
	
			m_pDAL = pDAL;

			m_LengthUnits = LengthUnits;
			// Length.As converts 1.0 of the caller's unit into meters, which gives the multiplier
			// used by every length accessor.
			m_LengthFac = JalnoVio.EngrUnits.Length.As( 1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Meter ); // length is stored in meters

			m_ForceUnits = ForceUnits;
			// Newtons in one caller force unit, computed the same way as the length factor.
			m_ForceFac = JalnoVio.EngrUnits.Force.As( 1.0, ForceUnits, JalnoVio.EngrUnits.Force.Type.Newton ); // force is stored in Newtons
		}

		/********************************************************
		* COMP_CLASS::Name
		*********************************************************/
		public virtual string Name()
		{
			// A null stored name is reported as an empty string. The setter stores null as given,
			// so Name(null) followed by Name() returns "".
			string sRetVal = "";
			string s = m_obj.Name;
			if (s != null)
				sRetVal = s;
			return sRetVal;
		}
		
		public virtual void Name( string name )
		{
			m_obj.Name = name;
		}

		/********************************************************
		* COMP_CLASS::District
		*********************************************************/
		public virtual string District()
		{
			string sRetVal = "";
			string s = m_obj.District;
			if (s != null)
				sRetVal = s;
			return sRetVal;
		}
		
		public virtual void District( string district )
		{
			m_obj.District = district;
		}

		/********************************************************
		* COMP_CLASS::County
		*********************************************************/
		public virtual string County()
		{
			string sRetVal = "";
			string s = m_obj.County;
			if (s != null)
				sRetVal = s;
			return sRetVal;
		}
		
		public virtual void County( string county )
		{
			m_obj.County = county;
		}

		/********************************************************
		* COMP_CLASS::FacilityCarried
		*********************************************************/
		public virtual string FacilityCarried()
		{
			string sRetVal = "";
			string s = m_obj.FacilityCarried;
			if (s != null)
				sRetVal = s;
			return sRetVal;
		}
		
		public virtual void FacilityCarried( string facilityCarried )
		{
			m_obj.FacilityCarried = facilityCarried;
		}

		/********************************************************
		* COMP_CLASS::Location
		*********************************************************/
		public virtual string Location()
		{
			string sRetVal = "";
			string s = m_obj.Location;
			if (s != null)
				sRetVal = s;
			return sRetVal;
		}
		
		public virtual void Location( string location )
		{
			m_obj.Location = location;
		}

		/********************************************************
		* COMP_CLASS::RouteNumber
		*********************************************************/
		public virtual string RouteNumber()
		{
			string sRetVal = "";
			string s = m_obj.RouteNumber;
			if (s != null)
				sRetVal = s;
			return sRetVal;
		}
		
		public virtual void RouteNumber( string routeNumber )
		{
			m_obj.RouteNumber = routeNumber;
		}

		/********************************************************
		* COMP_CLASS::FeatureIntersected
		*********************************************************/
		public virtual string FeatureIntersected()
		{
			string sRetVal = "";
			string s = m_obj.FeatureIntersected;
			if (s != null)
				sRetVal = s;
			return sRetVal;
		}
		
		public virtual void FeatureIntersected( string featureIntersected )
		{
			m_obj.FeatureIntersected = featureIntersected;
		}

		/********************************************************
		* COMP_CLASS::MilePost
		*********************************************************/
		public virtual string MilePost()
		{
			string sRetVal = "";
			string s = m_obj.MilePost;
			if (s != null)
				sRetVal = s;
			return sRetVal;
		}
		
		public virtual void MilePost( string milePost )
		{
			m_obj.MilePost = milePost;
		}

		/********************************************************
		* COMP_CLASS::Owner
		*********************************************************/
		public virtual string Owner()
		{
			string sRetVal = "";
			string s = m_obj.Owner;
			if (s != null)
				sRetVal = s;
			return sRetVal;
		}
		
		public virtual void Owner( string owner )
		{
			m_obj.Owner = owner;
		}

		/********************************************************
		* COMP_CLASS::Maintainer
		*********************************************************/
		public virtual string Maintainer()
		{
			string sRetVal = "";
			string s = m_obj.Maintainer;
			if (s != null)
				sRetVal = s;
			return sRetVal;
		}
		
		public virtual void Maintainer( string maintainer )
		{
			m_obj.Maintainer = maintainer;
		}

		/********************************************************
		* COMP_CLASS::AdministrativeArea
		*********************************************************/
		public virtual string AdministrativeArea()
		{
			string sRetVal = "";
			string s = m_obj.AdministrativeArea;
			if (s != null)
				sRetVal = s;
			return sRetVal;
		}
		
		public virtual void AdministrativeArea( string administrativeArea )
		{
			m_obj.AdministrativeArea = administrativeArea;
		}

		/********************************************************
		* COMP_CLASS::Length
		*********************************************************/
		public virtual double Length()
		{
			// Stored meters are divided back into the caller's unit. The factor is fixed at
			// construction, so later reads use the same unit as writes.
			return m_obj.Length / m_LengthFac;
		}
		
		public virtual void Length( double length )
		{
			// The value is converted to meters before storing, and the flag records that a length
			// was given.
			m_obj.Length = m_LengthFac * length;
			m_obj.LengthSpecified = true;
		}

		/********************************************************
		* COMP_CLASS::YearBuilt
		*********************************************************/
		public virtual string YearBuilt()
		{
			string sRetVal = "";
			string s = m_obj.YearBuilt;
			if (s != null)
				sRetVal = s;
			return sRetVal;
		}
		
		public virtual void YearBuilt( string yearBuilt )
		{
			m_obj.YearBuilt = yearBuilt;
		}

		/********************************************************
		* COMP_CLASS::Alignment
		*********************************************************/
		public virtual IAlignment Alignment()
		{
			string str;
			IAlignment pRetVal = null;

			// The reference is a decimal ID string. Null or empty means no alignment, and null is
			// returned without asking the DAL.
			str = m_obj.PhysicalAlignmentRefID;
			if ( str != null && str.Length > 0 ) 
			{
				// Convert.ToInt32 throws FormatException if the stored string is not a whole
				// number.
				int ID = Convert.ToInt32(m_obj.PhysicalAlignmentRefID);
				pRetVal = m_pDAL.GetAlignmentByID(ID);
			}

			return pRetVal;
		}
		
		public virtual void Alignment( IAlignment pAlignment )
		{
			// The DAL assigns or reports the ID, which is stored as text so the getters can parse
			// it back.
			int alignmentID = m_pDAL.GetID(pAlignment);
			m_obj.PhysicalAlignmentRefID = alignmentID.ToString();
			// The alignment is registered with the DAL only when no object with that ID is found
			// there, so setting the same alignment twice does not add it twice.
			if ( m_pDAL.GetRealAlignmentByID(alignmentID) == null ) 
			{
				m_pDAL.Add(pAlignment);
			}
		}

		/********************************************************
		* COMP_CLASS::Roadway
		*********************************************************/
		public virtual IRoadway Roadway()
		{
			string str;
			IRoadway pRetVal = null;

			str = m_obj.PhysicalRoadwayRefID;
			if ( str != null && str.Length > 0 ) 
			{
				int ID = Convert.ToInt32(m_obj.PhysicalRoadwayRefID);
				pRetVal = m_pDAL.GetRoadwayByID(ID);
			}

			return pRetVal;
		}
		
		public virtual void Roadway( IRoadway pRoadway )
		{
			// The roadway follows the same pattern as Alignment: store the DAL ID as text, then
			// add the roadway to the DAL only if it is not yet known.
			int roadwayID = m_pDAL.GetID(pRoadway);
			m_obj.PhysicalRoadwayRefID = roadwayID.ToString();
			if ( m_pDAL.GetRealRoadwayByID(roadwayID) == null ) 
			{
				m_pDAL.Add(pRoadway);
			}
		}

		/********************************************************
		* COMP_CLASS::Ground
		*********************************************************/
		public virtual IGround Ground()
		{
			string str;
			IGround pRetVal = null;

			str = m_obj.PhysicalGroundRefID;
			if ( str != null && str.Length > 0 ) 
			{
				int ID = Convert.ToInt32(m_obj.PhysicalGroundRefID);
				pRetVal = m_pDAL.GetGroundByID(ID);
			}

			return pRetVal;
		}
		
		public virtual void Ground( IGround pGround )
		{
			// The ground follows the same pattern as Alignment and Roadway.
			int groundID = m_pDAL.GetID(pGround);
			m_obj.PhysicalGroundRefID = groundID.ToString();
			if ( m_pDAL.GetRealGroundByID(groundID) == null ) 
			{
				m_pDAL.Add(pGround);
			}
		}

		/********************************************************
		* COMP_CLASS::AlignOffsetToBridgeCL
		*********************************************************/
		public virtual double AlignOffsetToBridgeCL()
		{
			// The offset is stored in meters like Length and converted back on read.
			return m_obj.AlignOffsetToBridgeCL / m_LengthFac;
		}
		
		public virtual void AlignOffsetToBridgeCL( double offset )
		{
			// The offset is converted to meters, and its Specified flag marks it as set.
			m_obj.AlignOffsetToBridgeCL = m_LengthFac * offset;
			m_obj.AlignOffsetToBridgeCLSpecified = true;
		}

		/********************************************************
		* COMP_CLASS::SuperstructureList
		*********************************************************/
		public virtual ISuperstructureList SuperstructureList()
		{
			ISuperstructureList pRetVal = null;

			// Returns null when no list is stored. Otherwise a new adapter is created on every
			// call and given the stored list through ObjModelData.
			if (m_obj.SuperstructureItemList != null) 
			{
				// The child adapter is built with this bridge's length unit so its values read in
				// the same unit.
				pRetVal = new SuperstructureList_Adapter( m_pDAL, m_LengthUnits );
				pRetVal.ObjModelData(m_obj.SuperstructureItemList);
			}

			return pRetVal;
		}
		
		public virtual void SuperstructureList( ISuperstructureList pSuperstructureList )
		{
			// The bridge keeps a new list filled by the DAL copy rather than the caller's object.
			// A null argument fails with NullReferenceException before anything is stored.
			SuperstructureListType objlist = new SuperstructureListType();
			m_pDAL.SuperstructureListTypeCopy( objlist, (SuperstructureListType)( pSuperstructureList.ObjModelData() ) );
			m_obj.SuperstructureItemList = objlist;
		}

		/********************************************************
		* COMP_CLASS::PhyConnectionList
		*********************************************************/
		public virtual ISSConnectionList PhyConnectionList()
		{
			ISSConnectionList pRetVal = null;

			if (m_obj.PhysicalConnectionList != null) 
			{
				// Connection lists take both length and force units.
				pRetVal = new SSConnectionList_Adapter( m_pDAL, m_LengthUnits, m_ForceUnits );
				pRetVal.ObjModelData(m_obj.PhysicalConnectionList);
			}

			return pRetVal;
		}
		
		public virtual void PhyConnectionList( ISSConnectionList pSSConnList )
		{
			// The list is copied into a new SSConnectionListType before storing, as with the
			// superstructure list.
			SSConnectionListType objlist = new SSConnectionListType();
			m_pDAL.SSConnectionListTypeCopy( objlist, (SSConnectionListType)( pSSConnList.ObjModelData() ) );
			m_obj.PhysicalConnectionList = objlist;
		}

		/********************************************************
		* COMP_CLASS::LoadCombGroupList
		*********************************************************/
		public virtual ILoadCombGroupList LoadCombGroupList()
		{
			ILoadCombGroupList pRetVal = null;

			if (m_obj.LoadCombGroupList != null) 
			{
				// Built the same way as the connection list, with both unit types.
				pRetVal = new LoadCombGroupList_Adapter( m_pDAL, m_LengthUnits, m_ForceUnits );
				pRetVal.ObjModelData(m_obj.LoadCombGroupList);
			}

			return pRetVal;
		}
		
		public virtual void LoadCombGroupList( ILoadCombGroupList pLoadCombGroupList )
		{
			// The list is copied into a fresh LoadCombGroupListType through the DAL before
			// storing.
			LoadCombGroupListType objlist = new LoadCombGroupListType();
			m_pDAL.LoadCombGroupListTypeCopy( objlist, (LoadCombGroupListType)( pLoadCombGroupList.ObjModelData() ) );
			m_obj.LoadCombGroupList = objlist;
		}

		/********************************************************
		* COMP_CLASS::UseIntegralAbutment
		*********************************************************/
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool UseIntegralAbutment()
		{
			// Returns the stored value whether or not UseIntegralAbutmentSpecified is set, so an
			// unset bridge reads false.
			return m_obj.UseIntegralAbutment;
		}
		
		public virtual void UseIntegralAbutment( [MarshalAs(UnmanagedType.U1)] bool val )
		{
			m_obj.UseIntegralAbutment = val;
			m_obj.UseIntegralAbutmentSpecified = true;
		}

		/********************************************************
		* COMP_CLASS::UsePierColPinned
		*********************************************************/
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool UsePierColPinned()
		{
			// Like UseIntegralAbutment, the stored value is returned without checking its
			// Specified flag.
			return m_obj.UsePierColPinned;
		}
		
		public virtual void UsePierColPinned( [MarshalAs(UnmanagedType.U1)] bool val )
		{
			m_obj.UsePierColPinned = val;
			m_obj.UsePierColPinnedSpecified = true;
		}

		/********************************************************
		* COMP_CLASS::BridgeSpanType
		*********************************************************/
		public virtual int BridgeSpanType()
		{
			// Span type is stored as a decimal string. Null or empty reads as 0, and non-numeric
			// text makes Convert.ToInt32 throw FormatException.
			int iRetVal = 0;
			string str = m_obj.BridgeSpanType;

			if ( str != null && str.Length > 0 ) 
			{
				iRetVal = Convert.ToInt32(m_obj.BridgeSpanType);
			}

			return iRetVal;
		}
		
		public virtual void BridgeSpanType( int val )
		{
			int span = val;
			// The integer is stored as its decimal text, so reading it back yields the same
			// number.
			m_obj.BridgeSpanType = span.ToString();
		}

		/********************************************************
		* COMP_CLASS::SkewBeamsEnd
		*********************************************************/
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool SkewBeamsEnd()
		{
			// When never set, true is reported regardless of the stored field.
			return (m_obj.SkewBeamsEndSpecified ? m_obj.SkewBeamsEnd : true);
		}
		
		public virtual void SkewBeamsEnd( [MarshalAs(UnmanagedType.U1)] bool val )
		{
			m_obj.SkewBeamsEnd = val;
			m_obj.SkewBeamsEndSpecified = true;
		}

		/********************************************************
		* COMP_CLASS::ThreePtBrgSystem
		*********************************************************/
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool ThreePtBrgSystem()
		{
			// When never set, false is reported regardless of the stored field.
			return (m_obj.ThreePtBrgSystemSpecified ? m_obj.ThreePtBrgSystem : false);
		}
		
		public virtual void ThreePtBrgSystem( [MarshalAs(UnmanagedType.U1)] bool val )
		{
			m_obj.ThreePtBrgSystem = val;
			m_obj.ThreePtBrgSystemSpecified = true;
		}

		/********************************************************
		* COMP_CLASS::ThreePtBrgSystemOffset
		*********************************************************/
		public virtual double ThreePtBrgSystemOffset()
		{
			// The stored offset is in meters and is divided back into the caller's unit.
			return m_obj.ThreePtBrgSystemOffset / m_LengthFac;
		}
		
		public virtual void ThreePtBrgSystemOffset( double offset )
		{
			m_obj.ThreePtBrgSystemOffset = m_LengthFac * offset;
			m_obj.ThreePtBrgSystemOffsetSpecified = true;
		}

		/********************************************************
		* COMP_CLASS::UseFixedAbutmentRSA
		*********************************************************/
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool UseFixedAbutmentRSA()
		{
			// The raw value is returned without consulting UseFixedAbutmentRSASpecified.
			return m_obj.UseFixedAbutmentRSA;
		}
		
		public virtual void UseFixedAbutmentRSA( [MarshalAs(UnmanagedType.U1)] bool val )
		{
			m_obj.UseFixedAbutmentRSA = val;
			m_obj.UseFixedAbutmentRSASpecified = true;
		}

		/********************************************************
		* COMP_CLASS::RealAlignment
		*********************************************************/
		public virtual IAlignment RealAlignment()
		{
			string str;
			IAlignment pRetVal = null;

			str = m_obj.PhysicalAlignmentRefID;
			if ( str != null && str.Length > 0 ) 
			{
				int ID = Convert.ToInt32(m_obj.PhysicalAlignmentRefID);
				// The same ID parsing as Alignment is used, but the lookup goes through
				// GetRealAlignmentByID. SelectAll uses these Real variants for the referenced
				// objects.
				pRetVal = m_pDAL.GetRealAlignmentByID(ID);
			}

			return pRetVal;
		}

		/********************************************************
		* COMP_CLASS::RealRoadway
		*********************************************************/
		public virtual IRoadway RealRoadway()
		{
			string str;
			IRoadway pRetVal = null;

			str = m_obj.PhysicalRoadwayRefID;
			if ( str != null && str.Length > 0 ) 
			{
				int ID = Convert.ToInt32(m_obj.PhysicalRoadwayRefID);
				// Parses the roadway ID as in Roadway and resolves it through GetRealRoadwayByID.
				pRetVal = m_pDAL.GetRealRoadwayByID(ID);
			}

			return pRetVal;
		}

		/********************************************************
		* COMP_CLASS::RealGround
		*********************************************************/
		public virtual IGround RealGround()
		{
			string str;
			IGround pRetVal = null;

			str = m_obj.PhysicalGroundRefID;
			if ( str != null && str.Length > 0 ) 
			{
				int ID = Convert.ToInt32(m_obj.PhysicalGroundRefID);
				// Parses the ground ID as in Ground and resolves it through GetRealGroundByID.
				pRetVal = m_pDAL.GetRealGroundByID(ID);
			}

			return pRetVal;
		}

		/********************************************************
		* COMP_CLASS::SelectAll
		*********************************************************/
		public virtual void SelectAll( [MarshalAs(UnmanagedType.U1)] bool TF )
		{
			// With no DAL, nothing is selected, not even the bridge itself.
			if (m_pDAL != null) 
			{
				// The bridge is marked first, then each attached child in turn. Children that are
				// absent return null and are skipped.
				m_pDAL.Selected(this, TF);

				IAlignment pAlignment = RealAlignment();
				if ( pAlignment != null )
					pAlignment.SelectAll(TF);
	
				IRoadway pRoadway = RealRoadway();
				if ( pRoadway != null )
					pRoadway.SelectAll(TF);
	
				// The list getters build new adapters over the stored lists, so the selection
				// reaches the bridge's own list data.
				ISuperstructureList pSuperstructureList = SuperstructureList();
				if ( pSuperstructureList != null )
					pSuperstructureList.SelectAll(TF);
	
				ISSConnectionList pSSConnList = PhyConnectionList();
				if ( pSSConnList != null )
					pSSConnList.SelectAll(TF);
	
				ILoadCombGroupList pLoadCombGroupList = LoadCombGroupList();
				if ( pLoadCombGroupList != null )
					pLoadCombGroupList.SelectAll(TF);
	
				IGround pGround = RealGround();
				if ( pGround != null )
					pGround.SelectAll(TF);
			}
		}

		/********************************************************
		* COMP_CLASS::ObjModelData
		*********************************************************/	
		public virtual BaseType ObjModelData()
		{
			return m_obj;
		}

		public virtual void ObjModelData( BaseType pObj )
		{
			// Replaces the whole bridge state. A non-BridgeType argument throws
			// InvalidCastException, and the unit factors from construction stay in force.
			m_obj = (BridgeType) pObj;
		}
		
	}
}
