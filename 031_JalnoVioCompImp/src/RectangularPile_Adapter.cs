/*
 * Wraps one RectangularPileType model object behind the IRectangularPile interface, storing
 * interval numbers as text and child lists and end connections as model objects. Getters build
 * fresh adapters around those objects with the same DAL and units; CompPOIList and
 * ReinforcementItemList hand out DAL copies, while the Real... getters, XSectionList and the
 * fixity getters wrap the stored objects directly. Setters always store a DAL copy of what they
 * are given. SelectAll marks this pile through the DAL and then cascades to the live cross
 * sections and reinforcement.
 */
namespace JalnoVio.Comp_Imp
{
	#region Using directives

	using System;
	using System.Runtime.InteropServices;
	using JalnoVio.EngrUnits;
	using JalnoVio.DAL;

	#endregion

	public class RectangularPile_Adapter: IRectangularPile
	{
		/// <summary>
		/// The wrapped model object that every accessor reads and writes; ObjModelData(BaseType)
		/// swaps it out.
		/// </summary>
		private RectangularPileType m_obj;
		private JalnoVio.DAL.IDAL m_pDAL;
		private Length.Type m_LengthUnits;
		private double m_LengthFac;
		private Force.Type m_ForceUnits;
		private double m_ForceFac;

		public RectangularPile_Adapter(JalnoVio.DAL.IDAL pDAL,
			Length.Type LengthUnits, Force.Type ForceUnits)
		{
			// The constructor sets every field of the fresh model object, giving a new pile no
			// name, lists or connections, a Healthy state and the FullyEmbedded type.
			m_obj = new RectangularPileType();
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
			// The DAL and units are reused by every child adapter that the getters create.
			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
			m_ForceUnits = ForceUnits;
			m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Newton);
		}

		public virtual string Name()
		{
			// Reports a missing name as an empty string instead of null.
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
			// Stored text that is null or empty gives 0; non-numeric text makes Convert.ToInt32
			// throw. IntervalOut(12) stores "12", which reads back as 12.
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
			// Yields null when no list is stored; otherwise the result holds a DAL copy, so edits
			// to it do not change this pile.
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
			// Copying into a new object keeps the stored list independent of the caller's list; a
			// null argument is not allowed.
			CompPOIListType pPOIL = new CompPOIListType();
			
			m_pDAL.CompPOIListTypeCopy(pPOIL, (CompPOIListType)pPOIList.ObjModelData());
			m_obj.POIList = pPOIL;
		}

		public virtual IXSectionList XSectionList()
		{
			IXSectionList pXsecList = null;
			if (null != m_obj.XSectionList)
			{
				// The result wraps the stored list itself, so edits and selection made through it
				// change this pile.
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
				// The connection adapter takes the length unit as an int.
				conn = new Connection_Adapter(m_pDAL, (int) m_LengthUnits);
				conn.ObjModelData(m_obj.BegFixity);
			}
			return conn;
		}

		public virtual void BegFixity(IConnection conn)
		{
			// Stores a DAL copy, so the caller's connection object stays separate from this pile.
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
			// Conversion between the two enums goes by numeric value, so both must define matching
			// members.
			return (PileTypes)m_obj.Type;
		}

		public virtual void Type(PileTypes type)
		{
			m_obj.Type = (OM_PileType)type;
			// Records that the type was explicitly set together with the value.
			m_obj.TypeSpecified = true;
		}

		public virtual IReinforcementItemList ReinforcementItemList()
		{
			IReinforcementItemList pItemList = null;
			if (null != m_obj.ReinforcementItemList)
			{
				// The returned adapter holds a DAL copy; RealReinforcementItemList is the form
				// whose edits reach the pile.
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
				(ReinforcementItemListType)pReinforcementItemList.ObjModelData());
			m_obj.ReinforcementItemList = rList;
		}

		public virtual ICompPOIList RealCompPOIList()
		{
			ICompPOIList pPOIList = null;
			if (null != m_obj.POIList)
			{
				// Unlike CompPOIList, the stored list is wrapped directly, so changes through the
				// result are changes to this pile.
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
			// After this, both POI getters return null until a list is set again.
			m_obj.POIList = null;
		}
		
		public virtual void SelectAll(
			[MarshalAs(UnmanagedType.U1)]
			bool TF)
		{
			// Without a DAL the call does nothing at all.
			if (null != m_pDAL)
			{
				m_pDAL.Selected(this, TF);
				// The child lists used here wrap the stored objects, so the selection flag lands
				// on this pile's own children and not on copies.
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
			// The cast throws InvalidCastException for any other model type; null is stored as is.
			m_obj = (RectangularPileType) pObj;
		}
	}
}
