/*
 * Provides position, ID and name access to three stored collections held by m_pDB: the
 * XSectionMiscType entries of XSectionList, WingWallList and CrashWallList. It also offers helpers
 * for the free-form XML elements in a component's Any array and for its PgmGen flag. Each lookup
 * walks its array in index order, skips null slots and counts positions from 1 among the entries
 * it accepts, so a value from a PositionByID method can be passed straight back to the matching
 * ByPos method. Plain Get methods build a fresh component from pCompFac and pass it with the
 * stored entry to a copy routine, while GetReal methods hand the stored entry itself to the
 * component. Deletes call ObjModelTypeDelete and then null the slot without shrinking the array,
 * so every later entry moves one position forward. When m_pDB or the list is null, lookups return
 * null, counts and positions return 0, and deletes do nothing.
 */
using System;
using System.Collections.Generic;

namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base : DAL.IDAL
    {
        /// <summary>
        /// Counts only entries whose runtime type is exactly XSectionMiscType, because GetType() is
        /// compared with typeof. Other XSectionType kinds, derived types and null slots do not
        /// advance the count. For example, with [Other, Misc A, null, Misc B], pos 2 returns B. A
        /// pos of 0 or less, or one beyond the last match, leaves result null.
        /// </summary>
        public virtual DAL.IXSectionMisc GetXSectionMiscByPos(int pos)
        {
            DAL.IXSectionMisc result = null;
            int count = 0;
            MelleVik db = m_pDB;
            if (db != null)
            {
                XSectionType[] list = db.XSectionList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        if (list[i] != null && list[i].GetType() == typeof(XSectionMiscType))
                        {
                            count = count + 1;
                            if (count == pos)
                            {
                                // The factory builds a new component with the current length and
                                // force units. XSectionMiscTypeCopy then gets that component's
                                // model data as its first argument and the stored entry as its
                                // second. The caller is therefore never handed the list entry
                                // itself, unlike GetRealXSectionMiscByPos.
                                result = pCompFac.CreateXSectionMisc(this, m_LengthUnits, m_ForceUnits);
                                XSectionMiscTypeCopy((XSectionMiscType)result.ObjModelData(), (XSectionMiscType)list[i]);
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the first XSectionMiscType in array order whose ObjectID, converted with
        /// Convert.ToInt32, equals ID. Entries of other types are never compared, even when their
        /// ObjectID matches. An ID that no entry carries yields null.
        /// </summary>
        public virtual DAL.IXSectionMisc GetXSectionMiscByID(int ID)
        {
            DAL.IXSectionMisc result = null;
            MelleVik db = m_pDB;
            if (db != null)
            {
                XSectionType[] list = db.XSectionList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        if (list[i] != null && list[i].GetType() == typeof(XSectionMiscType) && System.Convert.ToInt32(list[i].ObjectID) == ID)
                        {
                            result = pCompFac.CreateXSectionMisc(this, m_LengthUnits, m_ForceUnits);
                            XSectionMiscTypeCopy((XSectionMiscType)result.ObjModelData(), (XSectionMiscType)list[i]);
                            break;
                        }
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Applies the same 1-based counting rule as GetXSectionMiscByPos, but passes the stored
        /// entry itself to the component's ObjModelData setter instead of going through
        /// XSectionMiscTypeCopy.
        /// </summary>
        public virtual DAL.IXSectionMisc GetRealXSectionMiscByPos(int pos)
        {
            DAL.IXSectionMisc result = null;
            int count = 0;
            MelleVik db = m_pDB;
            if (db != null)
            {
                XSectionType[] list = db.XSectionList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        if (list[i] != null && list[i].GetType() == typeof(XSectionMiscType))
                        {
                            count = count + 1;
                            if (count == pos)
                            {
                                result = pCompFac.CreateXSectionMisc(this, m_LengthUnits, m_ForceUnits);
                                result.ObjModelData((XSectionMiscType)list[i]);
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// ID counterpart of GetRealXSectionMiscByPos; the first matching XSectionMiscType in array
        /// order is attached to the new component directly.
        /// </summary>
        public virtual DAL.IXSectionMisc GetRealXSectionMiscByID(int ID)
        {
            DAL.IXSectionMisc result = null;
            MelleVik db = m_pDB;
            if (db != null)
            {
                XSectionType[] list = db.XSectionList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        if (list[i] != null && list[i].GetType() == typeof(XSectionMiscType) && System.Convert.ToInt32(list[i].ObjectID) == ID)
                        {
                            result = pCompFac.CreateXSectionMisc(this, m_LengthUnits, m_ForceUnits);
                            result.ObjModelData((XSectionMiscType)list[i]);
                            break;
                        }
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Returns the same 1-based position that GetXSectionMiscByPos accepts. If the list is
        /// missing or the ID is not found, the result is 0.
        /// </summary>
        public virtual int XSectionMiscPositionByID(int ID)
        {
            // position is incremented before the ID test, so the first matching entry reports 1.
            // For example, [Misc 7, Other, null, Misc 9] with ID 9 returns 2, and
            // GetXSectionMiscByPos(2) maps back to the same entry.
            int position = 0;
            MelleVik db = m_pDB;
            if (db != null)
            {
                XSectionType[] list = db.XSectionList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        if (list[i] != null && list[i].GetType() == typeof(XSectionMiscType))
                        {
                            position = position + 1;
                            if (System.Convert.ToInt32(list[i].ObjectID) == ID)
                            {
                                return position;
                            }
                        }
                    }
                }
            }
            // Real positions start at 1, so 0 cannot be mistaken for one; passing 0 to a ByPos
            // method returns null.
            return 0;
        }


        /// <summary>
        /// Uses the same counting as GetXSectionMiscByPos. The removed slot becomes a null hole and
        /// the array keeps its length, so later misc entries move forward. For example, deleting
        /// pos 1 from [Misc A, Misc B] makes B position 1. A pos that matches nothing changes
        /// nothing.
        /// </summary>
        public virtual void DeleteXSectionMiscByPos(int pos)
        {
            int count = 0;
            MelleVik db = m_pDB;
            if (db != null)
            {
                XSectionType[] list = db.XSectionList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        if (m_pDB.XSectionList[i] != null && m_pDB.XSectionList[i].GetType() == typeof(XSectionMiscType))
                        {
                            count = count + 1;
                            if (count == pos)
                            {
                                // ObjModelTypeDelete receives the entry while it is still in its
                                // slot; the slot is cleared only afterwards.
                                ObjModelTypeDelete(m_pDB.XSectionList[i]);
                                m_pDB.XSectionList[i] = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes only the first XSectionMiscType whose converted ObjectID equals ID and then
        /// stops; a missing ID leaves the list untouched.
        /// </summary>
        public virtual void DeleteXSectionMiscByID(int ID)
        {
            MelleVik db = m_pDB;
            if (db != null)
            {
                XSectionType[] list = db.XSectionList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        if (m_pDB.XSectionList[i] != null && m_pDB.XSectionList[i].GetType() == typeof(XSectionMiscType) && System.Convert.ToInt32(m_pDB.XSectionList[i].ObjectID) == ID)
                        {
                            ObjModelTypeDelete(m_pDB.XSectionList[i]);
                            m_pDB.XSectionList[i] = null;
                            break;
                        }
                    }
                }
            }
        }

        // wing walls

        public virtual DAL.IWingWallItem CreateWingWallItem()
        {
            // The item factory takes only length units, whereas CreateWingWall also passes force
            // units.
            DAL.IWingWallItem t = pCompFac.CreateWingWallItem(this, m_LengthUnits);
            ID(t);
            return t;
        }

        public virtual DAL.IWingWall CreateWingWall()
        {
            DAL.IWingWall t = pCompFac.CreateWingWall(this, m_LengthUnits, m_ForceUnits);
            ID(t);
            return t;
        }

        /// <summary>
        /// Counts non-null slots only, so holes left by deletes are excluded and valid positions
        /// for the ByPos methods run from 1 to this count. Every non-null entry counts, with no
        /// type filter as for cross sections.
        /// </summary>
        public virtual int NumberOfWingWalls()
        {
            int count = 0;
            MelleVik db = m_pDB;
            if (db != null)
            {
                WingWallType[] list = db.WingWallList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        if (list[i] != null)
                        {
                            count = count + 1;
                        }
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Returns the wall at the 1-based position among non-null entries, built by CopyWingWall.
        /// GetRealWingWallByPos uses GetRealWingWall instead. Out-of-range positions, including 0,
        /// return null.
        /// </summary>
        public virtual DAL.IWingWall GetWingWallByPos(int pos)
        {
            DAL.IWingWall result = null;
            int count = 0;
            MelleVik db = m_pDB;
            if (db != null)
            {
                WingWallType[] list = db.WingWallList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        if (list[i] != null)
                        {
                            count = count + 1;
                            if (count == pos)
                            {
                                result = CopyWingWall(list[i]);
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Finds the first non-null wall whose ObjectID converts to ID and passes it to
        /// CopyWingWall; no match returns null.
        /// </summary>
        public virtual DAL.IWingWall GetWingWallByID(int ID)
        {
            DAL.IWingWall result = null;
            MelleVik db = m_pDB;
            if (db != null)
            {
                WingWallType[] list = db.WingWallList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        WingWallType wall = m_pDB.WingWallList[i];
                        if (wall != null && System.Convert.ToInt32(wall.ObjectID) == ID)
                        {
                            result = CopyWingWall(wall);
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Compares each non-null wall's Name with Equals and takes the first match in array order.
        /// Unlike the ID and position getters, it builds the component inline from pCompFac and
        /// WingWallTypeCopy rather than calling CopyWingWall.
        /// </summary>
        public virtual DAL.IWingWall GetWingWallByName(string name)
        {
            DAL.IWingWall result = null;
            MelleVik db = m_pDB;
            if (db != null)
            {
                WingWallType[] list = db.WingWallList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        WingWallType wall = m_pDB.WingWallList[i];
                        if (wall != null && wall.Name.Equals(name))
                        {
                            result = pCompFac.CreateWingWall(this, m_LengthUnits, m_ForceUnits);
                            WingWallTypeCopy((WingWallType)result.ObjModelData(), wall);
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Uses the same first-match rule on Name as GetWingWallByName, but gives the stored wall
        /// itself to the new component's ObjModelData setter instead of WingWallTypeCopy.
        /// </summary>
        public virtual DAL.IWingWall GetRealWingWallByName(string name)
        {
            DAL.IWingWall result = null;
            MelleVik db = m_pDB;
            if (db != null)
            {
                WingWallType[] list = db.WingWallList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        WingWallType wall = m_pDB.WingWallList[i];
                        if (wall != null && wall.Name.Equals(name))
                        {
                            result = pCompFac.CreateWingWall(this, m_LengthUnits, m_ForceUnits);
                            result.ObjModelData(wall);
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Positional counterpart of GetRealWingWallByID; the entry at the 1-based position among
        /// non-null walls is passed to GetRealWingWall.
        /// </summary>
        public virtual DAL.IWingWall GetRealWingWallByPos(int pos)
        {
            DAL.IWingWall result = null;
            int count = 0;
            MelleVik db = m_pDB;
            if (db != null)
            {
                WingWallType[] list = db.WingWallList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        if (list[i] != null)
                        {
                            count = count + 1;
                            if (count == pos)
                            {
                                result = GetRealWingWall(list[i]);
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The first non-null wall whose converted ObjectID equals ID goes to GetRealWingWall;
        /// without a match the result stays null.
        /// </summary>
        public virtual DAL.IWingWall GetRealWingWallByID(int ID)
        {
            DAL.IWingWall result = null;
            MelleVik db = m_pDB;
            if (db != null)
            {
                WingWallType[] list = db.WingWallList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        WingWallType wall = m_pDB.WingWallList[i];
                        if (wall != null && System.Convert.ToInt32(wall.ObjectID) == ID)
                        {
                            result = GetRealWingWall(wall);
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the 1-based position among non-null walls. When the ID is missing, or there is
        /// no list, the result is 0.
        /// </summary>
        public virtual int WingWallPositionByID(int ID)
        {
            // Null slots do not advance position. For [wall 4, null, wall 8], ID 8 returns 2,
            // matching what GetWingWallByPos(2) finds.
            int position = 0;
            MelleVik db = m_pDB;
            if (db != null)
            {
                WingWallType[] list = db.WingWallList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        WingWallType wall = m_pDB.WingWallList[i];
                        if (wall != null)
                        {
                            position = position + 1;
                            if (System.Convert.ToInt32(wall.ObjectID) == ID)
                            {
                                return position;
                            }
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Once ObjModelTypeDelete has run, the slot is set to null without resizing the array. The
        /// wall that was at pos + 1 then answers to pos, so positions held by callers from before
        /// the delete may point at a different wall.
        /// </summary>
        public virtual void DeleteWingWallByPos(int pos)
        {
            int count = 0;
            MelleVik db = m_pDB;
            if (db != null)
            {
                WingWallType[] list = db.WingWallList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        if (list[i] != null)
                        {
                            count = count + 1;
                            if (count == pos)
                            {
                                ObjModelTypeDelete(list[i]);
                                m_pDB.WingWallList[i] = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes only the first wall whose ObjectID converts to ID; an unknown ID leaves the list
        /// unchanged.
        /// </summary>
        public virtual void DeleteWingWallByID(int ID)
        {
            MelleVik db = m_pDB;
            if (db != null)
            {
                WingWallType[] list = db.WingWallList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        WingWallType wall = m_pDB.WingWallList[i];
                        if (wall != null && System.Convert.ToInt32(wall.ObjectID) == ID)
                        {
                            ObjModelTypeDelete(m_pDB.WingWallList[i]);
                            m_pDB.WingWallList[i] = null;
                            break;
                        }
                    }
                }
            }
        }


        // crash walls

        public virtual DAL.ICrashWallItem CreateCrashWallItem()
        {
            // Built with length units only, while CreateCrashWall also passes force units.
            DAL.ICrashWallItem t = pCompFac.CreateCrashWallItem(this, m_LengthUnits);
            ID(t);
            return t;
        }

        public virtual DAL.ICrashWall CreateCrashWall()
        {
            DAL.ICrashWall t = pCompFac.CreateCrashWall(this, m_LengthUnits, m_ForceUnits);
            ID(t);
            return t;
        }

        /// <summary>
        /// Counts non-null crash walls; this count is the highest position the ByPos crash-wall
        /// methods accept.
        /// </summary>
        public virtual int NumberOfCrashWalls()
        {
            int count = 0;
            MelleVik db = m_pDB;
            if (db != null)
            {
                CrashWallType[] list = db.CrashWallList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        if (list[i] != null)
                        {
                            count = count + 1;
                        }
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Returns the crash wall at the 1-based position among non-null entries, built by
        /// CopyCrashWall. Positions below 1 or above NumberOfCrashWalls return null.
        /// </summary>
        public virtual DAL.ICrashWall GetCrashWallByPos(int pos)
        {
            DAL.ICrashWall result = null;
            int count = 0;
            MelleVik db = m_pDB;
            if (db != null)
            {
                CrashWallType[] list = db.CrashWallList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        if (list[i] != null)
                        {
                            count = count + 1;
                            if (count == pos)
                            {
                                result = CopyCrashWall(list[i]);
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The first non-null crash wall whose ObjectID converts to ID is passed to CopyCrashWall.
        /// </summary>
        public virtual DAL.ICrashWall GetCrashWallByID(int ID)
        {
            DAL.ICrashWall result = null;
            MelleVik db = m_pDB;
            if (db != null)
            {
                CrashWallType[] list = db.CrashWallList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        CrashWallType wall = m_pDB.CrashWallList[i];
                        if (wall != null && System.Convert.ToInt32(wall.ObjectID) == ID)
                        {
                            result = CopyCrashWall(wall);
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Matches Name with Equals, first hit in array order. It creates the component from
        /// pCompFac and fills it through CrashWallTypeCopy rather than CopyCrashWall.
        /// </summary>
        public virtual DAL.ICrashWall GetCrashWallByName(string name)
        {
            DAL.ICrashWall result = null;
            MelleVik db = m_pDB;
            if (db != null)
            {
                CrashWallType[] list = db.CrashWallList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        CrashWallType wall = m_pDB.CrashWallList[i];
                        if (wall != null && wall.Name.Equals(name))
                        {
                            result = pCompFac.CreateCrashWall(this, m_LengthUnits, m_ForceUnits);
                            CrashWallTypeCopy((CrashWallType)result.ObjModelData(), wall);
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same name rule as GetCrashWallByName, but the stored entry itself is set as the
        /// component's model data.
        /// </summary>
        public virtual DAL.ICrashWall GetRealCrashWallByName(string name)
        {
            DAL.ICrashWall result = null;
            MelleVik db = m_pDB;
            if (db != null)
            {
                CrashWallType[] list = db.CrashWallList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        CrashWallType wall = m_pDB.CrashWallList[i];
                        if (wall != null && wall.Name.Equals(name))
                        {
                            result = pCompFac.CreateCrashWall(this, m_LengthUnits, m_ForceUnits);
                            result.ObjModelData(wall);
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Walks the array the same way as GetCrashWallByPos but hands the found entry to
        /// GetRealCrashWall.
        /// </summary>
        public virtual DAL.ICrashWall GetRealCrashWallByPos(int pos)
        {
            DAL.ICrashWall result = null;
            int count = 0;
            MelleVik db = m_pDB;
            if (db != null)
            {
                CrashWallType[] list = db.CrashWallList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        if (list[i] != null)
                        {
                            count = count + 1;
                            if (count == pos)
                            {
                                result = GetRealCrashWall(list[i]);
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// ID lookup that delegates the found entry to GetRealCrashWall; no match returns null.
        /// </summary>
        public virtual DAL.ICrashWall GetRealCrashWallByID(int ID)
        {
            DAL.ICrashWall result = null;
            MelleVik db = m_pDB;
            if (db != null)
            {
                CrashWallType[] list = db.CrashWallList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        CrashWallType wall = m_pDB.CrashWallList[i];
                        if (wall != null && System.Convert.ToInt32(wall.ObjectID) == ID)
                        {
                            result = GetRealCrashWall(wall);
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// This is the inverse of GetCrashWallByPos. A missing ID or a missing list returns 0.
        /// </summary>
        public virtual int CrashWallPositionByID(int ID)
        {
            // Counting skips null slots. For [wall 3, null, wall 5, wall 6], ID 6 gives 3, which
            // GetCrashWallByPos(3) resolves to the same wall.
            int position = 0;
            MelleVik db = m_pDB;
            if (db != null)
            {
                CrashWallType[] list = db.CrashWallList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        CrashWallType wall = m_pDB.CrashWallList[i];
                        if (wall != null)
                        {
                            position = position + 1;
                            if (System.Convert.ToInt32(wall.ObjectID) == ID)
                            {
                                return position;
                            }
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Calls ObjModelTypeDelete on the entry at the 1-based position, then leaves a null hole,
        /// so NumberOfCrashWalls drops by one and later walls move forward.
        /// </summary>
        public virtual void DeleteCrashWallByPos(int pos)
        {
            int count = 0;
            MelleVik db = m_pDB;
            if (db != null)
            {
                CrashWallType[] list = db.CrashWallList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        if (list[i] != null)
                        {
                            count = count + 1;
                            if (count == pos)
                            {
                                ObjModelTypeDelete(list[i]);
                                m_pDB.CrashWallList[i] = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only the first crash wall with a matching converted ObjectID is deleted; the loop stops
        /// there.
        /// </summary>
        public virtual void DeleteCrashWallByID(int ID)
        {
            MelleVik db = m_pDB;
            if (db != null)
            {
                CrashWallType[] list = db.CrashWallList;
                if (list != null)
                {
                    for (int i = 0; i < list.Length; i++)
                    {
                        CrashWallType wall = m_pDB.CrashWallList[i];
                        if (wall != null && System.Convert.ToInt32(wall.ObjectID) == ID)
                        {
                            ObjModelTypeDelete(m_pDB.CrashWallList[i]);
                            m_pDB.CrashWallList[i] = null;
                            break;
                        }
                    }
                }
            }
        }

        //Generic

        public virtual int NumberOfElements(DAL.ILeapComp obj)
        {
            // Counts the non-null entries in the component's Any array; slots cleared by
            // DeleteElement are excluded. The result is 0 when there is no database or no Any
            // array.
            int count = 0;
            if (m_pDB != null && obj.ObjModelData().Any != null)
            {
                int length = obj.ObjModelData().Any.Length;
                for (int i = 0; i < length; i++)
                {
                    if (obj.ObjModelData().Any[i] != null)
                    {
                        ++count;
                    }
                }
            }
            return count;
        }


        public virtual void AddElement(DAL.ILeapComp obj, string elementName, string elementValue)
        {
            if (m_pDB != null)
            {
                // A new XmlDocument is created on each call and serves only as the factory for the
                // new element. The element's text is set to elementValue.
                System.Xml.XmlDocument document = new System.Xml.XmlDocument();
                System.Xml.XmlElement createElement = document.CreateElement(elementName);
                createElement.InnerText = elementValue;
                // A component without an Any array gets a one-slot array holding the new element;
                // no duplicate check is needed because no element exists yet.
                if (obj.ObjModelData().Any == null)
                {
                    obj.ObjModelData().Any = new System.Xml.XmlElement[1];
                    obj.ObjModelData().Any[0] = createElement;
                }
                else if (ElementExists(obj, elementName) == false)
                {
                    // The first null slot, left by DeleteElement, is reused before the array
                    // grows. With Any = [E1, null, E3] the element lands at index 1. With [E1, E2]
                    // a three-slot array is filled by CopyTo and the element goes at index 2.
                    int length = obj.ObjModelData().Any.Length;
                    bool placed = false;
                    for (int i = 0; i < length; i++)
                    {
                        if (obj.ObjModelData().Any[i] == null)
                        {
                            obj.ObjModelData().Any[i] = createElement;
                            placed = true;
                            break;
                        }
                    }
                    if (!placed)
                    {
                        System.Xml.XmlElement[] grown = new System.Xml.XmlElement[length + 1];
                        obj.ObjModelData().Any.CopyTo(grown, 0);
                        grown[length] = createElement;
                        obj.ObjModelData().Any = grown;
                    }
                }
                else
                {
                    // A name that ElementExists already finds, by LocalName, is rejected with
                    // ApplicationException rather than overwritten; an existing value is changed
                    // through the three-argument ElementValue.
                    throw new ApplicationException("Element already exists");
                }
            }
        }

		
		/// <summary>
		/// Compares each non-null element's LocalName with elementName and stops at the first hit.
		/// Returns false when there is no database or no Any array.
		/// </summary>
		public virtual bool ElementExists(DAL.ILeapComp obj, string elementName)
        {
            bool exists = false;
            if (m_pDB != null && obj.ObjModelData().Any != null)
            {
                int length = obj.ObjModelData().Any.Length;
                for (int i = 0; i < length; i++)
                {
                    if (obj.ObjModelData().Any[i] != null && obj.ObjModelData().Any[i].LocalName == elementName)
                    {
                        exists = true;
                        break;
                    }
                }
            }
            return exists;
        }

        /// <summary>
        /// Throws ApplicationException when ElementExists finds no such element. When m_pDB is null
        /// it skips both the check and the scan and returns the initial empty value. Existence is
        /// tested on LocalName while the scan below matches Name; for an element created without a
        /// prefix the two are the same.
        /// </summary>
        public virtual string ElementValue(DAL.ILeapComp obj, string elementName)
        {
            string value = "";
            if (m_pDB != null)
            {
                if (ElementExists(obj, elementName))
                {
                    int length = obj.ObjModelData().Any.Length;
                    for (int i = 0; i < length; i++)
                    {
                        if (obj.ObjModelData().Any[i] != null && obj.ObjModelData().Any[i].Name.Equals(elementName))
                        {
                            value = obj.ObjModelData().Any[i].InnerText;
                            break;
                        }
                    }
                }
                else
                {
                    throw new ApplicationException("Element does not exist");
                }
            }
            return value;
        }

        /// <summary>
        /// Overwrites the text of the first element whose Name matches and leaves any later ones
        /// unchanged. It throws under the same condition as the getter and does nothing when m_pDB
        /// is null.
        /// </summary>
        public virtual void ElementValue(DAL.ILeapComp obj, string elementName, string elementValue)
        {
            if (m_pDB != null)
            {
                if (ElementExists(obj, elementName))
                {
                    int length = obj.ObjModelData().Any.Length;
                    for (int i = 0; i < length; i++)
                    {
                        if (obj.ObjModelData().Any[i] != null && obj.ObjModelData().Any[i].Name == elementName)
                        {
                            obj.ObjModelData().Any[i].InnerText = elementValue;
                            break;
                        }
                    }
                }
                else
                {
                    throw new ApplicationException("Element does not exist");
                }
            }
        }

        /// <summary>
        /// Unlike the other element helpers it does not stop at the first hit, so every slot whose
        /// LocalName matches is cleared. The array keeps its length and the null slots are later
        /// reused by AddElement. A name that is not present, or a missing Any array, changes
        /// nothing.
        /// </summary>
        public virtual void DeleteElement(DAL.ILeapComp obj, string elementName)
        {
            if (m_pDB != null && obj.ObjModelData().Any != null)
            {
                int length = obj.ObjModelData().Any.Length;
                for (int i = 0; i < length; i++)
                {
                    if (obj.ObjModelData().Any[i] != null && obj.ObjModelData().Any[i].LocalName == elementName)
                    {
                        obj.ObjModelData().Any[i] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the PgmGen flag of the component's model data; returns false when there is no
        /// database, no component or no model data.
        /// </summary>
        public virtual bool ProgramGen(DAL.ILeapComp pComp)
        {
            bool b = false;
            if (m_pDB != null && pComp != null && pComp.ObjModelData() != null)
            {
                b = pComp.ObjModelData().PgmGen;
            }
            return b;
        }

        /// <summary>
        /// Writes PgmGen and does nothing in exactly the cases where the getter returns false.
        /// </summary>
        public virtual void ProgramGen(DAL.ILeapComp pComp, bool TF)
        {
            if (m_pDB != null && pComp != null && pComp.ObjModelData() != null)
            {
                pComp.ObjModelData().PgmGen = TF;
            }
        }
    }

}
