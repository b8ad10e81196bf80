/*
 * Wraps a CircularShaftType record behind ICircularShaft and converts its H and H1 lengths to and
 * from the caller's unit, using a factor from Length.As toward meters. Interval numbers are held
 * in the record as text and parsed back on read. Child data (the POI list, cross sections,
 * reinforcement items and both end fixities) is handed out in new adapters built with the same DAL
 * and units. CompPOIList and ReinforcementItemList fill their adapter through the DAL's copy
 * routine, while the other child getters wrap the stored object. Each child setter stores a new
 * object that the DAL copy routine fills from the argument's record. SelectAll marks the shaft,
 * then its cross sections and reinforcement items, through the DAL.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using System.Runtime.InteropServices;

namespace JalnoVio.Comp_Imp
{
    public class CircularShaft_Adapter : ICircularShaft
    {
        /// <summary>
        /// The wrapped record; ObjModelData(BaseType) replaces it wholesale.
        /// </summary>
        private CircularShaftType m_obj;
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        /// <summary>
        /// Length.As(1.0, units, Meter); the H and H1 setters multiply by it and the getters
        /// divide.
        /// </summary>
        private double m_LengthFac;
        /// <summary>
        /// The unit is passed on to the POI and reinforcement adapters this class creates.
        /// </summary>
        private Force.Type m_ForceUnits;
        private double m_ForceFac;

        public CircularShaft_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            CircularShaftType circShaft = new CircularShaftType();

            m_obj = circShaft;

            circShaft.Name = null;
            circShaft.PgmGen = false;
            circShaft.Selected = false;
            circShaft.SelectedSpecified = false;
            circShaft.ObjectID = null;
            circShaft.Health = OM_HealthType.Uninitialized;
            circShaft.ChangeLog = null;
            circShaft.Any = null;
            circShaft.OBMSyncID = null;

            circShaft.IntervalIn = null;
            circShaft.IntervalOut = null;
            circShaft.POIList = null;

            circShaft.XSectionList = null;
            circShaft.BegFixity = null;
            circShaft.EndFixity = null;

            // H and H1 start at zero with their Specified flags off until a setter runs.
            circShaft.H = 0.0;
            circShaft.HSpecified = false;
            circShaft.H1 = 0.0;
            circShaft.H1Specified = false;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kilonewton);
        }
        public virtual string Name()
        {
            string strName = "";

            string name = m_obj.Name;
            if (name != null)
            {
                strName = name;
            }

            return strName;
        }
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }
        public virtual int IntervalIn()
        {
            string sIntervalIn;
            int interval = 0;

            sIntervalIn = m_obj.IntervalIn;
            // Null or empty text gives 0. Other text goes to Convert.ToInt32, which throws
            // FormatException if it is not a whole number.
            if (sIntervalIn != null && sIntervalIn.Length > 0)
            {
                interval = Convert.ToInt32(m_obj.IntervalIn);
            }

            return interval;
        }
        public virtual void IntervalIn(int interval)
        {
            // Stored as text, so IntervalIn(5) writes "5" and the getter reads 5 back.
            m_obj.IntervalIn = interval.ToString();
        }
        public virtual int IntervalOut()
        {
            string sIntervalOut;
            int interval = 0;

            sIntervalOut = m_obj.IntervalOut;
            if (sIntervalOut != null && sIntervalOut.Length > 0)
            {
                interval = Convert.ToInt32(m_obj.IntervalOut);
            }

            return interval;
        }
        public virtual void IntervalOut(int interval)
        {
            m_obj.IntervalOut = interval.ToString();
        }
        public virtual ICompPOIList CompPOIList()
        {
            var pList = m_obj.POIList;

            ICompPOIList pPOIList = null;

            if (pList != null)
            {
                // Compute version copy to return IPOIList
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // The stored list is the copy source and the new adapter's own record is the
                // target. RealCompPOIList instead hands the stored list itself to the adapter.
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)(pPOIList.ObjModelData()), pList);
            }

            return pPOIList;
        }
        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            CompPOIListType List = new CompPOIListType();
            // A null argument throws NullReferenceException here, before the stored list is
            // replaced.
            m_pDAL.CompPOIListTypeCopy(List, (CompPOIListType)(pPOIList.ObjModelData()));
            m_obj.POIList = List;
        }
        public virtual IXSectionList XSectionList()
        {
            var list = m_obj.XSectionList;
            IXSectionList pXSectionList = null;

            if (list != null)
            {
                pXSectionList = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
                // Unlike the POI getter, this wraps the stored list itself, with no DAL copy.
                pXSectionList.ObjModelData(list);
            }

            return pXSectionList;
        }
        public virtual void XSectionList(IXSectionList pXSectionList)
        {
            XSectionListType list = new XSectionListType();
            m_pDAL.XSectionListTypeCopy(list, (XSectionListType)(pXSectionList.ObjModelData()));
            m_obj.XSectionList = list;
        }
        public virtual IConnection BegFixity()
        {
            var pFix = m_obj.BegFixity;

            IConnection pConn = null;

            if (pFix != null)
            {
                // Connection_Adapter takes the length unit as an int, so the enum is cast. The
                // stored connection is wrapped, not copied.
                pConn = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                pConn.ObjModelData(pFix);
            }

            return pConn;
        }
        public virtual void BegFixity(IConnection conn)
        {
            ConnectionType fix = new ConnectionType();
            m_pDAL.ConnectionTypeCopy(fix, (ConnectionType)(conn.ObjModelData()));
            m_obj.BegFixity = fix;
        }
        public virtual IConnection EndFixity()
        {
            var pFix = m_obj.EndFixity;

            IConnection pConn = null;

            if (pFix != null)
            {
                pConn = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                pConn.ObjModelData(pFix);
            }

            return pConn;
        }
        public virtual void EndFixity(IConnection conn)
        {
            ConnectionType fix = new ConnectionType();
            m_pDAL.ConnectionTypeCopy(fix, (ConnectionType)(conn.ObjModelData()));
            m_obj.EndFixity = fix;
        }
        public virtual IReinforcementItemList ReinforcementItemList()
        {
            var pList = m_obj.ReinforcementItemList;

            IReinforcementItemList pReinforcementItemList = null;

            if (pList != null)
            {
                pReinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Same pattern as CompPOIList: a DAL copy into the adapter's own record.
                m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)(pReinforcementItemList.ObjModelData()), pList);
            }

            return pReinforcementItemList;
        }
        public virtual void ReinforcementItemList(IReinforcementItemList pReinforcementItemList)
        {
            ReinforcementItemListType List = new ReinforcementItemListType();
            m_pDAL.ReinforcementItemListTypeCopy(List, (ReinforcementItemListType)(pReinforcementItemList.ObjModelData()));
            m_obj.ReinforcementItemList = List;
        }
        public virtual double H()
        {
            // The stored value is divided by the factor. With a factor of 0.3048, a stored 0.6096
            // reads back as 2.
            return (m_obj.H / m_LengthFac);
        }
        public virtual void H(double h)
        {
            m_obj.H = m_LengthFac * h;
            m_obj.HSpecified = true;
        }
        public virtual double H1()
        {
            return (m_obj.H1 / m_LengthFac);
        }
        public virtual void H1(double h1)
        {
            m_obj.H1 = m_LengthFac * h1;
            m_obj.H1Specified = true;
        }
        public virtual ICompPOIList RealCompPOIList()
        {
            var pList = m_obj.POIList;

            ICompPOIList pPOIList = null;

            if (pList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Passes the stored list to the adapter through ObjModelData instead of a DAL
                // copy.
                pPOIList.ObjModelData(pList);
            }

            return pPOIList;
        }
        public virtual IReinforcementItemList RealReinforcementItemList()
        {
            var pList = m_obj.ReinforcementItemList;

            IReinforcementItemList pReinforcementItemList = null;

            if (pList != null)
            {
                pReinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pReinforcementItemList.ObjModelData(pList);
            }

            return pReinforcementItemList;
        }
        public virtual void DeleteAllPOIs()
        {
            // After this, CompPOIList and RealCompPOIList both return null until a list is set
            // again.
            m_obj.POIList = null;
        }
        public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            IDAL pDal = m_pDAL;
            // Without a DAL nothing is selected, not even the shaft itself.
            if (pDal != null)
            {
                pDal.Selected(this, TF);

                // XSectionList() wraps the stored list, so selection reaches the shaft's own cross
                // sections.
                var pXSectionList = XSectionList();
                if (pXSectionList != null)
                {
                    pXSectionList.SelectAll(TF);
                }

                // The Real variant is used so that selection applies to the stored reinforcement
                // items, not a DAL copy.
                var pReinforcementItemList = RealReinforcementItemList();
                if (pReinforcementItemList != null)
                {
                    pReinforcementItemList.SelectAll(TF);
                }
            }
        }
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // Another record type throws InvalidCastException; the object is kept by reference.
            m_obj = (CircularShaftType)pObj;
        }
    }
}
