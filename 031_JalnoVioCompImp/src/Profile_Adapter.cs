using System;
using System.Runtime.InteropServices;

using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	// this class was the meat of the comp.  It wraps the data in our
	// abstract framework where we want to use it.  As this eventually 
	// becomes only the IXml interface, there will be no reason for most of this.
	public class Profile_Adapter : IProfile
	{
		// member functions
		// constructor
		public Profile_Adapter(IDAL pDAL, Length.Type LengthUnits)
		{
            // A new adapter starts with its own empty model object; ObjModelData(BaseType) later
            // swaps in a shared one.
            m_obj = new ProfileType();
            m_obj.Name = null;  // always a good idea to init all these to be safe
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            m_obj.VPINodeList = null;
            m_obj.AlignmentRefName = null;


            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Factor from user units to inches, the stored unit; for feet it is 12, so 1.5 ft is
            // stored as 18.
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Inch);
        }

        public virtual string Name()
        {
            // A null stored name comes back as an empty string, so callers never see null.
            string ret = "";
            string cstr = m_obj.Name;
            if (cstr != null)
            {
                ret = cstr;
            }
            return ret;

        }

        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        /// <summary>
        /// Returns null when no node list is stored, and otherwise a new adapter over the stored
        /// list itself, not over a copy.
        /// </summary>
        public virtual IVPINodeList ProfileNodeList()
        {
            IVPINodeList pNodeList = null;
            if (m_obj.VPINodeList != null)
            {
                pNodeList = new VPINodeList_Adapter(m_pDAL, m_LengthUnits);
                pNodeList.ObjModelData(m_obj.VPINodeList);
            }
            return pNodeList;
        }

        public virtual void ProfileNodeList(IVPINodeList pVPINodeList)
        {
            // Stores a copy so later edits to the caller's list do not reach this profile.
            VPINodeListType pNewlist = new VPINodeListType();
            // build an independent copy
            m_pDAL.VPINodeListTypeCopy(pNewlist, (VPINodeListType)pVPINodeList.ObjModelData());
            m_obj.VPINodeList = pNewlist;
        }

        public virtual string AlignmentRefName()
        {
            string ret = "";
            string cstr = m_obj.AlignmentRefName;
            if (cstr != null)
            {
                ret = cstr;
            }
            return ret;
        }

        public virtual void AlignmentRefName(string name)
        {
            m_obj.AlignmentRefName = name;
        }
        
        /// <summary>
        /// Marks the profile and then its node list; with no node list only the profile is marked,
        /// and with no DAL only the node list is.
        /// </summary>
        public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            // should set self
            m_pDAL?.Selected(this, TF);
            // should reset any sub-comps
            IVPINodeList pVPINodeList = ProfileNodeList();
            pVPINodeList?.SelectAll(TF); 
        }
        
        public virtual BaseType ObjModelData() { return m_obj; }
        /// <summary>
        /// The cast throws if pObj is not a ProfileType.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj) { m_obj = (ProfileType)pObj; }


		// data
		private ProfileType m_obj;
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        private double m_LengthFac;    // to convert to/from normalized d-b units
	}
}
