/*
 * Wraps one TempGradientLoadType record so callers read and change it through ITempGradientLoad
 * methods. The constructor starts an empty record and keeps the DAL and the length and force
 * units, which it passes on to every child adapter it builds for the POI list, a single POI and
 * the element load items. Getters return null or a default when the backing field is null. Setters
 * store a fresh object filled by a DAL copy call, or the result of Clone. ObjModelData hands out
 * or swaps the whole record, so every getter reads whatever record was last set there.
 */
using JalnoVio.EngrUnits;
using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
    public class TempGradientLoad_Adapter : ITempGradientLoad
    {
        #region "Declarations"
        private TempGradientLoadType m_obj;
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        /// <summary>
        /// m_LengthFac and m_ForceFac hold what Length.As and Force.As return when 1.0 is converted
        /// from the chosen units to inches and to pounds.
        /// </summary>
        private double m_LengthFac;
        private Force.Type m_ForceUnits;
        private double m_ForceFac;
        #endregion
        #region "Constructors"
        public TempGradientLoad_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            m_obj = new TempGradientLoadType();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            // A new record starts as Uninitialized with its optional fields null, so it reads as
            // an empty name, zero intervals, and no POI list or location.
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
            m_LengthFac = JalnoVio.EngrUnits.Length.As(1.0, LengthUnits, Length.Type.Inch);
            m_ForceUnits = ForceUnits;
            m_ForceFac = JalnoVio.EngrUnits.Force.As(1.0, ForceUnits, Force.Type.Pound);
        }
        #endregion
        #region "Public Methods"
        public virtual string Name()
        {
            // A null name comes back as an empty string, so this getter never returns null.
            string text = "";
            if (m_obj.Name != null)
            {
                text = m_obj.Name;
            }
            return text;
        }
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }
        public virtual int IntervalIn()
        {
            int value = 0;
            // Null or empty text reads as 0. Otherwise the text is parsed, so "12" gives 12, and
            // text that is not an integer makes Convert.ToInt32 throw FormatException.
            if (m_obj.IntervalIn != null && m_obj.IntervalIn.Length > 0)
            {
                value = System.Convert.ToInt32(m_obj.IntervalIn);
            }
            return value;
        }
        public virtual void IntervalIn(int interval)
        {
            // The value is stored as decimal text, so 12 is written as "12" and IntervalIn()
            // parses it back to 12.
            m_obj.IntervalIn = interval.ToString();
        }
        public virtual int IntervalOut()
        {
            int value = 0;
            if (m_obj.IntervalOut != null && m_obj.IntervalOut.Length > 0)
            {
                value = System.Convert.ToInt32(m_obj.IntervalOut);
            }
            return value;
        }
        public virtual void IntervalOut(int interval)
        {
            m_obj.IntervalOut = interval.ToString();
        }
        public virtual ICompPOIList CompPOIList()
        {
            ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                // The new adapter's own list object is filled from the stored list by the DAL copy
                // call. RealCompPOIList instead passes the stored list itself.
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);
            }
            return pPOIList;
        }
        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            // A null argument is ignored and any existing list stays. DeleteAllPOIs is the way to
            // clear it.
            if (pPOIList != null)
            {
                // The stored list is this new object, filled by the DAL, never the caller's own
                // instance.
                CompPOIListType POIList = new CompPOIListType();
                m_pDAL.CompPOIListTypeCopy(POIList, (CompPOIListType)pPOIList.ObjModelData());
                m_obj.POIList = POIList;
            }
        }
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
            // pLoc must be non-null. What is stored is whatever Clone returns for its data.
            m_obj.XYZLocation = (CoordType)(pLoc.ObjModelData().Clone());
        }
        public virtual IElementLoadItemList ElementLoadItemList()
        {
            IElementLoadItemList pElementLoadItemList = null;
            if (m_obj.ElementLoadItemList != null)
            {
                pElementLoadItemList = new ElementLoadItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pElementLoadItemList.ObjModelData(m_obj.ElementLoadItemList);
            }
            return pElementLoadItemList;
        }
        public virtual void ElementLoadItemList(IElementLoadItemList pElementLoadItemList)
        {
            // Unlike the POI list setter, this setter has no null check, so the argument must be
            // non-null.
            ElementLoadItemListType ElementLoadItemList = new ElementLoadItemListType();
            m_pDAL.ElementLoadItemListTypeCopy(ElementLoadItemList, (ElementLoadItemListType)pElementLoadItemList.ObjModelData());
            m_obj.ElementLoadItemList = ElementLoadItemList;
        }
        public virtual ICompPOIList RealCompPOIList()
        {
            ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // The stored list goes straight to the adapter's ObjModelData, with no DAL copy
                // call.
                pPOIList.ObjModelData(m_obj.POIList);
            }
            return pPOIList;
        }
        public virtual ICompPOI GetPOI()
        {
            ICompPOI pPOI = null;
            CompPOIType[] POI;
            CompPOIListType POIList = m_obj.POIList;
            if (POIList != null)
            {
                POI = POIList.POI;
                // A POI is returned only when the list holds exactly one entry. A null array, zero
                // entries, or two or more entries all give null.
                if ((POI != null) && (POI.Length == 1))
                {
                    pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    // The adapter's POI data is filled from entry 0 by the DAL copy, while
                    // GetRealPOI passes entry 0 itself.
                    m_pDAL.CompPOITypeCopy((CompPOIType)pPOI.ObjModelData(), m_obj.POIList.POI[0]);
                }
            }
            return pPOI;
        }
        public virtual ICompPOI GetRealPOI()
        {
            ICompPOI pPOI = null;
            CompPOIType[] POI;
            CompPOIListType POIList = m_obj.POIList;
            if (POIList != null)
            {
                POI = POIList.POI;
                if ((POI != null) && (POI.Length == 1))
                {
                    pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    pPOI.ObjModelData(m_obj.POIList.POI[0]);
                }
            }
            return pPOI;
        }
        public virtual void DeleteAllPOIs()
        {
            // After this call, all four POI getters return null until a list is set again.
            m_obj.POIList = null;
        }
        public virtual void SelectAll(System.Boolean TF)
        {
            // Without a DAL the call does nothing. Otherwise the DAL gets this adapter and the
            // flag.
            IDAL CurDAL = m_pDAL;
            if (CurDAL != null)
            {
                CurDAL.Selected(this, TF);
            }
        }
        #endregion
        #region "ILeapComp Members"
        public virtual BaseType ObjModelData()
        {
            // Returns the wrapped record itself, typed as BaseType.
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // pObj must be a TempGradientLoadType or the cast throws InvalidCastException. A null
            // passes the cast, and later member calls then throw NullReferenceException.
            m_obj = (TempGradientLoadType)pObj;
        }
        #endregion
    }
}
