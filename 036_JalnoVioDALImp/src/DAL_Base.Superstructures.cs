/*
 * Gives the DAL read, create and delete access to the superstructures held in
 * m_pDB.SuperstructureList, one array shared by box girder, slab and open girder kinds. Every
 * lookup walks that array in index order and skips null slots. Positions are 1-based counts of
 * live entries, either of all kinds or of one exact runtime type. IDs are matched by converting
 * each ObjectID with Convert.ToInt32. Plain getters return a separate object built from the stored
 * data, the Real getters give the stored entry itself to the result, and deletes call
 * ObjModelTypeDelete and then null the slot without shrinking the array, so a position read before
 * a delete may name a different entry afterward.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base : IDAL
    {
        /// <summary>
        /// Counts the non-null slots, which is the highest position GetSuperstructureByPos and
        /// DeleteSuperstructureByPos can reach. For [A, null, B] it gives 2 although Length is 3. A
        /// missing database or list gives 0.
        /// </summary>
        public virtual int NumberOfSuperstructures()
        {
            int result = 0;
            if (m_pDB != null && m_pDB.SuperstructureList != null)
            {
                int count = m_pDB.SuperstructureList.Length;
                // The loop runs i from 1 to count and reads slot i - 1, the same 1-based pattern
                // every lookup below uses.
                for (int i = 1; i <= count; i++)
                {
                    if (m_pDB.SuperstructureList[i - 1] != null)
                    {
                        result++;
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Finds the pos-th non-null entry and returns a CopySuperstructure result built from it,
        /// so for [A, null, B] a pos of 2 skips the gap and yields a copy of B. Null comes back
        /// when the database, the list or a matching entry is missing.
        /// </summary>
        public virtual ISuperstructure GetSuperstructureByPos(int pos)
        {
            // seen counts live entries met so far and is compared only after each increment, so it
            // can only match a pos of 1 or more.
            int seen = 0;
            SuperstructureType superstructureType = null;
            int length;
            int i;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    // GetUpperBound(0) + 1 equals Length for a zero-based array, so an empty list
                    // gives length = 0 and the loop never runs.
                    length = 1 + superstructureList.GetUpperBound(0);
                    for (i = 1; i <= length; i++)
                    {
                        if (superstructureList[i - 1] != null)
                        {
                            seen++;
                            if (seen == pos)
                            {
                                break;
                            }
                        }
                    }
                    // The loop breaks with i still at or below length only when the pos-th
                    // non-null entry was found. A pos of 0, a negative pos, or one past the count
                    // leaves i at length + 1, and the method returns null.
                    if (i <= length)
                    {
                        superstructureType = superstructureList[i - 1];
                    }
                }
            }
            // The stored entry itself never leaves this method; only what CopySuperstructure
            // returns does.
            return superstructureType != null ? CopySuperstructure(superstructureType) : null;
        }


        /// <summary>
        /// Scans for the first non-null entry whose ObjectID converts to ID and returns a
        /// CopySuperstructure result for it, or null if none matches. With duplicate IDs the entry
        /// at the lowest array index wins.
        /// </summary>
        public virtual ISuperstructure GetSuperstructureByID(int ID)
        {
            int pos = 0;
            ISuperstructure superstructure = null;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    int i;
                    for (i = 1; i <= count; i++)
                    {
                        SuperstructureType superstructureType = m_pDB.SuperstructureList[i - 1];
                        // The null test comes first so that && short-circuits before ObjectID is
                        // read on an empty slot. Convert.ToInt32 throws if an ObjectID can't be
                        // converted, and that exception leaves the method.
                        if (superstructureType != null && Convert.ToInt32(superstructureType.ObjectID) == ID)
                        {
                            break;
                        }
                    }
                    // i stays at or below count only after a break, so a failed search skips the
                    // copy and null is returned.
                    if (i <= count)
                    {
                        // pos holds the zero-based array index here, not a position among live
                        // entries.
                        pos = i - 1;
                        superstructure = CopySuperstructure(m_pDB.SuperstructureList[pos]);
                    }
                }
            }
            return superstructure;
        }


        /// <summary>
        /// Uses the same position walk as GetSuperstructureByPos, but passes the stored entry to
        /// GetRealSuperstructure instead of CopySuperstructure. Out-of-range positions, including 0
        /// and negatives, give null.
        /// </summary>
        public virtual ISuperstructure GetRealSuperstructureByPos(int pos)
        {
            int index = 0;
            int seen = 0;
            SuperstructureType superstructureType = null;
            int length;
            int i;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    length = 1 + superstructureList.GetUpperBound(0);
                    for (i = 1; i <= length; i++)
                    {
                        if (superstructureList[i - 1] != null)
                        {
                            seen++;
                            if (seen == pos)
                            {
                                break;
                            }
                        }
                    }
                    if (i <= length)
                    {
                        index = i - 1;
                        superstructureType = superstructureList[index];
                    }
                }
            }
            return superstructureType != null ? GetRealSuperstructure(superstructureType) : null;
        }


        /// <summary>
        /// Same ID scan as GetSuperstructureByID, with the found entry passed to
        /// GetRealSuperstructure rather than to CopySuperstructure; duplicates resolve to the
        /// lowest array index.
        /// </summary>
        public virtual ISuperstructure GetRealSuperstructureByID(int ID)
        {
            int pos = 0;
            ISuperstructure superstructure = null;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    int i;
                    for (i = 1; i <= count; i++)
                    {
                        SuperstructureType superstructureType = m_pDB.SuperstructureList[i - 1];
                        if ((superstructureType != null) && (Convert.ToInt32(superstructureType.ObjectID) == ID))
                        {
                            break;
                        }
                    }
                    if (i <= count)
                    {
                        pos = i - 1;
                        superstructure = GetRealSuperstructure(m_pDB.SuperstructureList[pos]);
                    }
                }
            }
            return superstructure;
        }


        /// <summary>
        /// Gives the 1-based position among non-null superstructures of the first one with this ID.
        /// It returns 0 when the list is missing or no superstructure has the ID.
        /// </summary>
        public virtual int SuperstructurePositionByID(int ID)
        {
            // result counts live entries in the same order as GetSuperstructureByPos. For [A(7),
            // null, B(9)] an ID of 9 gives 2, and GetSuperstructureByPos(2) then returns a copy of
            // B, as long as no delete runs in between.
            int result = 0;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    for (int i = 1; i <= count; i++)
                    {
                        SuperstructureType superstructureType = m_pDB.SuperstructureList[i - 1];
                        if (superstructureType != null)
                        {
                            result++;
                            // This returns a 1-based position that counts only non-null slots. If
                            // no superstructure has the ID, the loop runs to the end and the
                            // result is 0.
                            if (Convert.ToInt32(superstructureType.ObjectID) == ID)
                            {
                                return result;
                            }
                        }
                    }
                }
            }
            return 0;
        }


        /// <summary>
        /// Removes the pos-th non-null entry, found with the same walk as GetSuperstructureByPos. A
        /// pos out of range changes nothing and reports nothing.
        /// </summary>
        public virtual void DeleteSuperstructureByPos(int pos)
        {
            int index = 0;
            int seen = 0;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    int i;
                    for (i = 1; i <= count; i++)
                    {
                        if (superstructureList[i - 1] != null)
                        {
                            seen++;
                            if (seen == pos)
                            {
                                break;
                            }
                        }
                    }
                    if (i <= count)
                    {
                        index = i - 1;
                        // ObjModelTypeDelete receives the entry while the list still holds it,
                        // before the slot is cleared.
                        ObjModelTypeDelete(superstructureList[index]);
                        // The slot becomes null and the array keeps its length, so later entries
                        // move down one position. From [A, B, C], deleting pos 2 leaves [A, null,
                        // C], and C is now pos 2.
                        m_pDB.SuperstructureList[index] = null;
                    }
                }
            }
        }


        /// <summary>
        /// Deletes the first entry whose ObjectID converts to ID, using the same scan as
        /// GetSuperstructureByID. With duplicate IDs only the lowest-index one goes, and a missing
        /// ID leaves the list unchanged.
        /// </summary>
        public virtual void DeleteSuperstructureByID(int ID)
        {
            int index = 0;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    int i;
                    for (i = 1; i <= count; i++)
                    {
                        SuperstructureType superstructureType = m_pDB.SuperstructureList[i - 1];
                        if (superstructureType != null && Convert.ToInt32(superstructureType.ObjectID) == ID)
                        {
                            break;
                        }
                    }
                    if (i <= count)
                    {
                        index = i - 1;
                        // The order is the same as in DeleteSuperstructureByPos:
                        // ObjModelTypeDelete runs on the entry first, and only then is the slot
                        // set to null.
                        ObjModelTypeDelete(m_pDB.SuperstructureList[index]);
                        m_pDB.SuperstructureList[index] = null;
                    }
                }
            }
        }


        /// <summary>
        /// Builds a new box girder through pCompFac, giving it this DAL and the current
        /// m_LengthUnits and m_ForceUnits, then passes it to ID before returning it.
        /// </summary>
        public virtual IBoxgirderSuperstructure CreateBoxgirderSuperstructure()
        {
            IBoxgirderSuperstructure boxgirderSuperstructure = pCompFac.CreateBoxgirderSuperstructure(this, m_LengthUnits, m_ForceUnits);
            ID(boxgirderSuperstructure);
            return boxgirderSuperstructure;
        }


        /// <summary>
        /// Counts entries whose runtime type is exactly BoxgirderSuperstructureType. GetType() ==
        /// typeof does not match subclasses, so a type derived from it would be left out of this
        /// count and of every box girder lookup below.
        /// </summary>
        public virtual int NumberOfBoxgirderSuperstructures()
        {
            int result = 0;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    // This loop is zero-based up to GetUpperBound(0), which covers the same slots
                    // as the 1-based loops elsewhere.
                    int upperBound = superstructureList.GetUpperBound(0);
                    for (int i = 0; i <= upperBound; i++)
                    {
                        if (m_pDB.SuperstructureList[i] != null && m_pDB.SuperstructureList[i].GetType() == typeof(BoxgirderSuperstructureType))
                        {
                            result++;
                        }
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Positions here count only box girder entries, so they differ from general positions: in
        /// [slab, box, box] the second box girder is pos 2 here but pos 3 for
        /// GetSuperstructureByPos. A pos of 0 or below, or above the box girder count, returns
        /// null.
        /// </summary>
        public virtual IBoxgirderSuperstructure GetBoxgirderSuperstructureByPos(int pos)
        {
            int index = 0;
            int seen = 0;
            IBoxgirderSuperstructure boxgirderSuperstructure = null;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    int i;
                    for (i = 1; i <= count; i++)
                    {
                        int slot = i - 1;
                        // The null check must come before GetType(), which would throw on a null
                        // slot; && short-circuits to keep that order.
                        if (m_pDB.SuperstructureList[slot] != null && m_pDB.SuperstructureList[slot].GetType() == typeof(BoxgirderSuperstructureType))
                        {
                            seen++;
                            if (seen == pos)
                            {
                                break;
                            }
                        }
                    }
                    if (i <= count)
                    {
                        index = i - 1;
                        // The factory supplies a fresh object. BoxgirderSuperstructureTypeCopy is
                        // given that object's ObjModelData() first and the stored entry second, so
                        // the caller holds a separate object rather than the list entry itself.
                        boxgirderSuperstructure = pCompFac.CreateBoxgirderSuperstructure(this, m_LengthUnits, m_ForceUnits);
                        // The cast of the stored entry holds because the loop only stops on an
                        // exact BoxgirderSuperstructureType; the cast of ObjModelData() needs the
                        // factory object to carry that same type.
                        BoxgirderSuperstructureTypeCopy((BoxgirderSuperstructureType)boxgirderSuperstructure.ObjModelData(), (BoxgirderSuperstructureType)m_pDB.SuperstructureList[index]);
                    }
                }
            }
            return boxgirderSuperstructure;
        }


        /// <summary>
        /// Finds the first box girder whose ObjectID converts to ID. An entry of another kind with
        /// that ID is passed over, so this returns null for it even though GetSuperstructureByID
        /// would find it.
        /// </summary>
        public virtual IBoxgirderSuperstructure GetBoxgirderSuperstructureByID(int ID)
        {
            int index = 0;
            IBoxgirderSuperstructure boxgirderSuperstructure = null;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    int i;
                    for (i = 1; i <= count; i++)
                    {
                        int slot = i - 1;
                        // The conditions are tested left to right: null, then exact type, then ID,
                        // so ObjectID is converted only for box girder entries.
                        if (m_pDB.SuperstructureList[slot] != null && m_pDB.SuperstructureList[slot].GetType() == typeof(BoxgirderSuperstructureType) && Convert.ToInt32(m_pDB.SuperstructureList[slot].ObjectID) == ID)
                        {
                            break;
                        }
                    }
                    if (i <= count)
                    {
                        index = i - 1;
                        boxgirderSuperstructure = pCompFac.CreateBoxgirderSuperstructure(this, m_LengthUnits, m_ForceUnits);
                        // Same copy step as in GetBoxgirderSuperstructureByPos: a new factory
                        // object whose data is filled through BoxgirderSuperstructureTypeCopy from
                        // the stored entry.
                        BoxgirderSuperstructureTypeCopy((BoxgirderSuperstructureType)boxgirderSuperstructure.ObjModelData(), (BoxgirderSuperstructureType)m_pDB.SuperstructureList[index]);
                    }
                }
            }
            return boxgirderSuperstructure;
        }


        /// <summary>
        /// Same walk as GetBoxgirderSuperstructureByPos, but instead of copying, it hands the
        /// stored entry itself to the new object's ObjModelData setter.
        /// </summary>
        public virtual IBoxgirderSuperstructure GetRealBoxgirderSuperstructureByPos(int pos)
        {
            int index = 0;
            int seen = 0;
            IBoxgirderSuperstructure boxgirderSuperstructure = null;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    int i;
                    for (i = 1; i <= count; i++)
                    {
                        int slot = i - 1;
                        if (m_pDB.SuperstructureList[slot] != null && m_pDB.SuperstructureList[slot].GetType() == typeof(BoxgirderSuperstructureType))
                        {
                            seen++;
                            if (seen == pos)
                            {
                                break;
                            }
                        }
                    }
                    if (i <= count)
                    {
                        index = i - 1;
                        boxgirderSuperstructure = pCompFac.CreateBoxgirderSuperstructure(this, m_LengthUnits, m_ForceUnits);
                        // Unlike the copy getters, the new wrapper is given the list's own
                        // BoxgirderSuperstructureType instance.
                        boxgirderSuperstructure.ObjModelData((BoxgirderSuperstructureType)m_pDB.SuperstructureList[index]);
                    }
                }
            }
            return boxgirderSuperstructure;
        }


        /// <summary>
        /// ID lookup for box girders that passes the stored entry to the wrapper through
        /// ObjModelData, as GetRealBoxgirderSuperstructureByPos does; only an exact box girder type
        /// with that ID matches.
        /// </summary>
        public virtual IBoxgirderSuperstructure GetRealBoxgirderSuperstructureByID(int ID)
        {
            int index = 0;
            IBoxgirderSuperstructure boxgirderSuperstructure = null;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    int i;
                    for (i = 1; i <= count; i++)
                    {
                        int slot = i - 1;
                        if (m_pDB.SuperstructureList[slot] != null && m_pDB.SuperstructureList[slot].GetType() == typeof(BoxgirderSuperstructureType) && Convert.ToInt32(m_pDB.SuperstructureList[slot].ObjectID) == ID)
                        {
                            break;
                        }
                    }
                    if (i <= count)
                    {
                        index = i - 1;
                        boxgirderSuperstructure = pCompFac.CreateBoxgirderSuperstructure(this, m_LengthUnits, m_ForceUnits);
                        boxgirderSuperstructure.ObjModelData((BoxgirderSuperstructureType)m_pDB.SuperstructureList[index]);
                    }
                }
            }
            return boxgirderSuperstructure;
        }


        /// <summary>
        /// Returns a 1-based position among box girder entries only, matching the numbering of
        /// GetBoxgirderSuperstructureByPos. In [box(4), slab(5), box(6)] an ID of 6 gives 2 here,
        /// while SuperstructurePositionByID gives 3.
        /// </summary>
        public virtual int BoxgirderSuperstructurePositionByID(int ID)
        {
            int result = 0;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    for (int i = 1; i <= count; i++)
                    {
                        if (m_pDB.SuperstructureList[i - 1] != null && m_pDB.SuperstructureList[i - 1].GetType() == typeof(BoxgirderSuperstructureType))
                        {
                            result++;
                            // The same rule applies here: a missing ID yields 0, and superstructures
                            // of other types are not counted.
                            if (Convert.ToInt32(m_pDB.SuperstructureList[i - 1].ObjectID) == ID)
                            {
                                return result;
                            }
                        }
                    }
                }
            }
            return 0;
        }


        /// <summary>
        /// Removes the pos-th box girder, counted the same way as GetBoxgirderSuperstructureByPos,
        /// after passing it to ObjModelTypeDelete. Entries of other kinds are skipped during the
        /// count and never removed.
        /// </summary>
        public virtual void DeleteBoxgirderSuperstructureByPos(int pos)
        {
            int index = 0;
            int seen = 0;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    int i;
                    for (i = 1; i <= count; i++)
                    {
                        int slot = i - 1;
                        if (m_pDB.SuperstructureList[slot] != null && m_pDB.SuperstructureList[slot].GetType() == typeof(BoxgirderSuperstructureType))
                        {
                            seen++;
                            if (seen == pos)
                            {
                                break;
                            }
                        }
                    }
                    if (i <= count)
                    {
                        index = i - 1;
                        ObjModelTypeDelete(superstructureList[index]);
                        // Nulling the slot also shifts the general positions of later entries, not
                        // just box girder positions, since all kinds share one array.
                        m_pDB.SuperstructureList[index] = null;
                    }
                }
            }
        }


        /// <summary>
        /// Removes the first box girder with this ID. A slab or open girder entry with the same ID
        /// stays in place, and no match leaves the list unchanged.
        /// </summary>
        public virtual void DeleteBoxgirderSuperstructureByID(int ID)
        {
            int index = 0;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    int i;
                    for (i = 1; i <= count; i++)
                    {
                        int slot = i - 1;
                        if (m_pDB.SuperstructureList[slot] != null && m_pDB.SuperstructureList[slot].GetType() == typeof(BoxgirderSuperstructureType) && Convert.ToInt32(m_pDB.SuperstructureList[slot].ObjectID) == ID)
                        {
                            break;
                        }
                    }
                    if (i <= count)
                    {
                        index = i - 1;
                        ObjModelTypeDelete(superstructureList[index]);
                        // ObjModelTypeDelete has already run on this entry by the time its slot is
                        // cleared.
                        m_pDB.SuperstructureList[index] = null;
                    }
                }
            }
        }


        /// <summary>
        /// Same creation steps as CreateBoxgirderSuperstructure, through the slab factory method
        /// with this DAL and the current length and force units.
        /// </summary>
        public virtual ISlabSuperstructure CreateSlabSuperstructure()
        {
            ISlabSuperstructure slabSuperstructure = pCompFac.CreateSlabSuperstructure(this, m_LengthUnits, m_ForceUnits);
            ID(slabSuperstructure);
            return slabSuperstructure;
        }


        /// <summary>
        /// Counts exact SlabSuperstructureType entries, which gives the highest pos the slab
        /// getters and deletes can reach.
        /// </summary>
        public virtual int NumberOfSlabSuperstructures()
        {
            int result = 0;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int upperBound = superstructureList.GetUpperBound(0);
                    for (int i = 0; i <= upperBound; i++)
                    {
                        if (m_pDB.SuperstructureList[i] != null && m_pDB.SuperstructureList[i].GetType() == typeof(SlabSuperstructureType))
                        {
                            result++;
                        }
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// pos counts only slab entries. A pos of 0 or below, or one above
        /// NumberOfSlabSuperstructures, leaves i at count + 1 and returns null.
        /// </summary>
        public virtual ISlabSuperstructure GetSlabSuperstructureByPos(int pos)
        {
            int index = 0;
            int seen = 0;
            ISlabSuperstructure slabSuperstructure = null;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    int i;
                    for (i = 1; i <= count; i++)
                    {
                        int slot = i - 1;
                        if (m_pDB.SuperstructureList[slot] != null && m_pDB.SuperstructureList[slot].GetType() == typeof(SlabSuperstructureType))
                        {
                            seen++;
                            if (seen == pos)
                            {
                                break;
                            }
                        }
                    }
                    if (i <= count)
                    {
                        index = i - 1;
                        slabSuperstructure = pCompFac.CreateSlabSuperstructure(this, m_LengthUnits, m_ForceUnits);
                        // SlabSuperstructureTypeCopy gets the new object's data first and the
                        // stored entry second, so the caller receives a separate object.
                        SlabSuperstructureTypeCopy((SlabSuperstructureType)slabSuperstructure.ObjModelData(), (SlabSuperstructureType)m_pDB.SuperstructureList[index]);
                    }
                }
            }
            return slabSuperstructure;
        }


        /// <summary>
        /// The ID must belong to a slab entry, or null comes back. With duplicates the lowest array
        /// index wins.
        /// </summary>
        public virtual ISlabSuperstructure GetSlabSuperstructureByID(int ID)
        {
            int index = 0;
            ISlabSuperstructure slabSuperstructure = null;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    int i;
                    for (i = 1; i <= count; i++)
                    {
                        int slot = i - 1;
                        if (m_pDB.SuperstructureList[slot] != null && m_pDB.SuperstructureList[slot].GetType() == typeof(SlabSuperstructureType) && Convert.ToInt32(m_pDB.SuperstructureList[slot].ObjectID) == ID)
                        {
                            break;
                        }
                    }
                    if (i <= count)
                    {
                        index = i - 1;
                        slabSuperstructure = pCompFac.CreateSlabSuperstructure(this, m_LengthUnits, m_ForceUnits);
                        SlabSuperstructureTypeCopy((SlabSuperstructureType)slabSuperstructure.ObjModelData(), (SlabSuperstructureType)m_pDB.SuperstructureList[index]);
                    }
                }
            }
            return slabSuperstructure;
        }


        /// <summary>
        /// Position walk over slab entries that passes the stored instance to the new wrapper
        /// instead of copying it.
        /// </summary>
        public virtual ISlabSuperstructure GetRealSlabSuperstructureByPos(int pos)
        {
            int index = 0;
            int seen = 0;
            ISlabSuperstructure slabSuperstructure = null;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    int i;
                    for (i = 1; i <= count; i++)
                    {
                        int slot = i - 1;
                        if (m_pDB.SuperstructureList[slot] != null && m_pDB.SuperstructureList[slot].GetType() == typeof(SlabSuperstructureType))
                        {
                            seen++;
                            if (seen == pos)
                            {
                                break;
                            }
                        }
                    }
                    if (i <= count)
                    {
                        index = i - 1;
                        slabSuperstructure = pCompFac.CreateSlabSuperstructure(this, m_LengthUnits, m_ForceUnits);
                        // The wrapper receives the list's own SlabSuperstructureType through its
                        // ObjModelData setter.
                        slabSuperstructure.ObjModelData((SlabSuperstructureType)m_pDB.SuperstructureList[index]);
                    }
                }
            }
            return slabSuperstructure;
        }


        /// <summary>
        /// ID counterpart of GetRealSlabSuperstructureByPos: the first exact slab whose ObjectID
        /// converts to ID is handed to a new wrapper uncopied.
        /// </summary>
        public virtual ISlabSuperstructure GetRealSlabSuperstructureByID(int ID)
        {
            int index = 0;
            ISlabSuperstructure slabSuperstructure = null;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    int i;
                    for (i = 1; i <= count; i++)
                    {
                        int slot = i - 1;
                        if (m_pDB.SuperstructureList[slot] != null && m_pDB.SuperstructureList[slot].GetType() == typeof(SlabSuperstructureType) && Convert.ToInt32(m_pDB.SuperstructureList[slot].ObjectID) == ID)
                        {
                            break;
                        }
                    }
                    if (i <= count)
                    {
                        index = i - 1;
                        slabSuperstructure = pCompFac.CreateSlabSuperstructure(this, m_LengthUnits, m_ForceUnits);
                        slabSuperstructure.ObjModelData((SlabSuperstructureType)m_pDB.SuperstructureList[index]);
                    }
                }
            }
            return slabSuperstructure;
        }


        /// <summary>
        /// In [slab(2), box(3), slab(8)] an ID of 8 gives 2 here, while SuperstructurePositionByID
        /// gives 3.
        /// </summary>
        public virtual int SlabSuperstructurePositionByID(int ID)
        {
            int result = 0;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    for (int i = 1; i <= count; i++)
                    {
                        if (m_pDB.SuperstructureList[i - 1] != null && m_pDB.SuperstructureList[i - 1].GetType() == typeof(SlabSuperstructureType))
                        {
                            result++;
                            // A missing ID yields 0. Only exact SlabSuperstructureType instances
                            // take part in the count.
                            if (Convert.ToInt32(m_pDB.SuperstructureList[i - 1].ObjectID) == ID)
                            {
                                return result;
                            }
                        }
                    }
                }
            }
            return 0;
        }


        /// <summary>
        /// Deletes the pos-th slab entry after passing it to ObjModelTypeDelete. Later slabs drop
        /// one position, and a pos out of range does nothing.
        /// </summary>
        public virtual void DeleteSlabSuperstructureByPos(int pos)
        {
            int index = 0;
            int seen = 0;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    int i;
                    for (i = 1; i <= count; i++)
                    {
                        int slot = i - 1;
                        if (m_pDB.SuperstructureList[slot] != null && m_pDB.SuperstructureList[slot].GetType() == typeof(SlabSuperstructureType))
                        {
                            seen++;
                            if (seen == pos)
                            {
                                break;
                            }
                        }
                    }
                    if (i <= count)
                    {
                        index = i - 1;
                        ObjModelTypeDelete(superstructureList[index]);
                        m_pDB.SuperstructureList[index] = null;
                    }
                }
            }
        }


        /// <summary>
        /// Deletes the first slab with this ID, or does nothing if no slab has it; other kinds with
        /// that ID are left in place.
        /// </summary>
        public virtual void DeleteSlabSuperstructureByID(int ID)
        {
            int index = 0;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    int i;
                    for (i = 1; i <= count; i++)
                    {
                        int slot = i - 1;
                        if (m_pDB.SuperstructureList[slot] != null && m_pDB.SuperstructureList[slot].GetType() == typeof(SlabSuperstructureType) && Convert.ToInt32(m_pDB.SuperstructureList[slot].ObjectID) == ID)
                        {
                            break;
                        }
                    }
                    if (i <= count)
                    {
                        index = i - 1;
                        ObjModelTypeDelete(superstructureList[index]);
                        m_pDB.SuperstructureList[index] = null;
                    }
                }
            }
        }


        /// <summary>
        /// Same creation steps as the other Create methods, through the open girder factory method,
        /// with the new object passed to ID before it is returned.
        /// </summary>
        public virtual IOpenGirderSuperstructureType CreateOpenGirderSuperstructureType()
        {
            IOpenGirderSuperstructureType openGirderSuperstructureType = pCompFac.CreateOpenGirderSuperstructureType(this, m_LengthUnits, m_ForceUnits);
            ID(openGirderSuperstructureType);
            return openGirderSuperstructureType;
        }


        /// <summary>
        /// Counts exact OpenGirderSuperstructureType entries in the shared list; subclasses and
        /// null slots are not counted.
        /// </summary>
        public virtual int NumberOfOpenGirderSuperstructureType()
        {
            int result = 0;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int upperBound = superstructureList.GetUpperBound(0);
                    for (int i = 0; i <= upperBound; i++)
                    {
                        if (m_pDB.SuperstructureList[i] != null && m_pDB.SuperstructureList[i].GetType() == typeof(OpenGirderSuperstructureType))
                        {
                            result++;
                        }
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Returns a copy of the pos-th open girder entry, counting only that exact type, or null
        /// when pos is out of range.
        /// </summary>
        public virtual IOpenGirderSuperstructureType GetOpenGirderSuperstructureTypeByPos(int pos)
        {
            int index = 0;
            int seen = 0;
            IOpenGirderSuperstructureType openGirderSuperstructureType = null;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    int i;
                    for (i = 1; i <= count; i++)
                    {
                        int slot = i - 1;
                        if (m_pDB.SuperstructureList[slot] != null && m_pDB.SuperstructureList[slot].GetType() == typeof(OpenGirderSuperstructureType))
                        {
                            seen++;
                            if (seen == pos)
                            {
                                break;
                            }
                        }
                    }
                    if (i <= count)
                    {
                        index = i - 1;
                        openGirderSuperstructureType = pCompFac.CreateOpenGirderSuperstructureType(this, m_LengthUnits, m_ForceUnits);
                        // The stored entry is cast back to OpenGirderSuperstructureType, which
                        // holds because the loop matched that exact type. The factory object's
                        // data must also be of that type for its cast to succeed.
                        OpenGirderSuperstructureTypeCopy((OpenGirderSuperstructureType)openGirderSuperstructureType.ObjModelData(), (OpenGirderSuperstructureType)m_pDB.SuperstructureList[index]);
                    }
                }
            }
            return openGirderSuperstructureType;
        }


        /// <summary>
        /// Returns a copy of the first open girder whose ObjectID converts to ID, or null. Entries
        /// of other kinds with that ID are passed over.
        /// </summary>
        public virtual IOpenGirderSuperstructureType GetOpenGirderSuperstructureTypeByID(int ID)
        {
            int index = 0;
            IOpenGirderSuperstructureType openGirderSuperstructureType = null;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    int i;
                    for (i = 1; i <= count; i++)
                    {
                        int slot = i - 1;
                        if (m_pDB.SuperstructureList[slot] != null && m_pDB.SuperstructureList[slot].GetType() == typeof(OpenGirderSuperstructureType) && Convert.ToInt32(m_pDB.SuperstructureList[slot].ObjectID) == ID)
                        {
                            break;
                        }
                    }
                    if (i <= count)
                    {
                        index = i - 1;
                        openGirderSuperstructureType = pCompFac.CreateOpenGirderSuperstructureType(this, m_LengthUnits, m_ForceUnits);
                        OpenGirderSuperstructureTypeCopy((OpenGirderSuperstructureType)openGirderSuperstructureType.ObjModelData(), (OpenGirderSuperstructureType)m_pDB.SuperstructureList[index]);
                    }
                }
            }
            return openGirderSuperstructureType;
        }


        /// <summary>
        /// Open girder position walk that gives the stored entry itself to the new wrapper's
        /// ObjModelData setter instead of copying it.
        /// </summary>
        public virtual IOpenGirderSuperstructureType GetRealOpenGirderSuperstructureTypeByPos(int pos)
        {
            int index = 0;
            int seen = 0;
            IOpenGirderSuperstructureType openGirderSuperstructureType = null;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    int i;
                    for (i = 1; i <= count; i++)
                    {
                        int slot = i - 1;
                        if (m_pDB.SuperstructureList[slot] != null && m_pDB.SuperstructureList[slot].GetType() == typeof(OpenGirderSuperstructureType))
                        {
                            seen++;
                            if (seen == pos)
                            {
                                break;
                            }
                        }
                    }
                    if (i <= count)
                    {
                        index = i - 1;
                        openGirderSuperstructureType = pCompFac.CreateOpenGirderSuperstructureType(this, m_LengthUnits, m_ForceUnits);
                        openGirderSuperstructureType.ObjModelData((OpenGirderSuperstructureType)m_pDB.SuperstructureList[index]);
                    }
                }
            }
            return openGirderSuperstructureType;
        }


        /// <summary>
        /// ID counterpart of GetRealOpenGirderSuperstructureTypeByPos. The first exact open girder
        /// with that ID goes uncopied to a new wrapper, and no match gives null.
        /// </summary>
        public virtual IOpenGirderSuperstructureType GetRealOpenGirderSuperstructureTypeByID(int ID)
        {
            int index = 0;
            IOpenGirderSuperstructureType openGirderSuperstructureType = null;
            if (m_pDB != null)
            {
                SuperstructureType[] superstructureList = m_pDB.SuperstructureList;
                if (superstructureList != null)
                {
                    int count = superstructureList.Length;
                    int i;
                    for (i = 1; i <= count; i++)
                    {
                        int slot = i - 1;
                        if (m_pDB.SuperstructureList[slot] != null && m_pDB.SuperstructureList[slot].GetType() == typeof(OpenGirderSuperstructureType) && Convert.ToInt32(m_pDB.SuperstructureList[slot].ObjectID) == ID)
                        {
                            break;
                        }
                    }
                    if (i <= count)
                    {
                        index = i - 1;
                        openGirderSuperstructureType = pCompFac.CreateOpenGirderSuperstructureType(this, m_LengthUnits, m_ForceUnits);
                        openGirderSuperstructureType.ObjModelData((OpenGirderSuperstructureType)m_pDB.SuperstructureList[index]);
                    }
                }
            }
            return openGirderSuperstructureType;
        }
    }
}
