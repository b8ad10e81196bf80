/*
 * Wraps one RectFilletConcColType model object behind the IRectFilletConcCol interface, giving
 * method access to its name, intervals, POI list, cross sections, end fixities and reinforcement.
 * The DAL and the length and force units are fixed at construction, and every child adapter it
 * creates is built with them. Setters store a new model object that the DAL fills from the
 * argument. SelectAll sends a selection flag through the DAL for the column itself and then down
 * to its stored cross sections and reinforcement items.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio.DAL;

using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    /// <summary>
    /// Stores the column's data in m_obj and creates child adapters on request.
    /// </summary>
    public class RectFilletConcCol_Adapter : IRectFilletConcCol
    {
        private RectFilletConcColType m_obj;
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        /// <summary>
        /// Holds Length.As(1, LengthUnits, Length.Type.Inch), the size of one caller length unit in
        /// inches.
        /// </summary>
        private double m_LengthFac;
        private Force.Type m_ForceUnits;
        /// <summary>
        /// Holds Force.As(1, ForceUnits, Force.Type.Pound), one caller force unit in pounds.
        /// </summary>
        private double m_ForceFac;

        public RectFilletConcCol_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Cleared references and Uninitialized health mean the getters return "", 0 or null
            // until something is set.
            m_obj = new RectFilletConcColType();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Uninitialized;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            m_obj.IntervalIn = null;
            m_obj.IntervalOut = null;
            m_obj.POIList = null;
            m_obj.XSectionList = null;
            m_obj.BegFixity = null;
            m_obj.EndFixity = null;
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = Length.As(1, LengthUnits, Length.Type.Inch);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1, ForceUnits, Force.Type.Pound);
        }

        public virtual String Name()
        {
            // Callers get "" rather than null when no name is stored.
            string pName = "";
            var name = m_obj.Name;
            if (name != null)
                pName = name;
            return pName;
        }

        public virtual void Name(string name)
        { m_obj.Name = name; }

        public virtual int IntervalIn()
        {
            int iInterval = 0;
            var interval = (m_obj.IntervalIn);

            // Null or empty text yields 0; non-numeric text throws FormatException, and a value
            // beyond the int range throws OverflowException.
            if (interval != null && interval.Length > 0)
                iInterval = Convert.ToInt32(m_obj.IntervalIn);

            return iInterval;
        }

        public virtual void IntervalIn(int interval)
        {
            int iInterval = interval;
            // Kept as decimal text, e.g. 25 is saved as "25" and read back as 25.
            m_obj.IntervalIn = iInterval.ToString();
        }

        public virtual int IntervalOut()
        {
            int iInterval = 0;
            var interval = (m_obj.IntervalOut);

            // Parsed the same way as IntervalIn().
            if (interval != null && interval.Length > 0)
                iInterval = Convert.ToInt32(m_obj.IntervalOut);

            return iInterval;
        }

        public virtual void IntervalOut(int interval)
        {
            int iInterval = interval;
            m_obj.IntervalOut = iInterval.ToString();
        }

        public virtual ICompPOIList CompPOIList()
        {
            ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // The DAL fills the new adapter's own object from the stored list; the stored list
                // is not attached.
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);
            }
            return pPOIList;
        }

        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            CompPOIListType POIList = new CompPOIListType();
            // Throws if the argument is null or its data is not a CompPOIListType; the field
            // always receives a new object.
            m_pDAL.CompPOIListTypeCopy(POIList, (CompPOIListType)pPOIList.ObjModelData());

            m_obj.POIList = POIList;
        }

        public virtual IXSectionList XSectionList()
        {
            IXSectionList pXSectionList = null;
            if (m_obj.XSectionList != null)
            {
                pXSectionList = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
                // Gives the adapter the stored object directly, without the DAL copy the POI and
                // reinforcement getters use.
                pXSectionList.ObjModelData(m_obj.XSectionList);
            }
            return pXSectionList;
        }

        public virtual void XSectionList(IXSectionList pXSectionList)
        {
            XSectionListType XSectionList = new XSectionListType();
            m_pDAL.XSectionListTypeCopy(XSectionList, (XSectionListType)pXSectionList.ObjModelData());

            m_obj.XSectionList = XSectionList;
        }

        public virtual IConnection BegFixity()
        {
            IConnection pConnection = null;
            if (m_obj.BegFixity != null)
            {
                // Connection_Adapter expects the length unit as an int, hence the cast.
                pConnection = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                pConnection.ObjModelData(m_obj.BegFixity);
            }
            return pConnection;
        }

        public virtual void BegFixity(IConnection conn)
        {
            ConnectionType BegFixity = new ConnectionType();
            // A new ConnectionType is filled by the DAL from the caller's connection, which must
            // not be null.
            m_pDAL.ConnectionTypeCopy(BegFixity, (ConnectionType)conn.ObjModelData());

            m_obj.BegFixity = BegFixity;
        }

        public virtual IConnection EndFixity()
        {
            IConnection pConnection = null;
            if (m_obj.EndFixity != null)
            {
                pConnection = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                pConnection.ObjModelData(m_obj.EndFixity);
            }
            return pConnection;
        }

        public virtual void EndFixity(IConnection conn)
        {
            ConnectionType EndFixity = new ConnectionType();
            m_pDAL.ConnectionTypeCopy(EndFixity, (ConnectionType)conn.ObjModelData());

            m_obj.EndFixity = EndFixity;
        }

        public virtual IReinforcementItemList ReinforcementItemList()
        {
            IReinforcementItemList pReinforcementItemList = null;
            if (m_obj.ReinforcementItemList != null)
            {
                pReinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);


                // As with CompPOIList(), the adapter's own object is filled through the DAL.
                m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)pReinforcementItemList.ObjModelData(),
                                                      m_obj.ReinforcementItemList);
            }
            return pReinforcementItemList;
        }

        public virtual void ReinforcementItemList(IReinforcementItemList pReinforcementItemList)
        {
            ReinforcementItemListType ReinforcementItemList = new ReinforcementItemListType();
            m_pDAL.ReinforcementItemListTypeCopy(ReinforcementItemList, (ReinforcementItemListType)pReinforcementItemList.ObjModelData());
            m_obj.ReinforcementItemList = ReinforcementItemList;
        }

        public virtual ICompPOIList RealCompPOIList()
        {
            ICompPOIList pRealPOIList = null;
            if (m_obj.POIList != null)
            {
                pRealPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // The stored object itself is attached, with no DAL copy.
                pRealPOIList.ObjModelData(m_obj.POIList);
            }
            return pRealPOIList;
        }

        public virtual IReinforcementItemList RealReinforcementItemList()
        {
            IReinforcementItemList pRealReinforcementItemList = null;
            if (m_obj.ReinforcementItemList != null)
            {
                pRealReinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL,
                                                          m_LengthUnits, m_ForceUnits);
                // Passes the stored reinforcement object itself to the adapter.
                pRealReinforcementItemList.ObjModelData(m_obj.ReinforcementItemList);
            }
            return pRealReinforcementItemList;
        }

        public virtual void DeleteAllPOIs()
        {
            // Both POI getters return null after this, until a new list is set.
            m_obj.POIList = null;
        }

        /// <summary>
        /// A null DAL makes this a no-op. MarshalAs U1 sends the flag as one byte across interop.
        /// </summary>
        public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            IReinforcementItemList pRed;
            IXSectionList pXS;

            var nullCheck = m_pDAL;
            if (nullCheck != null)
            {
                // The DAL records the column's own flag first; cross sections and reinforcement
                // follow, and the POI list is left alone.
                m_pDAL.Selected(this, TF);
                // Cross sections come through XSectionList(), which wraps the stored object, so
                // the stored data gets the flag.
                pXS = XSectionList();
                if (pXS != null)
                    pXS.SelectAll(TF);
                // RealReinforcementItemList is used because ReinforcementItemList() wraps a
                // separate DAL-filled object, and selecting that would not reach the stored items.
                pRed = RealReinforcementItemList();
                if (pRed != null)
                    pRed.SelectAll(TF);
            }
        }
        public virtual BaseType ObjModelData()
        {
            // Returns the live object, so changes to it affect this adapter.
            return m_obj;
        }

        public virtual void ObjModelData(BaseType pObj)
        {
            // A type other than RectFilletConcColType throws InvalidCastException. A null is kept,
            // and later calls that read m_obj then fail.
            m_obj = (RectFilletConcColType)pObj;
        }

    }
}
