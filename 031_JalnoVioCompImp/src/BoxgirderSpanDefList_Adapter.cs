/*
 * Keeps a list of box-girder span definitions in an array inside a BoxgirderSpanDefListType and
 * exposes it by 1-based position and by integer ID. Deleting nulls a slot instead of shrinking the
 * array, so every lookup counts only non-null slots, and Add refills the first hole before growing
 * the array by one. GetByPos and GetByID return an adapter over a DAL copy of the entry. The
 * GetReal variants wrap the stored entry itself, so changes made through them land in the list.
 * Update and SelectAll use the GetReal variants so that their changes reach the stored entries.
 * Add refuses an ID already present, and Update throws when the ID is absent.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using JalnoVio.ObjModel;

namespace JalnoVio.Comp_Imp
{
	public class BoxgirderSpanDefList_Adapter :  IBoxgirderSpanDefList 
	{
		/// <summary>
		/// A new list starts with a null span array, so counts are 0 and lookups return null until
		/// the first Add. The unit types are kept so that adapters created by lookups use the same
		/// units.
		/// </summary>
		public BoxgirderSpanDefList_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
		{
			m_obj = new BoxgirderSpanDefListType();

			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;

			m_obj.BoxgirderSpanDef = null;

			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = Length.As(1,LengthUnits,Length.Type.Foot);
			m_ForceUnits = ForceUnits;
			m_ForceFac = Force.As(1,ForceUnits,Force.Type.Kip);

		}

		virtual public String Name()
		{
			string retStr = "";
			if (m_obj.Name != null)
				retStr = m_obj.Name;

			return retStr;
		}
		virtual public void Name(String name)
		{
			m_obj.Name = name;
		}
		/// <summary>
		/// Counts only non-null slots, so after deletions the array length can exceed this count;
		/// for [A, null, B] it returns 2.
		/// </summary>
		virtual public int NumberOfBoxgirderSpanDef()
		{
			int i,num_types;
			BoxgirderSpanDefType[] pArray;
			int nArray = 0;
			if (m_obj != null)
			{
				pArray = m_obj.BoxgirderSpanDef;
				if (pArray != null)
				{
					num_types = pArray.Length;
                    for (i = 1; i <= num_types; i++)
					{
						if (pArray[i-1] != null)
							nArray++;
					}
				}
			}
			return nArray;
		}
		/// <summary>
		/// Stores a DAL copy of the given item, not the item itself, and returns that copy's
		/// ObjectID as an int. On an empty list the array is created with one slot and no duplicate
		/// check is needed. Otherwise the ID is checked first, and the copy goes into the first
		/// null slot or, if there is none, at the end of a new array one slot longer.
		/// </summary>
		virtual public int Add(IBoxgirderSpanDef pBoxgirderSpanDef)
		{
			BoxgirderSpanDefType pBoxgirderSpanDefType = null;
			int newID = 0;
			int i, num_types;
			BoxgirderSpanDefType[] pArray,pTempArray;

			if (m_obj != null)
			{
				pBoxgirderSpanDefType = new BoxgirderSpanDefType();
				// Because the list holds a copy, later edits to the caller's object do not reach
				// the list until they are passed to Update.
				m_pDAL.BoxgirderSpanDefTypeCopy(pBoxgirderSpanDefType,(BoxgirderSpanDefType)pBoxgirderSpanDef.ObjModelData());
				newID = Convert.ToInt32(pBoxgirderSpanDefType.ObjectID);
				if (m_obj.BoxgirderSpanDef == null)
				{
					m_obj.BoxgirderSpanDef = new BoxgirderSpanDefType[1];
					m_obj.BoxgirderSpanDef[0] = pBoxgirderSpanDefType;
				}
				else if (!BoxgirderSpanDefIDExists(pBoxgirderSpanDef))
				{
					// Loop through and find an open spot
					pArray = m_obj.BoxgirderSpanDef;
					num_types = pArray.Length;
                    for (i = 1; i <= num_types; i++)
					{
						if (pArray[i-1] == null)
						{
							pArray[i-1] = pBoxgirderSpanDefType;
							break;
						}
					}
					// i only exceeds num_types when the loop ran to the end without a break,
					// meaning no hole was found. With three full slots i ends at 4, the array
					// grows to four and the copy lands at index 3.
					if (i > num_types)
					{
						// Did not find an open spot, so we have to readjust everything
						pTempArray = new BoxgirderSpanDefType[num_types+1];
						pArray.CopyTo(pTempArray,0);
						pTempArray[num_types] = pBoxgirderSpanDefType;
						m_obj.BoxgirderSpanDef = pTempArray;
					}
				} 
				else 
				{
					throw new ApplicationException("Girder Range ID already exists");
				}
			}
			// The create log entry is made for the stored copy, after it has been placed.
			m_pDAL.DoCreateChangeLogEntry(pBoxgirderSpanDefType);
			return newID;
		}
		/// <summary>
		/// Positions are 1-based over non-null slots: for [A, null, B], pos 2 stops at i = 3 and
		/// yields B. A pos of 0, a negative pos or one beyond the count lets the loop finish with i
		/// = num_types + 1, so null is returned.
		/// </summary>
		virtual public IBoxgirderSpanDef GetByPos(int pos)
		{
			int i,num_types;
			int nArray = 0;
			BoxgirderSpanDefType[] pArray;
			IBoxgirderSpanDef pIStrategy = null;
			
			if (m_obj != null)
			{
				pArray = m_obj.BoxgirderSpanDef;
				if (pArray != null)
				{
					num_types = pArray.Length;
                    for (i = 1; i <= num_types; i++)
					{
						if (pArray[i-1] != null)
						{
							nArray++;
							if (nArray == pos)
								break;
						}
					}
					if (i <= num_types)
					{
						// The returned adapter holds a fresh copy, so edits to it leave the list
						// unchanged until they are passed to Update.
						pIStrategy = new BoxgirderSpanDef_Adapter(m_pDAL,m_LengthUnits,m_ForceUnits);
						m_pDAL.BoxgirderSpanDefTypeCopy((BoxgirderSpanDefType) pIStrategy.ObjModelData(),m_obj.BoxgirderSpanDef[i-1]);
					}
				}
			}
			return pIStrategy;
		}
		/// <summary>
		/// Matches by the integer value of each ObjectID, and the first non-null entry whose ID
		/// converts to ID wins; the result is again a detached copy.
		/// </summary>
		virtual public IBoxgirderSpanDef GetByID(int ID)
		{
			int i,j,num_types;
			BoxgirderSpanDefType pType;
			BoxgirderSpanDefType[] pArray;
			IBoxgirderSpanDef pIStrategy = null;
			if (m_obj != null)
			{
				pArray = m_obj.BoxgirderSpanDef;
				if (pArray != null)
				{
					num_types = pArray.Length;
                    for (i = 1, j=0; i <= num_types; i++,j++)
					{
						// j runs one behind i, so j and i-1 always name the same slot.
						pType = m_obj.BoxgirderSpanDef[j];
						if (pType != null)
						{
							if (Convert.ToInt32(pType.ObjectID) == ID)
								break;
						}
					}
					if (i <= num_types)
					{
						pIStrategy = new BoxgirderSpanDef_Adapter(m_pDAL,m_LengthUnits,m_ForceUnits);
						m_pDAL.BoxgirderSpanDefTypeCopy((BoxgirderSpanDefType) pIStrategy.ObjModelData(),m_obj.BoxgirderSpanDef[i-1]);
					}
				}
			}
			return pIStrategy;
		}
		/// <summary>
		/// Uses the same position walk as GetByPos, but the adapter wraps the stored entry, so
		/// setters on it change the list directly.
		/// </summary>
		virtual public IBoxgirderSpanDef GetRealByPos(int pos)
		{
			int i,num_types;
			int nArray = 0;
			BoxgirderSpanDefType[] pArray;
			IBoxgirderSpanDef pIStrategy = null;
			
			if (m_obj != null)
			{
				pArray = m_obj.BoxgirderSpanDef;
				if (pArray != null)
				{
					num_types = pArray.Length;
                    for (i = 1; i <= num_types; i++)
					{
						if (pArray[i-1] != null)
						{
							nArray++;
							if (nArray == pos)
								break;
						}
					}
					if (i <= num_types)
					{
						pIStrategy = new BoxgirderSpanDef_Adapter(m_pDAL,m_LengthUnits,m_ForceUnits);
						pIStrategy.ObjModelData(m_obj.BoxgirderSpanDef[i-1]);
					}
				}
			}
			return pIStrategy;
		}
		/// <summary>
		/// ID lookup like GetByID, but it returns a live wrapper on the stored entry; Update
		/// depends on this to write into the list.
		/// </summary>
		virtual public IBoxgirderSpanDef GetRealByID(int ID)
		{
			int i,j,num_types;
			BoxgirderSpanDefType pType;
			BoxgirderSpanDefType[] pArray;
			IBoxgirderSpanDef pIStrategy = null;
			if (m_obj != null)
			{
				pArray = m_obj.BoxgirderSpanDef;
				if (pArray != null)
				{
					num_types = pArray.Length;
                    for (i = 1, j=0; i <= num_types; i++,j++)
					{
						pType = m_obj.BoxgirderSpanDef[j];
						if (pType != null)
						{
							if (Convert.ToInt32(pType.ObjectID) == ID)
								break;
						}
					}
					if (i <= num_types)
					{
						pIStrategy = new BoxgirderSpanDef_Adapter(m_pDAL,m_LengthUnits,m_ForceUnits);
						pIStrategy.ObjModelData(m_obj.BoxgirderSpanDef[i-1]);
					}
				}
			}
			return pIStrategy;
		}
		/// <summary>
		/// Removes by nulling the slot. The array keeps its length, later positions shift down by
		/// one, and a later Add can refill the hole. Out-of-range positions do nothing.
		/// </summary>
		virtual public void DeleteByPos(int pos)
		{
			int i,num_types,nArray = 0;
			BoxgirderSpanDefType[] pArray;

			if (m_obj != null)
			{
				pArray = m_obj.BoxgirderSpanDef;
				if (pArray != null)
				{
					num_types = pArray.Length;
                    for (i = 1; i <= num_types; i++)
					{
						if (pArray[i-1] != null)
						{
							nArray++;
							if (nArray == pos)
								break;
						}
					}
					if (i <= num_types)
					{
						pArray[i-1] = null;
					}
				}
			}
		}
		/// <summary>
		/// Nulls the first slot whose ObjectID converts to ID; an unknown ID is ignored with no
		/// error, unlike in Update.
		/// </summary>
		virtual public void DeleteByID(int ID)
		{
			int i,j,num_types;
			BoxgirderSpanDefType pType;
			BoxgirderSpanDefType[] pArray;

			if (m_obj != null)
			{
				pArray = m_obj.BoxgirderSpanDef;
				if (pArray != null)
				{
					num_types = pArray.Length;
                    for (i = 1, j=0; i <= num_types; i++,j++)
					{
						pType = m_obj.BoxgirderSpanDef[j];
						if (pType != null)
						{
							if (Convert.ToInt32(pType.ObjectID) == ID)
								break;
						}
					}
					if (i <= num_types)
					{
						m_obj.BoxgirderSpanDef[i-1] = null;
					}
				}
			}
		}
		/// <summary>
		/// Finds the stored entry by the incoming item's ID. Only when the DAL reports that the two
		/// differ does it copy the new data into that entry and log an update, so an unchanged item
		/// produces no log entry. A null item does nothing.
		/// </summary>
		virtual public void Update(IBoxgirderSpanDef pBoxgirderSpanDef)
		{
			IBoxgirderSpanDef pIStrategy;

			if (m_obj != null)
			{
				if (pBoxgirderSpanDef != null)
				{
					pIStrategy = this.GetRealByID(m_pDAL.GetID(pBoxgirderSpanDef));
					if (pIStrategy != null)
					{
						if (!m_pDAL.BoxgirderSpanDefType_op_Equality((BoxgirderSpanDefType)pIStrategy.ObjModelData(),(BoxgirderSpanDefType)pBoxgirderSpanDef.ObjModelData()))
						{
							m_pDAL.BoxgirderSpanDefTypeCopy((BoxgirderSpanDefType)pIStrategy.ObjModelData(),(BoxgirderSpanDefType)pBoxgirderSpanDef.ObjModelData());
							m_pDAL.DoUpdateChangeLogEntry(pIStrategy.ObjModelData());
						}
					}
					else
					{
						// throw a zinger
						throw new ApplicationException("Girder Range ID does not exist");
					}
				}
			}
		}
		/// <summary>
		/// Marks the list itself, then walks positions 1 to the count and marks each stored span
		/// through a live wrapper, so the flag reaches the list's own entries.
		/// </summary>
		virtual public void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
                                   bool TF)
		{
			int i,num_girder;
			IBoxgirderSpanDef pBoxgirderSpanDef;
			IDAL pDAL = m_pDAL;
			
			if (pDAL != null)
			{
				pDAL.Selected(this,TF);
				num_girder = this.NumberOfBoxgirderSpanDef();
                for (i = 1; i <= num_girder; i++)
				{
					pBoxgirderSpanDef = this.GetRealByPos(i);
					if (pBoxgirderSpanDef != null)
						pBoxgirderSpanDef.SelectAll(TF);
				}
			}
		}

		virtual public BaseType ObjModelData()
		{
			return m_obj;
		}
		/// <summary>
		/// Replaces the wrapped list outright; the cast throws InvalidCastException if pObj is not
		/// a BoxgirderSpanDefListType.
		/// </summary>
		virtual public void ObjModelData(BaseType pObj)
		{
			m_obj = (BoxgirderSpanDefListType)pObj;
		}

		/// <summary>
		/// Compares ObjectID strings exactly, whereas the ID lookups compare integer values, so
		/// duplicates are judged here by the text of the ID. Null entries and null IDs are skipped.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		protected bool BoxgirderSpanDefIDExists(IBoxgirderSpanDef obj)
		{
			int i,num_types;
			bool exists;
			BoxgirderSpanDefType pType;
			BoxgirderSpanDefType[] pArray;
			string ID = obj.ObjModelData().ObjectID;
			exists = false;
			if (m_obj != null)
			{
				pArray = m_obj.BoxgirderSpanDef;
				if (pArray != null)
				{
					num_types = pArray.Length;
					for (i=0; i+1 <= num_types; i++)
					{
						pType = m_obj.BoxgirderSpanDef[i];
						if (pType != null)
						{
							if (pType.ObjectID != null && pType.ObjectID.Equals(ID))
							{
								exists = true;
								break;
							}
						}
					}
				}
			}
			return exists;
		}
		BoxgirderSpanDefListType m_obj;
		IDAL m_pDAL;
		Length.Type m_LengthUnits;
		double m_LengthFac;
		Force.Type m_ForceUnits;
		double m_ForceFac;
	}
}
