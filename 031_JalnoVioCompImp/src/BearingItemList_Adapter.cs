/*
 * Keeps an ordered collection of bearing items inside one BearingItemListType and exposes it
 * through the IBearingItemList interface. Items live in the BearingItem array. Deletions null out
 * a slot rather than shrink the array, so every position-based method counts only non-null
 * entries, and Add fills the first null slot before growing the array. After an Add into an
 * existing array, or an Update that changes data, the array is re-sorted by each item's Position
 * with myBearingItemSorterClass. The Get* methods return an adapter over a separate
 * BearingItemType, while the GetReal* methods wrap the stored element itself, so edits through
 * them change the list directly.
 */
using System;
using System.Xml.Serialization;
using JalnoVio.EngrUnits;


namespace JalnoVio.Comp_Imp
{
      
    public class BearingItemList_Adapter : JalnoVio.DAL.IBearingItemList
		{
		#region "private data"
			/// <summary>
			/// The wrapped list object that every accessor reads and writes; ObjModelData exposes
			/// and replaces it.
			/// </summary>
			private BearingItemListType m_obj;
				/// <summary>
				/// Data-access layer used here to copy items, write change-log entries, read IDs
				/// and record selection.
				/// </summary>
				private JalnoVio.DAL.IDAL m_pDAL;
                /// <summary>
                /// Passed on to each BearingItem_Adapter this class creates, so returned items work
                /// in the caller's length unit.
                /// </summary>
                private Length.Type  m_LengthUnits;
				private double m_LengthFac;

		#endregion
			public BearingItemList_Adapter(JalnoVio.DAL.IDAL pDAL,Length.Type LengthUnits) 
			{
				// Starts as an empty list with its XmlSerializer ...Specified flags false, so the
				// optional Selected and SpacingCoordSystem values are left out of serialized
				// output until they are set.
				BearingItemListType obj = new BearingItemListType();
				this.m_obj = obj;
				obj.Name=null;
				obj.PgmGen=false;
				obj.Selected=false;
				obj.SelectedSpecified=false;
				obj.ObjectID=null;
				obj.Health=OM_HealthType.Uninitialized;
				obj.ChangeLog=null;
				obj.Any=null;
				obj.OBMSyncID=null;
				obj.BearingItem=null;
				obj.SpacingCoordSystem=OM_MeasureType.NORMAL;
				obj.SpacingCoordSystemSpecified=false;
				
			
                this.m_pDAL = pDAL;

                // cache these unit factors so 
                // they don't have to be recalculated with each call.

                this.m_LengthUnits = LengthUnits;
				// Factor from the caller's length unit, with Millimeter passed as the target unit;
				// item adapters compute their own factor from the same unit.
				this.m_LengthFac = JalnoVio.EngrUnits.Length.As(1,LengthUnits,
					Length.Type.Millimeter);
			}
			

			#region 'Name' accessors
			/// <summary>
			/// Returns an empty string instead of null when no name has been set.
			/// </summary>
			public virtual string Name()
		    {
		        var s = "";
		        var name = m_obj.Name;
		        
                if ( name != null )
		        {
		            s = name;
		        }
		        return s;
		    }
			
        	public virtual void Name(string  name)
		    {
                m_obj.Name = name;
		    }
			#endregion
			#region 'SpacingCoordSystem' accessors
			/// <summary>
			/// Converts between the two enums by a plain cast, which relies on OM_MeasureType and
			/// MeasureTypes sharing underlying values.
			/// </summary>
			public virtual JalnoVio.DAL.MeasureTypes SpacingCoordSystem()
		    {
				var type =  m_obj.SpacingCoordSystem;
		        return (JalnoVio.DAL.MeasureTypes)type;
		    }
		
			public virtual void  SpacingCoordSystem(JalnoVio.DAL.MeasureTypes system)
			{
				m_obj.SpacingCoordSystem = (OM_MeasureType)system;
				// Marks the value as present so XmlSerializer writes it; until then the default
				// NORMAL is not serialized.
				m_obj.SpacingCoordSystemSpecified = true;
			}
			#endregion
			#region 'NumberOfBearings' accessors
			/// <summary>
			/// Counts non-null slots rather than the array length, because deletions leave null
			/// holes: an array [A, null, B] gives 2.
			/// </summary>
			public virtual int NumberOfBearings()
		    {
                int count = 0;
                var list = m_obj;
                if (list != null)
                {
                    var items = list.BearingItem;
                    if (items!= null)
                    {
                        int nitems = items.Length;
                        for (int i = 0; i< nitems; ++i)
                        {
                            if (items[i] != null) ++count;
                        }
                    }
                }
				return count;
		    }
			#endregion
			#region 'Add' accessors
			/// <summary>
			/// Copies pBearing's model data into a new BearingItemType, so the list holds its own
			/// object rather than the caller's. A duplicate ObjectID raises ApplicationException,
			/// and the change-log entry is created for the stored copy.
			/// </summary>
			public virtual int Add(JalnoVio.DAL.IBearingItem pBearing)
			{
                BearingItemType QBearing = null;
                int count = 0;
                System.Collections.IComparer  mysor = new myBearingItemSorterClass();
				if(m_obj != null)
				{
                    QBearing = new BearingItemType();
                    m_pDAL.BearingItemTypeCopy(QBearing,(BearingItemType)pBearing.ObjModelData());
                    // The value returned is the new item's ObjectID as an int, not a count of
                    // items.
                    count = System.Convert.ToInt32(QBearing.ObjectID);
					var list = m_obj;
					if(list.BearingItem == null)
					{
						// The first item needs no duplicate check or sort, because a one-element
						// array is already in order.
						list.BearingItem = new BearingItemType[1];
		                m_obj.BearingItem[0] = QBearing;
					}
					else
					{
						if(!BearingIDExists(pBearing))
						{
		                    var Qbeariing = m_obj.BearingItem;
		                    int num = Qbeariing.Length;
		                    int slot = -1;
		                    // Reuses the first null slot left by a deletion; the array is then
		                    // re-sorted, so Position order holds.
		                    for(int i=1;i<=num;++i)
		                    {
		                        // Example: with [A, null, B] the loop stops at index 1, the new
		                        // item goes into that slot, and the sort then moves it to its
		                        // place by Position.
		                        if(Qbeariing[i - 1] == null)
		                        {
		                            slot = i - 1;
		                            break;
		                        }
							}
		                    if(slot >= 0)
		                    {
							    Qbeariing[slot] = QBearing;
						    Array.Sort(m_obj.BearingItem,mysor);
		                    }
		                    else
		                    {
		                        // No free slot, so the array grows by one element: the existing
		                        // items are copied, the new one is appended, and the whole array
		                        // is sorted.
		                        BearingItemType[] ptr2array =  new BearingItemType[num + 1]; 
		                        Qbeariing.CopyTo(ptr2array,0);
		                        ptr2array[num] = QBearing;
		                        m_obj.BearingItem = ptr2array;
		                        Array.Sort(m_obj.BearingItem,mysor);
		                    }
						}
						else
						{
							throw new System.ApplicationException("Bearing ID already exists");
						}


					}
					
				}
              
                // Runs after the item is stored, so the logged object is the one now held in the
                // list.
                m_pDAL.DoCreateChangeLogEntry(QBearing);
				return count;
			}
			#endregion
			
			#region 'GetByPos' accessors
			/// <summary>
			/// pos is 1-based and counts only non-null slots: for [A, null, B], pos 2 yields B. A
			/// pos of zero, a negative pos or one past the count returns null. The adapter's own
			/// fresh BearingItemType is filled from the stored item, so edits to the result do not
			/// reach the list until it is passed to Update.
			/// </summary>
			public virtual JalnoVio.DAL.IBearingItem GetByPos(int pos)
		    {
                var count = 0;
				JalnoVio.DAL.IBearingItem item  = null;
                var list = m_obj;
		        if(list != null)
		        {
                    var items = list.BearingItem;
		            if(items != null)
		            {
                        int nitems = items.Length;
                        for (int i = 1; i <= nitems; ++i)
                        {
                            if (items[i - 1] != null)
                            {
                                ++count;
                                if (count == pos)
                                {
		                            item = new JalnoVio.Comp_Imp.BearingItem_Adapter(m_pDAL, m_LengthUnits);
		                            m_pDAL.BearingItemTypeCopy((BearingItemType)item.ObjModelData(), m_obj.BearingItem[i - 1]);
                                    break;
                                }
                            }
                        }
                    }
                }

                return item;
		    }
			/// <summary>
			/// Compares each stored ObjectID, converted to int, with ID and returns a separate copy
			/// in the same way as GetByPos; returns null when nothing matches.
			/// </summary>
			public virtual JalnoVio.DAL.IBearingItem GetByID(int ID)
		    {
                JalnoVio.DAL.IBearingItem item = null;
                var list = m_obj;
                if(list != null)
                {
                    var items = list.BearingItem;
                    if(items != null)
                    {
                        int nitems = items.Length;
                        for(int i = 1; i <= nitems; ++i)
                        {
                            var QBearing = m_obj.BearingItem[i-1];
                            if (QBearing != null)
                             if (System.Convert.ToInt32(QBearing.ObjectID) == ID)
                                {
                                    item = new JalnoVio.Comp_Imp.BearingItem_Adapter(m_pDAL, m_LengthUnits);
                                    m_pDAL.BearingItemTypeCopy((BearingItemType)
                                        item.ObjModelData(), 
                                        m_obj.BearingItem[i-1]);
                                    break;
                                }
                            
                        }
                    }
		        }

				return item;
		    }
			#endregion
			#region 'GetRealByPos' accessors
			/// <summary>
			/// Uses the same position rule as GetByPos, but the adapter wraps the stored
			/// BearingItemType itself. Setters called on the result change the list in place,
			/// without a change-log entry or a re-sort.
			/// </summary>
			public virtual JalnoVio.DAL.IBearingItem GetRealByPos(int pos)
		    {
                var count = 0;
                JalnoVio.DAL.IBearingItem item = null;
                var list = m_obj;
                
                if(list != null)
                {
                    var items = list.BearingItem;
                    if(items != null)
                    {
                        int nitems = items.Length;
                        for(int i = 1; i <= nitems; ++i)
                        {
                            if(items[i-1] != null)
                            {
                                ++count;
                                if(count == pos)
                                {
                                    item = new JalnoVio.Comp_Imp.BearingItem_Adapter(m_pDAL, m_LengthUnits);
                                    item.ObjModelData(m_obj.BearingItem[i - 1]);
                                    break;
                                }
                            }
                        }
                    }
                    
                }

				return item;
		    }
			/// <summary>
			/// Live-object counterpart of GetByID; Update uses it to find the element it
			/// overwrites.
			/// </summary>
			public virtual JalnoVio.DAL.IBearingItem GetRealByID(int ID)
		    {
                JalnoVio.DAL.IBearingItem item = null;
                var list = m_obj;
                if(list != null)
                {
                    var items = list.BearingItem;
                    if(items != null)
                    {
                        int nitems = items.Length;
                        for(int i = 1; i <= nitems; ++i)
                        {
                            var QBearing = m_obj.BearingItem[i-1];
                            if (QBearing != null)
                                if (System.Convert.ToInt32(QBearing.ObjectID) == ID)
                                {
                                    item = new JalnoVio.Comp_Imp.BearingItem_Adapter(m_pDAL, m_LengthUnits);
                                    item.ObjModelData(m_obj.BearingItem[i - 1]);
                                    break;
                                }
                            
                        }
                    }
                    
                }

                return item;
		    }
			#endregion
			#region 'DeleteByPos' accessors
			/// <summary>
			/// Clears the slot instead of removing it, so later items move down one in counting
			/// order and Add can reuse the hole. An out-of-range pos does nothing.
			/// </summary>
			public virtual void DeleteByPos(int pos)
			{
                int count = 0;
                var list = m_obj;
                if (list != null)
                {
                    var items = list.BearingItem;
                    if (items != null)
                    {
                        int nitems = items.Length;
                        for (var i = 1; i <= nitems; ++i)
                        {
                            if (items[i - 1] != null)
                            {
                                ++count;
                                if (count == pos)
                                {
                                    items[i - 1] = null;
                                    break;
                                }
                            }
                        }
                    }
                }
			}
			/// <summary>
			/// Nulls the first slot whose ObjectID converts to ID; an unknown ID is ignored.
			/// </summary>
			public virtual void DeleteByID(int ID)
			{
                var list = m_obj;
                if(list != null)
                {
                    var items = list.BearingItem;
                    if(items != null)
                    {
                        int nitems = items.Length;
                        for(int i = 1; i <= nitems; ++i)
                        {
                            var QBearing = m_obj.BearingItem[i-1];
                            if (QBearing != null)
                                if (System.Convert.ToInt32(QBearing.ObjectID) == ID)
                                {
                                    m_obj.BearingItem[i - 1] = null;
                                    break;
                                }
                            
                        }
                    }
                    
                }
			}
			#endregion
			#region 'Update' accessors
			/// <summary>
			/// Finds the stored item whose ID matches pBearing. Only if the data differs does it
			/// copy pBearing's data into that live element, log an update and re-sort. An unknown
			/// ID throws ApplicationException, and a null pBearing does nothing.
			/// </summary>
			public virtual void Update(JalnoVio.DAL.IBearingItem pBearing)
			{
                System.Collections.IComparer mysor = new myBearingItemSorterClass();
                if(m_obj != null && pBearing != null)
                {
					JalnoVio.DAL.IBearingItem pNew = GetRealByID(m_pDAL.GetID(pBearing));
                    if(pNew != null)
                    {
                        // first see if modified
                        if (!m_pDAL.BearingItemType_op_Equality((BearingItemType)pNew.ObjModelData(),(BearingItemType)pBearing.ObjModelData()))
                        {
                            m_pDAL.BearingItemTypeCopy((BearingItemType)(pNew.ObjModelData()),
                                (BearingItemType)(pBearing.ObjModelData()));
                            m_pDAL.DoUpdateChangeLogEntry(pNew.ObjModelData());
                            // Re-sorting is needed because the copied data may carry a new
                            // Position.
                            Array.Sort(m_obj.BearingItem,mysor);
                        }



                    }
                    else
                    {
                        throw new System.ApplicationException("Bearing ID does not exist");
                    }
						
                    }

			}
			#endregion
			#region 'SelectAll' accessors
			/// <summary>
			/// Marks this list, then reaches each stored item through GetRealByPos so the live
			/// elements are changed; each item then cascades to its bearing.
			/// </summary>
			public virtual void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool  TF)
			{
				if(m_pDAL != null)
				{	
					m_pDAL.Selected(this, TF);
					int n = NumberOfBearings();
					// recursivly set/reset children
					for ( int i=1; i<=n; i++)
                    {
                        var pItem = GetRealByPos(i);
                        if (pItem != null) pItem.SelectAll(TF);
                    }
				}
				
			}
			#endregion
			
			
			
			
			#region 'ObjModelData' accessors
			/// <summary>
			/// Returns the live list object, not a copy.
			/// </summary>
			public virtual BaseType ObjModelData()
			{
				return m_obj;

				
			}
		
			public virtual void   ObjModelData( BaseType  pObj)
			{
				// Replaces the wrapped list; a non-null object of another type throws
				// InvalidCastException.
				m_obj = (BearingItemListType)pObj; 
			}
			#endregion
			
			
			#region 'BearingIDExists' accessors

			
		    /// <summary>
		    /// An entry with a null ObjectID never matches.
		    /// </summary>
		    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			protected bool BearingIDExists(JalnoVio.DAL.IBearingItem obj)
			{

                // The candidate's ObjectID is compared with each stored one through Equals, so
                // matching follows that type's equality.
                var id = obj.ObjModelData().ObjectID;
                var exists = false;
                var items = m_obj;
                if(items != null)
                {
                    var ary = items.BearingItem;
                    if(ary != null)
                    {
                        // found if the id is not null
                        // && the id matches
					    var num = ary.Length;
					    for(int i = 0;i<num;++i)
					    {
                            var QBearing = m_obj.BearingItem[i];
						    if( QBearing != null && 
							    QBearing.ObjectID != null && QBearing.ObjectID.Equals(id))
						    {
							    exists = true;
							    break;
						    }
						
					    }
                    }

                }
				return exists;
			}
			#endregion
			
		}
 
}
