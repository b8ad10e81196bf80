/*
 * Presents a ColumnType record through IColumn, using the same child-adapter pattern as the other
 * member adapters. The constructor clears the record's common and member fields and derives length
 * and force factors from the given units. The DAL and both units are passed on to every child
 * adapter created here. The POI and reinforcement getters return adapters filled by a DAL copy,
 * while the Real variants and the cross-section and fixity getters wrap the stored objects. Each
 * child setter stores a fresh object that the DAL fills from the argument. SelectAll marks the
 * column first, then its cross sections and reinforcement items.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using System.Runtime.InteropServices;

namespace JalnoVio.Comp_Imp
{
    public class Column_Adapter : IColumn
    {
        /// <summary>
        /// The wrapped record; ObjModelData(BaseType) swaps it for the caller's object.
        /// </summary>
        private ColumnType m_obj;
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        private double m_LengthFac;
        private Force.Type m_ForceUnits;
        private double m_ForceFac;

        public Column_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            ColumnType column = new ColumnType();
            m_obj = column;

            column.Name = null;
            column.PgmGen = false;
            column.Selected = false;
            column.SelectedSpecified = false;
            column.ObjectID = null;
            column.Health = OM_HealthType.Uninitialized;
            column.ChangeLog = null;
            column.Any = null;
            column.OBMSyncID = null;

            column.IntervalIn = null;
            column.IntervalOut = null;
            column.POIList = null;

            column.XSectionList = null;
            column.BegFixity = null;
            column.EndFixity = null;

            // The DAL and units are handed on unchanged to each child adapter created below.
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kilonewton);
}
        public virtual string Name()
        {
            // A null name is reported as an empty string.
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
            // Null or empty text reads as 0. Other text must parse as an Int32, or Convert.ToInt32
            // throws.
            if (sIntervalIn != null && sIntervalIn.Length > 0)
            {
                interval = Convert.ToInt32(m_obj.IntervalIn);
            }

            return interval;
        }
        public virtual void IntervalIn(int interval)
        {
            // The number is kept in the record in its string form.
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
                // Copy direction: the stored list is the source, and the new adapter's record is
                // the target.
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)(pPOIList.ObjModelData()), pList);
            }

            return pPOIList;
        }
        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            CompPOIListType List = new CompPOIListType();
            // A null pPOIList throws NullReferenceException before the stored list is touched.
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
                // Wraps the stored list directly, with no DAL copy.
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
                // The length-unit enum is cast to int for Connection_Adapter's constructor.
                pConn = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                pConn.ObjModelData(pFix);
            }

            return pConn;
        }
        public virtual void BegFixity(IConnection conn)
        {
            ConnectionType fix = new ConnectionType();
            m_pDAL.ConnectionTypeCopy(fix, (ConnectionType)(conn.ObjModelData()));
            // Replaces the stored begin fixity with a new connection filled from conn's record.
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
                // Same copy pattern as CompPOIList.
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
        public virtual ICompPOIList RealCompPOIList()
        {
            var pList = m_obj.POIList;

            ICompPOIList pPOIList = null;

            if (pList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Hands the stored list to the adapter, so the caller works on the column's own
                // POIs rather than on a DAL copy.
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
            // Clears the POI list; both POI getters then return null.
            m_obj.POIList = null;
        }
        public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            IDAL pDal = m_pDAL;
            // Nothing happens when the adapter has no DAL.
            if (pDal != null)
            {
                pDal.Selected(this, TF);

                var pXSectionList = XSectionList();
                if (pXSectionList != null)
                {
                    pXSectionList.SelectAll(TF);
                }

                // Uses the Real getter so that selection reaches the stored items, not a DAL copy.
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
            // A non-ColumnType throws InvalidCastException. Null passes the cast, and later member
            // access then throws NullReferenceException.
            m_obj = (ColumnType)pObj;
        }
    }
}
