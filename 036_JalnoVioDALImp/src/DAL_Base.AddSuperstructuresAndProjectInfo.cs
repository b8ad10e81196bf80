/*
 * Adds girders, superstructures, bridges, roadways, roadway cross sections, profiles and
 * alignments to the in-memory arrays held by m_pDB. It also keeps a single ProjectInfo slot with
 * lookups and deletes by position and by ID, and applies updates to crash walls, wing walls, cross
 * sections and railings. Every list-backed Add fills a fresh model instance from the caller's
 * ObjModelData, then rejects a duplicate ID. It stores the instance in the first empty array slot,
 * or in a new array one slot longer, and then passes it to DoCreateChangeLogEntry. Each Add for a
 * base interface (IGirder, ISuperstructure, IBridge) first tries its more specific overloads in a
 * fixed order. Each Update looks up the stored record through a GetReal...ByID call, compares it
 * with the incoming data, and copies and logs only when the two differ.
 */
using DAL = JalnoVio.DAL;

namespace JalnoVio.DAL_Imp
{
    /// <summary>
    ///     Base class for all dllMgrs
    ///     This class contains basic CRUD functionality for IDAL classes
    /// </summary>
    public abstract partial class DAL_Base : DAL.IDAL
    {
        #region Add girder components

        /// <summary>
        /// Stores a PSGirder in m_pDB.GirderList and returns its ObjectID as an int. A fresh
        /// PSGirderType is filled by PSGirderTypeCopy, with the target passed first and the source
        /// second, so the list holds this new instance and not the object behind obj. When m_pDB is
        /// null, no list is touched. When GirderIDExists reports the ID, ApplicationException is
        /// thrown and the list is left unchanged.
        /// </summary>
        public virtual int Add(DAL.IPSGirder obj)
        {
            // Stays 0 when m_pDB is null; the same value comes back for an object whose ObjectID
            // converts to 0.
            var returnID = 0;
            PSGirderType pGirder = null;

            if (m_pDB != null)
            {
                pGirder = new PSGirderType();

                // The cast requires obj's model data to be a PSGirderType; any other runtime type
                // throws InvalidCastException before the list is touched.
                PSGirderTypeCopy(pGirder, (PSGirderType) obj.ObjModelData());
                returnID = System.Convert.ToInt32(pGirder.ObjectID);
                var pDB = m_pDB;
                // A null list is created with exactly one slot. This branch makes no
                // GirderIDExists call, since a null list holds no entries to clash with.
                if (pDB.GirderList == null)
                {
                    // pDB and m_pDB refer to the same object here, so the array created through
                    // pDB is the one indexed through m_pDB on the next line.
                    pDB.GirderList = new GirderType[1];
                    m_pDB.GirderList[0] = pGirder;
                }
                else if (!GirderIDExists(obj))
                {
                    // Reached only when GirderIDExists returned false; that check runs against the
                    // caller's obj rather than against pGirder.
                    var cArray = m_pDB.GirderList;
                    var u = cArray.Length;
                    var placed = false;
                    // Fills the first null slot, so slots cleared elsewhere are reused before the
                    // array grows. Example: [A, null, C] puts the girder at index 1 and keeps
                    // length 3. The loop counts i from 1 to u and indexes i - 1, which covers
                    // indexes 0 to u - 1.
                    for (var i = 1; i <= u; i++)
                    {
                        if (cArray[i - 1] == null)
                        {
                            cArray[i - 1] = pGirder;
                            placed = true;
                            break;
                        }
                    }
                    // No gap was found, so the array grows by exactly one. Example: [A, B] with u
                    // = 2 becomes a new length-3 array [A, B, new], with the girder at index u =
                    // 2. Each such append copies the whole array, so n appends to a full list cost
                    // O(n^2) element copies in total.
                    if (!placed)
                    {
                        var vArray = new GirderType[u + 1];
                        cArray.CopyTo(vArray, 0);
                        vArray[u] = pGirder;
                        // The new array is assigned only after the old entries and the new girder
                        // are in place, so GirderList never points at a partly filled array.
                        m_pDB.GirderList = vArray;
                    }
                }
                else
                {
                    // Thrown before any change log entry, so a rejected duplicate leaves both the
                    // list and the log untouched.
                    throw new System.ApplicationException("Girder ID already exists");
                }
            }
            // Runs after the store on every path that does not throw. When m_pDB is null it is
            // handed null, because pGirder was never created.
            DoCreateChangeLogEntry(pGirder);

            return returnID;
        }

        /// <summary>
        /// Box girder counterpart of the PSGirder Add. A BoxgirderType is filled from obj's model
        /// data and stored in the same GirderList the other girder overloads use, guarded by the
        /// same GirderIDExists check and error text.
        /// </summary>
        public virtual int Add(DAL.IBoxgirder obj)
        {
            var returnID = 0;
            BoxgirderType pGirder = null;

            if (m_pDB != null)
            {
                pGirder = new BoxgirderType();

                // obj's model data must be a BoxgirderType for this cast; a mismatched model
                // throws InvalidCastException before anything is stored.
                BoxgirderTypeCopy(pGirder, (BoxgirderType) obj.ObjModelData());
                returnID = System.Convert.ToInt32(pGirder.ObjectID);
                var pDB = m_pDB;
                if (pDB.GirderList == null)
                {
                    pDB.GirderList = new GirderType[1];
                    m_pDB.GirderList[0] = pGirder;
                }
                else if (!GirderIDExists(obj))
                {
                    var cArray = m_pDB.GirderList;
                    var u = cArray.Length;
                    var placed = false;
                    // Any null slot counts, not only trailing ones. The scan stops at the first
                    // gap, so at most one slot is filled per call.
                    for (var i = 1; i <= u; i++)
                    {
                        if (cArray[i - 1] == null)
                        {
                            cArray[i - 1] = pGirder;
                            placed = true;
                            break;
                        }
                    }
                    // Growth example: a full GirderList of 4 entries becomes a 5-slot array with
                    // this box girder at index 4.
                    if (!placed)
                    {
                        var vArray = new GirderType[u + 1];
                        cArray.CopyTo(vArray, 0);
                        vArray[u] = pGirder;
                        m_pDB.GirderList = vArray;
                    }
                }
                else
                {
                    // The message is shared with the other girder overloads, so it does not say
                    // which girder kind clashed.
                    throw new System.ApplicationException("Girder ID already exists");
                }
            }
            DoCreateChangeLogEntry(pGirder);

            return returnID;
        }

        /// <summary>
        /// Entry point for any girder. obj is tested as IBoxgirder first and then as IPSGirder, and
        /// is handed to the matching overload. Only a girder that matches neither is stored as a
        /// plain GirderType. Because the box test comes first, an object implementing both
        /// interfaces is added as a box girder.
        /// </summary>
        public virtual int Add(DAL.IGirder obj)
        {
            var boxGirder = obj as DAL.IBoxgirder;
            if (boxGirder != null)
                return Add(boxGirder);
            var psGirder = obj as DAL.IPSGirder;
            if (psGirder != null)
                return Add(psGirder);

            var returnID = 0;
            GirderType pGirder = null;

            if (m_pDB != null)
            {
                pGirder = new GirderType();

                GirderTypeCopy(pGirder, (GirderType) obj.ObjModelData());
                returnID = System.Convert.ToInt32(pGirder.ObjectID);
                var pDB = m_pDB;
                if (pDB.GirderList == null)
                {
                    pDB.GirderList = new GirderType[1];
                    m_pDB.GirderList[0] = pGirder;
                }
                else if (!GirderIDExists(obj))
                {
                    var cArray = m_pDB.GirderList;
                    var u = cArray.Length;
                    var placed = false;
                    // Same slot reuse as the other girder overloads: the first null among the u
                    // entries takes the girder.
                    for (var i = 1; i <= u; i++)
                    {
                        if (cArray[i - 1] == null)
                        {
                            cArray[i - 1] = pGirder;
                            placed = true;
                            break;
                        }
                    }
                    if (!placed)
                    {
                        var vArray = new GirderType[u + 1];
                        cArray.CopyTo(vArray, 0);
                        vArray[u] = pGirder;
                        m_pDB.GirderList = vArray;
                    }
                }
                else
                {
                    throw new System.ApplicationException("Girder ID already exists");
                }
            }
            DoCreateChangeLogEntry(pGirder);

            return returnID;
        }

        #endregion

        #region Add superstructures

        /// <summary>
        /// Stores an open-girder superstructure in m_pDB.SuperstructureList, the list it shares
        /// with the slab, box girder and plain superstructure overloads. SuperstructureIDExists
        /// guards against a duplicate. Its error text names the open-girder kind, unlike the other
        /// superstructure overloads.
        /// </summary>
        public virtual int Add(DAL.IOpenGirderSuperstructureType obj)
        {
            var returnID = 0;
            OpenGirderSuperstructureType pSuperstructure = null;

            if (m_pDB != null)
            {
                pSuperstructure = new OpenGirderSuperstructureType();

                // obj's model data must be an OpenGirderSuperstructureType. The new instance,
                // passed first, receives its values through OpenGirderSuperstructureTypeCopy.
                OpenGirderSuperstructureTypeCopy(pSuperstructure, (OpenGirderSuperstructureType) obj.ObjModelData());
                returnID = System.Convert.ToInt32(pSuperstructure.ObjectID);
                var pDB = m_pDB;
                if (pDB.SuperstructureList == null)
                {
                    pDB.SuperstructureList = new SuperstructureType[1];
                    m_pDB.SuperstructureList[0] = pSuperstructure;
                }
                else if (!SuperstructureIDExists(obj))
                {
                    var cArray = m_pDB.SuperstructureList;
                    var u = cArray.Length;
                    var placed = false;
                    // Example: SuperstructureList [S1, S2, null] with u = 3 puts the new entry at
                    // index 2 without resizing.
                    for (var i = 1; i <= u; i++)
                    {
                        if (cArray[i - 1] == null)
                        {
                            cArray[i - 1] = pSuperstructure;
                            placed = true;
                            break;
                        }
                    }
                    if (!placed)
                    {
                        var vArray = new SuperstructureType[u + 1];
                        cArray.CopyTo(vArray, 0);
                        vArray[u] = pSuperstructure;
                        m_pDB.SuperstructureList = vArray;
                    }
                }
                else
                {
                    throw new System.ApplicationException("Open Girder Superstructure ID already exists");
                }
            }
            DoCreateChangeLogEntry(pSuperstructure);

            return returnID;
        }

        /// <summary>
        /// Slab counterpart of the superstructure Add. It follows the same null-list creation,
        /// duplicate check, first-gap reuse and one-slot growth, and writes a
        /// SlabSuperstructureType built by SlabSuperstructureTypeCopy.
        /// </summary>
        public virtual int Add(DAL.ISlabSuperstructure obj)
        {
            var returnID = 0;
            SlabSuperstructureType pSuperstructure = null;

            if (m_pDB != null)
            {
                pSuperstructure = new SlabSuperstructureType();

                // The returned ID is read from the new instance after SlabSuperstructureTypeCopy
                // runs, not from obj.
                SlabSuperstructureTypeCopy(pSuperstructure, (SlabSuperstructureType) obj.ObjModelData());
                returnID = System.Convert.ToInt32(pSuperstructure.ObjectID);
                var pDB = m_pDB;
                if (pDB.SuperstructureList == null)
                {
                    pDB.SuperstructureList = new SuperstructureType[1];
                    m_pDB.SuperstructureList[0] = pSuperstructure;
                }
                else if (!SuperstructureIDExists(obj))
                {
                    var cArray = m_pDB.SuperstructureList;
                    var u = cArray.Length;
                    var placed = false;
                    for (var i = 1; i <= u; i++)
                    {
                        if (cArray[i - 1] == null)
                        {
                            cArray[i - 1] = pSuperstructure;
                            placed = true;
                            break;
                        }
                    }
                    // When every slot is used, u + 1 slots are allocated. For an existing but
                    // empty array (u = 0), the loop above does nothing and the entry lands at
                    // index 0 of a one-slot array.
                    if (!placed)
                    {
                        var vArray = new SuperstructureType[u + 1];
                        cArray.CopyTo(vArray, 0);
                        vArray[u] = pSuperstructure;
                        m_pDB.SuperstructureList = vArray;
                    }
                }
                else
                {
                    throw new System.ApplicationException("Superstructure ID already exists");
                }
            }
            DoCreateChangeLogEntry(pSuperstructure);

            return returnID;
        }

        /// <summary>
        /// Box girder superstructure counterpart. It shares the list, the SuperstructureIDExists
        /// check and the error text with the slab and plain superstructure overloads.
        /// </summary>
        public virtual int Add(DAL.IBoxgirderSuperstructure obj)
        {
            var returnID = 0;
            BoxgirderSuperstructureType pSuperstructure = null;

            if (m_pDB != null)
            {
                pSuperstructure = new BoxgirderSuperstructureType();

                BoxgirderSuperstructureTypeCopy(pSuperstructure, (BoxgirderSuperstructureType) obj.ObjModelData());
                returnID = System.Convert.ToInt32(pSuperstructure.ObjectID);
                var pDB = m_pDB;
                if (pDB.SuperstructureList == null)
                {
                    pDB.SuperstructureList = new SuperstructureType[1];
                    m_pDB.SuperstructureList[0] = pSuperstructure;
                }
                else if (!SuperstructureIDExists(obj))
                {
                    var cArray = m_pDB.SuperstructureList;
                    var u = cArray.Length;
                    var placed = false;
                    for (var i = 1; i <= u; i++)
                    {
                        if (cArray[i - 1] == null)
                        {
                            cArray[i - 1] = pSuperstructure;
                            placed = true;
                            break;
                        }
                    }
                    // pSuperstructure is written at index u, the slot just past the entries that
                    // CopyTo moved across.
                    if (!placed)
                    {
                        var vArray = new SuperstructureType[u + 1];
                        cArray.CopyTo(vArray, 0);
                        vArray[u] = pSuperstructure;
                        m_pDB.SuperstructureList = vArray;
                    }
                }
                else
                {
                    throw new System.ApplicationException("Superstructure ID already exists");
                }
            }
            // The change log receives the same instance reference that now sits in the list.
            DoCreateChangeLogEntry(pSuperstructure);

            return returnID;
        }

        /// <summary>
        /// Tries IBoxgirderSuperstructure, then ISlabSuperstructure, then
        /// IOpenGirderSuperstructureType, and the first match wins. An object implementing more
        /// than one of these is therefore filed under the earliest in that order.
        /// </summary>
        public virtual int Add(DAL.ISuperstructure obj)
        {
            var boxSuperstructure = obj as DAL.IBoxgirderSuperstructure;
            if (boxSuperstructure != null)
                return Add(boxSuperstructure);
            var slabSuperstructure = obj as DAL.ISlabSuperstructure;
            if (slabSuperstructure != null)
                return Add(slabSuperstructure);
            var openSuperstructure = obj as DAL.IOpenGirderSuperstructureType;
            if (openSuperstructure != null)
                return Add(openSuperstructure);

            // Reached only by a superstructure that matches none of the three specific interfaces.
            // From here the flow matches the specific overloads, using SuperstructureTypeCopy and
            // the same list.
            var returnID = 0;
            SuperstructureType pSuperstructure = null;

            if (m_pDB != null)
            {
                pSuperstructure = new SuperstructureType();

                SuperstructureTypeCopy(pSuperstructure, (SuperstructureType) obj.ObjModelData());
                returnID = System.Convert.ToInt32(pSuperstructure.ObjectID);
                var pDB = m_pDB;
                if (pDB.SuperstructureList == null)
                {
                    pDB.SuperstructureList = new SuperstructureType[1];
                    m_pDB.SuperstructureList[0] = pSuperstructure;
                }
                else if (!SuperstructureIDExists(obj))
                {
                    var cArray = m_pDB.SuperstructureList;
                    var u = cArray.Length;
                    var placed = false;
                    for (var i = 1; i <= u; i++)
                    {
                        if (cArray[i - 1] == null)
                        {
                            cArray[i - 1] = pSuperstructure;
                            placed = true;
                            break;
                        }
                    }
                    if (!placed)
                    {
                        var vArray = new SuperstructureType[u + 1];
                        cArray.CopyTo(vArray, 0);
                        vArray[u] = pSuperstructure;
                        m_pDB.SuperstructureList = vArray;
                    }
                }
                else
                {
                    throw new System.ApplicationException("Superstructure ID already exists");
                }
            }
            DoCreateChangeLogEntry(pSuperstructure);

            return returnID;
        }

        #endregion

        #region Add Bridges

        /// <summary>
        /// Stores an open-girder bridge in m_pDB.BridgeList. pBridge is declared as BridgeType, so
        /// it is cast back to OpenGirderBridgeType for the copy and used as BridgeType for the ID
        /// read, the list and the log entry.
        /// </summary>
        public virtual int Add(DAL.IOpenGirderBridge obj)
        {
            var returnID = 0;
            BridgeType pBridge = null;

            if (m_pDB != null)
            {
                pBridge = new OpenGirderBridgeType();

                // Both casts are needed. The left one recovers the concrete type of the instance
                // just created; the right one requires obj's model data to be an
                // OpenGirderBridgeType.
                OpenGirderBridgeTypeCopy((OpenGirderBridgeType) pBridge, (OpenGirderBridgeType) obj.ObjModelData());
                returnID = System.Convert.ToInt32(pBridge.ObjectID);
                var pDB = m_pDB;
                if (pDB.BridgeList == null)
                {
                    pDB.BridgeList = new BridgeType[1];
                    m_pDB.BridgeList[0] = pBridge;
                }
                else if (!BridgeIDExists(obj))
                {
                    var cArray = m_pDB.BridgeList;
                    var u = cArray.Length;
                    var placed = false;
                    // Example: BridgeList [B1, null] receives the bridge at index 1; the null slot
                    // is filled instead of the array growing to length 3.
                    for (var i = 1; i <= u; i++)
                    {
                        if (cArray[i - 1] == null)
                        {
                            cArray[i - 1] = pBridge;
                            placed = true;
                            break;
                        }
                    }
                    if (!placed)
                    {
                        var vArray = new BridgeType[u + 1];
                        cArray.CopyTo(vArray, 0);
                        vArray[u] = pBridge;
                        m_pDB.BridgeList = vArray;
                    }
                }
                else
                {
                    throw new System.ApplicationException("Bridge ID already exists");
                }
            }
            DoCreateChangeLogEntry(pBridge);

            return returnID;
        }

        /// <summary>
        /// Box girder counterpart of the open-girder bridge Add. It uses the same BridgeType
        /// declaration and cast pattern, the shared BridgeList and the BridgeIDExists check.
        /// </summary>
        public virtual int Add(DAL.IBoxgirderBridge obj)
        {
            var returnID = 0;
            BridgeType pBridge = null;

            if (m_pDB != null)
            {
                pBridge = new BoxgirderBridgeType();

                BoxgirderBridgeTypeCopy((BoxgirderBridgeType) pBridge, (BoxgirderBridgeType) obj.ObjModelData());
                returnID = System.Convert.ToInt32(pBridge.ObjectID);
                var pDB = m_pDB;
                if (pDB.BridgeList == null)
                {
                    pDB.BridgeList = new BridgeType[1];
                    m_pDB.BridgeList[0] = pBridge;
                }
                else if (!BridgeIDExists(obj))
                {
                    var cArray = m_pDB.BridgeList;
                    var u = cArray.Length;
                    var placed = false;
                    for (var i = 1; i <= u; i++)
                    {
                        if (cArray[i - 1] == null)
                        {
                            cArray[i - 1] = pBridge;
                            placed = true;
                            break;
                        }
                    }
                    // Growth keeps the existing order: CopyTo places the old entries at indexes 0
                    // to u - 1 before the new bridge goes at u.
                    if (!placed)
                    {
                        var vArray = new BridgeType[u + 1];
                        cArray.CopyTo(vArray, 0);
                        vArray[u] = pBridge;
                        m_pDB.BridgeList = vArray;
                    }
                }
                else
                {
                    throw new System.ApplicationException("Bridge ID already exists");
                }
            }
            DoCreateChangeLogEntry(pBridge);

            return returnID;
        }

        /// <summary>
        /// Routes IBoxgirderBridge first and IOpenGirderBridge second. A bridge matching neither is
        /// stored as a plain BridgeType in the same BridgeList, checked by BridgeIDExists like the
        /// others.
        /// </summary>
        public virtual int Add(DAL.IBridge obj)
        {
            var boxBridge = obj as DAL.IBoxgirderBridge;
            if (boxBridge != null)
                return Add(boxBridge);
            var openBridge = obj as DAL.IOpenGirderBridge;
            if (openBridge != null)
                return Add(openBridge);

            // Only bridges matching neither specific interface get here, and their model data must
            // be castable to BridgeType for BridgeTypeCopy.
            var returnID = 0;
            BridgeType pBridge = null;

            if (m_pDB != null)
            {
                pBridge = new BridgeType();

                BridgeTypeCopy(pBridge, (BridgeType) obj.ObjModelData());
                returnID = System.Convert.ToInt32(pBridge.ObjectID);
                var pDB = m_pDB;
                if (pDB.BridgeList == null)
                {
                    pDB.BridgeList = new BridgeType[1];
                    m_pDB.BridgeList[0] = pBridge;
                }
                else if (!BridgeIDExists(obj))
                {
                    var cArray = m_pDB.BridgeList;
                    var u = cArray.Length;
                    var placed = false;
                    for (var i = 1; i <= u; i++)
                    {
                        if (cArray[i - 1] == null)
                        {
                            cArray[i - 1] = pBridge;
                            placed = true;
                            break;
                        }
                    }
                    if (!placed)
                    {
                        var vArray = new BridgeType[u + 1];
                        cArray.CopyTo(vArray, 0);
                        vArray[u] = pBridge;
                        m_pDB.BridgeList = vArray;
                    }
                }
                else
                {
                    throw new System.ApplicationException("Bridge ID already exists");
                }
            }
            DoCreateChangeLogEntry(pBridge);

            return returnID;
        }

        #endregion

        /// <summary>
        /// Stores a roadway in m_pDB.RoadwayList using the same pattern as the girder Add. It fills
        /// a fresh RoadwayType from obj's model data and creates a one-slot list if none exists.
        /// Otherwise it rejects a duplicate via RoadwayIDExists, reuses the first null slot or
        /// grows by one, and then logs the new instance.
        /// </summary>
        public virtual int Add(DAL.IRoadway obj)
        {
            var returnID = 0;
            RoadwayType pRoadway = null;

            if (m_pDB != null)
            {
                pRoadway = new RoadwayType();

                RoadwayTypeCopy(pRoadway, (RoadwayType) obj.ObjModelData());
                returnID = System.Convert.ToInt32(pRoadway.ObjectID);
                var pDB = m_pDB;
                // The one-slot creation path skips RoadwayIDExists, so the first roadway is
                // accepted with whatever ID it carries, including 0.
                if (pDB.RoadwayList == null)
                {
                    pDB.RoadwayList = new RoadwayType[1];
                    m_pDB.RoadwayList[0] = pRoadway;
                }
                else if (!RoadwayIDExists(obj))
                {
                    var cArray = m_pDB.RoadwayList;
                    var u = cArray.Length;
                    var placed = false;
                    for (var i = 1; i <= u; i++)
                    {
                        if (cArray[i - 1] == null)
                        {
                            cArray[i - 1] = pRoadway;
                            placed = true;
                            break;
                        }
                    }
                    if (!placed)
                    {
                        var vArray = new RoadwayType[u + 1];
                        cArray.CopyTo(vArray, 0);
                        vArray[u] = pRoadway;
                        m_pDB.RoadwayList = vArray;
                    }
                }
                else
                {
                    throw new System.ApplicationException("Roadway ID already exists");
                }
            }
            DoCreateChangeLogEntry(pRoadway);

            return returnID;
        }

        /// <summary>
        /// Applies the same insertion rules as the other list-backed Add overloads to
        /// m_pDB.RdwyCrossSectList, guarded by RdwyCrossSectIDExists.
        /// </summary>
        public virtual int Add(DAL.IRdwyCrossSect obj)
        {
            var returnID = 0;
            RdwyCrossSectType pRdwyCrossSect = null;

            if (m_pDB != null)
            {
                pRdwyCrossSect = new RdwyCrossSectType();

                RdwyCrossSectTypeCopy(pRdwyCrossSect, (RdwyCrossSectType) obj.ObjModelData());
                returnID = System.Convert.ToInt32(pRdwyCrossSect.ObjectID);
                var pDB = m_pDB;
                if (pDB.RdwyCrossSectList == null)
                {
                    pDB.RdwyCrossSectList = new RdwyCrossSectType[1];
                    m_pDB.RdwyCrossSectList[0] = pRdwyCrossSect;
                }
                else if (!RdwyCrossSectIDExists(obj))
                {
                    var cArray = m_pDB.RdwyCrossSectList;
                    var u = cArray.Length;
                    var placed = false;
                    // Example: RdwyCrossSectList [X1, null, null] takes the new entry at index 1,
                    // leaving index 2 free for the next add.
                    for (var i = 1; i <= u; i++)
                    {
                        if (cArray[i - 1] == null)
                        {
                            cArray[i - 1] = pRdwyCrossSect;
                            placed = true;
                            break;
                        }
                    }
                    if (!placed)
                    {
                        var vArray = new RdwyCrossSectType[u + 1];
                        cArray.CopyTo(vArray, 0);
                        vArray[u] = pRdwyCrossSect;
                        m_pDB.RdwyCrossSectList = vArray;
                    }
                }
                else
                {
                    throw new System.ApplicationException("Profile ID already exists");
                }
            }
            DoCreateChangeLogEntry(pRdwyCrossSect);

            return returnID;
        }

        /// <summary>
        /// Stores a profile in m_pDB.ProfileList. The returned int is the new instance's ObjectID,
        /// or 0 when m_pDB is null.
        /// </summary>
        public virtual int Add(DAL.IProfile obj)
        {
            var returnID = 0;
            ProfileType pProfile = null;

            if (m_pDB != null)
            {
                pProfile = new ProfileType();

                ProfileTypeCopy(pProfile, (ProfileType) obj.ObjModelData());
                returnID = System.Convert.ToInt32(pProfile.ObjectID);
                var pDB = m_pDB;
                if (pDB.ProfileList == null)
                {
                    pDB.ProfileList = new ProfileType[1];
                    m_pDB.ProfileList[0] = pProfile;
                }
                else if (!ProfileIDExists(obj))
                {
                    var cArray = m_pDB.ProfileList;
                    var u = cArray.Length;
                    var placed = false;
                    for (var i = 1; i <= u; i++)
                    {
                        if (cArray[i - 1] == null)
                        {
                            cArray[i - 1] = pProfile;
                            placed = true;
                            break;
                        }
                    }
                    if (!placed)
                    {
                        // Example: a full list holding one profile (u = 1) becomes [P1, new] of
                        // length 2.
                        var vArray = new ProfileType[u + 1];
                        cArray.CopyTo(vArray, 0);
                        vArray[u] = pProfile;
                        m_pDB.ProfileList = vArray;
                    }
                }
                else
                {
                    throw new System.ApplicationException("Profile ID already exists");
                }
            }
            DoCreateChangeLogEntry(pProfile);

            return returnID;
        }

        /// <summary>
        /// Stores an alignment in m_pDB.AlignmentList under the same create, check, then
        /// fill-a-gap-or-grow rules.
        /// </summary>
        public virtual int Add(DAL.IAlignment obj)
        {
            var returnID = 0;
            AlignmentType pAlignment = null;

            if (m_pDB != null)
            {
                pAlignment = new AlignmentType();

                AlignmentTypeCopy(pAlignment, (AlignmentType) obj.ObjModelData());
                returnID = System.Convert.ToInt32(pAlignment.ObjectID);
                var pDB = m_pDB;
                if (pDB.AlignmentList == null)
                {
                    pDB.AlignmentList = new AlignmentType[1];
                    m_pDB.AlignmentList[0] = pAlignment;
                }
                else if (!AlignmentIDExists(obj))
                {
                    var cArray = m_pDB.AlignmentList;
                    var u = cArray.Length;
                    var placed = false;
                    for (var i = 1; i <= u; i++)
                    {
                        if (cArray[i - 1] == null)
                        {
                            cArray[i - 1] = pAlignment;
                            placed = true;
                            break;
                        }
                    }
                    if (!placed)
                    {
                        var vArray = new AlignmentType[u + 1];
                        cArray.CopyTo(vArray, 0);
                        vArray[u] = pAlignment;
                        m_pDB.AlignmentList = vArray;
                    }
                }
                else
                {
                    throw new System.ApplicationException("Alignement ID already exists");
                }
            }
            // As in the other Add overloads, the log entry is made only after the alignment is in
            // the list and only when no exception was thrown.
            DoCreateChangeLogEntry(pAlignment);

            return returnID;
        }

        #region ProjectInfo Operations

        /// <summary>
        ///     Adds a ProjectInfo to the database
        /// </summary>
        /// <param name="obj">The ProjectInfo to be added</param>
        /// <returns>The ProjectInfo ID of the ProjectInfo added</returns>
        public virtual int Add(DAL.IProjectInfo obj)
        {
            var returnID = 0;
            ProjectInfoType pProjectInfo = null;
            // ProjectInfo is a single field rather than an array, so there is no ID check and no
            // slot search; a second Add replaces the first outright.
            if (m_pDB != null)
            {
                // obj's model data must be a ProjectInfoType; ProjectInfoTypeCopy fills the new
                // instance, which is passed first, from it.
                pProjectInfo = new ProjectInfoType();
                ProjectInfoTypeCopy(pProjectInfo, (ProjectInfoType) obj.ObjModelData());
                returnID = System.Convert.ToInt32(pProjectInfo.ObjectID);
                m_pDB.ProjectInfo = pProjectInfo;
            }
            // When m_pDB is null this returns 0 and logs null, as the list-backed overloads do.
            DoCreateChangeLogEntry(pProjectInfo);
            return returnID;
        }

        /// <summary>
        ///     Gets a ProjectInfo by position from the database
        /// </summary>
        /// <param name="pos">The position of the ProjectInfo in the database</param>
        /// <returns>The ProjectInfo requested</returns>
        public virtual DAL.IProjectInfo GetProjectInfoByPos(int pos)
        {
            DAL.IProjectInfo returnBC = null;

            var pDB = m_pDB;
            if (pDB != null && pDB.ProjectInfo != null)
            {
                // Position 1 is the only valid position because one ProjectInfo is held. Any other
                // value throws, but only while a ProjectInfo exists; with none stored, every pos
                // returns null.
                if (pos == 1)
                {
                    // ProjectInfoTypeCopy fills the wrapper's own model data instead of handing it
                    // the stored m_pDB.ProjectInfo, which is what sets this method apart from
                    // GetRealProjectInfoByPos.
                    var pBC = pCompFac.CreateProjectInfo();
                    ProjectInfoTypeCopy((ProjectInfoType) pBC.ObjModelData(), m_pDB.ProjectInfo);
                    returnBC = pBC;
                }
                else
                {
                    throw new System.ApplicationException("Only one ProjectInfo");
                }
            }
            return returnBC;
        }

        /// <summary>
        ///     Gets a ProjectInfo by ID from the database
        /// </summary>
        /// <param name="ID">The ProjectInfo to be retrieved</param>
        /// <returns>The ProjectInfo requested</returns>
        public virtual DAL.IProjectInfo GetProjectInfoByID(int ID)
        {
            DAL.IProjectInfo returnBC = null;
            var pDB = m_pDB;
            if (pDB != null)
            {
                var pBC0 = pDB.ProjectInfo;
                if (pBC0 != null)
                {
                    // The stored ObjectID is converted with Convert.ToInt32 and compared with ID.
                    // Example: with stored ObjectID 7, ID 7 returns a filled wrapper and ID 8
                    // throws. A null m_pDB or a missing ProjectInfo returns null without throwing.
                    if (System.Convert.ToInt32(pBC0.ObjectID) == ID)
                    {
                        var pBC = pCompFac.CreateProjectInfo();
                        ProjectInfoTypeCopy((ProjectInfoType) pBC.ObjModelData(), m_pDB.ProjectInfo);
                        returnBC = pBC;
                    }
                    else
                    {
                        throw new System.ApplicationException("ProjectInfo ID does not exist.");
                    }
                }
            }
            return returnBC;
        }

        /// <summary>
        ///     Gets the actual ProjectInfo in the database
        /// </summary>
        /// <param name="pos">The position of the ProjectInfo in the database</param>
        /// <returns>The actual ProjectInfo requested</returns>
        public virtual DAL.IProjectInfo GetRealProjectInfoByPos(int pos)
        {
            DAL.IProjectInfo returnBC = null;

            var pDB = m_pDB;
            if (pDB != null && pDB.ProjectInfo != null)
            {
                if (pos == 1)
                {
                    var pBC = pCompFac.CreateProjectInfo();
                    // The ObjModelData overload that takes an argument hands the wrapper the
                    // stored m_pDB.ProjectInfo instance itself, instead of a filled-in copy.
                    pBC.ObjModelData(m_pDB.ProjectInfo);
                    returnBC = pBC;
                }
                else
                {
                    throw new System.ApplicationException("Only one ProjectInfo");
                }
            }
            return returnBC;
        }

        /// <summary>
        ///     Gets the actual ProjectInfo in the database
        /// </summary>
        /// <param name="ID">The ProjectInfo ID of the ProjectInfo</param>
        /// <returns>The actual ProjectInfo requested</returns>
        public virtual DAL.IProjectInfo GetRealProjectInfoByID(int ID)
        {
            DAL.IProjectInfo returnBC = null;
            var pDB = m_pDB;
            if (pDB != null)
            {
                var pBC0 = pDB.ProjectInfo;
                if (pBC0 != null)
                {
                    // Same ID rule as GetProjectInfoByID: a match returns a wrapper over the
                    // stored instance, a mismatch throws, and no stored ProjectInfo yields null.
                    if (System.Convert.ToInt32(pBC0.ObjectID) == ID)
                    {
                        var pBC = pCompFac.CreateProjectInfo();
                        pBC.ObjModelData(m_pDB.ProjectInfo);
                        returnBC = pBC;
                    }
                    else
                    {
                        throw new System.ApplicationException("ProjectInfo ID does not exist.");
                    }
                }
            }
            return returnBC;
        }

        /// <summary>
        ///     Deletes a ProjectInfo from the database
        /// </summary>
        /// <param name="pos">The position of the ProjectInfo in the database</param>
        public virtual void DeleteProjectInfoByPos(int pos)
        {
            var pDB = m_pDB;
            if (pDB != null && pDB.ProjectInfo != null)
            {
                // Clearing the field is the whole delete. A pos other than 1 throws only while a
                // ProjectInfo is stored; nothing is thrown when none is.
                if (pos == 1)
                {
                    pDB.ProjectInfo = null;
                }
                else
                {
                    throw new System.ApplicationException("Only one ProjectInfo");
                }
            }
        }

        /// <summary>
        ///     Deletes a ProjectInfo from the database
        /// </summary>
        /// <param name="pos">The ProjectInfo ID of the ProjectInfo in the database</param>
        public virtual void DeleteProjectInfoByID(int pos)
        {
            // The parameter named pos holds an ID here. Example: with stored ObjectID 3, pos 3
            // clears m_pDB.ProjectInfo and pos 4 throws; with no ProjectInfo stored, the call does
            // nothing.
            ProjectInfoType pBC0;
            var pDB = m_pDB;
            if (pDB != null)
            {
                pBC0 = pDB.ProjectInfo;
                if (pBC0 != null)
                {
                    if (System.Convert.ToInt32(pBC0.ObjectID) == pos)
                    {
                        m_pDB.ProjectInfo = null;
                    }
                    else
                    {
                        throw new System.ApplicationException("ProjectInfo ID does not exist.");
                    }
                }
            }
        }

        #endregion ProjectInfo Operations

        #region Update Appurtenances

        /// <summary>
        ///     Replaces the values in CrashWallType in database by values in the CrashWallType specified
        /// </summary>
        /// <param name="obj">CrashWall whose corresponding CrashWall is updated in the database</param>
        public virtual void Update(DAL.ICrashWall obj)
        {
            // Nothing happens when m_pDB or obj is null; an ID with no stored crash wall throws
            // ApplicationException.
            if (m_pDB != null)
            {
                if (obj != null)
                {
                    // GetID(obj) supplies the key for GetRealCrashWallByID. The edit below is
                    // written into pBC.ObjModelData(), the record that wrapper exposes, not into
                    // obj.
                    var pBC = GetRealCrashWallByID(GetID(obj));
                    if (pBC != null)
                    {
                        // Comparing before copying keeps unchanged data out of the change log.
                        // Only a real difference triggers CrashWallTypeCopy and then
                        // DoUpdateChangeLogEntry, in that order, so the log sees the values after
                        // the copy.
                        if (!CrashWallType_op_Equality((CrashWallType) pBC.ObjModelData(),
                            (CrashWallType) obj.ObjModelData()))
                        {
                            // The stored record is the first argument and receives the values;
                            // swapping the arguments would overwrite the incoming object instead.
                            CrashWallTypeCopy((CrashWallType) pBC.ObjModelData(), (CrashWallType) obj.ObjModelData());
                            DoUpdateChangeLogEntry(pBC.ObjModelData());
                        }
                    }
                    else
                    {
                        throw new System.ApplicationException("CrashWall ID does not exist");
                    }
                }
            }
        }

        /// <summary>
        ///     Replaces the values in WingWallType in database by values in the WingWallType specified
        /// </summary>
        /// <param name="obj">WingWall whose corresponding WingWall is updated in the database</param>
        public virtual void Update(DAL.IWingWall obj)
        {
            // Same compare, copy and log sequence as the crash wall Update, over the record found
            // by GetRealWingWallByID. A null obj is ignored and an unknown ID throws.
            if (m_pDB != null)
            {
                if (obj != null)
                {
                    var pBC = GetRealWingWallByID(GetID(obj));
                    if (pBC != null)
                    {
                        if (!WingWallType_op_Equality((WingWallType) pBC.ObjModelData(),
                            (WingWallType) obj.ObjModelData()))
                        {
                            WingWallTypeCopy((WingWallType) pBC.ObjModelData(), (WingWallType) obj.ObjModelData());
                            DoUpdateChangeLogEntry(pBC.ObjModelData());
                        }
                    }
                    else
                    {
                        throw new System.ApplicationException("WingWall ID does not exist");
                    }
                }
            }
        }

        #endregion Update Appurtenances

        #region Update Miscellaneous Cross Section

        /// <summary>
        ///     Replaces the values in XSectionMiscType in database by values in the XSectionMiscType specified
        /// </summary>
        /// <param name="obj">XSection whose corresponding XSection is updated in the database</param>
        public virtual void Update(DAL.IXSectionMisc obj)
        {
            // Unlike the wall updates, the two null checks are combined into one condition, with
            // the same effect: either being null makes the call a no-op.
            if (m_pDB != null && obj != null)
            {
                // Cross-section records are fetched by GetRealXSectionByID, which also serves the
                // railing cross-section Update below. The stored record must be an
                // XSectionMiscType for the casts that follow to succeed.
                var pBC = GetRealXSectionByID(GetID(obj));

                if (pBC != null)
                {
                    if (!XSectionMiscType_op_Equality((XSectionMiscType) pBC.ObjModelData(),
                        (XSectionMiscType) obj.ObjModelData()))
                    {
                        XSectionMiscTypeCopy((XSectionMiscType) pBC.ObjModelData(), (XSectionMiscType) obj.ObjModelData());
                        DoUpdateChangeLogEntry(pBC.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("XSection ID does not exist");
                }
            }
        }

        /// <summary>
        ///     Replaces the values in XSectionRailingType in database by values in the XSectionRailingType specified
        /// </summary>
        /// <param name="obj">XSectionRailing whose corresponding XSection is updated in the database</param>
        public virtual void Update(DAL.IXSectionRailing obj)
        {
            if (m_pDB != null && obj != null)
            {
                // Uses the same GetRealXSectionByID lookup as the misc cross-section Update, so
                // the ID must name a stored XSectionRailingType. A record of another type under
                // that ID fails the cast with InvalidCastException.
                var pBC = GetRealXSectionByID(GetID(obj));

                if (pBC != null)
                {
                    if (!XSectionRailingType_op_Equality((XSectionRailingType) pBC.ObjModelData(),
                        (XSectionRailingType) obj.ObjModelData()))
                    {
                        XSectionRailingTypeCopy((XSectionRailingType) pBC.ObjModelData(), (XSectionRailingType) obj.ObjModelData());
                        // The log receives the stored record's model data after the copy, not
                        // obj's.
                        DoUpdateChangeLogEntry(pBC.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("XSection ID does not exist");
                }
            }
        }

        #endregion Update Miscellaneous Cross Section

        #region Update Generic Railing

        /// <summary>
        ///     Replaces the values in RailingType in database by values in the RailingType specified
        /// </summary>
        /// <param name="obj">Railing whose corresponding Railing is updated in the database</param>
        public virtual void Update(DAL.IRailing obj)
        {
            // Generic railing update. It looks up the record by GetID(obj) and throws if
            // GetRealRailingByID finds nothing. It copies and logs only when
            // RailingType_op_Equality reports a difference, writing exactly one update entry per
            // changed call.
            if (m_pDB != null && obj != null)
            {
                var pBC = GetRealRailingByID(GetID(obj));
                if (pBC != null)
                {
                    if (!RailingType_op_Equality((RailingType) pBC.ObjModelData(), (RailingType) obj.ObjModelData()))
                    {
                        RailingTypeCopy((RailingType) pBC.ObjModelData(), (RailingType) obj.ObjModelData());
                        DoUpdateChangeLogEntry(pBC.ObjModelData());
                    }
                }
                else
                {
                    throw new System.ApplicationException("Railing ID does not exist");
                }
            }
        }

        #endregion Update Generic Railing
    }
}
