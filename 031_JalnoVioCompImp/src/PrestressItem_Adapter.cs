/*
 * Exposes a PrestressItemType data object through IPrestressItem, converting lengths between the
 * caller's units and the meters stored in the object. The prestress link is stored only as an ID
 * in text form. The getters parse that ID and ask the IDAL for the object, and the setter
 * registers the prestress with the DAL when the DAL does not have it yet. ObjModelData hands out
 * or swaps the underlying object itself, so the adapter and any holder of that object share one
 * state.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class PrestressItem_Adapter : IPrestressItem
    {
        private PrestressItemType m_obj;
        private IDAL m_pDAL;
        private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
        /// <summary>
        /// Meters per caller length unit; stored lengths are multiplied by it on write and divided
        /// by it on read.
        /// </summary>
        private double m_LengthFac;
        private JalnoVio.EngrUnits.Force.Type m_ForceUnits;
        private double m_ForceFac;

        public PrestressItem_Adapter(IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits)
        {
            m_obj = new PrestressItemType();
            m_obj.Name = null;
            m_obj.PgmGen = false; ;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            m_obj.PrestressRefID = null;
            m_obj.SpacingToNext = 0;
            m_obj.SpacingToNextSpecified = false;
            m_obj.Position = null;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Converting one caller unit gives the scale. If the factor were 0.5, SpacingToNext(4)
            // would store 2 and SpacingToNext() would return 4 again.
            m_LengthFac = Length.As(1, LengthUnits, JalnoVio.EngrUnits.Length.Type.Meter);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1, m_ForceUnits, JalnoVio.EngrUnits.Force.Type.Kilonewton);
        }
        #region IPrestressItem Members

        public virtual string Name()
        {
            string strOut = "";
            string strName = m_obj.Name;
            // A missing name reads as an empty string, so this getter never returns null.
            if (strName != null) strOut = strName;
            return strOut;
        }
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        public virtual IPrestress Prestress()
        {
            IPrestress pPrestress = null;
            string strName = m_obj.PrestressRefID;
            // With no reference stored, the DAL is not consulted and the result is null. Text that
            // is not a number would make Convert.ToInt32 throw.
            if (strName != null && strName.Length > 0)
            {
                int nID = System.Convert.ToInt32(m_obj.PrestressRefID);
                pPrestress = m_pDAL.GetPrestressByID(nID);
            }
            return pPrestress;
        }

        public virtual void Prestress(IPrestress pPrestress)
        {
            //we're assuming the prestresses are added already and so are the prestresses that they reference.
            int nID = m_pDAL.GetID(pPrestress);
            int nOutID = nID;
            // The ID is stored as decimal text, the form that Prestress() and RealPrestress()
            // parse back.
            m_obj.PrestressRefID = nOutID.ToString();
            // The add is skipped once the DAL already returns a real prestress for this ID.
            if (m_pDAL.GetRealPrestressByID(nID) == null)
                m_pDAL.Add(pPrestress);
        }

        public virtual double SpacingToNext()
        {
            return m_obj.SpacingToNext / m_LengthFac;
        }
        public virtual void SpacingToNext(double spacing)
        {
            m_obj.SpacingToNext = spacing * m_LengthFac;
            // Marks the spacing as present; the constructor leaves this flag false.
            m_obj.SpacingToNextSpecified = true;
        }

        public virtual int Position()
        {
            string strName;
            // Empty or missing text reads as 0, so an unset position cannot be told apart from
            // position 0.
            int nInt = 0;
            strName = m_obj.Position;
            // If Position is nonEmpty
            if (strName != null && strName.Length > 0)
                nInt = System.Convert.ToInt32(m_obj.Position);
            return nInt;
        }
        public virtual void Position(int pos)
        {
            int intPosition = pos;
            m_obj.Position = intPosition.ToString();
        }
        public virtual IPrestress RealPrestress()
        {
            IPrestress pPrestress = null;
            string strName = m_obj.PrestressRefID;
            if (strName != null && strName.Length > 0)
            {
                int nID = System.Convert.ToInt32(m_obj.PrestressRefID);
                pPrestress = m_pDAL.GetRealPrestressByID(nID);
            }
            return pPrestress;
        }
        
        public virtual void SelectAll(bool TF)
        {
            // Without a DAL nothing is marked, not even this item. Otherwise the item is marked
            // first and the selection then passes to the referenced real prestress, if there is
            // one.
            if (m_pDAL != null)
            {
                m_pDAL.Selected(this, TF);

                IPrestress presstress = RealPrestress();
                if (presstress != null)
                {
                    presstress.SelectAll(TF);
                }
            }
        }
    
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // The cast throws InvalidCastException for any other BaseType. The new object replaces
            // the constructor defaults as a whole.
            m_obj = (PrestressItemType)pObj;
        }
        #endregion
    }
}
