/*
 * Keeps column items in an array inside a ColumnItemListType, addressed by 1-based position over
 * non-null slots or by integer ID. Add stores a DAL copy and reuses the first null slot or grows
 * the array by one. It then re-sorts the array with myColumnItemSorterClass, so positions can
 * change after an Add or an Update. Lookups wrap the stored entries themselves rather than copies,
 * so edits made through a returned adapter change the list. Deleting passes the entry to the DAL
 * before its slot is nulled.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using JalnoVio.ObjModel;

namespace JalnoVio.Comp_Imp
{
	public class ColumnItemList_Adapter :  IColumnItemList 
	{
		/// <summary>
		/// Only a length unit is taken. The array starts null, so counts are 0 until the first Add.
		/// </summary>
		public ColumnItemList_Adapter(IDAL pDAL, Length.Type LengthUnits)
		{
			m_obj = new ColumnItemListType();

			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;

			m_obj.ColumnItem = null;

			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = Length.As(1,LengthUnits,Length.Type.Foot);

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
		virtual public int NumberOfColumnItems()
		{
			int i,num_types;
			ColumnItemType[] pArray;
			int nArray = 0;
			if (m_obj != null)
			{
				pArray = m_obj.ColumnItem;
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
		/// Returns the new ID as an int. When the array was still null, the ID comes from the
		/// caller's object and the first item is stored without sorting. Otherwise the ID comes
		/// from the stored copy, and an ObjectID string already present throws
		/// ApplicationException.
		/// </summary>
		virtual public int Add(IColumnItem pColItem)
		{
			ColumnItemType pColItemType = null;
			int newID = 0;
			int i, num_types;
			ColumnItemType[] pArray,pTempArray;

			if (m_obj != null)
			{
				pColItemType = new ColumnItemType();
				m_pDAL.ColumnItemCopy(pColItemType,(ColumnItemType)pColItem.ObjModelData());
				newID = Convert.ToInt32(pColItemType.ObjectID);
				if (m_obj.ColumnItem == null)
				{
					m_obj.ColumnItem = new ColumnItemType[1];
					m_obj.ColumnItem[0] = pColItemType;
					newID = Convert.ToInt32(pColItem.ObjModelData().ObjectID);
				}
				else if (!ColumnItemIDExists(pColItem))
				{
					// Loop through and find an open spot
					pArray = m_obj.ColumnItem;
					num_types = pArray.Length;
                    for (i = 1; i <= num_types; i++)
					{
						if (pArray[i-1] == null)
						{
							pArray[i-1] = pColItemType;
							break;
						}
					}
					if (i > num_types)
					{
						// Did not find an open spot, so we have to readjust everything
						pTempArray = new ColumnItemType[num_types+1];
						pArray.CopyTo(pTempArray,0);
						pTempArray[num_types] = pColItemType;
						m_obj.ColumnItem = pTempArray;
					}
					// An item placed in a reused null slot is sorted in as an appended one is.
					System.Collections.IComparer myShapeSorter = new myColumnItemSorterClass();
					Array.Sort(m_obj.ColumnItem,myShapeSorter);
				} 
				else 
				{
					throw new ApplicationException("ColumnItem ID already exists");
				}
			}
			m_pDAL.DoCreateChangeLogEntry(pColItemType);
			return newID;
		}
		/// <summary>
		/// The adapter wraps the stored ColumnItemType rather than a copy, so setters on it change
		/// the list. For [A, null, B], pos 2 returns B; pos 0 or a pos past the count returns null.
		/// </summary>
		virtual public IColumnItem GetByPos(int pos)
		{
			int i,num_types;
			int nArray = 0;
			ColumnItemType[] pArray;
			IColumnItem pIStrategy = null;
			
			if (m_obj != null)
			{
				pArray = m_obj.ColumnItem;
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
						pIStrategy = new ColumnItem_Adapter(m_pDAL,m_LengthUnits);
						pIStrategy.ObjModelData(m_obj.ColumnItem[i-1]);
					}
				}
			}
			return pIStrategy;
		}
		/// <summary>
		/// Matches on the integer value of ObjectID, and the first hit wins; returns a live
		/// wrapper, or null if nothing matches.
		/// </summary>
		virtual public IColumnItem GetByID(int ID)
		{
			int i,j,num_types;
			ColumnItemType pType;
			ColumnItemType[] pArray;
			IColumnItem pIStrategy = null;
			if (m_obj != null)
			{
				pArray = m_obj.ColumnItem;
				if (pArray != null)
				{
					num_types = pArray.Length;
                    for (i = 1, j=0; i <= num_types; i++,j++)
					{
						pType = m_obj.ColumnItem[j];
						if (pType != null)
						{
							if (Convert.ToInt32(pType.ObjectID) == ID)
								break;
						}
					}
					if (i <= num_types)
					{
						pIStrategy = new ColumnItem_Adapter(m_pDAL,m_LengthUnits);
						pIStrategy.ObjModelData(m_obj.ColumnItem[i-1]);
					}
				}
			}
			return pIStrategy;
		}
		/// <summary>
		/// After the walk, i is stepped back to the 0-based index. The DAL delete runs on the entry
		/// before its slot is nulled, and the array keeps its length.
		/// </summary>
		virtual public void DeleteByPos(int pos)
		{
			int i,num_types,nArray = 0;
			ColumnItemType[] pArray;

			if (m_obj != null)
			{
				pArray = m_obj.ColumnItem;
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
						i--;
						m_pDAL.ObjModelTypeDelete(pArray[i]);
						m_obj.ColumnItem[i] = null;
					}
				}
			}
		}
		/// <summary>
		/// Same removal, but found by ID; an ID with no match does nothing.
		/// </summary>
		virtual public void DeleteByID(int ID)
		{
			int i,j,num_types;
			ColumnItemType pType;
			ColumnItemType[] pArray;

			if (m_obj != null)
			{
				pArray = m_obj.ColumnItem;
				if (pArray != null)
				{
					num_types = pArray.Length;
                    for (i = 1, j=0; i <= num_types; i++,j++)
					{
						pType = m_obj.ColumnItem[j];
						if (pType != null)
						{
							if (Convert.ToInt32(pType.ObjectID) == ID)
								break;
						}
					}
					if (i <= num_types)
					{
						i--;
						m_pDAL.ObjModelTypeDelete(m_obj.ColumnItem[i]);
						m_obj.ColumnItem[i] = null;
					}
				}
			}
		}
		/// <summary>
		/// GetByID returns a live wrapper, so the copy writes straight into the stored entry. A
		/// change is logged only when the DAL reports that the data differ. The array is then
		/// re-sorted, since the edit may change the item's order. An unknown ID throws.
		/// </summary>
		virtual public void Update(IColumnItem pColItem)
		{
			IColumnItem pIStrategy;
			System.Collections.IComparer myShapeSorter = new myColumnItemSorterClass();

			if (m_obj != null)
			{
				if (pColItem != null)
				{
					pIStrategy = this.GetByID(m_pDAL.GetID(pColItem));
					if (pIStrategy != null)
					{
						if (!m_pDAL.ColumnItemType_op_Equality((ColumnItemType)pIStrategy.ObjModelData(),(ColumnItemType)pColItem.ObjModelData()))
						{
							m_pDAL.ColumnItemCopy((ColumnItemType)pIStrategy.ObjModelData(),(ColumnItemType)pColItem.ObjModelData());
							m_pDAL.DoUpdateChangeLogEntry(pIStrategy.ObjModelData());
							Array.Sort(m_obj.ColumnItem,myShapeSorter);
						}
						Array.Sort(m_obj.ColumnItem,myShapeSorter);
					}
					else
					{
						// throw a zinger
						throw new ApplicationException("Column ID does not exist");
					}
				}
			}
		}
		/// <summary>
		/// Drops the whole array, so counts return 0 and the next Add starts a one-slot array.
		/// Entries are not passed to the DAL delete the way DeleteByPos passes them.
		/// </summary>
		virtual public void Clear()
		{
			if (m_obj != null)
			{
				m_obj.ColumnItem = null;
			}
		}
		/// <summary>
		/// Marks the list, then each item by position; the live wrappers from GetByPos carry the
		/// flag into the stored entries.
		/// </summary>
		virtual public void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
                                  bool TF)
		{
			int i,num_col_items;
			IColumnItem pColItem;
			IDAL pDAL = m_pDAL;
			
			if (pDAL != null)
			{
				pDAL.Selected(this,TF);
				num_col_items = this.NumberOfColumnItems();
                for (i = 1; i <= num_col_items; i++)
				{
					pColItem = this.GetByPos(i);
					if (pColItem != null)
						pColItem.SelectAll(TF);
				}
			}
		}

		virtual public BaseType ObjModelData()
		{
			return m_obj;
		}
		virtual public void ObjModelData(BaseType pObj)
		{
			m_obj = (ColumnItemListType)pObj;
		}

		/// <summary>
		/// Uses exact string comparison on ObjectID, skipping null entries and null IDs.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		protected bool ColumnItemIDExists(IColumnItem obj)
		{
			int i,num_types;
			bool exists;
			ColumnItemType pType;
			ColumnItemType[] pArray;
			string ID = obj.ObjModelData().ObjectID;
			exists = false;
			if (m_obj != null)
			{
				pArray = m_obj.ColumnItem;
				if (pArray != null)
				{
					num_types = pArray.Length;
					for (i=0; i+1 <= num_types; i++)
					{
						pType = m_obj.ColumnItem[i];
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
		ColumnItemListType m_obj;
		IDAL m_pDAL;
		Length.Type m_LengthUnits;
		double m_LengthFac;
	}
}
