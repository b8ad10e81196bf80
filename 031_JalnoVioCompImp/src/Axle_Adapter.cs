/*
 * Wraps an AxleType data object behind IAxle, with the same interval, POI-list, location and
 * selection handling as AreaEL_Adapter. The constructor clears each optional field and stores the
 * DAL and units. Weight, spacing and increment are written through pointers and kept exactly as
 * given, with neither the length nor the force factor applied. POI access comes in two forms:
 * copying forms ask the DAL to copy stored data into a new adapter's object, and real forms give
 * the adapter the stored objects themselves.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class Axle_Adapter : IAxle
    {
        private AxleType m_obj;

        private IDAL m_pDAL;

        private Length.Type m_LengthUnits;

        private double m_LengthFac;
        private Force.Type m_ForceUnits;

        private double m_ForceFac;
        /// <summary>
        /// Both factors come from Length.As and Force.As for one caller unit against feet and kips
        /// respectively.
        /// </summary>
        public Axle_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            m_obj = new AxleType();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Broken;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            m_obj.IntervalIn = null;
            m_obj.IntervalOut = null;
            m_obj.POIList = null;
            m_obj.XYZLocation = null;
            m_obj.Weight = 0;
            m_obj.WeightSpecified = false;
            m_obj.Spacing = 0;
            m_obj.SpacingSpecified = false;
            m_obj.Spacing2 = 0;
            m_obj.Spacing2Specified = false;
            m_obj.Increment = 0;
            m_obj.IncrementSpecified = false;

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
        /// An unset or empty interval reads as 0; a non-numeric string makes Convert.ToInt32 throw.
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
        /// Stores the decimal text of the number, so 12 becomes "12".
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
        /// Null when no list is stored; otherwise the DAL fills the new adapter's object from the
        /// stored list.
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
        /// A null argument is ignored, so this never clears the list; DeleteAllPOIs does that.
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
        /// <summary>
        /// A null pLoc throws NullReferenceException; the axle keeps what Clone returns for the
        /// coordinate's data.
        /// </summary>
        public virtual void XYZLocation(ICoord pLoc)
        {
            m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
        }

        public virtual double Weight() { return m_obj.Weight; }

        /// <summary>
        /// Dereferences the pointer at call time, so it must point to a live double; Spacing,
        /// Spacing2 and Increment work the same way, and none of them is converted.
        /// </summary>
        public virtual unsafe void Weight(double* value) { m_obj.Weight = *value; m_obj.WeightSpecified = true; }
        public virtual double Spacing() { return m_obj.Spacing; }

        public virtual unsafe void Spacing(double* value) { m_obj.Spacing = *value; m_obj.SpacingSpecified = true; }
        public virtual double Spacing2() { return m_obj.Spacing2; }

        public virtual unsafe void Spacing2(double* value) { m_obj.Spacing2 = *value; m_obj.Spacing2Specified = true; }
        public virtual double Increment() { return m_obj.Increment; }

        public virtual unsafe void Increment(double* value) { m_obj.Increment = *value; m_obj.IncrementSpecified = true; }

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
        /// <summary>
        /// Not virtual, unlike most members here, so a subclass cannot override it. Returns null
        /// unless the list holds exactly one POI, which the DAL then copies into the new adapter.
        /// </summary>
        public ICompPOI GetPOI()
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
        /// Same one-POI rule as GetPOI, but the adapter wraps the stored CompPOIType itself rather
        /// than a copy.
        /// </summary>
        public ICompPOI GetRealPOI()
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

        /// <summary>
        /// Sets the list to null, after which CompPOIList, RealCompPOIList, GetPOI and GetRealPOI
        /// all return null.
        /// </summary>
        public virtual void DeleteAllPOIs()
        {
            m_obj.POIList = null;
        }

        /// <summary>
        /// Has no effect when the adapter was built without a DAL.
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
        /// Throws InvalidCastException unless given an AxleType.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = (AxleType)pObj;
        }
    }
}
