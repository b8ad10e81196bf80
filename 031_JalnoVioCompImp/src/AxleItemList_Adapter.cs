/*
 * Keeps an ordered list of axle items in an AxleItemListType, whose AxleItem array is the only
 * storage, and exposes it through IAxleItemList. Deletions null out a slot rather than shrink the
 * array, so counting, positional lookup and selection all skip null slots, and Add fills the first
 * hole before growing the array. Each stored item can be read in two ways: the GetBy methods
 * return an adapter over a separate object filled by the DAL, while the GetRealBy methods return
 * an adapter that shares the stored object itself. Update finds the stored entry by ID and writes
 * the caller's data into it only when the two differ, and every create or change is reported to
 * the DAL change log.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
  public class AxleItemList_Adapter : IAxleItemList
  {
        /// <summary>
        /// Holds the list model; a null AxleItem array means an empty list, and after deletions the
        /// array may hold null holes.
        /// </summary>
        private AxleItemListType m_obj;
        private IDAL m_pDAL;
        private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
        private double m_LengthFac;             // multiply number from objModel by this
        private JalnoVio.EngrUnits.Force.Type m_ForceUnits; 
        private double m_ForceFac;              // multiply number from objmodel by this

        public AxleItemList_Adapter(IDAL pDAL, EngrUnits.Length.Type LengthUnits, EngrUnits.Force.Type ForceUnits) 
        {
            AxleItemListType Obj = new AxleItemListType();
            m_obj = Obj;

            // Starts as an unnamed, healthy list with no ID and no array; Add creates the array on
            // the first insert.
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            m_obj.AxleItem = null;

            m_pDAL = pDAL;

            m_LengthUnits = LengthUnits;
            // As(1, ...) converts one unit of the chosen length system into inches, giving a
            // per-unit factor; the force factor below does the same into kips.
            m_LengthFac = EngrUnits.Length.As(1, LengthUnits, EngrUnits.Length.Type.Inch);
            m_ForceUnits = ForceUnits;
            m_ForceFac = EngrUnits.Force.As(1, ForceUnits, EngrUnits.Force.Type.Kip);

        }	// Constructor

        #region RMV Implementation
        public virtual string Name()
        {
            // A missing name is reported as an empty string, never as null.
            string sname = "";
            string pStr = m_obj.Name;

            if (pStr != null)
            {
                sname = pStr;
            }
            return sname;
        }	// GetName

        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }	// SetName

        /// <summary>
        /// Counts only non-null slots, so [A, null, B] gives 2 even though the array length is 3;
        /// this count is the upper bound for every positional method.
        /// </summary>
        public virtual int NumberOfAxleItems() 
        {
            int i = 1;
            int iRet = 0;

            AxleItemListType oObj = m_obj;
            if (oObj != null)
            {
                AxleItemType[] list = oObj.AxleItem;

                if (list != null)	// Has AxleItems
                {
                    int icount = list.Length;
                    for (i = 1; i <= icount; i++)
                    {
                        // SCR3110 Null check
                        if ((list[i - 1]) != null)
                            iRet++;
                    }
                }
            }
            return iRet;
        }

        /// <summary>
        /// Stores the item in the first null slot or, if none, in a new array one longer, logs a
        /// create entry and returns the item's ObjectID as an int.
        /// </summary>
        public virtual int Add(IAxleItem pAxleItem) 
        {
            AxleItemType pObj = null;
            int i, icount;

            AxleItemType[] list, newlist;
            AxleItemListType tObj;

            // 0 is unknown ID
            int iRet = 0;


            if (m_obj != null)
            {
                pObj = new AxleItemType();
                // The list keeps pObj, a new AxleItemType filled by the DAL from the caller's
                // data, never the caller's own object.
                m_pDAL.AxleItemTypeCopy(pObj, (AxleItemType)(pAxleItem.ObjModelData()));

                // Convert.ToInt32 turns a null ObjectID into 0, the unknown ID; a non-numeric
                // ObjectID throws FormatException before anything is stored.
                iRet = Convert.ToInt32(pObj.ObjectID);

                AxleItemListType oObj = m_obj;
                tObj = oObj;
                //
                // First list entry ?
                //
                if (tObj.AxleItem == null)
                {
                    // For the first entry no duplicate check is needed, since nothing else is
                    // stored yet.
                    tObj.AxleItem = new AxleItemType[1];
                    m_obj.AxleItem[0] = pObj;
                }
                else
                {
                    // 
                    // no - expand current list
                    //
                    if (!AxleItemIDExists(pAxleItem))
                    {
                        list = m_obj.AxleItem;
                        icount = list.Length;
                        for (i = 1; i <= icount; i++)
                        {
                            // Reusing a hole changes positions: adding C to [A, null, B] gives [A,
                            // C, B], so position 2 now means C instead of B.
                            if ((list[i - 1]) == null)
                            {
                                // found empty spot
                                list[i - 1] = pObj;
                                // Returning here logs the create once and skips the shared log
                                // call at the end.
                                m_pDAL.DoCreateChangeLogEntry(pObj);
                                return iRet;
                            }
                        }
                        // no empty spot found

                        newlist = new AxleItemType[icount + 1];
                        list.CopyTo(newlist, 0);
                        newlist[icount] = pObj;
                        m_obj.AxleItem = newlist;
                    }
                    else
                    {
                        // A duplicate ID is rejected before the list changes or anything is
                        // logged.
                        throw (new System.ApplicationException("AxleItem ID already exists"));
                    }
                }
            }
            m_pDAL.DoCreateChangeLogEntry(pObj);

            return iRet;
        }	// Add

        /// <summary>
        /// Positions are 1-based and count only non-null slots; with [A, null, B], pos 2 finds B at
        /// index 2, and pos 0, a negative pos or one past the count returns null.
        /// </summary>
        public virtual IAxleItem GetByPos(int pos) 
        {
            int cnt = 0;
            int i, icount;
            AxleItemType[] list;
            IAxleItem pObj = null;	// Ret Val
            AxleItemListType oObj = m_obj;
            if (oObj != null)
            {
                list = oObj.AxleItem;
                if(list != null)	// Has AxleItems
                {
                    icount = list.Length;
                    for(i = 1; i <= icount; i++)
                    {
                        if((list[i - 1]) != null)
                        {
                            cnt++;
                            if(cnt == pos)	//	 found it (in real world)
                            {
                                // The returned adapter wraps its own new object filled by the DAL,
                                // so editing it leaves the stored entry alone; Update writes
                                // changes back.
                                pObj = new AxleItem_Adapter(this.m_pDAL,m_LengthUnits,m_ForceUnits);
                                m_pDAL.AxleItemTypeCopy((AxleItemType)(pObj.ObjModelData()),m_obj.AxleItem[i-1]);
                                break;
                            }
                        }
                    }
                }
            }
            return pObj;
        }
	
        /// <summary>
        /// Finds the first non-null entry whose ObjectID converts to ID; a null ObjectID converts
        /// to 0, so asking for ID 0 can match an entry without an ID.
        /// </summary>
        public virtual IAxleItem GetByID(int ID) 
        {
            int i;
            int j;
            IAxleItem pObj = null;	// Ret Val
            AxleItemType oObj;

            int icount;
            AxleItemType[] list;
            AxleItemListType tObj = m_obj;
            if ( tObj != null)
            {
                list = tObj.AxleItem;
                if (list != null)	// Has AxleItems
                {
                    icount = list.Length;
                    for (i = 1, j = 0; i <= icount; i++, j++)
                    {
                        oObj = m_obj.AxleItem[j];

                        // A stored non-numeric ObjectID makes Convert.ToInt32 throw
                        // FormatException and stops the search.
                        if ((oObj != null) && ((Convert.ToInt32(oObj.ObjectID)) == ID))
                        {
                            pObj = new AxleItem_Adapter(this.m_pDAL, m_LengthUnits, m_ForceUnits);
                            m_pDAL.AxleItemTypeCopy((AxleItemType)(pObj.ObjModelData()), m_obj.AxleItem[i - 1]);

                            break;
                        }
                    }
                }
            }
            return pObj;
        }

        /// <summary>
        /// Same position rules as GetByPos, but the result shares the stored object.
        /// </summary>
        public virtual IAxleItem GetRealByPos(int pos) 
        {
            int cnt = 0;
            int i, icount;
            AxleItemType[] list;
            IAxleItem pObj = null;	// Ret Val
            AxleItemListType oObj = m_obj;
            if(oObj != null)
            {
                list = oObj.AxleItem;
                if(list != null)	// Has AxleItems
                {
                    icount = list.Length;
                    for(i = 1; i <= icount; i++)
                    {
                        if((list[i - 1]) != null)
                        {
                            cnt++;
                            if(cnt == pos)	//	 found it (in real world)
                            {
                                pObj = new AxleItem_Adapter(this.m_pDAL,m_LengthUnits,m_ForceUnits);
                                // Handing the stored object to the adapter means changes made
                                // through it change the list entry directly.
                                pObj.ObjModelData(m_obj.AxleItem[i-1]);
                                break;
                            }
                        }
                    }
                }
            }
            return pObj;
        }

        /// <summary>
        /// Same matching as GetByID, but the returned adapter shares the stored entry.
        /// </summary>
        public virtual IAxleItem GetRealByID(int ID) 
        {
            int i;
            int j;
            IAxleItem pObj = null;	// Ret Val
            AxleItemType oObj;

            int icount;
            AxleItemType[] list;
            AxleItemListType tObj = m_obj;
            if (tObj != null)
            {
                list = tObj.AxleItem;
                if (list != null)	// Has AxleItems
                {
                    icount = list.Length;
                    for (i = 1, j = 0; i <= icount; i++, j++)
                    {
                        oObj = m_obj.AxleItem[j];

                        if ((oObj != null) && ((Convert.ToInt32(oObj.ObjectID)) == ID))
                        {
                            pObj = new AxleItem_Adapter(this.m_pDAL, m_LengthUnits, m_ForceUnits);
                            pObj.ObjModelData(m_obj.AxleItem[i - 1]);
                            break;
                        }
                    }
                }
            }
            return pObj;
        }	// GetRealByID

        /// <summary>
        /// Removes the entry at a 1-based position among non-null slots; an out-of-range position
        /// changes nothing.
        /// </summary>
        public virtual void DeleteByPos(int pos) 
        {
            int cnt = 0;
            int i, icount;
            AxleItemType[] list;
            AxleItemListType tObj = m_obj;
            if (tObj != null)
            {
                list = tObj.AxleItem;
                if (list != null)	// Has AxleItems
                {
                    icount = list.Length;
                    for (i = 1; i <= icount; i++)
                    {
                        if ((list[i - 1]) != null)
                        {
                            cnt++;
                            if (cnt == pos)	// found it
                            {
                                int tmpidx = i - 1;
                                // The DAL is told about the deletion while the entry is still
                                // reachable, and then the slot becomes a hole; the array keeps its
                                // length.
                                m_pDAL.ObjModelTypeDelete(list[tmpidx]);
                                m_obj.AxleItem[tmpidx] = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes only the first entry whose ObjectID converts to ID; an unknown ID changes
        /// nothing.
        /// </summary>
        public virtual void DeleteByID(int ID) 
        {
            int i;
            int j;
            AxleItemType oObj;

            int icount;
            AxleItemType[] list;
            AxleItemListType tObj = m_obj;
            if (tObj != null)
            {
                list = tObj.AxleItem;
                if (list != null)	// Has AxleItems
                {
                    icount = list.Length;
                    for (i = 1, j = 0; i <= icount; i++, j++)
                    {
                        oObj = m_obj.AxleItem[j];

                        if ((oObj != null) && ((Convert.ToInt32(oObj.ObjectID)) == ID))
                        {
                            int tmpidx = i - 1;
                            m_pDAL.ObjModelTypeDelete(m_obj.AxleItem[tmpidx]);
                            m_obj.AxleItem[tmpidx] = null;

                            break;
                        }
                    }
                }
            }
        }	// DeleteByID

        /// <summary>
        /// Does nothing when the list or the argument is null, and throws when no stored entry has
        /// the argument's ID.
        /// </summary>
        public virtual void Update(IAxleItem pAxleItem) 
        {
            IAxleItem pObj;
            if ((m_obj != null) && (pAxleItem != null))
            {
                int ID = m_pDAL.GetID(pAxleItem);	// important to get REAL pointers as this can be public functions
                // The stored entry itself is needed, so the copy and log below act on the list
                // rather than on a detached object.
                pObj = GetRealByID(ID);
                if (pObj != null)
                {
                    // Equal data skips both the copy and the change-log entry, so an unchanged
                    // item leaves no update record.
                    if (!m_pDAL.AxleItemType_op_Equality((AxleItemType)(pObj.ObjModelData()), (AxleItemType)(pAxleItem.ObjModelData())))
                    {
                        m_pDAL.AxleItemTypeCopy((AxleItemType)(pObj.ObjModelData()), (AxleItemType)(pAxleItem.ObjModelData()));
                        m_pDAL.DoUpdateChangeLogEntry(pObj.ObjModelData());
                    }
                }
                else
                {
                    throw (new System.ApplicationException("Axle Item ID does not exist"));
                }
            }
        }	// Update

        /// <summary>
        /// Marks this list, then each stored item, with TF; nothing happens when there is no DAL.
        /// </summary>
        public virtual void SelectAll(bool TF) 
        {
            int i, icount;
            IAxleItem pAxleItem;

            if (m_pDAL != null)
            {
                m_pDAL.Selected(this,TF);

                icount = NumberOfAxleItems();
                for (i = 1; i <= icount; i++)
                {
                    // GetRealByPos makes each item's SelectAll act on the stored entry; positions
                    // 1 to NumberOfAxleItems cover every non-null slot.
                    pAxleItem = this.GetRealByPos(i);
                    if (pAxleItem != null)
                    {
                        pAxleItem.SelectAll(TF);
                    }
                }
            }
        }	// Select
        #endregion

        #region IObjModel Implementation

        public virtual BaseType ObjModelData()
        {
            return (m_obj);
        }

        /// <summary>
        /// Replaces the whole list model; a BaseType of another kind throws InvalidCastException.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = (AxleItemListType)pObj;
        }

        #endregion

        #region Protected Functions

        /// <summary>
        /// Compares ObjectID strings exactly, so "7" and "07" count as different, even though
        /// lookups by ID would treat them as the same. A stored entry with a null ObjectID never
        /// matches.
        /// </summary>
        protected bool AxleItemIDExists(IAxleItem obj)
        {
            int i,icount;
            AxleItemType tAxleItem;
            AxleItemType[] list;
            bool iRet = false;
            string str = obj.ObjModelData().ObjectID;

            AxleItemListType tlist = m_obj;
            if(tlist != null)
            {
                list = tlist.AxleItem;
                if(list != null)
                {
                    icount = list.Length;
                    for(i = 0; i < icount; i++)
                    {
                        tAxleItem = m_obj.AxleItem[i];
                        if((tAxleItem != null)&&(tAxleItem.ObjectID != null && tAxleItem.ObjectID.Equals(str)))
                        {
                            iRet = true;
                            break;
                        }
                    }
                }
            }
            return iRet;
        }

       #endregion

  }
}
