/*
 * Adds bridge-model records (component loads, axles, trucks, lanes and design trucks) to the
 * in-memory model held in m_pDB. Each overload works the same way. It copies the caller's model
 * data into a fresh concrete object and reads its ObjectID as an int. It then stores the object in
 * the matching array on m_pDB, rejects an ID the matching *IDExists check reports, and passes the
 * stored object to DoCreateChangeLogEntry. The arrays are grown one slot at a time, and null slots
 * inside them are reused before the array is enlarged. The overloads taking a base interface
 * (IComponentLoad, ITruck, ILane, IDesignTruck) first test the object against more specific
 * interfaces and forward it to the specific overload, so callers can add through the general type.
 */
using System;
using JalnoVio.DAL;

namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base : IDAL
    {
        #region Add ComponentLoad
        /// <summary>
        /// Stores a pedestrian load in the shared ComponentLoadList and returns its ID. The steps
        /// are copy, ID read, insert and then change log, and every other Add in this file repeats
        /// them against its own list. An ID clash throws before the change log is written. When
        /// m_pDB is null nothing is stored, the change log call still runs with a null object and
        /// the method returns 0.
        /// </summary>
        public virtual int Add(JalnoVio.DAL.IPedestrianLoad obj)
        {
            // Both start empty so that the change log call and the return below have a value even
            // when m_pDB is null and the whole insert block is skipped.
            PedestrianLoadType objData = null;
            int objID = 0;

            if (m_pDB != null)
            {
                // Copy to ObjectModel
                objData = new PedestrianLoadType();
                // The cast throws InvalidCastException if ObjModelData does not return a
                // PedestrianLoadType. The entry stored below is the newly constructed objData, not
                // the object ObjModelData returned.
                PedestrianLoadTypeCopy(objData, (PedestrianLoadType)obj.ObjModelData());
                // The ID is converted before the list is touched, so a value Convert.ToInt32
                // rejects throws with the list unchanged.
                objID = Convert.ToInt32(objData.ObjectID);

                // Add object to ObjectModel
                if (m_pDB.ComponentLoadList == null)
                {
                    // A null list means nothing has been stored yet, so no ID check is needed and
                    // the load becomes the single entry of a one-element array.
                    m_pDB.ComponentLoadList = new ComponentLoadType[1];
                    m_pDB.ComponentLoadList[0] = objData;
                }
                else if (!ComponentLoadIDExists(obj))
                {
                    // list refers to the same array as m_pDB.ComponentLoadList, so filling a slot
                    // through it updates the model without reassigning the field.
                    ComponentLoadType[] list = m_pDB.ComponentLoadList;
                    int i;
                    // Finds the first null slot; if every slot is filled, i ends equal to
                    // list.Length.
                    for (i = 0; i < list.Length; i++)
                    {
                        if (list[i] == null)
                            break;
                    }

                    // Example: with [a, null, c], i is 1, the new load goes into index 1 and the
                    // length stays 3.
                    if (i < list.Length)
                    {
                        list[i] = objData;
                    }
                    else
                    {
                        // Example: a full array of length 3 becomes length 4, with a, b and c
                        // copied to indexes 0 to 2 and the new load at index 3. Each append copies
                        // the whole array.
                        ComponentLoadType[] newList = new ComponentLoadType[list.Length + 1];
                        list.CopyTo(newList, 0);
                        newList[list.Length] = objData;
                        // The enlarged array is a new object, so it must be stored back on m_pDB
                        // or the added load would be lost.
                        m_pDB.ComponentLoadList = newList;
                    }
                }
                else
                {
                    // Throwing here skips the change log call, so a rejected duplicate leaves both
                    // the list and the log untouched.
                    throw new ApplicationException("ComponentLoad ID already exists");
                }
            }

            // Add object to the change log
            DoCreateChangeLogEntry(objData);

            // Returns the ID read from the copied data, which is 0 when m_pDB was null.
            return objID;
        }

        /// <summary>
        /// Adds a live load through the same copy, ID-check and insert steps, into the
        /// ComponentLoadList it shares with every other component load kind. A null slot left by
        /// any kind of load can therefore be reused here.
        /// </summary>
        public virtual int Add(JalnoVio.DAL.ILiveLoad obj)
        {
            LiveLoadType objData = null;
            int objID = 0;

            if (m_pDB != null)
            {
                // Copy to ObjectModel
                objData = new LiveLoadType();
                // The model data must actually be a LiveLoadType, or the cast throws before
                // anything is stored.
                LiveLoadTypeCopy(objData, (LiveLoadType)obj.ObjModelData());
                // objID is taken from the copy, so the returned value matches the stored entry.
                objID = Convert.ToInt32(objData.ObjectID);

                // Add object to ObjectModel
                if (m_pDB.ComponentLoadList == null)
                {
                    // The first live load added to an empty model creates the shared list, which
                    // later component loads of any kind extend.
                    m_pDB.ComponentLoadList = new ComponentLoadType[1];
                    m_pDB.ComponentLoadList[0] = objData;
                }
                else if (!ComponentLoadIDExists(obj))
                {
                    // Writes through this alias land directly in m_pDB.ComponentLoadList.
                    ComponentLoadType[] list = m_pDB.ComponentLoadList;
                    int i;
                    for (i = 0; i < list.Length; i++)
                    {
                        if (list[i] == null)
                            break;
                    }

                    // A free slot found by the scan is reused in place and the array keeps its
                    // length.
                    if (i < list.Length)
                    {
                        list[i] = objData;
                    }
                    else
                    {
                        // No free slot, so the array grows by exactly one element and the new load
                        // takes the last index.
                        ComponentLoadType[] newList = new ComponentLoadType[list.Length + 1];
                        list.CopyTo(newList, 0);
                        newList[list.Length] = objData;
                        // Replaces the stored array reference; the old array is no longer used by
                        // the model.
                        m_pDB.ComponentLoadList = newList;
                    }
                }
                else
                {
                    // Raised when ComponentLoadIDExists reports the caller's ID is already
                    // present; the list is unchanged.
                    throw new ApplicationException("ComponentLoad ID already exists");
                }
            }

            // Add object to the change log
            DoCreateChangeLogEntry(objData);

            // 0 here means m_pDB was null; otherwise it is the ObjectID converted to int.
            return objID;
        }

        /// <summary>
        /// Adds a transient load to ComponentLoadList with the same insert rules. The
        /// IComponentLoad overload forwards here only when none of the checks listed before
        /// ITransientLoad matched.
        /// </summary>
        public virtual int Add(JalnoVio.DAL.ITransientLoad obj)
        {
            TransientLoadType objData = null;
            int objID = 0;

            if (m_pDB != null)
            {
                // Copy to ObjectModel
                objData = new TransientLoadType();
                // The cast to TransientLoadType throws on any other model data type, before m_pDB
                // is changed.
                TransientLoadTypeCopy(objData, (TransientLoadType)obj.ObjModelData());
                // A conversion failure here throws before insertion and before the change log
                // call.
                objID = Convert.ToInt32(objData.ObjectID);

                // Add object to ObjectModel
                if (m_pDB.ComponentLoadList == null)
                {
                    // The one-element array holds the new entry at index 0.
                    m_pDB.ComponentLoadList = new ComponentLoadType[1];
                    m_pDB.ComponentLoadList[0] = objData;
                }
                else if (!ComponentLoadIDExists(obj))
                {
                    // Same shared list as all component loads, so the null scan below covers every
                    // kind of load stored there.
                    ComponentLoadType[] list = m_pDB.ComponentLoadList;
                    int i;
                    for (i = 0; i < list.Length; i++)
                    {
                        if (list[i] == null)
                            break;
                    }

                    // Example: with [x, y, null, null], i is 2 and the transient load fills index
                    // 2 while index 3 stays null.
                    if (i < list.Length)
                    {
                        list[i] = objData;
                    }
                    else
                    {
                        // Growing by one keeps the array exactly as long as the number of slots
                        // ever used.
                        ComponentLoadType[] newList = new ComponentLoadType[list.Length + 1];
                        list.CopyTo(newList, 0);
                        newList[list.Length] = objData;
                        m_pDB.ComponentLoadList = newList;
                    }
                }
                else
                {
                    // The ID clash aborts the add; the caller sees the exception and no ID is
                    // returned.
                    throw new ApplicationException("ComponentLoad ID already exists");
                }
            }

            // Add object to the change log
            DoCreateChangeLogEntry(objData);

            // Callers receive the ObjectID of the stored copy.
            return objID;
        }

        /// <summary>
        /// Adds a prestress load into ComponentLoadList. The duplicate check, slot reuse and growth
        /// rules are the same as for the other component loads.
        /// </summary>
        public virtual int Add(JalnoVio.DAL.IPrestressPL obj)
        {
            PrestressPLType objData = null;
            int objID = 0;

            if (m_pDB != null)
            {
                // Copy to ObjectModel
                objData = new PrestressPLType();
                // The new PrestressPLType is filled from the caller's data, and that new object is
                // the one placed in the list.
                PrestressPLTypeCopy(objData, (PrestressPLType)obj.ObjModelData());
                // Convert.ToInt32 runs before any list change, so a bad ID leaves the model as it
                // was.
                objID = Convert.ToInt32(objData.ObjectID);

                // Add object to ObjectModel
                if (m_pDB.ComponentLoadList == null)
                {
                    // A null list means the model holds no component loads, so the ID cannot clash
                    // yet.
                    m_pDB.ComponentLoadList = new ComponentLoadType[1];
                    m_pDB.ComponentLoadList[0] = objData;
                }
                else if (!ComponentLoadIDExists(obj))
                {
                    // Filling a slot through this local also fills it in m_pDB.ComponentLoadList.
                    ComponentLoadType[] list = m_pDB.ComponentLoadList;
                    int i;
                    for (i = 0; i < list.Length; i++)
                    {
                        if (list[i] == null)
                            break;
                    }

                    // Slot reuse means the new entry's index depends on where the first null sits,
                    // not on insertion order.
                    if (i < list.Length)
                    {
                        list[i] = objData;
                    }
                    else
                    {
                        // Appending needs a new array, because the length of a .NET array is
                        // fixed.
                        ComponentLoadType[] newList = new ComponentLoadType[list.Length + 1];
                        list.CopyTo(newList, 0);
                        newList[list.Length] = objData;
                        m_pDB.ComponentLoadList = newList;
                    }
                }
                else
                {
                    // The duplicate check uses the caller's object obj, not the copy, and a clash
                    // leaves nothing logged.
                    throw new ApplicationException("Prestress Permanent Load ID already exists");
                }
            }

            // Add object to the change log
            DoCreateChangeLogEntry(objData);

            // This is the converted ID, or 0 when m_pDB was null.
            return objID;
        }

        /// <summary>
        /// Adds a diaphragm load to ComponentLoadList using the same copy, check, insert and log
        /// sequence as the other component-load overloads.
        /// </summary>
        public virtual int Add(JalnoVio.DAL.IDiaphragmDL obj)
        {
            DiaphragmDLType objData = null;
            int objID = 0;

            if (m_pDB != null)
            {
                // Copy to ObjectModel
                objData = new DiaphragmDLType();
                // The model data must be a DiaphragmDLType; any other type throws
                // InvalidCastException here.
                DiaphragmDLTypeCopy(objData, (DiaphragmDLType)obj.ObjModelData());
                // The ID is read from the freshly filled copy.
                objID = Convert.ToInt32(objData.ObjectID);

                // Add object to ObjectModel
                if (m_pDB.ComponentLoadList == null)
                {
                    // The first component load in the model creates the array.
                    m_pDB.ComponentLoadList = new ComponentLoadType[1];
                    m_pDB.ComponentLoadList[0] = objData;
                }
                else if (!ComponentLoadIDExists(obj))
                {
                    // This local is the live model array, not a copy.
                    ComponentLoadType[] list = m_pDB.ComponentLoadList;
                    int i;
                    for (i = 0; i < list.Length; i++)
                    {
                        if (list[i] == null)
                            break;
                    }

                    // Example: with [a, b, null], i is 2 and the load is written at index 2
                    // without resizing.
                    if (i < list.Length)
                    {
                        list[i] = objData;
                    }
                    else
                    {
                        // Example: a full [a, b] becomes [a, b, new], length 3.
                        ComponentLoadType[] newList = new ComponentLoadType[list.Length + 1];
                        list.CopyTo(newList, 0);
                        newList[list.Length] = objData;
                        // Without this assignment the model would keep the old, shorter array.
                        m_pDB.ComponentLoadList = newList;
                    }
                }
                else
                {
                    // This exception ends the add before the change log call.
                    throw new ApplicationException("Wear Surface Dead Load ID already exists");
                }
            }

            // Add object to the change log
            DoCreateChangeLogEntry(objData);

            // The caller gets the converted ObjectID, or 0 without m_pDB.
            return objID;
        }

        /// <summary>
        /// Adds a wearing-surface dead load to ComponentLoadList with the same rules as the other
        /// component-load overloads.
        /// </summary>
        public virtual int Add(JalnoVio.DAL.IWearSurfDL obj)
        {
            WearSurfDLType objData = null;
            int objID = 0;

            if (m_pDB != null)
            {
                // Copy to ObjectModel
                objData = new WearSurfDLType();
                // The cast fails for model data that is not a WearSurfDLType, and nothing has been
                // stored at that point.
                WearSurfDLTypeCopy(objData, (WearSurfDLType)obj.ObjModelData());
                // The conversion precedes insertion, so its failure cannot leave a half-added
                // entry.
                objID = Convert.ToInt32(objData.ObjectID);

                // Add object to ObjectModel
                if (m_pDB.ComponentLoadList == null)
                {
                    // The single-entry array is created only when the model has no component load
                    // list yet.
                    m_pDB.ComponentLoadList = new ComponentLoadType[1];
                    m_pDB.ComponentLoadList[0] = objData;
                }
                else if (!ComponentLoadIDExists(obj))
                {
                    // The shared array can hold entries of every component load kind.
                    ComponentLoadType[] list = m_pDB.ComponentLoadList;
                    int i;
                    for (i = 0; i < list.Length; i++)
                    {
                        if (list[i] == null)
                            break;
                    }

                    // Reusing a null slot keeps the array length unchanged.
                    if (i < list.Length)
                    {
                        list[i] = objData;
                    }
                    else
                    {
                        // The old entries keep their indexes in the new array; only the last index
                        // is new.
                        ComponentLoadType[] newList = new ComponentLoadType[list.Length + 1];
                        list.CopyTo(newList, 0);
                        newList[list.Length] = objData;
                        m_pDB.ComponentLoadList = newList;
                    }
                }
                else
                {
                    // The duplicate is refused and the list stays as it was.
                    throw new ApplicationException("Wear Surface Dead Load ID already exists");
                }
            }

            // Add object to the change log
            DoCreateChangeLogEntry(objData);

            // Returns the ID of the stored copy.
            return objID;
        }

        /// <summary>
        /// Adds a static live-load RSA record to ComponentLoadList through the same copy, ID check
        /// and insert steps.
        /// </summary>
        public virtual int Add(JalnoVio.DAL.IStaticLLRSA obj)
        {
            StaticLLRSAType objData = null;
            int objID = 0;

            if (m_pDB != null)
            {
                // Copy to ObjectModel
                objData = new StaticLLRSAType();
                // Only a StaticLLRSAType passes this cast; anything else throws before the model
                // changes.
                StaticLLRSATypeCopy(objData, (StaticLLRSAType)obj.ObjModelData());
                // objID comes from the copy that is about to be stored.
                objID = Convert.ToInt32(objData.ObjectID);

                // Add object to ObjectModel
                if (m_pDB.ComponentLoadList == null)
                {
                    // An empty model gets a one-element list holding this entry.
                    m_pDB.ComponentLoadList = new ComponentLoadType[1];
                    m_pDB.ComponentLoadList[0] = objData;
                }
                else if (!ComponentLoadIDExists(obj))
                {
                    // The scan below runs over the live model array through this alias.
                    ComponentLoadType[] list = m_pDB.ComponentLoadList;
                    int i;
                    for (i = 0; i < list.Length; i++)
                    {
                        if (list[i] == null)
                            break;
                    }

                    // When a null slot exists it is filled and no reallocation happens.
                    if (i < list.Length)
                    {
                        list[i] = objData;
                    }
                    else
                    {
                        // Example: a full length-5 array becomes length 6 with the new entry at
                        // index 5.
                        ComponentLoadType[] newList = new ComponentLoadType[list.Length + 1];
                        list.CopyTo(newList, 0);
                        newList[list.Length] = objData;
                        m_pDB.ComponentLoadList = newList;
                    }
                }
                else
                {
                    // Thrown when ComponentLoadIDExists finds the ID; no change log entry is made.
                    throw new ApplicationException("Static LL RSA Load ID already exists");
                }
            }

            // Add object to the change log
            DoCreateChangeLogEntry(objData);

            // 0 signals that m_pDB was null; otherwise this is the stored entry's ID.
            return objID;
        }

        /// <summary>
        /// Adds a component-weight dead load to ComponentLoadList. The IComponentLoad overload
        /// checks ICompWeightDL first, so such objects always reach this method even when they also
        /// match a later interface.
        /// </summary>
        public virtual int Add(JalnoVio.DAL.ICompWeightDL obj)
        {
            CompWeightDLType objData = null;
            int objID = 0;

            if (m_pDB != null)
            {
                // Copy to ObjectModel
                objData = new CompWeightDLType();
                // The cast requires a CompWeightDLType; the newly built object, not the caller's,
                // goes into the list.
                CompWeightDLTypeCopy(objData, (CompWeightDLType)obj.ObjModelData());
                // A conversion failure throws before insertion.
                objID = Convert.ToInt32(objData.ObjectID);

                // Add object to ObjectModel
                if (m_pDB.ComponentLoadList == null)
                {
                    // The first component load creates the array without a duplicate check, since
                    // there is nothing to clash with.
                    m_pDB.ComponentLoadList = new ComponentLoadType[1];
                    m_pDB.ComponentLoadList[0] = objData;
                }
                else if (!ComponentLoadIDExists(obj))
                {
                    // Filling list[i] below also fills the model's array.
                    ComponentLoadType[] list = m_pDB.ComponentLoadList;
                    int i;
                    for (i = 0; i < list.Length; i++)
                    {
                        if (list[i] == null)
                            break;
                    }

                    // Example: with [null, b], i is 0 and the new load is written at index 0.
                    if (i < list.Length)
                    {
                        list[i] = objData;
                    }
                    else
                    {
                        // The array grows by one element, and every existing element is copied.
                        ComponentLoadType[] newList = new ComponentLoadType[list.Length + 1];
                        list.CopyTo(newList, 0);
                        newList[list.Length] = objData;
                        // Stores the enlarged array back on m_pDB.
                        m_pDB.ComponentLoadList = newList;
                    }
                }
                else
                {
                    // A repeated ID aborts the add with the list and the change log untouched.
                    throw new ApplicationException("Component Weight Dead Load ID already exists");
                }
            }

            // Add object to the change log
            DoCreateChangeLogEntry(objData);

            // Returns the converted ObjectID.
            return objID;
        }

        /// <summary>
        /// Adds a dead load to ComponentLoadList. The IComponentLoad overload reaches it only after
        /// the ICompWeightDL, IStaticLLRSA, IWearSurfDL and IDiaphragmDL checks have all failed.
        /// </summary>
        public virtual int Add(JalnoVio.DAL.IDeadLoad obj)
        {
            DeadLoadType objData = null;
            int objID = 0;

            if (m_pDB != null)
            {
                // Copy to ObjectModel
                objData = new DeadLoadType();
                // Model data of any type other than DeadLoadType makes this cast throw before the
                // model is changed.
                DeadLoadTypeCopy(objData, (DeadLoadType)obj.ObjModelData());
                // The ID is taken before insertion, so a conversion error never leaves a partial
                // entry.
                objID = Convert.ToInt32(objData.ObjectID);

                // Add object to ObjectModel
                if (m_pDB.ComponentLoadList == null)
                {
                    // The one-element array starts the shared component load list.
                    m_pDB.ComponentLoadList = new ComponentLoadType[1];
                    m_pDB.ComponentLoadList[0] = objData;
                }
                else if (!ComponentLoadIDExists(obj))
                {
                    // Writes through this alias change m_pDB.ComponentLoadList in place.
                    ComponentLoadType[] list = m_pDB.ComponentLoadList;
                    int i;
                    for (i = 0; i < list.Length; i++)
                    {
                        if (list[i] == null)
                            break;
                    }

                    // Holes in the array are filled before any growth.
                    if (i < list.Length)
                    {
                        list[i] = objData;
                    }
                    else
                    {
                        // Example: [a, b, c] becomes [a, b, c, new].
                        ComponentLoadType[] newList = new ComponentLoadType[list.Length + 1];
                        list.CopyTo(newList, 0);
                        newList[list.Length] = objData;
                        // Needed so that the model sees the enlarged array.
                        m_pDB.ComponentLoadList = newList;
                    }
                }
                else
                {
                    // No entry and no change log record are made for a duplicate ID.
                    throw new ApplicationException("Dead Load ID already exists");
                }
            }

            // Add object to the change log
            DoCreateChangeLogEntry(objData);

            // Returns 0 when m_pDB is null, otherwise the ObjectID.
            return objID;
        }

        /// <summary>
        /// Adds a permanent load to ComponentLoadList. The IComponentLoad overload sends objects
        /// here only when neither the dead-load checks nor IPrestressPL matched first.
        /// </summary>
        public virtual int Add(JalnoVio.DAL.IPermanentLoad obj)
        {
            PermanentLoadType objData = null;
            int objID = 0;

            if (m_pDB != null)
            {
                // Copy to ObjectModel
                objData = new PermanentLoadType();
                // The cast requires PermanentLoadType; a mismatch throws before anything is
                // stored.
                PermanentLoadTypeCopy(objData, (PermanentLoadType)obj.ObjModelData());
                // objID mirrors the stored copy's ObjectID.
                objID = Convert.ToInt32(objData.ObjectID);

                // Add object to ObjectModel
                if (m_pDB.ComponentLoadList == null)
                {
                    // The first entry creates the list with no ID check.
                    m_pDB.ComponentLoadList = new ComponentLoadType[1];
                    m_pDB.ComponentLoadList[0] = objData;
                }
                else if (!ComponentLoadIDExists(obj))
                {
                    // This is the model's own array; filling a slot through it needs no
                    // reassignment.
                    ComponentLoadType[] list = m_pDB.ComponentLoadList;
                    int i;
                    for (i = 0; i < list.Length; i++)
                    {
                        if (list[i] == null)
                            break;
                    }

                    // Example: with [a, null, null], i is 1 and only index 1 is filled.
                    if (i < list.Length)
                    {
                        list[i] = objData;
                    }
                    else
                    {
                        // With no null slot, the array is reallocated one element longer.
                        ComponentLoadType[] newList = new ComponentLoadType[list.Length + 1];
                        list.CopyTo(newList, 0);
                        newList[list.Length] = objData;
                        // The new array replaces the old one on the model.
                        m_pDB.ComponentLoadList = newList;
                    }
                }
                else
                {
                    // The add stops here for a known ID and nothing is logged.
                    throw new ApplicationException("Permanent ID already exists");
                }
            }

            // Add object to the change log
            DoCreateChangeLogEntry(objData);

            // The caller receives the stored entry's ID.
            return objID;
        }

        /// <summary>
        /// Entry point for adding any component load. It tests obj against specific interfaces in a
        /// fixed order and forwards to the first matching overload; only an object matching none of
        /// them is stored here as a plain ComponentLoadType. Because the first match wins, an
        /// object implementing several of these interfaces is handled by the earliest one in the
        /// list, and reordering the checks changes which overload stores it.
        /// </summary>
        public virtual int Add(JalnoVio.DAL.IComponentLoad obj)
        {
            #region Derived Type Checks - Dynamic Transformation
            // Check if this is really a derived class
            // ComponentLoadType - Components/Dead loads
            if (obj as ICompWeightDL != null)
                return Add(obj as ICompWeightDL);
            // Checked after ICompWeightDL, so an object implementing both interfaces goes to the
            // component-weight overload.
            if (obj as IStaticLLRSA != null)
                return Add(obj as IStaticLLRSA);
            // Only reached when neither of the two earlier checks matched.
            if (obj as IWearSurfDL != null)
                return Add(obj as IWearSurfDL);
            // Diaphragm loads are checked before IDeadLoad, so an object implementing both
            // interfaces is stored as a DiaphragmDLType.
            if (obj as IDiaphragmDL != null)
                return Add(obj as IDiaphragmDL);
            // Comes after the four more specific dead-load checks above.
            if (obj as IDeadLoad != null)
                return Add(obj as IDeadLoad);
            // The prestress check precedes IPermanentLoad, so an object implementing both
            // interfaces goes to the prestress overload.
            if (obj as IPrestressPL != null)
                return Add(obj as IPrestressPL);
            // Reached only after every dead-load and prestress check has failed.
            if (obj as IPermanentLoad != null)
                return Add(obj as IPermanentLoad);
            // Pedestrian and vehicular loads are checked before ILiveLoad, so an object
            // implementing one of them together with ILiveLoad goes to the more specific overload.
            if (obj as IPedestrianLoad != null)
                return Add(obj as IPedestrianLoad);
            // Forwards to the vehicular-load overload when obj implements IVehicularLoad.
            if (obj as IVehicularLoad != null)
                return Add(obj as IVehicularLoad);
            // Catches live loads that matched neither the pedestrian nor the vehicular check.
            if (obj as ILiveLoad != null)
                return Add(obj as ILiveLoad);

            // ComponentLoad - Temperature loads
            if (obj as IShrinkageTL != null)
                return Add(obj as IShrinkageTL);
            // The temperature group is checked in this order, with ITemperatureLoad after the
            // shrinkage, uniform and gradient checks.
            if (obj as ITempUniformLoad != null)
                return Add(obj as ITempUniformLoad);
            // Gradient loads go to their own overload before the general temperature check is
            // tried.
            if (obj as ITempGradientLoad != null)
                return Add(obj as ITempGradientLoad);
            // Matches only temperature loads that none of the three preceding checks caught.
            if (obj as ITemperatureLoad != null)
                return Add(obj as ITemperatureLoad);
            // The last forwarding check; an object that fails it falls through to the plain
            // ComponentLoadType path below.
            if (obj as ITransientLoad != null)
                return Add(obj as ITransientLoad);
            #endregion


            // From here on obj matched none of the listed interfaces, so it is stored as a base
            // ComponentLoadType.
            ComponentLoadType objData = null;
            int objID = 0;

            if (m_pDB != null)
            {
                // Copy to ObjectModel
                objData = new ComponentLoadType();
                // The cast requires ComponentLoadType model data and throws otherwise.
                ComponentLoadTypeCopy(objData, (ComponentLoadType)obj.ObjModelData());
                // The ID conversion happens before the list is changed.
                objID = Convert.ToInt32(objData.ObjectID);

                // Add object to ObjectModel
                if (m_pDB.ComponentLoadList == null)
                {
                    // An empty model gets a new one-element list holding this load.
                    m_pDB.ComponentLoadList = new ComponentLoadType[1];
                    m_pDB.ComponentLoadList[0] = objData;
                }
                else if (!ComponentLoadIDExists(obj))
                {
                    // This alias lets the slot write below change the model directly.
                    ComponentLoadType[] list = m_pDB.ComponentLoadList;
                    int i;
                    for (i = 0; i < list.Length; i++)
                    {
                        if (list[i] == null)
                            break;
                    }

                    // A free slot is reused and the length stays the same.
                    if (i < list.Length)
                    {
                        list[i] = objData;
                    }
                    else
                    {
                        // No free slot, so the array is reallocated one element longer with the
                        // new load last.
                        ComponentLoadType[] newList = new ComponentLoadType[list.Length + 1];
                        list.CopyTo(newList, 0);
                        newList[list.Length] = objData;
                        // The model must point to the new array or the addition is lost.
                        m_pDB.ComponentLoadList = newList;
                    }
                }
                else
                {
                    // A duplicate ID stops the add before logging.
                    throw new ApplicationException("ComponentLoad ID already exists");
                }
            }

            // Add object to the change log
            DoCreateChangeLogEntry(objData);

            // Returns the ObjectID, or 0 when m_pDB is null.
            return objID;
        }
        #endregion

        #region Add Axle
        /// <summary>
        /// Adds an axle to AxleList, a list separate from the component loads, using the same copy,
        /// AxleIDExists check, slot reuse and growth rules.
        /// </summary>
        public virtual int Add(JalnoVio.DAL.IAxle obj)
        {
            AxleType objData = null;
            int objID = 0;

            if (m_pDB != null)
            {
                // Copy to ObjectModel
                objData = new AxleType();
                // Model data that is not an AxleType makes the cast throw before AxleList is
                // touched.
                AxleTypeCopy(objData, (AxleType)obj.ObjModelData());
                // The ID is read from the new copy that will be stored.
                objID = Convert.ToInt32(objData.ObjectID);

                // Add object to ObjectModel
                if (m_pDB.AxleList == null)
                {
                    // The first axle creates a one-element AxleList.
                    m_pDB.AxleList = new AxleType[1];
                    m_pDB.AxleList[0] = objData;
                }
                else if (!AxleIDExists(obj))
                {
                    // Writes into this local update m_pDB.AxleList directly.
                    AxleType[] list = m_pDB.AxleList;
                    int i;
                    for (i = 0; i < list.Length; i++)
                    {
                        if (list[i] == null)
                            break;
                    }

                    // Example: with [a, null], i is 1 and the axle fills index 1.
                    if (i < list.Length)
                    {
                        list[i] = objData;
                    }
                    else
                    {
                        // Example: a full length-2 AxleList becomes length 3 with the new axle at
                        // index 2.
                        AxleType[] newList = new AxleType[list.Length + 1];
                        list.CopyTo(newList, 0);
                        newList[list.Length] = objData;
                        // Stores the enlarged array back on the model.
                        m_pDB.AxleList = newList;
                    }
                }
                else
                {
                    // A duplicate axle ID throws, and no change log entry is made.
                    throw new ApplicationException("Axle ID already exists");
                }
            }

            // Add object to the change log
            DoCreateChangeLogEntry(objData);

            // Returns the axle's converted ID.
            return objID;
        }
        #endregion

        #region Add Truck
        /// <summary>
        /// Adds a truck with a distributed load to TruckList. The array is typed TruckType, so this
        /// entry shares slots with plain and variable-axle trucks.
        /// </summary>
        public virtual int Add(JalnoVio.DAL.ITruckWithDistLoad obj)
        {
            TruckWithDistLoadType objData = null;
            int objID = 0;

            if (m_pDB != null)
            {
                // Copy to ObjectModel
                objData = new TruckWithDistLoadType();
                // The cast requires TruckWithDistLoadType; the new copy is what gets stored.
                TruckWithDistLoadTypeCopy(objData, (TruckWithDistLoadType)obj.ObjModelData());
                // A conversion failure throws before TruckList changes.
                objID = Convert.ToInt32(objData.ObjectID);

                // Add object to ObjectModel
                if (m_pDB.TruckList == null)
                {
                    // The first truck of any kind creates the one-element TruckList.
                    m_pDB.TruckList = new TruckType[1];
                    m_pDB.TruckList[0] = objData;
                }
                else if (!TruckIDExists(obj))
                {
                    // This alias is the live TruckList array.
                    TruckType[] list = m_pDB.TruckList;
                    int i;
                    for (i = 0; i < list.Length; i++)
                    {
                        if (list[i] == null)
                            break;
                    }

                    // Reusing a null slot avoids reallocating the array.
                    if (i < list.Length)
                    {
                        list[i] = objData;
                    }
                    else
                    {
                        // The array grows by exactly one element and the old trucks keep their
                        // indexes.
                        TruckType[] newList = new TruckType[list.Length + 1];
                        list.CopyTo(newList, 0);
                        newList[list.Length] = objData;
                        // Without this assignment the new truck would not appear in the model.
                        m_pDB.TruckList = newList;
                    }
                }
                else
                {
                    // TruckIDExists reported the ID, so the add is refused and nothing is logged.
                    throw new ApplicationException("Variable Axle Truck Load ID already exists");
                }
            }

            // Add object to the change log
            DoCreateChangeLogEntry(objData);

            // Returns 0 when m_pDB is null, otherwise the stored truck's ID.
            return objID;
        }

        /// <summary>
        /// Adds a variable-axle truck to the shared TruckList with the same rules. The ITruck
        /// overload checks IVarAxleTruck first, so an object that also implements
        /// ITruckWithDistLoad is stored here.
        /// </summary>
        public virtual int Add(JalnoVio.DAL.IVarAxleTruck obj)
        {
            VarAxleTruckType objData = null;
            int objID = 0;

            if (m_pDB != null)
            {
                // Copy to ObjectModel
                objData = new VarAxleTruckType();
                // The cast requires VarAxleTruckType and throws before storage otherwise.
                VarAxleTruckTypeCopy(objData, (VarAxleTruckType)obj.ObjModelData());
                // objID matches the ObjectID of the entry being stored.
                objID = Convert.ToInt32(objData.ObjectID);

                // Add object to ObjectModel
                if (m_pDB.TruckList == null)
                {
                    // An empty model gets a one-element TruckList holding this truck.
                    m_pDB.TruckList = new TruckType[1];
                    m_pDB.TruckList[0] = objData;
                }
                else if (!TruckIDExists(obj))
                {
                    // Filling a slot through this local changes m_pDB.TruckList.
                    TruckType[] list = m_pDB.TruckList;
                    int i;
                    for (i = 0; i < list.Length; i++)
                    {
                        if (list[i] == null)
                            break;
                    }

                    // Example: with [t1, null, t3], i is 1 and the truck goes to index 1.
                    if (i < list.Length)
                    {
                        list[i] = objData;
                    }
                    else
                    {
                        // Example: a full [t1, t2] becomes [t1, t2, new].
                        TruckType[] newList = new TruckType[list.Length + 1];
                        list.CopyTo(newList, 0);
                        newList[list.Length] = objData;
                        // The enlarged array must replace the old one on the model.
                        m_pDB.TruckList = newList;
                    }
                }
                else
                {
                    // The duplicate is refused and the change log call is skipped.
                    throw new ApplicationException("Variable Axle Truck Load ID already exists");
                }
            }

            // Add object to the change log
            DoCreateChangeLogEntry(objData);

            // Returns the converted ID.
            return objID;
        }

        /// <summary>
        /// Entry point for any truck. It forwards to the variable-axle overload first, then to the
        /// distributed-load overload; only an object matching neither is stored here as a plain
        /// TruckType. Swapping the two checks would change which overload handles an object
        /// implementing both interfaces.
        /// </summary>
        public virtual int Add(JalnoVio.DAL.ITruck obj)
        {
            #region Derived Type Checks - Dynamic Transformation

            // Check if this is really a derived class
            if (obj as IVarAxleTruck != null)
                return Add(obj as IVarAxleTruck);
            // Reached only when obj does not implement IVarAxleTruck.
            if (obj as ITruckWithDistLoad != null)
                return Add(obj as ITruckWithDistLoad);

            #endregion

            // From here on obj is stored as a base TruckType.
            TruckType objData = null;
            int objID = 0;

            if (m_pDB != null)
            {
                // Copy to ObjectModel
                objData = new TruckType();
                // The cast requires TruckType model data and throws otherwise.
                TruckTypeCopy(objData, (TruckType)obj.ObjModelData());
                // The ID is converted before TruckList is touched.
                objID = Convert.ToInt32(objData.ObjectID);

                // Add object to ObjectModel
                if (m_pDB.TruckList == null)
                {
                    // The first truck creates the list with no ID check.
                    m_pDB.TruckList = new TruckType[1];
                    m_pDB.TruckList[0] = objData;
                }
                else if (!TruckIDExists(obj))
                {
                    // This local aliases the model's TruckList.
                    TruckType[] list = m_pDB.TruckList;
                    int i;
                    for (i = 0; i < list.Length; i++)
                    {
                        if (list[i] == null)
                            break;
                    }

                    // A null slot is filled in place and the length stays the same.
                    if (i < list.Length)
                    {
                        list[i] = objData;
                    }
                    else
                    {
                        // The array grows by one and every existing truck is copied.
                        TruckType[] newList = new TruckType[list.Length + 1];
                        list.CopyTo(newList, 0);
                        newList[list.Length] = objData;
                        // Stores the new array on the model.
                        m_pDB.TruckList = newList;
                    }
                }
                else
                {
                    // A duplicate truck ID throws before the change log call.
                    throw new ApplicationException("Truck ID already exists");
                }
            }

            // Add object to the change log
            DoCreateChangeLogEntry(objData);

            // Returns 0 without m_pDB, otherwise the truck's ID.
            return objID;
        }
        #endregion

        #region Add Lane
        /// <summary>
        /// Adds a lane with a rider to LaneList, typed LaneType, so it shares slots with plain
        /// lanes. The ID check uses LaneIDExists, and slot reuse and growth follow the same rules
        /// as the other lists.
        /// </summary>
        public virtual int Add(JalnoVio.DAL.ILaneWithRider obj)
        {
            LaneWithRiderType objData = null;
            int objID = 0;

            if (m_pDB != null)
            {
                // Copy to ObjectModel
                objData = new LaneWithRiderType();
                // The cast requires LaneWithRiderType, and the new copy is what gets stored.
                LaneWithRiderTypeCopy(objData, (LaneWithRiderType)obj.ObjModelData());
                // A conversion failure throws before LaneList changes.
                objID = Convert.ToInt32(objData.ObjectID);

                // Add object to ObjectModel
                if (m_pDB.LaneList == null)
                {
                    // The first lane of either kind creates the one-element LaneList.
                    m_pDB.LaneList = new LaneType[1];
                    m_pDB.LaneList[0] = objData;
                }
                else if (!LaneIDExists(obj))
                {
                    // This alias lets slot writes change m_pDB.LaneList directly.
                    LaneType[] list = m_pDB.LaneList;
                    int i;
                    for (i = 0; i < list.Length; i++)
                    {
                        if (list[i] == null)
                            break;
                    }

                    // Example: with [l1, null], i is 1 and the lane fills index 1 with no
                    // reallocation.
                    if (i < list.Length)
                    {
                        list[i] = objData;
                    }
                    else
                    {
                        // Example: a full [l1] becomes [l1, new].
                        LaneType[] newList = new LaneType[list.Length + 1];
                        list.CopyTo(newList, 0);
                        newList[list.Length] = objData;
                        // The model must point at the enlarged array.
                        m_pDB.LaneList = newList;
                    }
                }
                else
                {
                    // The duplicate lane ID is refused and nothing is logged.
                    throw new ApplicationException("Lane with Rider Load ID already exists");
                }
            }

            // Add object to the change log
            DoCreateChangeLogEntry(objData);

            // Returns the stored lane's ID.
            return objID;
        }

        /// <summary>
        /// Entry point for any lane. It forwards objects implementing ILaneWithRider to that
        /// overload and stores everything else as a plain LaneType with the same insert rules.
        /// </summary>
        public virtual int Add(JalnoVio.DAL.ILane obj)
        {
            #region Derived Type Checks - Dynamic Transformation

            // Check if this is really a derived class
            if (obj as ILaneWithRider != null)
                return Add(obj as ILaneWithRider);

            #endregion

            // Only lanes without ILaneWithRider reach this point.
            LaneType objData = null;
            int objID = 0;

            if (m_pDB != null)
            {
                // Copy to ObjectModel
                objData = new LaneType();
                // The cast requires LaneType model data.
                LaneTypeCopy(objData, (LaneType)obj.ObjModelData());
                // The ID is converted before LaneList is touched.
                objID = Convert.ToInt32(objData.ObjectID);

                // Add object to ObjectModel
                if (m_pDB.LaneList == null)
                {
                    // An empty model gets a one-element LaneList.
                    m_pDB.LaneList = new LaneType[1];
                    m_pDB.LaneList[0] = objData;
                }
                else if (!LaneIDExists(obj))
                {
                    // Filling a slot through this local updates m_pDB.LaneList.
                    LaneType[] list = m_pDB.LaneList;
                    int i;
                    for (i = 0; i < list.Length; i++)
                    {
                        if (list[i] == null)
                            break;
                    }

                    // A free slot is reused and the length stays the same.
                    if (i < list.Length)
                    {
                        list[i] = objData;
                    }
                    else
                    {
                        // Appending reallocates the array one element longer.
                        LaneType[] newList = new LaneType[list.Length + 1];
                        list.CopyTo(newList, 0);
                        newList[list.Length] = objData;
                        // Replaces the model's array reference with the enlarged array.
                        m_pDB.LaneList = newList;
                    }
                }
                else
                {
                    // A duplicate lane ID throws before the change log call.
                    throw new ApplicationException("Lane ID already exists");
                }
            }

            // Add object to the change log
            DoCreateChangeLogEntry(objData);

            // Returns 0 without m_pDB, otherwise the lane's ID.
            return objID;
        }
        #endregion

        #region Add DesignTruck
        /// <summary>
        /// Adds a Cooper design truck to DesignTruckList, typed DesignTruckType. The ID check uses
        /// DesignTruckIDExists; the copy, slot reuse and growth steps are the same as elsewhere in
        /// this file.
        /// </summary>
        public virtual int Add(JalnoVio.DAL.ICooperDT obj)
        {
            CooperDTType objData = null;
            int objID = 0;

            if (m_pDB != null)
            {
                // Copy to ObjectModel
                objData = new CooperDTType();
                // The cast requires CooperDTType, and the new copy is the object stored.
                CooperDTTypeCopy(objData, (CooperDTType)obj.ObjModelData());
                // A conversion failure throws before DesignTruckList changes.
                objID = Convert.ToInt32(objData.ObjectID);

                // Add object to ObjectModel
                if (m_pDB.DesignTruckList == null)
                {
                    // The first design truck creates the one-element list.
                    m_pDB.DesignTruckList = new DesignTruckType[1];
                    m_pDB.DesignTruckList[0] = objData;
                }
                else if (!DesignTruckIDExists(obj))
                {
                    // This local is the model's live DesignTruckList.
                    DesignTruckType[] list = m_pDB.DesignTruckList;
                    int i;
                    for (i = 0; i < list.Length; i++)
                    {
                        if (list[i] == null)
                            break;
                    }

                    // Example: with [d1, null, d3], i is 1 and the Cooper truck fills index 1.
                    if (i < list.Length)
                    {
                        list[i] = objData;
                    }
                    else
                    {
                        // Example: a full length-2 list becomes length 3 with the new entry at
                        // index 2.
                        DesignTruckType[] newList = new DesignTruckType[list.Length + 1];
                        list.CopyTo(newList, 0);
                        newList[list.Length] = objData;
                        // Stores the enlarged array on the model.
                        m_pDB.DesignTruckList = newList;
                    }
                }
                else
                {
                    // A duplicate ID is refused with the list unchanged and nothing logged.
                    throw new ApplicationException("CubicSpline Element Load ID already exists");
                }
            }

            // Add object to the change log
            DoCreateChangeLogEntry(objData);

            // Returns the converted ID.
            return objID;
        }

        /// <summary>
        /// Entry point for any design truck. It forwards ICooperDT objects to the Cooper overload
        /// and stores all others as a plain DesignTruckType in DesignTruckList.
        /// </summary>
        public virtual int Add(JalnoVio.DAL.IDesignTruck obj)
        {
            #region Derived Type Checks - Dynamic Transformation

            // Check if this is really a derived class
            if (obj as ICooperDT != null)
                return Add(obj as ICooperDT);

            #endregion

            // Only design trucks without ICooperDT reach this point.
            DesignTruckType objData = null;
            int objID = 0;

            if (m_pDB != null)
            {
                // Copy to ObjectModel
                objData = new DesignTruckType();
                // The cast requires DesignTruckType model data.
                DesignTruckTypeCopy(objData, (DesignTruckType)obj.ObjModelData());
                // The ID conversion precedes any list change.
                objID = Convert.ToInt32(objData.ObjectID);

                // Add object to ObjectModel
                if (m_pDB.DesignTruckList == null)
                {
                    // An empty model gets a one-element DesignTruckList.
                    m_pDB.DesignTruckList = new DesignTruckType[1];
                    m_pDB.DesignTruckList[0] = objData;
                }
                else if (!DesignTruckIDExists(obj))
                {
                    // Filling a slot through this alias changes the model's array.
                    DesignTruckType[] list = m_pDB.DesignTruckList;
                    int i;
                    for (i = 0; i < list.Length; i++)
                    {
                        if (list[i] == null)
                            break;
                    }

                    // A null slot is reused before the array is grown.
                    if (i < list.Length)
                    {
                        list[i] = objData;
                    }
                    else
                    {
                        // The array grows by exactly one element with the new truck last.
                        DesignTruckType[] newList = new DesignTruckType[list.Length + 1];
                        list.CopyTo(newList, 0);
                        newList[list.Length] = objData;
                        // Without this the model would keep the shorter array.
                        m_pDB.DesignTruckList = newList;
                    }
                }
                else
                {
                    // A duplicate design-truck ID throws and skips the change log.
                    throw new ApplicationException("DesignTruck ID already exists");
                }
            }

            // Add object to the change log
            DoCreateChangeLogEntry(objData);

            // Returns 0 when m_pDB is null, otherwise the stored design truck's ID.
            return objID;
        }
        #endregion
    }
}
