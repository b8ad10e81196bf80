/*
 * Provides the lookup, count, copy and delete operations over the two arrays that m_pDB holds,
 * AbutmentList and BentList. Diaphragm abutments sit in AbutmentList and integral bents sit in
 * BentList, next to the plain entries. Each operation scans its array in index order and skips
 * null slots. It matches an entry by 1-based position among the entries it counts, by ObjectID
 * converted with Convert.ToInt32, or by Name. Plain getters build a new object from the stored
 * entry, while the GetReal variants hand the stored entry itself to the returned object. Deletes
 * pass the entry to ObjModelTypeDelete and then null its slot, so the arrays never shrink and
 * every later position moves down by one.
 */
using System;
using JalnoVio.EngrUnits;
using JalnoVio.DAL;

namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base : IDAL
    {

        /// <summary>
        /// Returns what CopyAbutment builds from the first non-null AbutmentList entry whose
        /// ObjectID converts to ID. It returns null when m_pDB or the list is null, or when nothing
        /// matches. Any entry type in the list can match, because no type test is made.
        /// </summary>
        public virtual IAbutment GetAbutmentByID(int ID)
        {
            int i;
            if (!(m_pDB == null))
            {
                if (m_pDB.AbutmentList != null)
                {
                    // The loop counts from 1 and indexes with i - 1, so when no break happens i
                    // ends at Length + 1, and the test after the loop relies on that to tell a hit
                    // from a miss. For example, with three entries and no match, i leaves as 4, 4
                    // <= 3 is false, and null is returned.
                    for (i = 1; i <= m_pDB.AbutmentList.Length; i++)
                    {
                        // The null test comes first and short-circuits, so cleared slots are
                        // skipped. Convert.ToInt32 throws if an ObjectID can't be converted, which
                        // ends the whole scan. With duplicate IDs the lowest index wins.
                        if (m_pDB.AbutmentList[i - 1] != null && Convert.ToInt32(m_pDB.AbutmentList[i - 1].ObjectID) == ID)
                            break;
                    }
                    // This is true only when the loop left through the break, so i - 1 is the
                    // matching slot.
                    if (i <= m_pDB.AbutmentList.Length)
                        return this.CopyAbutment(m_pDB.AbutmentList[i - 1]);
                }
            }
            return null;
        }

        /// <summary>
        /// Same scan as GetAbutmentByID, but the match is an exact Equals on Name. A non-null entry
        /// whose Name is null throws before any later entry is checked, and the first equal name
        /// wins.
        /// </summary>
        public virtual IAbutment GetAbutmentByName(string name)
        {
            int i;
            if (!(m_pDB == null))
            {
                if (m_pDB.AbutmentList != null)
                {
                    for (i = 1; i <= m_pDB.AbutmentList.Length; i++)
                    {
                        if (m_pDB.AbutmentList[i - 1] != null && m_pDB.AbutmentList[i - 1].Name.Equals(name))
                            break;
                    }
                    if (i <= m_pDB.AbutmentList.Length)
                        return this.CopyAbutment(m_pDB.AbutmentList[i - 1]);
                }
            }
            return null;
        }

        /// <summary>
        /// Finds the entry as GetAbutmentByName does, but returns what GetRealAbutment builds from
        /// the stored entry instead of a CopyAbutment result.
        /// </summary>
        public virtual IAbutment GetRealAbutmentByName(string name)
        {
            int i;
            if (!(m_pDB == null))
            {
                if (m_pDB.AbutmentList != null)
                {
                    for (i = 1; i <= m_pDB.AbutmentList.Length; i++)
                    {
                        if (m_pDB.AbutmentList[i - 1] != null && m_pDB.AbutmentList[i - 1].Name.Equals(name))
                            break;
                    }
                    if (i <= m_pDB.AbutmentList.Length)
                        return this.GetRealAbutment(m_pDB.AbutmentList[i - 1]);
                }
            }
            return null;
        }

        /// <summary>
        /// pos is 1-based and counts only non-null slots, of any entry type. For the list [A, null,
        /// D, A2], pos 3 counts A as 1, skips the null, counts D as 2 and A2 as 3, so index 3 is
        /// returned. A pos of 0 or less, or one above the live count, never equals count and gives
        /// null.
        /// </summary>
        public virtual IAbutment GetRealAbutmentByPos(int pos)
        {
            int i;
            int count = 0;
            if (!(m_pDB == null))
            {
                if (m_pDB.AbutmentList != null)
                {
                    for (i = 1; i <= m_pDB.AbutmentList.Length; i++)
                    {
                        if (m_pDB.AbutmentList[i - 1] != null)
                        {
                            count = count + 1;
                            if (count == pos)
                                break;
                        }
                    }
                    if (i <= m_pDB.AbutmentList.Length)
                        return this.GetRealAbutment(m_pDB.AbutmentList[i - 1]);
                }
            }
            return null;
        }

        /// <summary>
        /// ID lookup that returns the GetRealAbutment result. A miss, a null m_pDB or a null list
        /// gives null, and the first matching index wins.
        /// </summary>
        public virtual IAbutment GetRealAbutmentByID(int ID)
        {
            int i;
            if (!(m_pDB == null))
            {
                if (m_pDB.AbutmentList != null)
                {
                    for (i = 1; i <= m_pDB.AbutmentList.Length; i++)
                    {
                        if (m_pDB.AbutmentList[i - 1] != null && Convert.ToInt32(m_pDB.AbutmentList[i - 1].ObjectID) == ID)
                            break;
                    }
                    if (i <= m_pDB.AbutmentList.Length)
                        return this.GetRealAbutment(m_pDB.AbutmentList[i - 1]);
                }
            }
            return null;
        }



        /// <summary>
        /// Gives the 1-based rank of the matching entry among entries whose runtime type is exactly
        /// AbutmentType, so other types and null slots are not counted. GetRealAbutmentByPos and
        /// DeleteAbutmentByPos count every non-null entry instead. So in [A(5), D(7), A(9)] with D
        /// a DiaphragmAbutType, ID 9 gives 2 here but sits at position 3 there. An entry of another
        /// type never matches, even when its ID does.
        /// </summary>
        public virtual int AbutmentPositionByID(int ID)
        {
            int i;
            int pos = 0;
            if (!(m_pDB == null))
            {
                if (m_pDB.AbutmentList != null)
                {
                    for (i = 0; i < m_pDB.AbutmentList.Length; i++)
                    {
                        // GetType() compared with typeof is an exact runtime type test, so a class
                        // derived from AbutmentType fails it as well.
                        if (m_pDB.AbutmentList[i] != null && m_pDB.AbutmentList[i].GetType() == typeof(AbutmentType))
                        {
                            pos = pos + 1;
                            // pos has already been increased before the ID test. When no entry
                            // matches, the result is 0.
                            if (Convert.ToInt32(m_pDB.AbutmentList[i].ObjectID) == ID)
                                return pos;
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Removes the pos-th non-null entry of any type, counted as in GetRealAbutmentByPos. An
        /// out-of-range pos, or a null m_pDB or list, leaves everything unchanged and raises no
        /// error.
        /// </summary>
        public virtual void DeleteAbutmentByPos(int pos)
        {
            int i;
            int count = 0;
            if (!(m_pDB == null))
            {
                if (m_pDB.AbutmentList != null)
                {
                    for (i = 1; i <= m_pDB.AbutmentList.Length; i++)
                    {
                        if (m_pDB.AbutmentList[i - 1] != null)
                        {
                            count = count + 1;
                            if (count == pos)
                                break;
                        }
                    }
                    if (i <= m_pDB.AbutmentList.Length)
                    {
                        // ObjModelTypeDelete gets the entry before its slot is cleared, because
                        // the slot is this method's only reference to it. After the clear, each
                        // entry behind it is one position lower for every ByPos call that follows.
                        this.ObjModelTypeDelete(m_pDB.AbutmentList[i - 1]);
                        m_pDB.AbutmentList[i - 1] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the first entry of any type whose ObjectID converts to ID. A missing ID is
        /// ignored silently, unlike in DeleteBentByID.
        /// </summary>
        public virtual void DeleteAbutmentByID(int ID)
        {
            int i, indx;
            if (!(m_pDB == null))
            {
                if (m_pDB.AbutmentList != null)
                {
                    for (i = 1; i <= m_pDB.AbutmentList.Length; i++)
                    {
                        if (m_pDB.AbutmentList[i - 1] != null && Convert.ToInt32(m_pDB.AbutmentList[i - 1].ObjectID) == ID)
                            break;
                    }
                    if (i <= m_pDB.AbutmentList.Length)
                    {
                        indx = i - 1;
                        this.ObjModelTypeDelete(m_pDB.AbutmentList[indx]);
                        m_pDB.AbutmentList[indx] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Only the first entry with an equal Name is removed; later entries with the same name
        /// stay in the list.
        /// </summary>
        public virtual void DeleteAbutmentByName(string name)
        {
            int i, indx;
            if (!(m_pDB == null))
            {
                if (m_pDB.AbutmentList != null)
                {
                    for (i = 1; i <= m_pDB.AbutmentList.Length; i++)
                    {
                        if (m_pDB.AbutmentList[i - 1] != null && m_pDB.AbutmentList[i - 1].Name.Equals(name))
                            break;
                    }
                    if (i <= m_pDB.AbutmentList.Length)
                    {
                        indx = i - 1;
                        this.ObjModelTypeDelete(m_pDB.AbutmentList[indx]);
                        m_pDB.AbutmentList[indx] = null;
                    }
                }
            }
        }

        /// <summary>
        /// The factory builds the object with this DAL and the current length and force units, and
        /// the object is passed to ID before it is returned. Nothing in this method puts it into
        /// AbutmentList.
        /// </summary>
        public virtual IDiaphragmAbut CreateDiaphragmAbut()
        {
            IDiaphragmAbut zDiaphragmAbut = pCompFac.CreateDiaphragmAbut(this, m_LengthUnits, m_ForceUnits);
            this.ID(zDiaphragmAbut);
            return zDiaphragmAbut;
        }

        /// <summary>
        /// Counts the slots whose runtime type is exactly DiaphragmAbutType. Scanning from the end
        /// does not change the count.
        /// </summary>
        public virtual int NumberOfDiaphragmAbuts()
        {
            int i;
            int count = 0;
            if (!(m_pDB == null))
            {
                if (m_pDB.AbutmentList != null)
                {
                    for (i = m_pDB.AbutmentList.Length - 1; i >= 0; i += -1)
                    {
                        if (m_pDB.AbutmentList[i] != null && m_pDB.AbutmentList[i].GetType() == typeof(DiaphragmAbutType))
                            count = count + 1;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// pos is 1-based among DiaphragmAbutType entries only, so a plain abutment between them
        /// does not use up a position. The result is a new factory object whose data is filled by
        /// DiaphragmAbutTypeCopy, and null means no entry has that position.
        /// </summary>
        public virtual IDiaphragmAbut GetDiaphragmAbutByPos(int pos)
        {
            int i;
            int count = 0;
            IDiaphragmAbut ldiaphr = null;
            if (!(m_pDB == null))
            {
                if (m_pDB.AbutmentList != null)
                {
                    for (i = 1; i <= m_pDB.AbutmentList.Length; i++)
                    {
                        if (m_pDB.AbutmentList[i - 1] != null && m_pDB.AbutmentList[i - 1].GetType() == typeof(DiaphragmAbutType))
                        {
                            count = count + 1;
                            if (count == pos)
                            {
                                ldiaphr = pCompFac.CreateDiaphragmAbut(this, m_LengthUnits, m_ForceUnits);
                                // The cast of the stored entry holds because its exact type was
                                // just tested. The cast of ObjModelData() assumes that the factory
                                // object's data is a DiaphragmAbutType.
                                this.DiaphragmAbutTypeCopy((DiaphragmAbutType)ldiaphr.ObjModelData(), (DiaphragmAbutType)m_pDB.AbutmentList[i - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            return ldiaphr;
        }

        /// <summary>
        /// Both the exact type and the ID must match, so an AbutmentType entry with the same ID is
        /// passed over and the scan goes on.
        /// </summary>
        public virtual IDiaphragmAbut GetDiaphragmAbutByID(int ID)
        {
            int i;
            IDiaphragmAbut ldiaphr = null;
            if (!(m_pDB == null))
            {
                if (m_pDB.AbutmentList != null)
                {
                    for (i = 1; i <= m_pDB.AbutmentList.Length; i++)
                    {
                        if (m_pDB.AbutmentList[i - 1] != null && m_pDB.AbutmentList[i - 1].GetType() == typeof(DiaphragmAbutType) && Convert.ToInt32(m_pDB.AbutmentList[i - 1].ObjectID) == ID)
                        {
                            ldiaphr = pCompFac.CreateDiaphragmAbut(this, m_LengthUnits, m_ForceUnits);
                            this.DiaphragmAbutTypeCopy((DiaphragmAbutType)ldiaphr.ObjModelData(), (DiaphragmAbutType)m_pDB.AbutmentList[i - 1]);
                            break;
                        }
                    }
                }
            }
            return ldiaphr;
        }

        /// <summary>
        /// Position lookup like GetDiaphragmAbutByPos, but the new factory object is handed the
        /// stored entry itself through ObjModelData, with no DiaphragmAbutTypeCopy step.
        /// </summary>
        public virtual IDiaphragmAbut GetRealDiaphragmAbutByPos(int pos)
        {
            int i;
            int count = 0;
            IDiaphragmAbut ldiaphr = null;
            if (!(m_pDB == null))
            {
                if (m_pDB.AbutmentList != null)
                {
                    for (i = 1; i <= m_pDB.AbutmentList.Length; i++)
                    {
                        if (m_pDB.AbutmentList[i - 1] != null && m_pDB.AbutmentList[i - 1].GetType() == typeof(DiaphragmAbutType))
                        {
                            count = count + 1;
                            if (count == pos)
                            {
                                ldiaphr = pCompFac.CreateDiaphragmAbut(this, m_LengthUnits, m_ForceUnits);
                                ldiaphr.ObjModelData(m_pDB.AbutmentList[i - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            return ldiaphr;
        }

        /// <summary>
        /// ID lookup with the exact DiaphragmAbutType test. It hands the stored entry itself to a
        /// new factory object and returns null on a miss.
        /// </summary>
        public virtual IDiaphragmAbut GetRealDiaphragmAbutByID(int ID)
        {
            int i;
            IDiaphragmAbut ldiaphr = null;
            if (!(m_pDB == null))
            {
                if (m_pDB.AbutmentList != null)
                {
                    for (i = 1; i <= m_pDB.AbutmentList.Length; i++)
                    {
                        if (m_pDB.AbutmentList[i - 1] != null && m_pDB.AbutmentList[i - 1].GetType() == typeof(DiaphragmAbutType) && Convert.ToInt32(m_pDB.AbutmentList[i - 1].ObjectID) == ID)
                        {
                            ldiaphr = pCompFac.CreateDiaphragmAbut(this, m_LengthUnits, m_ForceUnits);
                            ldiaphr.ObjModelData(m_pDB.AbutmentList[i - 1]);
                            break;
                        }
                    }
                }
            }
            return ldiaphr;
        }

        /// <summary>
        /// Same rule as AbutmentPositionByID: if no ID matches, the result is 0.
        /// </summary>
        public virtual int DiaphragmAbutPositionByID(int ID)
        {
            int i;
            int pos = 0;
            if (!(m_pDB == null))
            {
                if (m_pDB.AbutmentList != null)
                {
                    for (i = 0; i < m_pDB.AbutmentList.Length; i++)
                    {
                        if (m_pDB.AbutmentList[i] != null && m_pDB.AbutmentList[i].GetType() == typeof(DiaphragmAbutType))
                        {
                            pos = pos + 1;
                            if (Convert.ToInt32(m_pDB.AbutmentList[i].ObjectID) == ID)
                                return pos;
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Deletes the pos-th DiaphragmAbutType entry and skips plain abutments in the count.
        /// DiaphragmAbutPositionByID counts the same way, so a position it returns addresses the
        /// same entry here.
        /// </summary>
        public virtual void DeleteDiaphragmAbutByPos(int pos)
        {
            int i;
            int count = 0;
            int indx;
            if (!(m_pDB == null))
            {
                if (m_pDB.AbutmentList != null)
                {
                    for (i = 1; i <= m_pDB.AbutmentList.Length; i++)
                    {
                        if (m_pDB.AbutmentList[i - 1] != null && m_pDB.AbutmentList[i - 1].GetType() == typeof(DiaphragmAbutType))
                        {
                            count = count + 1;
                            if (count == pos)
                                break;
                        }
                    }
                    if (i <= m_pDB.AbutmentList.Length)
                    {
                        indx = i - 1;
                        this.ObjModelTypeDelete(m_pDB.AbutmentList[indx]);
                        m_pDB.AbutmentList[indx] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Only an entry that is exactly DiaphragmAbutType and has the ID is deleted. An
        /// AbutmentType entry with that ID is left alone, and a miss does nothing.
        /// </summary>
        public virtual void DeleteDiaphragmAbutByID(int ID)
        {
            int i, indx;
            if (!(m_pDB == null))
            {
                if (m_pDB.AbutmentList != null)
                {
                    for (i = 1; i <= m_pDB.AbutmentList.Length; i++)
                    {
                        if (m_pDB.AbutmentList[i - 1] != null && m_pDB.AbutmentList[i - 1].GetType() == typeof(DiaphragmAbutType) && Convert.ToInt32(m_pDB.AbutmentList[i - 1].ObjectID) == ID)
                            break;
                    }
                    if (i <= m_pDB.AbutmentList.Length)
                    {
                        indx = i - 1;
                        this.ObjModelTypeDelete(m_pDB.AbutmentList[indx]);
                        m_pDB.AbutmentList[indx] = null;
                    }
                }
            }
        }



        /// <summary>
        /// Same pattern as CreateDiaphragmAbut: a factory object with the current units is passed
        /// to ID, and BentList is not changed here.
        /// </summary>
        public virtual IBent CreateBent()
        {
            IBent zBent = pCompFac.CreateBent(this, m_LengthUnits, m_ForceUnits);
            this.ID(zBent);
            return zBent;
        }

        /// <summary>
        /// Counts every non-null slot in BentList, integral bents included, so the result can
        /// exceed the number of ranks that BentPositionByID hands out.
        /// </summary>
        public virtual int NumberOfBents()
        {
            int i;
            int n = 0;
            if (!(m_pDB == null))
            {
                if (m_pDB.BentList != null)
                {
                    for (i = 1; i <= m_pDB.BentList.Length; i++)
                    {
                        if (m_pDB.BentList[i - 1] != null)
                            n = n + 1;
                    }
                }
            }
            return n;
        }

        /// <summary>
        /// pos counts non-null entries of any type, so an integral bent can come back here through
        /// CopyBent. For example, in [B1, null, IB] pos 2 selects IB at index 2, and pos 3 returns
        /// null.
        /// </summary>
        public virtual IBent GetBentByPos(int pos)
        {
            int i;
            int count = 0;
            if (!(m_pDB == null))
            {
                if (m_pDB.BentList != null)
                {
                    for (i = 1; i <= m_pDB.BentList.Length; i++)
                    {
                        if (m_pDB.BentList[i - 1] != null)
                        {
                            count = count + 1;
                            if (count == pos)
                                break;
                        }
                    }
                    if (i <= m_pDB.BentList.Length)
                        return this.CopyBent(m_pDB.BentList[i - 1]);
                }
            }
            return null;
        }

        /// <summary>
        /// Copies the first non-null entry of any type whose ObjectID converts to ID, using
        /// CopyBent. A miss, a null m_pDB or a null BentList gives null.
        /// </summary>
        public virtual IBent GetBentByID(int ID)
        {
            int i;
            if (!(m_pDB == null))
            {
                if (m_pDB.BentList != null)
                {
                    for (i = 1; i <= m_pDB.BentList.Length; i++)
                    {
                        if (m_pDB.BentList[i - 1] != null && Convert.ToInt32(m_pDB.BentList[i - 1].ObjectID) == ID)
                            break;
                    }
                    if (i <= m_pDB.BentList.Length)
                        return this.CopyBent(m_pDB.BentList[i - 1]);
                }
            }
            return null;
        }

        /// <summary>
        /// Exact Equals match on Name, where the lowest index wins. A live entry whose Name is null
        /// throws.
        /// </summary>
        public virtual IBent GetBentByName(string name)
        {
            int i;
            if (!(m_pDB == null))
            {
                if (m_pDB.BentList != null)
                {
                    for (i = 1; i <= m_pDB.BentList.Length; i++)
                    {
                        if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].Name.Equals(name))
                            break;
                    }
                    if (i <= m_pDB.BentList.Length)
                        return this.CopyBent(m_pDB.BentList[i - 1]);
                }
            }
            return null;
        }

        /// <summary>
        /// Same counting as GetBentByPos, but returns what GetRealBent builds from the stored
        /// entry.
        /// </summary>
        public virtual IBent GetRealBentByPos(int pos)
        {
            int i;
            int count = 0;
            if (!(m_pDB == null))
            {
                if (m_pDB.BentList != null)
                {
                    for (i = 1; i <= m_pDB.BentList.Length; i++)
                    {
                        if (m_pDB.BentList[i - 1] != null)
                        {
                            count = count + 1;
                            if (count == pos)
                                break;
                        }
                    }
                    if (i <= m_pDB.BentList.Length)
                        return this.GetRealBent(m_pDB.BentList[i - 1]);
                }
            }
            return null;
        }

        /// <summary>
        /// ID lookup returning the GetRealBent result. Entries of any type can match, and the first
        /// index wins.
        /// </summary>
        public virtual IBent GetRealBentByID(int ID)
        {
            int i;
            if (!(m_pDB == null))
            {
                if (m_pDB.BentList != null)
                {
                    for (i = 1; i <= m_pDB.BentList.Length; i++)
                    {
                        if (m_pDB.BentList[i - 1] != null && Convert.ToInt32(m_pDB.BentList[i - 1].ObjectID) == ID)
                            break;
                    }
                    if (i <= m_pDB.BentList.Length)
                        return this.GetRealBent(m_pDB.BentList[i - 1]);
                }
            }
            return null;
        }

        /// <summary>
        /// Name lookup returning the GetRealBent result, with the same Equals rule as
        /// GetBentByName.
        /// </summary>
        public virtual IBent GetRealBentByName(string name)
        {
            int i;
            if (!(m_pDB == null))
            {
                if (m_pDB.BentList != null)
                {
                    for (i = 1; i <= m_pDB.BentList.Length; i++)
                    {
                        if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].Name.Equals(name))
                            break;
                    }
                    if (i <= m_pDB.BentList.Length)
                        return this.GetRealBent(m_pDB.BentList[i - 1]);
                }
            }
            return null;
        }

        /// <summary>
        /// Counts exact BentType entries only, so integral bents are skipped. A miss returns 0.
        /// </summary>
        public virtual int BentPositionByID(int ID)
        {
            int i;
            int pos = 0;
            if (!(m_pDB == null))
            {
                if (m_pDB.BentList != null)
                {
                    for (i = 0; i < m_pDB.BentList.Length; i++)
                    {
                        // GetBentByPos and DeleteBentByPos count all live entries. So a rank from
                        // here addresses the same entry there only when no entry of another type
                        // comes before it: in [IB, B(4)], ID 4 gives 1 here but is position 2
                        // there.
                        if (m_pDB.BentList[i] != null && m_pDB.BentList[i].GetType() == typeof(BentType))
                        {
                            pos = pos + 1;
                            if (Convert.ToInt32(m_pDB.BentList[i].ObjectID) == ID)
                                return pos;
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Clears the pos-th live bent of any type. An out-of-range pos changes nothing and raises
        /// no error.
        /// </summary>
        public virtual void DeleteBentByPos(int pos)
        {
            int i;
            int count = 0;
            if (!(m_pDB == null))
            {
                if (m_pDB.BentList != null)
                {
                    for (i = 1; i <= m_pDB.BentList.Length; i++)
                    {
                        if (m_pDB.BentList[i - 1] != null)
                        {
                            count = count + 1;
                            if (count == pos)
                                break;
                        }
                    }
                    if (i <= m_pDB.BentList.Length)
                    {
                        this.ObjModelTypeDelete(m_pDB.BentList[i - 1]);
                        m_pDB.BentList[i - 1] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the other deletes in this file, a miss here is an error. Finding no match, or a
        /// null m_pDB or BentList, falls through to the throw.
        /// </summary>
        public virtual void DeleteBentByID(int ID)
        {
            int i, indx;
            if (!(m_pDB == null))
            {
                if (m_pDB.BentList != null)
                {
                    for (i = 1; i <= m_pDB.BentList.Length; i++)
                    {
                        if (m_pDB.BentList[i - 1] != null && Convert.ToInt32(m_pDB.BentList[i - 1].ObjectID) == ID)
                            break;
                    }
                    if (i <= m_pDB.BentList.Length)
                    {
                        indx = i - 1;
                        this.ObjModelTypeDelete(m_pDB.BentList[indx]);
                        m_pDB.BentList[indx] = null;
                        // This return keeps a successful delete from reaching the exception below.
                        return;
                    }
                }
            }
            throw new ApplicationException("Bent ID does not exist");
        }

        /// <summary>
        /// Removes the first bent of any type with an equal Name. A miss, a null m_pDB or a null
        /// BentList is ignored silently.
        /// </summary>
        public virtual void DeleteBentByName(string name)
        {
            int i, indx;
            if (!(m_pDB == null))
            {
                if (m_pDB.BentList != null)
                {
                    for (i = 1; i <= m_pDB.BentList.Length; i++)
                    {
                        if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].Name.Equals(name))
                            break;
                    }
                    if (i <= m_pDB.BentList.Length)
                    {
                        indx = i - 1;
                        this.ObjModelTypeDelete(m_pDB.BentList[indx]);
                        m_pDB.BentList[indx] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Walks BentList from its last slot to its first and passes each slot, null or not, to
        /// ObjModelTypeDelete before clearing it. The array keeps its length, so NumberOfBents
        /// gives 0 afterwards.
        /// </summary>
        public virtual void DeleteAllBents()
        {
            int i;
            if (!(m_pDB == null))
            {
                if (m_pDB.BentList != null)
                {
                    for (i = m_pDB.BentList.Length - 1; i >= 0; i += -1)
                    {
                        this.ObjModelTypeDelete(m_pDB.BentList[i]);
                        m_pDB.BentList[i] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as CreateBent, but the factory builds an integral bent. The object is
        /// passed to ID and is not stored in BentList here.
        /// </summary>
        public virtual IIntegralBent CreateIntegralBent()
        {
            IIntegralBent zIntBent = pCompFac.CreateIntegralBent(this, m_LengthUnits, m_ForceUnits);
            this.ID(zIntBent);
            return zIntBent;
        }

        /// <summary>
        /// Counts only the slots whose runtime type is exactly IntegralBentType; plain bents and
        /// null slots are skipped.
        /// </summary>
        public virtual int NumberOfIntegralBents()
        {
            int i;
            int count = 0;
            if (!(m_pDB == null))
            {
                if (m_pDB.BentList != null)
                {
                    for (i = m_pDB.BentList.Length - 1; i >= 0; i += -1)
                    {
                        if (m_pDB.BentList[i] != null && m_pDB.BentList[i].GetType() == typeof(IntegralBentType))
                            count = count + 1;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// pos is 1-based among IntegralBentType entries, so in [B, IB1, IB2] pos 2 selects index
        /// 2. The new factory object's data and the stored entry are both passed to
        /// IntegralBentTypeCopy.
        /// </summary>
        public virtual IIntegralBent GetIntegralBentByPos(int pos)
        {
            int i;
            int count = 0;
            IIntegralBent lintBent = null;
            if (!(m_pDB == null))
            {
                if (m_pDB.BentList != null)
                {
                    for (i = 1; i <= m_pDB.BentList.Length; i++)
                    {
                        if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(IntegralBentType))
                        {
                            count = count + 1;
                            if (count == pos)
                            {
                                lintBent = pCompFac.CreateIntegralBent(this, m_LengthUnits, m_ForceUnits);
                                this.IntegralBentTypeCopy((IntegralBentType)lintBent.ObjModelData(), (IntegralBentType)m_pDB.BentList[i - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            return lintBent;
        }

        /// <summary>
        /// Needs the exact IntegralBentType and a matching ID, so a plain bent with the same ID is
        /// skipped and the scan goes on.
        /// </summary>
        public virtual IIntegralBent GetIntegralBentByID(int ID)
        {
            int i;
            IIntegralBent lintBent = null;
            if (!(m_pDB == null))
            {
                if (m_pDB.BentList != null)
                {
                    for (i = 1; i <= m_pDB.BentList.Length; i++)
                    {
                        if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(IntegralBentType) && Convert.ToInt32(m_pDB.BentList[i - 1].ObjectID) == ID)
                        {
                            lintBent = pCompFac.CreateIntegralBent(this, m_LengthUnits, m_ForceUnits);
                            this.IntegralBentTypeCopy((IntegralBentType)lintBent.ObjModelData(), (IntegralBentType)m_pDB.BentList[i - 1]);
                            break;
                        }
                    }
                }
            }
            return lintBent;
        }

        /// <summary>
        /// Like GetIntegralBentByPos, but the stored entry itself is given to the new object
        /// through ObjModelData, with no IntegralBentTypeCopy step. An out-of-range pos returns
        /// null.
        /// </summary>
        public virtual IIntegralBent GetRealIntegralBentByPos(int pos)
        {
            int i;
            int count = 0;
            IIntegralBent lintBent = null;
            if (!(m_pDB == null))
            {
                if (m_pDB.BentList != null)
                {
                    for (i = 1; i <= m_pDB.BentList.Length; i++)
                    {
                        if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(IntegralBentType))
                        {
                            count = count + 1;
                            if (count == pos)
                            {
                                lintBent = pCompFac.CreateIntegralBent(this, m_LengthUnits, m_ForceUnits);
                                lintBent.ObjModelData(m_pDB.BentList[i - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            return lintBent;
        }
    }
}
