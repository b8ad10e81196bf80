/*
 * Keeps an ordered list of axles in an AxleListType, whose Axle array is the only storage, and
 * exposes it through IAxleList. Deleting an axle nulls its slot instead of shrinking the array, so
 * counting, positional lookup and selection skip null slots, and Add fills the first hole before
 * growing the array. The GetBy methods return adapters over separate objects filled by the DAL,
 * while the GetRealBy methods return adapters that share the stored AxleType. Update locates the
 * stored axle by ID, writes the caller's data into it only if the two differ, and records the
 * change through the DAL.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
    public class AxleList_Adapter : IAxleList
    {
        /// <summary>
        /// Holds the list model; a null Axle array means no axles, and deleted axles leave null
        /// holes in it.
        /// </summary>
        private AxleListType m_obj;
        private IDAL m_pDAL;
        private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
        private double m_LengthFac;             // multiply number from objModel by this
        private JalnoVio.EngrUnits.Force.Type m_ForceUnits;
        private double m_ForceFac;              // multiply number from objmodel by this

        public AxleList_Adapter(IDAL pDAL, EngrUnits.Length.Type LengthUnits, EngrUnits.Force.Type ForceUnits) 
        {
            AxleListType Obj = new AxleListType();
            m_obj = Obj;

            // Starts unnamed and healthy with no ID and no axle array; the first Add creates the
            // array.
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            m_obj.Axle = null;

            m_pDAL = pDAL;

            m_LengthUnits = LengthUnits;
            // As(1, ...) converts one unit of the chosen length system into inches as a per-unit
            // factor; the force factor below does the same into kips.
            m_LengthFac = EngrUnits.Length.As(1, LengthUnits, EngrUnits.Length.Type.Inch);
            m_ForceUnits = ForceUnits;
            m_ForceFac = EngrUnits.Force.As(1, ForceUnits, EngrUnits.Force.Type.Kip);

        }	// Constructor

        #region RMV Implementation

        public virtual string Name()
        {
            // An unset name comes back as an empty string rather than null.
            string sname = "";
            string pStr = m_obj.Name;

            if (pStr != null)
            {
                sname = pStr;
            }
            return sname;
        }

        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        /// <summary>
        /// Counts non-null slots only, so after deleting one of three axles the result is 2 while
        /// the array still has length 3.
        /// </summary>
        public virtual int NumberOfAxles() 
        {
            int i = 1;
            int iRet = 0;

            AxleListType oObj = m_obj;
            if (oObj != null)
            {
                AxleType[] list = oObj.Axle;

                if (list != null)	// Has Axles
                {
                    int icount = list.Length;
                    for (i = 1; i <= icount; i++)
                    {
                        if ((list[i - 1]) != null)
                            iRet++;
                    }
                }
            }
            return iRet;
        }

        /// <summary>
        /// Places the axle in the first null slot or a new array one longer, logs a create entry
        /// and returns the ObjectID as an int.
        /// </summary>
        public virtual int Add(IAxle pAxle) 
        {
            AxleType pObj = null;
            int i, icount;

            AxleType[] list, newlist;
            AxleListType tObj;

            // 0 is unknown ID
            int iRet = 0;

            if (m_obj != null)
            {
                pObj = new AxleType();
                // pObj is a new AxleType filled by the DAL from the caller's data, so the list
                // never holds the caller's object.
                m_pDAL.AxleTypeCopy(pObj, (AxleType)(pAxle.ObjModelData()));

                // A null ObjectID converts to 0, the unknown ID; a non-numeric one throws
                // FormatException before the list changes.
                iRet = Convert.ToInt32(pObj.ObjectID);

                AxleListType oObj = m_obj;
                tObj = oObj;
                //
                // First list entry ?
                //
                if (tObj.Axle == null)
                {
                    // The first axle needs no duplicate check because the list is still empty.
                    tObj.Axle = new AxleType[1];
                    m_obj.Axle[0] = pObj;
                }
                else
                {
                    // 
                    // no - expand current list
                    //
                    if (!AxleIDExists(pAxle))
                    {
                        list = m_obj.Axle;
                        icount = list.Length;
                        for (i = 1; i <= icount; i++)
                        {
                            // Filling a hole shifts positions: adding C to [A, null, B] gives [A,
                            // C, B], so position 2 becomes C.
                            if ((list[i - 1]) == null)
                            {
                                // found empty spot
                                list[i - 1] = pObj;
                                // Logging and returning here means each Add writes exactly one
                                // create entry.
                                m_pDAL.DoCreateChangeLogEntry(pObj);
                                return iRet;
                            }
                        }
                        // no empty spot found

                        newlist = new AxleType[icount + 1];
                        list.CopyTo(newlist, 0);
                        newlist[icount] = pObj;
                        m_obj.Axle = newlist;
                    }
                    else
                    {
                        // A duplicate ID throws before any change or log entry.
                        throw (new System.ApplicationException("Axle ID already exists"));
                    }
                }
            }
            m_pDAL.DoCreateChangeLogEntry(pObj);

            return iRet;
        }	// Add

        /// <summary>
        /// Counts 1-based over non-null slots, so with [A, null, B], pos 2 returns B; a position of
        /// 0 or below, or past the count, returns null.
        /// </summary>
        public virtual IAxle GetByPos(int pos) 
        {
            int cnt = 0;
            int i, icount;
            AxleType[] list;
            IAxle pObj = null;	// Ret Val
            AxleListType oObj = m_obj;
            if (oObj != null)
            {
                list = oObj.Axle;
                if(list != null)	// Has Axles
                {
                    icount = list.Length;
                    for(i = 1; i <= icount; i++)
                    {
                        if((list[i - 1]) != null)
                        {
                            cnt++;
                            if(cnt == pos)	//	 found it (in real world)
                            {
                                // The result wraps a new AxleType filled by the DAL, so edits to
                                // it stay off the list until Update is called.
                                pObj = new Axle_Adapter(this.m_pDAL,m_LengthUnits,m_ForceUnits);
                                m_pDAL.AxleTypeCopy((AxleType)(pObj.ObjModelData()),m_obj.Axle[i-1]);
                                break;
                            }
                        }
                    }
                }
            }
            return pObj;
        }

        /// <summary>
        /// Matches the first non-null axle whose ObjectID converts to ID; an axle with a null
        /// ObjectID converts to 0 and so matches ID 0.
        /// </summary>
        public virtual IAxle GetByID(int ID) 
        {
            int i;
            int j;
            IAxle pObj = null;	// Ret Val
            AxleType oObj;

            int icount;
            AxleType[] list;
            AxleListType tObj = m_obj;
            if (tObj != null)
            {
                list = tObj.Axle;
                if (list != null)	// Has Axles
                {
                    icount = list.Length;
                    for (i = 1, j = 0; i <= icount; i++, j++)
                    {
                        oObj = m_obj.Axle[j];

                        if ((oObj != null) && ((Convert.ToInt32(oObj.ObjectID)) == ID))
                        {
                            pObj = new Axle_Adapter(this.m_pDAL, m_LengthUnits, m_ForceUnits);
                            m_pDAL.AxleTypeCopy((AxleType)(pObj.ObjModelData()), m_obj.Axle[i - 1]);

                            break;
                        }
                    }
                }
            }
            return pObj;
        }

        /// <summary>
        /// Uses the same position rules as GetByPos, but the adapter wraps the stored AxleType.
        /// </summary>
        public virtual IAxle GetRealByPos(int pos) 
        {
            int cnt = 0;
            int i, icount;
            AxleType[] list;
            IAxle pObj = null;	// Ret Val
            AxleListType oObj = m_obj;
            if(oObj != null)
            {
                list = oObj.Axle;
                if(list != null)	// Has Axles
                {
                    icount = list.Length;
                    for(i = 1; i <= icount; i++)
                    {
                        if((list[i - 1]) != null)
                        {
                            cnt++;
                            if(cnt == pos)	//	 found it (in real world)
                            {
                                pObj = new Axle_Adapter(this.m_pDAL,m_LengthUnits,m_ForceUnits);
                                // The adapter shares the stored object, so changes through it
                                // alter the list entry directly.
                                pObj.ObjModelData(m_obj.Axle[i-1]);
                                break;
                            }
                        }
                    }
                }
            }
            return pObj;
        }

        /// <summary>
        /// Uses the same matching as GetByID; the adapter shares the stored axle, which Update
        /// relies on to write in place.
        /// </summary>
        public virtual IAxle GetRealByID(int ID) 
        {
            int i;
            int j;
            IAxle pObj = null;	// Ret Val
            AxleType oObj;

            int icount;
            AxleType[] list;
            AxleListType tObj = m_obj;
            if (tObj != null)
            {
                list = tObj.Axle;
                if (list != null)	// Has Axles
                {
                    icount = list.Length;
                    for (i = 1, j = 0; i <= icount; i++, j++)
                    {
                        oObj = m_obj.Axle[j];

                        if ((oObj != null) && ((Convert.ToInt32(oObj.ObjectID)) == ID))
                        {
                            pObj = new Axle_Adapter(this.m_pDAL, m_LengthUnits, m_ForceUnits);
                            pObj.ObjModelData(m_obj.Axle[i - 1]);
                            break;
                        }
                    }
                }
            }
            return pObj;
        }	// GetRealByID

        /// <summary>
        /// Removes the axle at a 1-based position among non-null slots; a position out of range
        /// leaves the list unchanged.
        /// </summary>
        public virtual void DeleteByPos(int pos) 
        {
            int cnt = 0;
            int i, icount;
            AxleType[] list;
            AxleListType tObj = m_obj;
            if (tObj != null)
            {
                list = tObj.Axle;
                if (list != null)	// Has Axles
                {
                    icount = list.Length;
                    for (i = 1; i <= icount; i++)
                    {
                        if ((list[i - 1]) != null)
                        {
                            cnt++;
                            if (cnt == pos)	// found it
                            {
                                int tmpidx = i - 1;
                                // The DAL is told about the deletion before the slot is nulled;
                                // the array keeps its length and the hole is left for Add.
                                m_pDAL.ObjModelTypeDelete(list[tmpidx]);
                                m_obj.Axle[tmpidx] = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
	
        /// <summary>
        /// Deletes only the first axle whose ObjectID converts to ID; if there is none, nothing
        /// happens.
        /// </summary>
        public virtual void DeleteByID(int ID) 
        {
            int i;
            int j;
            AxleType oObj;

            int icount;
            AxleType[] list;
            AxleListType tObj = m_obj;
            if (tObj != null)
            {
                list = tObj.Axle;
                if (list != null)	// Has Axles
                {
                    icount = list.Length;
                    for (i = 1, j = 0; i <= icount; i++, j++)
                    {
                        oObj = m_obj.Axle[j];

                        if ((oObj != null) && ((Convert.ToInt32(oObj.ObjectID)) == ID))
                        {
                            int tmpidx = i - 1;
                            m_pDAL.ObjModelTypeDelete(m_obj.Axle[tmpidx]);
                            m_obj.Axle[tmpidx] = null;

                            break;
                        }
                    }
                }
            }
        }	// DeleteByID

        /// <summary>
        /// Ignores a null list or argument, and throws ApplicationException when no stored axle has
        /// the argument's ID.
        /// </summary>
        public virtual void Update(IAxle pAxle) 
        {
            IAxle pObj;
            if ((m_obj != null) && (pAxle != null))
            {
                int ID = m_pDAL.GetID(pAxle);	// important to get REAL pointers as this can be public functions
                pObj = GetRealByID(ID);
                if (pObj != null)
                {
                    // When the data are equal, both the copy and the update log are skipped.
                    if (!m_pDAL.AxleType_op_Equality((AxleType)(pObj.ObjModelData()), (AxleType)(pAxle.ObjModelData())))
                    {
                        // The stored axle receives the caller's data, and only then is the change
                        // logged against that stored object.
                        m_pDAL.AxleTypeCopy((AxleType)(pObj.ObjModelData()), (AxleType)(pAxle.ObjModelData()));
                        m_pDAL.DoUpdateChangeLogEntry(pObj.ObjModelData());
                    }
                }
                else
                {
                    throw (new System.ApplicationException("Axle Item ID does not exist"));
                }
            }
        }

        /// <summary>
        /// Selects or clears this list and then each stored axle; no DAL means no change at all.
        /// </summary>
        public virtual void SelectAll(bool TF) 
        {
            int i, icount;
            IAxle pAxle;

            if (m_pDAL != null)
            {
                m_pDAL.Selected(this,TF);

                icount = NumberOfAxles();
                for (i = 1; i <= icount; i++)
                {
                    // Positions 1 to NumberOfAxles reach every non-null slot, and GetRealByPos
                    // makes each child's SelectAll act on the stored axle.
                    pAxle = this.GetRealByPos(i);
                    if (pAxle != null)
                    {
                        pAxle.SelectAll(TF);
                    }
                }
            }
        }
        #endregion 

        #region IObjModel Implementation

        public virtual BaseType ObjModelData()
        {
            return (m_obj);
        }

        public virtual void ObjModelData(BaseType pObj)
        {
            // Swaps in a whole new list model; any other BaseType throws InvalidCastException.
            m_obj = (AxleListType)pObj;
        }

        #endregion

        #region Protected Functions

        /// <summary>
        /// Compares ObjectID strings exactly, unlike the numeric matching used by the ID lookups. A
        /// stored axle with a null ObjectID never matches.
        /// </summary>
        protected bool AxleIDExists(IAxle obj)
        {
            int i,icount;
            AxleType tAxle;
            AxleType[] list;
            bool iRet = false;
            // The incoming axle's ObjectID is the value compared against each stored one.
            string str = obj.ObjModelData().ObjectID;

            AxleListType tlist = m_obj;
            if(tlist != null)
            {
                list = tlist.Axle;
                if(list != null)
                {
                    icount = list.Length;
                    for(i = 0; i < icount; i++)
                    {
                        tAxle = m_obj.Axle[i];
                        if((tAxle != null)&&(tAxle.ObjectID != null && tAxle.ObjectID.Equals(str)))
                        {
                            iRet = true;
                            break;
                        }
                    }
                }
            }
            return iRet;
        }	// AxleIDExists

       #endregion // Protected Functions

  }
}
