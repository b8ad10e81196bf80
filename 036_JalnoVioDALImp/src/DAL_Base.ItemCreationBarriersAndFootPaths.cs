/*
 * Builds model components through pCompFac and gives position-based, ID-based and name-based
 * access to the crash barriers, foot paths and wearing surfaces held in the m_pDB arrays. Each
 * Create method passes this instance and the current unit settings to the factory, hands the
 * result to ID, and returns it. Each lookup scans an array that may contain null slots, counting
 * only non-null slots as 1-based positions. Plain getters return an object built from the stored
 * entry, and the Real variants attach the stored entry itself to a new object. Deletes pass an
 * entry to ObjectModelTypeDelete and then set its slot to null.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.OleDb;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using Microsoft.VisualBasic;

namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base : IDAL
    {
        #region ICOMPONENT
        #region Factory methods
        /// <summary>
        /// Each factory method follows the same steps: pCompFac builds the object from this
        /// instance and the unit fields as they are at call time, the object goes through ID, and
        /// then it is returned.
        /// </summary>
        public virtual ITruckList CreateTruckList()
        {
            ITruckList pList;

            // Truck lists receive both length and force units, unlike the bearing, template and
            // cross-section factories further down, which receive length units only.
            pList = pCompFac.CreateTruckList(this, this.m_LengthUnits, m_ForceUnits);
            // The object goes through ID before the caller sees it; the ByName getters below build
            // their objects from pCompFac without this step.
            ID(pList);

            return pList;
        }
        public virtual IAxleItemList CreateAxleItemList()
        {
            IAxleItemList pList;

            pList = pCompFac.CreateAxleItemList(this, m_LengthUnits, m_ForceUnits);
            ID(pList);

            return pList;
        }
        public virtual IAxleItem CreateAxleItem()
        {
            IAxleItem pList;

            pList = pCompFac.CreateAxleItem(this, m_LengthUnits, m_ForceUnits);
            ID(pList);

            return pList;
        }
        public virtual IAxleList CreateAxleList()
        {
            IAxleList pList;

            pList = pCompFac.CreateAxleList(this, m_LengthUnits, m_ForceUnits);
            ID(pList);

            return pList;
        }
        /// <summary>
        /// From here through CreateBearingItem the factory receives only m_LengthUnits, so these
        /// four objects get no force unit from this class.
        /// </summary>
        public virtual IBearingLayoutList CreateBearingLayoutList()
        {
            IBearingLayoutList pList;

            pList = pCompFac.CreateBearingLayoutList(this, this.m_LengthUnits);
            ID(pList);

            return pList;
        }
        public virtual IBearingLayout CreateBearingLayout()
        {
            IBearingLayout pList;

            pList = pCompFac.CreateBearingLayout(this, this.m_LengthUnits);
            ID(pList);

            return pList;
        }
        public virtual IBearingItemList CreateBearingItemList()
        {
            IBearingItemList pList;

            pList = pCompFac.CreateBearingItemList(this, this.m_LengthUnits);
            ID(pList);

            return pList;
        }
        public virtual IBearingItem CreateBearingItem()
        {
            IBearingItem pList;

            pList = pCompFac.CreateBearingItem(this, this.m_LengthUnits);
            ID(pList);

            return pList;
        }
        /// <summary>
        /// Pile and prestress objects go back to receiving both m_LengthUnits and m_ForceUnits.
        /// </summary>
        public virtual IPileItemList CreatePileItemList()
        {
            IPileItemList pList;

            pList = pCompFac.CreatePileItemList(this, m_LengthUnits, m_ForceUnits);
            ID(pList);

            return pList;
        }
        public virtual IPileItem CreatePileItem()
        {
            IPileItem pList;

            pList = pCompFac.CreatePileItem(this, m_LengthUnits, m_ForceUnits);
            ID(pList);

            return pList;
        }
        public virtual IPrestressItemList CreatePrestressItemList()
        {
            IPrestressItemList pList;

            pList = pCompFac.CreatePrestressItemList(this, m_LengthUnits, m_ForceUnits);
            ID(pList);

            return pList;
        }
        public virtual IPrestressItem CreatePrestressItem()
        {
            IPrestressItem pList;

            pList = pCompFac.CreatePrestressItem(this, m_LengthUnits, m_ForceUnits);
            ID(pList);

            return pList;
        }
        /// <summary>
        /// Path points, path lists and sect paths also receive both unit fields.
        /// </summary>
        public virtual IPathPointList CreatePathPointList()
        {
            IPathPointList pList;

            pList = pCompFac.CreatePathPointList(this, m_LengthUnits, m_ForceUnits);
            ID(pList);

            return pList;
        }
        public virtual IPathPoint CreatePathPoint()
        {
            IPathPoint pList;

            pList = pCompFac.CreatePathPoint(this, m_LengthUnits, m_ForceUnits);
            ID(pList);

            return pList;
        }
        public virtual IReinforcementItemList CreateReinforcementItemList()
        {
            IReinforcementItemList pList;

            pList = pCompFac.CreateReinforcementItemList(this, m_LengthUnits, m_ForceUnits);
            ID(pList);

            return pList;
        }
        public virtual IReinforcementItem CreateReinforcementItem()
        {
            IReinforcementItem pList;

            pList = pCompFac.CreateReinforcementItem(this, m_LengthUnits, m_ForceUnits);
            ID(pList);

            return pList;
        }
        public virtual IPathList CreatePathList()
        {
            IPathList pList;

            pList = pCompFac.CreatePathList(this, m_LengthUnits, m_ForceUnits);
            ID(pList);

            return pList;
        }
        public virtual ISectPath CreateSectPath()
        {
            ISectPath pList;

            pList = pCompFac.CreateSectPath(this, m_LengthUnits, m_ForceUnits);
            ID(pList);

            return pList;
        }
        /// <summary>
        /// Template items, origin offsets, CLoc objects and the cross-section lists and items all
        /// take length units only.
        /// </summary>
        public virtual ITemplateItemList CreateTemplateItemList()
        {
            ITemplateItemList pList;

            pList = pCompFac.CreateTemplateItemList(this, m_LengthUnits);
            ID(pList);

            return pList;
        }
        public virtual ITemplateItem CreateTemplateItem()
        {
            ITemplateItem pList;

            pList = pCompFac.CreateTemplateItem(this, m_LengthUnits);
            ID(pList);

            return pList;
        }
        public virtual IOriginOffset CreateOriginOffset()
        {
            IOriginOffset pList;

            pList = pCompFac.CreateOriginOffset(this, m_LengthUnits);
            ID(pList);

            return pList;
        }
        public virtual ICLoc CreateCLoc()
        {
            ICLoc pList;

            pList = pCompFac.CreateCLoc(this, m_LengthUnits);
            ID(pList);

            return pList;
        }
        public virtual IXSectionList CreateXSectionList()
        {
            IXSectionList pList;

            pList = pCompFac.CreateXSectionList(this, m_LengthUnits);
            ID(pList);

            return pList;
        }
        public virtual IXSecVarItem CreateXSecVarItem()
        {
            IXSecVarItem pList;

            pList = pCompFac.CreateXSecVarItem(this, m_LengthUnits);
            ID(pList);

            return pList;
        }
        public virtual IXSectionPartList CreateXSectionPartList()
        {
            IXSectionPartList pList;

            pList = pCompFac.CreateXSectionPartList(this, m_LengthUnits);
            ID(pList);

            return pList;
        }
        public virtual IXSecPartItem CreateXSecPartItem()
        {
            IXSecPartItem pList;

            pList = pCompFac.CreateXSecPartItem(this, m_LengthUnits);
            ID(pList);

            return pList;
        }

        /// <summary>
        /// Crash barriers are built the same way as the items above; the methods after this one
        /// search m_pDB.CrashBarrierList for stored barriers.
        /// </summary>
        public virtual ICrashBarrier CreateCrashBarrier()
        {
            ICrashBarrier pItem;

            pItem = pCompFac.CreateCrashBarrier(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);

            return pItem;
        }
        /// <summary>
        /// Only non-null slots are counted, because deletes set entries to null instead of
        /// shrinking the array. For [A, null, B] the result is 2, while Length is 3. The result is
        /// 0 when m_pDB or the list is null.
        /// </summary>
        public virtual int NumberOfCrashBarriers()
        {
            int nCount = 0;

            if (m_pDB != null && m_pDB.CrashBarrierList != null)
                for (int i = 1; i <= m_pDB.CrashBarrierList.Length; i++)
                    if (m_pDB.CrashBarrierList[i - 1] != null)
                        nCount++;

            return nCount;
        }
        /// <summary>
        /// pos is 1-based and counts only non-null slots. The loop leaves i at the matching 1-based
        /// index, or at Length + 1 when nothing matched. The second test relies on that difference.
        /// Example: with [A, null, B] and pos 2, A counts as 1, the null slot is skipped, and B
        /// counts as 2, so i stops at 3 and B is returned. With pos 3, 0 or a negative value, i
        /// runs to 4 and the result is null.
        /// </summary>
        public virtual ICrashBarrier GetCrashBarrierByPos(int pos)
        {
            int i = 1;
            int nCount = 0;
            ICrashBarrier pItem = null;

            if (m_pDB != null && m_pDB.CrashBarrierList != null)
                for (i = 1; i <= m_pDB.CrashBarrierList.Length; i++)
                    if (m_pDB.CrashBarrierList[i - 1] != null)
                    {
                        nCount++;
                        if (nCount == pos)
                            break;
                    }
            // The null checks are repeated because i keeps its starting value of 1 when the loop
            // is skipped, and the bounds test alone would then read through a null m_pDB.
            if (m_pDB != null && m_pDB.CrashBarrierList != null &&
                i <= m_pDB.CrashBarrierList.Length)
            {
                // The caller gets whatever CopyCrashBarrier builds from the stored entry, not the
                // array element itself.
                pItem = CopyCrashBarrier(m_pDB.CrashBarrierList[i - 1]);
            }
            return pItem;
        }
        /// <summary>
        /// Finds the first non-null entry whose ObjectID, passed through Convert.ToInt32, equals
        /// ID. When IDs are duplicated, the lowest index wins. With no match, i ends at Length + 1
        /// and null is returned.
        /// </summary>
        public virtual ICrashBarrier GetCrashBarrierByID(int ID)
        {
            int i = 1, j;
            int nObj;
            CrashBarrierType pItem = null;
            ICrashBarrier pRetItem = null;

            if (m_pDB != null && m_pDB.CrashBarrierList != null)
                for (i = 1; i <= m_pDB.CrashBarrierList.Length; i++)
                {
                    j = i - 1;
                    pItem = m_pDB.CrashBarrierList[j];
                    if (pItem != null)
                    {
                        // ObjectID is converted on every comparison, so the match is made on its
                        // integer value.
                        nObj = Convert.ToInt32(pItem.ObjectID);
                        if (nObj == ID)
                            break;
                    }
                }
            if (m_pDB != null && m_pDB.CrashBarrierList != null &&
                i <= m_pDB.CrashBarrierList.Length)
            {
                pRetItem = CopyCrashBarrier(m_pDB.CrashBarrierList[i - 1]);
            }
            return pRetItem;
        }
        /// <summary>
        /// Finds the first non-null entry whose Name equals name. It then gets a new barrier from
        /// pCompFac and fills the data returned by ObjModelData() from the stored entry using
        /// CrashBarrierTypeCopy. This object does not go through ID, unlike the one from
        /// CreateCrashBarrier.
        /// </summary>
        public virtual ICrashBarrier GetCrashBarrierByName(string name)
        {
            int i = 1, j;
            CrashBarrierType pItem;
            ICrashBarrier pCB = null;

            if (m_pDB != null && m_pDB.CrashBarrierList != null)
                for (i = 1; i <= m_pDB.CrashBarrierList.Length; i++)
                {
                    j = i - 1;
                    pItem = m_pDB.CrashBarrierList[j];
                    // The null test comes first, so empty slots are skipped before Name is read.
                    if (pItem != null && pItem.Name.Equals(name))
                        break;
                }
            if (m_pDB != null && m_pDB.CrashBarrierList != null &&
                i <= m_pDB.CrashBarrierList.Length)
            {
                pCB = pCompFac.CreateCrashBarrier(this, m_LengthUnits, m_ForceUnits);
                // ObjModelData() is cast to CrashBarrierType, so the factory's barrier must expose
                // data of that type, or the cast throws InvalidCastException.
                CrashBarrierTypeCopy((CrashBarrierType)pCB.ObjModelData(), m_pDB.CrashBarrierList[i - 1]);
            }

            return pCB;
        }
        /// <summary>
        /// Uses the same name search as GetCrashBarrierByName. The difference is that the stored
        /// entry itself is handed to the new object through ObjModelData(entry), instead of going
        /// through CrashBarrierTypeCopy.
        /// </summary>
        public virtual ICrashBarrier GetRealCrashBarrierByName(string name)
        {
            int i = 1, j;
            CrashBarrierType pItem;
            ICrashBarrier pCB = null;

            if (m_pDB != null && m_pDB.CrashBarrierList != null)
                for (i = 1; i <= m_pDB.CrashBarrierList.Length; i++)
                {
                    j = i - 1;
                    pItem = m_pDB.CrashBarrierList[j];
                    if (pItem != null && pItem.Name.Equals(name))
                        break;
                }
            if (m_pDB != null && m_pDB.CrashBarrierList != null && i <= m_pDB.CrashBarrierList.Length)
            {
                pCB = pCompFac.CreateCrashBarrier(this, m_LengthUnits, m_ForceUnits);
                pCB.ObjModelData(m_pDB.CrashBarrierList[i - 1]);
            }

            return pCB;
        }
        /// <summary>
        /// Counts positions the same way as GetCrashBarrierByPos, but passes the found entry to
        /// GetRealCrashBarrier instead of CopyCrashBarrier.
        /// </summary>
        public virtual ICrashBarrier GetRealCrashBarrierByPos(int pos)
        {
            int i = 1;
            int nCount = 0;
            ICrashBarrier pItem = null;

            if (m_pDB != null && m_pDB.CrashBarrierList != null)
                for (i = 1; i <= m_pDB.CrashBarrierList.Length; i++)
                    if (m_pDB.CrashBarrierList[i - 1] != null)
                    {
                        nCount++;
                        if (nCount == pos)
                            break;
                    }
            if (m_pDB != null && m_pDB.CrashBarrierList != null &&
                i <= m_pDB.CrashBarrierList.Length)
                pItem = GetRealCrashBarrier(m_pDB.CrashBarrierList[i - 1]);

            return pItem;
        }
        /// <summary>
        /// Matches IDs the same way as GetCrashBarrierByID; only the final step differs, using
        /// GetRealCrashBarrier.
        /// </summary>
        public virtual ICrashBarrier GetRealCrashBarrierByID(int ID)
        {
            int i = 1, j;
            int nObj;
            CrashBarrierType pItem = null;
            ICrashBarrier pRetItem = null;

            if (m_pDB != null && m_pDB.CrashBarrierList != null)
                for (i = 1; i <= m_pDB.CrashBarrierList.Length; i++)
                {
                    j = i - 1;
                    pItem = m_pDB.CrashBarrierList[j];
                    if (pItem != null)
                    {
                        nObj = Convert.ToInt32(pItem.ObjectID);
                        if (nObj == ID)
                            break;
                    }
                }
            if (m_pDB != null && m_pDB.CrashBarrierList != null &&
                i <= m_pDB.CrashBarrierList.Length)
                pRetItem = GetRealCrashBarrier(m_pDB.CrashBarrierList[i - 1]);

            return pRetItem;
        }
        /// <summary>
        /// Returns the 1-based position, among non-null entries, of the first barrier whose
        /// ObjectID equals ID. This uses the same numbering as GetCrashBarrierByPos and
        /// DeleteCrashBarrierByPos. It returns 0 when there is no match or no list. Example: for [A
        /// with ID 7, null, B with ID 9] and ID 9, the result is 2, although B sits at 1-based
        /// index 3.
        /// </summary>
        public virtual int CrashBarrierPositionByID(int ID)
        {
            int i;
            int nP = 0;
            CrashBarrierType pItem;

            if (m_pDB != null && m_pDB.CrashBarrierList != null)
                for (i = 1; i <= m_pDB.CrashBarrierList.Length; i++)
                {
                    pItem = m_pDB.CrashBarrierList[i - 1];
                    if (pItem != null)
                    {
                        nP++;
                        // Returning from inside the loop means this method needs no bounds test on
                        // i afterwards, unlike the lookups above.
                        if (Convert.ToInt32(pItem.ObjectID) == ID)
                            return nP;
                    }
                }
            return 0;
        }
        /// <summary>
        /// Counts positions the same way as GetCrashBarrierByPos, so a pos below 1 or above the
        /// number of barriers removes nothing.
        /// </summary>
        public virtual void DeleteCrashBarrierByPos(int pos)
        {
            int i = 1;
            int nCount = 0;

            if (m_pDB != null && m_pDB.CrashBarrierList != null)
                for (i = 1; i <= m_pDB.CrashBarrierList.Length; i++)
                    if (m_pDB.CrashBarrierList[i - 1] != null)
                    {
                        nCount++;
                        if (nCount == pos)
                            break;
                    }
            if (m_pDB != null && m_pDB.CrashBarrierList != null &&
                i <= m_pDB.CrashBarrierList.Length)
            {
                int j = i - 1;
                // The entry is handed to ObjModelTypeDelete before the slot is cleared, because
                // the reference is gone once the slot is null.
                ObjModelTypeDelete(m_pDB.CrashBarrierList[j]);
                // The slot is set to null rather than removed, so the array keeps its length.
                // Every later barrier's position drops by one, while its raw index stays the same.
                // After deleting position 1 from [A, null, B], B moves from position 2 to position
                // 1.
                m_pDB.CrashBarrierList[j] = null;
            }
        }
        /// <summary>
        /// Removes the first entry whose converted ObjectID equals ID. An unknown ID, or a missing
        /// m_pDB or list, leaves everything unchanged.
        /// </summary>
        public virtual void DeleteCrashBarrierByID(int ID)
        {
            int i = 1, j;
            int nObj;
            CrashBarrierType pItem = null;

            if (m_pDB != null && m_pDB.CrashBarrierList != null)
                for (i = 1; i <= m_pDB.CrashBarrierList.Length; i++)
                {
                    j = i - 1;
                    pItem = m_pDB.CrashBarrierList[j];
                    if (pItem != null)
                    {
                        nObj = Convert.ToInt32(pItem.ObjectID);
                        if (nObj == ID)
                            break;
                    }
                }
            if (m_pDB != null && m_pDB.CrashBarrierList != null &&
                i <= m_pDB.CrashBarrierList.Length)
            {
                j = i - 1;
                ObjModelTypeDelete(m_pDB.CrashBarrierList[j]);
                m_pDB.CrashBarrierList[j] = null;
            }
        }
        /// <summary>
        /// The foot path methods mirror the crash barrier methods. They work on m_pDB.FootPathList
        /// and FootPathType entries, and use the CopyFootPath, FootPathTypeCopy and GetRealFootPath
        /// helpers.
        /// </summary>
        public virtual IFootPath CreateFootPath()
        {
            IFootPath pItem;

            pItem = pCompFac.CreateFootPath(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);

            return pItem;
        }
        /// <summary>
        /// Example: a FootPathList of length 4 holding [null, P, null, Q] gives 2.
        /// </summary>
        public virtual int NumberOfFootPaths()
        {
            int nCount = 0;

            if (m_pDB != null && m_pDB.FootPathList != null)
                for (int i = 1; i <= m_pDB.FootPathList.Length; i++)
                    if (m_pDB.FootPathList[i - 1] != null)
                        nCount++;

            return nCount;
        }
        /// <summary>
        /// With [null, P, null, Q], pos 1 stops at i = 2 and returns P, and pos 2 stops at i = 4
        /// and returns Q. Pos 3 leaves i at 5, which fails the bounds test, so the result is null.
        /// </summary>
        public virtual IFootPath GetFootPathByPos(int pos)
        {
            int i = 1;
            int nCount = 0;
            IFootPath pItem = null;

            if (m_pDB != null && m_pDB.FootPathList != null)
                for (i = 1; i <= m_pDB.FootPathList.Length; i++)
                    if (m_pDB.FootPathList[i - 1] != null)
                    {
                        nCount++;
                        if (nCount == pos)
                            break;
                    }
            if (m_pDB != null && m_pDB.FootPathList != null &&
                i <= m_pDB.FootPathList.Length)
            {
                pItem = CopyFootPath(m_pDB.FootPathList[i - 1]);
            }
            return pItem;
        }
        /// <summary>
        /// If every slot is null, the loop never breaks, so i ends at Length + 1 and null is
        /// returned.
        /// </summary>
        public virtual IFootPath GetFootPathByID(int ID)
        {
            int i = 1, j;
            int nObj;
            FootPathType pItem = null;
            IFootPath pRetItem = null;

            if (m_pDB != null && m_pDB.FootPathList != null)
                for (i = 1; i <= m_pDB.FootPathList.Length; i++)
                {
                    j = i - 1;
                    pItem = m_pDB.FootPathList[j];
                    if (pItem != null)
                    {
                        nObj = Convert.ToInt32(pItem.ObjectID);
                        if (nObj == ID)
                            break;
                    }
                }
            if (m_pDB != null && m_pDB.FootPathList != null &&
                i <= m_pDB.FootPathList.Length)
            {
                pRetItem = CopyFootPath(m_pDB.FootPathList[i - 1]);
            }
            return pRetItem;
        }
        /// <summary>
        /// The new foot path's data, obtained from ObjModelData() and cast to FootPathType, is
        /// filled from the stored entry by FootPathTypeCopy. The object does not go through ID.
        /// </summary>
        public virtual IFootPath GetFootPathByName(string name)
        {
            int i = 1, j;
            FootPathType pItem;
            IFootPath pCB = null;

            if (m_pDB != null && m_pDB.FootPathList != null)
                for (i = 1; i <= m_pDB.FootPathList.Length; i++)
                {
                    j = i - 1;
                    pItem = m_pDB.FootPathList[j];
                    // Names are compared only on non-null slots, and the first matching name wins
                    // even when later entries share it.
                    if (pItem != null && pItem.Name.Equals(name))
                        break;
                }
            if (m_pDB != null && m_pDB.FootPathList != null &&
                i <= m_pDB.FootPathList.Length)
            {
                pCB = pCompFac.CreateFootPath(this, m_LengthUnits, m_ForceUnits);
                FootPathTypeCopy((FootPathType)pCB.ObjModelData(), m_pDB.FootPathList[i - 1]);
            }
            return pCB;
        }
        /// <summary>
        /// Differs from GetFootPathByName only in attaching the stored FootPathType through
        /// ObjModelData(entry), instead of filling the new object's own data.
        /// </summary>
        public virtual IFootPath GetRealFootPathByName(string name)
        {
            int i = 1, j;
            FootPathType pItem;
            IFootPath pCB = null;

            if (m_pDB != null && m_pDB.FootPathList != null)
                for (i = 1; i <= m_pDB.FootPathList.Length; i++)
                {
                    j = i - 1;
                    pItem = m_pDB.FootPathList[j];
                    if (pItem != null && pItem.Name.Equals(name))
                        break;
                }
            if (m_pDB != null && m_pDB.FootPathList != null && i <= m_pDB.FootPathList.Length)
            {
                pCB = pCompFac.CreateFootPath(this, m_LengthUnits, m_ForceUnits);
                pCB.ObjModelData(m_pDB.FootPathList[i - 1]);
            }
            return pCB;
        }
        /// <summary>
        /// Positions are counted as in GetFootPathByPos, and the found entry goes to
        /// GetRealFootPath.
        /// </summary>
        public virtual IFootPath GetRealFootPathByPos(int pos)
        {
            int i = 1;
            int nCount = 0;
            IFootPath pItem = null;

            if (m_pDB != null && m_pDB.FootPathList != null)
                for (i = 1; i <= m_pDB.FootPathList.Length; i++)
                    if (m_pDB.FootPathList[i - 1] != null)
                    {
                        nCount++;
                        if (nCount == pos)
                            break;
                    }
            if (m_pDB != null && m_pDB.FootPathList != null &&
                i <= m_pDB.FootPathList.Length)
                pItem = GetRealFootPath(m_pDB.FootPathList[i - 1]);

            return pItem;
        }
        /// <summary>
        /// IDs are matched as in GetFootPathByID, and the found entry goes to GetRealFootPath.
        /// </summary>
        public virtual IFootPath GetRealFootPathByID(int ID)
        {
            int i = 1, j;
            int nObj;
            FootPathType pItem = null;
            IFootPath pRetItem = null;

            if (m_pDB != null && m_pDB.FootPathList != null)
                for (i = 1; i <= m_pDB.FootPathList.Length; i++)
                {
                    j = i - 1;
                    pItem = m_pDB.FootPathList[j];
                    if (pItem != null)
                    {
                        nObj = Convert.ToInt32(pItem.ObjectID);
                        if (nObj == ID)
                            break;
                    }
                }
            if (m_pDB != null && m_pDB.FootPathList != null &&
                i <= m_pDB.FootPathList.Length)
                pRetItem = GetRealFootPath(m_pDB.FootPathList[i - 1]);

            return pRetItem;
        }
        /// <summary>
        /// Example: for [null, P with ID 3, Q with ID 5] and ID 5, the result is 2. An ID that no
        /// entry has returns 0, which is never a valid position because counting starts at 1.
        /// </summary>
        public virtual int FootPathPositionByID(int ID)
        {
            int i;
            int nP = 0;
            FootPathType pItem;

            if (m_pDB != null && m_pDB.FootPathList != null)
                for (i = 1; i <= m_pDB.FootPathList.Length; i++)
                {
                    pItem = m_pDB.FootPathList[i - 1];
                    if (pItem != null)
                    {
                        nP++;
                        if (Convert.ToInt32(pItem.ObjectID) == ID)
                            return nP;
                    }
                }
            return 0;
        }
        /// <summary>
        /// After a delete, NumberOfFootPaths falls by one and the positions after pos shift down.
        /// Deleting several items by position from low to high therefore skips entries, while
        /// deleting from the highest position down keeps the remaining positions stable.
        /// </summary>
        public virtual void DeleteFootPathByPos(int pos)
        {
            int i = 1;
            int nCount = 0;

            if (m_pDB != null && m_pDB.FootPathList != null)
                for (i = 1; i <= m_pDB.FootPathList.Length; i++)
                    if (m_pDB.FootPathList[i - 1] != null)
                    {
                        nCount++;
                        if (nCount == pos)
                            break;
                    }
            if (m_pDB != null && m_pDB.FootPathList != null &&
                i <= m_pDB.FootPathList.Length)
            {
                int j = i - 1;
                // ObjModelTypeDelete must see the entry while the slot still holds it.
                ObjModelTypeDelete(m_pDB.FootPathList[j]);
                m_pDB.FootPathList[j] = null;
            }
        }
        /// <summary>
        /// Removes the first foot path whose converted ObjectID equals ID. Positions of later
        /// entries shift down by one, but their IDs stay valid.
        /// </summary>
        public virtual void DeleteFootPathByID(int ID)
        {
            int i = 1, j;
            int nObj;
            FootPathType pItem = null;

            if (m_pDB != null && m_pDB.FootPathList != null)
                for (i = 1; i <= m_pDB.FootPathList.Length; i++)
                {
                    j = i - 1;
                    pItem = m_pDB.FootPathList[j];
                    if (pItem != null)
                    {
                        nObj = Convert.ToInt32(pItem.ObjectID);
                        if (nObj == ID)
                            break;
                    }
                }
            if (m_pDB != null && m_pDB.FootPathList != null &&
                i <= m_pDB.FootPathList.Length)
            {
                j = i - 1;
                ObjModelTypeDelete(m_pDB.FootPathList[j]);
                m_pDB.FootPathList[j] = null;
            }
        }

        /// <summary>
        /// Wearing surfaces are created like the barriers and foot paths, with both unit fields,
        /// and the methods that follow search m_pDB.WearingSurfaceList.
        /// </summary>
        public virtual IWearingSurface CreateWearingSurface()
        {
            IWearingSurface pItem;

            pItem = pCompFac.CreateWearingSurface(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);

            return pItem;
        }
        /// <summary>
        /// Counts non-null slots in WearingSurfaceList. The result is 0 when m_pDB, the list, or
        /// every slot is null.
        /// </summary>
        public virtual int NumberOfWearingSurfaces()
        {
            int nCount = 0;

            if (m_pDB != null && m_pDB.WearingSurfaceList != null)
                for (int i = 1; i <= m_pDB.WearingSurfaceList.Length; i++)
                    if (m_pDB.WearingSurfaceList[i - 1] != null)
                        nCount++;

            return nCount;
        }
        /// <summary>
        /// Uses the same 1-based count over non-null slots. Example: with [W1, W2, null] and pos 2,
        /// i stops at 2 and W2 goes to CopyWearingSurface, while pos 3 ends with i at 4 and returns
        /// null.
        /// </summary>
        public virtual IWearingSurface GetWearingSurfaceByPos(int pos)
        {
            int i = 1;
            int nCount = 0;
            IWearingSurface pItem = null;

            if (m_pDB != null && m_pDB.WearingSurfaceList != null)
                for (i = 1; i <= m_pDB.WearingSurfaceList.Length; i++)
                    if (m_pDB.WearingSurfaceList[i - 1] != null)
                    {
                        nCount++;
                        if (nCount == pos)
                            break;
                    }
            if (m_pDB != null && m_pDB.WearingSurfaceList != null &&
                i <= m_pDB.WearingSurfaceList.Length)
            {
                pItem = CopyWearingSurface(m_pDB.WearingSurfaceList[i - 1]);
            }
            return pItem;
        }
        /// <summary>
        /// Scans in array order for the first non-null entry whose ObjectID converts to ID. With no
        /// match, i reaches Length + 1 and the result stays null.
        /// </summary>
        public virtual IWearingSurface GetWearingSurfaceByID(int ID)
        {
            int i = 1, j;
            int nObj;
            WearingSurfaceType pItem = null;
            IWearingSurface pRetItem = null;

            if (m_pDB != null && m_pDB.WearingSurfaceList != null)
                for (i = 1; i <= m_pDB.WearingSurfaceList.Length; i++)
                {
                    j = i - 1;
                    pItem = m_pDB.WearingSurfaceList[j];
                    if (pItem != null)
                    {
                        nObj = Convert.ToInt32(pItem.ObjectID);
                        if (nObj == ID)
                            break;
                    }
                }
            if (m_pDB != null && m_pDB.WearingSurfaceList != null &&
                i <= m_pDB.WearingSurfaceList.Length)
            {
                pRetItem = CopyWearingSurface(m_pDB.WearingSurfaceList[i - 1]);
            }
            return pRetItem;
        }
        /// <summary>
        /// The fresh surface from pCompFac gets its data filled from the matching entry by
        /// WearingSurfaceTypeCopy. A name that matches no entry returns null without asking the
        /// factory for anything.
        /// </summary>
        public virtual IWearingSurface GetWearingSurfaceByName(string name)
        {
            int i = 1, j;
            WearingSurfaceType pItem;
            IWearingSurface pCB = null;

            if (m_pDB != null && m_pDB.WearingSurfaceList != null)
                for (i = 1; i <= m_pDB.WearingSurfaceList.Length; i++)
                {
                    j = i - 1;
                    pItem = m_pDB.WearingSurfaceList[j];
                    if (pItem != null && pItem.Name.Equals(name))
                        break;
                }
            if (m_pDB != null && m_pDB.WearingSurfaceList != null &&
                i <= m_pDB.WearingSurfaceList.Length)
            {
                pCB = pCompFac.CreateWearingSurface(this, m_LengthUnits, m_ForceUnits);
                // The cast to WearingSurfaceType throws InvalidCastException if the factory's
                // object exposes some other data type.
                WearingSurfaceTypeCopy((WearingSurfaceType)pCB.ObjModelData(), m_pDB.WearingSurfaceList[i - 1]);
            }
            return pCB;
        }
        /// <summary>
        /// Uses the same name search as GetWearingSurfaceByName, but passes the stored entry itself
        /// to ObjModelData(entry) instead of going through WearingSurfaceTypeCopy.
        /// </summary>
        public virtual IWearingSurface GetRealWearingSurfaceByName(string name)
        {
            int i = 1, j;
            WearingSurfaceType pItem;
            IWearingSurface pCB = null;

            if (m_pDB != null && m_pDB.WearingSurfaceList != null)
                for (i = 1; i <= m_pDB.WearingSurfaceList.Length; i++)
                {
                    j = i - 1;
                    pItem = m_pDB.WearingSurfaceList[j];
                    if (pItem != null && pItem.Name.Equals(name))
                        break;
                }
            if (m_pDB != null && m_pDB.WearingSurfaceList != null && i <= m_pDB.WearingSurfaceList.Length)
            {
                pCB = pCompFac.CreateWearingSurface(this, m_LengthUnits, m_ForceUnits);
                pCB.ObjModelData(m_pDB.WearingSurfaceList[i - 1]);
            }
            return pCB;
        }
        #endregion
        #endregion

    }
}
