/*
 * Looks up, counts and creates three column kinds that share the m_pDB.ColumnList array, telling
 * them apart by exact runtime type. Each lookup walks the array front to back, skips null slots
 * and entries of other types, and stops at the first hit. As a result, positions are 1-based ranks
 * within one type, and a lookup by ID returns the earliest match. The Get variants fill a fresh
 * factory-built object from the stored entry through the matching ...TypeCopy helper. The GetReal
 * variants instead give the stored entry itself to the new object's ObjModelData. The PositionByID
 * methods count the same way as the ByPos methods, so their result can be passed back to a ByPos
 * call.
 */
using System;
using JalnoVio.DAL;

namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base
    {
        #region IDAL Members

        // RectChamferConcCol

        public virtual IRectChamferConcCol GetRectChamferConcColByPos(int pos)
        {
            int i;
            ColumnType[] Columns;
            int j = 0;
            int CountColumn;
            IRectChamferConcCol s = null;

            // A missing database or a null ColumnList leaves s null, so the caller gets null
            // rather than an exception.
            if (m_pDB != null)
            {
                Columns = m_pDB.ColumnList;
                if (Columns != null)
                {
                    CountColumn = Columns.Length;
                    // i runs from 1 to Length and indexes with i - 1. GetType() == typeof(...)
                    // matches the exact class only, so an instance of a class derived from
                    // RectChamferConcColType is neither counted nor returned.
                    for (i = 1; i <= CountColumn; ++i)
                        if (m_pDB.ColumnList[i - 1] != null && m_pDB.ColumnList[i - 1].GetType() == typeof(RectChamferConcColType))
                        {
                            ++j;
                            // j counts only matching entries, so pos is a 1-based rank within this
                            // type. A pos of 0, a negative pos, or one past the count never equals
                            // j, and the method returns null. Example: with [RectChamfer, null,
                            // Hammerhead, RectChamfer], pos 2 reaches j == 2 at i = 4 and returns
                            // the last entry.
                            if (j == pos)
                            {
                                // The factory object is built with this DAL and its current length
                                // and force units before the stored data reaches it.
                                s = pCompFac.CreateRectChamferConcCol(this, m_LengthUnits, m_ForceUnits);
                                // The cast of s.ObjModelData() assumes the factory's object
                                // carries a RectChamferConcColType model; otherwise
                                // InvalidCastException is thrown. The stored entry goes to
                                // RectChamferConcColTypeCopy together with that model instead of
                                // being attached as in GetRealRectChamferConcColByPos.
                                RectChamferConcColTypeCopy((RectChamferConcColType)s.ObjModelData(), (RectChamferConcColType)m_pDB.ColumnList[i - 1]);
                                break;
                            }
                        }
                }
            }

            return s;
        } // endof GetRectChamferConcColByPos

        /// <summary>
        /// Matches on the entry's ObjectID after Convert.ToInt32, so ObjectID must be convertible
        /// to an int. With duplicate IDs the entry nearest the start of ColumnList wins, and no
        /// match returns null.
        /// </summary>
        public virtual IRectChamferConcCol GetRectChamferConcColByID(int ID)
        {
            int i;
            ColumnType[] Columns;
            int CountColumn;
            IRectChamferConcCol s = null;

            if (m_pDB != null)
            {
                Columns = m_pDB.ColumnList;
                if (Columns != null)
                {
                    CountColumn = Columns.Length;
                    for (i = 1; i <= CountColumn; ++i)
                        if (m_pDB.ColumnList[i - 1] != null && m_pDB.ColumnList[i - 1].GetType() == typeof(RectChamferConcColType)
                            && Convert.ToInt32(m_pDB.ColumnList[i - 1].ObjectID) == ID)
                        {
                            // Built and filled exactly as in GetRectChamferConcColByPos; only the
                            // selection rule differs.
                            s = pCompFac.CreateRectChamferConcCol(this, m_LengthUnits, m_ForceUnits);
                            RectChamferConcColTypeCopy((RectChamferConcColType)s.ObjModelData(), (RectChamferConcColType)m_pDB.ColumnList[i - 1]);
                            break;
                        }
                }
            }

            return s;
        } // endof GetRectChamferConcColByID

        /// <summary>
        /// Selects by position like GetRectChamferConcColByPos, but the stored entry object itself
        /// is passed to the new object's ObjModelData overload instead of going through
        /// RectChamferConcColTypeCopy.
        /// </summary>
        public virtual IRectChamferConcCol GetRealRectChamferConcColByPos(int pos)
        {
            int i;
            ColumnType[] Columns;
            int j = 0;
            int CountColumn;
            IRectChamferConcCol s = null;

            if (m_pDB != null)
            {
                Columns = m_pDB.ColumnList;
                if (Columns != null)
                {
                    CountColumn = Columns.Length;
                    for (i = 1; i <= CountColumn; ++i)
                        if (m_pDB.ColumnList[i - 1] != null && m_pDB.ColumnList[i - 1].GetType() == typeof(RectChamferConcColType))
                        {
                            ++j;
                            if (j == pos)
                            {
                                s = pCompFac.CreateRectChamferConcCol(this, m_LengthUnits, m_ForceUnits);
                                // This cast cannot fail, because the exact-type test above
                                // admitted only RectChamferConcColType entries.
                                s.ObjModelData((RectChamferConcColType)m_pDB.ColumnList[i - 1]);
                                break;
                            }
                        }
                }
            }

            return s;
        } // endof GetRealRectChamferConcColByPos

        /// <summary>
        /// ID lookup with the same first-match and null-on-miss rules as GetRectChamferConcColByID,
        /// handing over the stored entry as GetRealRectChamferConcColByPos does.
        /// </summary>
        public virtual IRectChamferConcCol GetRealRectChamferConcColByID(int ID)
        {
            int i;
            ColumnType[] Columns;
            int CountColumn;
            IRectChamferConcCol s = null;

            if (m_pDB != null)
            {
                Columns = m_pDB.ColumnList;
                if (Columns != null)
                {
                    CountColumn = Columns.Length;
                    for (i = 1; i <= CountColumn; ++i)
                        if (m_pDB.ColumnList[i - 1] != null && m_pDB.ColumnList[i - 1].GetType() == typeof(RectChamferConcColType)
                            && Convert.ToInt32(m_pDB.ColumnList[i - 1].ObjectID) == ID)
                        {
                            s = pCompFac.CreateRectChamferConcCol(this, m_LengthUnits, m_ForceUnits);
                            s.ObjModelData((RectChamferConcColType)m_pDB.ColumnList[i - 1]);
                            break;
                        }
                }
            }

            return s;
        } // endof GetRealRectChamferConcColByID

        /// <summary>
        /// The position is counted among this column type only. On a miss 0 comes back.
        /// </summary>
        public virtual int RectChamferConcColPositionByID(int ID)
        {
            int i;
            ColumnType[] Columns;
            int CountColumn;
            int ss = 0;

            if (m_pDB != null)
            {
                Columns = m_pDB.ColumnList;
                if (Columns != null)
                {
                    CountColumn = Columns.Length;
                    for (i = 1; i <= CountColumn; ++i)
                        if (m_pDB.ColumnList[i - 1] != null && m_pDB.ColumnList[i - 1].GetType() == typeof(RectChamferConcColType))
                        {
                            ++ss;
                            // ss already includes this entry, so a match on the first RectChamfer
                            // column returns 1, which leaves 0 free to signal a miss. Example:
                            // with [RectChamfer ID 4, Hammerhead ID 9, RectChamfer ID 9], ID 9
                            // passes over the Hammerhead and returns 2.
                            if (Convert.ToInt32(m_pDB.ColumnList[i - 1].ObjectID) == ID)
                            {
                                return ss;
                            }
                        }
                }
            }

            return 0;
        } // endof RectChamferConcColPositionByID

        // RectBevelConcCol

        public virtual IRectBevelConcCol CreateRectBevelConcCol()
        {
            // The factory receives this DAL and the current length and force units. The new object
            // is then passed to ID before it is returned.
            IRectBevelConcCol c;
            c = pCompFac.CreateRectBevelConcCol(this, m_LengthUnits, m_ForceUnits);
            ID(c);
            return c;
        } // end of CreateRectBevelConcCol

        /// <summary>
        /// Counts non-null entries whose exact type is RectBevelConcColType; this count is the
        /// largest pos GetRectBevelConcColByPos accepts. A missing database or list gives 0.
        /// </summary>
        public virtual int NumberOfRectBevelConcCols()
        {
            int i;
            ColumnType[] Columns;
            int j = 0;
            int CountColumn;

            if (m_pDB != null)
            {
                Columns = m_pDB.ColumnList;
                if (Columns != null)
                {
                    CountColumn = Columns.Length;
                    for (i = 1; i <= CountColumn; ++i)
                        if (m_pDB.ColumnList[i - 1] != null && m_pDB.ColumnList[i - 1].GetType() == typeof(RectBevelConcColType))
                        {
                            ++j;
                        }
                }
            }

            return j;
        } // endof NumberOfRectBevelConcCols

        /// <summary>
        /// Uses the same 1-based, type-filtered ranking that NumberOfRectBevelConcCols counts, so
        /// valid pos values run from 1 to that count. Any pos outside that range returns null.
        /// </summary>
        public virtual IRectBevelConcCol GetRectBevelConcColByPos(int pos)
        {
            int i;
            ColumnType[] Columns;
            int j = 0;
            int CountColumn;
            IRectBevelConcCol s = null;

            if (m_pDB != null)
            {
                Columns = m_pDB.ColumnList;
                if (Columns != null)
                {
                    CountColumn = Columns.Length;
                    for (i = 1; i <= CountColumn; ++i)
                        if (m_pDB.ColumnList[i - 1] != null && m_pDB.ColumnList[i - 1].GetType() == typeof(RectBevelConcColType))
                        {
                            ++j;
                            if (j == pos)
                            {
                                s = pCompFac.CreateRectBevelConcCol(this, m_LengthUnits, m_ForceUnits);
                                // Fills the fresh object's RectBevelConcColType model from the
                                // stored entry via RectBevelConcColTypeCopy. The cast on
                                // s.ObjModelData() throws if the factory object carries a
                                // different model type.
                                RectBevelConcColTypeCopy((RectBevelConcColType)s.ObjModelData(), (RectBevelConcColType)m_pDB.ColumnList[i - 1]);
                                break;
                            }
                        }
                }
            }

            return s;
        } // endof GetRectBevelConcColByPos

        /// <summary>
        /// Returns the first entry of exact type RectBevelConcColType whose converted ObjectID
        /// equals ID. Columns of other types sharing that ID are passed over, and a miss yields
        /// null.
        /// </summary>
        public virtual IRectBevelConcCol GetRectBevelConcColByID(int ID)
        {
            int i;
            ColumnType[] Columns;
            int CountColumn;
            IRectBevelConcCol s = null;

            if (m_pDB != null)
            {
                Columns = m_pDB.ColumnList;
                if (Columns != null)
                {
                    CountColumn = Columns.Length;
                    for (i = 1; i <= CountColumn; ++i)
                        if (m_pDB.ColumnList[i - 1] != null && m_pDB.ColumnList[i - 1].GetType() == typeof(RectBevelConcColType)
                            && Convert.ToInt32(m_pDB.ColumnList[i - 1].ObjectID) == ID)
                        {
                            s = pCompFac.CreateRectBevelConcCol(this, m_LengthUnits, m_ForceUnits);
                            RectBevelConcColTypeCopy((RectBevelConcColType)s.ObjModelData(), (RectBevelConcColType)m_pDB.ColumnList[i - 1]);
                            break;
                        }
                }
            }

            return s;
        } // endof GetRectBevelConcColByID

        /// <summary>
        /// Ranks like GetRectBevelConcColByPos, but hands the stored entry to the new object's
        /// ObjModelData overload instead of calling RectBevelConcColTypeCopy.
        /// </summary>
        public virtual IRectBevelConcCol GetRealRectBevelConcColByPos(int pos)
        {
            int i;
            ColumnType[] Columns;
            int j = 0;
            int CountColumn;
            IRectBevelConcCol s = null;

            if (m_pDB != null)
            {
                Columns = m_pDB.ColumnList;
                if (Columns != null)
                {
                    CountColumn = Columns.Length;
                    for (i = 1; i <= CountColumn; ++i)
                        if (m_pDB.ColumnList[i - 1] != null && m_pDB.ColumnList[i - 1].GetType() == typeof(RectBevelConcColType))
                        {
                            ++j;
                            if (j == pos)
                            {
                                s = pCompFac.CreateRectBevelConcCol(this, m_LengthUnits, m_ForceUnits);
                                s.ObjModelData((RectBevelConcColType)m_pDB.ColumnList[i - 1]);
                                break;
                            }
                        }
                }
            }

            return s;
        } // endof GetRealRectBevelConcColByPos

        /// <summary>
        /// Paired with GetRectBevelConcColByID; the two differ only in how the found entry reaches
        /// the returned object.
        /// </summary>
        public virtual IRectBevelConcCol GetRealRectBevelConcColByID(int ID)
        {
            int i;
            ColumnType[] Columns;
            int CountColumn;
            IRectBevelConcCol s = null;

            if (m_pDB != null)
            {
                Columns = m_pDB.ColumnList;
                if (Columns != null)
                {
                    CountColumn = Columns.Length;
                    for (i = 1; i <= CountColumn; ++i)
                        if (m_pDB.ColumnList[i - 1] != null && m_pDB.ColumnList[i - 1].GetType() == typeof(RectBevelConcColType)
                            && Convert.ToInt32(m_pDB.ColumnList[i - 1].ObjectID) == ID)
                        {
                            s = pCompFac.CreateRectBevelConcCol(this, m_LengthUnits, m_ForceUnits);
                            s.ObjModelData((RectBevelConcColType)m_pDB.ColumnList[i - 1]);
                            break;
                        }
                }
            }

            return s;
        } // endof GetRealRectBevelConcColByID

        /// <summary>
        /// A miss returns zero.
        /// </summary>
        public virtual int RectBevelConcColPositionByID(int ID)
        {
            int i;
            ColumnType[] Columns;
            int CountColumn;
            int ss = 0;

            if (m_pDB != null)
            {
                Columns = m_pDB.ColumnList;
                if (Columns != null)
                {
                    CountColumn = Columns.Length;
                    for (i = 1; i <= CountColumn; ++i)
                        if (m_pDB.ColumnList[i - 1] != null && m_pDB.ColumnList[i - 1].GetType() == typeof(RectBevelConcColType))
                        {
                            ++ss;
                            // The rank is taken before the ID test, so the result is the entry's
                            // rank among RectBevel columns, not its array index. Example: with
                            // [null, Hammerhead, RectBevel ID 2, RectBevel ID 5], ID 5 returns 2
                            // although the entry sits at index 3.
                            if (Convert.ToInt32(m_pDB.ColumnList[i - 1].ObjectID) == ID)
                            {
                                return ss;
                            }
                        }
                }
            }

            return 0;
        } // endof RectBevelConcColPositionByID

        // HammerheadConcCol

        public virtual IHammerheadConcCol CreateHammerheadConcCol()
        {
            IHammerheadConcCol c;
            // Same construction as CreateRectBevelConcCol, using the factory's Hammerhead builder.
            c = pCompFac.CreateHammerheadConcCol(this, m_LengthUnits, m_ForceUnits);
            ID(c);
            return c;
        } // end of CreateHammerheadConcCol

        /// <summary>
        /// Exact-type count of HammerheadConcColType entries; null slots and other column kinds add
        /// nothing.
        /// </summary>
        public virtual int NumberOfHammerheadConcCols()
        {
            int i;
            ColumnType[] Columns;
            int j = 0;
            int CountColumn;

            if (m_pDB != null)
            {
                Columns = m_pDB.ColumnList;
                if (Columns != null)
                {
                    CountColumn = Columns.Length;
                    for (i = 1; i <= CountColumn; ++i)
                        if (m_pDB.ColumnList[i - 1] != null && m_pDB.ColumnList[i - 1].GetType() == typeof(HammerheadConcColType))
                        {
                            ++j;
                        }
                }
            }

            return j;
        } // endof NumberOfHammerheadConcCols

        /// <summary>
        /// Counts Hammerhead entries only; the pos-th one seeds a new factory object through
        /// HammerheadConcColTypeCopy. Any pos outside 1..NumberOfHammerheadConcCols() gives null.
        /// </summary>
        public virtual IHammerheadConcCol GetHammerheadConcColByPos(int pos)
        {
            int i;
            ColumnType[] Columns;
            int j = 0;
            int CountColumn;
            IHammerheadConcCol s = null;

            if (m_pDB != null)
            {
                Columns = m_pDB.ColumnList;
                if (Columns != null)
                {
                    CountColumn = Columns.Length;
                    for (i = 1; i <= CountColumn; ++i)
                        if (m_pDB.ColumnList[i - 1] != null && m_pDB.ColumnList[i - 1].GetType() == typeof(HammerheadConcColType))
                        {
                            ++j;
                            if (j == pos)
                            {
                                s = pCompFac.CreateHammerheadConcCol(this, m_LengthUnits, m_ForceUnits);
                                HammerheadConcColTypeCopy((HammerheadConcColType)s.ObjModelData(), (HammerheadConcColType)m_pDB.ColumnList[i - 1]);
                                break;
                            }
                        }
                }
            }

            return s;
        } // endof GetHammerheadConcColByPos

        /// <summary>
        /// The exact Hammerhead type and Convert.ToInt32(ObjectID) == ID are tested in one
        /// condition, so the scan stops at the first slot that meets both.
        /// </summary>
        public virtual IHammerheadConcCol GetHammerheadConcColByID(int ID)
        {
            int i;
            ColumnType[] Columns;
            int CountColumn;
            IHammerheadConcCol s = null;

            if (m_pDB != null)
            {
                Columns = m_pDB.ColumnList;
                if (Columns != null)
                {
                    CountColumn = Columns.Length;
                    for (i = 1; i <= CountColumn; ++i)
                        if (m_pDB.ColumnList[i - 1] != null && m_pDB.ColumnList[i - 1].GetType() == typeof(HammerheadConcColType)
                            && Convert.ToInt32(m_pDB.ColumnList[i - 1].ObjectID) == ID)
                        {
                            s = pCompFac.CreateHammerheadConcCol(this, m_LengthUnits, m_ForceUnits);
                            HammerheadConcColTypeCopy((HammerheadConcColType)s.ObjModelData(), (HammerheadConcColType)m_pDB.ColumnList[i - 1]);
                            break;
                        }
                }
            }

            return s;
        } // endof GetHammerheadConcColByID

        /// <summary>
        /// Position lookup that passes the stored Hammerhead entry itself to ObjModelData on the
        /// new object.
        /// </summary>
        public virtual IHammerheadConcCol GetRealHammerheadConcColByPos(int pos)
        {
            int i;
            ColumnType[] Columns;
            int j = 0;
            int CountColumn;
            IHammerheadConcCol s = null;

            if (m_pDB != null)
            {
                Columns = m_pDB.ColumnList;
                if (Columns != null)
                {
                    CountColumn = Columns.Length;
                    for (i = 1; i <= CountColumn; ++i)
                        if (m_pDB.ColumnList[i - 1] != null && m_pDB.ColumnList[i - 1].GetType() == typeof(HammerheadConcColType))
                        {
                            ++j;
                            if (j == pos)
                            {
                                s = pCompFac.CreateHammerheadConcCol(this, m_LengthUnits, m_ForceUnits);
                                // This cast cannot fail, because the exact-type test admitted only
                                // HammerheadConcColType entries.
                                s.ObjModelData((HammerheadConcColType)m_pDB.ColumnList[i - 1]);
                                break;
                            }
                        }
                }
            }

            return s;
        } // endof GetRealHammerheadConcColByPos

        /// <summary>
        /// ID lookup that passes the stored entry itself to ObjModelData. It returns null when
        /// nothing matches or the list is absent.
        /// </summary>
        public virtual IHammerheadConcCol GetRealHammerheadConcColByID(int ID)
        {
            int i;
            ColumnType[] Columns;
            int CountColumn;
            IHammerheadConcCol s = null;

            if (m_pDB != null)
            {
                Columns = m_pDB.ColumnList;
                if (Columns != null)
                {
                    CountColumn = Columns.Length;
                    for (i = 1; i <= CountColumn; ++i)
                        if (m_pDB.ColumnList[i - 1] != null && m_pDB.ColumnList[i - 1].GetType() == typeof(HammerheadConcColType)
                            && Convert.ToInt32(m_pDB.ColumnList[i - 1].ObjectID) == ID)
                        {
                            s = pCompFac.CreateHammerheadConcCol(this, m_LengthUnits, m_ForceUnits);
                            s.ObjModelData((HammerheadConcColType)m_pDB.ColumnList[i - 1]);
                            break;
                        }
                }
            }

            return s;
        } // endof GetRealHammerheadConcColByID

        /// <summary>
        /// The result matches GetHammerheadConcColByPos numbering; when not found, it is 0.
        /// </summary>
        public virtual int HammerheadConcColPositionByID(int ID)
        {
            int i;
            ColumnType[] Columns;
            int CountColumn;
            int ss = 0;

            if (m_pDB != null)
            {
                Columns = m_pDB.ColumnList;
                if (Columns != null)
                {
                    CountColumn = Columns.Length;
                    for (i = 1; i <= CountColumn; ++i)
                        if (m_pDB.ColumnList[i - 1] != null && m_pDB.ColumnList[i - 1].GetType() == typeof(HammerheadConcColType))
                        {
                            // Example: with [Hammerhead ID 7, null, RectBevel ID 3, Hammerhead ID
                            // 9], ID 9 skips the null slot and the RectBevel, reaches ss == 2 and
                            // returns 2; GetHammerheadConcColByPos(2) then yields that same entry.
                            ++ss;
                            if (Convert.ToInt32(m_pDB.ColumnList[i - 1].ObjectID) == ID)
                            {
                                return ss;
                            }
                        }
                }
            }

            // Reached when the database or list is missing, or when no Hammerhead entry carries
            // the ID.
            return 0;
        } // endof HammerheadConcColPositionByID

        #endregion
    } // ConcCol
}
