/*
 * Keeps a collection of DesignLL records in a DesignLLListType array and exposes it through the
 * IDesignLLList interface. Deleted entries leave null holes in the array, so position-based
 * methods count only occupied slots from 1, while ID-based methods scan for a matching ObjectID.
 * The Get methods return adapters over DAL-made copies, whereas the GetReal methods wrap the
 * stored records themselves; Update and SelectAll use the GetReal methods so their changes reach
 * the list. Add and Update send the stored record to the DAL for change-log entries, and deletes
 * go through the DAL before the slot is cleared.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	public class DesignLLList_Adapter : JalnoVio.DAL.IDesignLLList
	{
		private DesignLLListType m_obj;
		private JalnoVio.DAL.IDAL m_pDAL;
		private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
		private double m_LengthFac;
		private JalnoVio.EngrUnits.Force.Type m_ForceUnits;
		private double m_ForceFac;

		/// <summary>
		/// Starts with an empty, uninitialised list record that has no items and no name; the DAL
		/// and unit choices given here are passed on to every item adapter this list creates.
		/// </summary>
		public DesignLLList_Adapter(JalnoVio.DAL.IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits)
		{
			m_obj = new DesignLLListType();
			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
			m_obj.DesignLL = null;
			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			// Stores what Length.As returns for 1.0 taken from the caller's unit to inches; force
			// is handled the same way against kips below.
			m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Inch);
			m_ForceUnits = ForceUnits;
			m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kip);
		}

		/// <summary>
		/// Returns an empty string rather than null when no name has been set.
		/// </summary>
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
		/// Counts occupied slots, not the array length: after a delete, the array [A, null, B]
		/// yields 2. This count is the upper bound for the position arguments of GetByPos,
		/// GetRealByPos and DeleteByPos.
		/// </summary>
		public virtual int NumberOfDesignLLs()
		{
			int i, N;
			N = 0;
			DesignLLListType list = m_obj;
			if (!Object.ReferenceEquals(list,null))
			{
			DesignLLType[] items = list.DesignLL;
			if (!Object.ReferenceEquals(items,null))
			{
			int number = items.Length;
			   for (i = 1; i <= number; i++)
			      if (!Object.ReferenceEquals(items[i-1],null))
			  		N++;
			}
			}
			return N;
		}
		/// <summary>
		/// Stores a DAL-made copy of the caller's record, so later edits to pDesignLL do not reach
		/// the list. Returns the copy's ObjectID as an int; Convert.ToInt32 gives 0 for a null
		/// string and throws on non-numeric text.
		/// </summary>
		public virtual int Add(JalnoVio.DAL.IDesignLL pDesignLL)
		{
			DesignLLType obj;
			int oN, number;
			int obj_ObjectID;
			DesignLLType[] Save;
			DesignLLType[] items;
			obj_ObjectID = 0;
			obj = null;
			DesignLLListType list = m_obj;
			if (!Object.ReferenceEquals(list,null))
			{
			obj = new DesignLLType();
			m_pDAL.DesignLLTypeCopy(obj, (DesignLLType)(pDesignLL.ObjModelData()));
			obj_ObjectID = Convert.ToInt32(obj.ObjectID);
			// The very first item is stored without a duplicate-ID check, since there is nothing
			// to compare it against.
			if (Object.ReferenceEquals(list.DesignLL,null))
			{
				list.DesignLL = new DesignLLType[1];
				m_obj.DesignLL[0] = obj;
			}
			else
			{
			 // The check uses the caller's ObjectID string; DesignLLIDExists describes how IDs
			 // compare.
			 if (!DesignLLIDExists(pDesignLL)) 
			 {
			items = m_obj.DesignLL;
			number =  items.Length;
			// Reuses the first hole left by a delete before growing the array. For [A, null] the
			// new item goes to index 1, while [A, B] is copied into a new array of length 3 with
			// the item at index 2.
			for (oN = 1; oN <= number; oN++)
			if (Object.ReferenceEquals(items[oN-1],null))
			     break;
			if (oN <= number)
			     (items)[oN-1] = obj;
			else
			{
			Save = new DesignLLType[number+1];
			(items).CopyTo(Save, 0);
			Save[number] = obj;
			m_obj.DesignLL = Save;
			}
			 }
			 else
			    throw new System.ApplicationException("DesignLL ID already exists");
			}
			}
			// The change-log entry is made for the stored copy, not for the caller's object.
			m_pDAL.DoCreateChangeLogEntry(obj);
			return obj_ObjectID;
		}
		/// <summary>
		/// Finds the pos-th occupied slot, counting from 1 and skipping holes, and returns an
		/// adapter over a copy of it; with [A, null, B], pos 2 returns B. Edits to the result do
		/// not affect the list until they are passed to Update. A pos below 1 or above
		/// NumberOfDesignLLs returns null.
		/// </summary>
		public virtual IDesignLL GetByPos(int pos)
		{
			int i, N;
			IDesignLL pDesignLL;
			N = 0;
			pDesignLL = null;
			DesignLLListType obj = m_obj;
			if (!Object.ReferenceEquals(obj,null))
			{
			DesignLLType[] items = obj.DesignLL;
			if (!Object.ReferenceEquals(items,null))
			{
			int number =  items.Length; 
			for (i = 1; i <= number; i++)
			  if (!Object.ReferenceEquals(items[i-1],null))
			  {
			   N++;
			   if (N == pos)
			   {
			      pDesignLL = new DesignLL_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				  m_pDAL.DesignLLTypeCopy((DesignLLType)(pDesignLL.ObjModelData()), m_obj.DesignLL[i-1]);
			      break;
			   }
			  }
			}
			}
			return pDesignLL;
		}
		/// <summary>
		/// Returns a copy of the first record whose ObjectID converts to ID, or null. Because the
		/// stored ID is parsed with Convert.ToInt32, a stored "07" matches 7.
		/// </summary>
		public virtual IDesignLL GetByID(int ID)
		{
			int i, N, index;
			IDesignLL pDesignLL;
			pDesignLL = null;
			DesignLLType obj;
			DesignLLListType list = m_obj;
			if (!Object.ReferenceEquals(list,null))
			{
			DesignLLType[] items = list.DesignLL;
			if (!Object.ReferenceEquals(items,null))
			{
			int number = items.Length; 
			// index and i-1 always name the same slot; both are used below.
			for (i = 1, index = 0; i <= number; index++, i++)
			{
			  obj = m_obj.DesignLL[index];
			  if (!Object.ReferenceEquals(obj,null))
			  {
				   N = Convert.ToInt32(obj.ObjectID);
				   if (N == ID)
				   {
				       pDesignLL = new DesignLL_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				       m_pDAL.DesignLLTypeCopy((DesignLLType)(pDesignLL.ObjModelData()), m_obj.DesignLL[i-1]);
				       break;
				   }
			  }
			}
			}
			}
			return pDesignLL;
		}

		/// <summary>
		/// Uses the same position rule as GetByPos, but the adapter wraps the stored record itself,
		/// so changes made through it modify the list directly.
		/// </summary>
		public virtual IDesignLL GetRealByPos(int pos)
		{
			int i, N;
			IDesignLL pDesignLL;
			N = 0;
			pDesignLL = null;
			DesignLLListType obj = m_obj;
			if (!Object.ReferenceEquals(obj,null))
			{
			DesignLLType[] items = obj.DesignLL;
			if (!Object.ReferenceEquals(items,null))
			{
			int number =  items.Length; 
			for (i = 1; i <= number; i++)
			  if (!Object.ReferenceEquals(items[i-1],null))
			  {
			   N++;
			   if (N == pos)
			   {
			       pDesignLL = new DesignLL_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                                pDesignLL.ObjModelData(m_obj.DesignLL[i-1]);
			       break;
			   }
			  }
			}
			}
			return pDesignLL;
		}
		/// <summary>
		/// Looks up the ID as GetByID does, but returns a live adapter over the stored record
		/// rather than a copy.
		/// </summary>
		public virtual IDesignLL GetRealByID(int ID)
		{
			int i, N, index;
			IDesignLL pDesignLL;
			pDesignLL = null;
			DesignLLType obj;
			DesignLLListType list = m_obj;
			if (!Object.ReferenceEquals(list,null))
			{
			DesignLLType[] items = list.DesignLL;
			if (!Object.ReferenceEquals(items,null))
			{
			int number = items.Length; 
			for (i = 1, index = 0; i <= number; index++, i++)
			{
			  obj = m_obj.DesignLL[index];
			  if (!Object.ReferenceEquals(obj,null))
			  {
				   N = Convert.ToInt32(obj.ObjectID);
				   if (N == ID)
				   {
				       pDesignLL = new DesignLL_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                                pDesignLL.ObjModelData(m_obj.DesignLL[i-1]);
				       break;
				   }
			  }
			}
			}
			}
			return pDesignLL;
		}
		/// <summary>
		/// Tells the DAL to delete the pos-th occupied record, then nulls its slot. The array keeps
		/// its length and later items move down one position, so [A, B, C] with pos 2 leaves C at
		/// position 2.
		/// </summary>
		public virtual void DeleteByPos(int pos)
		{
			int i, N;
			N = 0;
			DesignLLListType obj = m_obj;
			if (!Object.ReferenceEquals(obj,null))
			{
			DesignLLType[] items = obj.DesignLL;
			if (!Object.ReferenceEquals(items,null))
			{
			int n = items.Length; 
			for (i = 1; i <= n; i++)
			  if (!Object.ReferenceEquals(items[i-1],null))
			  {
			    N++;
			    if (N == pos)
			    {
			       m_pDAL.ObjModelTypeDelete(items[i - 1]);
			       m_obj.DesignLL[i-1] = null;
			       break;
			    }
			  }
			}
			}
		}
		/// <summary>
		/// Deletes only the first record whose ObjectID converts to ID, leaving a hole as
		/// DeleteByPos does; an unknown ID changes nothing.
		/// </summary>
		public virtual void DeleteByID(int ID)
		{
			int i, N, index;
			DesignLLType obj;
			DesignLLListType list = m_obj;
			if (!Object.ReferenceEquals(list,null))
			{
			DesignLLType[] items = list.DesignLL;
			if (!Object.ReferenceEquals(items,null))
			{
			int n = items.Length; 
			for (i = 1, index = 0; i <= n; index++, i++)
			{
			  obj = m_obj.DesignLL[index];
			  if (!Object.ReferenceEquals(obj,null))
			  {
				 N = Convert.ToInt32(obj.ObjectID);
				 if (N == ID)
				 {
			         m_pDAL.ObjModelTypeDelete(m_obj.DesignLL[i - 1]);
			         m_obj.DesignLL[i-1] = null;
				     break;
				 }
			  }
			}
			}
			}
		}
		/// <summary>
		/// Matches the item by the DAL's ID for pDesignLL and copies its contents into the stored
		/// record through a live adapter, so the list itself changes. A null pDesignLL does
		/// nothing, and an ID not in the list throws.
		/// </summary>
		public virtual void Update(JalnoVio.DAL.IDesignLL pDesignLL)
		{
			JalnoVio.DAL.IDesignLL pDesignLL2;

			if (!Object.ReferenceEquals(m_obj,null) && !Object.ReferenceEquals(pDesignLL,null))
			  {
			  pDesignLL2 = GetRealByID(m_pDAL.GetID(pDesignLL));
			  if (!Object.ReferenceEquals(pDesignLL2,null)) 
			  {
			   // When the contents are equal, both the copy and the change-log entry are skipped,
			   // so unchanged records are not logged.
			   if (!m_pDAL.DesignLLType_op_Equality((DesignLLType)(pDesignLL2.ObjModelData()), (DesignLLType)(pDesignLL.ObjModelData())))
			   {
		  	     m_pDAL.DesignLLTypeCopy((DesignLLType)(pDesignLL2.ObjModelData()), (DesignLLType)(pDesignLL.ObjModelData()));
			     m_pDAL.DoUpdateChangeLogEntry(pDesignLL2.ObjModelData());
			   }
			  }
			  else
			    throw new System.ApplicationException("DesignLL Item ID does not exist");
			  }
		}
		/// <summary>
		/// Marks the list itself through the DAL, then each occupied item. GetRealByPos is used so
		/// that the selection reaches the stored records rather than copies. Nothing happens
		/// without a DAL.
		/// </summary>
		public virtual void SelectAll(bool TF)
		{
			int i, number;
			IDesignLL pDesignLL;

			if (!Object.ReferenceEquals(m_pDAL,null))
			{
		  		m_pDAL.Selected(this, TF);
		        number = NumberOfDesignLLs();
		        for (i = 1; i <= number; i++)
				{
		           pDesignLL = GetRealByPos(i);
		           if (!Object.ReferenceEquals(pDesignLL,null))
				      pDesignLL.SelectAll(TF);
		        }
			}
		}

		/// <summary>
		/// Returns the live backing record, so callers that modify it change this list.
		/// </summary>
		public virtual BaseType ObjModelData()
		{
			return m_obj;
		}
		/// <summary>
		/// Replaces the backing record; the cast throws InvalidCastException for any other
		/// BaseType.
		/// </summary>
		public virtual void ObjModelData(BaseType pObj)
		{
			m_obj = (DesignLLListType)pObj;
		}
		/// <summary>
		/// IDs are compared as strings, so "07" and "7" do not match here, although GetByID treats
		/// them as equal. A stored record with a null ObjectID never matches.
		/// </summary>
		protected bool DesignLLIDExists(JalnoVio.DAL.IDesignLL obj)
		{
			int i;
			string obj_ObjectID;
			DesignLLType item;
			bool result;
			result = false;
		    // A caller whose ObjectID is null also never matches, so such records pass the
		    // duplicate check.
		    obj_ObjectID = obj.ObjModelData().ObjectID;
			DesignLLListType list = m_obj;
			if (!Object.ReferenceEquals(list,null))
			{
			DesignLLType[] items = list.DesignLL;
			if (!Object.ReferenceEquals(items,null))
			{
			int number = items.Length;
		 	for (i = 1; i <= number; i++)
			{
			  item = m_obj.DesignLL[i-1];
			  if (!Object.ReferenceEquals(item,null))
			    if (item.ObjectID != null && item.ObjectID.Equals(obj_ObjectID))
			    {
			      result = true;
			      break;
			    }
			}
			}
			}
			return result;
		}
	}
}
