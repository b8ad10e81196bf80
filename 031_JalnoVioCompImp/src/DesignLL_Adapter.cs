/*
 * Wraps one DesignLLType record for the IDesignLL interface and converts its string-held interval
 * numbers and lane reference to and from ints. Nested parts are handed out in two ways:
 * CompPOIList and GetPOI return adapters over DAL-made copies, while RealCompPOIList, GetRealPOI,
 * XYZLocation and DesignTruckItemList wrap the stored objects directly. Setters for nested parts
 * store copies or clones instead of the caller's objects. The lane is held only as an ID and is
 * resolved through the DAL on each read; its setter registers the lane with the DAL when the DAL
 * does not yet know it.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	public class DesignLL_Adapter : JalnoVio.DAL.IDesignLL
	{
		private DesignLLType m_obj;
		private JalnoVio.DAL.IDAL m_pDAL;
		private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
		private double m_LengthFac;
		private JalnoVio.EngrUnits.Force.Type m_ForceUnits;
		private double m_ForceFac;

		/// <summary>
		/// Every optional part starts null, so its getter returns 0 or null, and Name returns an
		/// empty string, until a value is set.
		/// </summary>
		public DesignLL_Adapter(JalnoVio.DAL.IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits)
		{
			m_obj = new DesignLLType();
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
			m_obj.XYZLocation = null;
			m_obj.DesignTruckItemList = null;
			m_obj.LaneRefID = null;
			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Inch);
			m_ForceUnits = ForceUnits;
			m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kip);
		}

		public virtual string Name()
		{
			string up = "";
			string ccs = m_obj.Name;
			if (!Object.ReferenceEquals(ccs,null))
			  up = ccs;
			return up;
		}
		public virtual void Name(string name)
		{
			m_obj.Name = name;
		}
		/// <summary>
		/// A null or empty stored string reads as 0; other text goes through Convert.ToInt32, which
		/// throws on non-numeric values. For example, IntervalIn(12) stores "12", and this then
		/// returns 12.
		/// </summary>
		public virtual int IntervalIn()
		{
			int IntervalIn;
			IntervalIn = 0;
			if (!Object.ReferenceEquals(m_obj.IntervalIn,null)
			&& m_obj.IntervalIn.Length > 0)
			  IntervalIn = Convert.ToInt32(m_obj.IntervalIn);
			return IntervalIn;
		}
		public virtual void IntervalIn(int interval)
		{
			int uri;
			uri = interval;
			m_obj.IntervalIn = uri.ToString();
		}
		/// <summary>
		/// Uses the same conversion as IntervalIn, applied to the out interval.
		/// </summary>
		public virtual int IntervalOut()
		{
			int IntervalOut;
			IntervalOut = 0;
			if (!Object.ReferenceEquals(m_obj.IntervalOut,null)
			&& m_obj.IntervalOut.Length > 0)
			  IntervalOut = Convert.ToInt32(m_obj.IntervalOut);
			return IntervalOut;
		}
		public virtual void IntervalOut(int interval)
		{
			int uhh;
			uhh = interval;
			m_obj.IntervalOut = uhh.ToString();
		}
		/// <summary>
		/// Returns an adapter over a DAL-made copy of the POI list, so edits to it do not change
		/// this record; RealCompPOIList gives the live list.
		/// </summary>
		public virtual JalnoVio.DAL.ICompPOIList CompPOIList()
		{
			JalnoVio.DAL.ICompPOIList pPOIList;
			pPOIList = null;
			if (!Object.ReferenceEquals(m_obj.POIList,null))
			{
			  pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
			  m_pDAL.CompPOIListTypeCopy((CompPOIListType)(pPOIList.ObjModelData()), m_obj.POIList);
			}
			return pPOIList;
		}
		/// <summary>
		/// A null argument is ignored and the current list is kept. Otherwise the record gets its
		/// own copy, so later changes to the caller's list do not reach it.
		/// </summary>
		public virtual void CompPOIList(JalnoVio.DAL.ICompPOIList pPOIList)
		{
			if (!Object.ReferenceEquals(pPOIList,null))
			{
			  CompPOIListType pDest;
			  pDest = new CompPOIListType();
			  m_pDAL.CompPOIListTypeCopy(pDest, (CompPOIListType)(pPOIList.ObjModelData()));
			  m_obj.POIList = pDest;
			}
		}
		/// <summary>
		/// Unlike CompPOIList, this wraps the stored coordinate itself, so changes made through the
		/// result modify this record. Only the length unit is passed on.
		/// </summary>
		public virtual JalnoVio.DAL.ICoord XYZLocation()
		{
			JalnoVio.DAL.ICoord pXYZLocation;
			pXYZLocation = null;
			if (!Object.ReferenceEquals(m_obj.XYZLocation,null))
			{
			  pXYZLocation = new Coord_Adapter(m_LengthUnits);
                pXYZLocation.ObjModelData(m_obj.XYZLocation);
			}
			return pXYZLocation;
		}
		public virtual void XYZLocation(JalnoVio.DAL.ICoord pLoc)
		{
			m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
			// can't copy pointers as it causes found deletion errors from all objects!!!
		}
		/// <summary>
		/// Wraps the stored truck item list directly rather than a copy.
		/// </summary>
		public virtual JalnoVio.DAL.IDesignTruckItemList DesignTruckItemList()
		{
			JalnoVio.DAL.IDesignTruckItemList pDesignTruckItemList;
			pDesignTruckItemList = null;
			if (!Object.ReferenceEquals(m_obj.DesignTruckItemList,null))
			{
			  pDesignTruckItemList = new DesignTruckItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pDesignTruckItemList.ObjModelData(m_obj.DesignTruckItemList);
			}
			return pDesignTruckItemList;
		}
		/// <summary>
		/// Stores a DAL-made copy, so the caller's list and this record share no state.
		/// </summary>
		public virtual void DesignTruckItemList(JalnoVio.DAL.IDesignTruckItemList pDesignTruckItemList)
		{
			DesignTruckItemListType pDest;
			pDest = new DesignTruckItemListType();
			m_pDAL.DesignTruckItemListTypeCopy(pDest, (DesignTruckItemListType)(pDesignTruckItemList.ObjModelData()));
			m_obj.DesignTruckItemList = pDest;
		}
		/// <summary>
		/// Resolves the stored lane ID through the DAL's GetLaneByID on each call; an unset or
		/// empty ID gives null.
		/// </summary>
		public virtual JalnoVio.DAL.ILane Lane()
		{
			int LaneID;
			JalnoVio.DAL.ILane pLane;
			pLane = null;
			if (!Object.ReferenceEquals(m_obj.LaneRefID,null)
			&& m_obj.LaneRefID.Length > 0)
			{
			  LaneID = Convert.ToInt32(m_obj.LaneRefID);
			  pLane = m_pDAL.GetLaneByID(LaneID);
			}
			return pLane;
		}
		/// <summary>
		/// Only the lane's ID is stored here. If the DAL has no lane with that ID yet, pLane is
		/// added to it so that Lane() can resolve it later.
		/// </summary>
		public virtual void Lane(JalnoVio.DAL.ILane pLane)
		{
			int LaneID;

			LaneID = m_pDAL.GetID(pLane);
			int jseq;
			jseq = LaneID;
			m_obj.LaneRefID = jseq.ToString();
			if (Object.ReferenceEquals(m_pDAL.GetRealLaneByID(LaneID),null))
		    m_pDAL.Add(pLane);
		}
		public virtual JalnoVio.DAL.ICompPOIList RealCompPOIList()
		{
			JalnoVio.DAL.ICompPOIList pPOIList;
			pPOIList = null;
			if (!Object.ReferenceEquals(m_obj.POIList,null))
			{
			  pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pPOIList.ObjModelData(m_obj.POIList);
			}
			return pPOIList;
		}
		/// <summary>
		/// Works like Lane, but looks up the ID with the DAL's GetRealLaneByID.
		/// </summary>
		public virtual JalnoVio.DAL.ILane RealLane()
		{
			int LaneID;
			JalnoVio.DAL.ILane pLane;
			pLane = null;
			if (!Object.ReferenceEquals(m_obj.LaneRefID,null)
			&& m_obj.LaneRefID.Length > 0)
			{
			  LaneID = Convert.ToInt32(m_obj.LaneRefID);
			  pLane = m_pDAL.GetRealLaneByID(LaneID);
			}
			return pLane;
		}

		/// <summary>
		/// Returns a copy of the POI only when the list holds exactly one entry; a list with no
		/// entries or with two or more gives null.
		/// </summary>
		public JalnoVio.DAL.ICompPOI GetPOI()
		{
			JalnoVio.DAL.ICompPOI pPOI;
			pPOI = null;
			if (!Object.ReferenceEquals(m_obj.POIList,null))
			  if (!Object.ReferenceEquals(m_obj.POIList.POI,null) && m_obj.POIList.POI.Length == 1)
			  {
			      pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
			      m_pDAL.CompPOITypeCopy((CompPOIType)(pPOI.ObjModelData()), m_obj.POIList.POI[0]);
			  }
			return pPOI;
		}

		/// <summary>
		/// Applies the same single-entry rule as GetPOI, but wraps the stored POI itself.
		/// </summary>
		public JalnoVio.DAL.ICompPOI GetRealPOI()
		{
			JalnoVio.DAL.ICompPOI pPOI;
			pPOI = null;
			if (!Object.ReferenceEquals(m_obj.POIList,null))
			  if (!Object.ReferenceEquals(m_obj.POIList.POI,null) && m_obj.POIList.POI.Length == 1)
			  {
			      pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    pPOI.ObjModelData(m_obj.POIList.POI[0]);
			  }
			return pPOI;
		}

		/// <summary>
		/// Drops the whole POI list reference without calling the DAL, so CompPOIList, GetPOI and
		/// their Real forms return null afterwards.
		/// </summary>
		public virtual void DeleteAllPOIs()
		{
			m_obj.POIList = null;
		}
		/// <summary>
		/// Marks only this record; the selection is not passed on to its POI list or truck items.
		/// </summary>
		public virtual void SelectAll(bool TF)
		{
			if (!Object.ReferenceEquals(m_pDAL,null))
				m_pDAL.Selected(this, TF);
		}
		/// <summary>
		/// Returns the live record, not a copy.
		/// </summary>
		public virtual BaseType ObjModelData()
		{
			return m_obj;
		}
		/// <summary>
		/// The cast throws for any BaseType that is not a DesignLLType.
		/// </summary>
		public virtual void ObjModelData(BaseType pObj)
		{
			m_obj = (DesignLLType)pObj;
		}
	}
}
