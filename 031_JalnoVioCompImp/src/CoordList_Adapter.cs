/*
 * Keeps an ordered array of coordinate records inside a CoordListType and exposes it through
 * 1-based positions and ObjectID lookups. Additions clone the incoming record and grow the array
 * by one. Deletions only null out a slot, so later entries keep their positions and the counting
 * method skips the holes. Each lookup comes in two forms: one returns an adapter over a copy made
 * by the DAL, and the Real form hands the stored record itself to the new adapter. Selection is
 * forwarded to the DAL, and the wrapped CoordListType can be read or swapped whole through
 * ObjModelData.
 */
using System;
using System.Collections.Generic;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class CoordList_Adapter : ICoordList
    {
        /// <summary>
        /// The wrapped data object. Every method reads and writes its Coord array directly, and
        /// ObjModelData returns this same instance, so anyone holding it sees later changes.
        /// </summary>
        private CoordListType m_obj;
        private IDAL m_pDAL;
        /// <summary>
        /// Passed to every Coord_Adapter this list creates, so returned coordinates use the same
        /// units as the list.
        /// </summary>
        private Length.Type m_LengthUnits;
        private double m_LengthFac;

        public CoordList_Adapter(IDAL pDAL, Length.Type LengthUnits)
        {
            m_obj = new CoordListType();
            // A new list has no name, no ID, a healthy state and no recorded selection; the Coord
            // array stays null until the first AddCoord.
            m_obj.Name = null; m_obj.PgmGen = false; m_obj.Selected = false; m_obj.SelectedSpecified = false; m_obj.ObjectID = null; m_obj.Health = OM_HealthType.Healthy; m_obj.ChangeLog = null; m_obj.Any = null; m_obj.OBMSyncID = null;
            m_obj.Coord = null;
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Meters per one unit of LengthUnits, for example 0.3048 when one unit equals 0.3048
            // m.
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
        }
        public virtual string Name()
        {
            // A null stored name comes back as an empty string, so callers never receive null.
            String name = "";
            if ( m_obj.Name != null )
                name = m_obj.Name;
            return name;
        }
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }
        /// <summary>
        /// Counts only non-null slots, so the result can be below the array length. After adding 3
        /// coordinates and deleting position 2, the array length is still 3 but this returns 2.
        /// </summary>
        public virtual int NumberOfCoords()
        {
            int nc = 0;
            CoordType[] pCoord = m_obj.Coord;
            if ( pCoord != null )
            {
                int n = pCoord.Length;
                for (int i = 1; i <= n; i++)
                {
                    if ( pCoord[i - 1] != null )
                        nc++;
                }
            }
            return nc;
        }
        public virtual void AddCoord(ICoord pCoord)
        {
            CoordType[] pCoords, pCoordsTmp;
            int n = 0, np1 = 0;

            CoordListType pObj = m_obj;

            pCoords = pObj.Coord;
            // A null array means the list is empty, either new or after ResetCoords, so the first
            // record gets a one-element array.
            if (pCoords == null)
            {
                pObj.Coord = new CoordType[1];
                // Stores a Clone of the passed coordinate's data, so later edits through the
                // caller's ICoord do not reach the list.
                m_obj.Coord[0] = (CoordType)pCoord.ObjModelData().Clone();
            }
            else
            {
                n = pCoords.Length;
                np1 = n + 1;
                // Grows by exactly one slot per call. With 3 existing slots, a length-4 array is
                // made, the old 3 slots (nulled ones included) go to indexes 0 to 2, and the new
                // record goes to index 3.
                pCoordsTmp = new CoordType[np1];
                pCoords.CopyTo(pCoordsTmp, 0);
                pCoordsTmp[n] = (CoordType)pCoord.ObjModelData().Clone();
                m_obj.Coord = pCoordsTmp;
            }
        }
        public virtual ICoord GetCoordByPos(int pos)
        {
            ICoord pReturn = null;
            CoordType[] pCoords = m_obj.Coord;
            if ( pCoords != null )
            {
                // pos is 1-based and is checked only against the upper bound; pos equal to the
                // array length reads the last slot.
                if ( pos <= pCoords.Length )
                {
                    ICoord pCoord = new Coord_Adapter(m_LengthUnits);
                    // The result wraps a copy of the stored record made by the DAL, so changes to
                    // the returned coordinate leave the list unchanged.
                    m_pDAL.CoordTypeCopy((CoordType)pCoord.ObjModelData(), m_obj.Coord[pos - 1]);
                    pReturn = pCoord;
                }
            }
            return pReturn;
        }
        public virtual ICoord GetCoordByID(int ID)
        {
            ICoord pReturn = null;
            CoordType[] pCoords = m_obj.Coord;
            if ( pCoords != null )
            {
                int n = pCoords.Length;
                for (int i = 1; i <= n; i++)
                {
                    CoordType pCoordType = m_obj.Coord[i - 1];
                    if (pCoordType != null)
                    {
                        // ObjectID is held as a string and converted for each comparison, and a
                        // null ObjectID converts to 0. The first match in array order wins.
                        if (Convert.ToInt32(pCoordType.ObjectID) == ID)
                        {
                            ICoord pCoord = new Coord_Adapter(m_LengthUnits);
                            m_pDAL.CoordTypeCopy((CoordType)pCoord.ObjModelData(), m_obj.Coord[i - 1]);
                            pReturn = pCoord;
                            break;
                        }
                    }
                }
            }
            return pReturn;
        }
        public virtual ICoord GetRealCoordByPos(int pos)
        {
            ICoord pReturn = null;
            CoordType[] pCoords = m_obj.Coord;
            if ( pCoords != null )
            {
                if ( pos <= pCoords.Length )
                {
                    ICoord pCoord = new Coord_Adapter(m_LengthUnits);
                    // Passes the stored CoordType object to the adapter instead of a copy, so the
                    // caller works on the list's own record.
                    pCoord.ObjModelData(m_obj.Coord[pos - 1]);
                    pReturn = pCoord;
                }
            }
            return pReturn;
        }
        public virtual ICoord GetRealCoordByID(int ID)
        {
            ICoord pReturn = null;
            CoordType[] pCoords = m_obj.Coord;
            if ( pCoords != null )
            {
                int n = pCoords.Length;
                for (int i = 1; i <= n; i++)
                {
                    CoordType pCoordType = m_obj.Coord[i - 1];
                    if (pCoordType != null)
                    {
                        if (System.Convert.ToInt32(pCoordType.ObjectID) == ID)
                        {
                            ICoord pCoord = new Coord_Adapter(m_LengthUnits);
                            pCoord.ObjModelData(m_obj.Coord[i - 1]);
                            pReturn = pCoord;
                            break;
                        }
                    }
                }
            }

            return pReturn;
        }
        public virtual void DeleteCoordByPos(int pos)
        {
            CoordType[] pCoords = m_obj.Coord;
            if ( pCoords != null )
            {
                if ( pos <= pCoords.Length )
                {
                    // Leaves a null hole instead of shrinking the array, so later positions keep
                    // their numbers and NumberOfCoords drops by one.
                    pCoords[pos - 1] = null;
                }
            }
        }
        public virtual void DeleteCoordByID(int ID)
        {
            CoordType[] pCoords = m_obj.Coord;
            if ( pCoords != null )
            {
                int n = pCoords.Length;

                for (int i = 1; i <= n; i++)
                {
                    CoordType pCoordType = m_obj.Coord[i - 1];
                    if (pCoordType != null)
                    {
                        if (Convert.ToInt32(pCoordType.ObjectID) == ID)
                        {
                            // Removes only the first record with this ID; any later duplicates
                            // remain.
                            m_obj.Coord[i - 1] = null;
                            break;
                        }
                    }
                }
            }
        }
        public virtual void ResetCoords()
        {
            CoordType[] pCoords = m_obj.Coord;
            if ( pCoords != null )
            {
                int n = pCoords.Length;

                // Clearing each slot before dropping the array also empties it for anyone else
                // holding the same array reference.
                for (int i = 1; i <= n; i++)
                    m_obj.Coord[i - 1] = null;
            }
            // With the array null, the next AddCoord starts a fresh one-element array.
            m_obj.Coord = null;
        }
        public virtual void SelectAll(bool TF)
        {
            // Does nothing when the list was made without a DAL.
            m_pDAL?.Selected(this, TF);
        }

        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // Replaces the wrapped object by reference. The cast throws if pObj is not a
            // CoordListType.
            m_obj = (CoordListType)pObj;
        }
    }
}
