/*
 * Finds, counts, wraps and removes element loads of four kinds (distributed, initial strain,
 * concentrated moment and point) that all sit together in the one array m_pDB.ElementLoadList.
 * Each routine walks that array from index 0, skips null slots, and picks out one kind by exact
 * runtime type, so a position is the 1-based rank of an entry among the non-null entries of that
 * kind. Get methods build a wrapper through pCompFac with the current length and force units and
 * fill it through the kind's copy routine, while GetReal methods hand the stored instance itself
 * to the wrapper. Deletes null a slot in place, so later entries of that kind move up one
 * position.
 */
namespace JalnoVio.DAL_Imp
{
    using JalnoVio.DAL;
    using JalnoVio.EngrUnits;

    public abstract partial class DAL_Base : IDAL
    {
        #region DistributedEL

        /// <summary>
        /// Returns a wrapper for the pos-th DistributedELType entry, counting from 1 and ignoring
        /// null slots and entries of other kinds. For a list [PointELType, DistributedELType ID 7,
        /// null, DistributedELType ID 9], pos 2 skips index 0 and index 2 and lands on index 3 (ID
        /// 9). Returns null when m_pDB or the list is null, when pos is 0 or negative, or when pos
        /// is larger than the number of such entries.
        /// </summary>
        public virtual IDistributedEL GetDistributedELByPos(int pos)
        {
            int i, j;
            IDistributedEL d;
            int Count = 0;
            d = null;
            // Both null checks make an unloaded database or a missing list read as empty, so the
            // method returns null instead of throwing.
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    // j holds the array length, read once before the loop starts; nothing in the
                    // loop resizes the array.
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                    {
                        switch (m_pDB.ElementLoadList[i])
                        {
                            // Null slots, such as those the Delete methods leave, are passed over
                            // without being counted; handling them here also keeps GetType from
                            // being called on null.
                            case null:
                                break;
                            default:
                                // An exact type comparison, unlike an "is" test, excludes any
                                // class derived from DistributedELType, so such an entry is
                                // neither counted nor returned.
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(DistributedELType))
                                {
                                    // Count is raised before it is compared, which makes positions
                                    // 1-based: the first matching entry has Count 1.
                                    ++Count;
                                    if (Count == pos)
                                    {
                                        // A fresh wrapper is created on every call and carries the
                                        // DAL's current m_LengthUnits and m_ForceUnits, so two
                                        // calls with the same pos give two distinct wrapper
                                        // objects.
                                        d = pCompFac.CreateDistributedEL(this, m_LengthUnits, m_ForceUnits);

                                        // The wrapper's model data is cast to DistributedELType,
                                        // so the factory has to produce a wrapper whose
                                        // ObjModelData is of that type or the cast throws. The
                                        // wrapper's own model object goes first and the stored
                                        // entry second into DistributedELTypeCopy; the stored
                                        // instance itself is not given to the wrapper, unlike in
                                        // GetRealDistributedELByPos.
                                        this.DistributedELTypeCopy((DistributedELType)d.ObjModelData(), (DistributedELType)m_pDB.ElementLoadList[i]);
                                        // Returning inside the loop stops at the first match, so
                                        // entries after it are never examined.
                                        return d;
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            return d;
        }

        /// <summary>
        /// Finds the first DistributedELType entry whose ObjectID, converted with Convert.ToInt32,
        /// equals ID, and returns a wrapper filled the same way as in GetDistributedELByPos.
        /// Entries of other kinds carrying the same ID are ignored, because the type test is
        /// evaluated first and the &amp;&amp; stops before the conversion. Returns null if no entry
        /// matches or if the database or list is null.
        /// </summary>
        public virtual IDistributedEL GetDistributedELByID(int ID)
        {
            int i, j;
            IDistributedEL d = null;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                // Convert.ToInt32 is applied to the ObjectID of each entry of this
                                // kind until one matches; there is no try block, so if a value
                                // cannot be converted the exception leaves the method and no
                                // wrapper is returned.
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(DistributedELType) &&
                                   System.Convert.ToInt32(m_pDB.ElementLoadList[i].ObjectID) == ID)
                                {
                                    d = pCompFac.CreateDistributedEL(this, m_LengthUnits, m_ForceUnits);

                                    this.DistributedELTypeCopy((DistributedELType)d.ObjModelData(), (DistributedELType)m_pDB.ElementLoadList[i]);
                                    // If several entries share the ID, only the one with the
                                    // lowest array index is returned.
                                    return d;
                                }
                                break;
                        }
                }
            }
            return d;
        }

        /*********************************************
         * *******  NEW REAL ********
         **********************************************/
        public virtual IDistributedEL GetRealDistributedELByPos(int pos)
        {
            // Selects an entry with the same 1-based counting as GetDistributedELByPos, so the
            // same pos names the same stored entry in both methods; only the way the wrapper is
            // filled differs.
            int i, j;
            IDistributedEL d;
            int Count = 0;
            d = null;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                    {
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(DistributedELType))
                                {
                                    ++Count;
                                    if (Count == pos)
                                    {
                                        d = pCompFac.CreateDistributedEL(this, m_LengthUnits, m_ForceUnits);
                                        // The stored DistributedELType object is passed straight
                                        // to the wrapper's ObjModelData overload instead of
                                        // through DistributedELTypeCopy, so the wrapper is handed
                                        // the very instance held in ElementLoadList.
                                        d.ObjModelData((DistributedELType)m_pDB.ElementLoadList[i]);
                                        return d;
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            return d;
        }

        public virtual IDistributedEL GetRealDistributedELByID(int ID)
        {
            // Same match rule as GetDistributedELByID (exact type first, then converted ObjectID
            // equal to ID, first match wins), with the wrapper receiving the stored instance as in
            // GetRealDistributedELByPos.
            int i, j;
            IDistributedEL d = null;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(DistributedELType) &&
                                   System.Convert.ToInt32(m_pDB.ElementLoadList[i].ObjectID) == ID)
                                {
                                    d = pCompFac.CreateDistributedEL(this, m_LengthUnits, m_ForceUnits);
                                    d.ObjModelData((DistributedELType)m_pDB.ElementLoadList[i]);
                                    return d;
                                }
                                break;
                        }
                }
            }
            return d;
        }

        public virtual int DistributedELPositionByID(int ID)
        {
            // Turns an ID into the 1-based position that GetDistributedELByPos and
            // DeleteDistributedELByPos accept. With [DistributedELType ID 7, null, PointELType,
            // DistributedELType ID 9], ID 9 gives 2. Returns 0 when nothing matches or the
            // database or list is null; 0 is never a valid position, so passing it on to a ByPos
            // method returns null or deletes nothing.
            int i, j;
            int Count = 0;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                    {
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(DistributedELType))
                                {
                                    // The increment comes before the ID test so that the matching
                                    // entry itself is counted; with the order swapped, every
                                    // position returned would be one too low.
                                    ++Count;
                                    if (System.Convert.ToInt32(m_pDB.ElementLoadList[i].ObjectID) == ID)
                                    {
                                        return Count;
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            return 0;
        }

        public virtual void DeleteDistributedELByPos(int pos)
        {
            // Removes the pos-th DistributedELType entry, found with the same counting as
            // GetDistributedELByPos. A pos of 0, a negative pos or one past the last entry deletes
            // nothing and reports nothing to the caller.
            int i, j, filter = 0;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(DistributedELType))
                                {
                                    ++filter;
                                    // filter keeps rising after a hit, so only one entry can ever
                                    // equal pos even though the loop goes on to the end of the
                                    // array.
                                    if (filter == pos)
                                    {
                                        int delete = i;
                                        // ObjModelTypeDelete is handed the stored entry while it
                                        // is still in its slot; this call has to come first,
                                        // because the next line clears the slot and the reference
                                        // would then be gone.
                                        this.ObjModelTypeDelete(m_pDB.ElementLoadList[delete]);
                                        // The array keeps its length; the slot becomes a null hole
                                        // that every method in this class skips. Later entries of
                                        // this kind therefore move up one position: deleting pos 1
                                        // from [DistributedELType ID 7, DistributedELType ID 9]
                                        // leaves ID 9 at pos 1.
                                        m_pDB.ElementLoadList[delete] = null;
                                    }
                                }
                                break;
                        }
                }
            }
        }

        public virtual void DeleteDistributedELByID(int ID)
        {
            // Clears every DistributedELType entry whose converted ObjectID equals ID, not only
            // the first, because the loop has no early exit; with two entries sharing ID 5, both
            // slots become null. An ID that matches nothing leaves the list unchanged.
            int i, j, delete;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(DistributedELType) &&
                                   System.Convert.ToInt32(m_pDB.ElementLoadList[i].ObjectID) == ID)
                                {
                                    delete = i;
                                    // Same order as the positional delete: ObjModelTypeDelete
                                    // receives the entry before its slot is set to null.
                                    this.ObjModelTypeDelete(m_pDB.ElementLoadList[delete]);
                                    m_pDB.ElementLoadList[delete] = null;
                                }
                                break;
                        }
                }
            }
        }

        #endregion DistributedEL

        #region InitialStrainEL

        public virtual IInitialStrainEL CreateInitialStrainEL()
        {
            // Builds a new wrapper through pCompFac with the DAL's current length and force units,
            // then passes it to ID before returning it.
            IInitialStrainEL d;
            d = pCompFac.CreateInitialStrainEL(this, m_LengthUnits, m_ForceUnits);
            this.ID(d);
            return d;
        }

        public virtual int NumberOfInitialStrainELs()
        {
            // Counts the non-null InitialStrainELType entries; this total is the largest pos that
            // GetInitialStrainELByPos and DeleteInitialStrainELByPos accept. Returns 0 for a null
            // database or list.
            int i, j, Count = 0;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    // i walks up while j counts the remaining slots down from Length, so the body
                    // runs exactly Length times, the same as an i < Length loop; for Length 3, j
                    // takes 3, 2, 1 while i takes 0, 1, 2.
                    for (i = 0, j = m_pDB.ElementLoadList.Length; j > 0; i++, j--)
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                // The exact type match is the same test the lookup and delete
                                // methods use, so this count and their positions agree.
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(InitialStrainELType))
                                    ++Count;
                                break;
                        }
                }
            }
            return Count;
        }

        public virtual IInitialStrainEL GetInitialStrainELByPos(int pos)
        {
            // Same scheme as GetDistributedELByPos for InitialStrainELType entries: with
            // [InitialStrainELType, ConMomentELType, InitialStrainELType], pos 2 returns the entry
            // at index 2 and pos 3 returns null.
            int i, j;
            IInitialStrainEL d;
            int Count = 0;
            d = null;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                    {
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(InitialStrainELType))
                                {
                                    ++Count;
                                    if (Count == pos)
                                    {
                                        d = pCompFac.CreateInitialStrainEL(this, m_LengthUnits, m_ForceUnits);

                                        // Copy route: the wrapper's own InitialStrainELType model
                                        // object and the stored entry both go to
                                        // InitialStrainELTypeCopy, and the stored instance is not
                                        // handed to the wrapper; the cast throws if the factory's
                                        // wrapper holds a different model type.
                                        this.InitialStrainELTypeCopy((InitialStrainELType)d.ObjModelData(), (InitialStrainELType)m_pDB.ElementLoadList[i]);
                                        return d;
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            return d;
        }

        public virtual IInitialStrainEL GetInitialStrainELByID(int ID)
        {
            // Returns a wrapper for the first InitialStrainELType entry whose ObjectID converts to
            // ID, or null. The type test runs first, so an entry of another kind with the same ID
            // is never converted or matched.
            int i, j;
            IInitialStrainEL d = null;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(InitialStrainELType) &&
                                   System.Convert.ToInt32(m_pDB.ElementLoadList[i].ObjectID) == ID)
                                {
                                    d = pCompFac.CreateInitialStrainEL(this, m_LengthUnits, m_ForceUnits);

                                    this.InitialStrainELTypeCopy((InitialStrainELType)d.ObjModelData(), (InitialStrainELType)m_pDB.ElementLoadList[i]);
                                    return d;
                                }
                                break;
                        }
                }
            }
            return d;
        }

        /*********************************************
         * *******  NEW REAL ********
         **********************************************/
        public virtual IInitialStrainEL GetRealInitialStrainELByPos(int pos)
        {
            // Uses the same positions as GetInitialStrainELByPos, but the wrapper is given the
            // stored InitialStrainELType instance itself through ObjModelData rather than through
            // the copy routine.
            int i, j;
            IInitialStrainEL d;
            int Count = 0;
            d = null;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                    {
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(InitialStrainELType))
                                {
                                    ++Count;
                                    if (Count == pos)
                                    {
                                        d = pCompFac.CreateInitialStrainEL(this, m_LengthUnits, m_ForceUnits);
                                        d.ObjModelData((InitialStrainELType)m_pDB.ElementLoadList[i]);
                                        return d;
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            return d;
        }

        public virtual IInitialStrainEL GetRealInitialStrainELByID(int ID)
        {
            // Matches like GetInitialStrainELByID and, like GetRealInitialStrainELByPos, hands the
            // stored instance of the first match to the new wrapper.
            int i, j;
            IInitialStrainEL d = null;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(InitialStrainELType) &&
                                   System.Convert.ToInt32(m_pDB.ElementLoadList[i].ObjectID) == ID)
                                {
                                    d = pCompFac.CreateInitialStrainEL(this, m_LengthUnits, m_ForceUnits);
                                    d.ObjModelData((InitialStrainELType)m_pDB.ElementLoadList[i]);
                                    return d;
                                }
                                break;
                        }
                }
            }
            return d;
        }

        public virtual int InitialStrainELPositionByID(int ID)
        {
            // Inverse of GetInitialStrainELByPos for a given ID: with [InitialStrainELType ID 3,
            // PointELType ID 4, InitialStrainELType ID 4], ID 4 gives 2, because the PointELType
            // is neither counted nor matched. Returns 0 when the ID is absent.
            int i, j;
            int Count = 0;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                    {
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(InitialStrainELType))
                                {
                                    ++Count;
                                    if (System.Convert.ToInt32(m_pDB.ElementLoadList[i].ObjectID) == ID)
                                    {
                                        return Count;
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            return 0;
        }

        public virtual void DeleteInitialStrainELByPos(int pos)
        {
            // Nulls at most one slot, the pos-th InitialStrainELType entry, after passing it to
            // ObjModelTypeDelete. Positions are worked out again on every call, so deleting pos 1
            // twice removes the first two entries in turn.
            int i, j, filter = 0;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(InitialStrainELType))
                                {
                                    ++filter;
                                    if (filter == pos)
                                    {
                                        int delete = i;
                                        this.ObjModelTypeDelete(m_pDB.ElementLoadList[delete]);
                                        m_pDB.ElementLoadList[delete] = null;
                                    }
                                }
                                break;
                        }
                }
            }
        }

        public virtual void DeleteInitialStrainELByID(int ID)
        {
            // Removes all InitialStrainELType entries whose converted ObjectID equals ID; the loop
            // carries on past each hit, and entries of other kinds with that ID are left alone.
            int i, j, delete;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(InitialStrainELType) &&
                                   System.Convert.ToInt32(m_pDB.ElementLoadList[i].ObjectID) == ID)
                                {
                                    delete = i;
                                    this.ObjModelTypeDelete(m_pDB.ElementLoadList[delete]);
                                    m_pDB.ElementLoadList[delete] = null;
                                }
                                break;
                        }
                }
            }
        }

        #endregion InitialStrainEL

        #region ConMomentEL

        public virtual IConMomentEL CreateConMomentEL()
        {
            // Builds a new concentrated-moment wrapper through pCompFac with the DAL's current
            // length and force units, and passes it to ID before returning it.
            IConMomentEL d;
            d = pCompFac.CreateConMomentEL(this, m_LengthUnits, m_ForceUnits);
            this.ID(d);
            return d;
        }

        public virtual int NumberOfConMomentELs()
        {
            // Counts the non-null ConMomentELType entries, which gives the highest position that
            // the ConMomentEL ByPos methods can find; 0 when the database or list is null.
            int i, j, Count = 0;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    // Runs Length times: j counts down from Length to 1 while i indexes from 0 to
                    // Length - 1.
                    for (i = 0, j = m_pDB.ElementLoadList.Length; j > 0; i++, j--)
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(ConMomentELType))
                                    ++Count;
                                break;
                        }
                }
            }
            return Count;
        }

        public virtual IConMomentEL GetConMomentELByPos(int pos)
        {
            // Returns a wrapper for the pos-th ConMomentELType entry (1-based, nulls and other
            // kinds skipped), or null if pos is not in 1 through NumberOfConMomentELs().
            int i, j;
            IConMomentEL d;
            int Count = 0;
            d = null;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                    {
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(ConMomentELType))
                                {
                                    ++Count;
                                    if (Count == pos)
                                    {
                                        d = pCompFac.CreateConMomentEL(this, m_LengthUnits, m_ForceUnits);

                                        // The wrapper's ConMomentELType model object and the
                                        // stored entry are both passed to ConMomentELTypeCopy; the
                                        // stored object is not handed to the wrapper itself.
                                        this.ConMomentELTypeCopy((ConMomentELType)d.ObjModelData(), (ConMomentELType)m_pDB.ElementLoadList[i]);
                                        return d;
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            return d;
        }

        public virtual IConMomentEL GetConMomentELByID(int ID)
        {
            // First ConMomentELType entry whose converted ObjectID equals ID wins; returns null if
            // none does.
            int i, j;
            IConMomentEL d = null;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(ConMomentELType) &&
                                   System.Convert.ToInt32(m_pDB.ElementLoadList[i].ObjectID) == ID)
                                {
                                    d = pCompFac.CreateConMomentEL(this, m_LengthUnits, m_ForceUnits);

                                    this.ConMomentELTypeCopy((ConMomentELType)d.ObjModelData(), (ConMomentELType)m_pDB.ElementLoadList[i]);
                                    return d;
                                }
                                break;
                        }
                }
            }
            return d;
        }

        /*********************************************
         * *******  NEW REAL ********
         **********************************************/
        public virtual IConMomentEL GetRealConMomentELByPos(int pos)
        {
            // Same position rule as GetConMomentELByPos, so the same pos picks the same stored
            // entry, but here that stored instance itself is given to the wrapper.
            int i, j;
            IConMomentEL d;
            int Count = 0;
            d = null;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                    {
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(ConMomentELType))
                                {
                                    ++Count;
                                    if (Count == pos)
                                    {
                                        d = pCompFac.CreateConMomentEL(this, m_LengthUnits, m_ForceUnits);
                                        // The wrapper receives the instance held in
                                        // ElementLoadList through the ObjModelData overload, not
                                        // through ConMomentELTypeCopy.
                                        d.ObjModelData((ConMomentELType)m_pDB.ElementLoadList[i]);
                                        return d;
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            return d;
        }

        public virtual IConMomentEL GetRealConMomentELByID(int ID)
        {
            // Matches like GetConMomentELByID and, like GetRealConMomentELByPos, gives the stored
            // instance of the first match to the wrapper.
            int i, j;
            IConMomentEL d = null;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(ConMomentELType) &&
                                   System.Convert.ToInt32(m_pDB.ElementLoadList[i].ObjectID) == ID)
                                {
                                    d = pCompFac.CreateConMomentEL(this, m_LengthUnits, m_ForceUnits);
                                    d.ObjModelData((ConMomentELType)m_pDB.ElementLoadList[i]);
                                    return d;
                                }
                                break;
                        }
                }
            }
            return d;
        }

        public virtual int ConMomentELPositionByID(int ID)
        {
            // With [ConMomentELType ID 2, null, ConMomentELType ID 8], ID 8 gives 2 and ID 5 gives
            // 0; the result can be passed straight to GetConMomentELByPos or
            // DeleteConMomentELByPos.
            int i, j;
            int Count = 0;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                    {
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(ConMomentELType))
                                {
                                    ++Count;
                                    if (System.Convert.ToInt32(m_pDB.ElementLoadList[i].ObjectID) == ID)
                                    {
                                        return Count;
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            return 0;
        }

        public virtual void DeleteConMomentELByPos(int pos)
        {
            // Deletes the pos-th ConMomentELType entry, counted as in GetConMomentELByPos; a pos
            // outside 1 through the current count leaves the list untouched.
            int i, j, filter = 0;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(ConMomentELType))
                                {
                                    ++filter;
                                    // filter is not reset after a hit, so at most one slot is
                                    // cleared per call.
                                    if (filter == pos)
                                    {
                                        int delete = i;
                                        this.ObjModelTypeDelete(m_pDB.ElementLoadList[delete]);
                                        m_pDB.ElementLoadList[delete] = null;
                                    }
                                }
                                break;
                        }
                }
            }
        }

        public virtual void DeleteConMomentELByID(int ID)
        {
            // Clears every ConMomentELType entry whose converted ObjectID equals ID, since the
            // loop never stops early; each is passed to ObjModelTypeDelete before its slot is
            // nulled.
            int i, j, delete;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(ConMomentELType) &&
                                   System.Convert.ToInt32(m_pDB.ElementLoadList[i].ObjectID) == ID)
                                {
                                    delete = i;
                                    this.ObjModelTypeDelete(m_pDB.ElementLoadList[delete]);
                                    m_pDB.ElementLoadList[delete] = null;
                                }
                                break;
                        }
                }
            }
        }

        #endregion ConMomentEL

        #region PointEL

        public virtual IPointEL CreatePointEL()
        {
            // Builds a new point-load wrapper through pCompFac with the DAL's current length and
            // force units, and passes it to ID before returning it.
            IPointEL d;
            d = pCompFac.CreatePointEL(this, m_LengthUnits, m_ForceUnits);
            this.ID(d);
            return d;
        }

        public virtual int NumberOfPointELs()
        {
            // Counts the non-null PointELType entries, the upper bound for the PointEL ByPos
            // methods; derived types are not counted because the type comparison is exact.
            int i, j, Count = 0;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    // Runs Length times, with i rising from 0 as j falls from Length to 1.
                    for (i = 0, j = m_pDB.ElementLoadList.Length; j > 0; i++, j--)
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(PointELType))
                                    ++Count;
                                break;
                        }
                }
            }
            return Count;
        }

        public virtual IPointEL GetPointELByPos(int pos)
        {
            // Returns a wrapper for the pos-th PointELType entry, 1-based with nulls and other
            // kinds skipped: with [PointELType, DistributedELType, PointELType], pos 2 gives the
            // entry at index 2. Null for pos outside range or a missing list.
            int i, j;
            IPointEL d;
            int Count = 0;
            d = null;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                    {
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(PointELType))
                                {
                                    ++Count;
                                    if (Count == pos)
                                    {
                                        d = pCompFac.CreatePointEL(this, m_LengthUnits, m_ForceUnits);

                                        // The wrapper's PointELType model object and the stored
                                        // entry are passed to PointELTypeCopy; the cast throws if
                                        // the factory's wrapper holds another model type.
                                        this.PointELTypeCopy((PointELType)d.ObjModelData(), (PointELType)m_pDB.ElementLoadList[i]);
                                        return d;
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            return d;
        }

        public virtual IPointEL GetPointELByID(int ID)
        {
            // Returns a wrapper for the first PointELType entry whose ObjectID converts to ID;
            // entries of other kinds with that ID are skipped by the type test before any
            // conversion.
            int i, j;
            IPointEL d = null;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(PointELType) &&
                                   System.Convert.ToInt32(m_pDB.ElementLoadList[i].ObjectID) == ID)
                                {
                                    d = pCompFac.CreatePointEL(this, m_LengthUnits, m_ForceUnits);

                                    this.PointELTypeCopy((PointELType)d.ObjModelData(), (PointELType)m_pDB.ElementLoadList[i]);
                                    return d;
                                }
                                break;
                        }
                }
            }
            return d;
        }

        /*********************************************
         * *******  NEW REAL ********
         **********************************************/
        public virtual IPointEL GetRealPointELByPos(int pos)
        {
            // Same position rule as GetPointELByPos, so the same pos picks the same stored entry,
            // but that stored instance itself is given to the wrapper.
            int i, j;
            IPointEL d;
            int Count = 0;
            d = null;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                    {
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(PointELType))
                                {
                                    ++Count;
                                    if (Count == pos)
                                    {
                                        d = pCompFac.CreatePointEL(this, m_LengthUnits, m_ForceUnits);
                                        // The instance held in ElementLoadList goes to the wrapper
                                        // through the ObjModelData overload, not through
                                        // PointELTypeCopy.
                                        d.ObjModelData((PointELType)m_pDB.ElementLoadList[i]);
                                        return d;
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            return d;
        }

        public virtual IPointEL GetRealPointELByID(int ID)
        {
            // Matches like GetPointELByID and, like GetRealPointELByPos, hands the stored instance
            // of the first match to the new wrapper; returns null when no PointELType entry has
            // that ID.
            int i, j;
            IPointEL d = null;
            if (m_pDB != null)
            {
                if (m_pDB.ElementLoadList != null)
                {
                    for (i = 0, j = m_pDB.ElementLoadList.Length; i < j; i++)
                        switch (m_pDB.ElementLoadList[i])
                        {
                            case null:
                                break;
                            default:
                                if (m_pDB.ElementLoadList[i].GetType() == typeof(PointELType) &&
                                   System.Convert.ToInt32(m_pDB.ElementLoadList[i].ObjectID) == ID)
                                {
                                    d = pCompFac.CreatePointEL(this, m_LengthUnits, m_ForceUnits);
                                    d.ObjModelData((PointELType)m_pDB.ElementLoadList[i]);
                                    return d;
                                }
                                break;
                        }
                }
            }
            return d;
        }
        #endregion PointEL
    }
}
