/*
 * Wraps a CrashWallType model object behind ICrashWall. It converts scalar dimensions with
 * m_LengthFac and holds interval numbers as text. Child objects are handed out in two ways.
 * CompPOIList and ReinforcementItemList return a new adapter whose data is filled by a DAL copy of
 * the stored list. The Real variants, XSectionList and the fixity getters instead point an adapter
 * at the stored object itself. Each setter for a child object builds a fresh model object, fills
 * it through the matching DAL copy method and stores that. SelectAll cascades selection to the
 * section list and the reinforcement items.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Summary description for CrashWall.
	/// </summary>
	public class CrashWall_Adapter : ICrashWall
    {
        CrashWallType m_obj;
		IDAL m_pDAL;
		JalnoVio.EngrUnits.Length.Type m_LengthUnits;
		double m_LengthFac;
		JalnoVio.EngrUnits.Force.Type m_ForceUnits;
		double m_ForceFac;
        
		public CrashWall_Adapter(IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits,
			JalnoVio.EngrUnits.Force.Type ForceUnits)
		{
			// Starts empty: no intervals, lists or fixities, and every scalar dimension at 0 with
			// its Specified flag cleared.
			m_obj = new CrashWallType();

			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
            m_obj.IntervalIn = null;
            m_obj.IntervalOut = null;
            m_obj.POIList = null;
            m_obj.XSectionList = null;
            m_obj.BegFixity = null;
            m_obj.EndFixity = null;
            m_obj.Length = 0.0;
            m_obj.LengthSpecified = false;
            m_obj.Width = 0.0;
            m_obj.WidthSpecified = false;
            m_obj.Thickness = 0.0;
            m_obj.ThicknessSpecified = false;
            m_obj.Radius = 0.0;
            m_obj.RadiusSpecified = false;
			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = JalnoVio.EngrUnits.Length.As(1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Foot);
			m_ForceUnits = ForceUnits;
			m_ForceFac = JalnoVio.EngrUnits.Force.As(1.0, ForceUnits, JalnoVio.EngrUnits.Force.Type.Kip);
		}

		#region ICrashWall Members

        public string Name()
        {
            string sReturn = "";
            string sTemp;
            sTemp = m_obj.Name;
            if( sTemp != null ) { sReturn = sTemp; }
            return sReturn;
        }

        public void Name(string name)
        {
            m_obj.Name = name;
        }

        public int IntervalIn()
        {
            string sTemp;
            int iReturn = 0;
            sTemp = m_obj.IntervalIn;
            // Interval numbers are kept as text. Null or empty text reads as 0, and text that is
            // not a whole number throws FormatException.
            if (sTemp != null && sTemp.Length > 0)
                iReturn = Convert.ToInt32(m_obj.IntervalIn);
            return iReturn;
        }

        public void IntervalIn(int interval)
        {
            int iTemp = interval;
            m_obj.IntervalIn = iTemp.ToString();
        }

        public int IntervalOut()
        {
            string sTemp;
            int iReturn = 0;
            sTemp = m_obj.IntervalOut;
            if (sTemp != null && sTemp.Length > 0)
                iReturn = Convert.ToInt32(m_obj.IntervalOut);
            return iReturn;
        }

        public void IntervalOut(int interval)
        {
            int iTemp = interval ;
            m_obj.IntervalOut = iTemp.ToString();
        }

        public ICompPOIList CompPOIList()
        {
            ICompPOIList pPOIList = null;
            object obj;
            // Returns null when no POI list is stored, including after DeleteAllPOIs. Otherwise a
            // new adapter's own data object is filled from the stored list through
            // CompPOIListTypeCopy.
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                obj = pPOIList.ObjModelData();
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)obj, m_obj.POIList);
            }
            return pPOIList;
        }

        public void CompPOIList(ICompPOIList pPOIList)
        {
            // The argument must not be null, because its data is read to fill the fresh
            // CompPOIListType that replaces any stored list.
            CompPOIListType objPOIList = new CompPOIListType();
            m_pDAL.CompPOIListTypeCopy(objPOIList, (CompPOIListType)pPOIList.ObjModelData());
            m_obj.POIList = objPOIList;
        }

        public IXSectionList XSectionList()
        {
            IXSectionList pXSectionList = null;
            object obj;
            if (m_obj.XSectionList != null)
            {
                pXSectionList = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
                obj = m_obj.XSectionList;
                // Unlike CompPOIList, this points the adapter at the stored list object through
                // ObjModelData instead of filling it by a copy call.
                pXSectionList.ObjModelData((BaseType)obj);
            }
            return pXSectionList;
        }

        public void XSectionList(IXSectionList pXSectionList)
        {
            XSectionListType objXSectionList = new XSectionListType();
            m_pDAL.XSectionListTypeCopy(objXSectionList, (XSectionListType)pXSectionList.ObjModelData());
            m_obj.XSectionList = objXSectionList;
        }

        public IConnection BegFixity()
        {
            IConnection beg = null;
            if (m_obj.BegFixity != null)
            {
                // The connection adapter receives the length unit as its integer value.
                beg = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                beg.ObjModelData(m_obj.BegFixity);
            }
            return beg;
        }

        public void BegFixity(IConnection conn)
        {
            // conn must not be null. The fixity that is kept is a fresh ConnectionType filled by
            // ConnectionTypeCopy.
            ConnectionType conn2 = new ConnectionType();
            m_pDAL.ConnectionTypeCopy(conn2, (ConnectionType)conn.ObjModelData());
            m_obj.BegFixity = conn2;
        }

        public IConnection EndFixity()
        {
            IConnection end = null;
            if (m_obj.EndFixity != null)
            {
                end = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                end.ObjModelData(m_obj.EndFixity);
            }
            return end;
        }

        public void EndFixity(IConnection conn)
        {
            ConnectionType conn2 = new ConnectionType();
            m_pDAL.ConnectionTypeCopy(conn2, (ConnectionType)conn.ObjModelData());
            m_obj.EndFixity = conn2;        
        }

        public double Length()
        {
            // Stored dimensions are the caller's values times m_LengthFac. For example, with a
            // factor of 2.0, Length(3.0) stores 6.0 and Length() returns 3.0. A dimension that was
            // never set reads back as 0.
            return m_obj.Length / m_LengthFac;    
        }

        public void Length(double value)
        {
            m_obj.Length = m_LengthFac * value;
            // Setting a dimension also sets its Specified flag; the getters never check that flag.
            m_obj.LengthSpecified = true;
        }

        public double Width()
        {
            return m_obj.Width / m_LengthFac;
        }

        public void Width(double value)
        {
            m_obj.Width = m_LengthFac * value;
            m_obj.WidthSpecified = true;
        }

        public double Thickness()
        {
            return m_obj.Thickness / m_LengthFac;
        }

        public void Thickness(double value)
        {
            m_obj.Thickness = m_LengthFac * value;
            m_obj.ThicknessSpecified = true;
        }

        public double Radius()
        {
            return m_obj.Radius / m_LengthFac;
        }

        public void Radius(double value)
        {
            m_obj.Radius = m_LengthFac * value;
            m_obj.RadiusSpecified = true;
        }

        public IReinforcementItemList ReinforcementItemList()
        {
            IReinforcementItemList pRfil = null;
            object obj;
            if (m_obj.ReinforcementItemList != null)
            {
                // Follows the same pattern as CompPOIList: a null stored list gives null,
                // otherwise a new adapter's data is filled through ReinforcementItemListTypeCopy.
                pRfil = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                obj = pRfil.ObjModelData();
                m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)obj, m_obj.ReinforcementItemList);
            }
            return pRfil;
        }

        public void ReinforcementItemList(IReinforcementItemList pReinforcementItemList)
        {
            ReinforcementItemListType objRfil = new ReinforcementItemListType();
            m_pDAL.ReinforcementItemListTypeCopy(objRfil, (ReinforcementItemListType)pReinforcementItemList.ObjModelData());
            m_obj.ReinforcementItemList = objRfil;
        }

        public ICompPOIList RealCompPOIList()
        {
            ICompPOIList pPOIList = null;
            // Points the adapter at the stored POI list itself via ObjModelData, where CompPOIList
            // fills a new adapter by a copy call.
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pPOIList.ObjModelData(m_obj.POIList);
            }
            return pPOIList;
        }

        public IReinforcementItemList RealReinforcementItemList()
        {
            IReinforcementItemList pRfil = null;
            if (m_obj.ReinforcementItemList != null)
            {
                pRfil = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pRfil.ObjModelData(m_obj.ReinforcementItemList);
            }
            return pRfil;
        }

        public void DeleteAllPOIs()
        {
            // Drops the whole list reference. CompPOIList and RealCompPOIList then return null
            // until a new list is set.
            m_obj.POIList = null;
        }        
        
        public void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            IDAL dal = m_pDAL;
            if (dal != null)
            {
                // Marks the wall through the DAL, then the section list and the stored
                // reinforcement items. The POI list and the fixities are not visited, and a null
                // DAL skips everything.
                dal.Selected(this, TF);

                IXSectionList xspList = XSectionList();
                if (xspList != null)
                    xspList.SelectAll(TF);

                IReinforcementItemList riList = RealReinforcementItemList();
                if (riList != null)
                    riList.SelectAll(TF);
            }
        }

       #endregion

		#region ILeapComp Members

        public BaseType ObjModelData()
        {
            return m_obj;
        }

        public void ObjModelData(BaseType pObj)
        {
            // Replaces the wrapped object. Anything that is not a CrashWallType throws
            // InvalidCastException.
            m_obj = (CrashWallType)pObj;
        }

       #endregion
	}
}
