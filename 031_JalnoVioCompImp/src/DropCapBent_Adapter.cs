/*
 * Wraps one DropCapBentType data object behind the IDropCapBent accessor methods, so callers read
 * and write a drop-cap bent without touching the data object directly. Most length values are
 * multiplied by a factor toward inches on the way in and divided by it on the way out, and each
 * setter marks the matching ...Specified flag. Nested parts are returned inside new adapter
 * objects, and are stored either as clones or as copies made by the IDAL. The cap and the two
 * strut girders are kept only as string IDs that are resolved through the IDAL on every read.
 * Methods named Real... use the IDAL's "real" girder lookups, or pass stored lists straight to the
 * adapter. SelectAll spreads selection through the IDAL to the columns, cap, reinforcement and
 * strut girders.
 */
using System;
using JalnoVio.DAL;
using System.Runtime.InteropServices;
using LS = JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Each instance owns one DropCapBentType in m_obj. The unit types and factors fixed in the
	/// constructor apply to every later get and set, even after ObjModelData swaps in another data
	/// object.
	/// </summary>
	public class DropCapBent_Adapter : IDropCapBent
	{
		/// <summary>
		/// The wrapped data object. Every accessor reads or writes its fields, and ObjModelData
		/// exposes or replaces it as a whole.
		/// </summary>
		DropCapBentType m_obj;
		/// <summary>
		/// Supplies girder ID lookups, deep-copy helpers for nested lists and selection tracking.
		/// Several setters and SelectAll call it without a null check, except SelectAll's own
		/// guard.
		/// </summary>
		IDAL   m_pDAL;
		LS.Length.Type m_LengthUnits;
		/// <summary>
		/// Number of inches in one caller length unit. Setters multiply by it and getters divide by
		/// it, so stored values sit in the Inch target named in the constructor.
		/// </summary>
		double         m_LengthFac;
		LS.Force.Type  m_ForceUnits;
		/// <summary>
		/// Pound counterpart of m_LengthFac, built the same way from ForceUnits.
		/// </summary>
		double         m_ForceFac;
	//--------------------------------------------------------
	// Constructor
	//--------------------------------------------------------
	public DropCapBent_Adapter(IDAL pDAL, LS.Length.Type LengthUnits, LS.Force.Type ForceUnits)
	{
	  // Starts from a blank data object with every ...Specified flag false, so no optional field
	  // counts as set until its setter runs.
	  m_obj = new DropCapBentType();
	  m_obj.Name = null;
	  m_obj.PgmGen = false;
	  m_obj.Selected = false;
	  m_obj.SelectedSpecified = false;
	  m_obj.ObjectID = null;
	  m_obj.Health = OM_HealthType.Healthy;
	  m_obj.ChangeLog = null;
	  m_obj.Any = null;
	  m_obj.OBMSyncID = null;
	  m_obj.Station = null;
	  m_obj.XYZLocation = null;
	  m_obj.ColumnItemList = null;
	  m_obj.Bearing = null;
	  // The spec is only a placeholder while SpecsSpecified is false.
	  m_obj.Specs = OM_SpecType.AASHTO_LRFD;
	  m_obj.SpecsSpecified = false;
	  m_obj.StateSpecs = OM_StateSpecType.NONE;
	  m_obj.StateSpecsSpecified = false;
	  m_obj.Offset = 0.0;
	  m_obj.OffsetSpecified = false;
	  m_obj.HFloadLevel = 0.0;
	  m_obj.HFloadLevelSpecified = false;
	  m_obj.LFloadLevel = 0.0;
	  m_obj.LFloadLevelSpecified = false;
	
	  m_obj.IsLinearStepped = false;
	  m_obj.IsLinearSteppedSpecified = false;
	  m_obj.IsStrightCapBottom = false;
	  m_obj.IsStrightCapBottomSpecified = false;
	  m_obj.SoffitToBrg = 0.0;
	  m_obj.SoffitToBrgSpecified = false;
	  m_obj.BrgToCap = 0.0;
	  m_obj.BrgToCapSpecified = false;
	  m_obj.MinDepth = 0.0;
	  m_obj.MinDepthSpecified = false;
	  m_obj.DepthEnd1 = 0.0;
	  m_obj.DepthEnd1Specified = false;
	  m_obj.DepthEnd2 = 0.0;
	  m_obj.DepthEnd2Specified = false;
	  m_obj.Width = 0.0;
	  m_obj.WidthSpecified = false;
	  m_obj.Length = 0.0;
	  m_obj.LengthSpecified = false;
	  m_obj.LeftOvrHang = 0.0;
	  m_obj.LeftOvrHangSpecified = false;
	  m_obj.CapRefID = null;
	  m_obj.ElevTopLeftCenter = null;
	  m_obj.ElevTopRiteCenter = null;
	  m_obj.KapHeightDLedge = 0.0;
	  m_obj.KapHeightDLedgeSpecified = false;
	  m_obj.KapWidthBLedge = 0.0;
	  m_obj.KapWidthBLedgeSpecified = false;
	  m_obj.POIList = null;
	  m_obj.ReinforcementItemList = null;
	  m_obj.Strut1Info = null;
	  m_obj.Strut2Info = null;
	  m_obj.CapParam = OM_CapParam.TopOffset;
	  m_obj.CapParamSpecified = false;
	  m_obj.TopOffset = 0.0;
	  m_obj.TopOffsetSpecified = false;
	  m_obj.FilletRadius = 0.0;
	  m_obj.FilletRadiusSpecified = false;
	  m_obj.ChamferX = 0.0;
	  m_obj.ChamferXSpecified = false;
	  m_obj.ChamferZ = 0.0;
	  m_obj.ChamferZSpecified = false;

	  // The unit types are kept as well as the factors, because nested adapters are built from the
	  // unit types and not from the factors.
	  m_pDAL = pDAL;
	  m_LengthUnits = LengthUnits;
	  // Example: if As reports 12 inches for one foot, then Width(2.0) stores 24.0, and Width()
	  // returns 24.0 / 12 = 2.0.
	  m_LengthFac = LS.Length.As(1.0, LengthUnits, LS.Length.Type.Inch); 
	  m_ForceUnits = ForceUnits;
	  // Same conversion for force, with Pound as the stored unit.
	  m_ForceFac = LS.Force.As(1.0, ForceUnits, LS.Force.Type.Pound);
	}
	//-------------------------------------------------------------
	//
	//   Name() GET/SET
	//
	//-------------------------------------------------------------
	public virtual string Name()
	{
		// A null stored name reads back as an empty string, so callers never get null from this
		// getter.
		string name = "";
	  string pName = m_obj.Name;
	  if (pName != null)
	  {
		name = pName;
	  }
	  return name;
		}
	public virtual void Name(string name)
	{
		   // Stored as given. Passing null makes the getter return "" again.
		   m_obj.Name = name;
	}
	//----------------------------------------------------------------
	//
	//     ICompColumns.ColumnItemList GET/SET
	//
	//----------------------------------------------------------------
	public virtual IColumnItemList ColumnItemList()
	{
	  // Returns null when no column list is stored. Otherwise the stored list is handed to a new
	  // adapter that uses this bent's length units.
	  IColumnItemList pColItemList = null;
	  if (m_obj.ColumnItemList != null)
	  {
		pColItemList = new ColumnItemList_Adapter(m_pDAL, m_LengthUnits);
		  pColItemList.ObjModelData(m_obj.ColumnItemList);
	  }
	  return pColItemList;
	}
	public virtual void ColumnItemList(IColumnItemList pColItemList)
	{
	  // The caller's list is copied by the IDAL into a fresh ColumnItemListType, so the stored
	  // list is a separate object from the caller's data. The argument must not be null.
	  ColumnItemListType colItemListType = new ColumnItemListType();
	  m_pDAL.ColumnItemListTypeCopy(colItemListType, (ColumnItemListType)pColItemList.ObjModelData());
	  m_obj.ColumnItemList = colItemListType;
	}
	//---------------------------------------------------------
	//
	//   IDropCapBent 
	//
	//---------------------------------------------------------
	//------------------------------------------------------
	//
	//   IsLinearStepped
	//
	//------------------------------------------------------
	[return: MarshalAs(UnmanagedType.U1)]
	public virtual Boolean IsLinearStepped()
	{
		// Returns the stored value even while IsLinearSteppedSpecified is false, which means false
		// in that state. U1 marshals the bool as one byte for interop callers.
		return m_obj.IsLinearStepped;
	}
	public virtual void IsLinearStepped([MarshalAs(UnmanagedType.U1)] Boolean a)
	{
		// The value is stored first, then flagged as specified. Both setters of this pair follow
		// that order.
		m_obj.IsLinearStepped = a;
		m_obj.IsLinearSteppedSpecified = true;
	}
	//---------------------------------------------------------
	//
	//   IsStrightCapBottom
	//
	//---------------------------------------------------------
	[return: MarshalAs(UnmanagedType.U1)]
	public virtual Boolean IsStrightCapBottom()
	{
		return m_obj.IsStrightCapBottom;
	}
	public virtual void IsStrightCapBottom([MarshalAs(UnmanagedType.U1)] Boolean a)
	{
		m_obj.IsStrightCapBottom = a;
		m_obj.IsStrightCapBottomSpecified = true;
	}
	//---------------------------------------------------------
	//
	//   SoffitToBrg GET/SET
	//
	//---------------------------------------------------------
	public virtual double SoffitToBrg()
	{
	  // The stored value is in inches, and dividing by the factor gives the caller's unit back.
	  // With a factor of 12, a stored 36.0 reads as 3.0.
	  return m_obj.SoffitToBrg/m_LengthFac;
	}
	public virtual void SoffitToBrg(double a)
	{
	  // Multiplies into inches before storing and marks the field as specified. The remaining
	  // scaled length setters follow this same pattern.
	  m_obj.SoffitToBrg = m_LengthFac*a;
	  m_obj.SoffitToBrgSpecified = true;
	}
	//-------------------------------------------------------
	//
	//   BrgToCap GET/SET
	//
	//-------------------------------------------------------
	public virtual double BrgToCap()
	{
	  return m_obj.BrgToCap/m_LengthFac;
	}
	public virtual void BrgToCap(double a)
	{
	  m_obj.BrgToCap = m_LengthFac*a;
	  m_obj.BrgToCapSpecified = true;
	}
	//-----------------------------------------------------
	//
	//   MinDepth GET/SET
	//
	//-----------------------------------------------------
	public virtual double MinDepth()
	{
	  return m_obj.MinDepth/m_LengthFac;
	}
	public virtual void MinDepth(double a)
	{
	  m_obj.MinDepth = m_LengthFac*a;
	  m_obj.MinDepthSpecified = true;
	}
	//-----------------------------------------------------
	//
	//   DepthEnd1 GET/SET
	//
	//------------------------------------------------------
	public virtual double DepthEnd1()
	{
	  return m_obj.DepthEnd1/m_LengthFac;
	}
	public virtual void DepthEnd1(double a)
	{
	  m_obj.DepthEnd1 = m_LengthFac*a;
	  m_obj.DepthEnd1Specified = true;
	}
	//------------------------------------------------------
	//
	//   DepthEnd2 GET/SET
	//
	//------------------------------------------------------
	public virtual double DepthEnd2()
	{
	  return m_obj.DepthEnd2/m_LengthFac;
	}
	public virtual void DepthEnd2(double a)
	{
	  m_obj.DepthEnd2 = m_LengthFac*a;
	  m_obj.DepthEnd2Specified = true;
	}
	//-------------------------------------------------------
	//
	//   Width GET/SET
	//
	//-------------------------------------------------------
	public virtual double Width()
	{
	  return m_obj.Width/m_LengthFac;
	}
	public virtual void Width(double a)
	{
	  m_obj.Width = m_LengthFac*a;
	  m_obj.WidthSpecified = true;
	}
	//-------------------------------------------------------
	//
	//   Length
	//
	//-------------------------------------------------------
	public virtual double Length()
	{
	  return m_obj.Length/m_LengthFac;
	}
	public virtual void Length(double a)
	{
	  m_obj.Length = m_LengthFac*a;
	  m_obj.LengthSpecified = true;
	}
	//-------------------------------------------------------------------
	//
	//   LeftOvrHang
	//
	//--------------------------------------------------------------------
	public virtual double LeftOvrHang()
	{
	  return m_obj.LeftOvrHang/m_LengthFac;
	}
	public virtual void LeftOvrHang(double a)
	{
	  m_obj.LeftOvrHang = m_LengthFac*a;
	  m_obj.LeftOvrHangSpecified = true;
	}
	//------------------------------------------------------
	//
	//  IDropCapBent.Bearing GET/SET
	//
	//------------------------------------------------------
	public virtual IAngle Bearing()
	{ 
	  // A bearing that was never set reads back as null, not as a zero angle.
	  IAngle pAngle = null;
	  if (m_obj.Bearing != null)
	  {
		pAngle = new Angle_Adapter();
		  pAngle.ObjModelData(m_obj.Bearing);
	  }
		return pAngle;
	}
	public virtual void Bearing(IAngle bearing)
	{
	  // Stores a clone of the caller's angle data rather than the caller's object. A null argument
	  // is not accepted.
	  m_obj.Bearing = (AngleType)bearing.ObjModelData().Clone();
	}
	//-------------------------------------------------------
	//
	// IDropCapBent.Station GET/SET
	//
	//-------------------------------------------------------
	public virtual IStation Station()
	{
		IStation pStation = null;
	  if (m_obj.Station != null)
	  {
		// The station adapter receives the length units so it can convert the stored station
		// itself.
		pStation = new Station_Adapter(m_LengthUnits);
		  pStation.ObjModelData(m_obj.Station);
	  }
	  return pStation;
	}
	public virtual void Station(IStation sta)
	{
	  m_obj.Station = (StationType)sta.ObjModelData().Clone();
	}
	//--------------------------------------------------------
	//
	//   IDropCapBent.XYZLocation GET/SET
	//
	//--------------------------------------------------------
	public virtual ICoord XYZLocation()
	{
	  ICoord pLoc = null;
	  if (m_obj.XYZLocation != null)
	  {
		pLoc = new Coord_Adapter(m_LengthUnits);
		  pLoc.ObjModelData(m_obj.XYZLocation);
	  }
	  return pLoc;
	}
	public virtual void XYZLocation(ICoord pLoc)
	{
	  // Clones the caller's coordinate data, as the Bearing and Station setters do.
	  m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
	}
	//---------------------------------------------------------
	//
	//   IBent.Specs GET/SET
	//
	//---------------------------------------------------------
	public virtual SpecTypes Specs()
	{
	  // Returns the stored spec even when SpecsSpecified is false. The enum conversion goes
	  // through int, so it relies on SpecTypes and OM_SpecType sharing numeric values.
	  int nSpecs = 0;
	  DropCapBentType obj = m_obj;
	  if (obj != null) 
		nSpecs = (int)obj.Specs;
	  return (SpecTypes)nSpecs;
	}
	public virtual void Specs(SpecTypes spectype)
	{
            // Converted by numeric value into OM_SpecType and flagged as specified.
            m_obj.Specs = (OM_SpecType)spectype;
            m_obj.SpecsSpecified = true;
	}
	//---------------------------------------------------------
	//
	//   IBent.StateSpecs GET/SET
	//
	//---------------------------------------------------------
	public virtual StateSpecTypes StateSpecs()
	{
	  int nStateSpecs = 0;
	  DropCapBentType obj = m_obj;
	  if (obj != null) 
		nStateSpecs = (int)obj.StateSpecs;
	  return (StateSpecTypes)nStateSpecs;
	}
	public virtual void StateSpecs(StateSpecTypes specs)
	{
            // Same numeric-cast conversion as Specs, this time into OM_StateSpecType.
            m_obj.StateSpecs = (OM_StateSpecType)specs;
            m_obj.StateSpecsSpecified = true;
	}
	//----------------------------------------------------------
	//
	//    IBent.Offset GET/SET
	//
	//-----------------------------------------------------------
	public virtual double Offset()
	{
	  // Offset uses the same inch scaling as the other length fields.
	  return m_obj.Offset/m_LengthFac;
	}
	public virtual void Offset(double offset)
	{
            m_obj.Offset = m_LengthFac*offset;
            m_obj.OffsetSpecified = true;
	}
	//--------------------------------------------------------------
	//
	// IDropCapBent.Cap GET/SET
	//
	//--------------------------------------------------------------
	public virtual IGirder Cap()
	{
	  string sID;
	  IGirder pGirder = null;
	  // The cap is held only as a numeric ID in string form. A null or empty ID means no cap, and
	  // null is returned.
	  sID = m_obj.CapRefID;
	  if (sID != null && sID.Length > 0)
	  {
		// Convert.ToInt32 throws a FormatException if the stored ID is not numeric text.
		int nID = System.Convert.ToInt32(m_obj.CapRefID);
		  pGirder = m_pDAL.GetGirderByID(nID);
	  }
	  return pGirder;
	}
	public virtual void Cap(IGirder pGirder)
	{
	  int nID, nID2;
	  // The IDAL assigns or looks up the girder's ID, and only that ID is stored. The girder
	  // object itself is not kept here.
	  nID = m_pDAL.GetID(pGirder);
	  nID2 = nID; 
	  m_obj.CapRefID = nID2.ToString();
	  // If the IDAL has no real girder under that ID, the girder is registered with Add. The ID is
	  // stored before this check either way.
	  IGirder pRealGirder = m_pDAL.GetRealGirderByID(nID);
	  if (pRealGirder == null)
	  {
		m_pDAL.Add(pGirder);
	  }
	}
	//-----------------------------------------------------------
	//
	//IDropCapBent.ElevTopLeftCenter GET/SET
	//
	//-----------------------------------------------------------
	public virtual IElevationSpecification ElevTopLeftCenter()
	{
	  IElevationSpecification pElevSpec = null;
	  if (m_obj.ElevTopLeftCenter != null)
	  {
		// The elevation adapter receives both the IDAL and the length units, and the stored object
		// is handed to it as is.
		pElevSpec = new ElevationSpecification_Adapter(m_pDAL, m_LengthUnits);
                pElevSpec.ObjModelData(m_obj.ElevTopLeftCenter);
	  }
	  return pElevSpec;
	}
	public virtual void ElevTopLeftCenter(IElevationSpecification pElevSpec)
	{
	  // Copies the caller's elevation data into a fresh ElevationSpecificationType through the
	  // IDAL. The argument must not be null.
	  ElevationSpecificationType elevSpecType = new ElevationSpecificationType();
	  m_pDAL.ElevationSpecificationTypeCopy(elevSpecType, (ElevationSpecificationType)pElevSpec.ObjModelData());
	  m_obj.ElevTopLeftCenter = elevSpecType;
	}
	//---------------------------------------------------------------
	//
	//IDropCapBent.ElevTopRiteCenter GET/SET
	//
	//---------------------------------------------------------------
	public virtual IElevationSpecification ElevTopRiteCenter()
	{
	  IElevationSpecification pElevSpec = null;
	  if (m_obj.ElevTopRiteCenter != null)
	  {
		pElevSpec = new ElevationSpecification_Adapter(m_pDAL, m_LengthUnits);
                pElevSpec.ObjModelData(m_obj.ElevTopRiteCenter);
	  }
	  return pElevSpec;
	}
	public virtual void ElevTopRiteCenter(IElevationSpecification pElevSpec)
	{
	  ElevationSpecificationType elevSpecType = new ElevationSpecificationType();
	  m_pDAL.ElevationSpecificationTypeCopy(elevSpecType, (ElevationSpecificationType)pElevSpec.ObjModelData());
	  m_obj.ElevTopRiteCenter = elevSpecType;
	}
	//---------------------------------------------------------------------
	//
	//    IDropCapBent.CompPOIList
	//
	//---------------------------------------------------------------------
	public virtual ICompPOIList CompPOIList()
	{
	  ICompPOIList pPOIList = null;
	  if (m_obj.POIList != null)
	  {
		// Returns null when no POI list is stored.
		pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
		  // The copy runs from the stored list into the data object of the new adapter. Edits made
		  // through the returned list therefore act on that copy, while RealCompPOIList hands over
		  // the stored list itself.
		  m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);
	  }
	  return pPOIList;
	}
	public virtual void CompPOIList(ICompPOIList pPOIList)
	{
	  // A null argument leaves the current list unchanged. Use DeleteAllPOIs to clear the list.
	  if (pPOIList != null)
	  {
		CompPOIListType pObj = new CompPOIListType();
		  m_pDAL.CompPOIListTypeCopy(pObj, (CompPOIListType)pPOIList.ObjModelData());
		  m_obj.POIList = pObj;
	  }
	}
	//---------------------------------------------------------------------
	//
	//  IDropCapBent.ReinforcementItemList
	//
	//---------------------------------------------------------------------
	public virtual IReinforcementItemList ReinforcementItemList()
	{
	  IReinforcementItemList pReinforcementItemList = null;
	  if (m_obj.ReinforcementItemList != null)
	  {
		pReinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
		  // Same copy-into-the-new-adapter approach as CompPOIList. RealReinforcementItemList is
		  // the variant that wraps the stored list directly.
		  m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)pReinforcementItemList.ObjModelData(), m_obj.ReinforcementItemList);
	  }
	  return pReinforcementItemList;
	}
	public virtual void ReinforcementItemList(IReinforcementItemList pReinforcementItemList)
	{
	  // Unlike the POI setter, there is no null check. The caller's list is always copied through
	  // the IDAL.
	  ReinforcementItemListType pObj = new ReinforcementItemListType();
	  m_pDAL.ReinforcementItemListTypeCopy(pObj, (ReinforcementItemListType)pReinforcementItemList.ObjModelData());
	  m_obj.ReinforcementItemList = pObj;
	}
		//----------------------------------------------------------
		//
		//  IDropCapBent.Strut1Info GET/SET
		//
		//----------------------------------------------------------
		public virtual ItemStrut1Info Strut1Info()
		{
			// Returns null when no strut 1 data is stored. Otherwise it builds a new
			// ItemStrut1Info from the stored fields.
			ItemStrut1Info pStrutInfo = null;
			if (m_obj.Strut1Info != null)
			{
				pStrutInfo = new ItemStrut1Info();

				// An empty or null RefID leaves pGirder null. Otherwise the ID is parsed, which
				// throws on non-numeric text, and resolved with GetGirderByID.
				if (m_obj.Strut1Info.RefID != null && m_obj.Strut1Info.RefID.Length > 0)
				{
					int nID = System.Convert.ToInt32(m_obj.Strut1Info.RefID);
					pStrutInfo.pGirder = m_pDAL.GetGirderByID(nID);
				}
				// Elevations and sizes are copied without m_LengthFac scaling, so they read back
				// exactly as they were stored.
				pStrutInfo.startElev = m_obj.Strut1Info.StartElev;
				pStrutInfo.endElev   = m_obj.Strut1Info.EndElev;
				pStrutInfo.Height    = m_obj.Strut1Info.Height;
				pStrutInfo.Depth     = m_obj.Strut1Info.Depth;
			}
			return pStrutInfo;
		}
		public virtual void Strut1Info(ItemStrut1Info pStrutInfo)
		{
			if (pStrutInfo != null)
			{
				// The strut record is created on first use. After DeleteStrut1Info, the next set
				// starts from a blank record.
				if (m_obj.Strut1Info == null)
				{
					m_obj.Strut1Info = new BentTypeStrut1Info();
				}
				// A null pGirder keeps any RefID already stored. The girder ID is stored, and the
				// girder is added to the IDAL when no real girder has that ID, as in Cap.
				if (pStrutInfo.pGirder != null)
				{
					int nID = m_pDAL.GetID(pStrutInfo.pGirder);
					int nID2 = nID;
					m_obj.Strut1Info.RefID = nID2.ToString();
					IGirder pGirder = m_pDAL.GetRealGirderByID(nID);
					if (pGirder == null)
					{
						m_pDAL.Add(pStrutInfo.pGirder);
					}
				}
				// The four values are stored unscaled and all four are flagged as specified, even
				// if the caller left some at their defaults.
				m_obj.Strut1Info.StartElev = pStrutInfo.startElev;
				m_obj.Strut1Info.StartElevSpecified = true;
				m_obj.Strut1Info.EndElev = pStrutInfo.endElev;
				m_obj.Strut1Info.EndElevSpecified = true;
				m_obj.Strut1Info.Height = pStrutInfo.Height;
				m_obj.Strut1Info.HeightSpecified = true;
				m_obj.Strut1Info.Depth = pStrutInfo.Depth;
				m_obj.Strut1Info.DepthSpecified = true;
			}
		}
		/// <summary>
		/// Mirrors Strut1Info for the second strut, with the same null, RefID and no-scaling rules.
		/// </summary>
		public virtual ItemStrut2Info Strut2Info()
		{
			ItemStrut2Info pStrutInfo = null;
			if (m_obj.Strut2Info != null)
			{
				pStrutInfo = new ItemStrut2Info();

				if (m_obj.Strut2Info.RefID != null && m_obj.Strut2Info.RefID.Length > 0)
				{
					int nID = System.Convert.ToInt32(m_obj.Strut2Info.RefID);
					pStrutInfo.pGirder = m_pDAL.GetGirderByID(nID);
				}
				pStrutInfo.startElev = m_obj.Strut2Info.StartElev;
				pStrutInfo.endElev = m_obj.Strut2Info.EndElev;
				pStrutInfo.Height = m_obj.Strut2Info.Height;
				pStrutInfo.Depth = m_obj.Strut2Info.Depth;
			}
			return pStrutInfo;
		}
		/// <summary>
		/// Mirrors the Strut1Info setter: it creates the record on first use, keeps RefID when
		/// pGirder is null and stores the values unscaled.
		/// </summary>
		public virtual void Strut2Info(ItemStrut2Info pStrutInfo)
		{
			if (pStrutInfo != null)
			{
				if (m_obj.Strut2Info == null)
				{
					m_obj.Strut2Info = new BentTypeStrut2Info();
				}
				if (pStrutInfo.pGirder != null)
				{
					int nID = m_pDAL.GetID(pStrutInfo.pGirder);
					int nID2 = nID;
					m_obj.Strut2Info.RefID = nID2.ToString();
					IGirder pGirder = m_pDAL.GetRealGirderByID(nID);
					if (pGirder == null)
					{
						m_pDAL.Add(pStrutInfo.pGirder);
					}
				}
				m_obj.Strut2Info.StartElev = pStrutInfo.startElev;
				m_obj.Strut2Info.StartElevSpecified = true;
				m_obj.Strut2Info.EndElev = pStrutInfo.endElev;
				m_obj.Strut2Info.EndElevSpecified = true;
				m_obj.Strut2Info.Height = pStrutInfo.Height;
				m_obj.Strut2Info.HeightSpecified = true;
				m_obj.Strut2Info.Depth = pStrutInfo.Depth;
				m_obj.Strut2Info.DepthSpecified = true;
			}
		}
//---------------------------------------------------------------------
//
//  IDropCapBent.KapHeightDLedge GET/SET
//
//---------------------------------------------------------------------
public virtual double KapHeightDLedge()
{
  // The ledge dimensions use the same inch scaling as the other cap lengths.
  return m_obj.KapHeightDLedge/m_LengthFac;
}
public virtual void KapHeightDLedge(double a)
{
  m_obj.KapHeightDLedge = m_LengthFac*a;
  m_obj.KapHeightDLedgeSpecified = true;
}
//---------------------------------------------------------------------
//
//  IDropCapBent.KapWidthBLedge GET/SET
//
//---------------------------------------------------------------------
public virtual double KapWidthBLedge()
{
  return m_obj.KapWidthBLedge/m_LengthFac;
}
public virtual void KapWidthBLedge(double a)
{
  m_obj.KapWidthBLedge = m_LengthFac*a;
  m_obj.KapWidthBLedgeSpecified = true;
}
	//---------------------------------------------------------------------
	//
	//  IDropCapBent.CapParam GET/SET
	//
	//---------------------------------------------------------------------
	public virtual CapParams CapParam() { return (CapParams)m_obj.CapParam; }
	/// <summary>
	/// Converted between CapParams and OM_CapParam by numeric value, like Specs.
	/// </summary>
	public virtual void CapParam(CapParams param)
	{
		m_obj.CapParam = (OM_CapParam)param;
		m_obj.CapParamSpecified = true;
	}
		//---------------------------------------------------------------------
		//
		//  IDropCapBent.TopOffset GET/SET
		//
		//---------------------------------------------------------------------
		public virtual double TopOffset() { return m_obj.TopOffset; }
		/// <summary>
		/// TopOffset is neither multiplied nor divided by m_LengthFac, so it is stored in whatever
		/// units the caller uses.
		/// </summary>
		public virtual void TopOffset(double val)
		{
			m_obj.TopOffset = val;
			m_obj.TopOffsetSpecified = true;
		}
		//---------------------------------------------------------------------
		//
		//  IDropCapBent.FilletRadius GET/SET
		//
		//---------------------------------------------------------------------
		public virtual double FilletRadius() { return m_obj.FilletRadius; }
		/// <summary>
		/// The fillet radius is unscaled, like TopOffset.
		/// </summary>
		public virtual void FilletRadius(double val)
		{
			m_obj.FilletRadius = val;
			m_obj.FilletRadiusSpecified = true;
		}
		//---------------------------------------------------------------------
		//
		//  IDropCapBent.ChamferX GET/SET
		//
		//---------------------------------------------------------------------
		public virtual double ChamferX() { return m_obj.ChamferX; }
		/// <summary>
		/// The chamfer sizes are unscaled as well, and ChamferZ below follows the same pattern.
		/// </summary>
		public virtual void ChamferX(double val)
		{
			m_obj.ChamferX = val;
			m_obj.ChamferXSpecified = true;
		}
		//---------------------------------------------------------------------
		//
		//  IDropCapBent.ChamferZ GET/SET
		//
		//---------------------------------------------------------------------
		public virtual double ChamferZ() { return m_obj.ChamferZ; }
		public virtual void ChamferZ(double val)
		{
			m_obj.ChamferZ = val;
			m_obj.ChamferZSpecified = true;
		}
	//---------------------------------------------------------------------
	//
	//  IDropCapBent.BentShapeType GET/SET
	//
	//---------------------------------------------------------------------
	public virtual EDBentShapeType BentShapeType()
	{
	  // Every known shape maps by name. Any other stored value reads back as bstUndefined.
	  EDBentShapeType shapetype = EDBentShapeType.bstStraightCapBent;
	  // If m_obj is null, this returns bstStraightCapBent.
	  DropCapBentType obj = m_obj;
	  if (obj != null) 
	  {
		// Each case maps by member name rather than by numeric cast, so the two enums do not need
		// matching values.
		switch (m_obj.BentShapeType) 
		{
		case (OM_EDBentShapeType.bstStraightCapBent):
		  shapetype = EDBentShapeType.bstStraightCapBent;
		  break;
		case (OM_EDBentShapeType.bstFullWidthBent):
		  shapetype = EDBentShapeType.bstFullWidthBent;
		  break;
		case (OM_EDBentShapeType.bstTaperedCapBent):
		  shapetype = EDBentShapeType.bstTaperedCapBent;
		  break;
		case (OM_EDBentShapeType.bstTaperedCapFirstRowBent):
		  shapetype = EDBentShapeType.bstTaperedCapFirstRowBent;
		  break;
		case (OM_EDBentShapeType.bstTaperedCapSecondRowBent):
		  shapetype = EDBentShapeType.bstTaperedCapSecondRowBent;
		  break;
		case (OM_EDBentShapeType.bstPhantomColumnsBent):
		  shapetype = EDBentShapeType.bstPhantomColumnsBent;
		  break;
		case (OM_EDBentShapeType.bstTaperedColumnsBent):
		  shapetype = EDBentShapeType.bstTaperedColumnsBent;
		  break;
		case (OM_EDBentShapeType.bstColumnSpacingHaunchBent):
		  shapetype = EDBentShapeType.bstColumnSpacingHaunchBent;
		  break;
		case (OM_EDBentShapeType.bstColumnSpacingTaperBent):
		  shapetype = EDBentShapeType.bstColumnSpacingTaperBent;
		  break;
		default:
			shapetype = EDBentShapeType.bstUndefined;
		  break;
		}
	  }
	  return shapetype;
	}
	public virtual void BentShapeType(EDBentShapeType shapetype)
	{
	  // Shapes outside the listed cases are stored as bstUndefined, and the flag is still set to
	  // true.
	  OM_EDBentShapeType bentshapetype;
	  // The switch matches by name for the same reason as the getter.
	  switch (shapetype) 
	  {
		case (EDBentShapeType.bstStraightCapBent):
		  bentshapetype = OM_EDBentShapeType.bstStraightCapBent;
		  break;
	  case (EDBentShapeType.bstFullWidthBent):
		  bentshapetype = OM_EDBentShapeType.bstFullWidthBent;
		  break;
	  case (EDBentShapeType.bstTaperedCapBent):
		  bentshapetype = OM_EDBentShapeType.bstTaperedCapBent;
		  break;
	  case (EDBentShapeType.bstTaperedCapFirstRowBent):
		  bentshapetype = OM_EDBentShapeType.bstTaperedCapFirstRowBent;
		  break;
	  case (EDBentShapeType.bstTaperedCapSecondRowBent):
		  bentshapetype = OM_EDBentShapeType.bstTaperedCapSecondRowBent;
		  break;
	  case (EDBentShapeType.bstPhantomColumnsBent):
		  bentshapetype = OM_EDBentShapeType.bstPhantomColumnsBent;
		  break;
	  case (EDBentShapeType.bstTaperedColumnsBent):
		  bentshapetype = OM_EDBentShapeType.bstTaperedColumnsBent;
		  break;
	  case (EDBentShapeType.bstColumnSpacingHaunchBent):
		  bentshapetype = OM_EDBentShapeType.bstColumnSpacingHaunchBent;
		  break;
	  case (EDBentShapeType.bstColumnSpacingTaperBent):
		  bentshapetype = OM_EDBentShapeType.bstColumnSpacingTaperBent;
		  break;
	  default:
		  bentshapetype = OM_EDBentShapeType.bstUndefined;
		  break;
	  }
            m_obj.BentShapeType = bentshapetype;
            m_obj.BentShapeTypeSpecified = true;
	}
	//-------------------------------------------------------------------
		//
		//      Bent.SetHighFloadLevel
		//		Bent.SetLowFloadLevel
		//
		//-------------------------------------------------------------------
		public virtual void SetHighFloadLevel(double hfl)
		{
            // Both flood levels are scaled into inches. Their getters, GettHighFloadLevel and
            // GetLowFloadLevel, divide the factor back out.
            m_obj.HFloadLevel = m_LengthFac * hfl;
            m_obj.HFloadLevelSpecified = true;
		}
		public virtual void SetLowFloadLevel(double lfl)
		{
            m_obj.LFloadLevel = m_LengthFac * lfl;
            m_obj.LFloadLevelSpecified = true;
		}
		//-------------------------------------------------------------------
		//
		//     Bent.SetWsAsPerFDOT
		//
		//-------------------------------------------------------------------
		public virtual void SetWsAsPerFDOT([MarshalAs(UnmanagedType.U1)] bool WsAsPerFDOT)
		{
            // Stored unchanged and flagged as specified. U1 marshals the bool as one byte.
            m_obj.WsAsPerFDOT = WsAsPerFDOT;
            m_obj.WsAsPerFDOTSpecified = true;
		}
		//---------------------------------------------------------------------
		//
		//  IDropCapBent.RealCap GET
		//
		//---------------------------------------------------------------------
		public virtual IGirder RealCap()
		{
			// Same ID parsing as Cap, but resolved with GetRealGirderByID. SelectAll uses this
			// variant.
			string sID;
			IGirder pGirder = null;
			sID = m_obj.CapRefID;
			if (sID != null && sID.Length > 0)
			{
				int nID = System.Convert.ToInt32(m_obj.CapRefID);
				pGirder = m_pDAL.GetRealGirderByID(nID);
			}
			return pGirder;
		}
		//---------------------------------------------------------------------
		//
		//  IDropCapBent.RealCompPOIList
		//
		//---------------------------------------------------------------------
		public virtual ICompPOIList RealCompPOIList()
		{
			// Passes the stored POI list itself to the new adapter, instead of a copy as
			// CompPOIList does.
			ICompPOIList pPOIList = null;
			if (m_obj.POIList != null)
			{
				pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				pPOIList.ObjModelData(m_obj.POIList);
			}
			return pPOIList;
		}
		//---------------------------------------------------------------------
		//
		//  IDropCapBent.RealReinforcementItemList
		//
		//---------------------------------------------------------------------
		public virtual IReinforcementItemList RealReinforcementItemList()
		{
			IReinforcementItemList pReinforcementItemList = null;
			if (m_obj.ReinforcementItemList != null)
			{
				// Wraps the stored reinforcement list directly, and SelectAll uses it so that
				// selection reaches the stored items.
				pReinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				pReinforcementItemList.ObjModelData(m_obj.ReinforcementItemList);
			}
			return pReinforcementItemList;
		}
		//----------------------------------------------------------
		//
		//  IDropCapBent.RealStrut1Info GET
		//
		//----------------------------------------------------------
		public virtual ItemStrut1Info RealStrut1Info()
		{
			// Same as Strut1Info, except that the girder is resolved with GetRealGirderByID.
			ItemStrut1Info pStrutInfo = null;
			if (m_obj.Strut1Info != null)
			{
				pStrutInfo = new ItemStrut1Info();
				if (m_obj.Strut1Info.RefID != null && m_obj.Strut1Info.RefID.Length > 0)
				{
					int nID = System.Convert.ToInt32(m_obj.Strut1Info.RefID);
					pStrutInfo.pGirder = m_pDAL.GetRealGirderByID(nID);
				}
				pStrutInfo.startElev = m_obj.Strut1Info.StartElev;
				pStrutInfo.endElev = m_obj.Strut1Info.EndElev;
				pStrutInfo.Height = m_obj.Strut1Info.Height;
				pStrutInfo.Depth = m_obj.Strut1Info.Depth;
			}
			return pStrutInfo;
		}
		//----------------------------------------------------------
		//
		//  IDropCapBent.RealStrut2Info GET
		//
		//----------------------------------------------------------
		public virtual ItemStrut2Info RealStrut2Info()
		{
			// The second-strut counterpart of RealStrut1Info.
			ItemStrut2Info pStrutInfo = null;
			if (m_obj.Strut2Info != null)
			{
				pStrutInfo = new ItemStrut2Info();
				if (m_obj.Strut2Info.RefID != null && m_obj.Strut2Info.RefID.Length > 0)
				{
					int nID = System.Convert.ToInt32(m_obj.Strut2Info.RefID);
					pStrutInfo.pGirder = m_pDAL.GetRealGirderByID(nID);
				}
				pStrutInfo.startElev = m_obj.Strut2Info.StartElev;
				pStrutInfo.endElev = m_obj.Strut2Info.EndElev;
				pStrutInfo.Height = m_obj.Strut2Info.Height;
				pStrutInfo.Depth = m_obj.Strut2Info.Depth;
			}
			return pStrutInfo;
		}
//---------------------------------------------------------------------
//
//      Bent.GetHighFloadLevel
//		Bent.GetLowFloadLevel
//
//---------------------------------------------------------------------
public virtual double GettHighFloadLevel()
{
	// Divides by m_LengthFac, the reverse of SetHighFloadLevel.
	return m_obj.HFloadLevel/m_LengthFac;
}
public virtual double GetLowFloadLevel()
{
	return m_obj.LFloadLevel/m_LengthFac;
}
//---------------------------------------------------------------------
//
//     Bent.GetWsAsPerFDOT
//
//---------------------------------------------------------------------
[return: MarshalAs(UnmanagedType.U1)]
public virtual bool GetWsAsPerFDOT()
{
	// Returns the stored value whether or not WsAsPerFDOT has been set.
	return m_obj.WsAsPerFDOT;
}
//-------------------------------------------------------
//
//   ClearColumnItemList
//
//--------------------------------------------------------
public virtual void ClearColumnItemList()
{
    DropCapBentType obj = m_obj;
    if (obj != null)
    {
                // After this call, ColumnItemList() returns null until a new list is set.
                obj.ColumnItemList = null;
    }
}
	//-------------------------------------------------------
	//
	//      IDropCapBent.SelectAll
	//
	//-------------------------------------------------------
	public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
	{
		// With no IDAL, nothing is selected or cleared at all.
		if (m_pDAL != null)
		{
			// Marks the bent itself first, and then cascades the same TF to each part that exists.
			m_pDAL.Selected(this, TF);

			IColumnItemList pColItemList = ColumnItemList();
			if (pColItemList != null)
			  pColItemList.SelectAll(TF);

			IGirder pCap = RealCap();
			if (pCap != null)
			  pCap.SelectAll(TF);

			// The reinforcement list is taken from RealReinforcementItemList, so the stored list
			// is selected and not a copy. The POI list is not visited.
			IReinforcementItemList pPOIList = RealReinforcementItemList();
			if (pPOIList != null)
			  pPOIList.SelectAll(TF);

			ItemStrut1Info pStrut1 = Strut1Info();
			if (pStrut1 != null && pStrut1.pGirder != null)
			{
				// The girder from Strut1Info() is matched by name with GetRealGirderByName, and
				// only a real girder found that way is selected.
				IGirder pGirder = m_pDAL.GetRealGirderByName(pStrut1.pGirder.Name());
				if (pGirder != null)
				  pGirder.SelectAll(TF);
			}
			ItemStrut2Info pStrut2 = Strut2Info();
			if (pStrut2 != null && pStrut2.pGirder != null)
			{
				// Same name-based lookup for the second strut.
				IGirder pGirder = m_pDAL.GetRealGirderByName(pStrut2.pGirder.Name());
				if (pGirder != null)
				  pGirder.SelectAll(TF);
			}
		}
	}
	//----------------------------------------------------------
	//
	//   IDropCapBent.DeleteAllPOIs
	//
	//----------------------------------------------------------
	public virtual void DeleteAllPOIs()
	{
	  // CompPOIList() and RealCompPOIList() return null afterwards.
	  m_obj.POIList = null;
	}
	//-----------------------------------------------------------
	//
	//     IDropCapBent.DeleteAllStrutInfo
	//
	//-----------------------------------------------------------
	public virtual void DeleteAllStrutInfo()
	{
	  // Clears both struts. The next strut setter creates a blank record again.
	  m_obj.Strut1Info = null;
	  m_obj.Strut2Info = null;
	}
	public virtual void DeleteStrut1Info()
	{
	  m_obj.Strut1Info = null;
	}
	public virtual void DeleteStrut2Info()
	{
	  m_obj.Strut2Info = null;
	}
	//-----------------------------------------------------------
	//
	//  ILeapComp.ObjModelData GET/SET
	//
	//-----------------------------------------------------------
	public virtual BaseType ObjModelData() { return m_obj; }
	/// <summary>
	/// The cast throws InvalidCastException unless the argument is a DropCapBentType. The unit
	/// factors from the constructor still apply to the new object's stored values.
	/// </summary>
	public virtual void ObjModelData(BaseType pObj) { m_obj = (DropCapBentType)pObj; }
}
}
