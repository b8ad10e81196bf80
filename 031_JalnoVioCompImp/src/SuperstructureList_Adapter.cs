/*
 * Wraps a SuperstructureListType data object behind the ISuperstructureList interface and holds
 * superstructure items in an array where deleted entries become null holes. Items are found by
 * 1-based position among the non-null slots or by ObjectID parsed as an integer. GetByPos and
 * GetByID return adapters holding DAL copies, while GetRealByPos and GetRealByID wrap the stored
 * items so that changes reach the list. Add copies the caller's item in, and Update overwrites a
 * stored item in place when the DAL finds a difference; both log through the DAL. This class never
 * sorts the array, so items keep their slot order and an added item may fill an earlier hole.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class SuperstructureList_Adapter : ISuperstructureList
    {
        /// <summary>
        /// Backing data object returned and replaced by ObjModelData. Every method except the two
        /// Name methods checks it for null.
        /// </summary>
        private SuperstructureListType m_obj;
        /// <summary>
        /// DAL used for copies, equality tests, selection and change-log entries. SelectAll does
        /// nothing when it is null.
        /// </summary>
        private IDAL m_pDAL;
        /// <summary>
        /// Length unit type passed to each SuperstructureItem_Adapter created here.
        /// </summary>
        private Length.Type m_LengthUnits;
        /// <summary>
        /// Result of Length.As for one unit of LengthUnits converted to inches, computed once in
        /// the constructor.
        /// </summary>
        private double m_LengthFac;
        
        // -- constructor --

        public SuperstructureList_Adapter(IDAL pDAL, Length.Type LengthUnits)
		{
            // Starts as an empty, healthy list with a null item array that Add allocates on first
            // use.
            m_obj = new SuperstructureListType();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;    
            m_obj.ObjectID = null;              
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;                   
            m_obj.SuperstructureItem = null;
            m_obj.OBMSyncID = null;
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Inch);
        }

        public virtual string Name()
        {
            // An unset name comes back as an empty string, not null.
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
        /// Counts only non-null slots: [A, null, B] gives 2, and a null array or data object gives
        /// 0.
        /// </summary>
        public virtual int NumberOfSuperstructures()
        {
            int i;
            int cnt = 0;
            SuperstructureItemType[] ss;
            int numItems;
            if (m_obj != null)
            {
                ss = m_obj.SuperstructureItem;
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
        /// Copies the caller's item through the DAL and returns the copy's ObjectID parsed by
        /// Convert.ToInt32, which gives 0 for null and throws on non-integer text. Later edits to
        /// the caller's item need Update to reach the list.
        /// </summary>
        public virtual int Add(ISuperstructureItem pSuperstructure)
        {
            SuperstructureItemType newSS;
            int i, numItems;
            SuperstructureItemType[] ss, ss2;
            int ID = 0;
            newSS = null;
            if (m_obj != null)
            {
                newSS = new SuperstructureItemType();
                m_pDAL.SuperstructureItemTypeCopy(newSS, (SuperstructureItemType)pSuperstructure.ObjModelData());
                ID = System.Convert.ToInt32(newSS.ObjectID);
                // The first item creates a one-slot array without running the duplicate check.
                if (m_obj.SuperstructureItem == null)
                {
                    m_obj.SuperstructureItem = new SuperstructureItemType[1];
                    m_obj.SuperstructureItem[0] = newSS;
                }
                else
                {
                    // Duplicates are detected by exact ObjectID string equality and rejected with
                    // an exception.
                    if (! this.SuperstructureIDExists(pSuperstructure))
                    {
                        ss = m_obj.SuperstructureItem;
                        numItems = ss.Length;
            		    // The first null hole is reused. With [A, null, B] the new item takes
            		    // index 1 and so becomes position 2, ahead of B.
            		    for (i = 1; i <= numItems; i++)
                        {
                            if (ss[i-1] == null)
                            {
                                ss[i - 1] = newSS;
                                goto ret;
                            }
                        }
                        // With no hole available, the array grows by one slot and the item is
                        // appended.
                        ss2 = new SuperstructureItemType[numItems+1];
                        ss.CopyTo(ss2, 0);
                        ss2[numItems] = newSS;
                        m_obj.SuperstructureItem = ss2;
                    }
                    else
                    {
                        throw new ApplicationException("Superstructure ID already exists");
                    }
                }
            }
            // Reached on every path that does not throw, including the first-item path.
            ret:
            m_pDAL.DoCreateChangeLogEntry(newSS);
            return ID;
        }

        /// <summary>
        /// Returns a copy of the pos-th non-null item (1-based) in a new adapter, or null when pos
        /// is out of range. Edits to the result need Update to reach the list.
        /// </summary>
        public virtual ISuperstructureItem GetByPos(int pos)
        {
            int i, numItems;
            int cnt = 0;
            ISuperstructureItem pSS;
            SuperstructureItemType[] ss;
            pSS = null;
            if (m_obj != null)
            {
                ss = m_obj.SuperstructureItem;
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
                                pSS = new SuperstructureItem_Adapter(m_pDAL, m_LengthUnits);
                                m_pDAL.SuperstructureItemTypeCopy((SuperstructureItemType)pSS.ObjModelData(), m_obj.SuperstructureItem[i - 1]);
                                goto ret;
                            }
                        }
                    }
                }
            }
            ret:
            return pSS;
        }

        /// <summary>
        /// Returns a copy of the first item whose ObjectID parses to ID, or null. A null ObjectID
        /// parses to 0, and a non-integer one throws.
        /// </summary>
        public virtual ISuperstructureItem GetByID(int ID)
        {
            int i, numItems;
            ISuperstructureItem pSS = null;
            SuperstructureItemType[] ss;
            SuperstructureItemType aSS;
            if (m_obj != null)
            {
                ss = m_obj.SuperstructureItem;
                if (ss != null)
                {
                    numItems = ss.Length;
                    for (i = 1; i <= numItems; i++)
                    {
                        aSS = m_obj.SuperstructureItem[i - 1];
                        if (aSS != null)
                        {
                            if (System.Convert.ToInt32(aSS.ObjectID) == ID)
                            {
                                pSS = new SuperstructureItem_Adapter(m_pDAL, m_LengthUnits);
                                m_pDAL.SuperstructureItemTypeCopy((SuperstructureItemType)pSS.ObjModelData(), m_obj.SuperstructureItem[i - 1]);
                                goto ret;
                            }
                        }
                    }
                }
            }
            ret:
            return pSS;
        }

        /// <summary>
        /// Counts positions like GetByPos, but the adapter wraps the stored item, so SelectAll's
        /// changes land in the list.
        /// </summary>
        public virtual ISuperstructureItem GetRealByPos(int pos)
        {
            int i, numItems;
            int cnt = 0;
            ISuperstructureItem pSS;
            SuperstructureItemType[] ss;
            pSS = null;
            if (m_obj != null)
            {
                ss = m_obj.SuperstructureItem;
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
                                pSS = new SuperstructureItem_Adapter(m_pDAL, m_LengthUnits);
                                pSS.ObjModelData(m_obj.SuperstructureItem[i - 1]);
                                goto ret;
                            }
                        }
                    }
                }
            }
            ret:
            return pSS;
        }

        /// <summary>
        /// Matches IDs like GetByID but returns an adapter over the stored item. Update relies on
        /// this to overwrite the entry in place.
        /// </summary>
        public virtual ISuperstructureItem GetRealByID(int ID)
        {
            int i, numItems;
            ISuperstructureItem pSS = null;
            SuperstructureItemType[] ss;
            SuperstructureItemType aSS;
            if (m_obj != null)
            {
                ss = m_obj.SuperstructureItem;
                if (ss != null)
                {
                    numItems = ss.Length;
                    for (i = 1; i <= numItems; i++)
                    {
                        aSS = m_obj.SuperstructureItem[i - 1];
                        if (aSS != null)
                        {
                            if (System.Convert.ToInt32(aSS.ObjectID) == ID)
                            {
                                pSS = new SuperstructureItem_Adapter(m_pDAL, m_LengthUnits);
                                pSS.ObjModelData(m_obj.SuperstructureItem[i - 1]);
                                goto ret;
                            }
                        }
                    }
                }
            }
            ret:
            return pSS;
        }

        /// <summary>
        /// Nulls the pos-th non-null slot without calling the DAL and without shrinking the array,
        /// so later items move up one position. An out-of-range pos does nothing.
        /// </summary>
        public virtual void DeleteByPos(int pos)
        {
            int i, numItems;
            int cnt = 0;
            SuperstructureItemType[] ss;
            if (m_obj != null)
            {
                ss = m_obj.SuperstructureItem;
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
                                ss[i - 1] = null;
                                goto ret;
                            }
                        }
                    }
                }
            }
            ret:;
        }

        /// <summary>
        /// Nulls the first slot whose ObjectID parses to ID, also without a DAL delete call. A
        /// missing ID does nothing.
        /// </summary>
        public virtual void DeleteByID(int ID)
        {
            int i, numItems;
            SuperstructureItemType aSS;
            SuperstructureItemType[] ss;
            if (m_obj != null)
            {
                ss = m_obj.SuperstructureItem;
                if (ss != null)
                {
                    numItems = ss.Length;
                    for (i = 1; i <= numItems; i++)
                    {
                        aSS = m_obj.SuperstructureItem[i - 1];
                        if (aSS != null)
                        {
                            if (System.Convert.ToInt32(aSS.ObjectID) == ID)
                            {
                                m_obj.SuperstructureItem[i - 1] = null;
                                goto ret;
                            }
                        }
                    }
                }
            }
            ret:;
        }

        /// <summary>
        /// Finds the stored item by the ID the DAL reports for pSuperstructure. Only when the DAL
        /// reports a difference does it copy the new data over that item and log an update. Throws
        /// if the ID is absent; a null argument does nothing.
        /// </summary>
        public virtual void Update(ISuperstructureItem pSuperstructure)
        {
            ISuperstructureItem pRealSS;
            if (m_obj != null)
            {
                if (pSuperstructure != null)
                {
                    pRealSS = GetRealByID(m_pDAL.GetID(pSuperstructure));
                    if (pRealSS != null)
                    {
                        if (m_pDAL.SuperstructureItemType_op_Equality((SuperstructureItemType)pRealSS.ObjModelData(), (SuperstructureItemType)pSuperstructure.ObjModelData()) == false)
                        {
                            // pRealSS wraps the stored object, so this copy changes the list entry
                            // itself.
                            m_pDAL.SuperstructureItemTypeCopy((SuperstructureItemType)pRealSS.ObjModelData(), (SuperstructureItemType)pSuperstructure.ObjModelData());
                            m_pDAL.DoUpdateChangeLogEntry(pRealSS.ObjModelData());
                        }
                    }
                    else
                    {
                        throw new ApplicationException("Superstructure ID does not exist");
                    }
                }
            }
        }

        /// <summary>
        /// Passes this list and TF to the DAL's Selected, then applies TF to each stored item by
        /// position, from 1 up to the non-null count.
        /// </summary>
        public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            int i, numItems;
            ISuperstructureItem pSS;
            if (m_pDAL != null)
            {
                m_pDAL.Selected(this, TF);
                numItems = NumberOfSuperstructures();
                for (i = 1; i <= numItems; i++)
                {
                    pSS = GetRealByPos(i);
                    if (pSS != null)
                    {
                        pSS.SelectAll(TF);
                    }
                }
            }
        }

        public virtual BaseType ObjModelData()
        {
            // Hands out the backing object itself, not a copy.
            return m_obj;
        }

        public virtual void ObjModelData(BaseType pObj)
        {
            // Replaces the backing object. The cast throws for any other BaseType subtype.
            m_obj = (SuperstructureListType)pObj;
        }

        /// <summary>
        /// Compares ObjectID strings exactly. A stored null ObjectID never matches.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
		protected bool SuperstructureIDExists(ISuperstructureItem obj)
		{
            int i;
            SuperstructureItemType pNetwork;
			string ID;
			bool gotIt = false;
            int numItems;
            SuperstructureItemType[] cc;
			// A null candidate ObjectID never matches, because stored nulls are skipped and a
			// non-null string never equals null.
			ID = obj.ObjModelData().ObjectID;
            if (m_obj != null)
            {
                cc = m_obj.SuperstructureItem;
                if (cc != null)
                {
                    numItems = cc.Length;
                    for (i = 1; i <= numItems; i++)
                    {
						pNetwork = m_obj.SuperstructureItem[i - 1];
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
