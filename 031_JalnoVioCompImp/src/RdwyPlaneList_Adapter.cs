/*
 * Keeps an ordered array of roadway plane records inside one list record and exposes it through
 * 1-based position and ID lookups. Planes go in as clones appended at the end, and deletes blank a
 * slot to null rather than shrink the array, so counts skip nulls while positions stay put.
 * Lookups return either an adapter over a DAL-made copy or one wrapping the stored record itself,
 * and Update writes a changed copy back through the latter and logs the change. CombineWith,
 * Reverse and ChangeSign build on these calls and return the resulting non-null count.
 */
using System;
using System.Runtime.InteropServices;

using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    // this class was the meat of the comp.  It wraps the data in our
    // abstract framework where we want to use it.  As this eventually 
    // becomes only the IXml interface, there will be no reason for most of this.
    public class RdwyPlaneList_Adapter : IRdwyPlaneList
    {
        // member functions
        // constructor
        public RdwyPlaneList_Adapter(IDAL pDAL, Length.Type LengthUnits)
        {
            m_obj = new RdwyPlaneListType();
            m_obj.Name = null;  // always a good idea to init all these to be safe
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            // A null plane array is what every method here treats as an empty list.
            m_obj.RdwyPlane = null;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Inch);
        }

        /// <summary>
        /// Returns an empty string instead of null when no name is set.
        /// </summary>
        public virtual string Name()
        {
            string cstr;
            var ret = string.Empty;
            cstr = m_obj.Name;
            if (cstr != null) ret = cstr;
            return ret;
        }

        public virtual void Name(string name) { m_obj.Name = name; }

        /// <summary>
        /// Counts only non-null slots, so after deletes the result is smaller than the array
        /// length, e.g. three slots with one deleted gives 2.
        /// </summary>
        public virtual int NumberOfPlanes()
        {
            int i, n;
            int cnt = 0;
            RdwyPlaneType[] pPlaneArr;
            pPlaneArr = m_obj.RdwyPlane;
            if (pPlaneArr != null)
            {
                n = pPlaneArr.Length;
                i = 1;
                while (i <= n)
                {
                    if (pPlaneArr[i - 1] != null)
                    {
                        cnt = cnt + 1;
                    }
                    i = i + 1;
                }
            }
            return cnt;
        }

        /// <summary>
        /// Grows the array by exactly one slot per call and stores the Clone() of the plane's data,
        /// not the caller's own record object.
        /// </summary>
        public virtual void AddPlane(IRdwyPlane pPlane)
        {
            RdwyPlaneType[] pArr;
            RdwyPlaneType[] pPrev;
            RdwyPlaneListType pList;
            int n;
            pList = m_obj;
            pPrev = pList.RdwyPlane;
            if (pPrev == null)
            {
                pList.RdwyPlane = new RdwyPlaneType[1];
                m_obj.RdwyPlane[0] = (RdwyPlaneType)pPlane.ObjModelData().Clone();
            }
            else
            {
                n = pPrev.Length;
                pArr = new RdwyPlaneType[n + 1];
                // CopyTo copies the element references, so the records already held move unchanged
                // into the new, one-larger array.
                pPrev.CopyTo(pArr, 0);
                pArr[n] = (RdwyPlaneType) pPlane.ObjModelData().Clone();
                m_obj.RdwyPlane = pArr;
            }
        }

        /// <summary>
        /// Returns an adapter over a copy made by the DAL, so changes to it do not reach the list
        /// until passed back through Update.
        /// </summary>
        public virtual IRdwyPlane GetPlaneByPos(int pos)
        {
            IRdwyPlane pPlane;
            IRdwyPlane pRet = null;
            RdwyPlaneType[] pPlaneArr;
            pPlaneArr = m_obj.RdwyPlane;
            if (pPlaneArr != null)
            {
                // Positions are 1-based: pos 1 reads slot 0, and a pos above the array length
                // yields null.
                if (pos <= pPlaneArr.Length)
                {
                    // The new plane adapter gets the list's length units so its distance accessors
                    // convert the same way.
                    pPlane = new RdwyPlane_Adapter(m_LengthUnits);
                    m_pDAL.RdwyPlaneTypeCopy(pPlane.ObjModelData() as RdwyPlaneType, m_obj.RdwyPlane[pos - 1]);
                    pRet = pPlane;
                }
            }
            return pRet;
        }

        /// <summary>
        /// Same as GetPlaneByPos but finds the slot by ObjectID, skipping null slots; returns null
        /// when nothing matches.
        /// </summary>
        public virtual IRdwyPlane GetPlaneByID(int ID)
        {
            IRdwyPlane pPlane;
            RdwyPlaneType tmpPlane;
            int i;
            int n;
            RdwyPlaneType[] pPlaneArr;
            IRdwyPlane pRet = null;

            pPlaneArr = m_obj.RdwyPlane;
            if (pPlaneArr != null)
            {
                n = pPlaneArr.Length;
                i = 1;
                while (i <= n)
                {
                    tmpPlane = m_obj.RdwyPlane[i - 1];
                    if (tmpPlane != null)
                    {
                        // Convert.ToInt32 turns a null ObjectID into 0, so an ID of 0 matches the
                        // first plane without an ID.
                        if (Convert.ToInt32(tmpPlane.ObjectID) == ID)
                        {
                            pPlane = new RdwyPlane_Adapter(m_LengthUnits);
                            m_pDAL.RdwyPlaneTypeCopy(pPlane.ObjModelData() as RdwyPlaneType, m_obj.RdwyPlane[i - 1]);
                            pRet = pPlane;
                            break;
                        }
                    }
                    i = i + 1;
                }
            }
            return pRet;
        }

        /// <summary>
        /// Wraps the stored record itself instead of a copy, so setting values on the returned
        /// adapter changes this list directly.
        /// </summary>
        public virtual IRdwyPlane GetRealPlaneByPos(int pos)
        {
            IRdwyPlane pPlane;
            IRdwyPlane pRet = null;
            RdwyPlaneType[] pPlaneArr;
            pPlaneArr = m_obj.RdwyPlane;
            if (pPlaneArr != null)
            {
                if (pos <= pPlaneArr.Length)
                {
                    pPlane = new RdwyPlane_Adapter(m_LengthUnits);
                    pPlane.ObjModelData(m_obj.RdwyPlane[pos - 1]);
                    pRet = pPlane;
                }
            }
            return pRet;
        }

        /// <summary>
        /// ID variant of GetRealPlaneByPos; stops at the first matching non-null slot.
        /// </summary>
        public virtual IRdwyPlane GetRealPlaneByID(int ID)
        {
            IRdwyPlane pPlane;
            RdwyPlaneType tmpPlane;
            int i;
            int n;
            RdwyPlaneType[] pPlaneArr;
            IRdwyPlane pRet = null;
            pPlaneArr = m_obj.RdwyPlane;
            if (pPlaneArr != null)
            {
                n = pPlaneArr.Length;
                i = 1;
                while (i <= n)
                {
                    tmpPlane = m_obj.RdwyPlane[i - 1];
                    if (tmpPlane != null)
                    {
                        if (Convert.ToInt32(tmpPlane.ObjectID) == ID)
                        {
                            pPlane = new RdwyPlane_Adapter(m_LengthUnits);
                            pPlane.ObjModelData(m_obj.RdwyPlane[i - 1]);
                            pRet = pPlane;
                            break;
                        }
                    }
                    i = i + 1;
                }
            }
            return pRet;
        }

        /// <summary>
        /// Only nulls the slot, so later planes keep their positions: with three planes, deleting
        /// pos 2 leaves pos 3 as the third plane and NumberOfPlanes returns 2.
        /// </summary>
        public virtual void DeletePlaneByPos(int pos)
        {
            var pPlaneArr = m_obj.RdwyPlane;
            if ( pPlaneArr != null )
            {
                if ( pos <= pPlaneArr.Length )
                {
                    pPlaneArr[pos - 1] = null;
                }
            }
        }

        /// <summary>
        /// Clears only the first plane whose ObjectID matches; duplicates further on stay.
        /// </summary>
        public virtual void DeletePlaneByID(int ID)
        {
            int i;
            RdwyPlaneType tmpPlane;
            int n;
            RdwyPlaneType[] pPlaneArr;
            pPlaneArr = m_obj.RdwyPlane;
            if (pPlaneArr != null)
            {
                n = pPlaneArr.Length;
                i = 1;
                while (i <= n)
                {
                    tmpPlane = m_obj.RdwyPlane[i - 1];
                    if (tmpPlane != null)
                    {
                        if (Convert.ToInt32(tmpPlane.ObjectID) == ID)
                        {
                            m_obj.RdwyPlane[i - 1] = null;
                            break;
                        }
                    }
                    i = i + 1;
                }
            }
        }

        // this function is used to return the collection to empty
        public virtual void ResetPlanes()
        {
            // Nulling each slot before dropping the array also empties it for anyone still holding
            // the old array reference.
            int i;
            RdwyPlaneType[] pPlaneArr = m_obj.RdwyPlane;
            if (pPlaneArr != null)
            {
                int n = pPlaneArr.Length;
                for (i = 1; i <= n; ++i)
                {
                    m_obj.RdwyPlane[i - 1] = null;
                }
            }
            m_obj.RdwyPlane = null;
        }

        /// <summary>
        /// Copies obj's data into the stored record at pos, reached through GetRealPlaneByPos, and
        /// adds a change log entry for it.
        /// </summary>
        public virtual void Update(IRdwyPlane obj, int pos)
        {
            RdwyPlaneListType pList;
            IRdwyPlane pT;
            pList = m_obj;
            if (pList != null)
            {
                if (obj != null)
                {
                    if (pos <= pList.RdwyPlane.Length)
                    {
                        pT = this.GetRealPlaneByPos(pos);
                        if (pT != null)
                        {
                            // The DAL equality check means an unchanged plane is neither copied
                            // nor logged.
                            if (!m_pDAL.RdwyPlaneType_op_Equality(pT.ObjModelData() as RdwyPlaneType, obj.ObjModelData() as RdwyPlaneType))
                            {
                                m_pDAL.RdwyPlaneTypeCopy(pT.ObjModelData() as RdwyPlaneType, obj.ObjModelData() as RdwyPlaneType);
                                m_pDAL.DoUpdateChangeLogEntry(pT.ObjModelData());
                            }
                        }
                        else
                        {
                            throw new ApplicationException("RdwyPlane at that pos does not exist");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads every slot of the other list by position and skips null slots. Returns the count
        /// after the merge.
        /// </summary>
        public virtual int CombineWith(IRdwyPlaneList list)
        {
            int i, n;
            IRdwyPlane pPlane;
            if (list != null)
            {
                // The other list's raw array is read only to find its non-null positions; each
                // plane is then taken as a copy through GetPlaneByPos and appended, which clones
                // it again.
                RdwyPlaneType[] pPlaneArr = ((RdwyPlaneListType) list.ObjModelData()).RdwyPlane;
                n = pPlaneArr != null ? pPlaneArr.Length : 0;
                i = 1;
                while (i <= n)
                {
                    if (pPlaneArr[i - 1] != null)
                    {
                        pPlane = list.GetPlaneByPos(i);
                        this.AddPlane(pPlane);
                    }
                    i = i + 1;
                }
            }
            // Returns this list's count, e.g. two planes here plus an other list of three slots
            // with one deleted gives 4.
            return NumberOfPlanes();
        }

        /// <summary>
        /// Reverses the array in place, null slots included, so positions change: slots A, null, B
        /// become B, null, A and the count stays 2.
        /// </summary>
        public virtual int Reverse()
        {
            RdwyPlaneType[] pPlaneArr;
            pPlaneArr = m_obj.RdwyPlane;
            if (pPlaneArr != null)
            {
                Array.Reverse(pPlaneArr);
            }
            return NumberOfPlanes();
        }

        /// <summary>
        /// Negates every plane's slope, e.g. 0.02 becomes -0.02, working on a copy of each plane
        /// and writing it back.
        /// </summary>
        public virtual int ChangeSign()
        {
            int i;
            IRdwyPlane pPlane;
            double slope;
            int n;
            RdwyPlaneType[] pPlaneArr;
            pPlaneArr = m_obj.RdwyPlane;
            if (pPlaneArr != null)
            {
                n = pPlaneArr.Length;
                i = 1;
                while (i <= n)
                {
                    pPlane = this.GetPlaneByPos(i);
                    slope = pPlane.Slope();
                    pPlane.Slope(-slope);
                    // Going through Update rather than editing the stored record means each
                    // changed plane gets a change log entry.
                    this.Update(pPlane, i);
                    i = i + 1;
                }
            }
            return NumberOfPlanes();
        }

        /// <summary>
        /// Marks only the list itself and skips the call when no DAL was supplied; the planes in it
        /// are not touched here.
        /// </summary>
        public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            // should set self
            m_pDAL?.Selected(this, TF);
        }

        /// <summary>
        /// The getter hands out the live record, and the setter's cast throws InvalidCastException
        /// for any other record type.
        /// </summary>
        public virtual BaseType ObjModelData() { return m_obj; }
        public virtual void ObjModelData(BaseType pObj) { m_obj = (RdwyPlaneListType)pObj; }


        // data
        private RdwyPlaneListType m_obj;
        /// <summary>
        /// DAL used for plane copies, equality checks, change log entries and selection.
        /// </summary>
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        private double m_LengthFac;    // to convert to/from normalized d-b units
    }
}
