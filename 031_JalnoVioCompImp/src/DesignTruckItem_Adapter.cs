/*
 * Wraps one DesignTruckItemType whose own content beyond the common fields is a text reference to
 * a design truck, resolved through the DAL by ID. DesignTruck uses GetDesignTruckByID and
 * RealDesignTruck uses GetRealDesignTruckByID; both return null when the reference is null or
 * empty. Setting the truck stores the DAL's ID for it and registers the truck with the DAL when no
 * real truck exists for that ID.
 */
using System;

using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class DesignTruckItem_Adapter : IDesignTruckItem
    {

		#region Private Data

        // Data Member
        DesignTruckItemType m_obj;
        IDAL m_pDAL;
        Length.Type m_LengthUnits;
        double m_LengthFac;
        Force.Type m_ForceUnits;
        double m_ForceFac;

        #endregion

        #region Constructor / Destructor

        public DesignTruckItem_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
			m_obj = new DesignTruckItemType();

			// Initialize the object
			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Broken;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
			m_obj.DesignTruckRefID = null;

            m_pDAL = pDAL;
        }

		#endregion
		
		#region Public Methods

        public string Name()
        {
            string name = "";
            if( m_obj.Name != null )
                name = m_obj.Name;
            return name;
        }

		public void Name( string name )
        {
            m_obj.Name = name;
		}

        public IDesignTruck DesignTruck()
        {
            string val = m_obj.DesignTruckRefID;
            IDesignTruck pDesignTruck = null;
            if (val != null)
                if (val.Length > 0)
                {
                    // Convert.ToInt32 throws FormatException if the stored reference is not
                    // numeric text.
                    int ID = Convert.ToInt32(m_obj.DesignTruckRefID);
                    pDesignTruck = m_pDAL.GetDesignTruckByID(ID);
                }

            return pDesignTruck;
        }

        /// <summary>
        /// A truck the DAL identifies as 42 is stored as "42"; if GetRealDesignTruckByID(42)
        /// returns null, the truck is added so later lookups resolve.
        /// </summary>
        public void DesignTruck(IDesignTruck pDesignTruck)
        {
            int ID = m_pDAL.GetID(pDesignTruck);
            m_obj.DesignTruckRefID = ID.ToString();
            if (m_pDAL.GetRealDesignTruckByID(ID) == null)
                m_pDAL.Add(pDesignTruck);

        }

        public IDesignTruck RealDesignTruck()
        {
            string val = m_obj.DesignTruckRefID;
            IDesignTruck pDesignTruck = null;
            if (val != null)
                if (val.Length > 0)
                {
                    int ID = Convert.ToInt32(m_obj.DesignTruckRefID);
                    pDesignTruck = m_pDAL.GetRealDesignTruckByID(ID);
                }

            return pDesignTruck;
        }

        public void SelectAll(bool TF)
        {
            if (m_pDAL != null)
                m_pDAL.Selected(this, TF);
        }

        public BaseType ObjModelData()
        {
            return m_obj;

        }

        /// <summary>
        /// Replaces the wrapped object by reference; the list adapter's GetReal methods use this so
        /// edits reach the stored item.
        /// </summary>
        public void ObjModelData(BaseType pObj)
        {
            m_obj = (DesignTruckItemType)pObj;
        }

		#endregion

    }
}
