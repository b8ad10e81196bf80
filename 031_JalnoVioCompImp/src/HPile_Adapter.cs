/*
 * Wraps one HPileType model object behind the IHPile interface and converts between what callers
 * pass and what is stored. Interval numbers are kept as text, while child lists and end
 * connections are kept as model objects that the getters wrap in new adapters built with the same
 * DAL and units. Some getters return a DAL-made copy and the Real... getters wrap the stored
 * object itself, so edits reach the pile only through the live form. SelectAll uses the live forms
 * to pass selection down to cross sections and reinforcement.
 */
namespace JalnoVio.Comp_Imp
{
	#region Using directives

	using System;
	using System.Runtime.InteropServices;
	using JalnoVio.EngrUnits;
	using JalnoVio.DAL;

	#endregion

	public class HPile_Adapter: IHPile
	{
		/// <summary>
		/// The wrapped model object; every accessor works on it, and ObjModelData(BaseType)
		/// replaces it wholesale.
		/// </summary>
		private HPileType m_obj = null;

		private JalnoVio.DAL.IDAL m_pDAL = null;
		private Length.Type m_LengthUnits;
		private double m_LengthFac;
		private Force.Type m_ForceUnits;
		private double m_ForceFac;
		
		public HPile_Adapter(JalnoVio.DAL.IDAL pDAL,
			Length.Type LengthUnits, Force.Type ForceUnits)
		{
			// Each field of the new model object is set explicitly, so a new pile starts with no
			// name, lists or connections, a Healthy state and the FullyEmbedded type.
			m_obj = new HPileType();
			m_obj.Name = null;
			m_obj.PgmGen = false;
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
			m_obj.Type = OM_PileType.FullyEmbedded;
			// The DAL and units are kept so that every child adapter the getters create is built
			// with the same settings.
			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
			m_ForceUnits = ForceUnits;
			m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Newton);
		}

		public virtual string Name()
		{
			// A null stored name reads back as an empty string, so this getter never returns null.
			string name = "";
			if (null != m_obj.Name)
				name = m_obj.Name;
			return name;
		}

		public virtual void Name(string name)
		{
			m_obj.Name = name;
		}

		public virtual int IntervalIn()
		{
			int interval = 0;
			// Null or empty text reads as 0, and text that is not a whole number makes
			// Convert.ToInt32 throw; IntervalIn(5) stores "5" and this then returns 5.
			if (null != m_obj.IntervalIn && m_obj.IntervalIn.Length > 0)
				interval = Convert.ToInt32(m_obj.IntervalIn);
			return interval;
		}

		public virtual void IntervalIn(int interval)
		{
			m_obj.IntervalIn = interval.ToString();
		}

		public virtual int IntervalOut()
		{
			int interval = 0;
			if (null != m_obj.IntervalOut && m_obj.IntervalOut.Length > 0)
				interval = Convert.ToInt32(m_obj.IntervalOut);
			return interval;
		}

		public virtual void IntervalOut(int interval)
		{
			m_obj.IntervalOut = interval.ToString();
		}

		public virtual ICompPOIList CompPOIList()
		{
			// Returns null when no list is stored; otherwise the DAL copies the stored list into
			// the new adapter's own model object, so edits to the result leave this pile unchanged
			// (RealCompPOIList gives the live list).
			ICompPOIList pPOIList = null;
			if (null != m_obj.POIList)
			{
				pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				m_pDAL.CompPOIListTypeCopy((CompPOIListType)
					pPOIList.ObjModelData(), m_obj.POIList);
			}
			return pPOIList;
		}

		public virtual void CompPOIList(ICompPOIList pPOIList)
		{
			// The argument's list is copied into a fresh object before storing, so later changes
			// to the argument do not reach this pile; the argument must not be null.
			CompPOIListType pPOIL = new CompPOIListType();
			
			m_pDAL.CompPOIListTypeCopy(pPOIL, (CompPOIListType)pPOIList.ObjModelData());
			m_obj.POIList = pPOIL;
		}

		public virtual IXSectionList XSectionList()
		{
			IXSectionList pXsecList = null;
			if (null != m_obj.XSectionList)
			{
				// Unlike CompPOIList, this wraps the stored list itself, so changes made through
				// the result act on this pile.
				pXsecList = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
				pXsecList.ObjModelData(m_obj.XSectionList);
			}
			return pXsecList;
		}

		public virtual void XSectionList(IXSectionList pXSectionList)
		{
			XSectionListType xSecList = new XSectionListType();
			m_pDAL.XSectionListTypeCopy(xSecList,
				(XSectionListType)pXSectionList.ObjModelData());
			m_obj.XSectionList = xSecList;
		}

		public virtual IConnection BegFixity()
		{
			IConnection conn = null;
			if (null != m_obj.BegFixity)
			{
				// The connection adapter receives the length unit as its numeric enum value.
				conn = new Connection_Adapter(m_pDAL, (int) m_LengthUnits);
				conn.ObjModelData(m_obj.BegFixity);
			}
			return conn;
		}

		public virtual void BegFixity(IConnection conn)
		{
			// A DAL copy of the given connection is stored, not the caller's object.
			ConnectionType cType = new ConnectionType();
			m_pDAL.ConnectionTypeCopy(cType, (ConnectionType)conn.ObjModelData());
			m_obj.BegFixity = cType;
		}

		public virtual IConnection EndFixity()
		{
			IConnection conn = null;
			if (null != m_obj.EndFixity)
			{
				conn = new Connection_Adapter(m_pDAL, (int) m_LengthUnits);
				conn.ObjModelData(m_obj.EndFixity);
			}
			return conn;
		}

		public virtual void EndFixity(IConnection conn)
		{
			ConnectionType cType = new ConnectionType();
			m_pDAL.ConnectionTypeCopy(cType, (ConnectionType)
				conn.ObjModelData());
			m_obj.EndFixity = cType;
		}

		public virtual PileTypes Type()
		{
			// The two enum types are converted by numeric value, so their members must line up.
			return (PileTypes)m_obj.Type;
		}

		public virtual void Type(PileTypes type)
		{
			m_obj.Type = (OM_PileType)type;
			m_obj.TypeSpecified = true;
		}

		public virtual IReinforcementItemList ReinforcementItemList()
		{
			IReinforcementItemList pItemList = null;
			if (null != m_obj.ReinforcementItemList)
			{
				// As with CompPOIList, the result holds a copy; use RealReinforcementItemList to
				// edit the stored list.
				pItemList = new ReinforcementItemList_Adapter(m_pDAL,
					m_LengthUnits, m_ForceUnits);
				m_pDAL.ReinforcementItemListTypeCopy(
					(ReinforcementItemListType) pItemList.ObjModelData(),
					m_obj.ReinforcementItemList);
			}
			return pItemList;
		}

		public virtual void ReinforcementItemList(IReinforcementItemList pReinforcementItemList)
		{
			ReinforcementItemListType rList = new ReinforcementItemListType();
			m_pDAL.ReinforcementItemListTypeCopy(rList,
				(ReinforcementItemListType)
				pReinforcementItemList.ObjModelData());
			m_obj.ReinforcementItemList = rList;
		}

		public virtual ICompPOIList RealCompPOIList()
		{
			ICompPOIList pPOIList = null;
			if (null != m_obj.POIList)
			{
				pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				pPOIList.ObjModelData(m_obj.POIList);
			}
			return pPOIList;
		}

		public virtual IReinforcementItemList RealReinforcementItemList()
		{
			IReinforcementItemList pItemList = null;
			if (null != m_obj.ReinforcementItemList)
			{
				pItemList = new ReinforcementItemList_Adapter(m_pDAL,
					m_LengthUnits, m_ForceUnits);
				pItemList.ObjModelData(m_obj.ReinforcementItemList);
			}
			return pItemList;
		}

		public virtual void DeleteAllPOIs()
		{
			// Afterwards both CompPOIList and RealCompPOIList return null until a new list is set.
			m_obj.POIList = null;
		}
		
		/// <summary>
		/// The flag is marshalled as a one-byte value when this is called across interop.
		/// </summary>
		public virtual void SelectAll(
			[MarshalAs(UnmanagedType.U1)]
			bool TF)
		{
			// Without a DAL nothing is selected, not even this pile.
			if (null != m_pDAL)
			{
				m_pDAL.Selected(this, TF);
				// Both child lists here wrap the stored objects rather than copies, so the flag
				// reaches this pile's own cross sections and reinforcement.
				IXSectionList pXSecList = XSectionList();
				if (null != pXSecList)
					pXSecList.SelectAll(TF);
				IReinforcementItemList pReinforcementItemList =
					RealReinforcementItemList();
				if (null != pReinforcementItemList)
					pReinforcementItemList.SelectAll(TF);
			}
		}

		public virtual BaseType ObjModelData()
		{
			return m_obj;
		}
		
		public virtual void ObjModelData(BaseType pObj)
		{
			// A non-HPileType argument makes the cast throw InvalidCastException; a null argument
			// is stored as null.
			m_obj = (HPileType) pObj;
		}
	}
}
