using System;
using JalnoVio.DAL;



namespace JalnoVio.DAL_Imp
{
  /// <summary>
  /// Summary description for DAL_Base.
  /// </summary>
  /// 
  public abstract partial class DAL_Base : IDAL
  {
    #region Wearing Surface Interface

    /// <summary>
    /// Gets a wearing surface given its table position
    /// </summary>
    /// <param name="pos">Position in the wearing surface table</param>
    /// <returns>An IWearingSurface interface</returns>
    public virtual IWearingSurface GetRealWearingSurfaceByPos(int pos)
    {
      // Positions are 1-based and count only non-null slots, so a deleted entry (a null slot) is
      // skipped and every later entry's position shifts down by one. Example: with slots [A, null,
      // B], position 1 is A and position 2 is B.
      int i;

      IWearingSurface retwearingsurface = null;
      int intValid = 0;

      if (m_pDB != null)
      {
        WearingSurfaceType[] theArray = m_pDB.WearingSurfaceList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          // The loop runs over 1-based i and reads slot i - 1. If it ends without a break, i is
          // ubnd + 1, which the test after the loop uses as "not found". A pos of zero, a negative
          // pos or one above the count of non-null entries never matches, so the method returns
          // null.
          for (i = 1; i <= ubnd; i++)
          {
            if (theArray[i - 1] != null)
            {
              intValid = intValid + 1;
              if (intValid == pos)
                break;
            }
          }

          // This returns the stored record through GetRealWearingSurface rather than a copy, so
          // changes made through the result act on the model's own data.
          if (i <= ubnd)
            retwearingsurface = GetRealWearingSurface(theArray[i - 1]);
        }
      }
      return retwearingsurface;
    }

    /// <summary>
    /// Gets a wearing surface given a wearing surface ID
    /// </summary>
    /// <param name="ID">Wearing surface ID</param>
    /// <returns>An IWearingSurface interface</returns>
    public virtual IWearingSurface GetRealWearingSurfaceByID(int ID)
    {
      // This finds the first non-null entry whose ObjectID converts to ID. If several entries
      // share an ID, later ones are never reached. Convert.ToInt32 throws if an ObjectID is not a
      // valid integer.
      int i;

      IWearingSurface retwearingsurface = null;
      WearingSurfaceType rs;

      if (m_pDB != null)
      {
        WearingSurfaceType[] theArray = m_pDB.WearingSurfaceList;

        if (theArray != null)
        {
          for (i = 1; i <= theArray.Length; i++)
          {
            rs = m_pDB.WearingSurfaceList[i - 1];
            if ((rs != null) && (Convert.ToInt32(rs.ObjectID) == ID))
              break;
          }

          if (i <= theArray.Length)
            retwearingsurface = GetRealWearingSurface(m_pDB.WearingSurfaceList[i - 1]);
        }
      }

      return retwearingsurface;
    }

    /// <summary>
    /// Returns table position of wearing surface based on its ID
    /// </summary>
    /// <param name="ID">Wearing surface ID</param>
    /// <returns>Wearing surface position in the table</returns>
    public virtual int WearingSurfacePositionByID(int ID)
    {
      // The result is the 1-based position among non-null entries, matching the numbering of the
      // ByPos methods. If no entry matches, the loop runs to the end and returns zero, as an
      // empty or null list does.
      int i;


      int intValid = 0;
      WearingSurfaceType thewearingsurface;

      if (m_pDB != null)
      {
        WearingSurfaceType[] theArray = m_pDB.WearingSurfaceList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          // This guard is needed because the do-while body would otherwise read index 0 of an
          // empty array.
          if (1 <= ubnd)
          {
            i = 0;
            do
            {
              thewearingsurface = m_pDB.WearingSurfaceList[i];
              if (thewearingsurface != null)
              {
                intValid = intValid + 1;
                if (Convert.ToInt32(thewearingsurface.ObjectID) == ID)
                  return intValid;
              }
              i = i + 1;
            } while (i + 1 <= ubnd);
          }
        }
      }
      return 0;
    }

    /// <summary>
    /// Deletes a wearing surface given its table position
    /// </summary>
    /// <param name="pos">Wearing surface's table position</param>
    public virtual void DeleteWearingSurfaceByPos(int pos)
    {
      // This uses the same 1-based position among non-null entries as GetRealWearingSurfaceByPos.
      // A position out of range deletes nothing.
      int i;

      int intValid = 0;

      if (m_pDB != null)
      {
        WearingSurfaceType[] theArray = m_pDB.WearingSurfaceList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          for (i = 1; i <= ubnd; i++)
          {
            if (theArray[i - 1] != null)
            {
              intValid = intValid + 1;
              if (intValid == pos)
                break;
            }
          }

          if (i <= ubnd)
          {
            int vbi = i - 1;
            // ObjModelTypeDelete is handed the record while it is still in the list, and only
            // afterwards is the slot cleared. The array is not compacted, so the list length stays
            // the same and positions after this slot drop by one.
            ObjModelTypeDelete(theArray[vbi]);
            m_pDB.WearingSurfaceList[vbi] = null;
          }
        }
      }
      return;
    }

    /// <summary>
    /// Deletes a wearing surface given its ID
    /// </summary>
    /// <param name="ID">Wearing surface ID</param>
    public virtual void DeleteWearingSurfaceByID(int ID)
    {
      // Only the first entry with a matching ID is deleted. An ID that is not found leaves the
      // list unchanged.
      int i;
      WearingSurfaceType thewearingsurface;


      if (m_pDB != null)
      {
        WearingSurfaceType[] theArray = m_pDB.WearingSurfaceList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          for (i = 1; i <= ubnd; i++)
          {
            thewearingsurface = m_pDB.WearingSurfaceList[i - 1];
            if ((thewearingsurface != null) && (Convert.ToInt32(thewearingsurface.ObjectID) == ID))
              break;
          }

          if (i <= ubnd)
          {
            int vbi = i - 1;
            ObjModelTypeDelete(m_pDB.WearingSurfaceList[vbi]);
            m_pDB.WearingSurfaceList[vbi] = null;
          }
        }
      }
      return;
    }

    #endregion

    #region Crash Barrier Cross Section Data

    /// <summary>
    /// Creates a new XSectionCrashBarrier and returns its interface
    /// </summary>
    /// <returns>An IXSectionCrashBarrier interface</returns>
    public virtual IXSectionCrashBarrier CreateXSectionCrashBarrier()
    {
      // The new object gets an ID from ID(...) before it is returned. Nothing here stores it in
      // m_pDB, so it is not yet counted or found by the lookups below.
      IXSectionCrashBarrier retxsectionbarrier = pCompFac.CreateXSectionCrashBarrier(this, m_LengthUnits, m_ForceUnits);
      ID(retxsectionbarrier);
      return retxsectionbarrier;
    }

    /// <summary>
    /// Returns the number of crash barrier cross sections in the model
    /// </summary>
    /// <returns>Number of crash barrier xsections in the model</returns>
    public virtual int NumberOfXSectionCrashBarriers()
    {
      // Crash barrier, railing and miscellaneous cross sections share XSectionList. Each kind is
      // counted separately by exact runtime type, so a subclass of XSectionCrashBarrierType is not
      // counted.
      int i;

      int intValid = 0;

      if (m_pDB != null)
      {
        XSectionType[] theArray = m_pDB.XSectionList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          if (1 <= ubnd)
          {
            i = 0;
            // vbj counts down the remaining slots, so the body runs exactly ubnd times. The 1 <=
            // ubnd guard keeps an empty array out of the loop.
            int vbj = ubnd;

            do
            {
              if ((m_pDB.XSectionList[i] != null) && (m_pDB.XSectionList[i].GetType() == typeof(XSectionCrashBarrierType)))
              {
                intValid = intValid + 1;
              }
              i = i + 1;
              vbj = vbj - 1;
            } while (vbj > 0);
          }
        }
      }

      return intValid;
    }

    /// <summary>
    /// Gets a crash barrier cross section given its table position
    /// </summary>
    /// <param name="pos">Cross Section table position</param>
    /// <returns>An IXSectionCrashBarrier interface</returns>
    public virtual IXSectionCrashBarrier GetXSectionCrashBarrierByPos(int pos)
    {
      // The position counts only non-null crash barrier entries in the shared list. Railing and
      // miscellaneous cross sections in between do not use up positions. Example: with [Rail,
      // Barrier1, null, Barrier2], position 2 is Barrier2.
      int i;
      IXSectionCrashBarrier retxsectioncrashbarrier;


      int intValid = 0;
      retxsectioncrashbarrier = null;

      if (m_pDB != null)
      {
        XSectionType[] theArray = m_pDB.XSectionList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          for (i = 1; i <= ubnd; i++)
          {
            if ((m_pDB.XSectionList[i - 1] != null) && (m_pDB.XSectionList[i - 1].GetType() == typeof(XSectionCrashBarrierType)))
            {
              intValid = intValid + 1;
              if (intValid == pos)
                break;
            }
          }

          if (i <= ubnd)
          {
            // This returns a copy. A new factory object is filled from the stored record, so edits
            // to the result do not reach the model until written back elsewhere.
            retxsectioncrashbarrier = pCompFac.CreateXSectionCrashBarrier(this, m_LengthUnits, m_ForceUnits);
            XSectionCrashBarrierTypeCopy((XSectionCrashBarrierType)
              (retxsectioncrashbarrier.ObjModelData()), (XSectionCrashBarrierType)(m_pDB.XSectionList[i - 1]));
          }
        }
      }
      return retxsectioncrashbarrier;
    }

    /// <summary>
    /// Gets a crash barrier cross section given its ID
    /// </summary>
    /// <param name="ID">Cross Section ID</param>
    /// <returns>An IXSectionCrashBarrier object</returns>
    public virtual IXSectionCrashBarrier GetXSectionCrashBarrierByID(int ID)
    {
      int i;
      IXSectionCrashBarrier retxsectioncrashbarrier = null;

      if (m_pDB != null)
      {
        XSectionType[] theArray = m_pDB.XSectionList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          for (i = 1; i <= ubnd; i++)
          {
            // The type test comes before the ID test, so a railing or miscellaneous cross section
            // with the same ID is passed over.
            if ((m_pDB.XSectionList[i - 1] != null) &&
              (typeof(XSectionCrashBarrierType) == m_pDB.XSectionList[i - 1].GetType()) &&
              (Convert.ToInt32(m_pDB.XSectionList[i - 1].ObjectID) == ID))
            {
              break;
            }
          }

          if (i <= ubnd)
          {
            retxsectioncrashbarrier = pCompFac.CreateXSectionCrashBarrier(this, m_LengthUnits, m_ForceUnits);
            XSectionCrashBarrierTypeCopy((XSectionCrashBarrierType)
              (retxsectioncrashbarrier.ObjModelData()), (XSectionCrashBarrierType)(m_pDB.XSectionList[i - 1]));
          }
        }
      }
      return retxsectioncrashbarrier;
    }

    //return pointers to the crash barrier cross section data type ... 
    /// <summary>
    /// Return the actual pointer to the crash barrier xsection data (if available)
    /// </summary>
    /// <param name="pos">Cross Section's table position</param>
    /// <returns>An IXSectionCrashBarrier interface</returns>
    public virtual IXSectionCrashBarrier GetRealXSectionCrashBarrierByPos(int pos)
    {
      // Unlike GetXSectionCrashBarrierByPos, this attaches the stored record itself to a new
      // wrapper, so changes through the result act on the model's data.
      int i;

      IXSectionCrashBarrier retxsectioncrashbarrier;

      int intValid = 0;
      retxsectioncrashbarrier = null;

      if (m_pDB != null)
      {
        XSectionType[] theArray = m_pDB.XSectionList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          for (i = 1; i <= ubnd; i++)
          {
            if ((m_pDB.XSectionList[i - 1] != null) && (m_pDB.XSectionList[i - 1].GetType() == typeof(XSectionCrashBarrierType)))
            {
              intValid = intValid + 1;
              if (intValid == pos)
                break;
            }
          }

          if (i <= ubnd)
          {
            retxsectioncrashbarrier = pCompFac.CreateXSectionCrashBarrier(this, m_LengthUnits, m_ForceUnits);
            retxsectioncrashbarrier.ObjModelData((XSectionCrashBarrierType)(m_pDB.XSectionList[i - 1]));
          }
        }
      }
      return retxsectioncrashbarrier;
    }

    /// <summary>
    /// Gets the actual pointer to a crash barrier xsection given its ID
    /// </summary>
    /// <param name="ID">Cross Section ID</param>
    /// <returns>An IXSectionCrashBarrier interface</returns>
    public virtual IXSectionCrashBarrier GetRealXSectionCrashBarrierByID(int ID)
    {
      int i;

      IXSectionCrashBarrier retxsectioncrashbarrier = null;

      if (m_pDB != null)
      {
        XSectionType[] theArray = m_pDB.XSectionList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          for (i = 1; i <= ubnd; i++)
          {
            if ((m_pDB.XSectionList[i - 1] != null) &&
              (typeof(XSectionCrashBarrierType) == m_pDB.XSectionList[i - 1].GetType()) &&
              (Convert.ToInt32(m_pDB.XSectionList[i - 1].ObjectID) == ID))
            {
              break;
            }
          }

          if (i <= ubnd)
          {
            retxsectioncrashbarrier = pCompFac.CreateXSectionCrashBarrier(this, m_LengthUnits, m_ForceUnits);
            retxsectioncrashbarrier.ObjModelData((XSectionCrashBarrierType)(m_pDB.XSectionList[i - 1]));
          }
        }
      }
      return retxsectioncrashbarrier;

    }

    //return positions in list
    /// <summary>
    /// Gets a cross section table position given its ID
    /// </summary>
    /// <param name="ID">Cross Section ID</param>
    /// <returns>Positions of X-Section in the table</returns>
    public virtual int XSectionCrashBarrierPositionByID(int ID)
    {
      // The result is the 1-based position among crash barrier entries only. If no entry matches,
      // it returns zero.
      int i;

      int intValid = 0;

      if (m_pDB != null)
      {
        XSectionType[] theArray = m_pDB.XSectionList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          if (1 <= ubnd)
          {
            i = 0;
            do
            {
              if ((m_pDB.XSectionList[i] != null) && (m_pDB.XSectionList[i].GetType() == typeof(XSectionCrashBarrierType)))
              {
                intValid = intValid + 1;
                if (Convert.ToInt32(m_pDB.XSectionList[i].ObjectID) == ID)
                  return intValid;
              }
              i = i + 1;
            } while (i + 1 <= ubnd);
          }
        }
      }
      return 0;
    }

    /// <summary>
    /// Deletes a crash barrier cross section given its table position
    /// </summary>
    /// <param name="pos">Cross Section's position</param>
    public virtual void DeleteXSectionCrashBarrierByPos(int pos)
    {
      // The position is counted among crash barrier entries only, the same way as in
      // GetXSectionCrashBarrierByPos. Other cross-section kinds are left alone.
      int i;

      int intValid = 0;

      if (m_pDB != null)
      {
        XSectionType[] theArray = m_pDB.XSectionList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;
          for (i = 1; i <= ubnd; i++)
          {
            if ((m_pDB.XSectionList[i - 1] != null) &&
              (m_pDB.XSectionList[i - 1].GetType() == typeof(XSectionCrashBarrierType)))
            {
              intValid = intValid + 1;
              if (intValid == pos)
                break;
            }
          }

          if (i <= ubnd)
          {
            int vbi = i - 1;
            // ObjModelTypeDelete runs on the record before its slot in the shared list is cleared.
            // Clearing the slot changes positions for every cross-section kind after it that is
            // counted by position.
            ObjModelTypeDelete(m_pDB.XSectionList[vbi]);
            m_pDB.XSectionList[vbi] = null;
          }
        }
      }
    }


    /// <summary>
    /// Deletes a crash barrier cross section given its ID
    /// </summary>
    /// <param name="ID">Cross Section ID</param>
    public virtual void DeleteXSectionCrashBarrierByID(int ID)
    {
      // Only a crash barrier entry can match. The first entry with that ID is removed.
      int i;

      if (m_pDB != null)
      {
        XSectionType[] theArray = m_pDB.XSectionList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          for (i = 1; i <= ubnd; i++)
          {
            if ((m_pDB.XSectionList[i - 1] != null) &&
              (typeof(XSectionCrashBarrierType) == m_pDB.XSectionList[i - 1].GetType()) &&
              (Convert.ToInt32(m_pDB.XSectionList[i - 1].ObjectID) == ID))
            {
              break;
            }
          }

          if (i <= ubnd)
          {
            int vbi = i - 1;
            ObjModelTypeDelete(m_pDB.XSectionList[vbi]);
            m_pDB.XSectionList[vbi] = null;
          }
        }
      }
    }

    #endregion

    #region Railing Interface Routines

    /// <summary>
    /// Creates a new railing and returns its interface
    /// </summary>
    /// <returns>An IRailing interface</returns>
    public virtual IRailing CreateRailing()
    {
      IRailing retrailing = pCompFac.CreateRailing(this, m_LengthUnits, m_ForceUnits);
      ID(retrailing);
      return retrailing;
    }

    /// <summary>
    /// Gets the number of railings in the model
    /// </summary>
    /// <returns>Number of rail XSections</returns>
    public virtual int NumberOfRailings()
    {
      // This counts non-null railing slots, which is the upper limit for a valid pos in the
      // railing ByPos methods.
      int i;

      int intValid = 0;

      if (m_pDB != null)
      {
        RailingType[] theArray = m_pDB.RailingList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          for (i = 1; i <= ubnd; i++)
          {
            if (theArray[i - 1] != null)
            {
              intValid = intValid + 1;
            }
          }
        }
      }
      return intValid;
    }

    /// <summary>
    /// Gets an IRailing given its table position
    /// </summary>
    /// <param name="pos">Railing table position</param>
    /// <returns>IRailing interface object</returns>
    public virtual IRailing GetRailingByPos(int pos)
    {
      // This returns a copy made by CopyRailing. Use GetRealRailingByPos to edit the stored
      // railing.
      int i;

      int intValid = 0;
      IRailing retrwobj = null;

      if (m_pDB != null)
      {
        RailingType[] theArray = m_pDB.RailingList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          for (i = 1; i <= ubnd; i++)
          {
            if (theArray[i - 1] != null)
            {
              intValid = intValid + 1;
              if (intValid == pos)
                break;
            }
          }

          if (i <= ubnd)
            retrwobj = CopyRailing(theArray[i - 1]);
        }
      }
      return retrwobj;
    }


    /// <summary>
    /// Gets an IRailing given its ID
    /// </summary>
    /// <param name="ID">Railing ID</param>
    /// <returns>IRailing interface object</returns>
    public virtual IRailing GetRailingByID(int ID)
    {
      // This returns a copy of the first railing whose ObjectID converts to ID. Convert.ToInt32
      // throws on a non-integer ObjectID.
      int i;
      RailingType temprwtype;

      IRailing retrwobj = null;

      if (m_pDB != null)
      {
        RailingType[] theArray = m_pDB.RailingList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          for (i = 1; i <= ubnd; i++)
          {
            temprwtype = m_pDB.RailingList[i - 1];
            if ((temprwtype != null) && (Convert.ToInt32(temprwtype.ObjectID) == ID))
              break;
          }

          if (i <= ubnd)
            retrwobj = CopyRailing(m_pDB.RailingList[i - 1]);
        }
      }
      return retrwobj;
    }

    /// <summary>
    /// Gets an IRailing given its name
    /// </summary>
    /// <param name="name">Railing Name</param>
    /// <returns>IRailing interface object</returns>
    public virtual IRailing GetRailingByName(string name)
    {
      // The name match uses string.Equals, which compares case-sensitively and returns the first
      // match. A stored railing with a null Name throws before any later entries are checked. A
      // null name argument matches nothing.
      int i;
      IRailing retrwobj = null;
      RailingType temprwtype;

      if (m_pDB != null)
      {
        RailingType[] theArray = m_pDB.RailingList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          for (i = 1; i <= ubnd; i++)
          {
            temprwtype = m_pDB.RailingList[i - 1];
            if ((temprwtype != null) && (temprwtype.Name.Equals(name)))
              break;
          }

          if (i <= ubnd)
          {
            // A copy is made into a new factory object, so the caller's edits leave the stored
            // railing unchanged.
            retrwobj = pCompFac.CreateRailing(this, m_LengthUnits, m_ForceUnits);
            RailingTypeCopy((RailingType)
              (retrwobj.ObjModelData()), m_pDB.RailingList[i - 1]);
          }
        }
      }
      return retrwobj;
    }

    /// <summary>
    /// Return the actual pointer to the model's railing data given its name
    /// </summary>
    /// <param name="name">Railing name</param>
    /// <returns>IRailing interface object</returns>
    public virtual IRailing GetRealRailingByName(string name)
    {
      // This uses the same name matching as GetRailingByName, but it attaches the stored record,
      // so changes through the result act on the model's data.
      int i;

      IRailing retrwobj = null;

      if (m_pDB != null)
      {
        RailingType[] theArray = m_pDB.RailingList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          for (i = 1; i <= ubnd; i++)
          {
            RailingType temprwtype = m_pDB.RailingList[i - 1];
            if ((temprwtype != null) && (temprwtype.Name.Equals(name)))
              break;
          }

          if (i <= ubnd)
          {
            retrwobj = pCompFac.CreateRailing(this, m_LengthUnits, m_ForceUnits);
            retrwobj.ObjModelData(m_pDB.RailingList[i - 1]);
          }
        }
      }
      return retrwobj;
    }

    /// <summary>
    /// Return the actual pointer to the model's railing data given its table position
    /// </summary>
    /// <param name="pos">Railing's table position</param>
    /// <returns>IRailing interface object</returns>
    public virtual IRailing GetRealRailingByPos(int pos)
    {
      // This uses the same 1-based position among non-null railings as GetRailingByPos, but it
      // returns the stored record through GetRealRailing.
      int i;

      int intValid = 0;
      IRailing retrwobj = null;

      if (m_pDB != null)
      {
        RailingType[] theArray = m_pDB.RailingList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          for (i = 1; i <= ubnd; i++)
          {
            if (theArray[i - 1] != null)
            {
              intValid = intValid + 1;
              if (intValid == pos)
                break;
            }
          }

          if (i <= ubnd)
            retrwobj = GetRealRailing(theArray[i - 1]);
        }
      }
      return retrwobj;
    }


    /// <summary>
    /// Return the actual pointer to the model's railing data given its ID
    /// </summary>
    /// <param name="ID">Railing ID</param>
    /// <returns>IRailing interface object</returns>
    public virtual IRailing GetRealRailingByID(int ID)
    {
      // The first railing whose ObjectID converts to ID is returned as the stored record, not a
      // copy.
      int i;
      RailingType temprwtype;

      IRailing retrwobj = null;

      if (m_pDB != null)
      {
        RailingType[] theArray = m_pDB.RailingList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          for (i = 1; i <= ubnd; i++)
          {
            temprwtype = m_pDB.RailingList[i - 1];
            if ((temprwtype != null) && (Convert.ToInt32(temprwtype.ObjectID) == ID))
              break;
          }

          if (i <= ubnd)
            retrwobj = GetRealRailing(m_pDB.RailingList[i - 1]);
        }
      }
      return retrwobj;
    }

    /// <summary>
    /// Gets the position of a rail given its ID
    /// </summary>
    /// <param name="ID">Railing ID</param>
    /// <returns>Position of railing table</returns>
    public virtual int RailingPositionByID(int ID)
    {
      // The result is the 1-based position among non-null railings. If the ID is not found, it
      // returns zero.
      int i;

      int intValid = 0;
      RailingType temprwtype;

      if (m_pDB != null)
      {
        RailingType[] theArray = m_pDB.RailingList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          if (1 <= ubnd)
          {
            i = 0;
            do
            {
              temprwtype = m_pDB.RailingList[i];
              if (temprwtype != null)
              {
                intValid = intValid + 1;
                if (Convert.ToInt32(temprwtype.ObjectID) == ID)
                  return intValid;
              }
              i = i + 1;
            } while (i + 1 <= ubnd);
          }
        }
      }
      return 0;
    }

    /// <summary>
    /// Deletes a railing given its table position
    /// </summary>
    /// <param name="pos">Railing's position in the table</param>
    public virtual void DeleteRailingByPos(int pos)
    {
      // A position out of range deletes nothing. After a delete, later railings move down one
      // position.
      int i;

      int intValid = 0;

      if (m_pDB != null)
      {
        RailingType[] theArray = m_pDB.RailingList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          for (i = 1; i <= ubnd; i++)
          {
            if (theArray[i - 1] != null)
            {
              intValid = intValid + 1;
              if (intValid == pos)
                break;
            }
          }

          if (i <= ubnd)
          {
            int vbi = i - 1;
            // ObjModelTypeDelete runs before the slot is nulled, while the record is still in the
            // list.
            ObjModelTypeDelete(theArray[vbi]);
            m_pDB.RailingList[vbi] = null;
          }
        }
      }
    }

    /// <summary>
    /// Deletes a railing given its ID
    /// </summary>
    /// <param name="ID">Railing ID</param>
    public virtual void DeleteRailingByID(int ID)
    {
      // Only the first railing with a matching ID is deleted. An unknown ID leaves the list
      // unchanged.
      int i;
      RailingType temprwtype;

      if (m_pDB != null)
      {
        RailingType[] theArray = m_pDB.RailingList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;
          for (i = 1; i <= ubnd; i++)
          {
            temprwtype = m_pDB.RailingList[i - 1];
            if ((temprwtype != null) && (Convert.ToInt32(temprwtype.ObjectID) == ID))
              break;
          }

          if (i <= ubnd)
          {
            int vbi = i - 1;
            ObjModelTypeDelete(m_pDB.RailingList[vbi]);
            m_pDB.RailingList[vbi] = null;
          }
        }
      }
    }

    #endregion

    #region Railing Cross Section Interface Routines

    /// <summary>
    /// Creates a new XSectionRailing and returns its interface
    /// </summary>
    /// <returns>An IXSectionRailing interface</returns>
    public virtual IXSectionRailing CreateXSectionRailing()
    {
      // The new object gets its ID here but is not added to XSectionList, so it is not counted
      // yet.
      IXSectionRailing retxsectionrail = pCompFac.CreateXSectionRailing(this, m_LengthUnits, m_ForceUnits);
      ID(retxsectionrail);
      return retxsectionrail;
    }

    /// <summary>
    /// Returns the number of railing cross sections in the model
    /// </summary>
    /// <returns>Number of railing Cross Sections</returns>
    public virtual int NumberOfXSectionRailings()
    {
      // Only entries whose exact type is XSectionRailingType are counted. Crash barrier and
      // miscellaneous entries in the same list are skipped.
      int i;

      int intValid = 0;

      if (m_pDB != null)
      {
        XSectionType[] theArray = m_pDB.XSectionList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          if (1 <= ubnd)
          {
            i = 0;
            int vbj = ubnd;

            do
            {
              if ((m_pDB.XSectionList[i] != null) && (m_pDB.XSectionList[i].GetType() == typeof(XSectionRailingType)))
              {
                intValid = intValid + 1;
              }
              i = i + 1;
              vbj = vbj - 1;
            } while (vbj > 0);
          }
        }
      }

      return intValid;
    }

    /// <summary>
    /// Gets a railing cross section given its table position
    /// </summary>
    /// <param name="pos">Cross Section's table position</param>
    /// <returns>An IXSectionRailing interface</returns>
    public virtual IXSectionRailing GetXSectionRailingByPos(int pos)
    {
      // The position counts only railing cross sections in the shared list. Other kinds in between
      // do not use up positions.
      int i;
      IXSectionRailing retxsectionrail;

      int intValid = 0;
      retxsectionrail = null;

      if (m_pDB != null)
      {
        XSectionType[] theArray = m_pDB.XSectionList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          for (i = 1; i <= ubnd; i++)
          {
            if ((m_pDB.XSectionList[i - 1] != null) && (m_pDB.XSectionList[i - 1].GetType() == typeof(XSectionRailingType)))
            {
              intValid = intValid + 1;
              if (intValid == pos)
                break;
            }
          }

          if (i <= ubnd)
          {
            // This returns a copy filled by XSectionRailingTypeCopy, so the stored record is not
            // changed through the result.
            retxsectionrail = pCompFac.CreateXSectionRailing(this, m_LengthUnits, m_ForceUnits);
            XSectionRailingTypeCopy((XSectionRailingType)
              (retxsectionrail.ObjModelData()), (XSectionRailingType)(m_pDB.XSectionList[i - 1]));
          }
        }
      }
      return retxsectionrail;
    }

    /// <summary>
    /// Gets a railing cross section given its ID
    /// </summary>
    /// <param name="ID">Cross Section ID</param>
    /// <returns>An IXSectionRailing interface</returns>
    public virtual IXSectionRailing GetXSectionRailingByID(int ID)
    {
      int i;
      IXSectionRailing retxsectionrail = null;

      if (m_pDB != null)
      {
        XSectionType[] theArray = m_pDB.XSectionList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          for (i = 1; i <= ubnd; i++)
          {
            // The type must match before the ID does, so a crash barrier or miscellaneous cross
            // section with the same ID does not match.
            if ((m_pDB.XSectionList[i - 1] != null) &&
              (typeof(XSectionRailingType) == m_pDB.XSectionList[i - 1].GetType()) &&
              (Convert.ToInt32(m_pDB.XSectionList[i - 1].ObjectID) == ID))
            {
              break;
            }
          }

          if (i <= ubnd)
          {
            retxsectionrail = pCompFac.CreateXSectionRailing(this, m_LengthUnits, m_ForceUnits);
            XSectionRailingTypeCopy((XSectionRailingType)
              (retxsectionrail.ObjModelData()), (XSectionRailingType)(m_pDB.XSectionList[i - 1]));
          }
        }
      }
      return retxsectionrail;
    }

    // return pointers to the railing cross section data type ... 
    /// <summary>
    /// Return the actual pointer to the railing x-section data (if available)
    /// </summary>
    /// <param name="pos">Cross Section's table position</param>
    /// <returns>An IXSectionRailing interface</returns>
    public virtual IXSectionRailing GetRealXSectionRailingByPos(int pos)
    {
      // This attaches the stored record to a new wrapper rather than copying it, so edits act on
      // the model's data.
      int i;

      IXSectionRailing retxsectionrail;

      int intValid = 0;
      retxsectionrail = null;

      if (m_pDB != null)
      {
        XSectionType[] theArray = m_pDB.XSectionList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          for (i = 1; i <= ubnd; i++)
          {
            if ((m_pDB.XSectionList[i - 1] != null) && (m_pDB.XSectionList[i - 1].GetType() == typeof(XSectionRailingType)))
            {
              intValid = intValid + 1;
              if (intValid == pos)
                break;
            }
          }

          if (i <= ubnd)
          {
            retxsectionrail = pCompFac.CreateXSectionRailing(this, m_LengthUnits, m_ForceUnits);
            retxsectionrail.ObjModelData((XSectionRailingType)(m_pDB.XSectionList[i - 1]));
          }
        }
      }
      return retxsectionrail;
    }

    /// <summary>
    /// Gets the actual pointer to a railing xsection given its ID
    /// </summary>
    /// <param name="ID">Cross Section ID</param>
    /// <returns>An IXSectionRailing interface</returns>
    public virtual IXSectionRailing GetRealXSectionRailingByID(int ID)
    {
      int i;

      IXSectionRailing retxsectionrail = null;

      if (m_pDB != null)
      {
        XSectionType[] theArray = m_pDB.XSectionList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          for (i = 1; i <= ubnd; i++)
          {
            if ((m_pDB.XSectionList[i - 1] != null) &&
              (typeof(XSectionRailingType) == m_pDB.XSectionList[i - 1].GetType()) &&
              (Convert.ToInt32(m_pDB.XSectionList[i - 1].ObjectID) == ID))
            {
              break;
            }
          }

          if (i <= ubnd)
          {
            retxsectionrail = pCompFac.CreateXSectionRailing(this, m_LengthUnits, m_ForceUnits);
            retxsectionrail.ObjModelData((XSectionRailingType)m_pDB.XSectionList[i - 1]);
          }
        }
      }
      return retxsectionrail;

    }

    /// <summary>
    /// Gets a cross section table position given its ID
    /// </summary>
    /// <param name="ID">Cross Section ID</param>
    /// <returns>Positions of X-Section in the table</returns>
    public virtual int XSectionRailingPositionByID(int ID)
    {
      // The result is the 1-based position among railing cross sections only. If no entry matches,
      // it returns zero.
      int i;

      int intValid = 0;

      if (m_pDB != null)
      {
        XSectionType[] theArray = m_pDB.XSectionList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          if (1 <= ubnd)
          {
            i = 0;
            do
            {
              if ((m_pDB.XSectionList[i] != null) && (m_pDB.XSectionList[i].GetType() == typeof(XSectionRailingType)))
              {
                intValid = intValid + 1;
                if (Convert.ToInt32(m_pDB.XSectionList[i].ObjectID) == ID)
                  return intValid;
              }
              i = i + 1;
            } while (i + 1 <= ubnd);
          }
        }
      }
      return 0;
    }

    /// <summary>
    /// Deletes a railing cross section given its table position
    /// </summary>
    /// <param name="pos">Cross Section's position</param>
    public virtual void DeleteXSectionRailingByPos(int pos)
    {
      // The position is counted among railing cross sections only. A position out of range deletes
      // nothing.
      int i;

      int intValid = 0;

      if (m_pDB != null)
      {
        XSectionType[] theArray = m_pDB.XSectionList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;
          for (i = 1; i <= ubnd; i++)
          {
            if ((m_pDB.XSectionList[i - 1] != null) &&
              (m_pDB.XSectionList[i - 1].GetType() == typeof(XSectionRailingType)))
            {
              intValid = intValid + 1;
              if (intValid == pos)
                break;
            }
          }

          if (i <= ubnd)
          {
            int vbi = i - 1;
            // The record is handed to ObjModelTypeDelete before its slot is cleared. The list is
            // not compacted.
            ObjModelTypeDelete(m_pDB.XSectionList[vbi]);
            m_pDB.XSectionList[vbi] = null;
          }
        }
      }
    }


    /// <summary>
    /// Deletes a railing cross section given its ID
    /// </summary>
    /// <param name="ID">Cross Section ID</param>
    public virtual void DeleteXSectionRailingByID(int ID)
    {
      // The first railing cross section with the given ID is removed. Other kinds with that ID are
      // never touched.
      int i;

      if (m_pDB != null)
      {
        XSectionType[] theArray = m_pDB.XSectionList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          for (i = 1; i <= ubnd; i++)
          {
            if ((m_pDB.XSectionList[i - 1] != null) &&
              (typeof(XSectionRailingType) == m_pDB.XSectionList[i - 1].GetType()) &&
              (Convert.ToInt32(m_pDB.XSectionList[i - 1].ObjectID) == ID))
            {
              break;
            }
          }

          if (i <= ubnd)
          {
            int vbi = i - 1;
            ObjModelTypeDelete(m_pDB.XSectionList[vbi]);
            m_pDB.XSectionList[vbi] = null;
          }
        }
      }
    }

    #endregion

    #region XSectionMisc Interface Routines

    /// <summary>
    /// Creates a new XSectionMisc and returns its interface
    /// </summary>
    /// <returns>An IXSectionMisc interface</returns>
    public virtual IXSectionMisc CreateXSectionMisc()
    {
      // The new object gets its ID but is not added to XSectionList here.
      IXSectionMisc retxsectionmisc = pCompFac.CreateXSectionMisc(this, m_LengthUnits, m_ForceUnits);
      ID(retxsectionmisc);
      return retxsectionmisc;
    }

    /// <summary>
    /// Returns the number of miscellaneous cross sections in the model
    /// </summary>
    /// <returns>Number of other types of Cross Sections</returns>
    public virtual int NumberOfXSectionMisc()
    {
      // Only entries whose exact type is XSectionMiscType are counted. vbj makes the loop visit
      // each of the ubnd slots once.
      int i;

      int intValid = 0;

      if (m_pDB != null)
      {
        XSectionType[] theArray = m_pDB.XSectionList;

        if (theArray != null)
        {
          int ubnd = theArray.Length;

          if (1 <= ubnd)
          {
            i = 0;
            int vbj = ubnd;

            do
            {
              if ((m_pDB.XSectionList[i] != null) && (m_pDB.XSectionList[i].GetType() == typeof(XSectionMiscType)))
              {
                intValid = intValid + 1;
              }
              i = i + 1;
              vbj = vbj - 1;
            } while (vbj > 0);
          }
        }
      }

      return intValid;
    }
    #endregion
  }


}
