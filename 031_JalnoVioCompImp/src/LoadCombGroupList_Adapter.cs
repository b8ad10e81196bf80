/*
 * Keeps a list of load-combination group items in the LoadCombGroupItem array of one
 * LoadCombGroupListType object, where a removed entry becomes a null slot instead of shrinking the
 * array. New items go into the earliest null slot, or the array grows by one when none is free.
 * Items are found by a 1-based position that skips null slots or by an integer parsed from each
 * ObjectID. Get methods return adapters whose data the DAL fills from the stored item, while
 * GetReal methods attach the stored item itself, which Update and SelectAll depend on to change
 * the list's own entries.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio.EngrUnits;
using JalnoVio.DAL;


namespace JalnoVio.Comp_Imp
{
	public class LoadCombGroupList_Adapter : ILoadCombGroupList
	{
		public LoadCombGroupList_Adapter(IDAL pDAL, 
			Length.Type LengthUnits, Force.Type ForceUnits)
		{
         // All fields of the new list object are cleared and Health starts as Uninitialized. The
         // null LoadCombGroupItem array stands for an empty list in every method below.
         LoadCombGroupListType item = new LoadCombGroupListType();

            m_obj                                    = item;
         m_obj.Name = null;
         m_obj.PgmGen = false;
         m_obj.Selected = false;
         m_obj.SelectedSpecified = false;
         m_obj.ObjectID = null;
         m_obj.Health = OM_HealthType.Uninitialized;
         m_obj.ChangeLog = null;
         m_obj.Any = null;
         m_obj.OBMSyncID = null;
         m_obj.LoadCombGroupItem = null;


			  m_pDAL				   = pDAL;
			  m_LengthUnits        = LengthUnits;
			  // Holds the Length.As result for 1.0 converted from LengthUnits to Foot. Item
			  // adapters created here are passed the unit types instead.
			  m_LengthFac		     = Length.As(1.0, LengthUnits, Length.Type.Foot);
			  m_ForceUnits         = ForceUnits;
			  // Holds the Force.As result for 1.0 from ForceUnits to Pound.
			  m_ForceFac		     = Force.As(1.0, ForceUnits, Force.Type.Pound);
		}

		// property methods
		public virtual string Name()
		{
			// Callers receive an empty string instead of null when no name has been set.
			string name = "";

			if (m_obj.Name != null)	name = m_obj.Name;

			return name;
		}

		public virtual void Name(string name)
		{
			// Accepts null, which the getter above reports as an empty string.
			m_obj.Name = name;
		}

      ///<summary>NumberOfLoadCombGroups Return the total instances contained in the list</summary>
      public virtual int NumberOfLoadCombGroups()
      {
         // Only non-null slots are counted. For [null, X, Y, null] the result is 2.
         int count = 0;

         if (m_obj != null)
         {
            LoadCombGroupItemType[] items=m_obj.LoadCombGroupItem;
            if (items != null)
            {
               int len=items.Length;
               for (int i=1;i<=len;i++)
               {
                  LoadCombGroupItemType item=items[i-1];
                  if (item != null)
                  {
                     count = count + 1;
                  }
               }

            }
         }
         return count;

      }

      ///<summary>Add Add a List item</summary>
      public virtual int Add(ILoadCombGroupItem pLoadCombGroupItem)
      {
         LoadCombGroupItemType item=null;
         int retVal = 0;

         if (m_obj != null)
         {
            // A fresh item object, filled by the DAL from the argument's data, is what goes into
            // the array. The argument's object is not stored.
            item = new LoadCombGroupItemType();
            m_pDAL.LoadCombGroupItemTypeCopy(item, (LoadCombGroupItemType)pLoadCombGroupItem.ObjModelData());

            // The returned ID is Convert.ToInt32 of the new object's ObjectID. A null ObjectID
            // yields 0, and non-integer text throws FormatException before the list changes.
            retVal = System.Convert.ToInt32(item.ObjectID);

            LoadCombGroupListType obj=m_obj;
            // When there is no array yet, a one-slot array is made and the item goes in without
            // checking for a duplicate ID.
            if (obj.LoadCombGroupItem == null)
            {
               obj.LoadCombGroupItem=new LoadCombGroupItemType[1];
               m_obj.LoadCombGroupItem[0] = item;
            }
            else if (! LoadCombGroupItemIDExists(pLoadCombGroupItem))
            {
               LoadCombGroupItemType[] oldItems=m_obj.LoadCombGroupItem;
               int oldLen=oldItems.Length;
               bool placed = false;
               int i;
               // The scan picks the earliest hole. For [X, null, null, Y], adding Z gives [X, Z,
               // null, Y], so Z becomes position 2 and Y moves to position 3.
               for (i=1; i<=oldLen; i++)
               {
                  if (oldItems[i-1] == null) 
                  {
                     oldItems[i-1] = item;
                     placed = true;
                     break;
                  }
               }
               // The array grows by exactly one only when every slot is taken. Old items keep
               // their indexes and the new one is placed at the end.
               if (!placed)
               {
                  //No empty slots and we are out of the loop
                  LoadCombGroupItemType[] newItems=new LoadCombGroupItemType[oldLen+1];
                  oldItems.CopyTo(newItems,0);
                  newItems[oldLen] = item;
                  m_obj.LoadCombGroupItem=newItems;
               }
            }
            else
            {
               // Raised before the new object is stored and before DoCreateChangeLogEntry, so a
               // duplicate does not change the array.
               throw new ApplicationException("LoadCombGroupItem ID already exists");

            }
         }

         // The DAL is asked for a create entry only once the item is in place.
         m_pDAL.DoCreateChangeLogEntry(item);

         return retVal;
      }

      ///<summary>GetByPos Return an item in the array return null if get fails</summary>
      public virtual ILoadCombGroupItem GetByPos(int pos)
      {
         int count=0;

         ILoadCombGroupItem item=null;

         if (m_obj != null)
         {
            LoadCombGroupItemType[] items=m_obj.LoadCombGroupItem;
            if (items != null)
            {
               int len=items.Length;
               // Positions start at 1 and count non-null slots only. For [null, X, Y], pos 1 gives
               // X at index 1 and pos 2 gives Y at index 2. A pos below 1 or above the count
               // returns null.
               for (int i=1;i<=len;i++)
               {
                  LoadCombGroupItemType item1=items[i-1];
                  if (item1 != null)
                  {
                     count = count + 1;
                     if (count == pos)
                     {
                        item = new LoadCombGroupItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);

                        // LoadCombGroupItemTypeCopy fills the new adapter's own data from the
                        // stored item. Compare GetRealByPos, which attaches the stored item
                        // itself.
                        m_pDAL.LoadCombGroupItemTypeCopy((LoadCombGroupItemType)item.ObjModelData(), 
                           m_obj.LoadCombGroupItem[i-1]);
                        break;
                     }
                  }
               }

            }
         }

         return item;
      }

      ///<summary>GetByID Return an item in the array return null if get fails</summary>
      public virtual ILoadCombGroupItem GetByID(int ID)
      {
         int len;
         int count=1;
         int tmpE=0;


         ILoadCombGroupItem item=null;


         if (m_obj != null)
         {
            LoadCombGroupItemType[] items=m_obj.LoadCombGroupItem;
            if (items != null)
            {
               len=items.Length;
               // tmpE stays one below count, so both expressions point at the same slot. The scan
               // ends at the first item whose ObjectID parses to ID.
               while(count <= len )
               {
                  LoadCombGroupItemType item1 = m_obj.LoadCombGroupItem[tmpE];
                  // Convert.ToInt32 maps a null ObjectID to 0, so asking for ID 0 can return an
                  // item without an ID. An ObjectID that is not an integer throws FormatException
                  // mid-scan.
                  if ((item1 != null) 
                     && (System.Convert.ToInt32(item1.ObjectID) == ID)  )
                  {
                     item = new LoadCombGroupItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);

                     m_pDAL.LoadCombGroupItemTypeCopy((LoadCombGroupItemType)item.ObjModelData(), 
                        m_obj.LoadCombGroupItem[count-1]);
                     break;
                  }
                  count = count + 1;
                  tmpE = tmpE + 1;
               }
            }
         }

         return item;
      }

      ///<summary>GetRealByPos Return an item in the array return null if get fails</summary>
      public virtual ILoadCombGroupItem GetRealByPos(int pos)
      {
         int count=0;

         ILoadCombGroupItem item=null;

         if (m_obj != null)
         {
            LoadCombGroupItemType[] items=m_obj.LoadCombGroupItem;
            if (items != null)
            {
               int len=items.Length;
               for (int i=1;i<=len;i++)
               {
                  LoadCombGroupItemType item1=items[i-1];
                  if (item1 != null)
                  {
                     count = count + 1;
                     if (count == pos)
                     {
                        item = new LoadCombGroupItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);

                        // The adapter is handed the stored item object itself, which is what lets
                        // Update and SelectAll change entries held in this list.
                        item.ObjModelData(m_obj.LoadCombGroupItem[i-1]);
                        break;
                     }
                  }
               }

            }
         }

         return item;
      }

      ///<summary>GetRealByID Return an item in the array return null if get fails</summary>
      public virtual ILoadCombGroupItem GetRealByID(int ID)
      {
         int len;
         int count=1;
         int tmpE=0;


         ILoadCombGroupItem item=null;


         if (m_obj != null)
         {
            LoadCombGroupItemType[] items=m_obj.LoadCombGroupItem;
            if (items != null)
            {
               len=items.Length;
               while(count <= len )
               {
                  LoadCombGroupItemType item1 = m_obj.LoadCombGroupItem[tmpE];
                  if ((item1 != null) 
                     && (System.Convert.ToInt32(item1.ObjectID) == ID)  )
                  {
                     item = new LoadCombGroupItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);

                     // Matches IDs exactly as GetByID does, but attaches the stored item instead
                     // of an object the DAL fills.
                     item.ObjModelData(m_obj.LoadCombGroupItem[count-1]);
                     break;
                  }
                  count = count + 1;
                  tmpE = tmpE + 1;
               }
            }
         }

         return item;
      }

      ///<summary>DeleteByPos Delete an item at Pos from list</summary>
      public virtual void DeleteByPos(int pos)
      {
         int count=0;
						
         if (m_obj != null)
         {
            LoadCombGroupItemType[] items=m_obj.LoadCombGroupItem;
            if (items != null)
            {
               int len=items.Length;
               for (int i=1;i<=len;i++)
               {
                  LoadCombGroupItemType item1=items[i-1];
                  if (item1 != null)
                  {
                     count = count + 1;
                     if (count == pos)
                     {
                        int index = i-1;
                        // The item is handed to ObjModelTypeDelete first, then its slot is set to
                        // null. For [X, Y, Z], deleting pos 2 leaves [X, null, Z], and Z becomes
                        // position 2.
                        m_pDAL.ObjModelTypeDelete(items[index]);
                        m_obj.LoadCombGroupItem[index] = null;
                        break;
                     }
                  }
               }

            }
         }
      }

      ///<summary>DeleteByID Delete an item with matching ID from list</summary>
      public virtual void DeleteByID(int ID)
      {
         int len;
         int count=1;
         int tmpE=0;

         if (m_obj != null)
         {
            LoadCombGroupItemType[] items=m_obj.LoadCombGroupItem;
            if (items != null)
            {
               len=items.Length;
               while(count <= len )
               {
                  LoadCombGroupItemType item1 = m_obj.LoadCombGroupItem[tmpE];
                  if ((item1 != null) 
                     && (System.Convert.ToInt32(item1.ObjectID) == ID)  )
                  {
                     // Only the first item whose ObjectID parses to ID is removed. When none
                     // matches, the call silently does nothing.
                     int index = count-1;
                     m_pDAL.ObjModelTypeDelete(m_obj.LoadCombGroupItem[index]);
                     m_obj.LoadCombGroupItem[index] = null;
                     break;
                  }
                  count = count + 1;
                  tmpE = tmpE + 1;
               }
            }
         }

      }

      /// If the ID doesnt exist throw an exception
      public virtual void Update(ILoadCombGroupItem pLoadCombGroupItem)
      {

         // With a null argument or no backing object, the call returns without throwing.
         if ((m_obj != null) 
            && (pLoadCombGroupItem != null))
         {
            // GetRealByID supplies an adapter attached to the stored item, so the copy below
            // changes the list's own entry.
            ILoadCombGroupItem item = GetRealByID(
               m_pDAL.GetID(pLoadCombGroupItem));
            if (item != null)
            {
               // An update is copied and logged only when the DAL equality check reports that the
               // stored item and the argument differ.
               if (!m_pDAL.LoadCombGroupItemType_op_Equality(
                  (LoadCombGroupItemType)item.ObjModelData(),
                  (LoadCombGroupItemType)pLoadCombGroupItem.ObjModelData() ) )
               {
                  m_pDAL.LoadCombGroupItemTypeCopy(
                     (LoadCombGroupItemType)item.ObjModelData(), 
                     (LoadCombGroupItemType)pLoadCombGroupItem.ObjModelData());

                  m_pDAL.DoUpdateChangeLogEntry(item.ObjModelData());
               }
            }
            else
            {
               // Thrown when no stored item's ObjectID parses to the ID the DAL reports for the
               // argument.
               throw new ApplicationException(
                  "LoadCombGroup Item ID does not exist");
            }
         }
      }

      /// <summary>
      /// Compares the ObjectID strings exactly, unlike the ID lookups, which compare parsed ints;
      /// "07" and "7" are different here. A stored entry with a null ObjectID never matches.
      /// </summary>
      [return:MarshalAs(UnmanagedType.U1)]
      protected bool LoadCombGroupItemIDExists(ILoadCombGroupItem obj)
      {
         // Any null incoming ObjectID fails Equals against every stored string, so it is never
         // reported as already present.
         string id = obj.ObjModelData().ObjectID;
         bool exists=false;
         if (m_obj != null)
         {
            LoadCombGroupItemType[] items=m_obj.LoadCombGroupItem;
            if (items != null)
            {
               int len=items.Length;
               for (int i=0;i+1<=len;i++)
               {
                  LoadCombGroupItemType item=m_obj.LoadCombGroupItem[i];
                  if ((item != null) && (item.ObjectID != null && item.ObjectID.Equals(id))  )
                  {
                     exists = true;
                     break;
                  }
               }
            }
         }
         return exists;
      }

      ///<summary>SelectAll Set selected property</summary>
      public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
      {
         int count=1;


         // If there is no DAL, the call marks nothing at all, not even the list.
         if (m_pDAL != null)
         {
            // The list is marked before its items. Each item is fetched with GetRealByPos, so its
            // SelectAll changes the stored object. The number of items is read once, before the
            // loop starts.
            m_pDAL.Selected(this, TF);
            int len=NumberOfLoadCombGroups();
            while (count <= len)
            {
               ILoadCombGroupItem item=GetRealByPos(count);
               if (item != null)
               {
                  item.SelectAll(TF);
               }
               count = count + 1;
            }
         }

      }

		// ILeapComp methods
		public virtual BaseType ObjModelData()
		{
			// Hands out the live backing object, not a copy.
			return m_obj;
		}

		public virtual void ObjModelData(BaseType pObj)
		{
		   // Any BaseType other than LoadCombGroupListType makes the cast throw
		   // InvalidCastException. A null value passes the cast.
		   m_obj = (LoadCombGroupListType)pObj;
		}
		/// <summary>
		/// Holds all of the list's data. Every method works on its array in place.
		/// </summary>
		private LoadCombGroupListType m_obj;
		private IDAL m_pDAL;
		private Length.Type m_LengthUnits;
      private double  m_LengthFac;
		private Force.Type m_ForceUnits;
      private double  m_ForceFac;

	}
}
