/*
 * Keeps an LLDistribFactorListType whose LLDistribFactor array holds LLDistribFactorType records,
 * and exposes it through ILLDistribFactorList. Deleting a record only nulls its slot. Positions
 * therefore count non-null slots from 1, and Add reuses the first null slot before growing the
 * array by one element. Each lookup wraps a record in a new LLDistribFactor_Adapter: GetByPos and
 * GetByID fill it through the DAL copy routine, while GetRealByPos and GetRealByID give it the
 * stored instance, which is what Update writes through. Creation, update and deletion are reported
 * to the IDAL passed to the constructor.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio.DAL;


namespace JalnoVio.Comp_Imp
{
    public class LLDistribFactorList_Adapter : ILLDistribFactorList
    {
            /// <summary>
            /// The wrapped list record. ObjModelData can replace it, even with null, so most
            /// methods test it before use.
            /// </summary>
            LLDistribFactorListType m_obj;
            /// <summary>
            /// Performs copies, equality checks, ID lookup, deletion, selection and change logging;
            /// it is also shared with every item adapter created here.
            /// </summary>
            IDAL m_pDAL;

            /// <summary>
            /// Handed unchanged to each LLDistribFactor_Adapter that the lookups create.
            /// </summary>
            JalnoVio.EngrUnits.Length.Type m_LengthUnits;
            /// <summary>
            /// Factor relating one m_LengthUnits unit to inches, set once at construction.
            /// </summary>
            double                         m_LengthFac;
            JalnoVio.EngrUnits.Force.Type  m_ForceUnits;
            /// <summary>
            /// Factor relating one m_ForceUnits unit to pounds, set once at construction.
            /// </summary>
            double                         m_ForceFac;

            public LLDistribFactorList_Adapter(IDAL pDAL,
                JalnoVio.EngrUnits.Length.Type LengthUnits,
                JalnoVio.EngrUnits.Force.Type ForceUnits)
            {
                // The initial list record has no name, no ObjectID and Health set to Broken until
                // a real record is installed through ObjModelData.
                this.m_obj = new LLDistribFactorListType();
                m_obj.Name = null;
               m_obj.PgmGen = false;
               m_obj.Selected = false;
               m_obj.SelectedSpecified = false;
               m_obj.ObjectID = null;
               m_obj.Health = OM_HealthType.Broken;
               m_obj.ChangeLog = null;
               m_obj.Any = null;
               m_obj.OBMSyncID = null;
               
               // A null array means no items; the first Add allocates it.
               m_obj.LLDistribFactor = null;
                


               m_pDAL = pDAL;
                m_LengthUnits = LengthUnits;
                // Length.As receives 1.0 with the caller's unit and Inch; Force.As below does the
                // same with Pound.
                m_LengthFac = JalnoVio.EngrUnits.Length.As(1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Inch);
                m_ForceUnits = ForceUnits;
                m_ForceFac = JalnoVio.EngrUnits.Force.As(1.0, ForceUnits, JalnoVio.EngrUnits.Force.Type.Pound);
            }

            //***********************

            public virtual string Name()
            {
                 // A missing name comes back as an empty string rather than null.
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



        public virtual Int32 NumberOfLLDistribFactors()
            {
                // Counts non-null slots only, so holes from deletes are skipped: [A, null, null,
                // B] gives 2. Valid positions for the position-based methods run from 1 to this
                // count.
                Int32 count = 0;
            
            if ( m_obj != null  )
            {
                   if (  m_obj.LLDistribFactor != null )
            {
                Int32 len = m_obj.LLDistribFactor.Length;

                for (Int32 i = 1; i<= len; i++)
                {
               if (m_obj.LLDistribFactor[i-1] != null )
                {
                     count ++;
                }
            }
            }
            }
             
            return count;
            }

            //***********************

            public virtual Int32 Add(JalnoVio.DAL.ILLDistribFactor pLLDistribFactor)
            {
                LLDistribFactorType obj;
                Int32 ID = 0;
                
                obj = null;
                
                if ( m_obj != null )
                {
                        obj = new LLDistribFactorType();

                        // A fresh LLDistribFactorType is filled from the caller's record by the
                        // DAL; obj, not the caller's object, is what goes into the array.
                        m_pDAL.LLDistribFactorTypeCopy(obj, (LLDistribFactorType)pLLDistribFactor.ObjModelData());

                        // Convert.ToInt32 returns 0 for a null ObjectID and throws FormatException
                        // for non-numeric text; this value is Add's result, not a slot index.
                        ID = System.Convert.ToInt32(obj.ObjectID);

                        // With no array yet, a one-slot array is made and the duplicate check is
                        // skipped, since there is nothing to collide with.
                        if (m_obj.LLDistribFactor == null)
                        {
                            m_obj.LLDistribFactor = new LLDistribFactorType[1];
                            m_obj.LLDistribFactor[0] = obj;
                        }
                        else
                        if (! LLDistribFactorIDExists(pLLDistribFactor))
                        {
                         // look for NULL
                              LLDistribFactorType[] objs = m_obj.LLDistribFactor;
                        // Finds the first null slot, counting i from 1. For [A, null, C], i stops
                        // at 2 and the item lands in index 1; for [A, B], i reaches 3, which is
                        // past count, so the array grows.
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
                            // Growth is by one slot per Add. The old entries keep their order and
                            // indexes, and the new item goes last.
                            LLDistribFactorType[] tempobjs = new LLDistribFactorType[count+1];
    
                            objs.CopyTo(tempobjs,0);
                            tempobjs[count] = obj;
                            m_obj.LLDistribFactor = tempobjs;
                        } // end count 

                        }
                    else
                    {
                        // Thrown when the caller's ObjectID string is already stored; the list and
                        // change log are left untouched.
                        throw new System.ApplicationException("LLDistribFactor ID already exists");
                    }
                }

                // Creation is logged for the stored copy once it is in the array.
                m_pDAL.DoCreateChangeLogEntry(obj);

                return ID;
            }


      

            //***********************

            public virtual JalnoVio.DAL.ILLDistribFactor GetByPos(Int32 pos)
            {
            // Counts non-null slots from 1 until gcount reaches pos. For [null, A, B], pos 1 stops
            // at A in index 1. A pos below 1 or above the non-null count lets i reach len + 1, and
            // null is returned.
            Int32 gcount =0;
          LLDistribFactorType obj;
          
          
           JalnoVio.DAL.ILLDistribFactor objBro;

          
          objBro = null;
         


       
                      if (m_obj != null)
                      {
          if (m_obj.LLDistribFactor != null)
                     {
                     Int32 len = m_obj.LLDistribFactor.Length;
                
            Int32 i = 1;
            
               while (i <= len)
                {
                 
                 
                        

                   if (m_obj.LLDistribFactor[i-1] != null )
                   {
                    gcount ++;
                    if (gcount == pos)
                        break;
                    }
                    i++;
                }
            if (i <= len)
            {
                // The new adapter keeps its own record, filled from the stored one through
                // LLDistribFactorTypeCopy, instead of being given the stored instance as
                // GetRealByPos does.
                objBro = new LLDistribFactor_Adapter(this.m_pDAL, this.m_LengthUnits, this.m_ForceUnits);
                m_pDAL.LLDistribFactorTypeCopy((LLDistribFactorType)objBro.ObjModelData(),  m_obj.LLDistribFactor[i-1]);
            }
            }
            }
            return objBro;
            }

            //***********************

            public virtual JalnoVio.DAL.ILLDistribFactor GetByID(Int32 ID)
            {
          LLDistribFactorType obj;
            
           JalnoVio.DAL.ILLDistribFactor objBro;

          objBro = null;
         


                            // The first non-null entry whose ObjectID converts to ID is returned.
                            // A null ObjectID converts to 0, so ID 0 can match it, and a
                            // non-numeric ObjectID reached before a match throws FormatException.
                            if (m_obj != null)
                      {
          if (m_obj.LLDistribFactor != null)
                     {
                     Int32 len = m_obj.LLDistribFactor.Length;
                
            Int32 i = 1;
             // k runs one behind i and is the zero-based slot index.
             Int32 k = 0;
            
               while (i <= len)
                {
                 obj = m_obj.LLDistribFactor[k];

                        if ((obj != null)&& (System.Convert.ToInt32(obj.ObjectID) == ID))
                           break;
                        
                   

                   
                    i++;
                    k++;
                }
            if (i <= len)
            {
                // Like GetByPos, the result holds a DAL-made copy rather than the stored entry.
                objBro = new LLDistribFactor_Adapter(this.m_pDAL, this.m_LengthUnits, this.m_ForceUnits);
                m_pDAL.LLDistribFactorTypeCopy((LLDistribFactorType)objBro.ObjModelData(), m_obj.LLDistribFactor[i-1]);
            }
            }
            }
            return objBro;
            }

            //***********************

            public virtual JalnoVio.DAL.ILLDistribFactor GetRealByPos(Int32 pos)
            {
            Int32 gcount =0;
          LLDistribFactorType obj;
          
          
           JalnoVio.DAL.ILLDistribFactor objBro;

          
          objBro = null;
         


       
                      // Performs the same 1-based walk over non-null slots as GetByPos.
                      if (m_obj != null)
                      {
          if (m_obj.LLDistribFactor != null)
                     {
                     Int32 len = m_obj.LLDistribFactor.Length;
                
            Int32 i = 1;
            
               while (i <= len)
                {
                 
                 
                        

                   if (m_obj.LLDistribFactor[i-1] != null )
                   {
                    gcount ++;
                    if (gcount == pos)
                        break;
                    }
                    i++;
                }
            if (i <= len)
            {
                objBro = new LLDistribFactor_Adapter(this.m_pDAL, this.m_LengthUnits, this.m_ForceUnits);
                // The stored entry itself goes to the adapter's ObjModelData setter instead of
                // being copied into the adapter's own record.
                objBro.ObjModelData( m_obj.LLDistribFactor[i-1]);
            }
            }
            }
            return objBro;
            }

            //***********************

            public virtual JalnoVio.DAL.ILLDistribFactor GetRealByID(Int32 ID)
            {
          LLDistribFactorType obj;
            
           JalnoVio.DAL.ILLDistribFactor objBro;

          objBro = null;
         


                            // Finds the entry as GetByID does, but hands it over as GetRealByPos
                            // does.
                            if (m_obj != null)
                      {
          if (m_obj.LLDistribFactor != null)
                     {
                     Int32 len = m_obj.LLDistribFactor.Length;
                
            Int32 i = 1;
             Int32 k = 0;
            
               while (i <= len)
                {
                 obj = m_obj.LLDistribFactor[k];

                        if ((obj != null)&& (System.Convert.ToInt32(obj.ObjectID) == ID))
                           break;
                        
                   

                   
                    i++;
                    k++;
                }
            if (i <= len)
            {
                objBro = new LLDistribFactor_Adapter(this.m_pDAL, this.m_LengthUnits, this.m_ForceUnits);
                objBro.ObjModelData( m_obj.LLDistribFactor[i-1]);
            }
            }
            }
            return objBro;
            }

            //***********************

        public virtual void DeleteByPos(Int32 pos)
            {

            // Positions follow the same non-null counting from 1; an out-of-range pos deletes
            // nothing.
            Int32 gcount =0;
          LLDistribFactorType obj;
          
         


                if ( m_obj != null  ) 
       
                      if (m_obj != null)
                      {
          if (m_obj.LLDistribFactor != null)
                     {
                     Int32 len = m_obj.LLDistribFactor.Length;
                
            Int32 i = 1;
            
               while (i <= len)
                {
                 
                 
                        

                   if (m_obj.LLDistribFactor[i-1] != null )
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
                // The DAL receives the record before the slot is nulled, and the array length
                // stays the same. Later items shift down a position: deleting pos 2 from [A, B, C]
                // makes C pos 2, and the hole is refilled by the next Add.
                m_pDAL.ObjModelTypeDelete(m_obj.LLDistribFactor[pos1]);
                m_obj.LLDistribFactor[pos1] = null;               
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
                  LLDistribFactorType obj;
         


                // Only the first entry whose converted ObjectID equals ID is removed; without a
                // match the list is unchanged.
                if ( m_obj != null  )

                      if (m_obj != null)
                      {
          if (m_obj.LLDistribFactor != null)
                     {
                     len = m_obj.LLDistribFactor.Length;
                
            i = 1;
            k = 0;
               while (i <= len)
                {
                    obj = m_obj.LLDistribFactor[k];

                        if ((obj != null)&& (System.Convert.ToInt32(obj.ObjectID) == ID))
                           break;
                        
                   

                    i++;
                    k++;
                }
            if (i <= len)
            {
                
                Int32 pos1 = i-1;
                // The slot is left null for reuse, as in DeleteByPos.
                m_pDAL.ObjModelTypeDelete(m_obj.LLDistribFactor[pos1]);
                m_obj.LLDistribFactor[pos1] = null;
            }
            }
            }

            
            }


           

        public virtual void Update(JalnoVio.DAL.ILLDistribFactor pLLDistribFactor)
            {
            JalnoVio.DAL.ILLDistribFactor bros;

               // Does nothing when the argument or the list record is null.
               if ((m_obj != null) && (pLLDistribFactor != null))
               {
                  // The ID comes from the DAL, and GetRealByID returns an adapter over the stored
                  // entry, so the copy below lands on the object held in the array.
                  bros = GetRealByID(m_pDAL.GetID(pLLDistribFactor));
                  if (bros != null)
                  {
                     // Equal records cause no copy and no update log entry.
                     if ( ! m_pDAL.LLDistribFactorType_op_Equality((LLDistribFactorType)bros.ObjModelData(), (LLDistribFactorType)pLLDistribFactor.ObjModelData()))
                     {
                        m_pDAL.LLDistribFactorTypeCopy((LLDistribFactorType)bros.ObjModelData(), (LLDistribFactorType)pLLDistribFactor.ObjModelData());
                        m_pDAL.DoUpdateChangeLogEntry(bros.ObjModelData());
                     }
                  }
                  else
                  {
                     // Update only replaces existing items; new ones must go through Add.
                     throw new System.ApplicationException("LLDistribFactor Item ID does not exist");
                  }
               }
            }

            //*************

            public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
            {
                
                JalnoVio.DAL.ILLDistribFactor bro;

                // Selection is recorded for the list through the DAL, then passed to each item.
                if (m_pDAL != null)
                {
                m_pDAL.Selected(this, TF);
                int it;
                int count;
                // The count is fixed before looping, and selecting does not delete, so every
                // position from 1 to count resolves.
                count = NumberOfLLDistribFactors();
                
                   for (it = 1; it <= count; it++)
                   {
                       // GetRealByPos is used so each item adapter is built over the stored entry.
                       bro = GetRealByPos(it);
                       if (bro != null)
                           bro.SelectAll(TF);

                   }
               }
            }

            public virtual BaseType ObjModelData()
            {
                // Returns the wrapped record itself.
                return m_obj;
            }

            public virtual void ObjModelData(BaseType pObj)
            {
                // Any other BaseType makes the cast throw InvalidCastException.
                m_obj = (LLDistribFactorListType)pObj;
            }

           
            /// <summary>
            /// Tells Add whether the argument's ObjectID is already present. The result is
            /// marshalled as a one-byte boolean.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
           //************
          protected bool LLDistribFactorIDExists(JalnoVio.DAL.ILLDistribFactor obj)
          {
              // The argument's ObjectID is compared as text, without the integer conversion the
              // lookups use.
              string name = obj.ObjModelData().ObjectID;

              // Stays false; a match returns true at once.
              bool TFValue = false;
              if (m_obj != null)
              {
                  if (m_obj.LLDistribFactor != null)
                  {
                      int count = m_obj.LLDistribFactor.Length;

                      // Required because the do-while runs its body before testing; an empty array
                      // would otherwise be read at index 0.
                      if (count >= 1)
                      {
                          int i = 0;
                          do
                          {
                              LLDistribFactorType pType = m_obj.LLDistribFactor[i];
                              
                              // A stored entry with a null ObjectID never matches.
                              if ((pType != null) && (pType.ObjectID != null && pType.ObjectID.Equals(name)))
                              {
                                  TFValue = true;
                                  return true;
                              }

                              // The condition i + 1 <= count stops after index count - 1.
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
