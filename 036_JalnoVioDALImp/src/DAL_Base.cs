using System;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace JalnoVio.DAL_Imp
{
	/// <summary>
	/// This is the base class for data access layer implementation
	/// In here we define common attributes data and operations that
	/// will be shared by XML and ODBC implementations.
	/// Specifically this holds the ObjBase and all db members
	/// that will be common to both xml and odbc
	/// Nothing specifically using ado resides here
	/// </summary>
	public abstract partial class DAL_Base : JalnoVio.DAL.IDAL
	{
        /// <summary>
        /// The fields below hold the working model, its backup copy and the selection state that
        /// every Add, Count and Create call in this class reads or changes.
        /// </summary>
        protected int m_databaseSchemaVersion;
        protected string m_connection;
		protected string m_user;
		protected string m_pwd;
        protected string   m_app;
        protected MelleVik m_pDB;
        protected MelleVik m_pBackupDB;
        protected IntPtr m_hWnd;
        protected ArrayList m_selectedObjectList;
        protected ArrayList m_selectedObjectListBackup;
        protected bool m_deleteRelatedObjs;
		JalnoVio.DAL.IComp_Factory pCompFac;
		JalnoVio.EngrUnits.Length.Type m_LengthUnits;
		JalnoVio.EngrUnits.Force.Type m_ForceUnits;

		JalnoVio.DAL.units m_baseUnits;
		JalnoVio.DAL.units m_clientUnits;

		/// <summary>
		/// Copy constructor: it takes its state from the source through CopyData alone and does not
		/// call InitializeData, so any field that CopyData leaves unset keeps its default value.
		/// </summary>
		public DAL_Base(DAL_Base s)
		{
			CopyData(s);
		}
		
		// construct new data initialize debt
		public DAL_Base(string connection,
			string user,
			string app)
		{
			// InitializeData runs before Connection so that the connection details are applied to
			// an already initialised object.
			InitializeData();
			Connection(connection, user, app);
		}

		// construct data with no connection
		public DAL_Base()
		{
			// The instance has no connection, so only the in-memory model is available until a
			// connection is set.
			InitializeData();
		}

		//////////////////////////////////////////////
		//      Table: ProjectInfo
		//////////////////////////////////////////////

		public virtual JalnoVio.DAL.IProjectInfo CreateProjectInfo()
		{
			// The factory builds the concrete object, and ID then gives it its identifier before
			// it is returned. Callers therefore receive an object that already has an ID and can
			// pass it straight to an Add method.
			JalnoVio.DAL.IProjectInfo temp;

			temp = pCompFac.CreateProjectInfo();
			ID(temp);


			return temp;
		}

		/// <summary>
		/// ProjectInfo is a single object on the model, not a list, so the count is always 0 or 1.
		/// </summary>
		public virtual int NumberOfProjectInfo()
		// return total number of ProjectInfo rows
		{
			int numObj = 0;

			// Both checks are needed: there is no model yet, or the model exists with no
			// ProjectInfo set. Either case counts as 0.
			if ((null != m_pDB)&&(null != m_pDB.ProjectInfo ))
				numObj = 1;

			return numObj;
		}

		//////////////////////////////////////////////
		//      Table: CrashWall
		//////////////////////////////////////////////

		public virtual int Add(JalnoVio.DAL.ICrashWall obj)
		// Adds the CrashWall.
		{
			// Every Add below follows the same pattern. It stores a new instance filled from the
			// caller's model data, not the caller's own object. It reuses the first null slot in
			// the target array, or grows the array by one when none is free. On success it returns
			// the ObjectID as an int. When the model is absent it returns 0.
			CrashWallType currentObj;
			int idCount;

			int retID = 0;
			currentObj = null;

			if ((m_pDB!=null)&&(obj!=null)) 
			{
				currentObj = new CrashWallType();
                CrashWallTypeCopy(currentObj, (CrashWallType)obj.ObjModelData());
				// Convert.ToInt32 throws if ObjectID cannot be converted to an int. That would
				// happen before anything is stored in the list.
				retID = Convert.ToInt32(currentObj.ObjectID);
				if (m_pDB.CrashWallList == null)
				{
					m_pDB.CrashWallList = new CrashWallType[1];
					m_pDB.CrashWallList[0] = currentObj;
				}
				else 
				{
					// A duplicate ID throws ApplicationException before the array is touched, so
					// the list is left unchanged. The change-log call after the if block is also
					// skipped.
					if (!CrashWallIDExists(obj))
					{
						// create a new array one bigger than the one currently in the db
						CrashWallType[] arr = m_pDB.CrashWallList;
						int iMax = arr.Length;
						CrashWallType[] newArr;

						// The loop is 1-based so that idCount ends at iMax + 1 only when no null
						// slot was found. Example: with a length of 3 and all slots full, idCount
						// ends at 4, so a new array of length 4 is built and the item goes into
						// index 3. If arr[1] is null, the item goes into index 1 and the length
						// stays 3.
						for (idCount = 1; idCount <= iMax; idCount++)
						{
							if (arr[idCount - 1] == null) 
							{
								// Null holes can exist in these arrays, so a free slot is filled
								// in place and the array is not reallocated.
								arr[idCount-1] = currentObj;
								break;
					}
						} // for idCount
						// Growth by one copies the whole array on each append, so n appends past
						// capacity cost O(n²) element copies.
						if (idCount > iMax)
						{
							newArr = new CrashWallType[iMax+1];
							// CopyTo keeps the existing entries at their indexes, so positions
							// already held by other code stay valid.
							arr.CopyTo(newArr, 0);
							newArr[iMax] = currentObj;
							// The model's array reference is replaced. Any reference that was read
							// from CrashWallList before this call still points to the old, shorter
							// array.
							m_pDB.CrashWallList = newArr;
						}
					} // if CrashWallIDExists
					else {throw new ApplicationException("Crash Wall ID already exists");}
				} // if m_pDB.CrashWallList
			} // if m_pDB and obj

			// The log entry is written only after the object is in the model, so the log never
			// names an item that a duplicate-ID exception rejected.
			DoCreateChangeLogEntry(currentObj);

			return retID;
		}

		//////////////////////////////////////////////
		//      Table: WingWall
		//////////////////////////////////////////////
		public virtual int Add(JalnoVio.DAL.IWingWall obj)
		// Adds the WingWall.
		{
			WingWallType currentObj;
			int idCount;

			int retID = 0;
			currentObj = null;

			if ((m_pDB!=null)&&(obj!=null)) 
			{
				currentObj = new WingWallType();
                WingWallTypeCopy(currentObj, (WingWallType)obj.ObjModelData());
				retID = Convert.ToInt32(currentObj.ObjectID);
				if (m_pDB.WingWallList == null)
				{
					m_pDB.WingWallList = new WingWallType[1];
					m_pDB.WingWallList[0] = currentObj;
				}
				else 
				{
					if (!WingWallIDExists(obj))
					{
						// create a new array one bigger than the one currently in the db
						WingWallType[] arr = m_pDB.WingWallList;
						int iMax = arr.Length;
						WingWallType[] newArr;

						for (idCount = 1; idCount <= iMax; idCount++)
						{
							if (arr[idCount - 1] == null) 
							{
								arr[idCount-1] = currentObj;
								break;
					}
						} // for idCount
						if (idCount > iMax)
						{
							newArr = new WingWallType[iMax+1];
							arr.CopyTo(newArr, 0);
							newArr[iMax] = currentObj;
							m_pDB.WingWallList = newArr;
						}
					} // if WingWallIDExists
					else {throw new ApplicationException("Wing Wall ID already exists");}
				} // if m_pDB.WingWallList
			} // if m_pDB and obj

			DoCreateChangeLogEntry(currentObj);

			return retID;
		}

		//////////////////////////////////////////////
		//      Table: XSectionMisc
		//////////////////////////////////////////////
		public virtual int Add(JalnoVio.DAL.IXSectionMisc obj)
		// Adds the XSectionMisc.
		{
			XSectionMiscType currentObj;
			int idCount;

			int retID = 0;
			currentObj = null;

            if (m_pDB != null)
            {
				currentObj = new XSectionMiscType();
                XSectionMiscTypeCopy(currentObj, (XSectionMiscType)obj.ObjModelData());
				retID = Convert.ToInt32(currentObj.ObjectID);
				// Misc, railing and crash barrier cross sections all live in the one XSectionList,
				// typed as the XSectionType base. An ID must therefore be unique across all three
				// kinds, not just within one.
				if (m_pDB.XSectionList == null)
				{
					m_pDB.XSectionList = new XSectionType[1];
					m_pDB.XSectionList[0] = currentObj;
				}
				else 
				{
					// XSectionIDExists checks the whole shared list. A railing cross section with
					// the same ID as an existing misc cross section is rejected.
					if (!XSectionIDExists(obj))
					{
						// create a new array one bigger than the one currently in the db
						XSectionType[] arr = m_pDB.XSectionList;
						int iMax = arr.Length;
						XSectionType[] newArr;

						for (idCount = 1; idCount <= iMax; idCount++)
						{
							if (arr[idCount - 1] == null) 
							{
								arr[idCount-1] = currentObj;
								break;
					}
						} // for idCount
						if (idCount > iMax)
						{
							newArr = new XSectionType[iMax+1];
							arr.CopyTo(newArr, 0);
							newArr[iMax] = currentObj;
							m_pDB.XSectionList = newArr;
						}
					} // if XSectionIDExists
					else {throw new ApplicationException("XSection ID already exists");}
				} // if m_pDB.XSectionList
			} // if m_pDB and obj

			DoCreateChangeLogEntry(currentObj);

			return retID;
		}

		//////////////////////////////////////////////
		//      Table: XSectionRailing
		//////////////////////////////////////////////
		public virtual int Add(JalnoVio.DAL.IXSectionRailing obj)
		// Adds the XSectionRailing.
		{
			XSectionRailingType currentObj;
			int idCount;

			int retID = 0;
			currentObj = null;

			if (m_pDB!=null)
			{
				currentObj = new XSectionRailingType();
                XSectionRailingTypeCopy(currentObj, (XSectionRailingType)obj.ObjModelData());
				retID = Convert.ToInt32(currentObj.ObjectID);
				// This uses the same shared XSectionList as the misc and crash barrier cross
				// sections.
				if (m_pDB.XSectionList == null)
				{
					m_pDB.XSectionList = new XSectionType[1];
					m_pDB.XSectionList[0] = currentObj;
				}
				else 
				{
					if (!XSectionIDExists(obj))
					{
						// create a new array one bigger than the one currently in the db
						XSectionType[] arr = m_pDB.XSectionList;
						int iMax = arr.Length;
						XSectionType[] newArr;

						for (idCount = 1; idCount <= iMax; idCount++)
						{
							if (arr[idCount - 1] == null) 
							{
								arr[idCount-1] = currentObj;
								break;
					}
						} // for idCount
						if (idCount > iMax)
						{
							newArr = new XSectionType[iMax+1];
							arr.CopyTo(newArr, 0);
							newArr[iMax] = currentObj;
							m_pDB.XSectionList = newArr;
						}
					} // if XSectionIDExists
					else {throw new ApplicationException("XSection ID already exists");}
				} // if m_pDB.XSectionList
			} // if m_pDB and obj

			DoCreateChangeLogEntry(currentObj);

			return retID;
		}

		//////////////////////////////////////////////
		//      Table: Railing
		//////////////////////////////////////////////
		public virtual int Add(JalnoVio.DAL.IRailing obj)
		// Adds the Railing.
		{
			RailingType currentObj;
			int idCount;

			int retID = 0;
			currentObj = null;

			if ((m_pDB!=null)&&(obj!=null)) 
			{
				currentObj = new RailingType();
                RailingTypeCopy(currentObj, (RailingType)obj.ObjModelData());
				retID = Convert.ToInt32(currentObj.ObjectID);
				if (m_pDB.RailingList == null)
				{
					m_pDB.RailingList = new RailingType[1];
					m_pDB.RailingList[0] = currentObj;
				}
				else 
				{
					if (!RailingIDExists(obj))
					{
						// create a new array one bigger than the one currently in the db
						RailingType[] arr = m_pDB.RailingList;
						int iMax = arr.Length;
						RailingType[] newArr;

						for (idCount = 1; idCount <= iMax; idCount++)
						{
							if (arr[idCount - 1] == null) 
							{
								arr[idCount-1] = currentObj;
								break;
					}
						} // for idCount
						if (idCount > iMax)
						{
							newArr = new RailingType[iMax+1];
							arr.CopyTo(newArr, 0);
							newArr[iMax] = currentObj;
							m_pDB.RailingList = newArr;
						}
					} // if RailingIDExists
					else {throw new ApplicationException("Railing ID already exists");}
				} // if m_pDB.RailingList
			} // if m_pDB and obj

			DoCreateChangeLogEntry(currentObj);

			return retID;
		}

		//////////////////////////////////////////////
		//      Table: XSectionCrashBarrier
		//////////////////////////////////////////////
		public virtual int Add(JalnoVio.DAL.IXSectionCrashBarrier obj)
		// Adds the XSectionCrashBarrier.
		{
			XSectionCrashBarrierType currentObj;
			int idCount;

			int retID = 0;
			currentObj = null;

			if (m_pDB!=null)
			{
				currentObj = new XSectionCrashBarrierType();
                XSectionCrashBarrierTypeCopy(currentObj, (XSectionCrashBarrierType)obj.ObjModelData());
				retID = Convert.ToInt32(currentObj.ObjectID);
				// This also goes into the shared XSectionList, so its ID check covers the other
				// cross section kinds too.
				if (m_pDB.XSectionList == null)
				{
					m_pDB.XSectionList = new XSectionType[1];
					m_pDB.XSectionList[0] = currentObj;
				}
				else 
				{
					if (!XSectionIDExists(obj))
					{
						// create a new array one bigger than the one currently in the db
						XSectionType[] arr = m_pDB.XSectionList;
						int iMax = arr.Length;
						XSectionType[] newArr;

						for (idCount = 1; idCount <= iMax; idCount++)
						{
							if (arr[idCount - 1] == null) 
							{
								arr[idCount-1] = currentObj;
								break;
					}
						} // for idCount
						if (idCount > iMax)
						{
							newArr = new XSectionType[iMax+1];
							arr.CopyTo(newArr, 0);
							newArr[iMax] = currentObj;
							m_pDB.XSectionList = newArr;
						}
					} // if XSectionIDExists
					else {throw new ApplicationException("XSection ID already exists");}
				} // if m_pDB.XSectionList
			} // if m_pDB and obj

			DoCreateChangeLogEntry(currentObj);

			return retID;
		}

		//////////////////////////////////////////////
		//      Table: WearingSurface
		//////////////////////////////////////////////
		public virtual int Add(JalnoVio.DAL.IWearingSurface obj)
		// Adds the WearingSurface.
		{
			WearingSurfaceType currentObj;
			int idCount;

			int retID = 0;
			currentObj = null;

			if ((m_pDB!=null)&&(obj!=null)) 
			{
				currentObj = new WearingSurfaceType();
                WearingSurfaceTypeCopy(currentObj, (WearingSurfaceType)obj.ObjModelData());
				retID = Convert.ToInt32(currentObj.ObjectID);
				if (m_pDB.WearingSurfaceList == null)
				{
					m_pDB.WearingSurfaceList = new WearingSurfaceType[1];
					m_pDB.WearingSurfaceList[0] = currentObj;
				}
				else 
				{
					if (!WearingSurfaceIDExists(obj))
					{
						// create a new array one bigger than the one currently in the db
						WearingSurfaceType[] arr = m_pDB.WearingSurfaceList;
						int iMax = arr.Length;
						WearingSurfaceType[] newArr;

						for (idCount = 1; idCount <= iMax; idCount++)
						{
							if (arr[idCount - 1] == null) 
							{
								arr[idCount-1] = currentObj;
								break;
					}
						} // for idCount
						if (idCount > iMax)
						{
							newArr = new WearingSurfaceType[iMax+1];
							arr.CopyTo(newArr, 0);
							newArr[iMax] = currentObj;
							m_pDB.WearingSurfaceList = newArr;
						}
					} // if WearingSurfaceIDExists
					else {throw new ApplicationException("WearingSurface ID already exists");}
				} // if m_pDB.WearingSurfaceList
			} // if m_pDB and obj

			DoCreateChangeLogEntry(currentObj);

			return retID;
		}

		//////////////////////////////////////////////
		//      Table: FootPath
		//////////////////////////////////////////////
		public virtual int Add(JalnoVio.DAL.IFootPath obj)
		// Adds the FootPath.
		{
			FootPathType currentObj;
			int idCount;

			int retID = 0;
			currentObj = null;

			if ((m_pDB!=null)&&(obj!=null)) 
			{
				currentObj = new FootPathType();
                FootPathTypeCopy(currentObj, (FootPathType)obj.ObjModelData());
				retID = Convert.ToInt32(currentObj.ObjectID);
				if (m_pDB.FootPathList == null)
				{
					m_pDB.FootPathList = new FootPathType[1];
					m_pDB.FootPathList[0] = currentObj;
				}
				else 
				{
					if (!FootPathIDExists(obj))
					{
						// create a new array one bigger than the one currently in the db
						FootPathType[] arr = m_pDB.FootPathList;
						int iMax = arr.Length;
						FootPathType[] newArr;

						for (idCount = 1; idCount <= iMax; idCount++)
						{
							if (arr[idCount - 1] == null) 
							{
								arr[idCount-1] = currentObj;
								break;
					}
						} // for idCount
						if (idCount > iMax)
						{
							newArr = new FootPathType[iMax+1];
							arr.CopyTo(newArr, 0);
							newArr[iMax] = currentObj;
							m_pDB.FootPathList = newArr;
						}
					} // if FootPathIDExists
					else {throw new ApplicationException("FootPath ID already exists");}
				} // if m_pDB.FootPathList
			} // if m_pDB and obj

			DoCreateChangeLogEntry(currentObj);

			return retID;
		}

		//////////////////////////////////////////////
		//      Table: CrashBarrier
		//////////////////////////////////////////////
		public virtual int Add(JalnoVio.DAL.ICrashBarrier obj)
		// Adds the CrashBarrier.
		{
			CrashBarrierType currentObj;
			int idCount;

			int retID = 0;
			currentObj = null;

			if ((m_pDB!=null)&&(obj!=null)) 
			{
				currentObj = new CrashBarrierType();
                CrashBarrierTypeCopy(currentObj, (CrashBarrierType)obj.ObjModelData());
				retID = Convert.ToInt32(currentObj.ObjectID);
				if (m_pDB.CrashBarrierList == null)
				{
					m_pDB.CrashBarrierList = new CrashBarrierType[1];
					m_pDB.CrashBarrierList[0] = currentObj;
				}
				else 
				{
					if (!CrashBarrierIDExists(obj))
					{
						// create a new array one bigger than the one currently in the db
						CrashBarrierType[] arr = m_pDB.CrashBarrierList;
						int iMax = arr.Length;
						CrashBarrierType[] newArr;

						for (idCount = 1; idCount <= iMax; idCount++)
						{
							if (arr[idCount - 1] == null) 
							{
								arr[idCount-1] = currentObj;
								break;
					}
						} // for idCount
						if (idCount > iMax)
						{
							newArr = new CrashBarrierType[iMax+1];
							arr.CopyTo(newArr, 0);
							newArr[iMax] = currentObj;
							m_pDB.CrashBarrierList = newArr;
						}
					} // if CrashBarrierIDExists
					else {throw new ApplicationException("Crash barrier ID already exists");}
				} // if m_pDB.CrashBarrierList
			} // if m_pDB and obj

			DoCreateChangeLogEntry(currentObj);

			return retID;
		}

		//////////////////////////////////////////////
		//      Table: LimitStateLFComb
		//////////////////////////////////////////////
		public virtual int Add(JalnoVio.DAL.ILimitStateLFComb obj)
		// Adds the LimitStateLFComb.
		{
			LimitStateLFCombType currentObj;
			int idCount;

			int retID = 0;
			currentObj = null;

			if (m_pDB!=null)
			{
				currentObj = new LimitStateLFCombType();
                LimitStateLFCombTypeCopy(currentObj, (LimitStateLFCombType)obj.ObjModelData());
				retID = Convert.ToInt32(currentObj.ObjectID);
				// Limit state, LRF rating, LFD rating and grouped combinations share
				// LoadCombinationList, stored as the LoadCombinationType base. Their IDs must be
				// unique across all of these kinds.
				if (m_pDB.LoadCombinationList == null)
				{
					m_pDB.LoadCombinationList = new LoadCombinationType[1];
					m_pDB.LoadCombinationList[0] = currentObj;
				}
				else 
				{
					if (!LoadCombinationIDExists(obj))
					{
						// create a new array one bigger than the one currently in the db
						LoadCombinationType[] arr = m_pDB.LoadCombinationList;
						int iMax = arr.Length;
						LoadCombinationType[] newArr;

						for (idCount = 1; idCount <= iMax; idCount++)
						{
							if (arr[idCount - 1] == null) 
							{
								arr[idCount-1] = currentObj;
								break;
					}
						} // for idCount
						if (idCount > iMax)
						{
							newArr = new LoadCombinationType[iMax+1];
							arr.CopyTo(newArr, 0);
							newArr[iMax] = currentObj;
							m_pDB.LoadCombinationList = newArr;
						}
					} // if LoadCombinationIDExists
					else {throw new ApplicationException("LoadCombination ID already exists");}
				} // if m_pDB.LoadCombinationList
			} // if m_pDB and obj

			DoCreateChangeLogEntry(currentObj);

			return retID;
		}

		//////////////////////////////////////////////
		//      Table: LRFRatingComb
		//////////////////////////////////////////////
		public virtual int Add(JalnoVio.DAL.ILRFRatingComb obj)
		// Adds the LRFRatingComb.
		{
			LRFRatingCombType currentObj;
			int idCount;

			int retID = 0;
			currentObj = null;

			if (m_pDB!=null)
			{
				currentObj = new LRFRatingCombType();
                LRFRatingCombTypeCopy(currentObj, (LRFRatingCombType)obj.ObjModelData());
				retID = Convert.ToInt32(currentObj.ObjectID);
				if (m_pDB.LoadCombinationList == null)
				{
					m_pDB.LoadCombinationList = new LoadCombinationType[1];
					m_pDB.LoadCombinationList[0] = currentObj;
				}
				else 
				{
					if (!LoadCombinationIDExists(obj))
					{
						// create a new array one bigger than the one currently in the db
						LoadCombinationType[] arr = m_pDB.LoadCombinationList;
						int iMax = arr.Length;
						LoadCombinationType[] newArr;

						for (idCount = 1; idCount <= iMax; idCount++)
						{
							if (arr[idCount - 1] == null) 
							{
								arr[idCount-1] = currentObj;
								break;
					}
						} // for idCount
						if (idCount > iMax)
						{
							newArr = new LoadCombinationType[iMax+1];
							arr.CopyTo(newArr, 0);
							newArr[iMax] = currentObj;
							m_pDB.LoadCombinationList = newArr;
						}
					} // if LoadCombinationIDExists
					else {throw new ApplicationException("LoadCombination ID already exists");}
				} // if m_pDB.LoadCombinationList
			} // if m_pDB and obj

			DoCreateChangeLogEntry(currentObj);

			return retID;
		}

		//////////////////////////////////////////////
		//      Table: LFDRatingComb
		//////////////////////////////////////////////
		public virtual int Add(JalnoVio.DAL.ILFDRatingComb obj)
		// Adds the LFDRatingComb.
		{
			LFDRatingCombType currentObj;
			int idCount;

			int retID = 0;
			currentObj = null;

			if (m_pDB!=null)
			{
				currentObj = new LFDRatingCombType();
                LFDRatingCombTypeCopy(currentObj, (LFDRatingCombType)obj.ObjModelData());
				retID = Convert.ToInt32(currentObj.ObjectID);
				if (m_pDB.LoadCombinationList == null)
				{
					m_pDB.LoadCombinationList = new LoadCombinationType[1];
					m_pDB.LoadCombinationList[0] = currentObj;
				}
				else 
				{
					if (!LoadCombinationIDExists(obj))
					{
						// create a new array one bigger than the one currently in the db
						LoadCombinationType[] arr = m_pDB.LoadCombinationList;
						int iMax = arr.Length;
						LoadCombinationType[] newArr;

						for (idCount = 1; idCount <= iMax; idCount++)
						{
							if (arr[idCount - 1] == null) 
							{
								arr[idCount-1] = currentObj;
								break;
					}
						} // for idCount
						if (idCount > iMax)
						{
							newArr = new LoadCombinationType[iMax+1];
							arr.CopyTo(newArr, 0);
							newArr[iMax] = currentObj;
							m_pDB.LoadCombinationList = newArr;
						}
					} // if LoadCombinationIDExists
					else {throw new ApplicationException("LoadCombination ID already exists");}
				} // if m_pDB.LoadCombinationList
			} // if m_pDB and obj

			DoCreateChangeLogEntry(currentObj);

			return retID;
		}

		//////////////////////////////////////////////
		//      Table: GroupedLFComb
		//////////////////////////////////////////////
		public virtual int Add(JalnoVio.DAL.IGroupedLFComb obj)
		// Adds the GroupedLFComb.
		{
			GroupedLFCombType currentObj;
			int idCount;

			int retID = 0;
			currentObj = null;

			if (m_pDB!=null)
			{
				currentObj = new GroupedLFCombType();
                GroupedLFCombTypeCopy(currentObj, (GroupedLFCombType)obj.ObjModelData());
				retID = Convert.ToInt32(currentObj.ObjectID);
				if (m_pDB.LoadCombinationList == null)
				{
					m_pDB.LoadCombinationList = new LoadCombinationType[1];
					m_pDB.LoadCombinationList[0] = currentObj;
				}
				else 
				{
					if (!LoadCombinationIDExists(obj))
					{
						// create a new array one bigger than the one currently in the db
						LoadCombinationType[] arr = m_pDB.LoadCombinationList;
						int iMax = arr.Length;
						LoadCombinationType[] newArr;

						for (idCount = 1; idCount <= iMax; idCount++)
						{
							if (arr[idCount - 1] == null) 
							{
								arr[idCount-1] = currentObj;
								break;
					}
						} // for idCount
						if (idCount > iMax)
						{
							newArr = new LoadCombinationType[iMax+1];
							arr.CopyTo(newArr, 0);
							newArr[iMax] = currentObj;
							m_pDB.LoadCombinationList = newArr;
						}
					} // if LoadCombinationIDExists
					else {throw new ApplicationException("LoadCombination ID already exists");}
				} // if m_pDB.LoadCombinationList
			} // if m_pDB and obj

			DoCreateChangeLogEntry(currentObj);

			return retID;
		}

		//////////////////////////////////////////////
		//      Table: LoadCombination
		//////////////////////////////////////////////
		public virtual int Add(JalnoVio.DAL.ILoadCombination obj)
		// Adds the LoadCombination.
		{
			LoadCombinationType currentObj;
			int idCount;

			int retID = 0;
			currentObj = null;

            // Each subtype is sent to its own overload so that it is copied with its own Copy
            // method into its own type, and the fields particular to that subtype are kept. Only
            // objects that match none of these reach the generic path below. The checks run in
            // order, so an object that implements more than one of these interfaces takes the
            // first one that matches.
            JalnoVio.DAL.IGroupedLFComb groupedLFComb = obj as JalnoVio.DAL.IGroupedLFComb;
            if (groupedLFComb != null)
                return Add(groupedLFComb);

            JalnoVio.DAL.ILFDRatingComb lfdRatingComb = obj as JalnoVio.DAL.ILFDRatingComb;
            if (lfdRatingComb != null)
                return Add(lfdRatingComb);

            JalnoVio.DAL.ILRFRatingComb lrfRatingComb = obj as JalnoVio.DAL.ILRFRatingComb;
            if (lrfRatingComb != null)
                return Add(lrfRatingComb);

            JalnoVio.DAL.ILimitStateLFComb limitStateLFComb = obj as JalnoVio.DAL.ILimitStateLFComb;
            if (limitStateLFComb != null)
                return Add(limitStateLFComb);

			if (m_pDB!=null)
			{
				currentObj = new LoadCombinationType();
                // Only plain load combinations get here. The cast to LoadCombinationType and the
                // base copy carry just the base fields.
                LoadCombinationTypeCopy(currentObj, (LoadCombinationType)obj.ObjModelData());
				retID = Convert.ToInt32(currentObj.ObjectID);
				if (m_pDB.LoadCombinationList == null)
				{
					m_pDB.LoadCombinationList = new LoadCombinationType[1];
					m_pDB.LoadCombinationList[0] = currentObj;
				}
				else 
				{
					// This checks the same shared list used by the subtype overloads, so a plain
					// combination cannot reuse a subtype's ID.
					if (!LoadCombinationIDExists(obj))
					{
						// create a new array one bigger than the one currently in the db
						LoadCombinationType[] arr = m_pDB.LoadCombinationList;
						int iMax = arr.Length;
						LoadCombinationType[] newArr;

						for (idCount = 1; idCount <= iMax; idCount++)
						{
							if (arr[idCount - 1] == null) 
							{
								arr[idCount-1] = currentObj;
								break;
					}
						} // for idCount
						if (idCount > iMax)
						{
							newArr = new LoadCombinationType[iMax+1];
							arr.CopyTo(newArr, 0);
							newArr[iMax] = currentObj;
							m_pDB.LoadCombinationList = newArr;
						}
					} // if LoadCombinationIDExists
					else {throw new ApplicationException("LoadCombination ID already exists");}
				} // if m_pDB.LoadCombinationList
			} // if m_pDB and obj

			DoCreateChangeLogEntry(currentObj);

			return retID;
		}

		//////////////////////////////////////////////
		//      Table: TempGradientLoad
		//////////////////////////////////////////////
		public virtual int Add(JalnoVio.DAL.ITempGradientLoad obj)
		// Adds the TempGradientLoad.
		{
			TempGradientLoadType currentObj;
			int idCount;

			int retID = 0;
			currentObj = null;

			if (m_pDB!=null)
			{
				currentObj = new TempGradientLoadType();
                TempGradientLoadTypeCopy(currentObj, (TempGradientLoadType)obj.ObjModelData());
				retID = Convert.ToInt32(currentObj.ObjectID);
				// Temperature gradient, uniform temperature, temperature, shrinkage and vehicular
				// loads all share ComponentLoadList, typed as ComponentLoadType. An ID must be
				// unique across every one of these load kinds.
				if (m_pDB.ComponentLoadList == null)
				{
					m_pDB.ComponentLoadList = new ComponentLoadType[1];
					m_pDB.ComponentLoadList[0] = currentObj;
				}
				else 
				{
					// ComponentLoadIDExists checks the whole shared list, whatever the kind of
					// load that already holds the ID.
					if (!ComponentLoadIDExists(obj))
					{
						// create a new array one bigger than the one currently in the db
						ComponentLoadType[] arr = m_pDB.ComponentLoadList;
						int iMax = arr.Length;
						ComponentLoadType[] newArr;

						for (idCount = 1; idCount <= iMax; idCount++)
						{
							if (arr[idCount - 1] == null) 
							{
								arr[idCount-1] = currentObj;
								break;
					}
						} // for idCount
						if (idCount > iMax)
						{
							newArr = new ComponentLoadType[iMax+1];
							arr.CopyTo(newArr, 0);
							newArr[iMax] = currentObj;
							m_pDB.ComponentLoadList = newArr;
						}
					} // if ComponentLoadIDExists
					else {throw new ApplicationException("ComponentLoad ID already exists");}
				} // if m_pDB.ComponentLoadList
			} // if m_pDB and obj

			DoCreateChangeLogEntry(currentObj);

			return retID;
		}

		//////////////////////////////////////////////
		//      Table: TempUniformLoad
		//////////////////////////////////////////////
		public virtual int Add(JalnoVio.DAL.ITempUniformLoad obj)
		// Adds the TempUniformLoad.
		{
			TempUniformLoadType currentObj;
			int idCount;

			int retID = 0;
			currentObj = null;

			if (m_pDB!=null)
			{
				currentObj = new TempUniformLoadType();
                TempUniformLoadTypeCopy(currentObj, (TempUniformLoadType)obj.ObjModelData());
				retID = Convert.ToInt32(currentObj.ObjectID);
				if (m_pDB.ComponentLoadList == null)
				{
					m_pDB.ComponentLoadList = new ComponentLoadType[1];
					m_pDB.ComponentLoadList[0] = currentObj;
				}
				else 
				{
					if (!ComponentLoadIDExists(obj))
					{
						// create a new array one bigger than the one currently in the db
						ComponentLoadType[] arr = m_pDB.ComponentLoadList;
						int iMax = arr.Length;
						ComponentLoadType[] newArr;

						for (idCount = 1; idCount <= iMax; idCount++)
						{
							if (arr[idCount - 1] == null) 
							{
								arr[idCount-1] = currentObj;
								break;
					}
						} // for idCount
						if (idCount > iMax)
						{
							newArr = new ComponentLoadType[iMax+1];
							arr.CopyTo(newArr, 0);
							newArr[iMax] = currentObj;
							m_pDB.ComponentLoadList = newArr;
						}
					} // if ComponentLoadIDExists
					else {throw new ApplicationException("ComponentLoad ID already exists");}
				} // if m_pDB.ComponentLoadList
			} // if m_pDB and obj

			DoCreateChangeLogEntry(currentObj);

			return retID;
		}

		//////////////////////////////////////////////
		//      Table: TemperatureLoad
		//////////////////////////////////////////////
		public virtual int Add(JalnoVio.DAL.ITemperatureLoad obj)
		// Adds the TemperatureLoad.
		{
			TemperatureLoadType currentObj;
			int idCount;

			int retID = 0;
			currentObj = null;

			if (m_pDB!=null)
			{
				currentObj = new TemperatureLoadType();
                TemperatureLoadTypeCopy(currentObj, (TemperatureLoadType)obj.ObjModelData());
				retID = Convert.ToInt32(currentObj.ObjectID);
				if (m_pDB.ComponentLoadList == null)
				{
					m_pDB.ComponentLoadList = new ComponentLoadType[1];
					m_pDB.ComponentLoadList[0] = currentObj;
				}
				else 
				{
					if (!ComponentLoadIDExists(obj))
					{
						// create a new array one bigger than the one currently in the db
						ComponentLoadType[] arr = m_pDB.ComponentLoadList;
						int iMax = arr.Length;
						ComponentLoadType[] newArr;

						for (idCount = 1; idCount <= iMax; idCount++)
						{
							if (arr[idCount - 1] == null) 
							{
								arr[idCount-1] = currentObj;
								break;
					}
						} // for idCount
						if (idCount > iMax)
						{
							newArr = new ComponentLoadType[iMax+1];
							arr.CopyTo(newArr, 0);
							newArr[iMax] = currentObj;
							m_pDB.ComponentLoadList = newArr;
						}
					} // if ComponentLoadIDExists
					else {throw new ApplicationException("ComponentLoad ID already exists");}
				} // if m_pDB.ComponentLoadList
			} // if m_pDB and obj

			DoCreateChangeLogEntry(currentObj);

			return retID;
		}

		//////////////////////////////////////////////
		//      Table: ShrinkageTL
		//////////////////////////////////////////////
		public virtual int Add(JalnoVio.DAL.IShrinkageTL obj)
		// Adds the ShrinkageTL.
		{
			ShrinkageTLType currentObj;
			int idCount;

			int retID = 0;
			currentObj = null;

			if (m_pDB!=null)
			{
				currentObj = new ShrinkageTLType();
                ShrinkageTLTypeCopy(currentObj, (ShrinkageTLType)obj.ObjModelData());
				retID = Convert.ToInt32(currentObj.ObjectID);
				if (m_pDB.ComponentLoadList == null)
				{
					m_pDB.ComponentLoadList = new ComponentLoadType[1];
					m_pDB.ComponentLoadList[0] = currentObj;
				}
				else 
				{
					if (!ComponentLoadIDExists(obj))
					{
						// create a new array one bigger than the one currently in the db
						ComponentLoadType[] arr = m_pDB.ComponentLoadList;
						int iMax = arr.Length;
						ComponentLoadType[] newArr;

						for (idCount = 1; idCount <= iMax; idCount++)
						{
							if (arr[idCount - 1] == null) 
							{
								arr[idCount-1] = currentObj;
								break;
					}
						} // for idCount
						if (idCount > iMax)
						{
							newArr = new ComponentLoadType[iMax+1];
							arr.CopyTo(newArr, 0);
							newArr[iMax] = currentObj;
							m_pDB.ComponentLoadList = newArr;
						}
					} // if ComponentLoadIDExists
					else {throw new ApplicationException("ComponentLoad ID already exists");}
				} // if m_pDB.ComponentLoadList
			} // if m_pDB and obj

			DoCreateChangeLogEntry(currentObj);

			return retID;
		}

		//////////////////////////////////////////////
		//      Table: VehicularLoad
		//////////////////////////////////////////////
		public virtual int Add(JalnoVio.DAL.IVehicularLoad obj)
		// Adds the VehicularLoad.
		{
			VehicularLoadType currentObj;
			int idCount;

			int retID = 0;
			currentObj = null;

			if (m_pDB!=null)
			{
				currentObj = new VehicularLoadType();
                VehicularLoadTypeCopy(currentObj, (VehicularLoadType)obj.ObjModelData());
				retID = Convert.ToInt32(currentObj.ObjectID);
				// Vehicular loads go into the same ComponentLoadList as the temperature and
				// shrinkage loads, so their IDs share one namespace.
				if (m_pDB.ComponentLoadList == null)
				{
					m_pDB.ComponentLoadList = new ComponentLoadType[1];
					m_pDB.ComponentLoadList[0] = currentObj;
				}
				else 
				{
					if (!ComponentLoadIDExists(obj))
					{
						// create a new array one bigger than the one currently in the db
						ComponentLoadType[] arr = m_pDB.ComponentLoadList;
						int iMax = arr.Length;
						ComponentLoadType[] newArr;

						for (idCount = 1; idCount <= iMax; idCount++)
						{
							if (arr[idCount - 1] == null) 
							{
								arr[idCount-1] = currentObj;
								break;
					}
						} // for idCount
						if (idCount > iMax)
						{
							newArr = new ComponentLoadType[iMax+1];
							arr.CopyTo(newArr, 0);
							newArr[iMax] = currentObj;
							m_pDB.ComponentLoadList = newArr;
						}
					} // if ComponentLoadIDExists
					else {throw new ApplicationException("ComponentLoad ID already exists");}
				} // if m_pDB.ComponentLoadList
			} // if m_pDB and obj

			DoCreateChangeLogEntry(currentObj);

			return retID;
		} //end addVehicularLoad
	} // end class
} // end namespace
