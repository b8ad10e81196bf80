using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Adapter over a PileType record. The POI and reinforcement getters come in two forms: a
	/// copied form that is detached from the record, and a Real form that wraps the stored
	/// sub-record itself.
	/// </summary>
	public class Pile_Adapter : IPile
	{
		public Pile_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
		{
			m_obj = new PileType();
			m_obj.Name = null;
			m_obj.PgmGen = (false);
			m_obj.Selected = (false);
			m_obj.SelectedSpecified = (false);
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
			// Type starts as FullyEmbedded with TypeSpecified left false until Type(...) is called.
			m_obj.Type = OM_PileType.FullyEmbedded;
			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
			m_ForceUnits = ForceUnits;
			m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kilonewton);
		}
		/// <summary> recover the name of this component
		/// </summary>
		/// <returns> the name
		/// </returns>
		public virtual string Name()
		{
			string name = "";
			if (m_obj.Name != null)
				name = m_obj.Name;
			return name;
		}
		
		/// <summary> set the name of this component. The database caller doesn't have to
		/// worry about the ID. The database will figure out the right ID.
		/// </summary>
		public virtual void  Name(string name)
		{
			m_obj.Name = name;
		}

		/// <summary> recover the interval
		/// </summary>
		/// <returns> the interval
		/// </returns>
		public virtual int IntervalIn()
		{
			// Intervals are stored as strings; null or empty reads as 0, and a non-numeric value
			// throws.
			string strInterval = m_obj.IntervalIn;
			int Interval = 0;
			
			if (strInterval != null)
			{
				if (strInterval.Length > 0)
					Interval = System.Convert.ToInt32(m_obj.IntervalIn);
			}
			return Interval;
		}


		/// <summary> set the interval
		/// </summary>
		/// <param name="interval">the interval
		/// </param>
		public virtual void  IntervalIn(int interval)
		{
			int TempAux1 = interval;
			m_obj.IntervalIn = TempAux1.ToString();
		}
		
		/// <summary> recover the interval
		/// </summary>
		/// <returns> the interval
		/// </returns>
		public virtual int IntervalOut()
		{
			string strInterval = m_obj.IntervalOut;
			int Interval = 0;
			
			if (strInterval != null)
			{
				if (strInterval.Length > 0)
					Interval = System.Convert.ToInt32(m_obj.IntervalOut);
			}
			return Interval;
		}
		
		/// <summary> set the interval
		/// </summary>
		/// <param name="interval">the interval
		/// </param>
		public virtual void  IntervalOut(int interval)
		{
			int TempAux1 = interval;
			m_obj.IntervalOut = TempAux1.ToString();
		}
		
		/// <summary> report a copy of the POI list attached to this Pile
		/// </summary>
		/// <returns> new instance of ICompPOIList
		/// </returns>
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
		
		/// <summary> set the POI list of this Pile from a copy of the given list
		/// </summary>
		/// <param name="pPOIList">the POI list
		/// </param>
		public virtual void  CompPOIList(ICompPOIList pPOIList)
		{
			// Copies into a fresh record so the pile does not share the caller's list; a null
			// argument throws.
			CompPOIListType obj = new CompPOIListType();
			m_pDAL.CompPOIListTypeCopy(obj, (CompPOIListType)pPOIList.ObjModelData());
			m_obj.POIList = obj;
		}
		
		/// <summary> report the XSection list attached to this Pile
		/// </summary>
		/// <returns> new instance of IXSectionList
		/// </returns>
		public virtual IXSectionList XSectionList()
		{
			IXSectionList pXSectionList = null;
			
			if (m_obj.XSectionList != null)
			{
				pXSectionList = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
				pXSectionList.ObjModelData(m_obj.XSectionList);
			}
			return pXSectionList;
		}
		
		/// <summary> set the XSectionList of this Pile
		/// </summary>
		/// <param name="pXSectionList">the XSectionList
		/// </param>
		public virtual void  XSectionList(IXSectionList pXSectionList)
		{
			XSectionListType myObj = new XSectionListType();
			m_pDAL.XSectionListTypeCopy(myObj, (XSectionListType)pXSectionList.ObjModelData());
			m_obj.XSectionList = myObj;
		}
		
		/// <summary> report the connection at the beginning of this Pile
		/// </summary>
		/// <returns> new instance of IConnection
		/// </returns>
		public virtual IConnection BegFixity()
		{
			IConnection pConn = null;
			
			if (m_obj.BegFixity != null)
			{
				// The Connection adapter takes the length unit as an int, so the enum is cast
				// here.
				pConn = new Connection_Adapter(m_pDAL, (int) m_LengthUnits);
				pConn.ObjModelData(m_obj.BegFixity);
			}
			return pConn;
		}
		
		/// <summary> set the Beginning of this Pile
		/// </summary>
		/// <param name="conn">the connection
		/// </param>
		public virtual void  BegFixity(IConnection conn)
		{
			ConnectionType myObj = new ConnectionType();
			m_pDAL.ConnectionTypeCopy(myObj, (ConnectionType)conn.ObjModelData());
			m_obj.BegFixity = myObj;
		}
		

		/// <summary> report the connection at the end of this Pile
		/// </summary>
		/// <returns> new instance of IConnection
		/// </returns>
		public virtual IConnection EndFixity()
		{
			IConnection pConn = null;
			
			if (m_obj.EndFixity != null)
			{
				pConn = new Connection_Adapter(m_pDAL, (int) m_LengthUnits);
				pConn.ObjModelData(m_obj.EndFixity);
			}
			return pConn;
		}
		
		/// <summary> set the End of this Pile
		/// </summary>
		/// <param name="conn">the connection
		/// </param>
		public virtual void  EndFixity(IConnection conn)
		{
			ConnectionType myObj = new ConnectionType();
			m_pDAL.ConnectionTypeCopy(myObj, (ConnectionType)conn.ObjModelData());
			m_obj.EndFixity = myObj;
		}

		/// <summary> get the type of this pile
		/// </summary>
		/// <returns> the pile type
		/// </returns>
		public virtual PileTypes Type()
		{
			return (PileTypes)m_obj.Type;
		}
		
		/// <summary> set the type of this pile
		/// </summary>
		/// <param name="type">the pile type
		/// </param>
		public virtual void  Type(PileTypes type)
		{
			m_obj.Type = (OM_PileType)type;
			m_obj.TypeSpecified = (true);
		}
		
		/// <summary> report the reinforcement attached to this Component. The database
		/// will returned a copy of the data. This is appropriate for passing to a UI
		/// </summary>
		/// <returns> new instance of IReinforcementItemList
		/// </returns>
		public virtual IReinforcementItemList ReinforcementItemList()
		{
			IReinforcementItemList pReinforcementItemList = null;
			
			if (m_obj.ReinforcementItemList != null)
			{
				pReinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)pReinforcementItemList.ObjModelData(), m_obj.ReinforcementItemList);
			}
			return pReinforcementItemList;
		}

		
		/// <summary> set the reinforcement
		/// </summary>
		/// <param name="pReinforcementItemList">the reinforcement list
		/// </param>
		public virtual void  ReinforcementItemList(IReinforcementItemList pReinforcementItemList)
		{
			ReinforcementItemListType myObj = new ReinforcementItemListType();
			m_pDAL.ReinforcementItemListTypeCopy(myObj, (ReinforcementItemListType)pReinforcementItemList.ObjModelData());
			m_obj.ReinforcementItemList = myObj;
		}

		/// <summary> get the POI list (by reference) attached to this Pile
		/// </summary>
		/// <returns> the POI list
		/// </returns>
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

		/// <summary> get a copy (by reference) of the reinfrcement.
		/// This is appropriated for DAL utilitirs to use
		/// not to be used by UI's
		/// </summary>
		/// <returns> the reinforcement
		/// </returns>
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

		/// <summary> delete all POIs
		/// </summary>
		public virtual void  DeleteAllPOIs()
		{
			// Removes the whole POI list rather than emptying it, so both POI getters return null
			// afterwards.
			m_obj.POIList = null;
		}
		/// <summary> set the flag for Selected
		/// </summary>
		/// <param name="TF">the flag
		/// </param>
		public virtual void  SelectAll(bool TF)
		{
			if (m_pDAL != null)
			{
			    m_pDAL.Selected(this, TF);

				// XSectionList() wraps the stored list, so selection reaches the real sections;
				// reinforcement needs the Real form for the same reason.
				IXSectionList pSectionList = XSectionList();
				if (pSectionList != null)
					pSectionList.SelectAll(TF);
				
			    IReinforcementItemList pReinfList = RealReinforcementItemList();
				if (pReinfList != null)
					pReinfList.SelectAll(TF);
			}
		}

		/// <summary> The Comps need to make a copy of the data model data
		/// </summary>
		/// <returns> the BaseType of data model Component data
		/// </returns>
		public virtual BaseType ObjModelData()
		{
			return m_obj;
		}
		
		/// <summary> The Comps need to make a copy of the data model data
		/// </summary>
		/// <returns> the BaseType of data model Component data
		/// </returns>
		public virtual void  ObjModelData(BaseType pObj)
		{
			m_obj = (PileType) pObj;
		}
		
		private PileType m_obj;
		private IDAL m_pDAL;
		private Length.Type m_LengthUnits;
		private double m_LengthFac;
		private Force.Type m_ForceUnits;
		private double m_ForceFac;
	}
}
