using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Adapter over a PileItemListType record. Deleted entries leave null slots in the PileItem
	/// array, so every position-based method counts only non-null entries, 1-based.
	/// </summary>
	public class PileItemList_Adapter : IPileItemList
	{
		public PileItemList_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
		{
			m_obj = new PileItemListType();
			m_obj.Name = null;
			m_obj.PgmGen = (false);
			m_obj.Selected = (false);
			m_obj.SelectedSpecified = (false);
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Healthy;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
			m_obj.PileItem = null;
			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			// Factor from the caller's length unit to meters; stored lengths are in meters and are
			// divided by this factor on the way out.
			m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
			m_ForceUnits = ForceUnits;
			m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kilonewton);
		}
		/// <summary> recover the name of this component
		/// </summary>
		/// <returns> the name
		/// </returns>
		public virtual string Name()
		{
			string name = "";
			if (m_obj.Name != null)
				name = m_obj.Name;
			return name;
		}

		/// <summary> set the name of this component. The database caller doesn't have to
		/// worry about the ID. The database will figure out the right ID.
		/// </summary>
		public virtual void  Name(string name)
		{
			m_obj.Name = name;
		}
		/// <summary> recover the # of pile items
		/// </summary>
		/// <returns> the # of pile items
		/// </returns>
		public virtual int NumberOfPileItems()
		{
			// Counts live entries only; null slots left by deletes are skipped, so this can be
			// smaller than the array length.
			int pileItems = m_obj != null && m_obj.PileItem != null?m_obj.PileItem.Length:0;
			int actualSize = 0;
			
			for (int i = 1; i <= pileItems; i++)
			{
				if (m_obj.PileItem[i - 1] != null)
				{
					actualSize++;
				}
			}
			
			return actualSize;
		}
		
		/// <summary> Add a pile item. The database caller doesn't have to
		/// worry about the ID. The database will figure out the right ID
		/// </summary>
		/// <param name="pPile">the pile item to add
		/// </param>
		/// <returns> the ID of the new pile item
		/// </returns>
		public virtual int Add(IPileItem pPile)
		{
			int newID = 0;
			PileItemType pItem = null;
			if (m_obj != null)
			{
				// we have an empty place, which won't get freed until we need it. Try it.
				pItem = new PileItemType();
				m_pDAL.PileItemTypeCopy(pItem, (PileItemType)pPile.ObjModelData());
				// The returned ID comes from the copied ObjectID, so a null ObjectID gives 0 and a
				// non-numeric one throws.
				newID = System.Convert.ToInt32(pItem.ObjectID);
				if (m_obj.PileItem == null)
				{
					m_obj.PileItem = new PileItemType[1];
					m_obj.PileItem[0] = pItem;
				}
				else
				{
					// Duplicate IDs are rejected by exact string match of ObjectID, so "7" and
					// "07" are treated as different.
					if (!PileItemIDExists(pPile))
					{
						PileItemType[] tempArray1 = m_obj.PileItem;
						int finalCount = tempArray1.Length;
						bool placed = false;
						
						// Reuse the first null slot left by a delete before growing the array. For
						// example, [A, null, C] becomes [A, new, C] with no resize.
						for (int i = 1; i <= finalCount && !placed; i++)
						{
							if (tempArray1[i - 1] == null)
							{
								tempArray1[i - 1] = pItem;
								placed = true;
							}
						}
						if (!placed)
						{
							// No free slot was found, so the array grows by exactly one element
							// and the new item goes at the end.
							PileItemType[] tempArray2 = new PileItemType[finalCount + 1];
							tempArray1.CopyTo(tempArray2, 0);
							tempArray2[finalCount] = pItem;
							m_obj.PileItem = tempArray2;
						}
					}
					else
					{
						throw new System.ApplicationException("Pile ID already exists");
					}
				}
			}
			
			// This runs even when m_obj is null, and then it receives a null item.
			m_pDAL.DoCreateChangeLogEntry(pItem);
			return newID;
		}

		/// <summary> recover a particular pile item
		/// </summary>
		/// <param name="pos">the order in which the items were created
		/// </param>
		/// <returns> the pile item
		/// </returns>
		public virtual IPileItem GetByPos(int pos)
		{
			IPileItem pPileItem = null;
			int actualPos = 0;
			
			if (m_obj != null && m_obj.PileItem != null)
			{
				PileItemType[] tempArray = m_obj.PileItem;
				int finalCount = tempArray.Length;
				
				for (int i = 1; i <= finalCount; i++)
				{
					if (tempArray[i - 1] != null)
					{
						actualPos++;
						if (actualPos == pos)
						{
							pPileItem = new PileItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
							m_pDAL.PileItemTypeCopy((PileItemType)pPileItem.ObjModelData(), m_obj.PileItem[i - 1]);
							break;
						}
					}
				}
			}
			return pPileItem;
		}
		
		/// <summary> recover a particular pile item
		/// </summary>
		/// <param name="ID">the id
		/// </param>
		/// <returns> the pile item
		/// </returns>
		public virtual IPileItem GetByID(int ID)
		{
			int actualPos = 0;
			int i;
			IPileItem pPileItem = null;
			if (m_obj != null)
			{
				if (m_obj.PileItem != null)
				{
					int finalCount = m_obj.PileItem.Length;
					// i and actualPos move in step, so i - 1 always equals actualPos.
					for (i = 1, actualPos = 0; i <= finalCount; i++, actualPos++)
					{
						if (m_obj.PileItem[actualPos] != null)
						{
							// Each stored ObjectID is parsed as it is visited, so a non-numeric ID
							// earlier in the array throws before a match is found.
							if (System.Convert.ToInt32(m_obj.PileItem[actualPos].ObjectID) == ID)
							{
								pPileItem = new PileItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
								m_pDAL.PileItemTypeCopy((PileItemType)pPileItem.ObjModelData(), m_obj.PileItem[i - 1]);
								break;
							}
						}
					}
				}
			}
			
			return pPileItem;
		}
		
		// report the actual record
		/// <summary> recover a particular pile item
		/// </summary>
		/// <param name="pos">the order in which the items were created
		/// </param>
		/// <returns> the pile item
		/// </returns>
		public virtual IPileItem GetRealByPos(int pos)
		{
			int actualPos = 0;
			IPileItem pPileItem = null;
			
			if (m_obj != null)
			{
				if (m_obj.PileItem != null)
				{
					PileItemType[] tempArray = m_obj.PileItem;
					int finalCount = tempArray.Length;
					
					for (int i = 1; i <= finalCount; i++)
					{
						if (tempArray[i - 1] != null)
						{
							actualPos++;
							if (actualPos == pos)
							{
								pPileItem = new PileItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
								pPileItem.ObjModelData(m_obj.PileItem[i - 1]);
								break;
							}
						}
					}
				}
			}
			return pPileItem;
		}
		
		/// <summary> recover a particular pile item
		/// </summary>
		/// <param name="ID">the id
		/// </param>
		/// <returns> the pile item
		/// </returns>
		public virtual IPileItem GetRealByID(int ID)
		{
			int actualPos = 0;
			int i;
			IPileItem pPileItem = null;
			if (m_obj != null)
			{
				if (m_obj.PileItem != null)
				{
					int finalCount = m_obj.PileItem.Length;
					for (i = 1, actualPos = 0; i <= finalCount; i++, actualPos++)
					{
						if (m_obj.PileItem[actualPos] != null)
						{
							if (System.Convert.ToInt32(m_obj.PileItem[actualPos].ObjectID) == ID)
							{
								pPileItem = new PileItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
								pPileItem.ObjModelData(m_obj.PileItem[i - 1]);
								break;
							}
						}
					}
				}
			}
			
			return pPileItem;
		}
		/// <summary> Delete a specified pile item
		/// </summary>
		/// <param name="pos">the 1 based order in which the items were created
		/// </param>
		public virtual void  DeleteByPos(int pos)
		{
			int actualPos = 0;
			
			if (m_obj != null)
			{
				if (m_obj.PileItem != null)
				{
					PileItemType[] tempArray = m_obj.PileItem;
					int finalCount = tempArray.Length;
					
					for (int i = 1; i <= finalCount; i++)
					{
						if (tempArray[i - 1] != null)
						{
							actualPos++;
							if (actualPos == pos)
							{
								// The slot is nulled rather than removed, so the positions of
								// later items shift down by one while the array length stays the
								// same.
								tempArray[i - 1] = null;
								break;
							}
						}
					}
				}
			}
		}

		/// <summary> Delete a specified pile item
		/// </summary>
		/// <param name="ID">the ID
		/// </param>
		public virtual void  DeleteByID(int ID)
		{
			int actualPos = 0;
			int i;
			if (m_obj != null)
			{
				if (m_obj.PileItem != null)
				{
					int finalCount = m_obj.PileItem.Length;
					for (i = 1, actualPos = 0; i <= finalCount; i++, actualPos++)
					{
						if (m_obj.PileItem[actualPos] != null)
						{
							if (System.Convert.ToInt32(m_obj.PileItem[actualPos].ObjectID) == ID)
							{
								m_obj.PileItem[i - 1] = null;
								break;
							}
						}
					}
				}
			}
		}
		
		/// <summary> Update a pile item with info from another pile item
		/// </summary>
		/// <param name="pPile">the pile item to update from
		/// </param>
		public virtual void  Update(IPileItem pPile)
		{
			if (m_obj != null && pPile != null)
			{
				IPileItem updatePile = GetRealByID(m_pDAL.GetID(pPile));
				if (updatePile != null)
				{
					if (!m_pDAL.PileItemType_op_Equality((PileItemType)updatePile.ObjModelData(), (PileItemType)pPile.ObjModelData()))
					{
						m_pDAL.PileItemTypeCopy((PileItemType)updatePile.ObjModelData(), (PileItemType)pPile.ObjModelData());
						m_pDAL.DoUpdateChangeLogEntry(updatePile.ObjModelData());
					}
				}
				else
				{
					throw new System.ApplicationException("Pile ID does not exist");
				}
			}
		}

		/// <summary> set the flag for Selected
		/// </summary>
		/// <param name="TF">the flag
		/// </param>
		public virtual void  SelectAll(bool TF)
		{
			int i;
			if (m_pDAL != null)
			{
			       // This list is marked first, then each live item, and each item in turn marks
			       // its referenced pile.
			       m_pDAL.Selected(this, TF);

			    int numberOfItems = NumberOfPileItems();
			       for(i = 1; i <= numberOfItems; i++)
			       {
			           IPileItem pItem = GetRealByPos(i);
			           if (pItem != null)
			               pItem.SelectAll(TF);
			       }
			}
		}

		/// <summary> The Comps need to make a copy of the data model data
		/// </summary>
		/// <returns> the BaseType of data model Component data
		/// </returns>
		public virtual BaseType ObjModelData()
		{
			return m_obj;
		}
		
		/// <summary> The Comps need to make a copy of the data model data
		/// </summary>
		/// <returns> the BaseType of data model Component data
		/// </returns>
		public virtual void  ObjModelData(BaseType pObj)
		{
			// The record is shared, not copied; later changes through this adapter alter the
			// caller's object.
			m_obj = (PileItemListType) pObj;
		}

		protected bool PileItemIDExists(IPileItem obj)
		{
			BaseType testObj = obj.ObjModelData();

			string pileItemID = testObj.ObjectID;
			bool pileItemExists = false;
			if(m_obj != null)
			{
				if(m_obj.PileItem != null)
				{
					for(int i = 0; i < m_obj.PileItem.Length; i++)
					{
						// A null ObjectID, stored or incoming, never matches.
						if(m_obj.PileItem[i] != null && pileItemID != null && pileItemID.Equals(m_obj.PileItem[i].ObjectID))
						{
							pileItemExists = true;
							break;
						}
					}
				}
			}
			return pileItemExists;
		}


		private PileItemListType m_obj;
		private IDAL m_pDAL;
		private Length.Type m_LengthUnits;
		private double m_LengthFac;
		private Force.Type m_ForceUnits;
		private double m_ForceFac;
	}
}
