/*
 * Wraps one OpenGirderBridgeType record behind the IOpenGirderBridge interface, so callers read
 * and write bridge data through paired getter and setter methods while the record stays the stored
 * form. Lengths cross that boundary through m_LengthFac: setters multiply user-unit values into
 * inches, and getters divide them back. Alignment, roadway and ground are not held directly; the
 * record keeps their DAL ids as strings, and getters resolve those ids through the DAL on each
 * call. Child lists are wrapped in fresh adapters on each read and copied through the DAL on each
 * write. SelectAll walks the bridge and its related objects, and ObjModelData exposes or swaps the
 * whole record.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.ObjModel;
using JalnoVio.EngrUnits;


namespace JalnoVio.Comp_Imp
{
	public class OpenGirderBridge_Adapter : IOpenGirderBridge
	{
		/// <summary>
		/// The record every accessor reads and writes; the constructor creates it with empty
		/// values, and ObjModelData(BaseType) can replace it.
		/// </summary>
		private OpenGirderBridgeType m_obj;

		/// <summary>
		/// Data access layer used to turn object references into ids and back, to add alignment,
		/// roadway and ground objects, to copy child lists and to mark selection.
		/// </summary>
		private IDAL m_pDAL;
		/// <summary>
		/// Kept so the child list adapters built by SuperstructureList, PhyConnectionList and
		/// LoadCombGroupList use the same output length units as this bridge.
		/// </summary>
		private Length.Type m_LengthUnits;
		private double m_LengthFac;			// Conversion factor for current length output units to unchanging internal calculation units
												// The length output units can be set by the user, so it is important for the DAL to do any 
												// needed conversions in both directions between these two unit systems.
		private Force.Type m_ForceUnits;
		private double m_ForceFac;			// Conversion factor for current force output units to unchanging internal calculation units
												// The force output units can be set by the user, so it is important for the DAL to do any 
												// needed conversions in both directions between these two unit systems.


		public OpenGirderBridge_Adapter( IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits )
		{
			// Each ...Specified flag set here starts false, recording that no value has been
			// given; the Length, AlignOffsetToBridgeCL, UseIntegralAbutment, UsePierColPinned and
			// UseFixedAbutmentRSA setters turn theirs true.
			m_obj = new OpenGirderBridgeType();

			m_obj.Name = null;

			m_obj.PgmGen = false;

			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;

			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Healthy;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;


			m_obj.District = null;
			m_obj.County = null;
			m_obj.FacilityCarried = null;
			m_obj.Location = null;
			m_obj.RouteNumber = null;
			m_obj.FeatureIntersected = null;
			m_obj.MilePost = null;
			m_obj.Owner = null;
			m_obj.Maintainer = null;
			m_obj.AdministrativeArea = null;
			m_obj.Length = 0.0;
			m_obj.LengthSpecified = false;
			m_obj.YearBuilt = null;


			m_obj.SuperstructureItemList = null;
			m_obj.AlignOffsetToBridgeCL = 0.0;
			m_obj.AlignOffsetToBridgeCLSpecified = false;

			// additional objects used for LEAP interface
			m_obj.PhysicalConnectionList = null;
			// These ref ids hold DAL ids as decimal strings; null here makes Alignment, Roadway,
			// Ground and their Real variants return null until a setter stores an id.
			m_obj.PhysicalAlignmentRefID = null;
			m_obj.PhysicalRoadwayRefID = null;
			m_obj.PhysicalGroundRefID = null;
			m_obj.LoadCombGroupList = null;


			// general properties
			m_obj.UseIntegralAbutment = false;
			m_obj.UseIntegralAbutmentSpecified = false;

			m_obj.UsePierColPinned = false;
			m_obj.UsePierColPinnedSpecified = false;

			m_obj.BridgeSpanType = null;

			// advanced properties
			m_obj.SkewBeamsEnd = true;
			m_obj.SkewBeamsEndSpecified = false;

			m_obj.ThreePtBrgSystem = false;
			m_obj.ThreePtBrgSystemSpecified = false;

			m_obj.ThreePtBrgSystemOffset = 0.0;
			m_obj.ThreePtBrgSystemOffsetSpecified = false;

			m_obj.UseFixedAbutmentRSA = false;
			m_obj.UseFixedAbutmentRSASpecified = false;


			m_pDAL = pDAL;

			m_LengthUnits = LengthUnits;
			// The factor is one output length unit expressed in inches, so lengths stored by this
			// adapter are in inches; for example, with feet as output units the factor would be
			// 12, Length(10) stores 120, and Length() returns 120 / 12 = 10.
			m_LengthFac = JalnoVio.EngrUnits.Length.As( 1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Inch );

			m_ForceUnits = ForceUnits;
			// Same pattern for force: one output force unit expressed in pounds.
			m_ForceFac = JalnoVio.EngrUnits.Force.As( 1.0, ForceUnits, Force.Type.Pound );
		}


		/// <summary>
		/// A null string field reads back as an empty string, so this and the other text getters in
		/// this class never return null; the setters store whatever they are given, null included.
		/// </summary>
		public virtual string Name()
		{
			string strretVal = "";
			string val1 = m_obj.Name;
			if (val1 != null)
			{
				strretVal = val1;
			}

			return strretVal;
		}

		public virtual void Name(string name)
		{
			m_obj.Name = name;
		}

		public virtual string District()
		{
			string strretVal = "";
			string val1 = m_obj.District;
			if (val1 != null)
			{
				strretVal = val1;
			}

			return strretVal;
		}

		public virtual void District(string district)
		{
			m_obj.District = district;
		}


		public virtual string County()
		{
			string strretVal = "";
			string val1 = m_obj.County;
			if (val1 != null)
			{
				strretVal = val1;
			}

			return strretVal;
		}

		public virtual void County(string county)
		{
			m_obj.County = county;
		}

		public virtual string FacilityCarried()
		{
			string strretVal = "";
			string val1 = m_obj.FacilityCarried;
			if (val1 != null)
			{
				strretVal = val1;
			}

			return strretVal;
		}

		public virtual void FacilityCarried(string facilityCarried)
		{
			m_obj.FacilityCarried = facilityCarried;
		}

		public virtual string Location()
		{
			string strretVal = "";
			string val1 = m_obj.Location;
			if (val1 != null)
			{
				strretVal = val1;
			}

			return strretVal;
		}

		public virtual void Location(string location)
		{
			m_obj.Location = location;
		}

		public virtual string RouteNumber()
		{
			string strretVal = "";
			string val1 = m_obj.RouteNumber;
			if (val1 != null)
			{
				strretVal = val1;
			}

			return strretVal;
		}

		public virtual void RouteNumber(string routeNumber)
		{
			m_obj.RouteNumber = routeNumber;
		}

		public virtual string FeatureIntersected()
		{
			string strretVal = "";
			string val1 = m_obj.FeatureIntersected;
			if (val1 != null)
			{
				strretVal = val1;
			}

			return strretVal;
		}

		public virtual void FeatureIntersected(string featureIntersected)
		{
			m_obj.FeatureIntersected = featureIntersected;
		}

		public virtual string MilePost()
		{
			string strretVal = "";
			string val1 = m_obj.MilePost;
			if (val1 != null)
			{
				strretVal = val1;
			}

			return strretVal;
		}

		public virtual void MilePost(string milePost)
		{
			m_obj.MilePost = milePost;
		}

		public virtual string Owner()
		{
			string strretVal = "";
			string val1 = m_obj.Owner;
			if (val1 != null)
			{
				strretVal = val1;
			}

			return strretVal;
		}

		public virtual void Owner(string owner)
		{
			m_obj.Owner = owner;
		}

		public virtual string Maintainer()
		{
			string strretVal = "";
			string val1 = m_obj.Maintainer;
			if (val1 != null)
			{
				strretVal = val1;
			}

			return strretVal;
		}

		public virtual void Maintainer(string maintainer)
		{
			m_obj.Maintainer = maintainer;
		}

		public virtual string AdministrativeArea()
		{
			string strretVal = "";
			string val1 = m_obj.AdministrativeArea;
			if (val1 != null)
			{
				strretVal = val1;
			}

			return strretVal;
		}

		public virtual void AdministrativeArea(string administrativeArea)
		{
			m_obj.AdministrativeArea = administrativeArea;
		}

		public virtual double Length()
		{
			// Divides by the constructor's factor; LengthSpecified is not checked, so an unset
			// length reads as 0 in any unit.
			return m_obj.Length / m_LengthFac;
		}

		public virtual void Length(double length)
		{
			// Converts to inches before storing and marks the value as set; for example, 3 with
			// metres as output units stores about 118.11 inches.
			m_obj.Length = m_LengthFac * length;
			m_obj.LengthSpecified = true;
		}

		public virtual string YearBuilt()
		{
			string strretVal = "";
			string val1 = m_obj.YearBuilt;
			if (val1 != null)
			{
				strretVal = val1;
			}

			return strretVal;
		}

		public virtual void YearBuilt(string yearBuilt)
		{
			m_obj.YearBuilt = yearBuilt;
		}


		/// <summary>
		/// Returns null when no id is stored or the id is empty; otherwise it parses the string
		/// with Convert.ToInt32, which throws FormatException for non-numeric text, and asks the
		/// DAL for the alignment with that id.
		/// </summary>
		public virtual IAlignment Alignment()
		{
			string val2a;
			IAlignment retval = null;
			int id = 0;

			val2a = m_obj.PhysicalAlignmentRefID;
			if( (val2a != null) && (val2a.Length > 0))
			{
				id = Convert.ToInt32( m_obj.PhysicalAlignmentRefID );

				retval = m_pDAL.GetAlignmentByID( id );
			}
			return retval;
		}

		public virtual void Alignment(IAlignment pAlignment)
		{
			// The id is recorded first, then the alignment is added to the DAL only if the DAL
			// reports no REAL alignment with that id, so Add is skipped whenever one is already
			// known.
			int id = m_pDAL.GetID(pAlignment);
				m_obj.PhysicalAlignmentRefID = id.ToString();

				if( m_pDAL.GetRealAlignmentByID( id ) == null )
					m_pDAL.Add(pAlignment);
		}


		/// <summary>
		/// Same id lookup as Alignment(), resolved through GetRoadwayByID.
		/// </summary>
		public virtual IRoadway Roadway()
		{
			string val2a;
			IRoadway retval = null;
			int id = 0;
			val2a = m_obj.PhysicalRoadwayRefID;
			if( (val2a != null) && (val2a.Length > 0))
			{
				id = Convert.ToInt32( m_obj.PhysicalRoadwayRefID );

				retval = m_pDAL.GetRoadwayByID( id );
			}
			return retval;
		}

		public virtual void Roadway( IRoadway pRoadway )
		{
			// Same order as the Alignment setter: store the id, then add the roadway only when
			// GetRealRoadwayByID finds nothing.
			int id = m_pDAL.GetID(pRoadway);
            m_obj.PhysicalRoadwayRefID = id.ToString();

			if( m_pDAL.GetRealRoadwayByID( id ) == null )
				m_pDAL.Add(pRoadway);
		}

		/// <summary>
		/// Same id lookup as Alignment(), resolved through GetGroundByID.
		/// </summary>
		public virtual IGround Ground()
		{
			string val2a;
			IGround retval = null;
			int id = 0;

			val2a = m_obj.PhysicalGroundRefID;
			if( (val2a != null) && (val2a.Length > 0))
			{
				id = Convert.ToInt32( m_obj.PhysicalGroundRefID );

				retval = m_pDAL.GetGroundByID( id );
			}
			return retval;
		}

		public virtual void Ground(IGround pGround)
		{
			// Same store-then-add order as the Alignment setter, checked with GetRealGroundByID.
			int id = m_pDAL.GetID(pGround);
			m_obj.PhysicalGroundRefID = id.ToString();

			if( m_pDAL.GetRealGroundByID( id ) == null )
				m_pDAL.Add(pGround);
		}


		public virtual double AlignOffsetToBridgeCL()
		{
			// Stored in inches like Length; dividing by the factor gives the offset in the current
			// output units.
			return m_obj.AlignOffsetToBridgeCL / m_LengthFac;
		}

		public virtual void AlignOffsetToBridgeCL(double offset)
		{
			m_obj.AlignOffsetToBridgeCL = m_LengthFac * offset;
			m_obj.AlignOffsetToBridgeCLSpecified = true;
		}




		public virtual ISuperstructureList SuperstructureList()
		{
			// Returns null when no list has been set; otherwise it wraps the stored list in a new
			// adapter on every call and hands it this bridge's length units.
			SuperstructureList_Adapter retval = null;
			if (m_obj.SuperstructureItemList != null)
			{
				retval = new SuperstructureList_Adapter(m_pDAL, m_LengthUnits);
				retval.ObjModelData( m_obj.SuperstructureItemList );
			}
			return retval;
		}

		public virtual void SuperstructureList( ISuperstructureList pSuperstructureList )
		{
			// Fills a new SuperstructureListType from the caller's data through the DAL and stores
			// that new instance, not the caller's object. The cast throws InvalidCastException if
			// the argument holds another type, and a null argument throws before m_obj is touched.
			SuperstructureListType pstrData = new SuperstructureListType();

			m_pDAL.SuperstructureListTypeCopy(pstrData, (SuperstructureListType) pSuperstructureList.ObjModelData() );
			m_obj.SuperstructureItemList = pstrData;
		}

		public virtual ISSConnectionList PhyConnectionList()
		{
			SSConnectionList_Adapter retval = null;
			if (m_obj.PhysicalConnectionList != null)
			{
				// Connection list adapters receive force units as well as length units.
				retval = new SSConnectionList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				retval.ObjModelData( m_obj.PhysicalConnectionList );
			}
			return retval;
		}

		public virtual void PhyConnectionList( ISSConnectionList pSSConnList )
		{
			// Same copy-then-store pattern as the SuperstructureList setter.
			SSConnectionListType pstrData = new SSConnectionListType();

			m_pDAL.SSConnectionListTypeCopy(pstrData, (SSConnectionListType) pSSConnList.ObjModelData() );
			m_obj.PhysicalConnectionList = pstrData;

		}

		public virtual ILoadCombGroupList LoadCombGroupList()
		{
			LoadCombGroupList_Adapter retval = null;
			if (m_obj.LoadCombGroupList != null)
			{
				// Same wrapping as SuperstructureList(), with both length and force units passed
				// on.
				retval = new LoadCombGroupList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				retval.ObjModelData( m_obj.LoadCombGroupList );
			}
			return retval;
		}

		public virtual void LoadCombGroupList(ILoadCombGroupList pLoadCombGroupList)
		{
			// Same copy-then-store pattern; the cast throws if the argument holds another type.
			LoadCombGroupListType pstrData = new LoadCombGroupListType();

			m_pDAL.LoadCombGroupListTypeCopy(pstrData, (LoadCombGroupListType) pLoadCombGroupList.ObjModelData() );
			m_obj.LoadCombGroupList = pstrData;
		}


		public virtual bool UseIntegralAbutment()
		{
			return m_obj.UseIntegralAbutment;
		}

		public virtual void UseIntegralAbutment(bool val)
		{
			m_obj.UseIntegralAbutment = val;
			m_obj.UseIntegralAbutmentSpecified = true;
		}

		public virtual bool UsePierColPinned()
		{
			return m_obj.UsePierColPinned;
		}

		public virtual void UsePierColPinned(bool val)
		{
			m_obj.UsePierColPinned = val;
			m_obj.UsePierColPinnedSpecified = true;
		}

		/// <summary>
		/// The span type is stored as a string; a null or empty value reads as 0, and other text is
		/// parsed with Convert.ToInt32, so "2" gives 2.
		/// </summary>
		public virtual int BridgeSpanType()
		{
			string val2a;
			int retval = 0;	// continuous default
			val2a = m_obj.BridgeSpanType;
			if( (val2a != null) && (val2a.Length > 0))
			{
				retval = Convert.ToInt32( m_obj.BridgeSpanType );
			}
			return retval;
		}

		public virtual void BridgeSpanType(int val)
		{
			int a = val;

			// Stored as the integer's decimal text, so BridgeSpanType(3) stores "3" and reads back
			// as 3.
			m_obj.BridgeSpanType = a.ToString();
		}

		public virtual bool SkewBeamsEnd()
		{
            return true;
		}

		public virtual void SkewBeamsEnd(bool val)
		{
		}

		public virtual bool ThreePtBrgSystem()
		{
            return false;
		}

		public virtual void ThreePtBrgSystem(bool val)
		{
		}

		public virtual double ThreePtBrgSystemOffset()
		{
            return 0.0;
		}

		public virtual void ThreePtBrgSystemOffset(double offset)
		{
		}

		public virtual bool UseFixedAbutmentRSA()
		{
			return m_obj.UseFixedAbutmentRSA;
		}

		public virtual void UseFixedAbutmentRSA(bool val)
		{
			m_obj.UseFixedAbutmentRSA = val;
			m_obj.UseFixedAbutmentRSASpecified = true;
		}


		/// <summary>
		/// Uses the same stored id as Alignment() but resolves it with GetRealAlignmentByID; both
		/// return null when no id is stored.
		/// </summary>
		public virtual IAlignment RealAlignment()
		{
			IAlignment pRetVal = null;
			string val2a;
			int id = 0;

			// most ILeapComp objects can appear in multiple contexts
			// However the Adapter returned by this method will have a context of REAL
			val2a = m_obj.PhysicalAlignmentRefID;
			if( (val2a != null) && (val2a.Length > 0))
			{
				id = Convert.ToInt32( m_obj.PhysicalAlignmentRefID );

				pRetVal = m_pDAL.GetRealAlignmentByID( id );
			}
			return pRetVal;
		}

		public virtual IRoadway RealRoadway()
		{
			IRoadway pRetVal = null;
			string val2a;
			int id = 0;

			// most ILeapComp objects can appear in multiple contexts
			// However the Adapter returned by this method will have a context of REAL
			val2a = m_obj.PhysicalRoadwayRefID;
			if( (val2a != null) && (val2a.Length > 0))
			{
				id = Convert.ToInt32( m_obj.PhysicalRoadwayRefID );

				pRetVal = m_pDAL.GetRealRoadwayByID( id );
			}
			return pRetVal;
		}


		public virtual IGround RealGround()
		{
			IGround pRetVal = null;
			string val2a;
			int id = 0;

			// most ILeapComp objects can appear in multiple contexts
			// However the Adapter returned by this method will have a context of REAL
			val2a = m_obj.PhysicalGroundRefID;
			if( (val2a != null) && (val2a.Length > 0))
			{
				id = Convert.ToInt32( m_obj.PhysicalGroundRefID );

				pRetVal = m_pDAL.GetRealGroundByID( id );
			}
			return pRetVal;
		}


		/// <summary>
		/// Does nothing when there is no DAL. Otherwise it marks this bridge through the DAL first,
		/// then passes the same flag to the real alignment, the real roadway and each child list
		/// that exists; child lists are reached through the getters, so each is visited through a
		/// freshly created adapter.
		/// </summary>
		public virtual void SelectAll(bool TF)
		{
			IDAL val1 = m_pDAL;
			if (val1 != null)
			{
				val1.Selected(this, TF);

				IAlignment val2 = RealAlignment();
				if (val2 != null)
				{
					val2.SelectAll(TF); // also calls the IDAL method
				}

				IRoadway val3 = RealRoadway();
				if (val3 != null)
				{
					val3.SelectAll(TF); // also calls the IDAL method
				}

				ISuperstructureList val4 = SuperstructureList();
				if (val4 != null)
				{
					val4.SelectAll(TF); // also calls the IDAL method
				}

				ISSConnectionList val5 = PhyConnectionList();
				if (val5 != null)
				{
					val5.SelectAll(TF); // also calls the IDAL method
				}

				ILoadCombGroupList val6 = LoadCombGroupList();
				if (val6 != null)
				{
					val6.SelectAll(TF); // also calls the IDAL method
				}
			}
		}


		/// <summary>
		/// Returns the live record itself, so changes made through the returned reference show up
		/// in this adapter's getters.
		/// </summary>
		public virtual BaseType ObjModelData()
		{
			return m_obj;
		}

		public virtual void ObjModelData(BaseType pObj)
		{
			// Replaces the whole record; the cast throws InvalidCastException for any other
			// BaseType, and the unit factors and the DAL stay as the constructor set them.
			m_obj = (OpenGirderBridgeType) pObj;
		}
	}
}
