/*
 * Looks up, counts, deletes and creates roadway and bridge entries held in arrays on the model
 * object m_pDB, and builds new component objects through pCompFac with the current length and
 * force units. Entries sit in fixed-length arrays where a removed entry leaves a null slot, so
 * each lookup skips nulls, and a 1-based position counts only the non-null entries seen so far
 * (for the typed variants, only entries of one exact runtime type). Plain, box-girder and
 * open-girder bridges share BridgeList and are told apart by exact runtime type. Get methods
 * return an object built through CopyBridge or a *TypeCopy call, while GetReal methods go through
 * GetRealRoadway or GetRealBridge, or hand the stored entry to ObjModelData. Each lookup, count
 * and delete method returns null or 0, or changes nothing, when the model or its list is missing.
 */
using System;
using System.Data;
using System.Collections;        // for ArrayList
using System.Data.SqlTypes;

using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.DAL_Imp
{
	public abstract partial class DAL_Base : IDAL
	{
        #region BRIDGE ROADWAY ALTERNATES

        /// <summary>
        /// Scans RoadwayList in index order and stops at the first non-null entry whose ObjectID,
        /// converted with Convert.ToInt32, equals ID; that entry is passed to GetRealRoadway and
        /// its result is returned. The runtime type is not checked, so a RoadwayType subclass can
        /// match here even though RoadwayPositionByID would not count it. Null comes back when the
        /// model, the list or a match is missing.
        /// </summary>
        public virtual IRoadway GetRealRoadwayByID(int ID)
        {
            int j, loopTo;
            RoadwayType p;
            int count;
            RoadwayType[] arr;
            MelleVik db;
            IRoadway temp = null;
            db = m_pDB;
            if (db is object)
            {
                arr = db.RoadwayList;
                if (arr is object)
                {
                    count = arr.Length;
                    loopTo = count;
                    // j runs from 1 to Length and the slot read is j - 1, so every index from 0 to
                    // Length - 1 is visited once; an empty array skips the loop and leaves temp
                    // null.
                    for (j = 1; j <= loopTo; j++)
                    {
                        p = (RoadwayType)m_pDB.RoadwayList.GetValue(j - 1);
                        // The null test comes first, so the ObjectID of an emptied slot is never
                        // read.
                        if (p is object && Convert.ToInt32(p.ObjectID) == ID)
                        {
                            temp = GetRealRoadway((RoadwayType)m_pDB.RoadwayList.GetValue(j - 1));
                            break;
                        }
                    }
                }
            }

            return temp;
        }
        /// <summary>
        /// Returns the 1-based position of the roadway with this ID, counting only non-null slots
        /// whose exact runtime type is RoadwayType. Subclasses are not counted. It returns 0 for a
        /// missing model or list, and when no ID matches.
        /// </summary>
        public virtual int RoadwayPositionByID(int ID)
        {
            int i, arr_count;
            int position = 0;
            MelleVik db = m_pDB;
            if (db is object && db.RoadwayList is object)
            {
                var loopTo = db.RoadwayList.Length;
                for (i = 0; i < loopTo; i++)
                {
                    // GetType equality rather than an is-test is what keeps subclasses out of the
                    // count. Example: slots [R(ID 7), null, R(ID 9)] give 2 for ID 9, because the
                    // null slot is skipped without being counted.
                    if (m_pDB.RoadwayList.GetValue(i) is object && m_pDB.RoadwayList.GetValue(i).GetType() == typeof(RoadwayType))
                    {
                        position = position + 1;
                        if (Convert.ToInt32(((RoadwayType)m_pDB.RoadwayList.GetValue(i)).ObjectID) == ID)
                            return position;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Finds its target by counting every non-null slot, whatever its runtime type, until the
        /// count equals pos. That numbering can differ from RoadwayPositionByID when RoadwayType
        /// subclasses are stored. A pos past the last non-null entry matches nothing, and the list
        /// is left unchanged.
        /// </summary>
        public virtual void DeleteRoadwayByPos(int pos)  // note the value of pos should be greater than 0!
        {
            int j, loopTo;
            RoadwayType[] arr;
            int position = 0;
            int count, roadwayListLength;
            MelleVik db = m_pDB;
            if (db is object)
            {
                arr = db.RoadwayList;
                if (arr is object)
                {
                    roadwayListLength = arr.Length;
                    loopTo = roadwayListLength;
                    for (j = 1; j <= loopTo; j++)
                    {
                        if (m_pDB.RoadwayList.GetValue((int)(j - 1L)) is object)
                        {
                            position = position + 1;
                            if (position == pos)
                            {
                                count = (int)(j - 1L);
                                // The entry is handed to ObjModelTypeDelete while it is still in
                                // its slot, and only then is the slot nulled. The array keeps its
                                // length, so later entries keep their indexes but their positions
                                // drop by one: in [A, B, C], deleting pos 2 leaves [A, null, C]
                                // and C becomes pos 2.
                                ObjModelTypeDelete((BaseType)m_pDB.RoadwayList.GetValue(count));
                                m_pDB.RoadwayList[count] = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes only the first non-null entry whose converted ObjectID equals ID; any later
        /// entry with the same ID stays, and nothing changes when no entry matches.
        /// </summary>
        public virtual void DeleteRoadwayByID(int ID)
        {
            int j, loopTo;
            RoadwayType p;
            int count;
            RoadwayType[] arr;
            MelleVik db = m_pDB;
            if (db is object)
            {
                arr = db.RoadwayList;
                if (arr is object)
                {
                    int arrlen = arr.Length;
                    loopTo = arrlen;
                    for (j = 1; j <= loopTo; j++)
                    {
                        p = (RoadwayType)m_pDB.RoadwayList.GetValue(j - 1);
                        if (p is object && Convert.ToInt32(p.ObjectID) == ID)
                        {
                            count = (int)(j - 1L);
                            // Deletion comes before the null is written, in the same order as
                            // DeleteRoadwayByPos.
                            ObjModelTypeDelete(m_pDB.RoadwayList[count]);
                            m_pDB.RoadwayList[count] = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Visits every index from 0 to Length - 1, including slots that are already null. Each
        /// slot is passed to ObjModelTypeDelete and then nulled. The array keeps its length, so
        /// afterwards each roadway lookup returns null or 0.
        /// </summary>
        public virtual void DeleteAllRoadways()
        {
            int i, loopTo, arr_count;
            RoadwayType[] arr;
            MelleVik db = m_pDB;
            if (db is object)
            {
                arr = db.RoadwayList;
                if (arr is object)
                {
                    int arrlen = arr.Length;
                    loopTo = arrlen - 1;
                    for (i = 0; i <= loopTo; i++)
                    {
                        ObjModelTypeDelete(m_pDB.RoadwayList[i]);
                        m_pDB.RoadwayList[i] = null;
                    }
                }
            }
        }

        #endregion BRIDGE ROADWAY ALTERNATES BRIDGE BRIDGE ALTERNATES

        /// <summary>
        /// Builds the bridge through pCompFac with the current m_LengthUnits and m_ForceUnits,
        /// passes it to ID and returns it. Nothing in this method puts it into BridgeList.
        /// </summary>
        public virtual IBridge CreateBridge()
        {
            var pBridge = pCompFac.CreateBridge(this, m_LengthUnits, m_ForceUnits);
            ID(pBridge);
            ComponentChanged CompChangEvent = new ComponentChanged(CompChanged);
            return pBridge;
        }

        /// <summary>
        /// Counts every non-null BridgeList slot regardless of runtime type, so box-girder and
        /// open-girder entries are included. Example: [plain, box, null, open] gives 3, while
        /// NumberOfBoxgirderBridges and NumberOfOpenGirderBridges each give 1. The total is the
        /// largest pos that GetBridgeByPos, GetRealBridgeByPos and DeleteBridgeByPos can reach.
        /// </summary>
        public virtual int NumberOfBridges()
        {
      
            int j, loopTo;
            BridgeType[] arr;
            int total = 0; int count;
            MelleVik db = m_pDB;
            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                    var arrlen = arr.Length;
                    loopTo = arrlen;
                    for (j = 1; j <= loopTo; j++)
                    {
                        if (arr[j - 1] is object)
                            total = total + 1;
                    }
                }
            }
            return total;
        }

        /// <summary>
        /// Walks BridgeList and counts the non-null slots of any bridge kind. When the count
        /// reaches pos, that entry goes to CopyBridge and the result is returned. Valid pos runs
        /// from 1 to NumberOfBridges(); any other value, or a missing model or list, returns null.
        /// </summary>
        public virtual IBridge GetBridgeByPos(int pos)
        {
            int j, loopTo;
            BridgeType p;
            int count, seen = 0;
            BridgeType[] arr;
            MelleVik db;
            IBridge tempBridge;
            tempBridge = null;
            db = m_pDB;
            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                    var arrlen = arr.Length;
                    loopTo = arrlen;
                    for (j = 1; j <= loopTo; j++)
                    {
                        if (arr[j - 1] is object)
                        {
                            seen = seen + 1;
                            // seen rises only on non-null slots. Example: in [A, null, B] a pos of
                            // 2 stops at index 2 and returns the copy made from B.
                            if (seen == pos)
                            {
                                tempBridge = CopyBridge(arr[j - 1]);
                                break;
                            }
                        }
                    }
                }
            }

            return tempBridge;
        }

        /// <summary>
        /// Returns the CopyBridge result for the first non-null entry of any bridge kind whose
        /// ObjectID converts to ID. Null is returned when nothing matches.
        /// </summary>
        public virtual IBridge GetBridgeByID(int ID)
        {
            int j, loopTo;
            BridgeType p;
            int count;
            BridgeType[] arr;
            MelleVik db;
            IBridge tempBridge = null;
            db = m_pDB;
            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                    var arrlen = arr.Length;
                    loopTo = arrlen;
                    for (j = 1; j <= loopTo; j++)
                    {
                        p = (BridgeType)m_pDB.BridgeList.GetValue(j - 1);
                        if (p is object && Convert.ToInt32(p.ObjectID) == ID)
                        {
                            tempBridge = CopyBridge((BridgeType)m_pDB.BridgeList.GetValue((int)(j - 1L)));
                            break;
                        }
                    }
                }
            }

            return tempBridge;
        }

        /// <summary>
        /// Returns the CopyBridge result for the first non-null entry whose Name equals name. When
        /// names repeat, later entries with the same name are never reached.
        /// </summary>
        public virtual IBridge GetBridgeByName(string name)
        {
            int j, loopTo;
            BridgeType p;
            int count;
            BridgeType[] arr;
            MelleVik db;
            IBridge tempBridge = null;
            db = m_pDB;
            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                    var arrlen = arr.Length;
                    loopTo = arrlen;
                    for (j = 1; j <= loopTo; j++)
                    {
                        p = (BridgeType)m_pDB.BridgeList.GetValue(j - 1);
                        // Equals is called on the stored Name, so a non-null entry whose Name is
                        // null throws NullReferenceException before any later entry is checked; a
                        // null name argument simply fails to match a non-null Name.
                        if (p is object && p.Name.Equals(name))
                        {
                            tempBridge = CopyBridge((BridgeType)m_pDB.BridgeList.GetValue((int)(j - 1L)));
                            break;
                        }
                    }
                }
            }

            return tempBridge;
        }

        /// <summary>
        /// Uses the same numbering as GetBridgeByPos, counting non-null entries of every kind, but
        /// passes the chosen entry to GetRealBridge instead of CopyBridge.
        /// </summary>
        public virtual IBridge GetRealBridgeByPos(int pos)
        {
            int loopTo;
            BridgeType s;
            int count;
            int seen = 0;
            BridgeType[] arr;
            MelleVik db;
            IBridge tempBridge; tempBridge = null;
            db = m_pDB;
            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                    var arrlen = arr.Length;
                    loopTo = arrlen;
                    for (int j = 1; j <= loopTo; j++)
                    {
                        if (arr[j - 1] is object)
                        {
                            seen = seen + 1;
                            if (seen == pos)
                            {
                                tempBridge = GetRealBridge(arr[j - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            return tempBridge;


        }

        /// <summary>
        /// Runs the same search as GetBridgeByID, but hands the first match to GetRealBridge rather
        /// than CopyBridge.
        /// </summary>
        public virtual IBridge GetRealBridgeByID(int ID)
        {
            int j, loopTo;
            BridgeType p;
            int count;
            BridgeType[] arr;
            MelleVik db;
            IBridge tempBridge = null;
            db = m_pDB;
            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                    var arrlen = arr.Length;
                    loopTo = arrlen;
                    for (j = 1; j <= loopTo; j++)
                    {
                        p = (BridgeType)m_pDB.BridgeList.GetValue(j - 1);
                        if (p is object && Convert.ToInt32(p.ObjectID) == ID)
                        {
                            tempBridge = GetRealBridge((BridgeType)m_pDB.BridgeList.GetValue((int)(j - 1L)));
                            break;
                        }
                    }
                }
            }

            return tempBridge;
        }

        /// <summary>
        /// Runs the same Name match as GetBridgeByName, with the same behavior on a null stored
        /// Name, and returns the GetRealBridge result.
        /// </summary>
        public virtual IBridge GetRealBridgeByName(string name)
        {
            int j, loopTo;
            BridgeType p;
            int count;
            BridgeType[] arr;
            MelleVik db;
            IBridge tempBridge = null;
            db = m_pDB;
            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                    var arrlen = arr.Length;
                    loopTo = arrlen;
                    for (j = 1; j <= loopTo; j++)
                    {
                        p = (BridgeType)m_pDB.BridgeList.GetValue(j - 1);
                        if (p is object && p.Name.Equals(name))
                        {
                            tempBridge = GetRealBridge((BridgeType)m_pDB.BridgeList.GetValue((int)(j - 1L)));
                            break;
                        }
                    }
                }
            }

            return tempBridge;
        }

        /// <summary>
        /// Counts only slots whose exact type is BridgeType. Box-girder and open-girder bridges are
        /// skipped here, although GetBridgeByPos counts them. Because of that, this result is not
        /// always a valid pos for GetBridgeByPos when the list mixes kinds. If no ID matches, it
        /// returns 0.
        /// </summary>
        public virtual int BridgePositionByID(int ID)
        {
            int i, loopTo;
            int position = 0;
            MelleVik db = m_pDB;
            if (db is object && db.BridgeList is object)
            {
                loopTo = db.BridgeList.Length;
                for (i = 0; i < loopTo; i++)
                {
                    // Example: for [box(ID 3), plain(ID 5)], ID 5 gives 1 here, while
                    // GetBridgeByPos(1) reaches the box girder at index 0.
                    if (m_pDB.BridgeList.GetValue(i) is object && m_pDB.BridgeList.GetValue(i).GetType() == typeof(BridgeType))
                    {
                        position = position + 1;
                        if (Convert.ToInt32(((BridgeType)m_pDB.BridgeList.GetValue(i)).ObjectID) == ID)
                            return position;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Uses the GetBridgeByPos numbering: the pos-th non-null slot of any kind is passed to
        /// ObjModelTypeDelete and then nulled. A pos outside 1 to NumberOfBridges() changes
        /// nothing.
        /// </summary>
        public virtual void DeleteBridgeByPos(int pos)
        {
            int loopTo;
            BridgeType s;
            int count;
            int seen = 0, arrlen;
            BridgeType[] arr;
            MelleVik db = m_pDB;
            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                    arrlen = arr.Length;
                    loopTo = arrlen;
                    for (int j = 1; j <= loopTo; j++)
                    {
                        if (arr[j - 1] is object)
                        {
                            seen++;
                            if (seen == pos)
                            {
                                count = (int)(j - 1L);
                                // The entry is deleted first and its slot is nulled second. Each
                                // later scan skips the null, and every entry after it moves down
                                // one position in this numbering.
                                ObjModelTypeDelete(arr[count]);
                                m_pDB.BridgeList[count] = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the first non-null entry of any bridge kind whose ObjectID converts to ID. It
        /// can therefore remove a box-girder or open-girder entry as well as a plain one.
        /// </summary>
        public virtual void DeleteBridgeByID(int ID)
        {
            int loopTo;
            BridgeType s;
            int count, arrlen;
            BridgeType[] arr;
            MelleVik db = m_pDB;
            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                    arrlen = arr.Length;
                    loopTo = arrlen;
                    for (int j = 1; j <= loopTo; j++)
                    {
                        s = (BridgeType)m_pDB.BridgeList.GetValue(j - 1);
                        if (s is object && Convert.ToInt32(s.ObjectID) == ID)
                        {
                            count = (int)(j - 1L);
                            ObjModelTypeDelete(m_pDB.BridgeList[count]);
                            m_pDB.BridgeList[count] = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears every BridgeList slot, so box-girder and open-girder entries go too, not only
        /// plain bridges. Slots that are already null are also passed to ObjModelTypeDelete before
        /// being set to null again.
        /// </summary>
        public virtual void DeleteAllBridges()
        {
            int loopTo;
            BridgeType[] arr;
            int i;
            MelleVik db = m_pDB;
            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                    var arrlen = arr.Length;
                    loopTo = arrlen - 1;
                    for (i = 0; i <= loopTo; i++)
                    {
                        ObjModelTypeDelete(m_pDB.BridgeList[i]);
                        m_pDB.BridgeList[i] = null;
                    }
                }
            }
        }

        public virtual void Load(IBridge obj)
        {

        }

        public virtual void LoadProjInfo(JalnoVio.DAL.IBridge obj)
        {
        }

        public virtual bool Store(JalnoVio.DAL.IBridge obj)
        {
            return false;

        }

        #region BRIDGE BOXGIRDER BRIDGE ALTERNATES

        /// <summary>
        /// Follows the same steps as CreateBridge, through the factory's box-girder method; the new
        /// object is not added to BridgeList here.
        /// </summary>
        public virtual IBoxgirderBridge CreateBoxgirderBridge()
        {
            var pBoxgirderBridge = pCompFac.CreateBoxgirderBridge(this, m_LengthUnits, m_ForceUnits);
            ID(pBoxgirderBridge);
            ComponentChanged CompChangEvent = new ComponentChanged(CompChanged);
            return pBoxgirderBridge;
        }

        /// <summary>
        /// Counts slots whose runtime type is exactly BoxgirderBridgeType. The total is the largest
        /// pos the box-girder ByPos methods can reach, because they number only those entries.
        /// </summary>
        public virtual int NumberOfBoxgirderBridges()
        {
            int i, loopTo, arr_count;
            BridgeType[] arr;
            int total = 0;
            MelleVik db = m_pDB;

            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                    int arrlen = arr.Length;
                         loopTo = arrlen- 1;
                    for (i = 0; i <= loopTo; i++)
                    {
                        if (arr[i] is object && arr[i].GetType() == typeof(BoxgirderBridgeType))
                            total++;
                    }
                }
            }
            return total;
        }

        /// <summary>
        /// The numbering skips nulls and every entry that is not exactly BoxgirderBridgeType.
        /// Example: [plain, box X, null, box Y] with pos 2 stops at index 3 and uses Y. The result
        /// is a new factory object; its ObjModelData() and the stored entry are passed to
        /// BoxgirderBridgeTypeCopy. A pos below 1 or above NumberOfBoxgirderBridges() returns null.
        /// </summary>
        public virtual IBoxgirderBridge GetBoxgirderBridgeByPos(int pos)
        {
            int i, loopTo;
            BridgeType[] arr;
            IBoxgirderBridge boxgirderBridge;
            int seen = 0;
            boxgirderBridge = null;
            MelleVik db;
            db = m_pDB;

            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                    int arrlen = arr.Length;
                    loopTo = arrlen;
                    for (i = 1; i <= loopTo; i++)
                    {
                        if (arr[i - 1] is object)
                        {
                            if (arr[i - 1].GetType() == typeof(BoxgirderBridgeType))
                            {
                                seen++;
                                if (seen == pos)
                                {
                                    boxgirderBridge = pCompFac.CreateBoxgirderBridge(this, m_LengthUnits, m_ForceUnits);
                                    // The stored entry's cast holds because its exact type was
                                    // checked just above; the other cast relies on the factory's
                                    // box-girder object returning BoxgirderBridgeType data from
                                    // ObjModelData().
                                    BoxgirderBridgeTypeCopy((BoxgirderBridgeType)boxgirderBridge.ObjModelData(), (BoxgirderBridgeType)m_pDB.BridgeList[i - 1]);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return boxgirderBridge;
        }

        /// <summary>
        /// An entry matches only when its exact type is BoxgirderBridgeType and its ObjectID
        /// converts to ID. A plain or open-girder bridge with the same ID is passed over, and null
        /// is returned if no box girder matches.
        /// </summary>
        public virtual IBoxgirderBridge GetBoxgirderBridgeByID(int ID)
        {
            int i, loopTo;
            IBoxgirderBridge boxgirderBridge;
            BoxgirderBridgeType tempBoxgirderBridge;
            BridgeType[] arr;
            boxgirderBridge = null;
            MelleVik db = m_pDB;
            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                         int arrlen = arr.Length;
                            loopTo= arrlen;
                    for (i = 1; i <= loopTo; i++)
                    {
                        if (arr[i - 1] is object)
                        {
                            // The && stops at the type test, so a slot of another kind is never
                            // cast or has its ObjectID read.
                            if (arr[i - 1].GetType() == typeof(BoxgirderBridgeType) && Convert.ToInt32(((BridgeType)m_pDB.BridgeList.GetValue(i - 1)).ObjectID) == ID)
                            {
                                boxgirderBridge = pCompFac.CreateBoxgirderBridge(this, m_LengthUnits, m_ForceUnits);
                                BoxgirderBridgeTypeCopy((BoxgirderBridgeType)boxgirderBridge.ObjModelData(), (BoxgirderBridgeType)m_pDB.BridgeList[i - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            return boxgirderBridge;
        }

        /// <summary>
        /// Uses the same numbering as GetBoxgirderBridgeByPos. The stored entry is handed straight
        /// to the new object's ObjModelData instead of going through BoxgirderBridgeTypeCopy, so
        /// the returned object is given the very instance held in BridgeList.
        /// </summary>
        public virtual IBoxgirderBridge GetRealBoxgirderBridgeByPos(int pos)
        {
            int i, loopTo;
            BoxgirderBridgeType tempBoxgirderBridge;
            BridgeType[] arr;
            IBoxgirderBridge boxgirderBridge;
            int seen = 0;
            boxgirderBridge = null;
            MelleVik db = m_pDB;
            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                    var arrlen = arr.Length;
                    loopTo = arrlen;
                    for (i = 1; i <= loopTo; i++)
                    {
                        if (arr[i - 1] is object)
                        {
                            if (arr[i - 1].GetType() == typeof(BoxgirderBridgeType))
                            {
                                seen++;
                                if (seen == pos)
                                {
                                    boxgirderBridge = pCompFac.CreateBoxgirderBridge(this, m_LengthUnits, m_ForceUnits);
                                    boxgirderBridge.ObjModelData((BoxgirderBridgeType)m_pDB.BridgeList[i - 1]);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return boxgirderBridge;
        }

        /// <summary>
        /// Same type-and-ID match as GetBoxgirderBridgeByID, but the matched stored entry itself is
        /// handed to ObjModelData on the new factory object.
        /// </summary>
        public virtual IBoxgirderBridge GetRealBoxgirderBridgeByID(int ID)
        {
            int i, loopTo;
            IBoxgirderBridge boxgirderBridge;
            BoxgirderBridgeType tempBoxgirderBridge;
            BridgeType[] arr;
            boxgirderBridge = null;
            MelleVik db = m_pDB;
            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                    var arrlen = arr.Length;
                    loopTo = arrlen;
                    for (i = 1; i <= loopTo; i++)
                    {
                        if (arr[i - 1] is object)
                        {
                            if (arr[i - 1].GetType() == typeof(BoxgirderBridgeType) && Convert.ToInt32(((BridgeType)m_pDB.BridgeList.GetValue(i - 1)).ObjectID) == ID)
                            {
                                boxgirderBridge = pCompFac.CreateBoxgirderBridge(this, m_LengthUnits, m_ForceUnits);
                                boxgirderBridge.ObjModelData((BoxgirderBridgeType)m_pDB.BridgeList[i - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            return boxgirderBridge;
        }

        /// <summary>
        /// Counts exact BoxgirderBridgeType entries only. It returns 0 for a missing model or list,
        /// and when the ID is not found.
        /// </summary>
        public virtual int BoxgirderBridgePositionByID(int ID)
        {
            int i, loopTo;
            int position = 0;
            MelleVik db = m_pDB;
            if (db is object && db.BridgeList is object)
            {
                loopTo = db.BridgeList.Length;
                for (i = 0; i < loopTo; i++)
                {
                    // These positions line up with the pos used by the box-girder ByPos methods,
                    // because both count only exact BoxgirderBridgeType entries and skip nulls.
                    if (m_pDB.BridgeList.GetValue(i) is object && m_pDB.BridgeList.GetValue(i).GetType() == typeof(BoxgirderBridgeType))
                    {
                        position = position + 1;
                        if (Convert.ToInt32(((BridgeType)m_pDB.BridgeList.GetValue(i)).ObjectID) == ID)
                            return position;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Finds the pos-th exact BoxgirderBridgeType entry, deletes it through ObjModelTypeDelete,
        /// then nulls its slot. Plain and open-girder entries are never touched and keep their
        /// positions in the type-filtered numberings. In the all-kinds numbering of GetBridgeByPos,
        /// entries after the removed slot move down by one.
        /// </summary>
        public virtual void DeleteBoxgirderBridgeByPos(int pos)
        {
            int i, loopTo;
            int index;
            BridgeType[] arr;
            int seen = 0, len;
            MelleVik db = m_pDB;
            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                     len = arr.Length;
                    loopTo = len;
                    for (i = 1; i <= loopTo; i++)
                    {
                        if (arr[i - 1] is object)
                        {
                            if (arr[i - 1].GetType() == typeof(BoxgirderBridgeType))
                            {
                                seen++;
                                if (seen == pos)
                                {
                                    index = i - 1;
                                    ObjModelTypeDelete(arr[index]);
                                    m_pDB.BridgeList[index] = null;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the first entry that is both exactly BoxgirderBridgeType and has this ID; a
        /// bridge of another kind with the same ID is left in place.
        /// </summary>
        public virtual void DeleteBoxgirderBridgeByID(int ID)
        {
            int i, loopTo;
            int index, arrlen;
            BridgeType[] arr;
            MelleVik db = m_pDB;

            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                     arrlen = arr.Length;
                    loopTo = arrlen;
                    for (i = 1; i <= loopTo; i++)
                    {
                        if (arr[i - 1] is object)
                        {
                            if (arr[i - 1].GetType() == typeof(BoxgirderBridgeType) && Convert.ToInt32(((BridgeType)m_pDB.BridgeList.GetValue(i - 1)).ObjectID) == ID)
                            {
                                index = i - 1;
                                ObjModelTypeDelete(arr[index]);
                                m_pDB.BridgeList[index] = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        #endregion BRIDGE BOXGIRDER BRIDGE ALTERNATES

        #region BRIDGE OPEN GIRDER BRIDGE ALTERNATES

        /// <summary>
        /// Follows the same steps as CreateBridge, through the factory's open-girder method; the
        /// new object is not placed in BridgeList.
        /// </summary>
        public virtual IOpenGirderBridge CreateOpenGirderBridge()
        {
            var pOpenGirderBridge = pCompFac.CreateOpenGirderBridge(this, m_LengthUnits, m_ForceUnits);
            ID(pOpenGirderBridge);
            ComponentChanged CompChangEvent = new ComponentChanged(CompChanged);
            return pOpenGirderBridge;
        }

        /// <summary>
        /// Counts slots whose runtime type is exactly OpenGirderBridgeType, which sets the upper
        /// bound for pos in the open-girder ByPos methods.
        /// </summary>
        public virtual int NumberOfOpenGirderBridges()
        {
            int i, loopTo, arrlen;
            BridgeType[] arr;
            int total = 0;
            MelleVik db = m_pDB;
            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                     arrlen = arr.Length;
                         loopTo = arrlen - 1;
                    for (i = 0; i <= loopTo; i++)
                    {
                        if (arr[i] is object && arr[i].GetType() == typeof(OpenGirderBridgeType))
                            total++;
                    }
                }
            }
            return total;
        }

        /// <summary>
        /// Counts only non-null, exactly OpenGirderBridgeType entries. Example: [open A, box, open
        /// B] with pos 2 uses B at index 2. Returns a new factory object whose ObjModelData() is
        /// passed with the stored entry to OpenGirderBridgeTypeCopy, or null when pos is out of
        /// range.
        /// </summary>
        public virtual IOpenGirderBridge GetOpenGirderBridgeByPos(int pos)
        {
            int i, loopTo;
            BridgeType[] arr;
            IOpenGirderBridge openGirderBridge;
            int seen = 0;
            openGirderBridge = null;
            MelleVik db = m_pDB;
            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                     var arrlen = arr.Length;
                    loopTo = arrlen;
                    for (i = 1; i <= loopTo; i++)
                    {
                        if (arr[i - 1] is object)
                        {
                            if (arr[i - 1].GetType() == typeof(OpenGirderBridgeType))
                            {
                                seen++;
                                if (seen == pos)
                                {
                                    openGirderBridge = pCompFac.CreateOpenGirderBridge(this, m_LengthUnits, m_ForceUnits);
                                    OpenGirderBridgeTypeCopy((OpenGirderBridgeType)openGirderBridge.ObjModelData(), (OpenGirderBridgeType)m_pDB.BridgeList[i - 1]);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return openGirderBridge;
        }
        /// <summary>
        /// Matches only an exact OpenGirderBridgeType entry with this ID. Entries of other kinds
        /// sharing the ID are skipped.
        /// </summary>
        public virtual IOpenGirderBridge GetOpenGirderBridgeByID(int ID)
        {
            int i, loopTo;
            IOpenGirderBridge openGirderBridge;
            OpenGirderBridgeType tempOpenGirderBridge;
            BridgeType[] arr;
            openGirderBridge = null;
            MelleVik db = m_pDB;
            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                    int arrlen = arr.Length;
                    loopTo = arrlen;
                    for (i = 1; i <= loopTo; i++)
                    {
                        if (arr[i - 1] is object)
                        {
                            if (arr[i - 1].GetType() == typeof(OpenGirderBridgeType) && Convert.ToInt32(((BridgeType)m_pDB.BridgeList.GetValue(i - 1)).ObjectID) == ID)
                            {
                                openGirderBridge = pCompFac.CreateOpenGirderBridge(this, m_LengthUnits, m_ForceUnits);
                                OpenGirderBridgeTypeCopy((OpenGirderBridgeType)openGirderBridge.ObjModelData(), (OpenGirderBridgeType)m_pDB.BridgeList[i - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            return openGirderBridge;
        }

        /// <summary>
        /// Uses the same numbering as GetOpenGirderBridgeByPos, but gives the stored entry itself
        /// to the new object's ObjModelData instead of copying through OpenGirderBridgeTypeCopy.
        /// </summary>
        public virtual IOpenGirderBridge GetRealOpenGirderBridgeByPos(int pos)
        {
            int i, loopTo;
            OpenGirderBridgeType tempOpenGirderBridge;
            BridgeType[] arr;
            IOpenGirderBridge openGirderBridge;
            int seen = 0;
            openGirderBridge = null;
            MelleVik db = m_pDB;
            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                     int arrlen = arr.Length;
                    loopTo = arrlen;
                    for (i = 1; i <= loopTo; i++)
                    {
                        if (arr[i - 1] is object)
                        {
                            if (arr[i - 1].GetType() == typeof(OpenGirderBridgeType))
                            {
                                seen++;
                                if (seen == pos)
                                {
                                    openGirderBridge = pCompFac.CreateOpenGirderBridge(this, m_LengthUnits, m_ForceUnits);
                                    openGirderBridge.ObjModelData((OpenGirderBridgeType)m_pDB.BridgeList[i - 1]);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return openGirderBridge;
        }

        /// <summary>
        /// Same type-and-ID match as GetOpenGirderBridgeByID, with the stored entry handed directly
        /// to ObjModelData on the new factory object.
        /// </summary>
        public virtual IOpenGirderBridge GetRealOpenGirderBridgeByID(int ID)
        {
            int i, loopTo;
            IOpenGirderBridge openGirderBridge;
            OpenGirderBridgeType tempOpenGirderBridge;
            BridgeType[] arr;
            openGirderBridge = null;
            MelleVik db = m_pDB;

            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                    int arrlen = arr.Length;
                    loopTo = arrlen;
                    for (i = 1; i <= loopTo; i++)
                    {
                        if (arr[i - 1] is object)
                        {
                            if (arr[i - 1].GetType() == typeof(OpenGirderBridgeType) && Convert.ToInt32(((BridgeType)m_pDB.BridgeList.GetValue(i - 1)).ObjectID) == ID)
                            {
                                openGirderBridge = pCompFac.CreateOpenGirderBridge(this, m_LengthUnits, m_ForceUnits);
                                openGirderBridge.ObjModelData((OpenGirderBridgeType)m_pDB.BridgeList[i - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            return openGirderBridge;
        }

        /// <summary>
        /// Counts exact OpenGirderBridgeType entries only. A missing ID yields 0.
        /// </summary>
        public virtual int OpenGirderBridgePositionByID(int ID)
        {
            int i, loopTo;
            int position = 0;
            MelleVik db = m_pDB;
            if (db is object && db.BridgeList is object)
            {
                loopTo = db.BridgeList.Length;
                for (i = 0; i < loopTo; i++)
                {
                    // These positions line up with the pos used by the open-girder ByPos methods,
                    // because both count only exact OpenGirderBridgeType entries and skip nulls.
                    if (m_pDB.BridgeList.GetValue(i) is object && m_pDB.BridgeList.GetValue(i).GetType() == typeof(OpenGirderBridgeType))
                    {
                        position = position + 1;
                        if (Convert.ToInt32(((BridgeType)m_pDB.BridgeList.GetValue(i)).ObjectID) == ID)
                            return position;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Deletes the pos-th exact OpenGirderBridgeType entry through ObjModelTypeDelete and nulls
        /// its slot. Positions of other kinds in their own numberings are unchanged, and a pos out
        /// of range changes nothing.
        /// </summary>
        public virtual void DeleteOpenGirderBridgeByPos(int pos)
        {
            int i, loopTo;
            int index;
            BridgeType[] arr;
            int seen = 0, count;
            MelleVik db = m_pDB;
            if (db is object)
            {
                arr = db.BridgeList;
                if (arr is object)
                {
                     count = arr.Length;
                    loopTo = count;
                    for (i = 1; i <= loopTo; i++)
                    {
                        if (arr[i - 1] is object)
                        {
                            if (arr[i - 1].GetType() == typeof(OpenGirderBridgeType))
                            {
                                seen++;
                                if (seen == pos)
                                {
                                    index = i - 1;
                                    ObjModelTypeDelete(arr[index]);
                                    m_pDB.BridgeList[index] = null;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the first entry that is both exactly OpenGirderBridgeType and has this ID. Plain
        /// and box-girder entries with the same ID stay.
        /// </summary>
        public virtual void DeleteOpenGirderBridgeByID(int ID)
        {
            int i, loopTo;
            int index, len;
            BridgeType[] arr;
            MelleVik db = m_pDB;
            if (db is object)
            {
                arr = db.BridgeList; if (arr is object)
                {
                     len = arr.Length;
                            loopTo = len;
                    for (i = 1; i <= loopTo; i++)
                    {
                        if (arr[i - 1] is object)
                        {
                            if (arr[i - 1].GetType() == typeof(OpenGirderBridgeType) && Convert.ToInt32(((BridgeType)m_pDB.BridgeList.GetValue(i - 1)).ObjectID) == ID)
                            {
                                index = i - 1;
                                ObjModelTypeDelete(arr[index]);
                                m_pDB.BridgeList[index] = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        #endregion BRIDGE OPEN GIRDER BRIDGE ALTERNATES OTHER TYPES

        /// <summary>
        /// Builds the superstructure through pCompFac with the current units and passes it to ID;
        /// no list in this class is read or changed.
        /// </summary>
        public virtual ISuperstructure CreateSuperstructure()
        {
            var pSuperstructure = pCompFac.CreateSuperstructure(this, m_LengthUnits, m_ForceUnits);
            ID(pSuperstructure);
            return pSuperstructure;
        }


    }
}
