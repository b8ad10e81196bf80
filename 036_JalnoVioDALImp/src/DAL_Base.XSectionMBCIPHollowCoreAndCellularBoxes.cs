/*
 * Gives typed access to the cross-section records in m_pDB.XSectionList, one array in which Box,
 * MBCIP, HollowCore and CellularConcreteBox records sit side by side with null slots. Each method
 * scans that array in slot order and picks out records whose runtime type equals one record class
 * exactly. A position (pos) is therefore the 1-based rank of a record among those of its own
 * class, and an ID is compared with ObjectID after Convert.ToInt32. Each lookup wraps the found
 * record in a new object from pCompFac built with the current length and force units: Get* methods
 * fill it through the class's Copy routine, and GetReal* methods give it the list's record itself.
 * Deletes pass the record to ObjModelTypeDelete and then set its slot to null, so the array keeps
 * its length and later records of that class move down one position; with a null m_pDB or list,
 * lookups and counts return null or 0 and deletes do nothing.
 */
using System;
using JalnoVio.EngrUnits;
using JalnoVio.DAL;

namespace JalnoVio.DAL_Imp
{
    /// <summary>
    /// 数据层接口
    /// 用来向外提供数据对象接口和数据持久功能
    /// </summary>
    public abstract partial class DAL_Base : IDAL
    {

        /// <summary>
        /// 取真实值 按照某种顺序 得到XSectionBox
        /// </summary>
        /// <param name="pos">顺序号（索引值）</param>
        /// <returns>XSectionBox接口对象</returns>
        public virtual IXSectionBox GetRealXSectionBoxByPos(int pos)
        {
            // Finds the pos-th Box record by rank, counting only non-null slots whose runtime type
            // is exactly XSectionBoxType, and hands the list's record to a new wrapper. Returns
            // null when pos is 0, negative or larger than the number of Box records.
            int iIndex;
            int i;
            IXSectionBox pXSectionBox;
            pXSectionBox = null;
            i = 0;

            // A missing m_pDB or XSectionList is not an error here: both checks fall through and
            // the method returns null.
            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    // iIndex runs 1-based and every access subtracts one. The variable is read
                    // after the loop, so its final value signals the outcome: a break leaves it at
                    // the found slot plus one, and finishing the loop leaves it at Length + 1.
                    for (iIndex = 1; iIndex <= m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            // Exact GetType comparison means a subclass of XSectionBoxType would
                            // not be counted. Records of the other section classes in the same
                            // array are skipped without changing the rank.
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionBoxType))
                            {
                                // The rank is raised before it is compared, so pos 1 selects the
                                // first Box record. Example: for [MBCIP, Box id4, null, Box id9],
                                // pos 2 counts Box id4 as 1 and Box id9 as 2, breaking with iIndex
                                // = 4.
                                i = i + 1;
                                if (i == pos)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    // This test separates a break from an exhausted loop. In the example above
                    // iIndex is 4, within Length 4, so slot 3 is used; pos 3 would end the loop
                    // with iIndex = 5 and leave the result null.
                    if (iIndex <= m_pDB.XSectionList.Length)
                    {
                        // The wrapper is built with this DAL and its current m_LengthUnits and
                        // m_ForceUnits. The cast on the next line cannot fail, because the loop
                        // only stops on a record whose type is exactly XSectionBoxType.
                        pXSectionBox = pCompFac.CreateXSectionBox(this, m_LengthUnits, m_ForceUnits);
                        pXSectionBox.ObjModelData((XSectionBoxType)m_pDB.XSectionList[iIndex - 1]);
                    }
                }
            }

            return pXSectionBox;
        }

        /// <summary>
        /// 通过ObjectID 得到相应的XSectionBox
        /// </summary>
        /// <param name="ID">ObjectID值</param>
        /// <returns>XSectionBox接口对象</returns>
        public virtual IXSectionBox GetRealXSectionBoxByID(int ID)
        {
            // Scans from the first slot and stops at the first Box record whose ObjectID,
            // converted with Convert.ToInt32, equals ID, so when several Box records share an ID
            // the lowest slot wins. Records of other classes with the same ObjectID are ignored.
            int iIndex;
            IXSectionBox pXSectionBox;
            pXSectionBox = null;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 1; iIndex <= m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            // The type test comes first and && short-circuits, so ObjectID is
                            // converted only for Box records. An ObjectID that Convert.ToInt32
                            // cannot turn into an int raises an exception and ends the search.
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionBoxType) && Convert.ToInt32((m_pDB.XSectionList[iIndex - 1].ObjectID)) == ID)
                            {
                                break;
                            }
                        }
                    }

                    // Found and not-found are told apart by iIndex as in the positional lookup: no
                    // match leaves it at Length + 1 and the method returns null.
                    if (iIndex <= m_pDB.XSectionList.Length)
                    {
                        // The list's record itself is passed to ObjModelData. This differs from
                        // the Get* lookups of the other classes, which call the class's Copy
                        // routine on the wrapper's own data.
                        pXSectionBox = pCompFac.CreateXSectionBox(this, m_LengthUnits, m_ForceUnits);
                        pXSectionBox.ObjModelData((XSectionBoxType)m_pDB.XSectionList[iIndex - 1]);
                    }
                }
            }
            return pXSectionBox;
        }

        /// <summary>
        /// 通过ObjectID 得到相应的XSectionBox在所有XSectionBox类型中得位置
        /// </summary>
        /// <param name="ID">ObjectID的值</param>
        /// <returns>XSectionBox索引值</returns>
        public virtual int XSectionBoxPositionByID(int ID)
        {
            // Unlike the lookups above, this scan runs 0-based and returns from inside the loop,
            // so no post-loop index test is needed. Its result is the pos that
            // GetRealXSectionBoxByPos and DeleteXSectionBoxByPos accept, and it picks the same
            // first match as the ID methods, so
            // GetRealXSectionBoxByPos(XSectionBoxPositionByID(id)) reaches the record
            // GetRealXSectionBoxByID(id) does.
            int iIndex;
            int i;
            i = 0;

            // When m_pDB or its list is null the method also returns 0, and a 0 passed to the Box
            // positional methods selects no record.
            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 0; iIndex < m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex] != null)
                        {
                            if (m_pDB.XSectionList[iIndex].GetType() == typeof(XSectionBoxType))
                            {
                                // Box records whose ID does not match still raise the rank,
                                // because pos counts every Box record ahead of the match, not only
                                // those with the wanted ID.
                                i = i + 1;
                                if (Convert.ToInt32((m_pDB.XSectionList[iIndex].ObjectID)) == ID)
                                {
                                    return i;
                                }
                            }
                        }
                    }
                }
            }

            // The result is the 1-based rank among Box records up to and including the matching
            // one. When no Box record has this ID, the loop runs to the end and the result is 0.
            // Example: for [Box id5, null, MBCIP id7, Box id9], ID 9 gives 2, and ID 4 gives 0.
            return 0;
        }

        /// <summary>
        /// 通过删除记录
        /// </summary>
        /// <param name="pos">XSectionBox类型在数据类中的索引值(非ObjectID)</param>
        public virtual void DeleteXSectionBoxByPos(int pos)
        {
            // Locates the pos-th Box record with the same rank scan as GetRealXSectionBoxByPos. A
            // pos of 0, a negative pos or one beyond the Box count leaves the list unchanged.
            int iIndex;
            int i;
            i = 0;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 1; iIndex <= m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionBoxType))
                            {
                                i = i + 1;
                                if (i == pos)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    // Only a break leaves iIndex within Length, so the delete runs only for a
                    // record that was actually found.
                    if (iIndex <= m_pDB.XSectionList.Length)
                    {
                        int t = iIndex - 1;
                        // ObjModelTypeDelete receives the record before its slot is cleared;
                        // reversing these two steps would pass null instead of the record.
                        ObjModelTypeDelete(m_pDB.XSectionList[t]);
                        // The slot is emptied, not removed, so the array keeps its length and
                        // other records keep their slots, but every later Box record drops one
                        // rank. Example: deleting pos 1 from [Box id4, MBCIP, Box id9] gives
                        // [null, MBCIP, Box id9], and id9 moves from pos 2 to pos 1.
                        m_pDB.XSectionList[t] = null;
                    }
                }
            }
        }

        /// <summary>
        /// 通过删除记录
        /// </summary>
        /// <param name="ID">重XSectionBox中的objectID</param>
        public virtual void DeleteXSectionBoxByID(int ID)
        {
            // Deletes only the first Box record, in slot order, whose ObjectID converts to ID. A
            // later Box record with the same ID stays in place; calling again would remove it,
            // because the cleared slot is skipped.
            int iIndex;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 1; iIndex <= m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionBoxType) && Convert.ToInt32((m_pDB.XSectionList[iIndex - 1].ObjectID)) == ID)
                            {
                                break;
                            }
                        }
                    }

                    // No match leaves iIndex at Length + 1, so an unknown ID is ignored without
                    // error.
                    if (iIndex <= m_pDB.XSectionList.Length)
                    {
                        int t = iIndex - 1;
                        // As in the positional delete, the record goes to ObjModelTypeDelete
                        // before the slot is set to null, and the array length does not change.
                        ObjModelTypeDelete(m_pDB.XSectionList[t]);
                        m_pDB.XSectionList[t] = null;
                    }
                }
            }
        }

        /// <summary>
        /// 创建新的数据类（则新建一个记录）
        /// </summary>
        /// <returns>新的XSectionMBCIP</returns>
        public virtual IXSectionMBCIP CreateXSectionMBCIP()
        {
            IXSectionMBCIP pXSectionMBCIP;

            // The factory builds the wrapper with this DAL and the current length and force units.
            // ID is then called on it before it is returned; this method itself does not write
            // into XSectionList.
            pXSectionMBCIP = pCompFac.CreateXSectionMBCIP(this, m_LengthUnits, m_ForceUnits);
            ID(pXSectionMBCIP);
            return pXSectionMBCIP;
        }

        /// <summary>
        /// 得到XSectionMBCIP中个object的数目
        /// </summary>
        /// <returns>XSectionMBCIP中个object的数目</returns>
        public virtual int NumberOfXSectionMBCIPs()
        {
            // Counts non-null slots whose runtime type is exactly XSectionMBCIPType, returning 0
            // when m_pDB or its list is null. The count is the highest pos that the MBCIP
            // positional methods can resolve, so stepping pos from 1 to this count visits every
            // MBCIP record once, in slot order.
            int iIndex;
            int iCount;
            iCount = 0;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    // iIndex starts at Length and stops at 1, so iIndex - 1 covers slots Length -
                    // 1 down to 0; the backward order does not affect the total, and an empty
                    // array gives no iterations and a count of 0.
                    for (iIndex = m_pDB.XSectionList.Length; iIndex >= 1; iIndex--)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionMBCIPType))
                            {
                                iCount = iCount + 1;
                            }
                        }
                    }
                }
            }

            return iCount;
        }

        /// <summary>
        /// 按照某种顺序 得到XSectionMBCIP的副本
        /// </summary>
        /// <param name="pos">索引值</param>
        /// <returns>XSectionMBCIP对象</returns>
        public virtual IXSectionMBCIP GetXSectionMBCIPByPos(int pos)
        {
            // Uses the same 1-based rank scan as GetRealXSectionMBCIPByPos and returns null in the
            // same cases. It fills the new wrapper differently: the stored record is the second
            // argument to XSectionMBCIPTypeCopy, and the wrapper's own ObjModelData() is the
            // first.
            int iIndex;
            int i;
            IXSectionMBCIP pXSectionMBCIP;
            pXSectionMBCIP = null;
            i = 0;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 1; iIndex <= m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionMBCIPType))
                            {
                                // Example: for [MBCIP id3, null, Box id4, MBCIP id8], pos 2 counts
                                // id3 as 1, skips the null and the Box, and breaks at id8 with
                                // iIndex = 4.
                                i = i + 1;
                                if (i == pos)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    // Reached with iIndex = 4 in that example; pos 3 ends the loop with iIndex =
                    // 5, which fails this test and returns null.
                    if (iIndex <= m_pDB.XSectionList.Length)
                    {
                        // The wrapper must exist before the copy, because its ObjModelData()
                        // result is the copy's first argument.
                        pXSectionMBCIP = pCompFac.CreateXSectionMBCIP(this, m_LengthUnits, m_ForceUnits);
                        XSectionMBCIPTypeCopy((XSectionMBCIPType)pXSectionMBCIP.ObjModelData(), (XSectionMBCIPType)m_pDB.XSectionList[iIndex - 1]);
                    }
                }
            }

            return pXSectionMBCIP;
        }

        /// <summary>
        /// 通过ObjectID 得到相应的XSectionMBCIP
        /// </summary>
        /// <param name="ID">ObjectID的值</param>
        /// <returns>XSectionMBCIP对象</returns>
        public virtual IXSectionMBCIP GetXSectionMBCIPByID(int ID)
        {
            // The first MBCIP record in slot order whose ObjectID converts to ID becomes the
            // source of XSectionMBCIPTypeCopy into a new wrapper. No match, or a null m_pDB or
            // list, gives null.
            int iIndex;
            IXSectionMBCIP pXSectionMBCIP;
            pXSectionMBCIP = null;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 1; iIndex <= m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            // Both conditions must hold on the same record: a Box or HollowCore
                            // record carrying the same ObjectID does not stop the scan.
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionMBCIPType) && Convert.ToInt32((m_pDB.XSectionList[iIndex - 1].ObjectID)) == ID)
                            {
                                break;
                            }
                        }
                    }

                    // Without a break iIndex equals Length + 1 here, so the wrapper is never
                    // created and null is returned.
                    if (iIndex <= m_pDB.XSectionList.Length)
                    {
                        pXSectionMBCIP = pCompFac.CreateXSectionMBCIP(this, m_LengthUnits, m_ForceUnits);
                        XSectionMBCIPTypeCopy((XSectionMBCIPType)pXSectionMBCIP.ObjModelData(), (XSectionMBCIPType)m_pDB.XSectionList[iIndex - 1]);
                    }
                }
            }

            return pXSectionMBCIP;
        }

        /// <summary>
        /// 取真实值 按照某种顺序 得到XSectionMBCIP
        /// </summary>
        /// <param name="pos">索引值</param>
        /// <returns>XSectionMBCIP接口</returns>
        public virtual IXSectionMBCIP GetRealXSectionMBCIPByPos(int pos)
        {
            // Same selection as GetXSectionMBCIPByPos, but the found record itself goes to the
            // wrapper's ObjModelData setter instead of through XSectionMBCIPTypeCopy; the two
            // methods differ only in that step.
            int iIndex;
            int i;
            IXSectionMBCIP pXSectionMBCIP;
            pXSectionMBCIP = null;
            i = 0;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 1; iIndex <= m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionMBCIPType))
                            {
                                // A pos of 0 or less never equals the rank, which is at least 1
                                // once incremented, so such a pos always runs the loop to the end
                                // and yields null.
                                i = i + 1;
                                if (i == pos)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    if (iIndex <= m_pDB.XSectionList.Length)
                    {
                        pXSectionMBCIP = pCompFac.CreateXSectionMBCIP(this, m_LengthUnits, m_ForceUnits);
                        // The cast relies on the loop stopping only at a record whose type is
                        // exactly XSectionMBCIPType.
                        pXSectionMBCIP.ObjModelData((XSectionMBCIPType)m_pDB.XSectionList[iIndex - 1]);
                    }
                }
            }

            return pXSectionMBCIP;
        }

        /// <summary>
        /// 通过ObjectID 得到相应的XSectionMBCIP
        /// </summary>
        /// <param name="ID">ObjectID的值</param>
        /// <returns>XSectionMBCIP接口</returns>
        public virtual IXSectionMBCIP GetRealXSectionMBCIPByID(int ID)
        {
            // Matches the first MBCIP record whose converted ObjectID equals ID and gives the
            // list's record to a new wrapper through ObjModelData. Returns null when nothing
            // matches.
            int iIndex;
            IXSectionMBCIP pXSectionMBCIP;
            pXSectionMBCIP = null;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 1; iIndex <= m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            // The type test is evaluated first, so Convert.ToInt32 runs only on
                            // MBCIP records. If it cannot convert an ObjectID it throws, and the
                            // remaining slots are not searched.
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionMBCIPType) && Convert.ToInt32((m_pDB.XSectionList[iIndex - 1].ObjectID)) == ID)
                            {
                                break;
                            }
                        }
                    }

                    if (iIndex <= m_pDB.XSectionList.Length)
                    {
                        pXSectionMBCIP = pCompFac.CreateXSectionMBCIP(this, m_LengthUnits, m_ForceUnits);
                        pXSectionMBCIP.ObjModelData((XSectionMBCIPType)m_pDB.XSectionList[iIndex - 1]);
                    }
                }
            }

            return pXSectionMBCIP;
        }

        /// <summary>
        /// 通过ObjectID 得到相应的XSectionMBCIP在所有XSectionMBCIP类型中得位置
        /// </summary>
        /// <param name="ID">ObjectID的值</param>
        /// <returns>XSectionMBCIP类型中得位置</returns>
        public virtual int XSectionMBCIPPositionByID(int ID)
        {
            // Returns the pos accepted by the MBCIP positional methods for the first MBCIP record
            // with this ID. Example: for [MBCIP id3, null, Box id4, MBCIP id8], ID 8 gives 2 and
            // ID 4 gives 0, since the Box record is not counted. A 0 passed on to
            // GetRealXSectionMBCIPByPos or DeleteXSectionMBCIPByPos selects nothing.
            int iIndex;
            int i;
            i = 0;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    // Here iIndex is 0-based, unlike the 1-based loops of the lookups; the result
                    // comes from i, so the index form never reaches the caller.
                    for (iIndex = 0; iIndex < m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex] != null)
                        {
                            if (m_pDB.XSectionList[iIndex].GetType() == typeof(XSectionMBCIPType))
                            {
                                i = i + 1;
                                // The rank is incremented before the ID test, so the matching
                                // record counts itself. When the ID is not found, the result is 0.
                                if (Convert.ToInt32((m_pDB.XSectionList[iIndex].ObjectID)) == ID)
                                {
                                    return i;
                                }
                            }
                        }
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// 通过pos删除XSectionMBCIP类型的纪录
        /// </summary>
        /// <param name="pos">在XSectionMBCIP类型中得位置</param>
        public virtual void DeleteXSectionMBCIPByPos(int pos)
        {
            // Selects the record by the same MBCIP rank as GetXSectionMBCIPByPos, so a pos read
            // before a delete can point to a different record afterwards.
            int iIndex;
            int i;
            i = 0;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 1; iIndex <= m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionMBCIPType))
                            {
                                i = i + 1;
                                if (i == pos)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    // Only a break leaves iIndex within Length, so an out-of-range pos deletes
                    // nothing.
                    if (iIndex <= m_pDB.XSectionList.Length)
                    {
                        int t = iIndex - 1;
                        // The record goes to ObjModelTypeDelete while it is still in the list, and
                        // the slot is nulled only afterwards.
                        ObjModelTypeDelete(m_pDB.XSectionList[t]);
                        // Example: deleting pos 1 from [MBCIP id3, null, Box id4, MBCIP id8]
                        // leaves [null, null, Box id4, MBCIP id8]; NumberOfXSectionMBCIPs drops
                        // from 2 to 1 and id8 becomes pos 1.
                        m_pDB.XSectionList[t] = null;
                    }
                }
            }
        }

        /// <summary>
        /// 通过ObjectID删除XSectionMBCIP类型的纪录
        /// </summary>
        /// <param name="ID">重XSectionMBCIP类型中得objectID</param>
        public virtual void DeleteXSectionMBCIPByID(int ID)
        {
            // Removes at most one record per call: the first MBCIP record, in slot order, whose
            // ObjectID converts to ID. Box, HollowCore or CellularConcreteBox records with that ID
            // are left alone.
            int iIndex;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 1; iIndex <= m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionMBCIPType) && Convert.ToInt32((m_pDB.XSectionList[iIndex - 1].ObjectID)) == ID)
                            {
                                break;
                            }
                        }
                    }

                    // An unknown ID leaves iIndex at Length + 1, so nothing is deleted and no
                    // error is raised.
                    if (iIndex <= m_pDB.XSectionList.Length)
                    {
                        int t = iIndex - 1;
                        // Same two-step delete as the positional form: ObjModelTypeDelete on the
                        // live record, then a null slot with the array length unchanged.
                        ObjModelTypeDelete(m_pDB.XSectionList[t]);
                        m_pDB.XSectionList[t] = null;
                    }
                }
            }
        }

        #region XSectionHollowCore Model functions

        /// <summary>
        /// 创建新的数据类（则新建一个记录）
        /// </summary>
        /// <returns>新的XSectionHollowCore</returns>
        public virtual IXSectionHollowCore CreateXSectionHollowCore()
        {
            IXSectionHollowCore pXSectionHollowCor;

            // Built like the other Create methods: a factory wrapper with this DAL and the current
            // units, with ID called on it before it is returned.
            pXSectionHollowCor = pCompFac.CreateXSectionHollowCore(this, m_LengthUnits, m_ForceUnits);
            ID(pXSectionHollowCor);
            return pXSectionHollowCor;
        }

        /// <summary>
        /// 得到XSectionHollowCore中个object的数目
        /// </summary>
        /// <returns>XSectionHollowCore中个object的数目</returns>
        public virtual int NumberOfXSectionHollowCores()
        {
            // Counts slots whose runtime type is exactly XSectionHollowCoreType, so the total
            // excludes nulls and the other section classes. It is 0 when m_pDB or its list is null
            // or the array is empty.
            int iIndex;
            int iCount;
            iCount = 0;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = m_pDB.XSectionList.Length; iIndex >= 1; iIndex--)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionHollowCoreType))
                            {
                                iCount = iCount + 1;
                            }
                        }
                    }
                }
            }

            return iCount;
        }

        /// <summary>
        /// 按照某种顺序 得到XSectionHollowCore的副本
        /// </summary>
        /// <param name="pos">索引值</param>
        /// <returns>XSectionHollowCore对象</returns>
        public virtual IXSectionHollowCore GetXSectionHollowCoreByPos(int pos)
        {
            // Picks the pos-th HollowCore record by 1-based rank and returns a new wrapper filled
            // through XSectionHollowCoreTypeCopy, with the stored record as the second argument.
            // Returns null for pos 0 or less, for pos beyond NumberOfXSectionHollowCores, or with
            // no list.
            int iIndex;
            int i;
            IXSectionHollowCore pXSectionHollowCore;
            pXSectionHollowCore = null;
            i = 0;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 1; iIndex <= m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionHollowCoreType))
                            {
                                // Example: for [HollowCore id2, CellularConcreteBox id6,
                                // HollowCore id7], pos 2 counts id2 and breaks at id7 with iIndex
                                // = 3; pos 3 ends with iIndex = 4 and null.
                                i = i + 1;
                                if (i == pos)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    // Only a break keeps iIndex within Length here, so the copy runs only for a
                    // found record.
                    if (iIndex <= m_pDB.XSectionList.Length)
                    {
                        pXSectionHollowCore = pCompFac.CreateXSectionHollowCore(this, m_LengthUnits, m_ForceUnits);
                        XSectionHollowCoreTypeCopy((XSectionHollowCoreType)pXSectionHollowCore.ObjModelData(), (XSectionHollowCoreType)m_pDB.XSectionList[iIndex - 1]);
                    }
                }
            }

            return pXSectionHollowCore;
        }

        /// <summary>
        /// 通过ObjectID 得到相应的XSectionHollowCore
        /// </summary>
        /// <param name="ID">ObjectID的值</param>
        /// <returns>XSectionHollowCore对象</returns>
        public virtual IXSectionHollowCore GetXSectionHollowCoreByID(int ID)
        {
            // The first HollowCore record in slot order with this converted ObjectID is the copy
            // source; later duplicates are never reached.
            int iIndex;
            IXSectionHollowCore pXSectionHollowCore;
            pXSectionHollowCore = null;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 1; iIndex <= m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            // && short-circuits, so ObjectID is converted only on HollowCore
                            // records; a conversion failure throws out of the method.
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionHollowCoreType) && Convert.ToInt32((m_pDB.XSectionList[iIndex - 1].ObjectID)) == ID)
                            {
                                break;
                            }
                        }
                    }

                    if (iIndex <= m_pDB.XSectionList.Length)
                    {
                        pXSectionHollowCore = pCompFac.CreateXSectionHollowCore(this, m_LengthUnits, m_ForceUnits);
                        XSectionHollowCoreTypeCopy((XSectionHollowCoreType)pXSectionHollowCore.ObjModelData(), (XSectionHollowCoreType)m_pDB.XSectionList[iIndex - 1]);
                    }
                }
            }

            return pXSectionHollowCore;
        }

        /// <summary>
        /// 取真实值 按照某种顺序 得到XSectionHollowCore
        /// </summary>
        /// <param name="pos">索引值</param>
        /// <returns>XSectionHollowCore接口</returns>
        public virtual IXSectionHollowCore GetRealXSectionHollowCoreByPos(int pos)
        {
            // Same rank selection as GetXSectionHollowCoreByPos. The difference is that the found
            // record is handed to the wrapper's ObjModelData setter rather than to
            // XSectionHollowCoreTypeCopy.
            int iIndex;
            int i;
            IXSectionHollowCore pXSectionHollowCore;
            pXSectionHollowCore = null;
            i = 0;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 1; iIndex <= m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionHollowCoreType))
                            {
                                i = i + 1;
                                if (i == pos)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    if (iIndex <= m_pDB.XSectionList.Length)
                    {
                        pXSectionHollowCore = pCompFac.CreateXSectionHollowCore(this, m_LengthUnits, m_ForceUnits);
                        // The cast holds because the loop only stops at a record whose type is
                        // exactly XSectionHollowCoreType.
                        pXSectionHollowCore.ObjModelData((XSectionHollowCoreType)m_pDB.XSectionList[iIndex - 1]);
                    }
                }
            }

            return pXSectionHollowCore;
        }

        /// <summary>
        /// 通过ObjectID 得到相应的XSectionHollowCore
        /// </summary>
        /// <param name="ID">ObjectID的值</param>
        /// <returns>XSectionHollowCore接口</returns>
        public virtual IXSectionHollowCore GetRealXSectionHollowCoreByID(int ID)
        {
            // ID counterpart of GetRealXSectionHollowCoreByPos; returns null when no HollowCore
            // record matches or when m_pDB or its list is null.
            int iIndex;
            IXSectionHollowCore pXSectionHollowCore;
            pXSectionHollowCore = null;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 1; iIndex <= m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionHollowCoreType) && Convert.ToInt32((m_pDB.XSectionList[iIndex - 1].ObjectID)) == ID)
                            {
                                break;
                            }
                        }
                    }

                    if (iIndex <= m_pDB.XSectionList.Length)
                    {
                        pXSectionHollowCore = pCompFac.CreateXSectionHollowCore(this, m_LengthUnits, m_ForceUnits);
                        pXSectionHollowCore.ObjModelData((XSectionHollowCoreType)m_pDB.XSectionList[iIndex - 1]);
                    }
                }
            }

            return pXSectionHollowCore;
        }

        /// <summary>
        /// 通过ObjectID 得到相应的XSectionHollowCore在所有XSectionHollowCore类型中得位置
        /// </summary>
        /// <param name="ID">ObjectID的值</param>
        /// <returns>XSectionHollowCore类型中得位置</returns>
        public virtual int XSectionHollowCorePositionByID(int ID)
        {
            // Gives the 1-based HollowCore rank of the first record with this ID, the value the
            // HollowCore positional methods take. Example: for [HollowCore id2,
            // CellularConcreteBox id6, HollowCore id7], ID 7 gives 2 and ID 6 gives 0.
            int iIndex;
            int i;
            i = 0;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 0; iIndex < m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex] != null)
                        {
                            if (m_pDB.XSectionList[iIndex].GetType() == typeof(XSectionHollowCoreType))
                            {
                                i = i + 1;
                                // The counter already includes the current record when the ID
                                // matches. When no record matches, the result is 0.
                                if (Convert.ToInt32((m_pDB.XSectionList[iIndex].ObjectID)) == ID)
                                {
                                    return i;
                                }
                            }
                        }
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// 通过pos删除XSectionHollowCore类型的纪录
        /// </summary>
        /// <param name="pos">在XSectionHollowCore类型中得位置</param>
        public virtual void DeleteXSectionHollowCoreByPos(int pos)
        {
            // Positional delete for HollowCore records: pos counts only exact
            // XSectionHollowCoreType records, and an out-of-range pos changes nothing.
            int iIndex;
            int i;
            i = 0;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 1; iIndex <= m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionHollowCoreType))
                            {
                                i = i + 1;
                                if (i == pos)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    if (iIndex <= m_pDB.XSectionList.Length)
                    {
                        int t = iIndex - 1;
                        // ObjModelTypeDelete must see the record before the slot is nulled.
                        // Afterwards each later HollowCore record drops one rank while the array
                        // keeps its length.
                        ObjModelTypeDelete(m_pDB.XSectionList[t]);
                        m_pDB.XSectionList[t] = null;
                    }
                }
            }
        }

        /// <summary>
        /// 通过ObjectID删除XSectionHollowCore类型的纪录
        /// </summary>
        /// <param name="ID">重XSectionHollowCore类型中得objectID</param>
        public virtual void DeleteXSectionHollowCoreByID(int ID)
        {
            // Deletes the first HollowCore record with this converted ObjectID; a second record
            // with the same ID needs another call.
            int iIndex;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 1; iIndex <= m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionHollowCoreType) && Convert.ToInt32((m_pDB.XSectionList[iIndex - 1].ObjectID)) == ID)
                            {
                                break;
                            }
                        }
                    }

                    // No match leaves iIndex at Length + 1, so nothing happens.
                    if (iIndex <= m_pDB.XSectionList.Length)
                    {
                        int t = iIndex - 1;
                        ObjModelTypeDelete(m_pDB.XSectionList[t]);
                        m_pDB.XSectionList[t] = null;
                    }
                }
            }
        }
        #endregion

        #region XSectionCellularConcreteBox Model functions

        /// <summary>
        /// 创建新的数据类（则新建一个记录）
        /// </summary>
        /// <returns>新的XSectionCellularConcreteBox</returns>
        public virtual IXSectionCellularConcreteBox CreateXSectionCellularConcreteBox()
        {
            IXSectionCellularConcreteBox pXSectionCellularConcreteBox;

            // Same creation pattern: the factory wrapper carries this DAL and the current length
            // and force units, and ID is applied before it is returned.
            pXSectionCellularConcreteBox = pCompFac.CreateXSectionCellularConcreteBox(this, m_LengthUnits, m_ForceUnits);
            ID(pXSectionCellularConcreteBox);
            return pXSectionCellularConcreteBox;
        }

        /// <summary>
        /// 得到XSectionCellularConcreteBox中个object的数目
        /// </summary>
        /// <returns>XSectionCellularConcreteBox中个object的数目</returns>
        public virtual int NumberOfXSectionCellularConcreteBoxs()
        {
            // Counts exact XSectionCellularConcreteBoxType records, skipping nulls and other
            // section classes. This total bounds the pos values the CellularConcreteBox positional
            // methods resolve.
            int iIndex;
            int iCount;
            iCount = 0;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = m_pDB.XSectionList.Length; iIndex >= 1; iIndex--)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionCellularConcreteBoxType))
                            {
                                iCount = iCount + 1;
                            }
                        }
                    }
                }
            }

            return iCount;
        }

        /// <summary>
        /// 按照某种顺序 得到XSectionCellularConcreteBox的副本
        /// </summary>
        /// <param name="pos">索引值</param>
        /// <returns>XSectionCellularConcreteBox对象</returns>
        public virtual IXSectionCellularConcreteBox GetXSectionCellularConcreteBoxByPos(int pos)
        {
            // Rank lookup returning a new wrapper filled via XSectionCellularConcreteBoxTypeCopy
            // from the stored record. Returns null when pos is out of range or there is no list.
            int iIndex;
            int i;
            IXSectionCellularConcreteBox pXSectionCellularConcreteBox;
            pXSectionCellularConcreteBox = null;
            i = 0;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 1; iIndex <= m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionCellularConcreteBoxType))
                            {
                                // Example: for [null, CellularConcreteBox id5, Box id9,
                                // CellularConcreteBox id11], pos 2 breaks at id11 with iIndex = 4.
                                i = i + 1;
                                if (i == pos)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    if (iIndex <= m_pDB.XSectionList.Length)
                    {
                        pXSectionCellularConcreteBox = pCompFac.CreateXSectionCellularConcreteBox(this, m_LengthUnits, m_ForceUnits);
                        XSectionCellularConcreteBoxTypeCopy((XSectionCellularConcreteBoxType)pXSectionCellularConcreteBox.ObjModelData(), (XSectionCellularConcreteBoxType)m_pDB.XSectionList[iIndex - 1]);
                    }
                }
            }

            return pXSectionCellularConcreteBox;
        }

        /// <summary>
        /// 通过ObjectID 得到相应的XSectionCellularConcreteBox
        /// </summary>
        /// <param name="ID">ObjectID的值</param>
        /// <returns>XSectionCellularConcreteBox对象</returns>
        public virtual IXSectionCellularConcreteBox GetXSectionCellularConcreteBoxByID(int ID)
        {
            // The first CellularConcreteBox record in slot order whose ObjectID converts to ID is
            // copied into a new wrapper; otherwise the result is null.
            int iIndex;
            IXSectionCellularConcreteBox pXSectionCellularConcreteBox;
            pXSectionCellularConcreteBox = null;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 1; iIndex <= m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionCellularConcreteBoxType) && Convert.ToInt32((m_pDB.XSectionList[iIndex - 1].ObjectID)) == ID)
                            {
                                break;
                            }
                        }
                    }

                    if (iIndex <= m_pDB.XSectionList.Length)
                    {
                        pXSectionCellularConcreteBox = pCompFac.CreateXSectionCellularConcreteBox(this, m_LengthUnits, m_ForceUnits);
                        XSectionCellularConcreteBoxTypeCopy((XSectionCellularConcreteBoxType)pXSectionCellularConcreteBox.ObjModelData(), (XSectionCellularConcreteBoxType)m_pDB.XSectionList[iIndex - 1]);
                    }
                }
            }

            return pXSectionCellularConcreteBox;
        }

        /// <summary>
        /// 取真实值 按照某种顺序 得到XSectionCellularConcreteBox
        /// </summary>
        /// <param name="pos">索引值</param>
        /// <returns>XSectionCellularConcreteBox接口</returns>
        public virtual IXSectionCellularConcreteBox GetRealXSectionCellularConcreteBoxByPos(int pos)
        {
            // Same selection as GetXSectionCellularConcreteBoxByPos, but the stored record is
            // given to the wrapper's ObjModelData setter instead of the Copy routine.
            int iIndex;
            int i;
            IXSectionCellularConcreteBox pXSectionCellularConcreteBox;
            pXSectionCellularConcreteBox = null;
            i = 0;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 1; iIndex <= m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionCellularConcreteBoxType))
                            {
                                i = i + 1;
                                if (i == pos)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    if (iIndex <= m_pDB.XSectionList.Length)
                    {
                        pXSectionCellularConcreteBox = pCompFac.CreateXSectionCellularConcreteBox(this, m_LengthUnits, m_ForceUnits);
                        pXSectionCellularConcreteBox.ObjModelData((XSectionCellularConcreteBoxType)m_pDB.XSectionList[iIndex - 1]);
                    }
                }
            }

            return pXSectionCellularConcreteBox;
        }

        /// <summary>
        /// 通过ObjectID 得到相应的XSectionCellularConcreteBox
        /// </summary>
        /// <param name="ID">ObjectID的值</param>
        /// <returns>XSectionCellularConcreteBox接口</returns>
        public virtual IXSectionCellularConcreteBox GetRealXSectionCellularConcreteBoxByID(int ID)
        {
            // ID counterpart of the Real positional lookup. If Convert.ToInt32 cannot convert a
            // CellularConcreteBox record's ObjectID, the method throws rather than returning null.
            int iIndex;
            IXSectionCellularConcreteBox pXSectionCellularConcreteBox;
            pXSectionCellularConcreteBox = null;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 1; iIndex <= m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionCellularConcreteBoxType) && Convert.ToInt32((m_pDB.XSectionList[iIndex - 1].ObjectID)) == ID)
                            {
                                break;
                            }
                        }
                    }

                    if (iIndex <= m_pDB.XSectionList.Length)
                    {
                        pXSectionCellularConcreteBox = pCompFac.CreateXSectionCellularConcreteBox(this, m_LengthUnits, m_ForceUnits);
                        pXSectionCellularConcreteBox.ObjModelData((XSectionCellularConcreteBoxType)m_pDB.XSectionList[iIndex - 1]);
                    }
                }
            }

            return pXSectionCellularConcreteBox;
        }

        /// <summary>
        /// 通过ObjectID 得到相应的XSectionCellularConcreteBox在所有XSectionCellularConcreteBox类型中得位置
        /// </summary>
        /// <param name="ID">ObjectID的值</param>
        /// <returns>XSectionCellularConcreteBox类型中得位置</returns>
        public virtual int XSectionCellularConcreteBoxPositionByID(int ID)
        {
            // Rank of the first CellularConcreteBox record with this ID. Example: for [null,
            // CellularConcreteBox id5, Box id9, CellularConcreteBox id11], ID 11 gives 2 and ID 9
            // gives 0, because Box records are not counted.
            int iIndex;
            int i;
            i = 0;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 0; iIndex < m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex] != null)
                        {
                            if (m_pDB.XSectionList[iIndex].GetType() == typeof(XSectionCellularConcreteBoxType))
                            {
                                i = i + 1;
                                // When no record matches, the result is 0.
                                if (Convert.ToInt32((m_pDB.XSectionList[iIndex].ObjectID)) == ID)
                                {
                                    return i;
                                }
                            }
                        }
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// 通过pos删除XSectionCellularConcreteBox类型的纪录
        /// </summary>
        /// <param name="pos">在XSectionCellularConcreteBox类型中得位置</param>
        public virtual void DeleteXSectionCellularConcreteBoxByPos(int pos)
        {
            // Positional delete for CellularConcreteBox records, using the same rank as the
            // lookups; pos 0 or a pos beyond the count leaves the list unchanged.
            int iIndex;
            int i;
            i = 0;

            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    for (iIndex = 1; iIndex <= m_pDB.XSectionList.Length; iIndex++)
                    {
                        if (m_pDB.XSectionList[iIndex - 1] != null)
                        {
                            if (m_pDB.XSectionList[iIndex - 1].GetType() == typeof(XSectionCellularConcreteBoxType))
                            {
                                i = i + 1;
                                if (i == pos)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    if (iIndex <= m_pDB.XSectionList.Length)
                    {
                        int t = iIndex - 1;
                        // Order matters: ObjModelTypeDelete receives the live record, then the
                        // slot is set to null. Example: deleting pos 1 from [null,
                        // CellularConcreteBox id5, Box id9, CellularConcreteBox id11] empties slot
                        // 1, and id11 moves to pos 1.
                        ObjModelTypeDelete(m_pDB.XSectionList[t]);
                        m_pDB.XSectionList[t] = null;
                    }
                }
            }
        }
        #endregion
    }
}
