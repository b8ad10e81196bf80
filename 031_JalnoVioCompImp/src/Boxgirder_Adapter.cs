/*
 * Wraps a BoxgirderType object-model record behind IBoxgirder, exposing its fields through paired
 * getter and setter methods of the same name. Scalar fields come back with null turned into "" or
 * 0. Child records come back inside new adapters built with the same DAL and units this adapter
 * was given. The list setters build a fresh list record and fill it through the matching DAL copy
 * routine, while the fixity setters store what Clone returns. ObjModelData lets callers swap the
 * wrapped record, and SelectAll pushes a selection flag through the DAL down to three of the child
 * lists.
 */
using System;

using JalnoVio.DAL;
using JalnoVio.Comp_Imp;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	public class Boxgirder_Adapter : IBoxgirder
	{
		/// <summary>
		/// Wrapped record; every getter and setter reads or writes it, and ObjModelData can replace
		/// it outright.
		/// </summary>
		private BoxgirderType m_obj;
		private IDAL m_pDAL;
		/// <summary>
		/// Kept as given and passed to each child adapter created here, so children work in the
		/// same units.
		/// </summary>
		private Length.Type m_LengthUnits;
		private double m_LengthFac;
		private Force.Type m_ForceUnits;
		private double m_ForceFac;

		public Boxgirder_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
		{
			// Starts from an empty record: reference fields null, PgmGen and Selected false,
			// Health Uninitialized, so getters return their empty defaults until setters run.
			m_obj = new BoxgirderType();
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
	
  
  
	
			m_obj.SectionGroup = null;
			m_obj.SectionMember = null;
			m_obj.PrestressItemList = null;
			m_obj.LLDistributionFactors = null;
	
	
  

			/* Initialize the private variables */
			m_pDAL = pDAL;
            m_LengthUnits= LengthUnits;
   			// Both factors are fixed at construction; replacing the record through ObjModelData
   			// does not recompute them.
   			m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Foot);
			m_ForceUnits = ForceUnits;
			m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kip);
		}

		#region IBaseComp implementation

		// String Name
		public string Name()
		{
			// A null Name comes back as "", so callers never get null from this getter.
			string name = "";
			var tmpstr = m_obj.Name;
			if (tmpstr != null)
				name = tmpstr;
			return name;
		}
		public void Name(string name)
		{
			m_obj.Name = name;
		}
		#endregion

		#region IComp implementation

		/// <summary>
		/// IntervalIn is stored as text; null or empty yields 0, and text Convert.ToInt32 cannot
		/// parse throws FormatException.
		/// </summary>
		public int IntervalIn()
		{
			string tmpstr;
			int ret = 0;

			tmpstr = m_obj.IntervalIn;
			if (tmpstr != null 
					&& tmpstr.Length > 0)
				ret = Convert.ToInt32(m_obj.IntervalIn);

			return ret;
		}
		/// <summary>
		/// Writes the decimal text of the number, e.g. 3 becomes "3", which the getter reads back
		/// as 3.
		/// </summary>
		public void IntervalIn(int interval)
		{
			int tmpint = interval;
			m_obj.IntervalIn = tmpint.ToString();
		}
		public int IntervalOut()
		{
			string tmpstr;
			int ret = 0;

			tmpstr = m_obj.IntervalOut;
			if (tmpstr != null 
				&& tmpstr.Length > 0)
				ret = Convert.ToInt32(m_obj.IntervalOut);

			return ret;
		}
		public void IntervalOut(int interval)
		{
			int tmpint = interval;
			m_obj.IntervalOut = tmpint.ToString();
		}

		// ICompPOIList CompPOIList()
		public ICompPOIList CompPOIList()
		{
			// Returns null when no POI list is stored; otherwise a new adapter whose own record is
			// filled from the stored list by the DAL copy routine, unlike RealCompPOIList, which
			// hands the stored list itself to the adapter.
			ICompPOIList pPOIList = null;
			if (m_obj.POIList != null)
			{
				pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);
			}
			return pPOIList;
		}

		// void CompPOIList(ICompPOIList pPOIList)
		public void CompPOIList(ICompPOIList pPOIList)
		{
			// Fills a new list record from the caller's record through the DAL, then replaces the
			// stored list; a null argument throws NullReferenceException.
			CompPOIListType tmptype;
			tmptype = new CompPOIListType();
			m_pDAL.CompPOIListTypeCopy(tmptype, (CompPOIListType)pPOIList.ObjModelData());
			m_obj.POIList = tmptype; 
		}

		#endregion

		#region ICompWithDim implementation

		// IXSectionList XSectionList()
		public IXSectionList XSectionList()
		{
			// The stored list goes to XSectionList_Adapter, whose ObjModelData setter keeps that
			// reference, so edits through the returned adapter change this girder's cross
			// sections.
			IXSectionList pXSectionList = null;
			if (m_obj.XSectionList != null)
			{
				pXSectionList = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
				pXSectionList.ObjModelData(m_obj.XSectionList);
			}
			return pXSectionList;
		}

		// void XSectionList (IXSectionList pXSectionList) 
		public void XSectionList(IXSectionList pXSectionList)
		{
			XSectionListType tmptype;
			tmptype = new XSectionListType();
			m_pDAL.XSectionListTypeCopy(tmptype,
				(XSectionListType)pXSectionList.ObjModelData());
			m_obj.XSectionList = tmptype;
		} 

		// IConnection BegFixity()
		public IConnection BegFixity()
		{
			IConnection conn = null;
			if (m_obj.BegFixity != null)
			{
				// Connection_Adapter takes its length unit as int, so the enum is cast here and
				// cast back in that constructor. Its ObjModelData setter keeps the reference, so
				// the adapter wraps the stored fixity record itself.
				conn = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
			    conn.ObjModelData(m_obj.BegFixity);
			}
			return conn;
		}

		// void BegFixity(IConnection conn)
		public void BegFixity(IConnection conn)
		{
			// Stores what Clone returns for the caller's record, cast to ConnectionType; a null
			// conn throws NullReferenceException.
			m_obj.BegFixity = (ConnectionType) conn.ObjModelData().Clone();
		}

		// IConnection EndFixity()
		public IConnection EndFixity()
		{
			IConnection conn = null;
			if (m_obj.EndFixity != null)
			{
				conn = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
			    conn.ObjModelData(m_obj.EndFixity);
			}
			return conn;
		}

		// void EndFixity(IConnection conn)
		public void EndFixity(IConnection conn)
		{
			m_obj.EndFixity = (ConnectionType) conn.ObjModelData().Clone();
		}

		#endregion

		#region IGirder Implementation

		// [string] SectionGroup() 
		public string SectionGroup()
		{
			string tsct;
			tsct = "";
		    // The stored group is returned when it is set; a null SectionGroup yields "".
		    if (m_obj.SectionGroup != null)
				tsct = m_obj.SectionGroup;
			return tsct;
			}

		// SectionGroup(string group)
		public void SectionGroup(string group)
		{
			m_obj.SectionGroup = group;
	   }

		// [string] SectionMember() 
		public string SectionMember()
		{
			string tsm;
			tsm = "";
			// Same rule as SectionGroup: a null SectionMember yields "".
			if (m_obj.SectionMember != null)
				tsm = m_obj.SectionMember;
			return tsm;
		}

		// SectionMember(string member)
		public void SectionMember(string member)
		{
	        m_obj.SectionMember = member;
		}

		// IPrestressItemList PrestressItemList()
		public IPrestressItemList PrestressItemList()
		{
			// As with CompPOIList: null when nothing is stored, otherwise an adapter filled
			// through PrestressItemListTypeCopy rather than one holding the stored list.
			IPrestressItemList pPrestressItemList = null;
			if (m_obj.PrestressItemList != null)
			{
				pPrestressItemList = new PrestressItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				m_pDAL.PrestressItemListTypeCopy((PrestressItemListType)pPrestressItemList.ObjModelData(), m_obj.PrestressItemList);
			}
			return pPrestressItemList;
		}

		// void PrestressItemList(IPrestressItemList pPrestressItemList)
		public void PrestressItemList(IPrestressItemList pPrestressItemList)
		{
			PrestressItemListType tmptype;
			tmptype = new PrestressItemListType();
			m_pDAL.PrestressItemListTypeCopy(tmptype, (PrestressItemListType)pPrestressItemList.ObjModelData());
			m_obj.PrestressItemList = tmptype;
		}

	    // IReinforcementItemList ReinforcementItemList()
		public IReinforcementItemList ReinforcementItemList()
		{
			// Same rule for reinforcement; RealReinforcementItemList is the variant that hands
			// over the stored list.
			IReinforcementItemList pReinforcementItemList = null;
			if (m_obj.ReinforcementItemList != null)
			{
				pReinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)pReinforcementItemList.ObjModelData(),
					m_obj.ReinforcementItemList);
			}
			return pReinforcementItemList;
		}	
		// void ReinforcementItemList(IReinforcementItemList pReinforcementItemList)
		public void ReinforcementItemList(IReinforcementItemList pReinforcementItemList)
		{
			ReinforcementItemListType tmptype;
			tmptype = new ReinforcementItemListType();
			m_pDAL.ReinforcementItemListTypeCopy(tmptype, (ReinforcementItemListType)pReinforcementItemList.ObjModelData());
			m_obj.ReinforcementItemList = tmptype;
		}

		// ILLDistributionFactors LLDistributionFactors()
		public ILLDistributionFactors LLDistributionFactors()
		{
			ILLDistributionFactors pLLDistributionFactors = null;
			if (m_obj.LLDistributionFactors != null)
			{
				pLLDistributionFactors = new LLDistributionFactors_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				pLLDistributionFactors.ObjModelData(m_obj.LLDistributionFactors);
			}
			return pLLDistributionFactors;
		}

		// void LLDistributionFactors(ILLDistributionFactors pLLDistributionFactors)
		public void LLDistributionFactors(ILLDistributionFactors pLLDistributionFactors)
		{
			// Unlike its getter, which hands the stored record to the adapter, this setter fills a
			// fresh record through the DAL copy.
			LLDistributionFactorsType tmptype;
			tmptype = new LLDistributionFactorsType();
			m_pDAL.LLDistributionFactorsTypeCopy(tmptype,
				(LLDistributionFactorsType)pLLDistributionFactors.ObjModelData());
			m_obj.LLDistributionFactors = tmptype;
		}

		// ICompPOIList RealCompPOIList()
		public ICompPOIList RealCompPOIList()
		{
			// The Real getters pass the stored record to the adapter's ObjModelData instead of a
			// DAL-filled record; SelectAll uses them so the flag reaches the girder's own lists.
			ICompPOIList pPOIList = null;
			if (m_obj.POIList != null)
			{
				pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				pPOIList.ObjModelData(m_obj.POIList);
			}
			return pPOIList;
		}
	    // IPrestressItemList RealPrestressItemList()
		public IPrestressItemList RealPrestressItemList()
		{
			IPrestressItemList pPrestressItemList = null;
			if (m_obj.PrestressItemList != null)
			{
				pPrestressItemList = new PrestressItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				pPrestressItemList.ObjModelData(m_obj.PrestressItemList);
			}
			return pPrestressItemList;
		}

		// IReinforcementItemList RealReinforcementItemList()
		public IReinforcementItemList RealReinforcementItemList()
		{
			IReinforcementItemList pReinforcementItemList = null;
			if (m_obj.ReinforcementItemList != null)
			{
				pReinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				pReinforcementItemList.ObjModelData(m_obj.ReinforcementItemList);
			}
			return pReinforcementItemList;
		}

		#endregion

		#region public implementation

		// void DeleteAllPOIs()
		public void DeleteAllPOIs()
		{
			// Afterwards CompPOIList and RealCompPOIList return null until a list is set again.
			m_obj.POIList = null;
		}
		// void SelectAll(bool TF)
		public void SelectAll(bool TF)
		{

			if (m_pDAL != null)
			{
				// Marks this girder, then only the cross-section, prestress and reinforcement
				// lists; the POI list, fixities and distribution factors are not visited. With no
				// DAL nothing is marked.
				m_pDAL.Selected(this,TF);

				var pXSectionList = XSectionList();
				if (pXSectionList != null)
					pXSectionList.SelectAll(TF);

				var pPrestressItemList = RealPrestressItemList();
				if (pPrestressItemList != null)
					pPrestressItemList.SelectAll(TF);

				var pReinforcementItemList = RealReinforcementItemList();
				if (pReinforcementItemList != null)
					pReinforcementItemList.SelectAll(TF);

			}
		}
	    public BaseType ObjModelData() { return m_obj; }
		/// <summary>
		/// A record of another type throws InvalidCastException; a null is accepted, after which
		/// the getters throw NullReferenceException.
		/// </summary>
		public void ObjModelData(BaseType pObj) { m_obj = (BoxgirderType)pObj; }
		#endregion


	}
}
