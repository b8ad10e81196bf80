/*
 * Wraps one ReinforcementItemListType record and manages its ReinforcementItem array as a list
 * addressed by 1-based position among non-null slots or by numeric ObjectID. A delete passes the
 * element to m_pDAL.ObjModelTypeDelete and then nulls its slot. This leaves a gap that the next
 * Add fills; the array never shrinks and is never re-sorted. The Get methods wrap items in new
 * ReinforcementItem_Adapter objects, either filled through a DAL copy or handed the stored
 * element. Update and SelectAll work through the second kind, and additions and changes are
 * reported to the DAL change log.
 */
using System;
using System.Collections.Generic;

namespace JalnoVio.Comp_Imp
{
    /// <summary>
    /// Keeps its data in m_obj and relies on m_pDAL for copying, comparing, deleting, selection and
    /// change-log entries.
    /// </summary>
    public class ReinforcementItemList_Adapter: JalnoVio.DAL.IReinforcementItemList
    {
        
        // These are the base class Adapters implemenation
        private ReinforcementItemListType m_obj;
        private JalnoVio.DAL.IDAL m_pDAL;
        /// <summary>
        /// The units are kept so that each ReinforcementItem_Adapter built by the Get methods gets
        /// the same length and force units as this list.
        /// </summary>
        private JalnoVio.EngrUnits.Length.Type      m_LengthUnits;
        private Double                              m_LengthFac;
        private JalnoVio.EngrUnits.Force.Type       m_ForceUnits;
        private Double                              m_ForceFac;
        
        /// XML CONSTRUCTOR
        public ReinforcementItemList_Adapter(JalnoVio.DAL.IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits )
        {
           // Starts from an empty record with Health set to Uninitialized and a null
           // ReinforcementItem array, which the other methods treat as a list with no items.
           ReinforcementItemListType newobj = new ReinforcementItemListType();
           m_obj = newobj;

          newobj.Name = null;
          newobj.PgmGen = false;
          newobj.Selected = false;
          newobj.SelectedSpecified = false;
          newobj.ObjectID = null;
          newobj.Health = OM_HealthType.Uninitialized;
          newobj.ChangeLog = null;
          newobj.Any = null;
          newobj.OBMSyncID = null;
         
          m_obj.ReinforcementItem = null;
           
          // These are set by this program every time it comes to the front
          m_pDAL = pDAL;
          m_LengthUnits = LengthUnits;       
          // Each factor is EngrUnits' conversion of 1.0 between the caller's unit and feet
          // (length) or kips (force), computed once here.
          m_LengthFac   = JalnoVio.EngrUnits.Length.As( 1.0,  LengthUnits, JalnoVio.EngrUnits.Length.Type.Foot );
          m_ForceUnits = ForceUnits;  
          m_ForceFac = JalnoVio.EngrUnits.Force.As( 1.0, ForceUnits, JalnoVio.EngrUnits.Force.Type.Kip );
           
        }


        public virtual string  Name()
        {
            // Callers get an empty string, never null, when no name is set.
            String retval = "";
             
            if (m_obj.Name != null )
               retval = m_obj.Name;

            return retval;                             
        }

        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        ////////////////////////////////////////////////////////
       
        public virtual Int32  NumberOfReinforcementItems()
        {
            // Only non-null slots are counted; for example [A, null, C] gives 2 although the array
            // length is 3.
            Int32 retval          = 0;
      
            if (m_obj!=null)
            {
                if (m_obj.ReinforcementItem!=null )
                {
                    for(int i=1; i<=m_obj.ReinforcementItem.Length; i++)
                    {
                        if (m_obj.ReinforcementItem[i-1] != null )
                            retval+=1;
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// Stores a new ReinforcementItemType filled by m_pDAL.ReinforcementItemTypeCopy rather
        /// than the caller's object. Returns its ObjectID as an integer: a null ObjectID gives 0,
        /// and a non-numeric one makes Convert.ToInt32 throw before anything is stored.
        /// </summary>
        public virtual Int32 Add(JalnoVio.DAL.IReinforcementItem pReinforcementItem)
        {
            ReinforcementItemType newelem = null;
            Int32 retval = 0;
            int j = 0;
            bool foundemptyplace = false;

            if (m_obj != null)
            {
                newelem = new ReinforcementItemType();
                m_pDAL.ReinforcementItemTypeCopy(newelem, (ReinforcementItemType)pReinforcementItem.ObjModelData());
                retval = System.Convert.ToInt32(newelem.ObjectID);

                var listobj = m_obj;
                // For the first item the array gets exactly one slot, and no duplicate check is
                // made.
                if (listobj.ReinforcementItem == null)
                {
                    listobj.ReinforcementItem = new ReinforcementItemType[1];
                    m_obj.ReinforcementItem[0] = newelem;
                }
                else
                {
                    // Duplicates are found by exact ObjectID string match; a match throws
                    // ApplicationException and leaves the array as it was.
                    if (!ReinforcementItemIDExists(pReinforcementItem))
                    {

                        // The first null slot is reused before the array grows. With no sort
                        // afterwards, the new item takes the freed position: adding D to [A, null,
                        // C] gives [A, D, C], so D is at position 2 and C stays at 3.
                        ReinforcementItemType[] oldlist = m_obj.ReinforcementItem;
                        int arraysize = oldlist.Length;

                        // here we simply try to find an empty place in the existing list
                        // either an empty element of a null pointer, don't really know if there are any or not
                        for (j = 1; j <= arraysize; j++)
                        {
                            if (oldlist[j - 1] == null)
                            {
                                foundemptyplace = true;
                                break;
                            }
                        }

                        if (foundemptyplace)
                        {
                            oldlist[j - 1] = newelem;   // use the so-far empty place
                        }
                        else
                        {
                            // Without a gap, the array grows by exactly one slot and the new item
                            // is appended at the old length.
                            ReinforcementItemType[] newlist = new ReinforcementItemType[arraysize + 1];
                            // make bigger list
                            oldlist.CopyTo(newlist, 0);          
                            newlist[arraysize ] = newelem;   
                            m_obj.ReinforcementItem = newlist;
                        }
                    }

                    else
                    {
                        throw (new ApplicationException("Reinforcement ID already exists"));
                    }

                }
            }

            // The change-log entry is made for the stored copy once it is in the array.
            m_pDAL.DoCreateChangeLogEntry(newelem);

            return retval;
        }

        /// <summary>
        /// Positions are 1-based over non-null slots. With [A, null, C], pos 2 is C at index 2. A
        /// zero, negative or too-large pos runs the loop out to i = Length+1 and returns null.
        /// </summary>
        public virtual JalnoVio.DAL.IReinforcementItem GetByPos(Int32 pos)
        {
            Int32 i;
            Int32 searchpos = 0;
            JalnoVio.DAL.IReinforcementItem retobj = null;
           
            if (m_obj != null)
            {
                if (m_obj.ReinforcementItem != null)
                {
                    for( i=1; i<= m_obj.ReinforcementItem.Length; i++)
                    {
                        if (m_obj.ReinforcementItem[i-1] != null)
                        {
                           searchpos+=1;
                           if (searchpos == pos)
                               break;
                        }
                    }
                    // i stays within the array length only when the loop broke on a match.
                    if (i <= m_obj.ReinforcementItem.Length)
                    {
                        // The result is filled by ReinforcementItemTypeCopy into the new adapter's
                        // own data, not handed the stored element as in GetRealByPos.
                        retobj = new ReinforcementItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits );
                        m_pDAL.ReinforcementItemTypeCopy((ReinforcementItemType)retobj.ObjModelData(), m_obj.ReinforcementItem[i-1] );
                    }
                }
            }
            return retobj;      
        }

        /// <summary>
        /// Matches the first non-null item whose ObjectID, converted to an integer, equals ID, so
        /// "7" and "07" both match 7 here. j and i advance together, and only j bounds the loop.
        /// </summary>
        public virtual JalnoVio.DAL.IReinforcementItem GetByID(Int32 ID)
        {
            Int32 j, i;
            JalnoVio.DAL.IReinforcementItem retobj = null;
            ReinforcementItemType obj;

            if (m_obj != null)
            {
                if (m_obj.ReinforcementItem != null)
                {            
                     for( j=1,i=1; j<= m_obj.ReinforcementItem.Length; j++,i++)
                     {
                        obj = m_obj.ReinforcementItem[i-1];
                        if (obj != null)
                        {
                          if (  System.Convert.ToInt32(obj.ObjectID)  == ID) 
                               break;
                        }
                     }
                     if (i <= m_obj.ReinforcementItem.Length)
                     {
                         retobj = new ReinforcementItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits );
                         m_pDAL.ReinforcementItemTypeCopy((ReinforcementItemType)retobj.ObjModelData(), m_obj.ReinforcementItem[i-1] );
                     }
                }
            }
            return retobj;      
        }

        ////////////////////////////////////////////////////////

        public virtual JalnoVio.DAL.IReinforcementItem GetRealByPos(Int32 pos)
        {
            // Uses the same position walk as GetByPos, but passes the stored element itself to the
            // adapter's ObjModelData setter; SelectAll relies on this.
            Int32 i;
            Int32 searchpos = 0;
            JalnoVio.DAL.IReinforcementItem retobj = null;
           
            if (m_obj != null)
            {
                if (m_obj.ReinforcementItem != null)
                {
                    for( i=1; i<= m_obj.ReinforcementItem.Length; i++)
                    {
                        if (m_obj.ReinforcementItem[i-1] != null)
                        {
                           searchpos+=1;
                           if (searchpos == pos)
                               break;
                        }
                    }
                    if (i <= m_obj.ReinforcementItem.Length)
                    {
                        retobj = new ReinforcementItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits );
                        retobj.ObjModelData(m_obj.ReinforcementItem[ i-1 ]);
                    }
                }
            }
            return retobj;      
        }

        /// <summary>
        /// Uses the same numeric ID match as GetByID, but hands the stored element to the adapter;
        /// Update uses this to reach the stored item.
        /// </summary>
        public virtual JalnoVio.DAL.IReinforcementItem GetRealByID(Int32 ID)
        {
            Int32 j, i;
            JalnoVio.DAL.IReinforcementItem retobj = null;
            ReinforcementItemType obj;

            if (m_obj != null)
            {
                if (m_obj.ReinforcementItem != null)
                {            
                    for( j=1,i=1; j<= m_obj.ReinforcementItem.Length; j++,i++)
                    {
                        obj = m_obj.ReinforcementItem[i-1];
                        if (obj != null)
                        {
                            if (  System.Convert.ToInt32(obj.ObjectID)  == ID) 
                                break;
                        }
                    }
                    if (i <= m_obj.ReinforcementItem.Length)
                    {
                        retobj = new ReinforcementItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits );
                        retobj.ObjModelData(m_obj.ReinforcementItem[i-1]);
                    }
                }
            }
            return retobj;      
        }

        ////////////////////////////////////////////////////////

        public virtual void DeleteByPos(Int32 pos)
        {
            // Walks positions as GetByPos does; an unmatched pos changes nothing. On a match the
            // array keeps its length, and later items move down one position.
            Int32 i, j;
            Int32 searchpos = 0;
            
            if (m_obj != null)
            {
                if (m_obj.ReinforcementItem != null)
                {
                   for( i=1; i<= m_obj.ReinforcementItem.Length; i++)
                   {
                      if (m_obj.ReinforcementItem[i-1] != null)
                      {
                         searchpos+=1;
                         if (searchpos == pos)
                             break;
                      }
                   }
                   if (i <= m_obj.ReinforcementItem.Length)
                   {
                       j = i-1;

                       // The DAL gets the element before its slot is nulled, since the slot is
                       // this method's only reference to it.
                       m_pDAL.ObjModelTypeDelete(m_obj.ReinforcementItem[j]);

                       m_obj.ReinforcementItem[j] = null;
                   }
                }
            }           
        }

        
        /// <summary>
        /// Nulls the first slot whose ObjectID converts to ID, after passing that element to
        /// m_pDAL.ObjModelTypeDelete; an unmatched ID changes nothing.
        /// </summary>
        public virtual void DeleteByID(Int32 ID)
        {
            Int32 j, i, k;
            ReinforcementItemType obj;

            if (m_obj != null)
            {
                if (m_obj.ReinforcementItem != null)
                {            
                    for( j=1,i=1; j<= m_obj.ReinforcementItem.Length; j++,i++)
                    {
                        obj = m_obj.ReinforcementItem[i-1];
                        if (obj != null)
                        {
                            if (  System.Convert.ToInt32(obj.ObjectID)  == ID) 
                                break;
                        }
                    }
                    if (i <= m_obj.ReinforcementItem.Length)
                    {
                        k = i-1;

                        m_pDAL.ObjModelTypeDelete(m_obj.ReinforcementItem[k]);

                        m_obj.ReinforcementItem[i-1] = null;
                    }
                }
            }               
        }

        /// <summary>
        /// A null item or list leaves everything unchanged. Otherwise the stored item is found by
        /// the ID m_pDAL reports for pReinforcementItem, and no match throws ApplicationException.
        /// </summary>
        public virtual void Update(JalnoVio.DAL.IReinforcementItem pReinforcementItem)
        {
            JalnoVio.DAL.IReinforcementItem checkobj;
            if (m_obj != null && pReinforcementItem != null )
            {
                checkobj = this.GetRealByID(m_pDAL.GetID(pReinforcementItem));
                if (checkobj != null ) 
                {
                    // Only when the DAL equality test finds a difference is the incoming data
                    // copied into the item from GetRealByID and an update log entry written.
                    // Unlike the POI list, nothing is re-sorted, so positions stay as they were.
                    if (!m_pDAL.ReinforcementItemType_op_Equality((ReinforcementItemType)checkobj.ObjModelData(), (ReinforcementItemType)pReinforcementItem.ObjModelData() ))
                    {
                        m_pDAL.ReinforcementItemTypeCopy((ReinforcementItemType)checkobj.ObjModelData(), (ReinforcementItemType) pReinforcementItem.ObjModelData());
                        m_pDAL.DoUpdateChangeLogEntry(checkobj.ObjModelData());
                    }
                }
                else
                {
                    throw (new ApplicationException("Reinforcement ID does not exist"));
                }
            }           
        }

        /// <summary>
        /// Marks this list through m_pDAL.Selected, then calls SelectAll on each item's adapter.
        /// Nothing at all happens when m_pDAL is null.
        /// </summary>
        public virtual void SelectAll(bool TF)
        {
            int i; 
            JalnoVio.DAL.IReinforcementItem pObj;
            int size;       // number of components
            if (m_pDAL == null ) return;  // no point in doing this
            m_pDAL.Selected(this, TF);    
            // The count is taken once. Positions 1 to size cover every non-null slot because
            // GetRealByPos skips gaps, and each adapter is handed the stored element.
            size = this.NumberOfReinforcementItems();
            for(i=1; i<= size; i++)
            {
                pObj = this.GetRealByPos(i);
                if (pObj != null)
                  pObj.SelectAll(TF);
            }
        }

        ////////////////////////////////////////////////////////////
        //
        // Helper methods
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }

        public virtual void  ObjModelData(BaseType pObj)
        {
            // Replaces the wrapped record. An object of another type makes the cast throw; a null
            // makes the count, get and delete methods find nothing.
            m_obj = (ReinforcementItemListType)pObj;
        }

        /// <summary>
        /// Compares ObjectID strings exactly. A stored item with a null ObjectID never matches.
        /// </summary>
        protected bool ReinforcementItemIDExists(JalnoVio.DAL.IReinforcementItem obj)
        {
            // Compares the ObjectID strings, not the integer values used by the ID lookups, and
            // stops at the first match.
            Int32 i;
            ReinforcementItemType objinlist;
            string objid = obj.ObjModelData().ObjectID;

            Boolean retval = false;

            if (m_obj != null)
            {
                if (m_obj.ReinforcementItem != null)
                {            
                    for( i=1; i<= m_obj.ReinforcementItem.Length; i++)
                    {
                        objinlist = m_obj.ReinforcementItem[i-1];
                        if (objinlist != null)
                        {
                            if (objinlist.ObjectID != null && objinlist.ObjectID.Equals(objid)) 
                            {
                                retval = true; 
                                break;
                            }
                        }
                    }
                }
            }
            return retval;   
        }
    }
}
