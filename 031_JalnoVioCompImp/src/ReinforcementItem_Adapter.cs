/*
 * Wraps a ReinforcementItemType data object behind DAL.IReinforcementItem. Lengths are converted
 * between the caller's unit and inch-based stored values. Int values and object references are
 * kept in the data object's string fields. A referenced reinforcement is stored as its DAL ID in
 * text form and looked up through the DAL on each read. SelectAll marks this item through the DAL
 * and then passes the selection on to the referenced reinforcement.
 */
using System;

namespace JalnoVio.Comp_Imp
{
    public class ReinforcementItem_Adapter : DAL.IReinforcementItem
    {
        ReinforcementItemType m_obj;
        DAL.IDAL m_pDAL;
        EngrUnits.Length.Type m_LengthUnits;
        double m_LengthFac;
        EngrUnits.Force.Type m_ForceUnits;
        double m_ForceFac;

        public ReinforcementItem_Adapter(DAL.IDAL pDAL, EngrUnits.Length.Type LengthUnits, EngrUnits.Force.Type ForceUnits)
        {
            m_obj = new ReinforcementItemType();

            // Base Class
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            m_obj.ReinforcementRefID = null;
            m_obj.SpacingToNext = 0.0;
            m_obj.SpacingToNextSpecified = false;
            m_obj.Position = null;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Multiplier from the caller's length unit into inches. Setters multiply by it and
            // getters divide, so with a factor of 12 a spacing of 2.0 is stored as 24.0 and read
            // back as 2.0.
            m_LengthFac = EngrUnits.Length.As(1.0, LengthUnits, EngrUnits.Length.Type.Inch);
            m_ForceUnits = ForceUnits;
            m_ForceFac = EngrUnits.Force.As(1.0, ForceUnits, EngrUnits.Force.Type.Pound);
        }

        public virtual string Name()
        {
            string name = "";
            if (m_obj.Name != null)
                name = m_obj.Name;
            return name;
        }
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        public virtual DAL.IReinforcement Reinforcement()
        {
            string sID;
            DAL.IReinforcement rc = null;

            // An unset or empty ID returns null, and an ID that is not an integer makes
            // Convert.ToInt32 throw FormatException.
            if ((sID = m_obj.ReinforcementRefID) != null && sID.Length > 0)
            {
                int ID = Convert.ToInt32(m_obj.ReinforcementRefID);
                rc = m_pDAL.GetReinforcementByID(ID);
            }
            return rc;
        }
        public virtual void Reinforcement(DAL.IReinforcement pReinforcement)
        {
            // Only the ID text is kept. The reinforcement is added to the DAL when
            // GetRealReinforcementByID returns null for that ID.
            int ID = m_pDAL.GetID(pReinforcement);
            m_obj.ReinforcementRefID = ID.ToString();
            if (m_pDAL.GetRealReinforcementByID(ID) == null)
                m_pDAL.Add(pReinforcement);
        }

        public virtual double SpacingToNext()
        {
            return m_obj.SpacingToNext / m_LengthFac;
        }
        public virtual void SpacingToNext(double spacing)
        {
            m_obj.SpacingToNext = spacing * m_LengthFac;
            // This setter is the only place the Specified flag is raised, so a spacing never set
            // stays unspecified even though its value reads as 0.0.
            m_obj.SpacingToNextSpecified = true;
        }

        public virtual int Position()
        {
            string sPos;
            int pos = 0;

            // Unset and empty positions both read as 0, so neither can be told apart from an
            // explicit 0.
            if ((sPos = m_obj.Position) != null && sPos.Length > 0)
            {
                pos = Convert.ToInt32(m_obj.Position);
            }
            return pos;
        }
        public virtual void Position(int pos)
        {
            m_obj.Position = pos.ToString();
        }

        public virtual DAL.IReinforcement RealReinforcement()
        {
            string sID;
            DAL.IReinforcement rc = null;

            if ((sID = m_obj.ReinforcementRefID) != null && sID.Length > 0)
            {
                int ID = Convert.ToInt32(m_obj.ReinforcementRefID);
                // Same ID lookup as Reinforcement, but it goes through GetRealReinforcementByID,
                // which is the lookup SelectAll uses to pass selection on.
                rc = m_pDAL.GetRealReinforcementByID(ID);
            }
            return rc;
        }


        // -------------------------------------------------------------
        // Base LeapComp Class
        // -------------------------------------------------------------
        public virtual void SelectAll(bool TF)
        {
            if (m_pDAL != null)
            {
                m_pDAL.Selected(this, TF);

                DAL.IReinforcement pReinf = RealReinforcement();
                if (pReinf != null)
                    pReinf.SelectAll(TF);
            }
        }

        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // Replaces the wrapped object, and any BaseType that is not a ReinforcementItemType
            // throws InvalidCastException here.
            m_obj = (ReinforcementItemType)pObj;
        }
    }
}
