/*
 * Wraps four data-model load records in adapter classes with identical members, so callers read
 * and write them through interface methods instead of the raw types. Each adapter owns one model
 * object, made in its constructor or swapped in through ObjModelData, and every getter and setter
 * works on that object's fields. Nested parts come back in two styles: CompPOIList and GetPOI
 * return adapters over copies filled by the IDAL object, while RealCompPOIList, GetRealPOI,
 * XYZLocation and ElementLoadItemList hand the stored object itself to the new adapter. Setters
 * copy the caller's data, through IDAL or Clone, before storing it, and SelectAll passes selection
 * on to the IDAL object.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using System.Runtime.InteropServices;


namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Adapter over a DeadLoadType; the three classes below repeat its members line for line,
	/// differing only in the model type they create, cast to and hold.
	/// </summary>
	public class DeadLoad_Adapter : IDeadLoad
	{
		/// <summary>
		/// Starts from a fresh DeadLoadType with the listed fields cleared and Health set to
		/// Uninitialized, then keeps the IDAL object and the units; those units are handed on to
		/// every child adapter this class creates, so the whole tree shares one unit setting.
		/// </summary>
		public DeadLoad_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
		{
			m_obj = new DeadLoadType();

			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
			m_obj.IntervalIn = null;
			m_obj.IntervalOut = null;
			m_obj.POIList = null;
			m_obj.XYZLocation = null;

			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			// Length.As is applied to 1.0 in LengthUnits with metres as the target, giving a
			// per-unit factor; the force factor two lines down is formed the same way against
			// kilonewtons.
			m_LengthFac = Length.As(1.0,LengthUnits, Length.Type.Meter);
			m_ForceUnits = ForceUnits;
			m_ForceFac = Force.As(1.0,ForceUnits, Force.Type.Kilonewton);;
		}

		//Methods
		public virtual string Name()
		{
            // A null stored name is returned as the empty string, so this getter never returns
            // null; the setter below stores whatever it is given, null included.
            string name = "";
			if (m_obj.Name != null)
            {
                name = m_obj.Name;
            }
			return(name);
		}
		public virtual void Name( string name)
		{
			m_obj.Name = name;
		}
		public virtual int IntervalIn()
		{
			// The interval is kept as text in the model; null or empty text reads as 0, while text
			// that is not a whole number within Int32 range makes Convert.ToInt32 throw
			// FormatException or OverflowException.
			int Interval = 0;
			if (m_obj.IntervalIn != null && m_obj.IntervalIn.Length > 0)
                Interval = Convert.ToInt32(m_obj.IntervalIn);
			return Interval;
		}
		public virtual void IntervalIn(int Interval)
		{
			// Written back as its decimal text, so IntervalIn(12) stores "12" and the getter then
			// returns 12.
			m_obj.IntervalIn = Convert.ToString(Interval);
		}

		public virtual int IntervalOut()
		{
			// Same text-to-number rules as IntervalIn: null or empty gives 0.
			int Interval = 0;
			if (m_obj.IntervalOut != null && m_obj.IntervalOut.Length > 0)
                Interval = Convert.ToInt32(m_obj.IntervalOut);
			return Interval;
		}
		public virtual void IntervalOut(int Interval)
		{
			m_obj.IntervalOut = Convert.ToString(Interval);
		}

		public virtual ICompPOIList CompPOIList()
		{
			// Returns null when no POI list is stored; otherwise a new adapter whose own list
			// object is filled by the IDAL copy routine, so work done through the result goes to
			// that separate object, not the stored one (RealCompPOIList returns the stored list
			// instead).
			ICompPOIList POIList = null;
			if (m_obj.POIList != null)
			{
				POIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				m_pDAL.CompPOIListTypeCopy((CompPOIListType)POIList.ObjModelData(), m_obj.POIList);
			}
			return POIList;
		}
		public virtual void CompPOIList(ICompPOIList pPOIList)
		{
			// A null argument leaves the stored list as it is; clearing is done by DeleteAllPOIs.
			// Otherwise a fresh CompPOIListType receives the IDAL copy of the caller's list and
			// replaces the stored one.
			if (pPOIList != null)
			{
				CompPOIListType L = new CompPOIListType();
				m_pDAL.CompPOIListTypeCopy(L, (CompPOIListType)pPOIList.ObjModelData());
				m_obj.POIList = L;
			}
		}

		public virtual ICoord XYZLocation()
		{
			// Returns null when no location is stored; otherwise a Coord_Adapter in this object's
			// length units that is given the stored coordinate object itself.
			ICoord Loc = null;
			if (m_obj.XYZLocation != null)
			{
				Loc = new Coord_Adapter(m_LengthUnits);
				Loc.ObjModelData(m_obj.XYZLocation);
			}
			return Loc;
		}
		public virtual void XYZLocation(ICoord pLoc)
		{
            // Stores the result of Clone on the caller's coordinate data rather than the caller's
            // object; that data must be a CoordType or the cast throws.
            m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
		}

		public virtual IElementLoadItemList ElementLoadItemList()
		{
			// Unlike CompPOIList, this getter gives the stored element load list itself to the new
			// adapter, with no IDAL copy; null comes back when none is stored.
			IElementLoadItemList EL = null;
			if (m_obj.ElementLoadItemList != null)
			{
				EL = new ElementLoadItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				EL.ObjModelData(m_obj.ElementLoadItemList);
			}
			return EL;
		}
		public virtual void ElementLoadItemList(IElementLoadItemList pElementLoadItemList)
		{
			// A fresh list is filled through the IDAL copy routine and then replaces the stored
			// one; the argument's data must be an ElementLoadItemListType or the cast throws.
			ElementLoadItemListType tObj = new ElementLoadItemListType();
			m_pDAL.ElementLoadItemListTypeCopy(tObj, (ElementLoadItemListType)pElementLoadItemList.ObjModelData());
			m_obj.ElementLoadItemList = tObj;
		}

		public virtual ICompPOIList RealCompPOIList()
		{
			// Same null rule as CompPOIList, but the adapter is handed this load's stored list
			// object rather than a copy.
			ICompPOIList POIList = null;
			if (m_obj.POIList != null)
			{
				POIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				POIList.ObjModelData(m_obj.POIList);
			}
			return POIList;
		}

		public virtual ICompPOI GetPOI()
		{
			// A POI is returned only when the list holds exactly one: a missing list, a null
			// array, an empty array or two or more POIs all give null. That single POI is copied
			// through IDAL into the new adapter's own object.
			ICompPOI POI = null;
			if(m_obj.POIList != null)
			{
				CompPOIType [] POIarr = m_obj.POIList.POI;
				if(POIarr != null)
				{
					if(POIarr.Length == 1)
					{
						POI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
						m_pDAL.CompPOITypeCopy((CompPOIType)POI.ObjModelData(), m_obj.POIList.POI[0]);
					}
				}
			}
			return POI;
		}

		public virtual ICompPOI GetRealPOI()
		{
			// Same one-POI rule as GetPOI, but the adapter is handed the stored POI object itself
			// instead of an IDAL copy.
			ICompPOI POI = null;
			if(m_obj.POIList != null)
			{
				CompPOIType [] POIarr = m_obj.POIList.POI;
				if(POIarr != null)
				{
					if(POIarr.Length == 1)
					{
						POI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
						POI.ObjModelData(m_obj.POIList.POI[0]);
					}
				}
			}
			return POI;
		}

		public virtual void DeleteAllPOIs()
		{
			// Drops the whole list at once; CompPOIList, RealCompPOIList, GetPOI and GetRealPOI
			// then return null until a list is set again.
			m_obj.POIList = null;
		}

		/// <summary>
		/// Selection is not stored here but passed to the IDAL object along with this adapter and
		/// the flag; with no IDAL object the call does nothing. MarshalAs U1 makes the bool cross
		/// an interop boundary as one byte.
		/// </summary>
		public virtual void SelectAll( [MarshalAs(UnmanagedType.U1)] bool TF)
		{
			if(m_pDAL != null)									// COM issue
				m_pDAL.Selected(this, TF);
		}
		public virtual BaseType ObjModelData()
		{
			// Returns the held model object itself, so changes made to it change this adapter's
			// state.
			return m_obj;
		}
		public virtual void ObjModelData( BaseType pObj)
		{
			// Replaces the held object by reference; any later call reads and writes the new
			// object. An object of another model type makes the cast throw InvalidCastException.
			m_obj = (DeadLoadType)pObj;
		}

		//Attributes
		private DeadLoadType m_obj;
		/// <summary>
		/// Used for copies and selection; may be null, in which case SelectAll does nothing.
		/// </summary>
		private IDAL m_pDAL;
		private Length.Type m_LengthUnits;
		/// <summary>
		/// Per-unit length factor set once in the constructor from m_LengthUnits.
		/// </summary>
		private double m_LengthFac;
		private Force.Type m_ForceUnits;
		/// <summary>
		/// Per-unit force factor set once in the constructor from m_ForceUnits.
		/// </summary>
		private double m_ForceFac;

	} // class DeadLoad_Adapter

	/// <summary>
	/// Same members and behaviour as DeadLoad_Adapter, holding a CompWeightDLType instead.
	/// </summary>
	public class CompWeightDL_Adapter : ICompWeightDL
	{
		/// <summary>
		/// Starts from a fresh CompWeightDLType with the listed fields cleared and Health
		/// Uninitialized; the stored units go to every child adapter made here.
		/// </summary>
		public CompWeightDL_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
		{
			m_obj = new CompWeightDLType();

			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
			m_obj.IntervalIn = null;
			m_obj.IntervalOut = null;
			m_obj.POIList = null;
			m_obj.XYZLocation = null;

			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = Length.As(1.0,LengthUnits, Length.Type.Meter);
			m_ForceUnits = ForceUnits;
			m_ForceFac = Force.As(1.0,ForceUnits, Force.Type.Kilonewton);;
		}

		//Methods
		public virtual string Name()
		{
            string name = "";
			if (m_obj.Name != null)
            {
                name = m_obj.Name;
            }
			return(name);
		}
		public virtual void Name( string name)
		{
			m_obj.Name = name;
		}
		public virtual int IntervalIn()
		{
			// Null or empty text reads as 0; other non-numeric text makes Convert.ToInt32 throw.
			int Interval = 0;
			if (m_obj.IntervalIn != null && m_obj.IntervalIn.Length > 0)
                Interval = Convert.ToInt32(m_obj.IntervalIn);
			return Interval;
		}
		public virtual void IntervalIn(int Interval)
		{
			m_obj.IntervalIn = Convert.ToString(Interval);
		}

		public virtual int IntervalOut()
		{
			int Interval = 0;
			if (m_obj.IntervalOut != null && m_obj.IntervalOut.Length > 0)
                Interval = Convert.ToInt32(m_obj.IntervalOut);
			return Interval;
		}
		public virtual void IntervalOut(int Interval)
		{
			m_obj.IntervalOut = Convert.ToString(Interval);
		}

		public virtual ICompPOIList CompPOIList()
		{
			// Null with no list; otherwise an adapter over an IDAL copy, not the stored list.
			ICompPOIList POIList = null;
			if (m_obj.POIList != null)
			{
				POIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				m_pDAL.CompPOIListTypeCopy((CompPOIListType)POIList.ObjModelData(), m_obj.POIList);
			}
			return POIList;
		}
		public virtual void CompPOIList(ICompPOIList pPOIList)
		{
			if (pPOIList != null)
			{
				CompPOIListType L = new CompPOIListType();
				m_pDAL.CompPOIListTypeCopy(L, (CompPOIListType)pPOIList.ObjModelData());
				m_obj.POIList = L;
			}
		}

		public virtual ICoord XYZLocation()
		{
			ICoord Loc = null;
			if (m_obj.XYZLocation != null)
			{
				Loc = new Coord_Adapter(m_LengthUnits);
				Loc.ObjModelData(m_obj.XYZLocation);
			}
			return Loc;
		}
		public virtual void XYZLocation(ICoord pLoc)
		{
            // Keeps the result of Clone, never the caller's coordinate object.
            m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
		}

		public virtual IElementLoadItemList ElementLoadItemList()
		{
			IElementLoadItemList EL = null;
			if (m_obj.ElementLoadItemList != null)
			{
				EL = new ElementLoadItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				EL.ObjModelData(m_obj.ElementLoadItemList);
			}
			return EL;
		}
		public virtual void ElementLoadItemList(IElementLoadItemList pElementLoadItemList)
		{
			ElementLoadItemListType tObj = new ElementLoadItemListType();
			m_pDAL.ElementLoadItemListTypeCopy(tObj, (ElementLoadItemListType)pElementLoadItemList.ObjModelData());
			m_obj.ElementLoadItemList = tObj;
		}

		public virtual ICompPOIList RealCompPOIList()
		{
			// The adapter gets the stored list itself, not a copy.
			ICompPOIList POIList = null;
			if (m_obj.POIList != null)
			{
				POIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				POIList.ObjModelData(m_obj.POIList);
			}
			return POIList;
		}

		public virtual ICompPOI GetPOI()
		{
			// Non-null only when exactly one POI exists, and then as an IDAL copy.
			ICompPOI POI = null;
			if(m_obj.POIList != null)
			{
				CompPOIType [] POIarr = m_obj.POIList.POI;
				if(POIarr != null)
				{
					if(POIarr.Length == 1)
					{
						POI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
						m_pDAL.CompPOITypeCopy((CompPOIType)POI.ObjModelData(), m_obj.POIList.POI[0]);
					}
				}
			}
			return POI;
		}

		public virtual ICompPOI GetRealPOI()
		{
			// Exactly-one rule as in GetPOI, but over the stored POI object itself.
			ICompPOI POI = null;
			if(m_obj.POIList != null)
			{
				CompPOIType [] POIarr = m_obj.POIList.POI;
				if(POIarr != null)
				{
					if(POIarr.Length == 1)
					{
						POI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
						POI.ObjModelData(m_obj.POIList.POI[0]);
					}
				}
			}
			return POI;
		}

		public virtual void DeleteAllPOIs()
		{
			m_obj.POIList = null;
		}

		public virtual void SelectAll( [MarshalAs(UnmanagedType.U1)] bool TF)
		{
			// Does nothing without an IDAL object; otherwise the IDAL object records the
			// selection.
			if(m_pDAL != null)									// COM issue
				m_pDAL.Selected(this, TF);
		}
		public virtual BaseType ObjModelData()
		{
			return m_obj;
		}
		public virtual void ObjModelData( BaseType pObj)
		{
			// A non-CompWeightDLType argument throws InvalidCastException at the cast.
			m_obj = (CompWeightDLType)pObj;
		}

		//Attributes
		private CompWeightDLType m_obj;
		private IDAL m_pDAL;
		private Length.Type m_LengthUnits;
		private double m_LengthFac;
		private Force.Type m_ForceUnits;
		private double m_ForceFac;

	} // class CompWeightDL_Adapter

	/// <summary>
	/// Same members and behaviour as DeadLoad_Adapter, holding a StaticLLRSAType instead.
	/// </summary>
	public class StaticLLRSA_Adapter : IStaticLLRSA
	{
		/// <summary>
		/// Starts from a fresh StaticLLRSAType with the listed fields cleared and Health
		/// Uninitialized; the units are shared with every child adapter.
		/// </summary>
		public StaticLLRSA_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
		{
			m_obj = new StaticLLRSAType();

			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
			m_obj.IntervalIn = null;
			m_obj.IntervalOut = null;
			m_obj.POIList = null;
			m_obj.XYZLocation = null;

			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = Length.As(1.0,LengthUnits, Length.Type.Meter);
			m_ForceUnits = ForceUnits;
			m_ForceFac = Force.As(1.0,ForceUnits, Force.Type.Kilonewton);;
		}

		//Methods
		public virtual string Name()
		{
            string name = "";
			if (m_obj.Name != null)
            {
                name = m_obj.Name;
            }
			return(name);
		}
		public virtual void Name( string name)
		{
			m_obj.Name = name;
		}
		public virtual int IntervalIn()
		{
			// Null or empty text reads as 0; other non-numeric text makes Convert.ToInt32 throw.
			int Interval = 0;
			if (m_obj.IntervalIn != null && m_obj.IntervalIn.Length > 0)
                Interval = Convert.ToInt32(m_obj.IntervalIn);
			return Interval;
		}
		public virtual void IntervalIn(int Interval)
		{
			m_obj.IntervalIn = Convert.ToString(Interval);
		}

		public virtual int IntervalOut()
		{
			int Interval = 0;
			if (m_obj.IntervalOut != null && m_obj.IntervalOut.Length > 0)
                Interval = Convert.ToInt32(m_obj.IntervalOut);
			return Interval;
		}
		public virtual void IntervalOut(int Interval)
		{
			m_obj.IntervalOut = Convert.ToString(Interval);
		}

		public virtual ICompPOIList CompPOIList()
		{
			// Null with no list; otherwise an adapter over an IDAL copy, not the stored list.
			ICompPOIList POIList = null;
			if (m_obj.POIList != null)
			{
				POIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				m_pDAL.CompPOIListTypeCopy((CompPOIListType)POIList.ObjModelData(), m_obj.POIList);
			}
			return POIList;
		}
		public virtual void CompPOIList(ICompPOIList pPOIList)
		{
			if (pPOIList != null)
			{
				CompPOIListType L = new CompPOIListType();
				m_pDAL.CompPOIListTypeCopy(L, (CompPOIListType)pPOIList.ObjModelData());
				m_obj.POIList = L;
			}
		}

		public virtual ICoord XYZLocation()
		{
			ICoord Loc = null;
			if (m_obj.XYZLocation != null)
			{
				Loc = new Coord_Adapter(m_LengthUnits);
				Loc.ObjModelData(m_obj.XYZLocation);
			}
			return Loc;
		}
		public virtual void XYZLocation(ICoord pLoc)
		{
            // Keeps the result of Clone, never the caller's coordinate object.
            m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
		}

		public virtual IElementLoadItemList ElementLoadItemList()
		{
			IElementLoadItemList EL = null;
			if (m_obj.ElementLoadItemList != null)
			{
				EL = new ElementLoadItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				EL.ObjModelData(m_obj.ElementLoadItemList);
			}
			return EL;
		}
		public virtual void ElementLoadItemList(IElementLoadItemList pElementLoadItemList)
		{
			ElementLoadItemListType tObj = new ElementLoadItemListType();
			m_pDAL.ElementLoadItemListTypeCopy(tObj, (ElementLoadItemListType)pElementLoadItemList.ObjModelData());
			m_obj.ElementLoadItemList = tObj;
		}

		public virtual ICompPOIList RealCompPOIList()
		{
			// The adapter gets the stored list itself, not a copy.
			ICompPOIList POIList = null;
			if (m_obj.POIList != null)
			{
				POIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				POIList.ObjModelData(m_obj.POIList);
			}
			return POIList;
		}

		public virtual ICompPOI GetPOI()
		{
			// Non-null only when exactly one POI exists, and then as an IDAL copy.
			ICompPOI POI = null;
			if(m_obj.POIList != null)
			{
				CompPOIType [] POIarr = m_obj.POIList.POI;
				if(POIarr != null)
				{
					if(POIarr.Length == 1)
					{
						POI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
						m_pDAL.CompPOITypeCopy((CompPOIType)POI.ObjModelData(), m_obj.POIList.POI[0]);
					}
				}
			}
			return POI;
		}

		public virtual ICompPOI GetRealPOI()
		{
			// Exactly-one rule as in GetPOI, but over the stored POI object itself.
			ICompPOI POI = null;
			if(m_obj.POIList != null)
			{
				CompPOIType [] POIarr = m_obj.POIList.POI;
				if(POIarr != null)
				{
					if(POIarr.Length == 1)
					{
						POI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
						POI.ObjModelData(m_obj.POIList.POI[0]);
					}
				}
			}
			return POI;
		}

		public virtual void DeleteAllPOIs()
		{
			m_obj.POIList = null;
		}

		public virtual void SelectAll( [MarshalAs(UnmanagedType.U1)] bool TF)
		{
			// Does nothing without an IDAL object; otherwise the IDAL object records the
			// selection.
			if(m_pDAL != null)									// COM issue
				m_pDAL.Selected(this, TF);
		}
		public virtual BaseType ObjModelData()
		{
			return m_obj;
		}
		public virtual void ObjModelData( BaseType pObj)
		{
			// A non-StaticLLRSAType argument throws InvalidCastException at the cast.
			m_obj = (StaticLLRSAType)pObj;
		}

		//Attributes
		private StaticLLRSAType m_obj;
		private IDAL m_pDAL;
		private Length.Type m_LengthUnits;
		private double m_LengthFac;
		private Force.Type m_ForceUnits;
		private double m_ForceFac;

	} // class StaticLLRSA_Adapter

	/// <summary>
	/// Same members and behaviour as DeadLoad_Adapter, holding a WearSurfDLType instead.
	/// </summary>
	public class WearSurfDL_Adapter : IWearSurfDL
	{
		/// <summary>
		/// Starts from a fresh WearSurfDLType with the listed fields cleared and Health
		/// Uninitialized; the units are shared with every child adapter.
		/// </summary>
		public WearSurfDL_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
		{
			m_obj = new WearSurfDLType();

			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
			m_obj.IntervalIn = null;
			m_obj.IntervalOut = null;
			m_obj.POIList = null;
			m_obj.XYZLocation = null;

			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = Length.As(1.0,LengthUnits, Length.Type.Meter);
			m_ForceUnits = ForceUnits;
			m_ForceFac = Force.As(1.0,ForceUnits, Force.Type.Kilonewton);;
		}

		//Methods
		public virtual string Name()
		{
            string name = "";
			if (m_obj.Name != null)
            {
                name = m_obj.Name;
            }
			return(name);
		}
		public virtual void Name( string name)
		{
			m_obj.Name = name;
		}
		public virtual int IntervalIn()
		{
			// Null or empty text reads as 0; other non-numeric text makes Convert.ToInt32 throw.
			int Interval = 0;
			if (m_obj.IntervalIn != null && m_obj.IntervalIn.Length > 0)
                Interval = Convert.ToInt32(m_obj.IntervalIn);
			return Interval;
		}
		public virtual void IntervalIn(int Interval)
		{
			m_obj.IntervalIn = Convert.ToString(Interval);
		}

		public virtual int IntervalOut()
		{
			int Interval = 0;
			if (m_obj.IntervalOut != null && m_obj.IntervalOut.Length > 0)
                Interval = Convert.ToInt32(m_obj.IntervalOut);
			return Interval;
		}
		public virtual void IntervalOut(int Interval)
		{
			m_obj.IntervalOut = Convert.ToString(Interval);
		}

		public virtual ICompPOIList CompPOIList()
		{
			// Null with no list; otherwise an adapter over an IDAL copy, not the stored list.
			ICompPOIList POIList = null;
			if (m_obj.POIList != null)
			{
				POIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				m_pDAL.CompPOIListTypeCopy((CompPOIListType)POIList.ObjModelData(), m_obj.POIList);
			}
			return POIList;
		}
		public virtual void CompPOIList(ICompPOIList pPOIList)
		{
			if (pPOIList != null)
			{
				CompPOIListType L = new CompPOIListType();
				m_pDAL.CompPOIListTypeCopy(L, (CompPOIListType)pPOIList.ObjModelData());
				m_obj.POIList = L;
			}
		}

		public virtual ICoord XYZLocation()
		{
			ICoord Loc = null;
			if (m_obj.XYZLocation != null)
			{
				Loc = new Coord_Adapter(m_LengthUnits);
				Loc.ObjModelData(m_obj.XYZLocation);
			}
			return Loc;
		}
		public virtual void XYZLocation(ICoord pLoc)
		{
            // Keeps the result of Clone, never the caller's coordinate object.
            m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
		}

		public virtual IElementLoadItemList ElementLoadItemList()
		{
			IElementLoadItemList EL = null;
			if (m_obj.ElementLoadItemList != null)
			{
				EL = new ElementLoadItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				EL.ObjModelData(m_obj.ElementLoadItemList);
			}
			return EL;
		}
		public virtual void ElementLoadItemList(IElementLoadItemList pElementLoadItemList)
		{
			ElementLoadItemListType tObj = new ElementLoadItemListType();
			m_pDAL.ElementLoadItemListTypeCopy(tObj, (ElementLoadItemListType)pElementLoadItemList.ObjModelData());
			m_obj.ElementLoadItemList = tObj;
		}

		public virtual ICompPOIList RealCompPOIList()
		{
			// The adapter gets the stored list itself, not a copy.
			ICompPOIList POIList = null;
			if (m_obj.POIList != null)
			{
				POIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				POIList.ObjModelData(m_obj.POIList);
			}
			return POIList;
		}

		public virtual ICompPOI GetPOI()
		{
			// Non-null only when exactly one POI exists, and then as an IDAL copy.
			ICompPOI POI = null;
			if(m_obj.POIList != null)
			{
				CompPOIType [] POIarr = m_obj.POIList.POI;
				if(POIarr != null)
				{
					if(POIarr.Length == 1)
					{
						POI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
						m_pDAL.CompPOITypeCopy((CompPOIType)POI.ObjModelData(), m_obj.POIList.POI[0]);
					}
				}
			}
			return POI;
		}

		public virtual ICompPOI GetRealPOI()
		{
			// Exactly-one rule as in GetPOI, but over the stored POI object itself.
			ICompPOI POI = null;
			if(m_obj.POIList != null)
			{
				CompPOIType [] POIarr = m_obj.POIList.POI;
				if(POIarr != null)
				{
					if(POIarr.Length == 1)
					{
						POI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
						POI.ObjModelData(m_obj.POIList.POI[0]);
					}
				}
			}
			return POI;
		}

		public virtual void DeleteAllPOIs()
		{
			m_obj.POIList = null;
		}

		public virtual void SelectAll( [MarshalAs(UnmanagedType.U1)] bool TF)
		{
			// Does nothing without an IDAL object; otherwise the IDAL object records the
			// selection.
			if(m_pDAL != null)									// COM issue
				m_pDAL.Selected(this, TF);
		}
		public virtual BaseType ObjModelData()
		{
			return m_obj;
		}
		public virtual void ObjModelData( BaseType pObj)
		{
			// A non-WearSurfDLType argument throws InvalidCastException at the cast.
			m_obj = (WearSurfDLType)pObj;
		}

		//Attributes
		private WearSurfDLType m_obj;
		private IDAL m_pDAL;
		private Length.Type m_LengthUnits;
		private double m_LengthFac;
		private Force.Type m_ForceUnits;
		private double m_ForceFac;

	} // class WearSurfDL_Adapter

} // namespace
