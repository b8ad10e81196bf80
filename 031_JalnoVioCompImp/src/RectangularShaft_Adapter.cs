/*
 * Exposes a RectangularShaftType data object through IRectangularShaft, storing lengths in meters
 * and converting them with a factor taken from the caller's length unit. Child data (POI list,
 * cross sections, end fixities, reinforcement) is held as model objects inside m_obj. The setters
 * store a DAL-made copy of the argument's data, so later edits to the argument do not reach this
 * shaft. Some getters return an adapter over a copy, while the Real… getters and XSectionList wrap
 * the stored object itself, so edits through them change this shaft. SelectAll uses the live
 * wrappers to pass a selection down the tree.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class RectangularShaft_Adapter : IRectangularShaft
    {
        /// <summary>
        /// Underlying data object that every accessor reads or writes; ObjModelData can replace it.
        /// </summary>
        private RectangularShaftType m_obj;
        private IDAL m_pDAL;
        private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
        /// <summary>
        /// Meters per caller length unit, used by H and H1.
        /// </summary>
        private double m_LengthFac;
        private JalnoVio.EngrUnits.Force.Type m_ForceUnits;
        private double m_ForceFac;

        public RectangularShaft_Adapter(IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits)
        {
            m_obj = new RectangularShaftType();
            m_obj.Name = null;
            m_obj.PgmGen = false; ;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            m_obj.IntervalIn = null;
            m_obj.IntervalOut = null;
            m_obj.POIList = null;
            m_obj.XSectionList = null;
            m_obj.BegFixity = null;
            m_obj.EndFixity = null;

            m_obj.H = 0;
            m_obj.HSpecified = false;
            m_obj.H1 = 0;
            m_obj.H1Specified = false;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Worked example: if one caller unit were 0.3 m, H(10) stores 3 and H() returns 10.
            m_LengthFac = Length.As(1, LengthUnits, JalnoVio.EngrUnits.Length.Type.Meter);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1, m_ForceUnits, JalnoVio.EngrUnits.Force.Type.Kilonewton);
        }

        #region IRectangularShaft Members

        public virtual string Name()
        {
            string strOut = "";
            string strName = m_obj.Name;
            if (strName != null) strOut = strName;
            return strOut;
        }
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        public virtual int IntervalIn()
        {
            string strName;
            // Interval numbers are kept as text; missing or empty text reads as 0.
            int nInt = 0;
            strName = m_obj.IntervalIn;
            // If IntervalIn is nonEmpty
            if (strName != null && strName.Length > 0)
                nInt = System.Convert.ToInt32(m_obj.IntervalIn);
            return nInt;
        }
        public virtual void IntervalIn(int interval)
        {
            int intInterval = interval;
            // Stored as decimal text so the getter's Convert.ToInt32 can read it back.
            m_obj.IntervalIn = intInterval.ToString();
        }

        public virtual int IntervalOut()
        {
            string strName;
            int nInt = 0;
            strName = m_obj.IntervalOut;
            // If IntervalOut is nonEmpty
            if (strName != null && strName.Length > 0)
                nInt = System.Convert.ToInt32(m_obj.IntervalOut);
            return nInt;
        }
        public virtual void IntervalOut(int interval)
        {
            int intInterval = interval;
            m_obj.IntervalOut = intInterval.ToString();
        }

        public virtual ICompPOIList CompPOIList()
        {
            ICompPOIList pPOIList = null;
            // Returns null when no POI list is stored, including after DeleteAllPOIs.
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Fills the new adapter's own data from the stored list instead of sharing it, so
                // edits through the result do not reach m_obj; RealCompPOIList gives the shared
                // form.
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);
            }
            return pPOIList;
        }
        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            CompPOIListType objModelPOIList = new CompPOIListType();
            // Copies the argument's data into a fresh object before storing it. The argument must
            // be non-null, since its ObjModelData is called.
            m_pDAL.CompPOIListTypeCopy(objModelPOIList, (CompPOIListType)pPOIList.ObjModelData());
            m_obj.POIList = objModelPOIList;
        }
        public virtual IXSectionList XSectionList()
        {
            IXSectionList pXSectionList = null;
            if (m_obj.XSectionList != null) 
            {
                // Unlike the POI list getter, this wraps the stored cross-section list directly,
                // so changes through the result, including SelectAll, act on this shaft's data.
                pXSectionList = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
                pXSectionList.ObjModelData(m_obj.XSectionList);
            }
            return pXSectionList;
        }
        public virtual void XSectionList(IXSectionList pXSectionList)
        {
            XSectionListType objModelXSectionList = new XSectionListType();
            m_pDAL.XSectionListTypeCopy(objModelXSectionList, (XSectionListType)pXSectionList.ObjModelData());
            m_obj.XSectionList = objModelXSectionList;
        }
        public virtual IConnection BegFixity()
        {
            IConnection pConn = null;
            if (m_obj.BegFixity != null)
            {
                // The connection adapter receives the length unit as its integer enum value and no
                // force unit.
                pConn = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                pConn.ObjModelData(m_obj.BegFixity);
            }
            return pConn;
        }
        public virtual void BegFixity(IConnection conn)
        {
            ConnectionType objModelConn = new ConnectionType();
            // The stored fixity is a copy, so later changes to the passed connection are not seen
            // here.
            m_pDAL.ConnectionTypeCopy(objModelConn, (ConnectionType)conn.ObjModelData());
            m_obj.BegFixity = objModelConn;
        }
        public virtual IConnection EndFixity()
        {
            IConnection pConn = null;
            if (m_obj.EndFixity != null)
            {
                pConn = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                pConn.ObjModelData(m_obj.EndFixity);
            }
            return pConn;
        }
        public virtual void EndFixity(IConnection conn)
        {
            ConnectionType objModelConn = new ConnectionType();
            m_pDAL.ConnectionTypeCopy(objModelConn, (ConnectionType)conn.ObjModelData());
            m_obj.EndFixity = objModelConn;
        }
        public virtual IReinforcementItemList ReinforcementItemList()
        {
            IReinforcementItemList pReinforcementItemList = null;
            // The result is built from a copy of the stored list, not the list itself;
            // RealReinforcementItemList wraps the stored list.
            if (m_obj.ReinforcementItemList != null)
            {
                pReinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)pReinforcementItemList.ObjModelData(), m_obj.ReinforcementItemList);
            }
            return pReinforcementItemList;
        }
        public virtual void ReinforcementItemList(IReinforcementItemList pReinforcementItemList)
        {
            ReinforcementItemListType objModelReinforcementItemList = new ReinforcementItemListType();
            m_pDAL.ReinforcementItemListTypeCopy(objModelReinforcementItemList, (ReinforcementItemListType)pReinforcementItemList.ObjModelData());
            m_obj.ReinforcementItemList = objModelReinforcementItemList;
        }
        /// <summary>
        /// Converts stored meters to caller units; this is 0 until the setter has run.
        /// </summary>
        public virtual double H()
        {
            return m_obj.H / m_LengthFac;
        }
        public virtual void H(double h)
        {
            m_obj.H = m_LengthFac * h;
            // Marks H as present; the constructor leaves the flag false.
            m_obj.HSpecified = true;
        }
        public virtual double H1()
        {
            return m_obj.H1 / m_LengthFac;
        }
        public virtual void H1(double h1)
        {
            m_obj.H1 = m_LengthFac * h1;
            m_obj.H1Specified = true;
        }

        public virtual ICompPOIList RealCompPOIList()
        {
            ICompPOIList pCompPOIList = null;
            if (m_obj.POIList != null)
            {
                pCompPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Wraps the stored POI list itself, so changes through the result change this
                // shaft.
                pCompPOIList.ObjModelData(m_obj.POIList);
            }
            return pCompPOIList;
        }

        public virtual IReinforcementItemList RealReinforcementItemList()
        {
            IReinforcementItemList pReinforcementItemList = null;
            if (m_obj.ReinforcementItemList != null)
            {
                pReinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pReinforcementItemList.ObjModelData(m_obj.ReinforcementItemList);
            }
            return pReinforcementItemList;
        }
        public virtual void DeleteAllPOIs()
        {
            // Drops the whole POI list; both POI getters then return null until a list is set
            // again.
            m_obj.POIList = null;
        }
        public virtual void SelectAll(bool TF)
        {
            if (m_pDAL != null)
            {
                // The shaft is marked first, then the selection passes to its cross sections and
                // reinforcement. The POI list and fixities are not marked here. With no DAL,
                // nothing happens at all.
                m_pDAL.Selected(this, TF);

                IXSectionList xsList = XSectionList();
                if (xsList != null)
                {
                    xsList.SelectAll(TF);
                }
                // Uses the live wrapper so the selection lands on the stored reinforcement items,
                // not on a copy.
                IReinforcementItemList ril = RealReinforcementItemList();
                if (ril != null)
                {
                    ril.SelectAll(TF);
                }
            }
        }

        public virtual BaseType ObjModelData()
        {
            // Returns the live object, not a copy.
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // Throws InvalidCastException unless pObj is a RectangularShaftType.
            m_obj = (RectangularShaftType)pObj;
        }

        #endregion
    }
}
