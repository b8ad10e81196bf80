/*
 * Exposes the LLDistribFactorItem array of an LLDistribFactorItemListType record through
 * ILLDistribFactorItemList, handing copying, deletion, equality tests, ID lookup and change
 * logging to the IDAL passed in. Slots are never removed: deletes leave nulls, adds reuse the
 * first null or grow the array by one, and each position argument is a 1-based count of non-null
 * slots. Lookups build LLDistribFactorItem_Adapter objects. GetByPos and GetByID give them copied
 * data, while GetRealByPos and GetRealByID give them the stored entry, which is what Update writes
 * into and SelectAll walks.
 */
using System;
using System.Collections.Generic;
using JalnoVio.EngrUnits;
using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
	public class LLDistribFactorItemList_Adapter : JalnoVio.DAL.ILLDistribFactorItemList
	{
		/// <summary>
		/// Starts as an empty list with no item array; replacing it through ObjModelData(BaseType)
		/// makes this adapter operate on the caller's object.
		/// </summary>
		LLDistribFactorItemListType m_obj = new LLDistribFactorItemListType();
		IDAL m_pDAL;
		/// <summary>
		/// These units are handed to each LLDistribFactorItem_Adapter the lookups create.
		/// </summary>
		JalnoVio.EngrUnits.Length.Type m_LengthUnits;
		double m_LengthFac;
		JalnoVio.EngrUnits.Force.Type m_ForceUnits;
		double m_ForceFac;

	public LLDistribFactorItemList_Adapter(JalnoVio.DAL.IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits)
	{
		m_obj.Name = null;
		m_obj.PgmGen = false;
		m_obj.Selected = false;
		m_obj.SelectedSpecified = false;
		m_obj.ObjectID = null;
		m_obj.Health = OM_HealthType.Uninitialized;
		m_obj.ChangeLog = null;
		m_obj.Any = null;
		m_obj.OBMSyncID = null;
		m_obj.LLDistribFactorItem = null;
		m_pDAL = pDAL;
		m_LengthUnits = LengthUnits;
		m_LengthFac = JalnoVio.EngrUnits.Length.As(1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Meter);
		m_ForceUnits = ForceUnits;
		m_ForceFac = JalnoVio.EngrUnits.Force.As(1.0, ForceUnits, JalnoVio.EngrUnits.Force.Type.Newton);
	}


	public virtual string Name()
	{
		string state = "";

		string nm = m_obj.Name;
		if (nm != null)
		{
			state = nm;
		}
		return state;
	}


	public virtual void Name(string name)
	{
		m_obj.Name = name;
	}


	/// <summary>
	/// Null slots left by deletes are not counted; an array [X, null, Y, null] gives 2, which is
	/// also the highest valid position.
	/// </summary>
	public virtual int NumberOfLLDistribFactorItems()
	{
		int state = 0;

		if (m_obj != null)
		{
			if (m_obj.LLDistribFactorItem != null)
			{
				int loopTo = m_obj.LLDistribFactorItem.Length;

				for (int i = 1; i <= loopTo; i++)
				{
					if (m_obj.LLDistribFactorItem[i - 1] != null)
					{
						state = state + 1;
					}
				}
			}
		}
		return state;
	}


	/// <summary>
	/// Copies the caller's data into a fresh LLDistribFactorItemType before storing it, so the
	/// caller's object is never placed in the array; returns the copied ObjectID as an int.
	/// </summary>
	public virtual int Add(ILLDistribFactorItem pLLDistribFactorItem)
	{
		LLDistribFactorItemType elem = null;
		var state = 0;

		if (m_obj != null)
		{
			// Make Copy
			elem = new LLDistribFactorItemType();
			m_pDAL.LLDistribFactorItemTypeCopy(elem, (LLDistribFactorItemType)pLLDistribFactorItem.ObjModelData());
			// A null ObjectID converts to 0 and a non-numeric one throws FormatException before
			// anything is stored.
			state = Convert.ToInt32(elem.ObjectID);

			// Store as last position
			if (m_obj.LLDistribFactorItem == null)
			{
				// The very first add creates a one-slot array and skips
				// LLDistribFactorItemIDExists.
				m_obj.LLDistribFactorItem = new LLDistribFactorItemType[1];
				m_obj.LLDistribFactorItem[0] = elem;
			}
			else if (!LLDistribFactorItemIDExists(pLLDistribFactorItem))
			{
				LLDistribFactorItemType[] tmp = m_obj.LLDistribFactorItem;
				int nn = tmp.Length;
				bool stored = false;

				// Fill the first hole: after deleting position 1 of [X, Y], adding Z gives [Z, Y],
				// so Z is now position 1 rather than last.
				for (int i = 1, loopTo = nn; i <= loopTo; i++)
				{
					if (tmp[i - 1] == null)
					{
						tmp[i - 1] = elem;
						stored = true;
						break;
					}
				}
				if (!stored)
				{
					// With no holes the array is rebuilt one slot longer, old entries keep their
					// indexes and the new item goes at index nn.
					LLDistribFactorItemType[] newtmp = new LLDistribFactorItemType[nn + 1];
					tmp.CopyTo(newtmp, 0);
					newtmp[nn] = elem;
					m_obj.LLDistribFactorItem = newtmp;
				}
			}
			else
			{
				// Thrown when a stored entry already has the same ObjectID string; the array is
				// left unchanged.
				throw new System.ApplicationException("LLDistribFactorItem ID already exists");
			}
		}
		// Runs for every successful add, including the first and the hole-filling ones.
		m_pDAL.DoCreateChangeLogEntry(elem);
		return state;
	}


	/// <summary>
	/// Walks occupied slots, counting from 1 until the count equals pos; for [X, null, Y], pos 2
	/// finds index 2 (Y).
	/// </summary>
	public virtual ILLDistribFactorItem GetByPos(int pos)
	{
		ILLDistribFactorItem state = default;
		int n = 0;
		state = null;

		if (m_obj != null)
		{
			if (m_obj.LLDistribFactorItem != null)
			{
				int nn = m_obj.LLDistribFactorItem.Length;
				int found = 0;

				for (int i = 1, loopTo = nn; i <= loopTo; i++)
				{
					if (m_obj.LLDistribFactorItem[i - 1] != null)
					{
						n = n + 1;
						if (n == pos)
						{
							found = i;
							break;
						}
					}
				}
				if (found > 0)
				{
					state = new LLDistribFactorItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
					// Fills the new adapter's own record from the stored one, so later edits to
					// the result leave the list entry untouched.
					m_pDAL.LLDistribFactorItemTypeCopy((LLDistribFactorItemType)state.ObjModelData(), m_obj.LLDistribFactorItem[found - 1]);
				}
			}
		}
		return state;
	}


	/// <summary>
	/// Stored ObjectIDs are compared after int conversion, so "07" matches ID 7; the first match
	/// wins.
	/// </summary>
	public virtual ILLDistribFactorItem GetByID(int ID)
	{
		ILLDistribFactorItem state = default;
		state = null;

		if (m_obj != null)
		{
			if (m_obj.LLDistribFactorItem != null)
			{
				int nn = m_obj.LLDistribFactorItem.Length;
				int found = 0;

				for (int i = 1, loopTo = nn; i <= loopTo; i++)
				{
					int idx = i - 1;
					var tmp = m_obj.LLDistribFactorItem[idx];
					if (tmp != null)
					{
						if (Convert.ToInt32(tmp.ObjectID) == ID)
						{
							found = i;
							break;
						}
					}
				}
				if (found > 0)
				{
					state = new LLDistribFactorItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
					m_pDAL.LLDistribFactorItemTypeCopy((LLDistribFactorItemType)state.ObjModelData(), m_obj.LLDistribFactorItem[found - 1]);
				}
			}
		}
		return state;
	}


	public virtual ILLDistribFactorItem GetRealByPos(int pos)
	{
		ILLDistribFactorItem state = default;
		int n = 0;
		state = null;

		if (m_obj != null)
		{
			if (m_obj.LLDistribFactorItem != null)
			{
				int nn = m_obj.LLDistribFactorItem.Length;
				int found = 0;

				for (int i = 1, loopTo = nn; i <= loopTo; i++)
				{
					if (m_obj.LLDistribFactorItem[i - 1] != null)
					{
						n = n + 1;
						if (n == pos)
						{
							found = i;
							break;
						}
					}
				}
				if (found > 0)
				{
					state = new LLDistribFactorItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                        // Points the adapter at the stored entry rather than a copy, so changes
                        // made through it show up in this list.
                        state.ObjModelData(m_obj.LLDistribFactorItem[found - 1]);
				}
			}
		}
		return state;
	}


	public virtual ILLDistribFactorItem GetRealByID(int ID)
	{
		ILLDistribFactorItem state = default;
		state = null;

		if (m_obj != null)
		{
			if (m_obj.LLDistribFactorItem != null)
			{
				int nn = m_obj.LLDistribFactorItem.Length;
				int found = 0;

				for (int i = 1, loopTo = nn; i <= loopTo; i++)
				{
					int idx = i - 1;
					var tmp = m_obj.LLDistribFactorItem[idx];
					if (tmp != null)
					{
						if (Convert.ToInt32(tmp.ObjectID) == ID)
						{
							found = i;
							break;
						}
					}
				}
				if (found > 0)
				{
					state = new LLDistribFactorItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                        state.ObjModelData(m_obj.LLDistribFactorItem[found - 1]);
				}
			}
		}
		return state;
	}


	/// <summary>
	/// Asks the DAL to delete the entry before clearing the slot, and leaves the array length
	/// unchanged; a pos with no match does nothing.
	/// </summary>
	public virtual void DeleteByPos(int pos)
	{
		int n = 0;

		if (m_obj != null)
		{
			if (m_obj.LLDistribFactorItem != null)
			{
				LLDistribFactorItemType[] dat = m_obj.LLDistribFactorItem;
				int nn = dat.Length;
				int found = 0;

				for (int i = 1, loopTo = nn; i <= loopTo; i++)
				{
					if (dat[i - 1] != null)
					{
						n = n + 1;
						if (n == pos)
						{
							found = i;
							break;
						}
					}
				}
				if (found > 0)
				{
					int ii = found - 1;
					m_pDAL.ObjModelTypeDelete(dat[ii]);
					m_obj.LLDistribFactorItem[ii] = null;
				}
			}
		}
	}


	/// <summary>
	/// Same as DeleteByPos but finds the slot by integer ObjectID; an unknown ID does nothing.
	/// </summary>
	public virtual void DeleteByID(int ID)
	{
		if (m_obj != null)
		{
			if (m_obj.LLDistribFactorItem != null)
			{
				var dat = m_obj.LLDistribFactorItem;
				int nn = dat.Length;
				int found = 0;

				for (int i = 1, loopTo = nn; i <= loopTo; i++)
				{
					int idx = i - 1;
					var tmp = m_obj.LLDistribFactorItem[idx];
					if (tmp != null)
					{
						if (Convert.ToInt32(tmp.ObjectID) == ID)
						{
							found = i;
							break;
						}
					}
				}
				if (found > 0)
				{
					int ii = found - 1;
					m_pDAL.ObjModelTypeDelete(m_obj.LLDistribFactorItem[ii]);
					m_obj.LLDistribFactorItem[ii] = null;
				}
			}
		}
	}


	/// <summary>
	/// Looks up the stored entry by the DAL's ID for the argument. Only when the DAL's equality
	/// test says they differ is the argument's data copied in and an update logged, so an unchanged
	/// item adds no log entry; an ID not in the list throws.
	/// </summary>
	public virtual void Update(ILLDistribFactorItem pLLDistribFactorItem)
	{
		if (m_obj != null)
		{
			if (pLLDistribFactorItem != null)
			{
				var dat = GetRealByID(m_pDAL.GetID(pLLDistribFactorItem));
				if (dat != null)
				{
					if (!m_pDAL.LLDistribFactorItemType_op_Equality((LLDistribFactorItemType)dat.ObjModelData(), (LLDistribFactorItemType)pLLDistribFactorItem.ObjModelData()))
					{
						m_pDAL.LLDistribFactorItemTypeCopy((LLDistribFactorItemType)dat.ObjModelData(), (LLDistribFactorItemType)pLLDistribFactorItem.ObjModelData());
						m_pDAL.DoUpdateChangeLogEntry(dat.ObjModelData());
					}
				}
				else
				{
					throw new System.ApplicationException("LLDistribFactor Item ID does not exist");
				}
			}
		}
	}


	/// <summary>
	/// Selection is set on the list through the DAL and then passed to every stored item in
	/// position order.
	/// </summary>
	public virtual void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF)
	{
		if (m_pDAL != null)
		{
			m_pDAL.Selected(this, TF);

			int nn = NumberOfLLDistribFactorItems();
			for (var i = 1; i <= nn; i++)
			{
				var fm = GetRealByPos(i);
				if (fm != null)
				{
					fm.SelectAll(TF);
				}
			}
		}
	}


	public virtual BaseType ObjModelData()
	{
		return m_obj;
	}


	public virtual void ObjModelData(BaseType pObj)
	{
		// The cast fails with InvalidCastException unless pObj is an LLDistribFactorItemListType.
		m_obj = (LLDistribFactorItemListType)pObj;
	}


	/// <summary>
	/// Exact string comparison of ObjectIDs; a stored entry with a null ObjectID never matches.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	protected bool LLDistribFactorItemIDExists(ILLDistribFactorItem obj)
	{
		var state = false;
		// A null ObjectID on obj never matches, because stored null IDs are skipped and string
		// Equals with null is false.
		string id = obj.ObjModelData().ObjectID;

		state = false;

		if (m_obj != null)
		{
			if (m_obj.LLDistribFactorItem != null)
			{
				int nn = m_obj.LLDistribFactorItem.Length;
				if (nn >= 1)
				{
					for (int i = 0; i <= nn - 1; i++)
					{
						if (m_obj.LLDistribFactorItem[i] != null)
						{
							if (m_obj.LLDistribFactorItem[i].ObjectID != null && m_obj.LLDistribFactorItem[i].ObjectID.Equals(id))
							{
								state = true;
								break;
							}
						}
					}
				}
			}
		}
		return state;
	}
	}
}
