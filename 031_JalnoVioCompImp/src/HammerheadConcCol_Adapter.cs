/*
 * Wraps a HammerheadConcColType data object behind the IHammerheadConcCol interface, and reads and
 * writes its fields through pairs of getter and setter methods. Child containers (POI list, cross
 * sections, fixities, reinforcement items) are returned as new adapters. Each adapter is built
 * either around a copy filled by the IDAL copy routines or around the stored object itself. Every
 * container setter stores a freshly allocated container filled from the argument's data. The IDAL
 * and unit types given to the constructor are kept and passed on to the child adapters.
 * ObjModelData lets a caller swap in a different underlying object, and all accessors then act on
 * that object.
 */
namespace JalnoVio.Comp_Imp
{
    using System;
    using System.Runtime.InteropServices;
    using JalnoVio.EngrUnits;
    using JalnoVio.DAL;

    public class HammerheadConcCol_Adapter : IHammerheadConcCol
    {
        public HammerheadConcCol_Adapter(
            IDAL pDAL,
            EngrUnits.Length.Type LengthUnits,
            EngrUnits.Force.Type ForceUnits)
        {
            // Every field gets an explicit empty or default value here, so a new column starts
            // with no name, no child lists, Healthy status, and Selected marked as not specified.
            HammerheadConcColType obj = new HammerheadConcColType();

            m_obj = obj;

            // Base Type
            obj.Name = null;
            obj.PgmGen = false;
            obj.Selected = false;
            obj.SelectedSpecified = false;
            obj.ObjectID = null;
            obj.Health = OM_HealthType.Healthy;
            obj.ChangeLog = null;
            obj.Any = null;
            obj.OBMSyncID = null;

            // Component
            obj.IntervalIn = null;
            obj.IntervalOut = null;
            obj.POIList = null;

            // CompWithDim
            obj.XSectionList = null;
            obj.BegFixity = null;
            obj.EndFixity = null;

            // Not included in OMData
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // This is the factor EngrUnits.Length.As gives for 1.0 in the caller's length unit
            // expressed in feet; the force factor below does the same toward kips.
            m_LengthFac = EngrUnits.Length.As(1.0, m_LengthUnits, EngrUnits.Length.Type.Foot);
            m_ForceUnits = ForceUnits;
            m_ForceFac = EngrUnits.Force.As(1.0, m_ForceUnits, EngrUnits.Force.Type.Kip);
        }

        // LeapComp
        #region LeapComp

        public virtual String Name()
        {
            // A null name is reported as an empty string, so this getter never returns null.
            String result = "";

            String val = null;
            val = m_obj.Name;
            if (val != null)
                result = val;

            return (result);
        }

        public virtual void Name(
            String name)
        {
            m_obj.Name = name;
        }

        #endregion // LeapComp

        // Component
        #region Component
        public virtual int IntervalIn()
        {
            // Intervals are stored as strings. A null or empty string reads as 0, and any other
            // text goes through Convert.ToInt32, which throws FormatException if the text is not a
            // whole number.
            int result = 0;

            String val = null;
            val = m_obj.IntervalIn;
            if (val != null && val.Length > 0)
                result = Convert.ToInt32(m_obj.IntervalIn);

            return (result);
        }

        public virtual void IntervalIn(
            int interval)
        {
            // The value is stored as the decimal text of the integer; for example, 3 becomes "3",
            // which IntervalIn() parses back to 3.
            m_obj.IntervalIn = interval.ToString();
        }

        public virtual int IntervalOut()
        {
            int result = 0;

            String val = null;
            val = m_obj.IntervalOut;
            if (val != null && val.Length > 0)
                result = Convert.ToInt32(m_obj.IntervalOut);

            return (result);
        }

        public virtual void IntervalOut(
            int interval)
        {
            m_obj.IntervalOut = interval.ToString();
        }

        public virtual ICompPOIList CompPOIList()
        {
            // Returns null when the column has no POI list, including after DeleteAllPOIs.
            ICompPOIList pResult = null;

            if (m_obj.POIList != null)
            {
                // Make adapter off of local container first
                pResult = new CompPOIList_Adapter(m_pDAL,
                                                     m_LengthUnits,
                                                     m_ForceUnits);
                // The new adapter's own container is filled from m_obj.POIList by
                // CompPOIListTypeCopy instead of being given the stored list. RealCompPOIList is
                // the variant that hands over the stored list itself.
                m_pDAL.CompPOIListTypeCopy((CompPOIListType) pResult.ObjModelData(),
                                              m_obj.POIList);
            }

            return (pResult);
        }

        public virtual void CompPOIList(
            ICompPOIList pPOIList)
        {
            // A new container is filled from the argument's data, so the column does not keep the
            // caller's object. A null argument throws NullReferenceException, and data that is not
            // a CompPOIListType throws InvalidCastException.
            CompPOIListType pList = new CompPOIListType();
            m_pDAL.CompPOIListTypeCopy(pList,
                                              (CompPOIListType) pPOIList.ObjModelData());

            m_obj.POIList = pList;
        }

        #endregion // Component

        // CompWithDim
        #region CompWithDim
        public virtual IXSectionList XSectionList()
        {
            IXSectionList pResult = null;

            if (m_obj.XSectionList != null)
            {
                // Make adapter off of local container first
                pResult = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
                // Unlike CompPOIList(), this hands the stored list itself to the adapter, with no
                // copy step.
                pResult.ObjModelData(m_obj.XSectionList);
            }

            return (pResult);
        }

        public virtual void XSectionList(
            IXSectionList pXSectionList)
        {
            XSectionListType pList = new XSectionListType();
            m_pDAL.XSectionListTypeCopy(pList,
                                                 (XSectionListType) pXSectionList.ObjModelData());

            m_obj.XSectionList = pList;
        }

        public virtual IConnection BegFixity()
        {
            IConnection pResult = null;

            if (m_obj.BegFixity != null)
            {
                // Make adapter off of local container first
                pResult = new Connection_Adapter(m_pDAL, (int) m_LengthUnits);
                pResult.ObjModelData(m_obj.BegFixity);
            }

            return (pResult);
        }

        public virtual void BegFixity(
            IConnection conn)
        {
            // This follows the same copy-then-store pattern as the list setters, and EndFixity
            // below does the same for the end connection.
            ConnectionType danConn = new ConnectionType();
            m_pDAL.ConnectionTypeCopy(danConn,
                                                (ConnectionType) conn.ObjModelData());

            m_obj.BegFixity = danConn;
        }

        public virtual IConnection EndFixity()
        {
            IConnection pResult = null;

            if (m_obj.EndFixity != null)
            {
                // Make adapter off of local container first
                pResult = new Connection_Adapter(m_pDAL, (int) m_LengthUnits);
                pResult.ObjModelData(m_obj.EndFixity);
            }

            return (pResult);
        }

        public virtual void EndFixity(
            IConnection conn)
        {
            ConnectionType danConn = new ConnectionType();
            m_pDAL.ConnectionTypeCopy(danConn,
                                                (ConnectionType) conn.ObjModelData());

            m_obj.EndFixity = danConn;
        }

        public virtual IReinforcementItemList ReinforcementItemList()
        {
            IReinforcementItemList pResult = null;

            if (m_obj.ReinforcementItemList != null)
            {
                // Make adapter off of local container first
                pResult = new ReinforcementItemList_Adapter(m_pDAL,
                                                              m_LengthUnits,
                                                              m_ForceUnits);
                // The list is filled by copy, as in CompPOIList(); RealReinforcementItemList hands
                // over the stored list instead.
                m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType) pResult.ObjModelData(),
                                              m_obj.ReinforcementItemList);
            }

            return (pResult);
        }

        public virtual void ReinforcementItemList(
            IReinforcementItemList pReinforcementItemList)
        {
            ReinforcementItemListType pList = new ReinforcementItemListType();
            m_pDAL.ReinforcementItemListTypeCopy(pList,
                                              (ReinforcementItemListType) pReinforcementItemList.ObjModelData());

            m_obj.ReinforcementItemList = pList;
        }

        #endregion // CompWithDim

        // HammerheadConcCol
        #region HammerheadConcCol

        public virtual ICompPOIList RealCompPOIList()
        {
            ICompPOIList pResult = null;

            if (m_obj.POIList != null)
            {
                pResult = new CompPOIList_Adapter(m_pDAL,
                                                     m_LengthUnits, 
                                                     m_ForceUnits);
                // The adapter is given m_obj.POIList directly, with no copy.
                pResult.ObjModelData(m_obj.POIList);
            }
         
            return (pResult);
        }

        public virtual IReinforcementItemList RealReinforcementItemList()
        {
            IReinforcementItemList pResult = null;

            if (m_obj.ReinforcementItemList != null)
            {
                pResult = new ReinforcementItemList_Adapter(m_pDAL,
                                                              m_LengthUnits,
                                                              m_ForceUnits);

                pResult.ObjModelData(m_obj.ReinforcementItemList);
            }

            return (pResult);
        }

        // Required by LeapPool
        #region LeapPool
        public virtual void DeleteAllPOIs()
        {
            // Clearing the reference makes CompPOIList() and RealCompPOIList() return null until a
            // new list is set.
            m_obj.POIList = null;
        }
        #endregion //LeapPool

        // Required by LeapComp
        #region LeapComp
        public virtual void
            SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            // Without a DAL nothing is selected, not even this column.
            if (m_pDAL != null)
            {
                // The column is marked first, then its cross sections, then its reinforcement
                // items. The POI list and the two fixities are not visited.
                m_pDAL.Selected(this, TF);

                IXSectionList pXSectionList = XSectionList();
                if (pXSectionList != null)
                    pXSectionList.SelectAll(TF);

                // The Real variant is used so the list adapter is built around the stored
                // reinforcement list rather than a copy.
                IReinforcementItemList pReinforcementItemList = RealReinforcementItemList();
                if (pReinforcementItemList != null)
                    pReinforcementItemList.SelectAll(TF);

            }
        }
        #endregion
        #endregion // HammerheadConcCol

        // OMData
        #region OMData
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }

        public virtual void ObjModelData(
            BaseType pObj)
        {
            // This replaces the wrapped object, so the constructor's defaults are dropped. A pObj
            // of another type throws InvalidCastException, and a null pObj makes later accessors
            // throw NullReferenceException.
            m_obj = (HammerheadConcColType) pObj;
        }

        private HammerheadConcColType m_obj;
        #endregion // OMData

        // non-COM stuff
        #region Nonwrapped stuff
        private IDAL m_pDAL;

        private EngrUnits.Length.Type
            m_LengthUnits;

        private double m_LengthFac;

        private EngrUnits.Force.Type
            m_ForceUnits;

        private double m_ForceFac;
        #endregion // Nonwrapped stuff
    }
}
