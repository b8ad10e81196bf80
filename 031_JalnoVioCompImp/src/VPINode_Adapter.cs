using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    // this class was the meat of the comp.  It wraps the data in our
    // abstract framework where we want to use it.  As this eventually 
    // becomes only the IXml interface, there will be no reason for most of this.
    public class VPINode_Adapter : IVPINode
    {
        // member functions
        // constructor
        public VPINode_Adapter(Length.Type LengthUnits)
        {
            m_obj = new VPINodeType();
            m_obj.Name = null;  // always a good idea to init all these to be safe
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            // Every length starts at zero and unspecified until a setter runs.
            double d = 0.0;
            m_obj.Station = d;
            m_obj.StationSpecified = false;

            m_obj.Elevation = d;
            m_obj.ElevationSpecified = false;

            m_obj.LengthIn = d;
            m_obj.LengthInSpecified = false;

            m_obj.LengthOut = d;
            m_obj.LengthOutSpecified = false;


            m_LengthUnits = LengthUnits;
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Inch);
        }

        public virtual string Name()
        {
            string ret = "";
            string cstr = m_obj.Name;
            if (cstr != null)
                ret = cstr;
            return ret;

        }

        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        // distance accessors below are needed to convert
        // d-b units (in) into user units
        public virtual double Station() { return m_obj.Station / m_LengthFac; }

        public virtual void Station(double a)
        {
            // Each setter also sets its Specified flag, so a value that is set is kept as set even
            // when it is zero.
            m_obj.Station = m_LengthFac * a;
            m_obj.StationSpecified = true;
        }

        public virtual double Elevation() { return m_obj.Elevation / m_LengthFac; }
        public virtual void Elevation(double a)
        {
            m_obj.Elevation = m_LengthFac * a;
            m_obj.ElevationSpecified = true;
        }

        public virtual double LengthIn() { return m_obj.LengthIn / m_LengthFac; }
        public virtual void LengthIn(double a)
        {
            m_obj.LengthIn = m_LengthFac * a;
            m_obj.LengthInSpecified = true;
        }

        public virtual double LengthOut() { return m_obj.LengthOut / m_LengthFac; }
        public virtual void LengthOut(double a)
        {
            m_obj.LengthOut = m_LengthFac * a;
            m_obj.LengthOutSpecified = true;
        }


        /// <summary>
        /// Returns the live object, so changes through it skip unit conversion.
        /// </summary>
        public virtual BaseType ObjModelData() { return m_obj; }
        public virtual void ObjModelData(BaseType pObj) { m_obj = (VPINodeType)pObj; }


        // data
        private VPINodeType m_obj;
        private Length.Type m_LengthUnits;
        private double m_LengthFac;    // to convert to/from normalized d-b units    
    }
}
