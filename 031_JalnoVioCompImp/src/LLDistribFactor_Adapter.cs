/*
 * Wraps a single LLDistribFactorType data object behind the ILLDistribFactor interface, reading
 * and writing its fields through paired getter and setter methods. The constructor blanks every
 * field and records the DAL and the caller's length and force units, which are passed on to the
 * child adapters built for POIs, coordinates and location items. Setters for value fields also
 * raise the matching Specified flag, so a field counts as given only after it has been written.
 * The backing object can be swapped with ObjModelData, after which all accessors read and write
 * the new object.
 */
namespace JalnoVio.Comp_Imp
{
    using System;
    using JalnoVio.DAL;
    using JalnoVio.EngrUnits;

    public class LLDistribFactor_Adapter : ILLDistribFactor
    {
        /// <summary>
        /// Used until ObjModelData(BaseType) replaces it with another object.
        /// </summary>
        private LLDistribFactorType m_obj = new LLDistribFactorType();
        private IDAL m_pDAL;
        private JalnoVio.EngrUnits.Length.Type m_LengthUnits;

        //The following scale factor is used to convert
        // a location value to a different length units.

        private double m_LengthFac;

        private JalnoVio.EngrUnits.Force.Type m_ForceUnits;

        //The following scale factor is used to convert
        // a load value to a different force units.

        private double m_ForceFac;

        public LLDistribFactor_Adapter(IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits,
                                       JalnoVio.EngrUnits.Force.Type ForceUnits)
        {
            //Add the Leap generic stuff
            m_obj.Name = null; //This is actually "not specified" (nillable)
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            // A new object starts marked Broken, and no method here changes Health afterward.
            m_obj.Health = OM_HealthType.Broken;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            //Add the Leap comp stuff
            m_obj.IntervalIn = null;
            m_obj.IntervalOut = null;
            m_obj.POIList = null;
            m_obj.XYZLocation = null;

            //Add the Leap LLDistribFactor stuff

            m_obj.Location = 0;
            // Specified flags start false so that an unset numeric field can be told apart from a
            // real zero.
            m_obj.LocationSpecified = false;

            m_obj.LocItem = null;

            m_obj.RefType = 0;
            m_obj.RefTypeSpecified = false;

            m_obj.RefNoSpecified = false;
            m_obj.RefNo2Specified = false;

            m_obj.D1 = 0.0;
            m_obj.D1Specified = false;

            m_obj.D2 = 0.0;
            m_obj.D2Specified = false;

            m_obj.D3 = 0.0;
            m_obj.D3Specified = false;

            m_obj.D4 = 0.0;
            m_obj.D4Specified = false;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Both factors are fixed here from the constructor's units, so switching units means
            // creating a new adapter.
            m_LengthFac = EngrUnits.Length.As(1.0, LengthUnits, Length.Type.Foot);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kip);
        }

        public virtual String Name()
        {
            // A null (not specified) name reads back as an empty string, so callers cannot tell
            // unset from empty.
            String value = "";
            String nillableValue = m_obj.Name;
            if (nillableValue != null)
                value = nillableValue;
            return value;
        }

        public virtual void Name(String name)
        {
            m_obj.Name = name;
        }

        public virtual int IntervalIn()
        {
            String nillableValue;
            int value = 0;
            nillableValue = m_obj.IntervalIn;
            // Intervals are kept as strings: null or empty reads as 0, while a non-numeric string
            // makes Convert.ToInt32 throw FormatException.
            if (nillableValue != null && nillableValue.Length > 0)
                value = Convert.ToInt32(m_obj.IntervalIn);
            return value;
        }

        public virtual void IntervalIn(int interval)
        {
            int value = interval;
            // Stores the decimal text, e.g. 12 becomes "12", which the getter parses back to 12.
            m_obj.IntervalIn = value.ToString();
        }

        public virtual int IntervalOut()
        {
            String nillableValue;
            int value = 0;
            nillableValue = m_obj.IntervalOut;
            if (nillableValue != null && nillableValue.Length > 0)
                value = Convert.ToInt32(m_obj.IntervalOut);
            return value;
        }

        public virtual void IntervalOut(int interval)
        {
            int value = interval;
            m_obj.IntervalOut = value.ToString();
        }

        public virtual ICompPOIList CompPOIList()
        {
            ICompPOIList pCompPOIList = null;
            // Returns null when no list is stored; otherwise the stored list goes through the
            // DAL's CompPOIListTypeCopy into the new adapter's own data object, unlike
            // RealCompPOIList.
            if (m_obj.POIList != null)
            {
                pCompPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType) pCompPOIList.ObjModelData(), m_obj.POIList);
            }
            return pCompPOIList;
        }

        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            // A null argument leaves the current list in place; DeleteAllPOIs is the way to clear
            // it.
            if (pPOIList != null)
            {
                CompPOIListType pObj = new CompPOIListType();
                // The incoming adapter's data must be a CompPOIListType or the cast throws
                // InvalidCastException.
                m_pDAL.CompPOIListTypeCopy(pObj, (CompPOIListType) pPOIList.ObjModelData());
                m_obj.POIList = pObj;
            }
        }

        public virtual ICoord XYZLocation()
        {
            ICoord pLoc = null;
            if (m_obj.XYZLocation != null)
            {
                // The coordinate adapter gets only the length units and is handed the stored
                // CoordType object itself.
                pLoc = new Coord_Adapter(m_LengthUnits);
                pLoc.ObjModelData(m_obj.XYZLocation);
            }
            return pLoc;
        }

        public virtual void XYZLocation(ICoord pLoc)
        {
            // Stores a clone of the given coordinate's data; a null pLoc throws
            // NullReferenceException.
            m_obj.XYZLocation = (CoordType) pLoc.ObjModelData().Clone();
        }

        public virtual double Location()
        {
            // Returns the stored value even when LocationSpecified is false, which is 0 after
            // construction.
            return (m_obj.Location);
        }

        public virtual unsafe void Location(double* value)
        {
            // Reads the double through the caller's pointer, so the pointer must be valid and
            // non-null for this unsafe call.
            m_obj.Location = (*value);
            m_obj.LocationSpecified = true;
        }

        public virtual ICLoc LocItem()
        {
            ICLoc pValue = null;
            if (m_obj.LocItem != null)
            {
                pValue = new CLoc_Adapter(m_pDAL, m_LengthUnits);
                pValue.ObjModelData(m_obj.LocItem);
            }
            return pValue;
        }

        public virtual void LocItem(ICLoc pValue)
        {
            // As with XYZLocation, a clone is stored and a null argument throws
            // NullReferenceException.
            m_obj.LocItem = (CLocType) pValue.ObjModelData().Clone();
        }

        public virtual void SetRefType(RefType value)
        {
            // Conversion between RefType and OM_RefType is a plain enum cast, so the two enums'
            // underlying numbers must line up; GetRefType casts back the same way.
            m_obj.RefType = (OM_RefType)value;
            m_obj.RefTypeSpecified = true;
        }

        public virtual int RefNo()
        {
            // Like the D1 to D4 getters, returns the raw field without checking its Specified
            // flag.
            return (m_obj.RefNo);
        }

        public virtual void RefNo(int value)
        {
            m_obj.RefNo = value;
            m_obj.RefNoSpecified = true;
        }

        public virtual int RefNo2()
        {
            return (m_obj.RefNo2);
        }

        public virtual void RefNo2(int value)
        {
            m_obj.RefNo2 = value;
            m_obj.RefNo2Specified = true;
        }

        public virtual double D1()
        {
            return (m_obj.D1);
        }

        public virtual unsafe void D1(double* value)
        {
            m_obj.D1 = (*value);
            m_obj.D1Specified = true;
        }

        public virtual double D2()
        {
            return (m_obj.D2);
        }

        public virtual unsafe void D2(double* value)
        {
            m_obj.D2 = (*value);
            m_obj.D2Specified = true;
        }

        public virtual double D3()
        {
            return (m_obj.D3);
        }

        public virtual unsafe void D3(double* value)
        {
            m_obj.D3 = (*value);
            m_obj.D3Specified = true;
        }

        public virtual double D4()
        {
            return (m_obj.D4);
        }

        public virtual unsafe void D4(double* value)
        {
            m_obj.D4 = (*value);
            m_obj.D4Specified = true;
        }

        public virtual ICompPOIList RealCompPOIList()
        {
            ICompPOIList pCompPOIList = null;
            if (m_obj.POIList != null)
            {
                pCompPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Unlike CompPOIList, skips the DAL copy and hands the stored list straight to the
                // new adapter's ObjModelData setter.
                pCompPOIList.ObjModelData(m_obj.POIList);
            }
            return pCompPOIList;
        }

        public virtual RefType GetRefType()
        {
            return ((RefType)m_obj.RefType);
        }

        public virtual ICompPOI GetPOI()
        {
            ICompPOI pCompPOI = null;
            if (m_obj.POIList != null)
            {
                // A POI is returned only when the list holds exactly one entry; an absent, empty
                // or multi-entry array gives null.
                if (m_obj.POIList.POI != null && m_obj.POIList.POI.Length == 1)
                {
                    pCompPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    m_pDAL.CompPOITypeCopy((CompPOIType) pCompPOI.ObjModelData(), m_obj.POIList.POI[0]);
                }
            }
            return pCompPOI;
        }

        public virtual ICompPOI GetRealPOI()
        {
            ICompPOI pCompPOI = null;
            if (m_obj.POIList != null)
            {
                if (m_obj.POIList.POI != null && m_obj.POIList.POI.Length == 1)
                {
                    pCompPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    // Passes POI[0] itself to the adapter instead of the DAL copy used by GetPOI.
                    pCompPOI.ObjModelData(m_obj.POIList.POI[0]);
                }
            }
            return pCompPOI;
        }

        public virtual void DeleteAllPOIs()
        {
            // Drops the whole list, after which CompPOIList, RealCompPOIList, GetPOI and
            // GetRealPOI all return null.
            m_obj.POIList = null;
        }

        public virtual void SelectAll(bool TF)
        {
            IDAL pDAL = m_pDAL;
            // Without a DAL the call does nothing; otherwise this adapter and TF are passed on to
            // the DAL's Selected.
            if (pDAL != null)
            {
                pDAL.Selected(this, TF);
            }
        }

        public virtual BaseType ObjModelData()
        {
            // Returns the backing object itself, so changes made through it show up in this
            // adapter.
            return m_obj;
        }

        public virtual void ObjModelData(BaseType pObj)
        {
            // Every later accessor works on the new object; an argument that is not an
            // LLDistribFactorType throws InvalidCastException, and the DAL and units set at
            // construction stay unchanged.
            m_obj = (LLDistribFactorType) pObj;
        }
    }
}
