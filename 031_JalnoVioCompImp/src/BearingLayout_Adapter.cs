/*
 * Wraps one BearingLayoutType and converts its lengths between the caller's unit and the stored
 * values through m_LengthFac. BearingItemList hands out and accepts copies made through IDAL,
 * while RealBearingItemList wraps the stored item list directly, so that SelectAll reaches the
 * stored items. The setters also mark the matching Specified flags, so that the value counts as
 * present.
 */
using JalnoVio.DAL;
using System.Runtime.InteropServices;
using EngrUnits = JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{

	/// <summary>
	/// Summary description for BearingLayout_Adapter.
	/// </summary>
	public class BearingLayout_Adapter : IBearingLayout
	{

		#region Data members defintions

		////////////////////////////////////////////////////////////
		//Data members defintions for BearingLayout_Adapter  //
		////////////////////////////////////////////////////////////
		private BearingLayoutType m_obj;
		private IDAL m_pDAL;
		private EngrUnits.Length.Type m_LengthUnits;
		/// <summary>
		/// Set from EngrUnits.Length.As(1.0, units, Inch). Setters multiply by this factor and
		/// getters divide by it, so with a factor of 12, Offset(2.0) stores 24 and Offset() returns
		/// 2.
		/// </summary>
		private double m_LengthFac;

		#endregion //Data members

		#region Constructor

		/// <summary>
		/// Starts with no item list and with every optional value marked unspecified.
		/// </summary>
		public BearingLayout_Adapter(IDAL pDAL,
			EngrUnits.Length.Type LengthUnits)
		{
			m_obj = new BearingLayoutType();

			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Healthy;
			m_obj.ChangeLog = null;
			m_obj.Any = null;

			m_obj.OBMSyncID = null;

			m_obj.BearingItemList = null;
			m_obj.Offset = 0;
			m_obj.OffsetSpecified = false;
			m_obj.OffsetCoordSystem = OM_MeasureType.SKEWED;
			m_obj.OffsetCoordSystemSpecified = false;
			m_obj.SpacingToNext = 0;
			m_obj.SpacingToNextSpecified = false;

			m_pDAL = pDAL;

			m_LengthUnits = LengthUnits;
			m_LengthFac = EngrUnits.Length.As(1.0, LengthUnits, EngrUnits.Length.Type.Inch);
		}

		#endregion //Constructor

		#region Member functions

		virtual public string Name()
		{
			string Name_ = "";
			string pName = m_obj.Name;
			if (pName != null)
			{
				Name_ = pName;
			}
			return Name_;
		}
		
		virtual public void Name(string name)
		{
			m_obj.Name = name;
		}
		
		virtual public JalnoVio.DAL.IBearingItemList BearingItemList()
		{

			JalnoVio.DAL.IBearingItemList pBrgItemList = null;

			// Returns null when no item list is stored; otherwise it returns a copy whose changes
			// do not reach this layout.
			if (m_obj.BearingItemList != null)
			{
				pBrgItemList = new BearingItemList_Adapter(m_pDAL, m_LengthUnits);
				m_pDAL.BearingItemListTypeCopy((BearingItemListType)pBrgItemList.ObjModelData(), m_obj.BearingItemList);
			}

			return pBrgItemList;

		}
		
		virtual public void BearingItemList(JalnoVio.DAL.IBearingItemList pBrgItemList)
		{

			BearingItemListType pBrgItemList_obj = new BearingItemListType();
			// Copies the caller's data into a new object, so later edits to pBrgItemList do not
			// affect this layout.
			m_pDAL.BearingItemListTypeCopy(pBrgItemList_obj, (BearingItemListType)pBrgItemList.ObjModelData());
			m_obj.BearingItemList = pBrgItemList_obj;

		}
		
		virtual public double Offset()
		{

			return m_obj.Offset / m_LengthFac;

		}
		
		virtual public void Offset(double offset)
		{

			m_obj.Offset = m_LengthFac * offset;
			m_obj.OffsetSpecified = true;

		}
		
		virtual public JalnoVio.DAL.MeasureTypes OffsetCoordSystem()
		{
			// Converts by the underlying enum value, so MeasureTypes and OM_MeasureType must keep
			// matching numbers.
			return (MeasureTypes)m_obj.OffsetCoordSystem;
		}
		
		virtual public void OffsetCoordSystem(JalnoVio.DAL.MeasureTypes system)
		{

			m_obj.OffsetCoordSystem = (OM_MeasureType)system;
			m_obj.OffsetCoordSystemSpecified = true;

		}
		
		virtual public double SpacingToNext()
		{
			double ret = 0.0;

			var pObj = m_obj;
			if (pObj != null)
			{
				// Returns 0.0 when no object is held.
				ret = pObj.SpacingToNext / m_LengthFac;
			}
			return ret;

		}
		
		virtual public void SpacingToNext(double a)
		{

			m_obj.SpacingToNext = m_LengthFac * a;
			m_obj.SpacingToNextSpecified = true;

		}

		virtual public JalnoVio.DAL.IBearingItemList RealBearingItemList()
		{

			JalnoVio.DAL.IBearingItemList pBrgItemList = null;

			if (m_obj.BearingItemList != null)
			{
				pBrgItemList = new BearingItemList_Adapter(m_pDAL, m_LengthUnits);
				pBrgItemList.ObjModelData(m_obj.BearingItemList);
			}

			return pBrgItemList;

		}
		
		virtual public void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
		{

			if (m_pDAL != null)
			{

				// Marks this layout first, then its stored item list if one exists.
				m_pDAL.Selected(this, TF);

				JalnoVio.DAL.IBearingItemList pComp = RealBearingItemList();
				if (pComp != null)
				{
					pComp.SelectAll(TF);
				}

			}

		}

		virtual public BaseType ObjModelData()
		{
			return m_obj;
		}

		virtual public void ObjModelData(BaseType pObj)
		{
			// Replaces the held object by reference; the list adapter's GetReal methods use this
			// to share stored elements.
			m_obj = (BearingLayoutType)pObj;
		}

		#endregion //Member functions

	}

}
