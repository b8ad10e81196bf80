/*
 * Wraps a SuperstructureItemType that points to a superstructure by a numeric ID kept as a string
 * and holds begin and end stations. The superstructure is looked up through the DAL on every read,
 * by either a plain or a Real lookup. Setting it registers it with the DAL when the DAL has none
 * under its ID. Station setters keep a Clone of the caller's station data, and the getters wrap
 * the stored StationType in a new Station_Adapter. SelectAll marks the item and then the
 * referenced superstructure.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class SuperstructureItem_Adapter : ISuperstructureItem
    {
        private SuperstructureItemType m_obj;
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        private double m_LengthFac;

        public SuperstructureItem_Adapter(IDAL pDAL, Length.Type LengthUnits)
        {
            m_obj = new SuperstructureItemType();
            m_obj.Name = null; m_obj.PgmGen = false; m_obj.Selected = false; m_obj.SelectedSpecified = false; m_obj.ObjectID = null; m_obj.Health = OM_HealthType.Healthy; m_obj.ChangeLog = null; m_obj.Any = null; m_obj.OBMSyncID = null;

            m_obj.SuperstructureRefID = null;
            m_obj.BegSta = null;
            m_obj.EndSta = null;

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
        public virtual ISuperstructure Superstructure()
        {
            ISuperstructure pReturn = null;
            string supRef = m_obj.SuperstructureRefID;
            // A null or empty reference means no superstructure is linked and yields null. A
            // non-numeric string makes Convert.ToInt32 throw a FormatException.
            if (supRef != null && supRef.Length > 0)
            {
                int sup_id = Convert.ToInt32(m_obj.SuperstructureRefID);
                pReturn = m_pDAL.GetSuperstructureByID(sup_id);
            }
            return pReturn;
        }
        public virtual void Superstructure(ISuperstructure pSuperstructre)
        {
            // The ID comes from the DAL first, and its string form is stored; for example, ID 12
            // becomes "12".
            int id = m_pDAL.GetID(pSuperstructre);
            m_obj.SuperstructureRefID = id.ToString();

            // A superstructure that the DAL already holds under this ID is not added again.
            if (m_pDAL.GetRealSuperstructureByID(id) == null)
                m_pDAL.Add(pSuperstructre);
        }
        public virtual IStation BegStation()
        {
            IStation pReturn = null;
            if (m_obj.BegSta != null)
            {
                // Wraps the stored StationType directly, so edits through the returned station
                // change this item; the result is null when no begin station is set.
                pReturn = new Station_Adapter(m_LengthUnits);
                pReturn.ObjModelData(m_obj.BegSta);
            }
            return pReturn;
        }
        public virtual void BegStation(IStation pSta)
        {
            // Keeps a Clone, so later edits to the caller's station do not change the item.
            m_obj.BegSta = (StationType)pSta.ObjModelData().Clone();
        }
        public virtual IStation EndStation()
        {
            IStation pReturn = null;
            if (m_obj.EndSta != null)
            {
                pReturn = new Station_Adapter(m_LengthUnits);
                pReturn.ObjModelData(m_obj.EndSta);
            }
            return pReturn;
        }
        public virtual void EndStation(IStation pSta)
        {
            // Same Clone-on-set rule as BegStation.
            m_obj.EndSta = (StationType)pSta.ObjModelData().Clone();
        }
        public virtual ISuperstructure RealSuperstructure()
        {
            ISuperstructure pReturn = null;
            string supRef = m_obj.SuperstructureRefID;
            // Same empty-reference rule as Superstructure, but this uses the DAL's Real lookup.
            if (supRef != null && supRef.Length > 0)
            {
                int sup_id = Convert.ToInt32(m_obj.SuperstructureRefID);
                pReturn = m_pDAL.GetRealSuperstructureByID(sup_id);
            }
            return pReturn;
        }
        public virtual void SelectAll(bool TF)
        {
            // A missing DAL skips both the item and its superstructure, because the superstructure
            // lookup also goes through the DAL.
            if (m_pDAL != null)
            {
                m_pDAL.Selected(this, TF);

                ISuperstructure pSuperstructure = RealSuperstructure();
                pSuperstructure?.SelectAll(TF);
            }
        }

        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = (SuperstructureItemType)pObj;
        }
    }
}
