/*
 * Wraps an SSConnectionListType data object behind the ISSConnectionList interface and keeps its
 * connection items in an array. Deletions leave null slots in that array. Items are found in three
 * ways: by 1-based position counting only non-null slots, by ObjectID parsed as an integer, or by
 * the Name or ConnectionName field. The GetBy methods return item adapters holding a copy made
 * through the DAL, while the GetReal methods wrap the stored item itself, so changes made through
 * them land in the list. Add and Update use the DAL for copying, equality tests and change-log
 * entries, and both re-sort the array with mySorterClass afterward.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class SSConnectionList_Adapter : ISSConnectionList
    {
        /// <summary>
        /// Backing data object that every lookup reads and that ObjModelData returns or replaces.
        /// The counting and lookup methods check it for null because the setter can store null.
        /// </summary>
        private SSConnectionListType m_obj;
        /// <summary>
        /// DAL used for item copies, equality tests, deletes, selection and change-log entries.
        /// SelectAll does nothing when it is null.
        /// </summary>
        private IDAL m_pDAL;
        /// <summary>
        /// Unit types passed unchanged to each SSConnItem_Adapter this list creates.
        /// </summary>
        private Length.Type m_LengthUnits;
        /// <summary>
        /// Result of Length.As for one unit of LengthUnits converted to inches, set once in the
        /// constructor.
        /// </summary>
        private double m_LengthFac;
        private Force.Type m_ForceUnits;
        /// <summary>
        /// Result of Force.As for one unit of ForceUnits converted to kips, set once in the
        /// constructor.
        /// </summary>
        private double m_ForceFac;
        
        // -- constructor --

        public SSConnectionList_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
		{
            // Starts as an empty, healthy list with no name, no ObjectID and a null item array,
            // which Add allocates on first use.
            m_obj = new SSConnectionListType();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;    
            m_obj.ObjectID = null;              
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;                   
            m_obj.SSConnItem = null;
            m_obj.OBMSyncID = null;
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Inch);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kip);
        }

        public virtual string Name()
        {
            // An unset name comes back as an empty string rather than null.
            string sName = "";
            if (m_obj.Name != null)
            {
                sName = m_obj.Name;
            }
            return sName;
        }

        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        /// <summary>
        /// Counts only non-null slots, so holes left by the delete methods are excluded. For slots
        /// [A, null, B] it returns 2, and it returns 0 when the array or data object is null.
        /// </summary>
        public virtual int NumberOfConnections()
        {
            int i;
            int cnt = 0;
            SSConnItemType[] ss;
            int numItems;
            if (m_obj != null)
            {
                ss = m_obj.SSConnItem;
                if (ss != null)
                {
                    numItems = ss.Length;
                    for (i = 1; i <= numItems; i++)
                    {
                        if (ss[i - 1] != null)
                        {
                            cnt = cnt + 1;
                        }
                    }
                }
            }
            return cnt;
        }

        /// <summary>
        /// Stores a DAL copy of the caller's item rather than the item itself, so later edits to
        /// pConnItem reach the list only through Update.
        /// </summary>
        public virtual int Add(ISSConnItem pConnItem)
        {
            SSConnItemType newConn;
            int i, numItems;
            SSConnItemType[] cc, cc2;
			IComparer m_myComparer = new mySorterClass();
            int ID = 0;
            newConn = null;
            if (m_obj != null)
            {
                newConn = new SSConnItemType();
                m_pDAL.SSConnItemTypeCopy(newConn, (SSConnItemType)pConnItem.ObjModelData());
                // The returned ID is the copy's ObjectID parsed by Convert.ToInt32, which gives 0
                // for a null ObjectID and throws for text that is not an integer.
                ID = System.Convert.ToInt32(newConn.ObjectID);
                // On the first item the array is created with one slot, and neither the duplicate
                // check nor the sort runs.
                if (m_obj.SSConnItem == null)
                {
                    m_obj.SSConnItem = new SSConnItemType[1];
                    m_obj.SSConnItem[0] = newConn;
                }
                else
                {
                    // The duplicate test compares ObjectID strings exactly, while GetByID and
                    // DeleteByID compare the parsed integers.
                    if (this.SSConnItemIDExists(pConnItem) == false)
                    {
                        cc = m_obj.SSConnItem;
                        numItems = cc.Length;
            		    // Reuses the first hole before growing the array. With [A, null, B] the
            		    // new item goes into index 1, and the array is then sorted.
            		    for (i = 1; i <= numItems; i++)
                        {
                            if (cc[i-1] == null)
                            {
                                cc[i - 1] = newConn;
                                System.Array.Sort(m_obj.SSConnItem, m_myComparer);
                                // Jumps past the growth code to the change-log step.
                                goto ret;
                            }
                        }
                        // No hole was found, so the array grows by exactly one slot: the old
                        // entries are copied and the new item is appended at the end.
                        cc2 = new SSConnItemType[numItems+1];
                        cc.CopyTo(cc2, 0);
                        cc2[numItems] = newConn;
                        m_obj.SSConnItem = cc2;
                        // The sort happens after the append too, so positions used by GetByPos can
                        // shift after any Add.
                        System.Array.Sort(m_obj.SSConnItem, m_myComparer);
                    }
                    else
                    {
                        throw new ApplicationException("SSConnItem ID already exists");
                    }
                }
            }
            // Runs on every path that does not throw, including the first-item path.
            ret:
            m_pDAL.DoCreateChangeLogEntry(newConn);
            return ID;
        }

        /// <summary>
        /// Returns the pos-th non-null item, counting from 1, as a new adapter holding a DAL copy.
        /// For [A, null, B], pos 2 gives a copy of B. Returns null when pos is zero, negative or
        /// beyond the count, and edits to the result stay local until passed to Update.
        /// </summary>
        public virtual ISSConnItem GetByPos(int pos)
        {
            int i, numItems;
            int cnt = 0;
            ISSConnItem pConn;
            SSConnItemType[] ss;
            pConn = null;
            if (m_obj != null)
            {
                ss = m_obj.SSConnItem;
                if (ss != null)
                {
                    numItems = ss.Length;
                    for (i = 1; i <= numItems; i++)
                    {
                        if (ss[i - 1] != null)
                        {
                            cnt = cnt + 1;
                            if (cnt == pos)
                            {
                                pConn = new SSConnItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                                m_pDAL.SSConnItemTypeCopy((SSConnItemType)pConn.ObjModelData(), m_obj.SSConnItem[i - 1]);
                                goto ret;
                            }
                        }
                    }
                }
            }
            ret:
            return pConn;
        }

        /// <summary>
        /// Matches the first non-null item whose ObjectID parses to ID and returns a copy in a new
        /// adapter, or null if none matches. Because each checked item is parsed, a null ObjectID
        /// matches ID 0 and a non-integer ObjectID throws.
        /// </summary>
        public virtual ISSConnItem GetByID(int ID)
        {
            int i, numItems;
            ISSConnItem pConn = null;
            SSConnItemType[] ss;
            SSConnItemType aConn;
            if (m_obj != null)
            {
                ss = m_obj.SSConnItem;
                if (ss != null)
                {
                    numItems = ss.Length;
                    for (i = 1; i <= numItems; i++)
                    {
                        aConn = m_obj.SSConnItem[i - 1];
                        if (aConn != null)
                        {
                            if (System.Convert.ToInt32(aConn.ObjectID) == ID)
                            {
                                pConn = new SSConnItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                                m_pDAL.SSConnItemTypeCopy((SSConnItemType)pConn.ObjModelData(), m_obj.SSConnItem[i - 1]);
                                goto ret;
                            }
                        }
                    }
                }
            }
            ret:
            return pConn;
        }

        /// <summary>
        /// Matches the item's Name with case-sensitive string equality and returns a copy. Items
        /// with a null Name are skipped, so passing null finds nothing.
        /// </summary>
        public virtual ISSConnItem GetByName(string name)
        {
            int i, numItems;
            ISSConnItem pConn = null;
            SSConnItemType[] ss;
            SSConnItemType aConn;
            if (m_obj != null)
            {
                ss = m_obj.SSConnItem;
                if (ss != null)
                {
                    numItems = ss.Length;
                    for (i = 1; i <= numItems; i++)
                    {
                        aConn = m_obj.SSConnItem[i - 1];
                        if (aConn != null)
                        {
                            if (aConn.Name != null && aConn.Name.Equals(name))
                            {
                                pConn = new SSConnItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                                m_pDAL.SSConnItemTypeCopy((SSConnItemType)pConn.ObjModelData(), m_obj.SSConnItem[i - 1]);
                                goto ret;
                            }
                        }
                    }
                }
            }
            ret:
            return pConn;
        }

        /// <summary>
        /// Counts positions the same way as GetByPos, but the adapter wraps the stored item itself,
        /// so changes made through it alter the list directly. SelectAll relies on this.
        /// </summary>
        public virtual ISSConnItem GetRealByPos(int pos)
        {
            int i, numItems;
            int cnt = 0;
            ISSConnItem pConn;
            SSConnItemType[] ss;
            pConn = null;
            if (m_obj != null)
            {
                ss = m_obj.SSConnItem;
                if (ss != null)
                {
                    numItems = ss.Length;
                    for (i = 1; i <= numItems; i++)
                    {
                        if (ss[i - 1] != null)
                        {
                            cnt = cnt + 1;
                            if (cnt == pos)
                            {
                                pConn = new SSConnItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                                pConn.ObjModelData(m_obj.SSConnItem[i - 1]);
                                goto ret;
                            }
                        }
                    }
                }
            }
            ret:
            return pConn;
        }

        /// <summary>
        /// Matches IDs the same way as GetByID but returns an adapter over the stored item. Update
        /// uses it to find the entry it overwrites.
        /// </summary>
        public virtual ISSConnItem GetRealByID(int ID)
        {
            int i, numItems;
            ISSConnItem pConn = null;
            SSConnItemType[] ss;
            SSConnItemType aConn;
            if (m_obj != null)
            {
                ss = m_obj.SSConnItem;
                if (ss != null)
                {
                    numItems = ss.Length;
                    for (i = 1; i <= numItems; i++)
                    {
                        aConn = m_obj.SSConnItem[i - 1];
                        if (aConn != null)
                        {
                            if (System.Convert.ToInt32(aConn.ObjectID) == ID)
                            {
                                pConn = new SSConnItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                                pConn.ObjModelData(m_obj.SSConnItem[i - 1]);
                                goto ret;
                            }
                        }
                    }
                }
            }
            ret:
            return pConn;
        }

        /// <summary>
        /// Matches Name the same way as GetByName, but returns an adapter over the stored item
        /// rather than a copy.
        /// </summary>
        public virtual ISSConnItem GetRealByName(string name)
        {
            int i, numItems;
            ISSConnItem pConn = null;
            SSConnItemType[] ss;
            SSConnItemType aConn;
            string connName;
            if (m_obj != null)
            {
                ss = m_obj.SSConnItem;
                if (ss != null)
                {
                    numItems = ss.Length;
                    for (i = 1; i <= numItems; i++)
                    {
                        aConn = m_obj.SSConnItem[i - 1];
                        if (aConn != null)
                        {
                            connName = aConn.Name;
                            if (connName != null)
                            {
                                if (connName.Equals(name))
                                {
                                    pConn = new SSConnItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                                    pConn.ObjModelData(m_obj.SSConnItem[i - 1]);
                                    goto ret;
                                }
                            }
                        }
                    }
                }
            }
            ret:
            return pConn;
        }

        /// <summary>
        /// Lets the DAL delete the item, then nulls its slot without shrinking the array, so later
        /// positions shift down by one. After deleting pos 1 from [A, B], B becomes position 1. An
        /// out-of-range pos does nothing.
        /// </summary>
        public virtual void DeleteByPos(int pos)
        {
            int i, numItems;
            int cnt = 0;
            int j;
            SSConnItemType[] ss;
            if (m_obj != null)
            {
                ss = m_obj.SSConnItem;
                if (ss != null)
                {
                    numItems = ss.Length;
                    for (i = 1; i <= numItems; i++)
                    {
                        if (ss[i - 1] != null)
                        {
                            cnt = cnt + 1;
                            if (cnt == pos)
                            {
                                j = i - 1;
                                m_pDAL.ObjModelTypeDelete(ss[j]);
                                m_obj.SSConnItem[j] = null;
                                goto ret;
                            }
                        }
                    }
                }
            }
            ret:;
        }

        /// <summary>
        /// Finds the first item whose ObjectID parses to ID, lets the DAL delete it and leaves a
        /// null hole in its slot. A missing ID does nothing.
        /// </summary>
        public virtual void DeleteByID(int ID)
        {
            int i, numItems;
            int j;
            SSConnItemType aConn;
            SSConnItemType[] ss;
            if (m_obj != null)
            {
                ss = m_obj.SSConnItem;
                if (ss != null)
                {
                    numItems = ss.Length;
                    for (i = 1; i <= numItems; i++)
                    {
                        aConn = m_obj.SSConnItem[i - 1];
                        if (aConn != null)
                        {
                            if (System.Convert.ToInt32(aConn.ObjectID) == ID)
                            {
                                j = i - 1;
                                m_pDAL.ObjModelTypeDelete(m_obj.SSConnItem[j]);
                                m_obj.SSConnItem[j] = null;
                                goto ret;
                            }
                        }
                    }
                }
            }
            ret:;
        }

        /// <summary>
        /// Looks up the stored item by the ID the DAL reports for pConnItem. Only if the DAL
        /// reports a difference does it copy the caller's data over that item in place, log an
        /// update and re-sort. Throws when no stored item has that ID; a null pConnItem or null
        /// data object does nothing.
        /// </summary>
        public virtual void Update(ISSConnItem pConnItem)
        {
            ISSConnItem pRealConn;
			IComparer m_myComparer = new mySorterClass();
            if (m_obj != null)
            {
                if (pConnItem != null)
                {
                    pRealConn = GetRealByID(m_pDAL.GetID(pConnItem));
                    if (pRealConn != null)
                    {
                        // Skipping identical data keeps unchanged items out of the change log.
                        if (m_pDAL.SSConnItemType_op_Equality((SSConnItemType)pRealConn.ObjModelData(), (SSConnItemType)pConnItem.ObjModelData()) == false)
                        {
                            // Writes into the stored object itself, because pRealConn came from
                            // GetRealByID rather than a copying getter.
                            m_pDAL.SSConnItemTypeCopy((SSConnItemType)pRealConn.ObjModelData(), (SSConnItemType)pConnItem.ObjModelData());
                            m_pDAL.DoUpdateChangeLogEntry(pRealConn.ObjModelData());
							// Re-sorts because the copied values may change where the item belongs
							// in the order.
							System.Array.Sort(m_obj.SSConnItem, m_myComparer);
                        }
                    }
                    else
                    {
                        throw new ApplicationException("SS Connection Item ID does not exist");
                    }
                }
            }
        }

        /// <summary>
        /// Like GetByName, but matches the ConnectionName field instead of Name and returns a copy.
        /// </summary>
        public virtual ISSConnItem GetByRefName(string name)
        {
            int i, numItems;
            ISSConnItem pConn = null;
            SSConnItemType[] ss;
            SSConnItemType aConn;
            if (m_obj != null)
            {
                ss = m_obj.SSConnItem;
                if (ss != null)
                {
                    numItems = ss.Length;
                    for (i = 1; i <= numItems; i++)
                    {
                        aConn = m_obj.SSConnItem[i - 1];
                        if (aConn != null)
                        {
                            if (aConn.ConnectionName != null && aConn.ConnectionName.Equals(name))
                            {
                                pConn = new SSConnItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                                m_pDAL.SSConnItemTypeCopy((SSConnItemType)pConn.ObjModelData(), m_obj.SSConnItem[i - 1]);
                                goto ret;
                            }
                        }
                    }
                }
            }
            ret:
            return pConn;
        }

        /// <summary>
        /// Matches ConnectionName as GetByRefName does, but wraps the stored item instead of a
        /// copy.
        /// </summary>
        public virtual ISSConnItem GetRealByRefName(string name)
        {
            int i, numItems;
            ISSConnItem pConn = null;
            SSConnItemType[] ss;
            SSConnItemType aConn;
            string connName;
            if (m_obj != null)
            {
                ss = m_obj.SSConnItem;
                if (ss != null)
                {
                    numItems = ss.Length;
                    for (i = 1; i <= numItems; i++)
                    {
                        aConn = m_obj.SSConnItem[i - 1];
                        if (aConn != null)
                        {
                            connName = aConn.ConnectionName;
                            if (connName != null)
                            {
                                if (connName.Equals(name))
                                {
                                    pConn = new SSConnItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                                    pConn.ObjModelData(m_obj.SSConnItem[i - 1]);
                                    goto ret;
                                }
                            }
                        }
                    }
                }
            }
            ret:
            return pConn;
        }

        /// <summary>
        /// Passes this list and TF to the DAL's Selected, then calls SelectAll on each item fetched
        /// through GetRealByPos, so the flag reaches the stored items rather than copies. Positions
        /// run from 1 to the non-null count, the same way GetRealByPos counts.
        /// </summary>
        public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            int i, numItems;
            ISSConnItem pConn;
            if (m_pDAL != null)
            {
                m_pDAL.Selected(this, TF);
                numItems = NumberOfConnections();
                for (i = 1; i <= numItems; i++)
                {
                    pConn = GetRealByPos(i);
                    if (pConn != null)
                    {
                        pConn.SelectAll(TF);
                    }
                }
            }
        }

        public virtual BaseType ObjModelData()
        {
            // Exposes the backing object itself, not a copy.
            return m_obj;
        }

        public virtual void ObjModelData(BaseType pObj)
        {
            // Replaces the backing object outright. The cast throws if pObj is another BaseType
            // subtype, and a null makes the count and lookup methods return zero or null.
            m_obj = (SSConnectionListType)pObj;
        }

        /// <summary>
        /// Compares ObjectID strings exactly. A stored item with a null ObjectID never
        /// matches.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
		protected bool SSConnItemIDExists(ISSConnItem obj)
		{
            int i;
            SSConnItemType pNetwork;
			string ID;
			bool gotIt = false;
            int numItems;
            SSConnItemType[] cc;
			// A null candidate ObjectID matches nothing, since stored nulls are skipped and a
			// non-null string never equals null.
			ID = obj.ObjModelData().ObjectID;
            if (m_obj != null)
            {
                cc = m_obj.SSConnItem;
                if (cc != null)
                {
                    numItems = cc.Length;
                    for (i = 1; i <= numItems; i++)
                    {
						pNetwork = m_obj.SSConnItem[i - 1];
                        if (pNetwork != null)
                        {
                            if (pNetwork.ObjectID != null && pNetwork.ObjectID.Equals(ID))
                            {
                                gotIt = true;
                                goto ret;
                            }
                        }
                    }
                }
            }
            ret:
			return gotIt;
		}
	} 
}
