/*
 * Looks up, counts, wraps and removes element loads of single kinds (point, temperature, trap,
 * diaphragm and PSTendon), all stored together in the shared m_pDB.ElementLoadList array. Each
 * kind is picked out by exact runtime type. Positions are 1-based ranks among the non-null entries
 * of that kind in array order, so a position is not an array index. Get methods build a new
 * wrapper through pCompFac with the current m_LengthUnits and m_ForceUnits: plain Get methods fill
 * it through a *TypeCopy helper, while GetReal methods pass the stored entry itself to
 * ObjModelData. Delete methods call ObjModelTypeDelete on the entry and then null its slot,
 * leaving the array length unchanged, so later positions of that kind drop by one.
 */
using System;
using JalnoVio.DAL;

namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base : IDAL
    {
        //Point ELs

        public virtual int PointELPositionByID(int ID)
        {
            // Returns the 1-based rank of the first PointELType entry whose ObjectID converts to
            // ID, or 0 when m_pDB or the list is null or no such entry exists. Example: for
            // [PointEL 4, null, TemperatureEL 9, PointEL 7] and ID 7, index becomes 1 at slot 0
            // and 2 at slot 3, then the loop breaks and the method returns 2.
            int i;
            int index = default(int);

            if (m_pDB == null) return 0;
            if (m_pDB.ElementLoadList == null) return 0;
            int ub1 = m_pDB.ElementLoadList.Length;
            // The break leaves i below ub1 only on a match; a full pass ends with i == ub1, which
            // the check after the loop turns into 0. An empty array skips the loop with i == 0 ==
            // ub1, which also returns 0.
            for (i = 0; i <= ub1 - 1; i++)
            {
                // GetType() equality counts only entries whose runtime type is exactly
                // PointELType, so a subclass instance is neither counted nor matched; null slots
                // left by deletions are skipped.
                if ((m_pDB.ElementLoadList[i] != null) && (m_pDB.ElementLoadList[i].GetType() == typeof(PointELType)))
                {
                    index = index + 1;
                    // Convert.ToInt32 throws when ObjectID cannot be converted, which ends the
                    // whole search with an exception; with duplicate IDs the first in array order
                    // wins.
                    if (Convert.ToInt32(m_pDB.ElementLoadList[i].ObjectID) == ID) break;
                }
            }
            if (i >= ub1) return 0;
            return index;
        }


        public virtual void DeletePointELByPos(int pos)
        {
            // Removes the pos-th PointELType entry, counting from 1 among non-null entries of
            // exactly that type. A pos of 0 or less never matches because index is already 1 at
            // the first comparison, so the call does nothing, as it also does when pos exceeds the
            // count.
            int i;
            int index = default(int);
            int indextorem;

            if (m_pDB == null) return;
            if (m_pDB.ElementLoadList == null) return;
            int ub1 = m_pDB.ElementLoadList.Length;
            // i runs from 1 to ub1 and reads slot i - 1, so a full pass without a break leaves i
            // == ub1 + 1, the not-found case tested after the loop.
            for (i = 1; i <= ub1; i++)
            {
                if ((m_pDB.ElementLoadList[i - 1] != null) && (m_pDB.ElementLoadList[i - 1].GetType() == typeof(PointELType)))
                {
                    index = index + 1; if (index == pos) break;
                }
            }
            if (i > ub1) return;
            indextorem = i - 1;
            // ObjModelTypeDelete receives the stored entry before its slot is cleared; swapping
            // these two steps would hand it null.
            this.ObjModelTypeDelete(m_pDB.ElementLoadList[indextorem]);
            // The slot is nulled rather than removed, so the array keeps its length and every
            // later PointELType moves down one position while IDs stay unchanged. Example:
            // deleting position 1 of [PointEL 4, PointEL 7] leaves [null, PointEL 7], and 7 is now
            // position 1.
            m_pDB.ElementLoadList[indextorem] = null;
        }

        public virtual void DeletePointELByID(int ID)
        {
            // Nulls the first PointELType entry whose ObjectID converts to ID after passing it to
            // ObjModelTypeDelete; an unknown ID or a null m_pDB or list leaves everything
            // untouched.
            int i;
            int index;

            if (m_pDB == null) return;
            if (m_pDB.ElementLoadList == null) return;
            index = 0;
            int ub1 = m_pDB.ElementLoadList.Length;
            for (i = 1; i <= ub1; i++)
            {
                // The && operators short-circuit left to right, so ObjectID is converted only for
                // non-null PointELType entries, and loads of other kinds with unconvertible IDs
                // cannot throw here.
                if ((m_pDB.ElementLoadList[i - 1] != null) && ((m_pDB.ElementLoadList[i - 1].GetType() == typeof(PointELType)) && Convert.ToInt32(m_pDB.ElementLoadList[i - 1].ObjectID) == ID))
                    break;
            }
            if (i > ub1) return;
            index = i - 1;
            this.ObjModelTypeDelete(m_pDB.ElementLoadList[index]);
            m_pDB.ElementLoadList[index] = null;

        }




        //Temperature El 





        public virtual ITemperatureEL CreateTemperatureEL()
        {
            // Builds a new temperature load through pCompFac with the current length and force
            // units, then passes it to ID before returning it.
            ITemperatureEL ret;
            ret = pCompFac.CreateTemperatureEL(this, m_LengthUnits, m_ForceUnits);
            ID(ret);
            return ret;
        }
        public virtual int NumberOfTemperatureELs()
        {
            // Counts non-null entries whose exact type is TemperatureELType, returning 0 when
            // m_pDB or the list is null or empty. Positions 1 through this count are the ones the
            // ByPos methods accept.
            int i;
            int index = default(int);
            int _I3 = default(int);
            if (m_pDB == null) return 0;
            if (m_pDB.ElementLoadList == null) return 0;
            int UBound_Renamed = m_pDB.ElementLoadList.Length;
            for (i = 0; i <= UBound_Renamed - 1; i++)
            {
                _I3 = i;
                if ((m_pDB.ElementLoadList[_I3] != null) && (m_pDB.ElementLoadList[_I3].GetType() == typeof(TemperatureELType)))
                    index = index + 1;
            }
            return index;
        }

        public virtual ITemperatureEL GetTemperatureELByPos(int pos)
        {
            // Returns a new wrapper for the pos-th TemperatureELType entry (1-based among non-null
            // entries of that type), or null when pos is outside 1..count or m_pDB or the list is
            // null. Example: for [TemperatureEL 3, null, TrapEL 5, TemperatureEL 9], pos 2 breaks
            // at i = 4 and reads slot 3.
            int i;
            int index = default(int);
            ITemperatureEL ret = default(ITemperatureEL);
            ret = null;
            if (m_pDB == null) return null;
            if (m_pDB.ElementLoadList == null) return null;
            int UBound_Renamed = m_pDB.ElementLoadList.Length;
            for (i = 1; i <= UBound_Renamed; i++)
            {
                int _I3 = i - 1;
                if ((m_pDB.ElementLoadList[_I3] != null) && (m_pDB.ElementLoadList[_I3].GetType() == typeof(TemperatureELType)))
                {
                    index = index + 1;
                    if (index == pos) break; 
                }
            }
            // After a full pass i equals UBound_Renamed + 1, so this test is the not-found case;
            // after a break, i - 1 is the matching slot.
            if (i > UBound_Renamed) return null;
            ret = pCompFac.CreateTemperatureEL(this, m_LengthUnits, m_ForceUnits);
            // TemperatureELTypeCopy takes the wrapper's own data object first and the stored entry
            // second, whereas GetRealTemperatureELByPos passes the stored entry itself to
            // ObjModelData. The cast of the stored entry cannot fail because of the GetType test,
            // but the cast of the wrapper's data depends on what pCompFac builds.
            this.TemperatureELTypeCopy((TemperatureELType)ret.ObjModelData(), (TemperatureELType)m_pDB.ElementLoadList[i-1]);
            return ret;
        }

        public virtual ITemperatureEL GetTemperatureELByID(int ID)
        {
            // Works like the ByPos getter but selects the first TemperatureELType entry, in array
            // order, whose ObjectID converts to ID; returns null for an unknown ID or a null m_pDB
            // or list.
            int i;
            ITemperatureEL ret = default(ITemperatureEL);
            ret = null;
            if (m_pDB == null) return null;
            if (m_pDB.ElementLoadList == null) return null;
            int UBound_Renamed = m_pDB.ElementLoadList.Length;
            for (i = 1; i <= UBound_Renamed; i++)
            {
                int _I3 = i - 1;
                // The single condition short-circuits, so ObjectID is converted only for non-null
                // temperature entries; a conversion failure there throws instead of returning
                // null.
                if ((m_pDB.ElementLoadList[_I3] != null && m_pDB.ElementLoadList[_I3].GetType() == typeof(TemperatureELType) && (Convert.ToInt32(m_pDB.ElementLoadList[_I3].ObjectID) == ID))) break;
            }
            if (i > UBound_Renamed) return null;
            ret = pCompFac.CreateTemperatureEL(this, m_LengthUnits, m_ForceUnits);
            this.TemperatureELTypeCopy((TemperatureELType)ret.ObjModelData(), (TemperatureELType)m_pDB.ElementLoadList[i-1]);
            return ret;
        }

        public virtual ITemperatureEL GetRealTemperatureELByPos(int pos)
        {
            // Finds the entry the same way as GetTemperatureELByPos but hands the stored
            // TemperatureELType itself to the wrapper's ObjModelData setter instead of going
            // through TemperatureELTypeCopy.
            int i;
            int index = default(int);
            ITemperatureEL ret = default(ITemperatureEL);
            ret = null;
            if (m_pDB == null) return null;
            if (m_pDB.ElementLoadList == null) return null;
            int UBound_Renamed = m_pDB.ElementLoadList.Length;
            for (i = 1; i <= UBound_Renamed; i++)
            {
                int _I3 = i - 1;
                if ((m_pDB.ElementLoadList[_I3] != null) && (m_pDB.ElementLoadList[_I3].GetType() == typeof(TemperatureELType)))
                {
                    index = index + 1; if (index == pos) break;
                }
            }
            if (i > UBound_Renamed) return null;
            ret = pCompFac.CreateTemperatureEL(this, m_LengthUnits, m_ForceUnits);
            // The cast cannot fail here because the loop only stops on slots whose exact type is
            // TemperatureELType.
            ret.ObjModelData((TemperatureELType) m_pDB.ElementLoadList[i - 1]);
            return ret;
        }

        public virtual ITemperatureEL GetRealTemperatureELByID(int ID)
        {
            // Locates the first TemperatureELType entry whose ObjectID converts to ID, as
            // GetTemperatureELByID does, and passes that stored entry to the new wrapper's
            // ObjModelData; returns null on a miss or a null m_pDB or list.
            int i;
            ITemperatureEL ret = null;
            if (m_pDB == null) return null;
            if (m_pDB.ElementLoadList == null) return null;
            int UBound_Renamed = m_pDB.ElementLoadList.Length;
            for (i = 1; i <= UBound_Renamed; i++)
            {
                int _I3 = i - 1;
                if ((m_pDB.ElementLoadList[_I3] != null && m_pDB.ElementLoadList[_I3].GetType() == typeof(TemperatureELType) && (Convert.ToInt32(m_pDB.ElementLoadList[_I3].ObjectID) == ID))) break;
            }
            if (i > UBound_Renamed) return null;
            ret = pCompFac.CreateTemperatureEL(this, m_LengthUnits, m_ForceUnits);
            ret.ObjModelData((TemperatureELType) m_pDB.ElementLoadList[i - 1]);
            return ret;
        }

        public virtual int TemperatureELPositionByID(int ID)
        {

            // Returns the 1-based rank of the first TemperatureELType entry whose ObjectID
            // converts to ID, counting only non-null entries of that exact type, or 0 when none
            // matches. Unlike PointELPositionByID it returns from inside the loop, so no test
            // after the loop is needed. While the list is unchanged, a result p passed to
            // GetTemperatureELByPos(p) reaches the same entry.
            int i;
            int index = default(int);

            if (m_pDB == null) return 0;
            if (m_pDB.ElementLoadList == null) return 0;
            int ub1 = m_pDB.ElementLoadList.Length;
            for (i = 0; i <= ub1 - 1; i++)
            {
                if ((m_pDB.ElementLoadList[i] != null) && (m_pDB.ElementLoadList[i].GetType() == typeof(TemperatureELType)))
                {
                    // index is raised before the ID test so the matching entry counts itself: the
                    // first temperature load yields 1, never 0, which keeps 0 free to mean not
                    // found.
                    index = index + 1;
                    if (Convert.ToInt32(m_pDB.ElementLoadList[i].ObjectID) == ID) return index;
                }
            }

            return 0;
        }

        public virtual void DeleteTemperatureELByPos(int pos)
        {
            // Passes the pos-th TemperatureELType entry to ObjModelTypeDelete and nulls its slot;
            // a pos outside 1..count, or a null m_pDB or list, does nothing.
            int indextorem;
            int index;
            int i;


            if (m_pDB == null) return;
            if (m_pDB.ElementLoadList == null) return;
            index = 0;
            int ub1 = m_pDB.ElementLoadList.Length;
            for (i = 1; i <= ub1; i++)
            {
                if ((m_pDB.ElementLoadList[i - 1] != null) && (m_pDB.ElementLoadList[i - 1].GetType() == typeof(TemperatureELType)))
                {
                    index = index + 1; if (index == pos) break;
                }
            }
            if (i > ub1) return;
            indextorem = i - 1;
            this.ObjModelTypeDelete(m_pDB.ElementLoadList[indextorem]);
            // Nulling instead of compacting keeps the slot indexes of all other kinds stable, but
            // every later temperature load's position drops by one, so positions saved before this
            // call may now point at the next entry.
            m_pDB.ElementLoadList[indextorem] = null;
        }

        public virtual void DeleteTemperatureELByID(int ID)
        {
            // Removes the first TemperatureELType entry whose ObjectID converts to ID; when IDs
            // repeat, only that first match is cleared.
            int i;
            int index;

            if (m_pDB == null) return;
            if (m_pDB.ElementLoadList == null) return;
            index = 0;
            int ub1 = m_pDB.ElementLoadList.Length;
            for (i = 1; i <= ub1; i++)
            {
                if((m_pDB.ElementLoadList[i - 1] != null ) && ((m_pDB.ElementLoadList[i - 1].GetType() == typeof(TemperatureELType)) && Convert.ToInt32(m_pDB.ElementLoadList[i - 1].ObjectID) == ID))
                    break;
            }
            if (i > ub1) return;
            index = i-1;
            // ObjModelTypeDelete must see the entry before the slot is cleared, as in the other
            // delete methods.
            this.ObjModelTypeDelete(m_pDB.ElementLoadList[index]);
            m_pDB.ElementLoadList[index] = null;
             
        }

        public virtual ITrapEL CreateTrapEL()
        {
            // Builds a trap load through pCompFac with the current m_LengthUnits and m_ForceUnits
            // and passes it to ID before returning it.
            ITrapEL ret = pCompFac.CreateTrapEL(this, m_LengthUnits, m_ForceUnits);
            this.ID(ret);
            return ret;
        }

        public virtual int NumberOfTrapELs()
        {
            // Counts non-null entries of exactly TrapELType; returns zero for a null m_pDB, a null
            // list, or a list with no trap loads.
            int i;
            int index = default(int);
            if (m_pDB == null)
                return 0;
            if (m_pDB.ElementLoadList == null)
                return 0;
            int UBound_Renamed = m_pDB.ElementLoadList.Length;
            for (i = 0; i <= UBound_Renamed - 1; i++)
            {
                if ((m_pDB.ElementLoadList[i] != null) && (m_pDB.ElementLoadList[i].GetType() == typeof(TrapELType)))
                    index += 1;
            }
            return index;
        }

       

        public virtual ITrapEL GetTrapELByPos(int pos)
        {
            // Returns a new wrapper filled by TrapELTypeCopy from the pos-th non-null TrapELType
            // entry, or null when pos is below 1 or above the count, or when the database or list
            // is null.
            int i;
            int index = default(int);
            ITrapEL ret;
            ret = null;
            if (m_pDB == null) return null;
            if (m_pDB.ElementLoadList == null) return null;
            int UBound_Renamed = m_pDB.ElementLoadList.Length;
            for (i = 1; i <= UBound_Renamed; i++)
            {
                if ((m_pDB.ElementLoadList[i - 1] != null) && (m_pDB.ElementLoadList[i - 1].GetType() == typeof(TrapELType)))
                {
                    index = index + 1; if (index == pos) break;
                }
            }
            // i is UBound_Renamed + 1 only when the loop ran out without a break; any other value
            // makes i - 1 the matching slot.
            if (i > UBound_Renamed) return null;
            ret = pCompFac.CreateTrapEL(this, m_LengthUnits, m_ForceUnits);
            // The destination comes first: the object returned by ObjModelData() receives the
            // stored entry's data, whereas GetRealTrapELByPos gives the stored entry to
            // ObjModelData directly.
            this.TrapELTypeCopy((TrapELType)ret.ObjModelData(), (TrapELType)m_pDB.ElementLoadList[i-1]);
            return ret;
        }

        public virtual ITrapEL GetTrapELByID(int ID)
        {
            // Finds the first TrapELType entry in array order whose ObjectID converts to ID and
            // returns a wrapper filled by TrapELTypeCopy, or null when none matches.
            int i;
            ITrapEL ret = default(ITrapEL);
            ret = null;
            if (m_pDB == null) return null;
            if (m_pDB.ElementLoadList == null) return null;
            int UBound_Renamed = m_pDB.ElementLoadList.Length;
            for (i = 1; i <= UBound_Renamed; i++)
            {
                int _I3 = i - 1;
                // The type is tested before the ID is converted, so only trap loads can make
                // Convert.ToInt32 throw in this search.
                if ((m_pDB.ElementLoadList[_I3] != null) && (m_pDB.ElementLoadList[_I3].GetType() == typeof(TrapELType)))
                {
                    if (Convert.ToInt32(m_pDB.ElementLoadList[_I3].ObjectID) == ID) break;
                }
            }
            if (i > UBound_Renamed) return null;
            ret = pCompFac.CreateTrapEL(this, m_LengthUnits, m_ForceUnits);
            this.TrapELTypeCopy((TrapELType)ret.ObjModelData(), (TrapELType)m_pDB.ElementLoadList[i-1]);
            return ret;
        }

        public virtual ITrapEL GetRealTrapELByPos(int pos)
        {
            // Uses the same search as GetTrapELByPos, but the stored TrapELType entry itself is
            // given to the new wrapper's ObjModelData setter.
            int i = default(int);
            int index = default(int);
            ITrapEL ret = null;
            if (m_pDB == null) return null;
            if (m_pDB.ElementLoadList == null) return null;
            int UBound_Renamed = m_pDB.ElementLoadList.Length;
            for (i = 1; i <= UBound_Renamed; i++)
            {
                int _I3 = i - 1;
                if ((m_pDB.ElementLoadList[_I3] != null) && (m_pDB.ElementLoadList[_I3].GetType() == typeof(TrapELType)))
                {
                    index = index + 1;
                    if (index == pos) break;
                }
            }
            if (i > UBound_Renamed) return null;
            ret = pCompFac.CreateTrapEL(this, m_LengthUnits, m_ForceUnits);
            ret.ObjModelData((TrapELType)m_pDB.ElementLoadList[i - 1]);
            return ret;
        }

        public virtual ITrapEL GetRealTrapELByID(int ID)
        {
            // Uses the same ID search as GetTrapELByID, but the stored entry is given to
            // ObjModelData instead of passing through TrapELTypeCopy; returns null when no trap
            // load has that ID.
            int i;
            ITrapEL ret = null;
            if (m_pDB == null) return null;
            if (m_pDB.ElementLoadList == null) return null;
            int UBound_Renamed = m_pDB.ElementLoadList.Length;
            for (i = 1; i <= UBound_Renamed; i++)
            {
                int _I3 = i - 1;
                if ((m_pDB.ElementLoadList[_I3] != null) && (m_pDB.ElementLoadList[_I3].GetType() == typeof(TrapELType)))
                {
                    if (Convert.ToInt32(m_pDB.ElementLoadList[_I3].ObjectID) == ID) break;
                }
            }
            if (i > UBound_Renamed) return null;
            ret = pCompFac.CreateTrapEL(this, m_LengthUnits, m_ForceUnits);
            ret.ObjModelData((TrapELType)m_pDB.ElementLoadList[i - 1]);
            return ret;
        }

        public virtual int TrapELPositionByID(int ID)
        {
            // Returns the 1-based rank of the first TrapELType entry whose ObjectID converts to
            // ID, or 0 on a miss or a null m_pDB or list. Example: for [TrapEL 2, null,
            // DiaphragmEL 2, TrapEL 8], ID 8 gives 2, and the diaphragm load that shares ID 2 with
            // the first trap load is not counted.
            int i;
            int index = default(int);

            if (m_pDB == null) return 0;
            if (m_pDB.ElementLoadList == null) return 0;
            int ub1 = m_pDB.ElementLoadList.Length;
            for (i = 0; i <= ub1 - 1; i++)
            {
                if ((m_pDB.ElementLoadList[i] != null) && (m_pDB.ElementLoadList[i].GetType() == typeof(TrapELType)))
                {
                    index = index + 1;
                    if (Convert.ToInt32(m_pDB.ElementLoadList[i].ObjectID) == ID) return index;
                }
            }

            return 0;
        }

        public virtual void DeleteTrapELByPos(int pos)
        {

            // Nulls the pos-th TrapELType slot after handing its entry to ObjModelTypeDelete; a
            // pos out of range, including 0, leaves the list unchanged.
            int i;
            int index;
            int indextorem;

            if (m_pDB == null) return;
            if (m_pDB.ElementLoadList == null) return;
            index = 0;
            int UBound_Renamed = m_pDB.ElementLoadList.Length;
            for (i = 1; i <= UBound_Renamed; i++)
            {
                if ((m_pDB.ElementLoadList[i - 1] != null) && (m_pDB.ElementLoadList[i - 1].GetType() == typeof(TrapELType)))
                {
                    index +=  1; if (index == pos) break;
                }
            }
            if (i > UBound_Renamed) return;
            indextorem = i-1;
            this.ObjModelTypeDelete(m_pDB.ElementLoadList[indextorem]);
            // Later trap loads shift down one position, while their IDs and array slots do not
            // change.
            m_pDB.ElementLoadList[indextorem] = null;
        }

        public virtual void DeleteTrapELByID(int ID)
        {
            // Clears the first TrapELType entry whose converted ObjectID matches, calling
            // ObjModelTypeDelete on it first; a miss returns silently.
            int i;
            int index;

            if (m_pDB == null) return;
            if (m_pDB.ElementLoadList == null) return;
            index = 0;
            int UBound_Renamed = m_pDB.ElementLoadList.Length;
            for (i = 1; i <= UBound_Renamed; i++)
            {
                if ((m_pDB.ElementLoadList[i - 1] != null) && ((m_pDB.ElementLoadList[i - 1].GetType() == typeof(TrapELType)) && Convert.ToInt32(m_pDB.ElementLoadList[i - 1].ObjectID) == ID))
                    break;
            }
            if (i > UBound_Renamed) return;
            index = i-1;
            this.ObjModelTypeDelete(m_pDB.ElementLoadList[index]);
            m_pDB.ElementLoadList[index] = null;
        }

        public virtual IDiaphragmEL CreateDiaphragmEL()
        {
            // Creates a diaphragm load through pCompFac in the current length and force units and
            // passes it to ID before returning it.
            IDiaphragmEL ret;
            ret = pCompFac.CreateDiaphragmEL(this, m_LengthUnits, m_ForceUnits);
            this.ID(ret);
            return ret;
        }

        public virtual int NumberOfDiaphragmELs()
        {
            int i;
            // Counts non-null entries of exactly DiaphragmELType; the valid positions for the
            // ByPos methods are 1 through this count.
            int index = default(int);
            if (m_pDB == null) return 0;
            if (m_pDB.ElementLoadList == null) return 0;
            int UBound_Renamed = m_pDB.ElementLoadList.Length;
            for (i = 0; i <= UBound_Renamed - 1; i++)
            {
                if ((m_pDB.ElementLoadList[i] != null) && (m_pDB.ElementLoadList[i].GetType() == typeof(DiaphragmELType)))
                    index += 1;
            }
            return index;
        }

        public virtual IDiaphragmEL GetDiaphragmELByPos(int pos)
        {
            // Returns a new wrapper whose data DiaphragmELTypeCopy fills from the pos-th
            // DiaphragmELType entry, or null when there is no such position.
            int i;
            int index = default(int);
            IDiaphragmEL ret;
            ret = null;
            if (m_pDB == null) return null;
            if (m_pDB.ElementLoadList == null) return null;
            int UBound_Renamed = m_pDB.ElementLoadList.Length;
            for (i = 1; i <= UBound_Renamed; i++)
            {
                int _I3 = i - 1;
                if ((m_pDB.ElementLoadList[_I3] != null) && (m_pDB.ElementLoadList[_I3].GetType() == typeof(DiaphragmELType)))
                {
                    index = index + 1;  if (index == pos) break; 
                }
            }
            if (i > UBound_Renamed) return null;
            ret = pCompFac.CreateDiaphragmEL(this, m_LengthUnits, m_ForceUnits);
            this.DiaphragmELTypeCopy((DiaphragmELType)ret.ObjModelData(), (DiaphragmELType)m_pDB.ElementLoadList[i-1]);
            return ret;
        }

        public virtual IDiaphragmEL GetDiaphragmELByID(int ID)
        {
            // Returns a wrapper filled by DiaphragmELTypeCopy for the first DiaphragmELType entry
            // in array order whose ObjectID converts to ID, or null on a miss.
            int i;
            IDiaphragmEL ret = null;
            if (m_pDB == null) return null;
            if (m_pDB.ElementLoadList == null) return null;
            int UBound_Renamed = m_pDB.ElementLoadList.Length;
            for (i = 1; i <= UBound_Renamed; i++)
            {
                int _I3 = i - 1;
                if ((m_pDB.ElementLoadList[_I3] != null) && (m_pDB.ElementLoadList[_I3].GetType() == typeof(DiaphragmELType)))
                {
                    if (Convert.ToInt32(m_pDB.ElementLoadList[_I3].ObjectID) == ID) break;
                }
            }
            if (i > UBound_Renamed) return null;
            ret = pCompFac.CreateDiaphragmEL(this, m_LengthUnits, m_ForceUnits);
            this.DiaphragmELTypeCopy((DiaphragmELType)ret.ObjModelData(), (DiaphragmELType)m_pDB.ElementLoadList[i-1]);
            return ret;
        }

        public virtual IDiaphragmEL GetRealDiaphragmELByPos(int pos)
        {
            // Finds the pos-th diaphragm load as GetDiaphragmELByPos does, but gives the stored
            // entry to the wrapper's ObjModelData setter rather than copying its data.
            int i = default(int);
            int index = default(int);
            IDiaphragmEL ret = null;
            if (m_pDB == null) return null;
            if (m_pDB.ElementLoadList == null) return null;
            int UBound_Renamed = m_pDB.ElementLoadList.Length;
            for (i = 1; i <= UBound_Renamed; i++)
            {
                int _I3 = i - 1;
                if ((m_pDB.ElementLoadList[_I3] != null) && (m_pDB.ElementLoadList[_I3].GetType() == typeof(DiaphragmELType)))
                {
                    index = index + 1;
                    if (index == pos) break;
                }
            }
            if (i > UBound_Renamed) return null;
            ret = pCompFac.CreateDiaphragmEL(this, m_LengthUnits, m_ForceUnits);
            ret.ObjModelData((DiaphragmELType)m_pDB.ElementLoadList[i - 1]);
            return ret;
        }

        public virtual IDiaphragmEL GetRealDiaphragmELByID(int ID)
        {
            // Looks up by ID like GetDiaphragmELByID but passes the stored DiaphragmELType entry
            // itself to ObjModelData; returns null when nothing matches.
            int i;
            IDiaphragmEL ret = null;
            if (m_pDB == null) return null;
            if (m_pDB.ElementLoadList == null) return null;
            int UBound_Renamed = m_pDB.ElementLoadList.Length;
            for (i = 1; i <= UBound_Renamed; i++)
            {
                int _I3 = i - 1;
                if ((m_pDB.ElementLoadList[_I3] != null) && (m_pDB.ElementLoadList[_I3].GetType() == typeof(DiaphragmELType)))
                {
                    if (Convert.ToInt32(m_pDB.ElementLoadList[_I3].ObjectID) == ID) break;
                }
            }
            if (i > UBound_Renamed) return null;
            ret = pCompFac.CreateDiaphragmEL(this, m_LengthUnits, m_ForceUnits);
            ret.ObjModelData((DiaphragmELType)m_pDB.ElementLoadList[i - 1]);
            return ret;
        }

        public virtual int DiaphragmELPositionByID(int ID)
        {
            // Returns the 1-based rank of the first DiaphragmELType entry whose ObjectID converts
            // to ID, or 0; the rank goes stale once an earlier diaphragm load is deleted.
            int i;
            int index = default(int);

            if (m_pDB == null) return 0;
            if (m_pDB.ElementLoadList == null) return 0;
            int ub1 = m_pDB.ElementLoadList.Length;
            for (i = 0; i <= ub1 - 1; i++)
            {
                if ((m_pDB.ElementLoadList[i] != null) && (m_pDB.ElementLoadList[i].GetType() == typeof(DiaphragmELType)))
                {
                    index = index + 1;
                    if (Convert.ToInt32(m_pDB.ElementLoadList[i].ObjectID) == ID) return index;
                }
            }

            return 0;
        }

        public virtual void DeleteDiaphragmELByPos(int pos)
        {

            // Passes the pos-th DiaphragmELType entry to ObjModelTypeDelete, then nulls its slot;
            // nothing happens for a pos outside 1..count.
            int i;
            int index;
            int indextorem;

            if (m_pDB == null) return;
            if (m_pDB.ElementLoadList == null) return;
            index = 0;
            int UBound_Renamed = m_pDB.ElementLoadList.Length;
            for (i = 1; i <= UBound_Renamed; i++)
            {
                if ((m_pDB.ElementLoadList[i - 1] != null) && (m_pDB.ElementLoadList[i - 1].GetType() == typeof(DiaphragmELType)))
                {
                    index = index + 1; if (index == pos) break;
                }
            }
            if (i > UBound_Renamed) return;
            indextorem = i-1;
            this.ObjModelTypeDelete(m_pDB.ElementLoadList[indextorem]);
            m_pDB.ElementLoadList[indextorem] = null;
        }

        public virtual void DeleteDiaphragmELByID(int ID)
        {
            // Removes only the first DiaphragmELType entry whose ObjectID converts to ID; a null
            // m_pDB or list, or a miss, returns without change.
            int i;
            int index;

            if (m_pDB == null) return;
            if (m_pDB.ElementLoadList == null) return;
            index = 0;
            int UBound_Renamed = m_pDB.ElementLoadList.Length;
            for (i = 1; i <= UBound_Renamed; i++)
            {
                if ((m_pDB.ElementLoadList[i - 1] != null) && ((m_pDB.ElementLoadList[i - 1].GetType() == typeof(DiaphragmELType)) && (Convert.ToInt32(m_pDB.ElementLoadList[i - 1].ObjectID) == ID)))
                    break;
            }
            if (i > UBound_Renamed) return;
            index = i-1;
            this.ObjModelTypeDelete(m_pDB.ElementLoadList[index]);
            m_pDB.ElementLoadList[index] = null;
        }
        public virtual IPSTendonEL CreatePSTendonEL()
        {
            // Builds a PSTendon load through pCompFac in the current units and passes it to ID
            // before returning it.
            IPSTendonEL ret;
            ret = pCompFac.CreatePSTendonEL(this, m_LengthUnits, m_ForceUnits);
            this.ID(ret);
            return ret;
        }

        public virtual int NumberOfPSTendonELs()
        {
            // Counts non-null entries whose exact type is PSTendonELType, giving 0 for a null
            // m_pDB or list.
            int i;
            int index = default(int);
            if (m_pDB == null) return 0;
            if (m_pDB.ElementLoadList == null) return 0;
            int UBound_Renamed = m_pDB.ElementLoadList.Length;
            for (i = 0; i <= UBound_Renamed - 1; i++)
            {
                if ((m_pDB.ElementLoadList[i] != null) && (m_pDB.ElementLoadList[i].GetType() == typeof(PSTendonELType)))
                    index += 1;
            }
            return index;
        }

        public virtual IPSTendonEL GetPSTendonELByPos(int pos)
        {
            // Returns a new wrapper whose data PSTendonELTypeCopy fills from the pos-th non-null
            // PSTendonELType entry, or null when pos lies outside 1..count or m_pDB or the list is
            // null.
            int i;
            int index = default(int);
            IPSTendonEL ret;
            ret = null;
            if (m_pDB == null) return null;
            if (m_pDB.ElementLoadList == null) return null;
            int UBound_Renamed = m_pDB.ElementLoadList.Length;
            for (i = 1; i <= UBound_Renamed; i++)
            {
                int _I3 = i - 1;
                if ((m_pDB.ElementLoadList[_I3] != null) && (m_pDB.ElementLoadList[_I3].GetType() == typeof(PSTendonELType)))
                {
                    index = index + 1;
                    if (index == pos) break;
                }
            }
            // A full pass leaves i at UBound_Renamed + 1; otherwise the break left i one past the
            // matching slot, which the copy below reads as i - 1.
            if (i > UBound_Renamed) return null;
            ret = pCompFac.CreatePSTendonEL(this, m_LengthUnits, m_ForceUnits);
            this.PSTendonELTypeCopy((PSTendonELType)ret.ObjModelData(), (PSTendonELType)m_pDB.ElementLoadList[i-1]);
            return ret;
        }
    }
}
