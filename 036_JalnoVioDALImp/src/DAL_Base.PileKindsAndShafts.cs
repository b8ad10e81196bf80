/*
 * Gives the data access layer per-kind access to the piles and shafts stored in m_pDB. Circular,
 * rectangular, chamfered and H piles all share the PileList array, and each group of methods picks
 * out its kind by exact runtime type, counting one-based positions among the non-null entries of
 * that kind. Shafts live in a separate ShaftList with no type filter. Create methods get a new
 * object from pCompFac and pass it to ID. The plain getters return CopyPile or CopyShaft results,
 * while the GetReal variants return GetRealPile or GetRealShaft results. Deletion calls
 * ObjModelTypeDelete and then nulls the slot without compacting the array, so a position saved
 * before a delete can point to a different pile afterwards, while IDs stay the same.
 */
using System;
using JalnoVio.DAL;

namespace JalnoVio.DAL_Imp
{
  /// <summary>
  /// Class providing implementation of data access layer interface
  /// </summary>
  public abstract partial class DAL_Base : IDAL
  {
    #region Circular Pile

    /// <summary>
    /// Builds a circular pile through pCompFac using the units currently held in m_LengthUnits and
    /// m_ForceUnits, then passes it to ID before returning it. Every Create method in this class
    /// follows the same create-then-ID order.
    /// </summary>
    public virtual ICircularPile CreateCircularPile()
    {
      ICircularPile pPile = pCompFac.CreateCircularPile(this, m_LengthUnits, m_ForceUnits);
      this.ID(pPile);
      return pPile;
    }


    /// <summary>
    /// Total number of circular piles in the model
    /// </summary>
    public virtual int NumberOfCircularPiles()
    {
      int iPos;
      int iCnt = 0;
      // Counts only entries whose runtime type is exactly CircularPileType, so a type derived from
      // it would not be counted, and null slots left by deletions are skipped. Returns 0 when
      // m_pDB or PileList is null.
      if (null != m_pDB)
        if (null != m_pDB.PileList)
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
            if (null != m_pDB.PileList[iPos] && typeof(CircularPileType) == m_pDB.PileList[iPos].GetType())
              iCnt++;
      return iCnt;
    }

    /// <summary>
    /// circular pile with given position
    /// <param name="pos">One based index</param>
    /// </summary>
    public virtual ICircularPile GetCircularPileByPos(int pos)
    {
      int iPos;
      int iCnt = 0;
      ICircularPile pPile = null;
      if (null != m_pDB)
        if (null != m_pDB.PileList)
        {
          // Worked example: with PileList = [circular ID 5, rectangular ID 6, null, circular ID 9]
          // and pos 2, iCnt becomes 1 at index 0 and 2 at index 3, so the loop breaks with iPos 3.
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            if (null != m_pDB.PileList[iPos] && typeof(CircularPileType) == m_pDB.PileList[iPos].GetType())
            {
              iCnt++;
              if (pos == iCnt)
                break;
            }
          }
          // iPos equals Length only when the loop never broke, that is when pos was 0, negative or
          // larger than the number of circular piles, and the method then returns null. A found
          // entry is passed through CopyPile, and the as cast gives null if that result is not an
          // ICircularPile.
          if (iPos < m_pDB.PileList.Length)
            pPile = CopyPile(m_pDB.PileList[iPos]) as ICircularPile;
        }
      return pPile;
    }

    /// <summary>
    /// circular pile with given ID
    /// <param name="ID">One based ID</param>
    /// </summary>
    public virtual ICircularPile GetCircularPileByID(int ID)
    {
      int iPos;
      ICircularPile pPile = null;
      if (null != m_pDB)
        if (null != m_pDB.PileList)
        {
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            // Kind and ObjectID must match together, so an ID held by a pile of another kind is
            // ignored, and the first match in array order wins. ObjectID goes through
            // Convert.ToInt32, and a value it cannot convert raises an exception out of this
            // method.
            if (null != m_pDB.PileList[iPos] && typeof(CircularPileType) == m_pDB.PileList[iPos].GetType() &&
                                                    Convert.ToInt32(m_pDB.PileList[iPos].ObjectID) == ID)
              break;
          }
          if (iPos < m_pDB.PileList.Length)
            pPile = CopyPile(m_pDB.PileList[iPos]) as ICircularPile;
        }
      return pPile;
    }

    /// <summary>
    /// circular pile with given position
    /// <param name="pos">One based index</param>
    /// </summary>
    public virtual ICircularPile GetRealCircularPileByPos(int pos)
    {
      int iPos;
      int iCnt = 0;
      ICircularPile pPile = null;
      if (null != m_pDB)
        if (null != m_pDB.PileList)
        {
          // Same one-based search as GetCircularPileByPos; only the final step differs.
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            if (null != m_pDB.PileList[iPos] && typeof(CircularPileType) == m_pDB.PileList[iPos].GetType())
            {
              iCnt++;
              if (pos == iCnt)
                break;
            }
          }
          // Hands the found entry to GetRealPile instead of CopyPile, which is the only difference
          // from GetCircularPileByPos. A miss again yields null.
          if (iPos < m_pDB.PileList.Length)
            pPile = GetRealPile(m_pDB.PileList[iPos]) as ICircularPile;
        }
      return pPile;
    }

    /// <summary>
    /// circular pile with given ID
    /// <param name="ID">One based ID</param>
    /// </summary>
    public virtual ICircularPile GetRealCircularPileByID(int ID)
    {
      int iPos;
      ICircularPile pPile = null;
      if (null != m_pDB)
        if (null != m_pDB.PileList)
        {
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            if (null != m_pDB.PileList[iPos] && typeof(CircularPileType) == m_pDB.PileList[iPos].GetType() &&
                                                    Convert.ToInt32(m_pDB.PileList[iPos].ObjectID) == ID)
              break;
          }
          // The found entry goes to GetRealPile rather than CopyPile. When no circular pile
          // carries the ID, iPos reaches Length and null is returned.
          if (iPos < m_pDB.PileList.Length)
            pPile = GetRealPile(m_pDB.PileList[iPos]) as ICircularPile;
        }
      return pPile;
    }


    /// <summary>
    /// position of circular pile with given ID
    /// <param name="ID">One based ID</param>
    /// </summary>
    public virtual int CircularPilePositionByID(int ID)
    {
      int iPos;
      int iCnt = 0;

      if (null != m_pDB)
        if (null != m_pDB.PileList)
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            // The position is the count of circular piles up to and including the match, so it is
            // valid input for GetCircularPileByPos and DeleteCircularPileByPos. In the example
            // list [circular ID 5, rectangular ID 6, null, circular ID 9], ID 9 gives 2 and ID 6
            // gives 0.
            if (null != m_pDB.PileList[iPos] && typeof(CircularPileType) == m_pDB.PileList[iPos].GetType())
            {
              iCnt++;
              if (Convert.ToInt32(m_pDB.PileList[iPos].ObjectID) == ID)
                return iCnt;
            }
          }
      // When no circular pile has this ID, the loop runs out and 0 is returned.
      return 0;
    }

    /// <summary>
    /// delete circular pile with given position
    /// <param name="pos">One based index</param>
    /// </summary>
    public virtual void DeleteCircularPileByPos(int pos)
    {
      int iPos;
      int iCnt = 0;
      if (null != m_pDB)
        if (null != m_pDB.PileList)
        {
          // The position is counted at call time. After deleting position 1 in [circular ID 5,
          // circular ID 9], the pile with ID 9 moves from position 2 to position 1.
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            if (null != m_pDB.PileList[iPos] && typeof(CircularPileType) == m_pDB.PileList[iPos].GetType())
            {
              iCnt++;
              if (pos == iCnt)
                break;
            }
          }
          if (iPos < m_pDB.PileList.Length)
          {
            // ObjModelTypeDelete receives the entry while the slot still references it, because
            // clearing the slot first would pass null. Only the slot is nulled, so PileList keeps
            // its length and the counting loops skip the hole. An out-of-range pos deletes
            // nothing.
            ObjModelTypeDelete(m_pDB.PileList[iPos]);
            m_pDB.PileList[iPos] = null;
          }
        }
    }
    #endregion

    #region Rectangular Pile
    /// <summary>
    /// Same create-then-ID sequence as CreateCircularPile, using the rectangular factory method.
    /// </summary>
    public virtual IRectangularPile CreateRectangularPile()
    {
      IRectangularPile pPile = pCompFac.CreateRectangularPile(this, m_LengthUnits, m_ForceUnits);
      this.ID(pPile);
      return pPile;
    }

    /// <summary>
    /// Total number of rectangular piles in the model
    /// </summary>
    public virtual int NumberOfRectangularPiles()
    {
      int iPos;
      int iCnt = 0;
      // Uses an exact type match on RectangularPileType, skipping null slots and the other kinds.
      // A missing m_pDB or PileList gives 0.
      if (null != m_pDB)
        if (null != m_pDB.PileList)
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
            if (null != m_pDB.PileList[iPos] && typeof(RectangularPileType) == m_pDB.PileList[iPos].GetType())
              iCnt++;
      return iCnt;
    }

    /// <summary>
    /// rectangular pile with given position
    /// <param name="pos">One based index</param>
    /// </summary>
    public virtual IRectangularPile GetRectangularPileByPos(int pos)
    {
      int iPos;
      int iCnt = 0;
      IRectangularPile pPile = null;
      if (null != m_pDB)
        if (null != m_pDB.PileList)
        {
          // Counts only rectangular piles. In [circular ID 5, rectangular ID 6, rectangular ID 7],
          // pos 2 stops at index 2, the pile with ID 7.
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            if (null != m_pDB.PileList[iPos] && typeof(RectangularPileType) == m_pDB.PileList[iPos].GetType())
            {
              iCnt++;
              if (pos == iCnt)
                break;
            }
          }
          if (iPos < m_pDB.PileList.Length)
            pPile = CopyPile(m_pDB.PileList[iPos]) as IRectangularPile;
        }
      return pPile;
    }

    /// <summary>
    /// rectangular pile with given ID
    /// <param name="ID">One based ID</param>
    /// </summary>
    public virtual IRectangularPile GetRectangularPileByID(int ID)
    {
      int iPos;
      IRectangularPile pPile = null;
      if (null != m_pDB)
        if (null != m_pDB.PileList)
        {
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            // Both the kind check and the ID check must pass. If a circular and a rectangular pile
            // share an ID, only the rectangular one is found here.
            if (null != m_pDB.PileList[iPos] && typeof(RectangularPileType) == m_pDB.PileList[iPos].GetType() &&
                                                    Convert.ToInt32(m_pDB.PileList[iPos].ObjectID) == ID)
              break;
          }
          if (iPos < m_pDB.PileList.Length)
            pPile = CopyPile(m_pDB.PileList[iPos]) as IRectangularPile;
        }
      return pPile;
    }

    /// <summary>
    /// rectangular pile with given position
    /// <param name="pos">One based index</param>
    /// </summary>
    public virtual IRectangularPile GetRealRectangularPileByPos(int pos)
    {
      int iPos;
      int iCnt = 0;
      IRectangularPile pPile = null;
      if (null != m_pDB)
        if (null != m_pDB.PileList)
        {
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            if (null != m_pDB.PileList[iPos] && typeof(RectangularPileType) == m_pDB.PileList[iPos].GetType())
            {
              iCnt++;
              if (pos == iCnt)
                break;
            }
          }
          // Returns what GetRealPile gives for the entry rather than a CopyPile result, or null
          // when pos is out of range.
          if (iPos < m_pDB.PileList.Length)
            pPile = GetRealPile(m_pDB.PileList[iPos]) as IRectangularPile;
        }
      return pPile;
    }

    /// <summary>
    /// rectangular pile with given ID
    /// <param name="ID">One based ID</param>
    /// </summary>
    public virtual IRectangularPile GetRealRectangularPileByID(int ID)
    {
      int iPos;
      IRectangularPile pPile = null;
      if (null != m_pDB)
        if (null != m_pDB.PileList)
        {
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            if (null != m_pDB.PileList[iPos] && typeof(RectangularPileType) == m_pDB.PileList[iPos].GetType() &&
                                                    Convert.ToInt32(m_pDB.PileList[iPos].ObjectID) == ID)
              break;
          }
          if (iPos < m_pDB.PileList.Length)
            pPile = GetRealPile(m_pDB.PileList[iPos]) as IRectangularPile;
        }
      return pPile;
    }

    /// <summary>
    /// position of rectangular pile with given ID
    /// <param name="ID">One based ID</param>
    /// </summary>
    public virtual int RectangularPilePositionByID(int ID)
    {
      int iPos;
      int iCnt = 0;

      if (null != m_pDB)
        if (null != m_pDB.PileList)
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            // Rectangular entries are counted before the ID test, so the returned position
            // includes the match itself: the first rectangular pile yields 1, never 0.
            if (null != m_pDB.PileList[iPos] && typeof(RectangularPileType) == m_pDB.PileList[iPos].GetType())
            {
              iCnt++;
              // Returns the position when the ID is found, or 0 when it is not.
              if (Convert.ToInt32(m_pDB.PileList[iPos].ObjectID) == ID)
                return iCnt;
            }
          }
      return 0;
    }

    /// <summary>
    /// delete rectangular pile with given position
    /// <param name="pos">One based index</param>
    /// </summary>
    public virtual void DeleteRectangularPileByPos(int pos)
    {
      int iPos;
      int iCnt = 0;
      if (null != m_pDB)
        if (null != m_pDB.PileList)
        {
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            if (null != m_pDB.PileList[iPos] && typeof(RectangularPileType) == m_pDB.PileList[iPos].GetType())
            {
              iCnt++;
              if (pos == iCnt)
                break;
            }
          }
          // The slot is cleared only after ObjModelTypeDelete has been given the entry. The array
          // is not compacted, so later rectangular piles shift down one position while their IDs
          // stay the same.
          if (iPos < m_pDB.PileList.Length)
          {
            ObjModelTypeDelete(m_pDB.PileList[iPos]);
            m_pDB.PileList[iPos] = null;
          }
        }
    }

    #endregion

    #region Chamfered Pile
    /// <summary>
    /// Builds a chamfered pile through pCompFac with the current units and gives it to ID before
    /// returning it.
    /// </summary>
    public virtual IChamferPile CreateChamferPile()
    {
      IChamferPile pPile = pCompFac.CreateChamferPile(this, m_LengthUnits, m_ForceUnits);
      this.ID(pPile);
      return pPile;
    }

    /// <summary>
    /// Total number of chamfered piles in the model
    /// </summary>
    public virtual int NumberOfChamferPiles()
    {
      int iPos;
      int iCnt = 0;
      // Counts entries whose runtime type is exactly ChamferPileType. Returns 0 when the database
      // or its pile list is absent.
      if (null != m_pDB)
        if (null != m_pDB.PileList)
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
            if (null != m_pDB.PileList[iPos] && typeof(ChamferPileType) == m_pDB.PileList[iPos].GetType())
              iCnt++;
      return iCnt;
    }

    /// <summary>
    /// chamfered pile with given position
    /// <param name="pos">One based index</param>
    /// </summary>
    public virtual IChamferPile GetChamferPileByPos(int pos)
    {
      int iPos;
      int iCnt = 0;
      IChamferPile pPile = null;
      if (null != m_pDB)
        if (null != m_pDB.PileList)
        {
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            if (null != m_pDB.PileList[iPos] && typeof(ChamferPileType) == m_pDB.PileList[iPos].GetType())
            {
              iCnt++;
              if (pos == iCnt)
                break;
            }
          }
          // A pos beyond the chamfered count leaves iPos at Length, so null is returned. Otherwise
          // the CopyPile result is cast to IChamferPile.
          if (iPos < m_pDB.PileList.Length)
            pPile = CopyPile(m_pDB.PileList[iPos]) as IChamferPile;
        }
      return pPile;
    }

    /// <summary>
    /// chamfered pile with given ID
    /// <param name="ID">One based ID</param>
    /// </summary>
    public virtual IChamferPile GetChamferPileByID(int ID)
    {
      int iPos;
      IChamferPile pPile = null;
      if (null != m_pDB)
        if (null != m_pDB.PileList)
        {
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            // Takes the first chamfered pile in array order whose converted ObjectID equals ID;
            // later duplicates are never reached.
            if (null != m_pDB.PileList[iPos] && typeof(ChamferPileType) == m_pDB.PileList[iPos].GetType() &&
                                                    Convert.ToInt32(m_pDB.PileList[iPos].ObjectID) == ID)
              break;
          }
          if (iPos < m_pDB.PileList.Length)
            pPile = CopyPile(m_pDB.PileList[iPos]) as IChamferPile;
        }
      return pPile;
    }

    /// <summary>
    /// chamfered pile with given position
    /// <param name="pos">One based index</param>
    /// </summary>
    public virtual IChamferPile GetRealChamferPileByPos(int pos)
    {
      int iPos;
      int iCnt = 0;
      IChamferPile pPile = null;
      if (null != m_pDB)
        if (null != m_pDB.PileList)
        {
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            if (null != m_pDB.PileList[iPos] && typeof(ChamferPileType) == m_pDB.PileList[iPos].GetType())
            {
              iCnt++;
              if (pos == iCnt)
                break;
            }
          }
          // Uses GetRealPile in place of CopyPile; the search itself is the same as in
          // GetChamferPileByPos.
          if (iPos < m_pDB.PileList.Length)
            pPile = GetRealPile(m_pDB.PileList[iPos]) as IChamferPile;
        }
      return pPile;
    }

    /// <summary>
    /// chamfered pile with given ID
    /// <param name="ID">One based ID</param>
    /// </summary>
    public virtual IChamferPile GetRealChamferPileByID(int ID)
    {
      int iPos;
      IChamferPile pPile = null;
      if (null != m_pDB)
        if (null != m_pDB.PileList)
        {
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            if (null != m_pDB.PileList[iPos] && typeof(ChamferPileType) == m_pDB.PileList[iPos].GetType() &&
                                                    Convert.ToInt32(m_pDB.PileList[iPos].ObjectID) == ID)
              break;
          }
          if (iPos < m_pDB.PileList.Length)
            pPile = GetRealPile(m_pDB.PileList[iPos]) as IChamferPile;
        }
      return pPile;
    }

    /// <summary>
    /// position of chamfered pile with given ID
    /// <param name="ID">One based ID</param>
    /// </summary>
    public virtual int ChamferPilePositionByID(int ID)
    {
      int iPos;
      int iCnt = 0;

      if (null != m_pDB)
        if (null != m_pDB.PileList)
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            // Example: in [chamfered ID 3, H ID 4, chamfered ID 8], ID 8 gives position 2 because
            // the H pile is not counted.
            if (null != m_pDB.PileList[iPos] && typeof(ChamferPileType) == m_pDB.PileList[iPos].GetType())
            {
              iCnt++;
              // Returns the position when the ID is found, or 0 when it is not.
              if (Convert.ToInt32(m_pDB.PileList[iPos].ObjectID) == ID)
              {
                return iCnt;
              }
            }
          }
      return 0;
    }

    /// <summary>
    /// delete chamfered pile with given position
    /// <param name="pos">One based index</param>
    /// </summary>
    public virtual void DeleteChamferPileByPos(int pos)
    {
      int iPos;
      int iCnt = 0;
      if (null != m_pDB)
        if (null != m_pDB.PileList)
        {
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            if (null != m_pDB.PileList[iPos] && typeof(ChamferPileType) == m_pDB.PileList[iPos].GetType())
            {
              iCnt++;
              if (pos == iCnt)
                break;
            }
          }
          if (iPos < m_pDB.PileList.Length)
          {
            // Order matters here: the entry is passed to ObjModelTypeDelete before its slot is set
            // to null. A pos of 0, or one past the last chamfered pile, leaves the list unchanged.
            ObjModelTypeDelete(m_pDB.PileList[iPos]);
            m_pDB.PileList[iPos] = null;
          }
        }
    }
    #endregion

    #region H Pile

    /// <summary>
    /// Creates an H pile through pCompFac with the current length and force units and gives it to
    /// ID before returning it.
    /// </summary>
    public virtual IHPile CreateHPile()
    {
      IHPile pPile = pCompFac.CreateHPile(this, m_LengthUnits, m_ForceUnits);
      this.ID(pPile);
      return pPile;
    }

    /// <summary>
    /// Total number of H piles in the model
    /// </summary>
    public virtual int NumberOfHPiles()
    {
      int iPos;
      int iCnt = 0;
      // Counts only entries of exact type HPileType, skipping nulls left by deletions.
      if (null != m_pDB)
        if (null != m_pDB.PileList)
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
            if (null != m_pDB.PileList[iPos] && typeof(HPileType) == m_pDB.PileList[iPos].GetType())
              iCnt++;
      return iCnt;
    }

    /// <summary>
    /// H pile with given position
    /// <param name="pos">One based index</param>
    /// </summary>
    public virtual IHPile GetHPileByPos(int pos)
    {
      int iPos;
      int iCnt = 0;
      IHPile pPile = null;
      if (null != m_pDB)
        if (null != m_pDB.PileList)
        {
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            // The position counts H piles only. In [H ID 2, circular ID 3, H ID 4], pos 2 breaks
            // at index 2.
            if (null != m_pDB.PileList[iPos] && typeof(HPileType) == m_pDB.PileList[iPos].GetType())
            {
              iCnt++;
              if (pos == iCnt)
                break;
            }
          }
          if (iPos < m_pDB.PileList.Length)
            pPile = CopyPile(m_pDB.PileList[iPos]) as IHPile;
        }
      return pPile;
    }

    /// <summary>
    /// H pile with given ID
    /// <param name="ID">One based ID</param>
    /// </summary>
    public virtual IHPile GetHPileByID(int ID)
    {
      int iPos;
      IHPile pPile = null;
      if (null != m_pDB)
        if (null != m_pDB.PileList)
        {
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            if (null != m_pDB.PileList[iPos] && typeof(HPileType) == m_pDB.PileList[iPos].GetType() &&
                                                    Convert.ToInt32(m_pDB.PileList[iPos].ObjectID) == ID)
              break;
          }
          // A miss leaves iPos at Length and returns null. A hit returns the CopyPile result cast
          // to IHPile.
          if (iPos < m_pDB.PileList.Length)
            pPile = CopyPile(m_pDB.PileList[iPos]) as IHPile;
        }
      return pPile;
    }

    /// <summary>
    /// H pile with given position
    /// <param name="pos">One based index</param>
    /// </summary>
    public virtual IHPile GetRealHPileByPos(int pos)
    {
      int iPos;
      int iCnt = 0;
      IHPile pPile = null;
      if (null != m_pDB)
        if (null != m_pDB.PileList)
        {
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            if (null != m_pDB.PileList[iPos] && typeof(HPileType) == m_pDB.PileList[iPos].GetType())
            {
              iCnt++;
              if (pos == iCnt)
                break;
            }
          }
          // Returns the GetRealPile result for the found H pile, or null for an out-of-range pos.
          if (iPos < m_pDB.PileList.Length)
            pPile = GetRealPile(m_pDB.PileList[iPos]) as IHPile;
        }
      return pPile;
    }

    /// <summary>
    /// H pile with given ID
    /// <param name="ID">One based ID</param>
    /// </summary>
    public virtual IHPile GetRealHPileByID(int ID)
    {
      int iPos;
      IHPile pPile = null;
      if (null != m_pDB)
        if (null != m_pDB.PileList)
        {
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            if (null != m_pDB.PileList[iPos] && typeof(HPileType) == m_pDB.PileList[iPos].GetType() &&
                                                    Convert.ToInt32(m_pDB.PileList[iPos].ObjectID) == ID)
              break;
          }
          if (iPos < m_pDB.PileList.Length)
            pPile = GetRealPile(m_pDB.PileList[iPos]) as IHPile;
        }
      return pPile;
    }

    /// <summary>
    /// position of H pile with given ID
    /// <param name="ID">One based ID</param>
    /// </summary>
    public virtual int HPilePositionByID(int ID)
    {
      int iPos;
      int iCnt = 0;

      if (null != m_pDB)
        if (null != m_pDB.PileList)
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            // An ID that belongs to a pile of another kind is never tested here, because the type
            // check comes first, so such an ID returns 0.
            if (null != m_pDB.PileList[iPos] && typeof(HPileType) == m_pDB.PileList[iPos].GetType())
            {
              iCnt++;
              // Returns the position when the ID is found, or 0 when it is not.
              if (Convert.ToInt32(m_pDB.PileList[iPos].ObjectID) == ID)
              {
                return iCnt;
              }
            }
          }
      return 0;
    }

    /// <summary>
    /// delete H pile with given position
    /// <param name="pos">One based index</param>
    /// </summary>
    public virtual void DeleteHPileByPos(int pos)
    {
      int iPos;
      int iCnt = 0;
      if (null != m_pDB)
        if (null != m_pDB.PileList)
        {
          for (iPos = 0; iPos < m_pDB.PileList.Length; iPos++)
          {
            if (null != m_pDB.PileList[iPos] && typeof(HPileType) == m_pDB.PileList[iPos].GetType())
            {
              iCnt++;
              if (pos == iCnt)
                break;
            }
          }
          // Deletes nothing when pos does not match an H pile. Otherwise ObjModelTypeDelete gets
          // the entry and the slot becomes null, lowering NumberOfHPiles by one.
          if (iPos < m_pDB.PileList.Length)
          {
            ObjModelTypeDelete(m_pDB.PileList[iPos]);
            m_pDB.PileList[iPos] = null;
          }
        }
    }
    #endregion

    #region Shaft
    /// <summary>
    /// Builds a shaft through pCompFac with the current units and passes it to ID before returning
    /// it.
    /// </summary>
    public virtual IShaft CreateShaft()
    {
      IShaft pShaft = pCompFac.CreateShaft(this, m_LengthUnits, m_ForceUnits);
      this.ID(pShaft);
      return pShaft;
    }

    /// <summary>
    /// Total number of shafts in the model
    /// </summary>
    public virtual int NumberOfShafts()
    {
      int iPos;
      int iCnt = 0;
      // ShaftList holds a single kind, so no type check is made. The loop index runs from 1 to
      // Length and reads index iPos - 1, and null slots are not counted.
      if (null != m_pDB)
        if (null != m_pDB.ShaftList)
          for (iPos = 1; iPos <= m_pDB.ShaftList.Length; iPos++)
            if (null != m_pDB.ShaftList[iPos - 1])
              iCnt++;
      return iCnt;
    }

    /// <summary>
    /// shaft with given position
    /// <param name="pos">One based index</param>
    /// </summary>
    public virtual IShaft GetShaftByPos(int pos)
    {
      int iPos;
      int iCnt = 0;
      IShaft pShaft = null;
      if (null != m_pDB)
        if (null != m_pDB.ShaftList)
        {
          // Breaks with iPos equal to the one-based array index of the match. Without a match,
          // iPos ends at Length + 1.
          for (iPos = 1; iPos <= m_pDB.ShaftList.Length; iPos++)
          {
            if (null != m_pDB.ShaftList[iPos - 1])
            {
              iCnt++;
              if (pos == iCnt)
                break;
            }
          }
          // The test uses <= because of the one-based loop, and iPos - 1 turns it back into the
          // array index. Example: with ShaftList = [null, shaft A, shaft B] and pos 2, the loop
          // breaks at iPos 3 and returns CopyShaft of index 2.
          if (iPos <= m_pDB.ShaftList.Length)
            pShaft = CopyShaft(m_pDB.ShaftList[iPos - 1]);
        }
      return pShaft;
    }

    /// <summary>
    /// Returns a CopyShaft result for the first non-null shaft whose converted ObjectID equals ID.
    /// Returns null when none matches or when m_pDB or ShaftList is null. Here iCnt is only the
    /// zero-based array index, not a count.
    /// </summary>
    public virtual IShaft GetShaftByID(int ID)
    {
      int iPos;
      int iCnt;
      ShaftType pRxn;
      IShaft pShaft = null;
      if (null != m_pDB)
        if (null != m_pDB.ShaftList)
        {
          for (iPos = 1; iPos <= m_pDB.ShaftList.Length; iPos++)
          {
            iCnt = iPos - 1;
            pRxn = m_pDB.ShaftList[iCnt];
            if (null != pRxn && Convert.ToInt32(pRxn.ObjectID) == ID)
              break;
          }
          if (iPos <= m_pDB.ShaftList.Length)
            pShaft = CopyShaft(m_pDB.ShaftList[iPos - 1]);
        }
      return pShaft;
    }

    /// <summary>
    /// Looks up the first non-null shaft whose Name.Equals(name) is true. A stored shaft with a
    /// null Name throws when the loop reaches it.
    /// </summary>
    public virtual IShaft GetShaftByName(string name)
    {
      int iPos;
      int iCnt;
      ShaftType pRxn;
      IShaft pShaft = null;
      if (null != m_pDB) if (null != m_pDB.ShaftList)
        {
          for (iPos = 1; iPos <= m_pDB.ShaftList.Length; iPos++)
          {
            iCnt = iPos - 1;
            pRxn = m_pDB.ShaftList[iCnt];
            if (null != pRxn && pRxn.Name.Equals(name))
              break;
          }
          if (iPos <= m_pDB.ShaftList.Length)
          {
            // Unlike GetShaftByPos, which uses CopyShaft, this builds a fresh shaft with the
            // factory and fills its ObjModelData from the stored entry through ShaftTypeCopy.
            pShaft = pCompFac.CreateShaft(this, m_LengthUnits, m_ForceUnits);
            ShaftTypeCopy(pShaft.ObjModelData() as ShaftType, m_pDB.ShaftList[iPos - 1]);
          }
        }
      return pShaft;
    }

    /// <summary>
    /// Same name search as GetShaftByName; only what the returned shaft is given differs.
    /// </summary>
    public virtual IShaft GetRealShaftByName(string name)
    {
      int iPos;
      int iCnt;
      ShaftType pRxn;
      IShaft pShaft = null;
      if (null != m_pDB) if (null != m_pDB.ShaftList)
        {
          for (iPos = 1; iPos <= m_pDB.ShaftList.Length; iPos++)
          {
            iCnt = iPos - 1;
            pRxn = m_pDB.ShaftList[iCnt];
            if (null != pRxn && pRxn.Name.Equals(name))
              break;
          }
          if (iPos <= m_pDB.ShaftList.Length)
          {
            pShaft = pCompFac.CreateShaft(this, m_LengthUnits, m_ForceUnits);
            // Passes the stored ShaftType itself to ObjModelData, rather than going through
            // ShaftTypeCopy as GetShaftByName does.
            pShaft.ObjModelData(m_pDB.ShaftList[iPos - 1]);
          }
        }
      return pShaft;
    }

    /// <summary>
    /// One-based positional search over non-null shafts, as in GetShaftByPos. Returns null for pos
    /// 0, a negative pos, or a pos past the count.
    /// </summary>
    public virtual IShaft GetRealShaftByPos(int pos)
    {
      int iPos;
      int iCnt = 0;
      IShaft pShaft = null;
      if (null != m_pDB)
        if (null != m_pDB.ShaftList)
        {
          for (iPos = 1; iPos <= m_pDB.ShaftList.Length; iPos++)
          {
            if (null != m_pDB.ShaftList[iPos - 1])
            {
              iCnt++;
              if (pos == iCnt)
                break;
            }
          }
          // The found entry goes to GetRealShaft instead of CopyShaft.
          if (iPos <= m_pDB.ShaftList.Length)
            pShaft = GetRealShaft(m_pDB.ShaftList[iPos - 1]);
        }
      return pShaft;
    }
    #endregion
  }
}
