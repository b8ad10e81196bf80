/*
 * Keeps an ordered set of XSecVarItemType records in an array inside an XSectionListType record
 * and exposes it through IXSectionList. Positions are 1-based and count only non-null slots:
 * deletes null out a slot without shrinking the array, and Add reuses the first such hole or grows
 * the array by one before re-sorting with myXSecVarSorterClass. IDs are each item's ObjectID text,
 * read as integers by the lookup and delete methods. The plain getters return adapters over
 * DAL-filled records, the Real getters adapters over the stored items, and Add and Update report
 * to the DAL change log.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.Comp_Imp;
using JalnoVio.EngrUnits;
using System.Collections;
using System.Runtime.InteropServices;

namespace JalnoVio.Comp_Imp
{
	
	
	
	public class XSectionList_Adapter : IXSectionList
	{
		private XSectionListType m_obj;
		private IDAL m_pDAL;
		private Length.Type m_LengthUnits;
		private double m_LengthFac;
		
		public XSectionList_Adapter(IDAL pDAL, Length.Type LengthUnits)
		{
		    /* Make the List */
			m_obj = new XSectionListType();
			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
	        m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
	
			m_obj.XSecVarItem = null;
    
			/* Initialize the private variables */
			m_pDAL = pDAL;
            m_LengthUnits= LengthUnits;
   			m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Foot);


		}

		// String Name
		public string Name()
		{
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

		/// <summary>
		/// Counts non-null slots, not array length: [A, null, B] gives 2; a null record or array
		/// gives 0.
		/// </summary>
		public int NumberOfSections()
		{
            if (m_obj == null)
                return (0);

            int count = 0;
            var itemlist = m_obj.XSecVarItem;
            if (itemlist == null)
                return (0);           //if object has no XSecVarItem and return 0
            for (int i = 1; i <= itemlist.Length; i++)
            {
                if (itemlist[i - 1] == null)
                    continue;
                count++;              //number of XSecVarItems counter
            }
            return (count);
		}

		// int Add(IXSecVarItem pXSecVarItem)
		public int Add(IXSecVarItem pXSecVarItem)
		{
		    // Returns the new item's ObjectID as an integer. What is stored is a fresh record
		    // filled by the DAL copy, not the caller's record; a duplicate ObjectID text throws
		    // ApplicationException.
		    int nextpos;
		    int sz;
			XSecVarItemType xsec_var = null;
			IComparer comp = new myXSecVarSorterClass();

			int ret = 0;
			if (m_obj != null)
			{
				xsec_var = new XSecVarItemType();
				m_pDAL.XSecVarItemTypeCopy(xsec_var, 
					(XSecVarItemType)pXSecVarItem.ObjModelData());
				ret = Convert.ToInt32(xsec_var.ObjectID);

				// An empty list gets a one-element array and skips the sort.
				if (m_obj.XSecVarItem == null)
				{
	                m_obj.XSecVarItem = new XSecVarItemType[1];
					m_obj.XSecVarItem[0] = xsec_var;
				}
				else if (XSecVarItemIDExists(pXSecVarItem) == false)
				{
					var temparray = m_obj.XSecVarItem;
					nextpos = 0;
	                // Reuses the first hole before growing the array. A filled hole and an
	                // appended item alike trigger a re-sort.
	                for (int i = 1; i <= temparray.Length; i++)
						if (temparray[i - 1] == null)
						{
							nextpos = i;
		                    break;
						}
					 // nextpos stays 0 only when no hole was found; it is 1-based, so the hole is
					 // slot nextpos - 1.
					 if (nextpos == 0)
					 {
						 sz = temparray.Length;
						 var newarray = new XSecVarItemType[sz + 1];
						 temparray.CopyTo(newarray, 0);
						 newarray[sz] = xsec_var;
						 m_obj.XSecVarItem = newarray;
						 // After sorting, the new item's position follows the comparer rather than
						 // the order of adding, so positions read before an Add may point
						 // elsewhere after it.
						 Array.Sort(m_obj.XSecVarItem, comp);
					 }
					 else
					 {
						temparray[nextpos - 1] = xsec_var;
						Array.Sort(m_obj.XSecVarItem, comp);
					 }

				}
		        else
		            throw (new ApplicationException("XSecVarItem ID already exists"));

			}

			// Reached on every path that does not throw; when m_obj is null nothing is added, this
			// call receives null and 0 is returned.
			m_pDAL.DoCreateChangeLogEntry(xsec_var); 

			return ret;
		}

		// IXSecVarItem GetByPos(int pos)
		public IXSecVarItem GetByPos(int pos)
		{
			int cnt;
			int temp = 0;
			var pXSecVarItem = (IXSecVarItem)null;

			if (m_obj != null)
			{
				var itemlist = m_obj.XSecVarItem;
				if (itemlist != null)
				{
	                // temp counts non-null slots seen so far, so with [A, null, B] position 2 is
	                // found at index 2 and yields B; pos below 1 or above the count leaves the
	                // result null.
	                for (cnt = 1; cnt <= itemlist.Length; cnt++)
					{
						if (itemlist[cnt - 1] != null)
						{
							temp = temp + 1;
							if (temp == pos)
							{
								pXSecVarItem = new XSecVarItem_Adapter(m_pDAL, 
									m_LengthUnits);
								// The adapter keeps its own record, filled from the stored item by
								// the DAL copy; GetRealByPos instead hands the stored item itself
								// to the adapter.
								m_pDAL.XSecVarItemTypeCopy((XSecVarItemType)pXSecVarItem.ObjModelData(), m_obj.XSecVarItem[cnt - 1]);
		                        break;
							}
						}
					} // End for cnt
				}
			}
			return pXSecVarItem;
		}

		// IXSecVarItem GetByID(int ID)
		public IXSecVarItem GetByID(int ID)
		{
			int cnt;
			int j;
			IXSecVarItem lpPOI = null;
			XSecVarItemType xsec_var;

			if (m_obj != null)
			{
				var itemlist = m_obj.XSecVarItem;
				if (itemlist != null)
				{
	                for (cnt = 1; cnt <= itemlist.Length; cnt++)
					{
						j = cnt - 1;
						xsec_var = m_obj.XSecVarItem[j];

						if (xsec_var != null)
						{
							// ObjectID goes through Convert.ToInt32, so a null ObjectID matches ID
							// 0 and non-numeric text throws FormatException; the first match in
							// array order wins.
							if ( Convert.ToInt32(xsec_var.ObjectID) == ID)
							{
								lpPOI = new XSecVarItem_Adapter(m_pDAL, m_LengthUnits);
								m_pDAL.XSecVarItemTypeCopy((XSecVarItemType)lpPOI.ObjModelData(), m_obj.XSecVarItem[cnt - 1]);
		                        break;
							}
						}
					} // End for cnt
				}
			}
			return lpPOI;
		}

		// IXSecVarItem GetRealByPos(int pos)
		public IXSecVarItem GetRealByPos(int pos)
		{
			int cnt;
			int temp = 0;
			var lpPOI = (IXSecVarItem)null;

			if (m_obj != null)
			{
				var itemlist = m_obj.XSecVarItem;
				if (itemlist != null)
				{
	                for (cnt = 1; cnt <= itemlist.Length; cnt++)
					{
						if (itemlist[cnt - 1] != null)
						{
							temp = temp + 1;
							if (temp == pos)
							{
							    lpPOI = new XSecVarItem_Adapter(m_pDAL, m_LengthUnits);
								lpPOI.ObjModelData(m_obj.XSecVarItem[cnt - 1]);
		                        break;
							}
						}
					} // End for cnt
				}
			}
			return lpPOI;
		}

		// IXSecVarItem GetRealByID(int ID)
		public IXSecVarItem GetRealByID(int ID)
		{
			int cnt;
			int j;
			IXSecVarItem lpPOI = null;
			XSecVarItemType xsec_var;

			if (m_obj != null)
			{
				var itemlist = m_obj.XSecVarItem;
				if (itemlist != null)
				{
	                for (cnt = 1; cnt <= itemlist.Length; cnt++)
					{
						j = cnt - 1;
						xsec_var = m_obj.XSecVarItem[j];

						if (xsec_var != null)
						{
							if (Convert.ToInt32(xsec_var.ObjectID) == ID)
							{
								lpPOI = new XSecVarItem_Adapter(m_pDAL, m_LengthUnits);
								lpPOI.ObjModelData(m_obj.XSecVarItem[cnt - 1]);
		                        break;
							}
						}
					} // End for cnt
				}
			}
			return lpPOI;
		}

		// void DeleteByPos(int pos)
		public void DeleteByPos(int pos)
		{
			int cnt;
			int temp = 0;

			if (m_obj != null)
			{
				var itemlist = m_obj.XSecVarItem;
				if (itemlist != null)
				{
	                for (cnt = 1; cnt <= itemlist.Length; cnt++)
					{
						if (itemlist[cnt - 1] != null)
						{
							temp = temp + 1;
							if (temp == pos)
							{
								// The slot becomes a hole; later positions shift down by one and
								// the next Add may refill it.
								itemlist[cnt - 1] = null;
		                        break;
							}
						}
					} // End for cnt
				}
			}
		}

		// void DeleteByID(int ID);
		public void DeleteByID(int ID)
		{
			// Removes only the first item whose ObjectID reads as ID; an unknown ID leaves the
			// list unchanged.
			int cnt;
			int j;
			XSecVarItemType xsec_var;

			if (m_obj != null)
			{
				var itemlist = m_obj.XSecVarItem;
				if (itemlist != null)
				{
	                for (cnt = 1; cnt <= itemlist.Length; cnt++)
					{
						j = cnt - 1;
						xsec_var = m_obj.XSecVarItem[j];

						if (xsec_var != null)
						{
							if ( Convert.ToInt32(xsec_var.ObjectID) == ID)
							{
		                        /* Success */
								m_obj.XSecVarItem[cnt - 1] = null;
		                        break;
							}
						}
					} // End for cnt
				}
			}
		}

		// void Update(IXSecVarItem pXSecVarItem)
		public void Update(IXSecVarItem pXSecVarItem)
		{
		    IComparer comp = new myXSecVarSorterClass();
			IXSecVarItem xsecvar;

			if ((m_obj != null) && (pXSecVarItem != null))
			{
				// Finds the stored item by the DAL's ID for the argument; a missing ID throws
				// ApplicationException, while a null argument or list does nothing.
				xsecvar = GetRealByID(m_pDAL.GetID(pXSecVarItem));
				if (xsecvar != null)
				{
					// An item equal to the stored one by the DAL equality test is left alone, with
					// no change-log entry and no re-sort.
					if (m_pDAL.XSecVarItemType_op_Equality((XSecVarItemType)xsecvar.ObjModelData(), (XSecVarItemType)pXSecVarItem.ObjModelData()) == false)
					{
						m_pDAL.XSecVarItemTypeCopy((XSecVarItemType)xsecvar.ObjModelData(), 
							(XSecVarItemType)pXSecVarItem.ObjModelData());
						m_pDAL.DoUpdateChangeLogEntry(xsecvar.ObjModelData());
						// Re-sorts after the change, so the item's position can differ from before
						// the update.
						Array.Sort(m_obj.XSecVarItem, comp);
					}
				}
				else
					throw (new ApplicationException("XSecVar Item ID does not exist"));

			}
		}


		// void SelectAll(bool TF)
		public void SelectAll(bool TF)
		{

			if (m_pDAL != null)
			{
				m_pDAL.Selected(this, TF);

				// Each GetRealByPos call rescans from the start, so the work grows with the square
				// of the slot count.
				var numpois = NumberOfSections();
				for (int i=1; i<=numpois; i++)
				{
		            var pxsecvar = GetRealByPos(i);
					if (pxsecvar != null)
						pxsecvar.SelectAll(TF);
				}

			}
		}

		#region private implementation
		/// <summary>
		/// The bool is marshalled as a single byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool XSecVarItemIDExists( IXSecVarItem obj)
		{
			int cnt1;
			bool ret = false;
			// A null obj throws NullReferenceException here.
			string newobjid = obj.ObjModelData().ObjectID;

			XSectionListType lpXssxSection;
			lpXssxSection = m_obj;

			if (lpXssxSection != null)
			{
                var itemlist = lpXssxSection.XSecVarItem;
				if (itemlist != null)
				{
					for (cnt1 = 0; cnt1 < itemlist.Length; cnt1++)
					{
						var curPOI = m_obj.XSecVarItem[cnt1];
						if (curPOI != null)
						{
							// Compares ObjectID text exactly, so "7" and "07" count as different
							// IDs, although the integer lookups treat them as equal. An item with
							// a null ObjectID never matches.
							if(curPOI.ObjectID != null && curPOI.ObjectID.Equals(newobjid))
							{
                                ret = true;
		                        break;
							}
						}
					}
				}
			}
			return ret;
		}
		#endregion

	    public BaseType ObjModelData() { return m_obj; }
		/// <summary>
		/// A record of another type throws InvalidCastException; after a null, NumberOfSections
		/// returns 0 and the getters return null.
		/// </summary>
		public void ObjModelData(BaseType pObj) { m_obj = (XSectionListType)pObj; }



	}
}
