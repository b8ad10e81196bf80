using System;
using System.Runtime.InteropServices;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    // this class was the meat of the comp.  It wraps the data in our
    // abstract framework where we want to use it.  As this eventually 
    // becomes only the IXml interface, there will be no reason for most of this.
    public class RdwyPlane_Adapter : IRdwyPlane
    {
        // member functions
        // constructor
        public RdwyPlane_Adapter(Length.Type LengthUnits)
        {
            m_obj = new RdwyPlaneType();
            m_obj.Name = null;  // always a good idea to init all these to be safe
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;


            m_obj.Distance = 0;
            m_obj.DistanceSpecified = false;
            m_obj.Slope = 0;
            m_obj.SlopeSpecified = false;

            m_obj.DistUserInput = false;
            m_obj.SlopeUserInput = false;

            m_LengthUnits = LengthUnits;
            // Factor from user units to inches; only Distance uses it.
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Inch);        }

        public virtual string Name()
        {
            string cstr;
            var ret = string.Empty;
            cstr = m_obj.Name;
            if (cstr != null) ret = cstr;
            return ret;
        }

        public virtual void Name(string name) { m_obj.Name = name; }

        // distance accessors below are needed to convert
        // d-b units (in) into user units
        public virtual double Distance()
        {
            // Stored in inches; with metres as the unit, 39.37 in reads as about 1.0.
            return m_obj.Distance / m_LengthFac;
        }

        public virtual void Distance(double d)
        {
            // Sets DistanceSpecified so a distance of zero still counts as given.
            m_obj.Distance = m_LengthFac * d;
            m_obj.DistanceSpecified = true;
        }

        // slope is not distance-based, fortunately
        public virtual double Slope() { return m_obj.Slope; }

        public virtual void Slope(double s)
        {
            m_obj.Slope = s;
            m_obj.SlopeSpecified = true;
        }

        /// <summary>
        /// U1 marshals the bool as one byte for callers across interop.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool DistUserInput()
        {
            return m_obj.DistUserInput;
        }

        public virtual void DistUserInput([MarshalAs(UnmanagedType.U1)] bool flag)
        {
            m_obj.DistUserInput = flag;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool SlopeUserInput()
        {
            return m_obj.SlopeUserInput;
        }

        public virtual void SlopeUserInput([MarshalAs(UnmanagedType.U1)] bool flag)
        {
            m_obj.SlopeUserInput = flag;
        }

        public virtual BaseType ObjModelData() { return m_obj; }
        /// <summary>
        /// The cast throws if pObj is not a RdwyPlaneType.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj) { m_obj = (RdwyPlaneType)pObj; }


        // data
        private RdwyPlaneType m_obj;
        private Length.Type m_LengthUnits;
        private double m_LengthFac;    // to convert to/from normalized d-b units    
    }
}
