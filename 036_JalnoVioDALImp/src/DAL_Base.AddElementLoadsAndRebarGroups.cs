/*
 * Adds DesignLL entries, LL distribution factors, element loads, grounds and reinforcement groups
 * to the arrays held by m_pDB, with one Add overload per interface. Each overload copies obj's
 * model data into a new instance, converts that copy's ObjectID to the int it returns, and then
 * either starts a one-slot array, fills the first null slot, or grows the array by one. An ID that
 * already exists throws ApplicationException. Add(IElementLoad) and Add(ILLDistribFactor) first
 * send derived kinds to their own overloads. Every call that does not throw makes exactly one
 * DoCreateChangeLogEntry call, with null when nothing was stored.
 */
namespace JalnoVio.DAL_Imp
{
	using System;

	public abstract partial class DAL_Base : JalnoVio.DAL.IDAL
	{
		#region ILeapDAL Members

		/// <summary>
		/// Add
		/// </summary>
		public virtual int Add(JalnoVio.DAL.IDesignLL obj)
		{
			// Stays null when m_pDB is null. The change-log call at the end then receives null and
			// the method returns 0 without storing anything.
			DesignLLType copyObj = null;  
			 
			int nIndex, ubound;

			DesignLLType[] tempObjList, finalObjList;
			MelleVik objList;

			int nReturnVal = 0;
      
			if (m_pDB != null)
			{
				copyObj = new DesignLLType();
				// The stored entry is a new DesignLLType filled from obj's model data. If that
				// data is not a DesignLLType, the cast throws before any list is touched.
				DesignLLTypeCopy(copyObj, (DesignLLType)obj.ObjModelData());

				// The ID is taken from the copy and converted before any list changes, so if the
				// conversion throws, nothing has been stored.
				nReturnVal = Convert.ToInt32(copyObj.ObjectID);

				// objList refers to the same object as m_pDB, so writes through either name change
				// the same list fields.
				objList = m_pDB;

				// With no list yet, a one-slot array is created to hold the copy. No ID check runs
				// on this branch because there is no existing entry to clash with.
				if ( objList.DesignLLList == null)
				{
					objList.DesignLLList = new DesignLLType[1];
					m_pDB.DesignLLList[0] = copyObj;
				}
				else
				{
					// DesignLLIDExists is given obj, not the copy. On a duplicate the else branch
					// throws, the list is unchanged and no change-log entry is made.
					if (!DesignLLIDExists(obj))
					{
						tempObjList = m_pDB.DesignLLList;

						// ubound is the current array length, counting null slots, not the number
						// of stored entries.
						ubound = tempObjList.Length;

						// The loop counts from 1 to ubound and indexes with nIndex-1, so the first
						// null slot is reused. For example, with [A, null, C] it stops at nIndex 2
						// and writes slot 1 without resizing.
						for (nIndex=1;nIndex<= ubound;nIndex++)
						{
							if (tempObjList[nIndex-1] == null)
							{
								tempObjList[nIndex-1] = copyObj;
								break;
							}
						}

						// nIndex exceeds ubound only when the loop finished without a break,
						// meaning no slot was null. For example, a full array of length 3 leaves
						// nIndex at 4. A non-null empty array (ubound 0) skips the loop and also
						// lands here.
						if (nIndex > ubound)
						{
							// need to re-size dynamic array 

							finalObjList = new DesignLLType[ubound+1];
							// The array grows by exactly one: a full list of 3 becomes length 4,
							// and the copy goes into index 3 on the next line.
							tempObjList.CopyTo(finalObjList, 0);
							finalObjList[ubound] = copyObj;
							// The list field now points at the new array. Code still holding the
							// old array reference will not see the added entry.
							m_pDB.DesignLLList = finalObjList;
						}
					}	
					else
						throw new ApplicationException("DesignLL ID already exists");
				}
			} // if m_pDB != NULL

			// Runs only after the copy is stored, or with null when m_pDB is null. Because a
			// duplicate ID throws earlier, duplicates never get a change-log entry.
			DoCreateChangeLogEntry(copyObj);
			// Returns the entry's converted ObjectID, not the slot it was stored in.
			return nReturnVal;
		}

		/// <summary>
		/// Add
		/// </summary>
		public virtual int Add(JalnoVio.DAL.ILLEnhDistribFactor obj)
		{
			// The copy is an LLEnhDistribFactorType, but it is stored in LLDistribFactorList
			// alongside plain factors, so the working arrays below are typed LLDistribFactorType.
			LLEnhDistribFactorType copyObj = null;  
			 
			int nIndex, ubound;

			LLDistribFactorType[] tempObjList, finalObjList;
			MelleVik objList;

			int nReturnVal = 0;
      
			if (m_pDB != null)
			{
				copyObj = new LLEnhDistribFactorType();
				// LLEnhDistribFactorTypeCopy fills the new instance. The cast requires obj's model
				// data to be an LLEnhDistribFactorType.
				LLEnhDistribFactorTypeCopy(copyObj, (LLEnhDistribFactorType)obj.ObjModelData());

				nReturnVal = Convert.ToInt32(copyObj.ObjectID);

				objList = m_pDB;

				// Enhanced and plain factors share one list. Whichever kind is added first creates
				// the one-slot array.
				if ( objList.LLDistribFactorList == null)
				{
					objList.LLDistribFactorList = new LLDistribFactorType[1];
					m_pDB.LLDistribFactorList[0] = copyObj;
				}
				else
				{
					// The same LLDistribFactorIDExists check as the plain overload, so an ID is
					// checked against enhanced and plain factors alike.
					if (!LLDistribFactorIDExists(obj))
					{
						tempObjList = m_pDB.LLDistribFactorList;

						ubound = tempObjList.Length;

						for (nIndex=1;nIndex<= ubound;nIndex++)
						{
							if (tempObjList[nIndex-1] == null)
							{
								tempObjList[nIndex-1] = copyObj;
								break;
							}
						}

						// No free slot, so the shared list grows by one. For example, length 2
						// becomes 3 with the enhanced copy at index 2.
						if (nIndex > ubound)
						{
							// need to re-size dynamic array 

							finalObjList = new LLDistribFactorType[ubound+1];
							tempObjList.CopyTo(finalObjList, 0);
							finalObjList[ubound] = copyObj;
							m_pDB.LLDistribFactorList = finalObjList;
						}
					}	
					else
						throw new ApplicationException("Enhanced LL distributed factor ID already exists");
				}
			} // if m_pDB != NULL

			// One change-log entry per enhanced factor, whether it was called directly or routed
			// from Add(ILLDistribFactor).
			DoCreateChangeLogEntry(copyObj);
			return nReturnVal;
		}

		/// <summary>
		/// Add
		/// </summary>
		public virtual int Add(JalnoVio.DAL.ILLDistribFactor obj)
		{
			LLDistribFactorType copyObj = null;  
			 
			int nIndex, ubound;

			LLDistribFactorType[] tempObjList, finalObjList;
			MelleVik objList;

			int nReturnVal = 0;

			JalnoVio.DAL.ILLEnhDistribFactor enhDistLf;

			// Enhanced factors are sent to their own overload, which does its own copy, storage
			// and change-log entry. The rest of this method then handles plain factors only.
			enhDistLf = obj as JalnoVio.DAL.ILLEnhDistribFactor;
			if (enhDistLf != null)
				return Add(enhDistLf);

			if (m_pDB != null)
			{
				copyObj = new LLDistribFactorType();
				// Reached only when obj does not implement ILLEnhDistribFactor. The copy is made
				// with the plain LLDistribFactorTypeCopy.
				LLDistribFactorTypeCopy(copyObj, (LLDistribFactorType)obj.ObjModelData());

				nReturnVal = Convert.ToInt32(copyObj.ObjectID);

				objList = m_pDB;

				if ( objList.LLDistribFactorList == null)
				{
					objList.LLDistribFactorList = new LLDistribFactorType[1];
					m_pDB.LLDistribFactorList[0] = copyObj;
				}
				else
				{
					// Checked against the shared list, so a plain factor cannot reuse an ID
					// already taken by an enhanced one.
					if (!LLDistribFactorIDExists(obj))
					{
						tempObjList = m_pDB.LLDistribFactorList;

						ubound = tempObjList.Length;

						for (nIndex=1;nIndex<= ubound;nIndex++)
						{
							if (tempObjList[nIndex-1] == null)
							{
								tempObjList[nIndex-1] = copyObj;
								break;
							}
						}

						// No null slot was found. For example, with length 5 and all slots filled,
						// nIndex ends at 6 and the list becomes length 6.
						if (nIndex > ubound)
						{
							// need to re-size dynamic array 

							finalObjList = new LLDistribFactorType[ubound+1];
							tempObjList.CopyTo(finalObjList, 0);
							finalObjList[ubound] = copyObj;
							m_pDB.LLDistribFactorList = finalObjList;
						}
					}	
					else
						throw new ApplicationException("LLDistribFactor ID already exists");
				}
			} // if m_pDB != NULL

			// With m_pDB null this receives null and the method returns 0.
			DoCreateChangeLogEntry(copyObj);
			return nReturnVal;
		}

    /// <summary>
    /// Add
    /// </summary>
    public virtual int Add(JalnoVio.DAL.IAreaEL obj)
    {
      // AreaELType copies go into ElementLoadList, which every element-load overload in this file
      // shares.
      AreaELType copyObj = null;
			 
      int nIndex, ubound;

      ElementLoadType[] tempObjList, finalObjList;
      MelleVik objList;

      int nReturnVal = 0;
      
      if (m_pDB != null)
      {
        copyObj = new AreaELType();
        // The cast requires obj's model data to be an AreaELType. A mismatch throws before
        // storage.
        AreaELTypeCopy(copyObj, (AreaELType)obj.ObjModelData());

				nReturnVal = Convert.ToInt32(copyObj.ObjectID);

        objList = m_pDB;

        if ( objList.ElementLoadList == null)
        {
          objList.ElementLoadList = new ElementLoadType[1];
					m_pDB.ElementLoadList[0] = copyObj;
        }
        else
        {
          // ElementLoadIDExists is called from every element-load overload, so one ID check covers
          // area, line, point and the other load kinds.
          if (!ElementLoadIDExists(obj))
          {
            tempObjList = m_pDB.ElementLoadList;

            ubound = tempObjList.Length;

            for (nIndex=1;nIndex<= ubound;nIndex++)
            {
              if (tempObjList[nIndex-1] == null)
              {
                tempObjList[nIndex-1] = copyObj;
                break;
              }
            }

            // Grows the shared element-load list by one slot when no null slot was reused.
            if (nIndex > ubound)
            {
              // need to re-size dynamic array 

              finalObjList = new ElementLoadType[ubound+1];
              tempObjList.CopyTo(finalObjList, 0);
              finalObjList[ubound] = copyObj;
              m_pDB.ElementLoadList = finalObjList;
            }
          }	
          else
            throw new ApplicationException("ElementLoad ID already exists");
        }
      } // if m_pDB != NULL

      // On a duplicate the exception above skips this, so only stored loads are logged.
      DoCreateChangeLogEntry(copyObj);

			return nReturnVal;
    }

    /// <summary>
    /// Add
    /// </summary>
    public virtual int Add(JalnoVio.DAL.ILineEL obj)
    {
      // Line loads use the same shared ElementLoadList and the same slot-reuse and grow-by-one
      // steps.
      LineELType copyObj = null;
			 
      int nIndex, ubound;

      ElementLoadType[] tempObjList, finalObjList;
      MelleVik objList;

      int nReturnVal = 0;
      
      if (m_pDB != null)
      {
        copyObj = new LineELType();
        LineELTypeCopy(copyObj, (LineELType)obj.ObjModelData());

				nReturnVal = Convert.ToInt32(copyObj.ObjectID);

        objList = m_pDB;

        if ( objList.ElementLoadList == null)
        {
          objList.ElementLoadList = new ElementLoadType[1];
					m_pDB.ElementLoadList[0] = copyObj;
        }
        else
        {
          // A line load is rejected if any element load of any kind already holds its ID.
          if (!ElementLoadIDExists(obj))
          {
            tempObjList = m_pDB.ElementLoadList;

            ubound = tempObjList.Length;

            for (nIndex=1;nIndex<= ubound;nIndex++)
            {
              if (tempObjList[nIndex-1] == null)
              {
                tempObjList[nIndex-1] = copyObj;
                break;
              }
            }

            // Example: a full list of length 4 gives nIndex 5, so a length-5 array is built with
            // the line load at index 4.
            if (nIndex > ubound)
            {
              // need to re-size dynamic array 

              finalObjList = new ElementLoadType[ubound+1];
              tempObjList.CopyTo(finalObjList, 0);
              finalObjList[ubound] = copyObj;
              m_pDB.ElementLoadList = finalObjList;
            }
          }	
          else
            throw new ApplicationException("ElementLoad ID already exists");
        }
      } // if m_pDB != NULL

      // Called with null when m_pDB is null, in which case the method returns 0.
      DoCreateChangeLogEntry(copyObj);

			return nReturnVal;
    }

    /// <summary>
    /// Add
    /// </summary>
    public virtual int Add(JalnoVio.DAL.IPSTendonEL obj)
    {
      // Tendon loads share ElementLoadList with the other element-load kinds.
      PSTendonELType copyObj = null;
			 
      int nIndex, ubound;

      ElementLoadType[] tempObjList, finalObjList;
      MelleVik objList;

      int nReturnVal = 0;
      
      if (m_pDB != null)
      {
        copyObj = new PSTendonELType();
        // PSTendonELTypeCopy fills the new instance. The cast throws if the model data is not a
        // PSTendonELType.
        PSTendonELTypeCopy(copyObj, (PSTendonELType)obj.ObjModelData());

				nReturnVal = Convert.ToInt32(copyObj.ObjectID);

        objList = m_pDB;

        if ( objList.ElementLoadList == null)
        {
          objList.ElementLoadList = new ElementLoadType[1];
					m_pDB.ElementLoadList[0] = copyObj;
        }
        else
        {
          // Duplicate IDs throw ApplicationException with the generic ElementLoad message, the
          // same as the other load kinds.
          if (!ElementLoadIDExists(obj))
          {
            tempObjList = m_pDB.ElementLoadList;

            ubound = tempObjList.Length;

            for (nIndex=1;nIndex<= ubound;nIndex++)
            {
              if (tempObjList[nIndex-1] == null)
              {
                tempObjList[nIndex-1] = copyObj;
                break;
              }
            }

            if (nIndex > ubound)
            {
              // need to re-size dynamic array 

              finalObjList = new ElementLoadType[ubound+1];
              tempObjList.CopyTo(finalObjList, 0);
              finalObjList[ubound] = copyObj;
              m_pDB.ElementLoadList = finalObjList;
            }
          }	
          else
            throw new ApplicationException("ElementLoad ID already exists");
        }
      } // if m_pDB != NULL

      // Logged after storage, or with null when m_pDB is null.
      DoCreateChangeLogEntry(copyObj);

			return nReturnVal;
    }

    /// <summary>
    /// Add
    /// </summary>
    public virtual int Add(JalnoVio.DAL.IDiaphragmEL obj)
    {
      // Diaphragm loads are stored in the shared ElementLoadList.
      DiaphragmELType copyObj = null;
			 
      int nIndex, ubound;

      ElementLoadType[] tempObjList, finalObjList;
      MelleVik objList;

      int nReturnVal = 0;
      
      if (m_pDB != null)
      {
        copyObj = new DiaphragmELType();
        DiaphragmELTypeCopy(copyObj, (DiaphragmELType)obj.ObjModelData());

				nReturnVal = Convert.ToInt32(copyObj.ObjectID);

        objList = m_pDB;

        if ( objList.ElementLoadList == null)
        {
          objList.ElementLoadList = new ElementLoadType[1];
					m_pDB.ElementLoadList[0] = copyObj;
        }
        else
        {
          // The ID check covers every kind already in the shared list.
          if (!ElementLoadIDExists(obj))
          {
            tempObjList = m_pDB.ElementLoadList;

            ubound = tempObjList.Length;

            for (nIndex=1;nIndex<= ubound;nIndex++)
            {
              if (tempObjList[nIndex-1] == null)
              {
                tempObjList[nIndex-1] = copyObj;
                break;
              }
            }

            // If a gap left by an earlier null slot exists, the loop above filled it and this grow
            // step is skipped.
            if (nIndex > ubound)
            {
              // need to re-size dynamic array 

              finalObjList = new ElementLoadType[ubound+1];
              tempObjList.CopyTo(finalObjList, 0);
              finalObjList[ubound] = copyObj;
              m_pDB.ElementLoadList = finalObjList;
            }
          }	
          else
            throw new ApplicationException("ElementLoad ID already exists");
        }
      } // if m_pDB != NULL

      // Returns after logging; the result is the copy's converted ObjectID.
      DoCreateChangeLogEntry(copyObj);

			return nReturnVal;
    }

    /// <summary>
    /// Add
    /// </summary>
    public virtual int Add(JalnoVio.DAL.ITrapEL obj)
    {
      // Trapezoidal-type loads (TrapELType) also go into the shared ElementLoadList.
      TrapELType copyObj = null;
			 
      int nIndex, ubound;

      ElementLoadType[] tempObjList, finalObjList;
      MelleVik objList;

      int nReturnVal = 0;
      
      if (m_pDB != null)
      {
        copyObj = new TrapELType();
        TrapELTypeCopy(copyObj, (TrapELType)obj.ObjModelData());

				nReturnVal = Convert.ToInt32(copyObj.ObjectID);

        objList = m_pDB;

        if ( objList.ElementLoadList == null)
        {
          objList.ElementLoadList = new ElementLoadType[1];
					m_pDB.ElementLoadList[0] = copyObj;
        }
        else
        {
          // Rejected if any element load already holds the same ID.
          if (!ElementLoadIDExists(obj))
          {
            tempObjList = m_pDB.ElementLoadList;

            ubound = tempObjList.Length;

            for (nIndex=1;nIndex<= ubound;nIndex++)
            {
              if (tempObjList[nIndex-1] == null)
              {
                tempObjList[nIndex-1] = copyObj;
                break;
              }
            }

            // Grows by one slot only when the array has no null slot.
            if (nIndex > ubound)
            {
              // need to re-size dynamic array 

              finalObjList = new ElementLoadType[ubound+1];
              tempObjList.CopyTo(finalObjList, 0);
              finalObjList[ubound] = copyObj;
              m_pDB.ElementLoadList = finalObjList;
            }
          }	
          else
            throw new ApplicationException("ElementLoad ID already exists");
        }
      } // if m_pDB != NULL

      // One change-log entry per stored trap load.
      DoCreateChangeLogEntry(copyObj);

			return nReturnVal;
    }

    /// <summary>
    /// Add
    /// </summary>
    public virtual int Add(JalnoVio.DAL.ITemperatureEL obj)
    {
      // Temperature loads share ElementLoadList and the same storage steps.
      TemperatureELType copyObj = null;
			 
      int nIndex, ubound;

      ElementLoadType[] tempObjList, finalObjList;
      MelleVik objList;

      int nReturnVal = 0;
      
      if (m_pDB != null)
      {
        copyObj = new TemperatureELType();
        TemperatureELTypeCopy(copyObj, (TemperatureELType)obj.ObjModelData());

				nReturnVal = Convert.ToInt32(copyObj.ObjectID);

        objList = m_pDB;

        if ( objList.ElementLoadList == null)
        {
          objList.ElementLoadList = new ElementLoadType[1];
					m_pDB.ElementLoadList[0] = copyObj;
        }
        else
        {
          // The shared ID check means a temperature load cannot reuse another load kind's ID.
          if (!ElementLoadIDExists(obj))
          {
            tempObjList = m_pDB.ElementLoadList;

            ubound = tempObjList.Length;

            for (nIndex=1;nIndex<= ubound;nIndex++)
            {
              if (tempObjList[nIndex-1] == null)
              {
                tempObjList[nIndex-1] = copyObj;
                break;
              }
            }

            // Example: for an empty but non-null array, ubound is 0, the loop does not run, nIndex
            // is 1, and a length-1 array is created.
            if (nIndex > ubound)
            {
              // need to re-size dynamic array 

              finalObjList = new ElementLoadType[ubound+1];
              tempObjList.CopyTo(finalObjList, 0);
              finalObjList[ubound] = copyObj;
              m_pDB.ElementLoadList = finalObjList;
            }
          }	
          else
            throw new ApplicationException("ElementLoad ID already exists");
        }
      } // if m_pDB != NULL

      // Null is passed here when m_pDB is null.
      DoCreateChangeLogEntry(copyObj);

			return nReturnVal;
    }

    /// <summary>
    /// Add
    /// </summary>
    public virtual int Add(JalnoVio.DAL.IPointEL obj)
    {
      // Point loads are stored as PointELType copies in the shared ElementLoadList.
      PointELType copyObj = null;
			 
      int nIndex, ubound;

      ElementLoadType[] tempObjList, finalObjList;
      MelleVik objList;

      int nReturnVal = 0;
      
      if (m_pDB != null)
      {
        copyObj = new PointELType();
        PointELTypeCopy(copyObj, (PointELType)obj.ObjModelData());

				nReturnVal = Convert.ToInt32(copyObj.ObjectID);

        objList = m_pDB;

        if ( objList.ElementLoadList == null)
        {
          objList.ElementLoadList = new ElementLoadType[1];
					m_pDB.ElementLoadList[0] = copyObj;
        }
        else
        {
          // Duplicate check across all element-load kinds.
          if (!ElementLoadIDExists(obj))
          {
            tempObjList = m_pDB.ElementLoadList;

            ubound = tempObjList.Length;

            for (nIndex=1;nIndex<= ubound;nIndex++)
            {
              if (tempObjList[nIndex-1] == null)
              {
                tempObjList[nIndex-1] = copyObj;
                break;
              }
            }

            // Appends at index ubound of the enlarged array when no slot was free.
            if (nIndex > ubound)
            {
              // need to re-size dynamic array 

              finalObjList = new ElementLoadType[ubound+1];
              tempObjList.CopyTo(finalObjList, 0);
              finalObjList[ubound] = copyObj;
              m_pDB.ElementLoadList = finalObjList;
            }
          }	
          else
            throw new ApplicationException("ElementLoad ID already exists");
        }
      } // if m_pDB != NULL

      // One change-log entry per stored point load.
      DoCreateChangeLogEntry(copyObj);

			return nReturnVal;
    }

    /// <summary>
    /// Add
    /// </summary>
    public virtual int Add(JalnoVio.DAL.IConMomentEL obj)
    {
      // Concentrated-moment entries (ConMomentELType) share the element-load list.
      ConMomentELType copyObj = null;
			 
      int nIndex, ubound;

      ElementLoadType[] tempObjList, finalObjList;
      MelleVik objList;

      int nReturnVal = 0;
      
      if (m_pDB != null)
      {
        copyObj = new ConMomentELType();
        ConMomentELTypeCopy(copyObj, (ConMomentELType)obj.ObjModelData());

				nReturnVal = Convert.ToInt32(copyObj.ObjectID);

        objList = m_pDB;

        if ( objList.ElementLoadList == null)
        {
          objList.ElementLoadList = new ElementLoadType[1];
					m_pDB.ElementLoadList[0] = copyObj;
        }
        else
        {
          // The ID must be unused across the shared list.
          if (!ElementLoadIDExists(obj))
          {
            tempObjList = m_pDB.ElementLoadList;

            ubound = tempObjList.Length;

            for (nIndex=1;nIndex<= ubound;nIndex++)
            {
              if (tempObjList[nIndex-1] == null)
              {
                tempObjList[nIndex-1] = copyObj;
                break;
              }
            }

            // Grows by one and swaps the list reference on m_pDB.
            if (nIndex > ubound)
            {
              // need to re-size dynamic array 

              finalObjList = new ElementLoadType[ubound+1];
              tempObjList.CopyTo(finalObjList, 0);
              finalObjList[ubound] = copyObj;
              m_pDB.ElementLoadList = finalObjList;
            }
          }	
          else
            throw new ApplicationException("ElementLoad ID already exists");
        }
      } // if m_pDB != NULL

      // Logged only when storage did not throw.
      DoCreateChangeLogEntry(copyObj);

			return nReturnVal;
    }

    /// <summary>
    /// Add
    /// </summary>
    public virtual int Add(JalnoVio.DAL.IInitialStrainEL obj)
    {
      // Initial-strain loads use the shared ElementLoadList.
      InitialStrainELType copyObj = null;
			 
      int nIndex, ubound;

      ElementLoadType[] tempObjList, finalObjList;
      MelleVik objList;

      int nReturnVal = 0;
      
      if (m_pDB != null)
      {
        copyObj = new InitialStrainELType();
        InitialStrainELTypeCopy(copyObj, (InitialStrainELType)obj.ObjModelData());

				nReturnVal = Convert.ToInt32(copyObj.ObjectID);

        objList = m_pDB;

        if ( objList.ElementLoadList == null)
        {
          objList.ElementLoadList = new ElementLoadType[1];
					m_pDB.ElementLoadList[0] = copyObj;
        }
        else
        {
          // The shared ID check applies here too.
          if (!ElementLoadIDExists(obj))
          {
            tempObjList = m_pDB.ElementLoadList;

            ubound = tempObjList.Length;

            for (nIndex=1;nIndex<= ubound;nIndex++)
            {
              if (tempObjList[nIndex-1] == null)
              {
                tempObjList[nIndex-1] = copyObj;
                break;
              }
            }

            // No null slot: the list becomes one element longer, with the new load last.
            if (nIndex > ubound)
            {
              // need to re-size dynamic array 

              finalObjList = new ElementLoadType[ubound+1];
              tempObjList.CopyTo(finalObjList, 0);
              finalObjList[ubound] = copyObj;
              m_pDB.ElementLoadList = finalObjList;
            }
          }	
          else
            throw new ApplicationException("ElementLoad ID already exists");
        }
      } // if m_pDB != NULL

      // Called with null when m_pDB is null; the result is then 0.
      DoCreateChangeLogEntry(copyObj);

			return nReturnVal;
    }

    /// <summary>
    /// Add
    /// </summary>
    public virtual int Add(JalnoVio.DAL.IDistributedEL obj)
    {
      // Distributed loads are stored in the shared ElementLoadList.
      DistributedELType copyObj = null;
			 
      int nIndex, ubound;

      ElementLoadType[] tempObjList, finalObjList;
      MelleVik objList;

      int nReturnVal = 0;
      
      if (m_pDB != null)
      {
        copyObj = new DistributedELType();
        DistributedELTypeCopy(copyObj, (DistributedELType)obj.ObjModelData());

				nReturnVal = Convert.ToInt32(copyObj.ObjectID);

        objList = m_pDB;

        if ( objList.ElementLoadList == null)
        {
          objList.ElementLoadList = new ElementLoadType[1];
					m_pDB.ElementLoadList[0] = copyObj;
        }
        else
        {
          // Rejected if the ID already exists for any element load.
          if (!ElementLoadIDExists(obj))
          {
            tempObjList = m_pDB.ElementLoadList;

            ubound = tempObjList.Length;

            for (nIndex=1;nIndex<= ubound;nIndex++)
            {
              if (tempObjList[nIndex-1] == null)
              {
                tempObjList[nIndex-1] = copyObj;
                break;
              }
            }

            // Grow-by-one path, taken only when every existing slot is occupied.
            if (nIndex > ubound)
            {
              // need to re-size dynamic array 

              finalObjList = new ElementLoadType[ubound+1];
              tempObjList.CopyTo(finalObjList, 0);
              finalObjList[ubound] = copyObj;
              m_pDB.ElementLoadList = finalObjList;
            }
          }	
          else
            throw new ApplicationException("ElementLoad ID already exists");
        }
      } // if m_pDB != NULL

      // One change-log entry per stored distributed load.
      DoCreateChangeLogEntry(copyObj);

			return nReturnVal;
    }

		/// <summary>
		/// Add a cubic spline element load to the DAL
		/// </summary>
		public virtual int Add(JalnoVio.DAL.ICubicSplineEL obj)
		{
			// Cubic-spline loads share ElementLoadList. This overload differs from the others only
			// in its duplicate-ID message.
			CubicSplineELType copyObj = null;
			 
			int nIndex, ubound;

			ElementLoadType[] tempObjList, finalObjList;
			MelleVik objList;

			int nReturnVal = 0;
      
			if ( m_pDB != null )
			{
				copyObj = new CubicSplineELType();
				CubicSplineELTypeCopy( copyObj, (CubicSplineELType) obj.ObjModelData() );

				nReturnVal = Convert.ToInt32(copyObj.ObjectID);

				objList = m_pDB;

				if ( objList.ElementLoadList == null)
				{
					objList.ElementLoadList = new ElementLoadType[1];
					m_pDB.ElementLoadList[0] = copyObj;
				}
				else
				{
					// On a duplicate it throws with a cubic-spline-specific message instead of the
					// generic ElementLoad one.
					if ( !ElementLoadIDExists(obj) )
					{
						tempObjList = m_pDB.ElementLoadList;

						ubound = tempObjList.Length;

						for ( nIndex=1;nIndex<= ubound;nIndex++ )
						{
							if ( tempObjList[nIndex-1] == null )
							{
								tempObjList[nIndex-1] = copyObj;
								break;
							}
						}

						// Example: with [A, B] full, nIndex ends at 3, so a length-3 array holds
						// the spline at index 2.
						if ( nIndex > ubound )
						{
							// need to re-size dynamic array 

							finalObjList = new ElementLoadType[ubound+1];
							tempObjList.CopyTo(finalObjList, 0 );
							finalObjList[ubound] = copyObj;
							m_pDB.ElementLoadList = finalObjList;
						}
					}	
					else
						throw new ApplicationException("CubicSpline Element Load ID already exists");
				}
			} // if m_pDB != NULL

			// Called after storage, or with null when m_pDB is null.
			DoCreateChangeLogEntry( copyObj );

			return nReturnVal;
		}

    /// <summary>
    /// Add
    /// </summary>
    public virtual int Add(JalnoVio.DAL.IElementLoad obj)
    {
      ElementLoadType copyObj = null;
			 
      int nIndex, ubound;

      ElementLoadType[] tempObjList, finalObjList;
      MelleVik objList;

			JalnoVio.DAL.ICubicSplineEL cs;
			JalnoVio.DAL.IAreaEL ael;
			JalnoVio.DAL.ILineEL lel;
			JalnoVio.DAL.IPSTendonEL psel;
			JalnoVio.DAL.ITrapEL tel;
			JalnoVio.DAL.IDiaphragmEL del;
			JalnoVio.DAL.ITemperatureEL tmpel;
			JalnoVio.DAL.IPointEL ptel;
			JalnoVio.DAL.IConMomentEL cmel;
			JalnoVio.DAL.IInitialStrainEL iel;
			JalnoVio.DAL.IDistributedEL disel;

			int nReturnVal = 0;

			// Each specific load interface is tried in this fixed order and the first match wins.
			// An object implementing two of them goes to whichever is checked first, so cubic
			// spline takes priority over all others.
			cs = obj as JalnoVio.DAL.ICubicSplineEL;
			if (cs != null)
				return Add(cs);

			disel = obj as JalnoVio.DAL.IDistributedEL;
			if (disel != null)
				return Add(disel);

			iel = obj as JalnoVio.DAL.IInitialStrainEL;
			if (iel != null)
				return Add(iel);

			cmel = obj as JalnoVio.DAL.IConMomentEL;
			if (cmel != null)
				return Add(cmel);

			ptel = obj as JalnoVio.DAL.IPointEL;
			if (ptel != null)
				return Add(ptel);

			tmpel = obj as JalnoVio.DAL.ITemperatureEL;
			if (tmpel != null)
				return Add(tmpel);

			del = obj as JalnoVio.DAL.IDiaphragmEL;
			if (del != null)
				return Add(del);

			tel = obj as JalnoVio.DAL.ITrapEL;
			if (tel != null)
				return Add(tel);

			psel = obj as JalnoVio.DAL.IPSTendonEL;
			if (psel != null)
				return Add(psel);

			lel = obj as JalnoVio.DAL.ILineEL;
			if (lel != null)
				return Add(lel);

			ael = obj as JalnoVio.DAL.IAreaEL;
			if (ael != null)
				return Add(ael);

			// Reached only when obj matches none of the specific load interfaces above. It is then
			// stored as a plain ElementLoadType copy.
			if (m_pDB != null)
			{
				copyObj = new ElementLoadType();
				// The cast requires the model data to be an ElementLoadType. The copy goes into
				// the same list the specific overloads use.
				ElementLoadTypeCopy(copyObj, (ElementLoadType)obj.ObjModelData());

				nReturnVal = Convert.ToInt32(copyObj.ObjectID);

				objList = m_pDB;

				if ( objList.ElementLoadList == null)
				{
					objList.ElementLoadList = new ElementLoadType[1];
					m_pDB.ElementLoadList[0] = copyObj;
				}
				else
				{
					// Uses the same shared ElementLoadIDExists check as the specific overloads.
					if (!ElementLoadIDExists(obj))
					{
						tempObjList = m_pDB.ElementLoadList;

						ubound = tempObjList.Length;

						for (nIndex=1;nIndex<= ubound;nIndex++)
						{
							if (tempObjList[nIndex-1] == null)
							{
								tempObjList[nIndex-1] = copyObj;
								break;
							}
						}

						// Grow-by-one path for plain element loads, identical to the specific
						// kinds.
						if (nIndex > ubound)
						{
							// need to re-size dynamic array 

							finalObjList = new ElementLoadType[ubound+1];
							tempObjList.CopyTo(finalObjList, 0);
							finalObjList[ubound] = copyObj;
							m_pDB.ElementLoadList = finalObjList;
						}
					}	
					else
						throw new ApplicationException("ElementLoad ID already exists");
				}
			} // if m_pDB != NULL

			// For routed kinds the specific overload has already logged and returned, so this line
			// is never reached twice for one call.
			DoCreateChangeLogEntry(copyObj);

			return nReturnVal;
		}

    /// <summary>
    /// Add
    /// </summary>
    public virtual int Add(JalnoVio.DAL.IGround obj)
    {
      // Grounds have their own GroundList and GroundIDExists check, separate from the element-load
      // list.
      GroundType copyObj = null;
			 
      int nIndex, ubound;

      GroundType[] tempObjList, finalObjList;
      MelleVik objList;

			int nReturnVal = 0;

      if (m_pDB != null)
      {
        copyObj = new GroundType();
        GroundTypeCopy(copyObj, (GroundType)obj.ObjModelData());

				nReturnVal = Convert.ToInt32(copyObj.ObjectID);

        objList = m_pDB;

        if ( objList.GroundList == null)
        {
          objList.GroundList = new GroundType[1];
					m_pDB.GroundList[0] = copyObj;
        }
        else
        {
          // A duplicate ground ID throws before the list changes.
          if (!GroundIDExists(obj))
          {
            tempObjList = m_pDB.GroundList;

            ubound = tempObjList.Length;

            for (nIndex=1;nIndex<= ubound;nIndex++)
            {
              if (tempObjList[nIndex-1] == null)
              {
                tempObjList[nIndex-1] = copyObj;
                break;
              }
            }

            // Example: a full list of length 1 becomes length 2, with the new ground at index 1.
            if (nIndex > ubound)
            {
              // need to re-size dynamic array 

              finalObjList = new GroundType[ubound+1];
              tempObjList.CopyTo(finalObjList, 0);
              finalObjList[ubound] = copyObj;
              m_pDB.GroundList = finalObjList;
            }
          }	
          else
            throw new ApplicationException("Ground ID already exists");
        }
      } // if m_pDB != NULL

      // Null here means m_pDB was null; the method then returns 0.
      DoCreateChangeLogEntry(copyObj);

			return nReturnVal;
    }

		/// <summary>
		/// Add
		/// </summary>
		public virtual int Add(JalnoVio.DAL.IStirrupGroup obj)
		{
			// Stirrup groups are stored in ReinforcementList, which web-rebar and rebar groups
			// also use.
			StirrupGroupType copyObj = null;
			 
			int nIndex, ubound;

			ReinforcementType[] tempObjList, finalObjList;
			MelleVik objList;
			int nReturnVal = 0;
      
			// Unlike the load and ground overloads, a null obj is also skipped here. Nothing is
			// stored, the change-log call gets null, and 0 is returned.
			if ( m_pDB != null && obj != null)
			{
				copyObj = new StirrupGroupType();
				StirrupGroupTypeCopy( copyObj, (StirrupGroupType) obj.ObjModelData() );

				nReturnVal = Convert.ToInt32(copyObj.ObjectID);
				// Every reinforcement group added in this file starts with UsageCount 1, with its
				// Specified flag set. The other overloads set no count.
				copyObj.UsageCount = 1;
				copyObj.UsageCountSpecified = true;

				objList = m_pDB;

				if ( objList.ReinforcementList == null )
				{
					objList.ReinforcementList = new ReinforcementType[1];
					m_pDB.ReinforcementList[0] = copyObj;
				}
				else
				{
					// The ID is checked against the shared reinforcement list, so stirrup,
					// web-rebar and rebar groups cannot share an ID.
					if ( !ReinforcementIDExists(obj) )
					{
						tempObjList = m_pDB.ReinforcementList;

						ubound = tempObjList.Length;

						for ( nIndex=1;nIndex<= ubound;nIndex++ )
						{
							if ( tempObjList[nIndex-1] == null )
							{
								tempObjList[nIndex-1] = copyObj;
								break;
							}
						}

						// Grows the shared reinforcement list by one when it has no null slot.
						if ( nIndex > ubound )
						{
							// need to re-size dynamic array 
							finalObjList = new ReinforcementType[ubound+1];
							tempObjList.CopyTo(finalObjList, 0 );
							finalObjList[ubound] = copyObj;
							m_pDB.ReinforcementList = finalObjList;
						}
					}	
					else
						throw new ApplicationException("Reinforcement ID already exists");
				}
			} // if m_pDB != NULL

			// Receives null when m_pDB or obj is null.
			DoCreateChangeLogEntry( copyObj );
			return nReturnVal;
		}

		/// <summary>
		/// Add
		/// </summary>
		public virtual int Add(JalnoVio.DAL.IWebRebarGroup obj)
		{
			WebRebarGroupType copyObj = null;
			 
			int nIndex, ubound;

			ReinforcementType[] tempObjList, finalObjList;
			MelleVik objList;
			int nReturnVal = 0;
      
			// The same null guards as the stirrup overload: either m_pDB or obj being null skips
			// storage and returns 0.
			if ( m_pDB != null && obj != null )
			{
				copyObj = new WebRebarGroupType();
				WebRebarGroupTypeCopy(copyObj, (WebRebarGroupType) obj.ObjModelData());

				nReturnVal = Convert.ToInt32(copyObj.ObjectID);
				// The new web-rebar group starts with a usage count of 1, marked as specified.
				copyObj.UsageCount = 1;
				copyObj.UsageCountSpecified = true;

				objList = m_pDB;

				if ( objList.ReinforcementList == null )
				{
					objList.ReinforcementList = new ReinforcementType[1];
					m_pDB.ReinforcementList[0] = copyObj;
				}
				else
				{
					// Shared reinforcement ID check, with the same duplicate message as the other
					// two group kinds.
					if ( !ReinforcementIDExists(obj) )
					{
						tempObjList = m_pDB.ReinforcementList;

						ubound = tempObjList.Length;

						for ( nIndex=1;nIndex<= ubound;nIndex++ )
						{
							if ( tempObjList[nIndex-1] == null )
							{
								tempObjList[nIndex-1] = copyObj;
								break;
							}
						}

						// Example: a full list of length 3 gives nIndex 4, and the group is placed
						// at index 3 of a length-4 array.
						if ( nIndex > ubound )
						{
							// need to re-size dynamic array 

							finalObjList = new ReinforcementType[ubound+1];
							tempObjList.CopyTo(finalObjList, 0);
							finalObjList[ubound] = copyObj;
							m_pDB.ReinforcementList = finalObjList;
						}
					}	
					else
						throw new ApplicationException("Reinforcement ID already exists");
				}
			} // if m_pDB != NULL

			// One change-log entry per call, with null when nothing was stored.
			DoCreateChangeLogEntry( copyObj );

			return nReturnVal;
		}

		/// <summary>
		/// Add
		/// </summary>
		public virtual int Add(JalnoVio.DAL.IRebarGroup obj)
		{
			RebarGroupType copyObj = null;
			 
			int nIndex, ubound;

			ReinforcementType[] tempObjList, finalObjList;
			MelleVik objList;

			int nReturnVal = 0;
      
			// A null obj skips storage here, just like the stirrup and web-rebar overloads.
			if (m_pDB != null && obj != null)
			{
				copyObj = new RebarGroupType();
				RebarGroupTypeCopy(copyObj, (RebarGroupType) obj.ObjModelData());

				nReturnVal = Convert.ToInt32(copyObj.ObjectID);
				// The new rebar group starts with a usage count of 1, marked as specified.
				copyObj.UsageCount = 1;
				copyObj.UsageCountSpecified = true;

				objList = m_pDB;

				if ( objList.ReinforcementList == null )
				{
					objList.ReinforcementList = new ReinforcementType[1];
					m_pDB.ReinforcementList[0] = copyObj;
				}
				else
				{
					// Rejected if any reinforcement group already holds the same ID.
					if ( !ReinforcementIDExists(obj) )
					{
						tempObjList = m_pDB.ReinforcementList;

						ubound = tempObjList.Length;

						for ( nIndex=1;nIndex<= ubound;nIndex++ )
						{
							if ( tempObjList[nIndex-1] == null )
							{
								tempObjList[nIndex-1] = copyObj;
								break;
							}
						}

						// Grow-by-one path for the shared reinforcement list.
						if ( nIndex > ubound )
						{
							// need to re-size dynamic array 

							finalObjList = new ReinforcementType[ubound+1];
							tempObjList.CopyTo(finalObjList, 0);
							finalObjList[ubound] = copyObj;
							m_pDB.ReinforcementList = finalObjList;
						}
					}	
					else
						throw new ApplicationException("Reinforcement ID already exists");
				}
			} // if m_pDB != NULL

			// Logged after storage, or with null when m_pDB or obj was null.
			DoCreateChangeLogEntry(copyObj);

			return nReturnVal;
		}

		#endregion
	}
}
