/*
 * Wraps an AreaELType data object behind IAreaEL and calls the IDAL to copy points-of-interest
 * data and to handle selection. The constructor clears every optional field and records the DAL
 * and the length and force units. Setters write one field and set its Specified flag where one
 * exists. Intervals are stored as strings and parsed on read, while the D1 to D8 values, reference
 * numbers and load type pass through without scaling. POI data comes in two forms: CompPOIList and
 * GetPOI have the DAL copy stored data into the new adapter's own object, whereas RealCompPOIList
 * and GetRealPOI hand the stored objects to the adapter directly.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class AreaEL_Adapter : IAreaEL
    {

        private AreaELType m_obj;

        /// <summary>
        /// Used for list and POI copies and for SelectAll; the copying getters and the list setter
        /// call it without the null check that SelectAll makes.
        /// </summary>
        private IDAL m_pDAL;

        private Length.Type m_LengthUnits;

        private double m_LengthFac;
        private Force.Type m_ForceUnits;

        private double m_ForceFac;
        public AreaEL_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            m_obj = new AreaELType();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            // Starts Broken, with RefType defaulting to Span but RefTypeSpecified false, so the
            // reference type is not marked as set until SetRefType runs.
            m_obj.Health = OM_HealthType.Broken;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            m_obj.IntervalIn = null;
            m_obj.IntervalOut = null;
            m_obj.POIList = null;
            m_obj.XYZLocation = null;
            m_obj.D1 = 0;
            m_obj.D1Specified = false;
            m_obj.D2 = 0;
            m_obj.D2Specified = false;
            m_obj.D3 = 0;
            m_obj.D3Specified = false;
            m_obj.D4 = 0;
            m_obj.D4Specified = false;
            m_obj.D5 = 0;
            m_obj.D5Specified = false;
            m_obj.D6 = 0;
            m_obj.D6Specified = false;
            m_obj.D7 = 0;
            m_obj.D7Specified = false;
            m_obj.D8 = 0;
            m_obj.D8Specified = false;
            m_obj.RefType = OM_RefType.Span;
            m_obj.RefTypeSpecified = false;
            m_obj.RefNoSpecified = false;
            m_obj.RefNo2Specified = false;
            m_obj.LoadTypeSpecified = false;
            m_obj.Description = null;

            m_pDAL = pDAL;
            this.m_LengthUnits = LengthUnits;
            this.m_LengthFac = Length.As(1, LengthUnits, Length.Type.Foot);
            this.m_ForceUnits = ForceUnits;
            this.m_ForceFac = Force.As(1, ForceUnits, Force.Type.Kip);
        }

        public virtual String Name()
        {
            String temp = "";
            if (m_obj.Name != null)
            {
                temp = m_obj.Name;
            }

            return temp;
        }
        public virtual void Name(String name)
        {
            m_obj.Name = name;
        }

        /// <summary>
        /// Returns 0 when the string is null or empty, so an unset interval reads the same as
        /// interval 0; a non-numeric string makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public virtual int IntervalIn()
        {
            int index = 0;
            //Avoid a crash in convert to int when the String is empty.
            var strIntervalIn = m_obj.IntervalIn;

            if (strIntervalIn != null && strIntervalIn.Length > 0)
            {
                index = Convert.ToInt32(m_obj.IntervalIn);
            }

            return index;
        }
        /// <summary>
        /// Stores the number as text, so IntervalIn(3) stores "3", which the getter parses back to
        /// 3.
        /// </summary>
        public virtual void IntervalIn(int interval)
        {
            int i = interval;
            m_obj.IntervalIn = i.ToString();
        }
        public virtual int IntervalOut()
        {
            int index = 0;
            //Avoid a crash in convert to int when the String is empty.
            var strIntervalOut = m_obj.IntervalOut;

            if (strIntervalOut != null && strIntervalOut.Length > 0)
            {
                index = Convert.ToInt32(m_obj.IntervalOut);
            }

            return index;
        }
        public virtual void IntervalOut(int interval)
        {
            int i = interval;
            m_obj.IntervalOut = i.ToString();
        }
        /// <summary>
        /// Returns null when no list is stored. Otherwise the DAL copies the stored list into the
        /// object the new adapter reports, instead of the adapter taking the stored list itself as
        /// RealCompPOIList does.
        /// </summary>
        public virtual ICompPOIList CompPOIList()
        {
            ICompPOIList pPOIList = null;

            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);

            }

            return pPOIList;
        }
        /// <summary>
        /// A null argument is ignored and leaves any existing list in place; DeleteAllPOIs is what
        /// clears it. Otherwise the DAL copies the argument's list into a new CompPOIListType,
        /// which becomes the stored list.
        /// </summary>
        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            if (pPOIList != null)
            {
                CompPOIListType temp = new CompPOIListType();

                m_pDAL.CompPOIListTypeCopy(temp, (CompPOIListType)pPOIList.ObjModelData());
                m_obj.POIList = temp;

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
            m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
        }

        public virtual double D1() { return m_obj.D1; }

        /// <summary>
        /// Reads the double through the pointer at call time, so the caller must pass a valid
        /// address from an unsafe context; D2 to D8 follow the same pattern, and none of them is
        /// scaled.
        /// </summary>
        public virtual unsafe void D1(double* value) { m_obj.D1 = *value; m_obj.D1Specified = true; }
        public virtual double D2() { return m_obj.D2; }

        public virtual unsafe void D2(double* value) { m_obj.D2 = *value; m_obj.D2Specified = true; }
        public virtual double D3() { return m_obj.D3; }

        public virtual unsafe void D3(double* value) { m_obj.D3 = *value; m_obj.D3Specified = true; }
        public virtual double D4() { return m_obj.D4; }

        public virtual unsafe void D4(double* value) { m_obj.D4 = *value; m_obj.D4Specified = true; }
        public virtual double D5() { return m_obj.D5; }

        public virtual unsafe void D5(double* value) { m_obj.D5 = *value; m_obj.D5Specified = true; }
        public virtual double D6() { return m_obj.D6; }

        public virtual unsafe void D6(double* value) { m_obj.D6 = *value; m_obj.D6Specified = true; }
        public virtual double D7() { return m_obj.D7; }

        public virtual unsafe void D7(double* value) { m_obj.D7 = *value; m_obj.D7Specified = true; }
        public virtual double D8() { return m_obj.D8; }

        public virtual unsafe void D8(double* value) { m_obj.D8 = *value; m_obj.D8Specified = true; }
        /// <summary>
        /// Converts between RefType and OM_RefType by underlying numeric value, as GetRefType does,
        /// so the two enums must keep matching values.
        /// </summary>
        public virtual void SetRefType(RefType type) { m_obj.RefType = (OM_RefType)type; m_obj.RefTypeSpecified = true; }
        public virtual int RefNo() { return m_obj.RefNo; }

        public virtual void RefNo(int value) { m_obj.RefNo = value; m_obj.RefNoSpecified = true; }
        public virtual int RefNo2() { return m_obj.RefNo2; }

        public virtual void RefNo2(int value) { m_obj.RefNo2 = value; m_obj.RefNo2Specified = true; }
        public virtual int LoadType() { return m_obj.LoadType; }

        public virtual void LoadType(int value) { m_obj.LoadType = value; m_obj.LoadTypeSpecified = true; }
        /// <summary>
        /// An empty string stands in for a null description, as with Name.
        /// </summary>
        public virtual string Description()
        {
            string temp = "";
            if (m_obj.Description != null)
            {
                temp = m_obj.Description;
            }

            return temp;
        }

        public virtual void Description(string value) { m_obj.Description = value; }

        public virtual Boolean MassForRSA()
        {
            return m_obj.massForRSA;
        }
        public virtual void MassForRSA(Boolean value)
        {
            m_obj.massForRSA = value;
            m_obj.massForRSASpecified = true;
        }
        /// <summary>
        /// Passes the stored list object itself to the new adapter rather than a DAL copy.
        /// </summary>
        public virtual ICompPOIList RealCompPOIList()
        {
            ICompPOIList pPOIList = null;

            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pPOIList.ObjModelData(m_obj.POIList);
            }

            return pPOIList;
        }
        public virtual RefType GetRefType()
        {
            return (RefType)m_obj.RefType;
        }
        /// <summary>
        /// Yields a POI only when the list holds exactly one entry; a null list, zero entries or
        /// several entries all return null. The DAL copies that entry into the new adapter's
        /// object.
        /// </summary>
        public virtual ICompPOI GetPOI()
        {
            ICompPOI pPOI = null;

            CompPOIListType temp1 = m_obj.POIList;
            if (temp1 != null)
            {
                CompPOIType[] temp = temp1.POI;
                if ((temp != null) && (temp.Length == 1))
                {
                    pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    m_pDAL.CompPOITypeCopy((CompPOIType)pPOI.ObjModelData(), m_obj.POIList.POI[0]);
                }
            }

            return pPOI;
        }
        /// <summary>
        /// Same one-entry rule as GetPOI, but the adapter is given the stored CompPOIType itself.
        /// </summary>
        public virtual ICompPOI GetRealPOI()
        {
            ICompPOI pPOI = null;

            CompPOIListType temp1 = m_obj.POIList;
            if (temp1 != null)
            {
                CompPOIType[] temp = temp1.POI;
                if ((temp != null) && (temp.Length == 1))
                {
                    pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    pPOI.ObjModelData(m_obj.POIList.POI[0]);
                }
            }

            return pPOI;
        }

        public virtual void DeleteAllPOIs()
        {
            m_obj.POIList = null;
        }

        /// <summary>
        /// Delegates to the DAL's Selected with this adapter and the flag; with no DAL it does
        /// nothing.
        /// </summary>
        public virtual void SelectAll(Boolean TF)
        {
            IDAL temp = m_pDAL;

            if (temp != null)
            {
                temp.Selected(this, TF);
            }
        }
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }

        /// <summary>
        /// Throws InvalidCastException unless given an AreaELType.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = (AreaELType)pObj;
        }
    }
}
