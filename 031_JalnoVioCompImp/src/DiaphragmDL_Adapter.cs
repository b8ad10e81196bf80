/*
 * Wraps a DiaphragmDLType data object behind the IDiaphragmDL interface. It converts between the
 * object's string and array fields and the interface's ints and adapter objects. The constructor
 * builds a blank object and records the DAL and the length and force units, which are passed to
 * every child adapter it creates. CompPOIList and GetPOI return adapters filled through a DAL
 * copy. RealCompPOIList, GetRealPOI, XYZLocation and ElementLoadItemList instead pass the stored
 * objects themselves to their adapters. ObjModelData exposes or replaces the whole underlying
 * object.
 */
using System;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Runtime.InteropServices;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class DiaphragmDL_Adapter : IDiaphragmDL
    {
        /// <summary>
        /// The wrapped data object. Every accessor reads or writes it, and ObjModelData(BaseType)
        /// can swap it for another DiaphragmDLType.
        /// </summary>
        private DiaphragmDLType m_obj;
        /// <summary>
        /// SelectAll tolerates a null DAL, but the copying getters and setters call it without a
        /// check and need it set.
        /// </summary>
        private IDAL m_pDAL;

        private Length.Type m_LengthUnits;
        private double m_LengthFac;
        private Force.Type m_ForceUnits;
        private double m_ForceFac;

        /// <summary>
        /// Starts from a fresh, blank data object. The unit choices are kept so that each POI,
        /// coordinate or load-list adapter made later uses the same units.
        /// </summary>
        public DiaphragmDL_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            m_obj = new DiaphragmDLType();

            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            // With SelectedSpecified false, the Selected value is treated as unset, following the
            // XmlSerializer Specified-field pattern.
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            // Comp
            m_obj.IntervalIn = null;
            m_obj.IntervalOut = null;
            m_obj.POIList = null;

            // CompWithoutDim
            m_obj.XYZLocation = null;
            
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Both factors are fixed here, so working in other units means constructing a new
            // adapter.
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Newton);
        }

        #region ILeapComp Methods - Leave as it is. Don't alter

        /// <summary>
        /// Never returns null: an unset name comes back as the empty string.
        /// </summary>
        public virtual string Name()
        {
            string name = "";
            string tempName = m_obj.Name;
            if (tempName != null) name = tempName;
            return name;        
        }

        public virtual void Name(string name)
        { 
            m_obj.Name = name;
        }

        /// <summary>
        /// The interval is stored as text. Null or empty gives 0; otherwise Convert.ToInt32 parses
        /// it, so "7" yields 7 and non-numeric text throws FormatException.
        /// </summary>
        public virtual int IntervalIn()
        {
            string tempStr;
            int tempN = 0;
            tempStr = m_obj.IntervalIn;
            if (tempStr != null && tempStr.Length > 0)
                tempN = Convert.ToInt32(m_obj.IntervalIn);
            return tempN;
        }


        public virtual void IntervalIn(int interval)
        {
            int tempN = interval;
            // Stores the decimal text, e.g. 12 becomes "12", which IntervalIn() parses back to 12.
            m_obj.IntervalIn = tempN.ToString();
        }


        public virtual int IntervalOut()
        {
            string tempStr;
            int tempN = 0;
            tempStr = m_obj.IntervalOut;
            if (tempStr != null && tempStr.Length > 0)
                tempN = Convert.ToInt32(m_obj.IntervalOut);
            return tempN;
        }


        public virtual void IntervalOut(int interval)
        {
            int tempN = interval;
            m_obj.IntervalOut = tempN.ToString();
        }

        /// <summary>
        /// Returns null when no POI list is stored. Otherwise the new adapter's own list object is
        /// filled by the DAL from the stored one, rather than sharing it.
        /// </summary>
        public virtual ICompPOIList CompPOIList()
        {
            ICompPOIList poiList = null;

            if (m_obj.POIList != null)
            {
                poiList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)poiList.ObjModelData(), m_obj.POIList);
            }
            return poiList;
        }
        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            // A null argument is ignored and the current list stays in place; DeleteAllPOIs is
            // what clears it.
            if (pPOIList != null)
            {
                // Copying into a new list means this object does not keep the caller's list
                // instance.
                CompPOIListType p = new CompPOIListType();
                m_pDAL.CompPOIListTypeCopy(p, (CompPOIListType)pPOIList.ObjModelData());
                m_obj.POIList = p;
            }
        }
        /// <summary>
        /// Returns null when no location is set; otherwise the stored coordinate object itself is
        /// handed to a Coord_Adapter in the configured length units.
        /// </summary>
        public virtual ICoord XYZLocation()
        {
            ICoord coord = null;

            if (m_obj.XYZLocation != null)
            {
                coord = new Coord_Adapter(m_LengthUnits);
                coord.ObjModelData(m_obj.XYZLocation);
            }
            return coord;
        }
        public virtual void XYZLocation(ICoord pLoc)
        { 
            // Stores a clone, not the caller's instance. Unlike the POI list setter there is no
            // null check, so pLoc must not be null.
            m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
        }
       
        /// <summary>
        /// The stored load list is passed straight to the adapter, not copied as CompPOIList does.
        /// </summary>
        public virtual IElementLoadItemList ElementLoadItemList()
        {
            IElementLoadItemList elementLoadItemList = null;

            if (m_obj.ElementLoadItemList != null)
            {
                elementLoadItemList = new ElementLoadItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                elementLoadItemList.ObjModelData(m_obj.ElementLoadItemList);
            }

            return elementLoadItemList;
        }
        public virtual void ElementLoadItemList(IElementLoadItemList pElementLoadItemList)
        {
            ElementLoadItemListType ELItemList = new ElementLoadItemListType();
            // The DAL copies the argument into a new list before it replaces the stored one; the
            // argument must not be null.
            m_pDAL.ElementLoadItemListTypeCopy(ELItemList, (ElementLoadItemListType)pElementLoadItemList.ObjModelData());
            m_obj.ElementLoadItemList = ELItemList;
        }

        /// <summary>
        /// Same null rule as CompPOIList, but the adapter is given the stored list object itself
        /// instead of a DAL copy.
        /// </summary>
        public virtual ICompPOIList RealCompPOIList()
        {
            ICompPOIList poiList = null;

            if (m_obj.POIList != null)
            {
                poiList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                poiList.ObjModelData(m_obj.POIList);
            }
            return poiList;
        }

        /// <summary>
        /// Yields a POI only when the list holds exactly one; no list, zero POIs or two or more all
        /// return null. The adapter holds a DAL copy.
        /// </summary>
        public virtual ICompPOI GetPOI()
        { 
            ICompPOI pPOI = null;
            CompPOIType[] tempPOI;

            if (m_obj.POIList != null)
            {
                tempPOI = m_obj.POIList.POI;
                if (tempPOI != null && tempPOI.Length == 1)
                {                
                    pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    m_pDAL.CompPOITypeCopy((CompPOIType)pPOI.ObjModelData(), m_obj.POIList.POI[0]);
                }
            }
            return pPOI; 
        }

        /// <summary>
        /// Same one-POI rule as GetPOI, but the stored POI object is handed to the adapter
        /// uncopied.
        /// </summary>
        public virtual ICompPOI GetRealPOI()
        { 
            ICompPOI pPOI = null;
            CompPOIType[] tempPOI;

            if (m_obj.POIList != null)
            {
                tempPOI = m_obj.POIList.POI;
                if (tempPOI != null && tempPOI.Length == 1)
                {
                    pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    pPOI.ObjModelData(m_obj.POIList.POI[0]);
                }
            }

            return pPOI;
        }     

        /// <summary>
        /// Afterwards CompPOIList, RealCompPOIList, GetPOI and GetRealPOI all return null until a
        /// list is set again.
        /// </summary>
        public virtual void DeleteAllPOIs()
        { 
            m_obj.POIList = null;
        }

        /// <summary>
        /// Delegates to the DAL with this adapter as the target and does nothing without a DAL.
        /// MarshalAs U1 passes the flag as one byte to unmanaged callers.
        /// </summary>
        public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        { 
            if (m_pDAL != null)
            {
                m_pDAL.Selected(this, TF);
            }
        }

        /// <summary>
        /// Returns the live data object, not a copy.
        /// </summary>
        public virtual BaseType ObjModelData()
        { 
            return m_obj;
        }
        /// <summary>
        /// Replaces the wrapped object outright. An object that is not a DiaphragmDLType makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = (DiaphragmDLType)pObj;
        }
        #endregion
    }
}
