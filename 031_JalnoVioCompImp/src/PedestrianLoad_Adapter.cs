/*
 * Wraps one PedestrianLoadType model object behind IPedestrianLoad, keeping it in m_obj and
 * exposing its fields through getter and setter pairs that share a method name. Child data comes
 * back in two styles. CompPOIList and GetPOI return adapters over DAL-made copies.
 * RealCompPOIList, GetRealPOI, ElementLoadItemList and XYZLocation wrap the stored objects
 * directly, so edits through them change this load. Setters store a new DAL copy or a Clone result
 * rather than the caller's object, and every child adapter created here receives the constructor's
 * length and force units.
 */
namespace JalnoVio.Comp_Imp
{
    using JalnoVio.DAL;
    using JalnoVio.EngrUnits;
    using System;
    using System.Runtime.InteropServices;

    public class PedestrianLoad_Adapter : IPedestrianLoad
    {
        /// <summary>
        /// The wrapped model object, read by every accessor and replaced outright by
        /// ObjModelData(BaseType).
        /// </summary>
        private PedestrianLoadType m_obj;
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        private double m_LengthFac;
        private Force.Type m_ForceUnits;
        private double m_ForceFac;

        public PedestrianLoad_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Each model field starts null, false or zero, with Health set to Healthy, so getters
            // see an empty load until setters or ObjModelData fill it.
            PedestrianLoadType type = new PedestrianLoadType();
            m_obj = type;
            type.Name = null;
            type.PgmGen = false;
            type.Selected = false;
            type.SelectedSpecified = false;
            type.ObjectID = null;
            type.Health = OM_HealthType.Healthy;
            type.ChangeLog = null;
            type.Any = null;
            type.OBMSyncID = null;
            type.IntervalIn = null;
            type.IntervalOut = null;
            type.POIList = null;
            type.XYZLocation = null;
            type.Intensity = 0.0;
            type.IntensitySpecified = false;
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Factor from Length.As for one unit of LengthUnits against feet; the force factor
            // below is computed the same way against kips.
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Foot);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kip);
        }

        public virtual ICompPOIList CompPOIList()
        {
            ICompPOIList list = null;
            if (m_obj.POIList != null)
            {
                // The DAL fills the new adapter's own model object with a copy, so changes to the
                // returned list do not reach m_obj; RealCompPOIList gives the live list.
                list = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType) list.ObjModelData(), m_obj.POIList);
            }
            return list;
        }

        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            // A null argument leaves the current list in place; DeleteAllPOIs is the way to clear
            // it.
            if (pPOIList != null)
            {
                CompPOIListType pDest = new CompPOIListType();
                m_pDAL.CompPOIListTypeCopy(pDest, (CompPOIListType) pPOIList.ObjModelData());
                m_obj.POIList = pDest;
            }
        }

        public virtual void DeleteAllPOIs()
        {
            m_obj.POIList = null;
        }

        public virtual IElementLoadItemList ElementLoadItemList()
        {
            IElementLoadItemList adapter = null;
            if (m_obj.ElementLoadItemList != null)
            {
                adapter = new ElementLoadItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Wraps the stored list itself, so edits through the returned adapter change this
                // load.
                adapter.ObjModelData(m_obj.ElementLoadItemList);
            }
            return adapter;
        }

        public virtual void ElementLoadItemList(IElementLoadItemList pElementLoadItemList)
        {
            // The argument must be non-null because it is dereferenced without a check; its list
            // is copied by the DAL into a new object before replacing the old one.
            ElementLoadItemListType pDest = new ElementLoadItemListType();
            m_pDAL.ElementLoadItemListTypeCopy(pDest, (ElementLoadItemListType) pElementLoadItemList.ObjModelData());
            m_obj.ElementLoadItemList = pDest;
        }

        public virtual int IntervalIn()
        {
            // Intervals are stored as strings. Null or empty reads as 0; otherwise Convert.ToInt32
            // parses the text, so "3" gives 3 and non-integer text throws FormatException.
            int num = 0;
            string intervalIn = m_obj.IntervalIn;
            if ((intervalIn != null) && (intervalIn.Length > 0))
            {
                num = Convert.ToInt32(intervalIn);
            }
            return num;
        }

        public virtual void IntervalIn(int interval)
        {
            // Stores the integer as text, so setting 0 stores "0", which reads back as 0, the same
            // as an unset interval.
            m_obj.IntervalIn = interval.ToString();
        }

        public virtual int IntervalOut()
        {
            int num = 0;
            string intervalOut = m_obj.IntervalOut;
            if ((intervalOut != null) && (intervalOut.Length > 0))
            {
                num = Convert.ToInt32(intervalOut);
            }
            return num;
        }

        public virtual void IntervalOut(int interval)
        {
            m_obj.IntervalOut = interval.ToString();
        }

        public virtual double Intensity()
        {
            return m_obj.Intensity;
        }

        /// <summary>
        /// Reads through the caller's pointer, which must be valid, and sets IntensitySpecified so
        /// the value counts as given; the constructor leaves that flag false.
        /// </summary>
        public virtual unsafe void Intensity(double* value)
        {
            m_obj.Intensity = *value;
            m_obj.IntensitySpecified = true;
        }

        public virtual string Name()
        {
            // A null name reads back as an empty string, so callers never receive null.
            string str = "";
            string name = m_obj.Name;
            if (name != null)
            {
                str = name;
            }
            return str;
        }

        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }

        public virtual void ObjModelData(BaseType pObj)
        {
            // Throws InvalidCastException if pObj is not a PedestrianLoadType.
            m_obj = (PedestrianLoadType) pObj;
        }

        public virtual ICompPOIList RealCompPOIList()
        {
            ICompPOIList list = null;
            if (m_obj.POIList != null)
            {
                list = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                list.ObjModelData(m_obj.POIList);
            }
            return list;
        }

        public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            IDAL idal = m_pDAL;
            // Without a DAL the call does nothing; otherwise the DAL receives this adapter and the
            // flag.
            if (idal != null)
            {
                idal.Selected(this, TF);
            }
        }

        public virtual ICompPOI GetPOI()
        {
            ICompPOI ipoi = null;
            CompPOIListType pOIList = m_obj.POIList;
            // Returns a POI only when the list holds exactly one entry; a missing list or array,
            // zero entries, or two or more entries all give null.
            if ((pOIList != null) && ((pOIList.POI != null) && (m_obj.POIList.POI.Length == 1)))
            {
                ipoi = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Copies the single POI into the new adapter's object, whereas GetRealPOI wraps
                // the stored POI itself.
                m_pDAL.CompPOITypeCopy((CompPOIType) ipoi.ObjModelData(), m_obj.POIList.POI[0]);
            }
            return ipoi;
        }

        public virtual ICompPOI GetRealPOI()
        {
            ICompPOI ipoi = null;
            CompPOIListType pOIList = m_obj.POIList;
            if ((pOIList != null) && ((pOIList.POI != null) && (m_obj.POIList.POI.Length == 1)))
            {
                ipoi = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                ipoi.ObjModelData(m_obj.POIList.POI[0]);
            }
            return ipoi;
        }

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
            // Keeps the Clone result of the argument's model data, not the caller's object; pLoc
            // must be non-null.
            m_obj.XYZLocation = (CoordType) pLoc.ObjModelData().Clone();
        }
    }
}
