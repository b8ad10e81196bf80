/*
 * Deletes load, load-combination, connection and bridge objects by walking each object down
 * through its child lists. It also holds the connection path and user settings, the length and
 * force units, and model setup, plus a backup and restore of the model and the selection list.
 * Each typed delete overload first calls an upcast overload (mostly BaseType) for the object
 * itself. List overloads then pass each non-null array element to the overload for the element's
 * static type. InitializeData creates m_pDB, the selection lists and the default flags, so it has
 * to run before the backup, restore and delete paths depend on them.
 */
using System;
using System.IO;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using JalnoVio.EngrUnits;
using JalnoVio.Comp_Imp;
using JalnoVio.DAL;

namespace JalnoVio.DAL_Imp {

	public abstract partial class DAL_Base: IDAL {

		/// <summary>
		/// Runs the base step for the list itself, then each non-null DesignLLItem element. A null
		/// array only runs the base step. The cast to BaseType matters because overloads are chosen
		/// by static type: without it the call would pick this same overload and recurse forever.
		/// </summary>
		public virtual void ObjModelTypeDelete(DesignLLItemListType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
            if (null!=pObj.DesignLLItem) {
                for(int i=0; i<pObj.DesignLLItem.Length; i++) {
                    DesignLLItemType q = pObj.DesignLLItem[i];
                    if (q!=null) ObjModelTypeDelete(q);
                }
            }
		}
		/// <summary>
		/// Same list pattern for LLDistribFactor elements. Null slots in the array are skipped, not
		/// passed on.
		/// </summary>
		public virtual void ObjModelTypeDelete(LLDistribFactorListType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
            if (null!=pObj.LLDistribFactor) {
                for(int i=0; i<pObj.LLDistribFactor.Length; i++) {
                    LLDistribFactorType q = pObj.LLDistribFactor[i];
                    if (q!=null) ObjModelTypeDelete(q);
                }
            }
		}
        /// <summary>
        /// Leaf types like this one only run the base step; they have no children to walk.
        /// </summary>
        public virtual void ObjModelTypeDelete(LLEnhDistribFactorType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }
        public virtual void ObjModelTypeDelete(LLDistribFactorType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }
        public virtual void ObjModelTypeDelete(LLDistribFactorItemType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }
        /// <summary>
        /// Same list pattern for LLDistribFactorItem elements. Each element reaches the
        /// LLDistribFactorItemType overload above.
        /// </summary>
        public virtual void ObjModelTypeDelete(LLDistribFactorItemListType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            if (null != pObj.LLDistribFactorItem)
            {
                for (int i = 0; i < pObj.LLDistribFactorItem.Length; i++)
                {
                    LLDistribFactorItemType q = pObj.LLDistribFactorItem[i];
                    if (q != null) ObjModelTypeDelete(q);
                }
            }
        }
        /// <summary>
        /// Elements are typed ElementLoadType in the array, so every one goes to the
        /// ElementLoadType overload. The AreaELType, LineELType and similar overloads below are
        /// reached only when a caller holds that exact static type.
        /// </summary>
        public virtual void ObjModelTypeDelete(ElementLoadListType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
            if (null!=pObj.ElementLoad) {
                for(int i=0; i<pObj.ElementLoad.Length; i++) {
                    ElementLoadType q = pObj.ElementLoad[i];
                    if (q!=null) ObjModelTypeDelete(q);
                }
            }
		}
		public virtual void ObjModelTypeDelete(AreaELType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(LineELType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(PSTendonELType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(DiaphragmELType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(TrapELType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(TemperatureELType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(PointELType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(ConMomentELType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(InitialStrainELType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(DistributedELType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(CubicSplineELType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		/// <summary>
		/// Entry point for every ElementLoadList element. Like the other leaves, it only forwards
		/// to the base step.
		/// </summary>
		public virtual void ObjModelTypeDelete(ElementLoadType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(ElementLoadItemType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		/// <summary>
		/// Same list pattern for ElementLoadItem elements.
		/// </summary>
		public virtual void ObjModelTypeDelete(ElementLoadItemListType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
            if (null!=pObj.ElementLoadItem) {
                for(int i=0; i<pObj.ElementLoadItem.Length; i++) {
                    ElementLoadItemType q = pObj.ElementLoadItem[i];
                    if (q!=null) ObjModelTypeDelete(q);
                }
            }
		}
		public virtual void ObjModelTypeDelete(TempGradientLoadType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(TempUniformLoadType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(TemperatureLoadType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(ShrinkageTLType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(LLDistributionFactorsType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(VehicularLoadType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(PedestrianLoadType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(LiveLoadType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(TransientLoadType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(PrestressPLType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(DiaphragmDLType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(WearSurfDLType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(StaticLLRSAType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(CompWeightDLType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(DeadLoadType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(PermanentLoadType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		public virtual void ObjModelTypeDelete(ComponentLoadType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		/// <summary>
		/// Same list pattern for ComponentLoad elements. Each element goes to the ComponentLoadType
		/// overload, not to the DeadLoadType, LiveLoadType or other more specific overloads.
		/// </summary>
		public virtual void ObjModelTypeDelete(ComponentLoadListType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
            if (null!=pObj.ComponentLoad) {
                for(int i=0; i<pObj.ComponentLoad.Length; i++) {
                    ComponentLoadType q = pObj.ComponentLoad[i];
                    if (q!=null) ObjModelTypeDelete(q);
                }
            }
		}
		public virtual void ObjModelTypeDelete(LoadCombItemType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		/// <summary>
		/// Same list pattern for LoadCombItem elements.
		/// </summary>
		public virtual void ObjModelTypeDelete(LoadCombItemListType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
            if (null!=pObj.LoadCombItem) {
                for(int i=0; i<pObj.LoadCombItem.Length; i++) {
                    LoadCombItemType q = pObj.LoadCombItem[i];
                    if (q!=null) ObjModelTypeDelete(q);
                }
            }
		}
		public virtual void ObjModelTypeDelete(LimitStateLFCombType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
        public virtual void ObjModelTypeDelete(LRFRatingCombType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }
        public virtual void ObjModelTypeDelete(LFDRatingCombType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }
        public virtual void ObjModelTypeDelete(GroupedLFCombType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }
        public virtual void ObjModelTypeDelete(LoadCombinationType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		/// <summary>
		/// Each LoadCombination element goes to the LoadCombinationType overload. The
		/// LimitStateLFCombType, LRFRatingCombType, LFDRatingCombType and GroupedLFCombType
		/// overloads are not reached from here.
		/// </summary>
		public virtual void ObjModelTypeDelete(LoadCombinationListType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
            if (null!=pObj.LoadCombination) {
                for(int i=0; i<pObj.LoadCombination.Length; i++) {
                    LoadCombinationType q = pObj.LoadCombination[i];
                    if (q!=null) ObjModelTypeDelete(q);
                }
            }
		}
		public virtual void ObjModelTypeDelete(LoadCombGroupItemType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
		}
		/// <summary>
		/// Same list pattern for LoadCombGroupItem elements.
		/// </summary>
		public virtual void ObjModelTypeDelete(LoadCombGroupListType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
            if (null!=pObj.LoadCombGroupItem) {
                for(int i=0; i<pObj.LoadCombGroupItem.Length; i++) {
                    LoadCombGroupItemType q = pObj.LoadCombGroupItem[i];
                    if (q!=null) ObjModelTypeDelete(q);
                }
            }
		}
		/// <summary>
		/// Unlike its neighbours, this upcasts to ComponentType, so the connection item goes
		/// through the ComponentType overload instead of BaseType.
		/// </summary>
		public virtual void ObjModelTypeDelete(SSConnItemType pObj) {
            ObjModelTypeDelete((ComponentType)pObj);
		}
		/// <summary>
		/// Same list pattern for SSConnItem elements. Each one goes through the ComponentType path
		/// above.
		/// </summary>
		public virtual void ObjModelTypeDelete(SSConnectionListType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
            if (null!=pObj.SSConnItem) {
                for(int i=0; i<pObj.SSConnItem.Length; i++) {
                    SSConnItemType q = pObj.SSConnItem[i];
                    if (q!=null) ObjModelTypeDelete(q);
                }
            }
		}
        /// <summary>
        /// Upcasts to CompWithDimType for the superstructure itself, then deletes its
        /// GirderRangeList when one is present.
        /// </summary>
        public virtual void ObjModelTypeDelete(SuperstructureType pObj)
        {
            ObjModelTypeDelete((CompWithDimType)pObj);
            GirderRangeListType p = pObj.GirderRangeList;
            if (p != null) ObjModelTypeDelete(p);
        }
		/// <summary>
		/// After the base step, and only while m_deleteRelatedObjs is true, the referenced
		/// superstructure is deleted too. A null or empty SuperstructureRefID skips this. For
		/// example, "12" becomes DeleteSuperstructureByID(12). Text that is not an integer makes
		/// Convert.ToInt32 throw FormatException.
		/// </summary>
		public virtual void ObjModelTypeDelete(SuperstructureItemType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
            if (m_deleteRelatedObjs) {
                string pStrID = pObj.SuperstructureRefID;
                if ((null != pStrID) && (pStrID.Length > 0)) {
                    int ref_ID = Convert.ToInt32(pObj.SuperstructureRefID);
                    DeleteSuperstructureByID(ref_ID);
                }
            }
		}
		/// <summary>
		/// Each item runs the related-object step above, so deleting this list can also remove
		/// every superstructure its items refer to.
		/// </summary>
		public virtual void ObjModelTypeDelete(SuperstructureListType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
            if (null!=pObj.SuperstructureItem) {
                for(int i=0; i<pObj.SuperstructureItem.Length; i++) {
                    SuperstructureItemType q = pObj.SuperstructureItem[i];
                    if (q!=null) ObjModelTypeDelete(q);
                }
            }
		}
		/// <summary>
		/// Deletes the bridge's base part, then its superstructure item list, physical connection
		/// list and load-combination group list, in that order. Any of these lists that is null is
		/// skipped.
		/// </summary>
		public virtual void ObjModelTypeDelete(BridgeType pObj) {
            ObjModelTypeDelete((BaseType)pObj);
            SuperstructureListType pSuprLst = pObj.SuperstructureItemList;
            if (pSuprLst!=null) ObjModelTypeDelete(pSuprLst);
            SSConnectionListType pConLst = pObj.PhysicalConnectionList;
            if (pConLst!=null) ObjModelTypeDelete(pConLst);
            LoadCombGroupListType pGrpLst = pObj.LoadCombGroupList;
            if (pGrpLst!=null) ObjModelTypeDelete(pGrpLst);
		}
        /// <summary>
        /// Every typed overload ends up here. The body is empty in this class, so a derived class
        /// that overrides it gets one per-object hook for the whole traversal.
        /// </summary>
        public virtual void ObjModelTypeDelete(BaseType pObj)
        {
		}

        /// <summary>
        /// Open, Close, Save and the other members with empty bodies are default no-ops that
        /// derived classes can override.
        /// </summary>
        public virtual int Open() {
            return 0;
        }
        public virtual void Open(string connection) {}
		public virtual void Close() {}
		public virtual void Save() {}
		/// <summary>
		/// Returns the path normalised by the three-argument Connection. It is empty after
		/// InitializeData.
		/// </summary>
		public virtual string Connection() {
			return m_connection;
		}
		/// <summary>
		/// The three-argument call sets m_connection, m_user and m_app first; only then is the
		/// password stored.
		/// </summary>
		public virtual void Connection(string connection, string user, string pwd, string app) {
			Connection(connection, user, app);
			m_pwd = pwd;
		}
		/// <summary>
		/// The connection is rebuilt as directory plus file name taken from FileInfo. A relative
		/// path is resolved against the current directory, so m_connection holds a full path. An
		/// empty string makes the FileInfo constructor throw ArgumentException.
		/// </summary>
		public virtual void Connection(string connection, string user, string app) {
            FileInfo myFile = new FileInfo(connection);
            string path = myFile.DirectoryName;
            string fileName = myFile.Name;
            int len = path.Length;
            char[] value = path.ToCharArray();
            StringBuilder con = new StringBuilder(path);
            // DirectoryName already ends in the directory separator only for a root, so the separator is
            // added only when missing. For example, "C:\" with "a.xml" gives "C:\a.xml", and
            // "C:\data" gives "C:\data\a.xml".
            if(value[len-1] != Path.DirectorySeparatorChar)con.Append(Path.DirectorySeparatorChar);
            con.Append(fileName);
            m_connection = con.ToString();
			m_user = user;
			m_app = app;
		}
		/// <summary>
		/// Always reports the model as saved, and SetDBsaved ignores its argument. Derived classes
		/// that track changes have to override both.
		/// </summary>
		public virtual bool IsDBsaved() {
			return true;
		}
		public virtual void SetDBsaved(bool state) {}
		/// <summary>
		/// Returns the live model, not a copy. It is null until InitializeData runs, and
		/// RestoreBackupSelectionList replaces it with a new object.
		/// </summary>
		public virtual MelleVik GetDB() {
            return m_pDB;
        }
		/// <summary>
		/// File watching is reported as off. Setting it and subscribing to change events do nothing
		/// here.
		/// </summary>
		public virtual bool IsFileWatcherUsed() {
			return false;
		}
		public virtual void SetFileWatcherUsed(bool state) {}
		/// <summary>
		/// Only stores the handle. InitializeData resets it to IntPtr.Zero.
		/// </summary>
		public virtual void SetWindowHandle(IntPtr hWnd) {
			m_hWnd = hWnd;
		}
		public virtual void Subscribe(FileChangedDelegate eh) {}
		public virtual void UnSubscribe(FileChangedDelegate eh) {}

		/// <summary>
		/// The integer is cast straight to the enum without a range check, so any int is accepted.
		/// </summary>
		public virtual void LengthUnitType(int unitType) {
			m_LengthUnits = (JalnoVio.EngrUnits.Length.Type)unitType;
		}
		/// <summary>
		/// Passes 1.0, the current length unit and Millimeter to Length.As. Millimeter is also the
		/// default set by InitializeData, so the two units match until LengthUnitType changes them.
		/// </summary>
		public virtual double GetLengthUnitCF() {
            double cf = JalnoVio.EngrUnits.Length.As(1.0, m_LengthUnits, JalnoVio.EngrUnits.Length.Type.Millimeter);
			return cf;
		}
		public virtual void ForceUnitType(int unitType) {
			m_ForceUnits = (JalnoVio.EngrUnits.Force.Type)unitType;
		}
		/// <summary>
		/// Same as the length factor, but for force units measured against Newton, the default set
		/// by InitializeData.
		/// </summary>
		public virtual double GetForceUnitCF() {
            double cf = JalnoVio.EngrUnits.Force.As(1.0, m_ForceUnits, JalnoVio.EngrUnits.Force.Type.Newton);
			return cf;
		}
        /// <summary>
        /// Returns null here, and Copy below is empty. Callers get no copy unless a derived class
        /// overrides these.
        /// </summary>
        public virtual IDAL Newcopy()
        {
            return null;
        }

        /// <summary>
        /// Resets all state. The schema version 3 is also written into the model as the string "3".
        /// Related-object deletion is switched on, so SuperstructureItemType deletes cascade by
        /// default.
        /// </summary>
        public virtual void InitializeData()
        {
            m_databaseSchemaVersion = 3;
            m_deleteRelatedObjs = true;

            // Every top-level list of the new model starts null. Delete and save paths therefore
            // need to handle missing lists.
            m_pDB = new MelleVik();
            if (m_pDB != null)
            {
                m_pDB.ObjModelVersion = Convert.ToString(m_databaseSchemaVersion);
                m_pDB.ProjectInfo = null;
                m_pDB.BridgeList = null;
                m_pDB.SuperstructureList = null;
                m_pDB.GirderList = null;
                m_pDB.AbutmentList = null;
                m_pDB.BentList = null;
                m_pDB.ColumnList = null;
                m_pDB.XSectionList = null;
                m_pDB.MaterialList = null;
                m_pDB.BearingList = null;
                m_pDB.FootingList = null;
                m_pDB.PileList = null;
                m_pDB.ShaftList = null;
                m_pDB.PrestressList = null;
                m_pDB.ReinforcementList = null;
                m_pDB.AlignmentList = null;
                m_pDB.ProfileList = null;
                m_pDB.RdwyCrossSectList = null;
                m_pDB.GroundList = null;
                m_pDB.ElementLoadList = null;
                m_pDB.DesignLLList = null;
                m_pDB.DesignTruckList = null;
                m_pDB.LaneList = null;
                m_pDB.TruckList = null;
                m_pDB.AxleList = null;
                m_pDB.ComponentLoadList = null;
                m_pDB.LoadCombinationList = null;
                m_pDB.CrashBarrierList = null;
                m_pDB.FootPathList = null;
                m_pDB.WearingSurfaceList = null;
                m_pDB.RailingList = null;
                // The ID counter is stored as the string "1", not a number.
                m_pDB.ID_Count = Convert.ToString(1);
                // No backup exists yet. Restoring before BackupSelectionList has run would copy
                // from a null model.
                m_pBackupDB = null;

                m_connection = "";
                m_user = "";
                m_pwd = "";
                m_app = "";

                pCompFac = new Comp_Factory_Imp();

                m_hWnd = IntPtr.Zero;

                // parameters
                m_LengthUnits = Length.Type.Millimeter;
                m_ForceUnits = Force.Type.Newton;

                // 100 is only the starting capacity; both lists grow as entries are added.
                m_selectedObjectList = new ArrayList(100);
                m_selectedObjectListBackup = new ArrayList(100);
            }
		}
        public virtual void Copy(IDAL s)
        {
        }

        /// <summary>
        /// Does nothing when InitializeData has not run. Each selection entry is copied field by
        /// field (ID, pOMType, TF) into a new SelectedObject, so later edits to live entries don't
        /// change the backup. The loop counts from 1 to cnt and reads index i-1, so it covers
        /// indexes 0 through cnt-1.
        /// </summary>
        public virtual void BackupSelectionList()
        {
            if (m_pDB != null)
            {
                // A fresh model is created and filled by MelleVikCopy, so later edits to m_pDB
                // do not reach the backup through a shared root object.
                m_pBackupDB = new MelleVik();
                MelleVikCopy(m_pBackupDB, m_pDB);
                int cnt = m_selectedObjectList.Count;
                m_selectedObjectListBackup.Clear();
                for (int i = 1; i <= cnt; i++)
                {
                    SelectedObject item = (SelectedObject)m_selectedObjectList[i - 1];
                    SelectedObject pCopy = new SelectedObject();
                    pCopy.ID = item.ID;
                    pCopy.pOMType = item.pOMType;
                    pCopy.TF = item.TF;
                    m_selectedObjectListBackup.Add(pCopy);
                }
            }
        }
        /// <summary>
        /// Relies on an earlier BackupSelectionList having set m_pBackupDB. The live model is
        /// replaced by a fresh copy of the backup, and the selection list is rebuilt from copies of
        /// the backup entries. The backup itself is kept, so restoring twice gives the same state.
        /// </summary>
        public virtual void RestoreBackupSelectionList()
        {
            if (m_pDB != null)
            {
                m_pDB = new MelleVik();
                MelleVikCopy(m_pDB, m_pBackupDB);
                int cnt = m_selectedObjectListBackup.Count;
                m_selectedObjectList.Clear();
                for (int i = 1; i <= cnt; i++)
                {
                    SelectedObject item = (SelectedObject)m_selectedObjectListBackup[i - 1];
                    SelectedObject pCopy = new SelectedObject();
                    pCopy.ID = item.ID;
                    pCopy.pOMType = item.pOMType;
                    pCopy.TF = item.TF;
                    m_selectedObjectList.Add(pCopy);
                }

                // Called only after both the model and the selection list have been rebuilt from
                // the backup.
                RestoreSelectedObjects(true);
            }
        }
        /// <summary>
        /// This flag controls whether deleting a SuperstructureItemType also deletes the
        /// superstructure it refers to by ID.
        /// </summary>
        public virtual bool DeleteRelatedObjs()
        {
            return m_deleteRelatedObjs;
        }
        public virtual void DeleteRelatedObjs(bool TF)
        {
            m_deleteRelatedObjs = TF;
        }
    }
}
