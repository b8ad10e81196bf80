/*
 * Holds an ordered array of face records in a FaceListType, addressed by 1-based position or by
 * the numeric value of each record's ObjectID. AddFace appends a Clone, while the Delete methods
 * only null a slot, so positions stay fixed and NumberOfFaces counts the remaining records. The
 * Get methods return a Face_Adapter over a copy made by the DAL, and the GetReal methods give the
 * adapter the stored FaceType itself. Unlike the coordinate list, it takes no length units,
 * because Face_Adapter takes none.
 */
using System;
using System.Collections.Generic;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class FaceList_Adapter : IFaceList
    {
        /// <summary>
        /// The wrapped data; ObjModelData hands out this same instance, so holders of it see every
        /// later change.
        /// </summary>
        private FaceListType m_obj;
        private IDAL m_pDAL;

        public FaceList_Adapter(IDAL pDAL)
        {
            m_obj = new FaceListType();
            // A new list is unnamed and healthy and has a null Face array until the first AddFace.
            m_obj.Name = null; m_obj.PgmGen = false; m_obj.Selected = false; m_obj.SelectedSpecified = false; m_obj.ObjectID = null; m_obj.Health = OM_HealthType.Healthy; m_obj.ChangeLog = null; m_obj.Any = null; m_obj.OBMSyncID = null;
            m_obj.Face = null;
            m_pDAL = pDAL;
        }
        public virtual string Name()
        {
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
        /// Counts only non-null slots. Adding 4 faces and deleting 1 gives 3, though the array
        /// length stays 4.
        /// </summary>
        public virtual int NumberOfFaces()
        {
            int nc = 0;
            FaceType[] pCoord = m_obj.Face;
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
        public virtual void AddFace(IFace pFace)
        {
            FaceType[] pCoords, pCoordsTmp;
            int n = 0, np1 = 0;

            FaceListType pObj = m_obj;

            pCoords = pObj.Face;
            // A null array means an empty list, either new or after ResetFaces; the first face
            // gets a one-element array.
            if (pCoords == null)
            {
                pObj.Face = new FaceType[1];
                // Keeps a Clone of the face's data, so the caller's IFace can change afterwards
                // without affecting the list.
                m_obj.Face[0] = (FaceType)pFace.ObjModelData().Clone();
            }
            else
            {
                n = pCoords.Length;
                np1 = n + 1;
                // Each call allocates a new array one slot longer and copies every old slot, nulls
                // included, so a face deleted earlier still takes up its position.
                pCoordsTmp = new FaceType[np1];
                pCoords.CopyTo(pCoordsTmp, 0);
                pCoordsTmp[n] = (FaceType)pFace.ObjModelData().Clone();
                m_obj.Face = pCoordsTmp;
            }
        }
        public virtual IFace GetFaceByPos(int pos)
        {
            IFace pReturn = null;
            FaceType[] pCoords = m_obj.Face;
            if ( pCoords != null )
            {
                // pos is 1-based, and only the upper bound is checked.
                if ( pos <= pCoords.Length )
                {
                    IFace pCoord = new Face_Adapter();
                    // The returned face wraps a copy made by the DAL, so edits to it do not change
                    // this list.
                    m_pDAL.FaceTypeCopy((FaceType)pCoord.ObjModelData(), m_obj.Face[pos - 1]);
                    pReturn = pCoord;
                }
            }
            return pReturn;
        }
        public virtual IFace GetFaceByID(int ID)
        {
            IFace pReturn = null;
            FaceType[] pCoords = m_obj.Face;
            if ( pCoords != null )
            {
                int n = pCoords.Length;
                for (int i = 1; i <= n; i++)
                {
                    FaceType pCoordType = m_obj.Face[i - 1];
                    if (pCoordType != null)
                    {
                        // The string ObjectID is converted for each comparison, a null ObjectID
                        // converts to 0, and the first match in array order is returned.
                        if (Convert.ToInt32(pCoordType.ObjectID) == ID)
                        {
                            IFace pCoord = new Face_Adapter();
                            m_pDAL.FaceTypeCopy((FaceType)pCoord.ObjModelData(), m_obj.Face[i - 1]);
                            pReturn = pCoord;
                            break;
                        }
                    }
                }
            }
            return pReturn;
        }
        public virtual IFace GetRealFaceByPos(int pos)
        {
            IFace pReturn = null;
            FaceType[] pCoords = m_obj.Face;
            if ( pCoords != null )
            {
                if ( pos <= pCoords.Length )
                {
                    IFace pCoord = new Face_Adapter();
                    // The stored FaceType object is passed to the adapter, so edits through the
                    // returned face act on the list's own record.
                    pCoord.ObjModelData(m_obj.Face[pos - 1]);
                    pReturn = pCoord;
                }
            }
            return pReturn;
        }
        public virtual IFace GetRealFaceByID(int ID)
        {
            IFace pReturn = null;
            FaceType[] pCoords = m_obj.Face;
            if ( pCoords != null )
            {
                int n = pCoords.Length;
                for (int i = 1; i <= n; i++)
                {
                    FaceType pCoordType = m_obj.Face[i - 1];
                    if (pCoordType != null)
                    {
                        if (System.Convert.ToInt32(pCoordType.ObjectID) == ID)
                        {
                            IFace pCoord = new Face_Adapter();
                            pCoord.ObjModelData(m_obj.Face[i - 1]);
                            pReturn = pCoord;
                            break;
                        }
                    }
                }
            }

            return pReturn;
        }
        public virtual void DeleteFaceByPos(int pos)
        {
            FaceType[] pCoords = m_obj.Face;
            if ( pCoords != null )
            {
                if ( pos <= pCoords.Length )
                {
                    // Nulls the slot without shrinking the array, so later positions keep their
                    // numbers.
                    pCoords[pos - 1] = null;
                }
            }
        }
        public virtual void DeleteFaceByID(int ID)
        {
            FaceType[] pCoords = m_obj.Face;
            if ( pCoords != null )
            {
                int n = pCoords.Length;

                for (int i = 1; i <= n; i++)
                {
                    FaceType pCoordType = m_obj.Face[i - 1];
                    if (pCoordType != null)
                    {
                        if (Convert.ToInt32(pCoordType.ObjectID) == ID)
                        {
                            // Stops after the first match, so duplicates of the ID stay in the
                            // list.
                            m_obj.Face[i - 1] = null;
                            break;
                        }
                    }
                }
            }
        }
        public virtual void ResetFaces()
        {
            FaceType[] pCoords = m_obj.Face;
            if ( pCoords != null )
            {
                int n = pCoords.Length;

                // Slots are nulled before the array is dropped, which also empties it for any
                // other holder of that array.
                for (int i = 1; i <= n; i++)
                    m_obj.Face[i - 1] = null;
            }
            // The next AddFace then starts a fresh one-element array.
            m_obj.Face = null;
        }
        public virtual void SelectAll(bool TF)
        {
            // Skipped when the list was made without a DAL.
            m_pDAL?.Selected(this, TF);
        }

        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = (FaceListType)pObj;
        }
    }
}
