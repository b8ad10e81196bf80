/*
 * Wraps a LoadCombGroupItemType record behind ILoadCombGroupItem and keeps the link to its load
 * combination as a text ID, which the IDAL resolves when asked. Setting the combination stores the
 * ID the DAL reports for it, and adds the combination to the DAL when the DAL cannot find it under
 * that ID. Reading parses the ID back and asks the DAL through either the plain or the "Real"
 * lookup. SelectAll marks the item in the DAL and then passes the same flag to the referenced
 * combination.
 */
using System;

using JalnoVio.EngrUnits;
using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
    public class LoadCombGroupItem_Adapter : ILoadCombGroupItem
    {
        private LoadCombGroupItemType m_obj;
        private IDAL m_pDAL;

        private JalnoVio.EngrUnits.Length.Type m_LengthUnits;  // LengthType should not use in EngrUnits
        private double m_LengthFac;

        private JalnoVio.EngrUnits.Force.Type m_ForceUnits;    // ForceType should not use in EngrUnits
        private double m_ForceFac;

        /// <summary>
        /// The record starts with no name and no combination reference, so LoadCombination() and
        /// RealLoadCombination() return null until one is assigned.
        /// </summary>
        public LoadCombGroupItem_Adapter(IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits)
        {
            m_obj = new LoadCombGroupItemType();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            m_obj.LoadCombinationRefID = null;

            m_pDAL = pDAL; 
        }

        public virtual string Name()
        {
            string name = "";
            // A null name reads as "", so callers get a string back even before Name(String) is
            // called.
            if (m_obj.Name != null) name = m_obj.Name;
            return name;
        }

        public virtual void Name(String name)
        {
            m_obj.Name = name;
        }

        public virtual ILoadCombination LoadCombination()
        {
            String s = null;
            ILoadCombination loadCombination = null;
            s = m_obj.LoadCombinationRefID;
            // The null and length checks keep Convert.ToInt32 away from an empty string, which
            // would throw a FormatException. An unset reference therefore skips the lookup and
            // yields null.
            if (s != null && s.Length > 0)
            {
                int id = Convert.ToInt32(m_obj.LoadCombinationRefID);
                loadCombination = m_pDAL.GetLoadCombinationByID(id);
            }
            return loadCombination;
        }

        public virtual void LoadCombination(ILoadCombination pLoadCombination)
        {
            // The reference is written before the existence check, so the item points at the ID
            // even when the combination is only now being added.
            int id = m_pDAL.GetID(pLoadCombination);
            int val = id;
            m_obj.LoadCombinationRefID = val.ToString();
            // The check uses the Real lookup, so a combination the DAL already holds under that ID
            // is not added a second time.
            if (m_pDAL.GetRealLoadCombinationByID(id) == null)
            {
                m_pDAL.Add(pLoadCombination);
            }
        }

        public virtual ILoadCombination RealLoadCombination()
        {
            String s = null;
            ILoadCombination loadCombination = null;
            s = m_obj.LoadCombinationRefID;
            if (s != null && s.Length > 0)
            {
                int id = Convert.ToInt32(m_obj.LoadCombinationRefID);
                loadCombination = m_pDAL.GetRealLoadCombinationByID(id);
            }
            return loadCombination;
        }

        public virtual void SelectAll(Boolean TF)
        {
            ILoadCombination pLoadCombination;
            IDAL dataBase;

            dataBase = m_pDAL;
            if (dataBase != null)
            {
                dataBase.Selected(this, TF);

                // The cascade goes through the Real lookup, and it only runs when the reference
                // resolves to a combination.
                pLoadCombination = RealLoadCombination();
                if (pLoadCombination != null) pLoadCombination.SelectAll(TF);
            }
        }

        //Add to get the code generator automatically work
        // Please use mannually
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // The cast throws InvalidCastException for any BaseType that is not a
            // LoadCombGroupItemType.
            m_obj = (LoadCombGroupItemType)pObj;
        }
    }
}
