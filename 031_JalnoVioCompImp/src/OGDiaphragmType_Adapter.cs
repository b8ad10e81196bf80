/*
 * Wraps one OGDiaphragmType record and exposes its fields through getter and setter method pairs.
 * Location and Thickness are converted between the caller's units and their stored values by one
 * factor fixed at construction. Each numeric setter also sets the field's Specified flag. A list
 * adapter's GetReal* methods can bind this adapter to an element inside a list record, in which
 * case its setters change that list's data.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio.ObjModel;
using JalnoVio.EngrUnits ;
namespace JalnoVio.Comp_Imp
{
    public class OGDiaphragmType_Adapter : DAL.IOGDiaphragmType
    {
        /// <summary>
        /// Replaced through ObjModelData(BaseType) when a list adapter binds this adapter to one of
        /// its stored elements.
        /// </summary>
        private OGDiaphragmType m_obj;
        private DAL.IDAL m_pDAL;
        private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
        /// <summary>
        /// Set once from Length.As(1.0, LengthUnits, Inch); the length setters multiply by it and
        /// the length getters divide by it.
        /// </summary>
        private double m_LengthFac;

        /// <summary>
        /// Builds a fresh record with zero values and every Specified flag false, so getters on it
        /// return 0.0 or empty strings.
        /// </summary>
        public OGDiaphragmType_Adapter (DAL.IDAL pDAL,
                                        JalnoVio.EngrUnits.Length.Type LengthUnits)
        {
            m_obj = new OGDiaphragmType ();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            m_obj.DiaphName = null;
            m_obj.Location = 0.0;
            m_obj.LocationSpecified = false;
            m_obj.Thickness = 0.0;
            m_obj.ThicknessSpecified = false;
            m_obj.Angle = 0.0;
            m_obj.AngleSpecified = false;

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
        /// A null DiaphName is returned as an empty string, as Name() does.
        /// </summary>
        public virtual string DiaphName()
        {
            string Sout = "";
            string SQ = m_obj.DiaphName;
            if (SQ != null)
                Sout = SQ;
            return Sout;
        }

        public virtual void DiaphName(string name)
        {
            m_obj.DiaphName = name;
        }

        /// <summary>
        /// Divides out the factor the setter applied. With a factor of 12, for example, a stored
        /// 30.0 reads back as 2.5.
        /// </summary>
        public virtual double Location()
        {
            return m_obj.Location / m_LengthFac;
        }

        /// <summary>
        /// Stores valueD times the factor and marks Location as specified; nothing in this class
        /// clears the flag again.
        /// </summary>
        public virtual void Location(double valueD)
        {
            m_obj.Location = m_LengthFac * valueD;
            m_obj.LocationSpecified = true;
        }

        public virtual double Thickness()
        {
            return m_obj.Thickness / m_LengthFac;
        }

        /// <summary>
        /// Uses the same scaling as Location and sets ThicknessSpecified.
        /// </summary>
        public virtual void Thickness(double valueD)
        {
            m_obj.Thickness = m_LengthFac * valueD;
            m_obj.ThicknessSpecified = true;
        }

        /// <summary>
        /// Angle is not a length, so it is stored as given, without the length factor.
        /// </summary>
        public virtual double Angle()
        {
            return m_obj.Angle;
        }

        public virtual void Angle(double valueD)
        {
            m_obj.Angle = valueD;
            m_obj.AngleSpecified = true;
        }

        /// <summary>
        /// Marks only this item, since it has no children to visit, and does nothing when m_pDAL is
        /// null.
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

        public virtual void ObjModelData (BaseType pObj)
        {
            m_obj = (OGDiaphragmType)pObj;		
        }
    }
}
