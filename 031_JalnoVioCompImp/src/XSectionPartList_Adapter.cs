/*
 * Wraps an XSectionPartListType whose XSecPartItem array holds cross-section part items and
 * exposes them by position, by numeric ID and as a count through DAL.IXSectionPartList. Deleting
 * sets an array slot to null instead of shrinking the array, Add reuses the first null slot before
 * growing the array by one, and positions count only non-null slots starting at 1. Get* methods
 * return adapters filled through the IDAL copy routine, while GetReal* methods hand the stored
 * element itself to the adapter, and Update and SelectAll go through the GetReal* path. The IDAL
 * also records change-log entries for additions and updates.
 */
using System;

namespace JalnoVio.Comp_Imp
{
    public class XSectionPartList_Adapter : DAL.IXSectionPartList
    {
        public XSectionPartList_Adapter(DAL.IDAL pDAL, EngrUnits.Length.Type LengthUnits)
        {
            // A null XSecPartItem array stands for an empty list; Add creates the array on first
            // use.
            m_obj = new XSectionPartListType();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            m_obj.XSecPartItem = null;
            m_pDAL   = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = EngrUnits.Length.As(1, LengthUnits, EngrUnits.Length.Type.Meter);
        }

        /// <summary>
        /// A null name reads back as an empty string.
        /// </summary>
        public virtual string Name()
        {
            string ret = "";
            string tmp = m_obj.Name;
            if (tmp != null)
            {
                ret = tmp;
            }
            return ret;
        }

        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        /// <summary>
        /// Counts non-null slots only, so it can be smaller than the array length: for [A, null, B]
        /// it returns 2, and that count is also the highest valid position.
        /// </summary>
        public virtual int NumberOfParts()
        {
            int ret = 0;
            XSectionPartListType pTmpList = m_obj;
            if (pTmpList != null)
            {
                XSecPartItemType[] pTypes = pTmpList.XSecPartItem;
                if (pTypes != null)
                {
                    int jMax = pTypes.Length;
                    for (int j = 1;j <= jMax;j ++)
                    {
                        XSecPartItemType pType = pTypes[j - 1];
                        if (pType != null)
                        {
                            ret = ret + 1;
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Stores a new XSecPartItemType filled from the argument through XSecPartItemTypeCopy, not
        /// the argument's own data object, and returns that copy's ObjectID parsed as an integer;
        /// Convert.ToInt32 gives 0 for a null ObjectID and throws FormatException for non-numeric
        /// text.
        /// </summary>
        public virtual int Add(DAL.IXSecPartItem pXSecPartItem)
        {
            XSecPartItemType pType   = null;
            XSectionPartListType pTmp      = null;
            XSecPartItemType[] pCopy   = null;
            XSecPartItemType[] pBuf    = null;
            int retID = 0;
            if (m_obj != null)
            {
                pType = new XSecPartItemType();
                m_pDAL.XSecPartItemTypeCopy(pType,(XSecPartItemType)pXSecPartItem.ObjModelData());
                retID = Convert.ToInt32(pType.ObjectID);
                pTmp = m_obj;
                // The duplicate check only runs once the array exists, so the first item is stored
                // without it.
                if (pTmp.XSecPartItem == null)
                {
                    m_obj.XSecPartItem = new XSecPartItemType[1];
                    m_obj.XSecPartItem[0] = pType;
                }
                else if ( ! XSecPartItemIDExists(pXSecPartItem))
                {
                    // Looks for the first null slot left by a delete; iTmp is 1-based and ends one
                    // past iMax when every slot is full or the array is empty.
                    pCopy = m_obj.XSecPartItem;
                    int newDimSize = pCopy.Length;
                    int iTmp = 1;
                    int iMax = newDimSize;
                    if (1 <= iMax)
                    { // BEGIN ForEach
                        do
                        {
                            if (pCopy[iTmp - 1] == null)
                            {
                                break;
                            }
                            iTmp = iTmp + 1;
                        } while (iTmp <= iMax);
                    } // END ForEach
                    // No free slot, so the array grows by exactly one: a full array of 3 becomes 4
                    // with the new item at index 3, and an empty array of length 0 becomes length
                    // 1.
                    if (iTmp > iMax)
                    {
                        pBuf = new XSecPartItemType[newDimSize + 1];
                        pCopy.CopyTo(pBuf,0);
                        pBuf[newDimSize] = pType;
                        m_obj.XSecPartItem = pBuf;
                    }
                    else
                    {
                        // Reuses the freed slot, so with [null, B] a new item C gives [C, B] and C
                        // becomes position 1.
                        pCopy[iTmp - 1] = pType;
                    }
                }
                else
                {
                    
                    // Duplicate ObjectID, as compared by XSecPartItemIDExists; the list is left
                    // unchanged.
                    throw new System.ApplicationException("XSecPartItem ID already exists");
                }
            }
            // Logged after the item is in place, using the stored copy rather than the argument.
            m_pDAL.DoCreateChangeLogEntry(pType);
            return retID;
        }

        /// <summary>
        /// Position is 1-based over non-null slots: with [A, null, B], position 2 is B at index 2.
        /// A position of 0, a negative one or one past the count returns null; a match gets an
        /// adapter filled from the slot through XSecPartItemTypeCopy.
        /// </summary>
        public virtual DAL.IXSecPartItem GetByPos(int pos)
        {
            int nonNullCount = 0;
            DAL.IXSecPartItem ret = null;
            XSectionPartListType pTmpList = m_obj;
            if (pTmpList != null)
            {
                XSecPartItemType[] pTypes = pTmpList.XSecPartItem;
                if (pTypes != null)
                {
                    int jMax = pTypes.Length;
                    for (int j = 1;j <= jMax;j ++)
                    {
                        XSecPartItemType pType = pTypes[j - 1];
                        if (pType != null)
                        {
                            nonNullCount = nonNullCount + 1;
                            if (nonNullCount == pos)
                            {
                                ret = new XSecPartItem_Adapter(m_pDAL, m_LengthUnits);
                                m_pDAL.XSecPartItemTypeCopy((XSecPartItemType)ret.ObjModelData(), m_obj.XSecPartItem[j - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Matches by parsing each stored ObjectID with Convert.ToInt32, so a null ObjectID matches
        /// ID 0 and non-numeric text throws FormatException; the first match wins, and no match
        /// gives null.
        /// </summary>
        public virtual DAL.IXSecPartItem GetByID(int ID)
        {
            DAL.IXSecPartItem ret = null;
            XSectionPartListType PartList = m_obj;
            if (PartList != null)
            {
                XSecPartItemType[] pPartItems = PartList.XSecPartItem;
                if (pPartItems != null)
                {
                    int jMax = pPartItems.Length;
                    for (int j = 1;j <= jMax;j ++)
                    {
                        XSecPartItemType pType = m_obj.XSecPartItem[j - 1];
                        if (pType != null)
                        {
                            if (Convert.ToInt32(pType.ObjectID) == ID)
                            {
                                ret = new XSecPartItem_Adapter(m_pDAL, m_LengthUnits);
                                m_pDAL.XSecPartItemTypeCopy((XSecPartItemType)ret.ObjModelData(), m_obj.XSecPartItem[j - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Same position rule as GetByPos, but the stored element itself goes to the adapter's
        /// ObjModelData, which Update and SelectAll rely on to reach the list's own items.
        /// </summary>
        public virtual DAL.IXSecPartItem GetRealByPos(int pos)
        {
            int nonNullCount = 0;
            DAL.IXSecPartItem ret = null;
            XSectionPartListType pTmpList = m_obj;
            if (pTmpList != null)
            {
                XSecPartItemType[] pTypes = pTmpList.XSecPartItem;
                if (pTypes != null)
                {
                    int jMax = pTypes.Length;
                    for (int j = 1;j <= jMax;j ++)
                    {
                        XSecPartItemType pType = pTypes[j - 1];
                        if (pType != null)
                        {
                            nonNullCount = nonNullCount + 1;
                            if (nonNullCount == pos)
                            {
                                ret = new XSecPartItem_Adapter(m_pDAL, m_LengthUnits);
                                ret.ObjModelData(m_obj.XSecPartItem[j - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Same ID matching as GetByID, passing the stored element itself to the adapter.
        /// </summary>
        public virtual DAL.IXSecPartItem GetRealByID(int ID)
        {
            DAL.IXSecPartItem ret = null;
            XSectionPartListType PartList = m_obj;
            if (PartList != null)
            {
                XSecPartItemType[] pPartItems = PartList.XSecPartItem;
                if (pPartItems != null)
                {
                    int jMax = pPartItems.Length;
                    for (int j = 1;j <= jMax;j ++)
                    {
                        XSecPartItemType pType = m_obj.XSecPartItem[j - 1];
                        if (pType != null)
                        {
                            if (Convert.ToInt32(pType.ObjectID) == ID)
                            {
                                ret = new XSecPartItem_Adapter(m_pDAL, m_LengthUnits);
                                ret.ObjModelData(m_obj.XSecPartItem[j - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Only nulls the slot and keeps the array length, so later positions shift down by one:
        /// deleting position 1 of [A, B] makes B position 1. Out-of-range positions change nothing,
        /// and no change-log entry is made here.
        /// </summary>
        public virtual void DeleteByPos(int pos)
        {
            int nonNullCount = 0;
            XSectionPartListType pTmpList = m_obj;
            if (pTmpList != null)
            {
                XSecPartItemType[] pTypes = pTmpList.XSecPartItem;
                if (pTypes != null)
                {
                    int jMax = pTypes.Length;
                    for (int j = 1;j <= jMax;j ++)
                    {
                        XSecPartItemType pType = pTypes[j - 1];
                        if (pType != null)
                        {
                            nonNullCount = nonNullCount + 1;
                            if (nonNullCount == pos)
                            {
                                pTypes[j - 1] = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Nulls the first slot whose parsed ObjectID equals ID, with the same Convert.ToInt32
        /// rules as GetByID; an ID not found changes nothing.
        /// </summary>
        public virtual void DeleteByID(int ID)
        {
            XSectionPartListType PartList = m_obj;
            if (PartList != null)
            {
                XSecPartItemType[] pPartItems = PartList.XSecPartItem;
                if (pPartItems != null)
                {
                    int jMax = pPartItems.Length;
                    for (int j = 1;j <= jMax;j ++)
                    {
                        XSecPartItemType pType = m_obj.XSecPartItem[j - 1];
                        if (pType != null)
                        {
                            if (Convert.ToInt32(pType.ObjectID) == ID)
                            {
                                m_obj.XSecPartItem[j - 1] = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the stored item by the ID the IDAL reports for the argument and, only when
        /// XSecPartItemType_op_Equality finds the data different, copies the argument into the
        /// object GetRealByID exposes and logs an update; equal data is neither copied nor logged.
        /// A null argument is ignored, and an unknown ID throws.
        /// </summary>
        public virtual void Update(DAL.IXSecPartItem pXSecPartItem)
        {
            if (m_obj != null)
            {
                if (pXSecPartItem != null)
                {
                    DAL.IXSecPartItem pTmp = GetRealByID(m_pDAL.GetID(pXSecPartItem));
                    if (pTmp != null)
                    {
                        if ( ! m_pDAL.XSecPartItemType_op_Equality((XSecPartItemType)pTmp.ObjModelData(), (XSecPartItemType)pXSecPartItem.ObjModelData()))
                        {
                            m_pDAL.XSecPartItemTypeCopy((XSecPartItemType)pTmp.ObjModelData(), (XSecPartItemType)pXSecPartItem.ObjModelData());
                            m_pDAL.DoUpdateChangeLogEntry(pTmp.ObjModelData());
                        }
                    }
                    else
                    {
                        
                        throw new System.ApplicationException("Part Item ID does not exist");
                    }
                }
            }
        }

        /// <summary>
        /// Marks the list through IDAL.Selected and then each stored item reached by GetRealByPos;
        /// positions 1 to NumberOfParts cover exactly the non-null slots, and each call rescans
        /// from the first slot.
        /// </summary>
        public virtual void SelectAll(bool TF)
        {
            DAL.IDAL pDAL = m_pDAL;
            if (pDAL != null)
            {
                pDAL.Selected(this, TF);
                int num_xsecparts = NumberOfParts();
                int iMax = num_xsecparts;
                for (int i = 1;i <= iMax;i ++)
                {
                    DAL.IXSecPartItem pXSecPartItem = GetRealByPos(i);
                    if (pXSecPartItem != null)
                    {
                        pXSecPartItem.SelectAll(TF);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the wrapped list object itself.
        /// </summary>
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }

        /// <summary>
        /// Keeps the given reference, which is how XSectionMisc_Adapter.RealXSectionPartList shares
        /// its stored list with this adapter.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = (XSectionPartListType)pObj;
        }

        /// <summary>
        /// Compares ObjectID text exactly rather than parsing it, so "07" and "7" count as
        /// different; a stored null ObjectID never matches, and a null incoming ObjectID matches
        /// nothing.
        /// </summary>
        protected bool XSecPartItemIDExists(DAL.IXSecPartItem obj)
        {
            string newiid = obj.ObjModelData().ObjectID;
            bool ret = false;
            XSectionPartListType List = m_obj;
            if (List != null)
            {
                XSecPartItemType[] Types = List.XSecPartItem;
                if (Types != null)
                {
                    int jMax = Types.Length;
                    for (int j = 1;j <= jMax;j ++)
                    {
                        XSecPartItemType pType = m_obj.XSecPartItem[j - 1];
                        if (pType != null)
                        {
                            if (pType.ObjectID != null && pType.ObjectID.Equals(newiid))
                            {
                                ret = true;
                                break;
                            }
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// The wrapped list; ObjModelData can swap it.
        /// </summary>
        private XSectionPartListType m_obj;
        private DAL.IDAL m_pDAL;
        /// <summary>
        /// Passed on to every item adapter this list creates.
        /// </summary>
        private EngrUnits.Length.Type m_LengthUnits;
        private double m_LengthFac;
    }
}
