using System;
using System.Runtime.InteropServices;
using JalnoVio.DAL;
using JalnoVio.EngrUnits; 

namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Wraps an ElementLoadItemListType. Deleted items leave null slots in the array, so positions
	/// count only non-null entries and IDs stay with their items.
	/// </summary>
	public class ElementLoadItemList_Adapter: IElementLoadItemList
	{
		private ElementLoadItemListType m_obj = new ElementLoadItemListType();
		private IDAL m_pDAL; 
		private Length.Type m_LengthUnits;
		private double m_LengthFac;
		private Force.Type m_ForceUnits;
		private double m_ForceFac;

		public ElementLoadItemList_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits) 
		{

			m_obj.Name = null; 
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized; 
			m_obj.ChangeLog = null;
			m_obj.Any  = null;
			m_obj.OBMSyncID  = null;
			m_obj.ElementLoadItem = null;			
			m_pDAL = pDAL;

			// Length units
			m_LengthUnits = LengthUnits;
			// Factor for converting one unit of the chosen length into inches. For example, if the
			// units are feet, this is 12.
			m_LengthFac = Length.As(1, m_LengthUnits, Length.Type.Inch);

			// Force units
			m_ForceUnits = ForceUnits;
			// Factor for converting one unit of the chosen force into kips.
			m_ForceFac = Force.As(1, m_ForceUnits, Force.Type.Kip);
		}


		/// <summary>
		/// A null name is returned as an empty string, so callers never get null.
		/// </summary>
		public virtual string Name() 
		{
			string ret = "";
			string tempName = m_obj.Name;
			if (tempName != null )
			{
				ret = tempName;
			}
			return ret;
		}

		public virtual void Name(string name) 
		{
			m_obj.Name = name; 
		}


		/// <summary>
		/// Counts only the live items; null slots left by deletes are skipped, so this can be less
		/// than the array length.
		/// </summary>
		public virtual int NumberOfElementLoadItems()
		{
			int num = 0;

			if (m_obj != null && m_obj.ElementLoadItem != null )
			{
				foreach ( ElementLoadItemType eli in m_obj.ElementLoadItem )
				{
					if ( eli != null )
					{
						num++;
					}
				}
			}

			return num;
		}

		/// <summary>
		/// Stores a DAL copy of the item and returns its ObjectID as an int. A duplicate ID throws.
		/// The first item is not checked for duplicates because the list is still empty.
		/// </summary>
		public virtual int Add(IElementLoadItem pElementLoadItem)
		{
			// WARNING;  A copy of the item is made. If the user
			//	makes changes in the local adapter, those changes
			//	will not be updated in the model.
			int ID = 0;
			ElementLoadItemType newElementLoadItem = null;
			if( m_obj != null )
			{
				newElementLoadItem = new ElementLoadItemType();
				m_pDAL.ElementLoadItemTypeCopy(newElementLoadItem, (ElementLoadItemType) pElementLoadItem.ObjModelData());
				// The ObjectID has to be numeric, or Convert.ToInt32 throws before anything is
				// stored.
				ID = Convert.ToInt32(newElementLoadItem.ObjectID);

				if (m_obj.ElementLoadItem == null) 
				{
					m_obj.ElementLoadItem = new ElementLoadItemType [1];
					m_obj.ElementLoadItem[0] = newElementLoadItem;
				}
				else if (!ElementLoadItemIDExists(pElementLoadItem))
				{
					ElementLoadItemType[] xx = m_obj.ElementLoadItem;
					
					int nCount = xx.Length;
					bool placed = false;

					// Put this item where the deleted one was
					for(int i=1; i<=nCount; i++)
					{
						if ( xx[i-1] == null )
						{
							xx[i-1] = newElementLoadItem;
							placed = true;
							break;
						}
					}

					if (!placed)
					{
						// Couldn't find empty space, make the list bigger
						ElementLoadItemType[] nn = new ElementLoadItemType[nCount+1];
						xx.CopyTo(nn, 0); 
						nn[nCount] = newElementLoadItem;

						m_obj.ElementLoadItem = nn;
					}
				}
				else
				{
					throw new System.ApplicationException("ElementLoadItem ID already exists");
				}
			}
			// This runs even when m_obj is null, and then newElementLoadItem is still null.
			this.m_pDAL.DoCreateChangeLogEntry(newElementLoadItem);

			return ID; //return the id of the new item
		}

		/// <summary>
		/// Position is 1-based over live items only. For example, with the array [A, null, B], pos
		/// 2 returns B. It returns a copy, so changes to it do not reach the model until Update is
		/// called.
		/// </summary>
		public virtual IElementLoadItem GetByPos(int pos)
		{
			int num = 0;
			IElementLoadItem retVal = null; //handle to return
			if (m_obj != null && m_obj.ElementLoadItem != null )
			{
				foreach ( ElementLoadItemType eli in m_obj.ElementLoadItem )
				{
					if ( eli != null )
					{
						num++;
						if( num == pos ) //local adapter based at 1
						{
							retVal = new ElementLoadItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
							this.m_pDAL.ElementLoadItemTypeCopy((ElementLoadItemType)retVal.ObjModelData(), eli);
							break;
						}
					}
				}
			}

			return retVal;
		}

		/// <summary>
		/// Returns a detached copy of the first item whose numeric ID matches, or null if none
		/// does.
		/// </summary>
		public virtual IElementLoadItem GetByID(int ID)
		{
			IElementLoadItem retVal = null; //handle to return
			if (m_obj != null && m_obj.ElementLoadItem != null )
			{
				for( int i=0; i<m_obj.ElementLoadItem.Length; i++ )
				{
					ElementLoadItemType eli = this.m_obj.ElementLoadItem[i];
					if ( eli != null )
					{
						//Convert to int to verify actual int match irrespective of the string format.
						//e.g. 1 vs 0001 are the same id even if the string is mismatched  
						if( Convert.ToInt32(eli.ObjectID) == ID ) 
						{
							retVal = new ElementLoadItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
							this.m_pDAL.ElementLoadItemTypeCopy((ElementLoadItemType)retVal.ObjModelData(), eli);
							break;
						}
					}
				}
			}

			return retVal;
		}

		/// <summary>
		/// Unlike GetByPos, the adapter wraps the stored object itself, so edits through it change
		/// the model directly.
		/// </summary>
		public virtual IElementLoadItem GetRealByPos(int pos)
		{
			int num = 0;
			IElementLoadItem retVal = null; //handle to return
			if (m_obj != null && m_obj.ElementLoadItem != null )
			{
				foreach ( ElementLoadItemType eli in m_obj.ElementLoadItem )
				{
					if ( eli != null )
					{
						num++;
						if( num == pos ) //local adapter based at 1
						{
							retVal = new ElementLoadItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
							retVal.ObjModelData(eli);
							break;
						}
					}
				}
			}

			return retVal;
		}

		/// <summary>
		/// This is the live counterpart of GetByID. The returned adapter shares the stored object.
		/// </summary>
		public virtual IElementLoadItem GetRealByID(int ID)
		{
			IElementLoadItem retVal = null; //handle to return
			if (m_obj != null && m_obj.ElementLoadItem != null )
			{
				for( int i=0; i<m_obj.ElementLoadItem.Length; i++ )
				{
					ElementLoadItemType eli = this.m_obj.ElementLoadItem[i];
					if ( eli != null )
					{
						//Convert to int to verify actual int match irrespective of the string format.
						//e.g. 1 vs 0001 are the same id even if the string is mismatched  
						if( Convert.ToInt32(eli.ObjectID) == ID ) 
						{
							retVal = new ElementLoadItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
							retVal.ObjModelData(eli);
							break;
						}
					}
				}
			}

			return retVal;
		}

		/// <summary>
		/// Nulls the slot in place instead of compacting the array, so the positions of later items
		/// drop by one but their array indices stay the same.
		/// </summary>
		public virtual void DeleteByPos(int pos)
		{
			int num = 0;
			if (m_obj != null && m_obj.ElementLoadItem != null )
			{
				for( int i=0; i<m_obj.ElementLoadItem.Length; i++ )
				{
					ElementLoadItemType eli = this.m_obj.ElementLoadItem[i];
					if ( eli != null )
					{
						num++;
						if( num == pos ) //local adapter based at 1
						{
							int xx = i;
							this.m_pDAL.ObjModelTypeDelete(m_obj.ElementLoadItem[xx]);
							m_obj.ElementLoadItem[xx] = null; //cool, in place so doesn't disturb array
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Only the first match is deleted. Every ObjectID met before it must parse as an int.
		/// </summary>
		public virtual void DeleteByID(int ID)
		{
			if (m_obj != null && m_obj.ElementLoadItem != null )
			{
				for( int i=0; i<m_obj.ElementLoadItem.Length; i++ )
				{
					ElementLoadItemType eli = this.m_obj.ElementLoadItem[i];
					if ( eli != null )
					{
						if( Convert.ToInt32(eli.ObjectID) == ID ) 
						{
							int xx = i;
							this.m_pDAL.ObjModelTypeDelete(m_obj.ElementLoadItem[xx]);
							m_obj.ElementLoadItem[xx] = null; //cool, in place so doesn't disturb array
							break;
						}
					}
				}
			}
		}


		//Would recomm that this be done at the finest granularity as convenient; because
		// if a caller tries to update a big list - you are batching changes anyway
		//  When markDirty state gets introduced here, these waste considerable amount of resources
		public virtual void Update(IElementLoadItem pElementLoadItem)
		{
			if(m_obj != null && pElementLoadItem != null) 
			{
				// The live item is fetched so the copy below writes into the model object itself.
				IElementLoadItem pXXX = GetRealByID(this.m_pDAL.GetID(pElementLoadItem));
				if(pXXX != null) 
				{
					// The copy and the change-log entry happen only when the data actually
					// differs, which avoids empty log entries.
					if( ! this.m_pDAL.ElementLoadItemType_op_Equality((ElementLoadItemType)pXXX.ObjModelData(), (ElementLoadItemType)pElementLoadItem.ObjModelData() ) )
					{
						this.m_pDAL.ElementLoadItemTypeCopy( (ElementLoadItemType)pXXX.ObjModelData(), (ElementLoadItemType)pElementLoadItem.ObjModelData() );
						this.m_pDAL.DoUpdateChangeLogEntry( pXXX.ObjModelData() );
					}
				} 
				else
				{
					throw new System.ApplicationException("ElementLoad Item ID does not exist");
				}
			}
		}

		/* user action to select this list in the .NET client program
		 *  'select ALL' does not effect select state of the parent of this list */
		public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
		{
			// The loop uses 1-based positions up to the live count, which matches how GetRealByPos
			// counts.
			IDAL mDAL = m_pDAL; //alias to avoid possible NULL exception
			if (mDAL != null) 
			{
				//1) select the container that this list object it part of 
				mDAL.Selected(this, TF);

				//2) update members objects select state
				int cnt = NumberOfElementLoadItems();
				for (int i=1; i<=cnt; i++)
				{
					IElementLoadItem mbr = GetRealByPos(i);
					if (mbr != null)
					{
						mbr.SelectAll(TF); //leave select state of parent list alone;
						// else domino effect, and everything gets select each time an obj model in modified
						// Also, performance.  This is not too costly to set 'select' only, but each time
						// ObjModelData() is called all the maps are recreated.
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
			m_obj = (ElementLoadItemListType) pObj;
		}


		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		protected bool ElementLoadItemIDExists(IElementLoadItem obj)
		{
			// The IDs are compared as exact strings, with no numeric normalisation.
			string trgtID = obj.ObjModelData().ObjectID;
			bool retVal = false;

			if (m_obj != null && m_obj.ElementLoadItem != null)
			{
				int sz = this.m_obj.ElementLoadItem.Length;
				for(int i=0; i<sz; i++)
				{
					if( this.m_obj.ElementLoadItem[i] != null && this.m_obj.ElementLoadItem[i].ObjectID != null && this.m_obj.ElementLoadItem[i].ObjectID.Equals(trgtID) )
					{
						retVal = true;
						break;
					}
				}
			}
			return retVal;
		}

	}
}
