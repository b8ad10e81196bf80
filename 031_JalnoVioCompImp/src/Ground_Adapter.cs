/*
 * Wraps a GroundType that holds one coordinate list and one face list. On each call, the getters
 * build a new list adapter around the stored list object. The setters store a copy of the caller's
 * list made by the DAL, so later changes to the caller's list do not reach the ground. SelectAll
 * marks the ground through the DAL and then passes the same flag to both lists.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class Ground_Adapter : IGround
    {
        private GroundType m_obj;
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        private double m_LengthFac;

        public Ground_Adapter(IDAL pDAL, Length.Type LengthUnits)
        {
            m_obj = new GroundType();
            m_obj.Name = null; m_obj.PgmGen = false; m_obj.Selected = false; m_obj.SelectedSpecified = false; m_obj.ObjectID = null; m_obj.Health = OM_HealthType.Healthy; m_obj.ChangeLog = null; m_obj.Any = null; m_obj.OBMSyncID = null;
            m_obj.CoordList = null;
            m_obj.FaceList = null;
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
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
        public virtual ICoordList CoordList()
        {
            ICoordList pReturn = null;
            // Returns null when no coordinate list was set. Otherwise the adapter shares the
            // stored CoordListType, so edits through it change the ground.
            if (m_obj.CoordList != null)
            {
                pReturn = new CoordList_Adapter(m_pDAL, m_LengthUnits);
                pReturn.ObjModelData(m_obj.CoordList);
            }
            return pReturn;
        }
        public virtual void CoordList(ICoordList pCoordList)
        {
            CoordListType pCoordListType = new CoordListType();
            // Copies into a fresh CoordListType instead of keeping the caller's object. m_pDAL
            // must be non-null here, unlike in SelectAll.
            m_pDAL.CoordListTypeCopy(pCoordListType, (CoordListType) pCoordList.ObjModelData());
            m_obj.CoordList = pCoordListType;
        }
        public virtual IFaceList FaceList()
        {
            IFaceList pReturn = null;
            if (m_obj.FaceList != null)
            {
                pReturn = new FaceList_Adapter(m_pDAL);
                pReturn.ObjModelData(m_obj.FaceList);
            }
            return pReturn;
        }
        public virtual void FaceList(IFaceList pFaceList)
        {
            FaceListType pFaceListType = new FaceListType();
            // Same copy-on-set rule as CoordList, so the stored FaceListType is never the caller's
            // own object.
            m_pDAL.FaceListTypeCopy(pFaceListType, (FaceListType) pFaceList.ObjModelData());
            m_obj.FaceList = pFaceListType;
        }
        public virtual void SelectAll(bool TF)
        {
            m_pDAL?.Selected(this, TF);

            // Each list getter returns null for an unset list. The adapters they make carry
            // m_pDAL, so their SelectAll reaches the DAL with the list adapter as the object.
            ICoordList pCoordList = CoordList();
            pCoordList?.SelectAll(TF);

            IFaceList pFaceList = FaceList();
            pFaceList?.SelectAll(TF);
        }

        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = (GroundType)pObj;
        }
    }
}
