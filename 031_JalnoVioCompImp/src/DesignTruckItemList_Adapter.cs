/*
 * Keeps an ordered collection of design truck items inside one DesignTruckItemListType and hands
 * them out as IDesignTruckItem adapters. Items sit in an array that can hold null slots. Deleting
 * nulls a slot, and Add refills the first null slot or grows the array by one. Every
 * position-based call counts only non-null slots, starting at 1. Get methods return adapters that
 * hold a DAL copy of the stored item, while GetReal methods wrap the stored object itself; Update
 * and SelectAll use the GetReal form so their work lands on the list's own items.
 */
using System;
using System.Collections.Generic;

using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class DesignTruckItemList_Adapter : IDesignTruckItemList
    {

		#region Private Data

        // Data Members
        DesignTruckItemListType m_obj;
        IDAL m_pDAL;
        Length.Type m_LengthUnits;
        double m_LengthFac;
        Force.Type m_ForceUnits;
        double m_ForceFac;

        #endregion

        #region Constructor / Destructor

        public DesignTruckItemList_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            m_obj = new DesignTruckItemListType();

			// Initialize the object
			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			// A new list starts with Health Broken, no ObjectID and no item array, so
			// NumberOfDesignTruckItems returns 0 until Add runs.
			m_obj.Health = OM_HealthType.Broken;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
			m_obj.DesignTruckItem = null;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Length.As converts 1.0 of the chosen length unit to inches, and the force line below
            // converts to kips; the unit types themselves are passed to every item adapter this
            // list creates.
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Inch);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kip);
        }

		#endregion
		
		#region Public Methods

	    public string Name()
        {
            string name = "";
            if( m_obj.Name != null )
                name = m_obj.Name;
            return name;
        }

		public void Name( string name )
        {
            m_obj.Name = name;
		}

        /// <summary>
        /// Counts non-null slots only, so after deletions the count can be smaller than the array
        /// length; [A, null, C] gives 2.
        /// </summary>
        public int NumberOfDesignTruckItems()
        {
            int NoOfDTItems = 0;
            if( m_obj != null )
            {
                if( m_obj.DesignTruckItem != null )
                {
                    for( int i = 1; i <= m_obj.DesignTruckItem.Length; i++ )
                        if( m_obj.DesignTruckItem[i-1] != null )
                            NoOfDTItems++;
                }
            }
            return NoOfDTItems;
        }

        /// <summary>
        /// Stores a DAL copy of the item, not the caller's object, and returns its ObjectID as an
        /// int; Convert.ToInt32 turns a null ObjectID into 0. An ObjectID that
        /// DesignTruckItemIDExists already finds raises ApplicationException before anything is
        /// stored.
        /// </summary>
        public int Add(IDesignTruckItem pDesignTruckItem)
        {
            DesignTruckItemType pNew = null;
            int id = 0;
			
			if( m_obj != null )
            {
                pNew = new DesignTruckItemType();
				m_pDAL.DesignTruckItemTypeCopy( pNew, (DesignTruckItemType)pDesignTruckItem.ObjModelData() );

      			id = Convert.ToInt32( pNew.ObjectID );

                // An empty list needs no duplicate check and simply gets a one-slot array.
                if( m_obj.DesignTruckItem == null )
                {
                    m_obj.DesignTruckItem = new DesignTruckItemType[1];
                    m_obj.DesignTruckItem[0] = pNew;
                }
				else if( !DesignTruckItemIDExists( pDesignTruckItem ) )
				{
                    // Reusing the first null slot changes positions: with [A, null, C] the new
                    // item lands at index 1 and becomes position 2, so C moves to position 3.
                    bool foundIt = false;
				    for (int i = 1; i <= m_obj.DesignTruckItem.Length; i++)
                    {
					    if (m_obj.DesignTruckItem[i-1] == null)
					    {
						    m_obj.DesignTruckItem[i-1] = pNew;
						    foundIt = true;
						    break;
					    }
				    }

                    if( !foundIt )
                    {
				        // No free slot was found, so the array grows by exactly one; a full array
				        // of 3 is copied into a new array of 4 with the new item last.
				        DesignTruckItemType[] newList = new DesignTruckItemType[ m_obj.DesignTruckItem.Length+1 ];
				        m_obj.DesignTruckItem.CopyTo(newList, 0);
				        newList[ m_obj.DesignTruckItem.Length ] = pNew;
				        m_obj.DesignTruckItem = newList;
                    }
				}
			    else
				    throw new ApplicationException("DesignTruckItem ID already exists");
			}
		
		    m_pDAL.DoCreateChangeLogEntry(pNew);
		
		    return id;
	    }

	    /// <summary>
	    /// pos is 1-based over non-null slots; 0, negative or too-large values return null. The
	    /// adapter keeps its own DesignTruckItemType, filled by the DAL copy, rather than the
	    /// stored one.
	    /// </summary>
	    public IDesignTruckItem  GetByPos(int pos)
        {
            IDesignTruckItem pDesignTruckItem = null;
            int NoOfDTItems = 0;

			if( m_obj != null )
            {
                if( m_obj.DesignTruckItem != null )
                {
                    for( int i = 1; i <= m_obj.DesignTruckItem.Length; i++ )
                    {
                        if( m_obj.DesignTruckItem[i-1] != null )
                        {
                            NoOfDTItems++;
                            if( NoOfDTItems == pos )
                            {
                                pDesignTruckItem = new DesignTruckItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                                m_pDAL.DesignTruckItemTypeCopy((DesignTruckItemType)pDesignTruckItem.ObjModelData(), m_obj.DesignTruckItem[i - 1]);
                                break;
                            }
                        }
                    }
                }
            }
			
			return pDesignTruckItem;
        }

        /// <summary>
        /// Each stored ObjectID is parsed with Convert.ToInt32, so a null ObjectID matches ID 0 and
        /// non-numeric text throws FormatException. The first match wins.
        /// </summary>
        public IDesignTruckItem  GetByID( int ID )
        {
            int i;
		    IDesignTruckItem pDesignTruckItem = null;
		
		    if( m_obj != null )
		    {
			    if( m_obj.DesignTruckItem != null )
			    {
				    int length = m_obj.DesignTruckItem.Length;
				    for (i = 1; i <= length; i++)
				    {
					    DesignTruckItemType pObj = m_obj.DesignTruckItem[i-1];
					    if( pObj != null )
					    {
						    if( Convert.ToInt32( pObj.ObjectID )== ID )
						    {
							    pDesignTruckItem = new DesignTruckItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
							    m_pDAL.DesignTruckItemTypeCopy( (DesignTruckItemType)pDesignTruckItem.ObjModelData(), m_obj.DesignTruckItem[i-1] );
							    break;
						    }
					    }
				    }
			    }
		    }

		    return pDesignTruckItem;
        }

        /// <summary>
        /// Uses the same position rule as GetByPos, but the adapter is given the stored
        /// DesignTruckItemType itself, so changes made through it alter this list directly.
        /// </summary>
        public IDesignTruckItem  GetRealByPos( int pos )
        {
            IDesignTruckItem pDesignTruckItem = null;
            int NoOfDTItems = 0;

			if( m_obj != null )
            {
                if( m_obj.DesignTruckItem != null )
                {
                    for( int i = 1; i <= m_obj.DesignTruckItem.Length; i++ )
                    {
                        if( m_obj.DesignTruckItem[i-1] != null )
                        {
                            NoOfDTItems++;
                            if( NoOfDTItems == pos )
                            {
                            pDesignTruckItem = new DesignTruckItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
							    pDesignTruckItem.ObjModelData( m_obj.DesignTruckItem[i-1] );
	                            break;
                            }
                        }
                    }
                }
            }
			
			return pDesignTruckItem;
        }

        /// <summary>
        /// Looks up by ID as GetByID does, but returns an adapter over the stored object; Update
        /// relies on this to write changes in place.
        /// </summary>
        public IDesignTruckItem  GetRealByID( int ID )
        {
            int i;
		    IDesignTruckItem pDesignTruckItem = null;
		
		    if( m_obj != null )
		    {
			    if( m_obj.DesignTruckItem != null )
			    {
				    int length = m_obj.DesignTruckItem.Length;
				    for (i = 1; i <= length; i++)
				    {
					    DesignTruckItemType pObj = m_obj.DesignTruckItem[i-1];
					    if( pObj != null )
					    {
						    if( Convert.ToInt32( pObj.ObjectID ) == ID )
						    {
							    pDesignTruckItem = new DesignTruckItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
							    pDesignTruckItem.ObjModelData( m_obj.DesignTruckItem[i-1] );
							    break;
						    }
					    }
				    }
			    }
		    }

            return pDesignTruckItem;
        }

        /// <summary>
        /// The DAL deletes the item first, then its slot is set to null instead of shrinking the
        /// array. Later items keep their array index but move down one position. Positions out of
        /// range do nothing.
        /// </summary>
        public void DeleteByPos(int pos)
        {
            int i;
			int NoOfDTItems = 0;

			if( m_obj != null )
            {
                if( m_obj.DesignTruckItem != null )
                {
                    for( i = 1; i <= m_obj.DesignTruckItem.Length; i++ )
                    {
                        if( m_obj.DesignTruckItem[i-1] != null )
                        {
                            NoOfDTItems++;
                            if( NoOfDTItems == pos )
                            {
                                m_pDAL.ObjModelTypeDelete(m_obj.DesignTruckItem[i - 1]);
                                m_obj.DesignTruckItem[i - 1] = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes only the first item whose ObjectID parses to ID; an ID that is not found is
        /// ignored.
        /// </summary>
        public void DeleteByID(int ID)
        {
            int i, TrueIndex;
		
		    if( m_obj != null )
		    {
			    if( m_obj.DesignTruckItem != null )
			    {
				    int length = m_obj.DesignTruckItem.Length;
				    for( i = 1; i <= length; i++ )
				    {
					    DesignTruckItemType pObj = m_obj.DesignTruckItem[i-1];
					    if( pObj != null )
					    {
						    if( Convert.ToInt32( pObj.ObjectID ) == ID )
						    {
                                TrueIndex = i - 1;
							    m_pDAL.ObjModelTypeDelete( m_obj.DesignTruckItem[TrueIndex] );
							    m_obj.DesignTruckItem[TrueIndex] = null;
							    break;
						    }
					    }
				    }
			    }
		    }
        }

        /// <summary>
        /// Finds the stored item through GetRealByID, using the ID the DAL reports for the incoming
        /// item. It copies the new data in and logs the change only when the DAL equality check
        /// finds a difference. An unknown ID throws ApplicationException; a null item or a null
        /// list does nothing.
        /// </summary>
        public void Update(IDesignTruckItem pDesignTruckItem)
        {
            IDesignTruckItem pItem;
            DesignTruckItemType pDesignTruckItemType;

            if ((m_obj != null) && (pDesignTruckItem != null))
            {
                pItem = GetRealByID(m_pDAL.GetID(pDesignTruckItem));
                if (pItem != null)
                {
                    pDesignTruckItemType = (DesignTruckItemType)pItem.ObjModelData();
                    if (!m_pDAL.DesignTruckItemType_op_Equality(pDesignTruckItemType, (DesignTruckItemType)pDesignTruckItem.ObjModelData()))
                    {
                        m_pDAL.DesignTruckItemTypeCopy(pDesignTruckItemType, (DesignTruckItemType)pDesignTruckItem.ObjModelData());
                        m_pDAL.DoUpdateChangeLogEntry(pItem.ObjModelData());
                    }
                }
                else
                    throw new ApplicationException("DesignTruck Item ID does not exist");
            }
        }

        /// <summary>
        /// Marks the list itself through the DAL, then each item in turn. GetRealByPos is used so
        /// that each adapter passed to the DAL wraps a stored item rather than a copy.
        /// </summary>
        public void SelectAll(bool TF)
        {
            int NoOfDesignTruckItems;

            if (m_pDAL != null)
            {
                m_pDAL.Selected(this, TF);
                NoOfDesignTruckItems = NumberOfDesignTruckItems();

                for (int i = 1; i <= NoOfDesignTruckItems; i++)
                {
                    IDesignTruckItem pDesignTruckItem = GetRealByPos(i);
                    if( pDesignTruckItem != null )
                        pDesignTruckItem.SelectAll(TF);
                }
            }
        }

        /// <summary>
        /// Returns the wrapped list object itself, so callers share state with this adapter.
        /// </summary>
        public BaseType ObjModelData()
        {
            return m_obj;

        }

        /// <summary>
        /// A value that is not a DesignTruckItemListType throws InvalidCastException. Null is
        /// accepted, and the counting, lookup and delete methods then act as on an empty list.
        /// </summary>
        public void ObjModelData(BaseType pObj)
        {
            m_obj = (DesignTruckItemListType)pObj;
        }

		#endregion

        /// <summary>
        /// Compares ObjectID strings as text, while the lookups above compare them as ints, so "07"
        /// and "7" count as different here. A stored item with a null ObjectID never matches.
        /// </summary>
        protected bool DesignTruckItemIDExists(IDesignTruckItem obj)
        {
            int i;
		    string ObjectID;

		    ObjectID = obj.ObjModelData().ObjectID;
		
		    if (m_obj != null )
		    {
			    if (m_obj.DesignTruckItem != null)
			    {
				    int length = m_obj.DesignTruckItem.Length;
				    for( i = 1; i <= length; i++ )
				    {
					    if( m_obj.DesignTruckItem[i-1] != null )
					    {
						    DesignTruckItemType pTest = m_obj.DesignTruckItem[i-1];
						    if( pTest.ObjectID != null && pTest.ObjectID.Equals( ObjectID ) )
						    {
							    return true;
						    }
					    }
				    }

				    return false;
				    
			    }
		    }

            return false;
        }

	}
}
