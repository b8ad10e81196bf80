/*
 * Keeps an array of section-path records inside a PathListType and exposes them through ISectPath
 * adapters. Entries are found either by 1-based position among the non-null slots or by their
 * ObjectID read as an integer. Deleting an entry nulls its slot and leaves the array length
 * unchanged, and Add fills the first null slot before it grows the array. The plain getters return
 * adapters whose own SectPathType is filled from the stored entry by SectPathTypeCopy, while the
 * Real getters wrap the stored object itself; Update finds the target through GetRealByID. Add and
 * Update write change-log entries through the IDAL, and the delete methods do not.
 */
using System;
using System.Collections.Generic;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class PathList_Adapter : IPathList
    {
        /// <summary>
        /// Wrapped data object; it starts as an empty PathListType and ObjModelData(BaseType)
        /// replaces it without copying.
        /// </summary>
        private PathListType m_obj = new PathListType();
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        private double m_LengthFac;
        private Force.Type m_ForceUnits;
        private double m_ForceFac;

        public PathList_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Multiplier from the caller's length unit to meters. This class only passes the units
            // on to the SectPath_Adapter objects it creates.
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kip);
        }
        #region IObj Interface
        public virtual string Name()
        {
			// A null stored name is reported as an empty string, so callers never receive null.
			string vv = "";
			string uu = m_obj.Name; 
            if (uu != null) vv = uu;
            return vv;
        }

        public virtual void Name(string name) { m_obj.Name = name; }
        #endregion

        #region IPathList Interface
        public virtual int NumberOfSectPaths()
        {
            int count = 0;
            PathListType p1 = m_obj;
            if (p1 != null && p1.SectPathList != null)
            {
                SectPathType[] p2 = p1.SectPathList;
                int n = p2.Length;

                // Slots nulled by a delete are skipped, so the count can be smaller than the array
                // length; for [A, null, B] it is 2.
                for (int i = 1; i <= n; i++)
                {
                    if (p2[i - 1] != null) count = count + 1;
                }
            }
            return count;
        }

        public virtual int Add(ISectPath pSectPath)
        {
            SectPathType CurSectPath = null;
            PathListType p1;
            SectPathType[] p2,p3;
            int n, i;
            int ID = 0;
            if (m_obj != null)
            {
                CurSectPath = new SectPathType();

                // The list stores a new SectPathType filled from the argument's data, not the
                // argument's own object.
                m_pDAL.SectPathTypeCopy(CurSectPath, (SectPathType)pSectPath.ObjModelData());

                // Convert.ToInt32 turns a null ObjectID into 0 and throws FormatException on
                // non-numeric text; this is the value returned to the caller.
                ID = Convert.ToInt32(CurSectPath.ObjectID);

                p1 = m_obj;
                if (p1.SectPathList == null)
                {
                    // An empty list gets a one-element array, and no duplicate check is needed;
                    // control then falls through to the change-log call below.
                    p1.SectPathList = new SectPathType[1];
                    m_obj.SectPathList[0] = CurSectPath;
                }
                else
                {

                    // The check compares ObjectID strings, so a null ObjectID on the argument
                    // never counts as a duplicate.
                    if (!(SectPathIDExists(pSectPath)))
                    {
                        p2 = m_obj.SectPathList;
                        n = p2.Length;

                        // The first free slot is reused: adding C to [A, null, B] gives [A, C, B]
                        // with length 3. The method logs and returns here.
                        for (i = 1; i <= n; i++)
                        {
                            if (p2[i - 1] == null)
                            {
                                p2[i - 1] = CurSectPath;
                                m_pDAL.DoCreateChangeLogEntry(CurSectPath);
                                return ID;
                            }
                        }

                        // With no free slot the array grows by one, so [A, B, C] becomes a
                        // length-4 array with the new entry at index 3.
                        p3 = new SectPathType[n + 1];
                        p2.CopyTo(p3, 0);
                        p3[n] = CurSectPath;
                        m_obj.SectPathList = p3;
                        
                    }
                    else
                    {
                        // A duplicate throws before any change-log entry is written, leaving the
                        // list unchanged.
                        throw (new System.ApplicationException("SectPath ID already exists"));       
                    }
                }
            }

            // If m_obj is null nothing is stored, this call receives null, and 0 is returned.
            m_pDAL.DoCreateChangeLogEntry(CurSectPath);
            return ID;
        }

        /// <summary>
        /// The pos argument counts only non-null slots starting at 1, so pos 2 on [A, null, B]
        /// returns B. Zero, negative or too-large positions return null.
        /// </summary>
        public virtual ISectPath GetByPos(int pos)
        {
            int count = 0;
            int i, n;
            ISectPath pSectPath = null;
            PathListType p1 = m_obj;
            if (p1 != null && p1.SectPathList != null)
            {
                SectPathType[] p2 = p1.SectPathList;
                n = p2.Length;

                for (i = 1; i <= n; i++)
                {
                    if (p2[i - 1] != null)
                    {
                        count = count + 1;
                        if (count == pos)
                        {
                            pSectPath = new SectPath_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                            // The new adapter already owns a fresh SectPathType, which is filled
                            // from the stored entry. Setters on the result change that object, not
                            // the list; Update writes changes back.
                            m_pDAL.SectPathTypeCopy((SectPathType)pSectPath.ObjModelData(), m_obj.SectPathList[i - 1]);
                            break;
                        }
                    }
                }
            }

            return pSectPath;
        }

        /// <summary>
        /// Matching is numeric, so the ObjectID "07" matches 7, and a null ObjectID matches ID 0.
        /// Index j always equals i - 1, so both name the same slot.
        /// </summary>
        public virtual ISectPath GetByID(int ID)
        {
            int i, n, j;
            ISectPath pSectPath = null;
            SectPathType CurSectPath;


            PathListType p1 = m_obj;
            if (p1 != null && p1.SectPathList != null)
            {
                SectPathType[] p2 = p1.SectPathList;
                n = p2.Length;

                for (i = 1, j = 0; i <= n; i++, j++)
                {
                    CurSectPath = m_obj.SectPathList[j];
                    if (CurSectPath != null)
                    {
                        if (Convert.ToInt32(CurSectPath.ObjectID) == ID)
                        {
                            pSectPath = new SectPath_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                            m_pDAL.SectPathTypeCopy((SectPathType)pSectPath.ObjModelData(), m_obj.SectPathList[i - 1]);
                            break;
                        }
                    }
                }
            }
            return pSectPath;
        }

        /// <summary>
        /// Unlike GetByPos, the adapter wraps the stored object itself, so its setters change the
        /// list entry directly without a change-log entry.
        /// </summary>
        public virtual ISectPath GetRealByPos(int pos)
        {
            int count = 0;
            int i, n;
            ISectPath pSectPath = null;

            PathListType p1 = m_obj;
            if (p1 != null && p1.SectPathList != null)
            {
                SectPathType[] p2 = p1.SectPathList;
                n = p2.Length;

                for (i = 1; i <= n; i++)
                {
                    if (p2[i - 1] != null)
                    {
                        count = count + 1;
                        if (count == pos)
                        {
                            pSectPath = new SectPath_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                            pSectPath.ObjModelData(m_obj.SectPathList[i - 1]);
                            break;
                        }
                    }
                }
            }
            return pSectPath;
        }

        /// <summary>
        /// Returns a live-reference version of GetByID; Update relies on it to reach the stored
        /// entry.
        /// </summary>
        public virtual ISectPath GetRealByID(int ID)
        {
            int i, n, j;
            ISectPath pSectPath = null;
            SectPathType CurSectPath;

            PathListType p1 = m_obj;
            if (p1 != null && p1.SectPathList != null)
            {
                SectPathType[] p2 = p1.SectPathList;
                n = p2.Length;

                for (i = 1, j = 0; i <= n; i++, j++)
                {
                    CurSectPath = m_obj.SectPathList[j];
                    if (CurSectPath != null)
                    {
                        if (Convert.ToInt32(CurSectPath.ObjectID) == ID)
                        {
                            pSectPath = new SectPath_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                            pSectPath.ObjModelData(m_obj.SectPathList[i - 1]);
                            break;
                        }
                    }
                }
            }
            return pSectPath;
        }

        /// <summary>
        /// Nulls the slot instead of removing it, so positions of later entries shift down by one
        /// and Add can reuse the slot. Out-of-range positions do nothing.
        /// </summary>
        public virtual void DeleteByPos(int pos)
        {
            int count = 0;
            int i, n;
            PathListType p1 = m_obj;
            if (p1 != null && p1.SectPathList != null)
            {
                SectPathType[] p2 = p1.SectPathList;
                n = p2.Length;

                for (i = 1; i <= n; i++)
                {
                    if (p2[i - 1] != null)
                    {
                        count = count + 1;
                        if (count == pos)
                        {
                            p2[i - 1] = null;
                            
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only the first entry with a numerically matching ObjectID is nulled.
        /// </summary>
        public virtual void DeleteByID(int ID)
        {
            int i, n, j;
            SectPathType CurSectPath;

            PathListType p1 = m_obj;
            if (p1 != null && p1.SectPathList != null)
            {
                SectPathType[] p2 = p1.SectPathList;
                n = p2.Length;

                for (i = 1, j = 0; i <= n; i++, j++)
                {
                    CurSectPath = m_obj.SectPathList[j];
                    if (CurSectPath != null)
                    {
                        if (Convert.ToInt32(CurSectPath.ObjectID) == ID)
                        {
                            m_obj.SectPathList[i - 1] = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A null argument or a null m_obj makes this method do nothing.
        /// </summary>
        public virtual void Update(ISectPath pSectPath)
        {
            ISectPath pRealSectPath;

            if (m_obj != null && pSectPath != null)
            {
                // The stored entry is located by the ID the DAL reports for the argument, and a
                // live reference is needed so the copy below lands in the list.
                pRealSectPath = GetRealByID(m_pDAL.GetID(pSectPath));
                if (pRealSectPath != null)
                {
                    // Data is copied and an update log entry written only when the two records
                    // differ, so an unchanged record produces no log entry.
                    if (!(m_pDAL.SectPathType_op_Equality((SectPathType)pRealSectPath.ObjModelData(), (SectPathType)pSectPath.ObjModelData())))
                    {
                        m_pDAL.SectPathTypeCopy((SectPathType)pRealSectPath.ObjModelData(), (SectPathType)pSectPath.ObjModelData());
                        m_pDAL.DoUpdateChangeLogEntry(pRealSectPath.ObjModelData());
                    }  
                }
                else
                {
                    // Update never adds an entry; a record whose ID is absent must go through Add
                    // instead.
                    throw (new System.ApplicationException("SectPath ID does not exist"));       
                }
            }
        }

        #endregion

        public virtual BaseType ObjModelData() { return m_obj; }
        /// <summary>
        /// The cast throws InvalidCastException for any type other than PathListType. After this
        /// call the caller and the adapter share one object.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj) { m_obj = (PathListType)pObj; }

        /// <summary>
        /// Returns true if a non-null entry has the same ObjectID string as obj. A null ObjectID on
        /// a stored entry never matches.
        /// </summary>
        protected bool SectPathIDExists(ISectPath obj)
        {
            string ID;
            bool retval = false;
            SectPathType CurSectPath;
            PathListType p1;
            SectPathType[] p2;
            int n, i;

            // The argument's ObjectID is compared as a string, so "07" and "7" are different here
            // although GetByID treats them as equal.
            ID = obj.ObjModelData().ObjectID;

            p1 = m_obj;
            if (p1 != null && p1.SectPathList != null)
            {
                p2 = m_obj.SectPathList;

                n = p2.Length;

                for (i = 0; i < n; ++i)
                {
                    CurSectPath = m_obj.SectPathList[i];
                    if (CurSectPath != null)
                    {
                        if (CurSectPath.ObjectID != null && CurSectPath.ObjectID.Equals(ID))
                        {
                            retval = true;
                            break;
                        }
                    }
                }
            }
            return retval;
        }
    }
}
