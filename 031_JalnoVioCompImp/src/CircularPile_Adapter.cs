/*
 * Wraps a CircularPileType data object behind DAL.ICircularPile, exposing a pile's name,
 * intervals, point-of-interest list, cross sections, end fixities, pile type and reinforcement.
 * The constructor sets defaults and stores the DAL and the units that child adapters are built
 * with. List and connection getters build a new adapter on each call, or return null when nothing
 * is stored. Setters fill a new data object through the matching m_pDAL copy routine and keep that
 * object, and ObjModelData exposes or swaps the whole underlying object.
 */
using System;

namespace JalnoVio.Comp_Imp
{
	public class CircularPile_Adapter : DAL.ICircularPile
	{
		/// <summary>
		/// Builds a default CircularPileType for the adapter to work on until
		/// ObjModelData(BaseType) supplies another.
		/// </summary>
		public CircularPile_Adapter(DAL.IDAL pDAL, EngrUnits.Length.Type LengthUnits, EngrUnits.Force.Type ForceUnits)
		{
			m_obj = new CircularPileType();

			// ObjModelData.BaseType
			m_obj.Name = null; //optional 
			m_obj.PgmGen = false; //Required
			m_obj.Selected = false; //Optional, Default= False
			m_obj.SelectedSpecified = false; //Optional, Default= False
			m_obj.ObjectID = null; //optional
			m_obj.Health = OM_HealthType.Healthy; //Required
			m_obj.ChangeLog = null; //optional
			m_obj.Any = null; //optional
			m_obj.OBMSyncID = null;

			// ObjModelData.ComponentType
			m_obj.IntervalIn = null; //Optional
			m_obj.IntervalOut = null; //Optional
			m_obj.POIList = null; //optional, sphPOIList

			// ObjModelData.CompWithDimType
			m_obj.XSectionList = null; //optional
			m_obj.BegFixity = null; //optional
			m_obj.EndFixity = null; //optional

			// ObjModelData.PileType
			m_obj.Type = OM_PileType.FullyEmbedded; //Required

			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			// Holds what EngrUnits.Length.As gives for 1 in LengthUnits with Inch as the target;
			// the force factor uses Kip the same way.
			m_LengthFac = EngrUnits.Length.As(1f, LengthUnits, EngrUnits.Length.Type.Inch);
			m_ForceUnits = ForceUnits;
			m_ForceFac = EngrUnits.Force.As(1f, ForceUnits, EngrUnits.Force.Type.Kip);
		}

		public virtual string Name()
		{
			// A null stored name is turned into an empty string, so this getter never returns
			// null.
			string name = "";
			string mod_name = m_obj.Name;
			if (mod_name != null)
				name = mod_name;

			return name;
		}

		public virtual void Name(string name)
		{
			m_obj.Name = name;
		}

		public virtual int IntervalIn()
		{
			string strIn;
			int nIn = 0;

			strIn = m_obj.IntervalIn;

			// No text, null or empty, gives 0; otherwise Convert.ToInt32 parses it, e.g. "30"
			// gives 30, and bad or out-of-range text throws FormatException or OverflowException.
			if (strIn != null && strIn.Length > 0)
				nIn = Convert.ToInt32(m_obj.IntervalIn);

			return nIn;
		}

		public virtual void IntervalIn(int interval)
		{
			int ni = interval;
			// Stored as its text form, e.g. 4 becomes "4", so even 0 leaves "0" rather than null.
			m_obj.IntervalIn = ni.ToString();
		}

		public virtual int IntervalOut()
		{
			string strIn;
			int nIn = 0;

			strIn = m_obj.IntervalOut;

			// Parsed with the same null-or-empty-is-0 rule as IntervalIn.
			if (strIn != null && strIn.Length > 0)
				nIn = Convert.ToInt32(m_obj.IntervalOut);

			return nIn;

		}

		public virtual void IntervalOut(int interval)
		{
			int ni = interval;
			m_obj.IntervalOut = ni.ToString();
		}

		public virtual DAL.ICompPOIList CompPOIList()
		{
			DAL.ICompPOIList pPOIList = null;
			// Null when nothing is stored; otherwise CompPOIListTypeCopy fills the new adapter's
			// data from m_obj.POIList, while RealCompPOIList hands that list in directly.
			if (m_obj.POIList != null)
			{
				pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);
			}
			return pPOIList;

		}

		public virtual void CompPOIList(DAL.ICompPOIList pPOIList)
		{
			// m_obj keeps this new object, never the caller's; a null argument throws
			// NullReferenceException.
			var ot = new CompPOIListType();
			m_pDAL.CompPOIListTypeCopy(ot, (CompPOIListType)pPOIList.ObjModelData());
			m_obj.POIList = ot;
		}

		public virtual DAL.IXSectionList XSectionList()
		{
			DAL.IXSectionList pXSectionList = null;

			if (m_obj.XSectionList != null)
			{
				// The adapter is given m_obj.XSectionList itself and no force units.
				pXSectionList = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
				pXSectionList.ObjModelData(m_obj.XSectionList);
			}

			return pXSectionList;
		}

		public virtual void XSectionList(DAL.IXSectionList pXSectionList)
		{
			var ot = new XSectionListType();
			m_pDAL.XSectionListTypeCopy(ot, (XSectionListType)pXSectionList.ObjModelData());
			m_obj.XSectionList = ot;
		}

		public virtual DAL.IConnection BegFixity()
		{
			DAL.IConnection conn = null;
			if (m_obj.BegFixity != null)
			{
				// Connection_Adapter receives the length unit cast to int.
				conn = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
				conn.ObjModelData(m_obj.BegFixity);
			}
			return conn;

		}

		public virtual void BegFixity(DAL.IConnection conn)
		{
			var connObj = new ConnectionType();

			// The caller's connection data fills the new connObj, and connObj is what gets stored,
			// not conn's own object.
			m_pDAL.ConnectionTypeCopy(connObj, (ConnectionType)conn.ObjModelData());

			m_obj.BegFixity = connObj;
		}

		public virtual DAL.IConnection EndFixity()
		{
			DAL.IConnection conn = null;
			if (m_obj.EndFixity != null)
			{
				conn = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
				conn.ObjModelData(m_obj.EndFixity);
			}
			return conn;

		}

		public virtual void EndFixity(DAL.IConnection conn)
		{
			var connObj = new ConnectionType();

			m_pDAL.ConnectionTypeCopy(connObj, (ConnectionType)conn.ObjModelData());
			m_obj.EndFixity = connObj;
		}
		public virtual DAL.PileTypes Type()
		{
			// Both Type accessors cast the enum directly, so the two enums must share underlying
			// values; a value with no match is not checked.
			return (DAL.PileTypes)m_obj.Type;

		}

		public virtual void Type(DAL.PileTypes type)
		{
			m_obj.Type = (OM_PileType)type;
			// Records that the type was set explicitly, which the constructor does not do.
			m_obj.TypeSpecified = true;
		}

		public virtual DAL.IReinforcementItemList ReinforcementItemList()
		{
			DAL.IReinforcementItemList pRIL = null;
			if (m_obj.ReinforcementItemList != null)
			{
				pRIL = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)pRIL.ObjModelData(), m_obj.ReinforcementItemList);
			}
			return pRIL;
		}

		public virtual void ReinforcementItemList(DAL.IReinforcementItemList pReinforcementItemList)
		{
			var ril = new ReinforcementItemListType();
			m_pDAL.ReinforcementItemListTypeCopy(ril, (ReinforcementItemListType)pReinforcementItemList.ObjModelData());
			m_obj.ReinforcementItemList = ril;
		}

		//This is used if using a multiple POI interval. That sort of changes the use 
		//of this class so that we look at the object model and install a generic POI
		//list class for the POI list specific to this component.
		public virtual DAL.ICompPOIList RealCompPOIList()
		{
			DAL.ICompPOIList pPOIList = null;
			if (m_obj.POIList != null)
			{
				pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				// Passes m_obj.POIList itself to the adapter, unlike CompPOIList.
				pPOIList.ObjModelData(m_obj.POIList);
			}
			return pPOIList;
		}

		//This is used if using a multiple POI interval. That sort of changes the use 
		//of this class so that we look at the object model and install a generic POI
		//list class for the POI list specific to this component.
		public virtual DAL.IReinforcementItemList RealReinforcementItemList()
		{
			DAL.IReinforcementItemList pRIL = null;
			if (m_obj.ReinforcementItemList != null)
			{
				pRIL = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				pRIL.ObjModelData(m_obj.ReinforcementItemList);
			}
			return pRIL;
		}

		public virtual void DeleteAllPOIs()
		{
			// Removes the POI list; both POI getters then return null.
			m_obj.POIList = null;

		}

		public virtual void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
 bool TF)
		{
			// Without a DAL nothing is marked at all. With one, the pile is marked first, then its
			// cross sections, then its reinforcement items through RealReinforcementItemList,
			// whose adapter holds m_obj's own list; the POI list is skipped.
			if (m_pDAL != null)
			{
				m_pDAL.Selected(this, TF);
				var pXSectionList = XSectionList();
				if (pXSectionList != null)
					pXSectionList.SelectAll(TF);
				var pRIL = RealReinforcementItemList();
				if (pRIL != null)
					pRIL.SelectAll(TF);
			}
		}

		public virtual BaseType ObjModelData()
		{
			// Returns the live object, so edits to it reach this adapter.
			return m_obj;
		}

		public virtual void ObjModelData(BaseType pObj)
		{
			// A BaseType of another type throws InvalidCastException; a null value is stored as it
			// is.
			m_obj = (CircularPileType)pObj;
		}

		/// <summary>
		/// Read and written by every accessor, and replaced whole by ObjModelData(BaseType).
		/// </summary>
		private CircularPileType m_obj;
		private DAL.IDAL m_pDAL;
		private EngrUnits.Length.Type m_LengthUnits;
		private double m_LengthFac;	//Convert to internal units
		private EngrUnits.Force.Type m_ForceUnits;
		private double m_ForceFac;	//Convert to internal unites
	}
}
