/*
 * Adapts a VehicularLoadType model object to IVehicularLoad, keeping it in m_obj and exposing it
 * through pairs of same-named getter and setter methods. Besides intervals, name, POI list,
 * element load items and location, it carries a design live-load item list and live-load
 * distribution factors. Getters for those child lists wrap the stored objects, so edits flow back
 * into m_obj, while CompPOIList and GetPOI return adapters over DAL copies. Setters replace the
 * stored child with a fresh DAL copy or a Clone result. Each child adapter built here receives the
 * constructor's length and force units.
 */
namespace JalnoVio.Comp_Imp
{
    using JalnoVio.DAL;
    using JalnoVio.EngrUnits;
    using System;
    using System.Runtime.InteropServices;

    public class VehicularLoad_Adapter : IVehicularLoad
    {
        /// <summary>
        /// Sole holder of model state, shared by every accessor and swapped by
        /// ObjModelData(BaseType).
        /// </summary>
        private VehicularLoadType m_obj;
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        private double m_LengthFac;
        private Force.Type m_ForceUnits;
        private double m_ForceFac;

        public VehicularLoad_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // All child lists, including the design live-load list and distribution factors, start
            // null, so their getters return null until set; Health starts as Healthy.
            VehicularLoadType type = new VehicularLoadType();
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
            type.ElementLoadItemList = null;
            type.DesignLLItemList = null;
            type.LLDistributionFactors = null;
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Length.As yields the factor for one unit of LengthUnits against feet, and the force
            // factor is taken the same way against kips.
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Foot);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kip);
        }

        public virtual ICompPOIList CompPOIList()
        {
            ICompPOIList list = null;
            if (m_obj.POIList != null)
            {
                list = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // The DAL copies the stored list into the new adapter's own object, so the result
                // is detached from m_obj.
                m_pDAL.CompPOIListTypeCopy((CompPOIListType) list.ObjModelData(), m_obj.POIList);
            }
            return list;
        }

        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            // A null list is ignored rather than clearing the stored one; DeleteAllPOIs clears it.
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
                // Shares the stored element item list with the returned adapter instead of copying
                // it.
                adapter.ObjModelData(m_obj.ElementLoadItemList);
            }
            return adapter;
        }

        public virtual void ElementLoadItemList(IElementLoadItemList pElementLoadItemList)
        {
            // The argument must not be null. Its list is copied into a new object by the DAL, so
            // later changes to the caller's list do not reach this load.
            ElementLoadItemListType pDest = new ElementLoadItemListType();
            m_pDAL.ElementLoadItemListTypeCopy(pDest, (ElementLoadItemListType) pElementLoadItemList.ObjModelData());
            m_obj.ElementLoadItemList = pDest;
        }

        public virtual IDesignLLItemList DesignLLItemList()
        {
            IDesignLLItemList adapter = null;
            if (m_obj.DesignLLItemList != null)
            {
                // Like the other child getters, this returns a wrapper over the stored object, or
                // null when none has been set.
                adapter = new DesignLLItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                adapter.ObjModelData(m_obj.DesignLLItemList);
            }
            return adapter;
        }

        public virtual void DesignLLItemList(IDesignLLItemList pDesignLLItemList)
        {
            // Copies the caller's design list into a new object before storing it; a null argument
            // is dereferenced.
            DesignLLItemListType pDest = new DesignLLItemListType();
            m_pDAL.DesignLLItemListTypeCopy(pDest, (DesignLLItemListType) pDesignLLItemList.ObjModelData());
            m_obj.DesignLLItemList = pDest;
        }

        public virtual ILLDistributionFactors LLDistributionFactors()
        {
            ILLDistributionFactors adapter = null;
            if (m_obj.LLDistributionFactors != null)
            {
                adapter = new LLDistributionFactors_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Wraps the stored factors directly, so changes through the returned adapter alter
                // this load.
                adapter.ObjModelData(m_obj.LLDistributionFactors);
            }
            return adapter;
        }

        public virtual void LLDistributionFactors(ILLDistributionFactors pLLDistributionFactors)
        {
            // The DAL copies the given factors into a new object that replaces any stored ones;
            // the argument must be non-null.
            LLDistributionFactorsType pDest = new LLDistributionFactorsType();
            m_pDAL.LLDistributionFactorsTypeCopy(pDest, (LLDistributionFactorsType) pLLDistributionFactors.ObjModelData());
            m_obj.LLDistributionFactors = pDest;
        }

        public virtual int IntervalIn()
        {
            // The interval is stored as a string. Null or empty gives 0; otherwise "5" parses to
            // 5, and text that is not an integer throws FormatException.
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
            // Writes the integer's text, so setting 0 reads back the same as never setting it.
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

        public virtual string Name()
        {
            // Returns the empty string rather than null when no name is stored.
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
            // Throws InvalidCastException when pObj is not a VehicularLoadType.
            m_obj = (VehicularLoadType) pObj;
        }

        public virtual ICompPOIList RealCompPOIList()
        {
            ICompPOIList list = null;
            if (m_obj.POIList != null)
            {
                list = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Unlike CompPOIList, the adapter wraps the stored list, so changes through it
                // reach this load.
                list.ObjModelData(m_obj.POIList);
            }
            return list;
        }

        public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            // If the DAL is null the selection request is dropped; otherwise the DAL receives this
            // adapter and the flag.
            IDAL idal = m_pDAL;
            if (idal != null)
            {
                idal.Selected(this, TF);
            }
        }

        public virtual ICompPOI GetPOI()
        {
            ICompPOI ipoi = null;
            CompPOIListType pOIList = m_obj.POIList;
            // Returns a POI only for a list of exactly one entry; zero entries, several entries,
            // or a null list or array give null.
            if ((pOIList != null) && ((pOIList.POI != null) && (m_obj.POIList.POI.Length == 1)))
            {
                ipoi = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Copies the one POI into the adapter's own object, so the caller gets a detached
                // copy.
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
                // Wraps the stored POI itself, so edits through it reach this load.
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
            // Stores the Clone result of the argument's model data, not the caller's object; pLoc
            // must be non-null.
            m_obj.XYZLocation = (CoordType) pLoc.ObjModelData().Clone();
        }
    }
}
