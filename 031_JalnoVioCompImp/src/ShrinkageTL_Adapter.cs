/*
 * Exposes one ShrinkageTLType model object through IShrinkageTL, with m_obj as the single state
 * every accessor reads and writes. Same-named method pairs get and set interval numbers, name, POI
 * list, element load items and location. Getters either hand out an adapter over a DAL copy
 * (CompPOIList, GetPOI) or one over the stored object (RealCompPOIList, GetRealPOI,
 * ElementLoadItemList, XYZLocation), and the second kind lets callers edit this load in place.
 * Setters replace the stored child with a DAL copy or a Clone result, and child adapters inherit
 * the constructor's units.
 */
namespace JalnoVio.Comp_Imp
{
    using JalnoVio.DAL;
    using JalnoVio.EngrUnits;
    using System;
    using System.Runtime.InteropServices;

    public class ShrinkageTL_Adapter : IShrinkageTL
    {
        /// <summary>
        /// Model object holding all state; ObjModelData swaps it for another instance.
        /// </summary>
        private ShrinkageTLType m_obj;
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        private double m_LengthFac;
        private Force.Type m_ForceUnits;
        private double m_ForceFac;

        public ShrinkageTL_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // A new adapter starts from a blank model with Health set to Healthy and every
            // reference field null.
            ShrinkageTLType type = new ShrinkageTLType();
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
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Length.As gives the factor for one unit of LengthUnits against feet, and Force.As
            // below gives the same against kips.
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
                // The copy lands in the object owned by the new adapter, leaving m_obj's list
                // independent of anything done to the result.
                m_pDAL.CompPOIListTypeCopy((CompPOIListType) list.ObjModelData(), m_obj.POIList);
            }
            return list;
        }

        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            // Passing null leaves the stored list as it is instead of clearing it.
            if (pPOIList != null)
            {
                CompPOIListType pDest = new CompPOIListType();
                m_pDAL.CompPOIListTypeCopy(pDest, (CompPOIListType) pPOIList.ObjModelData());
                m_obj.POIList = pDest;
            }
        }

        public virtual IElementLoadItemList ElementLoadItemList()
        {
            IElementLoadItemList adapter = null;
            if (m_obj.ElementLoadItemList != null)
            {
                adapter = new ElementLoadItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // No copy is made, so the returned adapter shares this load's element item list.
                adapter.ObjModelData(m_obj.ElementLoadItemList);
            }
            return adapter;
        }

        public virtual void ElementLoadItemList(IElementLoadItemList pElementLoadItemList)
        {
            // Assumes a non-null argument; the DAL copies its list into a new object that replaces
            // the stored one.
            ElementLoadItemListType pDest = new ElementLoadItemListType();
            m_pDAL.ElementLoadItemListTypeCopy(pDest, (ElementLoadItemListType) pElementLoadItemList.ObjModelData());
            m_obj.ElementLoadItemList = pDest;
        }

        public virtual int IntervalIn()
        {
            int num = 0;
            string intervalIn = m_obj.IntervalIn;
            // A null or empty string yields 0. Otherwise the text is parsed, so "12" gives 12,
            // while non-numeric text throws FormatException and values beyond the int range throw
            // OverflowException.
            if ((intervalIn != null) && (intervalIn.Length > 0))
            {
                num = Convert.ToInt32(intervalIn);
            }
            return num;
        }

        public virtual void IntervalIn(int interval)
        {
            // Kept as text; setting 0 cannot be told apart from an unset interval on reading back.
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
            // Null reads back as the empty string.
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
            // An object of any other type throws InvalidCastException.
            m_obj = (ShrinkageTLType) pObj;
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
            // Selection is delegated to the DAL with this adapter as the target; a null DAL makes
            // this a no-op.
            if (idal != null)
            {
                idal.Selected(this, TF);
            }
        }

        public virtual ICompPOI GetPOI()
        {
            ICompPOI ipoi = null;
            CompPOIListType pOIList = m_obj.POIList;
            // Only a list with exactly one POI yields a result. An empty list, a list of several,
            // or a null list or array returns null.
            if ((pOIList != null) && ((pOIList.POI != null) && (m_obj.POIList.POI.Length == 1)))
            {
                ipoi = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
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
                // Wraps the stored POI directly, so edits through it change this load, unlike the
                // copy GetPOI returns.
                ipoi.ObjModelData(m_obj.POIList.POI[0]);
            }
            return ipoi;
        }

        public virtual void DeleteAllPOIs()
        {
            // Drops the whole list; the POI getters then return null until a new list is set.
            m_obj.POIList = null;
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
            // Stores what Clone returns for the argument's model data instead of the caller's
            // object; a null pLoc is dereferenced.
            m_obj.XYZLocation = (CoordType) pLoc.ObjModelData().Clone();
        }
    }
}
