/*
 * Wraps one CompPOIListType record and manages its POI array as a list of CompPOIType items. Items
 * are addressed either by 1-based position among non-null slots or by numeric ObjectID. Deleting
 * only nulls a slot, so the array can hold gaps, which counting and position lookup skip and Add
 * reuses. Add and Update re-sort the array with myPOISorterClass, so a position can point to a
 * different item afterwards. The Get methods return new CompPOI_Adapter objects, either filled
 * through a DAL copy (GetByPos, GetByID) or handed the stored element (GetRealByPos, GetRealByID),
 * and Update works through GetRealByID.
 */
using System;
using System.Collections.Generic;

namespace JalnoVio.Comp_Imp
{
    /// <summary>
    /// Keeps its data in m_obj, which ObjModelData can read or replace, and relies on m_pDAL for
    /// copying, comparing, ID lookup and change-log entries.
    /// </summary>
    public class CompPOIList_Adapter:JalnoVio.DAL.ICompPOIList
    {

        
        // These are the base class Adapters implemenation
        private  CompPOIListType m_obj;
        private JalnoVio.DAL.IDAL m_pDAL;
        /// <summary>
        /// The units are kept so that every adapter built by the Get methods gets the same length
        /// and force units as this list.
        /// </summary>
        private JalnoVio.EngrUnits.Length.Type      m_LengthUnits;
        private Double                              m_LengthFac;
        private JalnoVio.EngrUnits.Force.Type       m_ForceUnits;
        private Double                              m_ForceFac;
        
        /// XML CONSTRUCTOR
        public CompPOIList_Adapter(JalnoVio.DAL.IDAL pDAL,  JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits )
        {
           // Starts from an empty record with Health set to Uninitialized and a null POI array,
           // which the other methods treat as a list with no items.
           CompPOIListType newobj = new CompPOIListType();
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

           m_obj.POI = null;
           
          
           // These are set by this program every time it comes to the front
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;       
            // Each factor is EngrUnits' conversion of 1.0 between the caller's unit and feet
            // (length) or kips (force), so it depends only on the units passed in.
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
        
        public virtual Int32  NumberOfPOIs()
        {
            // Only non-null slots are counted, so the result can be below the array length after
            // deletions; for example [A, null, B] gives 2.
            Int32 retval          = 0;
      
            if (m_obj!=null)
            {
                if (m_obj.POI!=null )
                {
                    for(int i=1; i<=m_obj.POI.Length; i++)
                    {
                        if (m_obj.POI[i-1] != null )
                            retval+=1;
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// Stores a new CompPOIType filled by m_pDAL.CompPOITypeCopy rather than the caller's
        /// object. Returns its ObjectID converted to an integer: a null ObjectID gives 0, and a
        /// non-numeric one makes Convert.ToInt32 throw before anything is stored.
        /// </summary>
        public virtual Int32 Add(JalnoVio.DAL.ICompPOI pPOI)
        {
            CompPOIType newelem = null;
            Int32 retval = 0;
            int j = 0;
            bool foundemptyplace = false;

            myPOISorterClass c = new myPOISorterClass();

            if (m_obj != null)
            {
                newelem = new CompPOIType();
                m_pDAL.CompPOITypeCopy(newelem, (CompPOIType)pPOI.ObjModelData());
                retval = System.Convert.ToInt32(newelem.ObjectID);

                var listobj = m_obj;
                // For the first item the array is created with exactly one slot, and no duplicate
                // check or sort is made.
                if (listobj.POI == null)
                {
                    listobj.POI = new CompPOIType[1];
                    m_obj.POI[0] = newelem;
                }
                else
                {
                    // Duplicates are found by exact ObjectID string match, so an existing ID
                    // raises ApplicationException and leaves the array unchanged.
                    if (!POIIDExists(pPOI))
                    {

                        // The first null slot left by a delete is reused before the array is
                        // grown; when the loop breaks, j holds that slot's 1-based index.
                        CompPOIType[] oldlist = m_obj.POI;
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

                        // An item placed into a freed slot is sorted in as an appended one is.
                        if (foundemptyplace)
                        {
                            oldlist[j - 1] = newelem;   // use the so-far empty place
                            System.Array.Sort(m_obj.POI, c); 
                        }
                        else
                        {
                            // Without a gap, the array grows by one slot per Add; for example,
                            // length 3 becomes 4, with the new item at index 3 until the sort
                            // moves it.
                            CompPOIType[] newlist = new CompPOIType[arraysize + 1];
                            // make bigger list
                            oldlist.CopyTo(newlist, 0);
                            newlist[arraysize ] = newelem;   
                            m_obj.POI = newlist;

                            // sort the list based on position
                            System.Array.Sort(m_obj.POI, c); 
                        }

                    }
                    else
                    {
                        throw new ApplicationException("POI ID already exists");
                    }
                }
            }

            // The change-log entry is made for the stored copy after it is placed in the array, on
            // both the first-item path and the later paths.
            m_pDAL.DoCreateChangeLogEntry(newelem);

            return retval;
        }

        /// <summary>
        /// Positions are 1-based and count only non-null slots. With [A, null, B], pos 2 walks i=1
        /// (A, count 1), i=2 (skipped) and i=3 (B, count 2), and stops at index 2. A zero, negative
        /// or too-large pos runs the loop out to i = Length+1, and null is returned.
        /// </summary>
        public virtual JalnoVio.DAL.ICompPOI GetByPos(Int32 pos)
        {
            Int32 i;
            Int32 searchpos = 0;
            JalnoVio.DAL.ICompPOI retobj = null;
           
            if (m_obj != null)
            {
                if (m_obj.POI != null)
                {
                    for( i=1; i<= m_obj.POI.Length; i++)
                    {
                        if (m_obj.POI[i-1] != null)
                        {
                           searchpos+=1;
                           if (searchpos == pos)
                               break;
                        }
                    }
                    // i stays within the array length only when the loop broke on a match.
                    if (i <= m_obj.POI.Length)
                    {
                        // The result is filled by CompPOITypeCopy into the new adapter's own data,
                        // not handed the stored element as in GetRealByPos.
                        retobj = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                        m_pDAL.CompPOITypeCopy((CompPOIType)retobj.ObjModelData(), m_obj.POI[i-1] );
                    }
                }
            }
            return retobj;      
        }

        /// <summary>
        /// Matches by converting each stored ObjectID to an integer, and the first non-null match
        /// wins. Unlike POIIDExists, which compares strings, both "7" and "07" match ID 7 here. j
        /// and i advance together, and only j bounds the loop.
        /// </summary>
        public virtual JalnoVio.DAL.ICompPOI GetByID(Int32 ID)
        {
            Int32 j, i;
            JalnoVio.DAL.ICompPOI retobj = null;
            CompPOIType obj;

            if (m_obj != null)
            {
                if (m_obj.POI != null)
                {            
                     for( j=1,i=1; j<= m_obj.POI.Length; j++,i++)
                     {
                        obj = m_obj.POI[i-1];
                        if (obj != null)
                        {
                          if (  System.Convert.ToInt32(obj.ObjectID)  == ID) 
                               break;
                        }
                     }
                     if (i <= m_obj.POI.Length)
                     {
                         retobj = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits );
                         m_pDAL.CompPOITypeCopy((CompPOIType)retobj.ObjModelData(), m_obj.POI[i-1] );
                     }
                }
            }
            return retobj;      
        }

        ////////////////////////////////////////////////////////

        public virtual JalnoVio.DAL.ICompPOI GetRealByPos(Int32 pos)
        {
            // Uses the same position walk as GetByPos, but passes the stored element itself to the
            // adapter's ObjModelData setter instead of copying into the adapter's data.
            Int32 i;
            Int32 searchpos = 0;
            JalnoVio.DAL.ICompPOI retobj = null;
           
            if (m_obj != null)
            {
                if (m_obj.POI != null)
                {
                    for( i=1; i<= m_obj.POI.Length; i++)
                    {
                        if (m_obj.POI[i-1] != null)
                        {
                           searchpos+=1;
                           if (searchpos == pos)
                               break;
                        }
                    }
                    if (i <= m_obj.POI.Length)
                    {
                        retobj = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits );
                        retobj.ObjModelData( m_obj.POI[ i-1 ] );
                    }
                }
            }
            return retobj;      
        }

        /// <summary>
        /// Uses the same numeric ID match as GetByID, but hands the stored element to the adapter
        /// rather than a CompPOITypeCopy result; Update uses this to reach the stored item.
        /// </summary>
        public virtual JalnoVio.DAL.ICompPOI GetRealByID(Int32 ID)
        {
            Int32 j, i;
            JalnoVio.DAL.ICompPOI retobj = null;
            CompPOIType obj;

            if (m_obj != null)
            {
                if (m_obj.POI != null)
                {            
                    for( j=1,i=1; j<= m_obj.POI.Length; j++,i++)
                    {
                        obj = m_obj.POI[i-1];
                        if (obj != null)
                        {
                            if (  System.Convert.ToInt32(obj.ObjectID)  == ID) 
                                break;
                        }
                    }
                    if (i <= m_obj.POI.Length)
                    {
                        retobj = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits );
                        retobj.ObjModelData(m_obj.POI[i-1] );
                    }
                }
            }
            return retobj;      
        }

        ////////////////////////////////////////////////////////
        public virtual void DeleteByPos(Int32 pos)
        {
            // Only the matching slot is nulled; the array keeps its length and the gap is reused
            // by the next Add. Later items move down one position, so [A, B, C] with pos 2 deleted
            // leaves C at position 2. An unmatched pos changes nothing.
            Int32 i;
            Int32 searchpos = 0;
            
            if (m_obj != null)
            {
                if (m_obj.POI != null)
                {
                   for( i=1; i<= m_obj.POI.Length; i++)
                   {
                      if (m_obj.POI[i-1] != null)
                      {
                         searchpos+=1;
                         if (searchpos == pos)
                             break;
                      }
                   }
 
                    if (i <= m_obj.POI.Length)
                        m_obj.POI[i-1] = null;
                }
            }           
        }
        
         public virtual void DeleteByID(Int32 ID)
        {
            // Nulls the first slot whose ObjectID converts to ID; this method makes no DAL call
            // and no change-log entry.
            Int32 j, i;
            CompPOIType obj;

            if (m_obj != null)
            {
                if (m_obj.POI != null)
                {            
                    for( j=1,i=1; j<= m_obj.POI.Length; j++,i++)
                    {
                        obj = m_obj.POI[i-1];
                        if (obj != null)
                        {
                            if (  System.Convert.ToInt32(obj.ObjectID)  == ID) 
                                break;
                        }
                    }

                   if (i <= m_obj.POI.Length)
                       m_obj.POI[i-1] = null;
                }
            }               
        }

        public virtual void DeleteAllPOIs()
        {
            // Every slot is cleared but the array is kept, so NumberOfPOIs returns 0 and the next
            // Add takes the gap-reuse path at index 0.
            int i;
            if (m_obj != null)
            {
                if (m_obj.POI != null)
                {            
                    for( i=1; i<= m_obj.POI.Length; i++)
                    {
                        m_obj.POI[i-1] = null;
                    }
                }
            }               
        }

        ////////////////////////////////////////////////////////
        public virtual void Update(JalnoVio.DAL.ICompPOI pPOI)
        {
            // A null pPOI or list leaves everything unchanged. Otherwise the stored item is found
            // by the ID m_pDAL reports for pPOI, and no match throws ApplicationException.
            JalnoVio.DAL.ICompPOI checkobj;
            myPOISorterClass c = new myPOISorterClass();

            if (m_obj != null && pPOI != null )
            {
                checkobj = this.GetRealByID(m_pDAL.GetID(pPOI));
                if (checkobj != null ) 
                {
                    // Only when the DAL equality test finds a difference is the incoming data
                    // copied into the item from GetRealByID, an update log entry written and the
                    // array re-sorted; identical data changes nothing.
                    if (!m_pDAL.CompPOIType_op_Equality((CompPOIType)checkobj.ObjModelData(), (CompPOIType)pPOI.ObjModelData() ))
                    {
                        m_pDAL.CompPOITypeCopy((CompPOIType)checkobj.ObjModelData(), (CompPOIType) pPOI.ObjModelData());
                        m_pDAL.DoUpdateChangeLogEntry(checkobj.ObjModelData());
                        // sort the list based on position
                        System.Array.Sort(m_obj.POI, c); 
                    }
                }
                else
                {
                    throw new ApplicationException("POI Item ID does not exist");
                }
            }           
        }


        ////////////////////////////////////////////////////////////
        //
        // Helper methods
        public virtual BaseType  ObjModelData()
        {
            return m_obj;
        }

        public virtual void     ObjModelData(BaseType pObj)
        {
            // Replaces the wrapped record. An object of another type makes the cast throw; a null
            // makes the count, get and delete methods find nothing.
            m_obj = (CompPOIListType)pObj;
        }

        /// <summary>
        /// Compares ObjectID strings exactly. A stored POI with a null ObjectID never matches.
        /// </summary>
        protected bool POIIDExists(JalnoVio.DAL.ICompPOI obj)
        {
            // Compares the ObjectID strings, not the integer values used by the ID lookups, and
            // stops at the first match.
            Int32 i;
            CompPOIType objinlist;
            string objid = obj.ObjModelData().ObjectID;

            Boolean retval = false;

            if (m_obj != null)
            {
                if (m_obj.POI != null)
                {            
                    for( i=1; i<= m_obj.POI.Length; i++)
                    {
                        objinlist = m_obj.POI[i-1];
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
