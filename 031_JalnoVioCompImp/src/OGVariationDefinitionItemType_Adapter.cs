/*
 * Adapts one OGVariationDefinitionItemType record to the DAL interface. Location, Length and
 * VarValue are kept in stored form, and all three are converted through the same length factor on
 * every get and set. Each setter also sets that field's Specified flag. ObjModelData lets a list
 * adapter bind this adapter to an element it stores.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio.ObjModel;
using JalnoVio.EngrUnits ;
namespace JalnoVio.Comp_Imp
{
    public class OGVariationDefinitionItemType_Adapter : DAL.IOGVariationDefinitionItemType
    {
        private OGVariationDefinitionItemType m_obj;
        private DAL.IDAL m_pDAL;
        private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
        /// <summary>
        /// Multiplier from the caller's units to the stored form, computed once with Length.As(1.0,
        /// LengthUnits, Inch).
        /// </summary>
        private double m_LengthFac;

        /// <summary>
        /// All numeric fields start at 0.0 with their Specified flags false.
        /// </summary>
        public OGVariationDefinitionItemType_Adapter (DAL.IDAL pDAL,
                                                      JalnoVio.EngrUnits.Length.Type LengthUnits)
        {
            m_obj = new OGVariationDefinitionItemType ();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            m_obj.Location = 0.0;
            m_obj.LocationSpecified = false;
            m_obj.Length = 0.0;
            m_obj.LengthSpecified = false;
            m_obj.VarValue = 0.0;
            m_obj.VarValueSpecified = false;

            this.m_pDAL = pDAL;
            this.m_LengthUnits = LengthUnits;
            m_LengthFac = JalnoVio.EngrUnits.Length.As (1.0,
                                                        LengthUnits,
                                                        JalnoVio.EngrUnits.Length.Type.Inch);
        }

        public virtual string Name()
        {
            string Sout = "";
            string SQ = m_obj.Name;
            if (SQ != null)
                Sout = SQ;
            return Sout;
        }

        /// <summary>
        /// Sets the Name property.
        /// </summary>
        /// <param name="name">new Name value</param>
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }  

        /// <summary>
        /// Returns the stored value divided by the factor; for example, a factor of 12 and a stored
        /// 24.0 give 2.0.
        /// </summary>
        public virtual double Location()
        {
            return m_obj.Location / m_LengthFac;
        }

        public virtual void Location(double valueD)
        {
            m_obj.Location = m_LengthFac * valueD;
            m_obj.LocationSpecified = true;
        }

        public virtual double Length()
        {
            return m_obj.Length / m_LengthFac;
        }

        /// <summary>
        /// Scales by the factor like Location does and sets LengthSpecified.
        /// </summary>
        public virtual void Length(double valueD)
        {
            m_obj.Length = m_LengthFac * valueD;
            m_obj.LengthSpecified = true;
        }

        /// <summary>
        /// VarValue is handled as a length: divided by the same factor on read and multiplied by it
        /// on write.
        /// </summary>
        public virtual double VarValue()
        {
            return m_obj.VarValue / m_LengthFac;
        }

        public virtual void VarValue(double valueD)
        {
            m_obj.VarValue = m_LengthFac * valueD;
            m_obj.VarValueSpecified = true;
        }

        /// <summary>
        /// Selects just this item through the DAL, and is skipped when m_pDAL is null.
        /// </summary>
        public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            if (m_pDAL != null)
                m_pDAL.Selected (this, TF);
        }

        public virtual BaseType ObjModelData ()
        {
            return m_obj;		
        }

        /// <summary>
        /// Binds the adapter to another record; the cast throws InvalidCastException for any other
        /// BaseType.
        /// </summary>
        public virtual void ObjModelData (BaseType pObj)
        {
            m_obj = (OGVariationDefinitionItemType)pObj;		
        }
    }
}
