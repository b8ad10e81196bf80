/*
 * Holds an OGVariationDefinitionListType record and manages its OGVariationDefinitionItem array as
 * a list of items. Items are addressed either by 1-based position among non-null entries or by
 * ObjectID converted to int. Deleting leaves a null slot, counting and positional access skip such
 * slots, and Add reuses the first one before growing the array. Get* methods hand back a fresh
 * item adapter filled through the DAL copy routine, while GetReal* methods bind the adapter to the
 * stored element, which Update and SelectAll rely on to act on the list's own data. Copying,
 * equality, ID extraction, selection and change logging go through the IDAL given at construction.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio.EngrUnits ;
using JalnoVio.ObjModel;


namespace JalnoVio.Comp_Imp
{
    public class OGVariationDefinitionListType_Adapter : DAL.IOGVariationDefinitionListType
    {
        /// <summary>
        /// The wrapped record; the list methods check it for null before reading the item array.
        /// </summary>
        private OGVariationDefinitionListType  m_obj ;
        private DAL.IDAL m_pDAL ;
        /// <summary>
        /// Passed to each item adapter created here, so items read and write lengths in the list's
        /// units.
        /// </summary>
        private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
        private double                         m_LengthFac ;

        /// <summary>
        /// Begins with no items: OGVariationDefinitionItem is null, which every list method treats
        /// like an empty array.
        /// </summary>
        public OGVariationDefinitionListType_Adapter(DAL.IDAL pDAL,
                                                     JalnoVio.EngrUnits.Length.Type LengthUnits)
        {
            m_obj = new OGVariationDefinitionListType ();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            m_obj.OGVariationDefinitionItem = null;

            this.m_pDAL = pDAL;
            this.m_LengthUnits = LengthUnits;
            m_LengthFac = JalnoVio.EngrUnits.Length.As (1.0,
                                                        LengthUnits,
                                                        JalnoVio.EngrUnits.Length.Type.Inch);
        }

        /// <summary>
        /// A null name comes back as an empty string.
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
        /// Counts non-null slots only; for example, [X, null, null, Y] counts 2. Valid positions
        /// for the positional methods run from 1 to this count.
        /// </summary>
        public virtual int NumberOfOGVariationDefinitionItemTypes()
        {
            int nNum = 0;
            int ii, N;

            if (m_obj != null)
            {
                OGVariationDefinitionItemType[] pA = m_obj.OGVariationDefinitionItem;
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
        /// Stores a new element filled from the argument through OGVariationDefinitionItemTypeCopy,
        /// records a creation entry for it and returns its ObjectID as an int. An ObjectID already
        /// present among the stored elements causes an ApplicationException, and nothing is stored.
        /// </summary>
        public virtual int Add(DAL.IOGVariationDefinitionItemType pOGVariationDefinitionItemType)
        {
            OGVariationDefinitionItemType pOBM = null;
            int nID = 0;
            {
                if (m_obj != null)
                {
                    // create osp
                    pOBM = new OGVariationDefinitionItemType ();

                    // copy to object model
                    m_pDAL.OGVariationDefinitionItemTypeCopy (pOBM ,
                                                              (OGVariationDefinitionItemType)pOGVariationDefinitionItemType.ObjModelData ());

                    // Converted from the copy before anything is stored. A null ObjectID gives 0,
                    // and a non-numeric string throws FormatException, leaving the list unchanged.
                    nID = Convert.ToInt32(pOBM.ObjectID);

                    int ii, N;
                    // For the first item, the array is created with length 1; the duplicate check
                    // is skipped because nothing is stored yet.
                    if (m_obj.OGVariationDefinitionItem == null)
                    {
                        m_obj.OGVariationDefinitionItem = new OGVariationDefinitionItemType[1];
                        m_obj.OGVariationDefinitionItem[0] = pOBM;
                    }
                    else if (!OGVariationDefinitionItemTypeIDExists(pOGVariationDefinitionItemType))
                    {
                        OGVariationDefinitionItemType[] pNew;
                        OGVariationDefinitionItemType[] pA = m_obj.OGVariationDefinitionItem;

                        // find an empty spot in the list and use it
                        N = pA.Length;
                        // Fills the first hole. For example, adding Z to [X, null, null, Y] gives
                        // [X, Z, null, Y], with Z at position 2.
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
                            // No hole was found, so ii is N + 1: the elements are copied into an
                            // array one longer, and the new element is appended at index N.
                            pNew = new OGVariationDefinitionItemType[N + 1];
                            pA.CopyTo(pNew, 0);
                            pNew[N] = pOBM;
                            m_obj.OGVariationDefinitionItem = pNew;
                        }
                    }
                    else
                    {
                        throw new System.ApplicationException("Girder Range ID already exists");
                    }
                }
            }
            // The logged object is the stored copy.
            m_pDAL.DoCreateChangeLogEntry (pOBM);
            return nID;

        }

        /// <summary>
        /// Counts 1-based over non-null slots. The returned adapter owns a new record that the DAL
        /// copy routine fills from the stored element. For [X, null, Y], pos 2 skips index 1 and
        /// copies Y; a pos of 0, a negative pos or one past the count returns null.
        /// </summary>
        public virtual DAL.IOGVariationDefinitionItemType GetByPos(int pos)
        {
            int ii, N;
            int nNum = 0;
            DAL.IOGVariationDefinitionItemType pRet = null;

            if (m_obj != null)
            {
                OGVariationDefinitionItemType[] pA = m_obj.OGVariationDefinitionItem;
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

                    // Only a break leaves ii at N or below; a loop that finds no match ends with
                    // ii = N + 1.
                    if (ii <= N)
                    {
                        pRet = new OGVariationDefinitionItemType_Adapter (m_pDAL,
                                                                          m_LengthUnits);
                        m_pDAL.OGVariationDefinitionItemTypeCopy
                            ((OGVariationDefinitionItemType)pRet.ObjModelData (),
                             m_obj.OGVariationDefinitionItem[ii - 1]);
                    }
                }
            }

            return pRet;
        }

        /// <summary>
        /// Scans for the first non-null element whose ObjectID converts to ID; II indexes the same
        /// slot as ii - 1. A null ObjectID converts to 0 and matches ID 0, and a non-numeric one
        /// met before the match throws FormatException.
        /// </summary>
        public virtual DAL.IOGVariationDefinitionItemType GetByID(int ID)
        {
            DAL.IOGVariationDefinitionItemType pRet = null;
            
            if (m_obj != null)
            {
                OGVariationDefinitionItemType[] pA = m_obj.OGVariationDefinitionItem;
                if (pA != null)
                {
                    int ii, II, N;

                    N = pA.Length;
                    for (ii = 1, II=0; ii <= N; ii++, II++)
                    {
                        OGVariationDefinitionItemType pP = m_obj.OGVariationDefinitionItem[II];
                        if ((pP != null) && (Convert.ToInt32(pP.ObjectID) == ID))
                            break;
                    }

                    if (ii <= N)
                    {
                        pRet = new OGVariationDefinitionItemType_Adapter (m_pDAL,
                                                                          m_LengthUnits);
                        m_pDAL.OGVariationDefinitionItemTypeCopy
                            ((OGVariationDefinitionItemType)pRet.ObjModelData (),
                             m_obj.OGVariationDefinitionItem[ii - 1]);
                    }
                }
            }

            return pRet;
        }

        /// <summary>
        /// Same search as GetByPos, but the adapter is bound to the stored element through
        /// ObjModelData(BaseType), so calling its setters edits the list in place.
        /// </summary>
        public virtual DAL.IOGVariationDefinitionItemType GetRealByPos(int pos)
        {
            int ii, N;
            int nNum = 0;
            DAL.IOGVariationDefinitionItemType pRet = null;

            if (m_obj != null)
            {
                OGVariationDefinitionItemType[] pA = m_obj.OGVariationDefinitionItem;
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
                        pRet = new OGVariationDefinitionItemType_Adapter (m_pDAL,
                                                                          m_LengthUnits);
                        pRet.ObjModelData (m_obj.OGVariationDefinitionItem[ii - 1]);
                    }
                }
            }

            return pRet;
        }

        /// <summary>
        /// ID search as in GetByID, with the adapter bound to the stored element; Update uses it as
        /// the target of its copy.
        /// </summary>
        public virtual DAL.IOGVariationDefinitionItemType GetRealByID(int ID)
        {
            DAL.IOGVariationDefinitionItemType pRet = null;
            
            if (m_obj != null)
            {
                OGVariationDefinitionItemType[] pA = m_obj.OGVariationDefinitionItem;
                if (pA != null)
                {
                    int ii, II, N;

                    N = pA.Length;
                    for (ii = 1, II=0; ii <= N; ii++, II++)
                    {
                        OGVariationDefinitionItemType pP = m_obj.OGVariationDefinitionItem[II];
                        if ((pP != null) && (Convert.ToInt32(pP.ObjectID) == ID))
                            break;
                    }

                    if (ii <= N)
                    {
                        pRet = new OGVariationDefinitionItemType_Adapter (m_pDAL,
                                                                          m_LengthUnits);
                        pRet.ObjModelData (m_obj.OGVariationDefinitionItem[ii - 1]);
                    }
                }
            }

            return pRet;
        }

        /// <summary>
        /// Leaves a null hole rather than shrinking the array, so items after it move down one
        /// position and the next Add refills the hole. For example, deleting position 2 of [X, Y,
        /// Z] gives [X, null, Z], and Z becomes position 2. An out-of-range pos is ignored, and no
        /// change-log entry is made.
        /// </summary>
        public virtual void DeleteByPos(int pos)
        {
            int ii, N;
            int nNum = 0;

            if (m_obj != null)
            {
                OGVariationDefinitionItemType[] pA = m_obj.OGVariationDefinitionItem;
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
        /// Clears the first slot whose ObjectID matches ID; an unknown ID is ignored without an
        /// exception.
        /// </summary>
        public virtual void DeleteByID(int ID)
        {
            if (m_obj != null)
            {
                OGVariationDefinitionItemType[] pA = m_obj.OGVariationDefinitionItem;
                if (pA != null)
                {
                    int ii, II, N;

                    N = pA.Length;
                    for (ii = 1, II=0; ii <= N; ii++, II++)
                    {
                        OGVariationDefinitionItemType pP = m_obj.OGVariationDefinitionItem[II];
                        if ((pP != null) && (Convert.ToInt32(pP.ObjectID) == ID))
                            break;
                    }

                    if (ii <= N)
                        m_obj.OGVariationDefinitionItem[ii - 1] = null;
                }
            }
        }

        /// <summary>
        /// Overwrites the stored element that shares the argument's ID, taken from m_pDAL.GetID,
        /// with the argument's data and logs an update entry. This happens only when
        /// OGVariationDefinitionItemType_op_Equality reports a difference. A null argument or null
        /// record does nothing, and an ID with no stored element throws ApplicationException.
        /// </summary>
        public virtual void Update(DAL.IOGVariationDefinitionItemType pOGVariationDefinitionItemType)
        {
            if (m_obj != null)
            {
                if (pOGVariationDefinitionItemType != null)
                {
                    DAL.IOGVariationDefinitionItemType pP = GetRealByID (
                        m_pDAL.GetID (pOGVariationDefinitionItemType));

                    if (pP != null)
                    {
                        if (!m_pDAL.OGVariationDefinitionItemType_op_Equality ((OGVariationDefinitionItemType)pP.ObjModelData (),
                                                                                (OGVariationDefinitionItemType)pOGVariationDefinitionItemType.ObjModelData ()))
                        {
                            // Copying into pP's record writes straight into the array, because
                            // GetRealByID bound pP to the stored element.
                            m_pDAL.OGVariationDefinitionItemTypeCopy ((OGVariationDefinitionItemType)pP.ObjModelData (),
                                                                       (OGVariationDefinitionItemType)pOGVariationDefinitionItemType.ObjModelData ());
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
        /// Selects or deselects the list and then each item at positions 1..count, using bound
        /// adapters so the DAL sees the stored elements. Each GetRealByPos call restarts its scan
        /// from the first slot.
        /// </summary>
        public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            if (m_pDAL != null)
            {
                m_pDAL.Selected (this, TF);
                int ii, N = NumberOfOGVariationDefinitionItemTypes ();
                for (ii = 1; ii <= N; ii++)
                {
                    DAL.IOGVariationDefinitionItemType pP = GetRealByPos(ii);
                    if (pP != null)
                        pP.SelectAll (TF);
                }
            }
        }

        /// <summary>
        /// Returns the record itself, so holders of the result see later changes made through this
        /// adapter.
        /// </summary>
        public virtual BaseType ObjModelData ()
        {
            return m_obj;		
        }

        /// <summary>
        /// Replaces the record; any other BaseType fails the cast with InvalidCastException.
        /// </summary>
        public virtual void ObjModelData (BaseType pObj)
        {
            m_obj = (OGVariationDefinitionListType)pObj;		
        }

        /// <summary>
        /// Reports whether any stored element has the same ObjectID string as the argument,
        /// compared with string.Equals, which is ordinal. "5" and "05" therefore differ here,
        /// though both convert to 5 in GetByID. Add calls this only when the array already exists.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] 
            protected bool OGVariationDefinitionItemTypeIDExists(DAL.IOGVariationDefinitionItemType obj)
        {
            string sID = obj.ObjModelData ().ObjectID;
            bool bOut = false;

            if (m_obj != null)
            {
                OGVariationDefinitionItemType[] pA = m_obj.OGVariationDefinitionItem;
                if (pA != null)
                {
                    int ii, N;

                    N = pA.Length;
                    // The bound ii + 1 <= N is the same as ii < N, covering every index from 0 to
                    // N - 1.
                    for (ii = 0; ii+1 <= N; ii++)
                    {
                        OGVariationDefinitionItemType pCur = m_obj.OGVariationDefinitionItem[ii];
                        // A stored item with a null ObjectID never counts as a match.
                        if ((pCur != null) && (pCur.ObjectID != null) && (pCur.ObjectID.Equals (sID)))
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
