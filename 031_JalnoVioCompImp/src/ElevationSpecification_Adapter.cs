/*
 * Wraps an ElevationSpecificationType and exposes how an elevation is given and its value in the
 * caller's length units, while the record itself holds meters. Each setter also raises the
 * matching Specified flag, which stays false for any value left at its constructor default.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class ElevationSpecification_Adapter : IElevationSpecification
    {
        private ElevationSpecificationType m_obj;
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        private double m_LengthFac;

        public ElevationSpecification_Adapter(IDAL pDAL, Length.Type LengthUnits)
        {
            m_obj = new ElevationSpecificationType();
            m_obj.Name = null; m_obj.PgmGen = false; m_obj.Selected = false; m_obj.SelectedSpecified = false; m_obj.ObjectID = null; m_obj.Health = OM_HealthType.Healthy; m_obj.ChangeLog = null; m_obj.Any = null; m_obj.OBMSyncID = null;

            m_obj.HowGiven = OM_ElevationKindType.Direct;     m_obj.HowGivenSpecified = false;
            m_obj.Elevation = 0.0;                            m_obj.ElevationSpecified = false;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Meters per caller unit. Elevation stores elev times this factor and returns the
            // stored value divided by it. For example, with a factor of 0.3048, an input of 10 is
            // stored as 3.048 and read back as 10.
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
        public virtual ElevationKindTypes HowSpecified()
        {
            // Converts between the two enum types by numeric value, so their members must line up.
            // The getter ignores HowGivenSpecified and yields Direct until a value is set.
            return (ElevationKindTypes) m_obj.HowGiven;
        }
        public virtual void HowSpecified(ElevationKindTypes specKind)
        {
            m_obj.HowGiven = (OM_ElevationKindType)specKind;
            m_obj.HowGivenSpecified = true;
        }
        public virtual double Elevation()
        {
            return (m_obj.Elevation / m_LengthFac);
        }
        public virtual void Elevation(double elev)
        {
            m_obj.Elevation = (m_LengthFac * elev);
            m_obj.ElevationSpecified = true;
        }

        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = (ElevationSpecificationType)pObj;
        }
    }
}
