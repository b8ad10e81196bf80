/*
 * Wraps one AxleItemType and exposes it through IAxleItem, so the item names its axle only by the
 * string ID in AxleRefID. Reading the axle converts that string to an int and asks the DAL for
 * either a detached or the stored axle. Setting the axle records the DAL's ID for it and adds the
 * axle through the DAL if no stored axle with that ID exists.
 */
using System;
using System.Linq;

using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
  public class AxleItem_Adapter : IAxleItem 
  {
        private AxleItemType m_obj;
        private IDAL m_pDAL;  
        private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
        private double m_LengthFac;             // multiply number from objModel by this
        private JalnoVio.EngrUnits.Force.Type m_ForceUnits; 
        private double m_ForceFac;              // multiply number from objmodel by this

        public AxleItem_Adapter(IDAL pDAL, EngrUnits.Length.Type LengthUnits, EngrUnits.Force.Type ForceUnits) 
        {
            AxleItemType Obj = new AxleItemType();
            m_obj = Obj;

            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            // A null AxleRefID means no axle, and both Axle() and RealAxle() then return null.
            m_obj.AxleRefID = null;

            m_pDAL = pDAL;

        }	// Constructor

        #region RMV Imaplementation
        public virtual string Name()
        {
            string sname = "";
            string pStr = m_obj.Name;

            if (pStr != null)
            {
                sname = pStr;
            }
            return sname;
        }

        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        public virtual IAxle Axle() 
        {
            string sArg;
            IAxle pAxle = null;

            sArg = m_obj.AxleRefID;

            // An empty or missing reference returns null without calling the DAL; a non-numeric
            // one makes Convert.ToInt32 throw FormatException.
            if ((sArg != null) && (sArg.Length > 0))
            {
                int ID = Convert.ToInt32(m_obj.AxleRefID);
                pAxle = m_pDAL.GetAxleByID(ID);
            }
            return pAxle;
        }	// Axle

        public virtual void Axle(IAxle pAxle) 
        {
            // The stored reference is the DAL's ID for the axle, written as a decimal string, such
            // as 42 becoming "42".
            int ID = m_pDAL.GetID(pAxle); // these will return real pointers
            int tmp = ID;

            m_obj.AxleRefID = tmp.ToString();

            //
            // if real axle not exist, create
            //
            if (m_pDAL.GetRealAxleByID(ID) == null)
            {
                m_pDAL.Add(pAxle);
            }

        }

        public virtual IAxle RealAxle()
        {
            string sArg;
            IAxle pAxle = null;

            sArg = m_obj.AxleRefID;

            if ((sArg != null) && (sArg.Length > 0))
            {
                int ID = Convert.ToInt32(m_obj.AxleRefID);
                // Unlike Axle(), this asks for the stored axle, so changes through the result
                // reach the DAL's copy.
                pAxle = m_pDAL.GetRealAxleByID(ID);
            }
            return pAxle;
        }

        public virtual void SelectAll(bool TF) 
        {
            if (m_pDAL != null)
                m_pDAL.Selected(this,TF);
        }	// Select
        #endregion 

        #region IObjModel Implementation

        public virtual BaseType ObjModelData()
        {
            return (m_obj);
        }

        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = (AxleItemType)pObj;
        }
        #endregion

  }
}
