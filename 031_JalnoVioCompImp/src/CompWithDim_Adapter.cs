/*
 * Wraps one CompWithDimType model object behind the ICompWithDim interface, so callers read and
 * set its name, intervals, POI list, cross sections, end fixities and reinforcement through plain
 * methods. The constructor fixes the data-access object and the length and force units, and every
 * child adapter it creates later is built with those same values. Getters return an empty name, 0
 * or null when nothing is stored. Setters never store the caller's child object itself: each
 * builds a fresh model object and has the DAL fill it from the argument. ObjModelData exposes or
 * replaces the whole wrapped object.
 */
using System;
using JalnoVio.DAL;

using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    /// <summary>
    /// Holds a single model object in m_obj, and builds child adapters only when one is asked for.
    /// </summary>
    public class CompWithDim_Adapter : ICompWithDim
    {
        private CompWithDimType m_obj;
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        /// <summary>
        /// Result of Length.As(1, LengthUnits, Length.Type.Inch), i.e. one caller length unit
        /// expressed in inches.
        /// </summary>
        private double m_LengthFac;
        private Force.Type m_ForceUnits;
        /// <summary>
        /// Result of Force.As(1, ForceUnits, Force.Type.Pound), i.e. one caller force unit
        /// expressed in pounds.
        /// </summary>
        private double m_ForceFac;

        public CompWithDim_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Starts from a new object with its references cleared and Health set to
            // Uninitialized, so until something is set, Name() gives "", the interval getters give
            // 0 and the child getters give null.
            m_obj = new CompWithDimType();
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
            m_obj.ReinforcementItemList = null;
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = Length.As(1, LengthUnits, Length.Type.Inch);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1, ForceUnits, Force.Type.Pound);
        }

        public virtual String Name()
        {
            // A stored null name comes back as "", so callers never receive null here.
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

            // A null or empty stored string gives 0; text that is not a whole number makes
            // Convert.ToInt32 throw FormatException, and a number outside the int range throws
            // OverflowException.
            if (interval != null && interval.Length > 0)
                iInterval = Convert.ToInt32(m_obj.IntervalIn);

            return iInterval;
        }

        public virtual void IntervalIn(int interval)
        {
            int iInterval = interval;
            // Stored as decimal text, e.g. 12 becomes "12", which IntervalIn() reads back as 12.
            m_obj.IntervalIn = iInterval.ToString();
        }

        public virtual int IntervalOut()
        {
            int iInterval = 0;
            var interval = (m_obj.IntervalOut);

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
                // The new adapter's own object is filled from the stored list through the DAL copy
                // routine; the stored list is not attached to the adapter.
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);
            }
            return pPOIList;
        }

        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            CompPOIListType POIList = new CompPOIListType();
            // A null argument throws NullReferenceException, and the cast throws if the argument's
            // data is not a CompPOIListType; the stored list is always a new object, never the
            // caller's own.
            m_pDAL.CompPOIListTypeCopy(POIList, (CompPOIListType)pPOIList.ObjModelData());

            m_obj.POIList = POIList;
        }

        public virtual IXSectionList XSectionList()
        {
            IXSectionList pXSectionList = null;
            if (m_obj.XSectionList != null)
            {
                // Unlike CompPOIList(), this passes the stored object straight to the new adapter
                // instead of filling a fresh one through the DAL.
                pXSectionList = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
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
                // Connection_Adapter takes the length unit as an int, so the enum is cast here.
                pConnection = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                pConnection.ObjModelData(m_obj.BegFixity);
            }
            return pConnection;
        }

        public virtual void BegFixity(IConnection conn)
        {
            ConnectionType BegFixity = new ConnectionType();
            // Same contract as the other setters: a non-null connection is needed, and the DAL
            // fills a new ConnectionType from it.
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


                // Fills the new adapter's own object from the stored list through the DAL, as
                // CompPOIList() does.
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
                // Differs from CompPOIList(): the stored object itself goes to the adapter through
                // ObjModelData, with no DAL copy step.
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
                // Hands over the stored reinforcement object itself, unlike
                // ReinforcementItemList(), which fills a separate object through the DAL.
                pRealReinforcementItemList.ObjModelData(m_obj.ReinforcementItemList);
            }
            return pRealReinforcementItemList;
        }

        public virtual void DeleteAllPOIs()
        {
            // Afterwards CompPOIList() and RealCompPOIList() return null until a list is set
            // again.
            m_obj.POIList = null;
        }

        public virtual BaseType ObjModelData()
        {
            // Returns the wrapped object itself, so edits to it change this adapter's data.
            return m_obj;
        }

        public virtual void ObjModelData(BaseType pObj)
        {
            // A BaseType that is not a CompWithDimType throws InvalidCastException. A null is
            // accepted, and the next call that reads m_obj then throws. The DAL and unit settings
            // stay as they are.
            m_obj = (CompWithDimType)pObj;
        }
    }
}
