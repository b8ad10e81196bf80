/*
 * Wraps an ElementLoadListType record so callers can manage its ElementLoad array through the
 * IElementLoadList interface. Every data copy, delete, equality test and change-log entry is
 * handed to the IDAL object given at construction. The array is kept sparse: deleting an item
 * nulls its slot, adding fills the first null slot or grows the array by one, and every
 * position-based call counts only non-null slots starting at 1. The Get methods return new
 * ElementLoad_Adapter objects built with this list's units. The plain ones hold a copy, while the
 * Real ones wrap the stored entry so edits reach the list, which Update and SelectAll rely on.
 */
using System;
using System.Collections.Generic;
using JalnoVio.EngrUnits;
using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
	public class ElementLoadList_Adapter : JalnoVio.DAL.IElementLoadList
	{
		/// <summary>
		/// The wrapped record starts as a fresh empty list, but ObjModelData(BaseType) can replace
		/// it with an outside object, after which all edits here act on that shared object.
		/// </summary>
		ElementLoadListType m_obj = new ElementLoadListType();
		IDAL m_pDAL;
		/// <summary>
		/// The length and force unit choices are passed on unchanged to every item adapter this
		/// list creates.
		/// </summary>
		JalnoVio.EngrUnits.Length.Type m_LengthUnits;
		double m_LengthFac;
		JalnoVio.EngrUnits.Force.Type m_ForceUnits;
		double m_ForceFac;

	public ElementLoadList_Adapter(JalnoVio.DAL.IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits)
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
		m_obj.ElementLoad = null;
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
	/// Counts only occupied slots, so after deleting one of three items the array keeps length 3
	/// but this returns 2.
	/// </summary>
	public virtual int NumberOfElementLoads()
	{
		int state = 0;

		if (m_obj != null)
		{
			if (m_obj.ElementLoad != null)
			{
				int loopTo = m_obj.ElementLoad.Length;

				for (int i = 1; i <= loopTo; i++)
				{
					if (m_obj.ElementLoad[i - 1] != null)
					{
						state = state + 1;
					}
				}
			}
		}
		return state;
	}


	/// <summary>
	/// The stored entry is a new object filled by ElementLoadTypeCopy from pElementLoad's data, not
	/// pElementLoad's own record; the item's ObjectID is returned as an int and a create entry is
	/// logged.
	/// </summary>
	public virtual int Add(IElementLoad pElementLoad)
	{
		ElementLoadType elem = null;
		var state = 0;

		if (m_obj != null)
		{
			// Make Copy
			elem = new ElementLoadType();
			m_pDAL.ElementLoadTypeCopy(elem, (ElementLoadType)pElementLoad.ObjModelData());
			// Convert.ToInt32 turns a null ObjectID into 0 and throws FormatException for a
			// non-numeric one, before anything is stored.
			state = Convert.ToInt32(elem.ObjectID);

			// Store as last position
			if (m_obj.ElementLoad == null)
			{
				// For the first item no duplicate check runs, since there is nothing to compare
				// against.
				m_obj.ElementLoad = new ElementLoadType[1];
				m_obj.ElementLoad[0] = elem;
			}
			else if (!ElementLoadIDExists(pElementLoad))
			{
				ElementLoadType[] tmp = m_obj.ElementLoad;
				int nn = tmp.Length;
				bool stored = false;

				// Reuse the first slot nulled by a delete before growing; with [A, null, B], a new
				// C lands at index 1 and becomes position 2, pushing B to position 3.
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
					// No hole was found, so grow by exactly one and append: an array of length 3
					// becomes length 4 with the new item at index 3.
					ElementLoadType[] newtmp = new ElementLoadType[nn + 1];
					tmp.CopyTo(newtmp, 0);
					newtmp[nn] = elem;
					m_obj.ElementLoad = newtmp;
				}
			}
			else
			{
				// Duplicates are detected by ObjectID string, and nothing has been stored when
				// this throws.
				throw new System.ApplicationException("ElementLoad ID already exists");
			}
		}
		m_pDAL.DoCreateChangeLogEntry(elem);
		return state;
	}


	/// <summary>
	/// Position is 1-based over non-null slots only; pos 0, a negative pos or one past the count
	/// returns null.
	/// </summary>
	public virtual IElementLoad GetByPos(int pos)
	{
		IElementLoad state = default;
		int n = 0;
		state = null;

		if (m_obj != null)
		{
			if (m_obj.ElementLoad != null)
			{
				int nn = m_obj.ElementLoad.Length;
				int found = 0;

				for (int i = 1, loopTo = nn; i <= loopTo; i++)
				{
					if (m_obj.ElementLoad[i - 1] != null)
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
					state = new ElementLoad_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
					// The returned adapter gets a copy, so changing it does not alter the list;
					// Update writes changes back.
					m_pDAL.ElementLoadTypeCopy((ElementLoadType)state.ObjModelData(), m_obj.ElementLoad[found - 1]);
				}
			}
		}
		return state;
	}


	/// <summary>
	/// Converts each stored ObjectID to int and returns the first match, or null when none matches.
	/// </summary>
	public virtual IElementLoad GetByID(int ID)
	{
		IElementLoad state = default;
		state = null;

		if (m_obj != null)
		{
			if (m_obj.ElementLoad != null)
			{
				int nn = m_obj.ElementLoad.Length;
				int found = 0;

				for (int i = 1, loopTo = nn; i <= loopTo; i++)
				{
					int idx = i - 1;
					var tmp = m_obj.ElementLoad[idx];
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
					state = new ElementLoad_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
					m_pDAL.ElementLoadTypeCopy((ElementLoadType)state.ObjModelData(), m_obj.ElementLoad[found - 1]);
				}
			}
		}
		return state;
	}


	/// <summary>
	/// Same search as GetByPos, but the returned adapter wraps the stored entry itself, so edits
	/// through it change this list directly.
	/// </summary>
	public virtual IElementLoad GetRealByPos(int pos)
	{
		IElementLoad state = default;
		int n = 0;
		state = null;

		if (m_obj != null)
		{
			if (m_obj.ElementLoad != null)
			{
				int nn = m_obj.ElementLoad.Length;
				int found = 0;

				for (int i = 1, loopTo = nn; i <= loopTo; i++)
				{
					if (m_obj.ElementLoad[i - 1] != null)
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
					state = new ElementLoad_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                        state.ObjModelData(m_obj.ElementLoad[found - 1]);
				}
			}
		}
		return state;
	}


	public virtual IElementLoad GetRealByID(int ID)
	{
		IElementLoad state = default;
		state = null;

		if (m_obj != null)
		{
			if (m_obj.ElementLoad != null)
			{
				int nn = m_obj.ElementLoad.Length;
				int found = 0;

				for (int i = 1, loopTo = nn; i <= loopTo; i++)
				{
					int idx = i - 1;
					var tmp = m_obj.ElementLoad[idx];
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
					state = new ElementLoad_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                        state.ObjModelData(m_obj.ElementLoad[found - 1]);
				}
			}
		}
		return state;
	}


	/// <summary>
	/// The DAL deletes the entry, then its slot is nulled without shrinking the array, so later
	/// positions shift down: deleting pos 1 of [A, B] leaves B at pos 1.
	/// </summary>
	public virtual void DeleteByPos(int pos)
	{
		int n = 0;

		if (m_obj != null)
		{
			if (m_obj.ElementLoad != null)
			{
				ElementLoadType[] dat = m_obj.ElementLoad;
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
					m_obj.ElementLoad[ii] = null;
				}
			}
		}
	}


	/// <summary>
	/// Does nothing when no stored entry has the ID.
	/// </summary>
	public virtual void DeleteByID(int ID)
	{
		if (m_obj != null)
		{
			if (m_obj.ElementLoad != null)
			{
				var dat = m_obj.ElementLoad;
				int nn = dat.Length;
				int found = 0;

				for (int i = 1, loopTo = nn; i <= loopTo; i++)
				{
					int idx = i - 1;
					var tmp = m_obj.ElementLoad[idx];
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
					m_pDAL.ObjModelTypeDelete(m_obj.ElementLoad[ii]);
					m_obj.ElementLoad[ii] = null;
				}
			}
		}
	}


	/// <summary>
	/// A null pElementLoad is ignored and an unknown ID throws. Otherwise the stored entry found by
	/// the DAL's ID for pElementLoad is overwritten in place and an update logged, but only when
	/// the DAL reports the two differ.
	/// </summary>
	public virtual void Update(IElementLoad pElementLoad)
	{
		if (m_obj != null)
		{
			if (pElementLoad != null)
			{
				var dat = GetRealByID(m_pDAL.GetID(pElementLoad));
				if (dat != null)
				{
					if (!m_pDAL.ElementLoadType_op_Equality((ElementLoadType)dat.ObjModelData(), (ElementLoadType)pElementLoad.ObjModelData()))
					{
						m_pDAL.ElementLoadTypeCopy((ElementLoadType)dat.ObjModelData(), (ElementLoadType)pElementLoad.ObjModelData());
						m_pDAL.DoUpdateChangeLogEntry(dat.ObjModelData());
					}
				}
				else
				{
					throw new System.ApplicationException("LoadElement Item ID does not exist");
				}
			}
		}
	}


	/// <summary>
	/// Marks the list itself through the DAL, then cascades to each item; GetRealByPos is used so
	/// the stored items, not copies, get selected.
	/// </summary>
	public virtual void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF)
	{
		if (m_pDAL != null)
		{
			m_pDAL.Selected(this, TF);

			int nn = NumberOfElementLoads();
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
		// Replaces the wrapped record with pObj itself; the cast throws InvalidCastException if
		// pObj is another BaseType subtype.
		m_obj = (ElementLoadListType)pObj;
	}


	/// <summary>
	/// Compares ObjectID strings exactly; a stored entry with a null ObjectID never
	/// matches.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	protected bool ElementLoadIDExists(IElementLoad obj)
	{
		var state = false;
		// A null candidate ID can never match, since stored null IDs are skipped and string Equals
		// with null is false.
		string id = obj.ObjModelData().ObjectID;

		state = false;

		if (m_obj != null)
		{
			if (m_obj.ElementLoad != null)
			{
				int nn = m_obj.ElementLoad.Length;
				if (nn >= 1)
				{
					for (int i = 0; i <= nn - 1; i++)
					{
						if (m_obj.ElementLoad[i] != null)
						{
							if (m_obj.ElementLoad[i].ObjectID != null && m_obj.ElementLoad[i].ObjectID.Equals(id))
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
