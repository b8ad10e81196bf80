/*
 * Looks up, counts, creates and deletes bent and column records held in the m_pDB arrays, wrapping
 * each found record in an object built by pCompFac with the current m_LengthUnits and
 * m_ForceUnits. Integral, drop-cap, drop-cap wall and drop-cap pile bents all share m_pDB.BentList
 * and are told apart by exact runtime type, while columns live in m_pDB.ColumnList. A position is
 * a 1-based count of non-null entries of one kind in array order, not an array index. Get...ByPos
 * and Get...ByID copy the stored record into a fresh wrapper, while the GetReal... variants hand
 * the stored record itself to the wrapper. Deleting nulls a slot, which shifts the positions of
 * later entries of the same kind.
 */
using System;

using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base
    {
        #region IntegralBent 

        /// <summary>
        /// Finds the first IntegralBentType entry in BentList whose ObjectID converts to ID. It
        /// then wraps that stored entry in a new bent from pCompFac. It returns null when m_pDB or
        /// BentList is null, or when no integral bent has that ID.
        /// </summary>
        public virtual IIntegralBent GetRealIntegralBentByID(int ID)
        {
            int i;
            int cnt=0;
            IIntegralBent pBent = null;

            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = 1; i <= nBents; i++)
                {
                    // The exact GetType() comparison skips entries of every other bent kind in the
                    // shared list, and it also skips any subclass of IntegralBentType. The null
                    // check passes over slots freed by the Delete...ByPos methods.
                    if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(IntegralBentType))
                    {
                        // cnt stores the array index plus one, so 0 still means not found. If two
                        // entries have the same ID, the one earlier in the array wins. For
                        // example, a match in slot 0 gives cnt = 1.
                        if (Convert.ToInt32(m_pDB.BentList[i - 1].ObjectID) == ID) { cnt = i; break; }
                    }
                }

                if (cnt>0)
                {
                    pBent = pCompFac.CreateIntegralBent(this, m_LengthUnits, m_ForceUnits);
                    // The stored record itself is handed to the wrapper rather than copied into
                    // it. This is what separates the GetReal... methods from the plain Get...
                    // methods, which fill fresh model data with a ...TypeCopy call.
                    pBent.ObjModelData(m_pDB.BentList[cnt-1]);
                }
            }
            return pBent;
        }

      
        /// <summary>
        /// Returns the 1-based position of the integral bent with this ID, counting only
        /// IntegralBentType entries in array order, or 0 if none matches. For example, in
        /// [IntegralBent ID 5, DropCapBent, null, IntegralBent ID 8], ID 8 gives 2, because n
        /// counts slots 0 and 3 only.
        /// </summary>
        public virtual int IntegralBentPositionByID(int ID)
        {
            int i;
            int n = 0;

            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = 1; i <= nBents; i++)
                {
                    if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(IntegralBentType))
                    {
                        n++;
                        if (Convert.ToInt32(m_pDB.BentList[i - 1].ObjectID) == ID) { break; }
                    }
                }
                // The loop leaves i at nBents + 1 only when it ran to the end without a match. In
                // that case the count of integral bents seen so far is discarded. An empty array
                // also lands here, since i starts at 1 and nBents is 0, so the result is 0.
                if (i > nBents) { n = 0; }

            }
            return n;
        }

        /// <summary>
        /// Deletes the integral bent at 1-based position pos, counted the same way as in
        /// IntegralBentPositionByID. A pos of zero or less, or one beyond the count, matches
        /// nothing, and the call then does nothing.
        /// </summary>
        public virtual void DeleteIntegralBentByPos(int pos)
        {
            int i;
            int cnt = 0;
            int idx;

            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = 1; i <= nBents; i++)
                {
                    if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(IntegralBentType))
                    {
                        cnt++;
                        if (cnt == pos) { break; }
                    }
                }

                // The loop breaks with i at most nBents only when the position was reached. The
                // slot is then i - 1.
                if (i <= nBents)
                {
                    idx = i - 1;
                    //Do Deletion of Object
                    ObjModelTypeDelete(m_pDB.BentList[idx]);
                    // The slot is set to null rather than removed, so the array length and the
                    // indices of all other entries stay the same. Positions of later bents of this
                    // kind drop by one: after deleting position 1 in [A, B], B moves from position
                    // 2 to position 1.
                    m_pDB.BentList[idx] = null;
                }


            }

        }
        #endregion

        #region DropCapBent 
        /// <summary>
        /// Builds a new drop-cap bent with the current length and force units and passes it to ID
        /// before returning it. Nothing in this method stores it in BentList.
        /// </summary>
        public virtual IDropCapBent CreateDropCapBent()
        {

            IDropCapBent A = pCompFac.CreateDropCapBent(this, m_LengthUnits, m_ForceUnits);
            this.ID(A);
            return A;


        }
        /// <summary>
        /// Counts the non-null DropCapBentType entries in BentList. The loop runs backwards, but
        /// the order makes no difference to the count. The result is the highest position
        /// GetDropCapBentByPos accepts, and 0 when m_pDB or BentList is null.
        /// </summary>
        public virtual int NumberOfDropCapBents()
        {
            int i;
            int cnt = 0;

            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = nBents; i >= 1; i--)
                { if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(DropCapBentType)) { cnt++; } }

            }
            return cnt;

        }
        /// <summary>
        /// Returns a fresh drop-cap bent holding a copy of the stored record at 1-based position
        /// pos among DropCapBentType entries. It returns null for a pos that is out of range or not
        /// positive.
        /// </summary>
        public virtual IDropCapBent GetDropCapBentByPos(int pos)
        {
            int i;
            int cnt = 0;
            IDropCapBent pBent = null;
            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = 1; i <= nBents; i++)
                {
                    if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(DropCapBentType))
                    {
                        cnt = cnt + 1;
                        if (cnt == pos) { break; }
                    }
                }
                // i can be at most nBents only if the loop broke on the requested position.
                if (i <= nBents)
                {
                    pBent = pCompFac.CreateDropCapBent(this, m_LengthUnits, m_ForceUnits);
                    // DropCapBentTypeCopy fills the new wrapper's own model data from the stored
                    // entry, which is the second argument. The stored entry is not attached to the
                    // returned object, unlike in GetRealDropCapBentByPos.
                    DropCapBentTypeCopy((DropCapBentType)pBent.ObjModelData(), (DropCapBentType)m_pDB.BentList[i - 1]);
                }
            }
            return pBent;

        }
        /// <summary>
        /// Copy-returning lookup by ObjectID among DropCapBentType entries. When IDs repeat, the
        /// first match in array order wins, and null is returned when nothing matches.
        /// </summary>
        public virtual IDropCapBent GetDropCapBentByID(int ID)
        {
            int i;
            int n = 0;
            IDropCapBent pBent = null;

            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = 1; i <= nBents; i++)
                {
                    if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(DropCapBentType))
                    {
                        // n records the array index plus one of the match, not its position among
                        // drop-cap bents.
                        if (Convert.ToInt32(m_pDB.BentList[i - 1].ObjectID) == ID) { n = i; break; }
                    }
                }

                if (n > 0)
                {
                    pBent = pCompFac.CreateDropCapBent(this, m_LengthUnits, m_ForceUnits);
                    DropCapBentTypeCopy((DropCapBentType)pBent.ObjModelData(), (DropCapBentType)m_pDB.BentList[n - 1]);
                }
            }
            return pBent;
        }
        /// <summary>
        /// Same position walk as GetDropCapBentByPos. The wrapper, however, is bound to the stored
        /// DropCapBentType entry itself instead of a copy.
        /// </summary>
        public virtual IDropCapBent GetRealDropCapBentByPos(int pos)
        {
            int i;
            int cnt = 0;
            IDropCapBent pBent = null;

            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = 1; i <= nBents; i++)
                {
                    if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(DropCapBentType))
                    {
                        cnt = cnt + 1;
                        if (cnt == pos) { break; }
                    }
                }
                if (i <= nBents)
                {
                    pBent = pCompFac.CreateDropCapBent(this, m_LengthUnits, m_ForceUnits);
                    // Passing the stored record directly is what makes this a GetReal... result.
                    pBent.ObjModelData(m_pDB.BentList[i - 1]);
                }
            }

            return pBent;
        }

        /// <summary>
        /// ID lookup that binds the wrapper to the stored DropCapBentType entry. It returns null
        /// when m_pDB, the list or a match is missing.
        /// </summary>
        public virtual IDropCapBent GetRealDropCapBentByID(int ID)
        {
            int i;
            int cnt = 0;
            IDropCapBent pBent = null;
 
            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = 1; i <= nBents; i++)
                {
                    if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(DropCapBentType))
                    {
                        if (Convert.ToInt32(m_pDB.BentList[i - 1].ObjectID) == ID) { cnt = i; break; }
                    }
                }

                if (cnt > 0)
                {
                    pBent = pCompFac.CreateDropCapBent(this, m_LengthUnits, m_ForceUnits);
                    // Because the loop broke on the match, i still equals cnt here, so i - 1 is
                    // the matched slot.
                    pBent.ObjModelData(m_pDB.BentList[i - 1]);
                }
            }
            return pBent;
        }

        /// <summary>
        /// Returns the 1-based position among DropCapBentType entries of the one with this ID, or
        /// 0. For example, in [DropCapBent ID 7, DropCapBentWall, DropCapBent ID 9], ID 9 gives 2,
        /// because the wall entry is not counted.
        /// </summary>
        public virtual int DropCapBentPositionByID(int ID)
        {
            int i;
            int cnt = 0;


            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = 1; i <= nBents; i++)
                {
                    if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(DropCapBentType))
                    {
                        cnt = cnt + 1;
                        if (Convert.ToInt32(m_pDB.BentList[i - 1].ObjectID) == ID) { break; }
                    }
                }
                // Reaching i = nBents + 1 means there was no match, so the partial count is
                // cleared to 0.
                if (i > nBents) { cnt = 0; }

            }
            return cnt;


        }

        /// <summary>
        /// Deletes the DropCapBentType entry at 1-based position pos. An out-of-range or
        /// non-positive pos leaves the list untouched.
        /// </summary>
        public virtual void DeleteDropCapBentByPos(int pos)
        {
            int i;
            int cnt = 0;
            int idx;

            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = 1; i <= nBents; i++)
                {
                    if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(DropCapBentType))
                    {
                        cnt = cnt + 1;
                        if (cnt == pos) { break; }
                    }
                }

                if (i <= nBents)
                {
                    idx = i - 1;
                    //Do Deletion of Object
                    ObjModelTypeDelete(m_pDB.BentList[idx]);
                    // Nulling the slot keeps the other array indices fixed but shifts the
                    // positions of later drop-cap bents down by one.
                    m_pDB.BentList[idx] = null;
                }


            }


        }
        #endregion

        #region DropCapBentWall 
        /// <summary>
        /// Builds a new drop-cap bent wall with the current units and passes it to ID before
        /// returning it.
        /// </summary>
        public virtual IDropCapBentWall CreateDropCapBentWall()
        {

            IDropCapBentWall A = pCompFac.CreateDropCapBentWall(this, m_LengthUnits, m_ForceUnits);
            ID(A);
            return A;


        }
        /// <summary>
        /// Counts the non-null DropCapBentWallType entries. This is the upper bound for the
        /// position arguments of the wall methods.
        /// </summary>
        public virtual int NumberOfDropCapBentWalls()
        {
            int i;
            int cnt = 0;


            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = nBents; i >= 1; i -= 1)
                { if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(DropCapBentWallType)) { cnt = cnt + 1; } }


            }
            return cnt;

        }
        /// <summary>
        /// Returns a fresh wall wrapper filled by copy from the stored wall at 1-based position pos
        /// among DropCapBentWallType entries, or null.
        /// </summary>
        public virtual IDropCapBentWall GetDropCapBentWallByPos(int pos)
        {
            int i;
            int cnt = 0;;
            IDropCapBentWall pBent = null;
            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = 1; i <= nBents; i++)

                {
                    if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(DropCapBentWallType))
                    { cnt = cnt + 1; if (cnt == pos) { break; } }

                }

                // The loop stopped early only if the wall at pos exists.
                if (i <= nBents)
                {
                    pBent = pCompFac.CreateDropCapBentWall(this, m_LengthUnits, m_ForceUnits);
                    DropCapBentWallTypeCopy((DropCapBentWallType)pBent.ObjModelData(), (DropCapBentWallType)m_pDB.BentList[i - 1]);
                }
            }
            return pBent;
        }

        /// <summary>
        /// Copy-returning lookup of the first DropCapBentWallType entry whose ObjectID converts to
        /// ID, or null.
        /// </summary>
        public virtual IDropCapBentWall GetDropCapBentWallByID(int ID)
        {
            int i;
            int cnt = 0;;
            IDropCapBentWall pBent = null;

            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = 1; i <= nBents; i++)

                {
                    if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(DropCapBentWallType))
                    {
                        if ( Convert.ToInt32(m_pDB.BentList[i - 1].ObjectID) == ID) { cnt = i; break; }
                        
                    }

                }

                if (cnt > 0)
                {
                    pBent = pCompFac.CreateDropCapBentWall(this, m_LengthUnits, m_ForceUnits);
                    // i equals cnt after the break, so BentList[i - 1] is the matched entry.
                    DropCapBentWallTypeCopy((DropCapBentWallType)pBent.ObjModelData(), (DropCapBentWallType)m_pDB.BentList[i - 1]);
                }
            }

            return pBent;
        }

        /// <summary>
        /// Position lookup that binds the wrapper to the stored wall record instead of a copy.
        /// </summary>
        public virtual IDropCapBentWall GetRealDropCapBentWallByPos(int pos)
        {
            int i;
            int cnt = 0;
            IDropCapBentWall pBent = null;
            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = 1; i <= nBents; i++)
                {
                    if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(DropCapBentWallType))
                    {
                        cnt = cnt + 1;
                        if (cnt == pos) { break; }
                    }
                }

                if (i <= nBents)
                {
                    pBent = pCompFac.CreateDropCapBentWall(this, m_LengthUnits, m_ForceUnits);
                    pBent.ObjModelData(m_pDB.BentList[i - 1]);
                }
            }
            return pBent;
        }

        /// <summary>
        /// ID lookup that binds the wrapper to the stored wall record. It returns null if no wall
        /// has this ID.
        /// </summary>
        public virtual IDropCapBentWall GetRealDropCapBentWallByID(int ID)
        {
            int i;
            int cnt = 0;
            IDropCapBentWall pBent = null;

            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = 1; i <= nBents; i++)
                {
                    if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(DropCapBentWallType))
                    {
                        if (Convert.ToInt32(m_pDB.BentList[i - 1].ObjectID) == ID) { cnt = i; break; }
                    }
                }

                if (cnt > 0)
                {
                    pBent = pCompFac.CreateDropCapBentWall(this, m_LengthUnits, m_ForceUnits);
                    pBent.ObjModelData(m_pDB.BentList[i - 1]);
                }
            }
            return pBent;
        }

        /// <summary>
        /// Returns the 1-based position among DropCapBentWallType entries of the one with this ID.
        /// Returning from inside the loop gives the same result as the break-and-reset form used
        /// for the other kinds.
        /// </summary>
        public virtual int DropCapBentWallPositionByID(int ID)
        {
            int i;
            int cnt = 0;


            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = 1; i <= nBents; i++)
                {
                    if (m_pDB.BentList[i - 1] != null 
                        && m_pDB.BentList[i - 1].GetType() == typeof(DropCapBentWallType))
                    {
                        cnt = cnt + 1;
                        if ( Convert.ToInt32(m_pDB.BentList[i - 1].ObjectID) == ID) { return cnt; }

                    }



                }


            }
            // This is reached only when no wall matched, including when the array is empty or
            // m_pDB or BentList is null.
            return 0;


        }

        /// <summary>
        /// Deletes the wall at 1-based position pos among DropCapBentWallType entries. Nothing
        /// happens when pos is out of range.
        /// </summary>
        public virtual void DeleteDropCapBentWallByPos(int pos)
        {
            int i;
            int cnt = 0;
            int idx;

            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = 1; i <= nBents; i++)
                {
                    if (m_pDB.BentList[i - 1] != null
                        && m_pDB.BentList[i - 1].GetType() == typeof(DropCapBentWallType))
                    {
                        cnt = cnt + 1;
                        if (cnt == pos) { break; }
                    }
                }

                if (i <= nBents)
                {
                    idx = i - 1;
                    //Do Deletion of Object
                    ObjModelTypeDelete(m_pDB.BentList[idx]);
                    // Later walls move up one position, but other array slots keep their indices.
                    m_pDB.BentList[idx] = null;
                }


            }


        }
        #endregion

        #region DropCapBentPile 
        /// <summary>
        /// Builds a new drop-cap bent pile with the current units and passes it to ID before
        /// returning it.
        /// </summary>
        public virtual IDropCapBentPile CreateDropCapBentPile()
        {

            IDropCapBentPile A = pCompFac.CreateDropCapBentPile(this, m_LengthUnits, m_ForceUnits);
            ID(A);
            return A;


        }
        /// <summary>
        /// Counts the non-null DropCapBentPileType entries. This is the largest valid pos for the
        /// pile methods.
        /// </summary>
        public virtual int NumberOfDropCapBentPiles()
        {
            int i;
            int cnt = 0;


            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = nBents; i >= 1; i -= 1)
                { if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(DropCapBentPileType)) { cnt = cnt + 1; } }

            }
            return cnt;

        }
        /// <summary>
        /// Returns a copy-filled pile wrapper for the 1-based position pos among
        /// DropCapBentPileType entries, or null.
        /// </summary>
        public virtual IDropCapBentPile GetDropCapBentPileByPos(int pos)
        {
            int i;
            int cnt = 0;
            IDropCapBentPile pBent = null;
            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = 1; i <= nBents; i++)

                {
                    if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(DropCapBentPileType))
                    { cnt = cnt + 1; if (cnt == pos) { break; } }

                }
                if (i <= nBents)
                {
                    pBent = pCompFac.CreateDropCapBentPile(this, m_LengthUnits, m_ForceUnits);
                    DropCapBentPileTypeCopy((DropCapBentPileType)pBent.ObjModelData(), (DropCapBentPileType)m_pDB.BentList[i - 1]);
                }
            }
            return pBent;

        }
        /// <summary>
        /// Copy-returning lookup of the first DropCapBentPileType entry with this ID, or null.
        /// </summary>
        public virtual IDropCapBentPile GetDropCapBentPileByID(int ID)
        {
            int i;
            int cnt = 0;
            IDropCapBentPile pBent = null;
         
            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = 1; i <= nBents; i++)

                {
                    if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(DropCapBentPileType))
                    {
                        if (Convert.ToInt32(m_pDB.BentList[i - 1].ObjectID) == ID) { cnt = i; break; }
                        
                    }

                }

                if (cnt > 0)
                {
                    pBent = pCompFac.CreateDropCapBentPile(this, m_LengthUnits, m_ForceUnits);
                    DropCapBentPileTypeCopy((DropCapBentPileType)pBent.ObjModelData(), (DropCapBentPileType)m_pDB.BentList[i - 1]);
                }
            }
            return pBent;
        }
        /// <summary>
        /// Position lookup among piles that binds the wrapper to the stored record itself.
        /// </summary>
        public virtual IDropCapBentPile GetRealDropCapBentPileByPos(int pos)
        {
            int i;
            int cnt = 0;
            IDropCapBentPile pBent = null;

            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = 1; i <= nBents; i++)
                {
                    if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(DropCapBentPileType))
                    {
                        cnt = cnt + 1;
                        if (cnt == pos) { break; }
                    }
                }
                if (i <= nBents)
                {
                    pBent = pCompFac.CreateDropCapBentPile(this, m_LengthUnits, m_ForceUnits);
                    pBent.ObjModelData(m_pDB.BentList[i - 1]);
                }
            }

            return pBent;
        }

        /// <summary>
        /// ID lookup among piles that binds the wrapper to the stored record. The first match in
        /// array order wins.
        /// </summary>
        public virtual IDropCapBentPile GetRealDropCapBentPileByID(int ID)
        {
            int i;
            int cnt = 0;
            IDropCapBentPile pBent = null;

            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = 1; i <= nBents; i++)
                {
                    if (m_pDB.BentList[i - 1] != null && m_pDB.BentList[i - 1].GetType() == typeof(DropCapBentPileType))
                    {
                        if ( Convert.ToInt32(m_pDB.BentList[i - 1].ObjectID) == ID) { cnt = i; break; }
                        
                    }
                }

                if (cnt > 0)
                {
                    pBent = pCompFac.CreateDropCapBentPile(this, m_LengthUnits, m_ForceUnits);
                    pBent.ObjModelData(m_pDB.BentList[i - 1]);
                }
            }

            return pBent;
        }

        /// <summary>
        /// Returns the pile's 1-based position among DropCapBentPileType entries, or 0 when no pile
        /// has this ID.
        /// </summary>
        public virtual int DropCapBentPilePositionByID(int ID)
        {
            int i;
            int cnt = 0;


            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = 1; i <= nBents; i++)
                {
                    if (m_pDB.BentList[i - 1] != null 
                        && m_pDB.BentList[i - 1].GetType() == typeof(DropCapBentPileType))
                    {
                        cnt = cnt + 1;
                        if (Convert.ToInt32(m_pDB.BentList[i - 1].ObjectID) == ID) { return cnt; }

                    }



                }


            }
            return 0;


        }

        /// <summary>
        /// Deletes the pile at 1-based position pos. Non-positive or too-large values leave
        /// BentList unchanged.
        /// </summary>
        public virtual void DeleteDropCapBentPileByPos(int pos)
        {
            int i;
            int cnt = 0;
            int idx;

            if (m_pDB != null && m_pDB.BentList != null)
            {
                int nBents = m_pDB.BentList.Length;
                for (i = 1; i <= nBents; i++)
                {
                    if (m_pDB.BentList[i - 1] != null 
                        && m_pDB.BentList[i - 1].GetType() == typeof(DropCapBentPileType))
                    {
                        cnt = cnt + 1;
                        if (cnt == pos) { break; }
                    }
                }

                if (i <= nBents)
                {
                    idx = i - 1;
                    //Do Deletion of Object
                    ObjModelTypeDelete(m_pDB.BentList[idx]);
                    m_pDB.BentList[idx] = null;
                }


            }


        }
        #endregion

        #region Column 
        /// <summary>
        /// Builds a new column with the current units and passes it to ID before returning it.
        /// </summary>
        public virtual IColumn CreateColumn()
        {

            IColumn A = pCompFac.CreateColumn(this, m_LengthUnits, m_ForceUnits);
            ID(A);
            return A;


        }
        /// <summary>
        /// ColumnList is searched without a type check, so every non-null slot counts as a column.
        /// The result is the highest position GetColumnByPos accepts.
        /// </summary>
        public virtual int NumberOfColumns()
        {
            int i;

            int n_test = 0;
            if (m_pDB != null && m_pDB.ColumnList != null)
            {
                int nColumns = m_pDB.ColumnList.Length;
                for (i = 1; i <= nColumns; i++)
                { if (m_pDB.ColumnList[i - 1] != null) {n_test = n_test + 1;}  }
            }
            return n_test;

        }
        /// <summary>
        /// Returns CopyColumn of the non-null column at 1-based position pos, or null when pos is
        /// out of range.
        /// </summary>
        public virtual IColumn GetColumnByPos(int pos)
        {
            int i;

            int n_test = 0; ;
            IColumn pColumn = null;
            if (m_pDB != null && m_pDB.ColumnList != null)
            {
                int nColumns = m_pDB.ColumnList.Length;
                for (i = 1; i <= nColumns; i++)
                {
                    if (m_pDB.ColumnList[i - 1] != null)
                    { n_test = n_test + 1; if (n_test == pos) { break; } }
                }
                if (i <= nColumns) { pColumn = CopyColumn(m_pDB.ColumnList[i - 1]); }
            }
            return pColumn;
        }

        /// <summary>
        /// Finds the first non-null column whose ObjectID converts to ID and returns CopyColumn of
        /// it. It returns null when there is no match.
        /// </summary>
        public virtual IColumn GetColumnByID(int ID)
        {
            int i;

            IColumn pColumn=null;
            ColumnType pColType;

            if (m_pDB != null && m_pDB.ColumnList != null)
            {
                int nColumns = m_pDB.ColumnList.Length;
                for (i = 1; i <= nColumns; i++)
                {
                    pColType = m_pDB.ColumnList[i - 1];
                    if (pColType != null)
                        { if (Convert.ToInt32(pColType.ObjectID) == ID) { break; } }

                }


                // i at most nColumns means the loop broke on a match. i - 1 is then its slot.
                if (i <= nColumns) { pColumn = CopyColumn(m_pDB.ColumnList[i - 1]); }
            }
            return pColumn;





        }

        /// <summary>
        /// Finds the first non-null column whose Name equals name and returns a fresh column whose
        /// model data is filled by ColumnTypeCopy. This builds the copy inline rather than through
        /// CopyColumn as the other column lookups do.
        /// </summary>
        public virtual IColumn GetColumnByName(string name)
        {
            int i;

            IColumn pColumn=null;
            ColumnType pColType;

            if (m_pDB != null && m_pDB.ColumnList != null)
            {
                int nColumns = m_pDB.ColumnList.Length;
                for (i = 1; i <= nColumns; i++)
                {
                    pColType = m_pDB.ColumnList[i - 1];
                    // The first match in array order wins, so later columns with the same name are
                    // never returned.
                    if (pColType != null)
                        { if (pColType.Name.Equals(name)) { break; } }
                }
                if (i <= nColumns)
                {
                    pColumn = pCompFac.CreateColumn(this, m_LengthUnits, m_ForceUnits);
                    ColumnTypeCopy((ColumnType)pColumn.ObjModelData(), m_pDB.ColumnList[i - 1]);
                }
            }

            return pColumn;
        }

        /// <summary>
        /// Same position walk as GetColumnByPos, but it hands the stored entry to GetRealColumn
        /// instead of CopyColumn.
        /// </summary>
        public virtual IColumn GetRealColumnByPos(int pos)
        {
            int i;

            int n_test = 0; ;
            IColumn pColumn = null;
            if (m_pDB != null && m_pDB.ColumnList != null)
            {
                int nColumns = m_pDB.ColumnList.Length;
                for (i = 1; i <= nColumns; i++)
                {
                    if (m_pDB.ColumnList[i - 1] != null)
                    { n_test = n_test + 1; if (n_test == pos) { break; } }
                }
                if (i <= nColumns) { pColumn = GetRealColumn(m_pDB.ColumnList[i - 1]); }
            }
            return pColumn;
        }

        /// <summary>
        /// ID lookup that returns GetRealColumn of the first non-null column with this ObjectID, or
        /// null.
        /// </summary>
        public virtual IColumn GetRealColumnByID(int ID)
        {
            int i;

            IColumn pColumn = null;
            ColumnType pColType;

            if (m_pDB != null && m_pDB.ColumnList != null)
            {
                int nColumns = m_pDB.ColumnList.Length;
                for (i = 1; i <= nColumns; i++)
                {
                    pColType = m_pDB.ColumnList[i - 1];
                    if (pColType != null)
                    { if (Convert.ToInt32(pColType.ObjectID) == ID) { break; } }

                }


                //Obtain the real object
                if (i <= nColumns) { pColumn = GetRealColumn(m_pDB.ColumnList[i - 1]); }
            }
            return pColumn;





        }

        /// <summary>
        /// Name lookup that returns GetRealColumn of the first non-null column whose Name equals
        /// name, or null.
        /// </summary>
        public virtual IColumn GetRealColumnByName(string name)
        {
            int i;
            IColumn pColumn = null;
            ColumnType pColType;

            if (m_pDB != null && m_pDB.ColumnList != null)
            {
                int nColumns = m_pDB.ColumnList.Length;
                for (i = 1; i <= nColumns; i++)
                {
                    pColType = m_pDB.ColumnList[i - 1];
                    if (pColType != null)
                    { if (pColType.Name.Equals(name)) { break; } }
                }
                // The found entry goes to GetRealColumn rather than being copied, which matches
                // the other GetReal... methods.
                if (i <= nColumns) { pColumn = GetRealColumn(m_pDB.ColumnList[i - 1]); }
            }

            return pColumn;
        }
	#endregion
    }


}
