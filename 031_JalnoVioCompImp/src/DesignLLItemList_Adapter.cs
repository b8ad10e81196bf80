/*
 * Keeps a DesignLLItemListType whose DesignLLItem array holds DesignLLItemType records, and
 * exposes it through IDesignLLItemList. Deleting a record nulls its slot instead of shrinking the
 * array. Every position-based method therefore counts only non-null slots, starting at 1, and Add
 * fills the first hole before growing the array by one. The Get methods wrap a record in a new
 * DesignLLItem_Adapter. Plain GetByPos and GetByID fill the adapter's own record through the DAL
 * copy routine, while the Real variants hand the adapter the stored instance itself; Update relies
 * on the Real form to write changes back. Creation, change and deletion are reported to the IDAL
 * passed to the constructor.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio.DAL;


namespace JalnoVio.Comp_Imp
{
    public class DesignLLItemList_Adapter : IDesignLLItemList
    {
            /// <summary>
            /// The wrapped list record. The ObjModelData setter replaces it wholesale, and since a
            /// cast of null succeeds it can become null, which is why most methods check it first.
            /// </summary>
            DesignLLItemListType m_obj;
            /// <summary>
            /// Source of record copying, equality tests, ID lookup, deletion, selection and
            /// change-log entries; the same instance is handed to every item adapter this list
            /// creates.
            /// </summary>
            IDAL m_pDAL;

            /// <summary>
            /// Units passed on unchanged to each DesignLLItem_Adapter that the Get methods build.
            /// </summary>
            JalnoVio.EngrUnits.Length.Type m_LengthUnits;
            /// <summary>
            /// Factor relating one m_LengthUnits unit to inches, fixed once in the constructor.
            /// </summary>
            double                         m_LengthFac;
            JalnoVio.EngrUnits.Force.Type  m_ForceUnits;
            /// <summary>
            /// Factor relating one m_ForceUnits unit to pounds, also fixed in the constructor.
            /// </summary>
            double                         m_ForceFac;

            public DesignLLItemList_Adapter(IDAL pDAL,
                JalnoVio.EngrUnits.Length.Type LengthUnits,
                JalnoVio.EngrUnits.Force.Type ForceUnits)
            {
                // A new adapter starts with an empty list record that has no name, no ObjectID and
                // Health set to Broken, until ObjModelData installs a real record.
                this.m_obj = new DesignLLItemListType();
                m_obj.Name = null;
               m_obj.PgmGen = false;
               m_obj.Selected = false;
               m_obj.SelectedSpecified = false;
               m_obj.ObjectID = null;
               m_obj.Health = OM_HealthType.Broken;
               m_obj.ChangeLog = null;
               m_obj.Any = null;
               m_obj.OBMSyncID = null;
               
               // A null array, not an empty one, marks a list with no items; Add creates the first
               // array.
               m_obj.DesignLLItem = null;
                


               m_pDAL = pDAL;
                m_LengthUnits = LengthUnits;
                // Length.As is given 1.0, the caller's unit and Inch, so the factor is computed
                // once instead of on every conversion.
                m_LengthFac = JalnoVio.EngrUnits.Length.As(1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Inch);
                m_ForceUnits = ForceUnits;
                m_ForceFac = JalnoVio.EngrUnits.Force.As(1.0, ForceUnits, JalnoVio.EngrUnits.Force.Type.Pound);
            }

            //***********************

            public virtual string Name()
            {
                 // Returns an empty string, never null, when the record has no name.
                 string rname="";
            string iname=m_obj.Name;
            if (iname != null)
                rname=iname;    
            return rname;
            }



            public virtual void Name(string name)
            {
                m_obj.Name = name;
            }



        public virtual Int32 NumberOfDesignLLItems()
            {
                // Only non-null slots count, because deletes leave null holes: for [A, null, B]
                // the result is 2. This count is the top valid position for GetByPos, GetRealByPos
                // and DeleteByPos.
                Int32 count = 0;
            
            if ( m_obj != null  )
            {
                   if (  m_obj.DesignLLItem != null )
            {
                Int32 len = m_obj.DesignLLItem.Length;

                for (Int32 i = 1; i<= len; i++)
                {
               if (m_obj.DesignLLItem[i-1] != null )
                {
                     count ++;
                }
            }
            }
            }
             
            return count;
            }

            //***********************

            public virtual Int32 Add(JalnoVio.DAL.IDesignLLItem pDesignLLItem)
            {
                DesignLLItemType obj;
                Int32 ID = 0;
                
                obj = null;
                
                if ( m_obj != null )
                {
                        obj = new DesignLLItemType();

                        // The list stores the new instance obj, filled from the caller's record by
                        // the DAL, not the caller's own object.
                        m_pDAL.DesignLLItemTypeCopy(obj, (DesignLLItemType)pDesignLLItem.ObjModelData());

                        // Convert.ToInt32 turns a null ObjectID into 0 and throws FormatException
                        // on non-numeric text. The converted value is what Add returns.
                        ID = System.Convert.ToInt32(obj.ObjectID);

                        // For the first item the array is created with one slot; no duplicate
                        // check is needed because nothing is stored yet.
                        if (m_obj.DesignLLItem == null)
                        {
                            m_obj.DesignLLItem = new DesignLLItemType[1];
                            m_obj.DesignLLItem[0] = obj;
                        }
                        else
                        if (! DesignLLItemIDExists(pDesignLLItem))
                        {
                         // look for NULL
                              DesignLLItemType[] objs = m_obj.DesignLLItem;
                        // Looks for the first hole left by a delete. i is 1-based, so i > count
                        // after the loop means there is none. For [A, null, C] the scan stops at i
                        // = 2 and slot 1 is reused; for [A, B] it ends at i = 3 and the array
                        // grows.
                        Int32 count = objs.Length;
                        Int32 i = 1;
                        while (i <= count)
                            {
                            if (objs[i-1] == null)
                                { break;}
                            i++;
                        }
                         if (i <=count)
                         {
                            objs[i-1] = obj;
                         }
                        else
                        {
                            // With no hole, the array grows by exactly one slot, the old entries
                            // are copied in order and the new one is appended, so existing
                            // positions stay the same.
                            DesignLLItemType[] tempobjs = new DesignLLItemType[count+1];
    
                            objs.CopyTo(tempobjs,0);
                            tempobjs[count] = obj;
                            m_obj.DesignLLItem = tempobjs;
                        } // end count 

                        }
                    else
                    {
                        // Reached when the caller's ObjectID text already equals a stored one;
                        // nothing is stored and no change-log entry is written.
                        throw new System.ApplicationException("DesignLLItem ID already exists");
                    }
                }

                // The creation entry is logged for the stored copy obj after the array already
                // holds it.
                m_pDAL.DoCreateChangeLogEntry(obj);

                // The result is the converted ObjectID, not the slot index.
                return ID;
            }


      

            //***********************

            public virtual JalnoVio.DAL.IDesignLLItem GetByPos(Int32 pos)
            {
            // pos counts non-null slots from 1. For [A, null, B], pos 2 visits A (gcount 1), skips
            // the hole and stops at B (gcount 2). A pos of 0, a negative pos or one above the
            // count never matches, so i ends at len + 1 and null is returned.
            Int32 gcount =0;
          DesignLLItemType obj;
          
          
           JalnoVio.DAL.IDesignLLItem objBro;

          
          objBro = null;
         


       
                      if (m_obj != null)
                      {
          if (m_obj.DesignLLItem != null)
                     {
                     Int32 len = m_obj.DesignLLItem.Length;
                
            Int32 i = 1;
            
               while (i <= len)
                {
                 
                 
                        

                   if (m_obj.DesignLLItem[i-1] != null )
                   {
                    gcount ++;
                    if (gcount == pos)
                        break;
                    }
                    i++;
                }
            if (i <= len)
            {
                // The new adapter keeps its own DesignLLItemType, filled from the stored entry by
                // DesignLLItemTypeCopy; the stored instance itself is not installed in it, unlike
                // GetRealByPos.
                objBro = new DesignLLItem_Adapter(this.m_pDAL, this.m_LengthUnits, this.m_ForceUnits);
                m_pDAL.DesignLLItemTypeCopy((DesignLLItemType)objBro.ObjModelData(),  m_obj.DesignLLItem[i-1]);
            }
            }
            }
            return objBro;
            }

            //***********************

            public virtual JalnoVio.DAL.IDesignLLItem GetByID(Int32 ID)
            {
          DesignLLItemType obj;
            
           JalnoVio.DAL.IDesignLLItem objBro;

          objBro = null;
         


                            // Returns the first non-null entry whose ObjectID converts to ID.
                            // Because Convert.ToInt32 maps a null ObjectID to 0, ID 0 also matches
                            // an entry with a null ObjectID, and a non-numeric ObjectID met before
                            // a match throws FormatException.
                            if (m_obj != null)
                      {
          if (m_obj.DesignLLItem != null)
                     {
                     Int32 len = m_obj.DesignLLItem.Length;
                
            Int32 i = 1;
             // k always equals i - 1, the zero-based index of the slot that i counts.
             Int32 k = 0;
            
               while (i <= len)
                {
                 obj = m_obj.DesignLLItem[k];

                        if ((obj != null)&& (System.Convert.ToInt32(obj.ObjectID) == ID))
                           break;
                        
                   

                   
                    i++;
                    k++;
                }
            if (i <= len)
            {
                // The result matches GetByPos: a separate adapter filled through the DAL copy
                // routine.
                objBro = new DesignLLItem_Adapter(this.m_pDAL, this.m_LengthUnits, this.m_ForceUnits);
                m_pDAL.DesignLLItemTypeCopy((DesignLLItemType)objBro.ObjModelData(), m_obj.DesignLLItem[i-1]);
            }
            }
            }
            return objBro;
            }

            //***********************

            public virtual JalnoVio.DAL.IDesignLLItem GetRealByPos(Int32 pos)
            {
            Int32 gcount =0;
          DesignLLItemType obj;
          
          
           JalnoVio.DAL.IDesignLLItem objBro;

          
          objBro = null;
         


       
                      // Uses the same 1-based walk over non-null slots as GetByPos.
                      if (m_obj != null)
                      {
          if (m_obj.DesignLLItem != null)
                     {
                     Int32 len = m_obj.DesignLLItem.Length;
                
            Int32 i = 1;
            
               while (i <= len)
                {
                 
                 
                        

                   if (m_obj.DesignLLItem[i-1] != null )
                   {
                    gcount ++;
                    if (gcount == pos)
                        break;
                    }
                    i++;
                }
            if (i <= len)
            {
                objBro = new DesignLLItem_Adapter(this.m_pDAL, this.m_LengthUnits, this.m_ForceUnits);
                // The DesignLLItem_Adapter setter stores this very DesignLLItemType, so changes
                // made through the returned adapter change the list entry.
                objBro.ObjModelData( m_obj.DesignLLItem[i-1]);
            }
            }
            }
            return objBro;
            }

            //***********************

            public virtual JalnoVio.DAL.IDesignLLItem GetRealByID(Int32 ID)
            {
          DesignLLItemType obj;
            
           JalnoVio.DAL.IDesignLLItem objBro;

          objBro = null;
         


                            // ID matching follows GetByID; the result shares the stored entry in
                            // the same way as GetRealByPos.
                            if (m_obj != null)
                      {
          if (m_obj.DesignLLItem != null)
                     {
                     Int32 len = m_obj.DesignLLItem.Length;
                
            Int32 i = 1;
             Int32 k = 0;
            
               while (i <= len)
                {
                 obj = m_obj.DesignLLItem[k];

                        if ((obj != null)&& (System.Convert.ToInt32(obj.ObjectID) == ID))
                           break;
                        
                   

                   
                    i++;
                    k++;
                }
            if (i <= len)
            {
                objBro = new DesignLLItem_Adapter(this.m_pDAL, this.m_LengthUnits, this.m_ForceUnits);
                objBro.ObjModelData( m_obj.DesignLLItem[i-1]);
            }
            }
            }
            return objBro;
            }

            //***********************

            //***********************

        public virtual void DeleteByPos(Int32 pos)
            {

            // Uses the same 1-based count over non-null slots. An out-of-range pos leaves the list
            // unchanged.
            Int32 gcount =0;
          DesignLLItemType obj;
          
         


                if ( m_obj != null  ) 
       
                      if (m_obj != null)
                      {
          if (m_obj.DesignLLItem != null)
                     {
                     Int32 len = m_obj.DesignLLItem.Length;
                
            Int32 i = 1;
            
               while (i <= len)
                {
                 
                 
                        

                   if (m_obj.DesignLLItem[i-1] != null )
                   {
                    gcount ++;
                    if (gcount == pos)
                        break;
                    }
                    i++;
                }
            if (i <= len)
            {
                Int32 pos1 = i-1;
                // The DAL is told about the record before its slot is cleared. The array keeps its
                // length, and the next Add reuses the hole. Later items move down one position:
                // deleting pos 1 from [A, B] leaves B at pos 1.
                m_pDAL.ObjModelTypeDelete(m_obj.DesignLLItem[pos1]);
                m_obj.DesignLLItem[pos1] = null;               
            }
            }
            }

            
            //***********************

            }
            //***********************

        public virtual void DeleteByID(Int32 ID)
            {
           Int32 i;
           Int32 k;
            Int32 len;
                  DesignLLItemType obj;
         


                // Deletes only the first entry whose converted ObjectID equals ID; with no match
                // nothing changes.
                if ( m_obj != null  )

                      if (m_obj != null)
                      {
          if (m_obj.DesignLLItem != null)
                     {
                     len = m_obj.DesignLLItem.Length;
                
            i = 1;
            k = 0;
               while (i <= len)
                {
                    obj = m_obj.DesignLLItem[k];

                        if ((obj != null)&& (System.Convert.ToInt32(obj.ObjectID) == ID))
                           break;
                        
                   

                    i++;
                    k++;
                }
            if (i <= len)
            {
                
                Int32 pos1 = i-1;
                // As in DeleteByPos, the slot becomes a reusable hole rather than being removed.
                m_pDAL.ObjModelTypeDelete(m_obj.DesignLLItem[pos1]);
                m_obj.DesignLLItem[pos1] = null;
            }
            }
            }

            
            }


           

        public virtual void Update(JalnoVio.DAL.IDesignLLItem pDesignLLItem)
            {
            JalnoVio.DAL.IDesignLLItem bros;

               // A null argument or a null list record makes Update do nothing.
               if ((m_obj != null) && (pDesignLLItem != null))
               {
                  // GetRealByID is used so that bros wraps the stored entry itself; the copy below
                  // then writes straight into the list.
                  bros = GetRealByID(m_pDAL.GetID(pDesignLLItem));
                  if (bros != null)
                  {
                     // When the DAL reports the two records equal, nothing is copied and no update
                     // is logged.
                     if ( ! m_pDAL.DesignLLItemType_op_Equality((DesignLLItemType)bros.ObjModelData(), (DesignLLItemType)pDesignLLItem.ObjModelData()))
                     {
                        m_pDAL.DesignLLItemTypeCopy((DesignLLItemType)bros.ObjModelData(), (DesignLLItemType)pDesignLLItem.ObjModelData());
                        m_pDAL.DoUpdateChangeLogEntry(bros.ObjModelData());
                     }
                  }
                  else
                  {
                     // Update never inserts. An item not already in the list must go through Add.
                     throw new System.ApplicationException("DesignLL Item ID does not exist");
                  }
               }
            }

            //*************

            public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
            {
                
                JalnoVio.DAL.IDesignLLItem bro;

                // The list itself is marked through the DAL first, then each item in turn.
                if (m_pDAL != null)
                {
                m_pDAL.Selected(this, TF);
                int it;
                int count;
                // The count is taken once before the loop. Positions 1..count all exist because
                // nothing is deleted while looping.
                count = NumberOfDesignLLItems();
                
                   for (it = 1; it <= count; it++)
                   {
                       // GetRealByPos gives each item adapter the stored entry, so the DAL
                       // receives adapters over the list's own records.
                       bro = GetRealByPos(it);
                       if (bro != null)
                           bro.SelectAll(TF);

                   }
               }
            }

            public virtual BaseType ObjModelData()
            {
                // Returns the wrapped record itself, not a copy.
                return m_obj;
            }

            public virtual void ObjModelData(BaseType pObj)
            {
                // The cast throws InvalidCastException for any other BaseType.
                m_obj = (DesignLLItemListType)pObj;
            }

           
            /// <summary>
            /// Reports whether any stored entry already carries the argument's ObjectID. The result
            /// is marshalled as a one-byte boolean.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
           //************
          protected bool DesignLLItemIDExists(JalnoVio.DAL.IDesignLLItem obj)
          {
              // The duplicate check uses string equality of ObjectID; a stored item with a null
              // ObjectID never matches.
              string name = obj.ObjModelData().ObjectID;

              // TFValue is only returned as false; a match returns true directly.
              bool TFValue = false;
              if (m_obj != null)
              {
                  if (m_obj.DesignLLItem != null)
                  {
                      int count = m_obj.DesignLLItem.Length;

                      // This guard is needed because a do-while body runs before its condition is
                      // tested; with count 0 it would read slot 0 of an empty array.
                      if (count >= 1)
                      {
                          int i = 0;
                          do
                          {
                              DesignLLItemType pType = m_obj.DesignLLItem[i];
                              
                              if ((pType != null) && (pType.ObjectID != null && pType.ObjectID.Equals(name)))
                              {
                                  TFValue = true;
                                  return true;
                              }

                              // The condition i + 1 <= count keeps i within 0..count-1.
                              i++;
                          }
                          while (i + 1 <= count);

                      }
                  }
              }
              return TFValue;
          }

    } // end bros

}
