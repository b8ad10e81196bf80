/*
 * Presents one DesignTruckType through IDesignTruck: a name, IntervalIn and IntervalOut values
 * kept as strings, an optional POI list, an XYZ coordinate and a truck reference held as ID text.
 * The POI list is returned either over a DAL copy (CompPOIList, GetPOI) or over the stored object
 * (RealCompPOIList, GetRealPOI). Truck references are resolved through the DAL by ID, and setting
 * a truck registers it with the DAL if it is not yet known.
 */
using System;

using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class DesignTruck_Adapter : IDesignTruck
    {

		#region Private Data

        // Data Members
        DesignTruckType m_obj;
        IDAL m_pDAL;
        Length.Type m_LengthUnits;
        double m_LengthFac;
        Force.Type m_ForceUnits;
        double m_ForceFac;

        #endregion
        #region Constructor / Destructor

        public DesignTruck_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
			m_obj = new DesignTruckType();

			// Initialize the object
			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			// A new truck starts with Health Broken and every interval, list, location and
			// reference field null, so the getters return 0, null or an empty name until values
			// are set.
			m_obj.Health = OM_HealthType.Broken;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
			m_obj.IntervalIn = null;
			m_obj.IntervalOut = null;
			m_obj.POIList = null;
			m_obj.XYZLocation = null;
			m_obj.TruckRefID = null;

			m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // The unit types are passed on to the POI list, POI and coordinate adapters created
            // below; Coord_Adapter receives only the length unit.
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Inch);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kip);
        }

		#endregion
		
		#region Public Methods

	    public string Name()
        {
            string name = "";
            if( m_obj.Name != null )
                name = m_obj.Name;
            return name;
        }

		public void Name( string name )
        {
            m_obj.Name = name;
		}

		/// <summary>
		/// A null or empty string reads as 0. Otherwise Convert.ToInt32 parses the text, so "12"
		/// gives 12, and non-numeric text throws FormatException.
		/// </summary>
		public System.Int32 IntervalIn()
        {
            string val = m_obj.IntervalIn;
            int interval = 0;
            if (val != null)
                if (val.Length > 0)
                    interval = Convert.ToInt32(m_obj.IntervalIn);

            return interval;
        }

        /// <summary>
        /// Stored as text, so IntervalIn(5) writes "5" and reads back as 5.
        /// </summary>
        public void IntervalIn(Int32 interval)
        {
            m_obj.IntervalIn = interval.ToString();

        }

        public System.Int32 IntervalOut()
        {
            string val = m_obj.IntervalOut;
            int interval = 0;
            if (val != null)
                if (val.Length > 0)
                    interval = Convert.ToInt32(m_obj.IntervalOut);

            return interval;
        }

        public void IntervalOut(Int32 interval)
        {
            m_obj.IntervalOut = interval.ToString();

        }

        /// <summary>
        /// Fills a new adapter's list object with a DAL copy of the stored POI list; returns null
        /// when no list is stored.
        /// </summary>
        public ICompPOIList CompPOIList()
        {
            ICompPOIList pList = null;
            if (m_obj.POIList != null)
            {
                pList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)pList.ObjModelData(), m_obj.POIList);
            }

            return pList;
        }

        /// <summary>
        /// A null argument leaves the current list in place; DeleteAllPOIs is the way to clear it.
        /// Otherwise the stored list becomes a fresh DAL copy, not the caller's object.
        /// </summary>
        public void CompPOIList(ICompPOIList pPOIList)
        {
            if (pPOIList != null)
            {
                CompPOIListType pType = new CompPOIListType();
                m_pDAL.CompPOIListTypeCopy(pType, (CompPOIListType)pPOIList.ObjModelData());
                m_obj.POIList = pType;
            }

        }

        /// <summary>
        /// Unlike CompPOIList, the returned adapter wraps the stored coordinate itself.
        /// </summary>
        public ICoord XYZLocation()
        {
            ICoord pLoc = null;
            if (m_obj.XYZLocation != null)
            {
                pLoc = new Coord_Adapter(m_LengthUnits);
                pLoc.ObjModelData(m_obj.XYZLocation);
            }

            return pLoc;
        }

        /// <summary>
        /// Stores the result of Clone() rather than the caller's object.
        /// </summary>
        public void XYZLocation(ICoord pLoc)
        {
            m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();

        }

        public ITruck Truck()
        {
            string val = m_obj.TruckRefID;
            ITruck pTruck = null;
            if (val != null)
                if (val.Length > 0)
                {
                    int ID = Convert.ToInt32(m_obj.TruckRefID);
                    pTruck = m_pDAL.GetTruckByID(ID);
                }

            return pTruck;
        }

        /// <summary>
        /// Follows the same pattern as DesignTruckItem_Adapter.DesignTruck: the DAL's ID is stored
        /// as text, and the truck is added when GetRealTruckByID returns null for that ID.
        /// </summary>
        public void Truck(ITruck pTruck)
        {
            int ID = m_pDAL.GetID(pTruck);
            m_obj.TruckRefID = ID.ToString();
            if (m_pDAL.GetRealTruckByID(ID) == null)
                m_pDAL.Add(pTruck);

        }

        public ICompPOIList RealCompPOIList()
        {
            ICompPOIList pList = null;
            if( m_obj.POIList != null )
            {
                pList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pList.ObjModelData( m_obj.POIList );
            }

            return pList;
        }

        public ITruck RealTruck()
        {
            string val = m_obj.TruckRefID;
            ITruck pTruck = null;
            if (val != null)
                if (val.Length > 0)
                {
                    int ID = Convert.ToInt32(m_obj.TruckRefID);
                    pTruck = m_pDAL.GetRealTruckByID(ID);
                }

            return pTruck;
        }

        /// <summary>
        /// Returns a POI only when the list holds exactly one; an empty list, or two or more POIs,
        /// gives null. The adapter receives a DAL copy of that POI.
        /// </summary>
        public ICompPOI GetPOI()
        {
            ICompPOI pPOI = null;
            CompPOIListType pList = m_obj.POIList;
            CompPOIType[] arr;
            if( pList != null )
            {
                arr = pList.POI;
                if (arr != null)
                    if (arr.Length == 1)
                    {
                        pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                        m_pDAL.CompPOITypeCopy((CompPOIType)pPOI.ObjModelData(), m_obj.POIList.POI[0]);
                    }
            }
            return pPOI;
        }

        /// <summary>
        /// Applies the same single-POI rule, but the adapter wraps the stored POI, so edits go into
        /// this truck's list.
        /// </summary>
        public ICompPOI GetRealPOI()
        {
            ICompPOI pPOI = null;
            CompPOIListType pList = m_obj.POIList;
            CompPOIType[] arr;
            if( pList != null )
            {
                arr = pList.POI;
                if (arr != null)
                    if( arr.Length == 1 )
                    {
                        pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                        pPOI.ObjModelData(m_obj.POIList.POI[0]);
                    }
            }
            return pPOI;
        }

        /// <summary>
        /// Drops the POI list reference only; nothing is passed to the DAL.
        /// </summary>
        public void DeleteAllPOIs()
        {
            m_obj.POIList = null;
        }

        public void SelectAll(bool TF)
        {
            if (m_pDAL != null)
                m_pDAL.Selected(this, TF);
        }

        public BaseType ObjModelData()
        {
            return m_obj;

        }

        public void ObjModelData(BaseType pObj)
        {
            m_obj = (DesignTruckType)pObj;
        }

		#endregion
        
    }
}
