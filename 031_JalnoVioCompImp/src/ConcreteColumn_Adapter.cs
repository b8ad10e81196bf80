/*
 * Wraps one ConcreteColumnType model object behind the IConcreteColumn interface, giving method
 * access to its name, intervals, POI list, cross sections, end fixities and reinforcement. The
 * constructor fixes the DAL and the length and force units, and each child adapter it builds
 * reuses them. Setters have the DAL fill a new model object from the argument, and ObjModelData
 * exposes or replaces the whole wrapped object. SelectAll spreads a selection flag from the column
 * through the DAL to its stored cross sections and reinforcement items.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio.DAL;

using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    /// <summary>
    /// Keeps the column's data in m_obj and builds child adapters only when asked.
    /// </summary>
    public class ConcreteColumn_Adapter : IConcreteColumn
    {
        private ConcreteColumnType m_obj;
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        /// <summary>
        /// Set to Length.As(1, LengthUnits, Length.Type.Inch), one caller length unit in inches.
        /// </summary>
        private double m_LengthFac;
        private Force.Type m_ForceUnits;
        /// <summary>
        /// Set to Force.As(1, ForceUnits, Force.Type.Pound), one caller force unit in pounds.
        /// </summary>
        private double m_ForceFac;

        public ConcreteColumn_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // A new column starts with cleared references and Uninitialized health, so getters
            // give "", 0 or null until values are set.
            m_obj = new ConcreteColumnType();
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
            // A stored null name is returned as "".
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

            // Null or empty text gives 0; text that is not a whole number throws FormatException,
            // and an out-of-range number throws OverflowException.
            if (interval != null && interval.Length > 0)
                iInterval = Convert.ToInt32(m_obj.IntervalIn);

            return iInterval;
        }

        public virtual void IntervalIn(int interval)
        {
            int iInterval = interval;
            // Saved as decimal text, e.g. 7 becomes "7" and reads back as 7.
            m_obj.IntervalIn = iInterval.ToString();
        }

        public virtual int IntervalOut()
        {
            int iInterval = 0;
            var interval = (m_obj.IntervalOut);

            // Same parsing rule as IntervalIn().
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
                // The returned adapter gets its own object, which the DAL fills from the stored
                // list.
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);
            }
            return pPOIList;
        }

        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            CompPOIListType POIList = new CompPOIListType();
            // The argument must be non-null and hold a CompPOIListType, or the call throws; m_obj
            // always ends up with a new object, never the caller's own.
            m_pDAL.CompPOIListTypeCopy(POIList, (CompPOIListType)pPOIList.ObjModelData());
            m_obj.POIList = POIList;
        }

        public virtual IXSectionList XSectionList()
        {
            IXSectionList pXSectionList = null;
            if (m_obj.XSectionList != null)
            {
                pXSectionList = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
                // The stored object goes straight into the adapter, with no DAL copy, unlike the
                // POI and reinforcement getters.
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
                // The enum is cast because Connection_Adapter takes the length unit as an int.
                pConnection = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                pConnection.ObjModelData(m_obj.BegFixity);
            }
            return pConnection;
        }

        public virtual void BegFixity(IConnection conn)
        {
            ConnectionType BegFixity = new ConnectionType();
            // The DAL fills a new ConnectionType from the caller's connection, which must not be
            // null.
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
                pReinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL,
                                                          m_LengthUnits, m_ForceUnits);


                // Fills the adapter's own object through the DAL rather than attaching the stored
                // list.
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
                // Attaches the stored object itself via ObjModelData instead of a DAL-filled one.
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
                // The stored reinforcement object itself is handed over, with no DAL copy.
                pRealReinforcementItemList.ObjModelData(m_obj.ReinforcementItemList);
            }
            return pRealReinforcementItemList;
        }

        public virtual void DeleteAllPOIs()
        {
            // CompPOIList() and RealCompPOIList() return null after this, until a list is set
            // again.
            m_obj.POIList = null;
        }

        /// <summary>
        /// With a null DAL nothing happens at all. The MarshalAs attribute passes the flag as a
        /// single byte across interop.
        /// </summary>
        public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            IReinforcementItemList pRed;
            IXSectionList pXS;

            var nullCheck = m_pDAL;
            if (nullCheck != null)
            {
                // The column's own flag goes through the DAL first; its cross sections and
                // reinforcement follow. The POI list is not touched.
                m_pDAL.Selected(this, TF);
                // XSectionList() wraps the stored cross-section object, so the flag lands on the
                // column's own data.
                pXS = XSectionList();
                if (pXS != null)
                    pXS.SelectAll(TF);
                // Uses the Real getter because ReinforcementItemList() would give an adapter over
                // a separate DAL-filled object, and selecting that would leave the stored items
                // unchanged.
                pRed = RealReinforcementItemList();
                if (pRed != null)
                    pRed.SelectAll(TF);
            }
        }
        public virtual BaseType ObjModelData()
        {
            // The live wrapped object is returned, not a copy.
            return m_obj;
        }

        public virtual void ObjModelData(BaseType pObj)
        {
            // Anything but a ConcreteColumnType throws InvalidCastException. A null is stored as
            // is, and the next call that reads m_obj then fails.
            m_obj = (ConcreteColumnType)pObj;
        }

    }
}
