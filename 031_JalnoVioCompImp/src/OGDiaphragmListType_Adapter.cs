/*
 * Wraps an OGDiaphragmListType object-model record and exposes its OGDiaphragm array as a list of
 * diaphragm items, reached either by 1-based position or by numeric ObjectID. The array may
 * contain null holes. Deletes null out a slot instead of shrinking the array, counting and
 * positional lookups skip the holes, and Add fills the first hole before growing the array by one.
 * Get* methods return a new item adapter filled through the DAL copy routine, while GetReal*
 * methods return an adapter bound to the stored element itself. Update and SelectAll build on the
 * GetReal* methods, and copying, equality, ID lookup, selection and change-log entries all go
 * through the IDAL passed to the constructor.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio.EngrUnits ;
using JalnoVio.ObjModel;


namespace JalnoVio.Comp_Imp
{
    public class OGDiaphragmListType_Adapter : DAL.IOGDiaphragmListType
    {
        /// <summary>
        /// The wrapped record, which ObjModelData(BaseType) can swap out; the list methods test it
        /// for null before touching the OGDiaphragm array.
        /// </summary>
        private OGDiaphragmListType  m_obj ;
        private DAL.IDAL m_pDAL ;
        /// <summary>
        /// Handed on to every item adapter this class creates, so items convert lengths with the
        /// same units as the list.
        /// </summary>
        private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
        /// <summary>
        /// Result of converting 1.0 from LengthUnits to Inch through Length.As; item adapters
        /// compute the same factor from the units passed to them.
        /// </summary>
        private double                         m_LengthFac ;

        /// <summary>
        /// Starts from an empty record: null name, ID and child array, Healthy status, nothing
        /// selected. The list holds zero items until Add or ObjModelData(BaseType) supplies data.
        /// </summary>
        public OGDiaphragmListType_Adapter(DAL.IDAL pDAL,
                                           JalnoVio.EngrUnits.Length.Type LengthUnits)
        {
            m_obj = new OGDiaphragmListType ();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            m_obj.OGDiaphragm = null;

            this.m_pDAL = pDAL;
            this.m_LengthUnits = LengthUnits;
            m_LengthFac = JalnoVio.EngrUnits.Length.As (1.0,
                                                        LengthUnits,
                                                        JalnoVio.EngrUnits.Length.Type.Inch);
        }

        /// <summary>
        /// A null stored name comes back as an empty string, so callers never get null and cannot
        /// tell a null name from an empty one.
        /// </summary>
        public virtual string Name()
        {
            string Sout = "";
            string SQ = m_obj.Name;
            if (SQ != null)
                Sout = SQ;
            return Sout;
        }

        /// <summary>
        /// Sets the Name property.
        /// </summary>
        /// <param name="name">new Name value</param>
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }  

        /// <summary>
        /// Counts only non-null slots, so the result can be smaller than the array length after
        /// deletions; for example, [A, null, B] gives 2. A null record or null array gives 0. This
        /// count is the highest position GetByPos, GetRealByPos and DeleteByPos can match.
        /// </summary>
        public virtual int NumberOfOGDiaphragmTypes()
        {
            int nNum = 0;
            int ii, N;

            if (m_obj != null)
            {
                OGDiaphragmType[] pA = m_obj.OGDiaphragm;
                if (pA != null)
                {
                    N = pA.Length;
                    for (ii = 1; ii <= N; ii++)
                        if (pA[ii - 1] != null)
                            nNum++;
                }
            }

            return nNum;
        }

        /// <summary>
        /// Copies the incoming item into a new OGDiaphragmType, stores that new element rather than
        /// the caller's object, logs its creation through the DAL and returns its ObjectID as an
        /// int.
        /// </summary>
        public virtual int Add(DAL.IOGDiaphragmType pOGDiaphragmType)
        {
            OGDiaphragmType pOBM = null;
            int nID = 0;
            {
                if (m_obj != null)
                {
                    // create osp
                    pOBM = new OGDiaphragmType ();

                    // copy to object model
                    m_pDAL.OGDiaphragmTypeCopy (pOBM ,
                                                (OGDiaphragmType)pOGDiaphragmType.ObjModelData ());

                    // The ID is read from the copy before any duplicate check. A non-numeric
                    // ObjectID makes Convert.ToInt32 throw FormatException before the list
                    // changes, and a null ObjectID yields 0.
                    nID = Convert.ToInt32(pOBM.ObjectID);

                    int ii, N;
                    // With no array yet, the copy becomes the sole element, and no duplicate check
                    // is made because nothing can collide.
                    if (m_obj.OGDiaphragm == null)
                    {
                        m_obj.OGDiaphragm = new OGDiaphragmType[1];
                        m_obj.OGDiaphragm[0] = pOBM;
                    }
                    else if (!OGDiaphragmTypeIDExists(pOGDiaphragmType))
                    {
                        // Reached only when no stored element has the same ObjectID string. An
                        // equal ID falls to the else branch, which throws before anything is
                        // stored or logged.
                        OGDiaphragmType[] pNew;
                        OGDiaphragmType[] pA = m_obj.OGDiaphragm;

                        // find an empty spot in the list and use it
                        N = pA.Length;
                        // Reuses the first hole left by a delete. For example, adding C to [A,
                        // null, B] gives [A, C, B], so C takes position 2, not 3.
                        for (ii = 1; ii <= N; ii++)
                        {
                            if (pA[ii - 1] == null)
                            {
                                // found it, insert our copy
                                pA[ii - 1] = pOBM;
                                break;
                            }
                        }

                        // otherwise, add to end of list
                        if (ii > N)
                        {
                            // The loop runs off the end (ii == N + 1) only when there was no hole.
                            // The elements are then copied into a new array of length N + 1, the
                            // copy goes in the last slot, and the record is repointed to the new
                            // array.
                            pNew = new OGDiaphragmType[N + 1];
                            pA.CopyTo(pNew, 0);
                            pNew[N] = pOBM;
                            m_obj.OGDiaphragm = pNew;
                        }
                    }
                    else
                    {
                        throw new System.ApplicationException("Girder Range ID already exists");
                    }
                }
            }
            // Logs the element actually stored, not the caller's object.
            m_pDAL.DoCreateChangeLogEntry (pOBM);
            return nID;

        }

        /// <summary>
        /// Finds the pos-th non-null element, counting from 1, and returns a new adapter whose own
        /// record is filled from it through OGDiaphragmTypeCopy. For [A, null, B], pos 2 stops at
        /// ii = 3 and copies B. A pos of 0, a negative pos or one above the count never matches and
        /// returns null.
        /// </summary>
        public virtual DAL.IOGDiaphragmType GetByPos(int pos)
        {
            int ii, N;
            int nNum = 0;
            DAL.IOGDiaphragmType pRet = null;

            if (m_obj != null)
            {
                OGDiaphragmType[] pA = m_obj.OGDiaphragm;
                if (pA != null)
                {
                    N = pA.Length;
                    for (ii = 1; ii <= N; ii++)
                    {
                        if (pA[ii - 1] != null)
                        {
                            nNum++;
                            if (nNum == pos)
                                break;
                        }
                    }

                    // ii <= N holds only when the loop broke on a match; a full pass leaves ii at
                    // N + 1.
                    if (ii <= N)
                    {
                        // The new adapter uses the list's units, so its getters scale by the same
                        // factor as the list's other items.
                        pRet = new OGDiaphragmType_Adapter (m_pDAL,
                                                            m_LengthUnits);
                        m_pDAL.OGDiaphragmTypeCopy
                            ((OGDiaphragmType)pRet.ObjModelData (),
                             m_obj.OGDiaphragm[ii - 1]);
                    }
                }
            }

            return pRet;
        }

        /// <summary>
        /// Returns a copy-filled adapter for the first non-null element whose ObjectID, converted
        /// with Convert.ToInt32, equals ID, or null when none does. ii runs 1-based and II 0-based
        /// over the same slot. A null ObjectID converts to 0 and so matches ID 0. A non-numeric
        /// ObjectID scanned before the match throws FormatException.
        /// </summary>
        public virtual DAL.IOGDiaphragmType GetByID(int ID)
        {
            DAL.IOGDiaphragmType pRet = null;
            
            if (m_obj != null)
            {
                OGDiaphragmType[] pA = m_obj.OGDiaphragm;
                if (pA != null)
                {
                    int ii, II, N;

                    N = pA.Length;
                    for (ii = 1, II=0; ii <= N; ii++, II++)
                    {
                        OGDiaphragmType pP = m_obj.OGDiaphragm[II];
                        if ((pP != null) && (Convert.ToInt32(pP.ObjectID) == ID))
                            break;
                    }

                    if (ii <= N)
                    {
                        pRet = new OGDiaphragmType_Adapter (m_pDAL,
                                                            m_LengthUnits);
                        m_pDAL.OGDiaphragmTypeCopy
                            ((OGDiaphragmType)pRet.ObjModelData (),
                             m_obj.OGDiaphragm[ii - 1]);
                    }
                }
            }

            return pRet;
        }

        /// <summary>
        /// Same position search as GetByPos, but the returned adapter is bound to the stored
        /// element through ObjModelData(BaseType), so its setters change the list's data directly.
        /// Update and SelectAll depend on this binding.
        /// </summary>
        public virtual DAL.IOGDiaphragmType GetRealByPos(int pos)
        {
            int ii, N;
            int nNum = 0;
            DAL.IOGDiaphragmType pRet = null;

            if (m_obj != null)
            {
                OGDiaphragmType[] pA = m_obj.OGDiaphragm;
                if (pA != null)
                {
                    N = pA.Length;
                    for (ii = 1; ii <= N; ii++)
                    {
                        if (pA[ii - 1] != null)
                        {
                            nNum++;
                            if (nNum == pos)
                                break;
                        }
                    }

                    if (ii <= N)
                    {
                        pRet = new OGDiaphragmType_Adapter (m_pDAL,
                                                            m_LengthUnits);
                        pRet.ObjModelData (m_obj.OGDiaphragm[ii - 1]);
                    }
                }
            }

            return pRet;
        }

        /// <summary>
        /// ID lookup as in GetByID, but returning an adapter bound to the stored element, so edits
        /// through it land in the array.
        /// </summary>
        public virtual DAL.IOGDiaphragmType GetRealByID(int ID)
        {
            DAL.IOGDiaphragmType pRet = null;
            
            if (m_obj != null)
            {
                OGDiaphragmType[] pA = m_obj.OGDiaphragm;
                if (pA != null)
                {
                    int ii, II, N;

                    N = pA.Length;
                    for (ii = 1, II=0; ii <= N; ii++, II++)
                    {
                        OGDiaphragmType pP = m_obj.OGDiaphragm[II];
                        if ((pP != null) && (Convert.ToInt32(pP.ObjectID) == ID))
                            break;
                    }

                    if (ii <= N)
                    {
                        pRet = new OGDiaphragmType_Adapter (m_pDAL,
                                                            m_LengthUnits);
                        pRet.ObjModelData (m_obj.OGDiaphragm[ii - 1]);
                    }
                }
            }

            return pRet;
        }

        /// <summary>
        /// Nulls the pos-th non-null slot instead of removing it, so the array keeps its length and
        /// later items move down one position. For example, deleting position 1 of [A, B] leaves
        /// [null, B], and B becomes position 1. An unmatched pos does nothing, and no change-log
        /// entry is written here.
        /// </summary>
        public virtual void DeleteByPos(int pos)
        {
            int ii, N;
            int nNum = 0;

            if (m_obj != null)
            {
                OGDiaphragmType[] pA = m_obj.OGDiaphragm;
                if (pA != null)
                {
                    N = pA.Length;
                    for (ii = 1; ii <= N; ii++)
                    {
                        if (pA[ii - 1] != null)
                        {
                            nNum++;
                            if (nNum == pos)
                                break;
                        }
                    }

                    if (ii <= N)
                        pA[ii - 1] = null;
                }
            }
        }

        /// <summary>
        /// Nulls the first slot whose ObjectID converts to ID. An unknown ID does nothing and
        /// raises no exception, unlike Update.
        /// </summary>
        public virtual void DeleteByID(int ID)
        {
            if (m_obj != null)
            {
                OGDiaphragmType[] pA = m_obj.OGDiaphragm;
                if (pA != null)
                {
                    int ii, II, N;

                    N = pA.Length;
                    for (ii = 1, II=0; ii <= N; ii++, II++)
                    {
                        OGDiaphragmType pP = m_obj.OGDiaphragm[II];
                        if ((pP != null) && (Convert.ToInt32(pP.ObjectID) == ID))
                            break;
                    }

                    if (ii <= N)
                        m_obj.OGDiaphragm[ii - 1] = null;
                }
            }
        }

        /// <summary>
        /// Finds the stored element with the argument's ID, taken through m_pDAL.GetID, then copies
        /// the argument over it in place and logs an update. A null argument is ignored, and an ID
        /// with no stored element throws ApplicationException.
        /// </summary>
        public virtual void Update(DAL.IOGDiaphragmType pOGDiaphragmType)
        {
            if (m_obj != null)
            {
                if (pOGDiaphragmType != null)
                {
                    DAL.IOGDiaphragmType pP = GetRealByID (
                        m_pDAL.GetID (pOGDiaphragmType));

                    if (pP != null)
                    {
                        // When OGDiaphragmType_op_Equality reports the two as equal, nothing is
                        // copied and no update entry is logged.
                        if (!m_pDAL.OGDiaphragmType_op_Equality ((OGDiaphragmType)pP.ObjModelData (),
                                                                 (OGDiaphragmType)pOGDiaphragmType.ObjModelData ()))
                        {
                            m_pDAL.OGDiaphragmTypeCopy ((OGDiaphragmType)pP.ObjModelData (),
                                                        (OGDiaphragmType)pOGDiaphragmType.ObjModelData ());
                            m_pDAL.DoUpdateChangeLogEntry (pP.ObjModelData ());
                        }
                    }
                    else
                    {
                        throw new System.ApplicationException("Girder Range ID does not exist");
                    }
                }
            }
        }

        /// <summary>
        /// Marks the list itself and then every item through the DAL, and does nothing when m_pDAL
        /// is null. Positions 1..count are visited with GetRealByPos so each item adapter wraps the
        /// stored element; each of those calls rescans the array from the start.
        /// </summary>
        public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            if (m_pDAL != null)
            {
                m_pDAL.Selected (this, TF);
                int ii, N = NumberOfOGDiaphragmTypes ();
                for (ii = 1; ii <= N; ii++)
                {
                    DAL.IOGDiaphragmType pP = GetRealByPos(ii);
                    if (pP != null)
                        pP.SelectAll (TF);
                }
            }
        }

        /// <summary>
        /// Returns the wrapped record itself, so changes made through the result are changes to
        /// this adapter's data.
        /// </summary>
        public virtual BaseType ObjModelData ()
        {
            return m_obj;		
        }

        /// <summary>
        /// Rebinds the adapter to another record. The cast throws InvalidCastException for any
        /// BaseType that is not an OGDiaphragmListType.
        /// </summary>
        public virtual void ObjModelData (BaseType pObj)
        {
            m_obj = (OGDiaphragmListType)pObj;		
        }

        /// <summary>
        /// Compares the string ObjectID exactly; a stored item with a null ObjectID never matches.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] 
            protected bool OGDiaphragmTypeIDExists(DAL.IOGDiaphragmType obj)
        {
            // string.Equals compares ordinally, so "7" and "07" count as different IDs here even
            // though both convert to 7 in GetByID.
            string sID = obj.ObjModelData ().ObjectID;
            bool bOut = false;

            if (m_obj != null)
            {
                OGDiaphragmType[] pA = m_obj.OGDiaphragm;
                if (pA != null)
                {
                    int ii, N;

                    N = pA.Length;
                    // The bound ii + 1 <= N is the same as ii < N, so every slot is checked and
                    // holes are skipped.
                    for (ii = 0; ii+1 <= N; ii++)
                    {
                        OGDiaphragmType pCur = m_obj.OGDiaphragm[ii];
                        if ((pCur != null) && (pCur.ObjectID != null && pCur.ObjectID.Equals (sID)))
                        {
                            bOut = true;
                            break;
                        }
                    }
                }
            }
            return bOut;		
        }
    }
}
